/*
 * Implements the search panel for the BSH tile tabs, the reloading of scenario and state tiles
 * from INI files, switching between favorite pages, and several Edit-menu actions. A search cycles
 * through the tiles of the active tab. Form fields carry its position between clicks:
 * iBshSucheIndex holds the last hit, the search button's Tag is a bool "continue" flag, and
 * lblKachelname holds the highlighted label. The two reload handlers empty the matching Global
 * tile dictionary and flow panel, rebuild one tile per semicolon-separated INI entry and wire its
 * mouse events. The state reload then fetches live values on a background task and applies them
 * through BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Smart_Home_Center
{
    public partial class Form1_Main : Form
    {
        // ---------------------------------------------------------------------
        // Frm1 - BSH-Szenarien
        // ---------------------------------------------------------------------
        private void frm1_imgPanelSuchen_Suchen_Click(object sender, EventArgs e)
        {
            // Any exception raised during the search, such as a failed cast of Tag or of a tile,
            // ends up in the error message box at the bottom instead of propagating.
            try
            {
                bool bKachelFound = false;
                // The search button's Tag must hold a bool: false starts at the first tile, true
                // resumes after the previous hit stored in iBshSucheIndex.
                bool pfSuchStart = (bool)frm1_imgPanelSuchen_Suchen.Tag;
                System.Drawing.Color colAnzeige = Color.Black;
                // Filled in the enumeration order of the active tab's dictionary values, so
                // iBshSucheIndex is a position in that order and is only meaningful while the
                // dictionary stays unchanged.
                List<Control>? kachelListe = [];

                // Suchtext bereinigen
                string suchtext = frm1_edPanelSuchen_Suchtext.Text.Trim().ToLower();
                // Empty or whitespace-only input shows a hint and returns without touching the
                // search position or the highlight.
                if (string.IsNullOrEmpty(suchtext))
                {
                    MessageBox.Show("Bitte geben Sie einen Suchbegriff ein.", "Suche im BSH-Reiter",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    frm1_edPanelSuchen_Suchtext.Focus();
                    return;
                }

                // Hinweis, wenn BSH nicht aktiv ist
                frm1_panBshNichtAktiv.Visible = !Global.bolBshAktiv && (frm1_tabReiter.SelectedIndex < 5);

                // Kachelliste je Tab-Name zusammenstellen
                string tabName = frm1_tabReiter.SelectedTab.Name;

                // Only the five BSH tile tabs are searchable; on any other tab the default branch
                // returns silently.
                switch (tabName)
                {
                    case "frm1_tabBSH_RaeumeGeraete":
                        foreach (var kachel in Global.dictGeraeteKacheln.Values)
                            kachelListe.Add(kachel);
                        break;

                    case "frm1_tabBSH_Szenarien":
                        foreach (var kachel in Global.dictSzenarienKacheln.Values)
                            kachelListe.Add(kachel);
                        break;

                    case "frm1_tabBSH_Automationen":
                        foreach (var kachel in Global.dictAutomationsKacheln.Values)
                            kachelListe.Add(kachel);
                        break;

                    case "frm1_tabBSH_Zustaende":
                        foreach (var kachel in Global.dictZustaendeKacheln.Values)
                            kachelListe.Add(kachel);
                        break;

                    case "frm1_tabBSH_Favoriten":
                        foreach (var kachel in Global.dictFavoritenKacheln.Values)
                            kachelListe.Add(kachel);
                        break;

                    default:
                        return;
                }

                // Wenn keine Kacheln vorhanden sind – abbrechen
                if (kachelListe.Count == 0)
                {
                    return;
                }

                // Farbe des letzten Treffers zurücksetzen
                if (lblKachelname != null)
                {
                    // Resets the label highlighted by the previous hit to the normal tile
                    // foreground color, so that only one tile is marked at a time.
                    lblKachelname.ForeColor = Color.FromName(Global.strColKachelVG);
                }

                int total = kachelListe.Count;
                int start;

                // Startindex bestimmen – ab nächstem Treffer suchen
                if (pfSuchStart)
                {
                    // Continues one past the last hit, e.g. a last hit at index 4 gives start 5;
                    // after a failed search the index is -1, so start becomes 0.
                    start = iBshSucheIndex + 1;
                }
                else
                {
                    start = 0;
                }

                // Suche starten: von gefundener Position nach hinten, dann von vorne bis zur gefundenen Position, falls nichts gefunden wird
                Control? kachelHit = null;

                for (int i = 0; i < total; i++)
                {
                    // The modulo wraps the scan: with total 10 and start 7 the indices are 7, 8,
                    // 9, 0 … 6, so every tile is checked exactly once and the previous hit comes
                    // last.
                    int index = (start + i) % total;

                    var kachel = kachelListe[index];

                    switch (tabName)
                    {
                        // Devices match on title, model type or device ID; the cast assumes the
                        // device dictionary holds only Form6_GeraetKachel instances.
                        case "frm1_tabBSH_RaeumeGeraete":
                            Form6_GeraetKachel kachel6 = (Form6_GeraetKachel)kachel;
                            if (kachel6.GeraetTitel.ToLower().Contains(suchtext) || kachel6.GeraetModelltyp.ToLower().Contains(suchtext) || kachel6.GeraetDeviceID.ToLower().Contains(suchtext))
                            {
                                bKachelFound = true;
                            }
                            // lblKachelname is overwritten for every visited tile, not only for a
                            // match; after a hit it therefore points at the matched tile's label.
                            lblKachelname = kachel6.frm6_lblGeraetTitel;
                            break;

                        case "frm1_tabBSH_Szenarien":
                            Form7_SzenarienKachel kachel7 = (Form7_SzenarienKachel)kachel;
                            if (kachel7.SzenarienName.ToLower().Contains(suchtext) || kachel7.SzenarienID.ToLower().Contains(suchtext))
                            {
                                bKachelFound = true;
                            }
                            lblKachelname = kachel7.frm7_lblSzenarienName;
                            break;

                        case "frm1_tabBSH_Automationen":
                            Form8_AutomationsKachel kachel8 = (Form8_AutomationsKachel)kachel;
                            if (kachel8.AutomationName.ToLower().Contains(suchtext) || kachel8.AutomationID.ToLower().Contains(suchtext))
                            {
                                bKachelFound = true;
                            }
                            lblKachelname = kachel8.frm8_lblAutomationName;
                            break;

                        case "frm1_tabBSH_Zustaende":
                            Form9_ZustandsKachel kachel9 = (Form9_ZustandsKachel)kachel;
                            if (kachel9.ZustandName.ToLower().Contains(suchtext) || kachel9.ZustandID.ToLower().Contains(suchtext))
                            {
                                bKachelFound = true;
                            }
                            lblKachelname = kachel9.frm9_lblZustandName;
                            break;

                        case "frm1_tabBSH_Favoriten":
                            // Favorites also match on the room name, which makes this the only
                            // branch with four searchable fields.
                            Form19_Favoritenkachel kachel19 = (Form19_Favoritenkachel)kachel;
                            if (kachel19.FavoritTitel.ToLower().Contains(suchtext) || kachel19.FavoritModelltyp.ToLower().Contains(suchtext) || kachel19.FavoritID.ToLower().Contains(suchtext) || kachel19.FavoritRaum.ToLower().Contains(suchtext))
                            {
                                bKachelFound = true;
                            }
                            lblKachelname = kachel19.frm19_lblFavoritTitel;
                            break;
                    }

                    // bKachelFound is never reset inside the loop, so the first match ends the
                    // scan and its position is kept for the next continued search.
                    if (bKachelFound)
                    {
                        kachelHit = kachel;
                        iBshSucheIndex = index;
                        break;
                    }

                }

                // Nichts gefunden?
                if (!bKachelFound)
                {
                    MessageBox.Show("Der Suchbegriff wurde nicht gefunden.", "Suche", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Setting -1 makes the next continued click start at index 0 (-1 + 1), so a
                    // new search runs from the beginning.
                    iBshSucheIndex = -1;
                    return;
                }

                // Gefundene Kachel anzeigen
                if (kachelHit == null)
                {
                    return;
                }

                // Symbolfarbe ermitteln
                switch (Global.intSymbFarbe)
                {
                    // Maps the configured symbol color setting to the highlight color; a value
                    // outside 0 to 5 leaves the initial black.
                    case 0:
                        colAnzeige = Color.Red;
                        break;
                    case 1:
                        colAnzeige = Color.Yellow;
                        break;
                    case 2:
                        colAnzeige = Color.White;
                        break;
                    case 3:
                        colAnzeige = Color.DarkSeaGreen;
                        break;
                    case 4:
                        colAnzeige = Color.Yellow;
                        break;
                    case 5:
                        colAnzeige = Color.Red;
                        break;
                }


                kachelHit.Focus();
                // kachelSucheFound keeps a reference to the tile that was hit, for use outside
                // this handler.
                kachelSucheFound = kachelHit;

                // Not null at this point, because the loop assigned the matched tile's label
                // before it breaks.
                lblKachelname!.ForeColor = colAnzeige;

                // Repaints the tile immediately so the new label color shows before the scroll
                // below.
                kachelSucheFound.Refresh();

                switch (tabName)
                {
                    case "frm1_tabBSH_RaeumeGeraete":
                        // Each tab scrolls its own container; the device tab uses the split panel,
                        // while the others use their flow panels.
                        frm1_splitBHS_PanelGeraete.ScrollControlIntoView(kachelHit);
                        break;

                    case "frm1_tabBSH_Szenarien":
                        frm1_flowSzenarien_Kacheln.ScrollControlIntoView(kachelHit);
                        break;

                    case "frm1_tabBSH_Automationen":
                        frm1_flowAutomationen_Kacheln.ScrollControlIntoView(kachelHit);
                        break;

                    case "frm1_tabBSH_Zustaende":
                        frm1_flowZustaende_Kacheln.ScrollControlIntoView(kachelHit);
                        break;

                    case "frm1_tabBSH_Favoriten":
                        frm1_flowFavoriten_Kacheln.ScrollControlIntoView(kachelHit);
                        break;
                }

                // Setzen flag auf true, für nächsten Suchlauf
                frm1_imgPanelSuchen_Suchen.Tag = true;
                // The Tag set just above marks the next click as a continuation; focus returns to
                // the text box so the user can search on right away.
                frm1_edPanelSuchen_Suchtext.Focus();

            }
            catch (Exception ex)
            {
                // Shows the error with the handler name instead of letting it reach the WinForms
                // message loop.
                MessageBox.Show("Form1::frm1_imgPanelSuchen_Suchen_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        } // END::frm1_imgPanelSuchen_Suchen_Click

        /// <summary>
        /// Rebuilds the scenario tiles from the Szenarien INI file in the config folder. Section
        /// SZENARIEN holds Anzahl and the keys Szenario1 to SzenarioN, each with the format
        /// "Name;ID;Icon".
        /// </summary>
        private void frm1_imgSzenarien_Aktualisieren_Click(object sender, EventArgs e)
        {
            try
            {
                int iIndex;

                System.Drawing.Color colVG = Color.FromName(Global.strColKachelVG);
                System.Drawing.Color colHG = Color.FromName(Global.strColSymbHG);
                System.Drawing.Color colGamma = Color.FromName(Global.strColKachelHG);

                string? strSzenarioID, strSzenarioName, strSzenarioIcon;

                string strMeldung = string.Empty;
                // Missing file: the handler returns before anything is cleared, so the existing
                // scenario tiles stay visible.
                string pfSzenInfoFile = System.IO.Path.Combine(Global.PfadKonfig, "BOSCH_Smart_Home_Szenarien.ini");
                
                if (!File.Exists(pfSzenInfoFile))
                {
                    strMeldung = "Konfigurationsdatei Szenarien nicht gefunden!\n\n";
                    strMeldung += "Erfassen Sie zuerst über das Menü BSH-System > 'Szenarien\nneu einlesen' alle Szenarien aus Ihrem BSH-Controller.";
                    MessageBox.Show(strMeldung, "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Initialisieren INI-Datei
                iniFile = new IniFile(pfSzenInfoFile);

                // A positive gamma percentage brightens the tile background, e.g. intKachelGamma
                // 20 gives the factor 20 / 100 + 1 = 1.2; with 0 the plain background color is
                // used.
                if (Global.intKachelGamma > 0)
                {
                    colGamma = Grafiken.GrafikKonvertHelligkeit(Color.FromName(Global.strColKachelHG), (float)(Global.intKachelGamma / 100f + 1f));
                }

                // The dictionary and the panel are both emptied before the rebuild, so search
                // indices from an earlier run no longer refer to the same tiles.
                Global.dictSzenarienKacheln.Clear();

                this.frm1_flowSzenarien_Kacheln.SuspendLayout();
                // Layout stays suspended while tiles are added and resumes after the loop, so the
                // panel lays out once instead of once per tile.
                this.frm1_flowSzenarien_Kacheln.Controls.Clear();

                frm1_lblSzenarien_Anzahl.Text = "Szenarien (0):";

                // A missing Anzahl key yields "0" and no iterations; a non-numeric value makes
                // int.Parse throw into the catch block.
                int iAnzahl = int.Parse(iniFile.Read("SZENARIEN", "Anzahl", "0"));

                // Keys are numbered from 1 up to and including Anzahl; empty or missing keys are
                // skipped, so gaps in the numbering are tolerated.
                for (iIndex = 1; iIndex < (iAnzahl + 1); iIndex++)
                {
                    string? strKachelID;
                    string? strKachelName;

                    strMeldung = iniFile.Read("SZENARIEN", "Szenario" + iIndex, "");

                    if (strMeldung.Length == 0)
                    {
                        continue;
                    }

                    string[] pfSzenInfo = strMeldung.Split(';');

                    // An entry needs at least three fields; any further fields are ignored.
                    if (pfSzenInfo.Length < 3)
                    {
                        continue;
                    }

                    strSzenarioName = pfSzenInfo[0];
                    strSzenarioID = pfSzenInfo[1];
                    strSzenarioIcon = pfSzenInfo[2];

                    // An entry without an ID is skipped, because the ID is the dictionary key and
                    // is passed to every click handler.
                    if (string.IsNullOrEmpty(strSzenarioID))
                    {
                        continue;
                    }

                    // Starts with the generic scenario icon and switches to the configured icon
                    // only when the mapping has an entry for its name.
                    Image imgSzenIcon = Global.SymbolMappingIcons["icon_scenario"];
                    if (Global.SymbolMappingIcons.ContainsKey(strSzenarioIcon))
                    {
                        imgSzenIcon = Global.SymbolMappingIcons[strSzenarioIcon];
                    }

                    Form7_SzenarienKachel frmSzenarien = new()
                    {
                        SzenarienSymbol = imgSzenIcon,
                        SzenarienInfo1 = "",
                        SzenarienInfo2 = "",
                        SzenarienName = strSzenarioName,
                        SzenarienID = strSzenarioID,
                        Margin = new Padding(Global.intKachelMargin),
                        BackColor = colGamma,
                        ForeColor = colVG
                    };

                    // Keeps the configured icon name on the image's Tag next to the image itself.
                    frmSzenarien.SzenarienSymbol.Tag = strSzenarioIcon;
                    frmSzenarien.frm7_imgSzenarienSymbol.BackColor = colHG;
                    frmSzenarien.frm7_lblSzenarienInfo1.ForeColor = colVG;
                    frmSzenarien.frm7_lblSzenarienInfo2.ForeColor = colVG;
                    frmSzenarien.frm7_lblSzenarienName.ForeColor = colVG;
                    frmSzenarien.frm7_lblSzenarienID.ForeColor = colVG;
                    // The ID label is shown only when the program runs in debug mode.
                    frmSzenarien.frm7_lblSzenarienID.Visible = Global.ProgDebug;

                    // Kachel-Daten speichern
                    Global.dictSzenarienKacheln[strSzenarioID] = frmSzenarien;

                    // EventHandler registrieren
                    strKachelID = strSzenarioID;
                    // The locals are declared inside the loop body, so each lambda below captures
                    // its own tile's ID and name rather than the last iteration's.
                    strKachelName = strSzenarioName;

                    // Clicks on the tile, both info lines and the name open the scenario function;
                    // the symbol alone triggers the scenario, and the ID label goes to the shared
                    // ID handler with the kind "Szenario".
                    frmSzenarien.MouseDown += async (s, e) => await Kachel_SzenarioFunktion(strKachelID, strKachelName, e);
                    frmSzenarien.SzenarienInfo1MouseDown += async (s, e) => await Kachel_SzenarioFunktion(strKachelID, strKachelName, e);
                    frmSzenarien.SzenarienInfo2MouseDown += async (s, e) => await Kachel_SzenarioFunktion(strKachelID, strKachelName, e);
                    frmSzenarien.SzenarienSymbolMouseDown += async (s, e) => await Kachel_SzenarioAusloesen(strKachelID, strKachelName, e);
                    frmSzenarien.SzenarienNameMouseDown += async (s, e) => await Kachel_SzenarioFunktion(strKachelID, strKachelName, e);
                    frmSzenarien.SzenarienIDMouseDown += async (s, e) => await Kachel_IdFunktion(strKachelID, "Szenario", e);

                    // A duplicate ID replaces the earlier dictionary entry, but both tiles are
                    // still added to the panel.
                    this.frm1_flowSzenarien_Kacheln.Controls.Add(frmSzenarien);
                }

                this.frm1_flowSzenarien_Kacheln.ResumeLayout();
                // The count comes from the dictionary, so duplicate IDs are counted once even if
                // more tiles are displayed.
                frm1_lblSzenarien_Anzahl.Text = $"Szenarien ({Global.dictSzenarienKacheln.Count}):";

            }
            catch (Exception ex)
            {
                MessageBox.Show("frm1_imgSzenarien_Aktualisieren_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm1_imgSzenarien_SymbolEditor_Click(object sender, EventArgs e)
        {
            // Opens the symbol editor modally for the scenario category and passes this form
            // along.
            new Form17_Symboleditor("Szenarien", "", this).ShowDialog();
        }

        /// <summary>
        /// Rebuilds the state tiles from the Zustände INI file. Section ZUSTAENDE holds Anzahl and
        /// the keys Zustand1 to ZustandN, each with the format "Name;ID;Value" plus an optional
        /// icon field. It then fills dictZustaende with ID-to-name pairs and starts the background
        /// refresh of the live values.
        /// </summary>
        private void frm1_imgZustaende_Aktualisieren_Click(object sender, EventArgs e)
        {
            try
            {
                System.Drawing.Color colVG = Color.FromName(Global.strColKachelVG);
                System.Drawing.Color colHG = Color.FromName(Global.strColSymbHG);
                System.Drawing.Color colGamma = Color.FromName(Global.strColKachelHG);

                string? strZustandID, strZustandName, strZustandValue, strZustandIcon;

                string strMeldung = string.Empty;
                string pfZustInfoFile = System.IO.Path.Combine(Global.PfadKonfig, "BOSCH_Smart_Home_Zustände.ini");

                // Missing file: the handler returns before clearing, so the current state tiles
                // and dictionaries remain unchanged.
                if (!File.Exists(pfZustInfoFile))
                {
                    strMeldung = "Konfigurationsdatei Zustände nicht gefunden!\n\n";
                    strMeldung += "Erfassen Sie zuerst über das Menü BSH-System > 'Zustände\nneu einlesen' alle Zustände aus Ihrem BSH-Controller.";
                    MessageBox.Show(strMeldung, "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Initialisieren INI-Datei
                iniFile = new IniFile(pfZustInfoFile);

                if (Global.intKachelGamma > 0)
                {
                    colGamma = Grafiken.GrafikKonvertHelligkeit(Color.FromName(Global.strColKachelHG), (float)(Global.intKachelGamma / 100f + 1f));
                }

                // Both the ID-to-name map and the tile dictionary are rebuilt from scratch on each
                // reload.
                Global.dictZustaende.Clear();
                Global.dictZustaendeKacheln.Clear();

                this.frm1_flowZustaende_Kacheln.SuspendLayout();
                this.frm1_flowZustaende_Kacheln.Controls.Clear();

                frm1_lblZustaende_Anzahl.Text = "Zustände (0):";

                int iAnzahl = int.Parse(iniFile.Read("ZUSTAENDE", "Anzahl", "0"));

                for (int i = 1; i < (iAnzahl + 1); i++)
                {
                    string? strKachelID;
                    string? strKachelName;

                    strMeldung = iniFile.Read("ZUSTAENDE", "Zustand" + i, "");

                    if (strMeldung.Length == 0)
                    {
                        continue;
                    }

                    string[] pfZustInfo = strMeldung.Split(';');

                    if (pfZustInfo.Length < 3)
                    {
                        continue;
                    }

                    strZustandName = pfZustInfo[0];
                    strZustandID = pfZustInfo[1];
                    strZustandValue = pfZustInfo[2];
                    // The icon is an optional fourth field; with only three fields the icon name
                    // is empty.
                    strZustandIcon = pfZustInfo.Length > 3 ? pfZustInfo[3] : string.Empty;

                    if (string.IsNullOrEmpty(strZustandID))
                    {
                        continue;
                    }

                    // A question-mark icon is the fallback when the icon name has no entry in the
                    // symbol mapping.
                    Image imgZustIcon = SystemIcons.Question.ToBitmap();

                    if (Global.SymbolMappingIcons.ContainsKey(strZustandIcon))
                    {
                        imgZustIcon = Global.SymbolMappingIcons[strZustandIcon];
                    }

                    // Colors are recomputed for each tile because the inactive branch below
                    // overwrites them. Unlike the scenario reload, the background starts from the
                    // symbol background and is replaced by the brightened tile background only
                    // when gamma is positive.
                    colVG = Color.FromName(Global.strColKachelVG);
                    colHG = Color.FromName(Global.strColSymbHG);
                    colGamma = colHG;

                    if (Global.intKachelGamma > 0)
                    {
                        colGamma = Grafiken.GrafikKonvertHelligkeit(Color.FromName(Global.strColKachelHG), (float)(Global.intKachelGamma / 100f + 1f));
                    }

                    // A stored value containing "false" in any case grays out the tile: gray 140
                    // foreground and gray 200 for both backgrounds.
                    if (strZustandValue.ToLower().Contains("false"))
                    {
                        // Inaktiv
                        colVG = Color.FromArgb(255, 140, 140, 140);
                        colHG = Color.FromArgb(255, 200, 200, 200);
                        colGamma = colHG;
                    }

                    Form9_ZustandsKachel frmZustaende = new()
                    {
                        ZustandSymbol = imgZustIcon,
                        ZustandInfo1 = strZustandValue,
                        ZustandInfo2 = "",
                        ZustandName = strZustandName,
                        ZustandID = strZustandID,
                        Margin = new Padding(Global.intKachelMargin),
                        BackColor = colGamma,
                        ForeColor = colVG
                    };

                    frmZustaende.ZustandSymbol.Tag = strZustandIcon;
                    frmZustaende.frm9_imgZustandSymbol.BackColor = colHG;
                    frmZustaende.frm9_lblZustandInfo1.ForeColor = colVG;
                    frmZustaende.frm9_lblZustandInfo2.ForeColor = colVG;
                    frmZustaende.frm9_lblZustandName.ForeColor = colVG;
                    frmZustaende.frm9_lblZustandID.ForeColor = colVG;
                    frmZustaende.frm9_lblZustandID.Visible = Global.ProgDebug;

                    // Kachel-Daten speichern
                    Global.dictZustaendeKacheln[strZustandID] = frmZustaende;
                    // dictZustaende maps each state ID to its display name, alongside the
                    // ID-to-tile dictionary above.
                    Global.dictZustaende.Add(strZustandID, strZustandName);

                    // EventHandler registrieren
                    strKachelID = strZustandID;
                    strKachelName = strZustandName;

                    // The tile, the second info line and the name open the state function. The
                    // first info line and the symbol switch the state, and the ID label goes to
                    // the shared ID handler with the kind "Zustand".
                    frmZustaende.MouseDown += async (s, e) => await Kachel_ZustandFunktion(strKachelID, strKachelName, e);
                    frmZustaende.ZustandInfo1MouseDown += async (s, e) => await Kachel_ZustandWechseln(strKachelID, strKachelName, e);
                    frmZustaende.ZustandInfo2MouseDown += async (s, e) => await Kachel_ZustandFunktion(strKachelID, strKachelName, e);
                    frmZustaende.ZustandSymbolMouseDown += async (s, e) => await Kachel_ZustandWechseln(strKachelID, strKachelName, e);
                    frmZustaende.ZustandNameMouseDown += async (s, e) => await Kachel_ZustandFunktion(strKachelID, strKachelName, e);
                    frmZustaende.ZustandIDMouseDown += async (s, e) => await Kachel_IdFunktion(strKachelID, "Zustand", e);

                    this.frm1_flowZustaende_Kacheln.Controls.Add(frmZustaende);
                }

                this.frm1_flowZustaende_Kacheln.ResumeLayout();
                // Until the background task below finishes, the tiles show the values read from
                // the INI file.
                frm1_lblZustaende_Anzahl.Text = $"Zustände ({Global.dictZustaendeKacheln.Count}):";

                // The task is discarded, so the click handler returns at once. The values of the
                // tiles are fetched one after another, and each tile is updated as soon as its own
                // value arrives.
                _ = Task.Run(async () =>
                {
                    var kacheln = this.frm1_flowZustaende_Kacheln.Controls.OfType<Form9_ZustandsKachel>().ToList();

                    foreach (var kachel in kacheln)
                    {
                        var (info1, info2) = await BOSCH.BshZustandWerteErmitteln(kachel.ZustandID);

                        // Only a first value equal to "true" in any case counts as active; any
                        // other value, including an empty one, becomes "Inaktiv".
                        if (info1.ToLower() == "true") 
                            info1 = "Aktiv";
                        else
                            info1 = "Inaktiv";

                        // UI-Updates im UI-Thread ausführen
                        this.BeginInvoke(new Action(() =>
                        {
                            // Runs on the UI thread, posted through BeginInvoke above, because
                            // tile properties may only be changed there.
                            kachel.ZustandInfo1 = info1;
                            kachel.ZustandInfo2 = info2;

                            // "Aktiv" does not contain "inaktiv", so active tiles get true and
                            // inactive ones false.
                            ZustandKachelFaerben(kachel, !info1.ToLower().Contains("inaktiv"));
                        }));
                    }
                });
            }
            catch (Exception ex)
            {
                // Covers only the synchronous part of the handler; exceptions inside the
                // background task do not reach this block.
                MessageBox.Show("frm1_imgZustaende_Aktualisieren_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm1_imgZustaende_SymbolEditor_Click(object sender, EventArgs e)
        {
            // Opens the symbol editor modally for the state category, like the scenario variant
            // above.
            new Form17_Symboleditor("Zustände", "", this).ShowDialog();
        }

        /// <summary>
        /// Shared handler for all five favorite pages. The Tag of the first label carries the
        /// zero-based page, which the other four handlers set before calling in. The page is stored
        /// one-based in intFavoritAkt and in the FAVORITEN/Aktuell key of the program INI, and then
        /// the favorite tiles are reloaded.
        /// </summary>
        private void frm1_lblFavoriten_Ansicht1_Click(object sender, EventArgs e)
        {
            string? pfFavoritIniFile;

            // IniFile öffnen
            string pfIniFile = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";
            // The shared iniFile field is temporarily pointed at the main program INI to write the
            // current page.
            iniFile = new IniFile(pfIniFile);

            // Gewählte Favoritenansicht ermitteln
            string strAnzeige = frm1_lblFavoriten_Ansicht1.Tag.ToString() ?? string.Empty;
            // The Tag is reset to "0" right after it is read, so a direct click on the first label
            // selects page 1 even after another page was chosen. For example, Tag "2" gives page
            // 3.
            frm1_lblFavoriten_Ansicht1.Tag = "0";
            Global.intFavoritAkt = Convert.ToInt32(strAnzeige) + 1;
            iniFile.Write("FAVORITEN", "Aktuell", (Global.intFavoritAkt).ToString().Trim());

            // Plausibilität prüfen
            if (Global.intFavoritAkt < 1 || Global.intFavoritAkt > 5)
            {
                // Any page outside 1 to 5 falls back to 1 before the file name is built.
                Global.intFavoritAkt = 1;
            }

            // IniFile mit Seite n öffnen
            pfFavoritIniFile = System.IO.Path.Combine(Global.ProgPfad, "Konfiguration", $"BOSCH_Smart_Home_Favoriten{Global.intFavoritAkt}.ini");
            // The shared iniFile field now points to the selected page's file, e.g. page 3 uses
            // BOSCH_Smart_Home_Favoriten3.ini.
            iniFile = new IniFile(pfFavoritIniFile);

            // Displays the current page number next to the favorite view.
            frm1_lblFavoriten_Gruppe.Text = Global.intFavoritAkt.ToString();

            // Favoriten anzeigen
            frm1_imgFavoriten_Laden.Tag = "99";
            // Reloads the favorite tiles by calling the load button's click handler directly with
            // a null sender.
            frm1_imgFavoriten_Laden_Click(null, EventArgs.Empty);
        }

        private void frm1_lblFavoriten_Ansicht2_Click(object sender, EventArgs e)
        {
            // Tag "1" selects page 2; the other three handlers follow the same pattern with Tags
            // "2" to "4".
            frm1_lblFavoriten_Ansicht1.Tag = "1";
            frm1_lblFavoriten_Ansicht1_Click(null, EventArgs.Empty);
        }

        private void frm1_lblFavoriten_Ansicht3_Click(object sender, EventArgs e)
        {
            frm1_lblFavoriten_Ansicht1.Tag = "2";
            frm1_lblFavoriten_Ansicht1_Click(null, EventArgs.Empty);
        }

        private void frm1_lblFavoriten_Ansicht4_Click(object sender, EventArgs e)
        {
            frm1_lblFavoriten_Ansicht1.Tag = "3";
            frm1_lblFavoriten_Ansicht1_Click(null, EventArgs.Empty);
        }

        private void frm1_lblFavoriten_Ansicht5_Click(object sender, EventArgs e)
        {
            frm1_lblFavoriten_Ansicht1.Tag = "4";
            frm1_lblFavoriten_Ansicht1_Click(null, EventArgs.Empty);
        }


        // ---------------------------------------------------------------------
        // frm1_menuBearbeiten
        // ---------------------------------------------------------------------
        private void frm1_menuBearbeiten_BshSuchenReiter_Click(object sender, EventArgs e)
        {
            // Toggles the search panel, and the menu check mark mirrors its visibility.
            frm1_panPanelSuchen.Visible = !frm1_panPanelSuchen.Visible;

            frm1_menuBearbeiten_BshSuchenReiter.Checked = frm1_panPanelSuchen.Visible;

            // Wurde das Fenster ausgeblendet, Suchposition zurücksetzen
            if (!frm1_panPanelSuchen.Visible)
            {
                // Hiding the panel resets the hit index and the continue flag, so the next search
                // after reopening starts at the first tile.
                iBshSucheIndex = -1;
                frm1_imgPanelSuchen_Suchen.Tag = false;
                return;
            };

            // Text im Eingabefeld markieren
            frm1_edPanelSuchen_Suchtext.SelectAll();
            // The existing search text is selected when the panel opens, so typing replaces it.
            frm1_edPanelSuchen_Suchtext.Focus();
        }

        private void frm1_menuBearbeiten_FotoAusschnittZW_Click(object sender, EventArgs e)
        {
            // Copies the cropped image to the clipboard only when one exists; otherwise it warns
            // that a recognition must run first.
            if (this.frm1_picFoto_Ausschnitt.Image != null)
            {
                Clipboard.SetImage(this.frm1_picFoto_Ausschnitt.Image);
                MessageBox.Show("Das Foto wurde in die Zwischenablage kopiert.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Kein Foto vorhanden.\nBitte führen Sie zuerst eine Erkennung durch.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void frm1_menuBearbeiten_FotoOriginalZW_Click(object sender, EventArgs e)
        {
            // Same as the crop variant, but it copies the current full photo.
            if (this.frm1_picFoto_FotoAktuell.Image != null)
            {
                Clipboard.SetImage(this.frm1_picFoto_FotoAktuell.Image);
                MessageBox.Show("Das Foto wurde in die Zwischenablage kopiert.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Kein Foto vorhanden.\nBitte führen Sie zuerst eine Erkennung durch.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void frm1_menuBearbeiten_FotoZaehlerfeldZW_Click(object sender, EventArgs e)
        {
            // Same pattern, applied to the digit-field image.
            if (this.frm1_picFoto_Ziffernfeld.Image != null)
            {
                Clipboard.SetImage(this.frm1_picFoto_Ziffernfeld.Image);
                MessageBox.Show("Das Foto wurde in die Zwischenablage kopiert.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Kein Foto vorhanden.\nBitte führen Sie zuerst eine Erkennung durch.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The handler is wired to its menu entry but currently does nothing.
        /// </summary>
        private void frm1_menuBearbeiten_StandardAllgemein_Click(object sender, EventArgs e)
        {

        }
    }
}
