/*
 * Shows one controller response for an automation, scenario or state: the raw text goes into the
 * editor first, then is parsed as JSON. The parse step writes selected header fields and the sizes
 * of the triggers, conditions and actions arrays into the info label, and swaps the raw text for
 * indented JSON. If parsing fails, the raw text stays and the info label is blank. The copy button
 * works on whatever the editor holds at that moment.
 */
using System.Text.Encodings.Web;
using System.Text.Json;

namespace Smart_Home_Center
{
    /// <summary>
    /// Details einer Automation (auch Szenario, Zustand): die Antwort des Controllers als
    /// Kopfzeilen und als formatierter JSON-Text
    /// </summary>
    public partial class Form11_Automation : Form
    {
        public Form11_Automation(string strJson, string strName, Form1_Main form1)
        {
            InitializeComponent();

            Text = "Details: " + strName;
            frm11_lblTitel.Text = strName;
            // Set before parsing so that a non-JSON response stays visible when Parse throws.
            frm11_edJson.Text = strJson;
            try
            {
                using JsonDocument doc = JsonDocument.Parse(strJson);
                JsonElement root = doc.RootElement;
                string strInfo = "";
                foreach (string strFeld in new[] { "id", "@type", "enabled", "state" })
                {
                    // The ValueKind check is needed because TryGetProperty throws
                    // InvalidOperationException on a non-object root, such as an array, and only
                    // JsonException is caught.
                    if (root.ValueKind == JsonValueKind.Object && root.TryGetProperty(strFeld, out JsonElement wert))
                        strInfo += strFeld + "\t: " + wert.ToString() + "\r\n";
                }
                foreach (string strFeld in new[] { "triggers", "conditions", "actions" })
                {
                    // Only real arrays are counted, so "actions": [{},{}] gives "actions\t: 2". A
                    // missing or non-array field adds no line.
                    if (root.ValueKind == JsonValueKind.Object && root.TryGetProperty(strFeld, out JsonElement liste) && liste.ValueKind == JsonValueKind.Array)
                        strInfo += strFeld + "\t: " + liste.GetArrayLength() + "\r\n";
                }
                frm11_lblInfo.Text = strInfo;
                frm11_edJson.Text = JsonSerializer.Serialize(root, new JsonSerializerOptions { WriteIndented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping })
                                                  .Replace("\n", "\r\n");
            }
            catch (JsonException)
            {
                // keine JSON-Antwort: Text unverändert anzeigen
                frm11_lblInfo.Text = "";
            }
            frm11_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": Daten vom BSH-Controller";
            ActiveControl = frm11_btnBeenden;
        }

        private void frm11_btnKopieren_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(frm11_edJson.Text);
            frm11_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": Text in Zwischenablage kopiert";
        }

        private void frm11_btnBeenden_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
