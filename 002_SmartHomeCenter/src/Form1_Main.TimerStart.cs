/*
 * Runs the startup sequence once. It disables its own timer, then loads either the settings file
 * for the current photo or the main settings file. It then refreshes configuration, rooms,
 * scenarios, automations and states. Next it restores the saved tab and loads favorites. Last, it
 * switches the info panel and the alarm and polling timers on or off from Global.bolBshAktiv. An
 * exception stops the remaining steps, and the timer stays off, so there is no retry.
 */
namespace Smart_Home_Center
{
    public partial class Form1_Main : Form
    {
        private async void frm1_tmrTimerStart_Tick(object sender, EventArgs e)
        {
            try
            {
                string iniDatei = Global.ProgPfad + @"Konfiguration\" + Global.ProgName + ".ini";
                iniFile = new IniFile(iniDatei);

                // This is disabled before the long work, so the tick cannot fire again while later
                // steps yield through Application.DoEvents.
                frm1_tmrTimerStart.Enabled = false;
                Form1_Main_ResizeEnd(null, EventArgs.Empty);
                string aktFoto = iniFile.Read("ZAEHLERSTAND", "Foto", "Wasseruhr.jpg");
                // Every dot becomes a dash. For example, "Wasseruhr.jpg" gives PfadKonfig +
                // "Wasseruhr-jpg.ini".
                string fotoIni = Global.PfadKonfig + aktFoto.Replace(".", "-") + ".ini";
                if (File.Exists(fotoIni))
                {
                    Global.ProgFotoAktuell = aktFoto;
                    frm1_lblFoto_FotoAktuell.Text = aktFoto;
                    IniDatei(0, fotoIni);
                }
                else
                {
                    IniDatei(0, iniDatei);
                    // bool.Parse accepts only true or false, ignoring case. Any other stored text
                    // throws and ends startup in the catch block.
                    bool automAkt = bool.Parse(iniFile.Read("ALLGEMEIN", "AutomatischAktuell", "true"));
                    frm1_chkFoto_AutomAktuell.Checked = automAkt;
                }

                Global.bolRelaisAktiv = bool.Parse(iniFile.Read("RELAISKARTE", "Aktivierung", "false"));

                KonfigurationAktualisieren(1);
                frm1_imgBSH_AktualisierenRaeume_Click(null, EventArgs.Empty);
                frm1_imgSzenarien_Aktualisieren_Click(null, EventArgs.Empty);
                frm1_imgAutomationen_Aktualisieren_Click(null, EventArgs.Empty);
                frm1_imgZustaende_Aktualisieren_Click(null, EventArgs.Empty);

                // Creates a fresh reader on the main file, so the tab setting never comes from the
                // photo file.
                iniFile = new IniFile(iniDatei);
                int intReiter = int.Parse(iniFile.Read("ALLGEMEIN", "ReiterID", "0"));
                // An out-of-range saved index falls back to 0. For example, 7 with six tabs
                // selects tab 0.
                if (intReiter < 0 || intReiter >= frm1_tabReiter.TabCount) { intReiter = 0; }
                frm1_tabReiter.SelectedIndex = intReiter;
                frm1_menuBearbeiten_BshSuchenReiter.Enabled = intReiter < 5;
                Application.DoEvents();

                frm1_imgFavoriten_Laden.Tag = "99";
                frm1_imgFavoriten_Laden_Click(null, EventArgs.Empty);

                string txtInfo = "Falls noch nicht geschehen, müssen Sie zuerst Ihren Windows-PC als Client am BSH-Controller anmelden.\r\n";
                txtInfo = txtInfo + "Benutzen Sie dazu die Funktion 'BSH-Zertifikatsassistent' im Menü Konfiguration.\r\n";
                txtInfo = txtInfo + "\r\n";
                txtInfo = txtInfo + "Ist Ihr PC angemeldet, so haben Sie in der BOSCH Smar Home APP einen Eintrag unter Mehr > Mobilgeräte,\r\n";
                txtInfo = txtInfo + "z.B. PC_Win11_Max. Dann können Sie im Menü Konfiguration mit 'Optionen > BSH' ihr BSH-System\r\n";
                txtInfo = txtInfo + "fertig konfigurieren und aktivieren.\r\n";
                txtInfo = txtInfo + "\r\n";
                txtInfo = txtInfo + "Beachten Sie bitte die Hinweise im Handbuch im Kapitel 'Ersteinrichtung', 'BSH-System', 'Client\r\n";
                txtInfo = txtInfo + "anmelden', 'Maske BSH Zertifikatsassistent' und 'BSH-System Ablaufdiagramm'.\r\n";
                txtInfo = txtInfo + "\r\n";
                txtInfo = txtInfo + "Stellen Sie sicher, dass die REST-AP Verbindung korrekt funktioniert, in dem Sie im Menü BSH-System\r\n";
                txtInfo = txtInfo + "die Testfunktionen ausführen, z.B. 'Controller Version'.";
                frm1_lblPanelBshNA_Textfeld.Text = txtInfo;
                frm1_panBshNichtAktiv.Visible = !Global.bolBshAktiv && intReiter < 5;

                frm1_tmrPruefAlAnMi.Enabled = Global.bolBshAktiv;

                Cursor.Current = Cursors.Default;
                Application.DoEvents();

                // Polling is enabled last, after the UI has been loaded and the cursor reset.
                frm1_tmrPolling.Enabled = Global.bolBshAktiv;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Form1::frm1_tmrTimerStart_Tick:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
