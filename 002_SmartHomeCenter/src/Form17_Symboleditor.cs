/*
 * Lets the user pick a symbol for an automation, device, room, scenario or state and writes its
 * key into that type's INI file. The constructor fills the symbol ListView from the symbol-mapping
 * INI and sets up both filter combo boxes. Load fills the entry grid through
 * frm17_imgAktualisieren_Click, which also runs whenever either combo box changes. Choosing a grid
 * row fills the detail labels and selects the matching symbol. Choosing a symbol fills
 * frm17_lblIconSymbol. frm17_btnOK_Click reads those labels, rewrites the matching INI line,
 * reloads the cached lists and refreshes the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace Smart_Home_Center
{
  public partial class Form17_Symboleditor : Form
  {
    #region ... Variablen ...
    /// <summary>
    /// Kept so the single-entry dialog opened from frm17_imgDeviceEinzeln_Click gets the same main
    /// form this editor received.
    /// </summary>
    Form1_Main mainForm;                                 // Formularreferenz -> spezielles Formular = "Eltern-Formular"
    /// <summary>
    /// Index of the last search hit in frm17_lvSymbole; -1 makes the first search start at item 0.
    /// It is not reset when the search text changes, so a new term continues after the previous
    /// hit.
    /// </summary>
    int iLViewIndex = -1;                                // letzter Index in ListView-Suche

    /// <summary>
    /// Shared by the constructor, FormClosing, the OK handler and the refresh handler. Each of them
    /// assigns a new IniFile before reading, so between calls it points at whichever file was
    /// opened last.
    /// </summary>
    private IniFile iniFile;                             // ini-file Handling

    // Werte Para-Übergabe
    private string strParaID;                            // ParameterID

    #endregion




    #region ... Form-Handling ...
    // Initialisierung Formular
    public Form17_Symboleditor(string strZuordnung, string strDeviceID, Form1_Main form1)
    {

      #region ... Vorbelegung Variablen für OnShow-Event ...
      // Holds the device ID passed in by the caller.
      strParaID = strDeviceID;
      #endregion

      #region ... Variablen ...
      int iTop, iLeft, iWidh, iHeight;
      string strFile, strZeile;
      string strSektion, strIni;
      #endregion

      #region ... Formulargrößen aus ini-file lesen ...
      // The program's main configuration file, used here only for the saved window position and
      // size.
      string strKonfigFile = Global.PfadKonfig + Global.ProgName + ".ini";
      iniFile = new IniFile(strKonfigFile);
      #endregion

      // Must run before any control is touched below, because the controls are created here.
      InitializeComponent();   // ursprüngliche Initialisierung aus .Designer

      mainForm = form1;                                               // Formular-Eltern, von dem aus das aktuelle Formular aufgerufen wird

      #region ... Standardwerte setzen ...
      frm17_chkDebugModus.Checked = Global.ProgDebug;                 // Debugmodus ein/aus
      frm17_lblFileINI.Visible = Global.ProgDebug;                    // in Debugmodus
      frm17_lblInfoID.Visible = Global.ProgDebug;                     // in Debugmodus
      frm17_lblID.Visible = Global.ProgDebug;                         // in Debugmodus
      #endregion

      #region ... alte Formularmaße aus ini lesen ...
      // int.Parse throws on a non-numeric value, and with no try block here the exception leaves
      // the constructor.
      iLeft = int.Parse(iniFile.Read("SYMBOLEDITOR", "StartX", "10"));
      iTop = int.Parse(iniFile.Read("SYMBOLEDITOR", "StartY", "10"));
      iWidh = int.Parse(iniFile.Read("SYMBOLEDITOR", "Breite", "1340"));
      iHeight = int.Parse(iniFile.Read("SYMBOLEDITOR", "Hoehe", "900"));
      // Clamps stale or damaged values. The minimum 1410 x 900 matches the form's MinimumSize, so
      // a saved 1200 x 700 opens as 1410 x 900.
      if (iLeft < 1) { iLeft = 1; }
      if (iTop < 1) { iTop = 1; }
      if (iWidh < 1410) { iWidh = 1410; }
      if (iHeight < 900) { iHeight = 900; }
      // These assignments can raise SizeChanged before the form is shown;
      // Form17_Symboleditor_ResizeEnd returns early then because Visible is still false.
      Left = iLeft; Top = iTop; Width = iWidh; Height = iHeight;
      #endregion

      #region ... Tabelle Symbole 2D erstellen ...
      // From here on iniFile points at the symbol mapping file and no longer at the main
      // configuration.
      strFile = System.IO.Path.Combine(Global.ProgPfad, "Konfiguration","BOSCH_Smart_Home_SymbolMapping.ini");
      iniFile = new IniFile(strFile);
      // The ListView shares the global image list, so an item's ImageIndex is the image's position
      // in Global.imgListIcons.
      frm17_lvSymbole.LargeImageList = Global.imgListIcons;
      int iSymbole = frm17_lvSymbole.LargeImageList.Images.Count;
      // Walks every image key; only keys that have a text in the SYMBOLE section become list
      // items. For example, with 300 images and 250 mapped keys, the list shows 250 items.
      for (int iZaehler = 0; iZaehler < iSymbole; iZaehler++)
      {
        string strIconKey = Global.imgListIcons.Images.Keys[iZaehler];
        strZeile = iniFile.Read("SYMBOLE", strIconKey,"");
        if (strZeile.Length > 0)
        {
          ListViewItem item = new ListViewItem();
          // The item text is "key", a newline, then the mapping text. The search, the prefix
          // lookup in the grid's SelectionChanged handler and the " = " replacement in
          // frm17_lvSymbole_SelectedIndexChanged all depend on the key coming first.
          item.Text = strIconKey + "\n" + strZeile;
          item.ImageIndex = iZaehler;
          frm17_lvSymbole.Items.Add(item);
        }
      }
      // Shows the size of the image list, not the number of items added to the ListView.
      frm17_lblAnzahlIcons.Text = "Anzahl: " + iSymbole;
      #endregion

      #region ... Filter Zuordnung aufbereiten ...
      // Replaces the plain strings from the designer with ComboItemRaum objects, because the
      // owner-draw handler and the refresh handler cast each item to that type.
      frm17_cbFilterZuordnung.Items.Clear();
      frm17_cbFilterZuordnung.Items.Add(new Global.ComboItemRaum { RaumKZ = "", RaumName = "Automationen", RaumIcon = frm17_imgListZuordnung.Images[0] });
      frm17_cbFilterZuordnung.Items.Add(new Global.ComboItemRaum { RaumKZ = "", RaumName = "Geräte", RaumIcon = frm17_imgListZuordnung.Images[1] });
      frm17_cbFilterZuordnung.Items.Add(new Global.ComboItemRaum { RaumKZ = "", RaumName = "Räume", RaumIcon = frm17_imgListZuordnung.Images[2] });
      frm17_cbFilterZuordnung.Items.Add(new Global.ComboItemRaum { RaumKZ = "", RaumName = "Szenarien", RaumIcon = frm17_imgListZuordnung.Images[3] });
      frm17_cbFilterZuordnung.Items.Add(new Global.ComboItemRaum { RaumKZ = "", RaumName = "Zustände", RaumIcon = frm17_imgListZuordnung.Images[4] });
      // Finds the entry whose RaumName equals the category passed in by the caller.
      int iIndex = frm17_cbFilterZuordnung.Items.Cast<Global.ComboItemRaum>().ToList().FindIndex(i => i.RaumName == strZuordnung);
      // An unknown or empty category falls back to index 1.
      if (iIndex == -1) { iIndex = 1; }
      // Detached while the index is set, so no grid refresh runs during construction; Load
      // triggers the first refresh.
      frm17_cbFilterZuordnung.SelectedIndexChanged -= frm17_imgAktualisieren_Click;
      frm17_cbFilterZuordnung.SelectedIndex = iIndex;
      frm17_cbFilterZuordnung.SelectedIndexChanged += frm17_imgAktualisieren_Click;
      #endregion

      #region ... Filter Räume aufbereiten ...
      // Text color comes from the global color name used for the room column.
      frm17_cbFilterRaeume.ForeColor = System.Drawing.Color.FromName(Global.strColRaum);
      frm17_cbFilterRaeume.Items.Clear();
      // The "[alle]" entry has an empty RaumKZ, which the refresh handler treats as no room
      // filter.
      frm17_cbFilterRaeume.Items.Add(new Global.ComboItemRaum { RaumKZ = "", RaumName = "[alle]", RaumIcon = null });
      foreach (var raum in Global.dictRaumdaten)
      {
        strSektion = raum.Key;
        strIni = raum.Value.Name;
        strZeile = raum.Value.IconKey;
        // A question-mark bitmap stands in whenever the room's icon key has no loaded symbol; the
        // refresh handler uses the same fallback for grid rows.
        Image symbol = SystemIcons.Question.ToBitmap();
        if (Global.SymbolMappingIcons.ContainsKey(strZeile))
        {
          symbol = Global.SymbolMappingIcons[strZeile];
        }
        frm17_cbFilterRaeume.Items.Add(new Global.ComboItemRaum { RaumKZ = strSektion, RaumName = strIni, RaumIcon = symbol });
      }
      frm17_cbFilterRaeume.SelectedIndexChanged -= frm17_imgAktualisieren_Click;
      frm17_cbFilterRaeume.SelectedIndex = 0;  // [alle]
      frm17_cbFilterRaeume.SelectedIndexChanged += frm17_imgAktualisieren_Click;
      #endregion

      #region ... ToolTip Grafikschaltflächen ...
      // One ToolTip instance serves all the image buttons; only frm17_imgSuchen gets no tip.
      ToolTip ttHilfe = new ToolTip();
      ttHilfe.SetToolTip(this.frm17_imgAktualisieren, "Auswahlliste Einträge aktualisieren");
      ttHilfe.SetToolTip(this.frm17_imgDeviceEinzeln, "Daten eines markierten Eintrages anzeigen (Maskenwechsel)");
      ttHilfe.SetToolTip(this.frm17_imgExportTab, "Liste Einträge exportieren (CSV)");
      ttHilfe.SetToolTip(this.frm17_imgExportTXT, "Liste Einträge exportieren (TXT)");
      ttHilfe.SetToolTip(this.frm17_imgOptionenKomponenten, "Maske Optionen Komponenten öffnen");
      ttHilfe.SetToolTip(this.frm17_imgOrdnerSymbole, "Öffnet im Explorer den Ordner Symbole");
      ttHilfe.SetToolTip(this.frm17_imgCopyZW, "Aktuellen Eintrag in Zwischenablage kopieren");
      #endregion
    }



    // Eventhandler für [x] Schließen
    private void Form17_Symboleditor_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Exceptions are only reported; the form still closes.
      try
      {
        #region ... Formularposition sichern ...
        // Reopens the main configuration because iniFile may point at a mapping or data INI by
        // now.
        string strKonfigFile = Global.PfadKonfig + Global.ProgName + ".ini";
        iniFile = new IniFile(strKonfigFile);
        // The default "true" saves the position when the key is missing. A value that bool.Parse
        // cannot read throws and ends up in the catch.
        if (bool.Parse(iniFile.Read("ALLGEMEIN", "KoordSave", "true")))
        {
          iniFile.Write("SYMBOLEDITOR", "StartX", Left.ToString());
          iniFile.Write("SYMBOLEDITOR", "StartY", Top.ToString());
          iniFile.Write("SYMBOLEDITOR", "Breite", Width.ToString());
          iniFile.Write("SYMBOLEDITOR", "Hoehe", Height.ToString());
        }
        #endregion
      }
      catch (Exception ex)
      {
        MessageBox.Show("Form17::Form17_Symboleditor_FormClosing:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }



    // Eventhandler für Formular-OnShow
    private void Form17_Symboleditor_Load(object sender, EventArgs e)
    {
      // Runs the first grid fill with the category chosen in the constructor.
      frm17_imgAktualisieren_Click(null, EventArgs.Empty);

      // Lets pending paint and layout messages run so the grid is drawn before the sizes are
      // adjusted.
      Application.DoEvents();
      Form17_Symboleditor_ResizeEnd(null, EventArgs.Empty);

      Application.DoEvents();
      // reguläre Selektierung, einmal 0 und dann auf 1 -> damit immer Auswahl eines gültigen Elementes
      frm17_tmrTimer.Enabled = true;

    }



    // Formular-OnResizie
    private void Form17_Symboleditor_ResizeEnd(object sender, EventArgs e)
    {

      // This handler is wired to both ResizeEnd and SizeChanged. SizeChanged also fires while the
      // constructor sets the bounds, before the form is visible.
      if (!Visible) { return; }

      // Offsets are taken from the outer form size. For example, at 1410 x 900 (w 1409, h 899) the
      // panel and ListView become 759 wide, the labels in the panel 624 wide, the grid 628 high
      // and the ListView 391 high.
      int w = Width - 1;
      int h = Height - 1;

      // horizontal ausrichten
      frm17_chkDebugModus.Left = w - 215;
      frm17_grdEintraege.Height = h - 271;
      frm17_panAktuellDevice.Width = w - 650;
      frm17_lblName.Width = frm17_panAktuellDevice.Width - 135;
      frm17_lblRaum.Width = frm17_panAktuellDevice.Width - 135;
      frm17_lblModell.Width = frm17_panAktuellDevice.Width - 135;
      frm17_lblIconKey.Width = frm17_panAktuellDevice.Width - 135;
      frm17_lblID.Width = frm17_panAktuellDevice.Width - 135;
      frm17_lblFileINI.Width = w - 670;
      frm17_lblAnzahlIcons.Left = w - 190;
      frm17_lblIconSymbol.Width = frm17_panAktuellDevice.Width - 235;
      frm17_lvSymbole.Width = w - 650;
      frm17_lvSymbole.Height= h - 508;
    }
    #endregion





    #region ... Button-Events ...
    //  Button " Beenden "
    private void frm17_btnBeenden_Click(object sender, EventArgs e)
    {
      this.Close();
    }



    //  Button " Hilfe "
    private void frm17_btnHilfe_Click(object sender, EventArgs e)
    {
      string strFilePath;
      // Built by string concatenation, so the manual is found only if Global.ProgPfad ends with a
      // directory separator.
      strFilePath = Global.ProgPfad + Global.ProgName + "_Handbuch.pdf";
      if (!System.IO.File.Exists(strFilePath))
      {
        MessageBox.Show("PDF existiert nicht:\n" + strFilePath, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      if (Global.ProgDebug == true)
      {
        MessageBox.Show("Handbuch:\n" + strFilePath);
      }
      // UseShellExecute opens the PDF in whatever program the system associates with PDF files.
      System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(strFilePath) { UseShellExecute = true });
    }



    //  Button "OK" Symbol übernehmen
    private void frm17_btnOK_Click(object sender, EventArgs e)
    {
      // Also the handler for a double-click in frm17_lvSymbole. The chosen symbol comes from
      // frm17_lblIconSymbol and the target entry from frm17_lblID, which the two selection
      // handlers keep up to date.
      try
      {
        #region ... Variablen ...
        int iAnzahl;
        int iColSymbol = 0;
        int iColDeviceID = 0;
        string strTyp, strKZ, strName, strSymbolAkt, strDeviceID, strNeueZeile, strFile;
        string strSektion = "";
        string strKey = "";
        string strInfo = "???";
        string strFilePath;
        string strMapIni = "";
        #endregion

        #region ... Checks ...
        // The label is empty until a ListView item has been selected at least once.
        strSymbolAkt = frm17_lblIconSymbol.Text.Trim();
        if (strSymbolAkt.Length == 0)
        {
          MessageBox.Show("Bitte markieren Sie erst ein Symbol.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
          frm17_lvSymbole.Focus();
          return;
        }
        // The category text selects the wording of the message below; an unknown category leaves
        // "???".
        strTyp = frm17_cbFilterZuordnung.Text.Trim();
        switch (strTyp.ToLower())
        {
          case "automationen":
            strInfo = "eine Automation"; break;
          case "geräte":
            strInfo = "ein Gerät"; break;
          case "räume":
            strInfo = "einen Raum"; break;
          case "szenarien":
            strInfo = "ein Szenario"; break;
          case "zustände":
            strInfo = "einen Zustand"; break;
        }
        // Column 4 of the selected grid row is copied into this label. For rooms that column holds
        // the room key, which is also what is matched in the INI.
        strDeviceID = frm17_lblID.Text.Trim();
        if (strDeviceID.Length == 0)
        {
          MessageBox.Show("Bitte markieren Sie erst " + strInfo + " in der Liste.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
          frm17_grdEintraege.Focus();
          return;
        }
        #endregion

        #region ... INI-File bearbeiten ...
        // Each category gets its own INI file, section, key prefix, and the field positions of the
        // ID and the symbol within a semicolon line. These positions match the token indexes the
        // refresh handler reads, e.g. devices use field 4 for the ID and field 5 for the symbol.
        switch (strTyp.ToLower())
        {
          case "automationen":
            strMapIni = "BOSCH_Smart_Home_Automationen.ini";
            strSektion = "AUTOMATIONEN"; strKey = "Automation";
            iColDeviceID = 1; iColSymbol = 3;
            break;
          case "geräte":
            strMapIni = "BOSCH_Smart_Home_Geräte.ini";
            strSektion = "GERAETE"; strKey = "Geraet";
            iColDeviceID = 4; iColSymbol = 5;
            break;
          case "räume":
            strMapIni = "BOSCH_Smart_Home_Räume.ini";
            strSektion = "RAEUME"; strKey = "RAUM";
            iColDeviceID = 0;  iColSymbol = 2;
            break;
          case "szenarien":
            strMapIni = "BOSCH_Smart_Home_Szenarien.ini";
            strSektion = "SZENARIEN"; strKey = "Szenario";
            iColDeviceID = 1; iColSymbol = 2;
            break;
          case "zustände":
            strMapIni = "BOSCH_Smart_Home_Zustände.ini";
            strSektion = "ZUSTAENDE"; strKey = "Zustand";
            iColDeviceID = 1; iColSymbol = 3;
            break;
        }
        // An unmatched category leaves strMapIni empty, so this path points at the configuration
        // folder itself and the loop finds no entries.
        strFilePath = System.IO.Path.Combine(Global.PfadKonfig, strMapIni);
        iniFile = new IniFile(strFilePath);

        // Keys are numbered from 1 up to Anzahl, e.g. Geraet1 to Geraet3 when Anzahl is 3.
        iAnzahl = int.Parse(iniFile.Read(strSektion, "Anzahl","0"));        // Anzahl 
        for (int i = 1; i < iAnzahl + 1; i++)
        {
          strName = iniFile.Read(strSektion, strKey + i.ToString(),"");
          if (strName.Length == 0) { continue; }
          string[] strParts = strName.Split(';');
          // Skips lines too short to hold the symbol field. Since the ID field never comes after
          // the symbol field in any category, the ID index below is also in range.
          if (strParts.Length < iColSymbol + 1) { continue; }

          // Only the first line whose ID field matches is changed; the method returns after
          // handling it.
          if (strDeviceID == strParts[iColDeviceID])
          {
            #region ... neuen Eintrag in ini-File schreiben ...
            strTyp = frm17_cbFilterZuordnung.Text.Trim();
            strKZ = frm17_lblIconKey.Text.Trim();
            strSymbolAkt = frm17_lblIconSymbol.Text.Trim();         // z.B. "fa-solid fa-plug-circle-bolt = Steckdose_Verbrauch"
            // The label reads "key = mapping text"; only the part before the first '=' is written.
            // Text without '=' ends the loop and leads to the not-found warning below.
            string[] strTokens = strSymbolAkt.Split("=");
            if (strTokens.Length < 2) { break; }
            strSymbolAkt = strTokens[0].Trim();
            strName = frm17_lblName.Text.Trim();

            // The confirmation shows the old key from frm17_lblIconKey next to the new one.
            strInfo = "Symbol für Eintrag <" + strKey + "> neu eingetragen:\n\n";
            strInfo += "Bezeichnung: \t: " + strName + "\n";
            strInfo += "Device-ID: \t: " + strDeviceID + "\n\n";
            strInfo += "Akt. Symbol \t: " + strKZ + "\n";
            strInfo += "Neues Symbol \t: " + strSymbolAkt + "\n\n";
            strInfo += "Wollen Sie das Symbol nun ersetzen?";
            DialogResult iOption = MessageBox.Show(strInfo, "Hinweis", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Choosing No leaves the file untouched and skips the refresh.
            if (iOption == DialogResult.No) { return; }

            // Rebuilds the line with only the symbol field replaced. For example,
            // "A;B;C;D;ID7;old" with symbol index 5 becomes "A;B;C;D;ID7;new"; the field count
            // stays the same.
            strNeueZeile = "";
            for (int j = 0; j < strParts.Length; j++)
            {
              if (j == iColSymbol ) { strNeueZeile += strSymbolAkt + ";"; }
              else { strNeueZeile += strParts[j] + ";"; }
            }
            // Removes the trailing ';' added after the last field.
            strNeueZeile = strNeueZeile.Substring(0, strNeueZeile.Length - 1);
            if (Global.ProgDebug == true)
            {
              MessageBox.Show(strNeueZeile, "Debug-Modus: SymbolNeuZordnen", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Overwrites the same numbered key, so the entry keeps its position in the file.
            iniFile.Write(strSektion, strKey + i.ToString(), strNeueZeile);
            frm17_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + " Symbol geändert: " + strName + " = " + strSymbolAkt;
            Logbuch.LogbuchEintrag(0, "", "Symbol geändert: " + strName + " = " + strSymbolAkt,true);
            Application.DoEvents();
            #endregion

            #region ... Listen neu einlesen ...
            // Devices and rooms are displayed from in-memory globals, so those caches are rebuilt
            // here. The other categories are read from their files on every refresh.
            switch (strTyp.ToLower())
            {
              case "geräte":

                // Geräteliste aus ini-File neu einlesen
                Global.strGeraeteListe.Clear();
                // iniFile still points at the device INI just written. Reading stops at the first
                // missing key or after 1000 keys.
                for (int k = 0; k < 1000; k++)
                {
                  strName = iniFile.Read("GERAETE","Geraet" + (k+1).ToString(),"");
                  if (strName.Length == 0) { break; }
                  strParts = strName.Split(';');
                  Global.strGeraeteListe.Add(strName);
                }
                break;

              case "räume":
                // Rooms are reloaded from the Konfiguration folder under ProgPfad, not from
                // Global.PfadKonfig, which was used for the write.
                strFile = Global.ProgPfad + "Konfiguration\\BOSCH_Smart_Home_Räume.ini";
                iniFile = new IniFile(strFile);
                Global.dictRaumdaten.Clear();
                for (int l = 0; l < 1000; l++)
                {
                  strName = iniFile.Read("RAEUME", "Raum" + (l + 1).ToString(), "");
                  if (string.IsNullOrWhiteSpace(strName)) { continue; }
                  if (strName.Length == 0) { break; }
                  string[] parts = strName.Split(';');
                  string raumKZ = parts[0];
                  string raumName = parts[1];
                  string iconKey = parts[2];
                  // Keyed by the room's first field; a later line with the same key replaces the
                  // earlier one.
                  Global.dictRaumdaten[raumKZ] = new RaumInfo(raumName, iconKey);
                }
                break;
            }
            #endregion

            #region ... nach Aktualisieren der Übersichtsliste ...
            // Rebuilds the grid so the new symbol shows up; the refresh selects row 0 again
            // afterwards.
            frm17_imgAktualisieren_Click(null, EventArgs.Empty);
            #endregion
            return;
          }
        }
        #endregion

        // Reached when no line's ID field equals the selected ID, or when the symbol text had no
        // '='.
        strInfo = "Es konnte kein Eintrag zur Device-ID " + strDeviceID + " ermittelt werden!?\n\n";
        strInfo = strInfo + "INI-File: " + strMapIni;
        MessageBox.Show(strInfo, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      catch (Exception ex)
      {
        MessageBox.Show("Form17::frm17_btnOK_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    #endregion





    #region ... Checkbox-Events ...
    // Checkbox " Debugmodus "  -> Werte
    private void frm17_chkDebugModus_CheckedChanged(object sender, EventArgs e)
    {
      // Writes the global flag, so the setting also applies to other forms that read
      // Global.ProgDebug.
      Global.ProgDebug = frm17_chkDebugModus.Checked;
      Global.ProgDebugOnce = false;
      // Column 5 holds the icon key, shown only in debug mode.
      frm17_grdEintraege.Columns[5].Visible = Global.ProgDebug;
      frm17_lblFileINI.Visible = Global.ProgDebug;
      frm17_lblInfoID.Visible = Global.ProgDebug;
      frm17_lblID.Visible = Global.ProgDebug;
    }
    #endregion





    #region ... ListView- / ComboBox-Events ...
    // ComboBox " Filter Räume "
    private void frm17_cbFilterRaeume_DrawItem(object sender, DrawItemEventArgs e)
    {
      // DrawItem can be called with index -1, e.g. for the edit area when nothing is selected;
      // drawing is handed to the shared room-drawing routine.
      if (e.Index < 0) { return; } // ungültiger Index -> kein Eintrag
      ControlFkt.ComboDrawItemRoom(sender, e);
    }



    // ComboBox " Filter Zuordnung "
    private void frm17_cbFilterZuordnung_DrawItem(object sender, DrawItemEventArgs e)
    {
      // The same -1 guard as for the room filter; every item in this combo box is a ComboItemRaum
      // set up in the constructor.
      if (e.Index < 0) { return; } // ungültiger Index -> kein Eintrag
      bool bSelected;
      int iwh = 24;                  // Symbolhöhe expl. setzen wg. besserer Lesbarkeit

      ComboBox combo = sender as ComboBox;

      // Hintergrund
      e.Graphics.FillRectangle(SystemBrushes.Window, e.Bounds);

      // Highlight nur, wenn Item ausgewählt ist
      bSelected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;

      if (bSelected)
      {
        // The highlight leaves the icon strip unmarked. For example, with bounds X 0 and width 341
        // it starts at x 29 and is 312 wide.
        Rectangle highlightBounds = new Rectangle(e.Bounds.X + iwh + 5, e.Bounds.Y, e.Bounds.Width - iwh - 5, e.Bounds.Height);
        e.Graphics.FillRectangle(SystemBrushes.Highlight, highlightBounds);
      }
      // This cast throws if a plain string is ever added to this combo box.
      Global.ComboItemRaum item = (Global.ComboItemRaum)combo.Items[e.Index];

      // Bild
      Rectangle imageBounds = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 1, iwh, iwh);
      if (item.RaumIcon != null)
      {
        e.Graphics.DrawImage(item.RaumIcon, imageBounds);
      }
      // Text
      string displayText = (item.RaumKZ?.Length > 0) ? item.RaumName + "  (" + item.RaumKZ + ")" : item.RaumName;
      // The text color follows the selection state so it stays readable on the highlight. The
      // brush is disposed after each item is drawn.
      using (Brush textBrush = new SolidBrush(bSelected ? SystemColors.HighlightText : SystemColors.ControlText))
      {
        // Text starts 8 px right of the 24 px icon area, i.e. at X + 32.
        float textX = e.Bounds.X + iwh + 8;
        float textY = e.Bounds.Y + 0;
        e.Graphics.DrawString(displayText,  e.Font, textBrush, textX, textY);
      }
      e.DrawFocusRectangle();
    }
    #endregion





    #region ... Bild-Events ...
    //  Bild " Aktualisieren "
    private void frm17_imgAktualisieren_Click(object sender, EventArgs e)
    {
      // Wired to the refresh image and to SelectedIndexChanged of both combo boxes. It rebuilds
      // the grid for the selected category and optional room filter.
      try
      {
        #region ... Variablen ...
        bool bDebug = false;
        int iAnzahl, iIndex;
        string strDeviceID, strName, strModell, strIconKey, strRaum;
        string strFile = "";
        string strTyp = "";
        string strInfo = "";
        // The null-conditional reads leave the category and room key empty if nothing is selected
        // yet. An empty category matches no case, so the grid stays empty.
        var filterZuordnung = frm17_cbFilterZuordnung.SelectedItem as Global.ComboItemRaum;
        strTyp = filterZuordnung?.RaumName ?? "";
        var filterRaum = frm17_cbFilterRaeume.SelectedItem as Global.ComboItemRaum;
        string strRaumKZ = filterRaum?.RaumKZ ?? "";
        string[] strTokens;
        #endregion

        #region ... vorbereiten ...
        // Both are disabled while the grid is rebuilt and enabled again at the end or in the
        // catch.
        frm17_cbFilterRaeume.Enabled = false;
        frm17_btnOK.Enabled = false;
        frm17_grdEintraege.Rows.Clear();
        frm17_grdEintraege.RowTemplate.Height = Global.intRowHoehe;
        frm17_grdEintraege.BackgroundColor = Color.White;
        frm17_grdEintraege.RowHeadersVisible = false;
        // Keeps the icon-key column in line with the debug checkbox after every reload.
        frm17_grdEintraege.Columns[5].Visible = Global.ProgDebug;
        // Paired with ResumeLayout after the switch, so row additions do not relayout the grid one
        // by one.
        frm17_grdEintraege.SuspendLayout();
        Cursor.Current = Cursors.WaitCursor;
        
        Application.DoEvents();
        #endregion

        #region ... Daten in Formular-Tabelle 2 übertragen ...
        // Every case adds rows in the fixed column order icon, name, room, model, ID, icon key.
        // Categories without a room or model put fixed texts or a type word into those columns.
        switch (strTyp.ToLower())
        {
          case "automationen":
            strFile = "BOSCH_Smart_Home_Automationen.ini";
            iniFile = new IniFile(System.IO.Path.Combine(Global.PfadKonfig, strFile));
            iAnzahl = int.Parse(iniFile.Read("AUTOMATIONEN", "Anzahl", "0"));
            // Reads keys Automation1 to AutomationN from the count in Anzahl. Missing keys are
            // skipped, not treated as the end.
            for (int i = 1; i < iAnzahl + 1; i++)
            {
              strInfo = iniFile.Read("AUTOMATIONEN", "Automation" + i.ToString(), "");
              if (strInfo.Length == 0) { continue; }
              strTokens = strInfo.Split(';');
              // At least 4 fields are required because the icon key is field 3.
              if (strTokens.Length < 4) { continue; }
              strName = strTokens[0];
              strDeviceID = strTokens[1];
              // Entries without an ID are left out because the OK handler looks lines up by that
              // ID.
              if (string.IsNullOrEmpty(strDeviceID)) { continue; }
              strModell = "[ohne]";
              strTyp = "Automation";
              strIconKey = strTokens[3];
              // A fresh question-mark bitmap is the default for icon keys without a loaded symbol.
              Image symbol = SystemIcons.Question.ToBitmap();
              if (Global.SymbolMappingIcons.ContainsKey(strIconKey))
              {
                symbol = Global.SymbolMappingIcons[strIconKey];
              }
              frm17_grdEintraege.Rows.Add(symbol, strName, strModell, strTyp, strDeviceID, strIconKey);
            }
            break;

          // bDebug here only marks the categories for which the room filter is enabled afterwards:
          // devices and rooms.
          case "geräte":
            bDebug = true;
            strFile = "BOSCH_Smart_Home_Geräte.ini";
            // Devices come from the cached global list that frm17_btnOK_Click rebuilds after a
            // change; the INI is not read here.
            foreach(string liste in Global.strGeraeteListe)
            { 
              strTokens = liste.Split(';');
              // At least 6 fields are needed: model 0, name 1, room key 2, ID 4, icon key 5.
              if (strTokens.Length < 6) { continue; }
              // An empty room key, as from "[alle]", keeps every device; otherwise only devices
              // whose field 2 equals the key.
              if (strRaumKZ != "")
              {
                if (strRaumKZ != strTokens[2] ) { continue; }
              }
              strModell = strTokens[0];
              strName = strTokens[1];
              // Shown when the room key is missing from the room dictionary, e.g. "Unbekannt
              // (R9)".
              strRaum = "Unbekannt (" + strTokens[2] + ")";
              strDeviceID = strTokens[4];
              strIconKey = strTokens[5];
              Image symbol = SystemIcons.Question.ToBitmap();
              if (Global.SymbolMappingIcons.ContainsKey(strIconKey))
              {
                symbol = Global.SymbolMappingIcons[strIconKey];
              }
              // A room found with a null name shows as an empty cell.
              if (Global.dictRaumdaten.TryGetValue(strTokens[2], out var raum))
              {
                strRaum = raum.Name??"";
              }

              // Unlike the other cases, the room and model columns hold real values here.
              frm17_grdEintraege.Rows.Add(symbol, strName, strRaum, strModell, strDeviceID, strIconKey);
            }
            break;

          // Rooms come from the global room dictionary; the room key goes into the ID column,
          // which the OK handler matches against field 0 of the rooms INI.
          case "räume":
            bDebug = true;
            strFile = "BOSCH_Smart_Home_Räume.ini";
            foreach (var raum in Global.dictRaumdaten)
            {
              strRaum = raum.Key;
              if (strRaum.Length == 0) { continue; }
              strModell = "Unbekannt (" + raum.Key + ")";
              // The key comes from the dictionary itself, so this lookup finds the entry and the
              // room's name lands in the grid's room column.
              if (Global.dictRaumdaten.TryGetValue(strRaum, out var raza))
              {
                strModell = raza.Name ?? "";
              }
              // With a room filter set, only that one room is listed.
              if (strRaumKZ != "")
              {
                if (strRaumKZ != strRaum) { continue; }
              }
              strName = raum.Value.Name;
              strIconKey = raum.Value.IconKey;
              strTyp = "Raum";
              Image symbol = SystemIcons.Question.ToBitmap();
              if (Global.SymbolMappingIcons.ContainsKey(strIconKey))
              {
                symbol = Global.SymbolMappingIcons[strIconKey];
              }
              // The "Raum" type word fills the model column.
              frm17_grdEintraege.Rows.Add(symbol, strName, strModell, strTyp, strRaum, strIconKey);
            }
            break;

          // Same layout as automations except that the icon key is field 2, so 3 fields are
          // enough.
          case "szenarien":
            strFile = "BOSCH_Smart_Home_Szenarien.ini";
            iniFile = new IniFile(System.IO.Path.Combine(Global.PfadKonfig, strFile));
            iAnzahl = int.Parse(iniFile.Read("SZENARIEN", "Anzahl", "0"));
            for (int i = 1; i < iAnzahl + 1; i++)
            {
              strInfo = iniFile.Read("SZENARIEN", "Szenario" + i, "");
              if (strInfo.Length == 0) { continue; }
              strTokens = strInfo.Split(';');
              if (strTokens.Length < 3) { continue; }
              strName = strTokens[0];
              strDeviceID = strTokens[1];
              if (string.IsNullOrEmpty(strDeviceID)) { continue; }
              strModell = "[ohne]"; 
              strTyp = "Automation";
              strIconKey = strTokens[2];
              Image symbol = SystemIcons.Question.ToBitmap();
              if (Global.SymbolMappingIcons.ContainsKey(strIconKey))
              {
                symbol = Global.SymbolMappingIcons[strIconKey];
              }
              frm17_grdEintraege.Rows.Add(symbol, strName, strModell, strTyp, strDeviceID, strIconKey);
            }
            break;

          // Same layout as automations: icon key in field 3, so at least 4 fields.
          case "zustände":
            strFile = "BOSCH_Smart_Home_Zustände.ini";
            iniFile = new IniFile(System.IO.Path.Combine(Global.PfadKonfig, strFile));
            iAnzahl = int.Parse(iniFile.Read("ZUSTAENDE", "Anzahl", "0"));
            for (int i = 1; i < iAnzahl + 1; i++)
            {
              strInfo = iniFile.Read("ZUSTAENDE", "Zustand" + i, "");
              if (strInfo.Length == 0) { continue; }
              strTokens = strInfo.Split(';');
              if (strTokens.Length < 4) { continue; }
              strName = strTokens[0];
              strDeviceID = strTokens[1];
              if (string.IsNullOrEmpty(strDeviceID)) { continue; }
              strModell = "[ohne]";
              strTyp = "Zustand";
              strIconKey = strTokens[3];
              Image symbol = SystemIcons.Question.ToBitmap();
              if (Global.SymbolMappingIcons.ContainsKey(strIconKey))
              {
                symbol = Global.SymbolMappingIcons[strIconKey];
              }
              frm17_grdEintraege.Rows.Add(symbol, strName, strModell, strTyp, strDeviceID, strIconKey);
            }
            break;
        }
        #endregion

        #region ... Formular-Objekte aktivieren ...
        frm17_grdEintraege.ResumeLayout();
        // The room filter stays enabled only after listing devices or rooms.
        frm17_cbFilterRaeume.Enabled = bDebug;
        frm17_lblFileINI.Text = strFile;
        #endregion

        #region ... erste Zeile aktivieren, falls Einträge vorhanden sind ...
        // Selecting row 0 raises SelectionChanged, which fills the detail labels and marks the
        // symbol.
        iIndex = frm17_grdEintraege.RowCount;
        if (iIndex > 0)
        {
          frm17_grdEintraege.Rows[0].Selected = true;
          frm17_grdEintraege.FirstDisplayedScrollingRowIndex = 0;
        }
        #endregion

        #region ... fertig aktiviert ...
        frm17_btnOK.Enabled = true;
        // The status line reports the category and the number of rows.
        frm17_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": Liste Einträge <" + (filterZuordnung?.RaumName ?? "") + "> aktualisiert (" + iIndex + ")";
        frm17_lblAktuell.Text = "Aktualisierung:  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");
        #endregion
        Cursor.Current = Cursors.Default;
      }
      catch (Exception ex)
      {
        // Restores the cursor and the controls disabled above so the form stays usable after a
        // failed read.
        Cursor.Current = Cursors.Default;
        frm17_cbFilterRaeume.Enabled = true;
        frm17_btnOK.Enabled = true;
        MessageBox.Show("Form17::frm17_imgAktualisieren_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }



    // PictureBox -> Kopiere in Zwischenablage (noch nicht aktiv!)
    private void frm17_imgCopyZW_Click(object sender, EventArgs e)
    {
      MessageBox.Show("Funktion aktuell noch in der Entwicklung (11/2025)...", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }



    // PictureBox -> nächstes einzelnes Element Geräte öffnen
    private void frm17_imgDeviceEinzeln_Click(object sender, EventArgs e)
    {      
      try
      {
        #region ... Variablen ...
        string strDeviceID;
        #endregion

        #region ... Checks ...
        // With MultiSelect off there is at most one selected row.
        if (frm17_grdEintraege.SelectedRows.Count == 0)
        {
          MessageBox.Show("Bitte markieren Sie erst ein Geräteeintrag.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
          return;
        }
        #endregion

        #region ... Informationen aus Grid abrufen ...
        // Column 4 holds the device ID, or the room key when rooms are listed.
        strDeviceID = frm17_grdEintraege.SelectedRows[0].Cells[4].Value?.ToString() ?? "";
        if (Global.ProgDebug == true)
        {
          MessageBox.Show("Geräte Device-ID ermittelt: " + strDeviceID, "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion

        #region ... Formular Einzelgerät öffnen ...
        // Opened modally with mode 4 and the ID read above; the editor waits until that dialog
        // closes.
        new Form3_Komponenten(4, strDeviceID, mainForm).ShowDialog();
        #endregion
      }
      catch (Exception ex)
      {
        MessageBox.Show("Form17::frm17_imgDeviceEinzeln_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }



    // PictureBox -> Exportieren in Tab-CSV
    private void frm17_imgExportTab_Click(object sender, EventArgs e)
    {
      // Mode 0 is passed for the CSV button, mode 1 for the TXT button below; both export the grid
      // as currently filtered and then open the export folder.
      Export.FunktionExportGrid(0, frm17_grdEintraege, "Export_BSH-Symboleditor_Liste_Einträge");
      System.Diagnostics.Process.Start("Explorer", Global.PfadExport);
    }



    // PictureBox -> Exportieren in Textdatei - TXT
    private void frm17_imgExportTXT_Click(object sender, EventArgs e)
    {
      // Same export as above with mode 1.
      Export.FunktionExportGrid(1, frm17_grdEintraege, "Export_BSH-Symboleditor_Liste_Einträge");
      System.Diagnostics.Process.Start("Explorer", Global.PfadExport);
    }



    // PictureBox -> Optionenmaske wechseln
    private void frm17_imgOptionenKomponenten_Click(object sender, EventArgs e)
    {
      // Opened modally with argument 5, an empty string and no parent form.
      new Form2_Optionen(5, "", null).ShowDialog();
    }



    // PictureBox -> Ordner Symbole im Datei-Explorer öffnen
    private void frm17_imgOrdnerSymbole_Click(object sender, EventArgs e)
    {
      // The folder path is concatenated directly onto ProgPfad.
      System.Diagnostics.Process.Start("Explorer", Global.ProgPfad + "Symbole");
    }



    // PictureBox -> Suchen 
    private void frm17_imgSuchen_Click(object sender, EventArgs e)
    {
      try
      {
        // Matching ignores case by lowering both the search text and each item text.
        string strSuche = frm17_edSuchen.Text.Trim().ToLower();
        if (strSuche.Length == 0)
        {
          MessageBox.Show("Bitte geben Sie erst einen Suchbegriff ein.\n", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
          frm17_edSuchen.Focus();
          return;
        }

        // Item texts contain both the key and the mapping text, so a term can match either part.
        int iAnzahl = frm17_lvSymbole.Items.Count;
        // Continues after the last hit and wraps around. For example, with 10 items and a last hit
        // at 7, items 8, 9, 0 … 7 are checked.
        int iStart = iLViewIndex + 1;
        if (iStart >= iAnzahl) iStart = 0;

        for (int i = 0; i < iAnzahl; i++)
        {
          // The modulo only runs inside the loop, so an empty list never divides by zero. Without
          // a match, iLViewIndex stays unchanged.
          int iIndex = (iStart + i) % iAnzahl;
          ListViewItem item = frm17_lvSymbole.Items[iIndex];
          if (item.Text.ToLower().Contains(strSuche))
          {
            // Selektion zurücksetzen bei allen Items und nur den gefundenen Item selektieren wg. Anzeige nur des ersten Treffers bei mehreren Items in der Liste		
            foreach (ListViewItem listViewItem in frm17_lvSymbole.Items)
            {
              listViewItem.Selected = false;
            }
            item.Selected = true;
            item.EnsureVisible();
            frm17_lvSymbole.Focus();

            // Remembered so the next click finds the next match instead of the same one.
            iLViewIndex = iIndex; // merken für Suche-Weiter
            break;
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show("Form17::frm17_imgSuchen_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    #endregion





    #region ... DataGridView-Grid-Events ...
    // Datengrid CellFormatting 
    private void frm17_grdEintraege_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
      // Vordergrund, Hintergrund und Zeichensatz für Datengrid einstellen
      if (e.Value == null) { return; }

      // Defaults holen
      Color foreColor = frm17_grdEintraege.DefaultCellStyle.ForeColor;
      // Every cell keeps the grid's default background, overriding the alternating-row style.
      Color backColor = frm17_grdEintraege.DefaultCellStyle.BackColor;

      // Column 0, the icon, falls to the default color; the icon-key column 5 reuses the ID color.
      switch (e.ColumnIndex)
      {
        case 1: foreColor = Color.FromName(Global.strColName); break;
        case 2: foreColor = Color.FromName(Global.strColRaum); break;
        case 3: foreColor = Color.FromName(Global.strColModell); break;
        case 4: foreColor = Color.FromName(Global.strColDeviceID); break;
        case 5: foreColor = Color.FromName(Global.strColDeviceID); break;
        default: foreColor = Color.FromName(Global.strColDefault); break;
      }
      e.CellStyle.BackColor = backColor; // Hintergrund für alle Cells bleibt gleich
      e.CellStyle.ForeColor = foreColor;
      // Keeps the column color in selected rows, which use a light yellow selection background.
      e.CellStyle.SelectionForeColor = foreColor; // Textfarbe bei Auswahl
    }



    // Zusätzliche Markierung der ausgewählten Zeile
    private void frm17_grdEintraege_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
    {
      // bestimmte Zeile markieren mit Rotstift
      var grid = sender as DataGridView;
      // Draws a red 2 px frame around the selected row on top of the normal painting.
      if (grid == null) return;

      // With MultiSelect off, at most one row gets the frame.
      if (!grid.Rows[e.RowIndex].Selected) return;

      // The frame is inset by 1 px on each side and shifted by the horizontal scroll offset. With
      // no scrolling and 740 px of visible columns it is 738 px wide.
      Rectangle markRect = new Rectangle(
        e.RowBounds.Left - grid.HorizontalScrollingOffset + 1,
        e.RowBounds.Top + 1,
        grid.Columns.GetColumnsWidth(DataGridViewElementStates.Visible) + grid.HorizontalScrollingOffset - 2,
        e.RowBounds.Height - 2);

      // The pen is disposed after each row is drawn.
      using (Pen markPen = new Pen(Color.Red, 2))
      {
        e.Graphics.DrawRectangle(markPen, markRect);
      }
    }



    // Datengrid - Auswahl geändert
    private void frm17_grdEintraege_SelectionChanged(object sender, EventArgs e)
    {
      try
      {
        // Selection can be empty while the grid is cleared during a refresh.
        if ( frm17_grdEintraege.SelectedRows.Count == 0) { return; }
        int i = frm17_grdEintraege.SelectedRows[0].Index;
        // Cells 1 to 5 hold name, room, model, ID and icon key; for non-device categories the room
        // and model labels show the fixed texts such as "[ohne]".
        string strName = frm17_grdEintraege.Rows[i].Cells[1].Value?.ToString() ?? "";
        string strRaum = frm17_grdEintraege.Rows[i].Cells[2].Value?.ToString() ?? "";
        string strModell = frm17_grdEintraege.Rows[i].Cells[3].Value?.ToString() ?? "";
        string strDeviceID = frm17_grdEintraege.Rows[i].Cells[4].Value?.ToString() ?? "";
        string strIconKEY = frm17_grdEintraege.Rows[i].Cells[5].Value?.ToString() ?? "";

        frm17_lblName.Text = strName;                                                             // Name
        frm17_lblRaum.Text = strRaum;                                                             // Raum
        frm17_lblModell.Text = strModell;                                                         // Modell
        frm17_lblIconKey.Text = strIconKEY;                                                       // Icop-Key
        // frm17_btnOK_Click reads this label as the ID of the entry to change.
        frm17_lblID.Text = strDeviceID;                                                           // Device-ID

        #region ... Eintrag in 2D-Mapping-Symbole markieren ...
        frm17_lvSymbole.SelectedItems.Clear();
        // A case-insensitive prefix search from item 0 on item texts only. It finds the first item
        // whose text starts with the key, because the text starts with the key and a newline.
        ListViewItem found = frm17_lvSymbole.FindItemWithText(strIconKEY, false, 0, true);
        if (found != null)
        {
          // Selecting the item raises the ListView's SelectedIndexChanged, which writes the symbol
          // label.
          found.Selected = true;
          found.Focused = true;
          frm17_lvSymbole.EnsureVisible(found.Index);
        }
        #endregion
      }
      catch (Exception ex)
      {
        MessageBox.Show("Form17::frm17_grdEintraege_SelectionChanged:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    #endregion





    #region ... Event-List-View ...
    // 2D Symbole -> Ereignis selectIndex geändert
    private void frm17_lvSymbole_SelectedIndexChanged(object sender, EventArgs e)
    {
      // With no selection the label keeps its previous text, so a symbol picked earlier stays
      // chosen.
      if (frm17_lvSymbole.SelectedItems.Count == 0) return;
      // Turns "key\ntext" into "key = text"; frm17_btnOK_Click later splits on '=' to get the key
      // back.
      string strSymbolMapping = frm17_lvSymbole.SelectedItems[0].Text.Replace("\n"," = ");
      frm17_lblIconSymbol.Text = strSymbolMapping;
    }
    #endregion





    #region ... Eventhandler für Timer ...
    // Eventhandler für Timer -> reguläre Selektierung, einmal 0 und dann auf 1 -> damit immer Auswahl eines gültigen Elementes
    private void frm17_tmrTimer_Tick(object sender, EventArgs e)
    {
      // Disabled first, so with the designer's 200 ms interval it runs only once after Load.
      frm17_tmrTimer.Enabled = false;
      if (frm17_grdEintraege.RowCount > 0)
      {
        // Selecting row 1 before row 0 makes the selection change once more, so SelectionChanged
        // runs for row 0 even if it was already selected.
        if (frm17_grdEintraege.RowCount > 1) { frm17_grdEintraege.Rows[1].Selected = true; }
        frm17_grdEintraege.FirstDisplayedScrollingRowIndex = 0;
        frm17_grdEintraege.Rows[0].Selected = true;
        frm17_grdEintraege.FirstDisplayedScrollingRowIndex = 0;
      }
    }
    #endregion





    #region ... Event-Owner-Zeichnen ...
    /// <summary>
    /// The ListView is owner-drawn, so this handler is the only thing that paints its items.
    /// </summary>
    private void Frm17_lvSymbole_DrawItem(object sender, DrawListViewItemEventArgs e)
    {
      // Hintergrund zeichnen
      using (var bgBrush = new SolidBrush(e.Item.Selected ? Color.LightSkyBlue : frm17_lvSymbole.BackColor))
      {
        // Selected items get a light sky blue background, all others the ListView's own background
        // color.
        e.Graphics.FillRectangle(bgBrush, e.Bounds);
      }

      // Bild zeichnen
      if (frm17_lvSymbole.LargeImageList != null && e.Item.ImageIndex >= 0)
      {
        // The ImageIndex set in the constructor points into the shared global image list.
        var img = frm17_lvSymbole.LargeImageList.Images[e.Item.ImageIndex];
        // Centers the image horizontally. For example, bounds 100 px wide and an image 64 px wide
        // give an offset of 18.
        int imgX = e.Bounds.Left + (e.Bounds.Width - img.Width) / 2;
        int imgY = e.Bounds.Top + 5;
        e.Graphics.DrawImage(img, imgX, imgY, img.Width, img.Height);
      }

      // Text zeichnen
      Rectangle textRect = new Rectangle(e.Bounds.Left + 3, e.Bounds.Bottom - 48, e.Bounds.Width - 6, 48);
      // The two-line key and mapping text is centered in a 48 px band at the bottom of the item;
      // text that does not fit ends in an ellipsis.
      TextRenderer.DrawText(e.Graphics, e.Item.Text, frm17_lvSymbole.Font, textRect, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);

      // Fokusrahmen zeichnen
      e.DrawFocusRectangle();
    }
    #endregion
  }
}
