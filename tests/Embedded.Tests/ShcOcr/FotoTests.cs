/*
 * Checks the main window's photo reading, its NAS photo import and its timed check, each in a
 * fresh temp program folder. The constructor copies the Konfiguration and Symbole folders from the
 * build output, adds empty Fotos and Temp folders, sets Global.ProgPfad and only then builds
 * Form1_Main, whose private controls Feld reaches by reflection. The import test puts the commands
 * in stubs/bin first on PATH; they write a line per call to the file named by HOST_OPEN_LOG, so
 * the test can see which folders the program opens. Dispose disposes the window and deletes the
 * folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Embedded.Tests.Helpers;
using Smart_Home_Center;
using Xunit;

namespace Embedded.Tests.ShcOcr
{
    // Photo tab (5) and NAS tab (6) of the main window, in a temporary program folder with the
    // shipped Konfiguration (Tesseract data folder) and Symbole.
    public class FotoTests : IDisposable
    {
        /// <summary>
        /// DirectorySeparatorChar keeps the trailing separator right on the platform the tests run
        /// on.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "shc_ocr_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        readonly Form1_Main main;

        public FotoTests()
        {
            foreach (string sub in new[] { "Konfiguration", "Symbole" })
            {
                Directory.CreateDirectory(dir + sub);
                // Every file is copied flat, without subfolders, under its own name.
                foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sub)))
                    File.Copy(file, Path.Combine(dir + sub, Path.GetFileName(file)));
            }
            Directory.CreateDirectory(dir + "Fotos");
            Directory.CreateDirectory(dir + "Temp");
            Global.ProgPfad = dir;
            // The window is built after ProgPfad points here; the asserts show Global.PfadFotos
            // and Global.PfadKonfig then resolve inside this folder.
            main = new Form1_Main();
        }

        public void Dispose()
        {
            main.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Public is included as well, so the same helper works for fields of either visibility.
        /// </summary>
        T Feld<T>(string name) => (T)typeof(Form1_Main).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(main);

        [Fact]
        public void Fotos_alle_erkennen_reads_the_digits_of_each_photo_turned_straight_greyed_and_stretched()
        {
            // digits drawn 5 degrees to the left, as a tilted camera sees them
            foreach (var (name, ziffern) in new[] { ("a Kamera.png", "407159"), ("b Kamera.png", "362804") })
                using (var bmp = new Bitmap(260, 90))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        // A light background with dark digits, so greyscale and contrast leave the
                        // digits clearly apart from the paper.
                        g.Clear(Color.FromArgb(200, 200, 170));
                        // The origin moves to the bitmap's centre (130,45), so the rotation turns
                        // the digits about the middle and not about the corner.
                        g.TranslateTransform(130, 45);
                        g.RotateTransform(-5);
                        g.DrawString(ziffern, new Font(FontFamily.GenericSansSerif, 26), new SolidBrush(Color.FromArgb(40, 30, 30)), -100, -22);
                    }
                    bmp.Save(dir + "Fotos" + Path.DirectorySeparatorChar + name, System.Drawing.Imaging.ImageFormat.Png);
                }
            // Turned off, so only the menu click below starts the reading.
            Feld<CheckBox>("frm1_chkFoto_AutomAktuell").Checked = false;
            // The read field covers the whole 260 by 90 bitmap, and 6 is the number of digits
            // drawn.
            foreach (var (feld, text) in new[] { ("KoordX", "0"), ("KoordY", "0"), ("KoordB", "260"), ("KoordH", "90"), ("AnzZeichen", "6") })
                Feld<TextBox>("frm1_edFoto_" + feld).Text = text;
            Feld<CheckBox>("frm1_chkFoto_Graustufen").Checked = true;
            Feld<CheckBox>("frm1_chkFoto_Kontrast").Checked = true;
            // Rotation 5 undoes the -5 used to draw the digits.
            Feld<TrackBar>("frm1_traFoto_Rotation").Value = 5;

            using (var dialogs = new Dialogs())
            {
                Feld<ToolStripMenuItem>("frm1_menuNAS_Erkennen").PerformClick();
                // No box may appear while both photos are read.
                Assert.Empty(dialogs.Captions);
            }

            // One field image per photo lands in Temp, named after the photo with '.' turned into
            // '_': "a Kamera.png" gives "OCR_FotoZählerfeld_a Kamera_png.jpg".
            Assert.Equal(new[] { "OCR_FotoZählerfeld_a Kamera_png.jpg", "OCR_FotoZählerfeld_b Kamera_png.jpg" },
                Directory.GetFiles(dir + "Temp", "OCR_FotoZählerfeld_*").Select(Path.GetFileName).OrderBy(n => n));
            string letztes = Feld<Label>("frm1_lblFoto_FotoAktuell").Text;
            // The test does not fix which photo is read last, so the expected count follows the
            // name shown in FotoAktuell.
            Assert.Equal(letztes.StartsWith("a") ? "407159" : "362804", Feld<Label>("frm1_lblFoto_Zaehlerstand").Text);
        }

        [Fact]
        public void Nas_import_moves_the_photos_since_the_last_import_of_the_chosen_types_whose_name_holds_a_filter_word()
        {
            // The NAS holds one folder per day, built from the date, for today and yesterday.
            string nas = dir + "NAS" + Path.DirectorySeparatorChar, heute = nas + DateTime.Today.ToString("yyyy/MM/dd") + "/",
                gestern = nas + DateTime.Today.AddDays(-1).ToString("yyyy/MM/dd") + "/";
            Directory.CreateDirectory(heute);
            Directory.CreateDirectory(gestern);
            // Of these, today's two Wasser JPEGs and the Strom TIFF hold a filter word and an
            // enabled type; Garten lacks a filter word, the PNG's type is turned off below, and
            // yesterday's file is left for the second import.
            foreach (string datei in new[] { heute + "cam Wasser 1.jpg", heute + "cam Wasser 5.jpg", heute + "cam Strom 2.tif", heute + "cam Garten 3.jpg",
                                             heute + "cam Wasser 4.png", gestern + "cam Wasser 0.jpg" })
                File.WriteAllText(datei, datei);
            // two shots in one second, one the day before (Mono takes the older of change and write time as creation time)
            DateTime zeit = DateTime.Today;
            // Equal write times give equal stamps, so the second Wasser photo becomes "Wasser
            // (2).jpg" and does not overwrite the first.
            foreach (string datei in new[] { "cam Wasser 1.jpg", "cam Wasser 5.jpg", "cam Strom 2.tif" })
                File.SetLastWriteTime(heute + datei, zeit);
            File.SetLastWriteTime(gestern + "cam Wasser 0.jpg", zeit.AddDays(-1));
            // Moved photos are named from this stamp plus the filter word in their name and their
            // own extension, as the expected names below show.
            string stempel = zeit.ToString("yyyy-MM-dd HH-mm-ss");
            (Global.strNasOrdner, Global.strNasStruktur, Global.bolNasOrdnerZeit, Global.strNasFilterFile) = (nas, @"yyyy\mm\dd", true, "Wasser; Strom");
            (Global.bolNasFotoJPEG, Global.bolNasFotoPNG, Global.bolNasFotoTIFF, Global.bolNasFotoMove) = (true, false, true, true);
            // The photo folder field is set to Global.PfadFotos, the folder the import must move
            // the photos into.
            Feld<TextBox>("frm1_edFoto_OrdnerFotos").Text = Global.PfadFotos;
            string path = Environment.GetEnvironmentVariable("PATH"), root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Embedded.sln"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
            Environment.SetEnvironmentVariable("PATH", Path.Combine(root, "stubs", "bin") + ":" + path);
            Environment.SetEnvironmentVariable("HOST_OPEN_LOG", dir + "host.log");
            string[] Fotos() => Directory.GetFiles(dir + "Fotos").Select(Path.GetFileName).OrderBy(n => n).ToArray();
            // Each import asks one confirmation, answered Yes.
            void Importieren()
            {
                using (var dialogs = new Dialogs(DialogResult.Yes))
                {
                    Feld<ToolStripMenuItem>("frm1_menuNAS_Importieren").PerformClick();
                    Assert.Equal(new[] { "Sicherheitsabfrage" }, dialogs.Captions);
                }
            }
            try
            {
                // no import before: today's folder only
                Importieren();
                // The moved photos: the two Wasser shots and the Strom one, renamed by stamp.
                Assert.Equal(new[] { stempel + " Strom.tif", stempel + " Wasser (2).jpg", stempel + " Wasser.jpg" }.OrderBy(n => n), Fotos());
                // Garten and the PNG were not taken, so they stay in the NAS folder; the moved
                // ones are gone from it.
                Assert.Equal(new[] { "cam Garten 3.jpg", "cam Wasser 4.png" }, Directory.GetFiles(heute).Select(Path.GetFileName).OrderBy(n => n));
                // A finished import stores today's date as LastImport, which sets where the next
                // import starts.
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), new IniFile(Global.PfadKonfig + "Smart_Home_Center.ini").Read("NAS-SERVER", "LastImport", ""));
                // last import two days ago: that day's missing folder is skipped, yesterday's is read
                new IniFile(Global.PfadKonfig + "Smart_Home_Center.ini").Write("NAS-SERVER", "LastImport", DateTime.Today.AddDays(-2).ToString("yyyy-MM-dd"));
                Importieren();
                Assert.Contains(zeit.AddDays(-1).ToString("yyyy-MM-dd HH-mm-ss") + " Wasser.jpg", Fotos());
                Assert.Empty(Directory.GetFiles(gestern));
                // NAS folder not reachable: the importer's warning, and the import can be started again
                Global.strNasOrdner = dir + "fehlt/";
                using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.OK))
                {
                    Feld<ToolStripMenuItem>("frm1_menuNAS_Importieren").PerformClick();
                    Assert.Equal(new[] { "Sicherheitsabfrage", "Fehler beim Foto-Import" }, dialogs.Captions);
                }
                Assert.True(Feld<ToolStripMenuItem>("frm1_menuNAS_Importieren").Enabled);
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); Environment.SetEnvironmentVariable("HOST_OPEN_LOG", null); }

            // each import opens the photo folder
            string[] Geoeffnet() => File.Exists(dir + "host.log") ? File.ReadAllLines(dir + "host.log") : new string[0];
            // The folder is opened by a started process, so the log is polled up to 100 times 50
            // ms for the two lines of the two successful imports.
            for (int i = 0; i < 100 && Geoeffnet().Length < 2; i++) System.Threading.Thread.Sleep(50);
            Assert.Equal(new[] { "Explorer " + Global.PfadFotos, "Explorer " + Global.PfadFotos }, Geoeffnet());
        }

        [Fact]
        public void Timed_check_runs_only_on_an_enabled_weekday_at_the_fixed_time_or_after_the_minutes()
        {
            var tick = typeof(Form1_Main).GetMethod("frm1_tmrPruefung_Tick", BindingFlags.Instance | BindingFlags.NonPublic);
            // DayOfWeek counts from Sunday as 0, so indexing the short names from "So" gives the
            // flag of today.
            FieldInfo heute = typeof(Global).GetField("bolTag" + new[] { "So", "Mo", "Di", "Mi", "Do", "Fr", "Sa" }[(int)DateTime.Now.DayOfWeek]);
            bool Geprueft(bool tagAktiv, string zyklus, TimeSpan fest, double minutenSeitLetzter)
            {
                // All weekdays are set to the opposite of tagAktiv and then only today's to
                // tagAktiv, so today's flag alone decides.
                foreach (string tag in new[] { "So", "Mo", "Di", "Mi", "Do", "Fr", "Sa" }) typeof(Global).GetField("bolTag" + tag).SetValue(null, !tagAktiv);
                heute.SetValue(null, tagAktiv);
                (Global.strTimerZyklus, Global.timTimerUhrFest, Global.intTimerMinX) = (zyklus, fest, 5);
                // The last check is back-dated by the given minutes; the tick counts as a check
                // only when it changes dtLetztePruefung.
                Global.dtLetztePruefung = DateTime.Now.AddMinutes(-minutenSeitLetzter);
                DateTime vorher = Global.dtLetztePruefung;
                using (new Dialogs())
                    tick.Invoke(main, new object[] { null, EventArgs.Empty });
                return Global.dtLetztePruefung != vorher;
            }
            // The fixed time is the present time, so "feste Uhrzeit" is due now, and two hours
            // later is not yet due.
            TimeSpan jetzt = DateTime.Now.TimeOfDay;
            try
            {
                Assert.False(Geprueft(false, "feste Uhrzeit", jetzt, 600));
                Assert.False(Geprueft(true, "feste Uhrzeit", jetzt.Add(TimeSpan.FromHours(2)), 600));
                Assert.True(Geprueft(true, "feste Uhrzeit", jetzt, 600));
                // the cycle names as the options write them (Form2_Optionen)
                Assert.False(Geprueft(true, "alle x Minuten", jetzt, 2));
                Assert.True(Geprueft(true, "alle x Minuten", jetzt, 6));
            }
            finally { main.frm1_tmrPruefung.Stop(); }
        }
    }
}
