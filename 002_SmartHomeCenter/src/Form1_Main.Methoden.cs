/*
 * Helper routines for the main window. They toggle device-filter groups inside the pipe-delimited
 * Global.strKachelFilGeraet string, and react to clicks on scenario and state tiles by querying or
 * switching them through BOSCH.BshControllerGet and BshControllerPutPost. They also load rooms,
 * devices and symbol images from INI files, run a meter check after photo recognition, and
 * recolor, rotate and owner-draw images and tabs. Shared state lives mostly in Global: the filter
 * string, the tile dictionaries, room data, the device list and the symbol maps.
 * KonfigurationAktualisieren(1) must run before the sensor lists exist, and decLetzterStand
 * carries the last meter reading from one PruefungZaehler call to the next.
 */
using System.Drawing.Drawing2D;
using System.Text;

namespace Smart_Home_Center
{
    public partial class Form1_Main : Form
    {
        // =============================================================================================
        // Geräte-Filter: Modelle einer Filtergruppe ein-/ausblenden ("|1 MODELL" <-> "|0 MODELL")
        private void KachelFilterToogle(PictureBox pic, string[] strModelle)
        {
            // Ist ein Modell der Gruppe sichtbar, wird die Gruppe ausgeblendet, sonst eingeblendet
            bool bolEin = !strModelle.Any(m => Global.strKachelFilGeraet.Contains("|1 " + m.Trim() + "|"));
            // The direction chosen above applies to every model of the group, so a mixed group is
            // switched entirely off. For example, with models A and B where only A is visible,
            // both become "|0 ...|". A model with no entry in the filter string matches neither
            // pattern and stays unchanged.
            foreach (string strModell in strModelle)
            {
                // Trimming lets padded entries in the group array still match the "|1 KEY|" and
                // "|0 KEY|" entries.
                string strKey = strModell.Trim();
                Global.strKachelFilGeraet = bolEin
                    ? Global.strKachelFilGeraet.Replace("|0 " + strKey + "|", "|1 " + strKey + "|")
                    : Global.strKachelFilGeraet.Replace("|1 " + strKey + "|", "|0 " + strKey + "|");
            }
            // The button turns light green when the group is now shown and light red when it is
            // hidden.
            pic.BackColor = bolEin ? Color.FromArgb(192, 255, 192) : Color.FromArgb(255, 192, 192);
            // Calling the device refresh handler with a null sender rebuilds the device tiles so
            // the new filter takes effect.
            frm1_imgBSH_AktualisierenGeraete_Click(null, EventArgs.Empty);
        }

        // =============================================================================================
        // Szenariokachel, Funktionsdaten
        private async Task<bool> Kachel_SzenarioFunktion(string strID, string strName, MouseEventArgs e)
        {
            // A right click only assigns the scenario via FavoritenZuordnung and returns false. A
            // left click marks the tile, fetches the data and returns true only after the detail
            // dialog has closed.
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    FavoritenZuordnung(0, strID);
                    return false;
                }

                // The info label's Tag keeps the ID of the scenario that was clicked last.
                frm1_lblSzenarien_InfoClick.Tag = strID;
                // Every tile whose SzenarienID matches gets a border and the others lose theirs.
                // If several tiles match, aktiveSzenarioKachel ends up as the last one.
                foreach (Form7_SzenarienKachel control in Global.dictSzenarienKacheln.Values)
                {
                    if (control.SzenarienID == strID)
                    {
                        control.BorderStyle = BorderStyle.FixedSingle;
                        aktiveSzenarioKachel = control;
                    }
                    else
                    {
                        control.BorderStyle = BorderStyle.None;
                    }
                }

                // The response counts as failed when it is blank or contains the text "FEHLER" or
                // "ERROR" anywhere, so any payload containing those words is rejected as well.
                string strResp = await BOSCH.BshControllerGet("scenario", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, strID);
                if (string.IsNullOrWhiteSpace(strResp) || strResp.Contains("FEHLER") || strResp.Contains("ERROR"))
                {
                    MessageBox.Show("Keine Szenariodaten empfangen für <" + strName + ">\n\n" + strResp, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                // The dialog is shown modally, so the status text below is written only after the
                // user closes it. A null name is passed on as an empty string.
                Form11_Automation frmDetail = new Form11_Automation(strResp, strName ?? "", this);
                frmDetail.ShowDialog();

                frm1_stbInfo.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": Szenario <" + strName + "> Daten ermittelt";
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including one from the awaited request, is shown in a message box
                // and yields false.
                MessageBox.Show("Form1::Kachel_SzenarioFunktion:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        // =============================================================================================
        // Zustandskachel, Funktionsdaten
        private async Task<bool> Kachel_ZustandFunktion(string strID, string strName, MouseEventArgs e)
        {
            // Same flow as the scenario tile, except that the tile is marked through
            // ZustandKachelMarkieren and the "userdefinedstate" resource is queried.
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    FavoritenZuordnung(0, strID);
                    return false;
                }

                frm1_lblZustand_InfoClick.Tag = strID;
                // The returned tile is not needed here; only the border and aktiveZustandKachel
                // change.
                ZustandKachelMarkieren(strID);

                string strResp = await BOSCH.BshControllerGet("userdefinedstate", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, strID);
                if (string.IsNullOrWhiteSpace(strResp) || strResp.Contains("FEHLER") || strResp.Contains("ERROR"))
                {
                    MessageBox.Show("Keine Zustandsdaten empfangen für <" + strName + ">\n\n" + strResp, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                Form11_Automation frmDetail = new Form11_Automation(strResp, strName ?? "", this);
                frmDetail.ShowDialog();

                frm1_stbInfo.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": Zustand <" + strName + "> Daten ermittelt";
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form1::Kachel_ZustandFunktion:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        // =============================================================================================
        // Zustandskachel, Zustand wechseln
        private async Task<bool> Kachel_ZustandWechseln(string strID, string strName, MouseEventArgs e)
        {
            try
            {
                // A right click assigns a favourite instead of switching anything.
                if (e.Button == MouseButtons.Right)
                {
                    FavoritenZuordnung(0, strID);
                    return false;
                }

                // Reads the current state first, because the target state is derived from it
                // below.
                string strStatus = await BOSCH.BshControllerGet("userdefinedstateid", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, strID);
                if (string.IsNullOrWhiteSpace(strStatus) || strStatus.Contains("FEHLER") || strStatus.Contains("ERROR"))
                {
                    MessageBox.Show("Abfrage Status Zustand nicht möglich: <" + strName + ">\n\n" + strStatus, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                // Zielzustand ist das Gegenteil des aktuellen Zustands
                bool bolStatus = strStatus.Trim().ToLower() != "true";

                // The target is the inverse of the current state. For example, a reply of "True"
                // gives bolStatus false, so the prompt says "deaktivieren" and "false" is sent.
                // Any reply other than "true", ignoring case and whitespace, leads to activation.
                DialogResult result = MessageBox.Show("Wollen Sie jetzt den Zustand\n<" + strName + "> " + (bolStatus ? "aktivieren" : "deaktivieren") + "?",
                    "Sicherheitsabfrage", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                // Answering No returns before anything is sent or marked.
                if (result == DialogResult.No)
                    return false;

                frm1_lblZustand_InfoClick.Tag = strID;
                // The controller's reply overwrites strStatus and is checked the same way as the
                // read above.
                strStatus = await BOSCH.BshControllerPutPost("userdefinedstate", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, strID, bolStatus ? "true" : "false");
                // In debug mode the raw reply is shown before it is checked.
                if (Global.ProgDebug)
                {
                    MessageBox.Show("Zustand:\n\nName: " + strName + "\n\nID: " + strID + "\n\nResponse:\r" + strStatus, "Debug-Modus", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                if (string.IsNullOrWhiteSpace(strStatus) || strStatus.Contains("FEHLER") || strStatus.Contains("ERROR"))
                {
                    // bolStatus is interpolated as True or False, the value that could not be set.
                    MessageBox.Show($"Kein Wechsel vom Status in <{bolStatus}> des Zustands möglich\n<{strName}>\n\n{strStatus}", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                // Kachel mit dem neuen Zustand anzeigen
                Form9_ZustandsKachel kachel = ZustandKachelMarkieren(strID);
                // The tile is null when no state tile carries this ID. The controller has been
                // switched at this point anyway; only the display update is skipped.
                if (kachel != null)
                {
                    // Text and colors reflect the state that was sent, not a fresh read from the
                    // controller.
                    kachel.ZustandInfo1 = bolStatus ? "Aktiv" : "Inaktiv";
                    ZustandKachelFaerben(kachel, bolStatus);
                }

                string strInfo = "Zustand <" + strName + "> Status gewechselt: " + (bolStatus ? "Aktiv" : "Inaktiv");
                frm1_stbInfo.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strInfo;
                // A successful switch is also written to the logbook.
                Logbuch.LogbuchEintrag(0, "", strInfo, true);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form1::Kachel_ZustandWechseln:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        // Zustandskachel in den Kachelfarben zeichnen (Hintergrund mit Gamma), inaktiv in Grau
        private void ZustandKachelFaerben(Form9_ZustandsKachel kachel, bool bolAktiv)
        {
            // Foreground and symbol background come from the configured color names.
            Color colVG = Color.FromName(Global.strColKachelVG);
            Color colHG = Color.FromName(Global.strColSymbHG);
            // A positive gamma brightens the tile background color by a factor of 1 + gamma/100.
            // For example, a gamma of 20 gives 1.2. Otherwise the symbol background color is used
            // for the tile as well.
            Color colGamma = Global.intKachelGamma > 0
                ? Grafiken.GrafikKonvertHelligkeit(Color.FromName(Global.strColKachelHG), (float)(Global.intKachelGamma / 100f + 1f))
                : colHG;
            // An inactive state overrides all three colors with fixed greys, ignoring the
            // configured colors.
            if (!bolAktiv)
            {
                colVG = Color.FromArgb(255, 140, 140, 140);
                colHG = Color.FromArgb(255, 200, 200, 200);
                colGamma = colHG;
            }
            kachel.BackColor = colGamma;
            kachel.ForeColor = colVG;
            kachel.frm9_imgZustandSymbol.BackColor = colHG;
            kachel.frm9_lblZustandInfo1.ForeColor = colVG;
            kachel.frm9_lblZustandInfo2.ForeColor = colVG;
            kachel.frm9_lblZustandName.ForeColor = colVG;
            kachel.frm9_lblZustandID.ForeColor = colVG;
        }

        // Zustandskachel mit der ID als aktive Kachel markieren
        private Form9_ZustandsKachel ZustandKachelMarkieren(string strID)
        {
            // Every tile is visited, so exactly the matching tiles get a border. The last match is
            // returned, or null if none matches.
            Form9_ZustandsKachel kachel = null;
            foreach (Form9_ZustandsKachel control in Global.dictZustaendeKacheln.Values)
            {
                if (control.ZustandID == strID)
                {
                    control.BorderStyle = BorderStyle.FixedSingle;
                    aktiveZustandKachel = control;
                    kachel = control;
                }
                else
                {
                    control.BorderStyle = BorderStyle.None;
                }
            }
            return kachel;
        }

        // =============================================================================================
        // Konfiguration aktualisieren: 1 = beim Start Räume und Geräte aus den INI-Dateien laden,
        // 0 = nach den Optionen die Anzeige mit den neuen Einstellungen aufbauen
        private void KonfigurationAktualisieren(int iFkt)
        {
            try
            {
                // Only the value 1 takes the loading path; any other value rebuilds the display.
                if (iFkt == 1)
                {
                    // Räume
                    iniFile = new IniFile(Global.PfadKonfig + "BOSCH_Smart_Home_Räume.ini");
                    Global.dictRaumdaten.Clear();
                    // Room keys Raum1 to Raum1000 are all read. Entries are split at ';', and
                    // those with fewer than three fields are skipped, so gaps are allowed. Field 0
                    // is the dictionary key, and a duplicate ID overwrites the earlier room.
                    for (int i = 1; i <= 1000; i++)
                    {
                        string[] strFelder = iniFile.Read("RAEUME", "Raum" + i, "").Split(';');
                        if (strFelder.Length < 3) continue;
                        Global.dictRaumdaten[strFelder[0]] = new RaumInfo(strFelder[1], strFelder[2]);
                    }

                    // Geräte
                    iniFile = new IniFile(Global.PfadKonfig + "BOSCH_Smart_Home_Geräte.ini");
                    Global.strGeraeteListe.Clear();
                    // Unlike rooms, devices are read only up to the first empty entry Geraet<n>,
                    // so a gap hides all later devices.
                    for (int i = 1; i <= 1000; i++)
                    {
                        string strGeraet = iniFile.Read("GERAETE", "Geraet" + i, "");
                        if (strGeraet.Length == 0) break;
                        Global.strGeraeteListe.Add(strGeraet);
                    }

                    // Must follow the loading of both rooms and devices, because the sensor lists
                    // are built from both.
                    RaumSensorwerteAusGeraeten();
                    // Returning here keeps startup from rebuilding the tiles.
                    return;
                }

                // Symbole in der gewählten Farbe und alle Kacheln neu aufbauen
                SymboleLadenAusIni(Global.intSymbFarbe, Global.PfadKonfig + "BOSCH_Smart_Home_SymbolMapping.ini");
                // The "controller not active" panel is shown only while the controller is off and
                // one of the first five tabs is selected.
                frm1_panBshNichtAktiv.Visible = !Global.bolBshAktiv && frm1_tabReiter.SelectedIndex < 5;
                frm1_tmrPruefAlAnMi.Enabled = Global.bolBshAktiv;
                // All four tile areas are refreshed only while the controller is active.
                if (Global.bolBshAktiv)
                {
                    frm1_imgBSH_AktualisierenRaeume_Click(null, EventArgs.Empty);
                    frm1_imgSzenarien_Aktualisieren_Click(null, EventArgs.Empty);
                    frm1_imgAutomationen_Aktualisieren_Click(null, EventArgs.Empty);
                    frm1_imgZustaende_Aktualisieren_Click(null, EventArgs.Empty);
                }
                frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": Konfiguration aktualisiert";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form1::KonfigurationAktualisieren:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // =============================================================================================
        // Zählerausschnitt geändert: bei automatischer Aktualisierung neu erkennen
        private void KoordinatenChanged(object sender, EventArgs e)
        {
            // Recognition runs on a coordinate change only while automatic update is checked.
            if (!frm1_chkFoto_AutomAktuell.Checked)
            {
                return;
            }
            frm1_btnFoto_Erkennung_Click(this, EventArgs.Empty);
        }

        // =============================================================================================
        // Zeitgesteuerte Prüfung: (NAS-Import,) Erkennung des aktuellen Fotos, Ausgabe laut Foto-INI, sonst Programm-INI
        private void PruefungZaehler(int iFkt)
        {
            try
            {
                // The photo import runs first so that recognition sees the newly imported photos.
                if (Global.bolNasAktiv)
                {
                    string strImport = FotoImporter.ImportiereFotos(Global.strNasOrdner, Global.strNasStruktur, Global.PfadFotos, frm1_lblNAS_Fortschritt);
                    Logbuch.LogbuchEintrag(1, "", "Fotos importiert: " + strImport + "  Quelle:" + Global.strNasOrdner, true);
                }

                // Recognition writes its results into the labels, which are read back below.
                frm1_btnFoto_Erkennung_Click(this, EventArgs.Empty);

                string strFoto = frm1_lblFoto_FotoAktuell.Text.Trim();
                string strStand = frm1_lblFoto_Zaehlerstand.Text.Trim();
                frm1_stbPruefZeit.Text = "Prüfung " + DateTime.Now.ToString("HH:mm");

                // A check with no reading, with a '?' in the reading, or with a missing photo file
                // is only logged. decLetzterStand then stays unchanged.
                if (strStand.Length == 0 || strStand.Contains("?") || !File.Exists(Global.PfadFotos + strFoto))
                {
                    Logbuch.LogbuchEintrag(1, "", "Prüfung ohne Zählerstand: " + strFoto, true);
                    return;
                }

                // Grenzwerte: Zählerstand überschritten, Differenz zur letzten Prüfung
                string strInfo = "Prüfung durchgeführt: " + strFoto + "  Zählerstand: " + strStand;
                // decimal.Parse uses the current culture, and a reading it cannot parse throws
                // into the catch block below.
                decimal decStand = decimal.Parse(strStand);
                // A limit of 0 disables that test.
                if (Global.decTimerUeber > 0 && decStand > Global.decTimerUeber)
                    strInfo += "  Grenzwert " + Global.decTimerUeber + " überschritten";
                // The difference is skipped while no earlier reading exists. For example, a last
                // reading of 1000, a new one of 1250 and a limit of 200 append "Differenz 250
                // größer 200".
                if (Global.decTimerDiff > 0 && decLetzterStand > 0 && decStand - decLetzterStand > Global.decTimerDiff)
                    strInfo += "  Differenz " + (decStand - decLetzterStand) + " größer " + Global.decTimerDiff;
                // Stored even when a limit was exceeded, so the next difference is measured from
                // this reading.
                decLetzterStand = decStand;

                // Without a photo INI the options dialog keeps AUSGABE in the program INI (as Form1_Main.MenueKonfigNasRelais.cs reads it).
                string iniDatei = Global.PfadKonfig + strFoto.Replace(".", "-") + ".ini";
                // The photo name with every '.' replaced by '-' gives the INI name, so "z.jpg"
                // looks for "z-jpg.ini". If that file does not exist, the program INI is used.
                var iniFile = new IniFile(File.Exists(iniDatei) ? iniDatei : Global.PfadKonfig + Global.ProgName + ".ini");
                // bool.Parse accepts only true or false, ignoring case. Any other value throws and
                // aborts the remaining outputs.
                if (bool.Parse(iniFile.Read("AUSGABE", "Textdatei", "True")))
                    frm1_menuBearbeiten_ZaehlerTextdatei_Click(this, EventArgs.Empty);
                if (bool.Parse(iniFile.Read("AUSGABE", "Tabelle", "False")))
                    frm1_menuFoto_Ausgabe_Tabelle_Click(this, EventArgs.Empty);
                if (bool.Parse(iniFile.Read("AUSGABE", "Email", "False")))
                    frm1_menuFoto_Ausgabe_Email_Click(this, EventArgs.Empty);
                if (bool.Parse(iniFile.Read("AUSGABE", "Sound", "True")))
                {
                    // The sound file is resolved inside Global.PfadSound, defaults to Alarm01.wav,
                    // and is played only if it exists.
                    string strSound = Path.Combine(Global.PfadSound, iniFile.Read("AUSGABE", "SoundFile", "Alarm01.wav").Trim());
                    if (File.Exists(strSound)) SoundPlayer.PlaySound(strSound, 100);
                }

                frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strInfo;
                Logbuch.LogbuchEintrag(1, "", strInfo, true);
            }
            catch (Exception ex)
            {
                // Errors go to the status bar and the logbook instead of a message box.
                frm1_stbInfo.Text = "FEHLER PruefungZaehler: " + ex.Message;
                Logbuch.LogbuchEintrag(1, "", "FEHLER Prüfung: " + ex.Message, true);
            }
        }

        // Zählerstand der letzten Prüfung (für die Differenz)
        private decimal decLetzterStand = 0;

        // =============================================================================================
        // Temperatur- und Feuchtesensoren je Raum nach den Prioritäten (Modelle, durch '|' getrennt)
        private void RaumSensorwerteAusGeraeten()
        {
            // For each model in the '|' priority list, in order, this collects field 4 of every
            // device record whose field 2 equals the room ID and whose field 0 equals the model,
            // ignoring case. Records with fewer than five fields are ignored. For example, "A|B"
            // lists all A sensors of the room before the B sensors.
            List<string> Sensoren(string strRaumID, string strPrio) =>
                strPrio.Split('|').Select(p => p.Trim()).Where(p => p.Length > 0)
                    .SelectMany(p => Global.strGeraeteListe.Select(g => g.Split(';'))
                        .Where(f => f.Length > 4 && f[2] == strRaumID && f[0].Equals(p, StringComparison.OrdinalIgnoreCase))
                        .Select(f => f[4]))
                    .ToList();

            // The lists of every room are replaced, so the old assignments are lost.
            foreach (var raum in Global.dictRaumdaten)
            {
                raum.Value.TempSensorIDs = Sensoren(raum.Key, Global.strPrioTemperatur);
                raum.Value.LuftSensorIDs = Sensoren(raum.Key, Global.strPrioLuftfeuchte);
            }
        }

        // =============================================================================================
        // Bild um den Winkel drehen (positiv = rechts, negativ = links), ohne Ecken abzuschneiden
        private Bitmap RotateImage(Bitmap bmp, int intWinkel)
        {
            // Computes the bounding box of the rotated image so that no corner is cut off. For
            // example, 100×50 at 90° gives cos 0 and sin 1, so 50×100. At 45° it gives about
            // 106×106.
            double dRad = intWinkel * Math.PI / 180.0;
            double dCos = Math.Abs(Math.Cos(dRad)), dSin = Math.Abs(Math.Sin(dRad));
            int iBreite = (int)Math.Round(bmp.Width * dCos + bmp.Height * dSin);
            int iHoehe = (int)Math.Round(bmp.Width * dSin + bmp.Height * dCos);

            // A new bitmap is returned and the source is not disposed here, so the caller owns
            // both.
            Bitmap bmpRotiert = new Bitmap(iBreite, iHoehe);
            using (Graphics g = Graphics.FromImage(bmpRotiert))
            {
                // White fills the corners that the rotated image does not cover.
                g.Clear(Color.White);
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // Moving the origin to the centre first makes the rotation turn around the middle.
                // The source is then drawn centred on that origin.
                g.TranslateTransform(iBreite / 2f, iHoehe / 2f);
                g.RotateTransform(intWinkel);
                g.DrawImage(bmp, -bmp.Width / 2f, -bmp.Height / 2f, bmp.Width, bmp.Height);
            }
            return bmpRotiert;
        }

        // =============================================================================================
        // Standard-Symbol eines Gerätemodells (IconIdentifier aus dem Modell-Mapping)
        public string SymbolIconIdentifier(string strModell)
        {
            // Returns "-" when the model has no mapping or the mapping has no icon.
            if (Global.dictModellMapping.TryGetValue(strModell.Trim(), out DeviceModelMapping mapping) && !string.IsNullOrEmpty(mapping.ModelIcon))
            {
                return mapping.ModelIcon;
            }
            return "-";
        }

        // =============================================================================================
        // Symbol in der Symbolfarbe einfärben (Farben wie in den Optionen, Komponenten)
        private Image SymboleDirektFaerben(int intFarbe, Image img)
        {
            // intFarbe indexes this table. A null image or an index outside 0 to 5 returns the
            // image unchanged.
            Color[] colFarben = { Color.FromArgb(255, 255, 255), Color.FromArgb(240, 240, 240), Color.FromArgb(255, 48, 48),
                                  Color.FromArgb(48, 255, 48), Color.FromArgb(176, 226, 255), Color.FromArgb(255, 165, 0) };
            if (img == null || intFarbe < 0 || intFarbe >= colFarben.Length)
            {
                return img;
            }
            // The strength passed is 100 plus the tile gamma.
            return Grafiken.GrafikKonvertFarbe(img, colFarben[intFarbe], 100 + Global.intKachelGamma);
        }

        // =============================================================================================
        // Symbole laden: [SYMBOLE] <IconID>=<PNG-Datei im Ordner Symbole>
        private void SymboleLadenAusIni(int intFarbe, string strIniDatei)
        {
            // The maps are cleared before the file check, so a missing INI leaves no symbols at
            // all.
            Global.SymbolMappingIcons.Clear();
            Global.imgListIcons.Images.Clear();
            Global.imgListIcons.ColorDepth = ColorDepth.Depth32Bit;
            // Every symbol is stored in the ImageList at 48×48 with 32-bit color.
            Global.imgListIcons.ImageSize = new Size(48, 48);

            if (!File.Exists(strIniDatei))
            {
                MessageBox.Show("INI-Datei nicht gefunden:\n" + strIniDatei, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            bool bolSymbole = false;
            // The INI is read as Windows-1252 text.
            foreach (string strZeile in File.ReadAllLines(strIniDatei, Encoding.GetEncoding(1252)))
            {
                string strLine = strZeile.Trim();
                // Section headers switch reading on for [SYMBOLE] only, ignoring case; lines in
                // other sections are skipped.
                if (strLine.StartsWith("["))
                {
                    bolSymbole = strLine.Equals("[SYMBOLE]", StringComparison.OrdinalIgnoreCase);
                    continue;
                }
                int eq = strLine.IndexOf('=');
                // Lines without '=', lines starting with '=' and comment lines starting with ';'
                // are skipped.
                if (!bolSymbole || eq < 1 || strLine.StartsWith(";")) continue;

                string strKey = strLine.Substring(0, eq).Trim();
                string strDatei = Path.Combine(Global.PfadSymbol, strLine.Substring(eq + 1).Trim());
                // A symbol whose PNG file is missing is silently left out.
                if (!File.Exists(strDatei)) continue;

                // über einen Stream laden: GDI+ kennt die Pfade mit '\' nicht
                Image img = SymboleDirektFaerben(intFarbe, Image.FromStream(new MemoryStream(File.ReadAllBytes(strDatei))));
                // The same image is placed both in the dictionary and in the ImageList under the
                // icon ID.
                Global.SymbolMappingIcons[strKey] = img;
                Global.imgListIcons.Images.Add(strKey, img);
            }
        }

        // =============================================================================================
        // Version der OCR-Bibliothek
        private string TesseractVersion()
        {
            try
            {
                // If reading the version throws, the exception text is returned in place of a
                // version.
                return Tesseract.TesseractEngine.Version;
            }
            catch (Exception ex)
            {
                return "nicht gefunden (" + ex.Message + ")";
            }
        }

        // =============================================================================================
        // Reiter selbst zeichnen (DrawMode OwnerDrawFixed): aktiver Reiter in den Kachelfarben
        private void frm1_tabReiter_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Called once for each tab, so each tab is painted separately.
            TabControl tab = (TabControl)sender;
            bool bolAktiv = e.Index == tab.SelectedIndex;
            Color colHG = bolAktiv ? Color.FromName(Global.strColKachelHG) : SystemColors.Control;
            Color colVG = bolAktiv ? Color.FromName(Global.strColKachelVG) : SystemColors.ControlText;

            // Only the selected tab gets the tile colors; the others use the system control
            // colors.
            using (SolidBrush br = new SolidBrush(colHG))
            {
                e.Graphics.FillRectangle(br, e.Bounds);
            }
            // The selected tab's text is bold, and the derived font is disposed after drawing.
            using (Font font = new Font(e.Font, bolAktiv ? FontStyle.Bold : FontStyle.Regular))
            {
                TextRenderer.DrawText(e.Graphics, tab.TabPages[e.Index].Text, font, e.Bounds, colVG,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
