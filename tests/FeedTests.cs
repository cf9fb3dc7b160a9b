/*
 * Checks the pane against the FeedHost stub and against saved files: loading online, falling back
 * offline, refreshing, parsing the feed and the failure value of the web request. WithFeedHost
 * starts the stub with fixed credentials and writes RSSSource.xml with the password it is given.
 * The offline test passes a wrong password, so the request fails. ExtractXML and WebAccess are
 * also called directly, without the pane.
 */
using System;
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
            // The host URL loaded at start is caught inside the callback so that it can be
            // compared after the settings are read again at the end.
            string hostUrl = null;
            Host.WithFeedHost(Host.Feed("Tide tables"), "pier", feedFile =>
            {
                hostUrl = RSSViwerInitializer.rssSettings.HostURL;
                Host.RunPane(form =>
                {
                    Host.WaitForLoad(form);
                    Assert.Contains("Tide tables", Host.Titles(form));
                });
            });

            // A successful load stores the raw feed text unchanged in RSSDetails.xml, the file the
            // offline path reads.
            Assert.Equal(Host.Feed("Tide tables"), File.ReadAllText(Path.Combine(Host.Folder, "RSSDetails.xml")));
            XmlDocument source = new XmlDocument();
            source.Load(Path.Combine(Host.Folder, "RSSSource.xml"));
            // The stored password no longer matches the plain base64 that WriteSource wrote, so
            // saving rewrote it in another form, and LastUpdated is filled in.
            Assert.NotEqual(Host.Base64("pier"), source.SelectSingleNode("//Password").InnerText);
            Assert.NotEqual("", source.SelectSingleNode("//LastUpdated").InnerText);

            // The protected values read back the same, as at the next start.
            RSSViwerInitializer.SetDefaultSettings();
            // SetDefaultSettings runs first, so the values checked come from GetLoginValues
            // reading the rewritten file rather than from the earlier load; it returns true when
            // that read succeeds.
            Assert.True(LogInHandler.GetLoginValues());
            Assert.Equal(hostUrl, RSSViwerInitializer.rssSettings.HostURL);
            Assert.Equal("marta", RSSViwerInitializer.rssSettings.Username);
            Assert.Equal("pier", RSSViwerInitializer.rssSettings.Password);
        }

        [Fact]
        public void Offline_ShowsTheSavedFeedOrElseTheConnectionError()
        {
            // A wrong password counts as no connection.
            Host.WithFeedHost(Host.Feed("Fresh"), "wrong", feedFile =>
            {
                // The saved feed is written after start and before the pane is shown. Its title
                // differs from the served one, so the titles show which source was used.
                File.WriteAllText(Path.Combine(Host.Folder, "RSSDetails.xml"), Host.Feed("Saved"));
                Host.RunPane(form =>
                {
                    Host.WaitForLoad(form);
                    Assert.Contains("Saved", Host.Titles(form));
                    Assert.True(RSSViwerInitializer.isOffline);
                });
            });

            // The stub has been killed by now and the settings still point at it, so with no saved
            // file the loader must show its connection error instead of the load panel.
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
            Host.WithFeedHost(Host.Feed("Tide tables"), "pier", feedFile =>
            {
                Host.RunPane(form =>
                {
                    Host.WaitForLoad(form);
                    // FeedHost reads the file again for each request, so the refresh gets the
                    // changed feed.
                    File.WriteAllText(feedFile, Host.Feed("Storm warning"));

                    // Right after EnableTimer, before any messages are pumped, the cards have been
                    // replaced by a single loader showing its load panel.
                    form.EnableTimer();
                    ucLoader loader = (ucLoader)Host.Cards(form).Single();
                    Assert.True(loader.panelLoad.Visible);

                    Host.WaitForLoad(form);
                    // The old title must be gone as well, so the refresh replaces the cards rather
                    // than adding to them.
                    Assert.Contains("Storm warning", Host.Titles(form));
                    Assert.DoesNotContain("Tide tables", Host.Titles(form));
                });
            });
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
            // Channel elements missing from the feed read as empty strings, not null.
            Assert.Equal("", one.Link);
            Assert.Equal("", one.Language);
            Assert.Equal("", one.Descrption);
            RSSItem first = one.RssItems[0];
            // The pubDate ends in GMT, and ToUniversalTime brings the parsed value back to the
            // clock time written in the feed.
            Assert.Equal(new DateTime(2026, 12, 13, 9, 30, 0), first.RssPublishedDate.ToUniversalTime());
            // The PDF enclosure comes first yet lands in EnclosureURL, so enclosures are sorted by
            // their type, not their position.
            Assert.Equal("http://h/pic.jpg", first.ImageURL);
            Assert.Equal("http://h/file.pdf", first.EnclosureURL);
            RSSItem second = one.RssItems[1];
            // A pubDate that cannot be parsed is kept as text, and RssPublishedDate falls back to
            // DateTime.MinValue.
            Assert.Equal("someday", second.PublishDate);
            Assert.Equal(DateTime.MinValue, second.RssPublishedDate);
            Assert.Equal("", second.Title);
            Assert.Equal("", second.ImageURL);
            Assert.Equal("", second.EnclosureURL);
            Assert.Empty(channels[1].RssItems);

            // "Error", the value WebRequestGet returns on failure, yields null instead of a
            // channel list.
            Assert.Null(new ExtractXML().GetRSSItemsForChannels("Error"));
        }

        [Fact]
        public void WebAccess_ReturnsErrorForABadAddressOrNoConnection()
        {
            Host.NewSettingsFolder();
            Host.Start();
            WebAccess web = new WebAccess("marta", "pier");

            // An empty address and a closed port both give "Error" rather than an exception, and
            // the failure is logged under the method's name in the log.txt opened at start.
            Assert.Equal("Error", web.WebRequestGet(""));
            Assert.Equal("Error", web.WebRequestGet("http://127.0.0.1:" + Host.FreePort() + "/"));
            Assert.Contains("WebRequestGet", Host.ReadLog());
        }
    }
}
