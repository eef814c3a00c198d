using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Embedded.Tests.Helpers
{
    /// <summary>
    /// SMTP stand-in for tests: an in-process server on 127.0.0.1 (a free port, or the one given)
    /// that speaks enough SMTP for System.Net.Mail.SmtpClient (EHLO, AUTH PLAIN/LOGIN with any
    /// password, STARTTLS when a certificate is given, MAIL, RCPT, DATA) and stores each message.
    /// </summary>
    public sealed class SmtpStub : IDisposable
    {
        /// <summary>
        /// One mail as received. A new one is started after each DATA, and it keeps Tls and User so
        /// that later mails on the same connection report the same session.
        /// </summary>
        public sealed class Message
        {
            /// <summary>
            /// Every field starts as an empty string, so a header or part that is missing compares
            /// as "" rather than null.
            /// </summary>
            public string From = "", User = "", Raw = "", Subject = "", Body = "";
            public List<string> To = new List<string>();
            /// <summary>
            /// Header lookups ignore case. When a name appears twice, the later header wins (see
            /// Split).
            /// </summary>
            public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            /// <summary>Attachments by file name, decoded.</summary>
            public Dictionary<string, byte[]> Attachments = new Dictionary<string, byte[]>();
            /// <summary>
            /// Set after the STARTTLS handshake. It also stops EHLO from offering STARTTLS a second
            /// time.
            /// </summary>
            public bool Tls;
        }

        /// <summary>
        /// Bound only to the loopback address.
        /// </summary>
        private readonly TcpListener listener;
        private readonly X509Certificate2 certificate;
        /// <summary>
        /// Filled by the connection threads and read by the test thread, so every access locks on
        /// the list itself.
        /// </summary>
        private readonly List<Message> received = new List<Message>();
        public readonly int Port;

        /// <summary>
        /// Port 0 lets the system pick a free port, so the real number is read back from
        /// LocalEndpoint after Start. The accept thread is a background thread so it does not keep
        /// the test process alive.
        /// </summary>
        public SmtpStub(int port = 0, X509Certificate2 tlsCertificate = null)
        {
            certificate = tlsCertificate;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Returns a copy made under the lock, so callers can enumerate it while new mail keeps
        /// arriving.
        /// </summary>
        public List<Message> Received { get { lock (received) return received.ToList(); } }

        /// <summary>Waits (at most timeoutMs) until count messages have come in.</summary>
        public List<Message> WaitFor(int count, int timeoutMs = 10000)
        {
            // Polls every 20 ms. On timeout it returns whatever has arrived, which can be fewer
            // than count, so callers must check Count themselves.
            var watch = Stopwatch.StartNew();
            while (Received.Count < count && watch.ElapsedMilliseconds < timeoutMs) Thread.Sleep(20);
            return Received;
        }

        /// <summary>A self-signed certificate for 127.0.0.1 with its key, made by openssl (Debian package openssl).</summary>
        public static X509Certificate2 CreateCertificate(string folder)
        {
            // Writes the key, the certificate and the PKCS#12 bundle into folder. The pfx password
            // "stub" must match the one passed to X509Certificate2 below.
            string key = Path.Combine(folder, "smtp.key"), crt = Path.Combine(folder, "smtp.crt"), pfx = Path.Combine(folder, "smtp.pfx");
            // Runs without a passphrase on the key (-nodes). The subject CN is the loopback
            // address the server listens on.
            Run("req -x509 -newkey rsa:2048 -nodes -days 2 -subj /CN=127.0.0.1 -keyout " + key + " -out " + crt);
            Run("pkcs12 -export -legacy -passout pass:stub -inkey " + key + " -in " + crt + " -out " + pfx);
            return new X509Certificate2(pfx, "stub", X509KeyStorageFlags.Exportable);
        }

        /// <summary>
        /// Starts openssl from the PATH and turns a non-zero exit code into an exception that
        /// carries stderr.
        /// </summary>
        private static void Run(string args)
        {
            var p = Process.Start(new ProcessStartInfo("openssl", args) { UseShellExecute = false, RedirectStandardError = true });
            // Reads stderr to the end before WaitForExit, so a full stderr pipe cannot leave the
            // child blocked while this waits.
            string err = p.StandardError.ReadToEnd();
            p.WaitForExit();
            if (p.ExitCode != 0) throw new InvalidOperationException("openssl " + args + ": " + err);
        }

        /// <summary>
        /// Loops until AcceptTcpClient throws, which happens once Dispose stops the listener. Every
        /// error inside a connection is swallowed and the client is closed in finally.
        /// </summary>
        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() => { try { Serve(client); } catch (Exception) { } finally { client.Close(); } }) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            Stream stream = client.GetStream();
            var reader = new StreamReader(stream, Encoding.ASCII);
            var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
            var message = new Message();
            writer.WriteLine("220 127.0.0.1 SMTP stand-in");
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string verb = line.Split(' ')[0].ToUpperInvariant();
                string arg = line.Length > verb.Length ? line.Substring(verb.Length + 1) : "";
                switch (verb)
                {
                    case "EHLO":
                        writer.WriteLine("250-127.0.0.1");
                        // Offered only when a certificate was given and the session is not yet
                        // encrypted.
                        if (certificate != null && !message.Tls) writer.WriteLine("250-STARTTLS");
                        writer.WriteLine("250 AUTH PLAIN LOGIN");
                        break;
                    case "HELO": writer.WriteLine("250 127.0.0.1"); break;
                    case "STARTTLS":
                        writer.WriteLine("220 go ahead");
                        var ssl = new SslStream(stream, false);
                        // No client certificate is asked for and no revocation check is made. The
                        // last argument is that revocation flag.
                        ssl.AuthenticateAsServer(certificate, false, System.Security.Authentication.SslProtocols.Tls | System.Security.Authentication.SslProtocols.Tls11 | System.Security.Authentication.SslProtocols.Tls12, false);
                        stream = ssl;
                        // The old reader and writer sit on the plain stream, so both are rebuilt
                        // on the SslStream.
                        reader = new StreamReader(stream, Encoding.ASCII);
                        writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                        message.Tls = true;
                        break;
                    case "AUTH":
                        // PLAIN may carry its credentials on the same line or, after an empty 334
                        // prompt, on the next line. The decoded form is authzid NUL user NUL
                        // password, so field 1 is the user. For example, "\0user\0secret" gives
                        // "user". The password is never checked.
                        string[] a = arg.Split(' ');
                        if (a[0].ToUpperInvariant() == "PLAIN")
                        {
                            if (a.Length < 2) { writer.WriteLine("334 "); a = new[] { "PLAIN", reader.ReadLine() }; }
                            message.User = Encoding.UTF8.GetString(Convert.FromBase64String(a[1])).Split('\0').ElementAtOrDefault(1) ?? "";
                        }
                        else
                        {
                            // LOGIN: the first reply after these fixed prompts is decoded as the
                            // user, and the second (the password) is read and thrown away.
                            writer.WriteLine("334 VXNlcm5hbWU6");
                            message.User = Encoding.UTF8.GetString(Convert.FromBase64String(reader.ReadLine()));
                            writer.WriteLine("334 UGFzc3dvcmQ6");
                            reader.ReadLine();
                        }
                        writer.WriteLine("235 accepted");
                        break;
                    // Neither MAIL nor RCPT is checked against the other commands. Each RCPT adds
                    // one entry to To.
                    case "MAIL": message.From = Address(arg); writer.WriteLine("250 OK"); break;
                    case "RCPT": message.To.Add(Address(arg)); writer.WriteLine("250 OK"); break;
                    case "DATA":
                        writer.WriteLine("354 end with <CRLF>.<CRLF>");
                        var raw = new StringBuilder();
                        // Reads until a line holding only ".". A leading dot is removed from each
                        // line to undo SMTP dot-stuffing, and lines are joined again with CRLF.
                        while ((line = reader.ReadLine()) != null && line != ".")
                            raw.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
                        message.Raw = raw.ToString();
                        Parse(message);
                        lock (received) received.Add(message);
                        // From, To and the parsed fields start over for the next mail, but the TLS
                        // state and the signed-in user carry on.
                        message = new Message { Tls = message.Tls, User = message.User };
                        writer.WriteLine("250 queued");
                        break;
                    case "QUIT": writer.WriteLine("221 bye"); return;
                    // Every other verb gets 250, including unknown ones.
                    default: writer.WriteLine("250 OK"); break;   // RSET, NOOP
                }
            }
        }

        private static string Address(string arg)
        {
            Match m = Regex.Match(arg, "<([^>]*)>");
            return m.Success ? m.Groups[1].Value : arg.Substring(arg.IndexOf(':') + 1).Trim();
        }

        /// <summary>Headers, subject, text body and attachments of Raw (MIME, one level of multipart).</summary>
        private static void Parse(Message m)
        {
            // The top-level headers and the decoded Subject come from the whole raw text.
            Part top = Split(m.Raw);
            m.Headers = top.Headers;
            m.Subject = Words(top.Header("Subject"));
            var parts = new List<Part>();
            // A boundary may be quoted or not and ends at a quote or a semicolon.
            Match boundary = Regex.Match(top.Header("Content-Type"), "boundary=\"?([^\";]+)\"?", RegexOptions.IgnoreCase);
            if (boundary.Success)
            {
                // Piece 0 is the preamble before the first boundary and is skipped. A piece that
                // starts with "--" is what follows the closing boundary, so it is skipped too.
                // Nested multiparts are not opened.
                string[] pieces = top.Body.Split(new[] { "--" + boundary.Groups[1].Value }, StringSplitOptions.None);
                for (int i = 1; i < pieces.Length; i++)
                    if (!pieces[i].StartsWith("--")) parts.Add(Split(pieces[i].TrimStart('\r', '\n')));
            }
            else parts.Add(top);
            foreach (Part p in parts)
            {
                // The file name comes from filename= in Content-Disposition or from name= in
                // Content-Type, whichever the pattern meets first.
                Match name = Regex.Match(p.Header("Content-Disposition") + ";" + p.Header("Content-Type"), "(?:file)?name=\"?([^\";]+)\"?", RegexOptions.IgnoreCase);
                // A part counts as an attachment if its disposition says so, or if it has a name
                // and the body is already set. The first other part becomes Body, and any later
                // unnamed parts are ignored.
                if (p.Header("Content-Disposition").StartsWith("attachment", StringComparison.OrdinalIgnoreCase) || (name.Success && m.Body != ""))
                    m.Attachments[Words(name.Groups[1].Value)] = p.Decode();
                else if (m.Body == "")
                    m.Body = Charset(p).GetString(p.Decode()).TrimStart('\uFEFF');
            }
        }

        /// <summary>
        /// One MIME entity: its headers (names compared without case) and its still-encoded body.
        /// </summary>
        private sealed class Part
        {
            public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            public string Body = "";
            public string Header(string name) { return Headers.TryGetValue(name, out string v) ? v : ""; }

            /// <summary>
            /// Base64 is decoded after all whitespace is removed. For other encodings, the trailing
            /// CRLF that precedes the next boundary is trimmed first. Quoted-printable also drops
            /// its soft line breaks ("=\r\n"). Anything else is taken as UTF-8 text.
            /// </summary>
            public byte[] Decode()
            {
                string enc = Header("Content-Transfer-Encoding").ToLowerInvariant();
                if (enc == "base64") return Convert.FromBase64String(Regex.Replace(Body, "\\s", ""));
                string text = Body.TrimEnd('\r', '\n');
                return enc == "quoted-printable" ? Unquote(text.Replace("=\r\n", "")) : Encoding.UTF8.GetBytes(text);
            }
        }

        /// <summary>
        /// The first blank line (CRLF CRLF) splits headers from body. Without one, the whole text
        /// is headers and the body is empty.
        /// </summary>
        private static Part Split(string raw)
        {
            var part = new Part();
            int end = raw.IndexOf("\r\n\r\n", StringComparison.Ordinal);
            string head = end < 0 ? raw : raw.Substring(0, end);
            part.Body = end < 0 ? "" : raw.Substring(end + 4);
            string last = null;
            foreach (string l in head.Split(new[] { "\r\n" }, StringSplitOptions.None))
            {
                // A folded line that starts with a space or tab is added, with one space, to the
                // header before it.
                if ((l.StartsWith(" ") || l.StartsWith("\t")) && last != null) { part.Headers[last] += " " + l.Trim(); continue; }
                int colon = l.IndexOf(':');
                // Lines with no colon, or with the colon first, are skipped.
                if (colon <= 0) continue;
                last = l.Substring(0, colon).Trim();
                part.Headers[last] = l.Substring(colon + 1).Trim();
            }
            return part;
        }

        /// <summary>
        /// With no charset parameter the text is read as ASCII. A name that Encoding.GetEncoding
        /// does not know falls back to UTF-8.
        /// </summary>
        private static Encoding Charset(Part p)
        {
            Match cs = Regex.Match(p.Header("Content-Type"), "charset=\"?([^\";]+)\"?", RegexOptions.IgnoreCase);
            try { return cs.Success ? Encoding.GetEncoding(cs.Groups[1].Value) : Encoding.ASCII; }
            catch (ArgumentException) { return Encoding.UTF8; }
        }

        /// <summary>Decodes RFC 2047 encoded words (=?charset?B|Q?text?=).</summary>
        private static string Words(string text)
        {
            // Encoded words separated only by whitespace are joined first, so that whitespace
            // disappears as RFC 2047 requires. In Q form, underscores become spaces before the =XX
            // escapes are read. For example, "=?utf-8?Q?a_b?=" gives "a b".
            return Regex.Replace(Regex.Replace(text, @"\?=\s+=\?", "?==?"), @"=\?([^?]+)\?([BbQq])\?([^?]*)\?=", w =>
            {
                Encoding enc = Encoding.GetEncoding(w.Groups[1].Value);
                return enc.GetString(w.Groups[2].Value.ToUpperInvariant() == "B" ? Convert.FromBase64String(w.Groups[3].Value) : Unquote(w.Groups[3].Value.Replace('_', ' ')));
            });
        }

        /// <summary>Quoted-printable text (=XX escapes) to bytes.</summary>
        private static byte[] Unquote(string text)
        {
            // Each "=" followed by two more characters is read as one hex byte, and the loop skips
            // past both digits. For example, "a=3Db" gives 0x61, 0x3D, 0x62. A "=" too close to
            // the end is kept as a plain byte.
            var bytes = new List<byte>();
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '=' && i + 2 < text.Length) { bytes.Add(Convert.ToByte(text.Substring(i + 1, 2), 16)); i += 2; }
                else bytes.Add((byte)text[i]);
            }
            return bytes.ToArray();
        }

        /// <summary>
        /// Stopping the listener makes AcceptTcpClient throw, which ends the accept thread.
        /// </summary>
        public void Dispose() { listener.Stop(); }
    }
}
