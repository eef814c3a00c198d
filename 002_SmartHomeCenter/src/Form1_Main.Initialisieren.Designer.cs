namespace Smart_Home_Center
{
    public partial class Form1_Main : System.Windows.Forms.Form
    {
        #region Initialisieren (Controls)

        //+++++ Statusleiste ++++++++++++++++++++++++++++
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.frm1_stbStatusbar = new System.Windows.Forms.StatusStrip();
            this.frm1_stbPolling = new System.Windows.Forms.ToolStripStatusLabel();
            this.frm1_stbZeitplan = new System.Windows.Forms.ToolStripStatusLabel();
            this.frm1_stbPruefZeit = new System.Windows.Forms.ToolStripStatusLabel();
            this.frm1_stbInfo = new System.Windows.Forms.ToolStripStatusLabel();

            //+++++ Menüleiste ++++++++++++++++++++++++++++
            this.frm1_menuMenueLeiste = new System.Windows.Forms.MenuStrip();
            this.frm1_menuDatei = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuDatei_OrdnerAusgabe = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuDatei_OrdnerExport = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuDatei_OrdnerFotos = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuDatei_OrdnerKonfig = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuDatei_OrdnerLogbuch = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuDatei_OrdnerPlaene = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuDatei_OrdnerRestAPI = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuDatei_OrdnerSound = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuDatei_OrdnerSymbole = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuDatei_OrdnerTemp = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuDatei_OrdnerTreiber = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuDatei_OrdnerUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_btnDatei_Trenner90 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuDatei_Beenden = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_Version = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_ControllerPing = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_ControllerTest = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_Zertifikat = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_Trenner10 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuBosch_AutomationenSubmenu = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_AutomationenEinlesen = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_AutomationenEinlesenNeue = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_GeraeteSubmenu = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_GeraeteEinlesen = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_GeraeteEinlesenNeue = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_RaeumeSubmenu = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_RaeumeEinlesen = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_RaeumeEinlesenNeue = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_SzenarienSubmenu = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_SzenarienEinlesen = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_SzenarierenEinlesenNeue = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_ZustaendeSubmenu = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_ZustaendeEinlesen = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_ZustaendeEinlesenNeue = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_Trenner50 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuBosch_RaumListe = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_GeraeteListe = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_FensterTuerenListe = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_RollladenListe = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBosch_MitteilungenListe = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuTools_EtagenPlaene = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuTools_RaumPlaene = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuTools_Trenner10 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuTools_Alarmsystem = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuTools_Anwesenheitssimulation = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuTools_WassermelderAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuTools_Trenner30 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuTools_EnergieMonitor = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuTools_BestandUebersicht = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuTools_KommunikationUebersicht = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuTools_Trenner50 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuTools_RestApiEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuTools_SymbolEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuTools_FavoritenEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuTools_IdNummer = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuTools_Trenner70 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuTools_DetailAutomation = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuTools_DetailSzenario = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuTools_DetailZustand = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuExport_Automationsdaten = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuExport_Geraetedaten = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuExport_Raumdaten = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuExport_Szenariendaten = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuExport_Zustandsdaten = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBerichte = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBerichte_Erkennungen = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBerichte_Timer = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBerichte_Relais = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBerichte_Bosch = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBerichte_Trenner50 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuBericht_LogbuchAlle = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBericht_SubMenuLogbuch = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBericht_LogbuchAutomation = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBericht_LogbuchErkennung = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBericht_LogbuchGeraet = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBericht_LogbuchProgramm = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBericht_LogbuchPruefung = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBericht_LogbuchRaum = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBericht_LogbuchSzenario = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBericht_LogbuchVerbrauch = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBericht_LogbuchZustand = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuFoto = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBearbeiten_OrdnerFotos = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuFoto_Auswaehlen = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuFoto_ZaehlerfeldIdent = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuFoto_Erkennung = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuFoto_SubAusgabe = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuFoto_Ausgabe_Ordner = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuFoto_Ausgabe_Trenner10 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuFoto_Ausgabe_BSH = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuFoto_Ausgabe_Email = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuFoto_Ausgabe_Relais = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuFoto_Ausgabe_Sound = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuFoto_Ausgabe_Tabelle = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuFoto_Ausgabe_Text = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuFoto_Ausgabe_Trenner80 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuFoto_Ausgabe_Konfigurieren = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuFoto_Trenner50 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuFoto_GrafikprogFoto = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuFoto_GrafikprogRotiert = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuFoto_GrafikprogAusschnitt = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuFoto_GrafikprogZaehlerfeld = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuFoto_Trenner80 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuFoto_Informationen = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBearbeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBearbeiten_BshSuchenReiter = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBearbeiten_Trenner10 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuBearbeiten_StandardFoto = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBearbeiten_StandardAllgemein = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBearbeiten_Trenner30 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuBearbeiten_ZaehlerCopyZW = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBearbeiten_ZaehlerTextdatei = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBearbeiten_ZaehlerEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBearbeiten_Trenner50 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuBearbeiten_FotoOriginalZW = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBearbeiten_FotoAusschnittZW = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuBearbeiten_FotoZaehlerfeldZW = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuNAS = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuNAS_OrdnerQuelle = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuNAS_Trenner10 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuNAS_Importieren = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuNAS_Erkennen = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuNAS_Trenner80 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuNAS_OrdnerFotos = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuRelais = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuRelais_Status = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuRelais_Trenner20 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuRelais_Test1 = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuRelais_Test2 = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuRelais_Test3 = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuRelais_Test4 = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuRelais_Test5 = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuRelais_Test6 = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuRelais_Test7 = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuRelais_Test8 = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuRelais_Trenner70 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuRelais_AlleEin = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuRelais_AlleAus = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_OptAllgemein = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_OptEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_OptPfade = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_OptRelais = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_OptBSH = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_OptKomponenten = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_OptNAS = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_OptTimer = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_OptAusgabe = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_AusgabeKonfig = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_OptTrenner20 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuKonfig_BshZertifikatsassistent = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_BshZertifikatsPruefung = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_BshLongPolling = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_OptTrenner50 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuKonfig_IniSubmenu = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_IniSub_OrdnerKonf = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_IniSub_Trenner10 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuKonfig_IniSub_Programm = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_IniSub_Foto = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_IniSub_BoschAutomationen = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_IniSub_BoschGeraete = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_IniSub_BoschFavoritenX = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_IniSub_BoschModelle = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_IniSub_BoschModellMapp = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_IniSub_BoschPlaene = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_IniSub_BoschSymbole = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_IniSub_BoschRaeume = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_IniSub_BoschSzenarien = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_IniSub_BoschZustaende = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_OptTrenner90 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuKonfig_DebugModus = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_DebugModusOnce = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_Parameter = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuKonfig_Pruefung = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuHilfe = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuHilfe_Handbuch = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuHilfe_Ablaufdiagramm = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuHilfe_Trenner80 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuHilfe_TesseractVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuHilfe_TesseractWeb = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuHilfe_TesseractLizenz = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menu_Hilfe_Trenner50 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuHilfe_BoschControllerWeb = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuHilfe_BoschLizenz = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuHilfe_BoschWebseiteProdukt = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuHilfe_BoschWebseiteRestAPI = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuHilfe_BoschWebseiteForum = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menu_Hilfe_Trenner80 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuHilfe_Versionen = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuHilfe_UpdatePruefen = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menu_Hilfe_Trenner90 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_menuHilfe_SchWebseite = new System.Windows.Forms.ToolStripMenuItem();
            this.frm1_menuHilfe_Info = new System.Windows.Forms.ToolStripMenuItem();

            //+++++ ToolStrip (Symbolleiste) ++++++++++++++++++++++++++++
            this.frm1_symbSymbolleiste = new System.Windows.Forms.ToolStrip();
            this.frm1_symbBosch = new System.Windows.Forms.ToolStripButton();
            this.frm1_symbRestApiEditor = new System.Windows.Forms.ToolStripButton();
            this.frm1_symbIdIdent = new System.Windows.Forms.ToolStripButton();
            this.frm1_symbBestand = new System.Windows.Forms.ToolStripButton();
            this.frm1_symbEnergie = new System.Windows.Forms.ToolStripButton();
            this.frm1_symbMitteilungen = new System.Windows.Forms.ToolStripButton();
            this.frm1_symbPlaene = new System.Windows.Forms.ToolStripButton();
            this.frm1_symbBshAlarmsystem = new System.Windows.Forms.ToolStripButton();
            this.frm1_symbBshAnwesenheitssimulation = new System.Windows.Forms.ToolStripButton();
            this.frm1_symbWassermelderAlarm = new System.Windows.Forms.ToolStripButton();
            this.frm1_symbBerichte = new System.Windows.Forms.ToolStripButton();
            this.frm1_symbTrenner15 = new System.Windows.Forms.ToolStripSeparator();
            this.frm1_symbRelaiskarte = new System.Windows.Forms.ToolStripButton();
            this.frm1_symbKonfig = new System.Windows.Forms.ToolStripButton();

            //+++++ Timer ++++++++++++++++++++++++++++
            this.frm1_tmrPruefung = new System.Windows.Forms.Timer(this.components);

            //+++++ TabControl (Register) ++++++++++++++++++++++++++++
            this.frm1_tabReiter = new System.Windows.Forms.TabControl();
            //+++++ Tabs ++++++++++++++++++++++++++++
            this.frm1_tabBSH_RaeumeGeraete = new System.Windows.Forms.TabPage();
            this.frm1_panBSH_Kacheln = new System.Windows.Forms.Panel();
            this.frm1_splitBSH_KachelContainer = new System.Windows.Forms.SplitContainer();
            this.frm1_splitBHS_PanelRaeume = new System.Windows.Forms.FlowLayoutPanel();
            this.frm1_splitBHS_PanelGeraete = new System.Windows.Forms.FlowLayoutPanel();
            this.frm1_panBSH_SymboleLinks = new System.Windows.Forms.Panel();
            this.frm1_imgBSH_FavoritenInfo = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_RaumSymbolEditor = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_FilterAlleRaeume = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_ExportTXT = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_ExportTab = new System.Windows.Forms.PictureBox();
            this.frm1_panBSH_SymboleOben = new System.Windows.Forms.Panel();
            this.frm1_imgBSH_RaumPlaene = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_GeraetSymbolEditor = new System.Windows.Forms.PictureBox();
            this.frm1_lblGeraete_InfoClick = new System.Windows.Forms.Label();
            this.frm1_imgBSH_AktualisierenRaeume = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_AktualisierenGeraete = new System.Windows.Forms.PictureBox();
            this.frm1_lblBSH_RaumAktuell = new System.Windows.Forms.Label();
            this.frm1_lblBSH_GeraeteInfo = new System.Windows.Forms.Label();
            this.frm1_imgBSH_Optionen = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_FilterSonstige = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_FilterKamera = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_FilterSchalter = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_FilterLampen = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_FilterBewegungsmelder = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_FilterKeiner = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_FilterAlle = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_FilterRelais = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_FilterTwinguard = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_FilterThermostat = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_FilterRollladen = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_FilterFensterTueren = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_FilterZwischenstecker = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_Ping = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_Zertifikat = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_RollladenListe = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_FensterTuerenListe = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_GeraeteListe = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_RaumListe = new System.Windows.Forms.PictureBox();
            this.frm1_imgBSH_Version = new System.Windows.Forms.PictureBox();
            this.frm1_tabBSH_Szenarien = new System.Windows.Forms.TabPage();
            this.frm1_flowSzenarien_Kacheln = new System.Windows.Forms.FlowLayoutPanel();
            this.frm1_panSzenarien_SymboleLinks = new System.Windows.Forms.Panel();
            this.frm1_imgSzenarien_FavoritenInfo = new System.Windows.Forms.PictureBox();
            this.frm1_imgSzenarien_SymbolEditor = new System.Windows.Forms.PictureBox();
            this.frm1_imgSzenarien_ExportTXT = new System.Windows.Forms.PictureBox();
            this.frm1_imgSzenarien_InfoEinzeln = new System.Windows.Forms.PictureBox();
            this.frm1_imgSzenarien_Aktualisieren = new System.Windows.Forms.PictureBox();
            this.frm1_imgSzenarien_ExportTab = new System.Windows.Forms.PictureBox();
            this.frm1_panSzenarien_SymboleOben = new System.Windows.Forms.Panel();
            this.frm1_lblSzenarien_InfoClick = new System.Windows.Forms.Label();
            this.frm1_lblSzenarien_Anzahl = new System.Windows.Forms.Label();
            this.frm1_imgSzenarien_Optionen = new System.Windows.Forms.PictureBox();
            this.frm1_imgSzenarien_Ping = new System.Windows.Forms.PictureBox();
            this.frm1_imgSzenarien_Zertifikat = new System.Windows.Forms.PictureBox();
            this.frm1_imgSzenarien_Version = new System.Windows.Forms.PictureBox();
            this.frm1_tabBSH_Automationen = new System.Windows.Forms.TabPage();
            this.frm1_flowAutomationen_Kacheln = new System.Windows.Forms.FlowLayoutPanel();
            this.frm1_panAutomationen_SymboleLinks = new System.Windows.Forms.Panel();
            this.frm1_imgAutomationen_FavoritenInfo = new System.Windows.Forms.PictureBox();
            this.frm1_imgAutomationen_SymbolEditor = new System.Windows.Forms.PictureBox();
            this.frm1_imgAutomationen_ExportTXT = new System.Windows.Forms.PictureBox();
            this.frm1_imgAutomationen_InfoEinzeln = new System.Windows.Forms.PictureBox();
            this.frm1_imgAutomationen_Aktualisieren = new System.Windows.Forms.PictureBox();
            this.frm1_imgAutomationen_ExportTab = new System.Windows.Forms.PictureBox();
            this.frm1_panAutomationen_SymboleOben = new System.Windows.Forms.Panel();
            this.frm1_lblAutomation_InfoClick = new System.Windows.Forms.Label();
            this.frm1_lblAutomationen_Anzahl = new System.Windows.Forms.Label();
            this.frm1_imgAutomationen_Optionen = new System.Windows.Forms.PictureBox();
            this.frm1_imgAutomationen_Ping = new System.Windows.Forms.PictureBox();
            this.frm1_imgAutomationen_Zertifikat = new System.Windows.Forms.PictureBox();
            this.frm1_imgAutomationen_Version = new System.Windows.Forms.PictureBox();
            this.frm1_tabBSH_Zustaende = new System.Windows.Forms.TabPage();
            this.frm1_flowZustaende_Kacheln = new System.Windows.Forms.FlowLayoutPanel();
            this.frm1_panZustaende_SymboleLinks = new System.Windows.Forms.Panel();
            this.frm1_imgZustaende_FavoritenInfo = new System.Windows.Forms.PictureBox();
            this.frm1_imgZustaende_SymbolEditor = new System.Windows.Forms.PictureBox();
            this.frm1_imgZustaende_ExportTXT = new System.Windows.Forms.PictureBox();
            this.frm1_imgZustaende_InfoEinzeln = new System.Windows.Forms.PictureBox();
            this.frm1_imgZustaende_Aktualisieren = new System.Windows.Forms.PictureBox();
            this.frm1_imgZustaende_ExportTab = new System.Windows.Forms.PictureBox();
            this.frm1_panZustaende_SymboleOben = new System.Windows.Forms.Panel();
            this.frm1_lblZustand_InfoClick = new System.Windows.Forms.Label();
            this.frm1_lblZustaende_Anzahl = new System.Windows.Forms.Label();
            this.frm1_imgZustaende_Optionen = new System.Windows.Forms.PictureBox();
            this.frm1_imgZustaende_Ping = new System.Windows.Forms.PictureBox();
            this.frm1_imgZustaende_Zertifikat = new System.Windows.Forms.PictureBox();
            this.frm1_imgZustaende_Version = new System.Windows.Forms.PictureBox();
            this.frm1_tabBSH_Favoriten = new System.Windows.Forms.TabPage();
            this.frm1_flowFavoriten_Kacheln = new System.Windows.Forms.FlowLayoutPanel();
            this.frm1_panFavoriten_SymboleLinks = new System.Windows.Forms.Panel();
            this.frm1_imgFavoriten_SymbolEditor = new System.Windows.Forms.PictureBox();
            this.frm1_imgFavoriten_ExportTXT = new System.Windows.Forms.PictureBox();
            this.frm1_imgFavoriten_InfoEinzeln = new System.Windows.Forms.PictureBox();
            this.frm1_imgFavoriten_Aktualisieren = new System.Windows.Forms.PictureBox();
            this.frm1_imgFavoriten_ExportTab = new System.Windows.Forms.PictureBox();
            this.frm1_panFavoriten_SymboleOben = new System.Windows.Forms.Panel();
            this.frm1_imgFavoriten_Sortieren = new System.Windows.Forms.PictureBox();
            this.frm1_lblFavoriten_Gruppe = new System.Windows.Forms.Label();
            this.frm1_imgFavoriten_Leeren = new System.Windows.Forms.PictureBox();
            this.frm1_imgFavoriten_Laden = new System.Windows.Forms.PictureBox();
            this.frm1_lblFavoriten_Ansicht5 = new System.Windows.Forms.Label();
            this.frm1_lblFavoriten_Ansicht4 = new System.Windows.Forms.Label();
            this.frm1_lblFavoriten_Ansicht3 = new System.Windows.Forms.Label();
            this.frm1_lblFavoriten_Ansicht2 = new System.Windows.Forms.Label();
            this.frm1_lblFavoriten_Ansicht1 = new System.Windows.Forms.Label();
            this.frm1_imgFavoriten_Umbenennen = new System.Windows.Forms.PictureBox();
            this.frm1_lblFavoriten_InfoClick = new System.Windows.Forms.Label();
            this.frm1_lblFavoriten_Anzahl = new System.Windows.Forms.Label();
            this.frm1_imgFavoriten_Optionen = new System.Windows.Forms.PictureBox();
            this.frm1_imgFavoriten_Ping = new System.Windows.Forms.PictureBox();
            this.frm1_imgFavoriten_Zertifikat = new System.Windows.Forms.PictureBox();
            this.frm1_imgFavoriten_Version = new System.Windows.Forms.PictureBox();
            this.frm1_tabFoto = new System.Windows.Forms.TabPage();
            this.frm1_lblFoto_FotoAktuellZeit = new System.Windows.Forms.Label();
            this.frm1_lblFoto_FotoAktuellZeitInfo = new System.Windows.Forms.Label();
            this.frm1_lblFoto_Ausgabe = new System.Windows.Forms.Label();
            this.frm1_btnFoto_PruefungSofort = new System.Windows.Forms.Button();
            this.frm1_imgFoto_PfeilRechts2 = new System.Windows.Forms.PictureBox();
            this.frm1_imgFoto_ZaehlerBosch = new System.Windows.Forms.PictureBox();
            this.frm1_imgFoto_ZaehlerRelais = new System.Windows.Forms.PictureBox();
            this.frm1_imgFoto_ZaehlerEmail = new System.Windows.Forms.PictureBox();
            this.frm1_imgFoto_ZaehlerTextdatei = new System.Windows.Forms.PictureBox();
            this.frm1_lblFoto_ZaehlerH = new System.Windows.Forms.Label();
            this.frm1_lblFoto_ZaehlerB = new System.Windows.Forms.Label();
            this.frm1_lblFoto_ZaehlerY = new System.Windows.Forms.Label();
            this.frm1_lblFoto_ZaehlerX = new System.Windows.Forms.Label();
            this.frm1_lblFoto_ZaehlerHinweis = new System.Windows.Forms.Label();
            this.frm1_picFoto_FotoAktuell = new System.Windows.Forms.PictureBox();
            this.frm1_traFoto_Rotation = new System.Windows.Forms.TrackBar();
            this.frm1_chkFoto_AutomAktuell = new System.Windows.Forms.CheckBox();
            this.frm1_chkFoto_GaussGlaettung = new System.Windows.Forms.CheckBox();
            this.frm1_lblFoto_Info91 = new System.Windows.Forms.Label();
            this.frm1_lblFoto_Info90 = new System.Windows.Forms.Label();
            this.frm1_lblFoto_InfoZaehlerstand = new System.Windows.Forms.Label();
            this.frm1_lblFoto_InfoAusschnitt = new System.Windows.Forms.Label();
            this.frm1_lblFoto_AusschnittY2 = new System.Windows.Forms.Label();
            this.frm1_lblFoto_AusschnittX2 = new System.Windows.Forms.Label();
            this.frm1_lblFoto_Info73 = new System.Windows.Forms.Label();
            this.frm1_lblFoto_Info72 = new System.Windows.Forms.Label();
            this.frm1_lblFoto_Info69 = new System.Windows.Forms.Label();
            this.frm1_lblFoto__Info65 = new System.Windows.Forms.Label();
            this.frm1_lblFoto_AusschnittY1 = new System.Windows.Forms.Label();
            this.frm1_lblFoto_AusschnittX1 = new System.Windows.Forms.Label();
            this.frm1_lblFoto_Info71 = new System.Windows.Forms.Label();
            this.frm1_lblFoto_70 = new System.Windows.Forms.Label();
            this.frm1_imgFoto_OrdnerTemp = new System.Windows.Forms.PictureBox();
            this.frm1_lblFoto_Info47 = new System.Windows.Forms.Label();
            this.frm1_edFoto_AnzZeichen = new System.Windows.Forms.TextBox();
            this.frm1_lblFoto_Info46 = new System.Windows.Forms.Label();
            this.frm1_imgFoto_ZaehlerCopyZW = new System.Windows.Forms.PictureBox();
            this.frm1_lblFoto_FotoAktuell = new System.Windows.Forms.Label();
            this.frm1_lblFoto_Rhythmus = new System.Windows.Forms.Label();
            this.frm1_imgFoto_OrdnerAuswahl = new System.Windows.Forms.PictureBox();
            this.frm1_lblFoto_Info10 = new System.Windows.Forms.Label();
            this.frm1_imgFoto_PfeilUnten2 = new System.Windows.Forms.PictureBox();
            this.frm1_lblFoto_Info20 = new System.Windows.Forms.Label();
            this.frm1_imgFoto_PfeilUnten1 = new System.Windows.Forms.PictureBox();
            this.frm1_imgFoto_PfeilRechts1 = new System.Windows.Forms.PictureBox();
            this.frm1_picFoto_Ziffernfeld = new System.Windows.Forms.PictureBox();
            this.frm1_imgFoto_FotoAuswahl = new System.Windows.Forms.PictureBox();
            this.frm1_edFoto_FotoAuswahl = new System.Windows.Forms.TextBox();
            this.frm1_lblFoto_Info1 = new System.Windows.Forms.Label();
            this.frm1_chkFoto_Kontrast = new System.Windows.Forms.CheckBox();
            this.frm1_lblFoto_Info30 = new System.Windows.Forms.Label();
            this.frm1_chkFoto_Graustufen = new System.Windows.Forms.CheckBox();
            this.frm1_lblFoto_FotoHoehe = new System.Windows.Forms.Label();
            this.frm1_lblFoto_FotoBreite = new System.Windows.Forms.Label();
            this.frm1_lblFoto_67 = new System.Windows.Forms.Label();
            this.frm1_lblFoto_Info66 = new System.Windows.Forms.Label();
            this.frm1_edFoto_TextOCR = new System.Windows.Forms.Label();
            this.frm1_lblFoto_InfoTextOCR = new System.Windows.Forms.Label();
            this.frm1_chkFoto_RotateLinks = new System.Windows.Forms.CheckBox();
            this.frm1_lblFoto_InfoRotate = new System.Windows.Forms.Label();
            this.frm1_edFoto_KoordH = new System.Windows.Forms.TextBox();
            this.frm1_edFoto_KoordB = new System.Windows.Forms.TextBox();
            this.frm1_edFoto_KoordY = new System.Windows.Forms.TextBox();
            this.frm1_edFoto_KoordX = new System.Windows.Forms.TextBox();
            this.frm1_lblFoto_Info40 = new System.Windows.Forms.Label();
            this.frm1_picFoto_Ausschnitt = new System.Windows.Forms.PictureBox();
            this.frm1_lblFoto_Zaehlerstand = new System.Windows.Forms.Label();
            this.frm1_edFoto_OrdnerFotos = new System.Windows.Forms.TextBox();
            this.frm1_lblFoto_Info50 = new System.Windows.Forms.Label();
            this.frm1_lblFoto_Info2 = new System.Windows.Forms.Label();
            this.frm1_btnFoto_Erkennung = new System.Windows.Forms.Button();
            this.frm1_tabNAS = new System.Windows.Forms.TabPage();
            this.frm1_imgNAS_OrdnerKonfig = new System.Windows.Forms.PictureBox();
            this.frm1_lblNAS_OrdnerKonfig = new System.Windows.Forms.Label();
            this.frm1_lblNAS_Info51 = new System.Windows.Forms.Label();
            this.frm1_btnNAS_Timer = new System.Windows.Forms.Button();
            this.frm1_lblNAS_Timer = new System.Windows.Forms.Label();
            this.frm1_lblNAS_DateienMove = new System.Windows.Forms.Label();
            this.frm1_lblNAS_Info16 = new System.Windows.Forms.Label();
            this.frm1_lblNAS_FilterFileName = new System.Windows.Forms.Label();
            this.frm1_lblNAS_Info15 = new System.Windows.Forms.Label();
            this.frm1_lblNAS_OrdnerBeispiel = new System.Windows.Forms.Label();
            this.frm1_lblNAS_Info10 = new System.Windows.Forms.Label();
            this.frm1_lblNAS_Fortschritt = new System.Windows.Forms.Label();
            this.frm1_lblNAS_Info60 = new System.Windows.Forms.Label();
            this.frm1_lblNAS_Info30 = new System.Windows.Forms.Label();
            this.frm1_lblNAS_LetzterImport = new System.Windows.Forms.Label();
            this.frm1_lblNAS_Info13 = new System.Windows.Forms.Label();
            this.frm1_btnNAS_Konfiguration = new System.Windows.Forms.Button();
            this.frm1_imgNAS_OrdnerFotos = new System.Windows.Forms.PictureBox();
            this.frm1_edNAS_OrdnerFotos = new System.Windows.Forms.TextBox();
            this.frm1_lblNAS_Info50 = new System.Windows.Forms.Label();
            this.frm1_btnNAS_Erkennung = new System.Windows.Forms.Button();
            this.frm1_imgNAS_OrdnerQuelle = new System.Windows.Forms.PictureBox();
            this.frm1_imgNAS_FotoAktuell = new System.Windows.Forms.PictureBox();
            this.frm1_edNAS_FotoAktuell = new System.Windows.Forms.TextBox();
            this.frm1_lblNAS_FotoAktuell = new System.Windows.Forms.Label();
            this.frm1_edNAS_OrdnerQuelle = new System.Windows.Forms.TextBox();
            this.frm1_lblNAS_OrdnerQuelle = new System.Windows.Forms.Label();
            this.frm1_btnNAS_Importieren = new System.Windows.Forms.Button();

            //+++++ ImageList (Bilder als Symbole) ++++++++++++++++++++++++++++
            this.frm1_imgListLED = new System.Windows.Forms.ImageList(this.components);

            //+++++ Timer ++++++++++++++++++++++++++++
            this.frm1_tmrTimerStart = new System.Windows.Forms.Timer(this.components);

            //+++++ ImageList (Bilder für Geraete-Kacheln) ++++++++++++++++++++++++++++
            this.frm1_imgFilterGeraete = new System.Windows.Forms.ImageList(this.components);

            //+++++ ImageList (Bilder für Statusbar) ++++++++++++++++++++++++++++
            this.frm1_imgListStatus = new System.Windows.Forms.ImageList(this.components);

            this.frm1_lblBSH_SzenarioInfo = new System.Windows.Forms.Label(); 

            //+++++ Standard-Buttons rechts oben (statt ToolStrip)
            //TabSzenario
            this.frm1_imgSzenario_Aktualisieren = new System.Windows.Forms.PictureBox();
            this.frm1_imgSzenario_InfoEinzeln = new System.Windows.Forms.PictureBox();
            this.frm1_imgSzenario_ExportTXT = new System.Windows.Forms.PictureBox();
            this.frm1_imgSzenario_ExportTab = new System.Windows.Forms.PictureBox();

            //+++++ Timer ++++++++++++++++++++++++++++
            this.frm1_tmrPolling = new System.Windows.Forms.Timer(this.components);

            //+++++ Panel ++++++++++++++++++++++++++++
            // im Panel: "BshAlarmsystemNichtAktiv"
            this.frm1_panBshNichtAktiv = new System.Windows.Forms.Panel();
            this.frm1_btnPanelBshNA_Handbuch = new System.Windows.Forms.Label();
            this.frm1_btnPanelBshNA_BshOptionen = new System.Windows.Forms.Label();
            this.frm1_btnPanelBshNA_BshZertAssistent = new System.Windows.Forms.Label();
            this.frm1_lblPanelBshNA_Info2 = new System.Windows.Forms.Label();
            this.frm1_lblPanelBshNA_Textfeld = new System.Windows.Forms.TextBox();
            this.frm1_lblPanelBshNA_Info1 = new System.Windows.Forms.Label();
            this.frm1_tmrPruefAlAnMi = new System.Windows.Forms.Timer(this.components);
            //im Panel: Suchen
            this.frm1_panPanelSuchen = new System.Windows.Forms.Panel();
            this.frm1_edPanelSuchen_Suchtext = new System.Windows.Forms.TextBox();
            this.frm1_imgPanelSuchen_Beenden = new System.Windows.Forms.PictureBox();
            this.frm1_imgPanelSuchen_Suchen = new System.Windows.Forms.PictureBox();
            this.frm1_lblPanelSuchen_Titel1 = new System.Windows.Forms.Label();
            // im Panel: Download
            this.frm1_panDownload = new System.Windows.Forms.Panel();
            this.frm1_panDownloadInfo2 = new System.Windows.Forms.Label();
            this.frm1_panDownloadInfo1 = new System.Windows.Forms.Label();
            //*** Statusleiste
            this.frm1_stbStatusbar.SuspendLayout();
            //*** Menüleiste
            this.frm1_menuMenueLeiste.SuspendLayout();
            //*** ToolBar
            this.frm1_symbSymbolleiste.SuspendLayout();
            //*** TabControl
            this.frm1_tabReiter.SuspendLayout();
            //*** Tabs
            this.frm1_tabBSH_RaeumeGeraete.SuspendLayout();
            this.frm1_panBSH_Kacheln.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_splitBSH_KachelContainer)).BeginInit();
            this.frm1_splitBSH_KachelContainer.Panel1.SuspendLayout();
            this.frm1_splitBSH_KachelContainer.Panel2.SuspendLayout();
            this.frm1_splitBSH_KachelContainer.SuspendLayout();
            this.frm1_panBSH_SymboleLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_FavoritenInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_RaumSymbolEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_FilterAlleRaeume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_ExportTXT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_ExportTab)).BeginInit();
            this.frm1_panBSH_SymboleOben.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_RaumPlaene)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_GeraetSymbolEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_AktualisierenRaeume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_AktualisierenGeraete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_Optionen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_FilterSonstige)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_FilterKamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_FilterSchalter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_FilterLampen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_FilterBewegungsmelder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_FilterKeiner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_FilterAlle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_FilterRelais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_FilterTwinguard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_FilterThermostat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_FilterRollladen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_FilterFensterTueren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_FilterZwischenstecker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_Ping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_Zertifikat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_RollladenListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_FensterTuerenListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_GeraeteListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_RaumListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgBSH_Version)).BeginInit();
            this.frm1_tabBSH_Szenarien.SuspendLayout();
            this.frm1_panSzenarien_SymboleLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgSzenarien_FavoritenInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgSzenarien_SymbolEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgSzenarien_ExportTXT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgSzenarien_InfoEinzeln)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgSzenarien_Aktualisieren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgSzenarien_ExportTab)).BeginInit();
            this.frm1_panSzenarien_SymboleOben.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgSzenarien_Optionen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgSzenarien_Ping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgSzenarien_Zertifikat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgSzenarien_Version)).BeginInit();
            this.frm1_tabBSH_Automationen.SuspendLayout();
            this.frm1_panAutomationen_SymboleLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgAutomationen_FavoritenInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgAutomationen_SymbolEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgAutomationen_ExportTXT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgAutomationen_InfoEinzeln)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgAutomationen_Aktualisieren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgAutomationen_ExportTab)).BeginInit();
            this.frm1_panAutomationen_SymboleOben.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgAutomationen_Optionen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgAutomationen_Ping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgAutomationen_Zertifikat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgAutomationen_Version)).BeginInit();
            this.frm1_tabBSH_Zustaende.SuspendLayout();
            this.frm1_panZustaende_SymboleLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgZustaende_FavoritenInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgZustaende_SymbolEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgZustaende_ExportTXT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgZustaende_InfoEinzeln)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgZustaende_Aktualisieren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgZustaende_ExportTab)).BeginInit();
            this.frm1_panZustaende_SymboleOben.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgZustaende_Optionen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgZustaende_Ping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgZustaende_Zertifikat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgZustaende_Version)).BeginInit();
            this.frm1_tabBSH_Favoriten.SuspendLayout();
            this.frm1_panFavoriten_SymboleLinks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFavoriten_SymbolEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFavoriten_ExportTXT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFavoriten_InfoEinzeln)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFavoriten_Aktualisieren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFavoriten_ExportTab)).BeginInit();
            this.frm1_panFavoriten_SymboleOben.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFavoriten_Sortieren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFavoriten_Leeren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFavoriten_Laden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFavoriten_Umbenennen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFavoriten_Optionen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFavoriten_Ping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFavoriten_Zertifikat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFavoriten_Version)).BeginInit();
            this.frm1_tabFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFoto_PfeilRechts2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFoto_ZaehlerBosch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFoto_ZaehlerRelais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFoto_ZaehlerEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFoto_ZaehlerTextdatei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_picFoto_FotoAktuell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_traFoto_Rotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFoto_OrdnerTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFoto_ZaehlerCopyZW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFoto_OrdnerAuswahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFoto_PfeilUnten2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFoto_PfeilUnten1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFoto_PfeilRechts1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_picFoto_Ziffernfeld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgFoto_FotoAuswahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_picFoto_Ausschnitt)).BeginInit();
            this.frm1_tabNAS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgNAS_OrdnerKonfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgNAS_OrdnerFotos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgNAS_OrdnerQuelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgNAS_FotoAktuell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgSzenario_Aktualisieren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgSzenario_InfoEinzeln)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgSzenario_ExportTXT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgSzenario_ExportTab)).BeginInit();
            //*** Panel
            // im Panel "BshNichtAktiv"
            this.frm1_panBshNichtAktiv.SuspendLayout();
            // im Panel: Suchen
            this.frm1_panPanelSuchen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgPanelSuchen_Beenden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frm1_imgPanelSuchen_Suchen)).BeginInit();
            this.frm1_panDownload.SuspendLayout();
            this.SuspendLayout();

            // 
            // stbStatusbar
            // 
            this.frm1_stbStatusbar.AllowMerge = false;
            this.frm1_stbStatusbar.BackColor = System.Drawing.Color.OldLace;
            this.frm1_stbStatusbar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.frm1_stbStatusbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.frm1_stbPolling,
                this.frm1_stbZeitplan,
                this.frm1_stbPruefZeit,
                this.frm1_stbInfo});
            this.frm1_stbStatusbar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.frm1_stbStatusbar.Location = new System.Drawing.Point(0, 1004);
            this.frm1_stbStatusbar.MinimumSize = new System.Drawing.Size(0, 40);
            this.frm1_stbStatusbar.Name = "frm1_stbStatusbar";
            this.frm1_stbStatusbar.Size = new System.Drawing.Size(1478, 40);
            this.frm1_stbStatusbar.SizingGrip = false;
            this.frm1_stbStatusbar.Stretch = false;
            this.frm1_stbStatusbar.TabIndex = 13;
            // -- Connection-Status ---
            this.frm1_stbPolling.AutoSize = false;
            this.frm1_stbPolling.BackColor = System.Drawing.Color.Red;
            this.frm1_stbPolling.ForeColor = System.Drawing.Color.White;
            this.frm1_stbPolling.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.frm1_stbPolling.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.frm1_stbPolling.Name = "frm1_stbPolling";
            this.frm1_stbPolling.Size = new System.Drawing.Size(210, 33);
            this.frm1_stbPolling.Text = "Poll-ID: No Polling";
            this.frm1_stbPolling.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.frm1_stbPolling.Click += new System.EventHandler(this.frm1_menuKonfig_BshLongPolling_Click);
            // -- Zeitplansteuerung ---
            this.frm1_stbZeitplan.AutoSize = false;
            this.frm1_stbZeitplan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.frm1_stbZeitplan.ForeColor = System.Drawing.Color.White;
            this.frm1_stbZeitplan.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.frm1_stbZeitplan.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.frm1_stbZeitplan.Name = "frm1_stbZeitplan";
            this.frm1_stbZeitplan.Size = new System.Drawing.Size(160, 33);
            this.frm1_stbZeitplan.Text = "Keine Prüfung ";
            this.frm1_stbZeitplan.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.frm1_stbZeitplan.Click += new System.EventHandler(this.frm1_menuKonfig_OptTimer_Click);
            // -- Mitteilungstext ---
            this.frm1_stbPruefZeit.AutoSize = false;
            this.frm1_stbPruefZeit.BackColor = System.Drawing.Color.OldLace;
            this.frm1_stbPruefZeit.ForeColor = System.Drawing.Color.Peru;
            this.frm1_stbPruefZeit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.frm1_stbPruefZeit.ImageTransparentColor = System.Drawing.Color.OldLace;
            this.frm1_stbPruefZeit.Name = "frm1_stbPruefZeit";
            this.frm1_stbPruefZeit.Size = new System.Drawing.Size(180, 33);
            this.frm1_stbPruefZeit.Text = "Prüfung Status...";
            this.frm1_stbPruefZeit.Click += new System.EventHandler(this.frm1_menuKonfig_Pruefung_Click);
            // -- Status-Ausgabe ---
            this.frm1_stbInfo.BackColor = System.Drawing.Color.OldLace;
            this.frm1_stbInfo.ForeColor = System.Drawing.Color.SaddleBrown;
            this.frm1_stbInfo.Name = "frm1_stbInfo";
            this.frm1_stbInfo.Padding = new System.Windows.Forms.Padding(25, 0, 0, 0);
            this.frm1_stbInfo.Size = new System.Drawing.Size(141, 33);
            this.frm1_stbInfo.Text = "  Information";
            this.frm1_stbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;


            // 
            // Menüleiste
            // 
            this.frm1_menuMenueLeiste.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.frm1_menuMenueLeiste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { 
            this.frm1_menuDatei,
            this.frm1_menuBosch,
            this.frm1_menuTools,
            this.frm1_menuExport,
            this.frm1_menuBerichte,
            this.frm1_menuFoto,
            this.frm1_menuBearbeiten,
            this.frm1_menuNAS,
            this.frm1_menuRelais,
            this.frm1_menuKonfig,
            this.frm1_menuHilfe});
            this.frm1_menuMenueLeiste.Location = new System.Drawing.Point(0, 0);
            this.frm1_menuMenueLeiste.Name = "frm1_menuMenueLeiste";
            this.frm1_menuMenueLeiste.Size = new System.Drawing.Size(1478, 33);
            this.frm1_menuMenueLeiste.TabIndex = 1;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
            InitializeComponentPart8();
            InitializeComponentPart9();
        }
        #endregion
    }
}
