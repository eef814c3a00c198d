/*
 * Checks the help menu's web links and update check on a main window built from the build output,
 * with the program folder and INI moved to a temp folder for the test. The update test replaces
 * the window's static _httpClient with one backed by Webseite and installs a
 * WindowsFormsSynchronizationContext, so the work the menu starts comes back to this thread, which
 * Warten pumps until a condition holds. Started programs resolve to stubs/bin on PATH and log
 * their calls to HOST_OPEN_LOG, which the asserts read. Every changed static and variable is saved
 * first and restored in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Embedded.Tests.Helpers;
using Smart_Home_Center;
using Xunit;

namespace Embedded.Tests.ShcRelayMail
{
    // Help > web links: the addresses of the program INI go to Explorer through stubs/bin.
    // Help > "Auf Update prüfen": the maker's https address is not reached here, so the code's
    // client answers its two GETs (version history, zip) with the test's data; all that follows
    // (version comparison, zip into Update/, Explorer and installer through stubs/bin) runs as is.
    public class UpdatePruefenTests
    {
        /// <summary>
        /// Answers each request with 200: a path ending in "/Smart_Home_Center.zip" gets the Zip
        /// bytes, any other the Versionen text.
        /// </summary>
        sealed class Webseite : HttpMessageHandler
        {
            /// <summary>
            /// Set before each menu click; each line holds a version, a tab and further text.
            /// </summary>
            public string Versionen;
            /// <summary>
            /// The download is only compared byte for byte with the saved file, so any bytes do.
            /// </summary>
            public readonly byte[] Zip = Encoding.ASCII.GetBytes("PK-Testinhalt");

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken token) =>
                Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK)
                {
                    Content = request.RequestUri.AbsolutePath.EndsWith("/Smart_Home_Center.zip") ? new ByteArrayContent(Zip) : new StringContent(Versionen),
                });
        }

        [Fact]
        public void A_newer_version_is_downloaded_and_handed_to_the_installer_an_equal_one_is_not()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Embedded.sln"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
            string tmp = Path.Combine(Path.GetTempPath(), "shc_update_" + Guid.NewGuid().ToString("N")) + "/";
            Global.ProgPfad = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "\\";
            using var main = new Form1_Main();
            var menu = (ToolStripMenuItem)typeof(Form1_Main).GetField("frm1_menuHilfe_UpdatePruefen", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
            var client = typeof(Form1_Main).GetField("_httpClient", BindingFlags.Static | BindingFlags.NonPublic);
            // Saved together, so finally can put back the client, the thread's context and PATH.
            var (original, context, path) = (client.GetValue(null), SynchronizationContext.Current, Environment.GetEnvironmentVariable("PATH"));
            string progPfad = Global.ProgPfad, konfig = Global.PfadKonfig;
            var web = new Webseite();
            try
            {
                Directory.CreateDirectory(tmp + "Konfiguration");
                // the installer beside the program is the host stand-in, which logs its start
                File.Copy(Path.Combine(root, "stubs", "bin", "xdg-open"), tmp + "Smart_Home_Center_Installer.exe");
                Environment.SetEnvironmentVariable("PATH", Path.Combine(root, "stubs", "bin") + ":" + path);
                Environment.SetEnvironmentVariable("HOST_OPEN_LOG", tmp + "host.log");
                // A new HttpClient on the Webseite handler, so the two GETs never leave the
                // process.
                client.SetValue(null, new HttpClient(web));
                // Continuations are posted to the message loop of this thread, which Warten keeps
                // running with DoEvents.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                (Global.ProgPfad, Global.PfadKonfig) = (tmp, tmp + "Konfiguration/");

                // The version texts below are built around this program version.
                Assert.Equal("1.00.2712 BETA", main.ProgVersion);
                // The newest version listed equals the program's, so the check ends in an
                // "Information" box and downloads nothing.
                web.Versionen = "1.00.2712\t27.12.2025 BETA\r\n1.00.2512\t25.12.2025\r\n";
                using (var dialogs = new Dialogs(DialogResult.Yes))
                {
                    menu.PerformClick();
                    Warten(() => dialogs.Captions.Count == 2);
                    Assert.Equal(new[] { "Sicherheitsabfrage", "Information" }, dialogs.Captions);
                }
                // Without a newer version no Update folder may be created.
                Assert.False(Directory.Exists(tmp + "Update"));

                // Now a newer version is listed first, so "Update verfügbar" is asked as well, and
                // the zip is saved before Explorer and the installer start.
                web.Versionen = "1.00.3012\t30.12.2025\r\n1.00.2712\t27.12.2025 BETA\r\n";
                // The three answers go to the confirmation, the update question and the closing
                // box, in that order.
                using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.Yes, DialogResult.OK))
                {
                    menu.PerformClick();
                    // The run is done when both started programs have logged a line.
                    Warten(() => File.Exists(tmp + "host.log") && File.ReadAllLines(tmp + "host.log").Length == 2);
                    Assert.Equal(new[] { "Sicherheitsabfrage", "Update verfügbar", "Information" }, dialogs.Captions);
                }
                Assert.Equal(web.Zip, File.ReadAllBytes(tmp + "Update/Smart_Home_Center.zip"));
                // both start at once, so their lines may come in either order
                Assert.Equal(new[] { "Explorer " + tmp + "Update", "Smart_Home_Center_Installer.exe " }, File.ReadAllLines(tmp + "host.log").OrderBy(l => l));
            }
            finally
            {
                client.SetValue(null, original);
                (Global.ProgPfad, Global.PfadKonfig) = (progPfad, konfig);
                SynchronizationContext.SetSynchronizationContext(context);
                Environment.SetEnvironmentVariable("PATH", path);
                Environment.SetEnvironmentVariable("HOST_OPEN_LOG", null);
                Directory.Delete(tmp, true);
            }
        }

        [Fact]
        public void Help_web_links_open_the_addresses_set_in_the_program_ini()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Embedded.sln"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
            string tmp = Path.Combine(Path.GetTempPath(), "shc_links_" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(tmp);
            Global.ProgPfad = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "\\";
            using var main = new Form1_Main();
            var (konfig, path) = (Global.PfadKonfig, Environment.GetEnvironmentVariable("PATH"));
            try
            {
                // Three web addresses in the program INI that PfadKonfig points to below, for the
                // handlers to read.
                File.WriteAllText(tmp + "Smart_Home_Center.ini", "[BOSCH]\r\nWebseiteForum=https://forum.localhost/\r\n" +
                    "WebseiteProdukt=https://produkte.localhost/\r\nWebseiteRestAPI=https://api.localhost/\r\n");
                Environment.SetEnvironmentVariable("PATH", Path.Combine(root, "stubs", "bin") + ":" + path);
                Environment.SetEnvironmentVariable("HOST_OPEN_LOG", tmp + "host.log");
                Global.PfadKonfig = tmp;
                // Each menu item's field name ends in the same word as its INI key, so one loop
                // clicks all three.
                foreach (string link in new[] { "Forum", "Produkt", "RestAPI" })
                    ((ToolStripMenuItem)typeof(Form1_Main).GetField("frm1_menuHilfe_BoschWebseite" + link, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main)).PerformClick();
                // The three processes may finish in any order, so the lines are sorted before they
                // are compared.
                Warten(() => File.Exists(tmp + "host.log") && File.ReadAllLines(tmp + "host.log").Length == 3);
                Assert.Equal(new[] { "explorer https://api.localhost/", "explorer https://forum.localhost/", "explorer https://produkte.localhost/" },
                    File.ReadAllLines(tmp + "host.log").OrderBy(l => l));
            }
            finally
            {
                Global.PfadKonfig = konfig;
                Environment.SetEnvironmentVariable("PATH", path);
                Environment.SetEnvironmentVariable("HOST_OPEN_LOG", null);
                Directory.Delete(tmp, true);
            }
        }

        /// <summary>
        /// Pumps messages every 20 ms until the condition holds or 10 s pass; a timeout does not
        /// throw, so the asserts that follow report it.
        /// </summary>
        static void Warten(Func<bool> fertig)
        {
            for (var bis = DateTime.Now.AddSeconds(10); !fertig() && DateTime.Now < bis; Thread.Sleep(20))
                Application.DoEvents();
        }
    }
}
