namespace Smart_Home_Center
{
    partial class Form18_Plaene
    {
        #region Vom Windows Form-Designer generierter Code

        // Setzt Name, Text und Lage eines Steuerelements und hängt es an seinen Container.
        private static T Put<T>(Control parent, T c, string name, string text, int x, int y, int w, int h = 23) where T : Control
        {
            c.Name = name;
            c.Text = text;
            c.SetBounds(x, y, w, h);
            parent.Controls.Add(c);
            return c;
        }

        // Bildsymbol, das wie eine Schaltfläche angeklickt wird.
        private static void PutIcon(Control parent, PictureBox pic, string name, int x, int y)
        {
            Put(parent, pic, name, "", x, y, 24, 24);
            pic.BorderStyle = BorderStyle.FixedSingle;
            pic.SizeMode = PictureBoxSizeMode.Zoom;
            pic.Cursor = Cursors.Hand;
        }

        // Auswahlliste: ganze Zeilen, nur lesen, ohne Zeilenköpfe.
        private static void PutGrid(Control parent, DataGridView grd, string name, params DataGridViewColumn[] cols)
        {
            Put(parent, grd, name, "", 10, 150, 520, 543);
            grd.AllowUserToAddRows = false;
            grd.AllowUserToDeleteRows = false;
            grd.ReadOnly = true;
            grd.MultiSelect = false;
            grd.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grd.RowHeadersVisible = false;
            grd.BackgroundColor = Color.White;
            grd.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grd.Columns.AddRange(cols);
        }

        // Mono 6.8 hängt bei Rows.Add(werte) die Zeile vor ihren Werten an, so dass SelectionChanged
        // der ersten Zeile leere Zellen liest (.NET setzt die Werte vorher); diese Zeilenliste tut es wie .NET.
        private sealed class PlanGrid : DataGridView
        {
            protected override DataGridViewRowCollection CreateRowsInstance() => new PlanRows(this);

            private sealed class PlanRows : DataGridViewRowCollection
            {
                public PlanRows(DataGridView grd) : base(grd) { }

                public override int Add(params object[] values)
                {
                    var row = (DataGridViewRow)DataGridView.RowTemplate.Clone();
                    row.CreateCells(DataGridView, values);
                    return Add(row);
                }
            }
        }

        private static DataGridViewColumn Col(DataGridViewColumn col, string name, string header)
        {
            col.Name = name;
            col.HeaderText = header;
            if (col is DataGridViewImageColumn img)
            {
                img.ImageLayout = DataGridViewImageCellLayout.Zoom;
                img.FillWeight = 30;
            }
            return col;
        }

        private static ComboBox PutCombo(Control parent, Label lbl, string lblName, string text, ComboBox cb, string cbName, int x, int y)
        {
            Put(parent, lbl, lblName, text, x, y + 3, 170, 20);
            Put(parent, cb, cbName, "", x + 180, y, 220);
            cb.DropDownStyle = ComboBoxStyle.DropDownList;
            return cb;
        }

        private Label Title(Control parent, Label lbl, string name, string text, int x, int y)
        {
            Put(parent, lbl, name, text, x, y, 500, 20);
            lbl.Font = new Font(Font, FontStyle.Bold);
            return lbl;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            frm18_imgSymbole = new ImageList(components);
            frm18_stbStatusbar = new StatusStrip();
            frm18_stbInfo = new ToolStripStatusLabel();
            frm18_tabReiter = new TabControl();
            frm18_tabEtagenPlan = new TabPage();
            frm18_tabRaumPlan = new TabPage();
            frm18_tabOptionen = new TabPage();
            frm18_tabGesamt = new TabPage();
            frm18_tabReiter.SuspendLayout();
            SuspendLayout();
            // 
            // frm18_tabReiter: 0 Etagenplan, 1 Raumplan (Aufrufer und Editor-Schalter), 2 Optionen
            // (frm18_tabReiter_SelectedIndexChanged), 3 Gesamtplan. Breite und Höhe setzt ResizeEnd.
            // 
            Put(this, frm18_tabReiter, nameof(frm18_tabReiter), "", 12, 50, 1189, 778);
            Put(frm18_tabReiter, frm18_tabEtagenPlan, nameof(frm18_tabEtagenPlan), "Etagenplan", 0, 0, 1181, 752);
            Put(frm18_tabReiter, frm18_tabRaumPlan, nameof(frm18_tabRaumPlan), "Raumplan", 0, 0, 1181, 752);
            Put(frm18_tabReiter, frm18_tabOptionen, nameof(frm18_tabOptionen), "Optionen", 0, 0, 1181, 752);
            Put(frm18_tabReiter, frm18_tabGesamt, nameof(frm18_tabGesamt), "Gesamtplan", 0, 0, 1181, 752);
            // 
            // 0 Etagenplan: Raumauswahl links, Plan mit Raumrahmen rechts
            // 
            Control tab = frm18_tabEtagenPlan;
            Put(tab, label1 = new Label(), nameof(label1), "Etage:", 10, 13, 60, 20);
            Put(tab, frm18_cbEtage_FilterEtagen = new ComboBox(), nameof(frm18_cbEtage_FilterEtagen), "", 75, 10, 250);
            PutIcon(tab, frm18_imgEtage_Aktualisieren = new PictureBox(), nameof(frm18_imgEtage_Aktualisieren), 335, 9);
            Put(tab, frm18_lblEtage_Auswahl = new Label(), nameof(frm18_lblEtage_Auswahl), "Auswahl Räume:", 10, 123, 200, 20);
            Put(tab, frm18_lblEtage_Anzahl = new Label(), nameof(frm18_lblEtage_Anzahl), "Anzahl:", 220, 123, 200, 20);
            PutIcon(tab, frm18_imgEtage_ExportTab = new PictureBox(), nameof(frm18_imgEtage_ExportTab), 476, 120);
            PutIcon(tab, frm18_imgEtage_ExportTXT = new PictureBox(), nameof(frm18_imgEtage_ExportTXT), 506, 120);
            PutGrid(tab, frm18_grdEtage_Raeume = new PlanGrid(), nameof(frm18_grdEtage_Raeume),
                Col(frm18_grdEtage_colSymbol = new DataGridViewImageColumn(), nameof(frm18_grdEtage_colSymbol), "Symbol"),
                Col(frm18_grdEtage_colEtage = new DataGridViewTextBoxColumn(), nameof(frm18_grdEtage_colEtage), "Etage"),
                Col(frm18_grdEtage_colName = new DataGridViewTextBoxColumn(), nameof(frm18_grdEtage_colName), "Raum"),
                Col(frm18_grdEtage_colRaumIID = new DataGridViewTextBoxColumn(), nameof(frm18_grdEtage_colRaumIID), "Raum ID"),
                Col(frm18_grdEtage_colIconIdentifier = new DataGridViewTextBoxColumn(), nameof(frm18_grdEtage_colIconIdentifier), "Icon Identifier"));
            Put(tab, frm18_lblEtage_InfoEtage = new Label(), nameof(frm18_lblEtage_InfoEtage), "Etage:", 540, 13, 90, 20);
            Put(tab, frm18_lblEtage_EtageAktuell = new Label(), nameof(frm18_lblEtage_EtageAktuell), "", 635, 13, 544, 20);
            Put(tab, frm18_lblEtage_InfoRaum = new Label(), nameof(frm18_lblEtage_InfoRaum), "Raum:", 540, 38, 90, 20);
            Put(tab, frm18_lblEtage_RaumAktuell = new Label(), nameof(frm18_lblEtage_RaumAktuell), "", 635, 38, 544, 20);
            PutIcon(tab, frm18_imgEtage_PlaeneINI = new PictureBox(), nameof(frm18_imgEtage_PlaeneINI), 540, 65);
            PutIcon(tab, frm18_imgEtage_OrdnerPlaene = new PictureBox(), nameof(frm18_imgEtage_OrdnerPlaene), 570, 65);
            PutIcon(tab, frm18_imgEtage_AktualisierenPlan = new PictureBox(), nameof(frm18_imgEtage_AktualisierenPlan), 600, 65);
            PutIcon(tab, frm18_imgEtage_GrafikProg = new PictureBox(), nameof(frm18_imgEtage_GrafikProg), 630, 65);
            PutIcon(tab, frm18_imgEtage_GrafikDetails = new PictureBox(), nameof(frm18_imgEtage_GrafikDetails), 660, 65);
            PutIcon(tab, frm18_imgEtage_Papierkorb = new PictureBox(), nameof(frm18_imgEtage_Papierkorb), 690, 65);
            Put(tab, frm18_lblEtage_Etagenplan = new Label(), nameof(frm18_lblEtage_Etagenplan), "", 730, 68, 449, 20);
            Put(tab, frm18_panEtage_Editor = new Panel(), nameof(frm18_panEtage_Editor), "", 540, 95, 639, 50);
            frm18_panEtage_Editor.BackColor = Color.OldLace;
            frm18_panEtage_Editor.Visible = false;
            Put(frm18_panEtage_Editor, frm18_imgEtage_RaumIcon = new PictureBox(), nameof(frm18_imgEtage_RaumIcon), "", 5, 5, 40, 40);
            frm18_imgEtage_RaumIcon.SizeMode = PictureBoxSizeMode.Zoom;
            Put(frm18_panEtage_Editor, frm18_lblEtage_InfoRaumName = new Label(), nameof(frm18_lblEtage_InfoRaumName), "Raum:", 55, 5, 140, 20);
            Put(frm18_panEtage_Editor, frm18_lblEtage_EditorRaumAktuell = new Label(), nameof(frm18_lblEtage_EditorRaumAktuell), "", 210, 5, 419, 20);
            Put(frm18_panEtage_Editor, frm18_lblEtage_PlanHinweis = new Label(), nameof(frm18_lblEtage_PlanHinweis), "Rahmen des Raums im Plan mit der linken Maustaste aufziehen.", 210, 27, 419, 20);
            Put(tab, frm18_picEtage_Plan = new PictureBox(), nameof(frm18_picEtage_Plan), "", 540, 150, 639, 543);
            Put(tab, frm18_lblEtage_PlanBedienung = new Label(), nameof(frm18_lblEtage_PlanBedienung), "Plan Bedienung: Doppelklick auf einen Raum öffnet seinen Raumplan.", 540, 698, 639, 40);
            // 
            // 1 Raumplan: Raum- bzw. (im Editor) Geräteauswahl links, Plan mit Gerätesymbolen rechts
            // 
            tab = frm18_tabRaumPlan;
            Put(tab, frm18_Raum_lblAuwahlEtage = new Label(), nameof(frm18_Raum_lblAuwahlEtage), "Auswahl Etage:", 10, 13, 100, 20);
            Put(tab, frm18_cbRaum_FilterEtagen = new ComboBox(), nameof(frm18_cbRaum_FilterEtagen), "", 115, 10, 250);
            PutIcon(tab, frm18_imgRaum_Aktualisieren = new PictureBox(), nameof(frm18_imgRaum_Aktualisieren), 375, 9);
            Put(tab, frm18_chkRaum_GitterAusrichten = new CheckBox(), nameof(frm18_chkRaum_GitterAusrichten), "Gitter ausrichten", 10, 90, 200);
            frm18_chkRaum_GitterAusrichten.Visible = false;
            Put(tab, frm18_lblRaum_Auswahl = new Label(), nameof(frm18_lblRaum_Auswahl), "Auswahl Räume:", 10, 123, 200, 20);
            Put(tab, frm18_lblRaum_Anzahl = new Label(), nameof(frm18_lblRaum_Anzahl), "", 220, 123, 200, 20);
            PutIcon(tab, frm18_imgRaum_ExportTab = new PictureBox(), nameof(frm18_imgRaum_ExportTab), 476, 120);
            PutIcon(tab, frm18_imgRaum_ExportTXT = new PictureBox(), nameof(frm18_imgRaum_ExportTXT), 506, 120);
            // Die Spalten frm18_grdRaeume_col* gehören zu dieser Raumliste (Symbol, Etage, Name, ID, IconKey).
            PutGrid(tab, frm18_grdRaum_Raeume = new PlanGrid(), nameof(frm18_grdRaum_Raeume),
                Col(frm18_grdRaeume_colIcon = new DataGridViewImageColumn(), nameof(frm18_grdRaeume_colIcon), "Symbol"),
                Col(frm18_grdRaeume_colEtage = new DataGridViewTextBoxColumn(), nameof(frm18_grdRaeume_colEtage), "Etage"),
                Col(frm18_grdRaeume_colName = new DataGridViewTextBoxColumn(), nameof(frm18_grdRaeume_colName), "Raum"),
                Col(frm18_grdRaeume_colID = new DataGridViewTextBoxColumn(), nameof(frm18_grdRaeume_colID), "Raum ID"),
                Col(frm18_grdRaeume_colIconKey = new DataGridViewTextBoxColumn(), nameof(frm18_grdRaeume_colIconKey), "Icon Key"));
            PutGrid(tab, frm18_grdRaum_Geraete = new PlanGrid(), nameof(frm18_grdRaum_Geraete),
                Col(frm18_grdRaum_Geraete_colSymbol = new DataGridViewImageColumn(), nameof(frm18_grdRaum_Geraete_colSymbol), "Symbol"),
                Col(frm18_grdRaum_Geraete_colName = new DataGridViewTextBoxColumn(), nameof(frm18_grdRaum_Geraete_colName), "Gerät"),
                Col(frm18_grdRaum_Geraete_colModell = new DataGridViewTextBoxColumn(), nameof(frm18_grdRaum_Geraete_colModell), "Modell"),
                Col(frm18_grdRaum_Geraete_colDeviceID = new DataGridViewTextBoxColumn(), nameof(frm18_grdRaum_Geraete_colDeviceID), "Device ID"),
                Col(frm18_grdRaum_Geraete_colIconID = new DataGridViewTextBoxColumn(), nameof(frm18_grdRaum_Geraete_colIconID), "Icon ID"),
                Col(frm18_grdRaum_Geraete_colRaumKZ = new DataGridViewTextBoxColumn(), nameof(frm18_grdRaum_Geraete_colRaumKZ), "Raum KZ"));
            frm18_grdRaum_Geraete.Visible = false;
            Put(tab, frm18_lblRaum_InfoEtage = new Label(), nameof(frm18_lblRaum_InfoEtage), "Etage:", 540, 13, 90, 20);
            Put(tab, frm18_lblRaum_EtageAktuell = new Label(), nameof(frm18_lblRaum_EtageAktuell), "", 635, 13, 544, 20);
            Put(tab, frm18_lblRaum_InfoRaum = new Label(), nameof(frm18_lblRaum_InfoRaum), "Raum:", 540, 38, 90, 20);
            Put(tab, frm18_lblRaum_RaumAktuell = new Label(), nameof(frm18_lblRaum_RaumAktuell), "", 635, 38, 544, 20);
            PutIcon(tab, frm18_imgRaum_PlaeneINI = new PictureBox(), nameof(frm18_imgRaum_PlaeneINI), 540, 65);
            PutIcon(tab, frm18_imgRaum_OrdnerPlaene = new PictureBox(), nameof(frm18_imgRaum_OrdnerPlaene), 570, 65);
            PutIcon(tab, frm18_imgRaum_AktualisierenPlan = new PictureBox(), nameof(frm18_imgRaum_AktualisierenPlan), 600, 65);
            PutIcon(tab, frm18_imgRaum_GrafikProg = new PictureBox(), nameof(frm18_imgRaum_GrafikProg), 630, 65);
            PutIcon(tab, frm18_imgRaum_GrafikDetails = new PictureBox(), nameof(frm18_imgRaum_GrafikDetails), 660, 65);
            PutIcon(tab, frm18_imgRaum_Papierkorb = new PictureBox(), nameof(frm18_imgRaum_Papierkorb), 690, 65);
            Put(tab, frm18_lblRaum_Raumplan = new Label(), nameof(frm18_lblRaum_Raumplan), "", 730, 68, 449, 20);
            Put(tab, frm18_panRaum_Editor = new Panel(), nameof(frm18_panRaum_Editor), "", 540, 95, 639, 50);
            frm18_panRaum_Editor.BackColor = Color.OldLace;
            frm18_panRaum_Editor.Visible = false;
            PutIcon(frm18_panRaum_Editor, frm18_imgRaum_GeraetIcon = new PictureBox(), nameof(frm18_imgRaum_GeraetIcon), 5, 5);
            frm18_imgRaum_GeraetIcon.Size = new Size(40, 40);
            Put(frm18_panRaum_Editor, frm18_lblRaum_InfoGeraetName = new Label(), nameof(frm18_lblRaum_InfoGeraetName), "Gerät:", 55, 5, 140, 20);
            Put(frm18_panRaum_Editor, frm18_lblRaum_EditorGeraetAktuell = new Label(), nameof(frm18_lblRaum_EditorGeraetAktuell), "", 210, 5, 419, 20);
            Put(frm18_panRaum_Editor, frm18_lblRaum_PlanHinweis = new Label(), nameof(frm18_lblRaum_PlanHinweis), "Gerät links wählen und im Plan mit der linken Maustaste platzieren.", 210, 27, 419, 20);
            Put(tab, frm18_picRaum_Plan = new PictureBox(), nameof(frm18_picRaum_Plan), "", 540, 150, 639, 543);
            Put(tab, frm18_lblRaum_PlanBedienung = new Label(), nameof(frm18_lblRaum_PlanBedienung), "Plan Bedienung: Linksklick auf ein Gerät öffnet die Geräte-Toolbox, Rechtsklick das Gerät einzeln.", 540, 698, 639, 40);
            foreach (PictureBox pic in new[] { frm18_picEtage_Plan, frm18_picRaum_Plan })
            {
                // Zoom: Paint, Klick und Speichern rechnen mit dem eingepassten, zentrierten Bild.
                pic.SizeMode = PictureBoxSizeMode.Zoom;
                pic.BorderStyle = BorderStyle.FixedSingle;
                pic.BackColor = Color.FromArgb(250, 250, 250);
            }
            // 
            // 2 Optionen: Schrift und Farben der Pläne, Vorschau
            // 
            tab = frm18_tabOptionen;
            object[] strFontNamen = { "Arial", "Segoe UI", "Tahoma", "Verdana", "Times New Roman" };
            object[] strFontGroessen = { "6", "8", "9", "10", "11", "12", "13", "14", "16", "18", "20", "24" };
            Title(tab, frm18_lblOptionen_RaumEtage = new Label(), nameof(frm18_lblOptionen_RaumEtage), "Optionen Etagen- und Raumpläne", 10, 10);
            Title(tab, frm18_lblOptionen_Etage = new Label(), nameof(frm18_lblOptionen_Etage), "Etagenplan", 10, 40);
            PutCombo(tab, frm18_lblOptionen_EtageFontName = new Label(), nameof(frm18_lblOptionen_EtageFontName), "Schriftart:", frm18_cbOptionen_EtageFontName = new ComboBox(), nameof(frm18_cbOptionen_EtageFontName), 10, 70).Items.AddRange(strFontNamen);
            PutCombo(tab, frm18_lblOptionen_EtageFontSize = new Label(), nameof(frm18_lblOptionen_EtageFontSize), "Schriftgröße:", frm18_cbOptionen_EtageFontSize = new ComboBox(), nameof(frm18_cbOptionen_EtageFontSize), 10, 100).Items.AddRange(strFontGroessen);
            PutCombo(tab, frm18_lblOptionen_EtageFontColor = new Label(), nameof(frm18_lblOptionen_EtageFontColor), "Schriftfarbe:", frm18_cbOptionen_EtageFontColor = new ComboBox(), nameof(frm18_cbOptionen_EtageFontColor), 10, 130);
            PutCombo(tab, frm18_lblOptionen_EtageFontBack = new Label(), nameof(frm18_lblOptionen_EtageFontBack), "Schrift Hintergrund:", frm18_cbOptionen_EtageFontBack = new ComboBox(), nameof(frm18_cbOptionen_EtageFontBack), 10, 160);
            PutCombo(tab, frm18_lblOptionen_EtageRahmenColor = new Label(), nameof(frm18_lblOptionen_EtageRahmenColor), "Rahmenfarbe:", frm18_cbOptionen_EtageRahmenColor = new ComboBox(), nameof(frm18_cbOptionen_EtageRahmenColor), 10, 190);
            Put(tab, frm18_lblOptionen_EtageRahmenBreite = new Label(), nameof(frm18_lblOptionen_EtageRahmenBreite), "Rahmenbreite:", 10, 223, 170, 20);
            Put(tab, frm18_trbOptionen_EtageRahmenBreite = new TrackBar(), nameof(frm18_trbOptionen_EtageRahmenBreite), "", 190, 220, 220);
            Put(tab, frm18_lblOptionen_EtageRaumName = new Label(), nameof(frm18_lblOptionen_EtageRaumName), "Raumname anzeigen:", 10, 258, 170, 20);
            Put(tab, frm18_chkOptionen_EtageRaumName = new CheckBox(), nameof(frm18_chkOptionen_EtageRaumName), "", 190, 255, 220);
            Put(tab, frm18_lblOptionen_HinweisEtage = new Label(), nameof(frm18_lblOptionen_HinweisEtage), "Hinweis: gilt für die Raumrahmen im Etagenplan.", 10, 290, 500, 40);
            Put(tab, frm18_lblOptionen_VorschauEtage = new Label(), nameof(frm18_lblOptionen_VorschauEtage), "Vorschau Etage:", 10, 340, 130, 20);
            PutIcon(tab, frm18_imgOptionen_AktuellVorschauE = new PictureBox(), nameof(frm18_imgOptionen_AktuellVorschauE), 150, 337);
            Put(tab, frm18_picOptionen_VorschauEtage = new PictureBox(), nameof(frm18_picOptionen_VorschauEtage), "", 10, 365, 400, 250);
            Title(tab, frm18_lblOptionen_Raum = new Label(), nameof(frm18_lblOptionen_Raum), "Raumplan", 600, 40);
            PutCombo(tab, frm18_lblOptionen_RaumFontName = new Label(), nameof(frm18_lblOptionen_RaumFontName), "Schriftart:", frm18_cbOptionen_RaumFontName = new ComboBox(), nameof(frm18_cbOptionen_RaumFontName), 600, 70).Items.AddRange(strFontNamen);
            PutCombo(tab, frm18_lblOptionen_RaumFontSize = new Label(), nameof(frm18_lblOptionen_RaumFontSize), "Schriftgröße:", frm18_cbOptionen_RaumFontSize = new ComboBox(), nameof(frm18_cbOptionen_RaumFontSize), 600, 100).Items.AddRange(strFontGroessen);
            PutCombo(tab, frm18_lblOptionen_RaumFontColor = new Label(), nameof(frm18_lblOptionen_RaumFontColor), "Schriftfarbe:", frm18_cbOptionen_RaumFontColor = new ComboBox(), nameof(frm18_cbOptionen_RaumFontColor), 600, 130);
            PutCombo(tab, frm18_lblOptionen_RaumFontBack = new Label(), nameof(frm18_lblOptionen_RaumFontBack), "Schrift Hintergrund:", frm18_cbOptionen_RaumFontBack = new ComboBox(), nameof(frm18_cbOptionen_RaumFontBack), 600, 160);
            Put(tab, frm18_lblOptionen_RaumGitterSize = new Label(), nameof(frm18_lblOptionen_RaumGitterSize), "Gitter Abstand:", 600, 193, 170, 20);
            Put(tab, frm18_trbOptionen_RaumGitterSize = new TrackBar(), nameof(frm18_trbOptionen_RaumGitterSize), "", 780, 190, 220);
            Put(tab, frm18_lblOptionen_RaumNameWerte = new Label(), nameof(frm18_lblOptionen_RaumNameWerte), "Werte statt Name anzeigen:", 600, 228, 170, 20);
            Put(tab, frm18_chkOptionen_RaumWerteShow = new CheckBox(), nameof(frm18_chkOptionen_RaumWerteShow), "", 780, 225, 220);
            Put(tab, frm18_lblOptionen_HinweisRaum = new Label(), nameof(frm18_lblOptionen_HinweisRaum), "Hinweis: gilt für die Gerätebeschriftung im Raumplan.", 600, 290, 500, 40);
            PutIcon(tab, frm18_imgOptionen_AktuellVorschauR = new PictureBox(), nameof(frm18_imgOptionen_AktuellVorschauR), 740, 337);
            Put(tab, frm18_picOptionen_VorschauRaum = new PictureBox(), nameof(frm18_picOptionen_VorschauRaum), "", 600, 365, 400, 250);
            foreach (PictureBox pic in new[] { frm18_picOptionen_VorschauEtage, frm18_picOptionen_VorschauRaum })
            {
                // Die Vorschau zeichnet nur auf ein vorhandenes Bild: leere Fläche in Größe der Box.
                pic.BorderStyle = BorderStyle.FixedSingle;
                pic.BackColor = Color.White;
                pic.Image = new Bitmap(pic.Width, pic.Height);
            }
            foreach (ComboBox cb in new[] { frm18_cbOptionen_EtageFontColor, frm18_cbOptionen_EtageFontBack, frm18_cbOptionen_EtageRahmenColor, frm18_cbOptionen_RaumFontColor, frm18_cbOptionen_RaumFontBack })
                cb.DrawMode = DrawMode.OwnerDrawFixed;  // ComboboxColorValues zeichnet die Farbfelder
            foreach (TrackBar trb in new[] { frm18_trbOptionen_EtageRahmenBreite, frm18_trbOptionen_RaumGitterSize })
            {
                trb.AutoSize = false;
                trb.Height = 30;
                trb.TickStyle = TickStyle.None;
            }
            frm18_trbOptionen_EtageRahmenBreite.Minimum = 1;
            frm18_trbOptionen_EtageRahmenBreite.Maximum = 10;
            frm18_trbOptionen_RaumGitterSize.Minimum = 5;
            frm18_trbOptionen_RaumGitterSize.Maximum = 50;
            Put(tab, frm18_btnOptionen_Standard = new Button(), nameof(frm18_btnOptionen_Standard), "Standardwerte", 10, 640, 160, 30);
            // 
            // 3 Gesamtplan
            // 
            tab = frm18_tabGesamt;
            Put(tab, frm18_lblEtageRaum_Hinweis = new Label(), nameof(frm18_lblEtageRaum_Hinweis), "Hinweis: Gesamtplan einer Etage mit Räumen und Geräten.", 10, 10, 900, 20);
            Put(tab, frm18_lblEtageRaum_FilterEtagen = new Label(), nameof(frm18_lblEtageRaum_FilterEtagen), "Etage:", 10, 43, 60, 20);
            Put(tab, frm18_cbEtageRaum_FilterEtagen = new ComboBox(), nameof(frm18_cbEtageRaum_FilterEtagen), "", 75, 40, 250);
            Put(tab, frm18_lblEtageRaum_EtageInfo = new Label(), nameof(frm18_lblEtageRaum_EtageInfo), "Etage:", 540, 43, 100, 20);
            Put(tab, frm18_lblEtageRaum_EtageAktuell = new Label(), nameof(frm18_lblEtageRaum_EtageAktuell), "", 650, 43, 529, 20);
            PutIcon(tab, frm18_imgEtageRaum_PlaeneINI = new PictureBox(), nameof(frm18_imgEtageRaum_PlaeneINI), 10, 75);
            PutIcon(tab, frm18_imgEtageRaum_OrdnerPlaene = new PictureBox(), nameof(frm18_imgEtageRaum_OrdnerPlaene), 40, 75);
            PutIcon(tab, frm18_imgEtageRaum_AktualisierenPlan = new PictureBox(), nameof(frm18_imgEtageRaum_AktualisierenPlan), 70, 75);
            PutIcon(tab, frm18_imgEtageRaum_GrafikProg = new PictureBox(), nameof(frm18_imgEtageRaum_GrafikProg), 100, 75);
            PutIcon(tab, frm18_imgEtageRaum_GrafikDetails = new PictureBox(), nameof(frm18_imgEtageRaum_GrafikDetails), 130, 75);
            PutIcon(tab, frm18_imgEtageRaum_Papierkorb = new PictureBox(), nameof(frm18_imgEtageRaum_Papierkorb), 160, 75);
            Put(tab, frm18_picEtageRaum_Plan = new PictureBox(), nameof(frm18_picEtageRaum_Plan), "", 10, 110, 1074, 568);
            frm18_picEtageRaum_Plan.SizeMode = PictureBoxSizeMode.Zoom;
            frm18_picEtageRaum_Plan.BorderStyle = BorderStyle.FixedSingle;
            Put(tab, frm18_lblEtageRaum_PlanBedienung = new Label(), nameof(frm18_lblEtageRaum_PlanBedienung), "Plan Bedienung: Etage oben wählen.", 10, 685, 1074, 40);
            foreach (ComboBox cb in new[] { frm18_cbEtage_FilterEtagen, frm18_cbRaum_FilterEtagen, frm18_cbEtageRaum_FilterEtagen })
                cb.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // Formular: Debug oben rechts (Left setzt ResizeEnd), Schaltflächen unten, Statusleiste
            // 
            Put(this, frm18_chkDebugModus = new CheckBox(), nameof(frm18_chkDebugModus), "Debug Modus", 1085, 15, 150);
            Put(this, frm18_btnPlanEditor = new Button(), nameof(frm18_btnPlanEditor), "Etagenplan-Editor ein", 12, 840, 220, 32);
            frm18_btnPlanEditor.BackColor = Color.SteelBlue;
            frm18_btnPlanEditor.ForeColor = Color.White;
            frm18_btnPlanEditor.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Put(this, frm18_btnHilfe = new Button(), nameof(frm18_btnHilfe), "Hilfe", 971, 840, 110, 32);
            Put(this, frm18_btnBeenden = new Button(), nameof(frm18_btnBeenden), "Beenden", 1091, 840, 110, 32);
            frm18_btnHilfe.Anchor = frm18_btnBeenden.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            frm18_stbInfo.Name = nameof(frm18_stbInfo);
            frm18_stbInfo.Spring = true;
            frm18_stbInfo.TextAlign = ContentAlignment.MiddleLeft;
            frm18_stbStatusbar.Name = nameof(frm18_stbStatusbar);
            frm18_stbStatusbar.Items.Add(frm18_stbInfo);
            Controls.Add(frm18_stbStatusbar);
            // 
            // Ereignisse
            // 
            frm18_tabReiter.SelectedIndexChanged += frm18_tabReiter_SelectedIndexChanged;
            frm18_btnPlanEditor.Click += frm18_btnPlanEditor_Click;
            frm18_btnHilfe.Click += frm18_btnHilfe_Click;
            frm18_btnBeenden.Click += frm18_btnBeenden_Click;
            frm18_chkDebugModus.CheckedChanged += frm18_chkDebugModus_CheckedChanged;
            frm18_imgEtage_Aktualisieren.Click += frm18_imgEtage_Aktualisieren_Click;
            frm18_imgEtage_ExportTab.Click += frm18_imgEtage_ExportTab_Click;
            frm18_imgEtage_ExportTXT.Click += frm18_imgEtage_ExportTXT_Click;
            frm18_grdEtage_Raeume.CellFormatting += frm18_grdEtage_Raeume_CellFormatting;
            frm18_grdEtage_Raeume.RowPostPaint += frm18_grdEtage_Raeume_RowPostPaint;
            frm18_grdEtage_Raeume.SelectionChanged += frm18_grdEtage_Raeume_SelectionChanged;
            frm18_grdEtage_Raeume.DoubleClick += frm18_grdEtage_Raeume_DoubleClick;
            frm18_imgEtage_PlaeneINI.Click += frm18_imgEtage_PlaeneINI_Click;
            frm18_imgEtage_OrdnerPlaene.Click += frm18_imgRaum_OrdnerPlaene_Click;
            frm18_imgEtage_AktualisierenPlan.Click += frm18_imgEtage_AktualisierenPlan_Click;
            frm18_imgEtage_GrafikProg.Click += frm18_imgEtage_GrafikProg_Click;
            frm18_imgEtage_GrafikDetails.Click += frm18_imgEtage_GrafikDetails_Click;
            frm18_imgEtage_Papierkorb.Click += frm18_imgEtage_Papierkorb_Click;
            frm18_picEtage_Plan.Paint += frm18_picEtage_Plan_Paint;
            frm18_picEtage_Plan.MouseDown += frm18_picEtage_Plan_MouseDown;
            frm18_picEtage_Plan.MouseMove += frm18_picEtage_Plan_MouseMove;
            frm18_picEtage_Plan.MouseUp += frm18_picEtage_Plan_MouseUp;
            frm18_picEtage_Plan.MouseDoubleClick += frm18_picEtage_Plan_MouseDoubleClick;
            frm18_imgRaum_Aktualisieren.Click += frm18_imgRaum_Aktualisieren_Click;
            frm18_chkRaum_GitterAusrichten.Click += frm18_chkRaum_GitterAusrichten_Click;
            frm18_imgRaum_ExportTab.Click += frm18_imgRaum_ExportTab_Click;
            frm18_imgRaum_ExportTXT.Click += frm18_imgRaum_ExportTXT_Click;
            frm18_grdRaum_Raeume.CellFormatting += frm18_grdRaum_Raeume_CellFormatting;
            frm18_grdRaum_Raeume.RowPostPaint += frm18_grdRaum_Raeume_RowPostPaint;
            frm18_grdRaum_Raeume.SelectionChanged += frm18_grdRaum_Raeume_SelectionChanged;
            frm18_grdRaum_Geraete.CellFormatting += frm18_grdRaum_Geraete_CellFormatting;
            frm18_grdRaum_Geraete.RowPostPaint += frm18_grdRaum_Geraete_RowPostPaint;
            frm18_grdRaum_Geraete.SelectionChanged += frm18_grdRaum_Geraete_SelectionChanged;
            frm18_grdRaum_Geraete.MouseDoubleClick += frm18_grdRaum_Geraete_DoubleClick;
            frm18_imgRaum_PlaeneINI.Click += frm18_imgRaum_PlaeneINI_Click;
            frm18_imgRaum_OrdnerPlaene.Click += frm18_imgRaum_OrdnerPlaene_Click;
            frm18_imgRaum_AktualisierenPlan.Click += frm18_imgRaum_AktualisierenPlan_Click;
            frm18_imgRaum_GrafikProg.Click += frm18_imgRaum_GrafikProg_Click;
            frm18_imgRaum_GrafikDetails.Click += frm18_imgRaum_GrafikDetails_Click;
            frm18_imgRaum_Papierkorb.Click += frm18_imgRaum_Papierkorb_Click;
            frm18_imgRaum_GeraetIcon.Click += frm18_imgRaum_GeraetEinzeln_Click;
            frm18_picRaum_Plan.Paint += frm18_picRaum_Plan_Paint;
            frm18_picRaum_Plan.MouseDown += frm18_picRaum_Plan_MouseDown;
            frm18_picRaum_Plan.MouseDoubleClick += frm18_picRaum_Plan_MouseDoubleClick;
            frm18_imgOptionen_AktuellVorschauE.Click += frm18_imgOptionen_AktuellVorschauE_Click;
            frm18_imgOptionen_AktuellVorschauR.Click += frm18_imgOptionen_AktuellVorschauR_Click;
            frm18_trbOptionen_EtageRahmenBreite.ValueChanged += frm18_trbOptionen_EtageRahmenBreite_ValueChanged;
            frm18_trbOptionen_RaumGitterSize.ValueChanged += frm18_trbOptionen_RaumGitterSize_ValueChanged;
            frm18_picOptionen_VorschauEtage.Paint += frm18_picOptionen_VorschauEtage_Paint;
            frm18_picOptionen_VorschauRaum.Paint += frm18_picOptionen_VorschauRaum_Paint;
            frm18_btnOptionen_Standard.Click += frm18_btnOptionen_Standard_Click;
            frm18_cbEtageRaum_FilterEtagen.SelectedIndexChanged += frm18_cbEtageRaum_FilterEtagen_SelectedIndexChanged;
            frm18_imgEtageRaum_PlaeneINI.Click += frm18_imgEtage_PlaeneINI_Click;
            frm18_imgEtageRaum_OrdnerPlaene.Click += frm18_imgRaum_OrdnerPlaene_Click;
            frm18_imgEtageRaum_AktualisierenPlan.Click += frm18_imgEtageRaum_AktualisierenPlan_Click;
            // 
            // Form18_Plaene (Lage und Größe setzt der Konstruktor aus PLAENE/StartX.., mindestens 1300 x 1000)
            // 
            ClientSize = new Size(1284, 961);
            Name = "Form18_Plaene";
            StartPosition = FormStartPosition.Manual;
            Text = "Pläne";
            Load += Form18_Plaene_Load;
            FormClosing += Form18_Plaene_FormClosing;
            ResizeEnd += Form18_Plaene_ResizeEnd;
            frm18_tabReiter.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
