using System;
using System.IO;
using System.Net;

namespace OutlookRssViwer.DataAccess
{
    /// <summary>
    /// Downloads the feed from its cloud host with the user's credentials.
    /// </summary>
    class WebAccess
    {
        private string username;
        private string password;

        public WebAccess(string username, string password)
        {
            this.username = username;
            this.password = password;
        }

        /// <summary>
        /// Returns the response body, or the text "Error" on any failure, which is logged at level 2.
        /// </summary>
        public string WebRequestGet(string url)
        {
            try
            {
                WebRequest request = WebRequest.Create(url);
                request.Credentials = new NetworkCredential(username, password);
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                OutlookRssViwer.BusinessLogic.Debug.DebugMessage(2, "***WebRequestGet : Error getting the feed from " + url + " : " + ex.Message);
                return "Error";
            }
        }
    }
}
