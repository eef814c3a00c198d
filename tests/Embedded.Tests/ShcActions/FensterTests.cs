/*
 * Opens the tools windows of the main program one at a time against the shared Controller and
 * drives them the way a user would. Each test shows a form, reads its controls by field name
 * through Programm.Field, fires click handlers through Klick, and pumps the message loop with
 * Until until the controller round trip has updated the window. Results are checked twice: once in
 * the window and once in the controller's own state, read back through Programm.State. xUnit
 * builds a new class instance per test, so every test gets a fresh Programm folder and main
 * window, while one Controller instance is shared by all tests of the class.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Embedded.Tests.Helpers;
using Smart_Home_Center;
using Xunit;
using static Embedded.Tests.ShcActions.Programm;

namespace Embedded.Tests.ShcActions
{
    // The controller windows of the tools menu and toolbar against the controller stand-in.
    public class FensterTests : IClassFixture<Controller>, IDisposable
    {
        /// <summary>
        /// Created per test in the constructor and disposed in Dispose, which removes its main
        /// window and its temporary program folder.
        /// </summary>
        readonly Programm p;

        public FensterTests(Controller controller) { p = new Programm(controller); }

        public void Dispose() => p.Dispose();

        /// <summary>
        /// Invokes a form's event handler by name with a null sender and empty event args, which is
        /// how the tests press buttons. Callers wait for the outcome with Until instead of checking
        /// right after the call.
        /// </summary>
        static void Klick(Form form, string handler) => Call(form, handler, null, EventArgs.Empty);

        [Fact]
        public void Presence_simulation_is_shown_and_switched_on()
        {
            using (var form = new Form21_Anwesenheitssimulation())
            {
                // The status label is compared only after Show. Until pumps the message loop for
                // up to 20 seconds, so a reply that arrives later can still fill the label; the
                // label text at that moment becomes the failure message.
                form.Show();
                var status = Field<Label>(form, "frm21_lblStatus");
                Assert.True(Until(() => status.Text == "Anwesenheitssimulation ist ausgeschaltet"), status.Text);
                Klick(form, "frm21_btnSchalten_Click");
                Assert.True(Until(() => status.Text == "Anwesenheitssimulation ist eingeschaltet"), status.Text);
                // The window alone is not enough: the enabled flag must also be in the
                // controller's presence simulation configuration.
                Assert.Contains("\"enabled\":true", p.State("devices/presenceSimulationService/services/PresenceSimulationConfiguration/state"));
            }
        }

        [Fact]
        public void Water_alarm_is_shown_and_muted()
        {
            // The leak is stubbed before the form is constructed, so the window's first read
            // already sees a detected leak and the label is expected to show ALARM_ON.
            p.Controller.Stub("PUT", "devices/hdm:ZigBee:000d6f001122330b/services/WaterLeakageSensor/state", "{\"@type\":\"waterLeakageSensorState\",\"state\":\"LEAKAGE_DETECTED\"}");
            using (var form = new Form23_WassermelderAlarm())
            {
                form.Show();
                var status = Field<Label>(form, "frm23_lblStatus");
                Assert.True(Until(() => status.Text == "Wasseralarm: ALARM_ON"), status.Text);
                Klick(form, "frm23_btnSchalten_Click");
                Assert.True(Until(() => status.Text == "Wasseralarm: ALARM_MUTED"), status.Text);
                // Muting is checked at the controller's wateralarm state, a different path from
                // the sensor state stubbed above.
                Assert.Contains("ALARM_MUTED", p.State("wateralarm"));
            }
        }

        [Fact]
        public void Energy_monitor_lists_the_power_meters_and_resets_a_counter()
        {
            // The Dialogs helper is given Yes, which is the answer used for the question that
            // comes before the reset.
            using (var dialogs = new Dialogs(DialogResult.Yes))
            using (var form = new Form15_EnergieMonitor(0, p.Main))
            {
                form.Show();
                var liste = Field<ListView>(form, "frm15_lvGeraete");
                // Of the seven devices in the Programm device list, only the plug is expected
                // here, so there must be exactly one row.
                Assert.True(Until(() => liste.Items.Count == 1));
                // The expected columns are name, room, model, power, energy and device id, with
                // energy shown in KWh with two decimals.
                Assert.Equal(new[] { "Steckdose TV", "Wohnzimmer", "PSM", "85 W", "12.35 KWh", Psm },
                    liste.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                // The row is selected before the click so the reset has a device to work on.
                liste.Items[0].Selected = true;
                Klick(form, "frm15_btnZuruecksetzen_Click");
                // SubItems[4] is the energy column. After the reset it is expected to read 0.00
                // Wh, in Wh rather than KWh, and the count check keeps the index from running past
                // an emptied list.
                Assert.True(Until(() => liste.Items.Count == 1 && liste.Items[0].SubItems[4].Text == "0.00 Wh"));
                Assert.Contains("\"energyConsumption\":0", p.State("devices/" + Psm + "/services/PowerMeter/state"));
            }
        }

        [Fact]
        public void Rest_api_editor_gets_a_path_and_puts_a_function()
        {
            using (var form = new Form12_RestApiEditor(p.Main))
            {
                form.Show();
                var antwort = Field<TextBox>(form, "frm12_edAntwort");
                // With the method combo box left at its default, sending the path rooms is
                // expected to return the rooms JSON indented, with a space after each colon.
                Field<ComboBox>(form, "frm12_cbPfad").Text = "rooms";
                Klick(form, "frm12_btnSenden_Click");
                Assert.True(Until(() => antwort.Text.Contains("\"name\": \"Wohnzimmer\"")), antwort.Text);

                // Index 1 selects the second method in the list. Together with the id and the
                // body, the request writes the plug's switch state.
                Field<ComboBox>(form, "frm12_cbMethode").SelectedIndex = 1;
                Field<ComboBox>(form, "frm12_cbPfad").Text = "powerswitch";
                Field<TextBox>(form, "frm12_edID").Text = Psm;
                Field<TextBox>(form, "frm12_edBody").Text = "{\"@type\":\"powerSwitchState\",\"switchState\":\"OFF\"}";
                Klick(form, "frm12_btnSenden_Click");
                // The reply text carries the status 204 No Content, and the controller state then
                // confirms OFF.
                Assert.True(Until(() => antwort.Text.Contains("204 No Content")), antwort.Text);
                Assert.Contains("\"OFF\"", p.State("devices/" + Psm + "/services/PowerSwitch/state"));
            }
        }

        [Fact]
        public void Id_identification_finds_the_entry_of_an_id_and_opens_the_device_of_the_search_line()
        {
            using (var dialogs = new Dialogs())
            using (var form = new Form13_IdIdentifikation(p.Main))
            {
                form.Show();
                var text = Field<RichTextBox>(form, "frm13_rtfJson");
                // This is the scenario id the tile tests trigger, so the answer is a scenario and
                // not a device.
                Field<TextBox>(form, "frm13_edIdNummer").Text = "803c05ac-5593-44c1-9fef-f857c73e5577";
                Klick(form, "frm13_btnIdentifizieren_Click");
                // The answer is printed with single quotes, which is why the expected name uses
                // 'name': rather than JSON double quotes.
                Assert.True(Until(() => text.Text.Contains("Antwort vom BSH-Controller")), text.Text);
                Assert.Contains("'name': 'Fernsehabend'", text.Text);
                Assert.EndsWith("ermittelt = Fernsehabend (803c05ac-5593-44c1-9fef-f857c73e5577)", Field<ToolStripStatusLabel>(form, "frm13_stbInfo").Text);
                // The scenario search must not also list a device entry.
                Assert.DoesNotContain("'@type': 'device'", text.Text);

                // Searching a device id next produces the search line that the detail image needs.
                Field<TextBox>(form, "frm13_edIdNummer").Text = Psm;
                Klick(form, "frm13_btnIdentifizieren_Click");
                Assert.True(Until(() => text.Text.Contains("'name': 'Steckdose TV'")), text.Text);
                // The caret is put on the search line, where the detail click looks for the
                // device. If IndexOf returned -1 here, setting SelectionStart would throw
                // ArgumentOutOfRangeException.
                text.SelectionStart = text.Text.IndexOf("Suche nach ID");
                Klick(form, "frm13_imgIdDetail_Click");
                // The Dialogs helper records the caption Komponenten of the window the click
                // opens.
                Assert.Contains("Komponenten", dialogs.Captions);
            }
        }

        [Fact]
        public void Communication_overview_lists_the_radio_quality_of_the_devices_and_offers_a_devices_details()
        {
            // No is the answer to the confirmation the detail click asks for, so no further window
            // opens.
            using (var dialogs = new Dialogs(DialogResult.No))
            using (var form = new Form22_Kommunikation(p.Main))
            {
                form.Show();
                var grid = Field<DataGridView>(form, "frm22_grdGeraete");
                // Two rows are expected: the two devices the controller reports radio quality for.
                Assert.True(Until(() => grid.Rows.Count == 2));
                // The test does not fix the grid's row order, so name and quality (columns 1 and
                // 4) are joined and sorted before comparing.
                Assert.Equal(new[] { "Fenster Wohnzimmer GOOD", "Steckdose TV AVERAGE" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + " " + r.Cells[4].Value).OrderBy(s => s));
                // A cell of the first row is made current, because the detail click acts on the
                // current row.
                grid.CurrentCell = grid.Rows[0].Cells[1];
                Klick(form, "frm22_imgIdDetail_Click");
                // Exactly one caption shows that declining the question stopped the click there.
                Assert.Equal(new[] { "Sicherheitsabfrage" }, dialogs.Captions);
            }
        }

        [Fact]
        public void Window_and_door_list_with_the_all_models_filter_lists_the_devices_of_every_model()
        {
            // The filter value is written to the model INI before the form is built, so the form
            // finds [alle] when it loads.
            new IniFile(p.Dir + "Konfiguration/BOSCH_Smart_Home_Modelle.ini").Write("FILTER", "FensterTueren", "[alle]");
            using (var dialogs = new Dialogs())
            using (var form = new Form3_Komponenten(5, "", p.Main))
            {
                form.Show();
                // Seven devices in the Programm list minus the first gives the six rows waited
                // for.
                var grid = Field<DataGridView>(form, "frm3_grdFensterTueren_Liste");
                // the list leaves out the first line of the device list, as with the model filter
                Assert.True(Until(() => grid.Rows.Count == 6), grid.Rows.Count.ToString());
            }
        }

        [Fact]
        public void Messages_are_coloured_filtered_by_category_and_lead_to_their_device()
        {
            using (var dialogs = new Dialogs())
            using (var form = new Form3_Komponenten(5, "", p.Main))
            {
                form.Show();
                var text = Field<RichTextBox>(form, "frm3_rtfMitteilungen_Liste");
                Assert.True(Until(() => text.Text.Contains("WARNING BATTERY_LOW")), text.Text);
                // Selecting the seven letters of WARNING lets SelectionColor report their colour;
                // olive is the colour expected for warnings.
                text.Select(text.Text.IndexOf("WARNING"), 7);
                Assert.Equal(Color.Olive.ToArgb(), text.SelectionColor.ToArgb());

                var filter = Field<ComboBox>(form, "frm3_cbMitteilungen_Filter");
                // With INFO chosen, the only message, a warning, is filtered out and the
                // empty-list text appears.
                filter.SelectedItem = "INFO";
                Assert.True(Until(() => text.Text.Contains("Es liegen aktuell keine Mitteilungen vor.")), text.Text);
                filter.SelectedItem = "WARNING";
                Assert.True(Until(() => text.Text.Contains("WARNING BATTERY_LOW")), text.Text);

                // The caret is placed on the first hdm: id in the text, and the single-device
                // click is expected to open the device found there.
                text.SelectionStart = text.Text.IndexOf("hdm:");
                Klick(form, "frm3_imgMitteilungen_GeraetEinzeln_Click");
                var einzeln = Field<ListView>(form, "frm3_lvEinzeln_GeraetDaten");
                Assert.True(Until(() => einzeln.Items.Cast<ListViewItem>().Any(i => i.SubItems[1].Text == "Fenster Wohnzimmer")));
                // Besides filling the single-device list, the window is expected to switch to tab
                // index 4.
                Assert.Equal(4, Field<TabControl>(form, "frm3_tabReiter").SelectedIndex);
            }
        }

        [Fact]
        public void Single_device_view_shows_every_mapped_service_field()
        {
            // Each pair is a device id and the fields its single-device view must show as
            // name=value pairs separated by spaces, in this order and next to each other.
            foreach (var (id, felder) in new[] { (Kamera, "Licht=Aus Privatsphaere=No Private"),
                                                  ("hdm:ZigBee:000d6f001122330c", "Seite 1 (SCENARIO)=Fernsehabend Seite 2 (DEVICE)=Stehlampe Büro Taste=LOWER_BUTTON Ereignis=PRESS_SHORT") })
                using (var form = new Form3_Komponenten(4, id, p.Main))
                {
                    form.Show();
                    var einzeln = Field<ListView>(form, "frm3_lvEinzeln_GeraetDaten");
                    // The first eleven rows are skipped so that only the service fields mapped per
                    // model are compared. The local function is run again on every poll.
                    string Felder() => string.Join(" ", einzeln.Items.Cast<ListViewItem>().Skip(11).Select(i => i.Text + "=" + i.SubItems[1].Text));
                    // Contains rather than Equal allows other fields before or after the expected
                    // run.
                    Assert.True(Until(() => Felder().Contains(felder)), Felder());
                }
        }
    }
}
