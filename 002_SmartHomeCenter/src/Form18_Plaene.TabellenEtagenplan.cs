/*
 * Event handlers behind the plan form's option, floor and room tabs. The options tab resets its
 * controls to defaults and copies them into form fields before redrawing a preview. The floor and
 * room grids fill from Global.dictRaumdaten. Selecting a row writes floor, room and room ID into
 * label Text and Tag, and later handlers read those values back: loading the floor plan PNG from
 * Global.PfadPlaene, jumping to the room tab, and clearing positions in an INI file. Several
 * handlers replace the shared iniFile field, so it points at whichever file the last of them
 * opened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;


namespace Smart_Home_Center
{
    public partial class Form18_Plaene : Form
    {
        // Optionen | Standardwerte anzeigen
        private void frm18_btnOptionen_Standard_Click(object sender, EventArgs e)
        {
            // Fields are reset only when the Options tab is active, but the confirmation message
            // at the end is shown whichever tab is selected.
            if (frm18_tabReiter.SelectedTab.Text == "Optionen")
            {
                // These indices depend on the order of entries in the font combo boxes, so
                // reordering their item lists changes which font and size the defaults pick.
                frm18_cbOptionen_EtageFontName.SelectedIndex = 1;
                frm18_cbOptionen_EtageFontSize.SelectedIndex = 7;
                // SelectedItem is matched against the combo box items, so each colour name must
                // appear in the item list exactly as spelled here.
                frm18_cbOptionen_EtageFontColor.SelectedItem = "Purple";
                frm18_cbOptionen_EtageFontBack.SelectedItem = "Transparent";
                frm18_cbOptionen_EtageRahmenColor.SelectedItem = "Purple";
                // TrackBar.Value throws ArgumentOutOfRangeException if 5 lies outside the bar's
                // Minimum..Maximum, and the same holds for the grid size of 20 below.
                frm18_trbOptionen_EtageRahmenBreite.Value = 5;
                frm18_chkOptionen_EtageRaumName.Checked = true;
                // Invalidate only queues a repaint of the floor preview, so it is redrawn once
                // this handler returns.
                frm18_picOptionen_VorschauEtage.Invalidate();

                // Room defaults follow the same pattern as the floor block, with their own preview
                // box.
                frm18_cbOptionen_RaumFontName.SelectedIndex = 1;
                frm18_cbOptionen_RaumFontSize.SelectedIndex = 4;
                frm18_cbOptionen_RaumFontColor.SelectedItem = "Blue";
                frm18_cbOptionen_RaumFontBack.SelectedItem = "White";
                frm18_trbOptionen_RaumGitterSize.Value = 20;
                frm18_chkOptionen_RaumWerteShow.Checked = false;             
                frm18_picOptionen_VorschauRaum.Invalidate();
            }
            // The confirmation is shown after every click of the button, whether or not any field
            // was reset.
            MessageBox.Show("Standardwerte im aktuellen Reiter wurden eingesetzt.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // Optionen | Debug-Modus
        private void frm18_chkDebugModus_CheckedChanged(object sender, EventArgs e)
        {
            // Global.ProgDebug is program-wide state, so the flag set here also affects the
            // message boxes that other handlers show only in debug mode.
            Global.ProgDebug = frm18_chkDebugModus.Checked;
            // ProgDebugOnce is cleared on every toggle, on and off alike.
            Global.ProgDebugOnce = false;
            
            // In debug mode the full plan path is shown in this label, which
            // frm18_imgEtage_GrafikDetails_Click fills.
            frm18_lblEtage_Etagenplan.Visible = Global.ProgDebug;
            // Column 4 of the room grids holds the icon key string (fifth value in the Rows.Add
            // call in frm18_imgEtage_Aktualisieren_Click), so it is only visible in debug mode.
            frm18_grdEtage_Raeume.Columns[4].Visible = Global.ProgDebug;
                       
            frm18_lblRaum_Raumplan.Visible = Global.ProgDebug;
            frm18_grdEtage_Raeume.Columns[4].Visible = Global.ProgDebug;
            frm18_grdRaum_Raeume.Columns[4].Visible = Global.ProgDebug;
            frm18_grdRaum_Geraete.Columns[4].Visible = Global.ProgDebug;
            frm18_grdRaum_Geraete.Columns[5].Visible = Global.ProgDebug;

            // The two preview buttons that copy option values into the style fields are only
            // reachable in debug mode.
            frm18_imgOptionen_AktuellVorschauE.Visible = Global.ProgDebug;
            frm18_imgOptionen_AktuellVorschauR.Visible = Global.ProgDebug;
        }
        private void frm18_chkRaum_GitterAusrichten_Click(object sender, EventArgs e)
        {           
            // Refresh repaints the control immediately, unlike Invalidate, which only schedules
            // the repaint.
            frm18_imgRaum_AktualisierenPlan.Refresh(); // aktualisiert Standardraster im Raumplan (GLOBAL: 20)
        }

        // Plan:Etage:Filter Etagen
        private void frm18_cbEtageRaum_FilterEtagen_SelectedIndexChanged(object sender, EventArgs e)
        {
        } // frm18_cbEtage_FilterEtagen_SelectedIndexChanged

        // Plan: Etage-Raum-Tab
        private void frm18_grdEtage_Raeume_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // default Vordergrund- und Hintergrundfarbe
            if (e.Value == null) return;

            // Every cell starts from the grid's default colours; only the foreground then changes
            // by column, and a null value returns earlier with no styling at all.
            Color cellForeColor = frm18_grdEtage_Raeume.DefaultCellStyle.ForeColor;
            Color cellBackColor = frm18_grdEtage_Raeume.DefaultCellStyle.BackColor;
            string strWert = e.Value.ToString()?.ToUpperInvariant();

            // Column 0 holds the room icon image and falls to the default case. Color.FromName
            // gives a colour with ARGB value 0 if a Global colour name is not a known colour name.
            switch (e.ColumnIndex)
            {
                case 1:
                    cellForeColor = Color.FromName(Global.strColName);
                    break;
                case 2:
                    cellForeColor = Color.FromName(Global.strColRaum);
                    break;
                case 3:
                    cellForeColor = Color.FromName(Global.strColDeviceID);
                    break;
                case 4:
                    cellForeColor = Color.FromName(Global.strColDeviceID);
                    break;
                default:
                    cellForeColor = Color.FromName(Global.strColDefault);
                    break;
            }

            // Farben anwenden
            e.CellStyle.BackColor = cellBackColor;
            // SelectionForeColor equals ForeColor, so selected rows keep their column colours; the
            // red frame drawn in RowPostPaint marks the selection instead.
            e.CellStyle.ForeColor = cellForeColor;

            // Farbe Zeilenselektion
            e.CellStyle.SelectionForeColor = cellForeColor;
        } // frm18_grdEtage_Raeume_CellFormatting

        /// <summary>
        /// Jumps from the floor tab to the same room on the room tab, using the room ID stored in
        /// the editor label's Tag by the floor grid's SelectionChanged.
        /// </summary>
        private void frm18_grdEtage_Raeume_DoubleClick(object sender, EventArgs e)
        {
            // While bolEditorE is set, double-clicks are ignored.
            if (bolEditorE)
            {
                return;
            }

            // Tag is "" after a grid reload and the room ID after a selection; a Tag that was
            // never assigned would make ToString throw here.
            string raumId = frm18_lblEtage_EditorRaumAktuell.Tag.ToString();
            if (raumId.Length == 0) return; // Kein Raum im Labelfeld markiert

            // TAB wechseln
            frm18_tabReiter.SelectedTab = frm18_tabRaumPlan;
            
            // Zeile in Raum-Auswahl finden und markieren
            foreach (DataGridViewRow row in frm18_grdRaum_Raeume.Rows)
            {
                // Rooms are matched by ID in column 3, not by name, so rooms with the same name on
                // different floors stay distinct.
                if (row.Cells[3].Value?.ToString() == raumId)
                {
                    // In debug mode the ID that matched is shown before the row is selected.
                    if (Global.ProgDebug)
                        MessageBox.Show("Raum gefunden:\n" + row.Cells[3].Value?.ToString(), "Rauminformation", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Selecting the row can raise frm18_grdRaum_Raeume_SelectionChanged, which
                    // already loads the room plan; the explicit call after the loop loads it again
                    // in any case, even when no row matched.
                    row.Selected = true;
                    frm18_grdRaum_Raeume.FirstDisplayedScrollingRowIndex = row.Index;
                    break; // Keine Doppelten aktiv Markierungen :)
                }
            }

            // Raum im Raumplan anzeigen
            frm18_imgRaum_AktualisierenPlan_Click(null, EventArgs.Empty);

        } // frm18_grdEtage_Raeume_DoubleClick

        /// <summary>
        /// Draws a 2-pixel red frame around the whole selected row. Example: with RowBounds.Left 0,
        /// no horizontal scroll and 400 px of visible columns, the frame starts at x=1 and is 398
        /// wide. With a scroll offset of 50, it starts at -49 and is 448 wide, so its right edge
        /// stays at 399 while the left edge moves off-screen with the scrolled content.
        /// </summary>
        private void frm18_grdEtage_Raeume_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The same handler body is used by all three grids, so the sender is checked rather
            // than a fixed grid.
            if (!(sender is DataGridView dgv)) 
                return;

            // alle Zeilen gesamt
            if (!dgv.Rows[e.RowIndex].Selected)
                return;

            // Rechteck rund um die gesamte Datenzeile
            Rectangle rect = new Rectangle(e.RowBounds.Left - dgv.HorizontalScrollingOffset + 1, e.RowBounds.Top + 1,
                dgv.Columns.GetColumnsWidth(DataGridViewElementStates.Visible) + dgv.HorizontalScrollingOffset - 2, e.RowBounds.Height - 2);

            // The pen is disposed after each row is drawn, since this runs once per painted row.
            using (Pen borderPen = new Pen(Color.Red, 2))
            {
                e.Graphics.DrawRectangle(borderPen, rect);
            }
        } // frm18_grdRaume_RowPostPaint

        /// <summary>
        /// Copies the selected room into the floor-tab labels and loads that floor's plan.
        /// SelectionChanged also fires while Rows.Clear empties the grid, which is why an empty
        /// selection returns at once.
        /// </summary>
        private void frm18_grdEtage_Raeume_SelectionChanged(object sender, EventArgs e)
        {
            // Zeile aktiv - Auswahl
            try
            {
                // With no selected row, the labels keep whatever the last reload or selection left
                // in them.
                if (frm18_grdEtage_Raeume.SelectedRows.Count == 0) 
                    return;
                
                // Only the first selected row is used, even if more are selected.
                int zeile = frm18_grdEtage_Raeume.SelectedRows[0].Index;
                string etage = frm18_grdEtage_Raeume.Rows[zeile].Cells[1].Value?.ToString() ?? "";
                string raum = frm18_grdEtage_Raeume.Rows[zeile].Cells[2].Value?.ToString() ?? "";
                string raumId = frm18_grdEtage_Raeume.Rows[zeile].Cells[3].Value?.ToString() ?? "";
                string raumIcon = frm18_grdEtage_Raeume.Rows[zeile].Cells[4].Value?.ToString() ?? "";

                // Icon Raum
                Image myImage = SystemIcons.Question.ToBitmap();
                // Unknown or empty icon keys keep the system question-mark icon.
                if (Global.SymbolMappingIcons.ContainsKey(raumIcon))
                    myImage = Global.SymbolMappingIcons[raumIcon];          
                frm18_imgEtage_RaumIcon.Image = myImage;
                frm18_imgEtage_RaumIcon.Tag = raumIcon;

                // Labelfelder (Etage, Raum, ID) im TAB Navigation (Plan ..) aktualisieren
                frm18_lblEtage_EtageAktuell.Text = etage;
                // The floor goes into both Text and Tag, and the room ID into the Tags of both
                // room labels. Other handlers read them back: the double-click handler uses the
                // editor label's Tag, and plan loading reads the floor label's Text.
                frm18_lblEtage_EtageAktuell.Tag = etage;
                frm18_lblEtage_RaumAktuell.Text = raum;
                frm18_lblEtage_RaumAktuell.Tag = raumId;
                frm18_lblEtage_EditorRaumAktuell.Text = raum;
                // The labels must be filled before the plan call below, because
                // frm18_imgEtage_AktualisierenPlan_Click builds the file name from
                // frm18_lblEtage_EtageAktuell.Text.
                frm18_lblEtage_EditorRaumAktuell.Tag = raumId;

                // Etagenpoläne laden
                frm18_imgEtage_AktualisierenPlan_Click(null, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // The message names the handler, so a failure in plan loading, which has its own
                // catch, is not reported through this box.
                MessageBox.Show("Form18::frm18_grdEtage_Raeume_SelectionChanged:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        } // frm18_grdEtage_Raeume_SelectionChanged  

        // Raum-Geräte-Tab
        private void frm18_grdRaum_Geraete_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // default Vordergrund- und Hintergrundfarbe
            if (e.Value == null) return;

            Color cellForeColor = frm18_grdRaum_Geraete.DefaultCellStyle.ForeColor;
            Color cellBackColor = frm18_grdRaum_Geraete.DefaultCellStyle.BackColor;
            string strWert = e.Value.ToString()?.ToUpperInvariant();

            // Same colour scheme as the floor room grid, except column 2 uses the model colour.
            switch (e.ColumnIndex)
            {
                case 1:
                    cellForeColor = Color.FromName(Global.strColName);
                    break;
                case 2:
                    cellForeColor = Color.FromName(Global.strColModell);
                    break;
                case 3:
                    cellForeColor = Color.FromName(Global.strColDeviceID);
                    break;
                // Column 5 is not listed and falls to the default colour.
                case 4:
                    cellForeColor = Color.FromName(Global.strColDeviceID);
                    break;
                default:
                    cellForeColor = Color.FromName(Global.strColDefault);
                    break;
            }

            // Farben anwenden
            e.CellStyle.BackColor = cellBackColor;
            e.CellStyle.ForeColor = cellForeColor;

            // Farbe Zeilenselektion
            e.CellStyle.SelectionForeColor = cellForeColor;

        } // frm18_grdRaum_Geraete_CellFormatting
        
        /// <summary>
        /// Same red selection frame as the floor room grid; see the calculation there.
        /// </summary>
        private void frm18_grdRaum_Geraete_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (!(sender is DataGridView dgv))
                return;

            // alle Zeilen gesamt
            if (!dgv.Rows[e.RowIndex].Selected)
                return;

            // Rechteck rund um die gesamte Datenzeile
            Rectangle rect = new Rectangle(e.RowBounds.Left - dgv.HorizontalScrollingOffset + 1, e.RowBounds.Top + 1,
                dgv.Columns.GetColumnsWidth(DataGridViewElementStates.Visible) + dgv.HorizontalScrollingOffset - 2, e.RowBounds.Height - 2);

            using (Pen borderPen = new Pen(Color.Red, 2))
            {
                e.Graphics.DrawRectangle(borderPen, rect);
            }
        } // frm18_grdRaum_Geraete_RowPostPaint

        /// <summary>
        /// Copies the selected device's name, ID and icon into the room-tab editor labels.
        /// </summary>
        private void frm18_grdRaum_Geraete_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The editor label is cleared first, so it is empty whenever no device row is
                // selected.
                frm18_lblRaum_EditorGeraetAktuell.Text = "";
                frm18_lblRaum_EditorGeraetAktuell.Tag = "";
                if (frm18_grdRaum_Geraete.SelectedRows.Count == 0)
                    return;

                // Column order here is name, model, ID, icon; the model value is read but not
                // shown anywhere.
                int zeile = frm18_grdRaum_Geraete.SelectedRows[0].Index;
                string name = frm18_grdRaum_Geraete.Rows[zeile].Cells[1].Value?.ToString() ?? "";
                string modell = frm18_grdRaum_Geraete.Rows[zeile].Cells[2].Value?.ToString();
                string id = frm18_grdRaum_Geraete.Rows[zeile].Cells[3].Value?.ToString() ?? "";
                string icon = frm18_grdRaum_Geraete.Rows[zeile].Cells[4].Value?.ToString() ?? "";

                // Icon
                Image myImage = SystemIcons.Question.ToBitmap();
                if (Global.SymbolMappingIcons.ContainsKey(icon))
                    myImage = Global.SymbolMappingIcons[icon];

                // Labelfelder (Gerät, ID) im TAB Navigation (Bearbeiten ..) aktualisieren
                frm18_lblRaum_EditorGeraetAktuell.Text = name;
                // The device ID is kept in Tag, while Text shows only the name.
                frm18_lblRaum_EditorGeraetAktuell.Tag = id;
                frm18_imgRaum_GeraetIcon.Image = myImage;
                frm18_imgRaum_GeraetIcon.Tag = icon;

            }
            catch (Exception ex)
            {
                MessageBox.Show("Form18::frm18_grdRaum_Raueme_SelectionChanged:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        } // frm18_grdRaum_Geraete_SelectionChanged

        // Raum-Geräte-Tab
        private void frm18_grdRaum_Raeume_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // default Vordergrund- und Hintergrundfarbe
            if (e.Value == null) return;

            // Same column colours as the floor room grid, applied to the room tab's room list.
            Color cellForeColor = frm18_grdRaum_Raeume.DefaultCellStyle.ForeColor;
            Color cellBackColor = frm18_grdRaum_Raeume.DefaultCellStyle.BackColor;
            string strWert = e.Value.ToString()?.ToUpperInvariant();

            switch (e.ColumnIndex)
            {
                case 1:
                    cellForeColor = Color.FromName(Global.strColName);
                    break;
                case 2:
                    cellForeColor = Color.FromName(Global.strColRaum);
                    break;
                case 3:
                    cellForeColor = Color.FromName(Global.strColDeviceID);
                    break;
                case 4:
                    cellForeColor = Color.FromName(Global.strColDeviceID);
                    break;
                default:
                    cellForeColor = Color.FromName(Global.strColDefault);
                    break;
            }

            // Farben anwenden
            e.CellStyle.BackColor = cellBackColor;
            e.CellStyle.ForeColor = cellForeColor;

            // Farbe Zeilenselektion
            e.CellStyle.SelectionForeColor = cellForeColor;
        } // frm18_grdRaum_Raeume_CellFormatting
                
        /// <summary>
        /// Same selection frame as the other two grids.
        /// </summary>
        private void frm18_grdRaum_Raeume_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (!(sender is DataGridView dgv))
                return;

            // alle Zeilen gesamt
            if (!dgv.Rows[e.RowIndex].Selected)
                return;

            // Rechteck rund um die gesamte Datenzeile
            Rectangle rect = new Rectangle(e.RowBounds.Left - dgv.HorizontalScrollingOffset + 1, e.RowBounds.Top + 1,
                dgv.Columns.GetColumnsWidth(DataGridViewElementStates.Visible) + dgv.HorizontalScrollingOffset - 2, e.RowBounds.Height - 2);

            using (Pen borderPen = new Pen(Color.Red, 2))
            {
                e.Graphics.DrawRectangle(borderPen, rect);
            }
        } // frm18_grdRaum_Raeume_RowPostPaint

        /// <summary>
        /// Copies the selected room into the room-tab labels and loads its room plan.
        /// </summary>
        private void frm18_grdRaum_Raeume_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Labelfeld für geräte löschen
                frm18_lblRaum_EditorGeraetAktuell.Text = "";

                // Only the device label's Text is cleared, not its Tag, before the empty-selection
                // return.
                if (frm18_grdRaum_Raeume.SelectedRows.Count == 0)
                    return;

                // Columns 1 to 3 are floor, room and room ID, the same layout as the floor tab
                // grid.
                int zeile = frm18_grdRaum_Raeume.SelectedRows[0].Index;
                string etage = frm18_grdRaum_Raeume.Rows[zeile].Cells[1].Value?.ToString() ?? "";
                string raum = frm18_grdRaum_Raeume.Rows[zeile].Cells[2].Value?.ToString() ?? "";
                string raumId = frm18_grdRaum_Raeume.Rows[zeile].Cells[3].Value?.ToString() ?? "";

                // Labelfelder (Etage, Raum, ID) im TAB Navigation (Bearbeiten ..) aktualisieren
                frm18_lblRaum_EtageAktuell.Text = etage;
                frm18_lblRaum_RaumAktuell.Text = raum;
                // The room ID in this Tag is also read by frm18_imgEtage_Papierkorb_Click as its
                // initial room ID.
                frm18_lblRaum_RaumAktuell.Tag = raumId;

                // Raumpläne laden
                frm18_imgRaum_AktualisierenPlan_Click(null, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form18::frm18_grdRaum_Raueme_SelectionChanged:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        } // frm18_grdRaum_Raeume_SelectionChanged

        /// <summary>
        /// Opens the component form for the selected device, using the ID in column 3.
        /// </summary>
        private void frm18_grdRaum_Geraete_DoubleClick(object sender, MouseEventArgs e)
        {
            // Bei Dopelclick keine Markierung vorhanden
            if (frm18_grdRaum_Geraete.SelectedRows.Count == 0)
            {
                // The double-click handler does not select a row itself, so a row must already be
                // selected.
                MessageBox.Show("Bitte markieren Sie erst ein Gerät.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Parameter für Formular 3 ermitteln
            string strID = frm18_grdRaum_Geraete.SelectedRows[0].Cells[3].Value?.ToString() ?? "";
            // In debug mode the ID that will be passed to the component form is shown first.
            if (Global.ProgDebug)
                MessageBox.Show("Geräte-ID '" + strID + "' in Auswahlliste im Reiter Geräte gefunden.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            // ShowDialog blocks this form until the component form is closed; 4 and the ID are
            // passed through unchanged.
            Form3_Komponenten openLighting = new Form3_Komponenten(4, strID, mainForm);
            openLighting.ShowDialog();
        } // frm18_grdRaum_Geraete_DoubleClick       

        /// <summary>
        /// Rebuilds the floor tab's room list from Global.dictRaumdaten, filtered by the floor
        /// chosen in frm18_cbEtage_FilterEtagen.
        /// </summary>
        private void frm18_imgEtage_Aktualisieren_Click(object sender, EventArgs e)
        {            
            try
            {
                // Variables are declared up front and reassigned for each room in the loop.
                int intZeilen;
                string strRaum, strRaumID, strFilter;
                string strIcon;
                string strEtage;

                Image myImage;

                RaumInfo currRaumInfo;
          
                // Labelfelder (Etage, Raum, ID) im TAB Navigation (Plan ..) löschen
                strFilter = frm18_cbEtage_FilterEtagen.Text;
                // All floor labels are cleared before the grid is rebuilt, so handlers that read
                // them see empty values until a row is selected again.
                frm18_lblEtage_EtageAktuell.Text = "";
                frm18_lblEtage_EtageAktuell.Tag = "";
                frm18_lblEtage_RaumAktuell.Text = "";
                frm18_lblEtage_RaumAktuell.Tag = "";
                frm18_lblEtage_EditorRaumAktuell.Text = "";
                frm18_lblEtage_EditorRaumAktuell.Tag = "";

                // DataGridView leeren
                frm18_grdEtage_Raeume.Rows.Clear();

                // setze Styel für aktuellen Anzeigebereich
                frm18_grdEtage_Raeume.ColumnHeadersHeight = Global.intRowHoehe;
                // Header and row height both come from Global.intRowHoehe; RowTemplate only
                // affects rows added after this point.
                frm18_grdEtage_Raeume.RowTemplate.Height = Global.intRowHoehe;
                frm18_grdEtage_Raeume.BackgroundColor = Color.White;
                frm18_grdEtage_Raeume.RowHeadersVisible = false;
                // The icon key column follows the debug flag on every reload.
                frm18_grdEtage_Raeume.Columns[4].Visible = Global.ProgDebug;
                // SuspendLayout and ResumeLayout bracket the row inserts, so the grid does not
                // redo its layout for each added row.
                frm18_grdEtage_Raeume.SuspendLayout();

                // Zeilen einfügen
                foreach (KeyValuePair<string, RaumInfo> kvp in Global.dictRaumdaten)
                {                
                    // Dictionary keys are room IDs; rooms with an empty ID are skipped.
                    strRaumID = kvp.Key; 
                    if (strRaumID.Length == 0)
                        continue;
                
                    // RaumInfo (Name, Typ, IconKey, Geraete-Liste)                
                    strRaum = "Unbekannt (" + kvp.Key + ")";
                    // The lookup uses the key currently being iterated, so it finds kvp.Value and
                    // sets the name from it; a null name becomes "".
                    if (Global.dictRaumdaten.TryGetValue(strRaumID, out currRaumInfo))
                        strRaum = currRaumInfo.Name ?? "";

                    // Etage
                    strEtage = "Unbekannt";
                    // dictRaumPlaene is keyed by room name, not ID; rooms without an entry get the
                    // floor "Unbekannt".
                    if (dictRaumPlaene.TryGetValue(strRaum, out EtageInfo currRaumEtage))
                           strEtage = currRaumEtage.Etage ?? "";

                    //  Filter auswerten
                    if (strFilter == "[alle]" || strFilter == strEtage)
                    {
                        // DataGridView füllen
                        strRaum = kvp.Value.Name;
                        // The name shown in the grid is taken from kvp.Value again, so a null name
                        // is stored as null here rather than "".
                        strIcon = kvp.Value.IconKey;
                                               
                        // Icon laden 
                        myImage = SystemIcons.Question.ToBitmap();
                        if (Global.SymbolMappingIcons.ContainsKey(strIcon))
                            myImage = Global.SymbolMappingIcons[strIcon];

                        // Row eintragen
                        frm18_grdEtage_Raeume.Rows.Add(myImage, strEtage, strRaum, strRaumID, strIcon);
                        
                    } // ENDE Filter
                                                                               
                } // ENDE For-Schleife

                // DataGridView merken
                frm18_grdEtage_Raeume.ResumeLayout();

                // Anzeige 
                intZeilen = frm18_grdEtage_Raeume.Rows.Count;
                // The count reflects only the rows that passed the filter. Example: filter "EG"
                // with three rooms, two on "EG" and one without a plan entry, gives "Anzahl: 2",
                // while "[alle]" gives 3.
                frm18_lblEtage_Anzahl.Text = "Anzahl: " + intZeilen.ToString();
                frm18_stbInfo.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": Etagen-Raumauswahl aktualisiert (" + intZeilen.ToString() + ")";

                // Lade Positionen aus der Ini-Datei
                LoadEtagenPositions();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form18::frm18_imgEtage_Aktualisieren_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        } // frm18_imgEtage_Aktualisieren_Click

        /// <summary>
        /// Loads the PNG for the floor named in frm18_lblEtage_EtageAktuell, for example
        /// "Etagenplan OG.png" in Global.PfadPlaene for floor "OG". An empty label gives
        /// "Etagenplan .png".
        /// </summary>
        private void frm18_imgEtage_AktualisierenPlan_Click(object sender, EventArgs e)
        {
            try
            {
                string strEtage;
                string strFilePlan;
                string strIniFile;

                // The path is joined by concatenation, so Global.PfadKonfig must end with a path
                // separator.
                strIniFile = Global.PfadKonfig + Global.ProgName + ".ini";
                // The shared iniFile field is replaced here, so later handlers that use iniFile
                // will see this file.
                iniFile = new IniFile(strIniFile);

                // informATION aus labelfeldern lesen
                strEtage = frm18_lblEtage_EtageAktuell.Text.Trim();
                
                // Etagenplan löschen
                frm18_picEtage_Plan.Image = null;
                // The old image is removed first, so a missing plan file leaves the picture box
                // empty rather than showing the previous floor.
                frm18_picEtage_Plan.Invalidate();

                // Etagenplan laden
                strFilePlan = Path.Combine(Global.PfadPlaene, "Etagenplan " + strEtage + ".png");

                // Prüfung ob Etage-Plan existiert
                if (!File.Exists(strFilePlan))
                {
                    // A missing plan only triggers a warning and returns, before
                    // LoadEtagenPositions is reached.
                    MessageBox.Show(    "Der Etagenplan existiert nicht:\n\n" +
                                        "Etage \t: " + strEtage + " \n\n" +
                                        "Plan:\n" + strFilePlan,
                                        "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // OK aktualisieren
                LoadEtagenPositions();
                frm18_picEtage_Plan.Invalidate();

                // Plan laden
                var img = Image.FromFile(strFilePlan);
                // Image.FromFile keeps the PNG file open for as long as the image is alive, so the
                // file cannot be overwritten while it is displayed.
                if (img is not null)
                    frm18_picEtage_Plan.Image = img;

            }
            catch (Exception ex)
            {
                MessageBox.Show("Form18::frm18_imgEtage_AktualisierenPlan_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        } // frm18_imgEtage_AktualisierenPlan_Click

        /// <summary>
        /// Both export handlers write the floor room grid under the same base name; they differ
        /// only in the first argument passed to Export.FunktionExportGrid.
        /// </summary>
        private void frm18_imgEtage_ExportTab_Click(object sender, EventArgs e)
        {
            Export.FunktionExportGrid(0, frm18_grdEtage_Raeume, "Export_BSH-Pläne_Etagen-Raumdaten");
            // Explorer is opened on the export folder after each export.
            Process.Start("Explorer", Global.PfadExport);
        } // frm18_imgEtage_ExportTab_Click

        /// <summary>
        /// Same export as the button above, with first argument 1.
        /// </summary>
        private void frm18_imgEtage_ExportTXT_Click(object sender, EventArgs e)
        {
            Export.FunktionExportGrid(1, frm18_grdEtage_Raeume, "Export_BSH-Pläne_Etagen-Raumdaten");
            Process.Start("Explorer", Global.PfadExport);
        } // frm18_imgEtage_ExportTXT_Click

        /// <summary>
        /// Shows file metadata from disk together with properties of the image currently in the
        /// picture box.
        /// </summary>
        private void frm18_imgEtage_GrafikDetails_Click(object sender, EventArgs e)
        {
            string aktEtage = frm18_lblEtage_EtageAktuell.Text;
            string etagePlan = Path.Combine(Global.PfadPlaene, "Etagenplan " + aktEtage + ".png");
            // The label is visible only in debug mode (see frm18_chkDebugModus_CheckedChanged).
            frm18_lblEtage_Etagenplan.Text = etagePlan; // Für Debug-Modus
            
            // The file check runs before the image check, so a missing file is reported even when
            // an image is still loaded.
            if (!File.Exists(etagePlan))
            {
                MessageBox.Show("Der Etagenplan wurde nicht gefunden:\n\n" + etagePlan, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The file can exist while no image is loaded, for example after the picture box was
            // cleared.
            if (frm18_picEtage_Plan.Image == null)
            {
                MessageBox.Show("Kein Bild im Etagenplan geladen.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Aktuell geladenes Bild verwenden
            var img = frm18_picEtage_Plan.Image;

            // passender Encoder
            var encoder = ImageCodecInfo.GetImageEncoders()
                .FirstOrDefault(c => c.FormatID == img.RawFormat.Guid);

            // The encoder is found by matching the image's RawFormat GUID; if none matches, the
            // format's own ToString text is shown.
            string format = encoder != null ? encoder.FormatDescription : img.RawFormat.ToString();
            // Size and dates come from the file on disk, while dimensions and pixel format come
            // from the loaded image, so the two can differ if the file changed after loading.
            FileInfo fileInfo = new FileInfo(etagePlan);
            
            // Dateigröße
            string size = $"{(fileInfo.Length / 1024.0):F1} KB";

            // Datum
            string created = fileInfo.CreationTime.ToString("dd.MM.yyyy HH:mm");
            // Example: a 153600-byte file is shown as "150.0 KB" by the size line above, and a
            // Format32bppArgb image reports a colour depth of 32 bit.
            string modified = fileInfo.LastWriteTime.ToString("dd.MM.yyyy HH:mm");

            // echte Farbtiefe
            int colorDepth = Image.GetPixelFormatSize(img.PixelFormat);

            // Ausgabe
            MessageBox.Show(
                $"Datei:       {fileInfo.Name}\n" +
                $"Pfad:        {fileInfo.DirectoryName}\n" +
                $"Format:      {format}\n" +
                $"Größe:       {img.Width} x {img.Height} Pixel\n" +
                $"Farbtiefe:   {colorDepth} Bit\n" +
                $"PixelFormat: {img.PixelFormat}\n" +
                $"Auflösung:   {img.HorizontalResolution} x {img.VerticalResolution} dpi\n" +
                $"Dateigröße:  {size}\n" +
                $"Erstellt:    {created}\n" +
                $"Geändert:    {modified}",
                "Plan-Details: " + aktEtage,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);


        } // frm18_imgEtage_GrafikDetails_Click

        /// <summary>
        /// Opens the current floor plan PNG in the program registered for .png files.
        /// </summary>
        private void frm18_imgEtage_GrafikProg_Click(object sender, EventArgs e)
        {
            // The file name is built the same way as in frm18_imgEtage_AktualisierenPlan_Click,
            // including the Trim.
            string strFilePlan = "Etagenplan " + frm18_lblEtage_EtageAktuell.Text.Trim() + ".png";
            strFilePlan = Path.Combine(Global.PfadPlaene, strFilePlan);
            if (!File.Exists(strFilePlan))
            {
                MessageBox.Show("Der Etagenplan wurde nicht gefunden:\n\n" + strFilePlan, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // UseShellExecute must be true for the shell to open a document rather than start an
            // executable.
            Process.Start(new ProcessStartInfo { FileName = strFilePlan, UseShellExecute = true });

        } // frm18_imgEtage_GrafikProg_Click

        /// <summary>
        /// Clears the stored position of every room of the current floor in the plans INI file,
        /// then reloads the plan.
        /// </summary>
        private void frm18_imgEtage_Papierkorb_Click(object sender, EventArgs e)
        {
            // Rückfrage
            if (MessageBox.Show("Möchten Sie wirklich alle Raumpositionen im aktuellen Etagenplan löschen!?", "Sicherheitsabfrage", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            // strRaum and strRID are overwritten for each grid row in the loop below; their
            // starting values only matter if no row matches.
            string strRaum="";
            string strEtage;
            string strIniFile;
            string strRID;
            
            // informATION aus labelfeldern lesen
            strEtage = frm18_lblEtage_EtageAktuell.Text.Trim();
            strRaum = frm18_lblEtage_RaumAktuell.Text.Trim();
            // The room ID comes from the room tab's label, not the floor tab's.
            strRID = frm18_lblRaum_RaumAktuell.Tag?.ToString() ?? "";

            // Prüfung ob auch ein Etage eingefüllt ist ...
            if (string.IsNullOrWhiteSpace(strEtage))
            {
                MessageBox.Show("Keine gültige Etage ausgewählt.\n\n" +
                                "Bitte wählen Sie zuerst eine Etage aus, um die Raumpositionen zu löschen.",
                                "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // INI-Datei für raumdaten öffnen
            strIniFile = Path.Combine(Global.ProgPfad, "Konfiguration\\BOSCH_Smart_Home_Pläne.ini");
            // This opens the plans INI under Global.ProgPfad, a different path from the one
            // frm18_imgEtage_AktualisierenPlan_Click opens. The reload at the end replaces iniFile
            // with that other file.
            iniFile = new IniFile(strIniFile);

            // DataGridView loopen
            foreach (DataGridViewRow row in frm18_grdEtage_Raeume.Rows)
            {
                // Column 1 is the floor, so only rows of the current floor match; rows hidden by
                // the floor filter are not in the grid and are not cleared.
                strRaum = row.Cells[1].Value?.ToString() ?? ""; // spalte1 (Etage)
                if (strRaum == strEtage)
                {
                    // Room IDs from column 3 are the INI keys.
                    strRID = row.Cells[3].Value?.ToString() ?? ""; // ID aus Raum   
                    // Each matching room ID is written with an empty value in POSITIONEN_ETAGEN
                    // rather than removed from the file.
                    if (!string.IsNullOrWhiteSpace(strRaum))
                        iniFile.Write("POSITIONEN_ETAGEN", strRID, ""); // ID=""
                }
            }

            // Etagenplan neu laden
            frm18_imgEtage_AktualisierenPlan_Click(null, EventArgs.Empty);

            // The status line names the floor, not the number of rooms cleared.
            frm18_stbInfo.Text = $"{DateTime.Now:dd.MM.yyyy HH:mm:ss}: Alle Raumpositionen für Etage <{strEtage}> gelöscht.";

        } // frm18_imgEtage_Papierkorb_Click

        /// <summary>
        /// Opens the plans INI from Global.PfadKonfig in Notepad.
        /// </summary>
        private void frm18_imgEtage_PlaeneINI_Click(object sender, EventArgs e)
        {
            // INI-Datei der Pläne im Editor öffnen
            string fileRaeume = Path.Combine(Global.PfadKonfig, "BOSCH_Smart_Home_Pläne.ini");
            // This is the same file that frm18_imgEtage_Papierkorb_Click edits only if
            // Global.PfadKonfig equals Global.ProgPfad plus "Konfiguration".
            Process.Start("notepad.exe", fileRaeume);
        } // frm18_imgEtage_PlaeneINI_Click

        private void frm18_imgEtageRaum_AktualisierenPlan_Click(object sender, EventArgs e)
        {
        } // frm18_imgEtageRaum_AktualisierenPlan_Click

        // Click: Button Etage - Vorschau
        private void frm18_imgOptionen_AktuellVorschauE_Click(object sender, EventArgs e)
        {
            // Parameter in Konstanten übernehmen
            strEFntName = frm18_cbOptionen_EtageFontName.Text;
            // float.Parse uses the current culture, so the size text must be a number in that
            // format (for example "10,5" under a German culture); any other text throws, and there
            // is no catch here.
            fEFntSize = float.Parse(frm18_cbOptionen_EtageFontSize.Text);
            strEFntColor = frm18_cbOptionen_EtageFontColor.Text;
            strEFntBack = frm18_cbOptionen_EtageFontBack.Text;
            strERahmenColor = frm18_cbOptionen_EtageRahmenColor.Text;
            // The style fields are updated together before the redraw, so the preview always uses
            // one consistent set of values.
            iERahmenBreite = frm18_trbOptionen_EtageRahmenBreite.Value;
            bolERaumName = frm18_chkOptionen_EtageRaumName.Checked;
            

            // Neu Zeichnen zur Anzeige der aktuellen Parameter
            frm18_picOptionen_VorschauEtage.Invalidate();
            // Invalidate only queues the repaint, so the new values are drawn once this handler
            // returns.
            return;
        } // frm18_imgOptionen_AktuellVorschauE_Click

        // Click: Button Raum - Vorschau
        private void frm18_imgOptionen_AktuellVorschauR_Click(object sender, EventArgs e)
        {
            // Parameter in Konstanten übernehmen
            strRFntName = frm18_cbOptionen_RaumFontName.Text;
            // Same parsing rule as for the floor font size: non-numeric text in the size box
            // throws a FormatException.
            fRFntSize = float.Parse(frm18_cbOptionen_RaumFontSize.Text);
            strRFntColor = frm18_cbOptionen_RaumFontColor.Text;
            strRFntBack = frm18_cbOptionen_RaumFontBack.Text;
            // The grid size is taken directly from the trackbar, which sets its allowed range.
            iRGitter = frm18_trbOptionen_RaumGitterSize.Value;
            bolRWerteShow = frm18_chkOptionen_RaumWerteShow.Checked;
           

            // Neu Zeichnen zur Anzeige der aktuellen Parameter
            frm18_picOptionen_VorschauRaum.Invalidate();
            // The room preview is redrawn with the values just copied.
            return;
        } // frm18_imgOptionen_AktuellVorschauR_Click
    }
}
