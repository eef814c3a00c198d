/// <summary>
/// Input checks of the forms. A failed check writes err_text (in the user's language) and
/// returns 1 (Number) or true (Text.CheckIfEmpty).
/// </summary>
public class DT_ValidationUtils
{
    /// <summary>
    /// Both CheckRange overloads share this message, e.g. "Channel: 12 is not within the range 0 ..
    /// 7" in English.
    /// </summary>
    static string RangeText(string name, string value, string min, string max)
    {
        return name + ": " + value + " " + DT_StringUtils.GetStringByLanguage("liegt nicht im Bereich###is not within the range") + " " + min + " .. " + max;
    }

    public class Number
    {
        public class Uint
        {
            public static uint CheckRange(uint value, uint min, uint max, string name, ref string err_text)
            {
                // Both bounds are inclusive: min = 3, max = 3 accepts only 3, and a min greater
                // than max rejects every value.
                if (value >= min && value <= max) return 0;
                err_text = RangeText(name, value.ToString(), min.ToString(), max.ToString());
                return 1;
            }
        }

        public class Float
        {
            public static uint CheckRange(float value, float min, float max, string name, ref string err_text)
            {
                // A NaN value fails both comparisons, so it is reported as out of range.
                if (value >= min && value <= max) return 0;
                // Values show at most three decimal places, e.g. 0.12345 as 0.123, with the
                // current culture's decimal mark.
                err_text = RangeText(name, value.ToString("0.###"), min.ToString("0.###"), max.ToString("0.###"));
                return 1;
            }
        }
    }

    public class Text
    {
        public static bool CheckIfEmpty(string text, string name, ref string err_text)
        {
            // Null, empty and whitespace-only text all count as empty; err_text is written only
            // when the check fails.
            if (!string.IsNullOrWhiteSpace(text)) return false;
            err_text = name + ": " + DT_StringUtils.GetStringByLanguage("Bitte einen Wert eingeben###Please enter a value");
            return true;
        }
    }
}
