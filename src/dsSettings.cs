/*
 * Defines a DataSet whose constructor creates one table per settings group from short column
 * specs, and each table produces rows of its own row class. SettingTable turns each spec into a
 * typed column and hands every new row to the factory passed to addTable, so rows read from a
 * table can be cast to that class. Three row classes add getters that read their cells by column
 * name, and the rest only carry the type.
 */
using System;
using System.Data;

namespace NetworkMoniteringnitGardevo
{
    /// <summary>
    /// 設定データのDataSet
    /// 同梱のデータファイルごとにテーブルを一つ持ち、dataSetControlの検索結果は各テーブルの行クラスで返す
    /// </summary>
    public class dsSettings : DataSet
    {
        public dsSettings()
        {
            // DataSet XML reading and writing use this name as the root element.
            this.DataSetName = "dsSettings";

            // メッセージ
            addTable("AileSettingWinAppMessageTitle", b => new AileSettingWinAppMessageTitleRow(b), "TitleID", "Title");
            // Each lambda receives the builder that DataTable passes to NewRowFromBuilder and
            // wraps it in the table's row class.
            addTable("AileSettingWinAppMessage", b => new AileSettingWinAppMessageRow(b), "MessageID", "Message");
            // Body
            addTable("H264RefreshTimeSettings", b => new H264RefreshTimeSettingsRow(b), "Name", "Value", "ShowIndex:int");
            // Specs without a type become string columns, so here only ShowIndex is an int.
            addTable("CameraTimeAdjustSettings", b => new CameraTimeAdjustSettingsRow(b), "Name", "Value", "ShowIndex:int");
            addTable("AudioSettings", b => new AudioSettingsRow(b), "Name", "Value", "ShowIndex:int");
            addTable("PowerMenuSettings", b => new PowerMenuSettingsRow(b), "Name", "Value");
            addTable("BodyDefaultSetting", b => new BodyDefaultSettingRow(b), "Name", "Value");
            // Camera
            addTable("DeliveryFormat", b => new DeliveryFormatRow(b), "Name", "Value:int", "FIndex:int");
            // DeliveryFormat keeps Value as an int, while these tables keep Value as a string
            // beside int index columns.
            addTable("Resolution", b => new ResolutionRow(b), "Name", "Value", "FIndex:int", "VIndex:int");
            addTable("FrameRate", b => new FrameRateRow(b), "Name", "Value", "FIndex:int", "VIndex:int");
            addTable("Rotation", b => new RotationRow(b), "Name", "Value", "FIndex:int", "VIndex:int");
            addTable("Overlay", b => new OverlayRow(b), "Name", "Value", "FIndex:int", "VIndex:int");
            addTable("Channel", b => new ChannelRow(b), "Name", "Value", "FIndex:int", "VIndex:int");
            // These column names must match the strings used by SupportMakerRow's getters, because
            // the DataRow indexer throws on an unknown column name.
            addTable("SupportMaker", b => new SupportMakerRow(b), "MakerNo:int", "MakerBranchNo:int", "VIndex:int", "MakerName", "VMakerName");
            addTable("SupportCameraModel", b => new SupportCameraModelRow(b), "MakerNo:int", "MakerBranchNo:int", "ModelName", "VModelName", "PreMatchModelName");
            // 機種ごとの設定（機種を選ぶたびに読み直す）
            addTable("CameraSettingParamConfig", b => new CameraSettingParamConfigRow(b),
                "StreamDeliveryFormat0:long", "StreamDeliveryFormat1:long", "StreamDeliveryFormat2:long", "StreamDeliveryFormat3:long",
                "Resolution:long", "FrameRate:long", "Channel:long", "Rotation:long", "Overlay:long",
                "DefaultStreamDeliveryFormat:int", "DefaultResolution:int", "DefaultFrameRate:int",
                "DefaultChannel:int", "DefaultRotation:int", "DefaultOverlay:int",
                "Unit:int", "UnitChannel:int", "DefaultUnit:int", "DefaultUnitChannel:int");
            // Viewer
            addTable("ViewerShowInfo", b => new ViewerShowInfoRow(b), "Name", "Value:int");
            addTable("StartViewerSeq", b => new StartViewerSeqRow(b), "Name", "Value");
            addTable("LiveviewFittingItem", b => new LiveviewFittingItemRow(b), "Name", "Value", "ShowIndex:int");
            addTable("PartingLineSizeItem", b => new PartingLineSizeItemRow(b), "Name", "Value", "ShowIndex:int");
            addTable("CustomLayoutUseItem", b => new CustomLayoutUseItemRow(b), "Name", "Value", "ShowIndex:int");
            addTable("CustomLayoutVSplitItem", b => new CustomLayoutVSplitItemRow(b), "Name", "Value:int", "Split:int", "ShowIndex:int");
            addTable("CustomLayoutHSplitItem", b => new CustomLayoutHSplitItemRow(b), "Name", "Value:int", "Split:int", "ShowIndex:int");
            addTable("BackgroundColorItem", b => new BackgroundColorItemRow(b), "Name", "Value", "ShowIndex:int");
            addTable("ViewerSplit", b => new ViewerSplitRow(b), "Name", "Value:int", "Rotate", "ViewerIndex:int");
            // Has the same Rotate and ViewerIndex columns as ViewerSplit, but Value and
            // ViewPerPage are strings here.
            addTable("CustomSeqSplitItem", b => new CustomSeqSplitItemRow(b), "Name", "Value", "ViewPerPage", "Rotate", "ViewerIndex:int");
            addTable("ViewerSettingDefault", b => new ViewerSettingDefaultRow(b), "Name", "Value");
        }

        /// <summary>
        /// TRow is inferred from the lambda's return type, so each call ties the table to one row
        /// class without naming it.
        /// </summary>
        private void addTable<TRow>(string name, Func<DataRowBuilder, TRow> newRow, params string[] columns) where TRow : DataRow
        {
            // Tables.Add throws DuplicateNameException if the DataSet already holds a table with
            // this name, so each name may appear only once.
            this.Tables.Add(new SettingTable<TRow>(name, newRow, columns));
        }

        /// <summary>
        /// 行クラスを指定したテーブル
        /// 列は "名前" (文字列) または "名前:int" / "名前:long" で指定する
        /// </summary>
        public class SettingTable<TRow> : DataTable where TRow : DataRow
        {
            /// <summary>
            /// Used by NewRowFromBuilder, and passed on by CreateInstance to copies.
            /// </summary>
            private readonly Func<DataRowBuilder, TRow> newRow;
            /// <summary>
            /// The raw specs are kept so that CreateInstance can build a copy with the same
            /// columns.
            /// </summary>
            private readonly string[] columns;

            public SettingTable(string name, Func<DataRowBuilder, TRow> newRow, string[] columns) : base(name)
            {
                this.newRow = newRow;
                this.columns = columns;
                foreach (string column in columns)
                {
                    // Only the text before the first colon and the text right after it are used,
                    // and a spec without a colon gives a string column.
                    string[] spec = column.Split(':');
                    // "int" gives Int32 and any other suffix gives Int64: "Value:int" becomes an
                    // Int32 Value, "Resolution:long" becomes an Int64 Resolution, and "Name"
                    // becomes a string column.
                    Type type = spec.Length == 1 ? typeof(string) : (spec[1] == "int" ? typeof(int) : typeof(long));
                    // Adding a repeated name to one table throws DuplicateNameException.
                    this.Columns.Add(spec[0], type);
                }
            }

            protected override Type GetRowType()
            {
                // Tells DataTable which class its rows are, so typed row arrays use TRow.
                return typeof(TRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // DataTable calls this whenever it makes a row, NewRow included, so every row is a
                // TRow and casting a row of this table to its row class succeeds.
                return newRow(builder);
            }

            /// <summary>
            /// Clone and Copy create the new table through this method, and the default
            /// implementation needs a parameterless constructor, which this class does not have.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                // The copy gets the same name, row factory and column specs, so it produces the
                // same row class.
                return new SettingTable<TRow>(this.TableName, newRow, columns);
            }
        }

        /// <summary>
        /// These classes only add a row type, and their cells are read through the DataRow indexer.
        /// Because the constructors are internal, rows are created by the table factories and not
        /// by callers outside the assembly.
        /// </summary>
        public class AileSettingWinAppMessageTitleRow : DataRow { internal AileSettingWinAppMessageTitleRow(DataRowBuilder b) : base(b) { } }
        public class AileSettingWinAppMessageRow : DataRow { internal AileSettingWinAppMessageRow(DataRowBuilder b) : base(b) { } }
        public class H264RefreshTimeSettingsRow : DataRow { internal H264RefreshTimeSettingsRow(DataRowBuilder b) : base(b) { } }
        public class CameraTimeAdjustSettingsRow : DataRow { internal CameraTimeAdjustSettingsRow(DataRowBuilder b) : base(b) { } }
        public class AudioSettingsRow : DataRow { internal AudioSettingsRow(DataRowBuilder b) : base(b) { } }
        public class PowerMenuSettingsRow : DataRow { internal PowerMenuSettingsRow(DataRowBuilder b) : base(b) { } }
        public class BodyDefaultSettingRow : DataRow { internal BodyDefaultSettingRow(DataRowBuilder b) : base(b) { } }
        public class DeliveryFormatRow : DataRow { internal DeliveryFormatRow(DataRowBuilder b) : base(b) { } }
        public class ResolutionRow : DataRow { internal ResolutionRow(DataRowBuilder b) : base(b) { } }
        public class FrameRateRow : DataRow { internal FrameRateRow(DataRowBuilder b) : base(b) { } }
        public class RotationRow : DataRow { internal RotationRow(DataRowBuilder b) : base(b) { } }
        public class OverlayRow : DataRow { internal OverlayRow(DataRowBuilder b) : base(b) { } }
        public class ChannelRow : DataRow { internal ChannelRow(DataRowBuilder b) : base(b) { } }
        public class ViewerShowInfoRow : DataRow { internal ViewerShowInfoRow(DataRowBuilder b) : base(b) { } }
        public class StartViewerSeqRow : DataRow { internal StartViewerSeqRow(DataRowBuilder b) : base(b) { } }
        public class LiveviewFittingItemRow : DataRow { internal LiveviewFittingItemRow(DataRowBuilder b) : base(b) { } }
        public class PartingLineSizeItemRow : DataRow { internal PartingLineSizeItemRow(DataRowBuilder b) : base(b) { } }
        public class CustomLayoutUseItemRow : DataRow { internal CustomLayoutUseItemRow(DataRowBuilder b) : base(b) { } }
        public class CustomLayoutVSplitItemRow : DataRow { internal CustomLayoutVSplitItemRow(DataRowBuilder b) : base(b) { } }
        public class CustomLayoutHSplitItemRow : DataRow { internal CustomLayoutHSplitItemRow(DataRowBuilder b) : base(b) { } }
        public class BackgroundColorItemRow : DataRow { internal BackgroundColorItemRow(DataRowBuilder b) : base(b) { } }
        public class ViewerSplitRow : DataRow { internal ViewerSplitRow(DataRowBuilder b) : base(b) { } }
        public class CustomSeqSplitItemRow : DataRow { internal CustomSeqSplitItemRow(DataRowBuilder b) : base(b) { } }
        public class ViewerSettingDefaultRow : DataRow { internal ViewerSettingDefaultRow(DataRowBuilder b) : base(b) { } }

        public class SupportMakerRow : DataRow
        {
            internal SupportMakerRow(DataRowBuilder b) : base(b) { }
            /// <summary>
            /// Each getter casts the cell directly, so a DBNull cell throws InvalidCastException
            /// instead of returning a default.
            /// </summary>
            public int MakerNo { get { return (int)this["MakerNo"]; } }
            public int MakerBranchNo { get { return (int)this["MakerBranchNo"]; } }
            public int VIndex { get { return (int)this["VIndex"]; } }
            public string MakerName { get { return (string)this["MakerName"]; } }
            public string VMakerName { get { return (string)this["VMakerName"]; } }
        }

        public class SupportCameraModelRow : DataRow
        {
            internal SupportCameraModelRow(DataRowBuilder b) : base(b) { }
            /// <summary>
            /// Uses the same direct casts, and the getter names match the column names given to
            /// addTable for SupportCameraModel.
            /// </summary>
            public int MakerBranchNo { get { return (int)this["MakerBranchNo"]; } }
            public string ModelName { get { return (string)this["ModelName"]; } }
            public string VModelName { get { return (string)this["VModelName"]; } }
            public string PreMatchModelName { get { return (string)this["PreMatchModelName"]; } }
        }

        public class CameraSettingParamConfigRow : DataRow
        {
            internal CameraSettingParamConfigRow(DataRowBuilder b) : base(b) { }
            /// <summary>
            /// Reads only the default channel, rotation and overlay columns, and the table's other
            /// columns have no getters here.
            /// </summary>
            public int DefaultChannel { get { return (int)this["DefaultChannel"]; } }
            public int DefaultRotation { get { return (int)this["DefaultRotation"]; } }
            public int DefaultOverlay { get { return (int)this["DefaultOverlay"]; } }
        }
    }
}
