/*
 * Custom painting for owner-drawn ComboBox items, plus recursive enabling and disabling of
 * controls and menu items filtered by type name. ComboDrawItemModels and ComboDrawItemRoom are
 * DrawItem handlers. Each paints the item's background, then a highlight that leaves the 24-pixel
 * icon column on the left uncovered, then the icon, the text and the focus rectangle, in that
 * order. They expect the ComboBox Items to hold Global.ComboItemModell or Global.ComboItemRaum
 * objects respectively. ControlsEnabled and MenuItemsEnabled walk a control tree or a menu tree.
 * All four methods report exceptions in a message box instead of rethrowing them.
 */
namespace Smart_Home_Center
{
    public static class ControlFkt
    {
        /// <summary>
        /// Status (Modelle) der Device
        /// </summary>
        #region "ComboDrawItemModels"
        public static void ComboDrawItemModels(object sender, DrawItemEventArgs e)
        {
            try
            {
                // An Index below zero means there is no item to paint, so the handler returns
                // before indexing Items.
                if (e.Index < 0) return;

                // The sender must be the ComboBox itself. Any other sender, or an item of another
                // type, makes the cast below throw, and the catch turns that into an error box.
                ComboBox combo = sender as ComboBox;
                // IconSize fixes a square icon column. The highlight starts 5 pixels after it and
                // the text starts 8 pixels after it.
                int IconSize = 24;

                // Hintergrund zeichnen
                e.Graphics.FillRectangle(SystemBrushes.Window, e.Bounds);

                bool isSelected = ((e.State & DrawItemState.Selected) == DrawItemState.Selected);
                if (isSelected)
                {
                    // For example, with Bounds.X 0 and width 200, the highlight runs from x 29 and
                    // is 171 pixels wide, so the icon keeps the window background.
                    Rectangle highlightRect = new Rectangle(e.Bounds.X + IconSize + 5, e.Bounds.Y, e.Bounds.Width - IconSize - 5, e.Bounds.Height);
                    e.Graphics.FillRectangle(SystemBrushes.Highlight, highlightRect);
                }

                // Item-Daten aus combobox holen
                Global.ComboItemModell item = (Global.ComboItemModell)combo.Items[e.Index];

                // Icon anzeigen an links
                Rectangle ptImg = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 1, IconSize, IconSize);
                // A missing icon leaves the column blank, but the text keeps its offset so all
                // items stay aligned.
                if (item.ModellIcon != null)
                    e.Graphics.DrawImage(item.ModellIcon, ptImg);

                // Name + Kennzeichen aus Tabelle String zusammenfugen
                string itemname = ((item.ModellType?.Length > 0) ? item.ModellName + "  (" + item.ModellType + ")" : item.ModellName);

                // Textposition
                using (Brush textBrush = new SolidBrush(isSelected ? SystemColors.HighlightText : SystemColors.ControlText))
                {
                    // Textposition
                    float x = e.Bounds.X + IconSize + 8;
                    float y = e.Bounds.Y + 0;
                    // The text is drawn at the item's top edge without vertical centering, using
                    // the control's font.
                    e.Graphics.DrawString(itemname, e.Font, textBrush, x, y);
                }
                // The focus rectangle is drawn last so the fills above do not paint over it.
                e.DrawFocusRectangle();
            }
            catch (Exception ex)
            {
                // Errors are only shown, so one failing item does not stop the ComboBox from
                // painting the others.
                MessageBox.Show("Funktionen::ComboDrawItemModels:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Aktionen (Räume) der Device
        /// </summary>
        #region "ComboDrawItemRoom"
        public static void ComboDrawItemRoom(object sender, DrawItemEventArgs e)
        {
            try
            {
                // Same guard as in the model handler: no item means nothing to draw.
                if (e.Index < 0) return;

                ComboBox combo = sender as ComboBox;
                int IconSize = 24;

                // Hintergrund zeichnen
                e.Graphics.FillRectangle(SystemBrushes.Window, e.Bounds);

                bool isSelected = ((e.State & DrawItemState.Selected) == DrawItemState.Selected);
                if (isSelected)
                {
                    Rectangle highlightRect = new Rectangle(e.Bounds.X + IconSize + 5, e.Bounds.Y, e.Bounds.Width - IconSize - 5, e.Bounds.Height);
                    e.Graphics.FillRectangle(SystemBrushes.Highlight, highlightRect);
                }

                // Item-Daten aus combobox holen
                Global.ComboItemRaum item = (Global.ComboItemRaum)combo.Items[e.Index];

                // Icon anzeigen an links
                Rectangle ptImg = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 1, IconSize, IconSize);
                if (item.RaumIcon != null)
                    e.Graphics.DrawImage(item.RaumIcon, ptImg);

                // Name + Kennzeichen aus Tabelle String zusammenfugen
                string itemname = item.RaumKZ?.Length > 0 ? item.RaumName + "  (" + item.RaumKZ + ")" : item.RaumName;
                // Outside debug mode the "(KZ)" suffix just built is cut off again, so "Bad  (B1)"
                // shows as "Bad". A room name that itself contains " (" is also cut at that point.
                // index > 0 keeps names that start with " (" whole.
                int index = itemname.IndexOf(" (");
                if (index > 0 && !Global.ProgDebug)
                    itemname = itemname.Substring(0, index).Trim();

                using (Brush textBrush = new SolidBrush(isSelected ? SystemColors.HighlightText : SystemColors.ControlText))
                {
                    // Textposition
                    float x = e.Bounds.X + IconSize + 8;
                    float y = e.Bounds.Y + 0;
                    e.Graphics.DrawString(itemname, e.Font, textBrush, x, y);
                }
                e.DrawFocusRectangle();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Funktionen::ComboDrawItemModels:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
  
        // Schreibschutz Controls
        public static void ControlsEnabled(Control conControl, Boolean bolSperre, string strTyp)
        {
            try
            {
                // Only direct children are checked here. Grandchildren are reached only through
                // the recursive call below.
                foreach (Control control in conControl.Controls)
                {
                    string s = control.GetType().Name.ToLower();
                    // Matching is a substring test of the lower-cased type name against strTyp, so
                    // "button,textbox" matches Button and TextBox controls. A container is
                    // descended into only if its own type is listed.
                    if (strTyp.ToLower().Contains(s))
                    {
                        // bolSperre is assigned as is, so true enables the matching controls and
                        // false disables them.
                        control.Enabled = bolSperre;
                        if (control.HasChildren)
                            ControlsEnabled(control, bolSperre, strTyp);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Funktionen::ControlsEnabled" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public static void MenuItemsEnabled(ToolStripItem menuItem, Boolean bolSperre, string strTyp)
        {
            try
            {
                // Menu items are matched by type name, in the same way as in ControlsEnabled.
                string strItemName = menuItem.GetType().Name.ToLower();

                // Vergleiche den Namen des Menüelements mit der Liste der zu bearbeitenden Elemente
                if (strTyp.ToLower().Contains(strItemName))
                {
                    menuItem.Enabled = bolSperre;

                    // Falls es sich um ein ToolStripMenuItem mit Unterelementen handelt, rekursiv weitermachen
                    if (menuItem is ToolStripMenuItem m)
                    {
                        // Sub-items are visited only when the parent item's type matched. Each
                        // entry is cast to ToolStripItem, so separators and other item types
                        // recurse too, if they are listed.
                        foreach (var subItem in m.DropDownItems)
                        {
                            MenuItemsEnabled((ToolStripItem)subItem, bolSperre, strTyp);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Funktionen::MenuItemsEnabled" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
