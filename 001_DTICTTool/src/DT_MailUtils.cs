/*
 * Sends plain-text mail through one of two configurable SMTP setups, or opens the default mail
 * program with a filled-in message. The send methods build a new SmtpClient on each call from the
 * static host and port fields and send synchronously. They return 0 on success and 1 on any
 * exception, so callers get no details about a failure.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Text;

public class DT_MailUtils
{
    //============
    // Absenden einer Mail ohne Konfiguration
    //============
    public const string MAIL_ADDR_SENDER = "EVNOLIO C# AutoMail<no_reply@company.example>";
    // Same as normal mail, but user mail client added here
    public const string MAIL_ADDR_SENDER_SOFTWARE = "EVNOLIO C# Software Error<no_reply@company.example>";
    // The mail servers (placeholders of the company's servers), settable for another server
    public static string SMTP_HOST = "mail.company.example", SMTP_HOST_NO_REPLY = "smtp.company.example";
    /// <summary>
    /// These are static and read on each send, so changing them redirects every later mail.
    /// </summary>
    public static int SMTP_PORT = 25, SMTP_PORT_NO_REPLY = 587;
    /// <summary>
    /// Uses SMTP_HOST and SMTP_PORT without TLS, and Send blocks for up to the 10000 ms timeout.
    /// </summary>
    public static uint SendMail(String mail_to, String mail_subject, String mail_text)
    {
        try
        {
            SmtpClient SmtpServer = new SmtpClient();
            SmtpServer.Port = SMTP_PORT;
            SmtpServer.Host = SMTP_HOST;
            SmtpServer.Timeout = 10000;
            SmtpServer.DeliveryMethod = SmtpDeliveryMethod.Network;
            SmtpServer.UseDefaultCredentials = false;
            SmtpServer.Credentials = new NetworkCredential("user@company.example", "");

            MailMessage Msg = new MailMessage(MAIL_ADDR_SENDER, mail_to, mail_subject, mail_text);
            Msg.BodyEncoding = Encoding.UTF8;

            Msg.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;

            SmtpServer.Send(Msg);
        }
        catch (Exception)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Works like SendMail but uses the no-reply host and port, enables TLS and sends from the
    /// software sender address.
    /// </summary>
    public static uint SendMailAsNoReply(String mail_to, String mail_subject, String mail_text)
    {
        try
        {
            SmtpClient SmtpServer = new SmtpClient();
            SmtpServer.Port = SMTP_PORT_NO_REPLY;
            SmtpServer.Host = SMTP_HOST_NO_REPLY;
            SmtpServer.Timeout = 10000;
            SmtpServer.DeliveryMethod = SmtpDeliveryMethod.Network;
            SmtpServer.UseDefaultCredentials = false;
            SmtpServer.Credentials = new NetworkCredential("<SMTP_USER>","<SMTP_PASSWORD>");
            SmtpServer.EnableSsl = true;

            MailMessage Msg = new MailMessage(MAIL_ADDR_SENDER_SOFTWARE, mail_to, mail_subject, mail_text);
            Msg.BodyEncoding = Encoding.UTF8;

            Msg.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;

            SmtpServer.Send(Msg);
        }
        catch (Exception)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Subject and body are percent-escaped so that spaces and '&amp;' cannot break the mailto URI,
    /// and null becomes empty; mail_to is not escaped. Exceptions from Process.Start reach the
    /// caller.
    /// </summary>
    public static void OpenStandardMailProgramWithText(String mail_to, String mail_subject, String mail_text)
    {
        System.Diagnostics.Process.Start("mailto:" + mail_to + "?Subject=" + Uri.EscapeDataString(mail_subject ?? "") + "&body=" + Uri.EscapeDataString(mail_text ?? ""));
    }

}
