/*
 * Drives Form_Main through its menu: changing screens from the config list, New, opening a saved
 * zip and ending the program. Most tests make an edit, answer the confirm dialog with Cancel to
 * show nothing changed, then answer with OK to show the action ran. WorkingFiles compares the
 * whole set of working config files in one step, and MakeZip builds hand-made archives to feed
 * importSettingFile. Dialog texts are checked against messages taken from main.dsAileConfig, so
 * the tests follow the message data.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using NetworkMoniteringnitRenvivel;
using NetworkMoniteringnitRenvivel.Properties;
using Xunit;

namespace Renvivel_SettingApp.Tests
{
    /// <summary>メイン画面のメニュー：画面切替・新規作成・開く・終了</summary>
    public class MainFormTests
    {
        /// <summary>
        /// Maps each file name in the folder that holds ViewConfig to its text, so two snapshots of
        /// the working configs can be compared with one Assert.Equal; Directory.GetFiles without a
        /// search option does not look into subfolders.
        /// </summary>
        private static Dictionary<string, string> WorkingFiles()
        {
            return Directory.GetFiles(Path.GetDirectoryName(TestApp.ConfFile("ViewConfig")))
                .ToDictionary(Path.GetFileName, File.ReadAllText);
        }

        /// <summary>
        /// Takes name and text pairs, so the argument count must be even; for example
        /// MakeZip("a/b.conf", "x") writes one entry a/b.conf holding x.
        /// </summary>
        private static string MakeZip(params string[] nameAndText)
        {
            string zip = Path.Combine(Settings.Default.AppDataDirectory, "made.zip");
            // ZipArchiveMode.Create cannot open an existing file, so the previous made.zip is
            // removed first; each call therefore replaces the zip returned by the one before.
            File.Delete(zip);
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                for (int i = 0; i < nameAndText.Length; i += 2)
                {
                    using (StreamWriter writer = new StreamWriter(archive.CreateEntry(nameAndText[i]).Open()))
                    {
                        writer.Write(nameAndText[i + 1]);
                    }
                }
            }
            return zip;
        }

        [Fact]
        public void LeavingAnEditedScreenAsksAndCancelStays()
        {
            using (Form_Main main = TestApp.Start())
            {
                ListBox menu = TestApp.Field<ListBox>(main, "wellatiaEditConfigMenuList");
                // Menu index 0 shows ViewSettingControl and index 1 shows HttpAlarmControl, as the
                // asserts below check.
                main.changeMainControl(5);
                menu.SelectedIndex = 0;
                Assert.IsType<ViewSettingControl>(main.getViewingMainControl());

                // A new interval value marks the view screen as edited, so leaving it brings up
                // the unsaved-changes message AS001I007.
                TestApp.Field<TextBox>(main.getViewingMainControl(), "txtViewerSeqInterval").Text = "20";
                using (DialogAnswerer answers = new DialogAnswerer(DialogResult.Cancel))
                {
                    menu.SelectedIndex = 1;
                    Assert.Contains(main.dsAileConfig.getMessage("AS001I007"), answers.Last);
                }
                // After Cancel the menu selection is put back to 0 and the view screen stays in
                // place.
                Assert.Equal(0, menu.SelectedIndex);
                Assert.IsType<ViewSettingControl>(main.getViewingMainControl());

                // With OK the edit is dropped and the switch to the alarm screen goes through.
                using (new DialogAnswerer(DialogResult.OK))
                {
                    menu.SelectedIndex = 1;
                }
                Assert.IsType<HttpAlarmControl>(main.getViewingMainControl());
            }
        }

        [Fact]
        public void NewConfigResetsEveryFileAfterConfirm()
        {
            using (Form_Main main = TestApp.Start())
            {
                // Snapshot of the working files right after start, used as the expected state once
                // New has run.
                Dictionary<string, string> defaults = WorkingFiles();
                File.WriteAllText(TestApp.ConfFile("ViewConfig"), "edited");
                File.WriteAllText(TestApp.ConfFile("WebAccessUserConfig"), "edited");
                // Gives the form a save path, so the empty getSettingFilePath at the end shows
                // that New clears it.
                TestApp.SaveZipTo(main);

                using (DialogAnswerer answers = new DialogAnswerer(DialogResult.Cancel))
                {
                    // Cancel on the AS001I009 confirm must leave the edited files untouched.
                    TestApp.Click(main, "WellatiaNewConfigToolStripMenuItem_Click");
                    Assert.Contains(main.dsAileConfig.getMessage("AS001I009"), answers.Last);
                }
                Assert.Equal("edited", File.ReadAllText(TestApp.ConfFile("ViewConfig")));

                using (new DialogAnswerer(DialogResult.OK))
                {
                    TestApp.Click(main, "WellatiaNewConfigToolStripMenuItem_Click");
                }
                // After OK every working file, including the edited WebAccessUserConfig, is back
                // to its startup text.
                Assert.Equal(defaults, WorkingFiles());
                Assert.Equal("", main.getSettingFilePath());
            }
        }

        [Fact]
        public void OpensASavedZipAndRefusesOneWithoutTheModelFolderOrNotAZip()
        {
            using (Form_Main main = TestApp.Start())
            {
                Dictionary<string, string> defaults = WorkingFiles();
                // Saves a zip holding user operator, then changes the working file to other so the
                // effect of the import can be seen.
                main.writeWebAccessConfig(new WebAccessConfig("operator", "c2VjcmV0MQ=="));
                string saved = TestApp.SaveZipTo(main);
                main.saveAsZip();
                main.writeWebAccessConfig(new WebAccessConfig("other", "c2VjcmV0MQ=="));

                using (DialogAnswerer answers = new DialogAnswerer())
                {
                    // Importing the saved zip restores operator, shows AS001I003 and makes that
                    // zip the current save path.
                    main.importSettingFile(saved);
                    Assert.Contains(main.dsAileConfig.getMessage("AS001I003"), answers.Last);
                }
                Assert.Contains("AUTH_USER_NAME:operator", File.ReadAllText(TestApp.ConfFile("WebAccessUserConfig")));
                Assert.Equal(saved, main.getSettingFilePath());

                string notZip = Path.Combine(Settings.Default.AppDataDirectory, "not.zip");
                File.WriteAllText(notZip, "not a zip");
                // Two files are refused: a zip whose entries are not under the wellatia folder,
                // and a plain text file named .zip.
                foreach (string bad in new[] { MakeZip("other/config/WebAccessUserConfig.conf", "x"), notZip })
                {
                    using (DialogAnswerer answers = new DialogAnswerer())
                    {
                        main.importSettingFile(bad);
                        Assert.Equal("Form_Error:" + main.dsAileConfig.getMessageTitle("AS001ERR001") + ":" + main.dsAileConfig.getMessage("AS001E001"), answers.Last);
                    }
                    // After each refused file the working folder matches the startup snapshot, not
                    // the operator settings imported just before.
                    Assert.Equal(defaults, WorkingFiles());
                }
            }
        }

        [Fact]
        public void OpeningConvertsVersion4And5ViewerFiles()
        {
            using (Form_Main main = TestApp.Start())
            using (new DialogAnswerer())
            {
                // The first zip holds only PvViewerConfig, with ViewSplit, SeqTime and ShowInfo
                // keys and one camera.
                main.importSettingFile(MakeZip("wellatia/config/PvViewerConfig.conf",
                    "[ViewerConfig]\nViewSplit:4\nViewMode:0\nSeqTime:30\nShowInfo:1\n[Viewer]\nCameraNo:3\nCameraMac:02:00:00:00:00:01\n"));
                string view = File.ReadAllText(TestApp.ConfFile("ViewConfig"));
                // The result uses the newer key names; SeqTime 30 does not carry over, ViewSeqTime
                // is 10, and camera 3 is kept by MAC with CameraNo 0.
                Assert.Contains("ViewSeqTime:10\nViewerFitting:0\nSplitLineShow:0\nStartViewer:16\n", view);
                Assert.Contains("[Viewer]\nCameraNo:0\nCameraMac:02:00:00:00:00:01\n", view);
                // Although the source had one viewer section, the converted file here has 36.
                Assert.Equal(36, view.Split('\n').Count(line => line == "[Viewer]"));
                Assert.False(File.Exists(TestApp.ConfFile("PvViewerConfig")));

                // The second zip holds ViewerConfig with ViewerDetailConfig, whose key=value lines
                // are merged into ViewConfig as ViewerFitting:1 and SplitLineShow:1 between
                // ViewSeqTime and StartViewer.
                main.importSettingFile(MakeZip(
                    "wellatia/config/ViewerConfig.conf", "[ViewerConfig]\nViewShowInfo:1\nViewSeqTime:30\nStartViewer:4\nViewSplit:4\nStartViewSeq:1\n[Viewer]\nCameraNo:5\nCameraMac:02:00:00:00:00:05\n",
                    "wellatia/config/ViewerDetailConfig.conf", "ViewerFitting=1\nSplitLineShow=1\n"));
                view = File.ReadAllText(TestApp.ConfFile("ViewConfig"));
                Assert.Contains("ViewShowInfo:1\nViewSeqTime:30\nViewerFitting:1\nSplitLineShow:1\nStartViewer:4\nViewSplit:4\nStartViewSeq:1\n", view);
                Assert.Contains("[Viewer]\nCameraNo:0\nCameraMac:02:00:00:00:00:05\n", view);
                // The conversion also writes ViewRotateConfig and ThicknessConfig, and the old
                // files are removed afterwards.
                Assert.Equal("vertical_left", File.ReadAllText(TestApp.ConfFile("ViewRotateConfig")));
                Assert.Contains("xthickness = 1\n", File.ReadAllText(TestApp.ConfFile("ThicknessConfig")));
                Assert.False(File.Exists(TestApp.ConfFile("ViewerConfig")) || File.Exists(TestApp.ConfFile("ViewerDetailConfig")));
            }
        }

        [Fact]
        public void EndWithUnsavedEditsAsksAndCancelKeepsTheProgramOpen()
        {
            // Upload and download connection settings, set to a test address so the defaults
            // written back on exit can be seen.
            string[] connection = { "wellatiaUploadIp", "wellatiaUploadPort", "wellatiaUploadWebUser", "wellatiaDownloadIp", "wellatiaDownloadPort", "wellatiaDownloadWebUser" };
            using (Form_Main main = TestApp.Start())
            {
                foreach (string name in connection)
                {
                    Settings.Default[name] = "127.0.0.1";
                }
                main.Show();
                main.changeMainControl(5);
                // An edit on the web access screen, menu screen 5, leaves unsaved changes when the
                // end command runs.
                TestApp.Field<TextBox>(main.getViewingMainControl(), "txtWebUserName").Text = "operator";

                using (DialogAnswerer answers = new DialogAnswerer(DialogResult.Cancel))
                {
                    TestApp.Click(main, "AppEndToolStripMenuItem_Click");
                    Assert.Contains(main.dsAileConfig.getMessage("AS001I007"), answers.Last);
                }
                // Cancel keeps the form alive and the working config files in place.
                Assert.False(main.IsDisposed);
                Assert.True(File.Exists(TestApp.ConfFile("WebAccessUserConfig")));

                using (new DialogAnswerer(DialogResult.OK))
                {
                    TestApp.Click(main, "AppEndToolStripMenuItem_Click");
                }
                // OK disposes the form, removes the working config folder and puts each connection
                // setting back to its default, listed in the same order as connection.
                Assert.True(main.IsDisposed);
                Assert.False(Directory.Exists(Path.GetDirectoryName(TestApp.ConfFile("WebAccessUserConfig"))));
                Assert.Equal(new[] { "192.168.0.100", "80", "admin", "192.168.0.100", "80", "admin" }, connection.Select(name => Settings.Default[name]));
            }
        }
    }
}
