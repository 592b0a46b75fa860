/*
 * Loads, shows and saves the custom sequence settings screen. CustomSequenceItem and
 * CustomSequenceConfig carry an enable index and one entry per sequence slot. On entry,
 * initializeControls builds a default list of MaxSequenceNumber slots and lets m_main overwrite it
 * from the config file. It then pushes that data into the combo box and CustomSequenceCtrl and
 * snapshots the displayed state into initialSeqConfig as a baseline. Leaving compares a fresh
 * snapshot of the view with that baseline and asks for confirmation when they differ. Saving asks
 * first, then writes the view's snapshot through m_main, zips, reloads and returns to the view
 * settings screen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NetworkMoniteringnitGardevo
{
    #region カスタムシーケンス要素詳細クラス
    /// <summary>
    /// カスタムシーケンスパラメータ詳細
    /// </summary>
    public struct CustomSequenceItem
    {
        /// <summary>
        /// 格納順
        /// 0～35 - 最大値36
        /// </summary>
        public int Page;

        /// <summary>
        /// 表示タイプ
        /// </summary>
        public string ViewTypeValue;

        /// <summary>
        /// カスタムシーケンスパラメータ詳細クラスコンストラクタ
        /// </summary>
        /// <param name="viewTypeValue">表示タイプ値</param>
        /// <param name="Page">格納順</param>
        public CustomSequenceItem(string viewTypeValue, int Page)
        {
            // The default slots built in iniCustomSequenceConfig come through here with
            // ViewTypeValueDefault and ViewPageValueDefault.
            this.Page = Page;
            this.ViewTypeValue = viewTypeValue;
        }


    }
    #endregion

    #region カスタムシーケンス設定クラス
    /// <summary>
    /// カスタムシーケンス設定クラス
    /// </summary>
    public class CustomSequenceConfig
    {
        /// <summary>
        /// Used directly as cmbEnableCustomSequence.SelectedIndex, so it must be 0 or 1 to match
        /// one of the two combo items when setControlDataFromConfig assigns it.
        /// </summary>
        public int customSeqEnable;
        /// <summary>
        /// The constructor stores the caller's list by reference without copying it; items are
        /// structs, so the list holds their values.
        /// </summary>
        public List<CustomSequenceItem> customSeqList;

        /// <summary>
        /// カスタムシーケンス設定クラスコンストラクタ
        /// </summary>
        /// <param name="customSeqEnable">有効フラグ</param>
        /// <param name="customSeqList">カスタムシーケンス要素詳細リスト</param>
        public CustomSequenceConfig(int customSeqEnable, List<CustomSequenceItem> customSeqList)
        {
            this.customSeqEnable = customSeqEnable;
            this.customSeqList = customSeqList;
        }

        /// <summary>
        /// カスタムシーケンス設定クラスコンストラクタ
        /// </summary>
        public CustomSequenceConfig()
        {
            // This form starts at 0 with an empty list and is the one passed by ref to
            // setConfigOutDataForView to be filled from the view.
            this.customSeqEnable = 0;
            this.customSeqList = new List<CustomSequenceItem>();
        }
    }
    #endregion

    public partial class CustomSequenceSetting : BaseControl
    {
        /// <summary>
        /// カスタム配置を使用するかどうか
        /// </summary>
        private bool UseCustomLayout;
        /// <summary>
        /// 表示数設定
        /// </summary>
        private int CustomLayoutViewPerPage = 36;


        /// <summary>
        /// 映像回転方法
        /// </summary>
        private string RotateStr = "normal";

        /// <summary>
        /// Enable index given to the rebuilt default config; 0 selects the first combo item.
        /// </summary>
        public readonly int CustomSeqEnableDefautl = 0;

        //シーケンス情報格納Config
        private CustomSequenceConfig seqConfig = new CustomSequenceConfig(0, new List<CustomSequenceItem>());

        // シーケンス情報格納Config(初期値)
        private CustomSequenceConfig initialSeqConfig = new CustomSequenceConfig();

        /// <summary>
        /// View type and page given to every slot of the list built in iniCustomSequenceConfig,
        /// before readConfigFile runs.
        /// </summary>
        public readonly string ViewTypeValueDefault = "0";
        public readonly int ViewPageValueDefault = 1;

        #region constructer
        /// <summary>
        /// Only creates the designer controls; data is loaded later by MoveInThisView or
        /// initializeControls.
        /// </summary>
        public CustomSequenceSetting()
        {
            InitializeComponent();
        }
        #endregion

        #region BaseControl
        /// <summary>
        /// BaseControlのMoveInメソッド
        /// 他画面から来たとき初期化
        /// </summary>
        public override void MoveInThisView()
        {
            // View初期化
            initializeControls();
        }

        /// <summary>
        /// BaseControlのinitializeControlsメソッド
        /// 画面情報をコンフィグファイルより初期化する
        /// </summary>
        public override void initializeControls()
        {
            // 削除されたカスタムシーケンスが残らないよう初期値から読み込む
            iniCustomSequenceConfig();
            // コンフィグファイルより読込
            readConfigFile();
            // コントロールを初期化する
            initControls();
        }

        /// <summary>
        /// The stored values only take effect at the next setControlDataFromConfig, which forwards
        /// the layout flag and per-page count to CustomSequenceCtrl and passes RotateStr to
        /// getCustomSeqSplitItems, so call this before initializeControls.
        /// </summary>
        public void setCustomSequenceControlParameter(bool useCustomLayout, int ViewPerPage , string rotateStr)
        {
            UseCustomLayout = useCustomLayout;
            CustomLayoutViewPerPage = ViewPerPage;
            RotateStr = rotateStr;

        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void initControls()
        {

            // Viewにコンフィグの値を表示する
            this.setControlDataFromConfig();
            // カスタムシーケンスの状態保存
            this.setConfigOutDataForView(ref this.initialSeqConfig);
        }

        /// <summary>
        /// カスタムシーケンス設定クラスを初期化する
        /// </summary>
        private void iniCustomSequenceConfig()
        {
            // One default entry per slot up to MaxSequenceNumber; a setting of 0 yields an empty
            // list.
            List<CustomSequenceItem> cusSeqList = new List<CustomSequenceItem>();
            for (int i = 0; i < Properties.Settings.Default.MaxSequenceNumber; i++)
            {
                cusSeqList.Add(new CustomSequenceItem(
                    this.ViewTypeValueDefault,
                    this.ViewPageValueDefault));
            }

            // seqConfig is replaced with a new object rather than edited, so nothing from an
            // earlier visit survives into this load.
            this.seqConfig = new CustomSequenceConfig(
              this.CustomSeqEnableDefautl,
              cusSeqList);
        }

        /// <summary>
        /// コンフィグファイルから値を読込む
        /// </summary>
        private void readConfigFile()
        {
            // Without m_main, seqConfig keeps the defaults from iniCustomSequenceConfig; with it,
            // the ref lets the reader change or replace the object.
            if (m_main != null)
            {
                this.m_main.readCustomSequenceConfig(ref this.seqConfig); //カスタムシーケンス設定ファイルを読み込む
            }
        }

        /// <summary>
        /// User Interface に コンフィグファイルの内容を反映する
        /// </summary>
        public void setControlDataFromConfig()
        {
            if (m_main != null)
            {
                // The enable value maps straight to the combo position: 0 shows the first item, 1
                // the second.
                this.cmbEnableCustomSequence.SelectedIndex = this.seqConfig.customSeqEnable;

                // Split items are looked up for the current RotateStr, which stays "normal" until
                // setCustomSequenceControlParameter changes it.
                dsSettings.CustomSeqSplitItemRow[] viewItem = //全シーケンスアイテム情報
                    this.m_main.dsAileConfig.getCustomSeqSplitItems(this.RotateStr);

                // Layout settings reach the child control ahead of initControls, which then builds
                // the grid from seqConfig's list and the split items.
                this.CustomSequenceCtrl.setCustomSequenceControlParameter(this.UseCustomLayout, this.CustomLayoutViewPerPage); //カスタム配置有効と、一画面表示数をセットする。

                this.CustomSequenceCtrl.initControls(this.seqConfig.customSeqList, viewItem); // DataGridViewの初期化
            }
        }

        /// <summary>
        /// コンフィグファイルに書きだすためのデータを取得する。(画面上の選択状態を取得)
        /// </summary>
        /// <param name="customSeqConfig">ビューで選択しているデータが格納されるクラス</param>
        private void setConfigOutDataForView(ref CustomSequenceConfig customSeqConfig)
        {
            // Reads the screen, not seqConfig, so the result holds the user's current edits; the
            // child control fills the list part of the same object.
            customSeqConfig.customSeqEnable = cmbEnableCustomSequence.SelectedIndex;
            this.CustomSequenceCtrl.setConfigOutDataForView(ref customSeqConfig);

        }

        /// <summary>
        /// BaseControlのMoveOutメソッド
        /// </summary>
        public override void MoveOutThisView()
        {
        }

        /// <summary>
        /// BaseControlのisAlterConfigContentsメソッド
        /// 内容が変更されているかチェック
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        public override bool isAlterConfigContents(object ctrl)
        {
            bool result = false;

            bool alterConfigCheck = false;

            /* m_mainに確認ダイアログ表示画面を変更していいか確認してもらう */
            if (base.alterCancelConfirm(ctrl))
            {
                // When the base check already allows leaving, this reports true at once without
                // comparing the view.
                return true;         // このViewから外れてもメインで問題ないことを確認できた
            }

            //カスタムシーケンス設定クラス Viewで選択したデータが格納される
            CustomSequenceConfig viewSeqConfig = new CustomSequenceConfig();
            //カスタムシーケンス設定クラス Viewで選択したデータが格納される
            this.setConfigOutDataForView(ref viewSeqConfig);

            // The check compares a fresh view snapshot with initialSeqConfig, taken right after
            // the last load: first the enable index, then each slot's ViewTypeValue and Page. For
            // example, a baseline of ("0",1),("0",1) against a view of ("0",1),("2",1) sets the
            // flag at index 1.
            alterConfigCheck = this.initialSeqConfig.customSeqEnable
                != viewSeqConfig.customSeqEnable;


            // The loop runs over the view list's length and reads initialSeqConfig at the same
            // index, so both lists are expected to be the same length; it stops at the first
            // mismatch.
            for (int i = 0; i < viewSeqConfig.customSeqList.Count; i++)
            {
                if (this.initialSeqConfig.customSeqList[i].ViewTypeValue != viewSeqConfig.customSeqList[i].ViewTypeValue ||
                    this.initialSeqConfig.customSeqList[i].Page != viewSeqConfig.customSeqList[i].Page)
                {
                    alterConfigCheck = true;
                    break;
                }
            }

            if (alterConfigCheck)
            {
                result = true;
            }

            return result;
        }
        #endregion

        #region Controls Events
        /*変更する際のダイアログ表示でOKを押したとき*/
        private void confirmOKEvent()
        {
        }

        private void confirmCancelEvent()
        {
        }

        /// <summary>
        /// BaseControlクラスのalterCancelConfirmメソッド
        /// このControlから移動していいかとダイアログを表示するメソッドのオーバーライド
        /// </summary>
        /// <returns>移動してもいいならtrue、いけないならfalseを返す</returns>
        public override bool alterCancelConfirm(object ctrl)
        {
            // Starts as allowed, so the dialog only appears when isAlterConfigContents finds a
            // change.
            bool result = true;           // 変更されてなければOK   

            // Base approval skips both the comparison and the dialog.
            if (base.alterCancelConfirm(ctrl))
            {
                return true;         // このViewから外れてもメインで問題ないことを確認できた
            }

            if (this.isAlterConfigContents(ctrl))
            {
                string title = m_main.dsAileConfig.getMessageTitle("AS001CNF002");
                string message = m_main.dsAileConfig.getMessage("AS001I007");

                Form_Confirmation alterSettingFormCf = new Form_Confirmation(title, new string[] { message });     // Form_Confirmationの作成
                // The outcome is taken from ShowDialog's DialogResult; these handlers do no work
                // of their own.
                alterSettingFormCf.btnOKEvent += new Form_Confirmation.OK(confirmOKEvent);
                alterSettingFormCf.btnCancelEvent += new Form_Confirmation.Cancel(confirmCancelEvent);



                if (alterSettingFormCf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    result = true;          // OKならいい
                }
                else
                {
                    result = false;         // Cancelなら戻る
                }
                // Forms shown with ShowDialog are not disposed on close, so it is disposed here
                // after its result is read.
                alterSettingFormCf.Dispose();
            }
            return result;
        }

        /// <summary>
        /// 戻るボタンが押された
        /// 現在の設定を破棄して戻る
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack_Click(object sender, EventArgs e)
        {
            // Nothing is written on this path, so the screen's edits are dropped; the next visit
            // reloads from the config file.
            if (this.alterCancelConfirm(this))
            {
                /* Mainの操作 */
                m_main.changeProgressText("表示設定"); //上部プログレスバー
                // Switches to the control at ViewConfigControlIndex and calls its MoveInThisView
                // so that screen reloads its own state.
                m_main.changeMainControl(Properties.Settings.Default.ViewConfigControlIndex); //変更前 ViewSettingControlへ
                m_main.getViewingMainControl().MoveInThisView();

            }
        }

        /// <summary>
        /// 設定保存ボタンが押された
        /// 現在の設定をコンフィグに反映する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveConfigure_Click(object sender, EventArgs e)
        {
            Form_Confirmation alterSettingFormCf = new Form_Confirmation(Properties.Resources.VIEWSETTING, new string[] { m_main.dsAileConfig.getMessage("AS001I004") });     // Form_Confirmationの作成
            alterSettingFormCf.btnOKEvent += new Form_Confirmation.OK(confirmOKEvent);
            alterSettingFormCf.btnCancelEvent += new Form_Confirmation.Cancel(confirmCancelEvent);
            if (alterSettingFormCf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Nothing is written unless saveAs returns OK; any other result skips the whole
                // save block.
                DialogResult result = this.m_main.saveAs();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    //カスタムシーケンス設定クラス Viewで選択したデータが格納される
                    CustomSequenceConfig seqConfig = new CustomSequenceConfig();
                    //カスタムシーケンス設定クラス Viewで選択したデータが格納される
                    this.setConfigOutDataForView(ref seqConfig);

                    // The snapshot comes from the screen, not seqConfig, so the user's edits are
                    // what gets written.
                    this.m_main.writeCustomSequenceConfig(seqConfig);

                    // Runs after writeCustomSequenceConfig, so the custom sequence data is already
                    // written when the zip step starts.
                    this.m_main.saveAsZip();

                    // Reloading rebuilds seqConfig from the saved file and retakes
                    // initialSeqConfig, so a later leave check finds no changes.
                    this.initializeControls();

                    string configSetCompleteMsg = this.m_main.dsAileConfig.getMessage("AS004I001");
                    Form_Complete fComplete
                        = new Form_Complete(Properties.Resources.VIEWSETTING, configSetCompleteMsg);
                    fComplete.ShowDialog();
                    fComplete.Dispose();
                    m_main.changeProgressText("表示設定"); //上部プログレスバー
                    m_main.changeMainControl(Properties.Settings.Default.ViewConfigControlIndex); //変更前 ViewSettingControlへ
                    m_main.getViewingMainControl().MoveInThisView();
                }

            }
            // Reached whether the user confirmed, cancelled or saveAs failed, so the dialog is
            // disposed on every path.
            alterSettingFormCf.Dispose();
        }
        #endregion
    }
}
