/*
 * Shows one row per device with a communication-quality state, built from the controller's
 * "services" query and each device's stored data, and colours each row by quality. The constructor
 * restores the window from the INI file and FormClosing writes it back. Load goes through the
 * "all" filter, which checks every entry in the selection list and then starts the asynchronous
 * refresh that fills the grid. The copy, detail and export buttons read the filled grid, and
 * CellFormatting and RowPostPaint style it as it draws.
 */
using System.Windows.Forms;
using System.Drawing;
using System;
using System.Text.Json;
using System.IO;
using System.Diagnostics;

namespace Smart_Home_Center;

public partial class Form22_Kommunikation : Form
{
    /// <summary>
    /// Kept only so it can be passed on to the Form3_Komponenten dialogs opened from this window.
    /// </summary>
    private Form1_Main? mainForm = null;
    /// <summary>
    /// Assigned again in FormClosing, so the coordinates are written through a fresh instance for
    /// the same path.
    /// </summary>
    private IniFile iniFile;

    public Form22_Kommunikation(Form1_Main form1)
    {
        // Konfigurationsdatei:
        string iniPath = Global.PfadKonfig + Global.ProgName + ".ini";
        iniFile = new IniFile(iniPath);

        // Must come before any control is touched below; the INI reads above do not need the
        // controls.
        InitializeComponent();

        // mainForm auf form1 (das übergebene Formular) setzen                 
        mainForm = form1;

        // Fenster auf Bildschirm ausrichten:       
        int x = int.Parse(iniFile.Read("KOMMUNIKATION", "StartX", "10"));
        // int.Parse throws a FormatException on a non-numeric stored value, and nothing in the
        // constructor catches it.
        int y = int.Parse(iniFile.Read("KOMMUNIKATION", "StartY", "10"));
        int width = int.Parse(iniFile.Read("KOMMUNIKATION", "Breite", "1000"));
        int height = int.Parse(iniFile.Read("KOMMUNIKATION", "Hoehe", "800"));
        // mindestwerte bei fehlerhaften Koordinaten bzw. nicht initial vorhanden:
        if (x < 1) { x = 1; };
        // Clamps bad or missing values to a floor, for example a stored StartX of -8 becomes 1 and
        // a stored width of 900 becomes 1000, so the window never opens smaller than 1000 x 800.
        if (y < 1) { y = 1; };
        if (width < 1000) { width = 1000; };
        if (height < 800) { height = 800; };
        Left = x;
        Top = y;
        Width = width;
        Height = height;

        // ToolTips erstellen
        ToolTip tt = new ToolTip();
        // A single ToolTip instance serves all six image buttons; the texts also tell which export
        // produces CSV and which TXT.
        tt.SetToolTip(frm22_imgFilterAlle, "Alle Einträge in der Auswahlliste werden aktiviert");
        tt.SetToolTip(frm22_imgFilterKeiner, "Alle Einträge in der Auswahlliste werden deaktiviert");
        tt.SetToolTip(frm22_imgAktualisieren, "Kommunikationsübersicht aktualisieren");
        tt.SetToolTip(frm22_imgCopyZW, "Device-ID der markierten Zeile in Zwischenablage kopieren");
        tt.SetToolTip(frm22_imgExportTab, "Kommunikationsübersicht exportieren (CSV)");
        tt.SetToolTip(frm22_imgExportTXT, "Kommunikationsübersicht exportieren (TXT)");
    }
    private void Form22_Kommunikation_FormClosing(object? sender, FormClosingEventArgs e)
    {
        try
        {
            // Konfigurationsdatei:
            string iniPath = Global.PfadKonfig + Global.ProgName + ".ini";
            // A KoordSave value that bool.Parse cannot read throws here; the catch shows the
            // message and the window still closes without saving its coordinates.
            iniFile = new IniFile(iniPath);
            if (bool.Parse(iniFile.Read("ALLGEMEIN", "KoordSave", "true")))
            {
                // Fensterkoordinaten sichern:
                iniFile.Write("KOMMUNIKATION", "StartX", this.Left.ToString());
                iniFile.Write("KOMMUNIKATION", "StartY", this.Top.ToString());
                iniFile.Write("KOMMUNIKATION", "Breite", this.Width.ToString());
                iniFile.Write("KOMMUNIKATION", "Hoehe", this.Height.ToString());
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("Form22::Form22_Kommunikation_FormClosing:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Checking all entries also triggers the first refresh. That refresh is async void and is not
    /// awaited, so Load carries on while the query is still running.
    /// </summary>
    private void Form22_Kommunikation_Load(object? sender, EventArgs e)
    {
        // Laden der Liste
        frm22_imgFilterAlle_Click(null, EventArgs.Empty);
        // UI aktualisieren
        Application.DoEvents();
        // Steuerelemente an Fenstergröße anpassen
        Form22_Kommunikation_ResizeEnd(null, EventArgs.Empty);
    }
    /// <summary>
    /// Skipped while hidden. Otherwise positions are derived from the outer size, for example 1000
    /// x 800 gives x = 999 and y = 799, label Left = 999 - 455 = 544, grid width 849 and grid
    /// height 269.
    /// </summary>
    private void Form22_Kommunikation_ResizeEnd(object? sender, EventArgs e)
    {
        if (!Visible)
            return;
        int x = Width - 1;
        int y = Height - 1;
        frm22_lblAktuell.Left = x - 290 - 165;
        frm22_grdGeraete.Width = x - 150;
        frm22_grdGeraete.Height = y - 530;
    }

    private void frm22_btnBeenden_Click(object? sender, EventArgs e)
    {
        this.Close();
    }
    private void frm22_btnHilfe_Click(object? sender, EventArgs e)
    {
        // Pfade setzen:
        string Anleitung = $"{Global.ProgPfad}{Global.ProgName}_Handbuch.pdf";

        // Dateiexistenz prüfen
        if (!File.Exists(Anleitung))
        {
            MessageBox.Show("PDF existiert nicht:\n" + Anleitung, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        if (Global.ProgDebug) { MessageBox.Show("Handbuch:\n" + Anleitung); }

        // Datei explizit öffnen
        Process.Start(new ProcessStartInfo
        {
            FileName = Anleitung,
            UseShellExecute = true
        });
    }
    private void frm22_btnKomponenten_Click(object? sender, EventArgs e)
    {
        // Opens the components dialog modally with 0 and "Räume" as its arguments, plus the main
        // form.
        Form frm = new Form3_Komponenten(0, "Räume", mainForm);
        frm.ShowDialog();
    }

    /// <summary>
    /// Queries "services", keeps only the elements whose state has the communication-quality type,
    /// joins each one with the stored device data and room names, and rebuilds the grid. Any
    /// failure, such as bad JSON or a short device record, ends in the message box; rows already
    /// added stay in the grid.
    /// </summary>
    private async void frm22_imgAktualisieren_Click(object? sender, EventArgs e)
    {
        try
        {
            // Abfrage aller services im Bosch-Server.

            string strRet = await BOSCH.BshControllerGet("services", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, "");

            if (Global.ProgDebug) MessageBox.Show(strRet, "Debug-Modus: Automationen", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // JSON-Abfrageergebnis in Datenraster eintragen:
            using var doc = JsonDocument.Parse(strRet);
            var root = doc.RootElement;
            // The loop below needs an array at the top level; an object or anything else is
            // reported as an error before the grid is cleared.
            if (root.ValueKind != JsonValueKind.Array)
            {
                throw new Exception("Unerwartetes JSON-Format (kein Array).");
            }

            // Grid
            frm22_grdGeraete.Rows.Clear();
            frm22_grdGeraete.Rows.Clear();
            // RowTemplate only affects rows created afterwards, so the height must be set before
            // the rows are added.
            frm22_grdGeraete.RowTemplate.Height = Global.intRowHoehe;
            frm22_grdGeraete.ColumnHeadersHeight = Global.intRowHoehe;
            frm22_grdGeraete.BackgroundColor = Color.White;
            frm22_grdGeraete.RowHeadersVisible = false;
            // Column 5 holds the Device-ID, so that column is shown only in debug mode; its values
            // are still filled and used by copy and detail.
            this.frm22_grdGeraete.Columns[5].Visible = Global.ProgDebug;

            string roomId = "", deviceId = "", name = "", modell = "", status = "";
            string symbol = "", shortInfo = "";

            // Array durchlaufen:
            foreach (var element in root.EnumerateArray()) // JsonValueKind.Array
            {
                if (element.TryGetProperty("state", out JsonElement _state))
                {
                    // The double negation reduces to equality, so only states whose "@type" is
                    // exactly "communicationQualityState" produce a row.
                    if (!(JsonFunktionen.JsonGetValueFromElement(_state, "@type") != "communicationQualityState"))
                    {
                        // Übergeordnete Geräteliste anreichern mit Zusatzdaten (Raum, Typ etc):
                        deviceId = JsonFunktionen.JsonGetValueFromElement(element, "deviceId");
                        status = JsonFunktionen.JsonGetValueFromElement(_state, "quality");

                        // Zusatzdaten zur Geräteliste:
                        string[] gerAr = BOSCH.GetGeraeteDataForDeviceId(1, deviceId).Split(';');
                        // The device record is split on ';' and read by position: 0 model, 1 name,
                        // 2 room ID and 5 icon key. A record with fewer than six fields throws
                        // IndexOutOfRange and ends the refresh.
                        roomId = gerAr[2];
                        // When the room ID has no entry in the room dictionary the cell reads, for
                        // example, "Unbekannt (R7)"; a known room with a null name gives an empty
                        // cell.
                        shortInfo = "Unbekannt (" + roomId + ")";
                        // Raumname aus den Raumdaten ermitteln:
                        if (Global.dictRaumdaten.TryGetValue(roomId, out var info))
                        {
                            shortInfo = info.Name ?? "";
                        }
                        name = gerAr[1];
                        modell = gerAr[0];
                        symbol = gerAr[5];

                        // Falls back to the system question-mark icon when the icon key has no
                        // mapping.
                        Image img = SystemIcons.Question.ToBitmap();
                        if (Global.SymbolMappingIcons.ContainsKey(symbol))
                        {
                            img = Global.SymbolMappingIcons[symbol];
                        }

                        // Grid-Zeilen generieren:
                        frm22_grdGeraete.Rows.Add(img, name, modell, shortInfo, status, deviceId, symbol);

                    }
                }
            }
            // Rows.Count is exact here because AllowUserToAddRows is false, so there is no extra
            // new-row line.
            frm22_lblInfo.Text = "Geräteliste " + frm22_grdGeraete.Rows.Count.ToString() + ":";
            frm22_lblAktuell.Text = "Letzte Aktualisierung: " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");

        }
        catch (Exception ex)
        {
            MessageBox.Show("Form22::frm22_imgAktualisieren_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
    private void frm22_imgCopyZW_Click(object? sender, EventArgs e)
    {
        try
        {
            // Hinweis wenn keine Zeile im Grid oder aktiv markiert ist:
            if (frm22_grdGeraete.CurrentRow == null)
            {
                MessageBox.Show("Keine Zeile in der Geräteliste ausgewählt.",
                            "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Device-Id in der markierten Zeile in die Zwischenablage:
            object? cellValue = frm22_grdGeraete.CurrentRow.Cells["frm22_grdGeraete_colDeviceID"].Value;
            // A value that is null, empty or only whitespace counts as no ID; only a non-blank ID
            // reaches the clipboard.
            if (cellValue == null || string.IsNullOrWhiteSpace(cellValue.ToString()))
            {
                MessageBox.Show("Kein Zeile mit einer Device-ID markiert.",
                                "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Clipboard.SetText(cellValue.ToString());

            // StatusLabel:
            frm22_stbInfo.Text = $"{DateTime.Now:dd.MM.yyyy HH:mm:ss}: Wert in Zwischenablage kopiert.";
        }
        catch (Exception ex)
        {
            MessageBox.Show("Form11::frm11_imgEinzeln_CopyZW_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
    private void frm22_imgIdDetail_Click(object? sender, EventArgs e)
    {
        try
        {
            // Hinweis wenn keine Zeile im Grid oder aktiv markiert ist:
            if (frm22_grdGeraete.CurrentRow == null)
            {
                MessageBox.Show("Keine gültige Zeile mit Gerätedaten ausgewählt.",
                            "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Reads the cell by column name, so it still works while the Device-ID column is
            // hidden outside debug mode; a null cell becomes "" and is refused below.
            string deviceId = frm22_grdGeraete.CurrentRow.Cells["frm22_grdGeraete_colDeviceID"].Value?.ToString() ?? "";
            // The device ID must not be empty.
            if (deviceId.Length == 0)
            {
                MessageBox.Show("Keine gültige Geräte-ID in der markierten Zeile vorhanden.\n\n" +
                                "Markieren Sie eine Zeile mit einem Gerät mit gültiger Device-ID.",
                                "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // StatusLabel:
            frm22_stbInfo.Text = $"{DateTime.Now:dd.MM.yyyy HH:mm:ss}: Einzelauflistung DeviceID: {deviceId}";

            // Ergebnis als Sicherheitsmeldung anzeigen:
            var result = MessageBox.Show("Wollen Sie jetzt die Maske 'Gerät einzeln' aufrufen?\n\n" +
                "Ermittelte DeviceID: " + deviceId,
                "Sicherheitsabfrage", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // Abbrechen:
            if (result == DialogResult.No) { return; }

            // Maske 'Komponenten' mit gegebenem Parameter auslösen:
            Form frm = new Form3_Komponenten(4, deviceId, mainForm);
            // Opens the components dialog modally with 4 and the chosen device ID.
            frm.ShowDialog();

        }
        catch (Exception ex)
        {
            MessageBox.Show("Form22::frm22_imgIdDetail_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
    private void frm22_imgExportTab_Click(object? sender, EventArgs e)
    {
        // Mode 0 is the export behind the CSV tooltip and mode 1 the TXT one; both then open the
        // export folder in Explorer.
        Export.FunktionExportGrid(0, frm22_grdGeraete, "Export_BSH-Kommunikationsübersicht");
        Process.Start("Explorer", Global.PfadExport);
    }
    private void frm22_imgExportTXT_Click(object? sender, EventArgs e)
    {
        Export.FunktionExportGrid(1, frm22_grdGeraete, "Export_BSH-Kommunikationsübersicht");
        Process.Start("Explorer", Global.PfadExport);
    }

    private void frm22_imgFilterAlle_Click(object? sender, EventArgs e)
    {
        // The entries are set in InitializeComponent, so this warning only appears if the list has
        // been emptied later.
        if (frm22_lbcAuswahl.Items.Count == 0)
        {
            MessageBox.Show("Es sind keine Einträge in der Auswahlliste vorhanden!?", "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        // The refresh handler is detached while items are checked and attached again afterwards,
        // so the list never holds more than one subscription however often this runs. After the
        // first run, changing the selected entry starts a refresh.
        this.frm22_lbcAuswahl.SelectedIndexChanged -= this.frm22_imgAktualisieren_Click;
        for (int i = 0; i < frm22_lbcAuswahl.Items.Count; i++)
        {
            frm22_lbcAuswahl.SetItemChecked(i, true);
        }
        this.frm22_lbcAuswahl.SelectedIndexChanged += this.frm22_imgAktualisieren_Click;
        // Not awaited, so the status text below is written while the query may still be running.
        frm22_imgAktualisieren_Click(null, EventArgs.Empty);
        frm22_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": Alle Auswahlfelder markiert";
    }

    private void frm22_imgFilterKeiner_Click(object? sender, EventArgs e)
    {
        if (frm22_lbcAuswahl.Items.Count == 0)
        {
            MessageBox.Show("Es sind keine Einträge in der Auswahlliste vorhanden!?", "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        this.frm22_lbcAuswahl.SelectedIndexChanged -= this.frm22_imgAktualisieren_Click;
        // With the six designer entries, index 0 stays checked and indexes 1 to 5 are cleared.
        frm22_lbcAuswahl.SetItemChecked(0, true); // Nur "Controller"

        for (int i = 1; i < frm22_lbcAuswahl.Items.Count; i++)
        {
            frm22_lbcAuswahl.SetItemChecked(i, false);
        }
        this.frm22_lbcAuswahl.SelectedIndexChanged += this.frm22_imgAktualisieren_Click;
        frm22_imgAktualisieren_Click(null, EventArgs.Empty);
        frm22_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": Alle Auswahlfelder markiert";
    }

    /// <summary>
    /// Starts from the grid's default colours and overrides them per column. Cells with a null
    /// value keep the default style.
    /// </summary>
    private void frm22_grdGeraete_CellFormatting(object? sender, DataGridViewCellFormattingEventArgs e)
    {
        if (e.Value == null) return;

        // Standardfarben holen
        System.Drawing.Color forecolor = frm22_grdGeraete.DefaultCellStyle.ForeColor;
        System.Drawing.Color backcolor = frm22_grdGeraete.DefaultCellStyle.BackColor;

        // Aktuellen Zellenwert lesen:
        string statevalue = e.Value?.ToString()?.ToUpperInvariant() ?? "";

        // Spaltenspezifische Farben, Größen, Dicken:
        switch (e.ColumnIndex)
        {
            // Name column: foreground from the configured colour name. Color.FromName returns an
            // empty colour for names it does not recognise.
            case 1: // Gerätename breiter mit anderem Font
                forecolor = System.Drawing.Color.FromName(Global.strColName);
                break;
            case 2: // Raum
                forecolor = System.Drawing.Color.FromName(Global.strColRaum);
                break;
            case 3: // Modell
                forecolor = System.Drawing.Color.FromName(Global.strColModell);
                break;
            case 4: // Quality

                forecolor = System.Drawing.Color.Navy;

                // statevalue was upper-cased, so "good" and "Good" both match GOOD. Any value not
                // listed here gets the same red as POOR.
                switch (statevalue)
                {
                    case "AVERAGE":
                        forecolor = System.Drawing.Color.DarkOrange;
                        backcolor = System.Drawing.Color.Orange;
                        break;

                    case "GOOD":
                        forecolor = System.Drawing.Color.DarkGreen;
                        backcolor = System.Drawing.Color.GreenYellow;
                        break;

                    case "POOR":
                        forecolor = System.Drawing.Color.DarkRed;
                        backcolor = System.Drawing.Color.Red;
                        break;

                    case "UNKNOWN":
                        forecolor = System.Drawing.Color.DarkGray;
                        backcolor = System.Drawing.Color.FromArgb(250, 250, 250);
                        break;

                    default:
                        forecolor = System.Drawing.Color.DarkRed;
                        backcolor = System.Drawing.Color.Red;
                        break;
                }
                break;
            case 5: // DeviceId
                forecolor = System.Drawing.Color.FromName(Global.strColDeviceID);
                break;
            case 6: // IconIdentifier
                forecolor = System.Drawing.Color.FromName(Global.strColDeviceID);
                break;
            default:
                forecolor = System.Drawing.Color.FromName(Global.strColDefault);
                break;
        }

        // Farben setzen:
        e.CellStyle.BackColor = backcolor;
        e.CellStyle.ForeColor = forecolor;

        // Verhindert, dass Windows die ForeColor beim Markieren überschreibt:
        e.CellStyle.SelectionForeColor = forecolor;
    }
    /// <summary>
    /// Adds a red frame around the selected row on top of the normal painting; rows that are not
    /// selected are left as painted.
    /// </summary>
    private void frm22_grdGeraete_RowPostPaint(object? sender, DataGridViewRowPostPaintEventArgs e)
    {
        DataGridView? grid = sender as DataGridView;
        if (grid == null) return;

        if (!grid.Rows[e.RowIndex].Selected)
            return;

        // The frame starts at the row's left edge shifted back by the horizontal scroll offset and
        // spans all visible columns, inset by 1 pixel on each side. For example, with offset 0 and
        // 800 pixels of visible columns, the frame is 798 pixels wide.
        Rectangle rect = new Rectangle(
            e.RowBounds.Left - grid.HorizontalScrollingOffset + 1,
            e.RowBounds.Top + 1,
            grid.Columns.GetColumnsWidth(DataGridViewElementStates.Visible) + grid.HorizontalScrollingOffset - 2,
            e.RowBounds.Height - 2);

        // The pen is disposed right after drawing because this handler runs for every repaint of
        // the selected row.
        using (Pen p = new Pen(Color.Red, 2))
        {
            e.Graphics.DrawRectangle(p, rect);
        }
    }

}
