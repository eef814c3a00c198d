/*
 * Saves the options dialog to ini files and runs the dialog's helper buttons. The OK handler
 * checks the two timer number fields, copies each tab's controls into Global fields and writes
 * them section by section through the shared iniFile field. It then updates the main form and
 * closes. The TIMER and AUSGABE sections go to a per-photo ini when one exists; all other sections
 * go to the program ini. The relay buttons and the eight test checkboxes share the bolRelaisAktiv
 * flag so that switching all relays does not also fire the single-relay handlers. The defaults
 * button fills only the controls of the selected tab and writes nothing until OK is pressed.
 */
using System;
using System.Net.Mail;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;

namespace Smart_Home_Center
{
    public partial class Form2_Optionen : Form
    {
        /// <summary>
        /// The steps run in a fixed order. Validation comes first, so an invalid number stops the
        /// save before any Global field or ini entry changes. Then each tab is copied and written,
        /// the main form is updated, and the dialog closes last. Every value reaches the ini as
        /// text: checkboxes as True or False, trackbar values and indexes as integers, and combo
        /// boxes by their displayed text.
        /// </summary>
        private void frm2_btnOK_Click(object sender, EventArgs e)
        {
            // Zahlenfelder des Timers vor dem Speichern prüfen
            if (!decimal.TryParse(frm2_edTimer_Ueberschritten.Text, out _) || !decimal.TryParse(frm2_edTimer_Differenz.Text, out _))
            {
                // Both fields are checked with the current culture, so under a German locale 1,5
                // passes. A letter or an empty field shows this warning and leaves the dialog open
                // with nothing saved.
                MessageBox.Show("Bitte gültige Zahlen für Überschritten und Differenz eingeben.",
                    "Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Konfigurations-Datei benennen
            string strIniDatei = $"{Global.PfadKonfig}{Global.ProgName}.ini";

            // The path is a plain concatenation of the configuration folder and the program name,
            // so Global.PfadKonfig must already end with a separator. iniFile is a form field that
            // is reused further down and may be redirected to a photo ini before the timer
            // sections are written.
            iniFile = new(strIniDatei);
            // The log flags are copied to Global first and the ini entries are then written from
            // Global, so memory and file hold the same values.
            Global.bolLogProg = frm2_chkAllgemein_LogProg.Checked;
            Global.bolLogPruef = frm2_chkAllgemein_LogPruef.Checked;
            // The coordinate flag and the three symbol checks are written straight from their
            // checkboxes and have no Global counterpart updated here.
            iniFile.Write("ALLGEMEIN", "KoordSave", frm2_chkAllgemein_ProgEndeKoord.Checked.ToString());
            iniFile.Write("ALLGEMEIN", "LogbuchProg", Global.bolLogProg.ToString());
            iniFile.Write("ALLGEMEIN", "LogbuchPruef", Global.bolLogPruef.ToString());
            iniFile.Write("ALLGEMEIN", "PruefMitteilungen", frm2_chkAllgemein_SymbolMitteilung.Checked.ToString());
            iniFile.Write("ALLGEMEIN", "PruefAlarmsystem", frm2_chkAllgemein_SymbolAlarm.Checked.ToString());
            iniFile.Write("ALLGEMEIN", "PruefAnwesenheit", frm2_chkAllgemein_SymbolAbwesend.Checked.ToString());


            // 1. Reiter - Bosch-Smart-Home
            // =============================
            Global.strBshPassCert = frm2_edBSH_ZertifikatPasswort.Text.Trim();
            // Only the encoded certificate password is written to the ini, while
            // Global.strBshPassCert keeps the trimmed text as the user entered it.
            string strPassCertCodiert = CoderEncoder.Encoder.Codierung(0, Global.strBshPassCert, "<CERT_PASSW_KEY>");
            Global.bolBshAktiv = frm2_chkBSH_Aktivierung.Checked;
            Global.strBshIP = frm2_edBSH_ControllerIP.Text.Trim();
            // The controller type is read from the combo box text rather than its index, so the
            // ini stores the displayed entry.
            Global.strBshTyp = frm2_chkBSH_ControllerTyp.Text.Trim();

            Global.strBshCertPfx = frm2_edBSH_ZertifikatClient.Text.Trim();
            // Unlike the fields around it, the API version is taken without trimming, so any
            // leading or trailing blanks are stored as typed.
            Global.strBshAPI = frm2_edBSH_RestApiVersion.Text;

            iniFile.Write("BOSCH", "Aktivierung", Global.bolBshAktiv.ToString());
            iniFile.Write("BOSCH", "ControllerTyp", Global.strBshTyp);
            iniFile.Write("BOSCH", "ControllerIP", Global.strBshIP);
            iniFile.Write("BOSCH", "ZertifikatPasswort", strPassCertCodiert);
            iniFile.Write("BOSCH", "ZertifikatClientPfx", Global.strBshCertPfx);
            iniFile.Write("BOSCH", "RestApiVersion", Global.strBshAPI);
            iniFile.Write("BOSCH", "WebseiteProdukt", frm2_edBSH_WebseiteProdukt.Text.Trim());
            iniFile.Write("BOSCH", "WebseiteRestAPI", frm2_edBSH_WebseiteRestAPI.Text.Trim());
            iniFile.Write("BOSCH", "WebseiteForum", frm2_edBSH_WebseiteForum.Text.Trim());
            iniFile.Write("BOSCH", "GeraeteNoService", frm2_chkBSH_NoServices.Checked.ToString());
            // Mitteilung auf dem ersten Reiter aktualisieren
            Global.MainForm.frm1_panBshNichtAktiv.Visible = (!Global.bolBshAktiv && Global.MainForm.frm1_tabReiter.SelectedIndex < 5);


            // 2. Reiter - Komponenten
            // ========================
            Global.intSymbFarbe = frm2_cbKomp_FarbeSymbolVG.SelectedIndex;
            // The symbol foreground colour is saved as a list index, while these colours are saved
            // as colour names taken from the combo text, for example SteelBlue. Code that reads
            // KOMPONENTEN has to parse each entry in the matching form.
            Global.strColSymbHG = frm2_cbKomp_FarbeSymbolHG.Text;
            Global.strColKachelHG = frm2_cbKomp_FarbeKachelHG.Text;
            Global.strColKachelVG = frm2_cbKomp_FarbeKachelVG.Text;
            // Trackbar values are integers already held inside the trackbar's range, so they need
            // no parsing or checking before they are written.
            Global.intKachelMargin = frm2_trbKomp_KachelAbstand.Value;
            Global.intKachelGamma = frm2_trbKomp_KachelHelligkeit.Value;
            Global.bolKachelShadow = frm2_chkKomp_KachelSchatten.Checked;
            Global.bolKachelAvailable = frm2_chkKomp_KachelAvailable.Checked;
            iniFile.Write("KOMPONENTEN", "SymbolFarbe", Global.intSymbFarbe.ToString());
            iniFile.Write("KOMPONENTEN", "SymbolBack", Global.strColSymbHG);
            iniFile.Write("KOMPONENTEN", "KachelBack", Global.strColKachelHG);
            iniFile.Write("KOMPONENTEN", "KachelFont", Global.strColKachelVG);
            iniFile.Write("KOMPONENTEN", "KachelAbstand", Global.intKachelMargin.ToString());
            iniFile.Write("KOMPONENTEN", "KachelSchatten", Global.bolKachelShadow.ToString());
            iniFile.Write("KOMPONENTEN", "KachelAvailable", Global.bolKachelAvailable.ToString());
            iniFile.Write("KOMPONENTEN", "KachelHelligkeit", Global.intKachelGamma.ToString());

            // Weitere Farben
            Global.strColDefault = frm2_cbKomp_FarbeDefault.Text;
            Global.strColModell = frm2_cbKomp_FarbeModell.Text;
            Global.strColName = frm2_cbKomp_FarbeName.Text;
            Global.strColRaum = frm2_cbKomp_FarbeRaum.Text;
            Global.strColZustand = frm2_cbKomp_FarbeZustand.Text;
            Global.strColStatus = frm2_cbKomp_FarbeStatus.Text;
            Global.strColDeviceID = frm2_cbKomp_FarbeDeviceID.Text;
            // Row height also comes from a trackbar, so the stored value is a whole number such as
            // 60, the value the defaults button sets.
            Global.intRowHoehe = frm2_trbKomp_ZeilenHoehe.Value;
            iniFile.Write("KOMPONENTEN", "ZeilenHoehe", Global.intRowHoehe.ToString());
            iniFile.Write("KOMPONENTEN", "FarbeDefault", Global.strColDefault);
            iniFile.Write("KOMPONENTEN", "FarbeModell", Global.strColModell);
            iniFile.Write("KOMPONENTEN", "FarbeName", Global.strColName);
            iniFile.Write("KOMPONENTEN", "FarbeRaum", Global.strColRaum);
            iniFile.Write("KOMPONENTEN", "FarbeZustand", Global.strColZustand);
            iniFile.Write("KOMPONENTEN", "FarbeStatus", Global.strColStatus);
            iniFile.Write("KOMPONENTEN", "FarbeDeviceID", Global.strColDeviceID);


            // 3. Reiter - E-Mail-Versand
            // ===========================
            string strUA = frm2_edEmail_ServerBenu.Text.Trim();
            string strUP = frm2_edEmail_ServerPW.Text.Trim();
            // User name and password are encoded with separate keys before writing, and unlike the
            // BSH password no plain copy is kept in Global. Sender, recipient, server, port and
            // the SSL flag are written as plain text.
            strUA = CoderEncoder.Encoder.Codierung(0, strUA, "<EMAIL-USER-KEY>");
            strUP = CoderEncoder.Encoder.Codierung(0, strUP, "<EMAIL-PASS-KEY>");
            iniFile.Write("EMAIL", "Absender", frm2_edEmail_Absender.Text.Trim());
            iniFile.Write("EMAIL", "Empfaenger", frm2_edEmail_Empfaenger.Text.Trim());
            iniFile.Write("EMAIL", "VersandSMTP", frm2_chkEmail_VersandSmtp.Checked.ToString());
            iniFile.Write("EMAIL", "Server", frm2_edEmail_ServerAdresse.Text.Trim());
            // The port is stored as typed with no numeric check, so any text in the field reaches
            // the ini unchanged.
            iniFile.Write("EMAIL", "Port", frm2_edEmail_ServerPort.Text.Trim());
            iniFile.Write("EMAIL", "SSL_TLS", frm2_chkMail_Verschluesselung.Checked.ToString());
            iniFile.Write("EMAIL", "Benutzer", strUA);
            iniFile.Write("EMAIL", "Passwort", strUP);


            // 4. Reiter - Pfade
            // =================
            iniFile.Write("ORDNER", "Ausgabe", frm2_edPfade_Ausgabe.Text.Trim());


            // 5. Reiter - Relaisbausteine
            // ===========================
            Global.bolRelaisAktiv = frm2_chkRelais_Aktivierung.Checked;

            // Only the activation flag is copied to Global. The model, model ID and website are
            // written straight from the controls, and the model ID is written as text without
            // being parsed.
            iniFile.Write("RELAISKARTE", "Aktivierung", Global.bolRelaisAktiv.ToString());
            iniFile.Write("RELAISKARTE", "Modell", frm2_cbRelais_Modell.Text.Trim());
            iniFile.Write("RELAISKARTE", "Modell_ID", frm2_edRelais_ModellID.Text.Trim());
            iniFile.Write("RELAISKARTE", "Webseite", frm2_edRelais_Webseite.Text.Trim());


            // 6. Reiter - NAS-Server
            // ======================
            Global.bolNasAktiv = frm2_chkNAS_Aktivierung.Checked;
            Global.strNasOrdner = frm2_edNAS_Ordner.Text.Trim();
            Global.bolNasOrdnerZeit = frm2_chkNAS_OrdnerZeit.Checked;
            Global.strNasStruktur = frm2_cbNAS_OrdnerStruktur.Text.Trim();
            Global.bolNasFotoJPEG = frm2_chkNAS_FotoJpeg.Checked;
            Global.bolNasFotoPNG = frm2_chkNAS_FotoPng.Checked;
            Global.bolNasFotoTIFF = frm2_chkNAS_FotoTiff.Checked;
            Global.bolNasFotoMove = frm2_chkNAS_FotoMove.Checked;
            Global.strNasFilterFile = frm2_edNAS_FilterFileName.Text.Trim();

            // The NAS values are copied into Global before writing, so the running program sees
            // the new folder, structure and photo type flags at once, as well as in the file.
            iniFile.Write("NAS-SERVER", "Aktivierung", Global.bolNasAktiv.ToString());
            iniFile.Write("NAS-SERVER", "Ordner", Global.strNasOrdner);
            iniFile.Write("NAS-SERVER", "OrdnerZeit", Global.bolNasOrdnerZeit.ToString());
            iniFile.Write("NAS-SERVER", "OrdnerStruktur", Global.strNasStruktur);
            iniFile.Write("NAS-SERVER", "FotoJPEG", Global.bolNasFotoJPEG.ToString());
            iniFile.Write("NAS-SERVER", "FotoPNG", Global.bolNasFotoPNG.ToString());
            iniFile.Write("NAS-SERVER", "FotoTIFF", Global.bolNasFotoTIFF.ToString());
            iniFile.Write("NAS-SERVER", "FotoMove", Global.bolNasFotoMove.ToString());
            // The filter list is kept as one string, for example two names separated by a
            // semicolon, as the defaults button enters it.
            iniFile.Write("NAS-SERVER", "FilterDateiname", Global.strNasFilterFile);


            // 7. Reiter - Allgemein
            // =====================
            iniFile.Write("TESSERACT", "Ordner", frm2_edAllgemein_TesseractPfad.Text.Trim());
            iniFile.Write("TESSERACT", "Link", frm2_edAllgemein_TesseractWeb.Text.Trim());


            // 9. Reiter - Suchtimer
            // =====================
            string strFoto = frm2_lblTimer_FotoAktuell.Text;
            // The photo label is turned into a file name by replacing dots with hyphens, so the
            // photo Wasser.jpg maps to Wasser-jpg.ini in the configuration folder.
            string strFotoIni = $"{Global.PfadKonfig}{strFoto.Replace(".", "-")}.ini";
            if (File.Exists(strFotoIni))
            {
                // From here on iniFile points at the photo's file whenever that file exists, so
                // the TIMER and AUSGABE sections go there instead of the program ini; if it does
                // not exist they stay in the program ini.
                iniFile = new(strFotoIni);
            }

            // The timer values are copied to Global no matter which ini file is now the target, so
            // the program uses them even when they were written to a photo ini.
            Global.bolPruefAktiv = frm2_chkTimer_Aktivierung.Checked;
            Global.bolTagMo = frm2_chkTimer_TagMo.Checked;
            Global.bolTagDi = frm2_chkTimer_TagDi.Checked;
            Global.bolTagMi = frm2_chkTimer_TagMi.Checked;
            Global.bolTagDo = frm2_chkTimer_TagDo.Checked;
            Global.bolTagFr = frm2_chkTimer_TagFr.Checked;
            Global.bolTagSa = frm2_chkTimer_TagSa.Checked;
            Global.bolTagSo = frm2_chkTimer_TagSo.Checked;
            Global.strTimerZyklus = frm2_cbTimer_Zyklus.Text;
            // Only the time of day is taken from each picker and the date part is dropped. The
            // TIMER entries then hold TimeSpan text such as 04:00:00.
            Global.timTimerUhrVon = frm2_dateTimer_UhrzeitVon.Value.TimeOfDay;
            Global.timTimerUhrBis = frm2_dateTimer_UhrzeitBis.Value.TimeOfDay;
            Global.timTimerUhrFest = frm2_dateTimer_UhrzeitFest.Value.TimeOfDay;
            // The selected index is shifted by one, so index 4 gives 5 and index 0 gives 1. With
            // no selection the index is -1 and the stored value becomes 0.
            Global.intTimerMinX = frm2_cbTimer_JedeMinute.SelectedIndex + 1;
            Global.intTimerStdX = frm2_cbTimer_JedeStunde.SelectedIndex + 1;
            // Parse cannot fail here, because the same texts passed TryParse at the start of the
            // method and nothing has changed them since.
            Global.decTimerUeber = decimal.Parse(frm2_edTimer_Ueberschritten.Text);
            Global.decTimerDiff = decimal.Parse(frm2_edTimer_Differenz.Text);

            iniFile.Write("TIMER", "Aktivierung", Global.bolPruefAktiv.ToString());
            iniFile.Write("TIMER", "Zyklus", Global.strTimerZyklus);
            iniFile.Write("TIMER", "UhrzeitVon", Global.timTimerUhrVon.ToString());
            iniFile.Write("TIMER", "UhrzeitBis", Global.timTimerUhrBis.ToString());
            iniFile.Write("TIMER", "UhrzeitFest", Global.timTimerUhrFest.ToString());
            iniFile.Write("TIMER", "JedeMinute", Global.intTimerMinX.ToString());
            iniFile.Write("TIMER", "JedeStunde", Global.intTimerStdX.ToString());
            iniFile.Write("TIMER", "Montag", Global.bolTagMo.ToString());
            iniFile.Write("TIMER", "Dienstag", Global.bolTagDi.ToString());
            iniFile.Write("TIMER", "Mittwoch", Global.bolTagMi.ToString());
            iniFile.Write("TIMER", "Donnerstag", Global.bolTagDo.ToString());
            iniFile.Write("TIMER", "Freitag", Global.bolTagFr.ToString());
            iniFile.Write("TIMER", "Samstag", Global.bolTagSa.ToString());
            iniFile.Write("TIMER", "Sonntag", Global.bolTagSo.ToString());
            // decimal.ToString uses the current culture, so the file uses the same decimal
            // separator the validation accepted, for example 1,5 under a German locale.
            iniFile.Write("TIMER", "Ueberschritten", Global.decTimerUeber.ToString());
            iniFile.Write("TIMER", "Differenz", Global.decTimerDiff.ToString());


            // 10. Reiter - Ausgabe
            // ====================
            iniFile.Write("AUSGABE", "Textdatei", frm2_chkAusgabe_Textdatei.Checked.ToString());
            iniFile.Write("AUSGABE", "Tabelle", frm2_chkAusgabe_Tabelle.Checked.ToString());
            iniFile.Write("AUSGABE", "Email", frm2_chkAusgabe_Email.Checked.ToString());
            iniFile.Write("AUSGABE", "Sound", frm2_chkAusgabe_Sound.Checked.ToString());
            // The sound file and the relay number are stored as combo box text, not as an index.
            iniFile.Write("AUSGABE", "SoundFile", frm2_cbAusgabe_Sound.Text);
            iniFile.Write("AUSGABE", "BSH_System", frm2_chkAusgabe_BSH.Checked.ToString());
            iniFile.Write("AUSGABE", "Relais", frm2_chkAusgabe_Relais.Checked.ToString());
            iniFile.Write("AUSGABE", "RelaisNr", frm2_cbAusgabe_RelaisNr.Text);

            if (Global.bolBshPolling && !Global.bolBshAktiv)
            {
                // Problem: Polling muss beendet werden, wenn die BSH-Aktivierung im Konfig-Dialog
                // abgewählt wurde. Deshalb wird nachträglich das Kommando simuliert.
                Global.MainForm.frm1_menuKonfig_BshLongPolling.Tag = "98";
                // Passing null as sender makes the main form's menu handler run as if its item had
                // been clicked. The Tag is set first so the handler sees that value when it runs.
                Global.MainForm.frm1_menuKonfig_BshLongPolling_Click(null, EventArgs.Empty);
            }
            // The main form's check timer is enabled exactly when BSH is active, so turning BSH
            // off in this dialog also stops the timer, and turning it on starts it.
            Global.MainForm.frm1_tmrPruefAlAnMi.Enabled = Global.bolBshAktiv;


            // Hilfsroutine aktualisiert im Hauptprogramm die Konfiguration-Parameter
            Global.MainForm.frm1_menuKonfig_Parameter_Click(null, EventArgs.Empty);

            // Konfigurationsfenster schließen
            Close();
        }


        // Bosch-Smart-Home
        // ================
        private void frm2_btnBSH_PingIP_Click(object sender, EventArgs e)
        {
            // IP-Adresse überprüfen
            string s = frm2_edBSH_ControllerIP.Text.Trim();
            // When the ping fails, the address text is selected and focused so the user can type
            // over it at once. On success nothing in the dialog changes.
            if (!Netzwerk.PingIP(true, s))
            {
                // IP-Adresse nicht gefunden
                frm2_edBSH_ControllerIP.SelectAll();
                frm2_edBSH_ControllerIP.Focus();
            }
        }


        //  RELAISKARTE
        // ========
        private void frm2_btnRelais_AlleEin_Click(object sender, EventArgs e)
        {
            // Setting bolRelaisAktiv before ticking the eight boxes makes each CheckedChanged
            // handler return early. The board therefore gets one bulk call with code 3 and relay 0
            // instead of eight single calls. The flag is cleared afterwards so that manual ticks
            // switch single relays again.
            bolRelaisAktiv = true;
            frm2_chkRelais_Test1.Checked = true;
            frm2_chkRelais_Test2.Checked = true;
            frm2_chkRelais_Test3.Checked = true;
            frm2_chkRelais_Test4.Checked = true;
            frm2_chkRelais_Test5.Checked = true;
            frm2_chkRelais_Test6.Checked = true;
            frm2_chkRelais_Test7.Checked = true;
            frm2_chkRelais_Test8.Checked = true;
            // uint.Parse throws on an empty or non-numeric model ID, so the field must hold a
            // non-negative whole number such as 0 before any relay button or checkbox is used.
            uint i1 = uint.Parse(frm2_edRelais_ModellID.Text.Trim());
            RelaisFkt.Relaiskarte(3, i1, 0, frm2_lblRelais_ModellInfo.Text);
            bolRelaisAktiv = false;
        }

        private void frm2_btnRelais_AlleAus_Click(object sender, EventArgs e)
        {
            // This follows the same pattern as switching all relays on, but every box is cleared
            // and code 4 is sent with relay 0.
            bolRelaisAktiv = true;
            frm2_chkRelais_Test1.Checked = false;
            frm2_chkRelais_Test2.Checked = false;
            frm2_chkRelais_Test3.Checked = false;
            frm2_chkRelais_Test4.Checked = false;
            frm2_chkRelais_Test5.Checked = false;
            frm2_chkRelais_Test6.Checked = false;
            frm2_chkRelais_Test7.Checked = false;
            frm2_chkRelais_Test8.Checked = false;
            uint i1 = uint.Parse(frm2_edRelais_ModellID.Text.Trim());
            RelaisFkt.Relaiskarte(4, i1, 0, frm2_lblRelais_ModellInfo.Text);
            bolRelaisAktiv = false;
        }


        /// <summary>
        /// This handler runs on every change of the box, including changes made in code. It sends
        /// code 1 when the box is now checked and code 2 when it is unchecked, with relay number 1.
        /// The other seven handlers differ only in their checkbox and in relay numbers 2 to 8.
        /// </summary>
        private void frm2_chkRelais_Test1_CheckedChanged(object sender, EventArgs e)
        {
            // The handler does nothing while a bulk button is updating all boxes, because
            // otherwise each box would also send its own command.
            if (bolRelaisAktiv) return;
            uint i1 = uint.Parse(frm2_edRelais_ModellID.Text.Trim());
            RelaisFkt.Relaiskarte(frm2_chkRelais_Test1.Checked ? 1 : 2, i1, 1, frm2_lblRelais_ModellInfo.Text);
        }

        private void frm2_chkRelais_Test2_CheckedChanged(object sender, EventArgs e)
        {
            if (bolRelaisAktiv) return;
            uint i1 = uint.Parse(frm2_edRelais_ModellID.Text.Trim());
            RelaisFkt.Relaiskarte(frm2_chkRelais_Test2.Checked ? 1 : 2, i1, 2, frm2_lblRelais_ModellInfo.Text);
        }

        private void frm2_chkRelais_Test3_CheckedChanged(object sender, EventArgs e)
        {
            if (bolRelaisAktiv) return;
            uint i1 = uint.Parse(frm2_edRelais_ModellID.Text.Trim());
            RelaisFkt.Relaiskarte(frm2_chkRelais_Test3.Checked ? 1 : 2, i1, 3, frm2_lblRelais_ModellInfo.Text);
        }

        private void frm2_chkRelais_Test4_CheckedChanged(object sender, EventArgs e)
        {
            if (bolRelaisAktiv) return;
            uint i1 = uint.Parse(frm2_edRelais_ModellID.Text.Trim());
            RelaisFkt.Relaiskarte(frm2_chkRelais_Test4.Checked ? 1 : 2, i1, 4, frm2_lblRelais_ModellInfo.Text);
        }

        private void frm2_chkRelais_Test5_CheckedChanged(object sender, EventArgs e)
        {
            if (bolRelaisAktiv) return;
            uint i1 = uint.Parse(frm2_edRelais_ModellID.Text.Trim());
            RelaisFkt.Relaiskarte(frm2_chkRelais_Test5.Checked ? 1 : 2, i1, 5, frm2_lblRelais_ModellInfo.Text);
        }

        private void frm2_chkRelais_Test6_CheckedChanged(object sender, EventArgs e)
        {
            if (bolRelaisAktiv) return;
            uint i1 = uint.Parse(frm2_edRelais_ModellID.Text.Trim());
            RelaisFkt.Relaiskarte(frm2_chkRelais_Test6.Checked ? 1 : 2, i1, 6, frm2_lblRelais_ModellInfo.Text);
        }

        private void frm2_chkRelais_Test7_CheckedChanged(object sender, EventArgs e)
        {
            if (bolRelaisAktiv) return;
            uint i1 = uint.Parse(frm2_edRelais_ModellID.Text.Trim());
            RelaisFkt.Relaiskarte(frm2_chkRelais_Test7.Checked ? 1 : 2, i1, 7, frm2_lblRelais_ModellInfo.Text);
        }

        private void frm2_chkRelais_Test8_CheckedChanged(object sender, EventArgs e)
        {
            if (bolRelaisAktiv) return;
            uint i1 = uint.Parse(frm2_edRelais_ModellID.Text.Trim());
            RelaisFkt.Relaiskarte(frm2_chkRelais_Test8.Checked ? 1 : 2, i1, 8, frm2_lblRelais_ModellInfo.Text);
        }

        private void frm2_btnRelais_Version_Click(object sender, EventArgs e)
        {
            uint i1 = uint.Parse(frm2_edRelais_ModellID.Text.Trim());
            // Unlike the switch calls, this sends code 0 with relay 0, together with the text of
            // the model info label.
            RelaisFkt.Relaiskarte(0, i1, 0, frm2_lblRelais_ModellInfo.Text);
        }




        // SONSTIGES
        // =========
        private void frm2_btnStandard_Click(object sender, EventArgs e)
        {
            // The machine name is used only in the E-Mail case, where it selects one of two preset
            // blocks.
            string s = Environment.MachineName;
            TabPage tpage = frm2_tabReiter.SelectedTab;
            // Cases must match the tab caption text exactly, so renaming a tab in the designer
            // quietly turns its defaults off. A caption with no matching case changes nothing, yet
            // the confirmation below still appears.
            switch (tpage.Text)
            {
                case "Allgemein":
                    frm2_chkAllgemein_ProgEndeKoord.Checked = true;
                    frm2_chkAllgemein_LogProg.Checked = true;
                    frm2_chkAllgemein_LogPruef.Checked = true;
                    // The three symbol checks take the current state of the BSH activation
                    // checkbox, so pressing defaults with BSH off clears them.
                    frm2_chkAllgemein_SymbolMitteilung.Checked = frm2_chkBSH_Aktivierung.Checked;
                    frm2_chkAllgemein_SymbolAlarm.Checked = frm2_chkBSH_Aktivierung.Checked;
                    frm2_chkAllgemein_SymbolAbwesend.Checked = frm2_chkBSH_Aktivierung.Checked;
                    frm2_edAllgemein_TesseractPfad.Text = @"C:\Program Files\Tesseract-OCR\tessdata";
                    frm2_edAllgemein_TesseractWeb.Text = @"https://github.com/UB-Mannheim/tesseract/wiki";
                    break;

                case "E-Mail":
                    // ToLower together with IndexOf above -1 is a case-insensitive substring test
                    // on the machine name. A match fills the first preset block, and any other
                    // machine gets the second.
                    if (s.ToLower().IndexOf("i9-9900k") > -1)
                    {
                        frm2_edEmail_Absender.Text = "";
                        frm2_edEmail_Empfaenger.Text = "support@mailhost.example";
                        frm2_chkEmail_VersandSmtp.Checked = true;
                        frm2_edEmail_ServerAdresse.Text = "mail.gmx.net";
                        frm2_edEmail_ServerPort.Text = "587";
                        frm2_chkMail_Verschluesselung.Checked = true;
                        frm2_edEmail_ServerBenu.Text = "";
                        frm2_edEmail_ServerPW.Text = "SMTP_PASSWORD_PLACEHOLDER";
                    }
                    else
                    {
                        frm2_edEmail_Absender.Text = "noreply@mailhost.example";
                        frm2_edEmail_Empfaenger.Text = "";
                        frm2_chkEmail_VersandSmtp.Checked = true;
                        frm2_edEmail_ServerAdresse.Text = "smtp.strato.de";
                        frm2_edEmail_ServerPort.Text = "465";
                        frm2_chkMail_Verschluesselung.Checked = true;
                        frm2_edEmail_ServerBenu.Text = "";
                        frm2_edEmail_ServerPW.Text = "";
                    }
                    break;

                case "Pfade":
                    // ProgPfad is joined without a separator, so it must end with a backslash for
                    // the output folder to sit inside the program folder.
                    frm2_edPfade_Ausgabe.Text = Global.ProgPfad + "Ausgabe\\";
                    break;

                case "Relaiskarte":
                    frm2_chkRelais_Aktivierung.Checked = true;
                    // Setting index 0 needs at least one entry in the model list. The model ID 0
                    // is plain text that the relay buttons later parse with uint.Parse.
                    frm2_cbRelais_Modell.SelectedIndex = 0;
                    frm2_edRelais_ModellID.Text = "0";
                    frm2_edRelais_Webseite.Text = @"https://www.evnolio.de/de/shop/starter-serie/starter-usb/usb-relais-8/";
                    break;

                case "BSH":
                    // The BSH defaults leave the connection turned off. The certificate password
                    // field is not touched, so a password already entered is kept.
                    frm2_chkBSH_Aktivierung.Checked = false;
                    // Index 1 selects the second controller type entry, and OK saves that entry's
                    // text rather than the index.
                    frm2_chkBSH_ControllerTyp.SelectedIndex = 1;
                    frm2_edBSH_ControllerIP.Text = "192.168.0.185";
                    frm2_edBSH_ZertifikatClient.Text = "client.pfx";
                    frm2_edBSH_RestApiVersion.Text = "3.18";
                    frm2_edBSH_WebseiteProdukt.Text = @"https://community.bosch-smarthome.com/t5/produkt%C3%BCbersicht/ct-p/produktuebersicht";
                    frm2_edBSH_WebseiteRestAPI.Text = @"https://local.apidocs.bosch-smarthome.com/";
                    frm2_edBSH_WebseiteForum.Text = @"https://community.bosch-smarthome.com/t5/projekte-rest-api-und-co/bd-p/Projekte_RestAPI_Co";
                    frm2_chkBSH_NoServices.Checked = false;
                    break;

                case "Komponenten":
                    // The symbol foreground is set by index, matching how OK saves it, while the
                    // other colours are selected by name so that OK saves the name text.
                    frm2_cbKomp_FarbeSymbolVG.SelectedIndex = 4;
                    frm2_cbKomp_FarbeSymbolHG.SelectedItem = "Transparent";
                    frm2_cbKomp_FarbeKachelHG.SelectedItem = "SteelBlue";
                    frm2_cbKomp_FarbeKachelVG.SelectedItem = "White";

                    frm2_chkKomp_KachelSchatten.Checked = true;
                    frm2_chkKomp_KachelAvailable.Checked = false;
                    // Each value must lie within its trackbar's Minimum and Maximum, otherwise
                    // setting Value throws an exception.
                    frm2_trbKomp_KachelAbstand.Value = 8;
                    frm2_trbKomp_KachelHelligkeit.Value = 25;

                    frm2_cbKomp_FarbeDefault.SelectedItem = "DarkGray";
                    frm2_cbKomp_FarbeModell.SelectedItem = "Olive";
                    frm2_cbKomp_FarbeName.SelectedItem = "Purple";
                    frm2_cbKomp_FarbeRaum.SelectedItem = "Blue";
                    frm2_cbKomp_FarbeZustand.SelectedItem = "Black";
                    frm2_cbKomp_FarbeStatus.SelectedItem = "Silver";
                    frm2_cbKomp_FarbeDeviceID.SelectedItem = "Silver";
                    frm2_trbKomp_ZeilenHoehe.Value = 60;
                    break;

                case "NAS-Server":
                    frm2_chkNAS_Aktivierung.Checked = false;
                    frm2_edNAS_Ordner.Text = @"Q:\Kameras\";
                    frm2_chkNAS_OrdnerZeit.Checked = true;
                    frm2_chkNAS_FotoJpeg.Checked = true;
                    frm2_chkNAS_FotoPng.Checked = true;
                    frm2_chkNAS_FotoTiff.Checked = true;
                    frm2_chkNAS_FotoMove.Checked = true;
                    // The filter list is one string, with names separated by a semicolon and a
                    // space, and OK stores it trimmed.
                    frm2_edNAS_FilterFileName.Text = "Kamera-Wasser-E1Zoom; Kamera-Wasser-Garten";
                    break;

                case "Timer":
                    frm2_chkTimer_Aktivierung.Checked = true;
                    frm2_chkTimer_TagMo.Checked = true;
                    frm2_chkTimer_TagDi.Checked = true;
                    frm2_chkTimer_TagMi.Checked = true;
                    frm2_chkTimer_TagDo.Checked = true;
                    frm2_chkTimer_TagFr.Checked = true;
                    frm2_chkTimer_TagSa.Checked = true;
                    frm2_chkTimer_TagSo.Checked = true;
                    // Index 0 selects the first cycle entry, and OK saves that entry's text.
                    frm2_cbTimer_Zyklus.SelectedIndex = 0;
                    // Only the time of day of these values is kept when OK saves them, so the date
                    // part has no effect on the stored setting.
                    frm2_dateTimer_UhrzeitVon.Value = frm2_dateTimer_UhrzeitFest.Value = DateTime.Parse("01.01.2025 00:00:00");
                    frm2_dateTimer_UhrzeitBis.Value = frm2_dateTimer_UhrzeitFest.Value = DateTime.Parse("01.01.2025 23:59:00");
                    frm2_dateTimer_UhrzeitFest.Value = frm2_dateTimer_UhrzeitFest.Value = DateTime.Parse("01.01.2025 04:00:00");
                    frm2_cbTimer_JedeMinute.SelectedIndex = 4;  // 5 Minuten
                    frm2_cbTimer_JedeStunde.SelectedIndex = 0;  // 1 Stunde
                    // Both texts are valid decimals, so the number check in the OK handler passes
                    // with these defaults.
                    frm2_edTimer_Differenz.Text = "1";
                    frm2_edTimer_Ueberschritten.Text = "999999999";
                    break;

                case "Ausgabe":
                    frm2_chkAusgabe_Textdatei.Checked = true;
                    frm2_chkAusgabe_Tabelle.Checked = true;
                    frm2_chkAusgabe_Email.Checked = false;
                    frm2_chkAusgabe_Sound.Checked = false;
                    // IndexOf returns -1 when the sound file is not in the list, and Math.Max
                    // turns that into 0, which selects the first entry instead.
                    frm2_cbAusgabe_Sound.SelectedIndex = Math.Max(0, frm2_cbAusgabe_Sound.Items.IndexOf("Alarm01.wav"));
                    frm2_chkAusgabe_BSH.Checked = false;
                    frm2_chkAusgabe_Relais.Checked = false;
                    // Index 0 selects the first relay number entry, and OK saves that entry's
                    // text.
                    frm2_cbAusgabe_RelaisNr.SelectedIndex = 0;
                    break;

            } // switch

            // Antwort ausgeben
            MessageBox.Show("Standardwerte im aktuellen Reiter wurden eingesetzt.",
                "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }



    }
}
