/*
 * Builds and manages the plans window. The constructor restores window geometry and drawing
 * options from the program's main ini file, fills the floor filter combos and a room-to-floor
 * dictionary from the plans ini file, and selects the starting tab. Load then refreshes the floor
 * and room lists and lays out the controls through the same sizing routine that runs after each
 * user resize. One toggle button switches the floor or room plan editor on and off, depending on
 * the active tab, and reshapes both tab pages to match. On closing, the window geometry (when the
 * main ini allows it) and the current font, colour, frame and grid options are written back to the
 * main ini. The shared iniFile field is pointed at one ini file or the other, so each read must
 * come after the assignment that selects its file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Smart_Home_Center
{
    public partial class Form18_Plaene : Form
    {

        /// <summary>
        /// Red dashed pen, 2 pixels wide, created once with the form and reused for drawing
        /// rectangles on the floor plan.
        /// </summary>
        Pen penEtageRect = new Pen(Color.Red, 2) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash };
        /// <summary>
        /// Grid size for the room plan. The 20 here is only the start value: the constructor
        /// overwrites it from RaumGitterSize and resets it to 20 if it falls outside the grid-size
        /// trackbar's range.
        /// </summary>
        int iRGitter = 20;

        /// <summary>
        /// Positions keyed by string, kept for the whole lifetime of the form.
        /// </summary>
        Dictionary<string, EtagenPosition> dictEtagenPositionen = new Dictionary<string, EtagenPosition>();

        /// <summary>
        /// iTab picks the tab that is shown first and is clamped to a valid tab index near the end.
        /// strFunktion is stored unchanged, and form1 is kept as the owning main form.
        /// </summary>
        public Form18_Plaene(int iTab, string strFunktion, Form1_Main form1)
        {
            // Stored before InitializeComponent, so the value is already set if a designer-wired
            // handler reads it while the controls are being created.
            strParaFunktion = strFunktion;
            int iStartX, iStartY, iWidth, iHeight;
            string strIni;

            // Path of the program's main ini file. The path is kept in strIniFile1 because iniFile
            // is later pointed at the plans file and must be switched back here for the options.
            string strIniFile1 = Global.PfadKonfig + Global.ProgName + ".ini";
            iniFile = new IniFile(strIniFile1);

            // Every control used below exists only after this call, so all control access has to
            // follow it.
            InitializeComponent();
            mainForm = form1;

            // Debug ----------------------------------------------------------------------

            frm18_lblEtage_Etagenplan.Visible = Global.ProgDebug;
            frm18_lblRaum_Raumplan.Visible = Global.ProgDebug;

            // The two preview refresh images are only shown in debug mode. The previews are also
            // redrawn through the change handlers wired further down.
            frm18_imgOptionen_AktuellVorschauE.Visible = Global.ProgDebug;
            frm18_imgOptionen_AktuellVorschauR.Visible = Global.ProgDebug;

            // Position und Größe des Dialog holen
            iStartX = Int32.Parse(iniFile.Read("PLAENE", "StartX", "10").Trim());
            // Int32.Parse throws on text that is not a number, and the constructor does not catch
            // it, so a malformed geometry value stops the form from opening.
            iStartY = Int32.Parse(iniFile.Read("PLAENE", "StartY", "10").Trim());
            iWidth = Int32.Parse(iniFile.Read("PLAENE", "Breite", "1300").Trim());
            iHeight = Int32.Parse(iniFile.Read("PLAENE", "Hoehe", "1000").Trim());

            if (iStartX < 1) { iStartX = 1; }
            if (iStartY < 1) { iStartY = 1; }
            // Enforces a minimum window size of 1300 x 1000 and a position of at least 1,1. For
            // example, a stored width of 800 opens the window at 1300 wide.
            if (iWidth < 1300) { iWidth = 1300; }
            if (iHeight < 1000) { iHeight = 1000; }

            this.Left = iStartX;
            this.Top = iStartY;
            this.Width = iWidth;
            this.Height = iHeight;

            // Räume + Etagen aus Palnfile holen
            frm18_cbEtage_FilterEtagen.Items.Clear();
            // "[alle]" sits at index 0 of the floor and room filters, so selecting index 0 below
            // means no floor filter. The combined floor-room filter gets no such entry, so its
            // index 0 is the first real floor.
            frm18_cbEtage_FilterEtagen.Items.Add("[alle]");
            frm18_cbRaum_FilterEtagen.Items.Clear();
            frm18_cbRaum_FilterEtagen.Items.Add("[alle]");

            frm18_cbEtageRaum_FilterEtagen.Items.Clear();

            strIni = Path.Combine(Global.ProgPfad, "Konfiguration\\BOSCH_Smart_Home_Pläne.ini");
            // From here on iniFile reads the plans file. The options section below has to switch
            // it back to the main ini.
            iniFile = new IniFile(strIni);

            int iAnzahlEtagen = Int32.Parse(iniFile.Read("ETAGEN", "Anzahl", "0").Trim());
            // Reads the keys Etage1 to EtageN, with N taken from Anzahl. Empty entries are
            // skipped, so gaps in the numbering are allowed. With Anzahl 0 the loop never runs.
            for (int i = 1; i < iAnzahlEtagen + 1; i++)
            {
                String strZeile = iniFile.Read("ETAGEN", $"Etage{i}", "");
                if (strZeile.Length != 0)
                {
                    frm18_cbEtage_FilterEtagen.Items.Add(strZeile);
                    frm18_cbRaum_FilterEtagen.Items.Add(strZeile);
                    frm18_cbEtageRaum_FilterEtagen.Items.Add(strZeile);
                }
            }
            // Setting SelectedIndex raises SelectedIndexChanged. The handler is detached first so
            // the list refresh does not run during construction, then reattached for later user
            // changes. Removing a handler that was not yet attached does nothing.
            frm18_cbEtage_FilterEtagen.SelectedIndexChanged -= new EventHandler(frm18_imgEtage_Aktualisieren_Click);
            frm18_cbEtage_FilterEtagen.SelectedIndex = 0;
            frm18_cbEtage_FilterEtagen.SelectedIndexChanged += new EventHandler(frm18_imgEtage_Aktualisieren_Click);
            frm18_lblEtage_EtageAktuell.Text = "";
            frm18_lblEtage_EtageAktuell.Tag = "";
            frm18_lblEtage_RaumAktuell.Text = "";
            frm18_lblEtage_RaumAktuell.Tag = "";
            frm18_lblEtage_EditorRaumAktuell.Text = "";
            frm18_lblEtage_EditorRaumAktuell.Tag = "";
            // Editor panel is aligned with the left edge of the plan picture it replaces when the
            // editor is switched on.
            frm18_panEtage_Editor.Left = frm18_picEtage_Plan.Left;

            // dictRaumPlaene maps a room name to its floor and is rebuilt here from the plans
            // file.
            dictRaumPlaene.Clear();

            strIni = Path.Combine(Global.ProgPfad, "Konfiguration\\BOSCH_Smart_Home_Pläne.ini");
            iniFile = new IniFile(strIni);

            int iAnzahlRaeume = Int32.Parse(iniFile.Read("RAEUME", "Anzahl", "0").Trim());
            for (int i = 1; i < iAnzahlRaeume + 1; i++)
            {
                String strZeile = iniFile.Read("RAEUME", $"Raum{i}", "");
                if (strZeile.Length != 0)
                {

                    // Each room line is split at ';': field 0 is the floor and field 1 is the room
                    // name, which becomes the key. For example, "EG;Küche" adds the key "Küche"
                    // with EtageInfo("EG"). Lines with fewer than two fields are ignored.
                    string[] myStringArray = strZeile.Split(";");
                    if (myStringArray.Length >= 2)
                    {
                        // Dictionary.Add throws ArgumentException when the same room name appears
                        // twice, and nothing here catches it.
                        dictRaumPlaene.Add(myStringArray[1], new EtageInfo(myStringArray[0]));
                    }

                }
            }

            frm18_lblRaum_RaumAktuell.Text = "";
            frm18_lblRaum_RaumAktuell.Tag = "";
            frm18_lblRaum_EditorGeraetAktuell.Text = "";
            frm18_lblRaum_EditorGeraetAktuell.Tag = "";
            frm18_imgRaum_GeraetIcon.Tag = "";
            // The device grid takes the room grid's place. The editor toggle shows one of the two
            // grids and hides the other.
            frm18_grdRaum_Geraete.Top = frm18_grdRaum_Raeume.Top;
            frm18_panRaum_Editor.Left = frm18_picRaum_Plan.Left;

            frm18_cbRaum_FilterEtagen.SelectedIndexChanged -= new EventHandler(frm18_imgRaum_Aktualisieren_Click);
            frm18_cbRaum_FilterEtagen.SelectedIndex = 0;
            frm18_cbRaum_FilterEtagen.SelectedIndexChanged += new EventHandler(frm18_imgRaum_Aktualisieren_Click);

            frm18_lblEtageRaum_EtageAktuell.Text = "";
            frm18_lblEtageRaum_EtageAktuell.Tag = "";

            frm18_cbEtageRaum_FilterEtagen.SelectedIndexChanged -= new EventHandler(frm18_imgEtageRaum_AktualisierenPlan_Click);
            // This combo has no "[alle]" entry, so index 0 only exists when at least one floor
            // line was read. With no floors, this assignment throws ArgumentOutOfRangeException.
            frm18_cbEtageRaum_FilterEtagen.SelectedIndex = 0;
            frm18_cbEtageRaum_FilterEtagen.SelectedIndexChanged += new EventHandler(frm18_imgEtageRaum_AktualisierenPlan_Click);

            // Optionen -------------------------------------------------------------------
            iniFile = new IniFile(strIniFile1);

            // Back on the main ini for the floor drawing options. float.Parse and bool.Parse throw
            // on malformed text.
            fEFntSize = float.Parse(iniFile.Read("PLAENE", "EtageFontSize", "14").Trim());
            strEFntName = iniFile.Read("PLAENE", "EtageFontName", "Segoe UI");
            strEFntColor = iniFile.Read("PLAENE", "EtageFontColor", "Purple");
            strEFntBack = iniFile.Read("PLAENE", "EtageFontBack", "Transparent");

            strERahmenColor = iniFile.Read("PLAENE", "EtageRahmenColor", "Purple");

            iERahmenBreite = Int32.Parse(iniFile.Read("PLAENE", "EtageRahmenBreite", "5").Trim());
            bolERaumName = bool.Parse(iniFile.Read("PLAENE", "EtageRaumName", "True").Trim());

            // Fills the colour combos before the stored colour names are selected in them below.
            ComboboxColorValues(frm18_cbOptionen_EtageFontColor, true);
            ComboboxColorValues(frm18_cbOptionen_EtageFontBack, true);
            ComboboxColorValues(frm18_cbOptionen_EtageRahmenColor, true);

            // Each option control's preview handler is detached while the stored values are loaded
            // into the controls, and reattached afterwards, so the preview is not redrawn once per
            // assignment.
            frm18_cbOptionen_EtageFontName.SelectedIndexChanged -= new EventHandler(frm18_imgOptionen_AktuellVorschauE_Click);
            frm18_cbOptionen_EtageFontSize.SelectedIndexChanged -= new EventHandler(frm18_imgOptionen_AktuellVorschauE_Click);
            frm18_cbOptionen_EtageFontColor.SelectedIndexChanged -= new EventHandler(frm18_imgOptionen_AktuellVorschauE_Click);
            frm18_cbOptionen_EtageFontBack.SelectedIndexChanged -= new EventHandler(frm18_imgOptionen_AktuellVorschauE_Click);
            frm18_cbOptionen_EtageRahmenColor.SelectedIndexChanged -= new EventHandler(frm18_imgOptionen_AktuellVorschauE_Click);
            frm18_trbOptionen_EtageRahmenBreite.ValueChanged -= new EventHandler(frm18_trbOptionen_EtageRahmenBreite_ValueChanged);
            frm18_chkOptionen_EtageRaumName.CheckedChanged -= new EventHandler(frm18_imgOptionen_AktuellVorschauE_Click);

            int iIndex = frm18_cbOptionen_EtageFontName.Items.IndexOf(strEFntName);
            // Font name and size are found by matching text in the combo items. A value that is
            // not listed falls back to index 1, the second item, not the first.
            if (iIndex == -1) { iIndex = 1; }
            frm18_cbOptionen_EtageFontName.SelectedIndex = iIndex;

            // The size is turned back into text with the current culture before it is matched
            // against the combo items, so only values written the same way match.
            iIndex = frm18_cbOptionen_EtageFontSize.Items.IndexOf(fEFntSize.ToString());
            if (iIndex == -1) { iIndex = 1; }
            frm18_cbOptionen_EtageFontSize.SelectedIndex = iIndex;

            frm18_cbOptionen_EtageFontColor.SelectedItem = strEFntColor;
            frm18_cbOptionen_EtageFontBack.SelectedItem = strEFntBack;

            frm18_cbOptionen_EtageRahmenColor.SelectedItem = strERahmenColor;

            // TrackBar.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, so an
            // out-of-range stored frame width is replaced by 3 before it is assigned.
            if (iERahmenBreite < frm18_trbOptionen_EtageRahmenBreite.Minimum
                || iERahmenBreite > frm18_trbOptionen_EtageRahmenBreite.Maximum)
            {
                iERahmenBreite = 3;
            }
            frm18_trbOptionen_EtageRahmenBreite.Value = iERahmenBreite;
            frm18_chkOptionen_EtageRaumName.Checked = bolERaumName;

            frm18_cbOptionen_EtageFontName.SelectedIndexChanged += new EventHandler(frm18_imgOptionen_AktuellVorschauE_Click);
            frm18_cbOptionen_EtageFontSize.SelectedIndexChanged += new EventHandler(frm18_imgOptionen_AktuellVorschauE_Click);
            frm18_cbOptionen_EtageFontColor.SelectedIndexChanged += new EventHandler(frm18_imgOptionen_AktuellVorschauE_Click);
            frm18_cbOptionen_EtageFontBack.SelectedIndexChanged += new EventHandler(frm18_imgOptionen_AktuellVorschauE_Click);
            frm18_cbOptionen_EtageRahmenColor.SelectedIndexChanged += new EventHandler(frm18_imgOptionen_AktuellVorschauE_Click);
            frm18_trbOptionen_EtageRahmenBreite.ValueChanged += new EventHandler(frm18_trbOptionen_EtageRahmenBreite_ValueChanged);
            frm18_chkOptionen_EtageRaumName.CheckedChanged += new EventHandler(frm18_imgOptionen_AktuellVorschauE_Click);

            fRFntSize = float.Parse(iniFile.Read("PLAENE", "RaumFontSize", "11").Trim());
            strRFntName = iniFile.Read("PLAENE", "RaumFontName", "Segoe UI");
            // Unlike the other options, the default room font colour comes from Global.strColRaum
            // and not from a fixed colour name.
            strRFntColor = iniFile.Read("PLAENE", "RaumFontColor", Global.strColRaum);
            strRFntBack = iniFile.Read("PLAENE", "RaumFontBack", "Transparent");
            iRGitter = Int32.Parse(iniFile.Read("PLAENE", "RaumGitterSize", "20").Trim());
            // bolRWerteShow is read here, but no control is set from it in this constructor.
            bolRWerteShow = bool.Parse(iniFile.Read("PLAENE", "RaumWerteShow", "False").Trim());

            ComboboxColorValues(frm18_cbOptionen_RaumFontColor, true);
            ComboboxColorValues(frm18_cbOptionen_RaumFontBack, true);

            frm18_cbOptionen_RaumFontName.SelectedIndexChanged -= new EventHandler(frm18_imgOptionen_AktuellVorschauR_Click);
            frm18_cbOptionen_RaumFontSize.SelectedIndexChanged -= new EventHandler(frm18_imgOptionen_AktuellVorschauR_Click);
            frm18_cbOptionen_RaumFontColor.SelectedIndexChanged -= new EventHandler(frm18_imgOptionen_AktuellVorschauR_Click);
            frm18_cbOptionen_RaumFontBack.SelectedIndexChanged -= new EventHandler(frm18_imgOptionen_AktuellVorschauR_Click);
            frm18_trbOptionen_RaumGitterSize.ValueChanged -= new EventHandler(frm18_trbOptionen_RaumGitterSize_ValueChanged);
            frm18_chkOptionen_RaumWerteShow.CheckedChanged -= new EventHandler(frm18_imgOptionen_AktuellVorschauR_Click);

            iIndex = frm18_cbOptionen_RaumFontName.Items.IndexOf(strRFntName);
            if (iIndex == -1) { iIndex = 1; }
            frm18_cbOptionen_RaumFontName.SelectedIndex = iIndex;

            iIndex = frm18_cbOptionen_RaumFontSize.Items.IndexOf(fRFntSize.ToString());
            if (iIndex == -1) { iIndex = 1; }
            frm18_cbOptionen_RaumFontSize.SelectedIndex = iIndex;

            frm18_cbOptionen_RaumFontColor.SelectedItem = strRFntColor;
            frm18_cbOptionen_RaumFontBack.SelectedItem = strRFntBack;

            // Same guard as for the frame width. A grid size outside the trackbar range is reset
            // to 20 so the Value assignment cannot throw.
            if (iRGitter < frm18_trbOptionen_RaumGitterSize.Minimum
                || iRGitter > frm18_trbOptionen_RaumGitterSize.Maximum)
            {
                iRGitter = 20;
            }
            frm18_trbOptionen_RaumGitterSize.Value = iRGitter;

            frm18_cbOptionen_RaumFontName.SelectedIndexChanged += new EventHandler(frm18_imgOptionen_AktuellVorschauR_Click);
            frm18_cbOptionen_RaumFontSize.SelectedIndexChanged += new EventHandler(frm18_imgOptionen_AktuellVorschauR_Click);
            frm18_cbOptionen_RaumFontColor.SelectedIndexChanged += new EventHandler(frm18_imgOptionen_AktuellVorschauR_Click);
            frm18_cbOptionen_RaumFontBack.SelectedIndexChanged += new EventHandler(frm18_imgOptionen_AktuellVorschauR_Click);
            frm18_trbOptionen_RaumGitterSize.ValueChanged += new EventHandler(frm18_trbOptionen_RaumGitterSize_ValueChanged);
            frm18_chkOptionen_RaumWerteShow.CheckedChanged += new EventHandler(frm18_imgOptionen_AktuellVorschauR_Click);

            // ----------------------------------------------------------------------------

            ToolTip toolTip1 = new ToolTip();
            toolTip1.SetToolTip(frm18_imgEtage_PlaeneINI, "Öffnet die Konfigurationsdatei BOSCH_Smart_Home_Pläne.ini");
            toolTip1.SetToolTip(frm18_imgEtage_OrdnerPlaene, "Öffnet im Explorer den Ordner Pläne");
            toolTip1.SetToolTip(frm18_imgEtage_Aktualisieren, "Aktualisiert die Auswahl der Etagen-Räume");
            toolTip1.SetToolTip(frm18_imgEtage_ExportTab, "Liste Einträge exportieren (CSV)");
            toolTip1.SetToolTip(frm18_imgEtage_ExportTXT, "Liste Einträge exportieren (TXT)");
            toolTip1.SetToolTip(frm18_imgEtage_AktualisierenPlan, "Aktualisiert die grafische Ansicht des aktuellen Plans");
            toolTip1.SetToolTip(frm18_imgEtage_GrafikProg, "Öffnet den aktuellen Etagenplan im externen Grafikprogramm");
            toolTip1.SetToolTip(frm18_imgEtage_GrafikDetails, "Zeigt detaillierte Informationen über den Etagenplan an");
            toolTip1.SetToolTip(frm18_imgEtage_Papierkorb, "Löscht nach einer Sicherheitsabfrage alle Raumpositionen im Etagenplan");

            toolTip1.SetToolTip(frm18_imgRaum_PlaeneINI, "Öffnet die Konfigurationsdatei BOSCH_Smart_Home_Pläne.ini");
            toolTip1.SetToolTip(frm18_imgRaum_OrdnerPlaene, "Öffnet im Explorer den Ordner Pläne");
            toolTip1.SetToolTip(frm18_imgRaum_Aktualisieren, "Aktualisiert die Auswahl der Räume");
            toolTip1.SetToolTip(frm18_imgRaum_AktualisierenPlan, "Aktualisiert die grafische Ansicht des aktuellen Plans");
            toolTip1.SetToolTip(frm18_imgRaum_GrafikProg, "Öffnet den aktuellen Raumplan im externen Grafikprogramm");
            toolTip1.SetToolTip(frm18_imgRaum_GrafikDetails, "Zeigt detaillierte Informationen über den Raumplan an");
            toolTip1.SetToolTip(frm18_imgRaum_ExportTab, "Liste Einträge exportieren (CSV)");
            toolTip1.SetToolTip(frm18_imgRaum_ExportTXT, "Liste Einträge exportieren (TXT)");
            toolTip1.SetToolTip(frm18_imgRaum_Papierkorb, "Löscht nach einer Sicherheitsabfrage alle Gerätepositionen im Raumplan");

            toolTip1.SetToolTip(frm18_imgEtageRaum_PlaeneINI, "Öffnet die Konfigurationsdatei BOSCH_Smart_Home_Pläne.ini");
            toolTip1.SetToolTip(frm18_imgEtageRaum_OrdnerPlaene, "Öffnet im Explorer den Ordner Pläne");
            toolTip1.SetToolTip(frm18_imgEtageRaum_AktualisierenPlan, "Aktualisiert die grafische Ansicht des aktuellen Plans");
            toolTip1.SetToolTip(frm18_imgEtageRaum_GrafikProg, "Öffnet den aktuellen Raumplan im externen Grafikprogramm");
            toolTip1.SetToolTip(frm18_imgEtageRaum_GrafikDetails, "Zeigt detaillierte Informationen über den Gesamtplan an");

            toolTip1.SetToolTip(frm18_imgOptionen_AktuellVorschauE, "Etagen-Optionen übernehmen + Vorschau aktualisieren");
            toolTip1.SetToolTip(frm18_imgOptionen_AktuellVorschauR, "Raum-Optionen übernehmen + Vorschau aktualisieren");

            // ----------------------------------------------------------------------------
            if (iTab < 0 || iTab > frm18_tabReiter.TabCount - 1) { iTab = 0; }
            // An out-of-range iTab falls back to the first tab.
            frm18_tabReiter.SelectedIndex = iTab;
            // Called directly because setting SelectedIndex to the index that is already selected
            // raises no change event, and the tab-specific setup would then never run.
            frm18_tabReiter_SelectedIndexChanged(null, EventArgs.Empty);

        }

        /// <summary>
        /// The position is saved only when the main ini's ALLGEMEIN/KoordSave is "true", which is
        /// also the default when the key is missing. The options are written in every case. Any
        /// exception, including bool.Parse on a malformed flag, skips the remaining writes and
        /// shows an error box instead, and the form still closes.
        /// </summary>
        private void Form18_Plaene_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {

                string strIniFile1 = Global.PfadKonfig + Global.ProgName + ".ini";
                iniFile = new IniFile(strIniFile1);

                // iniFile may still point to the main ini from the constructor, but it is reopened
                // here because this handler reads and writes only that file.
                if (bool.Parse(iniFile.Read("ALLGEMEIN", "KoordSave", "true").Trim()))
                {

                    iniFile.Write("PLAENE", "StartX", this.Left.ToString());
                    iniFile.Write("PLAENE", "StartY", this.Top.ToString());
                    iniFile.Write("PLAENE", "Breite", this.Width.ToString());
                    iniFile.Write("PLAENE", "Hoehe", this.Height.ToString());

                }

                iniFile.Write("PLAENE", "EtageFontSize", fEFntSize.ToString().Trim());
                iniFile.Write("PLAENE", "EtageFontName", strEFntName);
                iniFile.Write("PLAENE", "EtageFontColor", strEFntColor);
                iniFile.Write("PLAENE", "EtageFontBack", strEFntBack);
                iniFile.Write("PLAENE", "EtageRahmenColor", strERahmenColor);
                iniFile.Write("PLAENE", "EtageRahmenBreite", iERahmenBreite.ToString().Trim());
                iniFile.Write("PLAENE", "EtageRaumName", bolERaumName.ToString().Trim());

                iniFile.Write("PLAENE", "RaumFontSize", fRFntSize.ToString().Trim());
                iniFile.Write("PLAENE", "RaumFontName", strRFntName);
                iniFile.Write("PLAENE", "RaumFontColor", Global.strColRaum);
                iniFile.Write("PLAENE", "RaumFontBack", strRFntBack);
                iniFile.Write("PLAENE", "RaumGitterSize", iRGitter.ToString().Trim());

            }
            catch (Exception ex)
            {

                MessageBox.Show("Form18::Form18_Plaene_FormClosing:\n" + ex.Message,
                                "FEHLER",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Runs once when the form is first shown. LoadEtagenPositions is called before the floor
        /// list is refreshed. The floor and room lists are then filled through their refresh
        /// handlers, which are called with a null sender.
        /// </summary>
        private void Form18_Plaene_Load(object sender, EventArgs e)
        {

            LoadEtagenPositions();
            frm18_imgEtage_Aktualisieren_Click(null, EventArgs.Empty);
            // Processes pending window messages between the two list refreshes, so the floor tab
            // can repaint before the room refresh runs.
            Application.DoEvents();

            frm18_imgRaum_Aktualisieren_Click(null, EventArgs.Empty);
            Application.DoEvents();

            // Forces both option previews to repaint with the options loaded in the constructor.
            frm18_picOptionen_VorschauEtage.Invalidate();
            frm18_picOptionen_VorschauRaum.Invalidate();

            // The layout is only sized in ResizeEnd, so it is called once here to fit the controls
            // to the window size restored from the ini.
            Form18_Plaene_ResizeEnd(null, EventArgs.Empty);

            Application.DoEvents();

        }

        /// <summary>
        /// Sizes the controls from the current window size. The tab control is the window minus
        /// fixed margins, and each page's controls are the tab size minus their own margins. For
        /// example, a window 1400 wide gives a tab width of 1399 - 110 = 1289 and a floor plan
        /// picture width of 1289 - 550 = 739.
        /// </summary>
        private void Form18_Plaene_ResizeEnd(object sender, EventArgs e)
        {

            // Skips the layout while the form is hidden.
            if (!this.Visible) return;

            int iWidth = this.Width - 1;
            int iHeight = this.Height - 1;

            frm18_chkDebugModus.Left = iWidth - 215;

            frm18_tabReiter.Width = iWidth - 110;
            frm18_tabReiter.Height = iHeight - 221;

            // From here on, iWidth and iHeight hold the tab control's size, not the window's, so
            // all later offsets are relative to the tab.
            iWidth = frm18_tabReiter.Width;
            iHeight = frm18_tabReiter.Height;

            // The floor and room pages use the same 550 and 235 margins for their grids, plans and
            // editor panels, so both pages line up at the same window size.
            frm18_grdEtage_Raeume.Height = iHeight - 235;
            frm18_picEtage_Plan.Width = iWidth - 550;
            frm18_picEtage_Plan.Height = iHeight - 235;
            frm18_lblEtage_PlanBedienung.Width = iWidth - 550;

            frm18_lblEtage_EtageAktuell.Width = iWidth - 645;
            frm18_lblEtage_RaumAktuell.Width = iWidth - 645;
            frm18_panEtage_Editor.Width = iWidth - 550;
            frm18_lblEtage_EditorRaumAktuell.Width = frm18_panEtage_Editor.Width - 220;
            frm18_lblEtage_PlanHinweis.Width = frm18_panEtage_Editor.Width - 220;

            frm18_grdRaum_Raeume.Height = iHeight - 235;
            frm18_lblRaum_EtageAktuell.Width = iWidth - 645;
            frm18_lblRaum_RaumAktuell.Width = iWidth - 645;
            frm18_lblRaum_Raumplan.Width = iWidth - 640;
            frm18_picRaum_Plan.Width = iWidth - 550;
            frm18_picRaum_Plan.Height = iHeight - 235;
            frm18_lblRaum_PlanBedienung.Width = iWidth - 550;
            frm18_grdRaum_Geraete.Height = iHeight - 235;
            frm18_panRaum_Editor.Width = iWidth - 550;
            frm18_lblRaum_EditorGeraetAktuell.Width = frm18_panRaum_Editor.Width - 220;
            frm18_lblRaum_PlanHinweis.Width = frm18_panRaum_Editor.Width - 220;

            // The combined floor-room page has no list on its left, so its plan only loses 115
            // pixels of width and 210 of height.
            frm18_picEtageRaum_Plan.Width = iWidth - 115;
            frm18_picEtageRaum_Plan.Height = iHeight - 210;
            frm18_lblEtageRaum_PlanBedienung.Width = iWidth - 115;
            frm18_lblEtageRaum_EtageAktuell.Width = iWidth - 660;

        }

        /// <summary>
        /// Closing through this button still raises FormClosing, so the geometry and options are
        /// saved.
        /// </summary>
        private void frm18_btnBeenden_Click(object sender, EventArgs e)
        {

            this.Close();

        }

        /// <summary>
        /// Looks for the manual as ProgName + "_Handbuch.pdf" directly in Global.ProgPfad. The path
        /// is joined by plain string concatenation, so ProgPfad has to end with a separator.
        /// </summary>
        private void frm18_btnHilfe_Click(object sender, EventArgs e)
        {

            string strPdfPath = Global.ProgPfad + Global.ProgName + "_Handbuch.pdf";

            if (!File.Exists(strPdfPath))
            {
                MessageBox.Show("PDF existiert nicht:\n" + strPdfPath,
                                "Sicherheitshinweis",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }

            if (Global.ProgDebug) { MessageBox.Show("Handbuch:\n" + strPdfPath); }

            // UseShellExecute = true opens the PDF with the program that Windows has registered
            // for it. Without it, Process.Start would try to run the PDF file itself as a program.
            Process.Start(new ProcessStartInfo
            {
                FileName = strPdfPath,
                UseShellExecute = true
            });
        }

        /// <summary>
        /// Toggles the editor of the active tab: tab 0 switches the floor editor and tab 1 the room
        /// editor. On any other tab no flag changes. The two blocks after the switch then apply
        /// both flags every time, so each page always matches its own editor state.
        /// </summary>
        private void frm18_btnPlanEditor_Click(object sender, EventArgs e)
        {


            switch (frm18_tabReiter.SelectedIndex)
            {
                case 0:
                    bolEditorE = !bolEditorE;
                    // Switching the floor editor in either direction clears bolEtageIsDrawing.
                    bolEtageIsDrawing = false;
                    // One button serves both tabs, so its colour and caption show the state of
                    // whichever editor was just toggled.
                    frm18_btnPlanEditor.BackColor = (bolEditorE) ? Color.MistyRose : Color.SteelBlue;
                    frm18_btnPlanEditor.ForeColor = (bolEditorE) ? Color.Maroon : Color.White;
                    frm18_btnPlanEditor.Text = (bolEditorE) ? "Etagenplan-Editor aus" : "Etagenplan-Editor ein";
                    break;
                case 1:
                    bolEditorR = !bolEditorR;
                    frm18_btnPlanEditor.BackColor = (bolEditorR) ? Color.MistyRose : Color.SteelBlue;
                    frm18_btnPlanEditor.ForeColor = (bolEditorR) ? Color.Maroon : Color.White;
                    frm18_btnPlanEditor.Text = (bolEditorR) ? "Raumplan-Editor aus" : "Raumplan-Editor ein";
                    break;
            }

            // Etage: Pages
            frm18_grdEtage_Raeume.Enabled = !bolEditorE;
            frm18_picEtage_Plan.Cursor = (bolEditorE) ? Cursors.Cross : Cursors.Default;
            frm18_picEtage_Plan.BackColor = (bolEditorE) ? Color.FromArgb(255, 253, 245, 230) : Color.FromArgb(255, 250, 250, 250);
            frm18_imgEtage_PlaeneINI.Visible = !bolEditorE;
            frm18_panEtage_Editor.Visible = bolEditorE;
            frm18_lblEtage_PlanBedienung.Visible = !bolEditorE;

            // Raum: Pages
            frm18_picRaum_Plan.Cursor = (bolEditorR) ? Cursors.Cross : Cursors.Default;
            frm18_picRaum_Plan.BackColor = (bolEditorR) ? Color.FromArgb(255, 253, 245, 230) : Color.FromArgb(255, 250, 250, 250);
            // In the room editor the room grid and the floor filter controls are hidden and the
            // device grid is shown in their place. The list label's text changes to match.
            frm18_grdRaum_Raeume.Visible = !bolEditorR;
            frm18_grdRaum_Geraete.Visible = bolEditorR;
            frm18_lblRaum_Auswahl.Text = (bolEditorR) ? "Auswahl Geräte:" : "Auswahl Räume:";
            frm18_imgRaum_PlaeneINI.Visible = !bolEditorR;
            frm18_Raum_lblAuwahlEtage.Visible = !bolEditorR;
            frm18_cbRaum_FilterEtagen.Visible = !bolEditorR;
            frm18_imgRaum_Aktualisieren.Visible = !bolEditorR;
            frm18_panRaum_Editor.Visible = bolEditorR;
            frm18_lblRaum_PlanBedienung.Visible = !bolEditorR;
            frm18_lblRaum_Anzahl.Visible = !bolEditorR;
            frm18_chkRaum_GitterAusrichten.Visible = bolEditorR;

        }

        /// <summary>
        /// Ends the room editor by running the shared toggle. This works only while the room tab is
        /// selected, because the toggle acts on the active tab. Exceptions from the toggle are
        /// shown in an error box rather than passed on.
        /// </summary>
        private void frm18_btnRaum_EditorEnde_Click(object sender, EventArgs e)
        {

            try
            {

                frm18_btnPlanEditor_Click(null, EventArgs.Empty);

            }
            catch (Exception ex)
            {

                MessageBox.Show("Form18::frm18_btnRaum_EditorEnde_Click:\n" + ex.Message,
                                                "FEHLER",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
            }

        }

    }

}
