/*
 * Holds the tool's user-interface texts as string constants, each carrying a German and an English
 * wording in one literal. Every value has the German text first, then the separator "###", then
 * the English text; for example "Ja###Yes" split on "###" yields "Ja" at index 0 and "Yes" at
 * index 1. The class keeps no state and has no methods, so choosing and extracting a language half
 * happens wherever these constants are read. Because the values are const, the C# compiler copies
 * them into every assembly that references them, so editing a text takes effect in another
 * assembly only after it is rebuilt.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

/// <summary>
/// Static text table grouped by screen area (common controls, event control, buttons, tree view,
/// config storage, message boxes, special actions); the groups only order the source and have no
/// effect at run time.
/// </summary>
public class DT_Text
{

    /// <summary>
    /// Every constant must contain "###" exactly once; a half that contains it as well would split
    /// into three parts, and one that lacks it would yield a single part with no English half.
    /// </summary>
    public const string TEXT_ERRORCODE = "Fehlercode###Error code";

    /// <summary>
    /// Both halves start in lower case, so the text reads as a sentence fragment placed after
    /// another word rather than as a heading.
    /// </summary>
    public const string TEXT_NOT_DEFINED = "nicht definiert###not defined";

    public const string TEXT_FILENAME = "Dateiname###Filename";

    public const string TEXT_FILE = "Datei###File";

    public const string TEXT_FLASH_FILE = "Flash-Datei###Flash file";

    /// <summary>
    /// Both halves begin with a space and name no subject, so the text is appended to a name:
    /// "config.xml" plus the English half gives "config.xml could not be found".
    /// </summary>
    public const string TEXT_COULD_NOT_BE_FOUND = " konnte nicht gefunden werden### could not be found";

    /// <summary>
    /// Label for a check box that stops a question from being shown again.
    /// </summary>
    public const string TEXT_DONT_ASK_AGAIN = "Nicht erneut nachfragen###Don't ask again";

    /// <summary>
    /// Trailing full stop in both halves marks this as a complete sentence, unlike the short labels
    /// around it.
    /// </summary>
    public const string TEXT_AUTO_RESTART = "Nach dem Speichern automatisch neustarten.###Restart automatically after saving.";

    /// <summary>
    /// Heading and description come in pairs (FORM_HEADER_* with FORM_DESCRIPTION_*), so a change
    /// to one usually calls for a matching change to its partner.
    /// </summary>
    public const string FORM_HEADER_SUBMODULE_ERROR = "Submodule Fehler###Submodule Error";

    public const string FORM_DESCRIPTION_SUBMODULE_ERROR = "Das Submodule unterstützt diese Form nicht.###The Submodule does not support this form.";

    public const string FORM_HEADER_WRITE_ERROR = "Schreibfehler###Write Error";

    public const string FORM_DESCRIPTION_WRITE_ERROR = "Konfiguration konnte nicht in das Modul geschrieben werden.###Configuration could not be written to the module.";

    /// <summary>
    /// The PRECHECK pair has the same wording as the plain write-error pair with "PRECHECK" put in
    /// front, so the two cases can be told apart in the message shown.
    /// </summary>
    public const string FORM_HEADER_WRITE_PRECHECK_ERROR = "PRECHECK Schreibfehler.###PRECHECK Write Error.";

    public const string FORM_DESCRIPTION_PRECHECK_WRITE_ERROR = "PRECHECK Konfiguration konnte nicht in das Modul geschrieben werden.###PRECHECK Configuration could not be written to the module.";

    public const string FORM_HEADER_READ_ERROR = "Lesefehler###Read Error";

    public const string FORM_DESCRIPTION_READ_ERROR = "Daten konnten nicht von dem Modul gelesen werden.###Data could not be read from the module.";

    /// <summary>
    /// Description shown for the screen that edits the Ethernet access settings of a module.
    /// </summary>
    public const string FORM_DESCRIPTION_EDIT_ADD_ETH = "Ethernet Einstellungen für den Zugriff auf das Modul ändern.###Change Ethernet settings for access to the module.";

    /// <summary>
    /// States a rule for the user: with the RO_ETH interface, network settings can only be changed
    /// through the broadcast area.
    /// </summary>
    public const string FORM_OPEN_NOT_POSSIBLE_RO_ETH = "Netzwerkeinstellungen mit einem RO_ETH Interface können ausschließlich über den Broadcast Bereich vorgenommen werden.###Network settings with an RO_ETH interface can only be made via the broadcast area.";

    // /Common
    public const string GUI_DESCRIPTION_AD_MODE = "A/D-Modus###A/D mode";

    public const string GUI_DESCRIPTION_DA_MODE = "D/A-Modus###D/A mode";

    public const string GUI_DESCRIPTION_AD_FILTER = "A/D-Filter###A/D filter";

    public const string GUI_DESCRIPTION_AD_FILTERLEVEL = "A/D-Filterlevel###A/D filterlevel";

    /// <summary>
    /// Channel, start channel and end channel labels; start and end describe a range of channels,
    /// with a single channel covered by the first label.
    /// </summary>
    public const string GUI_DESCRIPTION_CHANNEL = "Kanal###Channel";

    public const string GUI_DESCRIPTION_CHANNEL_START = "Startkanal###Channel start";

    public const string GUI_DESCRIPTION_CHANNEL_END = "Endkanal###Channel end";

    public const string GUI_DESCRIPTION_VALUE = "Wert###Value";

    public const string GUI_DESCRIPTION_READBACK = "Readback###Readback";

    public const string GUI_DESCRIPTION_BAUDRATE = "Baudrate###Baud rate";

    /// <summary>
    /// Same German word as GUI_MODULE_ENABLE further down, but the English half reads "Activate"
    /// here and "Enable" there, so the two constants are not interchangeable in English.
    /// </summary>
    public const string GUI_DESCRIPTION_ACTIVATE = "Aktivieren###Activate";

    public const string GUI_DESCRIPTION_ACTIVE = "Aktiv###Active";

    public const string GUI_DESCRIPTION_MODE = "Modus###Mode";

    public const string GUI_DESCRIPTION_FREQUENCY = "Frequenz###Frequency";

    public const string GUI_DESCRIPTION_READ = "Lesen###Read";

    public const string GUI_DESCRIPTION_WRITE = "Schreiben###Write";

    public const string GUI_DESCRIPTION_INTERVAL = "Intervall###Interval";

    /// <summary>
    /// The three "for all channels" labels belong to controls that apply one mode, filter or test
    /// value to every channel at once.
    /// </summary>
    public const string GUI_DESCRIPTION_SET_ALL_CH_MODE = "Modus für alle Kanäle setzen###Set mode for all channels";

    public const string GUI_DESCRIPTION_SET_ALL_CH_FILTER = "Filter für alle Kanäle setzen###Set filter for all channels";

    public const string GUI_DESCRIPTION_SET_ALL_CH_VALUE = "Testwerte für alle Kanäle setzen###Set test values for all channels";

    public const string GUI_DESCRIPTION_TEST_VALUE = "Test-Werte###Test Values";

    /// <summary>
    /// Label for the setting that fixes how many digits are shown after the decimal point.
    /// </summary>
    public const string GUI_DESCRIPTION_SET_DECIMAL_NUMBER = "Anzahl der Dezimalstellen###Number of decimal places";

    // /M2M
    public const string GUI_DESCRIPTION_TEST_DURATION = "Gesamte Testdauer:###Total test duration:";

    /// <summary>
    /// Labels in this group end with a colon, so the value they describe is placed after them.
    /// </summary>
    public const string GUI_DESCRIPTION_TEST_COUNT = "Anzahl Durchläufe:###Total count:";

    /// <summary>
    /// The "\n" splits the label over two lines in both languages; changing the wording means
    /// placing the break again in each half.
    /// </summary>
    public const string GUI_DESCRIPTION_DELAY_TIME = "Test mit\nVerzögerung:###Test with\ndelay:";

    public const string GUI_DESCRIPTION_DELIB_ERR_COUNT = "Anzahl DELIB Fehler:###DELIB error count:";

    // /EC
    public const string GUI_DESCRIPTION_MANUAL = "Handbuch###Manual";

    public const string GUI_DESCRIPTION_SHOW_IDS = "Zeige Modul-IDs###Show module IDs";

    /// <summary>
    /// Three near-synonyms: the capitalised forms suit buttons and status labels, while
    /// GUI_DESCRIPTION_DISABLED starts in lower case in both halves and fits inside a sentence.
    /// </summary>
    public const string GUI_DESCRIPTION_DEACTIVATE = "Deaktivieren###Deactivate";

    public const string GUI_DESCRIPTION_DEACTIVATED = "Deaktiviert###Deactivated";

    public const string GUI_DESCRIPTION_DISABLED = "deaktiviert###disabled";

    /// <summary>
    /// German half matches TREEVIEW_DESCRIPTION_DIGITAL_IN, but the English halves differ in
    /// capitalisation ("Digital input" here, "Digital Input" there).
    /// </summary>
    public const string GUI_DESCRIPTION_DI = "Digitale Eingänge###Digital input";

    public const string GUI_DESCRIPTION_AD = "Analoge Eingänge###Analog input";

    /// <summary>
    /// Short unit word, placed after a number of seconds.
    /// </summary>
    public const string GUI_DESCRIPTION_SEC = "sek###sec";

    public const string GUI_DESCRIPTION_TIME_PERIOD = "Zeitlimit###Time limit";

    public const string GUI_DESCRIPTION_HOSTNAME_USE = "Hostname verwenden###Use hostename";

    /// <summary>
    /// Label for how long a condition has to hold before the event reacts.
    /// </summary>
    public const string GUI_DESCRIPTION_TIMER = "Mindestdauer der Bedingung###Minimum duration of the condition";

    public const string GUI_DESCRIPTION_CONDITION = "Bedingung###Condition";

    public const string GUI_DESCRIPTION_ACTION = "Aktion###Action";

    /// <summary>
    /// Label for the second action, paired with GUI_DESCRIPTION_ACTION.
    /// </summary>
    public const string GUI_DESCRIPTION_ACTION_ELSE = "Aktion 2###Action 2";

    public const string GUI_DESCRIPTION_EVENT_TYPE = "Event-Typ###Event type";

    /// <summary>
    /// The outer and inner range labels are two options for one choice: whether a value outside or
    /// inside a range meets the condition.
    /// </summary>
    public const string GUI_DESCRIPTION_RANGE_OUTER = "außerhalb Wertebereich###Outside value range";

    public const string GUI_DESCRIPTION_RANGE_INNER = "innerhalb Wertebereich###Within value range";

    public const string GUI_MODULE_TYPE = "Modultyp###Module type";

    public const string GUI_MODULE_NAME = "Modulname###Module name";

    public const string GUI_MODULE_ID = "Modul-ID###Module ID";

    public const string GUI_MODULE_NR = "Modulnummer###Module No.";

    public const string GUI_MODULE_INTERFACE = "Schnittstelle###Interface";

    /// <summary>
    /// German half reads "Submodule" while the English half is plural, so the two halves are not
    /// word-for-word equal.
    /// </summary>
    public const string GUI_MODULE_SUBMODULE = "Submodule###Submodules";

    public const string GUI_MODULE_SUBMODULE_NR = "Submodul-Nr.###Submodule nr.";

    /// <summary>
    /// Last, current and newest version labels sit side by side so a user can compare the installed
    /// version with the one available.
    /// </summary>
    public const string GUI_MODULE_VERSION_LAST = "Letzte Versionsnr.###Last version";

    public const string GUI_MODULE_VERSION_CURRENT = "Aktuelle Versionsnr.###Current version";

    public const string GUI_MODULE_VERSION_NEW = "Neueste Versionsnr.###Newest version";

    public const string GUI_MODULE_VERSION_DELIB_CURRENT = "Aktuelle DELIB-Version###Current DELIB version";

    public const string GUI_MODULE_VERSION_DELIB_NEW = "Neueste DELIB-Version###Newest DELIB version";

    public const string GUI_MODULE_FIRMWARE_CURRENT = "Aktuelle Firmware-Version###Current firmware version";

    /// <summary>
    /// The "_DATE" variants end with ": " in both halves, so a date string is appended after them,
    /// unlike the plain version labels above them.
    /// </summary>
    public const string GUI_MODULE_FIRMWARE_CURRENT_DATE = "Aktuelle Firmware-Version vom: ###Current firmware version from: ";

    public const string GUI_MODULE_FIRMWARE_NEW = "Neue Firmware-Version###New firmware version";

    public const string GUI_MODULE_FIRMWARE_NEW_DATE = "Neue Firmware-Version vom: ###New firmware version from: ";

    public const string GUI_MODULE_FIRMWARE_AGE = "Firmware-Alter###Firmware age";

    /// <summary>
    /// The local and online not-found texts cover the two ways a firmware lookup can fail: no files
    /// on disk, or no connection.
    /// </summary>
    public const string GUI_MODULE_FIRMWARE_NOT_FOUND_LOCAL = "Keine Firmware-Dateien gefunden.###No firmware files found.";

    public const string GUI_MODULE_FIRMWARE_NOT_FOUND_ONLINE = "Keine Verbindung möglich.###Connection not possible.";

    public const string GUI_MODULE_IP_ADDRESS = "IP-Adresse###IP address";

    public const string GUI_MODULE_MAC_ADDRESS = "MAC-Adresse###MAC address";

    /// <summary>
    /// The bracketed part explains that the board name doubles as the host name when DHCP is used.
    /// </summary>
    public const string GUI_MODULE_BOARDNAME = "Boardname (Hostename im DHCP Mode)###Board name (Hostname in DHCP mode)";

    public const string GUI_MODULE_LAN_STATUS = "LAN Status###LAN status";

    public const string GUI_MODULE_DHCP_ACTIVE = "DHCP aktiv###DHCP active";

    public const string GUI_MODULE_DHCP_ACTIVATE = "DHCP aktivieren###DHCP activate";

    public const string GUI_MODULE_WLAN_STATUS = "WLAN Status###WLAN status";

    public const string GUI_MODULE_WLAN_ACTIVE = "WLAN aktiv###WLAN active";

    public const string GUI_MODULE_WLAN_ACTIVATE = "WLAN aktivieren###WLAN activate";

    public const string GUI_MODULE_SUBNET_MASK = "Subnetz-Maske###Subnet mask";

    public const string GUI_MODULE_GATEWAY = "Standard-Gateway###Default gateway";

    public const string GUI_MODULE_PORT = "TCP-Port###TCP port";

    /// <summary>
    /// Full sentence, not a field label: it reports that the network configuration is protected.
    /// </summary>
    public const string GUI_MODULE_WP = "Schutz der Netzwerkkonfiguration aktiv.###Network configuration protection active.";

    public const string GUI_MODULE_ROUTER_NAME = "Router-Name###Router name";

    /// <summary>
    /// The router name and password labels belong to the wireless settings shown next to the WLAN
    /// status texts.
    /// </summary>
    public const string GUI_MODULE_ROUTER_PASSWORD = "Router-Passwort###Router password";

    public const string GUI_MODULE_DESIGNATION = "Bezeichnung###Designation";

    public const string GUI_MODULE_ENCRYPTION_TYPE = "Verschlüsselungsmodus###Encryption mode";

    public const string GUI_MODULE_ENCRYPTION_PW = "Verschlüsselungspasswort###Encryption password";

    public const string GUI_MODULE_ENCRYPTION_USER = "Benutzer###User";

    public const string GUI_MODULE_IDENTIFY = "Modul identifizieren###Identify Module";

    /// <summary>
    /// The two broadcast texts differ only in "search" versus "update list", so they fit a first
    /// scan and a later refresh.
    /// </summary>
    public const string GUI_MODULE_BROADCAST = "Suche nach EVNOLIO Modulen im Netzwerk###Search for EVNOLIO modules in the network";

    public const string GUI_MODULE_BROADCAST_REFRESH = "Aktualisiere Liste mit EVNOLIO Modulen im Netzwerk###Update list of EVNOLIO modules in the network";

    public const string GUI_MODULE_ENABLE = "Aktivieren###Enable";

    public const string GUI_CAN_EXT_ID_USE = "Erweiterte ID verwenden###Use extended ID";

    public const string GUI_CAN_EXT_ID = "Erweiterte ID###Extended ID";

    /// <summary>
    /// The "[hex]" suffix tells the user the address field expects hexadecimal.
    /// FENLAVIA-CAN-CMD-MODE is kept the same in both languages.
    /// </summary>
    public const string GUI_CAN_ADDRESS_MODULE = "FENLAVIA-CAN-CMD-MODE - Modul-Adresse [hex]###FENLAVIA-CAN-CMD-MODE - Module address [hex]";

    /// <summary>
    /// Follows the same "[hex]" convention explained above GUI_CAN_ADDRESS_MODULE, with the
    /// response address in place of the module address.
    /// </summary>
    public const string GUI_CAN_ADDRESS_RESPONSE = "FENLAVIA-CAN-CMD-MODE - Empfänger-Adresse [hex]###FENLAVIA-CAN-CMD-MODE - Response-Address [hex]";

    // /Control
    public const string CTRL_BUTTON_BACK = "Zurück###Back";

    /// <summary>
    /// Button captions in this group are kept short because they are shown on buttons.
    /// </summary>
    public const string CTRL_BUTTON_SAVE = "Speichern###Save";

    public const string CTRL_BUTTON_SAVE_AND_TEST = "Speichern/Test###Save/Test";

    public const string CTRL_BUTTON_EXIT = "Beenden###Exit";

    public const string CTRL_BUTTON_RESTART = "Neustart###Restart";

    public const string CTRL_BUTTON_LOAD_DEFAULT = "Standard laden###Load Default";

    public const string CTRL_BUTTON_RESTORE_FACTORY_DEFAULT = "Werkseinstellung laden###Load factory settings";

    /// <summary>
    /// Yes, No, Cancel, Retry and OK are the captions for dialog buttons; here the German and
    /// English halves map one to one.
    /// </summary>
    public const string CTRL_BUTTON_YES = "Ja###Yes";

    public const string CTRL_BUTTON_NO = "Nein###No";

    public const string CTRL_BUTTON_CANCEL = "Abbrechen###Cancel";

    public const string CTRL_BUTTON_RETRY = "Wiederholen###Retry";

    public const string CTRL_BUTTON_OKAY = "OK###OK";

    public const string CTRL_BUTTON_INFO = "Info###Info";

    public const string CTRL_BUTTON_REFRESH = "Aktualisieren###Refresh";

    /// <summary>
    /// The English "To start menu" goes with the internal name MODULESELECTOR; both point to the
    /// same return target.
    /// </summary>
    public const string CTRL_BUTTON_BACK_TO_MODULESELECTOR = "Zum Startmenü###To start menu";

    /// <summary>
    /// Button captions that pair with MSG_BOX_SET_DEFAULT_PORT and MSG_BOX_SET_DEFAULT_TIMEOUT,
    /// which state the value being set.
    /// </summary>
    public const string CTRL_BUTTON_DEFAULT_PORT = "Standard Port setzen###Set deafault port";

    public const string CTRL_BUTTON_DEFAULT_TIMEOUT = "Standard Timeout setzen###Set deafault timeout";

    // /Treeview
    public const string TREEVIEW_NAME_CONFIGURATION = "Konfiguration###Configuration";

    /// <summary>
    /// Tree-view node names label the branches of the navigation tree; the TREEVIEW_DESCRIPTION_*
    /// entries further down name the kinds of inputs and outputs.
    /// </summary>
    public const string TREEVIEW_NAME_DIAGNOSTICS = "Diagnose###Diagnostic";

    public const string TREEVIEW_NAME_IO_TESTS = "I/O Tests### I/O tests";

    public const string TREEVIEW_NAME_INTERN = "EVNOLIO Intern###EVNOLIO Intern";

    public const string TREEVIEW_NAME_FLASHER = "Firmware-Update###Firmware update";

    public const string TREEVIEW_NAME_M2M = "Machine to Machine###Machine to Machine";

    public const string TREEVIEW_NAME_EC = "Event-Control###Event control";

    public const string TREEVIEW_NAME_SETTINGS = "Einstellungen###Settings";

    public const string TREEVIEW_NAME_MENU = "Menü###Menu";

    /// <summary>
    /// Node text for the case where no module is present.
    /// </summary>
    public const string TREEVIEW_NAME_MODULE_NOT_FOUND = "Kein Modul###No module";

    public const string TREEVIEW_DESCRIPTION_ANALOG_IN = "Analoge Eingänge###Analog Input";

    public const string TREEVIEW_DESCRIPTION_DIGITAL_IN = "Digitale Eingänge###Digital Input";

    public const string TREEVIEW_DESCRIPTION_TEMP = "Temperatur Eingänge###Temperature Input";

    public const string TREEVIEW_DESCRIPTION_ANALOG_OUT = "Analoge Ausgänge###Analog Outputs";

    public const string TREEVIEW_DESCRIPTION_DIGITAL_OUT = "Digitale Ausgänge###Digital Outputs";

    // /Read Write Data
    public const string READ_WRITE_CONFIG_TO_XML_WRITE_ADD_START = "Schreibe Konfiguration in die config.xml..###Writing config to config.xml..";

    /// <summary>
    /// The XML and registry texts come in start/ok pairs, shown before and after one storage step:
    /// the "_START" texts end in "..", the "_OK" texts in a full stop.
    /// </summary>
    public const string READ_WRITE_CONFIG_TO_XML_ADD_OK = "Konfiguration erfolgreich der config.xml hinzugefügt.###Config successfully added to config.xml.";

    /// <summary>
    /// Error for adding an entry whose IP address is already stored in the XML file.
    /// </summary>
    public const string READ_WRITE_CONFIG_TO_XML_ERROR_IP_EXISTS = "IP ist bereits in der config.xml vorhanden.###IP already exists in the config.xml.";

    /// <summary>
    /// Registry read and write errors are separate constants, so the message says which direction
    /// failed.
    /// </summary>
    public const string READ_WRITE_CONFIG_TO_REGISTRY_WRITE_ERROR = "Fehler beim Schreiben der Registry.###Error while writing registry.";

    public const string READ_WRITE_CONFIG_TO_REGISTRY_READ_ERROR = "Fehler beim Lesen der Registry.###Error while reading registry.";

    public const string READ_WRITE_CONFIG_TO_REGISTRY_WRITE_ADD_START = "Schreibe Konfiguration in die Registry..###Writing config to registry..";

    public const string READ_WRITE_CONFIG_TO_REGISTRY_WRITE_ADD_OK = "Konfiguration erfolgreich der Registry hinzugefügt.###Config successfully added to registry.";

    public const string READ_WRITE_CONFIG_TO_REGISTRY_WRITE_REMOVE_START = "Entferne Konfiguration aus der Registry..###Removing configuration from the registry..";

    public const string READ_WRITE_CONFIG_TO_REGISTRY_WRITE_REMOVE_OK = "Konfiguration erfolgreich aus der Registry entfernt.###Config successfully removed from registry.";

    public const string READ_WRITE_COMMUNICATION_TEST_START = "Teste Kommunikation mit Modul..###Testing module communication..";

    /// <summary>
    /// Ends with a colon in both halves, so details of the module that answered are appended after
    /// it.
    /// </summary>
    public const string READ_WRITE_COMMUNICATION_TEST_OK = "Kommunikationstest mit dem Modul war erfolgreich:###Communicationtest with module OK:";

    /// <summary>
    /// Shown when a communication test fails and the encryption settings are the likely cause, as
    /// opposed to the "no module" and "invalid input" cases below.
    /// </summary>
    public const string READ_WRITE_COMMUNICATION_TEST_ERROR_CHECK_PW = "Bitte überprüfen Sie Ihre Encryption-Einstellungen!###Please check your encryption settings!";

    public const string READ_WRITE_COMMUNICATION_TEST_ERROR_NO_MODULE = "Kommunikation fehlgeschlagen: Kein Modul gefunden.###Communication ERROR: Could not find module.";

    public const string READ_WRITE_COMMUNICATION_TEST_ERROR = "Kommunikation fehlgeschlagen.###Communication failed.";

    public const string READ_WRITE_COMMUNICATION_TEST_INVALID_INPUT = "Kommunikation fehlgeschlagen: Ungültige Eingabe.###Communication failed: Invalid input.";

    // /MsgBox
    public const string MSG_BOX_ADMIN_RIGHTS_NEEDED_DESCRIPTION = "Fehler beim Schreiben der Registry\n(Adminrechte benötigt)###Error writing registry\n(admin rights required)";

    /// <summary>
    /// Each DIP-switch message names the switch, its state and its effect, then ends with the same
    /// paragraph: changes only apply after the module restarts.
    /// </summary>
    public const string MSG_BOX_IS_ACTIVE_DIP1 = "DIP-Schalter 1: DHCP = ON\nFür Änderungen an der IP-Konfiguration muss der DIP-Schalter auf OFF gesetzt werden.\n\nÄnderungen an den DIP-Schaltern werden erst nach einem Neustart des Moduls wirksam.###DIP switch 1: DHCP = ON\nFor changes to the IP configuration, DIP switch must be set to OFF.\n\nChanges to the DIP switches only take effect after the module has been restarted.";

    public const string MSG_BOX_IS_ACTIVE_DIP2 = "DIP-Schalter 2: Schreibschutz = ON\nBitte stellen Sie den DIP-Schalter 2 auf \"OFF\", damit  Konfigurationen im Modul gespeichert werden können!\n\nÄnderungen an den DIP-Schaltern werden erst nach einem Neustart des Moduls wirksam.###DIP switch 2: Write protection = ON\nPlease first set DIP switch 2 to \"OFF\" so that configurations can be saved in the module!\n\nChanges to the DIP switches only take effect after the module has been restarted.";

    /// <summary>
    /// The two DIP3 texts differ only in the switch state written in them (ON here, OFF in the next
    /// one); the rest of the wording is the same.
    /// </summary>
    public const string MSG_BOX_IS_ACTIVE_DIP3_WEU = "DIP-Schalter 3: Werkseinstellungen = ON\nGespeicherte Konfigurationen werden erst nach Umlegen des DIP3-Schalters wirksam.\n\nÄnderungen an den DIP-Schaltern werden erst nach einem Neustart des Moduls wirksam.###DIP switch 3: Factory settings = ON\nSaved configurations only take effect after the DIP3 switch has been changed.\n\nChanges to the DIP switches only take effect after the module has been restarted.";

    public const string MSG_BOX_IS_ACTIVE_DIP3_ETH_LC = "DIP-Schalter 3: Werkseinstellungen = OFF\nGespeicherte Konfigurationen werden erst nach Umlegen des DIP3-Schalters wirksam.\n\nÄnderungen an den DIP-Schaltern werden erst nach einem Neustart des Moduls wirksam.###DIP switch 3: Factory settings = OFF\nSaved configurations only take effect after the DIP3 switch has been changed.\n\nChanges to the DIP switches only take effect after the module has been restarted.";

    public const string MSG_BOX_FILES_NOT_FOUND_HELP_FILES_HEADER = "Info-Datei nicht gefunden.###Info file not found.";

    /// <summary>
    /// Ends with a colon after a line break, so the missing file name is appended on the line
    /// below.
    /// </summary>
    public const string MSG_BOX_FILES_NOT_FOUND_HELP_FILES_DESCRIPTION = "Hilfe kann nicht geöffnet werden.\nFolgende Datei wurde nicht gefunden:###Help cannot be opened.\nThe following file was not found:";

    /// <summary>
    /// Ends with ": " in both halves; a number of seconds is appended, then MSG_BOX_TIMER_SECONDS,
    /// giving for example "Please wait: 5 seconds".
    /// </summary>
    public const string MSG_BOX_TIMER_RESTART = "Neustart\nBitte warten: ###Restart\nPlease wait: ";

    public const string MSG_BOX_TIMER_SECONDS = " Sekunden### seconds";

    /// <summary>
    /// Seconds, lines and entries all start with a space, so each fits straight after a number with
    /// no extra spacing.
    /// </summary>
    public const string MSG_BOX_TIMER_LINES = " Zeilen### lines";

    public const string MSG_BOX_TIMER_ENTRIES = " Einträge### entries";

    /// <summary>
    /// Ends with "\n" in both halves, so text appended after it starts on a new line.
    /// </summary>
    public const string MSG_BOX_TIMER_SAVE = "Speichere Konfiguration in XML-Datei.\n###Save configuration in XML file.\n";

    public const string MSG_BOX_TIMER_LOAD = "Lade Konfiguration aus XML-Datei.\n###Load configuration from XML file.\n";

    /// <summary>
    /// The "_NOT" partner of each availability message is the reply when nothing newer exists; the
    /// first text asks a yes/no question, the second only informs.
    /// </summary>
    public const string MSG_BOX_NEW_DELIB_AVAILABLE = "Es steht ein neues Softwarepaket (ICT-Tool + DELIB) zur Verfügung.\nMöchten Sie dieses herunterladen und installieren?\nDas ICT-Tool wird nach der Installation automatisch neugestartet###A new software package (ICT tool + DELIB) is available.\nWould you like to download and install it?\nThe ICT tool will restart automatically after installation";

    public const string MSG_BOX_NEW_DELIB_AVAILABLE_NOT = "Das aktuellste Softwarepaket (ICT-Tool + DELIB)\nist bereits installiert.###The latest software package (ICT tool + DELIB)\nis already installed.";

    public const string MSG_BOX_NEW_FIRMWARE_AVAILABLE = "Es steht ein neues Firmware-Flashfile-Paket zur Verfügung.\nMöchten Sie dieses herunterladen und installieren?###A new firmware flash file package is available.\nWould you like to download and install it?";

    public const string MSG_BOX_NEW_FIRMWARE_AVAILABLE_NOT = "Das aktuelle Firmware-Flashfile-Paket ist bereits installiert.###The latest firmware flash file package is already installed.";

    public const string MSG_BOX_RESTART_OK = "Neustart war erfolgreich!###Reboot was successful!";

    public const string MSG_BOX_RESTART_ERROR = "Fehler beim Neustart!###Error on restart!";

    public const string MSG_BOX_WRITE_CONFIG_TO_MODULE = "Schreibe Konfiguration in das Modul.###Writing configuration in the module.";

    public const string MSG_BOX_WRITE_CONFIG = "Schreibe Konfiguration.###Writing configuration.";

    /// <summary>
    /// The default port 9912 is written into the text itself, and TEXT_TOOLTIP_INFO_PORT repeats
    /// it; if the default port changes, both texts need editing by hand.
    /// </summary>
    public const string MSG_BOX_SET_DEFAULT_PORT = "Port wird auf den default Wert \"9912\" gesetzt.###Port is set to the default value \"9912\".";

    /// <summary>
    /// The default timeout 5000 is likewise part of the text, so it has to be edited by hand if the
    /// default changes.
    /// </summary>
    public const string MSG_BOX_SET_DEFAULT_TIMEOUT = "Timeout wird auf den default Wert \"5000\" gesetzt.###Timeout is set to the default value \"5000\".";

    /// <summary>
    /// Tells the user that pressing OK leads back to the main menu, so the message is shown just
    /// before that switch.
    /// </summary>
    public const string MSG_BOX_BACK_TO_MODULSELECTOR = "Modul erfolgreich dem ICT-Tool hinzugefügt.\nNach einem Klick auf \"OK\" werden Sie automatisch zum Hauptmenü weitergeleitet.###Module successfully added to the ICT-Tool.\nAfter clicking \"OK\", you will be automatically redirected to the main menu.";

    public const string MSG_BOX_INVALID_MAC = "Ungültige MAC-Adresse###Invalid MAC adress";

    /// <summary>
    /// The USER_QUESTION_* texts are phrased as yes/no questions, to pair with the Yes and No
    /// button captions above.
    /// </summary>
    public const string USER_QUESTION_CONTINUE_WITHOUT_SAVING = "Ihre Änderungen werden nicht gespeichert, möchten Sie wirklich fortfahren?###Your changes will not be saved, do you really want to continue?";

    public const string USER_QUESTION_LOAD_FACTORY_SETTINGS = "Wollen Sie wirklich die Werkseinstellungen der aktuellen Konfiguration laden?###Do you really want to load the factory settings of the current configuration?";

    public const string USER_QUESTION_SAVE_CHANGES = "Sollen die Änderungen wirklich gespeichert werden?###Do you really want to save the changes?";

    // /Central
    public const string USER_QUESTION_RESTART = "Möchten Sie das Modul wirklich neustarten?###Do you really want to restart the module?";

    /// <summary>
    /// Warns that saving worked but the changes only take effect after a module restart.
    /// </summary>
    public const string WARNING_RESTART_REQUIRED_AFTER_SAVE = "Änderungen werden gespeichert.\nSie werden jedoch erst nach einem Modul-Neustart wirksam!###Changes are saved.\nHowever, they only take effect after a module restart!";

    /// <summary>
    /// Shown when the user tries to leave a screen while it is still running a process.
    /// </summary>
    public const string WARNING_PROGRESS_IS_RUNNING = "Die Maske führt noch einen Prozess aus, bitte stoppen Sie diesen bevor sie fortfahren.###The form is still running a process, please stop it before continuing.";

    /// <summary>
    /// Starts with a space, so it follows the rejected input: "abc" plus the English half gives
    /// "abc is not a valid number.".
    /// </summary>
    public const string WARNING_NO_VALID_INPUT_NUMBER = " ist keine gültige Zahl.### is not a valid number.";

    /// <summary>
    /// The D/A and A/D range warnings are worded the same apart from the mode name, so the text
    /// says which kind of channel rejected the value.
    /// </summary>
    public const string WARNING_NOT_IN_RANGE_VALUE_DA = "Wert liegt nicht im Wertebereich des ausgewählten D/A-Modus.###Value is not within the value range of the selected D/A mode.";

    public const string WARNING_NOT_IN_RANGE_VALUE_AD = "Wert liegt nicht im Wertebereich des ausgewählten A/D-Modus.###Value is not within the value range of the selected A/D mode.";

    // /Special
    public const string TEXT_IDENTIFY_START = "Identifikation des Moduls wird gestartet.###Identifying module started.";

    /// <summary>
    /// The identify texts run in order: start, success with blinking LED, how to stop, and stopped.
    /// </summary>
    public const string TEXT_IDENTIFY_START_OK = "Die Identifikations LED des verwendeten Moduls blinkt schnell.###The status LED of the module used flashes rapidly";

    public const string TEXT_IDENTIFY_START_OK_INFO = "Zum beendet des Identifikationsvorganges, bitte den \"Ident\" Knopf erneut drücken.###o end the identification process, please press the \\\"Ident\\\" button again.";

    public const string TEXT_IDENTIFY_STOP = "Identifikation des Moduls wurde gestoppt.###Identifying module stoped.";

    /// <summary>
    /// The identify errors tell apart a direct IP address that found nothing, a module that has to
    /// be written to the registry first, and a module that could not be opened.
    /// </summary>
    public const string TEXT_IDENTIFY_ERROR_IP_DIRECT = "Es konnte kein Modul mit der eingegebenen IP-Adresse gefunden werden.\nBitte überprüfen Sie Ihre Konfiguration.###No module with the entered IP address could be found.\nPlease check your configuration.";

    public const string TEXT_IDENTIFY_ERROR_REGISTRY = "Es konnte kein Modul gefunden werden.\nModul offline oder Konfiguration muss erst in die Registry geschrieben werden.###Module could not be found.\nModule offline or configuration must first be written to the registry.";

    public const string TEXT_IDENTIFY_ERROR_NO_MODULE = "Öffnen des Moduls fehlgeschlagen.###Failed to open the module.";

    public const string TEXT_PING_START = "Das Modul wird angepingt.###The module will be pinged.";

    /// <summary>
    /// The "\n" puts the reason on a second line after the short failure notice.
    /// </summary>
    public const string TEXT_PING_ERROR = "Ping fehlgeschlagen!\nDas Modul ist nicht erreichbar.###Ping failed!\nThe module is not available.";

    public const string ERR_MODULE_RESTART = "Fehler beim Versuch, das Modul neu zu starten.###Error while trying to restart module.";

    /// <summary>
    /// Ends with ": " so the name of the form that was not found is appended.
    /// </summary>
    public const string ERR_COULD_NOT_FIND_FORM = "Fehler\nForm konnte nicht gefunden werden: ###Error\nCould not find form: ";

    public const string ERR_FORM_LOAD = "Fehler beim Laden der Maske.###Error loading the mask.";

    public const string ERR_CONFIG_WRITE_NO_ACCESS_RIGHTS = "Fehler beim Schreiben der Konfiguration.\nBitte überprüfen Sie Ihre Zugriffsrechte für das Modul!###Error writing the configuration.\nPlease check your access rights for the module!";

    /// <summary>
    /// The connection error and the following question go together: after a failed connection the
    /// user is asked whether to turn off all queries to the named web host.
    /// </summary>
    public const string TEXT_ERROR_INTERNET_CONNECTION_MISSING = "Es konnte keine Verbindung zu www.vendor.example aufgebaut werden.###No connection to www.vendor.example could be established.";

    public const string TEXT_ERROR_QUESTION_TO_DEACTIVE_INTERNET_QUERIES = "Möchten Sie alle Abfragen auf www.vendor.example deaktivieren?###Would you like to deactivate all queries to www.vendor.example?";

    /// <summary>
    /// Tooltip text; it states the same default port number as MSG_BOX_SET_DEFAULT_PORT.
    /// </summary>
    public const string TEXT_TOOLTIP_INFO_PORT = "Der EVNOLIO standard Port lautet 9912.###The EVNOLIO standard port is 9912.";
    /// <summary>
    /// Tooltip explaining that the field is enabled when DHCP is turned on by DIP switch 1 or by
    /// software, matching the DIP1 message above.
    /// </summary>
    public const string TEXT_TOOLTIP_INFO_DHCP = "Dieses Feld ist aktiviert, wenn DHCP per DIP-Schalter 1 oder Software aktiviert ist.###This field is activated if DHCP is activated via DIP switch 1 or software.";
}
