// Stand-in for the constant classes of the I/O modules' driver library (see DeLibNET.cs). Only
// the names the callers use; values are this stand-in's own, except where the callers' code
// spells the number out (SW-FIFO commands, DX-8 direction, CANopen stick, module ID 14).
namespace DeLib
{
    /// <summary>Module IDs (what DapiOpenModule takes). 14 is the USB-OPT/REL-8 relay card.</summary>
    public class DT_MODULE_IDS
    {
        public const uint USB_OPTOIN_8_RELAIS_8 = 14;
        public const uint USB_CAN1 = 100;
        public const uint USB_CAN1_OLD1 = 101;
        public const uint USB_CAN1_OLD2 = 102;
        public const uint USB_CAN1_ETH = 103;
        public const uint USB_CPU_LC_100 = 104;
        public const uint USB_CAN2 = 105;
        public const uint USB_ETH = 106;
        public const uint NET_ETH_FULL = 107;
        public const uint NET_ETH_FULL_OLD1 = 108;
        public const uint USB_CAN_STICK1 = 109;
        public const uint USB_CAN_STICK2 = 110;
        public const uint USB_CAN_STICK3 = 111;
        public const uint USB_LOGIC36_MINI = 112;
        public const uint USB_LOGIC36_OLD = 113;
        public const uint USB_MINI_STICK = 114;
        public const uint USB_LOGIC18_MINI = 115;
        public const uint USB_SPI_MON = 116;
        public const uint USB_WATCHDOG_STICK = 117;
        public const uint USB_O8_R8_R2IEC = 118;
        public const uint USB_BS_ENCODER = 119;
        public const uint USB_BS_ENCODER_OLD1 = 120;
        public const uint USB_BS_ENCODER_OLD2 = 121;
        public const uint USB_ADAPT_8_16_32 = 122;
        public const uint USB_ADAPT_ETH = 123;
        public const uint USB_TTL_64_OLD = 124;
        public const uint ETH_O8_R8 = 125;
        public const uint ETH_O4_R4_ADDA_PWM = 126;
        public const uint ETH_IO_64_OLD = 127;
        public const uint NET_ETH_FULL_OEM = 128;
        public const uint NET_ETH_FULL_OEM_OLD = 129;
        public const uint USB2_ETH2_IOA_B_C_24_32 = 130;
        public const uint ECU_AD16_DA4_REL4_BMS_PWM = 131;
        public const uint ECU_DA2_HK8_BMA_MP2 = 132;
        public const uint ECU_STEP2 = 133;
        public const uint ECU_OX_RX_MP1 = 134;
        public const uint ECU_PT100_MP3 = 135;
        public const uint ECU_CNT8_MP4 = 136;
        public const uint NET_O8_R8 = 137;
        public const uint NET_AD_DA_REL4 = 138;
        public const uint NET_AD16 = 139;
        public const uint NET_TEMP = 140;
        public const uint ETH_O8_R8_COS = 141;
        public const uint ETH_ADDA_TR_REL4_COS = 142;
        public const uint ETH_AD16_COS = 143;
        public const uint ETH_TEMP_COS = 144;
        public const uint DC_244_USB_WEU_IOA_IOB_OUT_IN_8_8_3V3 = 145;
        public const uint DC_244_USB_WEU_IOA_IOB_OUT_IN_8_8_5V = 146;
        public const uint DC_312_WEU_BS = 147;
        public const uint DC_320_WEU_BS_2 = 148;
        public const uint DC_291_USTEP_USB_14_OUT_IA_OB_16_IN_3V3 = 149;
        public const uint DC_350_USTEP_USB_30 = 150;
        public const uint DC_256_USB_CB_OUT_IA_OB_OC_12_3V3 = 151;
    }

    public class DT_FTDI_USER_BYTE_6
    {
        public const uint COMPAT_BOOTLOADER_NEW = 1;
    }

    /// <summary>Error codes that DapiGetLastError returns (0 = no error).</summary>
    public class DeLibErrorCodes
    {
        public const uint DAPI_ERR_NONE = 0;
        public const uint DAPI_ERR_DEVICE_NOT_FOUND = 0x101;
        public const uint DAPI_ERR_ILLEGAL_HANDLE = 0x102;
        public const uint DAPI_ERR_ILLEGAL_CHANNEL = 0x103;
        public const uint DAPI_ERR_ILLEGAL_MODE = 0x104;
        public const uint DAPI_ERR_ILLEGAL_VALUE = 0x105;
        public const uint DAPI_ERR_FUNCTION_NOT_SUPPORTED = 0x106;
        public const uint DAPI_ERR_CONFIG_NOT_FOUND = 0x107;
        public const uint DAPI_ERR_BUFFER_TOO_SMALL = 0x108;
        public const uint DAPI_ERR_FIFO = 0x109;
        public const uint DAPI_ERR_FILE_NOT_FOUND = 0x10A;
    }

    public class DELIB_ERROR
    {
        public const uint OK = DeLibErrorCodes.DAPI_ERR_NONE;
    }

    /// <summary>Commands of DapiSpecialCommand / DapiSpecialCommandExt.</summary>
    public class DAPI_SPECIAL_CMDS
    {
        public const uint GET_INFO = 0x30;
        public const uint MODULE_CONFIG = 0xF0000100;         // | MODULE_CONFIG_CMD_READ / _WRITE
        public const uint MODULE_CONFIG_CMD_READ = 0x01;
        public const uint MODULE_CONFIG_CMD_WRITE = 0x02;
    }

    /// <summary>Sub-commands of DAPI_SPECIAL_CMDS.GET_INFO.</summary>
    public class DAPI_INFO_CMDS
    {
        public const uint MODULE_IO_CONFIG = 1;
        public const uint MODULE_IO_AMOUNT_OF_DI = 2;
        public const uint MODULE_IO_AMOUNT_OF_DIFF = 3;
        public const uint MODULE_IO_AMOUNT_OF_DO = 4;
        public const uint MODULE_IO_AMOUNT_OF_TTLIO = 5;
        public const uint MODULE_IO_AMOUNT_OF_DICNT = 6;
        public const uint MODULE_IO_AMOUNT_OF_PULSEGEN = 7;
        public const uint MODULE_IO_AMOUNT_OF_CNT48 = 8;
        public const uint MODULE_IO_AMOUNT_OF_PWM = 9;
        public const uint MODULE_IO_AMOUNT_OF_AD = 10;
        public const uint MODULE_IO_AMOUNT_OF_AO = 11;
        public const uint MODULE_IO_AMOUNT_OF_PT100 = 12;
        public const uint DAPI_INFO_CMDS_MODULE_IO_AMOUNT_OF_STEPPER = 13;
    }

    public class DT_SPECIAL_CMD
    {
        public const uint GET_MODULE_CONFIG = DeLibNET.DAPI_SPECIAL_CMD_GET_MODULE_CONFIG;
        public const uint SCAN_SUBMODULES = 0x31;
    }

    public class DT_SPECIAL_GET_MODULE_CONFIG_PAR
    {
        public const uint MODULE_ID = DeLibNET.DAPI_SPECIAL_GET_MODULE_CONFIG_PAR_MODULE_ID;
    }

    public class DT_INTERN_CMD
    {
        public const uint GET_MODULE_NAME_ADVANCED = 20;
    }

    /// <summary>Base of the project's parameter aliases; the callers use no member of it.</summary>
    public class DeLibNETEmbeddedParameter
    {
    }
}
