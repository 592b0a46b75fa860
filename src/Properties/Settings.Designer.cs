namespace NetworkMoniteringnitGardevo.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AppData")]
        public string AppDataDirectory {
            get {
                return ((string)(this["AppDataDirectory"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AileSettingWinAppMessage.xml")]
        public string MessageFile {
            get {
                return ((string)(this["MessageFile"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AileSettingWinAppMessageTitle.xml")]
        public string MessageTitleFile {
            get {
                return ((string)(this["MessageTitleFile"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/BodyConfig")]
        public string BodyConfigDirecotry {
            get {
                return ((string)(this["BodyConfigDirecotry"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/CameraConfig")]
        public string CameraConfigDirecotry {
            get {
                return ((string)(this["CameraConfigDirecotry"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("/ViewerConfig")]
        public string ViewerConfigDirecotry {
            get {
                return ((string)(this["ViewerConfigDirecotry"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Config")]
        public string WellatiaConfigDirectory {
            get {
                return ((string)(this["WellatiaConfigDirectory"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Work")]
        public string WellatiaConfigWorkingDirectory {
            get {
                return ((string)(this["WellatiaConfigWorkingDirectory"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AudioSettings.xml")]
        public string AudioSettingConfig {
            get {
                return ((string)(this["AudioSettingConfig"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PowerMenuSettings.xml")]
        public string PowerMenuConfig {
            get {
                return ((string)(this["PowerMenuConfig"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CameraTimeAdjustSettings.xml")]
        public string CameraTimeAdjConfig {
            get {
                return ((string)(this["CameraTimeAdjConfig"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("BodyDefaultSetting.xml")]
        public string BodyDefaultSetting {
            get {
                return ((string)(this["BodyDefaultSetting"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DeliveryFormat.xml")]
        public string DeliveryFormatConfig {
            get {
                return ((string)(this["DeliveryFormatConfig"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Resolution.xml")]
        public string ResolutionConfig {
            get {
                return ((string)(this["ResolutionConfig"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("FrameRate.xml")]
        public string FrameRateConfig {
            get {
                return ((string)(this["FrameRateConfig"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Rotation.xml")]
        public string RotationConfig {
            get {
                return ((string)(this["RotationConfig"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Overlay.xml")]
        public string OverlayConfig {
            get {
                return ((string)(this["OverlayConfig"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Channel.xml")]
        public string ChannelConfig {
            get {
                return ((string)(this["ChannelConfig"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SupportMaker.xml")]
        public string SupportMakerConfig {
            get {
                return ((string)(this["SupportMakerConfig"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SupportCameraModel.xml")]
        public string SupportCameraModelConfig {
            get {
                return ((string)(this["SupportCameraModelConfig"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("StartViewerSeq.xml")]
        public string StartViewerSeqConfig {
            get {
                return ((string)(this["StartViewerSeqConfig"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ViewerShowInfo.xml")]
        public string ViewerShowInfoConfig {
            get {
                return ((string)(this["ViewerShowInfoConfig"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LiveviewFittingItem.xml")]
        public string LiveviewFittingItemConfig {
            get {
                return ((string)(this["LiveviewFittingItemConfig"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PartingLineSizeItem.xml")]
        public string PartingLineSizeItemConfig {
            get {
                return ((string)(this["PartingLineSizeItemConfig"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CustomLayoutUseItem.xml")]
        public string CustomLayoutUseItemConfig {
            get {
                return ((string)(this["CustomLayoutUseItemConfig"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CustomLayoutVSplitItem.xml")]
        public string CustomLayoutVSplitItemConfig {
            get {
                return ((string)(this["CustomLayoutVSplitItemConfig"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CustomLayoutHSplitItem.xml")]
        public string CustomLayoutHSplitItemConfig {
            get {
                return ((string)(this["CustomLayoutHSplitItemConfig"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("BackgroundColorItem.xml")]
        public string BackGroundColorItemConfig {
            get {
                return ((string)(this["BackGroundColorItemConfig"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("CustomSeqSplitItem.xml")]
        public string CustomSeqSplitConfig {
            get {
                return ((string)(this["CustomSeqSplitConfig"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ViewerSplit.xml")]
        public string ViewerSplitConfig {
            get {
                return ((string)(this["ViewerSplitConfig"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ViewerSettingDefault.xml")]
        public string ViewerSettingDefault {
            get {
                return ((string)(this["ViewerSettingDefault"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int ViewConfigControlIndex {
            get {
                return ((int)(this["ViewConfigControlIndex"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int CustomSequenceConfigControlIndex {
            get {
                return ((int)(this["CustomSequenceConfigControlIndex"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int CameraConfigControlIndex {
            get {
                return ((int)(this["CameraConfigControlIndex"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int CameraDetailsControlIndex {
            get {
                return ((int)(this["CameraDetailsControlIndex"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("16")]
        public int CameraMaxNumber {
            get {
                return ((int)(this["CameraMaxNumber"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("36")]
        public int MaxSequenceNumber {
            get {
                return ((int)(this["MaxSequenceNumber"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("18")]
        public int MaxSequenceItemPerPage {
            get {
                return ((int)(this["MaxSequenceItemPerPage"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int MaxSequenceSettingPage {
            get {
                return ((int)(this["MaxSequenceSettingPage"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public int HostShowMaxLength {
            get {
                return ((int)(this["HostShowMaxLength"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("*")]
        public string DefaultValueSign {
            get {
                return ((string)(this["DefaultValueSign"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public string DefaultViewerSeqTime {
            get {
                return ((string)(this["DefaultViewerSeqTime"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string DefaultBackgroundColor {
            get {
                return ((string)(this["DefaultBackgroundColor"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string CustomLayoutNoUseIndex {
            get {
                return ((string)(this["CustomLayoutNoUseIndex"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12")]
        public string CustomLayoutNormalIndex {
            get {
                return ((string)(this["CustomLayoutNormalIndex"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("13")]
        public string CustomLayoutVerticalIndex {
            get {
                return ((string)(this["CustomLayoutVerticalIndex"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("192.168.0.250")]
        public string DefaultIPAddress {
            get {
                return ((string)(this["DefaultIPAddress"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("80")]
        public string DefaultPort {
            get {
                return ((string)(this["DefaultPort"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("admin")]
        public string DefaultWebAccessUser {
            get {
                return ((string)(this["DefaultWebAccessUser"]));
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string wellatiaUploadIp {
            get {
                return ((string)(this["wellatiaUploadIp"]));
            }
            set {
                this["wellatiaUploadIp"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string wellatiaUploadPort {
            get {
                return ((string)(this["wellatiaUploadPort"]));
            }
            set {
                this["wellatiaUploadPort"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string wellatiaUploadWebUser {
            get {
                return ((string)(this["wellatiaUploadWebUser"]));
            }
            set {
                this["wellatiaUploadWebUser"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string wellatiaDownloadIp {
            get {
                return ((string)(this["wellatiaDownloadIp"]));
            }
            set {
                this["wellatiaDownloadIp"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string wellatiaDownloadPort {
            get {
                return ((string)(this["wellatiaDownloadPort"]));
            }
            set {
                this["wellatiaDownloadPort"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string wellatiaDownloadWebUser {
            get {
                return ((string)(this["wellatiaDownloadWebUser"]));
            }
            set {
                this["wellatiaDownloadWebUser"] = value;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string cameraMakerPanasonic {
            get {
                return ((string)(this["cameraMakerPanasonic"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public string cameraMakerPanasonicBB {
            get {
                return ((string)(this["cameraMakerPanasonicBB"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public string cameraMakerSonyG6 {
            get {
                return ((string)(this["cameraMakerSonyG6"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7")]
        public string cameraMakerJVC {
            get {
                return ((string)(this["cameraMakerJVC"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12")]
        public string cameraMakerMeLook3 {
            get {
                return ((string)(this["cameraMakerMeLook3"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("13")]
        public string cameraMakerNeca6 {
            get {
                return ((string)(this["cameraMakerNeca6"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("16")]
        public string cameraMakerOnvif {
            get {
                return ((string)(this["cameraMakerOnvif"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("17")]
        public string cameraMakerUriDirect {
            get {
                return ((string)(this["cameraMakerUriDirect"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8080")]
        public string mitsubishiPort {
            get {
                return ((string)(this["mitsubishiPort"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ユニット")]
        public string unitItemPrefix {
            get {
                return ((string)(this["unitItemPrefix"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("カメラ")]
        public string unitChannelPosfix {
            get {
                return ((string)(this["unitChannelPosfix"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("WV-GXE500")]
        public string PanaCamGXE500 {
            get {
                return ((string)(this["PanaCamGXE500"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("設定なし")]
        public string NoEntryItem {
            get {
                return ((string)(this["NoEntryItem"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("\\[]^-")]
        public string RegexEscapeWords {
            get {
                return ((string)(this["RegexEscapeWords"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MJPEG")]
        public string MJPEGMode {
            get {
                return ((string)(this["MJPEGMode"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("H.264")]
        public string H264Mode {
            get {
                return ((string)(this["H264Mode"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("H.265")]
        public string H265Mode {
            get {
                return ((string)(this["H265Mode"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RTSP")]
        public string H264RTSP {
            get {
                return ((string)(this["H264RTSP"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RTSPoverHTTP")]
        public string H264OverHttpMode {
            get {
                return ((string)(this["H264OverHttpMode"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("HTTP")]
        public string H264HttpMode {
            get {
                return ((string)(this["H264HttpMode"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RTSP")]
        public string H265RTSP {
            get {
                return ((string)(this["H265RTSP"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("RTSPoverHTTP")]
        public string H265OverHttpMode {
            get {
                return ((string)(this["H265OverHttpMode"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("HTTP")]
        public string H265HttpMode {
            get {
                return ((string)(this["H265HttpMode"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>2</string>\r\n  <string>11</string>\r\n  <string>20</string>\r\n  <string>29</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection H264OverHttpModeValue {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["H264OverHttpModeValue"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>3</string>\r\n  <string>12</string>\r\n  <string>21</string>\r\n  <string>30</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection H264HttpModeValue {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["H264HttpModeValue"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>6</string>\r\n  <string>15</string>\r\n  <string>24</string>\r\n  <string>33</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection H265OverHttpModeValue {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["H265OverHttpModeValue"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>7</string>\r\n  <string>16</string>\r\n  <string>25</string>\r\n  <string>34</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection H265HttpModeValue {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["H265HttpModeValue"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>4</string>\r\n  <string>8</string>\r\n  <string>13</string>\r\n  <string>17</string>\r\n  <string>22</string>\r\n  <string>26</string>\r\n  <string>31</string>\r\n  <string>35</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection MulticastFormatValues {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["MulticastFormatValues"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>9</string>\r\n  <string>10</string>\r\n  <string>11</string>\r\n  <string>12</string>\r\n  <string>13</string>\r\n  <string>14</string>\r\n  <string>15</string>\r\n  <string>16</string>\r\n  <string>17</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection DeliveryFormatStreamNo2List {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["DeliveryFormatStreamNo2List"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>18</string>\r\n  <string>19</string>\r\n  <string>20</string>\r\n  <string>21</string>\r\n  <string>22</string>\r\n  <string>23</string>\r\n  <string>24</string>\r\n  <string>25</string>\r\n  <string>26</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection DeliveryFormatStreamNo3List {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["DeliveryFormatStreamNo3List"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string>27</string>\r\n  <string>28</string>\r\n  <string>29</string>\r\n  <string>30</string>\r\n  <string>31</string>\r\n  <string>32</string>\r\n  <string>33</string>\r\n  <string>34</string>\r\n  <string>35</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection DeliveryFormatStreamNo4List {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["DeliveryFormatStreamNo4List"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string RxTypeMulticastMode {
            get {
                return ((string)(this["RxTypeMulticastMode"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string OnvifRtspTypeUdp {
            get {
                return ((string)(this["OnvifRtspTypeUdp"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public string OnvifRtspTypeHttp {
            get {
                return ((string)(this["OnvifRtspTypeHttp"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public string OnvifNoEntryValue {
            get {
                return ((string)(this["OnvifNoEntryValue"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ONVIF")]
        public string OnvifNewEntryModelName {
            get {
                return ((string)(this["OnvifNewEntryModelName"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public string Rotation_90 {
            get {
                return ((string)(this["Rotation_90"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public string Rotation_270 {
            get {
                return ((string)(this["Rotation_270"]));
            }
        }
    }
}
