/*
 * Shows a card for an RSS item whose file is opened through its enclosure link: title, posted
 * date, description, and an "open file" link worded by channel language. ShowItem, IsWebLink and
 * OpenLink are internal and static, so they can be called without an instance. A click on the
 * title opens the item link and a click on the link label opens the enclosure URL, but only
 * absolute http or https addresses are opened. Failures are logged at level 2.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using OutlookRssViwer.ObjectClasses;

namespace OutlookRssViwer.UC
{
    public partial class ucLinkOnly : UserControl
    {
        private RSSItem rss;
        private Channel ch;

        public ucLinkOnly(RSSItem rss, Channel ch)
        {
            InitializeComponent();
            this.rss = rss;
            this.ch = ch;

            ShowItem(rss, lblFeedTitle, lblPostedDate, lblFeedDesc, toolTip1);

            ManageEnclosureURL();
        }

        /// <summary>
        /// Fills the title, date and description labels of any item card.
        /// </summary>
        internal static void ShowItem(RSSItem rss, Label lblFeedTitle, Label lblPostedDate, Label lblFeedDesc, ToolTip toolTip1)
        {
            // A Label treats a single "&" as a mnemonic prefix, so each one is doubled to be shown
            // literally.
            lblFeedDesc.Text = rss.Description.Replace("&", "&&");
            lblFeedTitle.Text = rss.Title.Replace("&", "&&");

            // Abbreviated day name, day without a leading zero, abbreviated month name and
            // four-digit year, with names taken from the current culture.
            string dateFormat = "ddd, d MMM yyyy";
            lblPostedDate.Text = rss.RssPublishedDate.ToString(dateFormat);

            // A title with a link gets a hand cursor and a tooltip showing the URL. Without a
            // link, its font loses the designer's underline.
            if (!string.IsNullOrEmpty(rss.Link))
            {
                lblFeedTitle.Cursor = Cursors.Hand;
                toolTip1.SetToolTip(lblFeedTitle, rss.Link);
            }
            else
            {
                lblFeedTitle.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            }
        }

        private void ManageEnclosureURL()
        {
            // Substring checks run in order, so a language containing both "fr" and "es" gets
            // French. Anything unmatched gets English.
            if (ch.Language.Contains("fr"))
                llbUrl.Text = "Ouvrir fichier";
            else if (ch.Language.Contains("es"))
                llbUrl.Text = "Abrir archivo";
            else if (ch.Language.Contains("de"))
                llbUrl.Text = "Öffnen Sie die Datei";
            else
                llbUrl.Text = "Open File";

            toolTip1.SetToolTip(llbUrl, rss.EnclosureURL);
        }

        internal static bool IsWebLink(string link)
        {
            Uri uri;
            // Null, relative or malformed links give false, as do absolute links with any scheme
            // other than http or https, such as file.
            return Uri.TryCreate(link, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        internal static void OpenLink(string link, string handler)
        {
            try
            {
                // Links that are not web links are ignored without logging; only a failure to
                // start one is logged.
                if (IsWebLink(link))
                    Process.Start(link);
            }
            catch (Exception)
            {
                OutlookRssViwer.BusinessLogic.Debug.DebugMessage(2, "***" + handler + " : Error Opening link - " + link);
            }
        }

        private void lblFeedTitle_Click(object sender, EventArgs e)
        {
            OpenLink(rss.Link, "lblFeedTitle_Click");
        }

        private void llbUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenLink(rss.EnclosureURL, "llbUrl_LinkClicked");
        }
    }
}
