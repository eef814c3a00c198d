/*
 * Job 20 tests for the DT_MySQL queries. MariaDbServer starts a throwaway server in a temp folder,
 * waits for its socket, runs SQL as root through the mariadb client, and kills the server and
 * deletes the folder on Dispose. The test creates the database, an account and the schema, points
 * the static DT_MySQL connection fields at the server, inserts rows and checks prices and
 * revisions. A finally block puts the fields back.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Embedded.Tests.Helpers;
using MySql.Data.MySqlClient;
using Xunit;

namespace Embedded.Tests.DtJobs
{
    /// <summary>
    /// A MariaDB server of the tests' own (Debian's mariadb-server): a fresh data folder in temp,
    /// the server on 127.0.0.1 at a free port as the current user, stopped and deleted on Dispose.
    /// old_mode NO_NULL_COLLATION_IDS: the tool's connector (MySql.Data 6.9) can't read the NULL
    /// collation ids of MariaDB 10.10 and later.
    /// </summary>
    public sealed class MariaDbServer : IDisposable
    {
        /// <summary>
        /// Set once in the constructor. Clients connect to it over TCP, while Sql uses the socket.
        /// </summary>
        public readonly int Port;
        /// <summary>
        /// Each server gets its own folder under temp, holding its data, socket and pid file.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "dtjobs-mariadb-" + Guid.NewGuid().ToString("N"));
        private readonly Process server;

        public MariaDbServer()
        {
            Directory.CreateDirectory(dir);
            // Sets up a new data folder owned by the current user, without the test database. A
            // non-zero exit throws.
            Run("mariadb-install-db", "--no-defaults --datadir=" + dir + "/data --user=" + Environment.UserName + " --auth-root-authentication-method=normal --skip-test-db", null);
            // Opening a listener on port 0 gives a free port. The listener is stopped again so the
            // server can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // /usr/sbin/mariadbd is used if it exists, otherwise the name is looked up on PATH.
            server = Process.Start(new ProcessStartInfo(File.Exists("/usr/sbin/mariadbd") ? "/usr/sbin/mariadbd" : "mariadbd",
                "--no-defaults --datadir=" + dir + "/data --socket=" + dir + "/sock --port=" + Port + " --bind-address=127.0.0.1 --skip-name-resolve" +
                " --user=" + Environment.UserName + " --pid-file=" + dir + "/pid --old-mode=NO_NULL_COLLATION_IDS --innodb-buffer-pool-size=16M")
            { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            // stderr is read asynchronously and thrown away.
            server.ErrorDataReceived += (s, e) => { };
            server.BeginErrorReadLine();
            var watch = Stopwatch.StartNew();
            while (!File.Exists(dir + "/sock") && !server.HasExited && watch.ElapsedMilliseconds < 60000) System.Threading.Thread.Sleep(100);
            if (!File.Exists(dir + "/sock")) throw new InvalidOperationException("MariaDB did not start");
        }

        /// <summary>Runs SQL as the server's root (over its socket).</summary>
        public void Sql(string sql) { Run("mariadb", "--no-defaults -S " + dir + "/sock -u root", sql); }

        /// <summary>
        /// Writes the input, then closes stdin so the program sees end of input. Output is read to
        /// the end before waiting, and stderr becomes the exception text if the exit code is
        /// non-zero.
        /// </summary>
        private static void Run(string program, string args, string input)
        {
            var p = Process.Start(new ProcessStartInfo(program, args) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true, RedirectStandardOutput = true });
            p.StandardInput.Write(input ?? "");
            p.StandardInput.Close();
            p.StandardOutput.ReadToEnd();
            string err = p.StandardError.ReadToEnd();
            p.WaitForExit();
            if (p.ExitCode != 0) throw new InvalidOperationException(program + ": " + err);
        }

        /// <summary>
        /// Waits at most 10 s for the killed server before deleting its folder.
        /// </summary>
        public void Dispose()
        {
            server.Kill();
            server.WaitForExit(10000);
            Directory.Delete(dir, true);
        }
    }

    /// <summary>Job 20: prices and firmware revisions from the product database (DT_MySQL, 001_DTICTTool/sql/schema.sql).</summary>
    public class MySqlTests
    {
        /// <summary>
        /// CallerFilePath gives this source file's path. Three levels up from its folder is the
        /// folder holding 001_DTICTTool.
        /// </summary>
        static string Repo([System.Runtime.CompilerServices.CallerFilePath] string file = "") { return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "..", "..", "..")); }

        /// <summary>
        /// The rows are one flat list, taken three values at a time. Example: four rows give 12
        /// values, and r steps 0, 3, 6, 9.
        /// </summary>
        static void Insert(string table, string columns, params object[] rows)
        {
            using (var c = new MySqlConnection("server=127.0.0.1;port=" + DT_MySQL.CONST_PORT + ";username=ict;password=pw;database=produkte"))
            {
                c.Open();
                string[] names = columns.Split(',');
                for (int r = 0; r < rows.Length; r += names.Length)
                {
                    // The statement has three placeholders, so each call passes exactly three
                    // columns.
                    var cmd = new MySqlCommand("INSERT INTO " + table + " (" + columns + ") VALUES (@p0, @p1, @p2)", c);
                    for (int i = 0; i < names.Length; i++) cmd.Parameters.AddWithValue("@p" + i, rows[r + i]);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void Product_database_gives_price_newest_revision_and_whether_a_revision_exists()
        {
            using (var db = new MariaDbServer())
            using (var dialogs = new Dialogs(DialogResult.OK))
            {
                db.Sql("CREATE DATABASE produkte; CREATE USER 'ict'@'127.0.0.1' IDENTIFIED BY 'pw'; GRANT ALL ON produkte.* TO 'ict'@'127.0.0.1'; USE produkte; " +
                       File.ReadAllText(Path.Combine(Repo(), "001_DTICTTool", "sql", "schema.sql")));
                DT_MySQL.CONST_SERVER = "127.0.0.1";
                DT_MySQL.CONST_PORT = db.Port.ToString();
                DT_MySQL.CONST_DATABASE = "produkte";
                DT_MySQL.CONST_USER = "ict";
                DT_MySQL.CONST_PW = "pw";
                try
                {
                    // NET-ETH-FULL has one price per Sprache. RO-O8-R8 has two prices for Sprache
                    // 1.
                    Insert("Produkt", "ProduktName,Sprache,PreisVK", "NET-ETH-FULL", 0, 249.00m, "NET-ETH-FULL", 1, 259.50m, "RO-O8-R8", 1, 99m, "RO-O8-R8", 1, 98m);
                    // ProduktName holds comma-ended lists. The OEM name is in the 1.02, 1.07 and
                    // 2.10 rows but not in the 1.05 row.
                    Insert("Revision", "DateiNameFirmware,ProduktName,RevisionNummer", "net_cpu-eth-lc_fw.hex", "NET-ETH-FULL,NET-ETH-FULL-OEM,", 1.02m,
                           "net_cpu-eth-lc_fw.hex", "NET-ETH-FULL,NET-ETH-FULL-OEM,", 1.07m, "net_cpu-eth-lc_fw.hex", "NET-ETH-FULL,", 1.05m, "eth-lc-cust0_fw.hex", "NET-ETH-FULL-OEM,", 2.10m);

                    float price = 0, revision = 0;
                    bool exists = false;
                    Assert.Equal(0u, DT_MySQL.MySQLProductGetPrice("NET-ETH-FULL", "1", ref price));
                    Assert.Equal(259.5f, price);
                    // The newest of 1.02, 1.07 and 1.05 for this file is 1.07.
                    Assert.Equal(0u, DT_MySQL.MySQLGetNewestRevisionByFileNameFirmware("net_cpu-eth-lc_fw.hex", ref revision));
                    Assert.Equal(1.07f, revision);
                    // Among the rows listing the OEM name, 2.10 is the highest.
                    Assert.Equal(0u, DT_MySQL.MySQLGetNewestRevisionByProductName("NET-ETH-FULL-OEM", ref revision));
                    Assert.Equal(2.10f, revision);
                    Assert.Equal(0u, DT_MySQL.MySQLCheckRevisionExistByFileNameFirmware("net_cpu-eth-lc_fw.hex", 1.05f, ref exists));
                    Assert.True(exists);
                    // 1.05 is listed only for NET-ETH-FULL, so it does not exist for the OEM name.
                    Assert.Equal(0u, DT_MySQL.MySQLCheckRevisionExistByProductName("NET-ETH-FULL-OEM", 1.05f, ref exists));
                    Assert.False(exists);

                    // two prices, no product, a name with a quote: no price
                    Assert.Equal(1u, DT_MySQL.MySQLProductGetPrice("RO-O8-R8", "1", ref price));
                    Assert.Equal(1u, DT_MySQL.MySQLProductGetPrice("NET-ETH-FULL' OR '1'='1", "1", ref price));
                    // "NET-ETH" is only a prefix of the listed names, and it matches no row.
                    Assert.Equal(1u, DT_MySQL.MySQLGetNewestRevisionByProductName("NET-ETH", ref revision));
                    // The failed calls left price at its last good value, and none of them showed
                    // a dialog.
                    Assert.Equal(259.5f, price);
                    Assert.Empty(dialogs.Captions);

                    DT_MySQL.CONST_PW = "wrong";
                    // A login failure also returns 1, but it shows one dialog.
                    Assert.Equal(1u, DT_MySQL.MySQLGetNewestRevisionByFileNameFirmware("net_cpu-eth-lc_fw.hex", ref revision));
                    Assert.Single(dialogs.Captions);
                }
                finally
                {
                    // The connection fields are static, so they are reset even when an assertion
                    // fails.
                    DT_MySQL.CONST_SERVER = "mysql.example";
                    DT_MySQL.CONST_PORT = "3306";
                    DT_MySQL.CONST_DATABASE = "<DATABASE>";
                    DT_MySQL.CONST_USER = "<USER>";
                    DT_MySQL.CONST_PW = "<PASSWORD>";
                }
            }
        }
    }
}
