/*
 * Shows a small tool window for one smart-home device and lets the user switch or adjust it
 * through the controller calls in BOSCH. The constructor places the window. Load fetches the
 * device's base data (name, room, model, icon) and then runs the refresh handler. The refresh
 * queries each API call in the model mapping and, for each recognised field, has Panels stack the
 * matching control panel downward and return the next free Y. The click and trackbar handlers each
 * send one PUT/POST, judge the outcome by text in the response and flash the panel red or green.
 * State is kept in the controls themselves: lblModell picks the value conversion, lblRaumName.Tag
 * holds the room ID, lblFieldKey and panLicht.Tag hold field keys, and the info labels' texts
 * stand for the current on/off state.
 */
using System.Globalization;
using System.Text.Json;

namespace Smart_Home_Center
{
    public partial class Form0_ToolboxGeraete : Form
    {
        /// <summary>
        /// Device ID passed in by the caller. The GET and PUT/POST calls in this form address the
        /// device with it, except the climate requests, and Load compares it with field 4 of the
        /// global device list rows.
        /// </summary>
        private readonly string strGeraetID;
        /// <summary>
        /// Opened in Load. The refresh reads the trackbar label and range settings from its TOOLBOX
        /// section, so it is null until Load has reached that line.
        /// </summary>
        private IniFile iniFile;

        /// <summary>
        /// Clamps the requested position to at least 1 pixel on each axis, so (-20, 300) becomes
        /// (1, 300), and starts at 440 x 160; the refresh later resizes the window to fit the
        /// panels it shows. The refresh icon and the ID, field key and model labels are visible
        /// only when Global.ProgDebug is set.
        /// </summary>
        public Form0_ToolboxGeraete(string strDeviceId, int iX, int iY)
        {
            InitializeComponent();
            strGeraetID = strDeviceId;
            if (iX < 1) iX = 1;
            if (iY < 1) iY = 1;
            Left = iX;
            Top = iY;
            Height = 160;
            Width = 440;
            frm0_imgAktualisieren.Visible = Global.ProgDebug;
            frm0_lblGeraetID.Visible = Global.ProgDebug;
            frm0_lblFieldKey.Visible = Global.ProgDebug;
            frm0_lblModell.Visible = Global.ProgDebug;
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(this.frm0_imgPower_Symbol, "Gerät ein/-auschalten");
        }

        /// <summary>
        /// Runs when the form loads. Any exception, whether from the network call, from parsing or
        /// from a data row with too few parts, ends in one error box and leaves all panels hidden.
        /// </summary>
        private async void Form0_ToolboxGeraete_Load(object sender, EventArgs e)
        {
            try
            {
                // Settings file path is the program folder, the Konfiguration subfolder and the
                // program name plus .ini. It must be opened before the refresh call at the end of
                // this method, which reads trackbar settings from it.
                string strDatei = Global.ProgPfad + @"Konfiguration\" + Global.ProgName + ".ini";
                iniFile = new IniFile(strDatei);
                string strDeviceData = await BOSCH.BshControllerGet("deviceid", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, strGeraetID);
                if (Global.ProgDebug)
                    MessageBox.Show(strDeviceData, "Geräte-Basisdaten", MessageBoxButtons.OK, MessageBoxIcon.Information);
                string[]? arJsondata;
                // Each JSON entry is flattened into one ';'-separated string. The indices below
                // rely on the parts following the requested key order: 1 roomId, 2 name, 3
                // deviceModel, 4 iconId. Only the first entry is used.
                List<string> strJsonInfos = JsonFunktionen.JsonToStringList(false, strDeviceData, ["id", "roomId", "name", "deviceModel", "iconId"], ";");
                // No entries means nothing usable came back. The form then keeps its initial size
                // and shows no panels, because the refresh is never reached.
                if (strJsonInfos.Count == 0)
                {
                    MessageBox.Show("Es konnten keine Gerätedaten vom BSH-Controller ermittelt werden!?", "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                arJsondata = strJsonInfos[0].Split(';');
                string _strRaumId = arJsondata[1];                                      // RaumId
                string strModell = arJsondata[3];                                       // Modelltyp
                string strIconID = arJsondata[4];                                       // Symbol-ID
                // An empty icon ID falls back to the icon ID the main form derives from the model
                // name.
                if (strIconID.Length == 0)
                    strIconID = Global.MainForm.SymbolIconIdentifier(strModell);        // ModellIconID
                // Icon resolution takes three steps. It starts from the question-mark default,
                // then uses the mapped icon for the ID above, then lets the global device list
                // override it with the icon named in field 5 of this device's row, but only when
                // that icon is mapped.
                Image bmpSymbol = System.Drawing.SystemIcons.Question.ToBitmap();       // Fragezeichen-Symbol
                if (Global.SymbolMappingIcons.ContainsKey(strIconID))
                    bmpSymbol = Global.SymbolMappingIcons[strIconID];
                string[]? arDeviceData;
                // Scans the global ';'-separated device rows and skips blank ones. The first row
                // whose field 4 equals the device ID ends the search, whether or not its icon ID
                // is mapped.
                for (int i = 0; i < Global.strGeraeteListe.Count; i++)
                {
                    if (string.IsNullOrWhiteSpace(Global.strGeraeteListe[i]))
                        continue;
                    arDeviceData = Global.strGeraeteListe[i].Split(';');
                    if (strGeraetID != arDeviceData[4])
                        continue;
                    strIconID = arDeviceData[5];                                        // ModellIconID
                    if (!Global.SymbolMappingIcons.ContainsKey(strIconID))
                        break;
                    bmpSymbol = Global.SymbolMappingIcons[strIconID];
                    break;
                }
                string strDeviceName = arJsondata[2];                                   // Gerätename
                // An unknown room ID is shown as "Unbekannt (<id>)". A known room whose name is
                // null shows an empty string.
                string strRoomName = "Unbekannt (" + _strRaumId + ")";                  // Raumname
                if (Global.dictRaumdaten.TryGetValue(_strRaumId, out var raumInfo))
                    strRoomName = raumInfo.Name ?? "";
                frm0_lblGeraetName.Text = strDeviceName;
                frm0_lblRaumName.Text = strRoomName;
                frm0_lblGeraetID.Text = strGeraetID;
                // The refresh, ValueChanged and MouseUp all read this model text to choose the
                // mapping and the value conversion, so it must be set before the refresh call
                // below.
                frm0_lblModell.Text = strModell;
                frm0_imgGeraetIcon.Image = bmpSymbol;
                // The raw room ID is kept in the Tag because the climate commands in MouseUp
                // address "roomClimateControl_<roomId>" instead of the device.
                frm0_lblRaumName.Tag = _strRaumId;
                // Calls the refresh directly. As an async void method it returns to this point at
                // its first await, so Load finishes before the panels are built.
                frm0_imgAktualisieren_Click(null, EventArgs.Empty);
            }
            catch (Exception egal)
            {
                MessageBox.Show("Form0::FormToolbox_Load:\n" + egal.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the visible panels from live device data. For each API call configured for the
        /// model it GETs the data. For each field key it recognises, it works out a value and an
        /// info string and hands them to Panels, which places the panel at iY and returns the next
        /// free Y. An exception in one field is swallowed so that the other fields still show.
        /// </summary>
        private async void frm0_imgAktualisieren_Click(object sender, EventArgs e)
        {
            try
            {
                // iY is the next free top coordinate and starts below the name and room labels. iB
                // is the final window width.
                int iY = 110, iB = 435, iA, iA2;
                int iH = 270;
                // alle ausblenden
                frm0_panColors.Visible = false;
                frm0_panLicht.Visible = false;
                frm0_panPowerSwitch.Visible = false;
                frm0_panRelaisImpulse.Visible = false;
                frm0_panTrackbarVertikal.Visible = false;
                // Modell-Typ
                string strModell = frm0_lblModell.Text.Trim(), strWert = "", strPanel = "", strField, strCtrlWert = "", strCtrlInfo = "";
                // Looks up the API calls and fields configured for this model. A null entry ends
                // the refresh with an info box before any panel is shown.
                var ModelMapping = Global.dictModellMapping[strModell];
                if (ModelMapping == null)
                {
                    MessageBox.Show("Kein Mapping für Modelltyp '" + strModell + "' gefunden.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                foreach (var apiCall in ModelMapping.ApiCalls)              // für Modell-Typ => Infos
                {
                    // Each configured command is fetched separately for this device. With
                    // ProgDebug on, each raw response is shown in a box first.
                    var strDeviceData = await BOSCH.BshControllerGet(apiCall.ApiCommandName, "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, strGeraetID);
                    if (Global.ProgDebug)
                        MessageBox.Show(strDeviceData, "API: " + apiCall.ApiCommandName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Only responses that are non-empty, contain no "error" key in any casing and
                    // begin with a JSON object are parsed. Any other response is skipped without a
                    // message, so its panels simply stay hidden.
                    if (!string.IsNullOrWhiteSpace(strDeviceData)
                        && !strDeviceData.Contains("\"error\"", StringComparison.OrdinalIgnoreCase)
                        && strDeviceData.TrimStart().StartsWith("{"))
                    {
                        // The values are copied out as strings while the document is open, so
                        // disposing it at the end of the block loses nothing.
                        using (var document = JsonDocument.Parse(strDeviceData))
                        {
                            var root = document.RootElement;
                            // Ausgabe der Werte
                            foreach (var fieldMapping in apiCall.Fields)
                            {
                                try
                                {
                                    strField = "";
                                    strWert = "";
                                    strPanel = "";
                                    // Keys are matched lower-case as "<api command>.<field key>",
                                    // so the mapping's casing does not matter. frm0_lblFieldKey
                                    // keeps the key of the last field handled; Panels reads it
                                    // later, the light toggle the light field in frm0_panLicht.Tag.
                                    strField = apiCall.ApiCommandName.ToLower() + "." + fieldMapping.Key.ToLower();
                                    frm0_lblFieldKey.Text = strField;
                                    switch (strField)
                                    {
                                        case "cameralight.value":
                                        // Camera light and binary switch share the light panel:
                                        // "true" or "ON" becomes "An" and anything else "Aus",
                                        // which Panels turns back into the lamp symbol.
                                        case "binaryswitch.on":
                                            {
                                                strWert = JsonFunktionen.JsonGetValueFromElement(root, fieldMapping.Key);
                                                strCtrlWert = strWert == "true" || strWert == "ON" ? "An" : "Aus";
                                                frm0_panLicht.Tag = strField;
                                                strCtrlInfo = "Ein/Aus";
                                                strPanel = "light";
                                            }
                                            break;
                                        case "brightness.on":
                                            {
                                                strWert = JsonFunktionen.JsonGetValueFromElement(root, fieldMapping.Key);
                                                // The raw brightness goes through the shared
                                                // converter's "level" rule before it reaches the
                                                // trackbar. Panels then strips any % or ° and
                                                // expects a plain integer.
                                                strWert = Converter.FormatierenDeviceWert(0, "", apiCall.ApiCommandName, "level", strWert);
                                                strCtrlWert = strWert;
                                                // The trackbar spec has ten ';'-separated parts:
                                                // five scale labels from top to bottom, then
                                                // minimum, maximum, tick frequency, small change and
                                                // unit. The string given here is passed as the
                                                // default for the ini key.
                                                strCtrlInfo = iniFile.Read("TOOLBOX", "TrackBarHelligkeit", "0%  dunkel;25%;50%;75%;100%  hell;0;100;1;10;%");
                                                strPanel = "trackbarvertikal";
                                            }
                                            break;
                                        case "hsbcoloractuator.rgb":
                                            {
                                                strWert = JsonFunktionen.JsonGetValueFromElement(root, fieldMapping.Key);
                                                if (int.TryParse(strWert, out int iWert))
                                                {
                                                    // The controller's rgb value is a signed packed
                                                    // integer. FromArgb(int) takes its low three bytes
                                                    // as RGB, and the outer FromArgb forces full
                                                    // opacity. For example, -65536 gives red (255, 0, 0)
                                                    // and -1 gives white.
                                                    Color c = Color.FromArgb(255, Color.FromArgb(iWert));
                                                    frm0_imgColors_Farbfeld.BackColor = c;
                                                }
                                                strCtrlWert = strWert;
                                                strCtrlInfo = Converter.FormatierenDeviceWert(0, "", apiCall.ApiCommandName, "rgb_werte", strWert) + "\n";  // #{r:X2}{r:X2}{r:X2}  = "#FFFFFF"
                                                strCtrlInfo += Converter.FormatierenDeviceWert(0, "", apiCall.ApiCommandName, "rgb_colorname", strWert);
                                                strPanel = "colors";
                                            }
                                            break;
                                        case "impulseswitch.sendimpulse":
                                            {
                                                // This case reads the impulseLength field instead of
                                                // the mapped key and puts it into the info text in
                                                // milliseconds.
                                                strWert = JsonFunktionen.JsonGetValueFromElement(root, "impulseLength");
                                                strCtrlWert = strWert;
                                                strCtrlInfo = "Impuls (" + strWert + " ms)";
                                                strPanel = "relais_impulse";
                                            }
                                            break;
                                        case "keypad.eventtype":
                                            {
                                                strWert = JsonFunktionen.JsonGetValueFromElement(root, fieldMapping.Key);
                                                strCtrlWert = strWert;
                                                strCtrlInfo = "??";
                                                strPanel = "multiswitch";
                                            }
                                            break;
                                        case "multilevelswitch.level":
                                            {
                                                // Multi-level switch levels reach the trackbar
                                                // unconverted, with the brightness scale from the
                                                // ini; Panels mirrors them onto the slider.
                                                strWert = JsonFunktionen.JsonGetValueFromElement(root, fieldMapping.Key);
                                                strCtrlWert = strWert;
                                                strCtrlInfo = iniFile.Read("TOOLBOX", "TrackBarHelligkeit", "0%  dunkel;25%;50%;75%;100%  hell;0;100;1;10;%");
                                                strPanel = "trackbarvertikal";
                                            }
                                            break;
                                        case "powerswitch.switchstate":
                                            {
                                                // The switch state string is passed through as is.
                                                // Panels treats "on" in any casing as switched on.
                                                strWert = JsonFunktionen.JsonGetValueFromElement(root, fieldMapping.Key);
                                                strCtrlWert = strWert;
                                                strCtrlInfo = "Ein/Aus";
                                                strPanel = "power";
                                            }
                                            break;
                                        case "privacymode.state.value":
                                            {
                                                // Panels treats "enabled" in any casing as privacy
                                                // mode on.
                                                strWert = JsonFunktionen.JsonGetValueFromElement(root, fieldMapping.Key);
                                                strCtrlWert = strWert;
                                                strCtrlInfo = "Ein/Aus";
                                                strPanel = "kameraprivatsphaere";
                                            }
                                            break;
                                        case "shuttercontrol.level":
                                            {
                                                strWert = JsonFunktionen.JsonGetValueFromElement(root, fieldMapping.Key);
                                                // Shutter levels use the same "level" formatting as
                                                // brightness, but the scale comes from
                                                // TrackBarRollladen.
                                                strWert = Converter.FormatierenDeviceWert(0, "", apiCall.ApiCommandName, "level", strWert);
                                                strCtrlWert = strWert;
                                                strCtrlInfo = iniFile.Read("TOOLBOX", "TrackBarRollladen", "0%  offen;25%;50%;75%;100%  geschlossen;0;100;1;10;%");
                                                strPanel = "trackbarvertikal";
                                            }
                                            break;
                                        case "temperaturelevel.temperature":
                                            {
                                                strWert = JsonFunktionen.JsonGetValueFromElement(root, fieldMapping.Key);
                                                // Converts the temperature to tenths for the integer
                                                // slider by dropping the decimal separator: "21.5"
                                                // becomes "215" and "21" becomes "210". A value with
                                                // a separator must carry exactly one decimal digit
                                                // for the tenths to come out right.
                                                if (strWert.Contains("."))
                                                    strWert = strWert.Replace(".", "");
                                                else if (strWert.Contains(","))
                                                    strWert = strWert.Replace(",", "");
                                                else
                                                    strWert += "0";
                                                strCtrlWert = strWert;
                                                // The default temperature spec labels 5° to 29° over
                                                // a range of 50 to 290 tenths. It puts a tick every
                                                // 10, which is one degree, and uses a small change
                                                // of 5, which is half a degree.
                                                strCtrlInfo = iniFile.Read("TOOLBOX", "TrackBarTemperature", "5°;11°;17°;23°;29°;50;290;10;5;°");
                                                strPanel = "trackbarvertikal";
                                            }
                                            break;
                                        default:
                                            // Keys not handled above skip Panels, so they neither
                                            // add a panel nor move iY.
                                            continue;
                                    }
                                    // Several fields of one model stack their panels in the order
                                    // the mapping lists them, each 30 pixels below the one before.
                                    iY = Panels(strPanel, strCtrlWert, strCtrlInfo, iY);
                                }
                                catch { }
                            }
                        }
                    }
                }
                // Height is the last free Y plus 70 for the frame. For example, a power panel
                // (100) and a trackbar panel (465) starting at Y 110 end at 110 + 130 + 495 = 735,
                // which gives a height of 805.
                iH = iY + 70;
                Width = iB;
                Height = iH;
                // Pumps pending messages before the window's edges are checked against the screen.
                Application.DoEvents();
                iA = Left; iA2 = Top;
                // If the resized window runs past the right or bottom edge of its screen's working
                // area, it is moved back to end 5 pixels inside. The location is assigned only
                // when it actually changed.
                Rectangle screenBounds = Screen.FromControl(this).WorkingArea;
                if (Right > screenBounds.Right)
                    iA = screenBounds.Right - Width - 5;
                if (Bottom > screenBounds.Bottom)
                    iA2 = screenBounds.Bottom - Height - 5;
                if (iA != Left || iA2 != Top)
                    Location = new Point(iA, iA2);
            }
            catch (Exception egal)
            {
                MessageBox.Show("Form0::frm0_imgAktualisieren_Click:\n" + egal.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lets the user pick a colour starting from the current swatch and sends it to the colour
        /// actuator. On a success status it also marks the light panel as switched on.
        /// </summary>
        private async void frm0_imgColors_Symbol_Click(object sender, EventArgs e)
        {
            try
            {
                using ColorDialog cd = new()
                {
                    Color = frm0_imgColors_Farbfeld.BackColor,
                    FullOpen = true
                };
                if (cd.ShowDialog() != DialogResult.OK)
                    return;
                frm0_imgColors_Farbfeld.BackColor = cd.Color;
                // Packs the colour as 0xRRGGBB and converts it to the signed 24-bit form the
                // refresh reads back. Values above 8388607 (0x7FFFFF) have 16777216 subtracted, so
                // white 16777215 becomes -1 and red 16711680 becomes -65536.
                int iFarbe = (cd.Color.R << 16) | (cd.Color.G << 8) | cd.Color.B;
                if (iFarbe > 8388607)
                    iFarbe -= 16777216;
                // The info text uses the same converter rules as the refresh, so it matches what a
                // reload would show.
                var _strInfo = Converter.FormatierenDeviceWert(0, "", "HSBColorActuator", "rgb_werte", iFarbe.ToString()) + "\n";
                _strInfo += Converter.FormatierenDeviceWert(0, "", "HSBColorActuator", "rgb_colorname", iFarbe.ToString());
                frm0_lblColors_InfoText.Text = _strInfo;
                // The rgb value is sent as a JSON string, not as a number.
                string strJsonOrder = "{ \"@type\": \"colorState\", \"rgb\": \"" + iFarbe + "\" }";
                // PUT  im Gegensatz zu POST kann die Daten ersetzen zu einer vorhandenen Ressource. Es legt nur eine neue Ressource an, falls sie zuvor noch nicht vorhanden war. 
                var strResponse = await BOSCH.BshControllerPutPost("hsbcoloractuator", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, strGeraetID, strJsonOrder);
                // All command handlers here use the same failure test. An empty response, or one
                // containing "FEHLER 4" or "ERROR", flashes the panel OrangeRed, shows the order
                // and the response, then returns. The swatch keeps the picked colour in that case.
                if (string.IsNullOrWhiteSpace(strResponse)
                    || strResponse.Contains("FEHLER 4") || strResponse.Contains("ERROR"))
                {
                    frm0_panColors.BackColor = Color.OrangeRed;
                    frm0_panColors.Refresh();
                    Application.DoEvents();
                    MessageBox.Show("Kein Umschalten der Leuchtmittelfarbe möglich!?\n\n" +
                        "JsonOrder:\n<" + strJsonOrder + ">\n\n" +
                        "Response:\n" + strResponse, "Fehler",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    frm0_panColors.BackColor = Color.OldLace;
                    return;
                }
                if (Global.ProgDebug)
                    MessageBox.Show("Toolbox Colors:\n\n" +
                                    "ID: " + strGeraetID + "\n\n" +
                                    "Response:\r" + strResponse,
                                     nameof(frm0_imgColors_Symbol_Click), MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Success is recognised by " 200", " 202" or " 204" in the response text. Only
                // then does the panel flash GreenYellow and the light panel switch to its on
                // state. Sleep holds the UI thread for 500 ms, which is why Refresh and DoEvents
                // paint the green first.
                if (strResponse.Contains(" 200") || strResponse.Contains(" 202") || strResponse.Contains(" 204"))
                {
                    frm0_panColors.BackColor = Color.GreenYellow;
                    frm0_panColors.Refresh();
                    Application.DoEvents();
                    Thread.Sleep(500);
                    frm0_panColors.BackColor = Color.OldLace;
                    frm0_imgLicht_Symbol.Image = this.frm0_imgListSymbole.Images[3];
                    frm0_lblLicht_InfoText.Text = "Lampe ist eingeschaltet";
                }
            }
            catch (Exception egal)
            {
                MessageBox.Show("Form0::frm0_imgColors_Symbol_Click:\n" + egal.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the name, room, model and ID as they stand in the labels filled by Load.
        /// </summary>
        private void frm0_imgGeraetIcon_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Name  \t: " + frm0_lblGeraetName.Text + "\n" +
                            "Raum  \t: " + frm0_lblRaumName.Text + "\n\n" +
                            "Model \t: " + frm0_lblModell.Text + "\n" +
                            "ID    \t: " + frm0_lblGeraetID.Text + "\n",
                            "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Toggles camera privacy mode. The current state is taken from the info label's text, so
        /// the toggle depends on that text matching exactly what Panels and this handler write.
        /// </summary>
        private async void frm0_imgKameraPrivatsphaere_Symbol_Click(object sender, EventArgs e)
        {
            try
            {
                var _strDeviceName = frm0_lblGeraetName.Text;
                var _bolPrivat = frm0_lblKameraPrivatsphaere_InfoText.Text == "Kamera Privatsphäre ist eingeschaltet";
                string strJsonOrder = "";   // DISABLED / ENABLED
                if (_bolPrivat)
                    strJsonOrder = "{ \"@type\": \"privacyModeState\", \"value\": \"DISABLED\" }";
                else
                    strJsonOrder = "{ \"@type\": \"privacyModeState\", \"value\": \"ENABLED\" }";
                // PUT  im Gegensatz zu POST kann die Daten ersetzen zu einer vorhandenen Ressource. Es legt nur eine neue Ressource an, falls sie zuvor noch nicht vorhanden war. 
                var _strResponse = await BOSCH.BshControllerPutPost("privacyMode", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, strGeraetID, strJsonOrder);
                if (string.IsNullOrWhiteSpace(_strResponse)
                    || _strResponse.Contains("FEHLER 4") || _strResponse.Contains("ERROR"))
                {
                    frm0_panKameraPrivatsphaere.BackColor = Color.OrangeRed;
                    frm0_panKameraPrivatsphaere.Refresh();
                    Application.DoEvents();
                    MessageBox.Show("Kein Umschalten der Kamera-Privatsphäre möglich!?\n\n" +
                        "JsonOrder:\n<" + strJsonOrder + ">\n\n" +
                        "Response:\n" + _strResponse, "Fehler",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    frm0_panKameraPrivatsphaere.BackColor = Color.OldLace;
                    return;
                }
                if (Global.ProgDebug)
                    MessageBox.Show("Toolbox Kamera Privatsphäre:\n\n" +
                                    "Name: " + _strDeviceName + "\n\n" +
                                    "ID: " + strGeraetID + "\n\n" +
                                    "Response:\r" + _strResponse,
                                    nameof(frm0_imgKameraPrivatsphaere_Symbol_Click), MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Anzeige aktualisieren 
                _bolPrivat = !_bolPrivat;
                // Index 5 is the privacy icon and index 4 the plain camera icon. The display flips
                // whenever the response passed the failure test, even if it contains no 2xx code.
                frm0_imgKameraPrivatsphaere_Symbol.Image = this.frm0_imgListSymbole.Images[_bolPrivat ? 5 : 4];
                frm0_lblKameraPrivatsphaere_InfoText.Text = _bolPrivat ? "Kamera Privatsphäre ist eingeschaltet" : "Kamera Privatsphäre ist ausgeschaltet";
                if (_strResponse.Contains(" 200") || _strResponse.Contains(" 202") || _strResponse.Contains(" 204"))
                {
                    frm0_panKameraPrivatsphaere.BackColor = Color.GreenYellow;
                    frm0_panKameraPrivatsphaere.Refresh();
                    Application.DoEvents();
                    Thread.Sleep(500);
                    frm0_panKameraPrivatsphaere.BackColor = Color.OldLace;
                }
            }
            catch (Exception egal)
            {
                MessageBox.Show("Form0::frm0_imgKameraPrivatsphaere_Symbol_Click:\n" + egal.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Toggles the power switch, reading the current state from the info label text that Panels
        /// set from switchState. It sends OFF when the label reads on, and ON for any other text.
        /// </summary>
        private async void frm0_imgPower_Symbol_Click(object sender, EventArgs e)
        {
            try
            {
                var _strDeviceName = frm0_lblGeraetName.Text;
                var _bolPower = frm0_lblPower_InfoText.Text == "Gerät ist eingeschaltet";
                string strJsonOrder = "";   // OFF / ON
                if (_bolPower)
                    strJsonOrder = "{ \"@type\": \"powerSwitchState\", \"switchState\": \"OFF\" }";
                else
                    strJsonOrder = "{ \"@type\": \"powerSwitchState\", \"switchState\": \"ON\" }";
                // PUT  im Gegensatz zu POST kann die Daten ersetzen zu einer vorhandenen Ressource. Es legt nur eine neue Ressource an, falls sie zuvor noch nicht vorhanden war. 
                var _strResponse = await BOSCH.BshControllerPutPost("powerswitch", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, strGeraetID, strJsonOrder);
                if (string.IsNullOrWhiteSpace(_strResponse)
                    || _strResponse.Contains("FEHLER 4") || _strResponse.Contains("ERROR"))
                {
                    frm0_panPowerSwitch.BackColor = Color.OrangeRed;
                    frm0_panPowerSwitch.Refresh();
                    Application.DoEvents();
                    MessageBox.Show("Kein Umschalten der Geräte-Power möglich!?\n\n" +
                        "JsonOrder:\n<" + strJsonOrder + ">\n\n" +
                        "Response:\n" + _strResponse, "Fehler",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    frm0_panPowerSwitch.BackColor = Color.OldLace;
                    return;
                }
                if (Global.ProgDebug)
                    MessageBox.Show("Toolbox Powerswitch:\n\n" +
                                    "Name: " + _strDeviceName + "\n\n" +
                                    "ID: " + strGeraetID + "\n\n" +
                                    "Response:\r" + _strResponse,
                                    nameof(frm0_imgPower_Symbol_Click), MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Anzeige aktualisieren 
                _bolPower = !_bolPower;
                // Images 0 and 1 in the list are the off and on power symbols.
                frm0_imgPower_Symbol.Image = this.frm0_imgListSymbole.Images[_bolPower ? 1 : 0];
                frm0_lblPower_InfoText.Text = _bolPower ? "Gerät ist eingeschaltet" : "Gerät ist ausgeschaltet";
                if (_strResponse.Contains(" 200") || _strResponse.Contains(" 202") || _strResponse.Contains(" 204"))
                {
                    frm0_panPowerSwitch.BackColor = Color.GreenYellow;
                    frm0_panPowerSwitch.Refresh();
                    Application.DoEvents();
                    Thread.Sleep(500);
                    frm0_panPowerSwitch.BackColor = Color.OldLace;
                }
            }
            catch (Exception egal)
            {
                MessageBox.Show("Form0::frm0_imgPower_Symbol_Click:\n" + egal.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fires one impulse. The request carries an empty body, and no state text changes; only
        /// the panel flashes.
        /// </summary>
        private async void frm0_imgRelaisImpulse_Symbol_Click(object sender, EventArgs e)
        {
            try
            {
                var _strDeviceName = frm0_lblGeraetName.Text;
                string strJsonOrder = "";   // wir senden nur ein "POST ... {"" }", == Puls
                // PUT  im Gegensatz zu POST kann die Daten ersetzen zu einer vorhandenen Ressource. Es legt nur eine neue Ressource an, falls sie zuvor noch nicht vorhanden war. 
                var _strResponse = await BOSCH.BshControllerPutPost("ImpulseSwitch", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, strGeraetID, strJsonOrder);
                if (string.IsNullOrWhiteSpace(_strResponse)
                    || _strResponse.Contains("FEHLER 4") || _strResponse.Contains("ERROR"))
                {
                    frm0_panRelaisImpulse.BackColor = Color.OrangeRed;
                    frm0_panRelaisImpulse.Refresh();
                    Application.DoEvents();
                    MessageBox.Show("Kein Relais-Impuls senden möglich!?\n\n" +
                        "JsonOrder:\n<" + strJsonOrder + ">\n\n" +
                        "Response:\n" + _strResponse, "Fehler",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    frm0_panRelaisImpulse.BackColor = Color.OldLace;
                    return;
                }
                if (Global.ProgDebug)
                    MessageBox.Show("Toolbox Relais Impulse:\n\n" +
                                    "Name: " + _strDeviceName + "\n\n" +
                                    "ID: " + strGeraetID + "\n\n" +
                                    "Response:\r" + _strResponse,
                                    nameof(frm0_imgRelaisImpulse_Symbol_Click), MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (_strResponse.Contains(" 200") || _strResponse.Contains(" 202") || _strResponse.Contains(" 204"))
                {
                    frm0_panRelaisImpulse.BackColor = Color.GreenYellow;
                    frm0_panRelaisImpulse.Refresh();
                    Application.DoEvents();
                    Thread.Sleep(500);
                    frm0_panRelaisImpulse.BackColor = Color.OldLace;
                }
            }
            catch (Exception egal)
            {
                MessageBox.Show("Form0::frm0_imgRelaisImpulse_Symbol_Click:\n" + egal.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async void frm0_imgLicht_Symbol_Click(object sender, EventArgs e)
        {
            try
            {
                string strJsonOrder = "";   // false / true
                string strResponse = "";
                // The Tag is null until the refresh meets a light field. That yields an empty
                // string here and selects the binary-switch branch.
                var _strField = (frm0_panLicht.Tag ?? "").ToString();
                var _strDeviceName = frm0_lblGeraetName.Text;
                // The current state comes from the info label text. After a passing response the
                // display flips to the opposite state.
                var _bolPower = frm0_lblLicht_InfoText.Text == "Lampe ist eingeschaltet";
                // The endpoint follows the light field that the refresh stored in the Tag of
                // frm0_panLicht. Camera lights take "ON"/"OFF" strings, binary switches a JSON boolean.
                if (_strField == "cameralight.value")
                {
                    if (_bolPower)
                        strJsonOrder = "{ \"@type\": \"cameraLightState\", \"value\": \"OFF\" }";
                    else
                        strJsonOrder = "{ \"@type\": \"cameraLightState\", \"value\": \"ON\" }";
                    // PUT  im Gegensatz zu POST kann die Daten ersetzen zu einer vorhandenen Ressource. Es legt nur eine neue Ressource an, falls sie zuvor noch nicht vorhanden war. 
                    strResponse = await BOSCH.BshControllerPutPost("cameralight", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, strGeraetID, strJsonOrder);
                }
                else
                {
                    if (_bolPower)
                        strJsonOrder = "{ \"@type\": \"binarySwitchState\", \"on\": false }";
                    else
                        strJsonOrder = "{ \"@type\": \"binarySwitchState\", \"on\": true }";
                    // PUT  im Gegensatz zu POST kann die Daten ersetzen zu einer vorhandenen Ressource. Es legt nur eine neue Ressource an, falls sie zuvor noch nicht vorhanden war. 
                    strResponse = await BOSCH.BshControllerPutPost("binaryswitch", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, strGeraetID, strJsonOrder);
                }
                if (string.IsNullOrWhiteSpace(strResponse)
                    || strResponse.Contains("FEHLER 4") || strResponse.Contains("ERROR"))
                {
                    frm0_panLicht.BackColor = Color.OrangeRed;
                    frm0_panLicht.Refresh();
                    Application.DoEvents();
                    MessageBox.Show("Kein Umschalten der Lampen / Leuchmittel möglich!?\n\n" +
                        "JsonOrder:\n<" + strJsonOrder + ">\n\n" +
                        "Response:\n" + strResponse, "Fehler",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    frm0_panLicht.BackColor = Color.OldLace;
                    return;
                }
                if (Global.ProgDebug)
                    MessageBox.Show("Toolbox Licht:\n\n" +
                                    "Name: " + _strDeviceName + "\n\n" +
                                    "ID: " + strGeraetID + "\n\n" +
                                    "Response:\r" + strResponse,
                                     nameof(frm0_imgLicht_Symbol_Click), MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Anzeige aktualisieren 
                _bolPower = !_bolPower;
                // Images 3 and 2 are the lit and unlit lamp symbols.
                frm0_imgLicht_Symbol.Image = this.frm0_imgListSymbole.Images[_bolPower ? 3 : 2];
                frm0_lblLicht_InfoText.Text = _bolPower ? "Lampe ist eingeschaltet" : "Lampe ist ausgeschaltet";
                if (strResponse.Contains(" 200") || strResponse.Contains(" 202") || strResponse.Contains(" 204"))
                {
                    frm0_panLicht.BackColor = Color.GreenYellow;
                    frm0_panLicht.Refresh();
                    Application.DoEvents();
                    Thread.Sleep(500);
                    frm0_panLicht.BackColor = Color.OldLace;
                }
            }
            catch (Exception egal)
            {
                MessageBox.Show("Form0::frm0_imgLicht_Symbol_Click:\n" + egal.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the trimmed device ID from the debug label to the clipboard and confirms with a
        /// message.
        /// </summary>
        private void frm0_lblGeraetID_Click(object sender, EventArgs e)
        {
            string strText = frm0_lblGeraetID.Text.Trim();
            Clipboard.SetText(strText);
            MessageBox.Show("Aktueller Zählerstand '" + strText + "' in Zwischenablage kopiert.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The slider's Value is mirrored against the shown value (shown = Maximum + Minimum −
        /// Value), so the top label, 0% or 5°, sets Value to Maximum. The direct MouseUp call then
        /// sends the new value.
        /// </summary>
        private void frm0_lblTrackbarV_Wert0_Click(object sender, EventArgs e)
        {
            int iMaxWert = frm0_trbTrackbarVertikal.Maximum;
            frm0_trbTrackbarVertikal.Value = iMaxWert;
            // Wert umrechnen
            frm0_trbTrackbarVertikal_MouseUp(null, null);
        }

        /// <summary>
        /// Sets Value three quarters up the range, which the mirror shows as the second label. For
        /// 50..290: 240 / 4 * 3 + 50 = 230, shown as 290 + 50 − 230 = 110, i.e. 11°. Integer
        /// division drops the remainder of spans not divisible by 4.
        /// </summary>
        private void frm0_lblTrackbarV_Wert25_Click(object sender, EventArgs e)
        {
            int iMinWert = frm0_trbTrackbarVertikal.Minimum;
            int iMaxWert = frm0_trbTrackbarVertikal.Maximum;
            frm0_trbTrackbarVertikal.Value = (Math.Abs(iMaxWert - iMinWert) / 4) * 3 + iMinWert;
            // Wert umrechnen
            frm0_trbTrackbarVertikal_MouseUp(null, null);
        }

        private void frm0_lblTrackbarV_Wert50_Click(object sender, EventArgs e)
        {
            int iMinWert = frm0_trbTrackbarVertikal.Minimum;
            int iMaxWert = frm0_trbTrackbarVertikal.Maximum;
            // Midpoint of the range, which the mirror leaves unchanged: 100 / 2 = 50 for
            // brightness, and 240 / 2 + 50 = 170 (17°) for temperature.
            frm0_trbTrackbarVertikal.Value = Math.Abs(iMaxWert - iMinWert) / 2 + iMinWert;
            // Wert umrechnen
            frm0_trbTrackbarVertikal_MouseUp(null, null);
        }

        private void frm0_lblTrackbarV_Wert75_Click(object sender, EventArgs e)
        {
            int iMinWert = frm0_trbTrackbarVertikal.Minimum;
            int iMaxWert = frm0_trbTrackbarVertikal.Maximum;
            // One quarter up the range, shown as the fourth label. For 50..290, 240 / 4 + 50 = 110
            // is shown as 230, i.e. 23°.
            frm0_trbTrackbarVertikal.Value = Math.Abs(iMaxWert - iMinWert) / 4 + iMinWert;
            // Wert umrechnen
            frm0_trbTrackbarVertikal_MouseUp(null, null);
        }

        private void frm0_lblTrackbarV_Wert100_Click(object sender, EventArgs e)
        {
            int iMinWert = frm0_trbTrackbarVertikal.Minimum;
            // Minimum is shown as the top of the scale, 100% or 29°.
            frm0_trbTrackbarVertikal.Value = iMinWert;
            // Wert umrechnen
            frm0_trbTrackbarVertikal_MouseUp(null, null);
        }

        /// <summary>
        /// Updates only the current-value label while the slider moves; nothing is sent until
        /// MouseUp. The model name chooses the conversion.
        /// </summary>
        private void frm0_trbTrackbarVertikal_ValueChanged(object sender, EventArgs e)
        {
            int iWert, iSchrittgroesse = frm0_trbTrackbarVertikal.SmallChange;
            int iWert100 = 0;
            double dWert100 = 0;
            double dProzent = 0;
            iWert = frm0_trbTrackbarVertikal.Value;
            string strWert, strModell = frm0_lblModell.Text.ToLower();
            switch (strModell)
            {
                case "bbl":
                    // For "bbl" the shown percentage is 100 − Value, so Value 30 shows 70%.
                    dWert100 = iWert / 100.0; // von 100% auf 0% Helligkeit
                    strWert = $"{(100 - iWert)}%";
                    break;
                case "trv":
                case "bwth":
                case "bwth2":
                case "room_climate_control":
                case "rth2_230":
                    // Snaps to a multiple of SmallChange: with a small change of 5, Value 127
                    // rounds to 125. Setting Value raises this handler again, so this call returns
                    // and the nested one updates the label.
                    iWert100 = (int)Math.Round((double)iWert / iSchrittgroesse) * iSchrittgroesse;
                    if (iWert != iWert100)
                    {
                        frm0_trbTrackbarVertikal.Value = iWert100;
                        return;
                    }
                    // Mirrors back to tenths of a degree. For 50..290, Value 125 gives 290 + 50 −
                    // 125 = 215, shown as 21.5° with the current culture's decimal separator.
                    iWert = frm0_trbTrackbarVertikal.Maximum + frm0_trbTrackbarVertikal.Minimum - iWert;
                    dProzent = iWert / 10.0;   // von °5 auf °29
                    strWert = $"{dProzent:0.0}°";
                    break;
                case "hue_light":
                    strWert = $"{dWert100}%";
                    break;
                default:
                    strWert = iWert.ToString().Trim();
                    break;
            }
            frm0_lblTrackbarV_WertAkt.Text = strWert;
        }

        /// <summary>
        /// Sends the slider position to the controller when a drag ends, or when a scale label
        /// click calls it with null arguments. The model name decides the display text, the JSON
        /// order, the resource name and the target ID. Only the climate group targets the room's
        /// climate control instead of the device.
        /// </summary>
        private async void frm0_trbTrackbarVertikal_MouseUp(object? sender, MouseEventArgs? e)
        {
            int iWert, iWert100 = 0, iSchrittgroesse = frm0_trbTrackbarVertikal.SmallChange;
            double dWert100 = 0, dProzent = 0;
            string strWert = "", strCtrl = "", strModell, strJsonOrder = "", strCtrlID = strGeraetID;
            iWert = frm0_trbTrackbarVertikal.Value;
            strModell = frm0_lblModell.Text.ToLower();
            switch (strModell)
            {
                case "bbl":
                    strWert = $"{(100 - iWert)}%";                      // von 0% auf 100% Helligkeit, invertieren Anzeige
                    dWert100 = iWert / 100.0;                           // von 100% auf 0% Helligkeit
                    // The level is sent as Value / 100 with an invariant decimal point, so Value
                    // 30 sends 0.3 while the label shows 70%.
                    strJsonOrder = "{\"@type\": \"shutterControlState\", \"level\": " + dWert100.ToString(CultureInfo.InvariantCulture) + " }";
                    strCtrl = "ShutterControl";
                    break;
                case "trv":
                case "bwth":
                case "bwth2":
                case "room_climate_control":
                case "rth2_230":
                    iWert100 = (int)Math.Round((double)iWert / iSchrittgroesse) * iSchrittgroesse;    // auf gültigen Schrittwert runden
                    if (iWert != iWert100)
                        frm0_trbTrackbarVertikal.Value = iWert100;
                    // Mirrors the slider to tenths: Value 125 on 50..290 gives 215, which is sent
                    // as setpoint 21.5.
                    iWert = frm0_trbTrackbarVertikal.Maximum + frm0_trbTrackbarVertikal.Minimum - iWert;
                    dProzent = iWert / 10.0;                            // von °5 bis °29
                    strWert = $"{dProzent}°";                           // von °5 bis °29 Temperatur
                    // Climate devices take two requests: first this operationMode MANUAL order,
                    // then the setpoint built below. The setpoint is sent only if the mode request
                    // passed the failure test.
                    strJsonOrder = "{\"@type\": \"climateControlState\", \"operationMode\": \"MANUAL\" }";
                    strCtrl = "climateControlState";
                    // Both requests address the room's climate control, "roomClimateControl_" plus
                    // the room ID that Load stored in lblRaumName.Tag.
                    strCtrlID = "roomClimateControl" + "_" + frm0_lblRaumName.Tag.ToString()!.Trim();
                    // Modus umschalten
                    var strResponse1 = await BOSCH.BshControllerPutPost(strCtrl, "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, strCtrlID, strJsonOrder);
                    if (string.IsNullOrWhiteSpace(strResponse1) || strResponse1.Contains("FEHLER 4") || strResponse1.Contains("ERROR"))
                    {
                        frm0_panTrackbarVertikal.BackColor = Color.OrangeRed;
                        frm0_panTrackbarVertikal.Refresh();
                        Application.DoEvents();
                        MessageBox.Show("Modus kann nicht auf 'Manuell'gestellt werden!?\n\n" +
                            "JsonOrder:\n<" + strJsonOrder + ">\n\n" +
                            "Response:\n" + strResponse1, "Fehler " + strModell,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        frm0_panTrackbarVertikal.BackColor = Color.OldLace;
                        return;
                    }
                    if (Global.ProgDebug)
                        MessageBox.Show("Toolbox Trackbar Vertikal:\n\n" +
                                        "ID: " + strGeraetID + "\n\n" +
                                        "Response:\r" + strResponse1,
                                         nameof(frm0_trbTrackbarVertikal_MouseUp), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // InvariantCulture keeps a decimal point in the JSON whatever the system
                    // locale is.
                    strJsonOrder = "{\"@type\": \"climateControlState\", \"setpointTemperature\": " + dProzent.ToString(CultureInfo.InvariantCulture) + " }";
                    strCtrl = "climateControlState";
                    strCtrlID = "roomClimateControl" + "_" + frm0_lblRaumName.Tag.ToString()!.Trim();
                    break;
                case "hue_light":                                       // von 100% auf 0% Helligkeit, invertieren Anzeige
                    strWert = $"{(100 - iWert)}%";
                    // The mirrored Value is sent as an integer level: Value 30 on 0..100 sends 70,
                    // matching the 70% label.
                    iWert = frm0_trbTrackbarVertikal.Maximum + frm0_trbTrackbarVertikal.Minimum - iWert;
                    strJsonOrder = "{\"@type\": \"multiLevelSwitchState\", \"level\": " + iWert + " }";
                    strCtrl = "MultiLevelSwitch";
                    break;
                default:
                    strWert = iWert.ToString();
                    MessageBox.Show("Für das Modell "+ strModell + " konnte kein API-Befehl ermittelt werden.\n\n" +
                        "Informieren Sie den Entwickler für eine mögliche Anpassung.", "Sicherheithinweis", 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }
            // The label is set before sending, so it shows the new value even if the request then
            // fails.
            frm0_lblTrackbarV_WertAkt.Text = strWert;                           // anzeigen
            try
            {
                var strResponse = await BOSCH.BshControllerPutPost(strCtrl, "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, strCtrlID, strJsonOrder);
                // Same failure test and green success flash as the toggle handlers, applied to the
                // final request.
                if (string.IsNullOrWhiteSpace(strResponse)
                    || strResponse.Contains("FEHLER 4") || strResponse.Contains("ERROR"))
                {
                    frm0_panTrackbarVertikal.BackColor = Color.OrangeRed;
                    frm0_panTrackbarVertikal.Refresh();
                    Application.DoEvents();
                    MessageBox.Show("Keine Anpasssung vom Reglerwert möglich!?\n\n" +
                        "JsonOrder:\n<" + strJsonOrder + ">\n\n" +
                        "Response:\n" + strResponse, "Fehler " + strModell,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    frm0_panTrackbarVertikal.BackColor = Color.OldLace;
                    return;
                }
                if (Global.ProgDebug)
                    MessageBox.Show("Toolbox Trackbar Vertikal:\n\n" +
                                    "ID: " + strGeraetID + "\n\n" +
                                    "Response:\r" + strResponse,
                                     nameof(frm0_trbTrackbarVertikal_MouseUp), MessageBoxButtons.OK, MessageBoxIcon.Information);
                if (strResponse.Contains(" 200") || strResponse.Contains(" 202") || strResponse.Contains(" 204"))
                {
                    frm0_panTrackbarVertikal.BackColor = Color.GreenYellow;
                    frm0_panTrackbarVertikal.Refresh();
                    Application.DoEvents();
                    Thread.Sleep(500);
                    frm0_panTrackbarVertikal.BackColor = Color.OldLace;
                }
            }
            catch (Exception egal)
            {
                MessageBox.Show("Form0::frm0_trbTrackbarVertikal_MouseUp:\n" + egal.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills one panel, sets its Top to iY and returns iY advanced by the panel height plus 30.
        /// Any ° and % are removed from strWert first, and an unknown panel name returns iY
        /// unchanged. On an exception it shows an error and returns the form's current Height as
        /// the next Y.
        /// </summary>
        private int Panels(string strPanel, string strWert, string strInfo, int iY)
        {
            try
            {
                // Holds the field key the refresh wrote just before this call. The trackbar case
                // uses it to decide whether to mirror the value.
                string strFieldkey = frm0_lblFieldKey.Text;
                strWert = strWert.Replace("°", "").Trim();
                strWert = strWert.Replace("%", "").Trim();
                switch (strPanel)
                {
                    case "colors":
                        frm0_lblColors_InfoText.Text = strInfo;
                        frm0_panColors.Top = iY; iY += frm0_panColors.Height + 30;
                        frm0_panColors.Visible = true;
                        break;
                    case "multiswitch":
                        frm0_lblMultiSchalter_InfoText.Text = strInfo;
                        // The multi-switch and camera-privacy panels are moved to x 22 here; the
                        // designer places them at x 430.
                        frm0_panMultischalter.Left = 22; frm0_panMultischalter.Top = iY; iY += frm0_panMultischalter.Height + 30;
                        frm0_panMultischalter.Visible = true;
                        break;
                    case "light":
                        // The light value arrives from the refresh as "An" or "Aus"; only "an" in
                        // any casing counts as on.
                        bool bolPower = strWert.ToLower() == "an" ? true : false;
                        frm0_imgLicht_Symbol.Image = this.frm0_imgListSymbole.Images[bolPower ? 3 : 2];
                        frm0_lblLicht_InfoText.Text = bolPower ? "Lampe ist eingeschaltet" : "Lampe ist ausgeschaltet";
                        frm0_panLicht.Top = iY; iY += frm0_panLicht.Height + 30;
                        frm0_panLicht.Visible = true;
                        break;
                    case "kameraprivatsphaere":
                        bolPower = strWert.ToLower() == "enabled" ? true : false;
                        frm0_imgKameraPrivatsphaere_Symbol.Image = this.frm0_imgListSymbole.Images[bolPower ? 5 : 4];
                        frm0_lblKameraPrivatsphaere_InfoText.Text = bolPower ? "Kamera Privatsphäre ist eingeschaltet" : "Kamera Privatsphäre ist ausgeschaltet";
                        frm0_panKameraPrivatsphaere.Left = 22; frm0_panKameraPrivatsphaere.Top = iY; iY += frm0_panKameraPrivatsphaere.Height + 30;
                        frm0_panKameraPrivatsphaere.Visible = true;
                        break;
                    case "power":
                        bolPower = strWert.ToLower() == "on" ? true : false;
                        frm0_imgPower_Symbol.Image = this.frm0_imgListSymbole.Images[bolPower ? 1 : 0];
                        frm0_lblPower_InfoText.Text = bolPower ? "Gerät ist eingeschaltet" : "Gerät ist ausgeschaltet";
                        frm0_panPowerSwitch.Top = iY; iY += frm0_panPowerSwitch.Height + 30;
                        frm0_panPowerSwitch.Visible = true;
                        break;
                    case "relais_impulse":
                        frm0_lblRelaisImpulse_InfoText.Text = strInfo;
                        frm0_panRelaisImpulse.Top = iY; iY += frm0_panRelaisImpulse.Height + 30;
                        frm0_panRelaisImpulse.Visible = true;
                        break;
                    case "trackbarvertikal":
                        {
                            // The spec parts are: 0 to 4 label texts from top to bottom, 5
                            // minimum, 6 maximum, 7 tick frequency, 8 small change, 9 unit. A spec
                            // with fewer than ten parts throws here and ends in the error path.
                            // Unparsable numbers fall back to 0, 100, 10 and 5.
                            string[] arInfo = strInfo.Split(";");
                            string strEinheiten = arInfo[9];
                            int iMin = int.TryParse(arInfo[5], out int _Min) ? _Min : 0;
                            int iMax = int.TryParse(arInfo[6], out int _Max) ? _Max : 100;
                            int iTicks = int.TryParse(arInfo[7], out int _Ticks) ? _Ticks : 10;
                            int iSmall = int.TryParse(arInfo[8], out int _Small) ? _Small : 5;
                            // The range is set before Value. A Value outside Minimum..Maximum
                            // makes the TrackBar throw, which ends in the error path and returns
                            // Height.
                            frm0_trbTrackbarVertikal.Minimum = iMin;
                            frm0_trbTrackbarVertikal.Maximum = iMax;
                            frm0_trbTrackbarVertikal.TickFrequency = iTicks;
                            frm0_trbTrackbarVertikal.SmallChange = iSmall;
                            int iActWert;
                            // A value that is not a plain integer falls back to Minimum.
                            try { iActWert = int.Parse(strWert); }
                            catch { iActWert = iMin; }
                            switch (strFieldkey)
                            {
                                case "multilevelswitch.level":
                                case "shuttercontrol.level":
                                    // Levels are mirrored onto the slider: level 70 on 0..100 sets
                                    // Value 30 and labels it "70 %".
                                    iActWert = iMax + iMin - iActWert;
                                    strWert += " " + strEinheiten;
                                    break;
                                case "temperaturelevel.temperature":
                                    // Temperatures arrive in tenths. With the default range, 215
                                    // is labelled "21.5 °" and sets Value to 290 + 50 − 215 = 125.
                                    // Other keys, such as brightness.on, set Value unmirrored.
                                    strWert = (Math.Abs(iActWert / 10.0)).ToString() + " " + strEinheiten;
                                    iActWert = iMax + iMin - iActWert;
                                    break;
                            }
                            // A changed Value raises ValueChanged, and the line below then
                            // replaces that handler's label text.
                            frm0_trbTrackbarVertikal.Value = iActWert;
                            frm0_lblTrackbarV_WertAkt.Text = strWert;
                            frm0_lblTrackbarV_Wert0.Text = arInfo[0];
                            frm0_lblTrackbarV_Wert25.Text = arInfo[1];
                            frm0_lblTrackbarV_Wert50.Text = arInfo[2];
                            frm0_lblTrackbarV_Wert75.Text = arInfo[3];
                            frm0_lblTrackbarV_Wert100.Text = arInfo[4];
                            frm0_panTrackbarVertikal.Top = iY; iY += frm0_panTrackbarVertikal.Height + 30;
                            frm0_panTrackbarVertikal.Visible = true;
                        }
                        break;
                }
                return iY;
            }
            catch (Exception egal)
            {
                MessageBox.Show("Form0::Funktionen_Panels:\n" + egal.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return Height;
            }
        }

        private void frm0_imgMultiSchalter_Button1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Diese Funktion ist noch nicht implementiert.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

    }
}
