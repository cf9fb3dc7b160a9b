// Stand-in for Outlook: it does the host's part and no more. It creates the add-in module,
// reports that start-up is complete, then shows the add-in's region form in a window of its own.
using System;
using System.Windows.Forms;
using OutlookRssViwer;
using OutlookRSSViwer.Presentation;

static class Program
{
    [STAThread]
    static void Main()
    {
        AddinModule module = new AddinModule();
        module.OnStartupComplete();
        Application.Run(new frmRSSViwer());
    }
}
