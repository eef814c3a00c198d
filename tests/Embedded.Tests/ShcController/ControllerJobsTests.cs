using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Embedded.Tests.Helpers;
using Embedded.Tests.ShcActions;
using Smart_Home_Center;
using Xunit;
using static Embedded.Tests.ShcActions.Programm;

namespace Embedded.Tests.ShcController
{
    // The controller jobs of the main window against the controller stand-in (Helpers/Controller),
    // on a copy of the shipped data in a temporary program folder with [BOSCH] Aktivierung=true and
    // both passwords stored as the program stores them. Changes made at the stand-in are undone
    // after each test (the stand-in runs for the whole class).
    public class ControllerJobsTests : IClassFixture<Controller>, IDisposable
    {
        /// <summary>
        /// Used twice: encoded into Smart_Home_Center.ini and passed to the fixture when the client
        /// certificate is registered.
        /// </summary>
        const string CertPass = "Zert-Pass_1";
        /// <summary>
        /// Device ids as the controller names them; they are also the keys of
        /// Global.dictGeraeteKacheln and Global.dictFavoritenKacheln and appear in REST paths.
        /// </summary>
        const string Steckdose = "hdm:ZigBee:000d6f0011223303", Fenster = "hdm:HomeMaticIP:3014F711A0000A1B2C3D4E01";
        /// <summary>
        /// Ids of an automation rule and a user-defined state, used as tile keys and in REST paths.
        /// </summary>
        const string Licht = "63f63a5f-32d0-40b5-8ca0-8799d5257ec9", Urlaub = "5b1b3e92-be25-4356-a7be-ef23e960b01d";
        /// <summary>
        /// Code page 1252 is used to read and write the list INIs in DropLast, so umlauts in names
        /// keep their bytes.
        /// </summary>
        static readonly Encoding Ansi = Encoding.GetEncoding(1252);
        readonly Controller controller;
        /// <summary>
        /// The trailing separator lets paths be built by plain concatenation, as in dir + sub.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "shc_ctl_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        /// <summary>
        /// Undo actions for Change, kept newest first because each is inserted at index 0.
        /// </summary>
        readonly List<Action> undo = new List<Action>();
        Form1_Main main;

        /// <summary>
        /// Sets PATH once per process for the whole class; every process started later by name
        /// finds the stubs first.
        /// </summary>
        static ControllerJobsTests()
        {
            // the imports open their INI in notepad.exe: the stand-in of stubs/bin
            var root = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the output folder until the solution file is found, so the output
            // folder must lie below the solution folder.
            while (!File.Exists(Path.Combine(root.FullName, "Embedded.sln")))
                root = root.Parent;
            // Prepending puts stubs/bin ahead of every other entry on the search path.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(root.FullName, "stubs", "bin") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        public ControllerJobsTests(Controller controller)
        {
            this.controller = controller;
            foreach (string sub in new[] { "Konfiguration", "Symbole" })
            {
                Directory.CreateDirectory(dir + sub);
                foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sub)))
                    File.Copy(file, Path.Combine(dir + sub, Path.GetFileName(file)));
            }
            // Global.ProgPfad is process-wide, and the program reads and writes all its INI files
            // below it.
            Global.ProgPfad = dir;
            Ini("Smart_Home_Center").Write("BOSCH", "Aktivierung", "true");
            // The password is stored encoded with Codierung and a key, as the program expects to
            // decode it.
            Ini("Smart_Home_Center").Write("BOSCH", "ZertifikatPasswort", CoderEncoder.Encoder.Codierung(0, CertPass, "<CERT_PASSW_KEY>"));
            SystemPassword(Controller.SystemPassword);
        }

        public void Dispose()
        {
            Global.bolBshPolling = false;
            main?.Dispose();
            // Runs the undos in list order, which is the reverse of the order the Change calls
            // were made in.
            undo.ForEach(u => u());
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Builds the path of a list INI; each name gets a fixed prefix and the .ini suffix in
        /// Konfiguration.
        /// </summary>
        string IniPath(string name) => dir + "Konfiguration" + Path.DirectorySeparatorChar + "BOSCH_Smart_Home_" + name + ".ini";
        /// <summary>
        /// Smart_Home_Center maps to the main INI; any other name maps to a list INI through
        /// IniPath.
        /// </summary>
        IniFile Ini(string name) => new IniFile(name == "Smart_Home_Center" ? dir + "Konfiguration" + Path.DirectorySeparatorChar + name + ".ini" : IniPath(name));

        // BOSCH/ControllerPasswort is set by hand in the INI (Bosch.cs), encoded like the others
        void SystemPassword(string password) =>
            Ini("Smart_Home_Center").Write("BOSCH", "ControllerPasswort", CoderEncoder.Encoder.Codierung(0, password, "<CONTROLLER_PASSWORDKEY>"));

        /// <summary>
        /// Registers the client certificate with the fixture directly; the wizard test creates its
        /// certificate through the wizard's button instead.
        /// </summary>
        void Register() => controller.RegisterClient(dir + "REST-API" + Path.DirectorySeparatorChar + "client-cert+key.pfx", CertPass);

        // a change "at the controller", undone after the test
        void Change(string path, string body, string undoBody, string method = "PUT")
        {
            // Stub returns the HTTP status first; any 2xx passes.
            Assert.StartsWith("20", controller.Stub(method, path, body));
            // A null undoBody queues nothing. An arm path is undone at the matching disarm path
            // with the same method, for example intrusion/actions/arm is undone by a POST of {} to
            // intrusion/actions/disarm.
            if (undoBody != null)
                undo.Insert(0, () => controller.Stub(method, path.Replace("/arm", "/disarm"), undoBody));
        }

        // the jobs run on this thread's message loop: wait for them by pumping it
        static bool Until(Func<bool> done, int seconds = 30) => Programm.Until(done, seconds);

        static T Wait<T>(Task<T> task)
        {
            // Pumps until the task is done, so continuations posted to this thread can run; Result
            // is read only afterwards and returns the finished value once Until has seen
            // completion.
            Until(() => task.IsCompleted);
            return task.Result;
        }

        // a menu entry BSH-System > ... einlesen, answered Yes
        void Import(string menu, string status)
        {
            // Clears the status bar so the previous import's text cannot satisfy the wait.
            main.frm1_stbInfo.Text = "";
            // Invokes the private menu handler by reflection, as a click would.
            Call(main, "frm1_menuBosch_" + menu + "_Click", null, EventArgs.Empty);
            // A timeout fails with the menu name and the last status text.
            Assert.True(Until(() => main.frm1_stbInfo.Text.Contains(status)), menu + ": " + main.frm1_stbInfo.Text);
        }

        void ImportAll()
        {
            // Rooms first, then devices, scenarios, automations and states; each import is awaited
            // through its own status text before the next one starts.
            Import("RaeumeEinlesen", "Raumdaten vom BSH-System erfasst");
            Import("GeraeteEinlesen", "Alle Gerätedaten vom BSH-System neu erfasst");
            Import("SzenarienEinlesen", "Sznariendaten vom BSH-System erfasst");
            Import("AutomationenEinlesen", "Automationsdaten vom BSH-System erfasst");
            Import("ZustaendeEinlesen", "Zustandsdaten vom BSH-System erfasst");
        }

        // drops the last entry of a list INI, as if the controller had it added since the import
        void DropLast(string name, string key, int count)
        {
            // Removes the line key+count= and lowers Anzahl by one; for example, DropLast("Räume",
            // "Raum", 3) removes Raum3= and turns Anzahl=3 into Anzahl=2.
            string[] lines = File.ReadAllLines(IniPath(name), Ansi);
            File.WriteAllLines(IniPath(name), lines.Where(l => !l.StartsWith(key + count + "="))
                .Select(l => l == "Anzahl=" + count ? "Anzahl=" + (count - 1) : l), Ansi);
        }

        // the main window as the program shows it at start (tiles, polling timer, alerts timer)
        void Start()
        {
            // Disposes any earlier window, so only one window polls at a time.
            main?.Dispose();
            main = new Form1_Main();
            main.Show();
            // The Favoritengruppen status marks the end of start-up; up to 60 s are allowed.
            Assert.True(Until(() => main.frm1_stbInfo.Text.Contains("Favoritengruppen"), 60), main.frm1_stbInfo.Text);
        }

        void StartImported()
        {
            // Imports run on a window that is never shown, answering up to ten confirmations with
            // Yes; Start then opens a fresh window that builds its tiles from the INIs just
            // written.
            Register();
            using (new Dialogs(Enumerable.Repeat(DialogResult.Yes, 10).ToArray()))
            {
                main = new Form1_Main();
                ImportAll();
            }
            Start();
        }

        [Fact]
        public void Wizard_registers_its_certificate_and_the_controller_refuses_a_wrong_system_password()
        {
            using (var dialogs = new Dialogs())
            {
                main = new Form1_Main();
                // The wizard gets the main window as its owner.
                using var wizard = new Form4_BSH_Zertifikat(main);
                var info = Field<TextBox>(wizard, "frm4_edInfo");
                // Creates and stores the client certificate before the sign-in.
                Call(wizard, "frm4_btnZertifikat_Click", null, EventArgs.Empty);

                // A wrong system password must make the sign-in fail with 401. The text
                // WRONG_SYSTEM_PASSWORD shows in both the info box and the status bar, and a
                // direct GET is refused too.
                SystemPassword("Falsch-Pass_9");
                Call(wizard, "frm4_btnAnmelden_Click", null, EventArgs.Empty);
                Assert.True(Until(() => info.Text.Contains("Client-Anmeldung")));
                Assert.Contains("FEHLER HTTP 401", info.Text);
                Assert.Contains("WRONG_SYSTEM_PASSWORD", info.Text);
                var status = Field<ToolStripStatusLabel>(wizard, "frm4_stbInfo");
                Assert.Contains("FEHLER HTTP 401", status.Text);
                Assert.StartsWith("FEHLER: HTTP 401", Wait(BOSCH.BshControllerGet("rooms", "", "", "", "")));

                // The stored password is restored, and the info box is cleared so the wait sees
                // only the new result.
                SystemPassword(Controller.SystemPassword);
                info.Clear();
                Call(wizard, "frm4_btnAnmelden_Click", null, EventArgs.Empty);
                Assert.True(Until(() => info.Text.Contains("Client-Anmeldung")));
                // The client registers under the name PC_ plus the machine name, and the status
                // bar ends with the same line.
                Assert.Equal("Client-Anmeldung <PC_" + Environment.MachineName + ">: OK", info.Text.Trim());
                Assert.EndsWith(": " + info.Text.Trim(), status.Text);
                Assert.Contains("\"Wohnzimmer\"", Wait(BOSCH.BshControllerGet("rooms", "", "", "", "")));

                // Controller Version, Controller Test, Client Zertifikat
                string version = Wait(BOSCH.BshControllerGet("version", "", "", "", ""));
                Assert.Equal("10.20.3456-27118", JsonFunktionen.JsonText(0, version, "swInstalledVersion"));
                Assert.Contains("\"PC_" + Environment.MachineName + "\"", version);
                Assert.Equal("NO_UPDATE_AVAILABLE", JsonFunktionen.JsonText(0, Wait(BOSCH.BshVerbindungTest(false)), "swUpdateState"));
                // ClientZertifikat returns a text description of the stored pfx with its subject
                // and algorithm.
                string cert = BOSCH.ClientZertifikat(1, "", Global.strBshCertPfx);
                Assert.Contains("Betreff:\nCN=PC_" + Environment.MachineName + "\n", cert);
                Assert.Contains("Algorithmus sha256RSA", cert);
                Assert.Empty(dialogs.Captions);
            }
        }

        [Fact]
        public void Imports_write_the_controllers_lists_into_the_INI_files_and_the_component_lists_show_them()
        {
            Register();
            // Twenty Yes answers cover all confirmations of the full imports and the two partial
            // imports that follow.
            using (new Dialogs(Enumerable.Repeat(DialogResult.Yes, 20).ToArray()))
            {
                main = new Form1_Main();
                ImportAll();
                // Rooms come out ordered, with Raum1 as the Büro entry and Raum3 as Wohnzimmer,
                // each stored as id;name;icon.
                Assert.Equal("3", Ini("Räume").Read("RAEUME", "Anzahl"));
                Assert.Equal("hz_2;Büro;icon_room_office", Ini("Räume").Read("RAEUME", "Raum1"));
                Assert.Equal("hz_1;Wohnzimmer;icon_room_living_room", Ini("Räume").Read("RAEUME", "Raum3"));
                // Twelve devices in total, one of them a window or door contact and one a shutter.
                Assert.Equal("12 1 1", string.Join(" ", new[] { "Anzahl", "AnzahlFensterTueren", "AnzahlRollladen" }.Select(k => Ini("Geräte").Read("GERAETE", k))));
                Assert.Equal("WLS;Wassermelder Flur;hz_3;AVAILABLE;hdm:ZigBee:000d6f001122330b;icon_water_leakage", Ini("Geräte").Read("GERAETE", "Geraet12"));
                Assert.Equal("Fernsehabend;803c05ac-5593-44c1-9fef-f857c73e5577;icon_scenario_tv", Ini("Szenarien").Read("SZENARIEN", "Szenario2"));
                // the automation rules, not the intrusion system
                Assert.Equal("Licht bei Bewegung;" + Licht + ";False;icon_automation", Ini("Automationen").Read("AUTOMATIONEN", "Automation1"));
                Assert.Equal("Urlaub;" + Urlaub + ";False;icon_condition", Ini("Zustände").Read("ZUSTAENDE", "Zustand2"));

                // "only new" appends what the INI lacks and keeps the rest
                DropLast("Räume", "Raum", 3);
                // A local rename of Raum1 must survive the partial import, which adds only the
                // dropped Raum3; the (1) in the status counts the entries added.
                Ini("Räume").Write("RAEUME", "Raum1", "hz_2;Arbeitszimmer;icon_room_office");
                Import("RaeumeEinlesenNeue", "Raumdaten vom BSH-System erfasst (1)");
                Assert.Equal("3 hz_2;Arbeitszimmer;icon_room_office hz_1;Wohnzimmer;icon_room_living_room",
                    string.Join(" ", new[] { "Anzahl", "Raum1", "Raum3" }.Select(k => Ini("Räume").Read("RAEUME", k))));
                // The same check for devices: Geraet12 comes back and Anzahl returns to 12.
                DropLast("Geräte", "Geraet", 12);
                Import("GeraeteEinlesenNeue", "Gerätedaten vom BSH-System erfasst (1)");
                Assert.Equal("12", Ini("Geräte").Read("GERAETE", "Anzahl"));
                Assert.StartsWith("WLS;Wassermelder Flur;", Ini("Geräte").Read("GERAETE", "Geraet12"));
            }

            using (var dialogs = new Dialogs())
            using (var liste = new Form3_Komponenten(4, Steckdose, main))
            {
                // The component list fills its grids asynchronously, so the wait runs until all of
                // them hold rows.
                liste.Show();
                int Rows(string grid) => Field<DataGridView>(liste, grid).Rows.Count;
                var einzeln = Field<ListView>(liste, "frm3_lvEinzeln_GeraetDaten");
                Assert.True(Until(() => Rows("frm3_grdFensterTueren_Liste") == 1 && Rows("frm3_grdRollladen_Liste") == 1 && einzeln.Items.Count > 12));
                Assert.Equal(3, Rows("frm3_grdRaeume_Liste"));
                Assert.Equal(12, Rows("frm3_grdGeraete_Liste"));
                // The fifth cell of the contact row shows the contact's state.
                Assert.Equal("CLOSED", Field<DataGridView>(liste, "frm3_grdFensterTueren_Liste").Rows[0].Cells[4].Value);
                Assert.Contains("Schaltzustand=Ein", einzeln.Items.Cast<ListViewItem>().Select(i => i.Text + "=" + i.SubItems[1].Text));
                // Tab index 5 loads the messages, among them the low-battery warning.
                Field<TabControl>(liste, "frm3_tabReiter").SelectedIndex = 5;
                Assert.True(Until(() => Field<RichTextBox>(liste, "frm3_rtfMitteilungen_Liste").Text.Contains("WARNING BATTERY_LOW")));
                Assert.Empty(dialogs.Captions);
            }
        }

        [Fact]
        public void Tiles_show_the_controllers_values_by_sensor_priority_and_model_mapping()
        {
            // Wohnzimmer: the climate control (20.5) comes before the thermostat
            Change("devices/hdm:HomeMaticIP:3014F711A0000A1B2C3D4E04/services/TemperatureLevel/state", "{\"temperature\":19.0}", "{\"temperature\":20.5}");
            // The favourites INI is written before start-up so the window shows one device
            // favourite and one room favourite.
            File.WriteAllText(IniPath("Favoriten1"), "[FAVORITEN]\r\nAnzahl=2\r\nName=frei\r\nFavorit1=" + Steckdose + "\r\nFavorit2=hz_2\r\n");
            StartImported();

            var raum = Global.dictRaumKacheln;
            var geraet = Global.dictGeraeteKacheln;
            // Tile values arrive after start-up; waits until the slowest of them is filled.
            Assert.True(Until(() => raum["hz_2"].RaumFeuchtigkeit != "" && geraet[Steckdose].GeraetInfo2 != "" && geraet[Fenster].GeraetInfo1 != ""));
            // hz_1 has no humidity, so the joined text ends in a space.
            Assert.Equal("20.5°C ", raum["hz_1"].RaumTemperatur + " " + raum["hz_1"].RaumFeuchtigkeit);
            Assert.Equal("22.0°C 45.5%", raum["hz_2"].RaumTemperatur + " " + raum["hz_2"].RaumFeuchtigkeit);
            Assert.Equal("Ein 85 W", geraet[Steckdose].GeraetInfo1 + " " + geraet[Steckdose].GeraetInfo2);
            Assert.Equal("CLOSED GOOD", geraet[Fenster].GeraetInfo1 + " " + geraet[Fenster].GeraetInfo2);
            // The closed-window image is checked by reference against the shared Global instance.
            Assert.Same(Global.imgFensterZu, geraet[Fenster].GeraetSymbol);
            Assert.Equal(2, Global.dictSzenarienKacheln.Count);
            // Waits for the automation tiles to fill; their order follows the Automationen INI.
            Assert.True(Until(() => Global.dictAutomationsKacheln.Values.All(k => k.AutomationInfo1 != "")));
            Assert.Equal("Aktiv Inaktiv", string.Join(" ", Global.dictAutomationsKacheln.Values.Select(k => k.AutomationInfo1)));
            Assert.Equal("Aktiv", Global.dictZustaendeKacheln["9c1d2e3f-4a5b-4c6d-8e7f-a0b1c2d3e4f5"].ZustandInfo1);
            Assert.Equal("Inaktiv", Global.dictZustaendeKacheln[Urlaub].ZustandInfo1);
            var favorit = Global.dictFavoritenKacheln;
            Assert.True(Until(() => favorit[Steckdose].FavoritInfo1 != "" && favorit["hz_2"].FavoritInfo1 != ""));
            Assert.Equal("Ein 22.0°C", favorit[Steckdose].FavoritInfo1 + " " + favorit["hz_2"].FavoritInfo1);

            // the model filter "Fenster/Türen" hides the window contact and shows it again
            Call(main, "frm1_imgBSH_FilterFensterTueren_Click", null, EventArgs.Empty);
            Assert.Equal(11, geraet.Count);
            Assert.DoesNotContain(Fenster, geraet.Keys);
            Call(main, "frm1_imgBSH_FilterFensterTueren_Click", null, EventArgs.Empty);
            Assert.Contains(Fenster, geraet.Keys);
        }

        [Fact]
        public void Long_polling_brings_changes_made_at_the_controller_into_the_tiles_until_it_is_switched_off()
        {
            StartImported();
            // Long polling starts with the window and shows its state in the status bar.
            Assert.True(Until(() => main.frm1_stbPolling.Text == "Long Polling aktiv"), main.frm1_stbPolling.Text);
            var steckdose = Global.dictGeraeteKacheln[Steckdose];
            var licht = Global.dictAutomationsKacheln[Licht];
            Assert.True(Until(() => steckdose.GeraetInfo1 == "Ein" && licht.AutomationInfo1 == "Aktiv"));

            // Each change at the controller reaches the tiles as a polling event, without a new
            // import.
            Change("devices/" + Steckdose + "/services/PowerSwitch/state", "{\"switchState\":\"OFF\"}", "{\"switchState\":\"ON\"}");
            Change("devices/" + Fenster + "/services/ShutterContact/state", "{\"value\":\"OPEN\"}", "{\"value\":\"CLOSED\"}");
            Change("userdefinedstates/" + Urlaub + "/state", "true", "false");
            Assert.True(Until(() => steckdose.GeraetInfo1 == "Aus" && Global.dictZustaendeKacheln[Urlaub].ZustandInfo1 == "Aktiv"));
            // a value holding "404" is an event like any other
            Change("devices/" + Steckdose + "/services/PowerMeter/state", "{\"powerConsumption\":404.0}", "{\"powerConsumption\":85.3}");
            Assert.True(Until(() => steckdose.GeraetInfo2.StartsWith("404")), steckdose.GeraetInfo2);
            // Once the OPEN state arrives, the contact's tile image switches to the open-window
            // image.
            Assert.Same(Global.imgFensterOffen, Global.dictGeraeteKacheln[Fenster].GeraetSymbol);
            // The rule is disabled and then enabled again; the second call queues no undo, because
            // it already restores the original value.
            Change("automation/rules/" + Licht + "/enabled", "false", "true");
            Assert.True(Until(() => licht.AutomationInfo1 == "Inaktiv"));
            Change("automation/rules/" + Licht + "/enabled", "true", null);
            Assert.True(Until(() => licht.AutomationInfo1 == "Aktiv"));

            // switched off in the menu: unsubscribed, later changes no longer arrive
            using (new Dialogs(DialogResult.Yes))
            {
                // The menu entry toggles polling off after a Yes answer and unsubscribes.
                Call(main, "frm1_menuKonfig_BshLongPolling_Click", null, EventArgs.Empty);
                Assert.True(Until(() => main.frm1_stbInfo.Text.Contains("Long-Polling: Zustand deaktiviert")));
                Assert.Equal("Long Polling inaktiv", main.frm1_stbPolling.Text);
            }
            // A later change queues no undo of its own; the earlier undo for this path already
            // switches the device back on.
            Change("devices/" + Steckdose + "/services/PowerSwitch/state", "{\"switchState\":\"ON\"}", null);
            // Waits only 3 s; the tile must not change, so Until is expected to give up.
            Assert.False(Until(() => steckdose.GeraetInfo1 == "Ein", 3));
        }

        [Fact]
        public void Alerts_check_at_start_colours_messages_alarm_and_absence_in_the_toolbar()
        {
            Register();
            // Turns on all three start-up checks in the main INI.
            foreach (string check in new[] { "PruefMitteilungen", "PruefAlarmsystem", "PruefAnwesenheit" })
                Ini("Smart_Home_Center").Write("ALLGEMEIN", check, "true");
            // Arms the intrusion system with a POST; its undo is a POST of {} to the disarm path.
            Change("intrusion/actions/arm", "{\"profileId\":\"0\"}", "{}", "POST");
            Change("devices/presenceSimulationService/services/PresenceSimulationConfiguration/state", "{\"enabled\":true}", "{\"enabled\":false}");
            using (new Dialogs())
                Start();
            string[] symbols = { "frm1_symbMitteilungen", "frm1_symbBshAlarmsystem", "frm1_symbBshAnwesenheitssimulation" };
            // All three toolbar buttons must turn red; the failure message lists their actual
            // colours.
            Assert.True(Until(() => symbols.All(s => Field<ToolStripButton>(main, s).ForeColor == Color.Red)),
                string.Join(" ", symbols.Select(s => Field<ToolStripButton>(main, s).ForeColor)));
        }
    }
}
