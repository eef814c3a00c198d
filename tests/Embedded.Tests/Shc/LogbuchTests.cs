/*
 * Writes four log entries into a temporary log folder and checks that the log viewer, filtered by
 * "Raum" and refreshed, shows only the first one: date, time, the text and "Programm", separated
 * by tabs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Smart_Home_Center;
using Xunit;

namespace Embedded.Tests.Shc
{
    public class LogbuchTests
    {
        [Fact]
        public void Entries_written_to_the_daily_log_are_found_by_the_log_viewer_filter()
        {
            // The path ends with a directory separator. The old PfadLog is kept so it can be
            // restored in finally.
            string dir = Path.Combine(Path.GetTempPath(), "shc_log_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            string pfadLog = Global.PfadLog;
            Global.PfadLog = dir;
            Global.bolLogProg = true;
            Global.bolLogPruef = false;
            try
            {
                Logbuch.LogbuchEintrag(0, "", "Raumdaten: 2 Räume vom BSH-System eingelesen");
                Logbuch.LogbuchEintrag(0, "", "Gerätedaten: 5 Geräte vom BSH-System eingelesen", true);
                Logbuch.LogbuchEintrag(1, "", "Prüfung Uhrzeit durchgeführt:Wasseruhr.jpg", true);
                // Passed false as the last argument and worded so it must not appear. Of the four
                // entries, only the first may show up in the viewer.
                Logbuch.LogbuchEintrag(0, "", "Raumdaten: nicht in die Datei", false);

                using (var f = new Form14_Logbuch(0, "Raum", null))
                {
                    f.Show();
                    ((Button)f.Controls.Find("frm14_btnAktualisieren", true).Single()).PerformClick();
                    string[] lines = ((RichTextBox)f.Controls.Find("frm14_rtfLogbuch", true).Single()).Lines.Where(l => l.Length > 0).ToArray();
                    // Blank lines are dropped before counting, so exactly one entry line must
                    // remain.
                    Assert.Single(lines);
                    Assert.Matches(@"^\d\d\.\d\d\.\d{4} \d\d:\d\d:\d\d\tRaumdaten: 2 Räume vom BSH-System eingelesen\tProgramm$", lines[0]);
                }
            }
            finally
            {
                Global.PfadLog = pfadLog;
                Directory.Delete(dir, true);
            }
        }
    }
}
