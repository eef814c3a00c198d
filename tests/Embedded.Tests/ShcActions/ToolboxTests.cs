/*
 * Opens the device toolbox for devices of the Programm list. It checks that the toolbox picks the
 * right control panel and that each control changes the device's state at the Controller. Toolbox
 * waits for the expected panel to become visible, Schalten presses a control and waits until the
 * controller state differs from before, and Zeigt waits for a label text. All steps run inside one
 * Dialogs scope answering OK, and the second camera toolbox relies on the states the first one
 * set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Embedded.Tests.Helpers;
using Smart_Home_Center;
using Xunit;
using static Embedded.Tests.ShcActions.Programm;

namespace Embedded.Tests.ShcActions
{
    // The device toolbox (Form0) against the controller stand-in: it shows the services of the
    // model mapping and each switch changes the stand-in's state.
    public class ToolboxTests : IClassFixture<Controller>, IDisposable
    {
        readonly Programm p;

        public ToolboxTests(Controller controller) { p = new Programm(controller); }

        public void Dispose() => p.Dispose();

        /// <summary>
        /// Shows a toolbox for the device and returns it once the named panel is visible, which is
        /// how the test checks the panel chosen for the model. The caller disposes the toolbox.
        /// </summary>
        static Form0_ToolboxGeraete Toolbox(string id, string panel)
        {
            var toolbox = new Form0_ToolboxGeraete(id, 10, 10);
            toolbox.Show();
            Assert.True(Until(() => Field<Panel>(toolbox, panel).Visible), panel);
            return toolbox;
        }

        // clicks a switch of the toolbox and waits for the stand-in's state to change
        string Schalten(Form0_ToolboxGeraete toolbox, string handler, string path)
        {
            // The state is read before the click, so any change counts. A click that writes the
            // same state again would run into the timeout and fail with the handler name and the
            // old state.
            string vorher = p.State(path);
            Call(toolbox, handler, null, EventArgs.Empty);
            Assert.True(Until(() => p.State(path) != vorher), handler + ": " + vorher);
            // The state is read again after the wait, so the returned text is the latest state.
            return p.State(path);
        }

        static void Zeigt(Form form, string label, string text) =>
            Assert.True(Until(() => Field<Label>(form, label).Text == text), Field<Label>(form, label).Text);

        [Fact]
        public void Toolbox_switches_power_light_camera_relay_colour_shutter_setpoint_and_dimmer()
        {
            using (new Dialogs(DialogResult.OK))
            {
                string power = "devices/" + Psm + "/services/PowerSwitch/state";
                // The plug starts ON at the controller, so the click must turn it OFF.
                Assert.Contains("\"ON\"", p.State(power));
                using (var psm = Toolbox(Psm, "frm0_panPowerSwitch"))
                {
                    Zeigt(psm, "frm0_lblPower_InfoText", "Gerät ist eingeschaltet");
                    Assert.Contains("\"OFF\"", Schalten(psm, "frm0_imgPower_Symbol_Click", power));
                    Zeigt(psm, "frm0_lblPower_InfoText", "Gerät ist ausgeschaltet");
                }

                using (var hue = Toolbox(Hue, "frm0_panColors"))
                {
                    Assert.True(Field<Panel>(hue, "frm0_panLicht").Visible);
                    Assert.Contains("\"on\":false", Schalten(hue, "frm0_imgLicht_Symbol_Click", "devices/" + Hue + "/services/BinarySwitch/state"));
                    // The 25 label of the vertical slider sets the light's level to 25.
                    Assert.Contains("\"level\":25", Schalten(hue, "frm0_lblTrackbarV_Wert25_Click", "devices/" + Hue + "/services/MultiLevelSwitch/state"));
                    // the colour dialog starts with the colour field's colour and is left with OK
                    Field<PictureBox>(hue, "frm0_imgColors_Farbfeld").BackColor = Color.Red;
                    // Color.Red is ARGB 0xFFFF0000, which as a signed 32-bit integer is -65536,
                    // the value expected in the rgb field.
                    Assert.Contains("\"rgb\":-65536", Schalten(hue, "frm0_imgColors_Symbol_Click", "devices/" + Hue + "/services/HSBColorActuator/state"));
                }

                // the camera's light is switched through CameraLight, although its last mapped field is the privacy mode
                using (var kamera = Toolbox(Kamera, "frm0_panKameraPrivatsphaere"))
                {
                    Assert.Contains("\"ON\"", Schalten(kamera, "frm0_imgLicht_Symbol_Click", "devices/" + Kamera + "/services/CameraLight/state"));
                    Assert.Contains("\"ENABLED\"", Schalten(kamera, "frm0_imgKameraPrivatsphaere_Symbol_Click", "devices/" + Kamera + "/services/PrivacyMode/state"));
                }
                // A new toolbox for the same camera must read back what the first one switched:
                // light on and privacy on.
                using (var kamera = Toolbox(Kamera, "frm0_panLicht"))
                {
                    Zeigt(kamera, "frm0_lblLicht_InfoText", "Lampe ist eingeschaltet");
                    Zeigt(kamera, "frm0_lblKameraPrivatsphaere_InfoText", "Kamera Privatsphäre ist eingeschaltet");
                }

                using (var relais = Toolbox(Relais, "frm0_panRelaisImpulse"))
                    Schalten(relais, "frm0_imgRelaisImpulse_Symbol_Click", "devices/" + Relais + "/services/ImpulseSwitch/state");

                using (var rollladen = Toolbox(Rollladen, "frm0_panTrackbarVertikal"))
                    Assert.Contains("\"level\":0.25", Schalten(rollladen, "frm0_lblTrackbarV_Wert75_Click", "devices/" + Rollladen + "/services/ShutterControl/state"));

                // a thermostat's slider sets the room climate control: manual mode, then 23.0°
                using (var klima = Toolbox(Raumklima, "frm0_panTrackbarVertikal"))
                {
                    string zustand = "devices/" + Raumklima + "/services/RoomClimateControl/state";
                    // Schalten returns at the first change, which may be the mode alone, so the
                    // setpoint is waited for separately.
                    Schalten(klima, "frm0_lblTrackbarV_Wert75_Click", zustand);
                    Assert.True(Until(() => p.State(zustand).Contains("\"setpointTemperature\":23")), p.State(zustand));
                    Assert.Contains("\"operationMode\":\"MANUAL\"", p.State(zustand));
                }
            }
        }
    }
}
