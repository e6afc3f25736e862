/*
 * Downloads a settings archive from a device over HTTP and imports it into the main form. The
 * download button saves the entered IP, port and user name to application settings and asks for
 * confirmation. It then validates input and has m_main check the firmware version before
 * downloading. The download takes two authenticated requests: a POST whose JSON reply names a
 * redirect path, then a GET of that path streamed into a temporary zip. After the user picks a
 * save location, the temporary file is copied there and handed to m_main. Each request runs on a
 * BackgroundWorker while the UI thread polls three static fields and advances the progress bar.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.IO;
using Codeplex.Data;
using System.Threading;
using System.ComponentModel;

namespace NetworkMoniteringnitRenvivel
{
    public partial class Form_SettingDownload : Form
    {
        Form_Main m_main;
        /// <summary>
        /// Set by webAccessWorker_DoWork on the worker thread and polled by getWebAccessResponse on
        /// the UI thread; exactly one of these three is non-null once a request finishes.
        /// </summary>
        private static WebResponse asyncGetResponse;
        private static WebException asyncAccessException;
        private static Exception asyncOtherException;

        /// <summary>
        /// Leaves m_main unassigned, unlike the overload below; the download handler reads
        /// messages, checks versions and imports through m_main.
        /// </summary>
        public Form_SettingDownload()
        {
            InitializeComponent();
            // Called after InitializeComponent so the designer's placeholder text in the user name
            // box is replaced by the saved value.
            updateWellatiaConnectionInfo();
        }

        public Form_SettingDownload(Form_Main m_main)
        {
            InitializeComponent();
            this.m_main = m_main;
            updateWellatiaConnectionInfo();
        }

        private void txtWellatiaHttpPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            LimitedInputText.KeyPress_Numeric(sender, e);
        }

        private void txtWellatiaHttpPort_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // Passes the box's own MaxLength (5 in the designer), so the key limit matches the
            // designer setting.
            LimitedInputText.KeyDown_LimitedInputText(txt, e, txt.MaxLength);
        }

        private void txtWellatiaHttpPort_TextChanged(object sender, EventArgs e)
        {
            LimitedInputText.TextChange_Numeric((TextBox)sender, e);
        }

        /// <summary>
        /// Each failure path only sets success, messageId and errMessageId; the shared block near
        /// the end turns them into one error dialog. The form closes only when a file was saved and
        /// imported.
        /// </summary>
        private void btnSettingDownload_Click(object sender, EventArgs e)
        {
            bool success = true;
            string messageId = "";
            string errMessageId = "";
            Cursor currentCursor = Cursor.Current;
            bool settingFileSave = false;
            HttpStatusCode statusCode = HttpStatusCode.OK;

            // AILEUNへの接続情報の更新と確認メッセージ
            Properties.Settings.Default.wellatiaDownloadIp = wellatiaIpInputControl.GetAddressValue();
            Properties.Settings.Default.wellatiaDownloadPort = txtWellatiaHttpPort.Text;
            Properties.Settings.Default.wellatiaDownloadWebUser = txtWebUserName.Text;
            Properties.Settings.Default.Save();
            string confirmationTitle = m_main.dsAileConfig.getMessageTitle("AS001CNF004");
            string logMessage = m_main.dsAileConfig.getMessage("AS006I001");
            Form_Confirmation formConfirm = new Form_Confirmation(confirmationTitle, new string[] { logMessage });
            DialogResult result = formConfirm.ShowDialog();
            formConfirm.Dispose();
            if (result != DialogResult.OK)
            {
                return;
            }

            // Disabled before any network work and re-enabled at the end on every path except the
            // early return on cancel.
            this.btnSettingDownload.Enabled = false;

            // inputValidate reports only the first failing field's message ID, shown later under
            // the AS001ERR004 title.
            if (!inputValidate(ref errMessageId))
            {
                success = false;
                messageId = "AS001ERR004";
            }
            else
            {
                // ダウンロード待機画面の表示
                this.pnlDownloadWait.Visible = true;
                Cursor.Current = Cursors.WaitCursor;

                // AILEUNとの通信確認(バージョン確認)
                if (!m_main.checkFirVersion(TransferType.DOWNLOAD, ref errMessageId, wellatiaIpInputControl.GetAddressValue(), txtWellatiaHttpPort.Text, txtWebUserName.Text, txtWebAccessPasswd.Text, ref statusCode))
                {
                    success = false;
                    // A version mismatch (AS006E006) gets its own title; any other failure from
                    // the check is treated as a communication error.
                    if (errMessageId.Equals("AS006E006"))
                    {// 基板ファームウェアのバージョン不一致
                        messageId = "AS001ERR011";
                    }
                    else
                    {// 通信不可
                        messageId = "AS001ERR008";
                    }
                }
            }

            if (success)
            {
                Encoding enc = Encoding.UTF8;
                HttpWebRequest webReq;
                WebResponse webRes = null;
                String url = "";
                NetworkCredential nc;
                Stream responseStream = null;
                String responseJsonStr = "";
                int status;
                string message = "";
                string tempWorkDirPath = "";
                string tempWorkSubDirPath = "";
                string tempFileName = "";
                FileStream destStream = null;

                // データの取得
                url = string.Format(Properties.Settings.Default.WellatiaDownloadUrl, wellatiaIpInputControl.GetAddressValue(), txtWellatiaHttpPort.Text);
                webReq = (HttpWebRequest)WebRequest.Create(url);
                nc = new NetworkCredential(txtWebUserName.Text, txtWebAccessPasswd.Text);
                // Sends the credentials with the first request instead of waiting for a challenge;
                // the same credential object is reused for the second request.
                webReq.PreAuthenticate = true;
                webReq.Credentials = nc;
                webReq.Method = "POST";
                webReq.ContentType = "application/x-www-form-urlencoded";
                webReq.ContentLength = 0;
                // The 10-second timeout also paces the progress bar: getWebAccessResponse divides
                // its range into Timeout / 1000 + 1 = 11 one-second steps.
                webReq.Timeout = 10000;
                // Works out to 100 / 11 = 9; getWebAccessResponse sets Value directly rather than
                // stepping.
                this.downloadProgressBar.Step = 100/(webReq.Timeout / 1000 + 1);

                try
                {
                    // ポスト情報取得処理準備（プログレスバーの初期化処理含む）
                    this.downloadProgressBar.Value = 0;
                    this.downloadProgressBar.Minimum = 0;
                    this.downloadProgressBar.Maximum = 100;
                    // Cleared here and again inside getWebAccessResponse so a result left over
                    // from an earlier click cannot end the polling loop early.
                    asyncGetResponse = null;
                    asyncAccessException = null;
                    asyncOtherException = null;

                    // ポスト情報取得処理
                    getWebAccessResponse(webReq, 0, 50, ref webRes, ref statusCode, ref errMessageId);
                    responseStream = webRes.GetResponseStream();
                    StreamReader sr = new StreamReader(responseStream, enc);

                    responseJsonStr = sr.ReadToEnd();
                    sr.Close();
                    responseStream.Close();

                    dynamic json = DynamicJson.Parse(responseJsonStr);
                    status = (int)json.status;
                    message = json.message;
                    // Status 0 means success; any other value leads to the device's own message
                    // text being shown.
                    if (status == 0)
                    {
                        // json.data is formatted back to JSON text and parsed again so its
                        // RedirectUrl member can be read.
                        string dataJsonStr = string.Format("{0}", json.data);
                        dynamic data = DynamicJson.Parse(dataJsonStr);
                        url = string.Format(Properties.Settings.Default.AilunSettingDownloadUrl, wellatiaIpInputControl.GetAddressValue(), txtWellatiaHttpPort.Text, data.RedirectUrl);

                        // 一時格納用ディレクトリ作成
                        tempWorkDirPath = Path.Combine(Properties.Settings.Default.AppDataDirectory, Properties.Settings.Default.tempDirectory);
                        tempWorkSubDirPath = Path.Combine(tempWorkDirPath, Properties.Settings.Default.downloadTemporaryDirectory);
                        tempFileName = Path.Combine(tempWorkSubDirPath, "wellatia_6.zip");
                        // When the work directory exists, only a stale zip from an earlier run is
                        // removed; otherwise the full subdirectory path is created, parents
                        // included.
                        if (Directory.Exists(tempWorkDirPath))
                        {
                            if (File.Exists(tempFileName))
                            {
                                // ファイルがあれば削除
                                File.Delete(tempFileName);
                            }
                        }
                        else
                        {
                            Directory.CreateDirectory(tempWorkSubDirPath);
                        }

                        try
                        {
                            // ポスト情報にあるアドレスへの接続
                            webReq = (HttpWebRequest)WebRequest.Create(url);
                            webReq.PreAuthenticate = true;
                            webReq.Credentials = nc;
                            // A failure here is caught by the catch just below, which sets
                            // errMessageId to AS006E004 and overwrites any HTTP status ID set by
                            // getWebAccessResponse.
                            getWebAccessResponse(webReq, 50, 100, ref webRes, ref statusCode, ref errMessageId);
                            responseStream = webRes.GetResponseStream();

                            try
                            {
                                destStream = new FileStream(tempFileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                                int readSize;
                                byte[] readData = new byte[1024];
                                // Copies in 1024-byte chunks until Read returns 0 at end of
                                // stream.
                                while (true)
                                {
                                    readSize = responseStream.Read(readData, 0, readData.Length);
                                    if (readSize == 0)
                                    {
                                        break;
                                    }
                                    destStream.Write(readData, 0, readSize);
                                }
                                destStream.Close();
                                responseStream.Close();

                                bool fileSelected = true;
                                bool fileHandleClose = false;
                                String fileName = "";
                                // Hidden before the save dialog so the wait panel does not sit
                                // over the form while the user chooses a file.
                                this.pnlDownloadWait.Visible = false;
                                // Re-prompts while the chosen existing file is locked, showing an
                                // error each time; cancelling ends the loop with fileSelected
                                // false, and nothing is saved.
                                while (!fileHandleClose)
                                {
                                    if (wellatiaSettingSaveFileDialog.ShowDialog() == DialogResult.OK)
                                    {
                                        fileName = wellatiaSettingSaveFileDialog.FileName;
                                        if (File.Exists(fileName))
                                        {
                                            if (m_main.isFileLocked(fileName))
                                            {
                                                string err = m_main.dsAileConfig.getMessageTitle("AS001ERR006");
                                                logMessage = m_main.dsAileConfig.getMessage("AS001E006");
                                                Form_Error formErr = new Form_Error(err, logMessage);
                                                formErr.ShowDialog();
                                                formErr.Dispose();
                                            }
                                            else
                                            {
                                                fileHandleClose = true;
                                            }
                                        }
                                        else
                                        {
                                            fileHandleClose = true;
                                        }
                                    }
                                    else
                                    {
                                        // ファイル名未入力の場合、ループを抜け、上書き保存を実行しない
                                        fileSelected = false;
                                        fileHandleClose = true;
                                    }
                                }
                                if (fileSelected)
                                {
                                    if (File.Exists(fileName))
                                    {
                                        // File.Copy without the overwrite flag throws if the
                                        // target exists, so the old file is deleted first.
                                        File.Delete(fileName);
                                    }
                                    File.Copy(tempFileName, fileName);
                                    m_main.setSettingFilePath(fileName);
                                    m_main.importSettingFile(fileName);
                                    // Only this flag makes the form close at the end; a cancelled
                                    // save leaves the form open with no error shown.
                                    settingFileSave = true;
                                }
                            }
                            catch
                            {
                                // Covers failures in writing the temporary file, copying it and
                                // the import calls; they are reported as AS006E005.
                                success = false;
                                messageId = "AS001ERR009";
                                errMessageId = "AS006E005";
                            }
                            finally
                            {
                                if (destStream != null)
                                {
                                    destStream.Close();
                                }
                                if (responseStream != null)
                                {
                                    responseStream.Close();
                                }
                            }
                        }
                        catch
                        {
                            success = false;
                            messageId = "AS001ERR009";
                            errMessageId = "AS006E004";
                        }
                        finally
                        {
                            // Runs whether or not the download succeeded; the whole work directory
                            // is removed recursively, and any failure to delete is ignored.
                            this.pnlDownloadWait.Visible = false;
                            // 一時格納用ディレクトリ削除
                            try
                            {
                                if (Directory.Exists(tempWorkDirPath))
                                {
                                    Directory.Delete(tempWorkDirPath, true);
                                }
                            }
                            catch
                            {
                                // does nothing
                            }
                        }
                    }
                    else
                    {
                        success = false;
                        messageId = "AS001ERR007";
                        // Uppercasing the whole text lets the replace match <br> in any letter
                        // case, at the cost of the message's original casing; this text is shown
                        // unless errMessageId is non-empty.
                        logMessage = message.ToUpper().Replace("<BR>", Environment.NewLine);
                    }
                }
                catch
                {
                    // Catches failures of the first request, reading its response and parsing the
                    // JSON; errMessageId keeps whatever getWebAccessResponse set.
                    success = false;
                    messageId = "AS001ERR008";
                }
                finally
                {
                    if (responseStream != null)
                    {
                        responseStream.Close();
                    }
                    // Restores the cursor saved at the start of the handler, after the request
                    // path has finished.
                    Cursor.Current = currentCursor;
                }
            }

            if (!success)
            {
                // Fills the bar so it reads as finished while the error dialog is shown.
                this.downloadProgressBar.Value = 100;

                string title = m_main.dsAileConfig.getMessageTitle(messageId);
                // When no errMessageId is set, logMessage keeps its earlier value, such as the
                // device message formatted above.
                if (!errMessageId.Equals(""))
                {
                    logMessage = m_main.dsAileConfig.getMessage(errMessageId);
                    if (errMessageId.Equals("AS006E003"))
                    {
                        // The AS006E003 text has a placeholder for the numeric HTTP status, e.g.
                        // 401 for an authentication failure.
                        logMessage = string.Format(logMessage, (int)statusCode);
                    }
                    else if (errMessageId.Equals("AS006E006"))
                    {
                        logMessage = string.Format(logMessage, Properties.Settings.Default.WellatiaTargetVersion);
                    }
                }
                Form_Error formError = new Form_Error(title, logMessage);
                formError.ShowDialog();
                formError.Dispose();
            }

            this.pnlDownloadWait.Visible = false;
            this.btnSettingDownload.Enabled = true;
            if (settingFileSave)
            {
                this.Close();
            }
        }

        private void Form_SettingDownload_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is enabled in the designer, so Escape closes the form even while a child
            // control has focus.
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        private void updateWellatiaConnectionInfo()
        {
            wellatiaIpInputControl.SetIPAdressFromString(Properties.Settings.Default.wellatiaDownloadIp);
            txtWellatiaHttpPort.Text = Properties.Settings.Default.wellatiaDownloadPort;
            txtWebUserName.Text = Properties.Settings.Default.wellatiaDownloadWebUser;
            // SpecialFolder.Personal is the user's documents folder, so the dialog starts in a
            // Downloads folder under it.
            wellatiaSettingSaveFileDialog.InitialDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Downloads");
        }

        /// <summary>
        /// Checks run in order and stop at the first failure; IP and port errors share AS006E001,
        /// and missing user name or password share AS006E002.
        /// </summary>
        private bool inputValidate(ref string messageId)
        {
            // IPアドレスチェック
            try
            {
                IPAddress.Parse(wellatiaIpInputControl.GetAddressValue());
            }
            catch
            {
                messageId = "AS006E001";
                return false;
            }

            // IPポートチェック
            try
            {
                // int.Parse throws on empty or non-numeric text, and the catch below maps that to
                // the same ID as an out-of-range port; 0 through 65535 pass.
                int port = int.Parse(txtWellatiaHttpPort.Text);
                if (port < 0 || port > 65535)
                {
                    messageId = "AS006E001";
                    return false;
                }
            }
            catch
            {
                messageId = "AS006E001";
                return false;
            }

            // Web認証ID入力チェック
            if (txtWebUserName.Text.Equals(""))
            {
                messageId = "AS006E002";
                return false;
            }

            // Web認証パスワード入力チェック
            if (txtWebAccessPasswd.Text.Equals(""))
            {
                messageId = "AS006E002";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs the request on a BackgroundWorker and blocks the UI thread in one-second sleeps
        /// until the worker stores a result or an exception. It repaints only the wait panel
        /// meanwhile. On success it returns the response through the ref parameter; otherwise it
        /// sets messageId, and statusCode for HTTP errors, then throws a plain Exception for the
        /// caller's catch.
        /// </summary>
        private void getWebAccessResponse(HttpWebRequest request, int prgInitVal, int prgMaxVal, ref WebResponse response, ref HttpStatusCode statusCode, ref string messageId)
        {
            BackgroundWorker webAccessWorker = new BackgroundWorker();
            webAccessWorker.DoWork += new DoWorkEventHandler(webAccessWorker_DoWork);

            this.downloadProgressBar.Value = prgInitVal;

            asyncGetResponse = null;
            asyncAccessException = null;
            asyncOtherException = null;

            webAccessWorker.RunWorkerAsync(request);

            int i = 1;
            while (asyncGetResponse == null && asyncAccessException == null && asyncOtherException == null)
            {
                this.pnlDownloadWait.Update();
                // With a 10000 ms timeout and a 0 to 50 range: i=1 gives 1*50/11 = 4, i=11 gives
                // 50, and i=12 gives 54, which the next line caps at 50.
                int step = i * (prgMaxVal - prgInitVal) / (request.Timeout / 1000 + 1);
                step = step > prgMaxVal - prgInitVal ? prgMaxVal - prgInitVal : step;
                this.downloadProgressBar.Value = prgInitVal + step;
                Thread.Sleep(1000);
                i++;
            }
            // Set to the top of the range whatever the loop reached, so the second request starts
            // from exactly 50.
            this.downloadProgressBar.Value = prgMaxVal;

            if (asyncGetResponse != null)
            {
                response = asyncGetResponse;
            }
            else
            {
                if (asyncAccessException != null)
                {
                    // A WebException carries a response when the server answered with an error
                    // status; only then is a real HTTP status code available.
                    HttpWebResponse errorResponse = asyncAccessException.Response as HttpWebResponse;
                    if (errorResponse != null)
                    {
                        statusCode = errorResponse.StatusCode;
                        messageId = "AS006E003";
                    }
                    else
                    {
                        statusCode = 0;
                        if (asyncAccessException.Status == WebExceptionStatus.Timeout || asyncAccessException.Status == WebExceptionStatus.ConnectFailure)
                        {
                            messageId = "AS006E004";    //通信異常
                        }
                        else
                        {
                            messageId = "AS006E004";    //その他の例外
                        }
                    }
                }
                // An exception other than WebException sets the generic communication ID; the
                // throw below happens for both kinds of failure.
                if (asyncOtherException != null)
                {
                    messageId = "AS006E004";    //その他の例外
                }
                throw new Exception();
            }
        }

        /// <summary>
        /// Runs on a worker thread and writes exactly one static field, which is what ends the
        /// polling loop in getWebAccessResponse; GetResponse honours request.Timeout, so the wait
        /// is bounded by it.
        /// </summary>
        private void webAccessWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            HttpWebRequest request = (HttpWebRequest)e.Argument;
            try
            {
                asyncGetResponse = request.GetResponse();
            }
            catch (WebException webAccessException)
            {
                asyncAccessException = webAccessException;
            }
            catch (Exception otherException)
            {
                asyncOtherException = otherException;
            }
        }
    }
}
