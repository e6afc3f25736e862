/*
 * Runs upload and download through the settings forms against a recorder stub on loopback. Each
 * test instance starts its own stub on a free port and points the upload and download settings at
 * it. DialogAnswerer answers the dialogs that the button handlers raise. The first test checks a
 * full round trip; the second checks the errors that the download reports.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using NetworkMoniteringnitRenvivel;
using NetworkMoniteringnitRenvivel.Properties;
using RecorderStub;
using Xunit;

namespace Renvivel_SettingApp.Tests
{
    /// <summary>録画機の代替（stubs/RecorderStub）を相手にしたアップロード・ダウンロード</summary>
    public class TransferTests : IDisposable
    {
        private readonly RecorderServer recorder;

        public TransferTests()
        {
            // Binding to port 0 lets the system pick a free port, which is released again and
            // handed to the stub.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string port = ((IPEndPoint)free.LocalEndpoint).Port.ToString();
            free.Stop();
            // The stub takes user admin with password 12345; the tests type that password, or a
            // wrong one, into the forms.
            recorder = new RecorderServer(int.Parse(port), "admin", "12345", "06.00.00", null);
            recorder.Start();
            Settings.Default.wellatiaUploadIp = Settings.Default.wellatiaDownloadIp = "127.0.0.1";
            Settings.Default.wellatiaUploadPort = Settings.Default.wellatiaDownloadPort = port;
            Settings.Default.wellatiaUploadWebUser = Settings.Default.wellatiaDownloadWebUser = "admin";
        }

        public void Dispose()
        {
            recorder.Stop();
        }

        private static string[] workingFiles()
        {
            // ConfFile is used only for its folder. The result lists the working files sorted by
            // name as name:content, so two snapshots compare directly.
            string dir = Path.GetDirectoryName(TestApp.ConfFile("x"));
            return Directory.GetFiles(dir).OrderBy(f => f).Select(f => Path.GetFileName(f) + ":" + File.ReadAllText(f)).ToArray();
        }

        [Fact]
        public void UploadedZipComesBackByDownloadAndIsImported()
        {
            using (Form_Main main = TestApp.Start())
            {
                main.writeNetworkConfig(new NetworkConfig("192.168.1.50", "255.255.255.0", "192.168.1.1"));
                string zip = TestApp.SaveZipTo(main);
                main.saveAsZip();
                // Snapshot of the working files as saved, compared later with the files after the
                // download is imported.
                string[] saved = workingFiles();

                Form_SettingUpload upload = new Form_SettingUpload(main);
                TestApp.Field<TextBox>(upload, "txtWebAccessPasswd").Text = "12345";
                TestApp.Field<TextBox>(upload, "txtUploadSettingFile").Text = zip;
                using (DialogAnswerer answerer = new DialogAnswerer())
                {
                    TestApp.Click(upload, "btnSettingUpload_Click");
                    Assert.Equal(new[] { "Form_Confirmation", "Form_Complete" }, answerer.Seen.Select(s => s.Split(':')[0]));
                }
                // The stub must hold exactly the bytes of the saved zip.
                Assert.Equal(File.ReadAllBytes(zip), recorder.Zip);

                // Changes the working config so that only a real import of the download can bring
                // back the saved snapshot.
                main.writeNetworkConfig(new NetworkConfig("10.0.0.2", "255.0.0.0", "10.0.0.1"));
                string downloaded = Path.Combine(Settings.Default.AppDataDirectory, "downloaded.zip");
                Form_SettingDownload download = new Form_SettingDownload(main);
                TestApp.Field<TextBox>(download, "txtWebAccessPasswd").Text = "12345";
                SaveFileDialog saveDialog = TestApp.Field<SaveFileDialog>(download, "wellatiaSettingSaveFileDialog");
                // 保存ダイアログの初期フォルダー（ダウンロード）。ない場合MonoのFileDialogは前回のフォルダーを開こうとする
                Directory.CreateDirectory(saveDialog.InitialDirectory);
                // The save dialog is answered with downloaded, so the file lands inside this
                // test's data folder.
                using (DialogAnswerer answerer = new DialogAnswerer { SaveAs = downloaded })
                {
                    TestApp.Click(download, "btnSettingDownload_Click");
                    Assert.Equal(new[] { "Form_Confirmation", "Form_Complete" }, answerer.Seen.Select(s => s.Split(':')[0]));
                }
                Assert.Equal(recorder.Zip, File.ReadAllBytes(downloaded));
                Assert.Equal(saved, workingFiles());
                // After the import, the main form refers to the downloaded zip as its settings
                // file.
                Assert.Equal(downloaded, main.getSettingFilePath());
            }
        }

        [Fact]
        public void DownloadShowsTheRecordersRefusal()
        {
            using (Form_Main main = TestApp.Start())
            {
                Form_SettingDownload download = new Form_SettingDownload(main);
                TextBox password = TestApp.Field<TextBox>(download, "txtWebAccessPasswd");
                using (DialogAnswerer answerer = new DialogAnswerer())
                {
                    // 認証エラー: 版数確認の HTTP ステータス
                    password.Text = "wrong";
                    TestApp.Click(download, "btnSettingDownload_Click");
                    Assert.Equal("Form_Error:" + main.dsAileConfig.getMessageTitle("AS001ERR008") + ":"
                        + string.Format(main.dsAileConfig.getMessage("AS006E003"), 401), answerer.Last);

                    // 機器のエラー（設定ファイルを持っていない）: 機器のメッセージ
                    password.Text = "12345";
                    // Nothing was uploaded to this test's own stub, so with the correct password
                    // the request gets as far as the stub's report that it has no settings file.
                    TestApp.Click(download, "btnSettingDownload_Click");
                    Assert.Equal("Form_Error:" + main.dsAileConfig.getMessageTitle("AS001ERR007") + ":NO SETTING FILE", answerer.Last);
                }
            }
        }
    }
}
