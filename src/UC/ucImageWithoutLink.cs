using OutlookRssViwer.ObjectClasses;

namespace OutlookRssViwer.UC
{
    /// <summary>
    /// The card of an item with an image and no file: ucNoLink's card with the image above it.
    /// </summary>
    public partial class ucImageWithoutLink : ucNoLink
    {
        public ucImageWithoutLink(RSSItem rss, Channel ch) : base(rss, ch)
        {
            InitializeComponent();
            Height += pictureBoxImage.Height;
            if (ucLinkOnly.IsWebLink(rss.ImageURL))
                pictureBoxImage.ImageLocation = rss.ImageURL;
        }
    }
}
