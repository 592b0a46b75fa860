/*
 * Drives the program's real entry point, Program.Main, on the shared STA thread of Ui and checks
 * the start sequence. On a normal start it checks the first screen, the screen each menu item and
 * button leads to, that stale working files are removed, that the config folder is created and
 * that two changed settings are reset. It also checks that a missing data file, a blocked working
 * folder or an already running instance each stop the start with one recorded dialog. Each test
 * calls Ui.Fresh and sets Ui.OnMainShown before Main; the answering timer hands the shown window
 * to that callback once, and the callback must close it so Main returns.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NetworkMoniteringnitGardevo.Properties;
using Xunit;

namespace NetworkMoniteringnitGardevo.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOpensTheMainWindowWithEachScreenReachableFromTheMenu()
        {
            Ui.Run(() =>
            {
                Ui.Fresh();
                // A file is planted in the working folder so the final assert can show that the
                // start removes it; Fresh has just made the folder, so the write has a place to
                // go.
                string work = Path.Combine(Settings.Default.AppDataDirectory, Settings.Default.WellatiaConfigWorkingDirectory);
                string stale = Path.Combine(work, "stale.json");
                File.WriteAllText(stale, "{}");
                // The config folder is removed so that the final assert can show Main creates it
                // again.
                string config = Path.Combine(Settings.Default.AppDataDirectory, Settings.Default.WellatiaConfigDirectory);
                if (Directory.Exists(config))
                {
                    Directory.Delete(config, true);
                }
                // Both settings get a non-default value; the start is expected to restore
                // DefaultIPAddress and DefaultPort.
                Settings.Default.wellatiaUploadIp = "changed";
                Settings.Default.wellatiaDownloadPort = "changed";
                string progressAtStart = null;
                string[] screens = new string[3];
                // Runs once from the answering timer while Main's window is shown, reads the
                // visible screen after each click, then closes the window so that Main returns and
                // the asserts below run.
                Ui.OnMainShown = main =>
                {
                    // Combines the label text and the screen type as "text:type", compared below
                    // with "カメラ設定:CameraConfigControl".
                    progressAtStart = Ui.Get<Label>(main, "lblProgress").Text + ":" + main.getViewingMainControl().GetType().Name;
                    Ui.Get<ToolStripMenuItem>(main, "mnuViewSetting").PerformClick();
                    screens[0] = main.getViewingMainControl().GetType().Name;
                    Ui.Get<ToolStripMenuItem>(main, "mnuCameraSetting").PerformClick();
                    screens[1] = main.getViewingMainControl().GetType().Name;
                    Ui.Click(main.getViewingMainControl(), "btnAddCamera");
                    screens[2] = main.getViewingMainControl().GetType().Name;
                    main.Close();
                };

                // Blocks until the callback above closes the window.
                Ui.Call(typeof(Program), "Main");

                Assert.Equal("カメラ設定:CameraConfigControl", progressAtStart);
                Assert.Equal(new[] { "ViewSettingControl", "CameraConfigControl", "CameraDetailsControl" }, screens);
                // A normal start shows no dialog at all.
                Assert.Empty(Ui.Shown);
                Assert.False(File.Exists(stale));
                Assert.True(Directory.Exists(config));
                Assert.Equal(Settings.Default.DefaultIPAddress, Settings.Default.wellatiaUploadIp);
                Assert.Equal(Settings.Default.DefaultPort, Settings.Default.wellatiaDownloadPort);
            });
        }
    
        [Theory]
        [InlineData("AileSettingWinAppMessage.xml")]
        [InlineData("BodyConfig/PowerMenuSettings.xml")]
        [InlineData("ViewerConfig/ViewerSplit.xml")]
        [InlineData("CameraConfig/SupportCameraModel.xml")]
        public void StartWithARequiredDataFileMissingShowsTheErrorAndOpensNothing(string dataFile)
        {
            Ui.Run(() =>
            {
                Ui.Fresh();
                string path = Path.Combine(Settings.Default.AppDataDirectory, dataFile);
                // The file is renamed rather than deleted, so the finally block can put it back
                // even when an assert fails, and the next case starts with complete data.
                File.Move(path, path + ".away");
                bool opened = false;
                try
                {
                    // If a window opens anyway, the callback records it and closes it so the test
                    // ends instead of hanging.
                    Ui.OnMainShown = main => { opened = true; main.Close(); };
                    // Between this call and Main, exactly one dialog is expected in total.
                    Assert.False((bool)Ui.Call(typeof(Program), "appStartupDiagnose"));
                    Ui.Call(typeof(Program), "Main");
                }
                finally
                {
                    File.Move(path + ".away", path);
                    // The callback is cleared because no window opened to consume it, and a
                    // leftover callback would fire in a later test.
                    Ui.OnMainShown = null;
                }
                Assert.False(opened);
                Assert.Equal(new[] { "起動エラー|必要なファイルが存在しないためアプリケーションを起動できません" }, Ui.Shown);
            });
        }
    
        [Fact]
        public void StartRefusesASecondInstanceAndAWorkingFolderThatCannotBeMade()
        {
            Ui.Run(() =>
            {
                Ui.Fresh();
                bool opened = false;
                Ui.OnMainShown = main => { opened = true; main.Close(); };
                string work = Path.Combine(Settings.Default.AppDataDirectory, Settings.Default.WellatiaConfigWorkingDirectory);
                // A plain file at the working folder's path stops the folder from being created,
                // and the start reports that as the first dialog below.
                Directory.Delete(work, true);
                File.WriteAllText(work, "a file where the working folder goes");
                try
                {
                    Ui.Call(typeof(Program), "Main");
                }
                finally
                {
                    // The file is removed even on failure so that a later Fresh can create the
                    // folder again.
                    File.Delete(work);
                }


                // This thread plays the instance already running; the start runs on another thread.
                System.Threading.Mutex running = new System.Threading.Mutex(false, Application.ProductName);
                // A zero timeout takes the free mutex on this thread at once; mutex ownership
                // belongs to a thread, so Main must run elsewhere to find it held.
                running.WaitOne(0, false);
                try
                {
                    // The new thread has its own answering timer, because a dialog shown there is
                    // answered only from that thread's message loop; the call waits until that
                    // thread ends.
                    Ui.OnNewThread(() => Ui.Call(typeof(Program), "Main"));
                }
                finally
                {
                    // Released from this thread, the one that acquired it.
                    running.ReleaseMutex();
                    Ui.OnMainShown = null;
                }
                Assert.False(opened);
                // The order follows the two starts: first the blocked working folder, then the
                // already running instance.
                Assert.Equal(new[] {
                    "起動エラー|他のアプリケーションで" + Environment.NewLine + "アプリの設定ファイルを編集中または参照しているため" + Environment.NewLine + "起動できません",
                    "起動エラー|既に起動しているため起動できません" }, Ui.Shown);
            });
        }
    }
}
