/*
 * Lists the registered cameras and opens the camera details screen for a new entry or for the
 * selected one. Each time the screen is shown it rereads the camera list through the main form,
 * passes the stored MAC addresses to macAddressGenerator, and rebuilds the list box. List position
 * i corresponds to channel i+1, and the details screen receives the same list by reference along
 * with the index to edit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NetworkMoniteringnitGardevo
{
    /// <summary>
    /// 登録カメラ一覧画面
    /// 新規登録または選んだカメラの編集でカメラ詳細画面を開く
    /// </summary>
    public class CameraConfigControl : BaseControl
    {
        private List<CameraInfo> cameraConfig = new List<CameraInfo>();
        private Label lblCameraList;
        private ListBox lstCamera;
        private Button btnAddCamera;
        private Button btnEditCamera;

        public CameraConfigControl()
        {
            InitializeComponent();
        }

        public override void MoveInThisView()
        {
            initializeControls();
        }

        /// <summary>
        /// 登録カメラ一覧を読み直して表示する
        /// </summary>
        public override void initializeControls()
        {
            ViewerConfig viewerConfig = new ViewerConfig();
            m_main.readViewerConfig(ref viewerConfig, ref cameraConfig);
            // 新しいMACアドレスが登録済みのものと重ならないように渡しておく
            macAddressGenerator.addMacAddresses(cameraConfig.Select(camera => camera.Mac).ToList());

            lstCamera.Items.Clear();
            foreach (CameraInfo camera in cameraConfig)
            {
                lstCamera.Items.Add(string.Format("{0}CH  {1}  ({2})", camera.ID, camera.Name, camera.Host));
            }
            if (lstCamera.Items.Count > 0)
            {
                lstCamera.SelectedIndex = 0;
            }
            // Adding stays enabled only while fewer cameras are registered than CameraMaxNumber;
            // for example, with a maximum of 16 and 16 entries it is disabled.
            btnAddCamera.Enabled = cameraConfig.Count < getMaxCameraNumber();
            btnEditCamera.Enabled = cameraConfig.Count > 0;
        }

        /// <summary>
        /// 一覧画面には保存していない編集がないので、いつでも移動できる
        /// </summary>
        public override bool alterCancelConfirm(object ctrl)
        {
            return true;
        }

        private void btnAddCamera_Click(object sender, EventArgs e)
        {
            // 新規のカメラはIDが空のまま一覧の最後に加え、詳細画面で破棄されれば取り除かれる
            cameraConfig.Add(new CameraInfo());
            showCameraDetails(cameraConfig.Count - 1);
        }

        private void btnEditCamera_Click(object sender, EventArgs e)
        {
            // Double-clicking the list also routes here, so this guards against there being no
            // selection (SelectedIndex is -1).
            if (lstCamera.SelectedIndex != -1)
            {
                showCameraDetails(lstCamera.SelectedIndex);
            }
        }

        private void showCameraDetails(int index)
        {
            m_main.changeProgressText("カメラ設定＞カメラ詳細");
            // The details screen must be made current before the cast below, because
            // getViewingMainControl returns whichever screen is showing. changeMainControl does
            // not call MoveInThisView, so the details screen gets its data only through the two
            // calls that follow.
            m_main.changeMainControl(Properties.Settings.Default.CameraDetailsControlIndex);
            CameraDetailsControl details = (CameraDetailsControl)m_main.getViewingMainControl();
            // The channel number is 1-based: list index 0 becomes ID 1, and a newly appended
            // camera gets Count.
            details.setID(index + 1);
            details.UpadateCameraSettingView(ref cameraConfig, index);
        }

        private void InitializeComponent()
        {
            this.lblCameraList = new Label();
            this.lstCamera = new ListBox();
            this.btnAddCamera = new Button();
            this.btnEditCamera = new Button();
            this.SuspendLayout();
            // lblCameraList
            this.lblCameraList.BackColor = SystemColors.Info;
            this.lblCameraList.Font = new Font("メイリオ", 9.75F, FontStyle.Bold);
            this.lblCameraList.Location = new Point(7, 6);
            this.lblCameraList.Size = new Size(665, 24);
            this.lblCameraList.Text = "登録カメラ一覧";
            // lstCamera
            this.lstCamera.Font = new Font("メイリオ", 9.75F);
            this.lstCamera.Location = new Point(7, 36);
            this.lstCamera.Name = "lstCamera";
            this.lstCamera.Size = new Size(665, 520);
            this.lstCamera.DoubleClick += new EventHandler(this.btnEditCamera_Click);
            // btnAddCamera
            this.btnAddCamera.Font = new Font("メイリオ", 9F);
            this.btnAddCamera.Location = new Point(261, 570);
            this.btnAddCamera.Name = "btnAddCamera";
            this.btnAddCamera.Size = new Size(75, 28);
            this.btnAddCamera.Text = "新規登録";
            this.btnAddCamera.Click += new EventHandler(this.btnAddCamera_Click);
            // btnEditCamera
            this.btnEditCamera.Font = new Font("メイリオ", 9F);
            this.btnEditCamera.Location = new Point(342, 570);
            this.btnEditCamera.Name = "btnEditCamera";
            this.btnEditCamera.Size = new Size(75, 28);
            this.btnEditCamera.Text = "編集";
            this.btnEditCamera.Click += new EventHandler(this.btnEditCamera_Click);
            // CameraConfigControl
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblCameraList);
            this.Controls.Add(this.lstCamera);
            this.Controls.Add(this.btnAddCamera);
            this.Controls.Add(this.btnEditCamera);
            this.Name = "CameraConfigControl";
            this.Size = new Size(678, 632);
            this.ResumeLayout(false);
        }
    }
}
