/*
 * Shows the favourites of one group (1 to 5) in a grid, lets the user reorder them by dragging
 * rows, and writes the new order back to that group's favourites INI file. Loading starts in the
 * Load handler and runs through the refresh routine. It reads the keys Favorit1 to FavoritN and
 * resolves each one against the global tile dictionaries into a six-column row whose last cell
 * holds the key itself. MouseDown records the dragged row in iDragDropIndex and starts the drag,
 * DragOver scrolls near the grid edges, and DragDrop moves the row. The save button rewrites the
 * file from the current row order, refreshes the main form's favourites and closes; window
 * position and size go to the program INI on closing.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Smart_Home_Center
{
    public class Form24_FavoritenSortieren : Form
    {
        // Deklaration
        IniFile iniFile;
        /// <summary>
        /// Row index captured on MouseDown and read by DragDrop as the row to move; HitTest gives
        /// -1 outside the rows, and then no drag starts.
        /// </summary>
        int iDragDropIndex;

        // Steuerelemente
        private System.ComponentModel.IContainer components = null;
        private Label frm24_lblAnzahl;
        private PictureBox frm24_imgDeviceEinzeln;
        private PictureBox frm24_imgExportTXT;
        private PictureBox frm24_imgExportTab;
        /// <summary>
        /// Six columns in fixed order: function, symbol, name, room, model, key. Save, refresh and
        /// cell formatting address them by index, so inserting or reordering columns shifts those
        /// indexes.
        /// </summary>
        private DataGridView frm24_grdFavoriten;
        private Label frm24_lblAktuell;
        /// <summary>
        /// Disabled while loading or saving so the save cannot be started in the middle of either
        /// run; both paths enable it again, also in their catch blocks.
        /// </summary>
        private Button frm24_btnSortieren;
        private PictureBox frm24_imgAktualisieren;
        private Button frm24_btnHilfe;
        private Button frm24_btnBeenden;
        private StatusStrip frm24_stbStatusbar;
        private ToolStripStatusLabel frm24_stbInfo;
        /// <summary>
        /// Text shows the group name; Tag holds the group number from the constructor, which
        /// refresh and save parse to pick the favourites file.
        /// </summary>
        private Label frm24_lblFavoritenGruppe;
        private DataGridViewTextBoxColumn frm24_grdFavorit_colFunktion;
        private DataGridViewImageColumn frm24_grdFavorit_colSymbol;
        private DataGridViewTextBoxColumn frm24_grdFavorit_colName;
        private DataGridViewTextBoxColumn frm24_grdFavorit_colRaum;
        private DataGridViewTextBoxColumn frm24_grdFavorit_colModell;
        private DataGridViewTextBoxColumn frm24_grdFavorit_colID;
        private Label frm24_lblTitel1;
        private Label frm24_lblTitel2;


        /// <summary>
        /// strGruppe is shown as the group name; saving keeps the Name in the file. iGruppe selects
        /// the favourites file and must be 1 to 5 for loading and saving.
        /// </summary>
        public Form24_FavoritenSortieren(string strGruppe, int iGruppe)
        {
            // The program INI file is opened first so the stored window geometry can be applied
            // once the controls exist; int.Parse throws out of the constructor if a stored value
            // is not numeric.
            int iFormX, iFormY, iFormWidth, iFormHeight;

            // Pfad- und Dateiname der INI-Datei
            var strIniFile = Global.PfadKonfig + Global.ProgName + ".ini";
            // Instanz der IniDatei-Klasse erstellen
            iniFile = new IniFile(strIniFile);

            // Creates the controls; every line below assigns to them, so this call has to come
            // before the geometry and label assignments.
            InitializeComponent();

            // Koordinaten aus INI-Datei auslesen -----------------------------------------------------------------
            iFormX = int.Parse(iniFile.Read("FAVORITEN", "StartX", "10"));
            iFormY = int.Parse(iniFile.Read("FAVORITEN", "StartY", "10"));
            iFormWidth = int.Parse(iniFile.Read("FAVORITEN", "Breite", "1300"));
            iFormHeight = int.Parse(iniFile.Read("FAVORITEN", "Hoehe", "900"));

            // evtl. sichtbaren Formbereich prüfen
            if (iFormX < 1) iFormX = 1;
            // Clamps to a visible origin and a minimum size: a stored StartX of -5 becomes 1 and a
            // stored width of 1000 becomes 1300, while larger values pass unchanged.
            if (iFormY < 1) iFormY = 1;
            if (iFormWidth < 1300) iFormWidth = 1300;
            if (iFormHeight < 900) iFormHeight = 900;

            // Koordinaten und Dimension setzen
            this.Left = iFormX;
            this.Top = iFormY;
            this.Width = iFormWidth;
            this.Height = iFormHeight;

            // Form-Caption
            frm24_lblFavoritenGruppe.Text = strGruppe;
            // Stored as a boxed int and read back later through Tag.ToString and int.Parse.
            frm24_lblFavoritenGruppe.Tag = iGruppe;

            // Hint's für Buttons
            ToolTip tsHints = new ToolTip();
            tsHints.SetToolTip(this.frm24_imgAktualisieren, "Liste Favoritenkacheln aktualisieren");
            tsHints.SetToolTip(this.frm24_imgExportTab, "Liste Favoritenkacheln exportieren (CSV)");
            tsHints.SetToolTip(this.frm24_imgExportTXT, "Liste Favoritenkacheln exportieren (TXT)");
        }

        /// <summary>
        /// Saves the window geometry to the FAVORITEN section of the program INI only when
        /// ALLGEMEIN/KoordSave reads true, which is also the default; a read or parse error is
        /// shown and the form still closes, since e.Cancel is never set.
        /// </summary>
        private void Form24_FavoritenSortieren_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Koordinaten in Datei sichern ------------------------------------------------------------------------
            try
            {
                // Koordinaten in INI-Datei sichern, falls gewünscht -----------------------------------------------
                var strIniFile = Global.PfadKonfig + Global.ProgName + ".ini";
                // Reopens the program INI because after a refresh the iniFile field points at the
                // group's favourites file instead.
                iniFile = new IniFile(strIniFile);
                if (bool.Parse(iniFile.Read("ALLGEMEIN", "KoordSave", "true")) == true)
                {
                    iniFile.Write("FAVORITEN", "StartX", this.Left.ToString());
                    iniFile.Write("FAVORITEN", "StartY", this.Top.ToString());
                    iniFile.Write("FAVORITEN", "Breite", this.Width.ToString());
                    iniFile.Write("FAVORITEN", "Hoehe", this.Height.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form17::Form17_Symboleditor_FormClosing:\n" + ex.Message,
                    "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the grid first and then applies the size-dependent layout; DoEvents after each
        /// step lets pending paint messages run in between.
        /// </summary>
        private void Form24_FavoritenSortieren_Load(object sender, EventArgs e)
        {
            // Daten laden und Steuerelemente aktualisieren
            frm24_imgAktualisieren_Click(null, EventArgs.Empty);
            Application.DoEvents();
            // Abstände der Steuerelemente einstellen
            Form24_FavoritenSortieren_ResizeEnd(null, EventArgs.Empty);
            Application.DoEvents();
        }

        /// <summary>
        /// Sizes the grid and moves the count label with the window. Example: a 1300×900 form gives
        /// formWidth 1299 and formHeight 899, so the grid is 1154 wide and 569 high and the label's
        /// left edge is 1112. Nothing changes while the form is hidden.
        /// </summary>
        private void Form24_FavoritenSortieren_ResizeEnd(object sender, EventArgs e)
        {
            // Variablen
            int formWidth, formHeight;

            // nur bei sichtbarem Formular
            if (this.Visible == false) return;

            // Form-Abmessungen ermitteln
            formWidth = this.Width - 1;
            formHeight = this.Height - 1;

            // Variable Komponenten anpassen
            frm24_grdFavoriten.Width = formWidth - 145;
            frm24_grdFavoriten.Height = formHeight - 330;
            frm24_lblAnzahl.Left = formWidth - 187;
        }

        /// <summary>
        /// Close raises FormClosing, which stores the window geometry.
        /// </summary>
        private void frm24_btnBeenden_Click(object sender, EventArgs e)
        {
            // SCHLIEßEN
            this.Close();
        }

        /// <summary>
        /// Opens the manual PDF beside the executable with the shell's default handler; a missing
        /// file only produces a message and the form stays open, and Global.ProgDebug adds a popup
        /// with the path. UseShellExecute has to be true because on .NET it defaults to false, and
        /// a PDF cannot be started directly as a process.
        /// </summary>
        private void frm24_btnHilfe_Click(object sender, EventArgs e)
        {
            // Pfad zur PDF (immer relativ zum EXE-Ordner):
            string strPfadPDF = Global.ProgPfad + Global.ProgName + "_Handbuch.pdf";

            // 1) Existiert die PDF?
            if (!File.Exists(strPfadPDF))
            {
                // nur Warnung + fertig, NICHT schließen
                MessageBox.Show(
                    "PDF existiert nicht:\n" + strPfadPDF,
                    "Sicherheitshinweis",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return;
            }

            // 2) Debug-Pop-Up, falls gewünscht
            if (Global.ProgDebug)
            {
                MessageBox.Show("Handbuch:\n" + strPfadPDF);
            }

            // 3) PDF mit Standard-Programm starten
            Process.Start(new ProcessStartInfo
            {
                FileName = strPfadPDF,
                UseShellExecute = true     // <<< wichtig bei .NET 9!
            });
        }

        /// <summary>
        /// Writes the grid order back to the group file after a yes/no prompt. Each row's key from
        /// column 5 becomes Favorit1, Favorit2 and so on in display order, and Anzahl is the row
        /// count. Keys skipped during loading are not in the grid and so are not written. Any
        /// exception restores the cursor and button and is shown.
        /// </summary>
        private void frm24_btnSortierungOK_Click(object sender, EventArgs e)
        {
            // Sortierung in INI-Datei übernehmen
            try
            {
                // === 1. Favoritengruppe und Name abfragen ===
                var strGruppe = frm24_lblFavoritenGruppe.Text.Trim();
                // Same 1 to 5 check as in the refresh; the number becomes part of the file name,
                // so group 3 uses BOSCH_Smart_Home_Favoriten3.ini.
                var iGruppe = int.Parse(frm24_lblFavoritenGruppe.Tag.ToString());
                if (iGruppe < 1 || iGruppe > 5)
                    throw new Exception("Ungültige Favoritengruppe: " + iGruppe);

                // === 2. Pfad für neue INI-Datei bilden ===
                var strFileFavIni = Path.Combine(Global.PfadKonfig, "BOSCH_Smart_Home_Favoriten" + iGruppe + ".ini");

                // === 3. Sicherheitsabfrage ===
                if (MessageBox.Show(
                        "Wollen Sie die aktuellen Favoriten wie dargestellt nun übernehmen?",
                        "Sicherheitsabfrage",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == DialogResult.No)
                    return;

                // From here until the writes finish, the button stays disabled and the wait cursor
                // is shown.
                frm24_btnSortieren.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                Application.DoEvents();

                // === 4. Alte Datei löschen ===
                // The shown text carries the view number ("1: Name"), so the stored name is kept.
                strGruppe = iniFile.Read("FAVORITEN", "Name", strGruppe);
                // The name is read before the delete, since afterwards the file no longer holds
                // it. Reads and writes go through the iniFile field, which a refresh that found
                // this group's file has pointed at that file.
                File.Delete(strFileFavIni);
                Application.DoEvents();

                // === 5. Neue Daten speichern ===
                int iAnzahl = frm24_grdFavoriten.RowCount;
                // Anzahl is written before the entries. Because user-added rows are switched off,
                // RowCount counts only loaded rows, and every one of them carries a key in column
                // 5.
                iniFile.Write("FAVORITEN", "Anzahl", iAnzahl.ToString().Trim());
                iniFile.Write("FAVORITEN", "Name", strGruppe);
                for (int i = 0; i < iAnzahl; i++)
                {
                    // Column 5 holds the key as loaded, not the displayed name, so the file keeps
                    // identifiers; the third row's key, for example, is written as Favorit3.
                    string strWert = frm24_grdFavoriten.Rows[i].Cells[5].Value.ToString();
                    iniFile.Write("FAVORITEN", $"Favorit{i + 1}", strWert);
                }

                frm24_btnSortieren.Enabled = true;
                Cursor.Current = Cursors.Default;
                Application.DoEvents();

                // === 6. Favoriten in Form1 aktualisieren ===
                Global.MainForm.frm1_imgFavoriten_Aktualisieren_Click(null, EventArgs.Empty);

                // === 7. Fenster schließen ===
                Close();
            }
            catch (Exception ex)
            {
                // Restores the cursor and button whichever step failed, so the form can still be
                // used.
                Cursor.Current = Cursors.Default;
                frm24_btnSortieren.Enabled = true;
                MessageBox.Show("Form24::frm24_btnSortierungOK_Click:\n" + ex.Message,
                    "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Rebuilds the grid from the group's favourites INI. It checks the group number and shows
        /// a warning and returns if the file is missing; otherwise it replaces iniFile with that
        /// file, which the save and close code later rely on. For each key Favorit1 to
        /// Favorit{Anzahl} it tries the automation, device, room, scenario and state dictionaries
        /// in that order. The first hit becomes a row, and an empty or unmatched key adds none.
        /// </summary>
        private void frm24_imgAktualisieren_Click(object sender, EventArgs e)
        {
            // Favoritenliste aktualisieren
            try
            {
                // Lese & Warndaten laden ------------------------------------------------------------------------
                string strIniFile, strWert;
                int iAnzahl;
                // Warnfarbe einlesen
                var colorWarnung = Color.FromName(Global.strColKachelHG);
                // Gruppen-ID laden
                int iGruppe = int.Parse(frm24_lblFavoritenGruppe.Tag.ToString());
                // A number outside 1 to 5 throws into the catch below, which shows the message.
                if (iGruppe < 1 || iGruppe > 5)
                    throw new Exception("Ungültige Favoritengruppe: " + iGruppe);

                // INI-Datei prüfen
                var strFileFavIni = Path.Combine(Global.PfadKonfig, "BOSCH_Smart_Home_Favoriten" + iGruppe + ".ini");
                // A missing file returns before the grid is cleared, so rows from an earlier load
                // stay on screen.
                if (!File.Exists(strFileFavIni))
                {
                    // Warnung anzeigen
                    string msg = $"Die Konfigurationsdatei für die Favoritengruppe {iGruppe} ist nicht vorhanden.";
                    MessageBox.Show(msg, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Lade Favoriten INI-Datei
                iniFile = new IniFile(strFileFavIni); // strFileFavIni ist schon vorhanden

                // Anzahl Scripte abfragen
                iAnzahl = int.Parse(iniFile.Read("FAVORITEN", "Anzahl", "0"));

                // Lese INI-Datei in DataGridView ----------------------------------------------------------------
                {
                    // An Anzahl of 0, the default when the key is absent, makes the loop add
                    // nothing and leaves the grid empty.
                    frm24_btnSortieren.Enabled = false;
                    Cursor.Current = Cursors.WaitCursor;
                    Application.DoEvents();

                    // Favoritenliste initialisieren
                    frm24_grdFavoriten.Rows.Clear();
                    // Row height is set on the template before any rows are added, because the
                    // template applies only to rows created after it.
                    frm24_grdFavoriten.RowTemplate.Height = Global.intRowHoehe;
                    frm24_grdFavoriten.BackgroundColor = Color.White;
                    frm24_grdFavoriten.RowHeadersVisible = false;

                    // Spaltenfarben setzen
                    frm24_grdFavoriten.Columns[1].DefaultCellStyle.SelectionForeColor = Color.FromName(Global.strColName);
                    frm24_grdFavoriten.Columns[2].DefaultCellStyle.SelectionForeColor = Color.FromName(Global.strColRaum);
                    frm24_grdFavoriten.Columns[3].DefaultCellStyle.SelectionForeColor = Color.FromName(Global.strColModell);
                    frm24_grdFavoriten.Columns[4].DefaultCellStyle.SelectionForeColor = Color.FromName(Global.strColDeviceID);

                    // Allgemeinen Datensatz einfügen
                    frm24_grdFavoriten.SuspendLayout();
                    {
                        string strName, strFav, strRaum, strModell;
                        string strItem;
                        Image symBild;
                        int i = 0;

                        // Favoriten in DataGridView schreiben
                        for (int lfd = 1; lfd <= iAnzahl; lfd++)
                        {
                            // Keys are trimmed; a blank or absent key is skipped without a row, so
                            // row numbers can fall below the Favorit numbers.
                            strFav = iniFile.Read("FAVORITEN", $"Favorit{lfd}", "").Trim();
                            if (strFav.Length == 0)
                                continue; // skip, wenn leer in der ini
                            // A key found in the automation dictionary is never looked up in the
                            // later ones, so a key present in several dictionaries always shows as
                            // its first match.
                            if (Global.dictAutomationsKacheln.TryGetValue(strFav, out var kachelA))
                            {
                                strWert = "Automation";
                                strModell = "";
                                strName = kachelA.AutomationName;
                                strRaum = "";
                                symBild = kachelA.AutomationSymbol;
                                frm24_grdFavoriten.Rows.Add(strWert, symBild, strName, strRaum, strModell, strFav);
                            }
                            else if (Global.dictGeraeteKachelnAlle.TryGetValue(strFav, out var kachelG))
                            {
                                // Device rows take the title and model from the tile; the room is
                                // filled from the device list below and stays empty if no entry
                                // matches.
                                strWert = "Gerät";
                                strModell = kachelG.GeraetModelltyp;
                                strName = kachelG.GeraetTitel;
                                strRaum = "";
                                symBild = kachelG.GeraetSymbol;
                                // Raum-Infos aus der Geräteliste nachladen
                                for (i = 0; i < Global.strGeraeteListe.Count; i++)
                                {
                                    // The first list entry containing the key anywhere in its text
                                    // wins. Example: a matching entry whose third ';' field is r7
                                    // gives room id r7, shown as that room's Name if dictRaumdaten
                                    // has r7 and as r7 otherwise. An entry with fewer than three
                                    // fields throws into the catch.
                                    strItem = Global.strGeraeteListe[i];
                                    // Wenn die ID in diesem Eintrag vorkommt...
                                    if (strItem.Contains(strFav))
                                    {
                                        var parts = strItem.Split(';');
                                        strRaum = parts[2]; // parts[2] ist roomId
                                        if (Global.dictRaumdaten.TryGetValue(parts[2], out var raumInfo))
                                        {
                                            strRaum = raumInfo.Name ?? ""; // Default-Wert falls Name null    
                                        }
                                        break;
                                    }
                                }
                                frm24_grdFavoriten.Rows.Add(strWert, symBild, strName, strRaum, strModell, strFav);
                            }
                            else if (Global.dictRaumKacheln.TryGetValue(strFav, out var kachelRaum))
                            {
                                strWert = "Raum";
                                strModell = "";
                                strName = kachelRaum.RaumName;
                                // Room rows show the room name in both the name column and the
                                // room column.
                                strRaum = kachelRaum.RaumName;
                                symBild = kachelRaum.RaumSymbol;
                                frm24_grdFavoriten.Rows.Add(strWert, symBild, strName, strRaum, strModell, strFav);
                            }
                            else if (Global.dictSzenarienKacheln.TryGetValue(strFav, out var kachelS))
                            {
                                strWert = "Szenario";
                                strModell = "";
                                strName = kachelS.SzenarienName;
                                strRaum = "";
                                symBild = kachelS.SzenarienSymbol;
                                frm24_grdFavoriten.Rows.Add(strWert, symBild, strName, strRaum, strModell, strFav);
                            }
                            else if (Global.dictZustaendeKacheln.TryGetValue(strFav, out var kachelZ))
                            {
                                strWert = "Zustand";
                                strModell = "";
                                strName = kachelZ.ZustandName;
                                strRaum = "";
                                symBild = kachelZ.ZustandSymbol;
                                frm24_grdFavoriten.Rows.Add(strWert, symBild, strName, strRaum, strModell, strFav);
                            }
                        }

                    }

                    // SuspendLayout ausschalten
                    frm24_grdFavoriten.ResumeLayout();

                    // Anzahl Zeilen
                    iAnzahl = frm24_grdFavoriten.RowCount;
                    // The count comes from the grid, not from Anzahl, so it leaves out skipped
                    // keys.
                    frm24_lblAnzahl.Text = "Anzahl: " + iAnzahl;

                    // neue Aktualisierungszeit ausgeben
                    frm24_lblAktuell.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");

                    // Anzeigen in Statusbar --------------------------------------------------------------------
                    strWert = $" Favoritengruppe {iGruppe} Kacheln geladen: {frm24_lblFavoritenGruppe.Text}";
                    // Status text is two spaces, the timestamp, a colon and the message; DragDrop
                    // uses the same format.
                    frm24_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strWert;
                    // Cursor und Steuerelemente freigeben
                    Cursor.Current = Cursors.Default;
                    frm24_btnSortieren.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Resets the cursor and button changed by the load; rows added before the failure
                // stay in the grid.
                Cursor.Current = Cursors.Default;
                frm24_btnSortieren.Enabled = true;
                MessageBox.Show("Form24::frm24_imgAktualisieren_Click:\n" + ex.Message,
                    "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Passes the grid to Export.FunktionExportGrid with mode 0 and a base file name, then
        /// opens Explorer on Global.PfadExport.
        /// </summary>
        private void frm24_imgExportTab_Click(object sender, EventArgs e)
        {
            // Favoritenliste in CSV-Datei exportieren - mit TAB als Trennzeichen
            Export.FunktionExportGrid(0, this.frm24_grdFavoriten, "Export_BSH-Favoriten_sortieren_Einträge");
            Process.Start("Explorer", Global.PfadExport);
        }


        /// <summary>
        /// Same as the tab export except for mode 1.
        /// </summary>
        private void frm24_imgExportTXT_Click(object sender, EventArgs e)
        {
            // Favoritenliste in TXT-Datei exportieren
            Export.FunktionExportGrid(1, this.frm24_grdFavoriten, "Export_BSH-Favoriten_sortieren_Einträge");
            Process.Start("Explorer", Global.PfadExport);
        }

        /// <summary>
        /// Colours text by column: function in OrangeRed, and name, room, model and key from the
        /// global colour names, while the symbol column and any other index use strColDefault. The
        /// selection fore colour gets the same value, so a selected row keeps its column colours on
        /// the LightYellow selection background. Cells with a null value keep the grid's default
        /// style.
        /// </summary>
        private void frm24_grdFavoriten_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Variablen
            Color colColor;

            // Abbruch bei falschem Wert
            if (e.Value == null) return;

            // Standardwerte einlesen
            colColor = frm24_grdFavoriten.DefaultCellStyle.ForeColor;
            var colBack = frm24_grdFavoriten.DefaultCellStyle.BackColor;
            string strWert = e.Value?.ToString().ToUpperInvariant();

            // Farbwert setzen, je nach Spalte
            switch (e.ColumnIndex)
            {
                case 0: // Funktionsspalte
                    colColor = Color.OrangeRed;
                    break;
                case 2: // Namensspalte
                    colColor = Color.FromName(Global.strColName);
                    break;
                case 3: // Raum
                    colColor = Color.FromName(Global.strColRaum);
                    break;
                case 4: // Modell
                    colColor = Color.FromName(Global.strColModell);
                    break;
                case 5: // Device-ID
                    colColor = Color.FromName(Global.strColDeviceID);
                    break;
                default:
                    colColor = Color.FromName(Global.strColDefault);
                    break;
            }

            // Zelle zuweisen
            e.CellStyle.BackColor = colBack;        // Hintergrundfarbe
            e.CellStyle.ForeColor = colColor;       // Schriftfarbe
            e.CellStyle.SelectionForeColor = colColor; // Schriftfarbe der Markierung
        }

        /// <summary>
        /// Moves the row recorded in iDragDropIndex to the row under the drop point. Outside the
        /// rows, a drop on the column header or within 50 pixels of the grid's top goes to index 0,
        /// and anywhere else goes to the last row.
        /// </summary>
        private void frm24_grdFavoriten_DragDrop(object sender, DragEventArgs e)
        {
            // Variablen
            string strInfo;

            // Drag coordinates are screen-based, so they are converted to grid client coordinates
            // before hit testing.
            Point clientPoint = frm24_grdFavoriten.PointToClient(new Point(e.X, e.Y));
            DataGridView.HitTestInfo hitTest = frm24_grdFavoriten.HitTest(clientPoint.X, clientPoint.Y);
            int iTargetIndex = frm24_grdFavoriten.HitTest(clientPoint.X, clientPoint.Y).RowIndex;
            if (iTargetIndex < 0)
            {
                if (hitTest.Type == DataGridViewHitTestType.ColumnHeader || clientPoint.Y < 50)
                {
                    iTargetIndex = 0;
                }
                else
                {
                    iTargetIndex = frm24_grdFavoriten.Rows.Count - 1;
                }
            }

            // Dropping on the source row changes nothing and leaves the status text alone.
            if (iTargetIndex >= 0 && iTargetIndex != iDragDropIndex)
            {
                var rowToMove = frm24_grdFavoriten.Rows[iDragDropIndex];
                // Insert uses the target index on the list already shortened by RemoveAt. Example:
                // with rows A to F, moving B (1) to target 4 gives A C D E B F, so B lands after
                // E, the row that was at index 4. Moving upward inserts before the target row.
                frm24_grdFavoriten.Rows.RemoveAt(iDragDropIndex);
                frm24_grdFavoriten.Rows.Insert(iTargetIndex, rowToMove);

                // Markierung sicher neu setzen + DataGridView fokussieren
                BeginInvoke((MethodInvoker)(() =>
                {
                    // Queued with BeginInvoke so it runs after the drop event has finished; it
                    // selects the moved row, makes its name cell current and checks the index
                    // against the current row count first.
                    frm24_grdFavoriten.ClearSelection();
                    if (iTargetIndex < frm24_grdFavoriten.Rows.Count)
                    {
                        frm24_grdFavoriten.Rows[iTargetIndex].Selected = true;
                        frm24_grdFavoriten.CurrentCell = frm24_grdFavoriten.Rows[iTargetIndex].Cells[2];
                    }
                    frm24_grdFavoriten.Focus();
                }));

                // Statusmeldung setzen
                strInfo = " Favorit neu sortiert. Abschluss mit 'Sortierung übernehmen'.";
                // The new order lives only in the grid until the save button writes it.
                frm24_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strInfo;
            }
        }

        /// <summary>
        /// Allows a move anywhere over the grid and scrolls one row per DragOver event while the
        /// pointer is within 30 pixels of the grid's top or bottom edge.
        /// </summary>
        private void frm24_grdFavoriten_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;

            // nur in den oberen/unteren 30px der *DataGridView selbst* scrollen
            Point p = frm24_grdFavoriten.PointToClient(new Point(e.X, e.Y));
            if (p.Y < 30)
            {
                if (frm24_grdFavoriten.FirstDisplayedScrollingRowIndex > 0)
                    frm24_grdFavoriten.FirstDisplayedScrollingRowIndex--;
            }
            else if (p.Y > frm24_grdFavoriten.Height - 30)
            {
                // Scrolling down stops once the first displayed row index reaches RowCount-1.
                if (frm24_grdFavoriten.FirstDisplayedScrollingRowIndex < frm24_grdFavoriten.RowCount - 1)
                    frm24_grdFavoriten.FirstDisplayedScrollingRowIndex++;
            }
        }

        /// <summary>
        /// A press on a row records its index and starts a move drag with that index as data;
        /// DoDragDrop returns only after the drop or a cancel, so DragDrop sees this index. A press
        /// on the header or on empty space gives -1 and starts nothing.
        /// </summary>
        private void frm24_grdFavoriten_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hitTest = frm24_grdFavoriten.HitTest(e.X, e.Y);
            iDragDropIndex = hitTest.RowIndex;
            if (iDragDropIndex >= 0)
            {
                frm24_grdFavoriten.ClearSelection();
                frm24_grdFavoriten.DoDragDrop(iDragDropIndex, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Outlines the selected row with a 2-pixel red frame over all visible columns. The
        /// rectangle is shifted left by the horizontal scroll offset and widened by the same
        /// amount, so its right edge stays at the end of the last column. Example: an offset of 20
        /// and columns 700 wide give x = left − 19 and width 718, which ends at left + 699.
        /// </summary>
        private void frm24_grdFavoriten_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Alle Zellen markieren, wenn die gesamte Zeile selektiert ist
            if (sender is not DataGridView dgv) return;
            if (!dgv.Rows[e.RowIndex].Selected) return;
            var rectAll = new Rectangle(
                e.RowBounds.Left - dgv.HorizontalScrollingOffset + 1,
                e.RowBounds.Top + 1,
                dgv.Columns.GetColumnsWidth(DataGridViewElementStates.Visible)
                    + dgv.HorizontalScrollingOffset - 2,
                e.RowBounds.Height - 2
            );
            using (var p = new Pen(Color.Red, 2))
            {
                e.Graphics.DrawRectangle(p, rectAll);
            }
        }

        /// <summary>
        /// Releases the designer components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the handlers: the form's Load, ResizeEnd and FormClosing,
        /// the buttons' and pictures' Click, and the grid's events. The grid is read-only with
        /// single full-row selection. AllowDrop is on so the drag handlers fire, and user-added
        /// rows are off so the save loop never meets an empty new row.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form24_FavoritenSortieren));
            var styleAlternating = new DataGridViewCellStyle();
            var styleColumnHeaders = new DataGridViewCellStyle();
            var styleDefault = new DataGridViewCellStyle();
            var styleRowHeaders = new DataGridViewCellStyle();
            var styleName = new DataGridViewCellStyle();
            var styleRaum = new DataGridViewCellStyle();
            var styleModell = new DataGridViewCellStyle();
            var styleID = new DataGridViewCellStyle();
            frm24_lblAnzahl = new Label();
            frm24_imgExportTXT = new PictureBox();
            frm24_imgExportTab = new PictureBox();
            frm24_grdFavoriten = new DataGridView();
            frm24_grdFavorit_colFunktion = new DataGridViewTextBoxColumn();
            frm24_grdFavorit_colSymbol = new DataGridViewImageColumn();
            frm24_grdFavorit_colName = new DataGridViewTextBoxColumn();
            frm24_grdFavorit_colRaum = new DataGridViewTextBoxColumn();
            frm24_grdFavorit_colModell = new DataGridViewTextBoxColumn();
            frm24_grdFavorit_colID = new DataGridViewTextBoxColumn();
            frm24_lblAktuell = new Label();
            frm24_btnSortieren = new Button();
            frm24_imgAktualisieren = new PictureBox();
            frm24_btnHilfe = new Button();
            frm24_btnBeenden = new Button();
            frm24_stbStatusbar = new StatusStrip();
            frm24_stbInfo = new ToolStripStatusLabel();
            frm24_lblFavoritenGruppe = new Label();
            frm24_lblTitel1 = new Label();
            frm24_lblTitel2 = new Label();
            ((System.ComponentModel.ISupportInitialize)frm24_imgExportTXT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm24_imgExportTab).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm24_grdFavoriten).BeginInit();
            ((System.ComponentModel.ISupportInitialize)frm24_imgAktualisieren).BeginInit();
            frm24_stbStatusbar.SuspendLayout();
            SuspendLayout();

            // frm24_lblAnzahl
            frm24_lblAnzahl.BackColor = Color.White;
            frm24_lblAnzahl.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            frm24_lblAnzahl.ForeColor = Color.Black;
            frm24_lblAnzahl.Location = new Point(1110, 138);
            frm24_lblAnzahl.Name = "frm24_lblAnzahl";
            frm24_lblAnzahl.Size = new Size(124, 35);
            frm24_lblAnzahl.TabIndex = 879;
            frm24_lblAnzahl.Text = "Anzahl: 0";
            frm24_lblAnzahl.TextAlign = ContentAlignment.MiddleRight;

            // frm24_imgExportTXT
            frm24_imgExportTXT.BackColor = Color.White;
            frm24_imgExportTXT.BackgroundImageLayout = ImageLayout.None;
            frm24_imgExportTXT.Image = (Image)resources.GetObject("frm24_imgExportTXT.Image");
            frm24_imgExportTXT.InitialImage = null;
            frm24_imgExportTXT.Location = new Point(17, 246);
            frm24_imgExportTXT.Name = "frm24_imgExportTXT";
            frm24_imgExportTXT.Size = new Size(32, 32);
            frm24_imgExportTXT.SizeMode = PictureBoxSizeMode.StretchImage;
            frm24_imgExportTXT.TabIndex = 877;
            frm24_imgExportTXT.TabStop = false;
            frm24_imgExportTXT.Click += frm24_imgExportTXT_Click;

            // frm24_imgExportTab
            frm24_imgExportTab.BackColor = Color.White;
            frm24_imgExportTab.BackgroundImageLayout = ImageLayout.None;
            frm24_imgExportTab.Image = (Image)resources.GetObject("frm24_imgExportTab.Image");
            frm24_imgExportTab.InitialImage = null;
            frm24_imgExportTab.Location = new Point(17, 196);
            frm24_imgExportTab.Name = "frm24_imgExportTab";
            frm24_imgExportTab.Size = new Size(32, 32);
            frm24_imgExportTab.SizeMode = PictureBoxSizeMode.StretchImage;
            frm24_imgExportTab.TabIndex = 876;
            frm24_imgExportTab.TabStop = false;
            frm24_imgExportTab.Click += frm24_imgExportTab_Click;

            // frm24_grdFavoriten
            frm24_grdFavoriten.AllowDrop = true;
            frm24_grdFavoriten.AllowUserToAddRows = false;
            frm24_grdFavoriten.AllowUserToDeleteRows = false;
            frm24_grdFavoriten.AllowUserToResizeRows = false;
            styleAlternating.Padding = new Padding(4, 0, 4, 0);
            styleAlternating.SelectionBackColor = Color.LightYellow;
            styleAlternating.WrapMode = DataGridViewTriState.False;
            frm24_grdFavoriten.AlternatingRowsDefaultCellStyle = styleAlternating;
            frm24_grdFavoriten.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            frm24_grdFavoriten.BackgroundColor = Color.White;
            styleColumnHeaders.Alignment = DataGridViewContentAlignment.MiddleLeft;
            styleColumnHeaders.BackColor = Color.LightSteelBlue;
            styleColumnHeaders.Font = new Font("Segoe UI", 9F);
            styleColumnHeaders.Padding = new Padding(4, 0, 4, 0);
            styleColumnHeaders.SelectionBackColor = Color.LightYellow;
            styleColumnHeaders.WrapMode = DataGridViewTriState.False;
            frm24_grdFavoriten.ColumnHeadersDefaultCellStyle = styleColumnHeaders;
            frm24_grdFavoriten.ColumnHeadersHeight = 60;
            frm24_grdFavoriten.Columns.AddRange(new DataGridViewColumn[] { frm24_grdFavorit_colFunktion, frm24_grdFavorit_colSymbol, frm24_grdFavorit_colName, frm24_grdFavorit_colRaum, frm24_grdFavorit_colModell, frm24_grdFavorit_colID });
            styleDefault.Alignment = DataGridViewContentAlignment.MiddleLeft;
            styleDefault.BackColor = Color.White;
            styleDefault.Font = new Font("Segoe UI", 9F);
            styleDefault.ForeColor = SystemColors.ControlText;
            styleDefault.Padding = new Padding(4, 0, 4, 0);
            styleDefault.SelectionBackColor = Color.LightYellow;
            styleDefault.SelectionForeColor = SystemColors.HighlightText;
            styleDefault.WrapMode = DataGridViewTriState.False;
            frm24_grdFavoriten.DefaultCellStyle = styleDefault;
            frm24_grdFavoriten.EditMode = DataGridViewEditMode.EditOnEnter;
            frm24_grdFavoriten.GridColor = Color.WhiteSmoke;
            frm24_grdFavoriten.Location = new Point(76, 196);
            frm24_grdFavoriten.MultiSelect = false;
            frm24_grdFavoriten.Name = "frm24_grdFavoriten";
            frm24_grdFavoriten.ReadOnly = true;
            styleRowHeaders.Alignment = DataGridViewContentAlignment.MiddleLeft;
            styleRowHeaders.BackColor = Color.White;
            styleRowHeaders.Font = new Font("Segoe UI", 9F);
            styleRowHeaders.Padding = new Padding(4, 0, 4, 0);
            styleRowHeaders.SelectionBackColor = Color.LightYellow;
            styleRowHeaders.WrapMode = DataGridViewTriState.False;
            frm24_grdFavoriten.RowHeadersDefaultCellStyle = styleRowHeaders;
            frm24_grdFavoriten.RowHeadersVisible = false;
            frm24_grdFavoriten.RowHeadersWidth = 62;
            frm24_grdFavoriten.RowTemplate.DefaultCellStyle.Padding = new Padding(4, 0, 4, 0);
            frm24_grdFavoriten.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.LightYellow;
            frm24_grdFavoriten.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            frm24_grdFavoriten.ShowEditingIcon = false;
            frm24_grdFavoriten.Size = new Size(1158, 573);
            frm24_grdFavoriten.TabIndex = 870;
            frm24_grdFavoriten.CellFormatting += frm24_grdFavoriten_CellFormatting;
            frm24_grdFavoriten.RowPostPaint += frm24_grdFavoriten_RowPostPaint;
            frm24_grdFavoriten.DragDrop += frm24_grdFavoriten_DragDrop;
            frm24_grdFavoriten.DragOver += frm24_grdFavoriten_DragOver;
            frm24_grdFavoriten.MouseDown += frm24_grdFavoriten_MouseDown;

            // frm24_grdFavorit_colFunktion
            frm24_grdFavorit_colFunktion.HeaderText = "Funktion";
            frm24_grdFavorit_colFunktion.MinimumWidth = 8;
            frm24_grdFavorit_colFunktion.Name = "frm24_grdFavorit_colFunktion";
            frm24_grdFavorit_colFunktion.ReadOnly = true;
            frm24_grdFavorit_colFunktion.Width = 125;

            // frm24_grdFavorit_colSymbol
            frm24_grdFavorit_colSymbol.FillWeight = 40F;
            frm24_grdFavorit_colSymbol.HeaderText = "Icon";
            frm24_grdFavorit_colSymbol.ImageLayout = DataGridViewImageCellLayout.Zoom;
            frm24_grdFavorit_colSymbol.MinimumWidth = 40;
            frm24_grdFavorit_colSymbol.Name = "frm24_grdFavorit_colSymbol";
            frm24_grdFavorit_colSymbol.ReadOnly = true;
            frm24_grdFavorit_colSymbol.Resizable = DataGridViewTriState.True;
            frm24_grdFavorit_colSymbol.SortMode = DataGridViewColumnSortMode.Automatic;
            frm24_grdFavorit_colSymbol.Width = 90;

            // frm24_grdFavorit_colName
            styleName.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            styleName.SelectionBackColor = Color.LightYellow;
            frm24_grdFavorit_colName.DefaultCellStyle = styleName;
            frm24_grdFavorit_colName.HeaderText = "Name";
            frm24_grdFavorit_colName.MaxInputLength = 255;
            frm24_grdFavorit_colName.MinimumWidth = 8;
            frm24_grdFavorit_colName.Name = "frm24_grdFavorit_colName";
            frm24_grdFavorit_colName.ReadOnly = true;
            frm24_grdFavorit_colName.Width = 103;

            // frm24_grdFavorit_colRaum
            styleRaum.SelectionBackColor = Color.LightYellow;
            frm24_grdFavorit_colRaum.DefaultCellStyle = styleRaum;
            frm24_grdFavorit_colRaum.HeaderText = "Raum";
            frm24_grdFavorit_colRaum.MaxInputLength = 255;
            frm24_grdFavorit_colRaum.MinimumWidth = 8;
            frm24_grdFavorit_colRaum.Name = "frm24_grdFavorit_colRaum";
            frm24_grdFavorit_colRaum.ReadOnly = true;
            frm24_grdFavorit_colRaum.Width = 102;

            // frm24_grdFavorit_colModell
            styleModell.SelectionBackColor = Color.LightYellow;
            frm24_grdFavorit_colModell.DefaultCellStyle = styleModell;
            frm24_grdFavorit_colModell.HeaderText = "Modell";
            frm24_grdFavorit_colModell.MaxInputLength = 255;
            frm24_grdFavorit_colModell.MinimumWidth = 40;
            frm24_grdFavorit_colModell.Name = "frm24_grdFavorit_colModell";
            frm24_grdFavorit_colModell.ReadOnly = true;
            frm24_grdFavorit_colModell.Width = 111;

            // frm24_grdFavorit_colID
            styleID.SelectionBackColor = Color.LightYellow;
            frm24_grdFavorit_colID.DefaultCellStyle = styleID;
            frm24_grdFavorit_colID.HeaderText = "Device ID";
            frm24_grdFavorit_colID.MaxInputLength = 255;
            frm24_grdFavorit_colID.MinimumWidth = 8;
            frm24_grdFavorit_colID.Name = "frm24_grdFavorit_colID";
            frm24_grdFavorit_colID.ReadOnly = true;
            frm24_grdFavorit_colID.Width = 131;

            // frm24_lblAktuell
            frm24_lblAktuell.BackColor = Color.White;
            frm24_lblAktuell.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            frm24_lblAktuell.ForeColor = Color.Black;
            frm24_lblAktuell.Location = new Point(238, 135);
            frm24_lblAktuell.Name = "frm24_lblAktuell";
            frm24_lblAktuell.Size = new Size(602, 35);
            frm24_lblAktuell.TabIndex = 875;
            frm24_lblAktuell.TextAlign = ContentAlignment.MiddleLeft;

            // frm24_btnSortieren
            frm24_btnSortieren.BackColor = Color.SteelBlue;
            frm24_btnSortieren.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            frm24_btnSortieren.ForeColor = Color.White;
            frm24_btnSortieren.Location = new Point(76, 24);
            frm24_btnSortieren.Name = "frm24_btnSortieren";
            frm24_btnSortieren.Size = new Size(290, 40);
            frm24_btnSortieren.TabIndex = 871;
            frm24_btnSortieren.Text = "&Sortierung übernehmen";
            frm24_btnSortieren.UseVisualStyleBackColor = false;
            frm24_btnSortieren.Click += frm24_btnSortierungOK_Click;

            // frm24_imgAktualisieren
            frm24_imgAktualisieren.BackColor = Color.White;
            frm24_imgAktualisieren.BackgroundImageLayout = ImageLayout.None;
            frm24_imgAktualisieren.Image = (Image)resources.GetObject("frm24_imgAktualisieren.Image");
            frm24_imgAktualisieren.InitialImage = null;
            frm24_imgAktualisieren.Location = new Point(17, 138);
            frm24_imgAktualisieren.Name = "frm24_imgAktualisieren";
            frm24_imgAktualisieren.Size = new Size(32, 32);
            frm24_imgAktualisieren.SizeMode = PictureBoxSizeMode.StretchImage;
            frm24_imgAktualisieren.TabIndex = 874;
            frm24_imgAktualisieren.TabStop = false;
            frm24_imgAktualisieren.Click += frm24_imgAktualisieren_Click;

            // frm24_btnHilfe
            frm24_btnHilfe.BackColor = SystemColors.ButtonFace;
            frm24_btnHilfe.Font = new Font("Segoe UI", 9F);
            frm24_btnHilfe.ForeColor = Color.FromArgb(64, 64, 64);
            frm24_btnHilfe.Location = new Point(381, 24);
            frm24_btnHilfe.Name = "frm24_btnHilfe";
            frm24_btnHilfe.Size = new Size(140, 40);
            frm24_btnHilfe.TabIndex = 872;
            frm24_btnHilfe.Text = "Hilfe...";
            frm24_btnHilfe.UseVisualStyleBackColor = false;
            frm24_btnHilfe.Click += frm24_btnHilfe_Click;

            // frm24_btnBeenden
            frm24_btnBeenden.BackColor = SystemColors.ButtonFace;
            frm24_btnBeenden.DialogResult = DialogResult.Cancel;
            frm24_btnBeenden.Font = new Font("Segoe UI", 9F);
            frm24_btnBeenden.ForeColor = Color.FromArgb(64, 64, 64);
            frm24_btnBeenden.Location = new Point(538, 24);
            frm24_btnBeenden.Name = "frm24_btnBeenden";
            frm24_btnBeenden.Size = new Size(140, 40);
            frm24_btnBeenden.TabIndex = 873;
            frm24_btnBeenden.Text = "&Beenden";
            frm24_btnBeenden.UseVisualStyleBackColor = false;
            frm24_btnBeenden.Click += frm24_btnBeenden_Click;

            // frm24_stbStatusbar
            frm24_stbStatusbar.AllowMerge = false;
            frm24_stbStatusbar.BackColor = Color.OldLace;
            frm24_stbStatusbar.ImageScalingSize = new Size(24, 24);
            frm24_stbStatusbar.Items.AddRange(new ToolStripItem[] { frm24_stbInfo });
            frm24_stbStatusbar.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            frm24_stbStatusbar.Location = new Point(0, 804);
            frm24_stbStatusbar.MinimumSize = new Size(0, 40);
            frm24_stbStatusbar.Name = "frm24_stbStatusbar";
            frm24_stbStatusbar.Size = new Size(1278, 40);
            frm24_stbStatusbar.SizingGrip = false;
            frm24_stbStatusbar.Stretch = false;
            frm24_stbStatusbar.TabIndex = 880;

            // frm24_stbInfo
            frm24_stbInfo.BackColor = Color.OldLace;
            frm24_stbInfo.ForeColor = Color.SaddleBrown;
            frm24_stbInfo.Name = "frm24_stbInfo";
            frm24_stbInfo.Padding = new Padding(25, 0, 0, 0);
            frm24_stbInfo.Size = new Size(141, 33);
            frm24_stbInfo.Text = "  Information";
            frm24_stbInfo.TextAlign = ContentAlignment.MiddleLeft;

            // frm24_lblFavoritenGruppe
            frm24_lblFavoritenGruppe.BackColor = Color.White;
            frm24_lblFavoritenGruppe.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            frm24_lblFavoritenGruppe.ForeColor = Color.Black;
            frm24_lblFavoritenGruppe.Location = new Point(238, 83);
            frm24_lblFavoritenGruppe.Name = "frm24_lblFavoritenGruppe";
            frm24_lblFavoritenGruppe.Size = new Size(736, 35);
            frm24_lblFavoritenGruppe.TabIndex = 881;
            frm24_lblFavoritenGruppe.TextAlign = ContentAlignment.MiddleLeft;

            // frm24_lblTitel1
            frm24_lblTitel1.BackColor = Color.White;
            frm24_lblTitel1.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            frm24_lblTitel1.ForeColor = Color.Black;
            frm24_lblTitel1.Location = new Point(76, 83);
            frm24_lblTitel1.Name = "frm24_lblTitel1";
            frm24_lblTitel1.Size = new Size(160, 35);
            frm24_lblTitel1.TabIndex = 882;
            frm24_lblTitel1.Text = "Favoritengruppe:";
            frm24_lblTitel1.TextAlign = ContentAlignment.MiddleLeft;

            // frm24_lblTitel2
            frm24_lblTitel2.BackColor = Color.White;
            frm24_lblTitel2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            frm24_lblTitel2.ForeColor = Color.Black;
            frm24_lblTitel2.Location = new Point(76, 135);
            frm24_lblTitel2.Name = "frm24_lblTitel2";
            frm24_lblTitel2.Size = new Size(160, 35);
            frm24_lblTitel2.TabIndex = 883;
            frm24_lblTitel2.Text = "Aktualisierung: ";
            frm24_lblTitel2.TextAlign = ContentAlignment.MiddleLeft;

            // Form24_FavoritenSortieren
            AutoScaleDimensions = new SizeF(10F, 25F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(1278, 844);
            Controls.Add(frm24_lblTitel2);
            Controls.Add(frm24_lblTitel1);
            Controls.Add(frm24_lblFavoritenGruppe);
            Controls.Add(frm24_stbStatusbar);
            Controls.Add(frm24_lblAnzahl);
            Controls.Add(frm24_imgExportTXT);
            Controls.Add(frm24_imgExportTab);
            Controls.Add(frm24_grdFavoriten);
            Controls.Add(frm24_lblAktuell);
            Controls.Add(frm24_btnSortieren);
            Controls.Add(frm24_imgAktualisieren);
            Controls.Add(frm24_btnHilfe);
            Controls.Add(frm24_btnBeenden);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimizeBox = false;
            Name = "Form24_FavoritenSortieren";
            ShowInTaskbar = false;
            Text = "BSH Favoriten sortieren";
            FormClosing += Form24_FavoritenSortieren_FormClosing;
            Load += Form24_FavoritenSortieren_Load;
            ResizeEnd += Form24_FavoritenSortieren_ResizeEnd;
            ((System.ComponentModel.ISupportInitialize)frm24_imgExportTXT).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm24_imgExportTab).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm24_grdFavoriten).EndInit();
            ((System.ComponentModel.ISupportInitialize)frm24_imgAktualisieren).EndInit();
            frm24_stbStatusbar.ResumeLayout(false);
            frm24_stbStatusbar.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
