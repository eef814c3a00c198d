/*
 * Draws and edits a room plan in which device icons with text labels sit on a floor image inside a
 * picture box, and renders the style previews on the options tab. Device positions are kept in
 * image pixels, both in listDevicePositions and in an INI file. TransformImageCoordinates turns a
 * click into image pixels for storing. TransformBackDisplayCoordinates and GetScaleFactor turn
 * stored positions back into a display position and an icon size for painting and hit testing.
 * With bolEditorR off, clicks open device dialogs; with it on, a left click places the selected
 * device after a label-direction popup, and the saved entry then triggers a plan refresh.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Smart_Home_Center
{
    public partial class Form18_Plaene : Form
    {
        /// <summary>
        /// Raumplan-Editor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm18_picRaum_Plan_MouseDown(object sender, MouseEventArgs e)
        {
            // Zeigt: Geräte - Toolbox für der Kachel hinterlegte Gerät 
            if (e.Button == MouseButtons.Left && !bolEditorR)
            {
                // 1. Linksklick
                DevicePosition found = GetDeviceAtClick(e.Location, frm18_picRaum_Plan.Image);
                // GetDeviceAtClick returns null when the click lies outside every icon rectangle,
                // so clicks on empty floor do nothing in view mode.
                if (found == null)
                    return;        

                // With Global.ProgDebug on, the hit is reported in two message boxes one after the
                // other before the toolbox opens.
                if (Global.ProgDebug)
                {
                    // WINDOW INFOBOX
                    MessageBox.Show(
                        $"Gerät gefunden:\n{found.LabelText}\nID: {found.DeviceID}",
                        "frm18_picRaum_Plan_MouseDown",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Geräte - ToolBox zeigen
                if (Global.ProgDebug)
                {
                    MessageBox.Show("Auswahl Gerät: " + found.DeviceID,
                        "Debug-Modus Kachel_GeraeteToolbox",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                int x, y;
                // Cursor.Position is in screen coordinates, not picture box coordinates, so the
                // toolbox position is taken from the mouse on screen: 50 pixels left of and 20
                // pixels below it, e.g. a cursor at (600, 300) gives (550, 320).
                Point maus = Cursor.Position;

                x = maus.X - 50;
                y = maus.Y + 20;

                // ShowDialog is modal, so this handler resumes only after the toolbox closes.
                new Form0_ToolboxGeraete(found.DeviceID, x, y).ShowDialog();
                return;
            }

            // Zeigt:  kleine Geräte-Komponenten
            if (e.Button == MouseButtons.Right && !bolEditorR)
            {
                // - Geräte-Komponenten-Infobox für die hinterlegten geräte Eigenschaften

                DevicePosition found = GetDeviceAtClick(e.Location, frm18_picRaum_Plan.Image);
                // A right click in view mode uses the same icon hit test and, on a hit, opens the
                // component dialog modally with the fixed first argument 4 and the device ID.
                if (found == null)
                    return;

                // Debug-Meldung
                if (Global.ProgDebug)
                {
                    MessageBox.Show(
                        $"Gerät gefunden:\n{found.LabelText}\nID: {found.DeviceID}",
                        "frm18_picRaum_Plan_MouseDown",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Komponenten anzeigen
                new Form3_Komponenten(4, found.DeviceID, this.mainForm).ShowDialog();
                return;
            }


            // From here on only a left click with the editor on is handled; other buttons in
            // editor mode stop here.
            if (e.Button != MouseButtons.Left)
                return;

            if (!bolEditorR)
            {
                return;
            }

            // The selection label holds the name of the device picked in the selection list, and
            // its Tag holds the device ID; a blank label means nothing is picked, so nothing is
            // placed.
            if (frm18_lblRaum_EditorGeraetAktuell.Text.Trim().Length == 0)
            {
                MessageBox.Show("Markieren Sie erst ein Gerät in der Auswahlliste.",
                                "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The click is turned into image pixels so a stored position stays valid when the box
            // is resized; Point.Empty is what the transform returns when the box has no image.
            Point imgPoint = TransformImageCoordinates(frm18_picRaum_Plan, e.Location);
            if (imgPoint == Point.Empty)
                return;

            if (frm18_chkRaum_GitterAusrichten.Checked)
            {
                // Snapping rounds to the nearest grid multiple by adding half a step before
                // integer division: with iRGitter 20, X 37 gives (37 + 10) / 20 = 2, then 40,
                // while X 29 gives 39 / 20 = 1, then 20. The grid is applied in image pixels, not
                // display pixels.
                imgPoint.X = ((imgPoint.X + iRGitter / 2) / iRGitter) * iRGitter;
                imgPoint.Y = ((imgPoint.Y + iRGitter / 2) / iRGitter) * iRGitter;
            }

            // Werte holen
            string strName = this.frm18_lblRaum_EditorGeraetAktuell.Text;
            // Missing tags become empty strings instead of throwing.
            string strID = this.frm18_lblRaum_EditorGeraetAktuell.Tag?.ToString() ?? "";
            string strIcon = this.frm18_imgRaum_GeraetIcon.Tag?.ToString() ?? "";

            // A question-mark bitmap is used when the icon key from the icon picture's Tag is not
            // in Global.SymbolMappingIcons, so the placed device has an image to draw and hit
            // test.
            Image imgIcon = SystemIcons.Question.ToBitmap();
            if (Global.SymbolMappingIcons.ContainsKey(strIcon))
            {
                imgIcon = Global.SymbolMappingIcons[strIcon];
            }

            // Kontextmenü Ausrichtung
            ContextMenuStrip ctAusrichtung = new ContextMenuStrip();
            // Each entry passes its label angle to PopupMenueAusrichtung, which stores the device;
            // the lambdas capture imgPoint, strID, strName and imgIcon from this click.
            ctAusrichtung.Items.Add("Text oberhalb (0°)", null, (s, ea) => { PopupMenueAusrichtung(imgPoint, strID, strName, imgIcon, 0); });
            ctAusrichtung.Items.Add("Text rechts (90°)", null, (s, ea) => { PopupMenueAusrichtung(imgPoint, strID, strName, imgIcon, 90); });
            ctAusrichtung.Items.Add("Text unterhalb (180°)", null, (s, ea) => { PopupMenueAusrichtung(imgPoint, strID, strName, imgIcon, 180); });
            ctAusrichtung.Items.Add("Text links (270°)", null, (s, ea) => { PopupMenueAusrichtung(imgPoint, strID, strName, imgIcon, 270); });

            // When the menu closes without an item click, for example by Escape or a click
            // elsewhere, the device is still stored with angle 0, label above. An item click has
            // already stored it, and a switch to another application stores nothing.
            ctAusrichtung.Closed += (s, ea) =>
            {

                if (ea.CloseReason == ToolStripDropDownCloseReason.AppFocusChange ||
                    ea.CloseReason == ToolStripDropDownCloseReason.ItemClicked)
                    return;

                PopupMenueAusrichtung(imgPoint, strID, strName, imgIcon, 0);
            };


            // The menu opens at the click location in picture box coordinates; storing happens
            // only later in its item or Closed handlers, so this method returns before anything is
            // saved.
            ctAusrichtung.Show(frm18_picRaum_Plan, e.Location);
        }

        private void frm18_picRaum_Plan_MouseDoubleClick(object? sender, MouseEventArgs e)
        {
            if (!bolEditorR)
                return;
        }

        private void frm18_picRaum_Plan_Paint(object sender, PaintEventArgs e)
        {
            // Without a plan image there is no frame for transforming positions, so nothing is
            // drawn, not even the grid.
            if (frm18_picRaum_Plan.Image == null)
                return;

            // One scale is used for every icon and label so they grow and shrink with the
            // displayed plan.
            float scale = GetScaleFactor(frm18_picRaum_Plan.Image);

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;


            bool bolGitterAusrichten = frm18_chkRaum_GitterAusrichten.Checked;

            // Grid zeichnen, falls angehakt
            if (bolEditorR && bolGitterAusrichten)
            {
                // The grid is drawn in display pixels only while editing with snapping enabled,
                // and before the devices so icons and labels lie on top.
                DrawGrid(e.Graphics, this.iRGitter);
            }

            // Punkte und Labels zeichnen
            foreach (var dp in listDevicePositions)
            {
                // Entries without an icon are skipped entirely, label included.
                if (dp.Icon == null) continue;

                // Platziere Icon zentriert auf iconPoint
                int w = (int)(dp.Icon.Width * scale);
                // Example: a 32-pixel icon at scale 0.3 is drawn 9 pixels wide, since 9.6 is
                // truncated.
                int h = (int)(dp.Icon.Height * scale);

                // Transformiere gespeicherte Bildkoordinaten
                Point displayIcon = TransformBackDisplayCoordinates(frm18_picRaum_Plan, dp.ImagePosition);

                // Icon platzieren (zentriert auf iconPoint)
                g.DrawImage(dp.Icon, displayIcon.X - w / 2, displayIcon.Y - h / 2, w, h);

                // The label is offset from the icon center according to the stored angle; see
                // DrawLabel.
                DrawLabel(g, dp.LabelText, dp.LabelAngle, displayIcon, dp.Icon, scale);
            }
        }

        private void frm18_picOptionen_VorschauEtage_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Renders a sample room rectangle with a centered name using the floor style
                // fields (border color and width, font, font color and background), so the options
                // can be judged without a real plan.
                if (frm18_picOptionen_VorschauEtage.Image == null)
                    return;

                // Beispiel Raumdaten
                int iX = 100, iY = 40, iB = 130, iH = 130;
                string strName = "Büro Anna";

                // Skalierungsberechnung
                float scale = GetScaleFactor(frm18_picRaum_Plan.Image);
                // The scale from GetScaleFactor is replaced here by the fit ratio of the preview
                // box to its own image, the smaller of the width and height ratios.
                float scaleX = (float)frm18_picOptionen_VorschauEtage.Width / frm18_picOptionen_VorschauEtage.Image.Width;
                float scaleY = (float)frm18_picOptionen_VorschauEtage.Height / frm18_picOptionen_VorschauEtage.Image.Height;

                scale = Math.Min(scaleX, scaleY);

                // Fonts & Farben
                Color colBorder = Color.FromName(this.strERahmenColor);
                Color colFont = Color.FromName(this.strEFntColor);

                Color colFontBack = Color.Transparent;
                // Only the text "transparent", in any letter case, turns the text background off;
                // any other name goes through Color.FromName.
                if (this.strEFntBack.ToLower() != "transparent")
                {
                    colFontBack = Color.FromName(this.strEFntBack);
                }

                float fSpace = 5f;

                iX = 100;
                iY = 40;
                iB = 130;
                iH = 130;
                Rectangle rcRoom = new Rectangle(iX, iY, iB, iH);

                // Rahmen zeichnen
                float penWidth = Math.Max(1, Math.Min(10, iERahmenBreite * scale));
                using (Pen penBorder = new Pen(colBorder, penWidth))
                {
                    e.Graphics.DrawRectangle(penBorder, rcRoom);
                }

                // Text zeichnen (zentriert)
                if (bolERaumName)
                {
                    // The scaled font size never drops below 6 points, so the name stays readable
                    // in a small preview.
                    float fSkaliert = Math.Max(6, this.fEFntSize * scale);    // min Schriftgröße 6
                    using (Font drawFont = new Font(this.strEFntName, fSkaliert, FontStyle.Bold))
                    using (Brush brushText = new SolidBrush(colFont))
                    {
                        SizeF txtSize = e.Graphics.MeasureString(strName, drawFont);

                        // Centering uses the measured string size: a 130-pixel room at X 100 and a
                        // 50-pixel wide text give textX = 100 + (130 - 50) / 2 = 140.
                        float textX = rcRoom.X + (rcRoom.Width - txtSize.Width) / 2;
                        float textY = rcRoom.Y + (rcRoom.Height - txtSize.Height) / 2;

                        if (colFontBack != Color.Transparent)
                        {
                            // The background box is fSpace larger than the text in each dimension,
                            // 2.5 pixels on every side, and is filled before the text so the text
                            // stays on top.
                            RectangleF rcBackground = new RectangleF(textX - fSpace / 2, textY - fSpace / 2, txtSize.Width + fSpace, txtSize.Height + fSpace);
                            using (Brush brushBack = new SolidBrush(colFontBack))
                            {
                                e.Graphics.FillRectangle(brushBack, rcBackground);
                            }
                        }
                        e.Graphics.DrawString(strName, drawFont, brushText, textX, textY);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure during painting is reported in a message box instead of leaving the
                // paint event as an exception.
                MessageBox.Show("Form18::frm18_picOptionen_VorschauRaum_Paint:\n" + ex.Message,
                                "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm18_picOptionen_VorschauRaum_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Shows a sample device with its label below the icon (angle 180), drawn through
                // DrawLabel with the room font fields, so the room-plan options can be previewed.
                if (frm18_picOptionen_VorschauRaum.Image == null)
                    return;

                // Parameter
                int iAlignGrid = 1;

                int iWinkel = 180;

                // Skalieren
                float scale = GetScaleFactor(frm18_picRaum_Plan.Image);

                string strText1, strText2;
                string strIcon;

                Graphics g = e.Graphics;
                g.SmoothingMode = SmoothingMode.AntiAlias;

                // Grid
                if (iAlignGrid != 0)
                {
                    // Grid spacing comes from the options trackbar rather than iRGitter.
                    DrawGrid(e.Graphics, this.frm18_trbOptionen_RaumGitterSize.Value);
                }

                strText1 = "Waschmaschine";
                strText2 = "Ein     1.400W";

                if (bolRWerteShow)
                {
                    // With bolRWerteShow set, the sample shows the value text instead of the
                    // device name.
                    strText1 = strText2;
                }

                strIcon = "icon_plug_washingmachine";

                Image iconImage = SystemIcons.Question.ToBitmap();
                if (Global.SymbolMappingIcons.ContainsKey(strIcon))
                {
                    iconImage = Global.SymbolMappingIcons[strIcon];
                }

                // The sample icon is sized with the room plan's factor from GetScaleFactor, not
                // with the preview box, so it has the same size as a plan icon from the same
                // image.
                int w = (int)(iconImage.Width * scale);
                int h = (int)(iconImage.Height * scale);

                // Punkt in Anzeigekordinaten
                Point dP = new Point(120, 5 + h);

                // Icon platzieren (zentriert auf dp)
                g.DrawImage(iconImage, dP.X - w / 2, dP.Y - h / 2, w, h);

                // The icon center sits at x 120 and one scaled icon height down; with angle 180
                // DrawLabel puts the text iGapY below that center.
                DrawLabel(g, strText1, iWinkel, dP, iconImage, scale);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form18::frm18_picOptionen_VorschauRaum_Paint:\n" + ex.Message,
                                "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm18_tabReiter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the shared editor button in step with the tab. On the floor and room tabs it
            // shows the matching editor flag: MistyRose with "aus" while on, SteelBlue with "ein"
            // while off. The options and help tabs disable it and keep its last text; any other
            // index leaves it unchanged.
            switch (frm18_tabReiter.SelectedIndex)
            {
                case 0: // Etage
                    frm18_btnPlanEditor.Enabled = true;
                    frm18_btnPlanEditor.BackColor = bolEditorE ? Color.MistyRose : Color.SteelBlue;
                    frm18_btnPlanEditor.ForeColor = bolEditorE ? Color.Maroon : Color.White;
                    frm18_btnPlanEditor.Text = bolEditorE ? "Etagenplan-Editor aus" : "Etagenplan-Editor ein";
                    break;

                case 1:  // Raum
                    frm18_btnPlanEditor.Enabled = true;
                    frm18_btnPlanEditor.BackColor = bolEditorR ? Color.MistyRose : Color.SteelBlue;
                    frm18_btnPlanEditor.ForeColor = bolEditorR ? Color.Maroon : Color.White;
                    frm18_btnPlanEditor.Text = bolEditorR ? "Raumplan-Editor aus" : "Raumplan-Editor ein";
                    break;


                case 2:  // Optionen
                    frm18_btnPlanEditor.Enabled = false;
                    frm18_btnPlanEditor.BackColor = Color.FromName("ButtonFace");
                    frm18_btnPlanEditor.ForeColor = Color.DarkGray;
                    break;

                case 3:  // Hilfe
                    frm18_btnPlanEditor.Enabled = false;
                    frm18_btnPlanEditor.BackColor = Color.FromName("ButtonFace");
                    frm18_btnPlanEditor.ForeColor = Color.DarkGray;
                    break;

            }
        }

        private void frm18_trbOptionen_EtageRahmenBreite_ValueChanged(object? sender, EventArgs e)
        {
            // Updates the label with the new value and repaints the floor preview by calling its
            // refresh click handler directly with a null sender.
            int iBreite = frm18_trbOptionen_EtageRahmenBreite.Value;
            this.frm18_lblOptionen_EtageRahmenBreite.Text = $"Rahmenbreite ({iBreite}):";
            frm18_imgOptionen_AktuellVorschauE_Click(null, EventArgs.Empty);
        }

        private void frm18_trbOptionen_RaumGitterSize_ValueChanged(object sender, EventArgs e)
        {
            // Updates the label with the new spacing and repaints the room preview through its
            // refresh click handler.
            int iGitter = frm18_trbOptionen_RaumGitterSize.Value;
            this.frm18_lblOptionen_RaumGitterSize.Text = $"Gitter Abstand ({iGitter}):";
            frm18_imgOptionen_AktuellVorschauR_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Alle Farben in eine Combobox laden
        /// </summary>
        /// <param name="cbBox"></param>
        /// <param name="bolTrans"></param>
        private void ComboboxColorValues(ComboBox cbBox, bool bolTrans = true)
        {
            // "Transparent" goes first when requested; the KnownColor loop below cannot add it,
            // since Color.Transparent has alpha 0.
            if (bolTrans)
            {
                cbBox.Items.Add("Transparent");
            }

            // 1. KnownColors durchsuchen
            foreach (KnownColor kc in Enum.GetValues(typeof(KnownColor)))
            {
                // System colors such as ButtonFace and any color with alpha below 255 are skipped,
                // so the loop adds only opaque named colors.
                Color c = Color.FromKnownColor(kc);

                // Standardfarben rausfiltern
                if (c.IsSystemColor || c.A != 255) // System- + halbtransparente
                    continue;

                cbBox.Items.Add(c.Name);
            }

            // 2. Owner Draw
            cbBox.DrawItem += (sender, e) =>
            {
                // This handler only runs when the combo box's DrawMode is an owner-draw mode. Each
                // call of this method adds the items and the handler again without clearing. Index
                // -1 occurs when there is no item to draw.
                if (e.Index < 0) return;

                string name = cbBox.Items[e.Index].ToString()!;
                // Names come from Color.Name, so Color.FromName maps them back to the same color.
                Color c = name == "Transparent" ? Color.Transparent : Color.FromName(name);

                // Hintergrund für markierte Elemente
                Color bg = (e.State & DrawItemState.Selected) == DrawItemState.Selected
                           ? Color.Silver
                           : Color.White;

                // 1. Hintergrund zeichnen
                if (name == "Transparent")
                {
                    // Schachbrettmuster für transparent
                    using (HatchBrush hb = new HatchBrush(HatchStyle.SmallCheckerBoard, Color.LightGray, Color.White))
                    {
                        // For Transparent only the swatch gets a checkerboard and the row
                        // background is not filled; the transparent brush in step 2 leaves the
                        // pattern visible.
                        e.Graphics.FillRectangle(hb, e.Bounds.Left + 2, e.Bounds.Top + 2, 40, e.Bounds.Height - 4);
                    }
                }
                else
                {
                    // Standardhintergrund
                    using (Brush br = new SolidBrush(bg))
                    {
                        // Selected rows are filled Silver, others White.
                        e.Graphics.FillRectangle(br, e.Bounds);
                    }
                }

                // 2. Farbfeld zeichnen
                using (Brush brColor = new SolidBrush(c))
                {
                    e.Graphics.FillRectangle(brColor, e.Bounds.Left + 2, e.Bounds.Top + 2, 40, e.Bounds.Height - 4);
                }

                // 3. Text
                e.Graphics.DrawString(name, e.Font!, Brushes.Black, e.Bounds.Left + 45, e.Bounds.Top + 2);
                // The focus rectangle is drawn last so it frames the finished item.
                e.DrawFocusRectangle();
            };

        }

        /// <summary>
        /// Gitterpunkte zeichnen
        /// </summary>
        /// <param name="g"></param>
        /// <param name="iGitter"></param>
        private void DrawGrid(Graphics g, int iGitter)
        {
            // A non-positive spacing would never advance the loops, so 20 pixels is used instead.
            if (iGitter <= 0) iGitter = 20;  // fallback

            // Lines are gray at alpha 60 so the plan shows through; they always span the room plan
            // box size, whatever Graphics is passed in.
            using (Pen penGrid = new Pen(Color.FromArgb(60, Color.Gray), 1))
            {
                // vertikale Linien
                for (int x = 0; x < frm18_picRaum_Plan.Width; x += iGitter)
                {
                    g.DrawLine(penGrid, x, 0, x, frm18_picRaum_Plan.Height);
                }

                // horizontale Linien
                for (int y = 0; y < frm18_picRaum_Plan.Height; y += iGitter)
                {
                    g.DrawLine(penGrid, 0, y, frm18_picRaum_Plan.Width, y);
                }
            }
        }

        /// <summary>
        /// Geräte Text Label zeichnen
        /// </summary>
        /// <param name="g"></param>
        /// <param name="text"></param>
        /// <param name="iWinkel"></param>
        /// <param name="iconCenter"></param>
        /// <param name="imgIcon"></param>
        /// <param name="scale"></param>
        private void DrawLabel(Graphics g, string text, int iWinkel, Point iconCenter, Image imgIcon, float scale)
        {
            // Nothing is drawn for blank text or a missing icon, since the label gap depends on
            // the icon height.
            if (string.IsNullOrWhiteSpace(text) || imgIcon == null)
                return;

            // ***** TEXT ***** 
            Color colFont = Color.Navy;
            Color colFontBack = Color.Transparent;

            // The Navy default is replaced by the room font color from strRFntColor.
            colFont = Color.FromName(this.strRFntColor);

            if (this.strRFntBack.ToLower() != "transparent")
            {
                colFontBack = Color.FromName(this.strRFntBack);
            }

            // The size is cut to whole points, e.g. fRFntSize 9 at scale 0.6 gives 5.4, then 5. A
            // result of 0 or less would make the Font constructor throw, so the label is skipped.
            // That constructor sits outside the try below.
            float fSkaliert = (int)(this.fRFntSize * scale);
            if (fSkaliert <= 0)
                return;
            // The gap from icon center to label center is half the scaled icon height plus 12
            // scaled pixels: a 32-pixel icon at scale 0.5 gives 8 + 6 = 14.
            int iGapY = (int)((imgIcon.Height * scale) / 2) + (int)(12 * scale);

            using (Font ft = new Font(this.strRFntName, fSkaliert, FontStyle.Regular))
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (Brush br = new SolidBrush(colFont))        // Farbe muss auf Hintergrund individuell umgesetzt werden !
            {
                Point txtPoint;

                // 0 puts the label above, 90 right, 180 below and 270 left; any other angle falls
                // back to above.
                switch (iWinkel)
                {
                    case 0: txtPoint = new Point(iconCenter.X, iconCenter.Y - iGapY); break;
                    case 90: txtPoint = new Point(iconCenter.X + iGapY, iconCenter.Y); break;
                    case 180: txtPoint = new Point(iconCenter.X, iconCenter.Y + iGapY); break;
                    case 270: txtPoint = new Point(iconCenter.X - iGapY, iconCenter.Y); break;
                    default: txtPoint = new Point(iconCenter.X, iconCenter.Y - iGapY); break;
                }

                // The graphics state is saved so the translation and rotation apply only to this
                // label; finally restores it even when drawing throws.
                var save = g.Save();

                try
                {
                    // Translating first makes the label center the origin, so the rotation turns
                    // the text about its own center, on which StringFormat centers the text at (0,
                    // 0).
                    g.TranslateTransform(txtPoint.X, txtPoint.Y);   // Mittelpunkt  
                    // A -270 and a 90 degree turn give the same clockwise quarter turn, so a
                    // right-side label reads top to bottom, while at 270 it reads bottom to top.
                    // Labels at 0 and 180 stay horizontal. iWinkel is a parameter copy, so the
                    // caller's angle is unchanged.
                    if (iWinkel == 90) { iWinkel = -270; g.RotateTransform(iWinkel); }
                    if (iWinkel == 270) { g.RotateTransform(iWinkel); }
                    g.DrawString(text, ft, br, 0, 0, sf);
                } catch (Exception)
                {
                    return;
                }
                finally
                {
                    g.Restore(save);
                    br.Dispose();
                }
            }
        }

        /// <summary>
        /// Geräteposition in Liste suchen
        /// </summary>
        /// <param name="clickPoint"></param>
        /// <param name="imgPlan"></param>
        /// <returns></returns>
        private DevicePosition GetDeviceAtClick(Point clickPoint, Image imgPlan)
        {
            // Hit testing rebuilds each icon's display rectangle the same way the paint handler
            // draws it, so a click matches what is on screen; when icons overlap, the first entry
            // in list order wins.
            float scale = GetScaleFactor(imgPlan);

            foreach (var pos in listDevicePositions)
            {
                Point displayIcon = TransformBackDisplayCoordinates(frm18_picRaum_Plan, pos.ImagePosition);

                int w = (int)(pos.Icon.Width * scale);
                int h = (int)(pos.Icon.Height * scale);

                Rectangle iconRect = new Rectangle(displayIcon.X - w / 2, displayIcon.Y - h / 2, w, h);

                if (iconRect.Contains(clickPoint))
                    return pos; // Treffer!
            }

            return null; // kein Treffer
        }

        /// <summary>
        /// Skalierungsfaktor
        /// </summary>
        /// <param name="imgPlan"></param>
        /// <returns></returns>
        private float GetScaleFactor(Image imgPlan)
        {
            // Null is checked on the argument, but the ratios are always taken from the room plan
            // box and its image.
            if (imgPlan == null) return 1f;

            Image frmPlan = frm18_picRaum_Plan.Image;
            // The factor is the fit ratio minus 0.2: a 400x400 client area and an 800x600 image
            // give 0.5 - 0.2 = 0.3 and 0.667 - 0.2 = 0.467, so 0.3. When the plan is shown at 20%
            // of its size or less, the result is zero or negative and DrawLabel skips labels.
            float scaleX = (float)frm18_picRaum_Plan.ClientSize.Width / frmPlan.Width - 0.2f;
            float scaleY = (float)frm18_picRaum_Plan.ClientSize.Height / frmPlan.Height - 0.2f;

            return Math.Min(scaleX, scaleY);
        }

        /// <summary>
        /// Popup Ausrichtung erfragen
        /// </summary>
        /// <param name="imgPoint"></param>
        /// <param name="strID"></param>
        /// <param name="strName"></param>
        /// <param name="imgIcon"></param>
        /// <param name="iWinkel"></param>
        private void PopupMenueAusrichtung(Point imgPoint, string strID, string strName, Image imgIcon, int iWinkel)
        {
            // Opens the INI file under Konfiguration in the program folder and keeps it in the
            // shared iniFile field.
            string strRaumSpeicher = Path.Combine(Global.ProgPfad, "Konfiguration\\BOSCH_Smart_Home_Pläne.ini");
            iniFile = new IniFile(strRaumSpeicher);

            // One entry per device ID in POSITIONEN_GERAETE, written as "X;Y;Name;Angle" in image
            // pixels; placing the same ID again overwrites it.
            iniFile.Write("POSITIONEN_GERAETE", strID,
                          $"{imgPoint.X};{imgPoint.Y};{strName};{iWinkel}");

            // An existing entry gets only the new position and angle; its icon and label text stay
            // as first placed.
            var existing = listDevicePositions.Find(d => d.DeviceID == strID);
            if (existing != null)
            {
                existing.ImagePosition = imgPoint;
                existing.LabelAngle = iWinkel;
            }
            else
            {
                Image icon = imgIcon ?? SystemIcons.Question.ToBitmap();
                listDevicePositions.Add(new DevicePosition
                {
                    DeviceID = strID,
                    ImagePosition = imgPoint,
                    Icon = icon,
                    LabelText = strName,
                    LabelAngle = iWinkel
                });
            }
            // The plan is refreshed through its refresh click handler so the new or moved device
            // appears.
            frm18_imgRaum_AktualisierenPlan_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Aktuelle Etagenposition(en) laden
        /// </summary>
        private void LoadEtagenPositions()
        {
            // Rebuilds dictEtagenPositionen for the floor named in the current-floor label, from
            // the rooms listed in the grid and their saved rectangles in the INI file.
            string strRaumSpeicher = Path.Combine(Global.ProgPfad, "Konfiguration\\BOSCH_Smart_Home_Pläne.ini");
            iniFile = new IniFile(strRaumSpeicher);

            string strEtageAktuell = this.frm18_lblEtage_EtageAktuell.Text.Trim();
            // A blank floor label returns before the clear, so the previous positions stay.
            if (strEtageAktuell.Length == 0) return;

            // alles neu
            dictEtagenPositionen.Clear();

            foreach (DataGridViewRow dr in frm18_grdEtage_Raeume.Rows)
            {
                // Rows are skipped when they are the new-row placeholder, have fewer than five
                // cells or lack values in cells 2 or 4; cell 1 must then equal the floor name.
                if (dr.IsNewRow || dr.Cells.Count < 5 || dr.Cells[2].Value == null || dr.Cells[4].Value == null) continue;
                if (dr.Cells[1].Value.ToString() != strEtageAktuell) continue;

                // RaumID
                string roomID = dr.Cells[3].Value.ToString();

                // The saved value has the form "X;Y;B;H;Name". Entries with fewer than five parts
                // are ignored, and int.Parse throws on a non-numeric part.
                string value = iniFile.Read("POSITIONEN_ETAGEN", roomID, "");
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // Werte holen
                    string[] erg = value.Split(';');
                    if (erg.Length >= 5)
                    {
                        dictEtagenPositionen[roomID] = new EtagenPosition
                        {
                            RaumID = roomID,
                            X = int.Parse(erg[0]),
                            Y = int.Parse(erg[1]),
                            B = int.Parse(erg[2]),
                            H = int.Parse(erg[3]),
                            Name = erg[4]
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Anzeigepunkte in Bildkoordinaten umrechnen
        /// </summary>
        /// <param name="pb"></param>
        /// <param name="clickPoint"></param>
        /// <returns></returns>
        private Point TransformImageCoordinates(PictureBox pb, Point clickPoint)
        {
            // Punkten in Bilkkoordinaten umrechnen
            // used by Editier-Funktionen
            if (pb.Image == null)
                return Point.Empty;

            // Inverse of the zoom case in TransformBackDisplayCoordinates: the image is fitted by
            // the smaller ratio and centered, then the click is shifted by the border offset and
            // divided by the scale. Example: an 800x600 image in a 400x400 box has scale 0.5, is
            // shown 400x300 with offsetY 50, so a click at (100, 150) gives (200, 200).
            int imgW = pb.Image.Width;
            int imgH = pb.Image.Height;
            int boxW = pb.Width;
            int boxH = pb.Height;

            float scaleX = (float)boxW / imgW;
            float scaleY = (float)boxH / imgH;
            float scale = Math.Min(scaleX, scaleY);

            int displayedW = (int)(imgW * scale);
            int displayedH = (int)(imgH * scale);

            int offsetX = (boxW - displayedW) / 2;
            int offsetY = (boxH - displayedH) / 2;

            int imgX = (int)((clickPoint.X - offsetX) / scale);
            int imgY = (int)((clickPoint.Y - offsetY) / scale);

            return new Point(imgX, imgY);
        }

        /// <summary>
        /// Ursprungspunkte für Anzeige umrechnen
        /// </summary>
        /// <param name="pb"></param>
        /// <param name="imagePoint"></param>
        /// <returns></returns>
        private Point TransformBackDisplayCoordinates(PictureBox pb, Point imagePoint)
        {
            if (pb.Image == null)
                return Point.Empty;

            int imgW = pb.Image.Width;
            int imgH = pb.Image.Height;
            int boxW = pb.ClientSize.Width;
            int boxH = pb.ClientSize.Height;

            // Normal and AutoSize show the image 1:1 from the top left, so image and display
            // pixels match.
            if (pb.SizeMode == PictureBoxSizeMode.Normal || pb.SizeMode == PictureBoxSizeMode.AutoSize)
                return imagePoint;

            // Stretch scales each axis on its own: an 800x600 image in a 400x400 box maps (200,
            // 300) to (100, 200).
            if (pb.SizeMode == PictureBoxSizeMode.StretchImage)
            {
                float sx = (float)boxW / imgW;
                float sy = (float)boxH / imgH;
                int dx = (int)(imagePoint.X * sx);
                int dy = (int)(imagePoint.Y * sy);
                return new Point(dx, dy);
            }

            // Other size modes are handled as a uniform fit centered in the box: with the numbers
            // above, (200, 200) becomes (100, 100 + 50) = (100, 150).
            float scaleX = (float)boxW / imgW;
            float scaleY = (float)boxH / imgH;
            float scale = Math.Min(scaleX, scaleY);

            int displayedW = (int)(imgW * scale);
            int displayedH = (int)(imgH * scale);

            int offsetX = (boxW - displayedW) / 2;
            int offsetY = (boxH - displayedH) / 2;

            int dxZoom = (int)(imagePoint.X * scale) + offsetX;
            int dyZoom = (int)(imagePoint.Y * scale) + offsetY;

            return new Point(dxZoom, dyZoom);
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container when disposing is true, then lets the
            // base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
