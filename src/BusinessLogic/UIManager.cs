/*
 * Sorts a feed item into one of four display cases by checking which of its image and enclosure
 * URLs are non-empty, with null and empty strings treated alike.
 */
using System;
using OutlookRssViwer.ObjectClasses;

namespace OutlookRssViwer.BusinessLogic
{
    public enum RSSType
    {
        All,
        ImageWithoutLink,
        LinkOnly,
        NoLink
    }
    public class UIManager
    {
        public RSSType ManageUI(RSSItem rss)
        {

            if (!String.IsNullOrEmpty(rss.ImageURL) && !String.IsNullOrEmpty(rss.EnclosureURL))
            {
                return RSSType.All;
            }
            else if (!String.IsNullOrEmpty(rss.ImageURL) && String.IsNullOrEmpty(rss.EnclosureURL))
            {
                return RSSType.ImageWithoutLink;
            }
            else if (!String.IsNullOrEmpty(rss.EnclosureURL))
            {
                // ImageURL is empty here, so only the enclosure is present; with neither set,
                // NoLink follows.
                return RSSType.LinkOnly;
            }
            else
            {
                return RSSType.NoLink;
            }


        }
    }
}
