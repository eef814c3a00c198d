/*
 * Reads the controller's presence simulation state, shows the raw reply and a coloured status
 * line, and lets the user flip that state. When the dialog is shown, and on each Aktualisieren
 * click, the refresh handler fetches the state, parses the "enabled" value and passes it to
 * StatusAnzeigen. StatusAnzeigen is the only place that writes bolAktiv and enables the toggle
 * button. A toggle click therefore always acts on the last state read successfully: it sends the
 * opposite value, writes a log entry and then reads the state again.
 */
namespace Smart_Home_Center
{
    /// <summary>
    /// Anwesenheitssimulation des BSH-Controllers anzeigen und ein-/ausschalten
    /// </summary>
    public partial class Form21_Anwesenheitssimulation : Form
    {
        /// <summary>
        /// Last state read from the controller; the toggle click inverts it to build its request
        /// body.
        /// </summary>
        private bool bolAktiv = false;

        public Form21_Anwesenheitssimulation()
        {
            InitializeComponent();
        }

        private void Form21_Anwesenheitssimulation_Shown(object sender, EventArgs e)
        {
            // Calls the refresh handler directly so the status loads as soon as the dialog
            // appears; the handler is async void, so Shown returns at its first await.
            frm21_btnAktualisieren_Click(null, EventArgs.Empty);
        }

        private async void frm21_btnAktualisieren_Click(object sender, EventArgs e)
        {
            string strJson = await BOSCH.BshControllerGet("presencesimulation", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, "presenceSimulationService");
            frm21_edJson.Text = strJson;
            // Any reply that does not start with a JSON object after leading whitespace is treated
            // as a failed query. Disabling the toggle stops it from acting on an outdated
            // bolAktiv.
            if (!strJson.TrimStart().StartsWith("{"))
            {
                frm21_lblStatus.Text = "Status nicht ermittelt";
                frm21_lblStatus.BackColor = Color.Gainsboro;
                frm21_btnSchalten.Enabled = false;
                frm21_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": FEHLER Abfrage Anwesenheitssimulation";
                return;
            }
            // Only "true" in any letter case counts as on; a missing or different value is shown
            // as off.
            StatusAnzeigen(JsonFunktionen.JsonText(0, strJson, "enabled").ToLower() == "true");
            frm21_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": Anwesenheitssimulation abgefragt";
        }

        private async void frm21_btnSchalten_Click(object sender, EventArgs e)
        {
            // Example: if bolAktiv is true, bolNeu is false and the body carries "enabled":false.
            bool bolNeu = !bolAktiv;
            string strBody = "{\"@type\":\"presenceSimulationConfigurationState\",\"enabled\":" + (bolNeu ? "true" : "false") + "}";
            string strResp = await BOSCH.BshControllerPutPost("presencesimulation", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, "", strBody);
            // Failure is detected only from the reply text: empty or whitespace, or containing
            // FEHLER or ERROR.
            if (string.IsNullOrWhiteSpace(strResp) || strResp.Contains("FEHLER") || strResp.Contains("ERROR"))
            {
                MessageBox.Show("Anwesenheitssimulation schalten nicht möglich!?\n\n" + strResp, "Sicherheitswarnung", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string strMsg = "Anwesenheitssimulation " + (bolNeu ? "eingeschaltet" : "ausgeschaltet");
            Logbuch.LogbuchEintrag(0, "", strMsg, true);
            // Reads the state again rather than setting it locally, so the display follows what
            // the controller reports.
            frm21_btnAktualisieren_Click(null, EventArgs.Empty);
        }

        private void StatusAnzeigen(bool bolEin)
        {
            bolAktiv = bolEin;
            frm21_lblStatus.Text = bolEin ? "Anwesenheitssimulation ist eingeschaltet" : "Anwesenheitssimulation ist ausgeschaltet";
            frm21_lblStatus.ForeColor = bolEin ? Color.White : Color.DarkGreen;
            frm21_lblStatus.BackColor = bolEin ? Color.Tomato : Color.YellowGreen;
            frm21_btnSchalten.Text = bolEin ? "Aus&schalten" : "Ein&schalten";
            frm21_btnSchalten.Enabled = true;
        }

        private void frm21_btnBeenden_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
