using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using CoderEncoder;
using static System.Windows.Forms.LinkLabel;

namespace Smart_Home_Center
{
    /// <summary>
    /// Static container for every controller call and tile update in this document; its only shared
    /// state of its own is the iniFile field and the DeviceMappings list, everything else lives in
    /// Global.
    /// </summary>
    public static class BOSCH
    {
        /// <summary>
        /// Shared INI reader that several methods reassign just before reading the certificate or
        /// controller password; each method reads it immediately after assigning it, so it holds
        /// whichever file the last caller opened.
        /// </summary>
        private static IniFile iniFile;

        /// <summary>
        /// Request body for the POST to "clients" in BshControllerPostClientAnmeldung; the
        /// JsonPropertyName attributes fix the wire names, so renaming a C# property does not
        /// change the JSON sent.
        /// </summary>
        public class BshControllerPostClientBody
        {
            [JsonPropertyName("id")]
            public string Id { get; set; }

            [JsonPropertyName("name")]
            public string Name { get; set; }

            [JsonPropertyName("certificate")]
            public string Certificate { get; set; }

            [JsonPropertyName("@type")]
            public string Type { get; set; } = "client";

            [JsonPropertyName("primaryRole")]
            public string PrimaryRole { get; set; } = "ROLE_RESTRICTED_CLIENT";

        }

        /// <summary>
        /// Reads whether an automation rule is enabled: the id must already be a known automation
        /// tile, then the rule is fetched and its "enabled" field is normalized to "True" or
        /// "False". The method has no try block; if BshControllerGet returns an error text,
        /// JsonDocument.Parse throws and the exception reaches the awaiting caller.
        /// </summary>
        public static async Task<(string, string)> BshAutomationenWerteErmitteln(string strAutomationID)
        {
            // The dictionary lookup only acts as a guard; the tile found is not used, and an
            // unknown id yields two empty strings without any request being made.
            if (!Global.dictAutomationsKacheln.TryGetValue(strAutomationID, out var automationsKachel))
            {
                return ("", "");
            }

            // "automationid/rules" is one of the BshControllerGet aliases that becomes
            // "automation/rules/{id}"; the empty password makes BshControllerGet load and decode
            // it from the INI.
            string strJson = await BshControllerGet("automationid/rules", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, strAutomationID);
            using JsonDocument doc = JsonDocument.Parse(strJson);
            JsonElement root = doc.RootElement;

            // The details part of the tuple always stays empty here; only the state is filled from
            // the JSON.
            var (strState, strStateDetails) = ("", "");
            strState = JsonFunktionen.JsonGetValueFromElement(root, "enabled");
            strStateDetails = "";

            // Normalisierung 
            strState = strState == "true" ? "True" : "False";
            // Any value other than the exact lowercase "true", including an empty result when
            // "enabled" is missing, was turned into "False" above.
            return (strState, strStateDetails);
        }

        /// <summary>
        /// Get - Get - Get
        /// </summary>
        public static async Task<string> BshControllerGet(string strServiceName, string strPasswort, string strAdrIP, string strCert, string strAPI, string strID = "")
        {
                // Sends a GET to the controller and returns the response body as JSON text, or a
                // text starting with "ERROR" or "FEHLER". Every exception is caught and turned
                // into such a text, so callers that parse the result must first check whether it
                // looks like JSON. The service name chooses the relative path through the switch
                // below, and strID is appended where the path needs a device, rule, room, scenario
                // or state id.
                string? strUrl = "";
                // Default port and path segment for the REST API; only the "version" case changes
                // the port (to 8446), and both values are set again before the request URL is
                // built.
                string? strPortHttps = "8444";
                string? strPortPath = "smarthome";
                // The INI path is built by string concatenation, not Path.Combine, so ProgPfad
                // must already end with a directory separator for the path to come out right.
                string strIniFile = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";

            try
            {

                // Wenn das Passwort nicht übergeben wurde, lade es aus der Ini
                if (strPasswort.Length == 0)
                {
                    // Reassigns the shared static iniFile; the password is read from it on the
                    // next line.
                    iniFile = new IniFile(strIniFile);
                    string strPasswordEncrypted = iniFile.Read("BOSCH", "ZertifikatPasswort", "").Trim();
                    if (strPasswordEncrypted.Length > 0)
                    {
                        // The INI stores the certificate password in encoded form and it is
                        // decoded here with CoderEncoder; an empty INI entry leaves the password
                        // empty, and the PFX is then opened with an empty password.
                        strPasswort = CoderEncoder.Encoder.Decodierung(0, strPasswordEncrypted, "<CERT_PASSW_KEY>");
                    }
                    // Debug popups appear only while ProgDebug is on and ProgDebugOnce is still
                    // false; the first successful GET sets ProgDebugOnce, which silences later
                    // popups of this kind.
                    if (Global.ProgDebug && !Global.ProgDebugOnce)
                    {
                        MessageBox.Show("BshControllerGet Passwort: " + (strPasswort.Length > 0 ? "gesetzt" : "leer"));
                    }
                }
                // Each empty argument falls back to the matching Global setting, so callers can
                // pass "" for IP, certificate and API version.
                if (strAdrIP.Length == 0)
                {
                    strAdrIP = Global.strBshIP;
                }
                if (strCert.Length == 0)
                {
                    strCert = Global.strBshCertPfx;
                }
                if (strAPI.Length == 0)
                {
                    strAPI = Global.strBshAPI;
                }

                // A bare file name is resolved under the program folder, e.g. "client.pfx" becomes
                // ProgPfad\REST-API\client.pfx; rooted paths are used as they are.
                if (!Path.IsPathRooted(strCert))
                {
                    strCert = Path.Combine(Global.ProgPfad, "REST-API", strCert);
                }


                // This early exit uses the prefix "ERROR:", while certificate and HTTP failures
                // below use "FEHLER"; callers that test only one prefix will not catch both kinds.
                if (!File.Exists(strCert))
                {
                    return "ERROR: Zertifikat nicht gefunden: " + strCert ;
                }


                // Sets the process-wide ServicePointManager protocol to TLS 1.2 before the
                // request.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                X509Certificate2 clientCert;

                // Loading gets its own try block so that a wrong password or a non-PKCS#12 file
                // returns a specific message instead of the general outer one.
                try
                {
                    // Versuche, das Zertifikat mit dem Passwort zu laden (PFX-Logik)
                    clientCert = new X509Certificate2(strCert, strPasswort);
                }
                catch (System.Security.Cryptography.CryptographicException ex)
                {
                    // CryptographicException is the case of a bad password or an unreadable PFX;
                    // the path and the exception text are included so the user can tell which file
                    // failed.
                    return $"FEHLER: Das Client-Zertifikat konnte nicht geladen oder entschlüsselt werden.\n" +
                                   $"Ursache: Falsches Passwort oder ungültiges Format (muss PFX/PKCS#12 sein).\n" +
                                   $"Dateipfad: {strCert}\n" +
                                   $"Details: {ex.Message}";
                }
                catch (Exception ex)
                {
                    return $"FEHLER: Unbekannter Fehler beim Laden des Zertifikats '{strCert}'.\n" +
                                   $"Details: {ex.Message}";
                }
                if (Global.ProgDebug && !Global.ProgDebugOnce)
                {
                    MessageBox.Show("Zertifikat-Betreff: " + clientCert.Subject);
                }

                // A new handler carries the client certificate for mutual TLS; it is passed to
                // HttpClient, which disposes it when the using block below ends.
                var handler = new HttpClientHandler();
                handler.ClientCertificates.Add(clientCert);
                // WICHTIG: Diese Zeile wird nur für Self-Signed-Server-Zertifikate benötigt.
                handler.ServerCertificateCustomValidationCallback = (_, _, _, _) => true;

                // 2. ERSTELLE HttpClient MIT DEM ANGEPASSTEN HANDLER
                using (var client = new HttpClient(handler)) // <-- Handler wird hier übergeben
                {
                    // Every request carries the API version as an "api-version" header taken from
                    // strAPI or Global.strBshAPI.
                    client.DefaultRequestHeaders.Add("api-version", strAPI);
                    // This base address is replaced just before the request, once the switch has
                    // settled the port; it is set here only as a starting value.
                    client.BaseAddress = new Uri("https://" + strAdrIP + ":8444/smarthome/");

                    strPortHttps = "8444";
                    strPortPath = "smarthome";

                    // Trimmed so that surrounding spaces in a caller's service name do not make it
                    // miss every case and fall into the default branch.
                    strServiceName = strServiceName.Trim();

                    string strInfo;

                    if (strServiceName.ToLower().StartsWith("https://" + strAdrIP))
                    {
                        // If the given URL uses a port other than 8444 the Replace finds nothing
                        // and strUrl keeps the full absolute URL; GetAsync then uses that URL as
                        // it stands and ignores BaseAddress.
                        strUrl = strServiceName.Replace($"https://{strAdrIP}:{strPortHttps}/smarthome/", "");
                        strInfo = "BSH - URL-Adresse direkt";
                    }
                    else
                    {
                        // Names are matched in lowercase, and several aliases lead to the same
                        // path. An unknown name falls to the default case and is used as a service
                        // name, keeping its original casing.
                        switch (strServiceName.ToLower())
                        {
                            // Both "automations" and "automations/rules" list all rules, while the
                            // singular forms and "automationid" append strID; with an empty strID
                            // those give "automation/rules/" with a trailing slash.
                            case "automations":
                                strUrl = "automation/rules";
                                strInfo = "BSH - Automationen alle";
                                break;
                            case "automation":
                                strUrl = "automation/rules/" + strID;
                                strInfo = "BSH - Automation einzeln";
                                break;
                            case "automationid":
                                strUrl = "automation/rules/" + strID;
                                strInfo = "BSH - Automation einzeln";
                                break;
                            case "automations/rules":
                                strUrl = "automation/rules";
                                strInfo = "BSH - Automationen alle";
                                break;
                            // Unlike "automations/rules", this singular form appends the id, so
                            // the plural "s" decides between listing all rules and fetching one.
                            case "automation/rules":
                                strUrl = "automation/rules/" + strID;
                                strInfo = "BSH - Automation einzeln";
                                break;
                            case "automationid/rules":
                                strUrl = "automation/rules/" + strID;
                                strInfo = "BSH - Automation einzeln";
                                break;

                            case "bridge":
                                strUrl = "devices/" + strID;
                                strInfo = "BSH - Bridges";
                                break;

                            // The braces around this case only limit scope; the resulting path is
                            // devices/{id}/services/CameraLight/state.
                            case "cameralight":
                                {
                                    strUrl = "devices/" + strID + "/services/CameraLight/state";

                                    strInfo = "BSH - Kamera Lichtstatus";
                                    break;
                                }

                            case "devices":
                                strUrl = "devices";
                                strInfo = "BSH - Geräte alle";
                                break;
                            case "device":
                                strUrl = "devices/" + strID;
                                strInfo = "BSH - Gerät einzeln";
                                break;
                            case "deviceid":
                                strUrl = "devices/" + strID;
                                strInfo = "BSH - Gerät einzeln";
                                break;
                            // German aliases ("geräte", "räume") sit next to the English ones and
                            // produce the same paths, so either spelling works in mapping strings.
                            case "geräte":
                                strUrl = "devices";
                                strInfo = "BSH - Geräte alle";
                                break;

                            case "impulsestate":
                                strUrl = "devices/" + strID + "/services/ImpulseSwitch";
                                strInfo = "BSH - Realais Modus Impluse";
                                break;

                            case "intrusion":
                                strUrl = "intrusion/states/system";
                                strInfo = "BSH - Alarmsystem";
                                break;

                            case "messages":
                                strUrl = "messages";
                                strInfo = "BSH - Mitteilungen";
                                break;

                            case "multiswitchconfig":
                                strUrl = "devices/" + strID + "/services/MultiswitchConfiguration";

                                strInfo = "BSH - MultiswitchConfiguration";
                                break;

                            case "privacymode":
                                {
                                    strUrl = "devices/" + strID + "/services/PrivacyMode";
                                    strInfo = "BSH - Kamera Privatssphäre";
                                    break;
                                }
                            case "presencesimulation":
                                {
                                    strUrl = "devices/" + strID + "/services/PresenceSimulationConfiguration/state";
                                    strInfo = "BSH - Anwesenheitssimulation";
                                    break;
                                }
                            case "räume":
                                strInfo = "BSH - Räume alle";
                                strUrl = "rooms";
                                break;
                            case "rooms":
                                strInfo = "BSH - Räume alle";
                                strUrl = "rooms";
                                break;
                            case "room":
                                strInfo = "BSH - Raum einzeln";
                                strUrl = "rooms/" + strID;
                                break;
                            case "roomid":
                                strInfo = "BSH - Raum einzeln";
                                strUrl = "rooms/" + strID;
                                break;

                            case "scenarios":
                                strUrl = "scenarios";
                                strInfo = "BSH - Szenarien alle";
                                break;
                            case "scenario":
                                strUrl = "scenarios/" + strID;
                                strInfo = "BSH - Szenario einzeln";
                                break;
                            case "scenarioid":
                                strUrl = "scenarios/" + strID;
                                strInfo = "BSH - Szenario einzeln";
                                break;

                            case "services":
                                strUrl = "services";
                                strInfo = "BSH - Services by Array";
                                break;

                            case "userdefinedstates":
                                strUrl = "userdefinedstates";
                                strInfo = "BSH - Zustände alle";
                                break;
                            case "userdefinedstate":
                                strUrl = "userdefinedstates/" + strID;
                                strInfo = "BSH - Zustände einzeln";
                                break;
                            case "userdefinedstateid":
                                strUrl = "userdefinedstates/" + strID + "/state";
                                strInfo = "BSH - Zustand Status abfragen";
                                break;

                            // The version query is the only case that switches to port 8446; it
                            // reads "public/information", the same endpoint BshVerbindungTest
                            // calls.
                            case "version":
                                strUrl = "public/information";
                                strInfo = "BSH - Version";
                                strPortHttps = "8446";
                                break;

                            case "wateralarm":
                                {
                                    strUrl = "wateralarm";
                                    strInfo = "BSH - Wassermelder-/alarm";
                                    break;
                                }

                            // Fallback for mapping strings: e.g. service "TemperatureLevel" with
                            // id d1 becomes devices/d1/services/TemperatureLevel/state, and
                            // strInfo records the service name for debug output.
                            default:
                                strUrl = $"devices/{strID}/services/{strServiceName}/state";
                                strInfo = "BSH - Service " + strServiceName;
                                break;
                        }
                    }


                    try
                    {
                        // Definiert die Ziel-URL
                        client.BaseAddress = new Uri($"https://{strAdrIP}:{strPortHttps}/{strPortPath}/");

                        HttpResponseMessage response = await client.GetAsync(strUrl);

                        if (Global.ProgDebug && !Global.ProgDebugOnce)
                        {
                            MessageBox.Show("Response " + strInfo + ":\n" + response?.ToString());
                        }

                        // Only 2xx responses are parsed; any other status returns "FEHLER: HTTP
                        // <code> - <reason>" without reading the body.
                        if (response.IsSuccessStatusCode)
                        {
                            string  strGet = await response.Content.ReadAsStringAsync();

                            using (JsonDocument doc = JsonDocument.Parse(strGet))
                            {
                                // Parsing here also checks that the body is valid JSON; a non-JSON
                                // body throws and ends up in the general catch below as "FEHLER
                                // Version: Allgemeiner Fehler".
                                JsonElement root = doc.RootElement;

                                // Falls das Ergebnis ein einfacher String ist → nochmal parsen
                                if (root.ValueKind == JsonValueKind.String)
                                {
                                    // Some responses hold JSON text wrapped inside a JSON string,
                                    // e.g. "{\"a\":1}"; this parses the inner text so the caller
                                    // receives {"a":1} instead of a quoted string.
                                    using (var inner = JsonDocument.Parse(root.GetString()))
                                    {
                                        // Clone copies the element out of the inner document,
                                        // which is disposed at the end of this using; without it,
                                        // root would refer to freed memory when ToString runs.
                                        root = inner.RootElement.Clone();
                                    }
                                }

                                // For objects and arrays, ToString gives the raw JSON text; for a
                                // plain string root that is not itself JSON, the inner Parse above
                                // has already thrown.
                                strGet = root.ToString();
                            }

                            if (Global.ProgDebug && !Global.ProgDebugOnce)
                            {
                                MessageBox.Show("Response " + strInfo + ":\n" + strGet, "Bosch.cs::BshControllerGet");
                            }
                            // Set only after a successful GET, so the debug popups above keep
                            // appearing until the first request succeeds.
                            Global.ProgDebugOnce = true;
                            return (strGet);
                        }
                        else
                        {
                            // Error text for a non-success status; the numeric code comes from the
                            // StatusCode enum cast to int, e.g. "FEHLER: HTTP 401 - Unauthorized".
                            return $"FEHLER: HTTP {(int)response.StatusCode} - {response.ReasonPhrase}";
                        }
                    }
                    catch (HttpRequestException httpEx)
                    {
                        // These inner messages begin with "FEHLER Version:" whatever service was
                        // requested, and BshLongPollingPoll and others look for "FEHLER"
                        // substrings in results.
                        return "FEHLER Version: HttpRequestException\n" + httpEx.Message + "\n\n" + httpEx.InnerException?.Message;
                    }
                    catch (Exception ex)
                    {
                        return "FEHLER Version: Allgemeiner Fehler\n" + ex.Message + "\n\n" + ex.InnerException?.Message;
                    }
                }
            }
            catch (HttpRequestException httpEx)
            {
                // Outer catches cover everything before the HttpClient block, such as INI access
                // or path errors, and still return text instead of throwing.
                return "FEHLER BshControllerGet: HTTP-Verbindungsfehler:\n" + httpEx.Message + "\n\n" + httpEx.InnerException?.Message;
            }
            catch (Exception ex)
            {
                return "FEHLER BshControllerGet: " + ex.Message;
            }
        }

        /// <summary>
        /// Post - Post - Post
        /// </summary>
        public static async Task<string> BshControllerPutPost(string strFunktion, string strPasswort, string strAdrIP, string strCert, string strAPI, string strID = "", string strOrder = "")
        {
            // Sends a change to the controller: the function name picks a relative URL and the
            // method (PUT unless the case switches to POST), strOrder is sent as a JSON body when
            // it is not blank, and the status code is turned into a readable result text. Unlike
            // BshControllerGet, a certificate that fails to load is not handled separately and
            // ends in the outer catch as "FEHLER BshControllerPutPost: ...".
            string strContent = "";
            try
            {
                string? strUrl = "";

                string strIniFile = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";

                // Wenn das Passwort nicht übergeben wurde, lade es aus der Ini
                if (strPasswort.Length == 0)
                {
                    iniFile = new IniFile(strIniFile);
                    string strPasswordEncrypted = iniFile.Read("BOSCH", "ZertifikatPasswort", "").Trim();
                    if (strPasswordEncrypted.Length > 0)
                    {
                        strPasswort = CoderEncoder.Encoder.Decodierung(0, strPasswordEncrypted, "<CERT_PASSW_KEY>");
                    }
                }

                if (strAdrIP.Length == 0)
                {
                    strAdrIP = Global.strBshIP;
                }
                if (strCert.Length == 0)
                {
                    strCert = Global.strBshCertPfx;
                }
                if (strAPI.Length == 0)
                {
                    strAPI = Global.strBshAPI;
                }

                if (!Path.IsPathRooted(strCert))
                {
                    strCert = Path.Combine(Global.ProgPfad, "REST-API", strCert);
                }
                if (!File.Exists(strCert))
                {
                    return "ERROR: Zertifikat nicht gefunden: " + strCert;
                }

                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                    // No inner try here: a wrong password or a bad PFX raises
                    // CryptographicException, which only the outer catch handles.
                    X509Certificate2 clientCert = new X509Certificate2(strCert, strPasswort);
                    if (Global.ProgDebug && !Global.ProgDebugOnce)
                    {
                        MessageBox.Show("Zertifikat-Betreff: " + clientCert.Subject);
                    }

                    var handler = new HttpClientHandler();
                    handler.ClientCertificates.Add(clientCert);
                    // WICHTIG: Diese Zeile wird nur für Self-Signed-Server-Zertifikate benötigt.
                    handler.ServerCertificateCustomValidationCallback = (_, _, _, _) => true;

                    // 2. ERSTELLE HttpClient MIT DEM ANGEPASSTEN HANDLER
                    using (var client = new HttpClient(handler)) // <-- Handler wird hier übergeben
                    {
                        client.DefaultRequestHeaders.Add("api-version", strAPI);
                        client.BaseAddress = new Uri("https://" + strAdrIP + ":8444/smarthome/");

                        Global.ProgDebugOnce = true;

                    // PUT is the default; only the action-style cases below switch to POST.
                    string strMethodUsed = "PUT";
                    // HIER WIRD DIE beschreibbare STRING GEFUELLT !
                    string strParam = strFunktion.ToLower();
                        switch (strParam)
                        {
                            case "automation":
                                // "automation" fires the rule through its trigger endpoint, while
                                // "automationstate" writes the rule's enabled flag; both need the
                                // rule id in strID.
                                strUrl = "automation/rules/" + strID + "/trigger";
                                break;
                            case "automationstate":
                                strUrl = "automation/rules/" + strID + "/enabled";
                                break;

                            // PowerSwitches, Heizkörper und Raumklima mit K E I N E R Option für automation
                            case "binaryswitch":
                                strUrl = "devices/" + strID + "/services/BinarySwitch/state";
                                break;
                            case "cameralight":
                                strUrl = "devices/" + strID + "/services/CameraLight/state";
                                break;
                            case "climatecontrolstate":
                                strUrl = "devices/" + strID + "/services/RoomClimateControl/state";
                                break;
                            case "hsbcoloractuator":
                                strUrl = "devices/" + strID + "/services/HSBColorActuator/state";
                                break;

                            // Action endpoints such as sendImpulse are POSTs without a body, so
                            // strOrder is cleared even if the caller passed one and no content is
                            // sent.
                            case "impulseswitch":
                                strUrl = "devices/" + strID + "/services/ImpulseSwitch/operation/sendImpulse";
                                strMethodUsed = "POST";
                                strOrder = "";  // Dieser Service benoetigt keine Parameter
                                break;


                            // Security - Intrusion-System
                            case "intrusion_disarm":
                                // Disarm and mute clear the body; the three arm variants below all
                                // use the same URL and keep strOrder, so the caller's JSON is the
                                // only thing that tells full, partial and individual arming apart.
                                strUrl = "intrusion/actions/disarm";
                                strMethodUsed = "POST";
                                strOrder = "";  // Dieser Service benoetigt keine Parameter
                                break;
                            case "intrusion_full":
                                strUrl = "intrusion/actions/arm";
                                strMethodUsed = "POST";
                                break;
                            case "intrusion_individual":
                                strUrl = "intrusion/actions/arm";
                                strMethodUsed = "POST";
                                break;
                            case "intrusion_mute":
                                strUrl = "intrusion/actions/mute";
                                strMethodUsed = "POST";
                                strOrder = "";  // Dieser Service benoetigt keine Parameter
                                break;
                            case "intrusion_partial":
                                strUrl = "intrusion/actions/arm";
                                strMethodUsed = "POST";
                                break;

                            case "levelcontrol":
                                strUrl = "devices/" + strID + "/services/LevelControl/state";
                                break;
                            case "multilevelswitch":
                                strUrl = "devices/" + strID + "/services/MultiLevelSwitch/state";
                                break;
                            case "powerswitch":
                                strUrl = "devices/" + strID + "/services/PowerSwitch/state";
                                break;


                            // This case ignores strID and always targets the fixed
                            // presenceSimulationService device path.
                            case "presencesimulation":
                                strUrl = "devices/presenceSimulationService/services/PresenceSimulationConfiguration/state";
                                break;

                            // Option kein Index-Wert im Service
                            case "privacymode":
                                strUrl = "devices/" + strID + "/services/PrivacyMode/state";
                                break;
                            case "resetenergysummation":
                                strUrl = "devices/" + strID + "/services/PowerMeter/operation/resetEnergySummation";
                                strMethodUsed = "POST";
                                strOrder = "";  // Dieser Service benoetigt keine Parameter
                                break;

                            case "shuttercontrol":
                                strUrl = "devices/" + strID + "/services/ShutterControl/state";
                                break;

                            // Scenarios are started by a POST to their triggers endpoint; strOrder
                            // is kept and sent when it is not blank.
                            case "scenario":
                                strUrl = "scenarios/" + strID + "/triggers";
                                strMethodUsed = "POST";
                                break;

                            case "userdefinedstate":
                                strUrl = "userdefinedstates/" + strID + "/state";
                                break;

                            case "userdefinedstates":
                                strUrl = "userdefinedstates/" + strID;
                                break;

                            case "wateralarm":
                                {
                                    strUrl = "wateralarm/actions/mute";
                                    strMethodUsed = "POST";
                                    break;
                                }

                            // Unknown names return before any request is made; strMethodUsed is
                            // still "PUT" at this point, so the text reads "ERROR
                            // BshControllerPUT: ...".
                            default:
                                return $"ERROR BshController{strMethodUsed}: Funktion \"{strFunktion}\" nicht implementiert";
                        }

                        try
                        {
                            // ERSTELLE INHALT (CONTENT) NUR, WENN STRORDER GEFUELLT IST
                            HttpContent httpContent = null;
                            // Content is created only for non-blank strOrder; otherwise null is
                            // passed to PutAsync/PostAsync and the request goes out without a
                            // body.
                            if (!string.IsNullOrWhiteSpace(strOrder))
                            {
                                httpContent = new StringContent(strOrder, Encoding.UTF8, "application/json");
                            }

                        // With ProgDebug on, every request writes its URL and body to
                        // ProgPfad\Temp\BSH_DEBUG_BODY.json, overwriting the file each time; if
                        // the Temp folder is missing, WriteAllText throws, the catch below returns
                        // an error, and no request is sent.
                        if (Global.ProgDebug)
                        {
                            // --- DEBUG C# ---
                            string actualBody = httpContent != null
                                ? await httpContent.ReadAsStringAsync()
                                : "<leer>";

                            // StringContent keeps its bytes in memory, so reading it for this log
                            // still leaves it ready to be sent.
                            string debugPayload =
                                $"[DEBUG JSON SENT]\r\n" +
                                $"URL: {client.BaseAddress}{strUrl}\r\n\r\n" +
                                $"RAW JSON (strOrder):\r\n{strOrder}\r\n\r\n" +
                                $"HTTP CONTENT (tatsächlich gesendet):\r\n{actualBody}\r\n";

                            // Datei speichern:
                            string debugPath = Path.Combine(Global.ProgPfad, "Temp", "BSH_DEBUG_BODY.json");
                            // Only the latest debug payload is kept, because WriteAllText replaces
                            // the file each time.
                            File.WriteAllText(debugPath, debugPayload);

                        }


                            HttpResponseMessage response;

                            // The switch above decides the verb; relative strUrl is resolved
                            // against the 8444/smarthome base address set earlier.
                            if (strMethodUsed == "POST")
                            {
                                response = await client.PostAsync(strUrl, httpContent);
                                if (Global.ProgDebug && !Global.ProgDebugOnce)
                                {
                                    MessageBox.Show("[BOSCH.cs::BshControllerPutPost] POST:POST-response:\n" + response?.ToString(), "Debug-Modus");
                                }
                            }
                            else
                            {
                                response = await client.PutAsync(strUrl, httpContent);
                                if (Global.ProgDebug && !Global.ProgDebugOnce)
                                {
                                    MessageBox.Show("[BOSCH.cs::BshControllerPutPost] DEFAULT:POST-response:\n" + response?.ToString(), "Debug-Modus");
                                }
                            }


                            // The status is handled as an int so that codes without a named
                            // HttpStatusCode member can still get their own case.
                            int iStatusCode = (int)response.StatusCode;
                            if (Global.ProgDebug && !Global.ProgDebugOnce)
                            {
                                MessageBox.Show("[BOSCH.cs::BshControllerPutPost] PutPost-StatusCode:\n" + iStatusCode.ToString(), "Debug-Modus");
                            }

                            // With debug on, the once-flag is reset after each request, so the
                            // next request's one-time popups can appear again.
                            if (Global.ProgDebug)
                            {
                                Global.ProgDebugOnce = false;
                            }

                        // Prüfung auf den Erfolgsstatus 204 (No Content) 
                        switch (iStatusCode)
                            {
                                // 204 is the normal success reply for these writes; the text names
                                // the method and function, e.g. "BshControllerPUT OK: 204 No
                                // Content. PowerSwitch erfolgreich ausgeführt.".
                                case 204: // No Content
                                    return $"BshController{strMethodUsed} OK: 204 No Content. {strFunktion} erfolgreich ausgeführt.";

                                // Behandlung anderer häufiger Fehler 429: Too Many Requests, 400: Bad Request, 404: Not Found
                                case 400:
                                    // For 400, the server's body is read and included, because it
                                    // usually explains what was wrong with strOrder.
                                    strContent = await response.Content.ReadAsStringAsync();

                                    return "BshController" + strMethodUsed + " FEHLER 400: Ungültige Anfrage. Server-Antwort: " + strContent;

                                case 404:
                                    return "BshController" + strMethodUsed + " FEHLER 404: Ressource (Gerät oder Service) nicht gefunden: " + strUrl;

                                case 429:
                                    return "BshController" + strMethodUsed + " FEHLER 429: Zu viele Anfragen. Bitte warten Sie kurz.";

                                case 442:
                                    return "BshController" + strMethodUsed + " FEHLER 442: ReasonPhrase Unknown: " + strUrl;

                                default:
                                    // Other codes: non-success statuses include the reason phrase
                                    // and the body; any other 2xx (for example 200) is reported as
                                    // success with its code.
                                    if (!response.IsSuccessStatusCode)
                                    {
                                        strContent = await response.Content.ReadAsStringAsync();

                                        return $"BshController{strMethodUsed} FEHLER {strFunktion}: HTTP {iStatusCode} ({response.ReasonPhrase}). Server-Antwort: {strContent}";
                                    }
                                    else
                                    {
                                        // Wenn der Status 200 (OK) oder andere 2xx-Werte ist, aber nicht 204 (was selten für PUT ist)
                                        return $"BshControllerPutPost OK: {strMethodUsed} {strFunktion} an BSH-Controller erfolgreich. Status: {iStatusCode}";
                                    }
                            }

                        }
                        catch (HttpRequestException httpEx)
                        {
                            // Network failures and any exception in content creation or logging
                            // end here with the function name in the text.
                            return $"BshController{strMethodUsed} FEHLER {strFunktion}: HttpRequestException\n{httpEx.Message}\n\n{httpEx.InnerException?.Message}";
                        }
                        catch (Exception ex)
                        {
                            return $"BshController{strMethodUsed} FEHLER {strFunktion}: Allgemeiner Fehler\n{ex.Message}\n\n{ex.InnerException?.Message}";
                        }
                    }
            }
            catch (HttpRequestException httpEx)
            {
                // Catches failures before the HttpClient block, including certificate loading, and
                // returns them as text.
                return "FEHLER BshControllerPutPost: HTTP-Verbindungsfehler:\n" + httpEx.Message + "\n\n" + httpEx.InnerException?.Message;
            }
            catch (Exception ex)
            {
                return "FEHLER BshControllerPutPost: " + ex.Message;
            }
        }

        /// <summary>
        /// Client - Anmeldung am BSH-Controller
        /// </summary>
        public static async Task<string> BshControllerPostClientAnmeldung(string strZertifikat, string strClientName)
        {
            // Registers a new client certificate with the controller by POSTing a
            // BshControllerPostClientBody to "clients" on port 8443. The connection itself is
            // authenticated with the existing PFX and the decoded controller password in the
            // Systempassword header. Progress is written with a timestamp to the status bar of
            // form4BshZertifikat. The result is "OK" on 204, otherwise an error or status text.
            string strContent = "";

            try
            {
                string strIniFile = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";
                // Setting the once-flag first keeps the "&& !ProgDebugOnce" popups below hidden
                // until debug mode resets it after the response.
                Global.ProgDebugOnce = true;

                iniFile = new IniFile(strIniFile);

                // BOSCH/ControllerPasswort muss also in der Ini manuell entsprechend vergeben weden. Ist bekannt.
                string strPassword = iniFile.Read("BOSCH", "ControllerPasswort", "").Trim();
                // The controller password is stored encoded under BOSCH/ControllerPasswort and
                // decoded only when present.
                if (strPassword.Length > 0)
                {
                    strPassword = CoderEncoder.Encoder.Decodierung(0, strPassword, "<CONTROLLER_PASSWORDKEY>");
                }
                // The header expects Base64 of the UTF-8 bytes, e.g. "abc" becomes "YWJj"; an
                // empty password becomes an empty header value.
                strPassword = Convert.ToBase64String(Encoding.UTF8.GetBytes(strPassword));

                // The certificate password is needed separately to open the PFX used for the TLS
                // connection, and is decoded the same way as in the request methods.
                string strCertPassword = iniFile.Read("BOSCH", "ZertifikatPasswort", "").Trim();
                if (strCertPassword.Length > 0)
                {
                    strCertPassword = CoderEncoder.Encoder.Decodierung(0, strCertPassword, "<CERT_PASSW_KEY>");
                }

                // Clears the main form's status text before the registration progress is shown on
                // the certificate form.
                Global.MainForm.frm1_stbInfo.Text = "";

                // The path is always combined under REST-API without the rooted check used
                // elsewhere; Path.Combine still returns the second part unchanged if
                // Global.strBshCertPfx is an absolute path.
                string strCertFilePath = Path.Combine(Global.ProgPfad, "REST-API", Global.strBshCertPfx);

                if (!File.Exists(strCertFilePath))
                {
                    return "ERROR: Zertifikat nicht gefunden: " + strCertFilePath;
                }
                var strApp = "Client-Anmeldung <" + strClientName + "> ausgeführt: Erzeuge Zertifikat...";
                // Status entries use the dd.MM.yyyy HH:mm:ss timestamp followed by the step text;
                // each step overwrites the previous one.
                Global.form4BshZertifikat.frm4_stbInfo.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strApp;

                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;


                string strJsonBody;

                // Opening the PFX is not guarded separately here; a wrong password ends in the
                // outer catch as a "FEHLER ..." text.
                X509Certificate2 clientCert = new X509Certificate2(strCertFilePath, strCertPassword);
                if (Global.ProgDebug && !Global.ProgDebugOnce)
                {
                    MessageBox.Show("Zertifikat-Betreff: " + clientCert.Subject);
                }

                strApp = "Client-Anmeldung <" + strClientName + "> ausgeführt: Zertifikat anmelden...";
                Global.form4BshZertifikat.frm4_stbInfo.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strApp;

                // Same certificate handler setup as the REST methods, but only this method sends
                // to port 8443 instead of 8444.
                var handler = new HttpClientHandler();
                handler.ClientCertificates.Add(clientCert);
                // WICHTIG: Diese Zeile wird nur für Self-Signed-Server-Zertifikate benötigt.
                handler.ServerCertificateCustomValidationCallback = (_, _, _, _) => true;

                strApp = "Client-Anmeldung <" + strClientName + "> ausgeführt: Verbindung zum BSH-Controller...";
                Global.form4BshZertifikat.frm4_stbInfo.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strApp;

                // 2. ERSTELLE HttpClient MIT DEM ANGEPASSTEN HANDLER
                using (var client = new HttpClient(handler)) // <-- Handler wird hier übergeben
                {
                    client.DefaultRequestHeaders.Add("api-version", Global.strBshAPI);
                    client.BaseAddress = new Uri("https://" + Global.strBshIP + ":8443/smarthome/");
                    // The Systempassword header is added to the default headers, so it goes out
                    // with the POST below.
                    client.DefaultRequestHeaders.Add("Systempassword", strPassword);

                    // strZertifikat must be the bare Base64 body without PEM markers (as
                    // ZertifikatPemOhneHeader returns); here it is wrapped in BEGIN/END lines
                    // separated by CRLF.
                    string strZertifikatString = "-----BEGIN CERTIFICATE-----\r\n" + strZertifikat + "\r\n-----END CERTIFICATE-----";

                    // The client name is used both as id and as display name of the new client.
                    var jsonContent = new BshControllerPostClientBody
                    {
                        Id = strClientName,
                        Name = strClientName,
                        Certificate = strZertifikatString
                    };
                    try
                    {
                        // Indented output only affects readability of the debug file and popup;
                        // the controller receives the same JSON values.
                        strJsonBody = JsonSerializer.Serialize(jsonContent, new JsonSerializerOptions { WriteIndented = true });

                        if (Global.ProgDebug && !Global.ProgDebugOnce)
                        {
                            MessageBox.Show("Content\n\n: " + strJsonBody);
                        }

                        strApp = "Client-Anmeldung <" + strClientName + "> ausgeführt: Befehl an BSH-Controller senden...";
                        Global.form4BshZertifikat.frm4_stbInfo.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strApp;

                        var content = new StringContent(strJsonBody, Encoding.UTF8, "application/json");

                        if (Global.ProgDebug)
                        {
                            // --- DEBUG C# ---
                            string actualBody = content != null
                                ? await content.ReadAsStringAsync()
                                : "<leer>";

                            string debugPayload =
                                $"[DEBUG JSON SENT]\r\n" +
                                $"URL: {client.BaseAddress}clients\r\n\r\n" +
                                $"RAW JSON (strJsonBody):\r\n{strJsonBody}\r\n\r\n" +
                                $"HTTP CONTENT (tatsächlich gesendet):\r\n{actualBody}\r\n";

                            // Datei speichern:
                            string debugPath = Path.Combine(Global.ProgPfad, "Temp", "BSH_DEBUG_BODY.json");
                            File.WriteAllText(debugPath, debugPayload);

                        }


                        HttpResponseMessage response = await client.PostAsync("clients", content);

                        if (Global.ProgDebug && !Global.ProgDebugOnce)
                        {
                            MessageBox.Show("[BOSCH.cs::BshControllerPostClientAnmeldung] POST:POST-response:\n" + response?.ToString(), "Debug-Modus");
                        }

                        // The numeric status drives the result text; only 204 updates the status
                        // bar with a success line.
                        int iStatusCode = (int)response.StatusCode;
                        if (Global.ProgDebug && !Global.ProgDebugOnce)
                        {
                            MessageBox.Show("[BOSCH.cs::BshControllerPostClientAnmeldung] PutPost-StatusCode:\n" + iStatusCode.ToString(), "Debug-Modus");
                        }

                        if (Global.ProgDebug)
                        {
                            Global.ProgDebugOnce = false;
                        }

                        // Prüfung auf den Erfolgsstatus 204 (No Content) 
                        switch (iStatusCode)
                        {
                            // Returns just "OK" on 204, so callers can compare exactly against
                            // that text.
                            case 204: // No Content
                                strApp = "Client-Anmeldung <" + strClientName + "> ausgeführt: OK (204)";
                                Global.form4BshZertifikat.frm4_stbInfo.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strApp;
                                return "OK";

                            case 400:
                                strContent = await response.Content.ReadAsStringAsync();
                                return "FEHLER 400: " + strContent;

                            // 404, 429 and 442 all share the same fixed return text.
                            case 404:
                            case 429:
                            case 442:
                                return "FEHLER 442: Unknown ReasonPhrase.";
                            default:
                                // Other non-success codes include reason phrase and body; other
                                // 2xx codes return "OK Status: <code>", which does not equal "OK".
                                if (!response.IsSuccessStatusCode)
                                {
                                    strContent = await response.Content.ReadAsStringAsync();
                                    return $"FEHLER HTTP {iStatusCode}: {response.ReasonPhrase}. Antwort: {strContent}";
                                }
                                else
                                {
                                    return $"OK Status: {iStatusCode}";
                                }
                        }

                    }
                    catch (HttpRequestException ex)
                    {
                        // Network failures are also shown on the certificate form with the base
                        // address that could not be reached.
                        strApp = $"FEHLER: BSH-Controller ({client.BaseAddress}) nicht erreichbar. Timeout/Netzwerkfehler.";
                        Global.form4BshZertifikat.frm4_stbInfo.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + strApp;
                        return "FEHLER NETZWERK: " + ex.Message;
                    }
                }
            }
            catch (Exception ex)
            {
                return "FEHLER BshControllerPutPost: " + ex.Message;
            }
        }

        /// <summary>
        /// Long Polling infos zu einer API-Service oder Kachel-IDs
        /// </summary>
        public static async Task<string> BshLongPolling(string strFunktion, string strAdrIP, string strPasswort, string strCert, string strAPI, string strID = "", string strOrder = "")
        {
            string strContent = "";
            try
            {
                // A non-empty password from the caller is used as it is; only an empty one is
                // loaded from the INI and decoded.
                string strPassword = strPasswort;
                string? strUrl = "";
                string strIniFile = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";

                // Wenn das Passwort nicht übergeben wurde, lade es aus der Ini
                if (strPassword.Length == 0)
                {
                    iniFile = new IniFile(strIniFile);
                    string strUkodiert = iniFile.Read("BOSCH", "ZertifikatPasswort", "").Trim();
                    if (strUkodiert.Length > 0)
                    {
                        strPassword = CoderEncoder.Encoder.Decodierung(0, strUkodiert, "<CERT_PASSW_KEY>");
                    }
                    if (Global.ProgDebug && !Global.ProgDebugOnce)
                    {
                        MessageBox.Show("BshControllerGet Password: " + (strPassword.Length > 0 ? "gesetzt" : "leer"));
                    }
                }


                if (strAdrIP.Length == 0)
                {
                    strAdrIP = Global.strBshIP;
                }
                if (strCert.Length == 0)
                {
                    strCert = Global.strBshCertPfx;
                }
                if (strAPI.Length == 0)
                {
                    strAPI = Global.strBshAPI;
                }
                if (strID.Length == 0)
                {
                    strID = Global.strBshPollingID;
                }

                // Same certificate resolution as the REST methods: relative names go under
                // ProgPfad\REST-API and a missing file returns "ERROR: ...".
                if (!Path.IsPathRooted(strCert))
                {
                    strCert = Path.Combine(Global.ProgPfad, "REST-API", strCert);
                }
                if (!File.Exists(strCert))
                {
                    return "ERROR: Zertifikat nicht gefunden: " + strCert;
                }


                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                X509Certificate2 clientCert = new X509Certificate2(strCert, strPassword);
                if (Global.ProgDebug && !Global.ProgDebugOnce)
                {
                    MessageBox.Show("Zertifikat-Betreff: " + clientCert.Subject, "BshLongPolling");
                }

                var handler = new HttpClientHandler();
                handler.ClientCertificates.Add(clientCert);
                // WICHTIG: Diese Zeile wird nur für Self-Signed-Server-Zertifikate benötigt.
                handler.ServerCertificateCustomValidationCallback = (_, _, _, _) => true;

                // 2. ERSTELLE HttpClient MIT DEM ANGEPASSTEN HANDLER
                using (var client = new HttpClient(handler)) // <-- Handler wird hier übergeben
                {
                    client.DefaultRequestHeaders.Add("api-version", strAPI);
                    // Long polling uses the "remote" path segment instead of "smarthome"; the
                    // JSON-RPC method name in strOrder, not the URL, decides what the controller
                    // does.
                    client.BaseAddress = new Uri("https://" + strAdrIP + ":8444/remote/");

                    // All three functions post to "json-rpc"; an unknown name leaves strUrl empty,
                    // so the POST goes to the base address itself.
                    switch (strFunktion.ToLower())
                    {
                        case "longpolling_subscribe":
                            strUrl = "json-rpc";
                            // Subscribe and unsubscribe first reset the stored id to "No
                            // Polling-ID" and show it in the menu, so a failed subscribe leaves no
                            // stale id displayed.
                            Global.strBshPollingID = "No Polling-ID";
                            Global.MainForm.frm1_menuKonfig_BshLongPolling.Text  = "BSH &Long-Polling: " + Global.strBshPollingID;
                            break;

                        case "longpolling_poll":
                            strUrl = "json-rpc";
                            break;

                        case "longpolling_unsubscribe":
                            strUrl = "json-rpc";
                            Global.strBshPollingID = "No Polling-ID";
                            Global.MainForm.frm1_menuKonfig_BshLongPolling.Text = "BSH &Long-Polling: " + Global.strBshPollingID;
                            break;

                    }
                    Global.ProgDebugOnce = true;
                    try
                    {
                        // strOrder is sent as it is; the poll loop builds it as a one-element
                        // JSON-RPC batch array.
                        var content = new StringContent(strOrder, Encoding.UTF8, "application/json");
                        // The request body is the only carrier of the subscription id for polls;
                        // strID is not part of the URL.
                        HttpResponseMessage response = await client.PostAsync(strUrl, content);
                        if (Global.ProgDebug && !Global.ProgDebugOnce)
                        {
                            MessageBox.Show("POST-response´:\n" + response?.ToString(), "BshLongPolling");
                        }


                        int iStatusCode = (int)response.StatusCode;
                        if (Global.ProgDebug && !Global.ProgDebugOnce)
                        {
                            MessageBox.Show(strFunktion + " FEHLER StatusCode:\n" + iStatusCode.ToString() + "\n\n" + response?.ToString(), "BshLongPolling");
                        }

                        // Prüfung auf den Erfolgsstatus 204 (No Content) 
                        switch (iStatusCode)
                        {
                            // Only 200 carries JSON-RPC results; the inner switch decides, by
                            // function, whether the body is stored, returned, or replaced by a
                            // fixed text.
                            case 200:
                                strContent = await response.Content.ReadAsStringAsync();
                                switch (strFunktion.ToLower())
                                {
                                    case "longpolling_subscribe":
                                        // The reply is a JSON-RPC batch array, e.g.
                                        // [{"jsonrpc":"2.0","result":"abc"}], which stores "abc"
                                        // as the new polling id. A missing "result" or a non-array
                                        // reply throws and is caught below as a general error.
                                        using (JsonDocument doc = JsonDocument.Parse(strContent))
                                        {
                                            JsonElement root = doc.RootElement;
                                            root = root[0]
                                                   .GetProperty("result");

                                            Global.strBshPollingID = root.GetString();
                                        }
                                        break;

                                    case "longpolling_poll":
                                        return strContent;

                                    case "longpolling_unsubscribe":
                                        return "Long-Polling Unsubscribe ok";

                                    default:
                                        return "longpolling_???";
                                }
                                // Reached only after a successful subscribe; the menu then shows
                                // the new id, and the fixed return text is what BshLongPollingPoll
                                // checks for.
                                Global.MainForm.frm1_menuKonfig_BshLongPolling.Text = "BSH &Long-Polling: " + Global.strBshPollingID;

                                return "POLLING-ID OK";

                            // 204 and the error codes below return text; the poll loop then
                            // decides from substrings such as "FEHLER 404" whether to subscribe
                            // again.
                            case 204: // No Content
                                return "BshControllerPost OK: 204 No Content. POST erfolgreich ausgeführt.";

                            // Behandlung anderer häufiger Fehler 429: Too Many Requests, 400: Bad Request, 404: Not Found
                            case 400:
                                strContent = await response.Content.ReadAsStringAsync();
                                return strFunktion + " FEHLER 400: Ungültige Anfrage. Server-Antwort: " + strContent;

                            case 404:
                                return strFunktion + " FEHLER 404: Ressource (Gerät oder Service) nicht gefunden: " + strUrl;

                            case 442:
                                return strFunktion + " FEHLER 404: ReasonPhrase Unknown: " + strUrl;

                            case 429:
                                return strFunktion + " FEHLER 429: Zu viele Anfragen. Kurze Wartezeit notwendig.";

                            default:
                                if (!response.IsSuccessStatusCode)
                                {
                                    strContent = await response.Content.ReadAsStringAsync();

                                    return $"{strFunktion} FEHLER POST: HTTP {iStatusCode} ({response.ReasonPhrase}). Server-Antwort: {strContent}";
                                }
                                else
                                {
                                    // Wenn der Status 200 (OK) oder andere 2xx-Werte ist, aber nicht 204 (was selten für PUT ist)
                                    return $"{strFunktion} OK: POST an BSH-Controller erfolgreich. Status: {iStatusCode}";
                                }
                        }

                    }
                    catch (HttpRequestException httpEx)
                    {
                        return $"{strFunktion} FEHLER: HttpRequestException\n{httpEx.Message}\n\n{httpEx.InnerException?.Message}";
                    }
                    catch (Exception ex)
                    {
                        return $"{strFunktion} FEHLER: Allgemeiner Fehler\n{ex.Message}\n\n{ex.InnerException?.Message}";
                    }
                }
            }
            catch (HttpRequestException ex)
            {
                // A connection failure outside the inner try also clears bolBshPolling, so
                // BshLongPollingPoll's loop stops at its next check.
                Global.bolBshPolling = false;
                return $"FEHLER {strFunktion}: HTTP-Verbindungsfehler:\n{ex.Message}\n\n{ex.InnerException?.Message}";
            }
            catch (Exception ex)
            {
                // Unlike the other request methods, this path shows a message box before returning
                // the error text.
                MessageBox.Show("Bosch.cs::frm1_menuKonfig_BshLongPolling_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return $"FEHLER {strFunktion}::BshLongPolling:\n{ex.Message}\n\n{ex.InnerException?.Message}";
            }
        }

        /// <summary>
        /// Long Polling der aktiven abonierten Kachel-IDs
        /// </summary>
        public static async Task BshLongPollingPoll()
        {
            try
            {

                Global.bolBshPolling = (Global.strBshPollingID.ToLower() != "no polling");
                // Each pass sends one RE/poll request and branches on the reply: connection or
                // exception texts stop the loop; signs of an expired or unknown subscription lead
                // to a new subscribe; anything else is parsed as events. The loop runs until
                // bolBshPolling becomes false or a branch breaks out.
                while (Global.bolBshPolling)
                {
                    // Builds a one-element JSON-RPC batch; with polling id "abc" the body is [{
                    // "jsonrpc":"2.0", "method":"RE/poll", "params":["abc"] }]. The doubled quotes
                    // are the verbatim-string escape for one quote.
                    string strJson = @"[{ ""jsonrpc"":""2.0"", ""method"":""RE/poll"", ""params"":[""" + Global.strBshPollingID + @"""] }]";

                    // An empty password makes BshLongPolling decode it from the INI on every pass.
                    string strEvent = await BshLongPolling("Longpolling_Poll", Global.strBshIP, "", Global.strBshCertPfx, Global.strBshAPI, Global.strBshPollingID, strJson);
                    // "FEHLER:" needs the colon, so it matches the catch texts of BshLongPolling
                    // (e.g. "Longpolling_Poll FEHLER: HttpRequestException") but not
                    // "Longpolling_Poll FEHLER 404: ...", which falls through to the re-subscribe
                    // check.
                    if (strEvent.Contains("FEHLER:") || strEvent.Contains("Exception"))
                    {
                        Global.bolBshPolling = false;
                        // Invoke runs the status-bar change on the UI thread, since this loop runs
                        // as an async task rather than in a form event.
                        Global.MainForm.Invoke(new Action(() =>
                        {
                            Global.MainForm.frm1_stbPolling.Text = "Long Polling inaktiv";
                            Global.MainForm.frm1_stbPolling.BackColor = Color.Red;
                        }));
                        break;
                    }
                    // These substrings mark a subscription the controller no longer knows: a 404
                    // text, "expired", "Polling ID", or the JSON-RPC error code -32001 as it
                    // appears in the body (e.g. "code":-32001). Any of them leads to a fresh
                    // subscribe instead of stopping.
                    if (strEvent.Contains("FEHLER 404") || strEvent.Contains("expired") || strEvent.Contains("Polling ID") || strEvent.Contains(":-32001"))
                    {
                        // RE/subscribe takes the topic pattern and null as params; a successful
                        // reply stores the new id inside BshLongPolling.
                        strJson = @"[{ ""jsonrpc"":""2.0"", ""method"":""RE/subscribe"", ""params"": [""com/bosch/sh/remote/*"", null] }]";
                        // Here the password comes from Global.strBshPassCert; if that is non-empty
                        // it is used without INI decoding, unlike the poll call above.
                        string strId = await BOSCH.BshLongPolling("Longpolling_Subscribe", Global.strBshIP, Global.strBshPassCert, Global.strBshCertPfx, Global.strBshAPI, "", strJson);
                        // An empty reply is thrown as an exception, which the outer catch turns
                        // into a stopped loop and a red status.
                        if (string.IsNullOrWhiteSpace(strId))
                            throw new Exception("[Bosch.cs::BshLongPollingPoll] Subscribe-Antwort war leer.");

                        // 🔹 Prüfen: Antwort beginnt nicht mit JSON → sofort Fehler
                        string strTrim = strId.TrimStart();
                        // "POLLING-ID OK" means BshLongPolling has already stored the id, so the
                        // loop continues polling with the new id straight away. Any other reply is
                        // treated as raw JSON-RPC text.
                        if (strTrim != "POLLING-ID OK")
                        {
                            // Error texts from BshLongPolling start with the function name, not
                            // "[" or "{", so they end here in an exception that stops polling
                            // through the outer catch.
                            if (!strTrim.StartsWith("[") && !strTrim.StartsWith("{"))
                                throw new Exception("[Bosch.cs::BshLongPollingPoll] Ungültiges JSON-Format: " + strId);
                            // JSON ist gültig, jetzt normal parsen
                            try
                            {
                                // Same extraction as in BshLongPolling: the first batch element's
                                // "result" is taken as the new id.
                                using (JsonDocument doc = JsonDocument.Parse(strId))
                                {
                                    JsonElement root = doc.RootElement[0].GetProperty("result");
                                    Global.strBshPollingID = root.GetString();

                                    // On success the menu shows the id and the status bar switches
                                    // to "aktiv" in SteelBlue; Invoke keeps these changes on the
                                    // UI thread.
                                    Global.MainForm.Invoke(new Action(() =>
                                    {
                                        Global.MainForm.frm1_menuKonfig_BshLongPolling.Text = "BSH &Long-Polling: " + Global.strBshPollingID;
                                        Global.MainForm.frm1_stbPolling.Text = "Long Polling aktiv";
                                        Global.MainForm.frm1_stbPolling.BackColor = Color.SteelBlue;
                                    }));
                                }
                            }
                            catch
                            {
                                Global.bolBshPolling = false;
                                Global.MainForm.Invoke(new Action(() =>
                                {
                                    Global.MainForm.frm1_stbPolling.Text = "Long Polling deaktiv";
                                    Global.MainForm.frm1_stbPolling.BackColor = Color.Red;
                                }));
                                break;
                            }
                            // The 500 ms pause applies only after this manual parse path, before
                            // the next poll.
                            await Task.Delay(500);
                        }
                        // After any re-subscribe attempt the loop starts over with a new poll
                        // instead of parsing strEvent as events.
                        continue;
                    }
                    try
                    {
                        // A poll reply is a JSON-RPC batch such as
                        // [{"jsonrpc":"2.0","result":[{event},{event}]}]; each element's "result"
                        // holds an array of events.
                        using (JsonDocument doc = JsonDocument.Parse(strEvent))
                        {
                            JsonElement root = doc.RootElement;

                            // Both the batch form and a single response object are accepted; other
                            // root kinds are ignored without ending the loop.
                            if (root.ValueKind == JsonValueKind.Array)
                            {
                                // Jeder Eintrag in result[0].result.result entspricht einem Event in strEvent 
                                foreach (JsonElement element in root.EnumerateArray())
                                {
                                    // Elements without "result", such as JSON-RPC error objects,
                                    // are skipped silently here.
                                    if (element.ValueKind == JsonValueKind.Object &&
                                        element.TryGetProperty("result", out JsonElement evJson))
                                    {
                                        // Ein einzelnes Event kann alsostrEvent aus mehreren Events bestehen, es
                                        // wird iteriert über die Events und ausgewertet.
                                        string strEv = evJson.ToString()?.Trim();

                                        // An empty event list "[]" means the long poll returned
                                        // without changes, and only that element is skipped.
                                        if (string.IsNullOrEmpty(strEv) || strEv == "[]") continue;

                                        BshPollingEvents(strEv);
                                    }
                                }
                            }
                            else if (root.ValueKind == JsonValueKind.Object)
                            {
                                // Einzelnes JSON-Objekt
                                if (root.TryGetProperty("result", out JsonElement evJson))
                                {
                                    // A lone object is handled like one batch element; its event
                                    // array goes to BshPollingEvents as text.
                                    string strEv = evJson.ToString()?.Trim();

                                    // Here continue restarts the while loop and sends the next
                                    // poll, because this branch is not inside the foreach.
                                    if (string.IsNullOrEmpty(strEv) || strEv == "[]")
                                        continue;

                                    // BshPollingEvents catches its own exceptions, so a faulty
                                    // event does not reach this loop.
                                    BshPollingEvents(strEv);
                                }
                            }
                        }
                    }
                    catch
                    {
                        // Ignorieren, Poll wird weiter ausgeführt
                        continue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception that escapes the loop ends polling and turns the status red; the
                // loop does not restart by itself.
                Global.bolBshPolling = false;
                Global.MainForm.Invoke(new Action(() =>
                {
                    Global.MainForm.frm1_stbPolling.Text = "Long Polling inaktiv";
                    Global.MainForm.frm1_stbPolling.BackColor = Color.Red;
                }));
            }
        }

        /// <summary>
        /// Routes each event in a JSON event array to every tile registered under its id. One id
        /// can update several tiles, e.g. a device tile and a favorite tile for the same device.
        /// Any exception aborts the rest of the batch silently, because the catch is outside the
        /// loop.
        /// </summary>
        private static void BshPollingEvents(string strJsonEvents)
        {
            try
            {
                // The events arrive as text from BshLongPollingPoll and are parsed again here.
                using (JsonDocument doc = JsonDocument.Parse(strJsonEvents))
                {
                    // Non-array or empty input returns without touching any tile.
                    if (doc.RootElement.ValueKind != JsonValueKind.Array || doc.RootElement.GetArrayLength() == 0)
                    {
                        return;
                    }


                    // Each event is handled on its own; the id decides which tile dictionaries are
                    // consulted.
                    foreach (JsonElement evItem in doc.RootElement.EnumerateArray())
                    {
                        string strDeviceId = null;
                        if (evItem.TryGetProperty("path", out var propPath) && string.IsNullOrEmpty(propPath.GetString()))
                        {
                            var parts = propPath.GetString().Split('/');
                            strDeviceId = parts.Length >= 3 ? parts[2] : null;
                        }

                        // "deviceId" takes precedence over any value set earlier; e.g.
                        // {"deviceId":"d1","id":"PowerSwitch"} is routed to d1.
                        if (evItem.TryGetProperty("deviceId", out var evDeviceID))
                        {
                            strDeviceId = evDeviceID.GetString();
                        }

                        // Events without a device id, such as rule or state changes, fall back to
                        // their own "id", e.g. {"id":"r1","enabled":false} is routed to r1.
                        if (strDeviceId == null)
                        {
                            if (evItem.TryGetProperty("id", out var propId))
                                strDeviceId = propId.GetString();
                        }

                        // ----------------------------
                        // 2) Event speziell auswerten
                        // ----------------------------
                        if (!string.IsNullOrEmpty(strDeviceId))
                        {
                            // Automation tiles are keyed by rule id; a hit updates the tile's
                            // Aktiv/Inaktiv display.
                            if (Global.dictAutomationsKacheln.TryGetValue(strDeviceId, out var automationsKachel))
                            {
                                KachelUpdateAutomation(automationsKachel, evItem, strDeviceId);
                            }
                            // Favorite tiles can stand for any kind of item; their type label
                            // picks the matching update method.
                            if (Global.dictFavoritenKacheln.TryGetValue(strDeviceId, out var favKachel))
                            {
                                // The label text must equal one of these four lowercase values
                                // exactly; any other text leaves the favorite tile unchanged.
                                switch (favKachel.frm19_lblFavoritKacheltyp.Text)
                                {
                                    case "automation":
                                        KachelUpdateAutomation(favKachel, evItem, strDeviceId);
                                        break;
                                    case "gerät":
                                        KachelUpdateGeraet(favKachel, evItem, strDeviceId);
                                        break;
                                    case "raum":
                                        KachelUpdateRaum(favKachel, evItem, strDeviceId);
                                        break;
                                    case "zustand":
                                        KachelUpdateZustand(favKachel, evItem, strDeviceId);
                                        break;
                                }
                            }

                            // The device, room and state dictionaries are checked one after
                            // another, so one id present in several dictionaries updates all of
                            // those tiles.
                            if (Global.dictGeraeteKacheln.TryGetValue(strDeviceId, out var geraetKachel))
                            {
                                KachelUpdateGeraet(geraetKachel, evItem, strDeviceId);
                            }
                            if (Global.dictRaumKacheln.TryGetValue(strDeviceId, out var raumKachel))
                            {
                                KachelUpdateRaum(raumKachel, evItem, strDeviceId);
                            }
                            if (Global.dictZustaendeKacheln.TryGetValue(strDeviceId, out var zustandKachel))
                            {
                                KachelUpdateZustand(zustandKachel, evItem, strDeviceId);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Verbindungstest zum BSH-Controller
        /// </summary>
        public static async Task<string> BshVerbindungTest(bool bolInfo)
        {
            // Checks the connection by calling public/information on port 8446 with the configured
            // certificate. Every failure shows a message box and returns "ERROR"; success returns
            // the response JSON and shows it only when bolInfo is true.
            string strCertPfxPath = "";

            try
            {
                // This local iniFile hides the static field, and the INI is found through
                // Global.PfadKonfig instead of ProgPfad + "Konfiguration\".
                var iniFile = new IniFile(Path.Combine(Global.PfadKonfig, Global.ProgName + ".ini"));

                // Only the Global certificate setting is tested; there are no parameters to test
                // another file.
                strCertPfxPath = Global.strBshCertPfx;
                if (!Path.IsPathRooted(strCertPfxPath))
                {
                    strCertPfxPath = Path.Combine(Global.ProgPfad, "REST-API", strCertPfxPath);
                }


                string strCertPassword = iniFile.Read("BOSCH", "ZertifikatPasswort", "").Trim();

                // Unlike the request methods, a missing certificate password is treated as an
                // error here and the test stops before any network call.
                if (string.IsNullOrEmpty(strCertPassword))
                {
                    MessageBox.Show("Kein Zertifikatspasswort in der INI gefunden!", "BSH-Test", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "ERROR";
                }

                try
                {
                    // Decoding gets its own try so that a damaged INI value is reported as a
                    // decoding problem instead of a certificate problem.
                    strCertPassword = CoderEncoder.Encoder.Decodierung(0, strCertPassword, "<CERT_PASSW_KEY>");
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Fehler beim Decodieren des Passworts:\n" + ex.Message, "BSH-Test", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return "ERROR";
                }

                // The file check comes after the password check, so a missing password is reported
                // first even when the file is also missing.
                if (!File.Exists(strCertPfxPath))
                {
                    MessageBox.Show("Zertifikatsdatei nicht gefunden:\n" + strCertPfxPath, "BSH-Test", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return "ERROR";
                }


                X509Certificate2 clientCert;
                // Only CryptographicException is caught here; any other loading error reaches the
                // outer catch and its "Unbekannter Fehler" box.
                try
                {
                    clientCert = new X509Certificate2(strCertPfxPath, strCertPassword);
                }
                catch (System.Security.Cryptography.CryptographicException ex)
                {
                    MessageBox.Show("Fehler beim Laden des Zertifikats:\n" + ex.Message, "BSH-Test", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return "ERROR";
                }

                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                var handler = new HttpClientHandler();
                handler.ClientCertificates.Add(clientCert);

                // Nur für Selbstsignierte Server-Zertifikate
                handler.ServerCertificateCustomValidationCallback = (_, _, _, _) => true;

                // Same certificate handler as the request methods, but the URL below is absolute,
                // so no BaseAddress is set.
                using (var client = new HttpClient(handler))
                {
                    client.DefaultRequestHeaders.Add("api-version", Global.strBshAPI);

                    // Same endpoint and port as the "version" case of BshControllerGet.
                    string strUrl = "https://" + Global.strBshIP + ":8446/smarthome/public/information";

                    try
                    {
                        // Any exception in the request or while reading the body is shown as a
                        // REST error and returns "ERROR".
                        var response = await client.GetAsync(strUrl);
                        // The body is read before the status check so that an error response can
                        // also be shown to the user.
                        string strJson = await response.Content.ReadAsStringAsync();

                        if (!response.IsSuccessStatusCode)
                        {
                            MessageBox.Show($"HTTP-Fehler {response.StatusCode}:\n{strJson}",
                                "BSH-Test", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return "ERROR";
                        }

                        // With bolInfo false the test runs without a success popup, but failure
                        // popups still appear.
                        if (bolInfo)
                        {
                            MessageBox.Show("Verbindung erfolgreich!\n\nAntwort:\n" + strJson,
                                "BSH-Test", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        // Returns the raw JSON body, not "OK"; callers tell success from failure
                        // by the "ERROR" text.
                        return strJson;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Fehler bei REST-Aufruf:\n" + ex.Message, "BSH-Test", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return "ERROR";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unbekannter Fehler in BshVerbindungTest:\n" + ex.Message, "BSH-Test", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "ERROR";
            }
        }

        /// <summary>
        /// Liest aus der Liste gstrGeraeteListe das Modell anhand der DeviceID aus
        /// </summary>
        public static string BshGeraetModellErmittelnAusDeviceID(string strDeviceId)
        {
            // Returns the model for a device id: first from the Global.dictGeraeteModelle cache,
            // otherwise by scanning Global.strGeraeteListe. Only hits are cached, so an unknown id
            // scans the whole list again on every call.
            if (Global.dictGeraeteModelle.TryGetValue(strDeviceId, out var modell))
                return modell;

            // Entries are semicolon-separated with the model first and the device id in the fifth
            // field, e.g. "M1;Info;Map;0;d1" gives "M1" for "d1".
            foreach (string entry in Global.strGeraeteListe)
            {
                if (!string.IsNullOrWhiteSpace(entry))
                {
                    string[] parts = entry.Split(';');
                    // The id must equal the fifth field exactly; entries with fewer than five
                    // fields are skipped.
                    if (parts.Length >= 5 && parts[4] == strDeviceId)
                    {
                        modell = parts[0];
                        Global.dictGeraeteModelle[strDeviceId] = modell;
                        return modell;
                    }
                }
            }
            // Empty string when no entry matches.
            return "";
        }

        /// <summary>
        /// Ermittelt für ein Gerät den angezeigten Wert einer Kachelanzeige 
        /// mit Hilfe des Gerätemappings.
        /// </summary>
        public static async Task<string> BshGeraetWerteErmitteln(
        string strMapping, string strDeviceId, string strModell)
        {
            // Fetches one display value for a device: the mapping "Command.Field" picks the GET
            // service and the JSON field, and Converter.FormatierenDeviceWert formats the value
            // for the model. E.g. "PowerSwitch.switchState" falls to the default GET case
            // devices/{id}/services/PowerSwitch/state. Any failure returns an empty string.
            try
            {
                string strInfo = "";

                // No mapping means the tile has nothing to show, so no request is made.
                if (string.IsNullOrEmpty(strMapping))
                {
                    return "";
                }

                // Erwartet ein Format wie "ApiCommand.Feld" im Mapping-String
                string[] parts = strMapping.Split('.');
                // Mappings without a dot cannot name a field and are ignored; with more than one
                // dot only the first two parts are used.
                if (parts.Length < 2)
                {
                    return "";
                }

                // The first part is passed as the service name to BshControllerGet, so it may also
                // be one of its aliases.
                string strApiCommand = parts[0];
                string strField = parts[1];

                if (string.IsNullOrEmpty(strApiCommand))
                {
                    return "";
                }

                // An empty password makes BshControllerGet load it from the INI on every call.
                string strJson = await BshControllerGet(strApiCommand, "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, strDeviceId);

                // BshControllerGet reports errors as text, so only a reply that starts with "{" is
                // parsed; arrays and error texts give an empty result.
                if (!string.IsNullOrWhiteSpace(strJson) && strJson.TrimStart().StartsWith("{"))
                {
                    using (JsonDocument doc = JsonDocument.Parse(strJson))
                    {
                        // JsonGetValueFromElement reads the field from the response root.
                        JsonElement root = doc.RootElement;

                        // Standardfall: Extrahiert den Wert des Zielfeldes
                        strInfo = JsonFunktionen.JsonGetValueFromElement(root, strField);

                        // Formatierung des extrahierten Wertes
                        strInfo = Converter.FormatierenDeviceWert(0, strModell, strApiCommand, strField, strInfo);
                    }
                }
                // Empty when the response was not an object or the field was missing.
                return strInfo;
            }
            catch (Exception ex)
            {
                // Exceptions are shown only in debug mode; in normal runs the tile simply receives
                // an empty value.
                if (Global.ProgDebug)
                {
                    MessageBox.Show("Bosch::BshGeraeteWerteErmitteln:\n" + ex.Message, "DEBUG", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return "";
            }
        }

        /// <summary>
        /// Ermittelt für einen Raum anhand der gelieferten Raumkennzahl die Werte für
        /// Raumtemperatur und Raumluftfeuchte mit Hilfe der erstbesten Sensoren in 
        /// Temperatur- und Luftfeuchtesensoren-Liste.
        /// </summary>
        public static async Task<(string strTemp, string strFeuchte)> BshRaumWerteErmitteln(string strRaumKennz)
        {
            // Reads temperature and humidity for a room from the first sensor id in each list.
            // Each sensor's model is taken from the device list, its mapping from DeviceMappings,
            // and the mapped field from a GET. Values are rounded to one decimal with invariant
            // culture, and a missing value stays empty.
            try
            {
                RaumInfo raum;
                // Unknown room codes return two empty strings without any request.
                if (!Global.dictRaumdaten.TryGetValue(strRaumKennz, out raum))
                    return ("", "");

                string strTemp = "", strFeuchte = "";

                // --- Temperatur 1. Sensor aus Liste ---
                if (raum.TempSensorIDs != null && raum.TempSensorIDs.Count > 0)
                {
                    // Only the first temperature sensor is read; further sensors in the list are
                    // ignored.
                    string strTempDevId = raum.TempSensorIDs[0];

                    // Contains matches the id anywhere in an entry, so the first entry that
                    // contains it as a substring decides the model.
                    var deviceEntry = System.Linq.Enumerable.FirstOrDefault(Global.strGeraeteListe, x => x.Contains(strTempDevId));
                    // The model is the first semicolon field; no matching entry gives an empty
                    // key, which finds no mapping below.
                    string strModellKey = deviceEntry?.Split(';')?.ElementAtOrDefault(0) ?? "";

                    // Matched case-insensitively against ModelKey in DeviceMappings; without a
                    // mapping that has FunktionTemp, the temperature stays empty.
                    var mapping = DeviceMappings.Find(m => m.ModelKey.Equals(strModellKey, StringComparison.OrdinalIgnoreCase));

                    if (mapping != null && !string.IsNullOrEmpty(mapping.FunktionTemp))
                    {
                        string[] parts = mapping.FunktionTemp.Split('.');
                        // A malformed temperature mapping without a dot returns at once, so
                        // humidity is not read either.
                        if (parts.Length < 2) return ("", "");

                        string strApiCommand = parts[0];
                        string strField = parts[1];

                        if (!string.IsNullOrEmpty(strApiCommand))
                        {
                            // Same GET path as BshGeraetWerteErmitteln, with the sensor id as
                            // strID.
                            string strJson = await BshControllerGet(strApiCommand, "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, strTempDevId);

                            // Error texts do not start with "{", so they are not parsed and the
                            // value stays empty.
                            if (!string.IsNullOrWhiteSpace(strJson) && strJson.TrimStart().StartsWith("{"))
                            {
                                using (JsonDocument doc = JsonDocument.Parse(strJson))
                                {
                                    double dbl;
                                    // Invariant parsing expects a dot as decimal separator, as
                                    // JSON numbers have, whatever the system culture.
                                    if (double.TryParse(JsonFunktionen.JsonGetValueFromElement(doc.RootElement, strField),
                                        NumberStyles.Any, CultureInfo.InvariantCulture, out dbl))
                                    {
                                        // One decimal with a fixed "0.0" format, e.g. 21.46 gives
                                        // "21.5" and 20 gives "20.0".
                                        dbl = Math.Round(dbl, 1);
                                        strTemp = dbl.ToString("0.0", CultureInfo.InvariantCulture);
                                    }
                                }
                            }
                        }
                    }
                }

                // --- Feuchte 1. Sensor aus Liste ---
                if (raum.LuftSensorIDs != null && raum.LuftSensorIDs.Count > 0)
                {
                    // Humidity follows the same steps as temperature, using LuftSensorIDs and
                    // FunktionFeuchte.
                    string strFeuchteDevId = raum.LuftSensorIDs[0];

                    var deviceEntry = System.Linq.Enumerable.FirstOrDefault(Global.strGeraeteListe, x => x.Contains(strFeuchteDevId));
                    string strModellKey = deviceEntry?.Split(';')?.ElementAtOrDefault(0) ?? "";

                    var mapping = DeviceMappings.Find(m => m.ModelKey.Equals(strModellKey, StringComparison.OrdinalIgnoreCase));

                    if (mapping != null && !string.IsNullOrEmpty(mapping.FunktionFeuchte))
                    {
                        string[] parts = mapping.FunktionFeuchte.Split('.');
                        // Returning here drops the temperature already found, because the tuple is
                        // built only at the end.
                        if (parts.Length < 2) return ("", "");

                        string strApiCommand = parts[0];
                        string strField = parts[1];

                        if (!string.IsNullOrEmpty(strApiCommand))
                        {
                            string strJson = await BshControllerGet(strApiCommand, "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, strFeuchteDevId);

                            if (!string.IsNullOrWhiteSpace(strJson) && strJson.TrimStart().StartsWith("{"))
                            {
                                using (JsonDocument doc = JsonDocument.Parse(strJson))
                                {
                                    double dbl;
                                    if (double.TryParse(JsonFunktionen.JsonGetValueFromElement(doc.RootElement, strField),
                                        NumberStyles.Any, CultureInfo.InvariantCulture, out dbl))
                                    {
                                        dbl = Math.Round(dbl, 1);
                                        strFeuchte = dbl.ToString("0.0", CultureInfo.InvariantCulture);
                                    }
                                }
                            }
                        }
                    }
                }

                // Either value may be empty on its own when its sensor, mapping or field is
                // missing.
                return (strTemp, strFeuchte);
            }
            catch
            {
                // Any exception, including a parse failure, gives two empty strings.
                return ("", "");
            }
        }

        /// <summary>
        /// Ermittelt für ein Zstand anhand der gelieferten Zustand-ID den Status.
        /// </summary>
        public static async Task<(string state, string stateDetails)> BshZustandWerteErmitteln(string strZustandID)
        {
            // Returns the raw reply of the state query for a user-defined state; the id must be in
            // Global.dictZustaende, otherwise two empty strings come back. The found value is only
            // a guard and is not used.
            if (!Global.dictZustaende.TryGetValue(strZustandID, out var automationsKachel))
            {
                return ("", "");
            }

            // "userdefinedstateid" maps to userdefinedstates/{id}/state in BshControllerGet.
            string strJson = await BshControllerGet("userdefinedstateid", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, strZustandID);

            // The state is the reply text as it is, so it can also be an "ERROR"/"FEHLER" text;
            // the details stay empty.
            var (state, stateDetails) = (strJson, "");
            return (state, stateDetails);
        }

        /// <summary>
        /// Tests whether the PFX can be opened with the password. With iFkt 1 it also requires a
        /// private key and lists subject, issuer, expiry, serial, algorithm and version; any other
        /// iFkt returns only the certificate version. Errors return text and are not thrown.
        /// </summary>
        public static string ClientZertifikat(int iFkt, string strPasswort, string strCert)
        {
            string strPassword = strPasswort;
            string strDetails = "";

            string strIniFile = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";

            // An empty argument means the password is read from the INI instead.
            if (strPasswort.Length == 0)
            {
                iniFile = new IniFile(strIniFile);
                strPassword = iniFile.Read("BOSCH", "ZertifikatPasswort", "").Trim();
            }

            // Passwort entschlüsseln falls vorhanden
            if (strPassword.Length > 0)
            {
                // Decoding runs whenever the password is non-empty, including one passed by the
                // caller, so callers must pass the encoded form, unlike BshControllerGet, which
                // uses a passed password as it is.
                strPassword = CoderEncoder.Encoder.Decodierung(0, strPassword, "<CERT_PASSW_KEY>");
            }

            // Zertifikatspfad vorbereiten
            if (strCert.Length == 0)
            {
                // An empty certificate argument falls back to Global.strBshCertPfx, and relative
                // names are resolved under REST-API as elsewhere.
                strCert = Global.strBshCertPfx;
            }

            if (!Path.IsPathRooted(strCert))
            {
                strCert = Path.Combine(Global.ProgPfad, "REST-API", strCert);
            }

            // A missing file returns "FEHLER: ..." here, not the "ERROR:" prefix used by the
            // request methods.
            if (!File.Exists(strCert))
            {
                return $"FEHLER: Zertifikat nicht gefunden:\n{strCert}";
            }

            // iFkt 1 is the detailed check; every other value takes the short branch.
            if (iFkt == 1)
            {
                // Exportable marks the private key as exportable when loading; without the private
                // key the certificate cannot serve for client authentication, which the check
                // below reports.
                try
                {
                    // 🔹 Initialer Lade- und Export-Test
                    var clientCert = new X509Certificate2(strCert, strPassword, X509KeyStorageFlags.Exportable);

                    // A PFX without a private key loads without error but cannot authenticate the
                    // client, so this case is returned as a warning.
                    if (!clientCert.HasPrivateKey)
                    {
                        return $"WARNUNG: Zertifikat geladen, aber kein privater Schlüssel enthalten.\nEs kann nicht für REST-API verwendet werden.";
                    }

                    // The details are collected as blank-line-separated blocks for display in a
                    // message or text box.
                    strDetails = $"Betreff:\n{clientCert.Subject}\n\n";
                    strDetails += $"Aussteller:\n{clientCert.Issuer}\n\n";
                    // The expiry date uses the short date pattern of the current culture.
                    strDetails += $"Gültig bis: {clientCert.NotAfter:d}\n\n";
                    strDetails += $"Serial Nr.: {clientCert.SerialNumber}\n\n";
                    strDetails += $"Algorithmus {clientCert.SignatureAlgorithm.FriendlyName}\n\n";
                    strDetails += $"Version: {clientCert.Version}\n\n";

                    return $"OK: Zertifikat geladen\n\n{strDetails}";
                }
                catch (System.Security.Cryptography.CryptographicException ex)
                {
                    // Spezifischste Fehlerbehandlung: Passwort falsch
                    if (ex.Message.Contains("Das angegebene Netzwerkkennwort ist falsch") || ex.HResult == -2146893819)
                    {
                        // Reached when the exception's message contains the localized
                        // wrong-password text or its HResult equals the value tested above; other
                        // cryptographic errors fall through to the generic text.
                        return $"ERROR: Das Zertifikat konnte nicht geladen werden.\nGrund: **Falsches Passwort** für .pfx-Datei.";
                    }
                    return $"ERROR: beim Laden:\n{ex.Message}";
                }
                catch (Exception ex)
                {
                    return $"ERROR: UNBEKANNTER FEHLER:\n{ex.Message}";
                }
            }
            else
            {
                // The short branch only proves the file opens with the password; it does not check
                // for a private key.
                try
                {
                    // 🔹 Initialer Lade- und Export-Test
                    var clientCert = new X509Certificate2(strCert, strPassword, X509KeyStorageFlags.Exportable);

                    // The reply holds only the X.509 format version number after the OK line.
                    return $"OK: Zertifikat geladen\n\n{clientCert.Version.ToString()}";
                }
                catch (System.Security.Cryptography.CryptographicException ex)
                {
                    return $"FEHLER beim Laden:\n{ex.Message}";
                }
                catch (Exception ex)
                {
                    return $"UNBEKANNTER FEHLER:\n{ex.Message}";
                }
            }
        }

        /// <summary>
        /// Returns data for a device from Global.strGeraeteListe: with iFkt 1 the whole entry,
        /// otherwise only its first field (the model). Blank ids and ids not found give an empty
        /// string.
        /// </summary>
        public static string GetGeraeteDataForDeviceId(int iFkt, string strDeviceId)
        {
            // Guards against an empty id, which Contains below would match in every entry.
            if (string.IsNullOrWhiteSpace(strDeviceId))
            {
                return "";
            }

            // Zugriff auf die Liste der Device-Strings (Format: "Modell;Info;Mapping;0;ID")

            for (int i = 0; i < Global.strGeraeteListe.Count; i++)
            {
                // The first entry that contains the id as a substring wins, so the order of the
                // list matters when ids overlap.
                string entry = Global.strGeraeteListe[i];

                // Überprüft, ob der gesamte String (oder Teil davon) die DeviceID enthält
                if (!string.IsNullOrWhiteSpace(entry) && entry.Contains(strDeviceId))
                {
                    // Whole entry for callers that split out other fields themselves.
                    if (iFkt == 1)
                    {
                        return entry;
                    }
                    else
                    {
                        // Split always returns at least one element, so the model is the text
                        // before the first semicolon, or the whole entry if there is none.
                        string[] parts = entry.Split(';');
                        string strModel = "";
                        if (parts.Length != 0)
                        {
                            strModel = parts[0];
                        }
                        return strModel;
                    }                        

                }
            }
            // Device-ID nicht gefunden.
            return "";
        }

        /// <summary>
        /// Reads an event value for one of the four mapping fields of a model mapping. The mapping
        /// text after the first dot is the JSON key, e.g. "PowerSwitch.switchState" looks for
        /// "switchState". The key is looked up first inside the event's "state" object and then at
        /// its top level. Unknown field names, empty mappings and missing keys give an empty
        /// string.
        /// </summary>
        public static string GetValueFromDeviceMapping(JsonElement evItem, DeviceModelMapping mapping, string strDeviceID, string strModell, string strMappingField)
        {
            // A null mapping or field name returns at once, so callers need not check either
            // beforehand.
            if (mapping == null || string.IsNullOrWhiteSpace(strMappingField))
                return "";

            string strMapping = "";

            // Only these four field names are supported; any other name returns an empty string
            // without looking at the event.
            switch (strMappingField)
            {
                case "FunktionInfo1":
                    strMapping = mapping.FunktionInfo1;
                    break;
                case "FunktionInfo2":
                    strMapping = mapping.FunktionInfo2;
                    break;
                case "FunktionTemp":
                    strMapping = mapping.FunktionTemp;
                    break;
                case "FunktionFeuchte":
                    strMapping = mapping.FunktionFeuchte;
                    break;
                default:
                    return "";
            }

            // A model without this mapping gives an empty string, not an error.
            if (string.IsNullOrWhiteSpace(strMapping))
                return ""; 

            // A mapping without a dot is used whole as the key; with several dots only the second
            // part is used, e.g. "A.b.c" gives "b".
            string strKey = strMapping;
            if (strMapping.Contains("."))
            {
                strKey = strMapping.Split('.')[1];
            }

            // Service events usually carry their values inside "state", so that is checked first;
            // e.g. {"state":{"switchState":"ON"}} gives "ON".
            if (evItem.TryGetProperty("state", out var state) && state.TryGetProperty(strKey, out var valElem))
            {
                return ConvertJsonElementToString(valElem);
            }

            // Fallback for events that put the value at their top level.
            if (evItem.TryGetProperty(strKey, out var directElem))
            {
                return ConvertJsonElementToString(directElem);
            }

            return "";
        }
        /// <summary>
        /// Turns a JSON value into display text: strings without quotes, numbers as their raw JSON
        /// text (21.5 stays "21.5" with no culture formatting), booleans as "ON"/"OFF", and
        /// objects, arrays or null through ToString.
        /// </summary>
        private static string ConvertJsonElementToString(JsonElement elem)
        {
            switch (elem.ValueKind)
            {
                // GetString removes the JSON quotes, so "CLOSED" arrives as CLOSED.
                case JsonValueKind.String: return elem.GetString();
                case JsonValueKind.Number: return elem.GetRawText(); 
                // Booleans become the same ON/OFF words the switch tiles display.
                case JsonValueKind.True: return "ON";
                case JsonValueKind.False: return "OFF";
                default: return elem.ToString();
            }
        }




        /// <summary>
        /// Kachel-Update bei Events Long-Polling für Automationen.
        /// </summary>
        public static void KachelUpdateAutomation(UserControl kachel, JsonElement evItem, string strID)
        {
            // Shows an automation event on an automation or favorite tile: "enabled" becomes
            // "Aktiv" or "Inaktiv", inactive tiles are greyed, and the change is posted to the UI
            // thread. Exceptions are swallowed, so a failed update leaves the tile unchanged.
            try
            {
                // Default-Farben aus Global
                Color colVG = Color.FromName(Global.strColKachelVG);
                // colHG only serves as the grey source for colGamma in the inactive case; colGamma
                // is the color applied to the tile and symbol background.
                Color colHG = Color.FromName(Global.strColSymbHG);
                Color colGamma = Color.FromName(Global.strColKachelHG);

                string strInfo1 = "";
                Image imgIcon = System.Drawing.SystemIcons.Question.ToBitmap();

                if (kachel is Form8_AutomationsKachel autoKachel)
                {
                    string strName = autoKachel.AutomationName;
                    Image img = autoKachel.AutomationSymbol;
                }
                else
                {
                    if (kachel is Form19_Favoritenkachel favKachel)
                    {
                        string strName = favKachel.frm19_lblFavoritTitel.Text.ToLower();
                        Image img = favKachel.FavoritSymbol;
                    }
                }

                // Info aus JSON extrahieren
                strInfo1 = JsonFunktionen.JsonGetValueFromElement(evItem, "enabled");
                // Only the exact text "true" counts as active; a missing or different value, e.g.
                // "false" or "", shows as "Inaktiv".
                strInfo1 = strInfo1 == "true" ? "Aktiv" : "Inaktiv";

                // 🔹 Farben anpassen, wenn inaktiv
                if (strInfo1.ToLower().Contains("inaktiv"))
                {
                    // Inactive tiles get a fixed grey scheme instead of the configured colors;
                    // active ones keep the colors from Global.
                    colVG = Color.FromArgb(255, 140, 140, 140); // MidGreyLight
                    colHG = Color.FromArgb(255, 200, 200, 200); // MidGrey
                    colGamma = colHG;                           // Hintergrund für Symbol
                }

                // UI aktualisieren
                System.Windows.Forms.Application.OpenForms[0].BeginInvoke(new Action(() =>
                {
                    // The update runs through BeginInvoke on the first open form so the controls
                    // are changed on the UI thread; with no open form, OpenForms[0] throws and the
                    // catch drops the update.
                    if (kachel is Form8_AutomationsKachel autoKacheUi)
                    {
                        // The label keeps its old text only when strInfo1 is empty, which cannot
                        // happen after the normalization above.
                        if (strInfo1.Length > 0)
                        {
                            autoKacheUi.AutomationInfo1 = strInfo1;
                        }

                        // Kachel-Designer: Hintergrund + Text
                        autoKacheUi.BackColor = colGamma;
                        autoKacheUi.ForeColor = colVG;

                        // Symbol-Hintergrund identisch zur Kachel
                        autoKacheUi.frm8_imgAutomationSymbol.BackColor = colGamma;

                        // Labels einfärben
                        autoKacheUi.frm8_lblAutomationInfo1.ForeColor = colVG;
                        autoKacheUi.frm8_lblAutomationInfo2.ForeColor = colVG;
                        autoKacheUi.frm8_lblAutomationName.ForeColor = colVG;

                        // Refresh redraws at once so color and text change together.
                        autoKacheUi.Refresh();
                    }
                    else if (kachel is Form19_Favoritenkachel favKachelUi)
                    {
                        // Favorites get the same text and color scheme, with the favorite's own
                        // label and symbol controls.
                        if (strInfo1.Length > 0)
                        {
                            favKachelUi.FavoritInfo1 = strInfo1;
                        }

                        if (strInfo1.ToLower().Contains("inaktiv"))
                        {
                            colVG = Color.FromArgb(255, 140, 140, 140); // MidGreyLight
                            colHG = Color.FromArgb(255, 200, 200, 200); // MidGrey
                            colGamma = colHG;                           // Hintergrund für Symbol
                        }

                        favKachelUi.BackColor = colGamma;
                        favKachelUi.ForeColor = colVG;

                        favKachelUi.frm19_imgFavoritSymbol.BackColor = colGamma;    // Symbol-Hintergrund wie Kachel
                        favKachelUi.frm19_lblFavoritInfo1.ForeColor = colVG;
                        favKachelUi.frm19_lblFavoritInfo2.ForeColor = colVG;
                        favKachelUi.frm19_lblFavoritTitel.ForeColor = colVG;

                        favKachelUi.Refresh();
                    }
                }));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Kachel-Update bei Events Long-Polling für Geräte
        /// </summary>
        public static void KachelUpdateGeraet(UserControl kachel, JsonElement evItem, string strID)
        {
            // Updates a device or favorite tile from a polling event. Each of the two mappings
            // "Command.Field" is applied only when the event's raw JSON mentions the command as a
            // quoted string; the value is then read with JsonGetMappedPollingValue, formatted for
            // the model, and posted to the UI. Info1 also picks window, door or shutter icons for
            // certain models. Exceptions are swallowed.
            try
            {
                string strModell = "", strName = "";
                string strInfo1Mapping = "", strInfo2Mapping = "";
                string strInfo1 = "", strInfo2 = "";

                // Placeholder icon used when the tile is neither of the two handled types.
                Image imgIcon = System.Drawing.SystemIcons.Question.ToBitmap();

                // Model, lowercase title, mappings and current icon are read from the tile itself,
                // so each tile decides what it displays.
                if (kachel is Form6_GeraetKachel geraetKachel)
                {
                    strModell = geraetKachel.frm6_lblGeraetModelltyp.Text;
                    strName = geraetKachel.frm6_lblGeraetTitel.Text.ToLower();
                    strInfo1Mapping = geraetKachel.FunktionInfo1;
                    strInfo2Mapping = geraetKachel.FunktionInfo2;
                    imgIcon = geraetKachel.GeraetSymbol;
                }
                else
                {
                    // Favorite tiles carry the same mapping fields as device tiles, under their
                    // own control names.
                    if (kachel is Form19_Favoritenkachel favKachel)
                    {
                        strModell = favKachel.frm19_lblFavoritModelltyp.Text;
                        strName = favKachel.frm19_lblFavoritTitel.Text.ToLower();
                        strInfo1Mapping = favKachel.FunktionInfo1;
                        strInfo2Mapping = favKachel.FunktionInfo2;
                        imgIcon = favKachel.FavoritSymbol;
                    }
                }

                string[] parts;
                string strApiCommand;
                string strField;

                // A missing mapping in a tile would make Split throw here; the catch then skips
                // the whole update.
                parts = strInfo1Mapping.Split('.');
                // Exactly two parts are required; "A.b.c" is ignored here, while
                // GetValueFromDeviceMapping would take "b".
                if (parts.Length == 2)
                {
                    strApiCommand = parts[0];
                    strField = parts[1];

                    // Cheap filter: an event for mapping "Svc.value" passes only if the text "Svc"
                    // in quotes appears somewhere in the event JSON, e.g. as the "id" of a service
                    // event.
                    if (evItem.GetRawText().Contains("\"" + strApiCommand + "\""))
                    {
                        strField = parts[1];

                        // The full "Command.Field" mapping is handed over, and the device id comes
                        // from the event routing.
                        strInfo1 = JsonFunktionen.JsonGetMappedPollingValue(evItem, strID, strApiCommand + "." + strField);

                        // An empty value means the event carried nothing for this field, and the
                        // tile keeps its old text.
                        if (strInfo1 != "")
                        {
                            // Formatting happens before the icon tests below, so those compare
                            // against the formatted text (e.g. a percent value such as "35%").
                            strInfo1 = Converter.FormatierenDeviceWert(0, strModell, strApiCommand, strField, strInfo1);
                            if (strField.ToLower() == "switchstate")
                            {
                                if (strInfo1 == "OFF")
                                {
                                    strInfo2 = "0 W";
                                }
                            }
                            // The icon choice runs inside the UI callback, and the chosen icon is
                            // written back to the tile in the same callback.
                            System.Windows.Forms.Application.OpenForms[0].BeginInvoke(new Action(() =>
                            {
                                // Window and door icons depend on keywords in the lowercase title;
                                // "CLOSE" as a substring also matches "CLOSED".
                                if (strModell.Contains("SWD"))
                                {
                                    if (strName.Contains("fenster") || strName.Contains("windows") || strName.Contains("tür") || strName.Contains("door"))
                                    {
                                        imgIcon = strInfo1.Contains("CLOSE") ? Global.imgFensterZu : Global.imgFensterOffen;

                                        if (strName.Contains("dach") || strName.Contains("roof"))
                                        {
                                            imgIcon = strInfo1.Contains("CLOSE") ? Global.imgDachFensterZu : Global.imgDachFensterOffen;
                                        }
                                    }
                                }
                                // This second block runs after the first, so door names end with a
                                // door icon. E.g. title "terrassentür", model containing "SWD",
                                // value "CLOSED": first the closed-window icon is chosen, then the
                                // door icon, and finally the closed glass-door icon because of
                                // "terrasse".
                                if (strModell.Contains("SWD"))
                                {
                                    if (strName.Contains("tür") || strName.Contains("door"))
                                    {
                                        imgIcon = strInfo1.Contains("CLOSE") ? Global.imgTuerZu : Global.imgTuerOffen;

                                        if (strName.Contains("terrasse") || strName.Contains("terrace"))
                                        {
                                            imgIcon = strInfo1.Contains("CLOSE") ? Global.imgGlasTuerZu : Global.imgGlasTuerOffen;
                                        }
                                    }
                                }

                                // Models containing "BBL" show the shutter icon by percentage:
                                // "0%" open, "100%" closed, and any other text, e.g. "35%", half.
                                if (strModell.Contains("BBL"))
                                {
                                    if (strInfo1 == "0%")
                                    {
                                        imgIcon = Global.imgRollladenOffen;
                                    }
                                    else if (strInfo1 == "100%")
                                    {
                                        imgIcon = Global.imgRollladenZu;
                                    }
                                    else
                                    {
                                        imgIcon = Global.imgRollladenHalb;
                                    }
                                }

                                // Only Info1 and the symbol are set here; Info2 is handled by the
                                // second mapping below.
                                if (kachel is Form6_GeraetKachel geraetKachelUi)
                                {
                                    geraetKachelUi.GeraetSymbol = imgIcon;
                                    geraetKachelUi.GeraetInfo1 = strInfo1;
                                    geraetKachelUi.Refresh();
                                }
                                else
                                {
                                    if (kachel is Form19_Favoritenkachel favKachelUi)
                                    {
                                        favKachelUi.FavoritSymbol = imgIcon;
                                        favKachelUi.FavoritInfo1 = strInfo1;
                                        favKachelUi.Refresh();
                                    }
                                }
                            }));
                        }
                    }
                }
                // The second mapping follows the same filter and read steps, but only sets text
                // and changes no icon.
                parts = strInfo2Mapping.Split('.');
                if (parts.Length == 2)
                {
                    strApiCommand = parts[0];
                    // Same quoted-command filter as for Info1, checked against this mapping's
                    // command.
                    if (evItem.GetRawText().Contains("\"" + strApiCommand + "\""))
                    {
                        strField = parts[1];

                        // Overwrites strInfo2 with the event value for the second mapping; an
                        // empty result leaves the tile's Info2 unchanged.
                        strInfo2 = JsonFunktionen.JsonGetMappedPollingValue(evItem, strID, strApiCommand + "." + strField);
                        if (strInfo2 != "")
                        {
                            strInfo2 = Converter.FormatierenDeviceWert(0, strModell, strApiCommand, strField, strInfo2);
                            System.Windows.Forms.Application.OpenForms[0].BeginInvoke(new Action(() =>
                            {
                                if (kachel is Form6_GeraetKachel geraetKachelUi)
                                {
                                    geraetKachelUi.GeraetInfo2 = strInfo2;
                                    geraetKachelUi.Refresh();
                                }
                                else
                                {
                                    if (kachel is Form19_Favoritenkachel favKachelUi)
                                    {
                                        favKachelUi.FavoritInfo2 = strInfo2;
                                        favKachelUi.Refresh();
                                    }
                                }
                            }));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Kachel-Update bei Events Long-Polling für Räume.
        /// </summary>
        public static void KachelUpdateRaum(UserControl kachel, JsonElement evItem, string strID)
        {
            // Updates a room or favorite tile with temperature and humidity from a polling event.
            // Only non-empty values overwrite the display, so an event that carries only one of
            // them leaves the other as it was. Exceptions are swallowed.
            try
            {
                string strInfo1 = "";
                string strInfo2 = "";

                Image imgIcon = System.Drawing.SystemIcons.Question.ToBitmap();

                if (kachel is Form5_frmRaumKachel raumKachel)
                {
                    string strName = raumKachel.RaumName;
                    Image img = raumKachel.RaumSymbol;
                }
                else
                {
                    if (kachel is Form19_Favoritenkachel favKachel)
                    {
                        string strName = favKachel.frm19_lblFavoritTitel.Text.ToLower();
                        Image img = favKachel.FavoritSymbol;
                    }
                }

                // The values are read by the names "FunktionTemp" and "FunktionFeuchte", which
                // name the mapping fields, not a "Command.Field" pair as on device tiles.
                strInfo1 = JsonFunktionen.JsonGetMappedPollingValue(evItem, strID, "FunktionTemp");
                strInfo2 = JsonFunktionen.JsonGetMappedPollingValue(evItem, strID, "FunktionFeuchte");


                // Posted to the UI thread like the other tile updates; the values are not
                // formatted here.
                System.Windows.Forms.Application.OpenForms[0].BeginInvoke(new Action(() =>
                {
                    if (kachel is Form5_frmRaumKachel raumKachelUi)
                    {
                        // Room tiles have their own temperature and humidity properties; favorites
                        // use Info1 and Info2 for the same values.
                        if (strInfo1.Length > 0)
                        {
                            raumKachelUi.RaumTemperatur = strInfo1;
                        }
                        if (strInfo2.Length > 0)
                        {
                            raumKachelUi.RaumFeuchtigkeit = strInfo2;
                        }
                        raumKachelUi.Refresh();
                    }
                    else
                    {
                        if (kachel is Form19_Favoritenkachel favKachelUi)
                        {
                            if (strInfo1.Length > 0)
                            {
                                favKachelUi.FavoritInfo1 = strInfo1;
                            }
                            if (strInfo2.Length > 0)
                            {
                                favKachelUi.FavoritInfo2 = strInfo2;
                            }

                            favKachelUi.Refresh();
                        }
                    }
                }));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Kachel-Update bei Events Long-Polling für Zustände.
        /// </summary>
        public static void KachelUpdateZustand(UserControl kachel, JsonElement evItem, string strID)
        {
            // Shows a user-defined state on a state or favorite tile in the same way as
            // KachelUpdateAutomation, but reads the event's "state" field instead of "enabled".
            // Only "true" counts as active, and inactive tiles are greyed. Exceptions are
            // swallowed.
            try
            {
                // Default-Farben aus Global
                Color colVG = Color.FromName(Global.strColKachelVG);
                Color colHG = Color.FromName(Global.strColSymbHG);
                Color colGamma = Color.FromName(Global.strColKachelHG);

                string strInfo1 = "";
                Image imgIcon = System.Drawing.SystemIcons.Question.ToBitmap();

                if (kachel is Form9_ZustandsKachel zustandsKachel)
                {
                    string strName = zustandsKachel.ZustandName;
                    Image img = zustandsKachel.ZustandSymbol;
                }
                else
                {
                    if (kachel is Form19_Favoritenkachel favKachel)
                    {
                        string strName = favKachel.frm19_lblFavoritTitel.Text.ToLower();
                        Image img = favKachel.FavoritSymbol;
                    }
                }

                // Info aus JSON extrahieren
                strInfo1 = JsonFunktionen.JsonGetValueFromElement(evItem, "state");
                // A missing "state" field also shows as "Inaktiv", because anything but exact
                // "true" does.
                strInfo1 = strInfo1 == "true" ? "Aktiv" : "Inaktiv";

                // 🔹 Farben anpassen, wenn inaktiv
                if (strInfo1.ToLower().Contains("inaktiv"))
                {
                    colVG = Color.FromArgb(255, 140, 140, 140); // MidGreyLight
                    colHG = Color.FromArgb(255, 200, 200, 200); // MidGrey
                    colGamma = colHG;                           // Hintergrund für Symbol
                }

                // UI aktualisieren
                System.Windows.Forms.Application.OpenForms[0].BeginInvoke(new Action(() =>
                {
                    // Same color scheme as automation tiles, applied to the state tile's own label
                    // and symbol controls.
                    if (kachel is Form9_ZustandsKachel zustandsKachelUi)
                    {

                        if (strInfo1.Length > 0)
                        {
                            zustandsKachelUi.ZustandInfo1 = strInfo1;
                        }

                        // Kachel-Designer: Hintergrund + Text
                        zustandsKachelUi.BackColor = colGamma;
                        zustandsKachelUi.ForeColor = colVG;

                        // Symbol-Hintergrund identisch zur Kachel
                        zustandsKachelUi.frm9_imgZustandSymbol.BackColor = colGamma;

                        // Labels einfärben
                        zustandsKachelUi.frm9_lblZustandInfo1.ForeColor = colVG;
                        zustandsKachelUi.frm9_lblZustandInfo2.ForeColor = colVG;
                        zustandsKachelUi.frm9_lblZustandName.ForeColor = colVG;

                        zustandsKachelUi.Refresh();
                    }
                    else if (kachel is Form19_Favoritenkachel favKachelUi)
                    {
                        if (strInfo1.Length > 0)
                        {
                            favKachelUi.FavoritInfo1 = strInfo1;
                        }

                        if (strInfo1.ToLower().Contains("inaktiv"))
                        {
                            colVG = Color.FromArgb(255, 140, 140, 140); // MidGreyLight
                            colHG = Color.FromArgb(255, 200, 200, 200); // MidGrey
                            colGamma = colHG;                           // Hintergrund für Symbol
                        }

                        favKachelUi.BackColor = colGamma;
                        favKachelUi.ForeColor = colVG;

                        favKachelUi.frm19_imgFavoritSymbol.BackColor = colGamma;    // Symbol-Hintergrund wie Kachel
                        favKachelUi.frm19_lblFavoritInfo1.ForeColor = colVG;
                        favKachelUi.frm19_lblFavoritInfo2.ForeColor = colVG;
                        favKachelUi.frm19_lblFavoritTitel.ForeColor = colVG;

                        favKachelUi.Refresh();
                    }
                }));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Lädt die MultiSwitch-KeyPad-Tastenbelegung anhand von devicId:
        ///    curl -X GET "https://<IP>:8444/smarthome/devices/hdm:ZigBee:<devId>/services/MultiswitchConfiguration" -H "Content-Type: application/json"
        /// </summary>
        public static async Task<string> LoadMultiSwitchKeyPadDetails(string strDeviceId)
        {
            // Dictionary für alle bekannten ScenarioIds
            var buttonMap = new Dictionary<string, string>
            {
                { "1_SHORT", "" },
                { "2_SHORT", "" },
                { "3_SHORT", "" },
                { "4_SHORT", "" }
            };

            // Builds a text with the scenario id of each of the four keypad buttons. Every path
            // returns the fixed four-part pattern, with empty values for buttons without an
            // assignment or when anything fails.
            try
            {
                // "KeypadTrigger" is not an alias in BshControllerGet and falls to its default
                // case, devices/{id}/services/KeypadTrigger/state.
                string strJson = await BshControllerGet("KeypadTrigger", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, strDeviceId);

                if (Global.ProgDebug)
                {
                    MessageBox.Show(strJson, "Debug-Modus: LoadMultiSwitchKeyPadDetails", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Only a body containing the quoted key "error" returns early; "ERROR"/"FEHLER"
                // texts from BshControllerGet do not match, reach Parse and throw, and the catch
                // returns the same empty pattern.
                if (string.IsNullOrWhiteSpace(strJson) || strJson.Contains("\"error\"", StringComparison.OrdinalIgnoreCase))
                {
                    // Same empty pattern as the fallback, so callers need not tell "no data" from
                    // "failure".
                    return "Taste 1=;Taste 2=;Taste 3=;Taste 4="; // Standardmuster
                }


                // A body that is valid JSON but not an object throws in TryGetProperty and also
                // ends in the fallback.
                using (JsonDocument doc = JsonDocument.Parse(strJson))
                {
                    var root = doc.RootElement;

                    // Without "scenarioIdAssociations" all four buttons stay empty.
                    if (root.TryGetProperty("scenarioIdAssociations", out var assocs))
                    {
                        foreach (var assoc in assocs.EnumerateObject())
                        {
                            // Only the four SHORT keys prepared in buttonMap are copied; any other
                            // key is ignored, and a non-string value throws and leads to the
                            // fallback.
                            if (buttonMap.ContainsKey(assoc.Name))
                                buttonMap[assoc.Name] = assoc.Value.GetString() ?? "";
                        }
                    }
                }

                // 3. Items-String bauen
                StringBuilder sbResult = new StringBuilder();
                // Fixed order and format, e.g. "Taste 1=s1;Taste 2=;Taste 3=;Taste 4=" when only
                // button 1 has a scenario.
                sbResult.Append($"Taste 1={buttonMap["1_SHORT"]};");
                sbResult.Append($"Taste 2={buttonMap["2_SHORT"]};");
                sbResult.Append($"Taste 3={buttonMap["3_SHORT"]};");
                sbResult.Append($"Taste 4={buttonMap["4_SHORT"]}");

                return sbResult.ToString();
            }
            catch
            {
                // Any exception gives the empty pattern, so the keypad display never receives an
                // error text.
                return "Taste 1=;Taste 2=;Taste 3=;Taste 4="; // Fallback
            }
        }

        /// <summary>
        /// Die mappings immer anhand von Controller-Ausgaben ermitteln und 
        /// in die INI unter Port-Mapping eintragen
        /// </summary>
        
        public static List<DeviceModelMapping> DeviceMappings = new List<DeviceModelMapping>();

        /// <summary>
        /// Parses a model-mapping INI in Windows-1252 into DeviceModelMapping objects, one per
        /// [ModelKey] section. It also rebuilds Global.strKachelFilGeraet as "|1 &lt;key&gt;" per
        /// model plus a closing "|", and stores a copy of each model in Global.dictModellMapping. A
        /// missing file or any exception shows a message box; the method then returns what was
        /// collected so far.
        /// </summary>
        public static List<DeviceModelMapping> LoadModellMappingIni(string strIniFile)
        {
            int eq;
            List<DeviceModelMapping> result = new List<DeviceModelMapping>();

            try
            {
                if (!File.Exists(strIniFile))
                {
                    MessageBox.Show("INI-Datei nicht gefunden:\n" + strIniFile, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return result;
                }

                DeviceModelMapping current = null;
                ApiMapping currentApi = null;
                // The filter text is rebuilt from scratch on every load, e.g. sections [A] and [B]
                // give "|1 A|1 B|".
                Global.strKachelFilGeraet = "";

                // DeviceMappings is emptied here; this method returns the new list rather than
                // adding to it.
                DeviceMappings.Clear();
                // The file is read in Windows-1252, so umlauts in display names must be stored in
                // that encoding.
                foreach (string strLineRaw in File.ReadAllLines(strIniFile, Encoding.GetEncoding(1252)))
                {
                    // Lines are trimmed before all checks, so indented keys and sections are
                    // accepted.
                    string strLine = strLineRaw?.Trim() ?? "";
                    if (string.IsNullOrEmpty(strLine) || string.IsNullOrEmpty(strLine) || strLine.StartsWith(";") || strLine.StartsWith("//"))
                        continue;

                    // A new section closes the previous model, which is added to the result before
                    // the new one starts.
                    if (strLine.StartsWith("[") && strLine.EndsWith("]"))
                    {
                        // The previous model is added only at the next section header or after the
                        // loop, so the last model needs the extra Add below.
                        if (current != null) result.Add(current);
                        // The brackets and surrounding spaces are removed, e.g. "[ M1 ]" gives
                        // model key "M1".
                        current = new DeviceModelMapping { ModelKey = strLine.Trim('[', ']').Trim() };
                        // Each section appends one filter entry in file order.
                        Global.strKachelFilGeraet += "|1 " + current.ModelKey;
                        currentApi = null;
                    }
                    else if (current != null)
                    {
                        // Lines before the first section and lines without "=" are ignored.
                        eq = strLine.IndexOf('=');
                        if (eq < 0) continue;

                        // Split at the first "=", so values may themselves contain "=" characters.
                        string strKey = strLine.Substring(0, eq).Trim();
                        string strVal = strLine.Substring(eq + 1).Trim();

                        // Keys are compared case-insensitively, and both spellings "ModelType" and
                        // "ModellType" fill ModelType.
                        if (strKey.Equals("Info", StringComparison.OrdinalIgnoreCase))
                            current.ModelInfo = strVal;
                        else if (strKey.Equals("ModelType", StringComparison.OrdinalIgnoreCase) || strKey.Equals("ModellType", StringComparison.OrdinalIgnoreCase))
                            current.ModelType = strVal;
                        else if (strKey.Equals("IconIdentifier", StringComparison.OrdinalIgnoreCase))
                            current.ModelIcon = strVal;

                        else if (strKey.Equals("FunktionTemp", StringComparison.OrdinalIgnoreCase))
                            current.FunktionTemp = strVal;
                        else if (strKey.Equals("FunktionFeuchte", StringComparison.OrdinalIgnoreCase))
                            current.FunktionFeuchte = strVal;

                        else if (strKey.Equals("FunktionInfo1", StringComparison.OrdinalIgnoreCase))
                            current.FunktionInfo1 = strVal;
                        else if (strKey.Equals("FunktionInfo2", StringComparison.OrdinalIgnoreCase))
                            current.FunktionInfo2 = strVal;

                        else if (strKey.StartsWith("ApiCall", StringComparison.OrdinalIgnoreCase))
                        {
                            // Any key starting with "ApiCall" (ApiCall1, ApiCall2, ...) opens a
                            // new API entry, and following Field lines attach to it.
                            currentApi = new ApiMapping { ApiCommandName = strVal };
                            current.ApiCalls.Add(currentApi);
                        }
                        else if (strKey.StartsWith("Field", StringComparison.OrdinalIgnoreCase))
                        {
                            // A field is "Key|DisplayName", e.g. "switchState|Schaltzustand";
                            // values without a "|" are dropped.
                            string[] parts = strVal.Split('|');
                            if (parts.Length >= 2)
                            {
                                FieldMapping field = new FieldMapping
                                {
                                    Key = parts.ElementAtOrDefault(0),
                                    DisplayName = parts.ElementAtOrDefault(1) ?? parts.ElementAtOrDefault(0) ?? ""
                                };
                                // Fields that come before any ApiCall line are collected under an
                                // API entry named "Default".
                                if (currentApi == null)
                                {
                                    currentApi = new ApiMapping { ApiCommandName = "Default" };
                                    current.ApiCalls.Add(currentApi);
                                }
                                currentApi.Fields.Add(field);
                            }
                        }
                    }
                }
                // Adds the last section, which no following header closed.
                if (current != null) result.Add(current);

                // Each model is copied field by field into the Global dictionary; ApiCalls is the
                // same list object, so changing it in one place changes it in both.
                foreach (DeviceModelMapping m in result)
                {
                    var copy = new DeviceModelMapping
                    {
                        ModelKey = m.ModelKey,
                        ModelInfo = m.ModelInfo,
                        ModelType = m.ModelType,
                        ModelIcon = m.ModelIcon,
                        FunktionTemp = m.FunktionTemp,
                        FunktionFeuchte = m.FunktionFeuchte,
                        FunktionInfo1 = m.FunktionInfo1,
                        FunktionInfo2 = m.FunktionInfo2,
                        ApiCalls = m.ApiCalls
                    };
                    // With duplicate section names, the later one replaces the earlier in the
                    // dictionary, while both stay in the returned list.
                    Global.dictModellMapping[m.ModelKey] = copy;
                }
                // In debug mode, two boxes list each model with its API entries and field counts,
                // and then the dictionary size.
                if (Global.ProgDebug)
                {
                    // Aufzaehlung der Modell-Mappings:
                    MessageBox.Show($"BOSCH::LoadMappingsFromIni geladen: {result.Count} Modelle:\n\n" +
                                    string.Join("\n", result.Select(
                                        m => $"[{m.ModelKey}] {m.ApiCalls.Count} APIs → " +
                                        string.Join(", ", m.ApiCalls.Select(a => $"{a.ApiCommandName}:{a.Fields.Count}")))));


                    // Anzahl der im INI vorhandenen API-Calls:
                    MessageBox.Show($"Gerätemappings geladen: {Global.dictModellMapping.Count} Modelle", "Debug", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Closes the filter string on the success path.
                Global.strKachelFilGeraet += "|";
                return result;
            }
            catch (Exception ex)
            {
                MessageBox.Show("BOSCH::LoadMappingsFromIni FEHLER:\n" + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Also closes the filter string after an error, so it keeps the same "|" structure
            // with only the models read so far.
            Global.strKachelFilGeraet += "|";
            return result;
        }

        /// <summary>
        /// Ermittelt die Tastenbelegung einer Multiswitch-Tastenfläche:
        /// </summary>
        public static async Task<List<Tuple<string, string>>> MultiswitchGetPages(string strDeviceID)
        {
            // Lists the pages of a multiswitch as pairs ("Seite n (type)", name) from the
            // MultiswitchConfiguration state. Failures give an empty list, or a partial one if an
            // exception happens during the page loop.
            var result = new List<Tuple<string, string>>();

            try
            {
                // "MultiswitchConfig" maps to devices/{id}/services/MultiswitchConfiguration in
                // BshControllerGet; a null id is passed as an empty string.
                string strJson = await BshControllerGet("MultiswitchConfig", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, strDeviceID ?? "");
                // Any reply containing "error" anywhere, in any JSON field or name, is treated as
                // a failure and gives an empty list.
                if (string.IsNullOrEmpty(strJson) || strJson.Contains("error"))
                    return result;

                using (JsonDocument doc = JsonDocument.Parse(strJson))
                {
                    if (doc.RootElement.TryGetProperty("state", out JsonElement state) &&
                        state.TryGetProperty("pages", out JsonElement pages))
                    {
                        // Pages are numbered from 1 in the order the array lists them.
                        int iSeite = 1;
                        foreach (JsonElement page in pages.EnumerateArray())
                        {
                            string strTyp = page.GetProperty("type").GetString();
                            string strName = page.GetProperty("name").GetString();
                            // A name wrapped in dashes loses every dash, including inner ones,
                            // e.g. "-Licht-" gives "Licht" and "-a-b-" gives "ab".
                            if (strName.StartsWith("-") && strName.EndsWith("-"))
                            {
                                strName = strName.Replace("-", "");
                            }
                            // GetProperty throws if a page lacks "type" or "name"; the catch then
                            // keeps the pages already added.
                            result.Add(new Tuple<string, string>($"Seite {iSeite} ({strTyp})", strName));
                            iSeite++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return result;
        }

        /// <summary>
        /// Prüft für Zertifikats-Konvertierungen die Systemvariable PATH nach
        /// der Existenz von OPENSSL
        /// </summary>
        public static string OpenSSLInstallationFind(int iFkt = 0)
        {
            // Looks for openssl.exe in each folder of the PATH variable and returns the first full
            // path found, or a "not found" text. The iFkt parameter does not change the result.
            string strPfadExe;

            try
            {
                // If PATH is missing, paths is null and the foreach throws; the catch then returns
                // a "FEHLER" text.
                string strPath = Environment.GetEnvironmentVariable("PATH");
                string[] paths = strPath?.Split(';');
                if (Global.ProgDebug)
                {
                    MessageBox.Show("PATH:\n" + string.Join("\n", paths ?? new[] { "(leer)" }));
                }

                // Folders are tried in PATH order, so the first openssl.exe found wins.
                foreach (var candidate in paths)
                {
                    // The folder is trimmed and lowercased, so the returned path is lowercase. An
                    // empty PATH entry makes Path.Combine return just "openssl.exe", which
                    // File.Exists checks in the current working directory.
                    strPfadExe = Path.Combine(candidate.Trim().ToLower(), "openssl.exe");

                    if (File.Exists(strPfadExe))
                    {
                        return strPfadExe;
                    }
                }
                // This text is returned instead of a path, so callers must tell it apart from a
                // file path.
                return "OpenSSL.exe nicht gefunden!?";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Bosch::OpenSSLInstallationFind:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "FEHLER OpenSSLInstallationFind: " + ex.Message;
            }
        }

        /// <summary>
        /// Reads a PEM certificate and returns its text in one of two forms: with iFkt 1 only the
        /// Base64 body without markers, otherwise one line with the markers, joined by the
        /// two-character text \r (backslash and r). The second form is already escaped for placing
        /// inside a JSON string literal built by hand. A missing file returns "ERROR".
        /// </summary>
        public static string ZertifikatZuJsonString(int iFkt, string strFileCertPem)
        {
            string strJsonString;
            
            // Only paths that do not contain "rest-api" in any casing are placed under
            // ProgPfad\REST-API; Path.Combine keeps an absolute second part unchanged.
            if (!strFileCertPem.ToLower().Contains("rest-api"))
            {
                strFileCertPem = Path.Combine(Global.ProgPfad, "REST-API", strFileCertPem);
            }

            if (!File.Exists(strFileCertPem))
            {
                return "ERROR";
            }

            // Reading line by line removes the line breaks; blank lines are dropped and the others
            // are trimmed before joining.
            var lines = File.ReadAllLines(strFileCertPem);

            StringBuilder sb = new StringBuilder();

            // After this loop the text has no line breaks, e.g. "-----BEGIN
            // CERTIFICATE-----MIIB...-----END CERTIFICATE-----".
            foreach (var l in lines)
            {
                if (l.Trim().Length > 0)
                {
                    sb.Append(l.Trim());
                }
            }

            // iFkt 1 strips the markers, leaving only the Base64 body, as needed by
            // BshControllerPostClientAnmeldung, which adds its own markers.
            if (iFkt == 1)
            {
                strJsonString = $"{sb.ToString()}";
                strJsonString = strJsonString.Replace("-----BEGIN CERTIFICATE-----", "");
                strJsonString = strJsonString.Replace("-----END CERTIFICATE-----", "");
                strJsonString = strJsonString.Replace("\r", "");
                strJsonString = strJsonString.Replace("\n", "");
                strJsonString = strJsonString.Trim();
            }
            else
            {
                // The "\\r" in the C# string yields a backslash followed by r, not a carriage
                // return, so the result can be pasted into JSON where the controller decodes it to
                // a line break.
                strJsonString = $"-----BEGIN CERTIFICATE-----\\r{sb.ToString()}\\r-----END CERTIFICATE-----";

            }
            
             return strJsonString;
        }
        /// <summary>
        /// Returns the Base64 body of a PEM certificate on one line: marker lines and blank lines
        /// are removed and the rest joined. Unlike ZertifikatZuJsonString, lines are not trimmed,
        /// so trailing spaces in the file stay in the result. A missing file returns "ERROR".
        /// </summary>
        public static string ZertifikatPemOhneHeader(string strFileCertPem)
        {
            // Same path rule as ZertifikatZuJsonString: only paths without "rest-api" are combined
            // under ProgPfad\REST-API.
            if (!strFileCertPem.ToLower().Contains("rest-api"))
            {
                strFileCertPem = Path.Combine(Global.ProgPfad, "REST-API", strFileCertPem);
            }

            if (!File.Exists(strFileCertPem))
            {
                return "ERROR";
            }

            // Lines are dropped if they contain the marker text anywhere or are blank; all other
            // lines are kept in order.
            var lines = File.ReadAllLines(strFileCertPem)
                            .Where(l => !l.Contains("BEGIN CERTIFICATE") &&
                                        !l.Contains("END CERTIFICATE") &&
                                        !string.IsNullOrWhiteSpace(l))
                            .ToList();

            // The Replace calls work on text that ReadAllLines has already split into lines, so
            // the joined lines carry no line breaks.
            return string.Join("", lines).Replace("\n", "").Replace("\r", "");
        }
    }
}
