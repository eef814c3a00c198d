/*
 * Reads the controller's water alarm state and offers a mute request while the alarm is active.
 * When the dialog is shown, and on each Aktualisieren click, the refresh handler fetches the
 * state, shows the raw reply and colours the label from the "state" value. The mute button is
 * enabled only when that value is ALARM_ON. A mute click sends its request, writes a log entry on
 * success and then reads the state again, so the button's enabled state comes from the latest
 * read.
 */
namespace Smart_Home_Center
{
    /// <summary>
    /// Wassermelder-Alarm des BSH-Controllers anzeigen und stumm schalten
    /// </summary>
    public partial class Form23_WassermelderAlarm : Form
    {
        public Form23_WassermelderAlarm()
        {
            InitializeComponent();
        }

        private void Form23_WassermelderAlarm_Shown(object sender, EventArgs e)
        {
            frm23_btnAktualisieren_Click(null, EventArgs.Empty);
        }

        private async void frm23_btnAktualisieren_Click(object sender, EventArgs e)
        {
            string strJson = await BOSCH.BshControllerGet("wateralarm", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI);
            frm23_edJson.Text = strJson;
            // A reply that does not start with a JSON object after leading whitespace counts as a
            // failed query and disables the mute button.
            if (!strJson.TrimStart().StartsWith("{"))
            {
                frm23_lblStatus.Text = "Status nicht ermittelt";
                frm23_lblStatus.BackColor = Color.Gainsboro;
                frm23_btnSchalten.Enabled = false;
                frm23_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": FEHLER Abfrage Wassermelder";
                return;
            }
            // state: ALARM_OFF, ALARM_ON, ALARM_MUTED
            string strStatus = JsonFunktionen.JsonText(0, strJson, "state");
            // The comparison ignores letter case. Any other value, including ALARM_MUTED or a
            // missing state, shows green and leaves mute disabled.
            bool bolAlarm = strStatus.ToUpper() == "ALARM_ON";
            frm23_lblStatus.Text = "Wasseralarm: " + strStatus;
            frm23_lblStatus.ForeColor = bolAlarm ? Color.White : Color.DarkGreen;
            frm23_lblStatus.BackColor = bolAlarm ? Color.Tomato : Color.YellowGreen;
            frm23_btnSchalten.Enabled = bolAlarm;
            frm23_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": Wassermelder abgefragt";
        }

        private async void frm23_btnSchalten_Click(object sender, EventArgs e)
        {
            // Uses the same wateralarm path as the read, with an empty request body.
            string strResp = await BOSCH.BshControllerPutPost("wateralarm", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, "", "");
            // Failure is detected only from the reply text: empty or whitespace, or containing
            // FEHLER or ERROR.
            if (string.IsNullOrWhiteSpace(strResp) || strResp.Contains("FEHLER") || strResp.Contains("ERROR"))
            {
                MessageBox.Show("Wasseralarm stumm schalten nicht möglich!?\n\n" + strResp, "Sicherheitswarnung", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Logbuch.LogbuchEintrag(0, "", "Wasseralarm stumm geschaltet", true);
            // Reads the state again; if it is no longer ALARM_ON, the mute button becomes
            // disabled.
            frm23_btnAktualisieren_Click(null, EventArgs.Empty);
        }

        private void frm23_btnBeenden_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
