/*
 * Holds the state and the controls of the application's main window. The state is a shared
 * HttpClient, flags and a start point for a frame in the tile split container, references to the
 * view forms, and two static flags. The controls are menus, toolbar buttons, tabs, panels, timers
 * and status bar labels. Only fields are declared here. Fields with no initializer keep their
 * type's default until assigned: null for references, false for bool and Point.Empty for the
 * point. Private fields are visible to all of Form1_Main across its partial declarations. The
 * public controls, such as the status labels, timers, the tab control and some labels and panels,
 * can be read and changed directly by any code that holds the form.
 */
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;
using Point = System.Drawing.Point;
using Timer = System.Windows.Forms.Timer;

namespace Smart_Home_Center
{
    // ===================================================================
    // 'Form1_Main' - Hauptfenster der Anwendung
    // zeigt die Menüleiste und das Panel mit allen Smart_Home_Center-Bedienelementen
    // ===================================================================
    public partial class Form1_Main : Form
    {
        /// <summary>
        /// Typed as the base class Control, so it can refer to any kind of control on the form. It
        /// starts as null, so code that reads it has to handle the case where nothing has been
        /// stored yet.
        /// </summary>
        private Control kachelSucheFound = null;
        /// <summary>
        /// Declared apart from the control block below and without an initializer. It stays null
        /// until code assigns a Label to it.
        /// </summary>
        private Label lblKachelname;
        /// <summary>
        /// Starts as null. Any member access through it before a real IniFile is assigned throws a
        /// NullReferenceException, so it must be assigned before the configuration is read.
        /// </summary>
        private IniFile iniFile = null;
        /// <summary>
        /// Static readonly, so a single client is created when the class is first used and is
        /// shared by every Form1_Main instance. Readonly only stops the field from being
        /// reassigned. Settings changed on the client, such as default headers or the timeout,
        /// therefore apply to every request made through it. Reusing one HttpClient avoids creating
        /// and disposing a client per request, which is the well-known usage pattern for this
        /// class.
        /// </summary>
        private static readonly HttpClient _httpClient = new HttpClient();

        // für Netzkachelanzeige im SplitContainer:
        private bool bolRahmen = false;
        /// <summary>
        /// Starts false, so no drawing is treated as in progress until code explicitly sets the
        /// flag.
        /// </summary>
        private bool bolIsDrawing = false;
        /// <summary>
        /// The only flag in this group that starts true. The behaviour it guards is switched on
        /// from the first use of the form and has to be turned off explicitly.
        /// </summary>
        private bool bolAutomAkt = true;
        /// <summary>
        /// Point is a value type, so this field is never null. Until it is assigned it is
        /// Point.Empty, which is (0, 0). Code that reads it before a real start position is stored
        /// gets the top-left origin.
        /// </summary>
        private Point startPoint;

        // Referenzierung der aktiven Ansichten-Formulare,
        // die für den Zugriff auf ein Formular neu erzeugt werden müssen
        // (für den Fall, dass das Formular geschlossen wurde)
        private Form5_frmRaumKachel aktiveRaumKachel = null;
        /// <summary>
        /// Like aktiveRaumKachel, each of these fields holds at most one form of its own type and
        /// starts as null. A non-null reference can still point to a form that has already been
        /// closed. The reference alone therefore does not show that the view is still usable.
        /// </summary>
        private Form6_GeraetKachel aktiveGeraetKachel = null;
        private Form7_SzenarienKachel aktiveSzenarioKachel = null;
        private Form8_AutomationsKachel aktiveAutomationKachel = null;
        private Form9_ZustandsKachel aktiveZustandKachel = null;

        // Variable zum Beenden nach Update für den Favoritenstart
        private static bool bolFavoritNeu = false;
        /// <summary>
        /// Both flags are static, so they are shared by every Form1_Main instance. They keep their
        /// value for the lifetime of the process, even when the main form is closed and a new one
        /// is created.
        /// </summary>
        private static bool bolFavoritDel = false;

        // ---------------------------------------------------------------
        // Steuerelemente des Formulars
        // ---------------------------------------------------------------
        private System.ComponentModel.IContainer components1;
        /// <summary>
        /// The ToolStripMenuItem and ToolStripSeparator fields that follow are menu entries.
        /// Separators only divide groups of entries and carry no command of their own.
        /// </summary>
        private MenuStrip frm1_menuMenueLeiste;
        private ToolStripMenuItem frm1_menuDatei;
        private ToolStripMenuItem frm1_menuDatei_Beenden;
        private ToolStripMenuItem frm1_menuBearbeiten;
        private ToolStripMenuItem frm1_menuBearbeiten_StandardFoto;
        private ToolStripMenuItem frm1_menuFoto;
        private ToolStripMenuItem frm1_menuFoto_Auswaehlen;
        private ToolStripMenuItem frm1_menuKonfig;
        private ToolStripMenuItem frm1_menuHilfe;
        private ToolStripMenuItem frm1_menuHilfe_Info;
        private ToolStripMenuItem frm1_menuKonfig_OptAllgemein;
        private ToolStripMenuItem frm1_menuKonfig_OptPfade;
        private ToolStripMenuItem frm1_menuKonfig_OptAusgabe;
        private ToolStripMenuItem frm1_menuKonfig_OptTimer;
        /// <summary>
        /// Tool strip for the toolbar. The ToolStripButton and ToolStripSeparator fields below are
        /// the kinds of items a ToolStrip holds.
        /// </summary>
        private ToolStrip frm1_symbSymbolleiste;
        private ToolStripButton frm1_symbBshAlarmsystem;
        private ToolStripButton frm1_symbIdIdent;
        private ToolStripButton frm1_symbWassermelderAlarm;
        private ToolStripButton frm1_symbEnergie;
        private ToolStripMenuItem frm1_menuDatei_OrdnerKonfig;
        private ToolStripButton frm1_symbBestand;
        private ToolStripSeparator frm1_symbTrenner15;
        private ToolStripButton frm1_symbMitteilungen;
        private ToolStripMenuItem frm1_menuDatei_OrdnerTemp;
        private ToolStripButton frm1_symbKonfig;
        private ToolStripSeparator frm1_menuKonfig_OptTrenner80;
        private ToolStripSeparator frm1_menuKonfig_OptTrenner90;
        private ToolStripMenuItem frm1_menuKonfig_DebugModus;
        private ToolStripSeparator frm1_btnDatei_Trenner90;
        private ToolStripSeparator frm1_menuBearbeiten_Trenner10;
        private ToolStripMenuItem frm1_menuBearbeiten_ZaehlerCopyZW;
        private ToolStripMenuItem frm1_menuKonfig_IniSub_Programm;
        private ToolStripMenuItem frm1_menuHilfe_Handbuch;
        private ToolStripMenuItem frm1_menuDatei_OrdnerFotos;
        private ToolStripSeparator frm1_menu_Hilfe_Trenner90;
        private ToolStripSeparator frm1_menuHilfe_Trenner80;
        private ToolStripMenuItem frm1_menuHilfe_TesseractWeb;
        private ToolStripMenuItem frm1_menuHilfe_TesseractVersion;
        private ToolStripMenuItem frm1_menuKonfig_OptEmail;
        private ToolStripSeparator frm1_menuKonfig_OptTrenner20;
        private ToolStripMenuItem frm1_menuFoto_Erkennung;
        private ToolStripMenuItem frm1_menuBearbeiten_OrdnerFotos;
        private ToolStripMenuItem frm1_menuBerichte;
        private ToolStripMenuItem frm1_menuBerichte_Erkennungen;
        private ToolStripMenuItem frm1_menuBerichte_Timer;
        private ToolStripMenuItem frm1_menuBerichte_Relais;
        private ToolStripMenuItem frm1_menuKonfig_OptRelais;
        private ToolStripButton frm1_symbBerichte;
        private ToolStripButton frm1_symbRelaiskarte;
        private ToolStripSeparator frm1_menuFoto_Trenner50;
        private ToolStripMenuItem frm1_menuFoto_GrafikprogFoto;
        private ToolStripMenuItem frm1_menuFoto_GrafikprogAusschnitt;
        private ToolStripMenuItem frm1_menuFoto_GrafikprogZaehlerfeld;
        private ToolStripButton frm1_symbRestApiEditor;
        private ToolStripMenuItem frm1_menuBearbeiten_StandardAllgemein;
        private ToolStripMenuItem frm1_menuDatei_OrdnerAusgabe;
        private ToolStripMenuItem frm1_menuFoto_ZaehlerfeldIdent;
        private ToolStripMenuItem frm1_menuBearbeiten_ZaehlerTextdatei;
        private ToolStripMenuItem frm1_menuFoto_GrafikprogRotiert;
        private ToolStripMenuItem frm1_menuRelais;
        private ToolStripMenuItem frm1_menuRelais_Status;
        private ToolStripSeparator frm1_menuRelais_Trenner20;
        private ToolStripMenuItem frm1_menuRelais_Test1;
        private ToolStripMenuItem frm1_menuRelais_Test2;
        private ToolStripMenuItem frm1_menuRelais_Test3;
        private ToolStripMenuItem frm1_menuRelais_Test4;
        private ToolStripMenuItem frm1_menuRelais_Test5;
        private ToolStripMenuItem frm1_menuRelais_Test6;
        private ToolStripMenuItem frm1_menuRelais_Test7;
        private ToolStripMenuItem frm1_menuRelais_Test8;
        private ToolStripMenuItem frm1_menuKonfig_Parameter;
        private ToolStripMenuItem frm1_menuKonfig_OptBSH;
        private ToolStripButton frm1_symbBosch;
        private ToolStripSeparator frm1_menu_Hilfe_Trenner50;
        private ToolStripMenuItem frm1_menuHilfe_BoschControllerWeb;
        private ToolStripMenuItem frm1_menuHilfe_BoschLizenz;
        private ToolStripMenuItem frm1_menuHilfe_TesseractLizenz;
        private ToolStripMenuItem frm1_menuBerichte_Bosch;
        private ToolStripMenuItem frm1_menuBosch;
        private ToolStripMenuItem frm1_menuBosch_Version;
        private ToolStripSeparator frm1_menuBerichte_Trenner50;
        private ToolStripMenuItem frm1_menuBericht_LogbuchProgramm;
        private ToolStripMenuItem frm1_menuBericht_LogbuchPruefung;
        private ToolStripMenuItem frm1_menuDatei_OrdnerLogbuch;
        private ToolStripSeparator frm1_menuBosch_Trenner10;
        private ToolStripMenuItem frm1_menuKonfig_Pruefung;
        private ToolStripMenuItem frm1_menuExport;
        private ToolStripSeparator frm1_menuFoto_Trenner80;
        private ToolStripMenuItem frm1_menuFoto_Informationen;
        private ToolStripMenuItem frm1_menuNAS;
        private ToolStripMenuItem frm1_menuNAS_OrdnerQuelle;
        private ToolStripMenuItem frm1_menuKonfig_OptNAS;
        private ToolStripMenuItem frm1_menuNAS_Importieren;
        private ToolStripMenuItem frm1_menuNAS_Erkennen;
        private ToolStripSeparator frm1_menuNAS_Trenner10;
        private ToolStripSeparator frm1_menuRelais_Trenner70;
        private ToolStripMenuItem frm1_menuRelais_AlleEin;
        private ToolStripMenuItem frm1_menuRelais_AlleAus;
        /// <summary>
        /// Tab page field. The tab pages below become visible to the user only through the
        /// TabControl frm1_tabReiter that hosts them.
        /// </summary>
        private TabPage frm1_tabFoto;
        private TabPage frm1_tabNAS;
        /// <summary>
        /// Public, so other classes can set this label's Text directly. As with every Windows Forms
        /// control, such changes must be made on the UI thread.
        /// </summary>
        public Label frm1_lblFoto_FotoAktuellZeit;
        public Label frm1_lblFoto_FotoAktuellZeitInfo;
        private Button frm1_btnFoto_PruefungSofort;
        private PictureBox frm1_imgFoto_PfeilRechts2;
        private PictureBox frm1_imgFoto_ZaehlerBosch;
        private PictureBox frm1_imgFoto_ZaehlerRelais;
        private PictureBox frm1_imgFoto_ZaehlerEmail;
        private PictureBox frm1_imgFoto_ZaehlerTextdatei;
        private Label frm1_lblFoto_ZaehlerH;
        private Label frm1_lblFoto_ZaehlerB;
        private Label frm1_lblFoto_ZaehlerY;
        private Label frm1_lblFoto_ZaehlerX;
        private Label frm1_lblFoto_ZaehlerHinweis;
        private PictureBox frm1_picFoto_FotoAktuell;
        /// <summary>
        /// A TrackBar only ever reports integer values between its Minimum and Maximum. Any
        /// rotation derived from it is therefore limited to those whole-number steps.
        /// </summary>
        private TrackBar frm1_traFoto_Rotation;
        private CheckBox frm1_chkFoto_AutomAktuell;
        private CheckBox frm1_chkFoto_GaussGlaettung;
        private Label frm1_lblFoto_Info91;
        private Label frm1_lblFoto_Info90;
        private Label frm1_lblFoto_InfoZaehlerstand;
        private Label frm1_lblFoto_InfoAusschnitt;
        private Label frm1_lblFoto_AusschnittY2;
        private Label frm1_lblFoto_AusschnittX2;
        private Label frm1_lblFoto_Info73;
        private Label frm1_lblFoto_Info72;
        private Label frm1_lblFoto_Info69;
        private Label frm1_lblFoto__Info65;
        private Label frm1_lblFoto_AusschnittY1;
        private Label frm1_lblFoto_AusschnittX1;
        private Label frm1_lblFoto_Info71;
        private Label frm1_lblFoto_70;
        private PictureBox frm1_imgFoto_OrdnerTemp;
        private Label frm1_lblFoto_Info47;
        /// <summary>
        /// Declared as a TextBox, so its content arrives as a string. Any numeric use of it has to
        /// be parsed and can fail on empty or non-numeric input.
        /// </summary>
        private TextBox frm1_edFoto_AnzZeichen;
        private Label frm1_lblFoto_Info46;
        private PictureBox frm1_imgFoto_ZaehlerCopyZW;
        public Label frm1_lblFoto_FotoAktuell;
        private PictureBox frm1_imgFoto_OrdnerAuswahl;
        private Label frm1_lblFoto_Info10;
        private PictureBox frm1_imgFoto_PfeilUnten2;
        private Label frm1_lblFoto_Info20;
        private PictureBox frm1_imgFoto_PfeilUnten1;
        private PictureBox frm1_imgFoto_PfeilRechts1;
        private PictureBox frm1_picFoto_Ziffernfeld;
        private PictureBox frm1_imgFoto_FotoAuswahl;
        private TextBox frm1_edFoto_FotoAuswahl;
        private Label frm1_lblFoto_Info1;
        private CheckBox frm1_chkFoto_Kontrast;
        private Label frm1_lblFoto_Info30;
        private CheckBox frm1_chkFoto_Graustufen;
        private Label frm1_lblFoto_FotoHoehe;
        private Label frm1_lblFoto_FotoBreite;
        private Label frm1_lblFoto_67;
        private Label frm1_lblFoto_Info66;
        /// <summary>
        /// Declared as a Label despite its name, so the user cannot edit the text it shows. Unlike
        /// the TextBox fields around it, it only displays a value that code sets.
        /// </summary>
        private Label frm1_edFoto_TextOCR;
        private Label frm1_lblFoto_InfoTextOCR;
        private CheckBox frm1_chkFoto_RotateLinks;
        private Label frm1_lblFoto_InfoRotate;
        /// <summary>
        /// These four coordinate fields are TextBoxes, so each value is free text. Code that uses
        /// them as numbers has to parse them and deal with empty or invalid entries.
        /// </summary>
        private TextBox frm1_edFoto_KoordH;
        private TextBox frm1_edFoto_KoordB;
        private TextBox frm1_edFoto_KoordY;
        private TextBox frm1_edFoto_KoordX;
        private Label frm1_lblFoto_Info40;
        private PictureBox frm1_picFoto_Ausschnitt;
        private Label frm1_lblFoto_Zaehlerstand;
        private TextBox frm1_edFoto_OrdnerFotos;
        private Label frm1_lblFoto_Info50;
        private Label frm1_lblFoto_Info2;
        private Button frm1_btnFoto_Erkennung;
        private PictureBox frm1_imgNAS_OrdnerQuelle;
        private PictureBox frm1_imgNAS_FotoAktuell;
        private TextBox frm1_edNAS_FotoAktuell;
        private Label frm1_lblNAS_FotoAktuell;
        private TextBox frm1_edNAS_OrdnerQuelle;
        private Label frm1_lblNAS_OrdnerQuelle;
        private Button frm1_btnNAS_Importieren;
        private Button frm1_btnNAS_Erkennung;
        private PictureBox frm1_imgNAS_OrdnerFotos;
        private TextBox frm1_edNAS_OrdnerFotos;
        private Label frm1_lblNAS_Info50;
        private ToolStripSeparator frm1_menuNAS_Trenner80;
        private ToolStripMenuItem frm1_menuNAS_OrdnerFotos;
        private ToolStripMenuItem frm1_menuDatei_OrdnerTreiber;
        private ToolStripMenuItem frm1_menuDatei_OrdnerSound;
        private Button frm1_btnNAS_Konfiguration;
        private Label frm1_lblNAS_LetzterImport;
        private Label frm1_lblNAS_Info13;
        private Label frm1_lblNAS_Info30;
        /// <summary>
        /// Public, so code outside this form can write progress text into this label directly. The
        /// write has to happen on the UI thread.
        /// </summary>
        public Label frm1_lblNAS_Fortschritt;
        private Label frm1_lblNAS_Info60;
        private Label frm1_lblNAS_OrdnerBeispiel;
        private Label frm1_lblNAS_Info10;
        private Label frm1_lblNAS_FilterFileName;
        private Label frm1_lblNAS_Info15;
        private Label frm1_lblNAS_DateienMove;
        private Label frm1_lblNAS_Info16;
        private Label frm1_lblNAS_Timer;
        private Button frm1_btnNAS_Timer;
        private Label frm1_lblNAS_OrdnerKonfig;
        private Label frm1_lblNAS_Info51;
        private PictureBox frm1_imgNAS_OrdnerKonfig;
        private ToolStripMenuItem frm1_menuBosch_Ping;
        private ToolStripMenuItem frm1_menuHilfe_BoschWebseiteProdukt;
        private ToolStripMenuItem frm1_menuHilfe_BoschWebseiteRestAPI;
        private ToolStripMenuItem frm1_menuHilfe_BoschWebseiteForum;
        private ToolStripMenuItem frm1_menuBearbeiten_FotoOriginalZW;
        private ToolStripSeparator frm1_menuBearbeiten_Trenner50;
        private ToolStripMenuItem frm1_menuBearbeiten_FotoAusschnittZW;
        private ToolStripMenuItem frm1_menuBearbeiten_FotoZaehlerfeldZW;
        private ToolStripMenuItem frm1_menuDatei_OrdnerRestAPI;
        private ToolStripMenuItem frm1_menuBosch_GeraeteEinlesen;
        private ToolStripMenuItem frm1_menuBosch_Zertifikat;
        private ToolStripMenuItem frm1_menuKonfig_IniSub_BoschGeraete;
        private ToolStripMenuItem frm1_menuBosch_GeraeteListe;
        private ToolStripSeparator frm1_menuBosch_Trenner50;
        private ToolStripMenuItem frm1_menuBosch_FensterTuerenListe;
        private ToolStripMenuItem frm1_menuBosch_RaeumeEinlesen;
        private ToolStripMenuItem frm1_menuBosch_RaumListe;
        private ToolStripMenuItem frm1_menuKonfig_IniSub_BoschRaeume;
        private TabPage frm1_tabBSH_RaeumeGeraete;
        private ToolStripMenuItem frm1_menuKonfig_IniSub_BoschModelle;
        private ToolStripMenuItem frm1_menuKonfig_BshZertifikatsassistent;
        private ToolStripSeparator frm1_menuKonfig_OptTrenner50;
        /// <summary>
        /// An ImageList keeps its images in one list, addressed by index or key. Every image is
        /// shown at the list's single ImageSize, so images of other sizes are scaled.
        /// </summary>
        private ImageList frm1_imgListLED;
        private ToolStripMenuItem frm1_menuBearbeiten_ZaehlerEmail;
        private ToolStripMenuItem frm1_menuDatei_OrdnerExport;
        private ToolStripMenuItem frm1_menuBosch_RollladenListe;
        private ToolStripMenuItem frm1_menuKonfig_IniSub_BoschModellMapping;
        private ToolStripMenuItem frm1_menuKonfig_IniSubmenu;
        private ToolStripMenuItem frm1_menuKonfig_IniSub_OrdnerKonf;
        private ToolStripMenuItem frm1_menuKonfig_IniSub_Foto;
        private ToolStripSeparator frm1_menuKonfig_IniSub_Trenner10;
        private ToolStripMenuItem frm1_menuKonfig_IniSub_BoschModellMapp;
        private ToolStripMenuItem frm1_menuKonfig_IniSub_BoschSymbole;
        private ToolStripMenuItem frm1_menuKonfig_OptKomponenten;
        private Panel frm1_panBSH_SymboleOben;
        private PictureBox frm1_imgBSH_Version;
        private PictureBox frm1_imgBSH_GeraeteListe;
        private PictureBox frm1_imgBSH_RaumListe;
        private PictureBox frm1_imgBSH_FensterTuerenListe;
        private PictureBox frm1_imgBSH_RollladenListe;
        private PictureBox frm1_imgBSH_Zertifikat;
        private PictureBox frm1_imgBSH_Ping;
        private PictureBox frm1_imgBSH_FilterTwinguard;
        private PictureBox frm1_imgBSH_FilterThermostat;
        private PictureBox frm1_imgBSH_FilterRollladen;
        private PictureBox frm1_imgBSH_FilterFensterTueren;
        private PictureBox frm1_imgBSH_FilterZwischenstecker;
        private PictureBox frm1_imgBSH_FilterRelais;
        private PictureBox frm1_imgBSH_FilterKeiner;
        private PictureBox frm1_imgBSH_FilterAlle;
        private PictureBox frm1_imgBSH_FilterBewegungsmelder;
        private PictureBox frm1_imgBSH_FilterLampen;
        private PictureBox frm1_imgBSH_FilterSchalter;
        private PictureBox frm1_imgBSH_FilterKamera;
        private PictureBox frm1_imgBSH_FilterSonstige;
        /// <summary>
        /// The Timer alias in the using block makes this, and every other Timer field here, a
        /// Windows Forms timer. Its Tick event is raised on the UI thread, so handlers can change
        /// controls without Invoke. A long handler blocks the window while it runs.
        /// </summary>
        private Timer frm1_tmrTimerStart;
        private ImageList frm1_imgFilterGeraete;
        private Panel frm1_panBSH_SymboleLinks;
        private Panel frm1_panBSH_Kacheln;
        private PictureBox frm1_imgBSH_FilterAlleRaeume;
        private PictureBox frm1_imgBSH_ExportTXT;
        private PictureBox frm1_imgBSH_ExportTab;
        /// <summary>
        /// A SplitContainer has exactly two panels, Panel1 and Panel2. The two FlowLayoutPanel
        /// fields below are separate containers that can fill those sides.
        /// </summary>
        private SplitContainer frm1_splitBSH_KachelContainer;
        /// <summary>
        /// A FlowLayoutPanel places its child controls in the order they were added and wraps them
        /// when a row is full. The order of insertion therefore decides where each tile appears.
        /// </summary>
        private FlowLayoutPanel frm1_splitBHS_PanelRaeume;
        private FlowLayoutPanel frm1_splitBHS_PanelGeraete;
        private PictureBox frm1_imgBSH_AktualisierenRaeume;
        private PictureBox frm1_imgBSH_AktualisierenGeraete;
        private Label frm1_lblBSH_RaumAktuell;
        private Label frm1_lblBSH_GeraeteInfo;
        private PictureBox frm1_imgBSH_Optionen;
        private ToolStripMenuItem frm1_menuExport_Raumdaten;
        private ToolStripMenuItem frm1_menuExport_Geraetedaten;
        /// <summary>
        /// Second image list, independent of frm1_imgListLED. An index valid in one list says
        /// nothing about the other.
        /// </summary>
        private ImageList frm1_imgListStatus;
        private ToolStripMenuItem frm1_menuBosch_RaeumeEinlesenNeue;
        private ToolStripMenuItem frm1_menuBosch_GeraeteEinlesenNeue;
        private TabPage frm1_tabBSH_Szenarien;
        private ToolStripMenuItem frm1_menuBosch_AutomationenEinlesen;
        private ToolStripMenuItem frm1_menuBosch_SzenarienEinlesen;
        private ToolStripMenuItem frm1_menuBosch_ZustaendeEinlesen;
        private ToolStripMenuItem frm1_menuBosch_ControllerPing;
        private ToolStripMenuItem frm1_menuBosch_ControllerTest;
        private ToolStripMenuItem frm1_menuKonfig_IniSub_BoschSzenarien;
        private Panel frm1_panSzenarien_SymboleLinks;
        private PictureBox frm1_imgBSH_SzenarioAktualisieren;
        private Label frm1_lblBSH_SzenarioInfo;
        private PictureBox frm1_imgFavoriten_Zertifikat;
        private PictureBox frm1_imgSzenario_Version;
        private PictureBox frm1_imgSzenario_Aktualisieren;
        private PictureBox frm1_imgSzenario_InfoEinzeln;
        private PictureBox frm1_imgSzenario_ExportTXT;
        private PictureBox frm1_imgSzenario_ExportTab;
        private Panel frm1_panSzenarien_SymboleOben;
        private PictureBox frm1_imgSzenarien_Aktualisieren;
        private Label frm1_lblSzenarien_Anzahl;
        private PictureBox frm1_imgSzenarien_Optionen;
        private PictureBox frm1_imgSzenarien_Ping;
        private PictureBox frm1_imgSzenarien_Zertifikat;
        private PictureBox frm1_imgSzenarien_Version;
        private PictureBox frm1_imgFavoriten_Optionen;
        private PictureBox frm1_imgFavoriten_Ping;
        private PictureBox frm1_imgSzenarien_ExportTab;
        private PictureBox frm1_imgSzenarien_InfoEinzeln;
        private PictureBox frm1_imgSzenarien_ExportTXT;
        /// <summary>
        /// Flow panel for tiles. As with the other FlowLayoutPanel fields, the order in which
        /// children are added sets their on-screen order.
        /// </summary>
        private FlowLayoutPanel frm1_flowSzenarien_Kacheln;
        private TabPage frm1_tabBSH_Automationen;
        private ToolStripMenuItem frm1_menuKonfig_IniSub_BoschAutomationen;
        private Panel frm1_panAutomationen_SymboleLinks;
        private PictureBox frm1_imgAutomationen_ExportTXT;
        private PictureBox frm1_imgAutomationen_InfoEinzeln;
        private PictureBox frm1_imgAutomationen_Aktualisieren;
        private PictureBox frm1_imgAutomationen_ExportTab;
        private Panel frm1_panAutomationen_SymboleOben;
        private Label frm1_lblAutomationen_Anzahl;
        private PictureBox frm1_imgAutomationen_Optionen;
        private PictureBox frm1_imgAutomationen_Ping;
        private PictureBox frm1_imgAutomationen_Zertifikat;
        private PictureBox frm1_imgAutomationen_Version;
        /// <summary>
        /// Flow panel whose children are laid out in insertion order, like
        /// frm1_flowSzenarien_Kacheln.
        /// </summary>
        private FlowLayoutPanel frm1_flowAutomationen_Kacheln;
        private ToolStripMenuItem frm1_menuKonfig_IniSub_BoschZustaende;
        private TabPage frm1_tabBSH_Zustaende;
        private Panel frm1_panZustaende_SymboleOben;
        private Label frm1_lblZustaende_Anzahl;
        private PictureBox frm1_imgZustaende_Optionen;
        private PictureBox frm1_imgZustaende_Ping;
        private PictureBox frm1_imgZustaende_Zertifikat;
        private PictureBox frm1_imgZustaende_Version;
        private Panel frm1_panZustaende_SymboleLinks;
        private PictureBox frm1_imgZustaende_ExportTXT;
        private PictureBox frm1_imgZustaende_InfoEinzeln;
        private PictureBox frm1_imgZustaende_Aktualisieren;
        private PictureBox frm1_imgZustaende_ExportTab;
        /// <summary>
        /// Flow panel whose children are laid out in insertion order, like the other tile panels.
        /// </summary>
        private FlowLayoutPanel frm1_flowZustaende_Kacheln;
        private ToolStripMenuItem frm1_menuHilfe_Ablaufdiagramm;
        private Label frm1_lblSzenarien_InfoClick;
        private ToolStripMenuItem frm1_menuBericht_LogbuchAutomation;
        private ToolStripMenuItem frm1_menuBericht_LogbuchErkennung;
        private ToolStripMenuItem frm1_menuBericht_LogbuchSzenario;
        private ToolStripMenuItem frm1_menuBericht_LogbuchZustand;
        private ToolStripMenuItem frm1_menuDatei_OrdnerSymbole;
        private ToolStripMenuItem frm1_menuBosch_RaeumeSubmenu;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem frm1_menuBosch_GeraeteSubmenu;
        private ToolStripMenuItem frm1_menuBosch_MitteilungenListe;
        private Label frm1_lblAutomation_InfoClick;
        private Label frm1_lblZustand_InfoClick;
        private ToolStripMenuItem frm1_menuExport_Szenariendaten;
        private ToolStripMenuItem frm1_menuExport_Automationsdaten;
        private ToolStripMenuItem frm1_menuExport_Zustandsdaten;
        private ToolStripMenuItem frm1_menuTools;
        private ToolStripMenuItem frm1_menuTools_RestApiEditor;
        private ToolStripMenuItem frm1_menuTools_IdNummer;
        private ToolStripMenuItem frm1_menuHilfe_Versionen;
        private Label frm1_lblGeraete_InfoClick;
        private ToolStripMenuItem frm1_menuBericht_LogbuchGeraet;
        private ToolStripMenuItem frm1_menuBericht_LogbuchRaum;
        private ToolStripMenuItem frm1_menuTools_SymbolEditor;
        private ToolStripMenuItem frm1_menuTools_EnergieMonitor;
        private ToolStripMenuItem frm1_menuHilfe_UpdatePruefen;
        private PictureBox frm1_imgBSH_RaumSymbolEditor;
        private ToolStripMenuItem frm1_menuHilfe_SchWebseite;
        private ToolStripMenuItem frm1_menuTools_BestandUebersicht;
        private System.ComponentModel.IContainer components;
        private ToolStripMenuItem frm1_menuBericht_LogbuchVerbrauch;
        private ToolStripMenuItem frm1_menuBericht_LogbuchAlle;
        private ToolStripMenuItem frm1_menuBericht_SubMenuLogbuch;
        private ToolStripSeparator frm1_menuTools_Trenner50;
        private PictureBox frm1_imgSzenarien_SymbolEditor;
        private PictureBox frm1_imgAutomationen_SymbolEditor;
        private PictureBox frm1_imgZustaende_SymbolEditor;
        private PictureBox frm1_imgBSH_GeraetSymbolEditor;
        private ToolStripMenuItem frm1_menuKonfig_AusgabeKonfig;
        private ToolStripMenuItem frm1_menuFoto_SubAusgabe;
        private ToolStripButton frm1_symbPlaene;
        private ToolStripMenuItem frm1_menuTools_EtagenPlaene;
        private ToolStripMenuItem frm1_menuFoto_Ausgabe_Email;
        private ToolStripMenuItem frm1_menuFoto_Ausgabe_BSH;
        private ToolStripMenuItem frm1_menuFoto_Ausgabe_Relais;
        private ToolStripMenuItem frm1_menuFoto_Ausgabe_Tabelle;
        private ToolStripMenuItem frm1_menuFoto_Ausgabe_Text;
        private ToolStripMenuItem frm1_menuFoto_Ausgabe_Sound;
        private ToolStripSeparator frm1_menuFoto_Ausgabe_Trenner10;
        private ToolStripMenuItem frm1_menuFoto_Ausgabe_Ordner;
        private ToolStripSeparator frm1_menuFoto_Ausgabe_Trenner80;
        private ToolStripMenuItem frm1_menuFoto_Ausgabe_Konfigurieren;
        private ToolStripMenuItem frm1_menuDatei_OrdnerPlaene;
        private ToolStripMenuItem frm1_menuTools_RaumPlaene;
        private ToolStripMenuItem frm1_menuKonfig_IniSub_BoschPlaene;
        private ToolStripMenuItem frm1_menuTools_DetailAutomation;
        private ToolStripMenuItem frm1_menuTools_DetailSzenario;
        private ToolStripMenuItem frm1_menuTools_DetailZustand;
        private ToolStripSeparator frm1_menuTools_Trenner70;
        /// <summary>
        /// C# is case-sensitive, so this field and the public frm1_menuKonfig_BshLongPolling
        /// further down are two distinct menu items. They differ only in the case of one letter, so
        /// check which one a piece of code refers to before changing it.
        /// </summary>
        private ToolStripMenuItem frm1_menuKonfig_bshLongPolling;
        private ToolStripMenuItem frm1_menuBosch_AutomationenSubmenu;
        private ToolStripMenuItem frm1_menuBosch_AutomationenEinlesenNeue;
        private ToolStripMenuItem frm1_menuBosch_SzenarienSubmenu;
        private ToolStripMenuItem frm1_menuBosch_SzenarierenEinlesenNeue;
        private ToolStripMenuItem frm1_menuBosch_ZustaendeSubmenu;
        private ToolStripMenuItem frm1_menuBosch_ZustaendeEinlesenNeue;
        /// <summary>
        /// Status bar labels declared public can be updated from other classes by setting Text, as
        /// long as that happens on the UI thread.
        /// </summary>
        public ToolStripStatusLabel frm1_stbPolling;
        public StatusStrip frm1_stbStatusbar;
        private TabPage frm1_tabBSH_Favoriten;
        private Panel frm1_panFavoriten_SymboleOben;
        private Label frm1_lblFavoriten_InfoClick;
        private Label frm1_lblFavoriten_Anzahl;
        private PictureBox frm1_imgFavoriten_Version;
        private ToolStripMenuItem frm1_menuTools_FavoritenEditor;
        private Panel frm1_panFavoriten_SymboleLinks;
        private PictureBox frm1_imgFavoriten_SymbolEditor;
        private PictureBox frm1_imgFavoriten_ExportTXT;
        private PictureBox frm1_imgFavoriten_InfoEinzeln;
        private PictureBox frm1_imgFavoriten_ExportTab;
        private PictureBox frm1_imgFavoriten_Umbenennen;
        /// <summary>
        /// Flow panel for favourite tiles. Its children are arranged in the order they are added.
        /// </summary>
        private FlowLayoutPanel frm1_flowFavoriten_Kacheln;
        private PictureBox frm1_imgFavoriten_Laden;
        private PictureBox frm1_imgBSH_FavoritenInfo;
        private PictureBox frm1_imgSzenarien_FavoritenInfo;
        private PictureBox frm1_imgAutomationen_FavoritenInfo;
        private PictureBox frm1_imgZustaende_FavoritenInfo;
        private PictureBox frm1_imgFavoriten_Leeren;
        /// <summary>
        /// These five labels are public and are declared in the order 1, 5, 4, 3, 2. Declaration
        /// order has no effect on layout or on how other classes address them.
        /// </summary>
        public Label frm1_lblFavoriten_Ansicht1;
        public Label frm1_lblFavoriten_Ansicht5;
        public Label frm1_lblFavoriten_Ansicht4;
        public Label frm1_lblFavoriten_Ansicht3;
        public Label frm1_lblFavoriten_Ansicht2;
        /// <summary>
        /// Private timer, unlike frm1_tmrPruefAlAnMi and frm1_tmrPruefung. Only code inside
        /// Form1_Main can start or stop it.
        /// </summary>
        private Timer frm1_tmrPolling;
        private ToolStripMenuItem frm1_menuKonfig_DebugModusOnce;
        private ToolStripMenuItem frm1_menuKonfig_IniSub_BoschFavoritenX;
        public ToolStripStatusLabel frm1_stbInfo;
        /// <summary>
        /// Public menu item, so other classes can read or set its state directly. It is a different
        /// field from the private frm1_menuKonfig_bshLongPolling.
        /// </summary>
        public ToolStripMenuItem frm1_menuKonfig_BshLongPolling;
        private ToolStripMenuItem frm1_menuKonfig_BshZertifikatsPruefung;
        private PictureBox frm1_imgBSH_RaumPlaene;
        /// <summary>
        /// Declared as a TextBox despite its name, so it holds editable text unless its ReadOnly
        /// property is set.
        /// </summary>
        private TextBox frm1_lblPanelBshNA_Textfeld;
        private Label frm1_lblPanelBshNA_Info1;
        /// <summary>
        /// Public panel, so code outside the form can show or hide it directly, for example through
        /// Visible.
        /// </summary>
        public Panel frm1_panBshNichtAktiv;
        private Label frm1_lblPanelBshNA_Info2;
        /// <summary>
        /// These three fields are Labels, not Buttons. Any click behaviour comes from Label events,
        /// and none of them can serve as the form's AcceptButton or CancelButton.
        /// </summary>
        private Label frm1_btnPanelBshNA_BshZertAssistent;
        private Label frm1_btnPanelBshNA_BshOptionen;
        private Label frm1_btnPanelBshNA_Handbuch;
        /// <summary>
        /// Public, so other classes can switch the selected tab or read the current one through
        /// members such as SelectedTab and SelectedIndex.
        /// </summary>
        public TabControl frm1_tabReiter;
        private ToolStripMenuItem frm1_menuTools_Alarmsystem;
        private ToolStripSeparator frm1_menuTools_Trenner30;
        private ToolStripMenuItem frm1_menuTools_Anwesenheitssimulation;
        private ToolStripButton frm1_symbBshAnwesenheitssimulation;
        /// <summary>
        /// Public Windows Forms timer, so classes outside the form can change its Interval or start
        /// and stop it. Its Tick handlers still run on the UI thread.
        /// </summary>
        public Timer frm1_tmrPruefAlAnMi;
        private ToolStripSeparator frm1_menuTools_Trenner10;
        private ToolStripMenuItem frm1_menuTools_KommunikationUebersicht;
        private ToolStripMenuItem frm1_menuTools_WassermelderAlarm;
        /// <summary>
        /// Public status bar labels that other classes can write to, on the UI thread.
        /// </summary>
        public ToolStripStatusLabel frm1_stbPruefZeit;
        public ToolStripStatusLabel frm1_stbZeitplan;
        /// <summary>
        /// Public timer, like frm1_tmrPruefAlAnMi, so its schedule can be controlled from outside
        /// Form1_Main.
        /// </summary>
        public Timer frm1_tmrPruefung;
        public Label frm1_lblFoto_Rhythmus;
        public Label frm1_lblFoto_Ausgabe;
        private Label frm1_lblFavoriten_Gruppe;
        private PictureBox frm1_imgFavoriten_Sortieren;
        /// <summary>
        /// Public PictureBox, so code outside the form can change its image or visibility directly.
        /// </summary>
        public PictureBox frm1_imgFavoriten_Aktualisieren;
        private ToolStripMenuItem frm1_menuBearbeiten_BshSuchenReiter;
        private ToolStripSeparator frm1_menuBearbeiten_Trenner30;
        /// <summary>
        /// Public panel, so other classes can show or hide it. The search text field and the icons
        /// that follow are declared with it.
        /// </summary>
        public Panel frm1_panPanelSuchen;
        private Label frm1_lblPanelSuchen_Titel1;
        private PictureBox frm1_imgPanelSuchen_Suchen;
        private PictureBox frm1_imgPanelSuchen_Beenden;
        /// <summary>
        /// Plain TextBox for the search text. An empty string is possible and has to be handled by
        /// any code that searches with it.
        /// </summary>
        private TextBox frm1_edPanelSuchen_Suchtext;
        private ToolStripSeparator frm1_menu_Hilfe_Trenner80;
        private ToolStripMenuItem frm1_menuDatei_OrdnerUpdate;
        /// <summary>
        /// Private panel with two labels for download information. Only code inside Form1_Main can
        /// change them.
        /// </summary>
        private Panel frm1_panDownload;
        private Label frm1_panDownloadInfo2;
        private Label frm1_panDownloadInfo1;
    }
}
