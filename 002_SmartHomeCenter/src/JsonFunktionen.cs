using System.Globalization;
using System.Text;
using System.Text.Json;

namespace Smart_Home_Center
{
    /// <summary>
    /// Hilfsfunktionen für die JSON-Antworten des BSH-Controllers (System.Text.Json).
    /// Werte kommen als Text zurück: Zeichenketten ohne Anführungszeichen, Zahlen und
    /// true/false wie im JSON, fehlende Werte leer.
    /// </summary>
    public static class JsonFunktionen
    {
        /// <summary>
        /// Wert des ersten Feldes mit dem Namen strKey, in jeder Tiefe gesucht (z.B.
        /// "swInstalledVersion" in "softwareUpdateState"); eine Liste wird mit ", " verbunden.
        /// iFkt 0 ist die einzige Funktion. bolMeldung zeigt einen Lesefehler an.
        /// </summary>
        public static string JsonText(int iFkt, string strJson, string strKey, bool bolMeldung = false)
        {
            try
            {
                using JsonDocument doc = JsonDocument.Parse(strJson);
                JsonElement? wert = JsonSuchen(doc.RootElement, strKey);
                if (wert == null) return "";
                if (wert.Value.ValueKind == JsonValueKind.Array)
                    return string.Join(", ", wert.Value.EnumerateArray().Select(ElementText));
                return ElementText(wert.Value);
            }
            catch (Exception ex)
            {
                if (bolMeldung) MessageBox.Show("JsonFunktionen::JsonText:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }

        /// <summary>
        /// Wert eines Feldes des Elements; ein Pfad mit Punkten ("state.value") geht in die
        /// Unterobjekte. Groß-/Kleinschreibung der Namen zählt nicht.
        /// </summary>
        public static string JsonGetValueFromElement(JsonElement element, string strKey)
        {
            foreach (string strName in strKey.Split('.'))
            {
                if (element.ValueKind != JsonValueKind.Object) return "";
                JsonElement? next = element.EnumerateObject().Where(p => string.Equals(p.Name, strName, StringComparison.OrdinalIgnoreCase))
                                           .Select(p => (JsonElement?)p.Value).FirstOrDefault();
                if (next == null) return "";
                element = next.Value;
            }
            return ElementText(element);
        }

        /// <summary>
        /// Eine Zeile je Objekt einer Liste (bei einem einzelnen Objekt eine Zeile): die Werte
        /// der Felder in ihrer Reihenfolge, mit strTrenner verbunden; ein fehlendes Feld ist "-".
        /// Keine gültige Antwort ergibt eine leere Liste.
        /// </summary>
        public static List<string> JsonToStringList(bool bolMeldung, string strJson, string[] strFelder, string strTrenner)
        {
            List<string> liste = new List<string>();
            try
            {
                using JsonDocument doc = JsonDocument.Parse(strJson);
                JsonElement root = doc.RootElement;
                IEnumerable<JsonElement> objekte = root.ValueKind == JsonValueKind.Array ? root.EnumerateArray() : new[] { root };
                foreach (JsonElement obj in objekte.Where(o => o.ValueKind == JsonValueKind.Object))
                {
                    liste.Add(string.Join(strTrenner, strFelder.Select(f =>
                        obj.TryGetProperty(f, out JsonElement wert) && wert.ValueKind != JsonValueKind.Null ? ElementText(wert) : "-")));
                }
            }
            catch (Exception ex)
            {
                if (bolMeldung) MessageBox.Show("JsonFunktionen::JsonToStringList:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return liste;
        }

        /// <summary>
        /// Mitteilungen (GET messages) als Text, je Mitteilung die Zeilen "Info", "ID", "Name",
        /// "Raum", "Typ" und "Zeit" mit Tabulator vor dem Wert und eine Leerzeile danach. Die
        /// Info-Zeile beginnt mit der Kategorie (INFO, WARNING, ...), nach der Form3 filtert.
        /// </summary>
        public static string JsonBshMessagesToText(string strJson)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                using JsonDocument doc = JsonDocument.Parse(strJson);
                if (doc.RootElement.ValueKind != JsonValueKind.Array) return "";
                foreach (JsonElement msg in doc.RootElement.EnumerateArray())
                {
                    string strZeit = JsonGetValueFromElement(msg, "timestamp");
                    if (long.TryParse(strZeit, out long ms))
                        strZeit = DateTimeOffset.FromUnixTimeMilliseconds(ms).ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss");
                    string strTyp = JsonGetValueFromElement(msg, "arguments.deviceModel");
                    sb.Append("Info\t" + JsonGetValueFromElement(msg, "messageCode.category") + " " + JsonGetValueFromElement(msg, "messageCode.name") + Environment.NewLine);
                    sb.Append("ID\t" + JsonGetValueFromElement(msg, "sourceId") + Environment.NewLine);
                    sb.Append("Name\t" + JsonGetValueFromElement(msg, "arguments.deviceName") + Environment.NewLine);
                    sb.Append("Raum\t" + JsonGetValueFromElement(msg, "arguments.roomName") + Environment.NewLine);
                    sb.Append("Typ\t" + (strTyp.Length > 0 ? strTyp : JsonGetValueFromElement(msg, "sourceType")) + Environment.NewLine);
                    sb.Append("Zeit\t" + strZeit + Environment.NewLine + Environment.NewLine);
                }
            }
            catch (JsonException)
            {
                return "";
            }
            return sb.ToString().TrimEnd();
        }

        /// <summary>
        /// Die Objekte der obersten Ebene nach ihrem "@type" (ohne "@type" nach dem Feldnamen),
        /// jeweils mit ihrem JSON-Text.
        /// </summary>
        public static Dictionary<string, string> JsonGetDirectTypeObjects(string strJson)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            try
            {
                using JsonDocument doc = JsonDocument.Parse(strJson);
                if (doc.RootElement.ValueKind != JsonValueKind.Object) return dict;
                foreach (JsonProperty prop in doc.RootElement.EnumerateObject().Where(p => p.Value.ValueKind == JsonValueKind.Object))
                {
                    string strTyp = JsonGetValueFromElement(prop.Value, "@type");
                    dict[strTyp.Length > 0 ? strTyp : prop.Name] = prop.Value.GetRawText();
                }
            }
            catch (JsonException)
            {
            }
            return dict;
        }

        /// <summary>
        /// Wert eines Long-Polling-Ereignisses. strApiFeld ist "Service.feld" (nur wenn das
        /// Ereignis von diesem Service kommt) oder "FunktionTemp"/"FunktionFeuchte", das über das
        /// Modell-Mapping des Geräts aufgelöst wird.
        /// </summary>
        public static string JsonGetMappedPollingValue(JsonElement evItem, string strDeviceId, string strApiFeld)
        {
            string strModell = BOSCH.GetGeraeteDataForDeviceId(0, strDeviceId);
            if (strApiFeld.StartsWith("Funktion"))
            {
                Global.dictModellMapping.TryGetValue(strModell, out DeviceModelMapping mapping);
                strApiFeld = strApiFeld == "FunktionTemp" ? mapping?.FunktionTemp : strApiFeld == "FunktionFeuchte" ? mapping?.FunktionFeuchte : null;
                if (string.IsNullOrEmpty(strApiFeld)) return "";
            }
            string[] parts = strApiFeld.Split('.');
            if (parts.Length != 2 || !string.Equals(JsonGetValueFromElement(evItem, "id"), parts[0], StringComparison.OrdinalIgnoreCase))
                return "";
            string strWert = JsonGetValueFromElement(evItem, "state." + parts[1]);
            return strWert.Length > 0 ? strWert : JsonGetValueFromElement(evItem, parts[1]);
        }

        private static JsonElement? JsonSuchen(JsonElement element, string strKey)
        {
            if (element.ValueKind == JsonValueKind.Object)
            {
                foreach (JsonProperty prop in element.EnumerateObject())
                    if (prop.Name == strKey) return prop.Value;
                foreach (JsonProperty prop in element.EnumerateObject())
                    if (JsonSuchen(prop.Value, strKey) is JsonElement gefunden) return gefunden;
            }
            else if (element.ValueKind == JsonValueKind.Array)
            {
                foreach (JsonElement item in element.EnumerateArray())
                    if (JsonSuchen(item, strKey) is JsonElement gefunden) return gefunden;
            }
            return null;
        }

        private static string ElementText(JsonElement element) => element.ValueKind switch
        {
            JsonValueKind.String => element.GetString(),
            JsonValueKind.Null or JsonValueKind.Undefined => "",
            _ => element.GetRawText()
        };
    }
}
