/*
 * Edits one camera entry of a shared camera list. UpadateCameraSettingView must run first: it
 * binds the list and slot and fills the form from the stored entry. Picking a maker loads its
 * models from dsAileConfig. Picking a model rebuilds the streaming combos from that model's
 * parameter row, then restores earlier input from in_CameraInfo, which setCameraInfoTemp fills
 * before each switch. On confirm, IsValidateInputValue checks the form and setConfigOutDataForView
 * turns it back into a CameraInfo stored in the list. Leaving runs the same conversion and
 * compares it with the stored entry to decide whether to ask first.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Data;

using System.Linq;

namespace NetworkMoniteringnitGardevo
{
    public partial class CameraDetailsControl : BaseControl
    {
        /// <summary>
        /// Extra symbols allowed in the user name and password boxes. The same string goes to the
        /// key filters and to the user name and password validators at confirm time, so changing it
        /// changes both.
        /// </summary>
        private string permitInputSymbol = ".-_~!#$%()+-;=^{}@";
        /// <summary>
        /// Extra symbol set for the camera name box, used by its key-press and text-change filters.
        /// </summary>
        private string permitInputSymbolCameraName = "&";
        /// <summary>
        /// Symbol set for the stream path box. It is handed both to the path filters and to
        /// validateStreamPath on confirm, so the keyboard filter and the final check use the same
        /// characters.
        /// </summary>
        private string permitInputSymbolUrl = "._~!$%()+-;=^{}@<>|+*:\"'?[]&/\\-`,";
        /// <summary>
        /// Narrow symbol set for the host address box: dot, hyphen and underscore.
        /// validateDomainAddress in IsValidateInputValue reuses it.
        /// </summary>
        private string serverAddrPermitInputSymbol = ".-_";
        /// <summary>
        /// One-based camera number, set through setID. Slots are addressed as ID - 1 when saving,
        /// comparing and checking rotation. The entry with this number is left out of the copy
        /// candidates.
        /// </summary>
        private int ID;
        /// <summary>
        /// Parameter rows loaded from dsAileConfig when the control loads and again on each model
        /// change. cmbItemAdd matches their FIndex column to build the combo items.
        /// </summary>
        private dsSettings.DeliveryFormatRow[] deliveryFormatRows;
        private dsSettings.ResolutionRow[] resolutionRows;
        private dsSettings.FrameRateRow[] frameRateRows;
        private dsSettings.RotationRow[] rotationRows;
        private dsSettings.OverlayRow[] overlayRows;
        private dsSettings.ChannelRow[] channelRows;
        /// <summary>
        /// The caller's camera list, bound by reference in UpadateCameraSettingView. Confirm_Click
        /// writes the edited entry into it, and a discarded new camera is removed from it.
        /// </summary>
        private List<CameraInfo> cameraConfigList;
        /// <summary>
        /// Shallow copy of cameraConfigList, used by isAlterConfigContents as a scratch target.
        /// Building the current form there replaces an element of the copy without touching the
        /// caller's list.
        /// </summary>
        private List<CameraInfo> newCameraConfigList;
        /// <summary>
        /// Position of the edited entry in cameraConfigList, as passed to UpadateCameraSettingView.
        /// </summary>
        private int index;
        /// <summary>
        /// Working copy of the edited entry. setCameraInfoTemp writes the form into it before
        /// combos are rebuilt. The model and delivery-format handlers read it back, so typed values
        /// and multicast settings survive maker or model switches.
        /// </summary>
        private CameraInfo in_CameraInfo;
        /// <summary>
        /// True when the entry had an empty ID when the view opened, i.e. an unregistered slot;
        /// alterCancelConfirm removes such a slot if the edit is discarded.
        /// </summary>
        private bool isNewCamera;

        /// <summary>
        /// Combo index of the maker whose models are loaded, -1 before any.
        /// cmbCameraMaker_SelectedIndexChanged compares against it to tell a reselection of the
        /// same maker from a real change.
        /// </summary>
        private int makerSelectedIndex = -1;
        /// <summary>
        /// Maker index held before the latest real maker change. The model handler skips a
        /// same-model reselection only when this equals makerSelectedIndex, so the model event that
        /// follows a maker change is not skipped.
        /// </summary>
        private int b_makerSelectedIndex = -1;
        /// <summary>
        /// Combo index of the model whose parameters fill the form, -1 when none. It also decides
        /// whether setCameraInfoTemp copies the text boxes.
        /// </summary>
        private int modelSelectedIndex = -1;
        /// <summary>
        /// Shows the full host text on hover when it is longer than HostShowMaxLength. It is set or
        /// cleared in the host TextChanged handler, initEditControl and setControlDataFromConfig.
        /// </summary>
        private ToolTip addressToolTip = new ToolTip();
        /// <summary>
        /// The normal pair is the frame rate's own row. The Neca6 pair equals the row the
        /// resolution label and combo occupy in the designer layout, so when resolution is hidden
        /// the frame rate moves up into its slot.
        /// </summary>
        private Point framerateLabelPosNormal= new Point(3, 81);
        private Point framerateLabelPosNeca6 = new Point(3, 53);
        private Point framerateComboPosNormal = new Point(169, 78);
        private Point framerateComboPosNeca6 = new Point(169, 50);
        /// <summary>
        /// Host text that last passed the format and subnet checks in IsValidateInputValue. While
        /// the host text is unchanged, those checks are not repeated on later confirms.
        /// </summary>
        private string checkingIpAddress = string.Empty;

        public CameraDetailsControl()
        {
            InitializeComponent();
            // ToolTip delays are in milliseconds: the tip appears 200 ms after hover, waits 1 s
            // before reshowing and stays up to 50 s. ShowAlways lets it show even when the form is
            // not active.
            addressToolTip.InitialDelay = 200;
            addressToolTip.ReshowDelay = 1000;
            addressToolTip.AutoPopDelay = 50000;
            addressToolTip.ShowAlways = true;
        }
        /// <summary>
        /// Runs when the control first loads: it enables the transparent background and loads the
        /// parameter row sets that cmbItemAdd needs before a model can be chosen.
        /// </summary>
        private void CameraDetailsControl_Load(object sender, EventArgs e)
        {
            //透過を有効にするためのおまじない。
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;

            // When m_main is null the row arrays keep their previous values; the model handler
            // reloads them later under the same null check.
            if (m_main != null)
            {
                // 基本設定ファイルから選択項目ごとの行を取得
                deliveryFormatRows = m_main.dsAileConfig.getDeliveryFormatRows();
                resolutionRows = m_main.dsAileConfig.getResolutionRows();
                frameRateRows = m_main.dsAileConfig.getFrameRateRows();
                rotationRows = m_main.dsAileConfig.getRotationRows();
                overlayRows = m_main.dsAileConfig.getOverlayRows();
                channelRows = m_main.dsAileConfig.getChannelRows();
            }
        }
        /// <summary>
        /// Handles a maker pick and starts by disabling the edit controls. Reselecting the same
        /// maker only reapplies the maker locks and re-enables the controls. A real change
        /// snapshots the form into in_CameraInfo, clears all combos and text boxes, and reloads the
        /// model list. The handler also runs whenever setControlDataFromConfig sets
        /// cmbCameraMaker.SelectedIndex.
        /// </summary>
        private void cmbCameraMaker_SelectedIndexChanged(object sender, EventArgs e)
        {
            Point framerateLabelPos = framerateLabelPosNormal;
            Point framerateComboPos = framerateComboPosNormal;
            setEditControlEnabled(false, framerateLabelPos, framerateComboPos);

            // Clearing the maker list or resetting its index to -1 ends here, leaving the edit
            // controls disabled.
            if (cmbCameraMaker.SelectedIndex == -1) return;

            var cameraMaker = (DictionaryEntry)cmbCameraMaker.SelectedItem;
            // Same maker as the one already loaded, as when setControlDataFromConfig sets the
            // index already shown. The loaded models and entered values are kept; only the enabled
            // state, maker locks and frame-rate position are refreshed.
            if (this.makerSelectedIndex != -1 && this.makerSelectedIndex == cmbCameraMaker.SelectedIndex)
            {
                if (cameraMaker.Value.ToString().Equals(Properties.Settings.Default.cameraMakerMeLook3))
                {
                    setMitsubishiForm();
                }
                else if (cameraMaker.Value.ToString().Equals(Properties.Settings.Default.cameraMakerNeca6))
                {
                    framerateLabelPos = framerateLabelPosNeca6;
                    framerateComboPos = framerateComboPosNeca6;
                    setNeca6Form();
                }
                setEditControlEnabled(true, framerateLabelPos, framerateComboPos);
                return;
            }

            // The previous index is kept before it is overwritten, so the model handler can tell
            // that a maker change happened.
            this.b_makerSelectedIndex = this.makerSelectedIndex;
            this.makerSelectedIndex = cmbCameraMaker.SelectedIndex;
            // Must run before initEditControl below, which blanks the text boxes; otherwise values
            // typed for the previous maker would be lost instead of carried into in_CameraInfo.
            setCameraInfoTemp();

            initEditControl();
            initCameraSettingsControl();

            // The model selection is reset to -1 so the next model pick counts as new. It also
            // stops setCameraInfoTemp from reading the boxes that were just cleared.
            modelSelectedIndex = -1;
            cmbModelName.SelectedIndex = -1;
            cmbModelName.Items.Clear();
            cmbModelName.Enabled = false;

            // A maker entry whose value is -1 loads no models, leaving the model combo empty and
            // disabled.
            if (!cameraMaker.Value.Equals(-1))
            {
                int makerNo = int.Parse(cameraMaker.Value.ToString());
                string makerName = cameraMaker.Key.ToString();
                // The branch number is looked up from the maker number and display name. It
                // selects which set of supported models dsAileConfig returns for this entry.
                int makerBranchNo = this.m_main.dsAileConfig.getMakerBranchNo(makerNo, makerName);
                dsSettings.SupportCameraModelRow[] supportSetting = m_main.dsAileConfig.getSupportModels(makerNo, makerBranchNo);

                for (int i = 0; i < supportSetting.Length; i++)
                {
                    // Each model item shows VModelName and carries ModelName as its value. The
                    // model handler passes that value to getCameraModelSetting and stores it in
                    // in_CameraInfo.ModelName.
                    cmbModelName.Items.Add(new DictionaryEntry(supportSetting[i].VModelName, supportSetting[i].ModelName));
                }

                cmbModelName.DisplayMember = "Key";
                cmbModelName.ValueMember = "Value";
                cmbModelName.Enabled = true;

                // For the ONVIF and URI-direct makers the first model is selected at once, which
                // raises cmbModelName_SelectedIndexChanged right away. Other makers leave the
                // model unselected until the user picks one.
                if (makerNo.Equals(int.Parse(Properties.Settings.Default.cameraMakerOnvif)))
                {
                    cmbModelName.SelectedIndex = 0;
                }
                else if (makerNo.Equals(int.Parse(Properties.Settings.Default.cameraMakerUriDirect)))
                {
                    cmbModelName.SelectedIndex = 0;
                }
                else
                {
                    cmbModelName.SelectedIndex = -1;
                }

                // Maker locks go on top of the combos. The MeLook3 maker gets its fixed port and
                // locked credentials, the Neca6 maker locked credentials. Any other maker gets
                // DefaultPort in the port box.
                if (cameraMaker.Value.ToString().Equals(Properties.Settings.Default.cameraMakerMeLook3))
                {
                    setMitsubishiForm();
                }
                else if (cameraMaker.Value.ToString().Equals(Properties.Settings.Default.cameraMakerNeca6))
                {
                    setNeca6Form();
                }
                else
                {
                    txtCameraPortNumber.Text = Properties.Settings.Default.DefaultPort;
                }
                // Switches visibility to the maker's layout. isCopy false also clears and disables
                // the unit combos when the maker is Neca6.
                switchControlViewEnable(cameraMaker.Value.ToString(), false);
            }
        }

        /// <summary>
        /// Handles a model pick and rebuilds the streaming part of the form. cmbItemAdd fills each
        /// combo from the model's parameter row, and optional combos are hidden when the model's
        /// default is -1. setControlDataFromConfig then restores the values held in in_CameraInfo.
        /// An unsupported model shows an error and leaves the inputs disabled.
        /// </summary>
        private void cmbModelName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection is ignored; the maker handler clears the model selection every
            // time it reloads models.
            if (cmbModelName.SelectedIndex == -1) return;

            var cameraMaker = (DictionaryEntry)cmbCameraMaker.SelectedItem;
            var cameraModel = (DictionaryEntry)cmbModelName.SelectedItem;

            Point framerateLabelPos = framerateLabelPosNormal;
            Point framerateComboPos = framerateComboPosNormal;

            // Skips the rebuild when the same model of the same maker is picked again with no
            // maker change in between. This keeps entered values when setControlDataFromConfig
            // re-selects what is already shown.
            if (makerSelectedIndex == cmbCameraMaker.SelectedIndex && modelSelectedIndex != -1 && modelSelectedIndex == cmbModelName.SelectedIndex && b_makerSelectedIndex == makerSelectedIndex)
            {
                return;
            }
            // For the ONVIF maker the current maker index is recorded here too, so a later pick of
            // the same maker is treated as a reselection.
            if (cameraMaker.Value.ToString().Equals(Properties.Settings.Default.cameraMakerOnvif))
            {
                makerSelectedIndex=cmbCameraMaker.SelectedIndex;
            }
            if (cameraMaker.Value.ToString().Equals(Properties.Settings.Default.cameraMakerNeca6))
            {
                framerateLabelPos = framerateLabelPosNeca6;
                framerateComboPos = framerateComboPosNeca6;
            }
            // The form is captured only if it showed a previous model; before the first model pick
            // the boxes hold initEditControl's blanks.
            if( -1 != this.modelSelectedIndex)
            {
                setCameraInfoTemp();
            }

            modelSelectedIndex=cmbModelName.SelectedIndex;

            // Both clears run before refilling. initEditControl also blanks the text boxes, which
            // setControlDataFromConfig refills from in_CameraInfo further down.
            initEditControl();
            initCameraSettingsControl();

            // 基本設定ファイルから機種の行を取得
            if (m_main != null)
            {
                // The row sets are reloaded on every model change, under the same null guard as in
                // the load handler.
                deliveryFormatRows = m_main.dsAileConfig.getDeliveryFormatRows();
                resolutionRows = m_main.dsAileConfig.getResolutionRows();
                frameRateRows = m_main.dsAileConfig.getFrameRateRows();
                rotationRows = m_main.dsAileConfig.getRotationRows();
                overlayRows = m_main.dsAileConfig.getOverlayRows();
                channelRows = m_main.dsAileConfig.getChannelRows();
            }
            // An empty model value means no model is chosen; the last else branch then disables
            // the inputs.
            if (!cameraModel.Value.Equals(""))
            {
                int makerNo = int.Parse(cameraMaker.Value.ToString());
                string makerName = cameraMaker.Key.ToString();
                string modelName = cameraModel.Value.ToString();

                // Returns the model's parameter rows, or null when the model has no setting, which
                // is handled as an unsupported model below. Only the first row is read.
                dsSettings.CameraSettingParamConfigRow[] cameraSettings = m_main.dsAileConfig.getCameraModelSetting(makerNo, makerName, modelName);

                // The new model name is stored first so the restore below re-selects this model
                // and not the old one. That re-selection is then skipped by the same-model guard.
                in_CameraInfo.ModelName = modelName;

                if (cameraSettings != null)
                {
                    string defaultColName = "";
                    string defaultItemColName = "";
                    // A stored port of "0" means the slot has no port yet, so the default port is
                    // shown instead.
                    if (cameraConfigList[index].Port.Equals("0"))
                    {
                        txtCameraPortNumber.Text = Properties.Settings.Default.DefaultPort;
                    }

                    // cmbItemIndex counts the items added so far; cameraEachConfigSelectedDefault
                    // holds the item to select. Both are passed by ref, so consecutive cmbItemAdd
                    // calls into one combo continue the count.
                    int cmbItemIndex = 0;
                    int cameraEachConfigSelectedDefault = 0;

                    // Delivery formats come from four column sets, StreamDeliveryFormat0 to
                    // StreamDeliveryFormat3, appended into one combo. colIdx i offsets each set's
                    // FIndex by i times the FormatList length, the same block
                    // setControlDataFromConfig uses for StreamNo i + 1.
                    for (int i = 0; i < 4; i++)
                    {
                        defaultColName = "StreamDeliveryFormat";
                        defaultItemColName = string.Format("{0}{1}", defaultColName, i.ToString());
                        cmbItemAdd(cmbDeliveryFormat, defaultColName, defaultItemColName, i, CameraParamConstant.FormatList, cameraSettings, deliveryFormatRows, ref cmbItemIndex, ref cameraEachConfigSelectedDefault);
                    }

                    // Each single-column combo restarts both counters at zero, because it is a
                    // separate list.
                    defaultColName = "Resolution";
                    defaultItemColName = string.Format("{0}", defaultColName);
                    cmbItemIndex = 0;
                    cameraEachConfigSelectedDefault = 0;
                    cmbItemAdd(cmbResolution, defaultColName, defaultItemColName, 0, CameraParamConstant.ResolutionList, cameraSettings, resolutionRows, ref cmbItemIndex, ref cameraEachConfigSelectedDefault);

                    defaultColName = "FrameRate";
                    defaultItemColName = string.Format("{0}", defaultColName);
                    cmbItemIndex = 0;
                    cameraEachConfigSelectedDefault = 0;
                    cmbItemAdd(cmbFramerate, defaultColName, defaultItemColName, 0, CameraParamConstant.FramerateList, cameraSettings, frameRateRows, ref cmbItemIndex, ref cameraEachConfigSelectedDefault);

                    // A default of -1 in the model row means the model lacks this setting, so its
                    // label and combo are hidden. The combo also stays disabled from
                    // initCameraSettingsControl, so setConfigOutDataForView falls back to stored
                    // or fixed values for it.
                    if (cameraSettings[0].DefaultChannel != -1)
                    {
                        defaultColName = "Channel";
                        defaultItemColName = string.Format("{0}", defaultColName);
                        cmbItemIndex = 0;
                        cameraEachConfigSelectedDefault = 0;
                        cmbItemAdd(cmbChannel, defaultColName, defaultItemColName, 0, CameraParamConstant.ChannelList, cameraSettings, channelRows, ref cmbItemIndex, ref cameraEachConfigSelectedDefault);

                        // Replaces the default chosen by cmbItemAdd with the first channel slot
                        // not used by other cameras of the configured channel model.
                        cmbChannel.SelectedIndex = channelAutoSelect();
                    }
                    else
                    {
                        lblChannel.Visible = false;
                        cmbChannel.Visible = false;
                    }
                    if (cameraSettings[0].DefaultRotation != -1)
                    {
                        defaultColName = "Rotation";
                        defaultItemColName = string.Format("{0}", defaultColName);
                        cmbItemIndex = 0;
                        cameraEachConfigSelectedDefault = 0;
                        cmbItemAdd(cmbRotation, defaultColName, defaultItemColName, 0, CameraParamConstant.RotationList, cameraSettings, rotationRows, ref cmbItemIndex, ref cameraEachConfigSelectedDefault);
                    }
                    else
                    {
                        lblRotation.Visible = false;
                        cmbRotation.Visible = false;
                    }
                    if (cameraSettings[0].DefaultOverlay != -1)
                    {
                        defaultColName = "Overlay";
                        defaultItemColName = string.Format("{0}", defaultColName);
                        cmbItemIndex = 0;
                        cameraEachConfigSelectedDefault = 0;
                        cmbItemAdd(cmbOverlay, defaultColName, defaultItemColName, 0, CameraParamConstant.OverlayList, cameraSettings, overlayRows, ref cmbItemIndex, ref cameraEachConfigSelectedDefault);
                    }
                    else
                    {
                        lblOverlay.Visible = false;
                        cmbOverlay.Visible = false;
                    }

                    // Text boxes, the confirm button and the multicast inputs are enabled only now
                    // that the combos exist. The frame-rate row moves to the Neca6 slot when that
                    // maker is chosen.
                    setEditControlEnabled(true, framerateLabelPos, framerateComboPos);

                    // URIダイレクト
                    if (cameraMaker.Value.ToString() == Properties.Settings.Default.cameraMakerUriDirect)
                    {
                        // The URI-direct maker shows the stream path, the HTTP and RTSP port boxes
                        // and the aspect combo. The path gets "/" when blank, matching what a new
                        // entry saves.
                        VisibleForUriDirect(true);
                        if (string.IsNullOrEmpty(this.txtStreamPath.Text))
                        {
                            txtStreamPath.Text = "/";
                        }
                        // 配信形式
                        this.cmbDeliveryFormat.Items.Clear();
                        // The list was just cleared, so both counters restart at zero. The combo
                        // is refilled from the same four column sets and the selection lands on
                        // this pass's default.
                        cmbItemIndex = 0;
                        cameraEachConfigSelectedDefault = 0;
                        for (int i = 0; i < 4; i++)
                        {
                            defaultColName = "StreamDeliveryFormat";
                            defaultItemColName = string.Format("{0}{1}", defaultColName, i.ToString());
                            cmbItemAdd(cmbDeliveryFormat, defaultColName, defaultItemColName, i, CameraParamConstant.FormatList, cameraSettings, deliveryFormatRows, ref cmbItemIndex, ref cameraEachConfigSelectedDefault);
                        }
                        cmbDeliveryFormat.Enabled = true;

                        // Aspect
                        cmbAspectRatioDirect.Items.Clear();
                        // The aspect list is rebuilt because initCameraSettingsControl cleared it.
                        // The first entry, marked with the asterisk, is preselected.
                        Tuple<string, int>[] items = { Tuple.Create("16:9 *", 0), Tuple.Create("4:3", 1), Tuple.Create("1:1", 2), Tuple.Create("3:4", 3), Tuple.Create("9:16", 3) };
                        for (int i = 0; i < items.Length; i++)
                        {
                            this.cmbAspectRatioDirect.Items.Add(new DictionaryEntry(items[i].Item1, items[i].Item2));
                        }
                        this.cmbAspectRatioDirect.DisplayMember = "Key";
                        this.cmbAspectRatioDirect.ValueMember = "Value";
                        cmbAspectRatioDirect.SelectedIndex = 0;
                    }
                    else
                    {
                        VisibleForUriDirect(false);
                    }

                    // カメラの機種がNeca用の場合
                    if (cameraMaker.Value.ToString().Equals(Properties.Settings.Default.cameraMakerNeca6))
                    {
                        string columnItemFormat = string.Empty;
                        // For the Neca6 maker this shows the unit rows, clears and locks the
                        // credentials, and hides the resolution, channel, overlay and rotation
                        // rows.
                        setControlEnableForNeca6();

                        defaultColName = "Unit";
                        defaultItemColName = string.Format("{0}", defaultColName);
                        // Doubled braces come out of string.Format as a literal placeholder. With
                        // a prefix P the format becomes "P{0}", so setComboItemsForNeca6 makes
                        // "P1", "P2" and so on. The unit-channel format below puts the number
                        // first and the postfix after.
                        columnItemFormat = string.Format("{0}{{0}}", Properties.Settings.Default.unitItemPrefix);
                        setComboItemsForNeca6(cmbUnit, cameraSettings, defaultColName, defaultItemColName, columnItemFormat);

                        defaultColName = "UnitChannel";
                        defaultItemColName = string.Format("{0}", defaultColName);
                        columnItemFormat = string.Format("{{0}}{0}", Properties.Settings.Default.unitChannelPosfix);
                        setComboItemsForNeca6(cmbUnitChannel, cameraSettings, defaultColName, defaultItemColName, columnItemFormat);
                    }
                    else
                    {
                        // Other makers keep the unit combos disabled, so setControlDataFromConfig
                        // does not restore them and setConfigOutDataForView does not read them.
                        cmbUnit.Enabled = false;
                        cmbUnitChannel.Enabled = false;
                    }
                    // Restores what the user had entered, now that every combo has its items.
                    // Re-selecting this maker and model here is caught by the guards in both
                    // handlers.
                    setControlDataFromConfig(in_CameraInfo);

                    // カメラの機種がMEidaLook3の場合
                    if (cameraMaker.Value.ToString().Equals(Properties.Settings.Default.cameraMakerMeLook3))
                    {
                        // The maker locks go last because setControlDataFromConfig enables the
                        // text boxes again before it returns.
                        setMitsubishiForm();
                    }
                    else if (cameraMaker.Value.ToString().Equals(Properties.Settings.Default.cameraMakerNeca6))
                    {
                        setNeca6Form();
                    }
                }
                else
                {

                    // 未対応カメラが選択された場合、入力項目を非活性にする
                    setEditControlEnabled(false, framerateLabelPos, framerateComboPos);
                    // With no parameter row the combos are emptied and disabled, and confirm stays
                    // unavailable until another model is chosen.
                    initCameraSettingsControl();

                    // Title and message text come from dsAileConfig message codes, and the model
                    // value is inserted into the message.
                    string errorTitle = m_main.dsAileConfig.getMessageTitle("AS001ERR005");
                    string errorMessage = string.Format(m_main.dsAileConfig.getMessage("AS003E022"), modelName);
                    
                    Form_Error errMsg=new Form_Error(errorTitle, errorMessage);
                    errMsg.ShowDialog();
                    errMsg.Dispose();
                }
            }
            else
            {

                // 機種未選択の場合、入力項目を非活性にする
                setEditControlEnabled(false, framerateLabelPos, framerateComboPos);
                initCameraSettingsControl();
            }
        }

        // URIダイレクトのスタイルに変更する
        private void VisibleForUriDirect(bool val)
        {
            // ストリーム取得パス
            this.lblStreamPath.Visible = val;
            this.txtStreamPath.Visible = val;
            this.txtStreamPath.Enabled = val;
            // HTTPポート番号
            this.lblHttpPort.Visible = val;
            this.txtHttpPort.Visible = val;
            this.txtHttpPort.Enabled = val;
            // RTSPポート番号
            this.lblRtspPort.Visible = val;
            this.txtRtspPort.Visible = val;
            this.txtRtspPort.Enabled = val;
            // アスペクト比
            this.lblAspectRatioDirect.Visible = val;
            this.cmbAspectRatioDirect.Visible = val;
            this.cmbAspectRatioDirect.Enabled = val;
            // The aspect selection is cleared on every call; the URI-direct branch of the model
            // handler selects the first entry again after rebuilding the list.
            this.cmbAspectRatioDirect.SelectedIndex = -1;
        }

        /// <summary>
        /// For the Neca6 maker the frame rate is editable only while the selected delivery format's
        /// value is "0". Other makers are left as they are, and nothing happens without a selected
        /// format.
        /// </summary>
        private void switchEnableCmbFormat()
        {
            if (cmbDeliveryFormat.SelectedItem == null || cmbDeliveryFormat.SelectedIndex == -1)
                return;
            var cameraMaker = (DictionaryEntry)cmbCameraMaker.SelectedItem;
            if (cameraMaker.Value.ToString().Equals(Properties.Settings.Default.cameraMakerNeca6))
            {
                if (((DictionaryEntry)cmbDeliveryFormat.SelectedItem).Value.ToString() == "0" )
                {
                    cmbFramerate.Enabled = true;
                }
                else
                {
                    cmbFramerate.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Re-evaluates the multicast inputs for the new format. They are cleared, enabled only for
        /// formats in MulticastFormatValues, and refilled from in_CameraInfo. Switching away from
        /// multicast and back brings the remembered address and port back.
        /// </summary>
        private void cmbDeliveryFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // setMulticastControlEnabled disables both inputs first and enables them only for a
            // multicast format, so passing true here does not turn them on for other formats.
            setMulticastControlEnabled(true);
            MCIPInputControl.ClearText();
            txtMCPortNumber.Text = "";

            if (cmbDeliveryFormat.SelectedItem == null || cmbDeliveryFormat.SelectedIndex == -1)
                return;

            var cameraDeliveryFormat = (DictionaryEntry)cmbDeliveryFormat.SelectedItem;
            // Empty stored values are skipped, so the cleared inputs stay blank instead of
            // receiving an empty address string.
            if (Properties.Settings.Default.MulticastFormatValues.Contains(cameraDeliveryFormat.Value.ToString()))
            {
                if ("" != in_CameraInfo.MCAddress)
                {
                    MCIPInputControl.SetIPAdressFromString(in_CameraInfo.MCAddress);
                }
                if ("" != in_CameraInfo.MCDataPort)
                {
                    txtMCPortNumber.Text = in_CameraInfo.MCDataPort;
                }
            }

            // Applies the Neca6 frame-rate rule for the newly selected format.
            switchEnableCmbFormat();

            // Only under the URI-direct maker's display name: the RTSP box follows the selected
            // format. IsValidateInputValue compares the HTTP and RTSP ports only while that box is
            // enabled.
            if ((((DictionaryEntry)cmbCameraMaker.SelectedItem).Key.ToString()).Equals("URIダイレクト指定"))
            {
                // インターネットの場合、RTSPポートは無効
                if ((cameraDeliveryFormat.Key.ToString()).Contains("インターネット"))
                {
                    this.txtRtspPort.Enabled = false;
                }
                else
                {
                    this.txtRtspPort.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Saves the edit. After OK in the confirmation dialog the input is validated, and
        /// m_main.saveAs must also return OK. The form is then written into cameraConfigList at ID
        /// - 1, the config is written and zipped, and the view returns to the camera list. A failed
        /// check shows resultMessage; a cancel at either dialog changes nothing.
        /// </summary>
        private void Confirm_Click(object sender, System.EventArgs e)
        {
            string resultMessage = string.Empty;
            // The OK and cancel handlers attached here are empty; the outcome comes from
            // ShowDialog's result.
            Form_Confirmation confirmMessageBox = new Form_Confirmation(Properties.Resources.CAMERASETTING, new string[] { m_main.dsAileConfig.getMessage("AS001I004") });
            confirmMessageBox.btnOKEvent += new Form_Confirmation.OK(confirmOKEvent);
            confirmMessageBox.btnCancelEvent += new Form_Confirmation.Cancel(confirmCancelEvent);
            if (confirmMessageBox.ShowDialog() == DialogResult.OK)
            {
                if (this.IsValidateInputValue(ref resultMessage))
                {

                    if(m_main.saveAs() == DialogResult.OK)
                    {
                        // isSave true makes the multicast fields take the form values even when
                        // the stored entry already has its own.
                        setConfigOutDataForView(ID - 1, ref cameraConfigList, true);
                        m_main.writeCameraConfigWithViewConfig(cameraConfigList, ID - 1);
                        m_main.saveAsZip();
                        string message = m_main.dsAileConfig.getMessage("AS003I001");
                        Form_Complete complete = new Form_Complete(Properties.Resources.CAMERASETTING, message);
                        complete.ShowDialog();
                        complete.Dispose();
                        m_main.changeProgressText(Properties.Resources.CAMERASETTING);
                        // Switches the main control, then calls MoveInThisView on the view that is
                        // now shown.
                        m_main.changeMainControl(Properties.Settings.Default.CameraConfigControlIndex);
                        m_main.getViewingMainControl().MoveInThisView();
                    }
                }
                else
                {
                    Form_Error errorMessage = new Form_Error(m_main.dsAileConfig.getMessageTitle("AS001ERR004"), resultMessage);
                    errorMessage.ShowDialog();
                    errorMessage.Dispose();
                }
            }
            confirmMessageBox.Dispose();
        }
        /// <summary>
        /// Copies the form into in_CameraInfo before combos are rebuilt. Maker and combo choices
        /// are taken whenever selected. Text boxes are taken only while a model is showing, since
        /// otherwise they hold initEditControl's blanks. Channel, overlay, unit and unit channel
        /// fall back to "1" when unselected, rotation to "0".
        /// </summary>
        private void setCameraInfoTemp()
        {
            if (cmbCameraMaker.SelectedItem != null)
            {
                var cameraMaker = (DictionaryEntry)cmbCameraMaker.SelectedItem;
                this.in_CameraInfo.Maker = cameraMaker.Value.ToString();
            }
            if (-1 != this.modelSelectedIndex)
            {
                in_CameraInfo.Name = txtCameraName.Text;
                in_CameraInfo.AdminName= txtCameraUserName.Text;
                in_CameraInfo.AdminPass = txtCameraPassword.Text;
                in_CameraInfo.Host = txtCameraHostAddress.Text;
                in_CameraInfo.Port = txtCameraPortNumber.Text;
                // An empty multicast address or port does not overwrite a remembered one, so the
                // values survive a switch to a non-multicast format and back.
                string mcAddr = MCIPInputControl.GetAddressValue();
                if("" != mcAddr)
                {
                    in_CameraInfo.MCAddress = mcAddr;
                }
                if ("" != txtMCPortNumber.Text)
                {
                    in_CameraInfo.MCDataPort = txtMCPortNumber.Text;
                }
            }
            if (cmbDeliveryFormat.SelectedItem != null)
            {
                var cameraDeliveryFormat = (DictionaryEntry)cmbDeliveryFormat.SelectedItem;

                // The stream number is 2, 3 or 4 when the format value is in the matching
                // configured list; a value in none of them means stream 1.
                in_CameraInfo.StreamNo = "1";
                if (Properties.Settings.Default.DeliveryFormatStreamNo2List.Contains(cameraDeliveryFormat.Value.ToString()))
                {
                    in_CameraInfo.StreamNo = "2";
                }
                else if (Properties.Settings.Default.DeliveryFormatStreamNo3List.Contains(cameraDeliveryFormat.Value.ToString()))
                {
                    in_CameraInfo.StreamNo = "3";
                }
                else if (Properties.Settings.Default.DeliveryFormatStreamNo4List.Contains(cameraDeliveryFormat.Value.ToString()))
                {
                    in_CameraInfo.StreamNo = "4";
                }

                // The codec comes from the display text: "H.264" or "H.265" in the key selects the
                // mode. The value's presence in the over-HTTP or HTTP list then sets H264Mode,
                // otherwise the codec's RTSP mode. H.265 variants are stored in the same H264Mode
                // field.
                if (cameraDeliveryFormat.Key.ToString().Contains("H.264"))
                {
                    in_CameraInfo.Mode = Properties.Settings.Default.H264Mode;
                    if (Properties.Settings.Default.H264OverHttpModeValue.Contains(cameraDeliveryFormat.Value.ToString()))
                    {
                        in_CameraInfo.H264Mode = Properties.Settings.Default.H264OverHttpMode;
                    }
                    else if (Properties.Settings.Default.H264HttpModeValue.Contains(cameraDeliveryFormat.Value.ToString()))
                    {
                        in_CameraInfo.H264Mode = Properties.Settings.Default.H264HttpMode;
                    }
                    else
                    {
                        in_CameraInfo.H264Mode = Properties.Settings.Default.H264RTSP;
                    }
                }
                else if (cameraDeliveryFormat.Key.ToString().Contains("H.265"))
                {
                    in_CameraInfo.Mode = Properties.Settings.Default.H265Mode;
                    if (Properties.Settings.Default.H265OverHttpModeValue.Contains(cameraDeliveryFormat.Value.ToString()))
                    {
                        in_CameraInfo.H264Mode= Properties.Settings.Default.H265OverHttpMode;
                    }
                    else if (Properties.Settings.Default.H265HttpModeValue.Contains(cameraDeliveryFormat.Value.ToString()))
                    {
                        in_CameraInfo.H264Mode = Properties.Settings.Default.H265HttpMode;
                    }
                    else
                    {
                        in_CameraInfo.H264Mode = Properties.Settings.Default.H265RTSP;
                    }
                }
                else
                {
                    // For Motion JPEG an H264Mode already held is kept, so it survives the switch.
                    // Only a null or empty one is set to the RTSP default.
                    string preserveH264Mode = in_CameraInfo.H264Mode;
                    in_CameraInfo.Mode = Properties.Settings.Default.MJPEGMode;
                    if (null == preserveH264Mode || preserveH264Mode.Equals(""))
                    {
                        in_CameraInfo.H264Mode = Properties.Settings.Default.H264RTSP;
                    }
                    else
                    {
                        in_CameraInfo.H264Mode = preserveH264Mode;
                    }
                }
                // RxType is reset to "0" on each pass and set to the multicast mode on a match,
                // which ends the loop. A non-multicast value ends as "0"; with an empty list
                // RxType keeps its previous value.
                foreach (string multicastValue in Properties.Settings.Default.MulticastFormatValues)
                {
                    in_CameraInfo.RxType = "0";
                    if (cameraDeliveryFormat.Value.ToString().Equals(multicastValue))
                    {
                        in_CameraInfo.RxType = Properties.Settings.Default.RxTypeMulticastMode;
                        break;
                    }
                }
            }
            if (cmbResolution.SelectedItem != null)
            {
                var cameraResolution = (DictionaryEntry)cmbResolution.SelectedItem;
                this.in_CameraInfo.Resolution = cameraResolution.Value.ToString();
            }
            if (cmbFramerate.SelectedItem != null)
            {
                var cameraFramerate = (DictionaryEntry)cmbFramerate.SelectedItem;
                this.in_CameraInfo.fps = cameraFramerate.Value.ToString();
            }
            if (cmbChannel.SelectedItem != null)
            {
                var cameraChannel = (DictionaryEntry)cmbChannel.SelectedItem;
                this.in_CameraInfo.Ch = cameraChannel.Value.ToString();
            }
            else
            {
                this.in_CameraInfo.Ch = "1";
            }
            if (cmbOverlay.SelectedItem != null)
            {
                var cameraOverlay = (DictionaryEntry)cmbOverlay.SelectedItem;
                this.in_CameraInfo.Overlay = cameraOverlay.Value.ToString();
            }
            else
            {
                this.in_CameraInfo.Overlay = "1";
            }
            if (cmbRotation.SelectedItem != null)
            {
                var cameraRotation = (DictionaryEntry)cmbRotation.SelectedItem;
                this.in_CameraInfo.Rotation = cameraRotation.Value.ToString();
            }
            else
            {
                this.in_CameraInfo.Rotation = "0";
            }

            if (cmbUnit.SelectedItem != null)
            {
                var cameraUnit = (DictionaryEntry)cmbUnit.SelectedItem;
                this.in_CameraInfo.Unit = cameraUnit.Value.ToString();
            }
            else
            {
                this.in_CameraInfo.Unit = "1";
            }
            if (cmbUnitChannel.SelectedItem != null)
            {
                var cameraUnitChannel = (DictionaryEntry)cmbUnitChannel.SelectedItem;
                this.in_CameraInfo.UnitChannel = cameraUnitChannel.Value.ToString();
            }
            else
            {
                this.in_CameraInfo.UnitChannel = "1";
            }
        }

        /// <summary>
        /// Returns to the camera list only when alterCancelConfirm allows it. That call asks first
        /// if the form differs from the stored entry, and drops an unregistered slot on discard.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {      
            if (alterCancelConfirm(this))
            {
                m_main.changeProgressText("カメラ設定");
                this.m_main.changeMainControl(Properties.Settings.Default.CameraConfigControlIndex);
                m_main.getViewingMainControl().MoveInThisView();
            }

        }

        /// <summary>
        /// Each text box is filtered at three points: KeyPress with the allowed symbols, KeyDown
        /// with the box's MaxLength, and TextChanged for any change of text, including ones made
        /// without key presses.
        /// </summary>
        private void txtCameraUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            LimitedInputText.KeyPress_NumericAlphaLimitedSymbol(sender, e,permitInputSymbol, Properties.Settings.Default.RegexEscapeWords);
        }

        private void txtCameraUserName_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            LimitedInputText.KeyDown_LimitedInputText(tb, e, tb.MaxLength);
        }

        private void txtCameraUserName_TextChanged(object sender, EventArgs e)
        {
            LimitedInputText.TextChange_NumericAlphaLimitedSymbol((TextBox)sender, e,permitInputSymbol, Properties.Settings.Default.RegexEscapeWords);
        }

        private void txtCameraPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            LimitedInputText.KeyPress_NumericAlphaLimitedSymbol(sender, e,permitInputSymbol, Properties.Settings.Default.RegexEscapeWords);
        }

        private void txtCameraPassword_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            LimitedInputText.KeyDown_LimitedInputText(tb, e, tb.MaxLength);
        }

        private void txtCameraPassword_TextChanged(object sender, EventArgs e)
        {
            LimitedInputText.TextChange_NumericAlphaLimitedSymbol(txtCameraPassword, e,permitInputSymbol, Properties.Settings.Default.RegexEscapeWords);
        }

        private void txtCameraHostAddress_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            LimitedInputText.KeyDown_LimitedInputText(tb, e, tb.MaxLength);
        }

        private void txtCameraHostAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Host input is limited to serverAddrPermitInputSymbol, the same symbol set
            // validateDomainAddress checks on confirm.
            LimitedInputText.KeyPress_NumericAlphaLimitedSymbol(sender, e, serverAddrPermitInputSymbol, Properties.Settings.Default.RegexEscapeWords);
        }

        private void txtCameraHostAddress_TextChanged(object sender, EventArgs e)
        {
            LimitedInputText.TextChange_NumericAlphaLimitedSymbol((TextBox)sender, e, serverAddrPermitInputSymbol, Properties.Settings.Default.RegexEscapeWords);

            // The tooltip holds the full address only when the text is longer than
            // HostShowMaxLength; an empty string removes it for shorter text.
            if(((TextBox)sender).Text.Length > Properties.Settings.Default.HostShowMaxLength)
            {
                addressToolTip.SetToolTip((TextBox)sender, ((TextBox)sender).Text);
            }
            else
            {
                addressToolTip.SetToolTip((TextBox)sender, "");
            }
        }

        private void txtCameraPortNumber_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            LimitedInputText.KeyDown_LimitedInputText(tb, e, tb.MaxLength);
        }

        /// <summary>
        /// Port boxes get the numeric filters; their designer MaxLength of 5 limits the length, and
        /// validatePortValue checks the value on confirm.
        /// </summary>
        private void txtCameraPortNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            LimitedInputText.KeyPress_Numeric(sender, e);
        }

        private void txtCameraPortNumber_TextChanged(object sender, EventArgs e)
        {
            LimitedInputText.TextChange_Numeric((TextBox)sender, e);
        }
        private void txtMCPortNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            LimitedInputText.KeyPress_Numeric(sender, e);
        }

        private void txtMCPortNumber_TextChanged(object sender, EventArgs e)
        {
            LimitedInputText.TextChange_Numeric((TextBox)sender, e);
        }

        private void txtStreamPath_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            LimitedInputText.KeyDown_LimitedInputText(tb, e, tb.MaxLength);
        }

        /// <summary>
        /// The stream path uses the path filters with permitInputSymbolUrl, which includes slashes
        /// and other URL characters.
        /// </summary>
        private void txtStreamPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            LimitedInputText.KeyPress_NumericAlphaPathLimitedSymbol(sender, e, permitInputSymbolUrl, Properties.Settings.Default.RegexEscapeWords);
        }

        private void txtStreamPath_TextChanged(object sender, EventArgs e)
        {
            LimitedInputText.TextChange_NumericAlphaPathLimitedSymbol((TextBox)sender, e, permitInputSymbolUrl, Properties.Settings.Default.RegexEscapeWords);
        }

        private void txtHttpPort_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            LimitedInputText.KeyDown_LimitedInputText(tb, e, tb.MaxLength);
        }

        private void txtHttpPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            LimitedInputText.KeyPress_Numeric(sender, e);
        }

        private void txtHttpPort_TextChanged(object sender, EventArgs e)
        {
            LimitedInputText.TextChange_Numeric((TextBox)sender, e);
        }

        private void txtRtspPort_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            LimitedInputText.KeyDown_LimitedInputText(tb, e, tb.MaxLength);
        }

        private void txtRtspPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            LimitedInputText.KeyPress_Numeric(sender, e);
        }

        private void txtRtspPort_TextChanged(object sender, EventArgs e)
        {
            LimitedInputText.TextChange_Numeric((TextBox)sender, e);
        }

        private void btnCopyCameraSetting_Click(object sender, EventArgs e)
        {
            // 有効かチェック
            if (this.cmbCopyCameraCandidate.Enabled && this.cmbCopyCameraCandidate.SelectedIndex != -1)
            {
                // 値を取得
                var item = (DictionaryEntry)this.cmbCopyCameraCandidate.SelectedItem;
                // The candidate's value is the zero-based list position stored when the copy combo
                // was filled.
                int index = int.Parse(item.Value.ToString());
                // Positions at or beyond the end of the list are ignored.
                if (cameraConfigList.Count > index)
                {
                    // MACアドレス維持
                    string macAddressStatus = this.lblCameraMac.Text;
                    // カメラ情報複製
                    this.in_CameraInfo = new CameraInfo(cameraConfigList[index]);
                    // The copy replaces in_CameraInfo but keeps this view's MAC, taken from the
                    // hidden label, so two cameras do not share one.
                    this.in_CameraInfo.Mac= macAddressStatus;

                    // isCopy true keeps the Neca6 unit combos enabled and selected instead of
                    // clearing them.
                    switchControlViewEnable(cameraConfigList[index].Maker,true);
                    // Called directly with the button's sender and arguments. Its same-maker,
                    // same-model guard decides whether the combos are rebuilt here;
                    // setControlDataFromConfig below then selects the copied maker and model.
                    cmbModelName_SelectedIndexChanged(sender, e);

                    // 視点の更新
                    setControlDataFromConfig(cameraConfigList[index], true);
                    // IP重複エラーの為の更新
                    this.inputValidation.CheckedDefaultIp = this.txtCameraHostAddress.Text;

                    // NECAの場合はフレームレートの位置の修正を行ってから表示する
                    if (cameraConfigList[index].Maker.Equals(Properties.Settings.Default.cameraMakerNeca6))
                    {
                        this.lblFrameRate.Location = new Point(this.framerateLabelPosNeca6.X, this.framerateLabelPosNeca6.Y);
                        this.cmbFramerate.Location = new Point(this.framerateComboPosNeca6.X, this.framerateComboPosNeca6.Y);
                    }
                }
            }
        }
        /// <summary>
        /// Reports whether the form differs from the stored entry. The form is built into
        /// newCameraConfigList at ID - 1 with isSave false, then compared field by field with
        /// cameraConfigList. ID, ModelNameDummy and OnvifMcMethod are skipped, plus Mode and
        /// H264Mode for stored ONVIF entries. A true result from base.alterCancelConfirm returns
        /// true at once.
        /// </summary>
        public override bool isAlterConfigContents(object ctrl)
        {
            bool blRes = false;

            if (base.alterCancelConfirm(ctrl))
            {
                return true;
            }

            // 一時的に現在の設定を取得
            setConfigOutDataForView(this.ID - 1, ref newCameraConfigList, false);

            List<string> excludeMember = new List<string> { "ID", "ModelNameDummy", "OnvifMcMethod" };
            if (cameraConfigList[this.ID - 1].Onvif.Equals("1"))
            {
                // ONVIFの場合は媒体、モデル名は比較対象としない
                excludeMember.Add("Mode");
                excludeMember.Add("H264Mode");
            }
            // newCameraConfigList started with the same references as cameraConfigList, but its
            // slot was just replaced, so the two entries compared here are distinct objects.
            if (!isEqualsExclusiveMembers(typeof(CameraInfo), newCameraConfigList[this.ID - 1],
                cameraConfigList[this.ID - 1], excludeMember))
            {
                blRes = true;
            }

            return blRes;
        }

        /// <summary>
        /// Decides whether leaving may proceed. When the form differs, a confirmation dialog asks
        /// and only OK allows it. A true base check returns at once, before the removal step below.
        /// </summary>
        public override bool alterCancelConfirm(object ctrl)
        {
            bool blRes = true;
            if (base.alterCancelConfirm(ctrl))
            {
                return true;
            }
            if (isAlterConfigContents(ctrl))
            {
                string messageTitle = m_main.dsAileConfig.getMessageTitle("AS001CNF002");
                string messageText = m_main.dsAileConfig.getMessage("AS001I007");

                Form_Confirmation confirmMessageBox = new Form_Confirmation(messageTitle, new string[] { messageText });

                confirmMessageBox.btnOKEvent += new Form_Confirmation.OK(confirmOKEvent);
                confirmMessageBox.btnCancelEvent += new Form_Confirmation.Cancel(confirmCancelEvent);

                //OKボタンを押したか検索
                if (confirmMessageBox.ShowDialog() == DialogResult.OK)
                {
                    blRes = true;
                }
                else
                {
                    blRes = false;
                }
                confirmMessageBox.Dispose();
            }

            // 設定破棄
            if(blRes)
            {
                // A camera added on the list screen is the last, newly appended slot.
                // Discarding the edit removes it so no half-built camera stays in the list.
                if (isNewCamera)
                {
                    cameraConfigList.RemoveAt(index);
                }
            }
            return blRes;
        }

        /// <summary>
        /// Set this before UpadateCameraSettingView, which uses ID to leave the edited camera out
        /// of the copy candidates, and before confirm, which writes to slot ID - 1.
        /// </summary>
        public void setID(int id)
        {
            this.ID = id;
        }

        /// <summary>
        /// Entry point for showing a camera: binds the caller's list and slot, resets the maker and
        /// model trackers, rebuilds the maker list with everything disabled, and fills the form
        /// from the stored entry. It also prepares the copy candidates. Returns false when
        /// setControlDataFromConfig rejects the stored maker or model, after showing an error.
        /// </summary>
        public bool UpadateCameraSettingView(ref List<CameraInfo> cameraInfoList, int index)
        {
            bool ret = true;
            this.makerSelectedIndex = -1;
            this.modelSelectedIndex = -1;
            cameraConfigList = cameraInfoList;
            // A new list holding the same CameraInfo references; isAlterConfigContents replaces
            // elements of this list, which does not change cameraConfigList.
            newCameraConfigList = new List<CameraInfo>(cameraConfigList);
            this.index = index;
            // An empty ID marks an unregistered slot. It drives the button caption, MAC generation
            // and removal on discard.
            isNewCamera = cameraInfoList[index].ID.Equals("");
            // in_CameraInfo is built from the stored entry with the CameraInfo constructor and is
            // the working copy that setCameraInfoTemp updates.
            in_CameraInfo = new CameraInfo(cameraConfigList[this.index]);
            // Every non-label control starts disabled. updateCameraDetailView re-enables the maker
            // combo, and the rest are enabled once a model is loaded.
            setViewAllControlsEnable(this, false);
            updateCameraDetailView();
            // 追加（空）か修正（登録）かをボタン文字で表す
            if (cameraInfoList[index].ID.Equals(""))
            {
                this.btnConfirm.Text = "登録";
            }
            else
            {
                this.btnConfirm.Text = "設定保存";
            }

            // An existing entry is filled once here. A new entry (empty ID) is filled again below
            // after its MAC is generated.
            if (cameraInfoList[index].ID != null)
            {
                ret = setControlDataFromConfig(cameraConfigList[index]);
            }

            // 追加（空）の場合はMACアドレスを生成する
            if (cameraConfigList[index].ID.Equals(""))
            {
                // A new slot gets a generated MAC in the hidden label. If the fill succeeds, the
                // form is written back into the slot with isSave false, so the baseline for
                // isAlterConfigContents matches the untouched form.
                lblCameraMac.Text = macAddressGenerator.GenarateMacAdress();
                ret=setControlDataFromConfig(cameraConfigList[index]);
                if(ret)
                {
                    setConfigOutDataForView(index, ref cameraConfigList, false);
                }
            }
            
            // カメラの機種がNeca用の場合
            if (!cameraConfigList[index].Maker.Equals("") && cameraConfigList[index].Maker.Equals(Properties.Settings.Default.cameraMakerNeca6))
            {
                // Stored Neca6 entries get their unit rows shown and enabled and the credential
                // boxes cleared after the fill.
                setControlEnableForNeca6();
            }

            cmbCopyCameraCandidate.Enabled = false;
            btnCopyCameraSetting.Enabled = false;
            // Example: with four cameras and ID 2 the candidates are "1CH", "3CH" and "4CH" with
            // values 0, 2 and 3. With no other camera the copy combo and button stay disabled.
            if (cameraConfigList.Count > 0)
            {
                cmbCopyCameraCandidate.Items.Clear();
                for (int cnt = 0; cnt < cameraConfigList.Count; cnt++)
                {
                    if((cnt + 1) != this.ID)
                    {
                        string candidateDispText = string.Format("{0}CH", (cnt + 1).ToString());
                        cmbCopyCameraCandidate.Items.Add(new DictionaryEntry(candidateDispText, cnt));
                    }
                }
                if (cmbCopyCameraCandidate.Items.Count != 0)
                {
                    cmbCopyCameraCandidate.DisplayMember = "Key";
                    cmbCopyCameraCandidate.ValueMember = "Value";
                    cmbCopyCameraCandidate.SelectedIndex = 0;
                    cmbCopyCameraCandidate.Enabled = true;
                    btnCopyCameraSetting.Enabled = true;
                }
            }

            return ret;
        }

        // ビューのENABLEを切り替える
        private void setViewAllControlsEnable(Control target, bool enabled)
        {
            // Walks the control tree, entering containers recursively. IPInputControl has child
            // controls but is switched as one unit, and labels are skipped so they never grey out.
            foreach (Control control in target.Controls)
            {
                bool isIPInputControl = control.GetType() == typeof(IPInputControl) ? true : false;
                if (control.HasChildren && isIPInputControl == false)
                {
                    setViewAllControlsEnable(control, enabled);
                }
                else
                {
                    if(control.GetType() != typeof(Label))
                    {
                        control.Enabled = enabled;
                    }

                }
            }
            // Runs at every level of the recursion, so the back button ends enabled whatever the
            // walk did.
            this.btnBack.Enabled = true;        // 必ず可能にしておく
        }

        /// <summary>
        /// Resets the form: the maker list is rebuilt from dsAileConfig's supported makers, each
        /// item showing VMakerName and carrying MakerNo. The aspect list is refilled with no
        /// selection, and passing an empty maker applies the default non-URI layout.
        /// </summary>
        private void updateCameraDetailView()
        {
            initEditControl();
            cmbModelName.SelectedIndex = -1;
            cmbModelName.Items.Clear();
            cmbCameraMaker.SelectedIndex = -1;
            cmbCameraMaker.Items.Clear();

            // DBにあるサポートメーカーと機種名をComboBoxに設定
            dsSettings.SupportMakerRow[] supportSetting = m_main.dsAileConfig.getSupportMakers();
            
            for (int i = 0; i < supportSetting.Length; i++)
            {
                cmbCameraMaker.Items.Add(new DictionaryEntry(supportSetting[i].VMakerName, supportSetting[i].MakerNo));
            }

            cmbCameraMaker.DisplayMember = "Key";
            cmbCameraMaker.ValueMember = "Value";
            cmbCameraMaker.SelectedIndex = -1;
            cmbCameraMaker.Enabled = true;

            // URIダイレクト
            cmbAspectRatioDirect.Items.Clear();
            Tuple<string, int>[] items = { Tuple.Create("16:9 *", 0), Tuple.Create("4:3", 1), Tuple.Create("1:1", 2), Tuple.Create("3:4", 3), Tuple.Create("9:16", 3) };
            for (int i = 0; i < items.Length; i++)
            {
                this.cmbAspectRatioDirect.Items.Add(new DictionaryEntry(items[i].Item1, items[i].Item2));
            }
            this.cmbAspectRatioDirect.DisplayMember = "Key";
            this.cmbAspectRatioDirect.ValueMember = "Value";
            this.cmbAspectRatioDirect.SelectedIndex = -1;

            this.switchControlViewEnable("", false);
        }

        /// <summary>
        /// Applies the Neca6 layout and clears the credentials; IsValidateInputValue rejects any
        /// user name or password for this maker. The frame-rate row moves into the resolution slot
        /// and starts disabled until switchEnableCmbFormat sees a format value of "0".
        /// </summary>
        private void setControlEnableForNeca6()
        {
            this.lblUnit.Visible = true;
            this.cmbUnit.Enabled = true;
            this.cmbUnit.Visible = true;
            this.lblUnitChannel.Visible = true;
            this.cmbUnitChannel.Enabled = true;
            this.cmbUnitChannel.Visible = true;
            this.txtCameraUserName.Enabled = false;
            this.txtCameraUserName.Text = string.Empty;
            this.txtCameraPassword.Enabled = false;
            this.txtCameraPassword.Text = string.Empty;

            this.lblFrameRate.Visible = true;
            this.cmbFramerate.Enabled = false;
            this.cmbFramerate.Visible = true;
            this.lblFrameRate.Location = this.framerateLabelPosNeca6;
            this.cmbFramerate.Location = this.framerateComboPosNeca6;

            this.lblResolution.Visible = false;
            this.cmbResolution.Enabled = false;
            this.cmbResolution.Visible = false;

            this.lblChannel.Visible = false;
            this.cmbChannel.Enabled = false;
            this.cmbChannel.Visible = false;

            this.lblOverlay.Visible = false;
            this.cmbOverlay.Enabled = false;
            this.cmbOverlay.Visible = false;

            this.lblRotation.Visible = false;
            this.cmbRotation.Enabled = false;
            this.cmbRotation.Visible = false;

            switchEnableCmbFormat();
        }

        /// <summary>
        /// Fills the form from a CameraInfo. Selecting the maker fires the maker handler, which
        /// reloads the models. Selecting the model fires the model handler, which fills the combos
        /// the later matching loops search. Returns false after an error dialog when the maker
        /// number is unknown or the model has no setting, true otherwise. isCopy true leaves the
        /// MAC label unchanged.
        /// </summary>
        private bool setControlDataFromConfig(CameraInfo cameraInfo, bool isCopy = false)
        {
            bool initCameraSetting = false;
            string modelName = string.Empty;
            Point framerateLabelPos = framerateLabelPosNormal;
            Point framerateComboPos = framerateComboPosNormal;

            // カメラメーカー
            if (!cameraInfo.Maker.Equals(""))
            {
                // int.Parse throws on a non-numeric maker; the throw is caught and handled like an
                // unknown maker number.
                bool existMakerNo = true;
                try
                {
                    existMakerNo = m_main.dsAileConfig.existMakerNo(int.Parse(cameraInfo.Maker));
                }
                catch
                {
                    existMakerNo = false;
                }

                if (!existMakerNo)
                {
                    string errorTitle = m_main.dsAileConfig.getMessageTitle("AS001ERR002");
                    string errorMessage = m_main.dsAileConfig.getMessage("AS003E025");
                                
                    Form_Error errMsg=new Form_Error(errorTitle, errorMessage);
                    errMsg.ShowDialog();
                    errMsg.Dispose();

                    return false;
                }

                // Selects the maker row from its number. For the two makers whose models span
                // several rows, the row is chosen again below from the model name.
                if (!cameraInfo.Maker.Equals(Properties.Settings.Default.cameraMakerJVC) || !cameraInfo.Maker.Equals(Properties.Settings.Default.cameraMakerPanasonic))
                {
                    int viewIndex = this.m_main.dsAileConfig.getMakerViewIndex(int.Parse(cameraInfo.Maker));
                    cmbCameraMaker.SelectedIndex = viewIndex;
                }
                // ONVIF entries are matched by ModelNameDummy, other makers by ModelName.
                if (cameraInfo.Maker.Equals(Properties.Settings.Default.cameraMakerOnvif))
                {
                    modelName = cameraInfo.ModelNameDummy;
                }
                else
                {
                    modelName = cameraInfo.ModelName;
                }

                // 機種名を設定するにカメラーメーカーの機種を引っ張るので、NECAならフレームレートのラベル等を前もって指定する
                // これしないとビュー上の位置が違う
                if (cameraInfo.Maker.Equals(Properties.Settings.Default.cameraMakerNeca6))
                {
                    framerateLabelPos = framerateLabelPosNeca6;
                    framerateComboPos = framerateComboPosNeca6;
                }

            }
            // The maker row is refined, the model selected and the edit controls enabled at the
            // end only when there is a model name. The text fields below are filled either way.
            if (!modelName.Equals(""))
            {
                // For this maker the combo row depends on the model: the model's branch number
                // picks the row.
                if (cameraInfo.Maker.Equals(Properties.Settings.Default.cameraMakerJVC) )
                {
                    int makerBranchNo = this.m_main.dsAileConfig.getMakerBranchNoFromModelName(int.Parse(cameraInfo.Maker), modelName);
                    int viewIndex = this.m_main.dsAileConfig.getMakerViewIndex(int.Parse(cameraInfo.Maker),makerBranchNo);
                    cmbCameraMaker.SelectedIndex = viewIndex;
                }
                // Models not found among branch 1 of the stored maker number are looked up under
                // the BB maker number instead. setConfigOutDataForView maps the other way on save.
                if (cameraInfo.Maker.Equals(Properties.Settings.Default.cameraMakerPanasonic))
                {
                    string makerKey;
                    if(!m_main.dsAileConfig.getSupportModelNames(int.Parse(cameraInfo.Maker), 1).Contains(modelName))
                    {
                        makerKey = Properties.Settings.Default.cameraMakerPanasonicBB;
                    }
                    else
                    {
                        makerKey = cameraInfo.Maker;
                    }
                    int makerBranchNo = this.m_main.dsAileConfig.getMakerBranchNoFromModelName(int.Parse(makerKey), modelName);
                    int viewIndex = this.m_main.dsAileConfig.getMakerViewIndex(int.Parse(makerKey), makerBranchNo);
                    cmbCameraMaker.SelectedIndex = viewIndex;
                }

                // メーカーが持つサポート機種を取得
                List<string> itemsList = this.m_main.dsAileConfig.getMakerNames(int.Parse(cameraInfo.Maker));
                // カメラ名設定テーブルに機種が存在しない場合は設定失敗
                if (!this.m_main.dsAileConfig.existEachCameraSetting(itemsList, modelName))
                {
                    string errorTitle = m_main.dsAileConfig.getMessageTitle("AS001ERR005");
                    string errorMessage = string.Format(m_main.dsAileConfig.getMessage("AS003E025"), modelName);

                    Form_Error errMsg = new Form_Error(errorTitle, errorMessage);
                    errMsg.ShowDialog();
                    errMsg.Dispose();

                    return false;
                }
                // コンボボックスの戻値RowIndex取得
                DictionaryEntry maker = (DictionaryEntry)cmbCameraMaker.SelectedItem;
                // The model's combo position is looked up from the selected row's maker number and
                // display name. Setting it fires the model handler, which builds the streaming
                // combos.
                int modelIndex = m_main.dsAileConfig.getModelIndex(int.Parse(maker.Value.ToString()), maker.Key.ToString(), modelName);
                cmbModelName.SelectedIndex = modelIndex;

                initCameraSetting = true;
            }
            // カメラ名
            if (!cameraInfo.Name.Equals(""))
            {
                txtCameraName.Text = cameraInfo.Name;
            }
            // ユーザー名
            // MeLook3とNeCA6はTV-PROXY認証を持たない
            if (!cameraInfo.AdminName.Equals("") && !cameraInfo.Maker.Equals(Properties.Settings.Default.cameraMakerMeLook3)
                && !cameraInfo.Maker.Equals(Properties.Settings.Default.cameraMakerNeca6))
            {
                txtCameraUserName.Text = cameraInfo.AdminName;
            }
            // パスワード
            if (!cameraInfo.AdminPass.Equals("") && !cameraInfo.Maker.Equals(Properties.Settings.Default.cameraMakerMeLook3)
                && !cameraInfo.Maker.Equals(Properties.Settings.Default.cameraMakerNeca6))
            {
                txtCameraPassword.Text = cameraInfo.AdminPass;
            }
            // MACアドレス
            if (!cameraInfo.Mac.Equals("") && !isCopy)
            {
                lblCameraMac.Text = cameraInfo.Mac;
            }
            // カメラホストアドレス
            if (!cameraInfo.Host.Equals(""))
            {
                this.txtCameraHostAddress.Text = cameraInfo.Host;
                // IP重複エラーの為の更新
                this.inputValidation.CheckedDefaultIp = this.txtCameraHostAddress.Text;

                if (cameraInfo.Host.Length > Properties.Settings.Default.HostShowMaxLength)
                {
                    addressToolTip.SetToolTip(this.txtCameraHostAddress, cameraInfo.Host);
                }
                else
                {
                    addressToolTip.SetToolTip(this.txtCameraHostAddress, "");
                }
            }
            // カメラポート番号
            if (!cameraInfo.Port.Equals(""))
            {
                txtCameraPortNumber.Text = cameraInfo.Port;
            }

            // マルチキャストアドレス
            if (cameraInfo.RxType.Equals(Properties.Settings.Default.RxTypeMulticastMode))
            {
                if(!cameraInfo.MCAddress.Equals(""))
                {
                    MCIPInputControl.SetIPAdressFromString(cameraInfo.MCAddress);
                }
                if (!cameraInfo.MCDataPort.Equals(""))
                {
                    txtMCPortNumber.Text = cameraInfo.MCDataPort;
                }
            }

            // 機能設定情報から配信フォーマット設定
            if (!cameraInfo.StreamNo.Equals("") && !cameraInfo.Mode.Equals("") &&
                !cameraInfo.H264Mode.Equals("") && !cameraInfo.RxType.Equals(""))
            {
                // Rebuilds the delivery format value from the stored fields. planeIndex is the
                // stream's block, e.g. 2 times the FormatList length for StreamNo "3". Within a
                // block Motion JPEG is 0, H.264 RTSP, over HTTP, HTTP and multicast are 1 to 4,
                // and H.265 the same order at 5 to 8. With 9 pairs, StreamNo "2" and H.265 over
                // HTTP give 9 + 6 = 15.
                int index = -1;
                int planeIndex = 0;
                int comboIndex = -1;
                // ONVIF falls back to the first item when nothing matches; other makers get -1,
                // leaving the format unselected.
                if (cameraInfo.Maker == Properties.Settings.Default.cameraMakerOnvif)
                {
                    index = 0;
                }
                if (cameraInfo.StreamNo.Equals("1"))
                {
                    planeIndex = 0;
                }
                else
                {
                    planeIndex = (int.Parse(cameraInfo.StreamNo) - 1) * CameraParamConstant.FormatList.Length;
                }
                if (cameraInfo.Mode.Equals(Properties.Settings.Default.MJPEGMode))
                {
                    comboIndex = (planeIndex + 0);
                }
                else if (cameraInfo.Mode.Equals(Properties.Settings.Default.H265Mode))
                {
                    if (cameraInfo.RxType.Equals(Properties.Settings.Default.RxTypeMulticastMode))
                    {
                        comboIndex = (planeIndex + 8);
                    }
                    else if (cameraInfo.H264Mode.Equals(Properties.Settings.Default.H265RTSP))
                    {
                        comboIndex = (planeIndex + 5);
                    }
                    else if (cameraInfo.H264Mode.Equals(Properties.Settings.Default.H265OverHttpMode))
                    {
                        comboIndex = (planeIndex + 6);
                    }
                    else if (cameraInfo.H264Mode.Equals(Properties.Settings.Default.H265HttpMode))
                    {
                        comboIndex = (planeIndex + 7);
                    }
                }
                else
                {
                    if (cameraInfo.RxType.Equals(Properties.Settings.Default.RxTypeMulticastMode))
                    {
                        comboIndex = (planeIndex + 4);
                    }
                    else if (cameraInfo.H264Mode.Equals(Properties.Settings.Default.H264RTSP))
                    {
                        comboIndex = (planeIndex + 1);
                    }
                    else if (cameraInfo.H264Mode.Equals(Properties.Settings.Default.H264OverHttpMode))
                    {
                        comboIndex = (planeIndex + 2);
                    }
                    else if (cameraInfo.H264Mode.Equals(Properties.Settings.Default.H264HttpMode))
                    {
                        comboIndex = (planeIndex + 3);
                    }
                }

                for (int i = 0; i < cmbDeliveryFormat.Items.Count; i++)
                {
                    var item = (DictionaryEntry)cmbDeliveryFormat.Items[i];
                    if (comboIndex.ToString().Equals(item.Value.ToString()))
                    {
                        index = i;
                        break;
                    }
                }

                // Setting the index fires cmbDeliveryFormat_SelectedIndexChanged. It clears the
                // multicast inputs set above and refills them from in_CameraInfo, and updates the
                // Neca6 frame-rate state.
                cmbDeliveryFormat.SelectedIndex = index;
            }
            // 面積設定情報から画像サイズ設定

            if (!cameraInfo.Resolution.Equals(""))
            {
                int index = -1;
                // Resolution and frame rate are matched on item values, with the same ONVIF
                // fallback to the first item.
                if (cameraInfo.Maker == Properties.Settings.Default.cameraMakerOnvif)
                {
                    index = 0;
                }
                for (int i = 0; i < cmbResolution.Items.Count; i++)
                {
                    var item = (DictionaryEntry)cmbResolution.Items[i];
                    if (cameraInfo.Resolution.Equals(item.Value.ToString()))
                    {
                        index = i;
                        break;
                    }
                }
                cmbResolution.SelectedIndex = index;
            }
            // 面積設定情報からフレームレート設定
            if (!cameraInfo.fps.Equals(""))
            {
                int index = -1;
                if (cameraInfo.Maker == Properties.Settings.Default.cameraMakerOnvif)
                {
                    index = 0;
                }
                for (int i = 0; i < cmbFramerate.Items.Count; i++)
                {
                    var item = (DictionaryEntry)cmbFramerate.Items[i];
                    if (cameraInfo.fps.Equals(item.Value.ToString()))
                    {
                        index = i;
                        break;
                    }
                }
                cmbFramerate.SelectedIndex = index;
            }
            // 面積設定情報からカメラ（チャンネル）設定
            if (cmbChannel.Enabled && !cameraInfo.Ch.Equals(""))
            {
                // Channel, rotation, overlay and the unit combos are restored only while enabled,
                // i.e. when the model provides them. A stored value missing from the items clears
                // the selection.
                int index = -1;
                for (int i = 0; i < cmbChannel.Items.Count; i++)
                {
                    var item = (DictionaryEntry)cmbChannel.Items[i];
                    if (cameraInfo.Ch.Equals(item.Value.ToString()))
                    {
                        index = i;
                        break;
                    }
                }

                cmbChannel.SelectedIndex = index;
            }
            // 面積設定情報から上下反転設定
            if (cmbRotation.Enabled && !cameraInfo.Rotation.Equals(""))
            {
                int index = -1;
                for (int i = 0; i < cmbRotation.Items.Count; i++)
                {
                    var item = (DictionaryEntry)cmbRotation.Items[i];
                    if (cameraInfo.Rotation.Equals(item.Value.ToString()))
                    {
                        index = i;
                        break;
                    }
                }

                cmbRotation.SelectedIndex = index;
            }
            // 面積設定情報から日時表示設定
            if (cmbOverlay.Enabled && !cameraInfo.Overlay.Equals(""))
            {
                int index = -1;
                for (int i = 0; i < cmbOverlay.Items.Count; i++)
                {
                    var item = (DictionaryEntry)cmbOverlay.Items[i];
                    if (cameraInfo.Overlay.Equals(item.Value.ToString()))
                    {
                        index = i;
                        break;
                    }
                }

                cmbOverlay.SelectedIndex = index;
            }
            if (cmbUnit.Enabled && !cameraInfo.Unit.Equals(""))
            {
                int index = -1;
                for (int i = 0; i < cmbUnit.Items.Count; i++)
                {
                    var item = (DictionaryEntry)cmbUnit.Items[i];
                    if (cameraInfo.Unit.Equals(item.Value.ToString()))
                    {
                        index = i;
                        break;
                    }
                }

                cmbUnit.SelectedIndex = index;
            }
            if (cmbUnitChannel.Enabled && !cameraInfo.UnitChannel.Equals(""))
            {
                int index = -1;
                for (int i = 0; i < cmbUnitChannel.Items.Count; i++)
                {
                    var item = (DictionaryEntry)cmbUnitChannel.Items[i];
                    if (cameraInfo.UnitChannel.Equals(item.Value.ToString()))
                    {
                        index = i;
                        break;
                    }
                }

                cmbUnitChannel.SelectedIndex = index;
            }
            // URIダイレクト
            if (cmbModelName.Text == "URIダイレクト指定" && !string.IsNullOrEmpty(cameraInfo.StreamPath))
            {
                // The stream path and HTTP port are restored only when the model's display text is
                // the URI-direct one. The RTSP box is always filled, with a stored "0" shown as
                // 554, the standard RTSP port.
                this.txtStreamPath.Text = cameraInfo.StreamPath;
            }
            if(cmbModelName.Text == "URIダイレクト指定")
            {
                this.txtHttpPort.Text = cameraInfo.HttpPort;
            }
            if (cameraInfo.RtspPort != "0")
            {
                this.txtRtspPort.Text = cameraInfo.RtspPort;
            }
            else
            {
                this.txtRtspPort.Text = "554";
            }
            // The aspect ratio is matched on display text. A stored "16:9" does not equal the key
            // "16:9 *", so it reaches the fallback. The URI-direct maker's fallback is 0, that
            // same entry; other makers get -1, no selection.
            int aspect = -1;
            if (cameraInfo.Maker == Properties.Settings.Default.cameraMakerUriDirect)
            {
                aspect = 0;
            }
            for (int i = 0; i < this.cmbAspectRatioDirect.Items.Count; i++)
            {
                var item = (DictionaryEntry)cmbAspectRatioDirect.Items[i];
                if (cameraInfo.AspectRatio.Equals(item.Key.ToString()))
                {
                    aspect = i;
                    break;
                }
            }
            cmbAspectRatioDirect.SelectedIndex = aspect;

            // Edit controls are enabled only when a model was selected above. The maker locks are
            // applied after enabling so they are not undone.
            if (initCameraSetting)
            {
                setEditControlEnabled(true, framerateLabelPos, framerateComboPos);
                // カメラの機種がModelLook3の場合
                if (cameraInfo.Maker == Properties.Settings.Default.cameraMakerMeLook3)
                {
                    setMitsubishiForm();
                }
                else if (cameraInfo.Maker == Properties.Settings.Default.cameraMakerNeca6)
                {
                    setNeca6Form();
                }
            }

            return true;
        }

        /// <summary>
        /// Clears the streaming combos except channel and aspect, blanks all text boxes, resets the
        /// port to DefaultPort and empties the multicast inputs. Enabled and visible states are not
        /// changed; callers pair it with initCameraSettingsControl for that.
        /// </summary>
        private void initEditControl()
        {
            cmbDeliveryFormat.SelectedIndex = -1;
            cmbDeliveryFormat.Items.Clear();
            cmbResolution.SelectedIndex = -1;
            cmbResolution.Items.Clear();
            cmbFramerate.SelectedIndex = -1;
            cmbFramerate.Items.Clear();
            cmbRotation.SelectedIndex = -1;
            cmbRotation.Items.Clear();
            cmbOverlay.SelectedIndex = -1;
            cmbOverlay.Items.Clear();
            cmbUnit.SelectedIndex = -1;
            cmbUnit.Items.Clear();
            cmbUnitChannel.SelectedIndex = -1;
            cmbUnitChannel.Items.Clear();
            txtCameraName.Text = "";
            txtCameraUserName.Text = "";
            txtCameraPassword.Text = "";
            txtCameraHostAddress.Text = "";
            addressToolTip.SetToolTip(this.txtCameraHostAddress, "");
            txtCameraPortNumber.Text = Properties.Settings.Default.DefaultPort;
            MCIPInputControl.ClearText();
            txtMCPortNumber.Text = "";
        }

        /// <summary>
        /// Camera Settings部分の初期化
        ///  カメラ機種選択時（IPアドレス、ポート番号記憶含む）に初期化する部分
        /// </summary>
        private void initCameraSettingsControl()
        {
            // Unlike initEditControl this leaves the text boxes alone. It disables every streaming
            // combo, including channel and aspect, and shows the rotation, overlay and channel
            // rows again, so a model without them must hide them afterwards.
            cmbDeliveryFormat.SelectedIndex = -1;
            cmbDeliveryFormat.Items.Clear();
            cmbDeliveryFormat.Enabled = false;
            cmbResolution.SelectedIndex = -1;
            cmbResolution.Items.Clear();
            cmbResolution.Enabled=false;
            cmbFramerate.SelectedIndex = -1;
            cmbFramerate.Items.Clear();
            cmbFramerate.Enabled = false;
            cmbRotation.SelectedIndex = -1;
            cmbRotation.Items.Clear();
            cmbRotation.Enabled = false;
            lblRotation.Visible = true;
            cmbRotation.Visible = true;
            cmbOverlay.SelectedIndex = -1;
            cmbOverlay.Items.Clear();
            cmbOverlay.Enabled = false;
            lblOverlay.Visible = true;
            cmbOverlay.Visible = true;
            cmbChannel.SelectedIndex = -1;
            cmbChannel.Items.Clear();
            cmbChannel.Enabled = false;
            lblChannel.Visible = true;
            cmbChannel.Visible = true;
            cmbUnit.SelectedIndex = -1;
            cmbUnit.Items.Clear();
            cmbUnit.Enabled = false;
            cmbUnitChannel.SelectedIndex = -1;
            cmbUnitChannel.Items.Clear();
            cmbUnitChannel.Enabled = false;
            // URIダイレクト
            this.cmbAspectRatioDirect.SelectedIndex = -1;
            cmbAspectRatioDirect.Items.Clear();
            cmbAspectRatioDirect.Enabled = false;
        }

        /// <summary>
        /// Switches the editable text boxes and the confirm button together and places the
        /// frame-rate row. The multicast inputs follow, but only for a multicast delivery format.
        /// </summary>
        private void setEditControlEnabled(bool enabled, Point framerateLabelPosition, Point framerateComboPosition)
        {
            txtCameraName.Enabled = enabled;
            txtCameraUserName.Enabled = enabled;
            txtCameraPassword.Enabled = enabled;
            txtCameraHostAddress.Enabled = enabled;
            txtCameraPortNumber.Enabled = enabled;
            btnConfirm.Enabled = enabled;
            lblFrameRate.Location = framerateLabelPosition;
            cmbFramerate.Location = framerateComboPosition;

            this.setMulticastControlEnabled(enabled);
        }

        /// <summary>
        /// Used for the MeLook3 maker: the port is set from the maker's fixed port setting and
        /// locked, and both credential boxes are locked. Callers apply it after any step that
        /// re-enables the text boxes.
        /// </summary>
        private void setMitsubishiForm()
        {
            txtCameraPortNumber.Text = Properties.Settings.Default.mitsubishiPort;
            txtCameraPortNumber.Enabled = false;
            txtCameraUserName.Enabled = false;
            txtCameraPassword.Enabled = false;
        }

        /// <summary>
        /// Neca6 entries take no credentials, so both boxes are locked; their text is cleared by
        /// setControlEnableForNeca6.
        /// </summary>
        private void setNeca6Form()
        {
            txtCameraUserName.Enabled = false;
            txtCameraPassword.Enabled = false;
        }

        /// <summary>
        /// Applies one of three layouts by maker number. Neca6 moves the frame rate into the
        /// resolution slot and shows the unit rows. URI-direct hides the multicast, main port,
        /// resolution, frame rate and option rows. Any other maker gets the default layout with the
        /// URI-direct inputs hidden. isCopy only affects the Neca6 unit combos.
        /// </summary>
        private void switchControlViewEnable(string maker, bool isCopy)
        {
            // NECA6の場合はフレームレート以外無効
            if (maker.Equals(Properties.Settings.Default.cameraMakerNeca6))
            {
                this.lblResolution.Visible = false;
                this.cmbResolution.Visible = false;

                this.lblFrameRate.Visible = true;
                this.cmbFramerate.Enabled = false;
                this.cmbFramerate.Visible = true;
                this.lblFrameRate.Location = new Point(this.framerateLabelPosNeca6.X, this.framerateLabelPosNeca6.Y);
                this.cmbFramerate.Location = new Point(this.framerateComboPosNeca6.X, this.framerateComboPosNeca6.Y);

                this.lblChannel.Visible = false;
                this.cmbChannel.Visible = false;

                this.lblRotation.Visible = false;
                this.cmbRotation.Visible = false;

                this.lblOverlay.Visible = false;
                this.cmbOverlay.Visible = false;

                this.lblUnit.Visible = true;
                this.cmbUnit.Visible = true;
                this.lblUnitChannel.Visible = true;
                this.cmbUnitChannel.Visible = true;
                // Outside a copy the unit selections are cleared and locked until the model
                // handler fills them.
                if (!isCopy)
                {
                    this.cmbUnit.Enabled = false;
                    this.cmbUnit.SelectedIndex = -1;
                    this.cmbUnitChannel.Enabled = false;
                    this.cmbUnitChannel.SelectedIndex = -1;
                }
                switchEnableCmbFormat();
            }
            // URIダイレクト指定
            else if (maker.Equals(Properties.Settings.Default.cameraMakerUriDirect))
            {
                // The URI-direct maker hides the multicast inputs and the main port box.
                // VisibleForUriDirect shows its HTTP and RTSP boxes, and for registered entries
                // the save writes the HTTP port into Port.
                this.MCIPInputControl.Enabled = false;
                this.txtMCPortNumber.Enabled = false;
                this.lblMulticastAddress.Visible = false;
                this.MCIPInputControl.Visible = false;
                this.lblMulticastPortNumber.Visible = false;
                this.txtMCPortNumber.Visible = false;

                this.txtCameraPortNumber.Visible = false;

                this.cmbResolution.Visible = false;
                this.cmbResolution.Enabled = false;
                this.lblFrameRate.Visible = false;
                this.cmbFramerate.Visible = false;
                this.cmbFramerate.Enabled = false;


                this.lblResolution.Visible = false;
                this.cmbResolution.Visible = false;
                this.lblFrameRate.Visible = false;
                this.cmbFramerate.Visible = false;
                this.lblChannel.Visible = false;
                this.cmbChannel.Visible = false;
                this.lblRotation.Visible = false;
                this.cmbRotation.Visible = false;
                this.lblOverlay.Visible = false;
                this.cmbOverlay.Visible = false;
                this.lblUnit.Visible = false;
                this.cmbUnit.Visible = false;
            }
            else
            {
                // The default layout shows every row the other two layouts hide and moves the
                // frame rate back to its own row.
                this.lblMulticastAddress.Visible = true;
                this.lblMulticastPortNumber.Visible = true;
                this.MCIPInputControl.Visible = true;
                this.txtMCPortNumber.Visible = true;
                this.txtCameraPortNumber.Visible = true;
                this.cmbResolution.Visible = true;
                this.lblFrameRate.Visible = true;
                this.cmbFramerate.Visible = true;
                this.lblResolution.Visible = true;
                this.cmbResolution.Visible = true;
                this.lblFrameRate.Visible = true;
                this.cmbFramerate.Visible = true;
                this.lblFrameRate.Location = new Point(this.framerateLabelPosNormal.X, this.framerateLabelPosNormal.Y);
                this.cmbFramerate.Location = new Point(this.framerateComboPosNormal.X, this.framerateComboPosNormal.Y);
                this.lblChannel.Visible = true;
                this.cmbChannel.Visible = true;
                this.lblRotation.Visible = true;
                this.cmbRotation.Visible = true;
                this.lblOverlay.Visible = true;
                this.cmbOverlay.Visible = true;
                this.lblUnit.Visible = false;
                this.cmbUnit.Visible = false;
                this.lblUnitChannel.Visible = false;
                this.cmbUnitChannel.Visible = false;

                this.VisibleForUriDirect(false);
            }
        }

        /// <summary>
        /// Both multicast inputs are disabled first. They are set to the given flag only when a
        /// format is selected whose value is in MulticastFormatValues, so false always disables and
        /// true enables only for multicast formats.
        /// </summary>
        private void setMulticastControlEnabled(bool enabled)
        {
            this.MCIPInputControl.Enabled = false;
            this.txtMCPortNumber.Enabled = false;

            if (cmbDeliveryFormat.SelectedItem != null && cmbDeliveryFormat.SelectedIndex != -1)
            {
                DictionaryEntry cameraDeliveryFormat = (DictionaryEntry)cmbDeliveryFormat.SelectedItem;
                if(Properties.Settings.Default.MulticastFormatValues.Contains(cameraDeliveryFormat.Value.ToString()))
                {
                    this.MCIPInputControl.Enabled = enabled;
                    this.txtMCPortNumber.Enabled = enabled;
                }
             }
        }

        /// <summary>
        /// Fills one combo from a model's parameter row. dataColName names a bit mask column; each
        /// CameraParamPair whose bits are all set in it is supported. Its FIndex, offset by colIdx
        /// blocks, picks matching dataRow rows, added as items shown by Name and valued by Value.
        /// The Default{keyName} item is marked and selected unless InitialDisp{keyName} names
        /// another.
        /// </summary>
        private void cmbItemAdd(ComboBox cmbObj, string keyName, string dataColName, int colIdx,
            CameraParamPair[] itemList, dsSettings.CameraSettingParamConfigRow[] cameraSettings, DataRow[] dataRow,
             ref int cmbItemIndex, ref int cameraEachConfigSelectedDefault)
        {
            int cameraConfigDefaultItemValue = -1;
            int addItemCount = 0;
            // A null row set adds nothing and leaves the combo's selection unchanged.
            if (null == cameraSettings)
            {
                return;
            }
            // InitialDisp{keyName} is optional: it is read only if the column exists, and -1 in it
            // means no override.
            string defaultDispColName = string.Format("InitialDisp{0}", keyName);
            if (m_main.dsAileConfig.existCameraSettingColumnName(defaultDispColName))
            {
                int settingDispValue = int.Parse(cameraSettings[0][defaultDispColName].ToString());
                if (!settingDispValue.Equals(-1))
                {
                    cameraConfigDefaultItemValue = int.Parse(cameraSettings[0][defaultDispColName].ToString());
                }
            }
            string defaultIndex = string.Format("Default{0}", keyName);
            // The support mask is parsed as unsigned, so all 32 bits can be used.
            uint itemListValue = uint.Parse(cameraSettings[0][dataColName].ToString());
            // カメラの仕様を比較して選べるアイテムリストを作成する
            for (var j = 0; j < itemList.Length; j++)
            {
                // Example: a mask of 6 (binary 110) accepts a pair with bits 2, since 6 & 2 = 2,
                // but not one with bits 1, since 6 & 1 = 0.
                uint itemListSupportValue = itemList[j].getSyubetu();
                // カメラの対象（解像度など）に受け取っているかをチェック
                if ((itemListValue & itemListSupportValue) == itemListSupportValue)
                {
                    // Example: with a 9-pair list, the pair with FIndex 2 in column set 1 gives 1
                    // * 9 + 2 = 11.
                    int fIndex = colIdx * itemList.Length + itemList[j].getFIndex();
                    // 共通設定ファイルに登録されているパラメータから
                    // ビューに表示する値を特定する
                    //---- アイテム追加
                    for (int a = 0; a < dataRow.Length; a++)
                    {
                        // argName：フォーム上の表示文字列
                        string argName = dataRow[a]["Name"].ToString();
                        // argIndex：カメラに送る値
                        string argIndex = dataRow[a]["Value"].ToString();
                        // argFIndex：Excel設定値から本プログラム用fIndexに変換された値
                        string argFIndex = dataRow[a]["FIndex"].ToString();
                        // Every row whose FIndex matches is added, so one supported pair can add
                        // several items.
                        if (fIndex.Equals(int.Parse(argFIndex)))
                        {
                            // The default column may hold a number or text. Numbers are compared
                            // as integers, text as strings, and InitialDisp is applied only in the
                            // numeric case.
                            if (cameraSettings[0][defaultIndex].GetType() == typeof(Int32) || cameraSettings[0][defaultIndex].GetType() == typeof(Int64))
                            {
                                if (int.Parse(cameraSettings[0][defaultIndex].ToString()).Equals(int.Parse(argIndex)))
                                {
                                    argName = argName + " " + Properties.Settings.Default.DefaultValueSign;
                                    cameraEachConfigSelectedDefault = cmbItemIndex;
                                }
                                // Defaultよりも優先表示
                                if (cameraConfigDefaultItemValue.Equals(int.Parse(argIndex)))
                                {
                                    // This check comes after the default test, so the InitialDisp
                                    // value wins when both match items.
                                    cameraEachConfigSelectedDefault = cmbItemIndex;
                                }
                            }
                            else if (cameraSettings[0][defaultIndex].GetType() == typeof(string))
                            {
                                if (cameraSettings[0][defaultIndex].ToString().Equals(argIndex))
                                {
                                    argName = argName + " " + Properties.Settings.Default.DefaultValueSign;
                                    cameraEachConfigSelectedDefault = cmbItemIndex;
                                }
                            }
                            // cmbItemIndex follows each added item, so the default index stays
                            // correct when several calls append to one combo. If a first call adds
                            // two items and a second adds three with its default third, the
                            // default index becomes 4.
                            cmbObj.Items.Add(new DictionaryEntry(argName, argIndex));
                            addItemCount++;
                            cmbItemIndex += 1;
                        }
                    }
                }
            }
            cmbObj.DisplayMember = "Key";
            cmbObj.ValueMember = "Value";
            // An empty combo gets the NoEntryItem placeholder with value 0, and a combo holding
            // only that placeholder is disabled.
            if (cmbObj.Items.Count == 0)
            {
                DictionaryEntry noEntryName = new DictionaryEntry(Properties.Settings.Default.NoEntryItem, 0);
                cmbObj.Items.Add(noEntryName);
            }
            if (cmbObj.Items.Count == 1)
            {
                if (((DictionaryEntry)cmbObj.Items[0]).Key.ToString().Equals(Properties.Settings.Default.NoEntryItem))
                {
                    cmbObj.Enabled = false;
                }
                else
                {
                    cmbObj.Enabled = true;
                }
            }
            else
            {
                cmbObj.Enabled = true;
            }
            // If no default matched, the selection is whatever index was passed in: 0 for a fresh
            // combo.
            cmbObj.SelectedIndex = cameraEachConfigSelectedDefault;

        }
        /// <summary>
        /// Fills a Neca6 unit or unit-channel combo with numbered items from 1 to the count in
        /// dataColName and selects the one equal to Default{keyName}. A count of -1 leaves the
        /// combo empty; a default outside 1 to count leaves nothing selected.
        /// </summary>
        private void setComboItemsForNeca6(ComboBox cmbObj, dsSettings.CameraSettingParamConfigRow[] cameraSettings, 
                                                                    string keyName, string dataColName, string itemFormat)
        {
            string defaultIndex = string.Format("Default{0}", keyName);
            int rowTotalCount = int.Parse(cameraSettings[0][dataColName].ToString());
            int defaultSelectItemIndex = int.Parse(cameraSettings[0][defaultIndex].ToString());
            int cmbSelectedIndex = -1;

            cmbObj.Items.Clear();
            if (rowTotalCount != -1)
            {
                for (int i = 0; i < rowTotalCount; i++)
                {
                    // Example: count 3, format "U{0}" and default 2 give items "U1", "U2" and "U3"
                    // with values 1 to 3, and index 1 selected.
                    string val = string.Format(itemFormat, (i+1).ToString());
                    cmbObj.Items.Add(new DictionaryEntry(val, i + 1));
                    if(defaultSelectItemIndex == (i + 1))
                    {
                        cmbSelectedIndex = i;
                    }
                }
                cmbObj.DisplayMember = "Key";
                cmbObj.ValueMember = "Value";
                cmbObj.Enabled = true;
                if (cmbSelectedIndex != -1)
                {
                    cmbObj.SelectedIndex = cmbSelectedIndex;
                }
            }
        }

        /// <summary>
        /// カメラ選択プルダウンに表示するぶんを決める
        /// </summary>
        private int channelAutoSelect()
        {
            // Picks the first of four channel slots not taken by cameras whose model equals the
            // configured channel-model setting. Channels "1" and "2" mark slots 0 and 1, so the
            // result is 2. With all four taken it stays 0. The edited entry itself is in the list.
            int retSelectIndex = 0;
            int[] useIndex = new int[4];

            for (int cnt = 0; cnt < cameraConfigList.Count; cnt++)
            {
                // PanaCam GXE500ならチャンネルを持っている事がするのでパースしてセット
                if (cameraConfigList[cnt].ModelName.Equals(Properties.Settings.Default.PanaCamGXE500))
                {
                    useIndex[int.Parse(cameraConfigList[cnt].Ch) - 1] = 1;
                }
            }

            for (int j = 0; j < useIndex.Length; j++)
            {
                if (useIndex[j] == 0)
                {
                    retSelectIndex = j;
                    break;
                }
            }
            return retSelectIndex;
        }
        /// <summary>
        /// Builds a CameraInfo from the form and stores it at cameraId. Fields the form cannot show
        /// come from the stored entry there or from fixed values. Registered entries keep their
        /// multicast and ONVIF details, new ones get blanks. With isSave false, stored multicast
        /// fields are kept; the change check and the new-slot baseline use this mode.
        /// </summary>
        private void setConfigOutDataForView(int cameraId, ref List<CameraInfo> cameraConfig, bool isSave)
        {
            CameraInfo saveInfo = new CameraInfo();

            DictionaryEntry defMaker = new DictionaryEntry("", "");
            DictionaryEntry defModel = new DictionaryEntry("", "");
            DictionaryEntry selectedDef = new DictionaryEntry("", "");
            DictionaryEntry selectedRes = new DictionaryEntry("", "");
            DictionaryEntry selectedFra = new DictionaryEntry("", "");
            DictionaryEntry selectedCh = new DictionaryEntry("", "");
            // Subnet and gateway fall back to the network settings, read only when that file
            // exists; otherwise these empty defaults stay.
            NetworkConfig networkConfig = new NetworkConfig("", "", "");

            if (cmbCameraMaker.SelectedItem != null)
            {
                defMaker = (DictionaryEntry)cmbCameraMaker.SelectedItem;
            }
            
            if (cmbModelName.SelectedItem != null)
            {
                defModel = (DictionaryEntry)cmbModelName.SelectedItem;
            }

            if (cmbDeliveryFormat.SelectedItem != null)
            {
                selectedDef = (DictionaryEntry)cmbDeliveryFormat.SelectedItem;
            }

            if (cmbResolution.SelectedItem != null)
            {
                selectedRes = (DictionaryEntry)cmbResolution.SelectedItem;
            }

            if (cmbFramerate.SelectedItem != null)
            {
                selectedFra = (DictionaryEntry)cmbFramerate.SelectedItem;
                
            }

            DictionaryEntry selectedRo = new DictionaryEntry("", "");
            DictionaryEntry selectedOv = new DictionaryEntry("", "");
            
            // 共通設定にはSubnetやGatewayの値がないためネットワーク設定を読み込む
            if (File.Exists(m_main.getAileConfigFileName(Properties.Resources.NETWORKCONFIG)))
            {
                m_main.readNetworkConfig(ref networkConfig);
            }

            if (cmbChannel.Enabled && cmbChannel.SelectedItem != null)
            {
                selectedCh = (DictionaryEntry)cmbChannel.SelectedItem;
            }

            if (cmbRotation.Enabled && cmbRotation.SelectedItem != null)
            {
                selectedRo = (DictionaryEntry)cmbRotation.SelectedItem;
            }
            
            if (cmbOverlay.Enabled && cmbOverlay.SelectedItem != null)
            {
                selectedOv = (DictionaryEntry)cmbOverlay.SelectedItem;
            }
            
            // IPフォーマット
            if (UtilString.isIpFormat(this.txtCameraHostAddress.Text))
            {
                try
                {
                    // IPtype is "0" for an IPv4 literal and "1" for any other parsed address. Text
                    // that isIpFormat does not accept is saved as "0".
                    if (IPAddress.Parse(this.txtCameraHostAddress.Text).AddressFamily == AddressFamily.InterNetwork)
                    {
                        saveInfo.IPtype = "0";
                    }
                    else
                    {
                        saveInfo.IPtype = "1";
                    }
                }
                catch
                {
                    IPAddress.Parse("0.0.0.0");
                }
            }
            else
            {
                saveInfo.IPtype = "0";
            }

            // カメラ設定画面から値を取る値
            saveInfo.Host = this.txtCameraHostAddress.Text;
            saveInfo.ID = ID.ToString();
            saveInfo.Name = txtCameraName.Text;
            // Maker is the selected row's number, or "" when no maker is selected.
            saveInfo.Maker = defMaker.Value.ToString();
            // Panasonicの場合は機種名でBBかどうか修正する
            if(saveInfo.Maker.Equals(Properties.Settings.Default.cameraMakerPanasonicBB))
            {
                // The BB maker number is kept only for models whose value starts with "BB-HC" or
                // "KK-HC". Others are saved under the base maker number, the reverse of the lookup
                // in setControlDataFromConfig.
                if (!defModel.Value.ToString().StartsWith("BB-HC") && !defModel.Value.ToString().StartsWith("KK-HC"))
                {
                    saveInfo.Maker = Properties.Settings.Default.cameraMakerPanasonic;
                }
            }
            // MACアドレス
            if (lblCameraMac.Text.Equals(""))
            {
                // An empty MAC label gets a newly generated MAC here.
                saveInfo.Mac = macAddressGenerator.GenarateMacAdress();
            }
            else
            {
                saveInfo.Mac = lblCameraMac.Text;
            }
            saveInfo.Port = UtilString.TrimHeadZeroString(this.txtCameraPortNumber.Text);

            // ネットワーク設定の値をセットし、カメラ設定に値があればそちらを使う
            saveInfo.Subnet = networkConfig.subnetMask;
            // A per-camera subnet or gateway wins over the network settings.
            if (!cameraConfig[cameraId].Subnet.Equals(""))
            {
                saveInfo.Subnet = cameraConfig[cameraId].Subnet;
            }
            saveInfo.Gateway = networkConfig.gateway;
            if (!cameraConfig[cameraId].Gateway.Equals(""))
            {
                saveInfo.Gateway = cameraConfig[cameraId].Gateway;
            }
            // DNS, power frequency, error mode and quality are fixed values here, not taken from
            // the form.
            saveInfo.DNS1 = "";
            saveInfo.DNS2 = "";
            // 認証情報はユーザー入力値とする
            saveInfo.AdminName= txtCameraUserName.Text;
            saveInfo.AdminPass = txtCameraPassword.Text;
            saveInfo.Powerfrq = "0";
            // 日時表示
            if (cmbOverlay.Enabled)
            {
                // 空白(disable)の場合はカメラ設定一覧のデフォルト値をセット
                if (selectedOv.Value.Equals(""))
                {
                    // Enabled with nothing selected keeps the stored overlay. Disabled keeps the
                    // stored overlay, or "0" when it is empty. Rotation below follows the same
                    // rule.
                    saveInfo.Overlay = cameraConfig[cameraId].Overlay;
                }
                else
                {
                    saveInfo.Overlay = selectedOv.Value.ToString();
                }
            }
            else
            {
                if (cameraConfig[cameraId].Overlay.Equals(""))
                {
                    saveInfo.Overlay = "0";
                }
                else
                {
                    saveInfo.Overlay = cameraConfig[cameraId].Overlay;
                }
            }
            // 回転
            if (cmbRotation.Enabled)
            {
                // 空白(disable)の場合はカメラ設定一覧のデフォルト値をセット
                if (selectedRo.Value.Equals(""))
                {
                    saveInfo.Rotation = cameraConfig[cameraId].Rotation;
                }
                else
                {
                    saveInfo.Rotation = selectedRo.Value.ToString();
                }
            }
            else
            {
                if (cameraConfig[cameraId].Rotation.Equals(""))
                {
                    saveInfo.Rotation = "0";
                }
                else
                {
                    saveInfo.Rotation = cameraConfig[cameraId].Rotation;
                }
            }
            saveInfo.EasyError = "0";
            // チャンネル
            if (cmbChannel.Enabled)
            {
                // A disabled channel combo saves "1". An enabled one saves its selection, or ""
                // when nothing is selected.
                saveInfo.Ch = selectedCh.Value.ToString();
            }
            else
            {
                saveInfo.Ch = "1";
            }
            saveInfo.StreamNo = "1";

            // Stream number and codec modes use the same lists as setCameraInfoTemp. With no
            // format selected the value is "", giving stream 1 and Motion JPEG.
            if (Properties.Settings.Default.DeliveryFormatStreamNo2List.Contains(selectedDef.Value.ToString()))
            {
                saveInfo.StreamNo = "2";
            }
            else if (Properties.Settings.Default.DeliveryFormatStreamNo3List.Contains(selectedDef.Value.ToString()))
            {
                saveInfo.StreamNo = "3";
            }
            else if (Properties.Settings.Default.DeliveryFormatStreamNo4List.Contains(selectedDef.Value.ToString()))
            {
                saveInfo.StreamNo = "4";
            }

            if (selectedDef.Key.ToString().Contains("H.264"))
            {
                saveInfo.Mode = Properties.Settings.Default.H264Mode;
                if (Properties.Settings.Default.H264OverHttpModeValue.Contains(selectedDef.Value.ToString()))
                {
                    saveInfo.H264Mode = Properties.Settings.Default.H264OverHttpMode;
                }
                else if (Properties.Settings.Default.H264HttpModeValue.Contains(selectedDef.Value.ToString()))
                {
                    saveInfo.H264Mode = Properties.Settings.Default.H264HttpMode;
                }
                else
                {
                    saveInfo.H264Mode = Properties.Settings.Default.H264RTSP;
                }
            }
            else if (selectedDef.Key.ToString().Contains("H.265"))
            {
                saveInfo.Mode = Properties.Settings.Default.H265Mode;
                if (Properties.Settings.Default.H265OverHttpModeValue.Contains(selectedDef.Value.ToString()))
                {
                    saveInfo.H264Mode = Properties.Settings.Default.H265OverHttpMode;
                }
                else if (Properties.Settings.Default.H265HttpModeValue.Contains(selectedDef.Value.ToString()))
                {
                    saveInfo.H264Mode = Properties.Settings.Default.H265HttpMode;
                }
                else
                {
                    saveInfo.H264Mode = Properties.Settings.Default.H265RTSP;
                }
            }
            else
            {
                saveInfo.Mode = Properties.Settings.Default.MJPEGMode;
                // Motion JPEG keeps the stored H264Mode, or the RTSP default when that is null or
                // empty.
                if (null == cameraConfig[cameraId].H264Mode || cameraConfig[cameraId].H264Mode.Equals(""))
                {
                    saveInfo.H264Mode = Properties.Settings.Default.H264RTSP;
                }
                else
                {
                    saveInfo.H264Mode = cameraConfig[cameraId].H264Mode;
                }
            }

            saveInfo.Resolution = selectedRes.Value.ToString();

            saveInfo.Quality = "1";

            // A frame-rate value of "0", such as the NoEntryItem placeholder's, is saved as empty.
            saveInfo.fps = selectedFra.Value.ToString() == "0" ? "" : selectedFra.Value.ToString();

            // ONVIF
            if (saveInfo.Maker.Equals(Properties.Settings.Default.cameraMakerOnvif))
            {
                // ONVIF entries are set to H.264 over RTSP with UDP transport whatever the combo
                // shows. For registered ones the OnvifOverHttp carried over below can still switch
                // H264Mode to over HTTP.
                saveInfo.Onvif = "1";
                saveInfo.OnvifOverHttp = Properties.Settings.Default.OnvifRtspTypeUdp;
                saveInfo.Mode = Properties.Settings.Default.H264Mode;
                saveInfo.H264Mode = Properties.Settings.Default.H264RTSP;
            }
            else
            {
                saveInfo.Onvif = "0";
            }

            // NEC6
            if (saveInfo.Maker.Equals(Properties.Settings.Default.cameraMakerNeca6))
            {
                // Unit and unit channel are taken only from enabled combos with a selection;
                // otherwise this step leaves them unset.
                if (cmbUnit.Enabled && cmbUnit.SelectedItem != null)
                {
                    DictionaryEntry selectedUnit = (DictionaryEntry)cmbUnit.SelectedItem;
                    saveInfo.Unit = selectedUnit.Value.ToString();
                }
                if (cmbUnitChannel.Enabled && cmbUnitChannel.SelectedItem != null)
                {
                    DictionaryEntry selectedUnitChannel = (DictionaryEntry)cmbUnitChannel.SelectedItem;
                    saveInfo.UnitChannel = selectedUnitChannel.Value.ToString();
                }
            }
            else
            {
                saveInfo.Unit = "0";
                saveInfo.UnitChannel = "0";
            }

            // URIダイレクト
            if (cmbModelName.Text == "URIダイレクト指定")
            {
                // For the URI-direct model the path, HTTP, main and RTSP ports are saved as typed.
                // The aspect key is saved without its " *" marker, so "16:9 *" becomes "16:9".
                saveInfo.StreamPath = this.txtStreamPath.Text;
                saveInfo.HttpPort = this.txtHttpPort.Text;
                saveInfo.Port = this.txtCameraPortNumber.Text;
                saveInfo.RtspPort = this.txtRtspPort.Text;
                if (cmbAspectRatioDirect.Enabled && cmbAspectRatioDirect.SelectedItem != null)
                {
                    var item = (DictionaryEntry)cmbAspectRatioDirect.SelectedItem;
                    saveInfo.AspectRatio = item.Key.ToString().Replace(" *", "");
                }
            }

            // もともとの値を使用する項目を決める
            // もともとと言っても編集なので、カメラ設定データが存在するかで判定
            if (!cameraConfig[cameraId].ID.Equals(""))
            {
                // マルチキャストの場合
                //　マルチキャストのリストに含まれていたらマルチキャストモードをセットする
                foreach (string multicastValue in Properties.Settings.Default.MulticastFormatValues)
                {
                    // The same RxType loop as in setCameraInfoTemp: "0" unless the format value is
                    // in MulticastFormatValues.
                    saveInfo.RxType = "0";
                    if (selectedDef.Value.ToString().Equals(multicastValue))
                    {
                        saveInfo.RxType = Properties.Settings.Default.RxTypeMulticastMode;
                        break;
                    }
                }

                // マルチキャストアドレスタイプ
                if (MCIPInputControl.GetAddressValue() != "")
                {
                    IPAddress ipaddr = null;
                    try
                    {
                         ipaddr = IPAddress.Parse(MCIPInputControl.GetAddressValue());
                    }
                    catch
                    {
                        ipaddr = IPAddress.Parse("0.0.0.0");
                    }
                    if (ipaddr.AddressFamily == AddressFamily.InterNetwork)
                    {
                        saveInfo.MCIPtype = "0";
                    }
                    else
                    {
                        saveInfo.MCIPtype = "1";
                    }
                }
                else
                {
                    saveInfo.MCIPtype = "0";
                }

                saveInfo.MCAddress = MCIPInputControl.GetAddressValue();
                // An empty multicast port is saved as "0", anything else with leading zeros
                // trimmed. The report port is fixed at "0".
                saveInfo.MCDataPort = (txtMCPortNumber.Text.Equals(""))?"0":UtilString.TrimHeadZeroString(txtMCPortNumber.Text);
                saveInfo.MCReportPort = "0";

                // URIダイレクト
                if (defMaker.Value.ToString().Equals(Properties.Settings.Default.cameraMakerUriDirect))
                {
                    // URI-direct entries reuse the multicast fields and Port for their host, RTSP
                    // port and HTTP port, overriding the values set above.
                    saveInfo.MCAddress = this.txtCameraHostAddress.Text;    // ホストと同じ
                    saveInfo.MCDataPort = this.txtRtspPort.Text;            // RTSPと同じ
                    saveInfo.Port = this.txtHttpPort.Text;                  // HTTPと同じ
                }

                // 内部値に持つONVIFプロファイルなどを引き継ぐ
                saveInfo.OnvifProfileType = cameraConfig[cameraId].OnvifProfileType;
                // ONVIF profile, transport, stream and size details are not edited on this form,
                // so they are copied from the stored entry.
                saveInfo.OnvifProfile = cameraConfig[cameraId].OnvifProfile;
                saveInfo.OnvifOverHttp = cameraConfig[cameraId].OnvifOverHttp;
                saveInfo.OnvifStreamType = cameraConfig[cameraId].OnvifStreamType;
                saveInfo.OnvifFps = cameraConfig[cameraId].OnvifFps;
                saveInfo.OnvifWidth = cameraConfig[cameraId].OnvifWidth;
                saveInfo.OnvifHeight = cameraConfig[cameraId].OnvifHeight;
                saveInfo.ModelName = defModel.Value.ToString();

                saveInfo.OnvifMcMethod = cameraConfig[cameraId].OnvifMcMethod;

                // ONVIFの場合
                if (saveInfo.Maker.Equals(Properties.Settings.Default.cameraMakerOnvif))
                {

                    // ONVIFの解像度は未指定値を設定しておく
                    saveInfo.Resolution = Properties.Settings.Default.OnvifNoEntryValue;

                    // 既存のONVIF設定の場合は機種名を引き継ぐ
                    if (cameraConfig[cameraId].Maker.Equals(saveInfo.Maker) && !cameraConfig[cameraId].ModelName.Equals(Properties.Settings.Default.OnvifNewEntryModelName))
                    {
                        // A registered ONVIF entry keeps its stored model name unless that name is
                        // the placeholder for a new ONVIF entry.
                        saveInfo.ModelName = cameraConfig[cameraId].ModelName;
                    }

                    // ONVIFのH264形式
                    // OnvifOverHttpがHTTPの場合はH264ModeをOverHttpにする
                    if (cameraConfig[cameraId].OnvifOverHttp.Equals(Properties.Settings.Default.OnvifRtspTypeHttp))
                    {
                        // Sets H264Mode to over HTTP when the stored OnvifOverHttp is the HTTP
                        // type.
                        saveInfo.H264Mode = Properties.Settings.Default.H264OverHttpMode;
                    }
                }

                // アスペクト比が指定されている場合
                if (saveInfo.AspectRatio != null)
                {
                    // 解像度はアスペクト比から決める
                    var aspectTable = new Dictionary<string, string> { { "16:9", "7" }, { "4:3", "2" }, { "1:1", "11" }, { "3:4", "13" }, { "9:16", "14" } };
                    // The aspect key replaces Resolution through this table. A key not in the
                    // table leaves the resolution taken from the combo.
                    if (aspectTable.ContainsKey(saveInfo.AspectRatio))
                    {
                        saveInfo.Resolution = aspectTable[saveInfo.AspectRatio];
                    }
                }

            }
            else
            {
                // New entries (empty ID) get blank multicast fields, default ONVIF values, units
                // "0" and a "/" stream path.
                saveInfo.RxType = "";
                saveInfo.MCIPtype = "";
                saveInfo.MCAddress = "";
                saveInfo.MCDataPort = "";
                saveInfo.MCReportPort = "";

                saveInfo.OnvifProfileType = "0";
                saveInfo.OnvifProfile = "";
                saveInfo.OnvifOverHttp = Properties.Settings.Default.OnvifRtspTypeUdp;
                saveInfo.OnvifStreamType = "";
                saveInfo.OnvifFps = "";
                saveInfo.OnvifWidth = "";
                saveInfo.OnvifHeight = "";
                saveInfo.ModelName = defModel.Value.ToString();

                saveInfo.Unit = "0";
                saveInfo.UnitChannel = "0";
                saveInfo.OnvifMcMethod = "0";

                saveInfo.StreamPath = "/";
                saveInfo.HttpPort = "";
                saveInfo.RtspPort = "";
                saveInfo.AspectRatio = "";
            }

            // 保存時は常に値を更新するが、表示の時はカメラ登録設定に値がある場合は上書きしない
            if (!isSave)
            {
                // When not saving, stored multicast values win over the form, so
                // isAlterConfigContents does not see multicast edits for entries that already have
                // them.
                if (!cameraConfig[cameraId].RxType.Equals(""))
                {
                    saveInfo.RxType = cameraConfig[cameraId].RxType;
                }
                // マルチキャストアドレスタイプ
                if (!cameraConfig[cameraId].MCIPtype.Equals(""))
                {
                    saveInfo.MCIPtype = cameraConfig[cameraId].MCIPtype;
                }
                // マルチキャストアドレス
                if (!cameraConfig[cameraId].MCAddress.Equals(""))
                {
                    saveInfo.MCAddress = cameraConfig[cameraId].MCAddress;
                }
                // マルチキャストデータポート
                if (!cameraConfig[cameraId].MCDataPort.Equals(""))
                {
                    saveInfo.MCDataPort = cameraConfig[cameraId].MCDataPort;
                }
                // マルチキャストレポートポート
                if (!cameraConfig[cameraId].MCReportPort.Equals(""))
                {
                    saveInfo.MCReportPort = cameraConfig[cameraId].MCReportPort;
                }

            }

            // H264のモード情報の数値をなくして文字列で格納
            if (m_main != null)
            {
                // Applies m_main's H264 mode conversion for the listed maker number before the
                // entry is stored.
                m_main.convertH264HttpMode2H264OverHttp(ref saveInfo, new string[] { Properties.Settings.Default.cameraMakerSonyG6 });
            }

            // Replacing the slot puts a new object in the list. A shallow copy made earlier still
            // holds the old entry.
            if (cameraId < cameraConfig.Count)
            {
                cameraConfig[cameraId] = saveInfo;
            }
            else
            {
                cameraConfig.Add(saveInfo);
            }
        }

        /// <summary>
        /// Compares the public fields of t between two objects with Equals and stops at the first
        /// difference. Names in excludeMembers are skipped, and so is any field that is null in
        /// baseInfo. Only fields are compared, not properties.
        /// </summary>
        private bool isEqualsExclusiveMembers(Type t, object baseInfo, object alterInfo, List<string> excludeMembers)
        {
            bool blRes = true;
            FieldInfo[] members = t.GetFields();

            foreach (var member in members)
            {
                string mbr = member.Name;

                // 除外メンバーの場合は何もしない
                if (excludeMembers.Contains(mbr))
                {
                    continue;
                }

                Object baseValue = baseInfo.GetType().GetField(mbr).GetValue(baseInfo);

                // NULLの場合は何もしないで次
                if (baseValue == null)
                {
                    // A null in baseInfo counts as equal, whatever alterInfo holds.
                    continue;
                }

                Object alterValue = alterInfo.GetType().GetField(mbr).GetValue(alterInfo);

                // Equals on boxed values compares strings and numbers by value; a null alterInfo
                // field against a non-null base counts as a difference.
                if (!baseValue.Equals(alterValue))
                {
                    blRes = false;
                    break;
                }
            }
            return blRes;
        }

        /// <summary>
        /// Checks the form in a fixed order and stops at the first failure, putting the text for
        /// its message code into message. The order is maker, model, name, credentials by maker,
        /// Neca6 units, host, port, each enabled combo, the multicast address and port, then the
        /// URI-direct ports.
        /// </summary>
        private bool IsValidateInputValue(ref string message)
        {
            string excludeWords = string.Empty;

            // カメラメーカー
            if (cmbCameraMaker.SelectedIndex == -1)
            {
                message = m_main.dsAileConfig.getMessage("AS003E001");
                return false;
            }
            // 機種名
            if (cmbModelName.SelectedIndex == -1)
            {
                message = m_main.dsAileConfig.getMessage("AS003E002");
                return false;
            }
            // カメラ名
            if (txtCameraName.Text == "")
            {
                message = m_main.dsAileConfig.getMessage("AS003E003");
                return false;
            }
            if (cmbCameraMaker.SelectedItem != null)
            {
                // カメラメーカー
                var cameraMaker = (DictionaryEntry)cmbCameraMaker.SelectedItem;
                // カメラメーカーがMeLook3もしくはNECA6でない場合ユーザー名、パスワード認証
                if (cameraMaker.Value.ToString().Equals(Properties.Settings.Default.cameraMakerMeLook3)
                    || cameraMaker.Value.ToString().Equals(Properties.Settings.Default.cameraMakerNeca6))
                {
                    // The MeLook3 and Neca6 makers require both credential boxes to be empty.
                    if (!txtCameraUserName.Text.Equals("") || !txtCameraPassword.Text.Equals(""))
                    {
                        message = m_main.dsAileConfig.getMessage("AS003E026");
                        return false;
                    }
                }
                else
                {
                    // URIダイレクトでユーザー名、パスワードが共に未入力の場合は認証情報をチェックしない
                    if (cmbModelName.Text != "URIダイレクト指定"
                        || !string.IsNullOrEmpty(txtCameraUserName.Text) || !string.IsNullOrEmpty(txtCameraPassword.Text))
                    {
                        // URIダイレクトの場合はユーザー名、パスワードの両方が必要
                        if (cmbModelName.Text == "URIダイレクト指定")
                        {
                            // A URI-direct model may leave both credentials blank, but if either
                            // is given both are required, then the usual rules apply. Other makers
                            // always run the user name and password checks.
                            if (string.IsNullOrEmpty(txtCameraUserName.Text) || string.IsNullOrEmpty(txtCameraPassword.Text))
                            {
                                message = m_main.dsAileConfig.getMessage("AS010E004");
                                return false;
                            }
                        }

                        // カメラユーザー名
                        if (!inputValidation.validateCameraUserName(txtCameraUserName.Text, permitInputSymbol, ref excludeWords))
                        {
                            message = m_main.dsAileConfig.getMessage(excludeWords);
                            return false;
                        }
                        // カメラパスワード
                        if (!inputValidation.validateCameraPassword(txtCameraPassword.Text, permitInputSymbol, ref excludeWords))
                        {
                            message = m_main.dsAileConfig.getMessage(excludeWords);
                            return false;
                        }
                    }

                    // URIダイレクトの場合はストリーム取得パスをバリデートする
                    if (cmbModelName.Text == "URIダイレクト指定")
                    {
                        // ストリーム取得パス
                        if (!inputValidation.validateStreamPath(txtStreamPath.Text, permitInputSymbolUrl, ref excludeWords))
                        {
                            // The stream path is checked only for the URI-direct model, with the
                            // same symbol set its key filter uses.
                            message = m_main.dsAileConfig.getMessage(excludeWords);
                            return false;
                        }
                    }
                }
                // カメラメーカーがNECA6の場合ユニット、カメラ必須
                if (cameraMaker.Value.ToString().Equals(Properties.Settings.Default.cameraMakerNeca6))
                {
                    // Neca6 requires both a unit and a unit channel to be selected.
                    if (cmbUnit.SelectedIndex == -1 || cmbUnit.SelectedItem==null)
                    {
                        message = m_main.dsAileConfig.getMessage("AS003E016");
                        return false;
                    }
                    if (cmbUnitChannel.SelectedIndex == -1 || cmbUnitChannel.SelectedItem == null)
                    {
                        message = m_main.dsAileConfig.getMessage("AS003E017");
                        return false;
                    }
                }
            }
            // カメラホストアドレス
            if (!inputValidation.validateDomainAddress(txtCameraHostAddress.Text, serverAddrPermitInputSymbol, ref excludeWords))
            {
                message = m_main.dsAileConfig.getMessage(excludeWords);
                return false;
            }
            if (txtCameraHostAddress.Text == "")
            {
                message = m_main.dsAileConfig.getMessage("AS003E007");
                return false;
            }
            // Format and subnet checks run only when the host differs from the last one that
            // passed them. Confirming twice with the same host runs them once.
            if (this.checkingIpAddress != this.txtCameraHostAddress.Text)
            {
                if (UtilString.isIpFormat(this.txtCameraHostAddress.Text))
                {
                    // 入力されたIPがIPv4及びIPv6のフォーマットではない場合
                    if (!inputValidation.validateIpFormat(this.txtCameraHostAddress.Text, ref excludeWords))
                    {
                        message = m_main.dsAileConfig.getMessage(excludeWords);
                        return false;
                    }
                    // An IP literal must also fit the subnet stored for this slot, checked against
                    // the network settings' address and gateway.
                    NetworkConfig nwCfg = new NetworkConfig();
                    m_main.readNetworkConfig(ref nwCfg);
                    // 入力されたIPアドレスがカメラのサブネットマスク範囲にあるのかを確認
                    if (!inputValidation.validateIpLimited(this.txtCameraHostAddress.Text, this.cameraConfigList[this.index].Subnet, null, nwCfg.ipAddress, nwCfg.gateway, true))
                    {
                        message = m_main.dsAileConfig.getMessage("AS003E006");
                        return false;
                    }
                }
                else
                {
                    // ドメインチェック
                    if (!inputValidation.validateDomainAddressFormat(this.txtCameraHostAddress.Text, ref excludeWords))
                    {
                        message = m_main.dsAileConfig.getMessage(excludeWords);
                        return false;
                    }
                }

            }
            // Reached only after the host checks passed; a later failure on another field does not
            // reset this cache.
            this.checkingIpAddress = this.txtCameraHostAddress.Text;
            // カメラポート番号
            if (!inputValidation.validatePortValue(txtCameraPortNumber.Text, ref excludeWords))
            {
                message = m_main.dsAileConfig.getMessage(excludeWords);
                return false;
            }
            // 配信フォーマット
            if (cmbDeliveryFormat.Enabled && cmbDeliveryFormat.SelectedIndex < 0)
            {
                // Each enabled streaming combo needs a selection; disabled or hidden combos are
                // not checked.
                message = m_main.dsAileConfig.getMessage("AS003E011");
                return false;
            }
            // 画像サイズ
            if (cmbResolution.Enabled && cmbResolution.SelectedIndex < 0)
            {
                message = m_main.dsAileConfig.getMessage("AS003E012");
                return false;
            }
            // フレームレート
            if (cmbFramerate.Enabled && cmbFramerate.SelectedIndex < 0)
            {
                message = m_main.dsAileConfig.getMessage("AS003E013");
                return false;
            }
            // 日時表示
            if (cmbOverlay.Enabled && cmbOverlay.SelectedIndex < 0)
            {
                message = m_main.dsAileConfig.getMessage("AS003E014");
                return false;
            }
            // 上下反転
            if (cmbRotation.Enabled && cmbRotation.SelectedIndex < 0 &&
                !cameraConfigList[this.ID-1].Rotation.Equals(Properties.Settings.Default.Rotation_90) && !cameraConfigList[this.ID - 1].Rotation.Equals(Properties.Settings.Default.Rotation_270))
            {
                // The rotation check is waived when the stored rotation equals the Rotation_90 or
                // Rotation_270 setting.
                message = m_main.dsAileConfig.getMessage("AS003E015");
                return false;
            }

            // マルチキャスト時にアドレスのチェックをする媒体
            var cameraDeliveryFormat = new DictionaryEntry("", "");
            if (cmbDeliveryFormat.SelectedItem != null)
            {
                cameraDeliveryFormat = (DictionaryEntry)cmbDeliveryFormat.SelectedItem;
            }
            // isMultiCast is true when the selected format value is in MulticastFormatValues. With
            // no format selected the empty value matches nothing.
            bool isMultiCast = false;
            foreach (string multicastValue in Properties.Settings.Default.MulticastFormatValues)
            {
                if (cameraDeliveryFormat.Value.ToString().Equals(multicastValue))
                {
                    isMultiCast = true;
                    break;
                }
            }

            // マルチキャストアドレス
            if( cmbModelName.Text != "URIダイレクト指定" && isMultiCast)
            { 
                // The multicast address and port are checked only for non-URI-direct models using
                // a multicast format.
                string mcAddr = this.MCIPInputControl.GetAddressValue();
                if(!inputValidation.validateMulticastIpFormat(mcAddr, ref excludeWords))
                {
                    message = m_main.dsAileConfig.getMessage(excludeWords);
                    return false;
                }
                // マルチキャストポート番号
                if (!inputValidation.validateMulticastPortValue(txtMCPortNumber.Text, ref excludeWords))
                {
                    message = m_main.dsAileConfig.getMessage(excludeWords);
                    return false;
                }
            }

            // URIダイレクト
            if (cmbModelName.Text == "URIダイレクト指定")
            {
                // ポートを見る
                if (this.txtRtspPort.Enabled && string.Equals(this.txtHttpPort.Text, this.txtRtspPort.Text))
                {
                    // While the RTSP box is enabled, the HTTP and RTSP ports must differ as text,
                    // so "80" and "0080" do not count as equal here.
                    message = m_main.dsAileConfig.getMessage("AS003E028");
                    return false;
                }
                // HTTPポート番号
                if (!inputValidation.validatePortValue(txtHttpPort.Text, ref excludeWords))
                {
                    message = m_main.dsAileConfig.getMessage(excludeWords);
                    return false;
                }
                // RTSPポート番号
                if (!inputValidation.validatePortValue(txtRtspPort.Text, ref excludeWords))
                {
                    message = m_main.dsAileConfig.getMessage(excludeWords);
                    return false;
                }
            }
            return true;
        }

        private void txtCameraName_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            LimitedInputText.KeyDown_LimitedInputText(tb, e, tb.MaxLength);
        }

        private void txtCameraName_KeyPress(object sender, KeyPressEventArgs e)
        {
            LimitedInputText.KeyPress_NumericAlphaPathLimitedSymbolCameraName(sender, e, permitInputSymbolCameraName, Properties.Settings.Default.RegexEscapeWords);
        }

        private void txtCameraName_TextChanged(object sender, EventArgs e)
        {
            var sendControl = (TextBox)(sender);
            // The filter may set Text, which raises TextChanged again; detaching first stops that
            // nested call, and the handler is attached again afterwards.
            sendControl.TextChanged -= new System.EventHandler(txtCameraName_TextChanged);

            LimitedInputText.TextChange_NumericAlphaPathLimitedSymbolCameraName(sendControl, e, permitInputSymbolCameraName, Properties.Settings.Default.RegexEscapeWords);

            sendControl.TextChanged += new System.EventHandler(txtCameraName_TextChanged);
        }

        /// <summary>
        /// カメラ詳細の妥当性チェック後のメソッド
        /// なし
        /// 変更確認ダイアログを表示しない
        /// </summary>
        private void confirmOKEvent(){}
        /// <summary>
        /// カメラ詳細の妥当性チェック後のメソッド
        /// なし
        ///変更確認ダイアログを表示しない
        /// </summary>
        private void confirmCancelEvent(){}


    }
}
