// Stand-in for the I/O modules' driver library (the maker's .NET layer over its Windows driver
// DLL, namespace DeLib), which no package registry serves. A plain stand-in for the devices:
// DapiOpenModule opens a simulated module (SimModule.cs) that lives in memory for the life of the
// process, so what the code writes it reads back. Written from the callers only.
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
        public const uint DAPI_SPECIAL_GET_MODULE_CONFIG_PAR_FIRMWARE_VERSION = 5;   // in hundredths
        public const uint DAPI_SPECIAL_GET_MODULE_CONFIG_PAR_PRODUCT_ID = 13;
        public const uint DAPI_SPECIAL_CMD_SET_DIR_DX_8 = 4;
        public const uint DAPI_SPECIAL_CMD_GET_DIR_DX_8 = 21;
        public const uint DAPI_SPECIAL_CMD_DA = 6;
        public const uint DAPI_SPECIAL_DA_PAR_DA_LOAD_DEFAULT = 1;
        public const uint DAPI_SPECIAL_DA_PAR_DA_SAVE_EEPROM_CONFIG = 2;
        public const uint DAPI_SPECIAL_DA_PAR_DA_LOAD_EEPROM_CONFIG = 3;
        public const uint DAPI_SPECIAL_CMD_ERASE_SECTOR = 0x10;
        public const uint DAPI_SPECIAL_CMD_WRITE_EEPROM_PARAMETER = 0xF0001005;
        public const uint DAPI_SPECIAL_CMD_CANOPEN_STICK = 22;
        public const uint DAPI_SPECIAL_CANOPEN_STICK_FLUSH = 1;
        public const uint DAPI_SPECIAL_CANOPEN_STICK_SDO_READ = 2;

        public const uint DAPI_SPECIAL_CMD_SW_FIFO = 12;
        public const uint DAPI_SPECIAL_SW_FIFO_INIT_AND_CLEAR = 1;
        public const uint DAPI_SPECIAL_SW_FIFO_IOMOD_ACTIVATE = 2;
        public const uint DAPI_SPECIAL_SW_FIFO_IOMOD_DEACTIVATE = 3;
        public const uint DAPI_SPECIAL_SW_FIFO_SET_IOMODULE = 4;
        public const uint DAPI_SPECIAL_SW_FIFO_IOMOD_SET_CHANNEL = 5;
        public const uint DAPI_SPECIAL_SW_FIFO_IOMOD_SET_FREQUENCY_HZ = 6;
        public const uint DAPI_SPECIAL_SW_FIFO_IOMOD_SET_MODE = 7;
        public const uint DAPI_SPECIAL_SW_FIFO_IOMOD_IO_ACTIVATE = 8;
        public const uint DAPI_SPECIAL_SW_FIFO_IOMOD_IO_DEACTIVATE = 9;
        public const uint DAPI_SPECIAL_SW_FIFO_GET_STATUS = 0x81;
        public const uint DAPI_SPECIAL_SW_FIFO_GET_BYTES_FREE = 0x82;
        public const uint DAPI_SPECIAL_SW_FIFO_GET_ACTIVITY = 0x83;
        public const uint DAPI_SPECIAL_SW_FIFO_GET_IOMODULE = 0x84;
        public const uint DAPI_SPECIAL_SW_FIFO_IOMOD_GET_CHANNEL = 0x85;
        public const uint DAPI_SPECIAL_SW_FIFO_IOMOD_GET_FREQUENCY_HZ = 0x86;
        public const uint DAPI_SPECIAL_SW_FIFO_IOMOD_GET_MODE = 0x87;
        public const uint DAPI_SPECIAL_SW_FIFO_IOMOD_GET_BYTES_PER_SAMPLE = 0x88;
        public const uint DAPI_SPECIAL_SW_FIFO_GET_STATUS_BYTES_OUT = 0x90;
        public const uint DAPI_SPECIAL_SW_FIFO_IOMOD_GET_BYTES_AVAILABLE = 0x91;
        public const uint DAPI_SPECIAL_SW_FIFO_IOMOD_GET_BYTES_FREE = 0x92;
        public const uint DAPI_SPECIAL_SW_FIFO_IOMOD_GET_STAT_TX_CNT = 0x93;
        public const uint DAPI_SPECIAL_SW_FIFO_IOMOD_GET_STAT_TX_ERR_CNT = 0x94;
        public const uint DAPI_SPECIAL_SW_FIFO_IOMOD_GET_STAT_RX_CNT = 0x95;
        public const uint DAPI_SPECIAL_SW_FIFO_IOMOD_GET_STAT_RX_ERR_CNT = 0x96;
        // modes of DAPI_SPECIAL_SW_FIFO_IOMOD_SET_MODE: one value per channel, 16 or 8 bit, out (0..3) or in (4..7)
        public const uint DAPI_SPECIAL_SW_FIFO_MODE_OUT_16BIT = 0x01;
        public const uint DAPI_SPECIAL_SW_FIFO_MODE_OUT_8BIT = 0x02;
        public const uint DAPI_SPECIAL_SW_FIFO_MODE_IN_16BIT = 0x11;
        public const uint DAPI_SPECIAL_SW_FIFO_MODE_IN_8BIT = 0x12;
        // bits of DAPI_SPECIAL_SW_FIFO_GET_STATUS
        public const uint DAPI_SPECIAL_SW_FIFO_STATUS_IOMOD_ACTIVE = 0x01;
        public const uint DAPI_SPECIAL_SW_FIFO_STATUS_IO_ACTIVE = 0x02;
        public const uint DAPI_SPECIAL_SW_FIFO_STATUS_OVERFLOW = 0x04;
        public const uint DAPI_SPECIAL_SW_FIFO_STATUS_UNDERRUN = 0x08;

        // commands of DapiSpecialCommandExt
        public const uint DAPI_SPECIAL_CMDEXT_ETH_LAN_CONFIG = 0xF000000E;
        public const uint DAPI_SPECIAL_CMDEXT_CONFIG_READ = 0xF0000011;
        public const uint DAPI_SPECIAL_CMDEXT_CONFIG_WRITE = 0xF0000012;
        public const uint DAPI_SPECIAL_CMDEXT_NETCPU_SUBMODULE_GET_INFOS = 0xF0000015;
        public const uint DAPI_SPECIAL_CMDEXT_SECTOR_READ = 0xF0000016;
        public const uint DAPI_SPECIAL_CMDEXT_SECTOR_WRITE = 0xF0000017;
        public const uint DAPI_SPECIAL_CMDEXT_SUBMODULE_BUFFER = 0xF000001A;
        public const uint DAPI_SPECIAL_CMDEXT_ETH_WIFI_CONFIG = 0xF000001F;
        public const uint DAPI_SPECIAL_CMDEXT_CONFIG_FACTORY = 0xF0000020;
        public const uint DAPI_SPECIAL_CMDEXT_RUNTIME_VAR_WRITE = 0xF0000021;
        public const uint DAPI_SPECIAL_CMDEXT_RUNTIME_VAR_READ = 0xF0000022;
        public const uint DAPI_SPECIAL_CMDEXT_DEBUG_TEXT = 17;

        // A/D and D/A units that the conversions return
        public const uint DAPI_ADDA_UNIT_VOLT = 1;
        public const uint DAPI_ADDA_UNIT_MILLIAMPERE = 2;
        public const uint DAPI_ADDA_UNIT_DEGREE_CELSIUS = 3;

        /// <summary>Extra parameters of an open (a module reached over the network).</summary>
        public class DAPI_OPENMODULEEX_STRUCT
        {
            public string address = "";
            public uint portno;
            public uint timeout;
            public uint reserved0;
            public string encryption_password = "";
            public uint encryption_type;
        }

        public const uint DAPI_SCANMODULE_GET_MODULES_AVAILABLE = 1;

        static readonly object sync = new object();
        static readonly Dictionary<uint, SimModule> open = new Dictionary<uint, SimModule>();
        static readonly Dictionary<ulong, SimModule> present = new Dictionary<ulong, SimModule>();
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

        internal static bool IsPresent(uint moduleID, uint moduleNr)
        {
            return Bench().Any(e => e.Key == moduleID && e.Value == moduleNr);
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
                // Which modules exist comes only from the DELIB_SIM_MODULES list, matched on ID
                // and module number (an entry without ":nr" is number 0), whereas the real library
                // finds the modules actually connected over USB or the network; a miss gives
                // handle 0 with DEVICE_NOT_FOUND.
                if (!IsPresent(moduleID, moduleNr))
                {
                    SetError(DeLibErrorCodes.DAPI_ERR_DEVICE_NOT_FOUND, "Module " + moduleID + " nr " + moduleNr + " not found");
                    return 0;
                }
                ulong key = ((ulong)moduleID << 32) | moduleNr;
                if (!present.TryGetValue(key, out SimModule m))
                    present[key] = m = new SimModule(moduleID, moduleNr);
                uint handle = nextHandle++;
                open[handle] = m;
                return handle;
            }
        }

        /// <summary>As DapiOpenModule; the network parameters in exbuffer are not needed by a simulated module.</summary>
        public static uint DapiOpenModuleEx(uint moduleID, uint moduleNr, DAPI_OPENMODULEEX_STRUCT exbuffer, uint open_options)
        {
            // open_options is ignored as well, while the real library uses the address and port in
            // exbuffer to reach the network module.
            return DapiOpenModule(moduleID, moduleNr);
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
            // Counts the entries with that ID in the environment list, where the real library
            // counts the modules it finds attached.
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
            // Mode 1 reports the bitness of this process, not that of an installed driver.
            if (mode == 1) return Environment.Is64BitProcess ? 64u : 32u;
            // The version is fixed at 0x220 in this stub, while the real library reports the
            // installed driver's version; RelaisFkt formats it as "220" and inserts a dot, showing
            // "2.20".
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
                // Inputs are read from the simulated module's memory, not from input pins as on
                // real hardware.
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

        // ---- D/A, A/D, counters ----

        public static void DapiDASet(uint handle, uint ch, uint data)
        {
            With(handle, m =>
            {
                CheckChannel(m, ch, 1, m.Profile.AO, "DapiDASet");
                if (ch < m.Profile.AO) m.SetDA(ch, data);
            });
        }

        public static uint DapiDAGet(uint handle, uint ch) { return With(handle, m => ch < m.DA.Length ? m.DA[ch] : 0); }
        public static void DapiDASetMode(uint handle, uint ch, uint mode) { With(handle, m => { if (ch < m.DAMode.Length) m.DAMode[ch] = mode; }); }
        public static uint DapiDAGetMode(uint handle, uint ch) { return With(handle, m => ch < m.DAMode.Length ? m.DAMode[ch] : 0); }

        /// <summary>Raw value (16 bit) of A/D channel ch; wired to D/A channel ch.</summary>
        public static uint DapiADGet(uint handle, uint ch)
        {
            return With(handle, m =>
            {
                CheckChannel(m, ch, 1, m.Profile.AD, "DapiADGet");
                return m.AD(ch);
            });
        }

        // mode -> value range and unit of the 16-bit raw value
        static readonly Dictionary<uint, float[]> addaModes = new Dictionary<uint, float[]>
        {
            { 0x00, new float[] { 0, 10, DAPI_ADDA_UNIT_VOLT } },
            { 0x01, new float[] { 0, 5, DAPI_ADDA_UNIT_VOLT } },
            { 0x02, new float[] { 0, 2.5f, DAPI_ADDA_UNIT_VOLT } },
            { 0x04, new float[] { 0, 1, DAPI_ADDA_UNIT_VOLT } },
            { 0x40, new float[] { -10, 10, DAPI_ADDA_UNIT_VOLT } },
            { 0x41, new float[] { -5, 5, DAPI_ADDA_UNIT_VOLT } },
            { 0x42, new float[] { -2.5f, 2.5f, DAPI_ADDA_UNIT_VOLT } },
            { 0x43, new float[] { -1, 1, DAPI_ADDA_UNIT_VOLT } },
            { 0x44, new float[] { -20, 20, DAPI_ADDA_UNIT_VOLT } },
            { 0x47, new float[] { -0.5f, 0.5f, DAPI_ADDA_UNIT_VOLT } },
            { 0x80, new float[] { 0, 20, DAPI_ADDA_UNIT_MILLIAMPERE } },
            { 0x81, new float[] { 4, 20, DAPI_ADDA_UNIT_MILLIAMPERE } },
            { 0x82, new float[] { 0, 24, DAPI_ADDA_UNIT_MILLIAMPERE } },
            { 0x84, new float[] { 0, 25, DAPI_ADDA_UNIT_MILLIAMPERE } },
            { 0x85, new float[] { 4, 24, DAPI_ADDA_UNIT_MILLIAMPERE } },
            { 0xFF, new float[] { -200, 850, DAPI_ADDA_UNIT_DEGREE_CELSIUS } },
            { 0xFE, new float[] { -200, 600, DAPI_ADDA_UNIT_DEGREE_CELSIUS } },
            { 0xFC, new float[] { -270, 1370, DAPI_ADDA_UNIT_DEGREE_CELSIUS } },
            { 0xFB, new float[] { -210, 1200, DAPI_ADDA_UNIT_DEGREE_CELSIUS } },
        };

        /// <summary>Raw value (0..0xFFFF) to value in the unit of mode. 0 = converted, else an error code.</summary>
        public static uint DapiADDAConvertDatahex2Value(uint datahex, uint mode, ref float value, ref uint unit)
        {
            if (!addaModes.TryGetValue(mode, out float[] r)) return DeLibErrorCodes.DAPI_ERR_ILLEGAL_MODE;
            if (datahex > 0xFFFF) return DeLibErrorCodes.DAPI_ERR_ILLEGAL_VALUE;
            value = r[0] + (r[1] - r[0]) * datahex / 0xFFFF;
            unit = (uint)r[2];
            return 0;
        }

        /// <summary>Value in the unit of mode to raw value. 0 = converted, else an error code (value out of range).</summary>
        public static uint DapiADDAConvertValue2Datahex(float value, uint mode, ref uint datahex, ref uint unit)
        {
            if (!addaModes.TryGetValue(mode, out float[] r)) return DeLibErrorCodes.DAPI_ERR_ILLEGAL_MODE;
            if (value < r[0] || value > r[1]) return DeLibErrorCodes.DAPI_ERR_ILLEGAL_VALUE;
            datahex = (uint)Math.Round((value - r[0]) / (r[1] - r[0]) * 0xFFFF);
            unit = (uint)r[2];
            return 0;
        }

        public static void DapiCnt48ModeSet(uint handle, uint ch, uint mode)
        {
            With(handle, m =>
            {
                CheckChannel(m, ch, 1, m.Profile.CNT48, "DapiCnt48ModeSet");
                if (ch < m.Profile.CNT48) m.Cnt48Mode[ch] = mode;
            });
        }

        public static uint DapiCnt48ModeGet(uint handle, uint ch)
        {
            return With(handle, m =>
            {
                CheckChannel(m, ch, 1, m.Profile.CNT48, "DapiCnt48ModeGet");
                return ch < m.Cnt48Mode.Length ? m.Cnt48Mode[ch] : 0;
            });
        }

        // ---- software FIFO ----

        /// <summary>Queues len bytes of buf into FIFO fifo_instance (0..3); returns the bytes taken.</summary>
        public static uint DapiWriteFifo(uint handle, uint fifo_instance, uint type, byte[] buf, uint len)
        {
            return With(handle, m =>
            {
                if (fifo_instance >= 4 || !m.Profile.HasFifo)
                {
                    SetError(DeLibErrorCodes.DAPI_ERR_FIFO, "DapiWriteFifo: no output FIFO " + fifo_instance);
                    return 0u;
                }
                return m.Fifo[fifo_instance].Write(buf, len);
            });
        }

        /// <summary>Takes up to len bytes of FIFO fifo_instance (4..7) into buf; returns the bytes read.</summary>
        public static uint DapiReadFifo(uint handle, uint fifo_instance, uint type, byte[] buf, uint len)
        {
            return With(handle, m =>
            {
                if (fifo_instance < 4 || fifo_instance >= 8 || !m.Profile.HasFifo)
                {
                    SetError(DeLibErrorCodes.DAPI_ERR_FIFO, "DapiReadFifo: no input FIFO " + fifo_instance);
                    return 0u;
                }
                return m.Fifo[fifo_instance].Read(buf, len);
            });
        }

        // ---- special commands ----

        public static uint DapiSpecialCommand(uint handle, uint cmd, uint par1, uint par2, uint par3)
        {
            return With(handle, m => m.SpecialCommand(cmd, par1, par2, par3));
        }

        /// <summary>
        /// Commands with buffers: b1/b2 carry data to the module, b3 (capacity b3len) takes its
        /// answer and b3len_out the answer's length; ret1 takes a value answer.
        /// </summary>
        public static uint DapiSpecialCommandExt(uint handle, uint cmd, uint par1, uint par2, uint par3,
            ref uint ret1, ref uint ret2, ref uint ret3,
            byte[] b1, uint b1len, byte[] b2, uint b2len, byte[] b3, uint b3len, ref uint b3len_out)
        {
            uint r1 = ret1, outLen = b3len_out;
            uint result = With(handle, m => m.SpecialCommandExt(cmd, par1, par2, par3, ref r1, b1, b1len, b2, b2len, b3, b3len, ref outLen));
            ret1 = r1;
            b3len_out = outLen;
            return result;
        }
    }
}
