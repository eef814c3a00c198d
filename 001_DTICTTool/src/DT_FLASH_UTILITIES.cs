/*
 * Flashes firmware onto a module through the DeLib programming API and reports on it through
 * callbacks the caller supplies. FlashModuleFunction builds a path under flash_files from the
 * module ID and a user byte. It then opens a programming session and polls it one step at a time,
 * passing each status text to the log callback and each percentage to the progress callback. Only
 * when the session ends with code 100 does it get a per-module reboot delay from
 * GetFlashWaitReboot and count that down in one-second sleeps. It returns 2 for a missing file, 1
 * when no session opens, and otherwise the last state code.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Text;

using DeLib;


using System.IO.Compression;
using Microsoft.SqlServer.Server;

public class DT_FLASH_UTILITIES
{
    /// <summary>
    /// Logging, progress display and waiting are all done through these delegates, so the flashing
    /// logic itself never touches a form or a timer.
    /// </summary>
    public delegate void CallbackFunctionLog(string x);
    public delegate void CallbackFunctionProgressBarSet(uint x);
    public delegate void CallbackFunctionSleep(uint x);

    public static uint FlashModuleFunction( DT_ModuleSelector.ModuleOpenMode moduleOpenMode, 
                                            uint moduleID, 
                                            uint moduleNr, 
                                            DeLibNET.DAPI_OPENMODULEEX_STRUCT exbuffer,
                                            uint FTDI_User_Byte_6, 
                                            uint flash_debug_mode, 
                                            CallbackFunctionLog callbackFunctionLog, 
                                            CallbackFunctionProgressBarSet callbackFunctionProgressBarSet, 
                                            CallbackFunctionSleep callbackFunctionSleep
                                        )
    {
        String strFlashFilename = "";

        uint OpenDeviceHandle;

        System.Text.StringBuilder dbuffer = new System.Text.StringBuilder(255);

        uint percentageDone = 0;

        callbackFunctionProgressBarSet(0);

        callbackFunctionLog("moduleOpenMode = " + moduleOpenMode.ToString());
        callbackFunctionLog("ModuleID = " + moduleID.ToString());
        callbackFunctionLog("ModuleNr = " + moduleNr.ToString());
 
        strFlashFilename = "flash_files/" + DT_UPDATESCFG_UTILITIES.GetFlashFirmwareFileName( moduleID, FTDI_User_Byte_6);
        callbackFunctionLog("Filename= " + strFlashFilename);

        UInt32 led;
        UInt32 return_value;

        uint tick_start;

        if (!File.Exists(strFlashFilename))
        {
            return_value = 2;
        }
        else
        {
            led = 5;

            uint ee = 1;
            if(FTDI_User_Byte_6 == 1) {
                ee = 2;
            }
            // The mode argument ORs 3 with the caller's flash_debug_mode bits. A zero handle means
            // the session could not be opened.
            OpenDeviceHandle = DeLibNETExtended.DapiProgDeviceEx2( (uint)moduleOpenMode, moduleID, moduleNr, exbuffer, ee, 3 | flash_debug_mode, strFlashFilename, 0);

            if (OpenDeviceHandle != 0)
            {
              
                do
                {
                    // Each call advances the session and passes dbuffer for a status message.
                    // Polling goes on while the call returns 0, so any nonzero code, including 100
                    // for success, ends the loop.
                    return_value = DeLibNETExtended.DapiProgDeviceNextState(OpenDeviceHandle, dbuffer, (uint)dbuffer.Capacity, ref percentageDone);
                    
                    if(Convert.ToString(dbuffer).Length != 0) {
                      callbackFunctionLog(Convert.ToString(dbuffer));
                    }

                    // This clamp keeps the progress callback from ever receiving more than 100.
                    if(percentageDone > 100) {
                      percentageDone = 100;
                    }

                    callbackFunctionProgressBarSet(percentageDone);

                    /* Wait until nextState function no longer returns OK */
                } while (return_value == 0);
                /* Check if there is an Error */
                DELIB_UTILITIES.GetLastError.IsError();
            }
            else
            {
              return_value = 1; /* Driver Not Installed or Module not Found */
            }
            led--;
        }

        // we only wait for the reboot if flash has been a succes ( return code 100 )
        if(return_value == 100) {

          tick_start = GetFlashWaitReboot(moduleID);

          // One extra second is added. For example, module 40 gets 10000 + 1000 = 11000 ms, logged
          // as 11 down to 1 sec over 11 sleeps. A module with no listed delay still waits one
          // second.
          tick_start = tick_start + 1000;

          
          while (tick_start > 0)
          {
            callbackFunctionLog("Wait for reboot: " + (tick_start/1000).ToString() + "sec\r");
            callbackFunctionSleep(1000);

            // A remainder below a full second is still slept as a whole second.
            if (tick_start > 1000)
            {
              tick_start -= 1000;
            }
            else
            {
              tick_start = 0;
            }
          }
        }

        return return_value;
    }

  //****************************************************************************
  // Get reboot waittime in milliSeconds
  // Only needed for modules that write to flash memory and then reboot
  //****************************************************************************
  public static uint GetFlashWaitReboot(uint moduleID)
  {
    uint time_ms = 0;

    // Module IDs that are not listed fall to the default and return 0. IDs 8 and 23 return 25000
    // ms.
    switch (moduleID)
    {
      case 42:
      case 40:
        time_ms = 10000;
        break;

      case 8:
      case 23:
        time_ms = 2 * 12500;
        break;

      case 26:
      case 22:
      case 27:
      case 28:
      case 30:
      case 38:
        time_ms = 5000;
        break;

      default:
        break;
    }

    return time_ms;
  }
}
