/*
 * Checks the options form against a main window built from the program folder, with the form's INI
 * redirected to a per-test copy. The constructor builds Form1_Main first and only then points
 * Global.PfadKonfig and Global.PfadSound at a temp folder holding the copied INI and a sound file,
 * so every OK writes into the copy. The form's controls and click handlers are private, so Get and
 * Klick reach them by reflection, and Open shows the form and pumps messages before a test touches
 * it. Dialogs from the helpers is given the results the message boxes should return and collects
 * their captions in order for the asserts.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Embedded.Tests.Helpers;
using Smart_Home_Center;
using Xunit;

namespace Embedded.Tests.ShcDesigners
{
    /// <summary>Options window on a main window built from the shipped configuration, saving to a copy of its INI.</summary>
    public class OptionenTests : IDisposable
    {
        /// <summary>
        /// A GUID makes the folder unique to each test instance, and the trailing "/" lets the
        /// paths below be built by plain concatenation.
        /// </summary>
        private readonly string tmp = Path.Combine(Path.GetTempPath(), "shc_opt_" + Guid.NewGuid().ToString("N")) + "/";
        private readonly string konfig;
        private readonly Form1_Main main;

        public OptionenTests()
        {
            // Any trailing slash or backslash is trimmed and exactly one backslash appended, so
            // ProgPfad ends in a single separator before the main window is built.
            Global.ProgPfad = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "\\";
            main = new Form1_Main();
            // PfadKonfig is read only after the main window exists, and this saved value is what
            // Dispose puts back.
            konfig = Global.PfadKonfig;
            // CreateDirectory also creates tmp itself, so the INI copy and the sound file below
            // have a folder to go into.
            Directory.CreateDirectory(tmp + "Sound");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Konfiguration", "Smart_Home_Center.ini"), tmp + "Smart_Home_Center.ini");
            // Only the file's presence matters here: the sound folder the form is pointed at then
            // holds a file named Alarm01.wav.
            File.WriteAllBytes(tmp + "Sound/Alarm01.wav", new byte[44]);
            // Redirected after the copy is made, so the forms opened by the tests read and write
            // tmp's INI and not the shipped one.
            Global.PfadKonfig = tmp;
            Global.PfadSound = tmp + "Sound/";
        }

        public void Dispose()
        {
            Global.PfadKonfig = konfig;
            main.Dispose();
            Directory.Delete(tmp, true);
        }

        /// <summary>
        /// Reads a private instance field by name; GetField returns null for a wrong name, so the
        /// call then fails with a NullReferenceException, and a wrong T fails the cast.
        /// </summary>
        private static T Get<T>(Form2_Optionen form, string name) =>
            (T)typeof(Form2_Optionen).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Show plus DoEvents lets the form's load handling run, so the controls hold the INI's
        /// values before a test reads or changes them; the asserts show tab 1 opens on "E-Mail" and
        /// tab 8 on "Ausgabe".
        /// </summary>
        private Form2_Optionen Open(int tab)
        {
            var frm = new Form2_Optionen(tab, "", main);
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        [Fact]
        public void Ok_writes_the_settings_of_every_tab_and_a_new_window_loads_them()
        {
            using (new Dialogs())
            {
                using (var frm = Open(1))
                {
                    Assert.Equal("E-Mail", Get<TabControl>(frm, "frm2_tabReiter").SelectedTab.Text);
                    Get<TextBox>(frm, "frm2_edEmail_Absender").Text = "test@localhost";
                    Get<CheckBox>(frm, "frm2_chkAllgemein_SymbolAlarm").Checked = true;
                    // The INI stores the combo's text, not its index: index 5 holds the item "6",
                    // which both the INI check and the reopened form's Text check expect.
                    Get<ComboBox>(frm, "frm2_cbAusgabe_RelaisNr").SelectedIndex = 5;
                    // typed key by key: the field's KeyPress filter lets digits and dots through
                    var ip = Get<TextBox>(frm, "frm2_edBSH_ControllerIP");
                    ip.Text = "";
                    foreach (char c in "127.0.0.1x")
                    {
                        var e = new KeyPressEventArgs(c);
                        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ip, new object[] { e });
                        if (!e.Handled) ip.Text += c;
                    }
                    // OK writes the settings of all tabs at once, and leaving the using block
                    // disposes the form before the INI is read.
                    Get<Button>(frm, "frm2_btnOK").PerformClick();
                }
                var ini = new IniFile(tmp + "Smart_Home_Center.ini");
                Assert.Equal("test@localhost", ini.Read("EMAIL", "Absender", ""));
                Assert.Equal("True", ini.Read("ALLGEMEIN", "PruefAlarmsystem", ""));
                Assert.Equal("6", ini.Read("AUSGABE", "RelaisNr", ""));
                Assert.Equal("127.0.0.1", ini.Read("BOSCH", "ControllerIP", ""));

                // A fresh form on another tab must show the values just written, which proves
                // loading reads the same copied INI.
                using (var frm = Open(8))
                {
                    Assert.Equal("Ausgabe", Get<TabControl>(frm, "frm2_tabReiter").SelectedTab.Text);
                    Assert.Equal("test@localhost", Get<TextBox>(frm, "frm2_edEmail_Absender").Text);
                    Assert.True(Get<CheckBox>(frm, "frm2_chkAllgemein_SymbolAlarm").Checked);
                    Assert.Equal("6", Get<ComboBox>(frm, "frm2_cbAusgabe_RelaisNr").Text);
                }
            }
        }

        [Fact]
        public void Ok_with_a_threshold_that_is_no_number_asks_for_one_and_writes_nothing()
        {
            using (var dialogs = new Dialogs(DialogResult.OK))
            using (var frm = Open(7))
            {
                Get<TextBox>(frm, "frm2_edEmail_Absender").Text = "neu@localhost";
                // An empty threshold is no number, so OK shows one "Information" box, keeps the
                // form open and writes nothing, not even the valid sender entered just before.
                Get<TextBox>(frm, "frm2_edTimer_Ueberschritten").Text = "";
                Get<Button>(frm, "frm2_btnOK").PerformClick();
                Assert.Equal(new[] { "Information" }, dialogs.Captions);
                Assert.True(frm.Visible);
            }
            Assert.NotEqual("neu@localhost", new IniFile(tmp + "Smart_Home_Center.ini").Read("EMAIL", "Absender", ""));
        }

        // "E-Mail Test" and the folder icons are labels and pictures with a click handler
        private static void Klick(Form2_Optionen frm, string handler) =>
            typeof(Form2_Optionen).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });

        [Fact]
        public void Email_test_sends_to_the_entered_server_and_an_empty_port_leaves_the_buttons_usable()
        {
            using (var smtp = new SmtpStub())
            using (var dialogs = new Dialogs(DialogResult.OK, DialogResult.OK, DialogResult.OK))
            using (var frm = Open(1))
            {
                Get<TextBox>(frm, "frm2_edEmail_ServerAdresse").Text = "127.0.0.1";
                Get<TextBox>(frm, "frm2_edEmail_ServerPort").Text = smtp.Port.ToString();
                Klick(frm, "frm2_btnEmail_Test_Click");
                // Assert.Single requires exactly one mail to reach the SmtpStub, sent to the
                // address and port typed in without pressing OK.
                Assert.Equal("Test SMTP E-Mail Smart_Home_Center", Assert.Single(smtp.WaitFor(1)).Subject);

                // With an empty port the second click ends in a "FEHLER" box; over both clicks
                // three boxes appear, answered by the three queued OKs, and the buttons must be
                // enabled again afterwards.
                Get<TextBox>(frm, "frm2_edEmail_ServerPort").Text = "";
                Klick(frm, "frm2_btnEmail_Test_Click");
                Assert.Equal(new[] { "Information", "Information", "FEHLER" }, dialogs.Captions);
                Assert.True(Get<Button>(frm, "frm2_btnOK").Enabled && Get<Button>(frm, "frm2_btnStandard").Enabled && Get<Button>(frm, "frm2_btnAbbrechen").Enabled);
            }
        }

        [Fact]
        public void A_chosen_output_folder_ends_with_a_separator_so_the_meter_files_land_inside_it()
        {
            using (var dialogs = new Dialogs(DialogResult.OK))
            using (var frm = Open(2))
            {
                // The path is typed without a separator; after the chooser is clicked and its one
                // box answered, it must end in exactly one DirectorySeparatorChar.
                Get<TextBox>(frm, "frm2_edPfade_Ausgabe").Text = tmp + "Sound";
                Klick(frm, "frm2_imgPfade_AusgabeAuswahl_Click");
                Assert.Single(dialogs.Captions);
                Assert.Equal(tmp + "Sound" + Path.DirectorySeparatorChar, Get<TextBox>(frm, "frm2_edPfade_Ausgabe").Text);
            }
        }

        [Fact]
        public void Standard_fills_the_defaults_of_the_shown_tab_only()
        {
            using (var dialogs = new Dialogs(DialogResult.OK))
            using (var frm = Open(7))
            {
                // Set on a field of another tab to prove Standard leaves it alone.
                Get<TextBox>(frm, "frm2_edEmail_Absender").Text = "bleibt@localhost";
                // Standard on tab 7 fills the timer defaults checked below and shows a single
                // "Information" box.
                Get<Button>(frm, "frm2_btnStandard").PerformClick();
                Assert.Equal(new[] { "Information" }, dialogs.Captions);
                Assert.Equal("999999999", Get<TextBox>(frm, "frm2_edTimer_Ueberschritten").Text);
                Assert.Equal("feste Uhrzeit", Get<ComboBox>(frm, "frm2_cbTimer_Zyklus").Text);
                Assert.Equal("5 Minuten", Get<ComboBox>(frm, "frm2_cbTimer_JedeMinute").Text);
                Assert.Equal("bleibt@localhost", Get<TextBox>(frm, "frm2_edEmail_Absender").Text);
            }
        }
    }
}
