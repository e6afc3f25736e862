/*
 * Starts the application only when no other instance holds a mutex named after the product. It
 * then prepares its working folders, checks that the required message and configuration files
 * exist, and clears previously imported files. Next it resets the upload and download endpoints to
 * their defaults and runs the main form. Every path is built from Settings.Default, so the helpers
 * and diagnose methods all depend on AppDataDirectory and the subdirectory settings. The steps run
 * in a fixed order: the config directory is created before it is emptied, and the working
 * directory is recreated before the file checks. Each failure shows an error dialog, after which
 * Main closes the mutex and returns.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using NetworkMoniteringnitRenvivel.Properties;

namespace NetworkMoniteringnitRenvivel
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのエントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // このアプリケーションを識別するのに使用するアプリケーション名
            var appName = Application.ProductName;
            // 二重起動チェックに使用するMutex。falseを指定しているのは
            //「Mutex初期所有権」は、なし=false
            var mutex = new Mutex(false, appName);

            // WaitOne with a zero timeout returns at once: true when this process now holds the
            // named mutex, false when another running instance owns it, which leads to the
            // already-running message.
            if (mutex.WaitOne(0, false))
            {

                // アプリケーションファイル配置のチェック
                createWellatiaConfigDirectory();
                // The working directory is deleted and recreated. If any step throws, for example
                // because another program holds a file there open, startup stops with the
                // settings-in-use message.
                if (!createAppWorkingDirectory())
                {
                    MessageBox.Show("他のアプリケーションで" + Environment.NewLine + "アプリの設定ファイルを編集中または参照しているため" + Environment.NewLine + "起動できません",
                            "起動エラー", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                }
                else if (appStartupDiagnose())
                {
                    // Aileunから直接取り込んだファイルをクリアしておく
                    foreach (var item in Directory.GetFiles(Path.Combine(Settings.Default.AppDataDirectory, Settings.Default.WellatiaConfigDirectory)))
                    {
                        // Only files directly in the config directory are removed; subfolders are
                        // left in place.
                        if (File.Exists(item))
                        {
                            File.Delete(item);
                        }
                    }

                    // The defaults overwrite both endpoints and are saved before the form opens,
                    // so the form always starts from the default IP, port and web user. The catch
                    // also covers exceptions escaping Application.Run, so an unhandled error from
                    // the main form ends in the same dialog.
                    try
                    {
                        // アップロード・ダウンロード先のIPアドレス・ポート・認証IDを初期化
                        Settings.Default.wellatiaUploadIp = Settings.Default.DefaultIPAddress;
                        Settings.Default.wellatiaUploadPort = Settings.Default.DefaultPort;
                        Settings.Default.wellatiaUploadWebUser = Settings.Default.DefaultWebAccessUser;
                        Settings.Default.wellatiaDownloadIp = Settings.Default.DefaultIPAddress;
                        Settings.Default.wellatiaDownloadPort = Settings.Default.DefaultPort;
                        Settings.Default.wellatiaDownloadWebUser = Settings.Default.DefaultWebAccessUser; 
                        Settings.Default.Save();
                        Application.Run(new Form_Main());
                    }
                    catch
                    {
                        MessageBox.Show("予期せぬエラーが発生したため" + Environment.NewLine + "アプリケーションを終了します",
                                "起動エラー", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("必要なファイルが存在しないためアプリケーションを起動できません",
                            "起動エラー", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("既に起動しているため起動できません",
                                "起動エラー", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }

            // KeepAlive keeps the mutex reachable up to this point, so the garbage collector
            // cannot finalize it while the form is running and let a second instance start. Close
            // then frees the handle.
            GC.KeepAlive(mutex);
            mutex.Close();
        }

        /// <summary>
        /// Creates the folder that receives imported files. CreateDirectory also creates any
        /// missing parent folders.
        /// </summary>
        private static void createWellatiaConfigDirectory()
        {
            string wellatiaConfigDir = Path.Combine(Settings.Default.AppDataDirectory, Settings.Default.WellatiaConfigDirectory);
            if (!Directory.Exists(wellatiaConfigDir))
            {
                Directory.CreateDirectory(wellatiaConfigDir);
            }
        }

        /// <summary>
        /// Returns false instead of throwing, so Main can show a dialog; on success the working
        /// directory exists and is empty.
        /// </summary>
        private static bool createAppWorkingDirectory()
        {
            // 作業フォルダーの初期化
            bool isSuccess = true;
            string appWorkingDir = Path.Combine(Properties.Settings.Default.AppDataDirectory, Properties.Settings.Default.WellatiaConfigWorkingDirectory);
            try
            {
                if (Directory.Exists(appWorkingDir))
                {
                    // Files are deleted one by one before the recursive delete. A file that cannot
                    // be deleted throws here, and the method returns false.
                    foreach (var item in Directory.GetFiles(appWorkingDir))
                    {
                        File.Delete(item);
                    }
                    // The recursive flag also removes any subfolders left in the directory.
                    Directory.Delete(appWorkingDir, true);
                }

                Directory.CreateDirectory(appWorkingDir);
            }
            catch
            {
                isSuccess = false;
            }
            return isSuccess;
        }

        /// <summary>
        /// The checks run in order and stop at the first missing item. The AppDataDirectory check
        /// comes first because every later path lies under it.
        /// </summary>
        private static bool appStartupDiagnose()
        {
            if (!Directory.Exists(Settings.Default.AppDataDirectory))
            {
                return false;
            }

            if (!appMessageDiagnose())
            {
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

            return true;
        }

        /// <summary>
        /// Both message files sit directly under AppDataDirectory.
        /// </summary>
        private static bool appMessageDiagnose()
        {
            if (!File.Exists(getAppDataFilePath(Settings.Default.MessageFile)))
            {
                return false;
            }
            if (!File.Exists(getAppDataFilePath(Settings.Default.MessageTitleFile)))
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Requires the audio, power menu and default body setting files in the body config
        /// directory.
        /// </summary>
        private static bool bodyConfigDiagnose()
        {
            if (!File.Exists(getBodyConfigFilePath(Settings.Default.AudioSettingConfig)))
            {
                return false;
            }
            if (!File.Exists(getBodyConfigFilePath(Settings.Default.PowerMenuConfig)))
            {
                return false;
            }
            if (!File.Exists(getBodyConfigFilePath(Settings.Default.BodyDefaultSetting)))
            {
                return false;
            }


            return true;
        }
        
        /// <summary>
        /// Requires the viewer start sequence, show-info, split and default setting files in the
        /// viewer config directory.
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
        /// Requires the delivery format, frame rate, overlay, resolution, supported maker and
        /// supported camera model files in the camera config directory.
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
        /// Path.Combine inserts a separator between the directory and the file name. If the file
        /// name is rooted, the rooted name is returned alone.
        /// </summary>
        private static string getAppDataFilePath(string file)
        {
            return Path.Combine(Settings.Default.AppDataDirectory, file);
        }

        /// <summary>
        /// Here the subdirectory is appended by string concatenation, so the setting must carry its
        /// own leading separator. For example, a data directory of C:\data and a subdirectory of
        /// \body yield C:\data\body\ followed by the file name.
        /// </summary>
        private static string getBodyConfigFilePath(string file)
        {
            return Path.Combine(Settings.Default.AppDataDirectory + Settings.Default.BodyConfigDirecotry, file);
        }

        /// <summary>
        /// Follows the same concatenation rule as getBodyConfigFilePath, using the viewer directory
        /// setting.
        /// </summary>
        private static string getViewConfigFilePath(string file)
        {
            return Path.Combine(Settings.Default.AppDataDirectory + Settings.Default.ViewerConfigDirecotry, file);
        }

        /// <summary>
        /// Follows the same concatenation rule as getBodyConfigFilePath, using the camera directory
        /// setting.
        /// </summary>
        private static string getCameraConfigFilePath(string file)
        {
            return Path.Combine(Settings.Default.AppDataDirectory + Settings.Default.CameraConfigDirecotry, file);
        }
    }
}
