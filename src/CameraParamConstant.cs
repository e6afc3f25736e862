/*
 * Builds fixed tables of camera setting items. Each entry pairs a single bit, used within a
 * model-specific item value that holds a set of bits, with that item's position in the item data
 * list. createList builds every table, so entry i always holds bit 1 << i and index i, and the
 * tables differ only in length.
 */
namespace NetworkMoniteringnitRenvivel
{
    /// <summary>
    /// カメラ設定項目の種別ビットと項目インデックスの組
    /// </summary>
    public class CameraParamPair
    {
        /// <summary>
        /// A single bit, so an item value holding several items can be tested against it with a
        /// bitwise AND.
        /// </summary>
        private uint syubetu;
        /// <summary>
        /// Position in the item data list, equal to the bit's shift count.
        /// </summary>
        private int fIndex;

        public CameraParamPair(uint syubetu, int fIndex)
        {
            this.syubetu = syubetu;
            this.fIndex = fIndex;
        }

        /// <summary>
        /// 機種別設定ファイルの項目値（ビット集合）中の種別ビット
        /// </summary>
        public uint getSyubetu()
        {
            return this.syubetu;
        }

        /// <summary>
        /// 項目データ（FIndex）のリスト内インデックス
        /// </summary>
        public int getFIndex()
        {
            return this.fIndex;
        }
    }

    /// <summary>
    /// カメラ設定項目の一覧
    /// </summary>
    public static class CameraParamConstant
    {
        //配信フォーマット（MJPEG、H.264 RTSP/over HTTP/HTTP/マルチキャスト、H.265 RTSP/over HTTP/HTTP/マルチキャスト）
        public static readonly CameraParamPair[] FormatList = createList(9);
        //解像度
        public static readonly CameraParamPair[] ResolutionList = createList(6);
        //フレームレート
        public static readonly CameraParamPair[] FramerateList = createList(6);
        //チャンネル
        public static readonly CameraParamPair[] ChannelList = createList(4);
        //回転
        public static readonly CameraParamPair[] RotationList = createList(2);
        //オーバーレイ
        public static readonly CameraParamPair[] OverlayList = createList(2);

        /// <summary>
        /// For count 6 the bits are 0x1, 0x2, 0x4, 0x8, 0x10 and 0x20, with indexes 0 to 5. C# uses
        /// only the low 5 bits of a shift count, so i = 32 would give bit 0x1 again; every current
        /// table is far shorter than that.
        /// </summary>
        private static CameraParamPair[] createList(int count)
        {
            CameraParamPair[] list = new CameraParamPair[count];
            for (int i = 0; i < count; i++)
            {
                list[i] = new CameraParamPair(1u << i, i);
            }
            return list;
        }
    }
}
