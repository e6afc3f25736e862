/*
 * Enumerations shared by the settings screens: file transfer direction, viewer split counts, and
 * display direction and rotation, whose values are indexes.
 */
namespace NetworkMoniteringnitRenvivel
{
    /// <summary>
    /// 設定ファイル転送の種別
    /// </summary>
    public enum TransferType
    {
        UPLOAD,
        DOWNLOAD
    }

    /// <summary>
    /// ビューワ分割数（縦表示となる分割、値はViewerSplitのValue）
    /// </summary>
    public enum ViewDispMode
    {
        /// <summary>
        /// Each value is the split count itself, so casting to int gives 4, 5, 7 or 9 directly.
        /// </summary>
        VIEW_4DIFF = 4,
        VIEW_5DIFF = 5,
        VIEW_7DIFF = 7,
        VIEW_9DIFF = 9
    }

    /// <summary>
    /// 表示の向き（DisplayViewDirectionのインデックス）
    /// </summary>
    public enum ViewDirection
    {
        VERTICAL = 0,
        HORIZONTAL = 1
    }

    /// <summary>
    /// 表示の回転（DisplayViewRorationのインデックス）
    /// </summary>
    public enum ViewRotate
    {
        NORMAL = 0,
        BRIGHT = 1
    }
}
