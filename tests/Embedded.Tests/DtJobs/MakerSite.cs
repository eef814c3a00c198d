using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Embedded.Tests.DtJobs
{
    /// <summary>
    /// Stand-in for the maker's download site in tests. The tool's fixed https addresses
    /// (https://www.evnolio.example/...) stay as they are; inside the test process only, they are
    /// handed to an HTTP listener on 127.0.0.1 that serves the files a test puts here, with their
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

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, KeyValuePair<byte[], DateTime>> files = new Dictionary<string, KeyValuePair<byte[], DateTime>>();

        public MakerSite()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int free = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener.Prefixes.Add("http://127.0.0.1:" + free + "/");
            listener.Start();
            port = free;
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Put(string path, byte[] content, DateTime lastModified)
        {
            lock (files) files[path] = new KeyValuePair<byte[], DateTime>(content, lastModified);
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                KeyValuePair<byte[], DateTime> file;
                bool found;
                lock (files) found = files.TryGetValue(context.Request.Url.AbsolutePath, out file);
                HttpListenerResponse response = context.Response;
                if (!found) response.StatusCode = 404;
                else
                {
                    response.Headers.Set("Last-Modified", file.Value.ToUniversalTime().ToString("R"));
                    response.ContentLength64 = file.Key.Length;
                    response.OutputStream.Write(file.Key, 0, file.Key.Length);
                }
                response.Close();
            }
        }

        public void Dispose()
        {
            Offline();
            listener.Close();
        }
    }
}
