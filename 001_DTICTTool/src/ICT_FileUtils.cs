/*
 * Holds a table of public static string identifiers, mostly one per form, grouped by area: module
 * selection, module add dialogs, configuration, IO, diagnostics, M2M, settings, flasher and EC.
 * Apart from NO_HELP_TOPIC and FlashFiles, each field's value is the same text as the field's own
 * name. These are static fields, not const, so they can be reassigned at run time and cannot be
 * used where C# needs compile-time constants, such as switch case labels or attribute arguments.
 * The class has only an empty constructor and these fields, and no logic.
 */
using DeLib;
using System.Windows.Forms;
using Microsoft.Win32;

public class ICT_FileUtils
{
    public ICT_FileUtils()
    { }

    public static string NO_HELP_TOPIC = "";

    /// <summary>
    /// The value is a plain literal. If a type with the same name is renamed, this string keeps its
    /// old text.
    /// </summary>
    public static string FormMainModuleSelector = "FormMainModuleSelector";

    /// <summary>
    /// Identifiers for the add-module dialogs, one per interface type plus the interface selection
    /// dialog.
    /// </summary>
    public static string FormModuleEditAddInterfaceSelect = "FormModuleEditAddInterfaceSelect";
    public static string FormModuleEditAddBroadcast = "FormModuleEditAddBroadcast";
    public static string FormModuleEditAddCAN = "FormModuleEditAddCAN";
    public static string FormModuleEditAddETH = "FormModuleEditAddETH";
    public static string FormModuleEditAddIPDirect = "FormModuleEditAddIPDirect";
    public static string FormModuleEditAddSER = "FormModuleEditAddSER";
    public static string FormModuleEditAddUSB = "FormModuleEditAddUSB";

    /// <summary>
    /// Configuration form identifiers covering CAN, IO names, module identity and restart, network,
    /// serial, USB and watchdog.
    /// </summary>
    public static string FormCfgCANConfigIO = "FormCfgCANConfigIO";
    public static string FormCfgCANConfigRX = "FormCfgCANConfigRX";
    public static string FormCfgCANConfigStd = "FormCfgCANConfigStd";
    public static string FormCfgCANConfigTX = "FormCfgCANConfigTX";
    public static string FormCfgCANStatistic = "FormCfgCANStatistic";
    public static string FormCfgCANStatus = "FormCfgCANStatus";
    public static string FormCfgIONames = "FormCfgIONames";
    public static string FormCfgModuleOverview = "FormCfgModuleOverview";
    public static string FormCfgModulIdent = "FormCfgModulIdent";
    public static string FormCfgModulRestart = "FormCfgModulRestart";
    public static string FormCfgNetworkEncryption = "FormCfgNetworkEncryption";
    public static string FormCfgNetworkLANConfig = "FormCfgNetworkLANConfig";
    public static string FormCfgNetworkLANInfo = "FormCfgNetworkLANInfo";
    public static string FormCfgNetworkNTP = "FormCfgNetworkNTP";
    public static string FormCfgNetworkWiFiConfig = "FormCfgNetworkWiFiConfig";
    public static string FormCfgNetworkWiFiInfo = "FormCfgNetworkWiFiInfo";
    public static string FormCfgNetworkWiFiWPS = "FormCfgNetworkWiFiWPS";
    public static string FormCfgModuleWebinterface = "FormCfgModuleWebinterface";
    public static string FormCfgSeriell = "FormCfgSeriell";
    public static string FormCfgSubmoduleStartUpValueDA = "FormCfgSubmoduleStartUpValueDA";
    public static string FormCfgUSBConfig = "FormCfgUSBConfig";
    public static string FormCfgWatchdog = "FormCfgWatchdog";

    /// <summary>
    /// Identifiers for the IO forms: analog, digital, counter, PWM, pulse, temperature, watchdog
    /// and CAN runtime.
    /// </summary>
    public static string FormIOGraph_AD = "FormIOGraph_AD";
    public static string FormIOAnalogIn = "FormIOAnalogIn";
    public static string FormIOAnalogOut = "FormIOAnalogOut";
    public static string FormIODigitalIn = "FormIODigitalIn";
    public static string FormIODigitalInCounter = "FormIODigitalInCounter";
    public static string FormIODigitalOut = "FormIODigitalOut";
    public static string FormIODigitalOutTTL = "FormIODigitalOutTTL";
    public static string FormIOPulseGenerator = "FormIOPulseGenerator";
    public static string FormIOPWMOut = "FormIOPWMOut";
    public static string FormIOTemp = "FormIOTemp";
    public static string FormIOWatchdog = "FormIOWatchdog";
    public static string FormIOCANRuntime = "FormIOCANRuntime";

    /// <summary>
    /// Identifiers for the diagnostic forms.
    /// </summary>
    public static string FormDiagnoseAccesstimeTest = "FormDiagnoseAccesstimeTest";
    public static string FormDiagnoseADDAReadback = "FormDiagnoseADDAReadback";
    public static string FormDiagnoseADRauschenGraph = "FormDiagnoseADRauschenGraph";
    public static string FormDiagnoseADReadWithRipple = "FormDiagnoseADReadWithRipple";
    public static string FormDiagnoseDODIAndVerify = "FormDiagnoseDODIAndVerify";
    public static string FormDiagnoseFifoInOut = "FormDiagnoseFifoInOut";
    public static string FormDiagnoseMainLoop = "FormDiagnoseMainLoop";
    public static string FormDiagnoseMemoryOverview = "FormDiagnoseMemoryOverview";

    /// <summary>
    /// Identifiers for the M2M forms.
    /// </summary>
    public static string FormM2MStatistics = "FormM2MStatistics";
    public static string FormM2MDestinations = "FormM2MDestinations";
    public static string FormM2MJobs = "FormM2MJobs";
    
    /// <summary>
    /// Identifiers for the settings forms.
    /// </summary>
    public static string FormSettingsGeneral = "FormSettingsGeneral";
    public static string FormSettingsUpdates = "FormSettingsUpdates";
    public static string FormSettingsLog = "FormSettingsLog";
    public static string FormSettingsDelibDebug = "FormSettingsDelibDebug";
    public static string FormSettingsDelibDebugDetails = "FormSettingsDelibDebugDetails";

    /// <summary>
    /// Unlike its neighbors, this value differs from its field name, so code that expects a name to
    /// equal its value does not hold here.
    /// </summary>
    public static string FlashFiles = "EVNOLIO-Firmware";
    public static string FormFlasherModuleSubmodul = "FormFlasherModuleSubmodul";
    public static string FormFlasherDownloadFlashFiles = "FormFlasherDownloadFlashFiles";

    /// <summary>
    /// Identifiers for the EC forms: statistics, actions and events.
    /// </summary>
    public static string FormECStatistics = "FormECStatistics";
    public static string FormECActions = "FormECActions";
    public static string FormECEvents = "FormECEvents";

}
