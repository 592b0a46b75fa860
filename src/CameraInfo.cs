/*
 * Holds one camera's registration as public string fields. All of them start empty except
 * ModelNameDummy, which comes from the OnvifNewEntryModelName setting, and RtspPort, which starts
 * as "0". The copy constructor walks the public fields by reflection, so a public field added
 * later is copied with no other change, while a property or private field would not be.
 */
namespace NetworkMoniteringnitGardevo
{
    /// <summary>
    /// カメラ一台分の登録情報
    /// 画面の変更チェックがリフレクションで比較するため、公開文字列フィールドだけを持つ
    /// </summary>
    public class CameraInfo
    {
        /// <summary>
        /// Stays empty for a camera appended by the list screen's add button until the details
        /// screen assigns it.
        /// </summary>
        public string ID = "";
        public string Name = "";
        public string Maker = "";
        public string ModelName = "";
        /// <summary>
        /// ONVIFカメラを機種一覧で選ぶときの機種名（実機の機種名はModelNameに持つ）
        /// </summary>
        public string ModelNameDummy = Properties.Settings.Default.OnvifNewEntryModelName;
        public string Mac = "";
        public string IPtype = "";
        public string Host = "";
        public string Port = "";
        public string Subnet = "";
        public string Gateway = "";
        public string DNS1 = "";
        public string DNS2 = "";
        public string AdminName = "";
        public string AdminPass = "";
        public string Powerfrq = "";
        public string Overlay = "";
        public string Rotation = "";
        public string EasyError = "";
        public string Ch = "";
        public string StreamNo = "";
        public string Mode = "";
        public string H264Mode = "";
        public string Resolution = "";
        public string Quality = "";
        public string fps = "";
        public string RxType = "";
        public string MCIPtype = "";
        public string MCAddress = "";
        public string MCDataPort = "";
        public string MCReportPort = "";
        public string Onvif = "";
        public string OnvifProfileType = "";
        public string OnvifProfile = "";
        public string OnvifOverHttp = "";
        public string OnvifStreamType = "";
        public string OnvifFps = "";
        public string OnvifWidth = "";
        public string OnvifHeight = "";
        public string OnvifMcMethod = "";
        public string Unit = "";
        public string UnitChannel = "";
        public string StreamPath = "";
        public string HttpPort = "";
        public string RtspPort = "0";
        public string AspectRatio = "";

        public CameraInfo()
        {
        }

        /// <summary>
        /// 複製コンストラクタ（全フィールドをコピーする）
        /// </summary>
        public CameraInfo(CameraInfo source)
        {
            // GetFields with no flags returns the public fields. Each string reference is copied,
            // and because strings are immutable, later edits to either object do not affect the
            // other.
            foreach (System.Reflection.FieldInfo field in typeof(CameraInfo).GetFields())
            {
                field.SetValue(this, field.GetValue(source));
            }
        }
    }
}
