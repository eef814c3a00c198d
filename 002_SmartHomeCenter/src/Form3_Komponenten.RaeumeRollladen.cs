using System.Globalization;

namespace Smart_Home_Center
{
    partial class Form3_Komponenten
    {
        /// <summary>
        /// Jumps from the selected room to the Geräte tab with that room preselected in the room
        /// filter there. Column 2 of the room grid holds the room name, and the match against the
        /// combo items ignores letter case.
        /// </summary>
        private void frm3_imgRaumFilter_Click(object sender, EventArgs e)
        {
            try
            {
                int iFilterIndex = -1;

                if (frm3_grdRaeume_Liste.SelectedRows.Count == 0)
                {
                    MessageBox.Show("Bitte markieren Sie erst einen Raum.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                var raumZelle = frm3_grdRaeume_Liste.SelectedRows[0].Cells[2];
                string strRaum = raumZelle.Value?.ToString() ?? "";

                // Cast throws if any combo item is not a ComboItemRaum, and the catch below then
                // reports it.
                var raumItem = frm3_cbGeraete_FilterRaeume.Items
                    .Cast<Global.ComboItemRaum>()
                    .FirstOrDefault(item => item.RaumName.Equals(strRaum, StringComparison.OrdinalIgnoreCase));

                if (raumItem is not null)
                    iFilterIndex = frm3_cbGeraete_FilterRaeume.Items.IndexOf(raumItem);

                // An empty cell gives "", which only matches a combo item whose name is also
                // empty.
                if (iFilterIndex == -1)
                {
                    MessageBox.Show("Raum '" + strRaum + "' in Auswahlliste im Reiter Geräte nicht gefunden!?", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                frm3_cbGeraete_FilterRaeume.SelectedIndex = iFilterIndex;
                // Tab index 1 is the Geräte tab, the same index the single-device view sends the
                // user to when no device is selected.
                frm3_tabReiter.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form3::frm3_imgRaumFilter_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm3_imgRaum_ExportTab_Click(object sender, EventArgs e)
        {
            Export.FunktionExportGrid(0, frm3_grdRaeume_Liste, "Export_BSH-Liste_Räume");
            // The export result is not checked before Explorer opens the export folder.
            System.Diagnostics.Process.Start("Explorer", Global.PfadExport);
        }

        private void frm3_imgRaum_ExportTXT_Click(object sender, EventArgs e)
        {
            Export.FunktionExportGrid(1, frm3_grdRaeume_Liste, "Export_BSH-Liste_Räume");
            System.Diagnostics.Process.Start("Explorer", Global.PfadExport);
        }

        private void frm3_imgRaum_Raumplan_Click(object sender, EventArgs e)
        {
            try
            {
                if (frm3_grdRaeume_Liste.SelectedRows.Count == 0)
                {
                    MessageBox.Show("Bitte markieren Sie erst einen Raum.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string strRaum = frm3_grdRaeume_Liste.SelectedRows[0].Cells[2].Value?.ToString() ?? "";

                Form form18 = new Form18_Plaene(1, strRaum, null);
                form18.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form3::frm3_imgRaum_Raumplan_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm3_imgRaum_SymbolEditor_Click(object sender, EventArgs e)
        {
            Form form17 = new Form17_Symboleditor("Räume", "", mainForm);
            form17.ShowDialog();
        }

        /// <summary>
        /// Rebuilds the shutter grid from Global.strGeraeteListe. The controller is asked for the
        /// level of each device that passes the model and room filters. iZustand 1 keeps only fully
        /// open shutters, 2 only fully closed ones, and 0 keeps all.
        /// </summary>
        private async void frm3_imgRollladen_Aktualisieren_Click(object sender, EventArgs e)
        {
            try
            {
                int iZustand = 0;
                int iRollladenZu = 0;
                int iiAnz = 0;
                string strDeviceSt, strDeviceId, strShutterLevel, strShutterStatus;
                string strErg, strRaume;

                string strIni = Global.ProgPfad + "Konfiguration\\BOSCH_Smart_Home_Modelle.ini";
                iniFile = new IniFile(strIni);

                string strFiltM = iniFile.Read("FILTER", "Rollladen", "BBL");
                // The filter is matched by whole ';'-terminated tokens. The default "BBL" becomes
                // "bbl;", and "[alle]" becomes "[alle];".
                strFiltM = strFiltM.ToLower() + ";";

                var raumItem = frm3_cbRollladen_FilterRaeume.SelectedItem as Global.ComboItemRaum;
                string strFiltR = raumItem?.RaumName ?? "";

                if (frm3_optRollladen_Zustand1.Checked) iZustand = 1;
                if (frm3_optRollladen_Zustand2.Checked) iZustand = 2;

                typeof(DataGridView).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(frm3_grdFensterTueren_Liste, true);

                // The filter controls and the grid stay hidden while the awaits below run, so the
                // filters cannot change mid-refresh. Both the normal path and the catch make them
                // visible again.
                frm3_cbRollladen_FilterRaeume.Visible = false;
                frm3_panRollladen_Zustand.Visible = false;
                frm3_grdRollladen_Liste.Visible = false;
                frm3_lblRollladen_Anzahl.Text = "Anzahl: 0";
                // Rows are cleared before the first await, so a failed refresh leaves an empty
                // grid rather than the old rows.
                frm3_grdRollladen_Liste.Rows.Clear();
                frm3_grdRollladen_Liste.RowTemplate.Height = Global.intRowHoehe;
                frm3_grdRollladen_Liste.BackgroundColor = Color.White;
                frm3_grdRollladen_Liste.RowHeadersVisible = false;

                frm3_grdRollladen_Liste.Columns[0].DefaultCellStyle.SelectionForeColor = Color.FromName(Global.strColModell);
                frm3_grdRollladen_Liste.Columns[2].DefaultCellStyle.SelectionForeColor = Color.FromName(Global.strColName);
                frm3_grdRollladen_Liste.Columns[3].DefaultCellStyle.SelectionForeColor = Color.FromName(Global.strColRaum);
                frm3_grdRollladen_Liste.Columns[4].DefaultCellStyle.SelectionForeColor = Color.FromName(Global.strColZustand);
                frm3_grdRollladen_Liste.Columns[5].DefaultCellStyle.SelectionForeColor = Color.FromName(Global.strColStatus);
                frm3_grdRollladen_Liste.Columns[6].DefaultCellStyle.SelectionForeColor = Color.FromName(Global.strColDeviceID);
                frm3_grdRollladen_Liste.Columns[7].DefaultCellStyle.SelectionForeColor = Color.FromName(Global.strColDeviceID);
                // Column 7 is the debug-only column and is also toggled in
                // frm3_chkDebugModus_CheckedChanged.
                frm3_grdRollladen_Liste.Columns[7].Visible = Global.ProgDebug;

                frm3_grdRollladen_Liste.SuspendLayout();
                Cursor.Current = Cursors.WaitCursor;
                Application.DoEvents();

                // Index 0 is skipped as a header. Blank lines are skipped here before Split. A
                // line with fewer than six fields throws at strData[4] or strData[5], and the
                // outer catch then ends the whole refresh.
                for (int iNr = 1; iNr < Global.strGeraeteListe.Count; iNr++)
                {
                    if (!string.IsNullOrWhiteSpace(Global.strGeraeteListe[iNr]))
                    {
                        string[] strData = Global.strGeraeteListe[iNr].Split(';');
                        strDeviceSt = strData[0].Split(";")[0];
                        if (strDeviceSt == "")
                        {
                            continue;
                        }

                        if (strFiltM != "[alle];" && !strFiltM.Contains(strDeviceSt.ToLower() + ";"))
                        {
                            continue;
                        }

                        strRaume = strData[2];
                        strData[2] = "Unbekannt (" + strRaume + ")";
                        if (Global.dictRaumdaten.TryGetValue(strRaume, out RaumInfo? raum))
                        {
                            strData[2] = raum.Name + " (" + strRaume + ")";
                        }

                        // The room filter matches the name followed by " (", so "Bad" does not
                        // match "Badezimmer (…)". An unknown room only passes with "[alle]" or
                        // "Unbekannt".
                        if (strFiltR != "[alle]" && strData[2].IndexOf(strFiltR + " (") < 0)
                        {
                            continue;
                        }

                        // strData[4] is the ID sent with the ShutterControl request. It also ends
                        // up in column 6.
                        strShutterStatus = strData[4];
                        try
                        {
                            strErg = await BOSCH.BshControllerGet("ShutterControl"
                                                                    , ""
                                                                    , Global.strBshIP
                                                                    , Global.strBshCertPfx
                                                                    , Global.strBshAPI
                                                                    , strShutterStatus);

                            string[] strKeys = { "level" };
                            List<string> strDaten = JsonFunktionen.JsonToStringList(false, strErg, strKeys, ";");

                            strShutterLevel = "Position unbekannt";
                            // Commas are turned into dots first, because the invariant culture
                            // with NumberStyles.Any reads ',' as a thousands separator and "0,25"
                            // would give 25. The level is the open share: 0.25 gives 25 and "75%
                            // geschlossen", and 1.0 gives "0% geschlossen".
                            if (strDaten.Count > 0 && double.TryParse(strDaten[0].Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out double dPosition))
                            {
                                iRollladenZu = (int)Math.Round(dPosition * 100);
                                strShutterLevel = (100 - iRollladenZu) + "% geschlossen";
                            }

                            // In this switch, break only leaves the switch and keeps the row,
                            // while continue skips to the next device. A level that could not be
                            // read ("Position unbekannt") is dropped whenever a state filter is
                            // active.
                            switch (iZustand)
                            {
                                case 1:
                                    if (strShutterLevel == "0% geschlossen")
                                        break;
                                    else
                                        continue;
                                case 2:
                                    if (strShutterLevel == "100% geschlossen")
                                        break;
                                    else
                                        continue;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed request puts the exception message in the level column. It
                            // also bypasses the state filter, because the switch sits inside the
                            // try.
                            strShutterLevel = ex.Message ?? "";
                        }

                        strData.ToList().Insert(3, strShutterLevel);

                        strDeviceId = strData[5];
                        // Half-open is the fallback. "0%" is tested as a prefix, so "10%" is not
                        // taken as open. The "100%" test runs last and wins.
                        Image imgAnzeige = Global.imgRollladenHalb;
                        if (strShutterLevel.StartsWith("0%"))
                        {
                            imgAnzeige = Global.imgRollladenOffen;
                        }
                        if (strShutterLevel.IndexOf("100%") > -1)
                        {
                            imgAnzeige = Global.imgRollladenZu;
                        }

                        // Column 6 receives strData[4], which
                        // frm3_imgRollladen_GeraetEinzeln_Click reads as the device ID. Column 7
                        // receives strData[5].
                        frm3_grdRollladen_Liste.Rows.Add(
                            strData[0],
                            imgAnzeige,
                            strData[1],
                            strData[2],
                            strShutterLevel,
                            strData[3],
                            strData[4],
                            strDeviceId
                        );
                    }
                }

                frm3_grdRollladen_Liste.ResumeLayout();

                iiAnz = frm3_grdRollladen_Liste.Rows.Count;

                frm3_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "  Rollladendaten aktualisiert";
                frm3_lblRollladen_Aktuell.Text = "Letzte Aktualisierung: " + DateTime.Now.ToString("dd.MM.yyyy, HH:mm:ss");

                frm3_tabRollladen.Text = "Rollläden (" + iiAnz.ToString() + ")";
                frm3_lblRollladen_Anzahl.Text = "Anzahl: " + iiAnz.ToString();

                frm3_cbRollladen_FilterRaeume.Visible = true;
                frm3_panRollladen_Zustand.Visible = true;
                frm3_grdRollladen_Liste.Visible = true;

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                frm3_cbRollladen_FilterRaeume.Visible = true;
                frm3_panRollladen_Zustand.Visible = true;
                frm3_grdRollladen_Liste.Visible = true;
                MessageBox.Show("Form3::frm3_imgRollladen_Aktualisieren_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm3_imgRollladen_FilterReset_Click(object sender, EventArgs e)
        {
            // Index 0 is the first entry of the room filter. The refresh handler is async void, so
            // this call returns at its first await, not when the grid is filled.
            frm3_cbRollladen_FilterRaeume.SelectedIndex = 0;
            frm3_imgRollladen_Aktualisieren_Click(this, EventArgs.Empty);
        }

        private void frm3_imgRollladen_GeraetEinzeln_Click(object sender, EventArgs e)
        {
            try
            {
                if (frm3_grdRollladen_Liste.SelectedRows.Count == 0)
                {
                    MessageBox.Show("Bitte markieren Sie erst einen Rollladen.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string strDeviceId = frm3_grdRollladen_Liste.SelectedRows[0].Cells[6].Value?.ToString() ?? "";

                frm3_lblEinzeln_DeviceID.Text = strDeviceId;

                // frm3_imgEinzeln_Aktualisieren_Click is async void and returns at its first
                // await, so the tab switch below happens before the device data arrives.
                frm3_imgEinzeln_Aktualisieren_Click(this, EventArgs.Empty);

                frm3_tabReiter.SelectedIndex = 4;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form3::frm3_imgRollladen_GeraetEinzeln_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm3_imgRollladen_ExportTab_Click(object sender, EventArgs e)
        {
            Export.FunktionExportGrid(0, frm3_grdRollladen_Liste, "Export_BSH-Liste_Rollläden");
            System.Diagnostics.Process.Start("Explorer", Global.PfadExport);
        }

        private void frm3_imgRollladen_ExportTXT_Click(object sender, EventArgs e)
        {
            Export.FunktionExportGrid(1, frm3_grdRollladen_Liste, "Export_BSH-Liste_Rollläden");
            System.Diagnostics.Process.Start("Explorer", Global.PfadExport);
        }

        private void frm3_lblEinzeln_DeviceID_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(frm3_lblEinzeln_DeviceID.Text.Trim());
            MessageBox.Show("Aktuelle Device-ID in die Zwischenablage kopiert.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ListView_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }

        private void ListView_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
        }

        /// <summary>
        /// Column 0 always gets a light translucent background with the default font and color,
        /// since blnBold is still false there. In frm3_lvEinzeln_GeraetDaten, rows named "raum" or
        /// "name" are bold navy or maroon. The values "available", "unavailable" and "error"
        /// override that with their own bold color.
        /// </summary>
        private void ListView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            bool blnBold = false;
            string strZelle;
            Color clrBack, clrText, clrTextOrg;
            ListViewItem lvItem;
            Font fonText;

            lvItem = e.Item;
            strZelle = lvItem.Text.Trim().ToLower();

            clrText = Color.Black;
            clrTextOrg = Color.Black;

            if (e.ColumnIndex == 0)
            {
                fonText = blnBold ? new Font(e.SubItem.Font, FontStyle.Bold) : e.SubItem.Font;
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(100, 240, 240, 240)), e.Bounds);
                TextRenderer.DrawText(e.Graphics, e.SubItem.Text, fonText, e.Bounds, clrText);
                return;
            }

            string strControl = (sender as ListView)?.Name ?? "";

            if (strControl == "frm3_lvEinzeln_GeraetDaten")
            {
                blnBold = strZelle == "raum" || strZelle == "name";
                clrTextOrg = strZelle == "raum" ? Color.Navy : clrText;
                clrTextOrg = strZelle == "name" ? Color.Maroon : clrTextOrg;
                // strZelle switches from the row name to the value in column 1 here, so a row
                // without a value subitem throws.
                strZelle = lvItem.SubItems[1].Text.ToLower();

                switch (strZelle)
                {
                    case "available":
                        clrTextOrg = Color.Green;
                        blnBold = true;
                        break;
                    case "unavailable":
                        clrTextOrg = Color.DarkRed;
                        blnBold = true;
                        break;
                    case "error":
                        clrTextOrg = Color.Red;
                        blnBold = true;
                        break;
                }
            }
            else
            {
                e.DrawDefault = true;
            }

            // A selected row uses the system highlight colors in place of the colors chosen above.
            bool blnSelected = lvItem.Selected;
            clrBack = blnSelected ? SystemColors.Highlight : lvItem.BackColor;
            clrText = blnSelected ? SystemColors.HighlightText : clrTextOrg;
            fonText = blnBold ? new Font(e.SubItem.Font, FontStyle.Bold) : e.SubItem.Font;

            e.Graphics.FillRectangle(new SolidBrush(clrBack), e.Bounds);
            TextRenderer.DrawText(e.Graphics, e.SubItem.Text, fonText, e.Bounds, clrText, TextFormatFlags.VerticalCenter);
        }

        private void frm3_lvEinzeln_GeraetDaten_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (frm3_lvEinzeln_GeraetDaten.SelectedItems.Count == 0)
                    return;

                // Every row added in this form has a value subitem at index 1. Clipboard.SetText
                // throws on an empty string, so copying a blank value ends in the catch below.
                string strAuswahl = frm3_lvEinzeln_GeraetDaten.SelectedItems[0].SubItems[1].Text;

                if (Global.ProgDebug)
                {
                    MessageBox.Show(strAuswahl, "Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                Clipboard.SetText(strAuswahl);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form3::frm3_lvEinzeln_GeraetDaten_DoubleClick:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm3_tabReiter_Selected(object sender, TabControlEventArgs e)
        {
            // The messages tab loads only while its text box is still empty, so later visits keep
            // the earlier text.
            if (frm3_tabReiter.SelectedTab.Name == "frm3_tabMitteilungen" && frm3_rtfMitteilungen_Liste.Text.Length == 0)
            {
                frm3_imgMitteilungen_Aktualisieren_Click(null, EventArgs.Empty);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
