/*
 * Shows a read-only inventory grid of the smart home setup, grouped by category: controller,
 * automations, devices, rooms, scenarios and states. The refresh handler rebuilds the grid from
 * three sources: global lists and dictionaries, values on the Global class, and per-category INI
 * files. The categories it builds come from the checked list, and the single-entry checkbox
 * decides whether each category gets detail rows. Formatting and painting handlers colour cells
 * and frame the selected row. The category icons jump to a category's summary row. Other handlers
 * copy the Device-ID, open the components dialog for a device or room, or export the grid. Window
 * position and size are read from the program INI in the constructor and written back on closing.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Resources;

namespace Smart_Home_Center
{
    public class Form16_Bestandsuebersicht : Form
    {
        /// <summary>
        /// Handed unchanged to every Form3_Komponenten dialog this form opens.
        /// </summary>
        private Form1_Main mainForm;
        /// <summary>
        /// Reassigned while the grid is built: refresh points it at the automation, scenario and
        /// state INI files in turn. Code that needs the program INI must therefore create it again,
        /// as the closing handler does.
        /// </summary>
        private IniFile iniFile;

        /// <summary>
        /// Owns the image list created in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private Button frm16_btnKomponenten;
        private PictureBox frm16_imgIdDetail;
        private PictureBox frm16_imgCopyZW;
        private PictureBox frm16_imgAktualisieren;
        private Button frm16_btnHilfe;
        private Button frm16_btnBeenden;
        private Label frm16_lblAktuell;
        /// <summary>
        /// Its columns, by index: 0 Zuordnung, 1 Anzahl/Nr., 2 Name, 3 Symbol, 4 Modell, 5 Raum, 6
        /// Device-ID, 7 Icon-Identifier. Refresh, formatting and the detail dialog all address
        /// cells by these indexes.
        /// </summary>
        private DataGridView frm16_grdBestandsliste;
        private StatusStrip frm16_stbStatusbar;
        private ToolStripStatusLabel frm16_stbInfo;
        private PictureBox frm16_imgExportTXT;
        private PictureBox frm16_imgExportTab;
        private CheckBox frm16_chkZuordnungEinzeln;
        private Label frm16_lblOptionen;
        private ImageList frm16_imList;
        /// <summary>
        /// Column 0 holds a category name only on summary rows and "Summe" on the total row; detail
        /// rows leave it empty. Formatting and the jump icons rely on this.
        /// </summary>
        private DataGridViewTextBoxColumn frm16_grdBestand_colZuodnung;
        private DataGridViewTextBoxColumn frm16_grdBestand_colAnzahl;
        private DataGridViewTextBoxColumn frm16_grdBestand_colName;
        private DataGridViewImageColumn frm16_grdBestand_colSymbol;
        private DataGridViewTextBoxColumn frm16_grdBestand_colModell;
        private DataGridViewTextBoxColumn frm16_grdBestand_colRaum;
        private DataGridViewTextBoxColumn frm16_grdBestand_colDeviceID;
        private DataGridViewTextBoxColumn frm16_grdBestand_colIconIdentifier;
        private Label frm16_lblInfo;
        private PictureBox frm16_imgZuordnungAutomation;
        private PictureBox frm16_imgZuordnungSzenario;
        private PictureBox frm16_imgZuordnungRaum;
        private PictureBox frm16_imgZuordnungGeraet;
        private PictureBox frm16_imgZuordnungZustand;
        private PictureBox frm16_imgZuordnungController;
        private Label frm16_lblAuswahl;
        private PictureBox frm16_imgFilterKeiner;
        private PictureBox frm16_imgFilterAlle;
        /// <summary>
        /// Item order is Controller, Automationen, Geräte, Räume, Szenarien, Zustände, and refresh
        /// reads the checked state by these indexes 0 to 5.
        /// </summary>
        private CheckedListBox frm16_lbcAuswahl;

        // *******************************************************************
        // Konstruktor
        // *******************************************************************

        public Form16_Bestandsuebersicht(Form1_Main form1)
        {
            // The window geometry is loaded before the grid is filled; the first fill happens in
            // Load, not here.
            string tmpFilePath;
            int x, y, w, h;
            ToolTip ttip = new ToolTip();

            // ----------------------------------------------------

            tmpFilePath = Global.PfadKonfig + Global.ProgName + ".ini";
            // The path is the config folder, then the program name, then ".ini".
            iniFile = new IniFile(tmpFilePath);

            // InitializeComponent must run before the geometry is applied, because setting Width
            // and Height raises SizeChanged on controls that must already exist.
            InitializeComponent();

            this.mainForm = form1;

            // Form-Position und Größe aus der INI-Datei laden, wenn sie existieren

            x = int.Parse(iniFile.Read("BESTANDSUEBERSICHT", "StartX", "10"));
            // int.Parse throws on non-numeric INI text, and since the constructor has no try block
            // the exception reaches the caller.
            y = int.Parse(iniFile.Read("BESTANDSUEBERSICHT", "StartY", "10"));
            w = int.Parse(iniFile.Read("BESTANDSUEBERSICHT", "Breite", "1000"));
            h = int.Parse(iniFile.Read("BESTANDSUEBERSICHT", "Hoehe", "800"));

            // Clamps stored values so the form starts on screen and at least 1000 by 800. For
            // example, a stored StartX of -200 and Breite of 640 become 1 and 1000.
            if (x < 1) { x = 1; }
            if (y < 1) { y = 1; }
            if (w < 1000) { w = 1000; }
            if (h < 800) { h = 800; }

            // Setting these raises SizeChanged and with it the resize handler, which returns early
            // because the form is not yet visible.
            this.Left = x;
            this.Top = y;
            this.Width = w;
            this.Height = h;


            // The controller icon's Tag acts as the target row name for the jump handler. Its
            // default is the controller summary row, so a direct click on that icon jumps there.
            frm16_imgZuordnungController.Tag = "BSH-Controller";

            // ----------------------------------------------------
            // Tooltips für Symbole über den Steuerelementen
            // ----------------------------------------------------

            ttip.SetToolTip(this.frm16_imgFilterAlle, "Alle Einträge in der Bestandsliste werden aktiviert");
            // The tooltip texts describe what each icon's click handler does, so keep them in step
            // with any change to those handlers.
            ttip.SetToolTip(this.frm16_imgFilterKeiner, "Alle Einträge in der Bestandsliste werden deaktiviert");

            ttip.SetToolTip(this.frm16_imgAktualisieren, "Bestandsübersicht aktualisieren");

            ttip.SetToolTip(this.frm16_imgZuordnungController, "Markiert in der Bestandsliste den ersten Eintrag BSH-Controller");
            ttip.SetToolTip(this.frm16_imgZuordnungAutomation, "Markiert in der Bestandsliste den ersten Eintrag Automationen");
            ttip.SetToolTip(this.frm16_imgZuordnungGeraet, "Markiert in der Bestandsliste den ersten Eintrag BSH-Geräte");
            ttip.SetToolTip(this.frm16_imgZuordnungSzenario, "Markiert in der Bestandsliste den ersten Eintrag BSH-Szenarien");
            ttip.SetToolTip(this.frm16_imgZuordnungZustand, "Markiert in der Bestandsliste den ersten Eintrag BSH-Zustände");

            ttip.SetToolTip(this.frm16_imgCopyZW, "Device-ID der markierten Zeile in Zwischenablage kopieren");
            ttip.SetToolTip(this.frm16_imgExportTab, "Bestandsübersicht exportieren (CSV)");
            ttip.SetToolTip(this.frm16_imgExportTXT, "Bestandsübersicht exportieren (TXT)");
        }

        // *******************************************************************
        // Form-Ereignisse
        // *******************************************************************

        private void Form16_Bestandsuebersicht_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Position and size are saved only when the general option KoordSave reads true, and
            // it defaults to true. A non-boolean value makes bool.Parse throw, and the catch shows
            // the error without cancelling the close.
            try
            {
                string tmpFilePath;

                // --------------------------------------------------------

                tmpFilePath = Global.PfadKonfig + Global.ProgName + ".ini";
                // The field is rebuilt here because refresh may have left it pointing at one of
                // the category INI files, and the geometry must go to the program INI.
                iniFile = new IniFile(tmpFilePath);

                // The keys written are the same four that the constructor reads, so the next
                // opening restores this geometry.
                if (bool.Parse(iniFile.Read("ALLGEMEIN", "KoordSave", "true")))
                {
                    // Wenn die Checkbox gesetzt ist, dann die aktuelle Form-Position und -Größe speichern
                    iniFile.Write("BESTANDSUEBERSICHT", "StartX", this.Left.ToString());
                    iniFile.Write("BESTANDSUEBERSICHT", "StartY", this.Top.ToString());
                    iniFile.Write("BESTANDSUEBERSICHT", "Breite", this.Width.ToString());
                    iniFile.Write("BESTANDSUEBERSICHT", "Hoehe", this.Height.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form16::Form16_Komponenten_FormClosing:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Form16_Bestandsuebersicht_Load(object sender, EventArgs e)
        {
            // -------------------------------------------------------------

            Debug.WriteLine("Form16_Bestandsuebersicht_Load");

            // Checks every category and triggers the first refresh, so the grid is filled as the
            // form opens.
            this.frm16_imgFilterAlle_Click(null, EventArgs.Empty);

            // Processes pending window messages after the grid fill, before the layout is
            // adjusted.
            Application.DoEvents();

            // Runs the resize logic once on load, since the handler skips the calls made while the
            // form was still hidden.
            Form16_Bestandsuebersicht_ResizeEnd(null, EventArgs.Empty);
        }

        private void Form16_Bestandsuebersicht_ResizeEnd(object sender, EventArgs e)
        {
            // Shared by ResizeEnd and SizeChanged. It keeps the update label right-aligned and
            // stretches the grid with the form.
            int newW, newH;

            // ----------------------------------------

            Debug.WriteLine("Form16_Bestandsuebersicht_ResizeEnd/SizeChanged");

            // Width and Height are set in the constructor before the form is shown, and this guard
            // skips those calls.
            if (!this.Visible)
            {
                return;
            }

            // Example: a 1200 by 800 form gives newW 1199 and newH 799. The label left is then
            // 744, the grid width 1049 and the grid height 269.
            newW = this.Width - 1;
            newH = this.Height - 1;

            Debug.WriteLine("   w=" + newW + ", h=" + newH);

            this.frm16_lblAktuell.Left = newW - 455;
            this.frm16_grdBestandsliste.Width = newW - 150;
            this.frm16_grdBestandsliste.Height = newH - 530;
        }

        // *******************************************************************
        // Buttons (unten Links)
        // *******************************************************************

        private void frm16_btnBeenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm16_btnHilfe_Click(object sender, EventArgs e)
        {
            // The manual is expected next to the program as the program name plus "_Handbuch.pdf".
            // If it is missing, the user gets an error box instead of a launch attempt.
            string helpFile = Global.ProgPfad + Global.ProgName + "_Handbuch.pdf";

            if (!File.Exists(helpFile))
            {
                MessageBox.Show($"PDF existiert nicht:\n{helpFile}", "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (Global.ProgDebug)
                {
                    MessageBox.Show($"Handbuch:\n{helpFile}");
                }

                // UseShellExecute hands the PDF to the application the system associates with it,
                // rather than starting it as an executable.
                Process.Start(new ProcessStartInfo
                {
                    FileName = helpFile,
                    UseShellExecute = true
                });
            }
        }

        private void frm16_btnKomponenten_Click(object sender, EventArgs e)
        {
            // Opens the components dialog modally on tab 0 with the text "Räume", the same tab
            // number the room detail path uses.
            new Form3_Komponenten(0, "Räume", this.mainForm).ShowDialog();
        }

        // *******************************************************************
        // Symbole (oben rechts)
        // *******************************************************************

        private void frm16_imgAktualisieren_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds the whole grid from scratch. One summary row is added per checked
                // category, optionally followed by one detail row per parsed entry, and a closing
                // "Summe" row. It is wired to the refresh icon, the single-entry checkbox and the
                // category list's SelectedIndexChanged, and Load and both filter icons call it as
                // well.
                bool chkBoxDevsSingle, chkBoxDevsController, chkBoxDevsAuto, chkBoxDevsDevice, chkBoxDevsRoom, chkBoxDevsScenes, chkBoxDevsStates;

                int iBestandAnzahl;
                int iResults;
                int anzahlAuto;
                int anzahlDev;
                int anzahlRoom;
                int anzahlScene;
                int anzahlState;

                string line;
                string tmpFilePath;

                string[] separator = { ";" };
                string[] tmpSplit;

                string strid, strname, strmodel, strraum, strserial;

                // --------------------------------------------

                chkBoxDevsController = this.frm16_lbcAuswahl.GetItemChecked(0);
                chkBoxDevsAuto = this.frm16_lbcAuswahl.GetItemChecked(1);
                chkBoxDevsDevice = this.frm16_lbcAuswahl.GetItemChecked(2);
                chkBoxDevsRoom = this.frm16_lbcAuswahl.GetItemChecked(3);
                chkBoxDevsScenes = this.frm16_lbcAuswahl.GetItemChecked(4);
                chkBoxDevsStates = this.frm16_lbcAuswahl.GetItemChecked(5);
                chkBoxDevsSingle = this.frm16_chkZuordnungEinzeln.Checked;

                // Farben an Optionen anpassen
                this.frm16_imgZuordnungAutomation.BackColor = chkBoxDevsAuto ? Color.FromArgb(255, 192, 255, 192) : Color.MistyRose;
                this.frm16_imgZuordnungController.BackColor = chkBoxDevsController ? Color.FromArgb(255, 192, 255, 192) : Color.MistyRose;
                this.frm16_imgZuordnungGeraet.BackColor = chkBoxDevsDevice ? Color.FromArgb(255, 192, 255, 192) : Color.MistyRose;
                this.frm16_imgZuordnungRaum.BackColor = chkBoxDevsRoom ? Color.FromArgb(255, 192, 255, 192) : Color.MistyRose;
                this.frm16_imgZuordnungSzenario.BackColor = chkBoxDevsScenes ? Color.FromArgb(255, 192, 255, 192) : Color.MistyRose;
                this.frm16_imgZuordnungZustand.BackColor = chkBoxDevsStates ? Color.FromArgb(255, 192, 255, 192) : Color.MistyRose;

                // Disabling an unchecked category's icon stops a jump to a summary row that this
                // refresh will not create.
                this.frm16_imgZuordnungAutomation.Enabled = chkBoxDevsAuto;
                this.frm16_imgZuordnungController.Enabled = chkBoxDevsController;
                this.frm16_imgZuordnungGeraet.Enabled = chkBoxDevsDevice;
                this.frm16_imgZuordnungRaum.Enabled = chkBoxDevsRoom;
                this.frm16_imgZuordnungSzenario.Enabled = chkBoxDevsScenes;
                this.frm16_imgZuordnungZustand.Enabled = chkBoxDevsStates;

                // The refresh icon and category list stay disabled while rows are built. Both are
                // re-enabled on success and in the catch block.
                this.frm16_imgAktualisieren.Enabled = false;
                this.frm16_lbcAuswahl.Enabled = false;

                // Rows are cleared before any row is added, so each refresh replaces the grid
                // completely and does not append.
                this.frm16_grdBestandsliste.Rows.Clear();
                this.frm16_grdBestandsliste.RowTemplate.Height = Global.intRowHoehe;
                this.frm16_grdBestandsliste.BackgroundColor = Color.White;
                this.frm16_grdBestandsliste.RowHeadersVisible = false;

                // Columns 4 to 6 carry detail data only, so they are shown just when detail rows
                // are listed. The icon key column 7 appears only in debug mode.
                this.frm16_grdBestandsliste.Columns[4].Visible = chkBoxDevsSingle;
                this.frm16_grdBestandsliste.Columns[5].Visible = chkBoxDevsSingle;
                this.frm16_grdBestandsliste.Columns[6].Visible = chkBoxDevsSingle;
                this.frm16_grdBestandsliste.Columns[7].Visible = Global.ProgDebug;

                // Summary and total rows get this 1-by-1 transparent bitmap in the image column,
                // so that cell draws as blank instead of holding no image.
                Image dummyImage = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

                // Layout is suspended while many rows are added; ResumeLayout is called only on
                // the success path.
                this.frm16_grdBestandsliste.SuspendLayout();
                Cursor.Current = Cursors.WaitCursor;

                // ------------------------------------------------------

                iBestandAnzahl = 0;

                // BOSCH-Controller
                if (chkBoxDevsController)
                {
                    // The controller row puts the controller type in the Modell column and its IP
                    // in the Raum column, and counts as exactly 1 in the total.
                    this.frm16_grdBestandsliste.Rows.Add(new object[] {
                            "BSH-Controller",
                            "1",
                            "Controller",
                            dummyImage,
                            Global.strBshTyp,
                            Global.strBshIP,
                            "",
                            "",
                    });

                    iBestandAnzahl++;
                }

                // BOSCH - Automationen
                if (chkBoxDevsAuto)
                {
                    // The automation list comes from its own INI file in the config folder. This
                    // replaces the form's iniFile field.
                    tmpFilePath = Path.Combine(Global.PfadKonfig, "BOSCH_Smart_Home_Automationen.ini");
                    iniFile = new IniFile(tmpFilePath);

                    // The summary count is the INI's Anzahl value, not the number of lines that
                    // parse. A missing key gives 0 and no detail rows.
                    anzahlAuto = int.Parse(iniFile.Read("AUTOMATIONEN", "Anzahl", "0"));

                    this.frm16_grdBestandsliste.Rows.Add(new object[] {
                            "Automationen",
                            anzahlAuto.ToString(),
                            "", dummyImage, "", "", "", ""
                    });

                    if (chkBoxDevsSingle)
                    {
                        iResults = 0;

                        // Keys are read as Automation1 to AutomationN. Empty lines and lines with
                        // fewer than four fields are skipped without a message.
                        for (int i = 0; i < anzahlAuto; i++)
                        {
                            line = iniFile.Read("AUTOMATIONEN", $"Automation{i + 1}".Trim(), "");

                            if (line.Length > 0)
                            {
                                tmpSplit = line.Split(separator, StringSplitOptions.None);
                                // Field 0 goes to the Name column, field 1 to the Device-ID column
                                // and field 3 is the icon key; field 2 is not shown.
                                if (tmpSplit.Length >= 4)
                                {
                                    iResults++;
                                    strid = tmpSplit[0];
                                    strname = tmpSplit[1];
                                    strserial = tmpSplit[3];

                                    // Symbole über Key aus Dictionary holen
                                    Image img = SystemIcons.Question.ToBitmap();
                                    // Any key not in the global symbol map falls back to the
                                    // system question-mark icon.
                                    if (Global.SymbolMappingIcons.ContainsKey(strserial))
                                    {
                                        img = Global.SymbolMappingIcons[strserial];
                                    }

                                    // The running number counts only accepted lines. For example,
                                    // if Automation2 is empty, the line Automation3 is shown as
                                    // "Automation 2".
                                    this.frm16_grdBestandsliste.Rows.Add(new object[] {
                                            "",
                                            "Automation " + iResults.ToString(),
                                            strid,
                                            img,
                                            "",
                                            "",
                                            strname,
                                            strserial
                                    });
                                }
                            }
                        }
                    }

                    // The total adds each category's summary count, not the detail rows shown. For
                    // example, the controller (1), Anzahl=3 automations with one empty line, and
                    // 10 devices give 14, even though only 12 detail rows appear.
                    iBestandAnzahl += anzahlAuto;
                }

                // BOSCH - Geräte
                if (chkBoxDevsDevice)
                {
                    // The device count is the full length of the global device list, including
                    // blank entries that get no detail row.
                    anzahlDev = Global.strGeraeteListe.Count;

                    this.frm16_grdBestandsliste.Rows.Add(new object[] {
                            "Geräte",
                            anzahlDev.ToString(),
                            "", dummyImage, "", "", "", ""
                    });

                    if (chkBoxDevsSingle)
                    {
                        iResults = 0;

                        for (int i = 0; i < Global.strGeraeteListe.Count; i++)
                        {
                            if (!string.IsNullOrWhiteSpace(Global.strGeraeteListe[i]))
                            {
                                tmpSplit = Global.strGeraeteListe[i].Split(separator, StringSplitOptions.None);
                                // A device entry needs at least six fields. Field 1 goes to Name,
                                // field 0 to Modell, field 2 to Raum, field 4 to Device-ID and
                                // field 5 is the icon key; field 3 is not shown.
                                if (tmpSplit.Length >= 6)
                                {
                                    iResults++;
                                    strraum = tmpSplit[0];
                                    strid = tmpSplit[1];
                                    strmodel = tmpSplit[2];
                                    strname = tmpSplit[4];
                                    strserial = tmpSplit[5];

                                    // Symbole über Key aus Dictionary holen
                                    Image img = SystemIcons.Question.ToBitmap();
                                    if (Global.SymbolMappingIcons.ContainsKey(strserial))
                                    {
                                        img = Global.SymbolMappingIcons[strserial];
                                    }

                                    this.frm16_grdBestandsliste.Rows.Add(new object[] {
                                            "",
                                            "Gerät " + iResults.ToString(),
                                            strid,
                                            img,
                                            strraum,
                                            strmodel,
                                            strname,
                                            strserial
                                    });
                                }
                            }
                        }
                    }

                    iBestandAnzahl += anzahlDev;
                }

                // BOSCH - Räume
                if (chkBoxDevsRoom)
                {
                    // Rooms come from the global room dictionary, and every entry gets a detail
                    // row with no field checks.
                    anzahlRoom = Global.dictRaumdaten.Count;

                    this.frm16_grdBestandsliste.Rows.Add(new object[] {
                            "Räume",
                            anzahlRoom.ToString(),
                            "", dummyImage, "", "", "", ""
                    });

                    if (chkBoxDevsSingle)
                    {
                        iResults = 0;

                        // The room's Name value goes to the Name column, and the dictionary key
                        // goes to the Device-ID column, which the detail dialog later passes to
                        // Form3.
                        foreach (var kvp in Global.dictRaumdaten)
                        {
                            strmodel = kvp.Value.Name;
                            // A null icon key becomes an empty string, so the symbol lookup falls
                            // back to the question-mark icon.
                            strserial = kvp.Value?.IconKey ?? "";
                            strname = kvp.Key;

                            // Symbole über Key aus Dictionary holen
                            Image img = SystemIcons.Question.ToBitmap();
                            if (Global.SymbolMappingIcons.ContainsKey(strserial))
                            {
                                img = Global.SymbolMappingIcons[strserial];
                            }

                            iResults++;

                            this.frm16_grdBestandsliste.Rows.Add(new object[] {
                                    "",
                                    "Raum " + iResults.ToString(),
                                    strmodel,
                                    img,
                                    "",
                                    "",
                                    strname,
                                    strserial
                            });
                        }
                    }

                    iBestandAnzahl += anzahlRoom;
                }

                // BOSCH - Szenarien
                if (chkBoxDevsScenes)
                {
                    tmpFilePath = Path.Combine(Global.PfadKonfig, "BOSCH_Smart_Home_Szenarien.ini");
                    iniFile = new IniFile(tmpFilePath);

                    // The scenario count and lines come from the scenario INI file under keys
                    // Szenario1 to SzenarioN, read the same way as automations.
                    anzahlScene = int.Parse(iniFile.Read("SZENARIEN", "Anzahl", "0"));

                    this.frm16_grdBestandsliste.Rows.Add(new object[] {
                            "Szenarien",
                            anzahlScene.ToString(),
                            "", dummyImage, "", "", "", ""
                    });

                    if (chkBoxDevsSingle)
                    {
                        iResults = 0;

                        for (int i = 0; i < anzahlScene; i++)
                        {
                            line = iniFile.Read("SZENARIEN", $"Szenario{i + 1}".Trim(), "");

                            if (line.Length > 0)
                            {
                                tmpSplit = line.Split(separator, StringSplitOptions.None);
                                // Scene lines need at least three fields: field 0 goes to Name,
                                // field 1 to the Device-ID column and field 2 is the icon key.
                                if (tmpSplit.Length >= 3)
                                {
                                    strid = tmpSplit[0];
                                    strname = tmpSplit[1];
                                    strserial = tmpSplit[2];

                                    // Symbole über Key aus Dictionary holen
                                    Image img = SystemIcons.Question.ToBitmap();
                                    if (Global.SymbolMappingIcons.ContainsKey(strserial))
                                    {
                                        img = Global.SymbolMappingIcons[strserial];
                                    }

                                    iResults++;

                                    this.frm16_grdBestandsliste.Rows.Add(new object[] {
                                            "",
                                            "Szenario " + iResults.ToString(),
                                            strid,
                                            img,
                                            "",
                                            "",
                                            strname,
                                            strserial
                                    });
                                }
                            }
                        }
                    }

                    iBestandAnzahl += anzahlScene;
                }

                // BOSCH - Zustaende
                if (chkBoxDevsStates)
                {
                    tmpFilePath = Path.Combine(Global.PfadKonfig, "BOSCH_Smart_Home_Zustände.ini");
                    iniFile = new IniFile(tmpFilePath);

                    // The state count and lines come from the state INI file under keys Zustand1
                    // to ZustandN.
                    anzahlState = int.Parse(iniFile.Read("ZUSTAENDE", "Anzahl", "0"));

                    this.frm16_grdBestandsliste.Rows.Add(new object[] {
                            "Zustände",
                            anzahlState.ToString(),
                            "", dummyImage, "", "", "", ""
                    });

                    if (chkBoxDevsSingle)
                    {
                        iResults = 0;

                        for (int i = 0; i < anzahlState; i++)
                        {
                            line = iniFile.Read("ZUSTAENDE", $"Zustand{i + 1}".Trim(), "");

                            if (line.Length > 0)
                            {
                                tmpSplit = line.Split(separator, StringSplitOptions.None);
                                // A state line is "name;id;False;icon" like an automation line,
                                // so the icon key is field 3.
                                if (tmpSplit.Length >= 4)
                                {
                                    strid = tmpSplit[0];
                                    strname = tmpSplit[1];
                                    strserial = tmpSplit[3];

                                    // Symbole über Key aus Dictionary holen
                                    Image img = Global.SymbolMappingIcons["icon_scenario"];
                                    // State rows start from the mapped "icon_scenario" image
                                    // rather than the question mark. That key must exist in the
                                    // symbol map, or the indexer throws and the catch block
                                    // reports it.
                                    if (Global.SymbolMappingIcons.ContainsKey(strserial))
                                    {
                                        img = Global.SymbolMappingIcons[strserial];
                                    }

                                    iResults++;

                                    this.frm16_grdBestandsliste.Rows.Add(new object[] {
                                            "",
                                            "Zustand " + iResults.ToString(),
                                            strid,
                                            img,
                                            "",
                                            "",
                                            strname,
                                            strserial
                                    });
                                }
                            }
                        }
                    }

                    iBestandAnzahl += anzahlState;
                }

                // ------------------------------------------------------

                this.frm16_grdBestandsliste.Rows.Add(new object[] { "Summe",
                    iBestandAnzahl.ToString(),
                    "",
                    dummyImage,
                    "",
                    "",
                    "",
                    ""
                });

                // Layout resumes after the "Summe" row has been added.
                this.frm16_grdBestandsliste.ResumeLayout();

                // The controls are re-enabled and the timestamp label and status bar are updated
                // only after a complete build.
                this.frm16_imgAktualisieren.Enabled = true;
                this.frm16_lbcAuswahl.Enabled = true;
                this.frm16_lblAktuell.Text = "Letzte Aktualisierung: " + DateTime.Now.ToString("dd.MM.yyyy, HH:mm:ss");
                this.frm16_stbInfo.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": Bestandsübersicht aktualisiert";
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // On any failure, the cursor and both disabled controls are restored before the
                // error box, so the form stays usable. The rows added so far remain in the grid.
                Cursor.Current = Cursors.Default;
                this.frm16_lbcAuswahl.Enabled = true;
                this.frm16_imgAktualisieren.Enabled = true;
                MessageBox.Show("Form16::frm16_imgAktualisieren_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm16_imgCopyZW_Click(object sender, EventArgs e)
        {
            try
            {
                // This handler also runs on a mouse double-click on the grid.
                if (this.frm16_grdBestandsliste.CurrentRow == null)
                {
                    MessageBox.Show("Keine Zeile in der Bestandsliste ausgewählt.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The cell is looked up by column name, so moving the Device-ID column does not
                // affect it.
                var deviceIDObj = this.frm16_grdBestandsliste.CurrentRow.Cells["frm16_grdBestand_colDeviceID"].Value;

                // Summary and total rows leave the Device-ID column empty, so they end here with a
                // hint instead of copying blank text.
                if (deviceIDObj == null || string.IsNullOrWhiteSpace(deviceIDObj.ToString()))
                {
                    MessageBox.Show("Kein Zeile mit einer Device-ID markiert.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // For automation, scenario and state rows this column holds the line's second
                // field, and for rooms it holds the dictionary key.
                Clipboard.SetText(deviceIDObj.ToString());
                this.frm16_stbInfo.Text = $"{DateTime.Now:dd.MM.yyyy HH:mm:ss}: Wert in Zwischenablage kopiert.";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form11::frm11_imgEinzeln_CopyZW_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm16_imgExportTab_Click(object sender, EventArgs e)
        {
            string sterileInfo;

            // -------------------------------------------------

            sterileInfo = "Export_BSH-Bestandsübersicht";

            // Mode 0 is used by the icon whose tooltip says CSV, and mode 1 by the TXT icon.
            // Afterwards Explorer opens the export folder.
            Export.FunktionExportGrid(0, this.frm16_grdBestandsliste, sterileInfo);
            Process.Start("Explorer", Global.PfadExport);
        }


        private void frm16_imgExportTXT_Click(object sender, EventArgs e)
        {
            string sterileInfo;

            // -------------------------------------------------

            sterileInfo = "Export_BSH-Bestandsübersicht";

            // Same as the CSV export except for mode 1.
            Export.FunktionExportGrid(1, this.frm16_grdBestandsliste, sterileInfo);
            Process.Start("Explorer", Global.PfadExport);
        }


        private void frm16_imgFilterAlle_Click(object sender, EventArgs e)
        {
            // Alle Zuordnungen sollen als markiert gesetzt werden

            if (this.frm16_lbcAuswahl.Items.Count == 0)
            {
                MessageBox.Show("Es sind keine Einträge in der Auswahlliste vorhanden!?", "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The refresh handler is detached while the items are checked and re-attached
                // afterward. Refresh then runs once explicitly. Removing and re-adding the same
                // delegate leaves exactly one subscription if there was one before.
                this.frm16_lbcAuswahl.SelectedIndexChanged -= new System.EventHandler(frm16_imgAktualisieren_Click);

                for (int l = 0; l < this.frm16_lbcAuswahl.Items.Count; l++)
                {
                    this.frm16_lbcAuswahl.SetItemChecked(l, true);
                }

                this.frm16_lbcAuswahl.SelectedIndexChanged += new System.EventHandler(frm16_imgAktualisieren_Click);
                // Refresh is called directly so the grid reflects the new check states
                // immediately.
                this.frm16_imgAktualisieren_Click(null, EventArgs.Empty);
                this.frm16_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": Alle Auswahlfelder markiert";
            }
        }

        private void frm16_imgFilterKeiner_Click(object sender, EventArgs e)
        {
            // alle Zuordnungen sollen als nicht markiert gesetzt werden

            if (this.frm16_lbcAuswahl.Items.Count == 0)
            {
                MessageBox.Show("Es sind keine Einträge in der Auswahlliste vorhanden!?", "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                this.frm16_lbcAuswahl.SelectedIndexChanged -= new System.EventHandler(frm16_imgAktualisieren_Click);
                // Controller stays checked, so "none" still lists the controller row and the
                // total. For example, the grid then shows "BSH-Controller" and "Summe 1".
                this.frm16_lbcAuswahl.SetItemChecked(0, true);
                for (int l = 1; l < this.frm16_lbcAuswahl.Items.Count; l++)
                {
                    this.frm16_lbcAuswahl.SetItemChecked(l, false);
                }

                this.frm16_lbcAuswahl.SelectedIndexChanged += new System.EventHandler(frm16_imgAktualisieren_Click);
                this.frm16_imgAktualisieren_Click(null, EventArgs.Empty);
                this.frm16_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": Alle Auswahlfelder markiert";
            }
        }

        private void frm16_imgIdDetail_Click(object sender, EventArgs e)
        {
            try
            {
                int f;
                string strId;
                string idZuordnung, strInfo = "";

                // ------------------------------------

                f = 0;

                if (this.frm16_grdBestandsliste.CurrentRow == null)
                {
                    MessageBox.Show("Keine gültige Zeile mit Gerätedaten ausgewählt (Auslöser/Aktion).", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Column 1 holds "Gerät n" or "Raum n" on detail rows, and column 6 holds the ID
                // that is passed on. This handler also runs on a grid double-click.
                idZuordnung = this.frm16_grdBestandsliste.CurrentRow.Cells[1].Value?.ToString() ?? "";
                strId = this.frm16_grdBestandsliste.CurrentRow.Cells[6].Value?.ToString() ?? "";

                // Only device and room detail rows with a non-empty ID pass. Summary rows fail
                // because column 1 holds a number there.
                if (!(idZuordnung.Contains("Raum") || idZuordnung.Contains("Gerät")) || strId.Length == 0)
                {
                    strInfo = "Keine gültige Geräte-/Raum-ID in der markierten Zeile vorhanden.\n\n";
                    strInfo += "Markieren Sie eine Zeile mit einem Gerät /Raum mit gültiger Device-ID.";

                    MessageBox.Show(strInfo, "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                this.frm16_stbInfo.Text = $"{DateTime.Now:dd.MM.yyyy HH:mm:ss}: Einzelauflistung DeviceID: {strId}";

                // The first four characters pick the Form3 tab. "Gerät 3" becomes "gerä" and tab
                // 4, and "Raum 2" becomes "raum" and tab 0. The earlier check guarantees at least
                // four characters.
                idZuordnung = idZuordnung[..4].Trim().ToLower();
                switch (idZuordnung)
                {
                    case "gerä":
                        f = 4;
                        strInfo = "Gerät einzeln";
                        break;
                    case "raum":
                        f = 0;
                        strInfo = "Räume";
                        break;
                }

                strInfo = "Wollen Sie jetzt die Maske '" + strInfo + "' aufrufen?\n\n";
                strInfo += "Ermittelte DeviceID: " + strId;

                // Form3 opens only if the user confirms. Choosing No returns without opening it.
                if (MessageBox.Show(strInfo, "Sicherheitsabfrage", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    return;
                }

                // Form3: SELECTED_TAB "Räume"     = 0;
                //        SELECTED_TAB "oder Geräte" = 4;
                //        Inhalt der In "csTblVAR" für "Räume" SortID oder für "Geräte" serialnumber

                new Form3_Komponenten(f, strId, this.mainForm).ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form16::frm16_imgIdDetail_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm16_imgZuordnungAutomation_Click(object sender, EventArgs e)
        {
            // Each category icon sets the controller icon's Tag to its summary row name and reuses
            // the controller jump handler.
            this.frm16_imgZuordnungController.Tag = "Automationen";
            this.frm16_imgZuordnungController_Click(null, EventArgs.Empty);
        }

        private void frm16_imgZuordnungController_Click(object sender, EventArgs e)
        {
            // Jumps to the first row whose column 0 equals the controller icon's Tag, exactly and
            // case-sensitively after trimming the Tag.
            int _rows;
            string _zeilenPos;

            // ----------------------------------------

            _zeilenPos = this.frm16_imgZuordnungController.Tag?.ToString().Trim() ?? "";
            if (Global.ProgDebug)
            {
                MessageBox.Show("Zuordnung: " + _zeilenPos, "Debug-Modus", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // The Tag is reset right after it is read, so a later direct click on the controller
            // icon looks for the controller row again.
            this.frm16_imgZuordnungController.Tag = "BSH-Controller";

            // RowCount includes the "Summe" row, which is zero only before the first refresh or
            // after a failed one.
            _rows = this.frm16_grdBestandsliste.RowCount;
            if (_rows == 0)
            {
                MessageBox.Show("Es sind keine Einträge in der Bestandsliste vorhanden!?", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            for (int a = 0; a < _rows; a++)
            {
                // Only summary rows and the total have text in column 0, so detail rows can never
                // match.
                if ((this.frm16_grdBestandsliste.Rows[a].Cells[0].Value?.ToString() ?? "") == _zeilenPos)
                {
                    this.frm16_grdBestandsliste.ClearSelection();
                    this.frm16_grdBestandsliste.Rows[a].Selected = true;
                    // The matched row is scrolled to the top of the visible area, and the search
                    // stops at the first match.
                    this.frm16_grdBestandsliste.FirstDisplayedScrollingRowIndex = a;
                    return;
                }
            }

            // Reached when the category is not listed, for example when it is unchecked in the
            // selection list.
            MessageBox.Show($"Es konnte keine Zeile für <" + _zeilenPos + "> in Spalte 'Zuordnung' ermittelt werden.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void frm16_imgZuordnungGeraet_Click(object sender, EventArgs e)
        {
            this.frm16_imgZuordnungController.Tag = "Geräte";
            this.frm16_imgZuordnungController_Click(null, EventArgs.Empty);
        }

        private void frm16_imgZuordnungRaum_Click(object sender, EventArgs e)
        {
            // "Räume" matches the room summary row text that refresh writes into column 0.
            this.frm16_imgZuordnungController.Tag = "Räume";
            this.frm16_imgZuordnungController_Click(null, EventArgs.Empty);
        }

        private void frm16_imgZuordnungSzenario_Click(object sender, EventArgs e)
        {
            this.frm16_imgZuordnungController.Tag = "Szenarien";
            this.frm16_imgZuordnungController_Click(null, EventArgs.Empty);
        }

        private void frm16_imgZuordnungZustand_Click(object sender, EventArgs e)
        {
            this.frm16_imgZuordnungController.Tag = "Zustände";
            this.frm16_imgZuordnungController_Click(null, EventArgs.Empty);
        }

        // *******************************************************************
        // DataGridView
        // *******************************************************************

        private void frm16_grdBestandsliste_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Colours cells by column. Summary rows get a grey background when detail rows are
            // listed, and the "Summe" row is muted.
            Color fgColor, bkColor;
            string strID, strCellValue;

            // ---------------------------------------------------------

            // Prüfen, ob es wirklich etwas zu formatieren gibt
            if (e.Value == null)
            {
                return;
            }

            // When detail rows are listed, this flag lets summary rows stand out from their detail
            // rows.
            bool isGrouped = this.frm16_chkZuordnungEinzeln.Checked;

            int rowIndex = e.RowIndex;
            // Column 0 of the row tells its kind: a category name marks a summary row, "Summe"
            // marks the total, and empty marks a detail row.
            strID = this.frm16_grdBestandsliste.Rows[rowIndex].Cells[0].Value?.ToString() ?? "";

            fgColor = this.frm16_grdBestandsliste.DefaultCellStyle.ForeColor;
            bkColor = this.frm16_grdBestandsliste.DefaultCellStyle.BackColor;

            strCellValue = e.Value?.ToString().ToUpperInvariant();

            // Colour names come from global settings and are turned into colours with
            // Color.FromName. Column 3 keeps the default colour.
            switch (e.ColumnIndex)
            {
                // ---------------------------------------------------------
                // Zuordnung
                // ---------------------------------------------------------
                case 0:
                    fgColor = Color.FromName(Global.strColModell);
                    if (strID == "Summe") { fgColor = Color.Silver; }
                    break;
                // ---------------------------------------------------------
                // Anzahl
                // ---------------------------------------------------------
                case 1:
                    // Counts on summary rows are blue. Detail-row numbers ("Gerät 3") and the
                    // total are silver.
                    fgColor = Color.Blue;
                    if ((strID == "") || (strID == "Summe")) { fgColor = Color.Silver; }
                    break;
                // ---------------------------------------------------------
                // Name
                // ---------------------------------------------------------
                case 2:
                    fgColor = Color.FromName(Global.strColName);
                    break;
                // ---------------------------------------------------------
                // Modell
                // ---------------------------------------------------------
                case 4:
                    fgColor = Color.FromName(Global.strColModell);
                    break;
                // ---------------------------------------------------------
                // Raum
                // ---------------------------------------------------------
                case 5:
                    fgColor = Color.FromName(Global.strColRaum);
                    break;
                // ---------------------------------------------------------
                // Device-ID
                // ---------------------------------------------------------
                case 6:
                    fgColor = Color.FromName(Global.strColDeviceID);
                    break;
                // ---------------------------------------------------------
                // Icon-Identifier
                // ---------------------------------------------------------
                case 7:
                    fgColor = Color.FromName(Global.strColDeviceID);
                    break;
                // ---------------------------------------------------------
                // Symbol
                // ---------------------------------------------------------
                case 3:
                    break;
                // ---------------------------------------------------------
                // andere
                // ---------------------------------------------------------
                default:
                    fgColor = Color.FromName(Global.strColDefault);
                    break;
            }
            // ---------------------------------------------------

            if (isGrouped && strID != "Summe" && strID.Length > 0)
            {
                // Example: with detail rows listed, a "Geräte" summary row gets this background,
                // while its "Gerät n" rows and "Summe" keep the default background.
                bkColor = Color.FromArgb(255, 245, 245, 245);
            }
            e.CellStyle.BackColor = (bkColor);
            e.CellStyle.ForeColor = fgColor;
            // The selection foreground matches the normal foreground, so text keeps its colour
            // while the row is selected.
            e.CellStyle.SelectionForeColor = fgColor;
        }

        private void frm16_grdBestandsliste_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws a red frame over a selected row after the grid has painted it. Rows that are
            // not selected are left as painted.
            var dgv = sender as DataGridView;
            if (dgv == null) return;

            // 1. Wenn die Zeile NICHT selektiert ist, brechen wir sofort ab (keine Berechnung nötig)
            if (!dgv.Rows[e.RowIndex].Selected) return;

            // 2. Zeichne den Rahmen direkt über die gesamte Breite der von den Spalten genutzten Fläche
            var rect = new Rectangle(
                e.RowBounds.Left - dgv.HorizontalScrollingOffset + 1,
                e.RowBounds.Top + 1,
                dgv.Columns.GetColumnsWidth(DataGridViewElementStates.Visible) + dgv.HorizontalScrollingOffset - 2,
                e.RowBounds.Height - 2);

            // The frame is inset 1 pixel so the 2-pixel pen stays inside the row. Left moves with
            // the horizontal scroll while the right edge stays at the visible column width. For
            // example, with scroll offset 50 the right edge is RowBounds.Left plus the column
            // width minus 1.
            using (Pen p = new Pen(Color.Red, 2))
            {
                e.Graphics.DrawRectangle(p, rect);
            }
        }

        // *******************************************************************
        // Designer
        // *******************************************************************

        protected override void Dispose(bool disposing)
        {
            // Only the container's components are disposed here. The form's controls are disposed
            // by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout and wires the events. The checkbox's Click and the category
        /// list's SelectedIndexChanged both trigger refresh. A grid DoubleClick opens the detail
        /// dialog, and MouseDoubleClick copies the Device-ID, so one double-click on the grid
        /// raises both. ResizeEnd and SizeChanged share the resize handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form16_Bestandsuebersicht));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            frm16_btnKomponenten = new Button();
            frm16_imgIdDetail = new PictureBox();
            frm16_imgCopyZW = new PictureBox();
            frm16_imgAktualisieren = new PictureBox();
            frm16_btnHilfe = new Button();
            frm16_btnBeenden = new Button();
            frm16_lblAktuell = new Label();
            frm16_grdBestandsliste = new DataGridView();
            frm16_grdBestand_colZuodnung = new DataGridViewTextBoxColumn();
            frm16_grdBestand_colAnzahl = new DataGridViewTextBoxColumn();
            frm16_grdBestand_colName = new DataGridViewTextBoxColumn();
            frm16_grdBestand_colSymbol = new DataGridViewImageColumn();
            frm16_grdBestand_colModell = new DataGridViewTextBoxColumn();
            frm16_grdBestand_colRaum = new DataGridViewTextBoxColumn();
            frm16_grdBestand_colDeviceID = new DataGridViewTextBoxColumn();
            frm16_grdBestand_colIconIdentifier = new DataGridViewTextBoxColumn();
            frm16_stbStatusbar = new StatusStrip();
            frm16_stbInfo = new ToolStripStatusLabel();
            frm16_imgExportTXT = new PictureBox();
            frm16_imgExportTab = new PictureBox();
            frm16_chkZuordnungEinzeln = new CheckBox();
            frm16_lblOptionen = new Label();
            frm16_imList = new ImageList(components);
            frm16_lblInfo = new Label();
            frm16_imgZuordnungAutomation = new PictureBox();
            frm16_imgZuordnungSzenario = new PictureBox();
            frm16_imgZuordnungRaum = new PictureBox();
            frm16_imgZuordnungGeraet = new PictureBox();
            frm16_imgZuordnungZustand = new PictureBox();
            frm16_imgZuordnungController = new PictureBox();
            frm16_lblAuswahl = new Label();
            frm16_imgFilterKeiner = new PictureBox();
            frm16_imgFilterAlle = new PictureBox();
            frm16_lbcAuswahl = new CheckedListBox();
            ((ISupportInitialize)frm16_imgIdDetail).BeginInit();
            ((ISupportInitialize)frm16_imgCopyZW).BeginInit();
            ((ISupportInitialize)frm16_imgAktualisieren).BeginInit();
            ((ISupportInitialize)frm16_grdBestandsliste).BeginInit();
            frm16_stbStatusbar.SuspendLayout();
            ((ISupportInitialize)frm16_imgExportTXT).BeginInit();
            ((ISupportInitialize)frm16_imgExportTab).BeginInit();
            ((ISupportInitialize)frm16_imgZuordnungAutomation).BeginInit();
            ((ISupportInitialize)frm16_imgZuordnungSzenario).BeginInit();
            ((ISupportInitialize)frm16_imgZuordnungRaum).BeginInit();
            ((ISupportInitialize)frm16_imgZuordnungGeraet).BeginInit();
            ((ISupportInitialize)frm16_imgZuordnungZustand).BeginInit();
            ((ISupportInitialize)frm16_imgZuordnungController).BeginInit();
            ((ISupportInitialize)frm16_imgFilterKeiner).BeginInit();
            ((ISupportInitialize)frm16_imgFilterAlle).BeginInit();
            SuspendLayout();
            // 
            // frm16_btnKomponenten
            // 
            frm16_btnKomponenten.BackColor = SystemColors.ButtonFace;
            frm16_btnKomponenten.Font = new Font("Segoe UI", 9F);
            frm16_btnKomponenten.ForeColor = Color.FromArgb(64, 64, 64);
            frm16_btnKomponenten.Location = new Point(220, 31);
            frm16_btnKomponenten.Name = "frm16_btnKomponenten";
            frm16_btnKomponenten.Size = new Size(210, 40);
            frm16_btnKomponenten.TabIndex = 100;
            frm16_btnKomponenten.Text = "&Komponenten...";
            frm16_btnKomponenten.UseVisualStyleBackColor = false;
            frm16_btnKomponenten.Click += new System.EventHandler(frm16_btnKomponenten_Click);
            // 
            // frm16_imgIdDetail
            // 
            frm16_imgIdDetail.BackColor = Color.White;
            frm16_imgIdDetail.BackgroundImageLayout = ImageLayout.None;
            frm16_imgIdDetail.Image = (Image)resources.GetObject("frm16_imgIdDetail.Image");
            frm16_imgIdDetail.InitialImage = null;
            frm16_imgIdDetail.Location = new Point(22, 443);
            frm16_imgIdDetail.Name = "frm16_imgIdDetail";
            frm16_imgIdDetail.Size = new Size(32, 32);
            frm16_imgIdDetail.SizeMode = PictureBoxSizeMode.StretchImage;
            frm16_imgIdDetail.TabIndex = 791;
            frm16_imgIdDetail.TabStop = false;
            frm16_imgIdDetail.Click += new System.EventHandler(frm16_imgIdDetail_Click);
            // 
            // frm16_imgCopyZW
            // 
            frm16_imgCopyZW.BackColor = Color.White;
            frm16_imgCopyZW.BackgroundImageLayout = ImageLayout.None;
            frm16_imgCopyZW.Image = (Image)resources.GetObject("frm16_imgCopyZW.Image");
            frm16_imgCopyZW.InitialImage = null;
            frm16_imgCopyZW.Location = new Point(22, 389);
            frm16_imgCopyZW.Name = "frm16_imgCopyZW";
            frm16_imgCopyZW.Size = new Size(32, 32);
            frm16_imgCopyZW.SizeMode = PictureBoxSizeMode.StretchImage;
            frm16_imgCopyZW.TabIndex = 790;
            frm16_imgCopyZW.TabStop = false;
            frm16_imgCopyZW.Click += new System.EventHandler(frm16_imgCopyZW_Click);
            // 
            // frm16_imgAktualisieren
            // 
            frm16_imgAktualisieren.BackColor = Color.White;
            frm16_imgAktualisieren.BackgroundImageLayout = ImageLayout.None;
            frm16_imgAktualisieren.Image = (Image)resources.GetObject("frm16_imgAktualisieren.Image");
            frm16_imgAktualisieren.InitialImage = null;
            frm16_imgAktualisieren.Location = new Point(22, 331);
            frm16_imgAktualisieren.Name = "frm16_imgAktualisieren";
            frm16_imgAktualisieren.Size = new Size(32, 32);
            frm16_imgAktualisieren.SizeMode = PictureBoxSizeMode.StretchImage;
            frm16_imgAktualisieren.TabIndex = 789;
            frm16_imgAktualisieren.TabStop = false;
            frm16_imgAktualisieren.Click += new System.EventHandler(frm16_imgAktualisieren_Click);
            // 
            // frm16_btnHilfe
            // 
            frm16_btnHilfe.BackColor = SystemColors.ButtonFace;
            frm16_btnHilfe.Font = new Font("Segoe UI", 9F);
            frm16_btnHilfe.ForeColor = Color.FromArgb(64, 64, 64);
            frm16_btnHilfe.Location = new Point(441, 31);
            frm16_btnHilfe.Name = "frm16_btnHilfe";
            frm16_btnHilfe.Size = new Size(140, 40);
            frm16_btnHilfe.TabIndex = 105;
            frm16_btnHilfe.Text = "Hilfe...";
            frm16_btnHilfe.UseVisualStyleBackColor = false;
            frm16_btnHilfe.Click += new System.EventHandler(frm16_btnHilfe_Click);
            // 
            // frm16_btnBeenden
            // 
            frm16_btnBeenden.BackColor = SystemColors.ButtonFace;
            frm16_btnBeenden.DialogResult = DialogResult.Cancel;
            frm16_btnBeenden.Font = new Font("Segoe UI", 9F);
            frm16_btnBeenden.ForeColor = Color.FromArgb(64, 64, 64);
            frm16_btnBeenden.Location = new Point(594, 31);
            frm16_btnBeenden.Name = "frm16_btnBeenden";
            frm16_btnBeenden.Size = new Size(140, 40);
            frm16_btnBeenden.TabIndex = 110;
            frm16_btnBeenden.Text = "&Beenden";
            frm16_btnBeenden.UseVisualStyleBackColor = false;
            frm16_btnBeenden.Click += new System.EventHandler(frm16_btnBeenden_Click);
            // 
            // frm16_lblAktuell
            // 
            frm16_lblAktuell.BackColor = Color.White;
            frm16_lblAktuell.Font = new Font("Segoe UI", 9F);
            frm16_lblAktuell.ForeColor = Color.Gray;
            frm16_lblAktuell.Location = new Point(744, 335);
            frm16_lblAktuell.Name = "frm16_lblAktuell";
            frm16_lblAktuell.Size = new Size(390, 24);
            frm16_lblAktuell.TabIndex = 795;
            frm16_lblAktuell.Text = "Letzte Aktualisierung: ";
            frm16_lblAktuell.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frm16_grdBestandsliste
            // 
            frm16_grdBestandsliste.AllowUserToAddRows = false;
            frm16_grdBestandsliste.AllowUserToDeleteRows = false;
            frm16_grdBestandsliste.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Padding = new Padding(4, 0, 4, 0);
            dataGridViewCellStyle1.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            frm16_grdBestandsliste.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            frm16_grdBestandsliste.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            frm16_grdBestandsliste.BackgroundColor = Color.White;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle2.Padding = new Padding(4, 0, 4, 0);
            dataGridViewCellStyle2.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            frm16_grdBestandsliste.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            frm16_grdBestandsliste.ColumnHeadersHeight = 60;
            frm16_grdBestandsliste.Columns.AddRange(new DataGridViewColumn[] { frm16_grdBestand_colZuodnung, frm16_grdBestand_colAnzahl, frm16_grdBestand_colName, frm16_grdBestand_colSymbol, frm16_grdBestand_colModell, frm16_grdBestand_colRaum, frm16_grdBestand_colDeviceID, frm16_grdBestand_colIconIdentifier });
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.Padding = new Padding(4, 0, 4, 0);
            dataGridViewCellStyle3.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            frm16_grdBestandsliste.DefaultCellStyle = dataGridViewCellStyle3;
            frm16_grdBestandsliste.EditMode = DataGridViewEditMode.EditProgrammatically;
            frm16_grdBestandsliste.GridColor = Color.WhiteSmoke;
            frm16_grdBestandsliste.Location = new Point(80, 391);
            frm16_grdBestandsliste.MultiSelect = false;
            frm16_grdBestandsliste.Name = "frm16_grdBestandsliste";
            frm16_grdBestandsliste.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.White;
            dataGridViewCellStyle4.Font = new Font("Segoe UI", 9F);
            dataGridViewCellStyle4.Padding = new Padding(4, 0, 4, 0);
            dataGridViewCellStyle4.SelectionBackColor = Color.LightYellow;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            frm16_grdBestandsliste.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            frm16_grdBestandsliste.RowHeadersVisible = false;
            frm16_grdBestandsliste.RowHeadersWidth = 62;
            frm16_grdBestandsliste.RowTemplate.DefaultCellStyle.Padding = new Padding(4, 0, 4, 0);
            frm16_grdBestandsliste.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.LightYellow;
            frm16_grdBestandsliste.RowTemplate.ReadOnly = true;
            frm16_grdBestandsliste.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            frm16_grdBestandsliste.ShowEditingIcon = false;
            frm16_grdBestandsliste.Size = new Size(1054, 272);
            frm16_grdBestandsliste.TabIndex = 200;
            frm16_grdBestandsliste.CellFormatting += new DataGridViewCellFormattingEventHandler(frm16_grdBestandsliste_CellFormatting);
            frm16_grdBestandsliste.RowPostPaint += new DataGridViewRowPostPaintEventHandler(frm16_grdBestandsliste_RowPostPaint);
            frm16_grdBestandsliste.DoubleClick += new System.EventHandler(frm16_imgIdDetail_Click);
            frm16_grdBestandsliste.MouseDoubleClick += new MouseEventHandler(frm16_imgCopyZW_Click);
            // 
            // frm16_grdBestand_colZuodnung
            // 
            dataGridViewCellStyle5.SelectionBackColor = Color.LightYellow;
            frm16_grdBestand_colZuodnung.DefaultCellStyle = dataGridViewCellStyle5;
            frm16_grdBestand_colZuodnung.HeaderText = "Zuordnung";
            frm16_grdBestand_colZuodnung.MaxInputLength = 255;
            frm16_grdBestand_colZuodnung.MinimumWidth = 40;
            frm16_grdBestand_colZuodnung.Name = "frm16_grdBestand_colZuodnung";
            frm16_grdBestand_colZuodnung.ReadOnly = true;
            frm16_grdBestand_colZuodnung.Width = 145;
            // 
            // frm16_grdBestand_colAnzahl
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.SelectionBackColor = Color.LightYellow;
            frm16_grdBestand_colAnzahl.DefaultCellStyle = dataGridViewCellStyle6;
            frm16_grdBestand_colAnzahl.HeaderText = "Anzahl / Nr.";
            frm16_grdBestand_colAnzahl.MaxInputLength = 255;
            frm16_grdBestand_colAnzahl.MinimumWidth = 8;
            frm16_grdBestand_colAnzahl.Name = "frm16_grdBestand_colAnzahl";
            frm16_grdBestand_colAnzahl.ReadOnly = true;
            frm16_grdBestand_colAnzahl.Width = 149;
            // 
            // frm16_grdBestand_colName
            // 
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.SelectionBackColor = Color.LightYellow;
            frm16_grdBestand_colName.DefaultCellStyle = dataGridViewCellStyle7;
            frm16_grdBestand_colName.HeaderText = "Name";
            frm16_grdBestand_colName.MaxInputLength = 255;
            frm16_grdBestand_colName.MinimumWidth = 8;
            frm16_grdBestand_colName.Name = "frm16_grdBestand_colName";
            frm16_grdBestand_colName.ReadOnly = true;
            frm16_grdBestand_colName.Width = 103;
            // 
            // frm16_grdBestand_colSymbol
            // 
            frm16_grdBestand_colSymbol.HeaderText = "";
            frm16_grdBestand_colSymbol.ImageLayout = DataGridViewImageCellLayout.Zoom;
            frm16_grdBestand_colSymbol.MinimumWidth = 8;
            frm16_grdBestand_colSymbol.Name = "frm16_grdBestand_colSymbol";
            frm16_grdBestand_colSymbol.ReadOnly = true;
            frm16_grdBestand_colSymbol.Width = 11;
            // 
            // frm16_grdBestand_colModell
            // 
            frm16_grdBestand_colModell.HeaderText = "Modell";
            frm16_grdBestand_colModell.MinimumWidth = 8;
            frm16_grdBestand_colModell.Name = "frm16_grdBestand_colModell";
            frm16_grdBestand_colModell.ReadOnly = true;
            frm16_grdBestand_colModell.Width = 111;
            // 
            // frm16_grdBestand_colRaum
            // 
            dataGridViewCellStyle8.SelectionBackColor = Color.LightYellow;
            frm16_grdBestand_colRaum.DefaultCellStyle = dataGridViewCellStyle8;
            frm16_grdBestand_colRaum.HeaderText = "Raum";
            frm16_grdBestand_colRaum.MaxInputLength = 255;
            frm16_grdBestand_colRaum.MinimumWidth = 8;
            frm16_grdBestand_colRaum.Name = "frm16_grdBestand_colRaum";
            frm16_grdBestand_colRaum.ReadOnly = true;
            frm16_grdBestand_colRaum.Width = 102;
            // 
            // frm16_grdBestand_colDeviceID
            // 
            frm16_grdBestand_colDeviceID.HeaderText = "Device-ID";
            frm16_grdBestand_colDeviceID.MinimumWidth = 8;
            frm16_grdBestand_colDeviceID.Name = "frm16_grdBestand_colDeviceID";
            frm16_grdBestand_colDeviceID.ReadOnly = true;
            frm16_grdBestand_colDeviceID.Width = 133;
            // 
            // frm16_grdBestand_colIconIdentifier
            // 
            frm16_grdBestand_colIconIdentifier.HeaderText = "Icon-Identifier";
            frm16_grdBestand_colIconIdentifier.MinimumWidth = 8;
            frm16_grdBestand_colIconIdentifier.Name = "frm16_grdBestand_colIconIdentifier";
            frm16_grdBestand_colIconIdentifier.ReadOnly = true;
            frm16_grdBestand_colIconIdentifier.Width = 167;
            // 
            // frm16_stbStatusbar
            // 
            frm16_stbStatusbar.AllowMerge = false;
            frm16_stbStatusbar.BackColor = Color.OldLace;
            frm16_stbStatusbar.ImageScalingSize = new Size(24, 24);
            frm16_stbStatusbar.Items.AddRange(new ToolStripItem[] { frm16_stbInfo });
            frm16_stbStatusbar.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            frm16_stbStatusbar.Location = new Point(0, 704);
            frm16_stbStatusbar.MinimumSize = new Size(0, 40);
            frm16_stbStatusbar.Name = "frm16_stbStatusbar";
            frm16_stbStatusbar.Size = new Size(1178, 40);
            frm16_stbStatusbar.SizingGrip = false;
            frm16_stbStatusbar.Stretch = false;
            frm16_stbStatusbar.TabIndex = 798;
            // 
            // frm16_stbInfo
            // 
            frm16_stbInfo.BackColor = Color.OldLace;
            frm16_stbInfo.ForeColor = Color.SaddleBrown;
            frm16_stbInfo.Name = "frm16_stbInfo";
            frm16_stbInfo.Padding = new Padding(25, 0, 0, 0);
            frm16_stbInfo.Size = new Size(141, 33);
            frm16_stbInfo.Text = "  Information";
            frm16_stbInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm16_imgExportTXT
            // 
            frm16_imgExportTXT.BackColor = Color.White;
            frm16_imgExportTXT.BackgroundImageLayout = ImageLayout.None;
            frm16_imgExportTXT.Image = (Image)resources.GetObject("frm16_imgExportTXT.Image");
            frm16_imgExportTXT.InitialImage = null;
            frm16_imgExportTXT.Location = new Point(22, 545);
            frm16_imgExportTXT.Name = "frm16_imgExportTXT";
            frm16_imgExportTXT.Size = new Size(32, 32);
            frm16_imgExportTXT.SizeMode = PictureBoxSizeMode.StretchImage;
            frm16_imgExportTXT.TabIndex = 800;
            frm16_imgExportTXT.TabStop = false;
            frm16_imgExportTXT.Click += new System.EventHandler(frm16_imgExportTXT_Click);
            // 
            // frm16_imgExportTab
            // 
            frm16_imgExportTab.BackColor = Color.White;
            frm16_imgExportTab.BackgroundImageLayout = ImageLayout.None;
            frm16_imgExportTab.Image = (Image)resources.GetObject("frm16_imgExportTab.Image");
            frm16_imgExportTab.InitialImage = null;
            frm16_imgExportTab.Location = new Point(22, 500);
            frm16_imgExportTab.Name = "frm16_imgExportTab";
            frm16_imgExportTab.Size = new Size(32, 32);
            frm16_imgExportTab.SizeMode = PictureBoxSizeMode.StretchImage;
            frm16_imgExportTab.TabIndex = 799;
            frm16_imgExportTab.TabStop = false;
            frm16_imgExportTab.Click += new System.EventHandler(frm16_imgExportTab_Click);
            // 
            // frm16_chkZuordnungEinzeln
            // 
            frm16_chkZuordnungEinzeln.BackColor = Color.White;
            frm16_chkZuordnungEinzeln.Checked = true;
            frm16_chkZuordnungEinzeln.CheckState = CheckState.Checked;
            frm16_chkZuordnungEinzeln.Location = new Point(761, 105);
            frm16_chkZuordnungEinzeln.MinimumSize = new Size(0, 35);
            frm16_chkZuordnungEinzeln.Name = "frm16_chkZuordnungEinzeln";
            frm16_chkZuordnungEinzeln.Size = new Size(405, 35);
            frm16_chkZuordnungEinzeln.TabIndex = 125;
            frm16_chkZuordnungEinzeln.Text = "Je &Zuordnung Einträge einzeln mit auflisten";
            frm16_chkZuordnungEinzeln.UseVisualStyleBackColor = false;
            frm16_chkZuordnungEinzeln.Click += new System.EventHandler(frm16_imgAktualisieren_Click);
            // 
            // frm16_lblOptionen
            // 
            frm16_lblOptionen.BackColor = Color.White;
            frm16_lblOptionen.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm16_lblOptionen.ForeColor = Color.Black;
            frm16_lblOptionen.Location = new Point(605, 105);
            frm16_lblOptionen.Name = "frm16_lblOptionen";
            frm16_lblOptionen.Size = new Size(131, 35);
            frm16_lblOptionen.TabIndex = 850;
            frm16_lblOptionen.Text = "Optionen:";
            frm16_lblOptionen.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frm16_imList
            // 
            frm16_imList.ColorDepth = ColorDepth.Depth32Bit;
            frm16_imList.ImageStream = (ImageListStreamer)resources.GetObject("frm16_imList.ImageStream");
            frm16_imList.TransparentColor = Color.Transparent;
            frm16_imList.Images.SetKeyName(0, "active-directory.png");
            frm16_imList.Images.SetKeyName(1, "general-warning-sign.png");
            frm16_imList.Images.SetKeyName(2, "Icon_Ausrufezeichen.png");
            frm16_imList.Images.SetKeyName(3, "bsh_controller.png");
            // 
            // frm16_lblInfo
            // 
            frm16_lblInfo.BackColor = Color.White;
            frm16_lblInfo.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            frm16_lblInfo.ForeColor = Color.Black;
            frm16_lblInfo.Location = new Point(80, 326);
            frm16_lblInfo.Name = "frm16_lblInfo";
            frm16_lblInfo.Size = new Size(134, 42);
            frm16_lblInfo.TabIndex = 797;
            frm16_lblInfo.Text = "Zuordnung: ";
            frm16_lblInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm16_imgZuordnungAutomation
            // 
            frm16_imgZuordnungAutomation.BackColor = Color.Transparent;
            frm16_imgZuordnungAutomation.BackgroundImageLayout = ImageLayout.None;
            frm16_imgZuordnungAutomation.Image = (Image)resources.GetObject("frm16_imgZuordnungAutomation.Image");
            frm16_imgZuordnungAutomation.InitialImage = null;
            frm16_imgZuordnungAutomation.Location = new Point(278, 326);
            frm16_imgZuordnungAutomation.Name = "frm16_imgZuordnungAutomation";
            frm16_imgZuordnungAutomation.Size = new Size(42, 42);
            frm16_imgZuordnungAutomation.SizeMode = PictureBoxSizeMode.StretchImage;
            frm16_imgZuordnungAutomation.TabIndex = 857;
            frm16_imgZuordnungAutomation.TabStop = false;
            frm16_imgZuordnungAutomation.Click += new System.EventHandler(frm16_imgZuordnungAutomation_Click);
            // 
            // frm16_imgZuordnungSzenario
            // 
            frm16_imgZuordnungSzenario.BackColor = Color.Transparent;
            frm16_imgZuordnungSzenario.BackgroundImageLayout = ImageLayout.None;
            frm16_imgZuordnungSzenario.Image = (Image)resources.GetObject("frm16_imgZuordnungSzenario.Image");
            frm16_imgZuordnungSzenario.InitialImage = null;
            frm16_imgZuordnungSzenario.Location = new Point(454, 326);
            frm16_imgZuordnungSzenario.Name = "frm16_imgZuordnungSzenario";
            frm16_imgZuordnungSzenario.Size = new Size(42, 42);
            frm16_imgZuordnungSzenario.SizeMode = PictureBoxSizeMode.StretchImage;
            frm16_imgZuordnungSzenario.TabIndex = 856;
            frm16_imgZuordnungSzenario.TabStop = false;
            frm16_imgZuordnungSzenario.Click += new System.EventHandler(frm16_imgZuordnungSzenario_Click);
            // 
            // frm16_imgZuordnungRaum
            // 
            frm16_imgZuordnungRaum.BackColor = Color.Transparent;
            frm16_imgZuordnungRaum.BackgroundImageLayout = ImageLayout.None;
            frm16_imgZuordnungRaum.Image = (Image)resources.GetObject("frm16_imgZuordnungRaum.Image");
            frm16_imgZuordnungRaum.InitialImage = null;
            frm16_imgZuordnungRaum.Location = new Point(397, 326);
            frm16_imgZuordnungRaum.Name = "frm16_imgZuordnungRaum";
            frm16_imgZuordnungRaum.Size = new Size(42, 42);
            frm16_imgZuordnungRaum.SizeMode = PictureBoxSizeMode.StretchImage;
            frm16_imgZuordnungRaum.TabIndex = 855;
            frm16_imgZuordnungRaum.TabStop = false;
            frm16_imgZuordnungRaum.Click += new System.EventHandler(frm16_imgZuordnungRaum_Click);
            // 
            // frm16_imgZuordnungGeraet
            // 
            frm16_imgZuordnungGeraet.BackColor = Color.Transparent;
            frm16_imgZuordnungGeraet.BackgroundImageLayout = ImageLayout.None;
            frm16_imgZuordnungGeraet.Image = (Image)resources.GetObject("frm16_imgZuordnungGeraet.Image");
            frm16_imgZuordnungGeraet.InitialImage = null;
            frm16_imgZuordnungGeraet.Location = new Point(337, 326);
            frm16_imgZuordnungGeraet.Name = "frm16_imgZuordnungGeraet";
            frm16_imgZuordnungGeraet.Size = new Size(42, 42);
            frm16_imgZuordnungGeraet.SizeMode = PictureBoxSizeMode.StretchImage;
            frm16_imgZuordnungGeraet.TabIndex = 854;
            frm16_imgZuordnungGeraet.TabStop = false;
            frm16_imgZuordnungGeraet.Click += new System.EventHandler(frm16_imgZuordnungGeraet_Click);
            // 
            // frm16_imgZuordnungZustand
            // 
            frm16_imgZuordnungZustand.BackColor = Color.Transparent;
            frm16_imgZuordnungZustand.BackgroundImageLayout = ImageLayout.None;
            frm16_imgZuordnungZustand.Image = (Image)resources.GetObject("frm16_imgZuordnungZustand.Image");
            frm16_imgZuordnungZustand.InitialImage = null;
            frm16_imgZuordnungZustand.Location = new Point(513, 326);
            frm16_imgZuordnungZustand.Name = "frm16_imgZuordnungZustand";
            frm16_imgZuordnungZustand.Size = new Size(42, 42);
            frm16_imgZuordnungZustand.SizeMode = PictureBoxSizeMode.StretchImage;
            frm16_imgZuordnungZustand.TabIndex = 853;
            frm16_imgZuordnungZustand.TabStop = false;
            frm16_imgZuordnungZustand.Click += new System.EventHandler(frm16_imgZuordnungZustand_Click);
            // 
            // frm16_imgZuordnungController
            // 
            frm16_imgZuordnungController.BackColor = Color.Transparent;
            frm16_imgZuordnungController.BackgroundImageLayout = ImageLayout.None;
            frm16_imgZuordnungController.Image = (Image)resources.GetObject("frm16_imgZuordnungController.Image");
            frm16_imgZuordnungController.InitialImage = null;
            frm16_imgZuordnungController.Location = new Point(220, 326);
            frm16_imgZuordnungController.Name = "frm16_imgZuordnungController";
            frm16_imgZuordnungController.Size = new Size(42, 42);
            frm16_imgZuordnungController.SizeMode = PictureBoxSizeMode.StretchImage;
            frm16_imgZuordnungController.TabIndex = 852;
            frm16_imgZuordnungController.TabStop = false;
            frm16_imgZuordnungController.Click += new System.EventHandler(frm16_imgZuordnungController_Click);
            // 
            // frm16_lblAuswahl
            // 
            frm16_lblAuswahl.BackColor = Color.White;
            frm16_lblAuswahl.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm16_lblAuswahl.ForeColor = Color.Black;
            frm16_lblAuswahl.Location = new Point(83, 105);
            frm16_lblAuswahl.Name = "frm16_lblAuswahl";
            frm16_lblAuswahl.Size = new Size(131, 35);
            frm16_lblAuswahl.TabIndex = 858;
            frm16_lblAuswahl.Text = "Auswahl:";
            frm16_lblAuswahl.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm16_imgFilterKeiner
            // 
            frm16_imgFilterKeiner.BackColor = Color.Transparent;
            frm16_imgFilterKeiner.BackgroundImageLayout = ImageLayout.None;
            frm16_imgFilterKeiner.Image = (Image)resources.GetObject("frm16_imgFilterKeiner.Image");
            frm16_imgFilterKeiner.InitialImage = null;
            frm16_imgFilterKeiner.Location = new Point(22, 153);
            frm16_imgFilterKeiner.Name = "frm16_imgFilterKeiner";
            frm16_imgFilterKeiner.Size = new Size(32, 32);
            frm16_imgFilterKeiner.SizeMode = PictureBoxSizeMode.StretchImage;
            frm16_imgFilterKeiner.TabIndex = 860;
            frm16_imgFilterKeiner.TabStop = false;
            frm16_imgFilterKeiner.Click += new System.EventHandler(frm16_imgFilterKeiner_Click);
            // 
            // frm16_imgFilterAlle
            // 
            frm16_imgFilterAlle.BackColor = Color.Transparent;
            frm16_imgFilterAlle.BackgroundImageLayout = ImageLayout.None;
            frm16_imgFilterAlle.Image = (Image)resources.GetObject("frm16_imgFilterAlle.Image");
            frm16_imgFilterAlle.InitialImage = null;
            frm16_imgFilterAlle.Location = new Point(22, 108);
            frm16_imgFilterAlle.Name = "frm16_imgFilterAlle";
            frm16_imgFilterAlle.Size = new Size(32, 32);
            frm16_imgFilterAlle.SizeMode = PictureBoxSizeMode.StretchImage;
            frm16_imgFilterAlle.TabIndex = 859;
            frm16_imgFilterAlle.TabStop = false;
            frm16_imgFilterAlle.Click += new System.EventHandler(frm16_imgFilterAlle_Click);
            // 
            // frm16_lbcAuswahl
            // 
            frm16_lbcAuswahl.CheckOnClick = true;
            frm16_lbcAuswahl.FormattingEnabled = true;
            frm16_lbcAuswahl.IntegralHeight = false;
            frm16_lbcAuswahl.Items.AddRange(new object[] { "Controller", "Automationen", "Geräte", "Räume", "Szenarien", "Zustände" });
            frm16_lbcAuswahl.Location = new Point(220, 108);
            frm16_lbcAuswahl.Name = "frm16_lbcAuswahl";
            frm16_lbcAuswahl.Size = new Size(361, 172);
            frm16_lbcAuswahl.TabIndex = 120;
            frm16_lbcAuswahl.SelectedIndexChanged += new System.EventHandler(frm16_imgAktualisieren_Click);
            // 
            // Form16_Bestandsuebersicht
            // 
            AutoScaleDimensions = new SizeF(10F, 25F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1178, 744);
            Controls.Add(frm16_lbcAuswahl);
            Controls.Add(frm16_imgFilterKeiner);
            Controls.Add(frm16_imgFilterAlle);
            Controls.Add(frm16_lblAuswahl);
            Controls.Add(frm16_imgZuordnungAutomation);
            Controls.Add(frm16_imgZuordnungSzenario);
            Controls.Add(frm16_imgZuordnungRaum);
            Controls.Add(frm16_imgZuordnungGeraet);
            Controls.Add(frm16_imgZuordnungZustand);
            Controls.Add(frm16_imgZuordnungController);
            Controls.Add(frm16_chkZuordnungEinzeln);
            Controls.Add(frm16_lblOptionen);
            Controls.Add(frm16_imgExportTXT);
            Controls.Add(frm16_imgExportTab);
            Controls.Add(frm16_stbStatusbar);
            Controls.Add(frm16_lblInfo);
            Controls.Add(frm16_lblAktuell);
            Controls.Add(frm16_grdBestandsliste);
            Controls.Add(frm16_btnKomponenten);
            Controls.Add(frm16_imgIdDetail);
            Controls.Add(frm16_imgCopyZW);
            Controls.Add(frm16_imgAktualisieren);
            Controls.Add(frm16_btnHilfe);
            Controls.Add(frm16_btnBeenden);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimizeBox = false;
            MinimumSize = new Size(1200, 800);
            Name = "Form16_Bestandsuebersicht";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Bestandsübersicht";
            FormClosing += new FormClosingEventHandler(Form16_Bestandsuebersicht_FormClosing);
            Load += new System.EventHandler(Form16_Bestandsuebersicht_Load);
            ResizeEnd += new System.EventHandler(Form16_Bestandsuebersicht_ResizeEnd);
            SizeChanged += new System.EventHandler(Form16_Bestandsuebersicht_ResizeEnd);
            ((ISupportInitialize)frm16_imgIdDetail).EndInit();
            ((ISupportInitialize)frm16_imgCopyZW).EndInit();
            ((ISupportInitialize)frm16_imgAktualisieren).EndInit();
            ((ISupportInitialize)frm16_grdBestandsliste).EndInit();
            frm16_stbStatusbar.ResumeLayout(false);
            frm16_stbStatusbar.PerformLayout();
            ((ISupportInitialize)frm16_imgExportTXT).EndInit();
            ((ISupportInitialize)frm16_imgExportTab).EndInit();
            ((ISupportInitialize)frm16_imgZuordnungAutomation).EndInit();
            ((ISupportInitialize)frm16_imgZuordnungSzenario).EndInit();
            ((ISupportInitialize)frm16_imgZuordnungRaum).EndInit();
            ((ISupportInitialize)frm16_imgZuordnungGeraet).EndInit();
            ((ISupportInitialize)frm16_imgZuordnungZustand).EndInit();
            ((ISupportInitialize)frm16_imgZuordnungController).EndInit();
            ((ISupportInitialize)frm16_imgFilterKeiner).EndInit();
            ((ISupportInitialize)frm16_imgFilterAlle).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
