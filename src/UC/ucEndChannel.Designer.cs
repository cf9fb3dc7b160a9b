namespace OutlookRssViwer.UC
{
    partial class ucEndChannel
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBoxImage = new System.Windows.Forms.PictureBox();
            this.llbChannelTitle = new System.Windows.Forms.LinkLabel();
            this.lblLastUpdated = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.panelMain = new OutlookRssViwer.GradientPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).BeginInit();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxImage
            // 
            this.pictureBoxImage.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxImage.Location = new System.Drawing.Point(8, 8);
            this.pictureBoxImage.Name = "pictureBoxImage";
            this.pictureBoxImage.Size = new System.Drawing.Size(177, 50);
            this.pictureBoxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxImage.TabStop = false;
            // 
            // llbChannelTitle
            // 
            this.llbChannelTitle.BackColor = System.Drawing.Color.Transparent;
            this.llbChannelTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llbChannelTitle.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(136)))), ((int)(((byte)(204)))));
            this.llbChannelTitle.Location = new System.Drawing.Point(8, 62);
            this.llbChannelTitle.Name = "llbChannelTitle";
            this.llbChannelTitle.Size = new System.Drawing.Size(177, 18);
            this.llbChannelTitle.TabIndex = 0;
            this.llbChannelTitle.TabStop = true;
            this.llbChannelTitle.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbChannelTitle_LinkClicked);
            // 
            // lblLastUpdated
            // 
            this.lblLastUpdated.BackColor = System.Drawing.Color.Transparent;
            this.lblLastUpdated.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastUpdated.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.lblLastUpdated.Location = new System.Drawing.Point(8, 82);
            this.lblLastUpdated.Name = "lblLastUpdated";
            this.lblLastUpdated.Size = new System.Drawing.Size(177, 16);
            this.lblLastUpdated.TabIndex = 1;
            // 
            // lblDescription
            // 
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(56)))));
            this.lblDescription.Location = new System.Drawing.Point(8, 100);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(177, 44);
            this.lblDescription.TabIndex = 2;
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.Transparent;
            this.panelMain.Controls.Add(this.pictureBoxImage);
            this.panelMain.Controls.Add(this.llbChannelTitle);
            this.panelMain.Controls.Add(this.lblLastUpdated);
            this.panelMain.Controls.Add(this.lblDescription);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(193, 150);
            this.panelMain.StartColor = System.Drawing.Color.White;
            this.panelMain.TabIndex = 0;
            // 
            // ucEndChannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelMain);
            this.Name = "ucEndChannel";
            this.Size = new System.Drawing.Size(193, 150);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxImage;
        private System.Windows.Forms.LinkLabel llbChannelTitle;
        private System.Windows.Forms.Label lblLastUpdated;
        private System.Windows.Forms.Label lblDescription;
        private GradientPanel panelMain;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
