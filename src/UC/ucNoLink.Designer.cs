namespace OutlookRssViwer.UC
{
    partial class ucNoLink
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
            this.lblFeedTitle = new System.Windows.Forms.Label();
            this.lblPostedDate = new System.Windows.Forms.Label();
            this.lblFeedDesc = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelMain = new OutlookRssViwer.GradientPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFeedTitle
            // 
            this.lblFeedTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblFeedTitle.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFeedTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.lblFeedTitle.Location = new System.Drawing.Point(8, 6);
            this.lblFeedTitle.Name = "lblFeedTitle";
            this.lblFeedTitle.Size = new System.Drawing.Size(180, 19);
            this.lblFeedTitle.TabIndex = 0;
            this.lblFeedTitle.Click += new System.EventHandler(this.lblFeedTitle_Click);
            // 
            // lblPostedDate
            // 
            this.lblPostedDate.BackColor = System.Drawing.Color.Transparent;
            this.lblPostedDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPostedDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.lblPostedDate.Location = new System.Drawing.Point(9, 25);
            this.lblPostedDate.Name = "lblPostedDate";
            this.lblPostedDate.Size = new System.Drawing.Size(180, 19);
            this.lblPostedDate.TabIndex = 1;
            // 
            // lblFeedDesc
            // 
            this.lblFeedDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblFeedDesc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFeedDesc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(56)))));
            this.lblFeedDesc.Location = new System.Drawing.Point(11, 50);
            this.lblFeedDesc.Name = "lblFeedDesc";
            this.lblFeedDesc.Size = new System.Drawing.Size(177, 52);
            this.lblFeedDesc.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panel3.Location = new System.Drawing.Point(4, 107);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(185, 1);
            this.panel3.TabIndex = 3;
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.Transparent;
            this.panelMain.Controls.Add(this.lblFeedTitle);
            this.panelMain.Controls.Add(this.lblPostedDate);
            this.panelMain.Controls.Add(this.lblFeedDesc);
            this.panelMain.Controls.Add(this.panel3);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.EndColor = System.Drawing.Color.White;
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(193, 112);
            this.panelMain.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panelMain.TabIndex = 0;
            // 
            // ucNoLink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelMain);
            this.Name = "ucNoLink";
            this.Size = new System.Drawing.Size(193, 112);
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblFeedTitle;
        private System.Windows.Forms.Label lblPostedDate;
        private System.Windows.Forms.Label lblFeedDesc;
        private System.Windows.Forms.Panel panel3;
        private GradientPanel panelMain;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
