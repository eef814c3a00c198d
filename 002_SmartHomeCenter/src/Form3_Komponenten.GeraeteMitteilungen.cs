/*
 * Partial class of the component form that handles the device, window/door, message and room tabs.
 * Refresh handlers fill a grid or rich text box from shared data in Global: the device list, the
 * room dictionary, symbol icons, or the controller's messages. Export handlers pass what the tab
 * shows to Export and then open the export folder in Explorer. Each "Gerät einzeln" handler finds
 * a device ID from the current selection, writes it to frm3_lblEinzeln_DeviceID, runs the
 * single-device refresh and switches to tab index 4. The room refresh also rebuilds the room
 * filter combo boxes that the other refreshes and filter resets rely on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Smart_Home_Center
{
    public partial class Form3_Komponenten : Form
    {
        // ============================================================
        // Fenster Fenster und Türen
        // Button Geraet einzeln
        // ============================================================
        private void frm3_imgFensterTueren_GeraetEinzeln_Click(object sender, EventArgs e)
        {
            // Any exception, such as a selected row with fewer than seven cells, is caught below
            // and shown as an error box. The tab is not switched in that case.
            try
            {
                // A selected row is required. Without one the user gets an information box and
                // nothing else changes.
                if (frm3_grdFensterTueren_Liste.SelectedRows.Count == 0)
                {
                    _ = MessageBox.Show("Bitte markieren Sie erst einen Fenster-/Türkontakt.",
                                "Information",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // In the window/door grid the device ID is in column 6. A null cell or value
                // becomes an empty string, and that empty ID is still passed on.
                string strDeviceID = frm3_grdFensterTueren_Liste.SelectedRows[0].Cells[6]?.Value?.ToString() ?? "";
                // The label is the only hand-over to the single-device view, so it must be set
                // before the refresh below reads it.
                frm3_lblEinzeln_DeviceID.Text = strDeviceID;
                // The detail data is loaded before the tab is switched, so tab 4 opens with
                // current values.
                frm3_imgEinzeln_Aktualisieren_Click(this, EventArgs.Empty);
                frm3_tabReiter.SelectedIndex = 4;
            }                                                                       // end try
            catch (Exception ex)
            {
                _ = MessageBox.Show("Form3::frm3_imgFensterTueren_GeraetEinzeln_Click:\n" + ex.Message,
                            "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }                                                                       // end catch
        }                                                                           // end frm3_imgFensterTueren_GeraetEinzeln_Click


        // ============================================================
        // Fenster und Türen
        // Button Export Tab
        private void frm3_imgFensterTueren_ExportTab_Click(object sender, EventArgs e)
        {
            // The Tab button passes mode 0 and the TXT button passes mode 1 with the same grid and
            // file name base. Export decides what the modes write.
            Export.FunktionExportGrid(0, frm3_grdFensterTueren_Liste, "Export_BSH-Liste_Fenster-Türen");
            // Opens Explorer on Global.PfadExport so the user can find the written file.
            _ = System.Diagnostics.Process.Start("Explorer", Global.PfadExport);
        }                                                                           // end frm3_imgFensterTueren_ExportTab_Click

        // ============================================================
        // Fenster und Türen
        // Button Export TXT
        private void frm3_imgFensterTueren_ExportTXT_Click(object sender, EventArgs e)
        {
            // Same export as the Tab button, but with mode 1.
            Export.FunktionExportGrid(1, frm3_grdFensterTueren_Liste, "Export_BSH-Liste_Fenster-Türen");
            _ = System.Diagnostics.Process.Start("Explorer", Global.PfadExport);
        }                                                                           // end frm3_imgFensterTueren_ExportTXT_Click

        // ============================================================
        // Fenster und Türen
        // Button Filter Reset
        private void frm3_imgFensterTueren_FilterReset_Click(object sender, EventArgs e)
        {
            // Index 0 is the "[alle]" entry that the room refresh puts first in this combo.
            // Selecting it removes the room filter, and the refresh then reloads the list
            // unfiltered.
            frm3_cbFensterTueren_FilterRaeume.SelectedIndex = 0;
            frm3_imgFensterTueren_Aktualisieren_Click(this, EventArgs.Empty);
        }                                                                           // end frm3_imgFensterTueren_FilterReset_Click


        // ============================================================
        // Geräte
        // Button Aktualisieren
        private void frm3_imgGeraete_Aktualisieren_Click(object? sender, EventArgs? e)
        {
            // The grid is rebuilt from Global.strGeraeteListe each time. Any failure resets the
            // cursor and shows the handler name with the exception message.
            try
            {
                string strModell1;
                string strRaumKZ;
                // With no model selected, or an item of another type, the filter text is empty and
                // the model filter passes every row.
                string strModellTyp = (frm3_cbGeraete_FilterModell.SelectedItem as Global.ComboItemModell)?.ModellType ?? "";
                // This value is matched against the room text built below. "[alle]" passes every
                // row.
                string strRaumName = (frm3_cbGeraete_FilterRaeume.SelectedItem as Global.ComboItemRaum)?.RaumName ?? "";

                // DoubleBuffered is a non-public property of DataGridView, so it is set through
                // reflection to reduce flicker while many rows are added. If the property is not
                // found, prop is null and the step is skipped.
                var prop = typeof(DataGridView).GetProperty("DoubleBuffered",
                            BindingFlags.Instance | BindingFlags.NonPublic
                );
                prop?.SetValue(frm3_grdGeraete_Liste, true);

                // Old rows are removed first, so each refresh shows only the current list and
                // filters.
                frm3_grdGeraete_Liste.Rows.Clear();
                frm3_grdGeraete_Liste.RowTemplate.Height = Global.intRowHoehe;
                frm3_grdGeraete_Liste.BackgroundColor = Color.White;
                frm3_grdGeraete_Liste.RowHeadersVisible = false;
                // Each column keeps its own text colour when selected, taken from the colour names
                // in Global. Column 1 holds the icon and gets no colour.
                frm3_grdGeraete_Liste.Columns[0].DefaultCellStyle.SelectionForeColor = Color.FromName(Global.strColModell);
                frm3_grdGeraete_Liste.Columns[2].DefaultCellStyle.SelectionForeColor = Color.FromName(Global.strColName);
                frm3_grdGeraete_Liste.Columns[3].DefaultCellStyle.SelectionForeColor = Color.FromName(Global.strColRaum);
                frm3_grdGeraete_Liste.Columns[4].DefaultCellStyle.SelectionForeColor = Color.FromName(Global.strColStatus);
                frm3_grdGeraete_Liste.Columns[5].DefaultCellStyle.SelectionForeColor = Color.FromName(Global.strColDeviceID);
                frm3_grdGeraete_Liste.Columns[6].DefaultCellStyle.SelectionForeColor = Color.FromName(Global.strColDeviceID);
                // Column 6 holds the icon ID and is shown only in debug mode.
                frm3_grdGeraete_Liste.Columns[6].Visible = Global.ProgDebug;

                frm3_grdGeraete_Liste.SuspendLayout();
                // DoEvents lets the wait cursor appear before the loop, which may take some time.
                Cursor.Current = Cursors.WaitCursor;
                Application.DoEvents();
                // Blank entries are skipped, but each non-blank entry must have at least six
                // ';'-separated fields (0..5), or indexing throws and the catch shows the error
                // box.
                for (int i = 0; i < Global.strGeraeteListe.Count; i++)
                {
                    // The entry is split before the blank check. A blank string still splits
                    // without error, and the check below then skips it.
                    string[] lstParts = Global.strGeraeteListe[i].Split(';');
                    if (!string.IsNullOrWhiteSpace(Global.strGeraeteListe[i]))
                    {
                        // lstParts[0] has no ';' left after the split above, so this yields the
                        // whole model field.
                        strModell1 = lstParts[0].Split(";")[0];                                 // Lampe, Licht, licht_dimmer ..
                        // Double negation: the row passes when no model filter is set or when the
                        // model equals the filter exactly. For example, a filter "licht" keeps
                        // "licht" and drops "licht_dimmer".
                        if (!(strModellTyp != "") || !(strModell1 != strModellTyp))             // Berücksichtigt Filter Modelltyp
                        {
                            // Field 2 holds the room key. It is replaced by display text that
                            // still contains the key in brackets.
                            strRaumKZ = lstParts[2];
                            // Default for keys missing from Global.dictRaumdaten. For example, key
                            // "r9" becomes "Unbekannt (r9)".
                            lstParts[2] = "Unbekannt (" + strRaumKZ + ")";                      // Raum aus Raumverzeichnis besorgen
                            if (Global.dictRaumdaten.TryGetValue(strRaumKZ, out RaumInfo? raum))
                            {
                                // Known rooms show as "Name (key)". For example, a room named
                                // "Küche" with key "r1" gives "Küche (r1)".
                                lstParts[2] = raum.Name + " (" + strRaumKZ + ")";
                            }
                            // The room filter matches the text "Name (" inside the rewritten cell.
                            // This is why the cell is rewritten first. "[alle]" passes every row. An
                            // empty room name (no selection) matches any cell that contains " (".
                            if (!(strRaumName != "[alle]") || lstParts[2].IndexOf(strRaumName + " (") >= 0)
                            {
                                // Berücksichtigt Filter Raumname
                                string strIconID = lstParts[5];
                                // The question-mark bitmap is the fallback when no icon is mapped
                                // for this icon ID.
                                Image img = SystemIcons.Question.ToBitmap();
                                // ContainsKey followed by the indexer looks the key up twice. Only
                                // mapped IDs replace the fallback bitmap.
                                if (Global.SymbolMappingIcons.ContainsKey(strIconID))
                                {
                                    img = Global.SymbolMappingIcons[strIconID];
                                }
                                // Each icon goes through the graphics helper with white and 100
                                // plus the tile gamma. For example, intKachelGamma 20 passes 120.
                                img = Grafiken.GrafikKonvertFarbe(img, Color.FromArgb(255, 255, 255), 100 + Global.intKachelGamma);
                                // Column order is model, icon, field 1, room text, field 3, field
                                // 4, icon ID. Field 4 lands in column 5, which the single-device
                                // handler reads as the device ID.
                                _ = frm3_grdGeraete_Liste.Rows.Add(
                                        lstParts[0], img, lstParts[1], lstParts[2], lstParts[3], lstParts[4], strIconID
                                );
                            }
                        }
                    }                                                                       // end if
                }                                                                           //  end for
                // The count and timestamps are written after the loop. The count shown is the
                // number of rows that passed both filters.
                frm3_grdGeraete_Liste.ResumeLayout();
                frm3_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "  Gerätedaten aktualisiert";
                frm3_lblGeraete_Aktuell.Text = "Letzte Aktualisierung: " + DateTime.Now.ToString("dd.MM.yyyy, HH:mm:ss");
                frm3_lblGeraete_Anzahl.Text = "Anzahl Geräte: " + frm3_grdGeraete_Liste.Rows.Count.ToString();
                frm3_lblGeraete_Anzahl.Refresh();
                Cursor.Current = Cursors.Default;
            }                                                                           // end try
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                _ = MessageBox.Show("Form3::frm3_imgGeraete_Aktualisieren_Click:\n" + ex.Message,
                            "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }                                                                           // end catch
        }                                                                               // end frm3_imgGeraete_Aktualisieren_Click

        // ============================================================
        // Geräte
        // Button Geraet einzeln
        // ============================================================
        private void frm3_imgGeraete_GeraetEinzeln_Click(object sender, EventArgs e)
        {
            // Failures while reading the selection or loading the detail view are shown as an
            // error box, and the tab stays unchanged.
            try
            {
                if (frm3_grdGeraete_Liste.SelectedRows.Count == 0)
                {
                    // Without a selected row the handler stops here.
                    _ = MessageBox.Show("Bitte markieren Sie erst ein Gerät.", 
                                "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // In this grid the device ID is read from column 5; column 6 holds the icon ID.
                string strDeviceID = frm3_grdGeraete_Liste.SelectedRows[0].Cells[5]?.Value?.ToString() ?? "";
                // In debug mode the found ID is shown before the detail view loads.
                if (Global.ProgDebug)
                {
                    _ = MessageBox.Show("Geräte-ID '" + strDeviceID + "' in Auswahlliste im Reiter Geräte gefunden.",
                                "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // As in the window/door handler, the label hands the ID to the single-device
                // refresh, and tab 4 is selected after the data is loaded.
                frm3_lblEinzeln_DeviceID.Text = strDeviceID;
                frm3_imgEinzeln_Aktualisieren_Click(this, EventArgs.Empty);
                frm3_tabReiter.SelectedIndex = 4;
            }                                                                       // end try
            catch (Exception ex)
            {
                _ = MessageBox.Show("Form3::frm3_imgGeraete_GeraetEinzeln_Click:\n" + ex.Message,
                            "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }                                                                       // end catch
        }                                                                           // end frm3_imgGeraete_GeraetEinzeln_Click


        // ============================================================
        // Geräte
        // Button Export Tab
        private void frm3_imgGeraete_ExportTab_Click(object sender, EventArgs e)
        {
            // Mode 0 is the Tab export. The file name base marks the device list.
            Export.FunktionExportGrid(0, frm3_grdGeraete_Liste, "Export_BSH-Liste_Geräte");
            _ = System.Diagnostics.Process.Start("Explorer", Global.PfadExport);
        }                                                                           // end frm3_imgGeraete_ExportTab_Click

        // ============================================================
        // Geräte
        // Button Export TXT
        private void frm3_imgGeraete_ExportTXT_Click(object sender, EventArgs e)
        {
            // Mode 1 export of the same device grid.
            Export.FunktionExportGrid(1, frm3_grdGeraete_Liste, "Export_BSH-Liste_Geräte");
            _ = System.Diagnostics.Process.Start("Explorer", Global.PfadExport);
        }                                                                           // end frm3_imgGeraete_ExportTXT_Click

        // ============================================================
        // Geräte
        // Button Filter Reset
        private void frm3_imgGeraete_FilterReset_Click(object sender, EventArgs e)
        {
            // Both filters go back to index 0 before the reload. Index 0 of the room combo is the
            // "[alle]" entry from the room refresh, and the model combo is filled elsewhere.
            frm3_cbGeraete_FilterModell.SelectedIndex = 0;
            frm3_cbGeraete_FilterRaeume.SelectedIndex = 0;
            frm3_imgGeraete_Aktualisieren_Click(this, EventArgs.Empty);
        }                                                                           // end frm3_imgGeraete_FilterReset_Click

        // ============================================================
        // Geräte
        // Image Symboleditor
        private void frm3_imgGeraete_SymbolEditor_Click(object sender, EventArgs e)
        {
            // The symbol editor opens modally with the "Geräte" context and a reference to the
            // main form.
            Form17_Symboleditor dlg1 = new("Geräte", "", this.mainForm);
            // The dialog result is not used, and the grid is not refreshed after the editor
            // closes.
            _ = dlg1.ShowDialog();
        }                                                                           // end frm3_imgGeraete_SymbolEditor_Click


        // ============================================================
        // Mitteilunge
        // Button AKTUALISIEREN
        private async void frm3_imgMitteilungen_Aktualisieren_Click(object? sender, EventArgs e)
        {
            // bolMsg keeps its value from one line to the next. It starts false, so lines before
            // the first "Info" line are never shown.
            bool    bolMsg          = false;
            // iAnzM counts displayed Info lines and is used as the message count in the tab
            // caption and label.
            int     iAnzM           = 0;
            // iCurPos is the character offset where the next appended line starts. It is used to
            // select and format that line after appending.
            int     iCurPos         = 0;
            // One tab stop at 120 pixels, so the value after each label starts in the same column.
            int[]   iTabs           = { 120 };
            string? strMsg;
            string  strMsgNormal;
            string? strKeyword;
            string? strColFG;
            // The filter combo's text, not its selected item, is used. "[alle]" means no filter.
            string  strFilter       = frm3_cbMitteilungen_Filter.Text.Trim();
            Color   colFG           = Color.Black;
            Color   colBG           = Color.White;
            Dictionary<string,Color>
                    dictStatusKey   = [];

            // The whole handler, including the awaited controller call, is inside this try. Errors
            // after the await are also reported through the message box.
            try
            {
            string strPfadIni       = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";
            // iniFile is a field of the form. It is replaced here and again below, and the e-mail
            // handler replaces it too, so it always points to the file opened last.
            iniFile                 = new IniFile(strPfadIni);
            // bool.Parse throws on any value other than True or False. The catch at the end of
            // this handler then reports the error.
            bool bolInfoBold        = bool.Parse(iniFile.Read("MITTEILUNGEN", "InfoBold",   "True"));
            // Colour names are read as text and turned into colours only when a line is formatted.
            // Info lines default to RoyalBlue.
            string strInfoVG        = iniFile.Read("MITTEILUNGEN", "InfoFarbeVG"    , "RoyalBlue");
            // This value is used below as the foreground colour of "zeit" lines.
            string strZeitVG        = iniFile.Read("MITTEILUNGEN", "ZeitFarbeHG"    , "RoyalBlue");

            // The second ini file is opened into the same field, after the program settings above
            // are read.
            strPfadIni              = Global.PfadKonfig + "BOSCH_Smart_Home_Mitteilungen.ini";
            iniFile                 = new IniFile(strPfadIni);
            // Keys Keyword1 to Keyword100 are read in order, and the first missing or empty key
            // ends the loop.
            for (int i = 0; i < 100; i++)
            {
                strKeyword          = iniFile.Read("STATUS", "Keyword"+ (i+1).ToString(), "");
                if (strKeyword.Length == 0)
                {
                    break;
                }                                                                           // end if
                string[] arrP       = strKeyword.Split(';');
                if (arrP.Length == 2)
                {
                    strMsgNormal    = arrP[0];
                    strColFG        = arrP[1];
                    dictStatusKey.Add(strMsgNormal, Color.FromName(strColFG));
                }                                                                           // end if
            }                                                                               // end for

            // Mitteilungen vom Controller abfragen
            strMsg = await BOSCH.BshControllerGet("messages", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, "");
            // In debug mode the raw answer is shown before it is converted.
            if (Global.ProgDebug)
            {
                _ = MessageBox.Show("Ergebnis:\n\n" + strMsg,
                            "Debug-Modus", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();
            // The JSON answer is turned into text lines. The later handlers expect "label, tab,
            // value" on each line.
            strMsg = JsonFunktionen.JsonBshMessagesToText(strMsg);
            frm3_rtfMitteilungen_Liste.SuspendLayout();
            // The box is cleared and its formatting reset, so no colours or fonts from the last
            // refresh remain.
            frm3_rtfMitteilungen_Liste.Clear();
            frm3_rtfMitteilungen_Liste.SelectionTabs = iTabs;
            frm3_rtfMitteilungen_Liste.SelectAll();
            frm3_rtfMitteilungen_Liste.SelectionColor      = Color.Black;
            frm3_rtfMitteilungen_Liste.SelectionFont       = frm3_rtfMitteilungen_Liste.Font;
            // SelectionLength 0 ends the select-all, so the next AppendText goes to the end
            // without replacing text.
            frm3_rtfMitteilungen_Liste.SelectionLength = 0;
            Font fntOldItemFont   = frm3_rtfMitteilungen_Liste.Font;
            // The bold font is made once and reused for every Info line when bold is enabled.
            Font fntNewItemFont   = new Font(fntOldItemFont.FontFamily, fntOldItemFont.Size, FontStyle.Bold);
            // Lines are split on Environment.NewLine, and empty lines are kept so that message
            // blocks stay apart.
            foreach (var line in strMsg.Split(new[] { Environment.NewLine }, StringSplitOptions.None))
            {
                strMsgNormal = line.Trim();
                // Only lines containing "Info" change the filter decision. All following lines up
                // to the next such line are shown or hidden with it.
                if (strMsgNormal.Contains("Info"))
                {
                    // The filter matches, case-insensitively, text that starts right after a tab.
                    // For example, filter "warn" keeps a line "Info\tWARNING …", and "[alle]"
                    // keeps every block.
                    bolMsg = strFilter == "[alle]" || strMsgNormal.ToLower().Contains("\t" + strFilter.ToLower());
                }
                if (bolMsg)
                {
                    // An empty line adds one line break, and the position moves by the one
                    // appended character.
                    if (strMsgNormal == "")
                    {
                        frm3_rtfMitteilungen_Liste.AppendText("\n");
                        iCurPos++;
                        continue;
                    }                                                                           // end if
                    // Each non-empty shown line must have at least four characters, or the range
                    // throws and the catch reports it. The first four characters are lowercased
                    // and trimmed, so "Typ " gives "typ", while "Typ:" gives no match and the line
                    // takes the default style.
                    switch (strMsgNormal[..4].ToLower().Trim())
                    {
                        case "id":
                            // ID lines are light grey and in the normal font.
                            colFG = Color.FromArgb(255, 180, 180, 180);
                            colBG = Color.White;
                            fntOldItemFont = frm3_rtfMitteilungen_Liste.Font;
                            break;
                        case "info":
                            colFG = Color.FromName(strInfoVG);
                            colBG = Color.FromArgb(255, 240, 240, 240);
                            // WARNING and ERROR are checked in this order. A line containing both
                            // ends up white on red.
                            if (strMsgNormal.Contains("WARNING"))
                            {
                                colFG = Color.Olive;
                                colBG = Color.Yellow;
                            }
                            if (strMsgNormal.Contains("ERROR"))
                            {
                                colFG = Color.White;
                                colBG = Color.Red;
                            }
                            // Info lines are bold only when InfoBold in the program ini is True.
                            // Each Info line adds one to the message count.
                            fntOldItemFont = bolInfoBold ? fntNewItemFont : frm3_rtfMitteilungen_Liste.Font;
                            iAnzM++;
                            break;
                        case "name":
                            colFG = Color.Black;
                            colBG = Color.White;
                            fntOldItemFont = frm3_rtfMitteilungen_Liste.Font;
                            break;
                        case "raum":
                            // Room lines are purple on white.
                            colFG = Color.Purple;
                            colBG = Color.White;
                            fntOldItemFont = frm3_rtfMitteilungen_Liste.Font;
                            break;
                        case "typ":
                            // Type lines are grey on white.
                            colFG = Color.FromArgb(255, 160, 160, 160);
                            colBG = Color.White;
                            fntOldItemFont = frm3_rtfMitteilungen_Liste.Font;
                            break;
                        case "zeit":
                            // Time lines use the colour name read from the program ini.
                            colFG = Color.FromName(strZeitVG);
                            colBG = Color.White;
                            fntOldItemFont = frm3_rtfMitteilungen_Liste.Font;
                            break;
                        default:
                            // Normale Mitteilungs-Zeile
                            colFG = Color.Black;
                            colBG = Color.White;
                            fntOldItemFont = frm3_rtfMitteilungen_Liste.Font;
                            break;
                    }
                    // The text is appended first. The selection that follows covers exactly this
                    // line, without its line break.
                    frm3_rtfMitteilungen_Liste.AppendText(strMsgNormal + "\n");
                    // iCurPos tracks the start of each line. The +1 counts the "\n" that was
                    // appended. Empty lines add 1 above. If this count drifts, the colours
                    // land on the wrong text.
                    frm3_rtfMitteilungen_Liste.SelectionStart   = iCurPos;
                    // For example, with iCurPos 0 and the line "Name\tLampe" (10 characters),
                    // characters 0–9 are formatted, and the next line then starts at 11.
                    frm3_rtfMitteilungen_Liste.SelectionLength  = strMsgNormal.Length;
                    // Markiere den eingefügten Text
                    frm3_rtfMitteilungen_Liste.SelectionColor    = colFG; 
                    frm3_rtfMitteilungen_Liste.SelectionBackColor= colBG;
                    frm3_rtfMitteilungen_Liste.SelectionFont     = fntOldItemFont;
                    // The +1 counts the "\n" appended with the line.
                    iCurPos += strMsgNormal.Length + 1;
                }                                                                       // end if
            }                                                                           // end foreach
            // No lines are left when the controller answered nothing, or when the filter hid every
            // block. A time-stamped note then replaces the empty box.
            if (frm3_rtfMitteilungen_Liste.Lines.Count() == 0)
            {
                strMsgNormal = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "  Es liegen aktuell keine Mitteilungen vor.";
                frm3_rtfMitteilungen_Liste.AppendText(strMsgNormal);
            }                                                                           // end if

            // The caret goes back to the start with no selection, so the view does not jump to the
            // last formatted line.
            frm3_rtfMitteilungen_Liste.SelectionStart   = 0;
            frm3_rtfMitteilungen_Liste.SelectionLength  = 0;
            frm3_rtfMitteilungen_Liste.SelectionColor   = Color.Black;
            // The layout resumes without forcing an immediate layout pass.
            frm3_rtfMitteilungen_Liste.ResumeLayout(false);
            // The tab caption and the label both show the number of displayed Info lines.
            frm3_tabMitteilungen.Text                  = "Mitteilungen (" + iAnzM.ToString() + ")";
            frm3_lblMitteilungen_Anzahl.Text            = "Anzahl: " + iAnzM.ToString();
            frm3_lblMitteilungen_Aktuell.Text           = "Letzte Aktualisierung: " + DateTime.Now.ToString("dd.MM.yyyy, HH:mm:ss");
            frm3_stbInfo.Text                           = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "  Mitteilungen aktualisiert";
            Cursor.Current                              = Cursors.Default;
            }                                                                           // end try
            catch (Exception ex)
            {
                // The cursor is reset before the error box, so it does not stay on wait after a
                // failure.
                Cursor.Current = Cursors.Default;
                _ = MessageBox.Show("Form3::frm3_imgMitteilungen_Aktualisieren_Click:\n" + ex.Message,
                            "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }                                                                           // end catch
        }                                                                               // end frm3_imgMitteilungen_Aktualisieren_Click

        // ============================================================
        // Mitteilungen
        // Button Email
        // ============================================================
        private void frm3_imgMitteilungen_Email_Click(object sender, EventArgs e)
        {
            // The settings are read first, then the user confirms, then the body is built from the
            // message box. The data is checked last, just before sending.
            try
            {
                bool    bolSMTP;
                bool    bolSSL;
                // The port stays 0 only if the ini says 0. That case is refused by the check
                // further down.
                int     iPort           = 0;
                string  strMsgBody      = "";
                string? strUser;
                string? strPasswd;
                string? strEmpfaenger;
                string? strAbsender;
                string? strServer;


                // Konfigurationsdaten einlesen
                string strPfadIni       = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";
                // The program ini is opened into the shared iniFile field, replacing what the
                // message refresh left there.
                iniFile                 = new IniFile(strPfadIni);
                strUser                 = iniFile.Read("EMAIL", "Benutzer", "").Trim();
                strPasswd               = iniFile.Read("EMAIL", "Passwort", "").Trim();
                // User and password are stored encoded. They are decoded only when not empty, so
                // an empty value stays empty.
                if (strUser.Length > 0)
                {
                    strUser = CoderEncoder.Encoder.Decodierung(
                            0, strUser, "<EMAIL-USER-KEY>");
                }                                                                           // end if
                if (strPasswd.Length > 0)
                {
                    strPasswd = CoderEncoder.Encoder.Decodierung(
                            0, strPasswd, "<EMAIL-PASS-KEY>");
                }                                                                           // end if
                strEmpfaenger           = iniFile.Read("EMAIL", "Empfaenger", "").Trim();
                strAbsender             = iniFile.Read("EMAIL", "Absender", "noreply@mailhost.example").Trim();
                // bool.Parse and int.Parse throw on values that cannot be parsed. The catch then
                // shows the error and nothing is sent.
                bolSMTP                 = bool.Parse(iniFile.Read("EMAIL", "VersandSMTP", "True"));
                strServer               = iniFile.Read("EMAIL", "Server", "smtp.strato.de").Trim();
                iPort                   = int.Parse(iniFile.Read("EMAIL", "Port", "465").Trim());
                bolSSL                  = bool.Parse(iniFile.Read("EMAIL", "SSL_TLS", "True"));

                // Meldungstabelle
                string strSQL           = "Wollen Sie die aktuellen Mitteilungen jetzt als E-Mail versenden?\n\n"
                                        + "Absender  \t: " + strAbsender + "\n"
                                        + "Empfänger \t: " + strEmpfaenger + "\n"
                                        ;

                DialogResult reply1     = MessageBox.Show(strSQL, "Sicherheitsabfrage", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                // Only an explicit No stops here. Yes continues.
                if (reply1 == DialogResult.No)
                {
                    return;
                }                                                                           // end if
                // The body is built from the text as shown, so any active filter also limits what
                // is mailed.
                foreach(var strL in frm3_rtfMitteilungen_Liste.Lines)
                {
                    char cTrenn  = '\x09';
                    if (strL.Contains(cTrenn))
                    {
                        string[] arrWert = strL.ToString().Split(cTrenn);
                        // Each line with a tab becomes "label,value" using its first two parts.
                        // For example, "Raum\tKüche" becomes "Raum,Küche".
                        strMsgBody += arrWert[0].Trim() + "," + arrWert[1].Trim() + "\n";
                    }
                    else
                    {
                        // Lines without a tab become empty lines, which keeps the gaps between
                        // message blocks.
                        strMsgBody += "\n";
                    }                                                                       // end if
                }                                                                           // end foreach
                // Recipient, sender, server and a non-zero port are all required. If one is
                // missing, a hint points to the e-mail options and nothing is sent.
                if (strEmpfaenger.Length == 0 || strAbsender.Length == 0 || 
                    strServer.Length == 0 || iPort == 0)
                {
                    _ = MessageBox.Show(
                        "Adress- und Serverdaten müssen komplett vorhanden sein.\n\n" +
                        "E-Malversand im Menü Konfiguration > Optionen E-Mail\n" +
                        "zuerst komplett einrichten und testen.",
                        "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning
                    );
                    return;
                }

                // Button sperren
                frm3_btnGeraeteEinlesen.Enabled     = false;
                frm3_btnBSH_Version.Enabled         = false;
                frm3_btnKonfiguration.Enabled       = false;
                frm3_btnBeenden.Enabled             = false;
                Cursor.Current = Cursors.WaitCursor;
                Application.DoEvents();

                // VersandSMTP chooses between direct SMTP with the decoded login, SSL flag and
                // port, and the mailto path. The mailto path uses only the recipient, subject and
                // body.
                if (bolSMTP)
                {
                    Emails.EmailSendenSmtp(strUser, strPasswd, strServer, iPort, bolSSL, strAbsender, strEmpfaenger, "",
                                        Global.ProgName + " - Mittteilungen",
                                        strMsgBody
                    );
                }
                else
                {
                    // The mailto path sends the same subject and message body through the mail
                    // program.
                    Emails.EmailSendenMailto(strEmpfaenger, "", Global.ProgName + " - Mittteilungen",
                                        strMsgBody);
                }                                                                       // end if

                // Button freigeben
                frm3_btnGeraeteEinlesen.Enabled     = true;
                frm3_btnBSH_Version.Enabled         = true;
                frm3_btnKonfiguration.Enabled       = true;
                frm3_btnBeenden.Enabled             = true;
                Cursor.Current = Cursors.Default;
                frm3_stbInfo.Text = "  " + 
                        DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + 
                            "  Mitteilungen per E-Mail versendet.";
                // A successful send is also written to the log book.
                Logbuch.LogbuchEintrag(0, "", "Mitteilungen - Aktuelle Mitteilungen per E-Mail versendet.", true);
            }                                                                           // end try
            catch (Exception ex)
            {
                _ = MessageBox.Show("Form3::frm3_imgMitteilungen_Email_Click\n" + ex.Message,
                        "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }                                                                           // end catch
        }                                                                               // end frm3_imgMitteilungen_Email_Click

        // ============================================================
        // Mitteilungen
        // Button Export Tab
        // ============================================================
        private void frm3_imgMitteilungen_ExportTab_Click(object sender, EventArgs e)
        {
            // The Tab export writes each line as "label;value". Lines without a tab become a lone
            // ";", so the list keeps the same number and order of lines as the box.
            List<string> lstExport      = new List<string>();
            foreach (var strL in frm3_rtfMitteilungen_Liste.Lines)
            {
                char cTrenn             = '\x09';
                if (strL.Contains(cTrenn))
                {
                    string[] arrWert    = strL.ToString().Split(cTrenn);
                    // Only the first two tab-separated parts are exported. Text after a second tab
                    // is dropped.
                    lstExport.Add(arrWert[0].Trim() + ";" + arrWert[1].Trim());
                }
                else
                {
                    lstExport.Add(";");
                }                                                                       // end if
            }                                                                           // end foreach
            // Mode 0 goes with the semicolon list, and the TXT handler passes mode 1 with commas.
            Export.FunktionExportStringList(0, lstExport, "Export_Mitteilungen");
            _ = System.Diagnostics.Process.Start("Explorer", Global.PfadExport);
        }                                                                               // end frm3_imgMitteilungen_ExportTab_Click

        // ============================================================
        // Mitteilungen
        // Button Export TXT
        // ============================================================
        private void frm3_imgMitteilungen_ExportTXT_Click(object sender, EventArgs e)
        {
            // Same as the Tab export, but the parts are joined with a comma and an empty line
            // becomes ",".
            List<string> lstExport      = new List<string>();
            foreach (var strL in frm3_rtfMitteilungen_Liste.Lines)
            {
                char cTrenn             = '\x09';
                if (strL.Contains(cTrenn))
                {
                    string[] arrWert    = strL.ToString().Split(cTrenn);
                    lstExport.Add(arrWert[0].Trim() + "," + arrWert[1].Trim());
                }
                else
                {
                    lstExport.Add(",");
                }                                                                       // end if
            }                                                                           // end foreach
            Export.FunktionExportStringList(1, lstExport, "Export_Mitteilungen");
            _ = System.Diagnostics.Process.Start("Explorer", Global.PfadExport);
        }                                                                               // end frm3_imgMitteilungen_ExportTXT_Click

        // ============================================================
        // Mitteilungen
        // Button Geraet einzeln
        // ============================================================
        private void frm3_imgMitteilungen_GeraetEinzeln_Click(object sender, EventArgs e)
        {
            // The device ID is taken from the line that holds the caret or the start of the
            // selection, so the user must click into an ID line first.
            int    intCursor   = frm3_rtfMitteilungen_Liste.SelectionStart;
            int    intLine     = frm3_rtfMitteilungen_Liste.GetLineFromCharIndex(intCursor);
            string strLine, strDeviceID;
            string? strZeile = frm3_rtfMitteilungen_Liste.Text;
            char[] cSep = { '\x0A' };
            // The box's Text separates lines with a single line feed, so splitting on it gives the
            // same line index as GetLineFromCharIndex.
            string[] arrZeile = strZeile.Split(cSep);

            // Gefundene Zeile prüfen
            if (intLine >= 0 && intLine < arrZeile.Length) 
            {
                strLine = arrZeile[intLine].Trim();
                // The line must start with "ID" in any case and contain a tab. Other lines that
                // start with "ID" also pass this test.
                if (strLine.StartsWith("ID", StringComparison.OrdinalIgnoreCase) && strLine.Contains('\x09'))
                {
                    // Everything after the first tab, trimmed, is the ID. For example, "ID\tabc:1"
                    // gives "abc:1".
                    strDeviceID = strLine.Substring(strLine.IndexOf('\x09') + 1).Trim();
                    if (Global.ProgDebug)
                    {
                        _ = MessageBox.Show("Geräte-ID ermittelt:\n\n" + strDeviceID,
                                    "Debug-Modus", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }                                                                       // end if
                    frm3_lblEinzeln_DeviceID.Text = strDeviceID;
                    // A null sender is passed here, while the other handlers pass this. The
                    // single-device refresh accepts either.
                    frm3_imgEinzeln_Aktualisieren_Click(null, EventArgs.Empty);
                    frm3_tabReiter.SelectedIndex = 4;
                    // Return after a hit, so the hint box below appears only when no ID line was
                    // found.
                    return;
                }                                                                           // end if
            }                                                                               // enf if
            _ = MessageBox.Show(
                "Bitte setzen Sie in den Mitteilungen den Cursor auf eine\n" +
                "ID-Zeile und wiederholen Sie dann diesen Aufruf.\n\n" +
                "Gültige ID-Zeilen sind zum Besipiel:\n" +
                "ID     hdm:ZigBee:385b44fffeabc931\n" +
                "ID     hdm:HomeMaticIP:3014F711A000191D586069B1\n" +
                "ID     hdm:Cameras:754433aa-ea0c-37dd-b2bc-1ef23feb3516\n",
                "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }                                                                               // end frm3_imgMitteilungen_GeraetEinzeln_Click

        // ============================================================
        // Räume
        // Button Aktualisieren
        private void frm3_imgRaeume_Aktualisieren_Click(object? sender, EventArgs? e)
        {
            // The room dictionary refills the room grid and the three room filter combos. Errors
            // reset the cursor and are shown with the handler name.
            try
            {
                // Each room combo is rebuilt with "[alle]" at index 0. The filter reset handlers
                // depend on that index.
                frm3_cbGeraete_FilterRaeume.Items.Clear();
                _ = frm3_cbGeraete_FilterRaeume.Items.Add(new Global.ComboItemRaum { RaumKZ = "", RaumName = "[alle]", RaumIcon = null });
                frm3_cbFensterTueren_FilterRaeume.Items.Clear();
                _ = frm3_cbFensterTueren_FilterRaeume.Items.Add(new Global.ComboItemRaum { RaumKZ = "", RaumName = "[alle]", RaumIcon = null });
                frm3_cbRollladen_FilterRaeume.Items.Clear();
                _ = frm3_cbRollladen_FilterRaeume.Items.Add(new Global.ComboItemRaum { RaumKZ = "", RaumName = "[alle]", RaumIcon = null });

                var prop = typeof(DataGridView).GetProperty("DoubleBuffered",
                            BindingFlags.Instance | BindingFlags.NonPublic
                );
                prop?.SetValue(frm3_grdGeraete_Liste, true);

                // Only the room grid is cleared. Its header height follows the global row height
                // too.
                frm3_grdRaeume_Liste.Rows.Clear();
                frm3_grdRaeume_Liste.RowTemplate.Height = Global.intRowHoehe;
                frm3_grdRaeume_Liste.ColumnHeadersHeight = Global.intRowHoehe;
                frm3_grdRaeume_Liste.BackgroundColor = Color.White;
                frm3_grdRaeume_Liste.RowHeadersVisible = false;
                frm3_grdRaeume_Liste.Columns[0].DefaultCellStyle.SelectionForeColor = Color.FromName(Global.strColModell);
                frm3_grdRaeume_Liste.Columns[2].DefaultCellStyle.SelectionForeColor = Color.FromName(Global.strColRaum);
                frm3_grdRaeume_Liste.Columns[3].DefaultCellStyle.SelectionForeColor = Color.FromName(Global.strColDeviceID);
                // Column 3 holds the icon key and is shown only in debug mode.
                frm3_grdRaeume_Liste.Columns[3].Visible = Global.ProgDebug;

                frm3_grdRaeume_Liste.SuspendLayout();
                Cursor.Current = Cursors.WaitCursor;
                Application.DoEvents();
                // Rows and combo entries follow the dictionary's enumeration order, so the grid
                // and all three combos list rooms in the same order.
                foreach(var raum in Global.dictRaumdaten)
                {
                    string strRaumKZ = raum.Key;
                    // A null room value gives an empty name and an empty icon key, so the
                    // question-mark icon is used.
                    string strRaumName = raum.Value?.Name ?? "";
                    string strSymbol = raum.Value?.IconKey ?? "";
                    string strSymbolKey = strSymbol;
                    Image img = SystemIcons.Question.ToBitmap();
                    if (Global.SymbolMappingIcons.ContainsKey(strSymbolKey))
                    {
                        img = Global.SymbolMappingIcons[strSymbolKey];
                    }
                    // Same conversion as in the device list, with white and 100 plus the tile
                    // gamma.
                    img = Grafiken.GrafikKonvertFarbe(img, Color.FromArgb(255, 255, 255), 100 + Global.intKachelGamma);
                    // The room key is written to column 0. Column 3, the icon key, is only visible
                    // in debug mode.
                    _ = frm3_grdRaeume_Liste.Rows.Add(strRaumKZ, img, strRaumName, strSymbol);
                    // The same converted image is given to all three combo entries and the grid
                    // row for this room.
                    _ = frm3_cbGeraete_FilterRaeume.Items.Add(new Global.ComboItemRaum { RaumKZ = strRaumKZ, RaumName = strRaumName, RaumIcon = img });
                    _ = frm3_cbFensterTueren_FilterRaeume.Items.Add(new Global.ComboItemRaum { RaumKZ = strRaumKZ, RaumName = strRaumName, RaumIcon = img });
                    _ = frm3_cbRollladen_FilterRaeume.Items.Add(new Global.ComboItemRaum { RaumKZ = strRaumKZ, RaumName = strRaumName, RaumIcon = img });
                }
                // The selected items of the rebuilt combos are not set again here. The device
                // refresh then reads a missing selection as an empty room name.
                frm3_grdRaeume_Liste.ResumeLayout();
                frm3_lblRaeume_Aktuell.Text = "Letzte Aktualisierung: " + DateTime.Now.ToString("dd.MM.yyyy, HH:mm:ss");
                frm3_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "  Raumdaten aktualisiert";
                Cursor.Current = Cursors.Default;
            }                                                                           // end try
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                _ = MessageBox.Show("Form3::frm3_imgRaum_Aktualisieren_Click:\n" + ex.Message,
                            "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }                                                                           // end catch
        }                                                                           // end frm3_imgRaeume_Aktualisieren_Click
    }                                                                               // end partial class Form3_Komponenten                             
}                                                                                   // end namespace Smart_Home_Center
