/*
 * Starts the main window from a copy of the shipped Konfiguration, Symbole and Sound folders in a
 * temporary program folder, which the constructor sets as Global.ProgPfad and Dispose deletes. One
 * test shows the window and pumps messages until the start has reloaded the favourite groups. It
 * then changes the bounds and the tab, closes the window, and checks what the close wrote to
 * Smart_Home_Center.ini. The other test saves passwords in the options, checks they are stored as
 * hex strings, and reads them back through a new main window and a new options dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Embedded.Tests.Helpers;
using Smart_Home_Center;
using Xunit;

namespace Embedded.Tests.ShcStart
{
    // The program's start and the stored passwords, on a copy of the shipped data
    // (Konfiguration, Symbole, Sound) in a temporary program folder.
    public class StartTests : IDisposable
    {
        /// <summary>
        /// The path ends with the separator, so subfolders are built by concatenation.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "shc_start_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        /// <summary>
        /// Computed from dir on each use.
        /// </summary>
        string Ini => dir + "Konfiguration" + Path.DirectorySeparatorChar + "Smart_Home_Center.ini";

        public StartTests()
        {
            foreach (string sub in new[] { "Konfiguration", "Symbole", "Sound" })
            {
                Directory.CreateDirectory(dir + sub);
                foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sub)))
                    File.Copy(file, Path.Combine(dir + sub, Path.GetFileName(file)));
            }
            Global.ProgPfad = dir;
        }

        public void Dispose() => Directory.Delete(dir, true);

        static object Field(object form, string name) =>
            form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        [Fact]
        public void Main_window_starts_from_the_shipped_data_and_writes_its_settings_back_on_close()
        {
            using (var dialogs = new Dialogs())
            {
                var main = new Form1_Main();
                main.Show();
                var until = DateTime.Now.AddSeconds(60);
                // The start finishes through the message loop, so DoEvents runs until the status
                // text mentions Favoritengruppen or 60 seconds pass.
                while (!main.frm1_stbInfo.Text.Contains("Favoritengruppen") && DateTime.Now < until)
                    Application.DoEvents();
                Assert.Contains("Favoritengruppen (1...5) neu geladen", main.frm1_stbInfo.Text);

                // These values are read back below as "33 44 1555 1111 6".
                main.SetBounds(33, 44, 1555, 1111);
                main.frm1_tabReiter.SelectedIndex = 6;
                main.Close();

                // before the first import only the hints to import scenarios, automations and states
                Assert.Equal(new[] { "Hinweis", "Hinweis", "Hinweis" }, dialogs.Captions);
            }
            var ini = new IniFile(Ini);
            // A missing key reads as "", which would show up as a gap in the joined string.
            Assert.Equal("33 44 1555 1111 6", string.Join(" ", new[] { "StartX", "StartY", "Breite", "Hoehe", "ReiterID" }.Select(k => ini.Read("ALLGEMEIN", k, ""))));
            // the photo settings of the program INI are written back as read, not as defaults
            Assert.Equal("False", ini.Read("ALLGEMEIN", "AutomatischAktuell", ""));
            Assert.Equal("Wasseruhr.jpg", ini.Read("ZAEHLERSTAND", "Foto", ""));
            // GDI+ loads the photo from this folder: no Windows separators
            Assert.Equal(dir + "Fotos/", ini.Read("ZAEHLERSTAND", "Ordner", ""));
        }

        [Fact]
        public void Passwords_saved_in_the_options_are_read_back_by_the_start_and_the_options()
        {
            using (var dialogs = new Dialogs())
            {
                var main = new Form1_Main();
                var options = new Form2_Optionen(4, "", main);
                options.Show();
                ((TextBox)Field(options, "frm2_edBSH_ZertifikatPasswort")).Text = "Zert-Pass_1";
                ((TextBox)Field(options, "frm2_edEmail_ServerBenu")).Text = "mail-user";
                ((TextBox)Field(options, "frm2_edEmail_ServerPW")).Text = "Mail-Pass_2";
                typeof(Form2_Optionen).GetMethod("frm2_btnOK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(options, new object[] { null, EventArgs.Empty });

                var ini = new IniFile(Ini);
                // Each stored password is exactly 32 upper-case hex digits, never the typed text.
                Assert.Matches("^[0-9A-F]{32}$", ini.Read("BOSCH", "ZertifikatPasswort", ""));
                Assert.Matches("^[0-9A-F]{32}$", ini.Read("EMAIL", "Passwort", ""));

                // Cleared, so the assertion below passes only if the new window reads the password
                // from the INI.
                Global.strBshPassCert = null;
                main.Dispose();
                main = new Form1_Main();
                Assert.Equal("Zert-Pass_1", Global.strBshPassCert);

                // A new dialog fills its fields from the saved INI.
                options = new Form2_Optionen(1, "", main);
                options.Show();
                Assert.Equal("mail-user", ((TextBox)Field(options, "frm2_edEmail_ServerBenu")).Text);
                Assert.Equal("Mail-Pass_2", ((TextBox)Field(options, "frm2_edEmail_ServerPW")).Text);
                Assert.Equal("Zert-Pass_1", ((TextBox)Field(options, "frm2_edBSH_ZertifikatPasswort")).Text);
                options.Dispose();
                main.Dispose();
                // No dialog was shown anywhere in this test.
                Assert.Empty(dialogs.Captions);
            }
        }
    }
}
