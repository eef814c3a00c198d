// Stand-in for the extended part of the I/O modules' driver library (see DeLibNET.cs): the
// driver's settings store (which the real driver keeps in the Windows registry; here a key store
// in memory), module names, error setting and the firmware flasher of the simulated modules.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DeLib
{
    public class DeLibNETExtended
    {
        public const uint DAPI_INTERN_CMD_REG_READ_STRING = 1;
        public const uint DAPI_INTERN_CMD_REG_WRITE_STRING = 2;
        public const uint DAPI_INTERN_CMD_REG_READ_WORD = 3;
        public const uint DAPI_INTERN_CMD_REG_WRITE_WORD = 4;
        public const uint DAPI_INTERN_CMD_GET_REGISTRY_ROOT = 12;
        public const uint DAPI_INTERN_CMD_MODULE_ID_FROM_BOOTLOADER_ID = 15;
        public const uint BOOTLOADER_ID_BASE = 0x1000;      // a simulated module's bootloader ID is this + its module ID

        static readonly Dictionary<string, byte[]> strings = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, uint> words = new Dictionary<string, uint>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<uint, Flash> flashes = new Dictionary<uint, Flash>();
        static uint nextFlash = 0x8000;

        class Flash
        {
            public long Size, Done;
            public uint ModuleID;
        }

        static string Key(string key, string param) { return (key ?? "").TrimEnd('\\') + "\\" + param; }

        /// <summary>Name of a module ID, from the names of DT_MODULE_IDS ("" if unknown).</summary>
        public static string ModuleName(uint moduleID)
        {
            FieldInfo f = typeof(DT_MODULE_IDS).GetFields().FirstOrDefault(x => x.IsLiteral && (uint)x.GetRawConstantValue() == moduleID);
            return f == null ? "" : f.Name.Replace('_', '-');
        }

        static uint Put(string text, byte[] buf, uint buflen)
        {
            byte[] b = Encoding.GetEncoding(28591).GetBytes(text);
            if (b.Length + 1 > Math.Min(buflen, (uint)buf.Length))
            {
                DeLibNET.SetError(DeLibErrorCodes.DAPI_ERR_BUFFER_TOO_SMALL, "Buffer of " + buflen + " bytes for " + (b.Length + 1));
                return 1;
            }
            Array.Copy(b, buf, b.Length);
            buf[b.Length] = 0;
            return 0;
        }

        /// <summary>
        /// Driver commands without a module. 1/2: read/write the string (buf) under key\param,
        /// value = its length; 3/4: read/write the word value under key\param; 12: the settings
        /// root of module ID value into buf; 15: module ID of the bootloader ID (buflen &lt;&lt; 8 |
        /// value), returned; DT_INTERN_CMD.GET_MODULE_NAME_ADVANCED: name of module ID value into buf.
        /// Returns 0 when done (cmd 15: the module ID, 0 = unknown), else 1.
        /// </summary>
        public static uint DapiInternCommand(uint cmd, string key, string param, byte[] buf, uint buflen, ref uint value, bool debug)
        {
            lock (strings)
            {
                switch (cmd)
                {
                    case DAPI_INTERN_CMD_REG_READ_STRING:
                        if (!strings.TryGetValue(Key(key, param), out byte[] s)) return 1;
                        if (s.Length > Math.Min(buflen, (uint)buf.Length)) return 1;
                        Array.Clear(buf, 0, (int)Math.Min(buflen, (uint)buf.Length));
                        Array.Copy(s, buf, s.Length);
                        value = (uint)s.Length;
                        return 0;
                    case DAPI_INTERN_CMD_REG_WRITE_STRING:
                        int n = (int)Math.Min(buflen, (uint)buf.Length);
                        int zero = Array.IndexOf(buf, (byte)0, 0, n);
                        strings[Key(key, param)] = buf.Take(zero < 0 ? n : zero).ToArray();
                        return 0;
                    case DAPI_INTERN_CMD_REG_READ_WORD:
                        if (!words.TryGetValue(Key(key, param), out uint w)) return 1;
                        value = w;
                        return 0;
                    case DAPI_INTERN_CMD_REG_WRITE_WORD:
                        words[Key(key, param)] = value;
                        return 0;
                    case DAPI_INTERN_CMD_GET_REGISTRY_ROOT:
                        return Put("DELIB\\Modules\\" + value + "\\", buf, buflen);
                    case DAPI_INTERN_CMD_MODULE_ID_FROM_BOOTLOADER_ID:
                        uint id = ((buflen << 8) | (value & 0xFF)) - BOOTLOADER_ID_BASE;
                        return ModuleName(id) != "" ? id : 0;
                    case DT_INTERN_CMD.GET_MODULE_NAME_ADVANCED:
                        string name = ModuleName(value);
                        if (name == "")
                        {
                            DeLibNET.SetError(DeLibErrorCodes.DAPI_ERR_DEVICE_NOT_FOUND, "Unknown module ID " + value);
                            return 1;
                        }
                        return Put(name, buf, buflen);
                }
                DeLibNET.SetError(DeLibErrorCodes.DAPI_ERR_FUNCTION_NOT_SUPPORTED, "DapiInternCommand " + cmd);
                return 1;
            }
        }

        /// <summary>Sets the error that DapiGetLastError returns next.</summary>
        public static void DapiSetError(uint error_code, uint par, string text, string function, uint par2)
        {
            DeLibNET.SetError(error_code, function + ": " + text);
        }

        /// <summary>Starts flashing flashFile into the module; returns the flash handle (0 = module or file not found).</summary>
        public static uint DapiProgDeviceEx2(uint moduleOpenMode, uint moduleID, uint moduleNr,
            DeLibNET.DAPI_OPENMODULEEX_STRUCT exbuffer, uint ee, uint options, string flashFile, uint reserved)
        {
            if (!DeLibNET.IsPresent(moduleID, moduleNr))
            {
                DeLibNET.SetError(DeLibErrorCodes.DAPI_ERR_DEVICE_NOT_FOUND, "Module " + moduleID + " nr " + moduleNr + " not found");
                return 0;
            }
            if (!File.Exists(flashFile))
            {
                DeLibNET.SetError(DeLibErrorCodes.DAPI_ERR_FILE_NOT_FOUND, "Flash file " + flashFile + " not found");
                return 0;
            }
            lock (flashes)
            {
                flashes[nextFlash] = new Flash { Size = Math.Max(1, new FileInfo(flashFile).Length), ModuleID = moduleID };
                return nextFlash++;
            }
        }

        /// <summary>
        /// Writes the next block (a quarter of the file); msg takes what was done, percent the
        /// progress. Returns 0 while there is more to do, 100 when the flash is done.
        /// </summary>
        public static uint DapiProgDeviceNextState(uint devHandle, StringBuilder msg, uint msgCapacity, ref uint percent)
        {
            lock (flashes)
            {
                msg.Clear();
                if (!flashes.TryGetValue(devHandle, out Flash f))
                {
                    DeLibNET.SetError(DeLibErrorCodes.DAPI_ERR_ILLEGAL_HANDLE, "Illegal flash handle 0x" + devHandle.ToString("X"));
                    return 1;
                }
                f.Done = Math.Min(f.Size, f.Done + (f.Size + 3) / 4);
                percent = (uint)(f.Done * 100 / f.Size);
                string text = "Module " + f.ModuleID + ": " + f.Done + " of " + f.Size + " bytes written";
                msg.Append(text.Length > msgCapacity ? text.Substring(0, (int)msgCapacity) : text);
                if (f.Done < f.Size) return 0;
                flashes.Remove(devHandle);
                return 100;
            }
        }
    }
}
