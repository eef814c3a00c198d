/*
 * Handles the controls of the options dialog: checkboxes turn groups of related inputs on or off,
 * key filters limit edit boxes to digits, image buttons open folders, links and file dialogs, and
 * the design tab draws a preview tile and a sample grid row from the colour and slider choices. A
 * few handlers write shared state at once rather than waiting for the dialog to close: the debug
 * flag goes to the INI file and to Global.ProgDebug, and the timer flag goes to
 * Global.bolPruefAktiv. Global.ProgDebug then decides whether other handlers show extra message
 * boxes and whether the grid's icon column shows. Several handlers call each other to refresh
 * dependent state. The timer checkbox calls the cycle handler, the date checkbox rebuilds the NAS
 * example path, and the brightness and row-height sliders redraw the symbol preview and the sample
 * grid.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Smart_Home_Center
{
    public partial class Form2_Optionen : Form
    {
        // E-Mail Test
        private void frm2_btnEmail_Test_Click(object sender, EventArgs e)
        {
            // Every outcome puts the three dialog buttons and the cursor back. The success path
            // resets them after the send, and the catch block resets them after an error box. So
            // the dialog can't stay locked after a failed send.
            try
            {
                // Button deaktiveren
                frm2_btnOK.Enabled = false;
                // The standard and cancel buttons are disabled with OK, so the dialog can't be
                // closed or reset while a send is still running.
                frm2_btnStandard.Enabled = false;
                frm2_btnAbbrechen.Enabled = false;

                // Mauszeiger Arbeitsbiene
                Cursor.Current = Cursors.WaitCursor;
                // DoEvents lets the disabled buttons and the wait cursor be painted before the
                // blocking send call starts.
                Application.DoEvents();

                // E-Mail versenden
                if (frm2_chkEmail_VersandSmtp.Checked)
                {
                    // This notice appears before the send starts, because the SMTP call below
                    // blocks the UI thread until it finishes or times out.
                    MessageBox.Show("Test E-Mail per SMTP wird initiiert.\r\n\r\nBei Fehlern ist ein Timeout abzuwarten (ca. 1 Minute).",
                        "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // SMTP
                    Emails.EmailSendenSmtp(
                        frm2_edEmail_ServerBenu.Text.Trim(),
                        frm2_edEmail_ServerPW.Text.Trim(),
                        frm2_edEmail_ServerAdresse.Text.Trim(),
                        int.Parse(frm2_edEmail_ServerPort.Text),
                        bool.Parse(frm2_chkMail_Verschluesselung.Checked.ToString()),
                        frm2_edEmail_Absender.Text.Trim(),
                        frm2_edEmail_Empfaenger.Text.Trim(),
                        "",
                        "Test SMTP E-Mail " + Global.ProgName,
                        "Test SMTP E-Mail " + Global.ProgName);
                }
                else
                {
                    // per Mailprogramm 
                    Emails.EmailSendenMailto(
                        frm2_edEmail_Empfaenger.Text.Trim(),
                        "",
                        "Test Mailprogramm E-Mail " + Global.ProgName,
                        "Test Mailprogramm E-Mail " + Global.ProgName);
                }

                // Button aktiveren
                frm2_btnOK.Enabled = true;
                frm2_btnStandard.Enabled = true;
                frm2_btnAbbrechen.Enabled = true;

                // Mauszeiger Standard
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // An empty or non-numeric port text makes int.Parse throw, and the error ends up
                // here. The same happens with any exception from the send call.
                MessageBox.Show("Form2::frm2_btnEmail_Test_Click\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The buttons and the cursor are reset here too, as after a send.
                frm2_btnOK.Enabled = true;
                frm2_btnStandard.Enabled = true;
                frm2_btnAbbrechen.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }




        // Ausgabe BSH-Schnittstelle:
        // Checkbox Aktivierung
        private void frm2_chkAusgabe_BSH_CheckedChanged(object sender, EventArgs e)
        {
            // The BSH configuration button is usable only while the BSH output is ticked.
            frm2_btnAusgabe_BSHConfig.Enabled = frm2_chkAusgabe_BSH.Checked;
        }




        // BSH Zertifikat - Passwort im Klartext oder versteckt:
        private void frm2_chkBSH_ZertifikatPassword_CheckedChanged(object sender, EventArgs e)
        {
            // A PasswordChar of (char)0 shows the text in plain form, and '*' masks each character
            // again.
            frm2_edBSH_ZertifikatPasswort.PasswordChar = frm2_chkBSH_ZertifikatPassword.Checked ? (char)0 : '*';
        }




        // Debugmodus (Meldungsausgabe):
        private void frm2_chkDebugModus_CheckedChanged(object sender, EventArgs e)
        {
            // The debug flag is saved to the INI file in the Konfiguration folder as soon as the
            // box changes. Pressing OK or Cancel later doesn't affect it.
            string strDatei = Global.ProgPfad + @"Konfiguration\" + Global.ProgName + ".ini";
            // This replaces the form's iniFile field with a reader for the same file on each
            // toggle.
            iniFile = new IniFile(strDatei);
            // Global.ProgDebug takes effect immediately. The next TextChanged, folder-pick or grid
            // rebuild in this form already shows the debug message boxes or the icon column.
            Global.ProgDebug = frm2_chkDebugModus.Checked;
            iniFile.Write("ALLGEMEIN", "Debug", Global.ProgDebug.ToString());
        }




        // E-Mail: Pasowrt im Klartext oder versteckt:
        private void frm2_chkEmail_ServerPW_CheckedChanged(object sender, EventArgs e)
        {
            // Same masking toggle as for the BSH certificate password: (char)0 shows plain text
            // and '*' hides it.
            frm2_edEmail_ServerPW.PasswordChar = frm2_chkEmail_ServerPW.Checked ? (char)0 : '*';
        }




        // Email via SMTP:
        private void frm2_chkEmail_VersandSmtp_CheckedChanged(object sender, EventArgs e)
        {
            // Only the server address, port and encryption fields depend on SMTP mode. The user
            // name, password, sender and recipient fields stay editable in both modes.
            bool bolSmtp = frm2_chkEmail_VersandSmtp.Checked;
            frm2_edEmail_ServerAdresse.Enabled = bolSmtp;
            frm2_edEmail_ServerPort.Enabled = bolSmtp;
            frm2_chkMail_Verschluesselung.Enabled = bolSmtp;
        }




        // Design: Muster-Symbol neu zeichnen
        private void frm2_chkKomp_KachelSchatten_CheckedChanged(object sender, EventArgs e)
        {
            // Refresh repaints the preview panel at once, so any paint code for it runs again with
            // the new shadow setting.
            frm2_panKomp_MusterSymbol.Refresh();
        }




        // NAS: Ordnerstruktur mit Datum
        private void frm2_chkNAS_OrdnerZeit_CheckedChanged(object sender, EventArgs e)
        {
            // The structure pattern box only matters when dated subfolders are on. The example
            // path is then rebuilt, so the label shows the path with or without the date part.
            frm2_cbNAS_OrdnerStruktur.Enabled = frm2_chkNAS_OrdnerZeit.Checked;
            frm2_edNAS_Ordner_TextChanged(this, EventArgs.Empty);
        }




        // Relaissteuerung:
        private void frm2_chkRelais_Aktivierung_CheckedChanged(object sender, EventArgs e)
        {
            // One flag drives the whole relay group. The model box, ID field, version button, all
            // eight test checkboxes and both all-on and all-off buttons follow the activation
            // checkbox together.
            bool blFreigabe = frm2_chkRelais_Aktivierung.Checked;
            frm2_btnRelais_Version.Enabled = blFreigabe;           // Button Version/Modell
            frm2_cbRelais_Modell.Enabled = blFreigabe;             // Kombobox Relaismodell
            frm2_edRelais_ModellID.Enabled = blFreigabe;           // Edit ID-Nummer
            frm2_chkRelais_Test1.Enabled = blFreigabe;             // Relaistest 1 - 8
            frm2_chkRelais_Test2.Enabled = blFreigabe;
            frm2_chkRelais_Test3.Enabled = blFreigabe;
            frm2_chkRelais_Test4.Enabled = blFreigabe;
            frm2_chkRelais_Test5.Enabled = blFreigabe;
            frm2_chkRelais_Test6.Enabled = blFreigabe;
            frm2_chkRelais_Test7.Enabled = blFreigabe;
            frm2_chkRelais_Test8.Enabled = blFreigabe;
            frm2_btnRelais_AlleEin.Enabled = blFreigabe;           // Button Alle Relais einschalten
            frm2_btnRelais_AlleAus.Enabled = blFreigabe;           // Button Alle Relais ausschalten
        }




        /// <summary>
        /// Ticking the timer writes Global.bolPruefAktiv straight away and enables all timer
        /// controls. The cycle handler then narrows the cycle controls down to the one that matches
        /// the chosen mode.
        /// </summary>
        private void frm2_chkTimer_Aktivierung_CheckedChanged(object sender, EventArgs e)
        {
            Global.bolPruefAktiv = frm2_chkTimer_Aktivierung.Checked;
            frm2_chkTimer_TagMo.Enabled = Global.bolPruefAktiv;
            frm2_chkTimer_TagDi.Enabled = Global.bolPruefAktiv;
            frm2_chkTimer_TagMi.Enabled = Global.bolPruefAktiv;
            frm2_chkTimer_TagDo.Enabled = Global.bolPruefAktiv;
            frm2_chkTimer_TagFr.Enabled = Global.bolPruefAktiv;
            frm2_chkTimer_TagSa.Enabled = Global.bolPruefAktiv;
            frm2_chkTimer_TagSo.Enabled = Global.bolPruefAktiv;

            // These four are enabled wholesale here. The call at the end of this method then sets
            // each of the three cycle inputs again by the mode text.
            frm2_cbTimer_Zyklus.Enabled = Global.bolPruefAktiv;
            frm2_dateTimer_UhrzeitFest.Enabled = Global.bolPruefAktiv;
            frm2_cbTimer_JedeMinute.Enabled = Global.bolPruefAktiv;
            frm2_cbTimer_JedeStunde.Enabled = Global.bolPruefAktiv;

            // The two info tabs show while the timer is active, and the third shows only while it
            // is inactive. So exactly one of the two states has its info on screen.
            frm2_tabAusgabe_Info1.Visible = Global.bolPruefAktiv;
            frm2_tabAusgabe_Info2.Visible = Global.bolPruefAktiv;
            frm2_tabAusgabe_Info3.Visible = !Global.bolPruefAktiv;

            // This runs last because it sets the Enabled state of the three cycle inputs again,
            // and their label colours depend on the values set above.
            frm2_cbTimer_Zyklus_SelectedIndexChanged(this, EventArgs.Empty);
        }




        // Kombibox Grundfarbe ändern - reinitialisieren
        private void frm2_cbKomp_FarbeDefault_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Symbolgrafik-Muster merken
            System.Drawing.Image imgMuster = frm2_imgKomp_FarbeSymbolMuster.Image;

            // Design: Muster initialisieren
            frm2_grdKomp_MusterListe.Rows.Clear();
            // RowTemplate.Height applies only to rows added afterwards. It is set after Rows.Clear
            // and before the sample row is added, so the new row gets the slider's height.
            frm2_grdKomp_MusterListe.RowTemplate.Height = frm2_trbKomp_ZeilenHoehe.Value;
            frm2_grdKomp_MusterListe.BackgroundColor = System.Drawing.Color.White;
            frm2_grdKomp_MusterListe.RowHeadersVisible = false;
            // The column indexes follow the value order of the sample row added below: 0 model
            // text, 1 symbol image, 2 name, 3 room, 4 status, 5 device ID and 6 icon name. Column
            // 1 gets no text colour because it holds the image. Color.FromName with a name that
            // isn't known gives a colour whose ARGB value is zero.
            frm2_grdKomp_MusterListe.Columns[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromName(frm2_cbKomp_FarbeModell.Text);
            frm2_grdKomp_MusterListe.Columns[2].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromName(frm2_cbKomp_FarbeName.Text);
            frm2_grdKomp_MusterListe.Columns[3].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromName(frm2_cbKomp_FarbeRaum.Text);
            frm2_grdKomp_MusterListe.Columns[4].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromName(frm2_cbKomp_FarbeStatus.Text);
            frm2_grdKomp_MusterListe.Columns[5].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromName(frm2_cbKomp_FarbeDeviceID.Text);
            // Column 6 holds the icon name and shows only while Global.ProgDebug is set, so
            // toggling debug mode takes effect the next time this grid is rebuilt.
            frm2_grdKomp_MusterListe.Columns[6].Visible = Global.ProgDebug; // Spalte Icon nur in Debug sichtbar

            // Symbolgrafik-Muster wieder setzen
            frm2_grdKomp_MusterListe.Rows.Add("BBL", imgMuster, "Testeintrag", "Raumbezeichnung", "AVAILABLE", "hdm:ZigBee:126733fffeaf0ac1", "icon_service_presence_simulation");
        }




        // Design: Symbolfarbe ausgewählt
        private void frm2_cbKomp_FarbeSymbolVG_SelectedValueChanged(object sender, EventArgs e)
        {
            // Builds the preview tile from the colour boxes and the brightness slider: it loads
            // the sample symbol, tints it with the chosen symbol colour and applies the tile
            // colours. It ignores sender, so it can also be called with null when the brightness
            // slider moves.
            int intFarbe, intGamma;
            string strPfadFile;

            System.Drawing.Color colHinter, colKachel, colVorder, colRand;
            System.Drawing.Image imgSymbol;

            // Grundfarben setzen
            colHinter = System.Drawing.Color.FromName(frm2_cbKomp_FarbeSymbolHG.Text);
            // colVorder comes from the tile background box and colKachel from the tile foreground
            // box. The border colour starts as the tile background and is brightened below.
            colVorder = System.Drawing.Color.FromName(frm2_cbKomp_FarbeKachelHG.Text);
            colKachel = System.Drawing.Color.FromName(frm2_cbKomp_FarbeKachelVG.Text);
            colRand = colVorder;

            // Helligkeit
            intGamma = frm2_trbKomp_KachelHelligkeit.Value;
            // Only a positive slider value brightens the border; zero or a negative value leaves
            // it as the tile background. The factor is value/100 + 1, so a slider value of 30
            // gives 1.3.
            if (intGamma > 0)
            {
                colRand = Grafiken.GrafikKonvertHelligkeit(colRand, (float)intGamma / 100 + 1);
            }

            // Symbolfarbe ermitteln
            intFarbe = frm2_cbKomp_FarbeSymbolVG.SelectedIndex;
            // SelectedIndex is -1 when nothing is chosen, and that case falls back to index 0, the
            // first colour case below.
            if (intFarbe == -1)
            {
                intFarbe = 0;
            }

            // Musterbild
            strPfadFile = Path.Combine(Global.PfadSymbol, "Icon_Anwesenheit.png");
            // If the sample icon is missing or fails to load, the system question icon is used
            // instead, so the preview always has an image to tint.
            if (File.Exists(strPfadFile))
            {
                try
                {
                    imgSymbol = System.Drawing.Image.FromFile(strPfadFile);
                }
                catch
                {
                    imgSymbol = System.Drawing.SystemIcons.Question.ToBitmap();
                }  
            }
            else
            {
                imgSymbol = System.Drawing.SystemIcons.Question.ToBitmap();
            }


            // Farbwert 
            switch (intFarbe)
            {
                case 0: // Weiß FFFF / 255 255 255
                    // Each case passes the same third argument, 100 plus the slider value: a value
                    // of 30 gives 130, and 0 gives 100. An index above 5 matches no case and
                    // leaves the loaded image untinted.
                    imgSymbol = Grafiken.GrafikKonvertFarbe(imgSymbol, System.Drawing.Color.FromArgb(255, 255, 255), (100 + intGamma));
                    break;
                case 1: // Grau FFF0F0F0 / 240 240 240
                    imgSymbol = Grafiken.GrafikKonvertFarbe(imgSymbol, System.Drawing.Color.FromArgb(240, 240, 240), (100 + intGamma));
                    break;
                case 2: // Rot FFFF3030 / 255 48 48
                    imgSymbol = Grafiken.GrafikKonvertFarbe(imgSymbol, System.Drawing.Color.FromArgb(255, 48, 48), (100 + intGamma));
                    break;
                case 3: // Grün FF30FF30 / 48 255 48
                    imgSymbol = Grafiken.GrafikKonvertFarbe(imgSymbol, System.Drawing.Color.FromArgb(48, 255, 48), (100 + intGamma));
                    break;
                case 4: // Blau FFB0E2FF / 176 226 255
                    imgSymbol = Grafiken.GrafikKonvertFarbe(imgSymbol, System.Drawing.Color.FromArgb(176, 226, 255), (100 + intGamma));
                    break;
                case 5: // Gelb FFFFA500 / 255 165 0
                    imgSymbol = Grafiken.GrafikKonvertFarbe(imgSymbol, System.Drawing.Color.FromArgb(255, 165, 0), (100 + intGamma));
                    break;
            }

            // Muster-Bild darstellen
            frm2_imgKomp_FarbeSymbolMuster.Image = imgSymbol;
            // The label next to the preview is set to red each time the symbol is redrawn.
            frm2_lblKomp_FarbeSymbolInfo.ForeColor = System.Drawing.Color.Red;

            // Musterkachel anpassen Hintergrund
            frm2_imgKomp_FarbeSymbolMuster.BackColor = colHinter;
            // The preview panel takes the possibly brightened border colour. The symbol picture
            // box only gets the symbol background colour.
            frm2_panKomp_MusterSymbol.BackColor = colRand;

            // Musterkachel anpassen Vordergrund
            frm2_panKomp_MusterSymbol.ForeColor = colKachel;
            // The first preview text line shows "available /" in front of the room text only while
            // the Available checkbox is ticked.
            frm2_panKomp_MusterText1.Text = frm2_chkKomp_KachelAvailable.Checked==true?"available / Raumbezeichnung":"Raumbezeichnung";
        }




        /// <summary>
        /// Enables one cycle input by comparing the mode text with three fixed strings; any other
        /// text disables all three. Enabled depends only on the mode. The activation checkbox only
        /// affects the calendar colour and whether a label turns red or grey.
        /// </summary>
        private void frm2_cbTimer_Zyklus_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strModus = frm2_cbTimer_Zyklus.Text.Trim();

            // Freigaben
            frm2_dateTimer_UhrzeitFest.Enabled = (strModus == "feste Uhrzeit");  // Zeitstempel  
            frm2_cbTimer_JedeMinute.Enabled = (strModus == "alle x Minuten");    // Minuten
            frm2_cbTimer_JedeStunde.Enabled = (strModus == "alle x Stunden");    // Stunden

            // Kalender
            frm2_dateTimer_UhrzeitFest.CalendarForeColor = (frm2_chkTimer_Aktivierung.Checked) ? System.Drawing.Color.Black : System.Drawing.Color.Silver;

            // Bezeichner Feste Uhrzeit
            frm2_lblTimer_UhrzeitFest.ForeColor = (frm2_chkTimer_Aktivierung.Checked) && frm2_dateTimer_UhrzeitFest.Enabled ? System.Drawing.Color.Red : System.Drawing.Color.Silver;
            // A label turns red only if both the timer is active and its own input was enabled
            // just above. Otherwise it turns silver, for example when the minute mode is chosen
            // but the timer is off.
            frm2_lblTimer_JedeMinute.ForeColor = (frm2_chkTimer_Aktivierung.Checked) && frm2_cbTimer_JedeMinute.Enabled ? System.Drawing.Color.Red : System.Drawing.Color.Silver;
            frm2_lblTimer_JedeStunde.ForeColor = (frm2_chkTimer_Aktivierung.Checked) && frm2_cbTimer_JedeStunde.Enabled ? System.Drawing.Color.Red : System.Drawing.Color.Silver;
        }




        // BSH SC: Eingabe von IP oder Hostname
        private void frm2_edBSH_ControllerIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace, hyphen and dot pass; letters are rejected, so a dotted IP
            // address can be typed but most host names can't, although pasted text is not filtered.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '-' && e.KeyChar != '.') // nur Ziffern (0-9), Zeichen [Backspace] sowie - und .
            {
                // Setting Handled stops the rejected character from reaching the text box.
                e.Handled = true;
            }
        }




        // E-Mail: Eingabe der Portnummer in Ziffern
        private void frm2_edEmail_ServerPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace are accepted from the keyboard. KeyPress doesn't filter
            // pasted text, so the port can still hold other characters when the test send parses
            // it.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }




        // E-Mail: Empfänger ändert
        private void frm2_edEmail_Empfaenger_TextChanged(object sender, EventArgs e)
        {
            string strMail = frm2_edEmail_Empfaenger.Text.Trim();
            frm2_btnEmail_Test.Enabled = (strMail.IndexOf("@") > 0 && strMail.IndexOf(".") > 0 && strMail.Length > 4);
        }




        // NAS: Edit Ordnerstruktur
        private void frm2_edNAS_Ordner_TextChanged(object sender, EventArgs e)
        {
            string strNasPfad;
            string strStruktur = "";
            string strSub = "";
            // The example path uses today's date, so the label shows what a folder created today
            // would be called.
            DateTime dtDatum = DateTime.Today;

            // Datenentnahme
            strNasPfad = frm2_edNAS_Ordner.Text.Trim();
            strStruktur = frm2_cbNAS_OrdnerStruktur.Text.Trim();
            // In debug mode this box appears on every text change of the folder field and every
            // toggle of the date checkbox.
            if (Global.ProgDebug)
            {
                MessageBox.Show("strStruktur: " + strStruktur);
            }
            // The invariant culture keeps the digits in a fixed form, whatever the user's regional
            // settings.
            CultureInfo informationskultur = CultureInfo.InvariantCulture;

            if (frm2_chkNAS_OrdnerZeit.Checked == true)
            {
                // The order is required. "yyyy" is replaced before "yy" and "mm" before "m",
                // otherwise the shorter token would eat half of the longer one. For example, in
                // March the pattern "yyyy\mm" gets the four-digit year, then "03", and a lone "m"
                // would give "3". The same applies to "dd" before "d". Any other letter m, d or y
                // in the pattern text is replaced too.
                strSub = strStruktur.Replace("yyyy", dtDatum.ToString("yyyy", informationskultur));
                strSub = strSub.Replace("yy", dtDatum.ToString("yy", informationskultur));
                strSub = strSub.Replace("mm", dtDatum.ToString("MM", informationskultur));
                strSub = strSub.Replace("m", dtDatum.ToString("%M", informationskultur));
                strSub = strSub.Replace("dd", dtDatum.ToString("dd", informationskultur));
                strSub = strSub.Replace("d", dtDatum.ToString("%d", informationskultur));
                // The resolved date part is appended as a subfolder of the NAS folder.
                strNasPfad = System.IO.Path.Combine(strNasPfad, strSub);
            }

            // Without the date option, the label shows only the trimmed NAS folder.
            frm2_lblNAS_OrdnerBeispiel.Text = strNasPfad;
        }




        // Relais Anzahl der Relais (USB-Relais / Ethernet)
        private void frm2_edRelais_ModellID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This uses the same digits-and-backspace filter as the port field.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }




        // Sound: Ausgabedatei abspielen
        private void frm2_imgAusgabe_Sound_Click(object sender, EventArgs e)
        {
            string strFile;
            strFile = frm2_cbAusgabe_Sound.Text.Trim();
            // The chosen name is looked up in the sound folder Global.PfadSound.
            strFile = Path.Combine(Global.PfadSound, strFile);
            // A missing file stops here with a warning, and nothing is played.
            if (!File.Exists(strFile))
            {
                MessageBox.Show("Sounddatei nicht gefunden!?\n\n" + strFile, "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SoundPlayer.PlaySound(strFile, 100);
            // This confirmation appears after PlaySound returns.
            MessageBox.Show("Sounddatei abgespielt:\n\n" + strFile, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }




        // BSH SC: Webseite des Produkts zeigen
        private void frm2_imgBSH_WebseiteProdukt_Click(object sender, EventArgs e)
        {
            // Passing the URL to explorer opens it in the default handler. Failures to start the
            // process end in the error box.
            try
            {
                string url = frm2_edBSH_WebseiteProdukt.Text.Trim();
                System.Diagnostics.Process.Start("explorer", url);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form2::frm2_imgRelais_WebseiteProdukt_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }




        // BSH SC: Webseite der REST-API-Dokumentation öffnen
        private void frm2_imgBSH_WebseiteRestAPI_Click(object sender, EventArgs e)
        {
            try
            {
                string url = frm2_edBSH_WebseiteRestAPI.Text.Trim();
                System.Diagnostics.Process.Start("explorer", url);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form2::frm2_imgBSH_WebseiteRestAPI_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }




        // BSH SC: PFX-Zertifikatsdatei für BSH SC REST-API-Client auswählen
        private void frm2_imgBSH_ZertifikatClient_Click(object sender, EventArgs e)
        {
            // The file dialog starts in the REST-API folder below the program path and only
            // accepts existing .pfx files.
            try
            {
                string strPfad;
                string strIni;

                // Ordner REST-AP
                strPfad = Global.ProgPfad + @"REST-API\";

                // Fenster öffnen
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "PFX-Datei (PFX)|*.pfx";
                dlg.Title = "PFX-Datei auswählen";
                dlg.InitialDirectory = strPfad;
                dlg.CheckFileExists = true;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Ergebnis
                    strIni = dlg.FileName;
                }
                else
                {
                    // Cancel leaves the certificate field unchanged.
                    return;
                }
                // Only the file name goes into the text field. The chosen folder is used only for
                // the debug message, so a file picked elsewhere is stored without its folder.
                strPfad = Path.GetDirectoryName(strIni) + @"\";  // nur Ordner
                strIni = Path.GetFileName(strIni);               // nur Dateiname

                if (Global.ProgDebug)
                {
                    MessageBox.Show("Ordner: " + strPfad + "\n\nPFX-File: " + strIni);
                }

                frm2_edBSH_ZertifikatClient.Text = strIni;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form2::frm2_imgBSH_ZertifikatClient_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }




        // Tesseract: linkt zum im Explorer
        private void frm2_imgTesseractPfad_Click(object sender, EventArgs e)
        {
            string strPfad;
            strPfad = frm2_edAllgemein_TesseractPfad.Text.Trim();
            // Explorer is started with the trimmed path text. Unlike the web link handlers, there
            // is no try block here.
            System.Diagnostics.Process.Start("Explorer", strPfad);
        }




        // Tesseract: Webseite öffnen
        private void frm2_imgTesseractLink_Click(object sender, EventArgs e)
        {
            try
            {
                string url = frm2_edAllgemein_TesseractWeb.Text.Trim();
                System.Diagnostics.Process.Start("explorer", url);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form2::frm2_imgTesseractLink_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }





        // NAS: Ordner im Explorer öffnen
        private void frm2_imgNAS_Ordner_Click(object sender, EventArgs e)
        {
            string strPfad;
            strPfad = frm2_edNAS_Ordner.Text.Trim();
            System.Diagnostics.Process.Start("Explorer", strPfad);
        }




        // NAS OrdnerAuswahl
        private void frm2_imgNAS_OrdnerAuswahl_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog opens at the folder already in the field, and Cancel leaves the field
                // as it was.
                string ausgabePfad = frm2_edNAS_Ordner.Text.Trim();

                System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog();
                dlg.ShowNewFolderButton = true;
                dlg.SelectedPath = ausgabePfad;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Ergebnis
                    ausgabePfad = dlg.SelectedPath;
                }
                else
                {
                    return;
                }

                if (Global.ProgDebug)
                {
                    MessageBox.Show("Ordner: " + ausgabePfad);
                }
                // The NAS folder is stored as the dialog returns it, without adding a trailing
                // separator.
                frm2_edNAS_Ordner.Text = ausgabePfad;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form2::frm2_imgNAS_OrdnerAuswahl_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }




        // Pfade: Ordner im Explorer öffnen
        private void frm2_imgPfade_Ausgabe_Click(object sender, EventArgs e)
        {
            string strPfad;
            strPfad = frm2_edPfade_Ausgabe.Text.Trim();
            System.Diagnostics.Process.Start("Explorer", strPfad);
        }




        // Pfade: AusgabeAuswahl - Ordnerauswahlfenster öffnen
        private void frm2_imgPfade_AusgabeAuswahl_Click(object sender, EventArgs e)
        {
            try
            {
                string ausgabePfad = frm2_edPfade_Ausgabe.Text.Trim();

                System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog();
                dlg.ShowNewFolderButton = true;
                dlg.SelectedPath = ausgabePfad;
                // On OK the path gets exactly one closing separator. For example, both "D:\Daten"
                // and "D:\Daten\" become "D:\Daten\".
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Ergebnis, with the closing separator that the file names are appended to
                    ausgabePfad = dlg.SelectedPath.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                }
                else
                {
                    return;
                }

                if (Global.ProgDebug)
                {
                    MessageBox.Show("Ordner: " + ausgabePfad);
                }
                frm2_edPfade_Ausgabe.Text = ausgabePfad;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form2::frm2_imgPfade_AusgabeAuswahl_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }




        // Pfade: Fotoverzeichnis im Explorer öffnen
        private void frm2_imgPfade_Fotos_Click(object sender, EventArgs e)
        {
            string strPfad;
            strPfad = frm2_edPfade_Fotos.Text.Trim();
            System.Diagnostics.Process.Start("Explorer", strPfad);
        }

        // Pfade: Konfigurationsverzeichnis im Explorer öffnen
        private void frm2_imgPfade_Konfiguration_Click(object sender, EventArgs e)
        {
            string strPfad;
            strPfad = frm2_edPfade_Konfiguration.Text.Trim();
            System.Diagnostics.Process.Start("Explorer", strPfad);
        }




        // Pfade: Programmverzeichnis im Explorer öffnen
        private void frm2_imgPfade_Programm_Click(object sender, EventArgs e)
        {
            string strPfad;
            strPfad = frm2_edPfade_Programm.Text.Trim();
            System.Diagnostics.Process.Start("Explorer", strPfad);
        }




        // Pfade: Temp-Verzeichnis im Explorer öffnen
        private void frm2_imgPfade_Temp_Click(object sender, EventArgs e)
        {
            string strPfad;
            strPfad = frm2_edPfade_Temp.Text.Trim();
            System.Diagnostics.Process.Start("Explorer", strPfad);
        }




        // Relaissteuerung: Webseite öffnen
        private void frm2_imgRelais_Webseite_Click(object sender, EventArgs e)
        {
            try
            {
                string url = frm2_edRelais_Webseite.Text;
                // Unlike the other link handlers, this URL text is not trimmed before it is passed
                // on.
                System.Diagnostics.Process.Start("explorer", url);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form2::frm2_imgRelais_Webseite_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }




        // Timer: Fotoaufnahme-Datei anzeigen
        private void frm2_imgTimer_FotoAktuell_Click(object sender, EventArgs e)
        {
            // The current photo is always looked for in the Fotos folder below the program path,
            // under the name in Global.ProgFotoAktuell.
            string strDatei = Global.ProgPfad + @"Fotos\" + Global.ProgFotoAktuell;
            if (File.Exists(strDatei))
            {
                // UseShellExecute opens the image with the program associated with its file type.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo { FileName = strDatei, UseShellExecute = true });
            }
            else
            {
                MessageBox.Show("Foto nicht gefunden!?\r\n"
                                + "\r\n" + strDatei, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }




        // Design: Kachel-Abstand wurde geändert
        private void frm2_trbKomp_KachelAbstand_ValueChanged(object sender, EventArgs e)
        {
            int intAbstand = frm2_trbKomp_KachelAbstand.Value;
            // Only the label shows the new value here. The distance isn't applied anywhere by this
            // handler.
            frm2_lblKomp_KachelAbstand.Text = $"Kachel Abstand ({intAbstand}):";
        }




        // Design: Helligkeit (Gamma) der Kacheln wurde geändert
        private void frm2_trbKomp_KachelHelligkeit_ValueChanged(object sender, EventArgs e)
        {
            int intHelligk = frm2_trbKomp_KachelHelligkeit.Value;
            frm2_lblKomp_KachelHelligkeit.Text = $"Kachel Gamma ({intHelligk}):";
            // The symbol preview is redrawn because its border brightness and tint strength both
            // come from this slider.
            frm2_cbKomp_FarbeSymbolVG_SelectedValueChanged(null, EventArgs.Empty);
        }




        // Design: Zeilenhöhe der Tabellenzeilen verändert
        private void frm2_trbKomp_ZeilenHoehe_ValueChanged(object sender, EventArgs e)
        {
            // Zeilenhöhe der Tabellenzeilen verändert
            int intHeight = frm2_trbKomp_ZeilenHoehe.Value;
            frm2_lblKomp_ZeilenHoehe.Text = $"Zeilenhöhe ({intHeight}):";
            // The sample grid is rebuilt because the row height only applies to rows added after
            // the template changes.
            frm2_cbKomp_FarbeDefault_SelectedIndexChanged(null, EventArgs.Empty);
        }




        /// <summary>
        /// Fills a combo box with colour names and attaches a handler that draws a colour swatch in
        /// front of each name. Each call appends items and adds one more DrawItem handler without
        /// clearing the old ones. The handler only runs when the box's DrawMode is owner-draw,
        /// which this method doesn't set.
        /// </summary>
        private void ComboboxColorValues(System.Windows.Forms.ComboBox cbBox, bool bolTrans = true)
        {
            // bolTrans > Transparent ComboBox > true

            if (bolTrans)
            {
                cbBox.Items.Add("Transparent");
            }

            // System colours and any colour that isn't fully opaque are skipped. Known Transparent
            // has alpha 0, so it is left out here, and "Transparent" appears only through
            // bolTrans.
            foreach (var color in Enum.GetValues(typeof(KnownColor)))
            {
                Color col = Color.FromKnownColor((KnownColor)color);
                if (!col.IsSystemColor)  // Systemfarben ignoriert
                {
                    if (col.A == 255)  // Alpha
                    {
                        cbBox.Items.Add(col.Name);
                    }
                }
            }

            cbBox.DrawItem += (sender, e) =>
            {
                // An index of -1 means there is no item to draw, for example the edit area of an
                // empty box.
                if (e.Index < 0) return; // Leerzeile

                string strColor = (string)cbBox.Items[e.Index];
                // The "Transparent" entry has its own branch because it is drawn over a checker
                // pattern rather than as a plain colour.
                Color colorBox = strColor == "Transparent"
                    ? Color.Transparent
                    : Color.FromName(strColor);

                // Hintergrundfarbe der ComboBox-Zeile abhängig von Auswahl im Pulldown-Fenster
                Color colorBack = (e.State & DrawItemState.Selected) == DrawItemState.Selected
                    ? Color.Silver   // hellgrau
                    : Color.White;

                // Hintergrundfarbe
                if (strColor == "Transparent")
                {
                    // For the transparent entry only the swatch area gets the checker pattern. The
                    // row background is not filled, so the silver selection colour isn't drawn for
                    // this row.
                    using (var pattern = new HatchBrush(HatchStyle.LargeCheckerBoard, Color.LightGray, Color.White))
                    {
                        e.Graphics.FillRectangle(pattern,
                            e.Bounds.Left + 2, e.Bounds.Top + 2, 40, e.Bounds.Height - 4);
                    }
                }
                else
                {
                    using (Brush bgBrush = new SolidBrush(colorBack))
                    {
                        e.Graphics.FillRectangle(bgBrush, e.Bounds);
                    }
                }

                // Farbe
                using (Brush brush = new SolidBrush(colorBox))
                {
                    // The swatch is 40 pixels wide with a 2-pixel margin. Filling with
                    // Color.Transparent leaves the checker pattern visible.
                    e.Graphics.FillRectangle(brush, e.Bounds.Left + 2, e.Bounds.Top + 2, 40, e.Bounds.Height - 4);
                }

                // Text
                e.Graphics.DrawString(strColor, e.Font, Brushes.Black, e.Bounds.Left + 45, e.Bounds.Top + 2);
                // The text starts at 45 pixels, right after the swatch and its margin, and the
                // focus rectangle marks the keyboard-selected row.
                e.DrawFocusRectangle();
            };
        }
    }
}
