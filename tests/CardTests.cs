/*
 * Checks the cards the pane lays out for a feed and which links it will open. The first test
 * writes a saved feed of two channels and points the source at a port where nothing listens, so
 * the pane shows the saved feed; it then checks the order of the cards, how they stack and what
 * the footer says. The second test calls IsWebLink directly.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OutlookRssViwer.UC;
using Xunit;

namespace OutlookRSSViwer.Tests
{
    public class CardTests
    {
        [Fact]
        public void Feed_LaysOutEachChannelsHeaderCardsAndFooterInTurn()
        {
            Host.NewSettingsFolder();
            // A first channel of one plain item; the second channel's cards follow its footer.
            File.WriteAllText(Path.Combine(Host.Folder, "RSSDetails.xml"), Host.Feed("a", "fr-FR").Replace("<rss>", "<rss><channel><title>Quay</title><item><title>e</title></item></channel>"));
            // FreePort closes its listener before returning, so nothing answers on this port. The
            // password is already base64 because WriteSource writes it as given, and the extra
            // LastUpdated element is the text the footer is checked for.
            Host.WriteSource("http://127.0.0.1:" + Host.FreePort() + "/", "marta", Host.Base64("pier"), "<LastUpdated>13/12/2026 09:00</LastUpdated>");
            Host.Start();

            Host.RunPane(form =>
            {
                Host.WaitForLoad(form);
                Control[] cards = Host.Cards(form);

                // Each channel gives a header, one card per item and an end card, and the second
                // channel's items come in Host.Feed's order.
                Assert.Equal(new[] { typeof(ucHeader), typeof(ucNoLink), typeof(ucEndChannel), typeof(ucHeader), typeof(ucAll), typeof(ucImageWithoutLink), typeof(ucLinkOnly), typeof(ucNoLink), typeof(ucEndChannel) },
                    cards.Select(c => c.GetType()));
                // Each card's top must equal the bottom of the card before it, so the cards stack
                // with no gap or overlap.
                for (int i = 1; i < cards.Length; i++)
                    Assert.Equal(cards[i - 1].Bottom, cards[i].Top);
                // Only the All and LinkOnly items have a non-image enclosure; with fr-FR as the
                // language, the link text expected is French.
                Assert.Equal(new[] { "Ouvrir fichier", "Ouvrir fichier" }, form.Controls.Find("llbUrl", true).Select(l => l.Text));
                Assert.Equal("Harbour", cards.Last().Controls.Find("llbChannelTitle", true).Single().Text);
                Assert.Contains("13/12/2026 09:00", cards.Last().Controls.Find("lblLastUpdated", true).Single().Text);
            });
        }

        [Fact]
        public void OnlyAbsoluteWebLinksAreOpened()
        {
            // Absolute http and https URLs pass, while a file URI and a rooted path are refused.
            Assert.True(ucLinkOnly.IsWebLink("http://127.0.0.1/a"));
            Assert.True(ucLinkOnly.IsWebLink("https://127.0.0.1/a"));
            Assert.False(ucLinkOnly.IsWebLink("file:///etc/passwd"));
            Assert.False(ucLinkOnly.IsWebLink("/etc/passwd"));
        }
    }
}
