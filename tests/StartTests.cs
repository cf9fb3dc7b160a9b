/*
 * Checks what start-up reads from an RSSSource.xml in the older plain base64 form. A good file
 * yields the host URL, user name and password and creates log.txt. A missing file, or a value that
 * is not base64, leaves the settings empty, and the broken value is logged.
 */
using System.IO;
using OutlookRssViwer.BusinessLogic;
using Xunit;

namespace OutlookRSSViwer.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_ReadsTheLoginOfAnOlderSourceFileAndOpensTheLog()
        {
            Host.NewSettingsFolder();
            // The ampersand must come back unchanged; inside the XML it exists only as base64
            // text.
            Host.WriteSource("http://127.0.0.1:9/feed", "marta", Host.Base64("tide&pier"));

            Host.Start();

            Assert.Equal("http://127.0.0.1:9/feed", RSSViwerInitializer.rssSettings.HostURL);
            Assert.Equal("marta", RSSViwerInitializer.rssSettings.Username);
            Assert.Equal("tide&pier", RSSViwerInitializer.rssSettings.Password);
            Assert.True(File.Exists(Path.Combine(Host.Folder, "log.txt")));
        }

        [Fact]
        public void Start_WithNoSourceFileOrABrokenValue_LoadsEmptySettings()
        {
            Host.NewSettingsFolder();
            Host.Start();
            Assert.Equal("", RSSViwerInitializer.rssSettings.HostURL);

            Host.NewSettingsFolder();
            // A single value that is not base64 empties every field, not only the password.
            Host.WriteSource("http://127.0.0.1:9/feed", "marta", "not base64!");
            Host.Start();
            Assert.Equal("", RSSViwerInitializer.rssSettings.HostURL);
            Assert.Equal("", RSSViwerInitializer.rssSettings.Username);
            Assert.Equal("", RSSViwerInitializer.rssSettings.Password);
            Assert.Contains("Error getting logIn Values", Host.ReadLog());
        }
    }
}
