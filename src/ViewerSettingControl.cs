/*
 * Builds a labelled drop-down list for each viewer position, fills every list with a "no camera"
 * entry followed by the given cameras, and converts between list selections and camera entries.
 * Call initControls first, then setComboBoxInitItem, then setControlDataFromConfig or
 * getViewerCameraInfo. The last two assume that item k+1 of each list is cameraConfig[k], so they
 * must get the same list, in the same order, that filled the items.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NetworkMoniteringnitGardevo
{
    /// <summary>
    /// ライブ映像の表示位置ごとに表示するカメラを選ぶコントロール
    /// 各位置の選択肢は「カメラなし」と登録済みの各カメラ
    /// </summary>
    public class ViewerSettingControl : BaseControl
    {
        private const string NoCameraItem = "カメラなし";
        /// <summary>
        /// One list per position, in position order, so index i here is position i+1.
        /// </summary>
        private List<ComboBox> cmbViewerCameras = new List<ComboBox>();

        /// <summary>
        /// 表示位置の数（getMaxViewerNumber）だけラベルと選択欄を作る
        /// </summary>
        public void initControls()
        {
            // Returns early when the count already matches, so repeated calls keep the existing
            // lists and their selections.
            if (cmbViewerCameras.Count == getMaxViewerNumber())
            {
                return;
            }
            this.SuspendLayout();
            // Removes every child control of this control, not only the ones built below.
            this.Controls.Clear();
            cmbViewerCameras.Clear();
            // Half the positions, rounded up, fill the left column: 9 positions give 5 rows, with
            // positions 1–5 on the left and 6–9 on the right.
            int rows = (getMaxViewerNumber() + 1) / 2;
            for (int i = 0; i < getMaxViewerNumber(); i++)
            {
                // For i = 6 with 5 rows: column 1, row 1, so the point is (335, 36), the label
                // sits at (335, 39) and the list at (440, 36).
                Point pos = new Point(10 + (i / rows) * 325, 4 + (i % rows) * 32);
                Label lbl = new Label();
                lbl.Text = string.Format("表示位置{0}", i + 1);
                lbl.Font = new Font("メイリオ", 9F, FontStyle.Bold);
                lbl.Location = new Point(pos.X, pos.Y + 3);
                lbl.Size = new Size(100, 22);
                ComboBox cmb = new ComboBox();
                cmb.Name = string.Format("cmbViewerCamera{0:D2}", i + 1);
                cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                cmb.Font = new Font("メイリオ", 9F);
                cmb.Location = new Point(pos.X + 105, pos.Y);
                cmb.Size = new Size(200, 26);
                this.Controls.Add(lbl);
                this.Controls.Add(cmb);
                cmbViewerCameras.Add(cmb);
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// 各位置の選択肢を「カメラなし」と登録済みカメラで作り直し、「カメラなし」を選ぶ
        /// </summary>
        public void setComboBoxInitItem(List<CameraInfo> cameraConfig)
        {
            foreach (ComboBox cmb in cmbViewerCameras)
            {
                cmb.Items.Clear();
                // Index 0 is always this entry, which pushes camera k to index k+1.
                cmb.Items.Add(new DictionaryEntry(NoCameraItem, -1));
                for (int i = 0; i < cameraConfig.Count; i++)
                {
                    cmb.Items.Add(new DictionaryEntry(string.Format("{0}CH {1}", cameraConfig[i].ID, cameraConfig[i].Name), i));
                }
                cmb.DisplayMember = "Key";
                cmb.ValueMember = "Value";
                cmb.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 各位置に、番号とMACアドレスが一致する登録カメラを選ぶ（一致しなければ「カメラなし」）
        /// </summary>
        public void setControlDataFromConfig(List<ViewerCameraInfo> viewerCameraInfo, List<CameraInfo> cameraConfig)
        {
            // Positions beyond either count keep their current selection.
            for (int i = 0; i < cmbViewerCameras.Count && i < viewerCameraInfo.Count; i++)
            {
                int setIdx = 0;
                for (int j = 0; j < cameraConfig.Count; j++)
                {
                    // Both number and MAC must match, and the first match wins; with no match the
                    // index stays 0.
                    if (cameraConfig[j].ID.Equals(viewerCameraInfo[i].cameraNo) && cameraConfig[j].Mac.Equals(viewerCameraInfo[i].cameraMac))
                    {
                        setIdx = j + 1;
                        break;
                    }
                }
                cmbViewerCameras[i].SelectedIndex = setIdx;
            }
        }

        /// <summary>
        /// 位置indexで選ばれているカメラの番号とMACアドレス。「カメラなし」は両方とも空
        /// </summary>
        public ViewerCameraInfo getViewerCameraInfo(int index, List<CameraInfo> cameraConfig)
        {
            // Positions past the list count and lists with nothing selected (index -1) both come
            // out as "no camera".
            int selected = index < cmbViewerCameras.Count ? cmbViewerCameras[index].SelectedIndex : 0;
            if (selected <= 0)
            {
                return new ViewerCameraInfo("", "");
            }
            // Undoes the +1 offset added by setComboBoxInitItem.
            CameraInfo camera = cameraConfig[selected - 1];
            return new ViewerCameraInfo(camera.ID, camera.Mac);
        }
    }
}
