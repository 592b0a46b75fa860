/*
 * Checks the view setting screen end to end through TestMain, whose save dialog answers with
 * ZipPath or with SaveAnswer. It covers the shown defaults, the question asked when leaving with
 * unsaved edits, input checks on the interval and the start split, the saved zip contents, the
 * extra question and deletion of custom sequences when the start split changes, and the camera
 * choices for each viewer position. Each test opens a fresh main window and reaches the screen
 * through the menu. Controls and private fields are read by name through Ui, and dialogs are
 * compared as "title|message" strings from Ui.Shown, with expected strings built by main.Dialog.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using NetworkMoniteringnitGardevo.Properties;
using Newtonsoft.Json.Linq;
using Xunit;

namespace NetworkMoniteringnitGardevo.Tests
{
    public class ViewSettingTests
    {
        /// <summary>
        /// Screen asserts that the visible control is the one at ViewConfigControlIndex in
        /// mainControls before casting it, so a wrong screen fails here rather than at a later
        /// cast.
        /// </summary>
        private static ViewSettingControl openViewSetting(TestMain main)
        {
            main.ClickMenu("mnuViewSetting");
            return main.Screen<ViewSettingControl>(Settings.Default.ViewConfigControlIndex);
        }

        [Fact]
        public void ViewSettingsShowDefaultsCheckInputAndSaveIntoTheZip()
        {
            Ui.Run(() =>
            {
                TestMain main = TestMain.Open();
                ViewSettingControl view = openViewSetting(main);
                // Default entries show DefaultValueSign after a space, so each expected text is
                // the item name followed by that suffix.
                string sign = " " + Settings.Default.DefaultValueSign;
                Assert.Equal("黒" + sign, Ui.Get<ComboBox>(view, "cmbLiveviewerBackground").Text);
                Assert.Equal("4分割" + sign, Ui.Get<ComboBox>(view, "cmbStartViewer").Text);
                Assert.Equal("細線" + sign, Ui.Get<ComboBox>(view, "cmbPartingLineSize").Text);
                Assert.Equal("10", Ui.Get<TextBox>(view, "txtViewerSeqInterval").Text);

                // Leaving without an edit asks nothing; after an edit it asks, and Cancel stays.
                main.ClickMenu("mnuCameraSetting");
                Assert.Empty(Ui.Shown);
                view = openViewSetting(main);
                Ui.Select(view, "cmbLiveviewerBackground", "青");
                // Answers the leave confirmation with Cancel; with an empty queue Ui would answer
                // OK and the screen would change.
                Ui.Answers.Enqueue(DialogResult.Cancel);
                main.ClickMenu("mnuCameraSetting");
                Assert.Equal(new[] { main.Dialog("AS001CNF002", "AS001I007") }, Ui.Shown);
                // Cancel keeps the same control instance, with the edited background still
                // selected.
                Assert.Same(view, main.getViewingMainControl());

                // The interval must be 5 to 60.
                TextBox interval = Ui.Get<TextBox>(view, "txtViewerSeqInterval");
                // Deleting the zip first lets the check after the loop show that no rejected save
                // wrote one.
                File.Delete(main.ZipPath);
                // 4 and 61 lie just outside 5 to 60, and empty is no number; each value is
                // confirmed and then rejected, so Shown is cleared for each one.
                foreach (string wrong in new[] { "4", "61", "" })
                {
                    Ui.Shown.Clear();
                    interval.Text = wrong;
                    Ui.Click(view, "btnSaveConfigure");
                    Assert.Equal(new[] { main.Dialog(Resources.VIEWSETTING, "AS001I004"), main.Dialog("AS001ERR004", "AS004E002") }, Ui.Shown);
                }
                Assert.False(File.Exists(main.ZipPath));

                // A custom-layout start split needs custom layout on; 5 passes the interval check.
                interval.Text = "5";
                Ui.Select(view, "cmbStartViewer", "カスタムレイアウト");
                Ui.Shown.Clear();
                Ui.Click(view, "btnSaveConfigure");
                // Index 1 skips the save confirmation that comes before the check, as in the loop
                // above.
                Assert.Equal(main.Dialog("AS001ERR004", "AS004E003"), Ui.Shown[1]);

                // A valid save asks, writes the zip and reports completion.
                interval.Text = "60";
                Ui.Select(view, "cmbStartViewer", "9分割");
                Ui.Shown.Clear();
                Ui.Click(view, "btnSaveConfigure");
                Assert.Equal(new[] { main.Dialog(Resources.VIEWSETTING, "AS001I004"), main.Dialog(Resources.VIEWSETTING, "AS004I001") }, Ui.Shown);
                // The zip stores codes rather than texts: 9分割 is stored as startViewer 1, and the
                // 青 background chosen earlier is stored as color 1.
                Assert.Equal("60", (string)Ui.ZipSection(main.ZipPath, Resources.VIEWCONFIG)["viewSeqTime"]);
                Assert.Equal("1", (string)Ui.ZipSection(main.ZipPath, Resources.VIEWCONFIG)["startViewer"]);
                Assert.Equal("1", (string)Ui.ZipSection(main.ZipPath, Resources.BACKGROUNDCOLOR)["color"]);

                // Reopening shows the saved values, and leaving again asks nothing.
                main.ClickMenu("mnuCameraSetting");
                view = openViewSetting(main);
                Assert.Equal("60", Ui.Get<TextBox>(view, "txtViewerSeqInterval").Text);
                Assert.Equal("青", Ui.Get<ComboBox>(view, "cmbLiveviewerBackground").Text);
                Ui.Shown.Clear();
                main.ClickMenu("mnuCameraSetting");
                // Values that were just saved count as unchanged, so leaving asks nothing.
                Assert.Empty(Ui.Shown);
                main.Close();
            });
        }

        [Fact]
        public void ChangingTheStartSplitRotationAsksAgainAndDeletesTheCustomSequences()
        {
            Ui.Run(() =>
            {
                TestMain main = TestMain.Open();
                // One stored custom sequence makes the custom sequence screen show it as enabled
                // (する).
                CustomSequenceConfig sequence = new CustomSequenceConfig(1, new List<CustomSequenceItem> { new CustomSequenceItem("2", 3) });
                main.writeCustomSequenceConfig(sequence);
                ViewSettingControl view = openViewSetting(main);
                Ui.Click(view, "btnCustomSequence");
                CustomSequenceSetting customSequence = main.Screen<CustomSequenceSetting>(Settings.Default.CustomSequenceConfigControlIndex);
                Assert.Equal("する", Ui.Get<ComboBox>(customSequence, "cmbEnableCustomSequence").Text);
                Ui.Click(customSequence, "btnBack");

                // Cancel on the second question writes nothing.
                Ui.Select(view, "cmbStartViewer", "2分割(縦)");
                // OK answers the save confirmation and Cancel answers the extra AS004E004
                // question, so two dialogs are shown and nothing is written.
                Ui.Answers.Enqueue(DialogResult.OK);
                Ui.Answers.Enqueue(DialogResult.Cancel);
                File.Delete(main.ZipPath);
                Ui.Click(view, "btnSaveConfigure");
                Assert.Equal(main.Dialog(Resources.VIEWSETTING, "AS004E004"), Ui.Shown[1]);
                Assert.Equal(2, Ui.Shown.Count);
                Assert.False(File.Exists(main.ZipPath));

                // OK to both and a cancelled save dialog keep the custom sequences.
                main.SaveAnswer = DialogResult.Cancel;
                Ui.Click(view, "btnSaveConfigure");
                CustomSequenceConfig stored = null;
                main.readCustomSequenceConfig(ref stored);
                Assert.NotNull(stored);
                main.SaveAnswer = DialogResult.OK;

                Ui.Shown.Clear();
                Ui.Click(view, "btnSaveConfigure");
                // Three dialogs: the confirmation, the custom sequence question and the
                // completion.
                Assert.Equal(3, Ui.Shown.Count);
                // The custom sequence section is absent from the saved config, and 2分割(縦) is
                // stored as startViewer 8.
                Assert.Null(Ui.ZipSection(main.ZipPath, Resources.CUSTOMSEQUENCECONFIG));
                Assert.Equal("8", (string)Ui.ZipSection(main.ZipPath, Resources.VIEWCONFIG)["startViewer"]);
                // The custom sequence screen no longer shows the deleted steps.
                Ui.Click(view, "btnCustomSequence");
                // The same screen instance now shows しない* instead of する.
                Assert.Equal("しない*", Ui.Get<ComboBox>(customSequence, "cmbEnableCustomSequence").Text);
                main.Close();
            });
        }

        [Fact]
        public void ViewerPositionsOfferTheRegisteredCamerasAndFollowTheirMac()
        {
            Ui.Run(() =>
            {
                TestMain main = TestMain.Open();
                List<CameraInfo> cameras = new List<CameraInfo> {
                    new CameraInfo { ID = "1", Name = "A", Mac = "02:00:00:00:00:01" },
                    new CameraInfo { ID = "2", Name = "B", Mac = "02:00:00:00:00:02" } };
                main.writeCameraConfigWithViewConfig(cameras, 1);
                ViewSettingControl view = openViewSetting(main);
                // The position combo boxes belong to the nested ViewerSettingControl, one per
                // CameraMaxNumber.
                List<ComboBox> positions = Ui.Get<List<ComboBox>>(Ui.Get<ViewerSettingControl>(view, "viewerSettingControl"), "cmbViewerCameras");
                Assert.Equal(Settings.Default.CameraMaxNumber, positions.Count);
                // Each choice reads as ID, CH and name, and a position with no camera shows カメラなし.
                Assert.Equal(new[] { "1CH A", "2CH B", "カメラなし" }, positions.Take(3).Select(p => p.Text));
                // Puts camera 1 in the third position as well, so one camera may fill several
                // positions.
                positions[2].SelectedIndex = positions[2].FindStringExact("1CH A");
                Ui.Click(view, "btnSaveConfigure");
                JToken saved = Ui.ZipSection(main.ZipPath, Resources.VIEWCONFIG)["viewerCameraInfo"];
                // Each saved position pairs the camera number with its MAC; the empty fourth
                // position joins to ":" because both fields are empty or absent.
                Assert.Equal(new[] { "1:02:00:00:00:00:01", "2:02:00:00:00:00:02", "1:02:00:00:00:00:01", ":" },
                    saved.Take(4).Select(p => (string)p["cameraNo"] + ":" + (string)p["cameraMac"]));

                // A camera saved with another MAC takes its viewer positions along.
                cameras[0].Mac = "02:00:00:00:00:09";
                main.writeCameraConfigWithViewConfig(cameras, 0);
                main.ClickMenu("mnuCameraSetting");
                view = openViewSetting(main);
                positions = Ui.Get<List<ComboBox>>(Ui.Get<ViewerSettingControl>(view, "viewerSettingControl"), "cmbViewerCameras");
                // Both positions that held camera A still show it under its new MAC.
                Assert.Equal(new[] { "1CH A", "2CH B", "1CH A" }, positions.Take(3).Select(p => p.Text));
                Ui.Shown.Clear();
                // Leaving asks nothing, so the remapped positions do not count as an edit.
                main.ClickMenu("mnuCameraSetting");
                Assert.Empty(Ui.Shown);
                main.Close();
            });
        }
    }
}
