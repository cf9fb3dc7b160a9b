using System.Windows.Forms;

namespace OutlookRssViwer.UC
{
    /// <summary>
    /// Covers the pane while the feed loads; frmRSSViwer shows either panelLoad or, when no feed
    /// can be shown, panelConnectionError.
    /// </summary>
    public partial class ucLoader : UserControl
    {
        public ucLoader()
        {
            InitializeComponent();
        }
    }
}
