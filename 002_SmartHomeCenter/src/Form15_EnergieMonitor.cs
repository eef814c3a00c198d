/*
 * Lists every device whose model mapping contains a PowerMeter call, with its current power and
 * energy values. The refresh handler runs when the form is first shown. It walks
 * Global.strGeraeteListe, filters by Global.dictModellMapping, and asks the controller for each
 * device's PowerMeter state in turn. It then adds a row whose Tag carries the device ID. The reset
 * handler sends resetenergysummation for the selected row's ID, writes a logbook entry and reloads
 * the list.
 */
using System.Text.Json;

namespace Smart_Home_Center
{
    /// <summary>
    /// Energiemonitor: alle Geräte mit dem Dienst PowerMeter (laut Modell-Mapping) mit aktueller
    /// Leistung und Energie; der Energiezähler eines Geräts kann zurückgesetzt werden
    /// </summary>
    public partial class Form15_EnergieMonitor : Form
    {
        public Form15_EnergieMonitor(int iFkt, Form1_Main form1)
        {
            InitializeComponent();
        }

        private void Form15_EnergieMonitor_Shown(object sender, EventArgs e)
        {
            // Called directly as an async void method: it returns at its first await, so the form
            // paints and stays usable while the rows load.
            frm15_btnAktualisieren_Click(null, EventArgs.Empty);
        }

        private async void frm15_btnAktualisieren_Click(object sender, EventArgs e)
        {
            try
            {
                frm15_btnAktualisieren.Enabled = false;
                // Rows are added one by one as each response arrives, so the list grows during a
                // refresh.
                frm15_lvGeraete.Items.Clear();
                foreach (string strGeraet in Global.strGeraeteListe)
                {
                    // "deviceModel;name;roomId;status;id;iconId"
                    string[] strFelder = strGeraet.Split(';');
                    // Field 4 (the ID) is used below, so an entry with fewer than five fields is
                    // skipped rather than causing an IndexOutOfRangeException.
                    if (strFelder.Length < 5) continue;
                    // The model is matched against the API command names ignoring case; a model
                    // absent from the mapping is skipped like one without PowerMeter.
                    if (!Global.dictModellMapping.TryGetValue(strFelder[0], out DeviceModelMapping mapping)
                        || !mapping.ApiCalls.Any(a => a.ApiCommandName.Equals("PowerMeter", StringComparison.OrdinalIgnoreCase)))
                        continue;

                    // Shows the room name if the room ID is known and falls back to the raw room
                    // ID otherwise; a known room with a null name gives "".
                    string strRaum = Global.dictRaumdaten.TryGetValue(strFelder[2], out RaumInfo raum) ? raum.Name ?? "" : strFelder[2];
                    string strLeistung = "", strEnergie = "";
                    // The awaits run one after another, one request per device, so refresh time
                    // grows with the number of metered devices.
                    string strJson = await BOSCH.BshControllerGet("PowerMeter", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, strFelder[4]);
                    // Only a reply starting with "{" is parsed. Anything else counts as an error
                    // or status text.
                    if (strJson.TrimStart().StartsWith("{"))
                    {
                        using JsonDocument doc = JsonDocument.Parse(strJson);
                        // The raw JSON values pass through the converter together with model,
                        // service and property name.
                        strLeistung = Converter.FormatierenDeviceWert(0, strFelder[0], "PowerMeter", "powerConsumption", JsonFunktionen.JsonGetValueFromElement(doc.RootElement, "powerConsumption"));
                        strEnergie = Converter.FormatierenDeviceWert(0, strFelder[0], "PowerMeter", "energyConsumption", JsonFunktionen.JsonGetValueFromElement(doc.RootElement, "energyConsumption"));
                    }
                    else
                    {
                        // Only the first line of a non-JSON reply is shown in the power column,
                        // and energy stays blank. For example, "FEHLER x\nDetails" shows "FEHLER
                        // x".
                        strLeistung = strJson.Split('\n')[0];
                    }

                    // The order matches the designer columns: device, room, model, power, energy,
                    // ID.
                    ListViewItem item = new ListViewItem(new[] { strFelder[1], strRaum, strFelder[0], strLeistung, strEnergie, strFelder[4] });
                    // The reset handler reads the device ID from Tag, not from the visible ID
                    // column.
                    item.Tag = strFelder[4];
                    frm15_lvGeraete.Items.Add(item);
                }
                frm15_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + $": Energiemonitor aktualisiert ({frm15_lvGeraete.Items.Count} Geräte)";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form15::frm15_btnAktualisieren_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                frm15_btnAktualisieren.Enabled = true;
            }
        }

        private async void frm15_btnZuruecksetzen_Click(object sender, EventArgs e)
        {
            try
            {
                // MultiSelect is off, so at most one row can be selected and index 0 below is that
                // row.
                if (frm15_lvGeraete.SelectedItems.Count == 0)
                {
                    MessageBox.Show("Bitte wählen Sie erst ein Gerät aus.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                ListViewItem item = frm15_lvGeraete.SelectedItems[0];
                string strName = item.Text;
                if (MessageBox.Show("Wollen Sie jetzt den Energiezähler von <" + strName + "> zurücksetzen?", "Sicherheitsabfrage",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                // Sends the reset with the row's device ID and an empty body.
                string strResp = await BOSCH.BshControllerPutPost("resetenergysummation", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, item.Tag.ToString(), "");
                // A blank reply, or one containing "FEHLER" or "ERROR", counts as failure. Any
                // other reply counts as success.
                if (string.IsNullOrWhiteSpace(strResp) || strResp.Contains("FEHLER") || strResp.Contains("ERROR"))
                {
                    MessageBox.Show("Energiezähler zurücksetzen nicht möglich: <" + strName + ">\n\n" + strResp, "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Logbuch.LogbuchEintrag(0, "", "Energiezähler zurückgesetzt: " + strName, true);
                // Reloads so the reset counter shows. This call is not awaited, so the handler
                // returns while the list refills.
                frm15_btnAktualisieren_Click(null, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form15::frm15_btnZuruecksetzen_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm15_btnBeenden_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
