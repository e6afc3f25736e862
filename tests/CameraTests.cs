/*
 * UI tests for the camera list and camera detail screens of Form_Main, driven without a user. Each
 * test starts the app, saves a settings zip and switches to the camera list. Private fields and
 * event handlers are reached by name through TestApp.Field, Call and Click. DialogAnswerer answers
 * dialogs and records the last one as text like "Form_Complete:title:message", which the tests
 * compare. Results are checked by reading the camera and viewer config back through Form_Main and
 * by reading the grid cells.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NetworkMoniteringnitRenvivel;
using NetworkMoniteringnitRenvivel.Properties;
using Xunit;

namespace Renvivel_SettingApp.Tests
{
    /// <summary>カメラ設定一覧（CameraSettingControl）とカメラ詳細（CameraDetailsControl）</summary>
    public class CameraTests
    {
        /// <summary>
        /// Saving the zip first gives main a setting file path. Saves depend on that path: when
        /// EditAndDeleteFromTheList clears it, a delete does not stick.
        /// </summary>
        private static Form_Main start()
        {
            Form_Main main = TestApp.Start();
            TestApp.SaveZipTo(main);
            main.changeMainControl(Settings.Default.CameraConfigControlIndex);
            return main;
        }

        /// <summary>
        /// Reaches a private field of a private field by its name. Renaming either field in the
        /// controls breaks these tests at run time, not at compile time.
        /// </summary>
        private static DataGridView grid(Form_Main main)
        {
            return TestApp.Field<DataGridView>(TestApp.Field<CameraSettingControl>(main, "cameraSettingControl"), "dgvCameraList");
        }

        /// <summary>一覧の「登録/設定」「登録削除」ボタンを押す</summary>
        private static void clickGrid(Form_Main main, string column, int row)
        {
            // The column index is looked up by column name. The handler is called directly, so the
            // test follows the same path as a real button click without any mouse input.
            DataGridView dgv = grid(main);
            TestApp.Call(TestApp.Field<CameraSettingControl>(main, "cameraSettingControl"), "dgvCameraList_CellContentClick",
                dgv, new DataGridViewCellEventArgs(dgv.Columns[column].Index, row));
        }

        /// <summary>
        /// Assert.IsType both checks and casts. It fails when the handler shows an error and stays
        /// on the list instead, as happens for unsupported cameras.
        /// </summary>
        private static CameraDetailsControl openDetails(Form_Main main, int row)
        {
            clickGrid(main, "Entry", row);
            return Assert.IsType<CameraDetailsControl>(main.getViewingMainControl());
        }

        private static ComboBox combo(CameraDetailsControl details, string name)
        {
            return TestApp.Field<ComboBox>(details, name);
        }

        /// <summary>
        /// Combo items are DictionaryEntry pairs with the display text as Key and a code as Value.
        /// For example, the only Onvif format item comes out as "ストリーム1 H.264 RTSP *=1".
        /// </summary>
        private static string[] items(ComboBox cmb)
        {
            return cmb.Items.Cast<DictionaryEntry>().Select(item => item.Key + "=" + item.Value).ToArray();
        }

        /// <summary>
        /// Returns the display text. With nothing selected, SelectedItem is null and unboxing it
        /// throws NullReferenceException.
        /// </summary>
        private static string selected(ComboBox cmb)
        {
            return ((DictionaryEntry)cmb.SelectedItem).Key.ToString();
        }

        /// <summary>表示名がtextで始まる項目を選ぶ</summary>
        private static void choose(ComboBox cmb, string text)
        {
            // The match is by prefix, because default items carry a " *" suffix, and the first
            // match wins. If nothing matches, FindIndex gives -1, which clears the selection
            // instead of failing here.
            cmb.SelectedIndex = cmb.Items.Cast<DictionaryEntry>().ToList().FindIndex(item => item.Key.ToString().StartsWith(text));
        }

        /// <summary>
        /// Always sets user "admin" and password "pass". Cases that need another password overwrite
        /// it after this call.
        /// </summary>
        private static void fill(CameraDetailsControl details, string name, string host)
        {
            TestApp.Field<TextBox>(details, "txtCameraName").Text = name;
            TestApp.Field<TextBox>(details, "txtCameraHostAddress").Text = host;
            TestApp.Field<TextBox>(details, "txtCameraUserName").Text = "admin";
            TestApp.Field<TextBox>(details, "txtCameraPassword").Text = "pass";
        }

        /// <summary>設定保存を押して確認にOKで答え、最後のダイアログを返す</summary>
        private static string save(CameraDetailsControl details)
        {
            // Last is read inside the using block, while the answerer is still active, and is
            // returned as the dialog text.
            using (DialogAnswerer answerer = new DialogAnswerer())
            {
                TestApp.Click(details, "Confirm_Click");
                return answerer.Last;
            }
        }

        /// <summary>
        /// Choosing a maker can leave no model selected, in which case the first model is taken.
        /// The completion assert makes any validation error fail the calling test right here.
        /// </summary>
        private static void register(Form_Main main, int row, string maker, string name, string host)
        {
            CameraDetailsControl details = openDetails(main, row);
            choose(combo(details, "cmbCameraMaker"), maker);
            if (combo(details, "cmbModelName").SelectedIndex == -1)
            {
                combo(details, "cmbModelName").SelectedIndex = 0;
            }
            fill(details, name, host);
            Assert.Equal("Form_Complete:カメラ設定:カメラ設定を保存しました。", save(details));
        }

        /// <summary>
        /// Reads back what was saved to the camera config, independent of what the grid shows.
        /// </summary>
        private static List<CameraInfo> cameras(Form_Main main)
        {
            List<CameraInfo> list = new List<CameraInfo>();
            main.readCameraConfig(ref list);
            return list;
        }

        /// <summary>カメラ設定ファイルに書いたカメラを一覧に読み直す</summary>
        private static void preset(Form_Main main, params string[] makerModels)
        {
            main.writeCameraConfig(makerModels.Select((makerModel, i) => new CameraInfo
            {
                ID = (i + 1).ToString(), Name = "カメラ" + (i + 1), Maker = makerModel.Split(':')[0], ModelName = makerModel.Split(':')[1],
                Host = "192.168.0." + (10 + i), Mac = "02:00:00:00:00:" + i.ToString("X2"),
            }).ToList());
            // Switching to the list control again makes it show the cameras just written.
            main.changeMainControl(Settings.Default.CameraConfigControlIndex);
        }

        private static string[] row(Form_Main main, int index)
        {
            DataGridViewRow r = grid(main).Rows[index];
            // Cells 1 to 3 are taken by position and the button cell by its name. Each value is
            // cast to string, so a non-string cell throws InvalidCastException.
            return new[] { r.Cells[1].Value, r.Cells[2].Value, r.Cells[3].Value, r.Cells["Entry"].Value }.Select(v => (string)v).ToArray();
        }

        [Fact]
        public void RegisterFromTheListWritesCameraViewAndRecConfig()
        {
            using (Form_Main main = start())
            {
                CameraDetailsControl details = openDetails(main, 0);
                Assert.Equal("登録", TestApp.Field<Button>(details, "btnConfirm").Text);
                choose(combo(details, "cmbCameraMaker"), "パナソニック");
                choose(combo(details, "cmbModelName"), "WV-S1131");
                choose(combo(details, "cmbDeliveryFormat"), "ストリーム2 H.264 RTSP");
                choose(combo(details, "cmbResolution"), "1280x720");
                choose(combo(details, "cmbFramerate"), "15fps");
                fill(details, "玄関", "192.168.0.10");
                // 一部を選んでCtrl+Vで貼り付けると、選んだ文字を置き換える
                TextBox user = TestApp.Field<TextBox>(details, "txtCameraUserName");
                // Clipboard.SetText needs an STA thread.
                Clipboard.SetText("DMI");
                // Selects "dmi" in "admin". Pasting "DMI" over it gives "a" + "DMI" + "n" =
                // "aDMIn", which shows that the paste replaces the selection.
                user.Select(1, 3);
                TestApp.Call(details, "txtCameraUserName_KeyDown", user, new KeyEventArgs(Keys.Control | Keys.V));
                Assert.Equal("aDMIn", user.Text);
                Assert.Equal("Form_Complete:カメラ設定:カメラ設定を保存しました。", save(details));

                Assert.True(File.Exists(main.getSettingFilePath()));
                CameraInfo camera = Assert.Single(cameras(main));
                // The chosen options appear as stored codes: maker "1", stream "2" for ストリーム2,
                // resolution "3" for 1280x720 and fps "15".
                Assert.Equal(new[] { "1", "玄関", "1", "WV-S1131", "192.168.0.10", "80", "1", "0", "2", "3", "15", "0" },
                    new[] { camera.ID, camera.Name, camera.Maker, camera.ModelName, camera.Host, camera.Port,
                        camera.Mode, camera.H264Mode, camera.StreamNo, camera.Resolution, camera.fps, camera.Onvif });
                ViewerConfig view = new ViewerConfig();
                main.readViewerConfig(ref view);
                // The first viewer slot gets camera number "0" and the MAC generated when the
                // camera was registered.
                Assert.Equal(new[] { "0", camera.Mac }, new[] { view.viewerCameraInfo[0].cameraNo, view.viewerCameraInfo[0].cameraMac });
                Assert.StartsWith("[RecConfig]\n[RecordSetting]\nCAMERANAME:玄関\n", File.ReadAllText(TestApp.ConfFile(Resources.RECCONFIG)));

                // 一覧に戻り、登録したカメラと次の登録行を表示する
                Assert.IsType<CameraSettingControl>(main.getViewingMainControl());
                // After the save, main returns to the list. Row 0 shows the new camera with its
                // "設定" button, row 1 offers "登録" for the next camera, and the rows after it show
                // "未登録".
                Assert.Equal(new[] { "玄関", "WV-S1131", "192.168.0.10", "設定" }, row(main, 0));
                Assert.Equal("登録", row(main, 1)[3]);
                Assert.Equal("未登録", row(main, 2)[3]);
            }
        }

        [Fact]
        public void EditAndDeleteFromTheList()
        {
            using (Form_Main main = start())
            {
                register(main, 0, "パナソニック", "玄関", "192.168.0.10");
                register(main, 1, "Onvif", "庭", "192.168.0.11");
                string mac = cameras(main)[0].Mac;

                CameraDetailsControl details = openDetails(main, 0);
                Assert.Equal("設定保存", TestApp.Field<Button>(details, "btnConfirm").Text);
                Assert.Equal(new[] { "パナソニック", "WV-S1131", "ストリーム1 H.264 RTSP *" },
                    new[] { selected(combo(details, "cmbCameraMaker")), selected(combo(details, "cmbModelName")), selected(combo(details, "cmbDeliveryFormat")) });
                TestApp.Field<TextBox>(details, "txtCameraName").Text = "勝手口";

                // 未保存の変更があると戻る前に確認し、キャンセルなら留まる
                using (DialogAnswerer answerer = new DialogAnswerer(DialogResult.Cancel))
                {
                    TestApp.Click(details, "btnBack_Click");
                    // The message text stored in dsAileConfig has literal "\n" sequences, which
                    // are turned into real line breaks to match the dialog text.
                    Assert.Equal("Form_Confirmation:確認:" + main.dsAileConfig.getMessage("AS001I007").Replace("\\n", "\n"), answerer.Last);
                }
                Assert.Same(details, main.getViewingMainControl());
                Assert.Equal("Form_Complete:カメラ設定:カメラ設定を保存しました。", save(details));
                // Editing keeps the MAC the camera had before the edit.
                Assert.Equal(new[] { "勝手口", mac }, new[] { cameras(main)[0].Name, cameras(main)[0].Mac });

                // 削除の保存ダイアログを取り消すと、カメラは一覧に残り、次の削除も同じ行を消す
                string zip = main.getSettingFilePath();
                // With the path cleared the delete is not saved, so both cameras remain. The old
                // path is restored afterwards so the next delete is saved.
                main.setSettingFilePath("");
                using (new DialogAnswerer())
                {
                    clickGrid(main, "Delete", 0);
                }
                Assert.Equal(2, cameras(main).Count);
                main.setSettingFilePath(zip);
                using (DialogAnswerer answerer = new DialogAnswerer())
                {
                    clickGrid(main, "Delete", 0);
                    Assert.Equal("Form_Complete:カメラ設定:カメラの登録を削除しました。", answerer.Last);
                }
                CameraInfo left = Assert.Single(cameras(main));
                // The remaining camera is renumbered to ID "1" and moves up into row 0.
                Assert.Equal(new[] { "1", "庭" }, new[] { left.ID, left.Name });
                Assert.Equal(new[] { "庭", "Onvif", "192.168.0.11", "設定" }, row(main, 0));
                Assert.Equal("登録", row(main, 1)[3]);
                ViewerConfig view = new ViewerConfig();
                main.readViewerConfig(ref view);
                Assert.DoesNotContain(view.viewerCameraInfo, v => v.cameraMac == mac);
            }
        }

        [Fact]
        public void ModelFillsStreamCombosFromItsFileAndOnvifIsH264Rtsp()
        {
            using (Form_Main main = start())
            {
                CameraDetailsControl details = openDetails(main, 0);
                choose(combo(details, "cmbCameraMaker"), "パナソニック");
                choose(combo(details, "cmbModelName"), "WV-S2131");
                // StreamDeliveryFormat0-2 = 31, 3, 3: ストリーム1の0-4、ストリーム2・3のMJPEGとH.264 RTSP
                Assert.Equal(new[] { "0", "1", "2", "3", "4", "9", "10", "18", "19" },
                    combo(details, "cmbDeliveryFormat").Items.Cast<DictionaryEntry>().Select(item => item.Value.ToString()));
                Assert.Equal(new[] { "ストリーム1 H.264 RTSP *", "1920x1080 *", "30fps *", "しない *", "しない *" },
                    new[] { "cmbDeliveryFormat", "cmbResolution", "cmbFramerate", "cmbRotation", "cmbOverlay" }.Select(name => selected(combo(details, name))));
                // WV-S2131 offers 5 resolutions. Switching to WV-S1131 below changes the list to 6
                // and adds an H.265 item with code 5, which shows the combos are rebuilt for each
                // model.
                Assert.Equal(5, combo(details, "cmbResolution").Items.Count);
                Assert.False(combo(details, "cmbChannel").Visible);

                choose(combo(details, "cmbModelName"), "WV-S1131");
                Assert.Contains("ストリーム1 H.265 RTSP=5", items(combo(details, "cmbDeliveryFormat")));
                Assert.Equal(6, combo(details, "cmbResolution").Items.Count);

                // Choosing Onvif forces the Onvif model, a single delivery format and a disabled
                // resolution combo. The saved camera has Maker "10", Onvif "1" and Resolution "0".
                choose(combo(details, "cmbCameraMaker"), "Onvif");
                Assert.Equal("Onvif", selected(combo(details, "cmbModelName")));
                Assert.Equal(new[] { "ストリーム1 H.264 RTSP *=1" }, items(combo(details, "cmbDeliveryFormat")));
                Assert.False(combo(details, "cmbResolution").Enabled);
                fill(details, "庭", "192.168.0.11");
                Assert.Equal("Form_Complete:カメラ設定:カメラ設定を保存しました。", save(details));
                CameraInfo camera = Assert.Single(cameras(main));
                Assert.Equal(new[] { "10", "Onvif", "1", "0", "1", "1", "0" },
                    new[] { camera.Maker, camera.ModelName, camera.Mode, camera.H264Mode, camera.StreamNo, camera.Onvif, camera.Resolution });
            }
        }

        /// <summary>
        /// The copy takes the maker, model, resolution, name and host of the source camera, but
        /// keeps the MAC already shown for the new slot.
        /// </summary>
        [Fact]
        public void CopyTakesAnotherCamerasSettingsButNotItsMac()
        {
            using (Form_Main main = start())
            {
                register(main, 0, "パナソニック", "玄関", "192.168.0.10");
                CameraDetailsControl details = openDetails(main, 0);
                choose(combo(details, "cmbResolution"), "640x480");
                Assert.Equal("Form_Complete:カメラ設定:カメラ設定を保存しました。", save(details));

                details = openDetails(main, 1);
                // The only copy candidate is the one registered camera, listed as "1CH" with value
                // 0.
                Assert.Equal(new[] { "1CH=0" }, items(combo(details, "cmbCopyCameraCandidate")));
                string mac = TestApp.Field<Label>(details, "lblCameraMac").Text;
                TestApp.Click(details, "btnCopyCameraSetting_Click");
                Assert.Equal(new[] { "パナソニック", "WV-S1131", "640x480", "玄関", "192.168.0.10", mac },
                    new[] { selected(combo(details, "cmbCameraMaker")), selected(combo(details, "cmbModelName")), selected(combo(details, "cmbResolution")),
                        TestApp.Field<TextBox>(details, "txtCameraName").Text, TestApp.Field<TextBox>(details, "txtCameraHostAddress").Text,
                        TestApp.Field<Label>(details, "lblCameraMac").Text });
                TestApp.Field<TextBox>(details, "txtCameraName").Text = "裏口";
                Assert.Equal("Form_Complete:カメラ設定:カメラ設定を保存しました。", save(details));
                CameraInfo copy = cameras(main)[1];
                // Resolution "2" is the stored code for the 640x480 chosen on the source camera.
                Assert.Equal(new[] { "2", "裏口", "1", "WV-S1131", "2", mac }, new[] { copy.ID, copy.Name, copy.Maker, copy.ModelName, copy.Resolution, copy.Mac });
            }
        }

        [Fact]
        public void SaveRefusesInvalidInputWithItsMessage()
        {
            using (Form_Main main = start())
            {
                CameraDetailsControl details = openDetails(main, 0);
                choose(combo(details, "cmbCameraMaker"), "パナソニック");
                choose(combo(details, "cmbModelName"), "WV-S1131");
                // 変更した項目ごとに、保存せず入力エラーとそのメッセージを出す
                var cases = new List<Tuple<Action, string>>
                {
                    Tuple.Create<Action, string>(() => fill(details, "", "192.168.0.10"), "AS003E003"),
                    Tuple.Create<Action, string>(() => { fill(details, "玄関", "192.168.0.10"); TestApp.Field<TextBox>(details, "txtCameraPassword").Text = ""; }, "AS003E004"),
                    Tuple.Create<Action, string>(() => fill(details, "玄関", ""), "AS003E007"),
                    Tuple.Create<Action, string>(() => fill(details, "玄関", "127.0.0.1"), "AS003E006"),
                    Tuple.Create<Action, string>(() => fill(details, "玄関", "192.168.0.1"), "AS003E006"),
                    Tuple.Create<Action, string>(() => { fill(details, "玄関", "192.168.0.10"); choose(combo(details, "cmbDeliveryFormat"), "ストリーム1 H.264 マルチキャスト"); }, "AS003E006"),
                };
                foreach (var c in cases)
                {
                    c.Item1();
                    Assert.Equal("Form_Error:入力エラー:" + main.dsAileConfig.getMessage(c.Item2), save(details));
                }
                // After every refused save the detail screen stays open and no camera is written.
                Assert.Same(details, main.getViewingMainControl());
                Assert.Empty(cameras(main));
            }
        }

        [Fact]
        public void CameraOfAMakerOrModelNotShippedIsNotOpened()
        {
            using (Form_Main main = start())
            {
                // Maker "2" with model M3045 gives the maker error, and maker "1" with the unknown
                // WV-X9999 gives the setting error. In both cases the list stays in view.
                preset(main, "2:M3045", "1:WV-X9999");
                foreach (var c in new[] { Tuple.Create(0, "カメラメーカーエラー"), Tuple.Create(1, "カメラ設定エラー") })
                {
                    using (DialogAnswerer answerer = new DialogAnswerer())
                    {
                        clickGrid(main, "Entry", c.Item1);
                        Assert.Equal("Form_Error:" + c.Item2 + ":対応していないカメラです。", answerer.Last);
                    }
                    Assert.IsType<CameraSettingControl>(main.getViewingMainControl());
                }
            }
        }

        [Fact]
        public void SixteenCamerasPageToTheSeventeenthRow()
        {
            using (Form_Main main = start())
            {
                // Sixteen cameras fill rows 0 to 15. The "登録" row is row 16, which is hidden on
                // page 1.
                preset(main, Enumerable.Repeat("1:WV-S1131", 16).ToArray());
                CameraSettingControl list = TestApp.Field<CameraSettingControl>(main, "cameraSettingControl");
                DataGridView dgv = grid(main);
                Assert.Equal(new[] { "カメラ16", "設定" }, new[] { row(main, 15)[0], row(main, 15)[3] });
                Assert.Equal("登録", row(main, 16)[3]);
                Assert.False(dgv.Rows[16].Visible);
                Assert.True(TestApp.Field<Button>(list, "btnNextPage").Enabled);

                TestApp.Click(list, "btnNextPage_Click");
                Assert.Equal("2ページ", TestApp.Field<Label>(list, "lblCurrentCameraListPage").Text);
                Assert.True(dgv.Rows[16].Visible);
                Assert.False(dgv.Rows[0].Visible);
                // Pressing next again on page 2 shows page 1 again, so paging wraps around.
                TestApp.Click(list, "btnNextPage_Click");
                Assert.Equal("1ページ", TestApp.Field<Label>(list, "lblCurrentCameraListPage").Text);
                Assert.True(dgv.Rows[0].Visible);
            }
        }
    }
}
