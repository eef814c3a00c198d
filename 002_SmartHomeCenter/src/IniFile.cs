using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Smart_Home_Center
{
    public class IniFile
    {
        private string strFileINI;

        /// <summary>
        /// ANSI calls: characters outside the system code page are not kept.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Ansi)]
        private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);

        [DllImport("kernel32", CharSet = CharSet.Ansi)]
        private static extern int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder returnValue, int size, string filePath);

        public IniFile(string path)
        {
            this.strFileINI = path;
        }

        /// <summary>
        /// The Windows API creates the file, section or key if it is missing.
        /// </summary>
        public void Write(string section, string key, string value)
        {
            WritePrivateProfileString(section, key, value, strFileINI);
        }

        /// <summary>
        /// Reads the path passed in, not the path given to the constructor, as Windows-1252.
        /// </summary>
        public List<string> GetSections(string filePath)
        {
            // Erstelle eine leere Liste für die Abschnitsnamen
            var sections = new List<string>();

            // Lese alle Zeilen aus der Datei
            string[] lines = File.ReadAllLines(filePath, Encoding.GetEncoding(1252));

            // Suche nach Abschnittsnamen
            foreach (string line in lines)
            {
                string l = line.Trim();

                // Ignoriere Kommentare und leere Zeilen zu Beginn
                if (l.StartsWith(";") || l.StartsWith("#") || string.IsNullOrWhiteSpace(l)) continue;

                // Entferne Inline-Kommentare
                int commentIndex = l.IndexOf(';');
                // A ';' anywhere cuts the rest of the line, including a ';' inside a section name.
                if (commentIndex >= 0)
                    l = l.Substring(0, commentIndex).Trim();

                // Prüfen, ob die Zeile ein Abschnitt ist
                if (l.StartsWith("[") && l.EndsWith("]"))
                {
                    // Füge den Abschnitsnamen ohne die eckigen Klammern zur Liste hinzu
                    sections.Add(l.Trim('[', ']'));
                }
            }
            // Gib die Liste der Abschnitsnamen zurück
            return sections;
        }

        public string Read(string section, string key, string defaultValue = "")
        {
            // Values longer than the 255-character buffer are truncated. A missing key returns
            // defaultValue.
            StringBuilder ret = new StringBuilder(255);
            GetPrivateProfileString(section, key, defaultValue, ret, ret.Capacity, strFileINI);
            return ret.ToString();
        }

    }
}
