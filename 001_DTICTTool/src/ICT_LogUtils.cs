using static ICT_Functions;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Linq;
using static DELIB_UTILITIES;
using static CONFIG;
using System.Windows.Forms;

public class ICT_LogUtils
{
    // Durch die Klasse ICT_LogUtils wird die Datei ict_logfile.lo_ die Anzahl der Tage bzw. die Größe überprüft.
    // Sollte einer der Werte überschritten werden, kommt es zu einem MessageBox Anfrage, welche den User informiert.
    public static void CheckLogSizeAndAge()
    {
        bool rememberAnswer = false;
        bool deviationFound = false;
        string question = "";
        FileInfo LogfileInfo = new FileInfo(DT_DebugLog.global_log_path);
        DialogResult result = DialogResult.No;
        uint maxDays = 0;
        double maxSize = 0;
        bool showReminder = false;
        bool deleteAuto = false;

        CONFIG.Ini.GetEntry.Uint("LOG/delete_days", ref maxDays);
        CONFIG.Ini.GetEntry.Double("LOG/delete_size", ref maxSize, 0);
        CONFIG.Ini.GetEntry.Bool("LOG/reminder", ref showReminder);
        CONFIG.Ini.GetEntry.Bool("LOG/delete_auto", ref deleteAuto);

        // Nicht firmenintern
        if (!(FENLAVIA.is_evnolio_intern_or_produkion_or_debug && FENLAVIA.is_EVNOLIOInternTest) || !FENLAVIA.is_EVNOLIOProduction)
        {
            if (File.Exists(DT_DebugLog.global_log_path))
            {
                DateTime LogCreateDate = LogfileInfo.CreationTime;
                // Length is read only inside the existence check, because FileInfo.Length throws
                // for a missing file.
                double size = LogfileInfo.Length; ;
                // Bytes to mebibytes as a fraction, e.g. 5,242,880 bytes gives 5.0 and prints as
                // "5.00" (the decimal separator follows the current culture).
                size /= (1024 * 1024);
                string sizeString = String.Format("{0:0.00}", size);

                // The age check wins: if the file is both too old and too large, only the age
                // message is built. CreationTime and DateTime.Now are both local time, so they
                // compare directly.
                if ((DateTime.Now - LogCreateDate).TotalDays > maxDays)
                {
                    deviationFound = true;
                    question = "Die Datei " + DT_DebugLog.global_log_name + $" vom {LogCreateDate.ToShortDateString()} ist bereits älter als ";
                    question += maxDays.ToString() + " Tage.\n";
                    question += "Für eine schnellere Problemlösung im Fehlerfall, sollte die Datei möglichst aktuell gehalten werden.\n";
                    question += "Wir empfehlen Ihnen daher den Log neu zu erstellen.\n";
                    question += "Möchten Sie die Datei " + DT_DebugLog.global_log_name + " jetzt neu erstellen?";

                    // "###" joins the German and English texts into one string, the same separator
                    // used in the checkbox label below.
                    question += "###";
                    question += "File " + DT_DebugLog.global_log_name + $" from  {LogCreateDate.ToShortDateString()} is already older than ";
                    question += maxDays.ToString() + " days.\n";
                    question += "The file should be kept as up-to-date as possible for faster problem solving in the event of an error.\n";
                    question += "We therefore recommend that you recreate the log.\n";
                    question += "Would you like to recreate file " + DT_DebugLog.global_log_name + " now?";
                }
                else if (size > maxSize)
                {
                    deviationFound = true;
                    question = "Die Datei " + DT_DebugLog.global_log_name + " ist breits " + sizeString + "Mbyte groß.\n";
                    question += "Um eine zu hohe Speicherplatzauslastung vorzubeugen, empfehlen wir Ihnen die Datei neu zu erstellen.\n";
                    question += "Möchten Sie die Datei " + DT_DebugLog.global_log_name + " jetzt neu erstellen?";

                    question += "###";
                    question += "File " + DT_DebugLog.global_log_name + " is already " + sizeString + "mbyte in size.\n";
                    question += "To prevent excessive storage space utilization, we recommend that you recreate the file.\n";
                    question += "Would you like to recreate file " + DT_DebugLog.global_log_name + " now?";
                }

                // When the reminder is on, the user is asked and deleteAuto is not consulted in
                // this run. Without a deviation, result stays No and the file is left alone.
                if (deviationFound && showReminder) // MessageBox anzeigen, da keine programschen Einstellungsweisung vorhanden
                {
                    result = MSGBOXWait.Text.YesNoCheckbox(question, false, ref rememberAnswer, "Nicht erneut nachfragen###Don't ask again"); // MessageBox

                    if (rememberAnswer)// True = Das "Nicht erneut nachfragen" wurde ausgewählt. 
                    {
                        // Writing false turns the prompt off for later runs, so from then on the
                        // stored delete_auto decides on its own.
                        CONFIG.Ini.SetEntry.Bool("LOG/reminder", !rememberAnswer); // showreminder = false

                        if (result == DialogResult.OK) // User hat "OK" gedrückt. 
                        {
                            CONFIG.Ini.SetEntry.String("LOG/delete_auto", "1"); // Automatisches löschen des Logs
                        }
                        else// User hat "NO" gedrückt.
                        {
                            CONFIG.Ini.SetEntry.String("LOG/delete_auto", "0"); // Fragt immer nach löschen.
                        }
                    }
                }
                else if (deviationFound && deleteAuto) // MessageBox nicht anzeigen, da programsche Einstellungen das Datei löschen automatisch durchführt.
                {
                    // The file is recreated without a prompt.
                    result = DialogResult.OK;
                }

                if (result == DialogResult.OK)// User hat "OK" gedrückt und deshalb wird der Log gelöscht.
                {
                    //Log löschen und neu erstellen.
                    File.Delete(DT_DebugLog.global_log_path);
                    // File.Create returns an open stream; closing it at once releases the file so
                    // the debug log can open it for writing.
                    File.Create(DT_DebugLog.global_log_path).Close();
                    // Windows file system tunnelling can give a file recreated under the same name
                    // the old creation time. Setting it explicitly makes the age check count from
                    // now.
                    File.SetCreationTime(DT_DebugLog.global_log_path, DateTime.Now);
                }
            }
            else // Datei existiert nicht
            {
                // A missing log is created empty and dated now, so the age check starts fresh on
                // the next call.
                File.Create(DT_DebugLog.global_log_path).Close();
                File.SetCreationTime(DT_DebugLog.global_log_path, DateTime.Now);
            }
        }
    }

    /// <summary>
    /// Diese Funktion versendet eine Nachricht an die interne EVNOLIO Technik/Firmware um diese in der Technik aufgezeichnen zu können. Der Ursprung der Nachricht wird dabei nach FILE, LINE und FUNCTION unterschieden.
    /// </summary>
    /// <param name="text">Nachricht zum versenden an die untere EVNOLIO Technik</param>
    /// <param name="sourceFilePath">Automtisch eingefügter Dateiname, sowie der komplette Pfad.</param>
    /// <param name="lineNumber">Automatisch eingefügte Zeilennumer der  Funktion.</param>
    /// <param name="memberName">Automatisch eingefügter Funktionsname.</param>
    public static void FW_DEBUG_SendTextToModule(string text, [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = "")
    {
        string filename = "";

        // Sollte kein enabled Modul gefunden werden, wird einfach keine Nachricht gesendet.
        if (FormMain.module.MS_handle == 0)
        {
            return;
        }

        // Das Modul muss enabled sein, damit eine Nachricht versendet werden kann.
        if (FormMain.module.MS_moduleStatus != DT_ModuleSelector.Module_Status.Open)
        {
            return; // Wenn das Modul nicht ahktiv ist, dann wird einfach keine Nachricht gesendet.
        }

        if (FormMain.module.MS_moduleID == 8)
        {
            return; // Bei dieser ModulID soll keine Nachricht gesendet werden.
        }

        // Krümmel die Filename aus der Path raus.
        if (sourceFilePath != null)
        {
            // Only backslashes split the path. A name without one is kept whole, and an empty path
            // gives an empty name.
            var FolderTree = sourceFilePath.Split('\\');
            filename = FolderTree.Last();
        }

        // Even with an enabled module, text is only sent in debug mode.
        if (FENLAVIA.isDebugMode)
        {
            // Every caller, including button clicks, gets the "Form" prefix.
            String outMessage = "ICT-Tool: Form\"" + filename + "\" - " + text;
            byte[] sendBuffer = DT_ConvertUtils.ConvertStringToByteArray(outMessage);

            UInt32 IsMilliVolt = 0;
            byte[] wifi = new byte[256];
            // One variable serves as the target for all the ref outputs. The trailing buffers are
            // passed with length 0.
            DeLib.DeLibNET.DapiSpecialCommandExt(FormMain.module.MS_handle, 17, 0, 0, 0, ref IsMilliVolt, ref IsMilliVolt, ref IsMilliVolt, sendBuffer, (UInt32)sendBuffer.Length, wifi, 0, wifi, 0, ref IsMilliVolt);
            GetLastError.WriteToLog();
        }
    }

    /// <summary>
    /// Diese Funktion versendet eine Info an DT_DebugLog, das ein Form geöffnet wurde und in die Techniuk.
    /// Der Ursprung dieser Funktion wird dabei anhand von FILE, LINE und FUNCTION unterschieden.
    /// </summary>
    /// <param name="version">Versionsnummer auf dem Form.</param>
    /// <param name="sourceFilePath">Automtisch eingefügter Dateiname, sowie der komplette Pfad.</param>
    /// <param name="lineNumber">Automatisch eingefügte Zeilennumer der  Funktion.</param>
    /// <param name="memberName">Automatisch eingefügter Funktionsname.</param>
    public static void DebugMessageFormOpen(float version, [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = "")
    {
        string message, filename = "";

        if (sourceFilePath != null)
        {
            var FolderTree = sourceFilePath.Split('\\');
            filename = FolderTree.Last();
        }

        // The version always has two decimals, e.g. 1.5 gives "1.50", or "1,50" under a comma
        // culture.
        message = " Opening Form: " + filename + " (Ver. " + version.ToString("0.00") + ")";

        DT_DebugLog.DebugWriteLine(filename + "################################################################################", sourceFilePath, lineNumber, memberName);
        DT_DebugLog.DebugWriteLine(filename + "################################################################################", sourceFilePath, lineNumber, memberName);
        DT_DebugLog.DebugWriteLine(filename + message, sourceFilePath, lineNumber, memberName);
        DT_DebugLog.DebugWriteLine(filename + "################################################################################", sourceFilePath, lineNumber, memberName);
        DT_DebugLog.DebugWriteLine(filename + "################################################################################", sourceFilePath, lineNumber, memberName);

        // Firmware Messgae an Techniker senden
        FW_DEBUG_SendTextToModule("======================================================================");
        // Only this call forwards the caller's location. The separator lines take this method's
        // own location, so their module message names this file rather than the form.
        FW_DEBUG_SendTextToModule(message, sourceFilePath, lineNumber, memberName);
        FW_DEBUG_SendTextToModule("======================================================================");
    }

    /// <summary>
    /// Diese Funktion versendet eine Info an DT_DebugLog, das ein Form geschlossen wurde und in die Technik.
    /// Der Ursprung dieser Funktion wird dabei anhand von FILE, LINE und FUNCTION unterschieden.
    /// </summary>
    /// <param name="sourceFilePath">Automtisch eingefügter Dateiname, sowie der komplette Pfad.</param>
    /// <param name="lineNumber">Automatisch eingefügte Zeilennumer der  Funktion.</param>
    /// <param name="memberName">Automatisch eingefügter Funktionsname.</param>
    public static void DebugMessageFormClose([CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = "")
    {
        string message;
        int pos;
        char symbol = '\\';

        // This is Enumerable.Contains over the characters. sourceFilePath must not be null here,
        // and the same holds in DebugClick.
        if (sourceFilePath.Contains(symbol))
        {
            pos = sourceFilePath.LastIndexOf(symbol);
            // From here on sourceFilePath holds only the file name, so the log calls below receive
            // the name, not the full path.
            sourceFilePath = sourceFilePath.Substring(pos + 1);
        }

        message = " Closing Form: " + sourceFilePath;

        DT_DebugLog.DebugWriteLine(sourceFilePath + "################################################################################", sourceFilePath, lineNumber, memberName);
        DT_DebugLog.DebugWriteLine(sourceFilePath + message, sourceFilePath, lineNumber, memberName);
        DT_DebugLog.DebugWriteLine(sourceFilePath + "################################################################################", sourceFilePath, lineNumber, memberName);

        // Firmware Messgae an Techniker senden
        FW_DEBUG_SendTextToModule(message, sourceFilePath, lineNumber, memberName);
    }

    /// <summary>
    /// Diese Funktion versendet eine Info an DT_DebugLog, das ein Button gedrück wurde und in die Technik.
    /// Der Ursprung dieser Funktion wird dabei anhand von FILE, LINE und FUNCTION unterschieden.
    /// </summary>
    /// <param name="sourceFilePath">Automtisch eingefügter Dateiname, sowie der komplette Pfad.</param>
    /// <param name="lineNumber">Automatisch eingefügte Zeilennumer der  Funktion.</param>
    /// <param name="memberName">Automatisch eingefügter Funktionsname.</param>
    public static void DebugClick(string text, [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = "")
    {
        string filename;
        var FolderTree = sourceFilePath.Split('\\');
        filename = FolderTree.Last();

        DT_DebugLog.DebugWriteLine("################################################################################", sourceFilePath, lineNumber, memberName);
        DT_DebugLog.DebugWriteLine("################################################################################", sourceFilePath, lineNumber, memberName);
        DT_DebugLog.DebugWriteLine(text, sourceFilePath, lineNumber, memberName);
        DT_DebugLog.DebugWriteLine("################################################################################", sourceFilePath, lineNumber, memberName);
        DT_DebugLog.DebugWriteLine("################################################################################", sourceFilePath, lineNumber, memberName);

        // Firmware Messgae an Techniker senden
        FW_DEBUG_SendTextToModule("---------------------------------------------");
        FW_DEBUG_SendTextToModule(text, sourceFilePath, lineNumber, memberName);
        FW_DEBUG_SendTextToModule("---------------------------------------------");

    }
}
