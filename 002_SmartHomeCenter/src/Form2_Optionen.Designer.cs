using System.Drawing.Drawing2D;

namespace Smart_Home_Center
{
    partial class Form2_Optionen
    {
        /// <summary>
        ///  Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        // Setzt Name, Text und Lage eines Steuerelements und hängt es an seinen Container.
        private static T Put<T>(Control parent, T c, string name, string text, int x, int y, int w, int h = 23) where T : Control
        {
            c.Name = name;
            c.Text = text;
            c.SetBounds(x, y, w, h);
            parent.Controls.Add(c);
            return c;
        }

        // Eine Rasterzeile: Beschriftung links, Eingabe rechts.
        private static void Row(Control parent, Label lbl, string lblName, string text, Control input, string inputName, int y, int w)
        {
            Put(parent, lbl, lblName, text, 20, y + 3, 200, 20);
            Put(parent, input, inputName, "", 230, y, w);
        }

        // Bildsymbol, das wie eine Schaltfläche angeklickt wird.
        private static void PutIcon(Control parent, PictureBox pic, string name, int x, int y)
        {
            Put(parent, pic, name, "", x, y, 24, 24);
            pic.BorderStyle = BorderStyle.FixedSingle;
            pic.SizeMode = PictureBoxSizeMode.Zoom;
            pic.Cursor = Cursors.Hand;
        }

        private Label Title(Control parent, Label lbl, string name, string text, int x, int y)
        {
            Put(parent, lbl, name, text, x, y, 500, 20);
            lbl.Font = new Font(Font, FontStyle.Bold);
            return lbl;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            frm2_imgListSymbole = new ImageList(components);
            frm2_tabReiter = new TabControl();
            frm2_tabReiter_Allgemein = new TabPage();
            frm2_tabReiter_Email = new TabPage();
            frm2_tabPfade = new TabPage();
            frm2_tabRelaiskarte = new TabPage();
            frm2_tabBSH = new TabPage();
            frm2_tabKomponenten = new TabPage();
            frm2_tabNAS = new TabPage();
            frm2_tabTimer = new TabPage();
            frm2_tabAusgabe = new TabPage();
            frm2_tabReiter.SuspendLayout();
            SuspendLayout();
            // 
            // frm2_tabReiter: Reihenfolge wie bei den Aufrufern (Form1_Main.MenueKonfigNasRelais.cs: 0 Allgemein ... 8 Ausgabe);
            // die Texte sind die Fälle von frm2_btnStandard_Click.
            // 
            Put(this, frm2_tabReiter, nameof(frm2_tabReiter), "", 10, 10, 760, 590);
            Put(frm2_tabReiter, frm2_tabReiter_Allgemein, nameof(frm2_tabReiter_Allgemein), "Allgemein", 0, 0, 752, 564);
            Put(frm2_tabReiter, frm2_tabReiter_Email, nameof(frm2_tabReiter_Email), "E-Mail", 0, 0, 752, 564);
            Put(frm2_tabReiter, frm2_tabPfade, nameof(frm2_tabPfade), "Pfade", 0, 0, 752, 564);
            Put(frm2_tabReiter, frm2_tabRelaiskarte, nameof(frm2_tabRelaiskarte), "Relaiskarte", 0, 0, 752, 564);
            Put(frm2_tabReiter, frm2_tabBSH, nameof(frm2_tabBSH), "BSH", 0, 0, 752, 564);
            Put(frm2_tabReiter, frm2_tabKomponenten, nameof(frm2_tabKomponenten), "Komponenten", 0, 0, 752, 564);
            Put(frm2_tabReiter, frm2_tabNAS, nameof(frm2_tabNAS), "NAS-Server", 0, 0, 752, 564);
            Put(frm2_tabReiter, frm2_tabTimer, nameof(frm2_tabTimer), "Timer", 0, 0, 752, 564);
            Put(frm2_tabReiter, frm2_tabAusgabe, nameof(frm2_tabAusgabe), "Ausgabe", 0, 0, 752, 564);
            // 
            // 0 Allgemein
            // 
            Control tab = frm2_tabReiter_Allgemein;
            Title(tab, frm2_lblAllgemein_Allgemein = new Label(), nameof(frm2_lblAllgemein_Allgemein), "Allgemein", 20, 15);
            Put(tab, frm2_chkAllgemein_ProgEndeKoord = new CheckBox(), nameof(frm2_chkAllgemein_ProgEndeKoord), "Fensterpositionen beim Programmende speichern", 20, 40, 500);
            Put(tab, frm2_chkAllgemein_LogProg = new CheckBox(), nameof(frm2_chkAllgemein_LogProg), "Logbuch Programm schreiben", 20, 65, 500);
            Put(tab, frm2_chkAllgemein_LogPruef = new CheckBox(), nameof(frm2_chkAllgemein_LogPruef), "Logbuch Prüfung schreiben", 20, 90, 500);
            Title(tab, frm2_lblAllgemein_BshSystem = new Label(), nameof(frm2_lblAllgemein_BshSystem), "BSH-System prüfen", 20, 130);
            Put(tab, frm2_chkAllgemein_SymbolMitteilung = new CheckBox(), nameof(frm2_chkAllgemein_SymbolMitteilung), "Symbol Mitteilungen", 20, 155, 500);
            Put(tab, frm2_chkAllgemein_SymbolAlarm = new CheckBox(), nameof(frm2_chkAllgemein_SymbolAlarm), "Symbol Alarmsystem", 20, 180, 500);
            Put(tab, frm2_chkAllgemein_SymbolAbwesend = new CheckBox(), nameof(frm2_chkAllgemein_SymbolAbwesend), "Symbol Anwesenheit", 20, 205, 500);
            Title(tab, frm2_lblAllgemein_Tesseract = new Label(), nameof(frm2_lblAllgemein_Tesseract), "Tesseract", 20, 245);
            Row(tab, frm2_lblAllgemein_Tesseract2 = new Label(), nameof(frm2_lblAllgemein_Tesseract2), "Tesseract Ordner:", frm2_edAllgemein_TesseractPfad = new TextBox(), nameof(frm2_edAllgemein_TesseractPfad), 270, 400);
            PutIcon(tab, frm2_imgTesseractPfad = new PictureBox(), nameof(frm2_imgTesseractPfad), 640, 269);
            Put(tab, frm2_lblAllgemein_OrdnerBeispiel = new Label(), nameof(frm2_lblAllgemein_OrdnerBeispiel), "Ordner Beispiel: C:\\Program Files\\Tesseract-OCR\\tessdata", 230, 298, 460, 20);
            Title(tab, frm2_lblExterneLinks = new Label(), nameof(frm2_lblExterneLinks), "Externe Links", 20, 335);
            Row(tab, frm2_lblAllgemein_TesseractWeb = new Label(), nameof(frm2_lblAllgemein_TesseractWeb), "Tesseract Webseite:", frm2_edAllgemein_TesseractWeb = new TextBox(), nameof(frm2_edAllgemein_TesseractWeb), 360, 400);
            PutIcon(tab, frm2_imgTesseractLink = new PictureBox(), nameof(frm2_imgTesseractLink), 640, 359);
            // 
            // 1 E-Mail
            // 
            tab = frm2_tabReiter_Email;
            Title(tab, frm2_lblEmail_Titel1 = new Label(), nameof(frm2_lblEmail_Titel1), "E-Mail-Versand", 20, 15);
            Row(tab, frm2_lblEmail_Absender = new Label(), nameof(frm2_lblEmail_Absender), "Absender:", frm2_edEmail_Absender = new TextBox(), nameof(frm2_edEmail_Absender), 45, 320);
            Row(tab, frm2_lblEmpfaenger = new Label(), nameof(frm2_lblEmpfaenger), "Empfänger:", frm2_edEmail_Empfaenger = new TextBox(), nameof(frm2_edEmail_Empfaenger), 75, 320);
            Put(tab, frm2_btnEmail_Test = new Label(), nameof(frm2_btnEmail_Test), "E-Mail Test", 560, 75, 130);
            frm2_btnEmail_Test.BorderStyle = BorderStyle.FixedSingle;
            frm2_btnEmail_Test.TextAlign = ContentAlignment.MiddleCenter;
            frm2_btnEmail_Test.Cursor = Cursors.Hand;
            Row(tab, frm2_lblEmail_VersandSmtp = new Label(), nameof(frm2_lblEmail_VersandSmtp), "Versand per SMTP:", frm2_chkEmail_VersandSmtp = new CheckBox(), nameof(frm2_chkEmail_VersandSmtp), 105, 320);
            Row(tab, frm2_lblEmail_ServerAdresse = new Label(), nameof(frm2_lblEmail_ServerAdresse), "Server Adresse:", frm2_edEmail_ServerAdresse = new TextBox(), nameof(frm2_edEmail_ServerAdresse), 135, 320);
            Row(tab, frm2_lblEmail_ServerPort = new Label(), nameof(frm2_lblEmail_ServerPort), "Server Port:", frm2_edEmail_ServerPort = new TextBox(), nameof(frm2_edEmail_ServerPort), 165, 80);
            Row(tab, frm2_lblMail_Verschluesselung = new Label(), nameof(frm2_lblMail_Verschluesselung), "Verschlüsselung (SSL/TLS):", frm2_chkMail_Verschluesselung = new CheckBox(), nameof(frm2_chkMail_Verschluesselung), 195, 320);
            Row(tab, frm2_lblEmail_ServerBenu = new Label(), nameof(frm2_lblEmail_ServerBenu), "Server Benutzer:", frm2_edEmail_ServerBenu = new TextBox(), nameof(frm2_edEmail_ServerBenu), 225, 320);
            Row(tab, frm2_lblEmail_ServerPW = new Label(), nameof(frm2_lblEmail_ServerPW), "Server Passwort:", frm2_edEmail_ServerPW = new TextBox(), nameof(frm2_edEmail_ServerPW), 255, 320);
            Put(tab, frm2_chkEmail_ServerPW = new CheckBox(), nameof(frm2_chkEmail_ServerPW), "Passwort anzeigen", 560, 255, 160);
            frm2_edEmail_ServerPW.PasswordChar = '*';
            frm2_edEmail_ServerAdresse.Enabled = frm2_edEmail_ServerPort.Enabled = frm2_chkMail_Verschluesselung.Enabled = false;
            // 
            // 2 Pfade
            // 
            tab = frm2_tabPfade;
            Title(tab, frm2_lblPfade_Titel1 = new Label(), nameof(frm2_lblPfade_Titel1), "Ordner", 20, 15);
            Row(tab, frm2_lblPfade_Programm = new Label(), nameof(frm2_lblPfade_Programm), "Programm:", frm2_edPfade_Programm = new TextBox(), nameof(frm2_edPfade_Programm), 45, 400);
            PutIcon(tab, frm2_imgPfade_Programm = new PictureBox(), nameof(frm2_imgPfade_Programm), 640, 44);
            Row(tab, frm2_lblPfade_Konfiguration = new Label(), nameof(frm2_lblPfade_Konfiguration), "Konfiguration:", frm2_edPfade_Konfiguration = new TextBox(), nameof(frm2_edPfade_Konfiguration), 75, 400);
            PutIcon(tab, frm2_imgPfade_Konfiguration = new PictureBox(), nameof(frm2_imgPfade_Konfiguration), 640, 74);
            Row(tab, frm2_lblPfade_Ausgabe = new Label(), nameof(frm2_lblPfade_Ausgabe), "Ausgabe:", frm2_edPfade_Ausgabe = new TextBox(), nameof(frm2_edPfade_Ausgabe), 105, 400);
            PutIcon(tab, frm2_imgPfade_Ausgabe = new PictureBox(), nameof(frm2_imgPfade_Ausgabe), 640, 104);
            PutIcon(tab, frm2_imgPfade_AusgabeAuswahl = new PictureBox(), nameof(frm2_imgPfade_AusgabeAuswahl), 670, 104);
            Row(tab, frm2_lblPfade_Fotos = new Label(), nameof(frm2_lblPfade_Fotos), "Fotos:", frm2_edPfade_Fotos = new TextBox(), nameof(frm2_edPfade_Fotos), 135, 400);
            PutIcon(tab, frm2_imgPfade_Fotos = new PictureBox(), nameof(frm2_imgPfade_Fotos), 640, 134);
            Row(tab, frm2_lblPfade_Logbuch = new Label(), nameof(frm2_lblPfade_Logbuch), "Logbuch:", frm2_edPfade_Logbuch = new TextBox(), nameof(frm2_edPfade_Logbuch), 165, 400);
            PutIcon(tab, frm2_imgPfade_Logbuch = new PictureBox(), nameof(frm2_imgPfade_Logbuch), 640, 164);
            Row(tab, frm2_lblPfade_Temp = new Label(), nameof(frm2_lblPfade_Temp), "Temp:", frm2_edPfade_Temp = new TextBox(), nameof(frm2_edPfade_Temp), 195, 400);
            PutIcon(tab, frm2_imgPfade_Temp = new PictureBox(), nameof(frm2_imgPfade_Temp), 640, 194);
            // Nur der Ausgabe-Ordner wird gespeichert; die übrigen zeigen die Programmordner.
            frm2_edPfade_Programm.ReadOnly = frm2_edPfade_Konfiguration.ReadOnly = frm2_edPfade_Fotos.ReadOnly = frm2_edPfade_Logbuch.ReadOnly = frm2_edPfade_Temp.ReadOnly = true;
            // 
            // 3 Relaiskarte
            // 
            tab = frm2_tabRelaiskarte;
            Title(tab, frm2_lblRelais_Karte = new Label(), nameof(frm2_lblRelais_Karte), "Relaiskarte", 20, 15);
            Row(tab, frm2_lblRelais_Aktivierung = new Label(), nameof(frm2_lblRelais_Aktivierung), "Aktivierung:", frm2_chkRelais_Aktivierung = new CheckBox(), nameof(frm2_chkRelais_Aktivierung), 45, 320);
            Put(tab, frm2_cbRelais_Modell = new ComboBox(), nameof(frm2_cbRelais_Modell), "", 230, 75, 320);
            frm2_cbRelais_Modell.DropDownStyle = ComboBoxStyle.DropDownList;
            frm2_cbRelais_Modell.Items.AddRange(new object[] { "EVNOLIO GmbH - USB Relais Modul 8-Port" });
            Put(tab, frm2_lblRelais_ModellInfo = new Label(), nameof(frm2_lblRelais_ModellInfo), "Modell Info", 560, 78, 170, 20);
            Row(tab, frm2_lblRelais_ModellID = new Label(), nameof(frm2_lblRelais_ModellID), "Modell ID:", frm2_edRelais_ModellID = new TextBox(), nameof(frm2_edRelais_ModellID), 105, 80);
            Put(tab, frm2_btnRelais_Version = new Button(), nameof(frm2_btnRelais_Version), "Version", 320, 104, 120, 25);
            Row(tab, frm2_lblRelais_Webseite = new Label(), nameof(frm2_lblRelais_Webseite), "Webseite:", frm2_edRelais_Webseite = new TextBox(), nameof(frm2_edRelais_Webseite), 135, 400);
            PutIcon(tab, frm2_imgRelais_Webseite = new PictureBox(), nameof(frm2_imgRelais_Webseite), 640, 134);
            Put(tab, frm2_lblRelais_Testen = new Label(), nameof(frm2_lblRelais_Testen), "Relais testen:", 20, 178, 200, 20);
            CheckBox[] chkRelais = { frm2_chkRelais_Test1 = new CheckBox(), frm2_chkRelais_Test2 = new CheckBox(), frm2_chkRelais_Test3 = new CheckBox(), frm2_chkRelais_Test4 = new CheckBox(),
                                     frm2_chkRelais_Test5 = new CheckBox(), frm2_chkRelais_Test6 = new CheckBox(), frm2_chkRelais_Test7 = new CheckBox(), frm2_chkRelais_Test8 = new CheckBox() };
            for (int i = 0; i < chkRelais.Length; i++)
                Put(tab, chkRelais[i], "frm2_chkRelais_Test" + (i + 1), (i + 1).ToString(), 230 + i * 55, 175, 50);
            Put(tab, frm2_btnRelais_AlleEin = new Button(), nameof(frm2_btnRelais_AlleEin), "Alle ein", 230, 210, 120, 25);
            Put(tab, frm2_btnRelais_AlleAus = new Button(), nameof(frm2_btnRelais_AlleAus), "Alle aus", 360, 210, 120, 25);
            // Ohne Aktivierung gesperrt, wie es frm2_chkRelais_Aktivierung_CheckedChanged setzt.
            foreach (Control c in new Control[] { frm2_btnRelais_Version, frm2_cbRelais_Modell, frm2_edRelais_ModellID, frm2_btnRelais_AlleEin, frm2_btnRelais_AlleAus })
                c.Enabled = false;
            foreach (CheckBox c in chkRelais)
                c.Enabled = false;
            // 
            // 4 BSH
            // 
            tab = frm2_tabBSH;
            Row(tab, frm2_lblBSH_Aktivierung = new Label(), nameof(frm2_lblBSH_Aktivierung), "Aktivierung:", frm2_chkBSH_Aktivierung = new CheckBox(), nameof(frm2_chkBSH_Aktivierung), 15, 320);
            Row(tab, frm2_lblBSH_ControllerTyp = new Label(), nameof(frm2_lblBSH_ControllerTyp), "Controller Typ:", frm2_chkBSH_ControllerTyp = new ComboBox(), nameof(frm2_chkBSH_ControllerTyp), 45, 320);
            frm2_chkBSH_ControllerTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            frm2_chkBSH_ControllerTyp.Items.AddRange(new object[] { "SHC", "SHC_2" });
            Row(tab, frm2_lblBSH_ControllerIP = new Label(), nameof(frm2_lblBSH_ControllerIP), "Controller IP:", frm2_edBSH_ControllerIP = new TextBox(), nameof(frm2_edBSH_ControllerIP), 75, 200);
            Put(tab, frm2_btnBSH_PingIP = new Button(), nameof(frm2_btnBSH_PingIP), "Ping IP", 440, 74, 100, 25);
            Put(tab, frm2_btnBSH_Version = new Button(), nameof(frm2_btnBSH_Version), "Version", 550, 74, 140, 25);
            Row(tab, frm2_lblBSH_ZertifikatClient = new Label(), nameof(frm2_lblBSH_ZertifikatClient), "Zertifikat Client (.pfx):", frm2_edBSH_ZertifikatClient = new TextBox(), nameof(frm2_edBSH_ZertifikatClient), 105, 400);
            PutIcon(tab, frm2_imgBSH_ZertifikatClient = new PictureBox(), nameof(frm2_imgBSH_ZertifikatClient), 640, 104);
            Row(tab, frm2_lblBSH_ZertifikatPasswort = new Label(), nameof(frm2_lblBSH_ZertifikatPasswort), "Zertifikat Passwort:", frm2_edBSH_ZertifikatPasswort = new TextBox(), nameof(frm2_edBSH_ZertifikatPasswort), 135, 200);
            frm2_edBSH_ZertifikatPasswort.PasswordChar = '*';
            Put(tab, frm2_chkBSH_ZertifikatPassword = new CheckBox(), nameof(frm2_chkBSH_ZertifikatPassword), "anzeigen", 440, 135, 100);
            Put(tab, frm2_btnBSH_ZertifikatPruef = new Button(), nameof(frm2_btnBSH_ZertifikatPruef), "Zertifikat prüfen", 550, 134, 140, 25);
            Row(tab, frm2_lblBSH_RestApiVersion = new Label(), nameof(frm2_lblBSH_RestApiVersion), "REST-API Version:", frm2_edBSH_RestApiVersion = new TextBox(), nameof(frm2_edBSH_RestApiVersion), 165, 80);
            Title(tab, frm2_lblBSH_OptionenSonstige = new Label(), nameof(frm2_lblBSH_OptionenSonstige), "Optionen Sonstige", 20, 205);
            Put(tab, frm2_chkBSH_NoServices = new CheckBox(), nameof(frm2_chkBSH_NoServices), "Geräte ohne Services (Service-Geräte ausblenden)", 20, 230, 500);
            Row(tab, frm2_lblBSH_WebseiteProdukt = new Label(), nameof(frm2_lblBSH_WebseiteProdukt), "Webseite Produkt:", frm2_edBSH_WebseiteProdukt = new TextBox(), nameof(frm2_edBSH_WebseiteProdukt), 275, 400);
            PutIcon(tab, frm2_imgBSH_WebseiteProdukt = new PictureBox(), nameof(frm2_imgBSH_WebseiteProdukt), 640, 274);
            Row(tab, frm2_lblBSH_WebseiteRestAPI = new Label(), nameof(frm2_lblBSH_WebseiteRestAPI), "Webseite REST-API:", frm2_edBSH_WebseiteRestAPI = new TextBox(), nameof(frm2_edBSH_WebseiteRestAPI), 305, 400);
            PutIcon(tab, frm2_imgBSH_WebseiteRestAPI = new PictureBox(), nameof(frm2_imgBSH_WebseiteRestAPI), 640, 304);
            Row(tab, frm2_lblBSH_WebseiteForum = new Label(), nameof(frm2_lblBSH_WebseiteForum), "Webseite Forum:", frm2_edBSH_WebseiteForum = new TextBox(), nameof(frm2_edBSH_WebseiteForum), 335, 400);
            PutIcon(tab, frm2_imgBSH_WebseiteForum = new PictureBox(), nameof(frm2_imgBSH_WebseiteForum), 640, 334);
            // 
            // 5 Komponenten: Kachel-Optionen mit Musterkachel, Listenfarben mit Musterliste
            // 
            tab = frm2_tabKomponenten;
            Title(tab, frm2_lblKomp_OptKacheln = new Label(), nameof(frm2_lblKomp_OptKacheln), "Optionen Kacheln", 20, 10);
            Row(tab, frm2_lblKomp_FarbeSymbolVG = new Label(), nameof(frm2_lblKomp_FarbeSymbolVG), "Farbe Symbol:", frm2_cbKomp_FarbeSymbolVG = new ComboBox(), nameof(frm2_cbKomp_FarbeSymbolVG), 35, 160);
            frm2_cbKomp_FarbeSymbolVG.Items.AddRange(new object[] { "Weiß", "Grau", "Rot", "Grün", "Blau", "Gelb" });
            Row(tab, frm2_lblKomp_FarbeSymbolHG = new Label(), nameof(frm2_lblKomp_FarbeSymbolHG), "Farbe Symbol Hintergrund:", frm2_cbKomp_FarbeSymbolHG = new ComboBox(), nameof(frm2_cbKomp_FarbeSymbolHG), 65, 160);
            Row(tab, frm2_lblKomp_FarbeKachelHG = new Label(), nameof(frm2_lblKomp_FarbeKachelHG), "Farbe Kachel Hintergrund:", frm2_cbKomp_FarbeKachelHG = new ComboBox(), nameof(frm2_cbKomp_FarbeKachelHG), 95, 160);
            Row(tab, frm2_lblKomp_FarbeKachelVG = new Label(), nameof(frm2_lblKomp_FarbeKachelVG), "Farbe Kachel Schrift:", frm2_cbKomp_FarbeKachelVG = new ComboBox(), nameof(frm2_cbKomp_FarbeKachelVG), 125, 160);
            Row(tab, frm2_lblKomp_KachelAbstand = new Label(), nameof(frm2_lblKomp_KachelAbstand), "Kachel Abstand:", frm2_trbKomp_KachelAbstand = new TrackBar(), nameof(frm2_trbKomp_KachelAbstand), 155, 160);
            Row(tab, frm2_lblKomp_KachelHelligkeit = new Label(), nameof(frm2_lblKomp_KachelHelligkeit), "Kachel Gamma:", frm2_trbKomp_KachelHelligkeit = new TrackBar(), nameof(frm2_trbKomp_KachelHelligkeit), 190, 160);
            Row(tab, frm2_lblKomp_KachelSchatten = new Label(), nameof(frm2_lblKomp_KachelSchatten), "Kachel Schatten:", frm2_chkKomp_KachelSchatten = new CheckBox(), nameof(frm2_chkKomp_KachelSchatten), 225, 160);
            Put(tab, frm2_chkKomp_KachelAvailable = new CheckBox(), nameof(frm2_chkKomp_KachelAvailable), "Kachel available anzeigen", 230, 250, 250);
            Put(tab, frm2_lblKomp_MusterSymbol = new Label(), nameof(frm2_lblKomp_MusterSymbol), "Muster Symbol:", 420, 38, 200, 20);
            Put(tab, frm2_panKomp_MusterSymbol = new Panel(), nameof(frm2_panKomp_MusterSymbol), "", 420, 60, 250, 110);
            Put(frm2_panKomp_MusterSymbol, frm2_imgKomp_FarbeSymbolMuster = new PictureBox(), nameof(frm2_imgKomp_FarbeSymbolMuster), "", 10, 10, 48, 48);
            frm2_imgKomp_FarbeSymbolMuster.SizeMode = PictureBoxSizeMode.Zoom;
            Put(frm2_panKomp_MusterSymbol, frm2_panKomp_MusterText1 = new Label(), nameof(frm2_panKomp_MusterText1), "Raumbezeichnung", 66, 10, 170, 20);
            Put(frm2_panKomp_MusterSymbol, frm2_panKomp_MusterText2 = new Label(), nameof(frm2_panKomp_MusterText2), "Gerätename", 66, 34, 170, 20);
            Put(frm2_panKomp_MusterSymbol, frm2_panKomp_MusterText3 = new Label(), nameof(frm2_panKomp_MusterText3), "Zustand", 66, 58, 170, 20);
            frm2_panKomp_MusterText1.BackColor = frm2_panKomp_MusterText2.BackColor = frm2_panKomp_MusterText3.BackColor = Color.Transparent;
            Put(tab, frm2_lblKomp_FarbeSymbolInfo = new Label(), nameof(frm2_lblKomp_FarbeSymbolInfo), "Symbolfarbe wird nach dem Neustart übernommen.", 420, 178, 320, 40);
            Title(tab, frm2_lblKomp_ListenOptionen = new Label(), nameof(frm2_lblKomp_ListenOptionen), "Optionen Listen", 20, 285);
            Put(tab, frm2_lblKomp_ListenFarben = new Label(), nameof(frm2_lblKomp_ListenFarben), "Farben der Listenspalten:", 20, 307, 300, 20);
            Row(tab, frm2_lblKomp_FarbeDefault = new Label(), nameof(frm2_lblKomp_FarbeDefault), "Farbe Default:", frm2_cbKomp_FarbeDefault = new ComboBox(), nameof(frm2_cbKomp_FarbeDefault), 330, 160);
            Row(tab, frm2_lblKomp_FarbeModell = new Label(), nameof(frm2_lblKomp_FarbeModell), "Farbe Modell:", frm2_cbKomp_FarbeModell = new ComboBox(), nameof(frm2_cbKomp_FarbeModell), 360, 160);
            Row(tab, frm2_lblKomp_FarbeName = new Label(), nameof(frm2_lblKomp_FarbeName), "Farbe Name:", frm2_cbKomp_FarbeName = new ComboBox(), nameof(frm2_cbKomp_FarbeName), 390, 160);
            Row(tab, frm2_lblKomp_FarbeRaum = new Label(), nameof(frm2_lblKomp_FarbeRaum), "Farbe Raum:", frm2_cbKomp_FarbeRaum = new ComboBox(), nameof(frm2_cbKomp_FarbeRaum), 420, 160);
            Put(tab, frm2_lblKomp_FarbeZustand = new Label(), nameof(frm2_lblKomp_FarbeZustand), "Farbe Zustand:", 420, 333, 140, 20);
            Put(tab, frm2_cbKomp_FarbeZustand = new ComboBox(), nameof(frm2_cbKomp_FarbeZustand), "", 570, 330, 160);
            Put(tab, frm2_lblKomp_FarbeStatus = new Label(), nameof(frm2_lblKomp_FarbeStatus), "Farbe Status:", 420, 363, 140, 20);
            Put(tab, frm2_cbKomp_FarbeStatus = new ComboBox(), nameof(frm2_cbKomp_FarbeStatus), "", 570, 360, 160);
            Put(tab, frm2_lblKomp_FarbeDeviceID = new Label(), nameof(frm2_lblKomp_FarbeDeviceID), "Farbe DeviceID:", 420, 393, 140, 20);
            Put(tab, frm2_cbKomp_FarbeDeviceID = new ComboBox(), nameof(frm2_cbKomp_FarbeDeviceID), "", 570, 390, 160);
            Put(tab, frm2_lblKomp_ZeilenHoehe = new Label(), nameof(frm2_lblKomp_ZeilenHoehe), "Zeilenhöhe:", 420, 423, 140, 20);
            Put(tab, frm2_trbKomp_ZeilenHoehe = new TrackBar(), nameof(frm2_trbKomp_ZeilenHoehe), "", 570, 420, 160);
            // Farbauswahl: ComboboxColorValues füllt die Listen und zeichnet die Farbfelder selbst.
            foreach (ComboBox cb in new[] { frm2_cbKomp_FarbeSymbolVG, frm2_cbKomp_FarbeSymbolHG, frm2_cbKomp_FarbeKachelHG, frm2_cbKomp_FarbeKachelVG, frm2_cbKomp_FarbeDefault,
                                            frm2_cbKomp_FarbeModell, frm2_cbKomp_FarbeName, frm2_cbKomp_FarbeRaum, frm2_cbKomp_FarbeZustand, frm2_cbKomp_FarbeStatus, frm2_cbKomp_FarbeDeviceID })
            {
                cb.DropDownStyle = ComboBoxStyle.DropDownList;
                if (cb != frm2_cbKomp_FarbeSymbolVG)
                    cb.DrawMode = DrawMode.OwnerDrawFixed;
            }
            foreach (TrackBar trb in new[] { frm2_trbKomp_KachelAbstand, frm2_trbKomp_KachelHelligkeit, frm2_trbKomp_ZeilenHoehe })
            {
                trb.AutoSize = false;
                trb.Height = 30;
                trb.TickStyle = TickStyle.None;
            }
            frm2_trbKomp_KachelAbstand.Maximum = 30;
            frm2_trbKomp_KachelHelligkeit.Maximum = 100;
            frm2_trbKomp_ZeilenHoehe.Minimum = 20;
            frm2_trbKomp_ZeilenHoehe.Maximum = 120;
            Put(tab, frm2_lblKomp_MusterListe = new Label(), nameof(frm2_lblKomp_MusterListe), "Muster Liste:", 20, 455, 200, 20);
            Put(tab, frm2_grdKomp_MusterListe = new DataGridView(), nameof(frm2_grdKomp_MusterListe), "", 20, 475, 710, 80);
            frm2_grdKomp_MusterListe.AllowUserToAddRows = false;
            frm2_grdKomp_MusterListe.ReadOnly = true;
            frm2_grdKomp_MusterListe.RowHeadersVisible = false;
            frm2_grdKomp_MusterListe.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Spalten wie die Geräteliste in Form3 (Modell, Symbol, Name, Raum, Status, DeviceID, IconID).
            frm2_grdKomp_MusterListe.Columns.AddRange(new DataGridViewColumn[] {
                frm3_grdGeraete_colModell = new DataGridViewTextBoxColumn { Name = nameof(frm3_grdGeraete_colModell), HeaderText = "Modell" },
                frm3_grdGeraete_colSymbol = new DataGridViewImageColumn { Name = nameof(frm3_grdGeraete_colSymbol), HeaderText = "Symbol", ImageLayout = DataGridViewImageCellLayout.Zoom },
                frm3_grdGeraete_colName = new DataGridViewTextBoxColumn { Name = nameof(frm3_grdGeraete_colName), HeaderText = "Name" },
                frm3_grdGeraete_colRaum = new DataGridViewTextBoxColumn { Name = nameof(frm3_grdGeraete_colRaum), HeaderText = "Raum" },
                frm3_grdGeraete_colStatus = new DataGridViewTextBoxColumn { Name = nameof(frm3_grdGeraete_colStatus), HeaderText = "Status" },
                frm3_grdGeraete_colDeviceID = new DataGridViewTextBoxColumn { Name = nameof(frm3_grdGeraete_colDeviceID), HeaderText = "DeviceID" },
                frm3_grdGeraete_colIconID = new DataGridViewTextBoxColumn { Name = nameof(frm3_grdGeraete_colIconID), HeaderText = "IconID" } });
            // 
            // 6 NAS-Server
            // 
            tab = frm2_tabNAS;
            Put(tab, frm2_chkNAS_Aktivierung = new CheckBox(), nameof(frm2_chkNAS_Aktivierung), "NAS Aktivierung (Fotos importieren)", 20, 15, 500);
            Row(tab, frm2_lblNAS_Info10 = new Label(), nameof(frm2_lblNAS_Info10), "Ordner Quelle:", frm2_edNAS_Ordner = new TextBox(), nameof(frm2_edNAS_Ordner), 45, 400);
            PutIcon(tab, frm2_imgNAS_Ordner = new PictureBox(), nameof(frm2_imgNAS_Ordner), 640, 44);
            PutIcon(tab, frm2_imgNAS_OrdnerAuswahl = new PictureBox(), nameof(frm2_imgNAS_OrdnerAuswahl), 670, 44);
            Put(tab, frm2_lblNAS_Info20 = new Label(), nameof(frm2_lblNAS_Info20), "Ordner Struktur:", 20, 78, 200, 20);
            Put(tab, frm2_chkNAS_OrdnerZeit = new CheckBox(), nameof(frm2_chkNAS_OrdnerZeit), "Ordner Zeit", 230, 75, 120);
            Put(tab, frm2_cbNAS_OrdnerStruktur = new ComboBox(), nameof(frm2_cbNAS_OrdnerStruktur), "", 360, 75, 200);
            frm2_cbNAS_OrdnerStruktur.DropDownStyle = ComboBoxStyle.DropDownList;
            frm2_cbNAS_OrdnerStruktur.Items.AddRange(new object[] { "yyyy\\mm\\dd", "yyyy\\mm", "yyyy-mm-dd", "yyyy" });
            Put(tab, frm2_lblNAS_OrdnerBeispiel = new Label(), nameof(frm2_lblNAS_OrdnerBeispiel), "", 230, 105, 500, 20);
            Put(tab, frm2_lblNAS_Info30 = new Label(), nameof(frm2_lblNAS_Info30), "Fotos (Dateitypen):", 20, 138, 200, 20);
            Put(tab, frm2_chkNAS_FotoJPG = new CheckBox(), nameof(frm2_chkNAS_FotoJPG), "JPG", 230, 135, 65);
            Put(tab, frm2_chkNAS_FotoJpeg = new CheckBox(), nameof(frm2_chkNAS_FotoJpeg), "JPEG", 300, 135, 65);
            Put(tab, frm2_chkNAS_FotoPng = new CheckBox(), nameof(frm2_chkNAS_FotoPng), "PNG", 370, 135, 65);
            Put(tab, frm2_chkNAS_FotoTiff = new CheckBox(), nameof(frm2_chkNAS_FotoTiff), "TIFF", 440, 135, 65);
            Put(tab, frm2_chkNAS_FotoMove = new CheckBox(), nameof(frm2_chkNAS_FotoMove), "Fotos verschieben (statt kopieren)", 230, 160, 400);
            Row(tab, frm2_lblNAS_FilterFileName = new Label(), nameof(frm2_lblNAS_FilterFileName), "Filter Dateiname:", frm2_edNAS_FilterFileName = new TextBox(), nameof(frm2_edNAS_FilterFileName), 195, 400);
            Put(tab, frm2_lblNAS_InfoFilterFileName = new Label(), nameof(frm2_lblNAS_InfoFilterFileName), "Mehrere Filter durch ; trennen, z.B. Kamera-Garten; Kamera-Haus", 230, 223, 500, 20);
            Put(tab, frm2_btnNAS_Import = new Button(), nameof(frm2_btnNAS_Import), "NAS Import", 230, 255, 140, 25);
            // 
            // 7 Timer
            // 
            tab = frm2_tabTimer;
            Row(tab, frm2_lblTimer_Aktivierung = new Label(), nameof(frm2_lblTimer_Aktivierung), "Aktivierung:", frm2_chkTimer_Aktivierung = new CheckBox(), nameof(frm2_chkTimer_Aktivierung), 15, 320);
            Put(tab, frm2_lblTimer_WelcheTage = new Label(), nameof(frm2_lblTimer_WelcheTage), "Welche Tage:", 20, 48, 200, 20);
            CheckBox[] chkTage = { frm2_chkTimer_TagMo = new CheckBox(), frm2_chkTimer_TagDi = new CheckBox(), frm2_chkTimer_TagMi = new CheckBox(), frm2_chkTimer_TagDo = new CheckBox(),
                                   frm2_chkTimer_TagFr = new CheckBox(), frm2_chkTimer_TagSa = new CheckBox(), frm2_chkTimer_TagSo = new CheckBox() };
            string[] strTage = { "Mo", "Di", "Mi", "Do", "Fr", "Sa", "So" };
            for (int i = 0; i < chkTage.Length; i++)
                Put(tab, chkTage[i], "frm2_chkTimer_Tag" + strTage[i], strTage[i], 230 + i * 60, 45, 55);
            Row(tab, frm2_lblTimer_UhrVonBis = new Label(), nameof(frm2_lblTimer_UhrVonBis), "Uhrzeit von / bis:", frm2_dateTimer_UhrzeitVon = new DateTimePicker(), nameof(frm2_dateTimer_UhrzeitVon), 75, 90);
            Put(tab, frm2_dateTimer_UhrzeitBis = new DateTimePicker(), nameof(frm2_dateTimer_UhrzeitBis), "", 330, 75, 90);
            Row(tab, frm2_lblTimer_Zyklus = new Label(), nameof(frm2_lblTimer_Zyklus), "Zyklus:", frm2_cbTimer_Zyklus = new ComboBox(), nameof(frm2_cbTimer_Zyklus), 105, 190);
            frm2_cbTimer_Zyklus.Items.AddRange(new object[] { "feste Uhrzeit", "alle x Minuten", "alle x Stunden" });
            Row(tab, frm2_lblTimer_UhrzeitFest = new Label(), nameof(frm2_lblTimer_UhrzeitFest), "Uhrzeit fest:", frm2_dateTimer_UhrzeitFest = new DateTimePicker(), nameof(frm2_dateTimer_UhrzeitFest), 135, 90);
            Row(tab, frm2_lblTimer_JedeMinute = new Label(), nameof(frm2_lblTimer_JedeMinute), "Jede Minute:", frm2_cbTimer_JedeMinute = new ComboBox(), nameof(frm2_cbTimer_JedeMinute), 165, 120);
            frm2_cbTimer_JedeMinute.Items.AddRange(Enumerable.Range(1, 59).Select(i => (object)(i + " Minuten")).ToArray());
            Row(tab, frm2_lblTimer_JedeStunde = new Label(), nameof(frm2_lblTimer_JedeStunde), "Jede Stunde:", frm2_cbTimer_JedeStunde = new ComboBox(), nameof(frm2_cbTimer_JedeStunde), 195, 120);
            frm2_cbTimer_JedeStunde.Items.AddRange(Enumerable.Range(1, 24).Select(i => (object)(i + " Stunden")).ToArray());
            foreach (ComboBox cb in new[] { frm2_cbTimer_Zyklus, frm2_cbTimer_JedeMinute, frm2_cbTimer_JedeStunde })
                cb.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (DateTimePicker dtp in new[] { frm2_dateTimer_UhrzeitVon, frm2_dateTimer_UhrzeitBis, frm2_dateTimer_UhrzeitFest })
            {
                dtp.Format = DateTimePickerFormat.Custom;
                dtp.CustomFormat = "HH:mm";
                dtp.ShowUpDown = true;
            }
            Title(tab, frm2_lblTimer_SollWert = new Label(), nameof(frm2_lblTimer_SollWert), "Sollwert", 20, 235);
            Row(tab, frm2_lblTimer_OverValue = new Label(), nameof(frm2_lblTimer_OverValue), "Wert überschritten:", frm2_edTimer_Ueberschritten = new TextBox(), nameof(frm2_edTimer_Ueberschritten), 260, 150);
            Row(tab, frm2_lblTimer_DiffLastValue = new Label(), nameof(frm2_lblTimer_DiffLastValue), "Differenz zum letzten Wert:", frm2_edTimer_Differenz = new TextBox(), nameof(frm2_edTimer_Differenz), 290, 150);
            // Load setzt beide Felder nicht; OK liest sie mit decimal.Parse.
            frm2_edTimer_Ueberschritten.Text = frm2_edTimer_Differenz.Text = "0";
            Put(tab, frm2_lblAktFoto = new Label(), nameof(frm2_lblAktFoto), "Aktuelles Foto:", 20, 333, 200, 20);
            Put(tab, frm2_lblTimer_FotoAktuell = new Label(), nameof(frm2_lblTimer_FotoAktuell), "", 230, 333, 400, 20);
            PutIcon(tab, frm2_imgTimer_FotoAktuell = new PictureBox(), nameof(frm2_imgTimer_FotoAktuell), 640, 330);
            // Ohne Aktivierung gesperrt, wie es frm2_chkTimer_Aktivierung_CheckedChanged setzt.
            foreach (Control c in chkTage.Concat(new Control[] { frm2_cbTimer_Zyklus, frm2_dateTimer_UhrzeitFest, frm2_cbTimer_JedeMinute, frm2_cbTimer_JedeStunde }))
                c.Enabled = false;
            // 
            // 8 Ausgabe
            // 
            tab = frm2_tabAusgabe;
            Title(tab, frm2_tabAusgabe__Titel1 = new Label(), nameof(frm2_tabAusgabe__Titel1), "Ausgabe der Prüfung", 20, 10);
            Put(tab, frm2_tabAusgabe_Info1 = new Label(), nameof(frm2_tabAusgabe_Info1), "Der Timer ist aktiv: nach jeder Prüfung erfolgt die Ausgabe", 20, 35, 700, 20);
            Put(tab, frm2_tabAusgabe_Info2 = new Label(), nameof(frm2_tabAusgabe_Info2), "an die unten gewählten Ziele.", 20, 55, 700, 20);
            Put(tab, frm2_tabAusgabe_Info3 = new Label(), nameof(frm2_tabAusgabe_Info3), "Der Timer ist nicht aktiv: keine automatische Ausgabe.", 20, 35, 700, 20);
            frm2_tabAusgabe_Info1.Visible = frm2_tabAusgabe_Info2.Visible = false;
            Put(tab, frm2_chkAusgabe_Textdatei = new CheckBox(), nameof(frm2_chkAusgabe_Textdatei), "Textdatei", 20, 85, 200);
            Put(tab, frm2_lblAusgabe_Textdatei = new Label(), nameof(frm2_lblAusgabe_Textdatei), "", 230, 88, 400, 20);
            PutIcon(tab, frm2_imgAusgabe_Textdatei = new PictureBox(), nameof(frm2_imgAusgabe_Textdatei), 640, 84);
            Put(tab, frm2_chkAusgabe_Tabelle = new CheckBox(), nameof(frm2_chkAusgabe_Tabelle), "Tabelle", 20, 115, 200);
            Put(tab, frm2_lblAusgabe_Tabelle = new Label(), nameof(frm2_lblAusgabe_Tabelle), "", 230, 118, 400, 20);
            PutIcon(tab, frm2_imgAusgabe_Tabelle = new PictureBox(), nameof(frm2_imgAusgabe_Tabelle), 640, 114);
            Put(tab, frm2_chkAusgabe_Email = new CheckBox(), nameof(frm2_chkAusgabe_Email), "E-Mail", 20, 145, 200);
            Put(tab, frm2_lblAusgabe_Email = new Label(), nameof(frm2_lblAusgabe_Email), "", 230, 148, 400, 20);
            PutIcon(tab, frm2_imgAusgabe_Email = new PictureBox(), nameof(frm2_imgAusgabe_Email), 640, 144);
            Put(tab, frm2_chkAusgabe_Sound = new CheckBox(), nameof(frm2_chkAusgabe_Sound), "Sound", 20, 175, 200);
            Put(tab, frm2_cbAusgabe_Sound = new ComboBox(), nameof(frm2_cbAusgabe_Sound), "", 230, 175, 250);
            PutIcon(tab, frm2_imgAusgabe_Sound = new PictureBox(), nameof(frm2_imgAusgabe_Sound), 640, 174);
            Title(tab, frm2_tabAusgabe__Titel2 = new Label(), nameof(frm2_tabAusgabe__Titel2), "Ausgabe an Systeme", 20, 215);
            Put(tab, frm2_chkAusgabe_BSH = new CheckBox(), nameof(frm2_chkAusgabe_BSH), "BSH", 20, 245, 200);
            Put(tab, frm2_lblAusgabe_BSH = new Label(), nameof(frm2_lblAusgabe_BSH), "", 230, 248, 300, 20);
            Put(tab, frm2_btnAusgabe_BSHConfig = new Label(), nameof(frm2_btnAusgabe_BSHConfig), "BSH Config", 535, 245, 95);
            frm2_btnAusgabe_BSHConfig.BorderStyle = BorderStyle.FixedSingle;
            frm2_btnAusgabe_BSHConfig.TextAlign = ContentAlignment.MiddleCenter;
            frm2_btnAusgabe_BSHConfig.Cursor = Cursors.Hand;
            frm2_btnAusgabe_BSHConfig.Enabled = false;
            PutIcon(tab, frm2_imgAusgabe_BSH = new PictureBox(), nameof(frm2_imgAusgabe_BSH), 640, 244);
            Put(tab, frm2_chkAusgabe_Relais = new CheckBox(), nameof(frm2_chkAusgabe_Relais), "Relais", 20, 275, 200);
            Put(tab, frm2_lblAusgabe_Relais = new Label(), nameof(frm2_lblAusgabe_Relais), "", 230, 278, 400, 20);
            PutIcon(tab, frm2_imgAusgabe_Relais = new PictureBox(), nameof(frm2_imgAusgabe_Relais), 640, 274);
            Put(tab, frm2_lblAusgabe_RelaisNr = new Label(), nameof(frm2_lblAusgabe_RelaisNr), "Relais Nr.:", 230, 308, 80, 20);
            Put(tab, frm2_cbAusgabe_RelaisNr = new ComboBox(), nameof(frm2_cbAusgabe_RelaisNr), "", 320, 305, 60);
            frm2_cbAusgabe_RelaisNr.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8" });
            frm2_cbAusgabe_Sound.DropDownStyle = frm2_cbAusgabe_RelaisNr.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // Schaltflächen unter den Reitern
            // 
            Put(this, frm2_btnHilfe = new Button(), nameof(frm2_btnHilfe), "Hilfe", 10, 612, 90, 28);
            Put(this, frm2_chkDebugModus = new CheckBox(), nameof(frm2_chkDebugModus), "Debug Modus", 115, 615, 150);
            Put(this, frm2_btnStandard = new Button(), nameof(frm2_btnStandard), "Standard", 430, 612, 110, 28);
            Put(this, frm2_btnOK = new Button(), nameof(frm2_btnOK), "OK", 550, 612, 100, 28);
            Put(this, frm2_btnAbbrechen = new Button(), nameof(frm2_btnAbbrechen), "Abbrechen", 660, 612, 110, 28);
            // 
            // Ereignisse
            // 
            frm2_btnOK.Click += frm2_btnOK_Click;
            frm2_btnAbbrechen.Click += frm2_btnAbbrechen_Click;
            frm2_btnStandard.Click += frm2_btnStandard_Click;
            frm2_btnHilfe.Click += frm2_btnHilfe_Click;
            frm2_chkDebugModus.CheckedChanged += frm2_chkDebugModus_CheckedChanged;
            frm2_imgTesseractPfad.Click += frm2_imgTesseractPfad_Click;
            frm2_imgTesseractLink.Click += frm2_imgTesseractLink_Click;
            frm2_btnEmail_Test.Click += frm2_btnEmail_Test_Click;
            frm2_edEmail_Empfaenger.TextChanged += frm2_edEmail_Empfaenger_TextChanged;
            frm2_chkEmail_VersandSmtp.CheckedChanged += frm2_chkEmail_VersandSmtp_CheckedChanged;
            frm2_edEmail_ServerPort.KeyPress += frm2_edEmail_ServerPort_KeyPress;
            frm2_chkEmail_ServerPW.CheckedChanged += frm2_chkEmail_ServerPW_CheckedChanged;
            frm2_imgPfade_Programm.Click += frm2_imgPfade_Programm_Click;
            frm2_imgPfade_Konfiguration.Click += frm2_imgPfade_Konfiguration_Click;
            frm2_imgPfade_Ausgabe.Click += frm2_imgPfade_Ausgabe_Click;
            frm2_imgPfade_AusgabeAuswahl.Click += frm2_imgPfade_AusgabeAuswahl_Click;
            frm2_imgPfade_Fotos.Click += frm2_imgPfade_Fotos_Click;
            frm2_imgPfade_Temp.Click += frm2_imgPfade_Temp_Click;
            frm2_chkRelais_Aktivierung.CheckedChanged += frm2_chkRelais_Aktivierung_CheckedChanged;
            frm2_edRelais_ModellID.KeyPress += frm2_edRelais_ModellID_KeyPress;
            frm2_btnRelais_Version.Click += frm2_btnRelais_Version_Click;
            frm2_imgRelais_Webseite.Click += frm2_imgRelais_Webseite_Click;
            frm2_chkRelais_Test1.CheckedChanged += frm2_chkRelais_Test1_CheckedChanged;
            frm2_chkRelais_Test2.CheckedChanged += frm2_chkRelais_Test2_CheckedChanged;
            frm2_chkRelais_Test3.CheckedChanged += frm2_chkRelais_Test3_CheckedChanged;
            frm2_chkRelais_Test4.CheckedChanged += frm2_chkRelais_Test4_CheckedChanged;
            frm2_chkRelais_Test5.CheckedChanged += frm2_chkRelais_Test5_CheckedChanged;
            frm2_chkRelais_Test6.CheckedChanged += frm2_chkRelais_Test6_CheckedChanged;
            frm2_chkRelais_Test7.CheckedChanged += frm2_chkRelais_Test7_CheckedChanged;
            frm2_chkRelais_Test8.CheckedChanged += frm2_chkRelais_Test8_CheckedChanged;
            frm2_btnRelais_AlleEin.Click += frm2_btnRelais_AlleEin_Click;
            frm2_btnRelais_AlleAus.Click += frm2_btnRelais_AlleAus_Click;
            frm2_edBSH_ControllerIP.KeyPress += frm2_edBSH_ControllerIP_KeyPress;
            frm2_btnBSH_PingIP.Click += frm2_btnBSH_PingIP_Click;
            frm2_btnBSH_Version.Click += frm2_btnBSH_Version_Click;
            frm2_imgBSH_ZertifikatClient.Click += frm2_imgBSH_ZertifikatClient_Click;
            frm2_chkBSH_ZertifikatPassword.CheckedChanged += frm2_chkBSH_ZertifikatPassword_CheckedChanged;
            frm2_btnBSH_ZertifikatPruef.Click += frm2_btnBSH_ZertifikatPruef_Click;
            frm2_imgBSH_WebseiteProdukt.Click += frm2_imgBSH_WebseiteProdukt_Click;
            frm2_imgBSH_WebseiteRestAPI.Click += frm2_imgBSH_WebseiteRestAPI_Click;
            // Musterkachel: jede Kachelfarbe, Verfügbarkeit und Symbolfarbe zeichnen sie neu.
            foreach (ComboBox cb in new[] { frm2_cbKomp_FarbeSymbolVG, frm2_cbKomp_FarbeSymbolHG, frm2_cbKomp_FarbeKachelHG, frm2_cbKomp_FarbeKachelVG })
                cb.SelectedValueChanged += frm2_cbKomp_FarbeSymbolVG_SelectedValueChanged;
            frm2_chkKomp_KachelAvailable.CheckedChanged += frm2_cbKomp_FarbeSymbolVG_SelectedValueChanged;
            frm2_chkKomp_KachelSchatten.CheckedChanged += frm2_chkKomp_KachelSchatten_CheckedChanged;
            frm2_trbKomp_KachelAbstand.ValueChanged += frm2_trbKomp_KachelAbstand_ValueChanged;
            frm2_trbKomp_KachelHelligkeit.ValueChanged += frm2_trbKomp_KachelHelligkeit_ValueChanged;
            frm2_trbKomp_ZeilenHoehe.ValueChanged += frm2_trbKomp_ZeilenHoehe_ValueChanged;
            // Musterliste: jede Listenfarbe baut sie neu auf.
            foreach (ComboBox cb in new[] { frm2_cbKomp_FarbeDefault, frm2_cbKomp_FarbeModell, frm2_cbKomp_FarbeName, frm2_cbKomp_FarbeRaum, frm2_cbKomp_FarbeZustand, frm2_cbKomp_FarbeStatus, frm2_cbKomp_FarbeDeviceID })
                cb.SelectedIndexChanged += frm2_cbKomp_FarbeDefault_SelectedIndexChanged;
            frm2_edNAS_Ordner.TextChanged += frm2_edNAS_Ordner_TextChanged;
            frm2_cbNAS_OrdnerStruktur.SelectedIndexChanged += frm2_edNAS_Ordner_TextChanged;
            frm2_chkNAS_OrdnerZeit.CheckedChanged += frm2_chkNAS_OrdnerZeit_CheckedChanged;
            frm2_imgNAS_Ordner.Click += frm2_imgNAS_Ordner_Click;
            frm2_imgNAS_OrdnerAuswahl.Click += frm2_imgNAS_OrdnerAuswahl_Click;
            frm2_chkTimer_Aktivierung.CheckedChanged += frm2_chkTimer_Aktivierung_CheckedChanged;
            frm2_cbTimer_Zyklus.SelectedIndexChanged += frm2_cbTimer_Zyklus_SelectedIndexChanged;
            frm2_imgTimer_FotoAktuell.Click += frm2_imgTimer_FotoAktuell_Click;
            // Ausgabe: die Symbole tun, was ihr Tooltip sagt (Form2_Optionen.KonstruktorFelder.cs).
            frm2_imgAusgabe_Textdatei.Click += frm2_imgPfade_Ausgabe_Click;
            frm2_imgAusgabe_Tabelle.Click += frm2_imgPfade_Ausgabe_Click;
            frm2_imgAusgabe_Email.Click += frm2_btnEmail_Test_Click;
            frm2_imgAusgabe_Sound.Click += frm2_imgAusgabe_Sound_Click;
            frm2_chkAusgabe_BSH.CheckedChanged += frm2_chkAusgabe_BSH_CheckedChanged;
            frm2_btnAusgabe_BSHConfig.Click += frm2_btnAusgabe_BSHConfig_Click;
            frm2_imgAusgabe_BSH.Click += frm2_btnAusgabe_BSHConfig_Click;
            frm2_imgAusgabe_Relais.Click += frm2_btnRelais_Version_Click;
            // 
            // Form2_Optionen
            // 
            ClientSize = new Size(780, 650);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form2_Optionen";
            StartPosition = FormStartPosition.Manual;
            Text = "Optionen";
            Load += Form2_Optionen_Load;
            FormClosing += Form2_Optionen_FormClosing;
            frm2_tabReiter.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        // Musterkachel: Schatten rechts und unten wie bei den Kacheln im Hauptfenster
        // (Form6_GeraetKachel), solange "Kachel Schatten" angehakt ist.
        private void PanelShadow_OnPaint(object sender, PaintEventArgs e)
        {
            if (!(sender is Panel pan) || !frm2_chkKomp_KachelSchatten.Checked)
                return;

            int s = 8, w = pan.Width, h = pan.Height;
            Color colStart = Color.FromArgb(40, Color.Silver);
            Color colBack = pan.Parent?.BackColor ?? pan.BackColor;

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (var brRechts = new LinearGradientBrush(new Rectangle(w - s, s, s, h - s), colStart, Color.White, 0f))
                e.Graphics.FillRectangle(brRechts, w - s, s, s, h - s);
            using (var brUnten = new LinearGradientBrush(new Rectangle(s, h - s, w - s, s), colStart, Color.White, 90f))
                e.Graphics.FillRectangle(brUnten, s, h - s, w - s, s);
            // Die Ecken in der Farbe des Containers lassen den Schatten versetzt erscheinen.
            using (var brEcke = new SolidBrush(colBack))
            {
                e.Graphics.FillRectangle(brEcke, w - s, 0, s, s);
                e.Graphics.FillRectangle(brEcke, 0, h - s, s, s);
            }
            using (var penLinie = new Pen(Color.FromName(frm2_cbKomp_FarbeKachelHG.Text), 1))
            {
                e.Graphics.DrawLine(penLinie, w - s, s, w - s, h - s);
                e.Graphics.DrawLine(penLinie, 0, h - s, w - s, h - s);
            }
        }
    }
}
