using System;
using OutlookRssViwer.BusinessLogic;

namespace OutlookRssViwer
{
    /// <summary>
    /// The module that Outlook loads. Once Outlook's start-up is complete the add-in loads its
    /// settings.
    /// </summary>
    public class AddinModule : AddinExpress.MSO.ADXAddinModule
    {
        public AddinModule()
        {
            AddinStartupComplete += AddinModule_AddinStartupComplete;
        }

        private void AddinModule_AddinStartupComplete(object sender, EventArgs e)
        {
            RSSViwerInitializer.InitializeApplication();
        }
    }
}
