using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using OutlookRssViwer;
using OutlookRssViwer.UC;
using OutlookRSSViwer.Presentation;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OutlookRSSViwer.Tests
{
    /// <summary>
    /// Does the host's part as stubs/OutlookHost does, in a settings folder of each test's own.
    /// </summary>
    static class Host
    {
        public static string Folder;

        /// <summary>Points ApplicationData (Mono reads XDG_CONFIG_HOME) at a new folder.</summary>
        public static void NewSettingsFolder()
        {
            string config = Path.Combine(Path.GetTempPath(), "rssviewer-test-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
            Folder = Path.Combine(config, "Teldalia_Add_In");
            Directory.CreateDirectory(Folder);
        }

        public static string Base64(string value)
        {
            return Convert.ToBase64String(Encoding.Unicode.GetBytes(value));
        }

        /// <summary>RSSSource.xml in the older plain base64 form, as the README tells a new install.</summary>
        public static void WriteSource(string hostUrl, string username, string password, string extra = "")
        {
            File.WriteAllText(Path.Combine(Folder, "RSSSource.xml"), "<RSSSource><Source><HostUrl>" + Base64(hostUrl)
                + "</HostUrl><Username>" + Base64(username) + "</Username><Password>" + password + "</Password>" + extra + "</Source></RSSSource>");
        }

        public static void Start()
        {
            new AddinModule().OnStartupComplete();
        }

        public static string ReadLog()
        {
            using (FileStream log = new FileStream(Path.Combine(Folder, "log.txt"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return new StreamReader(log).ReadToEnd();
        }

        /// <summary>A feed with one item of each kind, in the order All, ImageWithoutLink, LinkOnly, NoLink.</summary>
        public static string Feed(string firstTitle, string language = "en")
        {
            return "<rss><channel><title>Harbour</title><link>http://127.0.0.1/site</link><language>" + language + "</language>"
                + "<image><url>http://127.0.0.1/logo.png</url></image>"
                + "<item><title>" + firstTitle + "</title><link>http://127.0.0.1/a</link><description>a</description>"
                + "<enclosure url='http://127.0.0.1/a.png' type='image/png'/><enclosure url='http://127.0.0.1/a.pdf' type='application/pdf'/></item>"
                + "<item><title>b</title><description>b</description><enclosure url='http://127.0.0.1/b.png' type='image/png'/></item>"
                + "<item><title>c</title><description>c</description><enclosure url='http://127.0.0.1/c.pdf' type='application/pdf'/></item>"
                + "<item><title>d</title><description>d</description></item></channel></rss>";
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// In a new settings folder, serves the feed with stubs/FeedHost to user marta with password
        /// pier, points RSSSource.xml at it with the given password, starts the add-in and runs the
        /// test, which may change the feed file it is handed.
        /// </summary>
        public static void WithFeedHost(string feed, string password, Action<string> test)
        {
            NewSettingsFolder();
            string feedFile = Path.Combine(Folder, "..", "feed.xml");
            File.WriteAllText(feedFile, feed);
            int port = FreePort();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FeedHost.exe");
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + feedFile + "\" marta pier");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            Process feedHost = Process.Start(info);
            try
            {
                Assert.StartsWith("Serving", feedHost.StandardOutput.ReadLine());
                WriteSource("http://127.0.0.1:" + port + "/", "marta", Base64(password));
                Start();
                test(feedFile);
            }
            finally
            {
                feedHost.Kill();
            }
        }

        // Like Outlook, one UI thread for the whole run: Mono marshals back to the first one.
        static readonly BlockingCollection<Action> uiThreadWork = StartUiThread();

        static BlockingCollection<Action> StartUiThread()
        {
            BlockingCollection<Action> work = new BlockingCollection<Action>();
            Thread thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                    action();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return work;
        }

        /// <summary>Shows the pane on the UI thread, as Outlook would, and hands it to the test there.</summary>
        public static void RunPane(Action<frmRSSViwer> test)
        {
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            uiThreadWork.Add(() =>
            {
                try
                {
                    using (frmRSSViwer form = new frmRSSViwer())
                    {
                        form.Show();
                        test(form);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                done.Set();
            });
            done.WaitOne();
            if (error != null)
                throw new Exception("On the pane's thread: " + error.Message, error);
        }

        public static Control[] Cards(frmRSSViwer form)
        {
            return form.Controls.Find("panelContent", true)[0].Controls.Cast<Control>().ToArray();
        }

        /// <summary>Pumps the pane's messages until the load has ended with the feed or the connection error.</summary>
        public static void WaitForLoad(frmRSSViwer form)
        {
            Func<bool> loaded = () => Cards(form).Any(c => c is ucEndChannel || (c is ucLoader && ((ucLoader)c).panelConnectionError.Visible));
            for (int i = 0; i < 1000 && !loaded(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(loaded(), "the pane did not finish loading");
        }

        public static string[] Titles(frmRSSViwer form)
        {
            return form.Controls.Find("lblFeedTitle", true).Select(l => l.Text).ToArray();
        }
    }
}
