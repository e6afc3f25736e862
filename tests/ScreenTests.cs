/*
 * Checks saving on the view, HTTP alarm and web access screens. Each test first enters a value the
 * screen must refuse and checks that no zip is written, then saves a valid value and reads the
 * result back from the exported zip. Save presses the save button and returns the last dialog
 * text, and ZipEntry reads one config file from the zip's wellatia/config folder. The alarm test
 * also checks saving while the zip file is locked.
 */
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using NetworkMoniteringnitRenvivel;
using NetworkMoniteringnitRenvivel.Properties;
using Xunit;

namespace Renvivel_SettingApp.Tests
{
    /// <summary>表示・HTTPアラーム・Webアクセス設定画面の設定保存（入力エラーでは何も書かない）</summary>
    public class ScreenTests
    {
        private static string ZipEntry(string zip, string conf)
        {
            // GetEntry returns null for a missing entry, so an absent config file fails the test
            // when Open is called on it.
            using (ZipArchive archive = ZipFile.OpenRead(zip))
            using (StreamReader reader = new StreamReader(archive.GetEntry("wellatia/config/" + conf + ".conf").Open()))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>設定保存を押し、確認にOKで答えて、最後に出たダイアログを返す</summary>
        private static string Save(BaseControl screen)
        {
            using (DialogAnswerer answers = new DialogAnswerer())
            {
                TestApp.Click(screen, "btnSaveConfigure_Click");
                return answers.Last;
            }
        }

        [Fact]
        public void ViewSettingSavesPlacementAndTimesIntoTheZip()
        {
            using (Form_Main main = TestApp.Start())
            {
                // A single camera written straight to CameraConfig gives the placement combo a
                // choice at index 1.
                File.WriteAllText(TestApp.ConfFile("CameraConfig"), "[Camera]\nID:1\nName:Entrance\nModelName:WV-S1131\nMac:02:00:00:00:00:01\nMaker:1\n");
                string zip = TestApp.SaveZipTo(main);
                main.changeMainControl(0);
                BaseControl screen = main.getViewingMainControl();
                string before = File.ReadAllText(TestApp.ConfFile("ViewConfig"));

                // 61 is refused with AS004E002; the view file stays as it was and no zip appears.
                TestApp.Field<TextBox>(screen, "txtViewerSeqInterval").Text = "61";
                Assert.Contains(main.dsAileConfig.getMessage("AS004E002"), Save(screen));
                Assert.Equal(before, File.ReadAllText(TestApp.ConfFile("ViewConfig")));
                Assert.False(File.Exists(zip));

                TestApp.Field<TextBox>(screen, "txtViewerSeqInterval").Text = "30";
                TestApp.Field<ComboBox>(screen, "cmbViewerShowInfo").SelectedIndex = 1;
                // The first placement combo sits inside the nested viewerSettingControl and is
                // found by its control name.
                ComboBox place1 = (ComboBox)TestApp.Field<ViewerSettingControl>(screen, "viewerSettingControl").Controls["cmbViewCamera01"];
                place1.SelectedIndex = 1;
                Assert.Contains(main.dsAileConfig.getMessage("AS004I001"), Save(screen));
                string view = ZipEntry(zip, "ViewConfig");
                Assert.Contains("ViewShowInfo:1\nViewSeqTime:30\n", view);
                // Placing that camera writes a viewer section with CameraNo 0 and its MAC, and the
                // combo shows the number and name.
                Assert.Contains("[Viewer]\nCameraNo:0\nCameraMac:02:00:00:00:00:01\n", view);
                Assert.Equal("01 Entrance", place1.Text);
            }
        }

        [Fact]
        public void HttpAlarmSettingSavesIntoTheZip()
        {
            using (Form_Main main = TestApp.Start())
            {
                string zip = TestApp.SaveZipTo(main);
                main.changeMainControl(1);
                BaseControl screen = main.getViewingMainControl();

                // 4 is refused with AS009E001, and 30 is accepted below.
                TestApp.Field<TextBox>(screen, "txtHttpAlarmShowTime").Text = "4";
                Assert.Contains(main.dsAileConfig.getMessage("AS009E001"), Save(screen));
                Assert.False(File.Exists(zip));

                TestApp.Field<TextBox>(screen, "txtHttpAlarmShowTime").Text = "30";
                TestApp.Field<ComboBox>(screen, "cmbHttAlarmRecieve").SelectedIndex = 1;
                Assert.Contains(main.dsAileConfig.getMessage("AS009I001"), Save(screen));
                Assert.Contains("HTTP_ALARM_RECIEVE:1\nHTTP_ALARM_SHOW_TIME:30\n", ZipEntry(zip, "HttpAlarmConfig"));

                // 保存先が使用中なら別のファイルを選ばせ、そのフォルダーを次の保存ダイアログの初期フォルダーにする
                string other = Path.Combine(Directory.CreateDirectory(Path.Combine(Settings.Default.AppDataDirectory, "other")).FullName, "alarm.zip");
                // FileShare.None keeps the zip locked, so saveAsZip shows AS001E006 and then
                // writes to the path given as SaveAs.
                using (new FileStream(zip, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                using (DialogAnswerer answers = new DialogAnswerer { SaveAs = other })
                {
                    main.saveAsZip();
                    Assert.Contains(main.dsAileConfig.getMessage("AS001E006"), answers.Last);
                }
                Assert.True(File.Exists(other));
                // The folder of the new file becomes the start folder for the next save dialog.
                Assert.Equal(Path.GetDirectoryName(other), TestApp.Field<string>(main, "exportInitialDirectory"));
            }
        }

        [Fact]
        public void WebAccessSavesUserAndBase64Password()
        {
            using (Form_Main main = TestApp.Start())
            {
                string zip = TestApp.SaveZipTo(main);
                main.changeMainControl(5);
                BaseControl screen = main.getViewingMainControl();
                TestApp.Field<TextBox>(screen, "txtWebUserName").Text = "operator";
                TestApp.Field<TextBox>(screen, "txtWebPassword").Text = "secret1";

                // A confirmation that differs from the password is refused with AS005E007.
                TestApp.Field<TextBox>(screen, "txtWebPassword_conf").Text = "secret2";
                Assert.Contains(main.dsAileConfig.getMessage("AS005E007"), Save(screen));
                Assert.False(File.Exists(zip));

                TestApp.Field<TextBox>(screen, "txtWebPassword_conf").Text = "secret1";
                Assert.Contains(main.dsAileConfig.getMessage("AS005I001"), Save(screen));
                // The user name is written as typed, and the password field in encoded form, not
                // as the typed text.
                Assert.Equal("[WebAccessUser]\nAUTH_USER_NAME:operator\nAUTH_PASS_WORD:c2VjcmV0MQ==\n", ZipEntry(zip, "WebAccessUserConfig"));
            }
        }
    }
}
