/*
 * Defines the selectable option lists for camera settings as pairs of a flag bit and a list index.
 * createList gives entry i the bit 1<<i and the index i, so a model's supported options for one
 * list can be OR-ed into a single mask and tested per entry. The arrays are built once, when the
 * static class is first used.
 */
namespace NetworkMoniteringnitGardevo
{
    /// <summary>
    /// 機種設定ファイルの対応ビットと、共通設定ファイルのFIndexの組
    /// </summary>
    public class CameraParamPair
    {
        private uint syubetu;
        private int fIndex;

        public CameraParamPair(uint syubetu, int fIndex)
        {
            this.syubetu = syubetu;
            this.fIndex = fIndex;
        }

        /// <summary>
        /// 機種設定の列でこの項目を表すビット
        /// </summary>
        public uint getSyubetu()
        {
            return syubetu;
        }

        /// <summary>
        /// 一覧内の位置（配信形式はストリームごとに一覧の長さだけずらして使う）
        /// </summary>
        public int getFIndex()
        {
            return fIndex;
        }
    }

    /// <summary>
    /// カメラ設定の各選択項目の一覧
    /// 項目iはビット(1 &lt;&lt; i)とFIndex iの組
    /// </summary>
    public static class CameraParamConstant
    {
        /// <summary>
        /// 1ストリーム分の配信形式：MJPEG、H.264のRTSP・インターネット・HTTP・マルチキャスト、H.265の同じ4つ
        /// </summary>
        public static readonly CameraParamPair[] FormatList = createList(9);
        public static readonly CameraParamPair[] ResolutionList = createList(15);
        public static readonly CameraParamPair[] FramerateList = createList(6);
        public static readonly CameraParamPair[] ChannelList = createList(4);
        public static readonly CameraParamPair[] RotationList = createList(2);
        public static readonly CameraParamPair[] OverlayList = createList(2);

        private static CameraParamPair[] createList(int count)
        {
            CameraParamPair[] list = new CameraParamPair[count];
            for (int i = 0; i < count; i++)
            {
                // Example: entry 3 gets bit 8 (binary 1000) and index 3. The longest list here has
                // 15 entries, well within the 32 bits of uint.
                list[i] = new CameraParamPair(1u << i, i);
            }
            return list;
        }
    }
}
