using System.Drawing;
namespace NetworkMoniteringnitGardevo
{
    partial class CustomSequenceSetting
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlCustomSequenceSetting = new System.Windows.Forms.Panel();
            this.cmbEnableCustomSequence = new System.Windows.Forms.ComboBox();
            this.lblCustomSequence = new System.Windows.Forms.Label();
            this.CustomSequenceCtrl = new NetworkMoniteringnitGardevo.CustomSequenceControl();
            this.picBoxCameraViewSetting = new System.Windows.Forms.PictureBox();
            this.lblCustomSequenceSetting = new System.Windows.Forms.Label();
            this.btnSaveConfigure = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.pnlCustomSequenceSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxCameraViewSetting)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCustomSequenceSetting
            // 
            this.pnlCustomSequenceSetting.BackColor = System.Drawing.Color.White;
            this.pnlCustomSequenceSetting.Controls.Add(this.cmbEnableCustomSequence);
            this.pnlCustomSequenceSetting.Controls.Add(this.lblCustomSequence);
            this.pnlCustomSequenceSetting.Controls.Add(this.CustomSequenceCtrl);
            this.pnlCustomSequenceSetting.Controls.Add(this.picBoxCameraViewSetting);
            this.pnlCustomSequenceSetting.Controls.Add(this.lblCustomSequenceSetting);
            this.pnlCustomSequenceSetting.Location = new System.Drawing.Point(7, 6);
            this.pnlCustomSequenceSetting.Name = "pnlCustomSequenceSetting";
            this.pnlCustomSequenceSetting.Size = new System.Drawing.Size(665, 605);
            this.pnlCustomSequenceSetting.TabIndex = 2;
            // 
            // cmbEnableCustomSequence
            // 
            this.cmbEnableCustomSequence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEnableCustomSequence.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbEnableCustomSequence.FormattingEnabled = true;
            this.cmbEnableCustomSequence.Items.AddRange(new object[] {
            "しない*",
            "する"});
            this.cmbEnableCustomSequence.Location = new System.Drawing.Point(172, 30);
            this.cmbEnableCustomSequence.Name = "cmbEnableCustomSequence";
            this.cmbEnableCustomSequence.Size = new System.Drawing.Size(190, 26);
            this.cmbEnableCustomSequence.TabIndex = 3;
            this.cmbEnableCustomSequence.TabStop = true;
            // 
            // lblCustomSequence
            // 
            this.lblCustomSequence.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCustomSequence.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCustomSequence.Location = new System.Drawing.Point(13, 32);
            this.lblCustomSequence.Name = "lblCustomSequence";
            this.lblCustomSequence.Size = new System.Drawing.Size(131, 20);
            this.lblCustomSequence.TabIndex = 104;
            this.lblCustomSequence.Text = "カスタムシーケンス";
            // 
            // CustomSequenceCtrl
            // 
            this.CustomSequenceCtrl.Location = new System.Drawing.Point(5, 60);
            this.CustomSequenceCtrl.Name = "CustomSequenceCtrl";
            this.CustomSequenceCtrl.Size = new System.Drawing.Size(580, 545);
            this.CustomSequenceCtrl.TabIndex = 102;
            // 
            // picBoxCameraViewSetting
            // 
            this.picBoxCameraViewSetting.Image = global::NetworkMoniteringnitGardevo.Properties.Resources.CameraViewSettingSubIcon;
            this.picBoxCameraViewSetting.Location = new System.Drawing.Point(5, 2);
            this.picBoxCameraViewSetting.Name = "picBoxCameraViewSetting";
            this.picBoxCameraViewSetting.Size = new System.Drawing.Size(25, 25);
            this.picBoxCameraViewSetting.TabIndex = 100;
            this.picBoxCameraViewSetting.TabStop = false;
            // 
            // lblCustomSequenceSetting
            // 
            this.lblCustomSequenceSetting.AutoSize = true;
            this.lblCustomSequenceSetting.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCustomSequenceSetting.Location = new System.Drawing.Point(31, 5);
            this.lblCustomSequenceSetting.Name = "lblCustomSequenceSetting";
            this.lblCustomSequenceSetting.Size = new System.Drawing.Size(152, 20);
            this.lblCustomSequenceSetting.TabIndex = 101;
            this.lblCustomSequenceSetting.Text = "カスタムシーケンス設定";
            // 
            // btnSaveConfigure
            // 
            this.btnSaveConfigure.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSaveConfigure.Location = new System.Drawing.Point(342, 613);
            this.btnSaveConfigure.Name = "btnSaveConfigure";
            this.btnSaveConfigure.Size = new System.Drawing.Size(75, 23);
            this.btnSaveConfigure.TabIndex = 201;
            this.btnSaveConfigure.Text = "設定保存";
            this.btnSaveConfigure.UseVisualStyleBackColor = true;
            this.btnSaveConfigure.Click += new System.EventHandler(this.btnSaveConfigure_Click);
            // 
            // btnBack
            // 
            this.btnBack.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnBack.Location = new System.Drawing.Point(261, 613);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 200;
            this.btnBack.Text = "戻る ";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // CustomSequenceSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnSaveConfigure);
            this.Controls.Add(this.pnlCustomSequenceSetting);
            this.Name = "CustomSequenceSetting";
            this.Size = new System.Drawing.Size(678, 650);
            this.pnlCustomSequenceSetting.ResumeLayout(false);
            this.pnlCustomSequenceSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxCameraViewSetting)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlCustomSequenceSetting;
        private System.Windows.Forms.PictureBox picBoxCameraViewSetting;
        private System.Windows.Forms.Label lblCustomSequenceSetting;        
        private System.Windows.Forms.Button btnSaveConfigure;
        private System.Windows.Forms.Button btnBack;
        private CustomSequenceControl CustomSequenceCtrl;
        private System.Windows.Forms.ComboBox cmbEnableCustomSequence;
        private System.Windows.Forms.Label lblCustomSequence;
    }

}
