using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

/// <summary>Text files of the tool and its help file.</summary>
public class DT_FileUtils
{
    /// <summary>The DELIB manual (compiled HTML help), per language.</summary>
    public const string DELIB_MANUAL = "delib_handbuch.chm###delib_manual.chm";

    /// <summary>Folder of the help files, ending in a separator: "manual" in the DELIB folder, else beside the program.</summary>
    public static string GetHelpFilePath()
    {
        string dir = "";
        if (DELIB_UTILITIES.GetEnvironmentVarDelibDir(ref dir) != 0)
            dir = Application.StartupPath;
        return Path.Combine(dir, "manual") + Path.DirectorySeparatorChar;
    }

    /// <summary>Opens the help file at topic with the help viewer (hh.exe). 0 = opened, 1 = file not found, 2 = viewer failed.</summary>
    public static uint OpenCHMwindowsHelp(string file, string topic)
    {
        string path = GetHelpFilePath() + file;
        if (!File.Exists(path)) return 1;
        try
        {
            Process.Start("hh.exe", "\"" + path + (string.IsNullOrEmpty(topic) ? "" : "::/" + topic + ".htm") + "\"");
            return 0;
        }
        catch (Exception e)
        {
            DT_DebugLog.DebugWriteLine("OpenCHMwindowsHelp(" + path + ") : " + e.Message);
            return 2;
        }
    }

    /// <summary>0 = read, 1 = the file could not be read (lines is then empty).</summary>
    public static uint ReadFromFile(string file, out string[] lines)
    {
        try
        {
            lines = File.ReadAllLines(file);
            return 0;
        }
        catch (Exception)
        {
            lines = new string[0];
            return 1;
        }
    }

    /// <summary>Writes line and a line break; append = false starts the file anew.</summary>
    public static void WriteToFile(string file, string line, bool append)
    {
        using (StreamWriter w = new StreamWriter(file, append))
            w.WriteLine(line);
    }
}
