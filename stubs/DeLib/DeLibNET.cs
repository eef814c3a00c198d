// Stand-in for the I/O modules' driver library (the maker's .NET layer over its Windows driver
// DLL, namespace DeLib), which no package registry serves. A plain stand-in for the devices:
// DapiOpenModule opens a simulated module (SimModule.cs) that lives in memory for as long as its
// handle is open, so what the code writes it reads back. Written from the callers only.
// The modules "plugged in" are listed by the environment variable DELIB_SIM_MODULES as
// "id[:nr],..." (default "14,107": the USB-OPT/REL-8 relay card and a NET module).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DeLib
{
    public class DeLibNET
    {
        // ---- special commands (values the callers spell out as numbers keep those numbers) ----
        public const uint DAPI_SPECIAL_CMD_GET_MODULE_CONFIG = 1;
        public const uint DAPI_SPECIAL_GET_MODULE_CONFIG_PAR_MODULE_ID = 1;
        public const uint DAPI_SPECIAL_GET_MODULE_CONFIG_PAR_SW_FEATURE_1 = 2;
        public const uint DAPI_SPECIAL_GET_MODULE_CONFIG_PAR_MC_FEATURE_1 = 3;
        public const uint DAPI_SPECIAL_GET_MODULE_CONFIG_PAR_TCP_FEATURE_1 = 4;
        public const uint DAPI_SPECIAL_GET_MODULE_CONFIG_PAR_PRODUCT_ID = 13;
        public const uint DAPI_SPECIAL_CMD_SET_DIR_DX_8 = 4;
        public const uint DAPI_SPECIAL_CMD_GET_DIR_DX_8 = 21;

        public const uint DAPI_SCANMODULE_GET_MODULES_AVAILABLE = 1;

        static readonly object sync = new object();
        static readonly Dictionary<uint, SimModule> open = new Dictionary<uint, SimModule>();
        static uint nextHandle = 0x100;
        static uint lastError;
        static string lastErrorText = "";

        /// <summary>The modules present, as (module ID, module number).</summary>
        internal static List<KeyValuePair<uint, uint>> Bench()
        {
            string text = Environment.GetEnvironmentVariable("DELIB_SIM_MODULES");
            if (string.IsNullOrWhiteSpace(text)) text = "14,107";
            var list = new List<KeyValuePair<uint, uint>>();
            foreach (string entry in text.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] p = entry.Split(':');
                if (uint.TryParse(p[0], out uint id))
                    list.Add(new KeyValuePair<uint, uint>(id, p.Length > 1 && uint.TryParse(p[1], out uint nr) ? nr : 0));
            }
            return list;
        }

        internal static void SetError(uint code, string text)
        {
            lock (sync)
            {
                lastError = code;
                lastErrorText = text ?? "";
            }
        }

        /// <summary>Runs f on the module behind handle, or sets ILLEGAL_HANDLE and returns fail.</summary>
        internal static T With<T>(uint handle, Func<SimModule, T> f, T fail = default(T))
        {
            lock (sync)
            {
                if (!open.TryGetValue(handle, out SimModule m))
                {
                    SetError(DeLibErrorCodes.DAPI_ERR_ILLEGAL_HANDLE, "Illegal handle 0x" + handle.ToString("X"));
                    return fail;
                }
                return f(m);
            }
        }

        internal static void With(uint handle, Action<SimModule> f)
        {
            With<bool>(handle, m => { f(m); return true; });
        }

        static void CheckChannel(SimModule m, uint ch, int width, uint amount, string what)
        {
            if (ch >= amount || ch >= 64)
                SetError(DeLibErrorCodes.DAPI_ERR_ILLEGAL_CHANNEL, what + ": channel " + ch + " not on module " + m.ModuleID);
        }

        // ---- open / close / scan ----

        public static uint DapiOpenModule(uint moduleID, uint moduleNr)
        {
            lock (sync)
            {
                if (!Bench().Any(e => e.Key == moduleID && e.Value == moduleNr))
                {
                    SetError(DeLibErrorCodes.DAPI_ERR_DEVICE_NOT_FOUND, "Module " + moduleID + " nr " + moduleNr + " not found");
                    return 0;
                }
                uint handle = nextHandle++;
                open[handle] = new SimModule(moduleID, moduleNr);
                return handle;
            }
        }

        public static uint DapiCloseModule(uint handle)
        {
            lock (sync)
            {
                if (open.Remove(handle)) return 1;
                SetError(DeLibErrorCodes.DAPI_ERR_ILLEGAL_HANDLE, "Illegal handle 0x" + handle.ToString("X"));
                return 0;
            }
        }

        /// <summary>cmd DAPI_SCANMODULE_GET_MODULES_AVAILABLE: how many modules with this ID are present.</summary>
        public static uint DapiScanModules(uint moduleID, uint cmd)
        {
            if (cmd != DAPI_SCANMODULE_GET_MODULES_AVAILABLE)
            {
                SetError(DeLibErrorCodes.DAPI_ERR_FUNCTION_NOT_SUPPORTED, "DapiScanModules: cmd " + cmd);
                return 0;
            }
            return (uint)Bench().Count(e => e.Key == moduleID);
        }

        /// <summary>Writes the present modules as "id:nr" lines into ids (if given); returns their count.</summary>
        public static uint DapiScanAllModulesAvailable(StringBuilder ids)
        {
            var bench = Bench();
            if (ids != null)
                ids.Append(string.Join("\n", bench.Select(e => e.Key + ":" + e.Value)));
            return (uint)bench.Count;
        }

        public static uint DapiPing(uint handle, uint value)
        {
            return With(handle, m => value & 0xFF);
        }

        // ---- errors / version ----

        public static uint DapiGetLastError()
        {
            lock (sync) return lastError;
        }

        public static uint DapiGetLastErrorAndClear()
        {
            lock (sync)
            {
                uint e = lastError;
                lastError = 0;
                lastErrorText = "";
                return e;
            }
        }

        /// <summary>Copies the text of the last error into msg (at most length chars); returns the error code.</summary>
        public static uint DapiGetLastErrorText(StringBuilder msg, uint length)
        {
            lock (sync)
            {
                msg.Clear();
                msg.Append(lastErrorText.Length > length ? lastErrorText.Substring(0, (int)length) : lastErrorText);
                return lastError;
            }
        }

        public static void DapiClearLastError()
        {
            DapiGetLastErrorAndClear();
        }

        /// <summary>mode 0, par 0: version as hex digits (0x220 = "2.20"); mode 0, par 1: sub version; mode 1: 32 or 64 (bits).</summary>
        public static uint DapiGetDELIBVersion(uint mode, uint par)
        {
            if (mode == 1) return Environment.Is64BitProcess ? 64u : 32u;
            return par == 1 ? 0u : 0x220u;
        }

        // ---- digital outputs / inputs ----

        static void DOSet(uint handle, uint ch, int width, ulong data)
        {
            With(handle, m =>
            {
                CheckChannel(m, ch, width, m.Profile.DO, "DapiDOSet" + width);
                if (ch < 64) m.SetDO(ch, width, data);
            });
        }

        public static void DapiDOSet1(uint handle, uint ch, uint data) { DOSet(handle, ch, 1, data); }
        public static void DapiDOSet8(uint handle, uint ch, uint data) { DOSet(handle, ch, 8, data); }
        public static void DapiDOSet16(uint handle, uint ch, uint data) { DOSet(handle, ch, 16, data); }
        public static void DapiDOSet32(uint handle, uint ch, uint data) { DOSet(handle, ch, 32, data); }
        public static void DapiDOSet64(uint handle, uint ch, ulong data) { DOSet(handle, ch, 64, data); }

        public static uint DapiDOReadback32(uint handle, uint ch) { return (uint)With(handle, m => SimModule.Bits(m.DO, ch, 32)); }
        public static ulong DapiDOReadback64(uint handle, uint ch) { return With(handle, m => SimModule.Bits(m.DO, ch, 64)); }

        static ulong DIGet(uint handle, uint ch, int width)
        {
            return With(handle, m =>
            {
                CheckChannel(m, ch, width, m.Profile.DI, "DapiDIGet" + width);
                return SimModule.Bits(m.DI, ch, width);
            });
        }

        public static uint DapiDIGet1(uint handle, uint ch) { return (uint)DIGet(handle, ch, 1); }
        public static uint DapiDIGet8(uint handle, uint ch) { return (uint)DIGet(handle, ch, 8); }
        public static uint DapiDIGet16(uint handle, uint ch) { return (uint)DIGet(handle, ch, 16); }
        public static uint DapiDIGet32(uint handle, uint ch) { return (uint)DIGet(handle, ch, 32); }
        public static ulong DapiDIGet64(uint handle, uint ch) { return DIGet(handle, ch, 64); }

        // ---- registers ----

        public static void DapiWriteByte(uint handle, uint address, uint value) { With(handle, m => m.WriteMemory(address, 1, value)); }
        public static void DapiWriteWord(uint handle, uint address, uint value) { With(handle, m => m.WriteMemory(address, 2, value)); }
        public static void DapiWriteLong(uint handle, uint address, uint value) { With(handle, m => m.WriteMemory(address, 4, value)); }
        public static void DapiWriteLongLong(uint handle, uint address, ulong value) { With(handle, m => m.WriteMemory(address, 8, value)); }
        public static uint DapiReadByte(uint handle, uint address) { return (uint)With(handle, m => m.ReadMemory(address, 1)); }
        public static uint DapiReadWord(uint handle, uint address) { return (uint)With(handle, m => m.ReadMemory(address, 2)); }
        public static uint DapiReadLong(uint handle, uint address) { return (uint)With(handle, m => m.ReadMemory(address, 4)); }
        public static ulong DapiReadLongLong(uint handle, uint address) { return With(handle, m => m.ReadMemory(address, 8)); }

        // ---- special commands ----

        public static uint DapiSpecialCommand(uint handle, uint cmd, uint par1, uint par2, uint par3)
        {
            return With(handle, m => m.SpecialCommand(cmd, par1, par2, par3));
        }
    }
}
