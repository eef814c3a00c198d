/*
 * Tests for the tool's mail paths. ToolMailServer points the static SMTP host and port fields of
 * DT_MailUtils at a local SmtpStub and accepts any server certificate. Dispose puts fixed values
 * back so later tests never reach a stub that has gone. The tests check the automatic error
 * report, sent directly during an internal test or after a question otherwise, and plain SendMail.
 * They cover TLS, login user, sender, subject, body and the dialogs shown, including the cases
 * where nothing is sent.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Embedded.Tests.Helpers;
using Xunit;

namespace Embedded.Tests.DtJobs
{
    /// <summary>
    /// The SMTP stand-in as the tool's mail servers (DT_MailUtils.SMTP_HOST*, both on 127.0.0.1;
    /// STARTTLS with a self-signed certificate that the test accepts).
    /// </summary>
    public sealed class ToolMailServer : IDisposable
    {
        /// <summary>
        /// One certificate per process, shared by every ToolMailServer. Its temporary folder is
        /// only needed while the certificate is made, and is deleted right away.
        /// </summary>
        private static X509Certificate2 certificate;
        public readonly SmtpStub Stub;

        public ToolMailServer()
        {
            if (certificate == null)
            {
                string dir = Path.Combine(Path.GetTempPath(), "dtjobs-cert-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                certificate = SmtpStub.CreateCertificate(dir);
                Directory.Delete(dir, true);
            }
            // The stub is given 0, and the tool is pointed at whatever port the stub reports.
            Stub = new SmtpStub(0, certificate);
            // This callback is process-wide. It lets STARTTLS against the self-signed certificate
            // succeed, and Dispose clears it again.
            ServicePointManager.ServerCertificateValidationCallback = (s, c, ch, e) => true;
            // Both the normal host and the no-reply host point at the same stub, so mail sent by
            // either path arrives here.
            DT_MailUtils.SMTP_HOST = DT_MailUtils.SMTP_HOST_NO_REPLY = "127.0.0.1";
            DT_MailUtils.SMTP_PORT = DT_MailUtils.SMTP_PORT_NO_REPLY = Stub.Port;
        }

        /// <summary>
        /// The host and port fields are static. Resetting them keeps later tests in this process
        /// off the disposed stub.
        /// </summary>
        public void Dispose()
        {
            Stub.Dispose();
            ServicePointManager.ServerCertificateValidationCallback = null;
            DT_MailUtils.SMTP_HOST = "mail.company.example";
            DT_MailUtils.SMTP_HOST_NO_REPLY = "smtp.company.example";
            DT_MailUtils.SMTP_PORT = 25;
            DT_MailUtils.SMTP_PORT_NO_REPLY = 587;
        }
    }

    /// <summary>Job 19: mail, the automatic error report and the link to the mail program.</summary>
    public class MailTests
    {
        [Fact]
        public void Error_report_of_an_internal_test_goes_out_over_TLS_without_asking_and_says_it_was_sent()
        {
            using (var box = new DtSandbox(mainWindow: true))
            using (var server = new ToolMailServer())
            using (var dialogs = new Dialogs(DialogResult.OK))
            {
                // With this flag set, the report is sent without a question. The single dialog is
                // the success message.
                FENLAVIA.is_EVNOLIOInternTest = true;
                ICT_Functions.SendDebugMailToEvnolio(new InvalidOperationException("flash failed"));

                SmtpStub.Message mail = server.Stub.WaitFor(1).Single();
                Assert.True(mail.Tls);
                Assert.Equal("<SMTP_USER>", mail.User);
                Assert.Equal("no_reply@company.example", mail.From);
                Assert.Equal(new[] { "vertrieb@vendor.example" }, mail.To);
                Assert.StartsWith("Software Fehler ", mail.Subject);
                // The subject ends with the caller's file name and the body names the calling test
                // method. So the report records where it was raised, and these asserts depend on
                // this file's name.
                Assert.EndsWith("MailTests.cs", mail.Subject);
                Assert.Contains("memberName = Error_report_of_an_internal_test_goes_out_over_TLS_without_asking_and_says_it_was_sent", mail.Body);
                Assert.Contains("System.InvalidOperationException: flash failed", mail.Body);
                Assert.Single(dialogs.Captions);
                Assert.Contains("sent successfully", ICT_Functions.MSGBOX.TextGet());
            }
        }

        [Fact]
        public void Mail_is_sent_plain_with_its_text_and_a_refused_report_or_an_unreachable_server_sends_nothing()
        {
            using (var box = new DtSandbox(mainWindow: true))
            using (var server = new ToolMailServer())
            using (var dialogs = new Dialogs(DialogResult.No, DialogResult.OK, DialogResult.OK))
            {
                // SendMail returns 0 on success. Unlike the error report it goes without TLS and
                // logs in as a different user.
                Assert.Equal(0u, DT_MailUtils.SendMail("firmware-team@vendor.example", "Flasher-DEBUG VERSION", "Zeile 1\nModul: äöü"));
                SmtpStub.Message mail = server.Stub.WaitFor(1).Single();
                Assert.False(mail.Tls);
                Assert.Equal("user@company.example", mail.User);
                Assert.Equal("Flasher-DEBUG VERSION", mail.Subject);
                // Line ends come back as CRLF, so they are normalised before the compare.
                Assert.Equal("Zeile 1\nModul: äöü", mail.Body.Replace("\r\n", "\n"));

                ICT_Functions.SendDebugMailToEvnolio();      // the user says No
                Assert.Single(dialogs.Captions);
                // After the refusal the stub still holds only the first mail.
                Assert.Single(server.Stub.Received);

                server.Stub.Dispose();                       // the server is gone
                // With the stub disposed, SendMail returns 1 instead of throwing.
                Assert.Equal(1u, DT_MailUtils.SendMail("firmware-team@vendor.example", "x", "y"));
                ICT_Functions.SendDebugMailToEvnolio();      // Yes: the failure is shown
                // Three dialogs in all: the earlier No, then the question answered OK, then the
                // failure message.
                Assert.Equal(3, dialogs.Captions.Count);
                Assert.Contains("error occurred while sending", ICT_Functions.MSGBOX.TextGet());
            }
        }
    }
}
