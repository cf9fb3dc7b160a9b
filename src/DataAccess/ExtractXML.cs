using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using OutlookRssViwer.ObjectClasses;

namespace OutlookRssViwer.DataAccess
{
    /// <summary>
    /// Reads the channels and items of an RSS document.
    /// </summary>
    class ExtractXML
    {
        /// <summary>
        /// One Channel per rss/channel, each holding its items. An absent element reads as "". Text
        /// that is not well-formed XML is logged at level 2 and gives null.
        /// </summary>
        public List<Channel> GetRSSItemsForChannels(string xml)
        {
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                // With no resolver, external entities and DTDs in the feed are not fetched.
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(xml);

                List<Channel> channelList = new List<Channel>();
                foreach (XmlElement xmlChannel in xmldoc.SelectNodes("/rss/channel"))
                {
                    Channel channel = new Channel();
                    channel.Title = GetText(xmlChannel, "title");
                    channel.Link = GetText(xmlChannel, "link");
                    channel.Descrption = GetText(xmlChannel, "description");
                    channel.Language = GetText(xmlChannel, "language");
                    channel.ImageURl = GetText(xmlChannel, "image/url");
                    channel.RssItems = new List<RSSItem>();

                    foreach (XmlElement xmlItem in xmlChannel.SelectNodes("item"))
                    {
                        RSSItem item = new RSSItem();
                        item.Title = GetText(xmlItem, "title");
                        item.Link = GetText(xmlItem, "link");
                        item.Description = GetText(xmlItem, "description");
                        item.PublishDate = GetText(xmlItem, "pubDate");
                        DateTime published;
                        if (DateTime.TryParse(item.PublishDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out published))
                            item.RssPublishedDate = published;

                        // An image enclosure is shown in the card; any other is the file link.
                        item.ImageURL = "";
                        item.EnclosureURL = "";
                        foreach (XmlElement enclosure in xmlItem.SelectNodes("enclosure"))
                        {
                            if (enclosure.GetAttribute("type").StartsWith("image/"))
                                item.ImageURL = enclosure.GetAttribute("url");
                            else
                                item.EnclosureURL = enclosure.GetAttribute("url");
                        }
                        channel.RssItems.Add(item);
                    }
                    channelList.Add(channel);
                }
                return channelList;
            }
            catch (Exception ex)
            {
                OutlookRssViwer.BusinessLogic.Debug.DebugMessage(2, "***GetRSSItemsForChannels : Error reading the feed : " + ex.Message);
                return null;
            }
        }

        private static string GetText(XmlElement parent, string path)
        {
            XmlNode node = parent.SelectSingleNode(path);
            return node == null ? "" : node.InnerText.Trim();
        }
    }
}
