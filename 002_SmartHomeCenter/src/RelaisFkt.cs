using DeLib;

namespace Smart_Home_Center
{
    /// <summary>
    /// USB-Relaiskarte (z.B. USB-OPT/REL-8, Modul-ID 14) über den DELIB-Treiber: Relais 1-8
    /// sind die digitalen Ausgänge 0-7 des Moduls.
    /// </summary>
    public static class RelaisFkt
    {
        private static readonly Dictionary<uint, uint> dictHandles = new Dictionary<uint, uint>();

        /// <summary>
        /// Kommandos: 0 = Status anzeigen (DELIB-Version, Modul, Relais), 1 = Relais ein,
        /// 2 = Relais aus, 3 = alle ein, 4 = alle aus, 11 = Zustand des Relais lesen ("0"/"1").
        /// Gibt "OK", den gelesenen Zustand, den Status-Text oder "ERROR: ..." zurück.
        /// </summary>
        public static string Relaiskarte(int iKmd, uint uModulID, uint uRelais, string strInfo)
        {
            // Das Modul bleibt nach dem ersten Öffnen offen: die Relais halten ihren Zustand.
            if (!dictHandles.TryGetValue(uModulID, out uint handle) || handle == 0)
                dictHandles[uModulID] = handle = DeLibNET.DapiOpenModule(uModulID, 0);
            if (handle == 0)
                return Fehler(iKmd, "ERROR: Relaiskarte (Modul-ID " + uModulID + ") nicht gefunden");
            DeLibNET.DapiGetLastErrorAndClear();
            if ((iKmd == 1 || iKmd == 2 || iKmd == 11) && (uRelais < 1 || uRelais > 8))
                return "ERROR: Relais " + uRelais + " ungültig (1-8)";
            switch (iKmd)
            {
                case 0:
                    uint uZustand = DeLibNET.DapiDOReadback32(handle, 0);
                    string strStatus = "Relaiskarte " + strInfo + " (Modul-ID " + uModulID + ")\n" +
                                       "DELIB " + string.Format("{0:x}", DeLibNET.DapiGetDELIBVersion(0, 0)).Insert(1, ".") + "\n\n";
                    for (int i = 0; i < 8; i++)
                        strStatus += "Relais " + (i + 1) + ": " + (((uZustand >> i) & 1) == 1 ? "Ein" : "Aus") + "\n";
                    MessageBox.Show(strStatus, "Relaiskarte", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return strStatus;
                case 1:
                case 2:
                    DeLibNET.DapiDOSet1(handle, uRelais - 1, iKmd == 1 ? 1u : 0u);
                    break;
                case 3:
                case 4:
                    DeLibNET.DapiDOSet8(handle, 0, iKmd == 3 ? 0xFFu : 0u);
                    break;
                case 11:
                    return ((DeLibNET.DapiDOReadback32(handle, 0) >> (int)(uRelais - 1)) & 1).ToString();
                default:
                    return "ERROR: Kommando " + iKmd + " unbekannt";
            }
            uint uFehler = DeLibNET.DapiGetLastErrorAndClear();
            return uFehler == 0 ? "OK" : "ERROR: DELIB-Fehler " + uFehler;
        }

        // Beim Status (Kommando 0) wird der Fehler angezeigt, sonst nur zurückgegeben.
        private static string Fehler(int iKmd, string strFehler)
        {
            if (iKmd == 0) MessageBox.Show(strFehler, "Relaiskarte", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return strFehler;
        }
    }
}
