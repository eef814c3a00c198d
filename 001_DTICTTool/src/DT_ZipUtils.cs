using System;
using System.IO;
using System.IO.Compression;

/// <summary>Extracts a downloaded package; files already there are overwritten.</summary>
public class DT_ZipUtils
{
    /// <summary>0 = all entries extracted, 1 = the archive could not be read or written out.</summary>
    public static uint Extract(string zip_file, string target_dir)
    {
        try
        {
            using (ZipArchive archive = ZipFile.OpenRead(zip_file))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string path = Path.Combine(target_dir, entry.FullName.Replace('\\', '/'));
                    if (entry.Name == "")
                    {
                        Directory.CreateDirectory(path);
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    entry.ExtractToFile(path, true);
                }
            }
            return 0;
        }
        catch (Exception e)
        {
            DT_DebugLog.DebugWriteLine("DT_ZipUtils.Extract(" + zip_file + ") : " + e.Message);
            return 1;
        }
    }
}
