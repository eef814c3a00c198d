/*
 * Handles the configuration, NAS, relay-card and tools menus of the main form. Most handlers only
 * build a file path and open it in Notepad, or open a modal dialog and then refresh the form. The
 * rest read and write shared settings in the Global class and update status-bar fields from them.
 * Long polling, debug mode and the parameter display all depend on that shared state, so their
 * handlers must keep the Global flags and the visible controls in step. Relay actions go through
 * RelaisFkt.Relaiskarte with a numeric command and the matching LED images.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Smart_Home_Center
{
    public partial class Form1_Main : Form
    {
		/// <summary>
		///  Konfiguration von PC RestApi Mai 2025
		/// </summary>
		// Zertifikatsprüfung durchführen
		private void frm1_menuKonfig_BshZertifikatsPruefung_Click(object sender, EventArgs e)
		{
			try
			{
				// The PFX file and the PEM certificate and key are expected side by side in the
				// REST-API folder under the program path. The validator gets all three paths and
				// the password from Global.strBshPassCert. It returns a text that is shown as it
				// is, and any exception ends in the error box below.
				string basePath = Path.Combine(Global.ProgPfad, "REST-API");
				string pfxPath = Path.Combine(basePath, "client-cert+key.pfx");
				string certPath = Path.Combine(basePath, "client-cert.pem");
				string keyPath = Path.Combine(basePath, "client-key.pem");

				string result = CertificateValidator.ValidateCertificates(pfxPath, certPath, keyPath, Global.strBshPassCert);
				MessageBox.Show(result, "Zertifikatsvalidierungsergebnis", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Form1::frm1_menuKonfig_BshZertifikatsPruefung_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		

		private void frm1_menuKonfig_DebugModus_Click(object sender, EventArgs e)
		{
			// The setting is written back at once, so the program INI holds the new debug state
			// after every click.
			string iniDatei = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";
			iniFile = new IniFile(iniDatei);
			// Every switch of the main debug mode also clears the one-time debug flag, so both
			// menu ticks start from a known state.
			Global.ProgDebugOnce = false;
			Global.ProgDebug = !Global.ProgDebug;
			iniFile.Write("ALLGEMEIN", "Debug", Global.ProgDebug.ToString());
			frm1_menuKonfig_DebugModus.Checked = Global.ProgDebug;
			frm1_menuKonfig_DebugModusOnce.Checked = Global.ProgDebugOnce;

			// Weitere Aktionen ausführen
			frm1_btnFoto_PruefungSofort.Visible = Global.ProgDebug;
			frm1_lblFoto_InfoTextOCR.Visible = Global.ProgDebug;
			frm1_edFoto_TextOCR.Visible = Global.ProgDebug;

			frm1_menuKonfig_DebugModusOnce.Visible = Global.ProgDebug;
			frm1_menuKonfig_Parameter.Visible = Global.ProgDebug;
			frm1_menuKonfig_Pruefung.Visible = Global.ProgDebug;
		}

		private void frm1_menuKonfig_DebugModusOnce_Click(object sender, EventArgs e)
        {
			// Only the flag and its menu tick change here; nothing is written to the INI, unlike
			// the main debug mode.
			Global.ProgDebugOnce = !Global.ProgDebugOnce;
			frm1_menuKonfig_DebugModusOnce.Checked = Global.ProgDebugOnce;
		}

		private void frm1_menuKonfig_IniFoto_Click(object sender, EventArgs e)
        {
			// The photo INI is named after the current photo with every dot turned into a dash, so
			// a label text of Foto1.jpg opens Foto1-jpg.ini in the configuration folder.
			string iniDatei = Path.Combine(Global.PfadKonfig, frm1_lblFoto_FotoAktuell.Text.Replace(".", "-") + ".ini");
			System.Diagnostics.Process.Start("notepad.exe", iniDatei);
		}

		private void frm1_menuKonfig_IniSub_BoschAutomationen_Click(object sender, EventArgs e)
		{
			string iniDatei = Path.Combine(Global.PfadKonfig, "BOSCH_Smart_Home_Automationen.ini");
			System.Diagnostics.Process.Start("notepad.exe", iniDatei);
		}

		private void frm1_menuKonfig_IniBosch_Geraete_Click(object sender, EventArgs e)
		{
			string iniDatei = Path.Combine(Global.PfadKonfig, "BOSCH_Smart_Home_Geräte.ini");
			System.Diagnostics.Process.Start("notepad.exe", iniDatei);
		}

		private void frm1_menuKonfig_IniSub_BoschFavoritenX_Click(object sender, EventArgs e)
		{
			// The favourites file follows the number in Global.intFavoritAkt; for 2 the name is
			// BOSCH_Smart_Home_Favoriten2.ini.
			string iniDatei = Path.Combine(Global.PfadKonfig, $"BOSCH_Smart_Home_Favoriten{Global.intFavoritAkt}.ini");
			System.Diagnostics.Process.Start("notepad.exe", iniDatei);
		}

		private void frm1_menuKonfig_IniBosch_Modelle_Click(object sender, EventArgs e)
		{
			string iniDatei = Path.Combine(Global.PfadKonfig, "BOSCH_Smart_Home_Modelle.ini");
			System.Diagnostics.Process.Start("notepad.exe", iniDatei);
		}

		private void frm1_menuKonfig_IniBosch_ModellMapping_Click(object sender, EventArgs e)
		{
			string iniDatei = Path.Combine(Global.PfadKonfig, "BOSCH_Smart_Home_ModellMapping.ini");
			System.Diagnostics.Process.Start("notepad.exe", iniDatei);
		}

		private void frm1_menuKonfig_IniSub_BoschPlaene_Click(object sender, EventArgs e)
		{
			string iniDatei = Path.Combine(Global.PfadKonfig, "BOSCH_Smart_Home_Pläne.ini");
			System.Diagnostics.Process.Start("notepad.exe", iniDatei);
		}

		private void frm1_menuKonfig_IniBosch_Raeume_Click(object sender, EventArgs e)
		{
			string iniDatei = Path.Combine(Global.PfadKonfig, "BOSCH_Smart_Home_Räume.ini");
			System.Diagnostics.Process.Start("notepad.exe", iniDatei);
		}

		private void frm1_menuKonfig_IniSub_BoschSymbole_Click(object sender, EventArgs e)
		{
			string iniDatei = Path.Combine(Global.PfadKonfig, "BOSCH_Smart_Home_SymbolMapping.ini");
			System.Diagnostics.Process.Start("notepad.exe", iniDatei);
		}

		private void frm1_menuKonfig_IniSub_BoschSzenarien_Click(object sender, EventArgs e)
        {
			string iniDatei = Path.Combine(Global.PfadKonfig, "BOSCH_Smart_Home_Szenarien.ini");
			System.Diagnostics.Process.Start("notepad.exe", iniDatei);
		}

		private void frm1_menuKonfig_IniSub_BoschZustaende_Click(object sender, EventArgs e)
		{
			string iniDatei = Path.Combine(Global.PfadKonfig, "BOSCH_Smart_Home_Zustände.ini");
			System.Diagnostics.Process.Start("notepad.exe", iniDatei);
		}

		private void frm1_menuKonfig_IniProgramm_Click(object sender, EventArgs e)
        {
			string iniDatei = Path.Combine(Global.PfadKonfig, Global.ProgName + ".ini");
			System.Diagnostics.Process.Start("notepad.exe", iniDatei);
		}

		public async void frm1_menuKonfig_BshLongPolling_Click(object? sender, EventArgs e)
		{
			try
			{
				string ergebnisstring, modus, password, jsonBody;
				string iniDatei = Global.ProgPfad + "Konfiguration\\" + Global.ProgName + ".ini";
				iniFile = new IniFile(iniDatei);
				// The menu item's Tag carries the mode of the call: 0 for a user click, while 98
				// and 99 are set before other callers invoke this handler. It is reset to 0 at
				// once, so the next menu click takes the interactive path. A null Tag makes
				// ToString throw, which the catch below reports.
				modus = frm1_menuKonfig_BshLongPolling.Tag.ToString().Trim();
				frm1_menuKonfig_BshLongPolling.Tag = "0";

				// Pfad des Zertifikats und Adresse der Schnittstelle
				string strCertPfad = Path.Combine(Global.ProgPfad, "REST-API", Global.strBshCertPfx);
				string strUrl = "https://" + Global.strBshIP + ":8444/remote/json-rpc";

				// The stored certificate password is encoded in the INI and is decoded only when
				// it is not empty.
				password = iniFile.Read("BOSCH", "ZertifikatPasswort", "");
				password = password.Trim();

				// Dekodieren des Passworts
				if (password.Length > 0)
				{
					password = CoderEncoder.Encoder.Decodierung(0, password, "<CERT_PASSW_KEY>");
				}

				if (Global.ProgDebug)
					MessageBox.Show("frm1_menuKonfig_BshLongPolling_Click " +
						"Password: " + password, "frm1_menuKonfig_BshLongPolling_Click");

				// Each case only decides the target value of Global.bolBshPolling; the if/else
				// after the switch then unsubscribes or subscribes to match it. A mode that
				// matches no case keeps the current value.
				switch (modus)
				{
					case "0":  // Longpolling über Menü
						// With the BSH system switched off, polling is forced off and the handler
						// ends before any request is sent.
						if (!Global.bolBshAktiv)
						{
							Global.bolBshPolling = false;
							frm1_stbPolling.Text = "Long Polling inaktiv";
							frm1_stbPolling.BackColor = System.Drawing.Color.Red;
							ergebnisstring = "Das BSH-System ist nicht aktiviert. Das Long-Polling\n";
							ergebnisstring += "kann daher auch nicht aktiviert werden.\n\n";
							ergebnisstring += "Richten Sie das BSH-System im Menü Konfiguration >\n";
							ergebnisstring += "Optionen BSH ein und aktivieren Sie es.\n";
							MessageBox.Show(ergebnisstring, "Sicherheitshinweis",
								MessageBoxButtons.OK, MessageBoxIcon.Information,
							   MessageBoxDefaultButton.Button1);
							return;
						}
						ergebnisstring = "Wollen Sie jetzt für das BSH_System das Long-Polling " +
							(Global.bolBshPolling == false ? "aktivieren" : "deaktivieren") + "?\n\n";
						ergebnisstring += "Damit werden Werte in Kacheln, z.B. Temperatur/\n";
						ergebnisstring += "Luftfeuchtigkeit, bei Veränderungen in Kacheln\n";
						ergebnisstring += "automatisch aktualisiert.";

						if (MessageBox.Show(ergebnisstring,
							"Sicherheitsabfrage", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
							MessageBoxDefaultButton.Button1) == DialogResult.No)
						{
							return;

						}
						else
						{
							// A confirmed click flips the flag: false becomes true and leads to a
							// subscribe, true becomes false and leads to an unsubscribe.
							Global.bolBshPolling = !Global.bolBshPolling;
						}
						break;
					case "98":  // Longpolling inaktiv - on SHC sind die Serverzertifikate nicht mehr verfügbar
						// Forcing the flag to false sends this mode through the unsubscribe branch
						// below.
						Global.bolBshPolling = false;
						break;
					case "99":  // Longpolling inaktiv beim Start
						// At start the flag is set to true so that the code below subscribes. The
						// status bar shows inactive until the subscribe answer is checked, and
						// with BSH off the handler stops here.
						Global.bolBshPolling = true;
						frm1_stbPolling.Text = "Long Polling inaktiv";
						frm1_stbPolling.BackColor = System.Drawing.Color.Red;
						if (!Global.bolBshAktiv)
						{
							return;
						}
						break;
				}

				if (Global.bolBshPolling == false)
				{
					frm1_stbPolling.Text = "Long Polling inaktiv";
					frm1_stbPolling.BackColor = System.Drawing.Color.Red;

					// The unsubscribe request names the same topic as the subscribe call and the
					// polling ID stored in Global.strBshPollingID.
					jsonBody = "[{ \"jsonrpc\":\"2.0\", \"method\":\"RE/unsubscribe\", \"params\": [\"com/bosch/sh/remote/*\", \"" +
					Global.strBshPollingID + "\"] }]";

					ergebnisstring = await BOSCH.BshLongPolling("Longpolling_Unsubscribe",
						Global.strBshIP, Global.strBshPassCert, Global.strBshCertPfx,
						Global.strBshAPI, Global.strBshPollingID, jsonBody);

					if (Global.ProgDebug)
						MessageBox.Show("LongPolling_Subscribe Ergebnis:\n\n" + ergebnisstring, "frm1_menuKonfig_BshLongPolling_Click");

					// Only the deaktiviert branch of this text can be reached here, since this
					// block runs only when the flag is false.
					ergebnisstring = "BSH Long-Polling: Zustand " +
							(Global.bolBshPolling ? "aktiviert" : "deaktiviert");
					frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ": " + ergebnisstring;	
					Logbuch.LogbuchEintrag(0, "", ergebnisstring, true);
				}
				else
				{
					// The subscribe request passes null instead of an ID. The answer is checked
					// against POLLING-ID OK, and the text shown afterwards includes
					// Global.strBshPollingID.
					jsonBody = "[{ \"jsonrpc\":\"2.0\", \"method\":\"RE/subscribe\", \"params\": [\"com/bosch/sh/remote/*\", null] }]";

					string antwort = await BOSCH.BshLongPolling("Longpolling_Subscribe",
						Global.strBshIP, Global.strBshPassCert, Global.strBshCertPfx,
						Global.strBshAPI, Global.strBshPollingID, jsonBody);

					if (Global.ProgDebug)
						MessageBox.Show("LongPolling_Subscribe Ergebnis:\n\n" + antwort);

					// Only the exact text POLLING-ID OK counts as success; any other answer turns
					// polling off and is shown in an error box.
					if (antwort.ToString() == "POLLING-ID OK")
					{
						Global.bolBshPolling = true;
						frm1_stbPolling.Text = "Long Polling aktiv";
						frm1_stbPolling.BackColor = System.Drawing.Color.SteelBlue;
						ergebnisstring = ": Long Polling aktiviert (Polling-ID: " + Global.strBshPollingID + ")";
						frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ergebnisstring;

						// The poll loop is started on a pool thread and is not awaited, so this
						// handler finishes while polling goes on in the background.
						Task.Run(async () => { await BOSCH.BshLongPollingPoll(); });
					}
					else
					{
						Global.bolBshPolling = false;
						frm1_stbPolling.Text = "Long Polling inaktiv";
						frm1_stbPolling.BackColor = System.Drawing.Color.Red;
						ergebnisstring = ": Long Polling NICHT aktiviert (Polling-ID: " + Global.strBshPollingID + ")\n\n";
						frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ergebnisstring;
						ergebnisstring += antwort.ToString();
						MessageBox.Show(ergebnisstring, "Sicherheitshinweis",
							MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					// Both the success and the failure text end up in the log.
					Logbuch.LogbuchEintrag(0, "", ergebnisstring, true);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Form1::frm1_menuKonfig_BshLongPolling_Click:\n" + ex.Message,
					"FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void frm1_menuKonfig_OptAllgemein_Click(object sender, EventArgs e)
		{
			// The first argument differs for each options menu item (0 general, 8 output, 4 BSH, 1
			// email, 5 components, 6 NAS, 2 paths, 3 relay, 7 timer). The same pattern follows in
			// every handler: the dialog is modal, and the form is refreshed with
			// KonfigurationAktualisieren(0) only after it closes.
			Form frmOptionen = new Form2_Optionen(0, frm1_edFoto_OrdnerFotos.Text.Trim(), this);
			frmOptionen.ShowDialog();
			KonfigurationAktualisieren(0);  // kein Datenabgleich
		}

		private void frm1_menuKonfig_OptAusgabe_Click(object sender, EventArgs e)
		{
			Form frmOptionen = new Form2_Optionen(8, frm1_edFoto_OrdnerFotos.Text.Trim(), this);
			frmOptionen.ShowDialog();
			KonfigurationAktualisieren(0);  // kein Datenabgleich
		}

		/// <summary>
		/// Unlike the other option handlers this one is public, so code outside the form can open
		/// the BSH page the same way.
		/// </summary>
		public void frm1_menuKonfig_OptBSH_Click(object sender, EventArgs e)
		{
			Form frmOptionen = new Form2_Optionen(4, frm1_edFoto_OrdnerFotos.Text.Trim(), this);
			frmOptionen.ShowDialog();

			KonfigurationAktualisieren(0);  // kein Datenabgleich
		}

		private void frm1_menuKonfig_OptEmail_Click(object sender, EventArgs e)
		{
			Form frmOptionen = new Form2_Optionen(1, frm1_edFoto_OrdnerFotos.Text.Trim(), this);
			frmOptionen.ShowDialog();
			KonfigurationAktualisieren(0);  // kein Datenabgleich
		}

		private void frm1_menuKonfig_OptKomponenten_Click(object sender, EventArgs e)
		{
			Form frmOptionen = new Form2_Optionen(5, frm1_edFoto_OrdnerFotos.Text.Trim(), this);
			frmOptionen.ShowDialog();
			KonfigurationAktualisieren(0);  // kein Datenabgleich
		}

		private void frm1_menuKonfig_OptNAS_Click(object sender, EventArgs e)
		{
			Form frmOptionen = new Form2_Optionen(6, frm1_edFoto_OrdnerFotos.Text.Trim(), this);
			frmOptionen.ShowDialog();
			KonfigurationAktualisieren(0);  // kein Datenabgleich
		}

		private void frm1_menuKonfig_OptPfade_Click(object sender, EventArgs e)
		{
			Form frmOptionen = new Form2_Optionen(2, frm1_edFoto_OrdnerFotos.Text.Trim(), this);
			frmOptionen.ShowDialog();
			KonfigurationAktualisieren(0);  // kein Datenabgleich
		}

		private void frm1_menuKonfig_OptRelais_Click(object sender, EventArgs e)
		{
			Form frmOptionen = new Form2_Optionen(3, frm1_edFoto_OrdnerFotos.Text.Trim(), this);
			frmOptionen.ShowDialog();
			KonfigurationAktualisieren(0);  // kein Datenabgleich
		}

		private void frm1_menuKonfig_OptTimer_Click(object sender, EventArgs e)
		{
			Form frmOptionen = new Form2_Optionen(7, frm1_edFoto_OrdnerFotos.Text.Trim(), this);
			frmOptionen.ShowDialog();
			KonfigurationAktualisieren(0);  // kein Datenabgleich
		}

		/// <summary>
		/// Rebuilds the schedule, output and NAS texts of the form from the Global settings and the
		/// current photo's INI. It can be called again after any setting changes.
		/// </summary>
		public void frm1_menuKonfig_Parameter_Click(object sender, EventArgs e)
		{
			try
			{
				bool bolTextdatei, bolTabelle, bolEmail, bolSound, bolRelais, bolBSH;
				string iniDatei, strTag;
				string strStartordnerZeit = "";
				string strZielordnerAnzeige = "";
				DateTime tdZeit = DateTime.Today;
				System.Globalization.CultureInfo invC = System.Globalization.CultureInfo.InvariantCulture;

				// Anzeigetext für Timer
				strTag = "Prüfung am ";
				// Each chosen weekday adds its short name and a separator, so the text ends in " /
				// " before the cycle part is added.
				if (Global.bolTagMo) strTag += "Mo / ";
				if (Global.bolTagDi) strTag += "Di / ";
				if (Global.bolTagMi) strTag += "Mi / ";
				if (Global.bolTagDo) strTag += "Do / ";
				if (Global.bolTagFr) strTag += "Fr / ";
				if (Global.bolTagSa) strTag += "Sa / ";
				if (Global.bolTagSo) strTag += "So / ";

				switch (Global.strTimerZyklus)
				{
					case "feste Uhrzeit":
						// Only the first five characters of the time's text are kept (a text such
						// as 07:30:00 gives 07:30). The Replace then drops the last separator:
						// "Prüfung am Mo / Di / jeweils um 07:30" becomes "Prüfung am Mo / Di
						// jeweils um 07:30".
						strTag = strTag + "jeweils um " + Global.timTimerUhrFest.ToString().Substring(0, 5);
						strTag = strTag.Replace(" / jeweils", " jeweils");
						break;
					case "alle x Minuten":
						// Same separator trim for a minute cycle: with Mo only and 15 minutes, the
						// result is "Prüfung am Mo alle 15. Minute(n)".
						strTag = strTag + "alle " + Global.intTimerMinX.ToString() + ". Minute(n)";
						strTag = strTag.Replace(" / alle", " alle");
						break;
					case "alle x Stunden":
						strTag = strTag + "alle " + Global.intTimerStdX.ToString() + ". Stunde(n)";
						strTag = strTag.Replace(" / alle", " alle");
						break;
				}

				// A check without any weekday counts as inactive, so the active flag is cleared
				// when no day is selected.
				Global.bolPruefAktiv = Global.bolPruefAktiv &&
					(Global.bolTagMo || Global.bolTagDi || Global.bolTagMi || Global.bolTagDo ||
					Global.bolTagFr || Global.bolTagSa || Global.bolTagSo);

				if (!Global.bolPruefAktiv)
					strTag = "keine Prüfung aktiv";

				//.. Form
				frm1_lblFoto_Rhythmus.Text = strTag;

				// Anzeige in Statuszeile links
				if (Global.bolPruefAktiv == true)
				{
					frm1_stbZeitplan.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
					frm1_stbZeitplan.ForeColor = System.Drawing.Color.FromArgb(0, 120, 0);
					frm1_stbZeitplan.Text = "Prüfung aktiv";
				}
				else
				{
					frm1_stbZeitplan.BackColor = System.Drawing.Color.OldLace;
					frm1_stbZeitplan.ForeColor = System.Drawing.Color.Maroon;
					frm1_stbZeitplan.Text = "Keine Prüfung";
					frm1_stbPruefZeit.Text = "";
				}

				// Timer muss an sein, wenn Prüfung aktiv ist
				frm1_tmrPruefung.Enabled = Global.bolPruefAktiv;

				//.. Programmausgabe --> Textdatei, Tabelle, EMail, Sound
				// --> Einstellungen aus aktuellem Foto lesen
				iniDatei = Global.PfadKonfig + frm1_lblFoto_FotoAktuell.Text.Replace(".", "-") + ".ini";
				// Without a photo INI the options dialog keeps AUSGABE in the program INI.
				var iniFile = new IniFile(File.Exists(iniDatei) ? iniDatei : Global.PfadKonfig + Global.ProgName + ".ini");
				// bool.Parse accepts only True or False in any case; any other stored text throws,
				// and the catch below reports it. A missing key uses the default shown.
				bolTextdatei = bool.Parse(iniFile.Read("AUSGABE", "Textdatei", "True"));
				bolTabelle = bool.Parse(iniFile.Read("AUSGABE", "Tabelle", "False"));
				bolEmail = bool.Parse(iniFile.Read("AUSGABE", "Email", "False"));
				bolSound = bool.Parse(iniFile.Read("AUSGABE", "Sound", "True"));
				bolRelais = bool.Parse(iniFile.Read("AUSGABE", "Relais", "False"));
				bolBSH = bool.Parse(iniFile.Read("AUSGABE", "BSH_System", "False"));

				// Anzeige
				strTag = "";
				if (bolTextdatei) strTag += "Textdatei / ";
				if (bolTabelle) strTag += "Tabelle / ";
				if (bolEmail) strTag += "E-Mail / ";
				if (bolSound) strTag += "Sound / ";
				if (bolBSH) strTag += "BSH-System / ";
				if (bolRelais) strTag += "Relaiskarte () / ";

				// Removes the separator after the last chosen output; with no output chosen the
				// text stays empty.
				if (strTag.EndsWith(" / "))
					strTag = strTag.Substring(0, strTag.Length - 3).Trim();

				frm1_lblFoto_Ausgabe.Text = strTag;

				//.. NAS aktiv?
				frm1_lblNAS_Timer.Text = (Global.bolNasAktiv == true ?
					frm1_lblFoto_Rhythmus.Text + " mit automatischem Datenimport" :
					"Nein, Prüfung ist ohne automatischen Datenimport");

				// Anzeige Verzeichnisse .. Standardwerte
				strZielordnerAnzeige = Global.strNasOrdner;

				// Only when the date-folder option is on is today's date folded into the example
				// path. It is built from the structure pattern by plain text replacement.
				if (Global.bolNasOrdnerZeit == true)
				{
					// Longer tokens are replaced before shorter ones (yyyy before yy, mm before m,
					// dd before d); in the other order a pattern like mm would give the month
					// number twice. Here m stands for month, not minutes, and any such letter in
					// literal folder text is replaced as well.
					strStartordnerZeit = Global.strNasStruktur
						.Replace("yyyy", tdZeit.ToString("yyyy", invC))
						.Replace("yy", tdZeit.ToString("yy", invC))
						.Replace("mm", tdZeit.ToString("MM", invC))
						.Replace("m", tdZeit.ToString("%M", invC))
						.Replace("dd", tdZeit.ToString("dd", invC))
						.Replace("d", tdZeit.ToString("%d", invC));
					strZielordnerAnzeige = Path.Combine(strZielordnerAnzeige, strStartordnerZeit);
				}
				frm1_lblNAS_OrdnerBeispiel.Text = strZielordnerAnzeige;

				frm1_edNAS_OrdnerQuelle.Text = Global.strNasOrdner;
				frm1_lblNAS_FilterFileName.Text = Global.strNasFilterFile;
				frm1_lblNAS_DateienMove.Text = (Global.bolNasFotoMove == true ?
						"Ja, Dateien verschieben in Zielordner" :
						"Nein, Dateien nur kopieren");
			}
			catch (Exception ex)
			{
				MessageBox.Show("Form1::TesseractVersion:\n" + ex.Message,
					"FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void frm1_menuKonfig_Pruefung_Click(object sender, EventArgs e)
        {
			frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ":   Manuelle Prüfung durchgeführt";
			PruefungZaehler(0);
		}



		/// <summary>
		///  NAS (Network Attached Storage)
		/// </summary>
		private void frm1_menuNAS_Erkennen_Click(object sender, EventArgs e)
		{
			// The NAS tab (index 6) is brought to the front before detection runs.
			if (frm1_tabReiter.SelectedIndex != 6)
			{
				frm1_tabReiter.SelectedIndex = 6;
			}

			frm1_edFoto_OrdnerFotos.Text = Global.PfadFotos;
			// Every file in the photo folder, whatever its type, is put into the selection box in
			// turn and run through the detection button's handler. The last file processed stays
			// selected.
			foreach (string strFoto in Directory.GetFiles(Global.PfadFotos))
			{
				frm1_edFoto_FotoAuswahl.Text = Path.GetFileName(strFoto);
				frm1_btnFoto_Erkennung_Click(this, EventArgs.Empty);
			}
		}

		private void frm1_menuNAS_OrdnerQuelle_Click(object sender, EventArgs e)
		{
			string Ordner = frm1_edNAS_OrdnerQuelle.Text.Trim();
			// Opens the folder typed in the source box in Explorer; the text is trimmed but not
			// checked.
			System.Diagnostics.Process.Start("Explorer", Ordner);
		}

		private void frm1_menuNAS_Importieren_Click(object sender, EventArgs e)
		{
			if (frm1_tabReiter.SelectedIndex != 6)
			{
				frm1_tabReiter.SelectedIndex = 6;
			}

			// The question lists the file types set for import, the name filter, the source and
			// the target, so the user can check them before confirming.
			string strAnzeige = "Wollen Sie jetzt alle Fotos importieren?\n\n";
			strAnzeige = strAnzeige + "JPEG \t" + Global.bolNasFotoJPEG.ToString() + "\n";
			strAnzeige = strAnzeige + "PNG  \t" + Global.bolNasFotoPNG.ToString() + "\n";
			strAnzeige = strAnzeige + "TIFF \t" + Global.bolNasFotoTIFF.ToString() + "\n\n";
			strAnzeige = strAnzeige + "Filter Dateiname:\n" + Global.strNasFilterFile + "\n\n";
			strAnzeige = strAnzeige + "Quelle:\n" + Global.strNasOrdner + "\n\n";
			strAnzeige = strAnzeige + "Ziel:\r" + Global.PfadFotos;

			DialogResult = MessageBox.Show(strAnzeige, "Sicherheitsabfrage", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (DialogResult == DialogResult.No)
				return;

			// The import and detection controls stay disabled while the import runs on the UI
			// thread.
			frm1_menuNAS_Importieren.Enabled = false;
			frm1_btnNAS_Erkennung.Enabled = false;

			string importierteFotos = FotoImporter.ImportiereFotos(Global.strNasOrdner, Global.strNasStruktur, Global.PfadFotos, frm1_lblNAS_Fortschritt);
			frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + ":   Fotos importiert: " + importierteFotos;
			Logbuch.LogbuchEintrag(0, "", "Fotos importiert: " + importierteFotos + "  Quelle:" + Global.strNasOrdner, true);

			// The importer returns a count as text, or an error text it has already shown. The
			// photo folder is only reopened when at least one file was imported.
			if (int.TryParse(importierteFotos, out int intAnzahl) && intAnzahl > 0)
			{
				frm1_menuDatei_OrdnerFotos_Click(this, EventArgs.Empty);
			}

			frm1_menuNAS_Importieren.Enabled = true;
			frm1_btnNAS_Erkennung.Enabled = true;

		}

		/// <summary>
		///  Relaiskarte
		/// </summary>

		private void frm1_menuRelais_AlleAus_Click(object sender, EventArgs e)
		{
			// Command 4 with channel 0 is sent once, then all eight test items show the red LED.
			// The card's answer is not read, so the images change either way.
			RelaisFkt.Relaiskarte(4, 14u, 0, "");
			// Farbe ändern
			frm1_menuRelais_Test1.Image = frm1_imgListLED.Images["led_rot_ohne_hg.png"];
			frm1_menuRelais_Test2.Image = frm1_imgListLED.Images["led_rot_ohne_hg.png"];
			frm1_menuRelais_Test3.Image = frm1_imgListLED.Images["led_rot_ohne_hg.png"];
			frm1_menuRelais_Test4.Image = frm1_imgListLED.Images["led_rot_ohne_hg.png"];
			frm1_menuRelais_Test5.Image = frm1_imgListLED.Images["led_rot_ohne_hg.png"];
			frm1_menuRelais_Test6.Image = frm1_imgListLED.Images["led_rot_ohne_hg.png"];
			frm1_menuRelais_Test7.Image = frm1_imgListLED.Images["led_rot_ohne_hg.png"];
			frm1_menuRelais_Test8.Image = frm1_imgListLED.Images["led_rot_ohne_hg.png"];
		}

		private void frm1_menuRelais_AlleEin_Click(object sender, EventArgs e)
		{
			// Command 3 with channel 0 is the counterpart for all relays, and all eight items then
			// show the green LED.
			RelaisFkt.Relaiskarte(3, 14u, 0, "");
			// Farbe ändern
			frm1_menuRelais_Test1.Image = frm1_imgListLED.Images["led_grün_ohne_hg.png"];
			frm1_menuRelais_Test2.Image = frm1_imgListLED.Images["led_grün_ohne_hg.png"];
			frm1_menuRelais_Test3.Image = frm1_imgListLED.Images["led_grün_ohne_hg.png"];
			frm1_menuRelais_Test4.Image = frm1_imgListLED.Images["led_grün_ohne_hg.png"];
			frm1_menuRelais_Test5.Image = frm1_imgListLED.Images["led_grün_ohne_hg.png"];
			frm1_menuRelais_Test6.Image = frm1_imgListLED.Images["led_grün_ohne_hg.png"];
			frm1_menuRelais_Test7.Image = frm1_imgListLED.Images["led_grün_ohne_hg.png"];
			frm1_menuRelais_Test8.Image = frm1_imgListLED.Images["led_grün_ohne_hg.png"];
		}

		private void frm1_menuRelais_Test1_Click(object sender, EventArgs e)
		{
			int kmd; // Relaiskarte Kommando, hier 11=Sende Status einzelnes Relais
			uint ch;
			// The relay number is taken from the last character of the clicked item's name, so one
			// handler can serve every item whose name ends in a digit. A name ending in a
			// non-digit makes uint.Parse throw, and nothing here catches it.
			var item = sender as ToolStripMenuItem;
			if (item != null)
			{
				string lastChar = item.Name;
				ch = uint.Parse(lastChar[lastChar.Length - 1].ToString()); // nur 1..8 gültig
				// Toggles one relay: the status is read first with command 11, and when it is 0
				// the relay gets command 1 and the item a green LED. Any other status leads to
				// command 2 and a red LED.
				kmd = (RelaisFkt.Relaiskarte(11, 14u, ch, "") == "0" ? 1 : 2);
				RelaisFkt.Relaiskarte(kmd, 14u, ch, "");
				switch (kmd)
				{
					case 1:
						item.Image = frm1_imgListLED.Images["led_grün_ohne_hg.png"];
						break;
					case 2:
						item.Image = frm1_imgListLED.Images["led_rot_ohne_hg.png"];
						break;
				}
			}
		}

		private void frm1_menuRelais_Status_Click(object sender, EventArgs e)
        {
			// Sends command 0 to the card; the returned text is not used here.
			RelaisFkt.Relaiskarte(0, 14u, 0, "");
		}



		/// <summary>
		///  TOOLS
		/// </summary>
		private void frm1_menuTools_Alarmsystem_Click(object sender, EventArgs e)
		{
			Form frmAlarm = new Form20_Alarmsystem();
			frmAlarm.ShowDialog();
		}
		private void frm1_menuTools_Anwesenheitssimulation_Click(object sender, EventArgs e)
        {
			Form frmAlarm = new Form21_Anwesenheitssimulation();
			frmAlarm.ShowDialog();
		}

		private void frm1_menuTools_BestandUebersicht_Click(object sender, EventArgs e)
		{
			// inuzwischen auch im Tab zu erreichen
			Form form15 = new Form16_Bestandsuebersicht(this);
			form15.ShowDialog();
		}

		private void frm1_menuTools_DetailAutomation_Click(object sender, EventArgs e)
		{
			// inuzwischen auch im Tab zu erreichen
			if (frm1_tabReiter.SelectedIndex != 2)
			{
				// The automation tab (index 2) is selected before the detail view opens.
				frm1_tabReiter.SelectedIndex = 2;
			}

			// muss die fokusierte Kachel mitgeben werden #285
			if (aktiveAutomationKachel == null)
			{
				MessageBox.Show("Bitte wählen Sie erst eine Automationskachel aus.",
					"Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			string strAuswahl = aktiveAutomationKachel.AutomationID;
			string strAuswahlName = aktiveAutomationKachel.AutomationName;

			// A made-up single left click is passed, so the tile function takes the same path as a
			// real left click on the chosen tile.
			Kachel_AutomationFunktion(strAuswahl, strAuswahlName, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
		}

		private void frm1_menuTools_DetailSzenario_Click(object sender, EventArgs e)
		{
			// inuzwischen auch im Tab zu erreichen
			if (frm1_tabReiter.SelectedIndex != 1)
			{
				// The scenario tab (index 1) is selected first; the rest matches the automation
				// handler above.
				frm1_tabReiter.SelectedIndex = 1;
			}

			// muss die fokusierte Kachel mitgeben werden #285
			if (aktiveSzenarioKachel == null)
			{
				MessageBox.Show("Bitte wählen Sie erst eine Szenariokachel aus.",
					"Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			string strAuswahl = aktiveSzenarioKachel.SzenarienID;
			string strAuswahlName = aktiveSzenarioKachel.SzenarienName;

			// As with automations, a made-up single left click opens the detail of the chosen
			// scenario tile.
			Kachel_SzenarioFunktion(strAuswahl, strAuswahlName, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
		}
	}
}
