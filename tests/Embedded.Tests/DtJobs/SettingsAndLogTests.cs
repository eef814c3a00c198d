/*
 * Tests the tool's INI settings store, its XML config reader and the debug log with its size and
 * age check. Each test runs inside a DtSandbox that points the data folder at a temporary
 * location. Tests write the INI file directly to set up their inputs, then call CONFIG or
 * ICT_LogUtils.CheckLogSizeAndAge and inspect the files. The reminder test replaces message boxes
 * with the Dialogs helper, which records captions and answers OK.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Embedded.Tests.Helpers;
using Xunit;

namespace Embedded.Tests.DtJobs
{
    /// <summary>Job 17/18: the tool's settings file and its debug log with the size/age reminder.</summary>
    public class SettingsAndLogTests
    {
        [Fact]
        public void Settings_file_is_made_on_a_fresh_machine_and_keeps_one_line_per_key()
        {
            using (var box = new DtSandbox())
            {
                // box.Ini may contain backslashes, so they are turned into forward slashes before
                // it is compared with Path.Combine on a system that uses '/'.
                Assert.Equal(Path.Combine(box.EvnolioData, "ict_config.ini"), box.Ini.Replace('\\', '/'));
                Assert.True(File.Exists(box.Ini));

                uint days = 0;
                // The key is missing, so the default "365" is written to the file and returned
                // with result 0.
                Assert.Equal(0u, CONFIG.Ini.GetValueOrWriteDefaultIfNotExist.Uint(FENLAVIA.ConfigIniConst.LOG_DELETE_DAYS, ref days, "365"));
                Assert.Equal(365u, days);
                CONFIG.Ini.SetEntry.Bool(FENLAVIA.ConfigIniConst.LOG_ENABLE, true);
                CONFIG.Ini.SetEntry.DateTime(FENLAVIA.ConfigIniConst.FIRMWARE_DOWNLOAD_DATE, new DateTime(2024, 5, 6, 7, 8, 9));
                CONFIG.Ini.SetEntry.Uint(FENLAVIA.ConfigIniConst.LOG_DELETE_DAYS, 30);
                // The key now exists, so no default is written and days becomes 30.
                CONFIG.Ini.GetValueOrWriteDefaultIfNotExist.Uint(FENLAVIA.ConfigIniConst.LOG_DELETE_DAYS, ref days, "365");

                // Each entry is one SECTION/key=value line, kept in first-written order. Setting
                // delete_days again replaced its line in place. A bool is stored as 1, and a
                // DateTime as dd.MM.yyyy HH:mm:ss.
                Assert.Equal(new[] { "LOG/delete_days=30", "LOG/enable=1", "FIRMWARE/new_date=06.05.2024 07:08:09" }, File.ReadAllLines(box.Ini));
                Assert.Equal(30u, days);
                DateTime date = DateTime.MinValue;
                bool enabled = false;
                Assert.Equal(0u, CONFIG.Ini.GetEntry.DateTime(FENLAVIA.ConfigIniConst.FIRMWARE_DOWNLOAD_DATE, ref date));
                Assert.Equal(0u, CONFIG.Ini.GetEntry.Bool(FENLAVIA.ConfigIniConst.LOG_ENABLE, ref enabled));
                Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), date);
                Assert.True(enabled);
            }
        }

        [Fact]
        public void Missing_or_unreadable_entries_report_1_and_keep_the_value_and_a_comma_float_reads_back()
        {
            using (var box = new DtSandbox())
            {
                // delete_size cannot be parsed and delete_days is missing; delete_size_max is
                // there only to show that an unrelated key does not match.
                File.WriteAllLines(box.Ini, new[] { "LOG/delete_size=abc", "LOG/delete_size_max=5" });
                double size = 7;
                uint days = 9;
                // Both failures report 1 and leave the preset 7 and 9 in place, as the next two
                // asserts check.
                Assert.Equal(1u, CONFIG.Ini.GetEntry.Double(FENLAVIA.ConfigIniConst.LOG_DELETE_SIZE, ref size));
                Assert.Equal(1u, CONFIG.Ini.GetEntry.Uint(FENLAVIA.ConfigIniConst.LOG_DELETE_DAYS, ref days));
                Assert.Equal(7.0, size);
                Assert.Equal(9u, days);

                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                try
                {
                    // de-DE uses a comma as the decimal separator, so the float is written as
                    // "2,3".
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                    CONFIG.Ini.SetEntry.Float(FENLAVIA.ConfigIniConst.DELIB_DOWNLOAD_VER, 2.3f);
                }
                finally { Thread.CurrentThread.CurrentCulture = culture; }
                float version = 0;
                Assert.Contains("DELIB/new_ver=2,3", File.ReadAllLines(box.Ini));
                // The comma value is read back under the original culture and still gives 2.3.
                Assert.Equal(0u, CONFIG.Ini.GetEntry.Float(FENLAVIA.ConfigIniConst.DELIB_DOWNLOAD_VER, ref version));
                Assert.Equal(2.3f, version);

                CONFIG.XML.SetFileName(Path.Combine(box.Root, "config.xml"));
                // The spaces around "en" test that the XML reader trims the node text.
                File.WriteAllText(CONFIG.XML.GetFilePath(CONFIG.USE_PATH_EXE), "<config><GENERAL><language> en </language></GENERAL></config>");
                string language = "";
                Assert.Equal(0u, CONFIG.XML.GetEntry.String("GENERAL/language", ref language, CONFIG.USE_PATH_EXE));
                Assert.Equal("en", language);
                // A node that does not exist reports 1.
                Assert.Equal(1u, CONFIG.XML.GetEntry.String("GENERAL/demo", ref language, CONFIG.USE_PATH_EXE));
            }
        }

        [Fact]
        public void Debug_log_takes_lines_and_a_too_big_log_is_made_anew_without_asking_when_set_so()
        {
            using (var box = new DtSandbox())
            {
                // Logging must be enabled before DebugWriteLine; the flag is a global.
                DT_DebugLog.global_log_enable = true;
                DT_DebugLog.DebugWriteLine("Module 107 opened");
                string line = File.ReadAllLines(DT_DebugLog.global_log_path).Single();
                Assert.StartsWith("****", line);
                // A line starts with "****" and ends with the calling source file's name padded to
                // 36 characters, the fixed "ICT-Tool   " column and the message text.
                Assert.EndsWith("|" + "SettingsAndLogTests.cs".PadRight(36) + "|ICT-Tool   |Module 107 opened", line);

                // 2 MiB of filler exceeds delete_size=1. With delete_auto=1 and reminder=0, the
                // check truncates the log to zero bytes without showing a dialog.
                File.AppendAllText(DT_DebugLog.global_log_path, new string('x', 2 * 1024 * 1024));
                File.WriteAllLines(box.Ini, new[] { "LOG/delete_days=365", "LOG/delete_size=1", "LOG/reminder=0", "LOG/delete_auto=1" });
                ICT_LogUtils.CheckLogSizeAndAge();
                Assert.Equal(0, new FileInfo(DT_DebugLog.global_log_path).Length);

                // within both limits: left alone
                DT_DebugLog.DebugWriteLine("again");
                ICT_LogUtils.CheckLogSizeAndAge();
                // The single new line is within both limits and is kept.
                Assert.Single(File.ReadAllLines(DT_DebugLog.global_log_path));

                // none there: made
                File.Delete(DT_DebugLog.global_log_path);
                // When no log file exists, the check creates one.
                ICT_LogUtils.CheckLogSizeAndAge();
                Assert.True(File.Exists(DT_DebugLog.global_log_path));
            }
        }

        [Fact]
        public void An_old_log_is_asked_about_and_Yes_makes_it_anew_while_without_reminder_and_auto_delete_it_stays()
        {
            using (var box = new DtSandbox(mainWindow: true))
            using (var dialogs = new Dialogs(DialogResult.OK))
            {
                // A 40-day-old log is older than delete_days=30.
                File.WriteAllText(DT_DebugLog.global_log_path, "old\n");
                // Mono gives a file's last write time as its creation time
                File.SetLastWriteTime(DT_DebugLog.global_log_path, DateTime.Now.AddDays(-40));
                File.WriteAllLines(box.Ini, new[] { "LOG/delete_days=30", "LOG/delete_size=100", "LOG/reminder=0", "LOG/delete_auto=0" });
                // With both reminder and delete_auto off, an old log is kept and no dialog is
                // shown.
                ICT_LogUtils.CheckLogSizeAndAge();
                Assert.Equal("old\n", File.ReadAllText(DT_DebugLog.global_log_path));
                Assert.Empty(dialogs.Captions);

                // With the reminder on, one dialog appears, and the OK answer from Dialogs empties
                // the log; the reminder setting stays 1 in the file.
                CONFIG.Ini.SetEntry.Bool(FENLAVIA.ConfigIniConst.LOG_REMINDER, true);
                ICT_LogUtils.CheckLogSizeAndAge();
                Assert.Single(dialogs.Captions);
                Assert.Equal("", File.ReadAllText(DT_DebugLog.global_log_path));
                Assert.Contains("LOG/reminder=1", File.ReadAllLines(box.Ini));
            }
        }
    }
}
