/*
 * Runs an Outlook-hosted pane that shows RSS channels as stacked cards. On load and on each timer
 * tick it shows a loader control and starts backgroundWorkerLoadFeeds. DoWork downloads the feed,
 * or falls back to a cached RSSDetails.xml, parses it into channelList, and leaves a status in the
 * shared output field. RunWorkerCompleted reads that status to show either the connection error
 * panel or the cards. The timer, set to one hour in the designer, is switched off when a reload
 * starts and switched back on only after a successful load. After a failed load it stays off until
 * EnableTimer is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OutlookRssViwer;
using OutlookRSSViwer.BusinessLogic;
using OutlookRssViwer.BusinessLogic;
using OutlookRssViwer.DataAccess;
using OutlookRssViwer.ObjectClasses;
using OutlookRssViwer.UC;

namespace OutlookRSSViwer.Presentation
{
    public partial class frmRSSViwer : AddinExpress.OL.ADXOlForm
    {
        public frmRSSViwer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Written on the worker thread in DoWork and read on the UI thread by LoadFeedToPanel
        /// after the worker completes.
        /// </summary>
        List<Channel> channelList = new List<Channel>();
        /// <summary>
        /// Holds the downloaded text during DoWork, then serves as a status flag: "Error" or empty.
        /// </summary>
        string output = "";
      
        private void frmRSSViwer_Load(object sender, EventArgs e)
        {
            panelContent.AutoScroll = true;
            panelContent.HorizontalScroll.Enabled = false;
            panelContent.HorizontalScroll.Visible = false;

            // A new loader is created for each load, because the previous one is disposed after a
            // successful load.
            ucload = new ucLoader();
            ucload.panelConnectionError.Hide();
            // Centres the loading panel vertically in the form, as timer_Tick does.
            ucload.panelLoad.Location = new Point(ucload.panelLoad.Location.X, (this.Height - ucload.panelLoad.Height) / 2);
            panelContent.Controls.Add(ucload);
            ucload.Dock = DockStyle.Fill;
            
            backgroundWorkerLoadFeeds.RunWorkerAsync();
        }

        private void backgroundWorkerLoadFeeds_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any result other than the exact string "Error" is treated as a successful download.
            output = new WebAccess(RSSViwerInitializer.rssSettings.Username, RSSViwerInitializer.rssSettings.Password).WebRequestGet(RSSViwerInitializer.rssSettings.HostURL);

            if (!output.Equals("Error"))
            {
                RSSViwerInitializer.isOffline = false;
                // The raw XML is cached so a later offline load can still show feeds.
                File.WriteAllText(RSSViwerInitializer.SourceFolderPath + "\\RSSDetails.xml", output);
                channelList = new ExtractXML().GetRSSItemsForChannels(output);
                // Set before CreateLogInXml, which reads lastUpdatedTime into the LastUpdated
                // element it saves with the protected credentials.
                RSSViwerInitializer.lastUpdatedTime = DateTime.Now.ToString();
                LogInHandler.CreateLogInXml(LogInHandler.ProtectData(RSSViwerInitializer.rssSettings.HostURL), LogInHandler.ProtectData(RSSViwerInitializer.rssSettings.Username), LogInHandler.ProtectData(RSSViwerInitializer.rssSettings.Password));
            }
            else
            {
                RSSViwerInitializer.isOffline = true;
                // When offline with no cache, channelList becomes null, which turns into the
                // "Error" status below.
                if (File.Exists(RSSViwerInitializer.SourceFolderPath + "\\RSSDetails.xml"))
                    channelList = new ExtractXML().GetRSSItemsForChannels(File.ReadAllText(RSSViwerInitializer.SourceFolderPath + "\\RSSDetails.xml"));
                else
                    channelList = null;
            }

            // A null result from the parser also counts as an error, even after a successful
            // download.
            if (channelList == null)
                output = "Error";
            else
                output = "";
        }

        private void backgroundWorkerLoadFeeds_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Error catches exceptions thrown inside DoWork, such as a failed file write. The
            // error panel takes the loader's centred position.
            if (e.Error != null || output.Equals("Error"))
            {
                ucload.panelConnectionError.Location = ucload.panelLoad.Location;
                ucload.panelLoad.Hide();
                ucload.panelConnectionError.Show();
            }
            else
            {
                // The cards are built before the loader is removed, and the timer starts only
                // after this successful path.
                LoadFeedToPanel();
                ucload.Hide();
                ucload.Dock = DockStyle.None;
                panelContent.Controls.Remove(ucload);
                ucload.Dispose();
                timer.Enabled = true;
            }
        }

        /// <summary>
        /// Cards are positioned by a running top offset, so each channel's header, cards and
        /// footer follow the previous channel's.
        /// </summary>
        private void LoadFeedToPanel()
        {
            int top = 0;
            foreach (Channel channel in channelList)
            {
                ucHeader header = new ucHeader(channel.Title);
                header.Name = "Header";
                panelContent.Controls.Add(header);
                header.Location = new Point(0, top);
                header.BackColor = Color.White;
                top += header.Height;

                foreach (RSSItem item in channel.RssItems)
                {
                    // UIManager picks a card type for each item, and any type not listed falls
                    // back to ucNoLink. For example, if the header is 30 pixels high, a ucLinkOnly
                    // card (135 high) is placed at 30 and the next item at 165.
                    switch (new UIManager().ManageUI(item))
                    {
                        case RSSType.All:
                            ucAll allItem = new ucAll(item, channel);
                            panelContent.Controls.Add(allItem);
                            allItem.Location = new Point(0, top);
                            top += allItem.Height;
                            break;
                        case RSSType.ImageWithoutLink:
                            ucImageWithoutLink imageItem = new ucImageWithoutLink(item, channel);
                            panelContent.Controls.Add(imageItem);
                            imageItem.Location = new Point(0, top);
                            top += imageItem.Height;
                            break;
                        case RSSType.LinkOnly:
                            ucLinkOnly linkItem = new ucLinkOnly(item, channel);
                            panelContent.Controls.Add(linkItem);
                            linkItem.Location = new Point(0, top);
                            top += linkItem.Height;
                            break;
                        default:
                            ucNoLink noLinkItem = new ucNoLink(item, channel);
                            panelContent.Controls.Add(noLinkItem);
                            noLinkItem.Location = new Point(0, top);
                            top += noLinkItem.Height;
                            break;
                    }
                }

                // Stamps each channel with the latest successful download time. When offline, this
                // is the value loaded earlier from RSSSource.xml.
                channel.LastUpdatedTime = RSSViwerInitializer.lastUpdatedTime;
                ucEndChannel endChannel = new ucEndChannel(channel.Title, channel.ImageURl, channel.Link, channel.LastUpdatedTime, string.IsNullOrEmpty(channel.Descrption) ? "" : channel.Descrption);
                panelContent.Controls.Add(endChannel);
                endChannel.Location = new Point(0, top);
                top += endChannel.Height;
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Switched off first so the timer cannot tick again while this load runs.
            timer.Enabled = false;

            ucload = new ucLoader();
            ucload.panelConnectionError.Hide();
            ucload.panelLoad.Location = new Point(ucload.panelLoad.Location.X, (this.Height - ucload.panelLoad.Height) / 2);
            // Removes and disposes every card before the reload, so nothing from the previous
            // download stays visible if the load fails.
            foreach (Control card in panelContent.Controls.Cast<Control>().ToArray())
                card.Dispose();
            panelContent.Controls.Clear();
            panelContent.Controls.Add(ucload);
            ucload.Dock = DockStyle.Fill;

            backgroundWorkerLoadFeeds.RunWorkerAsync();
        }

        /// <summary>
        /// Starts an immediate reload through the same path as a timer tick. The null arguments are
        /// fine because timer_Tick does not read them.
        /// </summary>
        public void EnableTimer()
        {
            timer_Tick(null, null);
        }
    }
}
