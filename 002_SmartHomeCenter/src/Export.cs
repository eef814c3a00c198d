/*
 * Writes application data to delimited text files and then opens each file in the program the
 * shell associates with its extension. Four dictionary exporters turn global collections into
 * semicolon-separated lines, header first, and hand them to FunktionExportStringList as CSV.
 * FunktionExportGrid builds its text from a DataGridView itself. Both writers place the file in
 * Global.PfadExport, named after a timestamp and the given title, or ask for a path when the title
 * is blank. Failures are reported with a message box and a false result.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Smart_Home_Center
{
    public static class Export
    {
        /// <summary>
        /// Exports the automation tiles as CSV, one line per dictionary entry in the dictionary's
        /// enumeration order. strExportFile only becomes the title part of the file name; left
        /// empty, FunktionExportStringList asks for a path with a save dialog.
        /// </summary>
        public static bool FunktionExportDictionaryAutomationen(string strExportFile = "")
        {
            try
            {
                const string strSeparator = ";";
                // The header and each data line carry five fields in the same order; a change to
                // one must be mirrored in the other so the columns stay aligned.
                const string strHead = "Automation ID" + strSeparator + "Automation Name" + strSeparator + "Automation Icon" + strSeparator + "Automation Info1" + strSeparator + "Automation Info2";

                List<string> objList = new List<string> { strHead };
                foreach (var kvp in Global.dictAutomationsKacheln)
                {
                    string strAId = kvp.Key;
                    string strAName = kvp.Value.AutomationName;
                    // The icon column is the symbol's Tag; if the symbol or its Tag is null this
                    // throws, the catch below shows a message and no file is written.
                    string strAIcon = kvp.Value.AutomationSymbol.Tag.ToString();
                    string strAInfo1 = kvp.Value.AutomationInfo1;
                    string strAInfo2 = kvp.Value.AutomationInfo2;
                    objList.Add($"{strAId}{strSeparator}{strAName}{strSeparator}{strAIcon}{strSeparator}{strAInfo1}{strSeparator}{strAInfo2}");
                }

                // iFkt 0 selects the .csv extension; the result is passed through unchanged, so
                // false can also mean the user cancelled the save dialog.
                return FunktionExportStringList(0, objList, strExportFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Funktionen::FunktionExportDictionaryAutomationen" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Exports the room data; each line starts with the room key, followed by name, icon key
        /// and the two sensor ID lists.
        /// </summary>
        public static bool FunktionExportDictionaryRaeume(string strExportFile = "")
        {
            try
            {
                const string strSeparator = ";";
                const string strHead = "RaumKennung" + strSeparator + "RaumName" + strSeparator + "IconKey" + strSeparator + "TempSensorIDs" + strSeparator + "LuftSensorIDs";

                List<string> objList = new List<string> { strHead };
                foreach (var kvp in Global.dictRaumdaten)
                {
                    string strRKennung = kvp.Key;
                    RaumInfo infoRaum = kvp.Value;
                    // Sensor IDs are joined with commas inside one semicolon field, e.g. IDs 3 and
                    // 7 give "3,7"; a null list gives an empty field instead of throwing.
                    string strTempIds = infoRaum.TempSensorIDs != null && infoRaum.TempSensorIDs.Count > 0 ? string.Join(",", infoRaum.TempSensorIDs) : "";
                    string strLuftIds = infoRaum.LuftSensorIDs != null && infoRaum.LuftSensorIDs.Count > 0 ? string.Join(",", infoRaum.LuftSensorIDs) : "";
                    objList.Add($"{strRKennung}{strSeparator}{infoRaum.Name}{strSeparator}{infoRaum.IconKey}{strSeparator}{strTempIds}{strSeparator}{strLuftIds}");
                }

                return FunktionExportStringList(0, objList, strExportFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Funktionen::FunktionExportDictionaryRaeume" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Same layout and flow as the automation export, reading the scenario tiles instead.
        /// </summary>
        public static bool FunktionExportDictionarySzenarien(string strExportFile = "")
        {
            try
            {
                const string strSeparator = ";";
                const string strHead = "Szenario ID" + strSeparator + "Szenario Name" + strSeparator + "Szenario Icon" + strSeparator + "Szenario Info1" + strSeparator + "Szenario Info2";

                List<string> objList = new List<string> { strHead };
                foreach (var kvp in Global.dictSzenarienKacheln)
                {
                    string strAId = kvp.Key;
                    string strAName = kvp.Value.SzenarienName;
                    string strAIcon = kvp.Value.SzenarienSymbol.Tag.ToString();
                    string strAInfo1 = kvp.Value.SzenarienInfo1;
                    string strAInfo2 = kvp.Value.SzenarienInfo2;
                    objList.Add($"{strAId}{strSeparator}{strAName}{strSeparator}{strAIcon}{strSeparator}{strAInfo1}{strSeparator}{strAInfo2}");
                }

                return FunktionExportStringList(0, objList, strExportFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Funktionen::FunktionExportDictionarySzenarien" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Same layout and flow again, reading the state tiles.
        /// </summary>
        public static bool FunktionExportDictionaryZustaende(string strExportFile = "")
        {
            try
            {
                const string strSeparator = ";";
                const string strHead = "Zustand ID" + strSeparator + "Zustand Name" + strSeparator + "Zustand Icon" + strSeparator + "Zustand Info1" + strSeparator + "Zustand Info2";

                List<string> objList = new List<string> { strHead };
                foreach (var kvp in Global.dictZustaendeKacheln)
                {
                    string strAId = kvp.Key;
                    string strAName = kvp.Value.ZustandName;
                    string strAIcon = kvp.Value.ZustandSymbol.Tag.ToString();
                    string strAInfo1 = kvp.Value.ZustandInfo1;
                    string strAInfo2 = kvp.Value.ZustandInfo2;
                    objList.Add($"{strAId}{strSeparator}{strAName}{strSeparator}{strAIcon}{strSeparator}{strAInfo1}{strSeparator}{strAInfo2}");
                }

                return FunktionExportStringList(0, objList, strExportFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Funktionen::FunktionExportDictionaryAutomationen" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Writes every column and cell of the grid, hidden columns included. iFkt 0 gives a .csv
        /// file separated by ";", any other value a .txt file separated by ",".
        /// </summary>
        public static bool FunktionExportGrid(int iFkt, DataGridView objGrid, string strTitel)
        {
            try
            {
                string fileExt = iFkt == 0 ? "csv" : "txt";
                string zTrenn = iFkt == 0 ? ";" : ",";

                // Default target is Global.PfadExport plus a name of the form "yyyy-MM-dd HH-mm-ss
                // Titel.csv", with two spaces between the timestamp and the title.
                string strPfadDatei = System.IO.Path.Combine(Global.PfadExport, DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + "  " + strTitel + "." + fileExt);

                // A blank title replaces that path with one picked in a save dialog; cancelling
                // returns false before anything is written.
                if (string.IsNullOrWhiteSpace(strTitel))
                {
                    using (SaveFileDialog dlg = new SaveFileDialog())
                    {
                        dlg.Filter = "Alle Dateien (*.*)|*.*";
                        dlg.FileName = "Export_Tabelle." + fileExt;
                        if (dlg.ShowDialog() != DialogResult.OK) return false;
                        strPfadDatei = dlg.FileName;
                    }
                }

                var sb = new StringBuilder();

                // Header
                var headers = objGrid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText.Replace(zTrenn, " "));
                // The separator inside header texts is replaced with a space so that one header
                // can't split into two columns; cell values get the same treatment below.
                sb.AppendLine(string.Join(zTrenn, headers));

                // Zeilen
                foreach (DataGridViewRow row in objGrid.Rows)
                {
                    // Skips the empty placeholder row that an editable grid shows at its bottom.
                    if (!row.IsNewRow)
                    {
                        // A null cell value becomes an empty field, so each line keeps exactly one
                        // field per column.
                        var values = row.Cells.Cast<DataGridViewCell>().Select(c => c.Value?.ToString().Replace(zTrenn, " ") ?? "");
                        sb.AppendLine(string.Join(zTrenn, values));
                    }
                }

                // Encoding.UTF8 puts a byte-order mark before the text; an existing file at the
                // path is overwritten.
                File.WriteAllText(strPfadDatei, sb.ToString(), Encoding.UTF8);

                // Opens the file with the program associated with its extension; if that fails,
                // the catch returns false even though the file was already written.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                {
                    FileName = strPfadDatei,
                    UseShellExecute = true
                });

                if (Global.ProgDebug == true)
                {
                    MessageBox.Show(fileExt.ToUpper() + "-Datei exportiert:\n" + strPfadDatei,
                           "Debug-Modus",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Information);
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Funktionen::FunktionExportGrid" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Writes lines prepared by the caller, separators included, and opens the file; iFkt here
        /// only picks the extension, .csv for 0 and .txt otherwise.
        /// </summary>
        public static bool FunktionExportStringList(int iFkt, List<string> objList, string strTitel)
        {
            string fileExt = iFkt == 0 ? "csv" : "txt";
            string dateTime = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");

            string strPfadDatei = System.IO.Path.Combine(Global.PfadExport, dateTime + "  " + strTitel + "." + fileExt);

            // This save dialog runs outside the try block, so an exception from it reaches the
            // caller; the dictionary exporters catch it in their own handlers.
            if (string.IsNullOrWhiteSpace(strTitel))
            {
                using (SaveFileDialog objSave = new SaveFileDialog())
                {
                    objSave.Filter = "Alle Dateien (*.*)|*.*";
                    objSave.FileName = "Export_Bericht." + fileExt;
                    if (objSave.ShowDialog() != DialogResult.OK) return false;
                    strPfadDatei = objSave.FileName;
                }
            }
            // The catch clauses go from most to least specific: DirectoryNotFoundException derives
            // from IOException and must stay first, or the compiler rejects the later clause.
            try
            {
                // Schreibe alle Zeilen in die Datei
                File.WriteAllLines(strPfadDatei, objList, Encoding.UTF8);

                // Versuche, die Datei mit der Standardanwendung zu öffnen
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                {
                    FileName = strPfadDatei,
                    UseShellExecute = true
                });

                // The debug notice only appears after both writing and opening succeeded.
                if (Global.ProgDebug == true)
                {
                    MessageBox.Show(fileExt.ToUpper() + "-Datei exportiert:\n" + strPfadDatei,
                           "Debug-Modus",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Warning);
                }

                return true;
            }
            catch (DirectoryNotFoundException)
            {
                // Fehlerbehandlung, falls der Ordner nicht existiert
                MessageBox.Show("Der temporäre Ordner wurde nicht gefunden: " + Global.ProgPfad + "Temp", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (IOException ioEx)
            {
                // Fehlerbehandlung für Schreib-/Öffnungsprobleme (z.B. Datei gesperrt)
                MessageBox.Show("Fehler beim Schreiben oder Öffnen der Datei: " + ioEx.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Funktionen::FunktionExportStringList" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

    }
}
