/*
 * Builds and maintains the favourite tile groups of the main form: up to five groups, each stored
 * in its own BOSCH_Smart_Home_Favoriten{n}.ini under the Konfiguration folder, with
 * Global.intFavoritAkt selecting the active one. frm1_imgFavoriten_Aktualisieren_Click reads the
 * active group's IDs and resolves each against the global automation, device, room, scenario and
 * condition dictionaries. For every hit it adds a Form19_Favoritenkachel to the flow panel and to
 * Global.dictFavoritenKacheln. It then starts a background task that fetches live values through
 * BOSCH and posts them back with BeginInvoke. frm1_imgFavoriten_Laden_Click refreshes the five
 * group labels and, depending on a mode string in its button's Tag, reloads the active group;
 * clearing and renaming write the INI first and then call it. Every method reassigns the shared
 * form field iniFile, so it always refers to the file opened last.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Smart_Home_Center
{
    public partial class Form1_Main
    {
        #region "Meine Deklarationen"

        /// <summary>
        /// FAVORITEN-KACHELN nach settingsKonfig.xml
        /// </summary>
        public void frm1_imgFavoriten_Aktualisieren_Click(object sender, EventArgs e)
        {
            // Benötigte Variablen
            string strFunktion;
            string strName;

            Color colVG; // Vordergrundfarbe der Kachel
            Color colHG; // Hintergrundfarbe der Symbolbox
            Color colGamma; // Hintergrundfarbe der Kachel

            // Any exception, including a FormatException from a non-numeric Anzahl entry, lands in
            // the catch below and is shown as a message box; tiles already added before the
            // failure stay in the panel.
            try
            {
                // Initialisieren: Welche Daten nach BSH-Funktion vorhanden sind...
                Boolean blnAvailable;
                int iAnzahl, i;
                string strAnzahl, strInfo = "";
                string strVG = "", strMeldung;
                string strKachelModell, strRaum, strAutomationAktiv = "";
                string strKachelTitel = "";
                string strKachelTyp;
                string strFunktionInfo1;
                string strFunktionInfo2;

                strName = "";
                strFunktion = "";

                strKachelTyp = "";

                // Colours come from colour names held in Global; Color.FromName does not throw on
                // an unknown name but returns a colour with all ARGB components zero.
                colVG = Color.FromName(Global.strColKachelVG);
                colHG = Color.FromName(Global.strColSymbHG);
                colGamma = Color.FromName(Global.strColKachelHG); // <--- Default-Wert als Fallback - ganz außen, ganz vorn!

                var lblAnzahl = new Label();

                // The active group number picks both the menu caption and the file name, e.g.
                // group 3 gives "INI BSH &Favoriten3..." and BOSCH_Smart_Home_Favoriten3.ini;
                // iAnzahl is reused further down for the tile count read from that file.
                iAnzahl = Global.intFavoritAkt;
                this.frm1_menuKonfig_IniSub_BoschFavoritenX.Text = $"INI BSH &Favoriten{iAnzahl}...";

                // ---
                string settingsFilPath = Path.Combine(Global.ProgPfad, "Konfiguration", $"BOSCH_Smart_Home_Favoriten{iAnzahl}.ini");

                // A missing group file ends the method before anything is cleared, so the panel
                // keeps showing whatever tiles it already had.
                if (!File.Exists(settingsFilPath))
                {
                    strMeldung = $"Die Konfigurationsdatei für die Favoritengruppe {iAnzahl} ist nicht vorhanden.";
                    MessageBox.Show(strMeldung, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Assigning the shared iniFile field makes the following reads and the loop below
                // use this group's file.
                iniFile = new IniFile(settingsFilPath);

                // Missing keys fall back to "0" tiles and the group name "frei".
                strAnzahl = iniFile.Read("FAVORITEN", "Anzahl", "0");
                strName = iniFile.Read("FAVORITEN", "Name", "frei");

                // ---
                iAnzahl = int.Parse(strAnzahl);

                // ---
                if (Global.intKachelGamma > 0)
                {
                    // The gamma setting is turned into a factor for GrafikKonvertHelligkeit:
                    // intKachelGamma 20 gives 20 / 100.00 + 1 = 1.2, and at 0 or below the plain
                    // tile background colour is kept.
                    colGamma = Grafiken.GrafikKonvertHelligkeit(Color.FromName(Global.strColKachelHG), (float)(Global.intKachelGamma / 100.00 + 1));
                }

                // Both the lookup dictionary and the panel are emptied before the rebuild, so
                // tiles never pile up across reloads; the count label is set to 0 and DoEvents
                // lets it repaint before the loop starts.
                Global.dictFavoritenKacheln.Clear();
                frm1_flowFavoriten_Kacheln.Controls.Clear();

                frm1_lblFavoriten_Anzahl.Text = $"Favoriten (0):";
                Application.DoEvents();

                // Layout is suspended while tiles are added and resumed after the loop, so the
                // flow panel arranges its children once rather than once per added tile.
                frm1_flowFavoriten_Kacheln.SuspendLayout();
                for (i = 1; i <= iAnzahl; i++)
                {
                    // Entries are read as Favorit1 up to FavoritN with N taken from Anzahl; blank
                    // or missing entries are skipped without stopping the loop, so gaps in the
                    // numbering are tolerated but produce no tile.
                    var strFavoritID = iniFile.Read("FAVORITEN", $"Favorit{i}", "").Trim();
                    if (strFavoritID.Length == 0)
                    {
                        continue; // nächster Favorit (bzw. skip Tag)
                    }

                    // Per-entry values are reset at the start of each round; the title, info, type
                    // and function variables are not reset here, but every matching branch below
                    // sets all of them.
                    blnAvailable = false;
                    strKachelModell = "";
                    strRaum = "";
                    strFunktionInfo1 = "";
                    strFunktionInfo2 = "";

                    Image imgKachelIcon = SystemIcons.Question.ToBitmap();

                    // ----------
                    // NEU: AUTOMATION (stellvertretend für ...alle Kacheln)
                    if (blnAvailable == false && Global.dictAutomationsKacheln.TryGetValue(strFavoritID, out var auto))
                    {
                        blnAvailable = true;

                        strKachelTyp = "automation";

                        strKachelModell = "AUTOMATION";
                        strKachelTitel = auto.AutomationName;
                        strInfo = auto.AutomationInfo1;

                        strVG = "";
                        strRaum = "";
                        strAutomationAktiv = auto.AutomationInfo1;

                        imgKachelIcon = auto.AutomationSymbol;

                        strFunktion = "Automation";
                    }

                    // ---
                    // NEU: GERÄTE (stellvertretend für ...alle Kacheln)
                    if (blnAvailable == false && Global.dictGeraeteKachelnAlle.TryGetValue(strFavoritID, out var kachel))
                    {
                        // Device tiles are the only ones that carry FunktionInfo1 and
                        // FunktionInfo2; the background update later passes these to
                        // BshGeraetWerteErmitteln for its two value queries.
                        blnAvailable = true;

                        strKachelTyp = "gerät";

                        strKachelModell = kachel.GeraetModelltyp;
                        strKachelTitel = kachel.GeraetTitel;
                        strInfo = kachel.GeraetInfo1;
                        strVG = kachel.GeraetInfo2;
                        strRaum = "";
                        strAutomationAktiv = kachel.GeraetZustand;

                        imgKachelIcon = kachel.GeraetSymbol;

                        strFunktion = "Gerät";

                        strFunktionInfo1 = kachel.FunktionInfo1;
                        strFunktionInfo2 = kachel.FunktionInfo2;
                    }

                    // ---
                    // NEU: RÄUME (stellvertretend für ...alle Kacheln)
                    if (blnAvailable == false && Global.dictRaumKacheln.TryGetValue(strFavoritID, out var raum))
                    {
                        // Room tiles use the room name as both title and room, the temperature as
                        // Info1 and the humidity as Info2.
                        blnAvailable = true;

                        strKachelTyp = "raum";

                        strKachelModell = "ROOM";
                        strKachelTitel = raum.RaumName;
                        strInfo = raum.RaumTemperatur;
                        strVG = raum.RaumFeuchtigkeit;
                        strRaum = raum.RaumName;
                        strAutomationAktiv = "";

                        imgKachelIcon = raum.RaumSymbol;

                        strFunktion = "Raum";
                    }

                    // ---
                    // NEU: SZENARIEN (stellvertretend für ...alle Kacheln)
                    if (blnAvailable == false && Global.dictSzenarienKacheln.TryGetValue(strFavoritID, out var szenarium))
                    {
                        // Scenario tiles get no info text, and the background update has no case
                        // for them, so they keep their initial content.
                        blnAvailable = true;

                        strKachelTyp = "szenario";

                        strKachelModell = "SZENARIO";
                        strKachelTitel = szenarium.SzenarienName;
                        strInfo = "";
                        strVG = "";
                        strRaum = "";
                        strAutomationAktiv = "";

                        imgKachelIcon = szenarium.SzenarienSymbol;

                        strFunktion = "Szenario";
                    }

                    // ---
                    // NEU: ZUSTÄNDE (stellvertretend für ...alle Kacheln)
                    if (blnAvailable == false && Global.dictZustaendeKacheln.TryGetValue(strFavoritID, out var zustand))
                    {
                        blnAvailable = true;

                        strKachelTyp = "zustand";

                        strKachelModell = "CONDITION";
                        strKachelTitel = zustand.ZustandName;
                        strInfo = zustand.ZustandInfo1;
                        strVG = "";
                        strRaum = "";
                        strAutomationAktiv = "";

                        imgKachelIcon = zustand.ZustandSymbol;

                        strFunktion = "Zustand";
                    }


                    // Kachel übertragen (falls Information bekannt)
                    if (blnAvailable)
                    {
                        // The tile receives every collected value through the initializer; its
                        // background uses the possibly brightened colGamma, while the symbol box
                        // below gets the plain symbol background colour.
                        var frm = new Form19_Favoritenkachel
                        {
                            FunktionInfo1 = strFunktionInfo1,
                            FunktionInfo2 = strFunktionInfo2,
                            FavoritID = strFavoritID,
                            FavoritKacheltyp = strKachelTyp,

                            FavoritSymbol = imgKachelIcon,
                            FavoritInfo1 = strInfo,
                            FavoritInfo2 = strVG,
                            FavoritTitel = strKachelTitel,
                            FavoritModelltyp = strKachelModell,
                            FavoritRaum = strRaum,
                            FavoritZustand = strAutomationAktiv,

                            Margin = new Padding(Global.intKachelMargin),

                            BackColor = colGamma,
                            ForeColor = Color.FromName(Global.strColKachelVG),
                        };

                        frm.frm19_imgFavoritSymbol.BackColor = Color.FromName(Global.strColSymbHG);

                        // The ID and model-type labels are only visible in debug mode; the state
                        // label's visibility follows Global.bolKachelAvailable instead.
                        frm.frm19_lblFavoritID.Visible = Global.ProgDebug;

                        frm.frm19_lblFavoritRaum.ForeColor = colVG;
                        frm.frm19_lblFavoritInfo1.ForeColor = colVG;
                        frm.frm19_lblFavoritInfo2.ForeColor = colVG;
                        frm.frm19_lblFavoritTitel.ForeColor = colVG;
                        frm.frm19_lblFavoritModelltyp.ForeColor = colVG;
                        frm.frm19_lblFavoritModelltyp.Visible = Global.ProgDebug;
						frm.frm19_lblFavoritZustand.ForeColor = colVG;
                        frm.frm19_lblFavoritZustand.Visible = Global.bolKachelAvailable;

                        // strKachelModell and strFunktion are declared outside the loop, so
                        // lambdas capturing them directly would all see the last tile's values;
                        // these per-iteration copies bind each tile's handlers to its own ID,
                        // model and function.
                        var strKachelID = strFavoritID;
                        var strKachelModellLocal = strKachelModell;
                        var strFunktionLocal = strFunktion;

                        // Mouse-down on the tile body and on its symbol, info, title and state
                        // parts all route to Kachel_FavoritenDetail with the same ID and model,
                        // passing the mouse event arguments along.
                        frm.MouseDown += (s, ee) =>
                        {
                            Kachel_FavoritenDetail(strKachelID, strKachelModellLocal, ee);
                        };

                        frm.FavoritSymbolMouseDown += (s, ee) =>
						{
                            Kachel_FavoritenDetail(strKachelID, strKachelModellLocal, ee);
                        };

                        frm.FavoritInfo1MouseDown += (s, ee) =>
						{
                            Kachel_FavoritenDetail(strKachelID, strKachelModellLocal, ee);
                        };

                        frm.FavoritInfo2MouseDown += (s, ee) =>
						{
                            Kachel_FavoritenDetail(strKachelID, strKachelModellLocal, ee);
                        };

                        frm.FavoritTitelMouseDown += (s, ee) =>
                        {
                            Kachel_FavoritenDetail(strKachelID, strKachelModellLocal, ee);
                        };

                        frm.FavoritZustandMouseDown += (s, ee) =>
                        {
                            Kachel_FavoritenDetail(strKachelID, strKachelModellLocal, ee);
                        };

                        // The ID label instead awaits Kachel_IdFunktion with the function name
                        // (Automation, Gerät, Raum, Szenario or Zustand); it runs later on click,
                        // so this method's try block does not cover it.
                        frm.FavoritIDMouseDown += async (s, ee) =>
						{
							await Kachel_IdFunktion(strKachelID, strFunktionLocal, ee);

						};

                        // The dictionary is keyed by ID and filled by indexer, so a duplicate ID
                        // in the INI replaces the earlier entry there while both tiles still get
                        // added to the panel.
                        Global.dictFavoritenKacheln[strKachelID] = frm;
                        frm1_flowFavoriten_Kacheln.Controls.Add(frm);
                    }
                }
                frm1_flowFavoriten_Kacheln.ResumeLayout();

                // The count comes from the panel, not from Anzahl: with Anzahl 5, one blank entry
                // and one unknown ID, the label reads "Favoriten (3):".
                frm1_lblFavoriten_Anzahl.Text = "Favoriten (" + frm1_flowFavoriten_Kacheln.Controls.Count.ToString() + "):";
                Application.DoEvents();

                // Kachel update in eigenem Thread
                _ = Task.Run(async () =>
                {
                    // The task is started and not awaited; it copies the panel's tiles into a
                    // list, then handles them one after another, awaiting each BOSCH query before
                    // moving on to the next tile.
                    var localKacheln = frm1_flowFavoriten_Kacheln.Controls.OfType<Form19_Favoritenkachel>().ToList();
                    foreach (var localKachel in localKacheln)
                    {
                        var strID = localKachel.FavoritID;
                        var strInfo1 = localKachel.FavoritInfo1;
                        var strModell = localKachel.FavoritModelltyp;
                        var strKachelTyp = localKachel.FavoritKacheltyp;
                        // The title is lower-cased once so the name checks in the device case only
                        // need to compare against lower-case words.
                        strName = localKachel.FavoritTitel.ToLower();
                        Image imgIcon = localKachel.FavoritSymbol;

                        // ---
                        // NEU: DEFAULT - keine Aktion

                        switch (strKachelTyp)
                        {
                            // NEU: AUTOMATIONEN
                            case "automation":
                                (var info1A, var info2A) = await BOSCH.BshAutomationenWerteErmitteln(strID);

                                // ---
                                this.BeginInvoke(new Action(() =>
                                {
                                    // All control changes go through BeginInvoke so they run on
                                    // the UI thread, after the values for this tile have arrived.
                                    localKachel.FavoritInfo1 = info1A;
                                    localKachel.FavoritInfo2 = info2A;

                                    // The colours are recomputed from the Global settings here
                                    // rather than taken over from the build loop, with the same
                                    // gamma factor rule as at load time.
                                    colVG = Color.FromName(Global.strColKachelVG);
                                    colHG = Color.FromName(Global.strColSymbHG);
                                    colGamma = Color.FromName(Global.strColKachelHG);
                                    if (Global.intKachelGamma > 0) // <--- neu
                                    {
                                        colGamma = Grafiken.GrafikKonvertHelligkeit(Color.FromName(Global.strColKachelHG), (float)(Global.intKachelGamma / 100.00 + 1));
                                    }

                                    // An Info1 containing "false" in any casing greys the tile:
                                    // text at 140/140/140 and background at 200/200/200; in both
                                    // cases the symbol box takes the same colour as the tile
                                    // background.
                                    if (info1A.ToLower().Contains("false"))
                                    {
                                        colVG = Color.FromArgb(255, 140, 140, 140);
                                        colHG = Color.FromArgb(255, 200, 200, 200);

                                        colGamma = colHG;
                                    }

                                    localKachel.BackColor = colGamma;
                                    localKachel.ForeColor = colVG;
                                    localKachel.frm19_imgFavoritSymbol.BackColor = colGamma;
                                    localKachel.frm19_lblFavoritInfo1.ForeColor = colVG;
                                    localKachel.frm19_lblFavoritInfo2.ForeColor = colVG;
                                    localKachel.frm19_lblFavoritTitel.ForeColor = colVG;
                                    localKachel.frm19_lblFavoritID.ForeColor = colVG;
                                }));
                                break;

                            // ---
                            // NEU: GERÄTE/Aktor
                            case "gerät":
                                // Two separate queries for the same device ID and model fill Info1
                                // and Info2, each driven by the tile's own FunktionInfo value.
                                var info1G = await BOSCH.BshGeraetWerteErmitteln(localKachel.FunktionInfo1, strID, strModell);
                                var info2G = await BOSCH.BshGeraetWerteErmitteln(localKachel.FunktionInfo2, strID, strModell);

                                // ---
                                if (strModell.Contains("SWD")) // Fensterkontakte
                                {
                                    // For SWD models with a window or door name, the icon depends
                                    // on whether info1G contains "CLOSE" (case-sensitive); names
                                    // that also contain dach or roof get the roof-window icons
                                    // instead.
                                    if (strName.Contains("fenster") || strName.Contains("windows") || strName.Contains("tür") || strName.Contains("door"))
                                    {
                                        imgIcon = info1G.Contains("CLOSE") ? Global.imgFensterZu : Global.imgFensterOffen;
                                        
                                        // Roof windows are checked against the freshly fetched
                                        // info1G, like the other window contacts.
                                        if (strName.Contains("dach") || strName.Contains("roof"))
                                        {
                                            imgIcon = info1G.Contains("CLOSE") ? Global.imgDachFensterZu : Global.imgDachFensterOffen;
                                        }                                        
                                    }
                                }

                                // This second SWD check runs after the first, so a name containing
                                // tür or door ends with a door icon even though the first block
                                // already set a window icon; e.g. "terrassentür" becomes the
                                // glass-door icon, open or closed by info1G.
                                if (strModell.Contains("SWD")) // Türkontakte
                                {
                                    if (strName.Contains("tür") || strName.Contains("door"))
                                    {
                                        imgIcon = info1G.Contains("CLOSE") ? Global.imgTuerZu : Global.imgTuerOffen;

                                        if (strName.Contains("terrasse") || strName.Contains("terrace"))
                                        {
                                            imgIcon = info1G.Contains("CLOSE") ? Global.imgGlasTuerZu : Global.imgGlasTuerOffen;
                                        }
                                    }
                                }

                                if (strModell.Contains("BBL"))
                                {
                                    // BBL values are compared as exact strings: "0%" selects the
                                    // open icon, "100%" the closed one, and anything else, such as
                                    // "40%" or an empty result, the half icon.
                                    if (info1G == "0%") // 0 ist offen!
                                    {
                                        imgIcon = Global.imgRollladenOffen;
                                    }
                                    else if (info1G == "100%") // 1 ist geschlossen!
                                    {
                                        imgIcon = Global.imgRollladenZu;
                                    }
                                    else
                                    {
                                        imgIcon = Global.imgRollladenHalb;
                                    }
                                }
								
                                // ---
                                this.BeginInvoke(new Action(() =>
                                {
                                    // For devices only the icon and the two texts change; the
                                    // colours stay as they were set when the tile was built.
                                    localKachel.FavoritSymbol = imgIcon;
                                    localKachel.FavoritInfo1 = info1G;
                                    localKachel.FavoritInfo2 = info2G;
                                }));
                                break;

                            // ---
                            // NEU: ZUSTÄNDE
                            case "zustand":
                                (var info1Z, var info2Z) = await BOSCH.BshZustandWerteErmitteln(strID);

                                // ---
                                this.BeginInvoke(new Action(() =>
                                {
                                    localKachel.FavoritInfo1 = info1Z;
                                    localKachel.FavoritInfo2 = info2Z;

                                    // Unlike the automation case, the tile background starts from
                                    // the symbol colour and is only replaced by the brightened
                                    // tile colour when intKachelGamma is above 0, and the symbol
                                    // box uses colHG, either the symbol colour or the grey 200
                                    // tone.
                                    colVG = Color.FromName(Global.strColKachelVG);
                                    colHG = Color.FromName(Global.strColSymbHG);
                                    colGamma = colHG;

                                    if (Global.intKachelGamma > 0) // <--- neu
                                    {
                                        colGamma = Grafiken.GrafikKonvertHelligkeit(Color.FromName(Global.strColKachelHG), (float)(Global.intKachelGamma / 100.00 + 1));
                                    }

                                    if (info1Z.ToLower().Contains("false"))
                                    {
                                        colVG = Color.FromArgb(255, 140, 140, 140);
                                        colHG = Color.FromArgb(255, 200, 200, 200);
                                        colGamma = colHG;
                                    }

                                    localKachel.BackColor = colGamma;
                                    localKachel.ForeColor = colVG;
                                    localKachel.frm19_imgFavoritSymbol.BackColor = colHG;
                                    localKachel.frm19_lblFavoritInfo1.ForeColor = colVG;
                                    localKachel.frm19_lblFavoritInfo2.ForeColor = colVG;
                                    localKachel.frm19_lblFavoritTitel.ForeColor = colVG;
                                    localKachel.frm19_lblFavoritID.ForeColor = colVG;
                                }));
                                break;

                            // ---
                            // NEU: Räume
                            case "raum":
                                (var temp, var luft) = await BOSCH.BshRaumWerteErmitteln(strID);

                                this.BeginInvoke(new Action(() =>
                                {
                                    // The values are applied only while the ID is still in
                                    // dictRaumKacheln; units are appended to non-empty results,
                                    // e.g. "21.5" becomes "21.5°C" and "48" becomes "48%", while
                                    // empty results clear the text.
                                    if (Global.dictRaumKacheln.TryGetValue(strID, out var raum))
                                    {
                                        localKachel.FavoritInfo1 = !string.IsNullOrEmpty(temp) ? temp + "°C" : "";
                                        localKachel.FavoritInfo2 = !string.IsNullOrEmpty(luft) ? luft + "%" : "";
                                    }
                                }));
                                break;
                        }
                    }
                });

                // The status bar and log entry are written right after the task is started,
                // without waiting for the live values to arrive.
                strMeldung = $"Favoritengruppe {Global.intFavoritAkt} Kacheln neu geladen: {strName}";
                this.frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strMeldung;
                Logbuch.LogbuchEintrag(0, "", strMeldung, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form1::frm1_imgFavoriten_Aktualisieren_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Refreshes the five group labels from their INI files and reloads the active group's
        /// tiles; the button's Tag selects the mode: "0" asks first, "98" refreshes the labels
        /// only, and "99" or any other value refreshes and reloads without asking.
        /// </summary>
        private void frm1_imgFavoriten_Laden_Click(object sender, EventArgs e)
        {
            try
            {
                var iniPath = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";
                int iAnzahl;
                string strCase, strMeldung, settingsFilPath, strName;

                var lbl = new Label();

                iniFile = new IniFile(iniPath);

                // The Tag is read and reset to "0" before the switch, so a mode set by a caller
                // applies to this one call and the next plain click asks again; a null Tag throws
                // and ends in the catch.
                strCase = frm1_imgFavoriten_Laden.Tag.ToString();
                frm1_imgFavoriten_Laden.Tag = "0";

                switch (strCase)
                {
                    case "0":
                        strMeldung = "Wollen Sie jetzt die Favoritengruppen (Anzahl / Namen) neu einlesen?";
                        // Any answer other than No continues into the default branch through goto
                        // default.
                        if (MessageBox.Show(strMeldung, "Sicherheitsabfrage", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.No)
                        {
                            goto default;
                        }
                        return;

                    // Durchreichen bis default...
                    case "98":
                    case "99":
                    default:

                        // ---
                        int i = 1; // Favoritengruppe
                        // Groups 1 to 5 are processed in order, each from its own numbered file.
                        while (i < 6)
                        {
                            settingsFilPath = Path.Combine(Global.ProgPfad, "Konfiguration", $"BOSCH_Smart_Home_Favoriten{i}.ini");
                            iniFile = new IniFile(settingsFilPath);

                            // Each group file is opened through the shared iniFile field; a
                            // non-numeric Anzahl in any group aborts the remaining groups through
                            // the catch.
                            iAnzahl = int.Parse(iniFile.Read("FAVORITEN", "Anzahl", "0"));
                            strName = iniFile.Read("FAVORITEN", "Name", "frei");
                            // An empty name is shown as "frei"; names longer than 20 characters
                            // are cut to their first 20 plus "...", so a 26-character name shows
                            // as 20 characters followed by "...".
                            if (strName.Length == 0)
                            {
                                strName = "frei";
                            }
                            if (strName.Length > 20)
                            {
                                strName = strName.Substring(0, 20) + "...";
                            }

                            switch (i)
                            {
                                case 1:
                                    lbl = this.frm1_lblFavoriten_Ansicht1;
                                    break;
                                case 2:
                                    lbl = this.frm1_lblFavoriten_Ansicht2;
                                    break;
                                case 3:
                                    lbl = this.frm1_lblFavoriten_Ansicht3;
                                    break;
                                case 4:
                                    lbl = this.frm1_lblFavoriten_Ansicht4;
                                    break;
                                case 5:
                                    lbl = this.frm1_lblFavoriten_Ansicht5;
                                    break;
                            }
                            lbl.Text = i.ToString().Trim() + ": " + strName;
                            lbl.ForeColor = iAnzahl > 0 ? Color.White : Color.Black;

                            // The active group is highlighted SteelBlue with white text, and its
                            // tiles are reloaded through frm1_imgFavoriten_Aktualisieren_Click
                            // unless the mode is "98"; other groups get a beige background with
                            // white text when named "frei" and navy otherwise.
                            if (i == Global.intFavoritAkt)
                            {
                                lbl.BackColor = Color.SteelBlue;
                                lbl.ForeColor = Color.White;
                            }
                            else
                            {
                                lbl.BackColor = Color.FromArgb(255, 220, 220, 200);
                                lbl.ForeColor = strName == "frei" ? Color.White : Color.Navy;
                            }

                            // ---
                            if (i == Global.intFavoritAkt && strCase != "98")
                            {
                                // Akt. Favoritengruppe neu laden
                                this.frm1_imgFavoriten_Aktualisieren_Click(null, EventArgs.Empty);
                            }

                            i++; // nächste Favoritengruppe
                        }
                        // DoEvents lets the relabelled group buttons repaint before the status
                        // text is set.
                        Application.DoEvents();

                        strMeldung = "Favoritengruppen (1...5) neu geladen";
                        this.frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strMeldung;
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form1::frm1_imgFavoriten_Laden_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Empties the active group after a warning that shows its tile count and name, with No as
        /// the default button.
        /// </summary>
        private void frm1_imgFavoriten_Leeren_Click(object sender, EventArgs e)
        {
            try
            {
                var favoritenIndex = Global.intFavoritAkt;
                
                var settingsFilPath = Path.Combine(Global.ProgPfad, "Konfiguration", $"BOSCH_Smart_Home_Favoriten{favoritenIndex}.ini");
                iniFile = new IniFile(settingsFilPath);

                // Count and name are read only to fill the confirmation text.
                var iCount = int.Parse(iniFile.Read("FAVORITEN", "Anzahl", "0"));
                var strName = iniFile.Read("FAVORITEN", "Name", "frei");

                string strMeldung = $"Wollen Sie jetzt wirklich die Favoritengruppe komplett leeren!?\n\n";
                strMeldung += $"Kacheln\t: {iCount}\n";
                strMeldung += $"Name   \t: {strName}\n";
                if (MessageBox.Show(strMeldung, "Sicherheitsabfrage", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }

                // Datei löschen
                File.Delete(settingsFilPath);
                Application.DoEvents();

                // After File.Delete, the same iniFile object writes Anzahl 0 and Name "frei" to
                // the group's path.
                iniFile.Write("FAVORITEN", "Anzahl", "0");
                iniFile.Write("FAVORITEN", "Name", "frei");
                // Laden runs with whatever mode its Tag holds; after any earlier Laden call that
                // is "0", so the user is asked once more before labels and tiles refresh.
                this.frm1_imgFavoriten_Laden_Click(null, EventArgs.Empty); // Aktualisieren

                strMeldung = $"Favoritengruppe {favoritenIndex} alle Kacheln entfernt: {strName}";
                this.frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strMeldung;
                Logbuch.LogbuchEintrag(0, "", strMeldung, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form1::frm1_imgFavoriten_Leeren_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Aktuelle Favoritengruppe sortieren
        /// </summary>
        private void frm1_imgFavoriten_Sortieren_Click(object sender, EventArgs e)
        {
            string strFavorName = "";

            // The minimum of two counts entries in Global.dictFavoritenKacheln, that is distinct
            // IDs of the currently loaded group.
            if (Global.dictFavoritenKacheln.Count < 2)
            {
                MessageBox.Show($"Für eine Sortierung müssen mind. 2 Favoritenkacheln vorhanden sein.", "Favoriten sortieren", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The dialog receives the active group's label text, such as "2: Küche", together with
            // its number; for an index outside 1 to 5 the name stays empty.
            switch (Global.intFavoritAkt)
            {
                case 1:
                    strFavorName = this.frm1_lblFavoriten_Ansicht1.Text;
                    break;
                case 2:
                    strFavorName = this.frm1_lblFavoriten_Ansicht2.Text;
                    break;
                case 3:
                    strFavorName = this.frm1_lblFavoriten_Ansicht3.Text;
                    break;
                case 4:
                    strFavorName = this.frm1_lblFavoriten_Ansicht4.Text;
                    break;
                case 5:
                    strFavorName = this.frm1_lblFavoriten_Ansicht5.Text;
                    break;
            }

            var dialog = new Form24_FavoritenSortieren(strFavorName, Global.intFavoritAkt);
            // ShowDialog blocks until the sort dialog closes; this method itself does not reload
            // the tiles afterwards.
            dialog.ShowDialog();
        }

        /// <summary>
        /// Renames the active group through an input box prefilled with its current name.
        /// </summary>
        private void frm1_imgFavoriten_Umbenennen_Click(object sender, EventArgs e)
        {
            try
            {
                var favoritenIndex = Global.intFavoritAkt;

                var settingsFilPath = Path.Combine(Global.ProgPfad, "Konfiguration", $"BOSCH_Smart_Home_Favoriten{favoritenIndex}.ini");
                iniFile = new IniFile(settingsFilPath);

                var iCount = int.Parse(iniFile.Read("FAVORITEN", "Anzahl", "0"));
                var favoritenAlt = iniFile.Read("FAVORITEN", "Name", "frei");

                var favoritenNeu = Microsoft.VisualBasic.Interaction.InputBox(
                    "Bitte neue Bezeichnung eingeben:",
                    "Favoritengruppe umbenennen",
                    favoritenAlt);

                // InputBox returns an empty string on Cancel, so cancelling and clearing the field
                // both leave the name unchanged.
                if (!string.IsNullOrEmpty(favoritenNeu))
                {
                    iniFile.Write("FAVORITEN", "Name", favoritenNeu);
                    Application.DoEvents();

                    // Mode "98" makes Laden skip its confirmation and the tile reload, so only the
                    // group labels pick up the new name.
                    frm1_imgFavoriten_Laden.Tag = "98";
                    this.frm1_imgFavoriten_Laden_Click(null, EventArgs.Empty); // Aktualisieren

                    var strMeldung = $"Favoritengruppe {favoritenIndex} umbenannt: {favoritenAlt} zu {favoritenNeu}";
                    this.frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strMeldung;
                    Logbuch.LogbuchEintrag(0, "", strMeldung, true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form1::frm1_imgFavoriten_Umbenennen_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // BSH: Suche (frm1_panPanelSuchen)
        private void frm1_imgPanelSuchen_Beenden_Click(object sender, EventArgs e)
        {
            // Hides the search panel and unchecks its menu item; the search button's Tag is set
            // back to false and the tile name label returns to the normal tile text colour.
            this.frm1_panPanelSuchen.Visible = false;

            this.frm1_menuBearbeiten_BshSuchenReiter.Checked = false;

            this.frm1_imgPanelSuchen_Suchen.Tag = false;
            this.lblKachelname.ForeColor = Color.FromName(Global.strColKachelVG);

            this.iBshSucheIndex = -1; // Suchindex wieder von vorn
        }

        #endregion
    }
}
