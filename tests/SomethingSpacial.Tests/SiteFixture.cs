/*
 * Runs the web site for the tests and serves it a news feed from the tests' own process. The
 * constructor picks two loopback ports and starts an HttpListener that answers from the documents
 * given to Publish. It then runs start.sh with the site port and with DEFAULT_NEWS_RSS pointing at
 * that listener. Get fetches site pages. Dispose runs stop.sh and then closes the listener. One
 * instance is shared by the "site" collection, and tests in the assembly run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SomethingSpacial.Tests
{
    /// <summary>
    /// Starts the web site with the README's start script on a free loopback port, with its
    /// DefaultNewsRSS pointing at a feed server of the tests' own, and stops both at the end.
    /// </summary>
    public sealed class SiteFixture : IDisposable
    {
        /// <summary>
        /// Found once, by walking up from the test binaries to the first directory that contains
        /// start.sh.
        /// </summary>
        public static readonly string Root = FindRoot();
        public readonly int Port = FreePort();
        public readonly string FeedUrl;
        readonly HttpListener feeds = new HttpListener();
        /// <summary>
        /// Maps a name without its leading slash to the text served for it. Publish and Serve run
        /// on different threads and both use lock(documents).
        /// </summary>
        readonly Dictionary<string, string> documents = new Dictionary<string, string>();

        public SiteFixture()
        {
            int feedPort = FreePort();
            FeedUrl = "http://127.0.0.1:" + feedPort + "/";
            feeds.Prefixes.Add(FeedUrl);
            feeds.Start();
            // Serve re-arms itself for each request, so the listener keeps accepting requests.
            feeds.BeginGetContext(Serve, null);
            // ProcessStartInfo copies the current environment, so start.sh, run next, also sees
            // this variable.
            Environment.SetEnvironmentVariable("WEB_APPLICATION_URL", Url);
            // Throws InvalidOperationException with the script's output if start.sh exits with a
            // nonzero code.
            Run("start.sh", "DEFAULT_NEWS_RSS", FeedUrl + "news.rss");
        }

        public string Url
        {
            get { return "http://127.0.0.1:" + Port + "/"; }
        }

        /// <summary>Serves text at FeedUrl + name.</summary>
        public void Publish(string name, string text)
        {
            lock (documents)
            {
                // Publishing a name again replaces its text, and the next request for that name
                // sees the new text.
                documents[name] = text;
            }
        }

        public string Get(string path, out string contentType)
        {
            using (WebClient client = new WebClient())
            {
                // DownloadString throws WebException on an error status, so a failing page fails
                // the test.
                string text = client.DownloadString(Url + path);
                contentType = client.ResponseHeaders["Content-Type"];
                return text;
            }
        }

        void Serve(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                // EndGetContext throws once Dispose has closed the listener, and the catch ends
                // the loop there. Re-arming before answering means a slow reply does not hold up
                // the next request.
                context = feeds.EndGetContext(result);
                feeds.BeginGetContext(Serve, null);
            }
            catch (Exception)
            {
                return;
            }
            string text;
            lock (documents)
            {
                // A request for "/news.rss" looks up "news.rss", and the query string is not part
                // of AbsolutePath. An unknown name leaves text null.
                documents.TryGetValue(context.Request.Url.AbsolutePath.TrimStart('/'), out text);
            }
            // An unknown name gets a 404 with an empty body. Every reply is labelled text/xml.
            context.Response.StatusCode = text == null ? 404 : 200;
            context.Response.ContentType = "text/xml";
            byte[] body = Encoding.UTF8.GetBytes(text ?? "");
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        void Run(string script, string name, string value)
        {
            // The script receives the site port as its only argument.
            ProcessStartInfo start = new ProcessStartInfo("bash", Path.Combine(Root, script) + " " + Port);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            if (name != null)
            {
                start.EnvironmentVariables[name] = value;
            }
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException(script + " failed: " + output);
                }
            }
        }

        public void Dispose()
        {
            // The site is stopped before the feed listener closes.
            Run("stop.sh", null, null);
            feeds.Close();
        }

        static int FreePort()
        {
            // Port 0 lets the operating system choose a free port. The listener is stopped at once
            // so the site or the feed server can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "start.sh")))
            {
                // TrimEnd makes GetDirectoryName go up one level instead of only dropping a
                // trailing slash. For example, "/a/b/bin/" becomes "/a/b".
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            return dir;
        }
    }

    /// <summary>
    /// Classes marked [Collection("site")] share one SiteFixture, which xunit creates before their
    /// first test and disposes after their last.
    /// </summary>
    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }
}
