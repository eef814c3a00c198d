/*
 * Sends mail in one of two ways. EmailSendenSmtp logs in to an SMTP server and sends a UTF-8
 * plain-text message with an optional file attachment. It returns whether Send completed.
 * EmailSendenMailto builds a mailto URI and lets the shell open the default mail handler. Both
 * methods show exceptions in an error box instead of throwing them.
 */
using System.Diagnostics;
using System.Net;

namespace Smart_Home_Center
{
    public static class Emails
    {
        public static bool EmailSendenSmtp(string smtpBenutzer, string smtpPassword, string strAdr, int iPort, bool bolSSL, 
                                    string strAbs, string strEmpf, string strAttachment, string strBetreff, string strBody)
        {
            try
            {
                // SecurityProtocol is a static setting, so it applies to the whole process and not
                // just this send.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                // The debug box lists the addresses, server, port, SSL flag and attachment, but
                // not the credentials.
                if (Global.ProgDebug)
                {
                    MessageBox.Show("E-Mail Angaben:\n\n" +
                        "Absender \t: " + strAbs + "\n" +
                        "Empfänger\t: " + strEmpf + "\n" +
                        "Serv.Url \t: " + strAdr + "\n" +
                        "Serv.Port\t: " + iPort.ToString().Trim() + "\n" +
                        "SSL/TLS  \t: " + bolSSL.ToString().Trim() + "\n" +
                        "Atttachment\n: " + strAttachment + "\n",
                        "Debug-Modus", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                System.Net.Mail.SmtpClient SmtpClient = new System.Net.Mail.SmtpClient(strAdr, iPort);
                // Anmeldung am SMTP-Server
                SmtpClient.Credentials = new NetworkCredential(smtpBenutzer, smtpPassword);
                SmtpClient.EnableSsl = bolSSL;
                SmtpClient.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;

                System.Net.Mail.MailMessage msg = new System.Net.Mail.MailMessage
                {
                    From = new System.Net.Mail.MailAddress(strAbs),
                    Subject = strBetreff,
                    SubjectEncoding = System.Text.Encoding.UTF8,
                    Body = strBody,
                    BodyEncoding = System.Text.Encoding.UTF8,
                    IsBodyHtml = false
                };
                // MailAddressCollection.Add accepts a comma-separated list, so several recipients
                // can be passed in one string.
                msg.To.Add(strEmpf);
                if (!string.IsNullOrWhiteSpace(strAttachment))
                {
                    // The attachment is read from the given file path. A missing file throws, and
                    // the method then returns false.
                    System.Net.Mail.Attachment attachment = new System.Net.Mail.Attachment(strAttachment);
                    msg.Attachments.Add(attachment);
                }
                SmtpClient.Send(msg);
                // true means only that Send returned without an exception.
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Funktionen::EmailSendenSmtp:\n\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        // Anzeigen des E-Mails Dialog 
        public static void EmailSendenMailto(string strEmpf, string strAttachment, string subject, string strBody)
        {
            try
            {
                // URI vorbereiten
                string mailtoUri = $"mailto:{strEmpf}?subject={Uri.EscapeDataString(subject)}&body={Uri.EscapeDataString(strBody)}";

                // Subject and body are percent-escaped above, while the recipient is inserted
                // exactly as given.
                if (!string.IsNullOrEmpty(strAttachment))
                {
                    Uri uri = new Uri(strAttachment);
                    mailtoUri += $"&attachment={Uri.EscapeDataString(uri.AbsoluteUri)}";
                }

                // E-Mail-Client öffnen
                Process.Start(new ProcessStartInfo(mailtoUri) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                MessageBox.Show("Funktionen::EmailSendenMailto:\n\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
