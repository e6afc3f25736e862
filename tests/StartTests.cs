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
        public void StartupDiagnoseRefusesAMissingDataFile()
        {
            string dataDir = TestApp.NewDataDirectory();
            Assert.True((bool)TestApp.CallProgram("appStartupDiagnose"));
            File.Delete(Path.Combine(dataDir + Settings.Default.CameraConfigDirecotry, Settings.Default.SupportMakerConfig));
            Assert.False((bool)TestApp.CallProgram("appStartupDiagnose"));
        }
    }
}
