namespace NetworkMoniteringnitGardevo
{
    partial class ViewSettingControl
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
            this.pnlCustomLayoutSetting = new System.Windows.Forms.Panel();
            this.btnCustomSequence = new System.Windows.Forms.Button();
            this.cmbCustomLayoutHSplit = new System.Windows.Forms.ComboBox();
            this.cmbCustomLayoutUse = new System.Windows.Forms.ComboBox();
            this.lblCustomLayoutSetting = new System.Windows.Forms.Label();
            this.cmbCustomLayoutVSplit = new System.Windows.Forms.ComboBox();
            this.lblCustomLayoutHSplit = new System.Windows.Forms.Label();
            this.lblCustomLayoutUse = new System.Windows.Forms.Label();
            this.lblCustomLayoutVSplit = new System.Windows.Forms.Label();
            this.pnlVariousViewSetting = new System.Windows.Forms.Panel();
            this.cmbLiveviewerBackground = new System.Windows.Forms.ComboBox();
            this.libLiveviewerBackground = new System.Windows.Forms.Label();
            this.lblViewerSeqIntervalPosifix = new System.Windows.Forms.Label();
            this.cmbPartingLineSize = new System.Windows.Forms.ComboBox();
            this.cmbViewerShowInfo = new System.Windows.Forms.ComboBox();
            this.txtViewerSeqInterval = new System.Windows.Forms.TextBox();
            this.cmbLiveviewFitting = new System.Windows.Forms.ComboBox();
            this.lblPartingLine = new System.Windows.Forms.Label();
            this.lblViewerShowInfo = new System.Windows.Forms.Label();
            this.lblLiveviewfitting = new System.Windows.Forms.Label();
            this.lblViewerSeqInterval = new System.Windows.Forms.Label();
            this.pnlStartMonitor = new System.Windows.Forms.Panel();
            this.cmbStartViewer = new System.Windows.Forms.ComboBox();
            this.cmbStartViewerSeq = new System.Windows.Forms.ComboBox();
            this.lblStartViewerSeq = new System.Windows.Forms.Label();
            this.lblStartViewerSplit = new System.Windows.Forms.Label();
            this.lblStartMonitorSetting = new System.Windows.Forms.Label();
            this.pnlCameraViewSetting = new System.Windows.Forms.Panel();
            this.picBoxCameraViewSetting = new System.Windows.Forms.PictureBox();
            this.lblCameraViewSetting = new System.Windows.Forms.Label();
            this.viewerSettingControl = new NetworkMoniteringnitGardevo.ViewerSettingControl();
            this.btnSaveConfigure = new System.Windows.Forms.Button();
            this.pnlCustomLayoutSetting.SuspendLayout();
            this.pnlVariousViewSetting.SuspendLayout();
            this.pnlStartMonitor.SuspendLayout();
            this.pnlCameraViewSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxCameraViewSetting)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCustomLayoutSetting
            // 
            this.pnlCustomLayoutSetting.BackColor = System.Drawing.Color.White;
            this.pnlCustomLayoutSetting.Controls.Add(this.btnCustomSequence);
            this.pnlCustomLayoutSetting.Controls.Add(this.cmbCustomLayoutHSplit);
            this.pnlCustomLayoutSetting.Controls.Add(this.cmbCustomLayoutUse);
            this.pnlCustomLayoutSetting.Controls.Add(this.lblCustomLayoutSetting);
            this.pnlCustomLayoutSetting.Controls.Add(this.cmbCustomLayoutVSplit);
            this.pnlCustomLayoutSetting.Controls.Add(this.lblCustomLayoutHSplit);
            this.pnlCustomLayoutSetting.Controls.Add(this.lblCustomLayoutUse);
            this.pnlCustomLayoutSetting.Controls.Add(this.lblCustomLayoutVSplit);
            this.pnlCustomLayoutSetting.Location = new System.Drawing.Point(7, 501);
            this.pnlCustomLayoutSetting.Name = "pnlCustomLayoutSetting";
            this.pnlCustomLayoutSetting.Size = new System.Drawing.Size(665, 97);
            this.pnlCustomLayoutSetting.TabIndex = 4;
            // 
            // btnCustomSequence
            // 
            this.btnCustomSequence.Location = new System.Drawing.Point(340, 30);
            this.btnCustomSequence.Name = "btnCustomSequence";
            this.btnCustomSequence.Size = new System.Drawing.Size(280, 28);
            this.btnCustomSequence.TabIndex = 2;
            this.btnCustomSequence.Text = "カスタムシーケンス設定";
            this.btnCustomSequence.UseVisualStyleBackColor = true;
            this.btnCustomSequence.Click += new System.EventHandler(this.btnCustomSequence_Click);
            // 
            // cmbCustomLayoutHSplit
            // 
            this.cmbCustomLayoutHSplit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustomLayoutHSplit.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbCustomLayoutHSplit.FormattingEnabled = true;
            this.cmbCustomLayoutHSplit.IntegralHeight = false;
            this.cmbCustomLayoutHSplit.Items.AddRange(new object[] {
            "6分割*",
            "5分割",
            "4分割",
            "3分割",
            "2分割",
            "1分割"});
            this.cmbCustomLayoutHSplit.Location = new System.Drawing.Point(510, 63);
            this.cmbCustomLayoutHSplit.Name = "cmbCustomLayoutHSplit";
            this.cmbCustomLayoutHSplit.Size = new System.Drawing.Size(110, 26);
            this.cmbCustomLayoutHSplit.TabIndex = 4;
            // 
            // cmbCustomLayoutUse
            // 
            this.cmbCustomLayoutUse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustomLayoutUse.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbCustomLayoutUse.FormattingEnabled = true;
            this.cmbCustomLayoutUse.Items.AddRange(new object[] {
            "しない*",
            "する"});
            this.cmbCustomLayoutUse.Location = new System.Drawing.Point(184, 32);
            this.cmbCustomLayoutUse.Name = "cmbCustomLayoutUse";
            this.cmbCustomLayoutUse.Size = new System.Drawing.Size(110, 26);
            this.cmbCustomLayoutUse.TabIndex = 1;
            // 
            // lblCustomLayoutSetting
            // 
            this.lblCustomLayoutSetting.AutoSize = true;
            this.lblCustomLayoutSetting.BackColor = System.Drawing.SystemColors.Info;
            this.lblCustomLayoutSetting.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCustomLayoutSetting.Location = new System.Drawing.Point(11, 7);
            this.lblCustomLayoutSetting.Name = "lblCustomLayoutSetting";
            this.lblCustomLayoutSetting.Size = new System.Drawing.Size(116, 18);
            this.lblCustomLayoutSetting.TabIndex = 99;
            this.lblCustomLayoutSetting.Text = "カスタムレイアウト";
            // 
            // cmbCustomLayoutVSplit
            // 
            this.cmbCustomLayoutVSplit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustomLayoutVSplit.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbCustomLayoutVSplit.FormattingEnabled = true;
            this.cmbCustomLayoutVSplit.Items.AddRange(new object[] {
            "6分割*",
            "5分割",
            "4分割",
            "3分割",
            "2分割",
            "1分割"});
            this.cmbCustomLayoutVSplit.Location = new System.Drawing.Point(184, 64);
            this.cmbCustomLayoutVSplit.Name = "cmbCustomLayoutVSplit";
            this.cmbCustomLayoutVSplit.Size = new System.Drawing.Size(110, 26);
            this.cmbCustomLayoutVSplit.TabIndex = 3;
            // 
            // lblCustomLayoutHSplit
            // 
            this.lblCustomLayoutHSplit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCustomLayoutHSplit.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCustomLayoutHSplit.Location = new System.Drawing.Point(336, 63);
            this.lblCustomLayoutHSplit.Name = "lblCustomLayoutHSplit";
            this.lblCustomLayoutHSplit.Size = new System.Drawing.Size(168, 26);
            this.lblCustomLayoutHSplit.TabIndex = 99;
            this.lblCustomLayoutHSplit.Text = "横分割数";
            this.lblCustomLayoutHSplit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCustomLayoutUse
            // 
            this.lblCustomLayoutUse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCustomLayoutUse.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCustomLayoutUse.Location = new System.Drawing.Point(10, 31);
            this.lblCustomLayoutUse.Name = "lblCustomLayoutUse";
            this.lblCustomLayoutUse.Size = new System.Drawing.Size(168, 26);
            this.lblCustomLayoutUse.TabIndex = 99;
            this.lblCustomLayoutUse.Text = "レイアウト使用";
            this.lblCustomLayoutUse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCustomLayoutVSplit
            // 
            this.lblCustomLayoutVSplit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCustomLayoutVSplit.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCustomLayoutVSplit.Location = new System.Drawing.Point(10, 63);
            this.lblCustomLayoutVSplit.Name = "lblCustomLayoutVSplit";
            this.lblCustomLayoutVSplit.Size = new System.Drawing.Size(168, 26);
            this.lblCustomLayoutVSplit.TabIndex = 99;
            this.lblCustomLayoutVSplit.Text = "縦分割数";
            this.lblCustomLayoutVSplit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlVariousViewSetting
            // 
            this.pnlVariousViewSetting.BackColor = System.Drawing.Color.White;
            this.pnlVariousViewSetting.Controls.Add(this.cmbLiveviewerBackground);
            this.pnlVariousViewSetting.Controls.Add(this.libLiveviewerBackground);
            this.pnlVariousViewSetting.Controls.Add(this.lblViewerSeqIntervalPosifix);
            this.pnlVariousViewSetting.Controls.Add(this.cmbPartingLineSize);
            this.pnlVariousViewSetting.Controls.Add(this.cmbViewerShowInfo);
            this.pnlVariousViewSetting.Controls.Add(this.txtViewerSeqInterval);
            this.pnlVariousViewSetting.Controls.Add(this.cmbLiveviewFitting);
            this.pnlVariousViewSetting.Controls.Add(this.lblPartingLine);
            this.pnlVariousViewSetting.Controls.Add(this.lblViewerShowInfo);
            this.pnlVariousViewSetting.Controls.Add(this.lblLiveviewfitting);
            this.pnlVariousViewSetting.Controls.Add(this.lblViewerSeqInterval);
            this.pnlVariousViewSetting.Location = new System.Drawing.Point(7, 323);
            this.pnlVariousViewSetting.Name = "pnlVariousViewSetting";
            this.pnlVariousViewSetting.Size = new System.Drawing.Size(665, 106);
            this.pnlVariousViewSetting.TabIndex = 2;
            // 
            // cmbLiveviewerBackground
            // 
            this.cmbLiveviewerBackground.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLiveviewerBackground.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbLiveviewerBackground.FormattingEnabled = true;
            this.cmbLiveviewerBackground.Items.AddRange(new object[] {
            "黒 *",
            "青",
            "水色",
            "紺色"});
            this.cmbLiveviewerBackground.Location = new System.Drawing.Point(184, 72);
            this.cmbLiveviewerBackground.Name = "cmbLiveviewerBackground";
            this.cmbLiveviewerBackground.Size = new System.Drawing.Size(118, 26);
            this.cmbLiveviewerBackground.TabIndex = 5;
            // 
            // libLiveviewerBackground
            // 
            this.libLiveviewerBackground.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.libLiveviewerBackground.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.libLiveviewerBackground.Location = new System.Drawing.Point(10, 71);
            this.libLiveviewerBackground.Name = "libLiveviewerBackground";
            this.libLiveviewerBackground.Size = new System.Drawing.Size(168, 26);
            this.libLiveviewerBackground.TabIndex = 99;
            this.libLiveviewerBackground.Text = "ライブ映像背景色";
            this.libLiveviewerBackground.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblViewerSeqIntervalPosifix
            // 
            this.lblViewerSeqIntervalPosifix.BackColor = System.Drawing.Color.White;
            this.lblViewerSeqIntervalPosifix.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.lblViewerSeqIntervalPosifix.Location = new System.Drawing.Point(558, 8);
            this.lblViewerSeqIntervalPosifix.Name = "lblViewerSeqIntervalPosifix";
            this.lblViewerSeqIntervalPosifix.Size = new System.Drawing.Size(88, 25);
            this.lblViewerSeqIntervalPosifix.TabIndex = 99;
            this.lblViewerSeqIntervalPosifix.Text = "秒(５～６０)";
            this.lblViewerSeqIntervalPosifix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPartingLineSize
            // 
            this.cmbPartingLineSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPartingLineSize.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbPartingLineSize.FormattingEnabled = true;
            this.cmbPartingLineSize.IntegralHeight = false;
            this.cmbPartingLineSize.Location = new System.Drawing.Point(510, 39);
            this.cmbPartingLineSize.Name = "cmbPartingLineSize";
            this.cmbPartingLineSize.Size = new System.Drawing.Size(110, 26);
            this.cmbPartingLineSize.TabIndex = 4;
            // 
            // cmbViewerShowInfo
            // 
            this.cmbViewerShowInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewerShowInfo.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewerShowInfo.FormattingEnabled = true;
            this.cmbViewerShowInfo.Items.AddRange(new object[] {
            "しない*",
            "する"});
            this.cmbViewerShowInfo.Location = new System.Drawing.Point(184, 9);
            this.cmbViewerShowInfo.Name = "cmbViewerShowInfo";
            this.cmbViewerShowInfo.Size = new System.Drawing.Size(118, 26);
            this.cmbViewerShowInfo.TabIndex = 1;
            // 
            // txtViewerSeqInterval
            // 
            this.txtViewerSeqInterval.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtViewerSeqInterval.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtViewerSeqInterval.Location = new System.Drawing.Point(510, 7);
            this.txtViewerSeqInterval.MaxLength = 2;
            this.txtViewerSeqInterval.Name = "txtViewerSeqInterval";
            this.txtViewerSeqInterval.Size = new System.Drawing.Size(46, 27);
            this.txtViewerSeqInterval.TabIndex = 2;
            this.txtViewerSeqInterval.Text = "10";
            this.txtViewerSeqInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtViewerSeqInterval.TextChanged += new System.EventHandler(this.txtBoxSecond_TextChanged);
            this.txtViewerSeqInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxSecond_KeyPress);
            // 
            // cmbLiveviewFitting
            // 
            this.cmbLiveviewFitting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLiveviewFitting.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbLiveviewFitting.FormattingEnabled = true;
            this.cmbLiveviewFitting.Location = new System.Drawing.Point(184, 41);
            this.cmbLiveviewFitting.Name = "cmbLiveviewFitting";
            this.cmbLiveviewFitting.Size = new System.Drawing.Size(118, 26);
            this.cmbLiveviewFitting.TabIndex = 3;
            // 
            // lblPartingLine
            // 
            this.lblPartingLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblPartingLine.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPartingLine.Location = new System.Drawing.Point(336, 39);
            this.lblPartingLine.Name = "lblPartingLine";
            this.lblPartingLine.Size = new System.Drawing.Size(168, 26);
            this.lblPartingLine.TabIndex = 99;
            this.lblPartingLine.Text = "分割線表示";
            this.lblPartingLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblViewerShowInfo
            // 
            this.lblViewerShowInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewerShowInfo.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewerShowInfo.Location = new System.Drawing.Point(10, 8);
            this.lblViewerShowInfo.Name = "lblViewerShowInfo";
            this.lblViewerShowInfo.Size = new System.Drawing.Size(168, 26);
            this.lblViewerShowInfo.TabIndex = 99;
            this.lblViewerShowInfo.Text = "情報表示";
            this.lblViewerShowInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLiveviewfitting
            // 
            this.lblLiveviewfitting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblLiveviewfitting.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblLiveviewfitting.Location = new System.Drawing.Point(10, 40);
            this.lblLiveviewfitting.Name = "lblLiveviewfitting";
            this.lblLiveviewfitting.Size = new System.Drawing.Size(168, 26);
            this.lblLiveviewfitting.TabIndex = 99;
            this.lblLiveviewfitting.Text = "ライブ映像画面フィット";
            this.lblLiveviewfitting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblViewerSeqInterval
            // 
            this.lblViewerSeqInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewerSeqInterval.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewerSeqInterval.Location = new System.Drawing.Point(336, 7);
            this.lblViewerSeqInterval.Name = "lblViewerSeqInterval";
            this.lblViewerSeqInterval.Size = new System.Drawing.Size(168, 26);
            this.lblViewerSeqInterval.TabIndex = 99;
            this.lblViewerSeqInterval.Text = "シーケンス間隔";
            this.lblViewerSeqInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlStartMonitor
            // 
            this.pnlStartMonitor.BackColor = System.Drawing.Color.White;
            this.pnlStartMonitor.Controls.Add(this.cmbStartViewer);
            this.pnlStartMonitor.Controls.Add(this.cmbStartViewerSeq);
            this.pnlStartMonitor.Controls.Add(this.lblStartViewerSeq);
            this.pnlStartMonitor.Controls.Add(this.lblStartViewerSplit);
            this.pnlStartMonitor.Controls.Add(this.lblStartMonitorSetting);
            this.pnlStartMonitor.Location = new System.Drawing.Point(7, 431);
            this.pnlStartMonitor.Name = "pnlStartMonitor";
            this.pnlStartMonitor.Size = new System.Drawing.Size(665, 67);
            this.pnlStartMonitor.TabIndex = 3;
            // 
            // cmbStartViewer
            // 
            this.cmbStartViewer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStartViewer.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbStartViewer.FormattingEnabled = true;
            this.cmbStartViewer.IntegralHeight = false;
            this.cmbStartViewer.Items.AddRange(new object[] {
            "４分割",
            "９分割",
            "８分割",
            "２分割",
            "６分割A",
            "６分割B"});
            this.cmbStartViewer.Location = new System.Drawing.Point(184, 31);
            this.cmbStartViewer.Name = "cmbStartViewer";
            this.cmbStartViewer.Size = new System.Drawing.Size(110, 26);
            this.cmbStartViewer.TabIndex = 1;
            // 
            // cmbStartViewerSeq
            // 
            this.cmbStartViewerSeq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStartViewerSeq.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbStartViewerSeq.FormattingEnabled = true;
            this.cmbStartViewerSeq.Items.AddRange(new object[] {
            "単画面",
            "多画面*"});
            this.cmbStartViewerSeq.Location = new System.Drawing.Point(510, 31);
            this.cmbStartViewerSeq.Name = "cmbStartViewerSeq";
            this.cmbStartViewerSeq.Size = new System.Drawing.Size(110, 26);
            this.cmbStartViewerSeq.TabIndex = 2;
            // 
            // lblStartViewerSeq
            // 
            this.lblStartViewerSeq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblStartViewerSeq.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStartViewerSeq.Location = new System.Drawing.Point(336, 31);
            this.lblStartViewerSeq.Name = "lblStartViewerSeq";
            this.lblStartViewerSeq.Size = new System.Drawing.Size(168, 26);
            this.lblStartViewerSeq.TabIndex = 99;
            this.lblStartViewerSeq.Text = "シーケンス";
            this.lblStartViewerSeq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStartViewerSplit
            // 
            this.lblStartViewerSplit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblStartViewerSplit.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStartViewerSplit.Location = new System.Drawing.Point(10, 31);
            this.lblStartViewerSplit.Name = "lblStartViewerSplit";
            this.lblStartViewerSplit.Size = new System.Drawing.Size(168, 26);
            this.lblStartViewerSplit.TabIndex = 99;
            this.lblStartViewerSplit.Text = "分割数";
            this.lblStartViewerSplit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStartMonitorSetting
            // 
            this.lblStartMonitorSetting.AutoSize = true;
            this.lblStartMonitorSetting.BackColor = System.Drawing.SystemColors.Info;
            this.lblStartMonitorSetting.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblStartMonitorSetting.Location = new System.Drawing.Point(11, 8);
            this.lblStartMonitorSetting.Name = "lblStartMonitorSetting";
            this.lblStartMonitorSetting.Size = new System.Drawing.Size(104, 18);
            this.lblStartMonitorSetting.TabIndex = 99;
            this.lblStartMonitorSetting.Text = "スタートモニター";
            // 
            // pnlCameraViewSetting
            // 
            this.pnlCameraViewSetting.BackColor = System.Drawing.Color.White;
            this.pnlCameraViewSetting.Controls.Add(this.picBoxCameraViewSetting);
            this.pnlCameraViewSetting.Controls.Add(this.lblCameraViewSetting);
            this.pnlCameraViewSetting.Controls.Add(this.viewerSettingControl);
            this.pnlCameraViewSetting.Location = new System.Drawing.Point(7, 6);
            this.pnlCameraViewSetting.Name = "pnlCameraViewSetting";
            this.pnlCameraViewSetting.Size = new System.Drawing.Size(665, 314);
            this.pnlCameraViewSetting.TabIndex = 1;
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
            // lblCameraViewSetting
            // 
            this.lblCameraViewSetting.AutoSize = true;
            this.lblCameraViewSetting.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCameraViewSetting.Location = new System.Drawing.Point(31, 5);
            this.lblCameraViewSetting.Name = "lblCameraViewSetting";
            this.lblCameraViewSetting.Size = new System.Drawing.Size(61, 20);
            this.lblCameraViewSetting.TabIndex = 101;
            this.lblCameraViewSetting.Text = "表示設定";
            // 
            // viewerSettingControl
            // 
            this.viewerSettingControl.Location = new System.Drawing.Point(1, 24);
            this.viewerSettingControl.Margin = new System.Windows.Forms.Padding(2);
            this.viewerSettingControl.Name = "viewerSettingControl";
            this.viewerSettingControl.Size = new System.Drawing.Size(660, 281);
            this.viewerSettingControl.TabIndex = 1;
            // 
            // btnSaveConfigure
            // 
            this.btnSaveConfigure.Location = new System.Drawing.Point(302, 601);
            this.btnSaveConfigure.Name = "btnSaveConfigure";
            this.btnSaveConfigure.Size = new System.Drawing.Size(75, 23);
            this.btnSaveConfigure.TabIndex = 5;
            this.btnSaveConfigure.Text = "設定保存";
            this.btnSaveConfigure.UseVisualStyleBackColor = true;
            this.btnSaveConfigure.Click += new System.EventHandler(this.btnSaveConfigure_Click);
            // 
            // ViewSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlCustomLayoutSetting);
            this.Controls.Add(this.pnlVariousViewSetting);
            this.Controls.Add(this.pnlStartMonitor);
            this.Controls.Add(this.pnlCameraViewSetting);
            this.Controls.Add(this.btnSaveConfigure);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ViewSettingControl";
            this.Size = new System.Drawing.Size(678, 632);
            this.Load += new System.EventHandler(this.ViewSettingControl_Load);
            this.pnlCustomLayoutSetting.ResumeLayout(false);
            this.pnlCustomLayoutSetting.PerformLayout();
            this.pnlVariousViewSetting.ResumeLayout(false);
            this.pnlVariousViewSetting.PerformLayout();
            this.pnlStartMonitor.ResumeLayout(false);
            this.pnlStartMonitor.PerformLayout();
            this.pnlCameraViewSetting.ResumeLayout(false);
            this.pnlCameraViewSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxCameraViewSetting)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblViewerSeqInterval;
        private System.Windows.Forms.TextBox txtViewerSeqInterval;
        private System.Windows.Forms.Label lblViewerSeqIntervalPosifix;
        private System.Windows.Forms.Label lblStartMonitorSetting;
        private System.Windows.Forms.ComboBox cmbStartViewerSeq;
        private System.Windows.Forms.Label lblStartViewerSeq;
        private System.Windows.Forms.Label lblViewerShowInfo;
        private System.Windows.Forms.Label lblStartViewerSplit;
        private System.Windows.Forms.ComboBox cmbStartViewer;
        private System.Windows.Forms.ComboBox cmbViewerShowInfo;
        private System.Windows.Forms.Button btnSaveConfigure;
        private System.Windows.Forms.Panel pnlCameraViewSetting;
        private System.Windows.Forms.Panel pnlStartMonitor;
        private System.Windows.Forms.PictureBox picBoxCameraViewSetting;
        private System.Windows.Forms.Label lblCameraViewSetting;
        private ViewerSettingControl viewerSettingControl;
        private System.Windows.Forms.Panel pnlVariousViewSetting;
        private System.Windows.Forms.ComboBox cmbPartingLineSize;
        private System.Windows.Forms.ComboBox cmbLiveviewFitting;
        private System.Windows.Forms.Label lblPartingLine;
        private System.Windows.Forms.Label lblLiveviewfitting;
        private System.Windows.Forms.Panel pnlCustomLayoutSetting;
        private System.Windows.Forms.ComboBox cmbCustomLayoutHSplit;
        private System.Windows.Forms.ComboBox cmbCustomLayoutUse;
        private System.Windows.Forms.Label lblCustomLayoutSetting;
        private System.Windows.Forms.ComboBox cmbCustomLayoutVSplit;
        private System.Windows.Forms.Label lblCustomLayoutHSplit;
        private System.Windows.Forms.Label lblCustomLayoutUse;
        private System.Windows.Forms.Label lblCustomLayoutVSplit;
        private System.Windows.Forms.ComboBox cmbLiveviewerBackground;
        private System.Windows.Forms.Label libLiveviewerBackground;
        private System.Windows.Forms.Button btnCustomSequence;
    }
}
