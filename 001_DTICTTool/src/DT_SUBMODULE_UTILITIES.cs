/*
 * Identifies a main module's submodules and turns their numeric IDs into display names.
 * MainModuleSupportsSubmodules and SubmoduleGetInfos both ask the main module for its product ID
 * and use the top byte to pick a module family. SubmoduleGetInfos then queries the submodule in
 * that family's own way: a series of CANopen object reads, or one extended command that fills a
 * 32-byte buffer. It decodes the IDs, firmware version and run state into a SubmoduleInfos value
 * and names both IDs through GetProductName. Errors go through the shared DELIB_UTILITIES
 * description text and log helpers, and CANopen read errors also show a message box.
 */
using System;
using System.Windows.Forms;

public class DT_SUBMODULE_UTILITIES
{
    // Define the possible Submodules of the DELICT-Module
    public const uint MAX_NR_OF_SUBMODULES = 16;

    // RO-CPU - Bootloader IDs
    public const uint RO_BOOTLOAD_ID_RO_SER = 0x0000FF00;
    /// <summary>
    /// RO bootloader IDs are 0xFF00 plus a low byte. SubmoduleGetInfos builds them by OR-ing the
    /// reported byte into RO_BOOTLOAD_ID_RO_SER. GetProductName has no name for the SER and CAN
    /// values, so those two give an empty string.
    /// </summary>
    public const uint RO_BOOTLOAD_ID_RO_CAN = 0x0000FF01;
    public const uint RO_BOOTLOAD_ID_RO_AD16DA4 = 0x0000FF02;
    public const uint RO_BOOTLOAD_ID_RO_DA2_ISO = 0x0000FF03;
    public const uint RO_BOOTLOAD_ID_RO_STEPPER2 = 0x0000FF04;
    public const uint RO_BOOTLOAD_ID_RO_Ox_Rx = 0x0000FF05;
    public const uint RO_BOOTLOAD_ID_RO_PT100 = 0x0000FF06;
    public const uint RO_BOOTLOAD_ID_RO_CNT8 = 0x0000FF07;

    // RO-CPU - Firmware-IDs
    public const uint RO_CPU_ID_DA2 = 0x7F01;
    /// <summary>
    /// RO firmware IDs are 0x7F00 plus the low byte the submodule reports. A low byte of 0x80 or
    /// more, as in 0x7FF0 and 0x7FF1, makes SubmoduleGetInfos set WithoutCPU.
    /// </summary>
    public const uint RO_CPU_ID_AD16_DA4 = 0x7F02;
    public const uint RO_CPU_ID_AD16 = 0x7F03;
    public const uint RO_CPU_ID_DA4 = 0x7F04;
    public const uint RO_CPU_ID_AD16_ISO = 0x7F05;
    public const uint RO_CPU_ID_STEPPER2 = 0x7F06;
    public const uint RO_CPU_ID_O8_R8 = 0x7F07;
    public const uint RO_CPU_ID_PT100 = 0x7F08;
    public const uint RO_CPU_ID_CNT_8 = 0x7F09;
    public const uint RO_CPU_ID_CNT_IGR = 0x7F0A;
    public const uint RO_CPU_ID_DA8 = 0x7F0B;
    public const uint RO_CPU_ID_MOS16 = 0x7F0C;
    public const uint RO_CPU_ID_MOS16_PWM = 0x7F0D;
    public const uint RO_CPU_ID_R8_UM = 0x7F0E;
    public const uint RO_CPU_ID_OUTPUT = 0x7FF0;
    public const uint RO_CPU_ID_INPUT = 0x7FF1;

    // COS-Module - Bootloader IDs
    public const uint COS_BOOTLOAD_DEV_ID_DI_DO    = 0x0102FE10;
    /// <summary>
    /// Each COS bootloader ID is the matching NET bootloader ID below with 0x0102 in the upper 16
    /// bits, for example 0x0102FE10 against 0xFE10. All values stay distinct, so one switch can
    /// tell them apart.
    /// </summary>
    public const uint COS_BOOTLOAD_DEV_ID_AD_DA    = 0x0102FE11;
    public const uint COS_BOOTLOAD_DEV_ID_TEMP     = 0x0102FE12;
    public const uint COS_BOOTLOAD_DEV_ID_AD16     = 0x0102FE13;

    // NET-Module - Bootloader IDs
    public const uint NET_BOOTLOAD_DEV_ID_DI_DO    = 0xFE10;
    /// <summary>
    /// NET bootloader IDs are 16-bit values. The NET-CPU branch of SubmoduleGetInfos reads them
    /// from bytes 2 and 3 of its reply, lowest byte first.
    /// </summary>
    public const uint NET_BOOTLOAD_DEV_ID_AD_DA    = 0xFE11;
    public const uint NET_BOOTLOAD_DEV_ID_TEMP     = 0xFE12;
    public const uint NET_BOOTLOAD_DEV_ID_AD16     = 0xFE13;

    // NET-Module - Device-IDs
    public const uint NET_DEV_ID_O8_R8             = 0x7E10;
    /// <summary>
    /// COS device IDs follow the same pattern as the COS bootloader IDs: the NET value with 0x0102
    /// in the upper 16 bits, for example 0x01027E10 against 0x7E10.
    /// </summary>
    public const uint COS_DEV_ID_O8_R8             = 0x01027E10;
    public const uint NET_DEV_ID_OPTO16            = 0x7E11;
    public const uint NET_DEV_ID_REL16             = 0x7E12;
    public const uint NET_DEV_ID_REL16_NEU         = 0x7E13;
    public const uint COS_DEV_ID_REL16_NEU         = 0x01027E13;
    public const uint NET_DEV_ID_REL4_12A          = 0x7E14;
    public const uint COS_DEV_ID_REL4_12A          = 0x01027E14;
    public const uint NET_DEV_ID_REL8_SAFE         = 0x7E15;
    public const uint NET_DEV_ID_MOS16             = 0x7E16;
    public const uint NET_DEV_ID_MOS16_PWM         = 0x7E17;
    public const uint NET_DEV_ID_DIO8              = 0x7E18;
    public const uint COS_DEV_ID_DIO8              = 0x01027E18;
    public const uint NET_DEV_ID_DEV3_OUT16        = 0x7E48;
    public const uint NET_DEV_ID_DEV3_IN16         = 0x7E49;
    public const uint NET_DEV_ID_DEV3_O8_R8        = 0x7E4A;

    /// <summary>
    /// In this group, only THERMOK4 and DIO_SPECIAL get no channel counts in SubmoduleGetInfos, so
    /// their counts stay zero. The others are read as analog types.
    /// </summary>
    public const uint NET_DEV_ID_AD2_18            = 0x7E20;
    public const uint NET_DEV_ID_AD2_16            = 0x7E21;
    public const uint NET_DEV_ID_DA2_ISO           = 0x7E22;
    public const uint NET_DEV_ID_DA4_8             = 0x7E23;
    public const uint NET_DEV_ID_AD16_16           = 0x7E30;
    public const uint NET_DEV_ID_AD16_18           = 0x7E31;
    public const uint NET_DEV_ID_TEMP4             = 0x7E24;
    public const uint NET_DEV_ID_THERMOK4          = 0x7E25;
    public const uint NET_DEV_ID_DIO_SPECIAL       = 0x7E40;


    /// <summary>
    /// Result of one submodule scan. It is created zeroed, so any field a branch does not set stays
    /// 0, false or null.
    /// </summary>
    public struct SubmoduleInfos
    {
        /// <summary>
        /// True only when the branch got a usable answer. It is also true for handle 0, where
        /// nothing is read at all.
        /// </summary>
        public bool ScanOK;
        public uint FirmwareID; 		// eg. RO_CPU_ID_DA2,...
        /// <summary>
        /// Built from four ASCII digits counted in hundredths.
        /// </summary>
        public float FirmwareCurrent;	// eg. 1.01,...
        /// <summary>
        /// Name from GetProductName for FirmwareID; empty when the ID has no entry there.
        /// </summary>
        public string Name;

        public string NameBootloader;

        public uint BootloaderID;
        /// <summary>
        /// Set only by the RO-CPU branch, from byte 3 of its reply.
        /// </summary>
        public uint BootloaderIDXX;
        /// <summary>
        /// Only bit 0 is tested. In the RO-CPU branch, a clear bit together with a firmware low
        /// byte under 0x80 marks the submodule as in its bootloader.
        /// </summary>
        public uint BootloaderConf; 	// eg. RO_CPU_BOOTLOAD_CONF_RO_CPU
        public bool IsInBootloader;
        /// <summary>
        /// Set to true only by the RO-CPU branch, when the firmware low byte is 0x80 or more.
        /// </summary>
        public bool WithoutCPU;

        // Special infos NET-SUBMODULES
        public uint NET_PROD_CFG_NO_DI;
        /// <summary>
        /// The channel-count fields are filled only by the NET-CPU branch, and only for the device
        /// IDs it lists.
        /// </summary>
        public uint NET_PROD_CFG_NO_DO;
        public uint NET_PROD_CFG_NO_AI;
        public uint NET_PROD_CFG_NO_AO;
        public uint NET_PROD_CFG_NO_TEMP;
    };


    /// <summary>
    /// Maps a firmware, bootloader or device ID to a display name by exact match on the whole
    /// 32-bit value. For example, 0x7F01 gives RO-DA2_ISO and 0x0102FE10 gives BL:COS_DIDO. IDs
    /// with no case, including RO_BOOTLOAD_ID_RO_SER and RO_BOOTLOAD_ID_RO_CAN, give an empty
    /// string.
    /// </summary>
    public static string GetProductName(uint moduleID)
    {
            string module_name = "";
            switch (moduleID)
            {
                //RO-CPU
                case RO_CPU_ID_DA2:
                    // RO_CPU_ID_DA2 is shown as RO-DA2_ISO.
                    module_name = "RO-DA2_ISO";
                    break;

                case RO_CPU_ID_AD16_DA4:
                    module_name = "RO-AD16DA4";
                    break;

                case RO_CPU_ID_AD16:
                    module_name = "RO-AD16";
                    break;

                case RO_CPU_ID_DA4:
                    module_name = "RO-DA4";
                    break;

                case RO_CPU_ID_DA8:
                    module_name = "RO-DA8";
                    break;

                case RO_CPU_ID_AD16_ISO:
                    module_name = "RO-AD16_ISO";
                    break;

                case RO_CPU_ID_STEPPER2:
                    module_name = "RO-STEPPER2";
                    break;

                case RO_CPU_ID_O8_R8:
                    module_name = "RO-O8_R8";
                    break;

                case RO_CPU_ID_MOS16:
                    module_name = "RO-MOS16";
                    break;

                case RO_CPU_ID_MOS16_PWM:
                    module_name = "RO-MOS-PWM";
                    break;

                case RO_CPU_ID_R8_UM:
                    module_name = "RO-R8_UM";
                    break;

                case RO_CPU_ID_PT100:
                    module_name = "RO-PT100";
                    break;

                case RO_CPU_ID_CNT_8:
                    module_name = "RO-CNT_8";
                    break;

                case RO_CPU_ID_CNT_IGR:
                    module_name = "RO-CNT_IGR";
                    break;

                case RO_CPU_ID_OUTPUT:
                    module_name = "RO-DO";
                    break;

                case RO_CPU_ID_INPUT:
                    module_name = "RO-DI";
                    break;

                //RO-CPU-Bootloaders -----------------------------------------------
                case RO_BOOTLOAD_ID_RO_AD16DA4:
                    // All bootloader IDs map to names starting with BL:, followed by the family
                    // and the type.
                    module_name = "BL:RO_ADDA";
                    break;

                case RO_BOOTLOAD_ID_RO_DA2_ISO:
                    module_name = "BL:RO_DA2";
                    break;

                case RO_BOOTLOAD_ID_RO_STEPPER2:
                    module_name = "BL:RO_STEP";
                    break;

                case RO_BOOTLOAD_ID_RO_Ox_Rx:
                    module_name = "BL:RO_OxRx";
                    break;

                case RO_BOOTLOAD_ID_RO_PT100:
                    module_name = "BL:RO_PT100";
                    break;

                case RO_BOOTLOAD_ID_RO_CNT8:
                    module_name = "BL:RO_CNT";
                    break;
                //RO-CPU-Bootloaders -----------------------------------------------


                //NET-Module-Prod+Dev.ID ------------------------------------
                case NET_DEV_ID_O8_R8:
                    // The NET and COS variants of the same device differ only by the prefix of
                    // their name.
                    module_name = "NET-O8-R8";
                    break;

                case COS_DEV_ID_O8_R8:
                    module_name = "COS-O8-R8";
                    break;

                case NET_DEV_ID_OPTO16:
                    module_name = "NET-OPTO16";
                    break;

                case NET_DEV_ID_REL16:
                    module_name = "NET-REL16";
                    break;

                case NET_DEV_ID_REL4_12A:
                    module_name = "NET-REL4_12A";
                    break;

                case COS_DEV_ID_REL4_12A:
                    module_name = "COS-REL4_12A";
                    break;

                case NET_DEV_ID_REL16_NEU:
                    // The older and newer REL16 device IDs share one display name, so the name
                    // alone does not tell them apart.
                    module_name = "NET-REL16";
                    break;

                case COS_DEV_ID_REL16_NEU:
                    module_name = "COS-REL16";
                    break;

                case NET_DEV_ID_REL8_SAFE:
                    module_name = "NET-REL8_SAFE";
                    break;

                case NET_DEV_ID_MOS16:
                    module_name = "NET-MOS16";
                    break;

                case NET_DEV_ID_MOS16_PWM:
                    module_name = "NET-PWM16";
                    break;

                case NET_DEV_ID_DIO_SPECIAL:
                    module_name = "NET-DIO-SPECIAL";
                    break;

                case NET_DEV_ID_DIO8:
                    module_name = "NET-DIO8";
                    break;

                case COS_DEV_ID_DIO8:
                    module_name = "COS-DIO8";
                    break;

                case NET_DEV_ID_DEV3_OUT16:
                    module_name = "NET-DEV3-OUT6";
                    break;

                case NET_DEV_ID_DEV3_IN16:
                    module_name = "NET-DEV3-IN16";
                    break;

                case NET_DEV_ID_DEV3_O8_R8:
                    module_name = "NET-DEV3-O8-R8";
                    break;

                case NET_DEV_ID_AD2_16:
                    module_name = "NET-AD2_16_ISO";
                    break;

                case NET_DEV_ID_AD2_18:
                    module_name = "NET-AD2_18_ISO";
                    break;

                case NET_DEV_ID_DA2_ISO:
                    module_name = "NET-DA2_ISO";
                    break;

                case NET_DEV_ID_DA4_8:
                    module_name = "NET-DA4/8";
                    break;

                case NET_DEV_ID_TEMP4:
                    module_name = "NET-TEMP4";
                    break;

                case NET_DEV_ID_THERMOK4:
                    module_name = "NET-THERMOK4";
                    break;

                case NET_DEV_ID_AD16_16:
                    module_name = "NET-AD16_16";
                    break;

                case NET_DEV_ID_AD16_18:
                    module_name = "NET-AD16_18";
                    break;

                case NET_BOOTLOAD_DEV_ID_DI_DO:
                    module_name = "BL:NET_DIDO";
                    break;

                case NET_BOOTLOAD_DEV_ID_AD_DA:
                    module_name = "BL:NET_ADDA";
                    break;

                case NET_BOOTLOAD_DEV_ID_AD16:
                    module_name = "BL:NET_AD16";
                    break;

                case NET_BOOTLOAD_DEV_ID_TEMP:
                    module_name = "BL:NET_TEMP";
                    break;

                case COS_BOOTLOAD_DEV_ID_DI_DO:
                    module_name = "BL:COS_DIDO";
                    break;

                case COS_BOOTLOAD_DEV_ID_AD_DA:
                    module_name = "BL:COS_ADDA";
                    break;

                case COS_BOOTLOAD_DEV_ID_AD16:
                    module_name = "BL:COS_AD16";
                    break;

                case COS_BOOTLOAD_DEV_ID_TEMP:
                    module_name = "BL:COS_TEMP";
                    break;
                //NET-Module-Prod+Dev.ID ------------------------------------

                default:
                    // An unknown ID leaves an empty string, and that is what ends up in Name or
                    // NameBootloader.
                    module_name = "";
                    break;
            }
            return module_name;
    }


    //***********************************************
    // Supported submodules
    //***********************************************
    public static bool MainModuleSupportsSubmodules(uint handle)
    {
            uint status_main;
            bool return_value;
            byte[] dummy_buff = new byte[20];

            // A zero handle returns false without asking the module.
            if (handle == 0)
            {
                return false;
            }

            // Asks the main module for its product ID. Only its top byte is used below.
            status_main = DeLib.DeLibNET.DapiSpecialCommand(handle, 1, 13, 0, 0);     // ProductID = Modul-ID

            // Runs the shared error check. The answer below depends only on the masked ID.
            DELIB_UTILITIES.GetLastError.IsError();


            // Keeps only the family byte, so any 0x04xxxxxx value becomes 0x04000000.
            status_main = status_main & 0xFF000000;

            switch (status_main)
            {
                // These four families (0x01 and 0x02 RO-CPU, 0x04 NET-CPU, 0x06 CANopen) are the
                // ones SubmoduleGetInfos has a branch for.
                case 0x01000000:
                case 0x02000000:
                case 0x04000000:
                case 0x06000000:
                    return_value = true;
                    break;

                default:
                    return_value = false;
                    break;
            }

            return return_value;
    }


    //*****************************************************
    // get  module/bootloaderID, deviceID, submoduleNR,...
    //*****************************************************
    public static SubmoduleInfos SubmoduleGetInfos(uint handle, uint submodule_nr, bool update_updates_cfg)
    {
            // ScanOK starts as false, so it stays false unless a branch sets it. A family byte
            // other than 0x01, 0x02, 0x04 or 0x06 matches no case, and this value comes back
            // unchanged.
            SubmoduleInfos submodule_informations = new SubmoduleInfos();

            // With handle 0, the result has ScanOK true and every other field empty.
            if (handle == 0)
            {
                submodule_informations.ScanOK = true;
                return submodule_informations;
            }

            uint status_main;
            uint ret, error;
            uint count1, count2, count3, count4;

            // Filled by the extended command in the RO-CPU and NET-CPU branches and read back from
            // there. Its 32 bytes cover the highest index read, 31.
            byte[] tx_buffer = new byte[32];
            byte[] dummy_buff = new byte[1];

            // Shared throwaway value for the ref arguments of the extended command calls.
            uint u0 = 0;

            status_main = DeLib.DeLibNET.DapiSpecialCommand(handle, 1, 13, 0, 0);     // ProductID = Modul-ID

            DELIB_UTILITIES.GetLastError.IsError();

            // The top byte picks the branch, using the same families as
            // MainModuleSupportsSubmodules.
            status_main = status_main & 0xFF000000;

            switch (status_main)
            {
                // CANopen family: the module is read through CANopen object reads (command 22, 2
                // with index and subindex). After each read, the error check aborts with a message
                // box and ScanOK false.
                case 0x06000000:
                    // CANopen-module

                    if (submodule_nr != 0)
                    {
                        // Only submodule 0 can be scanned on this family; any other number fails
                        // at once.
                        submodule_informations.ScanOK = false;
                        return submodule_informations;
                    }

                    // Clear Receive-Buffer
                    ret = DeLib.DeLibNET.DapiSpecialCommand(handle, 22, 1, 0, 0);
                    // Each step first stores its description in the shared DELIB_UTILITIES text
                    // and then logs it. Every step overwrites that text.
                    DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_CANOPEN_STICK, FENLAVIA.Delib.DAPI_SPECIAL_CANOPEN_STICK_FLUSH, 0, 0)";
                    DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION, "X:\\software\\0_DELIB-QUELLEN\\z_cs_delib_programme\\FENLAVIA-ICT-Tool\\FENLAVIA-ICT-Tool\\source\\library\\cs\\evnolio_submodule_utils.cs", 477, "SubmoduleGetInfos");

                    // VendorID (0x1018:1) = EVNOLIO = 0x44F
                    ret = DeLib.DeLibNET.DapiSpecialCommand(handle, 22, 2, 0x1018, 1);
                    DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_CANOPEN_STICK, FENLAVIA.Delib.DAPI_SPECIAL_CANOPEN_STICK_SDO_READ, 0x1018, 1)";
                    error = DELIB_UTILITIES.GetLastError.WriteToLogUint(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION, "X:\\software\\0_DELIB-QUELLEN\\z_cs_delib_programme\\FENLAVIA-ICT-Tool\\FENLAVIA-ICT-Tool\\source\\library\\cs\\evnolio_submodule_utils.cs", 482, "SubmoduleGetInfos");
                    // WriteToLogUint returns the library error code. A nonzero code aborts and
                    // shows the code in hex.
                    if (error != 0)
                    {
                        MessageBox.Show("Error while reading CANopen VendorID (0x1018:1) - ErrorCode=0x" + error.ToString("X"));
                        submodule_informations.ScanOK = false;
                        return submodule_informations;
                    }

                    // A vendor ID other than 0x44F rejects the module before any other ID is read.
                    if (ret != 0x44F)
                    {
                        MessageBox.Show("Selected module is no EVNOLIO CANopen module - VendorID=0x" + ret.ToString("X") + " (expected:0x44F)");
                        submodule_informations.ScanOK = false;
                        return submodule_informations;
                    }

                    // ProductCode (0x1018:2) = Bootloader-ID
                    submodule_informations.BootloaderID = DeLib.DeLibNET.DapiSpecialCommand(handle, 22, 2, 0x1018, 2);
                    DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_CANOPEN_STICK, FENLAVIA.Delib.DAPI_SPECIAL_CANOPEN_STICK_SDO_READ, 0x1018, 2)";
                    // The value just read has already been stored in BootloaderID. On an error it
                    // stays in the struct, but ScanOK is false.
                    error = DELIB_UTILITIES.GetLastError.WriteToLogUint(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION, "X:\\software\\0_DELIB-QUELLEN\\z_cs_delib_programme\\FENLAVIA-ICT-Tool\\FENLAVIA-ICT-Tool\\source\\library\\cs\\evnolio_submodule_utils.cs", 502, "SubmoduleGetInfos");
                    if (error != 0)
                    {
                        MessageBox.Show("Error while reading CANopen ProductCode (0x1018:2) - ErrorCode=0x" + error.ToString("X"));
                        submodule_informations.ScanOK = false;
                        return submodule_informations;
                    }

                    // Module-No (0x5F00:3) = Firmware-ID
                    submodule_informations.FirmwareID = DeLib.DeLibNET.DapiSpecialCommand(handle, 22, 2, 0x5F00, 3);
                    DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_CANOPEN_STICK, FENLAVIA.Delib.DAPI_SPECIAL_CANOPEN_STICK_SDO_READ, 0x5f00, 3)";
                    error = DELIB_UTILITIES.GetLastError.WriteToLogUint(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION, "X:\\software\\0_DELIB-QUELLEN\\z_cs_delib_programme\\FENLAVIA-ICT-Tool\\FENLAVIA-ICT-Tool\\source\\library\\cs\\evnolio_submodule_utils.cs", 515, "SubmoduleGetInfos");
                    if (error != 0)
                    {
                        MessageBox.Show("Error while reading CANopen ModuleType (0x5f00:3) - ErrorCode=0x" + error.ToString("X"));
                        submodule_informations.ScanOK = false;
                        return submodule_informations;
                    }

                    // RevisionNumber (0x1018:3) = firmware version of the Module
                    ret = DeLib.DeLibNET.DapiSpecialCommand(handle, 22, 2, 0x1018, 3);
                    DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_CANOPEN_STICK, FENLAVIA.Delib.DAPI_SPECIAL_CANOPEN_STICK_SDO_READ, 0x1018, 3)";
                    error = DELIB_UTILITIES.GetLastError.WriteToLogUint(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION, "X:\\software\\0_DELIB-QUELLEN\\z_cs_delib_programme\\FENLAVIA-ICT-Tool\\FENLAVIA-ICT-Tool\\source\\library\\cs\\evnolio_submodule_utils.cs", 529, "SubmoduleGetInfos");
                    if (error != 0)
                    {
                        MessageBox.Show("Error while reading CANopen RevisionNumber (0x1018:3) - ErrorCode=0x" + error.ToString("X"));
                        submodule_informations.ScanOK = false;
                        return submodule_informations;
                    }
                    // Firmware-No. e.g. 1.01
                    count1 = ((ret & 0x000000FF) - Convert.ToUInt32('0'));
                    // The revision holds four ASCII digits, lowest byte first. For ret 0x31303130
                    // the digits are 0,1,0,1, which is 101 hundredths, so FirmwareCurrent is 1.01.
                    count2 = (((ret >> 8) & 0x000000FF) - Convert.ToUInt32('0'));
                    count3 = (((ret >> 16) & 0x000000FF) - Convert.ToUInt32('0'));
                    count4 = (((ret >> 24) & 0x000000FF) - Convert.ToUInt32('0'));
                    submodule_informations.FirmwareCurrent = (float)(count1 * 1000 + count2 * 100 + count3 * 10 + count4) / 100f;

                    // Both names come from the IDs just read; an ID with no entry gives an empty
                    // name.
                    submodule_informations.Name = GetProductName(submodule_informations.FirmwareID);
                    submodule_informations.NameBootloader = GetProductName(submodule_informations.BootloaderID);
                    // Modules scanned through this branch are always recorded as having a CPU.
                    submodule_informations.WithoutCPU = false;


                    // ModuleState(0x5F00:0x01)    1=Bootloader, 2=Module
                    ret = DeLib.DeLibNET.DapiSpecialCommand(handle, 22, 2, 0x5F00, 1);
                    DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommand(handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_CANOPEN_STICK, FENLAVIA.Delib.DAPI_SPECIAL_CANOPEN_STICK_SDO_READ, 0x5f00, 1)";
                    error = DELIB_UTILITIES.GetLastError.WriteToLogUint(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION, "X:\\software\\0_DELIB-QUELLEN\\z_cs_delib_programme\\FENLAVIA-ICT-Tool\\FENLAVIA-ICT-Tool\\source\\library\\cs\\evnolio_submodule_utils.cs", 557, "SubmoduleGetInfos");
                    if (error != 0)
                    {
                        MessageBox.Show("Error while reading CANopen ModuleState (0x5f00:1) - ErrorCode=0x" + error.ToString("X"));
                        submodule_informations.ScanOK = false;
                        return submodule_informations;
                    }

                    // Following the read's own comment, state 2 means normal firmware and state 1
                    // means bootloader. Any other value fails the scan.
                    if (ret == 2)
                    {
                        submodule_informations.ScanOK = true;
                        submodule_informations.IsInBootloader = false;
                    }
                    else if (ret == 1)
                    {
                        submodule_informations.ScanOK = true;
                        submodule_informations.IsInBootloader = true;
                    }
                    else
                    {
                        submodule_informations.ScanOK = false;
                        return submodule_informations;
                    }

                    break;
                // RO-CPU family (0x01 or 0x02): one extended command fills tx_buffer with the
                // submodule's info bytes.
                case 0x01000000:
                case 0x02000000:
                    // RO-CPU

                    if (DeLib.DeLibNET.DapiGetDELIBVersion(0, 0) < 533)
                    {
                        // With a library version below 533, the request uses the older generic
                        // call form, with the command code and submodule number in later
                        // arguments. Newer versions use the direct form below.
                        DeLib.DeLibNET.DapiSpecialCommandExt(handle, 0xF00000FF, 0xF0001003, submodule_nr, 0, ref u0, ref u0, ref u0, tx_buffer, 0, dummy_buff, 0, dummy_buff, 0, ref u0);
                        DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = " FENLAVIA.Delib.DapiSpecialCommandExt(handle, FENLAVIA.Ext.DAPI_SPECIAL_CMDEXT_CALL_SPECIAL_CMD_TYP_BUFF, FENLAVIA.Ext.DAPI_SPECIAL_CMD_ROCPU_SUBMODULE_GET_INFOS, submodule_nr, 0, ref u0, ref u0, ref u0, data, 0, dummy_buff, 0, dummy_buff, 0, ref u0);";
                    }
                    else
                    {
                        // Direct form: submodule_nr is the first argument after the command code.
                        DeLib.DeLibNET.DapiSpecialCommandExt(handle, 0xF0000014, submodule_nr, 0, 0, ref u0, ref u0, ref u0, tx_buffer, 0, dummy_buff, 0, dummy_buff, 0, ref u0);
                        DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommandExt(handle, FENLAVIA.Ext.DAPI_SPECIAL_CMDEXT_ROCPU_SUBMODULE_GET_INFOS, submodule_nr, 0, 0, ref u0, ref u0, ref u0, data, 0, dummy_buff, 0, dummy_buff, 0, ref u0);";
                    }
                    // A true result from WriteToLog is taken as an error and aborts with ScanOK
                    // false. The check covers whichever call form ran.
                    if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION, "X:\\software\\0_DELIB-QUELLEN\\z_cs_delib_programme\\FENLAVIA-ICT-Tool\\FENLAVIA-ICT-Tool\\source\\library\\cs\\evnolio_submodule_utils.cs", 300, "SubmoduleGetInfos"))
                    {
                        submodule_informations.ScanOK = false;
                        return submodule_informations;
                    }

                    // Byte 0 is the firmware low byte and byte 1 the bootloader low byte. For
                    // example, bytes 0x01 and 0x03 give FirmwareID 0x7F01 (RO-DA2_ISO) and
                    // BootloaderID 0xFF03 (BL:RO_DA2).
                    submodule_informations.FirmwareID = 0x7F00u | tx_buffer[0];
                    submodule_informations.BootloaderID = RO_BOOTLOAD_ID_RO_SER | tx_buffer[1];
                    // Byte 2 holds configuration flags, of which only bit 0 is tested below.
                    submodule_informations.BootloaderConf = tx_buffer[2];
                    submodule_informations.BootloaderIDXX = tx_buffer[3];

                    // Bytes 4 to 7 are ASCII digits, most significant first. For example,
                    // '0','1','0','2' gives 102 hundredths, so the version is 1.02.
                    count1 = ((uint)tx_buffer[4] - Convert.ToUInt32('0'));
                    count2 = ((uint)tx_buffer[5] - Convert.ToUInt32('0'));
                    count3 = ((uint)tx_buffer[6] - Convert.ToUInt32('0'));
                    count4 = ((uint)tx_buffer[7] - Convert.ToUInt32('0'));

                    submodule_informations.FirmwareCurrent = (float)(count1 * 1000 + count2 * 100 + count3 * 10 + count4) / 100f;

                    submodule_informations.Name = GetProductName(submodule_informations.FirmwareID);
                    submodule_informations.NameBootloader = GetProductName(submodule_informations.BootloaderID);
                    submodule_informations.IsInBootloader = false;
                    submodule_informations.WithoutCPU = false;
                    // ScanOK stays false unless the check below finds a nonzero low byte.
                    submodule_informations.ScanOK = false;

                    // If both low bytes are zero, the scan fails and IsInBootloader and WithoutCPU
                    // stay false.
                    if ((submodule_informations.BootloaderID & 0x000000FF) != 0 || (submodule_informations.FirmwareID & 0x000000FF) != 0)
                    {
                        // With a firmware low byte under 0x80, the submodule is recorded as in its
                        // bootloader when bit 0 of BootloaderConf is clear, and its version is
                        // then reset to 0.
                        if ((submodule_informations.FirmwareID & 0xFF) < 0x80)
                        {
                            if ((submodule_informations.BootloaderConf & 0x01) == 0 && (submodule_informations.FirmwareID & 0xFF) < 0x80)
                            {
                                submodule_informations.FirmwareCurrent = 0;

                                submodule_informations.IsInBootloader = true;
                            }
                        }
                        else
                        {
                            // With a low byte of 0x80 or more, as in 0x7FF0 (RO-DO), the submodule
                            // is recorded as having no CPU and still scans as OK.
                            submodule_informations.WithoutCPU = true;
                        }
                        submodule_informations.ScanOK = true;
                    }
                    else
                    {
                        submodule_informations.ScanOK = false;
                    }
                    break;
                // NET-CPU family: one extended command fills tx_buffer. Byte 31 must be 0x9A for
                // the scan to succeed.
                case 0x04000000:
                    // NET-CPU
                    {


                    // Requests the submodule's info block. The reply lands in tx_buffer.
                    DeLib.DeLibNET.DapiSpecialCommandExt(handle, 0xF0000015, submodule_nr, 0, 0, ref u0, ref u0, ref u0, tx_buffer, 0, dummy_buff, 0, dummy_buff, 0, ref u0);
                        //=============================================================

                        DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION = "FENLAVIA.Delib.DapiSpecialCommandExt(handle, FENLAVIA.Ext.DAPI_SPECIAL_CMDEXT_NETCPU_SUBMODULE_GET_INFOS, submodule_nr, 0, 0, ref u0, ref u0, ref u0, data, 0, dummy_buff, 0, dummy_buff, 0, ref u0)";
                        if (DELIB_UTILITIES.GetLastError.WriteToLog(DELIB_UTILITIES.TEXT_ERROR_DESCRIPTION, "X:\\software\\0_DELIB-QUELLEN\\z_cs_delib_programme\\FENLAVIA-ICT-Tool\\FENLAVIA-ICT-Tool\\source\\library\\cs\\evnolio_submodule_utils.cs", 360, "SubmoduleGetInfos"))
                        {
                            submodule_informations.ScanOK = false;
                            return submodule_informations;
                        }



                        // The IDs are 16-bit and lowest byte first: bytes 0x10 and 0x7E at
                        // positions 4 and 5 give FirmwareID 0x7E10, named NET-O8-R8. The & binds
                        // before the |, so only the shifted high byte is masked.
                        submodule_informations.BootloaderID = (uint)(tx_buffer[2] | (tx_buffer[3] << 8) & 0x0000FF00);
                        submodule_informations.FirmwareID = (uint)(tx_buffer[4] | (tx_buffer[5] << 8) & 0x0000FF00);

                        // The firmware ID decides how bytes 8 to 10 are read. Any ID not listed
                        // leaves all five counts at zero.
                        switch (submodule_informations.FirmwareID)
                        {
                            case NET_DEV_ID_O8_R8:
                            case NET_DEV_ID_OPTO16:
                            case NET_DEV_ID_REL16:
                            case NET_DEV_ID_REL16_NEU:
                            case NET_DEV_ID_REL4_12A:
                            case NET_DEV_ID_REL8_SAFE:
                            case NET_DEV_ID_MOS16:
                            case NET_DEV_ID_MOS16_PWM:
                            case NET_DEV_ID_DIO8:
                            case NET_DEV_ID_DEV3_OUT16:
                            case NET_DEV_ID_DEV3_IN16:
                            case NET_DEV_ID_DEV3_O8_R8:
                            // Digital types take their DI and DO counts from bytes 8 and 9 and set
                            // the analog and temperature counts to zero.
                            submodule_informations.NET_PROD_CFG_NO_DI = tx_buffer[8];
                            submodule_informations.NET_PROD_CFG_NO_DO = tx_buffer[9];
                            submodule_informations.NET_PROD_CFG_NO_AI = 0;
                            submodule_informations.NET_PROD_CFG_NO_AO = 0;
                            submodule_informations.NET_PROD_CFG_NO_TEMP = 0;
                            break;
                        
                            case NET_DEV_ID_AD2_18:
                            case NET_DEV_ID_AD2_16:
                            case NET_DEV_ID_DA2_ISO:
                            case NET_DEV_ID_DA4_8:
                            case NET_DEV_ID_TEMP4:
                            case NET_DEV_ID_AD16_16:
                            case NET_DEV_ID_AD16_18:
                            submodule_informations.NET_PROD_CFG_NO_DI = 0;
                            submodule_informations.NET_PROD_CFG_NO_DO = 0;
                            // Analog types take AI, AO and temperature counts from bytes 8, 9 and
                            // 10, and clear the digital counts.
                            submodule_informations.NET_PROD_CFG_NO_AI = tx_buffer[8];
                            submodule_informations.NET_PROD_CFG_NO_AO = tx_buffer[9];
                            submodule_informations.NET_PROD_CFG_NO_TEMP = tx_buffer[10];
                            break;

                        }



                        //=============================================================
                        count1 = ((uint)tx_buffer[12] - Convert.ToUInt32('0'));
                        // The version digits are at bytes 12 to 15 and are decoded as in the
                        // RO-CPU branch.
                        count2 = ((uint)tx_buffer[13] - Convert.ToUInt32('0'));
                        count3 = ((uint)tx_buffer[14] - Convert.ToUInt32('0'));
                        count4 = ((uint)tx_buffer[15] - Convert.ToUInt32('0'));

                        submodule_informations.FirmwareCurrent = (float)(count1 * 1000 + count2 * 100 + count3 * 10 + count4) / 100f;

                        submodule_informations.Name = GetProductName(submodule_informations.FirmwareID);
                        submodule_informations.NameBootloader = GetProductName(submodule_informations.BootloaderID);
                        submodule_informations.WithoutCPU = false;
                        // Without the 0x9A marker, the scan fails, but the IDs, counts and names
                        // already filled in stay in the result.
                        if (tx_buffer[31] != 0x9A)
                        {
                            submodule_informations.ScanOK = false;
                        }
                        else
                        {
                            submodule_informations.ScanOK = true;
                            submodule_informations.IsInBootloader = false;
                            // Bit 0 of byte 6 set means the submodule is in its bootloader.
                            if ((tx_buffer[6] & ((byte)0x01)) == 0x01) submodule_informations.IsInBootloader = true;
                        }
                    }
                    break;
            }
            // Every path that reaches here returns the filled struct, and ScanOK carries the
            // outcome.
            return submodule_informations;
    }
}
