/*
 * Base class for every screen that the main form swaps into its panel. The main form sets m_main
 * before a screen is loaded and calls MoveInThisView when the screen is shown and MoveOutThisView
 * when another screen replaces it. Before leaving a screen it asks alterCancelConfirm. The
 * defaults do nothing, report no change, and allow leaving only when no main form is set.
 */
using System.Windows.Forms;

namespace NetworkMoniteringnitGardevo
{
    /// <summary>
    /// メイン画面のパネルに表示する各画面の基底クラス
    /// </summary>
    public class BaseControl : UserControl
    {
        /// <summary>
        /// メイン画面（画面を読み込む前にメイン画面が設定する）
        /// </summary>
        public Form_Main m_main;

        protected InputValidation inputValidation = new InputValidation();

        /// <summary>
        /// 他画面からこの画面に移ったとき
        /// </summary>
        public virtual void MoveInThisView()
        {
        }

        /// <summary>
        /// この画面から他画面に移るとき
        /// </summary>
        public virtual void MoveOutThisView()
        {
        }

        /// <summary>
        /// 画面情報をコンフィグファイルより初期化する
        /// </summary>
        public virtual void initializeControls()
        {
        }

        /// <summary>
        /// 画面の内容が読み込んだ設定から変更されているか
        /// </summary>
        public virtual bool isAlterConfigContents(object ctrl)
        {
            return false;
        }

        /// <summary>
        /// この画面から移動していいか
        /// 基底ではメイン画面がない（確認するコンフィグがない）ときだけ確認を省いてtrueを返す
        /// </summary>
        public virtual bool alterCancelConfirm(object ctrl)
        {
            // With m_main null there is no config to compare against, so the move is allowed. Once
            // m_main is set this returns false, and moveToControl stays on the current screen
            // unless a subclass overrides this method.
            return m_main == null;
        }

        public int getMaxCameraNumber()
        {
            return Properties.Settings.Default.CameraMaxNumber;
        }

        public int getMaxViewerNumber()
        {
            return Properties.Settings.Default.CameraMaxNumber;
        }
    }
}
