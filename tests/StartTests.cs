/*
 * Runs the real startup path. The first test drives Program.Main end to end and inspects the main
 * form from inside its message loop. The second checks that the startup diagnosis fails once one
 * shipped data file is gone. Each test starts from a fresh copy of the shipped data.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NetworkMoniteringnitRenvivel;
using NetworkMoniteringnitRenvivel.Properties;
using Xunit;

namespace Renvivel_SettingApp.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainOpensTheNetworkScreenWithDefaultFilesAndCleansUpOnExit()
        {
            string dataDir = TestApp.NewDataDirectory();
            string title = null, networkConf = null;
            BaseControl shown = null;
            // The tick fires only while Main pumps messages, so these checks run inside Main;
            // polling every 100 ms waits until the main form exists.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form_Main main = Application.OpenForms.OfType<Form_Main>().FirstOrDefault();
                if (main == null) return;
                // Stopped first so that a later tick cannot read or close the form a second time.
                timer.Stop();
                shown = main.getViewingMainControl();
                title = main.Text;
                networkConf = File.ReadAllText(TestApp.ConfFile(Resources.NETWORKCONFIG));
                // The test relies on closing the main form to end Main, so that the reflective
                // call below returns and the asserts can run.
                main.Close();
            };
            timer.Start();

            typeof(Form_Main).Assembly.GetType("NetworkMoniteringnitRenvivel.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            timer.Dispose();

            Assert.IsType<NetworkSettingControl>(shown);
            Assert.StartsWith("Renvivel設定作成ツール Ver.", title);
            Assert.Equal("[NetworkConfig]\nIPAddress=192.168.0.100\nSubnetMask=255.255.255.0\nGateway=192.168.0.1\n", networkConf);
            // 終了時は作業フォルダーを消し、接続先設定を既定値に戻す
            Assert.False(Directory.Exists(Path.Combine(dataDir, Settings.Default.WellatiaConfigWorkingDirectory)));
            Assert.Equal(Settings.Default.DefaultIPAddress, Settings.Default.wellatiaUploadIp);
        }

        [Fact]
        public void StartupDiagnoseRefusesAMissingDataFile()
        {
            string dataDir = TestApp.NewDataDirectory();
            Assert.True((bool)TestApp.CallProgram("appStartupDiagnose"));
            // Removes only the supported-maker file from the camera config folder of the copy; the
            // assert just above shows the same copy passes while that file is present.
            File.Delete(Path.Combine(dataDir + Settings.Default.CameraConfigDirecotry, Settings.Default.SupportMakerConfig));
            Assert.False((bool)TestApp.CallProgram("appStartupDiagnose"));
        }
    }
}
