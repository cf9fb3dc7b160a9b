namespace OutlookRssViwer.UC
{
    partial class ucLoader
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
            this.panelLoad = new System.Windows.Forms.Panel();
            this.lblLoad = new System.Windows.Forms.Label();
            this.panelConnectionError = new System.Windows.Forms.Panel();
            this.lblConnectionError = new System.Windows.Forms.Label();
            this.panelLoad.SuspendLayout();
            this.panelConnectionError.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLoad
            // 
            this.panelLoad.BackColor = System.Drawing.Color.Transparent;
            this.panelLoad.Controls.Add(this.lblLoad);
            this.panelLoad.Location = new System.Drawing.Point(0, 219);
            this.panelLoad.Name = "panelLoad";
            this.panelLoad.Size = new System.Drawing.Size(210, 100);
            this.panelLoad.TabIndex = 0;
            // 
            // lblLoad
            // 
            this.lblLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoad.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.lblLoad.Name = "lblLoad";
            this.lblLoad.Size = new System.Drawing.Size(210, 100);
            this.lblLoad.Text = "Loading feeds...";
            this.lblLoad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelConnectionError
            // 
            this.panelConnectionError.BackColor = System.Drawing.Color.Transparent;
            this.panelConnectionError.Controls.Add(this.lblConnectionError);
            this.panelConnectionError.Location = new System.Drawing.Point(0, 219);
            this.panelConnectionError.Name = "panelConnectionError";
            this.panelConnectionError.Size = new System.Drawing.Size(210, 100);
            this.panelConnectionError.TabIndex = 1;
            // 
            // lblConnectionError
            // 
            this.lblConnectionError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblConnectionError.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConnectionError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(56)))));
            this.lblConnectionError.Name = "lblConnectionError";
            this.lblConnectionError.Size = new System.Drawing.Size(210, 100);
            this.lblConnectionError.Text = "The feed host could not be reached and no saved feed is there.";
            this.lblConnectionError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucLoader
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelLoad);
            this.Controls.Add(this.panelConnectionError);
            this.Name = "ucLoader";
            this.Size = new System.Drawing.Size(210, 539);
            this.panelLoad.ResumeLayout(false);
            this.panelConnectionError.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Panel panelLoad;
        public System.Windows.Forms.Panel panelConnectionError;
        private System.Windows.Forms.Label lblLoad;
        private System.Windows.Forms.Label lblConnectionError;
    }
}
