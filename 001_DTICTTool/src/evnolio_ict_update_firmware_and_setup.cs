/*
 * Checks a web server for a newer DELIB setup and a newer firmware flash file archive, asks the
 * user whether to install them, and does the downloads on background threads. The DELIB check
 * parses a decimal version out of a downloaded cfg text and compares it with the installed
 * version. The firmware check compares the HTTP Last-Modified date of the archive with the write
 * time of the local updates.cfg. Two ini entries per check, a remember flag and the last offered
 * version or date, decide whether the prompt appears. On acceptance, a thread runs a switch-based
 * state machine: locate the DELIB directory, prepare a temp download folder, start an async
 * WebClient download, then wait for its completion handler to move the machine to its end state.
 * The static global_ms_threads_pause is set before each prompt and cleared on refusal or when the
 * worker ends.
 */
using System;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

using static ICT_Functions.MSGBOX;
using static ICT_Functions.MSGBOXWait;

using static DT_StringUtils;
using static FormMain.module;
using static CONFIG;

/// <summary>
/// Class for the updating the firmware flash files and the setup itself
/// </summary>
public class evnolio_ict_update_firmware_and_setup
{
    // Current local version of delib.dll
    private const float VERSION_NR = 1.00f;

    public const string PATH_FLASHER_FILE_URL = "https://www.evnolio.example/media/zip/evnolio-flash_files.zip"; // Link to the server where all the flash files are stored
    public const string PATH_FLASHER_FILE_NAME = "flash_files.zip"; // Name of own flash files zip
    public const string PATH_FLASHER_UPDATES_CFG = "flash_files/updates.cfg"; // Path to own updates.cfg file
    public const string PATH_SETUP_INTERNET = "https://www.evnolio.example/media/zip/delib/delib_install.cfg";    // Link to delib_install.cfg file on the server
    /// <summary>
    /// The 32-bit key is a prefix of the 64-bit key, but lookups split on the key plus ";", so
    /// "delib_install;" does not match inside "delib_install_x64;" and the two entries stay
    /// distinct.
    /// </summary>
    public const string PATH_SETUP_DISC_32Bit = "delib_install";                                             // delib_install 32Bit Key in the delib_install.cfg file
    public const string PATH_SETUP_DISC_64Bit = "delib_install_x64";                                         // delib_install 64Bit Key in the delib_install.cfg file
    public const string PATH_DELIB_INSTALL_INTERNET = "https://www.evnolio.example/media/zip/delib/";     // Path to newest delib_install.exe file on the server
    public const string PATH_DELIB_INSTALL_32Bit = "delib_install.exe";                               // Name of the 32 Bit delib setup file
    public const string PATH_DELIB_INSTALL_64Bit = "delib_install_x64.exe";                           // Name of the 64 Bit delib setup file

    // Default folder names
    public const string EVNOLIO_DOWNLOAD_DIR = "download";
    public const string EVNOLIO_PROGRAM_DIR = "programs";
    /// <summary>
    /// Joined below as delib_dir + "\programs\" + this name to form the folder that holds the
    /// installed flash files and is renamed to a backup before extraction.
    /// </summary>
    public const string EVNOLIO_FLASH_FILE_DIR = "flash_files";

    /// <summary>
    /// Holds two URLs joined by "###", the same German###English convention the message constants
    /// and dialog texts use, so the language helpers can receive it like any other bilingual text.
    /// </summary>
    public const string EVNOLIO_DOWNLOAD_SETUP_INTERNET = "https://www.evnolio.example/de/downloads/software/###https://www.evnolio.example/en/downloads/software/";

    /// <summary>
    /// Each message is one string with the German text before "###" and the English text after it;
    /// it is passed whole to GetStringByLanguage or to the message box helpers.
    /// </summary>
    public const string MSG_ERROR_DOWNLOAD_FILE = "Fehler beim Herunterladen des Firmware-Flashfile-Pakets!" + "###" + "Error while downloading the firmware flash file package!";
    public const string MSG_ERROR_READ_ENVIRONMENT_VARS = "Fehler beim Lesen der Umgebungsvariablen" + "###" + "Error while reading environment variables";
    public const string MSG_ERROR_NO_ADMIN = "Fehler beim Schreiben von Dateien!\nBitte prüfen Sie, ob Sie über Administratorrechte verfügen" + "###" + "Error while writing files!\nPlease check if you have administration privileges";

    /// <summary>
    /// Decides whether to offer a DELIB update. It prompts only when the online version is greater
    /// than the installed one and, in addition, the online version is newer than the last offered
    /// one, the remember flag is true, or forceUpdateCheck is set. With forceUpdateCheck and
    /// nothing newer, it reports the installed version instead.
    /// </summary>
    public static void CompareCurrentDELIBVersionWithInternetWithMSGBox(bool forceUpdateCheck)
    {
        // Receives the state of the dialog's "Don't ask again" checkbox through a ref argument.
        bool local_checkbox_rememberMe = false;
        bool local_delib_download_remember = false;

        decimal current_delib_vers = DELIB_UTILITIES.GetDelibVersionAsDecimal();
        float cfg_delib_download_ver = 0;

        // download_remember is true when the user last closed the prompt without ticking "Don't
        // ask again". That makes the same version be offered again on the next check.
        CONFIG.Ini.GetEntry.Bool("DELIB/download_remember", ref local_delib_download_remember);
        // new_ver is the last online version that was offered. A version not above it is offered
        // only again through the remember flag or a forced check.
        CONFIG.Ini.GetEntry.Float("DELIB/new_ver", ref cfg_delib_download_ver);

        DT_DebugLog.DebugWriteLine("Config value DELIB_DOWNLOAD_REMEMBER = " + local_delib_download_remember);
        DT_DebugLog.DebugWriteLine("Config value DELIB_DOWNLOAD_VER = " + cfg_delib_download_ver);

        // Returns 0 when the server cannot be reached or the version cannot be parsed. Since 0 is
        // not greater than any installed version, a failed lookup reads as "up to date" and, with
        // forceUpdateCheck, shows the already-installed message.
        decimal delib_version_online = VersionGetDelibInstallCfgInternet();
        DT_DebugLog.DebugWriteLine("new_delib_vers = " + delib_version_online);
        DT_DebugLog.DebugWriteLine("current_delib_vers = " + current_delib_vers);

        if (delib_version_online > current_delib_vers)
        {
            // Example: installed 2.10, online 2.15, stored new_ver 2.15, remember false, not
            // forced. Every part is false, so no prompt appears. If online became 2.20, the first
            // part turns true and the user is asked again.
            if ((delib_version_online > (decimal)cfg_delib_download_ver) || local_delib_download_remember || (forceUpdateCheck == true))
            {
                string message = DT_StringUtils.GetStringByLanguage(
                        "Es steht ein neues Softwarepaket (ICT-Tool + DELIB) zur Verfügung.\nMöchten Sie dieses herunterladen und installieren?\n" +
                        "Das ICT-Tool wird nach der Installation automatisch neugestartet" + "###" +

                        "A new software package (ICT tool + DELIB) is available.\nWould you like to download and install it?\n" +
                        "The ICT tool will restart automatically after installation"
                        ) + "\n\n";

                message += DT_StringUtils.GetStringByLanguage(
                        "Aktuelle DELIB-Version" + "###" +

                        "Current DELIB version"
                        ) + ": " + current_delib_vers.ToString().Replace(',', '.') + "\n";

                message += DT_StringUtils.GetStringByLanguage(
                        "Neueste DELIB-Version" + "###" +

                        "Newest DELIB version"
                        ) + ": " + delib_version_online.ToString().Replace(',', '.');

                // Raised before the modal prompt. It is cleared here only on refusal; after
                // acceptance it stays set until the download worker thread clears it.
                global_ms_threads_pause = true;

                DialogResult answerDialog = Text.YesNoCheckbox(
                        message, false,
                        ref local_checkbox_rememberMe, "Nicht erneut nachfragen" + "###" + "Don't ask again");

                // The dialog helper is checked for DialogResult.OK as the acceptance answer, not
                // DialogResult.Yes.
                if (answerDialog == DialogResult.OK)
                {
                    // Returns immediately, because the work runs on a background thread that later
                    // closes the application when the setup is started.
                    evnolio_ict_update_firmware_and_setup.download_and_install_delib();
                }
                else
                {
                    global_ms_threads_pause = false;
                }

                // The stored flag is the inverse of the checkbox. Ticking "Don't ask again" stores
                // false, so the next check stays silent for this version; leaving it unticked
                // stores true, so the prompt repeats.
                if (local_checkbox_rememberMe == true)
                {
                    CONFIG.Ini.SetEntry.Bool("DELIB/download_remember", false);
                }
                else
                {
                    CONFIG.Ini.SetEntry.Bool("DELIB/download_remember", true);
                }
                // Records the offered version whether the user accepted or not. It is the
                // reference for "newer than last offered" on later checks.
                CONFIG.Ini.SetEntry.Float("DELIB/new_ver", (float)delib_version_online);
            }
        }
        else
        {
            if (forceUpdateCheck == true)
            {
                string message = DT_StringUtils.GetStringByLanguage(
                        "Das aktuellste Softwarepaket (ICT-Tool + DELIB)\nist bereits installiert." + "###" +

                        "The latest software package (ICT tool + DELIB)\nis already installed."
                        ) + "\n\n";

                message += DT_StringUtils.GetStringByLanguage(
                        "Aktuelle Versionsnr." + "###" +

                        "Current version") + " " + current_delib_vers.ToString().Replace(',', '.');

                Text.OK(message);
            }
        }

    }

    /// <summary>
    /// Downloads the setup cfg text and extracts the version stored after the key that matches the
    /// process bitness. Example with the 64-bit key: text "...delib_install_x64;2.15;..." splits on
    /// "delib_install_x64;" into a second part "2.15;...". Cutting that part at ";" leaves "2.15",
    /// which is parsed with the invariant culture. A missing key, an empty value or a download
    /// error yields 0.
    /// </summary>
    public static decimal VersionGetDelibInstallCfgInternet()
    {
        DT_DebugLog.DebugWriteLine("START - VersionGetDelibInstallCfgInternet()");
        DT_DebugLog.DebugWriteLine("Opening WebClient: https://www.evnolio.example/media/zip/delib/delib_install.cfg");

        string discriminator = "";

        string WebClientResult;
        try
        {
            var WebClient = new WebClient();
            // DownloadString throws on network or HTTP errors; the catch turns any of them into a
            // version of 0.
            WebClientResult = WebClient.DownloadString(PATH_SETUP_INTERNET);
        }
        catch(Exception ex)
        {
            return 0;
        }

        // Check if application is running in a 64bit environment
        if (DELIB_UTILITIES.CheckIfIs64BitApplication())
        {
            discriminator = PATH_SETUP_DISC_64Bit;
        }
        else
        {
            discriminator = PATH_SETUP_DISC_32Bit;
        }

        decimal delib_version;

        // Get version
        string[] vers_parts = WebClientResult.Split(new string[] { discriminator + ";" }, StringSplitOptions.None);
        // When the key is absent, Split returns a single element; the empty string then fails
        // TryParse and the method returns 0.
        string get_vers_str = vers_parts.Length > 1 ? vers_parts[1] : "";
        get_vers_str = get_vers_str.Split(';')[0];
        // NumberStyles.Any with InvariantCulture reads "2.15" as two and fifteen hundredths
        // regardless of the user's locale.
        if (decimal.TryParse(get_vers_str, NumberStyles.Any, CultureInfo.InvariantCulture, out delib_version))
        {
            DT_DebugLog.DebugWriteLine("Return delib_version: " + delib_version);
            DT_DebugLog.DebugWriteLine("ENDE - VersionGetDelibInstallCfgInternet()");

            return delib_version;
        } 
        else
        {
            DT_DebugLog.DebugWriteLine("Could not find delib_version online");
            DT_DebugLog.DebugWriteLine("ENDE - VersionGetDelibInstallCfgInternet()");

            return 0;
        }
    }

    /// <summary>
    /// Decides whether to offer a new firmware flash file archive, using the same remember-flag and
    /// last-offered pattern as the DELIB check, but with dates. Only the calendar date counts, so a
    /// change within the same day is never offered. When the user accepts, the download runs on a
    /// background thread; a help-aware dialog is used when the DELIB manual exists in the help
    /// folder.
    /// </summary>
    public static void CheckNewFirmwareFilesWithMSGBox(bool forceUpdateCheck)
    {
        string message;

        bool local_checkbox_rememberMe = false;
        bool local_new_firmware_download_remember = false;

        DateTime date_new_fw_platform_files = DateTime.MinValue;
        DateTime date_new_fw_platform_files_in_config = DateTime.MinValue;
        // Stays DateTime.MinValue when no local updates.cfg exists, which makes any reachable
        // online archive count as newer.
        DateTime date_new_fw_local_dt_config_cfg = DateTime.MinValue;

        // Get Config values
        CONFIG.Ini.GetEntry.Bool("FIRMWARE/download_remember", ref local_new_firmware_download_remember);
        // new_date holds the Last-Modified date of the archive that was last offered.
        CONFIG.Ini.GetEntry.DateTime("FIRMWARE/new_date", ref date_new_fw_platform_files_in_config);

        DT_DebugLog.DebugWriteLine("Config value FIRMWARE_DOWNLOAD_REMEMBER = " + local_new_firmware_download_remember);
        DT_DebugLog.DebugWriteLine("Config value FIRMWARE_DOWNLOAD_DATE = " + date_new_fw_platform_files_in_config);

        // Check software for new firmware file packet
        bool check_file_succes = CheckForNewFirmwareVersionInternet(ref date_new_fw_platform_files, ref date_new_fw_local_dt_config_cfg);
        DT_DebugLog.DebugWriteLine("ONLINE FIRMWARE DATE (www.evnolio.example/media/zip/evnolio-flash_files.zip) = " + date_new_fw_platform_files);
        DT_DebugLog.DebugWriteLine("LOCAL FIRMWARE DATE (flash_files/updates.cfg) = " + date_new_fw_local_dt_config_cfg);

        // Only the date parts are compared. Example: online archive modified one day after the
        // local updates.cfg was written counts as newer, while a later time on the same day does
        // not.
        if (date_new_fw_platform_files.Date > date_new_fw_local_dt_config_cfg.Date)
        {
            if ((date_new_fw_platform_files.Date > date_new_fw_platform_files_in_config.Date) || local_new_firmware_download_remember || (forceUpdateCheck == true))
            {
                message = DT_StringUtils.GetStringByLanguage(
                        "Es steht ein neues Firmware-Flashfile-Paket zur Verfügung.\nMöchten Sie dieses herunterladen und installieren?" + "###" +

                        "A new firmware flash file package is available.\nWould you like to download and install it?") + "\n\n";

                message += DT_StringUtils.GetStringByLanguage(
                        "Aktuelle Firmware-Version vom: " + "###" +
                        
                        "Current firmware version from: ");

                // MinValue marks that no local updates.cfg was found, so the dialog says no
                // firmware files exist instead of showing a placeholder date.
                if (date_new_fw_local_dt_config_cfg == DateTime.MinValue)
                {
                    message += DT_StringUtils.GetStringByLanguage(
                        "Keine Firmware-Dateien gefunden." + "###" +

                        "No firmware files found.") + "\n";
                }
                else
                {
                    // In a custom format string "/" is the culture's date separator, so a dotted
                    // culture shows the date with dots.
                    message += date_new_fw_local_dt_config_cfg.ToString("dd/MM/yy") + "\n";
                }

                message += DT_StringUtils.GetStringByLanguage(
                        "Neue Firmware-Version vom: " + "###" +

                        "New firmware version from: ") + date_new_fw_platform_files.ToString("dd/MM/yy");

                string file = DT_StringUtils.GetStringByLanguage(DT_FileUtils.DELIB_MANUAL);
                string HelpFilePath = DT_FileUtils.GetHelpFilePath();

                global_ms_threads_pause = true;

                DialogResult answerDialog;
                // When the manual file exists, the dialog variant that takes
                // ICT_FileUtils.FlashFiles is used; otherwise the plain yes/no dialog is shown.
                if(File.Exists(HelpFilePath + file))
                {
                    answerDialog = Text.InfoYesNoCheckbox(
                            message, false,
                            ref local_checkbox_rememberMe, ICT_FileUtils.FlashFiles, "Nicht erneut nachfragen" + "###" + "Don't ask again");
                }
                else
                {
                    answerDialog = Text.YesNoCheckbox(
                            message, false,
                            ref local_checkbox_rememberMe, "Nicht erneut nachfragen" + "###" + "Don't ask again");
                }

                if (answerDialog == DialogResult.OK)
                {
                    // The worker shows its own progress box and clears global_ms_threads_pause
                    // when it finishes; as a background thread it does not keep the process alive
                    // on exit.
                    Thread downloadFlashFileThread = new Thread(() => evnolio_ict_update_firmware_and_setup.download_and_extract_flash_files());
                    downloadFlashFileThread.IsBackground = true;
                    downloadFlashFileThread.Start();
                }
                else
                {
                    global_ms_threads_pause = false;
                }

                if (local_checkbox_rememberMe == true)
                {
                    CONFIG.Ini.SetEntry.Bool("FIRMWARE/download_remember", false);
                }
                else
                {
                    CONFIG.Ini.SetEntry.Bool("FIRMWARE/download_remember", true);
                }
            }
            // Written whenever the online archive is newer than the local files, even when no
            // prompt was shown. It updates the reference date for the "newer than last offered"
            // test.
            CONFIG.Ini.SetEntry.DateTime("FIRMWARE/new_date", date_new_fw_platform_files);
        }
        else
        {
            if (forceUpdateCheck == true)
            {
                message = DT_StringUtils.GetStringByLanguage(
                        "Das aktuelle Firmware-Flashfile-Paket ist bereits installiert." + "###" +

                        "The latest firmware flash file package is already installed."
                        ) + "\n\n";

                message += DT_StringUtils.GetStringByLanguage(
                        "Aktuelle Firmware-Version vom: " + "###" +

                        "Current firmware version from: ") + date_new_fw_local_dt_config_cfg.Date.ToString("dd/MM/yy").Replace(',', '.');

                Text.OK(message);
            }
        }
    }

    /// <summary>
    /// Check if Updates for the flashfiles are available
    /// </summary>
    /// <returns>True if new update is available, False if no update / error</returns>
    public static bool CheckForNewFirmwareVersionInternet(ref DateTime date_flash_files, ref DateTime date_updates_cfg)
    {
        // A relative path, so it resolves against the process working directory, not against the
        // DELIB directory used by the download worker.
        string path_updates_cfg = PATH_FLASHER_UPDATES_CFG;
        Uri uri_flash_files_url = new Uri(PATH_FLASHER_FILE_URL);

        DT_DebugLog.DebugWriteLine("Path of path_updates_cfg = " + path_updates_cfg);
        DT_DebugLog.DebugWriteLine("Path of Uri_flash_files = " + uri_flash_files_url.ToString());

        // Check if config file from flash_files is available
        if (File.Exists(path_updates_cfg))
        {
            FileInfo t = new FileInfo(path_updates_cfg);
            // LastWriteTime is in local time; it changes whenever the file is rewritten, which is
            // what ties the local date to the last extracted archive.
            date_updates_cfg = t.LastWriteTime;
        }
        else
        {
            date_updates_cfg = DateTime.MinValue;
            DT_DebugLog.DebugWriteLine("path_updates_cfg does not exist! creation date of date_updates_cfg set to default value = " + date_updates_cfg);
        }

        // Check firmware date online
        DT_DebugLog.DebugWriteLine("***Starting HTTP request!***");
        try
        {
            // Assigning SecurityProtocol changes the setting for the whole process, so every later
            // WebRequest and WebClient in the application also uses TLS 1.2 only.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            HttpWebRequest myHttpWebRequest = (HttpWebRequest)WebRequest.Create(uri_flash_files_url);
            // GetResponse throws for error status codes such as 404, so those failures land in the
            // catch and return false. A non-OK status that does not throw sets the online date to
            // MinValue.
            HttpWebResponse myHttpWebResponse = (HttpWebResponse)myHttpWebRequest.GetResponse();

            DT_DebugLog.DebugWriteLine("myHttpWebResponse.StatusCode = " + myHttpWebResponse.StatusCode);

            if (myHttpWebResponse.StatusCode == HttpStatusCode.OK)
            {
                // Double check if uri is available
                date_flash_files = myHttpWebResponse.LastModified;
            }
            else
            {
                date_flash_files = DateTime.MinValue;
            }

            // Release the HttpWebResponse Resource.
            myHttpWebResponse.Close();

            DT_DebugLog.DebugWriteLine("***HTTP request successful!***");
        }
        catch (Exception ex)
        {
            DT_DebugLog.DebugWriteLine("***HTTP request failure!***\nError: " + ex.Message);
            return false;
        }

        DT_DebugLog.DebugWriteLine("LastModified date of date_updates_cfg.Date = " + date_updates_cfg.Date);
        DT_DebugLog.DebugWriteLine("LastModified date of date_flash_files.Date = " + date_flash_files.Date);

        // Return latest data
        if (date_flash_files.Date > date_updates_cfg.Date)
        {
            DT_DebugLog.DebugWriteLine("CheckForNewFirmwareVersionInternet(ref online_fw_date, ref lokal_updates_cfg) == TRUE)");
            return true;
        }
        else
        {
            DT_DebugLog.DebugWriteLine("CheckForNewFirmwareVersionInternet(ref online_fw_date, ref lokal_updates_cfg) == FALSE)");
            return false;
        }
    }

    /// <summary>
    /// Download and extract flash files
    /// </summary>
    public static void download_and_extract_flash_files()
    {
        DT_DebugLog.DebugWriteLine("START - download_and_extract_flash_files()");

        Init.NoButton("");
        Buttons.Text("", "OK###OK", "");
        ProgBar.Show(true);
        // Wires the second button, the OK button, to close the message box; it is made visible
        // only in the end state.
        Buttons.Event(null, button_okay_click, null);

        TextSet("Das neuste Firmware-Flashfile-Paket wird von www.evnolio.example heruntergeladen und in Ihrem Installationsverzeichnis entpackt" + "###" +
                "The latest firmware flash file package is downloaded from www.evnolio.example and unpacked in your installation directory");

        ProgBar.Set(0);


        WebClient myWebClient = new WebClient();

        // Delay after each loop pass; reset to 500 ms at the top of every pass and overridden by
        // states that want a faster or slower next pass.
        int m_sleep = 500;
        string delib_dir = "";
        string flash_file_dir = "";
        string program_dir = "";
        string download_dir = "";
        string download_file = "";
        bool error_while_downloading = false;

        bool m_enable = true;
        uint sm_mode = 20;

        DT_DebugLog.DebugWriteLine("START - Statemachine Firmware Download");
        while (m_enable == true)
        {
            m_sleep = 500;
            switch (sm_mode)
            {
                case 0: // PLACEHOLDER
                    DT_DebugLog.DebugWriteLine("Statemachine case 0: PLACEHOLDER");
                    break;

                case 10: // PLACEHOLDER
                    DT_DebugLog.DebugWriteLine("Statemachine case 10: PLACEHOLDER");
                    break;

                case 20: // Get delib dir
                    DT_DebugLog.DebugWriteLine("Statemachine case 20: Get DELIB Version 32/64 Bit");
                    ProgBar.Set(20);

                    // A nonzero return means the directory could not be read; the machine jumps to
                    // the end state after showing the error.
                    uint ret_delib_dir = DELIB_UTILITIES.GetEnvironmentVarDelibDir(ref delib_dir);
                    if (ret_delib_dir != 0)
                    {
                        DT_DebugLog.DebugWriteLine("download_and_extract_flash_files(): " + DT_StringUtils.GetStringByLanguage(evnolio_ict_update_firmware_and_setup.MSG_ERROR_READ_ENVIRONMENT_VARS) + ", delib_dir = " + delib_dir);

                        Text.OK(evnolio_ict_update_firmware_and_setup.MSG_ERROR_READ_ENVIRONMENT_VARS);

                        sm_mode = 60;
                    }
                    else
                    {
                        DT_DebugLog.DebugWriteLine("delib_dir = " + delib_dir);
                        sm_mode = 30;
                        // No delay, so step 30 runs on the next pass immediately.
                        m_sleep = 0;
                    }
                    break;

                case 30: // create download folder

                    DT_DebugLog.DebugWriteLine("Statemachine case 30: create download dir");
                    ProgBar.Set(40);

                    // GetTempPath already ends with a directory separator, so the folder name is
                    // appended without one.
                    download_dir = Path.GetTempPath() + "EVNOLIO";
                    program_dir = delib_dir + "\\programs";

                    DT_DebugLog.DebugWriteLine("download_dir = " + download_dir);
                    DT_DebugLog.DebugWriteLine("program_dir = " + program_dir);

                    // The download goes to the temp folder, as writing to the DELIB programs folder may require admin rights
                    if (!Directory.Exists(download_dir))
                    {
                        DT_DebugLog.DebugWriteLine("if (!Directory.Exists(download_dir))");
                        DT_DebugLog.DebugWriteLine("Create download directory:" + download_dir);

                        Directory.CreateDirectory(download_dir);
                        DT_DebugLog.DebugWriteLine("Create download directory-Done");
                    }

                    // A fixed file name, so each run overwrites the previous archive in the temp
                    // folder.
                    download_file = download_dir + "\\" + PATH_FLASHER_FILE_NAME;
                    flash_file_dir = delib_dir + "\\programs\\" + EVNOLIO_FLASH_FILE_DIR;

                    sm_mode = 40;
                    break;

                case 40: // Download files and command call-backs
                    DT_DebugLog.DebugWriteLine("Statemachine case 40: Download + DownloadComplete Event");

                    try
                    {
                        // Setting Event
                        myWebClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(
                            (object s, System.ComponentModel.AsyncCompletedEventArgs a) =>
                            {
                                // Runs on a thread other than the state-machine loop when the
                                // async download ends. It shares sm_mode, error_while_downloading
                                // and the paths with the loop through the closure, and setting
                                // sm_mode = 60 is what releases the loop from its wait in step 50.
                                DT_DebugLog.DebugWriteLine("START - Download Completed Event");

                                // On FileDownload complete, extract the zip and delete the temp file
                                if (a.Cancelled == true || a.Error != null || File.Exists(download_file) == false)
                                {
                                    DT_DebugLog.DebugWriteLine("Error downloading flashfiles: " + evnolio_ict_update_firmware_and_setup.MSG_ERROR_NO_ADMIN);

                                    Text.OK(evnolio_ict_update_firmware_and_setup.MSG_ERROR_NO_ADMIN);

                                    sm_mode = 60;
                                }
                                else
                                {
                                    // Move existing flash files into directory with time
                                    string dir_name = "";

                                    DT_DebugLog.DebugWriteLine("Creating backup directory");
                                    ProgBar.Set(80);

                                    DT_Timer.delay_ms(2000);

                                    try
                                    {
                                        string date = DateTime.Now.ToShortDateString();
                                        string time = DateTime.Now.ToShortTimeString();

                                        // Works for short dates in day.month.year form. Example:
                                        // "DD.MM.YYYY" splits into three parts, and with "HH:MM"
                                        // the result is "YYYY.MM.DD_HH.MM". A culture with another
                                        // separator gives fewer parts, split_s[2] throws, and the
                                        // catch builds the same pattern from a fixed format.
                                        string[] split_s = date.Split('.');
                                        dir_name = split_s[2] + "." + split_s[1] + "." + split_s[0] + "_";

                                        split_s = time.Split(':');
                                        dir_name = dir_name + split_s[0] + "." + split_s[1];

                                    }
                                    catch (Exception ex0)
                                    {
                                        // In a custom format "." is a literal, so this fallback
                                        // gives the same layout in every culture.
                                        dir_name = DateTime.Now.ToString("yyyy.MM.dd_HH.mm");
                                    }

                                    if (Directory.Exists(flash_file_dir))
                                    {
                                        // When a backup with the same minute stamp already exists,
                                        // for example after two runs within one minute, no move is
                                        // made and the current folder is left in place.
                                        if (!Directory.Exists(flash_file_dir + "_" + dir_name))
                                        {
                                            try
                                            {
                                                // Directory.Move fails when the folder is in use or
                                                // access is denied. That failure is the signal that
                                                // the user lacks rights to write in the programs
                                                // directory.
                                                Directory.Move(flash_file_dir, flash_file_dir + "_" + dir_name);
                                            }
                                            catch (Exception ex0)
                                            {
                                                DT_DebugLog.DebugWriteLine("Exception while moving folder from " + flash_file_dir + " to " + flash_file_dir + "_" + dir_name);
                                                DT_DebugLog.DebugWriteLine("EXCEPTION: " + ex0.Message);

                                                TextSet("Das neuste Firmware-Flashfile-Paket wurde erfolgreich heruntergeladen.\n" +
                                                        "Es konnte aber auf Ihrem Rechner nicht entpackt werden, da hierzu ADMIN Rechte nötig sind.\n" +
                                                        "Sie können:\n" +
                                                        "das ICT Tool mit Admin Rechten neu starten und den Download Vorgang erneut ausführen\n" + 
                                                        "oder\nSie entpacken folgende ZIP Datei:\n\"" + 
                                                        download_dir + "\"\nin folgendes Verzeichnis:\n\"" + 
                                                        program_dir + "\\flash_files\"" + "###" + 
                                                        "The latest firmware flash file package was downloaded successfully.\n" + 
                                                        "However, it could not be unpacked on your computer as ADMIN rights are required for this." + "\n" + 
                                                        "You can:\n" +
                                                        "Restart the ICT tool with admin rights and perform the download process again\n" + 
                                                        "or" + "\n" +
                                                        "Unzip the following ZIP file: \"" + 
                                                        download_dir + "\"\ninto the following directory:\n\"" + 
                                                        program_dir + "\\flash_files\"");

                                                // This flag skips extraction below so the user can
                                                // follow the manual instructions just shown; the
                                                // archive stays in the temp folder.
                                                error_while_downloading = true;
                                                sm_mode = 60;
                                            }
                                        }
                                    }

                                    if (error_while_downloading == false)
                                    {
                                        // Recreates the folder that was just moved away so the
                                        // target exists even if the archive lacks it.
                                        Directory.CreateDirectory(flash_file_dir);

                                        // Extract files
                                        DT_DebugLog.DebugWriteLine("Extracting flashfiles");
                                        ProgBar.Set(100);

                                        // The archive is extracted into program_dir, the parent of
                                        // the flash files folder. A return value of 0 is the
                                        // success case.
                                        if (DT_ZipUtils.Extract(download_file, program_dir) == 0)
                                        {
                                            DT_DebugLog.DebugWriteLine("Download and extract Flashfiles succesfully!");
                                            TextSet("Das neuste Firmware-Flashfile-Paket wurde erfolgreich heruntergeladen.\nIm Bereich Firmware Update können Sie nun überprüfen," +
                                                        " ob eine neue Firmwareversion für Ihr Modul bereitsteht" + "###" +
                                                    "The latest firmware flash file package has been successfully downloaded.\nIn the Firmware update section," +
                                                        " you can now check whether a new firmware version is available for your module");
                                        }
                                        else
                                        {
                                            DT_DebugLog.DebugWriteLine("Error while extracting Flashfiles");
                                            TextSet("Fehler beim Extrahieren des Firmware-Flashfile-Pakets" + "###" + "Error while extracting the firmware flash file package");
                                        }
                                    }

                                    // Ends the machine on both the success and the
                                    // extraction-error paths; the message already set stays
                                    // visible in the box.
                                    sm_mode = 60;
                                    DT_DebugLog.DebugWriteLine("ENDE - Download Completed Event");
                                }
                                
                            });
                        

                        DT_DebugLog.DebugWriteLine("Downloading flashfiles");

                        ProgBar.Set(60);
                        DT_Timer.delay_ms(2000);

                        // Starts the download and returns at once; completion is reported only
                        // through the handler attached above.
                        myWebClient.DownloadFileAsync(new Uri(PATH_FLASHER_FILE_URL), download_file);
                        sm_mode = 50;
                    }
                    catch (Exception ex1)
                    {
                        DT_DebugLog.DebugWriteLine("EXCEPTION: " + ex1.Message);
                        ICT_Functions.SendDebugMailToEvnolio(ex1);
                    }
                    m_sleep = 2000;
                    break;

                case 50: // Wait for Download to complete
                    DT_DebugLog.DebugWriteLine("Statemachine case 50: Wait For Download to finish");
                    // Idles at the 500 ms loop delay until the completion handler changes sm_mode.
                    break;

                case 60: // End State Machine
                    DT_DebugLog.DebugWriteLine("Statemachine case 60: Ende Statemachine");

                    ProgBar.Show(false);
                    // Only the OK button is shown, so the user dismisses the result message
                    // through button_okay_click.
                    Buttons.Visibility(false, true, false);
                    m_enable = false;

                    DT_DebugLog.DebugWriteLine("ENDE - Statemachine Firmware Download");

                    m_sleep = 2000;
                    break;
            }

            DT_Timer.delay_ms(m_sleep);
        } // while(m_enable == true)

        // Clears the pause flag that the prompt raised, on every path that leaves the loop.
        global_ms_threads_pause = false;
    } // download_and_extract_flash_files

    /// <summary>
    /// Download and install newest delib version
    /// </summary>
    private static void Thread_download_and_install_delib()
    {
        DT_DebugLog.DebugWriteLine("START - download_and_install_delib()");

        Init.NoButton("");
        TextSet("Die neuste DELIB-Version wird von www.evnolio.example heruntergeladen und drauffolgend installiert" + "###" +
                "The latest DELIB version is being downloaded from www.evnolio.example and then installed");

        WebClient myWebClient = new WebClient();

        string program_dir = "";
        string download_dir = "";
        string download_file = "";

        bool m_enable = true;
        uint sm_mode = 20;
        bool start_setup = false;

        DT_DebugLog.DebugWriteLine("START - Statemachine newest DELIB version install");

        while (m_enable == true)
        {
            switch (sm_mode)
            {
                case 0: // PLACEHOLDER
                    break;

                case 10: // PLACEHOLDER
                    break;

                case 20: // Get delib dir
                    DT_DebugLog.DebugWriteLine("Getting delib version");

                    // Only the return code is used here; the directory itself is logged but does
                    // not take part in the download path.
                    uint ret_delib_dir = DELIB_UTILITIES.GetEnvironmentVarDelibDir(ref program_dir);
                    if (ret_delib_dir != 0)
                    {
                        DT_DebugLog.DebugWriteLine("Thread_download_and_install_delib(): " + DT_StringUtils.GetStringByLanguage(evnolio_ict_update_firmware_and_setup.MSG_ERROR_READ_ENVIRONMENT_VARS) + ", delib_dir = " + program_dir);

                        Text.OK(evnolio_ict_update_firmware_and_setup.MSG_ERROR_READ_ENVIRONMENT_VARS);

                        sm_mode = 70;
                    }
                    else
                    {
                        DT_DebugLog.DebugWriteLine("delib_dir = " + program_dir);
                        sm_mode = 30;
                    }
                    break;
                
                case 30: // Create download folder if it does not exist already
                    DT_DebugLog.DebugWriteLine("Check if download directory exists");

                    download_dir = Path.GetTempPath() + "EVNOLIO";
                    if (!Directory.Exists(download_dir))
                    {
                        DT_DebugLog.DebugWriteLine("Create download directory");
                        Directory.CreateDirectory(download_dir);

                        // Checked again after creation, because a folder that still does not exist
                        // points to missing write rights.
                        if (!Directory.Exists(download_dir))
                        {
                            DT_DebugLog.DebugWriteLine("Error creating download directory: " + evnolio_ict_update_firmware_and_setup.MSG_ERROR_NO_ADMIN);

                            Text.OK(evnolio_ict_update_firmware_and_setup.MSG_ERROR_NO_ADMIN);
                            sm_mode = 70;
                            return;
                        }
                    }

                    // Uses the same bitness test as the version lookup, so the installer whose
                    // version was offered is the one downloaded.
                    if (!DELIB_UTILITIES.CheckIfIs64BitApplication())
                    {
                        download_file = download_dir + "\\" + evnolio_ict_update_firmware_and_setup.PATH_DELIB_INSTALL_32Bit;
                    }
                    else
                    {
                        download_file = download_dir + "\\" + evnolio_ict_update_firmware_and_setup.PATH_DELIB_INSTALL_64Bit;
                    }
                    sm_mode = 40;
                    break;


                case 40: // Download files and command call-backs
                    try
                    {
                        // Setting Event
                        myWebClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(
                            (object s, System.ComponentModel.AsyncCompletedEventArgs a) =>
                            {
                                DT_DebugLog.DebugWriteLine("START - Download Completed Event");

                                // On FileDownload complete
                                if (a.Cancelled == true || a.Error != null || File.Exists(download_file) == false)
                                {
                                    DT_DebugLog.DebugWriteLine("Error downloading newest DELIB version: " + evnolio_ict_update_firmware_and_setup.MSG_ERROR_NO_ADMIN);

                                    Text.OK(evnolio_ict_update_firmware_and_setup.MSG_ERROR_NO_ADMIN);
                                    // On failure the machine ends without starting a setup, and
                                    // the application keeps running.
                                    sm_mode = 70;
                                }
                                else
                                {
                                    // Step 60 is reached only through this handler, and it sets
                                    // start_setup for the end state.
                                    sm_mode = 60;
                                    DT_DebugLog.DebugWriteLine("ENDE - Download Completed Event");
                                }
                            });

                        DT_DebugLog.DebugWriteLine("Downloading newest DELIB version");
                        DT_Timer.delay_ms(2000);

                        if (!DELIB_UTILITIES.CheckIfIs64BitApplication())
                        {
                            myWebClient.DownloadFileAsync(new Uri(PATH_DELIB_INSTALL_INTERNET + PATH_DELIB_INSTALL_32Bit), download_file);
                        }
                        else
                        {
                            myWebClient.DownloadFileAsync(new Uri(PATH_DELIB_INSTALL_INTERNET + PATH_DELIB_INSTALL_64Bit), download_file);
                        }
                        sm_mode = 50;
                    }
                    catch (Exception ex1)
                    {
                        DT_DebugLog.DebugWriteLine("EXCEPTION: " + ex1.Message);
                        ICT_Functions.SendDebugMailToEvnolio(ex1);
                    }
                    break;

                case 50: // Wait for Download to complete
                    break;

                case 60: // Download successful
                    DT_DebugLog.DebugWriteLine("Download successful");
                    // Deferred to step 70 so the message box is closed before the setup launches.
                    start_setup = true;
                    sm_mode = 70;
                    break;

                case 70: // End State Machine
                    m_enable = false;
                    ICT_Functions.MSGBOX.Close();

                    if (start_setup == true)
                    {
                        DT_DebugLog.DebugWriteLine("Starting: " + download_file);

                        // Process.Start on an .exe path launches it through the shell.
                        // Environment.Exit then ends every thread, including this one, so the code
                        // after it runs only when no setup is started.
                        System.Diagnostics.Process.Start(download_file);
                        
                        // Close the ICT tool to avoid possible complications
                        Environment.Exit(0);
                    }
                    DT_DebugLog.DebugWriteLine("ENDE - Statemachine newest DELIB version install");
                    break;
            }
        } // while(m_enable == true)

        // Reached only when no setup was started, for example after a lookup or download failure.
        global_ms_threads_pause = false;
    }

    // Starts the thread thread_download_and_install_delib
    public static void download_and_install_delib()
    {
        Thread _delib_dl_install = new System.Threading.Thread(new System.Threading.ThreadStart(Thread_download_and_install_delib));
        _delib_dl_install.IsBackground = true;
        _delib_dl_install.Start();
    }
    
    /// <summary>
    /// Event on clicking the okay button on the custom_message_box
    /// </summary>
    private static void button_okay_click(object sender, EventArgs e)
    {
        ICT_Functions.MSGBOX.Close();
    }
}
