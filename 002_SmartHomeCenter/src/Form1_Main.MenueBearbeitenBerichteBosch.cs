/*
 * Menu handlers of the main form: the photo entries reset the recognition settings and pass the
 * recognized meter reading in frm1_lblFoto_Zaehlerstand to the clipboard, an e-mail or a text
 * file, and the report entries open log or component dialogs. The controller entries ping and test
 * the controller and import its automations and devices through BOSCH.BshControllerGet into INI
 * files. Those files use numbered keys (Automation1.., Geraet1..) plus an Anzahl count, which must
 * stay consecutive because readers stop at the first missing key. The two "...Neue" handlers set
 * the Tag of the matching import menu item to "neu" and call the import handler, which reads and
 * resets that Tag to choose between a full rebuild and appending only unknown IDs. Several
 * handlers reassign the form's shared iniFile field, so it points at whichever file was opened
 * last.
 */
#pragma warning disable 8622, 8618, 8625, 618, 8600, 8602, 8625, 8604, 8629, 8619, 8603, 1416, 8974, 8601

namespace Smart_Home_Center;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;                      // Für Prozessstart
using System.IO;                               // Für StreamReader/StreamWriter
using System.Linq;                             // Um Controls zu finden
using System.Net.Mail;                         // Für Mailversand per E-Mail
using System.Runtime.InteropServices;          // DLLImport
using System.Text;
using System.Text.Json;                        // Für JsonFunktionen
using System.Windows.Forms;
using OpenCvSharp;

public partial class Form1_Main : Form
{
    // ##########################################################################################
    #region Datenübertragung aus den Menüpunkten vom 1. Formular

    private void frm1_menuBearbeiten_StandardFoto_Click(object sender, EventArgs e)
    {
        // Reiter Programm
        frm1_tabReiter.TabIndex = 2;
        // Answering No leaves every photo setting untouched; only Yes continues to the defaults
        // and the new recognition run.
        if (MessageBox.Show("Wollen Sie jetzt für die Fotoerkennung alle Werte auf Standard zurücksetzen?", "Sicherheitsabfrage",
            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No) return;

        // The defaults below are applied before the recognition call at the end of the method, so
        // that run already uses them.
        frm1_edFoto_FotoAuswahl.Text = "Test.png";
        // The path is built with a backslash and then converted to the platform separator, so on
        // Windows it stays unchanged and elsewhere every backslash becomes a forward slash.
        frm1_edFoto_OrdnerFotos.Text = (Global.ProgPfad + @"Fotos\").Replace('\\', Path.DirectorySeparatorChar);
        frm1_edNAS_OrdnerFotos.Text = Global.PfadFotos;
        frm1_chkFoto_AutomAktuell.Checked = true;
        frm1_chkFoto_Graustufen.Checked = true;
        frm1_chkFoto_Kontrast.Checked = false;
        frm1_chkFoto_GaussGlaettung.Checked = false;
        // The four coordinate fields take 150, 600, 730 and 160 as text; they are not checked
        // here.
        frm1_edFoto_KoordX.Text = "150";
        frm1_edFoto_KoordY.Text = "600";
        frm1_edFoto_KoordB.Text = "730";
        frm1_edFoto_KoordH.Text = "160";
        // Six characters are expected from the recognition.
        frm1_edFoto_AnzZeichen.Text = "6";
        // Rotation is reset both on the trackbar (0) and on the left-rotate checkbox so no turn
        // from an earlier run remains.
        frm1_traFoto_Rotation.Value = 0;
        frm1_chkFoto_RotateLinks.Checked = false;
        // Neue Erkennung des Zählerstandes starten
        frm1_btnFoto_Erkennung_Click(this, EventArgs.Empty);
        // Info in Statusanzeige
        frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ":   Standardwerte Foto eingesetzt";
    }

    /// <summary>
    /// Copies the last recognized meter reading to the clipboard, refusing when there is none.
    /// </summary>
    private void frm1_menuBearbeiten_ZaehlerCopyZW_Click(object sender, EventArgs e)
    {
        // Reiter Komponenten
        frm1_tabReiter.TabIndex = 2;
        // The reading is taken from the label as displayed, trimmed, so the clipboard gets exactly
        // the shown text.
        string strZae = frm1_lblFoto_Zaehlerstand.Text.Trim();

        // An empty label or the placeholder "??????" both mean no usable reading; the method warns
        // and returns before touching the clipboard.
        if (strZae.Length == 0 || strZae == "??????")
            { MessageBox.Show("Kein Zählerstand vorhanden.\r\n\r\nFühren Sie zuerst eine Erkennung von einem Foto durch.", "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

        // In die Zwischenablage kopieren:
        Clipboard.SetText(strZae);
        // The confirmation repeats the copied text in quotes so the user can check it.
        MessageBox.Show("Aktueller Zählerstand '" + strZae + "' in Zwischenablage kopiert.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// Sends the photo name and meter reading either by SMTP or by opening a mailto message,
    /// depending on the EMAIL section of the program INI file.
    /// </summary>
    private void frm1_menuBearbeiten_ZaehlerEmail_Click(object sender, EventArgs e)
    {
        // Any failure while reading settings, parsing or sending ends in the catch below, which
        // shows the exception message; the status bar is then not updated.
        try
        {
            // Reiter Komponenten
            frm1_tabReiter.TabIndex = 2;

            bool booSSL;
            string strUser, strPass, strFrom, strTo, strServer, strPort, strStat, strFoto;

            // Both values are read from the UI before any settings are loaded, so the mail
            // reflects what is shown at the moment of the click.
            strFoto = frm1_edFoto_FotoAuswahl.Text.Trim();
            strStat = frm1_lblFoto_Zaehlerstand.Text.Trim();

            // This assigns the form-wide iniFile field, not a local variable, so later code using
            // that field sees the program INI file.
            iniFile = new IniFile(Global.PfadKonfig + Global.ProgName + ".ini");
            strUser = iniFile.Read("EMAIL", "Benutzer", "").Trim();
            strPass = iniFile.Read("EMAIL", "Passwort", "").Trim();
            // User and password are stored encoded and are only decoded when the stored value is
            // non-empty; an empty entry stays empty.
            if (strUser.Length > 0) strUser = CoderEncoder.Encoder.Decodierung(0, strUser, "<EMAIL-USER-KEY>");
            if (strPass.Length > 0) strPass = CoderEncoder.Encoder.Decodierung(0, strPass, "<EMAIL-PASS-KEY>");

            // Each Read supplies a default used when the key is missing, so a fresh INI file still
            // yields a sender, a server, port 587, SMTP and SSL/TLS on.
            strFrom   = iniFile.Read("EMAIL", "Absender", "noreply@gmx.de").Trim();
            strTo     = iniFile.Read("EMAIL", "Empfaenger", "").Trim();
            // bool.Parse accepts only true/false (any case); any other stored text throws and is
            // reported by the catch.
            var booSMTP = bool.Parse(iniFile.Read("EMAIL", "VersandSMTP", "True"));
            strServer = iniFile.Read("EMAIL", "Server", "mail.gmx.net").Trim();
            // The port stays text here and is converted by int.Parse in the send call, so a
            // non-numeric entry fails only when SMTP is used.
            strPort   = iniFile.Read("EMAIL", "Port", "587").Trim();
            booSSL  = bool.Parse(iniFile.Read("EMAIL", "SSL_TLS", "True"));

            // Sende Test-Mail
            if (booSMTP == true)
            {
                // This notice is shown before the send call because the SMTP attempt blocks the
                // handler until it succeeds or times out.
                MessageBox.Show("Test E-Mail per SMTP wird initiiert.\r\n\r\nBei Fehlern ist ein Timeout abzuwarten (ca. 1 Minute).", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Subject is "Zählerstand Foto: " plus photo name and program name; the body is
                // two tab-separated lines, e.g. photo Test.png and reading 012345 give "Foto
                // \tTest.png\nZählerstand\t012345".
                Emails.EmailSendenSmtp(strUser.Trim(), strPass.Trim(), strServer.Trim(), int.Parse(strPort), bool.Parse(booSSL.ToString()),
                                                        strFrom.Trim(), strTo.Trim(), "", "Zählerstand Foto: " + strFoto + "  " + Global.ProgName,
                                                        "Foto     \t" + strFoto + "\nZählerstand\t" + strStat);
            }
            else Emails.EmailSendenMailto(strTo.Trim(), "", "Zählerstand Foto: " + strFoto + "  " + Global.ProgName, "Foto     \t" + strFoto + "\nZählerstand\t" + strStat);

            // Statusanzeige
            frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ":   Zählerstand per E-Mail versendet";
        }
        catch (Exception err)
        {   MessageBox.Show("Form1::frm1_menuBearbeiten_ZaehlerEmail_Click:\n" + err.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error); }
    }

    /// <summary>
    /// Writes the current meter reading to a text file in the output folder and then opens that
    /// folder.
    /// </summary>
    private void frm1_menuBearbeiten_ZaehlerTextdatei_Click(object sender, EventArgs e)
    {
        // If writing fails, the catch re-enables the controls, so the form is never left disabled.
        try
        {
            // iAltern decides below which of the two file-name branches runs.
            int iAltern = 0;
            // Reiter Komponenten
            frm1_tabReiter.TabIndex = 2;
            // strTXT starts as the output folder path and is extended step by step into the full
            // file name.
            string strTXT, strStat;

            // The reading is written exactly as shown in the label, without a check for an empty
            // value or the "??????" placeholder.
            strStat = frm1_lblFoto_Zaehlerstand.Text.Trim();

            // Global.PfadAusgabe is used as a prefix with no separator added, so it has to end
            // with a directory separator to place the file inside that folder.
            strTXT = Global.PfadAusgabe;
            // Alle Controls werden disabled
            ControlFkt.ControlsEnabled(this, false, "button | checkbox | edit");

            // Both branches build the name the same way, with the same photo-name suffix; they
            // differ in whether the time is part of the name or written into the line.
            if (iAltern > 0 && File.Exists(strTXT))     // Doppelpunkt im Datetime als unzuelässig ersetzen, sonst Fehler beim Anlegen Datei
            {
                // Here only the date goes into the name, so all readings of one day share a file
                // and the time is written as the line prefix.
                strTXT = strTXT + DateTime.Now.ToString("yyyy-MM-dd") + " ";
                // Dots in the current photo name become hyphens, e.g. "Test.png" gives
                // "Zählerstand_Test-png.txt".
                strTXT = strTXT + "Zählerstand_" + frm1_lblFoto_FotoAktuell.Text.Replace(".", "-") + ".txt";
                // neue Zeile anhängen
                File.AppendAllText(strTXT, DateTime.Now.ToString("HH-mm-ss") + " " + strStat);
            }
            else
            {
                // Date and time both go into the name, so each click creates a separate file that
                // holds only the reading.
                strTXT = strTXT + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + " ";
                // Same suffix as above, e.g. "<date> <time> Zählerstand_Test-png.txt".
                strTXT = strTXT + "Zählerstand_" + frm1_lblFoto_FotoAktuell.Text.Replace(".", "-") + ".txt";
                // neue Datei anlegen
                File.WriteAllText(strTXT, strStat);
            }

            // Alle Controls werden wieder enabled
            ControlFkt.ControlsEnabled(this, true, "button | checkbox | edit");

            // Datei öffnen
            frm1_menuDatei_OrdnerAusgabe_Click(this, EventArgs.Empty);

        }
        catch (Exception err)
        {
            // The error text names the handler so the message can be traced to this menu item.
            MessageBox.Show("Form1::frm1_menuBearbeiten_ZaehlerTextdatei_Click:\n" + err.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Re-enabling here matters because the exception may have occurred between disabling
            // and re-enabling the controls.
            ControlFkt.ControlsEnabled(this, true, "button | checkbox | edit");
        }
    }

    /// <summary>
    /// Opens the log dialog with the argument "[alle]"; ShowDialog blocks this handler until the
    /// dialog is closed.
    /// </summary>
    private void frm1_menuBericht_LogbuchAlle_Click(object sender, EventArgs e)
    {
        new Form14_Logbuch(0, "[alle]", this).ShowDialog();
    }

    /// <summary>
    /// Same dialog, passed "Automation" as its second argument.
    /// </summary>
    private void frm1_menuBericht_LogbuchAutomation_Click(object sender, EventArgs e)
    {
        new Form14_Logbuch(0, "Automation", this).ShowDialog();
    }

    private void frm1_menuBerichte_Bosch_Click(object sender, EventArgs e)
    {
        MessageBox.Show("Funktion aktuell noch in der Entwicklung (12/2025)...", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    private void frm1_menuBerichte_Erkennungen_Click(object sender, EventArgs e)
    {
        MessageBox.Show("Funktion aktuell noch in der Entwicklung (12/2025)...", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// Same dialog, passed "Erkennung".
    /// </summary>
    private void frm1_menuBericht_LogbuchErkennungen_Click(object sender, EventArgs e)
    {
        new Form14_Logbuch(0, "Erkennung", this).ShowDialog();
    }

    /// <summary>
    /// Same dialog, passed "Gerät".
    /// </summary>
    private void frm1_menuBericht_LogbuchGeraet_Click(object sender, EventArgs e)
    {
        new Form14_Logbuch(0, "Gerät", this).ShowDialog();
    }

    /// <summary>
    /// Same dialog, passed "[alle]".
    /// </summary>
    private void frm1_menuBericht_LogbuchProg_Click(object sender, EventArgs e)
    {
        new Form14_Logbuch(0, "[alle]", this).ShowDialog();
    }

    /// <summary>
    /// Same dialog, passed "Prüfung".
    /// </summary>
    private void frm1_menuBericht_LogbuchPruef_Click(object sender, EventArgs e)
    {
        new Form14_Logbuch(0, "Prüfung", this).ShowDialog();
    }

    /// <summary>
    /// Same dialog, passed "Raum".
    /// </summary>
    private void frm1_menuBericht_LogbuchRaum_Click(object sender, EventArgs e)
    {
        new Form14_Logbuch(0, "Raum", this).ShowDialog();
    }

    /// <summary>
    /// Same dialog, passed "Szenario".
    /// </summary>
    private void frm1_menuBericht_LogbuchSzenario_Click(object sender, EventArgs e)
    {
        new Form14_Logbuch(0, "Szenario", this).ShowDialog();
    }

    /// <summary>
    /// Same dialog, passed "Verbrauch".
    /// </summary>
    private void frm1_menuBericht_LogbuchVerbrauch_Click(object sender, EventArgs e)
    {
        new Form14_Logbuch(0, "Verbrauch", this).ShowDialog();
    }

    /// <summary>
    /// Same dialog, passed "Zustand".
    /// </summary>
    private void frm1_menuBericht_LogbuchZustand_Click(object sender, EventArgs e)
    {
        new Form14_Logbuch(0, "Zustand", this).ShowDialog();
    }

    private void frm1_menuBerichte_Relais_Click(object sender, EventArgs e)
    {
        MessageBox.Show("Funktion aktuell noch in der Entwicklung (12/2025)...", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    private void frm1_menuBerichte_Timer_Click(object sender, EventArgs e)
    {
        MessageBox.Show("Funktion aktuell noch in der Entwicklung (12/2025)...", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// Pings the controller IP in Global.strBshIP; on success it returns silently, otherwise it
    /// explains possible causes and opens the controller options.
    /// </summary>
    private void frm1_menuBosch_ControllerPing_Click(object sender, EventArgs e)
    {
        // The first argument to Netzwerk.PingIP is passed as true; only a true result skips the
        // message and the options dialog.
        if (Netzwerk.PingIP(true, Global.strBshIP) == true) return;

        MessageBox.Show("Es konnte kein Ping zum BSH_Controller abgesetzt werden.\n\n" +
            "Folgende Ursachen sind möglich: " +
            "- keine gültige IP-Adresse angegeben\n" +
            "- BSH-Controller nicht erreichbar\n\n" +
            "Bitte überprüfen Sie alle Angaben für das BSH-System.",
            "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
        // Opening the controller options right after the message lets the user correct the IP
        // address immediately.
        frm1_menuKonfig_OptBSH_Click(this, EventArgs.Empty);
    }

    /// <summary>
    /// Queries the controller through BOSCH.BshVerbindungTest and shows the connection settings
    /// plus, on success, values taken from the returned JSON.
    /// </summary>
    private async void frm1_menuBosch_ControllerTest_Click(object sender, EventArgs e)
    {
        // async void, as an event handler: the UI stays responsive during the await, and
        // exceptions after it are not caught by this handler.
        bool booOK;
        string strInfo;
        // The returned string is either the literal "ERROR" or the JSON text from which the fields
        // below are read.
        string strVers = await BOSCH.BshVerbindungTest(false);
        // Success is defined only as "not ERROR"; any other text, even an empty one, counts as a
        // successful test.
        booOK = strVers == "ERROR" ? false : true;
        // In debug mode the raw answer is shown before the summary, which helps when a JSON field
        // below comes out empty.
        if (Global.ProgDebug == true)
                MessageBox.Show(strVers, "Debug-Modus: BSH Controller Test", MessageBoxButtons.OK, MessageBoxIcon.Information);

        // The header states the result, followed by the configured IP, API version, certificate
        // and model from Global, which are shown in both cases.
        strInfo = "BOSCH Controller Test: " + (strVers == "ERROR" ? "NICHT ERFOLGREICH" : "ERFOLGREICH") + "\n\n";
        strInfo = strInfo + "IP-Adresse \t: " + Global.strBshIP + "\n";
        strInfo = strInfo + "API-Version\t: " + Global.strBshAPI + "\n";
        strInfo = strInfo + "Zertifikat \t: " + Global.strBshCertPfx + "\n";
        strInfo = strInfo + "Modell/Typ \t: " + Global.strBshTyp + "\n";
        // The JSON fields are only read on success, because there is no JSON to parse in the
        // "ERROR" case.
        if (booOK == true)
        {
            // Each JsonText call pulls one named field out of strVers; the five names must match
            // the keys the controller returns.
            strInfo = strInfo + "Install. Version\t: " + JsonFunktionen.JsonText(0, strVers, "swInstalledVersion", false) + "\n";
            strInfo = strInfo + "Update verfügbar\t: " + JsonFunktionen.JsonText(0, strVers, "swUpdateState", false) + "\n";
            strInfo = strInfo + "Update autom.?  \t: " + JsonFunktionen.JsonText(0, strVers, "automaticUpdatesEnabled", false) + "\n";
            strInfo = strInfo + "MAC-Adresse     \t: " + JsonFunktionen.JsonText(0, strVers, "macAddress", false) + "\n";
            strInfo = strInfo + "Landeskennung   \t: " + JsonFunktionen.JsonText(0, strVers, "country", false) + "\n";
        }
        // The REST-API folder under the program path is appended to every result, successful or
        // not.
        strInfo = strInfo + "\nPfad REST-API:\n" + Path.Combine(Global.ProgPfad, "REST-API");
        MessageBox.Show(strInfo, "BSH Controller Test", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// Opens the component dialog in mode 2 with the title "Fenster/Türen"; the menu item is
    /// enabled by the device import only when its count is above zero.
    /// </summary>
    private void frm1_menuBosch_FensterTuerenListe_Click(object sender, EventArgs e)
    {
        new Form3_Komponenten(2, "Fenster/Türen", this).ShowDialog();
    }

    /// <summary>
    /// Loads the controller automations into BOSCH_Smart_Home_Automationen.ini, either rebuilding
    /// the file or appending only automations whose ID is not yet in it.
    /// </summary>
    private async void frm1_menuBosch_AutomationenEinlesen_Click(object sender, EventArgs e)
    {
        // Every error, including a missing INI file in "new only" mode or a malformed count, ends
        // in the catch with the handler name in the message.
        try
        {
            // Stays false unless the Tag set by frm1_menuBosch_AutomationenEinlesenNeue_Click says
            // "neu".
            bool bolNurNeue = false;
            int iAnzAuto = 0;
            int iAnzNeu = 0;
            int n;
            string strFile, strMSG, strName, strIcon;
            // Field names pulled from each JSON entry; every list line has the form
            // name;id;enabled.
            string[] strFelder = new[] { "name", "id", "enabled" };

            // Collects the summary text used for the message box and the log entry at the end.
            string strMessageInt = "";
            // Reiter von Geräte
            frm1_tabReiter.SelectedIndex = 2;

            // Die Anfrage wurde mit Tag 'neu' aufgerufen?
            if (frm1_menuBosch_AutomationenEinlesen.Tag?.ToString() == "neu") bolNurNeue = true;

            // Im Tag wird der Wert abgespeichert, ob nur neue Automationen (true) eingelesen werden oder alle Automationen
            frm1_menuBosch_AutomationenEinlesen.Tag = "alle";

            // Abfrage, um die unfreiwillige Ausführung zu vermeiden (Exit)
            if (MessageBox.Show(bolNurNeue == false ? "Wollen Sie jetzt wirklich ALLE Automationen vom BOSCH Controller neu einlesen?"
                : "Wollen Sie jetzt nur neue Automationen vom BOSCH Controller einlesen?", "Sicherheitsabfrage", MessageBoxButtons.YesNo,
                       bolNurNeue == false ? MessageBoxIcon.Warning : MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;

            // Frage REST-API nach Automationsdaten
            strMSG = await BOSCH.BshControllerGet("automations", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, "");

            // In debug mode the raw controller response is shown before parsing.
            if (Global.ProgDebug == true)
                MessageBox.Show(strMSG, "Debug-Modus: Automationen", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Anzahl der ermittelten Szenarien zurück aus der Funktion JsonToStringList()
            List<string> strList = JsonFunktionen.JsonToStringList(false, strMSG, strFelder, ";");
            // An empty list means nothing could be parsed, so the existing INI file is left
            // exactly as it is.
            var intMax = strList.Count;
            // This check comes before any file is deleted, so a failed request cannot wipe a
            // stored list.
            if (intMax == 0)
            {
                // Warning shown instead of writing anything; the handler then returns.
                MessageBox.Show("Es konnten keine Automationen vom BSH-Controller ermittelt werden!?", "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Listeninhalt ausgeben
            if (Global.ProgDebug == true)
                MessageBox.Show("Szenarien: " + $"{intMax}" + "\n" + $"{strList[0].ToString()}", "Debug-Modus", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Jeweilige Liste alphabetisch sortieren
            strList = [.. strList.OrderBy(s => s.Split(';')[0])];

            // Schreibe die gefundenen Automationen im INI File in das Unterverzeichnis 'Konfiguration'.
            strFile = Path.Combine(Global.PfadKonfig, "BOSCH_Smart_Home_Automationen.ini");
            // A local iniFile that hides the form field, so this handler does not change the
            // shared INI reference.
            var iniFile = new IniFile(strFile);

            #region Lese alle Automationen vom BSH-Controller

            // Full rebuild: the file is deleted first so no stale AutomationN keys from a longer
            // earlier list can remain.
            if (bolNurNeue == false)
            {
                // Datei löschen
                if (File.Exists(strFile)) File.Delete(strFile);

                // Anzahl wieder auf 0 setzen
                iniFile.Write("AUTOMATIONEN", "Anzahl", "0");
                // Controller seitigen-Automationen einlesen
                for (int i = 0; i < intMax; i++)
                {
                    // The counter starts at 1, so keys run Automation1..AutomationN in the
                    // name-sorted order.
                    iAnzAuto++;
                    // strFelder is reused here for the split line; index 0 is the name and index 1
                    // the ID.
                    strFelder = strList[i].Split(';');
                    // The enabled flag from the controller is not kept: each entry is stored as
                    // name;id;False;icon_automation, e.g. "Licht;a1;true" becomes
                    // "Licht;a1;False;icon_automation".
                    iniFile.Write("AUTOMATIONEN", "Automation" + iAnzAuto, strFelder[0] + ";" + strFelder[1] + ";False;icon_automation");
                }
                // Message for a full import; the count equals the number of automations written.
                strMessageInt = "Es wurden alle Automationen hinzugefügt: " + $"{iAnzAuto}" + "\n\n";
            }

            #endregion Lese alle Automationen vom BSH-Controller

            #region Lese nur neue Automationen vom BSH-Controller
            else
            {
                // Append mode: new entries continue numbering after the stored count.
                iAnzNeu = 0;
                // The stored Anzahl gives the last used key number; int.Parse throws on a
                // non-numeric value, which the catch reports.
                n = int.Parse(iniFile.Read("AUTOMATIONEN", "Anzahl", "0"));
                // The whole file is read as text with code page 1252 so that IDs can be searched
                // by substring; File.ReadAllText throws if the file does not exist yet.
                string strTXTs = File.ReadAllText(strFile, System.Text.Encoding.GetEncoding(1252));

                // Each controller automation is checked against the file text read once before the
                // loop; entries added during the loop are not in that text.
                for (int i = 0; i < intMax; i++)
                {
                    // If the stored file is empty or whitespace, nothing is appended at all.
                    if (string.IsNullOrWhiteSpace(strTXTs) == false)
                    {
                        // strFelder[0] is the name and strFelder[1] the ID.
                        strFelder = strList[i].Split(';');
                        // strFile is reused to hold the current ID; the file path is no longer
                        // needed after the text was read.
                        strFile = strFelder[1];
                        // An ID is known when ";id;" occurs anywhere in the file, matching the
                        // name;id;... layout written above.
                        if (strTXTs.IndexOf(";" + strFile + ";") == -1)
                        {
                            // New entries get the same fixed enabled value and icon as in a full
                            // import.
                            strName = strFelder[0];
                            strIcon = "icon_automation";
                            // With n = 5 stored and two new IDs, the keys written are Automation6
                            // and Automation7.
                            iniFile.Write("AUTOMATIONEN", "Automation" + (n + iAnzNeu + 1),
                                strName + ";" + strFile + ";" + "False" + ";" + strIcon);
                            // Incremented after the write so the next key is n + iAnzNeu + 1
                            // again.
                            iAnzNeu++;
                        }
                    }
                }
                // Total used for Anzahl below, e.g. 5 + 2 = 7.
                iAnzAuto = n + iAnzNeu;
                // The hint about the symbol editor is added only when something was added, in
                // singular or plural form.
                strMessageInt = "Es wurden neue Automationen hinzugefügt: " + $"{iAnzNeu}" + "\n\n";
                if (iAnzNeu == 1)
                    strMessageInt = strMessageInt +
                        "Benutzen Sie den Symboleditor, um der neuen Automation ein anderes Symbol zuzuordnen.";
                if (iAnzNeu > 1)
                    strMessageInt = strMessageInt +
                        "Benutzen Sie den Symboleditor, um den neuen Automationen andere Symbole zuzuordnen.";
            }

            #endregion Lese nur neue Automationen vom BSH-Controller

            // Anzahl is written last, after the entries, in both modes; readers use it to know how
            // many AutomationN keys exist.
            iniFile.Write("AUTOMATIONEN", "Anzahl", iAnzAuto.ToString());

            // The summary from either branch is shown and then logged unchanged.
            MessageBox.Show(strMessageInt, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // The number in parentheses is iAnzNeu, the count of appended entries.
            frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + $": Automationsdaten vom BSH-System erfasst ({iAnzNeu})";

            // The same summary text is written to the log book.
            Logbuch.LogbuchEintrag(0, "", "Automationsdaten: " + strMessageInt, true);

            // ImageList der Controls aktualisieren
            frm1_imgAutomationen_Aktualisieren_Click(this, EventArgs.Empty);

            // Reiter Optionen aufrufen
            frm1_menuKonfig_IniSub_BoschAutomationen_Click(this, EventArgs.Empty);
        }
        catch (Exception err)
        {
            MessageBox.Show("Form1_Main::frm1_menuBosch_AutomationenEinlesen_Click:\n" + err.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Marks the import item with "neu" and calls the import handler directly; that handler reads
    /// the Tag and resets it to "alle" before any return, so the next normal click does a full
    /// import.
    /// </summary>
    private void frm1_menuBosch_AutomationenEinlesenNeue_Click(object sender, EventArgs e)
    {
        // Im Tag wird der Wert abgespeichert, ob nur neue Automationen (true) eingelesen werden oder alle Automationen
        frm1_menuBosch_AutomationenEinlesen.Tag = "neu";
        // sender is null here; the import handler does not use it.
        frm1_menuBosch_AutomationenEinlesen_Click(null, EventArgs.Empty);
    }

    /// <summary>
    /// Loads the controller devices into BOSCH_Smart_Home_Geräte.ini, counts door/window sensors
    /// and roller shutters, updates the menu, and reloads Global.strGeraeteListe from the file.
    /// </summary>
    private async void frm1_menuBosch_GeraeteEinlesen_Click(object sender, EventArgs e)
    {
        // The catch resets the wait cursor as well as showing the error, so the cursor is not left
        // busy.
        try
        {
            // bolNoService comes from the program INI file and filters out service entries and
            // devices without a room.
            bool bolNoService, bolNurNeue = false;
            // Counts of door/window entries (SWD) and roller-shutter entries (BBL), written to the
            // INI and shown in the menu.
            int iAnzTuer = 0, iAnzRolladen = 0;
            // Running key number for GeraetN and the final Anzahl.
            int iAnzInit = 0;
            string strFile, strGeraet, strID, strIni, strMSG, strIcon;
            // JSON fields per device; each list line becomes model;name;roomId;status;id;iconId.
            string[] strFelder = { "deviceModel", "name", "roomId", "status", "id", "iconId" };

            // Summary text, only filled in "new only" mode.
            string strMessageInt = "";
            // Reiter von Geräte
            frm1_tabReiter.SelectedIndex = 0;

            // Die Anfrage wurde mit Tag 'neu' aufgerufen?
            if (frm1_menuBosch_GeraeteEinlesen.Tag?.ToString() == "neu") bolNurNeue = true;

            // Im Tag wird der Wert abgespeichert, ob nur neue Geräte (true) eingelesen werden oder alle Geräte
            frm1_menuBosch_GeraeteEinlesen.Tag = "alle";
            // The program INI file is opened through the form field first, just to read the
            // GeraeteNoService flag.
            strIni = Global.PfadKonfig + Global.ProgName + ".ini";
            // This reassigns the shared iniFile field; two lines below it is reassigned again to
            // the device file, and it stays that way after the handler.
            iniFile = new IniFile(strIni);
            // A value other than true/false throws in bool.Parse and is reported by the catch.
            bolNoService = bool.Parse(iniFile.Read("BOSCH", "GeraeteNoService", "false"));
            // The device file path uses a backslash directly rather than Path.Combine.
            strFile = Global.ProgPfad + @"Konfiguration\BOSCH_Smart_Home_Geräte.ini";
            // From here on the form field points at the device file.
            iniFile = new IniFile(strFile);

            // Abfrage, um die unfreiwillige Ausführung zu vermeiden (Exit)
            if (MessageBox.Show(bolNurNeue == false ? "Wollen Sie jetzt wirklich ALLE Geräte vom BOSCH Controller neu einlesen?"
                : "Wollen Sie jetzt nur neue Geräte vom BOSCH Controller einlesen?", "Sicherheitsabfrage", MessageBoxButtons.YesNo,
                       bolNurNeue == false ? MessageBoxIcon.Warning : MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;

            // Cursor in die Warteanzeige versetzen (Uhr oder Sanduhr statt Pfeil)
            Cursor.Current = Cursors.WaitCursor;
            // DoEvents lets the form process pending messages so the wait cursor appears before
            // the request starts.
            Application.DoEvents();

            // Frage REST-API nach Gerätedaten
            strMSG = await BOSCH.BshControllerGet("geräte", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI, "");

            // Raw response shown only in debug mode.
            if (Global.ProgDebug == true)
                MessageBox.Show(strMSG, "Debug-Modus", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Anzahl der ermittelten Geräte zurück aus der Funktion JsonToStringList()
            // Index: [0]=Modell [1]=Name [2]=Raum-ID [3]=Status [4]=ID [5]=Symbol-ID
            List<string> strList = JsonFunktionen.JsonToStringList(false, strMSG, strFelder, ";");
            // An empty list stops the handler before the file is touched.
            int intMax = strList.Count;
            // The cursor is reset before the warning because this return bypasses the reset at the
            // end of the method.
            if (intMax == 0)
            {
                // Reset here because the normal reset at the end of the try block is not reached
                // on this path.
                Cursor.Current = Cursors.Default;
                // No device data was parsed, so the stored file is left as it is.
                MessageBox.Show("Es konnten keine Gerätedaten vom BSH-Controller ermittelt werden!?", "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Listeninhalt ausgeben
            if (Global.ProgDebug == true)
                MessageBox.Show("Geräte: " + $"{intMax}" + "\n" + $"{strList[0].ToString()}", "Debug-Modus", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Jeweilige Liste alphabetisch sortieren nach Geräte-Name
            strList = [.. strList.OrderBy(s => s.Split(';')[1])];  

            #region Alle Geräte vom BSH-Controller lesen

            // Full rebuild: the file is deleted and all three counters are reset before entries
            // are written.
            if (bolNurNeue == false)
            {
                // Datei löschen
                if (File.Exists(strFile)) { File.Delete(strFile); }
                // Anzahl wieder auf 0 setzen
                iAnzInit = 0; iAnzTuer = 0; iAnzRolladen = 0;
                // The three counts are first written as 0 and overwritten with the final numbers
                // after the branch.
                iniFile.Write("GERAETE", "Anzahl", "0");
                // Same reset for the door/window count.
                iniFile.Write("GERAETE", "AnzahlFensterTueren", "0");
                // Same reset for the roller-shutter count.
                iniFile.Write("GERAETE", "AnzahlRollladen", "0");
                // Controller seitigen-Geräte einlesen
                for (int i = 0; i < intMax; i++)
                {
                    // Index 0 is the model; it is copied to strMSG because both filters and
                    // SymbolIconIdentifier use it.
                    strFelder = strList[i].Split(';');
                    strMSG = strFelder[0];
                    // KEINE Services übernehmen?  --> alle Geräte werden übernommen, wenn bolNoService == false
                    if (bolNoService && strMSG.IndexOf("_CONTROL") > -1) continue;

                    // Raum-ID: Wenn '-', kein Raum zugeordnet --> diese Geräte bei KEINE Services überspringen
                    if ((bolNoService == true) && (strFelder[2] == "-")) continue;

                    #region Symbol-ID hinzufügen - Essentiell für ImageList-Logik

                    // Funktion nicht vom Controller
                    if (strFelder[5] == "-")
                    {
                        // A "-" icon ID is replaced by the result of SymbolIconIdentifier for the
                        // model, and the list line is rebuilt so the stored entry carries that
                        // icon.
                        strFelder[5] = SymbolIconIdentifier(strMSG);

                        // temporäre Zeile erneut zusammenbauen
                        strList[i] = strFelder[0] + ";" + strFelder[1] + ";" + strFelder[2] + ";" + strFelder[3] + ";" + strFelder[4] + ";" + strFelder[5];
                    }

                    #endregion Symbol-ID hinzufügen - Essentiell für ImageList-Logik

                    // Liste erzeugen
                    iAnzInit++;
                    // iAnzInit only grows for kept devices, so skipped entries leave no gap in
                    // Geraet1..GeraetN; the reload loop below depends on that.
                    iniFile.Write("GERAETE", "Geraet" + iAnzInit.ToString(), strList[i]);
                    // Fenster/Türen (SWD) und Rollläden (BBL) zählen
                    if (strList[i].IndexOf("SWD") > -1) iAnzTuer++;
                    // SWD and BBL are matched anywhere in the joined line, not only in the model
                    // field.
                    if (strList[i].IndexOf("BBL") > -1) iAnzRolladen++;
                }
            
                // In full mode the status bar and log only say that all data was recaptured; no
                // count is shown there.
                frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": Alle Gerätedaten vom BSH-System neu erfasst";
                    // Log entry for the full import.
                    Logbuch.LogbuchEintrag(0, "", "Gerätedaten: Alle Gerätedaten vom BSH-System neu erfasst", true);
            }

            #endregion Alle Geräte vom BSH-Controller lesen

            #region Nur neue Geräte übernehmen
            // Nur neue Geräte übernehmen

            else
            {
                // gesamte Anzahl der bisher gespeicherten Geräte ermitteln
                iAnzInit = int.Parse(iniFile.Read("GERAETE", "Anzahl", "0"));
                // Existing door/window count, continued by new entries.
                iAnzTuer = int.Parse(iniFile.Read("GERAETE", "AnzahlFensterTueren", "0"));
                // Existing roller-shutter count, continued likewise.
                iAnzRolladen = int.Parse(iniFile.Read("GERAETE", "AnzahlRollladen", "0"));
                // Counts only the devices added in this run, for the message.
                int iCntNeu = 0;
                // The file text is read once with code page 1252 for the ID search; a missing file
                // throws and is reported by the catch.
                string strTXTs = File.ReadAllText(strFile, System.Text.Encoding.GetEncoding(1252));

                // Each controller device passes the same two filters as in a full import before
                // its ID is checked.
                for (int i = 0; i < intMax; i++)

                {
                    // alle aus dem Controller gelesenen Geräte verarbeiten
                    strFelder = strList[i].Split(';');
                    // Model field, used by the filters and for the icon lookup.
                    strMSG = strFelder[0];

                    // KEINE Services übernehmen?  --> alle Geräte werden übernommen, wenn bolNoService == false
                    if (bolNoService && strMSG.IndexOf("_CONTROL") > -1) continue;

                    // Raum-ID: Wenn '-', kein Raum zugeordnet --> diese Geräte bei KEINE Services überspringen
                    if ((bolNoService == true) && (strFelder[2] == "-")) continue;

                    // Geräte-ID
                    strID = strFelder[4];

                    // nicht vorhandene ID hinzufügen (alle anderen überspringen)
                    if (strTXTs.IndexOf(";" + strID + ";") == -1)
                    {
                        // Both counters grow together: iCntNeu for the message and iAnzInit for
                        // the next key number.
                        iCntNeu++;
                        // With 10 stored devices, the first new one is written as Geraet11.
                        iAnzInit++;

                        #region Symbol-ID hinzufügen - Essentiell für ImageList-Logik

                        // Funktion nicht vom Controller
                        strIcon = strFelder[5];
                        // Only a "-" icon is replaced; an icon ID from the controller is kept.
                        if (strIcon == "-")
                        {
                            // Same lookup as in a full import, so new entries get the same icon
                            // logic.
                            strIcon = SymbolIconIdentifier(strMSG);
                        }
                        // temporäre Zeile erneut zusammenbauen
                        strGeraet = strFelder[0] + ";" + strFelder[1] + ";" + strFelder[2] + ";" + strFelder[3] + ";" + strFelder[4] + ";" + strIcon;

                        // Debug mode shows each new line before it is written.
                        if (Global.ProgDebug == true)
                            MessageBox.Show("[Form1_Main::frm1_menuBosch_GeraeteEinlesen_Click] Neues Gerät: " + strGeraet, "Debug-Modus");

                        #endregion Symbol-ID hinzufügen - Essentiell für ImageList-Logik

                        // Liste ergänzen
                        iniFile.Write("GERAETE", "Geraet" + iAnzInit.ToString(), strGeraet);
                        // Fenster/Türen (SWD) und Rollläden (BBL) zählen
                        if (strGeraet.IndexOf("SWD") > -1) iAnzTuer++;
                        // As in the full import, SWD and BBL are searched in the whole joined
                        // line.
                        if (strGeraet.IndexOf("BBL") > -1) iAnzRolladen++;
                    }
                }

                // The symbol-editor hint is added only when at least one device was added, in
                // singular or plural form.
                strMessageInt = "Es wurden neue Geräte hinzugefügt: " + $"{iCntNeu}" + "\n\n";
                if (iCntNeu == 1)
                    strMessageInt = strMessageInt +
                        "Benutzen Sie den Symboleditor, um dem neuen Gerät ein anderes Symbol zuzuordnen.";
                if (iCntNeu > 1)
                    strMessageInt = strMessageInt +
                        "Benutzen Sie den Symboleditor, um den neuen Geräten andere Symbole zuzuordnen.";

                // Only "new only" mode shows a summary box; a full import just updates the status
                // bar and the log.
                MessageBox.Show(strMessageInt, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The number in parentheses is the count of devices added in this run.
                frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + $": Gerätedaten vom BSH-System erfasst ({iCntNeu})";

                // The same summary goes to the log book.
                Logbuch.LogbuchEintrag(0, "", "Gerätedaten: " + strMessageInt, true);
            }
            #endregion Nur neue Geräte übernehmen

            // Anzahl der Geräte im Speicher ablegen
            iniFile.Write("GERAETE", "Anzahl", iAnzInit.ToString());
            // Both type counts are stored next to Anzahl so later runs in "new only" mode can
            // continue them.
            iniFile.Write("GERAETE", "AnzahlFensterTueren", iAnzTuer.ToString());
            // Roller-shutter count, stored likewise.
            iniFile.Write("GERAETE", "AnzahlRollladen", iAnzRolladen.ToString());
            // Komponenten anzeigen
            frm1_menuBosch_GeraeteListe.Text = $"Geräte&liste ({iAnzInit})...";
            // The device list item is disabled when no device was stored; the text shows the count
            // with "&" as the access-key marker.
            frm1_menuBosch_GeraeteListe.Enabled = iAnzInit == 0 ? false : true;
            // Fenster/Türen nur, wenn welche vorhanden sind
            frm1_menuBosch_FensterTuerenListe.Text = $"&Fenster/Türen Liste ({iAnzTuer})...";
            // Door/window list item, enabled only when at least one SWD entry exists.
            frm1_menuBosch_FensterTuerenListe.Enabled = iAnzTuer == 0 ? false : true;
            // Rollladen nur, wenn welche vorhanden sind
            frm1_menuBosch_RollladenListe.Text = $"&Rollläden Liste ({iAnzRolladen})...";
            // Roller-shutter list item, enabled only when at least one BBL entry exists.
            frm1_menuBosch_RollladenListe.Enabled = iAnzRolladen == 0 ? false : true;

            // Gerätedaten in Liste eintragen
            strFile = Global.ProgPfad + @"Konfiguration\BOSCH_Smart_Home_Geräte.ini";
            // Reopens the device file, then rebuilds the global list from it.
            iniFile = new IniFile(strFile);
            // The global list is cleared first so it mirrors the file, not the file plus older
            // entries.
            Global.strGeraeteListe.Clear();
            // At most 1000 entries are read; the loop stops at the first missing GeraetN key,
            // which is why the numbering above has no gaps.
            for (int i = 0; i < 1000; i++)
            {
                // An empty default marks a missing key.
                strGeraet = iniFile.Read("GERAETE", "Geraet" + (i + 1).ToString(), "");    // Format "Modell;Name;..."
                // An empty value ends the loop.
                if (strGeraet.Length == 0) break;
                // The split result is not used further in this loop.
                strFelder = strGeraet.Split(';');

                // Liste gefüllt
                Global.strGeraeteListe.Add(strGeraet);      // Format "Modell;Name;..."
            }

            // auslesen der Geräte und weitergabe der relevanten Geräte an die Funktion 'Form1_Main.RaumSensorwerteAusGeraeten'
            RaumSensorwerteAusGeraeten();

            // Cursor zurücksetzen
            Cursor.Current = Cursors.Default;
        }
        catch (Exception err)
        {
            // The cursor is reset before the message so the user does not see a busy cursor while
            // reading the error.
            Cursor.Current = Cursors.Default;
            // The error text names this handler.
            MessageBox.Show("Form1::frm1_menuBosch_GeraeteEinlesen_Click:\n" + err.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Marks the device import item with "neu" and calls the import handler, which reads the Tag
    /// and resets it to "alle" before the confirmation, so a cancelled run does not leave "new
    /// only" active.
    /// </summary>
    private void frm1_menuBosch_GeraeteEinlesenNeue_Click(object sender, EventArgs e)
    {
        // Im Tag wird der Wert abgespeichert, ob nur neue Geräte (true) eingelesen werden oder alle Geräte
        frm1_menuBosch_GeraeteEinlesen.Tag = "neu";
        // sender is null; the import handler ignores it.
        frm1_menuBosch_GeraeteEinlesen_Click(null, EventArgs.Empty);
    }

    /// <summary>
    /// Opens the component dialog in mode 1 with the title "Geräte"; this item is enabled only when
    /// Anzahl is above zero.
    /// </summary>
    private void frm1_menuBosch_GeraeteListe_Click(object sender, EventArgs e)
    {
        new Form3_Komponenten(1, "Geräte", this).ShowDialog();
    }

    /// <summary>
    /// Opens the component dialog in mode 5 with the title "Mitteilungen".
    /// </summary>
    private void frm1_menuBosch_MitteilungenListe_Click(object sender, EventArgs e)
    {
        new Form3_Komponenten(5, "Mitteilungen", this).ShowDialog();
    }
    #endregion Datenübertragung aus den Menüpunkten vom 1. Formular
    // ##########################################################################################
}

#pragma warning restore 8622, 8618, 8625, 618, 8600, 8602, 8625, 8604, 8629, 8619, 8603, 1416, 8974, 8601
