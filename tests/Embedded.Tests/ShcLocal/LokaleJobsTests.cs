/*
 * Runs the main window's jobs on local files in a fresh temporary program folder. The constructor
 * copies the shipped Konfiguration and Symbole folders from the test output and writes the five
 * BOSCH_Smart_Home_*.ini lists in code page 1252. It then points Global.ProgPfad at the folder,
 * builds Form1_Main, and runs its configuration refresh and four list refresh handlers. Each test
 * opens one dialog or handler by reflection and checks the INI files, the Export folder or control
 * state. Dispose puts back the Global path fields captured before the constructor ran, then
 * deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Embedded.Tests.Helpers;
using Smart_Home_Center;
using Xunit;

namespace Embedded.Tests.ShcLocal
{
    // The jobs on the program's own files, run on a main window whose program folder
    // holds the shipped configuration and the lists the import menus write.
    public class LokaleJobsTests : IDisposable
    {
        /// <summary>
        /// Binding flags that reach private, protected and public members, instance and static
        /// alike, because the form handlers and controls under test are not public.
        /// </summary>
        const BindingFlags Alle = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Code page 1252 is used to write the INI lists here, so umlauts in names such as Räume
        /// and Büro are encoded as the program reads them.
        /// </summary>
        static readonly Encoding Ansi = Encoding.GetEncoding(1252);
        /// <summary>
        /// Each test instance gets its own folder; the path ends with the separator, so paths are
        /// built by plain concatenation such as tmp + "Konfiguration".
        /// </summary>
        readonly string tmp = Path.Combine(Path.GetTempPath(), "shc_local_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        /// <summary>
        /// Snapshot of Global's Pfad* fields and ProgPfad, taken in the field initializer, which
        /// runs before the constructor sets ProgPfad; Dispose writes these values back, so the
        /// static paths do not keep pointing at a deleted folder.
        /// </summary>
        readonly Dictionary<FieldInfo, object> globals = typeof(Global).GetFields().Where(f => f.Name.StartsWith("Pfad") || f.Name == "ProgPfad").ToDictionary(f => f, f => f.GetValue(null));
        readonly Form1_Main main;

        public LokaleJobsTests()
        {
            // Only these two folders are copied; Export and Sound are created below.
            foreach (string ordner in new[] { "Konfiguration", "Symbole" })
            {
                Directory.CreateDirectory(tmp + ordner);
                foreach (string datei in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ordner)))
                    File.Copy(datei, Path.Combine(tmp, ordner, Path.GetFileName(datei)));
            }
            Directory.CreateDirectory(tmp + "Export");
            Directory.CreateDirectory(tmp + "Sound");
            // Sound holds only an empty Alarm01.wav, so a file of that name exists without any
            // sound data.
            File.WriteAllBytes(tmp + "Sound/Alarm01.wav", new byte[0]);
            // the lists as the import menus write them (Form1_Main.MenueBearbeitenBerichteBosch.cs, Form1_Main_BoschController.cs)
            Ini("Räume", "[RAEUME]\r\nAnzahl=2\r\nRaum1=hz_1;Wohnzimmer;icon_room_living_room\r\nRaum2=hz_2;Büro;icon_room_office\r\n");
            // Each device entry is a semicolon-separated record; Anzahl matches the two Geraet
            // lines.
            Ini("Geräte", "[GERAETE]\r\nAnzahl=2\r\nAnzahlFensterTueren=1\r\nAnzahlRollladen=0\r\n" +
                "Geraet1=PSM;Steckdose TV;hz_1;AVAILABLE;hdm:ZigBee:03;icon_plug\r\nGeraet2=SWD;Fenster Büro;hz_2;AVAILABLE;hdm:HomeMaticIP:01;icon_window\r\n");
            Ini("Szenarien", "[SZENARIEN]\r\nAnzahl=2\r\nSzenario1=Abends;sc_1;icon_scenario\r\nSzenario2=Morgens;sc_2;icon_scenario\r\n");
            Ini("Automationen", "[AUTOMATIONEN]\r\nAnzahl=1\r\nAutomation1=Licht an;au_1;False;icon_automation\r\n");
            Ini("Zustände", "[ZUSTAENDE]\r\nAnzahl=2\r\nZustand1=Urlaub;st_1;False;icon_condition\r\nZustand2=Party;st_2;False;icon_condition\r\n");
            // This is set before Form1_Main is created, so the paths the window uses
            // (Global.PfadLog, PfadPlaene and PfadKonfig in the tests below) lie under tmp.
            Global.ProgPfad = tmp;
            main = new Form1_Main();
            // The first letter K picks the argument list: KonfigurationAktualisieren gets the
            // single argument 1, and each click handler gets a null sender and EventArgs.Empty.
            // The tile dictionaries such as Global.dictSzenarienKacheln are read by the tests only
            // after these calls.
            foreach (string m in new[] { "KonfigurationAktualisieren", "frm1_imgBSH_AktualisierenRaeume_Click", "frm1_imgSzenarien_Aktualisieren_Click", "frm1_imgAutomationen_Aktualisieren_Click", "frm1_imgZustaende_Aktualisieren_Click" })
                Call(main, m, m.StartsWith("K") ? new object[] { 1 } : new object[] { null, EventArgs.Empty });
        }

        public void Dispose()
        {
            // The window is disposed before its folder is deleted.
            main.Dispose();
            // Each captured path field gets back the value it had before this instance was built.
            foreach (var g in globals) g.Key.SetValue(null, g.Value);
            Directory.Delete(tmp, true);
        }

        /// <summary>
        /// Writes one list file; for example, the name Räume gives
        /// Konfiguration/BOSCH_Smart_Home_Räume.ini.
        /// </summary>
        void Ini(string name, string text) => File.WriteAllText(tmp + "Konfiguration/BOSCH_Smart_Home_" + name + ".ini", text, Ansi);
        /// <summary>
        /// Reads a key back through the program's own IniFile class, so the assertions see the
        /// files as the program reads them.
        /// </summary>
        string Lies(string name, string abschnitt, string schluessel) => new IniFile(tmp + "Konfiguration/BOSCH_Smart_Home_" + name + ".ini").Read(abschnitt, schluessel);
        /// <summary>
        /// A Type argument means a static method with a null target; any other object is searched
        /// by its runtime type. The name must match exactly one method, since GetMethod throws on
        /// overloads and returns null when nothing matches.
        /// </summary>
        static object Call(object o, string name, params object[] args) => (o as Type ?? o.GetType()).GetMethod(name, Alle).Invoke(o is Type ? null : o, args);
        static void Click(object o, string name) => Call(o, name, null, EventArgs.Empty);
        /// <summary>
        /// Reads a field of the object's runtime type, usually a designer control, and casts it to
        /// T.
        /// </summary>
        static T Feld<T>(object o, string name) => (T)o.GetType().GetField(name, Alle).GetValue(o);
        /// <summary>
        /// Reads the only file in Export whose name contains titel; Single fails if there is none
        /// or more than one.
        /// </summary>
        string[] Export(string titel) => File.ReadAllLines(Directory.GetFiles(tmp + "Export", "*" + titel + "*").Single());

        [Fact]
        public void Logbuch_lists_the_chosen_days_and_exports_them_as_csv()
        {
            Directory.CreateDirectory(Global.PfadLog);
            // Yesterday's log file is named by its date followed by two spaces and holds one
            // tab-separated entry; the entry's own timestamp is from 2000, unlike the date in the
            // file name.
            File.WriteAllText(Global.PfadLog + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") + "  Logbuch_Programm.txt", "01.01.2000 10:00:00\tZustandsdaten: gestern\tProgramm\r\n");
            // Today's entry is written by the program's logger; choosing Gestern must leave it
            // out.
            Logbuch.LogbuchEintrag(0, "", "Zustandsdaten: heute");
            using var dlg = new Dialogs();
            using var f = new Form14_Logbuch(0, "Zustand", main);
            f.Show();
            Feld<ComboBox>(f, "frm14_cbDatumSchnell").SelectedItem = "Gestern";
            // Empty lines of the rich text box are dropped before the comparison.
            Assert.Equal(new[] { "01.01.2000 10:00:00\tZustandsdaten: gestern\tProgramm" }, Feld<RichTextBox>(f, "frm14_rtfLogbuch").Lines.Where(l => l.Length > 0));
            Click(f, "frm14_imgExportTab_Click");
            // The export writes the same entry with semicolons in place of the tabs.
            Assert.Equal(new[] { "01.01.2000 10:00:00;Zustandsdaten: gestern;Programm" }, Export("Export_Logbuch"));
        }

        [Fact]
        public void Bestandsuebersicht_counts_the_lists_and_jumps_to_a_group()
        {
            using var f = new Form16_Bestandsuebersicht(main);
            f.Show();
            var grid = Feld<DataGridView>(f, "frm16_grdBestandsliste");
            var zeilen = grid.Rows.Cast<DataGridViewRow>().ToList();
            // Returns column 1 of the first row whose column 0 is the given group name.
            string Zeile(string spalte0) => (string)zeilen.First(r => (string)r.Cells[0].Value == spalte0).Cells[1].Value;
            // Summe is the total of the groups: 1 + 1 + 2 + 2 + 2 + 2 = 10.
            Assert.Equal(new[] { "1", "1", "2", "2", "2", "2", "10" }, new[] { "BSH-Controller", "Automationen", "Geräte", "Räume", "Szenarien", "Zustände", "Summe" }.Select(Zeile));
            // the state's own icon key (field 3), not its enabled flag
            Assert.Equal("icon_condition", zeilen.First(r => (string)r.Cells[1].Value == "Zustand 1").Cells[7].Value);
            // The jump selects the Zustände row of the grid.
            Click(f, "frm16_imgZuordnungZustand_Click");
            Assert.Equal("Zustände", grid.SelectedRows[0].Cells[0].Value);
        }

        [Fact]
        public void Symboleditor_rewrites_the_icon_field_of_the_chosen_state()
        {
            using var f = new Form17_Symboleditor("Zustände", "", main);
            f.Show();
            // Row 1 is the second state, Party.
            Feld<DataGridView>(f, "frm17_grdEintraege").Rows[1].Selected = true;
            var symbole = Feld<ListView>(f, "frm17_lvSymbole");
            // Clears any preselected symbol, so only the one chosen next is applied.
            symbole.SelectedItems.Clear();
            // Item text starts with the icon key and a newline; including the newline keeps longer
            // keys with the same start from matching.
            symbole.Items.Cast<ListViewItem>().First(i => i.Text.StartsWith("icon_automation\n")).Selected = true;
            // One Yes answers the confirmation before saving.
            using (new Dialogs(DialogResult.Yes)) Click(f, "frm17_btnOK_Click");
            // Only Zustand2's fourth field changes; Zustand1 stays as the constructor wrote it.
            Assert.Equal(new[] { "Urlaub;st_1;False;icon_condition", "Party;st_2;False;icon_automation" }, new[] { "Zustand1", "Zustand2" }.Select(k => Lies("Zustände", "ZUSTAENDE", k)));
        }

        [Fact]
        public void Favoriten_added_by_right_click_are_sorted_into_the_group_file_and_the_tiles()
        {
            // Two Yes answers are needed to clear all favourite groups.
            using (new Dialogs(DialogResult.Yes, DialogResult.Yes)) Click(main, "frm1_imgFavoriten_Leeren_Click");
            // Group 1 is named Wohnen, which returns below as its Name key and in the title "1:
            // Wohnen".
            new IniFile(tmp + "Konfiguration/BOSCH_Smart_Home_Favoriten1.ini").Write("FAVORITEN", "Name", "Wohnen");
            // Presses the right mouse button on a scenario, a room and a state tile through their
            // protected OnMouseDown.
            foreach (Control kachel in new Control[] { Global.dictSzenarienKacheln["sc_1"], Global.dictRaumKacheln["hz_1"], Global.dictZustaendeKacheln["st_2"] })
                Call(kachel, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            // FavoritenZuordnung is static, so Call gets the type. After these two calls the group
            // holds hz_2 and no longer hz_1.
            Call(typeof(Form1_Main), "FavoritenZuordnung", 1, "hz_1");
            Call(typeof(Form1_Main), "FavoritenZuordnung", 0, "hz_2");

            using var f = new Form24_FavoritenSortieren("1: Wohnen", 1);
            f.Show();
            // Sets the drag source row to index 2, as if a drag had started there.
            f.GetType().GetField("iDragDropIndex", Alle).SetValue(f, 2);
            var grid = Feld<DataGridView>(f, "frm24_grdFavoriten");
            // DragEventArgs carries screen coordinates, so the point (5, 5) near the grid's
            // top-left corner is converted first.
            Point oben = grid.PointToScreen(new Point(5, 5));
            // Dropping row 2 at the top puts hz_2 first in the saved order.
            Call(f, "frm24_grdFavoriten_DragDrop", grid, new DragEventArgs(null, 0, oben.X, oben.Y, DragDropEffects.Move, DragDropEffects.Move));
            using (new Dialogs(DialogResult.Yes)) Click(f, "frm24_btnSortierungOK_Click");

            // Anzahl 3 matches the three favourites left after the assignments.
            Assert.Equal(new[] { "3", "Wohnen", "hz_2", "sc_1", "st_2" }, new[] { "Anzahl", "Name", "Favorit1", "Favorit2", "Favorit3" }.Select(k => Lies("Favoriten1", "FAVORITEN", k)));
            // The main window's favourite tiles follow the saved order.
            Assert.Equal(new[] { "hz_2", "sc_1", "st_2" }, Feld<FlowLayoutPanel>(main, "frm1_flowFavoriten_Kacheln").Controls.Cast<Form19_Favoritenkachel>().Select(k => k.FavoritID));
        }

        [Fact]
        public void Etagenplan_delete_clears_the_room_frames_of_the_floor()
        {
            Directory.CreateDirectory(Global.PfadPlaene);
            // A blank 400 × 200 floor image, named after the floor EG.
            using (var bmp = new Bitmap(400, 200)) bmp.Save(Global.PfadPlaene + "Etagenplan EG.png");
            // The plan INI lists floor EG with two rooms and one frame for hz_2: 10;10;100;50
            // followed by the name Büro.
            Ini("Pläne", "[ETAGEN]\r\nAnzahl=1\r\nEtage1=EG\r\n[RAEUME]\r\nAnzahl=2\r\nRaum1=EG;Wohnzimmer\r\nRaum2=EG;Büro\r\n[POSITIONEN_ETAGEN]\r\nhz_2=10;10;100;50;Büro\r\n");
            using var f = new Form18_Plaene(0, "", main);
            using (new Dialogs())
            {
                f.Show();
                // Row 1 is the second room, Büro; the dialogs shown while loading and selecting
                // are caught by the surrounding scope.
                Feld<DataGridView>(f, "frm18_grdEtage_Raeume").Rows[1].Selected = true;
            }
            // Holds the form's own dictionary, so Assert.Empty below passes only if deleting
            // clears this same instance.
            var rahmen = Feld<Dictionary<string, Form18_Plaene.EtagenPosition>>(f, "dictEtagenPositionen");
            Assert.Equal("Büro", rahmen["hz_2"].Name);
            using (var dlg = new Dialogs(DialogResult.Yes))
            {
                Click(f, "frm18_imgEtage_Papierkorb_Click");
                // Exactly one confirmation is shown, and it is answered Yes.
                Assert.Equal(new[] { "Sicherheitsabfrage" }, dlg.Captions);
            }
            // The key is gone from POSITIONEN_ETAGEN, so Read returns an empty string.
            Assert.Equal("", Lies("Pläne", "POSITIONEN_ETAGEN", "hz_2"));
            Assert.Empty(rahmen);
        }

        [Fact]
        public void Exports_write_the_csv_rows_of_the_lists_from_the_menu_and_the_tab_icon()
        {
            using var dlg = new Dialogs();
            Click(main, "frm1_menuExport_Raumdaten_Click");
            // Fires the Zustände tab's export icon through its protected OnClick.
            Call(Feld<PictureBox>(main, "frm1_imgZustaende_ExportTab"), "OnClick", EventArgs.Empty);
            // A header row, then one row per room; the two sensor columns stay empty for these
            // rooms.
            Assert.Equal(new[] { "RaumKennung;RaumName;IconKey;TempSensorIDs;LuftSensorIDs", "hz_1;Wohnzimmer;icon_room_living_room;;", "hz_2;Büro;icon_room_office;;" }, Export("Export_Raumdaten"));
            // Index 1 is the first data row after the header.
            Assert.StartsWith("st_1;Urlaub;icon_condition;", Export("Export_Zustandsdaten")[1]);
        }

        [Fact]
        public void Optionen_saved_are_read_back_by_the_main_window_and_the_dialog()
        {
            using var dlg = new Dialogs();
            using (var f = new Form2_Optionen(7, "", main))
            {
                f.Show();
                // Index 0 is read back below as the text SHC.
                Feld<ComboBox>(f, "frm2_chkBSH_ControllerTyp").SelectedIndex = 0;
                Feld<CheckBox>(f, "frm2_chkAusgabe_Relais").Checked = true;
                Feld<CheckBox>(f, "frm2_chkNAS_OrdnerZeit").Checked = false;
                Feld<CheckBox>(f, "frm2_chkNAS_FotoPng").Checked = false;
                Feld<TextBox>(f, "frm2_edTimer_Differenz").Text = "5";
                // 21.5 hours after midnight is 21:30.
                Feld<DateTimePicker>(f, "frm2_dateTimer_UhrzeitBis").Value = DateTime.Today.AddHours(21.5);
                Click(f, "frm2_btnOK_Click");
            }
            // Saving with OK has already updated this label of the main window.
            Assert.EndsWith("Relaiskarte ()", Feld<Label>(main, "frm1_lblFoto_Ausgabe").Text);
            using (var f = new Form2_Optionen(7, "", main))
            {
                f.Show();
                Assert.Equal("SHC", Feld<ComboBox>(f, "frm2_chkBSH_ControllerTyp").Text);
                Assert.Equal("21:30", Feld<DateTimePicker>(f, "frm2_dateTimer_UhrzeitBis").Value.ToString("HH:mm"));
            }
            // A new window reads the saved INI through IniDatei, which shows the values reached
            // the file and not only memory.
            using (var neu = new Form1_Main())
            {
                Call(neu, "IniDatei", 0, Global.PfadKonfig + "Smart_Home_Center.ini");
                // The timer difference typed as "5" reads back as decimal 5m, and the end time as
                // 21:30:00.
                Assert.Equal(new object[] { false, false, true, 5m, "21:30:00" }, new object[] { Global.bolNasOrdnerZeit, Global.bolNasFotoPNG, Global.bolNasFotoTIFF, Global.decTimerDiff, Global.timTimerUhrBis.ToString() });
            }
        }

        [Fact]
        public void Suche_marks_the_tile_and_folder_and_ini_menus_reach_the_host_stand_ins()
        {
            // Tab 1 is selected before the search panel is opened.
            Feld<TabControl>(main, "frm1_tabReiter").SelectedIndex = 1;
            Click(main, "frm1_menuBearbeiten_BshSuchenReiter_Click");
            // A lower-case fragment that matches the scenario Morgens.
            Feld<TextBox>(main, "frm1_edPanelSuchen_Suchtext").Text = "morg";
            Click(main, "frm1_imgPanelSuchen_Suchen_Click");
            // The matching tile's name label turns yellow.
            Assert.Equal(Color.Yellow, Global.dictSzenarienKacheln["sc_2"].frm7_lblSzenarienName.ForeColor);

            // Walks up from the output folder to the folder holding Embedded.sln.
            var root = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(root.FullName, "Embedded.sln"))) root = root.Parent;
            string log = tmp + "open.log", path = Environment.GetEnvironmentVariable("PATH");
            // HOST_OPEN_LOG names the file that the commands in stubs/bin write each call to, as
            // the assertion below reads it.
            Environment.SetEnvironmentVariable("HOST_OPEN_LOG", log);
            // ':' is the Unix PATH separator; stubs/bin goes first, so its commands are found
            // before any others.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(root.FullName, "stubs", "bin") + ":" + path);
            // The finally below restores PATH even if a handler throws.
            try
            {
                Click(main, "frm1_menuDatei_OrdnerLogbuch_Click");
                Click(main, "frm1_menuKonfig_IniBosch_Raeume_Click");
                // The log can be written after the handlers return, so this waits up to 50 × 100
                // ms = 5 seconds for two lines.
                for (int i = 0; i < 50 && (!File.Exists(log) || File.ReadAllLines(log).Length < 2); i++) Thread.Sleep(100);
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
            // The lines are sorted because they may arrive in either order; the log folder path
            // ends with '/'.
            Assert.Equal(new[] { "Explorer " + tmp + "Logbuch/", "notepad.exe " + tmp + "Konfiguration/BOSCH_Smart_Home_Räume.ini" }, File.ReadAllLines(log).OrderBy(l => l));
        }
    }
}
