// Stand-in for an I/O module on the other end of the driver library (see DeLibNET.cs): a
// simulated module in memory, one per present module (ID, number); every handle opened on it
// reaches the same module. What the code writes it reads back; no hardware. Its digital inputs
// are wired to its outputs of the same number (DI n reads DO n), and so are its A/D inputs to its
// D/A outputs (A/D n reads the raw value of D/A n); D/A n also reads back as the word at register
// 0x2000 + n * 8.
using System;
using System.Collections.Generic;

namespace DeLib
{
    internal class SimModule
    {
        public readonly uint ModuleID, ModuleNr;
        public readonly SimProfile Profile;

        public readonly byte[] Memory = new byte[0x10000];          // register space (DapiRead*/DapiWrite*)
        public ulong DO;                                            // output latch, 64 channels
        public ulong DxDirection;                                   // DX-8 port direction (1 = output)
        public readonly uint[] DA = new uint[64], DAMode = new uint[64];
        public readonly uint[] DASaved = new uint[64], DAModeSaved = new uint[64];   // D/A EEPROM copy
        public readonly uint[] Cnt48Mode = new uint[64];
        public readonly byte[] Eeprom = new byte[0x1000];           // parameter bytes (0xF0001005)
        public readonly byte[] Sector = new byte[1024];             // flash sector (0x10 / 0xF0000016 / 0xF0000017)
        public readonly Dictionary<uint, byte[]> ConfigBlocks = new Dictionary<uint, byte[]>();
        public readonly Dictionary<string, byte[]> ConfigKeys = new Dictionary<string, byte[]>();
        public readonly Dictionary<ulong, uint> RuntimeVars = new Dictionary<ulong, uint>();
        public readonly SimFifo[] Fifo = new SimFifo[8];
        public readonly List<string> DebugTexts = new List<string>();

        public SimModule(uint moduleID, uint moduleNr)
        {
            ModuleID = moduleID;
            ModuleNr = moduleNr;
            Profile = SimProfile.For(moduleID);
            for (int i = 0; i < Fifo.Length; i++) Fifo[i] = new SimFifo(this, (uint)i);
            for (int i = 0; i < Sector.Length; i++) Sector[i] = 0xFF;
        }

        public ulong DI { get { return DO & Profile.DIMask; } }

        /// <summary>Raw value (16 bit) at A/D channel ch.</summary>
        public uint AD(uint ch) { return ch < DA.Length ? DA[ch] : 0; }

        /// <summary>Sets D/A channel ch and its register word.</summary>
        public void SetDA(uint ch, uint value)
        {
            DA[ch] = value & 0xFFFF;
            WriteMemory(0x2000 + ch * 8, 2, DA[ch]);
        }

        public static ulong Bits(ulong source, uint ch, int width)
        {
            ulong mask = width >= 64 ? ulong.MaxValue : ((1UL << width) - 1);
            return ch >= 64 ? 0 : (source >> (int)ch) & mask;
        }

        public void SetDO(uint ch, int width, ulong data)
        {
            ulong mask = width >= 64 ? ulong.MaxValue : ((1UL << width) - 1);
            DO = (DO & ~(mask << (int)ch)) | ((data & mask) << (int)ch);
        }

        public ulong ReadMemory(uint address, int bytes)
        {
            ulong value = 0;
            for (int i = bytes - 1; i >= 0; i--)
                value = (value << 8) | Memory[(address + i) & 0xFFFF];
            return value;
        }

        public void WriteMemory(uint address, int bytes, ulong value)
        {
            for (int i = 0; i < bytes; i++, value >>= 8)
                Memory[(address + i) & 0xFFFF] = (byte)value;
        }

        uint Fail(uint error, string what)
        {
            DeLibNET.SetError(error, what + " (module " + ModuleID + ")");
            return 0;
        }

        uint Fail(string what) { return Fail(DeLibErrorCodes.DAPI_ERR_FUNCTION_NOT_SUPPORTED, what + " not supported"); }

        public uint SpecialCommand(uint cmd, uint par1, uint par2, uint par3)
        {
            switch (cmd)
            {
                case DAPI_SPECIAL_CMDS.GET_INFO:
                    return Profile.Info(par1, this);
                case DeLibNET.DAPI_SPECIAL_CMD_GET_MODULE_CONFIG:
                    switch (par1)
                    {
                        case DeLibNET.DAPI_SPECIAL_GET_MODULE_CONFIG_PAR_MODULE_ID: return ModuleID;
                        case DeLibNET.DAPI_SPECIAL_GET_MODULE_CONFIG_PAR_SW_FEATURE_1: return Profile.SWFeature1;
                        case DeLibNET.DAPI_SPECIAL_GET_MODULE_CONFIG_PAR_MC_FEATURE_1: return Profile.MCFeature1;
                        case DeLibNET.DAPI_SPECIAL_GET_MODULE_CONFIG_PAR_TCP_FEATURE_1: return Profile.TCPFeature1;
                        case DeLibNET.DAPI_SPECIAL_GET_MODULE_CONFIG_PAR_FIRMWARE_VERSION: return Profile.Firmware;
                        case DeLibNET.DAPI_SPECIAL_GET_MODULE_CONFIG_PAR_PRODUCT_ID: return (Profile.ProductFamily << 24) | ModuleID;
                    }
                    return Fail("GET_MODULE_CONFIG par " + par1);
                case DeLibNET.DAPI_SPECIAL_CMD_GET_DIR_DX_8:
                    return (uint)(DxDirection & 0xFF);
                case DeLibNET.DAPI_SPECIAL_CMD_SET_DIR_DX_8:
                    DxDirection = par2 & 0xFF;
                    return 0;
                case DeLibNET.DAPI_SPECIAL_CMD_DA:
                    if (par2 >= Profile.AO) return Fail(DeLibErrorCodes.DAPI_ERR_ILLEGAL_CHANNEL, "D/A channel " + par2);
                    switch (par1)
                    {
                        case DeLibNET.DAPI_SPECIAL_DA_PAR_DA_LOAD_DEFAULT: SetDA(par2, 0); DAMode[par2] = 0; return 0;
                        case DeLibNET.DAPI_SPECIAL_DA_PAR_DA_SAVE_EEPROM_CONFIG: DASaved[par2] = DA[par2]; DAModeSaved[par2] = DAMode[par2]; return 0;
                        case DeLibNET.DAPI_SPECIAL_DA_PAR_DA_LOAD_EEPROM_CONFIG: SetDA(par2, DASaved[par2]); DAMode[par2] = DAModeSaved[par2]; return 0;
                    }
                    return Fail("D/A par " + par1);
                case DeLibNET.DAPI_SPECIAL_CMD_WRITE_EEPROM_PARAMETER:
                    if (par2 >= Eeprom.Length) return Fail(DeLibErrorCodes.DAPI_ERR_ILLEGAL_VALUE, "EEPROM parameter " + par2);
                    Eeprom[par2] = (byte)par3;
                    return 0;
                case DeLibNET.DAPI_SPECIAL_CMD_ERASE_SECTOR:
                    for (int i = 0; i < Sector.Length; i++) Sector[i] = 0xFF;
                    return 0;
                case DeLibNET.DAPI_SPECIAL_CMD_SW_FIFO:
                    if (!Profile.HasFifo) return Fail("SW-FIFO");
                    if (par1 == DeLibNET.DAPI_SPECIAL_SW_FIFO_INIT_AND_CLEAR && par2 == 0xFF)
                    {
                        foreach (SimFifo f in Fifo) f.Clear();
                        return 0;
                    }
                    if (par2 >= Fifo.Length) return Fail(DeLibErrorCodes.DAPI_ERR_FIFO, "FIFO instance " + par2);
                    return Fifo[par2].Command(par1, par3);
                case DT_SPECIAL_CMD.SCAN_SUBMODULES:
                    return Profile.ProductFamily == 0x04 ? 0 : Fail("Submodule scan");
            }
            return Fail("Special command 0x" + cmd.ToString("X"));
        }

        /// <summary>Buffer commands of DapiSpecialCommandExt. Returns the number of bytes answered.</summary>
        public uint SpecialCommandExt(uint cmd, uint par1, uint par2, uint par3, ref uint ret1,
            byte[] b1, uint b1len, byte[] b2, uint b2len, byte[] b3, uint b3len, ref uint b3len_out)
        {
            switch (cmd & ~(DAPI_SPECIAL_CMDS.MODULE_CONFIG_CMD_READ | DAPI_SPECIAL_CMDS.MODULE_CONFIG_CMD_WRITE))
            {
                case DAPI_SPECIAL_CMDS.MODULE_CONFIG:   // key (b1) and channel (par1): value in b2 (write) or b3 (read)
                    string key = Text(b1, b1len) + "#" + par1;
                    if ((cmd & DAPI_SPECIAL_CMDS.MODULE_CONFIG_CMD_WRITE) != 0)
                    {
                        ConfigKeys[key] = Copy(b2, b2len);
                        return 0;
                    }
                    if (!ConfigKeys.TryGetValue(key, out byte[] value))
                        return Fail(DeLibErrorCodes.DAPI_ERR_CONFIG_NOT_FOUND, "No value for " + key);
                    return b3len_out = Answer(value, b3, b3len);
            }
            switch (cmd)
            {
                case DeLibNET.DAPI_SPECIAL_CMDEXT_CONFIG_READ:          // block par2 into b3
                    if (!ConfigBlocks.TryGetValue(par2, out byte[] block))
                        return Fail(DeLibErrorCodes.DAPI_ERR_CONFIG_NOT_FOUND, "No configuration block " + par2);
                    return b3len_out = Answer(block, b3, b3len);
                case DeLibNET.DAPI_SPECIAL_CMDEXT_CONFIG_WRITE:         // b1 as block par2
                    ConfigBlocks[par2] = Copy(b1, b1len);
                    return 0;
                case DeLibNET.DAPI_SPECIAL_CMDEXT_CONFIG_FACTORY:       // block par2 back to none
                    ConfigBlocks.Remove(par2);
                    return 0;
                case DeLibNET.DAPI_SPECIAL_CMDEXT_SUBMODULE_BUFFER:     // par1 submodule, par2 1 = write b1 / 2 = read into b3, par3 type
                    uint id = 0x1000 + (par1 << 8) + par3;
                    if (par2 == 1)
                    {
                        ConfigBlocks[id] = Copy(b1, b1len);
                        return 0;
                    }
                    ConfigBlocks.TryGetValue(id, out byte[] sub);
                    return b3len_out = Answer(sub ?? new byte[0], b3, b3len);
                case DeLibNET.DAPI_SPECIAL_CMDEXT_SECTOR_READ:          // the sector into b1
                    Array.Copy(Sector, b1, Math.Min(Sector.Length, b1.Length));
                    return (uint)Math.Min(Sector.Length, b1.Length);
                case DeLibNET.DAPI_SPECIAL_CMDEXT_SECTOR_WRITE:         // b1 into the sector (an erased one only takes 0 bits)
                    for (int i = 0; i < Math.Min(Sector.Length, b1.Length); i++) Sector[i] &= b1[i];
                    return 0;
                case DeLibNET.DAPI_SPECIAL_CMDEXT_RUNTIME_VAR_READ:
                    RuntimeVars.TryGetValue(((ulong)par1 << 32) | par2, out ret1);
                    return 0;
                case DeLibNET.DAPI_SPECIAL_CMDEXT_RUNTIME_VAR_WRITE:
                    RuntimeVars[((ulong)par1 << 32) | par2] = par3;
                    return 0;
                case DeLibNET.DAPI_SPECIAL_CMDEXT_DEBUG_TEXT:           // text b1 into the module's debug output
                    DebugTexts.Add(Text(b1, b1len));
                    return 0;
                case DeLibNET.DAPI_SPECIAL_CMDEXT_NETCPU_SUBMODULE_GET_INFOS:   // submodule par1 into b1
                    if (Profile.ProductFamily != 0x04) return Fail("Submodule infos");
                    Array.Clear(b1, 0, Math.Min(32, b1.Length));
                    if (par1 < Profile.Submodules.Length && b1.Length >= 32)
                    {
                        uint[] s = Profile.Submodules[par1];     // bootloader ID, firmware ID, in/AI, out/AO, temp
                        b1[2] = (byte)s[0]; b1[3] = (byte)(s[0] >> 8);
                        b1[4] = (byte)s[1]; b1[5] = (byte)(s[1] >> 8);
                        b1[8] = (byte)s[2]; b1[9] = (byte)s[3]; b1[10] = (byte)s[4];
                        string version = Profile.Firmware.ToString("0000");
                        for (int i = 0; i < 4; i++) b1[12 + i] = (byte)version[i];
                        b1[31] = 0x9A;                          // marks a valid answer
                    }
                    return 32;
                case DeLibNET.DAPI_SPECIAL_CMDEXT_ETH_LAN_CONFIG:
                case DeLibNET.DAPI_SPECIAL_CMDEXT_ETH_WIFI_CONFIG:
                    ConfigBlocks.TryGetValue(cmd, out byte[] eth);
                    return b3len_out = Answer(eth ?? new byte[0], b3, b3len);
            }
            return Fail("Special command ext 0x" + cmd.ToString("X"));
        }

        static string Text(byte[] b, uint len)
        {
            int n = (int)Math.Min(len, (uint)b.Length);
            int zero = Array.IndexOf(b, (byte)0, 0, n);
            return System.Text.Encoding.GetEncoding(28591).GetString(b, 0, zero < 0 ? n : zero);
        }

        static byte[] Copy(byte[] b, uint len)
        {
            byte[] c = new byte[Math.Min(len, (uint)b.Length)];
            Array.Copy(b, c, c.Length);
            return c;
        }

        uint Answer(byte[] value, byte[] target, uint capacity)
        {
            if (value.Length > Math.Min(capacity, (uint)target.Length))
                return Fail(DeLibErrorCodes.DAPI_ERR_BUFFER_TOO_SMALL, "Buffer of " + capacity + " bytes for " + value.Length);
            Array.Copy(value, target, value.Length);
            return (uint)value.Length;
        }
    }

    /// <summary>
    /// One software FIFO of a simulated module: 0..3 write to an I/O module, 4..7 read from one.
    /// Samples move at the set frequency once both the FIFO (IOMOD_ACTIVATE) and its I/O
    /// (IOMOD_IO_ACTIVATE) are active; a sample holds one value per channel, 16 or 8 bit by the
    /// mode (D/A channels out, A/D channels in; 8 bit values are the upper byte).
    /// </summary>
    internal class SimFifo
    {
        public const int Size = 16384;
        readonly SimModule module;
        readonly uint instance;
        readonly Queue<byte> data = new Queue<byte>();
        readonly System.Diagnostics.Stopwatch clock = new System.Diagnostics.Stopwatch();
        double pendingSamples;
        uint iomodule, channels, frequency, mode, bytesOut, txCnt, txErrCnt, rxCnt, rxErrCnt;
        bool active, ioActive, overflow, underrun;

        public SimFifo(SimModule module, uint instance)
        {
            this.module = module;
            this.instance = instance;
        }

        bool IsOut { get { return instance < 4; } }
        uint ChannelStart { get { return channels & 0xFF; } }
        uint ChannelCount { get { uint end = (channels >> 8) & 0xFF; return end >= ChannelStart ? end - ChannelStart + 1 : 0; } }
        bool Is8Bit { get { return mode == DeLibNET.DAPI_SPECIAL_SW_FIFO_MODE_OUT_8BIT || mode == DeLibNET.DAPI_SPECIAL_SW_FIFO_MODE_IN_8BIT; } }
        uint BytesPerSample { get { return (Is8Bit ? 1u : 2u) * ChannelCount; } }

        /// <summary>Back to the state after power-on: inactive and empty; the settings stay.</summary>
        public void Clear()
        {
            data.Clear();
            pendingSamples = 0;
            bytesOut = txCnt = txErrCnt = rxCnt = rxErrCnt = 0;
            overflow = underrun = active = ioActive = false;
            clock.Reset();
        }

        uint Activity()
        {
            if (!active || !ioActive) clock.Reset();
            else if (!clock.IsRunning) clock.Restart();
            return 0;
        }

        /// <summary>Moves the samples due since the last call between the FIFO and the I/O module.</summary>
        void Run()
        {
            if (!active || !ioActive || !clock.IsRunning || BytesPerSample == 0) return;
            // Samples move only when Write, Read or Command calls this method, as one batch for
            // the time since the last call. A module's own FIFO runs between calls, so here D/A
            // outputs change and A/D samples arrive in bursts. At 1000 Hz, with 0.25 s between
            // calls, about 250 samples move at once.
            pendingSamples += clock.Elapsed.TotalSeconds * frequency;
            clock.Restart();
            for (; pendingSamples >= 1; pendingSamples--)
            {
                if (IsOut)
                {
                    if (data.Count < BytesPerSample)
                    {
                        if (txCnt > 0 || data.Count > 0)        // ran dry after data came
                        {
                            underrun = true;
                            txErrCnt += (uint)pendingSamples;
                        }
                        pendingSamples = 0;
                        break;
                    }
                    for (uint c = 0; c < ChannelCount; c++)
                    {
                        uint value = Is8Bit ? (uint)data.Dequeue() << 8 : (uint)(data.Dequeue() | (data.Dequeue() << 8));
                        if (ChannelStart + c < module.DA.Length) module.SetDA(ChannelStart + c, value);
                    }
                    txCnt++;
                }
                else
                {
                    if (data.Count + BytesPerSample > Size) { overflow = true; rxErrCnt++; continue; }
                    for (uint c = 0; c < ChannelCount; c++)
                    {
                        uint value = module.AD(ChannelStart + c);
                        if (!Is8Bit) data.Enqueue((byte)value);
                        data.Enqueue((byte)(value >> 8));
                    }
                    rxCnt++;
                }
                bytesOut += BytesPerSample;
            }
        }

        public uint Write(byte[] buffer, uint length)
        {
            Run();
            uint n = Math.Min(Math.Min(length, (uint)buffer.Length), (uint)(Size - data.Count));
            if (n < length) overflow = true;
            for (int i = 0; i < n; i++) data.Enqueue(buffer[i]);
            return n;
        }

        public uint Read(byte[] buffer, uint length)
        {
            Run();
            uint n = Math.Min(Math.Min(length, (uint)buffer.Length), (uint)data.Count);
            for (int i = 0; i < n; i++) buffer[i] = data.Dequeue();
            return n;
        }

        public uint Command(uint sub, uint value)
        {
            Run();
            switch (sub)
            {
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_INIT_AND_CLEAR: Clear(); return 0;
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_ACTIVATE: active = true; return Activity();
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_DEACTIVATE: active = false; return Activity();
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_IO_ACTIVATE: ioActive = true; return Activity();
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_IO_DEACTIVATE: ioActive = false; return Activity();
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_SET_IOMODULE: iomodule = value; return 0;
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_SET_CHANNEL: channels = value & 0xFFFF; return 0;
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_SET_FREQUENCY_HZ: frequency = value; return 0;
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_SET_MODE:
                    if (IsOut ? value != DeLibNET.DAPI_SPECIAL_SW_FIFO_MODE_OUT_16BIT && value != DeLibNET.DAPI_SPECIAL_SW_FIFO_MODE_OUT_8BIT
                              : value != DeLibNET.DAPI_SPECIAL_SW_FIFO_MODE_IN_16BIT && value != DeLibNET.DAPI_SPECIAL_SW_FIFO_MODE_IN_8BIT)
                    {
                        DeLibNET.SetError(DeLibErrorCodes.DAPI_ERR_ILLEGAL_MODE, "SW-FIFO " + instance + ": mode 0x" + value.ToString("X"));
                        return 0;
                    }
                    mode = value;
                    return 0;
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_GET_STATUS:
                    return (active ? DeLibNET.DAPI_SPECIAL_SW_FIFO_STATUS_IOMOD_ACTIVE : 0)
                        | (ioActive ? DeLibNET.DAPI_SPECIAL_SW_FIFO_STATUS_IO_ACTIVE : 0)
                        | (overflow ? DeLibNET.DAPI_SPECIAL_SW_FIFO_STATUS_OVERFLOW : 0)
                        | (underrun ? DeLibNET.DAPI_SPECIAL_SW_FIFO_STATUS_UNDERRUN : 0);
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_GET_BYTES_FREE: return (uint)(Size - data.Count);
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_GET_ACTIVITY: return active ? 1u : 0u;
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_GET_IOMODULE: return iomodule;
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_CHANNEL: return channels;
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_FREQUENCY_HZ: return frequency;
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_MODE: return mode;
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_BYTES_PER_SAMPLE: return BytesPerSample;
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_GET_STATUS_BYTES_OUT: return bytesOut;
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_BYTES_AVAILABLE: return (uint)data.Count;
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_BYTES_FREE: return (uint)(Size - data.Count);
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_STAT_TX_CNT: return txCnt;
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_STAT_TX_ERR_CNT: return txErrCnt;
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_STAT_RX_CNT: return rxCnt;
                case DeLibNET.DAPI_SPECIAL_SW_FIFO_IOMOD_GET_STAT_RX_ERR_CNT: return rxErrCnt;
            }
            DeLibNET.SetError(DeLibErrorCodes.DAPI_ERR_FUNCTION_NOT_SUPPORTED, "SW-FIFO sub command 0x" + sub.ToString("X"));
            return 0;
        }
    }

    /// <summary>What a simulated module has on board, by module ID.</summary>
    internal class SimProfile
    {
        public uint DI, DO, DIFF, TTLIO, DICNT, PULSEGEN, CNT48, PWM, AD, AO, PT100, STEPPER;
        public uint IoConfig;           // GET_INFO MODULE_IO_CONFIG bits (0x1000 = names in EEPROM)
        public uint SWFeature1, MCFeature1, TCPFeature1;   // SW: 0x100 = SW-FIFO, 0x200 = DX-8 direction readable
        public uint ProductFamily;      // top byte of the product ID (0x04 = NET-CPU with submodules)
        public uint Firmware = 105;     // firmware version in hundredths (1.05)
        public uint[][] Submodules = new uint[0][];   // NET submodules: bootloader ID, firmware ID, DI/AI, DO/AO, TEMP

        public bool HasFifo { get { return (SWFeature1 & 0x100) != 0; } }
        public ulong DIMask { get { return DI >= 64 ? ulong.MaxValue : ((1UL << (int)DI) - 1); } }

        public static SimProfile For(uint moduleID)
        {
            if (moduleID == DT_MODULE_IDS.USB_OPTOIN_8_RELAIS_8)
                return new SimProfile { DI = 8, DO = 8 };
            return new SimProfile
            {
                DI = 16, DIFF = 16, DO = 16, DICNT = 16, CNT48 = 2, PWM = 4, AD = 16, AO = 4, PT100 = 2, TTLIO = 8,
                IoConfig = 0x1000, ProductFamily = 0x04, SWFeature1 = 0x300,
                Submodules = new[] { new uint[] { 0xFE10, 0x7E10, 8, 8, 0 }, new uint[] { 0xFE11, 0x7E23, 0, 4, 0 }, new uint[] { 0xFE13, 0x7E30, 16, 0, 0 } },
            };
        }

        public uint Info(uint what, SimModule m)
        {
            switch (what)
            {
                case DAPI_INFO_CMDS.MODULE_IO_CONFIG: return IoConfig;
                case DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_DI: return DI;
                case DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_DIFF: return DIFF;
                case DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_DO: return DO;
                case DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_TTLIO: return TTLIO;
                case DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_DICNT: return DICNT;
                case DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_PULSEGEN: return PULSEGEN;
                case DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_CNT48: return CNT48;
                case DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_PWM: return PWM;
                case DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_AD: return AD;
                case DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_AO: return AO;
                case DAPI_INFO_CMDS.MODULE_IO_AMOUNT_OF_PT100: return PT100;
                case DAPI_INFO_CMDS.DAPI_INFO_CMDS_MODULE_IO_AMOUNT_OF_STEPPER: return STEPPER;
            }
            DeLibNET.SetError(DeLibErrorCodes.DAPI_ERR_FUNCTION_NOT_SUPPORTED, "GET_INFO " + what + " (module " + m.ModuleID + ")");
            return 0;
        }
    }
}
