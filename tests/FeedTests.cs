using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using OutlookRssViwer.BusinessLogic;
using OutlookRssViwer.DataAccess;
using OutlookRssViwer.ObjectClasses;
using OutlookRssViwer.UC;
using OutlookRSSViwer.BusinessLogic;
using Xunit;

namespace OutlookRSSViwer.Tests
{
    public class FeedTests
    {
        [Fact]
        public void Online_ShowsTheFeedCachesItAndStoresTheLoginProtected()
        {
            Host.NewSettingsFolder();
            string feedFile = Path.Combine(Host.Folder, "..", "feed.xml");
            File.WriteAllText(feedFile, Host.Feed("Tide tables"));
            int port = Host.FreePort();
            Process feedHost = Host.StartFeedHost(port, feedFile, "marta", "pier");
            try
            {
                Host.WriteSource("http://127.0.0.1:" + port + "/", "marta", Host.Base64("pier"));
                Host.Start();
                Host.RunPane(form =>
                {
                    Host.WaitForLoad(form);
                    Assert.Contains("Tide tables", Host.Titles(form));
                });
            }
            finally
            {
                feedHost.Kill();
            }

            Assert.Equal(File.ReadAllText(feedFile), File.ReadAllText(Path.Combine(Host.Folder, "RSSDetails.xml")));
            XmlDocument source = new XmlDocument();
            source.Load(Path.Combine(Host.Folder, "RSSSource.xml"));
            Assert.NotEqual(Host.Base64("pier"), source.SelectSingleNode("//Password").InnerText);
            Assert.NotEqual("", source.SelectSingleNode("//LastUpdated").InnerText);

            // The protected values read back the same, as at the next start.
            RSSViwerInitializer.SetDefaultSettings();
            Assert.True(LogInHandler.GetLoginValues());
            Assert.Equal("http://127.0.0.1:" + port + "/", RSSViwerInitializer.rssSettings.HostURL);
            Assert.Equal("marta", RSSViwerInitializer.rssSettings.Username);
            Assert.Equal("pier", RSSViwerInitializer.rssSettings.Password);
        }

        [Fact]
        public void Offline_ShowsTheSavedFeedOrElseTheConnectionError()
        {
            Host.NewSettingsFolder();
            string feedFile = Path.Combine(Host.Folder, "..", "feed.xml");
            File.WriteAllText(feedFile, Host.Feed("Fresh"));
            File.WriteAllText(Path.Combine(Host.Folder, "RSSDetails.xml"), Host.Feed("Saved"));
            int port = Host.FreePort();
            // A wrong password counts as no connection.
            Process feedHost = Host.StartFeedHost(port, feedFile, "marta", "pier");
            try
            {
                Host.WriteSource("http://127.0.0.1:" + port + "/", "marta", Host.Base64("wrong"));
                Host.Start();
                Host.RunPane(form =>
                {
                    Host.WaitForLoad(form);
                    Assert.Contains("Saved", Host.Titles(form));
                    Assert.True(RSSViwerInitializer.isOffline);
                });
            }
            finally
            {
                feedHost.Kill();
            }

            File.Delete(Path.Combine(Host.Folder, "RSSDetails.xml"));
            Host.RunPane(form =>
            {
                Host.WaitForLoad(form);
                ucLoader loader = Host.Cards(form).OfType<ucLoader>().Single();
                Assert.True(loader.panelConnectionError.Visible);
                Assert.False(loader.panelLoad.Visible);
            });
        }

        [Fact]
        public void Refresh_ClearsTheCardsShowsTheLoaderAndLoadsTheChangedFeed()
        {
            Host.NewSettingsFolder();
            string feedFile = Path.Combine(Host.Folder, "..", "feed.xml");
            File.WriteAllText(feedFile, Host.Feed("Tide tables"));
            int port = Host.FreePort();
            Process feedHost = Host.StartFeedHost(port, feedFile, "marta", "pier");
            try
            {
                Host.WriteSource("http://127.0.0.1:" + port + "/", "marta", Host.Base64("pier"));
                Host.Start();
                Host.RunPane(form =>
                {
                    Host.WaitForLoad(form);
                    File.WriteAllText(feedFile, Host.Feed("Storm warning"));

                    form.EnableTimer();
                    ucLoader loader = (ucLoader)Host.Cards(form).Single();
                    Assert.True(loader.panelLoad.Visible);

                    Host.WaitForLoad(form);
                    Assert.Contains("Storm warning", Host.Titles(form));
                    Assert.DoesNotContain("Tide tables", Host.Titles(form));
                });
            }
            finally
            {
                feedHost.Kill();
            }
        }

        [Fact]
        public void ExtractXML_ReadsChannelsAndItemsByTheFeedsRules()
        {
            Host.NewSettingsFolder();
            Host.Start();
            var channels = new ExtractXML().GetRSSItemsForChannels(
                "<rss><channel><title>One</title><image><url>http://h/logo.png</url></image>"
                + "<item><title>a</title><pubDate>Sun, 13 Dec 2026 09:30:00 GMT</pubDate>"
                + "<enclosure url='http://h/file.pdf' type='application/pdf'/><enclosure url='http://h/pic.jpg' type='image/jpeg'/></item>"
                + "<item><pubDate>someday</pubDate></item></channel>"
                + "<channel><title>Two</title></channel></rss>");

            Assert.Equal(new[] { "One", "Two" }, channels.Select(c => c.Title));
            Channel one = channels[0];
            Assert.Equal("http://h/logo.png", one.ImageURl);
            Assert.Equal("", one.Link);
            Assert.Equal("", one.Language);
            Assert.Equal("", one.Descrption);
            RSSItem first = one.RssItems[0];
            Assert.Equal(new DateTime(2026, 12, 13, 9, 30, 0), first.RssPublishedDate.ToUniversalTime());
            Assert.Equal("http://h/pic.jpg", first.ImageURL);
            Assert.Equal("http://h/file.pdf", first.EnclosureURL);
            RSSItem second = one.RssItems[1];
            Assert.Equal("someday", second.PublishDate);
            Assert.Equal(DateTime.MinValue, second.RssPublishedDate);
            Assert.Equal("", second.Title);
            Assert.Equal("", second.ImageURL);
            Assert.Equal("", second.EnclosureURL);
            Assert.Empty(channels[1].RssItems);

            Assert.Null(new ExtractXML().GetRSSItemsForChannels("Error"));
        }

        [Fact]
        public void WebAccess_ReturnsErrorForABadAddressOrNoConnection()
        {
            Host.NewSettingsFolder();
            Host.Start();
            WebAccess web = new WebAccess("marta", "pier");

            Assert.Equal("Error", web.WebRequestGet(""));
            Assert.Equal("Error", web.WebRequestGet("not an address"));
            Assert.Equal("Error", web.WebRequestGet("http://127.0.0.1:" + Host.FreePort() + "/"));
            Assert.Contains("WebRequestGet", Host.ReadLog());
        }
    }
}
