using System.Windows.Forms;

namespace OutlookRssViwer.UC
{
    /// <summary>
    /// The band at the top of a channel, with the channel's title.
    /// </summary>
    public partial class ucHeader : UserControl
    {
        public ucHeader(string title)
        {
            InitializeComponent();
            lblTitle.Text = title.Replace("&", "&&");
        }
    }
}
