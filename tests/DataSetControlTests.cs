/*
 * Checks the lookups of dataSetControl against the data files it loads. Each test builds a new
 * dataSetControl inside Ui.Run and queries messages, display lists, makers and their branches,
 * models, per-model settings and keyed default rows. The tests pin down what each lookup does with
 * an unknown key: some throw IndexOutOfRangeException, some return -1, an empty list, an empty
 * string or null. The model settings test reads the private dataset directly to show that each
 * call replaces the rows of its table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;

namespace NetworkMoniteringnitGardevo.Tests
{
    /// <summary>The lookups of dataSetControl over the shipped data files under AppData.</summary>
    public class DataSetControlTests
    {
        /// <summary>
        /// The name of one branch of maker 7, which has several rows; lookups on that maker need
        /// the branch name rather than the maker number alone.
        /// </summary>
        private const string JvcVnH = "JVCケンウッド(VN-H)";

        /// <summary>
        /// The cast unboxes, so the column must hold int values or the cast throws.
        /// </summary>
        private static int[] Ints(IEnumerable<DataRow> rows, string column)
        {
            return rows.Select(r => (int)r[column]).ToArray();
        }

        [Fact]
        public void MessagesTurnTheStoredBackslashNIntoANewLineAndAnUnknownIdThrows()
        {
            Ui.Run(() =>
            {
                dataSetControl data = new dataSetControl();

                // The stored backslash-n between the two sentences comes back as
                // Environment.NewLine.
                Assert.Equal("設定を保存します。" + Environment.NewLine + "よろしいですか？", data.getMessage("AS001I004"));
                Assert.Equal("確認", data.getMessageTitle("AS001CNF002"));
                // An unknown id throws rather than returning null or an empty string.
                Assert.Throws<IndexOutOfRangeException>(() => data.getMessage("AS999X999"));
                Assert.Throws<IndexOutOfRangeException>(() => data.getMessageTitle("AS999X999"));
            });
        }

        [Fact]
        public void ListsComeInTheirDisplayOrder()
        {
            Ui.Run(() =>
            {
                dataSetControl data = new dataSetControl();

                // Each list is checked against the exact order of its key column.
                Assert.Equal(Enumerable.Range(0, 14), Ints(data.getSupportMakers(), "VIndex"));
                // numeric, not "0,1,10,11,..."
                Assert.Equal(Enumerable.Range(0, 36), Ints(data.getDeliveryFormatRows(), "Value"));
                Assert.Equal(Enumerable.Range(0, 14), Ints(data.getViewerSplitItems(), "ViewerIndex"));
                // The vertical split list runs downwards, from 6 to 1.
                Assert.Equal(new[] { 6, 5, 4, 3, 2, 1 }, Ints(data.getCustomLayoutVSplitItem(), "Split"));
                // the file lists WV-S1131 first
                Assert.Equal(new[] { "WV-GXE500", "WV-S1131" }, data.getSupportModels(1).Select(r => r.ModelName));
            });
        }

        [Fact]
        public void MakerBranchesAreResolvedByNameOnlyWhenAMakerHasSeveralRows()
        {
            Ui.Run(() =>
            {
                dataSetControl data = new dataSetControl();

                // Maker 3 has one row, so the name is ignored and branch 1 is returned; maker 7
                // has several rows, so the name decides, and an unknown name or maker gives -1.
                Assert.Equal(1, data.getMakerBranchNo(3, "NoSuchName"));
                Assert.Equal(2, data.getMakerBranchNo(7, JvcVnH));
                Assert.Equal(-1, data.getMakerBranchNo(7, "NoSuchName"));
                Assert.Equal(-1, data.getMakerBranchNo(99, "AXIS"));

                // Without a branch, the ambiguous maker 7 gives -1; with branch 2 it gives 8, and
                // the missing branch 3 gives -1.
                Assert.Equal(-1, data.getMakerViewIndex(7));
                Assert.Equal(11, data.getMakerViewIndex(13));
                Assert.Equal(8, data.getMakerViewIndex(7, 2));
                Assert.Equal(-1, data.getMakerViewIndex(7, 3));

                // VN-H37 is found in branch 2 of maker 7; a model listed only under another maker
                // gives -1.
                Assert.Equal(2, data.getMakerBranchNoFromModelName(7, "VN-H37"));
                Assert.Equal(-1, data.getMakerBranchNoFromModelName(7, "WV-S1131"));

                // One name is returned per maker row, duplicates included; an unknown maker gives
                // an empty list.
                Assert.Equal(new[] { "JVC", "JVC" }, data.getMakerNames(7));
                Assert.Empty(data.getMakerNames(99));
                // Maker numbers have gaps: 12 exists and 9 does not.
                Assert.True(data.existMakerNo(12));
                Assert.False(data.existMakerNo(9));
            });
        }

        [Fact]
        public void ModelIndexIsThePositionInTheMakerBranchModelList()
        {
            Ui.Run(() =>
            {
                dataSetControl data = new dataSetControl();

                Assert.Equal(new List<string> { "WV-GXE500", "WV-S1131" }, data.getSupportModelNames(1, 1));
                Assert.Equal(1, data.getModelIndex(1, "Panasonic", "WV-S1131"));
                // VN-H37 comes first in its branch's list, so its index is 0.
                Assert.Equal(0, data.getModelIndex(7, JvcVnH, "VN-H37"));
                // a model of the other JVC branch is not in this list
                Assert.Equal(-1, data.getModelIndex(7, JvcVnH, "VN-T216"));
            });
        }

        [Fact]
        public void ModelSettingsAreReadFromTheMakerFolderAndReplacedOnEachCall()
        {
            Ui.Run(() =>
            {
                dataSetControl data = new dataSetControl();
                // The private dataset is fetched by name so the test can watch the table the
                // settings are loaded into.
                DataTable table = Ui.Get<dsSettings>(data, "dsAileSettings").Tables["CameraSettingParamConfig"];

                // Each model yields one settings row, read here as the three default values joined
                // by commas.
                dsSettings.CameraSettingParamConfigRow[] gxe = data.getCameraModelSetting(1, "Panasonic", "WV-GXE500");
                Assert.Equal(new[] { "1,0,1" }, gxe.Select(r => r.DefaultChannel + "," + r.DefaultRotation + "," + r.DefaultOverlay));
                // folder "JVC" comes from the VN-H branch row
                dsSettings.CameraSettingParamConfigRow[] vnh = data.getCameraModelSetting(7, JvcVnH, "VN-H37");
                Assert.Equal(new[] { "-1,-1,1" }, vnh.Select(r => r.DefaultChannel + "," + r.DefaultRotation + "," + r.DefaultOverlay));
                // These checks test for a column in the settings table's schema, whatever rows it
                // holds.
                Assert.True(data.existCameraSettingColumnName("DefaultChannel"));
                Assert.False(data.existCameraSettingColumnName("InitialDispResolution"));

                Assert.Null(data.getCameraModelSetting(7, JvcVnH, "NO-SUCH"));
                // The unknown model returned null and left no rows from the VN-H37 call, so each
                // call replaces the table's contents.
                Assert.Equal(0, table.Rows.Count);

                Assert.True(data.existEachCameraSetting(data.getMakerNames(7), "VN-H37"));
                // With the maker names of maker 7 the model's settings are found; with Panasonic
                // and AXIS they are not.
                Assert.False(data.existEachCameraSetting(new List<string> { "Panasonic", "AXIS" }, "VN-H37"));
            });
        }

        [Fact]
        public void KeyedLookupsFindTheirRowAndTreatUnknownKeysByTheirOwnRule()
        {
            Ui.Run(() =>
            {
                dataSetControl data = new dataSetControl();

                // Unknown keys in these two tables throw rather than returning null.
                Assert.Throws<IndexOutOfRangeException>(() => data.getViewerSettingDefaultItems("NoSuchKey"));
                Assert.Throws<IndexOutOfRangeException>(() => data.getBodySettingDefaultItems("NoSuchKey"));
                Assert.Equal("10", data.getViewerSettingDefaultItems("ViewerSeqTime")["Value"]);

                // No match gives an empty string; a longer name is matched through the known model
                // name it starts with.
                Assert.Equal("", data.getSupportModelNameByPreMatchModelName("unknown"));
                Assert.Equal("VN-H37", data.getSupportModelNameByPreMatchModelName("VN-H37U"));

                // Value "4" selects the 6分割A row.
                Assert.Equal(new[] { "6分割A" }, data.getViewerSplitItemByValue("4").Select(r => (string)r["Name"]));
                Assert.Equal(new[] { 3 }, Ints(data.getCustomLayoutHSplitItemByValue("3"), "Split"));
            });
        }
    }
}
