/*
 * xUnit tests that drive the camera list and camera detail screens inside Ui.Run. Each test opens
 * a TestMain, clicks and fills controls found by name, checks the dialogs recorded in Ui.Shown,
 * reads the saved camera array back from the zip at main.ZipPath, and closes main at the end.
 * openDetails moves from the list to the detail screen, fill sets maker, model, name and host, and
 * savedCameras reads the saved section. Dialog answers are queued in Ui.Answers before the click
 * that raises the dialog.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NetworkMoniteringnitGardevo.Properties;
using Newtonsoft.Json.Linq;
using Xunit;

namespace NetworkMoniteringnitGardevo.Tests
{
    public class CameraTests
    {
        /// <summary>
        /// Screens are looked up by the index numbers kept in Settings. A listIndex of -1 leaves
        /// the list selection alone, so "btnAddCamera" works with no row selected.
        /// </summary>
        private static CameraDetailsControl openDetails(TestMain main, string button, int listIndex = -1)
        {
            CameraConfigControl list = main.Screen<CameraConfigControl>(Settings.Default.CameraConfigControlIndex);
            if (listIndex >= 0)
            {
                Ui.Get<ListBox>(list, "lstCamera").SelectedIndex = listIndex;
            }
            Ui.Click(list, button);
            return main.Screen<CameraDetailsControl>(Settings.Default.CameraDetailsControlIndex);
        }

        /// <summary>
        /// Sets the maker before the model. A null model skips the model step and keeps whatever
        /// the maker choice selected, which the URI direct and ONVIF cases rely on.
        /// </summary>
        private static void fill(CameraDetailsControl details, string maker, string model, string name, string host)
        {
            Ui.Select(details, "cmbCameraMaker", maker);
            if (model != null)
            {
                Ui.Select(details, "cmbModelName", model);
            }
            Ui.Get<TextBox>(details, "txtCameraName").Text = name;
            Ui.Get<TextBox>(details, "txtCameraHostAddress").Text = host;
        }

        private static JToken savedCameras(TestMain main)
        {
            // Returns the section as a JToken, and the tests index it by position in the order the
            // cameras were saved.
            return Ui.ZipSection(main.ZipPath, Resources.CAMERACONFIG);
        }

        [Fact]
        public void AddCopyEditAndSaveCamerasFromTheList()
        {
            Ui.Run(() =>
            {
                TestMain main = TestMain.Open();
                CameraDetailsControl details = openDetails(main, "btnAddCamera");
                Assert.Equal("登録", Ui.Get<Button>(details, "btnConfirm").Text);
                string mac = Ui.Get<Label>(details, "lblCameraMac").Text;
                // The generated MAC must be "02" followed by five colon-separated pairs of
                // upper-case hex digits, for example 02:1A:2B:3C:4D:5E.
                Assert.Matches("^02(:[0-9A-F]{2}){5}$", mac);
                fill(details, "AXIS", "M3045-V", "Entrance", "192.168.0.20");
                // Once the model is chosen, the format list shows this entry with its asterisk.
                Assert.Equal("ストリーム1 H.264(RTSP) *", Ui.Get<ComboBox>(details, "cmbDeliveryFormat").Text);
                Ui.Select(details, "cmbDeliveryFormat", "ストリーム2 H.265(HTTP)");
                Ui.Click(details, "btnConfirm");
                // Ui.Shown must hold exactly these two dialogs, in this order, after one confirm.
                Assert.Equal(new[] { main.Dialog(Resources.CAMERASETTING, "AS001I004"), main.Dialog(Resources.CAMERASETTING, "AS003I001") }, Ui.Shown);

                // Back on the list, which shows the new camera; the zip holds it with its MAC.
                CameraConfigControl list = main.Screen<CameraConfigControl>(Settings.Default.CameraConfigControlIndex);
                // Each list line is the number with CH, two spaces, the name, two spaces and the
                // host in brackets.
                Assert.Equal(new object[] { "1CH  Entrance  (192.168.0.20)" }, Ui.Get<ListBox>(list, "lstCamera").Items.Cast<object>());
                JToken first = savedCameras(main)[0];
                // AXIS is stored as maker "3". The chosen "ストリーム2 H.265(HTTP)" becomes StreamNo
                // "2", Mode "H.265" and H264Mode "HTTP", and the untouched port is saved as "80".
                Assert.Equal(new[] { "1", "Entrance", "3", "M3045-V", mac, "192.168.0.20", "80", "2", "H.265", "HTTP" },
                    new[] { "ID", "Name", "Maker", "ModelName", "Mac", "Host", "Port", "StreamNo", "Mode", "H264Mode" }.Select(k => (string)first[k]));

                // A second camera copied from the first keeps its own MAC.
                details = openDetails(main, "btnAddCamera");
                string secondMac = Ui.Get<Label>(details, "lblCameraMac").Text;
                Assert.NotEqual(mac, secondMac);
                // The copy candidate list preselects the first saved camera.
                Assert.Equal("1CH", Ui.Get<ComboBox>(details, "cmbCopyCameraCandidate").Text);
                Ui.Click(details, "btnCopyCameraSetting");
                Assert.Equal("Entrance", Ui.Get<TextBox>(details, "txtCameraName").Text);
                Assert.Equal("ストリーム2 H.265(HTTP)", Ui.Get<ComboBox>(details, "cmbDeliveryFormat").Text);
                Ui.Get<TextBox>(details, "txtCameraName").Text = "Yard";
                Ui.Get<TextBox>(details, "txtCameraHostAddress").Text = "192.168.0.21";
                Ui.Click(details, "btnConfirm");
                // Both cameras are saved in list order, and each keeps the MAC shown on its own
                // screen, so copying settings does not carry the MAC over.
                Assert.Equal(new[] { "Entrance:" + mac, "Yard:" + secondMac }, savedCameras(main).Select(c => (string)c["Name"] + ":" + (string)c["Mac"]));

                // Editing asks before leaving with a change, then saves it in place.
                details = openDetails(main, "btnEditCamera", 0);
                Assert.Equal("設定保存", Ui.Get<Button>(details, "btnConfirm").Text);
                Assert.Equal("AXIS", Ui.Get<ComboBox>(details, "cmbCameraMaker").Text);
                Ui.Get<TextBox>(details, "txtCameraPortNumber").Text = "8080";
                Ui.Shown.Clear();
                // The queued Cancel answers the leave question, so the detail screen must stay
                // current, which Assert.Same checks.
                Ui.Answers.Enqueue(DialogResult.Cancel);
                Ui.Click(details, "btnBack");
                // The changed port raises this single dialog, while backing out with no change
                // shows none, as the last test checks.
                Assert.Equal(new[] { main.Dialog("AS001CNF002", "AS001I007") }, Ui.Shown);
                Assert.Same(details, main.getViewingMainControl());
                Ui.Click(details, "btnConfirm");
                // Only the edited camera's port changes, and both MACs stay with their cameras.
                Assert.Equal(new[] { "8080:" + mac, "80:" + secondMac }, savedCameras(main).Select(c => (string)c["Port"] + ":" + (string)c["Mac"]));

                // Back on the last saved camera keeps it in the list the camera list handed over.
                List<CameraInfo> handed = Ui.Get<List<CameraInfo>>(main.getViewingMainControl(), "cameraConfig");
                // handed is the list screen's own cameraConfig object, taken before the details
                // open, so the count shows whether backing out changed that same list.
                details = openDetails(main, "btnEditCamera", 1);
                Ui.Click(details, "btnBack");
                Assert.Equal(2, handed.Count);

                // Back on a new camera that was never saved drops it from that list.
                handed = Ui.Get<List<CameraInfo>>(main.getViewingMainControl(), "cameraConfig");
                // A new, unsaved camera is backed out of here: no question is asked, and neither
                // the handed list nor the list box gains a third entry.
                details = openDetails(main, "btnAddCamera");
                Ui.Shown.Clear();
                Ui.Click(details, "btnBack");
                Assert.Empty(Ui.Shown);
                Assert.Equal(2, handed.Count);
                list = main.Screen<CameraConfigControl>(Settings.Default.CameraConfigControlIndex);
                Assert.Equal(2, Ui.Get<ListBox>(list, "lstCamera").Items.Count);
                main.Close();
            });
        }

        [Fact]
        public void MissingOrWrongEntriesShowTheirMessagesAndSaveNothing()
        {
            Ui.Run(() =>
            {
                TestMain main = TestMain.Open();
                CameraDetailsControl details = openDetails(main, "btnAddCamera");
                // Clears Ui.Shown, clicks confirm and expects the confirmation dialog followed by
                // the error dialog with the given message ID. Entered values persist between
                // calls, so the test fixes one error at a time and moves on to the next.
                System.Action<string> expect = messageId =>
                {
                    Ui.Shown.Clear();
                    Ui.Click(details, "btnConfirm");
                    Assert.Equal(new[] { main.Dialog(Resources.CAMERASETTING, "AS001I004"), main.Dialog("AS001ERR004", messageId) }, Ui.Shown);
                };
                // An empty name gives AS003E003.
                fill(details, "Canon", "VB-H45", "", "192.168.0.30");
                expect("AS003E003");
                // With the name filled but the host empty the result is AS003E007, and the null
                // model keeps VB-H45 selected.
                fill(details, "Canon", null, "Gate", "");
                expect("AS003E007");
                Ui.Get<TextBox>(details, "txtCameraHostAddress").Text = "192.168.0.30";
                // Port 0 gives AS003E009.
                Ui.Get<TextBox>(details, "txtCameraPortNumber").Text = "0";
                expect("AS003E009");
                Ui.Get<TextBox>(details, "txtCameraPortNumber").Text = "80";
                fill(details, "MeLook3", "NC-7620", "Gate", "192.168.0.30");
                // A user name entered for MeLook3 gives AS003E026.
                Ui.Get<TextBox>(details, "txtCameraUserName").Text = "admin";
                expect("AS003E026");
                Ui.Get<TextBox>(details, "txtCameraUserName").Text = "";
                // A multicast format with no multicast address or port entered gives AS003E010.
                Ui.Select(details, "cmbDeliveryFormat", "ストリーム1 H.264(マルチキャスト)");
                expect("AS003E010");
                // After all these failed confirms, no camera config file exists.
                Assert.False(System.IO.File.Exists(main.getAileConfigFileName(Resources.CAMERACONFIG)));
                main.Close();
            });
        }

        [Fact]
        public void EachMakerFormOffersItsOwnFields()
        {
            Ui.Run(() =>
            {
                TestMain main = TestMain.Open();
                CameraDetailsControl details = openDetails(main, "btnAddCamera");
                // The lambda captures the details variable and not its value, so after details is
                // reassigned below it looks controls up on the new screen.
                System.Func<string, Control> control = name => Ui.Get<Control>(details, name);

                // MeLook3: fixed port, no credentials.
                fill(details, "MeLook3", "NC-7620", "Gate", "192.168.0.40");
                // The fixed port shown is the value of Settings.mitsubishiPort.
                Assert.Equal(Settings.Default.mitsubishiPort, control("txtCameraPortNumber").Text);
                Assert.False(control("txtCameraPortNumber").Enabled || control("txtCameraUserName").Enabled || control("txtCameraPassword").Enabled);

                // Multicast formats turn the multicast fields on.
                fill(details, "Panasonic", "WV-S1131", "Gate", "192.168.0.40");
                // The multicast fields start disabled under a non-multicast format.
                Assert.False(control("MCIPInputControl").Enabled);
                Ui.Select(details, "cmbDeliveryFormat", "ストリーム1 H.264(マルチキャスト)");
                Assert.True(control("MCIPInputControl").Enabled && control("txtMCPortNumber").Enabled);

                // NECA6: unit and unit camera, frame rate only for MJPEG, no resolution.
                fill(details, "NECA6", "A6-CAM", "Gate", "192.168.0.40");
                // NECA6 offers four units and eight unit cameras.
                Assert.Equal(new[] { "ユニット1", "ユニット2", "ユニット3", "ユニット4" }, ((ComboBox)control("cmbUnit")).Items.Cast<System.Collections.DictionaryEntry>().Select(e => (string)e.Key));
                Assert.Equal(8, ((ComboBox)control("cmbUnitChannel")).Items.Count);
                Assert.False(control("cmbResolution").Visible);
                Assert.True(control("cmbFramerate").Enabled);
                Ui.Select(details, "cmbDeliveryFormat", "ストリーム1 H.264(RTSP)");
                Assert.False(control("cmbFramerate").Enabled);
                Ui.Select(details, "cmbUnit", "ユニット3");
                Ui.Click(details, "btnConfirm");
                // Choosing ユニット3 stores Unit "3".
                Assert.Equal("3", (string)savedCameras(main)[0]["Unit"]);

                // URI direct: one model, stream path and HTTP/RTSP ports; the internet format turns the RTSP port off.
                details = openDetails(main, "btnAddCamera");
                // A host name rather than an IP address is accepted for URI direct, because the
                // later confirm saves it.
                fill(details, "URIダイレクト指定", null, "Street", "cam.example.local");
                Assert.Equal("URIダイレクト指定", control("cmbModelName").Text);
                Assert.Equal("/", control("txtStreamPath").Text);
                Assert.Equal("554", control("txtRtspPort").Text);
                Assert.True(control("txtHttpPort").Visible && control("txtRtspPort").Visible && control("cmbAspectRatioDirect").Visible);
                Assert.False(control("txtCameraPortNumber").Visible);
                Ui.Select(details, "cmbDeliveryFormat", "ストリーム1 H.264(インターネット)");
                Assert.False(control("txtRtspPort").Enabled);
                Ui.Select(details, "cmbDeliveryFormat", "ストリーム1 H.264(RTSP)");
                control("txtStreamPath").Text = "/live/ch1";
                control("txtHttpPort").Text = "554";
                Ui.Shown.Clear();
                Ui.Click(details, "btnConfirm");
                // Shown[0] is the confirmation dialog, so the error comes second. An HTTP port
                // equal to the RTSP port 554 gives AS003E028.
                Assert.Equal(main.Dialog("AS001ERR004", "AS003E028"), Ui.Shown[1]);
                control("txtHttpPort").Text = "80";
                Ui.Click(details, "btnConfirm");
                JToken uri = savedCameras(main)[1];
                // URI direct is stored as maker "17", and the aspect ratio is saved at its 16:9
                // default.
                Assert.Equal(new[] { "17", "/live/ch1", "80", "554", "16:9" }, new[] { "Maker", "StreamPath", "HttpPort", "RtspPort", "AspectRatio" }.Select(k => (string)uri[k]));

                // ONVIF: one model, saved as ONVIF over RTSP, and it opens again with its model.
                details = openDetails(main, "btnAddCamera");
                fill(details, "ONVIF", null, "Hall", "192.168.0.41");
                Ui.Click(details, "btnConfirm");
                // With no format chosen, ONVIF saves Onvif "1", Mode "H.264" and H264Mode "RTSP".
                Assert.Equal(new[] { "1", "H.264", "RTSP" }, new[] { "Onvif", "Mode", "H264Mode" }.Select(k => (string)savedCameras(main)[2][k]));
                details = openDetails(main, "btnEditCamera", 2);
                // Reopening list entry 2 restores the ONVIF model name.
                Assert.Equal("ONVIF", control("cmbModelName").Text);
                main.Close();
            });
        }
    
        [Fact]
        public void TheListHandsItsMacsToTheGeneratorBeforeANewOneIsMade()
        {
            Ui.Run(() =>
            {
                TestMain main = TestMain.Open();
                // Writes one camera with a known MAC straight into the config before the camera
                // list is opened.
                main.writeCameraConfigWithViewConfig(new List<CameraInfo> { new CameraInfo { ID = "1", Name = "A", Mac = "02:12:34:56:78:9A" } }, 0);
                macAddressGenerator.initialize();
                main.ClickMenu("mnuCameraSetting");
                // Reads the private static generatedMacList through reflection, so renaming that
                // field or making it an instance field breaks this test.
                List<string> known = (List<string>)typeof(macAddressGenerator).GetField("generatedMacList", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
                // The MAC written above must be in the generator's list once the camera screen has
                // opened after initialize.
                Assert.Contains("02:12:34:56:78:9A", known);
                main.Close();
            });
        }
    
        [Fact]
        public void SavedCamerasReopenUnderTheirMakerBranchWithTheSaveRulesApplied()
        {
            Ui.Run(() =>
            {
                TestMain main = TestMain.Open();
                // A non-BB model chosen under the BB maker is stored as plain Panasonic.
                CameraDetailsControl details = openDetails(main, "btnAddCamera");
                fill(details, "Panasonic(BB)", "WV-NP502", "P1", "192.168.0.51");
                Ui.Click(details, "btnConfirm");
                // A Sony 6th generation camera has no plain HTTP mode: it is stored as RTSP over HTTP.
                details = openDetails(main, "btnAddCamera");
                fill(details, "SONY(第6世代)", "SNC-VB640", "S1", "192.168.0.52");
                Ui.Select(details, "cmbDeliveryFormat", "ストリーム1 H.264(HTTP)");
                Ui.Click(details, "btnConfirm");
                details = openDetails(main, "btnAddCamera");
                fill(details, "JVCケンウッド(VN-H)", "VN-H37", "J1", "192.168.0.53");
                Ui.Click(details, "btnConfirm");
                JToken saved = savedCameras(main);
                // Makers are stored in save order as "1", "5" and "7", so the Panasonic(BB) camera
                // is saved as plain Panasonic "1".
                Assert.Equal(new[] { "1", "5", "7" }, saved.Select(c => (string)c["Maker"]));
                // The Sony camera that was given the HTTP format saves the H264Mode from
                // Settings.H264OverHttpMode.
                Assert.Equal(Settings.Default.H264OverHttpMode, (string)saved[1]["H264Mode"]);

                details = openDetails(main, "btnEditCamera", 0);
                // Reopening shows the BB maker branch again, although "1" was saved.
                Assert.Equal("Panasonic(BB):WV-NP502", Ui.Get<ComboBox>(details, "cmbCameraMaker").Text + ":" + Ui.Get<ComboBox>(details, "cmbModelName").Text);
                Ui.Click(details, "btnBack");
                details = openDetails(main, "btnEditCamera", 2);
                // The JVC camera reopens under its VN-H branch with its model.
                Assert.Equal("JVCケンウッド(VN-H):VN-H37", Ui.Get<ComboBox>(details, "cmbCameraMaker").Text + ":" + Ui.Get<ComboBox>(details, "cmbModelName").Text);
                Ui.Shown.Clear();
                Ui.Click(details, "btnBack");
                // Backing out of a reopened camera without changes asks nothing.
                Assert.Empty(Ui.Shown);
                main.Close();
            });
        }
    }
}
