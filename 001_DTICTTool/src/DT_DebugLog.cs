using System;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Runtime.CompilerServices;

#region DebugLog
// ------------------------------
// DebugLog
// ------------------------------


public class DT_DebugLog
{
    //###########################################################
    // Sperren der Datei, wird gerade auf diese zugegriffen?
    private static readonly object locker = new object();
    //###########################################################

    // Datei 1:
    public static bool global_log_enable = false;
    public static string global_log_name = "evnolio_debug.log";
    public static string global_log_path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "EVNOLIO\\" + global_log_name);
    
    private static string global_programm_name = "EVNOLIO";

    private static string global_pipe = "|";

    public const uint USE_PATH_C = 0;
    public const uint USE_PATH_EXE = 1;

    // 1 Jahr
    public const uint LOG_DEFAULT_MAX_DAYS_OLD = 365;
    // 100 MB
    public const uint LOG_DEFAULT_MAX_SIZE = 100;

    public static void DebugInit(string program_name, string _pipe = "|", string log_file_name = "evnolio_debug.log", uint file_location = USE_PATH_C)
    {
        global_programm_name = program_name;
        global_pipe = _pipe;
        global_log_name = log_file_name;

        string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "EVNOLIO\\" + global_log_name);
        switch (file_location)
        {
            case USE_PATH_C:
                global_log_path = path;
                break;
            case USE_PATH_EXE:

                global_log_path = global_log_name;
                break;
            default:
                global_log_path = path;
                break;
        }

    }

    public static void DebugWriteLine(string text, [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = "")
    {
        DT_StringUtils.GetStringByLanguage(text);

        // Datei/ Klasse
        string SourceFilePath = "";
        if (sourceFilePath != null)
        {
            string[] strings = sourceFilePath.Split('\\', '/');
            SourceFilePath = strings.Last();
        }

        if (SourceFilePath.Length > 30)
        {
            SourceFilePath = SourceFilePath.Substring(0, 30);
        }

        string SourceFilePath_padded = SourceFilePath.PadRight(36);

        // Name des EXE des Programms
        string global_programm_name_padded    = (global_programm_name).PadRight(11);

        string str = global_pipe + SourceFilePath_padded + "|" + global_programm_name_padded + "|" + text;

        Debug.WriteLine(str);

        // Datei

        if (global_log_enable == true)
        {
#if !(LOG_OFF)
            // Sperren der Datei, wird gerade auf diese zugegriffen?
            lock (locker)
            {
                try
                {
                    File.AppendAllText(global_log_path, "****" + DateTime.Now.ToString() + str + "\n");
                }
                catch
                {
                    if (File.Exists(global_log_path) == false)
                    {
                        File.Create(global_log_path).Close();
                        File.SetCreationTime(global_log_path, DateTime.Now);
                    }
                }
            }
#endif
        }

    }

    public static void DebugWriteLine(string text, Boolean enabled)
    {
        if (enabled == true)
        {
            DebugWriteLine(text);
        }
    }

    public static void DebugWriteLineEditAdd(string tag_rechts_sub, [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = "")
    {
        // Datei

        string[] strings = sourceFilePath.Split('\\');
        string source_file = strings.Last();

        string str;
        string programmname_padded = global_programm_name.PadRight(36);
        string pipe_padded = "".PadRight(11);
        str = programmname_padded + global_pipe + pipe_padded + "|" + source_file + ", Line: " + lineNumber.ToString() + ", LastCall: " + memberName + " ||| tag_rechts_sub = " + tag_rechts_sub;

        DebugWriteLine(str);
    }

    public static void DebugWriteLineDetailed(string text, [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = "")
    {
        // Datei

        string[] strings = sourceFilePath.Split('\\');
        string source_file = strings.Last();

        string str;
        str = source_file + ", Line: " + lineNumber.ToString() + ", LastCall: " + memberName + " | text = " + text;

        DebugWriteLine(str);
    }

    public static void CheckIfFileExistsOrCreate()
    {
        if(File.Exists(global_log_path) == false)
        {
            File.Create(global_log_path).Close();
            DebugWriteLine("Datei " + global_log_path + " wurde erstellt");
        }
    }
}

#endregion
