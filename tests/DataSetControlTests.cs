/*
 * Checks that dataSetControl, built after TestApp.NewDataDirectory, reads from the data folder the
 * message texts and titles, the supported makers, per-model camera defaults and the viewer option
 * lists.
 */
using System.Linq;
using NetworkMoniteringnitRenvivel;
using Xunit;

namespace Renvivel_SettingApp.Tests
{
    public class DataSetControlTests
    {
        [Fact]
        public void ReadsTheShippedDataFolder()
        {
            TestApp.NewDataDirectory();
            dataSetControl data = new dataSetControl();

            Assert.Equal("確認", data.getMessageTitle("AS001CNF002"));
            Assert.Contains(System.Environment.NewLine, data.getMessage("AS001I007"));
            Assert.Equal(new[] { "-", "パナソニック", "Onvif" }, data.getSupportMakers().Select(row => row.VMakerName));
            Assert.Equal(1, data.getMakerBranchNo(1, "パナソニック"));

            dsSettings.CameraSettingParamConfigRow[] model = data.getCameraModelSetting(1, "パナソニック", "WV-S1131");
            Assert.Equal(0, model[0].DefaultRotation);
            Assert.Equal(-1, model[0].DefaultChannel);
            // A model name not in the data gives null, not an empty array.
            Assert.Null(data.getCameraModelSetting(1, "パナソニック", "WV-XXXX"));

            Assert.Equal("10", data.getViewerSettingDefaultItems("ViewerSeqTime")["Value"]);
            // Split options are compared in data order, not numeric order, so 16 comes before 10
            // and 11.
            Assert.Equal(new[] { "1", "4", "5", "7", "9", "16", "10", "11" }, data.getViewerSplitItems().Select(row => row["Value"]));
        }
    }
}
