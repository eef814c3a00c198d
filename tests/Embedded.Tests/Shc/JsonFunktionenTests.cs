/*
 * Feeds JsonFunktionen with controller replies and with error texts, and checks how each helper
 * reads values, joins lists, builds lines per device, labels messages, groups objects by @type and
 * resolves model mappings. For text that is not JSON, each helper is expected to return an empty
 * result and not to throw.
 */
using System.Collections.Generic;
using System.Text.Json;
using Smart_Home_Center;
using Xunit;

namespace Embedded.Tests.Shc
{
    // Replies shaped like the controller's (shared notes on the controller API, §3).
    public class JsonFunktionenTests
    {
        const string Information = "{\"apiVersions\":[\"2.9\",\"3.2\"],\"softwareUpdateState\":{\"@type\":\"softwareUpdateState\",\"swUpdateState\":\"NO_UPDATE_AVAILABLE\",\"swInstalledVersion\":\"10.20.3456-27118\",\"automaticUpdatesEnabled\":true},\"macAddress\":\"64-da-a0-12-34-56\",\"country\":\"DE\"}";
        const string Devices = "[{\"@type\":\"device\",\"id\":\"hdm:HomeMaticIP:A1\",\"roomId\":\"hz_1\",\"deviceModel\":\"SWD\",\"iconId\":\"icon_window\",\"name\":\"Fenster Wohnen\",\"status\":\"AVAILABLE\"},"
                             + "{\"@type\":\"device\",\"id\":\"roomClimateControl_hz_1\",\"deviceModel\":\"ROOM_CLIMATE_CONTROL\",\"name\":\"-RoomClimateControl-\",\"status\":\"AVAILABLE\"}]";
        const string Poll = "{\"@type\":\"DeviceServiceData\",\"id\":\"TemperatureLevel\",\"deviceId\":\"hdm:ZigBee:aabbcc\",\"state\":{\"@type\":\"temperatureLevelState\",\"temperature\":21.7}}";

        [Fact]
        public void JsonText_finds_nested_keys_and_joins_lists()
        {
            // Keys are found even when nested one object deep.
            Assert.Equal("10.20.3456-27118", JsonFunktionen.JsonText(0, Information, "swInstalledVersion", false));
            Assert.Equal("true", JsonFunktionen.JsonText(0, Information, "automaticUpdatesEnabled"));
            // Array values are joined with ", ".
            Assert.Equal("2.9, 3.2", JsonFunktionen.JsonText(0, Information, "apiVersions"));
            Assert.Equal("", JsonFunktionen.JsonText(0, Information, "shcGeneration"));
            // Error text that is not JSON gives "" for any key.
            Assert.Equal("", JsonFunktionen.JsonText(0, "FEHLER: HTTP 404 - Not Found", "country"));
        }

        [Fact]
        public void JsonToStringList_gives_one_line_per_device_with_dash_for_missing_fields()
        {
            string[] felder = { "deviceModel", "name", "roomId", "status", "id", "iconId" };
            // Values come in the order of felder, joined by the separator. A missing field becomes
            // "-". The second device has no roomId or iconId.
            Assert.Equal(new List<string> { "SWD;Fenster Wohnen;hz_1;AVAILABLE;hdm:HomeMaticIP:A1;icon_window", "ROOM_CLIMATE_CONTROL;-RoomClimateControl-;-;AVAILABLE;roomClimateControl_hz_1;-" },
                         JsonFunktionen.JsonToStringList(false, Devices, felder, ";"));
            // A single object, not an array, gives one line.
            Assert.Equal(new List<string> { "0.75" }, JsonFunktionen.JsonToStringList(false, "{\"@type\":\"shutterControlState\",\"level\":0.75}", new[] { "level" }, ";"));
            Assert.Empty(JsonFunktionen.JsonToStringList(false, "ERROR: Zertifikat nicht gefunden", felder, ";"));
        }

        [Fact]
        public void JsonGetValueFromElement_follows_dotted_paths()
        {
            using var doc = JsonDocument.Parse("{\"@type\":\"DeviceServiceData\",\"id\":\"PrivacyMode\",\"state\":{\"@type\":\"privacyModeState\",\"value\":\"DISABLED\"}}");
            // A dotted path walks into nested objects. A missing last step gives "".
            Assert.Equal("DISABLED", JsonFunktionen.JsonGetValueFromElement(doc.RootElement, "state.value"));
            Assert.Equal("privacyModeState", JsonFunktionen.JsonGetValueFromElement(doc.RootElement.GetProperty("state"), "@type"));
            Assert.Equal("", JsonFunktionen.JsonGetValueFromElement(doc.RootElement, "state.level"));
            using var sw = JsonDocument.Parse("{\"@type\":\"binarySwitchState\",\"on\":true}");
            // Booleans come back as lowercase "true".
            Assert.Equal("true", JsonFunktionen.JsonGetValueFromElement(sw.RootElement, "on"));
        }

        [Fact]
        public void JsonBshMessagesToText_writes_labelled_lines_per_message()
        {
            string text = JsonFunktionen.JsonBshMessagesToText("[{\"@type\":\"message\",\"id\":\"m-1\",\"messageCode\":{\"name\":\"DEVICE_UNAVAILABLE\",\"category\":\"WARNING\"},\"sourceType\":\"DEVICE\",\"sourceId\":\"hdm:ZigBee:c0ffee\",\"timestamp\":1733400000000,\"arguments\":{\"deviceModel\":\"PSM\",\"deviceName\":\"Steckdose TV\",\"roomName\":\"Buero\"}}]");
            string[] zeilen = text.Split(new[] { System.Environment.NewLine }, System.StringSplitOptions.None);
            // Lines are a label, a tab, then the value: category and code first, then source id,
            // device name, room and model.
            Assert.Equal(new[] { "Info\tWARNING DEVICE_UNAVAILABLE", "ID\thdm:ZigBee:c0ffee", "Name\tSteckdose TV", "Raum\tBuero", "Typ\tPSM" }, System.Linq.Enumerable.Take(zeilen, 5));
            // Only the start of the time line is compared.
            Assert.StartsWith("Zeit\t05.12.2024", zeilen[5]);
            Assert.Equal("", JsonFunktionen.JsonBshMessagesToText("FEHLER: HTTP 401 - Unauthorized"));
        }

        [Fact]
        public void JsonGetDirectTypeObjects_keys_the_intrusion_sections_by_type()
        {
            var dict = JsonFunktionen.JsonGetDirectTypeObjects("{\"@type\":\"systemState\",\"systemAvailability\":{\"@type\":\"systemAvailabilityState\",\"available\":true},\"armingState\":{\"@type\":\"armingState\",\"state\":\"SYSTEM_DISARMED\"},\"deleted\":false}");
            // The keys are the @type of each nested object, in document order. The top-level @type
            // and scalar members such as "deleted" are left out.
            Assert.Equal(new[] { "systemAvailabilityState", "armingState" }, dict.Keys);
            Assert.Contains("SYSTEM_DISARMED", dict["armingState"]);
        }

        [Fact]
        public void JsonGetMappedPollingValue_resolves_service_fields_and_the_model_mapping()
        {
            // The device line's id links the polled device to model TWINGUARD, whose mapping turns
            // FunktionTemp into a service path. FunktionFeuchte names a different service than the
            // polled TemperatureLevel, so it gives "".
            Global.strGeraeteListe.Add("TWINGUARD;Twinguard;hz_2;AVAILABLE;hdm:ZigBee:aabbcc;icon_twinguard");
            Global.dictModellMapping["TWINGUARD"] = new DeviceModelMapping { ModelKey = "TWINGUARD", FunktionTemp = "TemperatureLevel.temperature", FunktionFeuchte = "HumidityLevel.humidity" };
            try
            {
                using var doc = JsonDocument.Parse(Poll);
                Assert.Equal("21.7", JsonFunktionen.JsonGetMappedPollingValue(doc.RootElement, "hdm:ZigBee:aabbcc", "TemperatureLevel.temperature"));
                Assert.Equal("21.7", JsonFunktionen.JsonGetMappedPollingValue(doc.RootElement, "hdm:ZigBee:aabbcc", "FunktionTemp"));
                Assert.Equal("", JsonFunktionen.JsonGetMappedPollingValue(doc.RootElement, "hdm:ZigBee:aabbcc", "FunktionFeuchte"));
            }
            finally
            {
                // These globals are shared by other tests, so they are emptied again.
                Global.strGeraeteListe.Clear();
                Global.dictModellMapping.Clear();
            }
        }
    }
}
