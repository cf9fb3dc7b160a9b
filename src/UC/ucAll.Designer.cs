namespace OutlookRssViwer.UC
{
    partial class ucAll
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBoxImage = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxImage
            // 
            this.pictureBoxImage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pictureBoxImage.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxImage.Name = "pictureBoxImage";
            this.pictureBoxImage.Padding = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this.pictureBoxImage.Size = new System.Drawing.Size(193, 100);
            this.pictureBoxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxImage.TabStop = false;
            // 
            // ucAll
            // 
            this.Controls.Add(this.pictureBoxImage);
            this.Name = "ucAll";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxImage;
    }
}
