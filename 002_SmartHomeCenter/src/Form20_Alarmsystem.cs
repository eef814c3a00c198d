/*
 * Shows and controls the controller's intrusion alarm in a fixed dialog. On load, and on each
 * refresh, the form fetches the "intrusion" data through BOSCH.BshControllerGet and shows it as
 * colored JSON. It then walks the typed sub-objects of that data to set four status labels and the
 * static flags that decide the button colors and which alarm images appear. The arm, disarm and
 * mute handlers send commands through BOSCH.BshControllerPutPost, write a log entry, and update
 * labels directly without a new GET. The security-gap panel lists gaps from JSON saved by the last
 * refresh, so a refresh has to run first, and closing the panel triggers another refresh.
 */
using System.Diagnostics;
using System.Drawing;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Windows.Forms;

namespace Smart_Home_Center
{
    public partial class Form20_Alarmsystem : Form
    {
        #region Variablendefinition

        /// <summary>
        /// The constructor reads the window position through this instance. FormClosing replaces it
        /// with a new IniFile for the same path before writing the position back.
        /// </summary>
        private IniFile iniFile;                            // Programmkonfiguration aus ini-Datei
        /// <summary>
        /// These flags are static, so every instance of the form shares them and they outlive a
        /// closed form. The refresh handler clears all of them before it parses a new response, and
        /// the arm and disarm handlers overwrite bolAlarmScharf after a successful command.
        /// </summary>
        private static bool bolAlarmSystem = false;
        private static bool bolAlarmAktiv = false;
        private static bool bolAlarmScharf = false;
        private static bool bolAlarmLuecken = false;
        /// <summary>
        /// This flag toggles the security-gap panel: true while the panel is shown. The refresh
        /// handler resets it to false.
        /// </summary>
        private static bool bolLueckenShow = false;
        /// <summary>
        /// Holds the raw JSON text of the whole securityGapState object from the last refresh. It
        /// stays empty when no such object with a securityGaps property arrived, and the panel then
        /// lists nothing because parsing an empty string throws a JsonException.
        /// </summary>
        private static string strLuecken = "";

        #endregion

        // *************************************************************************************************************
        // Alarmsystem anzeigen
        // *************************************************************************************************************
        #region Forumlar ausblenden und beem Beenden speichern

        public Form20_Alarmsystem()
        {
            // The same path expression is rebuilt in FormClosing, so both places address one ini
            // file in the configuration folder.
            string strIniFile = Global.PfadKonfig + Global.ProgName + ".ini";
            iniFile = new IniFile(strIniFile);

            // InitializeComponent creates every control, so it must run before any of the control
            // properties below are touched.
            InitializeComponent();

            // angebenes Programmstark, vorher prüfen
            int Links = int.Parse(iniFile.Read("ALARMSYSTEM", "StartX", "10"));
            // A missing key falls back to "10". A non-numeric value makes int.Parse throw, and the
            // constructor has no catch. Values below 1 are clamped, for example StartX = -20
            // becomes Left = 1.
            int Oben = int.Parse(iniFile.Read("ALARMSYSTEM", "StartY", "10"));
            if (Links < 1)
            {
                Links = 1;
            }
            if (Oben < 1)
            {
                Oben = 1;
            }
            // Anzeigeposition auf dem Monitor
            this.Left = Links;
            // Left and Top only take effect because the designer sets StartPosition to Manual.
            this.Top = Oben;

            // POSITIONEN SICHERHEITSLÜCKEN
            frm20_panSicherheitsluecken.Top = 1;
            // The designer parks the panel at y=768 and the JSON box at y=707, mostly below the
            // visible area. Moving the panel to Top=1 lets its 1185x819 size cover nearly the
            // whole client area when it is made visible. The JSON box moves to y=90, beside the
            // status labels.
            frm20_rtfJsonText.Top = 90;

            // TAG der Teilschutz-Buttons
            frm20_btnAlarmSchaltenTeil.Tag = "TEILSCHUTZ";

            // Mauscursor auf den Komponenten, in welchen Bereich
            ToolTip tt = new ToolTip();
            // The images carry no text, so the tooltips are their only label.
            tt.SetToolTip(frm20_imgAktualisieren, "Daten vom Alarmsystem aktualisieren");
            tt.SetToolTip(frm20_imgAlarmAktiv, "Aktiven Alarm ausschalten");
            tt.SetToolTip(frm20_imgAlarmStumm, "Aktiven Alarm nur stumm schalten");
            tt.SetToolTip(frm20_imgAlarmLuecken, "Vorliegende Sicherheitslücken anzeigen");
        }

        // ---------------------------------------------------------------------------------------------------
        // Form 'Alarmsystem': Schließen
        // ---------------------------------------------------------------------------------------------------
        private void Form20_Alarmsystem_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A failure here is only reported. The closing event is never cancelled, so the form
            // closes even when the position could not be saved.
            try
            {
                // Fensterposition in Programm-INI-Datei schreiben
                string strIniFile = Global.PfadKonfig + Global.ProgName + ".ini";
                iniFile = new IniFile(strIniFile);

                // KoordSave defaults to "true" when the key is missing. A value Boolean.Parse
                // cannot read throws, which the catch below reports, and the position is then not
                // written.
                if (Boolean.Parse(iniFile.Read("ALLGEMEIN", "KoordSave", "true")))
                {
                    iniFile.Write("ALARMSYSTEM", "StartX", this.Left.ToString());
                    iniFile.Write("ALARMSYSTEM", "StartY", this.Top.ToString());
                }
            }
            catch (Exception error)
            {
                MessageBox.Show("Form20::Form20_Alarmsystem_FormClosing:\n" +
                                error.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        // ---------------------------------------------------------------------------------------------------
        // Event-Prozedur 'Alarmsystem': LOAD
        // - Daten vom Alarmsystem werden geladen
        // ---------------------------------------------------------------------------------------------------
        private void Form20_Alarmsystem_Load(object sender, EventArgs e)
        {
            // Mirrors the program-wide debug flag into the checkbox. With debug on, each request
            // below also shows its raw response in a message box.
            frm20_chkDebugModus.Checked = Global.ProgDebug;
            // DoEvents lets the form paint before the awaited controller request starts.
            Application.DoEvents();

            // Loading reuses the refresh handler with a null sender. The handler does not read its
            // arguments.
            frm20_imgAktualisieren_Click(null, EventArgs.Empty);
        }

        // ---------------------------------------------------------------------------------------------------
        // Buttons
        // ---------------------------------------------------------------------------------------------------

        private async void frm20_btnAlarmSchaltenAus_Click(object sender, EventArgs e)
        {
            try
            {
                // The disarm command is sent with an empty body. The same handler is also wired to
                // the alarm-status label and the active-alarm image.
                string strBefehl = "intrusion_disarm";
                string strJsonBody = "";
                string strMsg;

                // The UI thread stays free while the request is awaited. The code after the await
                // runs back on the form's thread, so it may touch the controls.
                string bshResultat = await BOSCH.BshControllerPutPost(strBefehl, "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, "", strJsonBody);

                // Debug
                if (Global.ProgDebug)
                {
                    MessageBox.Show("Alarm ausschalten:" + "\n\n" +
                                    "Response:" + "\r" + bshResultat,
                                    "Debug-Modus",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                }
                // Prüfung body == ""
                if (string.IsNullOrWhiteSpace(bshResultat) || bshResultat.Contains("FEHLER 4") || bshResultat.Contains("ERROR"))
                {
                    // A response counts as failed when it is blank or contains "FEHLER 4" or
                    // "ERROR". The mute and arm handlers test only the first two conditions.
                    strMsg = "Alarm ausschalten nicht möglich!?" + "\n\n";
                    strMsg = strMsg + bshResultat;
                    MessageBox.Show(strMsg, "Sicherheitswarnung", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Logbuch: LogbuchEintrag(intTypAlarm, strMeldeZeit, strMeldung, bolLogFileWrite)
                strMsg = "Aktiven Alarm ausgeschaltet: " + bshResultat;
                // The status bar uses the long month name ("dd.MMMM"), unlike the numeric date in
                // the refresh label.
                frm20_stbInfo.Text = DateTime.Now.ToString("dd.MMMM yyyy HH:mm:ss") + ": " + strMsg;

                // The second argument, the report time, is passed as an empty string. The last
                // argument asks for the entry to be written to the log file as well.
                Logbuch.LogbuchEintrag(LogTyp.Log_Alarmsystem, "", strMsg, true);

                // The local state is set to disarmed without re-querying the controller. Only the
                // disarm button and the arming label are recolored, and the arm buttons keep the
                // colors from the last refresh.
                bolAlarmScharf = false;
                // Button: disable/enable
                frm20_btnAlarmSchaltenAus.ForeColor = bolAlarmScharf ? Color.White : Color.DarkGray;
                frm20_btnAlarmSchaltenAus.BackColor = bolAlarmScharf ? Color.SteelBlue : Color.Gainsboro;

                strMsg = bolAlarmScharf ? "Alarmanlage ist scharfgeschaltet" : "Alarmanlage ist nicht scharfgeschaltet";
                frm20_lblScharfschaltung.Text = strMsg;
                frm20_lblScharfschaltung.ForeColor = !bolAlarmScharf ? Color.DarkGreen : Color.White;
                frm20_lblScharfschaltung.BackColor = !bolAlarmScharf ? Color.YellowGreen : Color.Tomato;
            }
            catch (Exception error)
            {
                // Any exception from the request or the UI updates ends up here. The labels then
                // keep their previous state.
                MessageBox.Show("Form20::frm20_btnAlarmSchalten_Click:\nFehler beim Anzeigen von JSON-Text:\n" +
                                error.Message, "FEHLER",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        // ---------------------------------------------------------------------------------------------------
        // Button - Fenster schließen
        // ---------------------------------------------------------------------------------------------------
        private void frm20_btnBeenden_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which stores the window position.
            this.Close();
        }

        // ---------------------------------------------------------------------------------------------------
        // Button - Controller Info anzeigen
        // ---------------------------------------------------------------------------------------------------
        private async void frm20_btnControllerInfo_Click(object sender, EventArgs e)
        {
            // The version data is fetched without a body. Each field below is pulled from the same
            // response with JsonFunktionen.JsonText, while the IP address comes from the global
            // settings rather than from the response.
            string bshResultat = await BOSCH.BshControllerGet("version", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, "");

            string strMsg = "BSH Controller Informationen:" + "\n\n";
            strMsg = strMsg + "API-Version     \t: " + JsonFunktionen.JsonText(0, bshResultat, "apiVersions", false) + "\n";
            strMsg = strMsg + "Install. Version\t: " + JsonFunktionen.JsonText(0, bshResultat, "swInstalledVersion", false) + "\n";
            strMsg = strMsg + "MAC-Adresse     \t: " + JsonFunktionen.JsonText(0, bshResultat, "macAddress", false) + "\n";
            strMsg = strMsg + "IP-Adresse      \t: " + Global.strBshIP + "\n";
            strMsg = strMsg + "Controller Typ  \t: " + JsonFunktionen.JsonText(0, bshResultat, "shcGeneration", false) + "\n";
            strMsg = strMsg + "Landeskennung   \t: " + JsonFunktionen.JsonText(0, bshResultat, "country", false) + "\n";
            MessageBox.Show(strMsg, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // ---------------------------------------------------------------------------------------------------
        // Button - Anzeigt die PDF-Hilfedatei
        // ---------------------------------------------------------------------------------------------------
        private void frm20_btnHilfe_Click(object sender, EventArgs e)
        {
            // The manual is expected in the program folder, named after the program with the
            // suffix "_Handbuch.pdf".
            string strPdfFile = Global.ProgPfad + Global.ProgName + "_Handbuch.pdf";

            if (!File.Exists(strPdfFile))
            {
                MessageBox.Show("PDF existiert nicht:" + "\n" + strPdfFile, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Global.ProgDebug)
            {
                MessageBox.Show("Handbuch:" + "\n" + strPdfFile);
            }

            // UseShellExecute = true hands the PDF to the default viewer registered for the file
            // type instead of trying to run the file as an executable.
            Process.Start(new ProcessStartInfo { FileName = strPdfFile, UseShellExecute = true });
        }

        // ---------------------------------------------------------------------------------------------------
        // Button - Konfiguration in Form1
        // ---------------------------------------------------------------------------------------------------
        private void frm20_btnKonfiguration_Click(object sender, System.EventArgs e)
        {
            // The form hides first and queues the work on the main form through BeginInvoke, so
            // this click handler returns before the configuration dialog opens. Once that call
            // returns, the queued action closes this form, which saves its position.
            this.Hide();

            Global.MainForm.BeginInvoke(new Action(() =>
            {
                Global.MainForm.frm1_menuKonfig_OptBSH_Click(this, EventArgs.Empty);
                this.Close();
            }));
        }

        // ---------------------------------------------------------------------------------------------------
        // CheckBox - Debug-Modus
        // ---------------------------------------------------------------------------------------------------
        private void frm20_chkDebugModus_Click(object sender, EventArgs e)
        {
            // Click fires after the checkbox has toggled, so Checked already holds the new value.
            // The flag is global and switches the debug message boxes in every handler of this
            // form.
            Global.ProgDebug = frm20_chkDebugModus.Checked;
        }

        // ---------------------------------------------------------------------------------------------------
        // CheckBox - JSON-Text anzeigen
        // ---------------------------------------------------------------------------------------------------
        private void frm20_chkJsonText_Click(object sender, EventArgs e)
        {
            // The box's content is filled on every refresh whether or not it is shown. The
            // checkbox only controls visibility.
            bool bolJsonText = frm20_chkJsonText.Checked;
            frm20_rtfJsonText.Visible = bolJsonText;
        }

        // ---------------------------------------------------------------------------------------------------
        // Bilder
        // ---------------------------------------------------------------------------------------------------

        private async void frm20_imgAktualisieren_Click(object sender, EventArgs e)
        {
            // The "intrusion" GET returns every section of the alarm system in one response. This
            // handler runs on load, on the refresh image, on a click of the availability label,
            // and when the gap panel closes.
            string strBefehl = "intrusion";

            try
            {
                // Statuswerte zurücksetzen
                bolAlarmSystem = false;
                // All flags are cleared first, so a section missing from the response leaves its
                // flag false. Its label, however, keeps the text and colors from the previous
                // refresh, because labels are only written inside the matching case below.
                bolAlarmScharf = false;
                bolAlarmAktiv = false;
                bolAlarmLuecken = false;
                bolLueckenShow = false;
                strLuecken = "";
                frm20_panSicherheitsluecken.Visible = false;

                // Alarmsystem-Daten per GET vom BSH-Controller abrufen
                string bshResultat = await BOSCH.BshControllerGet(strBefehl, "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, "");
                // Debug
                if (Global.ProgDebug)
                {
                    // In debug mode the raw response is shown before any parsing, which helps when
                    // the parse below fails.
                    MessageBox.Show(bshResultat,
                                    "Debug-Modus: Alarmsystem",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                }

                // The wait cursor is set only after the request has returned, so it covers the
                // parsing and rendering.
                Cursor.Current = Cursors.WaitCursor;
                Application.DoEvents();

                // Parse JSON-Text
                using JsonDocument doc = JsonDocument.Parse(bshResultat);
                // A response that is not JSON, such as an error text, makes Parse throw. The outer
                // catch then reports it and none of the labels, buttons or images are updated.
                var root = doc.RootElement;

                // JSON-Text anzeigen
                var options = new JsonSerializerOptions
                {
                    WriteIndented = true, // macht es "hübsch"
                    Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping
                };

                string formattedJson = JsonSerializer.Serialize(doc, options);
                frm20_rtfJsonText.Font = new Font("Consolas", 9);
                frm20_rtfJsonText.Clear();
                frm20_rtfJsonText.Text = formattedJson;

                // The coloring has to run after the text is set, because it works out character
                // offsets from the box's lines.
                JsonFarblichAnzeigen(frm20_rtfJsonText);

                // Bereiche des Alarmsystems extrahieren
                Dictionary<string, string> alarmData = JsonFunktionen.JsonGetDirectTypeObjects(bshResultat);

                // JSON-Data aufbereiten
                string strType;
                // JsonFunktionen.JsonGetDirectTypeObjects returns a dictionary. Each key serves as
                // the first guess for the section type, and each value is the JSON text of that
                // section, parsed again below.
                string strName;
                string strValue;
                string strMsg;
                foreach (var entry in alarmData)
                {
                    // strType starts as the dictionary key and is replaced once the object's
                    // "@type" property is enumerated. Properties listed before "@type" are
                    // therefore matched against the key's type.
                    strType = entry.Key;
                    strName = entry.Value;

                    try
                    {
                        using JsonDocument doc2 = JsonDocument.Parse(strName);
                        // JSON-Top Ebene auslesen
                        foreach (var root1 in doc2.RootElement.EnumerateObject())
                        {
                            // JSON-Element - Property
                            string strProperty = root1.Name;

                            if (strProperty.Equals("@type", StringComparison.OrdinalIgnoreCase))
                            {
                                // The "@type" value only sets the section type. It is never
                                // compared as a value, so the loop moves on to the next property.
                                strType = (root1.Value.GetString()!).Trim();

                                continue;
                            }

                            // JSON-Element - Values: Attributes
                            switch (root1.Value.ValueKind)
                            {
                                // Every kind of value is turned into a string. Numbers use
                                // double.ToString, so they follow the current culture. Booleans
                                // give "True" or "False", which the lowercasing below turns into
                                // "true" or "false". Arrays and objects keep their raw JSON text,
                                // for example "[]".
                                case JsonValueKind.String:
                                    strValue = root1.Value.GetString()!;
                                    break;
                                case JsonValueKind.Number:
                                    strValue = root1.Value.GetDouble().ToString();
                                    break;
                                case JsonValueKind.True:
                                    strValue = root1.Value.GetBoolean().ToString();
                                    break;
                                case JsonValueKind.False:
                                    strValue = root1.Value.GetBoolean().ToString();
                                    break;
                                default:
                                    strValue = root1.Value.GetRawText();
                                    break;
                            }

                            // Debug
                            if (Global.ProgDebug)
                            {
                                MessageBox.Show("Alarmsystem:" + "\n\n" +
                                                "Bereich: " + strType + "\n\n" + "Value: " + strValue,
                                                "Debug-Modus",
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Information);
                            }

                            // Lowercasing makes the comparisons below ignore case, for example
                            // "SYSTEM_ARMED" still matches "system_armed".
                            strValue = strValue.ToLower();

                            // Only five section types are evaluated. Inside a case, continue skips
                            // to the next property of the same section, so exactly one property
                            // per type updates its label.
                            switch (strType.ToLower())
                            {
                                case "systemavailabilitystate":
                                    if (strProperty != "available")
                                    {
                                        continue;
                                    }
                                    // Only the text "true" counts as available. A value of
                                    // "false", or any other text, shows the red "not available"
                                    // state.
                                    bolAlarmSystem = (strValue == "true");

                                    strMsg = Global.ProgDebug ? strType + " = " + strValue : (!bolAlarmSystem ? "Alarmanlage ist nicht verfügbar" : "Alarmanlage ist verfügbar");
                                    frm20_lblVerfuegbarkeit.Text = strMsg;
                                    frm20_lblVerfuegbarkeit.ForeColor = bolAlarmSystem ? Color.DarkGreen : Color.White;
                                    frm20_lblVerfuegbarkeit.BackColor = bolAlarmSystem ? Color.YellowGreen : Color.Tomato;

                                    break;

                                case "armingstate":
                                    if (strProperty != "state")
                                    {
                                        continue;
                                    }
                                    // Any arming state other than "system_armed" counts as not
                                    // armed for the label and for the disarm button color.
                                    bolAlarmScharf = (strValue == "system_armed");

                                    strMsg = Global.ProgDebug ? strType + " = " + strValue : (bolAlarmScharf ? "Alarmanlage ist scharfgeschaltet" : "Alarmanlage ist nicht scharfgeschaltet");
                                    frm20_lblScharfschaltung.Text = strMsg;
                                    frm20_lblScharfschaltung.ForeColor = (!bolAlarmScharf ? Color.DarkGreen : Color.White);
                                    frm20_lblScharfschaltung.BackColor = (!bolAlarmScharf ? Color.YellowGreen : Color.Tomato);

                                    break;

                                case "alarmstate":
                                    if (strProperty != "value")
                                    {
                                        continue;
                                    }
                                    // Only "alarm_on" counts as an active alarm. It shows the two
                                    // alarm images and tints the arm buttons gray after the loop.
                                    bolAlarmAktiv = (strValue == "alarm_on");

                                    strMsg = Global.ProgDebug ? strType + " = " + strValue : (bolAlarmAktiv ? "!!! Aktuell ist ein ALARM ausgelöst !!!" : "Aktuell ist kein Alarm ausgelöst");
                                    frm20_lblAlarmstatus.Text = strMsg;
                                    frm20_lblAlarmstatus.ForeColor = (!bolAlarmAktiv ? Color.DarkGreen : Color.White);
                                    frm20_lblAlarmstatus.BackColor = (!bolAlarmAktiv ? Color.YellowGreen : Color.Tomato);

                                    break;

                                case "securitygapstate":
                                    if (strProperty.ToLower() != "securitygaps")
                                    {
                                        continue;
                                    }
                                    // The test compares raw JSON text, so only the literal "[]"
                                    // counts as having no gaps.
                                    bolAlarmLuecken = (strValue != "[]");
                                    // The whole section text is kept, not just the array, because
                                    // frm20_imgAlarmLuecken_Click searches it for the securityGaps
                                    // property itself.
                                    strLuecken = strName;

                                    strMsg = Global.ProgDebug ? strType + " = " + strValue : (bolAlarmLuecken ? "Es liegen Sicherheitslücken vor!" : "Es liegen keine Sicherheitslücken vor");
                                    frm20_lblSicherheitsluecken.Text = strMsg;
                                    frm20_lblSicherheitsluecken.ForeColor = (!bolAlarmLuecken ? Color.DarkGreen : Color.White);
                                    frm20_lblSicherheitsluecken.BackColor = (!bolAlarmLuecken ? Color.YellowGreen : Color.Tomato);

                                    break;

                                case "activeconfigurationprofile":
                                    if (strProperty.ToLower() != "profiled")
                                    {
                                        continue;
                                    }

                                    strMsg = Global.ProgDebug ? strType + " = " + strValue : "Individuelles Alarmprofil: {strValue}";
                                    frm20_lblAlarmProfilAktiv.Text = strMsg;
                                    // The profile label is only shown in debug mode, and is hidden
                                    // again when the gap panel opens.
                                    frm20_lblAlarmProfilAktiv.Visible = Global.ProgDebug;

                                    break;

                                default:
                                    break;
                            }
                        }
                    }
                    catch (JsonException jsonError)
                    {
                        // A section whose JSON cannot be parsed is reported and skipped, and the
                        // loop continues with the next entry.
                        MessageBox.Show("Form20::frm20_imgAktualisieren_Click:\nFehler beim Parsen:\n\n" +
                                        jsonError.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                frm20_lblAktuell.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");

                // The buttons are only recolored here and their Enabled state is left as it is, so
                // every button still reaches its handler whatever its color.
                frm20_btnAlarmSchaltenAus.ForeColor = bolAlarmScharf ? Color.White : Color.DarkGray;
                frm20_btnAlarmSchaltenAus.BackColor = bolAlarmScharf ? Color.SteelBlue : Color.Gainsboro;

                // The three arm buttons are highlighted when the system is available and no alarm
                // is active. For example, available = true and alarm_on gives gray buttons.
                frm20_btnAlarmSchaltenTeil.ForeColor = (bolAlarmSystem && !bolAlarmAktiv) ? Color.White : Color.DarkGray;
                frm20_btnAlarmSchaltenTeil.BackColor = (bolAlarmSystem && !bolAlarmAktiv) ? Color.SteelBlue : Color.Gainsboro;

                frm20_btnAlarmSchaltenVoll.ForeColor = (bolAlarmSystem && !bolAlarmAktiv) ? Color.White : Color.DarkGray;
                frm20_btnAlarmSchaltenVoll.BackColor = (bolAlarmSystem && !bolAlarmAktiv) ? Color.SteelBlue : Color.Gainsboro;

                frm20_btnAlarmSchaltenIndividuell.ForeColor = (bolAlarmSystem && !bolAlarmAktiv) ? Color.White : Color.DarkGray;
                frm20_btnAlarmSchaltenIndividuell.BackColor = (bolAlarmSystem && !bolAlarmAktiv) ? Color.SteelBlue : Color.Gainsboro;

                // The mute and disarm images appear only during an active alarm. The gap image
                // appears only when the last securityGaps value was not "[]".
                frm20_imgAlarmAktiv.Visible = bolAlarmAktiv;
                frm20_imgAlarmStumm.Visible = bolAlarmAktiv;
                frm20_imgAlarmLuecken.Visible = bolAlarmLuecken;

                // This is true when the response contained at least one typed section. The status
                // text shows it as "True" or "False".
                bool bolAuswahlRaeume = (alarmData.Count > 0);

                strMsg = "Alarmsystem Daten abgerufen: " + bolAuswahlRaeume;
                frm20_stbInfo.Text = DateTime.Now.ToString("dd.MMMM yyyy HH:mm:ss") + ": " + strMsg;
                Logbuch.LogbuchEintrag(LogTyp.Log_Alarmsystem, "", strMsg, true);

                // The cursor is reset only on success. The catch path below leaves it as it was.
                Cursor.Current = Cursors.Default;
            }
            catch (Exception error)
            {
                MessageBox.Show("Form20::frm20_imgAktualisieren_Click:\n" +
                                error.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// One handler both opens and closes the gap panel. It is wired to the gap image, the gap
        /// label and the Zurück button.
        /// </summary>
        private void frm20_imgAlarmLuecken_Click(object sender, EventArgs e)
        {
            try
            {
                // Tab stops in pixels for the STATUS, BEZEICHNUNG and RAUM columns. The device ID
                // starts at the left edge.
                int[] intTabulator = {430, 710, 950};
                // Each call flips the flag. The text is cleared on both paths, so a reopened panel
                // is always rebuilt from strLuecken.
                bolLueckenShow = !bolLueckenShow;
                // RichText-Inhalt löschen
                frm20_rtfSicherheitsluecken.Text = "";
                frm20_lblSicherheitsluecken_Anzahl.Text = "Sicherheitslücken (0):";
                // anzeigen RichText-Inhalt
                frm20_panSicherheitsluecken.Visible = bolLueckenShow;

                // Closing the panel runs a full refresh, which also sets bolLueckenShow to false
                // and hides the panel again.
                if (!bolLueckenShow)
                {
                    frm20_imgAktualisieren_Click(null, EventArgs.Empty);
                    return;
                }

                // Alarm-Symbole ausblenden
                frm20_imgAlarmAktiv.Visible = false;
                frm20_imgAlarmStumm.Visible = false;
                // These images and the profile label are restored by the refresh that runs when
                // the panel closes.
                frm20_lblAlarmProfilAktiv.Visible = false;

                // POSITIONEN SICHERHEITSLÜCKEN
                frm20_lblSicherheitsluecken_Aktuell.Text = "Aktualisierung: " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");
                frm20_rtfSicherheitsluecken.Font = new Font("Consolas", 8);
                frm20_rtfSicherheitsluecken.Clear();
                frm20_rtfSicherheitsluecken.AcceptsTab = true;
                // Tab stops and AcceptsTab are set before the header is written, so that the
                // tab-separated columns line up.
                frm20_rtfSicherheitsluecken.SelectionTabs = intTabulator;

                // Definintion Tabulator in RichText
                frm20_rtfSicherheitsluecken.Text = "DEVICE-ID" + "\t" + " STATUS" + "\t" + " BEZEICHNUNG" + "\t" + " RAUM" + "\n";

                // Debug
                if (Global.ProgDebug)
                {
                    // Shows the stored section text exactly as the refresh saved it.
                    MessageBox.Show("Sicherheitslücken:" + "\n\n" + strLuecken,
                                    "Debug-Modus: Alarmsystem",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                }

                // Parse JSON-Text
                try
                {
                    using JsonDocument doc = JsonDocument.Parse(strLuecken);
                    // Parse errors, including an empty strLuecken, are caught by the inner
                    // handler. The panel then shows only the header and a count of 0.
                    var root = doc.RootElement;

                    string strType;

                    // Durch alle Top-Level-Eintraege iterieren
                    foreach (JsonProperty device1 in root.EnumerateObject())
                    {
                        strType = device1.Name;

                        // The "@type" property is skipped so that only the securityGaps array
                        // produces rows.
                        if (strType.Equals("@type", StringComparison.OrdinalIgnoreCase))
                            continue;

                        if (strType.Equals("securityGaps", StringComparison.OrdinalIgnoreCase))
                        {
                            if (device1.Value.ValueKind != JsonValueKind.Array)
                                continue;

                            foreach (var securityGaps1 in device1.Value.EnumerateArray())
                            {
                                // Name extrahieren, falls vorhanden, sonst leer lassen
                                if (securityGaps1.ValueKind == JsonValueKind.Object)
                                {
                                    // A missing or null property becomes "N/A", so every row keeps
                                    // all four columns.
                                    string strTypDevice = securityGaps1.TryGetProperty("securityGapType", out var prop1) ? prop1.GetString() ?? "N/A" : "N/A";
                                    string strDeviceId = securityGaps1.TryGetProperty("deviceId", out var prop2) ? prop2.GetString() ?? "N/A" : "N/A";

                                    // Debug
                                    if (Global.ProgDebug)
                                    {
                                        MessageBox.Show("Sicherheitslücken:" + "\n\n" +
                                                        "DeviceID: " + strDeviceId + " \n\n" + "Status: " + strTypDevice, 
                                                        "Debug-Modus",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Information);
                                    }

                                    // BOSCH.GetGeraeteDataForDeviceId returns a ';'-separated
                                    // text. Field 1 goes into the name column and field 2 is used
                                    // as the room key. With fewer than three fields, the indexing
                                    // throws, the outer catch reports it, and the count and
                                    // coloring are skipped.
                                    string[] strLovParam = BOSCH.GetGeraeteDataForDeviceId(1, strDeviceId).Split(';');
                                    string strRoomName = "Unbekannt (" + strLovParam[2] + ")";
                                    if (Global.dictRaumdaten.TryGetValue(strLovParam[2], out var infoRaum))
                                    {
                                        // A known room shows its name, with null turned into "".
                                        // An unknown key shows as "Unbekannt (key)".
                                        strRoomName = infoRaum.Name ?? "";
                                    }

                                    // Reihenfolge: deviceId, securityGapType, deviceName, roomName
                                    frm20_rtfSicherheitsluecken.AppendText($"{strDeviceId}\t {strTypDevice}\t {strLovParam[1]}\t {strRoomName}" + "\n");
                                }
                            }
                        }
                    }
                }
                catch (JsonException jsonError)
                {
                    MessageBox.Show("Form20::frm20_imgAlarmLuecken_Click:\nFehler beim Parsen:\n\n" +
                                    jsonError.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Subtracting 2 discounts the header and the empty line left after the final
                // newline. For example, three gaps give 1 header + 3 rows + 1 empty line = 5
                // lines, so the count shows 3.
                frm20_lblSicherheitsluecken_Anzahl.Text = $"Sicherheitslücken ({frm20_rtfSicherheitsluecken.Lines.Count() - 2}):";

                // Alle Sicherheitslücken anzeigen
                SicherheitslueckenFarblichAnzeigen(frm20_rtfSicherheitsluecken);
            }
            catch (Exception ex)
            {
                // The outer catch covers errors outside JSON parsing, such as a failed device
                // lookup.
                MessageBox.Show("Form20::frm20_imgAlarmLuecken_Click:\nFehler:\n" + ex.Message,
                                "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        // ---------------------------------------------------------------------------------------------------
        // Button Alarmsystemsteuerung
        // - Button disable/enable 
        // ---------------------------------------------------------------------------------------------------

        private async void frm20_imgAlarmStumm_Click(object sender, EventArgs e)
        {
            try
            {
                // Muting sends an empty body. Unlike disarming, it leaves bolAlarmScharf and every
                // label unchanged; only the status bar and the log show the result.
                string strBefehl = "intrusion_mute";
                string strJsonBody = "";
                string strMsg;

                string bshResultat = await BOSCH.BshControllerPutPost(strBefehl, "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, "", strJsonBody);

                // Debug
                if (Global.ProgDebug)
                {
                    MessageBox.Show("Alarm stummschalten:" + "\n\n" +
                                    "Response:" + "\r" + bshResultat,
                                    "Debug-Modus",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                }
                // Prüfung body == ""
                if (string.IsNullOrWhiteSpace(bshResultat) || bshResultat.Contains("FEHLER 4"))
                {
                    // The failure test omits the "ERROR" check that the disarm handler makes.
                    strMsg = "Alarm ausschalten nicht möglich!?" + "\n\n";
                    strMsg = strMsg + bshResultat;
                    MessageBox.Show(strMsg, "Sicherheitswarnung", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Logbuch: LogbuchEintrag(intTypAlarm, strMeldeZeit, strMeldung, bolLogFileWrite)
                strMsg = "Aktiver Alarm stummgeschaltet: " + bshResultat;
                frm20_stbInfo.Text = DateTime.Now.ToString("dd.MMMM yyyy HH:mm:ss") + ": " + strMsg;
                // The log entry contains the controller's raw response.
                Logbuch.LogbuchEintrag(LogTyp.Log_Alarmsystem, "", strMsg, true);
            }
            catch (Exception error)
            {
                MessageBox.Show("Form20::frm20_btnAlarmSchalten_Click:\nFehler beim Anzeigen von JSON-Text:\n" +
                                error.Message, "FEHLER",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // -------------------------------------------------------------------------------------------
        // AlarmProfil: individueller Teiltschutz, Auswahl der Räume/Sensoren
        // -------------------------------------------------------------------------------------------
        private void frm20_btnAlarmSchaltenIndividuell_Click(object sender, EventArgs e)
        {
            // This button has no request code of its own. It stores its mode in the Teilschutz
            // button's Tag and calls that handler, which reads the Tag and resets it.
            frm20_btnAlarmSchaltenTeil.Tag = "INDIVIDUELL";
            frm20_btnAlarmSchaltenTeil_Click(null, EventArgs.Empty);
        }

        // -------------------------------------------------------------------------------------------
        // AlarmProfil: Teiltschutz, Wohnung ist bewohnt, Ggf. schlafende Personen im inneren
        // -------------------------------------------------------------------------------------------
        private async void frm20_btnAlarmSchaltenTeil_Click(object sender, EventArgs e)
        {
            try
            {
                string strBefehl;
                string strJsonBody;
                string strMsg = "";

                // The Tag is read once and reset to "TEILSCHUTZ" right away, before the
                // confirmation can cancel. A later direct click on the Teilschutz button therefore
                // always arms the partial profile.
                string? tag = frm20_btnAlarmSchaltenTeil.Tag.ToString().Trim();
                frm20_btnAlarmSchaltenTeil.Tag = "TEILSCHUTZ";

                // The modes map to profileId "2" (individual), "1" (partial) and "0" (full),
                // matching the "Profil-ID" labels beside the buttons. An unknown Tag falls back to
                // the partial profile.
                switch (tag)
                {
                    case "INDIVIDUELL":
                        strBefehl = "intrusion_individual";
                        strJsonBody = "{\"@type\": \"armRequest\",\t\"profileId\": \"2\"}";
                        strMsg = "Alarmprofil 'Individuell' wird aktiviert.";
                        break;
                    case "TEILSCHUTZ":
                        strBefehl = "intrusion_partial";
                        strJsonBody = "{\"@type\": \"armRequest\",\t\"profileId\": \"1\"}";
                        strMsg = "Alarmprofil 'Teilschutz' wird aktiviert.";
                        break;
                    case "VOLLSCHUTZ":
                        strBefehl = "intrusion_full";
                        strJsonBody = "{\"@type\": \"armRequest\",\t\"profileId\": \"0\"}";
                        strMsg = "Alarmprofil 'Vollschutz' wird aktiviert.";
                        break;
                    default:
                        strBefehl = "intrusion_partial";
                        strJsonBody = "{\"@type\": \"armRequest\",\t\"profileId\": \"1\"}";
                        strMsg = "Alarmprofil 'Teilschutz' wird aktiviert.";
                        break;
                }

                // Sicherheitsabfrage: Alarmsystem zugriff
                strMsg = strMsg + "\n\n" + "Wollen Sie jetzt das Alarmsystem aktivieren?";
                // Button2 ("No") is the default, so pressing Enter declines arming.
                if (MessageBox.Show(strMsg, "Sicherheitsabfrage",
                                     MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Error,
                                     MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }

                // The command is sent whatever colors the arm buttons show. The controller's
                // answer decides success.
                string bshResultat = await BOSCH.BshControllerPutPost(strBefehl, "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, "", strJsonBody);

                // Debug
                if (Global.ProgDebug)
                {
                    MessageBox.Show("Alarm " + strBefehl + " einschalten:" + "\n\n" +
                                    "Response:" + "\r" + bshResultat,
                                    "Debug-Modus",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                }
                // Prüfung body == ""
                if (string.IsNullOrWhiteSpace(bshResultat) || bshResultat.Contains("FEHLER 4"))
                {
                    // A blank response, or one containing "FEHLER 4", ends the handler without
                    // changing any local state.
                    strMsg = "Alarmsystem " + strBefehl + " aktivieren nicht möglich!?" + "\n\n";
                    strMsg = strMsg + bshResultat;
                    MessageBox.Show(strMsg, "Sicherheitswarnung", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The system is taken as armed as soon as the command succeeds. The labels are set
                // from this assumption, not from a new GET.
                bolAlarmScharf = true;
                // Button: disable/enable
                frm20_btnAlarmSchaltenAus.Enabled = true;
                // Enabled is set to true here, although the refresh handler only recolors the
                // buttons.
                frm20_btnAlarmSchaltenAus.ForeColor = bolAlarmScharf ? Color.White : Color.DarkGray;
                frm20_btnAlarmSchaltenAus.BackColor = bolAlarmScharf ? Color.SteelBlue : Color.Gainsboro;

                strMsg = bolAlarmScharf ? "Alarmanlage ist scharfgeschaltet" : "Alarmanlage ist nicht scharfgeschaltet";
                frm20_lblScharfschaltung.Text = strMsg;
                frm20_lblScharfschaltung.ForeColor = (!bolAlarmScharf ? Color.DarkGreen : Color.White);
                frm20_lblScharfschaltung.BackColor = (!bolAlarmScharf ? Color.YellowGreen : Color.Tomato);

                // Logbuch: LogbuchEintrag(intTypAlarm, strMeldeZeit, strMeldung, bolLogFileWrite)
                strMsg = "Alarmsystem " + strBefehl + " aktiviert: " + bshResultat;
                // The command name, such as "intrusion_full", appears in both the status bar and
                // the log.
                frm20_stbInfo.Text = DateTime.Now.ToString("dd.MMMM yyyy HH:mm:ss") + ": " + strMsg;
                Logbuch.LogbuchEintrag(LogTyp.Log_Alarmsystem, "", strMsg, true);
            }
            catch (Exception error)
            {
                MessageBox.Show("Form20::frm20_btnAlarmSchaltenTeil_Click:\n" +
                                error.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // -------------------------------------------------------------------------------------------
        // AlarmProfil: Vollschutz, Wohnung ist unbewohnt, Leer (Urlaub)
        // -------------------------------------------------------------------------------------------
        private void frm20_btnAlarmSchaltenVoll_Click(object sender, EventArgs e)
        {
            // Full protection reuses the Teilschutz handler through its Tag, like the individual
            // mode.
            frm20_btnAlarmSchaltenTeil.Tag = "VOLLSCHUTZ";
            frm20_btnAlarmSchaltenTeil_Click(null, EventArgs.Empty);
        }

        // -------------------------------------------------------------------------------------------
        // Button: Sicherheitslücken
        // -------------------------------------------------------------------------------------------

        private void frm20_imgSicherheitsluecken_CopyZW_Click(object sender, EventArgs e)
        {
            // The text is empty only before the panel is first opened. After that, the header line
            // is always present.
            string strClipboard = frm20_rtfSicherheitsluecken.Text.Trim();

            if (strClipboard.Length == 0)
            {
                MessageBox.Show("Keine Sicherheitslücken vorhanden.", "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The trimmed text, header included, is copied with its tab separators.
                Clipboard.SetText(strClipboard);
                frm20_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MMMM yyyy HH:mm:ss") + ": Aktuellen Text in die Zwischenablage kopiert";
            }
        }

        /// <summary>
        /// Writes the panel's text into a timestamped file in the export folder, then opens the
        /// folder and the file.
        /// </summary>
        private void frm20_imgSicherheitsluecken_ExportTXT_Click(object sender, EventArgs e)
        {
            // Text aus der RichTextBox holen (trim entfernt zusätzliche Rand-Leerzeichen)
            string strClipboard = frm20_rtfSicherheitsluecken.Text.Trim();

            if (strClipboard.Length == 0)
            {
                MessageBox.Show("Es ist kein Text zum Exportieren vorhanden.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Einfacher Dateiname mit aktuellem Datum/Zeit, Speicherort: Export-Pfad
            string strPath = Global.PfadExport;
            // The time part uses hyphens ("HH-mm-ss") because Windows file names cannot contain
            // colons.
            strPath = strPath + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + " Export Alarmsystem - Sicherheitslücken.txt";

            // UTF8 ohne BOM schreiben
            File.WriteAllText(strPath, strClipboard);
            // One process shows the export folder in Explorer and another opens the file with its
            // default application.
            Process.Start("Explorer", Global.PfadExport);

            // Datei anzeigen
            Process.Start(new ProcessStartInfo { FileName = strPath, UseShellExecute = true });

            frm20_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MMMM yyyy HH:mm:ss") + ": Sicherheitslücken als Text exportiert";
        }

        /// <summary>
        /// Opens the component details for the line at the caret. It is wired to the detail image
        /// and to a double-click in the gap list.
        /// </summary>
        private void frm20_imgSicherheitsluecken_IdDetail_Click(object sender, EventArgs e)
        {
            try
            {
                // Sicherstellen, dass eine gültige Zeile ausgewählt ist
                int selectedCharIndex = frm20_rtfSicherheitsluecken.SelectionStart;
                // The caret position decides the line, so a double-click, which moves the caret,
                // selects the line under the mouse.
                int lineNumber = frm20_rtfSicherheitsluecken.GetLineFromCharIndex(selectedCharIndex);

                string contentLine = frm20_rtfSicherheitsluecken.Lines[lineNumber].ToString();
                int headerEndPos = contentLine.IndexOf('\t');
                if (lineNumber == 0 || headerEndPos == -1)
                {
                    MessageBox.Show("Bitte klicken Sie auf eine Zeile mit einer gültigen Device-ID.",
                                    "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    frm20_rtfSicherheitsluecken.SelectionStart = 0;
                    frm20_rtfSicherheitsluecken.Focus();
                    return;
                }

                // The device ID is the first tab-separated column, as written by
                // frm20_imgAlarmLuecken_Click.
                string deviceId = contentLine.Split('\t')[0];

                // Öffnet das Detailfenster für die gewählte Device-ID
                var detailForm = new Form3_Komponenten(4, deviceId, Smart_Home_Center.Global.MainForm);
                // ShowDialog blocks this form until the detail form is closed.
                detailForm.ShowDialog();  // Modal als Dialog öffnen
            }
            catch (Exception error)
            {
                MessageBox.Show("Form20::frm20_imgSicherheitsluecken_IdDetail_Click:\n" + error.Message,
                                "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Colors the value part of each indented JSON line by turning its character offsets into
        /// selections. Each line adds its length plus one to the running offset, which treats every
        /// line break as a single character.
        /// </summary>
        private void JsonFarblichAnzeigen(RichTextBox rtfBox)
        {
            try
            {
                int countCharIndex;
                int charIndexStart = 0;

                rtfBox.SuspendLayout();

                foreach (string zeile in rtfBox.Lines)
                {
                    countCharIndex = zeile.IndexOf(":");
                    if (countCharIndex < 0)
                    {
                        // Zeilenlänge inkl. Zeilenumbruch aufsummieren
                        charIndexStart = charIndexStart + zeile.Length + 1;
                        continue;
                    }

                    // The selection starts two characters after the first colon, skipping ": ".
                    // For example, a line of 18 characters with its colon at index 9 starts at
                    // lineStart+11 and spans 18-9-2 = 7 characters.
                    int lineLenth = zeile.Length;

                    // Ersten Doppelpunkt für Beginn nutzen und Rest markieren
                    rtfBox.SelectionStart = charIndexStart + countCharIndex + 2;
                    rtfBox.SelectionLength = lineLenth - countCharIndex - 2;

                    // PARAMETER / VALUES
                    Color color = Color.Blue;
                    // Values of "name" keys turn red and all other values blue. The key is
                    // compared without quotes, spaces or case.
                    if (zeile.Substring(0, countCharIndex).Trim().Trim('"').Equals("name", StringComparison.OrdinalIgnoreCase))
                    {
                        color = Color.Red;
                    }
                    rtfBox.SelectionColor = color;

                    // Anzahl aufsummieren, nächste Start-Zeile
                    charIndexStart = charIndexStart + lineLenth + 1;
                }

                // Cursor zurücksetzen
                rtfBox.SelectionStart = 0;
                // Resetting the selection and color makes text added later appear black instead of
                // continuing the last color.
                rtfBox.SelectionLength = 0;
                rtfBox.SelectionColor = Color.Black;

                rtfBox.ResumeLayout();
            }
            catch (Exception error)
            {
                MessageBox.Show("Form20::JsonFarblichAnzeigen:\n" + error.Message,"FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Colors the device-ID column of the gap list blue, using the same offset bookkeeping as
        /// JsonFarblichAnzeigen.
        /// </summary>
        private void SicherheitslueckenFarblichAnzeigen(RichTextBox rtfBox)
        {
            try
            {
                int countCharIndex;
                int charIndexStart = 0;

                rtfBox.SuspendLayout();

                foreach (string zeile in rtfBox.Lines)
                {
                    // The first tab ends the device-ID column, so its index is also the length of
                    // the ID.
                    countCharIndex = zeile.IndexOf("\t");
                    int lineLenth = zeile.Length;

                    // Überschriftszeile überspringen
                    if (zeile.Contains("DEVICE-ID"))
                    {
                        // The header is skipped by its "DEVICE-ID" text, although it also contains
                        // tabs.
                        charIndexStart = charIndexStart + lineLenth + 1;
                        continue;
                    }
                    
                    // Zeilen ohne Tabulator überspringen
                    if (countCharIndex < 0)
                    {
                        charIndexStart = charIndexStart + lineLenth + 1;
                        continue;
                    }

                    // Device-ID bis zum ersten Tabulator markieren
                    rtfBox.SelectionStart = charIndexStart;
                    // For example, a row "abc123\t ..." starting at offset 40 selects characters
                    // 40 to 45.
                    rtfBox.SelectionLength = countCharIndex;

                    // PARAMETER / VALUES
                    Color color = Color.Blue;
                    rtfBox.SelectionColor = color;

                    // Anzahl aufsummieren, nächste Start-Zeile
                    charIndexStart = charIndexStart + lineLenth + 1;
                }

                // Cursor zurücksetzen
                rtfBox.SelectionStart = 0;
                rtfBox.SelectionLength = 0;
                rtfBox.SelectionColor = Color.Black;

                rtfBox.ResumeLayout();
            }
            catch (Exception error)
            {
                MessageBox.Show("Form20::SicherheitslueckenFarblichAnzeigen:\n" + error.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
