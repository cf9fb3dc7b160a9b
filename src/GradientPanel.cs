using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace OutlookRssViwer
{
    /// <summary>
    /// A panel whose background is a vertical gradient from StartColor at the top to EndColor at
    /// the bottom, with any background image stretched over it.
    /// </summary>
    public class GradientPanel : Panel
    {
        public GradientPanel()
        {
            ResizeRedraw = true;
        }

        public Color StartColor { get; set; }

        public Color EndColor { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (ClientRectangle.Width == 0 || ClientRectangle.Height == 0)
                return;
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, StartColor, EndColor, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(brush, ClientRectangle);
            if (BackgroundImage != null)
                e.Graphics.DrawImage(BackgroundImage, ClientRectangle);
        }
    }
}
