/*
 * Hosts the four setting screens in one panel and handles their config reads and writes. The
 * screens are created once, placed in slots given by settings and hidden; moveToControl asks the
 * current screen whether it may leave before showing another one. Each config resource string
 * "folder;file;section" selects a JSON file in the working folder and a top-level key in it.
 * readConfigSection and writeConfigSection load or replace one section while keeping the others,
 * and saveAsZip packs the whole working folder into the chosen zip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NetworkMoniteringnitGardevo.Properties;

namespace NetworkMoniteringnitGardevo
{
    /// <summary>
    /// メイン画面
    /// 上部に進捗表示、メニュー、各設定画面を一つずつ表示するパネルを持つ。
    /// 設定は作業フォルダのコンフィグファイル（ファイルごとに一つのJSONオブジェクト、キーはセクション名）に
    /// 読み書きし、保存時に作業フォルダをzipにまとめる。
    /// </summary>
    public partial class Form_Main : Form
    {
        /// <summary>
        /// 同梱データファイルの設定値
        /// </summary>
        public dataSetControl dsAileConfig;

        /// <summary>
        /// 保存先として選ばれたzipファイル
        /// </summary>
        protected string saveZipFileName = string.Empty;

        /// <summary>
        /// There are four slots, so the four ...ControlIndex settings must be distinct values from
        /// 0 to 3; every slot has to be filled before the loop below uses each one.
        /// </summary>
        private BaseControl[] mainControls = new BaseControl[4];
        /// <summary>
        /// The value -1 means no screen has been shown yet, so getViewingMainControl returns null
        /// and there is nothing to confirm or leave.
        /// </summary>
        private int viewingControlIndex = -1;
        /// <summary>
        /// Kept in a field as well as in the array so that setCstmSeqControlParameter and
        /// disableLayoutCustomSequenceConfig can reach this screen's members directly.
        /// </summary>
        private CustomSequenceSetting customSequenceSetting = new CustomSequenceSetting();

        public Form_Main()
        {
            InitializeComponent();
            this.dsAileConfig = new dataSetControl();

            mainControls[Settings.Default.ViewConfigControlIndex] = new ViewSettingControl();
            mainControls[Settings.Default.CustomSequenceConfigControlIndex] = customSequenceSetting;
            mainControls[Settings.Default.CameraConfigControlIndex] = new CameraConfigControl();
            mainControls[Settings.Default.CameraDetailsControlIndex] = new CameraDetailsControl();
            foreach (BaseControl control in mainControls)
            {
                // 各画面は読み込まれる前にメイン画面を受け取る
                control.m_main = this;
                control.Visible = false;
                this.pnlMain.Controls.Add(control);
            }
        }

        private void Form_Main_Load(object sender, EventArgs e)
        {
            moveToControl(Settings.Default.CameraConfigControlIndex, "カメラ設定");
        }

        private void mnuCameraSetting_Click(object sender, EventArgs e)
        {
            moveToControl(Settings.Default.CameraConfigControlIndex, "カメラ設定");
        }

        private void mnuViewSetting_Click(object sender, EventArgs e)
        {
            moveToControl(Settings.Default.ViewConfigControlIndex, "表示設定");
        }

        /// <summary>
        /// 表示中の画面に移動してよいか確認してから、指定の画面に移動する
        /// </summary>
        private void moveToControl(int index, string progressText)
        {
            BaseControl viewing = getViewingMainControl();
            // The current screen is passed as its own argument. A false answer leaves the current
            // screen and the progress text unchanged.
            if (viewing != null && !viewing.alterCancelConfirm(viewing))
            {
                return;
            }
            changeProgressText(progressText);
            changeMainControl(index);
            // changeMainControl only switches visibility, so the newly shown screen is reloaded
            // here.
            getViewingMainControl().MoveInThisView();
        }

        public void changeProgressText(string text)
        {
            this.lblProgress.Text = text;
        }

        /// <summary>
        /// 指定の画面だけを表示する（画面の読み直しは呼び出し側がMoveInThisViewで行う）
        /// </summary>
        public void changeMainControl(int index)
        {
            BaseControl viewing = getViewingMainControl();
            // MoveOutThisView is skipped when the screen already showing is chosen again;
            // moveToControl still calls MoveInThisView for it.
            if (viewing != null && viewing != mainControls[index])
            {
                viewing.MoveOutThisView();
            }
            viewingControlIndex = index;
            foreach (BaseControl control in mainControls)
            {
                control.Visible = control == mainControls[index];
            }
        }

        public BaseControl getViewingMainControl()
        {
            return viewingControlIndex < 0 ? null : mainControls[viewingControlIndex];
        }

        /// <summary>
        /// カスタムシーケンス画面にカスタム配置の使用、一画面の表示数、映像回転方法を渡し、その値で画面を読み込む
        /// </summary>
        public void setCstmSeqControlParameter(bool useCustomLayout, int viewPerPage, string rotateStr)
        {
            customSequenceSetting.setCustomSequenceControlParameter(useCustomLayout, viewPerPage, rotateStr);
            // The parameters are set first so that the reload uses them. The screen's visibility
            // is not changed here.
            customSequenceSetting.MoveInThisView();
        }

        /// <summary>
        /// 保存先のzipファイルを選ばせる
        /// </summary>
        public virtual DialogResult saveAs()
        {
            DialogResult result = saveFileDialog.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                saveZipFileName = saveFileDialog.FileName;
            }
            return result;
        }

        /// <summary>
        /// 作業フォルダのコンフィグファイルを選ばれたzipファイルにまとめる
        /// </summary>
        public void saveAsZip()
        {
            // CreateFromDirectory throws if the destination exists, so an existing file is deleted
            // first; by default SaveFileDialog already asks before choosing an existing file.
            if (File.Exists(saveZipFileName))
            {
                File.Delete(saveZipFileName);
            }
            // This overload stores entries relative to the working folder, without the folder
            // itself as a top-level entry.
            ZipFile.CreateFromDirectory(Path.Combine(Settings.Default.AppDataDirectory, Settings.Default.WellatiaConfigWorkingDirectory), saveZipFileName);
        }

        /// <summary>
        /// "フォルダ;ファイル;セクション" のリソース文字列から作業フォルダ内のファイルパスを返す
        /// </summary>
        public string getAileConfigFileName(string configResource)
        {
            // Example: "cfg;a.json;Sec" gives
            // AppDataDirectory\WellatiaConfigWorkingDirectory\cfg\a.json. The third part, the
            // section, is not used here, and a string with fewer than two parts throws.
            string[] parts = configResource.Split(';');
            return Path.Combine(Settings.Default.AppDataDirectory, Settings.Default.WellatiaConfigWorkingDirectory, parts[0], parts[1]);
        }

        /// <summary>
        /// コンフィグファイルのセクションを読む。ファイルかセクションがなければfalseを返し、valueは変えない
        /// </summary>
        private bool readConfigSection<T>(string configResource, ref T value)
        {
            string fileName = getAileConfigFileName(configResource);
            if (!File.Exists(fileName))
            {
                return false;
            }
            // Parsing throws if the file is not a JSON object. A missing key gives null, which is
            // handled below.
            JToken section = JObject.Parse(File.ReadAllText(fileName))[configResource.Split(';')[2]];
            if (section == null)
            {
                return false;
            }
            // The caller's value is replaced entirely. Members absent from the JSON take T's own
            // initial values; for example, an omitted CameraInfo field stays an empty string.
            value = section.ToObject<T>();
            return true;
        }

        /// <summary>
        /// コンフィグファイルのセクションを書く（他のセクションは残す）。valueがnullならセクションを消す
        /// </summary>
        private void writeConfigSection(string configResource, object value)
        {
            string fileName = getAileConfigFileName(configResource);
            string section = configResource.Split(';')[2];
            // Read, modify, then write, so that other sections in the same file survive. If the
            // file is missing, writing starts from an empty object.
            JObject root = File.Exists(fileName) ? JObject.Parse(File.ReadAllText(fileName)) : new JObject();
            if (value == null)
            {
                root.Remove(section);
            }
            else
            {
                // 値のない(null)項目は書かず、読込時に空文字のままにする
                root[section] = JToken.FromObject(value, JsonSerializer.Create(new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
            }
            // Creates the folder and any parents on the first write; if the folder already exists,
            // nothing changes.
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            File.WriteAllText(fileName, root.ToString());
        }

        /// <summary>
        /// 表示設定と登録カメラ一覧を読む
        /// 表示設定が保存されていなければViewerSettingDefaultの値とし、表示位置iには(i+1)番目の登録カメラを割り当てる
        /// </summary>
        public void readViewerConfig(ref ViewerConfig viewerConfig, ref List<CameraInfo> cameraConfig)
        {
            List<CameraInfo> cameras = new List<CameraInfo>();
            // A missing file or section leaves the empty list, so callers receive an empty list
            // rather than null.
            readConfigSection(Resources.CAMERACONFIG, ref cameras);
            cameraConfig = cameras;
            // A saved view config is used as it is; the defaults below apply only when none has
            // been written yet.
            if (readConfigSection(Resources.VIEWCONFIG, ref viewerConfig))
            {
                return;
            }
            List<ViewerCameraInfo> viewerCameraInfo = new List<ViewerCameraInfo>();
            for (int i = 0; i < Settings.Default.CameraMaxNumber; i++)
            {
                // Example: with a maximum of 4 and 2 registered cameras, slots 0 and 1 get the ID
                // and MAC of cameras 1 and 2, and slots 2 and 3 get empty strings.
                viewerCameraInfo.Add(i < cameras.Count ? new ViewerCameraInfo(cameras[i].ID, cameras[i].Mac) : new ViewerCameraInfo("", ""));
            }
            // Each default is the Value column of the row returned for the key. A missing row or a
            // null Value throws.
            Func<string, string> defaultValue = key => dsAileConfig.getViewerSettingDefaultItems(key)["Value"].ToString();
            viewerConfig = new ViewerConfig(
                defaultValue("ViewerShowInfoDefault"),
                defaultValue("ViewerSeqTime"),
                defaultValue("LiveviewFittingItemDefault"),
                defaultValue("PartingLineSizeItemDefault"),
                defaultValue("StartViewerDefault"),
                defaultValue("StartViewerDefault"),
                defaultValue("StartViewerSeqDefault"),
                defaultValue("CustomLayoutUseDefault"),
                defaultValue("CustomLayoutVSplitDefault"),
                defaultValue("CustomLayoutHSplitDefault"),
                viewerCameraInfo);
        }

        /// <summary>
        /// 背景色を読む（保存されていなければ変えない）
        /// </summary>
        public void readBackgroundColorConfig(ref BackgroundColorConfig backgroundColorConfig)
        {
            readConfigSection(Resources.BACKGROUNDCOLOR, ref backgroundColorConfig);
        }

        public void writeViewerConfig(ViewerConfig viewerConfig, BackgroundColorConfig backgroundColorConfig)
        {
            writeConfigSection(Resources.VIEWCONFIG, viewerConfig);
            writeConfigSection(Resources.BACKGROUNDCOLOR, backgroundColorConfig);
        }

        /// <summary>
        /// カスタムシーケンス設定を読む（保存されていなければ変えない）
        /// </summary>
        public void readCustomSequenceConfig(ref CustomSequenceConfig customSequenceConfig)
        {
            readConfigSection(Resources.CUSTOMSEQUENCECONFIG, ref customSequenceConfig);
        }

        public void writeCustomSequenceConfig(CustomSequenceConfig customSequenceConfig)
        {
            writeConfigSection(Resources.CUSTOMSEQUENCECONFIG, customSequenceConfig);
        }

        public void deleteCustomSequenceConfig()
        {
            writeConfigSection(Resources.CUSTOMSEQUENCECONFIG, null);
        }

        /// <summary>
        /// 保存済みのカスタムシーケンスのうち、カスタムレイアウトの手順を新しい表示設定で表示できる値に戻す
        /// disableCustomLayout：カスタムレイアウトを使わなくなった（手順を初期値にする）
        /// changeViewCount：カスタムレイアウトの表示数が変わった（ページ数を超えた手順は1ページ目にする）
        /// </summary>
        public void disableLayoutCustomSequenceConfig(ViewerConfig viewerConfig, bool disableCustomLayout, bool changeViewCount)
        {
            CustomSequenceConfig seqConfig = null;
            if (!readConfigSection(Resources.CUSTOMSEQUENCECONFIG, ref seqConfig))
            {
                return;
            }
            // Cameras per page is the vertical split count times the horizontal one; for example,
            // 3 and 4 give 12.
            int viewPerPage = int.Parse(dsAileConfig.getCustomLayoutVSplitItemByValue(viewerConfig.customLayoutVSplit)[0]["Split"].ToString())
                * int.Parse(dsAileConfig.getCustomLayoutHSplitItemByValue(viewerConfig.customLayoutHSplit)[0]["Split"].ToString());
            // Ceiling division: with 16 cameras and 12 per page, (16 + 11) / 12 = 2 pages.
            int maxPage = (Settings.Default.CameraMaxNumber + viewPerPage - 1) / viewPerPage;

            List<string> customValues = new List<string>();
            // Collects the Value of every split entry marked "custom" for both rotations, so that
            // only steps using the custom layout are changed.
            foreach (string rotate in new string[] { "normal", "vertical" })
            {
                foreach (dsSettings.CustomSeqSplitItemRow row in dsAileConfig.getCustomSeqSplitItems(rotate))
                {
                    if (row["ViewPerPage"].ToString().Equals("custom"))
                    {
                        customValues.Add(row["Value"].ToString());
                    }
                }
            }

            for (int i = 0; i < seqConfig.customSeqList.Count; i++)
            {
                CustomSequenceItem item = seqConfig.customSeqList[i];
                if (!customValues.Contains(item.ViewTypeValue))
                {
                    continue;
                }
                if (disableCustomLayout)
                {
                    // Disabling the custom layout takes precedence: the step's view type and page
                    // are both reset, so the page check below is not reached.
                    seqConfig.customSeqList[i] = new CustomSequenceItem(customSequenceSetting.ViewTypeValueDefault, customSequenceSetting.ViewPageValueDefault);
                }
                else if (changeViewCount && item.Page > maxPage)
                {
                    seqConfig.customSeqList[i] = new CustomSequenceItem(item.ViewTypeValue, customSequenceSetting.ViewPageValueDefault);
                }
            }
            // The config is written back even when no step changed.
            writeCustomSequenceConfig(seqConfig);
        }

        /// <summary>
        /// レコーダーのネットワーク設定を読む（保存されていなければ変えない）
        /// </summary>
        public void readNetworkConfig(ref NetworkConfig networkConfig)
        {
            readConfigSection(Resources.NETWORKCONFIG, ref networkConfig);
        }

        /// <summary>
        /// 登録カメラ一覧を書き、保存済みの表示設定でそのカメラ番号を表示する位置のMACアドレスを合わせる
        /// </summary>
        public void writeCameraConfigWithViewConfig(List<CameraInfo> cameraConfig, int index)
        {
            // The camera list is always written, whether or not a view config exists.
            writeConfigSection(Resources.CAMERACONFIG, cameraConfig);

            ViewerConfig viewerConfig = new ViewerConfig();
            // Without a saved view config, readViewerConfig rebuilds the slots from the camera
            // list, so there is nothing to update.
            if (!readConfigSection(Resources.VIEWCONFIG, ref viewerConfig))
            {
                return;
            }
            CameraInfo camera = cameraConfig[index];
            for (int i = 0; i < viewerConfig.viewerCameraInfo.Count; i++)
            {
                // Every slot whose camera number equals this camera's ID gets the current ID and
                // MAC, and all other slots are kept.
                if (camera.ID.Equals(viewerConfig.viewerCameraInfo[i].cameraNo))
                {
                    viewerConfig.viewerCameraInfo[i] = new ViewerCameraInfo(camera.ID, camera.Mac);
                }
            }
            writeConfigSection(Resources.VIEWCONFIG, viewerConfig);
        }

        /// <summary>
        /// 指定メーカーのカメラはHTTP配信に対応しないので、HTTPモードをRTSP over HTTPモードにする
        /// </summary>
        public void convertH264HttpMode2H264OverHttp(ref CameraInfo cameraInfo, string[] makers)
        {
            // Cameras from makers not in the list are left unchanged.
            if (Array.IndexOf(makers, cameraInfo.Maker) < 0)
            {
                return;
            }
            // H264Mode holds the delivery mode for both H.264 and H.265, and Mode decides which
            // pair of setting values is compared and substituted.
            if (cameraInfo.Mode.Equals(Settings.Default.H264Mode) && cameraInfo.H264Mode.Equals(Settings.Default.H264HttpMode))
            {
                cameraInfo.H264Mode = Settings.Default.H264OverHttpMode;
            }
            else if (cameraInfo.Mode.Equals(Settings.Default.H265Mode) && cameraInfo.H264Mode.Equals(Settings.Default.H265HttpMode))
            {
                cameraInfo.H264Mode = Settings.Default.H265OverHttpMode;
            }
        }
    }
}
