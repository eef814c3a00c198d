/*
 * Imports rooms, scenarios and user-defined states from the BOSCH Smart Home Controller and stores
 * each set as numbered keys plus an Anzahl count in its own INI file. The three import handlers
 * share one pattern. A menu item's Tag picks a full rebuild or an append of unseen entries,
 * JsonFunktionen.JsonToStringList flattens the controller answer into ';'-joined records, the
 * records are sorted and written, and the matching image-refresh and configuration-menu handlers
 * are then called directly. Room import also fills Global.dictRaumdaten and updates the room-list
 * menu item. The other handlers show component lists, controller version data and the client
 * certificate check.
 */
namespace Smart_Home_Center;

public partial class Form1_Main : Form
{
    /* ##### Control-Events (SubMenüpunkt BOSCH Smart Home) #########
    -------------------------------------------------------------*/
    #region "Control-Events (BOSCH Smart Home)"
    /*******************************************************************************
    Form1::frm1_menuBosch_RaeumeEinlesen_Click:
    Räume einlesen
    25.05.2023
    *******************************************************************************/
    private async void frm1_menuBosch_RaeumeEinlesen_Click(object sender, EventArgs e)
    {
        try
        {
            // True only for an append run, where the entries already stored stay and only records
            // whose id is not yet in the file are added.
            bool bolNurNeue = false;
            int a, iAnzNeu=0;
            string strLogText, strDateiName, strRaumId, strRaumName, strRaumIconId;
            // The field order sets each record's positions: index 0 is the id, 1 the name and 2
            // the iconId. The array is later reused to hold the split parts of a record.
            string[] strFelder = { "id", "name", "iconId" };
            List<string> ilRaeume;

            frm1_tabReiter.SelectedIndex = 0;
            // "neu" is set only by frm1_menuBosch_RaeumeEinlesenNeue_Click. The Tag is reset to
            // "alle" before the question is asked, so the next plain click is a full import even
            // if the user answers No.
            if (frm1_menuBosch_RaeumeEinlesen.Tag?.ToString() == "neu")
            {
                bolNurNeue = true;
            }
            frm1_menuBosch_RaeumeEinlesen.Tag = "alle";
            if (MessageBox.Show
                (!bolNurNeue ? "Wollen Sie jetzt wirklich ALLE Räume vom BOSCH Controller neu einlesen?" : "Wollen Sie jetzt nur neue Räume vom BOSCH Controller einlesen?",
                "Sicherheitsabfrage", MessageBoxButtons.YesNo, !bolNurNeue ? MessageBoxIcon.Warning : MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                return;
            }

            // Cursor auf DefaultCursor setzen und Updaten
            Cursor.Current = Cursors.Default;
            // Lets pending window messages, such as repainting after the dialog closes, run before
            // the controller request.
            Application.DoEvents();

            // Daten vom Controller abfragen
            string strInput = await BOSCH.BshControllerGet("räume", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI);

            // Debugausgabe
            if (Global.ProgDebug) MessageBox.Show(strInput, "Debug-Modus", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Auswertung der Antwort
            ilRaeume = JsonFunktionen.JsonToStringList(false, strInput, strFelder, ";");
            a = ilRaeume.Count;
            // An empty answer ends the import before the INI file or the dictionary is touched.
            if (a == 0)
            {
                // Cursor auf WartenCursor setzen
                Cursor.Current = Cursors.WaitCursor;
                MessageBox.Show("Es konnten keine Räume vom BSH-Controller ermittelt werden!?", "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Global.ProgDebug) MessageBox.Show("Räume: " + a + "\n" + ilRaeume[0].ToString(), "Debug-Modus", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // The path is built by plain concatenation, so Global.ProgPfad has to end with a
            // directory separator.
            strDateiName = Global.ProgPfad + "Konfiguration\\BOSCH_Smart_Home_Räume.ini";
            // This assigns the form's shared iniFile field, not a local, so the field points at
            // the room file after this handler runs.
            iniFile = new IniFile(strDateiName);
            // sortiert nach Räumen
            ilRaeume = ilRaeume.OrderBy(s => s.Split(';')[1]).ToList();

            // Full mode deletes the file and rebuilds both the file and Global.dictRaumdaten from
            // the sorted controller list.
            if (!bolNurNeue)
            {
                // Datei anlegen
                if (File.Exists(strDateiName))
                {
                    // Deleting first ensures no RaumN keys from an earlier, larger import survive
                    // next to the new ones.
                    File.Delete(strDateiName);
                }
                // The count is set to 0 first and overwritten with the real total after the loop.
                iniFile.Write("RAEUME", "Anzahl", "0");

                // Raeuminfo-Dictionary neu initialisieren
                Global.dictRaumdaten.Clear();

                for (int i = 0; i < a; i++)
                {
                    // Blank records are skipped. Keys still follow the list position, so a skipped
                    // record leaves its RaumN number unused.
                    if (!string.IsNullOrWhiteSpace(ilRaeume[i]))
                    {
                        // The stored value is the whole record "id;name;iconId", which the append
                        // check below searches for.
                        iniFile.Write("RAEUME", "Raum" + (i + 1).ToString(), ilRaeume[i]);

                        // Raumdaten erfassen
                        strFelder = ilRaeume[i].Split(';');
                        strRaumId = strFelder[0];
                        strRaumName = strFelder[1];
                        strRaumIconId = strFelder[2];
                        // The indexer overwrites an existing entry, so a duplicate id keeps the
                        // last record instead of throwing.
                        Global.dictRaumdaten[strRaumId] = new RaumInfo(strRaumName, strRaumIconId);
                    }
                }
                strLogText = $"Es wurden alle Räume hinzugefügt: {a}\n\n";
            }
            else
            {
                iAnzNeu = 0;
                // Numbering continues after the stored count. With Anzahl=5 and two unseen ids,
                // the run writes Raum6 and Raum7 and later stores Anzahl=7.
                a = int.Parse(iniFile.Read("RAEUME", "Anzahl", "0"));
                // Reads the raw file text as Windows-1252 for substring checks. If the file does
                // not exist yet, ReadAllText throws and the catch block reports it.
                string strFile = File.ReadAllText(strDateiName, System.Text.Encoding.GetEncoding(1252)); // ANSI

                for (int i = 0; i < ilRaeume.Count; i++)
                {
                    if (!string.IsNullOrWhiteSpace(ilRaeume[i]))
                    {
                        strFelder = ilRaeume[i].Split(';');
                        strRaumId = strFelder[0];
                        // A room counts as known when "=<id>;" appears anywhere in the file, which
                        // matches the start of a stored value. For example, id abc is known if the
                        // file contains "Raum3=abc;Küche;…".
                        if (strFile.IndexOf("=" + strRaumId + ";") == -1)
                        {
                            iAnzNeu++;
                            strRaumName = strFelder[1];
                            strRaumIconId = strFelder[2];
                            iniFile.Write("RAEUME", "Raum" + (a + iAnzNeu).ToString(), ilRaeume[i]);

                            // Raumdaten ergänzen
                            Global.dictRaumdaten[strRaumId] = new RaumInfo(strRaumName, strRaumIconId);
                        }
                    }
                }
                strLogText = $"Es wurden neue Räume hinzugefügt: {iAnzNeu}\n\n";
                if (iAnzNeu == 1) strLogText += "Benutzen Sie den Symboleditor, um dem neuen Raum ein anderes Symbol zuzuordnen.";
                if (iAnzNeu > 1) strLogText += "Benutzen Sie den Symboleditor, um den neuen Räumen andere Symbole zuzuordnen.";
            }
            // In full mode iAnzNeu stays 0, so this stores the list length, blank records
            // included.
            iniFile.Write("RAEUME", "Anzahl", (a + iAnzNeu).ToString());

            // The '&' marks the keyboard mnemonic of the menu item. The item is disabled when no
            // rooms are stored.
            frm1_menuBosch_RaumListe.Text = $"Raum&liste ({a + iAnzNeu})...";
            frm1_menuBosch_RaumListe.Enabled = (a + iAnzNeu) > 0;

            MessageBox.Show(strLogText, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The status bar shows iAnzNeu, which is 0 after a full import.
            frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + $": Raumdaten vom BSH-System erfasst ({iAnzNeu})";

            Logbuch.LogbuchEintrag(0, "", "Raumdaten: " + strLogText);

            // RaumImages aktualisieren - und -1. Neue Räume im Menü eintragen - also beide onClick methoden
            frm1_imgBSH_AktualisierenRaeume_Click(null, EventArgs.Empty);
            frm1_menuKonfig_IniBosch_Raeume_Click(null, EventArgs.Empty);

            // Cursor auf DefaultCursor setzen
            Cursor.Current = Cursors.Default;
        }
        catch (Exception ex)
        {
            // Cursor auf DefaultCursor setzen
            Cursor.Current = Cursors.Default;
            // Any failure ends here: the request, the parsing, a missing file in append mode or a
            // non-numeric Anzahl. INI keys written before the failure remain.
            MessageBox.Show("Form1::frm1_menuBosch_RaeumeEinlesen_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /*******************************************************************************
    Form1::frm1_menuBosch_RaeumeEinlesenNeue_Click:
    Neue Räume einlesen
    18.02.2025
    *******************************************************************************/
    private void frm1_menuBosch_RaeumeEinlesenNeue_Click(object sender, EventArgs e)
    {
        // The import handler is async void, so this call returns when it first awaits. The Tag is
        // the only way the append mode reaches it.
        frm1_menuBosch_RaeumeEinlesen.Tag = "neu";
        frm1_menuBosch_RaeumeEinlesen_Click(null, EventArgs.Empty);
    }

    /*******************************************************************************
    Form1::frm1_menuBosch_RaumListe_Click:
    BOSCH Räume anzeigen
    02.06.2023
    *******************************************************************************/
    private void frm1_menuBosch_RaumListe_Click(object sender, EventArgs e)
    {
        // Opens the room list as a modal dialog with this form as owner.
        new Form3_Komponenten((int)Switch.FormKomponenten.Raeume, "Räume", this).ShowDialog();
    }

    /*******************************************************************************
    Form1::frm1_menuBosch_RollladenListe_Click:
    BOSCH Rollläden anzeigen
    18.02.2025
    *******************************************************************************/
    private void frm1_menuBosch_RollladenListe_Click(object sender, EventArgs e)
    {
        // Same dialog class as the room list, opened in the shutter mode.
        new Form3_Komponenten((int)Switch.FormKomponenten.Rolllaeden, "Rollläden", this).ShowDialog();
    }

    /*******************************************************************************
    Form1::frm1_menuBosch_Status_Click:
    Bosch Status Abfrage
    29.10.2023
    *******************************************************************************/
    private async void frm1_menuBosch_Status_Click(object sender, EventArgs e)
    {
        // The version answer is read four times by key with JsonText. The IP line shows the
        // configured Global.strBshIP, not a value from the answer.
        string strInput = await BOSCH.BshControllerGet("version", "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI);

        // Info anzeigen
        MessageBox.Show(
            "BSH Controller Informationen:\n\n" +
            "API-Version     \t: " + JsonFunktionen.JsonText(0, strInput, "apiVersions", false) + "\n" +
            "Install. Version\t: " + JsonFunktionen.JsonText(0, strInput, "swInstalledVersion", false) + "\n" +
            "MAC-Adresse     \t: " + JsonFunktionen.JsonText(0, strInput, "macAddress", false) + "\n" +
            "IP-Adresse      \t: " + Global.strBshIP + "\n" +
            "Landeskennung   \t: " + JsonFunktionen.JsonText(0, strInput, "country", false) + "\n",
            "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /*******************************************************************************
    Form1::frm1_menuBosch_Szenarien_Einlesen_Click:
    BOSCH Szenarien vom Controller ermitteln und in Datei speichern
    29.11.2023
    *******************************************************************************/
    private async void frm1_menuBosch_SzenarienEinlesen_Click(object sender, EventArgs e)
    {
        // BOSCH Szenarioen vom Controller ermitteln und in Datei speichern
        try
        {
            // Same two modes as the room import, writing Szenario1..SzenarioN keys into
            // BOSCH_Smart_Home_Szenarien.ini.
            bool bolNurNeue = false;
            int i, a, iAnzSzene=0, iAnzNeu=0;
            string strMldKeineScenarios = "Es konnten keine Szenarien vom BSH-Controller ermittelt werden!?";
            string strLogText, strDateiName, strSzenarioName;
            // Records here are "name;id;iconId", so sorting by index 0 orders the scenarios by
            // their first field.
            string[] strFelder = { "name", "id", "iconId" };
            List<string> ilSzenarios;

            frm1_tabReiter.SelectedIndex = 1;
            // Same Tag handshake as the room import. The reset to "alle" makes the append mode
            // apply to one run only.
            if (frm1_menuBosch_SzenarienEinlesen.Tag?.ToString() == "neu")
            {
                bolNurNeue = true;
            }
            frm1_menuBosch_SzenarienEinlesen.Tag = "alle";
            if (MessageBox.Show
                (!bolNurNeue ? "Wollen Sie jetzt ALLE wirklich Szenarien vom BOSCH Controller neu einlesen?" : "Wollen Sie jetzt nur neue Szenarien vom BOSCH Controller einlesen?",
                "Sicherheitsabfrage", MessageBoxButtons.YesNo, !bolNurNeue ? MessageBoxIcon.Warning : MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                return;
            }

            // Daten vom Controller abfragen
            string strRequest = "scenarios";
            string strInput = await BOSCH.BshControllerGet(strRequest, "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI);

            // Debugausgabe
            if (Global.ProgDebug) MessageBox.Show(strInput, "Debug-Modus: SzenarienEinlesen", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Auswertung der Antwort
            ilSzenarios = JsonFunktionen.JsonToStringList(false, strInput, strFelder, ";");
            a = ilSzenarios.Count;
            // No scenarios means nothing is written and the existing file stays unchanged.
            if (a == 0)
            {
                MessageBox.Show(strMldKeineScenarios, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Global.ProgDebug) MessageBox.Show("Szenarien: " + a + "\n" + ilSzenarios[0].ToString(), "Debug-Modus", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // sortiert
            ilSzenarios = ilSzenarios.OrderBy(s => s.Split(';')[0]).ToList();

            // Datei anlegen
            strDateiName = System.IO.Path.Combine(Global.PfadKonfig, "BOSCH_Smart_Home_Szenarien.ini");
            // A local IniFile that shadows the form field, so this import leaves the shared
            // iniFile unchanged.
            IniFile iniFile = new IniFile(strDateiName);

            // Section [SZENARIEN] vollständig neu schreiben
            if (!bolNurNeue)
            {
                if (File.Exists(strDateiName))
                {
                    File.Delete(strDateiName);
                }
                iniFile.Write("SZENARIEN", "Anzahl", "0");

                // Every record is written, with no blank check, numbered consecutively from
                // Szenario1.
                for (i = 0; i < a; i++)
                {
                    iAnzSzene++;
                    iniFile.Write("SZENARIEN", "Szenario" + iAnzSzene.ToString(), ilSzenarios[i]);
                }
                strLogText = $"Es wurden alle Szenarien hinzugefügt: {iAnzSzene}\n\n";
            }
            // Section [SZENARIEN] nur die neuen Szenarios anhängen, die nicht in der Datei vorkommen; die vorhandenen bleiben erhalten
            else
            {
                iAnzNeu = 0;
                // Stored count to continue numbering from. int.Parse throws if the value is not
                // numeric, which lands in the catch block.
                a = int.Parse(iniFile.Read("SZENARIEN", "Anzahl", "0"));
                string strFile = File.ReadAllText(strDateiName, System.Text.Encoding.GetEncoding(1252)); // ANSI

                for (i = 0; i < ilSzenarios.Count; i++)
                {
                    // The test is on the file text, not the record, so a file containing only
                    // whitespace makes the loop add nothing.
                    if (!string.IsNullOrWhiteSpace(strFile))
                    {
                        strFelder = ilSzenarios[i].Split(';');
                        strSzenarioName = strFelder[1];
                        // A record counts as known when ";<second field>;" appears anywhere in the
                        // file. A stored "Szenario2=Abend;xyz;icon" marks xyz as known.
                        if (strFile.IndexOf(";" + strSzenarioName + ";") == -1)
                        {
                            iAnzNeu++;
                            iniFile.Write("SZENARIEN", "Szenario" + (a + iAnzNeu).ToString(), ilSzenarios[i]);
                        }
                    }
                }
                // New total. In full mode iAnzSzene already equals the number of written records.
                iAnzSzene = a + iAnzNeu;
                strLogText = $"Es wurden neue Szenarien hinzugefügt: {iAnzNeu}\n\n";
                if (iAnzNeu == 1) strLogText += "Benutzen Sie den Symboleditor, um dem neuen Szenario ein anderes Symbol zuzuordnen.";
                if (iAnzNeu > 1) strLogText += "Benutzen Sie den Symboleditor, um den neuen Szenarien andere Symbole zuzuordnen.";
            }

            // Written last, so a failure during the loop leaves the old count in the file.
            iniFile.Write("SZENARIEN", "Anzahl", iAnzSzene.ToString());

            MessageBox.Show(strLogText, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
            frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + $": Sznariendaten vom BSH-System erfasst ({iAnzNeu})";

            Logbuch.LogbuchEintrag(0, "", "Szeanriendaten: " + strLogText);

            // SzenarienImages aktualisieren - und -1. Neue im Menü eintragen - also beide onClick methoden
            frm1_imgSzenarien_Aktualisieren_Click(this, EventArgs.Empty);
            // Refreshes the scenario images and the configuration submenu after the INI file is
            // complete.
            frm1_menuKonfig_IniSub_BoschSzenarien_Click(this, EventArgs.Empty);
        }
        catch (Exception ex)
        {
            // Reports failures of the request, parsing or file access. Keys already written are
            // not rolled back.
            MessageBox.Show("Form1_Main::frm1_menuBosch_SzenarienEinlesen_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /*******************************************************************************
    Form1::frm1_menuBosch_Zertifikat_Click:
    Bosch Zertifikate vom Computer holen
    28.02.2020
    *******************************************************************************/
    private void frm1_menuBosch_Zertifikat_Click(object sender, EventArgs e)
    {
        string strCmd = "";

        // Shows the configured PFX path above the text returned by BOSCH.ClientZertifikat for that
        // file.
        strCmd = "Client Zertifikat Prüfung:\n\n" +
            $"CERT-Datei: {Global.strBshCertPfx}\n\n" +
            BOSCH.ClientZertifikat(1, "", Global.strBshCertPfx);

        MessageBox.Show(strCmd, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /*******************************************************************************
    Form1::frm1_menuBosch_ZustaendeEinlesen_Click:
    BOSCH Zustände vom Controller ermitteln und in Datei speichern
    28.11.2023
    *******************************************************************************/
    private async void frm1_menuBosch_ZustaendeEinlesen_Click(object sender, EventArgs e)
    {
        try
        {
            bool bolNurNeue = false;
            int i, a, iAnzZust=0, iAnzNeu=0;
            string strLogText = "";
            string strDateiName;
            // Records come back as "name;id;state". Only the first two fields are kept when
            // storing.
            string[] strFelder = { "name", "id", "state" };
            List<string> ilZustaende;

            // Switches to tab index 3 before the import.
            frm1_tabReiter.SelectedIndex = 3;
            if (frm1_menuBosch_ZustaendeEinlesen.Tag?.ToString() == "neu")
            {
                bolNurNeue = true;
            }
            frm1_menuBosch_ZustaendeEinlesen.Tag = "alle";
            if (MessageBox.Show
                (!bolNurNeue ? "Wollen Sie jetzt wirklich ALLE Zustände vom BOSCH Controller neu einlesen?" : "Wollen Sie jetzt nur neue Zustände vom BOSCH Controller einlesen?",
                "Sicherheitsabfrage", MessageBoxButtons.YesNo, !bolNurNeue ? MessageBoxIcon.Warning : MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.No)
            {
                return;
            }

            // Daten vom Controller abfragen
            string strRequest = "userdefinedstates";
            string strInput = await BOSCH.BshControllerGet(strRequest, "", Global.strBshIP, Global.strBshCertPfx, Global.strBshAPI);
            if (Global.ProgDebug) MessageBox.Show(strInput, "Debug-Modus: Zustände", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Auswertung der Antwort
            ilZustaende = JsonFunktionen.JsonToStringList(false, strInput, strFelder, ";");
            a = ilZustaende.Count;
            if (a == 0)
            {
                MessageBox.Show("Es konnten keine Zustände vom BSH-Controller ermittelt werden!?", "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Global.ProgDebug) MessageBox.Show("Zustände: " + a + "\n" + ilZustaende[0].ToString(), "Debug-Modus", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // sortiert
            ilZustaende = ilZustaende.OrderBy(s => s.Split(';')[0]).ToList();

            // Datei anlegen
            strDateiName = System.IO.Path.Combine(Global.PfadKonfig, "BOSCH_Smart_Home_Zustände.ini");
            IniFile iniFile = new IniFile(strDateiName);
            // Full mode deletes the state file and writes every record as Zustand1..ZustandN.
            if (!bolNurNeue)
            {
                if (File.Exists(strDateiName))
                {
                    File.Delete(strDateiName);
                }
                iniFile.Write("ZUSTAENDE", "Anzahl", "0");

                for (i = 0; i < a; i++)
                {
                    iAnzZust++;
                    strFelder = ilZustaende[i].Split(';');
                    // The controller's state field is replaced by a fixed "False" and the default
                    // icon. For example, "Urlaub;st1;true" becomes
                    // "Zustand1=Urlaub;st1;False;icon_condition".
                    iniFile.Write("ZUSTAENDE", "Zustand" + iAnzZust.ToString(), $"{strFelder[0]};{strFelder[1]};False;icon_condition");
                }
                strLogText = $"Es wurden alle Zustände neu hinzugefügt: {iAnzZust}\n\n";
            }
            else
            {
                iAnzNeu = 0;
                // Numbering continues after the stored count, as in the other imports.
                a = int.Parse(iniFile.Read("ZUSTAENDE", "Anzahl", "0"));
                string strFile = File.ReadAllText(strDateiName, System.Text.Encoding.GetEncoding(1252)); // ANSI

                for (i = 0; i < ilZustaende.Count; i++)
                {
                    // As with scenarios, the whitespace test is on the whole file text, not on the
                    // record.
                    if (!string.IsNullOrWhiteSpace(strFile))
                    {
                        strFelder = ilZustaende[i].Split(';');
                        string strZustandsId = strFelder[1];
                        // A state counts as known when ";<id>;" appears in the file, which matches
                        // the id position of a stored value.
                        if (strFile.IndexOf(";" + strZustandsId + ";") == -1)
                        {
                            iAnzNeu++;
                            string strZustandsName = strFelder[0];
                            string strBildName = "icon_condition";
                            iniFile.Write("ZUSTAENDE", "Zustand" + (a + iAnzNeu).ToString(), $"{strZustandsName};{strZustandsId};False;{strBildName}");
                        }
                    }
                }
                // New total written below. In full mode iAnzZust was counted in the loop.
                iAnzZust = a + iAnzNeu;
                // Appends to the empty string set at declaration, so strLogText is always
                // initialised here.
                strLogText += $"Es wurden Zustände hinzugefügt: {iAnzNeu}\n\n";
                if (iAnzNeu == 1) strLogText += "Benutzen Sie den Symboleditor, um dem neuen Zustand ein anderes Symbol zuzuordnen.";
                if (iAnzNeu > 1) strLogText += "Benutzen Sie den Symboleditor, um den neuen Zuständen andere Symbole zuzuordnen.";
            }
            // The Anzahl count is written only after all Zustand keys are stored.
            iniFile.Write("ZUSTAENDE", "Anzahl", iAnzZust.ToString());

            MessageBox.Show(strLogText, "Sicherheitshinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
            frm1_stbInfo.Text = "  " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + $": Zustandsdaten vom BSH-System erfasst ({iAnzNeu})";

            Logbuch.LogbuchEintrag(0, "", "Zustandsdaten: " + strLogText);

            // Zustände aktualisieren...
            frm1_imgZustaende_Aktualisieren_Click(this, EventArgs.Empty);
            // Refreshes the state images and the configuration submenu from the new file.
            frm1_menuKonfig_IniSub_BoschZustaende_Click(this, EventArgs.Empty);
        }
        catch (Exception ex)
        {
            MessageBox.Show("Form1_Main::frm1_menuBosch_ZustaendeEinlesen_Click:\n" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    #endregion Control-Events (BOSCH Smart Home)

}
