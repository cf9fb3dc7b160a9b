/*
 * Carries a single feed entry as unvalidated get/set properties that UIManager reads to classify
 * how the entry is shown.
 */
using System;

namespace OutlookRssViwer.ObjectClasses
{
    public class RSSItem
    {
        #region private memebers
        private string _title;
        private string _imageURL;
        private string _description;
        private string publishDate;
        private string enclosureURL;
        private string _link;
        private DateTime rssPublishedDate;

        #endregion

        #region Public members

        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }

        /// <summary>
        /// Null and empty count the same in UIManager; either one means the item has no image.
        /// </summary>
        public string ImageURL
        {
            get
            {
                return _imageURL;
            }
            set
            {
                _imageURL = value;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        /// <summary>
        /// The date is held twice: this raw string and the typed RssPublishedDate below; setting
        /// one does not update the other.
        /// </summary>
        public string PublishDate
        {
            get
            {
                return publishDate;
            }
            set
            {
                publishDate = value;
            }
        }

        /// <summary>
        /// Together with ImageURL, this decides the display case: both set gives All, and only this
        /// one set gives LinkOnly.
        /// </summary>
        public string EnclosureURL
        {
            get
            {
                return enclosureURL;
            }
            set
            {
                enclosureURL = value;
            }
        }

        public string Link
        {
            get
            {
                return _link;
            }
            set
            {
                _link = value;
            }
        }

        /// <summary>
        /// Being a value type, it reads DateTime.MinValue until assigned.
        /// </summary>
        public DateTime RssPublishedDate
        {
            get
            {
                return rssPublishedDate;
            }
            set
            {
                rssPublishedDate = value;
            }
        }

        #endregion

    }
}
