/*
 * Checks that relay card calls, all with 14u as the second argument, return "OK" or read back
 * "1"/"0", and that 99u gives an ERROR string. It also checks that IniFile overwrites keys, reads
 * regardless of case, falls back to defaults and lists sections in the order they were first
 * written.
 */
using System;
using System.IO;
using Smart_Home_Center;
using Xunit;

namespace Embedded.Tests.Shc
{
    public class RelaisIniTests
    {
        [Fact]
        public void Relaiskarte_switches_a_relay_and_reads_it_back()
        {
            Assert.Equal("OK", RelaisFkt.Relaiskarte(4, 14u, 0, ""));
            Assert.Equal("OK", RelaisFkt.Relaiskarte(1, 14u, 3, ""));
            Assert.Equal("1", RelaisFkt.Relaiskarte(11, 14u, 3, ""));
            Assert.Equal("0", RelaisFkt.Relaiskarte(11, 14u, 2, ""));
            // After this call, reading the same third argument gives "0" where it gave "1" before.
            RelaisFkt.Relaiskarte(2, 14u, 3, "");
            Assert.Equal("0", RelaisFkt.Relaiskarte(11, 14u, 3, ""));
            RelaisFkt.Relaiskarte(3, 14u, 0, "");
            Assert.Equal("1", RelaisFkt.Relaiskarte(11, 14u, 8, ""));
            Assert.StartsWith("ERROR", RelaisFkt.Relaiskarte(11, 99u, 1, ""));
        }

        [Fact]
        public void IniFile_writes_and_reads_back_through_the_win32_stand_in()
        {
            string dir = Path.Combine(Path.GetTempPath(), "shc_ini_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, "Smart_Home_Center.ini");
            try
            {
                var ini = new IniFile(path);
                ini.Write("TIMER", "UhrzeitFest", "06:30");
                ini.Write("BOSCH", "ControllerIP", "127.0.0.1");
                // Writing the same key again replaces the value rather than adding a second one.
                ini.Write("TIMER", "UhrzeitFest", "07:15");
                // Form1_Main.ReiterFotoTimer.cs reads the key the options dialog writes as "UhrzeitFest" under this spelling.
                Assert.Equal("07:15", new IniFile(path).Read("TIMER", "UHrzeitFest", "00:00"));
                // Section names also match regardless of case.
                Assert.Equal("127.0.0.1", ini.Read("bosch", "ControllerIP"));
                // A missing section or key returns the given default.
                Assert.Equal("3000", ini.Read("POLLING", "StartTimer", "3000"));
                // TIMER is listed once even though it was written twice.
                Assert.Equal(new[] { "TIMER", "BOSCH" }, ini.GetSections(path));
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
