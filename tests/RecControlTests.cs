/*
 * Tests the recording settings screen, opened as menu screen 2 after one camera has been written
 * with writeCameraConfigWithViewConfig. The tests set recording type, frame skip and one schedule
 * row in the grids, save, and read the result back with readRecConfig. They also check the
 * unsaved-changes prompt, the refusal of a time outside 00:00 to 23:59, and how RecConfig.Sort
 * trims its lists to the configured maximums.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using NetworkMoniteringnitRenvivel;
using NetworkMoniteringnitRenvivel.Properties;
using Xunit;

namespace Renvivel_SettingApp.Tests
{
    public class RecControlTests
    {
        /// <summary>カメラ設定画面と同じくカメラを1台登録し、録画設定画面を開く</summary>
        private static BaseControl openRecScreen(Form_Main main)
        {
            // readCameraConfigの既定値で作り、CameraDetailsControlが設定する値を入れる
            CameraInfo camera = new CameraInfo("1", "玄関", "WV-S1131", "00-80-45-00-00-01", "1", "0", "127.0.0.1", "80", "255.255.255.0", "", "", "", "admin", "pass", "", "", "", "", "1", "1", "0", "0", "", "", "", "0", "0", "", "0", "0", "0", "", "", "", "", "", "Onvif", "0", "0");
            main.writeCameraConfigWithViewConfig(new List<CameraInfo> { camera }, 0);
            main.changeMainControl(2);
            return main.getViewingMainControl();
        }

        [Fact]
        public void SavesRecTypeAndScheduleOfARegisteredCamera()
        {
            using (Form_Main main = TestApp.Start())
            {
                BaseControl rec = openRecScreen(main);
                Assert.IsType<RecControl>(rec);
                DataGridView cameras = TestApp.Field<DataGridView>(rec, "dgvCameraRecList");
                Assert.Equal(1, cameras.Rows.Count);
                // Column 1 of the camera grid shows the camera name.
                Assert.Equal("玄関", cameras.Rows[0].Cells[1].Value);

                // Cells take the display text; the save turns 常時録画 into recType 1 and 2コマ into
                // skipFrame 2, as read back below.
                cameras.Rows[0].Cells[2].Value = "常時録画";
                cameras.Rows[0].Cells[3].Value = "2コマ";
                DataGridView schedule = TestApp.Field<DataGridView>(rec, "dgvRecSchedule");
                // Monday is stored as week 1.
                schedule.Rows[0].Cells[1].Value = "月曜日";
                schedule.Rows[0].Cells[2].Value = "08:00";
                schedule.Rows[0].Cells[3].Value = "17:30";

                string zip = TestApp.SaveZipTo(main);
                using (DialogAnswerer answerer = new DialogAnswerer())
                {
                    TestApp.Click(rec, "btnSaveConfigure_Click");
                    Assert.Equal("Form_Complete:録画設定:録画設定を保存しました。", answerer.Last);
                }
                Assert.True(File.Exists(zip));

                RecConfig saved = new RecConfig();
                List<CameraInfo> cameraConfig = new List<CameraInfo>();
                main.readRecConfig(ref saved, ref cameraConfig);
                // Only the registered camera comes back, though the file below holds 16 camera
                // entries.
                Assert.Equal("1", Assert.Single(saved.cameraRecInfo).cameraID);
                Assert.Equal("1", saved.cameraRecInfo[0].recType);
                Assert.Equal("2", saved.cameraRecInfo[0].skipFrame);
                RecScheduleInfo row = Assert.Single(saved.recSchedule);
                Assert.Equal(new[] { "1", "08:00", "17:30" }, new[] { row.week, row.startTime, row.endTime });
                // 16台分の録画設定と7件のスケジュールを書く
                string conf = File.ReadAllText(TestApp.ConfFile(Resources.RECCONFIG));
                // Splitting on a key and subtracting one counts its uses; for example, text with
                // two CAMERANAME: keys splits into three parts.
                Assert.Equal(16, conf.Split(new[] { "CAMERANAME:" }, System.StringSplitOptions.None).Length - 1);
                // Seven schedule entries are written though only one row was filled.
                Assert.Equal(7, conf.Split(new[] { "DAYOFTHEWEEK:" }, System.StringSplitOptions.None).Length - 1);
                // 保存後は画面に読み直した内容が出る
                Assert.Equal("常時録画", cameras.Rows[0].Cells[2].Value);
                // After the save the screen shows the reloaded values and reports no unsaved
                // change.
                Assert.False(rec.isAlterConfigContents(rec));
            }
        }

        [Fact]
        public void UnsavedEditAsksBeforeLeavingAndABadTimeIsNotSaved()
        {
            using (Form_Main main = TestApp.Start())
            {
                BaseControl rec = openRecScreen(main);
                // Before any edit, alterCancelConfirm returns true.
                Assert.True(rec.alterCancelConfirm(rec));

                DataGridView schedule = TestApp.Field<DataGridView>(rec, "dgvRecSchedule");
                schedule.Rows[0].Cells[1].Value = "日曜日";
                // 24:00 is outside the allowed range of 00:00 to 23:59.
                schedule.Rows[0].Cells[2].Value = "24:00";
                using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.Cancel))
                {
                    // Cancel on the confirm makes alterCancelConfirm return false.
                    Assert.False(rec.alterCancelConfirm(rec));
                    Assert.Equal("Form_Confirmation:確認:変更が保存されていません。\n変更を破棄してよろしいですか？", answerer.Last);
                }

                string before = File.ReadAllText(TestApp.ConfFile(Resources.RECCONFIG));
                TestApp.SaveZipTo(main);
                using (DialogAnswerer answerer = new DialogAnswerer())
                {
                    TestApp.Click(rec, "btnSaveConfigure_Click");
                    Assert.Equal("Form_Error:入力エラー:録画スケジュールの時刻は00:00～23:59で入力してください。", answerer.Last);
                }
                // The refused save leaves the recording file unchanged.
                Assert.Equal(before, File.ReadAllText(TestApp.ConfFile(Resources.RECCONFIG)));
            }
        }

        [Fact]
        public void SortKeepsTheFirstEntriesUpToTheMaximum()
        {
            // Builds one more schedule row and one more camera than each maximum allows; schedule
            // start times run 01:00, 02:00 and so on, so the seventh kept row starting at 07:00
            // shows that the first rows are kept and the extra ones dropped.
            RecConfig config = new RecConfig();
            for (int i = 1; i <= Settings.Default.RecScheduleMaxCount + 1; i++)
            {
                config.recSchedule.Add(new RecScheduleInfo("1", i.ToString("D2") + ":00", "23:00"));
                config.cameraRecInfo.Add(new CameraRecInfo(i.ToString(), "camera" + i, "1", "0"));
            }
            // Continues camera IDs from where the first loop stopped up to one past the camera
            // maximum; if the schedule maximum is the larger one, this loop adds nothing.
            for (int i = config.cameraRecInfo.Count + 1; i <= Settings.Default.RecCameraMaxNumber + 1; i++)
            {
                config.cameraRecInfo.Add(new CameraRecInfo(i.ToString(), "camera" + i, "1", "0"));
            }
            config.Sort();
            Assert.Equal(Settings.Default.RecScheduleMaxCount, config.recSchedule.Count);
            Assert.Equal("07:00", config.recSchedule[6].startTime);
            Assert.Equal(Settings.Default.RecCameraMaxNumber, config.cameraRecInfo.Count);
            // With 16 as the camera maximum, the last kept entry is camera 16.
            Assert.Equal("16", config.cameraRecInfo[15].cameraID);
        }
    }
}
