using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// The tool's helpers around the driver: last-error handling and logging, versions, module names
/// and pictures, and the A/D-D/A mode and interval texts and lists. The driver's constants (SW
/// FIFO commands, ...) are reached through this class as well.
/// </summary>
public class DELIB_UTILITIES : DeLib.DeLibNET
{
    /// <summary>What the last driver call was; error logs name it.</summary>
    public static string TEXT_ERROR_DESCRIPTION = "";

    /// <summary>Environment variable with the driver's install folder.</summary>
    public const string ENVIRONMENT_VAR_DELIB_DIR = "DELIB_DIR";

    public delegate void CallbackFunctionLog(string text);

    /// <summary>
    /// Reads and clears the driver's last error. Each check returns whether there was one, and
    /// logs it with its text and the description of the call that failed.
    /// </summary>
    public class GetLastError
    {
        static uint ReadAndClear(out string text)
        {
            StringBuilder sb = new StringBuilder(500);
            DapiGetLastErrorText(sb, (uint)sb.Capacity);
            text = sb.ToString();
            return DapiGetLastErrorAndClear();
        }

        static string Message(uint error, string text, string description)
        {
            return "DELIB error 0x" + error.ToString("X") + " (" + text + ")" + (string.IsNullOrEmpty(description) ? "" : " at " + description);
        }

        /// <summary>The error code (0 = none); logs a failure.</summary>
        public static uint WriteToLogUint(string description = "", [CallerFilePath] string file = "", [CallerLineNumber] int line = 0, [CallerMemberName] string method = "")
        {
            uint error = ReadAndClear(out string text);
            if (error != 0)
                DT_DebugLog.DebugWriteLine(Message(error, text, description), file, line, method);
            return error;
        }

        public static bool WriteToLog(string description = "", [CallerFilePath] string file = "", [CallerLineNumber] int line = 0, [CallerMemberName] string method = "")
        {
            return WriteToLogUint(description, file, line, method) != 0;
        }

        /// <summary>As WriteToLog, and counts the failure in error_counter.</summary>
        public static bool WriteToLogWithCounter(string description, ref uint error_counter, [CallerFilePath] string file = "", [CallerLineNumber] int line = 0, [CallerMemberName] string method = "")
        {
            if (WriteToLogUint(description, file, line, method) == 0) return false;
            error_counter++;
            return true;
        }

        public static bool IsError([CallerFilePath] string file = "", [CallerLineNumber] int line = 0, [CallerMemberName] string method = "")
        {
            return WriteToLogUint(TEXT_ERROR_DESCRIPTION, file, line, method) != 0;
        }

        /// <summary>As IsError, and hands the message to callbackFunctionLog (if any).</summary>
        public static bool IsErrorLog(CallbackFunctionLog callbackFunctionLog)
        {
            uint error = ReadAndClear(out string text);
            if (error == 0) return false;
            string message = Message(error, text, TEXT_ERROR_DESCRIPTION);
            DT_DebugLog.DebugWriteLine(message);
            callbackFunctionLog?.Invoke(message);
            return true;
        }
    }

    public static bool CheckIfIs64BitApplication()
    {
        return Environment.Is64BitProcess;
    }

    /// <summary>The driver's version: its hex digits with a point after the first (0x220 = 2.20).</summary>
    public static decimal GetDelibVersionAsDecimal()
    {
        string hex = DapiGetDELIBVersion(0, 0).ToString("x");
        return decimal.Parse(hex.Length > 1 ? hex.Insert(1, ".") : hex, System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>The driver's install folder from the environment. 0 = found, 1 = not set.</summary>
    public static uint GetEnvironmentVarDelibDir(ref string dir)
    {
        string value = Environment.GetEnvironmentVariable(ENVIRONMENT_VAR_DELIB_DIR);
        if (string.IsNullOrEmpty(value)) return 1;
        dir = value;
        return 0;
    }

    /// <summary>Firmware version of the module (e.g. 1.05); 0 when it could not be read.</summary>
    public static float FirmwareVersionMainModuleGetNOERROR_returnERROR(uint handle, ref bool isError)
    {
        uint version = DapiSpecialCommand(handle, DAPI_SPECIAL_CMD_GET_MODULE_CONFIG, DAPI_SPECIAL_GET_MODULE_CONFIG_PAR_FIRMWARE_VERSION, 0, 0);
        isError = DapiGetLastErrorAndClear() != 0;
        return isError ? 0 : version / 100f;
    }

    public static float FirmwareVersionMainModuleGetNOERROR(uint handle)
    {
        bool isError = false;
        return FirmwareVersionMainModuleGetNOERROR_returnERROR(handle, ref isError);
    }

    public static float FirmwareVersionMainModuleGetLog(uint handle, CallbackFunctionLog callbackFunctionLog)
    {
        uint version = DapiSpecialCommand(handle, DAPI_SPECIAL_CMD_GET_MODULE_CONFIG, DAPI_SPECIAL_GET_MODULE_CONFIG_PAR_FIRMWARE_VERSION, 0, 0);
        TEXT_ERROR_DESCRIPTION = "FirmwareVersionMainModuleGet(handle = " + handle + ")";
        if (GetLastError.IsErrorLog(callbackFunctionLog)) return 0;
        callbackFunctionLog?.Invoke("Module firmware = " + (version / 100f).ToString("0.00"));
        return version / 100f;
    }

    public static string GetModuleNameByID(uint module_id)
    {
        byte[] name = new byte[256];
        if (DeLib.DeLibNETExtended.DapiInternCommand(DeLib.DT_INTERN_CMD.GET_MODULE_NAME_ADVANCED, "", "", name, (uint)name.Length, ref module_id, false) != 0)
        {
            DapiGetLastErrorAndClear();
            return "Module ID " + module_id;
        }
        return DT_ConvertUtils.ConvertByteArrayToString(name, (uint)name.Length);
    }

    /// <summary>The product picture "pictures/&lt;id&gt;.png" in the driver's folder, or "" if there is none.</summary>
    public static string GetProductPictureFileNameWithEnvPath(uint module_id)
    {
        string dir = "";
        if (GetEnvironmentVarDelibDir(ref dir) != 0) return "";
        string path = Path.Combine(Path.Combine(dir, "pictures"), module_id + ".png");
        return File.Exists(path) ? path : "";
    }

    #region A/D and D/A modes

    /// <summary>The modes the tool offers, in the order of its lists.</summary>
    static readonly uint[] AD_MODES = { 0x44, 0x40, 0x41, 0x42, 0x04, 0x00, 0x01, 0x02, 0x80, 0x81, 0x82, 0x84, 0xFF, 0xFE, 0x43, 0x47, 0x85, 0xFC, 0xFB };
    static readonly uint[] DA_MODES = { 0x40, 0x41, 0x42, 0x00, 0x01, 0x02, 0x80, 0x81, 0x82, 0x84 };

    /// <summary>Range of mode (from the driver's conversion of the smallest and largest raw value). 0 = known mode.</summary>
    public static uint GetADDAMinAndMaxValue(uint mode, ref float min, ref float max, ref string err_text)
    {
        uint unit = 0;
        if (DapiADDAConvertDatahex2Value(0, mode, ref min, ref unit) != 0 || DapiADDAConvertDatahex2Value(0xFFFF, mode, ref max, ref unit) != 0)
        {
            err_text = DT_StringUtils.GetStringByLanguage("Unbekannter A/D-D/A-Modus###Unknown A/D-D/A mode") + " 0x" + mode.ToString("X2");
            return 1;
        }
        return 0;
    }

    public static string GetADDAModeUnit(uint mode)
    {
        float value = 0;
        uint unit = 0;
        if (DapiADDAConvertDatahex2Value(0, mode, ref value, ref unit) != 0) return "";
        switch (unit)
        {
            case DAPI_ADDA_UNIT_VOLT: return "V";
            case DAPI_ADDA_UNIT_MILLIAMPERE: return "mA";
            case DAPI_ADDA_UNIT_DEGREE_CELSIUS: return "°C";
        }
        return "";
    }

    /// <summary>Text of a mode, e.g. "-10 .. 10 V".</summary>
    public static string dt_convert_adda_mode_to_string(uint mode)
    {
        float min = 0, max = 0;
        string err = "";
        if (GetADDAMinAndMaxValue(mode, ref min, ref max, ref err) != 0)
            return DT_StringUtils.GetStringByLanguage(DT_Text.TEXT_NOT_DEFINED) + " (0x" + mode.ToString("X2") + ")";
        return min.ToString("0.###") + " .. " + max.ToString("0.###") + " " + GetADDAModeUnit(mode);
    }

    static uint FillComboboxWithValidADDAMode(uint handle, uint ch, uint info_amount, uint[] modes, string what, Control cb, ref List<uint> list, ref string description, bool all_modes)
    {
        DT_FormUtils.ControlAndList_Clear(cb, ref list);
        if (!all_modes)
        {
            uint amount = DapiSpecialCommand(handle, DeLib.DAPI_SPECIAL_CMDS.GET_INFO, info_amount, 0, 0);
            TEXT_ERROR_DESCRIPTION = "DapiSpecialCommand(handle, GET_INFO, " + what + ")";
            if (GetLastError.WriteToLog(TEXT_ERROR_DESCRIPTION) || ch >= amount)
            {
                description = DT_StringUtils.GetStringByLanguage("Das Modul hat keinen " + what + "-Kanal###The module has no " + what + " channel") + " " + ch;
                return 1;
            }
        }
        foreach (uint mode in modes)
            DT_FormUtils.ControlAndList_Add(cb, dt_convert_adda_mode_to_string(mode), ref list, mode);
        return 0;
    }

    /// <summary>Fills cb with the A/D modes of channel ch (all modes when all_modes). 0 = filled, 1 = the module has no such channel.</summary>
    public static uint FillComboboxWithValidADMode(uint handle, uint ch, Control cb, ref List<uint> list, ref string description, bool all_modes)
    {
        return FillComboboxWithValidADDAMode(handle, ch, DeLib.DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_AD, AD_MODES, "A/D", cb, ref list, ref description, all_modes);
    }

    public static uint FillComboboxWithValidDAMode(uint handle, uint ch, Control cb, ref List<uint> list, ref string description)
    {
        return FillComboboxWithValidADDAMode(handle, ch, DeLib.DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_AO, DA_MODES, "D/A", cb, ref list, ref description, false);
    }

    #endregion

    #region Intervals (one byte: count in the high nibble, unit in the low nibble)

    /// <summary>Unit 0 = none; 1..5 = 10 ms, 100 ms, 1 s, 10 s, 1 min.</summary>
    static readonly uint[] INTERVAL_UNIT_MS = { 0, 10, 100, 1000, 10000, 60000 };
    static readonly string[] INTERVAL_UNIT_TEXT = { "keines###none", "10 ms", "100 ms", "1 s", "10 s", "1 min" };

    public static void FillEVNOLIO1ByteIntervalCB(Control cb, ref List<uint> list, uint selected, uint min, uint max)
    {
        DT_FormUtils.ControlAndList_Clear(cb, ref list);
        for (uint unit = min; unit <= max && unit < INTERVAL_UNIT_TEXT.Length; unit++)
            DT_FormUtils.ControlAndList_Add(cb, DT_StringUtils.GetStringByLanguage(INTERVAL_UNIT_TEXT[unit]), ref list, unit);
        DT_FormUtils.ControlAndList_SetIndex(cb, list, selected);
    }

    /// <summary>E.g. 0x32 (3 x 100 ms) = "300 ms"; a count or unit of 0 = "deaktiviert"/"disabled".</summary>
    public static string GetIntervalText(uint interval)
    {
        uint count = (interval >> 4) & 0x0F, unit = interval & 0x0F;
        if (count == 0 || unit == 0 || unit >= INTERVAL_UNIT_MS.Length)
            return DT_StringUtils.GetStringByLanguage(DT_Text.GUI_DESCRIPTION_DISABLED);
        uint ms = count * INTERVAL_UNIT_MS[unit];
        if (ms % 60000 == 0) return (ms / 60000) + " min";
        if (ms % 1000 == 0) return (ms / 1000) + " s";
        return ms + " ms";
    }

    #endregion
}
