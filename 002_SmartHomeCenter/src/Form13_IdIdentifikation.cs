/*
 * Looks up a single ID on the controller and shows what comes back. The user enters an ID, and the
 * identify handler tries each resource kind listed in the INI file in turn, stopping at the first
 * usable response, which it shows as text that can be indented and colored. The constructor
 * restores the window position and size from the INI section ID-IDENTIFIKATION, and the closing
 * handler writes them back when KoordSave is true. The "Suche nach ID" header line written by the
 * identify handler is parsed again by the detail icon, which opens Form3_Komponenten for that ID.
 * Other icons paste, copy, export or clear text.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Drawing;

namespace Smart_Home_Center
{
    public partial class Form13_IdIdentifikation : Form
    {
        /// <summary>
        /// Main window passed to the constructor; used to reopen the options dialog and handed on
        /// to Form3_Komponenten.
        /// </summary>
        private Form1_Main mainForm;
        /// <summary>
        /// Replaced by a new instance in the constructor, the closing handler and the identify
        /// handler; frm13_imgBoschWeb_Click reads whichever instance was assigned last.
        /// </summary>
        private IniFile iniFile;

        /// <summary>
        /// Builds the controls, then sizes and places the window from stored INI values, so
        /// Left/Top/Width/Height must be set after InitializeComponent.
        /// </summary>
        public Form13_IdIdentifikation(Form1_Main form1)
        {
            int winLeft, winTop, winWidth, winHeight;
            string iniPfad;

            // INI-Datei lesen
            iniPfad = Global.PfadKonfig + Global.ProgName + ".ini";
            iniFile = new IniFile(iniPfad);

            InitializeComponent();
            mainForm = form1;

            // Defaults apply only when a key is absent; a stored non-numeric value makes int.Parse
            // throw and the form is not created.
            winLeft = int.Parse(iniFile.Read("ID-IDENTIFIKATION", "StartX", "10"));
            winTop = int.Parse(iniFile.Read("ID-IDENTIFIKATION", "StartY", "10"));
            winWidth = int.Parse(iniFile.Read("ID-IDENTIFIKATION", "Breite", "1340"));
            winHeight = int.Parse(iniFile.Read("ID-IDENTIFIKATION", "Hoehe", "1060"));

            // Position is kept at 1 or more and the size at 1340 x 1060 or more, matching the
            // designer MinimumSize; e.g. a stored Breite of 900 becomes 1340.
            if (winLeft < 1)
            {
                winLeft = 1;
            }

            if (winTop < 1)
            {
                winTop = 1;
            }

            if (winWidth < 1340)
            {
                winWidth = 1340;
            }

            if (winHeight < 1060)
            {
                winHeight = 1060;
            }

            this.Left = winLeft;
            this.Top = winTop;
            this.Width = winWidth;
            this.Height = winHeight;

            // Starts from the program-wide debug flag; the checkbox click handler writes changes
            // back to it.
            frm13_chkDebugModus.Checked = Global.ProgDebug;

            // ToolTipps ..................................................
            ToolTip ttInfo = new ToolTip();
            // A single ToolTip instance carries the hints for all seven icons.
            ttInfo.SetToolTip(frm13_imgInfoID, "Beispiele für ID-Nummern");
            ttInfo.SetToolTip(frm13_imgEinfuegenZW, "Inhalt der Zwischenablage in das Feld 'ID-Nummer' einfügen");
            ttInfo.SetToolTip(frm13_imgBshController, "Maske Optionen BSH aufrufen");
            ttInfo.SetToolTip(frm13_imgCopyZW, "Inhalt der Textbox in die Zwischenablage kopieren");
            ttInfo.SetToolTip(frm13_imgIdDetail, "Gerätedaten einer Aktion anzeigen (Maskenwechsel)");
            ttInfo.SetToolTip(frm13_imgExportTXT, "Automation-Daten exportieren (TXT)");
            ttInfo.SetToolTip(frm13_imgTextLeeren, "Inhalt der Textbox löschen");
        }


        /// <summary>
        /// Re-reads KoordSave on every close; an entry other than true or false makes bool.Parse
        /// throw, which only shows a message, and the form still closes because e.Cancel is never
        /// set.
        /// </summary>
        private void Form13_IdIdentifikation_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                string iniPfad = Global.PfadKonfig + Global.ProgName + ".ini";
                iniFile = new IniFile(iniPfad);

                if (bool.Parse(iniFile.Read("ALLGEMEIN", "KoordSave", "true")))
                {
                    iniFile.Write("ID-IDENTIFIKATION", "StartX", Left.ToString());
                    iniFile.Write("ID-IDENTIFIKATION", "StartY", Top.ToString());
                    iniFile.Write("ID-IDENTIFIKATION", "Breite", Width.ToString());
                    iniFile.Write("ID-IDENTIFIKATION", "Hoehe", Height.ToString());
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Form13::Form13_IdIdentifikation_FormClosing:\n" + Ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// DoEvents lets pending window messages run first so the form is visible, since the resize
        /// handler does nothing while Visible is false.
        /// </summary>
        private void Form13_IdIdentifikation_Load(object sender, EventArgs e)
        {
            Application.DoEvents();
            Form13_IdIdentifikation_ResizeEnd(null, EventArgs.Empty);
        }


        /// <summary>
        /// Wired to both ResizeEnd and SizeChanged, so it also runs on maximize. Worked example: a
        /// 1340 x 1060 window gives winWidth 1339 and winHeight 1059, so the debug checkbox Left
        /// becomes 1129, the text box width 1184 and its height 704.
        /// </summary>
        private void Form13_IdIdentifikation_ResizeEnd(object sender, EventArgs e)
        {
            if (!this.Visible) return;

            int anpassungSpaltenbreite;
            int winWidth = this.Width - 1;               // Breite Fenster
            int winHeight = this.Height - 1;             // Höhe Fenster

            anpassungSpaltenbreite = winWidth - 210;
            frm13_chkDebugModus.Left = anpassungSpaltenbreite;

            anpassungSpaltenbreite = winWidth - 155;
            frm13_rtfJson.Width = anpassungSpaltenbreite;

            anpassungSpaltenbreite = winHeight - 355;
            frm13_rtfJson.Height = anpassungSpaltenbreite;

            return;
        }


        private void frm13_btnBeenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// The manual is expected next to the program as ProgName + "_Handbuch.pdf";
        /// UseShellExecute lets Windows open it with the default PDF viewer.
        /// </summary>
        private void frm13_btnHilfe_Click(object sender, EventArgs e)
        {
            string strPfadUndName;

            strPfadUndName = Global.ProgPfad + Global.ProgName + "_Handbuch.pdf";
            if (!File.Exists(strPfadUndName))
            {
                MessageBox.Show("PDF existiert nicht:\n" + strPfadUndName, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Global.ProgDebug)
            {
                MessageBox.Show("Handbuch:\n" + strPfadUndName);
            }

            // PDF-Datei öffnen
            System.Diagnostics.Process.Start(
                                            new System.Diagnostics.ProcessStartInfo
                                            {
                                                FileName = strPfadUndName,
                                                UseShellExecute = true
                                            });
        }


        /// <summary>
        /// Async void handler, so each awaited request resumes on the UI thread and the text box
        /// can be updated between requests; any exception, including JSON parse errors, ends in the
        /// catch below.
        /// </summary>
        private async void frm13_btnIdentifizieren_Click(object sender, EventArgs e)
        {
            try
            {
                bool bolOK = false;
                string strTitel, strName = "unbekannt";
                string strInfo, iniPfad, strResponse;
                string strAnfrage, strSuchen, strJson;
                string strIdNr;

                string[] strFelder;

                // INI-Datei lesen
                iniPfad = Global.PfadKonfig + Global.ProgName + ".ini";
                iniFile = new IniFile(iniPfad);

                // Felder aus INI-Datei lesen
                strSuchen = iniFile.Read("ID-IDENTIFIKATION", "SuchenIn",
                                        "device;room;scenario;automation/rules;userdefinedstate");

                strFelder = strSuchen.Split(';');

                bool bolJsonFormat = this.frm13_chkJsonFormat.Checked;   // Auswahl JSON-Format
                bool bolJsonFarbe = this.frm13_chkJsonFarbe.Checked;   // Auswahl JSON-Format einfärben

                strIdNr = frm13_edIdNummer.Text.Trim();
                // Trimmed IDs of fewer than 4 characters are rejected before any request: example
                // IDs are shown and focus returns to the field.
                if (strIdNr.Length < 4)
                {
                    strInfo = "Bitte geben Sie eine gültige ID-Nummer an, z.B.\n";
                    strInfo += "Automation \t: 63f63a5f-32d0-40b5-8ca0-8799d5257ec9\n";  // Bsp.: Nähe Tür-Fenster
                    strInfo += "Gerät      \t: hdm:ZigBee:287681fffe3051ed\n";          // Licht im Terrarium
                    strInfo += "Raum       \t: hz_11\n";                                // Wohnen
                    strInfo += "Szenario   \t: 803c05ac-5593-44c1-9fef-f857c73e5577\n";  // Licht-TV
                    strInfo += "Zustand    \t: 5b1b3e92-be25-4356-a7be-ef23e960b01d\n";  // Licht in Nähe Tür-Fenster
                    MessageBox.Show(strInfo, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    frm13_edIdNummer.Focus();
                    return;
                }

                strInfo = "BSH-Controller     \t: " + Global.strBshTyp + "\n";
                strInfo += "BSH-Controller IP  \t: " + Global.strBshIP + "\n";
                strInfo += "BSH-Controller API \t: " + Global.strBshAPI + "\n";
                strInfo += "BSH-Controller Cert\t: " + Global.strBshCertPfx + "\n\n";
                strInfo += "Suche nach ID      \t: " + strIdNr + "\n\n";

                // Font and contents are reset so each run starts with a header listing the
                // controller settings and the searched ID.
                frm13_rtfJson.Font = new Font("Consolas", 9);
                frm13_rtfJson.Clear();               // Alle Zeilen im Textverarbeitungsfeld löschen

                // Wrapping is turned off while formatting is on, so each indented JSON line stays
                // on one visual row.
                frm13_rtfJson.WordWrap = !bolJsonFormat;
                frm13_rtfJson.Text = strInfo;             // Information 1
                frm13_rtfJson.Refresh();

                strInfo = "";
                // Kinds are queried one after another in list order; the loop ends at the first
                // accepted response.
                for (var iNr = 0; iNr < strFelder.Length; iNr++)
                {
                    strAnfrage = strFelder[iNr].Trim();
                    // An empty entry ends the whole search rather than being skipped, so
                    // "device;;room" queries only device.
                    if (strAnfrage.Length == 0)
                        break;

                    if (Global.ProgDebug)
                    {
                        frm13_rtfJson.AppendText("Anfrage an BSH-Controller für '" + strAnfrage + "':\n");
                    }

                    frm13_rtfJson.Refresh();
                    // The kind is passed as the request and the ID as the last argument; in debug
                    // mode the raw response is also echoed.
                    strResponse = await BOSCH.BshControllerGet(strAnfrage, "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, strIdNr);

                    if (Global.ProgDebug)
                    {
                        // Ausgabe Response
                        frm13_rtfJson.AppendText("Antwort (Response) vom BSH-Controller:\n" + strResponse + "\n\n");
                    }

                    // Stroing JSON-Antwort auf die Textbox schreiben
                    if (!string.IsNullOrWhiteSpace(strResponse) && !strResponse.Contains("FEHLER 4") && !strResponse.Contains("HTTP 4"))
                    {
                        // A response is taken as a hit when it is not blank and contains neither
                        // "FEHLER 4" nor "HTTP 4"; setting bolOK here controls the NiCHT wording
                        // in the status text.
                        bolOK = true;
                        // Only text starting with { or [ is parsed as JSON; other text is shown
                        // unchanged.
                        string jsonContent = strResponse.Trim();

                        // Formatierte/farbliche Darstellung nur dann, wenn content-Typ korrekt ist
                        if (jsonContent.StartsWith("{") || jsonContent.StartsWith("["))
                        {
                            // Content mit Zeilenumbrüchen JSON-Strings einlesen 
                            using JsonDocument doc = JsonDocument.Parse(strResponse);
                            JsonElement root = doc.RootElement;
                            // The name shown in the status text comes only from a top-level object
                            // with a "name" property; arrays and objects without it leave
                            // "unbekannt".
                            if (root.ValueKind == JsonValueKind.Object && root.TryGetProperty("name", out JsonElement name))
                                strName = name.ToString();

                            if (bolJsonFormat)
                            {
                                // Content in Zeilenumbrüchen formatieren
                                strJson = JsonSerializer.Serialize(doc, new JsonSerializerOptions
                                                                            {
                                                                                WriteIndented = true,
                                                                                Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping
                                                                            });
                                // Double quotes become single quotes; the coloring routine trims '
                                // from each key, so a line like 'name': 'Lamp' is still recognised
                                // as the name key.
                                strJson = strJson.Replace("\"", "'");
                            }
                            else
                            {
                                // Content in einer Zeile (klein) "unformatiert"
                                strJson = strResponse;
                            }
                        }
                        else
                        {
                            // Content enthält keine JSON-Strings
                            strJson = strResponse;
                        }

                        // The chosen display text is written first, followed by the raw response
                        // under its own heading.
                        frm13_rtfJson.AppendText(strJson + "\n\n");

                        // Gefundene Daten wieder ausgeben
                        frm13_rtfJson.AppendText("Antwort vom BSH-Controller:\n" + strResponse + "\n\n");

                        // Stops the search so later kinds are not queried once one kind has
                        // answered.
                        break;
                    }
                } // end for für Suche

                // JSON-Text formatieren
                if (bolJsonFarbe & bolJsonFormat)
                {
                    // Runs only when both options are checked and after all text is in the box,
                    // because it colors by character offsets over every line, including the
                    // header.
                    JsonFarblichAnzeigen(frm13_rtfJson);
                }

                // Aktionen
                strTitel = "ID-Identifikation: DeviceID " + (bolOK ? "" : " NiCHT") +
                            " ermittelt = " + strName + " (" + strIdNr + ")";

                // Status bar and log get the same text; a miss with ID hz_11 reads
                // "ID-Identifikation: DeviceID  NiCHT ermittelt = unbekannt (hz_11)".
                frm13_stbInfo.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strTitel;
                Logbuch.LogbuchEintrag(0, "", strTitel, true);
            }
            catch (Exception Ex)
            {
                // The caret is moved to the end and the color set to red before appending, so only
                // the error text appears red.
                this.frm13_rtfJson.SelectionStart = this.frm13_rtfJson.TextLength;
                this.frm13_rtfJson.SelectionColor = Color.Red;
                this.frm13_rtfJson.AppendText("\n\nERROR:\n" + Ex.Message);

                MessageBox.Show("Form13::frm13_btnIdentifizieren_Click\n" + Ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        private void frm13_btnPingIP_Click(object sender, EventArgs e)
        {
            // Pings the configured controller IP; only a failed ping is reported to the user.
            bool boOK = Netzwerk.PingIP(false, Global.strBshIP);
            if (boOK)
            {
                string strMeldung = "Ping an BSH-Controller erfolgreich: " + Global.strBshIP;
            }
            else
            {
                string strMeldung = "Ping an BSH-Controller NICHT erfolgreich: "+ Global.strBshIP;
                MessageBox.Show(strMeldung, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        /// <summary>
        /// Requests "version" with an empty ID and reads apiVersions, swInstalledVersion,
        /// macAddress and country from the response through JsonText.
        /// </summary>
        private async void frm13_btnVersion_Click(object sender, EventArgs e)
        {
            string strResponse;

            strResponse = await BOSCH.BshControllerGet("version", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, "");

            MessageBox.Show("BSH Controller Informationen:\n\n" +
                            "API-Version     \t: " + JsonFunktionen.JsonText(0, strResponse, "apiVersions", false) + "\n" +
                            "Install. Version\t: " + JsonFunktionen.JsonText(0, strResponse, "swInstalledVersion", false) + "\n" +
                            "MAC-Adresse     \t: " + JsonFunktionen.JsonText(0, strResponse, "macAddress", false) + "\n" +
                            "Landeskennung   \t: " + JsonFunktionen.JsonText(0, strResponse, "country", false) + "\n",
                            "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        private void frm13_chkDebugModus_Click(object sender, EventArgs e)
        {
            // Click is raised after the check state toggles, so Checked already holds the new
            // value; the change applies program-wide.
            Global.ProgDebug = frm13_chkDebugModus.Checked;
        }


        private void frm13_chkJsonFormat_CheckedChanged(object sender, EventArgs e)
        {
            // Coloring can be chosen only while formatting is on, matching the condition checked
            // before JsonFarblichAnzeigen is called.
            frm13_chkJsonFarbe.Enabled = frm13_chkJsonFormat.Checked;
        }

        private void frm13_imgBoschWeb_Click(object sender, EventArgs e)
        {
            try
            {
                // The INI entry WebseiteRestAPI can override the default page; it is opened
                // through explorer.
                string webseite = iniFile.Read("BOSCH", "WebseiteRestAPI", "https://local.apidocs.bosch-smarthome.com/").Trim();
                System.Diagnostics.Process.Start("explorer", webseite);
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Form1::frm1_menuBosch_WebseiteRestAPI_Click:\n" + Ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hides this window, then queues work on the main form: its BSH options handler runs, and
        /// only after that does this form close.
        /// </summary>
        private void frm13_imgBshController_Click(object sender, EventArgs e)
        {
            this.Hide();
            mainForm.BeginInvoke(new Action(() =>
            {
                mainForm.frm1_menuKonfig_OptBSH_Click(this, EventArgs.Empty);
                this.Close();
            }));
        }

        /// <summary>
        /// Works only on text produced by the identify handler: the caret must sit on its "Suche
        /// nach ID" header line.
        /// </summary>
        private void frm13_imgIdDetail_Click(object sender, EventArgs e)
        {
            try
            {
                // Cursor-Position holen
                int cursorPos = frm13_rtfJson.SelectionStart;

                // Zeilen-Index und Start-Zeile berechnen
                int lineIndex = frm13_rtfJson.GetLineFromCharIndex(cursorPos);
                // The caret's line index is looked up in the text split on "\n".
                string[] lines = frm13_rtfJson.Text.Split("\n");

                // Sicherheitscheck: Index im gültigen Bereich?
                if (lineIndex >= 0 && lineIndex < lines.Length)
                {
                    string aktuelleZeile = lines[lineIndex].Trim();

                    // prüfen, ob die Zeile mit "Suche nach ID" beginnt
                    if (aktuelleZeile.StartsWith("Suche nach ID", StringComparison.OrdinalIgnoreCase))
                    {
                        // Dann alles nach dem Tab extrahieren
                        int tabIndex = aktuelleZeile.IndexOf('\t');    // Tab-Zeichen
                        if (tabIndex >= 0)
                        {
                            // The ID is taken after the tab; "Suche nach ID      \t: hz_11" gives
                            // ": hz_11", then trimming and removing the leading colon leaves
                            // "hz_11".
                            string wertNachTab = aktuelleZeile.Substring(tabIndex + 1).Trim().TrimStart(':').Trim();

                            if (Global.ProgDebug)
                            {
                                MessageBox.Show("Device-ID ermittelt:\n\n" + wertNachTab, "Debug-Modus", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                            // weiterverarbeiten ...
                            var form3 = new Form3_Komponenten(4, wertNachTab, mainForm);
                            // Opens the component window modally in mode 4 for the extracted ID;
                            // the return skips the hint message below.
                            form3.ShowDialog();
                            return;
                        }
                    }
                }

                // wenn nicht ok, dann nachfolgende Meldung
                MessageBox.Show("Bitte setzen Sie in dem JSON-Text den Cursor auf die\n" +
                                "ID-Zeile und wiederholen Sie dann diesen Aufruf.\n\n" +
                                "Gültige ID-Zeilen sind zum Besipiel:\n" +
                                "Suche nach ID   hdm:ZigBee:385b44fffeabc931\n" +
                                "Suche nach ID   hdm:HomeMaticIP:3014F711A000191D586069B1\n" +
                                "Suche nach ID   hdm:Cameras:754433aa-ea0c-37dd-b2bc-1ef23feb3516\n", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Form13::frm13_imgIdDetail_Click:\n" + Ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        /// <summary>
        /// Text from the clipboard is trimmed and replaces the ID field; without text a message is
        /// shown instead.
        /// </summary>
        private void frm13_imgEinfuegenZW_Click(object sender, EventArgs e)
        {
            string strAnzTagText = "";

            // Gibt es einen Text?
            if (Clipboard.ContainsText())
            {
                strAnzTagText = Clipboard.GetText();
            }

            if (strAnzTagText.Length > 0)
            {
                frm13_edIdNummer.Text = strAnzTagText.Trim();
            }
            else
            {
                MessageBox.Show("Es ist kein Text in der Zwischenablage zum Einfügen vorhanden.", "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// Exports the trimmed contents of the text box; an empty box only shows a hint.
        /// </summary>
        private void frm13_imgExportTXT_Click(object sender, EventArgs e)
        {
            string contend = frm13_rtfJson.Text.Trim();

            if (string.IsNullOrEmpty(contend))
            {
                MessageBox.Show("Es ist kein Text zum Exportieren vorhanden.\r\n\r\n" +
                                "Senden Sie zuerst einen REST-API Befehl.", "Information",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            // PfadExport is joined directly to the file name, so it must end with a path
            // separator; the hyphens in the time part keep colons out of the Windows file name.
            string filename = Global.PfadExport;
            filename = filename + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + " Export REST-API Editor.txt";

            // Overwrites a file of the same name, which can only happen for two exports within the
            // same second.
            File.WriteAllText(filename, contend);


            // Opens the export folder in Explorer and then the file itself in the default app for
            // .txt files.
            System.Diagnostics.Process.Start("Explorer", Global.PfadExport);        // Im Windows-Explorer öffnen

            // Datei öffnen: in der Standard-App für .txt (z. B. Notepad)
            System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo
            {
                FileName = filename,
                UseShellExecute = true  // wichtig für Standard-App und Pfade mit Leerzeichen
            };
            System.Diagnostics.Process.Start(psi);

            frm13_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") +
                ": REST-API Editor Text exportiert";
        }


        /// <summary>
        /// Shows the same example IDs as the identify handler, then selects the ID field for a new
        /// entry.
        /// </summary>
        private void frm13_imgInfoID_Click(object sender, EventArgs e)
        {
            string strInfo;

            strInfo = "Beispiele für ID-Nummern:\n\n";
            strInfo += "Automation \t: 63f63a5f-32d0-40b5-8ca0-8799d5257ec9\n";  // Bsp.: Nähe Tür-Fenster
            strInfo += "Gerät      \t: hdm:ZigBee:287681fffe3051ed\n";          // Licht im Terrarium
            strInfo += "Raum       \t: hz_11\n";                                // Wohnen
            strInfo += "Szenario   \t: 803c05ac-5593-44c1-9fef-f857c73e5577\n";  // Licht-TV
            strInfo += "Zustand    \t: 5b1b3e92-be25-4356-a7be-ef23e960b01d\n";  // Licht in Nähe Tür-Fenster
            MessageBox.Show(strInfo, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            frm13_edIdNummer.Focus();
            frm13_edIdNummer.SelectAll();
        }


        /// <summary>
        /// Uses the same Consolas font as the identify handler, so later output looks the same.
        /// </summary>
        private void frm13_imgTextLeeren_Click(object sender, EventArgs e)
        {
            frm13_rtfJson.Font = new Font("Consolas", 9);
            frm13_rtfJson.Clear();               // Alle Zeilen im Textverarbeitungsfeld löschen
            frm13_rtfJson.Refresh();
            frm13_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") +
                                 ": REST-API Editor Text geleert";
        }


        /// <summary>
        /// Copies the trimmed text to the clipboard and echoes the whole copied text in a
        /// confirmation box.
        /// </summary>
        private void frm13_imgCopyZW_Click(object sender, EventArgs e)
        {
            string contend = frm13_rtfJson.Text.Trim();

            if (string.IsNullOrEmpty(contend))
            {
                MessageBox.Show("Kein Zählerstand vorhanden.\r\n\r\n" +
                                "Führen Sie zuerst eine Erkennung von einem Foto durch.", "Sicherheitshinweis",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            Clipboard.SetText(contend);
            MessageBox.Show("Aktuellen Text '" + contend + "' in die Zwischenablage kopiert.", "Information",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        /// <summary>
        /// Colors the value part of each line: text after the first colon turns blue, or red when
        /// the key before it is name. Character offsets assume one line-break character between
        /// entries of Lines, so start grows by length + 1 per line.
        /// </summary>
        private void JsonFarblichAnzeigen(RichTextBox rtfBox)
        {
            try
            {
                int split, start = 0;    // split: Position ':', start: Startposition Zeile
                rtfBox.SuspendLayout();   // Optional: UI-Updates zwischen Änderungen vermeiden

                Color farbeValue;

                foreach (string aktZeile in rtfBox.Lines)       // Text in Zeilen aufteilen
                {
                    int iLaenge = aktZeile.Length;
                    // The first colon separates key from value. For "  'name': 'Lamp'" split is 8,
                    // so the selection begins 9 characters into the line and covers the rest of
                    // it.
                    split = aktZeile.IndexOf(':');
                    iLaenge = aktZeile.Length;

                    // Lines without a colon, such as braces or empty lines, are left uncolored and
                    // only move the offset on.
                    if (split < 0)     // Kein ':' gefunden und damit keine "name": "Spotlight "
                    {
                        aktZeile.Trim();
                        start += iLaenge + 1;
                        continue;
                    }

                    // Bereich NACH ":" markieren
                    rtfBox.SelectionStart = start + split + 1;
                    rtfBox.SelectionLength = iLaenge - split - 1;

                    farbeValue = Color.Blue;    // Farbe für Wert-Text
                    // The key is compared after trimming spaces and single quotes, ignoring case.
                    if (aktZeile.Substring(0, split).Trim().Trim('\'').Equals("name", StringComparison.OrdinalIgnoreCase))
                    {
                        farbeValue = Color.Red;
                    }
                    rtfBox.SelectionColor = farbeValue;

                    start += iLaenge + 1;
                }

                // Selektion zurücksetzen
                rtfBox.SelectionStart = 0;
                rtfBox.SelectionLength = 0;
                rtfBox.SelectionColor = Color.Black;

                rtfBox.ResumeLayout();
            }
            catch (Exception Ex)
            {
                MessageBox.Show("Form13::JsonFarblichAnzeigen:\nFehler beim Anzeigen von JSON-Text:\n" + Ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    } // end public class
} // end namespace
