/*
 * Holds the numeric codes used to build and read messages: TCP packet IDs and special commands,
 * submodule command codes, the type numbers, byte sizes, attributes, commands and flags of EEPROM
 * directories, byte offsets in the Ethernet record, and code values for machine-to-machine jobs,
 * event/action rules and LED blink states. Every member is a public uint const, so callers read
 * them as compile-time values, with no shared state and no required call order. Several groups
 * reuse the same small numbers, so a value only has meaning inside its own group.
 */
using System.Linq;
using System.Windows.Forms;

namespace DT_ICT_Tool
{
    /// <summary>
    /// Holds only constants and has no instance members, so there is nothing to construct or
    /// initialise before use.
    /// </summary>
    public class DT_COMMUNICATION_PARAMETER
    {
        /* Tx with Evnolio TCP Network API */
        public const uint EVNOLIO_TCP_PACKET_ID_0 =                 (99); // 0x63
        /// <summary>
        /// The four packet IDs from 154 to 157 run in sequence. Only ID_0 has the value 99, so each
        /// ID_1 value can be told apart from it.
        /// </summary>
        public const uint EVNOLIO_TCP_PACKET_ID_1_NORMAL =          (154);
        public const uint EVNOLIO_TCP_PACKET_ID_1_ENCRYPT_NORMAL =  (155);
        public const uint EVNOLIO_TCP_PACKET_ID_1_ENCRYPT_ADMIN =   (156);
        public const uint EVNOLIO_TCP_PACKET_ID_1_ENCRYPT_ADMIN_TEMP = (157);
        /// <summary>
        /// Special command codes share one numbering space. Any new code must avoid 6 and 17.
        /// </summary>
        public const uint EVNOLIO_TCPSPECIAL_CMD_GET_CURRENT_CFG_LAN= (6);
        public const uint EVNOLIO_TCPSPECIAL_CMD_DEBUG_OUT_SEND_TEXT =   (17);

        /// <summary>
        /// BLx11-Bootloader Vendor ID for Customer Area 
        /// </summary>
        public const uint EVNOLIO_CO_VENDOR_ID = 1103;
        /// <summary>
        /// BLx11-Bootloader ID for Customer Area (FENLAVIA-USB)
        /// </summary>
        public const uint EVNOLIO_CO_BL_ID = 1112493908;

        /// <summary>
        /// These three values are 1 to 3, the same as the EEPROM file system commands below. The
        /// two sets are separate, so each value must be read with the set it came from.
        /// </summary>
        public const uint NET_SUBMOD_EXEC_CMD_WRITE_EE_DIRECTORY = 0x0001;
        public const uint NET_SUBMOD_EXEC_CMD_READ_EE_DIRECTORY = 0x0002;
        public const uint NET_SUBMOD_EXEC_CMD_CREATE_EE_DIRECTORY = 0x0003;

        //settings
        //used dirs on EEPROM
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_EMPTY = 0xFF;                   //just exists
        /// <summary>
        /// Directory type numbers are grouped by their high nibble: 0x1x for CAN, 0x2x for serial,
        /// 0x3x for submodules, 0x8x for network and system settings, and 0x9x for
        /// machine-to-machine and event/action settings.
        /// </summary>
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_CONFIG = 0x01;                  //just exists
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_CAN_DEV_CFG = 0x10;             //just exists
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_CAN_RX_CFG = 0x11;              //just exists
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_CAN_TX_CFG = 0x12;              //just exists
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_SER_DEV_CFG = 0x20;             //8 bytes
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_SUBMODULE_IO_NAMES = 0x31;      //256 bytes
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_MAC_ADDR = 0x80;                //6 bytes
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_ETH_CFG = 0x81;                 //IP/SUB/GW:12 bytes, UDP_PORT:2bytes, UDP_WARNPORT:2bytes
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_BOARD_NAME_LAN = 0x82;          //64*char
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_IO_NAMES = 0x83;                //just exists
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_IO_CONFIG = 0x84;               //just exists
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_ENCRYPTION = 0x85;              //32 bytes normal key; 32 bytes admin key; 4bytes admin status
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_NTP = 0x86;                     //40 bytes
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_MAIL = 0x87;                    //just exists
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_HTTP = 0x88;                    //just exists
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_USR_MGR_CFG = 0x89;             //16 bytes name, 16 bytes password, "1" in last byte activates listing
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_WIFI_CFG0 = 0x8A;               //64 bytes essid, "1" in byte 64,65 activates wifi
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_BOARD_NAME_WIFI = 0x8B;         //64 bytes, just exists
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_SPEC_MOD_CFG = 0x8F;            //use it for submodule specific configuration -> 64 bytes
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_M2M_DEST_CFG = 0x90;            //use it for destination config for machine to machine communication
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_M2M_JOBS_CFG = 0x91;            //use it for jobs (predefined communications) for machine to machine communication
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_EC_EVENTS_CFG = 0x94;           //up to 8 events of type 32 bytes
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_EC_ACTIONS_CFG = 0x95;          //up to 8 actions
        public const uint DT_EE_FILESYSTEM_DIR_TYPE_EC_MESSAGE_CFG = 0x96;          //128 byte send content

        /// <summary>
        /// These are byte lengths that pair with the directory types above by name. For example,
        /// MAC_ADDR_SIZE 6 and SER_DEV_CFG_SIZE 8 agree with the sizes noted on their types. Types
        /// marked "just exists" have no entry here.
        /// </summary>
        public const uint DT_EE_FS_DIR_TYPE_SER_DEV_CFG_SIZE = 8;
        public const uint DT_EE_FS_DIR_TYPE_SUBMODULE_IO_NAMES_SIZE = 256;
        public const uint DT_EE_FS_DIR_TYPE_MAC_ADDR_SIZE = 6;
        public const uint DT_EE_FS_DIR_TYPE_ETH_CFG_SIZE = 18;
        public const uint DT_EE_FS_DIR_TYPE_BOARD_NAME_SIZE = 64;
        public const uint DT_EE_FS_DIR_TYPE_ENCRYPTION_SIZE = 36;
        public const uint DT_EE_FS_DIR_TYPE_NTP_SIZE = 40;
        public const uint DT_EE_FS_DIR_TYPE_WIFI_SIZE = 68;
        public const uint DT_EE_FS_DIR_TYPE_USR_MGR_CFG_SIZE = 36;
        public const uint DT_EE_FS_DIR_TYPE_SPEC_MOD_CFG_SIZE = 64;
        public const uint DT_EE_FS_DIR_TYPE_M2M_DEST_CFG_SIZE = 320;
        public const uint DT_EE_FS_DIR_TYPE_M2M_JOBS_CFG_SIZE = 128;
        public const uint DT_EE_FS_DIR_TYPE_EC_EVENTS_CFG_SIZE = 256;
        public const uint DT_EE_FS_DIR_TYPE_EC_ACTIONS_CFG_SIZE = 256;
        public const uint DT_EE_FS_DIR_TYPE_EC_MESSAGE_CFG_SIZE = 128;

        /// <summary>
        /// These two attribute values differ only in bit 0.
        /// </summary>
        public const uint DT_EE_FILESYSTEM_DIR_ATTR_READ_ONLY = 0x06;  //attribut bits, geted from eeprom
        public const uint DT_EE_FILESYSTEM_DIR_ATTR_DATA_VALID = 0x07;

        //eeprom file system commmands
        public const uint DT_EE_FILESYSTEM_CMD_READ = 0x01;
        /// <summary>
        /// Read, write and get-entries are the consecutive codes 1, 2 and 3.
        /// </summary>
        public const uint DT_EE_FILESYSTEM_CMD_WRITE = 0x02;
        public const uint DT_EE_FILESYSTEM_CMD_GET_DIR_ENTRIES = 0x03;
        //eeprom file system flags
        public const uint DT_EE_FS_FLAG_CREATE_DIR_IF_NOT_EXIST = (1U << 0);

        //eth cfg-bytes position
        public const uint ETH_CFG_POS_IP = 0x0000;
        /// <summary>
        /// The IP, subnet and gateway addresses take 4 bytes each, so they start at 0, 4 and 8.
        /// DHCP takes the single byte at 12, and the port spans 13 to 14. The warn port starts at
        /// 15, which stays within the 18 bytes of ETH_CFG_SIZE.
        /// </summary>
        public const uint ETH_CFG_POS_SUB = 0x0004;
        public const uint ETH_CFG_POS_GW = 0x0008;
        public const uint ETH_CFG_POS_DHCP = 0x000C;
        public const uint ETH_CFG_POS_PORT = 0x000D;
        public const uint ETH_CFG_POS_WP = 0x000F;

        //jobs mode
        public const uint M2M_JOBS_TODO_DISABLE = 0x00;
        /// <summary>
        /// A job's type is 0 (off), 1 (DI) or 2 (AI). The mode constants below reuse 1 and 2 for
        /// both DI and AI, so a mode is only read after the job type has picked the table.
        /// </summary>
        public const uint M2M_JOBS_TODO_DI = 0x01;
        public const uint M2M_JOBS_TODO_AI = 0x02;
        public const uint M2M_JOBS_TODO_DI_MODE_NORMAL = 0x01;
        public const uint M2M_JOBS_TODO_DI_MODE_TEST_TOGGLE = 0x02;
        public const uint M2M_JOBS_TODO_AI_MODE_NORMAL = 0x01;
        public const uint M2M_JOBS_TODO_AI_MODE_TEST_TOGGLE = 0x02;
        //ec events
        public const uint EC_EVENTS_MODE_DISABLE = 0x00;
        /// <summary>
        /// Event mode codes leave gaps: 1 to 3 are the DI variants, then 8 and 0x10. Values in
        /// between have no name here.
        /// </summary>
        public const uint EC_EVENTS_MODE_DI = 0x01;
        public const uint EC_EVENTS_MODE_DI_FF = 0x02;
        public const uint EC_EVENTS_MODE_DI_CNT = 0x03;
        public const uint EC_EVENTS_MODE_DO_RB = 0x08;
        public const uint EC_EVENTS_MODE_AD_16 = 0x10;
        //event condition
        public const uint EC_EVENTS_COND_EQUAL = 0x01;
        /// <summary>
        /// Condition codes run from 1 to 6 with no name for 0, unlike the event and action modes,
        /// where 0 means disabled.
        /// </summary>
        public const uint EC_EVENTS_COND_NOT_EQUAL = 0x02;
        public const uint EC_EVENTS_COND_GREATER_THAN = 0x03;
        public const uint EC_EVENTS_COND_LESS_THAN = 0x04;
        public const uint EC_EVENTS_COND_INNER = 0x05;
        public const uint EC_EVENTS_COND_OUTER = 0x06;
        //ec actions
        public const uint EC_ACTIONS_MODE_DISABLE = 0x00;
        /// <summary>
        /// Action modes run from 0 (disabled) to 4 with no gaps.
        /// </summary>
        public const uint EC_ACTIONS_MODE_DO = 0x01;
        public const uint EC_ACTIONS_MODE_DO_DURATION = 0x02;
        public const uint EC_ACTIONS_MODE_AO = 0x03;
        public const uint EC_ACTIONS_MODE_CAN_TRIG = 0x04;

        //system led
        public const uint LED_BLINK_MODE_LAN_DISABLED = 0x00;
        /// <summary>
        /// LAN blink codes run from 0 to 6 without gaps.
        /// </summary>
        public const uint LED_BLINK_MODE_LAN_STATIC_IP_CABLE_OK = 0x01;
        public const uint LED_BLINK_MODE_LAN_DHCP_OK_DIP = 0x02;
        public const uint LED_BLINK_MODE_LAN_DHCP_OK_E2 = 0x03;
        public const uint LED_BLINK_MODE_LAN_DHCP_INIT = 0x04;
        public const uint LED_BLINK_MODE_LAN_NO_CABLE = 0x05;
        public const uint LED_BLINK_MODE_LAN_TCP_NOT_INIT = 0x06;
        /// <summary>
        /// The WiFi codes reuse the LAN numbers 0 to 4 and 6 for different states and leave out 5.
        /// A raw LED value therefore needs to be known as LAN or WiFi before it can be mapped to a
        /// constant.
        /// </summary>
        public const uint LED_BLINK_MODE_WIFI_DISABLED = 0x00;
        public const uint LED_BLINK_MODE_WIFI_DHCP_OK = 0x01;
        public const uint LED_BLINK_MODE_WIFI_DHCP_INIT = 0x02;
        public const uint LED_BLINK_MODE_WIFI_WIFI_CONN_START = 0x03;
        public const uint LED_BLINK_MODE_WIFI_WIFI_WPS_START = 0x04;
        public const uint LED_BLINK_MODE_WIFI_TCP_NOT_INIT = 0x06;
    }
}
