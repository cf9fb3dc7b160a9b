using System;
using System.Windows.Forms;
using OutlookRssViwer.ObjectClasses;

namespace OutlookRssViwer.UC
{
    /// <summary>
    /// The card of an item with neither an image nor a file: title, date and description.
    /// </summary>
    public partial class ucNoLink : UserControl
    {
        private RSSItem rss;

        public ucNoLink(RSSItem rss, Channel ch)
        {
            InitializeComponent();
            this.rss = rss;

            ucLinkOnly.ShowItem(rss, lblFeedTitle, lblPostedDate, lblFeedDesc, toolTip1);
        }

        private void lblFeedTitle_Click(object sender, EventArgs e)
        {
            ucLinkOnly.OpenLink(rss.Link, "lblFeedTitle_Click");
        }
    }
}
