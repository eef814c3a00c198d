/*
 * Shows the smart home components (rooms, devices, windows/doors, shutters, one device and
 * messages) in a tabbed window whose state is kept in INI files. The constructor restores the
 * window geometry and filter choices, fills the model and message filter combos, and puts the
 * counts from the rooms and devices INI files into the tab captions. Load then starts the list
 * refreshes that the KOMPONENTEN flags allow, and Shown and ResizeEnd lay out the controls from
 * the window size. FormClosing writes the geometry and the two state filters back, so the next
 * constructor run starts where the user left off.
 */
using static Smart_Home_Center.BOSCH;
using static Smart_Home_Center.Global;
using static Smart_Home_Center.JsonFunktionen;

namespace Smart_Home_Center
{
    public partial class Form3_Komponenten : Form
    {
        /// <summary>
        /// Reference to the main window, stored as given by the constructor; nothing shown here
        /// reads it.
        /// </summary>
        private Form1_Main mainForm;
        /// <summary>
        /// Reused for three different INI files: the constructor points it at the main program INI,
        /// then the rooms INI, then the devices INI, so after construction it refers to the devices
        /// file. Load and FormClosing therefore re-create it for the main program INI before
        /// reading their own keys.
        /// </summary>
        private IniFile iniFile;

        /// <summary>
        /// Container for designer-created components such as the image lists; it belongs to the
        /// designer-generated part of the class.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button frm3_btnHilfe;
        private CheckBox frm3_chkDebugModus;
        private Button frm3_btnBeenden;
        private Button frm3_btnGeraeteEinlesen;
        private TabControl frm3_tabReiter;
        private TabPage frm3_tabGeraete;
        private TabPage frm3_tabFensterTueren;
        private StatusStrip frm3_stbStatusbar;
        private ToolStripStatusLabel frm3_stbInfo;
        private Button frm3_btnBSH_Version;
        private DataGridView frm3_grdGeraete_Liste;
        private PictureBox frm3_imgGeraete_Aktualisieren;
        private TabPage frm3_tabRaeume;
        private PictureBox frm3_imgGeraete_ExportTab;
        private PictureBox frm3_imgGeraete_ExportTXT;
        private Label frm3_lblGeraete_Aktuell;
        private Label frm3_lblGeraete_FilterModellInfo;
        private ComboBox frm3_cbGeraete_FilterModell;
        private Label frm3_lblRaeume_Info;
        private Label frm3_lblRaeume_Aktuell;
        private PictureBox frm3_imgRaum_ExportTXT;
        private PictureBox frm3_imgRaum_ExportTab;
        private PictureBox frm3_imgRaeume_Aktualisieren;
        private DataGridView frm3_grdRaeume_Liste;
        private ComboBox frm3_cbGeraete_FilterRaeume;
        private Label frm3_lblGeraete_FilterRaumInfo;
        private PictureBox frm3_imgRaumFilter;
        private PictureBox frm3_imgGeraete_GeraetEinzeln;
        private PictureBox frm3_imgGeraete_FilterReset;
        private Label frm3_lblGeraete_Anzahl;
        private ImageList frm3_imgListSymbole;
        private TabPage frm3_tabGeraetEinzeln;
        private PictureBox frm3_imgEinzeln_CopyZW;
        private Label frm3_lblEinzeln_Info10;
        private ListView frm3_lvEinzeln_GeraetDaten;
        private Label frm3_lblEinzeln_Info5;
        private Label frm3_lblEinzeln_DeviceID;
        private Label frm3_lblEinzeln_Info1;
        private Label frm3_lblEinzeln_Aktuell;
        private PictureBox frm3_imgEinzeln_Aktualisieren;
        private TabPage frm3_tabMitteilungen;
        private ColumnHeader frm3_lvEInzeln_DatenFeld;
        private ColumnHeader frm3_lvEInzeln_DatenWert;
        private ComboBox frm3_cbFensterTueren_FilterRaeume;
        private Label frm3_lblFensterTueren_Info1;
        private DataGridView frm3_grdFensterTueren_Liste;
        private Label frm3_lblFensterTueren_Aktuell;
        private Label frm3_lblEinzeln_Infolabel;
        private ColumnHeader frm3_grdEinzeln_col1;
        private ColumnHeader frm3_grdEinzeln_col2;
        private ImageList frm3_imgListLED;
        private Button frm3_btnKonfiguration;
        private PictureBox frm3_imgFensterTueren_GeraetEinzeln;
        private PictureBox frm3_imgFensterTueren_ExportTXT;
        private PictureBox frm3_imgFensterTueren_ExportTab;
        private PictureBox frm3_imgFensterTueren_Aktualisieren;
        private PictureBox frm3_imgFensterTueren_FilterReset;
        private TabPage frm3_tabRollladen;
        private PictureBox frm3_imgRollladen_FilterReset;
        private PictureBox frm3_imgRollladen_GeraetEinzeln;
        private PictureBox frm3_imgRollladen_ExportTXT;
        private PictureBox frm3_imgRollladen_ExportTab;
        private PictureBox frm3_imgRollladen_Aktualisieren;
        private Label frm3_lblRollladen_Aktuell;
        private ComboBox frm3_cbRollladen_FilterRaeume;
        private Label frm3_lblRollladen_Info1;
        private DataGridView frm3_grdRollladen_Liste;
        private Button frm3_btnOrdnerINI;
        private Label frm3_lblFensterTueren_Zustand;
        private Panel frm3_panFensterTueren_Zustand;
        private RadioButton frm3_optFensterTueren_Zustand2;
        private RadioButton frm3_optFensterTueren_Zustand1;
        private RadioButton frm3_optFensterTueren_Zustand0;
        private Label frm3_lblFensterTueren_Anzahl;
        private Label frm3_lblRollladen_Anzahl;
        private Panel frm3_panRollladen_Zustand;
        private RadioButton frm3_optRollladen_Zustand2;
        private RadioButton frm3_optRollladen_Zustand1;
        private RadioButton frm3_optRollladen_Zustand0;
        private Label frm3_lblRollladen_Zustand;
        private DataGridViewTextBoxColumn frm3_grdGeraete_colModell;
        private DataGridViewImageColumn frm3_grdGeraete_colSymbol;
        private DataGridViewTextBoxColumn frm3_grdGeraete_colName;
        private DataGridViewTextBoxColumn frm3_grdGeraete_colRaum;
        private DataGridViewTextBoxColumn frm3_grdGeraete_colStatus;
        private DataGridViewTextBoxColumn frm3_grdGeraete_colDeviceID;
        private DataGridViewTextBoxColumn frm3_grdGeraete_colIconID;
        private DataGridViewTextBoxColumn frm3_grdRollladen_colModell;
        private DataGridViewImageColumn frm3_grdRollladen_colSymbol;
        private DataGridViewTextBoxColumn frm3_grdRollladen_colName;
        private DataGridViewTextBoxColumn frm3_grdRollladen_colRaum;
        private DataGridViewTextBoxColumn frm3_grdRollladen_colZustand;
        private DataGridViewTextBoxColumn frm3_grdRollladen_colStatus;
        private DataGridViewTextBoxColumn frm3_grdRollladen_colDeviceID;
        private DataGridViewTextBoxColumn frm3_grdRollladen_colIconID;
        private DataGridViewTextBoxColumn frm3_grdFensterTueren_colModell;
        private DataGridViewImageColumn frm3_grdFensterTueren_colSymbol;
        private DataGridViewTextBoxColumn frm3_grdFensterTueren_colName;
        private DataGridViewTextBoxColumn frm3_grdFensterTueren_colRaum;
        private DataGridViewTextBoxColumn frm3_grdFensterTueren_colZustand;
        private DataGridViewTextBoxColumn frm3_grdFensterTueren_colStatus;
        private DataGridViewTextBoxColumn frm3_grdFensterTueren_colDeviceID;
        private DataGridViewTextBoxColumn frm3_grdFensterTueren_colIconID;
        private PictureBox frm3_imgEinzeln_SymbolGeraet;
        private Label frm3_lblEinzeln_Modell;
        private Label frm3_lblEinzeln_ModellInfo;
        private ImageList frm3_imgListStatus;
        private Label frm3_lblMitteilungen_Filter;
        private Label frm3_lblMitteilungen_Aktuell;
        private PictureBox frm3_imgMitteilungen_ExportTXT;
        private PictureBox frm3_imgMitteilungen_ExportTab;
        private PictureBox frm3_imgMitteilungen_Aktualisieren;
        private RichTextBox frm3_rtfMitteilungen_Liste;
        private ComboBox frm3_cbMitteilungen_Filter;
        private Label frm3_lblMitteilungen_Anzahl;
        private PictureBox frm3_imgMitteilungen_GeraetEinzeln;
        private PictureBox frm3_imgEinzeln_DeviceIDCopyZW;
        private PictureBox frm3_imgRaum_SymbolEditor;
        private PictureBox frm3_imgGeraete_SymbolEditor;
        private PictureBox frm3_imgRaum_Raumplan;
        private PictureBox frm3_imgMitteilungen_Email;
        private Button frm3_btnEinzeln_ToolboxGeraete;
        private Label frm3_lblEinzeln_Info0;
        private PictureBox frm3_imgEinzeln_SymbolEditor;
        private DataGridViewTextBoxColumn frm3_grdRaeume_colKuerzel;
        private DataGridViewImageColumn frm3_grdRaeume_colSymbol;
        private DataGridViewTextBoxColumn frm3_grdRaeume_colRaum;
        private DataGridViewTextBoxColumn frm3_grdRaeume_colIconID;

        /// <summary>
        /// iTab picks the tab to show first and falls back to 0 when it is outside the tab range;
        /// strFunktion is used only when iTab is 4, where it becomes the device ID for the
        /// single-device tab. All INI numbers are read with int.Parse and bool.Parse, so a
        /// non-numeric or non-boolean entry throws here, and nothing in this constructor catches
        /// it.
        /// </summary>
        public Form3_Komponenten(int iTab, string strFunktion, Form1_Main form1)
        {
            string iniPath = PfadKonfig + ProgName + ".ini";
            iniFile = new IniFile(iniPath);

            // Must run before any control is touched, since every frm3_ field is null until the
            // designer code creates it.
            InitializeComponent();
            mainForm = form1;

            // Zurücksetzen
            frm3_chkDebugModus.Checked = ProgDebug;

            // Lese Form-Daten vom letzten Programmende
            int fLeft = int.Parse(iniFile.Read("KOMPONENTEN", "StartX", "10"));
            int fTop = int.Parse(iniFile.Read("KOMPONENTEN", "StartY", "10"));
            int fWidth = int.Parse(iniFile.Read("KOMPONENTEN", "Breite", "1000"));
            int fHeigth = int.Parse(iniFile.Read("KOMPONENTEN", "Hoehe", "900"));

            // Clamps the stored geometry to a minimum: a saved position below 1 becomes 1 and a
            // size below 1000 x 900 grows to it. For example, a stored width of 640 opens at 1000,
            // while a width of 1280 is kept.
            if (fLeft < 1) fLeft = 1;
            if (fTop < 1) fTop = 1;
            if (fWidth < 1000) fWidth = 1000;
            if (fHeigth < 900) fHeigth = 900;

            // Setze Form-Daten
            this.Left = fLeft;
            this.Top = fTop;
            this.Width = fWidth;
            this.Height = fHeigth;

            // Fenstertüren Zustand Filter
            int zustand = int.Parse(iniFile.Read("KOMPONENTEN", "FensterTuerenZustand", "0"));
            // Exactly one of the three radio buttons ends up checked for a stored value of 0, 1 or
            // 2. Any other number leaves all three unchecked.
            frm3_optFensterTueren_Zustand0.Checked = (zustand == 0);
            frm3_optFensterTueren_Zustand1.Checked = (zustand == 1);
            frm3_optFensterTueren_Zustand2.Checked = (zustand == 2);

            // Rollladen Zustand Filter
            zustand = int.Parse(iniFile.Read("KOMPONENTEN", "RollladenZustand", "0"));
            frm3_optRollladen_Zustand0.Checked = (zustand == 0);
            frm3_optRollladen_Zustand1.Checked = (zustand == 1);
            frm3_optRollladen_Zustand2.Checked = (zustand == 2);

            // Geräte ohne Service-Informationen
            bool ceckNoService = bool.Parse(iniFile.Read("BOSCH", "GeraeteNoService", "true"));

            // Mitteilungen
            frm3_cbMitteilungen_Filter.Items.Clear();
            // "[alle]" always sits at index 0, which Load selects later. The categories follow in
            // INI order, split on ';' with empty pieces skipped, so "INFO;;WARNING;" yields INFO
            // and WARNING.
            frm3_cbMitteilungen_Filter.Items.Add("[alle]");
            string[] strKategorien = iniFile.Read("MITTEILUNGEN", "Kategorie", "INFO;WARNING;SW_UPDATE").Split(';');
            for (int i = 0; i < strKategorien.Length; i++)
                if (strKategorien[i].Length > 0)
                    frm3_cbMitteilungen_Filter.Items.Add(strKategorien[i]);

            // Räume
            string iniPathRaum = PfadKonfig + "BOSCH_Smart_Home_Räume.ini";
            // From here on the field points at the rooms INI, and the "Anzahl" value only labels
            // the tab; the room rows themselves are loaded by the refresh handler.
            iniFile = new IniFile(iniPathRaum);
            int iAnzRaum = int.Parse(iniFile.Read("RAEUME", "Anzahl", "0"));
            frm3_tabRaeume.Text = $"Räume ({iAnzRaum})";

            // DeviceModelMapping Dropdown Raum-Filter
            frm3_cbGeraete_FilterModell.Items.Clear();
            // The first entry has an empty ModellType and no icon and stands for "no model
            // filter"; Load selects it without triggering a refresh.
            frm3_cbGeraete_FilterModell.Items.Add(new ComboItemModell { ModellType = "", ModellName = "[alle]", ModellIcon = null });
            foreach (var kv in dictModellMapping)
            {
                string? id = kv.Key;
                string? name = kv.Value.ModelInfo;
                string? icon = kv.Value.ModelIcon;

                // Each model entry starts with the system question-mark icon and keeps it unless
                // SymbolMappingIcons has an image under the model's icon key.
                Image? img = SystemIcons.Question.ToBitmap();
                if (SymbolMappingIcons.ContainsKey(icon)) img = SymbolMappingIcons[icon];

                frm3_cbGeraete_FilterModell.Items.Add(new ComboItemModell
                {
                    ModellType = id,
                    ModellName = name,
                    ModellIcon = img
                });
            }

            // Geräte (Lampen, Sonstige) ohne Türen, Fenster und Rollladen
            string iniPathGeraet = PfadKonfig + "BOSCH_Smart_Home_Geräte.ini";
            // The devices INI holds three separate counts, one each for ordinary devices,
            // windows/doors and shutters, which become the captions of the matching tabs.
            iniFile = new IniFile(iniPathGeraet);
            int iAnzGeraet = int.Parse(iniFile.Read("GERAETE", "Anzahl", "0"));
            frm3_tabGeraete.Text = $"Geräte ({iAnzGeraet})";

            // Türen / Fenster
            int iAnzTFR = int.Parse(iniFile.Read("GERAETE", "AnzahlFensterTueren", "0"));
            frm3_tabFensterTueren.Text = $"Fenster / Türen ({iAnzTFR})";

            // Rollladen
            int iAnzRoll = int.Parse(iniFile.Read("GERAETE", "AnzahlRollladen", "0"));
            frm3_tabRollladen.Text = $"Rollläden ({iAnzRoll})";

            // Setze Tooltips
            ToolTip toolTipA = new ToolTip();
            toolTipA.SetToolTip(this.frm3_imgRaumFilter, "Markierten Raum als Filter für Geräte");
            toolTipA.SetToolTip(this.frm3_imgRaum_ExportTab, "Export als Tabelle (CSV)");
            toolTipA.SetToolTip(this.frm3_imgRaum_ExportTXT, "Export als Textfile (TXT)");
            toolTipA.SetToolTip(this.frm3_imgRaum_SymbolEditor, "Öffnet die Maske Symboleditor für Räume");
            toolTipA.SetToolTip(this.frm3_imgRaum_Raumplan, "Öffnet die Maske Pläne für Räume");

            toolTipA.SetToolTip(this.frm3_imgGeraete_FilterReset, "Filter Geräte / Räume zurücksetzen");
            toolTipA.SetToolTip(this.frm3_imgGeraete_Aktualisieren, "Geräteliste aktualisieren");
            toolTipA.SetToolTip(this.frm3_imgGeraete_GeraetEinzeln, "Markiertes Gerät einzeln anzeigen");
            toolTipA.SetToolTip(this.frm3_imgGeraete_ExportTab, "Export als Tabelle (CSV)");
            toolTipA.SetToolTip(this.frm3_imgGeraete_ExportTXT, "Export als Textfile (TXT)");
            toolTipA.SetToolTip(this.frm3_imgGeraete_SymbolEditor, "Öffnet die Maske Symboleditor für Geräte");

            toolTipA.SetToolTip(this.frm3_imgFensterTueren_FilterReset, "Filter Fenster-/Türen zurücksetzen");
            toolTipA.SetToolTip(this.frm3_imgFensterTueren_Aktualisieren, "Fenster-/Türenliste aktualisieren");
            toolTipA.SetToolTip(this.frm3_imgFensterTueren_GeraetEinzeln, "Markiertes Gerät einzeln anzeigen");
            toolTipA.SetToolTip(this.frm3_imgFensterTueren_ExportTab, "Export als Tabelle (CSV)");
            toolTipA.SetToolTip(this.frm3_imgFensterTueren_ExportTXT, "Export als Textfile (TXT)");

            toolTipA.SetToolTip(this.frm3_imgRollladen_FilterReset, "Filter Rollladen zurücksetzen");
            toolTipA.SetToolTip(this.frm3_imgRollladen_Aktualisieren, "Rollladenliste aktualisieren");
            toolTipA.SetToolTip(this.frm3_imgRollladen_GeraetEinzeln, "Markiertes Gerät einzeln anzeigen");
            toolTipA.SetToolTip(this.frm3_imgRollladen_ExportTab, "Export als Tabelle (CSV)");
            toolTipA.SetToolTip(this.frm3_imgRollladen_ExportTXT, "Export als Textfile (TXT)");

            toolTipA.SetToolTip(this.frm3_imgEinzeln_SymbolEditor, "Öffnet die Maske Symboleditor für Geräte");
            toolTipA.SetToolTip(this.frm3_imgEinzeln_Aktualisieren, "Gerätedaten aktualisieren");
            toolTipA.SetToolTip(this.frm3_imgEinzeln_CopyZW, "Alle Gerätedaten in Zwischenablage kopieren");
            toolTipA.SetToolTip(this.frm3_imgEinzeln_DeviceIDCopyZW, "Kopiert die Device-ID in die Zwischenablage");

            toolTipA.SetToolTip(this.frm3_imgMitteilungen_Aktualisieren, "Mitteilungen aktualisieren");
            toolTipA.SetToolTip(this.frm3_imgMitteilungen_GeraetEinzeln, "Gerätedaten Einzeln anzeigen (Cursor auf Zeile ID setzen)");
            toolTipA.SetToolTip(this.frm3_imgMitteilungen_ExportTab, "Export als Tabelle (CSV)");
            toolTipA.SetToolTip(this.frm3_imgMitteilungen_ExportTXT, "Export als Textfile (TXT)");
            toolTipA.SetToolTip(this.frm3_imgMitteilungen_Email, "Mitteilungen per E-Mail versenden");

            // Welcher Reiter wurde angewählt?
            if (iTab < 0 || iTab > frm3_tabReiter.TabCount - 1) iTab = 0;
            if (iTab == 4)
            {
                // ... mit Geräte-ID
                frm3_lblEinzeln_DeviceID.Text = strFunktion;
            } 
            // ... ohne Geräte-ID

            frm3_tabReiter.SelectedIndex = iTab;
        }

        /// <summary>
        /// Runs whenever the window closes and does not cancel the close. Any exception is shown in
        /// an error box and the window still closes, so settings written before the failure stay
        /// saved.
        /// </summary>
        private void Form3_Komponenten_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                int i = 0;
                string iniPath = PfadKonfig + ProgName + ".ini";
                iniFile = new IniFile(iniPath);

                // Speichere Form-Daten
                if (bool.Parse(iniFile.Read("ALLGEMEIN", "KoordSave", "true")))
                {
                    iniFile.Write("KOMPONENTEN", "StartX", this.Left.ToString());
                    iniFile.Write("KOMPONENTEN", "StartY", this.Top.ToString());
                    iniFile.Write("KOMPONENTEN", "Breite", this.Width.ToString());
                    iniFile.Write("KOMPONENTEN", "Hoehe", this.Height.ToString());
                }

                // Speichere Filter Zustand Fenster / Türen
                if (frm3_optFensterTueren_Zustand0.Checked) i = 0;
                if (frm3_optFensterTueren_Zustand1.Checked) i = 1;
                if (frm3_optFensterTueren_Zustand2.Checked) i = 2;
                iniFile.Write("KOMPONENTEN", "FensterTuerenZustand", $"{i}");

                // Speichere Filter Zustand Rollladen
                if (frm3_optRollladen_Zustand0.Checked) i = 0;
                if (frm3_optRollladen_Zustand1.Checked) i = 1;
                if (frm3_optRollladen_Zustand2.Checked) i = 2;
                iniFile.Write("KOMPONENTEN", "RollladenZustand", $"{i}");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form3::Form3_Komponenten_FormClosing:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The four KOMPONENTEN flags (each defaulting to True) decide whether the rooms, devices,
        /// windows/doors and shutters lists are fetched when the window opens.
        /// </summary>
        private void Form3_Komponenten_Load(object sender, EventArgs e)
        {
            string iniPath = PfadKonfig + ProgName + ".ini";
            iniFile = new IniFile(iniPath);
            bool bLadenRaeume = bool.Parse(iniFile.Read("KOMPONENTEN", "LadenRaeume", "True"));
            bool bLadenGeraete = bool.Parse(iniFile.Read("KOMPONENTEN", "LadenGeraete", "True"));
            bool bLadenFensterTueren = bool.Parse(iniFile.Read("KOMPONENTEN", "LadenTuerenFenster", "True"));
            bool bLadenRollladen = bool.Parse(iniFile.Read("KOMPONENTEN", "LadenRollladen", "True"));

            // Starte Räume von BOSCH einlesen
            if (bLadenRaeume) frm3_imgRaeume_Aktualisieren_Click(this, EventArgs.Empty);

            // Lade Farben
            frm3_cbGeraete_FilterModell.ForeColor = Color.FromName(Global.strColModell);
            frm3_cbGeraete_FilterRaeume.ForeColor = Color.FromName(Global.strColRaum);

            // Aktualisiere Geräte (Filter)
            frm3_cbGeraete_FilterModell.SelectedIndexChanged -= frm3_imgGeraete_Aktualisieren_Click;
            frm3_cbGeraete_FilterModell.SelectedIndex = 0;
            frm3_cbGeraete_FilterModell.SelectedIndexChanged += frm3_imgGeraete_Aktualisieren_Click;

            // When device loading is off, the named handler is detached so that selecting index 0
            // does not fire it. When loading is on, the assignment fires every
            // SelectedIndexChanged handler attached at that moment.
            if (bLadenGeraete == false) frm3_cbGeraete_FilterRaeume.SelectedIndexChanged -= frm3_imgGeraete_GeraetEinzeln_Click;
            frm3_cbGeraete_FilterRaeume.SelectedIndex = 0;
            if (bLadenGeraete == false) frm3_cbGeraete_FilterRaeume.SelectedIndexChanged += frm3_imgGeraete_GeraetEinzeln_Click;

            // Aktualisiere Geräte Fenster/Türen und Rollladen
            frm3_cbFensterTueren_FilterRaeume.ForeColor = Color.FromName(Global.strColRaum);
            // The same pattern gates the initial windows/doors load: with the flag on, setting
            // index 0 fires the refresh handler, and with it off, the handler is removed for just
            // this assignment and then restored.
            if (bLadenFensterTueren == false) frm3_cbFensterTueren_FilterRaeume.SelectedIndexChanged -= frm3_imgFensterTueren_Aktualisieren_Click;
            frm3_cbFensterTueren_FilterRaeume.SelectedIndex = 0;
            if (bLadenFensterTueren == false) frm3_cbFensterTueren_FilterRaeume.SelectedIndexChanged += frm3_imgFensterTueren_Aktualisieren_Click;

            frm3_cbRollladen_FilterRaeume.ForeColor = Color.FromName(Global.strColRaum);
            // Gates the initial shutters load in the same way, through the refresh handler on the
            // shutters room filter.
            if (bLadenRollladen == false) frm3_cbRollladen_FilterRaeume.SelectedIndexChanged -= frm3_imgRollladen_Aktualisieren_Click;
            frm3_cbRollladen_FilterRaeume.SelectedIndex = 0;
            if (bLadenRollladen == false) frm3_cbRollladen_FilterRaeume.SelectedIndexChanged += frm3_imgRollladen_Aktualisieren_Click;

            // ListView (erst ab .net core 5.0 möglich)
            frm3_lvEinzeln_GeraetDaten.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(ListView_DrawColumnHeader);
            frm3_lvEinzeln_GeraetDaten.DrawItem += new DrawListViewItemEventHandler(ListView_DrawItem);
            frm3_lvEinzeln_GeraetDaten.DrawSubItem += new DrawListViewSubItemEventHandler(ListView_DrawSubItem);

            // Geräte einzeln
            if (frm3_lblEinzeln_DeviceID.Text.Length > 5) frm3_imgEinzeln_Aktualisieren_Click(null, EventArgs.Empty);

            // Festelegen
            frm3_cbMitteilungen_Filter.SelectedIndex = 0;

            // Starte mit...
            frm3_chkDebugModus_CheckedChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// DoEvents lets pending messages run first, then ResizeEnd sizes the controls once for the
        /// real window size, since ResizeEnd does not fire on its own when the window first
        /// appears.
        /// </summary>
        private void Form3_Komponenten_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            Form3_Komponenten_ResizeEnd(null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs after the user finishes resizing and is called once from Shown. Every control size
        /// is a fixed offset from the window, and the inner controls are sized from the tab
        /// control. The offsets assume the minimum window of 1000 x 900: that gives iW 999 and iH
        /// 899, a tab control of 917 x 678, and grids 783 wide and between 473 and 522 high.
        /// </summary>
        private void Form3_Komponenten_ResizeEnd(object? sender, EventArgs e)
        {
            // Sizing a hidden window is skipped; Shown repeats the layout once the window is
            // visible.
            if (this.Visible == false) return;

            // Groesse anpassen
            int iW = this.Width - 1;
            int iH = this.Height - 1;

            frm3_chkDebugModus.Left = iW - 194;
            frm3_tabReiter.Width = iW - 82;
            frm3_tabReiter.Height = iH - 221;

            // The sizes below are relative to the tab control, not the window. At the minimum size
            // the rooms grid is 678-156 = 522 high and the devices grid 678-189 = 489.
            iW = frm3_tabReiter.Width;
            iH = frm3_tabReiter.Height;

            // Räume
            frm3_grdRaeume_Liste.Width = iW - 134;
            frm3_grdRaeume_Liste.Height = iH - 156;

            // Geräte
            frm3_lblRaeume_Aktuell.Left = iW - 440;
            frm3_lblGeraete_Aktuell.Left = iW - 440;
            frm3_lblGeraete_Anzahl.Left = iW - 440;
            frm3_grdGeraete_Liste.Width = iW - 134;
            frm3_grdGeraete_Liste.Height = iH - 189;

            // Fenster / Türen
            frm3_lblFensterTueren_Aktuell.Left = iW - 410;
            frm3_lblFensterTueren_Anzahl.Left = iW - 410;
            frm3_grdFensterTueren_Liste.Width = iW - 134;
            frm3_grdFensterTueren_Liste.Height = iH - 205;

            // Rollladen
            frm3_lblRollladen_Aktuell.Left = iW - 410;
            frm3_lblRollladen_Anzahl.Left = iW - 410;
            frm3_grdRollladen_Liste.Width = iW - 134;
            frm3_grdRollladen_Liste.Height = iH - 205;

            // Geräte einzeln
            frm3_lblEinzeln_Aktuell.Left = iW - 375;
            // At the minimum size the single-device list gets 678-240 = 438 height and 917-275 =
            // 642 width, and the two labels above it share that width.
            frm3_lvEinzeln_GeraetDaten.Height = iH - 240;
            frm3_lvEinzeln_GeraetDaten.Width = iW - 275;
            frm3_lblEinzeln_Infolabel.Width = iW - 275;
            frm3_lblEinzeln_Modell.Width = iW - 275;

            // Mitteilungen
            frm3_lblMitteilungen_Aktuell.Left = iW - 435;
            frm3_rtfMitteilungen_Liste.Width = iW - 134;
            frm3_rtfMitteilungen_Liste.Height = iH - 156;
        }

        private void frm3_btnBeenden_Click(object? sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Asks the controller for its "version" resource using the address, certificate and API
        /// values held in Global, then pulls each field from the JSON reply with JsonText at index
        /// 0. The IP line comes from Global rather than the reply. Being async void, the button
        /// returns at once and the message box appears when the reply arrives.
        /// </summary>
        private async void frm3_btnBSH_Version_Click(object sender, EventArgs e)
        {
            string strResult = await BOSCH.BshControllerGet("version", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, "");

            MessageBox.Show("BSH Controller Informationen:\n\n" +
                "API-Version     \t: " + JsonFunktionen.JsonText(0, strResult, "apiVersions") + "\n" +
                "Install. Version\t: " + JsonFunktionen.JsonText(0, strResult, "swInstalledVersion") + "\n" +
                "MAC-Adresse     \t: " + JsonFunktionen.JsonText(0, strResult, "macAddress") + "\n" +
                "IP-Adresse      \t: " + Global.strBshIP + "\n" +
                "Controller Typ  \t: " + JsonFunktionen.JsonText(0, strResult, "shcGeneration") + "\n" +
                "Landeskennung   \t: " + JsonFunktionen.JsonText(0, strResult, "country") + "\n",
                "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens the device toolbox modally for the device currently shown on the single-device
        /// tab. A blank or whitespace-only ID shows a hint instead and opens nothing.
        /// </summary>
        private void frm3_btnEinzeln_ToolboxGeraete_Click(object sender, EventArgs e)
        {
            if (frm3_lblEinzeln_DeviceID.Text.Trim().Length == 0)
            {
                MessageBox.Show("Es ist keine Geräte-ID vorhanden.\n\n" +
                    "Bitte wählen Sie erst ein Gerät aus, z.B. im Reiter Geräte (x).",
                    "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Wo soll die Toolbox plaziert werden?
            int iLeft;
            int iUpper;
            Point pCursor = Cursor.Position;
            // The toolbox appears just below and left of the mouse: a cursor at (600, 400) places
            // it at (550, 420).
            iLeft = pCursor.X - 50;
            iUpper = pCursor.Y + 20;

            // The ID is trimmed before it is handed over, matching the blank check above.
            Form0_ToolboxGeraete formToolbox = new Form0_ToolboxGeraete(frm3_lblEinzeln_DeviceID.Text.Trim(), iLeft, iUpper);

            // ShowDialog blocks this window until the toolbox closes.
            formToolbox.ShowDialog();
            return;
        }
    }
}
