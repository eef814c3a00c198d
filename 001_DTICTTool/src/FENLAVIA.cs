/*
 * Gathers the tool's shared settings and types in one class: return codes, language and callback
 * IDs, process-wide mode flags, colors, layout sizes and positions, timing values, start-argument
 * strings and config-file keys. Most nested classes only derive from library types and add
 * nothing, so callers reach those libraries through this class. The mode flags and the color, size
 * and location values are public static fields rather than constants, so any code in the process
 * can read or change them, and all code sees the same values. MySQL, Banner, Log and Module are
 * the only nested types whose constructors take an argument, which they pass on to the base type.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.IO;

public class FENLAVIA
{
    /// <summary>
    /// Public static and writable, starting as false, so one assignment anywhere changes what every
    /// later reader in the process sees.
    /// </summary>
    public static bool is_EVNOLIOInternTest = false;

    /// <summary>
    /// Each value is a distinct uint: 0 for success, 1 for error, 2 for abort. Being const, these
    /// values are copied into any assembly that uses them, so changing one means rebuilding those
    /// assemblies.
    /// </summary>
    public const uint RETURN_OK = 0x00000000;
    public const uint RETURN_ERROR = 0x00000001;
    public const uint RETURN_ABORT = 0x00000002;

    /// <summary>
    /// Short language codes kept as strings, with "auto" offered as a third choice beside the two
    /// fixed languages.
    /// </summary>
    public const string LANGUAGE_AUTO = "auto";
    public const string LANGUAGE_DE = "de";
    public const string LANGUAGE_EN = "en";

    /// <summary>
    /// Plain int identifiers; the value alone tells which event a callback carries, so each number
    /// must keep its meaning wherever these are compared.
    /// </summary>
    public const int CALLBACK_BANNER_EXIT = 0;
    public const int CALLBACK_LOG_TEXT_CHANGED = 3;
    public const int CALLBACK_MODULE_DESELECT = 1;
    public const int CALLBACK_MODULE_SELECT = 2;
    public const int CALLBACL_MODULE_SEARCH_END = 3;

    public FENLAVIA()
    {
    }

    /// <summary>
    /// Nested classes only alias library types so callers can write FENLAVIA.Bc and similar; they
    /// add no members of their own.
    /// </summary>
    public class Bc : DT_BCFunctions { }                        // FENLAVIA.Bc
    
    public class Reg : DT_RegistryFunctions                     // FENLAVIA.Reg
    {
    }
   
    public class Win : DT_WindowsFunctions                      // FENLAVIA.Win
    {
    }

    public class Ext : DeLib.DeLibNETExtended { }               // FENLAVIA.Ext
    public class Delib : DeLib.DeLibNET { }                     // FENLAVIA.Delib
    public class Validation : DT_ValidationUtils { }            // FENLAVIA.Validation
    public class Obj : DT_ClassUtils { }                        // FENLAVIA.Obj
    /// <summary>
    /// Inside this class, the unqualified name Form refers to this nested type, not
    /// System.Windows.Forms.Form, even though that namespace is imported above.
    /// </summary>
    public class Form : DT_FormUtils { }                        // FENLAVIA.Form
    public class Utility : DELIB_UTILITIES { }                  // FENLAVIA.Utility
    public class Conv : DT_ConvertUtils { }                     // FENLAVIA.Conv
    /// <summary>
    /// Within this class, Timer refers to this nested type, not to System.Threading.Timer or
    /// System.Windows.Forms.Timer from the imported namespaces.
    /// </summary>
    public class Timer : DT_Timer { }                           // FENLAVIA.Timer
    public class Mail : DT_MailUtils { }                        // FENLAVIA.Mail
    public class Zip : DT_ZipUtils { }                     // FENLAVIA.Zip
    public class Flasher : DT_FLASH_UTILITIES { }      // FENLAVIA.Flasher
    public class UpdatesCFG : DT_UPDATESCFG_UTILITIES { }      // FENLAVIA.UpdatesCFG
    public class Submodule : DT_SUBMODULE_UTILITIES { }        // FENLAVIA.Submodule
    public class Error :  DeLib.DeLibErrorCodes { }             // FENLAVIA.Error
    /// <summary>
    /// Within this class, File refers to this nested type rather than System.IO.File, so file calls
    /// made here must qualify the System.IO name.
    /// </summary>
    public class File : DT_FileUtils { }                        // FENLAVIA.File
    public class MySQL : DT_MySQL                               // FENLAVIA.MySQL
    {
        /// <summary>
        /// C# does not inherit constructors, so this one is needed to build the type with a
        /// Constructor argument; it passes the argument straight to the base.
        /// </summary>
        public MySQL(Constructor constructor) : base(constructor)
        {
        }
    }

    public class ETH : DT_ETH { }                               // FENLAVIA.ETH
    public class BordConf : DT_BoardConfig { }                  // FENLAVIA.BordConf
    public class EmbeddedParameter : DeLib.DeLibNETEmbeddedParameter { }                        // FENLAVIA.EmbeddedParameter
    public class CommunicationParameter : DT_ICT_Tool.DT_COMMUNICATION_PARAMETER { }   // FENLAVIA.CommunicationParameter
    public class DELIB_TCP : DELIB_TCP_DIRECT { }                          // FENLAVIA.DELIB_TCP
    public class IPXML : DT_ICT_IPXML { }                                  // FENLAVIA.IPXML
    public class ENC : DT_EncryptionUtils { }                              // FENLAVIA.ENC
    /// <summary>
    /// EP and EmbeddedParameter derive from the same base but are two separate types, so an
    /// instance of one cannot be assigned to a variable typed as the other.
    /// </summary>
    public class EP : DeLib.DeLibNETEmbeddedParameter { };

    public static bool is_EVNOLIOProduction = false;

    /// <summary>
    /// Like the other flags here, this one starts false and is only a shared field.
    /// </summary>
    public static bool is_evnolio_intern_or_produkion_or_debug = false;

    /// <summary>
    /// One show flag per group of forms (intern, cfg, io, diagnose, flasher, settings, m2m, ec,
    /// muster); all start false.
    /// </summary>
    public static bool evnolio_show_all_internforms = false;
    public static bool evnolio_show_all_cfgforms = false;
    public static bool evnolio_show_all_ioforms = false;
    public static bool evnolio_show_all_diagnoseforms = false;
    public static bool evnolio_show_all_flasherforms = false;
    public static bool evnolio_show_all_settingsforms = false;
    public static bool evnolio_show_all_m2mforms = false;
    public static bool evnolio_show_all_ecforms = false;
    public static bool evnolio_show_all_musterforms = false;
    public static bool isDebugMode = false;

    /// <summary>
    /// Button colors for the disabled, mouse-enter and mouse-leave states, so a button's look
    /// depends on which state's value is applied.
    /// </summary>
    public static Color COLOR_DEFAULT_BACKGROUND_BUTTONS_DISABLED = Color.FromArgb(255, 208, 208, 208);
    public static Color COLOR_DEFAULT_BACKGROUND_BUTTONS_MOUSELEAVE = Color.FromArgb(255, 172, 172, 172);
    public static Color COLOR_DEFAULT_BACKGROUND_BUTTONS_MOUSEENTER = Color.FromArgb(255, 192, 0, 0);
    /// <summary>
    /// Color.FromArgb takes alpha first, so (65, 65, 65, 0) gives alpha 65 of 255, red 65, green 65
    /// and blue 0, a mostly transparent color.
    /// </summary>
    public static Color COLOR_DEFAULT_FORECOLOR_BUTTONS_MOUSELEAVE = Color.FromArgb(65, 65, 65, 0);
    public static Color COLOR_DEFAULT_FORECOLOR_BUTTONS_MOUSEENTER = Color.White;
    public static Color COLOR_DEFAULT_FORECOLOR_TREEVIEW_LIGHT = Color.FromArgb(255, 115, 115, 115);
    public static Color COLOR_DEFAULT_FORECOLOR_TREEVIEW_DARK = Color.FromArgb(255, 50, 50, 50);
    public static Color COLOR_DEFAULT_FORECOLOR_CONTROLS = Color.FromArgb(65, 65, 65, 0);

    /// <summary>
    /// The main form is 1000 by 690 and each sub form is 445 by 290.
    /// </summary>
    public static Size SIZE_MAIN_FORM = new Size(1000, 690);
    public static Size SIZE_SUB_FORM = new Size(445, 290);
    /// <summary>
    /// The four slots form a two-by-two grid of sub forms. The left column at x 20 ends at 465,
    /// leaving 55 pixels before the right column at x 520. The top row at y 125 ends at 415,
    /// leaving 20 pixels before the bottom row at y 435.
    /// </summary>
    public static Point LOCATION_LEFT = new Point(20, 125);
    public static Point LOCATION_RIGHT = new Point(520, 125);
    public static Point LOCATION_BOTTOM_LEFT = new Point(20, 435);
    public static Point LOCATION_BOTTOM_RIGHT = new Point(520, 435);

    public class Const
    {
        /// <summary>
        /// Vertical positions in pixels for placing sub forms, result labels and buttons.
        /// </summary>
        public const int LOC_POS_Y_SUBFORM = 225;
        public const int LOC_POS_Y_LABEL_OK_ERROR = 535;
        /// <summary>
        /// Each position builds on the one above it: 535 + 25 gives 560 for the info label, and 560
        /// + 30 gives 590 for the buttons. Changing the result-label value moves both.
        /// </summary>
        public const int LOC_POS_Y_LABEL_INFO = LOC_POS_Y_LABEL_OK_ERROR + 25;
        public const int LOC_POS_Y_BUTTONS = LOC_POS_Y_LABEL_INFO + 30;

        /// <summary>
        /// Durations in milliseconds for waits and for the minimum length of a communication test.
        /// </summary>
        public const int TIME_MS_MIN_TEST_COM = 1500;
        public const int TIME_WAIT_MS_100 = 100;
        public const int TIME_WAIT_MS_250 = 250;
        public const int TIME_WAIT_MS_500 = 500;
        public const int TIME_WAIT_MS_1000 = 1000;
        public const int TIME_WAIT_MS_1500 = 1500;
        public const int TIME_WAIT_MS_2000 = 2000;
        public const int TIME_WAIT_MS_2500 = 2500;

        /// <summary>
        /// Durations in seconds, as uint, with one restart value for the whole module and one per
        /// interface type.
        /// </summary>
        public const uint RESTART_DURATION_SECONDS_MODULE = 20;
        public const uint RESTART_DURATION_SECONDS_LAN = 5;
        public const uint RESTART_DURATION_SECONDS_WIFI = 10;
        public const uint RESTART_DURATION_SECONDS_SER = 10;
        public const uint RESTART_DURATION_SECONDS_CAN = 3;
        public const uint RESTART_DURATION_SECONDS_M2M = 3;
        /// <summary>
        /// 5 * 1000 gives 5000 milliseconds.
        /// </summary>
        public const int SHOW_TOOL_TIP_TIME = 5 * 1000;
        public const int TIME_ADDITIONAL_TIME_LOADING_CIRCLE = 1500;


        /// <summary>
        /// File and folder names checked on a CD, plus a base address for the manuals.
        /// </summary>
        public const string CHECK_CD_A = "autorun.inf";
        public const string CHECK_CD_B = "autorun.inf";
        public const string PDF_DIR_CD = "pdf";
        public const string URL_MANUALS = "http://manuals.example/";
    }

    /// <summary>
    /// Literal strings for start arguments; their exact text, case included, is part of the value.
    /// </summary>
    public const string EVNOLIO_START_ARG_PROD = @"DED7610LK";
    public const string EVNOLIO_START_ARG_INTERN = @"DED1593IT";
    public const string EVNOLIO_START_ARG_FIRST_RUN = @"/FIRSTRUN";
    public const string EVNOLIO_START_ARG_AUTOOPEN = @"AUTOOPEN";

    #region ConfigIni
    /// <summary>
    /// Keys are written as section and entry joined by a slash, such as LOG and delete_days, for
    /// the file named by TEXT_FILENAME.
    /// </summary>
    public class ConfigIniConst
    {
        public const string TEXT_FILENAME = @"ict_config.ini";
        public const string GENERAL_LANGUAGE = @"GENERAL/language";
        public const string GENERAL_DEMO_MODULE_ENABLE = @"GENERAL/demo_module_enable";
        public const string GENERAL_DEMO_MODULE_SELECT = @"GENERAL/demo_module_select";
        public const string GENERAL_DEMO_MODULE_FIRST_POS = @"GENERAL/demo_module_first_pos";

        public const string GLOBAL_CHECK_FOR_UPDATES = @"GLOBAL/check_updates";

        public const string LOG_ENABLE = @"LOG/enable";
        public const string LOG_REMINDER = @"LOG/reminder";
        public const string LOG_AUTO_DELETE = @"LOG/delete_auto";
        public const string LOG_DELETE_DAYS = @"LOG/delete_days";
        public const string LOG_DELETE_SIZE = @"LOG/delete_size";

        public const string DELIB_DOWNLOAD_VER = @"DELIB/new_ver";
        public const string DELIB_DOWNLOAD_REMEMBER = @"DELIB/download_remember";

        public const string FIRMWARE_DOWNLOAD_DATE = @"FIRMWARE/new_date";
        public const string FIRMWARE_DOWNLOAD_REMEMBER = @"FIRMWARE/download_remember";
    }
    #endregion ConfigIni

    #region IO
    public class Banner : DT_Banner
    {
        /// <summary>
        /// Passes the Constructor argument to DT_Banner; without this forwarding constructor the
        /// type could not be created with that argument.
        /// </summary>
        public Banner(Constructor constructor) : base(constructor)
        {
        }
    }
    #endregion IO

    #region Log
    public class Log : DT_Log
    {
        /// <summary>
        /// Passes the Constructor argument straight on to DT_Log.
        /// </summary>
        public Log(Constructor constructor) : base(constructor)
        {
        }
    }
    #endregion Log

    #region Module
    public class Module : DT_ModuleSelector
    {
        /// <summary>
        /// Passes the Constructor argument straight on to DT_ModuleSelector.
        /// </summary>
        public Module(Constructor constructor) : base(constructor)
        {
        }
    }
    #endregion Module
}
