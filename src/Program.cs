/*
 * Starts the application once per product name. It prepares the data folders, checks for required
 * files, resets the upload and download connection settings and runs the main form. A named mutex
 * blocks a second instance. A failure at any stage shows its own error box, and the form is not
 * run. appStartupDiagnose checks the app data folder and then the message, body, viewer and camera
 * file groups in turn, stopping at the first missing file. The path helpers join AppDataDirectory,
 * a subfolder setting and a file name.
 */
using NetworkMoniteringnitGardevo.Properties;
using System;
using System.IO;
using System.Windows.Forms;

namespace NetworkMoniteringnitGardevo
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The mutex is created unowned and named by Application.ProductName, so a second
            // process of the same product fails the zero-timeout WaitOne at once instead of
            // waiting.
            System.Threading.Mutex mutex = new System.Threading.Mutex(false, Application.ProductName);
            if (mutex.WaitOne(0, false))
            {
                // The config folder is only created here; it is emptied later, and only once
                // diagnosis has passed.
                createWellatiaConfigDirectory();

                // False means the old working folder could not be removed or recreated, for
                // example because a file in it is open in another program.
                if(!createAppWorkingDirectory()){
                    MessageBox.Show(
                        "他のアプリケーションで" + Environment.NewLine +
                        "アプリの設定ファイルを編集中または参照しているため"+ Environment.NewLine +
                        "起動できません", "起動エラー", MessageBoxButtons.OK, MessageBoxIcon.Error
                        );
                }else if (appStartupDiagnose()){
                    // Every file directly inside the config folder is deleted on each successful
                    // start; Directory.GetFiles lists only the top level, so subfolders stay.
                    foreach (string configFile in Directory.GetFiles(Path.Combine(Settings.Default.AppDataDirectory, Settings.Default.WellatiaConfigDirectory)))
                    {
                        if (File.Exists(configFile))
                        {
                            File.Delete(configFile);
                        }
                    }
                    try{
                        // Upload and download endpoints both go back to the default IP, port and
                        // web user, and Save persists them before the main form starts.
                        Settings.Default.wellatiaUploadIp = Settings.Default.DefaultIPAddress;
                        Settings.Default.wellatiaUploadPort = Settings.Default.DefaultPort;
                        Settings.Default.wellatiaUploadWebUser = Settings.Default.DefaultWebAccessUser;
                        Settings.Default.wellatiaDownloadIp = Settings.Default.DefaultIPAddress;
                        Settings.Default.wellatiaDownloadPort = Settings.Default.DefaultPort;
                        Settings.Default.wellatiaDownloadWebUser = Settings.Default.DefaultWebAccessUser;
                        Settings.Default.Save();
                        // An exception from Save or escaping the main form's message loop ends in
                        // the catch below and shows a generic error; the deletions above are
                        // outside the try.
                        Application.Run(new Form_Main());
                    }catch{
                        MessageBox.Show(
                            "予期せぬエラーが発生したため" + Environment.NewLine +
                            "アプリケーションを終了します", "起動エラー", MessageBoxButtons.OK, MessageBoxIcon.Error
                            );
                    }
                }else{
                    MessageBox.Show(
                            "必要なファイルが存在しないためアプリケーションを起動できません", "起動エラー", MessageBoxButtons.OK, MessageBoxIcon.Error
                            );
                }
            }
            else
            {
                MessageBox.Show(
                    "既に起動しているため起動できません", "起動エラー", MessageBoxButtons.OK, MessageBoxIcon.Error
                    );
            }
            // KeepAlive keeps the mutex from being collected while Main runs, which would drop the
            // single instance lock early; Close then releases the handle.
            System.GC.KeepAlive(mutex);
            mutex.Close();
        }

        private static void createWellatiaConfigDirectory()
        {
            string configDirectory = Path.Combine(Settings.Default.AppDataDirectory, Settings.Default.WellatiaConfigDirectory);
            if (!Directory.Exists(configDirectory))
            {
                Directory.CreateDirectory(configDirectory);
            }
        }

        private static bool createAppWorkingDirectory()
        {
            // Starts true; any exception while deleting or creating turns it false.
            bool result = true;
            string workDirectory = Path.Combine(Settings.Default.AppDataDirectory, Settings.Default.WellatiaConfigWorkingDirectory);
            try{
                if (Directory.Exists(workDirectory))
                {
                    foreach (string workFile in Directory.GetFiles(workDirectory))
                    {
                        File.Delete(workFile);
                    }
                    // Files are deleted first, then the folder recursively, so on success the
                    // working folder exists again and is empty.
                    Directory.Delete(workDirectory,true);
                }
                Directory.CreateDirectory(workDirectory);
            }catch{
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Order matters only for which check fails first; the app data folder must exist before
        /// any file group is checked.
        /// </summary>
        private static bool appStartupDiagnose(){
            string appDataDir = Settings.Default.AppDataDirectory;
            if (!Directory.Exists(appDataDir))
            {
                return false;
            }
            else
            {
                if(!appMessageDiagnose()){
                    return false;
                }
                if (!bodyConfigDiagnose())
                {
                    return false;
                }
                if (!viewConfigDiagnose())
                {
                    return false;
                }
                if (!cameraConfigDiagnose())
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Both message files sit directly in AppDataDirectory; false on the first one missing.
        /// </summary>
        private static bool appMessageDiagnose()
        {
            //Text file
            {
                if (!File.Exists(getAppDataFilePath(Settings.Default.MessageFile)))
                {
                    return false;
                }
                if (!File.Exists(getAppDataFilePath(Settings.Default.MessageTitleFile)))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// All three paths are built first, then each is checked in turn; false on the first
        /// missing file.
        /// </summary>
        private static bool bodyConfigDiagnose()
        {
            string audioSettingFile = getBodyConfigFilePath(Settings.Default.AudioSettingConfig);
            string powerMenuFile = getBodyConfigFilePath(Settings.Default.PowerMenuConfig);
            string bodyDefaultSettingFile = getBodyConfigFilePath(Settings.Default.BodyDefaultSetting);
            if (!File.Exists(audioSettingFile))
            {
                return false;
            }
            if (!File.Exists(powerMenuFile))
            {
                return false;
            }
            if (!File.Exists(bodyDefaultSettingFile))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// False on the first missing viewer config file.
        /// </summary>
        private static bool viewConfigDiagnose()
        {
            if (!File.Exists(getViewConfigFilePath(Settings.Default.StartViewerSeqConfig)))
            {
                return false;
            }
            if (!File.Exists(getViewConfigFilePath(Settings.Default.StartViewerSeqConfig)))
            {
                return false;
            }            
            if (!File.Exists(getViewConfigFilePath(Settings.Default.ViewerShowInfoConfig)))
            {
                return false;
            }
            if (!File.Exists(getViewConfigFilePath(Settings.Default.ViewerSplitConfig)))
            {
                return false;
            }
            if (!File.Exists(getViewConfigFilePath(Settings.Default.ViewerSettingDefault)))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// False on the first missing camera config file.
        /// </summary>
        private static bool cameraConfigDiagnose()
        {
            if (!File.Exists(getCameraConfigFilePath(Settings.Default.DeliveryFormatConfig)))
            {
                return false;
            }
            if (!File.Exists(getCameraConfigFilePath(Settings.Default.FrameRateConfig)))
            {
                return false;
            }            
            if (!File.Exists(getCameraConfigFilePath(Settings.Default.OverlayConfig)))
            {
                return false;
            }
            if (!File.Exists(getCameraConfigFilePath(Settings.Default.ResolutionConfig)))
            {
                return false;
            }
            if (!File.Exists(getCameraConfigFilePath(Settings.Default.ResolutionConfig)))
            {
                return false;
            }
            if (!File.Exists(getCameraConfigFilePath(Settings.Default.SupportMakerConfig)))
            {
                return false;
            }
            if (!File.Exists(getCameraConfigFilePath(Settings.Default.SupportCameraModelConfig)))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only this helper joins AppDataDirectory through Path.Combine, which inserts a separator
        /// where needed.
        /// </summary>
        private static string getAppDataFilePath(string file){
            return Path.Combine(
                Settings.Default.AppDataDirectory,
                file
            );
        }

        private static string getBodyConfigFilePath(string file)
        {
            // AppDataDirectory and the subfolder are joined with +, not Path.Combine, so one of
            // them must carry the separator. For example, "dir\" + "body" gives "dir\body", while
            // "dir" + "body" gives "dirbody".
            return Path.Combine(
                Settings.Default.AppDataDirectory +
                Settings.Default.BodyConfigDirecotry,
                file
            );
        }

        private static string getViewConfigFilePath(string file)
        {
            return Path.Combine(
                Settings.Default.AppDataDirectory +
                Settings.Default.ViewerConfigDirecotry,
                file
            );
        }

        private static string getCameraConfigFilePath(string file)
        {
            return Path.Combine(
                Settings.Default.AppDataDirectory +
                Settings.Default.CameraConfigDirecotry,
                file
            );
        }
    }
}
