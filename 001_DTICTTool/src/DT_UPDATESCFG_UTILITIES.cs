/*
 * Maps device module IDs to firmware flash file names, reads and rewrites the version column of a
 * semicolon-separated updates.cfg, and compares those versions with the firmware reported by an
 * attached module and its submodules. The file name from GetFlashFirmwareFileName is the shared
 * key: it is matched against the first field of each updates.cfg line, and, prefixed with the
 * flash_files directory, it locates the file whose age is shown.
 * FirmwareVersionUpdatesCfgGetCheckAndUpdate sits under every version comparison here; when either
 * EVNOLIO flag is set it also mails a report, shows a dialog and can raise the stored version to
 * the module's. The two FirmwareInfosActualize methods fill a Struct_FirmwareInfos for display,
 * read the open module from FormMain.module, and both end by calling CheckFirmwareFileAndAge.
 */
using System;
using System.Windows.Forms;
using System.IO;         // file write
using System.Globalization;

using DeLib;


/// <summary>
/// Static helpers only; no instance state is kept, so all state lives in updates.cfg, in
/// FormMain.module and in the caller's Struct_FirmwareInfos.
/// </summary>
public class DT_UPDATESCFG_UTILITIES
{
    /// <summary>
    /// Relative path, resolved against the process working directory; it is joined directly with a
    /// file name, so the trailing slash is required.
    /// </summary>
    public const string FILENAME_FLASH_FILES_DIR = "flash_files/";
    /// <summary>
    /// Same directory as above, written with a backslash; each line of this file is expected as
    /// "&lt;flash file name&gt;;&lt;version&gt;;".
    /// </summary>
    public const string FILENAME_UPDATES_CFG = "flash_files\\updates.cfg";


    //########################################################################################
    //* \brief returns the flashfilename
    //* 
    //* \param moduleID
    //* \param FTDI_User_Byte_6
    //* \retval ""             no file found
    //* \retval <non-empty>    filename found
    public static string GetFlashFirmwareFileName(uint moduleID, uint FTDI_User_Byte_6)
    {
        // Several IDs share one file, and for USB_CAN2, USB_ETH, USB_O8_R8_R2IEC and the BS
        // encoder IDs the FTDI user byte picks between two files. Callers that have no FTDI byte
        // pass 0, which always takes the else branch of those cases.
        switch (moduleID)
        {
            //############## USB ###################
            case DeLib.DT_MODULE_IDS.USB_CAN1: return "ro_cpu1_can_fw.mot";
            // Both older CAN1 IDs map to the RS232 firmware file, not to the CAN file of USB_CAN1.
            case DeLib.DT_MODULE_IDS.USB_CAN1_OLD1: return "ro_cpu1_rs232_fw.mot";
            case DeLib.DT_MODULE_IDS.USB_CAN1_OLD2: return "ro_cpu1_rs232_fw.mot";
            case DeLib.DT_MODULE_IDS.USB_CAN1_ETH: return "ro_cpu_eth_fw.dfw";
            case DeLib.DT_MODULE_IDS.USB_CPU_LC_100: return "ro_cpu-eth-lc_fw.hex";
            // Only the exact value COMPAT_BOOTLOADER_NEW selects the "a" variant; any other byte
            // value, including 0, gets ro_cpu2_fw.hex.
            case DeLib.DT_MODULE_IDS.USB_CAN2: 
                if (FTDI_User_Byte_6 == DeLib.DT_FTDI_USER_BYTE_6.COMPAT_BOOTLOADER_NEW)   // new FTDI, old bootloader/firmware with USB-BUG
                    return "ro_cpu2a_fw.hex";
                else   // old FTDI    
                    return "ro_cpu2_fw.hex";
            case DeLib.DT_MODULE_IDS.USB_ETH: 
                if (FTDI_User_Byte_6 == DeLib.DT_FTDI_USER_BYTE_6.COMPAT_BOOTLOADER_NEW)   // new FTDI, old bootloader/firmware with USB-BUG
                    return "ro_cpu2a_fw.hex";
                else   // old FTDI    
                    return "ro_cpu2_fw.hex";
            // Falls through, so NET_ETH_FULL and its old ID share one file with
            // NET_ETH_FULL_OEM_OLD.
            case DeLib.DT_MODULE_IDS.NET_ETH_FULL:
            case DeLib.DT_MODULE_IDS.NET_ETH_FULL_OLD1: return "net_cpu-eth-lc_fw.hex";
            case DeLib.DT_MODULE_IDS.USB_CAN_STICK1: return "usb_controller_8_fw.mot";
            case DeLib.DT_MODULE_IDS.USB_CAN_STICK2: return "usb_can_stick_fw.mot";
            case DeLib.DT_MODULE_IDS.USB_CAN_STICK3: return "usb_canopen_stick_fw.mot";
            case DeLib.DT_MODULE_IDS.USB_LOGIC36_MINI: return "usb_logi36_fw.mot";
            case DeLib.DT_MODULE_IDS.USB_LOGIC36_OLD: return "usb_logi36_fw.mot";
            case DeLib.DT_MODULE_IDS.USB_MINI_STICK: return "usb_mini_stick_fw.mot";
            case DeLib.DT_MODULE_IDS.USB_LOGIC18_MINI: return "usb_logi18_fw.mot";
            case DeLib.DT_MODULE_IDS.USB_SPI_MON: return "usb_spi_mon_fw.mot";
            case DeLib.DT_MODULE_IDS.USB_WATCHDOG_STICK: return "usb_watchdog_stick_fw.mot";
            // With the new FTDI byte an .s19 file is returned; updates.cfg must contain that exact
            // name for a version lookup to match.
            case DeLib.DT_MODULE_IDS.USB_O8_R8_R2IEC:
                   if (FTDI_User_Byte_6 == DeLib.DT_FTDI_USER_BYTE_6.COMPAT_BOOTLOADER_NEW)    // new FTDI, old bootloader/firmware with USB-BUG
                     return "usb_o8_r8.s19";
                else   // old FTDI    
                    return "usb_o8_r8_fw.mot";
            // Three encoder IDs share this case; with the new FTDI byte they use the same file as
            // USB2_ETH2_IOA_B_C_24_32.
            case DeLib.DT_MODULE_IDS.USB_BS_ENCODER:
            case DeLib.DT_MODULE_IDS.USB_BS_ENCODER_OLD1:
            case DeLib.DT_MODULE_IDS.USB_BS_ENCODER_OLD2:
                if (FTDI_User_Byte_6 == DeLib.DT_FTDI_USER_BYTE_6.COMPAT_BOOTLOADER_NEW)    // new FTDI, old bootloader/firmware with USB-BUG (so use original fw-file, bootloader can fix original usb-bug)
                    return "bs-usb2_fw.hex";
                else   // old FTDI    
                    return "bs_usb_8_16_32_fw.mot";
            case DeLib.DT_MODULE_IDS.USB_ADAPT_8_16_32: return "bs_usb_8_16_32_fw.mot";
            case DeLib.DT_MODULE_IDS.USB_ADAPT_ETH: return "bs_adapt-eth_fw.hex";
            case DeLib.DT_MODULE_IDS.USB_TTL_64_OLD: return "usb-ttl64_fw.hex";
                

            //############## ETH ###################
            case DeLib.DT_MODULE_IDS.ETH_O8_R8: return "eth_o8_r8_fw.hex";
            case DeLib.DT_MODULE_IDS.ETH_O4_R4_ADDA_PWM: return "eth_o4_r4_adda_fw.hex";
            case DeLib.DT_MODULE_IDS.ETH_IO_64_OLD: return "eth_ttl_64_fw.hex";
            case DeLib.DT_MODULE_IDS.NET_ETH_FULL_OEM: return "eth-lc-cust0_fw.hex";
            case DeLib.DT_MODULE_IDS.NET_ETH_FULL_OEM_OLD: return "net_cpu-eth-lc_fw.hex";
            case DeLib.DT_MODULE_IDS.USB2_ETH2_IOA_B_C_24_32:
                return "bs-usb2_fw.hex";

            //############## ECU ###################
            case DeLib.DT_MODULE_IDS.ECU_AD16_DA4_REL4_BMS_PWM: return "ro_ad16_dac4_fw.mot";
            case DeLib.DT_MODULE_IDS.ECU_DA2_HK8_BMA_MP2: return "ro_da2_fw.mot";
            case DeLib.DT_MODULE_IDS.ECU_STEP2: return "ro_stepper2_fw.srec";
            case DeLib.DT_MODULE_IDS.ECU_OX_RX_MP1: return "ro_ox_rx_fw.mot";
            case DeLib.DT_MODULE_IDS.ECU_PT100_MP3: return "ro_pt100_fw.hex";
            case DeLib.DT_MODULE_IDS.ECU_CNT8_MP4: return "ro_cnt8_fw.hex";

            //############## New for standalone activation ##############################
            case DeLib.DT_MODULE_IDS.NET_O8_R8:     // wie ETH_O8_R8
                return "net-dev-o8-r8_fw.hex";
            case DeLib.DT_MODULE_IDS.NET_AD_DA_REL4: // wie ETH_O4_R4_ADDA_PWM
                return "net-dev-ad-da-tr4_fw.hex";
            case DeLib.DT_MODULE_IDS.NET_AD16:       // wie ECU_AD16_DA4_REL4_BMS_PWM
                return "net-dev-ad16_fw.hex";
            case DeLib.DT_MODULE_IDS.NET_TEMP:
                return "net-dev-temp_fw.hex";
            //### Customer-O8-R8 ###
            case DeLib.DT_MODULE_IDS.ETH_O8_R8_COS:     // wie ETH_O8_R8
                return "cos-o8-r8_fw.hex";
            case DeLib.DT_MODULE_IDS.ETH_ADDA_TR_REL4_COS: // wie ETH_O4_R4_ADDA_PWM
                return "cos-ad-da-tr4_fw.hex";
            case DeLib.DT_MODULE_IDS.ETH_AD16_COS:       // wie ECU_AD16_DA4_REL4_BMS_PWM
                return "cos-ad16_fw.hex";
            case DeLib.DT_MODULE_IDS.ETH_TEMP_COS:
                return "cos-temp_fw.hex";
            //### WEU ###
            case DT_MODULE_IDS.DC_244_USB_WEU_IOA_IOB_OUT_IN_8_8_3V3:
                return "weu-o8-r8_fw.bin";
            case DT_MODULE_IDS.DC_244_USB_WEU_IOA_IOB_OUT_IN_8_8_5V:
                return "weu-o8-r8_fw.bin";
            case DT_MODULE_IDS.DC_312_WEU_BS:
                return "bs-weu_fw.bin";
            case DT_MODULE_IDS.DC_320_WEU_BS_2:
                return "bs-weu_fw.bin";
            //########## USTEP ##########
            case DT_MODULE_IDS.DC_291_USTEP_USB_14_OUT_IA_OB_16_IN_3V3:
                return "uc-serie_fw.hex";
            case DT_MODULE_IDS.DC_350_USTEP_USB_30:
                return "uc-serie_fw.hex";
            //########## USB-CB #########
            case DT_MODULE_IDS.DC_256_USB_CB_OUT_IA_OB_OC_12_3V3:
                return "cb-serie_fw.hex";

            // An unknown ID yields an empty name; updates.cfg lookups then find no entry, and the
            // joined path is just the directory, which File.Exists reports as not found.
            default:
                return "";
        }
    }

    //#######################################################
    //* \brief read firmware version from updates.cfg
    //* 
    //* \param moduleID
    //* \return firmware version
    private static float FirmwareVersionUpdatesCfgGet(uint moduleID, uint FTDI_User_Byte_6)
    {
        // Returns 0 for every failure: unreadable file, unknown module, no matching line or an
        // unparsable version, so 0 means "no version known" to all callers.
        string[] test;

        // A result of 1 from ReadFromFile is treated as the read failing.
        if (DT_FileUtils.ReadFromFile(DT_UPDATESCFG_UTILITIES.FILENAME_UPDATES_CFG, out test) == 1)
            return 0;

        foreach (string txt_line in test)
        {
            // Blank lines are skipped, so the Split below is only applied to lines with content.
            if (txt_line != "")
            {
                // The file name is recomputed on each line; the first line whose first field
                // equals it decides the result, later duplicates are ignored.
                if (txt_line.Split(';')[0] == GetFlashFirmwareFileName(moduleID, FTDI_User_Byte_6))
                {
                    float result;
                    // Invariant culture expects '.' as the decimal point; with NumberStyles.Any a
                    // comma is taken as a thousands separator, so "1,50" would parse as 150. The
                    // setter below writes dots for this reason.
                    if (float.TryParse(txt_line.Split(';')[1], System.Globalization.NumberStyles.Any, CultureInfo.InvariantCulture, out result))
                        return result;
                    else
                        return 0;
                }
            }
        }

        return 0;
    }


    //#######################################################
    //* \brief set firmware version to update.cfg
    //* 
    //* \param moduleID
    //* \param fwVersion
    //* 
    //* \return 0 ok
    private static float FirmwareVersionUpdatesCfgSet(uint moduleID, float fwVersion, uint FTDI_User_Byte_6)
    {
        // Returns 0 after rewriting the file, 1 if it could not be read or the module has no line;
        // despite the float type only these two values occur.
        string[] test;

        if (DT_FileUtils.ReadFromFile(DT_UPDATESCFG_UTILITIES.FILENAME_UPDATES_CFG, out test) == 1)
            return 1;

        bool found = false;

        // Only the first matching line is replaced, after which the whole array is written back.
        for (int i = 0; i < test.Length; i++)
        {
            if (test[i] != "")
            {
                if (test[i].Split(';')[0] == GetFlashFirmwareFileName(moduleID, FTDI_User_Byte_6))
                {
                    // The line is rebuilt from the name and the new version, so any fields after
                    // the version are dropped; for example "ro_cpu2_fw.hex;1.2;" with 1.3 becomes
                    // "ro_cpu2_fw.hex;1.30;".
                    test[i] = test[i].Split(';')[0] + ";" + fwVersion.ToString("0.00") + ";";
                    // ToString("0.00") uses the current culture, which may produce a comma;
                    // turning it into '.' keeps the value parsable by the invariant-culture reader
                    // above.
                    test[i] = test[i].Replace(',', '.');

                    for (int n = 0; n < test.Length; n++)
                    {
                        // The first line overwrites the file and every later line appends, so the
                        // file is recreated from the array in its original order, including blank
                        // lines.
                        if (n == 0)
                            DT_FileUtils.WriteToFile(DT_UPDATESCFG_UTILITIES.FILENAME_UPDATES_CFG, test[n], false);
                        else
                            DT_FileUtils.WriteToFile(DT_UPDATESCFG_UTILITIES.FILENAME_UPDATES_CFG, test[n], true);
                    }
                    found = true;
                    break;
                }
            }
        }

        if (found == false)
        {
            // A missing entry is reported to the user with a dialog, not added to the file.
            MessageBox.Show("Update.cfg: module \"" + GetFlashFirmwareFileName(moduleID, FTDI_User_Byte_6) + "\" could not be found");
            return 1;   // error
        }

        return 0;
    }

    //#######################################################
    //* \brief Returns the firmware version from the update cfg file and update the file version automatically if moduleFirmware is a later version.
    //* \param moduleID Module ID
    //* \param fw_akt  active firmware version
    //* \param isEVNOLIOInternTest  INTERN-TEST
    //* \param isEVNOLIOProduktion  PRODUKTION
    //* 
    //* \return FW version from update.cfg
    public static float FirmwareVersionUpdatesCfgGetCheckAndUpdate(uint moduleID, float fw_akt, bool isEVNOLIOInternTest, bool isEVNOLIOProduktion, uint FTDI_User_Byte_6)
    {
        // Without either EVNOLIO flag this only reads and rounds the stored version. With a flag
        // it walks one branch in order: missing entry, debug firmware, newer firmware in intern
        // test, newer firmware in production. Because the intern test branch is checked first, a
        // call with both flags set updates without asking.
        string text = "";

        float fwVersionUpdatesCfg = FirmwareVersionUpdatesCfgGet(moduleID, FTDI_User_Byte_6);

        // Both values are rounded to two decimals so the comparisons below and the "0.00" text
        // agree; for example 1.2349 becomes 1.23.
        fwVersionUpdatesCfg = (float)Math.Round(fwVersionUpdatesCfg, 2);
        fw_akt = (float)Math.Round(fw_akt, 2);

        if ((isEVNOLIOProduktion == true) || (isEVNOLIOInternTest == true))
        {
            // The three DELIB values are used only for the report header.
            uint delibV1 = DeLibNET.DapiGetDELIBVersion(0, 0);
            uint delibV2 = DeLibNET.DapiGetDELIBVersion(0, 1);
            uint delibV3 = DeLibNET.DapiGetDELIBVersion(1, 0);

            if (isEVNOLIOInternTest)
                text += "EVNOLIO INTERN Test \n";
            if (isEVNOLIOProduktion)
                text += "EVNOLIO PRODUKTION PRODUKTION PRODUKTION PRODUKTION PRODUKTION \n";
            text += "===================================================================\n";
            text += "EVNOLIO Software:\n";
            text += "User:" + System.Security.Principal.WindowsIdentity.GetCurrent().Name + "\n";
            // The first version value is printed in hex with a dot after the first digit; for
            // example 0x123 gives "123", then "1.23".
            text += "DELIB " + (System.Convert.ToString(String.Format("{0:x}", (delibV1))).Insert(1, ".")) + "Sub:" + Convert.ToString(delibV2) + "\n";
            text += "DELIB:" + delibV3.ToString() + " Bit\n" + "\n\n";
            //=====================================================================================================

            if (fwVersionUpdatesCfg == 0)
            {
                // fwVersionUpdatesCfg is 0 either when the entry is missing or when its version
                // could not be read, and both cases are reported with this text.
                text += "Flash-Filename: \"" + GetFlashFirmwareFileName(moduleID, FTDI_User_Byte_6) + "\" not found in updates.cfg\n";
                text += "moduleID=" + moduleID.ToString();

                // Mail goes out before the dialog, so it is sent even if the user never closes the
                // dialog.
                DT_MailUtils.SendMail("firmware-team@vendor.example", "Flasher-UPDATES.CFG Eintrag nicht gefunden", text);
                MessageBox.Show(text);

            }
            else if (fw_akt >= 90.0)
            {
                // Any module version of 90.00 or above is reported as a debug build and never
                // written to updates.cfg, even if it is newer.
                text += "Flash-Filename:      \"" + GetFlashFirmwareFileName(moduleID, FTDI_User_Byte_6) + "\" ist eine DEBUG-Version";

                DT_MailUtils.SendMail("firmware-team@vendor.example", "Flasher-DEBUG VERSION", text);
                MessageBox.Show(text);
            }
            else if ((fw_akt > fwVersionUpdatesCfg) && (isEVNOLIOInternTest == true))
            {

                // Intern test case: the stored version is raised without asking the user, after
                // the mail and the information dialog.
                text += "Flash-Filename:         " + GetFlashFirmwareFileName(moduleID, FTDI_User_Byte_6) + "\n";
                text += "updates.cfg               FW: " + fwVersionUpdatesCfg.ToString("0.00").Replace(',', '.') + "\n";
                text += "Module                    FW: " + fw_akt.ToString("0.00").Replace(',', '.') + "\n\n";
                text += "Auto update Version to update.cfg !!!" + "\n\n";

                DT_MailUtils.SendMail("firmware-team@vendor.example", "Flasher-UPDATES.CFG INFO", text);
                MessageBox.Show(text);

                // The return code of the setter is ignored, but the value returned below is set to
                // the module's version either way.
                FirmwareVersionUpdatesCfgSet(moduleID, fw_akt, FTDI_User_Byte_6);

                fwVersionUpdatesCfg = fw_akt;
            }
            else if ((fw_akt > fwVersionUpdatesCfg) && (isEVNOLIOProduktion == true))
            {
                // Production case: the same report, but the user decides; Yes writes the new
                // version, No only sends a second mail with the refusal appended.
                text += "Flash-Filename:         " + GetFlashFirmwareFileName(moduleID, FTDI_User_Byte_6) + "\n";
                text += "updates.cfg               FW: " + fwVersionUpdatesCfg.ToString("0.00").Replace(',', '.') + "\n";
                text += "Module                    FW: " + fw_akt.ToString("0.00").Replace(',', '.') + "\n\n";
                text += "UPDATE Version to update.cfg?" + "\n\n";

                DT_MailUtils.SendMail("firmware-team@vendor.example", "Flasher-UPDATES.CFG INFO", text);
                DialogResult result = MessageBox.Show(text, "Current FW is newer than updates.cfg", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    FirmwareVersionUpdatesCfgSet(moduleID, fw_akt, FTDI_User_Byte_6);
                    fwVersionUpdatesCfg = fw_akt;
                }
                else
                {
                    text += "BENUTZER SAGT ZUM UPDATEN - NEIN !!!!";

                    DT_MailUtils.SendMail("firmware-team@vendor.example", "Flasher-UPDATES.CFG BENUTZER SAGT NEIN", text);
                }
            }
        }

        // Returns the rounded stored version, or the module's version if it was written to
        // updates.cfg in this call; 0 still means no usable entry.
        return fwVersionUpdatesCfg;
    }

    //#######################################################
    //* \brief Checks if the moduleFirmware version is up to date
    //* 
    //* \param handle Module handle
    //* \param moduleID Module ID
    //* \param CheckSubmodules
    //* \param isEVNOLIOInternTest
    //* \param isEVNOLIOProduktion
    //* \param text_fwupdate
    //* 
    //* \retval 1 Firmware is up to date
    //* \retval 0 Newer Firmware is available
    public static bool FirmwareVersionCheckIfUpToDate(uint handle, uint moduleID, bool CheckSubmodules, bool isEVNOLIOInternTest, bool isEVNOLIOProduktion, uint FTDI_User_Byte_6, ref string text_fwupdate)
    {
        // Same check with no log callback, so any report text is passed back through text_fwupdate
        // instead.
        return FirmwareVersionCheckIfUpToDateLog(handle, moduleID, CheckSubmodules, isEVNOLIOInternTest, isEVNOLIOProduktion, (DELIB_UTILITIES.CallbackFunctionLog)null, FTDI_User_Byte_6, ref text_fwupdate);
    }
    /// <summary>
    /// Returns true only if the main module and every checked submodule are at or above their
    /// updates.cfg version. It also returns false when the handle is 0 or the module reports
    /// firmware 0, in which case text_fwupdate is left unchanged, so a false result does not always
    /// mean newer firmware exists.
    /// </summary>
    public static bool FirmwareVersionCheckIfUpToDateLog(uint handle, uint moduleID, bool CheckSubmodules, 
                                                                              bool isEVNOLIOInternTest, bool isEVNOLIOProduktion,
                                                                              DELIB_UTILITIES.CallbackFunctionLog callbackFunctionLog, uint FTDI_User_Byte_6,
                                                                              ref string text_fwupdate)
    {
        // The report text is built throughout, but it is handed out only when something is out of
        // date.
        string text = "";                       // message 
        byte[] moduleNameArray = new byte[256]; // module name array
        string moduleNameArrayString;           // module name array as string
        string empty = "";
        byte[] emptyArray = new byte[20];

        // Get actual moduleID from main module
        if (moduleID == 0)
        {
            if (callbackFunctionLog != null)
                callbackFunctionLog("FWChkUpToDa moduleID=0 -> execute now:DapiSpecialCommand(handle, FENLAVIA.Delib.DAPI_SPECIAL_CMD_GET_MODULE_CONFIG, FENLAVIA.Delib.DAPI_SPECIAL_GET_MODULE_CONFIG_PAR_MODULE_ID");
            // A moduleID of 0 is replaced by the ID the module reports; this query runs before the
            // handle is checked for 0.
            moduleID = DeLib.DeLibNET.DapiSpecialCommand(handle, DT_SPECIAL_CMD.GET_MODULE_CONFIG, DT_SPECIAL_GET_MODULE_CONFIG_PAR.MODULE_ID, 0, 0);
            DELIB_UTILITIES.GetLastError.IsErrorLog(callbackFunctionLog);
        }
        if (handle == 0)
        {
            if (callbackFunctionLog != null)
                callbackFunctionLog("FWChkUpToDa ERROR: handle=0");
            return false;
        }

        // Read actual firmware version from module
        float fw_act = DELIB_UTILITIES.FirmwareVersionMainModuleGetLog(handle, callbackFunctionLog);
        // A firmware version of 0 is treated as a failed read.
        if (fw_act == 0)
        {
            if (callbackFunctionLog != null)
                callbackFunctionLog("FWChkUpToDa ERROR: Module-FW = 0");
            return false;
        }
        
        // Read active version from update.file and auto-update update.cfg
        float fw_new = DT_UPDATESCFG_UTILITIES.FirmwareVersionUpdatesCfgGetCheckAndUpdate(moduleID, fw_act, isEVNOLIOInternTest, isEVNOLIOProduktion, FTDI_User_Byte_6);
        // This call may already have mailed, prompted and rewritten updates.cfg before the
        // comparison below.
        if (callbackFunctionLog != null)
            callbackFunctionLog("FWChkUpToDa fw_new = " + fw_new);

        // Read module name
        DeLib.DeLibNETExtended.DapiInternCommand(DT_INTERN_CMD.GET_MODULE_NAME_ADVANCED, empty, empty, moduleNameArray, (uint)moduleNameArray.Length, ref moduleID, true);

        // Convert module name to string
        moduleNameArrayString = DT_ConvertUtils.ConvertByteArrayToString(moduleNameArray, (uint)moduleNameArray.Length);

        // The name comes from a 256-byte buffer filled by DapiInternCommand above, which receives
        // moduleID by reference and may change it.
        text = "Modul-Name: " + Convert.ToString(moduleNameArrayString) + "\n\n";
        bool all_is_up_to_date = true;

        // This line is always in the text, but the text is only passed out when all_is_up_to_date
        // ends false.
        text += "Newer Firmware is available\n\n";
        // firmwareCompareSecurity = new firmware * 100 > actual firmware * 100
        if ((fw_new != (float)0.0) && ((int)(fw_new * 100.0f) > (int)(fw_act * 100.0f)))
        {
            // Comparison is done on hundredths truncated to int, and a stored version of 0 never
            // counts as newer; for example 2.10 against 2.09 gives 210 > 209, so an update is
            // reported.
            text += "Main Module: \n";
            text += "Current Firmware: " + fw_act.ToString("0.00").Replace(',', '.') + "\n";
            text += "Newer   Firmware: " + fw_new.ToString("0.00").Replace(',', '.') + "\n";
            all_is_up_to_date = false;
        }
        else
        {
            text += "Main Module: ";
            text += "Current Firmware: " + fw_act.ToString("0.00").Replace(',', '.') + " - is up to date\n";
        }

        // Check Submodule
        if (CheckSubmodules)
        {
            if (DT_SUBMODULE_UTILITIES.MainModuleSupportsSubmodules(handle) == true)
            {
                // A fresh scan runs before the submodules are read, and its error is only checked,
                // not returned.
                DeLibNET.DapiSpecialCommand(handle, DT_SPECIAL_CMD.SCAN_SUBMODULES, 0, 0, 0);
                DELIB_UTILITIES.GetLastError.IsError();

                // updatesFound stays 0 in this method, so the loop visits submodule numbers 0 to
                // 15.
                uint updatesFound = 0;
                uint submodule_nr = 0;
                do
                {
                    DT_SUBMODULE_UTILITIES.SubmoduleInfos submodInfos = DT_SUBMODULE_UTILITIES.SubmoduleGetInfos(handle, submodule_nr, false);
                    // Submodules whose scan failed add nothing to the text and do not affect the
                    // result.
                    if (submodInfos.ScanOK)
                    {
                        text += "Submodule: " + submodule_nr.ToString() + " Name: " + submodInfos.Name + " - ";
                        if (submodInfos.WithoutCPU)
                        {
                            text += "Submodule: " + submodule_nr.ToString() + " Name: " + submodInfos.Name + " - ";
                            text += "without FW";
                            text += "\n";
                        }
                        else
                        {
                            // Submodule versions are looked up in updates.cfg under their
                            // bootloader ID, with the same FTDI byte as the main module and the
                            // same hundredths comparison.
                            text += "FW:" + submodInfos.FirmwareCurrent.ToString("0.00").Replace(',', '.');

                            float fw_new_submodule = DT_UPDATESCFG_UTILITIES.FirmwareVersionUpdatesCfgGetCheckAndUpdate(submodInfos.BootloaderID, submodInfos.FirmwareCurrent, isEVNOLIOInternTest, isEVNOLIOProduktion, FTDI_User_Byte_6);
                            if ((fw_new_submodule != (float)0.0) && ((int)(fw_new_submodule * 100.0f) > (int)(submodInfos.FirmwareCurrent * 100.0f)))
                            {
                                text += " * Newer: " + fw_new_submodule.ToString("0.00").Replace(',', '.');
                                all_is_up_to_date = false;
                            }
                            text += "\n";
                        }
                    }
                    submodule_nr++;
                } while ((submodule_nr < 16) && (updatesFound == 0));
            }
        }

        // With a callback the text goes to the log and text_fwupdate is left unchanged; without
        // one it goes to text_fwupdate.
        if (!all_is_up_to_date)
        {
            if (callbackFunctionLog != null)
                callbackFunctionLog(text);
            else
                text_fwupdate = text;
        }

        return all_is_up_to_date;
    }


    //################################################################################# 
    //* \brief Checks the firmware file and return the major build date
    //* 
    public static void CheckFirmwareFileAndAge(ref Struct_FirmwareInfos FirmwareInfos, DELIB_UTILITIES.CallbackFunctionLog callbackFunctionLog)
    {
        // Works on a local copy and assigns it back at the end, so the caller sees all field
        // changes at once. Submodules are resolved by their bootloader ID with FTDI byte 0, the
        // main module by FormMain.module. When the file is missing only file_found is changed;
        // filename and FWAge keep their earlier values.
        string filename;
        Struct_FirmwareInfos FirmwareInfos_local = FirmwareInfos;

        if (FirmwareInfos_local.IsSubmodule == true)
        {
            DT_SUBMODULE_UTILITIES.SubmoduleInfos submodInfos = DT_SUBMODULE_UTILITIES.SubmoduleGetInfos(FormMain.module.MS_handle, FirmwareInfos.SubmoduleNr, false);
            // The DELIB error is read and cleared here, so a submodule read error is logged once
            // and then forgotten; the method still goes on with the returned infos.
            uint delibErrorNoClear = DeLibNET.DapiGetLastErrorAndClear();
            if (delibErrorNoClear != DELIB_ERROR.OK)
            {
                if (callbackFunctionLog != null)
                    callbackFunctionLog("FENLAVIA.Submodule.SubmoduleGetInfos(FormMain.module.MS_handle, submodule_nr = " + FirmwareInfos.SubmoduleNr.ToString() + ", update_updates_cfg = false), delib_error = 0x" + delibErrorNoClear.ToString("X"));
            }
            uint boot_module_id = submodInfos.BootloaderID;
            filename = DT_UPDATESCFG_UTILITIES.FILENAME_FLASH_FILES_DIR + DT_UPDATESCFG_UTILITIES.GetFlashFirmwareFileName(boot_module_id, 0);
        }
        else
            filename = DT_UPDATESCFG_UTILITIES.FILENAME_FLASH_FILES_DIR + DT_UPDATESCFG_UTILITIES.GetFlashFirmwareFileName(FormMain.module.MS_moduleID, FormMain.module.MS_FTDI_User_Byte_6);

        //--- Check if file exist ---
        if (System.IO.File.Exists(filename))
        {
            FirmwareInfos_local.filename = filename;
            FirmwareInfos_local.file_found = true;
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(filename);
            DateTime dtmodified = fileInfo.LastWriteTime;

            // Files written less than 48 hours ago count as fresh; they are shown in red with
            // their age, older ones in black with their date.
            bool firmwareIsTodayOrYesterday = (DateTime.Now - dtmodified).TotalDays < 2;
            if (firmwareIsTodayOrYesterday)
            {
                FirmwareInfos_local.FWAge_Color = System.Drawing.Color.Red;
                TimeSpan elapsed = DateTime.Now.Subtract(dtmodified);
                // Rebuilding the TimeSpan from its whole parts drops fractions of a second; for
                // example 1 day 3 h 4 min 5.6 s prints as "1.03:04:05". Days are kept, so the
                // "(h:m:s)" label can be preceded by a day count.
                elapsed = new TimeSpan(elapsed.Days, elapsed.Hours, elapsed.Minutes, elapsed.Seconds);
                FirmwareInfos_local.FWAge = "FW: " + elapsed.ToString() + " (h:m:s)";
            }
            else
            {
                FirmwareInfos_local.FWAge_Color = System.Drawing.Color.Black;
                TimeSpan elapsed = DateTime.Now.Subtract(dtmodified);
                elapsed = new TimeSpan(elapsed.Days, elapsed.Hours, elapsed.Minutes, elapsed.Seconds);
                // The date pattern is fixed, so the text does not follow the local culture.
                FirmwareInfos_local.FWAge = "FW: " + fileInfo.LastWriteTime.ToString("dd.MM.yyyy");
            }
        }
        else
            FirmwareInfos_local.file_found = false;

        // Writes the whole local copy back through the ref parameter.
        FirmwareInfos = FirmwareInfos_local;
    }

    //################################################################################# 
    //* \brief Actualize Submodule info for display
    //* 
    public static uint FirmwareInfosActualizeSubModule(uint submodule_nr, bool do_rescan, ref Struct_FirmwareInfos FirmwareInfos, DELIB_UTILITIES.CallbackFunctionLog callbackFunctionLog)
    {
        // Returns 1 only when the main module is not open; every other path returns 0. All fields
        // are cleared first, so early returns leave an empty display entry.
        DT_SUBMODULE_UTILITIES.SubmoduleInfos submodInfos;
        float fw_new = 0.0f;

        FirmwareInfos.ModuleName = "";
        FirmwareInfos.filename = "";
        FirmwareInfos.file_found = false;
        FirmwareInfos.fw_last = "";
        FirmwareInfos.fw_current = "";
        FirmwareInfos.fw_newest = "";
        FirmwareInfos.fw_newer_found = false;
        FirmwareInfos.Status = "";
        FirmwareInfos.FWAge = "";
        FirmwareInfos.fw_newest_is_blinking = false;

        FirmwareInfos.IsSubmodule = false;
        FirmwareInfos.SubmoduleNr = 0;
        FirmwareInfos.FlashButtonShow = false;

        // Check if module
        if (FormMain.module.MS_moduleStatus != DT_ModuleSelector.Module_Status.Open)
        {
            if (callbackFunctionLog != null)
                callbackFunctionLog("ERROR: Module not open");
            return 1;   // error
        }
        // Check if module supports submodules
        if (DT_SUBMODULE_UTILITIES.MainModuleSupportsSubmodules(FormMain.module.MS_handle) == false)
        {
            if (callbackFunctionLog != null)
                callbackFunctionLog("ERROR: Module does not support submodules");
            // Lack of submodule support is logged as an error but still returns 0, with the struct
            // left cleared.
            return 0;   // OK
        }

        // Read submodule infos
        if (callbackFunctionLog != null)
            callbackFunctionLog("Checking Submodule-Nr " + submodule_nr.ToString() + " - ");

        // rescan submodules
        if (do_rescan == true)
        {
            // Only a rescan when do_rescan is set; otherwise the last scan result held by the
            // module is read.
            DeLibNET.DapiSpecialCommand(FormMain.module.MS_handle, DT_SPECIAL_CMD.SCAN_SUBMODULES, 0, 0, 0);
            DELIB_UTILITIES.GetLastError.IsErrorLog(callbackFunctionLog);
        }

        submodInfos = DT_SUBMODULE_UTILITIES.SubmoduleGetInfos(FormMain.module.MS_handle, submodule_nr, FormMain.module.MS_isEVNOLIOProduction);

        // The updates.cfg check, with its mails and dialogs, runs only for a found submodule that
        // has a CPU and is not in its bootloader; in all other cases fw_new stays 0.
        if ((submodInfos.ScanOK == true) && (submodInfos.WithoutCPU == false) && (submodInfos.IsInBootloader == false))
        {
            // Submodules have no FTDI byte of their own, so 0 is used, which selects the non-"a"
            // files in GetFlashFirmwareFileName.
            uint FTDI_User_Byte_6 = 0;
            //#### Check module firmware against update.cfg (is auto-Update updates.cfg if current firmware equals or higher than update.cfg) ####
            fw_new = FirmwareVersionUpdatesCfgGetCheckAndUpdate(submodInfos.BootloaderID, submodInfos.FirmwareCurrent, FormMain.module.MS_isEVNOLIOInternTest, FormMain.module.MS_isEVNOLIOProduction, FTDI_User_Byte_6);
        }

        FirmwareInfos.fw_newest = "";
        FirmwareInfos.fw_newest_is_blinking = false;

        // Submodule is in bootloader
        if (submodInfos.IsInBootloader == true)
        {
            FirmwareInfos.ModuleName = submodInfos.NameBootloader;
            // In the bootloader the reported firmware value is shown as the bootloader version,
            // unformatted.
            FirmwareInfos.fw_current = "Bootldr (V" + submodInfos.FirmwareCurrent.ToString() + ")";
            FirmwareInfos.FlashButtonShow = true;
            FirmwareInfos.fw_newest_is_blinking = true;
        }
        else
        {
            if (fw_new != 0.0)
                FirmwareInfos.fw_newest = fw_new.ToString("0.00").Replace(',', '.');
            else
                FirmwareInfos.fw_newest = "";
            FirmwareInfos.ModuleName = submodInfos.Name;
            FirmwareInfos.fw_current = submodInfos.FirmwareCurrent.ToString("0.00").Replace(',', '.');
            FirmwareInfos.FlashButtonShow = true;
        }
        FirmwareInfos.FlashButtonShow = true;

        // Submodule has no CPU, no update possible (no cpu, r3 etc)
        if (submodInfos.WithoutCPU == true)
        {
            // A submodule without a CPU overrides the name and values set above and hides the
            // flash button.
            FirmwareInfos.ModuleName = submodInfos.Name;
            FirmwareInfos.fw_current = "No-FW.(Module has no CPU)";
            FirmwareInfos.fw_newest = "";
            FirmwareInfos.FlashButtonShow = false;
            FirmwareInfos.fw_newest_is_blinking = false;
        }

        // Check scan
        if (submodInfos.ScanOK == true)
        {
            if (callbackFunctionLog != null)
                callbackFunctionLog("OK");

            FirmwareInfos.Status = "Connected";

            //--- Check if updates.cfg is arger than firmware ------------------------
            if (((int)(submodInfos.FirmwareCurrent * 100.0f) < (int)(fw_new * 100.0f)))
            {
                // Uses the same hundredths comparison as the up-to-date check; since fw_new is 0
                // unless the check above ran, a blinking flag set for the bootloader case is
                // cleared here when the scan was OK.
                FirmwareInfos.fw_newest_is_blinking = true;
                FirmwareInfos.fw_newer_found = true;
            }
            else
            {
                FirmwareInfos.fw_newest_is_blinking = false;
                FirmwareInfos.fw_newer_found = false;
            }
        }
        else
        {
            if (callbackFunctionLog != null)
                callbackFunctionLog("NOT found");

            // A failed scan clears the values shown for this submodule.
            FirmwareInfos.ModuleName = "Submodule; -";
            FirmwareInfos.fw_current = "";
            FirmwareInfos.fw_newest = "";
            FirmwareInfos.Status = "";
            FirmwareInfos.FlashButtonShow = false;

        }
        // These two fields must be set before CheckFirmwareFileAndAge, which reads them to choose
        // the submodule's file.
        FirmwareInfos.IsSubmodule = true;
        FirmwareInfos.SubmoduleNr = submodule_nr;

        //--- show Firmwareversion and build date
        CheckFirmwareFileAndAge(ref FirmwareInfos, s => DT_DebugLog.DebugWriteLine(s));

        return 0;   // OK
    }

    //################################################################################# 
    //* \brief Actualize main module info for display
    //* 
    public static void FirmwareInfosActualizeMainModule(uint MS_handle, uint MS_moduleID, uint MS_FTDI_User_Byte_6, DT_ModuleSelector.Module_Status MS_moduleStatus, ref Struct_FirmwareInfos FirmwareInfos)
    {
        // Fills the display struct for the main module from the passed handle, ID and status, then
        // compares against updates.cfg. A closed or unknown status returns right after the first
        // fields are cleared.
        float fw_akt, fw_new;
        bool isModuleError = false;

        FirmwareInfos.fw_last = "";
        FirmwareInfos.fw_current = "";
        FirmwareInfos.fw_newest = "";
        FirmwareInfos.Status = "";
        FirmwareInfos.FWAge = "";

        // Only Open and Bootloader continue; in the bootloader no firmware is read, so "not
        // available" stays as the current version.
        switch (MS_moduleStatus)
        {
            case DT_ModuleSelector.Module_Status.Open:
                FirmwareInfos.Status = "Communication: ok";
                break;
            case DT_ModuleSelector.Module_Status.Closed:
                return;
            case DT_ModuleSelector.Module_Status.Bootloader:
                FirmwareInfos.Status = "Module in Bootloader";
                FirmwareInfos.fw_current = "not available";
                break;
            default:
                return;
        }

        //#### Check module firmware against update.cfg (is auto-Update updates.cfg if current firmware equals or higher than update.cfg) ####
        fw_new = DT_UPDATESCFG_UTILITIES.FirmwareVersionUpdatesCfgGetCheckAndUpdate(MS_moduleID, 0.0f, false, false, MS_FTDI_User_Byte_6);

        // The lookup above passes both flags as false, so it only reads updates.cfg and never
        // mails, prompts or writes.
        if (fw_new != (float)0.0)
            FirmwareInfos.fw_newest = fw_new.ToString("0.00").Replace(',', '.');
        else
            FirmwareInfos.fw_newest = "";

        //--- not running bootloader, running firmwre ---
        fw_akt = 0;
        FirmwareInfos.fw_newest_is_blinking = false;
        FirmwareInfos.fw_newer_found = false;
        // Unlike the submodule path this compares the raw floats, not truncated hundredths.
        if (MS_moduleStatus == DT_ModuleSelector.Module_Status.Open)
        {
            // On a module error fw_akt is not shown and no newer firmware is flagged.
            fw_akt = DELIB_UTILITIES.FirmwareVersionMainModuleGetNOERROR_returnERROR(MS_handle, ref isModuleError);
            if (!isModuleError)
            {
                FirmwareInfos.fw_current = fw_akt.ToString("0.00").Replace(',', '.');
                if (fw_new > fw_akt)
                {
                    FirmwareInfos.fw_newer_found = true;
                    FirmwareInfos.fw_newest_is_blinking = true;
                }
            }
        }

        //--- show Firmwareversion and build date ---
        CheckFirmwareFileAndAge(ref FirmwareInfos, s => DT_DebugLog.DebugWriteLine(s));
        // CheckFirmwareFileAndAge chooses its path from IsSubmodule as it stands before this line,
        // so a struct last filled for a submodule is resolved as that submodule.
        FirmwareInfos.IsSubmodule = false;

        string st_date_wo_ms;
        if (FirmwareInfos.file_found == false)
            st_date_wo_ms = "file\"" + FirmwareInfos.filename + "\" not found";
        else
            st_date_wo_ms = FirmwareInfos.FWAge;

        // This second call uses the real module version and the EVNOLIO flags from
        // FormMain.module, so it can mail, prompt and update updates.cfg after the display fields
        // are filled.
        fw_new = DT_UPDATESCFG_UTILITIES.FirmwareVersionUpdatesCfgGetCheckAndUpdate(FormMain.module.MS_moduleID, fw_akt, FormMain.module.MS_isEVNOLIOInternTest, FormMain.module.MS_isEVNOLIOProduction, FormMain.module.MS_FTDI_User_Byte_6);
    }

    /// <summary>
    /// Display state for one module or submodule, passed by ref and filled by the methods above.
    /// </summary>
    public struct Struct_FirmwareInfos
    {
        public string ModuleName;
        /// <summary>
        /// Full relative path including the flash_files directory, set only when the file exists.
        /// </summary>
        public string filename;
        public bool file_found;
        public string fw_last;
        public string fw_current;
        /// <summary>
        /// Stored updates.cfg version as "0.00" text with '.', or empty when none is known.
        /// </summary>
        public string fw_newest;
        public bool fw_newer_found;
        public string Status;
        public string FWAge;
        /// <summary>
        /// Red for a file written within the last two days, black otherwise.
        /// </summary>
        public System.Drawing.Color FWAge_Color;
        public bool fw_newest_is_blinking;

        public bool IsSubmodule;
        /// <summary>
        /// Meaningful only when IsSubmodule is true; CheckFirmwareFileAndAge uses it to query that
        /// submodule.
        /// </summary>
        public uint SubmoduleNr;
        public bool FlashButtonShow;
    }
}
