/*
 * Tests the network and management settings screen, which Form_Main shows right after start. One
 * test fills every field, saves, checks each config file written and the exported zip, then clears
 * fields and reloads them from the files with MoveInThisView; it also checks focus inside an IP
 * octet box. Another feeds an empty subnet mask and a gateway outside the subnet and expects the
 * input error with nothing written. The last checks the unsaved-changes prompt when another menu
 * entry is chosen.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NetworkMoniteringnitRenvivel;
using NetworkMoniteringnitRenvivel.Properties;
using Xunit;

namespace Renvivel_SettingApp.Tests
{
    public class NetworkSettingControlTests
    {
        [Fact]
        public void SaveWritesTheRecorderSettingsAndReadsThemBack()
        {
            using (Form_Main main = TestApp.Start())
            {
                // The form starts on this screen, so no changeMainControl call is needed before
                // the cast.
                NetworkSettingControl screen = (NetworkSettingControl)main.getViewingMainControl();
                // After a valid save the zip at this path exists; after a refused save it does
                // not.
                string zip = TestApp.SaveZipTo(main);
                TestApp.Field<IPInputControl>(screen, "ipAddressInputControl").SetIPAdressFromString("10.0.0.5");
                TestApp.Field<IPInputControl>(screen, "subnetMaskInputControl").SetIPAdressFromString("255.0.0.0");
                TestApp.Field<IPInputControl>(screen, "gatewayInputControl").SetIPAdressFromString("10.0.0.1");
                TestApp.Field<IPInputControl>(screen, "dnsInputControl").SetIPAdressFromString("10.0.0.3");
                TestApp.Field<IPInputControl>(screen, "ntpInputControl").SetIPAdressFromString("10.0.0.2");
                TestApp.Field<TextBox>(screen, "txtHttpPort").Text = "8080";
                TestApp.Field<TextBox>(screen, "txtManagementPassword").Text = "54321";
                TestApp.Field<ComboBox>(screen, "cmbCameraTimeAdjust").SelectedIndex = 1;   // しない
                TestApp.Field<ComboBox>(screen, "cmbAudio").SelectedIndex = 1;              // アナログ
                TestApp.Field<ComboBox>(screen, "cmbPowerButton").SelectedIndex = 1;        // シャットダウン
                // The camera time adjust file is absent before saving; choosing index 1 makes the
                // save create it.
                Assert.False(File.Exists(TestApp.ConfFile(Resources.CAMERATIMEADJUSTCONFIG)));

                using (DialogAnswerer dialogs = new DialogAnswerer())
                {
                    TestApp.Click(screen, "btnSaveConfigure_Click");
                    Assert.Equal("Form_Complete:" + Resources.NETWORKSETTING + ":ネットワーク設定/管理設定を保存しました。", dialogs.Last);
                }

                // The network file holds only address, mask and gateway; the same IP is also
                // written as ServerName, NTP goes to its own file and DNS to the end of the resolv
                // head file.
                Assert.Equal("[NetworkConfig]\nIPAddress=10.0.0.5\nSubnetMask=255.0.0.0\nGateway=10.0.0.1\n", File.ReadAllText(TestApp.ConfFile(Resources.NETWORKCONFIG)));
                Assert.Equal("ServerName=10.0.0.5\n", File.ReadAllText(TestApp.ConfFile(Resources.SERVERNAMECONFIG)));
                Assert.EndsWith("HttpPort=8080\n", File.ReadAllText(TestApp.ConfFile(Resources.PORTSCONFIG)));
                // The management password is written at the end of the aile config after PW:.
                Assert.EndsWith("PW:54321", File.ReadAllText(TestApp.ConfFile(Resources.AILECONFIG)));
                Assert.Equal("SERVER=10.0.0.2\n", File.ReadAllText(TestApp.ConfFile(Resources.NTPCONFIG)));
                Assert.EndsWith("\nnameserver 10.0.0.3\n", File.ReadAllText(TestApp.ConfFile(Resources.RESOLVHEADCONFIG)));
                Assert.True(File.Exists(TestApp.ConfFile(Resources.CAMERATIMEADJUSTCONFIG)));
                // Index 1 in the audio and power button lists is written as outport=1 and as 1.
                Assert.Equal("outport=1\n", File.ReadAllText(TestApp.ConfFile(Resources.AUDIOCONFIG)));
                Assert.Equal("1\n", File.ReadAllText(TestApp.ConfFile(Resources.POWERBUTTONCONFIG)));
                Assert.True(File.Exists(zip));

                // 画面を消してから戻ると、ファイルの値が表示される
                TestApp.Field<IPInputControl>(screen, "ipAddressInputControl").ClearText();
                TestApp.Field<TextBox>(screen, "txtHttpPort").Text = "";
                TestApp.Field<ComboBox>(screen, "cmbAudio").SelectedIndex = 0;
                // MoveInThisView reads the files again, so the cleared fields come back, the
                // combos show the saved choices and no unsaved change remains.
                screen.MoveInThisView();
                Assert.Equal("10.0.0.5", TestApp.Field<IPInputControl>(screen, "ipAddressInputControl").GetAddressValue());
                Assert.Equal("10.0.0.2", TestApp.Field<IPInputControl>(screen, "ntpInputControl").GetNtpAddressValue());
                Assert.Equal("8080", TestApp.Field<TextBox>(screen, "txtHttpPort").Text);
                Assert.Equal("アナログ", TestApp.Field<ComboBox>(screen, "cmbAudio").Text);
                Assert.Equal("しない", TestApp.Field<ComboBox>(screen, "cmbCameraTimeAdjust").Text);
                Assert.False(screen.isAlterConfigContents(screen));
                File.Delete(zip);

                // 2桁の欄に入って（全選択）打ち直すと、1桁目でフォーカスが次の欄へ移らない
                IPInputControl ip = TestApp.Field<IPInputControl>(screen, "ipAddressInputControl");
                TextBox octet = TestApp.Field<TextBox>(ip, "IPTxtBox1");
                octet.Text = "10";
                // Show and Focus give the octet box real focus so that ActiveControl can be
                // checked afterwards.
                main.Show();
                octet.Focus();
                // The handlers are called directly with the octet as sender, in the order a user
                // produces them: Enter first, then the key press.
                TestApp.Call(ip, "IPTxtBox1_Enter", octet, EventArgs.Empty);
                TestApp.Call(ip, "IPTxtBox1_KeyPress", octet, new KeyPressEventArgs('1'));
                Assert.Same(octet, ip.ActiveControl);
            }
        }

        [Fact]
        public void InvalidAddressesAreRefusedAndNothingIsWritten()
        {
            using (Form_Main main = TestApp.Start())
            {
                NetworkSettingControl screen = (NetworkSettingControl)main.getViewingMainControl();
                string zip = TestApp.SaveZipTo(main);
                // Text of the network file before the refused saves, compared at the end.
                string networkConf = File.ReadAllText(TestApp.ConfFile(Resources.NETWORKCONFIG));

                // 空のサブネットマスク（形式）、サブネット外のゲートウェイ（使用不可）
                foreach (Action<NetworkSettingControl> edit in new Action<NetworkSettingControl>[] {
                    s => TestApp.Field<IPInputControl>(s, "subnetMaskInputControl").ClearText(),
                    s => TestApp.Field<IPInputControl>(s, "gatewayInputControl").SetIPAdressFromString("192.168.1.1") })
                {
                    // Reloading from the files before each edit restores a valid screen, so the
                    // gateway case runs with a proper subnet mask again.
                    screen.MoveInThisView();
                    edit(screen);
                    using (DialogAnswerer dialogs = new DialogAnswerer())
                    {
                        TestApp.Click(screen, "btnSaveConfigure_Click");
                        // Both cases give the same general input error, with no separate message
                        // for format and range.
                        Assert.Equal("Form_Error:入力エラー:入力値が正しくありません。", dialogs.Last);
                    }
                }

                Assert.Equal(networkConf, File.ReadAllText(TestApp.ConfFile(Resources.NETWORKCONFIG)));
                Assert.False(File.Exists(zip));
            }
        }

        [Fact]
        public void LeavingWithAnUnsavedEditAsksAndCancelStays()
        {
            using (Form_Main main = TestApp.Start())
            {
                NetworkSettingControl screen = (NetworkSettingControl)main.getViewingMainControl();
                ListBox menu = TestApp.Field<ListBox>(main, "wellatiaEditConfigMenuList");
                // An edited port leaves unsaved changes on the network screen.
                TestApp.Field<TextBox>(screen, "txtHttpPort").Text = "8080";

                using (DialogAnswerer dialogs = new DialogAnswerer(DialogResult.Cancel))
                {
                    // Choosing menu entry 5 brings up the unsaved-changes prompt; Cancel keeps the
                    // same screen instance, puts the menu back on the network entry and keeps the
                    // typed port.
                    menu.SelectedIndex = 5;
                    Assert.Contains("変更が保存されていません。", dialogs.Last);
                }
                Assert.Same(screen, main.getViewingMainControl());
                Assert.Equal(Settings.Default.NetworkConfigControlIndex, menu.SelectedIndex);
                Assert.Equal("8080", TestApp.Field<TextBox>(screen, "txtHttpPort").Text);

                using (DialogAnswerer dialogs = new DialogAnswerer(DialogResult.OK))
                {
                    // With OK the edit is dropped and menu entry 5 opens WebAccessControl.
                    menu.SelectedIndex = 5;
                }
                Assert.IsType<WebAccessControl>(main.getViewingMainControl());
            }
        }
    }
}
