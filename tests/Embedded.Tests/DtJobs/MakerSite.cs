using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Embedded.Tests.DtJobs
{
    /// <summary>
    /// Stand-in for the maker's download site in tests. The tool's fixed https addresses
    /// (https://www.evnolio.example/...) stay as they are; inside the test process only, they are
    /// handed to a small HTTP server on 127.0.0.1 that serves the files a test puts here, with their
    /// Last-Modified date (other paths: 404). With no site running they can't be reached, as on a
    /// machine without internet.
    /// </summary>
    public sealed class MakerSite : IDisposable
    {
        private static int port = 1;    // none running: connection refused

        private sealed class Redirect : IWebRequestCreate
        {
            public WebRequest Create(Uri uri) { return WebRequest.CreateHttp("http://127.0.0.1:" + port + uri.PathAndQuery); }
        }

        static MakerSite() { WebRequest.RegisterPrefix("https://www.evnolio.example/", new Redirect()); }

        /// <summary>Makes sure the site's addresses lead here (to no site) and not to the network.</summary>
        public static void Offline() { port = 1; }

        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly Dictionary<string, KeyValuePair<byte[], DateTime>> files = new Dictionary<string, KeyValuePair<byte[], DateTime>>();

        public MakerSite()
        {
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Put(string path, byte[] content, DateTime lastModified)
        {
            lock (files) files[path] = new KeyValuePair<byte[], DateTime>(content, lastModified);
        }

        /// <summary>One GET per connection: the file at the request's path, or 404.</summary>
        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    var request = new StringBuilder();
                    var buffer = new byte[4096];
                    while (!request.ToString().Contains("\r\n\r\n"))
                    {
                        int n = stream.Read(buffer, 0, buffer.Length);
                        if (n <= 0) break;
                        request.Append(Encoding.ASCII.GetString(buffer, 0, n));
                    }
                    string[] line = request.ToString().Split(' ');
                    KeyValuePair<byte[], DateTime> file = default(KeyValuePair<byte[], DateTime>);
                    bool found;
                    lock (files) found = line.Length > 1 && files.TryGetValue(line[1], out file);
                    byte[] body = found ? file.Key : new byte[0];
                    string head = (found ? "HTTP/1.1 200 OK\r\nLast-Modified: " + file.Value.ToUniversalTime().ToString("R") : "HTTP/1.1 404 Not Found") +
                                  "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
                    byte[] bytes = Encoding.ASCII.GetBytes(head);
                    stream.Write(bytes, 0, bytes.Length);
                    stream.Write(body, 0, body.Length);
                }
            }
        }

        public void Dispose()
        {
            Offline();
            listener.Stop();
        }
    }
}
