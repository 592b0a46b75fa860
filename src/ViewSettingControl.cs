/*
 * Loads the viewer and background-colour settings into the controls, tracks whether the user
 * changed them, and writes them back on save. Combo boxes are filled from the m_main.dsAileConfig
 * dataset as DictionaryEntry(name, value) items, and the loaded config is then mapped onto those
 * items by value. setConfigOutDataForView turns the current control state back into a ViewerConfig
 * and BackgroundColorConfig; change detection, saving and the custom-sequence hand-off all rely on
 * it. Saving needs one or two confirmations plus m_main.saveAs. Depending on what changed, it may
 * delete or adjust custom sequences before writing, and then it reloads every control.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NetworkMoniteringnitGardevo
{
    public partial class ViewSettingControl : BaseControl
    {
        /// <summary>
        /// Inclusive range for the sequence interval in seconds. IsValidateTxtBoxSecond checks it,
        /// and lblViewerSeqIntervalPosifix shows it to the user.
        /// </summary>
        const int MIN_VIEWER_SEQ_INTERVAL_TIME = 5;
        const int MAX_VIEWER_SEQ_INTERVAL_TIME = 60;
        /// <summary>
        /// A value of -1 makes SelectedIndex -1, which clears the selection. That happens when
        /// setComboItemFromDataset finds no default row match and a loaded value also matches no
        /// item.
        /// </summary>
        int defaultViewShowInfoIndex = -1;
        /// <summary>
        /// Field initializers run before the constructor, so a non-numeric setting string throws
        /// while the control is still being created.
        /// </summary>
        int defaultViewerSeqTime = int.Parse(Properties.Settings.Default.DefaultViewerSeqTime);
        int defaultBackgroundColorIndex = int.Parse(Properties.Settings.Default.DefaultBackgroundColor);
        int defaultPartingLineSizeIndex = 1;
        /// <summary>
        /// Static, so every instance shares it. btnSaveConfigure_Click leaves OK here only when the
        /// save went through. btnCustomSequence_Click reads it to decide whether to continue after
        /// it starts a save.
        /// </summary>
        public static DialogResult saveDialogResult = DialogResult.Cancel;

        /// <summary>
        /// These two also start at -1, unlike the custom layout and fitting defaults below, which
        /// start at 0.
        /// </summary>
        int defaultStartViewerIndex = -1;
        int defaultStartViewSeqIndex = -1;

        /// <summary>
        /// Filled by readConfigFile. The embedded viewerSettingControl needs it to build its camera
        /// combo items and to return per-viewer camera info.
        /// </summary>
        List<CameraInfo> cameraConfig;
        /// <summary>
        /// Holds the configuration as last read. It is the baseline that isAlterConfigContents
        /// compares the controls against, and setControlDataFromConfig reads from it.
        /// </summary>
        ViewerConfig viewerConfig;
        /// <summary>
        /// Rebuilt from the controls on every isAlterConfigContents call. It only serves as the
        /// "current edits" side of the comparison.
        /// </summary>
        ViewerConfig newViewerConfig;
        BackgroundColorConfig backgroundColorConfig;
        BackgroundColorConfig newBackgroundColorConfig;

        /// <summary>
        /// Dataset rows that back each combo box. They are kept after initControls fills the items.
        /// </summary>
        dsSettings.ViewerSplitRow[] viewerSplitRows = null;
        dsSettings.ViewerShowInfoRow[] showInfoRows = null;
        dsSettings.StartViewerSeqRow[] startViewerSeqRows = null;
        dsSettings.LiveviewFittingItemRow[] liveviewFittingRows = null;
        dsSettings.BackgroundColorItemRow[] backgroundColorItemRows = null;
        dsSettings.PartingLineSizeItemRow[] partingLineSizeRows = null;
        dsSettings.CustomLayoutUseItemRow[] customLayoutUseRows = null;
        dsSettings.CustomLayoutVSplitItemRow[] customLayoutVSplitRows = null;
        dsSettings.CustomLayoutHSplitItemRow[] customLayoutHSplitRows = null;

        /// <summary>
        /// Fallback indexes used when a loaded value matches no combo item. setComboItemFromDataset
        /// overwrites them with the position of the dataset default.
        /// </summary>
        int defaultLiveviewFittingIndex = 0;
        int defaultCustomLayoutUseIndex = 0;
        int defaultCustomLayoutVSplitIndex = 0;
        int defaultCustomLayoutHSplitIndex = 0;

        public ViewSettingControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Without m_main there is no dataset to read, so the control stays unfilled here.
        /// MoveInThisView calls initializeControls again later.
        /// </summary>
        private void ViewSettingControl_Load(object sender, EventArgs e)
        {
            if (m_main != null)
            {
                initializeControls();
            }
        }

        /// <summary>
        /// Runs each time this view is entered, so any unsaved edits in the controls are replaced
        /// by the stored configuration.
        /// </summary>
        public override void MoveInThisView()
        {
            initializeControls();
        }

        public override void initializeControls()
        {
            // The order matters. initControls must fill the items and default indexes before
            // setControlDataFromConfig selects among them. Blank configs are created first so that
            // readConfigFile has targets to read into.
            initControls();
            iniViewerConfig();
            iniBackgroundColorConfig();
            readConfigFile();
            // This needs the cameraConfig that readConfigFile just read, and it must run before
            // the child control receives its own selections.
            viewerSettingControl.setComboBoxInitItem(cameraConfig);
            setControlDataFromConfig();
        }


        /// <summary>
        /// Returns true when any setting in the controls differs from the loaded viewerConfig or
        /// backgroundColorConfig. alterCancelConfirm and btnCustomSequence_Click call it.
        /// </summary>
        public override bool isAlterConfigContents(object ctrl)
        {
            bool retVal = false;
            bool compareVal = true;
            // When the base check returns true, this method reports true straight away and does no
            // comparison.
            if (base.alterCancelConfirm(ctrl) == true)
            {
                return true;
            }
            setConfigOutDataForView(ref newViewerConfig, ref newBackgroundColorConfig);
            // Compares camera entries pairwise over the loaded list's length and stops at the
            // first difference.
            for (int i = 0; i < viewerConfig.viewerCameraInfo.Count; i++)
            {
                if (!newViewerConfig.viewerCameraInfo[i].Equals(viewerConfig.viewerCameraInfo[i]))
                {
                    compareVal = false;
                    break;
                }
            }
            // viewSplit is not compared. setConfigOutDataForView derives it from startViewer, and
            // startViewer is compared.
            if ( compareVal == false
            || !newViewerConfig.viewShowInfo.Equals(viewerConfig.viewShowInfo)
            || !newViewerConfig.viewSeqTime.Equals(viewerConfig.viewSeqTime)
            || !newViewerConfig.viewerFitting.Equals(viewerConfig.viewerFitting)
            || !newViewerConfig.splitLineShow.Equals(viewerConfig.splitLineShow)
            || !newViewerConfig.startViewSeq.Equals(viewerConfig.startViewSeq)
            || !newViewerConfig.startViewer.Equals(viewerConfig.startViewer)
            || !newViewerConfig.customLayoutUse.Equals(viewerConfig.customLayoutUse)
            || !newViewerConfig.customLayoutVSplit.Equals(viewerConfig.customLayoutVSplit)
            || !newViewerConfig.customLayoutHSplit.Equals(viewerConfig.customLayoutHSplit)
            || !newBackgroundColorConfig.color.Equals(backgroundColorConfig.color))
            {
                retVal = true;
            }
            return retVal;
        }
        /// <summary>
        /// Returns true when leaving is allowed: the base says skip, nothing changed, or the user
        /// confirmed with OK. It returns false only when the user cancels the confirmation about
        /// unsaved changes.
        /// </summary>
        public override bool alterCancelConfirm(object ctrl)
        {
            bool retVal = true;
            if (base.alterCancelConfirm(ctrl) == true)
            {
                //アラートをスキップする場合は変更なしとする
                return true;
            }

            if (isAlterConfigContents(ctrl))
            {
                //変更をしていた場合
                string msgTitle = m_main.dsAileConfig.getMessageTitle("AS001CNF002");
                string msgContents = m_main.dsAileConfig.getMessage("AS001I007");
                Form_Confirmation frmConfirmation = new Form_Confirmation(msgTitle, new string[] { msgContents });
                frmConfirmation.btnOKEvent += new Form_Confirmation.OK(confirmOKEvent);
                frmConfirmation.btnCancelEvent += new Form_Confirmation.Cancel(confirmCancelEvent);
                // The confirmOKEvent and confirmCancelEvent handlers are empty, so the user's
                // answer comes only from the ShowDialog result.
                if (frmConfirmation.ShowDialog() == DialogResult.OK)
                {
                    //OKの場合
                    retVal = true;
                }
                else
                {
                    //キャンセルの場合
                    retVal = false;
                }
                frmConfirmation.Dispose();
            }
            return retVal;
        }

        /// <summary>
        /// Both handlers hand the interval text box to LimitedInputText. The box also has MaxLength
        /// 2 from the designer, so at most two characters can be typed.
        /// </summary>
        private void txtBoxSecond_KeyPress(object sender, KeyPressEventArgs e)
        {
            LimitedInputText.KeyPress_Numeric(sender, e);
        }

        private void txtBoxSecond_TextChanged(object sender, EventArgs e)
        {
            LimitedInputText.TextChange_Numeric((TextBox)sender, e);
        }

        /// <summary>
        /// Save flow: confirm, validate, compare the stored config with the edited one, and
        /// optionally confirm again when the Rotate value changes. After the save-as dialog, custom
        /// sequences are deleted or adjusted, the settings are written and zipped, and the controls
        /// are reloaded.
        /// </summary>
        private void btnSaveConfigure_Click(object sender, EventArgs e)
        {
            // Reset first, so any early exit (the first confirmation cancelled) leaves Cancel for
            // btnCustomSequence_Click to see.
            saveDialogResult = DialogResult.Cancel;
            string confirmationTitle = Properties.Resources.VIEWSETTING;
            string[] confirmationMessage = { m_main.dsAileConfig.getMessage("AS001I004") };
            Form_Confirmation confirmationForm = new Form_Confirmation(confirmationTitle, confirmationMessage);
            confirmationForm.btnOKEvent += new Form_Confirmation.OK(confirmOKEvent);
            confirmationForm.btnCancelEvent += new Form_Confirmation.Cancel(confirmCancelEvent);

            // From here on OK means "proceed so far". Later steps may set it back to Cancel.
            if (confirmationForm.ShowDialog() == DialogResult.OK)
            {
                saveDialogResult = DialogResult.OK;
                string message = "";
                // On a validation failure, message carries the error text that the Form_Error
                // branch shows.
                if (validateViewerSettingInput(ref message))
                {

                    ViewerConfig beforeViewerConfig = new ViewerConfig();
                    ViewerConfig afterViewerConfig = new ViewerConfig();
                    BackgroundColorConfig afterBackgroundColorConfig = new BackgroundColorConfig();
                    List<CameraInfo> goalCameraConfig = new List<CameraInfo>();
                    // The "before" state is read again through m_main rather than taken from the
                    // viewerConfig field. The comparisons below therefore use what is currently
                    // stored.
                    m_main.readViewerConfig(ref beforeViewerConfig, ref goalCameraConfig);
                    setConfigOutDataForView(ref afterViewerConfig, ref afterBackgroundColorConfig);

                    // Both lookups take element [0], so each startViewer value must match at least
                    // one ViewerSplit row. An empty result throws.
                    dsSettings.ViewerSplitRow[] si = m_main.dsAileConfig.getViewerSplitItemByValue(beforeViewerConfig.startViewer);
                    dsSettings.ViewerSplitRow[] sr = m_main.dsAileConfig.getViewerSplitItemByValue(afterViewerConfig.startViewer);

                    dsSettings.CustomLayoutVSplitItemRow[] sv = m_main.dsAileConfig.getCustomLayoutVSplitItemByValue(beforeViewerConfig.customLayoutVSplit);
                    dsSettings.CustomLayoutHSplitItemRow[] sh = m_main.dsAileConfig.getCustomLayoutHSplitItemByValue(beforeViewerConfig.customLayoutHSplit);
                    // Custom layout cell count, found as the product of the Split columns. For
                    // example, Split 3 for vertical and Split 2 for horizontal gives 6.
                    int beforeColLayout = int.Parse(sv[0]["Split"].ToString()) * int.Parse(sh[0]["Split"].ToString());

                    dsSettings.CustomLayoutVSplitItemRow[] aftersv = m_main.dsAileConfig.getCustomLayoutVSplitItemByValue(afterViewerConfig.customLayoutVSplit);
                    dsSettings.CustomLayoutHSplitItemRow[] aftersh = m_main.dsAileConfig.getCustomLayoutHSplitItemByValue(afterViewerConfig.customLayoutHSplit);
                    // The same product for the edited values. If it differs from beforeColLayout,
                    // disableLayoutCustomSequenceConfig is called below with the view-count flag.
                    int afterColLayout = int.Parse(aftersv[0]["Split"].ToString()) * int.Parse(aftersh[0]["Split"].ToString());

                    // A change in the Rotate column of the start split means existing custom
                    // sequences no longer match. They are deleted only after the user confirms a
                    // second time and the save-as dialog gives OK. Cancel sets saveDialogResult to
                    // Cancel, and nothing is written.
                    bool deleteCustomSequence = false;
                    if (!si[0]["Rotate"].ToString().Equals(sr[0]["Rotate"].ToString()))
                    {
                        Console.WriteLine("Change Rotate");
                        string reConfirmationTitle = Properties.Resources.VIEWSETTING;
                        string[] reConfirmationMessage = { m_main.dsAileConfig.getMessage("AS004E004") };
                        Form_Confirmation reConfirmationForm = new Form_Confirmation(reConfirmationTitle, reConfirmationMessage);
                        reConfirmationForm.btnOKEvent += new Form_Confirmation.OK(confirmOKEvent);
                        reConfirmationForm.btnCancelEvent += new Form_Confirmation.Cancel(confirmCancelEvent);
                        if (reConfirmationForm.ShowDialog() == DialogResult.OK)
                        {
                            saveDialogResult = DialogResult.OK;
                            Console.WriteLine("Change OK");
                            deleteCustomSequence = true;
                        }
                        else
                        {
                            saveDialogResult = DialogResult.Cancel;
                        }
                        reConfirmationForm.Dispose();
                    }

                    // A third snapshot of the controls. This one is passed to the sequence
                    // adjustments and to writeViewerConfig.
                    ViewerConfig lay1afterViewerConfig = new ViewerConfig();
                    BackgroundColorConfig lay1afterbackgroundColorConfig = new BackgroundColorConfig();
                    setConfigOutDataForView(ref lay1afterViewerConfig, ref lay1afterbackgroundColorConfig);
                    // The custom sequences are deleted or adjusted and the view settings written only
                    // if every confirmation gave OK and the save-as dialog also gave OK. After that
                    // the controls are reloaded from the saved configuration.
                    if (saveDialogResult == DialogResult.OK && (m_main.saveAs() == DialogResult.OK))
                    {
                        if (deleteCustomSequence)
                        {
                            m_main.deleteCustomSequenceConfig();
                        }
                        if (!beforeViewerConfig.customLayoutUse.Equals(afterViewerConfig.customLayoutUse))
                        {
                            Console.WriteLine("Change CustomLayout");

                            // Sequence entries are adjusted only when custom layout is turned off,
                            // that is when the value is CustomLayoutNoUseIndex. Turning it on leaves
                            // them as they are.
                            if (afterViewerConfig.customLayoutUse == Properties.Settings.Default.CustomLayoutNoUseIndex)
                            {
                                m_main.disableLayoutCustomSequenceConfig(lay1afterViewerConfig, true, false);
                            }
                        }
                        // Runs separately from the customLayoutUse check above. If both the use
                        // flag and the cell count changed, disableLayoutCustomSequenceConfig runs
                        // twice, first with (true, false) and then with (false, true).
                        if (beforeColLayout != afterColLayout)
                        {
                            Console.WriteLine("Change ViewCount");
                            m_main.disableLayoutCustomSequenceConfig(lay1afterViewerConfig, false, true);
                        }
                        // Written only after any sequence deletion or adjustment. saveAsZip
                        // follows immediately.
                        m_main.writeViewerConfig(lay1afterViewerConfig, lay1afterbackgroundColorConfig);
                        m_main.saveAsZip();
                        // Reloads the controls from the written configuration, so viewerConfig
                        // becomes the new baseline and isAlterConfigContents reports false
                        // afterwards.
                        initializeControls();
                        string completeMessage = m_main.dsAileConfig.getMessage("AS004I001");
                        Form_Complete completeForm = new Form_Complete(Properties.Resources.VIEWSETTING, completeMessage);
                        completeForm.ShowDialog();
                        completeForm.Dispose();
                    }
                    else
                    {
                        // Reached when the second confirmation or the save-as dialog was
                        // cancelled. Nothing is written.
                        saveDialogResult = DialogResult.Cancel;
                    }
                }
                else
                {
                    // Validation failed, so Cancel is kept for btnCustomSequence_Click and the
                    // error form shows the message from validateViewerSettingInput.
                    saveDialogResult = DialogResult.Cancel;
                    Form_Error frmError = new Form_Error(m_main.dsAileConfig.getMessageTitle("AS001ERR004"), message);
                    frmError.ShowDialog();
                    frmError.Dispose();
                }

            }
            confirmationForm.Dispose();
        }

        /// <summary>
        /// Fills every combo from the dataset and records its default index. It does nothing
        /// without m_main.
        /// </summary>
        private void initControls()
        {
            if (m_main != null)
            {
                showInfoRows = m_main.dsAileConfig.getViewerShowInfoItems();
                setComboItemFromDataset("ViewerShowInfo", cmbViewerShowInfo, showInfoRows, ref defaultViewShowInfoIndex);

                // Sets the dataset default interval. setControlDataFromConfig later replaces it
                // when the config holds a non-empty viewSeqTime.
                dsSettings.ViewerSettingDefaultRow viewerSeqTimeRow = m_main.dsAileConfig.getViewerSettingDefaultItems("ViewerSeqTime");
                txtViewerSeqInterval.Text = viewerSeqTimeRow["Value"].ToString();

                liveviewFittingRows = m_main.dsAileConfig.getLiveviewFittingItem();
                setComboItemFromDataset("LiveviewFittingItem", cmbLiveviewFitting, liveviewFittingRows, ref defaultLiveviewFittingIndex);

                backgroundColorItemRows = m_main.dsAileConfig.getBackgroundColorSettingItems();
                setComboItemFromDataset("BackgroundColor", cmbLiveviewerBackground, backgroundColorItemRows, ref defaultBackgroundColorIndex);

                partingLineSizeRows = m_main.dsAileConfig.getPartingLineSizeItem();
                setComboItemFromDataset("PartingLineSizeItem", cmbPartingLineSize, partingLineSizeRows, ref defaultPartingLineSizeIndex);


                viewerSplitRows = m_main.dsAileConfig.getViewerSplitItems();
                setComboItemFromDataset("StartViewer", cmbStartViewer, viewerSplitRows, ref defaultStartViewerIndex);

                startViewerSeqRows = m_main.dsAileConfig.getStartViewerSeqItems();
                setComboItemFromDataset("StartViewerSeq", cmbStartViewerSeq, startViewerSeqRows, ref defaultStartViewSeqIndex);

                customLayoutUseRows = m_main.dsAileConfig.getCustomLayoutUseItem();
                setComboItemFromDataset("CustomLayoutUse", cmbCustomLayoutUse, customLayoutUseRows, ref defaultCustomLayoutUseIndex);

                customLayoutVSplitRows = m_main.dsAileConfig.getCustomLayoutVSplitItem();
                setComboItemFromDataset("CustomLayoutVSplit", cmbCustomLayoutVSplit, customLayoutVSplitRows, ref defaultCustomLayoutVSplitIndex);

                customLayoutHSplitRows = m_main.dsAileConfig.getCustomLayoutHSplitItem();
                setComboItemFromDataset("CustomLayoutHSplit", cmbCustomLayoutHSplit, customLayoutHSplitRows, ref defaultCustomLayoutHSplitIndex);

                // The child control is initialized last, after this control's own combos.
                viewerSettingControl.initControls();
            }
        }

        /// <summary>
        /// Creates placeholder configs with getMaxCameraNumber blank entries and empty strings. If
        /// readConfigFile does not run because m_main is null, these blanks remain.
        /// </summary>
        private void iniViewerConfig()
        {
            List<ViewerCameraInfo> tmpViewerCameraInfo = new List<ViewerCameraInfo>();
            cameraConfig = new List<CameraInfo>();
            for (int i = 0; i < getMaxCameraNumber(); i++)
            {
                tmpViewerCameraInfo.Add(new ViewerCameraInfo());
                cameraConfig.Add(new CameraInfo());
            }
            viewerConfig = new ViewerConfig("", "", "", "", "", "", "", "", "", "", tmpViewerCameraInfo);
        }
        private void iniBackgroundColorConfig()
        {
            // Starts from the settings default. readBackgroundColorConfig then replaces it from
            // the stored configuration.
            backgroundColorConfig = new BackgroundColorConfig(Properties.Settings.Default.DefaultBackgroundColor);
        }

        /// <summary>
        /// Replaces cmbObj's items with one DictionaryEntry(Name, Value) per row and marks the row
        /// whose Value equals the "{itemKey}Default" setting. For "StartViewer" the key is
        /// "StartViewerDefault". If no row matches, defaultIndex keeps its incoming value.
        /// </summary>
        private void setComboItemFromDataset(string itemKey, ComboBox cmbObj, DataRow[] setDataRows, ref int defaultIndex)
        {
            string defaultKey = string.Format("{0}Default", itemKey);
            dsSettings.ViewerSettingDefaultRow defaultRow = m_main.dsAileConfig.getViewerSettingDefaultItems(defaultKey);
            DictionaryEntry defaultEntry = new DictionaryEntry();
            int index = 0;
            cmbObj.Items.Clear();
            foreach (DataRow row in setDataRows)
            {
                string val = defaultRow["Value"].ToString();
                string name = row["Name"].ToString();
                // The comparison is by string. If several rows share the default value, each one
                // gets the sign, and the last of them sets defaultIndex and defaultEntry.
                if (row["Value"].ToString().Equals(val))
                {
                    name += " " + Properties.Settings.Default.DefaultValueSign;
                    defaultEntry = new DictionaryEntry(name, row["Value"]);
                    defaultIndex = index;
                }
                cmbObj.Items.Add(new DictionaryEntry(name, row["Value"]));
                index++;
            }

            cmbObj.DisplayMember = "Key";
            cmbObj.ValueMember = "Value";
            // Selection is made by equality with defaultEntry, which has the same name (including
            // the sign) and the same value object as the added item.
            cmbObj.SelectedItem = defaultEntry;
        }

        /// <summary>
        /// Reads the stored configuration into the fields and trims the camera list to
        /// getMaxCameraNumber entries.
        /// </summary>
        private void readConfigFile()
        {
            if (m_main != null)
            {
                m_main.readViewerConfig(ref viewerConfig, ref cameraConfig);
                int setCameraInfoCount = getMaxCameraNumber();

                // Example: with 20 stored entries and a maximum of 16, RemoveRange(16, 4) drops
                // the last 4.
                if (setCameraInfoCount < viewerConfig.viewerCameraInfo.Count)
                {
                    viewerConfig.viewerCameraInfo.RemoveRange(setCameraInfoCount, viewerConfig.viewerCameraInfo.Count - setCameraInfoCount);
                }

                m_main.readBackgroundColorConfig(ref backgroundColorConfig);

            }

        }
        /// <summary>
        /// Moves viewerConfig and backgroundColorConfig into the controls. For each setting, an
        /// empty string leaves the selection made by initControls. A value is looked up by item
        /// Value. When no item matches, the default index is used, which may be -1 and clears the
        /// selection.
        /// </summary>
        public void setControlDataFromConfig()
        {
            DictionaryEntry tmpEntry;
            if (m_main != null)
            {
                if (!viewerConfig.viewShowInfo.Equals(""))
                {
                    int setIdx = defaultViewShowInfoIndex;
                    for (int i = 0; i < cmbViewerShowInfo.Items.Count; i++)
                    {
                        tmpEntry = (DictionaryEntry)cmbViewerShowInfo.Items[i];
                        if (viewerConfig.viewShowInfo.Equals(tmpEntry.Value.ToString()))
                        {
                            setIdx = i;
                            break;
                        }
                    }
                    // Only the first matching item is selected, because of the break.
                    cmbViewerShowInfo.SelectedIndex = setIdx;
                }

                // The text is copied without checking the range. Range checks happen only on save.
                if (!viewerConfig.viewSeqTime.Equals(""))
                {
                    txtViewerSeqInterval.Text = viewerConfig.viewSeqTime;
                }

                if (!viewerConfig.viewerFitting.Equals(""))
                {
                    int setIdx = defaultLiveviewFittingIndex;
                    for (int i = 0; i < cmbLiveviewFitting.Items.Count; i++)
                    {
                        tmpEntry = (DictionaryEntry)cmbLiveviewFitting.Items[i];
                        if (viewerConfig.viewerFitting.Equals(tmpEntry.Value.ToString()))
                        {
                            setIdx = i;
                            break;
                        }
                    }
                    cmbLiveviewFitting.SelectedIndex = setIdx;
                }

                if (!viewerConfig.splitLineShow.Equals(""))
                {
                    int setIdx = defaultPartingLineSizeIndex;
                    for (int i = 0; i < cmbPartingLineSize.Items.Count; i++)
                    {
                        tmpEntry = (DictionaryEntry)cmbPartingLineSize.Items[i];
                        if (viewerConfig.splitLineShow.Equals(tmpEntry.Value.ToString()))
                        {
                            setIdx = i;
                            break;
                        }
                    }
                    cmbPartingLineSize.SelectedIndex = setIdx;
                }


                if (!viewerConfig.startViewer.Equals(""))
                {
                    int setIdx = defaultStartViewerIndex;
                    for (int i = 0; i < cmbStartViewer.Items.Count; i++)
                    {
                        tmpEntry = (DictionaryEntry)cmbStartViewer.Items[i];
                        if (viewerConfig.startViewer.Equals(tmpEntry.Value.ToString()))
                        {
                            setIdx = i;
                            break;
                        }
                    }
                    cmbStartViewer.SelectedIndex = setIdx;
                }

                if (!viewerConfig.startViewSeq.Equals(""))
                {
                    int setIdx = defaultStartViewSeqIndex;
                    for (int i = 0; i < cmbStartViewerSeq.Items.Count; i++)
                    {
                        tmpEntry = (DictionaryEntry)cmbStartViewerSeq.Items[i];
                        if (viewerConfig.startViewSeq.Equals(tmpEntry.Value.ToString()))
                        {
                            setIdx = i;
                            break;
                        }
                    }
                    cmbStartViewerSeq.SelectedIndex = setIdx;
                }

                if (!viewerConfig.customLayoutUse.Equals(""))
                {
                    int setIdx = defaultCustomLayoutUseIndex;
                    for (int i = 0; i < cmbCustomLayoutUse.Items.Count; i++)
                    {
                        tmpEntry = (DictionaryEntry)cmbCustomLayoutUse.Items[i];
                        if (viewerConfig.customLayoutUse.Equals(tmpEntry.Value.ToString()))
                        {
                            setIdx = i;
                            break;
                        }
                    }
                    cmbCustomLayoutUse.SelectedIndex = setIdx;
                }

                if (!viewerConfig.customLayoutVSplit.Equals(""))
                {
                    int setIdx = defaultCustomLayoutVSplitIndex;
                    for (int i = 0; i < cmbCustomLayoutVSplit.Items.Count; i++)
                    {
                        tmpEntry = (DictionaryEntry)cmbCustomLayoutVSplit.Items[i];
                        if (viewerConfig.customLayoutVSplit.Equals(tmpEntry.Value.ToString()))
                        {
                            setIdx = i;
                            break;
                        }
                    }
                    cmbCustomLayoutVSplit.SelectedIndex = setIdx;
                }

                if (!viewerConfig.customLayoutHSplit.Equals(""))
                {
                    int setIdx = defaultCustomLayoutHSplitIndex;
                    for (int i = 0; i < cmbCustomLayoutHSplit.Items.Count; i++)
                    {
                        tmpEntry = (DictionaryEntry)cmbCustomLayoutHSplit.Items[i];
                        if (viewerConfig.customLayoutHSplit.Equals(tmpEntry.Value.ToString()))
                        {
                            setIdx = i;
                            break;
                        }
                    }
                    cmbCustomLayoutHSplit.SelectedIndex = setIdx;
                }

                // The child control gets the camera list that readConfigFile trimmed, together
                // with cameraConfig.
                viewerSettingControl.setControlDataFromConfig(viewerConfig.viewerCameraInfo, cameraConfig);

                if (!backgroundColorConfig.color.Equals(""))
                {
                    int setIdx = defaultBackgroundColorIndex;
                    for (int i = 0; i < cmbLiveviewerBackground.Items.Count; i++)
                    {
                        tmpEntry = (DictionaryEntry)cmbLiveviewerBackground.Items[i];
                        if (backgroundColorConfig.color.Equals(tmpEntry.Value.ToString()))
                        {
                            setIdx = i;
                            break;
                        }
                    }
                    cmbLiveviewerBackground.SelectedIndex = setIdx;
                }
            }
        }

        /// <summary>
        /// These are left empty on purpose. Every caller reads the dialog result from ShowDialog.
        /// </summary>
        private void confirmOKEvent()
        {
        }

        private void confirmCancelEvent()
        {
        }

        /// <summary>
        /// The parameters share names with the viewerConfig and backgroundColorConfig fields.
        /// Inside this method those names refer to the arguments, so the fields themselves are not
        /// modified unless they are passed in.
        /// </summary>
        private void setConfigOutDataForView(ref ViewerConfig viewerConfig, ref BackgroundColorConfig backgroundColorConfig)
        {
            DictionaryEntry viewShowInfoEntry = new DictionaryEntry("", "");
            DictionaryEntry liveFittingEntry = new DictionaryEntry("", "");
            DictionaryEntry partingLineSizeEntry = new DictionaryEntry("", "");
            DictionaryEntry startViewerEntry = new DictionaryEntry("", "");
            DictionaryEntry startViewSeqEntry = new DictionaryEntry("", "");
            DictionaryEntry customLayoutUseEntry = new DictionaryEntry("", "");
            DictionaryEntry customLayoutVSplitEntry = new DictionaryEntry("", "");
            DictionaryEntry customLayoutHSplitEntry = new DictionaryEntry("", "");
            DictionaryEntry backgroundColorEntry = new DictionaryEntry("", "");

            if (cmbViewerShowInfo.SelectedItem != null)
            {
                viewShowInfoEntry = (DictionaryEntry)cmbViewerShowInfo.SelectedItem;
            }
            if (cmbLiveviewFitting.SelectedItem != null)
            {
                liveFittingEntry = (DictionaryEntry)cmbLiveviewFitting.SelectedItem;
            }
            if (cmbPartingLineSize.SelectedItem != null)
            {
                partingLineSizeEntry = (DictionaryEntry)cmbPartingLineSize.SelectedItem;
            }
            if (cmbStartViewer.SelectedItem != null)
            {
                startViewerEntry = (DictionaryEntry)cmbStartViewer.SelectedItem;
            }
            if (cmbStartViewerSeq.SelectedItem != null)
            {
                startViewSeqEntry = (DictionaryEntry)cmbStartViewerSeq.SelectedItem;
            }
            if (cmbCustomLayoutUse.SelectedItem != null)
            {
                customLayoutUseEntry = (DictionaryEntry)cmbCustomLayoutUse.SelectedItem;
            }
            if (cmbCustomLayoutVSplit.SelectedItem != null)
            {
                customLayoutVSplitEntry = (DictionaryEntry)cmbCustomLayoutVSplit.SelectedItem;
            }
            if (cmbCustomLayoutHSplit.SelectedItem != null)
            {
                customLayoutHSplitEntry = (DictionaryEntry)cmbCustomLayoutHSplit.SelectedItem;
            }

            // A combo with no selection contributes "" through the ("", "") placeholder entries.
            viewerConfig.viewShowInfo = viewShowInfoEntry.Value.ToString();
            // The typed interval is passed through UtilString.TrimHeadZeroString before it is
            // stored.
            viewerConfig.viewSeqTime = UtilString.TrimHeadZeroString(txtViewerSeqInterval.Text);
            viewerConfig.viewerFitting = liveFittingEntry.Value.ToString();
            viewerConfig.splitLineShow = partingLineSizeEntry.Value.ToString();
            viewerConfig.startViewer = startViewerEntry.Value.ToString();
            // viewSplit is derived, not chosen in the UI. If cmbStartViewer has no selection,
            // int.Parse throws here.
            viewerConfig.viewSplit = translateStartViewerSplit(viewerConfig.startViewer);
            viewerConfig.startViewSeq = startViewSeqEntry.Value.ToString();
            viewerConfig.customLayoutUse = customLayoutUseEntry.Value.ToString();
            viewerConfig.customLayoutVSplit = customLayoutVSplitEntry.Value.ToString();
            viewerConfig.customLayoutHSplit = customLayoutHSplitEntry.Value.ToString();

            viewerConfig.viewerCameraInfo = new List<ViewerCameraInfo>();
            // The list is rebuilt with getMaxViewerNumber entries, each taken from the child
            // control at that index.
            for (int i = 0; i < getMaxViewerNumber(); i++)
            {
                viewerConfig.viewerCameraInfo.Add(viewerSettingControl.getViewerCameraInfo(i, cameraConfig));
            }
            if (cmbLiveviewerBackground.SelectedItem != null)
            {
                backgroundColorEntry = (DictionaryEntry)cmbLiveviewerBackground.SelectedItem;
            }
            backgroundColorConfig.color = backgroundColorEntry.Value.ToString();
        }

        /// <summary>
        /// Maps a start viewer value to a split value. A single screen becomes the half split, and
        /// the vertical single screen the vertical half split ("10" gives "3", "11" gives "8"). Any
        /// other value passes through as it is. int.Parse throws on "", which happens when
        /// cmbStartViewer has no selection.
        /// </summary>
        private string translateStartViewerSplit(string startViewer)
        {
            string retStr = string.Empty;
            int startViewOrder = int.Parse(startViewer);
            switch (startViewOrder)
            {
                case (int)ViewerSplit.VIEWER_SPLIT_SINGLE:
                    retStr = string.Format("{0}", (int)ViewerSplit.VIEWER_SPLIT_HALF);
                    break;
                case (int)ViewerSplit.VIEWER_SPLIT_SINGLE_VR:
                    retStr = string.Format("{0}", (int)ViewerSplit.VIEWER_SPLIT_HALF_VR);
                    break;
                default:
                    retStr = string.Format("{0}", startViewOrder);
                    break;
            }
            return retStr;
        }

        /// <summary>
        /// Opens the custom sequence screen with parameters taken from the current controls.
        /// Unsaved edits must be saved first: if that save does not complete, the screen is not
        /// opened.
        /// </summary>
        private void btnCustomSequence_Click(object sender, EventArgs e)
        {
            bool bMultiView = false;
            int customVSplitVal = 1;
            int customHSplitVal = 1;
            // These defaults (no multi-view, a 1 by 1 layout, direction "normal") stay in place
            // whenever a selection is missing or its lookup throws inside the empty catches.
            string startViewDirection = "normal";

            DictionaryEntry startViewerEntry = new DictionaryEntry("", "");
            DictionaryEntry customUseSpritValueEntry = new DictionaryEntry("", "");
            DictionaryEntry customVSpritValueEntry = new DictionaryEntry("", "");
            DictionaryEntry customHSpritValueEntry = new DictionaryEntry("", "");

            // If the save completes, it reloads the controls, so the values read below are the
            // saved ones. If nothing changed, the current values are used without saving.
            if (isAlterConfigContents(this))
            {
                btnSaveConfigure_Click(sender, e);
                if (saveDialogResult == DialogResult.Cancel)
                {
                    return;
                }
            }


            if (cmbStartViewer.SelectedItem != null)
            {
                try
                {
                    startViewerEntry = (DictionaryEntry)cmbStartViewer.SelectedItem;
                    // Direction is the Rotate column of the first ViewerSplit row that matches the
                    // selected start viewer.
                    startViewDirection = m_main.dsAileConfig.getViewerSplitItemByValue(startViewerEntry.Value.ToString())[0]["Rotate"].ToString();
                }
                catch (Exception err)
                {

                }
            }

            if (cmbCustomLayoutUse.SelectedItem != null)
            {
                try
                {
                    customUseSpritValueEntry = (DictionaryEntry)cmbCustomLayoutUse.SelectedItem;
                    // Value "0" means no multi-view. Any other integer means multi-view, and a
                    // non-integer leaves the false default.
                    if (int.Parse(customUseSpritValueEntry.Value.ToString()) == 0)
                    {
                        bMultiView = false;
                    }
                    else
                    {
                        bMultiView = true;
                    }
                }
                catch (Exception err)
                {

                }
            }

            if (cmbCustomLayoutVSplit.SelectedItem != null)
            {
                try
                {
                    customVSpritValueEntry = (DictionaryEntry)cmbCustomLayoutVSplit.SelectedItem;
                    // The Split column gives the count. For example, V = 3 and H = 2 give 3 * 2 =
                    // 6 cells, which are passed below.
                    customVSplitVal = int.Parse(m_main.dsAileConfig.getCustomLayoutVSplitItemByValue(customVSpritValueEntry.Value.ToString())[0]["Split"].ToString());

                }
                catch (Exception err)
                {

                }
            }

            if (cmbCustomLayoutHSplit.SelectedItem != null)
            {
                try
                {
                    customHSpritValueEntry = (DictionaryEntry)cmbCustomLayoutHSplit.SelectedItem;
                    customHSplitVal = int.Parse(m_main.dsAileConfig.getCustomLayoutHSplitItemByValue(customHSpritValueEntry.Value.ToString())[0]["Split"].ToString());
                }
                catch (Exception err)
                {

                }
            }

            m_main.changeProgressText("表示設定＞カスタムシーケンス設定");
            // The parameters are handed over before changeMainControl switches to the custom
            // sequence control.
            m_main.setCstmSeqControlParameter(bMultiView, (customVSplitVal * customHSplitVal), startViewDirection);
            m_main.changeMainControl(Properties.Settings.Default.CustomSequenceConfigControlIndex);
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. First the interval range is checked,
        /// then the combination of start viewer and custom layout use.
        /// </summary>
        private bool validateViewerSettingInput(ref string message)
        {
            bool bSuccess = true;
            if (bSuccess)
            {
                bSuccess = IsValidateTxtBoxSecond(txtViewerSeqInterval.Text, ref message);
            }

            if (bSuccess)
            {
                DictionaryEntry startViewerEntry = (DictionaryEntry)cmbStartViewer.SelectedItem;
                DictionaryEntry customUseSpritValueEntry = (DictionaryEntry)cmbCustomLayoutUse.SelectedItem;
                // Only when custom layout use holds the CustomLayoutNoUseIndex value does the
                // start viewer matter. It is rejected if it equals CustomLayoutNormalIndex or
                // CustomLayoutVerticalIndex. Here the casts assume both combos have a selection.
                if (customUseSpritValueEntry.Value.ToString().Equals(Properties.Settings.Default.CustomLayoutNoUseIndex))
                {
                    /*
                     * 単画面，半モンの場合，カスタムレイアウト設定禁止
                     */
                    if (startViewerEntry.Value.ToString().Equals(Properties.Settings.Default.CustomLayoutNormalIndex)
                        || startViewerEntry.Value.ToString().Equals(Properties.Settings.Default.CustomLayoutVerticalIndex))
                    {
                        message = m_main.dsAileConfig.getMessage("AS004E003");
                        bSuccess = false;
                    }
                }
            }

            return bSuccess;
        }

        /// <summary>
        /// Empty text fails before parsing. Otherwise the text is parsed and must fall between the
        /// two constants. Text that is not an integer makes int.Parse throw rather than return
        /// false.
        /// </summary>
        private bool IsValidateTxtBoxSecond(string seqTime, ref string message)
        {
            bool bSucess = true;
            if (seqTime.Equals(""))
            {
                bSucess = false;
                message = m_main.dsAileConfig.getMessage("AS004E002");
            }
            if (bSucess)
            {
                int val = int.Parse(seqTime);
                // Both bounds are inclusive. For example, "4" and "61" fail, while "5" and "60"
                // pass.
                if ((val < MIN_VIEWER_SEQ_INTERVAL_TIME) || (val > MAX_VIEWER_SEQ_INTERVAL_TIME))
                {
                    bSucess = false;
                    message = m_main.dsAileConfig.getMessage("AS004E002");
                }
            }
            return bSucess;
        }
    }
}
