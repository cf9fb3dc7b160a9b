using OutlookRssViwer.ObjectClasses;

namespace OutlookRssViwer.UC
{
    /// <summary>
    /// The card of an item with both an image and a file: ucLinkOnly's card with the image above it.
    /// </summary>
    public partial class ucAll : ucLinkOnly
    {
        public ucAll(RSSItem rss, Channel ch) : base(rss, ch)
        {
            InitializeComponent();
            Height += pictureBoxImage.Height;
            if (ucLinkOnly.IsWebLink(rss.ImageURL))
                pictureBoxImage.ImageLocation = rss.ImageURL;
        }
    }
}
