/*
 * Collects a device address, HTTP port, web credentials and a zip path, checks the zip locally by
 * extracting it into a scratch folder, then posts it as multipart form data to the upload URL and,
 * if the JSON reply has status 0, posts a reboot request to the operate URL. Each blocking network
 * call runs on a BackgroundWorker while the UI thread sleeps in one-second steps and advances the
 * progress bar over a given range. The worker hands back its result through static fields that the
 * waiting loop polls. The upload click handler drives the sequence: save settings, confirm,
 * validate, firmware check via the main form, upload, reboot, then a completion dialog and close,
 * or an error dialog built from message IDs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Threading;

using Codeplex.Data;

namespace NetworkMoniteringnitRenvivel
{
    public partial class Form_SettingUpload : Form
    {
        /// <summary>
        /// Supplies the message catalog (dsAileConfig) and checkFirVersion; it is set only by the
        /// constructor that takes the main form, and the upload handler dereferences it, so an
        /// uploading form must be built with that constructor.
        /// </summary>
        private Form_Main m_main;

        /*------------------------------------------------------------*/
        /*  コントロール初期化                                        */
        /*------------------------------------------------------------*/
        public Form_SettingUpload()
        {
            // InitializeComponent must run before updateWellatiaConnectionInfo, because that
            // method writes into the controls it creates.
            InitializeComponent();

            // フォームを開いた時のコントロール初期化
            updateWellatiaConnectionInfo();
        }

        public Form_SettingUpload(Form_Main m_main)
        {
            InitializeComponent();
            // Both constructors load the saved connection fields; only this one also keeps the
            // main form needed by the upload handler.
            this.m_main = m_main;

            // フォームを開いた時のコントロール初期化
            updateWellatiaConnectionInfo();
        }

        /************************************************************/
        /*  HTTPポート関連                                            */
        /************************************************************/
        private void txtWellatiaHttpPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering is delegated to the shared LimitedInputText helpers; whatever passes
            // here is still re-parsed and range-checked in inputValidate before any request is
            // sent.
            LimitedInputText.KeyPress_Numeric(sender, e);
        }

        private void txtWellatiaHttpPort_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // Passes the box's own MaxLength (5 in the designer), so the helper and the control
            // use the same limit.
            LimitedInputText.KeyDown_LimitedInputText(txt, e, txt.MaxLength);
        }

        private void txtWellatiaHttpPort_TextChanged(object sender, EventArgs e)
        {
            // Text-change handling goes through the same helper class, so pasted text is handled
            // there as well as typed keys.
            LimitedInputText.TextChange_Numeric((TextBox)sender, e);
        }

        /************************************************************/
        /*  ファイルパス関連                                          */
        /************************************************************/
        private void txtUploadSettingFile_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed keys go to KeyPress_None; the path is otherwise filled by the file dialog
            // (double-click or the "..." button) or by drag-drop.
            LimitedInputText.KeyPress_None(sender, e);
        }

        // ダブルクリックによるファイル選択
        private void txtUploadSettingFile_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the path box behaves exactly like the "..." button.
            selectUploadWellatiaSettingFile();
        }

        // ドラッグドロップによるファイルパス入力
        private void txtUploadSettingFile_DragDrop(object sender, DragEventArgs e)
        {
            // DragEnter allows every effect, so this check is what ignores drops that are not
            // files, such as dragged text.
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
                return;

            string[] ss = (string[])e.Data.GetData(DataFormats.FileDrop);
            // When several files are dropped only the first path is kept; the caret moves to the
            // end so the file name stays visible.
            if (ss.Length > 0)
            {
                txtUploadSettingFile.Text = ss[0];
                txtUploadSettingFile.SelectionStart = txtUploadSettingFile.Text.Length;
            }
        }

        // ドラッグドロップ移動可能
        private void txtUploadSettingFile_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts any drag source; the payload is filtered in DragDrop.
            e.Effect = DragDropEffects.All;
        }

        // ファイルブラウザの表示
        private void btnUploadFileSelect_Click(object sender, EventArgs e)
        {
            selectUploadWellatiaSettingFile();
        }

        private void selectUploadWellatiaSettingFile()
        {
            string uploadFilePath = "";
            // Cancelling the dialog leaves uploadFilePath empty, so the box is cleared instead of
            // keeping the old path, and inputValidate will then report AS007E003.
            if (openUploadFileDialog.ShowDialog() == DialogResult.OK)
                uploadFilePath = openUploadFileDialog.FileName;

            txtUploadSettingFile.Text = uploadFilePath;
            txtUploadSettingFile.SelectionStart = txtUploadSettingFile.Text.Length;
        }

        /************************************************************/
        /*  Aileun接続情報更新ボタン                                  */
        /************************************************************/
        private void btnSettingUpload_Click(object sender, EventArgs e)
        {
            // success, messageId and detailId collect the outcome of every stage: messageId
            // selects the error dialog's title, and detailId, when not empty, selects its body
            // text.
            bool success = true;
            string messageId = "";
            string detailId = "";

            // Set only after the reboot request returns status 0; the form then closes at the very
            // end, after the button has been re-enabled.
            bool isMainClose = false;

            // Filled by the network helpers with the HTTP status of a failed request (0 when there
            // was no HTTP response) and used to format the AS007E008 text.
            HttpStatusCode statusCode = HttpStatusCode.OK;

            // 入力情報を設定ファイルへ保存
            Properties.Settings.Default.wellatiaUploadIp = wellatiaIpInputControl.GetAddressValue();
            // Settings are saved before confirmation and validation, so even a cancelled or
            // invalid attempt keeps the typed IP, port and user; the password is not written here.
            Properties.Settings.Default.wellatiaUploadPort = txtWellatiaHttpPort.Text;
            Properties.Settings.Default.wellatiaUploadWebUser = txtWebUserName.Text;
            Properties.Settings.Default.Save();

            // 確認ダイアログの表示
            string titleId = m_main.dsAileConfig.getMessageTitle("AS001CNF005");
            // Confirmation text comes from the main form's message catalog by ID.
            string messageConf = m_main.dsAileConfig.getMessage("AS007I002");
            Form_Confirmation frmConfirmation = new Form_Confirmation(titleId, new string[] { messageConf });
            DialogResult res = frmConfirmation.ShowDialog();
            frmConfirmation.Dispose();

            // This return comes before the button is disabled, so nothing needs to be restored.
            if (res != DialogResult.OK)
                return;

            // コントロールを操作不能に設定
            btnSettingUpload.Enabled = false;

            // 入力値チェック
            if (!inputValidate(ref detailId))
            {
                // inputValidate has already put the specific cause into detailId; AS001ERR004 is
                // only the dialog title.
                success = false;
                messageId = "AS001ERR004";
            }
            else
            {
                // 副画面を表示
                pnlUploadWait.Visible = true;
                // カーソルを変更
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // 既に稼働している本体のファームウェアバージョン確認
                if (!m_main.checkFirVersion(TransferType.UPLOAD, ref detailId,
                    wellatiaIpInputControl.GetAddressValue(), txtWellatiaHttpPort.Text,
                    txtWebUserName.Text, txtWebAccessPasswd.Text, ref statusCode))
                {
                    // Firmware check failed: any detail other than AS006E006 gets the AS001ERR008
                    // title.
                    success = false;

                    // AS006E006 gets its own title and, in the error dialog, is formatted with
                    // WellatiaTargetVersion.
                    if (detailId.Equals("AS006E006"))
                        messageId = "AS001ERR011";
                    else
                        messageId = "AS001ERR008";
                    // AS006E003 is replaced by AS007E008 so that the dialog shows the HTTP status
                    // captured in statusCode.
                    if (detailId.Equals("AS006E003"))
                        detailId = "AS007E008";
                }
            }

            if (success)
            {
                // UTF-8 encodes both the multipart header and footer and the JSON bodies, and
                // decodes both responses.
                Encoding enc = Encoding.UTF8;

                string wellatiaFilePath = "";
                string wellatiaFileName = "";
                string wellatiaUrl = "";

                // Multipart separator, set from Environment.TickCount as a decimal string, so it
                // differs between attempts.
                string boundary = "";

                WebRequest request;
                WebResponse response = null;
                NetworkCredential nc;

                string strBuf = "";

                Stream reqStream = null;
                Stream resStream = null;
                StreamReader reader = null;

                FileStream fs = null;


                int resultCode;
                string resultMessage = "";
                string checkMessage = "";


                // 設定
                boundary = System.Environment.TickCount.ToString();
                wellatiaFilePath = txtUploadSettingFile.Text;
                // Only the file name, without its directory, goes into the filename attribute of
                // the multipart header.
                wellatiaFileName = Path.GetFileName(wellatiaFilePath);

                // リクエスト先 URL 指定
                wellatiaUrl = String.Format(Properties.Settings.Default.WellatiaUploadUrl, wellatiaIpInputControl.GetAddressValue(), txtWellatiaHttpPort.Text);

                // リクエスト生成
                request = WebRequest.Create(wellatiaUrl);

                // Basic 認証
                request.PreAuthenticate = true;
                // Kept in nc so the reboot request can reuse the same credentials.
                nc = new NetworkCredential(txtWebUserName.Text, txtWebAccessPasswd.Text);
                request.Credentials = nc;

                // HTTP POST
                request.Method = "POST";
                // The boundary here must match the one written in headerData and footerData
                // exactly, or the body cannot be split into parts.
                request.ContentType = "multipart/form-data; boundary=" + boundary;

                // postデータ作成
                strBuf =
                    "--" + boundary + "\r\n" +
                    "Content-Disposition: form-data; name=\"comment\"\r\n\r\n" +
                    "--" + boundary + "\r\n" +
                    "Content-Disposition: form-data; name=\"file\"; filename=\"" + wellatiaFileName + "\"\r\n" +
                    "Content-Type: application/octet-stream\r\n" +
                    "Content-Transfer-Encoding: binary\r\n\r\n";

                // Header bytes: an empty "comment" part, then the headers of the "file" part; the
                // raw zip bytes follow directly after them.
                byte[] headerData = enc.GetBytes(strBuf);

                strBuf =
                    "\r\n--" + boundary + "--\r\n";

                // The footer ends the file part with CRLF and closes the body with the terminating
                // "--" boundary.
                byte[] footerData = enc.GetBytes(strBuf);

                //タイムアウトを10秒に設定する
                request.Timeout = 10000;

                // プログレスバーの更新の値を算出
                uploadProgressBar.Step = 25 / (request.Timeout / 1000 + 1);

                // The inner try catches everything, so this outer catch only sees a failure to
                // open the file, which is reported as AS001ERR010 / AS007E006.
                try
                {
                    fs = new FileStream(wellatiaFilePath, FileMode.Open, FileAccess.Read);
                    // ContentLength must equal header + file + footer exactly; for example a
                    // 220-byte header, a 10 000-byte zip and a 40-byte footer give 10 260. If
                    // getting the request stream fails, the helper throws after setting detailId,
                    // and the catch-all below adds the AS001ERR008 title.
                    try
                    {
                        // データ量
                        request.ContentLength = headerData.Length + footerData.Length + fs.Length;

                        // リクエストストリーム取得
                        getWebAccessRequestStream(request, 0, 25, ref reqStream, ref statusCode, ref detailId);

                        // ボディ部作成
                        reqStream.Write(headerData, 0, headerData.Length);

                        // 圧縮ファイルの書き込み
                        byte[] buf = new byte[1024 * 4];
                        // Copies the zip in 4 KB chunks until Read returns 0 at end of file.
                        int readBytes = 0;
                        while ((readBytes = fs.Read(buf, 0, buf.Length)) != 0)
                            reqStream.Write(buf, 0, readBytes);

                        reqStream.Write(footerData, 0, footerData.Length);
                        // Closing the request stream completes the body before the response is
                        // requested.
                        reqStream.Close();
                        fs.Close();

                        // HTTP POST 実行
                        try
                        {
                            // The response wait fills the progress bar from 25 to 50.
                            getWebAccessResponse(request, 25, 50, ref response, ref statusCode, ref detailId);

                            resStream = response.GetResponseStream();
                            reader = new StreamReader(resStream, enc);
                            // The device answers with a JSON object whose status and message
                            // fields are read below; a missing field or non-numeric status throws
                            // and lands in the catch-all (AS001ERR008).
                            dynamic responce = DynamicJson.Parse(reader.ReadToEnd());
                            reader.Close();
                            resultCode = (int)responce.status;
                            resultMessage = responce.message;

                            // The reboot request is sent only when the upload reply has status 0.
                            if (resultCode == 0)
                            {
                                // 端末の再起動
                                wellatiaUrl = String.Format(Properties.Settings.Default.WellatiaOperateUrl, wellatiaIpInputControl.GetAddressValue(), txtWellatiaHttpPort.Text);

                                // リクエストJSON
                                dynamic json = new DynamicJson();
                                // The reboot body is a JSON object with these three fields,
                                // serialised by ToString and sent as UTF-8 bytes.
                                json.btnId = "btnExecReboot";
                                json.reqType = "WELLATIA_CONF_UP_REBOOT";
                                json.targetView = -999;

                                string jsonText = json.ToString();
                                byte[] reqData = enc.GetBytes(jsonText);

                                // リクエスト生成
                                request = WebRequest.Create(wellatiaUrl);

                                // Basic 認証
                                request.PreAuthenticate = true;
                                // The same Basic credentials as the upload, pre-authenticated
                                // again on the new request object.
                                request.Credentials = nc;

                                // HTTP POST
                                request.Method = "POST";
                                request.ContentType = "mapplication/x-www-form-urlencoded;";
                                // Length is in bytes of the encoded JSON, not characters of
                                // jsonText.
                                request.ContentLength = reqData.Length;

                                try
                                {
                                    // リクエストストリーム取得
                                    getWebAccessRequestStream(request, 50, 75, ref reqStream, ref statusCode, ref detailId);

                                    // ボディ部作成
                                    reqStream.Write(reqData, 0, reqData.Length);

                                    // HTTP POST 実行
                                    try
                                    {
                                        getWebAccessResponse(request, 75, 100, ref response, ref statusCode, ref detailId);

                                        resStream = response.GetResponseStream();
                                        reader = new StreamReader(resStream, enc);
                                        responce = DynamicJson.Parse(reader.ReadToEnd());
                                        resultCode = (int)responce.status;
                                        resultMessage = responce.message;

                                        // A second status 0 completes the flow: the wait panel is
                                        // hidden first so it does not sit over the completion
                                        // dialog.
                                        if (resultCode == 0)
                                        {
                                            // 副画面のウィンドウを非表示に変更
                                            this.pnlUploadWait.Visible = false;

                                            titleId = m_main.dsAileConfig.getMessageTitle("AS001CMP005");
                                            messageConf = m_main.dsAileConfig.getMessage("AS007I001");
                                            Form_Complete frmComplete = new Form_Complete(titleId, messageConf);
                                            frmComplete.ShowDialog();
                                            frmComplete.Dispose();

                                            // The close itself happens after cleanup and
                                            // re-enabling the button at the end of the handler.
                                            isMainClose = true;
                                        }
                                        else
                                        {
                                            // The device's own message is uppercased and each
                                            // "<BR>" becomes a newline; it becomes the error body
                                            // only when detailId is empty.
                                            success = false;
                                            messageId = "AS001ERR007";
                                            checkMessage = resultMessage.ToUpper().Replace("<BR>", System.Environment.NewLine);
                                        }
                                    }
                                    catch
                                    {
                                        // Any failure while waiting for or parsing the reboot
                                        // reply is reported with the AS001ERR008 title, keeping
                                        // whatever detailId the helper set.
                                        success = false;
                                        messageId = "AS001ERR008";
                                    }
                                    finally
                                    {
                                        // Closes whatever this stage opened; the outer finally
                                        // closes the same fields again.
                                        if (reader != null)
                                            reader.Close();
                                        if (reqStream != null)
                                            reqStream.Close();
                                        if (resStream != null)
                                            resStream.Close();
                                    }
                                }
                                catch
                                {
                                    // Reached when getting the reboot request stream throws.
                                    success = false;
                                    messageId = "AS001ERR008";
                                }
                            }
                            else
                            {
                                success = false;
                                messageId = "AS001ERR007";
                                // Upload rejected by the device (non-zero status); no reboot is
                                // attempted.
                                checkMessage = resultMessage.ToUpper().Replace("<BR>", System.Environment.NewLine);
                            }
                        }
                        catch
                        {
                            // Covers failures of the upload response wait and of parsing its
                            // reply.
                            success = false;
                            messageId = "AS001ERR008";
                        }
                    }
                    catch
                    {
                        success = false;
                        // Covers failures while getting the request stream or writing the file
                        // into it.
                        messageId = "AS001ERR008";
                    }
                }
                catch
                {
                    success = false;
                    // Only an exception from opening the FileStream reaches this handler.
                    messageId = "AS001ERR010";
                    detailId = "AS007E006";
                }
                finally
                {
                    // Runs on every path and closes the file and both streams.
                    if (fs != null)
                        fs.Close();
                    if (reqStream != null)
                        reqStream.Close();
                    if (resStream != null)
                        resStream.Close();
                }

                // On a failed upload, the body falls back to the device message, which stays empty
                // for network and file errors.
                if (!success)
                    messageConf = checkMessage;
            }
            else
            {
                // Validation and firmware failures have no device message; their body comes from
                // detailId.
                messageConf = "";
            }

            if (!success)
            {
                // The bar is shown full before the error dialog, whatever stage failed.
                uploadProgressBar.Value = 100;

                // エラーの表示
                string titleIdStr = m_main.dsAileConfig.getMessageTitle(messageId);
                string checkMessageStr = messageConf;
                // A non-empty detailId overrides the fallback body with catalog text.
                if (!detailId.Equals(""))
                {
                    checkMessageStr = m_main.dsAileConfig.getMessage(detailId);
                    // AS007E008 is formatted with the numeric status, for example 401; AS006E006
                    // with WellatiaTargetVersion parsed as an int.
                    if (detailId.Equals("AS007E008"))
                        checkMessageStr = string.Format(checkMessageStr, (int)statusCode);
                    else if(detailId.Equals("AS006E006"))
                        checkMessageStr = string.Format(checkMessageStr, int.Parse(Properties.Settings.Default.WellatiaTargetVersion));
                }
                Form_Error frmError = new Form_Error(titleIdStr, checkMessageStr);
                frmError.ShowDialog();
                frmError.Dispose();
            }

            // 副画面を非表示に設定
            pnlUploadWait.Visible = false;
            // コントロール操作を有効に再設定
            btnSettingUpload.Enabled = true;

            // 本体画面を閉じる
            if (isMainClose)
                this.Close();
        }


        // エスケープキー操作による画面終了
        private void Form_SettingUpload_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The designer sets KeyPreview, so Escape closes the form even while a child control
            // has focus.
            if (e.KeyChar == (char)Keys.Escape)
                this.Close();
        }


        /*------------------------------------------------------------*/
        /*  コントロールの表示制御関連                                */
        /*------------------------------------------------------------*/
        private void updateWellatiaConnectionInfo()
        {
            // Restores the last-saved IP, port and user name; the password is not stored, so it
            // always starts blank.
            wellatiaIpInputControl.SetIPAdressFromString(Properties.Settings.Default.wellatiaUploadIp);
            txtWellatiaHttpPort.Text = Properties.Settings.Default.wellatiaUploadPort;
            txtWebUserName.Text = Properties.Settings.Default.wellatiaUploadWebUser;
        }


        /*------------------------------------------------------------*/
        /*  データ転送関連                                            */
        /*------------------------------------------------------------*/
        // Aileun本体へのバイナリファイル送信時の入力情報チェック
        private bool inputValidate(ref string messageId)
        {
            // IPアドレスチェック
            try
            {
                // IPAddress.Parse throws on malformed text; every address or port failure uses
                // AS007E001.
                System.Net.IPAddress.Parse(wellatiaIpInputControl.GetAddressValue());
            }
            catch
            {
                messageId = "AS007E001";
                return false;
            }

            // HTTPポートNoチェック
            try
            {
                // int.Parse throws on empty, non-numeric or overflowing text; the accepted range
                // is 0–65535 inclusive, so 0 passes.
                int port = int.Parse(txtWellatiaHttpPort.Text);
                if (port < 0 || port > 65535)
                {
                    messageId = "AS007E001";
                    return false;
                }
            }
            catch
            {
                messageId = "AS007E001";
                return false;
            }

            // ユーザー名のチェック
            if (txtWebUserName.Text.Equals(""))
            {
                // Empty user name and empty password share the same message.
                messageId = "AS007E002";
                return false;
            }

            // パスワードのチェック
            if (txtWebAccessPasswd.Text.Equals(""))
            {
                messageId = "AS007E002";
                return false;
            }

            // アップロード設定ファイルのチェック
            if (txtUploadSettingFile.Text.Equals(""))
            {
                messageId = "AS007E003";
                return false;
            }

            // The path is checked for existence before the extension, so a missing "a.zip" gives
            // AS007E004 rather than AS007E005.
            if (!File.Exists(txtUploadSettingFile.Text))
            {
                messageId = "AS007E004";
                return false;
            }

            // The suffix compare is case-sensitive: ".zip" and ".ZIP" pass, ".Zip" is rejected.
            if (!txtUploadSettingFile.Text.EndsWith(".zip") && !txtUploadSettingFile.Text.EndsWith(".ZIP"))
            {
                messageId = "AS007E005";
                return false;
            }

            // 解凍用フォルダ存在確認
            string strAppDataDir = Path.Combine(Properties.Settings.Default.AppDataDirectory, Properties.Settings.Default.tempDirectory);
            // The scratch folder is AppDataDirectory/tempDirectory/uploadTemporaryDirectory; only
            // top-level files are deleted if it exists, otherwise it is created.
            string zipSettingFileDir = Path.Combine(strAppDataDir, Properties.Settings.Default.uploadTemporaryDirectory);
            if (Directory.Exists(zipSettingFileDir))
            {
                string[] files = Directory.GetFiles(zipSettingFileDir);
                foreach (string file in files)
                {
                    File.Delete(file);
                }
            }
            else
            {
                Directory.CreateDirectory(zipSettingFileDir);
            }

            // Whatever the result, the finally deletes all of strAppDataDir (the tempDirectory
            // level, not just the upload subfolder); the later upload reads the user's original
            // file, not this copy.
            try
            {
                // zipファイルを作業領域にコピー
                string keepTempFile = Path.Combine(zipSettingFileDir, Path.GetFileName(txtUploadSettingFile.Text));
                // The zip is copied into the scratch folder and extracted next to the copy.
                File.Copy(txtUploadSettingFile.Text, keepTempFile);

                // zipファイルの展開
                ZipFile.ExtractToDirectory(keepTempFile, zipSettingFileDir);

                // 機種チェック
                string deviceFolder = "";
                // The first model name whose folder exists in the extracted root wins. If none
                // matches, deviceFolder ends as the path for the last model, and if the list is
                // empty it stays ""; either way the check below fails and gives AS007E009.
                foreach (string device in Properties.Settings.Default.WellatiaModelList)
                {
                    deviceFolder = Path.Combine(zipSettingFileDir, device);
                    if (Directory.Exists(deviceFolder))
                        break;
                }

                if (Directory.Exists(deviceFolder))
                {
                    // The model folder must contain a "config" subfolder; if it is missing,
                    // GetFiles throws and the catch reports AS007E005.
                    string[] filePaths = Directory.GetFiles(Path.Combine(deviceFolder, "config"));
                    for (int i = 0; i < filePaths.Length; i++)
                        filePaths[i] = Path.GetFileName(filePaths[i]);

                    List<string> configFileList = new List<string>(filePaths);
                    string[] needConfig = { "AileConfig.conf", "NetworkConfig.conf" };
                    // List.Contains compares names with case-sensitive equality, so both file
                    // names must match exactly.
                    if (!(configFileList.Contains(needConfig[0]) && configFileList.Contains(needConfig[1])))
                    {
                        messageId = "AS007E007";
                        return false;
                    }
                }
                else
                {
                    messageId = "AS007E009";
                    return false;
                }
            }
            catch
            {
                // Any copy, extraction or listing error is reported the same way as a wrong
                // extension.
                messageId = "AS007E005";
                return false;
            }
            finally
            {
                // 一時保存先フォルダのクリーン
                if (Directory.Exists(strAppDataDir))
                    Directory.Delete(strAppDataDir, true);
            }

            // Reached only after every check passed and the scratch area was removed.
            return true;
        }


        
        /// <summary>
        /// Aileun本体へのリストクエスト受信リクエストオブジェクトを取得
        /// </summary>
        /// <param name="request">Aileun接続用HTTPリクエスト設定情報</param>
        /// <param name="reqStream">受信したストリームオブジェクト</param>
        private void getWebAccessRequestStream(WebRequest request, int prgInitVal, int prgMaxVal, ref Stream reqStream, ref HttpStatusCode statusCode, ref string messageId)
        {
            // バックグラウンドワーカーのオブジェクトの作成
            BackgroundWorker reqStreamWorker = new BackgroundWorker();

            // 処理内容のDoWorkイベントハンドラを追加します
            reqStreamWorker.DoWork += new DoWorkEventHandler(webReqStreamWorker_DoWork);

            // 待機用変数の初期化
            uploadProgressBar.Value = prgInitVal;

            // 通信用オブジェクトの初期化
            asyncReqStream = null;
            // The static result fields are reset before the worker starts; the loop below ends as
            // soon as the worker sets any one of them.
            asyncAccessException = null;
            asyncOtherException = null;

            // 非同期でのコールバックを開始
            reqStreamWorker.RunWorkerAsync(request);

            // 非同期でのコールバック結果受信と、受信待ちの間の画面更新
            int counter = 1;
            // The loop has no limit of its own; it relies on the worker returning, which
            // request.Timeout bounds. With Timeout 10000 and range 0–25 the divisor is 11, so the
            // bar shows 2, 4, 6 … and reaches 25 on the 11th second.
            while (asyncReqStream == null && asyncAccessException == null && asyncOtherException == null)
            {
                // The UI thread is asleep and not pumping messages, so the wait panel is repainted
                // by hand on each pass.
                pnlUploadWait.Update();

                int tmpProgressVal = counter * (prgMaxVal - prgInitVal) / (request.Timeout / 1000 + 1);
                // The cap keeps the value inside the assigned range once the wait passes the
                // timeout estimate.
                tmpProgressVal = (tmpProgressVal > prgMaxVal - prgInitVal) ? prgMaxVal - prgInitVal : tmpProgressVal;
                uploadProgressBar.Value = prgInitVal + tmpProgressVal;

                System.Threading.Thread.Sleep(1000);
                counter += 1;
            }
            uploadProgressBar.Value = prgMaxVal;

            // 正常受信
            if (asyncReqStream != null)
            {
                // Success: the stream is handed back and the method returns normally.
                reqStream = asyncReqStream;
                return;
            }
            else if (asyncAccessException != null)
            {
                // A WebException that carries an HTTP response yields its status code and
                // AS007E008.
                HttpWebResponse response = asyncAccessException.Response as HttpWebResponse;
                if (response != null)
                {
                    statusCode = response.StatusCode;
                    messageId = "AS007E008";
                }
                else
                {
                    // Without an HTTP response the status is 0, and every such failure reports
                    // AS007E010.
                    statusCode = (HttpStatusCode)(0);
                    if (asyncAccessException.Status == WebExceptionStatus.Timeout || asyncAccessException.Status == WebExceptionStatus.ConnectFailure)
                    {
                        messageId = "AS007E010";
                    }
                    else
                    {
                        messageId = "AS007E010";
                    }
                }
            }
            else if (asyncOtherException != null)
            {
                messageId = "AS007E010";
            }

            // Each failure path ends here: messageId is already set, and the bare exception makes
            // the caller's catch record the failure.
            throw new Exception();
        }

        /// <summary>
        /// Aileun本体へ送信したリクエストに対するレスポンスを取得
        /// </summary>
        /// <param name="request">Aileun接続用HTTPリクエスト設定情報</param>
        /// <param name="response">Aileunから受信したレスポンス情報</param>
        private void getWebAccessResponse(WebRequest request, int prgInitVal, int prgMaxVal, ref WebResponse response, ref HttpStatusCode statusCode, ref string messageId)
        {
            // バックグラウンドワーカーのオブジェクトの作成
            BackgroundWorker webAccessWorker = new BackgroundWorker();

            // 処理内容のDoWorkイベントハンドラを追加します
            webAccessWorker.DoWork += new DoWorkEventHandler(webAccessWorker_DoWork);

            // 待機用変数の初期化
            uploadProgressBar.Value = prgInitVal;

            // 通信用オブジェクトの初期化
            asyncGetResponse = null;
            // Same handshake as the request stream helper, but waiting for a WebResponse.
            asyncAccessException = null;
            asyncOtherException = null;

            // 非同期でのコールバックを開始
            webAccessWorker.RunWorkerAsync(request);

            // 非同期でのコールバック結果受信と、受信待ちの間の画面更新
            int counter = 1;
            while (asyncGetResponse == null && asyncAccessException == null && asyncOtherException == null)
            {
                pnlUploadWait.Update();

                // Same progress formula as the request stream helper; for example the range 75–100
                // with a 10 s timeout rises in steps of about 2.
                int tmpProgressVal = counter * (prgMaxVal - prgInitVal) / (request.Timeout / 1000 + 1);
                tmpProgressVal = (tmpProgressVal > prgMaxVal - prgInitVal) ? prgMaxVal - prgInitVal : tmpProgressVal;
                uploadProgressBar.Value = prgInitVal + tmpProgressVal;

                System.Threading.Thread.Sleep(1000);
                counter += 1;
            }
            uploadProgressBar.Value = prgMaxVal;

            // 正常受信
            if (asyncGetResponse != null)
            {
                // The caller reads and closes the response stream.
                response = asyncGetResponse;
                return;
            }
            else if (asyncAccessException != null)
            {
                // An HTTP error response, for example a 401, yields its status and AS007E008;
                // other WebExceptions give status 0 and AS007E010.
                HttpWebResponse errResponse = asyncAccessException.Response as HttpWebResponse;
                if (errResponse != null)
                {
                    statusCode = errResponse.StatusCode;
                    messageId = "AS007E008";
                }
                else
                {
                    statusCode = (HttpStatusCode)(0);
                    if (asyncAccessException.Status == WebExceptionStatus.Timeout || asyncAccessException.Status == WebExceptionStatus.ConnectFailure)
                    {
                        messageId = "AS007E010";
                    }
                    else
                    {
                        messageId = "AS007E010";
                    }
                }
            }
            else if (asyncOtherException != null)
            {
                messageId = "AS007E010";
            }

            // Thrown after every failure so the caller's catch sets the title ID.
            throw new Exception();
        }

        /// <summary>
        /// リクエスト用ストリーム取得用ワーカー戻り値設定メソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static private Stream asyncReqStream;
        /// <summary>
        /// These static fields are shared by all instances and by both helpers; a worker thread
        /// writes them and the UI loop polls them, so only one wait may run at a time.
        /// </summary>
        static private WebException asyncAccessException;
        static private Exception asyncOtherException;
        /// <summary>
        /// The argument is cast with "as"; a request that is not an HttpWebRequest leaves it null,
        /// and the resulting exception is stored in asyncOtherException.
        /// </summary>
        void webReqStreamWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            //バックグラウンドで行う処理
            HttpWebRequest request = e.Argument as HttpWebRequest;

            try
            {
                // GetRequestStream blocks here, off the UI thread, for at most request.Timeout.
                asyncReqStream = request.GetRequestStream();
            }
            catch (WebException webEx)
            {
                asyncAccessException = webEx;
            }
            catch (Exception ex)
            {
                asyncOtherException = ex;
            }
        }

        /// <summary>
        /// Aileun本体アクセス用ワーカー戻り値設定メソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static private System.Net.WebResponse asyncGetResponse;
        /// <summary>
        /// Same pattern as the request stream worker, but it stores the response from GetResponse.
        /// </summary>
        void webAccessWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            //バックグラウンドで行う処理
            HttpWebRequest request = e.Argument as HttpWebRequest;

            try
            {
                // GetResponse blocks here until the device replies, an HTTP error arrives or the
                // timeout expires.
                asyncGetResponse = request.GetResponse();
            }
            catch (WebException webEx)
            {
                asyncAccessException = webEx;
            }
            catch (Exception ex)
            {
                asyncOtherException = ex;
            }
        }
    }
}
