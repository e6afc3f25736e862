/*
 * Builds a DataSet of settings tables from flat lists of column names and types, all through one
 * generic table class. Each table gets a factory delegate, so every row the table creates is that
 * table's own DataRow subclass rather than a plain DataRow. Most row classes add no members and
 * exist only to give each table a distinct row type. SupportMakerRow, SupportCameraModelRow and
 * CameraSettingParamConfigRow add typed getters that cast column values by name. Callers reach the
 * tables by the names given here, so a renamed table or column only fails at run time.
 */
using System;
using System.Data;

namespace NetworkMoniteringnitRenvivel
{
    /// <summary>
    /// アプリ設定データ（データフォルダーのXMLファイル）を保持する型付きデータセット
    /// </summary>
    public partial class dsSettings : DataSet
    {
        /// <summary>
        /// Tables are added in a fixed order. DataSet table names must be unique, so adding a
        /// second table with an existing name makes Tables.Add throw DuplicateNameException.
        /// </summary>
        public dsSettings()
        {
            this.DataSetName = "dsSettings";
            // The short aliases keep each argument list readable as name/type pairs. Every column
            // in this DataSet is either string or int.
            Type s = typeof(string);
            Type n = typeof(int);

            // Each call passes the table name, a lambda that wraps the DataRowBuilder in the
            // table's row class, and then alternating column names and types. Here that gives two
            // string columns, TitleID and Title.
            Tables.Add(new SettingDataTable<AileSettingWinAppMessageTitleRow>("AileSettingWinAppMessageTitle", rb => new AileSettingWinAppMessageTitleRow(rb), "TitleID", s, "Title", s));
            Tables.Add(new SettingDataTable<AileSettingWinAppMessageRow>("AileSettingWinAppMessage", rb => new AileSettingWinAppMessageRow(rb), "MessageID", s, "Message", s));

            // These tables add an int ShowIndex column after the string Name and Value columns.
            Tables.Add(new SettingDataTable<AudioSettingsRow>("AudioSettings", rb => new AudioSettingsRow(rb), "Name", s, "Value", s, "ShowIndex", n));
            Tables.Add(new SettingDataTable<PowerMenuSettingsRow>("PowerMenuSettings", rb => new PowerMenuSettingsRow(rb), "Name", s, "Value", s));
            Tables.Add(new SettingDataTable<CameraTimeAdjustSettingsRow>("CameraTimeAdjustSettings", rb => new CameraTimeAdjustSettingsRow(rb), "Name", s, "Value", s, "ShowIndex", n));
            Tables.Add(new SettingDataTable<H264RefreshTimeSettingsRow>("H264RefreshTimeSettings", rb => new H264RefreshTimeSettingsRow(rb), "Name", s, "Value", s, "ShowIndex", n));
            Tables.Add(new SettingDataTable<BodyDefaultSettingRow>("BodyDefaultSetting", rb => new BodyDefaultSettingRow(rb), "Name", s, "Value", s));

            // In these option tables Value is an int rather than a string, followed by the int
            // columns FIndex and VIndex. The same four-column shape repeats for Resolution,
            // FrameRate, Rotation, Overlay and Channel.
            Tables.Add(new SettingDataTable<DeliveryFormatRow>("DeliveryFormat", rb => new DeliveryFormatRow(rb), "Name", s, "Value", n, "FIndex", n, "VIndex", n));
            Tables.Add(new SettingDataTable<ResolutionRow>("Resolution", rb => new ResolutionRow(rb), "Name", s, "Value", n, "FIndex", n, "VIndex", n));
            Tables.Add(new SettingDataTable<FrameRateRow>("FrameRate", rb => new FrameRateRow(rb), "Name", s, "Value", n, "FIndex", n, "VIndex", n));
            Tables.Add(new SettingDataTable<RotationRow>("Rotation", rb => new RotationRow(rb), "Name", s, "Value", n, "FIndex", n, "VIndex", n));
            Tables.Add(new SettingDataTable<OverlayRow>("Overlay", rb => new OverlayRow(rb), "Name", s, "Value", n, "FIndex", n, "VIndex", n));
            Tables.Add(new SettingDataTable<ChannelRow>("Channel", rb => new ChannelRow(rb), "Name", s, "Value", n, "FIndex", n, "VIndex", n));
            // SupportMaker uses its own column order, with VIndex first. Its MakerNo and
            // MakerBranchNo columns line up by name with the first two columns of
            // SupportCameraModel.
            Tables.Add(new SettingDataTable<SupportMakerRow>("SupportMaker", rb => new SupportMakerRow(rb), "VIndex", n, "MakerNo", n, "MakerBranchNo", n, "MakerName", s, "VMakerName", s));
            Tables.Add(new SettingDataTable<SupportCameraModelRow>("SupportCameraModel", rb => new SupportCameraModelRow(rb), "MakerNo", n, "MakerBranchNo", n, "ModelName", s, "PreMatchModelName", s, "VModelName", s));
            // This table has 19 int columns: 4 StreamDeliveryFormat columns, 7 value columns and 8
            // Default columns. CameraSettingParamConfigRow gives typed access to only three of
            // them.
            Tables.Add(new SettingDataTable<CameraSettingParamConfigRow>("CameraSettingParamConfig", rb => new CameraSettingParamConfigRow(rb),
                "StreamDeliveryFormat0", n, "StreamDeliveryFormat1", n, "StreamDeliveryFormat2", n, "StreamDeliveryFormat3", n,
                "Resolution", n, "FrameRate", n, "Channel", n, "Rotation", n, "Overlay", n, "Unit", n, "UnitChannel", n,
                "DefaultStreamDeliveryFormat", n, "DefaultResolution", n, "DefaultFrameRate", n, "DefaultChannel", n, "DefaultRotation", n, "DefaultOverlay", n,
                "DefaultUnit", n, "DefaultUnitChannel", n));

            // ViewerShowInfo stores an int Value, unlike the string Value of the other viewer
            // tables that follow.
            Tables.Add(new SettingDataTable<ViewerShowInfoRow>("ViewerShowInfo", rb => new ViewerShowInfoRow(rb), "Name", s, "Value", n));
            Tables.Add(new SettingDataTable<StartViewerSeqRow>("StartViewerSeq", rb => new StartViewerSeqRow(rb), "Name", s, "Value", s));
            Tables.Add(new SettingDataTable<LiveviewFittingItemRow>("LiveviewFittingItem", rb => new LiveviewFittingItemRow(rb), "Name", s, "Value", s, "ShowIndex", n));
            Tables.Add(new SettingDataTable<PartingLineSizeItemRow>("PartingLineSizeItem", rb => new PartingLineSizeItemRow(rb), "Name", s, "Value", s, "ShowIndex", n));
            Tables.Add(new SettingDataTable<CustomLayoutUseItemRow>("CustomLayoutUseItem", rb => new CustomLayoutUseItemRow(rb), "Name", s, "Value", s, "ShowIndex", n));
            Tables.Add(new SettingDataTable<CustomLayoutVSplitItemRow>("CustomLayoutVSplitItem", rb => new CustomLayoutVSplitItemRow(rb), "Name", s, "Value", s, "ShowIndex", n));
            Tables.Add(new SettingDataTable<CustomLayoutHSplitItemRow>("CustomLayoutHSplitItem", rb => new CustomLayoutHSplitItemRow(rb), "Name", s, "Value", s, "ShowIndex", n));
            // ViewerSplit puts an int ViewerIndex before its Name and Value columns.
            Tables.Add(new SettingDataTable<ViewerSplitRow>("ViewerSplit", rb => new ViewerSplitRow(rb), "ViewerIndex", n, "Name", s, "Value", s));
            Tables.Add(new SettingDataTable<ViewerSettingDefaultRow>("ViewerSettingDefault", rb => new ViewerSettingDefaultRow(rb), "Name", s, "Value", s));
        }

        /// <summary>
        /// 列名と型の組から作る型付きテーブル
        /// </summary>
        public class SettingDataTable<TRow> : DataTable where TRow : DataRow
        {
            /// <summary>
            /// NewRowFromBuilder calls this factory for every row the table creates, so a null
            /// factory would throw as soon as the first row is made.
            /// </summary>
            private Func<DataRowBuilder, TRow> createRow;

            /// <summary>
            /// The params array is read in pairs: each even index is cast to the column name and
            /// the next odd index to its Type. For ("Name", s, "Value", n), the i=0 step adds
            /// Name:string, the i=2 step adds Value:int, and at i=4 the loop ends. An odd-length
            /// array throws IndexOutOfRangeException, and a misplaced item throws
            /// InvalidCastException.
            /// </summary>
            public SettingDataTable(string tableName, Func<DataRowBuilder, TRow> createRow, params object[] columns)
                : base(tableName)
            {
                this.createRow = createRow;
                for (int i = 0; i < columns.Length; i += 2)
                {
                    Columns.Add((string)columns[i], (Type)columns[i + 1]);
                }
            }

            /// <summary>
            /// Tells DataTable which type its rows have, so that row arrays it creates for this
            /// table are arrays of TRow.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(TRow);
            }

            /// <summary>
            /// DataTable calls this whenever it creates a row, for example through NewRow, Rows.Add
            /// with values, or loading data. Because of this every row in the table is a TRow. The
            /// factory must pass the given builder to the DataRow constructor.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return createRow(builder);
            }
        }

        /// <summary>
        /// The row constructors are internal, so code outside this assembly cannot call them and
        /// gets these rows only from their tables.
        /// </summary>
        public class AileSettingWinAppMessageTitleRow : DataRow { internal AileSettingWinAppMessageTitleRow(DataRowBuilder rb) : base(rb) { } }
        public class AileSettingWinAppMessageRow : DataRow { internal AileSettingWinAppMessageRow(DataRowBuilder rb) : base(rb) { } }
        public class AudioSettingsRow : DataRow { internal AudioSettingsRow(DataRowBuilder rb) : base(rb) { } }
        public class PowerMenuSettingsRow : DataRow { internal PowerMenuSettingsRow(DataRowBuilder rb) : base(rb) { } }
        public class CameraTimeAdjustSettingsRow : DataRow { internal CameraTimeAdjustSettingsRow(DataRowBuilder rb) : base(rb) { } }
        public class H264RefreshTimeSettingsRow : DataRow { internal H264RefreshTimeSettingsRow(DataRowBuilder rb) : base(rb) { } }
        public class BodyDefaultSettingRow : DataRow { internal BodyDefaultSettingRow(DataRowBuilder rb) : base(rb) { } }
        public class DeliveryFormatRow : DataRow { internal DeliveryFormatRow(DataRowBuilder rb) : base(rb) { } }
        public class ResolutionRow : DataRow { internal ResolutionRow(DataRowBuilder rb) : base(rb) { } }
        public class FrameRateRow : DataRow { internal FrameRateRow(DataRowBuilder rb) : base(rb) { } }
        public class RotationRow : DataRow { internal RotationRow(DataRowBuilder rb) : base(rb) { } }
        public class OverlayRow : DataRow { internal OverlayRow(DataRowBuilder rb) : base(rb) { } }
        public class ChannelRow : DataRow { internal ChannelRow(DataRowBuilder rb) : base(rb) { } }
        public class ViewerShowInfoRow : DataRow { internal ViewerShowInfoRow(DataRowBuilder rb) : base(rb) { } }
        public class StartViewerSeqRow : DataRow { internal StartViewerSeqRow(DataRowBuilder rb) : base(rb) { } }
        public class LiveviewFittingItemRow : DataRow { internal LiveviewFittingItemRow(DataRowBuilder rb) : base(rb) { } }
        public class PartingLineSizeItemRow : DataRow { internal PartingLineSizeItemRow(DataRowBuilder rb) : base(rb) { } }
        public class CustomLayoutUseItemRow : DataRow { internal CustomLayoutUseItemRow(DataRowBuilder rb) : base(rb) { } }
        public class CustomLayoutVSplitItemRow : DataRow { internal CustomLayoutVSplitItemRow(DataRowBuilder rb) : base(rb) { } }
        public class CustomLayoutHSplitItemRow : DataRow { internal CustomLayoutHSplitItemRow(DataRowBuilder rb) : base(rb) { } }
        public class ViewerSplitRow : DataRow { internal ViewerSplitRow(DataRowBuilder rb) : base(rb) { } }
        public class ViewerSettingDefaultRow : DataRow { internal ViewerSettingDefaultRow(DataRowBuilder rb) : base(rb) { } }

        /// <summary>
        /// Each getter casts the stored value directly. A DBNull in any of these columns makes the
        /// getter throw InvalidCastException, so rows read this way need every column filled.
        /// </summary>
        public class SupportMakerRow : DataRow
        {
            internal SupportMakerRow(DataRowBuilder rb) : base(rb) { }
            public int VIndex { get { return (int)this["VIndex"]; } }
            public int MakerNo { get { return (int)this["MakerNo"]; } }
            public int MakerBranchNo { get { return (int)this["MakerBranchNo"]; } }
            public string MakerName { get { return (string)this["MakerName"]; } }
            public string VMakerName { get { return (string)this["VMakerName"]; } }
        }

        /// <summary>
        /// MakerNo is a column of this table but has no getter here, so reading it goes through the
        /// string indexer.
        /// </summary>
        public class SupportCameraModelRow : DataRow
        {
            internal SupportCameraModelRow(DataRowBuilder rb) : base(rb) { }
            public int MakerBranchNo { get { return (int)this["MakerBranchNo"]; } }
            public string ModelName { get { return (string)this["ModelName"]; } }
            public string PreMatchModelName { get { return (string)this["PreMatchModelName"]; } }
            public string VModelName { get { return (string)this["VModelName"]; } }
        }

        /// <summary>
        /// Only these three Default columns have typed getters; the remaining sixteen columns are
        /// read through the indexer.
        /// </summary>
        public class CameraSettingParamConfigRow : DataRow
        {
            internal CameraSettingParamConfigRow(DataRowBuilder rb) : base(rb) { }
            public int DefaultChannel { get { return (int)this["DefaultChannel"]; } }
            public int DefaultRotation { get { return (int)this["DefaultRotation"]; } }
            public int DefaultOverlay { get { return (int)this["DefaultOverlay"]; } }
        }
    }
}
