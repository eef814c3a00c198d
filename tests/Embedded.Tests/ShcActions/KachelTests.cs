/*
 * Calls the tile handlers of the main window through Programm.Kachel and checks their effects at
 * the controller and on the tile objects. Each trigger or toggle runs with the Dialogs helper
 * giving the answer. The detail handlers are checked by the caption of the single window they
 * open. Tiles that a toggle must update are created by the test and put into the matching Global
 * dictionary, then removed in finally so the static dictionary does not keep them for later tests.
 */
using System;
using System.Windows.Forms;
using Embedded.Tests.Helpers;
using Smart_Home_Center;
using Xunit;
using static Embedded.Tests.ShcActions.Programm;

namespace Embedded.Tests.ShcActions
{
    // The actions of the scenario, automation and state tiles of the main window against the
    // controller stand-in: each one after the confirmation, and the detail view of each.
    public class KachelTests : IClassFixture<Controller>, IDisposable
    {
        /// <summary>
        /// These are the ids of a scenario, an automation, a second automation that is toggled to
        /// enabled, and a user-defined state, all of which the tests expect the controller to know.
        /// </summary>
        const string Szenario = "803c05ac-5593-44c1-9fef-f857c73e5577", Automation = "63f63a5f-32d0-40b5-8ca0-8799d5257ec9",
            AutomationAus = "1f0a3c55-6d7e-4f80-9a1b-2c3d4e5f6a7b", Zustand = "5b1b3e92-be25-4356-a7be-ef23e960b01d";
        readonly Programm p;

        public KachelTests(Controller controller) { p = new Programm(controller); }

        public void Dispose() => p.Dispose();

        [Fact]
        public void Scenario_tile_triggers_after_confirmation_and_shows_its_details()
        {
            // The plug is stubbed OFF first, so an ON seen later can only come from the scenario.
            p.Controller.Stub("PUT", "devices/" + Psm + "/services/PowerSwitch/state", "{\"@type\":\"powerSwitchState\",\"switchState\":\"OFF\"}");
            // Answering No must cancel: Kachel returns false and the plug stays OFF.
            using (var dialogs = new Dialogs(DialogResult.No))
                Assert.False(p.Kachel("Kachel_SzenarioAusloesen", Szenario, "Fernsehabend"));
            Assert.Contains("\"OFF\"", p.State("devices/" + Psm + "/services/PowerSwitch/state"));

            using (var dialogs = new Dialogs(DialogResult.Yes))
                Assert.True(p.Kachel("Kachel_SzenarioAusloesen", Szenario, "Fernsehabend"));
            // With Yes, the scenario's actions show at the controller: the plug is ON and the
            // light is at level 30.
            Assert.Contains("\"ON\"", p.State("devices/" + Psm + "/services/PowerSwitch/state"));
            Assert.Contains("\"level\":30", p.State("devices/" + Hue + "/services/MultiLevelSwitch/state"));
            Assert.Contains("Szenario <Fernsehabend> ausgeführt: True", p.Main.frm1_stbInfo.Text);

            using (var dialogs = new Dialogs())
            {
                // The detail handler asks no question; the only window it opens is the details
                // window.
                Assert.True(p.Kachel("Kachel_SzenarioFunktion", Szenario, "Fernsehabend"));
                Assert.Equal(new[] { "Details: Fernsehabend" }, dialogs.Captions);
            }
        }

        [Fact]
        public void Automation_tile_triggers_switches_enabled_and_shows_its_details()
        {
            // Switching the light off first makes the automation's action observable.
            p.Controller.Stub("PUT", "devices/" + Hue + "/services/BinarySwitch/state", "{\"@type\":\"binarySwitchState\",\"on\":false}");
            using (new Dialogs(DialogResult.Yes))
                Assert.True(p.Kachel("Kachel_AutomationAusloesen", Automation, "Licht bei Bewegung"));
            Assert.Contains("\"on\":true", p.State("devices/" + Hue + "/services/BinarySwitch/state"));

            // The tile is registered under its id in Global.dictAutomationsKacheln so the toggle
            // can find it and update its info text.
            var kachel = new Form8_AutomationsKachel { AutomationID = AutomationAus, AutomationInfo1 = "Inaktiv" };
            Global.dictAutomationsKacheln[AutomationAus] = kachel;
            try
            {
                using (new Dialogs(DialogResult.Yes))
                    Assert.True(p.Kachel("Kachel_AutomationWechseln", AutomationAus, "Rollladen abends"));
                Assert.Contains("\"enabled\":true", p.State("automation/rules/" + AutomationAus));
                // The automation tile shows the new enabled value as True, whereas the state tile
                // below shows Aktiv.
                Assert.Equal("True", kachel.AutomationInfo1);
            }
            finally { Global.dictAutomationsKacheln.Remove(AutomationAus); }

            using (var dialogs = new Dialogs())
            {
                Assert.True(p.Kachel("Kachel_AutomationFunktion", Automation, "Licht bei Bewegung"));
                Assert.Equal(new[] { "Details: Licht bei Bewegung" }, dialogs.Captions);
            }
            // The status bar text is expected to be left by the details handler.
            Assert.Contains("Daten ermittelt: True", p.Main.frm1_stbInfo.Text);
        }

        [Fact]
        public void State_tile_toggles_after_confirmation_and_shows_its_details()
        {
            // A state tile starting at Inaktiv is registered so the toggle has a tile to update.
            var kachel = new Form9_ZustandsKachel { ZustandID = Zustand, ZustandInfo1 = "Inaktiv" };
            Global.dictZustaendeKacheln[Zustand] = kachel;
            try
            {
                using (new Dialogs(DialogResult.Yes))
                    Assert.True(p.Kachel("Kachel_ZustandWechseln", Zustand, "Urlaub"));
                // The toggle flips the state to true at the controller and the tile's text to
                // Aktiv.
                Assert.Contains("\"state\":true", p.State("userdefinedstates/" + Zustand));
                Assert.Equal("Aktiv", kachel.ZustandInfo1);
            }
            finally { Global.dictZustaendeKacheln.Remove(Zustand); }

            using (var dialogs = new Dialogs())
            {
                Assert.True(p.Kachel("Kachel_ZustandFunktion", Zustand, "Urlaub"));
                Assert.Equal(new[] { "Details: Urlaub" }, dialogs.Captions);
            }
        }
    }
}
