/*
 * Shows the program's daily log files for a chosen date range and category in a read-only rich
 * text box, and lets the user copy or export what is shown. The constructor restores the window
 * position and size from the INI file. FormClosing writes them back when the ALLGEMEIN/KoordSave
 * setting is true. The Aktualisieren handler reads one file per day and keeps lines whose second
 * tab column contains the filter. It then colours the start of each line so that consecutive days
 * alternate in colour. The quick-range box sets both pickers and then calls that same handler,
 * while the copy and export actions work only on the text already in the box.
 */
using System.Diagnostics;
using System.Drawing;
using System.Text;
using static Smart_Home_Center.Global;

namespace Smart_Home_Center
{
    /// <summary>
    /// The text of frm14_rtfLogbuch is the state shared between refresh, copy and export: every
    /// action either fills it or reads from it.
    /// </summary>
    public class Form14_Logbuch : Form
    {
        private Form1_Main mainForm;
        /// <summary>
        /// Opened on the program's INI file in the constructor; FormClosing replaces it with a new
        /// instance on the same path before saving geometry.
        /// </summary>
        private IniFile iniFile;

        private System.ComponentModel.IContainer components = null;
        private Button frm14_btnHilfe;
        private Button frm14_btnBeenden;
        private StatusStrip frm14_stbStatusbar;
        private ToolStripStatusLabel frm14_stbInfo;
        private PictureBox frm14_imgExportTXT;
        private PictureBox frm14_imgExportTab;
        private PictureBox frm14_imgStandard;
        private ComboBox frm14_cbFilter;
        private Label frm14_lblOptionFilter;
        private PictureBox frm14_imgCopyZW;
        private Button frm14_btnAktualisieren;
        private RichTextBox frm14_rtfLogbuch;
        private Label frm14_lblDatumBis;
        private Button frm13_btnOrdner;
        private ComboBox frm14_cbDatumSchnell;
        private Label frm14_lblStatusInfo;
        private Label frm14_lblStatus;
        private Label frm14_lblDatumVon;
        private DateTimePicker frm14_dtpDatumVon;
        private DateTimePicker frm14_dtpDatumBis;
        private Label frm14_lblDatumSchnell;

        /// <summary>
        /// strFilter preselects the category only on an exact match with a list entry; the log box
        /// stays empty until Aktualisieren is pressed or a quick range is chosen.
        /// </summary>
        public Form14_Logbuch(int iTab, string strFilter, Form1_Main form1)
        {
            // The path is the config folder plus the program name plus ".ini", the same path
            // FormClosing writes to.
            string strLeseDatei = PfadKonfig + ProgName + ".ini";
            iniFile = new IniFile(strLeseDatei);

            // The controls must exist before the geometry, filter and date lines below can touch
            // them.
            InitializeComponent();

            mainForm = form1;

            // Programm-Fenster Start-Position / Größe
            int iLeft = int.Parse(iniFile.Read("LOGBUCH", "StartX", "10"));
            int iTop = int.Parse(iniFile.Read("LOGBUCH", "StartY", "10"));
            int iWidth = int.Parse(iniFile.Read("LOGBUCH", "Breite", "1340"));
            int iHeight = int.Parse(iniFile.Read("LOGBUCH", "Hoehe", "1060"));

            // The clamp keeps stored values usable: a stored left of 0 becomes 1, and a stored
            // width of 1000 becomes 1235, the same minimum as the form's MinimumSize.
            if (iLeft < 1) iLeft = 1;
            if (iTop < 1) iTop = 1;
            if (iWidth < 1235) iWidth = 1235;       // Minimum Breite
            if (iHeight < 800) iHeight = 800;       // Minimum Höhe

            Left = iLeft;
            Top = iTop;
            Width = iWidth;
            Height = iHeight;

            // Filter in Combobox suchen, falls nicht gefunden, ersten Eintrag aktivieren
            int index = frm14_cbFilter.Items.IndexOf(strFilter);
            // IndexOf compares whole items with case, so "Raum" matches but "raum" or "Rau" falls
            // back to index 0, the first entry of the sorted list.
            if (index == -1) index = 0;
            frm14_cbFilter.SelectedIndex = index;

            // Datum auf heute setzen
            frm14_dtpDatumVon.Value = DateTime.Now;
            // Von is set first, and its ValueChanged handler raises Bis.MinDate to that moment, so
            // Bis is then set at or after it; both keep the current time of day.
            frm14_dtpDatumBis.Value = DateTime.Now;

            // Tooltip
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(frm14_imgStandard, "Setzt alle Angaben auf Standardwerte zurück");
            toolTip.SetToolTip(frm14_imgCopyZW, "Kopiert den Inhalt der Textanzeige in die Zwischenablage");
            toolTip.SetToolTip(frm14_imgExportTab, "Logbucheinträge exportieren (CSV)");
            toolTip.SetToolTip(frm14_imgExportTXT, "Logbucheinträge exportieren (TXT)");


        }


        // #############################################################################################################
        // Form Events
        // #############################################################################################################

        /// <summary>
        /// Fenster wird geschlossen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form14_Logbuch_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While the log is being read the Beenden button is disabled; the window stays open.
            if (e.CloseReason == CloseReason.UserClosing && !frm14_btnBeenden.Enabled)
            {
                e.Cancel = true;
                return;
            }

            // Only user closes are held back by the check above; other close reasons pass through
            // even while a read is running.
            try
            {
                string inipfad = PfadKonfig + ProgName + ".ini";
                iniFile = new IniFile(inipfad);

                // bool.Parse accepts only "true" or "false" in any case; any other value throws,
                // so the catch below shows an error box and no geometry is saved.
                if (bool.Parse(iniFile.Read("ALLGEMEIN", "KoordSave", "true")))
                {
                    // These are the same LOGBUCH keys the constructor reads back and clamps to its
                    // minimums.
                    iniFile.Write("LOGBUCH", "StartX", Left.ToString());
                    iniFile.Write("LOGBUCH", "StartY", Top.ToString());
                    iniFile.Write("LOGBUCH", "Breite", Width.ToString());
                    iniFile.Write("LOGBUCH", "Hoehe", Height.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form14::Form14_Logbuch_FormClosing:" + "\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Fenster wird geladen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form14_Logbuch_Load(object sender, EventArgs e)
        {
            // Lets pending window messages run before the first layout pass.
            Application.DoEvents();

            // Runs the layout code once with the starting size, because a stored size can differ
            // from the designer size; a null sender is fine since the handler ignores it.
            Form14_Logbuch_ResizeEnd(null, EventArgs.Empty);
        }


        // #############################################################################################################
        // Buttons
        // #############################################################################################################

        /// <summary>
        /// Steuerelemente an die Form-Größe anpassen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form14_Logbuch_ResizeEnd(object sender, EventArgs e)
        {
            // The handler is also wired to SizeChanged, which can fire while the form is not yet
            // shown; the designer layout is then left as it is.
            if (Visible == false) return;

            // Example: a window of 1235 by 800 gives the status label a width of 934 and the log
            // box a size of 1074 by 369.
            int iColXa = Width - 1;
            int iRowXa = Height - 1;

            frm14_lblStatus.Width = (iColXa - 300);
            frm14_rtfLogbuch.Width = iColXa - 160;
            frm14_rtfLogbuch.Height = iRowXa - 430;
        }


        /// <summary>
        /// Button Setzt alle Angaben auf Standardwerte zurück
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm14_imgStandard_Click(object sender, EventArgs e)
        {
            // Resets only the filter and leaves the date pickers as they are; the designer also
            // hides this picture box.
            frm14_cbFilter.SelectedIndex = 0;

        }


        /// <summary>
        /// Button Text-in die Zwischenablage kopieren
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm14_imgCopyZW_Click(object sender, EventArgs e)
        {
            // Trimming also drops leading and trailing blank lines from the copied text; an empty
            // result is stopped here because Clipboard.SetText throws on an empty string.
            string txtinput = frm14_rtfLogbuch.Text.Trim();
            if (txtinput.Length == 0)
            {
                MessageBox.Show("Kein JSON-Text vorhanden.", "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Clipboard.SetText(txtinput);
            frm14_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": Aktuellen Text in die Zwischenablage kopiert";
        }


        /// <summary>
        /// Button Fenster schließen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm14_btnBeenden_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Benenutzerhandbuch laden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm14_btnHilfe_Click(object sender, EventArgs e)
        {
            // The manual is looked for in the program folder as the program name followed by
            // _Handbuch.pdf.
            string filePath = ProgPfad + ProgName + "_Handbuch.pdf";
            if (!File.Exists(filePath))
            {
                MessageBox.Show("PDF existiert nicht:" + "\n" + filePath, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (ProgDebug)
            {
                MessageBox.Show("Handbuch:" + "\n" + filePath);
            }

            // UseShellExecute hands the file to the shell, so the viewer registered for PDF files
            // opens it; without it, Process.Start would try to run the PDF as an executable.
            var oInfo = new ProcessStartInfo()
            {
                FileName = filePath, UseShellExecute = true
            };
            Process.Start(oInfo);
        }


        /// <summary>
        /// Button Ordner öffnen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm14_btnOrdner_Click(object sender, EventArgs e)
        {
            // Opens Explorer on the log folder; this handler is wired to the Click event of
            // frm13_btnOrdner.
            Process.Start("Explorer", PfadLog);
        }


        /// <summary>
        /// Button Datensätze ermitteln
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm14_btnAktualisieren_Click(object sender, EventArgs e)
        {
            try
            {
                // Holds the number of lines in the box after the run, shown in the status label.
                int iTySumme;
                int iInputStart = 0;
                // Tab stops, in pixels, for the tab-separated columns of each log line.
                int[] tabstops = { 50, 100, 150 };

                string strFilter, strDatei, strInput, strDatumAnzeige;
                string[] lines;
                Color colOld;

                Color color1 = Color.Black;
                // The start colours apply to lines dated on the Von day; the first date change
                // switches to the green and red pairs below.
                Color color2 = Color.FromArgb(255, 250, 250, 250);

                DateTime dtDatumVon;
                DateTime dtDatumBis;
                // Holds the last date seen by the colouring loop; it is seeded with the Von date,
                // so the first day changes colour only if its lines carry a different date.
                DateTime? dtDatumAlt = null;

                // Gathers the matching lines of all days so the box is written only once.
                var alleZeilen = new StringBuilder();

                // ####################################################################################################
                // Alle Tabs einlesen und anzeigen ...
                // ####################################################################################################

                strFilter = frm14_cbFilter.Text.Trim();
                // Bis keeps its time of day, which the loop condition below relies on.
                dtDatumVon = frm14_dtpDatumVon.Value;
                dtDatumBis = frm14_dtpDatumBis.Value;
                dtDatumAlt = dtDatumVon;

                // Auswertung starten ...
                colOld = frm14_btnAktualisieren.BackColor;
                // Both buttons and the quick range box stay disabled while files are read, because
                // DoEvents below processes input and could start this handler again or close the form mid-run.
                frm14_btnAktualisieren.BackColor = SystemColors.ButtonFace;
                frm14_btnAktualisieren.Enabled = false;
                frm14_btnBeenden.Enabled = false;
                frm14_cbDatumSchnell.Enabled = false;
                // A monospaced font makes the coloured first 19 characters of every line line up.
                frm14_rtfLogbuch.Font = new Font("Consolas", 9);
                frm14_rtfLogbuch.Clear();
                frm14_rtfLogbuch.AcceptsTab = true;
                frm14_rtfLogbuch.SelectionTabs = tabstops;
                frm14_rtfLogbuch.SuspendLayout();

                // The loop walks midnights from the Von day through the Bis day inclusive: Von
                // Monday 14:00 and Bis Wednesday 09:00 give Monday, Tuesday and Wednesday, because
                // Wednesday 00:00 is still no later than Wednesday 09:00.
                for (var dtTag = dtDatumVon.Date; dtTag <= dtDatumBis; dtTag = dtTag.AddDays(1))
                {
                    strDatumAnzeige = dtTag.ToString("yyyy-MM-dd");
                    // Each day has one file in the log folder, named by the date, two spaces and
                    // Logbuch_Programm.txt; days without a file are skipped silently.
                    strDatei = Path.Combine(PfadLog, strDatumAnzeige + "  Logbuch_Programm.txt");

                    frm14_lblStatus.Text = $"Prüfe {strDatei} ...";
                    // DoEvents repaints the status label during long ranges; a whole year checks
                    // 365 or 366 file names.
                    Application.DoEvents();

                    if (!File.Exists(strDatei))
                        continue;

                    frm14_lblStatus.Text = $"Lese {strDatei} ...";
                    Application.DoEvents();

                    try
                    {
                        // ReadLines reads the file lazily, line by line, so read errors appear
                        // during the loop and are caught per file below.
                        foreach (var zeile in File.ReadLines(strDatei, Encoding.UTF8))
                        {
                            // Blank lines are dropped whatever the filter is.
                            if (string.IsNullOrWhiteSpace(zeile))
                                continue;

                            // Filter freigegeben ...
                            if (string.Equals(strFilter.Trim(), "[alle]", StringComparison.OrdinalIgnoreCase))
                            {
                                alleZeilen.AppendLine(zeile);
                            }
                            else
                            {
                                // Under "[alle]" every non-blank line is kept, even one without
                                // tabs. Otherwise a line needs more than two tab columns, and its
                                // second column must contain the filter in any case. For example,
                                // "Raum" keeps a line whose second column is "Raum" or contains
                                // "raum".
                                lines = zeile.Split('\t');
                                if (lines.Length > 2 && lines[1].Trim().IndexOf(strFilter, StringComparison.OrdinalIgnoreCase) >= 0)
                                {
                                    alleZeilen.AppendLine(zeile);
                                }
                            }
                        }
                    }
                    catch (IOException ex)
                    {
                        // A read failure becomes its own line, starting with the date and a tab,
                        // so it gets coloured and shown instead of ending the run.
                        alleZeilen.AppendLine($"{strDatumAnzeige}\tFEHLER beim Lesen: {ex.Message}");
                    }
                }

                // Ergebnis in die Richtextbox schreiben ...

                if (alleZeilen.Length > 0)
                {
                    strInput = alleZeilen.ToString();
                    frm14_rtfLogbuch.AppendText(strInput);
                }
                else
                {
                    // The placeholder has no tab, so the colouring loop skips it and both export
                    // handlers drop it.
                    frm14_rtfLogbuch.AppendText("Keine Einträge gefunden.\r\n");
                }

                // Alle Einträge farblich markieren ...
                iInputStart = 0;
                // Colouring works on the control's own lines, so the offsets match its text.
                // iInputStart counts each line's length plus one for the line break the control
                // stores between lines.
                lines = frm14_rtfLogbuch.Lines;
                if (lines.Length > 0)
                {
                    foreach (string line in lines)
                    {
                        if (string.IsNullOrWhiteSpace(line))
                        {
                            iInputStart += line.Length + 1;
                            continue;
                        }

                        // Tab-Trennungsspalte vorhanden ???
                        if (!line.Contains("\t"))
                        {
                            // Lines without a tab stay uncoloured but still move the offset
                            // forward.
                            iInputStart += line.Length + 1;
                            continue;
                        }

                        // Datumsfarbe im Wechsel ...

                        string[] cols = line.Split('\t');
                        // Substring below needs at least 10 characters in the first column; a
                        // shorter one throws, and the outer catch handles it.
                        string dateStr = cols[0].Trim();
                        if (DateTime.TryParse(dateStr.Substring(0, 10), out DateTime dtAktLine))
                        {
                            // The colours flip whenever the date differs from the last dated line.
                            // Starting from Black, the first change gives DarkGreen/PaleGreen and
                            // the next Maroon/MistyRose, then the pairs alternate. A line whose
                            // date cannot be parsed keeps the current pair.
                            if (!dtDatumAlt.HasValue || dtAktLine.Date != dtDatumAlt.Value.Date)
                            {
                                color1 = (color1 == Color.DarkGreen) ? Color.Maroon : Color.DarkGreen;
                                color2 = (color2 == Color.PaleGreen) ? Color.MistyRose : Color.PaleGreen;
                                dtDatumAlt = dtAktLine;
                            }
                        }

                        frm14_rtfLogbuch.SelectionStart = iInputStart;
                        // Only the first 19 characters of each line get the foreground and
                        // background colours; the rest keeps the default colours.
                        frm14_rtfLogbuch.SelectionLength = 19;
                        frm14_rtfLogbuch.SelectionColor = color1;
                        frm14_rtfLogbuch.SelectionBackColor = color2;
                        // The offset moves forward once per line in every branch; a missed step
                        // would shift every later selection.
                        iInputStart += line.Length + 1;
                    }
                }

                // Auswertung beendet ...
                frm14_btnAktualisieren.BackColor = colOld;
                frm14_btnAktualisieren.Enabled = true;
                frm14_btnBeenden.Enabled = true;
                frm14_cbDatumSchnell.Enabled = true;
                // Pairs with the SuspendLayout call before the day loop.
                frm14_rtfLogbuch.ResumeLayout();

                // Counts lines in the box, so the no-entries placeholder and read-error lines are
                // counted too.
                iTySumme = frm14_rtfLogbuch.Lines.Count();
                frm14_lblStatus.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + " Auswertung durchgeführt; gefundene Einträge: " + iTySumme.ToString();
                frm14_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": Logbücher neu ausgewertet";
            }
            catch (Exception ex)
            {
                // On any failure the buttons and the quick-range box are enabled again so the form
                // can be used and closed; the button gets its designer colour SteelBlue.
                frm14_btnAktualisieren.BackColor = Color.SteelBlue;
                frm14_btnAktualisieren.Enabled = true;
                frm14_btnBeenden.Enabled = true;
                frm14_cbDatumSchnell.Enabled = true;
                frm14_lblStatus.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + " Fehler: " + ex.Message;

                MessageBox.Show("frm1_imgSzenarien_Aktualisieren_Click:" + "\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Button Exportieren Logbuch (CSV)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm14_imgExportTab_Click(object sender, EventArgs e)
        {
            int iInputEntries;
            string Eintrag;

            string[] lines;
            string c1, c2, c3;

            List<string> sickerliste = new List<string>();

            // Logbuch-Einträge holen ...
            iInputEntries = frm14_rtfLogbuch.Lines.Count();
            // Lines is read again for each index; only lines with at least three tab columns are
            // exported, each trimmed, and any columns after the third are dropped.
            for (int i = 0; i < iInputEntries; i++)
            {
                lines = frm14_rtfLogbuch.Lines[i].ToString().Split('\t');
                if (lines.Length >= 3)
                {
                    c1 = lines[0].Trim();
                    c2 = lines[1].Trim();
                    c3 = lines[2].Trim();
                    // Example: "a\tb\tc\td" becomes "a;b;c"; the call below passes 0, while the
                    // TXT handler passes 1 with the same base name Export_Logbuch.
                    Eintrag = $"{c1};{c2};{c3}";
                    sickerliste.Add(Eintrag);
                }
            }

            // Datei-Export starten ...
            Export.FunktionExportStringList(0, sickerliste, "Export_Logbuch");

            frm14_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": Aktuellen Text als Tabelle (CSV) exportiert";
        }


        /// <summary>
        /// Button Exportieren Logbuch (TXT)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm14_imgExportTXT_Click(object sender, EventArgs e)
        {
            int iInputEntries;
            string Eintrag;

            string[] lines;
            string c1, c2, c3;

            List<string> sickerliste = new List<string>();

            // Logbuch-Einträge holen ...
            iInputEntries = frm14_rtfLogbuch.Lines.Count();
            for (int i = 0; i < iInputEntries; i++)
            {
                lines = frm14_rtfLogbuch.Lines[i].ToString().Split('\t');
                if (lines.Length >= 3)
                {
                    c1 = lines[0].Trim();
                    c2 = lines[1].Trim();
                    c3 = lines[2].Trim();
                    // This uses the same selection as the CSV export but joins the three trimmed
                    // columns with tabs, so extra columns and padding are removed.
                    Eintrag = $"{c1}\t{c2}\t{c3}";
                    sickerliste.Add(Eintrag);
                }
            }

            // Datei-Export starten ...
            Export.FunktionExportStringList(1, sickerliste, "Export_Logbuch");

            frm14_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": Aktuellen Text als Text (TXT) exportiert";
        }


        /// <summary>
        /// Datum Von Änderung
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm14_dtpDatumVon_ValueChanged(object sender, EventArgs e)
        {
            // Value includes the time of day, so the minimum for Bis is that exact moment; if Bis
            // lies before it, raising MinDate moves Bis up.
            DateTime dtVon = frm14_dtpDatumVon.Value;

            // Bis-Datum darf niemals kleiner als Von sein
            frm14_dtpDatumBis.MinDate = dtVon;
        }


        /// <summary>
        /// Datumsauswahl; z.B. Aktueller Tag, Gestern, etc ...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm14_cbDatumSchnell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any text not handled by the switch leaves the pickers unchanged and starts no read.
            string choice = frm14_cbDatumSchnell.Text.Trim();
            // Today at midnight, so none of the ranges below carry a time part.
            DateTime today = DateTime.Today;
            DateTime von, bis;

            // Wichtig: DayOfWeek.Monday = 1 ... Sunday = 0 => wir brauchen Start-Montag
            int daysSinceMonday = (int)today.DayOfWeek == 0 ? 6 : (int)today.DayOfWeek - 1;

            // Example for daysSinceMonday: Wednesday (3) gives 2 and Sunday (0) gives 6, so weeks
            // run from Monday to Sunday.
            switch (choice)
            {
                case "Aktueller Tag":
                    von = today;
                    bis = today;
                    break;
                case "Gestern":
                    von = today.AddDays(-1);
                    bis = von;
                    break;
                // Example: on a Wednesday, von is the Monday two days before and bis the Sunday
                // after it, which may still lie ahead.
                case "Aktuelle Woche":
                    // Montag dieser Woche
                    von = today.AddDays(-daysSinceMonday);
                    // Sonntag dieser Woche
                    bis = von.AddDays(6);
                    break;
                case "Letzte Woche":
                    // Montag dieser Woche
                    var startOfThisWeek = today.AddDays(-daysSinceMonday);
                    // Montag letzte Woche
                    von = startOfThisWeek.AddDays(-7);
                    // Sonntag letzte Woche
                    bis = startOfThisWeek.AddDays(-1);
                    break;
                case "Aktueller Monat":
                    // Example: in February of a leap year, bis is the first of March minus one
                    // day, the 29th.
                    von = new DateTime(today.Year, today.Month, 1);
                    // letzter Tag des aktuellen Monats (gleich dem ersten des nächsten Monats minus 1 Tag)
                    bis = von.AddMonths(1).AddDays(-1);
                    break;
                // von is the first of the previous month and bis the day before the first of this
                // month; in January both fall in December of the previous year.
                case "Letzter Monat":
                    var firstOfThis = new DateTime(today.Year, today.Month, 1);
                    von = firstOfThis.AddMonths(-1);
                    // letzter Tag des letzten Monats
                    bis = firstOfThis.AddDays(-1);
                    break;
                // Takes the whole calendar year, including days still ahead.
                case "Aktuelles Jahr":
                    von = new DateTime(today.Year, 1, 1);
                    bis = new DateTime(today.Year, 12, 31);
                    break;
                case "Letztes Jahr":
                    int prevYear = today.Year - 1;
                    von = new DateTime(prevYear, 1, 1);
                    bis = new DateTime(prevYear, 12, 31);
                    break;
                default:
                    return;
            }

            // Werte übernehmen
            frm14_dtpDatumVon.Value = von;
            // Bis is set after Von because setting Value below MinDate throws
            // ArgumentOutOfRangeException, and Von's ValueChanged handler has already moved
            // Bis.MinDate to the new Von.
            frm14_dtpDatumBis.Value = bis;

            // Starts the read at once; a null sender is fine because the handler ignores it.
            frm14_btnAktualisieren_Click(null, EventArgs.Empty);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds, places and wires all controls. ResizeEnd and SizeChanged both go to the same
        /// layout handler, the filter and quick-range boxes are sorted drop-down lists, and
        /// MinimumSize matches the width and height minimums in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form14_Logbuch));
            frm14_btnHilfe = new Button();
            frm14_btnBeenden = new Button();
            frm14_stbStatusbar = new StatusStrip();
            frm14_stbInfo = new ToolStripStatusLabel();
            frm14_imgExportTXT = new PictureBox();
            frm14_imgExportTab = new PictureBox();
            frm14_imgStandard = new PictureBox();
            frm14_cbFilter = new ComboBox();
            frm14_lblOptionFilter = new Label();
            frm14_imgCopyZW = new PictureBox();
            frm14_btnAktualisieren = new Button();
            frm14_rtfLogbuch = new RichTextBox();
            frm14_lblDatumBis = new Label();
            frm13_btnOrdner = new Button();
            frm14_cbDatumSchnell = new ComboBox();
            frm14_lblStatusInfo = new Label();
            frm14_lblStatus = new Label();
            frm14_lblDatumVon = new Label();
            frm14_dtpDatumVon = new DateTimePicker();
            frm14_dtpDatumBis = new DateTimePicker();
            frm14_lblDatumSchnell = new Label();
            frm14_stbStatusbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)frm14_imgExportTXT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm14_imgExportTab).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm14_imgStandard).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm14_imgCopyZW).BeginInit();
            SuspendLayout();
            // 
            // frm14_btnHilfe
            // 
            frm14_btnHilfe.BackColor = SystemColors.ButtonFace;
            frm14_btnHilfe.Font = new Font("Segoe UI", 9F);
            frm14_btnHilfe.ForeColor = Color.FromArgb(64, 64, 64);
            frm14_btnHilfe.Location = new Point(586, 181);
            frm14_btnHilfe.Name = "frm14_btnHilfe";
            frm14_btnHilfe.Size = new Size(160, 40);
            frm14_btnHilfe.TabIndex = 152;
            frm14_btnHilfe.Text = "Hilfe...";
            frm14_btnHilfe.UseVisualStyleBackColor = false;
            frm14_btnHilfe.Click += frm14_btnHilfe_Click;
            // 
            // frm14_btnBeenden
            // 
            frm14_btnBeenden.BackColor = SystemColors.ButtonFace;
            frm14_btnBeenden.DialogResult = DialogResult.Cancel;
            frm14_btnBeenden.Font = new Font("Segoe UI", 9F);
            frm14_btnBeenden.ForeColor = Color.FromArgb(64, 64, 64);
            frm14_btnBeenden.Location = new Point(767, 181);
            frm14_btnBeenden.Name = "frm14_btnBeenden";
            frm14_btnBeenden.Size = new Size(160, 40);
            frm14_btnBeenden.TabIndex = 153;
            frm14_btnBeenden.Text = "&Beenden";
            frm14_btnBeenden.UseVisualStyleBackColor = false;
            frm14_btnBeenden.Click += frm14_btnBeenden_Click;
            // 
            // frm14_stbStatusbar
            // 
            frm14_stbStatusbar.AllowMerge = false;
            frm14_stbStatusbar.BackColor = Color.OldLace;
            frm14_stbStatusbar.ImageScalingSize = new Size(24, 24);
            frm14_stbStatusbar.Items.AddRange(new ToolStripItem[] { frm14_stbInfo });
            frm14_stbStatusbar.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            frm14_stbStatusbar.Location = new Point(0, 934);
            frm14_stbStatusbar.MinimumSize = new Size(0, 40);
            frm14_stbStatusbar.Name = "frm14_stbStatusbar";
            frm14_stbStatusbar.Size = new Size(1213, 40);
            frm14_stbStatusbar.SizingGrip = false;
            frm14_stbStatusbar.Stretch = false;
            frm14_stbStatusbar.TabIndex = 22;
            // 
            // frm14_stbInfo
            // 
            frm14_stbInfo.BackColor = Color.OldLace;
            frm14_stbInfo.ForeColor = Color.SaddleBrown;
            frm14_stbInfo.Name = "frm14_stbInfo";
            frm14_stbInfo.Padding = new Padding(25, 0, 0, 0);
            frm14_stbInfo.Size = new Size(141, 33);
            frm14_stbInfo.Text = "  Information";
            frm14_stbInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm14_imgExportTXT
            // 
            frm14_imgExportTXT.BackColor = Color.White;
            frm14_imgExportTXT.BackgroundImageLayout = ImageLayout.None;
            frm14_imgExportTXT.Image = (Image)resources.GetObject("frm14_imgExportTXT.Image");
            frm14_imgExportTXT.InitialImage = null;
            frm14_imgExportTXT.Location = new Point(25, 397);
            frm14_imgExportTXT.Name = "frm14_imgExportTXT";
            frm14_imgExportTXT.Size = new Size(32, 32);
            frm14_imgExportTXT.SizeMode = PictureBoxSizeMode.StretchImage;
            frm14_imgExportTXT.TabIndex = 759;
            frm14_imgExportTXT.TabStop = false;
            frm14_imgExportTXT.Click += frm14_imgExportTXT_Click;
            // 
            // frm14_imgExportTab
            // 
            frm14_imgExportTab.BackColor = Color.White;
            frm14_imgExportTab.BackgroundImageLayout = ImageLayout.None;
            frm14_imgExportTab.Image = (Image)resources.GetObject("frm14_imgExportTab.Image");
            frm14_imgExportTab.InitialImage = null;
            frm14_imgExportTab.Location = new Point(25, 352);
            frm14_imgExportTab.Name = "frm14_imgExportTab";
            frm14_imgExportTab.Size = new Size(32, 32);
            frm14_imgExportTab.SizeMode = PictureBoxSizeMode.StretchImage;
            frm14_imgExportTab.TabIndex = 758;
            frm14_imgExportTab.TabStop = false;
            frm14_imgExportTab.Click += frm14_imgExportTab_Click;
            // 
            // frm14_imgStandard
            // 
            frm14_imgStandard.BackColor = Color.White;
            frm14_imgStandard.BackgroundImageLayout = ImageLayout.None;
            frm14_imgStandard.Image = (Image)resources.GetObject("frm14_imgStandard.Image");
            frm14_imgStandard.InitialImage = null;
            frm14_imgStandard.Location = new Point(25, 29);
            frm14_imgStandard.Name = "frm14_imgStandard";
            frm14_imgStandard.Size = new Size(32, 32);
            frm14_imgStandard.SizeMode = PictureBoxSizeMode.StretchImage;
            frm14_imgStandard.TabIndex = 757;
            frm14_imgStandard.TabStop = false;
            frm14_imgStandard.Visible = false;
            frm14_imgStandard.Click += frm14_imgStandard_Click;
            // 
            // frm14_cbFilter
            // 
            frm14_cbFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            frm14_cbFilter.FormattingEnabled = true;
            frm14_cbFilter.IntegralHeight = false;
            frm14_cbFilter.Items.AddRange(new object[] { "[alle]", "Automation", "Erkennung", "Gerät", "ID-Identifikation", "Programm", "Prüfung", "Raum", "REST-API", "Szenario", "Verbrauch", "Zustand" });
            frm14_cbFilter.Location = new Point(231, 29);
            frm14_cbFilter.MaxDropDownItems = 20;
            frm14_cbFilter.Name = "frm14_cbFilter";
            frm14_cbFilter.Size = new Size(515, 33);
            frm14_cbFilter.Sorted = true;
            frm14_cbFilter.TabIndex = 100;
            // 
            // frm14_lblOptionFilter
            // 
            frm14_lblOptionFilter.BackColor = Color.White;
            frm14_lblOptionFilter.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            frm14_lblOptionFilter.ForeColor = Color.Black;
            frm14_lblOptionFilter.Location = new Point(94, 29);
            frm14_lblOptionFilter.Name = "frm14_lblOptionFilter";
            frm14_lblOptionFilter.Size = new Size(131, 35);
            frm14_lblOptionFilter.TabIndex = 788;
            frm14_lblOptionFilter.Text = "Filter Logbuch:";
            frm14_lblOptionFilter.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm14_imgCopyZW
            // 
            frm14_imgCopyZW.BackColor = Color.White;
            frm14_imgCopyZW.BackgroundImageLayout = ImageLayout.None;
            frm14_imgCopyZW.Image = (Image)resources.GetObject("frm14_imgCopyZW.Image");
            frm14_imgCopyZW.InitialImage = null;
            frm14_imgCopyZW.Location = new Point(25, 306);
            frm14_imgCopyZW.Name = "frm14_imgCopyZW";
            frm14_imgCopyZW.Size = new Size(32, 32);
            frm14_imgCopyZW.SizeMode = PictureBoxSizeMode.StretchImage;
            frm14_imgCopyZW.TabIndex = 786;
            frm14_imgCopyZW.TabStop = false;
            frm14_imgCopyZW.Click += frm14_imgCopyZW_Click;
            // 
            // frm14_btnAktualisieren
            // 
            frm14_btnAktualisieren.BackColor = Color.SteelBlue;
            frm14_btnAktualisieren.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm14_btnAktualisieren.ForeColor = Color.White;
            frm14_btnAktualisieren.Location = new Point(231, 181);
            frm14_btnAktualisieren.Name = "frm14_btnAktualisieren";
            frm14_btnAktualisieren.Size = new Size(160, 40);
            frm14_btnAktualisieren.TabIndex = 150;
            frm14_btnAktualisieren.Text = "&Aktualisieren";
            frm14_btnAktualisieren.UseVisualStyleBackColor = false;
            frm14_btnAktualisieren.Click += frm14_btnAktualisieren_Click;
            // 
            // frm14_rtfLogbuch
            // 
            frm14_rtfLogbuch.BackColor = Color.White;
            frm14_rtfLogbuch.Font = new Font("Segoe UI", 8F);
            frm14_rtfLogbuch.Location = new Point(94, 306);
            frm14_rtfLogbuch.Name = "frm14_rtfLogbuch";
            frm14_rtfLogbuch.ReadOnly = true;
            frm14_rtfLogbuch.Size = new Size(1082, 595);
            frm14_rtfLogbuch.TabIndex = 155;
            frm14_rtfLogbuch.Text = "";
            frm14_rtfLogbuch.WordWrap = false;
            // 
            // frm14_lblDatumBis
            // 
            frm14_lblDatumBis.BackColor = Color.White;
            frm14_lblDatumBis.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            frm14_lblDatumBis.ForeColor = Color.Black;
            frm14_lblDatumBis.Location = new Point(94, 121);
            frm14_lblDatumBis.Name = "frm14_lblDatumBis";
            frm14_lblDatumBis.Size = new Size(131, 35);
            frm14_lblDatumBis.TabIndex = 793;
            frm14_lblDatumBis.Text = "Datum bis:";
            frm14_lblDatumBis.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm13_btnOrdner
            // 
            frm13_btnOrdner.BackColor = SystemColors.ButtonFace;
            frm13_btnOrdner.DialogResult = DialogResult.Cancel;
            frm13_btnOrdner.Font = new Font("Segoe UI", 9F);
            frm13_btnOrdner.ForeColor = Color.FromArgb(64, 64, 64);
            frm13_btnOrdner.Location = new Point(408, 181);
            frm13_btnOrdner.Name = "frm13_btnOrdner";
            frm13_btnOrdner.Size = new Size(160, 40);
            frm13_btnOrdner.TabIndex = 151;
            frm13_btnOrdner.Text = "&Ordner";
            frm13_btnOrdner.UseVisualStyleBackColor = false;
            frm13_btnOrdner.Click += frm14_btnOrdner_Click;
            // 
            // frm14_cbDatumSchnell
            // 
            frm14_cbDatumSchnell.DropDownStyle = ComboBoxStyle.DropDownList;
            frm14_cbDatumSchnell.FormattingEnabled = true;
            frm14_cbDatumSchnell.IntegralHeight = false;
            frm14_cbDatumSchnell.Items.AddRange(new object[] { "Aktuelle Woche", "Aktueller Monat", "Aktueller Tag", "Aktuelles Jahr", "Gestern", "Letzte Woche", "Letzter Monat", "Letztes Jahr" });
            frm14_cbDatumSchnell.Location = new Point(938, 83);
            frm14_cbDatumSchnell.MaxDropDownItems = 20;
            frm14_cbDatumSchnell.Name = "frm14_cbDatumSchnell";
            frm14_cbDatumSchnell.Size = new Size(238, 33);
            frm14_cbDatumSchnell.TabIndex = 120;
            frm14_cbDatumSchnell.SelectedIndexChanged += frm14_cbDatumSchnell_SelectedIndexChanged;
            // 
            // frm14_lblStatusInfo
            // 
            frm14_lblStatusInfo.BackColor = Color.White;
            frm14_lblStatusInfo.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            frm14_lblStatusInfo.ForeColor = Color.Black;
            frm14_lblStatusInfo.Location = new Point(94, 250);
            frm14_lblStatusInfo.Name = "frm14_lblStatusInfo";
            frm14_lblStatusInfo.Size = new Size(131, 35);
            frm14_lblStatusInfo.TabIndex = 796;
            frm14_lblStatusInfo.Text = "Status:";
            frm14_lblStatusInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm14_lblStatus
            // 
            frm14_lblStatus.BackColor = Color.White;
            frm14_lblStatus.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            frm14_lblStatus.ForeColor = Color.Navy;
            frm14_lblStatus.Location = new Point(231, 250);
            frm14_lblStatus.Name = "frm14_lblStatus";
            frm14_lblStatus.Size = new Size(945, 35);
            frm14_lblStatus.TabIndex = 797;
            frm14_lblStatus.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm14_lblDatumVon
            // 
            frm14_lblDatumVon.BackColor = Color.White;
            frm14_lblDatumVon.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            frm14_lblDatumVon.ForeColor = Color.Black;
            frm14_lblDatumVon.Location = new Point(94, 79);
            frm14_lblDatumVon.Name = "frm14_lblDatumVon";
            frm14_lblDatumVon.Size = new Size(131, 31);
            frm14_lblDatumVon.TabIndex = 798;
            frm14_lblDatumVon.Text = "Datum von:";
            frm14_lblDatumVon.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frm14_dtpDatumVon
            // 
            frm14_dtpDatumVon.Location = new Point(231, 79);
            frm14_dtpDatumVon.MinDate = new DateTime(2025, 1, 1, 0, 0, 0, 0);
            frm14_dtpDatumVon.Name = "frm14_dtpDatumVon";
            frm14_dtpDatumVon.Size = new Size(515, 31);
            frm14_dtpDatumVon.TabIndex = 110;
            frm14_dtpDatumVon.ValueChanged += frm14_dtpDatumVon_ValueChanged;
            // 
            // frm14_dtpDatumBis
            // 
            frm14_dtpDatumBis.Location = new Point(231, 121);
            frm14_dtpDatumBis.MinDate = new DateTime(2025, 1, 1, 0, 0, 0, 0);
            frm14_dtpDatumBis.Name = "frm14_dtpDatumBis";
            frm14_dtpDatumBis.Size = new Size(515, 31);
            frm14_dtpDatumBis.TabIndex = 111;
            // 
            // frm14_lblDatumSchnell
            // 
            frm14_lblDatumSchnell.BackColor = Color.White;
            frm14_lblDatumSchnell.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            frm14_lblDatumSchnell.ForeColor = Color.Black;
            frm14_lblDatumSchnell.Location = new Point(767, 83);
            frm14_lblDatumSchnell.Name = "frm14_lblDatumSchnell";
            frm14_lblDatumSchnell.Size = new Size(160, 31);
            frm14_lblDatumSchnell.TabIndex = 801;
            frm14_lblDatumSchnell.Text = "Schnellauswahl:";
            frm14_lblDatumSchnell.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Form14_Logbuch
            // 
            AutoScaleDimensions = new SizeF(10F, 25F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1213, 974);
            Controls.Add(frm14_lblDatumSchnell);
            Controls.Add(frm14_dtpDatumBis);
            Controls.Add(frm14_dtpDatumVon);
            Controls.Add(frm14_lblDatumVon);
            Controls.Add(frm14_lblStatus);
            Controls.Add(frm14_lblStatusInfo);
            Controls.Add(frm14_cbDatumSchnell);
            Controls.Add(frm13_btnOrdner);
            Controls.Add(frm14_lblDatumBis);
            Controls.Add(frm14_rtfLogbuch);
            Controls.Add(frm14_btnAktualisieren);
            Controls.Add(frm14_cbFilter);
            Controls.Add(frm14_lblOptionFilter);
            Controls.Add(frm14_imgCopyZW);
            Controls.Add(frm14_imgExportTXT);
            Controls.Add(frm14_imgExportTab);
            Controls.Add(frm14_imgStandard);
            Controls.Add(frm14_stbStatusbar);
            Controls.Add(frm14_btnHilfe);
            Controls.Add(frm14_btnBeenden);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimizeBox = false;
            MinimumSize = new Size(1235, 800);
            Name = "Form14_Logbuch";
            ShowInTaskbar = false;
            Text = "Logbuch";
            FormClosing += Form14_Logbuch_FormClosing;
            Load += Form14_Logbuch_Load;
            ResizeEnd += Form14_Logbuch_ResizeEnd;
            SizeChanged += Form14_Logbuch_ResizeEnd;
            frm14_stbStatusbar.ResumeLayout(false);
            frm14_stbStatusbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)frm14_imgExportTXT).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm14_imgExportTab).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm14_imgStandard).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm14_imgCopyZW).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
