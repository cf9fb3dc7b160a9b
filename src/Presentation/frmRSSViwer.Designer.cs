namespace OutlookRSSViwer.Presentation {
    partial class frmRSSViwer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRSSViwer));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorkerLoadFeeds = new System.ComponentModel.BackgroundWorker();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panelContent = new OutlookRssViwer.GradientPanel();
            this.SuspendLayout();
            // 
            // backgroundWorkerLoadFeeds
            // 
            this.backgroundWorkerLoadFeeds.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLoadFeeds_DoWork);
            this.backgroundWorkerLoadFeeds.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerLoadFeeds_RunWorkerCompleted);
            // 
            // timer
            // 
            this.timer.Interval = 3600000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // panelContent
            // 
            this.panelContent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelContent.BackgroundImage")));
            this.panelContent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContent.EndColor = System.Drawing.Color.White;
            this.panelContent.Location = new System.Drawing.Point(0, 0);
            this.panelContent.Margin = new System.Windows.Forms.Padding(0);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(210, 539);
            this.panelContent.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panelContent.TabIndex = 0;
            // 
            // frmRSSViwer
            // 
            this.ClientSize = new System.Drawing.Size(210, 539);
            this.Controls.Add(this.panelContent);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmRSSViwer";
            this.Text = "frmRSSViwer";
            this.Load += new System.EventHandler(this.frmRSSViwer_Load);
            this.ResumeLayout(false);

        }


        #endregion
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.BackgroundWorker backgroundWorkerLoadFeeds;
        public System.Windows.Forms.Timer timer;
        private OutlookRssViwer.UC.ucLoader ucload;
        private OutlookRssViwer.GradientPanel panelContent;
    }
}
