/*
 * Holds program-wide state as static fields that every window reaches without passing references.
 * It covers main-window references, folders, and settings flags for logging, the controller, the
 * NAS and the timed check. It also holds loaded symbols, data fetched from the controller, and the
 * created tiles indexed by their ID. Reference fields stay null and value fields keep their
 * defaults until something assigns them. Two small item classes carry the model and room entries
 * for owner-drawn combo boxes.
 */
namespace Smart_Home_Center
{
    /// <summary>
    /// Programmweite Einstellungen, Pfade, Symbole und Kachel-Verzeichnisse. Die Werte werden im
    /// Konstruktor von Form1_Main aus den INI-Dateien gesetzt und von allen Fenstern gelesen.
    /// </summary>
    public static class Global
    {
        // Fenster
        public static Form1_Main MainForm;
        /// <summary>
        /// Null until assigned; as a static field it holds at most one certificate-window reference
        /// for the whole program.
        /// </summary>
        public static Form4_BSH_Zertifikat form4BshZertifikat;

        // Programm und Pfade (Ordner enden mit dem Trennzeichen)
        public static string ProgPfad = Application.StartupPath + Path.DirectorySeparatorChar;
        public static string ProgName = "Smart_Home_Center";
        public static string ProgFotoAktuell = "";
        public static bool ProgDebug, ProgDebugOnce;
        public static string PfadAusgabe = "", PfadExport = "", PfadFotos = "", PfadKonfig = "", PfadLog = "", PfadPlaene = "", PfadSound = "", PfadSymbol = "";

        // Logbuch, Relaiskarte, Kacheln
        public static bool bolLogProg, bolLogPruef, bolRelaisAktiv;
        public static bool bolKachelAvailable, bolKachelShadow;
        /// <summary>
        /// intFavoritAkt starts at 1; the other integers start at 0 until the settings are read.
        /// </summary>
        public static int intFavoritAkt = 1, intKachelGamma, intKachelMargin, intRowHoehe, intSplitPos, intSymbFarbe;
        public static string strKachelFilGeraet = "", strPrioTemperatur = "", strPrioLuftfeuchte = "";
        /// <summary>
        /// Colour names stored as text. KachelZeichnung turns strColKachelHG into a pen with
        /// Color.FromName, so that field must hold a name this method accepts.
        /// </summary>
        public static string strColDefault = "", strColDeviceID = "", strColKachelHG = "", strColKachelVG = "", strColModell = "", strColName = "", strColRaum = "", strColStatus = "", strColSymbHG = "", strColZustand = "";

        // BOSCH Smart Home Controller
        public static bool bolBshAktiv, bolBshPolling;
        public static string strBshAPI = "", strBshCertPem = "", strBshCertPfx = "", strBshIP = "", strBshPassCert = "", strBshPollingID = "", strBshTyp = "";

        // NAS-Server
        public static bool bolNasAktiv, bolNasFotoJPEG, bolNasFotoMove, bolNasFotoPNG, bolNasFotoTIFF, bolNasOrdnerZeit;
        public static string strNasFilterFile = "", strNasOrdner = "", strNasStruktur = "";

        // Timer für die Zählerprüfung
        public static bool bolPruefAktiv, bolTagMo, bolTagDi, bolTagMi, bolTagDo, bolTagFr, bolTagSa, bolTagSo;
        public static int intTimerMinX, intTimerStdX;
        public static decimal decTimerDiff, decTimerUeber;
        public static string strTimerZyklus = "";
        /// <summary>
        /// All three are TimeSpan.Zero until set.
        /// </summary>
        public static TimeSpan timTimerUhrVon, timTimerUhrBis, timTimerUhrFest;
        /// <summary>
        /// DateTime.MinValue until a check time is stored.
        /// </summary>
        public static DateTime dtLetztePruefung;

        // Symbole
        public static Image imgFensterZu, imgFensterOffen, imgTuerZu, imgTuerOffen, imgRollladenZu, imgRollladenHalb, imgRollladenOffen;
        public static Image imgGlasTuerZu, imgGlasTuerOffen, imgDachFensterZu, imgDachFensterOffen;
        public static ImageList imgListIcons = new ImageList();
        /// <summary>
        /// Keys are compared case-sensitively, as in every dictionary here, because none is given a
        /// comparer.
        /// </summary>
        public static Dictionary<string, Image> SymbolMappingIcons = new Dictionary<string, Image>();

        // Daten vom Controller (Gerätezeile: "deviceModel;name;roomId;status;id;iconId")
        public static List<string> strGeraeteListe = new List<string>();
        public static Dictionary<string, RaumInfo> dictRaumdaten = new Dictionary<string, RaumInfo>();
        /// <summary>
        /// JsonFunktionen.JsonGetMappedPollingValue looks this up by device model to turn
        /// FunktionTemp or FunktionFeuchte into a Service.field path. If the model is missing here,
        /// that lookup returns an empty string.
        /// </summary>
        public static Dictionary<string, DeviceModelMapping> dictModellMapping = new Dictionary<string, DeviceModelMapping>();
        public static Dictionary<string, BegriffInfo> dictBegriffeMapping = new Dictionary<string, BegriffInfo>();
        public static Dictionary<string, string> dictGeraeteModelle = new Dictionary<string, string>();
        public static Dictionary<string, string> dictDeviceCache = new Dictionary<string, string>();
        public static Dictionary<string, string> dictZustaende = new Dictionary<string, string>();

        // Kacheln nach ID
        public static Dictionary<string, Form5_frmRaumKachel> dictRaumKacheln = new Dictionary<string, Form5_frmRaumKachel>();
        public static Dictionary<string, Form6_GeraetKachel> dictGeraeteKacheln = new Dictionary<string, Form6_GeraetKachel>();
        public static Dictionary<string, Form6_GeraetKachel> dictGeraeteKachelnAlle = new Dictionary<string, Form6_GeraetKachel>();
        public static Dictionary<string, Form7_SzenarienKachel> dictSzenarienKacheln = new Dictionary<string, Form7_SzenarienKachel>();
        public static Dictionary<string, Form8_AutomationsKachel> dictAutomationsKacheln = new Dictionary<string, Form8_AutomationsKachel>();
        public static Dictionary<string, Form9_ZustandsKachel> dictZustaendeKacheln = new Dictionary<string, Form9_ZustandsKachel>();
        public static Dictionary<string, Form19_Favoritenkachel> dictFavoritenKacheln = new Dictionary<string, Form19_Favoritenkachel>();

        /// <summary>Eintrag der Modell-Auswahl (ComboBox mit eigenem Zeichnen).</summary>
        public class ComboItemModell
        {
            public string ModellType, ModellName;
            public Image ModellIcon;
            /// <summary>
            /// A ComboBox with no DisplayMember shows ToString as the item text, so the visible
            /// entry is ModellName. ModellType and ModellIcon are not part of that text.
            /// </summary>
            public override string ToString() => ModellName;
        }

        /// <summary>Eintrag der Raum-Auswahl (ComboBox mit eigenem Zeichnen).</summary>
        public class ComboItemRaum
        {
            public string RaumKZ, RaumName;
            public Image RaumIcon;
            /// <summary>
            /// As with models, the item text is RaumName, while RaumKZ and RaumIcon travel with the
            /// entry.
            /// </summary>
            public override string ToString() => RaumName;
        }
    }
}
