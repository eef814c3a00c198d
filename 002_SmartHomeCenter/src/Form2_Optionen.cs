//-------------------------------------------------------------------------------------------------+
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Timers;
using System.Windows.Forms;

namespace Smart_Home_Center
{
  public partial class Form2_Optionen : Form
  {

    //---------------------------------------------------------------------------------------------+
    private void Form2_Optionen_Load(object sender, System.EventArgs e)
    {
      string strDatei;
      // iTest holds the relay number read from the AUSGABE section further down, before it is
      // checked and turned into a list index.
      int iTest;

      strDatei = Global.PfadKonfig + Global.ProgName + ".ini";
      //--- allgemeine Vorgaben ---------------------
      frm2_panKomp_MusterSymbol.Paint += new PaintEventHandler(PanelShadow_OnPaint);
      //--- Programm Registration/System ------
      frm2_chkAllgemein_ProgEndeKoord.Checked = Boolean.Parse(iniFile.Read("ALLGEMEIN", "KoordSave", "true"));
      // The two logging checkboxes mirror flags already held in Global, while the three symbol
      // checkboxes below parse INI strings with Boolean.Parse, which throws FormatException for
      // any stored text other than true or false (case does not matter).
      frm2_chkAllgemein_LogProg.Checked = Global.bolLogProg;
      frm2_chkAllgemein_LogPruef.Checked = Global.bolLogPruef;
      frm2_chkAllgemein_SymbolMitteilung.Checked = Boolean.Parse(iniFile.Read("ALLGEMEIN", "PruefMitteilungen", "false"));
      frm2_chkAllgemein_SymbolAlarm.Checked = Boolean.Parse(iniFile.Read("ALLGEMEIN", "PruefAlarmsystem", "false"));
      frm2_chkAllgemein_SymbolAbwesend.Checked = Boolean.Parse(iniFile.Read("ALLGEMEIN", "PruefAnwesenheit", "false"));
      //--- Registration > BOSCH Smart Home ---------
      string strPassw = iniFile.Read("BOSCH", "ZertifikatPasswort", "").Trim();
      // The password is stored encoded, so only a non-empty value is decoded; a missing key leaves
      // the field blank and the decoder is never called.
      if (strPassw.Length > 0)
        strPassw = CoderEncoder.Encoder.Decodierung(0, strPassw, "<CERT_PASSW_KEY>");
      // bolNoService is read here but only applied to its checkbox after the certificate, API and
      // web fields are filled.
      bool bolNoService = Boolean.Parse(iniFile.Read("BOSCH", "GeraeteNoService", "false"));
      // These reads overwrite the Global certificate and API-version values each time the form
      // loads, so code that reads Global afterwards sees the INI values, or the built-in defaults
      // when keys are absent.
      Global.strBshCertPem = iniFile.Read("BOSCH", "ZertifikatClientPem", "client-cert.pem").Trim();
      Global.strBshCertPfx = iniFile.Read("BOSCH", "ZertifikatClientPfx", "client-cert+key.pfx").Trim();
      Global.strBshAPI = iniFile.Read("BOSCH", "RestApiVersion", "3.19").Trim();
      //---
      frm2_chkBSH_Aktivierung.Checked = Global.bolBshAktiv;
      // IndexOf returns -1 when the stored controller type is not in the list; Math.Max turns that
      // into 0, so the first entry is selected instead of an out-of-range index being set.
      frm2_chkBSH_ControllerTyp.SelectedIndex = Math.Max(0, frm2_chkBSH_ControllerTyp.Items.IndexOf(Global.strBshTyp));
      frm2_edBSH_ControllerIP.Text = Global.strBshIP;
      frm2_edBSH_ZertifikatPasswort.Text = strPassw;
      frm2_edBSH_ZertifikatClient.Text = Global.strBshCertPfx;
      frm2_edBSH_RestApiVersion.Text = Global.strBshAPI;
      //---
      frm2_edBSH_WebseiteProdukt.Text = iniFile.Read("BOSCH", "WebseiteProdukt", "https://community.bosch-smarthome.com/t5/produkt%C3%BCbersicht/ct-p/produktuebersicht").Trim();
      frm2_edBSH_WebseiteRestAPI.Text = iniFile.Read("BOSCH", "WebseiteRestAPI", "https://local.apidocs.bosch-smarthome.com/").Trim();
      frm2_edBSH_WebseiteForum.Text = iniFile.Read("BOSCH", "WebseiteForum", "https://community.bosch-smarthome.com/t5/projekte-rest-api-und-co/bd-p/Projekte_RestAPI_Co").Trim();
      frm2_chkBSH_NoServices.Checked = bolNoService;
      //--- Komponente -------------------------------
      frm2_lblKomp_FarbeSymbolInfo.ForeColor = Color.DarkGray;
      // Unlike the other combo boxes, this index is taken from Global.intSymbFarbe without
      // clamping, so the value must already be a valid index.
      frm2_cbKomp_FarbeSymbolVG.SelectedIndex = Global.intSymbFarbe;
      // Each colour list must be filled before its SelectedItem is assigned below, because
      // SelectedItem can only pick an entry that is already present in Items.
      ComboboxColorValues(frm2_cbKomp_FarbeSymbolHG);
      ComboboxColorValues(frm2_cbKomp_FarbeKachelHG);
      ComboboxColorValues(frm2_cbKomp_FarbeKachelVG);
      frm2_cbKomp_FarbeSymbolHG.SelectedItem = Global.strColSymbHG;
      frm2_cbKomp_FarbeKachelHG.SelectedItem = Global.strColKachelHG;
      frm2_cbKomp_FarbeKachelVG.SelectedItem = Global.strColKachelVG;
      //---
      frm2_chkKomp_KachelSchatten.Checked = Global.bolKachelShadow;
      frm2_chkKomp_KachelAvailable.Checked = Global.bolKachelAvailable;
      // TrackBar.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, so the Global
      // margin and gamma values must lie within the ranges set on the sliders.
      frm2_trbKomp_KachelAbstand.Value = Global.intKachelMargin;
      frm2_trbKomp_KachelHelligkeit.Value = Global.intKachelGamma;
      //--- Komponente / Tabelle ---------------------
      ComboboxColorValues(frm2_cbKomp_FarbeDefault);
      ComboboxColorValues(frm2_cbKomp_FarbeModell);
      ComboboxColorValues(frm2_cbKomp_FarbeName);
      ComboboxColorValues(frm2_cbKomp_FarbeRaum);
      ComboboxColorValues(frm2_cbKomp_FarbeZustand);
      ComboboxColorValues(frm2_cbKomp_FarbeStatus);
      ComboboxColorValues(frm2_cbKomp_FarbeDeviceID);
      //---
      frm2_cbKomp_FarbeDefault.SelectedItem = Global.strColDefault;
      frm2_cbKomp_FarbeModell.SelectedItem = Global.strColModell;
      frm2_cbKomp_FarbeName.SelectedItem = Global.strColName;
      frm2_cbKomp_FarbeRaum.SelectedItem = Global.strColRaum;
      frm2_cbKomp_FarbeZustand.SelectedItem = Global.strColZustand;
      frm2_cbKomp_FarbeStatus.SelectedItem = Global.strColStatus;
      frm2_cbKomp_FarbeDeviceID.SelectedItem = Global.strColDeviceID;
      frm2_trbKomp_ZeilenHoehe.Value = Global.intRowHoehe;
      //--- E-Mail -----------------------------------
      string strBenu = iniFile.Read("EMAIL", "Benutzer", "").Trim();
      string strPW = iniFile.Read("EMAIL", "Passwort", "").Trim();
      if (strBenu.Length > 0)
        strBenu = CoderEncoder.Encoder.Decodierung(0, strBenu, "<EMAIL-USER-KEY>");
      if (strPW.Length > 0)
        strPW = CoderEncoder.Encoder.Decodierung(0, strPW, "<EMAIL-PASS-KEY>");
      //---
      frm2_edEmail_Absender.Text = iniFile.Read("EMAIL", "Absender", "noreply@mailer.example").Trim();
      frm2_edEmail_Empfaenger.Text = iniFile.Read("EMAIL", "Empfaenger", "").Trim();
      // bool.Parse accepts only true or false in any case, so the string defaults "True" keep a
      // missing key from throwing.
      frm2_chkEmail_VersandSmtp.Checked = bool.Parse(iniFile.Read("EMAIL", "VersandSMTP", "True"));
      frm2_edEmail_ServerAdresse.Text = iniFile.Read("EMAIL", "Server", "mail.strato.net").Trim();
      frm2_edEmail_ServerPort.Text = iniFile.Read("EMAIL", "Port", "587").Trim();
      frm2_chkMail_Verschluesselung.Checked = bool.Parse(iniFile.Read("EMAIL", "SSL_TLS", "True"));
      frm2_edEmail_ServerBenu.Text = strBenu;
      frm2_edEmail_ServerPW.Text = strPW;
      // The recipient handler is called directly once all e-mail fields hold their loaded values,
      // so whatever it derives from the recipient reflects the stored settings.
      frm2_edEmail_Empfaenger_TextChanged(this, EventArgs.Empty);
      //--- Ordner -----------------------------------
      frm2_edPfade_Ausgabe.Text = iniFile.Read("ORDNER", "Ausgabe", Global.ProgPfad + "Ausgabe\\").Replace('\\', Path.DirectorySeparatorChar);
      // The photo and temp folders are always derived from the program path and never read from
      // the INI.
      frm2_edPfade_Fotos.Text = (Global.ProgPfad + "Fotos\\").Replace('\\', Path.DirectorySeparatorChar);
      frm2_edPfade_Konfiguration.Text = Global.PfadKonfig;
      frm2_edPfade_Logbuch.Text = Global.PfadLog;
      frm2_edPfade_Programm.Text = Global.ProgPfad.Replace('\\', Path.DirectorySeparatorChar);
      frm2_edPfade_Temp.Text = (Global.ProgPfad + "Temp\\").Replace('\\', Path.DirectorySeparatorChar);

      //--- Relaiskarte ------------------------------
      string RelaisModell = iniFile.Read("RELAISKARTE", "Modell", "EVNOLIO GmbH - USB Relais Modul 8-Port").Trim();
      frm2_chkRelais_Aktivierung.Checked = Global.bolRelaisAktiv;
      frm2_cbRelais_Modell.SelectedIndex = Math.Max(0, frm2_cbRelais_Modell.Items.IndexOf(RelaisModell));
      frm2_edRelais_ModellID.Text = iniFile.Read("RELAISKARTE", "Modell_ID", "14").Trim();
      frm2_lblRelais_ModellInfo.Text = iniFile.Read("RELAISKARTE", "Modell_Info", "USB-OPT/REL-8").Trim();
      frm2_edRelais_Webseite.Text = iniFile.Read("RELAISKARTE", "Webseite", "https://www.evnolio.de/de/shop/starter-serie/starter-usb/usb-relais-8/").Trim();

      // Relays 1 to 8 (i < 9) are only queried when the relay card is active, and the loop stops
      // at the first response containing ERROR, so the checkboxes for the remaining relays keep
      // their designer state.
      if (Global.bolRelaisAktiv)
      {
        for (uint i = 1; i < 9; i++)
        {
          string strRelais = RelaisFkt.Relaiskarte(11, 14, i, "");
          if (strRelais.Contains("ERROR"))
            break;
          string controlName = "frm2_chkRelais_Test" + i;
          // The checkbox is found by field name through reflection, e.g. i = 3 gives
          // frm2_chkRelais_Test3; a missing field or a non-CheckBox yields null and is skipped,
          // otherwise it is checked only when the response is exactly "1".
          CheckBox? chk = this.GetType().GetField(controlName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)?.GetValue(this) as CheckBox;
          if (chk != null)
            chk.Checked = strRelais == "1";
        }
      }

      //--- allgemeine Tesseract Vorgaben------------
      frm2_edAllgemein_TesseractPfad.Text = iniFile.Read("TESSERACT", "Ordner", @"C:\Program Files\Tesseract-OCR\tessdata");
      frm2_edAllgemein_TesseractWeb.Text = iniFile.Read("TESSERACT", "Link", "https://github.com/UB-Mannheim/tesseract/wiki");

      //--- Register Foto/Film -----------------------
      string? datei = Global.PfadKonfig + Global.ProgFotoAktuell.Replace(".", "-") + ".ini";
      if (File.Exists(datei))
      {
        string strCross = Global.PfadKonfig + datei;
        // When that file exists, iniFile is replaced, so every AUSGABE read below comes from the
        // per-photo file, and the field keeps pointing to it after Load returns; otherwise the
        // earlier file is still read.
        iniFile = new IniFile(datei);
      }
      //---
      string strAusgabeSound = iniFile.Read("AUSGABE", "SoundFile", "Alarm01.wav").Trim();
      frm2_chkAusgabe_Textdatei.Checked = bool.Parse(iniFile.Read("AUSGABE", "Textdatei", "True"));
      // These labels show fixed file-name patterns, not names built from the current date or
      // counter.
      frm2_lblAusgabe_Textdatei.Text = "yyyy-dd-mm hh-mm-ss Zählerstand_xxxx-xxx.txt";
      frm2_chkAusgabe_Tabelle.Checked = bool.Parse(iniFile.Read("AUSGABE", "Tabelle", "True"));
      frm2_lblAusgabe_Tabelle.Text = "yyyy-mm Zählerstand_xxxx-xxx.csv";
      frm2_chkAusgabe_Email.Checked = bool.Parse(iniFile.Read("AUSGABE", "Email", "False"));
      // The recipient is copied once at load time, so later edits to the e-mail field do not
      // update this label here.
      frm2_lblAusgabe_Email.Text = frm2_edEmail_Empfaenger.Text; // e-mail

      frm2_chkAusgabe_Sound.Checked = bool.Parse(iniFile.Read("AUSGABE", "Sound", "True"));
      // The list is cleared before refilling, so repeated loads do not duplicate entries.
      frm2_cbAusgabe_Sound.Items.Clear();
      if (Directory.Exists(Global.PfadSound))
      {
        // Only .wav and .mp3 files are kept (case-insensitive), and Path.GetFileName strips the
        // folder so the entries can match the bare name stored in the INI; OrderBy sorts with the
        // default string comparer.
        var files = Directory.GetFiles(Global.PfadSound, "*.*")
                             .Where(file => file.EndsWith(".wav", StringComparison.OrdinalIgnoreCase) || file.EndsWith(".mp3", StringComparison.OrdinalIgnoreCase))
                             .Select(Path.GetFileName)
                             .OrderBy(name => name);
        frm2_cbAusgabe_Sound.Items.AddRange([.. files]);
      }
      if (frm2_cbAusgabe_Sound.Items.Count > 0) (frm2_cbAusgabe_Sound.SelectedIndex) = 0;
      // With an empty list no index is set, since index 0 would be out of range for an empty
      // ComboBox.
      if (frm2_cbAusgabe_Sound.Items.Count > 0) frm2_cbAusgabe_Sound.SelectedIndex = Math.Max(0, frm2_cbAusgabe_Sound.Items.IndexOf(strAusgabeSound));

      frm2_chkAusgabe_BSH.Checked = bool.Parse(iniFile.Read("AUSGABE", "BSH_System", "False"));
      // The configuration button is usable only while the BSH output option is checked.
      frm2_btnAusgabe_BSHConfig.Enabled = frm2_chkAusgabe_BSH.Checked;
      // The label combines the activation flag as True/False text with the selected controller
      // type, e.g. "Per REST-API: True > " followed by the type name.
      frm2_lblAusgabe_BSH.Text = "Per REST-API: " + frm2_chkBSH_Aktivierung.Checked.ToString() + " > " + frm2_chkBSH_ControllerTyp.Text;

      frm2_chkAusgabe_Relais.Checked = bool.Parse(iniFile.Read("AUSGABE", "Relais", "False"));
      frm2_lblAusgabe_Relais.Text = frm2_chkRelais_Aktivierung.Checked.ToString() + " > " + frm2_cbRelais_Modell.Text;
      // int.Parse throws on non-numeric text; values outside 1..8 fall back to 1, and the 1-based
      // relay number becomes a 0-based index, e.g. relay 5 selects index 4.
      iTest = int.Parse(iniFile.Read("AUSGABE", "RelaisNr", "1"));
      if (iTest < 1 || iTest > 8) iTest = 1;
      frm2_cbAusgabe_RelaisNr.SelectedIndex = iTest - 1;
      //---
      frm2_lblTimer_FotoAktuell.Text = Global.ProgFotoAktuell;
      frm2_chkTimer_Aktivierung.Checked = Global.bolPruefAktiv;
      frm2_chkTimer_TagMo.Checked = Global.bolTagMo;
      frm2_chkTimer_TagDi.Checked = Global.bolTagDi;
      frm2_chkTimer_TagMi.Checked = Global.bolTagMi;
      frm2_chkTimer_TagDo.Checked = Global.bolTagDo;
      frm2_chkTimer_TagFr.Checked = Global.bolTagFr;
      frm2_chkTimer_TagSa.Checked = Global.bolTagSa;
      frm2_chkTimer_TagSo.Checked = Global.bolTagSo;
      frm2_cbTimer_Zyklus.SelectedIndex = Math.Max(0, frm2_cbTimer_Zyklus.Items.IndexOf(Global.strTimerZyklus));
      //---
      frm2_dateTimer_UhrzeitFest.Value = DateTime.Today.Add(TimeSpan.TryParse(Global.timTimerUhrFest.ToString(), out var ts) ? ts : new TimeSpan(4, 0, 0));
      frm2_dateTimer_UhrzeitVon.Value = DateTime.Today.Add(Global.timTimerUhrVon);
      frm2_dateTimer_UhrzeitBis.Value = DateTime.Today.Add(Global.timTimerUhrBis);
      // The stored 1-based intervals map to 0-based indexes, e.g. 15 gives index 14; zero or
      // negative values clamp to 0.
      frm2_cbTimer_JedeMinute.SelectedIndex = Math.Max(0, Global.intTimerMinX - 1);
      frm2_cbTimer_JedeStunde.SelectedIndex = Math.Max(0, Global.intTimerStdX - 1);
      // The decimal thresholds are formatted with the current culture, so the decimal separator
      // follows the system settings.
      frm2_edTimer_Ueberschritten.Text = Global.decTimerUeber.ToString();
      frm2_edTimer_Differenz.Text = Global.decTimerDiff.ToString();
      //--- Senden Daten -----------------------------
      frm2_chkNAS_Aktivierung.Checked = Global.bolNasAktiv;
      frm2_edNAS_Ordner.Text = Global.strNasOrdner;
      frm2_chkNAS_OrdnerZeit.Checked = Global.bolNasOrdnerZeit;
      // An unknown folder structure gives IndexOf -1, which is clamped to the first entry.
      int index = frm2_cbNAS_OrdnerStruktur.Items.IndexOf(Global.strNasStruktur);
      frm2_cbNAS_OrdnerStruktur.SelectedIndex = Math.Max(0, index);
      frm2_chkNAS_FotoJpeg.Checked = Global.bolNasFotoJPEG;
      frm2_chkNAS_FotoPng.Checked = Global.bolNasFotoPNG;
      frm2_chkNAS_FotoTiff.Checked = Global.bolNasFotoTIFF;
      frm2_chkNAS_FotoMove.Checked = Global.bolNasFotoMove;
      frm2_edNAS_FilterFileName.Text = Global.strNasFilterFile;
      // The handler is run once so the controls that depend on the time-folder option match its
      // loaded state.
      frm2_chkNAS_OrdnerZeit_CheckedChanged(this, EventArgs.Empty);
      //---
      frm2_chkDebugModus.Checked = Global.ProgDebug;
      // DoEvents processes pending window messages, such as repaints from the many control
      // updates, before the label colour is set again.
      Application.DoEvents();
      frm2_lblKomp_FarbeSymbolInfo.ForeColor = Color.DarkGray;

    } //- Ende: "Form2_Optionen.cs" --
    //---------------------------------------------------------------------------------------------+



    //---------------------------------------------------------------------------------------------+
    // Optionen-Fenster schließen
    //-
    private void frm2_btnAbbrechen_Click(object sender, EventArgs e)
    {
      // Closing here writes nothing back to the INI or to Global.
      this.Close();
    } // Ende Methode


    //---------------------------------------------------------------------------------------------+
    // Button > Ausgabe Button: Benutzerdefinierte BSH-Konfiguration
    //--
    private void frm2_btnAusgabe_BSHConfig_Click(object sender, EventArgs e)
    {
      MessageBox.Show("Funktion aktuell noch in der Entwicklung (11/2025)...", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

    } // Ende Methode


    //---------------------------------------------------------------------------------------------+
    // Button > BSH Version anzeigen
    //-
    private async void frm2_btnBSH_Version_Click(object sender, EventArgs e)
    {
      // The values come from the text fields as currently edited, not from Global, so unsaved
      // changes are used for the request.
      string ControllerIP = frm2_edBSH_ControllerIP.Text.Trim();
      string strCertPfx = frm2_edBSH_ZertifikatClient.Text.Trim();
      string strAPI = frm2_edBSH_RestApiVersion.Text.Trim();

      //--- version / Controller-Version (noauthentication) -------------------  
      string jsonVersion = await BOSCH.BshControllerGet("version", "", ControllerIP, strCertPfx, strAPI);
      // Each value is pulled from the JSON response by its key; the tabs line the labels up in the
      // message box.
      string strVersion = "BSH Controller Informationen:\n\n" +
                          "API-Version     \t: " + JsonFunktionen.JsonText(0, jsonVersion, "apiVersions") + "\n" +
                          "Install. Version\t: " + JsonFunktionen.JsonText(0, jsonVersion, "swInstalledVersion") + "\n" +
                          "MAC-Adresse     \t: " + JsonFunktionen.JsonText(0, jsonVersion, "macAddress") + "\n" +
                          "Landeskennung   \t: " + JsonFunktionen.JsonText(0, jsonVersion, "country") + "\n";
      MessageBox.Show(strVersion, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);

    } // Ende Methode


    //---------------------------------------------------------------------------------------------+
    // Button Zertifikat prüfen
    //-
    private void frm2_btnBSH_ZertifikatPruef_Click(object sender, EventArgs e)
    {
      // The typed password is encoded with the same key used for decoding at load, so
      // ClientZertifikat receives it in the stored, encoded form.
      string strCertPw = frm2_edBSH_ZertifikatPasswort.Text.Trim();
      strCertPw = CoderEncoder.Encoder.Codierung(0, strCertPw, "<CERT_PASSW_KEY>");
      string strCertPfx = frm2_edBSH_ZertifikatClient.Text.Trim();

      // The text returned by the certificate check is appended below the file name.
      MessageBox.Show("Client Zertifikat Prüfung:\n\n" +
                      "CERT-Datei: " + strCertPfx + "\n\n" +
                       BOSCH.ClientZertifikat(1, strCertPw, strCertPfx),
                      "Information", 
                      MessageBoxButtons.OK, 
                      MessageBoxIcon.Information); 

    } // Ende Methode


    //---------------------------------------------------------------------------------------------+
    //-
    private void frm2_btnHilfe_Click(object sender, EventArgs e)

    {
      // The manual path is built from the program folder and program name plus _Handbuch.pdf.
      string strPDF = Global.ProgPfad + Global.ProgName + "_Handbuch.pdf";

      // If the file is missing, the error box is shown and the method returns before any process
      // is started.
      if (!File.Exists(strPDF))
      {
        MessageBox.Show("PDF existiert nicht:\n" + strPDF, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      if (Global.ProgDebug)
        MessageBox.Show("Handbuch:\n" + strPDF);
      // UseShellExecute = true lets the operating system open the PDF with its associated viewer
      // instead of trying to run the file as an executable.
      Process.Start(new ProcessStartInfo { FileName = strPDF, UseShellExecute = true });

    } // Ende Button

  } // Ende Klasse
}   // Ende Projekt

//-------------------------------------------------------------------------------------------------+
