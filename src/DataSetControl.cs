/*
 * Loads the application's settings from XML files into one typed DataSet and answers lookups
 * against its tables. The constructor builds each file path from Settings.Default and fills the
 * message, body, camera and viewer tables with ReadXml. It then calls the three public import
 * methods for the viewer split, viewer default and sequential split tables. Each getter runs a
 * DataTable.Select filter and sort on the shared dsAileSettings and casts the result to the
 * table's typed row array. Per-model camera parameters are handled apart: getCameraModelSetting
 * clears and refills CameraSettingParamConfig on each call, and existCameraSettingColumnName reads
 * that table as the last call left it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NetworkMoniteringnitGardevo.Properties;

namespace NetworkMoniteringnitGardevo
{

    public class dataSetControl
    {
        /// <summary>
        /// Single store for every settings table, created once in the constructor and read by all
        /// getters; CameraSettingParamConfig is the only table any method here clears.
        /// </summary>
        private dsSettings dsAileSettings;

        public dataSetControl()
        {
            // The DataSet has to exist before any load below, because every ReadXml reaches its
            // table through this instance's Tables collection by name.
            this.dsAileSettings = new dsSettings();

            // メッセージファイルパス
            string filePathMessage = getMessageFilePath(Settings.Default.MessageFile);
            // メッセージのタイトルファイルパス
            string filepathMessageTitle = getMessageFilePath(Settings.Default.MessageTitleFile);
            
            // Bodyの設定ファイル
            string filePathAudioSetting = getBodyConfigDataFilePath(Settings.Default.AudioSettingConfig);
            string filePathPowerMenu = getBodyConfigDataFilePath(Settings.Default.PowerMenuConfig);
            string filePathCameraTimeAdjust = getBodyConfigDataFilePath(Settings.Default.CameraTimeAdjConfig);
            string filePathBodyDefaulSetting = getBodyConfigDataFilePath(Settings.Default.BodyDefaultSetting); // Bodyのデフォルト値ファイル
            
            // Cameraの設定ファイル
            string filePathDeliveryFormat = getCameraConfigDataFilePath(Settings.Default.DeliveryFormatConfig);
            string filePathResolution = getCameraConfigDataFilePath(Settings.Default.ResolutionConfig);
            string filePathFrameRate = getCameraConfigDataFilePath(Settings.Default.FrameRateConfig);
            string filePathRotation = getCameraConfigDataFilePath(Settings.Default.RotationConfig);
            string filePathOverlay = getCameraConfigDataFilePath(Settings.Default.OverlayConfig);
            string filePathChannel = getCameraConfigDataFilePath(Settings.Default.ChannelConfig);
            string filePathSupportMaker = getCameraConfigDataFilePath(Settings.Default.SupportMakerConfig);
            string filePathSupportCameraModel = getCameraConfigDataFilePath(Settings.Default.SupportCameraModelConfig);

            // Viewerの設定ファイル
            string filePathStartViewerSeq = getViewerConfigDataFilePath(Settings.Default.StartViewerSeqConfig);
            string filePathViewShowInfo = getViewerConfigDataFilePath(Settings.Default.ViewerShowInfoConfig);            
            string filePathLiveviewFittingItem = getViewerConfigDataFilePath(Settings.Default.LiveviewFittingItemConfig);
            string filePathPartingLineSizeItem = getViewerConfigDataFilePath(Settings.Default.PartingLineSizeItemConfig);
            string filePathCustomLayoutUseItem = getViewerConfigDataFilePath(Settings.Default.CustomLayoutUseItemConfig);
            string filePathCustomLayoutVSplitItem = getViewerConfigDataFilePath(Settings.Default.CustomLayoutVSplitItemConfig);
            string filePathCustomLayoutHSplitItem = getViewerConfigDataFilePath(Settings.Default.CustomLayoutHSplitItemConfig);
            string filePathBackGroundColorItem = getViewerConfigDataFilePath(Settings.Default.BackGroundColorItemConfig);
                        
            // メッセージの設定値読み込み
            this.dsAileSettings.Tables["AileSettingWinAppMessageTitle"].ReadXml(filepathMessageTitle);
            // Each ReadXml opens its file by path with no existence check, so a missing or
            // unreadable file throws out of the constructor and no dataSetControl is created.
            // Tables are found by name string, and the collection indexer gives null for a name
            // the schema lacks, which then fails on the ReadXml call.
            this.dsAileSettings.Tables["AileSettingWinAppMessage"].ReadXml(filePathMessage);
            // Bodyの設定値読み込み
            this.dsAileSettings.Tables["AudioSettings"].ReadXml(filePathAudioSetting);
            this.dsAileSettings.Tables["PowerMenuSettings"].ReadXml(filePathPowerMenu);
            this.dsAileSettings.Tables["CameraTimeAdjustSettings"].ReadXml(filePathCameraTimeAdjust);
            this.dsAileSettings.Tables["BodyDefaultSetting"].ReadXml(filePathBodyDefaulSetting);
            // Cameraの設定値読み込み
            this.dsAileSettings.Tables["DeliveryFormat"].ReadXml(filePathDeliveryFormat);
            this.dsAileSettings.Tables["Resolution"].ReadXml(filePathResolution);
            this.dsAileSettings.Tables["FrameRate"].ReadXml(filePathFrameRate);
            this.dsAileSettings.Tables["Rotation"].ReadXml(filePathRotation);
            this.dsAileSettings.Tables["Overlay"].ReadXml(filePathOverlay);
            this.dsAileSettings.Tables["Channel"].ReadXml(filePathChannel);
            this.dsAileSettings.Tables["SupportMaker"].ReadXml(filePathSupportMaker);
            this.dsAileSettings.Tables["SupportCameraModel"].ReadXml(filePathSupportCameraModel);
            // Viewerの設定値読み込み
            this.dsAileSettings.Tables["ViewerShowInfo"].ReadXml(filePathViewShowInfo);
            this.dsAileSettings.Tables["StartViewerSeq"].ReadXml(filePathStartViewerSeq);
            this.dsAileSettings.Tables["LiveviewFittingItem"].ReadXml(filePathLiveviewFittingItem);
            this.dsAileSettings.Tables["PartingLineSizeItem"].ReadXml(filePathPartingLineSizeItem);
            this.dsAileSettings.Tables["CustomLayoutUseItem"].ReadXml(filePathCustomLayoutUseItem);
            this.dsAileSettings.Tables["CustomLayoutVSplitItem"].ReadXml(filePathCustomLayoutVSplitItem);
            this.dsAileSettings.Tables["CustomLayoutHSplitItem"].ReadXml(filePathCustomLayoutHSplitItem);
            this.dsAileSettings.Tables["BackgroundColorItem"].ReadXml(filePathBackGroundColorItem);
            
            
            // Viewerの分割設定読み込み
            importViewerSplittSetting();
            // Viewerのデフォルト設定読み込み
            importViewerDefaultSetting();
            // ViewerのシーケンシャルViewerの分割設定読み込み
            importCustomSeqSplittSetting();
        }

        /// <summary>
        /// シーケンシャルViewerの分割設定インポート
        /// </summary>
        public void importCustomSeqSplittSetting()
        {
            //　シーケンシャルViewerの分割設定
            string filePathViewerSplit = getViewerConfigDataFilePath(Settings.Default.CustomSeqSplitConfig);
            // The table is not cleared first, so calling this again after construction reads the
            // file into a table that still holds the earlier rows, unlike getCameraModelSetting,
            // which clears before reading.
            this.dsAileSettings.Tables["CustomSeqSplitItem"].ReadXml(filePathViewerSplit);
        }
        
        /// <summary>
        /// Viewerの分割設定インポート
        /// </summary>
        public void importViewerSplittSetting()
        {
            //　ViewerのMonitorViewの分割設定
            string filePathViewerSplit = getViewerConfigDataFilePath(Settings.Default.ViewerSplitConfig);
            // Public so the viewer split table can be reloaded later; the constructor calls it
            // once, and like the other import methods it does not clear the table before ReadXml.
            this.dsAileSettings.Tables["ViewerSplit"].ReadXml(filePathViewerSplit);
        }

        /// <summary>
        /// Viewerのデフォルト設定インポート
        /// </summary>
        public void importViewerDefaultSetting()
        {
            // Viewerの設定ファイル
            string filePathViewerSettingDefault = getViewerConfigDataFilePath(Settings.Default.ViewerSettingDefault);
            // Viewerのデフォルト設定値読み込み
            this.dsAileSettings.Tables["ViewerSettingDefault"].ReadXml(filePathViewerSettingDefault);
        }

        public string getMessageTitle(string titleID)
        {
            // The ID is wrapped in quotes in the filter, so TitleID is compared as text; with no
            // matching row the [0] index throws IndexOutOfRangeException, and with several rows
            // the first one returned is used.
            return ((dsSettings.AileSettingWinAppMessageTitleRow[])this.dsAileSettings.Tables["AileSettingWinAppMessageTitle"].Select("TitleID = '" + titleID + "'"))[0]["Title"].ToString();
        }

        public string getMessage(string messageID)
        {
            // Same lookup by MessageID. The stored text marks line breaks with the two characters
            // backslash and n, which are replaced here, so a stored A\nB comes back as A,
            // Environment.NewLine, B.
            return ((dsSettings.AileSettingWinAppMessageRow[])this.dsAileSettings.Tables["AileSettingWinAppMessage"].Select("MessageID = '" + messageID + "'"))[0]["Message"].ToString().Replace("\\n", Environment.NewLine);
        }

        public dsSettings.H264RefreshTimeSettingsRow[] getRefreshTimeSettingItems()
        {
            return (dsSettings.H264RefreshTimeSettingsRow[])this.dsAileSettings.Tables["H264RefreshTimeSettings"].Select("","ShowIndex");
        }

        public dsSettings.CameraTimeAdjustSettingsRow[] getCameraTimeAdjustSettingItems()
        {
            // An empty filter selects every row, here ordered by ShowIndex; the cast to the typed
            // row array works because a typed table builds the array Select returns with its own
            // row type.
            return (dsSettings.CameraTimeAdjustSettingsRow[])this.dsAileSettings.Tables["CameraTimeAdjustSettings"].Select("","ShowIndex");
        }

        public dsSettings.AudioSettingsRow[] getAudioSettingItems()
        {
            return (dsSettings.AudioSettingsRow[])this.dsAileSettings.Tables["AudioSettings"].Select("", "ShowIndex");
        }

        public dsSettings.PowerMenuSettingsRow[] getPowerButtonSettingItems()
        {
            // No sort expression is given, unlike the neighbouring list getters, so rows come back
            // in the table's own order rather than by ShowIndex.
            return (dsSettings.PowerMenuSettingsRow[])this.dsAileSettings.Tables["PowerMenuSettings"].Select();
        }
        
        /// <summary>
        /// Bodyのデフォルト値呼出
        /// </summary>
        public dsSettings.BodyDefaultSettingRow[] getBodySettingDefaultItems()
        {
            // List form of the keyed lookup below, again with no sort expression.
            return (dsSettings.BodyDefaultSettingRow[])this.dsAileSettings.Tables["BodyDefaultSetting"].Select();
        }

        /// <summary>
        /// Bodyのデフォルト値呼出
        /// </summary>
        public dsSettings.BodyDefaultSettingRow getBodySettingDefaultItems(string itemKey)
        {
            // Looks up one default by its Name column; a key with no row throws
            // IndexOutOfRangeException at [0], so callers must pass a name present in the loaded
            // body defaults.
            return ((dsSettings.BodyDefaultSettingRow[])this.dsAileSettings.Tables["BodyDefaultSetting"].Select("Name = '" + itemKey + "'"))[0];
        }
        
        /// <summary>
        /// Viewer分割設定呼出
        /// </summary>
        public dsSettings.ViewerSplitRow[] getViewerSplitItems()
        {
            return (dsSettings.ViewerSplitRow[])this.dsAileSettings.Tables["ViewerSplit"].Select("", "ViewerIndex");
        }

        /// <summary>
        /// 指定分割のViewer設定を呼び出す
        /// </summary>
        public dsSettings.ViewerSplitRow[] getViewerSplitItemByValue(string valueStr)
        {
            // valueStr is inserted without quotes, so it is read as an expression literal: "4"
            // builds Value = 4 and returns every viewer row for that value in ViewerIndex order.
            // An empty string leaves the expression incomplete and Select throws.
            return (dsSettings.ViewerSplitRow[])this.dsAileSettings.Tables["ViewerSplit"].Select("Value = "+ valueStr , "ViewerIndex");
        }

        public dsSettings.StartViewerSeqRow[] getStartViewerSeqItems()
        {
            return (dsSettings.StartViewerSeqRow[])this.dsAileSettings.Tables["StartViewerSeq"].Select();
        }

        public dsSettings.ViewerShowInfoRow[] getViewerShowInfoItems()
        {
            // Ordered by Value rather than ShowIndex, unlike most list getters in this class.
            return (dsSettings.ViewerShowInfoRow[])this.dsAileSettings.Tables["ViewerShowInfo"].Select("", "Value");
        }

        public dsSettings.LiveviewFittingItemRow[] getLiveviewFittingItem()
        {
            return (dsSettings.LiveviewFittingItemRow[])this.dsAileSettings.Tables["LiveviewFittingItem"].Select("", "ShowIndex");
        }

        public dsSettings.PartingLineSizeItemRow[] getPartingLineSizeItem()
        {
            return (dsSettings.PartingLineSizeItemRow[])this.dsAileSettings.Tables["PartingLineSizeItem"].Select("", "ShowIndex");
        }

        public dsSettings.CustomLayoutUseItemRow[] getCustomLayoutUseItem()
        {
            return (dsSettings.CustomLayoutUseItemRow[])this.dsAileSettings.Tables["CustomLayoutUseItem"].Select("", "ShowIndex");
        }

        public dsSettings.CustomLayoutVSplitItemRow[] getCustomLayoutVSplitItem()
        {
            return (dsSettings.CustomLayoutVSplitItemRow[])this.dsAileSettings.Tables["CustomLayoutVSplitItem"].Select("", "ShowIndex");
        }

        public dsSettings.CustomLayoutVSplitItemRow[] getCustomLayoutVSplitItemByValue(string valueStr)
        {
            // Same unquoted comparison as getViewerSplitItemByValue; returns the vertical split
            // rows whose Value equals valueStr in ShowIndex order, or an empty array when none
            // match.
            return (dsSettings.CustomLayoutVSplitItemRow[])this.dsAileSettings.Tables["CustomLayoutVSplitItem"].Select("Value="+ valueStr, "ShowIndex");
        }

        public dsSettings.CustomLayoutHSplitItemRow[] getCustomLayoutHSplitItem()
        {
            return (dsSettings.CustomLayoutHSplitItemRow[])this.dsAileSettings.Tables["CustomLayoutHSplitItem"].Select("", "ShowIndex");
        }

        /// <summary>
        /// 使用できる水平分割数を調べる
        /// </summary>
        public dsSettings.CustomLayoutHSplitItemRow[] getCustomLayoutHSplitItemByValue(string valueStr)
        {
            // Horizontal counterpart of the vertical lookup above; an empty result means no
            // horizontal row carries that Value.
            return (dsSettings.CustomLayoutHSplitItemRow[])this.dsAileSettings.Tables["CustomLayoutHSplitItem"].Select("Value="+ valueStr, "ShowIndex");
        }

        public dsSettings.BackgroundColorItemRow[] getBackgroundColorSettingItems()
        {
            return (dsSettings.BackgroundColorItemRow[])this.dsAileSettings.Tables["BackgroundColorItem"].Select("", "ShowIndex");
        }

        /// <summary>
        /// シーケンシャルViewer分割設定呼出
        /// </summary>
        public dsSettings.CustomSeqSplitItemRow[] getCustomSeqSplitItems(string selectItem)
        {
            // Returns rows whose Rotate equals selectItem together with rows whose Rotate is
            // 'all', sorted by ViewerIndex. For example selectItem A yields the A rows and the
            // 'all' rows, and a value with no rows of its own still yields the 'all' rows.
            return (dsSettings.CustomSeqSplitItemRow[])this.dsAileSettings.Tables["CustomSeqSplitItem"].Select("Rotate = '" + selectItem + "' or Rotate = 'all'", "ViewerIndex");
        }

        /// <summary>
        /// Viewerのデフォルト設定呼出
        /// </summary>
        public dsSettings.ViewerSettingDefaultRow[] getViewerSettingDefaultItems()
        {
            return (dsSettings.ViewerSettingDefaultRow[])this.dsAileSettings.Tables["ViewerSettingDefault"].Select();
        }

        /// <summary>
        /// Viewerのデフォルト値　呼出
        /// </summary>
        public dsSettings.ViewerSettingDefaultRow getViewerSettingDefaultItems(string itemKey)
        {
            // Keyed form of the viewer default lookup; throws IndexOutOfRangeException at [0] when
            // no row has this Name.
            return ((dsSettings.ViewerSettingDefaultRow[])this.dsAileSettings.Tables["ViewerSettingDefault"].Select("Name = '" + itemKey + "'"))[0];
        }

        public dsSettings.SupportMakerRow[] getSupportMakers()
        {
            // VIndex is the sort key shared by the SupportMaker list lookups below, so results
            // from them come back in one consistent order.
            return (dsSettings.SupportMakerRow[])this.dsAileSettings.Tables["SupportMaker"].Select("", "VIndex");
        }

        public dsSettings.SupportMakerRow getSupportMaker(string vMmakerName)
        {
            // Takes element [0] of the untyped Select result and casts that single row; throws
            // when no row has this VMakerName, and takes the lowest VIndex when several do.
            return (dsSettings.SupportMakerRow)this.dsAileSettings.Tables["SupportMaker"].Select("VMakerName='" + vMmakerName + "'", "VIndex")[0];
        }

        public int getMakerBranchNo(int makerNo, string vMakerName)
        {
            // Stays -1 when nothing matches, including when makerNo has no rows at all.
            int makerBranchNo = -1;

            dsSettings.SupportMakerRow[] rows = (dsSettings.SupportMakerRow[])this.dsAileSettings.Tables["SupportMaker"].Select("MakerNo=" + makerNo.ToString(), "VIndex");
            
            // 一つしかない場合
            if (rows.Length == 1)
            {
                // With a single row for this maker number its branch is returned even if
                // vMakerName differs, so the name only decides between rows that share a MakerNo.
                makerBranchNo = rows[0].MakerBranchNo;
            }
            else
            {
                // Several branches: the first row in VIndex order with an equal VMakerName wins;
                // string Equals is case-sensitive, so a name that differs only in case leaves -1.
                foreach (dsSettings.SupportMakerRow row in rows)
                {
                    if (row.VMakerName.Equals(vMakerName))
                    { 
                        makerBranchNo = row.MakerBranchNo;
                        break;
                    }
                }
            }
            return makerBranchNo;
        }

        public int getMakerBranchNoFromModelName(int makerNo, string modelName)
        {
            int makerBranchNo = -1;

            // Filters on the maker number and the quoted model name together; the empty sort
            // expression applies no ordering.
            dsSettings.SupportCameraModelRow[] rows = (dsSettings.SupportCameraModelRow[])this.dsAileSettings.Tables["SupportCameraModel"].Select("MakerNo=" + makerNo.ToString() + " and ModelName='" + modelName + "'", "");

            // 一つしかない場合
            if (rows.Length == 1)
            {
                // Only a single match sets the branch; zero or several matching rows leave -1.
                makerBranchNo = rows[0].MakerBranchNo;
            }

            return makerBranchNo;
        }

        public bool existMakerNo(int makerNo)
        {
            bool exist = false;

            // Scans every maker row instead of filtering and stops at the first equal MakerNo; an
            // empty table gives false, and the VIndex sort does not change the outcome.
            dsSettings.SupportMakerRow[] rows = (dsSettings.SupportMakerRow[])this.dsAileSettings.Tables["SupportMaker"].Select("", "VIndex");

            foreach (dsSettings.SupportMakerRow row in rows)
            {
                if (row.MakerNo == makerNo)
                {
                    exist = true;
                    break;
                }
            }

            return exist;
        }

        public int getMakerViewIndex(int makerNo)
        {
            int viewIndex = -1;

            dsSettings.SupportMakerRow[] rows = (dsSettings.SupportMakerRow[])this.dsAileSettings.Tables["SupportMaker"].Select("MakerNo=" + makerNo.ToString(), "VIndex");
            
            // Returns -1 unless exactly one row has this MakerNo, so a maker with several branches
            // needs the two-argument overload below.
            if (rows.Length == 1)
            {
                viewIndex = rows[0].VIndex;
            }

            return viewIndex;
        }

        public int getMakerViewIndex(int makerNo, int makerBranchNo)
        {
            int viewIndex = -1;

            // Adds MakerBranchNo to the filter; the same single-row rule applies, so zero rows or
            // two rows for the pair give -1.
            dsSettings.SupportMakerRow[] rows = (dsSettings.SupportMakerRow[])this.dsAileSettings.Tables["SupportMaker"].Select("MakerNo=" + makerNo.ToString() + " and MakerBranchNo=" + makerBranchNo.ToString(), "VIndex");

            if (rows.Length == 1)
            {
                viewIndex = rows[0].VIndex;
            }

            return viewIndex;
        }

        public dsSettings.DeliveryFormatRow[] getDeliveryFormatRows()
        {
            return (dsSettings.DeliveryFormatRow[])this.dsAileSettings.Tables["DeliveryFormat"].Select("","Value");
        }

        public dsSettings.ResolutionRow[] getResolutionRows()
        {
            return (dsSettings.ResolutionRow[])this.dsAileSettings.Tables["Resolution"].Select("","VIndex");
        }

        public dsSettings.FrameRateRow[] getFrameRateRows()
        {
            return (dsSettings.FrameRateRow[])this.dsAileSettings.Tables["FrameRate"].Select("", "VIndex");
        }

        public dsSettings.RotationRow[] getRotationRows()
        {
            return (dsSettings.RotationRow[])this.dsAileSettings.Tables["Rotation"].Select("", "VIndex");
        }
        
        public dsSettings.OverlayRow[] getOverlayRows()
        {
            return (dsSettings.OverlayRow[])this.dsAileSettings.Tables["Overlay"].Select("", "VIndex");
        }

        public dsSettings.ChannelRow[] getChannelRows()
        {
            return (dsSettings.ChannelRow[])this.dsAileSettings.Tables["Channel"].Select("", "VIndex");
        }

        public dsSettings.SupportCameraModelRow[] getSupportCameraModelAll()
        {
            // Sorted by MakerNo and then by MakerBranchNo within each maker, so all models of one
            // maker and branch sit next to each other.
            return (dsSettings.SupportCameraModelRow[])this.dsAileSettings.Tables["SupportCameraModel"].Select("","MakerNo,MakerBranchNo");
        }

        public dsSettings.SupportCameraModelRow[] getSupportModels(int MakerNo)
        {
            // Includes every branch of the maker, sorted by ModelName; the two-argument overload
            // narrows to one branch.
            return (dsSettings.SupportCameraModelRow[])this.dsAileSettings.Tables["SupportCameraModel"].Select("MakerNo=" + MakerNo.ToString(), "ModelName");
        }

        public dsSettings.SupportCameraModelRow[] getSupportModels(int MakerNo, int MakerBranchNo)
        {
            return (dsSettings.SupportCameraModelRow[])this.dsAileSettings.Tables["SupportCameraModel"].Select("MakerNo=" + MakerNo.ToString() + " and MakerBranchNo="+ MakerBranchNo.ToString(), "ModelName");
        }

        public List<string> getSupportPreMatchModelNames(int MakerNo)
        {
            List<string> modelNames = new List<string>();

            dsSettings.SupportCameraModelRow[] rows = (dsSettings.SupportCameraModelRow[])this.dsAileSettings.Tables["SupportCameraModel"].Select("MakerNo=" + MakerNo.ToString(), "ModelName");

            for (int i = 0; i < rows.Length; i++)
            {
                // Collects PreMatchModelName in ModelName order with the same filter as
                // getSupportModelNames(MakerNo), so entry i here lines up with entry i of that
                // list.
                modelNames.Add(rows[i].PreMatchModelName);
            }

            return modelNames;
        }

        /// <summary>
        ///  メーカーNoからモデル名を調べる
        /// </summary>
        public List<string> getSupportModelNames(int MakerNo)
        {
            List<string> modelNames = new List<string>();

            dsSettings.SupportCameraModelRow[] rows = (dsSettings.SupportCameraModelRow[])this.dsAileSettings.Tables["SupportCameraModel"].Select("MakerNo=" + MakerNo.ToString(), "ModelName");
            
            for (int i = 0; i < rows.Length; i++)
            {
                modelNames.Add(rows[i].ModelName);
            }

            return modelNames;
        }

        /// <summary>
        /// メーカーブランチNoとメーカーNoからモデル名を調べる
        /// </summary>
        public List<string> getSupportModelNames(int MakerNo, int MakerBranchNo)
        {
            List<string> modelNames = new List<string>();

            dsSettings.SupportCameraModelRow[] rows = (dsSettings.SupportCameraModelRow[])this.dsAileSettings.Tables["SupportCameraModel"].Select("MakerNo=" + MakerNo.ToString() + " and MakerBranchNo=" + MakerBranchNo.ToString(), "ModelName");

            for (int i = 0; i < rows.Length; i++)
            {
                modelNames.Add(rows[i].ModelName);
            }

            return modelNames;
        }

        public string getSupportModelNameByPreMatchModelName(string preMatchModelName)
        {
            string modelName = "";

            dsSettings.SupportCameraModelRow[] rows = (dsSettings.SupportCameraModelRow[])this.dsAileSettings.Tables["SupportCameraModel"].Select("PreMatchModelName='" + preMatchModelName + "'", "ModelName");

            // Returns an empty string unless exactly one model row carries this PreMatchModelName;
            // two rows sharing it also give an empty string.
            if (rows.Length == 1)
            {
                modelName = rows[0].ModelName;
            }

            return modelName;
        }

        public dsSettings.CameraSettingParamConfigRow[] getCameraModelSetting(int makerNo, string vMakerName, string modelName)
        {
            // MakerName names the folder that holds per-model files; getMakerName returns an empty
            // string when makerNo and vMakerName resolve to no row.
            string makerName = getMakerName(makerNo, vMakerName);

            // Example: MakerName M and modelName X give the camera config directory, a separator,
            // M, a separator and X.xml.
            string filePathEachCameraSetting = getEachCameraSettingPath(makerName, modelName);
            // Cleared before every load so rows from the previously requested model do not remain
            // in the shared table; when the file is missing the table is left empty.
            this.dsAileSettings.Tables["CameraSettingParamConfig"].Clear();
            dsSettings.CameraSettingParamConfigRow[] rows = null;
            // 存在チェック
            if (File.Exists(filePathEachCameraSetting))
            {
                this.dsAileSettings.Tables["CameraSettingParamConfig"].ReadXml(filePathEachCameraSetting);
                rows = (dsSettings.CameraSettingParamConfigRow[])this.dsAileSettings.Tables["CameraSettingParamConfig"].Select();
            }

            // Returns null, not an empty array, when the model has no file, so callers must check
            // for null before iterating.
            return rows;
        }

        /// <summary>
        /// 現在のデータテーブルにカラムが存在するかを調べる
        /// </summary>
        public bool existCameraSettingColumnName(string ColumnName)
        {
            // Answers for the CameraSettingParamConfig table as it stands after the last
            // getCameraModelSetting call; nothing is reloaded here.
            bool retVal = false;
            // 存在チェック
            if (this.dsAileSettings.Tables["CameraSettingParamConfig"].Columns.Contains(ColumnName))
            {
                retVal = true;
            }
            return retVal;
        }

        public int getModelIndex(int makerNo, string vMakerName, string modelName)
        {
            // Resolves the branch by the same rule as getMakerBranchNo; if that gives -1, the
            // filter below looks for MakerBranchNo=-1.
            int makerBranchNo = getMakerBranchNo(makerNo, vMakerName);
            int retVal = -1;
            // Same filter and ModelName sort as getSupportModelNames(makerNo, branch), so the
            // returned i is the model's position in that list. The comparison is case-sensitive,
            // and a model that is not found leaves -1.
            dsSettings.SupportCameraModelRow[] rows = (dsSettings.SupportCameraModelRow[])this.dsAileSettings.Tables["SupportCameraModel"].Select("MakerNo=" + makerNo.ToString() + " and MakerBranchNo=" + makerBranchNo.ToString(), "ModelName");
            for (int i = 0; i < rows.Length; i++)
            {
                // モデル名が一致しているかを確認する
                if (rows[i].ModelName.Equals(modelName))
                {
                    retVal = i;
                    break;
                }
            }

            return retVal;
        }

        private string getMakerName(int makerNo, string vMakerName)
        {
            string retVal = string.Empty;
            // Same selection rule as getMakerBranchNo but returns MakerName: a sole row wins
            // outright, otherwise the first row with an equal VMakerName, else an empty string.
            dsSettings.SupportMakerRow[] rows = (dsSettings.SupportMakerRow[])this.dsAileSettings.Tables["SupportMaker"].Select("MakerNo=" + makerNo.ToString(), "MakerNo");

            // 一つしかない場合
            if (rows.Length == 1)
            {
                retVal = rows[0].MakerName;
            }
            else
            {
                foreach (dsSettings.SupportMakerRow row in rows)
                {
                    if (row.VMakerName.Equals(vMakerName))
                    {
                        retVal = row.MakerName;
                        break;
                    }
                }
            }

            return retVal;
        }

        public List<string> getMakerNames(int makerNo)
        {
            List<string> retVal = new List<string>();
            dsSettings.SupportMakerRow[] rows = (dsSettings.SupportMakerRow[])this.dsAileSettings.Tables["SupportMaker"].Select("MakerNo=" + makerNo.ToString(), "MakerNo");
            
            // 一つしかない場合
            if (rows.Length == 1)
            {
                // Both branches add every MakerName for this maker number, one per row; an unknown
                // makerNo gives an empty list, for which existEachCameraSetting returns false.
                retVal.Add(rows[0].MakerName);
            }
            else
            {
                for (int i = 0; i < rows.Length; i++)
                {
                    retVal.Add(rows[i].MakerName);
                }
            }
            
            return retVal;
        }

        private string getMessageFilePath(string configFileName)
        {
            // Puts one separator between AppDataDirectory and the file name: directory D and file
            // F give D, separator, F.
            return Settings.Default.AppDataDirectory + System.IO.Path.DirectorySeparatorChar.ToString() + configFileName;
        }

        private string getBodyConfigDataFilePath(string configFileName)
        {
            // The sub-directory setting is appended straight onto AppDataDirectory with no
            // separator between them, so it must carry its own leading one. For example D, \Sub
            // and f.xml on Windows give D\Sub\f.xml.
            return Settings.Default.AppDataDirectory + Settings.Default.BodyConfigDirecotry + System.IO.Path.DirectorySeparatorChar.ToString() + configFileName;
	    }

        private string getViewerConfigDataFilePath(string configFileName)
        {
            // Same joining rule as getBodyConfigDataFilePath, under the viewer sub-directory
            // setting.
            return Settings.Default.AppDataDirectory + Settings.Default.ViewerConfigDirecotry + System.IO.Path.DirectorySeparatorChar.ToString() + configFileName;
	    }

        private string getCameraConfigDataFilePath(string configFileName)
        {            
            // Same joining rule, under the camera sub-directory; getEachCameraSettingPath builds
            // on this same prefix.
            return Settings.Default.AppDataDirectory + Settings.Default.CameraConfigDirecotry + System.IO.Path.DirectorySeparatorChar.ToString() + configFileName;
	    }

        private string getEachCameraSettingPath(string makerName, string configFileName)
        {
            // Adds a maker folder and appends .xml to the model name, so callers pass the bare
            // model name; maker M and model X end in M, separator, X.xml.
            return Settings.Default.AppDataDirectory + Settings.Default.CameraConfigDirecotry + System.IO.Path.DirectorySeparatorChar.ToString() + makerName + System.IO.Path.DirectorySeparatorChar.ToString() + configFileName + ".xml";
        }

        public bool existEachCameraSetting(List<string> makerNames, string configFileName)
        {
            // Returns true at the first maker folder that contains the file; an empty makerNames
            // list returns false without touching the disk.
            foreach (string makerName in makerNames)
            {
                if (File.Exists(getEachCameraSettingPath(makerName, configFileName)))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// サポートアスペクト比を呼び出す
        /// </summary>
        public dsSettings.SupportMakerRow[] getSupportAspectRatio()
        {
            // Returns the same SupportMaker rows, in the same VIndex order, as getSupportMakers.
            return (dsSettings.SupportMakerRow[])this.dsAileSettings.Tables["SupportMaker"].Select("", "VIndex");
	    }
    }
}
