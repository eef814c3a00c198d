/*
 * Converts raw device values into display text. FormatierenDeviceWert chooses a format from the
 * API call name and the field name. It hands power and energy values to FormatPower and
 * FormatEnergy for unit scaling, and packed 24-bit colors to ColorNameFromRGB for the nearest
 * named color. The class also turns hex strings into byte arrays and compares dotted program
 * versions. No state is kept between calls, so the methods can be called in any order.
 */
using System.Text.Json;

namespace Smart_Home_Center
{
    #region "converter"
    public static class Converter
    {
        /// <summary>
        /// ermittel den nächstliegende Colorname anhand der Rot, Grün, Blau Angaben
        /// bzw. zeigt die Nummer als zusammengesette Color anhand der Facrben von Rot, Grün und Blau an
        /// Gefunden auf 
        /// https://stackoverflow.com/questions/14098001/convert-rgb-to-color-name-c-sharp
        /// </summary>

        private static string ColorNameFromRGB(Color targetColor)
        {
            // https://stackoverflow.com/questions/14098001/convert-rgb-to-color-name-c-sharp
            // Filtere nur benannte Farben
            IEnumerable<Color> namedColors = Enum.GetValues(typeof(KnownColor))
                                                 .Cast<KnownColor>()
                                                 .Select(Color.FromKnownColor)
                                                 .Where(c => !c.IsSystemColor);

            // The first named color always beats double.MaxValue, so "Unbekannt" can come back
            // only if no named colors were found.
            string closestColorName = "Unbekannt";
            double closestDistance = double.MaxValue;

            foreach (var namedColor in namedColors)
            {
                // Berechne den euklidischen Abstand im RGB-Raum
                double distance = Math.Sqrt(
                    Math.Pow(targetColor.R - namedColor.R, 2) +
                    Math.Pow(targetColor.G - namedColor.G, 2) +
                    Math.Pow(targetColor.B - namedColor.B, 2)
                );

                // A strict comparison keeps the first color in KnownColor order when two colors
                // are equally close.
                if (distance < closestDistance)
                {
                    closestDistance = distance;
                    closestColorName = namedColor.Name;
                }

                if (closestDistance == 0)
                    break; // Exakter Treffer
            }
            // For example, (250,0,0) lies 5 from Red and returns "Red". A color whose nearest
            // match is more than 50 away returns "Custom (Name)".
            return closestDistance > 50.0 ? "Custom (" + closestColorName + ")" : closestColorName;
        }

        /// <summary>
        /// Konvertiert einen Hex-String in ein Byte-Array
        /// </summary>
        public static byte[] ConvertHexToByte(string strHhex)
        {
            // Null or empty input gives an empty array instead of an exception.
            if (string.IsNullOrEmpty(strHhex)) return [];
            int len = strHhex.Length;
            // Each pair of hex digits becomes one byte, so the input is expected to have an even
            // length. For example, "0AFF" gives {0x0A, 0xFF}.
            byte[] data = new byte[len / 2];
            for (int i = 0; i < len; i += 2)
                data[i / 2] = Convert.ToByte(strHhex.Substring(i, 2), 16);
            return data;
        }

        /// <summary>
        /// Prüft Version 
        /// </summary>
        public static bool ConvertProgVersion(string strAktuell, string strNeu)
        {
            try
            {
                // Only the current version has its "BETA" marker removed. The new version must
                // already be plain.
                strAktuell = strAktuell.Replace("BETA", "").Trim();
                // Teilt die Versionsnummern an den Punkten
                string[] Neu = strNeu.Split('.');
                string[] Aktuell = strAktuell.Split('.');

                // Prüft, ob die Versionsnummern drei Teile haben
                if (Neu.Length != 3 || Aktuell.Length != 3)
                {
                    // Versions without exactly three dot-separated parts, such as "1.2", are never
                    // reported as newer.
                    return false;
                }

                // Vergleicht die Major-, Minor- und Build-Nummern der beiden Versionen
                int intMajorNr = int.Parse(Neu[0]);
                int intMajorA = int.Parse(Aktuell[0]);
                if (intMajorNr > intMajorA)
                {
                    return true;
                }
                else if (intMajorNr < intMajorA)
                {
                    return false;
                }

                int intMinornr = int.Parse(Neu[1]);
                int intMinorA = int.Parse(Aktuell[1]);
                if (intMinornr > intMinorA)
                {
                    return true;
                }
                else if (intMinornr < intMinorA)
                {
                    return false;
                }

                // The first two and the next two characters of the build part swap places before
                // comparing, so "2503" becomes "0325". A build part shorter than four characters
                // throws here, and the catch returns false.
                string strBuildNrNeu = Neu[2].Substring(2, 2) + Neu[2].Substring(0, 2);
                string strBuildNrAkt = Aktuell[2].Substring(2, 2) + Aktuell[2].Substring(0, 2);
                // Returns true only if the new build is strictly greater. Equal versions give
                // false.
                return int.Parse(strBuildNrNeu) > int.Parse(strBuildNrAkt);
            }
            catch
            {
                return false; // Falls eine der Versionsnummer sind nicht vom Typ Ganzzahl sind
            }
        }

        /// <summary>
        /// Formatiert die geholten Device-Infos             
        /// </summary>
        #region "FormatierenDeviceWert"
        public static string FormatierenDeviceWert(int iFkt, string strModelKey, string strApiCall, string strFieldName, object rawValue)
        {
            // Null, empty and whitespace-only values all give an empty string.
            if (rawValue == null)
                return string.Empty;

            string vWert = rawValue.ToString().Trim();

            if (vWert.Trim().Length == 0)
            {
                return string.Empty;
            }

            // Only the call name is lower-cased. The value tests below are case-sensitive, so
            // "enabled" shows as "No Private".
            strApiCall = strApiCall.ToLower();

            // Privacy-Mode
            if (strApiCall == "privacymode")
            {
                return vWert == "ENABLED" ? "Private" : "No Private";
            }

            // Kamera-Licht
            if (strApiCall == "cameralight")
            {
                return vWert == "ON" ? "Ein" : "Aus";
            }

            // Digit-Werte
            string strFeldName = strFieldName.ToLower();
            // The field name is lower-cased so that the case labels, which are all lower-case,
            // match regardless of the input's casing.
            switch (strFeldName)
            {
                case "energyconsumptionstartdate":
                    // Only UTC strings ending in Z are converted to local time. Other dates leave
                    // the switch and are returned trimmed.
                    if (vWert.Contains("Z"))
                    {
                        return DateTimeOffset.Parse(vWert).ToLocalTime().ToString("dd.MM.yyyy HH:mm:ss");
                    }
                    break;

                case "switchstate":
                    // Any value other than "on" in any casing, including unknown ones, shows as
                    // "Aus".
                    vWert = vWert.ToLower() == "on" ? "Ein" : "Aus";
                    break;

                case "eventtimestamp":
                    // The timestamp is read as Unix milliseconds. A non-numeric value gives the
                    // fixed epoch text instead of an error.
                    if (long.TryParse(vWert, out long timestampMs))
                    {
                        DateTimeOffset dt = DateTimeOffset.FromUnixTimeMilliseconds(timestampMs);
                        vWert = dt.ToLocalTime().ToString("dd.MM.yyyy, HH:mm:ss");
                    }
                    else
                    {
                        vWert = "01.01.1970 00:00:00";
                    }
                    break;

                case "rgb_werte":
                    if (int.TryParse(vWert, out int rgbValue))
                    {
                        // The value is a packed 0xRRGGBB integer. For example, 16744448 (0xFF8000)
                        // gives "RGB: 255,128,0".
                        int r = (rgbValue >> 16) & 0xFF;
                        int g = (rgbValue >> 8) & 0xFF;
                        int b = rgbValue & 0xFF;
                        return $@"RGB: {r},{g},{b}"; // mit Prefix RGB
                    }
                    break;

                case "rgb_colorname":
                    if (int.TryParse(vWert, out int c))
                    {
                        int r = (c >> 16) & 0xFF;
                        int g = (c >> 8) & 0xFF;
                        int b = c & 0xFF;
                        return ColorNameFromRGB(Color.FromArgb(r, g, b));
                    }
                    break;

                default:
                    // A comma is replaced by a dot and the string is parsed with invariant
                    // culture, so "21,5" becomes 21.5.
                    if (double.TryParse(vWert.Replace(',', '.'), System.Globalization.NumberStyles.Any,
                        System.Globalization.CultureInfo.InvariantCulture, out double dWert))
                    {
                        // The order of the checks decides the format. Energy is checked before
                        // power. The multilevelswitch and valvetappet calls come before the
                        // generic position/level test, so their percentages are not inverted.
                        if (strFeldName.Contains("energyconsumption"))
                        {
                            return FormatEnergy(dWert, iFkt == 1 ? true : false);
                        }
                        else if (strFeldName.Contains("feuchte") || strFeldName.Contains("humidity"))
                        {
                            // An iFkt of 1 drops the unit in every branch and leaves only the
                            // number.
                            return iFkt == 1 ? $"{dWert:F1}" : $@"{dWert:F1}%";
                        }
                        else if (strFeldName.Contains("powerconsumption"))
                        {
                            return FormatPower(dWert, iFkt == 1 ? true : false);
                        }
                        else if (strApiCall == "multilevelswitch" || strApiCall == "valvetappet")
                        {
                            // Dimmer level and valve position already come in percent (0..100).
                            return iFkt == 1 ? $"{dWert:F0}" : $@"{dWert:F0}%";
                        }
                        else if (strFeldName.Contains("position") || strFeldName.Contains("level"))
                        {
                            // The fraction is inverted into a percent. For example, 0.25 gives
                            // "75%" and 0 gives "100%". Values above 1 clamp to 0.
                            return iFkt == 1 ? $"{Math.Max(0.0, 1 - dWert) * 100:F0}" : $@"{Math.Max(0.0, 1 - dWert) * 100:F0}%";
                        }
                        else if (strFeldName.Contains("temp") || strFeldName.Contains("temperatur"))
                        {
                            return iFkt == 1 ? $"{dWert:F1}" : $@"{dWert:F1}°";
                        }
                        // A number whose field matches none of the names is returned as the
                        // original trimmed text, not reformatted.
                        break;
                    }
                    break;
            }
            return vWert;
        }
        public static string FormatPower(double dWert, bool bolNoUnit)
        {
            // Power is shown without decimals below 1000 W. For example, 1500 gives "1.50 kW" and
            // 2500000 gives "2.50 MW".
            if (dWert < 1000)
                return bolNoUnit ? $"{dWert:F0}" : $"{dWert:F0} W";

            double kW = dWert / 1000.0;
            if (kW < 1000)
                return bolNoUnit ? $"{kW:F2}" : $"{kW:F2} kW";

            double MW = kW / 1000.0;
            return bolNoUnit ? $"{MW:F2}" : $"{MW:F2} MW";
        }
        public static string FormatEnergy(double dWert, bool bolNoUnit)
        {
            // Energy always has two decimals. For example, 999 gives "999.00 Wh" and 1500 gives
            // "1.50 KWh".
            if (dWert < 1000)
                return bolNoUnit ? $"{dWert:F2}" : $"{dWert:F2} Wh";

            double kWh = dWert / 1000.0;
            if (kWh < 1000)
                return bolNoUnit ? $"{kWh:F2}" : $"{kWh:F2} KWh";

            double MWh = kWh / 1000.0;
            return bolNoUnit ? $"{MWh:F2}" : $"{MWh:F2} MWh";
        }
        #endregion
    }
    #endregion
}
