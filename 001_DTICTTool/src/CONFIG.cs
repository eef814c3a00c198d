/*
 * Reads and writes key=value settings in a plain text file, and reads slash-separated element
 * paths from an XML file. Each file sits in one of three locations picked by the USE_PATH_*
 * constants. Both nested classes keep their file names in static fields shared by every caller, so
 * SetFileName changes the target for all later calls. The Ini read and write methods open the file
 * without catching a missing file, so callers need CheckIfFileExistsOrCreate first. The typed
 * getters and setters all go through GetEntry.String and SetEntry.String, which scan for lines
 * starting with the key followed by '=', and the status codes are 0 for success and non-zero for
 * failure.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

/// <summary>
/// Diese Klasse enthält eine Sammlung von Funktionen zum Auslesen
/// von .ini Einstellungs-Dateien
/// </summary>
public class CONFIG
{
    /// <summary>
    /// Location selectors passed as filename_location; GetFilePath treats any other value like
    /// USE_PATH_C.
    /// </summary>
    public const uint USE_PATH_C = 0;
    public const uint USE_PATH_EXE = 1;
    public const uint USE_PATH_EXE_DATA = 2;


    /// <summary>
    /// Klasse enthält alle nötigen Funktionen zum Lesen und Schreiben
    /// der Einstellungs-Datei
    /// </summary> 
    public class Ini
    {
        /// <summary>
        /// Used as-is for USE_PATH_EXE, so it is resolved against the process's current directory;
        /// the other two paths are built from this name.
        /// </summary>
        private static string fileName_path_exe = "config.ini";
        /// <summary>
        /// Computed once when the type is initialized from the default name; only SetFileName
        /// recomputes it.
        /// </summary>
        private static string fileName_path_c = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"EVNOLIO\" + fileName_path_exe);
        /// <summary>
        /// Relative, so it is also resolved against the current directory; the backslash makes it a
        /// Windows-style path.
        /// </summary>
        private static string fileName_path_exe_data = @"data\" + fileName_path_exe;

        /// <summary>
        /// Recomputes all three paths together so they stay consistent, e.g. "app.ini" gives
        /// app.ini, data\app.ini and app.ini in the app data subfolder. This affects the Ini class
        /// only, because XML keeps its own name fields.
        /// </summary>
        public static void SetFileName(string filename)
        {
            fileName_path_exe = filename;
            fileName_path_c = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"EVNOLIO\" + fileName_path_exe);
            fileName_path_exe_data = @"data\" + filename;
        }

        public static string GetFilePath(uint filename_location)
        {
            // An unknown value such as 7 falls to default and gets the app data path.
            switch (filename_location)
            {
                case USE_PATH_C:
                    //C:\Users\User\AppData
                    return fileName_path_c;
                case USE_PATH_EXE:
                    //Current Project Folder
                    return fileName_path_exe;
                case USE_PATH_EXE_DATA:
                    //current Project Folder\data\fileName
                    return fileName_path_exe_data;
                default:
                    return fileName_path_c;
            }
        }

        /// <summary>
        /// Die Funktion prüft, ob die Datei existiert. Falls nein wird eine erstellt.
        /// </summary> 
        public static void CheckIfFileExistsOrCreate(uint path_uint = USE_PATH_C)
        {
            string filePath = GetFilePath(path_uint);

            // Any exception, such as missing rights, is swallowed, so a failed creation only shows
            // up later when a read or write cannot open the file.
            try
            {
                if (!File.Exists(filePath))
                {
                    // The data folder is checked relative to the current directory, matching the
                    // relative fileName_path_exe_data.
                    if (path_uint == USE_PATH_EXE_DATA)
                    {
                        if (!Directory.Exists("data"))
                        {
                            Directory.CreateDirectory("data");
                        }
                    }
                    // CreateDirectory does nothing if the folder already exists, so it needs no
                    // existence check.
                    if (path_uint == USE_PATH_C)
                        Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "EVNOLIO"));
                    // File.Create returns an open stream, and closing it at once releases the
                    // handle so later ReadAllLines and WriteAllLines calls can open the empty
                    // file.
                    File.Create(filePath).Close();
                }             
            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// Fügt einen Eintrag am Ende der Datei falls er noch nicht vorhanden ist
        /// </summary> 
        public static void AddEntry(string key, string value, uint filename_location = USE_PATH_C)
        {
            // The lines are collected only to rewrite the file when the key is missing; once the
            // key is found the list is abandoned and the file stays untouched.
            List<string> ls = new List<string>();
            bool entryfound = false;

            string filePath = GetFilePath(filename_location);

            foreach (string readLine in File.ReadAllLines(filePath))
            {
                // The '=' must follow the key directly, so key "Port" does not match "PortB=1",
                // and a line written as "Port = 1" is not found either.
                if (readLine.StartsWith(key + "="))
                {
                    entryfound = true;
                    break;
                }
                else
                {
                    ls.Add(readLine);
                }
            }

            if (!entryfound)
            {
                ls.Add(key + "=" + value);
                // The whole file is rewritten, with the new entry appended as the last line.
                File.WriteAllLines(filePath, ls);
            }
        }


        /// <summary>
        /// Liest einen Eintrag aus und schreibt den Standardwert, falls er
        /// noch nicht existiert
        /// </summary> 
        public class GetValueOrWriteDefaultIfNotExist
        {
            /// <summary>
            /// Reads the key, and if that fails appends defaultValue and reads again; returns 0
            /// when value was filled and 1 otherwise. Example: with "Port" absent and default
            /// "8080", the first read returns 1, "Port=8080" is appended and the second read
            /// converts it. If "Port=abc" exists and the conversion reports non-zero, AddEntry
            /// leaves that line as it is, the second read fails the same way, and 1 is returned.
            /// </summary>
            public static uint Uint(string key, ref uint value, string defaultValue, uint filename_location = USE_PATH_C)
            {
                if (GetEntry.Uint(key, ref value, filename_location) != 0)
                {
                    AddEntry(key, defaultValue, filename_location);
                    if (GetEntry.Uint(key, ref value, filename_location) != 0)
                    {
                        return 1;
                    }
                }
                return 0;
            }

            /// <summary>
            /// Same two-step read as Uint; defaultValue is written verbatim, so it must be text the
            /// double converter accepts or the method returns 1 after writing it.
            /// </summary>
            public static uint Double(string key, ref double value, string defaultValue, uint filename_location = USE_PATH_C)
            {
                if (GetEntry.Double(key, ref value, filename_location) != 0)
                {
                    AddEntry(key, defaultValue, filename_location);
                    if (GetEntry.Double(key, ref value, filename_location) != 0)
                    {
                        return 1;
                    }
                }
                return 0;
            }

            public static uint Float(string key, ref float value, string defaultValue, uint filename_location = USE_PATH_C)
            {
                if (GetEntry.Float(key, ref value, filename_location) != 0)
                {
                    AddEntry(key, defaultValue, filename_location);
                    if (GetEntry.Float(key, ref value, filename_location) != 0)
                    {
                        return 1;
                    }
                }
                return 0;
            }
            /// <summary>
            /// Same flow; defaultValue must be in a form the bool converter accepts, since it is
            /// stored exactly as given.
            /// </summary>
            public static uint Bool(string key, ref bool value, string defaultValue, uint filename_location = USE_PATH_C)
            {
                if (GetEntry.Bool(key, ref value, filename_location) != 0)
                {
                    AddEntry(key, defaultValue, filename_location);
                    if (GetEntry.Bool(key, ref value, filename_location) != 0)
                    {
                        return 1;
                    }
                }
                return 0;
            }

            public static uint DateTime(string key, ref DateTime value, string defaultValue, uint filename_location = USE_PATH_C)
            {
                if (GetEntry.DateTime(key, ref value, filename_location) != 0)
                {
                    AddEntry(key, defaultValue, filename_location);
                    if (GetEntry.DateTime(key, ref value, filename_location) != 0)
                    {
                        return 1;
                    }
                }

                return 0;
            }

            /// <summary>
            /// For strings, only a missing key makes the first read fail, so the default is
            /// appended and then read back into value.
            /// </summary>
            public static uint String(string key, ref string value, string defaultValue, uint filename_location = USE_PATH_C)
            {
                if (GetEntry.String(key, ref value, filename_location) != 0)
                {
                    AddEntry(key, defaultValue, filename_location);
                    if (GetEntry.String(key, ref value, filename_location) != 0)
                    {
                        return 1;
                    }
                }

                return 0;
            }
        }


        /// <summary>
        /// Liest einen bestehenden Eintrag aus
        /// </summary> 
        public class GetEntry
        {
            /// <summary>
            /// Returns 1 without touching value when the key is missing; otherwise the converter's
            /// result code is passed straight through.
            /// </summary>
            public static uint Uint(string key, ref uint value, uint filename_location = USE_PATH_C)
            {
                string valueString = "";

                if(String(key, ref valueString, filename_location) != 0)
                {
                    return 1;
                }

                return DT_StringUtils.ConvertStringToUint(valueString, ref value);

            }

            public static uint Double(string key, ref double value, uint filename_location = USE_PATH_C)
            {
                string valueString = "";

                if (String(key, ref valueString, filename_location) != 0)
                {
                    return 1;
                }

                return DT_StringUtils.ConvertStringToDouble(valueString, ref value);
            }

            public static uint Float(string key, ref float value, uint filename_location = USE_PATH_C)
            {
                string valueString = "";

                if (String(key, ref valueString, filename_location) != 0)
                {
                    return 1;
                }

                return DT_StringUtils.ConvertStringToFloat(valueString, ref value);
            }

            public static uint Bool(string key, ref bool value, uint filename_location = USE_PATH_C)
            {
                string valueString = "";

                if (String(key, ref valueString, filename_location) != 0)
                {
                    return 1;
                }

                return DT_StringUtils.ConvertStringToBool(valueString, ref value);
            }

            public static uint DateTime(string key, ref DateTime value, uint filename_location = USE_PATH_C)
            {
                string valueString = "";

                if (String(key, ref valueString, filename_location) != 0)
                {
                    return 1;
                }

                return DT_StringUtils.ConvertStringToDateTime(valueString, ref value);
            }


            /// <summary>
            /// On the first matching key= line, sets value to the untrimmed text after it and
            /// returns 0; returns 1 without touching value if no line matches. File.ReadAllLines
            /// throws when the file does not exist, and nothing here catches it.
            /// </summary>
            public static uint String(string key, ref string value, uint filename_location = USE_PATH_C)
            {
                string filePath = GetFilePath(filename_location);

                foreach (string readLine in File.ReadAllLines(filePath))
                {
                    if (readLine.StartsWith(key + "="))
                    {
                        // Only the key and the first '=' are removed, so key "Name" on the line
                        // "Name=a=b" yields "a=b".
                        value = readLine.Substring(key.Length + 1);
                        return 0;
                    }
                }
                return 1;
            }
        }

        /// <summary>
        /// Schreibt einen bestehenden Eintrag (wird angelegt, falls er noch nicht existiert)
        /// </summary> 
        public class SetEntry
        {
            /// <summary>
            /// Each typed setter turns the value into text and delegates to String, so the stored
            /// format is decided here and has to be one the GetEntry converters can parse back.
            /// </summary>
            public static void Uint(string key, uint value, uint filename_location = USE_PATH_C)
            {
                string uintvalue = value.ToString();

                String(key, uintvalue, filename_location);
            }

            public static void Double(string key, double value, uint filename_location = USE_PATH_C)
            {
                // ToString() without arguments uses the current culture, as Float does explicitly
                // below, so the decimal separator depends on the machine, e.g. 1.5 is written as
                // "1,5" under a German culture.
                string doublevalue = value.ToString();

                String(key, doublevalue, filename_location);
            }

            public static void Float(string key, float value, uint filename_location = USE_PATH_C)
            {
                string floatvalue = value.ToString(System.Globalization.CultureInfo.CurrentCulture);

                String(key, floatvalue, filename_location);
            }

            public static void Bool(string key, bool value, uint filename_location = USE_PATH_C)
            {
                // The bool is stored as the text of the number that ConvertBoolToUint returns.
                string boolvalue = DT_ConvertUtils.ConvertBoolToUint(value).ToString();

                String(key, boolvalue, filename_location);
            }

            public static void DateTime(string key, DateTime value, uint filename_location = USE_PATH_C)
            {
                // Fixed layout of two-digit day, two-digit month, four-digit year and 24-hour
                // time; ConvertStringToDateTime must accept this layout for a value to read back.
                string datetimevalue = value.ToString("dd.MM.yyyy HH:mm:ss");

                String(key, datetimevalue, filename_location);
            }

            /// <summary>
            /// Rewrites the whole file. Every line starting with key= is replaced, so duplicate
            /// entries all get the new value. Other lines keep their order, and a missing key is
            /// appended at the end. Example: lines "A=1", "B=2", "A=3" with A set to 9 become
            /// "A=9", "B=2", "A=9".
            /// </summary>
            public static void String(string key, string value, uint filename_location = USE_PATH_C)
            {
                List<string> ls = new List<string>();
                bool entryfound = false;

                string filePath = GetFilePath(filename_location);

                foreach (string readLine in File.ReadAllLines(filePath))
                {
                    if (readLine.StartsWith(key + "="))
                    {
                        ls.Add(key + "=" + value);
                        entryfound = true;
                    }
                    else
                    {
                        ls.Add(readLine);
                    }
                }

                if (!entryfound)
                {
                    ls.Add(key + "=" + value);
                }

                // Written even when the value did not change, so each call rewrites the file.
                File.WriteAllLines(filePath, ls);
            }
        }
    }




    //##########################################################################################
    //       X M L
    //##########################################################################################
    public class XML
    {

        /// <summary>
        /// Same path scheme as Ini but with its own default name, so the XML and ini file names are
        /// set independently.
        /// </summary>
        private static string fileName_path_exe = "config.xml";
        private static string fileName_path_c = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"EVNOLIO\" + fileName_path_exe);
        private static string fileName_path_exe_data = @"data\" + fileName_path_exe;

        public static void SetFileName(string filename)
        {
            fileName_path_exe = filename;
            fileName_path_c = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"EVNOLIO\" + fileName_path_exe);
            fileName_path_exe_data = @"data\" + filename;
        }

        /// <summary>
        /// Returns the filePath of the config.xml where to feed filename_location
        /// </summary> 
        public static string GetFilePath(uint filename_location)
        {
            switch (filename_location)
            {
                case USE_PATH_C:
                    //C:\Users\User\AppData
                    return fileName_path_c;
                case USE_PATH_EXE:
                    //Current Project Folder
                    return fileName_path_exe;
                case USE_PATH_EXE_DATA:
                    //current Project Folder\data\fileName
                    return fileName_path_exe_data;
                default:
                    return fileName_path_c;
            }
        }

        /// <summary>
        /// Die Funktion prüft, ob die Datei existiert. Falls nein wird eine erstellt.
        /// </summary> 
        public static void CheckIfFileExistsOrCreate(uint path_uint = USE_PATH_C)
        {
            string filePath = GetFilePath(path_uint);

            try
            {
                if (!File.Exists(filePath))
                {
                    // Only the data folder is created here; for USE_PATH_C the app data subfolder
                    // must already exist, otherwise File.Create throws and the exception is
                    // swallowed.
                    if (path_uint == USE_PATH_EXE_DATA)
                    {
                        if (!Directory.Exists("data"))
                        {
                            Directory.CreateDirectory("data");
                        }
                    }
                    // The new file is empty, which XDocument.Load cannot parse, so GetEntry.String
                    // returns 1 on it until a root element is written.
                    File.Create(filePath).Close();
                }             
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Liest Daten aus xml
        /// </summary> 
        public class GetEntry
        {          
            /// <summary>
            /// Looks up a slash-separated path below the root element, e.g. key "Db/Host" finds the
            /// Host child of the root's Db child. Returns 0 with the trimmed text, or 1 with value
            /// unchanged for a missing file, malformed XML or a missing element.
            /// </summary>
            public static uint String(string key, ref string value, uint filename_location = USE_PATH_C)
            {
                try
                {
                    string filePath = GetFilePath(filename_location);

                    XDocument doc = XDocument.Load(filePath);
                    string[] levels = key.Split('/');

                    if(doc.Root == null)
                        return 1;

                    XElement element = null;
                    // The first level is matched by local name only, ignoring any namespace, and
                    // the first matching child wins.
                    foreach (XElement _element in doc.Root.Elements())
                    {
                        if (_element.Name.LocalName == levels[0])
                        {
                            element = _element;
                            break;
                        }
                    }

                    if (element == null)
                        return 1;

                    for (int i = 1; i < levels.Length; i++)
                    {
                        // Deeper levels are looked up by a name with no namespace, again taking
                        // only the first matching child.
                        element = element.Element(levels[i]);
                        if (element == null)
                            return 1;
                    }

                    // Value joins the text of all descendants, so a path ending on an element with
                    // children returns their combined text; Trim removes surrounding spaces and
                    // line breaks.
                    value = element.Value.Trim();

                    return 0;
                }
                catch (Exception)
                {
                }
                return 1;
            }
        }

    }
}
