using System.Windows.Forms;

namespace OutlookRssViwer.UC
{
    /// <summary>
    /// The footer of a channel: its image, its title as a link to the channel's site, the time the
    /// feed was last updated and the channel's description.
    /// </summary>
    public partial class ucEndChannel : UserControl
    {
        private string link;

        public ucEndChannel(string title, string imageUrl, string link, string lastUpdatedTime, string description)
        {
            InitializeComponent();
            this.link = link;

            llbChannelTitle.Text = title.Replace("&", "&&");
            toolTip1.SetToolTip(llbChannelTitle, link);
            lblLastUpdated.Text = "Last updated: " + lastUpdatedTime;
            lblDescription.Text = description.Replace("&", "&&");
            if (ucLinkOnly.IsWebLink(imageUrl))
                pictureBoxImage.ImageLocation = imageUrl;
        }

        private void llbChannelTitle_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ucLinkOnly.OpenLink(link, "llbChannelTitle_LinkClicked");
        }
    }
}
