/*
 * Sends the meter reading by e-mail from the main window's Bearbeiten menu to an SmtpStub
 * listening on a local port. A program INI holding only an EMAIL section is written to a temporary
 * folder, and Global.PfadKonfig is pointed at it after the window is built. The favourite groups
 * are loaded as at start, and the photo name and reading are set in their controls before the menu
 * item is clicked. The received mail's sender, recipient, subject and body are compared, and
 * PfadKonfig is restored in finally.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Embedded.Tests.Helpers;
using Smart_Home_Center;
using Xunit;

namespace Embedded.Tests.ShcRelayMail
{
    // Bearbeiten > "Zählerstand per E-Mail": Emails.EmailSendenSmtp to the SMTP stand-in named in
    // the program INI's EMAIL section.
    public class ZaehlerstandMailTests
    {
        /// <summary>
        /// Looks fields up on Form1_Main itself, instance and non-public only.
        /// </summary>
        static T Feld<T>(object form, string name) =>
            (T)typeof(Form1_Main).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        [Fact]
        public void Meter_reading_goes_by_smtp_to_the_server_of_the_program_ini()
        {
            string tmp = Path.Combine(Path.GetTempPath(), "shc_mail_" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(tmp);
            Global.ProgPfad = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "\\";
            using var main = new Form1_Main();
            // Saved so the finally block can restore it.
            string konfig = Global.PfadKonfig;
            using var smtp = new SmtpStub();
            // Written in code page 1252, with the port the SmtpStub listens on and without SSL.
            File.WriteAllText(tmp + "Smart_Home_Center.ini", "[EMAIL]\r\nVersandSMTP=true\r\nServer=127.0.0.1\r\nPort=" + smtp.Port +
                "\r\nSSL_TLS=false\r\nAbsender=smarthome@localhost\r\nEmpfaenger=zaehler@smarthome.localdomain\r\n", Encoding.GetEncoding(1252));
            try
            {
                // Changed only after the window was created, so the window's own start read the
                // shipped configuration.
                Global.PfadKonfig = tmp;
                // the start ends with the favourite groups, read from their own INI files (Form1_Main.TimerStart.cs)
                Feld<PictureBox>(main, "frm1_imgFavoriten_Laden").Tag = "99";
                // Loads the favourite groups as the start does, with the button's Tag set to "99"
                // beforehand.
                typeof(Form1_Main).GetMethod("frm1_imgFavoriten_Laden_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { null, EventArgs.Empty });
                Feld<TextBox>(main, "frm1_edFoto_FotoAuswahl").Text = "Wasseruhr.jpg";
                Feld<Label>(main, "frm1_lblFoto_Zaehlerstand").Text = "012345";
                // The single OK answers the one Information message.
                using (var dialogs = new Dialogs(DialogResult.OK))
                {
                    Feld<ToolStripMenuItem>(main, "frm1_menuBearbeiten_ZaehlerEmail").PerformClick();
                    Assert.Equal(new[] { "Information" }, dialogs.Captions);
                }
                // Waits for one mail and requires that exactly one arrived.
                var mail = Assert.Single(smtp.WaitFor(1));
                Assert.Equal(("smarthome@localhost", "zaehler@smarthome.localdomain"), (mail.From, Assert.Single(mail.To)));
                // Two spaces separate the photo name from the program name in the subject.
                Assert.Equal("Zählerstand Foto: Wasseruhr.jpg  Smart_Home_Center", mail.Subject);
                // The body has two lines joined by "\n", each with a tab between the label and the
                // value.
                Assert.Equal("Foto     \tWasseruhr.jpg\nZählerstand\t012345", mail.Body);
            }
            finally
            {
                Global.PfadKonfig = konfig;
                Directory.Delete(tmp, true);
            }
        }
    }
}
