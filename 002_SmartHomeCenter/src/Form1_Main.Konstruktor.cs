/*
 * Builds the main window's starting state from INI files before it is shown: folder paths, tile
 * and colour settings, controller connection values, room and device counts, NAS import options,
 * polling and OCR settings. The shared iniFile field is reopened several times, and each read goes
 * to the file opened last: main settings, then rooms, then devices, then main settings again, and
 * finally the term mapping. Most values are stored in static fields of Global, where other parts
 * of the form read them. Symbol images are recoloured and cached once, tooltips are attached,
 * debug mode may be triggered, a start entry is logged, and the saved window bounds are applied
 * last.
 */
using System.Diagnostics;
using Tesseract;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq.Expressions;
using System.IO;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using CoderEncoder;
using Microsoft.Win32;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using StackType = Tesseract.StackType;
using static CoderEncoder.Encoder;

namespace Smart_Home_Center
{
    public partial class Form1_Main : Form
    {
        /// <summary>
        /// Starts at -1, which lies outside any zero-based index.
        /// </summary>
        int iBshSucheIndex = -1;
        /// <summary>
        /// Both rectangles begin as Rectangle.Empty, with zero position and zero size, until code
        /// assigns a real area.
        /// </summary>
        Rectangle rectZaehlerfeld = Rectangle.Empty;
        Rectangle selectionRect = Rectangle.Empty;

        /// <summary>
        /// Appended to the start-up log entry that is written at the end of the constructor.
        /// </summary>
        public string ProgVersion = "1.00.2712 BETA";

        /// <summary>
        /// These values are read once when the form is created, so later changes in the environment
        /// do not show up here.
        /// </summary>
        string paraUser = Environment.UserName;
        string paraComp = Environment.MachineName;
        string paraDomain = Environment.UserDomainName;
        /// <summary>
        /// These are only defaults. The TESSERACT section of the main INI file can override both
        /// during construction.
        /// </summary>
        string paraTesseractLink = "https://github.com/UB-Mannheim/tesseract/wiki";
        string paraTesseractOrdner = @"C:\Program Files\Tesseract-OCR\tessdata";


        /// <summary>
        /// The order of steps matters. InitializeComponent must create the controls before any are
        /// touched, iniFile must point at the right file before each group of reads, and the window
        /// bounds are set only after all settings are loaded.
        /// </summary>
        public Form1_Main()
        {
            InitializeComponent();
            // The form is published right after its controls exist, so code reached from later
            // steps in this constructor, such as the debug menu handler, can already find it
            // through Global.
            Global.MainForm = this;

            // Mouse and paint handlers for the current photo are wired up here in code, before any
            // image is loaded into the picture box.
            frm1_picFoto_FotoAktuell.MouseDown += new MouseEventHandler(frm1_picFoto_FotoAktuell_MouseDown);
            frm1_picFoto_FotoAktuell.MouseMove += new MouseEventHandler(frm1_picFoto_FotoAktuell_MouseMove);
            frm1_picFoto_FotoAktuell.MouseUp += new MouseEventHandler(frm1_picFoto_FotoAktuell_MouseUp);
            frm1_picFoto_FotoAktuell.Paint += new PaintEventHandler(frm1_picFoto_FotoAktuell_Paint);

            string strFormGroesse;
            string strPfad;

            // This path is built by plain concatenation, so Global.ProgPfad must end with a
            // directory separator. Otherwise the folder name and the file name run together.
            strPfad = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";
            iniFile = new IniFile(strPfad);
            // The INI defaults use backslashes, and every backslash is replaced with the platform
            // separator. On Windows the string stays the same.
            Global.PfadAusgabe = iniFile.Read("ORDNER", "Ausgabe", Global.ProgPfad + "Ausgabe\\").Replace('\\', Path.DirectorySeparatorChar);
            Global.PfadFotos = iniFile.Read("ORDNER", "Fotos", Global.ProgPfad + "Fotos\\").Replace('\\', Path.DirectorySeparatorChar);
            Global.PfadKonfig = (Global.ProgPfad + "Konfiguration\\").Replace('\\', Path.DirectorySeparatorChar);
            Global.PfadSymbol = (Global.ProgPfad + "Symbole\\").Replace('\\', Path.DirectorySeparatorChar);
            Global.PfadLog = (Global.ProgPfad + "Logbuch\\").Replace('\\', Path.DirectorySeparatorChar);
            Global.PfadPlaene = (Global.ProgPfad + "Pläne\\").Replace('\\', Path.DirectorySeparatorChar);
            Global.PfadSound = (Global.ProgPfad + "Sound\\").Replace('\\', Path.DirectorySeparatorChar);
            Global.PfadExport = (Global.ProgPfad + "Export\\").Replace('\\', Path.DirectorySeparatorChar);

            // bool.Parse accepts only "true" or "false", ignoring case and surrounding whitespace,
            // and throws FormatException on any other text. A mistyped INI value therefore stops
            // construction here. The int.Parse calls below throw the same way on non-numeric text.
            Global.ProgDebug = bool.Parse(iniFile.Read("ALLGEMEIN", "Debug", "false"));
            // This colour index is used by SymboleLadenAusIni and by every SymboleDirektFaerben
            // call below, so it must be read before them.
            Global.intSymbFarbe = int.Parse(iniFile.Read("KOMPONENTEN", "SymbolFarbe", "4"));

            // Modell-Name aufbereiten -----------------------------
            strPfad = System.IO.Path.Combine(Global.ProgPfad, "Konfiguration", "BOSCH_Smart_Home_ModellMapping.ini");
            // Path.Combine is used here, so no trailing separator is needed. The loaded model
            // mapping is kept in a static field.
            BOSCH.DeviceMappings = BOSCH.LoadModellMappingIni(strPfad);

            // Komponenten Datei ----------------------
            Global.intSplitPos = int.Parse(iniFile.Read("KOMPONENTEN", "SplitterPosition", "570"));
            Global.intKachelMargin = int.Parse(iniFile.Read("KOMPONENTEN", "KachelAbstand", "8"));
            Global.intKachelGamma = int.Parse(iniFile.Read("KOMPONENTEN", "KachelHelligkeit", "25"));
            Global.bolKachelShadow = bool.Parse(iniFile.Read("KOMPONENTEN", "KachelSchatten", "true"));
            Global.bolKachelAvailable = bool.Parse(iniFile.Read("KOMPONENTEN", "KachelAvailable", "false"));

            // Colours are stored as strings such as "SteelBlue" and are not converted to Color
            // values here.
            Global.strColSymbHG = iniFile.Read("KOMPONENTEN", "SymbolBack", "Transparent");
            Global.strColKachelHG = iniFile.Read("KOMPONENTEN", "KachelBack", "SteelBlue");
            Global.strColKachelVG = iniFile.Read("KOMPONENTEN", "KachelFont", "White");

            Global.intRowHoehe = int.Parse(iniFile.Read("KOMPONENTEN", "ZeilenHoehe", "60"));
            Global.strColDefault = iniFile.Read("KOMPONENTEN", "FarbeDefault", "DarkGrey");
            Global.strColModell = iniFile.Read("KOMPONENTEN", "FarbeModell", "Olive");
            Global.strColName = iniFile.Read("KOMPONENTEN", "FarbeName", "Purple");
            Global.strColRaum = iniFile.Read("KOMPONENTEN", "FarbeRaum", "Blue");
            Global.strColZustand = iniFile.Read("KOMPONENTEN", "FarbeZustand", "Black");
            Global.strColStatus = iniFile.Read("KOMPONENTEN", "FarbeStatus", "Silver");
            Global.strColDeviceID = iniFile.Read("KOMPONENTEN", "FarbeDeviceID", "Silver");
            // Each entry is a pipe-separated list of device type names. The defaults combine
            // several types in one string.
            Global.strPrioTemperatur = iniFile.Read("KOMPONENTEN", "PrioTemperatur", "ROOM_CLIMATE_CONTROL|BWTH|RTH_230V|TRV|TWINGUARD");
            Global.strPrioLuftfeuchte = iniFile.Read("KOMPONENTEN", "PrioLuftfeuchte", "TWINGUARD|ROOM_CLIMATE_CONTROL|RTH_230V");

            strPfad = System.IO.Path.Combine(Global.ProgPfad, "Konfiguration", "BOSCH_Smart_Home_SymbolMapping.ini");
            // This call depends on intSymbFarbe having been read above and on the symbol mapping
            // file named in the line before.
            SymboleLadenAusIni(Global.intSymbFarbe, strPfad);

            // The list is cleared first, so the eleven icons added below get indices 0 to 10 in
            // the order of the following lines: the socket icon first, the question mark last.
            frm1_imgFilterGeraete.Images.Clear();
            // Each icon is recoloured toward white at a brightness of 100 plus the tile gamma;
            // with the default gamma of 25 that is 125. Image.FromFile throws when a file is
            // missing, so a missing icon stops construction instead of being skipped.
            if (Image.FromFile(System.IO.Path.Combine(Global.PfadSymbol, "Icon_Steckdose.png")) is Image imgsteckdose)
                frm1_imgFilterGeraete.Images.Add(Grafiken.GrafikKonvertFarbe(imgsteckdose, Color.FromArgb(255, 255, 255), 100 + Global.intKachelGamma));
            if (Image.FromFile(System.IO.Path.Combine(Global.PfadSymbol, "Icon_Fenster_offen.png")) is Image imgFensterStatus)
                frm1_imgFilterGeraete.Images.Add(Grafiken.GrafikKonvertFarbe(imgFensterStatus, Color.FromArgb(255, 255, 255), 100 + Global.intKachelGamma));
            if (Image.FromFile(System.IO.Path.Combine(Global.PfadSymbol, "Icon_Jalousie.png")) is Image imgJalousieStatus)
                frm1_imgFilterGeraete.Images.Add(Grafiken.GrafikKonvertFarbe(imgJalousieStatus, Color.FromArgb(255, 255, 255), 100 + Global.intKachelGamma));
            if (Image.FromFile(System.IO.Path.Combine(Global.PfadSymbol, "Icon_Thermostat.png")) is Image imgThermostat)
                frm1_imgFilterGeraete.Images.Add(Grafiken.GrafikKonvertFarbe(imgThermostat, Color.FromArgb(255, 255, 255), 100 + Global.intKachelGamma));
            if (Image.FromFile(System.IO.Path.Combine(Global.PfadSymbol, "Icon_Luftgüte.png")) is Image imgLuftguete)
                frm1_imgFilterGeraete.Images.Add(Grafiken.GrafikKonvertFarbe(imgLuftguete, Color.FromArgb(255, 255, 255), 100 + Global.intKachelGamma));
            if (Image.FromFile(System.IO.Path.Combine(Global.PfadSymbol, "Icon_Relais.png")) is Image imgRelais)
                frm1_imgFilterGeraete.Images.Add(Grafiken.GrafikKonvertFarbe(imgRelais, Color.FromArgb(255, 255, 255), 100 + Global.intKachelGamma));
            if (Image.FromFile(System.IO.Path.Combine(Global.PfadSymbol, "Icon_Bewegungsmelder.png")) is Image imgBewegungsmelder)
                frm1_imgFilterGeraete.Images.Add(Grafiken.GrafikKonvertFarbe(imgBewegungsmelder, Color.FromArgb(255, 255, 255), 100 + Global.intKachelGamma));
            if (Image.FromFile(System.IO.Path.Combine(Global.PfadSymbol, "Icon_Leuchtmittel.png")) is Image imgLampe)
                frm1_imgFilterGeraete.Images.Add(Grafiken.GrafikKonvertFarbe(imgLampe, Color.FromArgb(255, 255, 255), 100 + Global.intKachelGamma));
            if (Image.FromFile(System.IO.Path.Combine(Global.PfadSymbol, "Icon_Schalter_Licht.png")) is Image imgSchalter)
                frm1_imgFilterGeraete.Images.Add(Grafiken.GrafikKonvertFarbe(imgSchalter, Color.FromArgb(255, 255, 255), 100 + Global.intKachelGamma));
            if (Image.FromFile(System.IO.Path.Combine(Global.PfadSymbol, "Icon_Kamera_3D.png")) is Image imgKamera)
                frm1_imgFilterGeraete.Images.Add(Grafiken.GrafikKonvertFarbe(imgKamera, Color.FromArgb(255, 255, 255), 100 + Global.intKachelGamma));
            if (Image.FromFile(System.IO.Path.Combine(Global.PfadSymbol, "Icon_Fragezeichen.png")) is Image imgFrage)
                frm1_imgFilterGeraete.Images.Add(Grafiken.GrafikKonvertFarbe(imgFrage, Color.FromArgb(255, 255, 255), 100 + Global.intKachelGamma));

            // Status icons are looked up by key in the designer's status image list, recoloured
            // once with the symbol colour, and cached in Global.
            Global.imgFensterZu = SymboleDirektFaerben(Global.intSymbFarbe, frm1_imgListStatus.Images["Icon_Fenster_zu.png"]);
            Global.imgFensterOffen = SymboleDirektFaerben(Global.intSymbFarbe, frm1_imgListStatus.Images["Icon_Fenster_offen.png"]);
            Global.imgTuerZu = SymboleDirektFaerben(Global.intSymbFarbe, frm1_imgListStatus.Images["Icon_Tuer_zu.png"]);
            Global.imgTuerOffen = SymboleDirektFaerben(Global.intSymbFarbe, frm1_imgListStatus.Images["Icon_Tuer_offen.png"]);
            Global.imgRollladenZu = SymboleDirektFaerben(Global.intSymbFarbe, frm1_imgListStatus.Images["Icon_Jalousie_zu.png"]);
            Global.imgRollladenHalb = SymboleDirektFaerben(Global.intSymbFarbe, frm1_imgListStatus.Images["Icon_Jalousie.png"]);
            Global.imgRollladenOffen = SymboleDirektFaerben(Global.intSymbFarbe, frm1_imgListStatus.Images["Icon_Jalousie_offen.png"]);
            Global.imgGlasTuerZu = SymboleDirektFaerben(Global.intSymbFarbe, frm1_imgListStatus.Images["Icon_Glastuer_zu.png"]);
            Global.imgGlasTuerOffen = SymboleDirektFaerben(Global.intSymbFarbe, frm1_imgListStatus.Images["Icon_Glastuer_offen.png"]);
            Global.imgDachFensterZu = SymboleDirektFaerben(Global.intSymbFarbe, frm1_imgListStatus.Images["Icon_Dachfenster_zu.png"]);
            Global.imgDachFensterOffen = SymboleDirektFaerben(Global.intSymbFarbe, frm1_imgListStatus.Images["Icon_Dachfenster_offen.png"]);

            // FORM --------------------------------
            int intStartX, intStartY, intWidth, intHeight;
            // Saved window bounds. The defaults are 10, 10, 1300 and 910.
            intStartX = int.Parse(iniFile.Read("ALLGEMEIN", "StartX", "10"));
            intStartY = int.Parse(iniFile.Read("ALLGEMEIN", "StartY", "10"));
            intWidth = int.Parse(iniFile.Read("ALLGEMEIN", "Breite", "1300"));
            intHeight = int.Parse(iniFile.Read("ALLGEMEIN", "Hoehe", "910"));
            // Position is clamped to at least 1 and size to at least 1500 by 1100. Because these
            // minimums exceed the defaults, missing Breite and Hoehe entries give 1500 by 1100,
            // and a saved width of 1200 also becomes 1500. The values are applied only at the end
            // of the constructor.
            if (intStartX < 1) { intStartX = 1; }
            if (intStartY < 1) { intStartY = 1; }
            if (intWidth < 1500) { intWidth = 1500; }
            if (intHeight < 1100) { intHeight = 1100; }

            Global.bolLogProg = bool.Parse(iniFile.Read("ALLGEMEIN", "LogbuchProg", "true"));
            Global.bolLogPruef = bool.Parse(iniFile.Read("ALLGEMEIN", "LogbuchPruef", "true"));

            // The search panel is placed and hidden at start. Its search image's Tag holds the
            // boolean false.
            frm1_panPanelSuchen.Left = 10;
            frm1_panPanelSuchen.Top = 170;
            frm1_panPanelSuchen.Width = 480;
            frm1_panPanelSuchen.Visible = false;
            frm1_imgPanelSuchen_Suchen.Tag = false;

            // Long polling starts switched off, both in the menu item's Tag ("0") and in the
            // global flag.
            frm1_menuKonfig_BshLongPolling.Tag = "0";
            Global.bolBshPolling = false;

            // BOSCH
            Global.bolBshAktiv = bool.Parse(iniFile.Read("BOSCH", "Aktivierung", "false"));
            Global.strBshCertPem = iniFile.Read("BOSCH", "ZertifikatClientPem", "client-cert.pem").Trim();
            Global.strBshCertPfx = iniFile.Read("BOSCH", "ZertifikatClientPfx", "client-cert+key.pfx").Trim();
            Global.strBshAPI = iniFile.Read("BOSCH", "RestApiVersion", "3.20").Trim();
            Global.strBshTyp = iniFile.Read("BOSCH", "ControllerTyp", "unbekannt");
            Global.strBshIP = iniFile.Read("BOSCH", "ControllerIP", "192.168.0.1");
            // An empty or absent password entry skips decoding, so Global.strBshPassCert keeps the
            // value it had before.
            string strHash = iniFile.Read("BOSCH", "ZertifikatPasswort", "").Trim();
            if (strHash.Length > 0)
            {
                Global.strBshPassCert = CoderEncoder.Encoder.Decodierung(0, strHash, "<CERT_PASSW_KEY>");
            }

            // Räume INI laden
            strPfad = Global.ProgPfad + "Konfiguration\\BOSCH_Smart_Home_Räume.ini";
            // From here on, iniFile reads the rooms file, not the main settings file.
            iniFile = new IniFile(strPfad);
            // The room count sets both the menu caption and whether the entry is enabled; with 0
            // rooms the caption reads "(0)" and the entry is disabled. The & marks the mnemonic
            // letter in the caption.
            int intRaumAnz = int.Parse(iniFile.Read("RAEUME", "Anzahl", "0"));
            frm1_menuBosch_RaumListe.Text = $"Liste Rä&ume ({intRaumAnz})...";
            frm1_menuBosch_RaumListe.Enabled = intRaumAnz > 0;
            frm1_menuBosch_RaeumeEinlesen.Tag = "alle"; // gesamt

            // Geräte INI laden
            strPfad = Global.ProgPfad + "Konfiguration\\BOSCH_Smart_Home_Geräte.ini";
            // iniFile now points at the device file. Later reads go to this file until it is
            // reopened.
            iniFile = new IniFile(strPfad);
            // The total device count and the window/door and shutter counts each go into their own
            // menu caption. Each entry is enabled only when its count is above zero.
            int intGeraetAnz = int.Parse(iniFile.Read("GERAETE", "Anzahl", "0"));
            int intFensterTuerAnz;
            int intRollladenAnz;
            frm1_menuBosch_GeraeteEinlesen.Tag = "alle"; // gesamt
            frm1_menuBosch_GeraeteListe.Text = $"&Liste Geräte ({intGeraetAnz})...";
            frm1_menuBosch_GeraeteListe.Enabled = intGeraetAnz > 0;
            intFensterTuerAnz = int.Parse(iniFile.Read("GERAETE", "AnzahlFensterTueren", "0"));
            frm1_menuBosch_FensterTuerenListe.Text = $"Liste &Fenster/Türen ({intFensterTuerAnz})...";
            frm1_menuBosch_FensterTuerenListe.Enabled = intFensterTuerAnz > 0;
            intRollladenAnz = int.Parse(iniFile.Read("GERAETE", "AnzahlRollladen", "0"));
            frm1_menuBosch_RollladenListe.Text = $"Liste &Rollläden ({intRollladenAnz})...";
            frm1_menuBosch_RollladenListe.Enabled = intRollladenAnz > 0;

            // Szenarien - Bereich
            frm1_lblSzenarien_InfoClick.Tag = "";

            // Automationen - Bereich
            frm1_lblAutomation_InfoClick.Tag = "";

            // Zustände - Bereich
            frm1_lblZustand_InfoClick.Tag = "";

            // Favoriten - Bereich
            Global.intFavoritAkt = int.Parse(new IniFile(Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini").Read("FAVORITEN", "Aktuell", "1"));
            // Valid favourite groups are 1 to 5, so a saved 0, 6 or negative value falls back to
            // group 1.
            if (Global.intFavoritAkt < 1 || Global.intFavoritAkt > 5) { Global.intFavoritAkt = 1; }
            frm1_lblFavoriten_Ansicht1.Tag = "0";

            // NAS
            strPfad = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";
            // The main settings file is reopened, and the NAS, polling and Tesseract sections
            // below read from it.
            iniFile = new IniFile(strPfad);
            Global.bolNasAktiv = bool.Parse(iniFile.Read("NAS-SERVER", "Aktivierung", "false"));
            Global.strNasOrdner = iniFile.Read("NAS-SERVER", "Ordner", @"Q:\Kameras\");
            Global.bolNasOrdnerZeit = bool.Parse(iniFile.Read("NAS-SERVER", "OrdnerZeit", "true"));
            Global.strNasStruktur = iniFile.Read("NAS-SERVER", "OrdnerStruktur", @"yyyy\mm\dd");
            Global.bolNasFotoJPEG = bool.Parse(iniFile.Read("NAS-SERVER", "FotoJPEG", "true"));
            Global.bolNasFotoPNG = bool.Parse(iniFile.Read("NAS-SERVER", "FotoPNG", "true"));
            Global.bolNasFotoTIFF = bool.Parse(iniFile.Read("NAS-SERVER", "FotoTIFF", "true"));
            Global.bolNasFotoMove = bool.Parse(iniFile.Read("NAS-SERVER", "FotoMove", "true"));
            Global.strNasFilterFile = iniFile.Read("NAS-SERVER", "FilterDateiname", "Kamera-Wasser-E1Zoom; Kamera-Wasser-Garten");
            // The default is today's date as yyyy-MM-dd, so with no entry the label shows today.
            // The label text is the culture's day name, a comma, " den ", and the date as
            // dd-MM-yyyy. A value that DateTime.Parse cannot read throws.
            string strDatLetzterimport = iniFile.Read("NAS-SERVER", "LastImport", DateTime.Now.ToString("yyyy-MM-dd"));
            frm1_lblNAS_LetzterImport.Text = DateTime.Parse(strDatLetzterimport).ToString("dddd,") + " den " + (DateTime.Parse(strDatLetzterimport)).ToString("dd-MM-yyyy");
            // These labels show the photo and configuration folders resolved at the start of the
            // constructor.
            frm1_edNAS_OrdnerFotos.Text = Global.PfadFotos;
            frm1_lblNAS_OrdnerKonfig.Text = Global.PfadKonfig;

            // Polling
            int intPollingStart = int.Parse(iniFile.Read("POLLING", "StartTimer", "3000"));
            // Values under 1000 ms fall back to 3000, not 1000: a saved 500 becomes 3000, while
            // 1000 is kept. Only the interval is set here; the timer is not started.
            if (intPollingStart < 1000) { intPollingStart = 3000; }
            frm1_tmrPolling.Interval = intPollingStart;

            // TESSERRACT
            paraTesseractOrdner = iniFile.Read("TESSERACT", "Ordner", paraTesseractOrdner);
            paraTesseractLink = iniFile.Read("TESSERACT", "Link", paraTesseractLink);

            // ToolTips
            ToolTip ttBSH = new ToolTip();
            // ------------------------------------------------------
            // ToolTips BOSCH_SmartHome
            // ------------------------------------------------------
            ttBSH.SetToolTip(frm1_imgBSH_Optionen, "Konfiguration für Bosch Smart Home öffnen");
            ttBSH.SetToolTip(frm1_imgBSH_Version, "Informationen vom BSH-Controller abrufen");
            ttBSH.SetToolTip(frm1_imgBSH_Zertifikat, "Zertifikat für BSH-Client anzeigen");
            ttBSH.SetToolTip(frm1_imgBSH_Ping, "BSH Controller Ping absetzen");
            ttBSH.SetToolTip(frm1_imgBSH_RaumListe, "BSH Raumliste aufrufen ");
            ttBSH.SetToolTip(frm1_imgBSH_RaumPlaene, "BSH Raumpläne öffnen ");
            ttBSH.SetToolTip(frm1_imgBSH_GeraeteListe, "BSH Geräteliste aufrufen ");
            ttBSH.SetToolTip(frm1_imgBSH_FensterTuerenListe, "BSH Fenster- /Türenliste aufrufen ");
            ttBSH.SetToolTip(frm1_imgBSH_RollladenListe, "BSH Rollladenliste aufrufen ");
            ttBSH.SetToolTip(frm1_imgBSH_FilterAlle, "BSH Auswahl: Alle Geräte anzeigen");
            ttBSH.SetToolTip(frm1_imgBSH_FilterKeiner, "BSH Auswahl: Keine Geräte anzeigen");
            ttBSH.SetToolTip(frm1_imgBSH_FilterZwischenstecker, "BSH Auswahl: Zwischenstecker zeigen/verbergen");
            ttBSH.SetToolTip(frm1_imgBSH_FilterFensterTueren, "BSH Auswahl: Fenster / Türen zeigen/verbergen");
            ttBSH.SetToolTip(frm1_imgBSH_FilterRollladen, "BSH Auswahl: Rollläden zeigen/verbergen");
            ttBSH.SetToolTip(frm1_imgBSH_FilterThermostat, "BSH Auswahl: Thermostate zeigen/verbergen");
            ttBSH.SetToolTip(frm1_imgBSH_FilterTwinguard, "BSH Auswahl: Luftmessung zeigen/verbergen");
            ttBSH.SetToolTip(frm1_imgBSH_FilterRelais, "BSH Auswahl: Relais zeigen/verbergen");
            ttBSH.SetToolTip(frm1_imgBSH_FilterBewegungsmelder, "BSH Auswahl: Bewegungsmelder zeigen/verbergen");
            ttBSH.SetToolTip(frm1_imgBSH_FilterLampen, "BSH Auswahl: Lampen zeigen/verbergen");
            ttBSH.SetToolTip(frm1_imgBSH_FilterSchalter, "BSH Auswahl: Schalter zeigen/verbergen");
            ttBSH.SetToolTip(frm1_imgBSH_FilterKamera, "BSH Auswahl: Kameras zeigen/verbergen");
            ttBSH.SetToolTip(frm1_imgBSH_FilterAlleRaeume, "FilterAlle Räume anzeigen");
            ttBSH.SetToolTip(frm1_imgBSH_AktualisierenRaeume, "Kacheln Räume aktualisieren");
            ttBSH.SetToolTip(frm1_imgBSH_ExportTab, "Raumdaten exportieren (CSV)");
            ttBSH.SetToolTip(frm1_imgBSH_ExportTXT, "Raumdaten exportieren (TXT)");
            ttBSH.SetToolTip(frm1_imgBSH_AktualisierenGeraete, "Kacheln Geräte aktualisieren");
            ttBSH.SetToolTip(frm1_imgBSH_RaumSymbolEditor, "Maske Symboleditor für Räume aufrufen");
            ttBSH.SetToolTip(frm1_imgBSH_GeraetSymbolEditor, "Maske Symboleditor für Geräte aufrufen");
            ttBSH.SetToolTip(frm1_imgBSH_FavoritenInfo, "Info für Favoritenverwaltung von Kacheln");

            // ------------------------------------------------------
            // ToolTips SZENARIEN
            // ------------------------------------------------------
            ttBSH.SetToolTip(frm1_imgSzenarien_Optionen, "Konfiguration für Bosch Smart Home öffnen");
            ttBSH.SetToolTip(frm1_imgSzenarien_Version, "Informationen vom BSH-Controller abrufen");
            ttBSH.SetToolTip(frm1_imgSzenarien_Zertifikat, "Zertifikat für BSH-Client anzeigen");
            ttBSH.SetToolTip(frm1_imgSzenarien_Ping, "BSH Controller Ping absetzen");
            ttBSH.SetToolTip(frm1_imgSzenarien_Aktualisieren, "Kacheln Szenarien aktualisieren");
            ttBSH.SetToolTip(frm1_imgSzenarien_InfoEinzeln, "Daten des aktuellen Szenario anzeigen");
            ttBSH.SetToolTip(frm1_imgSzenarien_ExportTab, "Szenariendaten exportieren (CSV)");
            ttBSH.SetToolTip(frm1_imgSzenarien_ExportTXT, "Szenariendaten exportieren (TXT)");
            ttBSH.SetToolTip(frm1_imgSzenarien_SymbolEditor, "Maske Symboleditor für Szenarien aufrufen");
            ttBSH.SetToolTip(frm1_imgSzenarien_FavoritenInfo, "Info für Favoritenverwaltung von Kacheln");

            // ------------------------------------------------------
            // ToolTips AUTOMATIONEN
            // ------------------------------------------------------
            ttBSH.SetToolTip(frm1_imgAutomationen_Optionen, "Konfiguration für Bosch Smart Home öffnen");
            ttBSH.SetToolTip(frm1_imgAutomationen_Version, "Informationen vom BSH-Controller abrufen");
            ttBSH.SetToolTip(frm1_imgAutomationen_Zertifikat, "Zertifikat für BSH-Client anzeigen");
            ttBSH.SetToolTip(frm1_imgAutomationen_Ping, "BSH Controller Ping absetzen");
            ttBSH.SetToolTip(frm1_imgAutomationen_Aktualisieren, "Kacheln Automationen aktualisieren");
            ttBSH.SetToolTip(frm1_imgAutomationen_InfoEinzeln, "Daten der aktuellen Automation anzeigen");
            ttBSH.SetToolTip(frm1_imgAutomationen_ExportTab, "Automationsdaten exportieren (CSV)");
            ttBSH.SetToolTip(frm1_imgAutomationen_ExportTXT, "Automationsdaten exportieren (TXT)");
            ttBSH.SetToolTip(frm1_imgAutomationen_SymbolEditor, "Maske Symboleditor für Automationen aufrufen");
            ttBSH.SetToolTip(frm1_imgAutomationen_FavoritenInfo, "Info für Favoritenverwaltung von Kacheln");

            // ------------------------------------------------------
            // ToolTips ZUSTÄNDE
            // ------------------------------------------------------
            ttBSH.SetToolTip(frm1_imgZustaende_Optionen, "Konfiguration für Bosch Smart Home öffnen");
            ttBSH.SetToolTip(frm1_imgZustaende_Version, "Informationen vom BSH-Controller abrufen");
            ttBSH.SetToolTip(frm1_imgZustaende_Zertifikat, "Zertifikat für BSH-Client anzeigen");
            ttBSH.SetToolTip(frm1_imgZustaende_Ping, "BSH Controller Ping absetzen");
            ttBSH.SetToolTip(frm1_imgZustaende_Aktualisieren, "Kacheln Zustände aktualisieren");
            ttBSH.SetToolTip(frm1_imgZustaende_InfoEinzeln, "Daten vom aktuellen Zustand anzeigen");
            ttBSH.SetToolTip(frm1_imgZustaende_ExportTab, "Zustandsdaten exportieren (CSV)");
            ttBSH.SetToolTip(frm1_imgZustaende_ExportTXT, "Zustandsdaten exportieren (TXT)");
            ttBSH.SetToolTip(frm1_imgZustaende_SymbolEditor, "Maske Symboleditor für Zustände aufrufen");
            ttBSH.SetToolTip(frm1_imgZustaende_FavoritenInfo, "Info für Favoritenverwaltung von Kacheln");

            // ------------------------------------------------------
            // ToolTips FAVORITEN
            // ------------------------------------------------------
            ttBSH.SetToolTip(frm1_imgFavoriten_Optionen, "Konfiguration für Bosch Smart Home öffnen");
            ttBSH.SetToolTip(frm1_imgFavoriten_Version, "Informationen vom BSH-Controller abrufen");
            ttBSH.SetToolTip(frm1_imgFavoriten_Zertifikat, "Zertifikat für BSH-Client anzeigen");
            ttBSH.SetToolTip(frm1_imgFavoriten_Ping, "BSH Controller Ping absetzen");
            ttBSH.SetToolTip(frm1_imgFavoriten_Laden, "Favoritengruppen (1...5) aktualisieren");
            ttBSH.SetToolTip(frm1_imgFavoriten_Umbenennen, "Aktuelle Favoriten umbenennen");
            ttBSH.SetToolTip(frm1_imgFavoriten_Leeren, "Aktuelle Favoriten leeren");
            ttBSH.SetToolTip(frm1_imgFavoriten_Sortieren, "Aktuelle Favoriten sortieren");
            ttBSH.SetToolTip(frm1_imgFavoriten_Laden, "Aktualisiert die Favoriten-Auswahl 1-5");
            ttBSH.SetToolTip(frm1_imgFavoriten_Aktualisieren, "Kacheln Favoriten aktualisieren");
            ttBSH.SetToolTip(frm1_imgFavoriten_InfoEinzeln, "Daten vom aktuellen Favorit anzeigen");
            ttBSH.SetToolTip(frm1_imgFavoriten_ExportTab, "Kacheldaten exportieren (CSV)");
            ttBSH.SetToolTip(frm1_imgFavoriten_ExportTXT, "Kacheldaten exportieren (TXT)");
            ttBSH.SetToolTip(frm1_imgFavoriten_SymbolEditor, "Maske Symboleditor für Kacheln aufrufen");

            // ------------------------------------------------------
            // ToolTips ZÄHLERSUCHLAUF
            // ------------------------------------------------------
            ttBSH.SetToolTip(frm1_imgFoto_FotoAuswahl, "Foto für Erkennung auswählen");
            ttBSH.SetToolTip(frm1_imgFoto_OrdnerAuswahl, "Ordner Fotos auswählen");
            ttBSH.SetToolTip(frm1_imgFoto_OrdnerTemp, "Ordner Temp öffnen");
            ttBSH.SetToolTip(frm1_picFoto_FotoAktuell, "Zum öffnen anklicken");
            ttBSH.SetToolTip(frm1_picFoto_Ausschnitt, "Zum öffnen anklicken");
            ttBSH.SetToolTip(frm1_picFoto_Ziffernfeld, "Zum öffnen anklicken");
            ttBSH.SetToolTip(frm1_imgFoto_ZaehlerCopyZW, "Zählerstand in Zwischenablage kopieren");
            ttBSH.SetToolTip(frm1_imgFoto_ZaehlerTextdatei, "Zählerstand in Textdatei schreiben");
            ttBSH.SetToolTip(frm1_imgFoto_ZaehlerEmail, "Zählerstand per E-Mail versenden");
            ttBSH.SetToolTip(frm1_imgFoto_ZaehlerRelais, "Relaiskartenausgabe öffnen");
            ttBSH.SetToolTip(frm1_imgFoto_ZaehlerBosch, "BOSCH Geräteansicht öffnen");

            // ------------------------------------------------------
            // ToolTips NAS-SERVER
            // ------------------------------------------------------
            ttBSH.SetToolTip(frm1_imgNAS_FotoAktuell, "Foto im Grafikprogramm öffnen");
            ttBSH.SetToolTip(frm1_imgNAS_OrdnerQuelle, "Ordner Fotos Quelle im Explorer öffnen");
            ttBSH.SetToolTip(frm1_imgNAS_OrdnerFotos, "Foto im Grafikprogramm öffnen");
            ttBSH.SetToolTip(frm1_imgNAS_OrdnerKonfig, "Ordner Konfiguration öffnen (INI-Dateien)");

            // --------------------------------------
            // Begriffe.ini
            // --------------------------------------
            strPfad = Global.ProgPfad + "Konfiguration\\BOSCH_Smart_Home_BegriffeMapping.ini";
            // iniFile now points at the term mapping file for the rest of the constructor.
            iniFile = new IniFile(strPfad);

            // Begriffe MAPPING laden -------------------------------------------
            int anz = int.Parse(iniFile.Read("BEGRIFFE", "Anzahl", "0"));
            for (int i = 1; i <= anz; i++)
            {
                string raw = iniFile.Read("BEGRIFFE", $"Begriff{i}", "");
                // Empty entries and entries without a semicolon are skipped, so gaps in the
                // numbering are tolerated.
                if (string.IsNullOrEmpty(raw)) continue;

                // Format: key;Lang
                string[] parts = raw.Split(';');
                if (parts.Length < 2) continue;

                // Only the first two fields are used, so "A;B;C" gives key "A" and text "B".
                // Because the indexer assigns the entry, a repeated key overwrites the earlier one
                // and the last one wins.
                string key = parts[0];
                string lang = parts[1];

                Global.dictBegriffeMapping[key] = new BegriffInfo(key, lang);
            }

            //----------------------------------
            // DEBUG MODUS
            // ---------------------------------
            if (Global.ProgDebug)
            {
                // The flag is flipped before the menu's click handler is called directly with this
                // form and empty event args, so the handler sees debug mode as off when it runs.
                Global.ProgDebug = !Global.ProgDebug;
                frm1_menuKonfig_DebugModus_Click(this, EventArgs.Empty);
            }

            // The start entry is logged only after all settings are loaded, with the version
            // string appended to the message.
            Logbuch.LogbuchEintrag(0, "", "Programm gestartet:" + ProgVersion, true);

            // The bounds are applied last, using the clamped values from above.
            this.Left = intStartX;
            this.Top = intStartY;
            this.Width = intWidth;
            this.Height = intHeight;
        }
    }
}
