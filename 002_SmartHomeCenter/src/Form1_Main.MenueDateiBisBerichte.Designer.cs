#pragma warning disable CA1416

namespace Smart_Home_Center
{
    partial class Form1_Main
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1_Main));
            frm1_menuDatei.DropDownItems.AddRange(new ToolStripItem[] { frm1_menuDatei_OrdnerAusgabe, frm1_menuDatei_OrdnerExport, frm1_menuDatei_OrdnerFotos, frm1_menuDatei_OrdnerKonfig, frm1_menuDatei_OrdnerLogbuch, frm1_menuDatei_OrdnerPlaene, frm1_menuDatei_OrdnerRestAPI, frm1_menuDatei_OrdnerSound, frm1_menuDatei_OrdnerSymbole, frm1_menuDatei_OrdnerTemp, frm1_menuDatei_OrdnerTreiber, frm1_menuDatei_OrdnerUpdate, frm1_btnDatei_Trenner90, frm1_menuDatei_Beenden });
            frm1_menuDatei.Name = "frm1_menuDatei";
            frm1_menuDatei.Size = new Size(69, 29);
            frm1_menuDatei.Text = "&Datei";
            // 
            // frm1_menuDatei_OrdnerAusgabe
            // 
            frm1_menuDatei_OrdnerAusgabe.Image = (Image)resources.GetObject("frm1_menuDatei_OrdnerAusgabe.Image");
            frm1_menuDatei_OrdnerAusgabe.Name = "frm1_menuDatei_OrdnerAusgabe";
            frm1_menuDatei_OrdnerAusgabe.Size = new Size(320, 34);
            frm1_menuDatei_OrdnerAusgabe.Text = "Ordner &Ausgabe...";
            frm1_menuDatei_OrdnerAusgabe.Click += frm1_menuDatei_OrdnerAusgabe_Click;
            // 
            // frm1_menuDatei_OrdnerExport
            // 
            frm1_menuDatei_OrdnerExport.Name = "frm1_menuDatei_OrdnerExport";
            frm1_menuDatei_OrdnerExport.ShortcutKeys = (Keys)(Keys.Control | Keys.X);
            frm1_menuDatei_OrdnerExport.Size = new Size(320, 34);
            frm1_menuDatei_OrdnerExport.Text = "Ordner &Export...";
            frm1_menuDatei_OrdnerExport.Click += frm1_menuDatei_OrdnerExport_Click;
            // 
            // frm1_menuDatei_OrdnerFotos
            // 
            frm1_menuDatei_OrdnerFotos.Image = (Image)resources.GetObject("frm1_menuDatei_OrdnerFotos.Image");
            frm1_menuDatei_OrdnerFotos.Name = "frm1_menuDatei_OrdnerFotos";
            frm1_menuDatei_OrdnerFotos.Size = new Size(320, 34);
            frm1_menuDatei_OrdnerFotos.Text = "Ordner &Fotos...";
            frm1_menuDatei_OrdnerFotos.Click += frm1_menuDatei_OrdnerFotos_Click;
            // 
            // frm1_menuDatei_OrdnerKonfig
            // 
            frm1_menuDatei_OrdnerKonfig.Image = (Image)resources.GetObject("frm1_menuDatei_OrdnerKonfig.Image");
            frm1_menuDatei_OrdnerKonfig.Name = "frm1_menuDatei_OrdnerKonfig";
            frm1_menuDatei_OrdnerKonfig.Size = new Size(320, 34);
            frm1_menuDatei_OrdnerKonfig.Text = "Ordner &Konfiguration...";
            frm1_menuDatei_OrdnerKonfig.Click += frm1_menuDatei_OrdnerKonfig_Click;
            // 
            // frm1_menuDatei_OrdnerLogbuch
            // 
            frm1_menuDatei_OrdnerLogbuch.Name = "frm1_menuDatei_OrdnerLogbuch";
            frm1_menuDatei_OrdnerLogbuch.ShortcutKeys = (Keys)(Keys.Control | Keys.L);
            frm1_menuDatei_OrdnerLogbuch.Size = new Size(320, 34);
            frm1_menuDatei_OrdnerLogbuch.Text = "Ordner &Logbuch...";
            frm1_menuDatei_OrdnerLogbuch.Click += frm1_menuDatei_OrdnerLogbuch_Click;
            // 
            // frm1_menuDatei_OrdnerPlaene
            // 
            frm1_menuDatei_OrdnerPlaene.Image = (Image)resources.GetObject("frm1_menuDatei_OrdnerPlaene.Image");
            frm1_menuDatei_OrdnerPlaene.Name = "frm1_menuDatei_OrdnerPlaene";
            frm1_menuDatei_OrdnerPlaene.Size = new Size(320, 34);
            frm1_menuDatei_OrdnerPlaene.Text = "Ordner &Pläne...";
            frm1_menuDatei_OrdnerPlaene.Click += frm1_menuDatei_OrdnerPlaene_Click;
            // 
            // frm1_menuDatei_OrdnerRestAPI
            // 
            frm1_menuDatei_OrdnerRestAPI.Name = "frm1_menuDatei_OrdnerRestAPI";
            frm1_menuDatei_OrdnerRestAPI.Size = new Size(320, 34);
            frm1_menuDatei_OrdnerRestAPI.Text = "Ordner &REST-API...";
            frm1_menuDatei_OrdnerRestAPI.Click += frm1_menuDatei_OrdnerRestAPI_Click;
            // 
            // frm1_menuDatei_OrdnerSound
            // 
            frm1_menuDatei_OrdnerSound.Image = (Image)resources.GetObject("frm1_menuDatei_OrdnerSound.Image");
            frm1_menuDatei_OrdnerSound.Name = "frm1_menuDatei_OrdnerSound";
            frm1_menuDatei_OrdnerSound.ShortcutKeys = (Keys)(Keys.Control | Keys.S);
            frm1_menuDatei_OrdnerSound.Size = new Size(320, 34);
            frm1_menuDatei_OrdnerSound.Text = "Ordner &Sound...";
            frm1_menuDatei_OrdnerSound.Click += frm1_menuDatei_OrdnerSound_Click;
            // 
            // frm1_menuDatei_OrdnerSymbole
            // 
            frm1_menuDatei_OrdnerSymbole.Image = (Image)resources.GetObject("frm1_menuDatei_OrdnerSymbole.Image");
            frm1_menuDatei_OrdnerSymbole.Name = "frm1_menuDatei_OrdnerSymbole";
            frm1_menuDatei_OrdnerSymbole.Size = new Size(320, 34);
            frm1_menuDatei_OrdnerSymbole.Text = "Ordner S&ymbole...";
            frm1_menuDatei_OrdnerSymbole.Click += frm1_menuDatei_OrdnerSymbole_Click;
            // 
            // frm1_menuDatei_OrdnerTemp
            // 
            frm1_menuDatei_OrdnerTemp.Image = (Image)resources.GetObject("frm1_menuDatei_OrdnerTemp.Image");
            frm1_menuDatei_OrdnerTemp.Name = "frm1_menuDatei_OrdnerTemp";
            frm1_menuDatei_OrdnerTemp.Size = new Size(320, 34);
            frm1_menuDatei_OrdnerTemp.Text = "Ordner &Temp...";
            frm1_menuDatei_OrdnerTemp.Click += frm1_menuDatei_OrdnerTemp_Click;
            // 
            // frm1_menuDatei_OrdnerTreiber
            // 
            frm1_menuDatei_OrdnerTreiber.Name = "frm1_menuDatei_OrdnerTreiber";
            frm1_menuDatei_OrdnerTreiber.Size = new Size(320, 34);
            frm1_menuDatei_OrdnerTreiber.Text = "Ordner T&reiber...";
            frm1_menuDatei_OrdnerTreiber.Click += frm1_menuDatei_OrdnerTreiber_Click;
            // 
            // frm1_menuDatei_OrdnerUpdate
            // 
            frm1_menuDatei_OrdnerUpdate.Image = (Image)resources.GetObject("frm1_menuDatei_OrdnerUpdate.Image");
            frm1_menuDatei_OrdnerUpdate.Name = "frm1_menuDatei_OrdnerUpdate";
            frm1_menuDatei_OrdnerUpdate.Size = new Size(320, 34);
            frm1_menuDatei_OrdnerUpdate.Text = "Ordner &Update...";
            frm1_menuDatei_OrdnerUpdate.Click += frm1_menuDatei_OrdnerUpdate_Click;
            // 
            // frm1_btnDatei_Trenner90
            // 
            frm1_btnDatei_Trenner90.Name = "frm1_btnDatei_Trenner90";
            frm1_btnDatei_Trenner90.Size = new Size(317, 6);
            // 
            // frm1_menuDatei_Beenden
            // 
            frm1_menuDatei_Beenden.Image = (Image)resources.GetObject("frm1_menuDatei_Beenden.Image");
            frm1_menuDatei_Beenden.Name = "frm1_menuDatei_Beenden";
            frm1_menuDatei_Beenden.ShortcutKeys = (Keys)(Keys.Alt | Keys.F4);
            frm1_menuDatei_Beenden.Size = new Size(320, 34);
            frm1_menuDatei_Beenden.Text = "&Beenden";
            frm1_menuDatei_Beenden.Click += frm1_menuDatei_Beenden_Click;
            // 
            // frm1_menuBosch
            // 
            frm1_menuBosch.DropDownItems.AddRange(new ToolStripItem[] { frm1_menuBosch_Version, frm1_menuBosch_ControllerPing, frm1_menuBosch_ControllerTest, frm1_menuBosch_Zertifikat, frm1_menuBosch_Trenner10, frm1_menuBosch_AutomationenSubmenu, frm1_menuBosch_GeraeteSubmenu, frm1_menuBosch_RaeumeSubmenu, frm1_menuBosch_SzenarienSubmenu, frm1_menuBosch_ZustaendeSubmenu, frm1_menuBosch_Trenner50, frm1_menuBosch_RaumListe, frm1_menuBosch_GeraeteListe, frm1_menuBosch_FensterTuerenListe, frm1_menuBosch_RollladenListe, frm1_menuBosch_MitteilungenListe });
            frm1_menuBosch.Name = "frm1_menuBosch";
            frm1_menuBosch.Size = new Size(125, 29);
            frm1_menuBosch.Text = "&BSH-System";
            // 
            // frm1_menuBosch_Version
            // 
            frm1_menuBosch_Version.Image = (Image)resources.GetObject("frm1_menuBosch_Version.Image");
            frm1_menuBosch_Version.Name = "frm1_menuBosch_Version";
            frm1_menuBosch_Version.ShortcutKeys = (Keys)(Keys.Control | Keys.F9);
            frm1_menuBosch_Version.Size = new Size(340, 34);
            frm1_menuBosch_Version.Text = "Controller &Version";
            frm1_menuBosch_Version.Click += frm1_menuBosch_Status_Click;
            // 
            // frm1_menuBosch_ControllerPing
            // 
            frm1_menuBosch_ControllerPing.Image = (Image)resources.GetObject("frm1_menuBosch_ControllerPing.Image");
            frm1_menuBosch_ControllerPing.Name = "frm1_menuBosch_ControllerPing";
            frm1_menuBosch_ControllerPing.Size = new Size(340, 34);
            frm1_menuBosch_ControllerPing.Text = "&Controller Ping";
            frm1_menuBosch_ControllerPing.Click += frm1_menuBosch_ControllerPing_Click;
            // 
            // frm1_menuBosch_ControllerTest
            // 
            frm1_menuBosch_ControllerTest.Name = "frm1_menuBosch_ControllerTest";
            frm1_menuBosch_ControllerTest.Size = new Size(340, 34);
            frm1_menuBosch_ControllerTest.Text = "Controller &Test...";
            frm1_menuBosch_ControllerTest.Click += frm1_menuBosch_ControllerTest_Click;
            // 
            // frm1_menuBosch_Zertifikat
            // 
            frm1_menuBosch_Zertifikat.Image = (Image)resources.GetObject("frm1_menuBosch_Zertifikat.Image");
            frm1_menuBosch_Zertifikat.Name = "frm1_menuBosch_Zertifikat";
            frm1_menuBosch_Zertifikat.Size = new Size(340, 34);
            frm1_menuBosch_Zertifikat.Text = "Client Zertif&ikat";
            frm1_menuBosch_Zertifikat.Click += frm1_menuBosch_Zertifikat_Click;
            // 
            // frm1_menuBosch_Trenner10
            // 
            frm1_menuBosch_Trenner10.Name = "frm1_menuBosch_Trenner10";
            frm1_menuBosch_Trenner10.Size = new Size(337, 6);
            // 
            // frm1_menuBosch_AutomationenSubmenu
            // 
            frm1_menuBosch_AutomationenSubmenu.DropDownItems.AddRange(new ToolStripItem[] { frm1_menuBosch_AutomationenEinlesen, frm1_menuBosch_AutomationenEinlesenNeue });
            frm1_menuBosch_AutomationenSubmenu.Image = (Image)resources.GetObject("frm1_menuBosch_AutomationenSubmenu.Image");
            frm1_menuBosch_AutomationenSubmenu.Name = "frm1_menuBosch_AutomationenSubmenu";
            frm1_menuBosch_AutomationenSubmenu.Size = new Size(340, 34);
            frm1_menuBosch_AutomationenSubmenu.Text = "Automationen einlesen";
            // 
            // frm1_menuBosch_AutomationenEinlesen
            // 
            frm1_menuBosch_AutomationenEinlesen.Name = "frm1_menuBosch_AutomationenEinlesen";
            frm1_menuBosch_AutomationenEinlesen.ShortcutKeys = (Keys)(Keys.Control | Keys.F7);
            frm1_menuBosch_AutomationenEinlesen.Size = new Size(494, 34);
            frm1_menuBosch_AutomationenEinlesen.Text = "&Automationen komplett neu einlesen...";
            frm1_menuBosch_AutomationenEinlesen.Click += frm1_menuBosch_AutomationenEinlesen_Click;
            // 
            // frm1_menuBosch_AutomationenEinlesenNeue
            // 
            frm1_menuBosch_AutomationenEinlesenNeue.Name = "frm1_menuBosch_AutomationenEinlesenNeue";
            frm1_menuBosch_AutomationenEinlesenNeue.ShortcutKeys = (Keys)(Keys.Alt | Keys.F7);
            frm1_menuBosch_AutomationenEinlesenNeue.Size = new Size(494, 34);
            frm1_menuBosch_AutomationenEinlesenNeue.Text = "Nur neue Automationen einlesen";
            frm1_menuBosch_AutomationenEinlesenNeue.Click += frm1_menuBosch_AutomationenEinlesenNeue_Click;
            // 
            // frm1_menuBosch_GeraeteSubmenu
            // 
            frm1_menuBosch_GeraeteSubmenu.DropDownItems.AddRange(new ToolStripItem[] { frm1_menuBosch_GeraeteEinlesen, frm1_menuBosch_GeraeteEinlesenNeue });
            frm1_menuBosch_GeraeteSubmenu.Image = (Image)resources.GetObject("frm1_menuBosch_GeraeteSubmenu.Image");
            frm1_menuBosch_GeraeteSubmenu.Name = "frm1_menuBosch_GeraeteSubmenu";
            frm1_menuBosch_GeraeteSubmenu.Size = new Size(340, 34);
            frm1_menuBosch_GeraeteSubmenu.Text = "Geräte einlesen";
            // 
            // frm1_menuBosch_GeraeteEinlesen
            // 
            frm1_menuBosch_GeraeteEinlesen.Name = "frm1_menuBosch_GeraeteEinlesen";
            frm1_menuBosch_GeraeteEinlesen.ShortcutKeys = (Keys)(Keys.Control | Keys.F6);
            frm1_menuBosch_GeraeteEinlesen.Size = new Size(431, 34);
            frm1_menuBosch_GeraeteEinlesen.Text = "&Geräte komplett neu einlesen...";
            frm1_menuBosch_GeraeteEinlesen.Click += frm1_menuBosch_GeraeteEinlesen_Click;
            // 
            // frm1_menuBosch_GeraeteEinlesenNeue
            // 
            frm1_menuBosch_GeraeteEinlesenNeue.Name = "frm1_menuBosch_GeraeteEinlesenNeue";
            frm1_menuBosch_GeraeteEinlesenNeue.ShortcutKeys = (Keys)(Keys.Alt | Keys.F6);
            frm1_menuBosch_GeraeteEinlesenNeue.Size = new Size(431, 34);
            frm1_menuBosch_GeraeteEinlesenNeue.Text = "Nur neue Geräte einlesen";
            frm1_menuBosch_GeraeteEinlesenNeue.Click += frm1_menuBosch_GeraeteEinlesenNeue_Click;
            // 
            // frm1_menuBosch_RaeumeSubmenu
            // 
            frm1_menuBosch_RaeumeSubmenu.DropDownItems.AddRange(new ToolStripItem[] { frm1_menuBosch_RaeumeEinlesen, frm1_menuBosch_RaeumeEinlesenNeue });
            frm1_menuBosch_RaeumeSubmenu.Image = (Image)resources.GetObject("frm1_menuBosch_RaeumeSubmenu.Image");
            frm1_menuBosch_RaeumeSubmenu.Name = "frm1_menuBosch_RaeumeSubmenu";
            frm1_menuBosch_RaeumeSubmenu.Size = new Size(340, 34);
            frm1_menuBosch_RaeumeSubmenu.Text = "Räume einlesen";
            // 
            // frm1_menuBosch_RaeumeEinlesen
            // 
            frm1_menuBosch_RaeumeEinlesen.Name = "frm1_menuBosch_RaeumeEinlesen";
            frm1_menuBosch_RaeumeEinlesen.ShortcutKeys = (Keys)(Keys.Control | Keys.F5);
            frm1_menuBosch_RaeumeEinlesen.Size = new Size(435, 34);
            frm1_menuBosch_RaeumeEinlesen.Text = "&Räume komplett neu einlesen...";
            frm1_menuBosch_RaeumeEinlesen.Click += frm1_menuBosch_RaeumeEinlesen_Click;
            // 
            // frm1_menuBosch_RaeumeEinlesenNeue
            // 
            frm1_menuBosch_RaeumeEinlesenNeue.Name = "frm1_menuBosch_RaeumeEinlesenNeue";
            frm1_menuBosch_RaeumeEinlesenNeue.ShortcutKeys = (Keys)(Keys.Alt | Keys.F5);
            frm1_menuBosch_RaeumeEinlesenNeue.Size = new Size(435, 34);
            frm1_menuBosch_RaeumeEinlesenNeue.Text = "Nur neue Räume einlesen";
            frm1_menuBosch_RaeumeEinlesenNeue.Click += frm1_menuBosch_RaeumeEinlesenNeue_Click;
            // 
            // frm1_menuBosch_SzenarienSubmenu
            // 
            frm1_menuBosch_SzenarienSubmenu.DropDownItems.AddRange(new ToolStripItem[] { frm1_menuBosch_SzenarienEinlesen, frm1_menuBosch_SzenarierenEinlesenNeue });
            frm1_menuBosch_SzenarienSubmenu.Image = (Image)resources.GetObject("frm1_menuBosch_SzenarienSubmenu.Image");
            frm1_menuBosch_SzenarienSubmenu.Name = "frm1_menuBosch_SzenarienSubmenu";
            frm1_menuBosch_SzenarienSubmenu.Size = new Size(340, 34);
            frm1_menuBosch_SzenarienSubmenu.Text = "Szenarien einlesen";
            // 
            // frm1_menuBosch_SzenarienEinlesen
            // 
            frm1_menuBosch_SzenarienEinlesen.Name = "frm1_menuBosch_SzenarienEinlesen";
            frm1_menuBosch_SzenarienEinlesen.ShortcutKeys = (Keys)(Keys.Control | Keys.F8);
            frm1_menuBosch_SzenarienEinlesen.Size = new Size(454, 34);
            frm1_menuBosch_SzenarienEinlesen.Text = "&Szenarien komplett neu einlesen...";
            frm1_menuBosch_SzenarienEinlesen.Click += frm1_menuBosch_SzenarienEinlesen_Click;
            // 
            // frm1_menuBosch_SzenarierenEinlesenNeue
            // 
            frm1_menuBosch_SzenarierenEinlesenNeue.Name = "frm1_menuBosch_SzenarierenEinlesenNeue";
            frm1_menuBosch_SzenarierenEinlesenNeue.ShortcutKeys = (Keys)(Keys.Alt | Keys.F8);
            frm1_menuBosch_SzenarierenEinlesenNeue.Size = new Size(454, 34);
            frm1_menuBosch_SzenarierenEinlesenNeue.Text = "Nur neue Szenarien einlesen";
            frm1_menuBosch_SzenarierenEinlesenNeue.Click += frm1_menuBosch_SzenarierenEinlesenNeue_Click;
            // 
            // frm1_menuBosch_ZustaendeSubmenu
            // 
            frm1_menuBosch_ZustaendeSubmenu.DropDownItems.AddRange(new ToolStripItem[] { frm1_menuBosch_ZustaendeEinlesen, frm1_menuBosch_ZustaendeEinlesenNeue });
            frm1_menuBosch_ZustaendeSubmenu.Image = (Image)resources.GetObject("frm1_menuBosch_ZustaendeSubmenu.Image");
            frm1_menuBosch_ZustaendeSubmenu.Name = "frm1_menuBosch_ZustaendeSubmenu";
            frm1_menuBosch_ZustaendeSubmenu.Size = new Size(340, 34);
            frm1_menuBosch_ZustaendeSubmenu.Text = "Zustände einlesen";
            // 
            // frm1_menuBosch_ZustaendeEinlesen
            // 
            frm1_menuBosch_ZustaendeEinlesen.Name = "frm1_menuBosch_ZustaendeEinlesen";
            frm1_menuBosch_ZustaendeEinlesen.ShortcutKeys = (Keys)(Keys.Control | Keys.F9);
            frm1_menuBosch_ZustaendeEinlesen.Size = new Size(453, 34);
            frm1_menuBosch_ZustaendeEinlesen.Text = "&Zustände komplett neu einlesen...";
            frm1_menuBosch_ZustaendeEinlesen.Click += frm1_menuBosch_ZustaendeEinlesen_Click;
            // 
            // frm1_menuBosch_ZustaendeEinlesenNeue
            // 
            frm1_menuBosch_ZustaendeEinlesenNeue.Name = "frm1_menuBosch_ZustaendeEinlesenNeue";
            frm1_menuBosch_ZustaendeEinlesenNeue.ShortcutKeys = (Keys)(Keys.Alt | Keys.F9);
            frm1_menuBosch_ZustaendeEinlesenNeue.Size = new Size(453, 34);
            frm1_menuBosch_ZustaendeEinlesenNeue.Text = "Nur neue Zustände einlesen";
            frm1_menuBosch_ZustaendeEinlesenNeue.Click += frm1_menuBosch_ZustaendeEinlesenNeue_Click;
            // 
            // frm1_menuBosch_Trenner50
            // 
            frm1_menuBosch_Trenner50.Name = "frm1_menuBosch_Trenner50";
            frm1_menuBosch_Trenner50.Size = new Size(337, 6);
            // 
            // frm1_menuBosch_RaumListe
            // 
            frm1_menuBosch_RaumListe.Image = (Image)resources.GetObject("frm1_menuBosch_RaumListe.Image");
            frm1_menuBosch_RaumListe.Name = "frm1_menuBosch_RaumListe";
            frm1_menuBosch_RaumListe.ShortcutKeys = Keys.F9;
            frm1_menuBosch_RaumListe.Size = new Size(340, 34);
            frm1_menuBosch_RaumListe.Text = "Liste Rä&ume (0)...";
            frm1_menuBosch_RaumListe.Click += frm1_menuBosch_RaumListe_Click;
            // 
            // frm1_menuBosch_GeraeteListe
            // 
            frm1_menuBosch_GeraeteListe.Image = (Image)resources.GetObject("frm1_menuBosch_GeraeteListe.Image");
            frm1_menuBosch_GeraeteListe.Name = "frm1_menuBosch_GeraeteListe";
            frm1_menuBosch_GeraeteListe.ShortcutKeys = Keys.F5;
            frm1_menuBosch_GeraeteListe.Size = new Size(340, 34);
            frm1_menuBosch_GeraeteListe.Text = "&Liste Geräte (0)...";
            frm1_menuBosch_GeraeteListe.Click += frm1_menuBosch_GeraeteListe_Click;
            // 
            // frm1_menuBosch_FensterTuerenListe
            // 
            frm1_menuBosch_FensterTuerenListe.Image = (Image)resources.GetObject("frm1_menuBosch_FensterTuerenListe.Image");
            frm1_menuBosch_FensterTuerenListe.Name = "frm1_menuBosch_FensterTuerenListe";
            frm1_menuBosch_FensterTuerenListe.ShortcutKeys = Keys.F6;
            frm1_menuBosch_FensterTuerenListe.Size = new Size(340, 34);
            frm1_menuBosch_FensterTuerenListe.Text = "Liste &Fenster / Türen (0)...";
            frm1_menuBosch_FensterTuerenListe.Click += frm1_menuBosch_FensterTuerenListe_Click;
            // 
            // frm1_menuBosch_RollladenListe
            // 
            frm1_menuBosch_RollladenListe.Image = (Image)resources.GetObject("frm1_menuBosch_RollladenListe.Image");
            frm1_menuBosch_RollladenListe.Name = "frm1_menuBosch_RollladenListe";
            frm1_menuBosch_RollladenListe.ShortcutKeys = Keys.F7;
            frm1_menuBosch_RollladenListe.Size = new Size(340, 34);
            frm1_menuBosch_RollladenListe.Text = "Liste Rollläden (0)...";
            frm1_menuBosch_RollladenListe.Click += frm1_menuBosch_RollladenListe_Click;
            // 
            // frm1_menuBosch_MitteilungenListe
            // 
            frm1_menuBosch_MitteilungenListe.Image = (Image)resources.GetObject("frm1_menuBosch_MitteilungenListe.Image");
            frm1_menuBosch_MitteilungenListe.Name = "frm1_menuBosch_MitteilungenListe";
            frm1_menuBosch_MitteilungenListe.ShortcutKeys = Keys.F8;
            frm1_menuBosch_MitteilungenListe.Size = new Size(340, 34);
            frm1_menuBosch_MitteilungenListe.Text = "Liste &Mitteilungen...";
            frm1_menuBosch_MitteilungenListe.Click += frm1_menuBosch_MitteilungenListe_Click;
            // 
            // frm1_menuTools
            // 
            frm1_menuTools.DropDownItems.AddRange(new ToolStripItem[] { frm1_menuTools_EtagenPlaene, frm1_menuTools_RaumPlaene, frm1_menuTools_Trenner10, frm1_menuTools_Alarmsystem, frm1_menuTools_Anwesenheitssimulation, frm1_menuTools_WassermelderAlarm, frm1_menuTools_Trenner30, frm1_menuTools_EnergieMonitor, frm1_menuTools_BestandUebersicht, frm1_menuTools_KommunikationUebersicht, frm1_menuTools_Trenner50, frm1_menuTools_RestApiEditor, frm1_menuTools_SymbolEditor, frm1_menuTools_FavoritenEditor, frm1_menuTools_IdNummer, frm1_menuTools_Trenner70, frm1_menuTools_DetailAutomation, frm1_menuTools_DetailSzenario, frm1_menuTools_DetailZustand });
            frm1_menuTools.Name = "frm1_menuTools";
            frm1_menuTools.Size = new Size(109, 29);
            frm1_menuTools.Text = "BSH-&Tools";
            // 
            // frm1_menuTools_EtagenPlaene
            // 
            frm1_menuTools_EtagenPlaene.Image = (Image)resources.GetObject("frm1_menuTools_EtagenPlaene.Image");
            frm1_menuTools_EtagenPlaene.Name = "frm1_menuTools_EtagenPlaene";
            frm1_menuTools_EtagenPlaene.ShortcutKeys = (Keys)(Keys.Control | Keys.P);
            frm1_menuTools_EtagenPlaene.Size = new Size(398, 34);
            frm1_menuTools_EtagenPlaene.Text = "Etagenpläne...";
            frm1_menuTools_EtagenPlaene.Click += frm1_menuTools_EtagenPlaene_Click;
            // 
            // frm1_menuTools_RaumPlaene
            // 
            frm1_menuTools_RaumPlaene.Image = (Image)resources.GetObject("frm1_menuTools_RaumPlaene.Image");
            frm1_menuTools_RaumPlaene.Name = "frm1_menuTools_RaumPlaene";
            frm1_menuTools_RaumPlaene.ShortcutKeys = (Keys)(Keys.Control | Keys.R);
            frm1_menuTools_RaumPlaene.Size = new Size(398, 34);
            frm1_menuTools_RaumPlaene.Text = "&Raumpläne...";
            frm1_menuTools_RaumPlaene.Click += frm1_menuTools_RaumPlaene_Click;
            // 
            // frm1_menuTools_Trenner10
            // 
            frm1_menuTools_Trenner10.Name = "frm1_menuTools_Trenner10";
            frm1_menuTools_Trenner10.Size = new Size(395, 6);
            // 
            // frm1_menuTools_Alarmsystem
            // 
            frm1_menuTools_Alarmsystem.Image = (Image)resources.GetObject("frm1_menuTools_Alarmsystem.Image");
            frm1_menuTools_Alarmsystem.Name = "frm1_menuTools_Alarmsystem";
            frm1_menuTools_Alarmsystem.ShortcutKeys = Keys.F11;
            frm1_menuTools_Alarmsystem.Size = new Size(398, 34);
            frm1_menuTools_Alarmsystem.Text = "&Alarmsystem...";
            frm1_menuTools_Alarmsystem.Click += frm1_menuTools_Alarmsystem_Click;
            // 
            // frm1_menuTools_Anwesenheitssimulation
            // 
            frm1_menuTools_Anwesenheitssimulation.Image = (Image)resources.GetObject("frm1_menuTools_Anwesenheitssimulation.Image");
            frm1_menuTools_Anwesenheitssimulation.Name = "frm1_menuTools_Anwesenheitssimulation";
            frm1_menuTools_Anwesenheitssimulation.ShortcutKeys = Keys.F12;
            frm1_menuTools_Anwesenheitssimulation.Size = new Size(398, 34);
            frm1_menuTools_Anwesenheitssimulation.Text = "Anwesen&heitssimulation...";
            frm1_menuTools_Anwesenheitssimulation.Click += frm1_menuTools_Anwesenheitssimulation_Click;
            // 
            // frm1_menuTools_WassermelderAlarm
            // 
            frm1_menuTools_WassermelderAlarm.Image = (Image)resources.GetObject("frm1_menuTools_WassermelderAlarm.Image");
            frm1_menuTools_WassermelderAlarm.Name = "frm1_menuTools_WassermelderAlarm";
            frm1_menuTools_WassermelderAlarm.ShortcutKeys = (Keys)(Keys.Control | Keys.F12);
            frm1_menuTools_WassermelderAlarm.Size = new Size(398, 34);
            frm1_menuTools_WassermelderAlarm.Text = "&Wassermelder / -alarm...";
            frm1_menuTools_WassermelderAlarm.Click += frm1_menuTools_WassermelderAlarm_Click;
            // 
            // frm1_menuTools_Trenner30
            // 
            frm1_menuTools_Trenner30.Name = "frm1_menuTools_Trenner30";
            frm1_menuTools_Trenner30.Size = new Size(395, 6);
            // 
            // frm1_menuTools_EnergieMonitor
            // 
            frm1_menuTools_EnergieMonitor.Image = (Image)resources.GetObject("frm1_menuTools_EnergieMonitor.Image");
            frm1_menuTools_EnergieMonitor.Name = "frm1_menuTools_EnergieMonitor";
            frm1_menuTools_EnergieMonitor.ShortcutKeys = (Keys)(Keys.Control | Keys.M);
            frm1_menuTools_EnergieMonitor.Size = new Size(398, 34);
            frm1_menuTools_EnergieMonitor.Text = "Energie&monitor...";
            frm1_menuTools_EnergieMonitor.TextAlign = ContentAlignment.MiddleLeft;
            frm1_menuTools_EnergieMonitor.Click += frm1_menuTools_Energie_Click;
            // 
            // frm1_menuTools_BestandUebersicht
            // 
            frm1_menuTools_BestandUebersicht.Image = (Image)resources.GetObject("frm1_menuTools_BestandUebersicht.Image");
            frm1_menuTools_BestandUebersicht.Name = "frm1_menuTools_BestandUebersicht";
            frm1_menuTools_BestandUebersicht.ShortcutKeys = (Keys)(Keys.Control | Keys.B);
            frm1_menuTools_BestandUebersicht.Size = new Size(398, 34);
            frm1_menuTools_BestandUebersicht.Text = "&Bestandsübersicht...";
            frm1_menuTools_BestandUebersicht.Click += frm1_menuTools_BestandUebersicht_Click;
            // 
            // frm1_menuTools_KommunikationUebersicht
            // 
            frm1_menuTools_KommunikationUebersicht.Image = (Image)resources.GetObject("frm1_menuTools_KommunikationUebersicht.Image");
            frm1_menuTools_KommunikationUebersicht.Name = "frm1_menuTools_KommunikationUebersicht";
            frm1_menuTools_KommunikationUebersicht.ShortcutKeys = (Keys)(Keys.Control | Keys.K);
            frm1_menuTools_KommunikationUebersicht.Size = new Size(398, 34);
            frm1_menuTools_KommunikationUebersicht.Text = "&Kommunikationsübersicht...";
            frm1_menuTools_KommunikationUebersicht.Click += frm1_menuTools_KommunikationUebersicht_Click;
            // 
            // frm1_menuTools_Trenner50
            // 
            frm1_menuTools_Trenner50.Name = "frm1_menuTools_Trenner50";
            frm1_menuTools_Trenner50.Size = new Size(395, 6);
            // 
            // frm1_menuTools_RestApiEditor
            // 
            frm1_menuTools_RestApiEditor.Image = (Image)resources.GetObject("frm1_menuTools_RestApiEditor.Image");
            frm1_menuTools_RestApiEditor.Name = "frm1_menuTools_RestApiEditor";
            frm1_menuTools_RestApiEditor.ShortcutKeys = (Keys)(Keys.Control | Keys.T);
            frm1_menuTools_RestApiEditor.Size = new Size(398, 34);
            frm1_menuTools_RestApiEditor.Text = "&REST-API Editor...";
            frm1_menuTools_RestApiEditor.Click += frm1_menuTools_RestApiEditor_Click;
            // 
            // frm1_menuTools_SymbolEditor
            // 
            frm1_menuTools_SymbolEditor.Image = (Image)resources.GetObject("frm1_menuTools_SymbolEditor.Image");
            frm1_menuTools_SymbolEditor.Name = "frm1_menuTools_SymbolEditor";
            frm1_menuTools_SymbolEditor.ShortcutKeys = (Keys)(Keys.Control | Keys.K);
            frm1_menuTools_SymbolEditor.Size = new Size(398, 34);
            frm1_menuTools_SymbolEditor.Text = "&Symboleditor...";
            frm1_menuTools_SymbolEditor.Click += frm1_menuTools_SymbolEditor_Click;
            // 
            // frm1_menuTools_FavoritenEditor
            // 
            frm1_menuTools_FavoritenEditor.Image = (Image)resources.GetObject("frm1_menuTools_FavoritenEditor.Image");
            frm1_menuTools_FavoritenEditor.Name = "frm1_menuTools_FavoritenEditor";
            frm1_menuTools_FavoritenEditor.Size = new Size(398, 34);
            frm1_menuTools_FavoritenEditor.Text = "&Favoriteneditor...";
            frm1_menuTools_FavoritenEditor.Click += frm1_menuTools_FavoritenEditor_Click;
            // 
            // frm1_menuTools_IdNummer
            // 
            frm1_menuTools_IdNummer.Image = (Image)resources.GetObject("frm1_menuTools_IdNummer.Image");
            frm1_menuTools_IdNummer.Name = "frm1_menuTools_IdNummer";
            frm1_menuTools_IdNummer.ShortcutKeys = (Keys)(Keys.Control | Keys.N);
            frm1_menuTools_IdNummer.Size = new Size(398, 34);
            frm1_menuTools_IdNummer.Text = "&ID Identifikation...";
            frm1_menuTools_IdNummer.Click += frm1_menuTools_IdNummer_Click;
            // 
            // frm1_menuTools_Trenner70
            // 
            frm1_menuTools_Trenner70.Name = "frm1_menuTools_Trenner70";
            frm1_menuTools_Trenner70.Size = new Size(395, 6);
            // 
            // frm1_menuTools_DetailAutomation
            // 
            frm1_menuTools_DetailAutomation.Image = (Image)resources.GetObject("frm1_menuTools_DetailAutomation.Image");
            frm1_menuTools_DetailAutomation.Name = "frm1_menuTools_DetailAutomation";
            frm1_menuTools_DetailAutomation.Size = new Size(398, 34);
            frm1_menuTools_DetailAutomation.Text = "Details aktuelle &Automation...";
            frm1_menuTools_DetailAutomation.Click += frm1_menuTools_DetailAutomation_Click;
            // 
            // frm1_menuTools_DetailSzenario
            // 
            frm1_menuTools_DetailSzenario.Image = (Image)resources.GetObject("frm1_menuTools_DetailSzenario.Image");
            frm1_menuTools_DetailSzenario.Name = "frm1_menuTools_DetailSzenario";
            frm1_menuTools_DetailSzenario.Size = new Size(398, 34);
            frm1_menuTools_DetailSzenario.Text = "Details aktuelles &Szenario...";
            frm1_menuTools_DetailSzenario.Click += frm1_menuTools_DetailSzenario_Click;
            // 
            // frm1_menuTools_DetailZustand
            // 
            frm1_menuTools_DetailZustand.Image = (Image)resources.GetObject("frm1_menuTools_DetailZustand.Image");
            frm1_menuTools_DetailZustand.Name = "frm1_menuTools_DetailZustand";
            frm1_menuTools_DetailZustand.Size = new Size(398, 34);
            frm1_menuTools_DetailZustand.Text = "Details aktueller &Zustand...";
            frm1_menuTools_DetailZustand.Click += frm1_menuTools_DetailZustand_Click;
            // 
            // frm1_menuExport
            // 
            frm1_menuExport.DropDownItems.AddRange(new ToolStripItem[] { frm1_menuExport_Automationsdaten, frm1_menuExport_Geraetedaten, frm1_menuExport_Raumdaten, frm1_menuExport_Szenariendaten, frm1_menuExport_Zustandsdaten });
            frm1_menuExport.Name = "frm1_menuExport";
            frm1_menuExport.Size = new Size(119, 29);
            frm1_menuExport.Text = "BSH-E&xport";
            // 
            // frm1_menuExport_Automationsdaten
            // 
            frm1_menuExport_Automationsdaten.Image = (Image)resources.GetObject("frm1_menuExport_Automationsdaten.Image");
            frm1_menuExport_Automationsdaten.Name = "frm1_menuExport_Automationsdaten";
            frm1_menuExport_Automationsdaten.Size = new Size(301, 34);
            frm1_menuExport_Automationsdaten.Text = "Export &Automationen...";
            frm1_menuExport_Automationsdaten.Click += frm1_menuExport_Automationsdaten_Click;
            // 
            // frm1_menuExport_Geraetedaten
            // 
            frm1_menuExport_Geraetedaten.Image = (Image)resources.GetObject("frm1_menuExport_Geraetedaten.Image");
            frm1_menuExport_Geraetedaten.Name = "frm1_menuExport_Geraetedaten";
            frm1_menuExport_Geraetedaten.Size = new Size(301, 34);
            frm1_menuExport_Geraetedaten.Text = "Export &Gerätedaten...";
            frm1_menuExport_Geraetedaten.Click += frm1_menuExport_Geraetedaten_Click;
            // 
            // frm1_menuExport_Raumdaten
            // 
            frm1_menuExport_Raumdaten.Image = (Image)resources.GetObject("frm1_menuExport_Raumdaten.Image");
            frm1_menuExport_Raumdaten.Name = "frm1_menuExport_Raumdaten";
            frm1_menuExport_Raumdaten.Size = new Size(301, 34);
            frm1_menuExport_Raumdaten.Text = "Export &Raumdaten...";
            frm1_menuExport_Raumdaten.Click += frm1_menuExport_Raumdaten_Click;
            // 
            // frm1_menuExport_Szenariendaten
            // 
            frm1_menuExport_Szenariendaten.Image = (Image)resources.GetObject("frm1_menuExport_Szenariendaten.Image");
            frm1_menuExport_Szenariendaten.Name = "frm1_menuExport_Szenariendaten";
            frm1_menuExport_Szenariendaten.Size = new Size(301, 34);
            frm1_menuExport_Szenariendaten.Text = "Export &Szenariendaten...";
            frm1_menuExport_Szenariendaten.Click += frm1_menuBericht_ExportSzenarien_Click;
            // 
            // frm1_menuExport_Zustandsdaten
            // 
            frm1_menuExport_Zustandsdaten.Image = (Image)resources.GetObject("frm1_menuExport_Zustandsdaten.Image");
            frm1_menuExport_Zustandsdaten.Name = "frm1_menuExport_Zustandsdaten";
            frm1_menuExport_Zustandsdaten.Size = new Size(301, 34);
            frm1_menuExport_Zustandsdaten.Text = "Export &Zustände...";
            frm1_menuExport_Zustandsdaten.Click += frm1_menuExport_Zustandsdaten_Click;
            // 
            // frm1_menuBerichte
            // 
            frm1_menuBerichte.DropDownItems.AddRange(new ToolStripItem[] { frm1_menuBerichte_Erkennungen, frm1_menuBerichte_Timer, frm1_menuBerichte_Relais, frm1_menuBerichte_Bosch, frm1_menuBerichte_Trenner50, frm1_menuBericht_LogbuchAlle, frm1_menuBericht_SubMenuLogbuch, frm1_menuBericht_LogbuchAutomation, frm1_menuBericht_LogbuchErkennung, frm1_menuBericht_LogbuchGeraet, frm1_menuBericht_LogbuchProgramm, frm1_menuBericht_LogbuchPruefung, frm1_menuBericht_LogbuchRaum, frm1_menuBericht_LogbuchSzenario, frm1_menuBericht_LogbuchVerbrauch, frm1_menuBericht_LogbuchZustand });
            frm1_menuBerichte.Name = "frm1_menuBerichte";
            frm1_menuBerichte.Size = new Size(90, 29);
            frm1_menuBerichte.Text = "Ber&ichte";
            // 
            // frm1_menuBerichte_Erkennungen
            // 
            frm1_menuBerichte_Erkennungen.Image = (Image)resources.GetObject("frm1_menuBerichte_Erkennungen.Image");
            frm1_menuBerichte_Erkennungen.Name = "frm1_menuBerichte_Erkennungen";
            frm1_menuBerichte_Erkennungen.ShortcutKeys = (Keys)(Keys.Control | Keys.E);
            frm1_menuBerichte_Erkennungen.Size = new Size(314, 34);
            frm1_menuBerichte_Erkennungen.Text = "&Erkennungen...";
            frm1_menuBerichte_Erkennungen.Click += frm1_menuBerichte_Erkennungen_Click;
            // 
            // frm1_menuBerichte_Timer
            // 
            frm1_menuBerichte_Timer.Image = (Image)resources.GetObject("frm1_menuBerichte_Timer.Image");
            frm1_menuBerichte_Timer.Name = "frm1_menuBerichte_Timer";
            frm1_menuBerichte_Timer.Size = new Size(314, 34);
            frm1_menuBerichte_Timer.Text = "&Timer...";
            frm1_menuBerichte_Timer.Click += frm1_menuBerichte_Timer_Click;
            // 
            // frm1_menuBerichte_Relais
            // 
            frm1_menuBerichte_Relais.Image = (Image)resources.GetObject("frm1_menuBerichte_Relais.Image");
            frm1_menuBerichte_Relais.Name = "frm1_menuBerichte_Relais";
            frm1_menuBerichte_Relais.Size = new Size(314, 34);
            frm1_menuBerichte_Relais.Text = "Relais&karte...";
            frm1_menuBerichte_Relais.Click += frm1_menuBerichte_Relais_Click;
            // 
            // frm1_menuBerichte_Bosch
            // 
            frm1_menuBerichte_Bosch.Image = (Image)resources.GetObject("frm1_menuBerichte_Bosch.Image");
            frm1_menuBerichte_Bosch.Name = "frm1_menuBerichte_Bosch";
            frm1_menuBerichte_Bosch.Size = new Size(314, 34);
            frm1_menuBerichte_Bosch.Text = "&BSH-System...";
            frm1_menuBerichte_Bosch.Click += frm1_menuBerichte_Bosch_Click;
            // 
            // frm1_menuBerichte_Trenner50
            // 
            frm1_menuBerichte_Trenner50.Name = "frm1_menuBerichte_Trenner50";
            frm1_menuBerichte_Trenner50.Size = new Size(311, 6);
            // 
            // frm1_menuBericht_LogbuchAlle
            // 
            frm1_menuBericht_LogbuchAlle.Name = "frm1_menuBericht_LogbuchAlle";
            frm1_menuBericht_LogbuchAlle.Size = new Size(314, 34);
            frm1_menuBericht_LogbuchAlle.Text = "Logbuch alle Einträge";
            frm1_menuBericht_LogbuchAlle.Click += frm1_menuBericht_LogbuchAlle_Click;
            // 
            // frm1_menuBericht_SubMenuLogbuch
            // 
            frm1_menuBericht_SubMenuLogbuch.Name = "frm1_menuBericht_SubMenuLogbuch";
            frm1_menuBericht_SubMenuLogbuch.Size = new Size(314, 34);
            frm1_menuBericht_SubMenuLogbuch.Text = "Logbuch Filter";
            // 
            // frm1_menuBericht_LogbuchAutomation
            // 
            frm1_menuBericht_LogbuchAutomation.Name = "frm1_menuBericht_LogbuchAutomation";
            frm1_menuBericht_LogbuchAutomation.Size = new Size(314, 34);
            frm1_menuBericht_LogbuchAutomation.Text = "Logbuch &Automationen...";
            frm1_menuBericht_LogbuchAutomation.Click += frm1_menuBericht_LogbuchAutomation_Click;
            // 
            // frm1_menuBericht_LogbuchErkennung
            // 
            frm1_menuBericht_LogbuchErkennung.Name = "frm1_menuBericht_LogbuchErkennung";
            frm1_menuBericht_LogbuchErkennung.Size = new Size(314, 34);
            frm1_menuBericht_LogbuchErkennung.Text = "Logbuch &Erkennungen...";
            frm1_menuBericht_LogbuchErkennung.Click += frm1_menuBericht_LogbuchErkennungen_Click;
            // 
            // frm1_menuBericht_LogbuchGeraet
            // 
            frm1_menuBericht_LogbuchGeraet.Name = "frm1_menuBericht_LogbuchGeraet";
            frm1_menuBericht_LogbuchGeraet.Size = new Size(314, 34);
            frm1_menuBericht_LogbuchGeraet.Text = "Logbuch &Geräte...";
            frm1_menuBericht_LogbuchGeraet.Click += frm1_menuBericht_LogbuchGeraet_Click;
            // 
            // frm1_menuBericht_LogbuchProgramm
            // 
            frm1_menuBericht_LogbuchProgramm.Name = "frm1_menuBericht_LogbuchProgramm";
            frm1_menuBericht_LogbuchProgramm.Size = new Size(314, 34);
            frm1_menuBericht_LogbuchProgramm.Text = "&Logbuch Programm...";
            frm1_menuBericht_LogbuchProgramm.Click += frm1_menuBericht_LogbuchProg_Click;
            // 
            // frm1_menuBericht_LogbuchPruefung
            // 
            frm1_menuBericht_LogbuchPruefung.Name = "frm1_menuBericht_LogbuchPruefung";
            frm1_menuBericht_LogbuchPruefung.Size = new Size(314, 34);
            frm1_menuBericht_LogbuchPruefung.Text = "Logbuch &Prüfungen...";
            frm1_menuBericht_LogbuchPruefung.Click += frm1_menuBericht_LogbuchPruef_Click;
            // 
            // frm1_menuBericht_LogbuchRaum
            // 
            frm1_menuBericht_LogbuchRaum.Name = "frm1_menuBericht_LogbuchRaum";
            frm1_menuBericht_LogbuchRaum.Size = new Size(314, 34);
            frm1_menuBericht_LogbuchRaum.Text = "Logbuch &Räume...";
            frm1_menuBericht_LogbuchRaum.Click += frm1_menuBericht_LogbuchRaum_Click;
            // 
            // frm1_menuBericht_LogbuchSzenario
            // 
            frm1_menuBericht_LogbuchSzenario.Name = "frm1_menuBericht_LogbuchSzenario";
            frm1_menuBericht_LogbuchSzenario.Size = new Size(314, 34);
            frm1_menuBericht_LogbuchSzenario.Text = "Logbuch &Szenarien...";
            frm1_menuBericht_LogbuchSzenario.Click += frm1_menuBericht_LogbuchSzenario_Click;
            // 
            // frm1_menuBericht_LogbuchVerbrauch
            // 
            frm1_menuBericht_LogbuchVerbrauch.Name = "frm1_menuBericht_LogbuchVerbrauch";
            frm1_menuBericht_LogbuchVerbrauch.Size = new Size(314, 34);
            frm1_menuBericht_LogbuchVerbrauch.Text = "Logbuch &Vebrauch...";
            frm1_menuBericht_LogbuchVerbrauch.Click += frm1_menuBericht_LogbuchVerbrauch_Click;
            // 
            // frm1_menuBericht_LogbuchZustand
            // 
            frm1_menuBericht_LogbuchZustand.Name = "frm1_menuBericht_LogbuchZustand";
            frm1_menuBericht_LogbuchZustand.Size = new Size(314, 34);
            frm1_menuBericht_LogbuchZustand.Text = "Logbuch &Zustände...";
            frm1_menuBericht_LogbuchZustand.Click += frm1_menuBericht_LogbuchZustand_Click;
            // 
            // frm1_menuFoto
            // 
            frm1_menuFoto.DropDownItems.AddRange(new ToolStripItem[] { frm1_menuBearbeiten_OrdnerFotos, frm1_menuFoto_Auswaehlen, frm1_menuFoto_ZaehlerfeldIdent, frm1_menuFoto_Erkennung, frm1_menuFoto_SubAusgabe, frm1_menuFoto_Trenner50, frm1_menuFoto_GrafikprogFoto, frm1_menuFoto_GrafikprogRotiert, frm1_menuFoto_GrafikprogAusschnitt, frm1_menuFoto_GrafikprogZaehlerfeld, frm1_menuFoto_Trenner80, frm1_menuFoto_Informationen });
            frm1_menuFoto.Name = "frm1_menuFoto";
            frm1_menuFoto.Size = new Size(65, 29);
            frm1_menuFoto.Text = "&Foto";
            // 
            // frm1_menuBearbeiten_OrdnerFotos
            // 
            frm1_menuBearbeiten_OrdnerFotos.Image = (Image)resources.GetObject("frm1_menuBearbeiten_OrdnerFotos.Image");
            frm1_menuBearbeiten_OrdnerFotos.Name = "frm1_menuBearbeiten_OrdnerFotos";
            frm1_menuBearbeiten_OrdnerFotos.ShortcutKeyDisplayString = "Strg + Shift + O";
            frm1_menuBearbeiten_OrdnerFotos.ShortcutKeys = (Keys)(Keys.Control | Keys.Shift | Keys.O);
            frm1_menuBearbeiten_OrdnerFotos.Size = new Size(457, 34);
            frm1_menuBearbeiten_OrdnerFotos.Text = "&Ordner Fotos auswählen...";
            frm1_menuBearbeiten_OrdnerFotos.Visible = false;
            frm1_menuBearbeiten_OrdnerFotos.Click += frm1_menuDatei_OrdnerFotos_Click;
            // 
            // frm1_menuFoto_Auswaehlen
            // 
            frm1_menuFoto_Auswaehlen.Image = (Image)resources.GetObject("frm1_menuFoto_Auswaehlen.Image");
            frm1_menuFoto_Auswaehlen.Name = "frm1_menuFoto_Auswaehlen";
            frm1_menuFoto_Auswaehlen.ShortcutKeyDisplayString = "Strg+O";
            frm1_menuFoto_Auswaehlen.ShortcutKeys = (Keys)(Keys.Control | Keys.O);
            frm1_menuFoto_Auswaehlen.Size = new Size(457, 34);
            frm1_menuFoto_Auswaehlen.Text = "Foto Aus&wählen...";
            frm1_menuFoto_Auswaehlen.Click += frm1_menuFoto_Auswaehlen_Click;
        }
    }
}
