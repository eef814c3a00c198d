/*
 * Drives the main form's Tools and BSH menu entries, the lazy loading of the BSH tile tabs, the
 * photo tab where a meter reading frame is drawn over a picture, and three timers. A frame drag
 * runs MouseDown, then MouseMove, then MouseUp, sharing bolRahmen, bolIsDrawing, startPoint and
 * selectionRect with the Paint handler, which draws either the live selection or rectZaehlerfeld.
 * MouseUp converts the selection to image pixels, writes it into the coordinate text boxes and
 * starts recognition. IniDatei loads the photo settings and the timer rules into controls and
 * Global fields, which frm1_tmrPruefung_Tick later reads to decide whether PruefungZaehler runs.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using Tesseract;

namespace Smart_Home_Center
{
    public partial class Form1_Main : Form
    {
        #region Menüleiste Tools
        /// <summary>
        /// Opens the state tab, then replays the active state tile's action through
        /// Kachel_ZustandFunktion with a synthetic single left click, so the same code runs as for
        /// a real tile click.
        /// </summary>
        private void frm1_menuTools_DetailZustand_Click(object sender, EventArgs e)
        {
            // Changing the selected tab raises the tab control's Selected event, so
            // frm1_tabReiter_Selected may load the state tiles on the way; the index is written
            // only when it differs.
            if (frm1_tabReiter.SelectedIndex != 3)
            {
                frm1_tabReiter.SelectedIndex = 3;
            }

            // Without a chosen tile, ZustandID and ZustandName cannot be read, so the user is told
            // and nothing runs.
            if (aktiveZustandKachel == null)
            {
                MessageBox.Show("Bitte wählen Sie erst eine Zustandskachel aus.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string zustandId = aktiveZustandKachel.ZustandID;
            string zustandName = aktiveZustandKachel.ZustandName;

            // Simulieren des linken Mausklicks
            Kachel_ZustandFunktion(zustandId, zustandName, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }
        private void frm1_menuTools_Energie_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks this handler until the energy monitor is closed; the form passes
            // itself so the dialog can reach it.
            Form15_EnergieMonitor frm15_EnergieMonitor = new Form15_EnergieMonitor(0, this);
            frm15_EnergieMonitor.ShowDialog();
        }
        private void frm1_menuTools_EtagenPlaene_Click(object sender, EventArgs e)
        {
            // The floor plan and room plan entries open the same dialog and differ only in the
            // first constructor argument, 0 here and 1 in frm1_menuTools_RaumPlaene_Click.
            Form18_Plaene frm18_Plaene = new Form18_Plaene(0, "", this);
            frm18_Plaene.ShowDialog();
        }
        private void frm1_menuTools_IdNummer_Click(object sender, EventArgs e)
        {
            // The ID dialog needs the controller link, so it is refused while Global.bolBshAktiv
            // is false, with a pointer to where the link is set up.
            if (!Global.bolBshAktiv)
            {
                MessageBox.Show("Die Anbindung an den BSH-Controller ist nicht aktiviert." + "\n\n" +
                      "Richten Sie die Anbindung im Menü Konfiguration > Optionen BSH ein.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Form13_IdIdentifikation frm13_IdIdentifikation = new Form13_IdIdentifikation(this);  // BSH-ID's auslesen
            frm13_IdIdentifikation.ShowDialog();
        }
        private void frm1_menuTools_FavoritenEditor_Click(object sender, EventArgs e)
        {
            // Switches to the favourites tab and then only shows usage instructions; no separate
            // editor window is opened.
            frm1_tabReiter.SelectedIndex = 4;
            MessageBox.Show("Anleitung für Favoritenansichten:" + "\n\n" +
                "Favorit hinzufügen:" + "\n" +
                "Klicken Sie im Reiter Räume-/Geräte, Szenarien, Automationen" + "\n" +
                "oder Zustände eine beliebige Kachel mit der rechten Maustaste an." + "\n\n" +
                "Favorit entfernen:" + "\n" +
                "Klicken Sie im Reiter Favoriten eine Kachel mit der rechten Maustaste an." + "\n\n" +
                "Favoritenansicht umbenennen:" + "\n" +
                "Nutzen Sie im Reiter Favoriten das Symbol Kacheln mit Stift." + "\n\n" +
                "Favoritenansicht leeren:" + "\n" +
                "Nutzen Sie im Reiter Favoriten das Symbol Kacheln mit dem roten Kreis." + "\n\n" +
                "Favoriten Dokumentation:" + "\n" +
                "Siehe Handbuch unter Kapitel '´Maske BSH Favoriten'.", "Favoriten-Editor", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void frm1_menuTools_KommunikationUebersicht_Click(object sender, EventArgs e)
        {
            Form22_Kommunikation frm22_Kommunikation = new Form22_Kommunikation(this);
            frm22_Kommunikation.ShowDialog();
        }
        private void frm1_menuTools_RaumPlaene_Click(object sender, EventArgs e)
        {
            Form18_Plaene frm18_Plaene = new Form18_Plaene(1, "",this);
            frm18_Plaene.ShowDialog();
        }
        private void frm1_menuTools_SymbolEditor_Click(object sender, EventArgs e)
        {
            var symboleitor = new Form17_Symboleditor("Geräte", "",  this);
            symboleitor.ShowDialog();
        }
        private void frm1_menuTools_RestApiEditor_Click(object sender, EventArgs e)
        {
            // Same guard as the ID dialog: the REST API editor opens only when the controller link
            // is active.
            if (!Global.bolBshAktiv)
            {
                MessageBox.Show("Die Anbindung an den BSH-Controller ist nicht aktiviert." + "\n\n" +
                      "Richten Sie die Anbindung im Menü Konfiguration > Optionen BSH ein.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Form12_RestApiEditor frm12_RestApiEditor = new Form12_RestApiEditor(this);
            frm12_RestApiEditor.ShowDialog();
        }
        #endregion

        #region Menüleiste BSH
        private void frm1_menuBosch_SzenarierenEinlesenNeue_Click(object sender, EventArgs e)
        {
            // The shared import handler is reused for the "new only" entry; its menu item's Tag is
            // set to "neu" before the call so the value is in place while that handler runs.
            frm1_menuBosch_SzenarienEinlesen.Tag = "neu";
            frm1_menuBosch_SzenarienEinlesen_Click(null, EventArgs.Empty);
        }
        #endregion

        #region Menüleiste Tools

        private void frm1_menuTools_WassermelderAlarm_Click(object sender, EventArgs e)
        {
            Form23_WassermelderAlarm frm23_WassermelderAlarm = new Form23_WassermelderAlarm();
            frm23_WassermelderAlarm.ShowDialog();
        }
        #endregion

        #region Menüleiste BSH
        private void frm1_menuBosch_ZustaendeEinlesenNeue_Click(object sender, EventArgs e)
        {
            // Same pattern as for scenarios: Tag "neu" is set on the state import item, then its
            // handler is called with a null sender.
            frm1_menuBosch_ZustaendeEinlesen.Tag = "neu";
            frm1_menuBosch_ZustaendeEinlesen_Click(null, EventArgs.Empty);
        }
        #endregion
        #region Reiter für den BSH-Adapter 

        // ************************************************
        //   Selection eines anderen Reiters
        // ************************************************
        private void frm1_tabReiter_Selected(object sender, TabControlEventArgs e)
        {
            // The "BSH not active" panel covers tabs 0 to 4 only while the link is off; higher tab
            // indexes never show it.
            frm1_panBshNichtAktiv.Visible = (!Global.bolBshAktiv && frm1_tabReiter.SelectedIndex < 5);

            // Each of the five BSH tabs fills its tile container through its refresh handler only
            // when the container is still empty, so tiles are fetched on the first visit and kept
            // afterwards; the search-in-tab menu entry is enabled for these tabs and disabled for
            // any other.
            switch (frm1_tabReiter.SelectedTab.Name)
            {
                case "frm1_tabBSH_RaeumeGeraete":
                    if (frm1_splitBHS_PanelRaeume.Controls.Count == 0)
                    {
                         frm1_imgBSH_AktualisierenRaeume_Click(null, EventArgs.Empty);
                    }
                    frm1_menuBearbeiten_BshSuchenReiter.Enabled = true;
                    break;

                case "frm1_tabBSH_Szenarien":
                    if (frm1_flowSzenarien_Kacheln.Controls.Count == 0)
                    {
                        frm1_imgSzenarien_Aktualisieren_Click(null, EventArgs.Empty);
                    }
                    frm1_menuBearbeiten_BshSuchenReiter.Enabled = true;
                    break;

                case "frm1_tabBSH_Automationen":
                    if (frm1_flowAutomationen_Kacheln.Controls.Count == 0)
                    {
                        frm1_imgAutomationen_Aktualisieren_Click(null, EventArgs.Empty);
                    }
                    frm1_menuBearbeiten_BshSuchenReiter.Enabled = true;
                    break;

                case "frm1_tabBSH_Zustaende":
                    if (frm1_flowZustaende_Kacheln.Controls.Count == 0)
                    {
                        frm1_imgZustaende_Aktualisieren_Click(null, EventArgs.Empty);
                    }
                    frm1_menuBearbeiten_BshSuchenReiter.Enabled = true;
                    break;

                case "frm1_tabBSH_Favoriten":
                    if (frm1_flowFavoriten_Kacheln.Controls.Count == 0)
                    {
                        frm1_imgFavoriten_Aktualisieren_Click(null, EventArgs.Empty);
                    }
                    frm1_menuBearbeiten_BshSuchenReiter.Enabled = true;
                    break;

                default:
                    frm1_menuBearbeiten_BshSuchenReiter.Enabled = false;
                    break;
            }
        }
        #endregion

        #region Reiter Foto
        // ****************************************************************************************
        //  Picturebox für Foto / Zeinelfenster anzeigen
        // ****************************************************************************************
        private void frm1_picFoto_FotoAktuell_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is drawn until a photo is loaded, which also keeps the scaling below from
            // dividing by a missing image size.
            if (frm1_picFoto_FotoAktuell.Image == null)
            {
                return;
            }

            // In frame mode the drag rectangle is drawn as it stands, because selectionRect is
            // kept in picture box coordinates during the drag.
            if (bolRahmen)
            {
                if (selectionRect == Rectangle.Empty)
                {
                    return;
                }

                // Zeichne ein Rechteck im Zeichenfenster laut Abmessung Picturebox
                using (Pen redPen = new Pen(Color.Blue, 2))
                {
                    e.Graphics.DrawRectangle(redPen, selectionRect);
                }
            }
            else
            {
                // Outside frame mode the stored meter field is drawn; rectZaehlerfeld holds image
                // pixels and so must be scaled down to the box first.
                if (rectZaehlerfeld == Rectangle.Empty)
                {
                    return;
                }

                // The scale factors are box size over image size. Example: a 2000 x 1500 image in
                // an 800 x 600 box gives 0.4 on both axes, so a field at X = 100, width 740 is
                // drawn at X = 40, width 296; the int casts cut off fractions.
                Image img = frm1_picFoto_FotoAktuell.Image;
                int imgWidth = img.Width;
                int imgHeight = img.Height;

                // Skalierungsfaktoren berechnen
                float scaleX = (float)frm1_picFoto_FotoAktuell.Width / imgWidth;
                float scaleY = (float)frm1_picFoto_FotoAktuell.Height / imgHeight;

                // Skaliertes Rechteck berechnen
                Rectangle scaledRect = new Rectangle(
                    (int)(rectZaehlerfeld.X * scaleX),
                    (int)(rectZaehlerfeld.Y * scaleY),
                    (int)(rectZaehlerfeld.Width * scaleX),
                    (int)(rectZaehlerfeld.Height * scaleY)
                );

                // Zeichne das skalierte Rechteck
                using (Pen redPen = new Pen(Color.Red, 2))
                {
                    e.Graphics.DrawRectangle(redPen, scaledRect);
                }
            }
        }

        // ****************************************************************************************
        //  Mousebutton während Mausbewegung gedrückt und MouseMove zur Anzeige der Marke im Zeichenfenster
        // ****************************************************************************************
        // Mouse-Down Ereignis
        private void frm1_picFoto_FotoAktuell_MouseDown(object sender, MouseEventArgs e)
        {
            // A drag starts only in frame mode and only when a photo is shown.
            if (bolRahmen == false || frm1_picFoto_FotoAktuell.Image == null)
            {
                return;
            }
            bolIsDrawing = true;
            startPoint = e.Location;
            // The selection starts at the press point with zero size, so Paint draws nothing stale
            // before the first mouse move.
            selectionRect = new Rectangle(e.Location, Size.Empty);
        }
        // Mouse-Move Ereignis
        private void frm1_picFoto_FotoAktuell_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves without a pressed drag, or outside frame mode, are ignored.
            if (bolRahmen == false || !bolIsDrawing)
            {
                return;
            }

            // Min and Abs normalise the rectangle so dragging up or left still gives a positive
            // size. Example: start (200,150), mouse (120,180) gives X = 120, Y = 150, width 80,
            // height 30.
            int x = Math.Min(startPoint.X, e.X);
            int y = Math.Min(startPoint.Y, e.Y);
            int width = Math.Abs(startPoint.X - e.X);
            int height = Math.Abs(startPoint.Y - e.Y);

            selectionRect = new Rectangle(x, y, width, height);

            // During the drag the text boxes show box coordinates; MouseUp replaces them with
            // image coordinates.
            frm1_edFoto_KoordX.Text = selectionRect.X.ToString();
            frm1_edFoto_KoordY.Text = selectionRect.Y.ToString();
            frm1_edFoto_KoordB.Text = selectionRect.Width.ToString();
            frm1_edFoto_KoordH.Text = selectionRect.Height.ToString();
            // Invalidate makes Paint redraw the blue frame at its new size.
            frm1_picFoto_FotoAktuell.Invalidate();
        }

        // ****************************************************************************************
        //  Mouse-Up Ereignis für Rahmensetzung zur Einlesung Foto
        // ****************************************************************************************
        private void frm1_picFoto_FotoAktuell_MouseUp(object sender, MouseEventArgs e)
        {
            if (bolRahmen == false || frm1_picFoto_FotoAktuell.Image == null)
            {
                return;
            }

            // Leaving frame mode here also switches Paint to the stored-field branch and stops
            // MouseMove from changing the selection.
            bolIsDrawing = false;
            bolRahmen = false;

            // Skaliere das Rechteck auf die Bildgröße
            float scaleX = (float)frm1_picFoto_FotoAktuell.Image.Width / frm1_picFoto_FotoAktuell.Width;
            float scaleY = (float)frm1_picFoto_FotoAktuell.Image.Height / frm1_picFoto_FotoAktuell.Height;

            Rectangle scaledRect = new Rectangle(
                (int)(selectionRect.X * scaleX),
                (int)(selectionRect.Y * scaleY),
                (int)(selectionRect.Width * scaleX),
                (int)(selectionRect.Height * scaleY)
            );

            // The text boxes now hold image pixel coordinates, which is the form IniDatei stores
            // under KoordX to KoordH.
            frm1_edFoto_KoordX.Text = scaledRect.X.ToString();
            frm1_edFoto_KoordY.Text = scaledRect.Y.ToString();
            frm1_edFoto_KoordB.Text = scaledRect.Width.ToString();
            frm1_edFoto_KoordH.Text = scaledRect.Height.ToString();

            // Setze Mauszeiger
            frm1_picFoto_FotoAktuell.Cursor = Cursors.Default;

            // Aktualisiere das Zeichenfenster
            frm1_picFoto_FotoAktuell.Invalidate();

            // The status bar gets a timestamped note in day.month.year time format.
            frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ":   Zählerfeld neu identifiziert"; ;
            frm1_lblFoto_ZaehlerHinweis.Visible = false;

            // bolRahmen is already false here, so only bolAutomAkt decides; when set, it is
            // cleared and the automatic update box is ticked again.
            if (!bolRahmen && bolAutomAkt)
            {
                bolAutomAkt = false;
                frm1_chkFoto_AutomAktuell.Checked = true;
            }
            // ***************************
            // Buttons wieder zugänglich

            ControlFkt.ControlsEnabled(this, !bolRahmen, "button | textbox | checkbox");
            // ***************************

            frm1_btnFoto_Erkennung_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Stores the new splitter distance in Global.intSplitPos and lines up the header controls
        /// from it. Example: a distance of 300 puts the refresh symbol at 400, the info label at
        /// 435 and the click hint at 600, and the room label gets 300 minus the tile margin minus
        /// the panel's left padding plus 2 as width.
        /// </summary>
        private void frm1_splitBSH_KachelContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            Global.intSplitPos = frm1_splitBSH_KachelContainer.SplitterDistance;
            frm1_lblBSH_RaumAktuell.Width = Global.intSplitPos - Global.intKachelMargin - frm1_splitBHS_PanelRaeume.Padding.Left + 2;
            frm1_imgBSH_AktualisierenGeraete.Left = Global.intSplitPos + 100;
            frm1_lblBSH_GeraeteInfo.Left = Global.intSplitPos + 135;
            frm1_lblGeraete_InfoClick.Left = Global.intSplitPos + 300;
        }

        // ****************************************************************************************
        // Timer-Event: Prüfung auf Almeldungen, Mitteilungen und Anwesenheitssimulation
        //              (Führt initialen HTTP-Request asychron aus)
        // ****************************************************************************************
        private async void frm1_tmrPruefAlAnMi_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped first so a slow request cannot overlap with the next tick;
                // it is started again in the catch block.
                frm1_tmrPruefAlAnMi.Stop();

                string strResult;
                // The ini file is opened again on each tick, so changes to the check switches take
                // effect without a restart; the shared iniFile field is replaced each time.
                string AppIni = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";
                iniFile = new IniFile(AppIni);

                // Each of the three checks runs only when its switch is "true", with "false" as
                // default; bool.Parse accepts only true or false in any case, and any other text
                // throws and ends in the catch block.
                if (bool.Parse(iniFile.Read("ALLGEMEIN", "PruefMitteilungen", "false")))
                {
                    //  --------------------------
                    // Prüfung Mitteilungsnachrichten

                    strResult = await BOSCH.BshControllerGet("messages", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI);
                    if (Global.ProgDebug)
                    {
                        MessageBox.Show("Ergebnis:\n\n" + strResult, "Debug-Modus", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    string strTxt = JsonFunktionen.JsonBshMessagesToText(strResult);
                    // The text is split on line breaks and the count of parts decides the symbol
                    // colour. A count above zero (any message) turns the symbol red.
                    int anzUnreadText = strTxt.Length == 0 ? 0 : strTxt.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Length;

                    // wenn min. eine neue Message so wird der Symbol in der Statusleiste rot
                    frm1_symbMitteilungen.ForeColor = (anzUnreadText > 0) ? Color.Red : Color.Black;
                }

                if (bool.Parse(iniFile.Read("ALLGEMEIN", "PruefAlarmsystem", "false")))
                {
                    //  --------------------------
                    // Prüfung Alarmstatus

                    strResult = await BOSCH.BshControllerGet("intrusion", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI);
                    if (Global.ProgDebug)
                    {
                        MessageBox.Show(strResult, "Debug-Modus: Alarmsystem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // wenn min. ein Alarm aktiv wird der Symbol in der Statusleiste rot
                    frm1_symbBshAlarmsystem.ForeColor = (strResult.ToLower().Contains("system_armed")) ? Color.Red : Color.Black;
                }

                if (bool.Parse(iniFile.Read("ALLGEMEIN", "PruefAnwesenheit", "false")))
                {
                    //  --------------------------
                    // Prüfung Anwesenheitssimulation

                    strResult = await BOSCH.BshControllerGet("presenceSimulation", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, "presenceSimulationService");
                    if (Global.ProgDebug)
                    {
                        MessageBox.Show(strResult, "Debug-Modus: Anwesenheitssimulation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // wenn min. ein Alarm aktiv wird der Symbol in der Statusleiste rot
                    frm1_symbBshAnwesenheitssimulation.ForeColor = (strResult.ToLower().Contains("\"enabled\":true")) ? Color.Red : Color.Black;
                }
            }
            catch (Exception ex)
            {
                // Any failure of a request or of parsing a switch is shown with the method name,
                // and the timer is restarted.
                MessageBox.Show("Form1::frm1_tmrPruefAlAnMi_Tick:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                frm1_tmrPruefAlAnMi.Start();
            }
        }

        // ****************************************************************************************
        // Timer-Event: Bosch Longpolling ausführen
        // ****************************************************************************************
        private void frm1_tmrPolling_Tick(object sender, EventArgs e)
        {
            // The timer is disabled before the long polling handler runs, and DoEvents lets
            // pending window messages be processed first.
            frm1_tmrPolling.Enabled = false;
            Application.DoEvents();

            // The Tag "99" is set on the long polling menu item before its handler is called with
            // a null sender, so the value is present while that handler runs.
            frm1_menuKonfig_BshLongPolling.Tag = "99";
            frm1_menuKonfig_BshLongPolling_Click(null, EventArgs.Empty);
        }

        // ****************************************************************************************
        // Prüfung der Timeregel auf zutreffendem Wochentag und -zeit
        // ****************************************************************************************
        private void frm1_tmrPruefung_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped at the start; the finally block starts it again on every
                // exit, including the early returns of the day and time checks.
                frm1_tmrPruefung.Stop();

                TimeSpan currentTime = DateTime.Now.TimeOfDay;
                // The weekday is formatted with the de-DE culture so it can be compared with the
                // German short names in the switch; a name matching no case passes the day gate.
                var dtTag = DateTime.Now.ToString("ddd", new System.Globalization.CultureInfo("de-DE"));
                if (Global.ProgDebug)
                {
                    Logbuch.LogbuchEintrag(1, "", "DEBUG Tag:" + dtTag + " > MO: " + Global.bolTagMo.ToString() + "  DI: " + Global.bolTagDi.ToString() + "  MI: " + Global.bolTagMi.ToString() + "  DO: " + Global.bolTagDo.ToString() + "  FR: " + Global.bolTagFr.ToString() + "  SA: " + Global.bolTagSa.ToString() + "  SO: " + Global.bolTagSo.ToString(), true);
                }
                // A weekday switched off in the TIMER section ends the tick at once, before any
                // time check.
                switch (dtTag)
                {
                    case "Mo":
                        if (!Global.bolTagMo)
                        {
                            return;
                        }
                        break;
                    case "Di":
                        if (!Global.bolTagDi)
                        {
                            return;
                        }
                        break;
                    case "Mi":
                        if (!Global.bolTagMi)
                        {
                            return;
                        }
                        break;
                    case "Do":
                        if (!Global.bolTagDo)
                        {
                            return;
                        }
                        break;
                    case "Fr":
                        if (!Global.bolTagFr)
                        {
                            return;
                        }
                        break;
                    case "Sa":
                        if (!Global.bolTagSa)
                        {
                            return;
                        }
                        break;
                    case "So":
                        if (!Global.bolTagSo)
                        {
                            return;
                        }
                        break;
                }
                if (Global.ProgDebug)
                {
                    Logbuch.LogbuchEintrag(1, "", "DEBUG Uhrzeit von-bis:" + currentTime.ToString().Substring(0, 8) + " > Von: " + Global.timTimerUhrVon.ToString() + "  Bis: " + Global.timTimerUhrBis.ToString(), true);
                }

                frm1_stbInfo.Text = "Prüfung: " + currentTime.ToString(@"hh\:mm\:ss");
                // The cycle name is lower-cased, so "feste Uhrzeit" as stored by the ini defaults
                // and any other casing match the same case.
                switch (Global.strTimerZyklus.ToLower())
                {
                    case "feste uhrzeit":

                        frm1_stbInfo.Text = "Prüfung auf feste Uhrzeit: " + currentTime.ToString().Substring(0, 8);
                        if (Global.ProgDebug)
                        {
                            Logbuch.LogbuchEintrag(1, "", "DEBUG Feste Uhrzeit:" + currentTime.ToString().Substring(0, 8) + " > " + Global.timTimerUhrFest.ToString(), true);
                        }
                        // The fixed time counts as reached within one minute either side. Example:
                        // with 04:00, a tick at 03:59:30 is 0.5 minutes off and runs, one at
                        // 04:01:30 is 1.5 off and returns; with ticks less than two minutes apart
                        // the window can be hit on more than one tick.
                        if (Math.Abs((currentTime - Global.timTimerUhrFest).TotalMinutes) > 1)
                        {
                            return; // Noch nicht ausführen – nächster Tick prüft erneut
                        }
                        Logbuch.LogbuchEintrag(1, "", "Prüfung Uhrzeit durchgeführt:" + Global.ProgFotoAktuell, true);
                        break;
                    case "alle x minuten":
                        frm1_stbInfo.Text = "Prüfung auf alle " + Global.intTimerMinX + " Minute(n): " + currentTime.ToString().Substring(0, 8);
                        // Interval mode measures from the last run. Example: with intTimerMinX 5
                        // and a last check at 10:00, a tick at 10:03 gives 3 and returns, one at
                        // 10:05 runs.
                        if ((DateTime.Now - Global.dtLetztePruefung).TotalMinutes < Global.intTimerMinX)
                        {
                            return; // Noch nicht ausführen – warten bis x Minuten vergangen sind
                        }
                        break;
                    case "alle x stunden":
                        frm1_stbInfo.Text = "Prüfung auf alle " + Global.intTimerStdX + " Stunde(n): " + currentTime.ToString().Substring(0, 8);
                        // The same rule in hours: the check runs once TotalHours since
                        // dtLetztePruefung reaches intTimerStdX.
                        if ((DateTime.Now - Global.dtLetztePruefung).TotalHours < Global.intTimerStdX)
                        {
                            return; // Noch nicht ausführen – warten bis x Stunden vergangen sind
                        }
                        break;
                    // An unknown cycle name does not return, so the check runs on every tick and
                    // the status bar shows the unknown name.
                    default:
                        frm1_stbInfo.Text = "Unbekannter Timer-Zyklus: " + Global.strTimerZyklus + "  " + currentTime.ToString().Substring(0, 8);
                        frm1_stbInfo.Text = "Unbekannter Timer-Zyklus: " + Global.strTimerZyklus;
                        break;
                }
                // The run time is recorded before PruefungZaehler is called, so the next interval
                // counts from the start of this check.
                Global.dtLetztePruefung = DateTime.Now;
                PruefungZaehler(0);
                frm1_tmrPruefung.Start();
                return;
            }
            catch (Exception ex)
            {
                // A message box appears only in debug mode; the error text always goes to the
                // status bar so a failing check does not block the timer with a dialog.
                if (Global.ProgDebug)
                {
                    MessageBox.Show("Form1::frm1_tmrPruefung_Tick:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                frm1_stbInfo.Text = "FEHLER frm1_tmrPruefung_Tick: " + ex.Message;
                frm1_tmrPruefung.Start();
            }
            finally
            {
                frm1_tmrPruefung.Start();
            }
        }
        #endregion

        #region Reiter Foto


        // ****************************************************************************************
        //  rotierung des Fotos
        // ****************************************************************************************
        private void frm1_traFoto_Rotation_Scroll(object sender, EventArgs e)
        {
            // The left-rotation box and the rotated menu entry make sense only for an angle above
            // 0, so they are enabled just then; recognition reruns only when automatic update is
            // ticked.
            int intRotate = frm1_traFoto_Rotation.Value;
            frm1_lblFoto_InfoRotate.Text = "Rotation " + intRotate.ToString() + "°:";
            frm1_chkFoto_RotateLinks.Enabled = (intRotate > 0);
            ((ToolStripItem)frm1_menuFoto_GrafikprogRotiert).Enabled = (intRotate > 0);

            if (!frm1_chkFoto_AutomAktuell.Checked)
            {
                return;
            }

            frm1_btnFoto_Erkennung_Click(this, EventArgs.Empty);
        }

        // ****************************************************************************************
        //  Konvertierung Bitmap to Pix
        // ****************************************************************************************
        private Pix ConvertBitmapToPix(Bitmap bitmap)
        {
            // The bitmap is encoded as BMP into memory and decoded by Pix.LoadFromMemory from the
            // byte array; the returned Pix is disposable and belongs to the caller.
            using (MemoryStream memoryStream = new MemoryStream())
            { // Bitmap in einen MemoryStream laden und direkt als Pix zurückgeben
                bitmap.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Bmp);
                memoryStream.Position = 0;
                return Pix.LoadFromMemory(memoryStream.ToArray());
            }
        }

        // ****************************************************************************************
        //  Ermittlung Fotofenster
        // ****************************************************************************************
        private Rectangle DetectDigitRegion(Bitmap bmp)
        {
            // Finds the meter digits by counting, per column, pixels whose red channel is below
            // 50; GetPixel is called once per pixel, so cost grows with width times height.
            int width = bmp.Width;
            int height = bmp.Height;
            int[] colCounts = new int[width];

            // 1. Zähle dunkle Pixel in jeder Spalte
            for (int x = 0; x < width; x++)
            {
                int dark = 0;
                for (int y = 0; y < height; y++)
                {
                    Color pixelColor = bmp.GetPixel(x, y);
                    if (pixelColor.R < 50)
                        dark++;
                }
                colCounts[x] = dark;
            }

            // 2. Sliding Window: Finde im Foto 400 Pixel, die max. dunkele Pixel aufweisen
            int winSize = 400;
            int bestScore = 0;
            int bestStart = 0;
            for (int x = 0; x < width - winSize; x++)
            {
                int sum = 0;
                for (int d = 0; d < winSize; d++)
                    sum += colCounts[x + d];
                if (sum > bestScore)
                {
                    bestScore = sum;
                    bestStart = x;
                }
            }

            // 3. Definiere das Detection-Fenster mit Offsets (an Bedarf anpassen!)
            int left = bestStart + 40;       // Versatz nach rechts
            int top = 5;                     // Versatz nach unten
            int detWidth = winSize + 180;       // Gewünschte Breite des Detection-Fensters
            int detHeight = 110;             // Gewünschte Höhe des Detection-Fensters
            return new Rectangle(left, top, detWidth, detHeight);

        }

        // ****************************************************************************************
        //  IniDatei funktionen
        // ****************************************************************************************
        private bool IniDatei(int p1, string strIniFile)
        {
            //define
            iniFile = new IniFile(strIniFile);

            // This takes the photo name from the text box before the read branch loads the stored
            // name, so in read mode it holds the value shown before loading.
            Global.ProgFotoAktuell = frm1_edFoto_FotoAuswahl.Text.Trim();
            switch (p1)
            {
                // -----------------------------
                // lesen
                case 0:
                    // int.Parse and bool.Parse throw on malformed ini values; missing keys fall
                    // back to the given defaults.
                    int intRotate = int.Parse(iniFile.Read("FOTOS", "Rotation", "0"));
                    bool bolAuto = bool.Parse(iniFile.Read("ALLGEMEIN", "AutomatischAktuell", "true"));
                    frm1_chkFoto_Graustufen.Checked = bool.Parse(iniFile.Read("FOTOS", "Graustufen", "false"));
                    frm1_chkFoto_Kontrast.Checked = bool.Parse(iniFile.Read("FOTOS", "Kontrast", "false"));
                    frm1_chkFoto_GaussGlaettung.Checked = bool.Parse(iniFile.Read("FOTOS", "GaussGlaettung", "false"));
                    // A value outside the slider's Minimum to Maximum range throws. Setting Value
                    // in code does not raise Scroll, which is why the label and enabled states
                    // below are set here by hand.
                    frm1_traFoto_Rotation.Value = intRotate;
                    frm1_chkFoto_RotateLinks.Checked = bool.Parse(iniFile.Read("FOTOS", "RotationLinks", "false"));
                    frm1_chkFoto_RotateLinks.Enabled = intRotate > 0;
                    ((ToolStripItem)frm1_menuFoto_GrafikprogRotiert).Enabled = intRotate > 0;

                    frm1_lblFoto_InfoRotate.Text = "Rotation " + intRotate.ToString() + "°:";
                    // Gaussian smoothing excludes the grayscale option, and contrast needs
                    // grayscale on and smoothing off.
                    frm1_chkFoto_Graustufen.Enabled = !frm1_chkFoto_GaussGlaettung.Checked;
                    frm1_chkFoto_Kontrast.Enabled = !frm1_chkFoto_GaussGlaettung.Checked && frm1_chkFoto_Graustufen.Checked;

                    // ----------------------
                    // Konfig-Daten Timer aus der ini-Datei einlesen
                    Global.bolPruefAktiv = bool.Parse(iniFile.Read("TIMER", "Aktivierung", "true"));
                    Global.strTimerZyklus = iniFile.Read("TIMER", "Zyklus", "feste Uhrzeit").Trim();
                    Global.timTimerUhrVon = TimeSpan.Parse(iniFile.Read("TIMER", "UhrzeitVon", "00:00:00"));
                    Global.timTimerUhrBis = TimeSpan.Parse(iniFile.Read("TIMER", "UhrzeitBis", "23:59:59"));
                    Global.timTimerUhrFest = TimeSpan.Parse(iniFile.Read("TIMER", "UHrzeitFest", "04:00:00"));
                    Global.intTimerMinX = int.Parse(iniFile.Read("TIMER", "JedeMinute", "1"));
                    Global.intTimerStdX = int.Parse(iniFile.Read("TIMER", "JedeStunde", "1"));
                    Global.bolTagMo = bool.Parse(iniFile.Read("TIMER", "Montag", "true"));
                    Global.bolTagDi = bool.Parse(iniFile.Read("TIMER", "Dienstag", "true"));
                    Global.bolTagMi = bool.Parse(iniFile.Read("TIMER", "Mittwoch", "true"));
                    Global.bolTagDo = bool.Parse(iniFile.Read("TIMER", "Donnerstag", "true"));
                    Global.bolTagFr = bool.Parse(iniFile.Read("TIMER", "Freitag", "true"));
                    Global.bolTagSa = bool.Parse(iniFile.Read("TIMER", "Samstag", "true"));
                    Global.bolTagSo = bool.Parse(iniFile.Read("TIMER", "Sonntag", "true"));
                    Global.decTimerDiff = decimal.Parse(iniFile.Read("TIMER", "Differenz", "0"));
                    Global.decTimerUeber = decimal.Parse(iniFile.Read("TIMER", "Ueberschritten", "0"));
                    // The parameter handler runs after all timer fields are loaded, so it sees the
                    // values just read.
                    frm1_menuKonfig_Parameter_Click(this, EventArgs.Empty);

                    // Alle anderen Felder

                    frm1_edFoto_FotoAuswahl.Text = iniFile.Read("ZAEHLERSTAND", "Foto", "Test.png");
                    // Backslashes are turned into the platform separator; the default folder is
                    // Fotos under the program path.
                    frm1_edFoto_OrdnerFotos.Text = iniFile.Read("ZAEHLERSTAND", "Ordner", Global.ProgPfad + "Fotos\\").Replace('\\', Path.DirectorySeparatorChar);
                    frm1_edNAS_OrdnerFotos.Text = frm1_edFoto_OrdnerFotos.Text;

                    // Coordinates are kept as text in image pixels; the defaults describe a field
                    // at (100, 600) of size 740 x 180.
                    frm1_edFoto_KoordX.Text = iniFile.Read("ZAEHLERSTAND", "KoordX", "100");
                    frm1_edFoto_KoordY.Text = iniFile.Read("ZAEHLERSTAND", "KoordY", "600");
                    frm1_edFoto_KoordB.Text = iniFile.Read("ZAEHLERSTAND", "KoordB", "740");
                    frm1_edFoto_KoordH.Text = iniFile.Read("ZAEHLERSTAND", "KoordH", "180");
                    frm1_edFoto_AnzZeichen.Text = iniFile.Read("ZAEHLERSTAND", "ZeichenAnz", "6");

                    // Ticking the box can raise its change handler; recognition is then started
                    // directly when automatic update is on.
                    frm1_chkFoto_AutomAktuell.Checked = bolAuto;
                    if (bolAuto)
                    {
                        frm1_btnFoto_Erkennung_Click(this, EventArgs.Empty);
                    }
                    break;
                // -----------------------------
                // schreiben
                case 1:
                    bolAuto = frm1_chkFoto_AutomAktuell.Checked;
                    int intCx, intCy, intCb, intCh;
                    // Non-numeric coordinate text is saved as 1. Example: "abc" in the X box
                    // writes KoordX = 1.
                    intCx = int.TryParse(frm1_edFoto_KoordX.Text, out var x) ? x : 1;
                    intCy = int.TryParse(frm1_edFoto_KoordY.Text, out var y) ? y : 1;
                    intCb = int.TryParse(frm1_edFoto_KoordB.Text, out var b) ? b : 1;
                    intCh = int.TryParse(frm1_edFoto_KoordH.Text, out var h) ? h : 1;
                    bool bolGauss = frm1_chkFoto_GaussGlaettung.Checked;
                    bool bolGrau = frm1_chkFoto_Graustufen.Checked;
                    bool bolKont = frm1_chkFoto_Kontrast.Checked;
                    intRotate = int.TryParse(frm1_traFoto_Rotation.Value.ToString(), out var r) ? r : 0;
                    bool bolLinks = frm1_chkFoto_RotateLinks.Checked;

                    // Settings are written one key at a time; the check boxes and slider are
                    // stored as their current state, and the photo, folder and character count as
                    // trimmed text.
                    iniFile.Write("ALLGEMEIN", "AutomatischAktuell", frm1_chkFoto_AutomAktuell.Checked.ToString());
                    iniFile.Write("FOTOS", "GaussGlaettung", bolGauss.ToString());
                    iniFile.Write("FOTOS", "Graustufen", bolGrau.ToString());
                    iniFile.Write("FOTOS", "Kontrast", bolKont.ToString());
                    iniFile.Write("FOTOS", "Rotation", intRotate.ToString());
                    iniFile.Write("FOTOS", "RotationLinks", bolLinks.ToString());
                    iniFile.Write("ZAEHLERSTAND", "Foto", frm1_edFoto_FotoAuswahl.Text.Trim());
                    iniFile.Write("ZAEHLERSTAND", "Ordner", frm1_edFoto_OrdnerFotos.Text.Trim());
                    iniFile.Write("ZAEHLERSTAND", "KoordX", intCx.ToString());
                    iniFile.Write("ZAEHLERSTAND", "KoordY", intCy.ToString());
                    iniFile.Write("ZAEHLERSTAND", "KoordB", intCb.ToString());
                    iniFile.Write("ZAEHLERSTAND", "KoordH", intCh.ToString());
                    // The character count is saved as typed, trimmed but not checked for being a
                    // number.
                    iniFile.Write("ZAEHLERSTAND", "ZeichenAnz", frm1_edFoto_AnzZeichen.Text.Trim());
                    break;
            }
            return true;
        }
        #endregion
    }
}
