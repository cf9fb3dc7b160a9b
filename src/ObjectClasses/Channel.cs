/*
 * Holds one feed channel's descriptive text and its item list as plain get/set properties with no
 * checks, so each value is whatever the caller last assigned. The items are RSSItem objects, whose
 * image and enclosure URLs UIManager reads to pick a display case.
 */
using System.Collections.Generic;
using System.Linq;

namespace OutlookRssViwer.ObjectClasses
{
    public class Channel 
    {
        #region private members
        private string _title;
        private string _link;
        private string _descrption;
        private string _language;
        private string _imageURl;
        // 1.0.0.5 : Changed to the list from the direct arrray implementation
        private List<RSSItem> rssItems;
        private string lastUpdatedTime;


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

        public string Descrption
        {
            get
            {
                return _descrption;
            }
            set
            {
                _descrption = value;
            }
        }

        public string Language
        {
            get
            {
                return _language;
            }
            set
            {
                _language = value;
            }
        }

        public string ImageURl
        {
            get
            {
                return _imageURl;
            }
            set
            {
                _imageURl = value;
            }
        }


        /// <summary>
        /// Internal, so only this assembly can replace the list; it stays null until assigned,
        /// since no constructor creates it.
        /// </summary>
        internal List<RSSItem> RssItems
        {
            get
            {
                return rssItems;
            }
            set
            {
                rssItems = value;
            }
        }

        /// <summary>
        /// Kept as a string rather than a date, so no parsing or format check happens when it is
        /// set.
        /// </summary>
        public string LastUpdatedTime
        {
            get
            {
                return lastUpdatedTime;
            }
            set
            {
                lastUpdatedTime = value;
            }
        }

        #endregion

    }
}
