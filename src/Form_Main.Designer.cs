namespace NetworkMoniteringnitGardevo
{
    partial class Form_Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuCameraSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.lblProgress = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.mnuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCameraSetting,
            this.mnuViewSetting});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(690, 24);
            // 
            // mnuCameraSetting
            // 
            this.mnuCameraSetting.Name = "mnuCameraSetting";
            this.mnuCameraSetting.Text = "カメラ設定";
            this.mnuCameraSetting.Click += new System.EventHandler(this.mnuCameraSetting_Click);
            // 
            // mnuViewSetting
            // 
            this.mnuViewSetting.Name = "mnuViewSetting";
            this.mnuViewSetting.Text = "表示設定";
            this.mnuViewSetting.Click += new System.EventHandler(this.mnuViewSetting_Click);
            // 
            // lblProgress
            // 
            this.lblProgress.BackColor = System.Drawing.SystemColors.Info;
            this.lblProgress.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProgress.Location = new System.Drawing.Point(6, 28);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(678, 26);
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlMain
            // 
            this.pnlMain.Location = new System.Drawing.Point(6, 58);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(678, 650);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "zip";
            this.saveFileDialog.Filter = "zip|*.zip";
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 714);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.mnuMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.mnuMain;
            this.MaximizeBox = false;
            this.Name = "Form_Main";
            this.Text = "設定ツール";
            this.Load += new System.EventHandler(this.Form_Main_Load);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuCameraSetting;
        private System.Windows.Forms.ToolStripMenuItem mnuViewSetting;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
