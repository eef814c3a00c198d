using System;
using System.Globalization;

/// <summary>
/// Texts in both languages ("Deutsch###English") and the string-to-number conversions of the
/// tool. Conversions return 0 when the text was converted and 1 when not; on 1 the target keeps
/// its value.
/// </summary>
public class DT_StringUtils
{
    public const string LANGUAGE_SEPARATOR = "###";

    /// <summary>FENLAVIA.LANGUAGE_AUTO (from the system's UI language), LANGUAGE_DE or LANGUAGE_EN.</summary>
    public static string Language = FENLAVIA.LANGUAGE_AUTO;

    public static bool IsGerman()
    {
        if (Language == FENLAVIA.LANGUAGE_AUTO)
            return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == FENLAVIA.LANGUAGE_DE;
        return Language == FENLAVIA.LANGUAGE_DE;
    }

    public static string GetStringByLanguage(string text)
    {
        if (text == null) return "";
        int pos = text.IndexOf(LANGUAGE_SEPARATOR, StringComparison.Ordinal);
        if (pos < 0) return text;
        return IsGerman() ? text.Substring(0, pos) : text.Substring(pos + LANGUAGE_SEPARATOR.Length);
    }

    /// <summary>Decimal, or hexadecimal with the prefix 0x.</summary>
    public static uint ConvertStringToUint(string text, ref uint value)
    {
        string t = (text ?? "").Trim();
        uint result;
        bool ok = t.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
            ? uint.TryParse(t.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out result)
            : uint.TryParse(t, NumberStyles.None, CultureInfo.InvariantCulture, out result);
        if (!ok) return 1;
        value = result;
        return 0;
    }

    public static uint ConvertStringToUint(string text, ref uint value, string name, ref string err_text)
    {
        if (ConvertStringToUint(text, ref value) == 0) return 0;
        err_text = ErrorText(name, text, "keine gültige positive Ganzzahl###not a valid positive integer");
        return 1;
    }

    /// <summary>Takes ',' or '.' as the decimal mark, so values written in either culture read back.</summary>
    public static uint ConvertStringToDouble(string text, ref double value)
    {
        double result;
        if (!double.TryParse((text ?? "").Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out result))
            return 1;
        value = result;
        return 0;
    }

    public static uint ConvertStringToFloat(string text, ref float value)
    {
        double result = 0;
        if (ConvertStringToDouble(text, ref result) != 0 || Math.Abs(result) > float.MaxValue) return 1;
        value = (float)result;
        return 0;
    }

    public static uint ConvertStringToFloatWithErrorText(string text, ref float value, string name, ref string err_text)
    {
        if (ConvertStringToFloat(text, ref value) == 0) return 0;
        err_text = ErrorText(name, text, "keine gültige Zahl###not a valid number");
        return 1;
    }

    /// <summary>"1"/"0" as CONFIG writes them, or true/false.</summary>
    public static uint ConvertStringToBool(string text, ref bool value)
    {
        switch ((text ?? "").Trim().ToLowerInvariant())
        {
            case "1": case "true": value = true; return 0;
            case "0": case "false": value = false; return 0;
        }
        return 1;
    }

    /// <summary>"dd.MM.yyyy HH:mm:ss" as CONFIG writes it.</summary>
    public static uint ConvertStringToDateTime(string text, ref DateTime value)
    {
        DateTime result;
        if (!DateTime.TryParseExact((text ?? "").Trim(), "dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
            return 1;
        value = result;
        return 0;
    }

    static string ErrorText(string name, string text, string what)
    {
        return name + ": \"" + text + "\" " + GetStringByLanguage("ist " + what.Replace(LANGUAGE_SEPARATOR, LANGUAGE_SEPARATOR + "is "));
    }
}
