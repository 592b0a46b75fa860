/*
 * UI tests for the custom sequence screen, which opens from view settings. Each test runs inside
 * Ui.Run and opens a TestMain. It finds controls by name through Ui and checks what reaches
 * storage, either from the zip section via Ui.ZipSection or through readCustomSequenceConfig. The
 * helpers below only work while the expected screen is the viewing control, so every test moves
 * through menu clicks in order before it reaches a control. The tests check paging, which layouts
 * each step can offer, how many pages each layout gets, the back and save dialogs, and how stored
 * steps are adjusted when view settings change.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NetworkMoniteringnitGardevo.Properties;
using Newtonsoft.Json.Linq;
using Xunit;

namespace NetworkMoniteringnitGardevo.Tests
{
    public class CustomSequenceTests
    {
        /// <summary>
        /// Pass viaMenu as false when view settings is already the viewing control, as the tests do
        /// after editing its fields there. The screen is then looked up at
        /// CustomSequenceConfigControlIndex, so the click must have switched to it.
        /// </summary>
        private static CustomSequenceControl openFromViewSetting(TestMain main, bool viaMenu = true)
        {
            if (viaMenu)
            {
                main.ClickMenu("mnuViewSetting");
            }
            Ui.Click(main.getViewingMainControl(), "btnCustomSequence");
            return Ui.Get<CustomSequenceControl>(main.Screen<CustomSequenceSetting>(Settings.Default.CustomSequenceConfigControlIndex), "CustomSequenceCtrl");
        }

        /// <summary>
        /// Builds the combo name from the kind and a two-digit step number, so ("Type", 5) gives
        /// "cmbViewType05", the same name the tests pass to Ui.Select.
        /// </summary>
        private static ComboBox step(CustomSequenceControl control, string kind, int number)
        {
            return Ui.Get<ComboBox>(control, string.Format("cmbView{0}{1:D2}", kind, number));
        }

        /// <summary>
        /// GetItemText returns the display text even when the items are data rows, so the result
        /// can be compared with the visible labels.
        /// </summary>
        private static string[] items(ComboBox combo)
        {
            return combo.Items.Cast<object>().Select(item => combo.GetItemText(item)).ToArray();
        }

        [Fact]
        public void CustomSequenceOpensFromViewSettingsPagesThroughStepsAndSaves()
        {
            Ui.Run(() =>
            {
                TestMain main = TestMain.Open();
                // Unsaved view changes that fail their check keep view settings open.
                main.ClickMenu("mnuViewSetting");
                // "4" is the value that makes the check fail here, so the click that follows
                // leaves ViewSettingControl showing; "20" below passes.
                Ui.Get<TextBox>(main.getViewingMainControl(), "txtViewerSeqInterval").Text = "4";
                Ui.Click(main.getViewingMainControl(), "btnCustomSequence");
                Assert.IsType<ViewSettingControl>(main.getViewingMainControl());
                // Unsaved view changes are saved before the screen opens.
                Ui.Get<TextBox>(main.getViewingMainControl(), "txtViewerSeqInterval").Text = "20";
                // View settings is still showing with the edited text, so the helper skips the
                // menu; the next line then reads viewSeqTime back from the zip.
                CustomSequenceControl control = openFromViewSetting(main, false);
                Assert.Equal("20", (string)Ui.ZipSection(main.ZipPath, Resources.VIEWCONFIG)["viewSeqTime"]);
                // The breadcrumb label lives on main itself, not on the screen.
                Assert.Equal("表示設定＞カスタムシーケンス設定", Ui.Get<Label>(main, "lblProgress").Text);

                // 36 steps on two pages of 18; next and previous wrap.
                Assert.True(Ui.Get<Label>(control, "lblSequence18").Visible);
                // Steps 18 and 19 sit on either side of a page boundary, so this shows a page
                // holds 18 steps.
                Assert.False(Ui.Get<Label>(control, "lblSequence19").Visible);
                // Page 1 to page 2 shows step 36 and hides step 1; the second Next wraps back to
                // page 1, and Prev from page 1 wraps to page 2.
                Ui.Click(control, "btnNextViewList");
                Assert.True(step(control, "Type", 36).Visible);
                Assert.False(step(control, "Type", 1).Visible);
                Ui.Click(control, "btnNextViewList");
                Assert.True(step(control, "Type", 1).Visible);
                Ui.Click(control, "btnPrevViewList");
                Assert.Equal("2ページ", Ui.Get<Label>(control, "lblCurrentViewListPage").Text);

                // Normal rotation without custom layout: no vertical and no custom layouts.
                Assert.Equal(new[] { "なし", "単画面", "4分割", "6分割A", "6分割B", "8分割", "9分割", "12分割", "16分割" }, items(step(control, "Type", 1)));
                // Pages per layout: 16 cameras in tiles of 4 give 4 pages, of 12 give 2; "disable" greys the page out.
                Assert.False(step(control, "Page", 1).Enabled);
                // Choosing a layout refills the matching page combo and enables it.
                Ui.Select(control, "cmbViewType01", "4分割");
                Assert.Equal(new[] { "1ページ", "2ページ", "3ページ", "4ページ" }, items(step(control, "Page", 1)));
                Assert.True(step(control, "Page", 1).Enabled);
                // Index 2 is the third page; it is saved as Page 3 below, so stored pages count
                // from 1.
                step(control, "Page", 1).SelectedIndex = 2;
                // 16 cameras in tiles of 12 need two pages, since 16 / 12 rounds up to 2.
                Ui.Select(control, "cmbViewType02", "12分割");
                Assert.Equal(2, step(control, "Page", 2).Items.Count);

                // Back with an unsaved edit asks; Cancel stays.
                CustomSequenceSetting screen = (CustomSequenceSetting)main.getViewingMainControl();
                // Turning the sequence on is the unsaved edit the back button reacts to.
                Ui.Select(screen, "cmbEnableCustomSequence", "する");
                Ui.Shown.Clear();
                // Ui.Answers supplies the result of the next dialog shown; Cancel keeps the
                // screen.
                Ui.Answers.Enqueue(DialogResult.Cancel);
                Ui.Click(screen, "btnBack");
                // Exactly one dialog is recorded, so going back asks once and shows nothing after
                // the cancel.
                Assert.Equal(new[] { main.Dialog("AS001CNF002", "AS001I007") }, Ui.Shown);
                Assert.Same(screen, main.getViewingMainControl());

                // Save asks, writes the steps into the zip and goes back to view settings.
                Ui.Shown.Clear();
                Ui.Click(screen, "btnSaveConfigure");
                // Saving records two dialogs in this order before the screen returns to view
                // settings.
                Assert.Equal(new[] { main.Dialog(Resources.VIEWSETTING, "AS001I004"), main.Dialog(Resources.VIEWSETTING, "AS004I001") }, Ui.Shown);
                Assert.IsType<ViewSettingControl>(main.getViewingMainControl());
                JToken saved = Ui.ZipSection(main.ZipPath, Resources.CUSTOMSEQUENCECONFIG);
                // 1 comes from choosing "する" above; all 36 steps are written even though only two
                // were edited.
                Assert.Equal(1, (int)saved["customSeqEnable"]);
                Assert.Equal(36, saved["customSeqList"].Count());
                // "2" is the stored value for 4分割 and "7" for 12分割; the page is the index 2 chosen
                // above plus one.
                Assert.Equal("2", (string)saved["customSeqList"][0]["ViewTypeValue"]);
                Assert.Equal(3, (int)saved["customSeqList"][0]["Page"]);
                Assert.Equal("7", (string)saved["customSeqList"][1]["ViewTypeValue"]);

                // Reopening shows the saved steps; leaving at once asks nothing.
                control = openFromViewSetting(main);
                Assert.Equal("4分割", step(control, "Type", 1).Text);
                Assert.Equal("3ページ", step(control, "Page", 1).Text);
                Ui.Shown.Clear();
                // Nothing has been edited since the screen opened, so back asks nothing.
                Ui.Click(main.getViewingMainControl(), "btnBack");
                Assert.Empty(Ui.Shown);
                Assert.IsType<ViewSettingControl>(main.getViewingMainControl());
                main.Close();
            });
        }

        [Fact]
        public void LayoutsFollowTheRotationAndCustomLayoutWithCustomPagesFromTheTileCount()
        {
            Ui.Run(() =>
            {
                TestMain main = TestMain.Open();
                // A vertical start split with custom layout on, in tiles of 3 by 2.
                main.ClickMenu("mnuViewSetting");
                // The view settings screen is fetched at its configured index so its combos can be
                // set before the sequence screen opens.
                ViewSettingControl view = main.Screen<ViewSettingControl>(Settings.Default.ViewConfigControlIndex);
                Ui.Select(view, "cmbStartViewer", "単画面(縦)");
                Ui.Select(view, "cmbCustomLayoutUse", "する");
                Ui.Select(view, "cmbCustomLayoutVSplit", "3分割");
                Ui.Select(view, "cmbCustomLayoutHSplit", "2分割");
                CustomSequenceControl control = openFromViewSetting(main, false);
                // With a vertical start split and custom layout on, step 5 offers only the
                // vertical layouts and the vertical custom layout, not the nine normal ones.
                Assert.Equal(new[] { "なし", "単画面(縦)", "2分割(縦)", "8分割(縦)", "カスタムレイアウト(縦)" }, items(step(control, "Type", 5)));
                Ui.Select(control, "cmbViewType05", "カスタムレイアウト(縦)");
                // Tiles of 3 by 2 hold 6 cameras; 16 cameras need 3 pages, since 16 / 6 rounds up
                // to 3.
                Assert.Equal(3, step(control, "Page", 5).Items.Count);
                main.Close();
            });
        }

        [Fact]
        public void ViewLayoutChangesBringStoredCustomStepsBackToWhatTheScreenCanShow()
        {
            Ui.Run(() =>
            {
                TestMain main = TestMain.Open();
                ViewerConfig viewer = new ViewerConfig();
                List<CameraInfo> cameras = null;
                // The current config is read through ref arguments, so only the custom layout
                // fields change before it is written back.
                main.readViewerConfig(ref viewer, ref cameras);
                viewer.customLayoutUse = "1";
                viewer.customLayoutVSplit = "2";
                viewer.customLayoutHSplit = "2";
                main.writeViewerConfig(viewer, new BackgroundColorConfig("0"));
                // Custom layout steps (value 9) on pages 2 and 4 of the 4 that 2x2 tiles give, and a 4-split step on page 4.
                main.writeCustomSequenceConfig(new CustomSequenceConfig(1, new List<CustomSequenceItem> {
                    new CustomSequenceItem("9", 2), new CustomSequenceItem("9", 4), new CustomSequenceItem("2", 4) }));

                // 3x2 tiles leave 3 pages: the step on page 4 goes back to page 1.
                main.ClickMenu("mnuViewSetting");
                ViewSettingControl view = main.Screen<ViewSettingControl>(Settings.Default.ViewConfigControlIndex);
                // Changing to 3 by 2 and saving view settings is what brings the stored steps into
                // line.
                Ui.Select(view, "cmbCustomLayoutVSplit", "3分割");
                Ui.Click(view, "btnSaveConfigure");
                CustomSequenceConfig stored = new CustomSequenceConfig();
                main.readCustomSequenceConfig(ref stored);
                // Only the custom layout step on page 4 is moved, to page 1; the step on page 2
                // still fits, and the 4-split step keeps page 4 because its pages do not depend on
                // the custom tile count.
                Assert.Equal(new[] { "9:2", "9:1", "2:4" }, stored.customSeqList.Select(s => s.ViewTypeValue + ":" + s.Page).ToArray());

                // Custom layout off: a cancelled save dialog leaves the steps, a save makes custom steps the default step.
                Ui.Select(view, "cmbCustomLayoutUse", "しない");
                // SaveAnswer answers the save dialog; with Cancel nothing is written, as the next
                // read shows.
                main.SaveAnswer = DialogResult.Cancel;
                Ui.Click(view, "btnSaveConfigure");
                main.readCustomSequenceConfig(ref stored);
                Assert.Equal(new[] { "9:2", "9:1", "2:4" }, stored.customSeqList.Select(s => s.ViewTypeValue + ":" + s.Page).ToArray());
                main.SaveAnswer = DialogResult.OK;
                Ui.Click(view, "btnSaveConfigure");
                main.readCustomSequenceConfig(ref stored);
                // With custom layout off, each custom layout step becomes value "0" on page 1,
                // while the 4-split step is untouched.
                Assert.Equal(new[] { "0:1", "0:1", "2:4" }, stored.customSeqList.Select(s => s.ViewTypeValue + ":" + s.Page).ToArray());
                main.Close();
            });
        }
    }
}
