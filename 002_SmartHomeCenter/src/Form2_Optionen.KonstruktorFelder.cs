/*
 * Builds the options dialog and keeps its screen position in an INI file between openings. The
 * constructor opens the INI file named after Global.ProgName in Global.PfadKonfig and reads the
 * stored StartX/StartY position from section OPTIONEN. It then attaches hover texts to the
 * picture-box icons, selects the requested tab and finally moves the window. When the form closes,
 * the handler reopens the same INI file and writes the current Left/Top back to those keys, but
 * only if the ALLGEMEIN/KoordSave flag parses as true. The remaining declarations hold the form's
 * controls, the main-form reference and the INI accessor used on both paths.
 */
using System;
using System.Windows.Forms;

namespace Smart_Home_Center
{
    public partial class Form2_Optionen : Form
    {
        // -------------------------------------------------
        // public constructors
        // -------------------------------------------------
        public Form2_Optionen(int iTab, string strOrdnerFotos, Form1_Main form1)
        {
            // Window position read from the INI file; it is clamped from below to 1 before being
            // applied at the end of the constructor.
            int iLeft;
            int iTop;
            // The path is plain concatenation with no separator inserted, so PfadKonfig has to end
            // with a directory separator; a folder string ending in a backslash plus a ProgName of
            // "App" gives "...\App.ini". FormClosing builds the identical path, which is what lets
            // a saved position be read back here on the next opening.
            string iniPath = Global.PfadKonfig + Global.ProgName + ".ini";

            // Kept in the field so other members of the form can reach the same INI accessor;
            // FormClosing later replaces it with a fresh instance for the same file.
            iniFile = new IniFile(iniPath);
            // Stores the caller's main form reference in a field; the constructor itself makes no
            // calls on it.
            mainForm = form1;

            // Must come before any frm2_ control is touched, because the tooltip calls and the tab
            // selection below dereference those fields, which hold null until they are assigned
            // here.
            InitializeComponent();

            // --- Tooltips hinzufügen
            var toolTip = new System.Windows.Forms.ToolTip();

            // "10" is passed as the default text for each key. int.Parse accepts only an integer
            // string, so a stored value such as "abc" or "12.5" throws FormatException; the
            // constructor has no catch, so that exception reaches whoever creates the form.
            iLeft = int.Parse(iniFile.Read("OPTIONEN", "StartX", "10"));
            iTop = int.Parse(iniFile.Read("OPTIONEN", "StartY", "10"));
            // Only the lower bound is enforced: a stored -200 or 0 becomes 1, while any value of 1
            // or more is used as read. A window last saved partly off-screen to the left or top
            // therefore reopens at the edge.
            if (iLeft < 1) { iLeft = 1; }
            if (iTop < 1) { iTop = 1; }

            // One ToolTip instance serves every icon; each SetToolTip call registers the hover
            // text for one control, and a second call on the same control would replace the
            // earlier text.
            toolTip.SetToolTip(frm2_imgTesseractPfad, "Ordner Tesseract öffnen z.B. C:\\Program Files\\Tesseract-OCR\\tessdata");
            toolTip.SetToolTip(frm2_imgTesseractLink, "Webseite (Info) über Tesseract aufrufen");

            // Hover texts for the folder icons: one selects the output folder, the others open the
            // output, photo, configuration, log, program and temp folders.
            toolTip.SetToolTip(frm2_imgPfade_AusgabeAuswahl, "Ordner Ausgabe auswählen");
            toolTip.SetToolTip(frm2_imgPfade_Ausgabe, "Ordner Ausgabe aufrufen");
            toolTip.SetToolTip(frm2_imgPfade_Fotos, "Ordner Fotos aufrufen");
            toolTip.SetToolTip(frm2_imgPfade_Konfiguration, "Ordner Konfiguration aufrufen");
            toolTip.SetToolTip(frm2_imgPfade_Logbuch, "Ordner Logbuch aufrufen");
            toolTip.SetToolTip(frm2_imgPfade_Programm, "Ordner Programm aufrufen");
            toolTip.SetToolTip(frm2_imgPfade_Temp, "Ordner Temp aufrufen");
            toolTip.SetToolTip(frm2_imgRelais_Webseite, "Webseite (Info) über die Relaiskarte aufrufen");
            // The client-certificate icon's text announces choosing a .pfx file; the next three
            // set texts for the product, REST-API and forum web pages.
            toolTip.SetToolTip(frm2_imgBSH_ZertifikatClient, "Zertfikatsdatei (.pfx) auswählen");
            toolTip.SetToolTip(frm2_imgBSH_WebseiteProdukt, "Webseite BOSCH Smart Home Produkte");
            toolTip.SetToolTip(frm2_imgBSH_WebseiteRestAPI, "Webseite BOSCH Smart Home REST-API");
            toolTip.SetToolTip(frm2_imgBSH_WebseiteForum, "Webseite BOSCH Smart Home Forum");
            toolTip.SetToolTip(frm2_imgTimer_FotoAktuell, "Foto im Grafikprogramm öffnen");

            // The photo-source icons get an open text and a choose text. The text-file and table
            // output icons share one identical open-output-folder text.
            toolTip.SetToolTip(frm2_imgNAS_Ordner, "Ordner Quelle für Fotos öffnen");
            toolTip.SetToolTip(frm2_imgNAS_OrdnerAuswahl, "Ordner Quelle auswählen, z.B. NAS-Server ");
            toolTip.SetToolTip(frm2_imgAusgabe_Textdatei, "Ordner Ausgabe öffnen");
            toolTip.SetToolTip(frm2_imgAusgabe_Tabelle, "Ordner Ausgabe öffnen");
            // Texts for the remaining output icons: test mail, sound playback, controller output
            // configuration and relay card information.
            toolTip.SetToolTip(frm2_imgAusgabe_Email, "Test-E-Mail versenden");
            toolTip.SetToolTip(frm2_imgAusgabe_Sound, "Sounddatei abspielen");
            toolTip.SetToolTip(frm2_imgAusgabe_BSH, "BSH-Controller Ausgabe konfigurieren");
            toolTip.SetToolTip(frm2_imgAusgabe_Relais, "Relaiskarte Informationen anzeigen");

            // Keeps the requested index inside the valid range 0 to TabCount-1 and falls back to
            // the first tab otherwise; with three tabs, for example, iTab 3 or -1 becomes 0 while
            // iTab 2 is kept.
            if (iTab < 0 || iTab > frm2_tabReiter.TabCount - 1)
            {
                iTab = 0;
            }

            // Selecting the tab before the form is shown lets the caller open the dialog directly
            // on the page it passes in.
            frm2_tabReiter.SelectedIndex = iTab;

            // Applies the clamped position; these are the same two properties FormClosing writes
            // back to StartX and StartY.
            Left = iLeft;
            Top = iTop;
        }
        // -------------------------------------------------
        // private methodes
        // -------------------------------------------------
        // ---------------------------------------------
        // Event-Bereich: Optionen
        // ---------------------------------------------
        private void Form2_Optionen_FormClosing(object? sender, FormClosingEventArgs e)
        {
            // Any failure while opening the file, parsing the flag or writing is shown in a
            // message box instead of propagating. e.Cancel is never set, so the form closes either
            // way and the position is simply not saved.
            try
            {
                // Same path expression as in the constructor, so reading and writing always meet
                // on the same StartX/StartY keys.
                string iniPath = Global.PfadKonfig + Global.ProgName + ".ini";
                iniFile = new IniFile(iniPath);

                // "true" is given as the default text. bool.Parse accepts "true" or "false" in any
                // letter case; any other stored text such as "1" throws FormatException, the catch
                // reports it, and nothing is written.
                if (bool.Parse(iniFile.Read("ALLGEMEIN", "KoordSave", "true")))
                {
                    // Left and Top are written as plain integer strings, the format int.Parse
                    // reads back in the constructor. A window dragged to Left -40 is saved as
                    // "-40" and on the next opening is clamped to 1.
                    iniFile.Write("OPTIONEN", "StartX", Left.ToString());
                    iniFile.Write("OPTIONEN", "StartY", Top.ToString());
                }
            }
            catch (Exception ex)
            {
                // The message starts with the class and handler name followed by the exception
                // text, so the failing step can be located from the dialog alone.
                System.Windows.Forms.MessageBox.Show(
                    "Form2::Form2_Optionen_FormClosing:\n" + ex.Message,
                    "FEHLER",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error
                );
            }

        }
        // -------------------------------------------------
        // private fields
        // -------------------------------------------------
        private Form1_Main mainForm;
        /// <summary>
        /// Reassigned both in the constructor and in FormClosing, each time for the same INI path
        /// built from Global.PfadKonfig and Global.ProgName.
        /// </summary>
        private IniFile iniFile;
        /// <summary>
        /// Static, so one value is shared by every instance of this form and survives closing and
        /// reopening it within the same process; it starts as false.
        /// </summary>
        private static bool bolRelaisAktiv = false;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its TabCount sets the upper bound of the tab index the constructor accepts.
        /// </summary>
        private System.Windows.Forms.TabControl frm2_tabReiter;
        private System.Windows.Forms.TabPage frm2_tabReiter_Allgemein;
        /// <summary>
        /// Icon tooltipped for opening the Tesseract folder; the next field is the icon whose text
        /// refers to the Tesseract web page.
        /// </summary>
        private System.Windows.Forms.PictureBox frm2_imgTesseractPfad;
        private System.Windows.Forms.PictureBox frm2_imgTesseractLink;
        private System.Windows.Forms.TextBox frm2_edAllgemein_TesseractWeb;
        private System.Windows.Forms.Label frm2_lblAllgemein_TesseractWeb;
        private System.Windows.Forms.Label frm2_lblAllgemein_Tesseract;
        private System.Windows.Forms.Label frm2_lblAllgemein_Tesseract2;
        private System.Windows.Forms.TextBox frm2_edAllgemein_TesseractPfad;
        private System.Windows.Forms.Label frm2_lblExterneLinks;
        private System.Windows.Forms.CheckBox frm2_chkAllgemein_ProgEndeKoord;
        private System.Windows.Forms.Label frm2_lblAllgemein_Allgemein;
        private System.Windows.Forms.TabPage frm2_tabReiter_Email;
        private System.Windows.Forms.TextBox frm2_edEmail_Absender;
        private System.Windows.Forms.Label frm2_lblEmail_Absender;
        private System.Windows.Forms.TextBox frm2_edEmail_ServerPort;
        private System.Windows.Forms.TextBox frm2_edEmail_ServerAdresse;
        private System.Windows.Forms.Label frm2_lblEmail_ServerPort;
        private System.Windows.Forms.Label frm2_lblEmail_ServerAdresse;
        private System.Windows.Forms.Label frm2_lblEmail_Titel1;
        private System.Windows.Forms.Label frm2_lblEmail_VersandSmtp;
        private System.Windows.Forms.CheckBox frm2_chkEmail_VersandSmtp;
        private System.Windows.Forms.TextBox frm2_edEmail_ServerPW;
        private System.Windows.Forms.Label frm2_lblEmail_ServerPW;
        private System.Windows.Forms.TextBox frm2_edEmail_ServerBenu;
        private System.Windows.Forms.Label frm2_lblEmail_ServerBenu;
        private System.Windows.Forms.Label frm2_lblMail_Verschluesselung;
        private System.Windows.Forms.CheckBox frm2_chkMail_Verschluesselung;
        /// <summary>
        /// Declared as a Label despite the btn prefix, so it exposes Label members rather than
        /// Button ones such as PerformClick.
        /// </summary>
        private System.Windows.Forms.Label frm2_btnEmail_Test;
        private System.Windows.Forms.Button frm2_btnOK;
        private System.Windows.Forms.Button frm2_btnStandard;
        private System.Windows.Forms.Button frm2_btnAbbrechen;
        private System.Windows.Forms.CheckBox frm2_chkDebugModus;
        private System.Windows.Forms.TextBox frm2_edEmail_Empfaenger;
        private System.Windows.Forms.Label frm2_lblEmpfaenger;
        /// <summary>
        /// One of the tab pages that frm2_tabReiter can select through the constructor's iTab
        /// argument.
        /// </summary>
        private System.Windows.Forms.TabPage frm2_tabRelaiskarte;
        private System.Windows.Forms.Label frm2_lblRelais_Karte;
        private System.Windows.Forms.CheckBox frm2_chkRelais_Aktivierung;
        private System.Windows.Forms.Label frm2_lblRelais_Aktivierung;
        private System.Windows.Forms.ComboBox frm2_cbRelais_Modell;
        private System.Windows.Forms.ImageList frm2_imgListSymbole;
        private System.Windows.Forms.TextBox frm2_edRelais_ModellID;
        private System.Windows.Forms.Label frm2_lblRelais_ModellID;
        private System.Windows.Forms.TabPage frm2_tabPfade;
        private System.Windows.Forms.PictureBox frm2_imgPfade_Konfiguration;
        private System.Windows.Forms.TextBox frm2_edPfade_Konfiguration;
        private System.Windows.Forms.Label frm2_lblPfade_Konfiguration;
        private System.Windows.Forms.PictureBox frm2_imgPfade_Programm;
        private System.Windows.Forms.TextBox frm2_edPfade_Programm;
        private System.Windows.Forms.Label frm2_lblPfade_Programm;
        /// <summary>
        /// Tooltipped for selecting the output folder, while frm2_imgPfade_Ausgabe further down
        /// carries the text for opening it.
        /// </summary>
        private System.Windows.Forms.PictureBox frm2_imgPfade_AusgabeAuswahl;
        private System.Windows.Forms.TextBox frm2_edPfade_Ausgabe;
        private System.Windows.Forms.Label frm2_lblPfade_Ausgabe;
        private System.Windows.Forms.Label frm2_lblPfade_Titel1;
        private System.Windows.Forms.Label frm2_lblRelais_Webseite;
        /// <summary>
        /// Receives the relay-card information page hover text in the constructor.
        /// </summary>
        private System.Windows.Forms.PictureBox frm2_imgRelais_Webseite;
        private System.Windows.Forms.TextBox frm2_edRelais_Webseite;
        private System.Windows.Forms.PictureBox frm2_imgPfade_Fotos;
        private System.Windows.Forms.TextBox frm2_edPfade_Fotos;
        private System.Windows.Forms.Label frm2_lblPfade_Fotos;
        private System.Windows.Forms.PictureBox frm2_imgPfade_Temp;
        private System.Windows.Forms.TextBox frm2_edPfade_Temp;
        private System.Windows.Forms.Label frm2_lblPfade_Temp;
        private System.Windows.Forms.PictureBox frm2_imgPfade_Ausgabe;
        private System.Windows.Forms.CheckBox frm2_chkRelais_Test8;
        private System.Windows.Forms.CheckBox frm2_chkRelais_Test7;
        private System.Windows.Forms.CheckBox frm2_chkRelais_Test6;
        private System.Windows.Forms.CheckBox frm2_chkRelais_Test5;
        private System.Windows.Forms.CheckBox frm2_chkRelais_Test4;
        private System.Windows.Forms.CheckBox frm2_chkRelais_Test3;
        private System.Windows.Forms.CheckBox frm2_chkRelais_Test2;
        private System.Windows.Forms.CheckBox frm2_chkRelais_Test1;
        private System.Windows.Forms.Label frm2_lblRelais_Testen;
        private System.Windows.Forms.Label frm2_lblAllgemein_OrdnerBeispiel;
        private System.Windows.Forms.TabPage frm2_tabTimer;
        private System.Windows.Forms.CheckBox frm2_chkTimer_TagSo;
        private System.Windows.Forms.CheckBox frm2_chkTimer_TagSa;
        private System.Windows.Forms.CheckBox frm2_chkTimer_TagFr;
        private System.Windows.Forms.CheckBox frm2_chkTimer_TagDo;
        private System.Windows.Forms.CheckBox frm2_chkTimer_TagMi;
        private System.Windows.Forms.CheckBox frm2_chkTimer_TagDi;
        private System.Windows.Forms.CheckBox frm2_chkTimer_TagMo;
        private System.Windows.Forms.Label frm2_lblTimer_WelcheTage;
        private System.Windows.Forms.CheckBox frm2_chkTimer_Aktivierung;
        private System.Windows.Forms.Label frm2_lblTimer_Aktivierung;
        private System.Windows.Forms.Button frm2_btnHilfe;
        private System.Windows.Forms.TabPage frm2_tabBSH;
        private System.Windows.Forms.Button frm2_btnBSH_Version;
        private System.Windows.Forms.Label frm2_lblBSH_WebseiteProdukt;
        private System.Windows.Forms.PictureBox frm2_imgBSH_WebseiteProdukt;
        private System.Windows.Forms.TextBox frm2_edBSH_WebseiteProdukt;
        private System.Windows.Forms.TextBox frm2_edBSH_ControllerIP;
        private System.Windows.Forms.Label frm2_lblBSH_ControllerIP;
        /// <summary>
        /// A ComboBox despite the chk prefix, so code that reads it needs ComboBox members such as
        /// SelectedIndex, not Checked.
        /// </summary>
        private System.Windows.Forms.ComboBox frm2_chkBSH_ControllerTyp;
        private System.Windows.Forms.Label frm2_lblBSH_ControllerTyp;
        private System.Windows.Forms.CheckBox frm2_chkBSH_Aktivierung;
        private System.Windows.Forms.Label frm2_lblBSH_Aktivierung;
        private System.Windows.Forms.Label frm2_lblTimer_Zyklus;
        private System.Windows.Forms.ComboBox frm2_cbTimer_Zyklus;
        private System.Windows.Forms.Label frm2_lblTimer_UhrzeitFest;
        private System.Windows.Forms.Label frm2_lblTimer_FotoAktuell;
        private System.Windows.Forms.Label frm2_lblAktFoto;
        private System.Windows.Forms.DateTimePicker frm2_dateTimer_UhrzeitFest;
        private System.Windows.Forms.Label frm2_lblTimer_JedeMinute;
        private System.Windows.Forms.ComboBox frm2_cbTimer_JedeMinute;
        private System.Windows.Forms.ComboBox frm2_cbTimer_JedeStunde;
        private System.Windows.Forms.Label frm2_lblTimer_JedeStunde;
        /// <summary>
        /// Receives the hover text about opening the photo in a graphics program.
        /// </summary>
        private System.Windows.Forms.PictureBox frm2_imgTimer_FotoAktuell;
        private System.Windows.Forms.TextBox frm2_edTimer_Differenz;
        private System.Windows.Forms.Label frm2_lblTimer_OverValue;
        private System.Windows.Forms.Label frm2_lblTimer_DiffLastValue;
        private System.Windows.Forms.Label frm2_lblTimer_SollWert;
        private System.Windows.Forms.TextBox frm2_edTimer_Ueberschritten;
        private System.Windows.Forms.CheckBox frm2_chkAllgemein_LogPruef;
        private System.Windows.Forms.CheckBox frm2_chkAllgemein_LogProg;
        /// <summary>
        /// Log folder icon; its hover text is set in the constructor alongside the other folder
        /// icons.
        /// </summary>
        private System.Windows.Forms.PictureBox frm2_imgPfade_Logbuch;
        private System.Windows.Forms.TextBox frm2_edPfade_Logbuch;
        private System.Windows.Forms.Label frm2_lblPfade_Logbuch;
        private System.Windows.Forms.Label frm2_lblTimer_UhrVonBis;
        private System.Windows.Forms.DateTimePicker frm2_dateTimer_UhrzeitBis;
        private System.Windows.Forms.DateTimePicker frm2_dateTimer_UhrzeitVon;
        private System.Windows.Forms.Button frm2_btnBSH_PingIP;
        private System.Windows.Forms.TabPage frm2_tabNAS;
        /// <summary>
        /// Declared among the photo-source controls, yet its constructor tooltip refers to opening
        /// the output folder.
        /// </summary>
        private System.Windows.Forms.PictureBox frm2_imgAusgabe_Textdatei;
        private System.Windows.Forms.TextBox frm2_edNAS_Ordner;
        private System.Windows.Forms.Label frm2_lblNAS_Info20;
        private System.Windows.Forms.Label frm2_lblNAS_Info10;
        private System.Windows.Forms.Label frm2_lblNAS_OrdnerBeispiel;
        private System.Windows.Forms.CheckBox frm2_chkNAS_OrdnerZeit;
        private System.Windows.Forms.Button frm2_btnNAS_Import;
        /// <summary>
        /// The two photo-source icons: this one is tooltipped for opening the source folder, the
        /// next for choosing it.
        /// </summary>
        private System.Windows.Forms.PictureBox frm2_imgNAS_Ordner;
        private System.Windows.Forms.PictureBox frm2_imgNAS_OrdnerAuswahl;
        private System.Windows.Forms.CheckBox frm2_chkNAS_FotoJPG;
        private System.Windows.Forms.Label frm2_lblNAS_Info30;
        private System.Windows.Forms.CheckBox frm2_chkNAS_FotoTiff;
        private System.Windows.Forms.CheckBox frm2_chkNAS_FotoPng;
        private System.Windows.Forms.CheckBox frm2_chkNAS_FotoJpeg;
        private System.Windows.Forms.CheckBox frm2_chkNAS_FotoMove;
        private System.Windows.Forms.CheckBox frm2_chkNAS_Aktivierung;
        private System.Windows.Forms.ComboBox frm2_cbNAS_OrdnerStruktur;
        private System.Windows.Forms.Label frm2_lblRelais_ModellInfo;
        private System.Windows.Forms.Button frm2_btnRelais_AlleAus;
        private System.Windows.Forms.Button frm2_btnRelais_AlleEin;
        private System.Windows.Forms.Button frm2_btnRelais_Version;
        private System.Windows.Forms.TabPage frm2_tabAusgabe;
        private System.Windows.Forms.Label frm2_tabAusgabe__Titel1;
        private System.Windows.Forms.Label frm2_tabAusgabe_Info2;
        private System.Windows.Forms.CheckBox frm2_chkAusgabe_Textdatei;
        private System.Windows.Forms.Label frm2_tabAusgabe__Titel2;
        private System.Windows.Forms.Label frm2_lblAusgabe_Textdatei;
        private System.Windows.Forms.CheckBox frm2_chkAusgabe_BSH;
        private System.Windows.Forms.CheckBox frm2_chkAusgabe_Relais;
        private System.Windows.Forms.CheckBox frm2_chkAusgabe_Sound;
        private System.Windows.Forms.CheckBox frm2_chkAusgabe_Email;
        private System.Windows.Forms.CheckBox frm2_chkAusgabe_Tabelle;
        private System.Windows.Forms.Label frm2_tabAusgabe_Info1;
        private System.Windows.Forms.Label frm2_lblAusgabe_Tabelle;
        private System.Windows.Forms.Label frm2_lblAusgabe_Email;
        /// <summary>
        /// The e-mail output icon; its constructor hover text announces sending a test message.
        /// </summary>
        private System.Windows.Forms.PictureBox frm2_imgAusgabe_Email;
        private System.Windows.Forms.PictureBox frm2_imgAusgabe_Tabelle;
        private System.Windows.Forms.Label frm2_lblAusgabe_Relais;
        private System.Windows.Forms.Label frm2_lblAusgabe_RelaisNr;
        private System.Windows.Forms.ComboBox frm2_cbAusgabe_RelaisNr;
        private System.Windows.Forms.PictureBox frm2_imgAusgabe_Sound;
        private System.Windows.Forms.Label frm2_lblAusgabe_BSH;
        private System.Windows.Forms.ComboBox frm2_cbAusgabe_Sound;
        private System.Windows.Forms.PictureBox frm2_imgAusgabe_BSH;
        private System.Windows.Forms.PictureBox frm2_imgAusgabe_Relais;
        private System.Windows.Forms.Label frm2_tabAusgabe_Info3;
        private System.Windows.Forms.TextBox frm2_edNAS_FilterFileName;
        private System.Windows.Forms.Label frm2_lblNAS_FilterFileName;
        private System.Windows.Forms.Label frm2_lblNAS_InfoFilterFileName;
        private System.Windows.Forms.Label frm2_lblBSH_WebseiteRestAPI;
        private System.Windows.Forms.PictureBox frm2_imgBSH_WebseiteRestAPI;
        private System.Windows.Forms.TextBox frm2_edBSH_WebseiteRestAPI;
        private System.Windows.Forms.Label frm2_lblBSH_WebseiteForum;
        private System.Windows.Forms.PictureBox frm2_imgBSH_WebseiteForum;
        private System.Windows.Forms.TextBox frm2_edBSH_WebseiteForum;
        /// <summary>
        /// Receives the hover text for choosing a .pfx certificate file.
        /// </summary>
        private System.Windows.Forms.PictureBox frm2_imgBSH_ZertifikatClient;
        private System.Windows.Forms.TextBox frm2_edBSH_ZertifikatClient;
        private System.Windows.Forms.Label frm2_lblBSH_ZertifikatClient;
        private System.Windows.Forms.TextBox frm2_edBSH_RestApiVersion;
        private System.Windows.Forms.Label frm2_lblBSH_RestApiVersion;
        private System.Windows.Forms.CheckBox frm2_chkBSH_ZertifikatPassword;
        private System.Windows.Forms.TextBox frm2_edBSH_ZertifikatPasswort;
        private System.Windows.Forms.Label frm2_lblBSH_ZertifikatPasswort;
        private System.Windows.Forms.CheckBox frm2_chkEmail_ServerPW;
        private System.Windows.Forms.Button frm2_btnBSH_ZertifikatPruef;
        /// <summary>
        /// Another Label with a btn prefix; the controller output tooltip set in the constructor
        /// goes on frm2_imgAusgabe_BSH, not on this label.
        /// </summary>
        private System.Windows.Forms.Label frm2_btnAusgabe_BSHConfig;
        private System.Windows.Forms.TabPage frm2_tabKomponenten;
        private System.Windows.Forms.Label frm2_lblKomp_OptKacheln;
        private System.Windows.Forms.Label frm2_lblKomp_ListenFarben;
        private System.Windows.Forms.Label frm2_lblKomp_FarbeModell;
        private System.Windows.Forms.ComboBox frm2_cbKomp_FarbeDefault;
        private System.Windows.Forms.Label frm2_lblKomp_FarbeDefault;
        private System.Windows.Forms.ComboBox frm2_cbKomp_FarbeRaum;
        private System.Windows.Forms.Label frm2_lblKomp_FarbeRaum;
        private System.Windows.Forms.ComboBox frm2_cbKomp_FarbeModell;
        private System.Windows.Forms.ComboBox frm2_cbKomp_FarbeZustand;
        private System.Windows.Forms.Label frm2_lblKomp_FarbeZustand;
        private System.Windows.Forms.ComboBox frm2_cbKomp_FarbeDeviceID;
        private System.Windows.Forms.Label frm2_lblKomp_FarbeDeviceID;
        private System.Windows.Forms.ComboBox frm2_cbKomp_FarbeStatus;
        private System.Windows.Forms.Label frm2_lblKomp_FarbeStatus;
        private System.Windows.Forms.ComboBox frm2_cbKomp_FarbeName;
        private System.Windows.Forms.Label frm2_lblKomp_FarbeName;
        private System.Windows.Forms.Label frm2_lblKomp_ZeilenHoehe;
        /// <summary>
        /// A TrackBar; like the other two TrackBar fields it is not read or written anywhere in
        /// this file.
        /// </summary>
        private System.Windows.Forms.TrackBar frm2_trbKomp_ZeilenHoehe;
        private System.Windows.Forms.ComboBox frm2_cbKomp_FarbeSymbolVG;
        private System.Windows.Forms.Label frm2_lblKomp_FarbeSymbolVG;
        private System.Windows.Forms.Label frm2_lblKomp_FarbeSymbolInfo;
        private System.Windows.Forms.Label frm2_lblKomp_MusterSymbol;
        private System.Windows.Forms.Panel frm2_panKomp_MusterSymbol;
        private System.Windows.Forms.PictureBox frm2_imgKomp_FarbeSymbolMuster;
        private System.Windows.Forms.Label frm2_panKomp_MusterText1;
        private System.Windows.Forms.Label frm2_panKomp_MusterText3;
        private System.Windows.Forms.Label frm2_panKomp_MusterText2;
        private System.Windows.Forms.Label frm2_lblKomp_ListenOptionen;
        private System.Windows.Forms.ComboBox frm2_cbKomp_FarbeKachelHG;
        private System.Windows.Forms.Label frm2_lblKomp_FarbeKachelHG;
        private System.Windows.Forms.ComboBox frm2_cbKomp_FarbeKachelVG;
        private System.Windows.Forms.Label frm2_lblKomp_FarbeKachelVG;
        private System.Windows.Forms.ComboBox frm2_cbKomp_FarbeSymbolHG;
        private System.Windows.Forms.Label frm2_lblKomp_FarbeSymbolHG;
        private System.Windows.Forms.Label frm2_lblKomp_MusterListe;
        private System.Windows.Forms.DataGridView frm2_grdKomp_MusterListe;
        /// <summary>
        /// These seven column fields carry an frm3_ prefix although they are declared in this form,
        /// so refer to them exactly by these names.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn frm3_grdGeraete_colModell;
        private System.Windows.Forms.DataGridViewImageColumn frm3_grdGeraete_colSymbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn frm3_grdGeraete_colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn frm3_grdGeraete_colRaum;
        private System.Windows.Forms.DataGridViewTextBoxColumn frm3_grdGeraete_colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn frm3_grdGeraete_colDeviceID;
        private System.Windows.Forms.DataGridViewTextBoxColumn frm3_grdGeraete_colIconID;
        private System.Windows.Forms.TrackBar frm2_trbKomp_KachelAbstand;
        private System.Windows.Forms.Label frm2_lblKomp_KachelAbstand;
        private System.Windows.Forms.CheckBox frm2_chkKomp_KachelSchatten;
        private System.Windows.Forms.Label frm2_lblKomp_KachelSchatten;
        private System.Windows.Forms.TrackBar frm2_trbKomp_KachelHelligkeit;
        private System.Windows.Forms.Label frm2_lblKomp_KachelHelligkeit;
        private System.Windows.Forms.CheckBox frm2_chkKomp_KachelAvailable;
        private System.Windows.Forms.Label frm2_lblBSH_OptionenSonstige;
        private System.Windows.Forms.CheckBox frm2_chkBSH_NoServices;
        private System.Windows.Forms.CheckBox frm2_chkAllgemein_SymbolAbwesend;
        private System.Windows.Forms.CheckBox frm2_chkAllgemein_SymbolAlarm;
        private System.Windows.Forms.CheckBox frm2_chkAllgemein_SymbolMitteilung;
        /// <summary>
        /// Not assigned anywhere in this file, so like every control field it holds null until
        /// InitializeComponent has run.
        /// </summary>
        private System.Windows.Forms.Label frm2_lblAllgemein_BshSystem;
    }
}
