/*
 * Calls non-public methods of one Form1_Main per test by reflection and checks the static Global
 * state and the images they produce. Each test gets its own temporary folder and a main window
 * built with Global.ProgPfad pointing at the test output folder. Tests that read or write files
 * redirect PfadKonfig, PfadAusgabe, PfadSymbol or ProgPfad to the temporary folder and put the old
 * values back in finally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Smart_Home_Center;
using Xunit;

namespace Embedded.Tests.ShcForms
{
    // The missing Form1_Main methods (Form1_Main.Methoden.cs), called on a main window built from
    // the shipped configuration in the test output folder.
    public class HauptfensterMethodenTests : IDisposable
    {
        /// <summary>
        /// Unique per instance and ending in a separator, so file names can be appended directly.
        /// </summary>
        readonly string tmp = Path.Combine(Path.GetTempPath(), "shc_forms_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        readonly Form1_Main main;

        public HauptfensterMethodenTests()
        {
            Directory.CreateDirectory(tmp);
            // Trailing separators are trimmed and one backslash is appended, so the path ends in
            // exactly one backslash whatever the output folder ended with.
            Global.ProgPfad = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "\\";
            main = new Form1_Main();
        }

        public void Dispose()
        {
            main.Dispose();
            Directory.Delete(tmp, true);
        }

        object Call(string name, params object[] args) =>
            typeof(Form1_Main).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(main, args);

        [Fact]
        public void KachelFilterToogle_switches_only_the_group_models_and_rebuilds_the_device_tiles()
        {
            // Filter entries have the form |flag model| with 1 meaning shown. SWD2 and PSM have
            // devices in the list below; SWD has none.
            Global.strKachelFilGeraet = "|1 SWD|1 SWD2|1 PSM|";
            Global.strGeraeteListe.Clear();
            // The device list is static, so it is cleared and then filled with exactly two
            // devices.
            Global.strGeraeteListe.AddRange(new[] { "SWD2;Fenster;hz_1;AVAILABLE;id-fenster;icon_window", "PSM;Steckdose;hz_2;AVAILABLE;id-psm;icon_plug" });
            var pic = new PictureBox();

            // Toggling PSM and SWD flips only entries whose model matches exactly: both go from 1
            // to 0, while SWD2 stays 1.
            Call("KachelFilterToogle", pic, new[] { "PSM", "SWD" });
            Assert.Equal("|0 SWD|1 SWD2|0 PSM|", Global.strKachelFilGeraet);
            // The group button turns red when the group is switched off, and only the window
            // device id-fenster keeps a tile.
            Assert.Equal(Color.FromArgb(255, 192, 192), pic.BackColor);
            Assert.Equal(new[] { "id-fenster" }, Global.dictGeraeteKacheln.Keys);

            // Toggling PSM alone flips it back to 1 and leaves SWD at 0; the button turns green
            // and the plug's tile returns.
            Call("KachelFilterToogle", pic, new[] { "PSM" });
            Assert.Equal("|0 SWD|1 SWD2|1 PSM|", Global.strKachelFilGeraet);
            Assert.Equal(Color.FromArgb(192, 255, 192), pic.BackColor);
            Assert.Contains("id-psm", Global.dictGeraeteKacheln.Keys);
        }

        [Fact]
        public void KonfigurationAktualisieren_loads_rooms_and_devices_and_assigns_sensors_by_priority()
        {
            // PfadKonfig is redirected only for the call and restored in finally, while the
            // results stay in Global.
            string konfig = Global.PfadKonfig;
            Global.PfadKonfig = tmp;
            File.WriteAllText(tmp + "BOSCH_Smart_Home_Räume.ini", "[RAEUME]\r\nAnzahl=2\r\nRaum1=hz_1;Wohnen;icon_room_living_room\r\nRaum2=hz_2;Buero;icon_room_office\r\n", Encoding.GetEncoding(1252));
            File.WriteAllText(tmp + "BOSCH_Smart_Home_Geräte.ini", "[GERAETE]\r\nAnzahl=4\r\n" +
                "Geraet1=TWINGUARD;Twinguard;hz_1;AVAILABLE;tg-1;icon_twinguard\r\n" +
                "Geraet2=ROOM_CLIMATE_CONTROL;-RoomClimateControl-;hz_1;AVAILABLE;rcc-1;icon_climate\r\n" +
                "Geraet3=SWD;Fenster;hz_1;AVAILABLE;swd-1;icon_window\r\n" +
                "Geraet4=TRV;Heizung;hz_2;AVAILABLE;trv-2;icon_thermostat\r\n", Encoding.GetEncoding(1252));
            // The priority lists name models in order. A room's sensor ids follow this order and
            // leave out models that are not listed.
            Global.strPrioTemperatur = "ROOM_CLIMATE_CONTROL|TRV|TWINGUARD";
            Global.strPrioLuftfeuchte = "TWINGUARD|ROOM_CLIMATE_CONTROL";
            try
            {
                Call("KonfigurationAktualisieren", 1);
            }
            finally { Global.PfadKonfig = konfig; }

            Assert.Equal(4, Global.strGeraeteListe.Count);
            Assert.Equal("Buero", Global.dictRaumdaten["hz_2"].Name);
            // In hz_1, the temperature order ROOM_CLIMATE_CONTROL then TWINGUARD gives rcc-1,
            // tg-1; the SWD is in neither list.
            Assert.Equal(new List<string> { "rcc-1", "tg-1" }, Global.dictRaumdaten["hz_1"].TempSensorIDs);
            // The humidity list puts TWINGUARD first, so the order is reversed.
            Assert.Equal(new List<string> { "tg-1", "rcc-1" }, Global.dictRaumdaten["hz_1"].LuftSensorIDs);
            Assert.Equal(new List<string> { "trv-2" }, Global.dictRaumdaten["hz_2"].TempSensorIDs);
            // The TRV is only in the temperature list, so hz_2 gets no humidity sensor.
            Assert.Empty(Global.dictRaumdaten["hz_2"].LuftSensorIDs);
        }

        [Fact]
        public void PruefungZaehler_writes_the_outputs_of_the_photo_ini_or_without_one_those_of_the_program_ini()
        {
            string konfigTmp = tmp + "Konfiguration" + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(konfigTmp);
            Directory.CreateDirectory(tmp + "Temp");
            // A white 400 by 120 image with 123456 drawn in black serves as the meter photo the
            // check reads.
            using (var foto = new Bitmap(400, 120))
            {
                using (Graphics g = Graphics.FromImage(foto))
                {
                    g.Clear(Color.White);
                    g.DrawString("123456", new Font(FontFamily.GenericSansSerif, 40), Brushes.Black, 20, 25);
                }
                foto.Save(tmp + "zaehler.png", System.Drawing.Imaging.ImageFormat.Png);
            }
            // A local SMTP helper whose port goes into the program INI, so sent mails can be
            // counted.
            using var smtp = new Helpers.SmtpStub();
            // The photo's own INI, named after zaehler.png with the dot written as a dash, asks
            // for the text file only.
            File.WriteAllText(konfigTmp + "zaehler-png.ini", "[AUSGABE]\r\nTextdatei=True\r\nTabelle=False\r\nEmail=False\r\nSound=False\r\n");
            // The program INI asks for a table and a mail instead, so the output shows which INI
            // was used.
            File.WriteAllText(konfigTmp + "Smart_Home_Center.ini", "[AUSGABE]\r\nTextdatei=False\r\nTabelle=True\r\nEmail=True\r\nSound=False\r\n[EMAIL]\r\nVersandSMTP=true\r\n" +
                "Server=127.0.0.1\r\nPort=" + smtp.Port + "\r\nSSL_TLS=false\r\nAbsender=smarthome@localhost\r\nEmpfaenger=zaehler@smarthome.localdomain\r\n");
            string prog = Global.ProgPfad, konfig = Global.PfadKonfig, ausgabe = Global.PfadAusgabe;
            (Global.ProgPfad, Global.PfadKonfig, Global.PfadAusgabe) = (tmp, konfigTmp, tmp + "Ausgabe" + Path.DirectorySeparatorChar);
            Directory.CreateDirectory(Global.PfadAusgabe);
            Global.bolNasAktiv = false;
            Control Feld(string name) => (Control)typeof(Form1_Main).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(main);
            // The region starts at 1,1 with width 398 and height 118, so it stays inside the 400
            // by 120 photo (1 + 398 = 399); six characters are to be read.
            foreach (var (feld, text) in new[] { ("frm1_edFoto_OrdnerFotos", tmp), ("frm1_edFoto_FotoAuswahl", "zaehler.png"), ("frm1_edFoto_KoordX", "1"),
                                                 ("frm1_edFoto_KoordY", "1"), ("frm1_edFoto_KoordB", "398"), ("frm1_edFoto_KoordH", "118"), ("frm1_edFoto_AnzZeichen", "6") })
                Feld(feld).Text = text;
            void Sofort()
            {
                using (new Helpers.Dialogs())
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Feld("frm1_btnFoto_PruefungSofort"), new object[] { EventArgs.Empty });
            }
            string Ausgabe()
            {
                // Exactly one output file is expected. It is deleted after reading, so the next
                // step starts with an empty folder.
                string datei = Assert.Single(Directory.GetFiles(tmp + "Ausgabe"));
                Assert.EndsWith("Zählerstand_zaehler-png.txt", datei);
                string text = File.ReadAllText(datei);
                File.Delete(datei);
                return text;
            }
            try
            {
                using (new Helpers.Dialogs())
                    Call("PruefungZaehler", 0);
                Assert.Equal("123456", Ausgabe());
                Assert.Empty(smtp.Received);

                // no photo INI: the choice of Options in the program INI; "Prüfung sofort" runs the same check
                File.Delete(konfigTmp + "zaehler-png.ini");
                Sofort();
                // Without the photo INI, the table line format and one mail carrying the reading
                // show that the program INI was used.
                Assert.Equal("Zählerstand;123456;", Ausgabe());
                // WaitFor(1) gives the one expected mail time to arrive.
                Assert.Contains("Stand\t: 123456", Assert.Single(smtp.WaitFor(1)).Body);

                // a photo that isn't in the photo folder: no reading, so no output file and no mail
                Feld("frm1_edFoto_FotoAuswahl").Text = "fehlt.png";
                Sofort();
                // There is still a single mail overall: the one from the previous step.
                Assert.Empty(Directory.GetFiles(tmp + "Ausgabe"));
                Assert.Single(smtp.Received);
            }
            finally { (Global.ProgPfad, Global.PfadKonfig, Global.PfadAusgabe) = (prog, konfig, ausgabe); }
        }

        [Fact]
        public void RotateImage_turns_right_for_positive_and_left_for_negative_angles()
        {
            using var bmp = new Bitmap(40, 20);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // The 40 by 20 image has a red left half and a blue right half.
                g.FillRectangle(Brushes.Red, 0, 0, 20, 20);
                g.FillRectangle(Brushes.Blue, 20, 0, 20, 20);
            }
            using var rechts = (Bitmap)Call("RotateImage", bmp, 90);
            using var links = (Bitmap)Call("RotateImage", bmp, -90);

            // Positive 90 turns clockwise: width and height swap to 20 by 40, the red left half
            // ends up on top and the blue half at the bottom.
            Assert.Equal(new Size(20, 40), rechts.Size);
            Assert.Equal(Color.Red.ToArgb(), rechts.GetPixel(10, 5).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), rechts.GetPixel(10, 34).ToArgb());
            // Minus 90 turns the other way, so the blue right half comes to the top.
            Assert.Equal(Color.Blue.ToArgb(), links.GetPixel(10, 5).ToArgb());
        }

        [Fact]
        public void SymboleLadenAusIni_loads_and_colours_the_mapped_symbols()
        {
            string symbol = Global.PfadSymbol;
            Global.PfadSymbol = tmp;
            using (var png = new Bitmap(8, 8))
            {
                using (Graphics g = Graphics.FromImage(png)) g.Clear(Color.White);
                png.Save(tmp + "weiss.png", System.Drawing.Imaging.ImageFormat.Png);
            }
            // Only icon_weiss is expected to load: icon_fehlt points at a file that does not
            // exist, and icon_anders is in another section.
            File.WriteAllText(tmp + "symbole.ini", "[SYMBOLE]\r\nicon_weiss=weiss.png\r\nicon_fehlt=fehlt.png\r\n[ANDERES]\r\nicon_anders=weiss.png\r\n");
            int gamma = Global.intKachelGamma;
            // Gamma is set to 0 so the colouring is fixed for the pixel check, and it is restored
            // in finally.
            Global.intKachelGamma = 0;
            try
            {
                Call("SymboleLadenAusIni", 2, tmp + "symbole.ini");   // 2 = rot
            }
            finally { Global.PfadSymbol = symbol; Global.intKachelGamma = gamma; }

            Assert.Equal(new[] { "icon_weiss" }, Global.SymbolMappingIcons.Keys);
            Assert.Equal("icon_weiss", Global.imgListIcons.Images.Keys[0]);
            // The Color values are compared as structs. Both sides are unnamed ARGB colours, so
            // equal channels are enough for equality.
            Assert.Equal(Color.FromArgb(255, 48, 48), ((Bitmap)Global.SymbolMappingIcons["icon_weiss"]).GetPixel(4, 4));
        }
    }
}
