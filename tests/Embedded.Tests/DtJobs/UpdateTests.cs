using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Embedded.Tests.Helpers;
using Xunit;

namespace Embedded.Tests.DtJobs
{
    /// <summary>Jobs 6/7: online check for a newer driver and flash-file package (the maker's site: MakerSite).</summary>
    public class UpdateTests
    {
        /// <summary>
        /// Both paths are published with site.Put: the first holds the flash-file zip, the second
        /// the driver config whose lines read name;version; with one line for each bitness.
        /// </summary>
        const string ZIP = "/media/zip/evnolio-flash_files.zip", DELIB_CFG = "/media/zip/delib/delib_install.cfg";
        /// <summary>
        /// installed is stamped on the local updates.cfg and online on published files; they fall
        /// on different days, so the online package counts as newer, while installed.AddHours(3)
        /// stays on the same day and does not.
        /// </summary>
        static readonly DateTime installed = new DateTime(2024, 1, 10, 12, 0, 0), online = new DateTime(2024, 3, 1, 12, 0, 0);

        /// <summary>
        /// Returns the INI as raw lines, so an assertion matches a whole entry such as
        /// FIRMWARE/download_remember=1.
        /// </summary>
        static string[] Ini(DtSandbox box) { return File.ReadAllLines(box.Ini); }

        /// <summary>
        /// Fakes an installed package; the local date the check compares against is taken from this
        /// file's write time, so the timestamp must be set after the content is written.
        /// </summary>
        static void InstallPackage(DtSandbox box, string cfg)
        {
            string dir = Path.Combine(box.Programs, "flash_files");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "updates.cfg"), cfg);
            // Setting the time after WriteAllText matters, because writing the file would reset it
            // to the current time.
            File.SetLastWriteTime(Path.Combine(dir, "updates.cfg"), installed);
        }

        /// <summary>
        /// Builds a package zip in memory whose updates.cfg names version 1.07 and which carries
        /// one hex file, both under flash_files/ so extraction replaces that folder.
        /// </summary>
        static byte[] Package()
        {
            var stream = new MemoryStream();
            // The archive has to be disposed before ToArray, since its central directory is
            // written on dispose; a closed MemoryStream still returns its bytes.
            using (var zip = new ZipArchive(stream, ZipArchiveMode.Create))
                foreach (var file in new[] { "flash_files/updates.cfg", "flash_files/net_cpu-eth-lc_fw.hex" })
                    using (var w = new StreamWriter(zip.CreateEntry(file).Open()))
                        w.Write(file.EndsWith(".cfg") ? "net_cpu-eth-lc_fw.hex;1.07;\n" : ":020000040000FA\n");
            return stream.ToArray();
        }

        [Fact]
        public void Newer_flash_file_package_is_offered_downloaded_and_extracted_into_flash_files_keeping_the_old_one()
        {
            using (var box = new DtSandbox(mainWindow: true))
            using (var site = new MakerSite())
            using (var dialogs = new Dialogs(DialogResult.OK))
            {
                // Version 1.05 locally against 1.07 in the package, with the online date later
                // than the local one.
                InstallPackage(box, "net_cpu-eth-lc_fw.hex;1.05;\n");
                site.Put(ZIP, Package(), online);

                // Not forced; the single OK answer accepts the offer and starts the download in
                // the background.
                evnolio_ict_update_firmware_and_setup.CheckNewFirmwareFilesWithMSGBox(false);
                Assert.True(DtSandbox.Pump(() => !FormMain.module.global_ms_threads_pause));

                // Only the offer is a dialog; the success text is read from ICT_Functions.MSGBOX
                // instead.
                Assert.Single(dialogs.Captions);
                Assert.Equal("net_cpu-eth-lc_fw.hex;1.07;", File.ReadAllLines(Path.Combine(box.Programs, "flash_files", "updates.cfg"))[0]);
                Assert.True(File.Exists(Path.Combine(box.Programs, "flash_files", "net_cpu-eth-lc_fw.hex")));
                // The previous flash_files folder survives as exactly one sibling folder named
                // flash_files_ plus a suffix.
                string backup = Directory.GetDirectories(box.Programs, "flash_files_*").Single();
                Assert.Equal("net_cpu-eth-lc_fw.hex;1.05;\n", File.ReadAllText(Path.Combine(backup, "updates.cfg")));
                Assert.Contains("successfully downloaded", ICT_Functions.MSGBOX.TextGet());
                Assert.Contains("FIRMWARE/new_date=01.03.2024 12:00:00", Ini(box));
                Assert.Contains("FIRMWARE/download_remember=1", Ini(box));
                // The download is cached in the temp folder; deleting it keeps later runs from
                // reusing it.
                File.Delete(Path.Combine(Path.GetTempPath(), "EVNOLIO", "flash_files.zip"));
            }
        }

        [Fact]
        public void Package_check_compares_days_remembers_the_offer_and_says_so_when_forced_or_offline()
        {
            using (var box = new DtSandbox(mainWindow: true))
            using (var dialogs = new Dialogs(DialogResult.No))
            {
                // An empty updates.cfg still yields a local date, because the date comes from the
                // file's timestamp, not its content.
                InstallPackage(box, "");
                DateTime onlineDate = DateTime.MinValue, local = DateTime.MinValue;
                // With the site unreachable the check returns false, but the local date is still
                // filled in through the ref argument.
                MakerSite.Offline();
                Assert.False(evnolio_ict_update_firmware_and_setup.CheckForNewFirmwareVersionInternet(ref onlineDate, ref local));
                Assert.Equal(installed, local);

                using (var site = new MakerSite())
                {
                    // same day: nothing new; a forced check tells so
                    site.Put(ZIP, Package(), installed.AddHours(3));
                    // Three hours later on the same day is not newer, since the check compares
                    // days only.
                    Assert.False(evnolio_ict_update_firmware_and_setup.CheckForNewFirmwareVersionInternet(ref onlineDate, ref local));
                    // A forced check reports the installed date as dd/MM/yy in one dialog and
                    // writes nothing to the INI.
                    evnolio_ict_update_firmware_and_setup.CheckNewFirmwareFilesWithMSGBox(true);
                    Assert.Single(dialogs.Captions);
                    Assert.Contains(installed.ToString("dd/MM/yy"), ICT_Functions.MSGBOX.TextGet());
                    Assert.Empty(Ini(box));

                    // newer: asked; No keeps the package, remembers the date and asks again next time
                    site.Put(ZIP, Package(), online);
                    // The No answer starts no download, so the pause flag stays false, no backup
                    // folder appears and the offer is remembered for next time.
                    evnolio_ict_update_firmware_and_setup.CheckNewFirmwareFilesWithMSGBox(false);
                    Assert.Equal(2, dialogs.Captions.Count);
                    Assert.False(FormMain.module.global_ms_threads_pause);
                    Assert.Empty(Directory.GetDirectories(box.Programs, "flash_files_*"));
                    Assert.Contains("FIRMWARE/download_remember=1", Ini(box));

                    // offered before and "don't ask again": not asked
                    CONFIG.Ini.SetEntry.Bool(FENLAVIA.ConfigIniConst.FIRMWARE_DOWNLOAD_REMEMBER, false);
                    // With the date already stored and the remember flag false, the check stays
                    // silent and the count remains 2.
                    evnolio_ict_update_firmware_and_setup.CheckNewFirmwareFilesWithMSGBox(false);
                    Assert.Equal(2, dialogs.Captions.Count);
                }
            }
        }

        [Fact]
        public void Driver_check_reads_the_version_of_this_bitness_asks_and_remembers_and_a_failed_download_starts_nothing()
        {
            using (var box = new DtSandbox(mainWindow: true))
            using (var site = new MakerSite())
            using (var dialogs = new Dialogs(DialogResult.No, DialogResult.OK))
            {
                // A 64-bit process reads the _x64 line and a 32-bit one the plain line, giving
                // 2.30 or 2.10.
                site.Put(DELIB_CFG, Encoding.ASCII.GetBytes("delib_install;2.10;\r\ndelib_install_x64;2.30;\r\n"), online);
                Assert.Equal(Environment.Is64BitProcess ? 2.30m : 2.10m, evnolio_ict_update_firmware_and_setup.VersionGetDelibInstallCfgInternet());
                // The sandbox reports 2.20 as the installed driver, so 2.30 online is newer and
                // 2.10 is not.
                Assert.Equal(2.20m, DELIB_UTILITIES.GetDelibVersionAsDecimal());
                // an error page served with status OK names no version
                site.Put(DELIB_CFG, Encoding.ASCII.GetBytes("<html><body>Not found</body></html>"), online);
                // No line matches the name;version; pattern, so the result is 0.
                Assert.Equal(0m, evnolio_ict_update_firmware_and_setup.VersionGetDelibInstallCfgInternet());

                site.Put(DELIB_CFG, Encoding.ASCII.GetBytes("delib_install;2.30;\r\ndelib_install_x64;2.30;\r\n"), online);
                // The first queued answer, No, declines; the version offered and the remember flag
                // are stored all the same.
                evnolio_ict_update_firmware_and_setup.CompareCurrentDELIBVersionWithInternetWithMSGBox(false);
                Assert.Single(dialogs.Captions);
                Assert.Contains("DELIB/new_ver=2.3", Ini(box));
                Assert.Contains("DELIB/download_remember=1", Ini(box));

                // Yes: the installer is downloaded in the background; here the site has none
                evnolio_ict_update_firmware_and_setup.CompareCurrentDELIBVersionWithInternetWithMSGBox(false);
                Assert.True(DtSandbox.Pump(() => !FormMain.module.global_ms_threads_pause));
                Assert.Equal(3, dialogs.Captions.Count);
                // Removes a partial installer that may be left in the temp folder.
                File.Delete(Path.Combine(Path.GetTempPath(), "EVNOLIO", Environment.Is64BitProcess ? "delib_install_x64.exe" : "delib_install.exe"));

                // "don't ask again" for this version, then offline: a forced check says the newest is installed
                CONFIG.Ini.SetEntry.Bool(FENLAVIA.ConfigIniConst.DELIB_DOWNLOAD_REMEMBER, false);
                // Same version already stored and remember off: no dialog.
                evnolio_ict_update_firmware_and_setup.CompareCurrentDELIBVersionWithInternetWithMSGBox(false);
                Assert.Equal(3, dialogs.Captions.Count);
                MakerSite.Offline();
                // Offline, the version query falls back to 0, the same value as an unreadable
                // config.
                Assert.Equal(0m, evnolio_ict_update_firmware_and_setup.VersionGetDelibInstallCfgInternet());
                // A forced check still answers, with one dialog saying the newest version is
                // installed.
                evnolio_ict_update_firmware_and_setup.CompareCurrentDELIBVersionWithInternetWithMSGBox(true);
                Assert.Equal(4, dialogs.Captions.Count);
            }
        }
    }
}
