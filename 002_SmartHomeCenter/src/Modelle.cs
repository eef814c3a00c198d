namespace Smart_Home_Center
{
    /// <summary>
    /// Raum vom Controller (Schlüssel in Global.dictRaumdaten ist die Raumkennung) mit den
    /// Geräten, deren Temperatur und Luftfeuchte die Raumkachel zeigt (der erste zählt).
    /// </summary>
    public class RaumInfo
    {
        public string Name { get; set; }
        public string IconKey { get; set; }
        public List<string> TempSensorIDs { get; set; } = new List<string>();
        public List<string> LuftSensorIDs { get; set; } = new List<string>();

        public RaumInfo(string strName, string strIconKey)
        {
            Name = strName;
            IconKey = strIconKey;
        }
    }

    /// <summary>
    /// Ein Gerätemodell aus "BOSCH_Smart_Home_ModellMapping.ini" ([MODELL]-Abschnitt); die
    /// Funktion*-Werte sind "Service.feld".
    /// </summary>
    public class DeviceModelMapping
    {
        public string ModelKey { get; set; }
        public string ModelInfo { get; set; }
        public string ModelType { get; set; }
        public string ModelIcon { get; set; }
        public string FunktionTemp { get; set; }
        public string FunktionFeuchte { get; set; }
        public string FunktionInfo1 { get; set; }
        public string FunktionInfo2 { get; set; }
        public List<ApiMapping> ApiCalls { get; set; } = new List<ApiMapping>();
    }

    /// <summary>Ein Service-Aufruf des Modells (ApiCallN) mit seinen Feldern (FieldN).</summary>
    public class ApiMapping
    {
        public string ApiCommandName { get; set; }
        public List<FieldMapping> Fields { get; set; } = new List<FieldMapping>();
    }

    /// <summary>JSON-Feld und Anzeigename ("key|Name").</summary>
    public class FieldMapping
    {
        public string Key { get; set; }
        public string DisplayName { get; set; }
    }

    /// <summary>Begriff aus "BOSCH_Smart_Home_BegriffeMapping.ini" ("key;Text").</summary>
    public class BegriffInfo
    {
        public string Key { get; }
        public string Lang { get; }

        public BegriffInfo(string strKey, string strLang)
        {
            Key = strKey;
            Lang = strLang;
        }
    }
}
