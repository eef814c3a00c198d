/*
 * Drives the installer form through its controls, found by name, and checks three things: how it
 * picks between installation and update mode, that confirming extracts the archive over older
 * files, and that a missing target folder only produces an error box. The tests create and delete
 * files in the application's startup folder. They rely on the assembly-wide setting that turns off
 * parallel test runs, so they do not race each other over those files.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Embedded.Tests.Helpers;
using Smart_Home_Center_Installer;
using Xunit;

namespace Embedded.Tests.Installer
{
    public class Form1InstallerTests
    {
        /// <summary>
        /// The form looks for the program and its archive relative to this folder, so tests put
        /// files here.
        /// </summary>
        private static string Start => Application.StartupPath;

        /// <summary>
        /// Searches nested controls too. Single throws when the name matches no control or more
        /// than one.
        /// </summary>
        private static T Ctl<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true).Single();

        [Fact]
        public void Mode_is_update_when_the_program_is_in_the_target_folder()
        {
            // An empty file with this name is enough for the form to choose update mode when it is
            // built.
            string exe = Path.Combine(Start, "Smart_Home_Center.exe");
            File.WriteAllText(exe, "");
            try
            {
                using (var f = new Form1_Installer())
                    Assert.True(Ctl<RadioButton>(f, "frm1_radUpdate").Checked);
            }
            finally { File.Delete(exe); }
            // Built after the file was deleted, so installation mode is expected. With no archive
            // present, the archive box shows this message instead of a path.
            using (var f = new Form1_Installer())
            {
                Assert.True(Ctl<RadioButton>(f, "frm1_radInstallation").Checked);
                Assert.Equal("Smart_Home_Center.zip nicht vorhanden", Ctl<TextBox>(f, "frm1_edZipArchiv").Text);
            }
        }

        [Fact]
        public void Yes_extracts_the_archive_into_the_target_and_overwrites_older_files()
        {
            // The archive goes into the Update subfolder, where the form finds it on construction
            // (checked below). The target folder is a fresh temp folder that already holds an
            // older a.ini.
            string update = Path.Combine(Start, "Update");
            string target = Path.Combine(Path.GetTempPath(), "inst_target_" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(update);
            Directory.CreateDirectory(Path.Combine(target, "Konfiguration"));
            File.WriteAllText(Path.Combine(target, "Konfiguration", "a.ini"), "old");
            string zip = Path.Combine(update, "Smart_Home_Center.zip");
            // Removes any leftover archive, because opening in Create mode fails on an existing
            // file.
            File.Delete(zip);
            using (var z = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                using (var w = new StreamWriter(z.CreateEntry("Konfiguration/a.ini").Open())) w.Write("new");
                using (var w = new StreamWriter(z.CreateEntry("Smart_Home_Center.exe").Open())) w.Write("exe");
            }
            try
            {
                using (var f = new Form1_Installer())
                {
                    Assert.True(File.Exists(Ctl<TextBox>(f, "frm1_edZipArchiv").Text));
                    Ctl<TextBox>(f, "frm1_edOrdnerZiel").Text = target;
                    f.Show();
                    // Answering No to the confirmation must leave the target untouched.
                    using (new Dialogs(DialogResult.No)) Ctl<Button>(f, "frm1_btnInstall").PerformClick();
                    Assert.False(File.Exists(Path.Combine(target, "Smart_Home_Center.exe")));
                    using (var d = new Dialogs(DialogResult.Yes))
                    {
                        Ctl<Button>(f, "frm1_btnInstall").PerformClick();
                        // With Yes, the confirmation is the only box that appears.
                        Assert.Equal(new[] { "Sicherheitsabfrage" }, d.Captions);
                    }
                    Assert.Equal("new", File.ReadAllText(Path.Combine(target, "Konfiguration", "a.ini")));
                    Assert.Equal("exe", File.ReadAllText(Path.Combine(target, "Smart_Home_Center.exe")));
                    // The progress text reports the two archive entries.
                    Assert.Contains("2 Dateien", Ctl<RichTextBox>(f, "frm1_rtfFortschritt").Text);
                }
            }
            finally { File.Delete(zip); Directory.Delete(target, true); }
        }

        [Fact]
        public void Missing_target_folder_gives_the_error_and_installs_nothing()
        {
            using (var f = new Form1_Installer())
            {
                // A folder that does not exist. The only box must be the one captioned "Fehler",
                // and the progress box stays empty.
                Ctl<TextBox>(f, "frm1_edOrdnerZiel").Text = Path.Combine(Start, "does_not_exist");
                f.Show();
                using (var d = new Dialogs(DialogResult.OK))
                {
                    Ctl<Button>(f, "frm1_btnInstall").PerformClick();
                    Assert.Equal(new[] { "Fehler" }, d.Captions);
                }
                Assert.Equal("", Ctl<RichTextBox>(f, "frm1_rtfFortschritt").Text);
            }
        }
    }
}
