/*
 * Builds and sends DeLib special commands that read, write and reset configuration stored on a
 * module, grouped into nested classes per module family. Directory-based transfers
 * (ModuleConfigReadFromModule and ModuleConfigWriteToModule) serve most modules. For module IDs
 * listed by IsCanModuleWithoutFileSystem, the CAN helpers instead read the raw 1024-byte sector
 * and reshape selected bytes into or out of a 64-byte caller buffer. On write they then erase and
 * rewrite that sector. Apart from the two ID checks, every method returns void, so callers learn
 * of failures only through DapiGetLastError. Several methods also check it between steps to stop a
 * sequence early.
 */
using System.Runtime.InteropServices;
using System;
using DeLib;


#region CLASS MODULE CONFIG

/// <summary>
/// Holds only static methods, some in nested classes, and no fields, so no state carries over from
/// one call to the next.
/// </summary>
public class DT_BoardConfig
{
    /// <summary>
    /// Reads configuration directory dirID with command 0xF0000011 and option 0xFF into buff. The
    /// whole array length is offered as capacity, and DeLib reports the number of bytes returned
    /// through buff_length_ref. The three ref uints share one dummy variable because no scalar
    /// results are used. The CAN helpers call this with dirID 16 for device, 17 for RX and 18 for
    /// TX configuration.
    /// </summary>
    public static void ModuleConfigReadFromModule(uint handle, uint dirID, ref byte[] buff, ref uint buff_length_ref)
    {
        byte[] dummy;
        uint dummyUint = 0, OPTION_DAPI = 0xFF;

        // One-byte placeholder passed with length 0 wherever DeLib expects an array but this
        // command sends or receives nothing there.
        dummy = new byte[1];

        // Aus dem Modul lesen
        DeLib.DeLibNET.DapiSpecialCommandExt(handle,
                      0xF0000011,
                      OPTION_DAPI,
                      dirID,
                      1,
                      ref dummyUint,
                      ref dummyUint,
                      ref dummyUint,
                      dummy,
                      0,
                      dummy,
                      0,
                      buff,
                      (uint)buff.Length,
                      ref buff_length_ref);
    }

    /// <summary>
    /// Sends command 0xF0000020 for directory dirID with no data in or out. Every buffer slot gets
    /// a one-byte placeholder with length 0, so only the command code, option 0xFF and dirID reach
    /// the module.
    /// </summary>
    public static void ModuleConfigFactoryValuesSetAndWrite(uint handle, uint dirID)
    {
        byte[] dummy;
        uint dummyUint = 0, OPTION_DAPI = 0xFF;

        dummy = new byte[1];

        // Aus dem Modul lesen
        DeLib.DeLibNET.DapiSpecialCommandExt(handle,
                      0xF0000020,
                      OPTION_DAPI,
                      dirID,
                      1,
                      ref dummyUint,
                      ref dummyUint,
                      ref dummyUint,
                      dummy,
                      0,
                      dummy,
                      0,
                      dummy,
                      0,
                      ref dummyUint);
    }

    /// <summary>
    /// Counterpart of ModuleConfigReadFromModule: command 0xF0000012 sends all of buff, with its
    /// full Length, as the input payload for directory dirID. Because the full array length is
    /// used, any trailing bytes of a larger array are sent as well.
    /// </summary>
    public static void ModuleConfigWriteToModule(uint handle, uint dirID, byte[] buff)
    {
        byte[] dummy;
        uint dummyUint = 0, OPTION_DAPI = 0xFF;

        dummy = new byte[1];

        // In das Modul schreiben
        DeLib.DeLibNET.DapiSpecialCommandExt(handle,
                      0xF0000012,
                      OPTION_DAPI,
                      dirID,
                      1,
                      ref dummyUint,
                      ref dummyUint,
                      ref dummyUint,
                      buff,
                      (uint)buff.Length,
                      dummy,
                      0,
                      dummy,
                      0,
                      ref dummyUint);
    }
    #endregion
    #region BASIC DEVICE CONFIG
    
    /// <summary>
    /// Requests the LAN configuration with command 0xF000000E and all options zero. The reply lands
    /// in buff, up to buff.Length bytes, with the returned count in buff_length_ref.
    /// </summary>
    public static void GetDeviceConfigETH_LAN(uint handle, uint par1, ref byte[] buff, ref uint buff_length_ref)
    {
        uint dummyvalue = 0;
        byte[] dummy = new byte[1];

        DeLib.DeLibNET.DapiSpecialCommandExt(
            handle,
            0xF000000E,
            0,
            0,
            0,
            ref dummyvalue, ref dummyvalue, ref dummyvalue, 
            new byte[1], 0, 
            new byte[1], 0, 
            buff, (uint)buff.Length, ref buff_length_ref);
    }

    /// <summary>
    /// Same request pattern as GetDeviceConfigETH_LAN but with command 0xF000001F; buff and
    /// buff_length_ref are filled the same way.
    /// </summary>
    public static void GetDeviceConfigETH_WIFI(uint handle, uint par1, ref byte[] buff, ref uint buff_length_ref)
    {
        uint dummyvalue = 0;
        byte[] dummy = new byte[1];

        DeLib.DeLibNET.DapiSpecialCommandExt(
            handle,
            0xF000001F,
            0,
            0,
            0,
            ref dummyvalue, ref dummyvalue, ref dummyvalue, 
            new byte[1], 0, 
            new byte[1], 0, 
            buff, (uint)buff.Length, ref buff_length_ref);
    }

    #endregion
    #region CHANGED FUNCTIONS

    // Abgleich/ Werkseinstellung/ E2-Config für Module: DA
    public class DA
    {
        /// <summary>
        /// Sends special command 6 with sub-code 2 for channel ch, the same call
        /// DASetFactoryDefaultsToOutputs issues as its second step.
        /// </summary>
        public static void E2ChannelConfigSave(uint handle, uint ch)
        {
            DeLib.DeLibNET.DapiSpecialCommand(handle, 6, 2, ch, 0);
        }

        /// <summary>
        /// Differs from E2ChannelConfigSave only in sub-code 3 instead of 2.
        /// </summary>
        public static void E2ChannelConfigLoad(uint handle, uint ch)
        {
            DeLib.DeLibNET.DapiSpecialCommand(handle, 6, 3, ch, 0);
        }

        /// <summary>
        /// Two-step sequence: sub-code 1 of command 6 for ch, then sub-code 2, which is exactly
        /// what E2ChannelConfigSave sends, but only if DeLib reported no error.
        /// </summary>
        public static void DASetFactoryDefaultsToOutputs(uint handle, uint ch)
        {
            // Nach Aufruf dieser Funktion müssen die Werte der letzten DAPI-
            // Funktion (DapiDASetFactoryDefaultsToOut(device->Handle,ch))
            // in den Messwerten/Abgleichwerten gesichert werden !!!!!!!!!!!!!!!!!!!!
            // Wird der Modus nach PWM gesetzt, muss die Abgleichwertmatrix
            // auch für diesen Modus geschrieben werden!!!!!

            DeLib.DeLibNET.DapiSpecialCommand(handle, 6, 1, ch, 0);

            // A failure of sub-code 1 leaves sub-code 2 unsent, and the first error stays readable
            // through DapiGetLastError for the caller.
            if (DeLib.DeLibNET.DapiGetLastError() != 0)
                return;

            DeLib.DeLibNET.DapiSpecialCommand(handle, 6, 2, ch, 0);
        }
    }

    // Abgleich/ Werkseinstellung/ E2-Config für Module: RO
    public class RO
    {
        /// <summary>
        /// Stores a channel's counter mode as two one-byte entries through command 0xF0001005, at
        /// indices ch*2 and ch*2+1.
        /// </summary>
        public class CNT48
        {
            // Modus sichern
            public static void E2ChannelConfigSave(uint handle, uint ch)
            {
                uint mode, par, wert;
                // err stays 0 and is passed as the option argument of both 0xF0001005 calls.
                uint err = 0;

                // Only the low 16 bits of the mode read here are stored below; higher bits are
                // dropped by the masks.
                mode = DeLib.DeLibNET.DapiCnt48ModeGet(handle, ch);

                // If the mode cannot be read, nothing is stored.
                if (DeLib.DeLibNET.DapiGetLastError() != 0)
                    return;

                // Worked example: ch = 3 and mode = 0x1234 send par 6 with value 0x34 here, then
                // par 7 with value 0x12 below, low byte first.
                par = (ch * 2);
                wert = ((mode & 0x00FF));
                DeLib.DeLibNET.DapiSpecialCommand(handle, 0xF0001005, err, par, wert);

                // The high byte is sent only when the low byte produced no DeLib error.
                if (DeLib.DeLibNET.DapiGetLastError() != 0)
                    return;

                par = (ch * 2) + 1;
                wert = (((mode & 0xFF00) >> 8));
                DeLib.DeLibNET.DapiSpecialCommand(handle, 0xF0001005, err, par, wert);
            }

            // Modus laden
            public static void E2ChannelConfigLoad(uint handle, uint ch)
            {
                uint par;

                par = DeLib.DeLibNET.DapiCnt48ModeGet(handle, ch);

                if (DeLib.DeLibNET.DapiGetLastError() != 0)
                    return;
            }

        }

        /// <summary>
        /// Each channel owns four consecutive byte slots in the 0xF0001005 index space: offset low
        /// and high at ch*4 and ch*4+1, gain low and high at ch*4+2 and ch*4+3.
        /// </summary>
        public class PT100
        {
            /// <summary>
            /// Writes the low 16 bits of abgleichwert as two bytes; bits above 15 are masked away.
            /// Example: ch = 2 and abgleichwert = 0x01F4 send 0xF4 to par 8 and 0x01 to par 9.
            /// </summary>
            public static void E2ChannelCorrectureOffsetWrite(uint handle, uint ch, uint abgleichwert)
            {
                uint par, wert;
                uint err=0;

                par = (ch * 4);
                wert = ((abgleichwert & 0x00FF));
                DeLib.DeLibNET.DapiSpecialCommand(handle, 0xF0001005, err, par, wert);

                // The high byte is attempted only if the low byte was accepted without a DeLib
                // error.
                if (DeLib.DeLibNET.DapiGetLastError() != 0)
                    return;

                par = (ch * 4) + 1;
                wert = (((abgleichwert & 0xFF00) >> 8));
                DeLib.DeLibNET.DapiSpecialCommand(handle, 0xF0001005, err, par, wert);
            }

            /// <summary>
            /// Same split as the offset write but into the upper two slots of the channel. For ch =
            /// 2 this is par 10 and 11, so offset and gain never overlap each other or channel 3,
            /// which starts at 12.
            /// </summary>
            public static void E2ChannelCorrectureGainWrite(uint handle, uint ch, uint abgleichwert)
            {
                uint par, wert;
                uint err=0;

                par = (ch * 4) + 2;
                wert = ((abgleichwert & 0x00FF));
                DeLib.DeLibNET.DapiSpecialCommand(handle, 0xF0001005, err, par, wert);

                // Stops before the high byte if the low byte reported an error.
                if (DeLib.DeLibNET.DapiGetLastError() != 0)
                    return;

                par = (ch * 4) + 3;
                wert = (((abgleichwert & 0xFF00) >> 8));
                DeLib.DeLibNET.DapiSpecialCommand(handle, 0xF0001005, err, par, wert);
            }
        }
    }

    // Abgleich/ Werkseinstellung/ E2-Config für Module: ETH_LAN
    // Abgleich/ Werkseinstellung/ E2-Config für Module: ETH_WIFI
    // Abgleich/ Werkseinstellung/ E2-Config für Module: USB_COM
    // Abgleich/ Werkseinstellung/ E2-Config für Module: BATL_NET
    public class WATCHDOG
    {
        /// <summary>
        /// Sends read command 0xF0000016 with option 2. buff is passed with length 0, so DeLib
        /// receives no capacity for it. Arrays that are not exactly 1024 bytes are rejected with error 258
        /// before any module access.
        /// </summary>
        public static void WatchdogConfigRead(uint handle, ref byte[] buff)
        {
            byte[] dummy;
            uint dummyUint = 0;
            if (buff.Length != 1024)
            {
                DeLib.DeLibNETExtended.DapiSetError(258, 0, "Buffer too small, must be 1024byte", "WatchdogConfigWrite", 0);
                return;
            }
            dummy = new byte[1];

            DeLib.DeLibNET.DapiSpecialCommandExt(
                handle,
                0xF0000016,
                2,
                0,
                0,
                ref dummyUint, ref dummyUint, ref dummyUint,
                buff, 0,
                dummy, 0,
                dummy, 0,
                ref dummyUint);
        }

        /// <summary>
        /// Sends write command 0xF0000017 with option 2. This is the same command/option pair the
        /// CAN code below uses to write sector 1. Arrays that are not exactly 1024 bytes are rejected with error
        /// 258.
        /// </summary>
        public static void WatchdogConfigWrite(uint handle, byte[] buff)
        {
            byte[] dummy;
            uint dummyUint = 0;
            if (buff.Length != 1024)
            {
                DeLib.DeLibNETExtended.DapiSetError(258, 0, "Buffer too small, must be 1024byte", "WatchdogConfigWrite", 0);
                return;
            }

            dummy = new byte[1];

            DeLib.DeLibNET.DapiSpecialCommandExt(
                handle,
                0xF0000017,
                2,
                0,
                0,
                ref dummyUint, ref dummyUint, ref dummyUint,
                buff, 0,
                dummy, 0,
                dummy, 0,
                ref dummyUint);
        }

        /// <summary>
        /// Sends command 0x10 with option 2 and no data. The CAN sector-write paths issue this same
        /// call right before writing with 0xF0000017 option 2, so it pairs with WatchdogConfigWrite
        /// in an erase-then-write order.
        /// </summary>
        public static void WatchdogConfigErase(uint handle)
        {
            uint option = 2;
            DeLib.DeLibNET.DapiSpecialCommand(
                handle,
                0x10,
                option,
                0,
                0);
        }
    }

    // Abgleich/ Werkseinstellung/ E2-Config für Module: BROKER2
    public class NET
    {
        // Verwendet max 512 bytes
        public static void SubmoduleBufferCmdRead(uint handle, uint submodule, uint dir_type, ref byte[] buff, ref uint buff_length_ref)
        {
            // Read and write share command 0xF000001A. The submodule number goes in the option
            // slot, the direction in the first parameter (2 here, 1 for write), and dir_type in
            // the second.
            byte[] dummy;
            uint dummyUint = 0;
            dummy = new byte[1];

            // Konfiguration aus dem Modul lesen
            // buff_length_ref muss von Aufrufer auf buff.Length gesetzt werden bevor die Konfiguration aus dem Modul übertragen wird.
            // OPTION muss 2 sein
            DeLib.DeLibNET.DapiSpecialCommandExt(
                handle,
                0xF000001A,
                submodule,
                2,
                dir_type,
                ref dummyUint,
                ref dummyUint,
                ref dummyUint,
                dummy, 0,
                dummy, 0,
                buff, (uint)buff.Length,
                ref buff_length_ref);
        }

        // Verwendet max 512 bytes
        public static void SubmoduleBufferCmdWrite(uint handle, uint submodule, uint dir_type, ref byte[] buff)
        {
            // Sends all buff.Length bytes of buff as the input payload. No length comes back,
            // unlike the read.
            byte[] dummy;
            uint dummyUint = 0;
            dummy = new byte[1];
            
            // Konfiguration in das Submodul schreiben
            // OPTION muss 1 sein
            DeLib.DeLibNET.DapiSpecialCommandExt(
                handle,
                0xF000001A,
                submodule,
                1,
                dir_type,
                ref dummyUint,
                ref dummyUint,
                ref dummyUint,
                buff, (uint)buff.Length,
                dummy, 0,
                dummy, 0,
                ref dummyUint);
        }
    }
    
    // Abgleich/ Werkseinstellung/ E2-Config für Module: CAN
    public class CAN
    {
        // Module CAN FD f2a8 doesn't have an advanced file system
        // So the configuration is copyed from deconf.dll
        public static bool IsCanModuleWithoutFileSystem(uint module_ID)
        {
            // Returns true for module IDs 7, 11, 15, 16, 17, 20, 21, 22, 24 and 25. Every other
            // ID, including 0, takes the directory-based path in the Config methods below.
            switch (module_ID)
            {
                case 7:
                case 11:
                case 15:
                case 16:
                case 17:
                case 20:
                case 21:
                case 22:
                case 24:
                case 25:
                    return true;
                default:
                    return false;
            }
        }

        // Module MCAN2 B430 doesn't have values per sec
        public static bool IsCanModuleStatisticWithoutValuesPerSec(uint module_ID)
        {
            // Lists 7, 11, 15, 16, 17 and 21, a subset of the IDs above. IDs 20, 22, 24 and 25 use
            // the sector-based configuration but return false here.
            switch (module_ID)
            {
                case 7:
                case 11:
                case 15:
                case 16:
                case 17:
                case 21:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// For listed modules this rebuilds a 64-byte DEV configuration image from sector 1. Other
        /// modules read directory 16, and DeLib sets buff_length_ref.
        /// </summary>
        public static void ConfigReadFromModule_DEV_CFG(uint handle, uint module_ID, ref byte[] buff, ref uint buff_length_ref)
        {
            // buffRaw receives the 1024-byte sector. rawbackup is twice that size, and only its
            // upper half (indices 1024 to 2047) is filled, so each rawbackup index below equals
            // the sector offset plus 1024. For example, 1984 + 24 = 2008 is sector byte 984.
            byte[] buffRaw = new byte[1024];
            byte[] dummy = new byte[1];
            uint dummyUint = 0, pos = 0;
            byte[] rawbackup= new byte[2048];

            if (!IsCanModuleWithoutFileSystem(module_ID))
            {
                DT_BoardConfig.ModuleConfigReadFromModule(handle, 16, ref buff, ref buff_length_ref);
            }
            else
            {
                // Only the sector path checks size. 64 bytes covers every index written below, the
                // highest being 24.
                if (buff.Length < 64)
                {
                    DeLib.DeLibNETExtended.DapiSetError(841, 0, "Buffer too small, must be 64byte", "ConfigReadFromModule_DEV_CFG", 0);
                    return;
                }
                // Sector 1 from read
                DeLib.DeLibNET.DapiSpecialCommandExt(handle,
                                                    0xF0000016,
                                                    2,
                                                    0,
                                                    0,
                                                    ref dummyUint, ref dummyUint, ref dummyUint,
                                                    buffRaw, 0,
                                                    dummy, 0,
                                                    dummy, 0,
                                                    ref dummyUint);

                // If the sector read failed, buff and buff_length_ref are left untouched.
                if (DeLib.DeLibNET.DapiGetLastError() != 0)
                    return;

                // Copying into the upper half gives the same indices that
                // ConfigWriteToModule_DEV_CFG patches before copying that half back.
                System.Array.Copy(buffRaw, 0, rawbackup, 1024, 1024);

                // buff bytes 0 to 7 come from rawbackup 2008 to 2015 in order, and bytes 8 and 9
                // from 1956 and 1957.
                buff[pos++] = rawbackup[1984 + 24];
                buff[pos++] = rawbackup[1984 + 25];
                buff[pos++] = rawbackup[1984 + 26];
                buff[pos++] = rawbackup[1984 + 27];
                buff[pos++] = rawbackup[1984 + 28];
                buff[pos++] = rawbackup[1984 + 29];
                buff[pos++] = rawbackup[1984 + 30];
                buff[pos++] = rawbackup[1984 + 31];

                buff[pos++] = rawbackup[1956];
                buff[pos++] = rawbackup[1957];
                // buff bytes 10 and 11 are skipped and keep whatever the caller's array held.
                pos += 2;

                // buff bytes 12 to 15 receive these four fixed values, not sector data.
                buff[pos++] = 0x12;
                buff[pos++] = 0x59;
                buff[pos++] = 0x47;
                buff[pos++] = 0x13;

                // buff bytes 16 to 24 come from rawbackup 2000, 2001, 1964, 1958 to 1960, 1962,
                // 1963 and 1964 again, which leaves pos at 25 after this block.
                buff[pos++] = rawbackup[1984 + 16];
                buff[pos++] = rawbackup[1984 + 17];
                buff[pos++] = rawbackup[1964];
                buff[pos++] = rawbackup[1958];
                buff[pos++] = rawbackup[1959];
                buff[pos++] = rawbackup[1960];
                buff[pos++] = rawbackup[1962];
                buff[pos++] = rawbackup[1963];
                buff[pos++] = rawbackup[1964];

                // Adding 39 brings pos to 64 (25 + 39), the length reported below. Bytes 25 to 63
                // are not written and keep the caller's contents.
                pos += 39;

                // On this path the reported length is always 64, however large buff is.
                buff_length_ref = 64;
            }
        }

        /// <summary>
        /// Same structure as the DEV read, but for TX; modules with a file system read directory
        /// 18. The sector part yields eight 8-byte entries copied out with a byte reorder.
        /// </summary>
        public static void ConfigReadFromModule_TX_CFG(uint handle, uint module_ID, ref byte[] buff, ref uint buff_length_ref)
        {
            byte[] buffRaw = new byte[1024];
            byte[] dummy = new byte[1];
            uint dummyUint = 0, pos = 0;
            byte[] rawbackup = new byte[2048];

            if (!IsCanModuleWithoutFileSystem(module_ID))
            {
                DT_BoardConfig.ModuleConfigReadFromModule(handle, 18, ref buff, ref buff_length_ref);
            }
            else
            {
                if (buff.Length < 64)
                {
                    DeLib.DeLibNETExtended.DapiSetError(841, 0, "Buffer too small, must be 64byte", "ConfigReadFromModule_TX_CFG", 0);
                    return;
                }
                // Sector 1 from read
                DeLib.DeLibNET.DapiSpecialCommandExt(handle,
                                                    0xF0000016,
                                                    2,
                                                    0,
                                                    0,
                                                    ref dummyUint, ref dummyUint, ref dummyUint,
                                                    buffRaw, 0,
                                                    dummy, 0,
                                                    dummy, 0,
                                                    ref dummyUint);

                if (DeLib.DeLibNET.DapiGetLastError() != 0)
                    return;


                // The sector again lands at rawbackup 1024 onward, so the rawIdx values below are
                // sector offsets plus 1024.
                System.Array.Copy(buffRaw, 0, rawbackup, 1024, 1024);
                uint RxTxOrder = 0;

                for (RxTxOrder = 0; RxTxOrder < 8; RxTxOrder++)
                {
                    uint rawIdx;
                    if (RxTxOrder < 4)
                    {
                        // Entries 0 to 3 start at 1920, 1928, 1936 and 1944 (1984 − 64 + n·8),
                        // which are sector offsets 896 to 920.
                        rawIdx = 1984 - 64 + RxTxOrder* 8;
                    }
                    else
                    {
                        // Entries 4 to 7 start at 1824, 1832, 1840 and 1848, a separate block
                        // below the first four.
                        rawIdx = 1792 + 32 + (RxTxOrder - 4) * 8;
                    }

                    // Within each entry, buff gets raw bytes 2 to 5 first, then 0 and 1, then 6
                    // and 7. ConfigWriteToModule_TX_CFG applies the inverse mapping, so reading
                    // and writing back unchanged data leaves these sector bytes as they were.
                    buff[pos++] = rawbackup[rawIdx + 2];
                    buff[pos++] = rawbackup[rawIdx + 3];
                    buff[pos++] = rawbackup[rawIdx + 4];
                    buff[pos++] = rawbackup[rawIdx + 5];
                    buff[pos++] = rawbackup[rawIdx + 0];
                    buff[pos++] = rawbackup[rawIdx + 1];
                    buff[pos++] = rawbackup[rawIdx + 6];
                    buff[pos++] = rawbackup[rawIdx + 7];
                }
                // Eight entries of 8 bytes fill buff exactly to 64.
                buff_length_ref = 64;
            }
        }

        /// <summary>
        /// RX counterpart, using directory 17 on modules with a file system. Entries come from
        /// other sector areas, and only seven bytes of each 8-byte slot are copied.
        /// </summary>
        public static void ConfigReadFromModule_RX_CFG(uint handle, uint module_ID, ref byte[] buff, ref uint buff_length_ref)
        {
            byte[] buffRaw = new byte[1024];
            byte[] dummy = new byte[1];
            uint dummyUint = 0, pos = 0;
            byte[] rawbackup = new byte[2048];

            if (!IsCanModuleWithoutFileSystem(module_ID))
            {
                DT_BoardConfig.ModuleConfigReadFromModule(handle, 17, ref buff, ref buff_length_ref);
            }
            else
            {
                if (buff.Length < 64)
                {
                    DeLib.DeLibNETExtended.DapiSetError(841, 0, "Buffer too small, must be 64byte", "ConfigReadFromModule_RX_CFG", 0);
                    return;
                }
                // Sector 1 from read
                DeLib.DeLibNET.DapiSpecialCommandExt(handle,
                                                    0xF0000016,
                                                    2,
                                                    0,
                                                    0,
                                                    ref dummyUint, ref dummyUint, ref dummyUint,
                                                    buffRaw, 0,
                                                    dummy, 0,
                                                    dummy, 0,
                                                    ref dummyUint);

                if (DeLib.DeLibNET.DapiGetLastError() != 0)
                    return;

                System.Array.Copy(buffRaw, 0, rawbackup, 1024, 1024);
                uint RxTxOrder = 0;

                for (RxTxOrder = 0; RxTxOrder < 8; RxTxOrder++)
                {
                    uint rawIdx;
                    if (RxTxOrder < 4)
                    {
                        // Entries 0 to 3 start at 1888, 1896, 1904 and 1912, which are sector
                        // offsets 864 to 888.
                        rawIdx = 1888 + RxTxOrder* 8;
                    }
                    else
                    {
                        // Entries 4 to 7 start at 1792 to 1816, directly before the TX block that
                        // begins at 1824.
                        rawIdx = 1792 + (RxTxOrder - 4) * 8;
                    }

                    // Copies raw bytes 2 to 5, then 0 and 1, then 7; raw byte 6 of each entry is
                    // not copied.
                    buff[pos++] = rawbackup[rawIdx + 2];
                    buff[pos++] = rawbackup[rawIdx + 3];
                    buff[pos++] = rawbackup[rawIdx + 4];
                    buff[pos++] = rawbackup[rawIdx + 5];
                    buff[pos++] = rawbackup[rawIdx + 0];
                    buff[pos++] = rawbackup[rawIdx + 1];
                    buff[pos++] = rawbackup[rawIdx + 7];
                    // Skipping buff byte 7 of each slot keeps entries 8 bytes apart, so entry n
                    // starts at buff index n·8 and the last ends at 63.
                    pos += 1;
                }

                buff_length_ref = 64;
            }
        }

        /// <summary>
        /// For listed modules this is a read-modify-write of sector 1: read the sector, patch the
        /// DEV bytes from buff, erase, then write all 1024 bytes back. Sector bytes outside the
        /// patched positions keep their previous values. Other modules send buff to directory 16 as
        /// is.
        /// </summary>
        public static void ConfigWriteToModule_DEV_CFG(uint handle, uint module_ID, byte[] buff)
        {
            byte[] buffRaw = new byte[1024];
            byte[] rawbackup = new byte[2048];
            byte[] dummy = new byte[1];
            uint dummyUint = 0, pos = 0;

            if (!IsCanModuleWithoutFileSystem(module_ID))
            {
                DT_BoardConfig.ModuleConfigWriteToModule(handle, 16, buff);
            }
            else
            {
                // Sector 1 read
                DeLib.DeLibNET.DapiSpecialCommandExt(handle,
                                                    0xF0000016,
                                                    2,
                                                    0,
                                                    0,
                                                    ref dummyUint, ref dummyUint, ref dummyUint,
                                                    buffRaw, 0,
                                                    dummy, 0,
                                                    dummy, 0,
                                                    ref dummyUint);

                // A failed read aborts before anything is erased.
                if (DeLib.DeLibNET.DapiGetLastError() != 0)
                    return;

                // The patch positions mirror ConfigReadFromModule_DEV_CFG. Any rawbackup byte not
                // assigned below is written back with its sector value.
                System.Array.Copy(buffRaw, 0, rawbackup, 1024, 1024);
                // Now alter rawbackup

                rawbackup[1984 + 24] = buff[pos++];
                // buff 0 to 7 go to 2008 to 2015, and buff 8 and 9 to 1956 and 1957. buff must
                // hold at least 25 bytes; a shorter array throws IndexOutOfRangeException here,
                // after the read but before the erase.
                rawbackup[1984 + 25] = buff[pos++];
                rawbackup[1984 + 26] = buff[pos++];
                rawbackup[1984 + 27] = buff[pos++];
                rawbackup[1984 + 28] = buff[pos++];
                rawbackup[1984 + 29] = buff[pos++];
                rawbackup[1984 + 30] = buff[pos++];
                rawbackup[1984 + 31] = buff[pos++];

                rawbackup[1956] = buff[pos++];
                rawbackup[1957] = buff[pos++];
                pos += 2;

                // buff bytes 12 to 15 are stored at rawbackup 1952 to 1955.
                rawbackup[1952] = buff[pos++];
                rawbackup[1953] = buff[pos++];
                rawbackup[1954] = buff[pos++];
                rawbackup[1955] = buff[pos++];

                // rawbackup 1984 to 1987 are cleared on every write, independent of buff.
                rawbackup[1984 + 0] = 0x00;
                rawbackup[1984 + 1] = 0x00;
                rawbackup[1984 + 2] = 0x00;
                rawbackup[1984 + 3] = 0x00;

                // buff bytes 16 to 24 go to 2000, 2001, 1964, 1958 to 1960, 1962, 1963 and 1964,
                // so 1964 ends up holding buff byte 24.
                rawbackup[1984 + 16] = buff[pos++];
                rawbackup[1984 + 17] = buff[pos++];
                rawbackup[1964] = buff[pos++];
                rawbackup[1958]= buff[pos++];
                rawbackup[1959]= buff[pos++];
                rawbackup[1960]= buff[pos++];
                rawbackup[1962] = buff[pos++];
                rawbackup[1963] = buff[pos++];
                rawbackup[1964] = buff[pos++];

                // Copies the patched upper half back into buffRaw, which is the array sent to the
                // module.
                System.Array.Copy(rawbackup, 1024, buffRaw, 0, 1024);

                // Sector 1 erase/write
                DeLib.DeLibNET.DapiSpecialCommand(handle,
                                                    0x10,
                                                    2,
                                                    0,
                                                    0);

                // If the erase reports an error, the write is skipped and the error stays readable
                // through DapiGetLastError.
                if (DeLib.DeLibNET.DapiGetLastError() != 0)
                    return;

                // Writes the full patched sector with command 0xF0000017 and option 2, the same
                // call WatchdogConfigWrite makes.
                DeLib.DeLibNET.DapiSpecialCommandExt(handle,
                                                    0xF0000017,
                                                    2,
                                                    0,
                                                    0,
                                                    ref dummyUint, ref dummyUint, ref dummyUint,
                                                    buffRaw, 0,
                                                    dummy, 0,
                                                    dummy, 0,
                                                    ref dummyUint);
            }
        }
        /// <summary>
        /// TX version of the sector read-modify-write. It uses the entry positions of
        /// ConfigReadFromModule_TX_CFG; other modules write directory 18.
        /// </summary>
        public static void ConfigWriteToModule_TX_CFG(uint handle, uint module_ID, byte[] buff)
        {
            byte[] buffRaw = new byte[1024];
            byte[] rawbackup = new byte[2048];
            byte[] dummy = new byte[1];
            uint dummyUint = 0, pos = 0;

            if (!IsCanModuleWithoutFileSystem(module_ID))
            {
                DT_BoardConfig.ModuleConfigWriteToModule(handle, 18, buff);
            }
            else
            {
                // Sector 1 read
                DeLib.DeLibNET.DapiSpecialCommandExt(handle,
                                                    0xF0000016,
                                                    2,
                                                    0,
                                                    0,
                                                    ref dummyUint, ref dummyUint, ref dummyUint,
                                                    buffRaw, 0,
                                                    dummy, 0,
                                                    dummy, 0,
                                                    ref dummyUint);

                // A failed sector read returns before erasing, leaving the module unchanged.
                if (DeLib.DeLibNET.DapiGetLastError() != 0)
                    return;

                System.Array.Copy(buffRaw, 0, rawbackup, 1024, 1024);
                // Now alter rawbackup

                uint RxTxOrder = 0;

                for (RxTxOrder = 0; RxTxOrder < 8; RxTxOrder++)
                {
                    uint rawIdx;
                    if (RxTxOrder < 4)
                    {
                        rawIdx = 1984 - 64 + RxTxOrder * 8;
                    }
                    else
                    {
                        rawIdx = 1792 + 32 + (RxTxOrder - 4) * 8;
                    }

                    // Inverse of the read mapping: entry bytes 0 to 3 go to raw 2 to 5, bytes 4
                    // and 5 to raw 0 and 1, and bytes 6 and 7 to raw 6 and 7. All 64 bytes of buff
                    // are consumed, so a shorter array throws before the erase.
                    rawbackup[rawIdx + 2] = buff[pos++];
                    rawbackup[rawIdx + 3] = buff[pos++];
                    rawbackup[rawIdx + 4] = buff[pos++];
                    rawbackup[rawIdx + 5] = buff[pos++];
                    rawbackup[rawIdx + 0] = buff[pos++];
                    rawbackup[rawIdx + 1] = buff[pos++];
                    rawbackup[rawIdx + 6] = buff[pos++];
                    rawbackup[rawIdx + 7] = buff[pos++];
                }

                System.Array.Copy(rawbackup, 1024, buffRaw, 0, 1024);

                // Sector 1 erase/write
                DeLib.DeLibNET.DapiSpecialCommand(handle,
                                                    0x10,
                                                    2,
                                                    0,
                                                    0);

                // The write runs only after a successful erase.
                if (DeLib.DeLibNET.DapiGetLastError() != 0)
                    return;

                DeLib.DeLibNET.DapiSpecialCommandExt(handle,
                                                    0xF0000017,
                                                    2,
                                                    0,
                                                    0,
                                                    ref dummyUint, ref dummyUint, ref dummyUint,
                                                    buffRaw, 0,
                                                    dummy, 0,
                                                    dummy, 0,
                                                    ref dummyUint);
            }
        }
        /// <summary>
        /// RX version of the sector read-modify-write; other modules write directory 17.
        /// </summary>
        public static void ConfigWriteToModule_RX_CFG(uint handle, uint module_ID, byte[] buff)
        {
            byte[] buffRaw = new byte[1024];
            byte[] rawbackup = new byte[2048];
            byte[] dummy = new byte[1];
            uint dummyUint = 0, pos = 0;

            if (!IsCanModuleWithoutFileSystem(module_ID))
            {
                DT_BoardConfig.ModuleConfigWriteToModule(handle, 17, buff);
            }
            else
            {
                // Sector 1 read
                DeLib.DeLibNET.DapiSpecialCommandExt(handle,
                                                    0xF0000016,
                                                    2,
                                                    0,
                                                    0,
                                                    ref dummyUint, ref dummyUint, ref dummyUint,
                                                    buffRaw, 0,
                                                    dummy, 0,
                                                    dummy, 0,
                                                    ref dummyUint);

                if (DeLib.DeLibNET.DapiGetLastError() != 0)
                    return;

                System.Array.Copy(buffRaw, 0, rawbackup, 1024, 1024);
                // Now alter rawbackup

                uint RxTxOrder = 0;

                for (RxTxOrder = 0; RxTxOrder < 8; RxTxOrder++)
                {
                    uint rawIdx;
                    if (RxTxOrder < 4)
                    {
                        // Same entry starts as ConfigReadFromModule_RX_CFG: 1888 to 1912 for
                        // entries 0 to 3.
                        rawIdx = 1888 + RxTxOrder * 8;
                    }
                    else
                    {
                        rawIdx = 1792 + (RxTxOrder - 4) * 8;
                    }

                    rawbackup[rawIdx + 2] = buff[pos++];
                    rawbackup[rawIdx + 3] = buff[pos++];
                    rawbackup[rawIdx + 4] = buff[pos++];
                    rawbackup[rawIdx + 5] = buff[pos++];
                    rawbackup[rawIdx + 0] = buff[pos++];
                    rawbackup[rawIdx + 1] = buff[pos++];
                    // Raw byte 6 of each entry is never assigned, so it keeps its sector value,
                    // and buff byte 7 of each entry is ignored. buff needs at least 63 bytes,
                    // since the last entry reads indices 56 to 62.
                    rawbackup[rawIdx + 7] = buff[pos++];
                    pos += 1;
                }

                System.Array.Copy(rawbackup, 1024, buffRaw, 0, 1024);

                // Sector 1 erase/write
                DeLib.DeLibNET.DapiSpecialCommand(handle,
                                                    0x10,
                                                    2,
                                                    0,
                                                    0);

                // Skips the write if the erase reported an error.
                if (DeLib.DeLibNET.DapiGetLastError() != 0)
                    return;

                DeLib.DeLibNET.DapiSpecialCommandExt(handle,
                                                    0xF0000017,
                                                    2,
                                                    0,
                                                    0,
                                                    ref dummyUint, ref dummyUint, ref dummyUint,
                                                    buffRaw, 0,
                                                    dummy, 0,
                                                    dummy, 0,
                                                    ref dummyUint);
            }
        }

        /// <summary>
        /// Sends 0xF0000022 with par and index. value goes out as the third parameter and is also
        /// passed as the first ref output, so the same variable carries both the input and the
        /// result.
        /// </summary>
        public static void RunTimeVarReadFromModule(uint handle, uint par, uint index, ref uint value)
        {
            byte[] dummy = new byte[1];
            uint dummyuint = 0;
            DeLib.DeLibNET.DapiSpecialCommandExt(
                handle,
                0xF0000022,
                par,
                index,
                value,
                ref value, ref dummyuint, ref dummyuint,
                dummy, 0,
                dummy, 0,
                dummy, 0,
                ref dummyuint);
        }

        /// <summary>
        /// Write counterpart using 0xF0000021. value is only sent; all ref outputs go to a dummy,
        /// so nothing comes back.
        /// </summary>
        public static void RunTimeVarWriteToModule(uint handle, uint par, uint index, uint value)
        {
            byte[] dummy = new byte[1];
            uint dummyuint = 0;

                DeLib.DeLibNET.DapiSpecialCommandExt(
                    handle,
                    0xF0000021,
                    par,
                    index,
                    value,
                    ref dummyuint, ref dummyuint, ref dummyuint,
                    dummy, 0,
                    dummy, 0,
                    dummy, 0,
                    ref dummyuint);
        }
    }
    #endregion
}
