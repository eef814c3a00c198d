/*
 * Sends a hand-built request to the controller and shows the reply. The method combo refills the
 * path combo with either GET paths or PUT/POST function names, and enables the ID and body fields
 * only for PUT/POST. The send handler trims the entry and awaits the matching BOSCH call. It
 * pretty-prints the reply when it is JSON and writes it with uniform CRLF breaks. The send button
 * stays disabled while a request is pending.
 */
using System.Text.Encodings.Web;
using System.Text.Json;

namespace Smart_Home_Center
{
    /// <summary>
    /// REST-API Editor: GET eines Pfades unter /smarthome/ oder PUT/POST einer BSH-Funktion
    /// (mit ID und optionalem Body) an den BSH-Controller, die Antwort wird angezeigt
    /// </summary>
    public partial class Form12_RestApiEditor : Form
    {
        // Pfade für GET (unter https://IP:8444/smarthome/)
        private static readonly string[] strPfadeGet = { "devices", "rooms", "scenarios", "automation/rules", "userdefinedstates", "messages", "services",
            "intrusion/states/system", "wateralarm", "devices/presenceSimulationService/services/PresenceSimulationConfiguration/state" };
        // Funktionen für PUT/POST (BOSCH.BshControllerPutPost)
        private static readonly string[] strFunktionenPutPost = { "automation", "automationstate", "binaryswitch", "cameralight", "climatecontrolstate",
            "hsbcoloractuator", "impulseswitch", "intrusion_disarm", "intrusion_full", "intrusion_individual", "intrusion_mute", "intrusion_partial",
            "levelcontrol", "multilevelswitch", "powerswitch", "presencesimulation", "privacymode", "resetenergysummation", "scenario", "shuttercontrol",
            "userdefinedstate", "userdefinedstates", "wateralarm" };

        public Form12_RestApiEditor(Form1_Main form1)
        {
            InitializeComponent();
            frm12_cbMethode.Items.AddRange(new object[] { "GET", "PUT/POST" });
            // Setting index 0 raises SelectedIndexChanged, so the path list already holds the GET
            // paths and ID and body are disabled before the form is shown.
            frm12_cbMethode.SelectedIndex = 0;
            frm12_stbInfo.Text = "  BSH-Controller: " + Global.strBshIP + "   REST-API: " + Global.strBshAPI;
        }

        private void frm12_cbMethode_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool bolGet = frm12_cbMethode.SelectedIndex == 0;
            frm12_lblPfad.Text = bolGet ? "Pfad:" : "Funktion:";
            frm12_cbPfad.Items.Clear();
            // The path combo keeps the default editable style, so a path outside these lists can
            // also be typed; the send handler reads its Text.
            frm12_cbPfad.Items.AddRange(bolGet ? strPfadeGet : strFunktionenPutPost);
            // Preselects the first entry, so the entry is never empty right after a switch.
            frm12_cbPfad.SelectedIndex = 0;
            frm12_edID.Enabled = !bolGet;
            frm12_edBody.Enabled = !bolGet;
        }

        private async void frm12_btnSenden_Click(object sender, EventArgs e)
        {
            try
            {
                // Trims blanks and leading slashes: " /devices" becomes "devices", which avoids a
                // double slash after "/smarthome/". An empty result returns at once, and the
                // finally block still resets the button and cursor.
                string strPfad = frm12_cbPfad.Text.Trim().TrimStart('/');
                string strResp;
                if (strPfad.Length == 0)
                {
                    return;
                }

                // Disabled during the await so a second click or Enter (AcceptButton) cannot start
                // a parallel request. The finally block re-enables it.
                frm12_btnSenden.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                if (frm12_cbMethode.SelectedIndex == 0)
                {
                    // eine vollständige URL nimmt BshControllerGet direkt als Pfad
                    strResp = await BOSCH.BshControllerGet("https://" + Global.strBshIP + ":8444/smarthome/" + strPfad, "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI);
                }
                else
                {
                    // The function name, trimmed ID and trimmed body are passed as they stand; an
                    // empty body is sent as "".
                    strResp = await BOSCH.BshControllerPutPost(strPfad, "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, frm12_edID.Text.Trim(), frm12_edBody.Text.Trim());
                }

                // Only the display changes: a non-JSON reply, including an empty one, raises
                // JsonException and is shown unchanged.
                try
                {
                    using JsonDocument doc = JsonDocument.Parse(strResp);
                    strResp = JsonSerializer.Serialize(doc.RootElement, new JsonSerializerOptions { WriteIndented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping });
                }
                catch (JsonException)
                {
                    // keine JSON-Antwort: Text unverändert anzeigen
                }
                // Turning CRLF into LF first and then all LF into CRLF gives uniform breaks
                // without doubling. For example, "a\r\nb\nc" becomes "a\r\nb\r\nc".
                frm12_edAntwort.Text = strResp.Replace("\r\n", "\n").Replace("\n", "\r\n");
                frm12_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + frm12_cbMethode.Text + " " + strPfad + " ausgeführt";
            }
            catch (Exception ex)
            {
                // Any failure from the request or the formatting ends here, and the previous
                // response text stays in place.
                MessageBox.Show("Form12::frm12_btnSenden_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                frm12_btnSenden.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }

        private void frm12_btnBeenden_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
