/*
 * Copies photo files from a source folder into a target folder under new names built from each
 * file's creation time and the matching name filter. With dated folders enabled, ImportiereFotos
 * walks one subfolder per day from the last import date stored in the INI file up to today, then
 * stores today's date there; otherwise it reads the source folder once. ImporterIniFile reduces a
 * name to letters and hyphens for the new file name. The result is the copy count as text, or a
 * string starting with "ERROR:".
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Globalization;

namespace Smart_Home_Center
{
    public static class FotoImporter
    {
        /// <summary>
        /// strStruktur is the day-folder pattern, strZiel the target folder and ctrlLabel an
        /// optional control showing the current file; file types, filters, dated folders and moving
        /// come from Global flags.
        /// </summary>
        public static string ImportiereFotos(string strQuelle, string strStruktur, string strZiel, Control ctrlLabel)
        {
            try
            {
                int iCount = 0;
                string strNasOrdnerZeit = "";
                string strNasDatei = strQuelle;
                string strNasDateiNameOriginal = "";
                string strNasDateiExtension = "";
                string strQuellpfad = Global.PfadKonfig + Global.ProgName + ".ini";
                string[] strFilter;
                // Holds the names given out during this call, compared ignoring case; it keeps two
                // files of one run apart, while files left in the target by earlier runs are
                // overwritten by File.Copy.
                var usedNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

                DateTime dtToday = DateTime.Today;
                DateTime dtNextLastImport;

                CultureInfo provider = CultureInfo.InvariantCulture;

                // Filter in ein Array umwandeln, z.B. ["Everything", "Einzel"]
                strFilter = Global.strNasFilterFile
                    .Split(';', StringSplitOptions.RemoveEmptyEntries)
                    .Select(f => f.Trim())
                    .Where(f => !string.IsNullOrWhiteSpace(f)).ToArray();

                // Lower-casing lets upper-case placeholders match too, so "MM" also stands for the
                // month.
                strStruktur = strStruktur.ToLower();

                // erlaubte Endungen sammeln
                var filter = new List<string>();
                // Only enabled types are searched; with none enabled no file is copied, yet the
                // folders are still checked and LastImport is still updated.
                if (Global.bolNasFotoJPEG) { filter.Add(".jpg"); filter.Add(".jpeg"); }
                if (Global.bolNasFotoPNG) filter.Add(".png");
                if (Global.bolNasFotoTIFF) { filter.Add(".tif"); filter.Add(".tiff"); }

                IniFile ini = new IniFile(strQuellpfad);
                // With dated folders the loop starts at the stored date of the last import; if it
                // is missing or unreadable, or the folder has no date, it starts at the current time.
                string LastImportdStr = ini.Read(("NAS-SERVER"), "LastImport", DateTime.Now.ToString("yyyy-MM-dd"));
                if (!Global.bolNasOrdnerZeit || !DateTime.TryParseExact(LastImportdStr, "yyyy-MM-dd", provider, DateTimeStyles.None, out dtNextLastImport)) dtNextLastImport = DateTime.Now;
                // A blank stored value resets the start to today at midnight.
                if (string.IsNullOrWhiteSpace(LastImportdStr)) dtNextLastImport = DateTime.Parse(DateTime.Today.ToString("yyyy-MM-dd"));

                // With dated folders the body runs once per day from the last import up to today,
                // and the folder name uses the loop date; otherwise it runs once.
                while (dtNextLastImport.Date <= dtToday.Date)
                {
                    // --- Zeitplatzhalter ersetzen mit Format aus strStruktur
                    if (Global.bolNasOrdnerZeit)
                    {
                        // Longer placeholders are replaced before shorter ones so "yyyy" is not
                        // consumed as two "yy"; any other m, d or y letter in the pattern is
                        // replaced as well. The "%" lets a single specifier stand alone, giving
                        // month and day without a leading zero. Example: "yyyy\mm\d" on the 7th of
                        // March yields the year, "\03\7".
                        strNasOrdnerZeit = strStruktur.Replace("yyyy", dtNextLastImport.ToString("yyyy", provider))
                                    .Replace("yy", dtNextLastImport.ToString("yy", provider))
                                    .Replace("mm", dtNextLastImport.ToString("MM", provider))
                                    .Replace("m", dtNextLastImport.ToString("%M", provider))
                                    .Replace("dd", dtNextLastImport.ToString("dd", provider))
                                    .Replace("d", dtNextLastImport.ToString("%d", provider));
                    }

                    // Without dated folders strNasOrdnerZeit stays empty and Path.Combine returns
                    // strQuelle itself.
                    strNasDatei = Path.Combine(strQuelle, strNasOrdnerZeit);

                    // A missing folder of an earlier day is skipped. A missing folder for today
                    // aborts the whole import; files copied so far stay copied.
                    if (!Directory.Exists(strNasDatei))
                    {
                        if (dtNextLastImport.Date < dtToday.Date)
                        {
                            dtNextLastImport = dtNextLastImport.AddDays(1);
                            continue;
                        }
                        MessageBox.Show("NAS-Pfad nicht erreichbar:\n" + strQuelle, "Fehler beim Foto-Import", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return "ERROR: NAS-Pfad nicht erreichbar: " + strQuelle;
                    }

                    // alle Dateien holen (jede Endung einmal)
                    foreach (var ext in filter)
                    {
                        // Turns ".jpg" into the search pattern "*.jpg".
                        strNasDateiExtension = "*." + ext.TrimStart('.');

                        var files = Directory.GetFiles(strNasDatei, strNasDateiExtension).ToList();

                        for (int i = 0; i < files.Count; i++)
                        {
                            string strFile = files[i];
                            // With no filters every file passes; otherwise the full path must
                            // contain one filter, ignoring case. File.Exists skips a file that has
                            // disappeared since the listing.
                            if ((strFilter.Length == 0 || strFilter.Any(filter => strFile.Contains(filter.Trim(), StringComparison.OrdinalIgnoreCase))) && File.Exists(strFile))
                            {
                                // The name part is the first filter found in the file name itself;
                                // if none is found there (no filters, or a match only in the
                                // folder path), FirstOrDefault yields null and just the extension
                                // remains.
                                strNasDateiNameOriginal = strFilter.FirstOrDefault(filter => Path.GetFileName(strFile).Contains(filter, StringComparison.OrdinalIgnoreCase)) + Path.GetExtension(strFile);
                                // Mode 4 keeps letters and hyphens and lower-cases the extension:
                                // "Einzel.JPG" becomes "Einzel.jpg", while ".jpg" stays ".jpg" and
                                // produces names like "<timestamp> .jpg".
                                strNasDateiNameOriginal = ImporterIniFile(4, strNasDateiNameOriginal);

                                DateTime fileDateTime = File.GetCreationTime(strFile);
                                // Example: created 2024-05-01 08:30:12 with filter "Einzel" gives
                                // "2024-05-01 08-30-12 Einzel.jpg". Further files with the same name
                                // in this run get a number, e.g. "... Einzel (2).jpg".
                                strNasDateiNameOriginal = fileDateTime.ToString("yyyy-MM-dd HH-mm-ss") + " " + strNasDateiNameOriginal;
                                string strNameBasis = strNasDateiNameOriginal;
                                // Numbering starts at 2: a second "<basis>.jpg" becomes "<basis>
                                // (2).jpg", a third "<basis> (3).jpg", each built from the
                                // unnumbered base.
                                int iNr = 1;
                                while (!usedNames.Add(strNasDateiNameOriginal)) strNasDateiNameOriginal = Path.GetFileNameWithoutExtension(strNameBasis) + " (" + (++iNr).ToString() + ")" + Path.GetExtension(strNameBasis);

                                if (ctrlLabel != null)
                                {
                                    ctrlLabel.Text = "Kopiere Datei: " + strFile;
                                }
                                // Processes pending window messages so the label repaints during a
                                // long copy; other UI events can also run at this point.
                                Application.DoEvents();

                                // Overwrites a file of the same name in the target.
                                File.Copy(strFile, Path.Combine(strZiel, strNasDateiNameOriginal), true);

                                Logbuch.LogbuchEintrag(1, "", "Bild importiert: " + strFile, true);
                                iCount++;

                                // The source is deleted only after its copy succeeded, because a
                                // failed copy throws into the catch first.
                                if (Global.bolNasFotoMove) File.Delete(strFile);
                            }
                        }
                    }
                    dtNextLastImport = dtNextLastImport.AddDays(1);
                }
                // Stores today's date even when days were skipped or nothing matched, so the next
                // run starts at today.
                ini.Write(("NAS-SERVER"), "LastImport", DateTime.Now.ToString("yyyy-MM-dd"));
                // strNasDatei holds the folder of the last loop pass, or strQuelle if the loop
                // never ran.
                Logbuch.LogbuchEintrag(0, "", "Import durchgeführt (" + iCount.ToString() + "):" + strNasDatei, true);
                return iCount.ToString();
            }
            catch (Exception ex)
            {
                // An exception ends the whole import here; files copied or moved before it stay
                // that way and LastImport is not updated.
                MessageBox.Show("Funktionen::ImportiereFotos" + ex.Message, "FEHLER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "ERROR: Funktionen::ImportiereFotos" + ex.Message;
            }
        }
        /// <summary>
        /// Cleans a file name down to ASCII letters and hyphens and returns it in one of five
        /// shapes chosen by iFkt. Example: "IMG_0042-Einzel--x.JPG" gives mask "IMG-Einzel-x" and
        /// extension "jpg", so mode 1 returns "IMG-Einzel-x-jpg" and mode 4 returns
        /// "IMG-Einzel-x.jpg".
        /// </summary>
        public static string ImporterIniFile(int iFkt, string strFoto)
        {
            string ext;
            string strMaske;
            string strFotoNameOnly = "";

            //Grundname immer
            string name = Path.GetFileNameWithoutExtension(strFoto);
            //Dateiendung holen ohne Punkt
            ext = Path.GetExtension(strFoto).TrimStart('.').ToLower();
            //nur Buchstaben und "-" übernehmen
            strMaske = Regex.Replace(name, "[^a-zA-Z-]", "");
            //mehrere "-" → "-"
            strMaske = Regex.Replace(strMaske, "-+", "-");
            //alle "-" am Anfang und Ende entfernen
            strMaske = strMaske.Trim('-');

            // Umlauts, digits and spaces are dropped, so "Küche 2" becomes "Kche"; an iFkt outside
            // 0 to 4 returns an empty string.
            switch (iFkt)
            {
                case 0: // NUR Name ohne Endung
                    strFotoNameOnly = strMaske;
                    break;
                case 1: // ohne Punkt
                    strFotoNameOnly = strMaske + "-" + ext;
                    break;
                case 2: // INI-Datei im Format "Name-Endung.ini"
                    strFotoNameOnly = strMaske + "-" + ext + ".ini";
                    break;
                case 3: // lokaler Pfad für INI-Datei
                    // Mode 3 puts the INI name inside Global.PfadKonfig.
                    strFotoNameOnly = Path.Combine(Global.PfadKonfig, strMaske + "-" + ext + ".ini");
                    break;
                case 4:
                    strFotoNameOnly = strMaske + "." + ext;
                    break;
            }

            return strFotoNameOnly;
        }
    }
}
