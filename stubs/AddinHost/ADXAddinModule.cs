// Stand-in for Add-in Express's add-in module, the base of the class that Outlook loads.
// The host calls OnStartupComplete when its own start-up is complete.
using System;
using System.ComponentModel;

namespace AddinExpress.MSO
{
    public class ADXAddinModule : Component
    {
        public event EventHandler AddinStartupComplete;

        public void OnStartupComplete()
        {
            if (AddinStartupComplete != null)
                AddinStartupComplete(this, EventArgs.Empty);
        }
    }
}
