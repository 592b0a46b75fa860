/*
 * Edits an ordered list of display steps: each numbered row pairs a view-type combo with a page
 * combo, and rows are paged through by showing or hiding them. The owner calls
 * setCustomSequenceControlParameter, then initControls, which fills every row from the view-type
 * DataRows and selects the type and page stored in the matching CustomSequenceItem.
 * setConfigOutDataForView later reads the selections back into a CustomSequenceConfig. Controls
 * are found by Name with a two-digit row suffix, and each combo item carries that suffix so the
 * change handler can reach its page combo. Page counts divide Settings.Default.CameraMaxNumber by
 * the type's per-page figure, rounded up.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using NetworkMoniteringnitGardevo.Properties;

namespace NetworkMoniteringnitGardevo {
    public class CustomSequenceControl : System.Windows.Forms.UserControl {
        /// <summary>
        /// Read once when the type is first used. MaxSequenceNumber bounds every row loop, so it
        /// must not exceed the 36 rows built in InitializeComponent, or the name lookup returns no
        /// control.
        /// </summary>
        private static readonly int MaxSequenceNumber = Settings.Default.MaxSequenceNumber;
        private static readonly int MaxSequenceItemPerPage = Settings.Default.MaxSequenceItemPerPage;
        private static readonly int MaxSequenceSettingPage = Settings.Default.MaxSequenceSettingPage;
        /// <summary>
        /// Divisor for the page count of "custom" view types; replaced by
        /// setCustomSequenceControlParameter.
        /// </summary>
        private int CustomLayoutViewPerPage = 36;

        /// <summary>
        /// Item stored in each view-type combo. SeqNumber is the owning row's two-digit suffix,
        /// such as "07", used to find that row's page combo.
        /// </summary>
        public class CustomSeqTypeItemSet {
            public string Name { get; set; }
            public string Value { get; set; }
            public string ViewPerPage { get; set; }
            public string SeqNumber { get; set; }
            public CustomSeqTypeItemSet(string name, string value, string viewPerPage, string seqNumber) {
                this.Name = name;
                this.Value = value;
                this.ViewPerPage = viewPerPage;
                this.SeqNumber = seqNumber;
            }
        }

        public CustomSequenceControl() {
            InitializeComponent();
        }

        private void updateCurrentPageText() {
            // cur_page is zero-based, so page index 0 is shown as "1ページ".
            this.lblCurrentViewListPage.Text = string.Format("{0}ページ", cur_page + 1);
        }

        /// <summary>
        /// Resets the list to its first page and applies visibility before the combos are filled.
        /// </summary>
        public void initControls(List<CustomSequenceItem> seqConfigList, DataRow[] viewTypeData) {
            cur_page = 0;
            isVisibleViewList();
            setComboBoxInitItem(seqConfigList, viewTypeData);
        }

        /// <summary>
        /// Must run before initControls, because UseCustomLayout is only checked while the
        /// view-type combos are filled.
        /// </summary>
        public void setCustomSequenceControlParameter(bool useCustomLayout, int ViewPerPage) {
            this.UseCustomLayout = useCustomLayout;
            this.CustomLayoutViewPerPage = ViewPerPage;
        }

        /// <summary>
        /// Rebuilds every row: fills the view-type combo, selects the entry whose Value equals the
        /// stored ViewTypeValue (index 0 if none matches), then builds the page combo for that
        /// type.
        /// </summary>
        public void setComboBoxInitItem(List<CustomSequenceItem> seqConfigList, DataRow[] viewTypeData) {
            //  レイアウトの動き防止
            this.SuspendLayout();

            int i;
            for (i = 1; i <= MaxSequenceNumber; i++) {
                //  ユニークな名前を作る
                string viewTypeControlName = string.Format("cmbViewType{0:D2}", i);
                string viewPageComboControlName = string.Format("cmbViewPage{0:D2}", i);

                //  Controlを見つける
                ComboBox viewTypeCombo = (ComboBox)(this.Controls[viewTypeControlName]);
                ComboBox viewPageCombo = (ComboBox)(this.Controls[viewPageComboControlName]);

                viewTypeCombo.Items.Clear();
                //  （登録されているもの未満で）リストに名前をセットする
                setComboItemFromDataset(viewTypeCombo, viewTypeData, string.Format("{0:D2}", i));

                // Any exception here, such as seqConfigList holding fewer than MaxSequenceNumber
                // entries, sends the row to the catch block, which selects the first view type and
                // its first page.
                try {
                    int sel = 0;
                    CustomSeqTypeItemSet setItem = (CustomSeqTypeItemSet)viewTypeCombo.Items[sel];
                    for (int j = 0; j < viewTypeCombo.Items.Count; j++) {
                        CustomSeqTypeItemSet compareItem = (CustomSeqTypeItemSet)viewTypeCombo.Items[j];
                        // The first item with an equal Value wins; later duplicates are never
                        // selected.
                        if (seqConfigList[i - 1].ViewTypeValue.Equals(compareItem.Value.ToString())) {
                            sel = j;
                            setItem = compareItem;
                            break;
                        }
                    }

                    // The combo was just cleared, so setting an index raises SelectedIndexChanged,
                    // whose handler builds the page combo from its old selection. The next call
                    // must follow it to overwrite that with the stored page.
                    viewTypeCombo.SelectedIndex = sel;
                    // Stored pages are 1-based; Page - 1 gives the zero-based index the overload
                    // expects.
                    setPageComboItem(viewPageCombo, setItem, seqConfigList[i - 1].Page - 1);

                } catch (Exception) {
                    //  ここに来たらJsonファイルをいじっている可能性がある
                    viewTypeCombo.SelectedIndex = 0;
                    CustomSeqTypeItemSet setItem = (CustomSeqTypeItemSet)viewTypeCombo.SelectedItem;
                    setPageComboItem(viewPageCombo, setItem, 0);
                }
            }

            //  レイアウトの動き防止 終了
            this.ResumeLayout();
        }

        /// <summary>
        /// Adds one item per DataRow, reading its "Name", "Value" and "ViewPerPage" columns. Rows
        /// marked "custom" are skipped unless UseCustomLayout is set.
        /// </summary>
        private void setComboItemFromDataset(ComboBox cmbObj, DataRow[] setDataRows, string numberStr) {
            cmbObj.Items.Clear();
            foreach (DataRow viewtypeRow in setDataRows) {
                if(viewtypeRow["ViewPerPage"].ToString().Equals("custom")) {
                    if (this.UseCustomLayout)
                        cmbObj.Items.Add(new CustomSeqTypeItemSet(viewtypeRow["Name"].ToString(), viewtypeRow["Value"].ToString(), viewtypeRow["ViewPerPage"].ToString(), numberStr));
                    else
                        continue;
                } else {
                    cmbObj.Items.Add(new CustomSeqTypeItemSet(viewtypeRow["Name"].ToString(), viewtypeRow["Value"].ToString(), viewtypeRow["ViewPerPage"].ToString(), numberStr));
                }
            }
            // Items are plain objects, so these make the list show Name while Value serves as the
            // value.
            cmbObj.DisplayMember = "Name";
            cmbObj.ValueMember = "Value";
        }
        /// <summary>
        /// Builds a new list, one entry per row in order, from each row's selected view type and
        /// page. Each view-type combo must have a selection, since its item's Value is read.
        /// </summary>
        public void setConfigOutDataForView(ref CustomSequenceConfig customSeqConfig) {
            List<CustomSequenceItem> seqConfigList = new List<CustomSequenceItem>();
            for (int i = 1; i <= MaxSequenceNumber; i++) {
                string viewTypeControlName = string.Format("cmbViewType{0:D2}", i);
                string viewPageComboControlName = string.Format("cmbViewPage{0:D2}", i);

                ComboBox viewTypeCombo = (ComboBox)(this.Controls[viewTypeControlName]);
                ComboBox viewPageCombo = (ComboBox)(this.Controls[viewPageComboControlName]);
                //  Print選択しているCustomSeqType
                CustomSeqTypeItemSet item = (CustomSeqTypeItemSet)viewTypeCombo.SelectedItem;

                // Converts the zero-based page index back to a 1-based page; a page combo with no
                // selection gives page 0.
                CustomSequenceItem seqItem = new CustomSequenceItem(item.Value, viewPageCombo.SelectedIndex + 1);

                seqConfigList.Add(seqItem);
            }
            // Replaces the config's list outright rather than merging into it.
            customSeqConfig.customSeqList = seqConfigList;
        }

        /// <summary>
        /// Here selectPage is 1-based: it fills "1ページ" to maxPage and selects index selectPage - 1.
        /// </summary>
        private void setPageComboItem(ComboBox cmbObj, int maxPage, int selectPage) {
            cmbObj.Items.Clear();

            for (int i = 0; i < maxPage; i++) {
                cmbObj.Items.Add(string.Format("{0}ページ", i + 1));
            }

            cmbObj.SelectedIndex = selectPage - 1;
        }

        /// <summary>
        /// Takes selectPage as a zero-based index, or -1 for none, and converts it to 1-based for
        /// the overload above. Example: CameraMaxNumber 50 and ViewPerPage "16" give 50/16 = 3,
        /// remainder 2, so 4 pages; index 2 passes 4 &gt;= 3, becomes 3, and "3ページ" is selected.
        /// </summary>
        private void setPageComboItem(ComboBox cmbObj, CustomSeqTypeItemSet item, int selectPage) {
            try {
                int maxPage = 1;
                cmbObj.Items.Clear();
                cmbObj.Enabled = true;
                // A "disable" type gets a single page, and its combo is greyed out.
                if (item.ViewPerPage.Equals("disable")) {
                    cmbObj.Enabled = false;
                    selectPage = 1;
                } else if (item.ViewPerPage.Equals("custom")) {
                    // Same ceiling division as below, with CustomLayoutViewPerPage as the divisor:
                    // 50 cameras at 36 per page give 1, remainder 14, so 2 pages.
                    maxPage = Settings.Default.CameraMaxNumber / this.CustomLayoutViewPerPage;
                    //  割り切れない場合
                    if (Settings.Default.CameraMaxNumber % this.CustomLayoutViewPerPage != 0)
                        maxPage++;

                    // An index outside the new page range falls back to page 1. Example: index 4
                    // with 4 pages fails 4 < 5, so page 1 is selected.
                    if (selectPage == -1 || maxPage < selectPage + 1)
                        selectPage = 1;
                    else
                        //  Print用ページ番号とDisp用ページ番号の誤差を修正
                        selectPage++;
                } else {
                    // A ViewPerPage that is not an integer, or is zero, throws here and lands in
                    // the catch below.
                    maxPage = Settings.Default.CameraMaxNumber / int.Parse(item.ViewPerPage);
                    //  割り切れない場合
                    if (Settings.Default.CameraMaxNumber % int.Parse(item.ViewPerPage) != 0)
                        maxPage++;

                    if (selectPage == -1 || maxPage < selectPage + 1)
                        selectPage = 1;
                    else
                        //  Print用ページ番号とDisp用ページ番号の誤差を修正
                        selectPage++;
                }

                setPageComboItem(cmbObj, maxPage, selectPage);

            } catch (Exception ex) {
                // The failure is only written to the console; the page combo stays cleared and
                // enabled.
                System.Console.WriteLine("setPageComboItem Error: " + ex.Message);
            }
        }

        #region  Viewリスト表示部
        /// <summary>
        /// Zero-based page of the row list, kept between 0 and MaxSequenceSettingPage - 1 by the
        /// paging buttons.
        /// </summary>
        private int cur_page;
        /// <summary>
        /// False until setCustomSequenceControlParameter is called, so "custom" types are hidden by
        /// default.
        /// </summary>
        private bool UseCustomLayout;

        /// <summary>
        /// Shows the rows on cur_page and hides all others. InitializeComponent puts rows 19 to 36
        /// at the same positions as rows 1 to 18, so visibility alone decides which set is on
        /// screen.
        /// </summary>
        private void isVisibleViewList() {
            int i;
            for (i = 1; i <= MaxSequenceNumber; i++) {
                string viewItemNumber = string.Format("{0:D2}", i);
                string labelSeq = string.Format("lblSequence{0}", viewItemNumber);
                string viewTypeControlName = string.Format("cmbViewType{0}", viewItemNumber);
                string viewPageComboControlName = string.Format("cmbViewPage{0}", viewItemNumber);

                ComboBox viewTypeCombo = (ComboBox)(this.Controls[viewTypeControlName]);
                ComboBox viewPageCombo = (ComboBox)(this.Controls[viewPageComboControlName]);

                isVisibleViewItem(this.Controls[labelSeq], i - 1);
                isVisibleViewItem(viewTypeCombo, i - 1);
                isVisibleViewItem(viewPageCombo, i - 1);
            }

            updateCurrentPageText();
        }

        /// <summary>
        /// no is the zero-based row index. Example: with 18 rows per page and cur_page 1, indexes
        /// 18 to 35 (rows 19 to 36) are shown.
        /// </summary>
        private void isVisibleViewItem(Control ctl, int no) {
            int lower = cur_page * MaxSequenceItemPerPage;
            int upper = (cur_page + 1) * MaxSequenceItemPerPage;

            if (no >= lower && no < upper) {
                ctl.Visible = true;
            } else {
                ctl.Visible = false;
            }
        }

        private void btnNextViewList_Click(object sender, EventArgs e) {
            // Wraps from the last page back to the first.
            cur_page = (cur_page + 1) % MaxSequenceSettingPage;
            isVisibleViewList();
        }

        private void btnPrevViewList_Click(object sender, EventArgs e) {
            // Adding MaxSequenceSettingPage keeps the operand non-negative: with 2 pages, page 0
            // becomes (2 + 0 - 1) % 2 = 1.
            cur_page = (MaxSequenceSettingPage + cur_page - 1) % MaxSequenceSettingPage;
            isVisibleViewList();
        }

        #endregion

        /// <summary>
        /// Rebuilds the page combo of the same row when a view type is chosen, keeping the current
        /// page if the new type still has it.
        /// </summary>
        private void cmbViewType_SelectedIndexChanged(object sender, EventArgs e) {
            CustomSeqTypeItemSet item = ((ComboBox)sender).SelectedItem as CustomSeqTypeItemSet;
            string viewPageComboControlName = string.Format("cmbViewPage{0}", item.SeqNumber);
            ComboBox viewPageCombo = (ComboBox)(this.Controls[viewPageComboControlName]);

            // If no control has the built name, -1 is passed, which the overload treats as no
            // selection.
            int selpage = viewPageCombo != null ? viewPageCombo.SelectedIndex : -1;
            setPageComboItem(viewPageCombo, item, selpage);
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            // components is null unless something assigns it, and the controls are released by
            // base.Dispose.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.lblHeaderViewPage = new System.Windows.Forms.Label();
            this.lblHeaderSequenceIndex = new System.Windows.Forms.Label();
            this.lblHeaderViewType = new System.Windows.Forms.Label();
            this.lblSequence01 = new System.Windows.Forms.Label();
            this.cmbViewType01 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage01 = new System.Windows.Forms.ComboBox();
            this.lblSequence02 = new System.Windows.Forms.Label();
            this.cmbViewType02 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage02 = new System.Windows.Forms.ComboBox();
            this.lblSequence03 = new System.Windows.Forms.Label();
            this.cmbViewType03 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage03 = new System.Windows.Forms.ComboBox();
            this.lblSequence04 = new System.Windows.Forms.Label();
            this.cmbViewType04 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage04 = new System.Windows.Forms.ComboBox();
            this.lblSequence05 = new System.Windows.Forms.Label();
            this.cmbViewType05 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage05 = new System.Windows.Forms.ComboBox();
            this.lblSequence06 = new System.Windows.Forms.Label();
            this.cmbViewType06 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage06 = new System.Windows.Forms.ComboBox();
            this.lblSequence07 = new System.Windows.Forms.Label();
            this.cmbViewType07 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage07 = new System.Windows.Forms.ComboBox();
            this.lblSequence08 = new System.Windows.Forms.Label();
            this.cmbViewType08 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage08 = new System.Windows.Forms.ComboBox();
            this.lblSequence09 = new System.Windows.Forms.Label();
            this.cmbViewType09 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage09 = new System.Windows.Forms.ComboBox();
            this.lblSequence10 = new System.Windows.Forms.Label();
            this.cmbViewType10 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage10 = new System.Windows.Forms.ComboBox();
            this.lblSequence11 = new System.Windows.Forms.Label();
            this.cmbViewType11 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage11 = new System.Windows.Forms.ComboBox();
            this.lblSequence12 = new System.Windows.Forms.Label();
            this.cmbViewType12 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage12 = new System.Windows.Forms.ComboBox();
            this.lblSequence13 = new System.Windows.Forms.Label();
            this.cmbViewType13 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage13 = new System.Windows.Forms.ComboBox();
            this.lblSequence14 = new System.Windows.Forms.Label();
            this.cmbViewType14 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage14 = new System.Windows.Forms.ComboBox();
            this.lblSequence15 = new System.Windows.Forms.Label();
            this.cmbViewType15 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage15 = new System.Windows.Forms.ComboBox();
            this.lblSequence16 = new System.Windows.Forms.Label();
            this.cmbViewType16 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage16 = new System.Windows.Forms.ComboBox();
            this.lblSequence17 = new System.Windows.Forms.Label();
            this.cmbViewType17 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage17 = new System.Windows.Forms.ComboBox();
            this.lblSequence18 = new System.Windows.Forms.Label();
            this.cmbViewType18 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage18 = new System.Windows.Forms.ComboBox();
            this.lblSequence19 = new System.Windows.Forms.Label();
            this.cmbViewType19 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage19 = new System.Windows.Forms.ComboBox();
            this.lblSequence20 = new System.Windows.Forms.Label();
            this.cmbViewType20 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage20 = new System.Windows.Forms.ComboBox();
            this.lblSequence21 = new System.Windows.Forms.Label();
            this.cmbViewType21 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage21 = new System.Windows.Forms.ComboBox();
            this.lblSequence22 = new System.Windows.Forms.Label();
            this.cmbViewType22 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage22 = new System.Windows.Forms.ComboBox();
            this.lblSequence23 = new System.Windows.Forms.Label();
            this.cmbViewType23 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage23 = new System.Windows.Forms.ComboBox();
            this.lblSequence24 = new System.Windows.Forms.Label();
            this.cmbViewType24 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage24 = new System.Windows.Forms.ComboBox();
            this.lblSequence25 = new System.Windows.Forms.Label();
            this.cmbViewType25 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage25 = new System.Windows.Forms.ComboBox();
            this.lblSequence26 = new System.Windows.Forms.Label();
            this.cmbViewType26 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage26 = new System.Windows.Forms.ComboBox();
            this.lblSequence27 = new System.Windows.Forms.Label();
            this.cmbViewType27 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage27 = new System.Windows.Forms.ComboBox();
            this.lblSequence28 = new System.Windows.Forms.Label();
            this.cmbViewType28 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage28 = new System.Windows.Forms.ComboBox();
            this.lblSequence29 = new System.Windows.Forms.Label();
            this.cmbViewType29 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage29 = new System.Windows.Forms.ComboBox();
            this.lblSequence30 = new System.Windows.Forms.Label();
            this.cmbViewType30 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage30 = new System.Windows.Forms.ComboBox();
            this.lblSequence31 = new System.Windows.Forms.Label();
            this.cmbViewType31 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage31 = new System.Windows.Forms.ComboBox();
            this.lblSequence32 = new System.Windows.Forms.Label();
            this.cmbViewType32 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage32 = new System.Windows.Forms.ComboBox();
            this.lblSequence33 = new System.Windows.Forms.Label();
            this.cmbViewType33 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage33 = new System.Windows.Forms.ComboBox();
            this.lblSequence34 = new System.Windows.Forms.Label();
            this.cmbViewType34 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage34 = new System.Windows.Forms.ComboBox();
            this.lblSequence35 = new System.Windows.Forms.Label();
            this.cmbViewType35 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage35 = new System.Windows.Forms.ComboBox();
            this.lblSequence36 = new System.Windows.Forms.Label();
            this.cmbViewType36 = new System.Windows.Forms.ComboBox();
            this.cmbViewPage36 = new System.Windows.Forms.ComboBox();
            this.lblCurrentViewListPage = new System.Windows.Forms.Label();
            this.btnNextViewList = new System.Windows.Forms.Button();
            this.btnPrevViewList = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblHeaderViewPage
            // 
            this.lblHeaderViewPage.BackColor = System.Drawing.SystemColors.Info;
            this.lblHeaderViewPage.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHeaderViewPage.Location = new System.Drawing.Point(329, 0);
            this.lblHeaderViewPage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblHeaderViewPage.Name = "lblHeaderViewPage";
            this.lblHeaderViewPage.Size = new System.Drawing.Size(240, 25);
            this.lblHeaderViewPage.TabIndex = 100;
            this.lblHeaderViewPage.Text = "ページ";
            this.lblHeaderViewPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHeaderSequenceIndex
            // 
            this.lblHeaderSequenceIndex.BackColor = System.Drawing.SystemColors.Info;
            this.lblHeaderSequenceIndex.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHeaderSequenceIndex.Location = new System.Drawing.Point(8, 0);
            this.lblHeaderSequenceIndex.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblHeaderSequenceIndex.Name = "lblHeaderSequenceIndex";
            this.lblHeaderSequenceIndex.Size = new System.Drawing.Size(72, 25);
            this.lblHeaderSequenceIndex.TabIndex = 101;
            this.lblHeaderSequenceIndex.Text = "表示順";
            this.lblHeaderSequenceIndex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHeaderViewType
            // 
            this.lblHeaderViewType.BackColor = System.Drawing.SystemColors.Info;
            this.lblHeaderViewType.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHeaderViewType.Location = new System.Drawing.Point(85, 0);
            this.lblHeaderViewType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblHeaderViewType.Name = "lblHeaderViewType";
            this.lblHeaderViewType.Size = new System.Drawing.Size(240, 25);
            this.lblHeaderViewType.TabIndex = 102;
            this.lblHeaderViewType.Text = "分割数";
            this.lblHeaderViewType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSequence01
            // 
            this.lblSequence01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence01.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence01.Location = new System.Drawing.Point(8, 28);
            this.lblSequence01.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence01.Name = "lblSequence01";
            this.lblSequence01.Size = new System.Drawing.Size(72, 25);
            this.lblSequence01.TabIndex = 100;
            this.lblSequence01.Text = "1";
            this.lblSequence01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType01
            // 
            this.cmbViewType01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType01.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType01.FormattingEnabled = true;
            this.cmbViewType01.Location = new System.Drawing.Point(85, 27);
            this.cmbViewType01.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType01.Name = "cmbViewType01";
            this.cmbViewType01.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType01.TabIndex = 101;
            this.cmbViewType01.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage01
            // 
            this.cmbViewPage01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage01.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage01.FormattingEnabled = true;
            this.cmbViewPage01.Location = new System.Drawing.Point(329, 27);
            this.cmbViewPage01.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage01.Name = "cmbViewPage01";
            this.cmbViewPage01.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage01.TabIndex = 102;
            // 
            // lblSequence02
            // 
            this.lblSequence02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence02.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence02.Location = new System.Drawing.Point(8, 55);
            this.lblSequence02.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence02.Name = "lblSequence02";
            this.lblSequence02.Size = new System.Drawing.Size(72, 25);
            this.lblSequence02.TabIndex = 103;
            this.lblSequence02.Text = "2";
            this.lblSequence02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType02
            // 
            this.cmbViewType02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType02.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType02.FormattingEnabled = true;
            this.cmbViewType02.Location = new System.Drawing.Point(85, 54);
            this.cmbViewType02.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType02.Name = "cmbViewType02";
            this.cmbViewType02.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType02.TabIndex = 103;
            this.cmbViewType02.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage02
            // 
            this.cmbViewPage02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage02.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage02.FormattingEnabled = true;
            this.cmbViewPage02.Location = new System.Drawing.Point(329, 54);
            this.cmbViewPage02.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage02.Name = "cmbViewPage02";
            this.cmbViewPage02.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage02.TabIndex = 104;
            // 
            // lblSequence03
            // 
            this.lblSequence03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence03.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence03.Location = new System.Drawing.Point(8, 82);
            this.lblSequence03.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence03.Name = "lblSequence03";
            this.lblSequence03.Size = new System.Drawing.Size(72, 25);
            this.lblSequence03.TabIndex = 106;
            this.lblSequence03.Text = "3";
            this.lblSequence03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType03
            // 
            this.cmbViewType03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType03.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType03.FormattingEnabled = true;
            this.cmbViewType03.Location = new System.Drawing.Point(85, 81);
            this.cmbViewType03.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType03.Name = "cmbViewType03";
            this.cmbViewType03.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType03.TabIndex = 105;
            this.cmbViewType03.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage03
            // 
            this.cmbViewPage03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage03.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage03.FormattingEnabled = true;
            this.cmbViewPage03.Location = new System.Drawing.Point(329, 81);
            this.cmbViewPage03.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage03.Name = "cmbViewPage03";
            this.cmbViewPage03.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage03.TabIndex = 106;
            // 
            // lblSequence04
            // 
            this.lblSequence04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence04.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence04.Location = new System.Drawing.Point(8, 109);
            this.lblSequence04.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence04.Name = "lblSequence04";
            this.lblSequence04.Size = new System.Drawing.Size(72, 25);
            this.lblSequence04.TabIndex = 109;
            this.lblSequence04.Text = "4";
            this.lblSequence04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType04
            // 
            this.cmbViewType04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType04.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType04.FormattingEnabled = true;
            this.cmbViewType04.Location = new System.Drawing.Point(85, 108);
            this.cmbViewType04.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType04.Name = "cmbViewType04";
            this.cmbViewType04.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType04.TabIndex = 107;
            this.cmbViewType04.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage04
            // 
            this.cmbViewPage04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage04.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage04.FormattingEnabled = true;
            this.cmbViewPage04.Location = new System.Drawing.Point(329, 108);
            this.cmbViewPage04.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage04.Name = "cmbViewPage04";
            this.cmbViewPage04.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage04.TabIndex = 108;
            // 
            // lblSequence05
            // 
            this.lblSequence05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence05.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence05.Location = new System.Drawing.Point(8, 136);
            this.lblSequence05.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence05.Name = "lblSequence05";
            this.lblSequence05.Size = new System.Drawing.Size(72, 25);
            this.lblSequence05.TabIndex = 112;
            this.lblSequence05.Text = "5";
            this.lblSequence05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType05
            // 
            this.cmbViewType05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType05.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType05.FormattingEnabled = true;
            this.cmbViewType05.Location = new System.Drawing.Point(85, 135);
            this.cmbViewType05.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType05.Name = "cmbViewType05";
            this.cmbViewType05.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType05.TabIndex = 109;
            this.cmbViewType05.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage05
            // 
            this.cmbViewPage05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage05.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage05.FormattingEnabled = true;
            this.cmbViewPage05.Location = new System.Drawing.Point(329, 135);
            this.cmbViewPage05.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage05.Name = "cmbViewPage05";
            this.cmbViewPage05.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage05.TabIndex = 110;
            // 
            // lblSequence06
            // 
            this.lblSequence06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence06.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence06.Location = new System.Drawing.Point(8, 163);
            this.lblSequence06.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence06.Name = "lblSequence06";
            this.lblSequence06.Size = new System.Drawing.Size(72, 25);
            this.lblSequence06.TabIndex = 115;
            this.lblSequence06.Text = "6";
            this.lblSequence06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType06
            // 
            this.cmbViewType06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType06.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType06.FormattingEnabled = true;
            this.cmbViewType06.Location = new System.Drawing.Point(85, 162);
            this.cmbViewType06.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType06.Name = "cmbViewType06";
            this.cmbViewType06.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType06.TabIndex = 111;
            this.cmbViewType06.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage06
            // 
            this.cmbViewPage06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage06.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage06.FormattingEnabled = true;
            this.cmbViewPage06.Location = new System.Drawing.Point(329, 162);
            this.cmbViewPage06.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage06.Name = "cmbViewPage06";
            this.cmbViewPage06.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage06.TabIndex = 112;
            // 
            // lblSequence07
            // 
            this.lblSequence07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence07.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence07.Location = new System.Drawing.Point(8, 190);
            this.lblSequence07.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence07.Name = "lblSequence07";
            this.lblSequence07.Size = new System.Drawing.Size(72, 25);
            this.lblSequence07.TabIndex = 118;
            this.lblSequence07.Text = "7";
            this.lblSequence07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType07
            // 
            this.cmbViewType07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType07.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType07.FormattingEnabled = true;
            this.cmbViewType07.Location = new System.Drawing.Point(85, 189);
            this.cmbViewType07.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType07.Name = "cmbViewType07";
            this.cmbViewType07.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType07.TabIndex = 113;
            this.cmbViewType07.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage07
            // 
            this.cmbViewPage07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage07.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage07.FormattingEnabled = true;
            this.cmbViewPage07.Location = new System.Drawing.Point(329, 189);
            this.cmbViewPage07.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage07.Name = "cmbViewPage07";
            this.cmbViewPage07.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage07.TabIndex = 114;
            // 
            // lblSequence08
            // 
            this.lblSequence08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence08.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence08.Location = new System.Drawing.Point(8, 217);
            this.lblSequence08.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence08.Name = "lblSequence08";
            this.lblSequence08.Size = new System.Drawing.Size(72, 25);
            this.lblSequence08.TabIndex = 121;
            this.lblSequence08.Text = "8";
            this.lblSequence08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType08
            // 
            this.cmbViewType08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType08.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType08.FormattingEnabled = true;
            this.cmbViewType08.Location = new System.Drawing.Point(85, 216);
            this.cmbViewType08.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType08.Name = "cmbViewType08";
            this.cmbViewType08.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType08.TabIndex = 115;
            this.cmbViewType08.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage08
            // 
            this.cmbViewPage08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage08.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage08.FormattingEnabled = true;
            this.cmbViewPage08.Location = new System.Drawing.Point(329, 216);
            this.cmbViewPage08.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage08.Name = "cmbViewPage08";
            this.cmbViewPage08.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage08.TabIndex = 116;
            // 
            // lblSequence09
            // 
            this.lblSequence09.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence09.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence09.Location = new System.Drawing.Point(8, 244);
            this.lblSequence09.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence09.Name = "lblSequence09";
            this.lblSequence09.Size = new System.Drawing.Size(72, 25);
            this.lblSequence09.TabIndex = 124;
            this.lblSequence09.Text = "9";
            this.lblSequence09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType09
            // 
            this.cmbViewType09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType09.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType09.FormattingEnabled = true;
            this.cmbViewType09.Location = new System.Drawing.Point(85, 243);
            this.cmbViewType09.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType09.Name = "cmbViewType09";
            this.cmbViewType09.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType09.TabIndex = 117;
            this.cmbViewType09.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage09
            // 
            this.cmbViewPage09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage09.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage09.FormattingEnabled = true;
            this.cmbViewPage09.Location = new System.Drawing.Point(329, 243);
            this.cmbViewPage09.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage09.Name = "cmbViewPage09";
            this.cmbViewPage09.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage09.TabIndex = 118;
            // 
            // lblSequence10
            // 
            this.lblSequence10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence10.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence10.Location = new System.Drawing.Point(8, 271);
            this.lblSequence10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence10.Name = "lblSequence10";
            this.lblSequence10.Size = new System.Drawing.Size(72, 25);
            this.lblSequence10.TabIndex = 127;
            this.lblSequence10.Text = "10";
            this.lblSequence10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType10
            // 
            this.cmbViewType10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType10.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType10.FormattingEnabled = true;
            this.cmbViewType10.Location = new System.Drawing.Point(85, 270);
            this.cmbViewType10.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType10.Name = "cmbViewType10";
            this.cmbViewType10.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType10.TabIndex = 119;
            this.cmbViewType10.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage10
            // 
            this.cmbViewPage10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage10.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage10.FormattingEnabled = true;
            this.cmbViewPage10.Location = new System.Drawing.Point(329, 270);
            this.cmbViewPage10.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage10.Name = "cmbViewPage10";
            this.cmbViewPage10.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage10.TabIndex = 120;
            // 
            // lblSequence11
            // 
            this.lblSequence11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence11.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence11.Location = new System.Drawing.Point(8, 298);
            this.lblSequence11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence11.Name = "lblSequence11";
            this.lblSequence11.Size = new System.Drawing.Size(72, 25);
            this.lblSequence11.TabIndex = 130;
            this.lblSequence11.Text = "11";
            this.lblSequence11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType11
            // 
            this.cmbViewType11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType11.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType11.FormattingEnabled = true;
            this.cmbViewType11.Location = new System.Drawing.Point(85, 297);
            this.cmbViewType11.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType11.Name = "cmbViewType11";
            this.cmbViewType11.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType11.TabIndex = 121;
            this.cmbViewType11.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage11
            // 
            this.cmbViewPage11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage11.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage11.FormattingEnabled = true;
            this.cmbViewPage11.Location = new System.Drawing.Point(329, 297);
            this.cmbViewPage11.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage11.Name = "cmbViewPage11";
            this.cmbViewPage11.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage11.TabIndex = 122;
            // 
            // lblSequence12
            // 
            this.lblSequence12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence12.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence12.Location = new System.Drawing.Point(8, 325);
            this.lblSequence12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence12.Name = "lblSequence12";
            this.lblSequence12.Size = new System.Drawing.Size(72, 25);
            this.lblSequence12.TabIndex = 133;
            this.lblSequence12.Text = "12";
            this.lblSequence12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType12
            // 
            this.cmbViewType12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType12.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType12.FormattingEnabled = true;
            this.cmbViewType12.Location = new System.Drawing.Point(85, 324);
            this.cmbViewType12.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType12.Name = "cmbViewType12";
            this.cmbViewType12.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType12.TabIndex = 123;
            this.cmbViewType12.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage12
            // 
            this.cmbViewPage12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage12.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage12.FormattingEnabled = true;
            this.cmbViewPage12.Location = new System.Drawing.Point(329, 324);
            this.cmbViewPage12.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage12.Name = "cmbViewPage12";
            this.cmbViewPage12.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage12.TabIndex = 124;
            // 
            // lblSequence13
            // 
            this.lblSequence13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence13.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence13.Location = new System.Drawing.Point(8, 352);
            this.lblSequence13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence13.Name = "lblSequence13";
            this.lblSequence13.Size = new System.Drawing.Size(72, 25);
            this.lblSequence13.TabIndex = 136;
            this.lblSequence13.Text = "13";
            this.lblSequence13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType13
            // 
            this.cmbViewType13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType13.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType13.FormattingEnabled = true;
            this.cmbViewType13.Location = new System.Drawing.Point(85, 351);
            this.cmbViewType13.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType13.Name = "cmbViewType13";
            this.cmbViewType13.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType13.TabIndex = 126;
            this.cmbViewType13.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage13
            // 
            this.cmbViewPage13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage13.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage13.FormattingEnabled = true;
            this.cmbViewPage13.Location = new System.Drawing.Point(329, 351);
            this.cmbViewPage13.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage13.Name = "cmbViewPage13";
            this.cmbViewPage13.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage13.TabIndex = 127;
            // 
            // lblSequence14
            // 
            this.lblSequence14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence14.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence14.Location = new System.Drawing.Point(8, 379);
            this.lblSequence14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence14.Name = "lblSequence14";
            this.lblSequence14.Size = new System.Drawing.Size(72, 25);
            this.lblSequence14.TabIndex = 139;
            this.lblSequence14.Text = "14";
            this.lblSequence14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType14
            // 
            this.cmbViewType14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType14.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType14.FormattingEnabled = true;
            this.cmbViewType14.Location = new System.Drawing.Point(85, 378);
            this.cmbViewType14.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType14.Name = "cmbViewType14";
            this.cmbViewType14.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType14.TabIndex = 128;
            this.cmbViewType14.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage14
            // 
            this.cmbViewPage14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage14.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage14.FormattingEnabled = true;
            this.cmbViewPage14.Location = new System.Drawing.Point(329, 378);
            this.cmbViewPage14.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage14.Name = "cmbViewPage14";
            this.cmbViewPage14.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage14.TabIndex = 129;
            // 
            // lblSequence15
            // 
            this.lblSequence15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence15.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence15.Location = new System.Drawing.Point(8, 406);
            this.lblSequence15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence15.Name = "lblSequence15";
            this.lblSequence15.Size = new System.Drawing.Size(72, 25);
            this.lblSequence15.TabIndex = 142;
            this.lblSequence15.Text = "15";
            this.lblSequence15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType15
            // 
            this.cmbViewType15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType15.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType15.FormattingEnabled = true;
            this.cmbViewType15.Location = new System.Drawing.Point(85, 405);
            this.cmbViewType15.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType15.Name = "cmbViewType15";
            this.cmbViewType15.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType15.TabIndex = 130;
            this.cmbViewType15.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage15
            // 
            this.cmbViewPage15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage15.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage15.FormattingEnabled = true;
            this.cmbViewPage15.Location = new System.Drawing.Point(329, 405);
            this.cmbViewPage15.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage15.Name = "cmbViewPage15";
            this.cmbViewPage15.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage15.TabIndex = 131;
            // 
            // lblSequence16
            // 
            this.lblSequence16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence16.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence16.Location = new System.Drawing.Point(8, 433);
            this.lblSequence16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence16.Name = "lblSequence16";
            this.lblSequence16.Size = new System.Drawing.Size(72, 25);
            this.lblSequence16.TabIndex = 145;
            this.lblSequence16.Text = "16";
            this.lblSequence16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType16
            // 
            this.cmbViewType16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType16.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType16.FormattingEnabled = true;
            this.cmbViewType16.Location = new System.Drawing.Point(85, 432);
            this.cmbViewType16.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType16.Name = "cmbViewType16";
            this.cmbViewType16.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType16.TabIndex = 132;
            this.cmbViewType16.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage16
            // 
            this.cmbViewPage16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage16.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage16.FormattingEnabled = true;
            this.cmbViewPage16.Location = new System.Drawing.Point(329, 432);
            this.cmbViewPage16.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage16.Name = "cmbViewPage16";
            this.cmbViewPage16.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage16.TabIndex = 133;
            // 
            // lblSequence17
            // 
            this.lblSequence17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence17.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence17.Location = new System.Drawing.Point(8, 460);
            this.lblSequence17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence17.Name = "lblSequence17";
            this.lblSequence17.Size = new System.Drawing.Size(72, 25);
            this.lblSequence17.TabIndex = 148;
            this.lblSequence17.Text = "17";
            this.lblSequence17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType17
            // 
            this.cmbViewType17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType17.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType17.FormattingEnabled = true;
            this.cmbViewType17.Location = new System.Drawing.Point(85, 459);
            this.cmbViewType17.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType17.Name = "cmbViewType17";
            this.cmbViewType17.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType17.TabIndex = 134;
            this.cmbViewType17.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage17
            // 
            this.cmbViewPage17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage17.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage17.FormattingEnabled = true;
            this.cmbViewPage17.Location = new System.Drawing.Point(329, 459);
            this.cmbViewPage17.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage17.Name = "cmbViewPage17";
            this.cmbViewPage17.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage17.TabIndex = 135;
            // 
            // lblSequence18
            // 
            this.lblSequence18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence18.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence18.Location = new System.Drawing.Point(8, 487);
            this.lblSequence18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence18.Name = "lblSequence18";
            this.lblSequence18.Size = new System.Drawing.Size(72, 25);
            this.lblSequence18.TabIndex = 151;
            this.lblSequence18.Text = "18";
            this.lblSequence18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType18
            // 
            this.cmbViewType18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType18.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType18.FormattingEnabled = true;
            this.cmbViewType18.Location = new System.Drawing.Point(85, 486);
            this.cmbViewType18.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType18.Name = "cmbViewType18";
            this.cmbViewType18.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType18.TabIndex = 136;
            this.cmbViewType18.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage18
            // 
            this.cmbViewPage18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage18.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage18.FormattingEnabled = true;
            this.cmbViewPage18.Location = new System.Drawing.Point(329, 486);
            this.cmbViewPage18.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage18.Name = "cmbViewPage18";
            this.cmbViewPage18.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage18.TabIndex = 137;
            // 
            // lblSequence19
            // 
            this.lblSequence19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence19.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence19.Location = new System.Drawing.Point(8, 28);
            this.lblSequence19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence19.Name = "lblSequence19";
            this.lblSequence19.Size = new System.Drawing.Size(72, 25);
            this.lblSequence19.TabIndex = 154;
            this.lblSequence19.Text = "19";
            this.lblSequence19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType19
            // 
            this.cmbViewType19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType19.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType19.FormattingEnabled = true;
            this.cmbViewType19.Location = new System.Drawing.Point(85, 27);
            this.cmbViewType19.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType19.Name = "cmbViewType19";
            this.cmbViewType19.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType19.TabIndex = 150;
            this.cmbViewType19.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage19
            // 
            this.cmbViewPage19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage19.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage19.FormattingEnabled = true;
            this.cmbViewPage19.Location = new System.Drawing.Point(329, 27);
            this.cmbViewPage19.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage19.Name = "cmbViewPage19";
            this.cmbViewPage19.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage19.TabIndex = 151;
            // 
            // lblSequence20
            // 
            this.lblSequence20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence20.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence20.Location = new System.Drawing.Point(8, 55);
            this.lblSequence20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence20.Name = "lblSequence20";
            this.lblSequence20.Size = new System.Drawing.Size(72, 25);
            this.lblSequence20.TabIndex = 157;
            this.lblSequence20.Text = "20";
            this.lblSequence20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType20
            // 
            this.cmbViewType20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType20.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType20.FormattingEnabled = true;
            this.cmbViewType20.Location = new System.Drawing.Point(85, 54);
            this.cmbViewType20.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType20.Name = "cmbViewType20";
            this.cmbViewType20.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType20.TabIndex = 152;
            this.cmbViewType20.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage20
            // 
            this.cmbViewPage20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage20.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage20.FormattingEnabled = true;
            this.cmbViewPage20.Location = new System.Drawing.Point(329, 54);
            this.cmbViewPage20.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage20.Name = "cmbViewPage20";
            this.cmbViewPage20.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage20.TabIndex = 153;
            // 
            // lblSequence21
            // 
            this.lblSequence21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence21.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence21.Location = new System.Drawing.Point(8, 82);
            this.lblSequence21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence21.Name = "lblSequence21";
            this.lblSequence21.Size = new System.Drawing.Size(72, 25);
            this.lblSequence21.TabIndex = 160;
            this.lblSequence21.Text = "21";
            this.lblSequence21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType21
            // 
            this.cmbViewType21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType21.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType21.FormattingEnabled = true;
            this.cmbViewType21.Location = new System.Drawing.Point(85, 81);
            this.cmbViewType21.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType21.Name = "cmbViewType21";
            this.cmbViewType21.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType21.TabIndex = 154;
            this.cmbViewType21.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage21
            // 
            this.cmbViewPage21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage21.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage21.FormattingEnabled = true;
            this.cmbViewPage21.Location = new System.Drawing.Point(329, 81);
            this.cmbViewPage21.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage21.Name = "cmbViewPage21";
            this.cmbViewPage21.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage21.TabIndex = 155;
            // 
            // lblSequence22
            // 
            this.lblSequence22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence22.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence22.Location = new System.Drawing.Point(8, 109);
            this.lblSequence22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence22.Name = "lblSequence22";
            this.lblSequence22.Size = new System.Drawing.Size(72, 25);
            this.lblSequence22.TabIndex = 163;
            this.lblSequence22.Text = "22";
            this.lblSequence22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType22
            // 
            this.cmbViewType22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType22.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType22.FormattingEnabled = true;
            this.cmbViewType22.Location = new System.Drawing.Point(85, 108);
            this.cmbViewType22.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType22.Name = "cmbViewType22";
            this.cmbViewType22.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType22.TabIndex = 156;
            this.cmbViewType22.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage22
            // 
            this.cmbViewPage22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage22.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage22.FormattingEnabled = true;
            this.cmbViewPage22.Location = new System.Drawing.Point(329, 108);
            this.cmbViewPage22.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage22.Name = "cmbViewPage22";
            this.cmbViewPage22.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage22.TabIndex = 157;
            // 
            // lblSequence23
            // 
            this.lblSequence23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence23.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence23.Location = new System.Drawing.Point(8, 136);
            this.lblSequence23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence23.Name = "lblSequence23";
            this.lblSequence23.Size = new System.Drawing.Size(72, 25);
            this.lblSequence23.TabIndex = 166;
            this.lblSequence23.Text = "23";
            this.lblSequence23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType23
            // 
            this.cmbViewType23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType23.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType23.FormattingEnabled = true;
            this.cmbViewType23.Location = new System.Drawing.Point(85, 135);
            this.cmbViewType23.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType23.Name = "cmbViewType23";
            this.cmbViewType23.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType23.TabIndex = 158;
            this.cmbViewType23.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage23
            // 
            this.cmbViewPage23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage23.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage23.FormattingEnabled = true;
            this.cmbViewPage23.Location = new System.Drawing.Point(329, 135);
            this.cmbViewPage23.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage23.Name = "cmbViewPage23";
            this.cmbViewPage23.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage23.TabIndex = 159;
            // 
            // lblSequence24
            // 
            this.lblSequence24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence24.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence24.Location = new System.Drawing.Point(8, 163);
            this.lblSequence24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence24.Name = "lblSequence24";
            this.lblSequence24.Size = new System.Drawing.Size(72, 25);
            this.lblSequence24.TabIndex = 169;
            this.lblSequence24.Text = "24";
            this.lblSequence24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType24
            // 
            this.cmbViewType24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType24.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType24.FormattingEnabled = true;
            this.cmbViewType24.Location = new System.Drawing.Point(85, 162);
            this.cmbViewType24.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType24.Name = "cmbViewType24";
            this.cmbViewType24.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType24.TabIndex = 160;
            this.cmbViewType24.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage24
            // 
            this.cmbViewPage24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage24.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage24.FormattingEnabled = true;
            this.cmbViewPage24.Location = new System.Drawing.Point(329, 162);
            this.cmbViewPage24.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage24.Name = "cmbViewPage24";
            this.cmbViewPage24.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage24.TabIndex = 161;
            // 
            // lblSequence25
            // 
            this.lblSequence25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence25.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence25.Location = new System.Drawing.Point(8, 190);
            this.lblSequence25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence25.Name = "lblSequence25";
            this.lblSequence25.Size = new System.Drawing.Size(72, 25);
            this.lblSequence25.TabIndex = 172;
            this.lblSequence25.Text = "25";
            this.lblSequence25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType25
            // 
            this.cmbViewType25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType25.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType25.FormattingEnabled = true;
            this.cmbViewType25.Location = new System.Drawing.Point(85, 189);
            this.cmbViewType25.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType25.Name = "cmbViewType25";
            this.cmbViewType25.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType25.TabIndex = 162;
            this.cmbViewType25.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage25
            // 
            this.cmbViewPage25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage25.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage25.FormattingEnabled = true;
            this.cmbViewPage25.Location = new System.Drawing.Point(329, 189);
            this.cmbViewPage25.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage25.Name = "cmbViewPage25";
            this.cmbViewPage25.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage25.TabIndex = 163;
            // 
            // lblSequence26
            // 
            this.lblSequence26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence26.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence26.Location = new System.Drawing.Point(8, 217);
            this.lblSequence26.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence26.Name = "lblSequence26";
            this.lblSequence26.Size = new System.Drawing.Size(72, 25);
            this.lblSequence26.TabIndex = 175;
            this.lblSequence26.Text = "26";
            this.lblSequence26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType26
            // 
            this.cmbViewType26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType26.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType26.FormattingEnabled = true;
            this.cmbViewType26.Location = new System.Drawing.Point(85, 216);
            this.cmbViewType26.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType26.Name = "cmbViewType26";
            this.cmbViewType26.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType26.TabIndex = 164;
            this.cmbViewType26.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage26
            // 
            this.cmbViewPage26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage26.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage26.FormattingEnabled = true;
            this.cmbViewPage26.Location = new System.Drawing.Point(329, 216);
            this.cmbViewPage26.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage26.Name = "cmbViewPage26";
            this.cmbViewPage26.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage26.TabIndex = 165;
            // 
            // lblSequence27
            // 
            this.lblSequence27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence27.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence27.Location = new System.Drawing.Point(8, 244);
            this.lblSequence27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence27.Name = "lblSequence27";
            this.lblSequence27.Size = new System.Drawing.Size(72, 25);
            this.lblSequence27.TabIndex = 178;
            this.lblSequence27.Text = "27";
            this.lblSequence27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType27
            // 
            this.cmbViewType27.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType27.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType27.FormattingEnabled = true;
            this.cmbViewType27.Location = new System.Drawing.Point(85, 243);
            this.cmbViewType27.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType27.Name = "cmbViewType27";
            this.cmbViewType27.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType27.TabIndex = 166;
            this.cmbViewType27.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage27
            // 
            this.cmbViewPage27.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage27.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage27.FormattingEnabled = true;
            this.cmbViewPage27.Location = new System.Drawing.Point(329, 243);
            this.cmbViewPage27.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage27.Name = "cmbViewPage27";
            this.cmbViewPage27.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage27.TabIndex = 167;
            // 
            // lblSequence28
            // 
            this.lblSequence28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence28.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence28.Location = new System.Drawing.Point(8, 271);
            this.lblSequence28.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence28.Name = "lblSequence28";
            this.lblSequence28.Size = new System.Drawing.Size(72, 25);
            this.lblSequence28.TabIndex = 181;
            this.lblSequence28.Text = "28";
            this.lblSequence28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType28
            // 
            this.cmbViewType28.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType28.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType28.FormattingEnabled = true;
            this.cmbViewType28.Location = new System.Drawing.Point(85, 270);
            this.cmbViewType28.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType28.Name = "cmbViewType28";
            this.cmbViewType28.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType28.TabIndex = 168;
            this.cmbViewType28.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage28
            // 
            this.cmbViewPage28.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage28.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage28.FormattingEnabled = true;
            this.cmbViewPage28.Location = new System.Drawing.Point(329, 270);
            this.cmbViewPage28.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage28.Name = "cmbViewPage28";
            this.cmbViewPage28.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage28.TabIndex = 169;
            // 
            // lblSequence29
            // 
            this.lblSequence29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence29.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence29.Location = new System.Drawing.Point(8, 298);
            this.lblSequence29.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence29.Name = "lblSequence29";
            this.lblSequence29.Size = new System.Drawing.Size(72, 25);
            this.lblSequence29.TabIndex = 184;
            this.lblSequence29.Text = "29";
            this.lblSequence29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType29
            // 
            this.cmbViewType29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType29.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType29.FormattingEnabled = true;
            this.cmbViewType29.Location = new System.Drawing.Point(85, 297);
            this.cmbViewType29.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType29.Name = "cmbViewType29";
            this.cmbViewType29.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType29.TabIndex = 170;
            this.cmbViewType29.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage29
            // 
            this.cmbViewPage29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage29.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage29.FormattingEnabled = true;
            this.cmbViewPage29.Location = new System.Drawing.Point(329, 297);
            this.cmbViewPage29.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage29.Name = "cmbViewPage29";
            this.cmbViewPage29.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage29.TabIndex = 171;
            // 
            // lblSequence30
            // 
            this.lblSequence30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence30.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence30.Location = new System.Drawing.Point(8, 325);
            this.lblSequence30.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence30.Name = "lblSequence30";
            this.lblSequence30.Size = new System.Drawing.Size(72, 25);
            this.lblSequence30.TabIndex = 187;
            this.lblSequence30.Text = "30";
            this.lblSequence30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType30
            // 
            this.cmbViewType30.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType30.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType30.FormattingEnabled = true;
            this.cmbViewType30.Location = new System.Drawing.Point(85, 324);
            this.cmbViewType30.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType30.Name = "cmbViewType30";
            this.cmbViewType30.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType30.TabIndex = 172;
            this.cmbViewType30.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage30
            // 
            this.cmbViewPage30.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage30.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage30.FormattingEnabled = true;
            this.cmbViewPage30.Location = new System.Drawing.Point(329, 324);
            this.cmbViewPage30.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage30.Name = "cmbViewPage30";
            this.cmbViewPage30.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage30.TabIndex = 173;
            // 
            // lblSequence31
            // 
            this.lblSequence31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence31.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence31.Location = new System.Drawing.Point(8, 352);
            this.lblSequence31.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence31.Name = "lblSequence31";
            this.lblSequence31.Size = new System.Drawing.Size(72, 25);
            this.lblSequence31.TabIndex = 190;
            this.lblSequence31.Text = "31";
            this.lblSequence31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType31
            // 
            this.cmbViewType31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType31.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType31.FormattingEnabled = true;
            this.cmbViewType31.Location = new System.Drawing.Point(85, 351);
            this.cmbViewType31.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType31.Name = "cmbViewType31";
            this.cmbViewType31.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType31.TabIndex = 174;
            this.cmbViewType31.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage31
            // 
            this.cmbViewPage31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage31.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage31.FormattingEnabled = true;
            this.cmbViewPage31.Location = new System.Drawing.Point(329, 351);
            this.cmbViewPage31.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage31.Name = "cmbViewPage31";
            this.cmbViewPage31.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage31.TabIndex = 175;
            // 
            // lblSequence32
            // 
            this.lblSequence32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence32.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence32.Location = new System.Drawing.Point(8, 379);
            this.lblSequence32.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence32.Name = "lblSequence32";
            this.lblSequence32.Size = new System.Drawing.Size(72, 25);
            this.lblSequence32.TabIndex = 193;
            this.lblSequence32.Text = "32";
            this.lblSequence32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType32
            // 
            this.cmbViewType32.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType32.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType32.FormattingEnabled = true;
            this.cmbViewType32.Location = new System.Drawing.Point(85, 378);
            this.cmbViewType32.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType32.Name = "cmbViewType32";
            this.cmbViewType32.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType32.TabIndex = 176;
            this.cmbViewType32.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage32
            // 
            this.cmbViewPage32.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage32.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage32.FormattingEnabled = true;
            this.cmbViewPage32.Location = new System.Drawing.Point(329, 378);
            this.cmbViewPage32.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage32.Name = "cmbViewPage32";
            this.cmbViewPage32.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage32.TabIndex = 177;
            // 
            // lblSequence33
            // 
            this.lblSequence33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence33.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence33.Location = new System.Drawing.Point(8, 406);
            this.lblSequence33.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence33.Name = "lblSequence33";
            this.lblSequence33.Size = new System.Drawing.Size(72, 25);
            this.lblSequence33.TabIndex = 196;
            this.lblSequence33.Text = "33";
            this.lblSequence33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType33
            // 
            this.cmbViewType33.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType33.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType33.FormattingEnabled = true;
            this.cmbViewType33.Location = new System.Drawing.Point(85, 405);
            this.cmbViewType33.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType33.Name = "cmbViewType33";
            this.cmbViewType33.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType33.TabIndex = 178;
            this.cmbViewType33.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage33
            // 
            this.cmbViewPage33.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage33.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage33.FormattingEnabled = true;
            this.cmbViewPage33.Location = new System.Drawing.Point(329, 405);
            this.cmbViewPage33.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage33.Name = "cmbViewPage33";
            this.cmbViewPage33.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage33.TabIndex = 179;
            // 
            // lblSequence34
            // 
            this.lblSequence34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence34.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence34.Location = new System.Drawing.Point(8, 433);
            this.lblSequence34.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence34.Name = "lblSequence34";
            this.lblSequence34.Size = new System.Drawing.Size(72, 25);
            this.lblSequence34.TabIndex = 199;
            this.lblSequence34.Text = "34";
            this.lblSequence34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType34
            // 
            this.cmbViewType34.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType34.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType34.FormattingEnabled = true;
            this.cmbViewType34.Location = new System.Drawing.Point(85, 432);
            this.cmbViewType34.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType34.Name = "cmbViewType34";
            this.cmbViewType34.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType34.TabIndex = 180;
            this.cmbViewType34.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage34
            // 
            this.cmbViewPage34.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage34.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage34.FormattingEnabled = true;
            this.cmbViewPage34.Location = new System.Drawing.Point(329, 432);
            this.cmbViewPage34.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage34.Name = "cmbViewPage34";
            this.cmbViewPage34.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage34.TabIndex = 181;
            // 
            // lblSequence35
            // 
            this.lblSequence35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence35.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence35.Location = new System.Drawing.Point(8, 460);
            this.lblSequence35.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence35.Name = "lblSequence35";
            this.lblSequence35.Size = new System.Drawing.Size(72, 25);
            this.lblSequence35.TabIndex = 202;
            this.lblSequence35.Text = "35";
            this.lblSequence35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType35
            // 
            this.cmbViewType35.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType35.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType35.FormattingEnabled = true;
            this.cmbViewType35.Location = new System.Drawing.Point(85, 459);
            this.cmbViewType35.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType35.Name = "cmbViewType35";
            this.cmbViewType35.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType35.TabIndex = 182;
            this.cmbViewType35.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage35
            // 
            this.cmbViewPage35.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage35.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage35.FormattingEnabled = true;
            this.cmbViewPage35.Location = new System.Drawing.Point(329, 459);
            this.cmbViewPage35.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage35.Name = "cmbViewPage35";
            this.cmbViewPage35.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage35.TabIndex = 183;
            // 
            // lblSequence36
            // 
            this.lblSequence36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSequence36.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSequence36.Location = new System.Drawing.Point(8, 487);
            this.lblSequence36.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSequence36.Name = "lblSequence36";
            this.lblSequence36.Size = new System.Drawing.Size(72, 25);
            this.lblSequence36.TabIndex = 205;
            this.lblSequence36.Text = "36";
            this.lblSequence36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewType36
            // 
            this.cmbViewType36.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewType36.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewType36.FormattingEnabled = true;
            this.cmbViewType36.Location = new System.Drawing.Point(85, 486);
            this.cmbViewType36.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewType36.Name = "cmbViewType36";
            this.cmbViewType36.Size = new System.Drawing.Size(240, 26);
            this.cmbViewType36.TabIndex = 184;
            this.cmbViewType36.SelectedIndexChanged += new System.EventHandler(this.cmbViewType_SelectedIndexChanged);
            // 
            // cmbViewPage36
            // 
            this.cmbViewPage36.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewPage36.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewPage36.FormattingEnabled = true;
            this.cmbViewPage36.Location = new System.Drawing.Point(329, 486);
            this.cmbViewPage36.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewPage36.Name = "cmbViewPage36";
            this.cmbViewPage36.Size = new System.Drawing.Size(240, 26);
            this.cmbViewPage36.TabIndex = 185;
            // 
            // lblCurrentViewListPage
            // 
            this.lblCurrentViewListPage.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCurrentViewListPage.Location = new System.Drawing.Point(269, 517);
            this.lblCurrentViewListPage.Name = "lblCurrentViewListPage";
            this.lblCurrentViewListPage.Size = new System.Drawing.Size(100, 23);
            this.lblCurrentViewListPage.TabIndex = 210;
            this.lblCurrentViewListPage.Text = "1ページ";
            this.lblCurrentViewListPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnNextViewList
            // 
            this.btnNextViewList.Location = new System.Drawing.Point(504, 514);
            this.btnNextViewList.Name = "btnNextViewList";
            this.btnNextViewList.Size = new System.Drawing.Size(65, 28);
            this.btnNextViewList.TabIndex = 191;
            this.btnNextViewList.Text = "次ページ";
            this.btnNextViewList.UseVisualStyleBackColor = true;
            this.btnNextViewList.Click += new System.EventHandler(this.btnNextViewList_Click);
            // 
            // btnPrevViewList
            // 
            this.btnPrevViewList.Location = new System.Drawing.Point(12, 514);
            this.btnPrevViewList.Name = "btnPrevViewList";
            this.btnPrevViewList.Size = new System.Drawing.Size(65, 28);
            this.btnPrevViewList.TabIndex = 190;
            this.btnPrevViewList.Text = "前ページ";
            this.btnPrevViewList.UseVisualStyleBackColor = true;
            this.btnPrevViewList.Click += new System.EventHandler(this.btnPrevViewList_Click);
            // 
            // CustomSequenceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblCurrentViewListPage);
            this.Controls.Add(this.btnNextViewList);
            this.Controls.Add(this.btnPrevViewList);
            this.Controls.Add(this.lblSequence01);
            this.Controls.Add(this.cmbViewPage01);
            this.Controls.Add(this.cmbViewType01);
            this.Controls.Add(this.lblSequence02);
            this.Controls.Add(this.cmbViewPage02);
            this.Controls.Add(this.cmbViewType02);
            this.Controls.Add(this.lblSequence03);
            this.Controls.Add(this.cmbViewPage03);
            this.Controls.Add(this.cmbViewType03);
            this.Controls.Add(this.lblSequence04);
            this.Controls.Add(this.cmbViewPage04);
            this.Controls.Add(this.cmbViewType04);
            this.Controls.Add(this.lblSequence05);
            this.Controls.Add(this.cmbViewPage05);
            this.Controls.Add(this.cmbViewType05);
            this.Controls.Add(this.lblSequence06);
            this.Controls.Add(this.cmbViewPage06);
            this.Controls.Add(this.cmbViewType06);
            this.Controls.Add(this.lblSequence07);
            this.Controls.Add(this.cmbViewPage07);
            this.Controls.Add(this.cmbViewType07);
            this.Controls.Add(this.lblSequence08);
            this.Controls.Add(this.cmbViewPage08);
            this.Controls.Add(this.cmbViewType08);
            this.Controls.Add(this.lblSequence09);
            this.Controls.Add(this.cmbViewPage09);
            this.Controls.Add(this.cmbViewType09);
            this.Controls.Add(this.lblSequence10);
            this.Controls.Add(this.cmbViewPage10);
            this.Controls.Add(this.cmbViewType10);
            this.Controls.Add(this.lblSequence11);
            this.Controls.Add(this.cmbViewPage11);
            this.Controls.Add(this.cmbViewType11);
            this.Controls.Add(this.lblSequence12);
            this.Controls.Add(this.cmbViewPage12);
            this.Controls.Add(this.cmbViewType12);
            this.Controls.Add(this.lblSequence13);
            this.Controls.Add(this.cmbViewPage13);
            this.Controls.Add(this.cmbViewType13);
            this.Controls.Add(this.lblSequence14);
            this.Controls.Add(this.cmbViewPage14);
            this.Controls.Add(this.cmbViewType14);
            this.Controls.Add(this.lblSequence15);
            this.Controls.Add(this.cmbViewPage15);
            this.Controls.Add(this.cmbViewType15);
            this.Controls.Add(this.lblSequence16);
            this.Controls.Add(this.cmbViewPage16);
            this.Controls.Add(this.cmbViewType16);
            this.Controls.Add(this.lblSequence17);
            this.Controls.Add(this.cmbViewPage17);
            this.Controls.Add(this.cmbViewType17);
            this.Controls.Add(this.lblSequence18);
            this.Controls.Add(this.cmbViewPage18);
            this.Controls.Add(this.cmbViewType18);
            this.Controls.Add(this.lblSequence19);
            this.Controls.Add(this.cmbViewPage19);
            this.Controls.Add(this.cmbViewType19);
            this.Controls.Add(this.lblSequence20);
            this.Controls.Add(this.cmbViewPage20);
            this.Controls.Add(this.cmbViewType20);
            this.Controls.Add(this.lblSequence21);
            this.Controls.Add(this.cmbViewPage21);
            this.Controls.Add(this.cmbViewType21);
            this.Controls.Add(this.lblSequence22);
            this.Controls.Add(this.cmbViewPage22);
            this.Controls.Add(this.cmbViewType22);
            this.Controls.Add(this.lblSequence23);
            this.Controls.Add(this.cmbViewPage23);
            this.Controls.Add(this.cmbViewType23);
            this.Controls.Add(this.lblSequence24);
            this.Controls.Add(this.cmbViewPage24);
            this.Controls.Add(this.cmbViewType24);
            this.Controls.Add(this.lblSequence25);
            this.Controls.Add(this.cmbViewPage25);
            this.Controls.Add(this.cmbViewType25);
            this.Controls.Add(this.lblSequence26);
            this.Controls.Add(this.cmbViewPage26);
            this.Controls.Add(this.cmbViewType26);
            this.Controls.Add(this.lblSequence27);
            this.Controls.Add(this.cmbViewPage27);
            this.Controls.Add(this.cmbViewType27);
            this.Controls.Add(this.lblSequence28);
            this.Controls.Add(this.cmbViewPage28);
            this.Controls.Add(this.cmbViewType28);
            this.Controls.Add(this.lblSequence29);
            this.Controls.Add(this.cmbViewPage29);
            this.Controls.Add(this.cmbViewType29);
            this.Controls.Add(this.lblSequence30);
            this.Controls.Add(this.cmbViewPage30);
            this.Controls.Add(this.cmbViewType30);
            this.Controls.Add(this.lblSequence31);
            this.Controls.Add(this.cmbViewPage31);
            this.Controls.Add(this.cmbViewType31);
            this.Controls.Add(this.lblSequence32);
            this.Controls.Add(this.cmbViewPage32);
            this.Controls.Add(this.cmbViewType32);
            this.Controls.Add(this.lblSequence33);
            this.Controls.Add(this.cmbViewPage33);
            this.Controls.Add(this.cmbViewType33);
            this.Controls.Add(this.lblSequence34);
            this.Controls.Add(this.cmbViewPage34);
            this.Controls.Add(this.cmbViewType34);
            this.Controls.Add(this.lblSequence35);
            this.Controls.Add(this.cmbViewPage35);
            this.Controls.Add(this.cmbViewType35);
            this.Controls.Add(this.lblSequence36);
            this.Controls.Add(this.cmbViewPage36);
            this.Controls.Add(this.cmbViewType36);
            this.Controls.Add(this.lblHeaderViewPage);
            this.Controls.Add(this.lblHeaderSequenceIndex);
            this.Controls.Add(this.lblHeaderViewType);
            this.Name = "CustomSequenceControl";
            this.Size = new System.Drawing.Size(588, 560);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Only disposed when non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The code finds these by the Name strings set in InitializeComponent, not by field name,
        /// so those strings must keep the cmbViewTypeNN, cmbViewPageNN and lblSequenceNN pattern.
        /// </summary>
        private System.Windows.Forms.Label lblHeaderViewPage;
        private System.Windows.Forms.Label lblHeaderSequenceIndex;
        private System.Windows.Forms.Label lblHeaderViewType;
        private System.Windows.Forms.Label lblSequence01;
        private System.Windows.Forms.ComboBox cmbViewType01;
        private System.Windows.Forms.ComboBox cmbViewPage01;
        private System.Windows.Forms.Label lblSequence02;
        private System.Windows.Forms.ComboBox cmbViewType02;
        private System.Windows.Forms.ComboBox cmbViewPage02;
        private System.Windows.Forms.Label lblSequence03;
        private System.Windows.Forms.ComboBox cmbViewType03;
        private System.Windows.Forms.ComboBox cmbViewPage03;
        private System.Windows.Forms.Label lblSequence04;
        private System.Windows.Forms.ComboBox cmbViewType04;
        private System.Windows.Forms.ComboBox cmbViewPage04;
        private System.Windows.Forms.Label lblSequence05;
        private System.Windows.Forms.ComboBox cmbViewType05;
        private System.Windows.Forms.ComboBox cmbViewPage05;
        private System.Windows.Forms.Label lblSequence06;
        private System.Windows.Forms.ComboBox cmbViewType06;
        private System.Windows.Forms.ComboBox cmbViewPage06;
        private System.Windows.Forms.Label lblSequence07;
        private System.Windows.Forms.ComboBox cmbViewType07;
        private System.Windows.Forms.ComboBox cmbViewPage07;
        private System.Windows.Forms.Label lblSequence08;
        private System.Windows.Forms.ComboBox cmbViewType08;
        private System.Windows.Forms.ComboBox cmbViewPage08;
        private System.Windows.Forms.Label lblSequence09;
        private System.Windows.Forms.ComboBox cmbViewType09;
        private System.Windows.Forms.ComboBox cmbViewPage09;
        private System.Windows.Forms.Label lblSequence10;
        private System.Windows.Forms.ComboBox cmbViewType10;
        private System.Windows.Forms.ComboBox cmbViewPage10;
        private System.Windows.Forms.Label lblSequence11;
        private System.Windows.Forms.ComboBox cmbViewType11;
        private System.Windows.Forms.ComboBox cmbViewPage11;
        private System.Windows.Forms.Label lblSequence12;
        private System.Windows.Forms.ComboBox cmbViewType12;
        private System.Windows.Forms.ComboBox cmbViewPage12;
        private System.Windows.Forms.Label lblSequence13;
        private System.Windows.Forms.ComboBox cmbViewType13;
        private System.Windows.Forms.ComboBox cmbViewPage13;
        private System.Windows.Forms.Label lblSequence14;
        private System.Windows.Forms.ComboBox cmbViewType14;
        private System.Windows.Forms.ComboBox cmbViewPage14;
        private System.Windows.Forms.Label lblSequence15;
        private System.Windows.Forms.ComboBox cmbViewType15;
        private System.Windows.Forms.ComboBox cmbViewPage15;
        private System.Windows.Forms.Label lblSequence16;
        private System.Windows.Forms.ComboBox cmbViewType16;
        private System.Windows.Forms.ComboBox cmbViewPage16;
        private System.Windows.Forms.Label lblSequence17;
        private System.Windows.Forms.ComboBox cmbViewType17;
        private System.Windows.Forms.ComboBox cmbViewPage17;
        private System.Windows.Forms.Label lblSequence18;
        private System.Windows.Forms.ComboBox cmbViewType18;
        private System.Windows.Forms.ComboBox cmbViewPage18;
        private System.Windows.Forms.Label lblSequence19;
        private System.Windows.Forms.ComboBox cmbViewType19;
        private System.Windows.Forms.ComboBox cmbViewPage19;
        private System.Windows.Forms.Label lblSequence20;
        private System.Windows.Forms.ComboBox cmbViewType20;
        private System.Windows.Forms.ComboBox cmbViewPage20;
        private System.Windows.Forms.Label lblSequence21;
        private System.Windows.Forms.ComboBox cmbViewType21;
        private System.Windows.Forms.ComboBox cmbViewPage21;
        private System.Windows.Forms.Label lblSequence22;
        private System.Windows.Forms.ComboBox cmbViewType22;
        private System.Windows.Forms.ComboBox cmbViewPage22;
        private System.Windows.Forms.Label lblSequence23;
        private System.Windows.Forms.ComboBox cmbViewType23;
        private System.Windows.Forms.ComboBox cmbViewPage23;
        private System.Windows.Forms.Label lblSequence24;
        private System.Windows.Forms.ComboBox cmbViewType24;
        private System.Windows.Forms.ComboBox cmbViewPage24;
        private System.Windows.Forms.Label lblSequence25;
        private System.Windows.Forms.ComboBox cmbViewType25;
        private System.Windows.Forms.ComboBox cmbViewPage25;
        private System.Windows.Forms.Label lblSequence26;
        private System.Windows.Forms.ComboBox cmbViewType26;
        private System.Windows.Forms.ComboBox cmbViewPage26;
        private System.Windows.Forms.Label lblSequence27;
        private System.Windows.Forms.ComboBox cmbViewType27;
        private System.Windows.Forms.ComboBox cmbViewPage27;
        private System.Windows.Forms.Label lblSequence28;
        private System.Windows.Forms.ComboBox cmbViewType28;
        private System.Windows.Forms.ComboBox cmbViewPage28;
        private System.Windows.Forms.Label lblSequence29;
        private System.Windows.Forms.ComboBox cmbViewType29;
        private System.Windows.Forms.ComboBox cmbViewPage29;
        private System.Windows.Forms.Label lblSequence30;
        private System.Windows.Forms.ComboBox cmbViewType30;
        private System.Windows.Forms.ComboBox cmbViewPage30;
        private System.Windows.Forms.Label lblSequence31;
        private System.Windows.Forms.ComboBox cmbViewType31;
        private System.Windows.Forms.ComboBox cmbViewPage31;
        private System.Windows.Forms.Label lblSequence32;
        private System.Windows.Forms.ComboBox cmbViewType32;
        private System.Windows.Forms.ComboBox cmbViewPage32;
        private System.Windows.Forms.Label lblSequence33;
        private System.Windows.Forms.ComboBox cmbViewType33;
        private System.Windows.Forms.ComboBox cmbViewPage33;
        private System.Windows.Forms.Label lblSequence34;
        private System.Windows.Forms.ComboBox cmbViewType34;
        private System.Windows.Forms.ComboBox cmbViewPage34;
        private System.Windows.Forms.Label lblSequence35;
        private System.Windows.Forms.ComboBox cmbViewType35;
        private System.Windows.Forms.ComboBox cmbViewPage35;
        private System.Windows.Forms.Label lblSequence36;
        private System.Windows.Forms.ComboBox cmbViewType36;
        private System.Windows.Forms.ComboBox cmbViewPage36;
        private System.Windows.Forms.Label lblCurrentViewListPage;
        private System.Windows.Forms.Button btnNextViewList;
        private System.Windows.Forms.Button btnPrevViewList;
    }
}
