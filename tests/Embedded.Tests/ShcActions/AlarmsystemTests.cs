/*
 * Opens the alarm system window and checks it end to end: the availability and armed texts, arming
 * with each profile, an alarm raised by an opened window, muting, disarming, and the resulting
 * security-gap list with its detail view. Each state change is checked with Until, which waits on
 * the controller's system state or on label texts.
 */
using System;
using System.Windows.Forms;
using Embedded.Tests.Helpers;
using Smart_Home_Center;
using Xunit;
using static Embedded.Tests.ShcActions.Programm;

namespace Embedded.Tests.ShcActions
{
    // The alarm system window (Form20) against the controller stand-in.
    public class AlarmsystemTests : IClassFixture<Controller>, IDisposable
    {
        readonly Programm p;

        /// <summary>
        /// xUnit builds a new instance for every test, sharing the one Controller fixture, and
        /// calls Dispose afterwards.
        /// </summary>
        public AlarmsystemTests(Controller controller) { p = new Programm(controller); }

        public void Dispose() => p.Dispose();

        /// <summary>
        /// The state text read by the Until checks below.
        /// </summary>
        string System() => p.State("intrusion/states/system");

        [Fact]
        public void Alarm_system_arms_each_profile_mutes_disarms_and_lists_the_security_gaps()
        {
            // Three message boxes are answered Yes. Any further box gets No from Dialogs.
            using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.Yes, DialogResult.Yes))
            using (var form = new Form20_Alarmsystem())
            {
                form.Show();
                Label scharf = Field<Label>(form, "frm20_lblScharfschaltung"), alarm = Field<Label>(form, "frm20_lblAlarmstatus");
                // Waits until the form shows today's date, which means the first refresh has
                // finished.
                Assert.True(Until(() => Field<Label>(form, "frm20_lblAktuell").Text.Contains(DateTime.Now.ToString("dd.MM.yyyy"))));
                Assert.Equal("Alarmanlage ist verfügbar", Field<Label>(form, "frm20_lblVerfuegbarkeit").Text);
                Assert.Equal("Alarmanlage ist nicht scharfgeschaltet", scharf.Text);

                // Each handler is called by name, and the button name doubles as the assert
                // message, so a failure shows which profile did not arm.
                foreach (var (knopf, profil) in new[] { ("frm20_btnAlarmSchaltenTeil_Click", "1"), ("frm20_btnAlarmSchaltenIndividuell_Click", "2"), ("frm20_btnAlarmSchaltenVoll_Click", "0") })
                {
                    Call(form, knopf, null, EventArgs.Empty);
                    Assert.True(Until(() => System().Contains("\"profileId\":\"" + profil + "\"") && System().Contains("SYSTEM_ARMED")), knopf);
                }
                Assert.True(Until(() => scharf.Text == "Alarmanlage ist scharfgeschaltet"));

                // an opened window sets off the alarm: the refresh shows it, mute silences it
                p.Controller.Stub("PUT", "devices/" + Fenster + "/services/ShutterContact/state", "{\"@type\":\"shutterContactState\",\"value\":\"OPEN\"}");
                // The refresh picks up the alarm caused by the stubbed open window.
                Call(form, "frm20_imgAktualisieren_Click", null, EventArgs.Empty);
                Assert.True(Until(() => alarm.Text == "!!! Aktuell ist ein ALARM ausgelöst !!!"));
                Call(form, "frm20_imgAlarmStumm_Click", null, EventArgs.Empty);
                Assert.True(Until(() => System().Contains("ALARM_MUTED")));
                Call(form, "frm20_btnAlarmSchaltenAus_Click", null, EventArgs.Empty);
                Assert.True(Until(() => System().Contains("SYSTEM_DISARMED") && scharf.Text == "Alarmanlage ist nicht scharfgeschaltet"));

                // the open window is a security gap: listed with its device and room, opens the single-device view
                Assert.Equal("Es liegen Sicherheitslücken vor!", Field<Label>(form, "frm20_lblSicherheitsluecken").Text);
                Call(form, "frm20_imgAlarmLuecken_Click", null, EventArgs.Empty);
                var liste = Field<RichTextBox>(form, "frm20_rtfSicherheitsluecken");
                Assert.Equal("Sicherheitslücken (1):", Field<Label>(form, "frm20_lblSicherheitsluecken_Anzahl").Text);
                Assert.Equal(Fenster + "\t OPEN_WINDOW\t Fenster Wohnzimmer\t Wohnzimmer", liste.Lines[1]);
                // Puts the caret on the listed device line. Captions are cleared so the next check
                // sees only boxes opened by the detail click.
                liste.SelectionStart = liste.GetFirstCharIndexFromLine(1);
                dialogs.Captions.Clear();
                Call(form, "frm20_imgSicherheitsluecken_IdDetail_Click", null, EventArgs.Empty);
                Assert.Contains("Komponenten", dialogs.Captions);
            }
        }
    }
}
