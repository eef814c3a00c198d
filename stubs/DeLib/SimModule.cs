// Stand-in for an I/O module on the other end of the driver library (see DeLibNET.cs): one
// simulated module in memory per opened handle. What the code writes it reads back; no hardware.
// Its inputs are wired to its outputs of the same number (DI n reads DO n).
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

        public SimModule(uint moduleID, uint moduleNr)
        {
            ModuleID = moduleID;
            ModuleNr = moduleNr;
            Profile = SimProfile.For(moduleID);
        }

        public ulong DI { get { return DO & Profile.DIMask; } }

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

        uint Fail(string what)
        {
            DeLibNET.SetError(DeLibErrorCodes.DAPI_ERR_FUNCTION_NOT_SUPPORTED, what + " not supported by module " + ModuleID);
            return 0;
        }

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
                        case DeLibNET.DAPI_SPECIAL_GET_MODULE_CONFIG_PAR_PRODUCT_ID: return (Profile.ProductFamily << 24) | ModuleID;
                    }
                    return Fail("GET_MODULE_CONFIG par " + par1);
                case DeLibNET.DAPI_SPECIAL_CMD_GET_DIR_DX_8:
                    return (uint)(DxDirection & 0xFF);
                case DeLibNET.DAPI_SPECIAL_CMD_SET_DIR_DX_8:
                    DxDirection = par2 & 0xFF;
                    return 0;
            }
            return Fail("Special command 0x" + cmd.ToString("X"));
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
    }

    /// <summary>What a simulated module has on board, by module ID.</summary>
    internal class SimProfile
    {
        public uint DI, DO, DIFF, TTLIO, DICNT, PULSEGEN, CNT48, PWM, AD, AO, PT100, STEPPER;
        public uint IoConfig;           // GET_INFO MODULE_IO_CONFIG bits (0x1000 = names in EEPROM)
        public uint SWFeature1, MCFeature1, TCPFeature1;   // 0x100 = SW-FIFO, 0x200 = DX-8 direction readable
        public uint ProductFamily;      // top byte of the product ID (0x04 = NET-CPU with submodules)

        public ulong DIMask { get { return DI >= 64 ? ulong.MaxValue : ((1UL << (int)DI) - 1); } }

        public static SimProfile For(uint moduleID)
        {
            if (moduleID == 14)     // USB-OPT/REL-8: 8 opto inputs, 8 relays
                return new SimProfile { DI = 8, DO = 8 };
            return new SimProfile
            {
                DI = 16, DO = 16, DICNT = 16, CNT48 = 2, PWM = 4, AD = 16, AO = 4, PT100 = 2, TTLIO = 8,
                IoConfig = 0x1000, ProductFamily = 0x04, SWFeature1 = 0x300,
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
            DeLibNET.SetError(DeLibErrorCodes.DAPI_ERR_FUNCTION_NOT_SUPPORTED, "GET_INFO " + what + " not supported by module " + m.ModuleID);
            return 0;
        }
    }
}
