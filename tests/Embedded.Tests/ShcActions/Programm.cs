/*
 * Builds a complete, throwaway program installation in a fresh temporary folder for one test and
 * opens the main window on it. The constructor copies three folders from the test output,
 * registers a client certificate path with the Controller, and writes the program INI and the room
 * and device lists. It then points Global.ProgPfad at the folder, and only after that creates
 * Form1_Main and reloads its configuration. The static helpers reach non-public members by
 * reflection and pump the WinForms message loop, which the controller calls need in order to
 * complete.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Embedded.Tests.Helpers;
using Smart_Home_Center;

namespace Embedded.Tests.ShcActions
{
    /// <summary>
    /// A program folder for the controller jobs: the shipped data, the program INI with the
    /// controller on 127.0.0.1 and a client certificate registered at the stand-in, the rooms and
    /// devices in the importer's format, and the main window built from it (not shown).
    /// </summary>
    public sealed class Programm : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps tests apart. The trailing separator lets paths be built by
        /// plain concatenation, such as Dir + "Konfiguration".
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "shc_act_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        public readonly Controller Controller;
        public readonly Form1_Main Main;
        /// <summary>
        /// Device ids shared with the test classes through using static; each one also appears in
        /// the device list written below.
        /// </summary>
        public const string Psm = "hdm:ZigBee:000d6f0011223303", Hue = "hdm:PhilipsHueBridge:HueLight_00178801aabbcc07",
            Kamera = "hdm:Cameras:754433aa-ea0c-37dd-b2bc-1ef23feb3508", Relais = "hdm:ZigBee:000d6f0011223309",
            Rollladen = "hdm:HomeMaticIP:3014F711A0000A1B2C3D4E02", Raumklima = "roomClimateControl_hz_1",
            Fenster = "hdm:HomeMaticIP:3014F711A0000A1B2C3D4E01";

        public Programm(Controller controller)
        {
            Controller = controller;
            // The Konfiguration, Symbole and Sound files are copied from the test output folder;
            // only the top-level files are copied, not subfolders.
            foreach (string sub in new[] { "Konfiguration", "Symbole", "Sound" })
            {
                Directory.CreateDirectory(Dir + sub);
                foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sub)))
                    File.Copy(file, Path.Combine(Dir + sub, Path.GetFileName(file)));
            }
            // The password registered here must match the one encoded into the program INI below.
            controller.RegisterClient(Dir + "REST-API" + Path.DirectorySeparatorChar + "client-cert+key.pfx", "Zert-Pass1");
            string konfig = Dir + "Konfiguration" + Path.DirectorySeparatorChar;
            var ini = new IniFile(konfig + "Smart_Home_Center.ini");
            ini.Write("BOSCH", "Aktivierung", "true");
            // The INI receives the password only in encoded form, produced with the program's own
            // CoderEncoder.
            ini.Write("BOSCH", "ZertifikatPasswort", CoderEncoder.Encoder.Codierung(0, "Zert-Pass1", "<CERT_PASSW_KEY>"));
            // Room lines are id;name;icon, and Anzahl must equal the number of lines. The text is
            // written in code page 1252, so names such as Büro are stored as single bytes.
            File.WriteAllText(konfig + "BOSCH_Smart_Home_Räume.ini", "[RAEUME]\r\nAnzahl=3\r\nRaum1=hz_1;Wohnzimmer;icon_room_living_room\r\n" +
                "Raum2=hz_2;Büro;icon_room_office\r\nRaum3=hz_3;Flur;icon_room_hallway\r\n", Encoding.GetEncoding(1252));
            // Device lines are model;name;room;status;id;icon, seven in all to match Anzahl=7. The
            // room ids tie each device to a room above.
            File.WriteAllText(konfig + "BOSCH_Smart_Home_Geräte.ini", "[GERAETE]\r\nAnzahl=7\r\n" +
                "Geraet1=PSM;Steckdose TV;hz_1;AVAILABLE;" + Psm + ";icon_plug\r\nGeraet2=HUE_LIGHT;Stehlampe Büro;hz_2;AVAILABLE;" + Hue + ";icon_light_bulb\r\n" +
                "Geraet3=CAMERA_EYES;Kamera Eingang;hz_3;AVAILABLE;" + Kamera + ";icon_camera\r\nGeraet4=MICROMODULE_RELAY;Relais Garagentor;hz_3;AVAILABLE;" + Relais + ";icon_relay\r\n" +
                "Geraet5=BBL;Rollladen Wohnzimmer;hz_1;AVAILABLE;" + Rollladen + ";icon_shutter\r\nGeraet6=ROOM_CLIMATE_CONTROL;-RoomClimateControl-;hz_1;AVAILABLE;" + Raumklima + ";icon_climate\r\n" +
                "Geraet7=SWD;Fenster Wohnzimmer;hz_1;AVAILABLE;" + Fenster + ";icon_window\r\n", Encoding.GetEncoding(1252));
            // Global.ProgPfad is static, so it is set before the main window is constructed, and
            // every new Programm points it at its own folder.
            Global.ProgPfad = Dir;
            Main = new Form1_Main();
            // Reloads the room and device INIs just written; HauptfensterMethodenTests calls the
            // same method directly.
            Call(Main, "KonfigurationAktualisieren", 1);
        }

        public void Dispose()
        {
            Main.Dispose();
            // The window is disposed first, then the whole folder is deleted, including anything
            // the program wrote into it.
            Directory.Delete(Dir, true);
        }

        /// <summary>The body of a state at the stand-in, e.g. State("devices/{id}/services/PowerSwitch/state").</summary>
        public string State(string path) => Controller.Stub("GET", path).Substring(4);

        /// <summary>
        /// Finds an instance method of any visibility by name. An unknown name makes GetMethod
        /// return null and the call fail with NullReferenceException, overloads cause
        /// AmbiguousMatchException, and exceptions from the method arrive wrapped in
        /// TargetInvocationException.
        /// </summary>
        public static object Call(object target, string name, params object[] args) =>
            target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);

        /// <summary>
        /// Same lookup for fields; the cast throws InvalidCastException if T does not match the
        /// field's value.
        /// </summary>
        public static T Field<T>(object target, string name) =>
            (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);

        /// <summary>Runs the message loop (the jobs await the controller on it) until the condition holds.</summary>
        public static bool Until(Func<bool> condition, int seconds = 20)
        {
            // The deadline uses wall-clock time and is 20 seconds by default.
            var until = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < until)
                Application.DoEvents();
            // The condition is checked once more after the loop, so a condition met exactly at the
            // deadline still counts as success.
            return condition();
        }

        /// <summary>A tile action of the main window (async, awaited on the message loop).</summary>
        public bool Kachel(string name, string id, string titel)
        {
            // The tile handlers take the id, the title and a left-button MouseEventArgs, and
            // return Task<bool>; the cast fails if a handler returns anything else.
            var task = (Task<bool>)Call(Main, name, id, titel, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Until(() => task.IsCompleted);
            // Result rethrows a faulted task's exception wrapped in AggregateException.
            return task.Result;
        }
    }
}
