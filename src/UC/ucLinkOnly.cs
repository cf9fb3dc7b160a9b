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

            // A Label treats a single ampersand as a mnemonic prefix, so each one is doubled to
            // show the text as written.
            lblFeedDesc.Text = rss.Description.Replace("&", "&&");
            lblFeedTitle.Text = rss.Title.Replace("&", "&&");

            string dateFormat = "ddd, d MMM yyyy";
            lblPostedDate.Text = rss.RssPublishedDate.ToString(dateFormat);

            ManageEnclosureURL();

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

        /// <summary>
        /// Sets the enclosure link caption from the channel language by substring match, checked in
        /// the order French, Spanish, German, falling back to English.
        /// </summary>
        private void ManageEnclosureURL()
        {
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

        /// <summary>
        /// Only absolute http or https addresses count, so feed-supplied strings such as file paths
        /// or other schemes never reach Process.Start.
        /// </summary>
        private static bool IsWebLink(string link)
        {
            Uri uri;
            return Uri.TryCreate(link, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Failures opening the link are logged at level 2 rather than raised, since this runs
        /// inside a UI click handler.
        /// </summary>
        private void lblFeedTitle_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsWebLink(rss.Link))
                    Process.Start(rss.Link);
            }
            catch (Exception)
            {
                OutlookRssViwer.BusinessLogic.Debug.DebugMessage(2, "***lblFeedTitle_Click : Error Opening link - " + rss.Link);
            }
        }

        private void llbUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (IsWebLink(rss.EnclosureURL))
                    Process.Start(rss.EnclosureURL);
            }
            catch (Exception)
            {
                OutlookRssViwer.BusinessLogic.Debug.DebugMessage(2, "***llbUrl_LinkClicked : Error Opening link - " + rss.EnclosureURL);
            }
        }
    }
}
