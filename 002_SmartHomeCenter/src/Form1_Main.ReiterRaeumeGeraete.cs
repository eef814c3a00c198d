using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Smart_Home_Center
{
    public partial class Form1_Main : Form
    {
        #region ### Eigene Fenster-Controls ###

        /// <summary>
        /// Rebuilds the device tiles for the room stored in frm1_lblBSH_RaumAktuell.Tag. It applies
        /// the model filter and the service-device setting, then fills the live values in the
        /// background.
        /// </summary>
        private void frm1_imgBSH_AktualisierenGeraete_Click(object sender, EventArgs e)
        {
            try
            {
                string     strName;
                bool         bolServiceGeraeteBlendeAus /* aus INI, kein Geraet in Raum BSH-Service*/;
                string     strFilRaumKennung = "";
                bool         bolFilGeraetAlle = true /*nicht | 0 im Konstruktor*/;
                Color     colKachelVG    = Color.FromName(Global.strColKachelVG);
                Color     colKachelHG    = Color.FromName(Global.strColKachelHG);
                Color     colSymbolHG    = Color.FromName(Global.strColSymbHG);

                if (Global.intKachelGamma > 0)  // Helligkeit des Hintergrundes verändern:
                {
                    // The gamma is a percentage added to 1. For example, intKachelGamma 20 gives
                    // factor 1.2. A value of 0 or less keeps the configured background.
                    colKachelHG = Grafiken.GrafikKonvertHelligkeit(Color.FromName(Global.strColKachelHG), (Global.intKachelGamma / 100f) + 1f);
                } // if

                if (frm1_panPanelSuchen.Visible)
                {
                    frm1_menuBearbeiten_BshSuchenReiter_Click(this, EventArgs.Empty);
                }

                // Prüfung, ob kompatibler Raum geladen ist:
                if (frm1_lblBSH_RaumAktuell.Tag == null)
                {
                    // Tag stays null until a room tile or "[alle]" has been chosen. Without it
                    // there is no room filter, so nothing is rebuilt.
                    MessageBox.Show("Markieren Sie bitte erst einen Raum.", "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                } // if

                // INI-Einstellungen lesen:
                var filePath         = Path.Combine(Global.PfadKonfig, Global.ProgName + ".ini");
                iniFile                = new IniFile(filePath);
                // bool.Parse accepts only "true" or "false", ignoring case and surrounding spaces.
                // Any other INI value throws and ends in the error box.
                bolServiceGeraeteBlendeAus = bool.Parse(iniFile.Read("BOSCH", "GeraeteNoService", "false"));

                // alte Kacheln löschen:
                Global.dictGeraeteKacheln.Clear();
                if(strFilRaumKennung == "alle")
                {
                    Global.dictGeraeteKachelnAlle.Clear();
                } // if


                // Filter "Raum" setzen:
                strFilRaumKennung = frm1_lblBSH_RaumAktuell.Tag.ToString().Trim(new char[] { '[', ']' });


                // Geräte-Kacheln erstellen:
                frm1_splitBHS_PanelGeraete.SuspendLayout();
                // Tiles that are also held in dictGeraeteKachelnAlle are not disposed here,
                // because that cache still holds them for the "alle" view. All other old tiles are
                // disposed, since Controls.Clear only detaches them.
                var altKacheln = frm1_splitBHS_PanelGeraete.Controls.OfType<Form6_GeraetKachel>().ToList();
                frm1_splitBHS_PanelGeraete.Controls.Clear();
                foreach (var altKachel in altKacheln)
                {
                    if (!Global.dictGeraeteKachelnAlle.Values.Contains(altKachel)) altKachel.Dispose();
                } // foreach
                frm1_lblBSH_GeraeteInfo.Text = "Geräte (0):";
                for (int i = 0; i < Global.strGeraeteListe.Count;i++)
                {
                    if(!String.IsNullOrWhiteSpace(Global.strGeraeteListe[i]))
                    {
                        var strGeraeteEigenschaftenArr = Global.strGeraeteListe[i].Split(';');
                        // Each entry is split on ';' as [0] model, [1] name, [2] room key, [3]
                        // status, [4] device ID and [5] icon key. An entry with fewer than six
                        // fields throws and ends in the error box below. With the "alle" filter
                        // every room passes.
                        if (strFilRaumKennung == "alle"|| (strGeraeteEigenschaftenArr[2] == strFilRaumKennung))   // strGeraeteEigenschaftenArr[2] = "RaumKennung"
                        {
                            // An empty room key marks a BSH service device. It is drawn gray on
                            // light gray and skipped entirely when GeraeteNoService is true in the
                            // INI.
                            var bolServiceGeraeteErmittelt = strGeraeteEigenschaftenArr[2].Length == 0;
                            if (!(bolServiceGeraeteErmittelt && bolServiceGeraeteBlendeAus))  // BSH-SERVICE-Geraete, wenn Blende nicht aus/false:
                            {
                                colKachelVG = (bolServiceGeraeteErmittelt ? Color.Gray : Color.FromName(Global.strColKachelVG));
                                var strGeraeteNr = strGeraeteEigenschaftenArr[0].Split(";")[0]; //Geraeteart001; Geraeteart002; ...
                                // The model is shown only if the filter string holds "|1 "
                                // followed by the model. "|0 " marks a hidden model. For example,
                                // "|1 SWD|0 BBL" shows SWD tiles and hides BBL tiles.
                                if (Global.strKachelFilGeraet.IndexOf("|1 " + strGeraeteNr) != -1)
                                {
                                    string strGeraetName = strGeraeteEigenschaftenArr[1];
                                    string strKachelInfo1 = "", strKachelInfo2 = "";
                                    string strGeraetStatus = strGeraeteEigenschaftenArr[3].ToLower(); /* available, unvailable */
                                    string strGeraetID = strGeraeteEigenschaftenArr[4];
                                    string strGeraetSymbIcon = strGeraeteEigenschaftenArr[5];

                                    Image imgGeraeteIcon = SystemIcons.Question.ToBitmap(); // Fragemarkt, falls nix anderes gefunden wird

                                    // BSH-Modell-Icons in IMAGE umwandeln:
                                    if (Global.SymbolMappingIcons.ContainsKey(strGeraetSymbIcon))
                                    {
                                        imgGeraeteIcon = Global.SymbolMappingIcons[strGeraetSymbIcon];
                                    } // if

                                    // Geräte-Kachel erzeugen:
                                    Form6_GeraetKachel ctrlKachelGeraet = new Form6_GeraetKachel();
                                    ctrlKachelGeraet.GeraetDeviceID         = strGeraetID;
                                    ctrlKachelGeraet.GeraetSymbol         = imgGeraeteIcon;
                                    ctrlKachelGeraet.GeraetInfo1         = strKachelInfo1;
                                    ctrlKachelGeraet.GeraetInfo2         = strKachelInfo2;
                                    ctrlKachelGeraet.GeraetTitel         = strGeraetName;
                                    ctrlKachelGeraet.GeraetModelltyp     = strGeraeteNr;
                                    // Übersichtsseite abgrenzen, Modellname und evtl. Raumnamen anzeigen
                                    if (bolFilGeraetAlle && strFilRaumKennung == "alle")
                                    {
                                        // Order of precedence is a known room name first, then
                                        // "[BSH-Service]" for an empty key, then "Unbekannt
                                        // (key)".
                                        var strProRaumbez = "Unbekannt (" + strGeraeteEigenschaftenArr[2] + ")";
                                        if (bolServiceGeraeteErmittelt)
                                        {
                                            strProRaumbez = "[BSH-Service]";
                                        } // if
                                        if (Global.dictRaumdaten.TryGetValue(strGeraeteEigenschaftenArr[2], out RaumInfo raum))
                                        {
                                            strProRaumbez = raum.Name ?? "";
                                        }
                                        // In the overview the status is prefixed only for
                                        // "available", and only when bolKachelAvailable is set.
                                        // Every other status shows just the room.
                                        if (Global.bolKachelAvailable && strGeraetStatus == "available")
                                        {
                                            ctrlKachelGeraet.GeraetZustand = strGeraetStatus + " / " + strProRaumbez;
                                        }
                                        else
                                        {
                                            ctrlKachelGeraet.GeraetZustand  = strProRaumbez;
                                        } // if ... else
                                    }
                                    else
                                    {
                                        // In a room view, "available" is blanked when
                                        // bolKachelAvailable is off. Every other status is always
                                        // shown.
                                        if (!Global.bolKachelAvailable && strGeraetStatus == "available")  // kein "available" --> nicht anzeigen
                                        {
                                            strGeraetStatus = "";
                                        } // if
                                        ctrlKachelGeraet.GeraetZustand         = strGeraetStatus;
                                    } // if ... else
                                    ctrlKachelGeraet.Margin         = new Padding(Global.intKachelMargin);
                                    ctrlKachelGeraet.BackColor         = bolServiceGeraeteErmittelt ? Color.FromArgb(255, 240, 240, 240) : colKachelHG;
                                    ctrlKachelGeraet.ForeColor         = colKachelVG;
                                    ctrlKachelGeraet.frm6_imgGeraetSymbol.BackColor         = colSymbolHG;
                                    ctrlKachelGeraet.frm6_lblGeraetDeviceID.Visible         = Global.ProgDebug;
                                    // Red is used only for a non-empty status other than
                                    // "available". A status blanked above stays transparent.
                                    ctrlKachelGeraet.frm6_lblGeraetZustand.BackColor        = strGeraetStatus != "available" && !String.IsNullOrEmpty(strGeraetStatus) ?
                                                                                              Color.FromArgb(150, 255, 0, 0) /*Rot*/ : Color.Transparent; 
                                    ctrlKachelGeraet.frm6_lblGeraetInfo1.ForeColor         = colKachelVG;
                                    ctrlKachelGeraet.frm6_lblGeraetInfo2.ForeColor         = colKachelVG;
                                    ctrlKachelGeraet.frm6_lblGeraetTitel.ForeColor         = colKachelVG;
                                    ctrlKachelGeraet.frm6_lblGeraetModelltyp.ForeColor     = colKachelVG;
                                    ctrlKachelGeraet.frm6_lblGeraetModelltyp.Visible     = Global.ProgDebug;
                                    ctrlKachelGeraet.frm6_lblGeraetZustand.ForeColor     = colKachelVG;
                                    string strKachelID = strGeraetID, strKachelName = strGeraeteNr;
                                    // Kachel klickbar machen und URL zu Geräten aufrufen:
                                    ctrlKachelGeraet.MouseDown             += (s, e)    => Kachel_GeraeteDetail(strKachelID, strKachelName, e);
                                    ctrlKachelGeraet.GeraetSymbolMouseDown+= (s, e)    => Kachel_GeraeteToolbox(strKachelID, strKachelName, e);
                                    ctrlKachelGeraet.GeraetInfo1MouseDown += (s, e)    => Kachel_GeraeteDetail(strKachelID, strKachelName, e);
                                    ctrlKachelGeraet.GeraetInfo2MouseDown += (s, e)    => Kachel_GeraeteDetail(strKachelID, strKachelName, e);
                                    ctrlKachelGeraet.GeraetTitelMouseDown += (s, e)    => Kachel_GeraeteDetail(strKachelID, strKachelName, e);
                                    ctrlKachelGeraet.GeraetZustandMouseDown += (s, e)  => Kachel_GeraeteDetail(strKachelID, strKachelName, e);
                                    ctrlKachelGeraet.GeraetDeviceIDMouseDown += async(s, e) => await Kachel_IdFunktion(strKachelID, "Gerät", e);


                                    // Funktionen laden:
                                    ctrlKachelGeraet.FunktionInfo1 = "";
                                    ctrlKachelGeraet.FunktionInfo2 = "";
                                    // Models without a mapping keep empty function names, which
                                    // are still passed to the value lookup below.
                                    if(Global.dictModellMapping.TryGetValue(strGeraeteNr, out DeviceModelMapping map))
                                    {
                                        ctrlKachelGeraet.FunktionInfo1 = map.FunktionInfo1 ?? "";
                                        ctrlKachelGeraet.FunktionInfo2 = map.FunktionInfo2 ?? "";
                                    } // if

                                    // Geräte in Dict merken:
                                    Global.dictGeraeteKacheln[strKachelID] = ctrlKachelGeraet;
                                    // Geräte-Kachel in den Panel hinzufügen:
                                    if(strFilRaumKennung == "alle")
                                    {
                                        // Only the "alle" view refills the cache. A cached tile
                                        // with the same device ID is disposed before being
                                        // replaced, so each ID keeps one cached tile.
                                        if (Global.dictGeraeteKachelnAlle.TryGetValue(strKachelID, out var altKachelAlle)) altKachelAlle.Dispose();
                                        Global.dictGeraeteKachelnAlle[strKachelID] = ctrlKachelGeraet;
                                    } // if
                                    frm1_splitBHS_PanelGeraete.Controls.Add(ctrlKachelGeraet);
                                } // if
                            } // if
                        } // if
                    } // if
                } // for
                frm1_splitBHS_PanelGeraete.ResumeLayout();

                // Überschriften aktualisieren:
                frm1_lblBSH_GeraeteInfo.Text = "Geräte (" + frm1_splitBHS_PanelGeraete.Controls.Count.ToString() + "):";

                Application.DoEvents();
                // This task is not awaited. The click handler returns at once, and the catch below
                // does not see exceptions thrown inside the task.
                Task.Run(async () =>
                {
                    // Geräte-Daten aktualisieren:
                    var geraete = frm1_splitBHS_PanelGeraete.Controls
                        .OfType<Form6_GeraetKachel>()
                        .ToList();
                    foreach (var kachel in geraete)
                    {
                        var strDeviceId = kachel.GeraetDeviceID; // Device-IDs aus der Kachel speichern (mit diesen Werten kann dann die URL für den Aufruf zusammengesetzt werden
                        var strModell   = kachel.GeraetModelltyp;
                        // Tiles are queried one after another, each with two sequential calls.
                        var info1 = await BOSCH.BshGeraetWerteErmitteln(kachel.FunktionInfo1, strDeviceId, strModell);
                        var info2 = await BOSCH.BshGeraetWerteErmitteln(kachel.FunktionInfo2, strDeviceId, strModell);

                        // If no rule below matches, the tile keeps the symbol it was built with.
                        Image imgIcon = kachel.GeraetSymbol;  // Ausgangslage: kein Icon herausgefunden

                        strName = (kachel.GeraetTitel).ToLower();
                        if (strModell.Contains("SWD"))
                        {
                            if (strName.Contains("fenster") || strName.Contains("windows") || strName.Contains("tür") || strName.Contains("door"))  // SWD = Fensterwächter
                            {
                                // Any info1 without "CLOSE", including an empty one, shows the
                                // open icon. A name containing "dach" or "roof" switches to the
                                // roof-window icons.
                                imgIcon = info1.Contains("CLOSE") ? Global.imgFensterZu : Global.imgFensterOffen;
                                if (strName.Contains("dach") || strName.Contains("roof"))
                                {
                                    imgIcon = info1.Contains("CLOSE") ? Global.imgDachFensterZu : Global.imgDachFensterOffen;
                                } // if
                            } // if
                        }

                        // Runs after the window block, so a name containing "tür" or "door" always
                        // ends with a door icon even if the window branch set one first.
                        if (strModell.Contains("SWD"))
                        {
                            if (strName.Contains("tür") || strName.Contains("door"))  // SWD = Fensterwächter
                            {
                                imgIcon = info1.Contains("CLOSE") ? Global.imgTuerZu :  Global.imgTuerOffen;
                                if (strName.Contains("terrasse") || strName.Contains("terrace"))
                                {
                                    imgIcon = info1.Contains("CLOSE") ? Global.imgGlasTuerZu: Global.imgGlasTuerOffen;
                                } // if
                            } // if
                        }

                        if (strModell.Contains("BBL"))            // BBL = Rollladensteuerung
                        {
                            // Only exactly "0%" counts as open and "100%" as closed. Any other
                            // value, including an empty one, shows the half-closed icon.
                            if (info1 == "0%")
                            {
                                imgIcon =  Global.imgRollladenOffen;
                            }
                            else if (info1 == "100%")
                            {
                                imgIcon = Global.imgRollladenZu;
                            }
                            else
                            {
                                imgIcon = Global.imgRollladenHalb;
                            } // if
                        } // if

                        // The icon and texts are set on the UI thread. By then a later refresh may
                        // have disposed this tile, so the check drops the update.
                        this.BeginInvoke(new Action(() =>
                        {
                            if (kachel.IsDisposed) return;
                            kachel.GeraetSymbol = imgIcon;
                            kachel.GeraetInfo1 = info1;
                            kachel.GeraetInfo2 = info2;
                        }));
                    }                    
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form1::frm1_imgBSH_AktualisierenGeraete_Click:\n" + ex.Message.ToString(), "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } // try ... catch
        }


        /// <summary>
        /// Rebuilds the room tiles from dictRaumdaten, starts the background temperature fetch,
        /// then rebuilds the device tiles without waiting for that fetch.
        /// </summary>
        private void frm1_imgBSH_AktualisierenRaeume_Click(object sender, EventArgs e)
        {
            try
            {
                Color     colKachelVG    = Color.FromName(Global.strColKachelVG);
                Color     colSymbolHG    = Color.FromName(Global.strColSymbHG);
                Color     colKachelHG    = Color.FromName(Global.strColKachelHG);

                if (Global.intKachelGamma > 0)  // Helligkeit des Hintergrundes verändern:
                {
                    colKachelHG = Grafiken.GrafikKonvertHelligkeit(Color.FromName(Global.strColKachelHG), (Global.intKachelGamma / 100f) + 1f);
                } // if

                // alte Kacheln löschen:
                Global.dictRaumKacheln.Clear();
                // Aligns the room label with the first tile: panel left plus panel padding plus
                // tile margin.
                frm1_lblBSH_RaumAktuell.Left = frm1_panBSH_Kacheln.Left + frm1_splitBHS_PanelRaeume.Padding.Left + (Global.intKachelMargin);

                // Räume-Kacheln erstellen:
                frm1_splitBHS_PanelRaeume.SuspendLayout();
                frm1_splitBHS_PanelRaeume.Controls.Clear();
                // global aufgelistete Räume durchlaufen
                foreach (var raum in Global.dictRaumdaten)
                {
                    var strName   = raum.Value.Name;
                    var strIconKey = raum.Value.IconKey;
                    var strKennz  = raum.Key;
                    Image imgIcon = SystemIcons.Question.ToBitmap(); // Fragemarkt, falls nix anderes gefunden wird
                    if (Global.SymbolMappingIcons.ContainsKey(strIconKey))
                    {
                        imgIcon = Global.SymbolMappingIcons[strIconKey];
                    } // if

                    Form5_frmRaumKachel ctrlKachelRaum = new Form5_frmRaumKachel();
                    ctrlKachelRaum.RaumSymbol         = imgIcon;
                    // Both stay empty until the background task below fills them.
                    ctrlKachelRaum.RaumTemperatur     = "";  // Werte aus DeviceService holen
                    ctrlKachelRaum.RaumFeuchtigkeit = "";  // Werte aus DeviceService holen
                    ctrlKachelRaum.RaumName         = strName;
                    ctrlKachelRaum.RaumKennung         = strKennz;
                    ctrlKachelRaum.Margin             = new Padding(Global.intKachelMargin);
                    ctrlKachelRaum.BackColor         = colKachelHG;
                    ctrlKachelRaum.ForeColor         = colKachelVG;
                    ctrlKachelRaum.frm5_imgRaumSymbol.BackColor         = colSymbolHG;
                    ctrlKachelRaum.frm5_lblRaumKennung.Visible         = Global.ProgDebug;
                    ctrlKachelRaum.frm5_lblRaumTemperatur.ForeColor             = colKachelVG;
                    ctrlKachelRaum.frm5_lblRaumFeuchtigkeit.ForeColor         = colKachelVG;
                    ctrlKachelRaum.frm5_lblRaumName.ForeColor             = colKachelVG;
                    ctrlKachelRaum.frm5_lblRaumKennung.Visible         = Global.ProgDebug;

                    // Funktionen laden:
                    ctrlKachelRaum.FunktionTemp = "";
                    ctrlKachelRaum.FunktionFeuchte = "";
                    // Räume in Dict merken:
                    Global.dictRaumKacheln[strKennz] = ctrlKachelRaum;
                    // Räume-Kachel in den Panel hinzufügen:
                    string strKachelID = strKennz, strKachelName = strName;

                    ctrlKachelRaum.MouseDown +=              async (s, e) => await Kachel_RaumGeraetLaden(strKachelID, strKachelName, e);
                    ctrlKachelRaum.RaumTemperaturMouseDown +=async (s, e) => await Kachel_RaumGeraetLaden(strKachelID, strKachelName, e);
                    ctrlKachelRaum.RaumFeuchtigkeitMouseDown +=async (s, e) => await Kachel_RaumGeraetLaden(strKachelID, strKachelName, e);
                    // Unlike the other handlers, the plan handler takes the name first and the key
                    // second.
                    ctrlKachelRaum.RaumSymbolMouseDown +=    async (s, e) => await Kachel_RaumGeraetPlan(strKachelName, strKachelID, e);
                    ctrlKachelRaum.RaumNameMouseDown +=      async (s, e) => await Kachel_RaumGeraetLaden(strKachelID, strKachelName, e);
                    ctrlKachelRaum.RaumKennungMouseDown +=   async (s, e) => await Kachel_RaumGeraetLaden(strKachelID, strKachelName, e);

                    frm1_splitBHS_PanelRaeume.Controls.Add(ctrlKachelRaum);                    
                } // for
                frm1_splitBHS_PanelRaeume.ResumeLayout();

                Application.DoEvents();
                Task.Run(async () =>
                {
                    // Die aktuelle Temperatur pro Raum ermitteln:
                    foreach (var raum in Global.dictRaumdaten)
                    {
                        var strKennz = raum.Key;
                        var (temp, luft) = await BOSCH.BshRaumWerteErmitteln(strKennz);
                        this.BeginInvoke(new Action(() =>
                        {
                            // The tile is looked up when the update runs, so a room tile rebuilt
                            // by a newer refresh still receives the value, and a room without a
                            // tile is skipped.
                            if (Global.dictRaumKacheln.TryGetValue(strKennz, out var ctrl))
                            {
                                // The unit is appended only to a non-empty value, so a missing
                                // reading leaves the label blank.
                                ctrl.RaumTemperatur = !string.IsNullOrEmpty(temp) ? temp + "°C" : "";
                                ctrl.RaumFeuchtigkeit = !string.IsNullOrEmpty(luft) ? luft + "%" : "";
                            } // if
                        }));
                    } // foreach                    
                });
                // Geräte anzeigen:
                frm1_imgBSH_AktualisierenGeraete_Click(null, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form1::frm1_imgBSH_AktualisierenRaeume_Click:\n" + ex.Message.ToString(), "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } // try ... catch
        }

        private void frm1_imgBSH_FilterAlle_Click(object sender, EventArgs e)
        {
            // Sets every model flag to visible, for example "|0 SWD|0 BBL" becomes "|1 SWD|1 BBL".
            // Light green marks an active filter button.
            Global.strKachelFilGeraet = Global.strKachelFilGeraet.Replace("|0", "|1");
            frm1_imgBSH_FilterBewegungsmelder.BackColor = Color.FromArgb(192, 255, 192);
            frm1_imgBSH_FilterFensterTueren.BackColor     = Color.FromArgb(192, 255, 192);
            frm1_imgBSH_FilterKamera.BackColor             = Color.FromArgb(192, 255, 192);
            frm1_imgBSH_FilterLampen.BackColor             = Color.FromArgb(192, 255, 192);
            frm1_imgBSH_FilterRelais.BackColor             = Color.FromArgb(192, 255, 192);
            frm1_imgBSH_FilterRollladen.BackColor         = Color.FromArgb(192, 255, 192);
            frm1_imgBSH_FilterSchalter.BackColor         = Color.FromArgb(192, 255, 192);
            frm1_imgBSH_FilterSonstige.BackColor         = Color.FromArgb(192, 255, 192);
            frm1_imgBSH_FilterThermostat.BackColor         = Color.FromArgb(192, 255, 192);
            frm1_imgBSH_FilterTwinguard.BackColor         = Color.FromArgb(192, 255, 192);
            frm1_imgBSH_FilterZwischenstecker.BackColor = Color.FromArgb(192, 255, 192);
            frm1_imgBSH_FilterSonstige.BackColor = Color.FromArgb(192, 255, 192);
            frm1_imgBSH_AktualisierenGeraete_Click(null, EventArgs.Empty);
        }

        private void frm1_imgBSH_FilterKeiner_Click(object sender, EventArgs e)
        {
            // The reverse of "alle": every flag becomes "|0", so no device tile passes the filter.
            // Light red marks an inactive button.
            Global.strKachelFilGeraet = Global.strKachelFilGeraet.Replace("|1", "|0");
            frm1_imgBSH_FilterBewegungsmelder.BackColor = Color.FromArgb(255, 192, 192);
            frm1_imgBSH_FilterFensterTueren.BackColor     = Color.FromArgb(255, 192, 192);
            frm1_imgBSH_FilterKamera.BackColor             = Color.FromArgb(255, 192, 192);
            frm1_imgBSH_FilterLampen.BackColor             = Color.FromArgb(255, 192, 192);
            frm1_imgBSH_FilterRelais.BackColor             = Color.FromArgb(255, 192, 192);
            frm1_imgBSH_FilterRollladen.BackColor         = Color.FromArgb(255, 192, 192);
            frm1_imgBSH_FilterSchalter.BackColor         = Color.FromArgb(255, 192, 192);
            frm1_imgBSH_FilterSonstige.BackColor         = Color.FromArgb(255, 192, 192);
            frm1_imgBSH_FilterThermostat.BackColor         = Color.FromArgb(255, 192, 192);
            frm1_imgBSH_FilterTwinguard.BackColor         = Color.FromArgb(255, 192, 192);
            frm1_imgBSH_FilterZwischenstecker.BackColor = Color.FromArgb(255, 192, 192);
            frm1_imgBSH_FilterSonstige.BackColor = Color.FromArgb(255, 192, 192);
            frm1_imgBSH_AktualisierenGeraete_Click(null, EventArgs.Empty);
        }

        private void frm1_imgBSH_FilterAlleRaeume_Click(object sender, EventArgs e)
        {
            frm1_lblBSH_RaumAktuell.Text = "[alle]";
            // The Tag is what the device rebuild reads, and its brackets are trimmed there to
            // "alle".
            frm1_lblBSH_RaumAktuell.Tag        = "[alle]";
            Application.DoEvents();
            // Rand deselektieren um die letzte markierte Kachel entfernen:
            foreach (var ctrlKachelRaum in Global.dictRaumKacheln.Values)
            {
                ctrlKachelRaum.BorderStyle = BorderStyle.None;
                // With no active room tile, the plan dialog opens with an empty room name.
                aktiveRaumKachel       = null;
            } // for
            // alle Geräte anzeigen:
            frm1_imgBSH_AktualisierenGeraete_Click(null, EventArgs.Empty);
        }

        private void frm1_imgBSH_FilterBewegungsmelder_Click(object sender, EventArgs e)
        {
            var filePath = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";
            iniFile  = new IniFile(filePath);

            // The default list is used when the INI key is missing. Entries are separated by '|'
            // and empty ones are dropped, so "MD||UMS" gives MD and UMS.
            var raw = iniFile.Read("KOMPONENTEN", "FilterBewegungsmelder", "MD|UMS|UMS2");
            var parts = raw.Split('|', StringSplitOptions.RemoveEmptyEntries);  // entfernt leere Einträge

            KachelFilterToogle(frm1_imgBSH_FilterBewegungsmelder, parts);
        }

        private void frm1_imgBSH_FilterFensterTueren_Click(object sender, EventArgs e)  // SWD
        {
            var filePath = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";
            iniFile  = new IniFile(filePath);

            var raw = iniFile.Read("KOMPONENTEN", "FilterFensterTueren", "SWD|SWD2_DUAL|SWD2_PLUS");
            var parts = raw.Split('|', StringSplitOptions.RemoveEmptyEntries);

            KachelFilterToogle(frm1_imgBSH_FilterFensterTueren, parts);
        }

        private void frm1_imgBSH_FilterKamera_Click(object sender, EventArgs e)
        {
            var filePath = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";
            iniFile  = new IniFile(filePath);

            var raw = iniFile.Read("KOMPONENTEN", "FilterKamera", "CAMERA_EYES");
            var parts = raw.Split('|', StringSplitOptions.RemoveEmptyEntries);

            KachelFilterToogle(frm1_imgBSH_FilterKamera, parts);
        }

        private void frm1_imgBSH_FilterLampen_Click(object sender, EventArgs e) // nur Lampen von HUE
        {
            var filePath = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";
            iniFile  = new IniFile(filePath);

            var raw = iniFile.Read("KOMPONENTEN", "FilterLampen", "HUE_LIGHT");
            var parts = raw.Split('|', StringSplitOptions.RemoveEmptyEntries);

            KachelFilterToogle(frm1_imgBSH_FilterLampen, parts);
        }

        private void frm1_imgBSH_FilterRelais_Click(object sender, EventArgs e)
        {
            var filePath = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";
            iniFile  = new IniFile(filePath);

            var raw = iniFile.Read("KOMPONENTEN", "FilterRelais", "MICROMODULE_RELAY");
            var parts = raw.Split('|', StringSplitOptions.RemoveEmptyEntries);

            KachelFilterToogle(frm1_imgBSH_FilterRelais, parts);
        }

        private void frm1_imgBSH_FilterRollladen_Click(object sender, EventArgs e)
        {
            var filePath = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";
            iniFile  = new IniFile(filePath);

            var raw = iniFile.Read("KOMPONENTEN", "FilterRollladen", "BBL|ROLLER_SHUTTER");
            var parts = raw.Split('|', StringSplitOptions.RemoveEmptyEntries);

            KachelFilterToogle(frm1_imgBSH_FilterRollladen, parts);
        }

        private void frm1_imgBSH_FilterSchalter_Click(object sender, EventArgs e)
        {
            var filePath = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";
            iniFile  = new IniFile(filePath);

            var raw = iniFile.Read("KOMPONENTEN", "FilterSchalter", "MULTISWITCH|SWITCH2|WRC|WRC2");
            var parts = raw.Split('|', StringSplitOptions.RemoveEmptyEntries);

            KachelFilterToogle(frm1_imgBSH_FilterSchalter, parts);
        }

        private void frm1_imgBSH_FilterThermostat_Click(object sender, EventArgs e)
        {
            var filePath = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";
            iniFile  = new IniFile(filePath);

            var raw = iniFile.Read("KOMPONENTEN", "FilterThermostate", "BWTH|RTH2_230|ROOM_CLIMATE_CONTROL|TRV");
            var parts = raw.Split('|', StringSplitOptions.RemoveEmptyEntries);

            KachelFilterToogle(frm1_imgBSH_FilterThermostat, parts);
        }

        private void frm1_imgBSH_FilterTwinguard_Click(object sender, EventArgs e)
        {
            var filePath = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";
            iniFile  = new IniFile(filePath);

            var raw = iniFile.Read("KOMPONENTEN", "FilterTwinguards", "TWINGUARD|SMOKE_DETECTION_SYSTEM");
            var parts = raw.Split('|', StringSplitOptions.RemoveEmptyEntries);  // entfernt leere Einträge

            KachelFilterToogle(frm1_imgBSH_FilterTwinguard, parts);
        }

        private void frm1_imgBSH_FilterZwischenstecker_Click(object sender, EventArgs e)
        {
            var filePath = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";
            iniFile  = new IniFile(filePath);

            var raw = iniFile.Read("KOMPONENTEN", "FilterZwischenstecker", "PLUG_COMPACT|PLUG_COMPACT_ADV|PSM");
            var parts = raw.Split('|', StringSplitOptions.RemoveEmptyEntries);

            KachelFilterToogle(frm1_imgBSH_FilterZwischenstecker, parts);
        }

        private void frm1_imgAutomationen_SymbolEditor_Click(object sender, EventArgs e)
        {
            new Form17_Symboleditor("Automationen", "", this).ShowDialog();
        }

        private void frm1_imgBSH_FavoritenInfo_Click(object sender, EventArgs e)
        {
            MessageBox.Show(
                "Klicken Sie auf eine Kachel mit der rechten Maustaste,\n" +
                "um diese der aktuellen Favoritenansicht hinzuzufügen\n" +
                "(siehe Reiter Favoriten)",
            "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void frm1_imgBSH_RaumSymbolEditor_Click(object sender, EventArgs e)
        {
            new Form17_Symboleditor("Räume", "", this).ShowDialog();
        }

        private void frm1_imgBSH_RaumPlaene_Click(object sender, EventArgs e)
        {
            var raumName = "";
            if (aktiveRaumKachel != null)
            {
                raumName = aktiveRaumKachel.RaumName;
            } // if                
            // raumName stays empty when no room tile is active.
            new Form18_Plaene(1, raumName, this).ShowDialog();
        }
        #endregion ####################################################################################################################
    } // class
} // namespace
