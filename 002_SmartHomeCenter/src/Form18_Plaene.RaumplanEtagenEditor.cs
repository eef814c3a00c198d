/*
 * Builds and edits room and floor plans for the plans form. The room grid is filled from
 * Global.dictRaumdaten and filtered by the floor combobox. Selecting a room loads its PNG plan and
 * lists the devices whose room id matches, reading each device's position from section
 * POSITIONEN_GERAETE of the plans INI file into listDevicePositions. On the floor plan, a
 * double-click maps the click into original-image pixels and looks it up in dictEtagenPositionen
 * to switch to that room. In floor editor mode, MouseDown, MouseMove and MouseUp share
 * bolEtageIsDrawing, pntEtageRectStart and rectEtageCurrentRect to drag a frame, which is stored
 * under POSITIONEN_ETAGEN and drawn by Paint after LoadEtagenPositions reloads the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Smart_Home_Center
{
    public partial class Form18_Plaene : Form
    {
     /// <summary>
     /// Raumauswahl aktualisieren.
     /// </summary>
        private void frm18_imgRaum_Aktualisieren_Click(object sender, EventArgs e)
        {
            // Rebuilds the room grid from Global.dictRaumdaten, keeping only rows whose floor
            // passes the floor filter. It then selects and scrolls to the row whose name equals
            // strParaFunktion, or to the first row if none matches. Any exception ends the refresh
            // and is shown in a message box instead of propagating.
            try
            {
                int intTemp;
                // Stays 0 unless a row's name matches strParaFunktion, so the final selection and
                // scroll fall back to the first row.
                int intIndex = 0;

                //- Editormodus beenden/zurücksetzen -------------------------------
                if (bolEditorR) { frm18_btnPlanEditor_Click(null, EventArgs.Empty); }
                // The filter text is read once before the loop. "[alle]" or an empty text lets
                // every floor through.
                string strAktuEtage = frm18_cbRaum_FilterEtagen.Text;

                // Clearing the labels and their Tags resets the current floor, room and device.
                // Other handlers read these Tags, for example the room Tag as the room id that
                // devices are matched against.
                frm18_lblRaum_EtageAktuell        .Text = "";
                frm18_lblRaum_EtageAktuell        .Tag  = "";

                frm18_lblRaum_RaumAktuell         .Text = "";
                frm18_lblRaum_RaumAktuell         .Tag  = "";

                frm18_lblRaum_EditorGeraetAktuell .Text = "";
                frm18_lblRaum_EditorGeraetAktuell .Tag  = "";

                frm18_grdRaum_Raeume     .Rows.Clear();
                frm18_grdRaum_Raeume     .RowTemplate.Height      = Global.intRowHoehe;
                frm18_grdRaum_Raeume     .ColumnHeadersHeight     = Global.intRowHoehe;
                frm18_grdRaum_Raeume     .BackgroundColor         = Color.White;
                frm18_grdRaum_Raeume     .RowHeadersVisible       = false;
                // Column order follows the Rows.Add call below: icon, floor, room name, room id,
                // icon key. The icon key in column 4 is visible only in debug mode.
                frm18_grdRaum_Raeume     .Columns[4].Visible      = Global.ProgDebug; // IconKey

                // Layout is suspended for the bulk add and resumed right after the loop.
                frm18_grdRaum_Raeume     .SuspendLayout();
                //- <RaumID>, <RaumName>, <IconKey> fuer jeden Raum im Plan suchen --------
                foreach (KeyValuePair< string, RaumInfo > entry in Global.dictRaumdaten)
                {
                    string strRaumID    = entry.Key;
                    // Entries with an empty key are skipped and never reach the grid.
                    if (strRaumID.Length == 0) { continue; }

                    string strRaumName = "Unbekannt (" + entry.Key + ")";
                    // The key comes from the dictionary being enumerated, so this lookup finds the
                    // entry. A null Name therefore yields an empty room name rather than the
                    // "Unbekannt" text.
                    if (Global.dictRaumdaten.TryGetValue(strRaumID, out RaumInfo raumdaten))
                    {
                        strRaumName = raumdaten.Name ?? "";
                    }

                    // Etage aus Klassenwörterbuch holen
                    string strEtagenName = "Unbekannt";
                    // dictRaumPlaene is keyed by room name, not by room id. A room without an
                    // entry gets the floor "Unbekannt", which passes the filter only for "[alle]"
                    // or an empty filter.
                    if (dictRaumPlaene.TryGetValue(strRaumName, out EtageInfo infoEtage))
                    {
                        strEtagenName = infoEtage.Etage ?? "";
                    }

                    // Example: with filter "EG", only rooms whose floor is exactly "EG" are added;
                    // with "[alle]", every room is added.
                    if (strAktuEtage == "[alle]" || strAktuEtage == "" || strAktuEtage == strEtagenName)
                    {
                        string strIconKey = entry.Value.IconKey;
                        // A question-mark bitmap is the fallback whenever the icon key has no
                        // image in SymbolMappingIcons.
                        Image img = SystemIcons.Question.ToBitmap();
                        if (Global.SymbolMappingIcons.ContainsKey(strIconKey))
                        {
                            img = Global.SymbolMappingIcons[strIconKey];
                        }

                        frm18_grdRaum_Raeume.Rows.Add(img, strEtagenName, strRaumName, strRaumID, strIconKey);

                        // strParaFunktion names a room to preselect. It is cleared on the first
                        // match, so only one row is picked and later refreshes no longer jump to
                        // it.
                        if (strRaumName == strParaFunktion)
                        {
                            // The row count right after the add is one past the new row's index;
                            // for example, the third row added gives count 3 and index 2.
                            intTemp = frm18_grdRaum_Raeume.Rows.Count;
                            intIndex = intTemp - 1;
                            strParaFunktion = "";
                        }
                    }
                }
                frm18_grdRaum_Raeume.ResumeLayout();
                //- Anzahl Zeilen in DataGridView  -------------------------------
                intTemp = frm18_grdRaum_Raeume.Rows.Count;
                // Row 0 is selected as soon as the grid has rows, before the preselected row is
                // applied below.
                if (intTemp > 0) // wenn Ergebnis vorhanden
                {
                    frm18_grdRaum_Raeume.Rows[0].Selected = true;
                }
                // The count label and the timestamped status text both report the number of rows
                // that passed the filter.
                frm18_lblRaum_Anzahl.Text = intTemp.ToString();
                frm18_stbInfo.Text        = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss")
                                          + ": " + "Raumauswahl aktualisiert ("+ intTemp.ToString() + ")";

                // This return prevents indexing Rows when nothing passed the filter.
                if (intTemp == 0)
                {
                    return;
                }
                // intIndex is either the preselected row or 0. Setting
                // FirstDisplayedScrollingRowIndex scrolls that row to the top of the view.
                frm18_grdRaum_Raeume.Rows[intIndex].Selected = true;
                frm18_grdRaum_Raeume.FirstDisplayedScrollingRowIndex = intIndex;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form18::frm18_imgRaum_Aktualisieren_Click:\n"
                    + ex.Message,
                    "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Raumbestückung für den Plan aktualisieren.
        /// </summary>
        private void frm18_imgRaum_AktualisierenPlan_Click(object sender, EventArgs e)
        {
            // Shows the current room's plan image and lists every device whose room id equals the
            // room label's Tag. It rebuilds listDevicePositions from the INI for each listed
            // device that has a stored position. If the plan file is missing, it warns and returns
            // with an empty picture, leaving the device grid and position list unchanged.
            try
            {
                int      intI;
                int      intTemp ;
                int      p, q, w;
                string   strPlanRaum, strPlanEtage;
                string   strPlanDateiname;
                string   strDeviceID;
                string   strGeraet;
                string   strRaumDisplay;
                string   strIconKey;
                string[] strTemp    ;

                strPlanEtage    = frm18_lblRaum_EtageAktuell.Text.Trim();
                strPlanRaum     = frm18_lblRaum_RaumAktuell .Text.Trim();
                // The room label's Tag carries the room id. At this point strDeviceID holds that
                // room id, which is compared with field 2 of each device line below.
                strDeviceID     = frm18_lblRaum_RaumAktuell .Tag?.ToString() ?? "";

                // The picture is cleared first so a missing plan does not leave the previous
                // room's image on screen.
                frm18_picRaum_Plan.Image = null;
                frm18_picRaum_Plan.Invalidate();

                // Plan files follow the pattern "Raumplan <room name>.png" in Global.PfadPlaene;
                // for example, room "Küche" gives "Raumplan Küche.png".
                strPlanDateiname = Path.Combine(Global.PfadPlaene, "Raumplan " + strPlanRaum + ".png");

                if (!File.Exists(strPlanDateiname))
                {
                    MessageBox.Show(
                        "Der Raumplan existiert nicht:\n\n" +
                        "Etage \t: " + strPlanEtage + " \n" +
                        "Raum  \t: " + strPlanRaum + " \n\n" +
                        "Plan:\n" + strPlanDateiname,
                        "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Image.FromFile keeps the file locked for as long as the image object exists.
                Image img = Image.FromFile(strPlanDateiname);
                if (img != null)
                {
                    frm18_picRaum_Plan.Image = img;
                }

                /*******************************************************
                * <RaumID>, <RaumName>, <Geraet>
                * zu jedem Raum aus Positionierungsdatei in DataGridView eintragen.
                *******************************************************/
                frm18_grdRaum_Geraete.Rows.Clear();
                frm18_grdRaum_Geraete.RowTemplate.Height  = Global.intRowHoehe;
                frm18_grdRaum_Geraete.ColumnHeadersHeight = Global.intRowHoehe;
                frm18_grdRaum_Geraete.BackgroundColor     = System.Drawing.Color.White;
                frm18_grdRaum_Geraete.RowHeadersVisible   = false;
                // Columns 4 (icon key) and 5 (room id) are shown only in debug mode. The Rows.Add
                // call below fills icon, name, model, device id, icon key and room id in that
                // order.
                frm18_grdRaum_Geraete.Columns[4].Visible  = Global.ProgDebug; // IconKey
                frm18_grdRaum_Geraete.Columns[5].Visible  = Global.ProgDebug; // RaumID

                string configPath = Path.Combine(Global.PfadKonfig, "BOSCH_Smart_Home_Pläne.ini");
                // Device positions are read from the plans INI file in Global.PfadKonfig.
                var ini = new IniFile(configPath);

                // The list is emptied before the loop so positions from a previously shown room do
                // not remain.
                listDevicePositions.Clear();

                // SelectionChanged is detached while rows are added so its handler does not fire
                // for each new row. It is attached again after the loop.
                frm18_grdRaum_Geraete.SelectionChanged -= frm18_grdRaum_Geraete_SelectionChanged;

                frm18_grdRaum_Geraete.SuspendLayout();

                intTemp = Global.strGeraeteListe.Count;
                for (intI = 0; intI < intTemp; intI++)
                {
                    // <RaumName>
                    strTemp = Global.strGeraeteListe[intI].Split(";");
                    // Device list lines are split on ';'. Field 0 is the model, 1 the name, 2 the
                    // room id, 4 the device id and 5 the icon key, so lines with fewer than six
                    // fields are ignored.
                    if (strTemp.Length >= 6)
                    {
                        // Matching is by exact string equality of the room id. An empty room Tag
                        // matches only device lines whose field 2 is also empty.
                        strRaumDisplay  = strTemp[2];
                        if (strRaumDisplay == strDeviceID)
                        {
                            // The variables are reused for other fields here: strPlanDateiname
                            // takes field 0 and strPlanRaum takes the device id from field 4.
                            // strDeviceID is reassigned the same room id it already holds.
                            strPlanDateiname = strTemp[0];  // GeraeteName
                            strGeraet        = strTemp[1];
                            strDeviceID      = strTemp[2];
                            strPlanRaum      = strTemp[4];  // DeviceID
                            strIconKey       = strTemp[5];

                            // Each device gets its own fallback bitmap when its icon key has no
                            // mapped image.
                            Image imgGeraet = SystemIcons.Question.ToBitmap();
                            if (Global.SymbolMappingIcons.ContainsKey(strIconKey))
                            {
                                imgGeraet = Global.SymbolMappingIcons[strIconKey];
                            }

                            frm18_grdRaum_Geraete.Rows.Add(imgGeraet, strGeraet, strPlanDateiname,
                                                    strPlanRaum, strIconKey, strDeviceID);

                            // Gerätepositionen aus INI laden und in Liste speichern ----------
                            string value = ini.Read("POSITIONEN_GERAETE", strPlanRaum, "");
                            if (!string.IsNullOrWhiteSpace(value))
                            {
                                var parts = value.Split(';');
                                // Format: X;Y;Labeltext;Winkel
                                if (parts.Length >= 4)
                                {
                                    p = int.Parse(parts[0]);  // x-Koordinate
                                    q = int.Parse(parts[1]);  // y-Koordinate
                                    // strGeraet was already written to the grid, so the grid shows
                                    // the device name while the position list gets the label text.
                                    strGeraet = parts[2];     // Labeltext
                                    w = int.Parse(parts[3]);  // Winkel
                                    var point = new Point(p, q);
                                    listDevicePositions.Add(new DevicePosition
                                    {
                                        DeviceID      = strPlanRaum,
                                        ImagePosition = point,
                                        LabelText     = strGeraet,
                                        LabelAngle    = w,
                                        Icon          = imgGeraet,
                                    });
                                }
                            }
                        }
                    }
                }
                frm18_grdRaum_Geraete.ResumeLayout();

                frm18_grdRaum_Geraete.SelectionChanged += frm18_grdRaum_Geraete_SelectionChanged;
                // Invalidate repaints the room picture with the new image.
                frm18_picRaum_Plan.Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form18::frm18_imgRaum_AktualisierenPlan_Click:\n"
                    + ex.Message,
                    "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //- Export DataGridView als CSV öffnen ------------------------------
        private void frm18_imgRaum_ExportTab_Click(object sender, EventArgs e)
        {
            // Exports the room grid while bolEditorR is set and the device grid otherwise. Format
            // 0 is used by the CSV button; the file is named after the passed text.
            if(bolEditorR)
            {
                Export.FunktionExportGrid( 0, frm18_grdRaum_Raeume , "Export_BSH-Pläne_Raum-Raumdaten");
            }
            else
            {
                Export.FunktionExportGrid( 0, frm18_grdRaum_Geraete, "Export_BSH-Pläne_Raum-Gerätedaten");
            }
            // After exporting, Explorer opens on the export folder.
            Process.Start("Explorer", Global.PfadExport);
        }

        //- Export DataGridView als TXT öffnen ------------------------------
        private void frm18_imgRaum_ExportTXT_Click(object sender, EventArgs e)
        {
            // Same choice of grid as the CSV export, but with format 1, which is used by the TXT
            // button.
            if(bolEditorR)
            {
                Export.FunktionExportGrid( 1, frm18_grdRaum_Raeume , "Export_BSH-Pläne_Raum-Raumdaten");
            }
            else
            {
                Export.FunktionExportGrid( 1, frm18_grdRaum_Geraete, "Export_BSH-Pläne_Raum-Gerätedaten");
            }
            Process.Start("Explorer", Global.PfadExport);
        }

        //- Statistikdaten des Raumplans anzeigen ---------------------------
        private void frm18_imgRaum_GrafikDetails_Click(object sender, EventArgs e)
        {
            // Raumnamen aus Label lesen (ohne Endung)
            string strRaumName = frm18_lblRaum_RaumAktuell.Text;

            // Dateipfad zum Raumplan zusammensetzen
            string strDatei = Path.Combine(Global.PfadPlaene, "Raumplan " + strRaumName + ".png");

            // Datei existiert überhaupt?
            if (!File.Exists(strDatei))
            {
                // The check uses the file path built from the room label, so a missing file stops
                // here even if an image is still displayed.
                MessageBox.Show("Der Raumplan wurde nicht gefunden:\n\n" + strDatei, "Sicherheitshinweis",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The details that follow come from the displayed image, while size and dates come
            // from the file on disk.
            if (frm18_picRaum_Plan.Image == null)
            {
                MessageBox.Show("Kein Bild im Raumplan geladen.", "Info",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Eigenschaften aus dem geladenen Bild direkt
            Image img = frm18_picRaum_Plan.Image;
            // Searches the installed GDI+ encoders for the one whose FormatID equals the image's
            // RawFormat Guid, to get a readable description such as "PNG". If none matches, the
            // RawFormat text is used.
            var decoder = ImageCodecInfo.GetImageEncoders().FirstOrDefault(c => c.FormatID == img.RawFormat.Guid);
            string strFormat = decoder != null ? decoder.FormatDescription : img.RawFormat.ToString();

            // Dateieigenschaften holen
            FileInfo fi        = new FileInfo(strDatei);
            // Example: 51200 bytes gives 50.0 KB, written with the current culture's decimal
            // separator.
            string   strGroesse = $"{fi.Length / 1024.0:F1} KB";
            string   strErstell = fi.CreationTime.ToString("dd.MM.yyyy HH:mm");
            string   strGeaend  = fi.LastWriteTime.ToString("dd.MM.yyyy HH:mm");

            // Farbtiefe in Bits berechnen
            int intFarbTiefe = Image.GetPixelFormatSize(img.PixelFormat);

            // Eigenschaften zusammenstellen
            string strInfo =
                $"Datei:       {fi.Name}\n" +
                $"Pfad:        {fi.DirectoryName}\n" +
                $"Format:      {strFormat}\n" +
                $"Größe:       {img.Width} x {img.Height} Pixel\n" +
                $"Farbtiefe:   {intFarbTiefe} Bit\n" +
                $"PixelFormat: {img.PixelFormat}\n" +
                $"Auflösung:   {img.HorizontalResolution} x {img.VerticalResolution} dpi\n" +
                $"Dateigröße:  {strGroesse}\n" +
                $"Erstellt:    {strErstell}\n" +
                $"Geändert:    {strGeaend}";

            // Anzeige
            MessageBox.Show(strInfo, "Plan-Details: " + strRaumName,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        //- Gerät einzeln in Komponenten aufrufen --------------------------
        private void frm18_imgRaum_GeraetEinzeln_Click(object sender, EventArgs e)
        {
            try
            {
                // The device label's Tag holds the device id. The room refresh clears this Tag to
                // an empty string.
                string strDeviceID = frm18_lblRaum_EditorGeraetAktuell.Tag?.ToString() ?? "";

                if (strDeviceID == null || string.IsNullOrWhiteSpace(strDeviceID))
                {
                    // An empty or whitespace id only shows a hint and opens nothing.
                    MessageBox.Show(
                        "Keine gültige Geräte-DeviceID vorhanden.\n\n" +
                        "Bitte markieren Sie ein Geräte in der Auswahl links.",
                        "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The id is written to the status bar before the confirmation, so it stays visible
                // even if the user declines.
                frm18_stbInfo.Text = $"{DateTime.Now:dd.MM.yyyy HH:mm:ss}: Geräte DeviceID: {strDeviceID}";

                if (MessageBox.Show(
                        "Wollen Sie jetzt die Maske 'Komponenten - Gerät einzeln' aufrufen?\n\n" +
                        "Ermittelte Geräte DeviceID: " + strDeviceID,
                        "Sicherheitsabfrage", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.No)
                {
                    return;
                }

                // The component form is opened modally with the fixed first argument 4, the device
                // id and mainForm, so this form waits until it is closed.
                Form3_Komponenten f3 = new Form3_Komponenten(4, strDeviceID, mainForm);
                f3.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form18::frm18_imgRaum_GeraetEinzeln_Click:\n"
                    + ex.Message,
                    "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //- Raumplan in Haupt- und Unterordner anzeigen ---------------------
        private void frm18_imgRaum_GrafikProg_Click(object sender, EventArgs e)
        {
            // Builds the plan file name from the trimmed room label using the same "Raumplan
            // <name>.png" pattern.
            string strPath = "Raumplan " + frm18_lblRaum_RaumAktuell.Text.Trim() + ".png";

            string strPlanPath = Path.Combine(Global.PfadPlaene, strPath);
            if (!File.Exists(strPlanPath))
            {
                MessageBox.Show("Der Raumplan wurde nicht gefunden:\n\n" + strPlanPath, "Sicherheitshinweis",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // UseShellExecute opens the PNG with whatever program the system associates with that
            // file type.
            Process.Start(new ProcessStartInfo { FileName = strPlanPath, UseShellExecute = true });
        }

        //- Ordner mit Plänen im Explorer öffnen ----------------------------
        private void frm18_imgRaum_OrdnerPlaene_Click(object sender, EventArgs e)
        {
            // Opens the plans folder in Explorer without checking that it exists.
            Process.Start("Explorer", Global.PfadPlaene);
        }

        //- Gerätepositionen im aktuellen Raum löschen ----------------------
        private void frm18_imgRaum_Papierkorb_Click(object sender, EventArgs e)
        {
            // Sicherheitsabfrage
            if (MessageBox.Show("Möchten Sie wirklich alle Gerätepositionen im aktuellen Raumplan löschen!?",
                "Sicherheitsabfrage", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                // The default button is No, so pressing Enter cancels the deletion.
                return;
            }

            string strDeviceID;
            string strPfad, strRaum;

            // 1) Prüfen, ob der Raum gültig ist --------------------------
            strRaum = frm18_lblRaum_RaumAktuell.Text.Trim();
            // Validity is checked through the room Tag (the room id), not the visible room name.
            if (string.IsNullOrWhiteSpace(frm18_lblRaum_RaumAktuell.Tag?.ToString() ?? ""))
            {
                MessageBox.Show("Kein gültiger Raum ausgewählt.\n\n" +
                    "Bitte wählen Sie zuerst einen Raum aus, um die Gerätepositionen zu löschen.",
                    "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //- INI-Datei laden --------------------------------------------------
            strPfad  = Path.Combine(Global.ProgPfad, @"Konfiguration\BOSCH_Smart_Home_Pläne.ini");
            // Assigns the shared iniFile field to a file under the Konfiguration subfolder of
            // Global.ProgPfad.
            iniFile  = new IniFile(strPfad);

            //- Alle Gerätepositionen löschen ------------------------------------
            foreach (DataGridViewRow row in frm18_grdRaum_Geraete.Rows)
            {
                // Column 3 holds the device id, which is the key that positions were read with, so
                // writing an empty value clears them.
                strDeviceID = row.Cells[3].Value?.ToString() ?? "";
                // Rows without a device id are skipped, so no empty INI key is written.
                if (!string.IsNullOrWhiteSpace(strDeviceID))
                {
                    // An empty value is treated as "no position" by the plan refresh, because it
                    // skips blank values.
                    iniFile.Write("POSITIONEN_GERAETE", strDeviceID, "");
                }
            }

            //- Plan neu laden (DGV + Bild) --------------------------------------
            frm18_imgRaum_AktualisierenPlan_Click(null, EventArgs.Empty);

            // Statusinfo
            frm18_stbInfo.Text = $"{DateTime.Now:dd.MM.yyyy HH:mm:ss}: "
                + "Alle Gerätepositionen für Raum <" + strRaum + "> gelöscht.";
        }

        //- Plaene.ini anzeigen ---------------------------------------------
        private void frm18_imgRaum_PlaeneINI_Click(object sender, EventArgs e)
        {
            // Opens the plans INI file in Notepad for manual editing. Changes take effect only
            // when a handler reads the file again.
            string strPathPlaeneINI = Path.Combine(Global.PfadKonfig, "BOSCH_Smart_Home_Pläne.ini");
            Process.Start("notepad.exe", strPathPlaeneINI);
        }

        //- Durch Klick auf Raum den gewählten Raum aktivieren --------------
        private void frm18_picEtage_Plan_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // wenn keine neue Raumposition platziert werden soll (Editormodus)
            if (bolEditorE)        { return; }

            // Without an image the scale below would divide by missing dimensions, so the handler
            // stops here.
            if (frm18_picEtage_Plan.Image == null) { return; }

            // aktuelle Skalierung berechnen --------------------------------
            float fPictureWidth   = frm18_picEtage_Plan.Width;
            // The smaller of the two ratios is the uniform scale that fits the whole image, and
            // the offsets centre it. Example: an 800x600 box with a 1600x900 image gives scale
            // min(0.5, 0.667) = 0.5, a drawn size of 800x450 and offset (0,75).
            float fPictureHeight  = frm18_picEtage_Plan.Height;
            float fOriginalWidth  = frm18_picEtage_Plan.Image.Width;
            float fOriginalHeight = frm18_picEtage_Plan.Image.Height;

            float fScaleX         = fPictureWidth  / fOriginalWidth;
            float fScaleY         = fPictureHeight / fOriginalHeight;
            float fScale          = Math.Min(fScaleX, fScaleY);

            int   intOffsetX      = (frm18_picEtage_Plan.Width  - (int)(fOriginalWidth  * fScale)) / 2;
            int   intOffsetY      = (frm18_picEtage_Plan.Height - (int)(fOriginalHeight * fScale)) / 2;

            // Klickkoordinaten in Originalbildkoordinaten umrechnen
            int   intClickX       = (int)((e.X - intOffsetX) / fScale);
            // This inverts the drawing mapping. Continuing the example, a click at (400,300) maps
            // to ((400-0)/0.5, (300-75)/0.5) = (800,450) in original-image pixels.
            int   intClickY       = (int)((e.Y - intOffsetY) / fScale);

            // ----- Tab im Reiter auf "Raumplan" umschalten -----
            frm18_tabReiter.SelectedTab = frm18_tabRaumPlan;

            // gesamtes dictEtagenPosition Wörterbuch durchsuchen ----
            foreach (EtagenPosition position in dictEtagenPositionen.Values)
            {
                // Stored frames use X, Y, B (width) and H (height) in original-image pixels. The
                // first frame in enumeration order that contains the point wins.
                Rectangle rect = new Rectangle(position.X, position.Y, position.B, position.H);
                if (rect.Contains(intClickX, intClickY))
                {
                    // Raum gefunden ------------------------------------
                    string strRaumID = position.RaumID;
                    // Column 3 of the room grid holds the room id; the first matching row is
                    // selected and scrolled to the top.
                    foreach (DataGridViewRow row in frm18_grdRaum_Raeume.Rows)
                    {
                        if (row.Cells[3].Value?.ToString() == strRaumID)
                        {
                            row.Selected = true;
                            frm18_grdRaum_Raeume.FirstDisplayedScrollingRowIndex = row.Index;
                            break;
                        }
                    }
                    // The room plan reload reads the room from the room labels, not from the grid
                    // selection.
                    frm18_imgRaum_AktualisierenPlan_Click(null, EventArgs.Empty);
                    // Returning after the first hit means overlapping frames never select two
                    // rooms. A click outside every frame only switches the tab.
                    return;
                }
            }
        }

        //- Starten des Rahmen-Editiervorgangs im Etagenplan ---------------
        private void frm18_picEtage_Plan_MouseDown(object sender, MouseEventArgs e)
        {
            // Right clicks, clicks outside floor editor mode and clicks with no plan shown do not
            // start a frame.
            if (!bolEditorE || e.Button != MouseButtons.Left || frm18_picEtage_Plan.Image == null)
            {
                return;
            }
            // The frame belongs to the room shown in the editor room label, whose Tag later
            // becomes the INI key.
            string strRaumname = frm18_lblEtage_EditorRaumAktuell.Text.Trim();
            if (strRaumname.Length == 0)
            {
                MessageBox.Show("Markieren Sie erst einen Raum in der Auswahlliste.",
                    "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Drawing only starts in floor editor mode on a shown plan, with the left button and
            // with a room marked. MouseMove and MouseUp both depend on this flag; a click without
            // a move leaves an empty frame, not the previous one.
            bolEtageIsDrawing = true;
            pntEtageRectStart = e.Location;
            rectEtageCurrentRect = Rectangle.Empty;
        }

        //- Rechteck aufziehen im Etagenplan --------------------------------
        private void frm18_picEtage_Plan_MouseMove(object sender, MouseEventArgs e)
        {
            // Runs only between a valid MouseDown and the following MouseUp.
            if (!bolEtageIsDrawing)
            {
                return;
            }
            // Taking the minimum and absolute values normalises the frame, so dragging up or left
            // still gives a positive size. Example: start (100,100) and current (60,150) give x
            // 60, y 100, w 40, h 50.
            int x = Math.Min(pntEtageRectStart.X, e.X);
            int y = Math.Min(pntEtageRectStart.Y, e.Y);
            int w = Math.Abs(e.X - pntEtageRectStart.X);
            int h = Math.Abs(e.Y - pntEtageRectStart.Y);

            rectEtageCurrentRect = new Rectangle(x, y, w, h);
            // The repaint makes Paint draw the red rubber-band frame.
            frm18_picEtage_Plan.Invalidate();
        }

        //- Speichern der Etagenplan-Raumkoordinaten -------------------------
        private void frm18_picEtage_Plan_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing any button other than the left one keeps the drag going.
            if (!bolEtageIsDrawing || e.Button != MouseButtons.Left)
            {
                return;
            }
            // The INI path is built by concatenation, so Global.ProgPfad must end with a path
            // separator.
            string      strPath = Global.ProgPfad + "Konfiguration\\BOSCH_Smart_Home_Pläne.ini";
            Image       img = frm18_picEtage_Plan.Image;

            iniFile = new IniFile(strPath);

            // The flag is cleared before the editor toggle so Paint goes back to drawing the
            // stored frames.
            bolEtageIsDrawing = false;
            // The editor button handler is called on every completed drag, including drags
            // rejected by the size check below.
            frm18_btnPlanEditor_Click(null, EventArgs.Empty);

            frm18_picEtage_Plan.Cursor = Cursors.Default;

            //------------------------------------------------
            // Position und Größe des Rechtecks 
            // unter BOSCH_Smart_Home_Pläne.ini speichern
            //------------------------------------------------

            //- Sicherheitsabfrage Rechteck zu klein ----------
            if (rectEtageCurrentRect.Width < 20 || rectEtageCurrentRect.Height < 20)
            {
                // Frames narrower or lower than 20 screen pixels are rejected without writing
                // anything. This includes a click without a move, which leaves an empty rectangle.
                MessageBox.Show("Der Rahmen ist zu klein oder ungültig.",
                    "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // akuelle Plan ID holen --------------------------
            int      X, Y, W, H;
            float    fScale, fScaleX, fScaleY;
            int      intOffsetX, intOffsetY;
            string   strMessage, strAktuEtage;
            
            strAktuEtage  = frm18_lblEtage_EtageAktuell       .Text.Trim();
            string strRaumName = frm18_lblEtage_EditorRaumAktuell.Text.Trim();
            // The editor room label's Tag is the INI key under which the frame is stored.
            string strPlanID   = frm18_lblEtage_EditorRaumAktuell.Tag?.ToString() ?? "";

            // aktuelle Skalierung berechnen --------------------------------
            float fPictureWidth  = frm18_picEtage_Plan.Width;
            float fPictureHeight = frm18_picEtage_Plan.Height;
            float fOriginalWidth = frm18_picEtage_Plan.Image.Width;
            float fOriginalHeight= frm18_picEtage_Plan.Image.Height;

            fScaleX = fPictureWidth  / fOriginalWidth;
            fScaleY = fPictureHeight / fOriginalHeight;
            fScale  = Math.Min(fScaleX, fScaleY);

            // These are the same scale and offset formulas as in Paint and the double-click
            // handler, so stored frames line up with the drawn image.
            intOffsetX = (frm18_picEtage_Plan.Width  - (int)(img.Width  * fScale)) / 2;
            intOffsetY = (frm18_picEtage_Plan.Height - (int)(img.Height * fScale)) / 2;

            // Koordinaten in relativ zum Original umrechnen ----
            X = (int)((rectEtageCurrentRect.X - intOffsetX) / fScale);
            // Converts the screen frame to original-image pixels. With scale 0.5 and offset
            // (0,75), a screen frame (100,175,200,100) becomes (200,200,400,200).
            Y = (int)((rectEtageCurrentRect.Y - intOffsetY) / fScale);
            W = (int)(rectEtageCurrentRect.Width  / fScale);
            // Width and height are only divided by the scale because offsets do not affect sizes.
            // Casting to int truncates toward zero.
            H = (int)(rectEtageCurrentRect.Height / fScale);

            // Eintrag in BOSCH_Smart_Home_Pläne.ini ------------
            iniFile.Write("POSITIONEN_ETAGEN", strPlanID, $"{X};{Y};{W};{H};{strRaumName}");
            // The entry is stored as X;Y;W;H;room name, for example "200;200;400;200;Küche".
            // LoadEtagenPositions reloads dictEtagenPositionen before the repaint so the new frame
            // appears immediately.
            LoadEtagenPositions();

            frm18_picEtage_Plan.Invalidate();
            strMessage = $"Raumposition <{strRaumName}> im Etagenplan <{strAktuEtage}> gespeichert.";
            // The status text records the room and floor of the saved frame.
            frm18_stbInfo.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strMessage + ")";
        }

        //- Auf Paint-Ereignis reagieren (Rahmen der Räume zeichnen) --------
        private void frm18_picEtage_Plan_Paint(object sender, PaintEventArgs e)
        {
            // With no image there is nothing to scale against, so nothing is drawn.
            if (frm18_picEtage_Plan.Image == null) { return; }

            bool  bolImHochformat;
            int   intTemp1, intTemp2;
            int   intOffsetX, intOffsetY;
            int   intX, intY, intW, intH;
            int   intZeilen = 2;

            float fScaleX, fScaleY, fScale;

            // Farben
            Color colorRahmen  = Color.FromName(strERahmenColor);
            // Frame and text colours are looked up by name with Color.FromName.
            Color colorText    = Color.FromName(strEFntColor);
            Color colorBack    = Color.Transparent;
            // "transparent" is compared case-insensitively and keeps the text background
            // transparent, which suppresses the background boxes behind room names.
            if (strEFntBack.ToLower() != "transparent")
            {
                colorBack = Color.FromName(strEFntBack);
            }

            Image   img        = frm18_picEtage_Plan.Image;

            // Skalierung
            fScaleX = (float)frm18_picEtage_Plan.Width  / frm18_picEtage_Plan.Image.Width;
            fScaleY = (float)frm18_picEtage_Plan.Height / frm18_picEtage_Plan.Image.Height;
            // Same uniform fit scale as the mouse handlers, so frames drawn here match the
            // coordinates they store.
            fScale = Math.Min(fScaleX, fScaleY);

            // Offset: Bildteilung durch 2 - (Bilgröße * Skalierung) / 2 
            // ganze Zahlen (int)
            intOffsetX = (frm18_picEtage_Plan.Width - (int)(img.Width * fScale)) / 2;
            intOffsetY = (frm18_picEtage_Plan.Height - (int)(img.Height * fScale)) / 2;

            // ggf. Linie neu zeichnen --------------------
            if (bolEtageIsDrawing
                && bolEditorE
                && rectEtageCurrentRect.Width  > 0
                && rectEtageCurrentRect.Height > 0)
            {
                // While a frame is being dragged in editor mode, only the red rubber band is drawn
                // in screen coordinates. The early return skips all stored frames until the mouse
                // is released.
                using (Pen actPen = new Pen(Color.Red, 2))
                {
                    e.Graphics.DrawRectangle(actPen, rectEtageCurrentRect);
                }
                return;
            }

            // alle Räume durchlaufen und aus den gemerkten       
            // Koordinaten ein Rechteck erzeugen                  

            string strRaumName;
            Color  colorRaumText;
            Color  colorRaumBack;
            float  fRahmenBreite;
            float  fTextRand     = 5;
            // The editor room's id picks the frame that gets an OldLace fill.
            string strRaumID     = frm18_lblEtage_EditorRaumAktuell.Tag?.ToString() ?? "";
            foreach (EtagenPosition position in dictEtagenPositionen.Values)
            {
                strRaumName  = position.Name;
                colorRaumText = colorText;
                colorRaumBack = colorBack;
                intTemp1      = position.H;   // Rahmenhöhe
                intTemp2      = position.B;   // Rahmenbreite

                // Frames more than 1.3 times as tall as they are wide count as portrait, and their
                // name is drawn rotated. Example: B 100 and H 140 gives 140 > 130, so the name is
                // vertical.
                if (intTemp1 > intTemp2 * 1.3)
                {
                    bolImHochformat = true;
                }
                else
                {
                    bolImHochformat = false;
                }

                // Maps stored original-image coordinates to screen coordinates, the inverse of the
                // conversion in MouseUp.
                intX = intOffsetX + (int)(position.X * fScale);
                intY = intOffsetY + (int)(position.Y * fScale);
                intW = (int)(position.B * fScale);
                intH = (int)(position.H * fScale);

                Rectangle rectRaum = new Rectangle(intX, intY, intW, intH);

                if (strRaumID == position.RaumID)
                {
                    using (Brush actBrush = new SolidBrush(Color.OldLace))
                    {
                        e.Graphics.FillRectangle(actBrush, rectRaum);
                    }
                }
                
                // Rahmen zeichnen
                fRahmenBreite = intZeilen * (fScale / 2);   // 2 = Rahmendicke 
                // With intZeilen 2 the pen width equals the scale, clamped to between 1 and 20.
                // For example, scale 0.5 gives 0.5, which is raised to 1.
                fRahmenBreite = Math.Max(1, Math.Min(20, fRahmenBreite));

                using (Pen actPen = new Pen(colorRahmen, fRahmenBreite))
                {
                    e.Graphics.DrawRectangle(actPen, rectRaum);
                }

                // Raumname zeichnen
                if (bolERaumName)
                {
                    // The font size follows the zoom with a minimum of 6 points. For example,
                    // fEFntSize 12 at scale 0.5 gives 6.
                    float fSize = Math.Max(6, fEFntSize * fScale);

                    using (Font actFont = new Font(strEFntName, fSize, FontStyle.Bold))
                    {
                        using (Brush actTextBrush = new SolidBrush(colorRaumText))
                        {
                            // Querformat: Raumname waagerecht zeichnen
                            if (!bolImHochformat)
                            {
                                var size      = e.Graphics.MeasureString(position.Name, actFont);
                                // Centres the measured text inside the frame, so a long name can
                                // extend past a narrow frame.
                                float titleX  = rectRaum.X + (rectRaum.Width - size.Width) / 2;
                                float titleY  = rectRaum.Y + (rectRaum.Height - size.Height) / 2;

                                // coloriertes Rechteck hinter die Schrift malen
                                if (position.RaumID != strRaumID && colorRaumBack != Color.Transparent)
                                {
                                    RectangleF backRect = new RectangleF(
                                        titleX - fTextRand / 2,
                                        titleY - fTextRand / 2,
                                        size.Width  + fTextRand,
                                        size.Height + fTextRand);

                                    using (Brush actBackBrush = new SolidBrush(colorRaumBack))
                                    {
                                        e.Graphics.FillRectangle(actBackBrush, backRect);
                                    }
                                }
                                // nun Schrift zeichnen auf farbigem Untergrund
                                e.Graphics.DrawString(position.Name, actFont, actTextBrush, titleX, titleY);
                            }
                            // Hochformat: Raumname senkrecht zeichnen --------------
                            else
                            {
                                {
                                    var size      = e.Graphics.MeasureString(position.Name, actFont);
                                    // The frame centre becomes the rotation origin for the
                                    // vertical name.
                                    float titleX  = rectRaum.X + (rectRaum.Width  / 2f);
                                    float titleY  = rectRaum.Y + (rectRaum.Height / 2f);

                                    if (position.RaumID != strRaumID && colorRaumBack != Color.Transparent)
                                    {
                                        // coloriertes Rechteck hinter die Schrift malen
                                        RectangleF backRect = new RectangleF(
                                            - size.Width / 2 - fTextRand / 2,
                                            - size.Height / 2 - fTextRand / 2,
                                            size.Width  + fTextRand,
                                            size.Height + fTextRand);

                                        using (Brush actBackBrush = new SolidBrush(colorRaumBack))
                                        {
                                            e.Graphics.FillRectangle(actBackBrush, backRect);
                                        }
                                    }
                                    // nun Schrift zeichnen auf farbigem Untergrund
                                    e.Graphics.TranslateTransform(titleX, titleY);
                                    e.Graphics.RotateTransform(-90);
                                    e.Graphics.DrawString(position.Name, actFont, actTextBrush, -size.Width / 2, -size.Height / 2);
                                    // The transform is reset so the next frame and its name are
                                    // drawn without rotation.
                                    e.Graphics.ResetTransform();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
