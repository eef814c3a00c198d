/*
 * Output actions for the meter-reading photo feature. The photo name and the recognised reading,
 * taken from two labels, can be sent by e-mail or written to a text file in the output folder. The
 * e-mail handler reloads its settings from the program INI file on every click, decodes the stored
 * credentials, and sends either through SMTP or through a mailto client. The table handler
 * disables form controls while writing and opens the output folder afterwards.
 */
namespace Smart_Home_Center;

public partial class Form1_Main : Form
{
    /* ##### Control-Events (SubMenüpunkt FOTO) #########
    --------------------------------------------------*/
    #region "Control-Events (Foto)"

    /*******************************************************************************
    Form1::frm1_menuFoto_Ausgabe_BSH_Click:
    BSH Aktion starten
    08.06.2023
    *******************************************************************************/
    private void frm1_menuFoto_Ausgabe_BSH_Click(object sender, EventArgs e)
    {
        // noch in der Entwicklung (12/2025)
        MessageBox.Show("Funktion aktuell noch in der Entwicklung (12/2025)...", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /*******************************************************************************
    Form1::frm1_menuFoto_Ausgabe_Email_Click:
    Email senden
    08.06.2023
    *******************************************************************************/
    private void frm1_menuFoto_Ausgabe_Email_Click(object sender, EventArgs e)
    {
        // Einstellungen laden
        iniFile = new IniFile(Global.ProgPfad + @"Konfiguration\" + Global.ProgName + ".ini");
        // The TryParse result is discarded. An unparsable value leaves the flag false, while a
        // missing key yields the default "true".
        _ = bool.TryParse(iniFile.Read("EMAIL", "VersandSMTP", "true"), out bool bolVersandSMTP);
        _ = bool.TryParse(iniFile.Read("EMAIL", "SSL_TLS", "true"), out bool bolSSL_TLS);
        string strSmtpServer = iniFile.Read("EMAIL", "Server", " mail.gmx.net");
        // Kept as text here and parsed only when sending over SMTP.
        string strSmtpPort = iniFile.Read("EMAIL", "Port", "587");
        string strAbsender = iniFile.Read("EMAIL", "Absender", "noreply@gmx.de");
        string strEmpfaenger = iniFile.Read("EMAIL", "Empfaenger", "");

        string strBenutzer = iniFile.Read("EMAIL", "Benutzer", "");
        if (strBenutzer.Length > 0)
        {
            // User name and password are stored encoded. Each is decoded with its own key, and
            // only when non-empty, so an empty setting stays empty.
            strBenutzer = CoderEncoder.Encoder.Decodierung(0, strBenutzer, "<EMAIL-USER-KEY>");
        }

        string strPasswort = iniFile.Read("EMAIL", "Passwort", "");
        if (strPasswort.Length > 0)
        {
            strPasswort = CoderEncoder.Encoder.Decodierung(0, strPasswort, "<EMAIL-PASS-KEY>");
        }

        // The subject carries the program name and version. The body uses the current photo label
        // and the trimmed reading label.
        string strBetreff = $"{Global.ProgName} ({ProgVersion}) - Zählerstandserkennung";
        string strNachricht = $"Foto \t: {frm1_lblFoto_FotoAktuell.Text}" + "\n\n";
        strNachricht += $"Stand\t: {frm1_lblFoto_Zaehlerstand.Text.Trim()}";

        if (bolVersandSMTP)
        {
            // int.Parse throws FormatException on a non-numeric Port value, and this handler has
            // no try/catch around it.
            Emails.EmailSendenSmtp(strBenutzer, strPasswort, strSmtpServer, int.Parse(strSmtpPort), bolSSL_TLS, strAbsender, strEmpfaenger, "", strBetreff, strNachricht);
        }
        else
        {
            // The mailto path uses neither the credentials nor the SMTP settings.
            Emails.EmailSendenMailto(strEmpfaenger, "", strBetreff, strNachricht);
        }
    }

    /*******************************************************************************
    Form1::frm1_menuFoto_Ausgabe_Relais_Click:
    Relais schalten
    08.06.2023
    *******************************************************************************/
    private void frm1_menuFoto_Ausgabe_Relais_Click(object sender, EventArgs e)
    {
        // noch in der Entwicklung (12/2025)
        MessageBox.Show("Noch in der Entwicklung (12/2025)...", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /*******************************************************************************
    Form1::frm1_menuFoto_Ausgabe_Sound_Click:
    Sound abspielen
    08.06.2023
    *******************************************************************************/
    private void frm1_menuFoto_Ausgabe_Sound_Click(object sender, EventArgs e)
    {
        // noch in der Entwicklung (12/2025)
        MessageBox.Show("Noch in der Entwicklung (12/2025)...", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /*******************************************************************************
    Form1::frm1_menuFoto_Ausgabe_Tabelle_Click:
    Datentabelle schreiben
    29.11.2023
    *******************************************************************************/
    private void frm1_menuFoto_Ausgabe_Tabelle_Click(object sender, EventArgs e)
    {
        // Daten in Log-Datei schreiben
        try
        {
            int iAppendieren = 0;
            // Writes a line such as "Zählerstand;1234,5;", where the empty third field leaves a
            // trailing separator.
            string strText = "Zählerstand" + ";" + frm1_lblFoto_Zaehlerstand.Text.Trim() + ";" + "";
            // The output folder path is used as a prefix, so it has to end with a directory
            // separator.
            string strDatenbank = Global.PfadAusgabe;

            // MenüControls disablen (ausser Stop)
            ControlFkt.ControlsEnabled(this, false, "button | checkbox | edit");

            // Anhängen oder neu anlegen
            if ((iAppendieren != 0) && File.Exists(strDatenbank))
            {
                // Datei anhängen
                strDatenbank += DateTime.Now.ToString("yyyy-MM-dd") + " ";
                strDatenbank += "Zählerstand_" + frm1_lblFoto_FotoAktuell.Text.Replace(".", "-") + ".csv";
                File.AppendAllText(strDatenbank, DateTime.Now.ToString("HH-mm-ss") + " " + strText);
            }
            else
            {
                // neue Datei anlegen
                strDatenbank += DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + " ";
                // The name combines timestamp, photo name and extension. A photo "img.jpg" at
                // 10:15:30 yields "yyyy-MM-dd 10-15-30 Zählerstand_img-jpg.txt", with dots turned
                // into dashes.
                strDatenbank += "Zählerstand_" + frm1_lblFoto_FotoAktuell.Text.Replace(".", "-") + ".txt";
                // WriteAllText overwrites a file of the same name, which only happens for two
                // writes within the same second.
                File.WriteAllText(strDatenbank, strText);
            }

            // MenüControls enablen
            ControlFkt.ControlsEnabled(this, true, "button | checkbox | edit");

            // Log-Ausgabe anzeigen
            frm1_menuDatei_OrdnerAusgabe_Click(this, EventArgs.Empty);
        }
        catch (Exception ex)
        {
            // Controls are re-enabled here too, so a failed write does not leave the form
            // disabled.
            MessageBox.Show("Form1::frm1_menuAusgabeSub_Tabelle_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            
            // MenüControls enablen
            ControlFkt.ControlsEnabled(this, true, "button | checkbox | edit");
        }
    }
    #endregion Control-Events
}
