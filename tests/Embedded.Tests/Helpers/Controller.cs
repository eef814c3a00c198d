/*
 * Test fixture that runs a separate controller process through dotnet and gives tests HTTPS access
 * to it. The constructor finds the repository root by Embedded.sln, takes the build configuration
 * folder the tests run from, starts the process and polls ports 8443, 8444 and 8446. If these do
 * not all accept connections within 30 seconds, or the process exits first, it disposes and throws
 * with the captured output. RegisterClient makes a certificate with openssl and posts it on 8443
 * with the system password header, and Stub sends requests to 8444 under stub/. Both go through
 * Send, which returns status and body as one string even for error statuses.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace Embedded.Tests.Helpers
{
    /// <summary>
    /// Starts the built controller stand-in (stubs/SmartHomeController, `dotnet &lt;dll&gt;`) as a
    /// child process for a test class (<c>IClassFixture&lt;Controller&gt;</c>), waits until its
    /// ports 8443, 8444 and 8446 answer on 127.0.0.1, and stops it after the class. Its state is
    /// the seed's (stubs/SmartHomeController/seed.json) at each start.
    /// </summary>
    public sealed class Controller : IDisposable
    {
        /// <summary>The system password of seed.json.</summary>
        public const string SystemPassword = "Controller-Pass1";
        private readonly Process process;
        private readonly StringBuilder output = new StringBuilder();

        public Controller()
        {
            // the test dll lies in <root>/tests/Embedded.Tests/bin/<Configuration>/net48/...
            string testDir = AppDomain.CurrentDomain.BaseDirectory;
            // Splits on both separators, so the folder after the last "bin" gives the
            // configuration, for example Debug from .../bin/Debug/net48/.
            string[] parts = testDir.Split('/', '\\');
            string configuration = parts[Array.LastIndexOf(parts, "bin") + 1];
            var rootDir = new DirectoryInfo(testDir);
            // Walks up parent folders until one contains Embedded.sln.
            while (!File.Exists(Path.Combine(rootDir.FullName, "Embedded.sln")))
                rootDir = rootDir.Parent;
            string root = rootDir.FullName;
            // Uses the same configuration name with the net10.0 output folder.
            string dll = Path.Combine(root, "stubs", "SmartHomeController", "bin", configuration, "net10.0", "SmartHomeController.dll");
            // Uses DOTNET_HOST_PATH if it is set, otherwise dotnet from PATH; the dll path is
            // quoted for spaces.
            var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet", "\"" + dll + "\"")
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = root,
            };
            // Checked before the start, so a process already on 8444 is not taken for the new one.
            if (Answers(8444))
                throw new InvalidOperationException("port 8444 is taken: stop the controller stand-in that runs there");
            process = Process.Start(start);
            // Both streams append to one builder under a lock, because the events arrive on other
            // threads; reading starts only after the handlers are attached.
            process.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            var until = DateTime.Now.AddSeconds(30);
            while (!(Answers(8443) && Answers(8444) && Answers(8446)))
            {
                if (process.HasExited || DateTime.Now > until)
                {
                    // Kills the process if it is still running before the exception leaves the
                    // constructor.
                    Dispose();
                    lock (output) throw new InvalidOperationException($"controller stand-in {dll} does not answer:\n{output}");
                }
                Thread.Sleep(200);
            }
        }

        private static bool Answers(int port)
        {
            // Opening and closing a connection is enough; a SocketException means nothing is
            // listening.
            try { using (new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }

        /// <summary>
        /// Makes a client certificate with openssl, without extensions (Mono's HttpClientHandler
        /// sends no other), as client-cert.pem, client-key.pem and the PFX <paramref name="pfxPath"/>
        /// in the PFX's folder, and registers it at the stand-in (POST :8443/smarthome/clients) as
        /// the program's certificate wizard does.
        /// </summary>
        public X509Certificate2 RegisterClient(string pfxPath, string password, string clientId = "oss_Embedded_Tests")
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(pfxPath));
            Directory.CreateDirectory(dir);
            // Creates a new RSA key and a CSR with the client id as CN, then self-signs it for 365
            // days, then packs both into the PFX with -legacy PKCS#12 algorithms.
            OpenSsl(dir, $"req -new -newkey rsa:2048 -nodes -keyout client-key.pem -subj /CN={clientId} -out client.csr");
            OpenSsl(dir, "x509 -req -in client.csr -signkey client-key.pem -days 365 -out client-cert.pem");
            OpenSsl(dir, $"pkcs12 -export -legacy -in client-cert.pem -inkey client-key.pem -passout pass:{password} -out \"{pfxPath}\"");
            File.Delete(Path.Combine(dir, "client.csr"));
            // Each newline of the PEM becomes the literal text \r\n, so the certificate fits
            // inside a JSON string.
            string pem = File.ReadAllText(Path.Combine(dir, "client-cert.pem")).Trim().Replace("\n", "\\r\\n");
            string body = "{\"@type\":\"client\",\"id\":\"" + clientId + "\",\"name\":\"" + clientId +
                "\",\"primaryRole\":\"ROLE_RESTRICTED_CLIENT\",\"certificate\":\"" + pem + "\"}";
            // The system password is sent base64 encoded from its UTF-8 bytes.
            string reply = Send(8443, "POST", "smarthome/clients", body, Convert.ToBase64String(Encoding.UTF8.GetBytes(SystemPassword)));
            // Send formats a 204 with an empty body as "204 ", including the trailing space.
            if (reply != "204 ")
                throw new InvalidOperationException("registration refused: " + reply);
            return new X509Certificate2(pfxPath, password);
        }

        private static void OpenSsl(string dir, string arguments)
        {
            var start = new ProcessStartInfo("openssl", arguments)
            {
                UseShellExecute = false, WorkingDirectory = dir, RedirectStandardError = true,
            };
            using (var openssl = Process.Start(start))
            {
                // Stderr is read to the end before WaitForExit, so a full pipe cannot block
                // openssl.
                string error = openssl.StandardError.ReadToEnd();
                openssl.WaitForExit();
                if (openssl.ExitCode != 0)
                    throw new InvalidOperationException("openssl " + arguments + ": " + error);
            }
        }

        /// <summary>
        /// A change or a look at the stand-in's state without a client certificate, through its
        /// stub-only path: <c>Stub("PUT", "devices/{id}/services/TemperatureLevel/state", json)</c>
        /// runs <c>PUT /smarthome/devices/...</c>. Returns "&lt;status&gt; &lt;body&gt;".
        /// </summary>
        public string Stub(string method, string path, string body = null) =>
            Send(8444, method, "stub/" + path, body, null);

        private static string Send(int port, string method, string path, string body, string systemPassword)
        {
            var request = (HttpWebRequest)WebRequest.Create($"https://127.0.0.1:{port}/{path}");
            request.Method = method;
            // Accepts any server certificate the local ports present.
            request.ServerCertificateValidationCallback = (s, c, ch, e) => true;
            if (systemPassword != null)
                request.Headers.Add("Systempassword", systemPassword);
            // Any method other than GET always sends a body, empty if null, with Content-Length
            // set.
            if (method != "GET")
            {
                byte[] bytes = Encoding.UTF8.GetBytes(body ?? "");
                request.ContentType = "application/json; charset=utf-8";
                request.ContentLength = bytes.Length;
                using (var stream = request.GetRequestStream())
                    stream.Write(bytes, 0, bytes.Length);
            }
            HttpWebResponse response;
            try { response = (HttpWebResponse)request.GetResponse(); }
            catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream()))
                return (int)response.StatusCode + " " + reader.ReadToEnd();
        }

        public void Dispose()
        {
            // The process may exit between the check and Kill, and the InvalidOperationException
            // that Kill then throws is ignored.
            try { if (!process.HasExited) process.Kill(); } catch (InvalidOperationException) { }
            // Waits at most 10 seconds for the process to end before releasing it.
            process.WaitForExit(10000);
            process.Dispose();
        }
    }
}
