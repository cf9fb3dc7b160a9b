/*
 * Holds the feed host's address and the username and password as strings, each property reading
 * and writing its own backing field with no checks, so null or empty values pass through
 * unchanged.
 */
namespace OutlookRSSViwer.ObjectClasses
{
    /// <summary>
    /// The login values read from RSSSource.xml: the feed's host address and its credentials.
    /// </summary>
    public class Settings
    {
        #region private members
        private string _hostURL;
        private string _username;
        private string _password;

        #endregion

        #region Public members

        /// <summary>
        /// No check is made on the address's form here; callers read back exactly the string last
        /// set.
        /// </summary>
        public string HostURL
        {
            get
            {
                return _hostURL;
            }
            set
            {
                _hostURL = value;
            }
        }

        public string Username
        {
            get
            {
                return _username;
            }
            set
            {
                _username = value;
            }
        }

        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;
            }
        }

        #endregion

    }
}
