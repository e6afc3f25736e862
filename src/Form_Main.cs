using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Codeplex.Data;

namespace NetworkMoniteringnitRenvivel
{
    /// <summary>
    /// Form Main処理
    /// </summary>
    public partial class Form_Main : System.Windows.Forms.Form
    {
        public bool Editing;
        private BaseControl m_currentcontrol;
        public List<BaseControl> listControl;
        private List<Bitmap> listIconImage;
        private List<string> listTitle;
        //データセット
        public dataSetControl dsAileConfig;
        private string importInitialDirectory = string.Empty;
        private string exportInitialDirectory = string.Empty;
        private Encoding encodingType = new UTF8Encoding(false);
        private int selectedMenuIndex = Properties.Settings.Default.NetworkConfigControlIndex;
        private string settingSavePath = "";
        private string[] DisplayViewDirection = new string[]{Properties.Settings.Default.ViewDirectionVertical, Properties.Settings.Default.ViewDirectionHorizontal};
        private string[] DisplayViewRoration = new string[]{Properties.Settings.Default.ViewRotateNormal, Properties.Settings.Default.ViewRotateLeft};
        int[] d_thickness_size = new int[]{Properties.Settings.Default.PartingLineSizeStandard, Properties.Settings.Default.PartingLineSizeUltraFine};

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Form_Main()
        {
            InitializeComponent();

            //タイトルにバージョンを付与する
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            this.Text = this.Text + assembly.GetName().Version.ToString();

            dsAileConfig = new dataSetControl();

            //デフォルト設定ファイルを作成する
            createAppDefaultSettingFiles();
            this.setSettingFilePath("");

            //メニューリスト作成
            listControl = new List<BaseControl>();
            wellatiaEditConfigMenuList.Items.Clear();
            wellatiaEditConfigMenuList.Items.Add(Properties.Resources.VIEWSETTING);
            wellatiaEditConfigMenuList.Items.Add(Properties.Resources.HTTPALARMSETTING);
            wellatiaEditConfigMenuList.Items.Add(Properties.Resources.RECSETTING);
            wellatiaEditConfigMenuList.Items.Add(Properties.Resources.CAMERASETTING);
            wellatiaEditConfigMenuList.Items.Add(Properties.Resources.NETWORKSETTING);
            wellatiaEditConfigMenuList.Items.Add(Properties.Resources.WEBSETTING);

            listControl.Add(viewSettingControl);
            listControl.Add(httpAlarmControl);
            listControl.Add(recControl);
            listControl.Add(cameraSettingControl);
            listControl.Add(networkSettingControl);
            listControl.Add(webAccessControl);
            listControl.Add(cameraDetailsControl);

            for (int controlIndex = 0; controlIndex < listControl.Count; controlIndex++) {
                listControl[controlIndex].Width = 678;
                listControl[controlIndex].Height = 597;
                listControl[controlIndex].Left = 8;
                listControl[controlIndex].Top = 50;
                listControl[controlIndex].Visible = false;
                listControl[controlIndex].setForm(this);
                pnlControlView.Controls.Add(listControl[controlIndex]);
            }

            //アイコン画像
            listIconImage = new List<Bitmap>();
            listIconImage.Add(Properties.Resources.ViewSettingIcon);
            listIconImage.Add(Properties.Resources.HttpAlarmSettingIcon);
            listIconImage.Add(Properties.Resources.RecSettingIcon);
            listIconImage.Add(Properties.Resources.CameraSettingIcon);
            listIconImage.Add(Properties.Resources.BodySettingIcon);
            listIconImage.Add(Properties.Resources.WebSettingIcon);

            //タイトル
            listTitle = new List<string>();
            listTitle.Add(Properties.Resources.VIEWSETTING);
            listTitle.Add(Properties.Resources.HTTPALARMSETTING);
            listTitle.Add(Properties.Resources.RECSETTING);
            listTitle.Add(Properties.Resources.CAMERASETTING);
            listTitle.Add(Properties.Resources.NETWORKSETTING);
            listTitle.Add(Properties.Resources.WEBSETTING);

            this.changeMainControl(this.selectedMenuIndex);
            wellatiaEditConfigMenuList.SelectedIndex = Properties.Settings.Default.NetworkConfigControlIndex;
            m_currentcontrol.BringToFront();
        }

        /// <summary>
        /// コントロール変更制御
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wellatiaEditConfigMenuList_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListBox listBox = (ListBox)sender;
            bool transition = true;
            if (m_currentcontrol != null) {
                if ((listBox.SelectedIndex == Properties.Settings.Default.CameraConfigControlIndex)&&(m_currentcontrol.Equals(cameraDetailsControl))) {
                    return;
                } else {
                    if (!m_currentcontrol.Equals(listControl[listBox.SelectedIndex])) {
                        if (!m_currentcontrol.alterCancelConfirm(m_currentcontrol)) {
                            transition = false;
                            if (this.selectedMenuIndex < listBox.Items.Count) {
                                listBox.SelectedIndex = this.selectedMenuIndex;
                            } else {
                                listBox.SelectedIndex = Properties.Settings.Default.CameraConfigControlIndex;
                            }
                        }
                    } else {
                        transition = false;
                    }

                    if (transition) {
                        this.changeMainControl(listBox.SelectedIndex);
                    }
                }
            }
        }

        /// <summary>
        /// app終了コントロール
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (appEnd() == false) {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 新規作成処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WellatiaNewConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            string dialogTitle = dsAileConfig.getMessageTitle("AS001CNF002");
            string dialogMessage = dsAileConfig.getMessage("AS001I009");
            Form_Confirmation confirmForm = new Form_Confirmation(dialogTitle, new string[]{dialogMessage});
            if (confirmForm.ShowDialog() == DialogResult.OK) {
                //カメラ設定を表示している場合はカメラ設定ビュー遷移前処理を実行する
                if (m_currentcontrol.Equals(cameraSettingControl)) {
                    // ビュー変更前処理としてカメラ設定ビュー遷移前処理実行
                    m_currentcontrol.MoveOutThisView();
                }
                this.changeMainControl(Properties.Settings.Default.NetworkConfigControlIndex);

                //アプリデータディレクトリ削除および再作成
                deleteAppWorkDirectoryFiles();
                macAddressGenerator.initialize();
                createAppDefaultSettingFiles();

                //カレント設定ファイルパスをクリア
                this.setSettingFilePath("");

                wellatiaEditConfigMenuList.SelectedIndex = Properties.Settings.Default.NetworkConfigControlIndex;
                m_currentcontrol.MoveInThisView();
            }
            confirmForm.Dispose();
        }

        /// <summary>
        /// 開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WellatiaEditConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            if (this.importInitialDirectory != string.Empty) {
                ofd.InitialDirectory = this.importInitialDirectory;
            } else {
                ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            }

            ofd.Filter = @"zipファイル(*.zip)|*.zip|すべてのファイル(*.*)|*.*";
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                this.importSettingFile(ofd.FileName);
            }
        }

        /// <summary>
        /// ダウンロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DownloadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_SettingDownload form = new Form_SettingDownload(this);
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// アップロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UploadToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Form_SettingUpload form = new Form_SettingUpload(this);
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// 終了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AppEndToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 進捗テキストを変更する
        /// </summary>
        /// <param name="text"></param>
        public void changeProgressText(string text)
        {
            this.lblConfigTitle.Text = text;
        }

        /// <summary>
        /// 設定ファイルパスを更新
        /// </summary>
        /// <param name="path"></param>
        public void setSettingFilePath(string path)
        {
            this.settingSavePath = path;
        }

        /// <summary>
        /// 設定ファイルパスを取得
        /// </summary>
        public string getSettingFilePath()
        {
            return this.settingSavePath;
        }

        /// <summary>
        /// 画面遷移コントロール
        /// </summary>
        /// <param name="i">遷移コントロール対象（0：表示設定、1：HTTPアラーム設定、2：録画設定、3：カメラ設定、4：ネットワーク設定、5：Webアクセス設定、6：カメラ詳細設定）</param>

        public void changeMainControl(int i)
        {
            if(m_currentcontrol != null){
                m_currentcontrol.Visible = false;
                if (!((this.wellatiaEditConfigMenuList.SelectedIndex == Properties.Settings.Default.CameraConfigControlIndex)&&(this.m_currentcontrol.Equals(this.cameraSettingControl)))) {
                    if ((this.wellatiaEditConfigMenuList.SelectedIndex != Properties.Settings.Default.CameraConfigControlIndex)&&(this.m_currentcontrol.Equals(this.cameraDetailsControl))) {
                        this.cameraSettingControl.MoveOutThisView();
                    }
                    this.m_currentcontrol.MoveOutThisView();
                }
            }
            if (i < this.listTitle.Count) {
                lblConfigTitle.Text = this.listTitle[i];
                iconImageBox.Image = this.listIconImage[i];
            }
            this.m_currentcontrol = this.listControl[i];
            this.selectedMenuIndex = i;

            m_currentcontrol.Visible = true;
            m_currentcontrol.BringToFront();
            m_currentcontrol.MoveInThisView();

        }

        /// <summary>
        /// 現在表示されているメインコントロールを取得
        /// </summary>
        public BaseControl getViewingMainControl()
        {
            return this.m_currentcontrol;
        }

        /// <summary>
        /// 設定ファイルインポート
        /// </summary>
        /// <param name="settingFile">zipファイルパス</param>
        public void importSettingFile(string settingFile)
        {
            deleteAppWorkDirectoryFiles();
            createAppDefaultSettingFiles();

            this.importInitialDirectory = Path.GetDirectoryName(settingFile);

            macAddressGenerator.initialize();
            dataImportZip(settingFile);

            //取り込んだファイルを反映させるためにビューを切り替える
            if (m_currentcontrol.Equals(cameraSettingControl)) {
                // ビュー変更前処理としてカメラ設定ビュー遷移前処理実行
                m_currentcontrol.MoveOutThisView();
            }
            this.changeMainControl(Properties.Settings.Default.NetworkConfigControlIndex);

            wellatiaEditConfigMenuList.SelectedIndex = Properties.Settings.Default.NetworkConfigControlIndex;
        }

        /// <summary>
        /// 名前を付けて保存ダイアログ
        /// </summary>
        public System.Windows.Forms.DialogResult saveAs()
        {
            System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.OK;
            SaveFileDialog sfd = new SaveFileDialog();

            sfd.Filter = @"zipファイル(*.zip)|*.zip|すべてのファイル(*.*)|*.*";
            sfd.RestoreDirectory = true;
            sfd.FileName = "wellatia_6.zip";

            if (this.exportInitialDirectory != string.Empty) {
                sfd.InitialDirectory = this.exportInitialDirectory;
            } else {
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            }

            if (this.settingSavePath.Equals("")) {
                result = sfd.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK) {
                    settingSavePath = sfd.FileName;
                }
            }
            //ファイルが開かれている場合はエラーを表示したあと別のファイルを選択させる
            bool notsave_processing = false;
            while (notsave_processing == false)
            {
                if (File.Exists(settingSavePath))
                {
                    //すでにこのファイルが開かれていないかチェック
                    if (isFileLocked(settingSavePath))
                    {
                        //開かれていたらエラーを表示する
                        string messageTitle = dsAileConfig.getMessageTitle("AS001ERR006");
                        string messageBody = dsAileConfig.getMessage("AS001E006");
                        Form_Error errorForm = new Form_Error(messageTitle, messageBody);
                        errorForm.ShowDialog();
                        errorForm.Dispose();
                        result = sfd.ShowDialog();
                        if (result == System.Windows.Forms.DialogResult.OK) {
                            settingSavePath = sfd.FileName;
                        } else {
                            notsave_processing = true;
                        }
                    }
                    else
                    {
                        //開かれていなかったら上書き保存処理をする

                        notsave_processing = true;
                    }
                }
                else
                {
                    notsave_processing = true;
                }
            }
            sfd.Dispose();

            return result;
        }

        public void saveAsZip()
        {
            saveWellatiaConfigFiles();            
        }

        /// <summary>
        /// aileun各conf作りなおし
        /// </summary>
        public void saveWellatiaConfigFiles()
        {
            //ワーキングディレクトリ
            string tempDir = Path.Combine(Properties.Settings.Default.AppDataDirectory, Properties.Settings.Default.WellatiaConfigWorkingDirectory);
            //Configファイルのディレクトリ
            string confFilePath = Path.Combine(Properties.Settings.Default.AppDataDirectory, Properties.Settings.Default.WellatiaConfigDirectory);
            //zip化するディレクトリ
            string zipFilePath = Path.Combine(Properties.Settings.Default.AppDataDirectory, Properties.Settings.Default.AppConfigDirectory);

            //Configディレクトリ内のファイルを削除
            foreach (string file in System.IO.Directory.GetFiles(confFilePath))
            {
                File.Delete(file);
            }
            //Configディレクトリ内にファイルをコピー
            foreach (string file in System.IO.Directory.GetFiles(tempDir))
            {
                string fileOut = Path.Combine(confFilePath, Path.GetFileName(file));
                File.Copy(file, fileOut);
            }


            //zipファイル作り直し
            string archiveFile = settingSavePath;
            bool saveflag = true;
            zipFilePath = zipFilePath.Replace(@"\",@"/");
            
                if (saveAs() == System.Windows.Forms.DialogResult.OK)
                {
                    archiveFile = settingSavePath;
                    this.exportInitialDirectory = Path.GetDirectoryName(settingSavePath);
                }
                else
                {
                    saveflag = false;
                }
            
            if (saveflag)
            {
                if (File.Exists(archiveFile))
                {
                    File.Delete(archiveFile);
                }
                System.IO.Compression.ZipFile.CreateFromDirectory(zipFilePath, archiveFile, CompressionLevel.Optimal, false, new ZipEncoder());
            }
        }

        /// <summary>
        /// ファイルのロック状態を確認する
        /// </summary>
        /// <param name="filename">ロック状態を確認したいファイルのパスを指定する</param>
        /// <returns>ファイルがロックされていたらTrueを返却</returns>
        public bool isFileLocked(string filename)
        {
            FileStream fs = null;
            bool isLocked = false;
            try
            {
                // FileMode.Openを指定してファイルを開く
                fs = new FileStream(filename, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch
            {
                //ファイルがロックされている
                isLocked = true;
            }
            finally
            {
                if (fs != null)
                {
                    //ファイルを閉じる
                    fs.Close();
                }
            }
            return isLocked;
        }

        public string getAileConfigFileName(string settingName) {
            string confDir = Path.Combine(Properties.Settings.Default.AppDataDirectory, Properties.Settings.Default.WellatiaConfigWorkingDirectory);
            string confFileName = settingName + ".conf";
            return Path.Combine(confDir + "\\" + confFileName);
        }


        /// <summary>
        /// networkconfigファイルを読み込む
        /// </summary>
        /// <param name="networkConfig">networkConfig</param>
        public void readNetworkConfig(ref NetworkConfig networkConfig)
        {
            networkConfig = new NetworkConfig();
            string confFile = getAileConfigFileName(Properties.Resources.NETWORKCONFIG);

            //ファイルが存在しなかったらreturn
            if (!File.Exists(confFile)) {
                return;
            }

            List<string> tmpStr = new List<string>();
            using (StreamReader sr = new StreamReader(confFile, encodingType)) {
                string str = "";

                while (!sr.EndOfStream) {
                    str = sr.ReadLine();

                    //タイトル行はスキップする
                    if (str.Contains(Properties.Settings.Default.NetworkConfigHeader)) {
                        continue;
                    } else {
                        //=区切り
                        tmpStr.Add(str.Substring(str.IndexOf("=") + 1).Trim());
                        if (tmpStr.Count >= 3) {
                            networkConfig = new NetworkConfig(
                                    tmpStr[0],//aileIP
                                    tmpStr[1],//subnet
                                    tmpStr[2]//gateway
                            );
                            tmpStr = new List<string>();
                        }
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// ServerNameconfigファイルを読み込む
        /// </summary>
        /// <param name="serverNameConfig"></param>
        public void readServerNameConfig(ref ServerNameConfig serverNameConfig)
        {
            serverNameConfig = new ServerNameConfig();
            string confFile = getAileConfigFileName(Properties.Resources.SERVERNAMECONFIG);

            //ファイルが存在しなかったら空白を設定する
            if (!File.Exists(confFile)) {
                serverNameConfig.serverName = "";
                return;
            }

            using (StreamReader sr = new StreamReader(confFile, encodingType)) {
                string str = "";
                List<string> tmpStr = new List<string>();

                while (!sr.EndOfStream) {
                    str = sr.ReadLine();

                    //タイトル行はスキップする
                    if (str.Contains(Properties.Settings.Default.ServerNameConfigHeader)) {
                        continue;
                    } else {
                        serverNameConfig.serverName = str.Substring(str.IndexOf("=") + 1).Trim();
                    }
                }
            }
        }

        /// <summary>
        /// Portconfigファイルを読み込む
        /// </summary>
        /// <param name="portConfig"></param>
        public void readPortConfig(ref PortConfig portConfig)
        {
            portConfig = new PortConfig();
            string confFile = getAileConfigFileName(Properties.Resources.PORTSCONFIG);

            //ファイルが存在しなかったらreturn
            if (!File.Exists(confFile)) {
                return;
            }

            using (StreamReader sr = new StreamReader(confFile, encodingType)) {
                string str = "";
                List<string> tmpStr = new List<string>();

                while (!sr.EndOfStream) {
                    str = sr.ReadLine();

                    //タイトル行はスキップする
                    if (str.Contains(Properties.Settings.Default.PortConfigHeader)) {
                        continue;
                    } else {
                        portConfig.port = str.Substring(str.IndexOf("=") + 1).Trim();
                    }
                }
            }
        }

        /// <summary>
        /// aileunconfigファイルを読み込む
        /// </summary>
        /// <param name="wellatiaConfig"></param>
        public void readWellatiaConfig(ref WellatiaConfig wellatiaConfig)
        {
            wellatiaConfig = new WellatiaConfig();
            string confFile = getAileConfigFileName(Properties.Resources.AILECONFIG);

            //ファイルが存在しなかったらデフォルト設定を設定する
            if (!File.Exists(confFile)) {
                wellatiaConfig.passwd = Properties.Settings.Default.DefaultWebAccessPassword;
                return;
            }

            using (StreamReader sr = new StreamReader(confFile, encodingType)) {
                string str = "";
                List<string> tmpStr = new List<string>();

                while (!sr.EndOfStream) {
                    str = sr.ReadLine();

                    //タイトル行はスキップする
                    if (str.Contains(Properties.Settings.Default.AileConfigHeader)) {
                        continue;
                    } else {
                        wellatiaConfig.passwd = str.Substring(str.IndexOf(":") + 1).Trim();
                    }
                }
            }
        }

        /// <summary>
        /// powerbuttonconfigファイルを読み込む
        /// </summary>
        /// <param name="powerButtonConfig"></param>
        public void readPowerButtonConfig(ref PowerButtonConfig powerButtonConfig)
        {
            powerButtonConfig = new PowerButtonConfig();
            string confFile = getAileConfigFileName(Properties.Resources.POWERBUTTONCONFIG);

            //ファイルが存在しなかったらreturn
            if (!File.Exists(confFile)) {
                return;
            }

            using (StreamReader sr = new StreamReader(confFile, encodingType)) {
                string str = "";
                List<string> tmpStr = new List<string>();

                while (!sr.EndOfStream) {
                    str = sr.ReadLine();

                    {
                        powerButtonConfig.powerButton = str.Trim();
                    }
                }
            }
        }

        /// <summary>
        /// audioconfigファイルを読み込む
        /// </summary>
        /// <param name="audioConfig"></param>
        public void readAudioConfig(ref AudioConfig audioConfig)
        {
            audioConfig = new AudioConfig();
            string confFile = getAileConfigFileName(Properties.Resources.AUDIOCONFIG);

            //ファイルが存在しなかったらreturn
            if (!File.Exists(confFile)) {
                return;
            }

            using (StreamReader sr = new StreamReader(confFile, encodingType)) {
                string str = "";
                List<string> tmpStr = new List<string>();

                while (!sr.EndOfStream) {
                    str = sr.ReadLine();

                    {
                        audioConfig.output = str.Substring(str.IndexOf("=") + 1).Trim();
                    }
                }
            }
        }

        /// <summary>
        /// ntpconfigファイルを読み込む
        /// </summary>
        /// <param name="ntpConfig"></param>
        public void readNtpConfig(ref NtpConfig ntpConfig)
        {
            ntpConfig = new NtpConfig();
            string confFile = getAileConfigFileName(Properties.Resources.NTPCONFIG);

            //ファイルが存在しなかったら空白で設定しておく
            if (!File.Exists(confFile)) {
                ntpConfig.ntpAddress = "";
                return;
            }

            using (StreamReader sr = new StreamReader(confFile, encodingType)) {
                string str = "";
                List<string> tmpStr = new List<string>();

                while (!sr.EndOfStream) {
                    str = sr.ReadLine();

                    {
                        ntpConfig.ntpAddress = str.Substring(str.IndexOf("=") + 1).Trim();
                    }
                }
            }
        }

        /// <summary>
        /// resolvHeadconfigファイルを読み込む
        /// </summary>
        /// <param name="resolvHeadConfig"></param>
        public void readResolvHeadConfig(ref ResolvHeadConfig resolvHeadConfig)
        {
            resolvHeadConfig = new ResolvHeadConfig();
            resolvHeadConfig.dnsAddress = "";
            string confFile = getAileConfigFileName(Properties.Resources.RESOLVHEADCONFIG);

            //ファイルが存在しなかったらreturn
            if (!File.Exists(confFile)) {
                return;
            }

            using (StreamReader sr = new StreamReader(confFile, encodingType)) {
                string str = "";
                List<string> tmpStr = new List<string>();

                while (!sr.EndOfStream) {
                    str = sr.ReadLine();

                    if( str.StartsWith("#") == false)
                    {
                        //空白区切り
                        tmpStr.Add(str.Substring(str.IndexOf(" ") + 1).Trim());
                        resolvHeadConfig = new ResolvHeadConfig(
                                tmpStr[0]//dns
                        );
                        tmpStr = new List<string>();
                    }
                }
            }
        }

        /// <summary>
        /// H264HTTP通信を利用する際の、映像再読み込み間隔スケジュール取得
        /// </summary>
        /// <param name="h264RefreshConfig"></param>
        public void readRebootScheduleConfig(ref H264RefreshConfig h264RefreshConfig)
        {
            h264RefreshConfig = new H264RefreshConfig();
            string confFile = getAileConfigFileName(Properties.Resources.REBOOTSCHEDULECONFIG);

            //ファイルが存在しなかったらreturn
            if (!File.Exists(confFile)) {
                return;
            }

            using (StreamReader sr = new StreamReader(confFile, encodingType)) {
                string str = "";
                List<string> temp = new List<string>();
                h264RefreshConfig.refreshTime = "";
                while (!sr.EndOfStream) {
                    str = sr.ReadLine();
                    h264RefreshConfig.refreshTime = str.Trim();
                }
            }
        }

        /// <summary>
        /// カメラ時刻補正ファイル読み込み
        /// </summary>
        /// <param name="cameraTimeAdjstConfig"></param>
        public void readCameraTimeAdjustConfig(ref CameraTimeAdjustConfig cameraTimeAdjstConfig)
        {
            cameraTimeAdjstConfig = new CameraTimeAdjustConfig();
            string confFile = getAileConfigFileName(Properties.Resources.CAMERATIMEADJUSTCONFIG);

            //ファイルが存在したら
            if (File.Exists(confFile)) {
                cameraTimeAdjstConfig.cameraTimeAdj = Properties.Settings.Default.CameraTimeAdjustOff;

            } else {
                //ファイルが存在しなかったら
                cameraTimeAdjstConfig.cameraTimeAdj = Properties.Settings.Default.CameraTimeAdjustOn;
            }
        }

        /// <summary>
        /// Cameraconfigファイルを読み込む
        /// </summary>
        /// <param name="cameraInfo"></param>
        public void readCameraConfig(ref List<CameraInfo> cameraInfo)
        {
            cameraInfo = new List<CameraInfo>();
            string confFile = getAileConfigFileName(Properties.Resources.CAMERACONFIG);

            //ファイルが存在しなかったらreturn
            if (!File.Exists(confFile)) {
                return;
            }

            using (StreamReader sr = new StreamReader(confFile, encodingType)) {
                int cameraId = 1;
                string str = "";
                CameraInfo tmpConfigInfo = new CameraInfo("", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "1", "1", "", "0", "", "", "", "0", "0", "", "0", "0", "0", "", "", "", "", "", "Onvif","0" ,"0");
                bool readCameraSettingFlg = false;

                while (!sr.EndOfStream) {
                    str = sr.ReadLine();

                    //タイトル行で前のカメラ設定を確定する
                    if (str.Contains(Properties.Settings.Default.CameraConfigHeader)) {
                        if (readCameraSettingFlg) {
                            convertMakerIdJvcHX8SeriesToJvc(ref tmpConfigInfo);
                            convertMakerIdToaG2ToToa(ref tmpConfigInfo);
                            convertMakerIdCanonG2ToCanon(ref tmpConfigInfo);
                            convertH264HttpMode2H264OverHttp(ref tmpConfigInfo, new string[] { Properties.Settings.Default.cameraMakerSonyG6 });
                            translateModelName(ref tmpConfigInfo);
                            cameraInfo.Add(tmpConfigInfo);
                        }
                        tmpConfigInfo = new CameraInfo(cameraId.ToString(), "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "1", "1", "", "0", "", "", "", "0", "0", "", "0", "0", "0", "", "", "", "", "", "Onvif", "0", "0");
                        cameraId++;

                        readCameraSettingFlg = true;
                    } else if (str.Length != 0) {
                        //:区切り
                        string title = str.Substring(0, str.IndexOf(":")).Trim();
                        string cameraRegistrationInfo = str.Substring(str.IndexOf(":") + 1).Trim();
                        if (title.Equals("Name")) {
                            tmpConfigInfo.Name = cameraRegistrationInfo;
                        }
                        if (title.Equals("ModelName")) {
                            tmpConfigInfo.ModelName = cameraRegistrationInfo;
                        }
                        if (title.Equals("Mac")) {
                            tmpConfigInfo.Mac = cameraRegistrationInfo;
                        }
                        if (title.Equals("Maker")) {
                            if (cameraRegistrationInfo.Equals("-1")) {
                                readCameraSettingFlg = false;
                            } else {
                                tmpConfigInfo.Maker = cameraRegistrationInfo;
                            }
                        }
                        if (title.Equals("IPtype")) {
                            tmpConfigInfo.IPtype = cameraRegistrationInfo;
                        }
                        if (title.Equals("Host")) {
                            tmpConfigInfo.Host = cameraRegistrationInfo;
                        }
                        if (title.Equals("Port")) {
                            tmpConfigInfo.Port = cameraRegistrationInfo;
                        }
                        if (title.Equals("Subnet")) {
                            tmpConfigInfo.Subnet = cameraRegistrationInfo;
                        }
                        if (title.Equals("Gateway")) {
                            tmpConfigInfo.Gateway = cameraRegistrationInfo;
                        }
                        if (title.Equals("DNS1")) {
                            tmpConfigInfo.DNS1 = cameraRegistrationInfo;
                        }
                        if (title.Equals("DNS2")) {
                            tmpConfigInfo.DNS2 = cameraRegistrationInfo;
                        }
                        if (title.Equals("AdminName")) {
                            tmpConfigInfo.AdminName = cameraRegistrationInfo;
                        }
                        if (title.Equals("AdminPass")) {
                            tmpConfigInfo.AdminPass = cameraRegistrationInfo;
                        }
                        if (title.Equals("Powerfrq")) {
                            tmpConfigInfo.Powerfrq = cameraRegistrationInfo;
                        }
                        if (title.Equals("Overlay")) {
                            tmpConfigInfo.Overlay = cameraRegistrationInfo;
                        }
                        if (title.Equals("Rotation")) {
                            tmpConfigInfo.Rotation = cameraRegistrationInfo;
                        }
                        if (title.Equals("EasyError")) {
                            tmpConfigInfo.EasyError = cameraRegistrationInfo;
                        }
                        if (title.Equals("Ch")) {
                            tmpConfigInfo.Ch = cameraRegistrationInfo;
                        }
                        if (title.Equals("StreamNo")) {
                            tmpConfigInfo.StreamNo = cameraRegistrationInfo;
                        }
                        if (title.Equals("Mode")) {
                            tmpConfigInfo.Mode = cameraRegistrationInfo;
                        }
                        if (title.Equals("H264Mode")) {
                            if (cameraRegistrationInfo.Equals("")) {
                                tmpConfigInfo.H264Mode = "0";
                            } else {
                                tmpConfigInfo.H264Mode = cameraRegistrationInfo;
                            }
                        }
                        if (title.Equals("Resolution")) {
                            tmpConfigInfo.Resolution = cameraRegistrationInfo;
                        }
                        if (title.Equals("Quality")) {
                            tmpConfigInfo.Quality = cameraRegistrationInfo;
                        }
                        if (title.Equals("fps")) {
                            tmpConfigInfo.fps = cameraRegistrationInfo;
                        }
                        if (title.Equals("RxType")) {
                            if (cameraRegistrationInfo.Equals("")) {
                                tmpConfigInfo.RxType = "0";
                            } else {
                                tmpConfigInfo.RxType = cameraRegistrationInfo;
                            }
                        }
                        if (title.Equals("MCIPtype")) {
                            if (cameraRegistrationInfo.Equals("")) {
                                tmpConfigInfo.MCIPtype = "0";
                            } else {
                                tmpConfigInfo.MCIPtype = cameraRegistrationInfo;
                            }
                        }
                        if (title.Equals("MCAddress")) {
                            tmpConfigInfo.MCAddress = cameraRegistrationInfo;
                        }
                        if (title.Equals("MCDataPort")) {
                            if (cameraRegistrationInfo.Equals("")) {
                                tmpConfigInfo.MCDataPort = "0";
                            } else {
                                tmpConfigInfo.MCDataPort = cameraRegistrationInfo;
                            }
                        }
                        if (title.Equals("MCReportPort")) {
                            if (cameraRegistrationInfo.Equals("")) {
                                tmpConfigInfo.MCReportPort = "0";
                            } else {
                                tmpConfigInfo.MCReportPort = cameraRegistrationInfo;
                            }
                        }
                        if (title.Equals("Onvif")) {
                            if (cameraRegistrationInfo.Equals("")) {
                                tmpConfigInfo.Onvif = "0";
                            } else {
                                tmpConfigInfo.Onvif = cameraRegistrationInfo;
                            }
                        }
                        if (title.Equals("Profile")) {
                            if (cameraRegistrationInfo.Equals("")) {
                                tmpConfigInfo.OnvifProfile = "";
                            } else {
                                tmpConfigInfo.OnvifProfile = cameraRegistrationInfo;
                            }
                        }
                        if (title.Equals("OnvifStreamType")) {
                            if (cameraRegistrationInfo.Equals("")) {
                                tmpConfigInfo.OnvifStreamType = "";
                            } else {
                                tmpConfigInfo.OnvifStreamType = cameraRegistrationInfo;
                            }
                        }
                        if (title.Equals("OnvifFps")) {
                            if (cameraRegistrationInfo.Equals("")) {
                                tmpConfigInfo.OnvifFps = "";
                            } else {
                                tmpConfigInfo.OnvifFps = cameraRegistrationInfo;
                            }
                        }
                        if (title.Equals("OnvifWidth")) {
                            if (cameraRegistrationInfo.Equals("")) {
                                tmpConfigInfo.OnvifWidth = "";
                            } else {
                                tmpConfigInfo.OnvifWidth = cameraRegistrationInfo;
                            }
                        }
                        if (title.Equals("OnvifHeight")) {
                            if (cameraRegistrationInfo.Equals("")) {
                                tmpConfigInfo.OnvifHeight = "";
                            } else {
                                tmpConfigInfo.OnvifHeight = cameraRegistrationInfo;
                            }
                        }
                        if (title.Equals("Unit")) {
                            if (cameraRegistrationInfo.Equals("")) {
                                tmpConfigInfo.Unit = "0";
                            } else if (Int32.Parse(cameraRegistrationInfo) < 0) {
                                tmpConfigInfo.Unit = "0";
                            } else {
                                tmpConfigInfo.Unit = cameraRegistrationInfo;
                            }
                        }
                        if (title.Equals("UnitChannel")) {
                            if (cameraRegistrationInfo.Equals("")) {
                                tmpConfigInfo.UnitChannel = "0";
                            } else if (Int32.Parse(cameraRegistrationInfo) < 0) {
                                tmpConfigInfo.UnitChannel = "0";
                            } else {
                                tmpConfigInfo.UnitChannel = cameraRegistrationInfo;
                            }
                        }
                    }
                }
                if (!tmpConfigInfo.ID.Equals("") & readCameraSettingFlg) {
                    convertMakerIdJvcHX8SeriesToJvc(ref tmpConfigInfo);
                    convertMakerIdToaG2ToToa(ref tmpConfigInfo);
                    convertMakerIdCanonG2ToCanon(ref tmpConfigInfo);
                    convertH264HttpMode2H264OverHttp(ref tmpConfigInfo, new string[] { Properties.Settings.Default.cameraMakerSonyG6 });
                    translateModelName(ref tmpConfigInfo);
                    cameraInfo.Add(tmpConfigInfo);
                }
            }
        }

        /// <summary>
        /// ViewConfigファイルを読み込む
        /// </summary>
        /// <param name="viewerConfig"></param>
        public void readViewerConfig(ref ViewerConfig viewerConfig)
        {
            viewerConfig = new ViewerConfig("", "", "", "", "", "", "", "", "", "", new List<ViewerCameraInfo>());
            string confFile = getAileConfigFileName(Properties.Resources.VIEWCONFIG);

            //ファイルが存在しなかったらreturn
            if (!File.Exists(confFile)) {
                return;
            }

            using (StreamReader sr = new StreamReader(confFile, encodingType)) {
                string str = "";
                List<string> tmpStr = new List<string>();

                while (!sr.EndOfStream) {
                    str = sr.ReadLine();

                    //タイトル行はスキップする
                    if (str.Contains(Properties.Settings.Default.ViewerConfigHeader) || str.Equals(Properties.Settings.Default.ViewerHeader)) {
                        continue;
                    } else if (str.Contains("ViewShowInfo")) {
                        viewerConfig.viewShowInfo = str.Substring(str.IndexOf(":") + 1).Trim();
                    } else if (str.Contains("ViewSeqTime")) {
                        viewerConfig.viewSeqTime = str.Substring(str.IndexOf(":") + 1).Trim();
                    } else if (str.Contains("ViewerFitting")) {
                        viewerConfig.viewerFitting = str.Substring(str.IndexOf(":") + 1).Trim();
                    } else if (str.Contains("SplitLineShow")) {
                        viewerConfig.splitLineShow = str.Substring(str.IndexOf(":") + 1).Trim();
                    } else if (str.Contains("StartViewer")) {
                        viewerConfig.startViewer = str.Substring(str.IndexOf(":") + 1).Trim();
                    } else if (str.Contains("ViewSplit")) {
                        viewerConfig.viewSplit = str.Substring(str.IndexOf(":") + 1).Trim();
                    } else if (str.Contains("StartViewSeq")) {
                        viewerConfig.startViewSeq = str.Substring(str.IndexOf(":") + 1).Trim();
                    } else if (str.Contains("CustomLayoutUse")) {
                        viewerConfig.customLayoutUse = str.Substring(str.IndexOf(":") + 1).Trim();
                    } else if (str.Contains("CustomLayoutVSplit")) {
                        viewerConfig.customLayoutVSplit = str.Substring(str.IndexOf(":") + 1).Trim();
                    } else if (str.Contains("CustomLayoutHSplit")) {
                        viewerConfig.customLayoutHSplit = str.Substring(str.IndexOf(":") + 1).Trim();
                    } else {
                        //:区切り
                        tmpStr.Add(str.Substring(str.IndexOf(":") + 1).Trim());
                        if (tmpStr.Count >= 2) {
                            string mac = tmpStr[1];
                            string no = string.Empty;
                            if (!tmpStr[1].Equals("")) {
                                no = tmpStr[0];
                            }
                            viewerConfig.viewerCameraInfo.Add(new ViewerCameraInfo(
                                    no,
                                    mac
                            ));
                            tmpStr = new List<string>();
                        }
                        continue;
                    }
                }
            }

            //カメラ最大数よりも読み込んだファイルのビューア設定数が小さい場合、追加する
            int camMaxNo = getMaxCameraNumber();
            if (viewerConfig.viewerCameraInfo.Count < camMaxNo) {
                int loopCount = camMaxNo - viewerConfig.viewerCameraInfo.Count;
                int viewerNo = viewerConfig.viewerCameraInfo.Count;

                for (int loopNo = 0; loopNo < loopCount; loopNo++) {
                    int viewNo = loopNo + viewerNo;
                    viewerConfig.viewerCameraInfo.Add(new ViewerCameraInfo(viewNo.ToString(), ""));
                }
            }
        }

        public void convertViewerConfigFrom4To6(string pvViewerConfFile ,string viewerConfFile){
            string defaultViewSplit = getDefaultViewrSplit();
            string defaultStartViewer = defaultViewSplit;
            ViewerConfig viewerConfig = new ViewerConfig(
                Properties.Settings.Default.DefaultViewerShowInfo,
                Properties.Settings.Default.DefaultViewerSeqTime,
                Properties.Settings.Default.DefaultViewerFitting,
                Properties.Settings.Default.DefaultSplitLineShow,
                defaultViewSplit,
                defaultStartViewer,
                Properties.Settings.Default.DefaultStartViewSeq,
                Properties.Settings.Default.DefaultCustomLayoutUse,
                Properties.Settings.Default.DefaultCustomLayoutVSplit,
                Properties.Settings.Default.DefaultCustomLayoutHSplit,
                new List<ViewerCameraInfo>()
            );

            //pvViewerConfFileを展開する
            using (StreamReader sr = new StreamReader(pvViewerConfFile, encodingType))
            {
                string str = "";
                List<string> tmpStr = new List<string>();

                //ビューアに登録したアドレスに割り当てられるカメラno変数
                int nextCameraNo = 0;
                while (!sr.EndOfStream)
                {
                    str = sr.ReadLine();

                    //タイトル行はスキップする
                    if (str.Contains(Properties.Settings.Default.ViewerConfigHeader) || str.Equals(Properties.Settings.Default.ViewerHeader) //Viewer
                        || str.Contains("Split") || str.Contains("Mode") || str.Contains("SeqTime") || str.Contains("ShowInfo"))  //pvViewer
                    {
                        continue;
                    }

                    //:区切り
                    tmpStr.Add(str.Substring(str.IndexOf(":") + 1).Trim());
                    if (tmpStr.Count >= 2)
                    {
                        string mac = tmpStr[1];
                        string no = string.Empty;
                        if (!tmpStr[1].Equals(""))
                        {
                            no = nextCameraNo.ToString();
                            nextCameraNo++;
                        }
                        viewerConfig.viewerCameraInfo.Add(new ViewerCameraInfo(no, mac));
                        tmpStr = new List<string>();
                    }
                    continue;
                }
            }//using (StreamReader sr = new StreamReader(pvViewerConfFile, encodingType))

            //ビューア分割数よりも読み込んだファイルのビューア設定数が小さい場合、追加する
            int viewerMaxNo = getMaxViewerNumber();
            if (viewerConfig.viewerCameraInfo.Count < viewerMaxNo) {
                int loopCount = viewerMaxNo - viewerConfig.viewerCameraInfo.Count;

                for (int loopNo = 0; loopNo < loopCount; loopNo++) {
                    viewerConfig.viewerCameraInfo.Add(new ViewerCameraInfo("", ""));
                }
            }

            //viewConfig.confを出力する
            writeViewerConfig(viewerConfig, viewerConfFile);

        }

        public void convertViewerConfigFrom5To6(string pvViewerConfFile, string pvViewerDetailConfFile, string viewerConfFile)
        {
            string defaultViewSplit = getDefaultViewrSplit();
            string defaultStartViewer = defaultViewSplit;

            ViewerConfig viewerConfig = new ViewerConfig(
                Properties.Settings.Default.DefaultViewerShowInfo,
                Properties.Settings.Default.DefaultViewerSeqTime,
                Properties.Settings.Default.DefaultViewerFitting,
                Properties.Settings.Default.DefaultSplitLineShow,
                defaultViewSplit,
                defaultStartViewer,
                Properties.Settings.Default.DefaultStartViewSeq,
                Properties.Settings.Default.DefaultCustomLayoutUse,
                Properties.Settings.Default.DefaultCustomLayoutVSplit,
                Properties.Settings.Default.DefaultCustomLayoutHSplit,
                new List<ViewerCameraInfo>()
            );

            //pvViewerConfFileを展開する
            using (StreamReader sr = new StreamReader(pvViewerConfFile, encodingType))
            {
                string str = "";
                List<string> tmpStr = new List<string>();

                //ビューアに登録したアドレスに割り当てられるカメラno変数
                int nextCameraNo = 0;
                while (!sr.EndOfStream)
                {
                    str = sr.ReadLine();

                    //タイトル行はスキップする
                    if (str.Contains(Properties.Settings.Default.ViewerConfigHeader) || str.Equals(Properties.Settings.Default.ViewerHeader)) //Viewer
                    {
                        continue;
                    }

                    if (str.Contains("StartViewer"))
                    {
                        viewerConfig.startViewer = str.Substring(str.IndexOf(":") + 1).Trim();
                    }
                    else if (str.Contains("ViewSplit"))
                    {
                        viewerConfig.viewSplit = str.Substring(str.IndexOf(":") + 1).Trim();
                    }
                    else if (str.Contains("StartViewSeq"))
                    {
                        viewerConfig.startViewSeq = str.Substring(str.IndexOf(":") + 1).Trim();
                    }
                    else if (str.Contains("ViewShowInfo"))
                    {
                        viewerConfig.viewShowInfo = str.Substring(str.IndexOf(":") + 1).Trim();
                    }
                    else if (str.Contains("ViewSeqTime"))
                    {
                        viewerConfig.viewSeqTime = str.Substring(str.IndexOf(":") + 1).Trim();
                    }
                    else
                    {
                        //:区切り
                        tmpStr.Add(str.Substring(str.IndexOf(":") + 1).Trim());
                        if (tmpStr.Count >= 2)
                        {
                            string mac = tmpStr[1];
                            string no = string.Empty;
                            if (!tmpStr[1].Equals(""))
                            {
                                no = nextCameraNo.ToString();
                                nextCameraNo++;
                            }
                            viewerConfig.viewerCameraInfo.Add(new ViewerCameraInfo(no, mac));
                            tmpStr = new List<string>();
                        }
                        continue;
                    }
                }               
                    
            }//using (StreamReader sr = new StreamReader(pvViewerConfFile, encodingType))

            //ビューア分割数よりも読み込んだファイルのビューア設定数が小さい場合、追加する
            int viewerMaxNo = getMaxViewerNumber();
            if (viewerConfig.viewerCameraInfo.Count < viewerMaxNo) {
                int loopCount = viewerMaxNo - viewerConfig.viewerCameraInfo.Count;

                for (int loopNo = 0; loopNo < loopCount; loopNo++) {
                    viewerConfig.viewerCameraInfo.Add(new ViewerCameraInfo("", ""));
                }
            }

            //詳細設定ファイルから設定を読み込む
            if (File.Exists(pvViewerDetailConfFile)) {
                using (StreamReader sr = new StreamReader(pvViewerDetailConfFile, encodingType)) {
                    string str = "";
                    List<string> tmpStr = new List<string>();

                    while (!sr.EndOfStream) {
                        str = sr.ReadLine();

                        {
                            tmpStr.Add(str.Substring(str.IndexOf("=") + 1).Trim());
                            if (tmpStr.Count >= 2) {
                                viewerConfig.viewerFitting = tmpStr[0];
                                viewerConfig.splitLineShow = tmpStr[1];
                            }
                        }
                    }
                }

            }

            //viewConfig.confを出力する
            writeViewerConfig(viewerConfig, viewerConfFile);
        }

        /// <summary>
        /// ViewConfigファイルを読み込む
        /// </summary>
        /// <param name="viewerConfig"></param>
        /// <param name="cameraConfig"></param>
        public void readViewerConfig(ref ViewerConfig viewerConfig, ref List<CameraInfo> cameraConfig)
        {
            viewerConfig = new ViewerConfig("", "", "", "", "", "", "", "", "", "", new List<ViewerCameraInfo>());
            string confFile = getAileConfigFileName(Properties.Resources.VIEWCONFIG);

            //ファイルが存在しなかったらreturn
            if (!File.Exists(confFile)) {
                return;
            }

            using (StreamReader sr = new StreamReader(confFile, encodingType)) {
                string str = "";
                List<string> tmpStr = new List<string>();

                while (!sr.EndOfStream) {
                    str = sr.ReadLine();

                    //タイトル行はスキップする
                    if (str.Contains(Properties.Settings.Default.ViewerConfigHeader) || str.Equals(Properties.Settings.Default.ViewerHeader)) {
                        continue;
                    } else if (str.Contains("ViewShowInfo")) {
                        viewerConfig.viewShowInfo = str.Substring(str.IndexOf(":") + 1).Trim();
                    } else if (str.Contains("ViewSeqTime")) {
                        viewerConfig.viewSeqTime = str.Substring(str.IndexOf(":") + 1).Trim();
                    } else if (str.Contains("ViewerFitting")) {
                        viewerConfig.viewerFitting = str.Substring(str.IndexOf(":") + 1).Trim();
                    } else if (str.Contains("SplitLineShow")) {
                        viewerConfig.splitLineShow = str.Substring(str.IndexOf(":") + 1).Trim();
                    } else if (str.Contains("StartViewer")) {
                        viewerConfig.startViewer = str.Substring(str.IndexOf(":") + 1).Trim();
                    } else if (str.Contains("ViewSplit")) {
                        viewerConfig.viewSplit = str.Substring(str.IndexOf(":") + 1).Trim();
                    } else if (str.Contains("StartViewSeq")) {
                        viewerConfig.startViewSeq = str.Substring(str.IndexOf(":") + 1).Trim();
                    } else if (str.Contains("CustomLayoutUse")) {
                        viewerConfig.customLayoutUse = str.Substring(str.IndexOf(":") + 1).Trim();
                    } else if (str.Contains("CustomLayoutVSplit")) {
                        viewerConfig.customLayoutVSplit = str.Substring(str.IndexOf(":") + 1).Trim();
                    } else if (str.Contains("CustomLayoutHSplit")) {
                        viewerConfig.customLayoutHSplit = str.Substring(str.IndexOf(":") + 1).Trim();
                    } else {
                        //:区切り
                        tmpStr.Add(str.Substring(str.IndexOf(":") + 1).Trim());
                        if (tmpStr.Count >= 2) {
                            string mac = tmpStr[1];
                            string no = string.Empty;
                            if (!tmpStr[1].Equals("")) {
                                no = tmpStr[0];
                            }
                            viewerConfig.viewerCameraInfo.Add(new ViewerCameraInfo(
                                    no,
                                    mac
                            ));
                            tmpStr = new List<string>();
                        }
                        continue;
                    }
                }
            }

            //設定されているカメラ設定を取得する
            readCameraConfig(ref cameraConfig);

        }

        /// <summary>
        /// WebAccessconfigファイルを読み込む
        /// </summary>
        /// <param name="webAccessConfig"></param>
        public void readWebAccessConfig(ref WebAccessConfig webAccessConfig)
        {
            webAccessConfig = new WebAccessConfig();
            string confFile = getAileConfigFileName(Properties.Resources.WEBACCESSUSERCONFIG);

            //ファイルが存在しなかったらreturn
            if (!File.Exists(confFile)) {
                return;
            }

            using (StreamReader sr = new StreamReader(confFile, encodingType)) {
                string str = "";
                List<string> tmpStr = new List<string>();

                while (!sr.EndOfStream) {
                    str = sr.ReadLine();

                    //タイトル行はスキップする
                    if (str.Contains(Properties.Settings.Default.WebAccessConfigHeader)) {
                        continue;
                    } else {
                        //:区切り
                        tmpStr.Add(str.Substring(str.IndexOf(":") + 1).Trim());
                        if (tmpStr.Count >= 2) {
                            webAccessConfig = new WebAccessConfig(
                                    tmpStr[0],//user
                                    tmpStr[1]//passwd
                            );
                            tmpStr = new List<string>();
                        }
                        continue;
                    }
                }
            }
        }

        /// <summary>
        /// RecConfigファイルを読み込む
        /// </summary>
        /// <param name="recConfig"></param>
        /// <param name="cameraConfig"></param>
        public void readRecConfig(ref RecConfig recConfig, ref List<CameraInfo> cameraConfig)
        {
            //カメラ設定を取得する
            readCameraConfig(ref cameraConfig);

            string confFile = getAileConfigFileName(Properties.Resources.RECCONFIG);

            //ファイルが存在しなかったらreturn
            if (!File.Exists(confFile)) {
                return;
            }

            int settingID = 1;
            using (StreamReader sr = new StreamReader(confFile, encodingType)) {
                string str = "";
                List<string> recValues = new List<string>();
                List<string> scheduleValues = new List<string>();

                //ファイルの最後まで行ったら終わり
                while (!sr.EndOfStream) {
                    //1行分取得する
                    str = sr.ReadLine();


                    //録画設定行だったら
                    if (str.Contains("CAMERANAME") || str.Contains("RECTYPE") || str.Contains("SKIPFRAME")) {
                        //:区切りで分ける
                        recValues.Add(str.Substring(str.IndexOf(":") + 1).Trim());

                        //3つ受信したらカメラ録画情報に保存する
                        if (recValues.Count == 3) {
                            //カメラ情報があればカメラ情報も設定する
                            if (settingID - 1 < cameraConfig.Count) {
                                recConfig.cameraRecInfo.Add(
                                    new CameraRecInfo(
                                        settingID.ToString(),
                                        recValues[0],    //カメラ名
                                        recValues[1],    //録画設定
                                        recValues[2],    //間引き値
                                        cameraConfig[settingID - 1]
                                    )
                                );
                            } else {
                                recConfig.cameraRecInfo.Add(
                                    new CameraRecInfo(
                                        settingID.ToString(),
                                        recValues[0],    //カメラ名
                                        recValues[1],    //録画設定
                                        recValues[2]     //間引き値
                                    )
                                );
                            }

                            //値初期化
                            recValues = new List<string>();
                            settingID++;
                        }
                    } else if (str.Contains("DAYOFTHEWEEK") || str.Contains("RECSTARTTIME") || str.Contains("RECENDTIME")) {
                        //:区切りで分ける
                        scheduleValues.Add(str.Substring(str.IndexOf(":") + 1).Trim());

                        //3つ受信したら録画スケジュールに保存する
                        if (scheduleValues.Count == 3) {
                            recConfig.recSchedule.Add(new RecScheduleInfo(scheduleValues[0], scheduleValues[1], scheduleValues[2]));

                            //値初期化
                            scheduleValues = new List<string>();
                        }
                    }
                }
            }
            //録画設定を並び替える
            recConfig.Sort();
        }

        /// <summary>
        /// HTTPAlarmSettingconfigを読み込む
        /// </summary>
        /// <param name="httpAlarmSetting"></param>
        public void readHttpAlarmSettingConfig(ref HttpAlarmSetting httpAlarmSetting)
        {
            httpAlarmSetting = new HttpAlarmSetting(
                                    Properties.Settings.Default.DefaultHttpAlarmRecievSleep,
                                    Properties.Settings.Default.DefaultHttpAlarmReciev,
                                    Properties.Settings.Default.DefaultHttpAlarmShowTime,
                                    Properties.Settings.Default.DefaultHttpAlarmWebAuth,
                                    Properties.Settings.Default.DefaultAlarmShowFrame,
                                    Properties.Settings.Default.DefaultAlarmShowIcon,
                                    Properties.Settings.Default.DefaultAlarmRingSound,
                                    Properties.Settings.Default.DefaultAlarmShowCamera
                                );
            string confFile = getAileConfigFileName(Properties.Resources.HTTPALARMCONFIG);

            //ファイルが存在しなかったらreturn
            if (!File.Exists(confFile)) {
                return;
            }

            using (StreamReader sr = new StreamReader(confFile, encodingType)) {
                string str = "";
                List<string> tmpStr = new List<string>();

                while (!sr.EndOfStream) {
                    str = sr.ReadLine();

                    //タイトル行はスキップする
                    if (str.Contains(Properties.Settings.Default.HttpAlarmSettingConfigHeader) || str.Contains(Properties.Settings.Default.HttpAlarmReciveActionConfigHeader)) {
                        continue;
                    }
                    if (str.Contains("HTTP_ALARM_RECIEVE_SLEEP")) {
                        httpAlarmSetting.httpAlarm_RecieveSleep = UtilString.GetStringNextToColon(str).Trim();
                    }
                    if (str.Contains("HTTP_ALARM_RECIEVE")) {
                        httpAlarmSetting.httpAlarm_Recieve = UtilString.GetStringNextToColon(str).Trim();
                    }
                    if (str.Contains("HTTP_ALARM_SHOW_TIME")) {
                        httpAlarmSetting.httpAlarm_ShowTime = UtilString.GetStringNextToColon(str).Trim();
                    }
                    if (str.Contains("HTTP_ALARM_WEB_AUTH")) {
                        httpAlarmSetting.httpAlarm_WebAuth = UtilString.GetStringNextToColon(str).Trim();
                    }
                    if (str.Contains("ALARM_SHOW_FRAME")) {
                        httpAlarmSetting.alarmShowFrame = UtilString.GetStringNextToColon(str).Trim();
                    }
                    if (str.Contains("ALARM_SHOW_ICON")) {
                        httpAlarmSetting.alarmShowIcon = UtilString.GetStringNextToColon(str).Trim();
                    }
                    if (str.Contains("ALARM_RING_SOUND")) {
                        httpAlarmSetting.alarmRingSound = UtilString.GetStringNextToColon(str).Trim();
                    }
                    if (str.Contains("ALARM_SHOW_CAMERA")) {
                        httpAlarmSetting.alarmShowCamera = UtilString.GetStringNextToColon(str).Trim();
                    }
                }
            }

        }

        /// <summary>
        /// networkconfigファイルを書き込む
        /// </summary>
        /// <param name="networkConfig"></param>
        public void writeNetworkConfig(NetworkConfig networkConfig)
        {

            using (StreamWriter sw = new StreamWriter(getAileConfigFileName(Properties.Resources.NETWORKCONFIG) ,false, encodingType)) {
                sw.NewLine = "\n";
                sw.WriteLine(Properties.Settings.Default.NetworkConfigHeader);
                sw.WriteLine("IPAddress=" + networkConfig.ipAddress);
                sw.WriteLine("SubnetMask=" + networkConfig.subnetMask);
                sw.WriteLine("Gateway=" + networkConfig.gateway);
            }

        }

        /// <summary>
        /// serverNameconfigファイルを書き込む
        /// </summary>
        /// <param name="serverNameConfig"></param>
        public void writeServerNameConfig(ServerNameConfig serverNameConfig)
        {

            using (StreamWriter sw = new StreamWriter(getAileConfigFileName(Properties.Resources.SERVERNAMECONFIG), false, encodingType)) {
                sw.NewLine = "\n";
                sw.WriteLine("ServerName=" + serverNameConfig.serverName);
            }
        }

        /// <summary>
        /// portsconfigファイルを書き込む
        /// </summary>
        /// <param name="portConfig"></param>
        public void writePortConfig(PortConfig portConfig)
        {

            using (StreamWriter sw = new StreamWriter(getAileConfigFileName(Properties.Resources.PORTSCONFIG), false, encodingType)) {
                sw.NewLine = "\n";
                sw.WriteLine(Properties.Settings.Default.PortConfigHeader);
                sw.WriteLine("HttpPort=" + portConfig.port);
            }
        }

        /// <summary>
        /// aileunconfigファイルを書き込む
        /// </summary>
        /// <param name="wellatiaConfig"></param>
        public void writeWellatiaConfig(WellatiaConfig wellatiaConfig)
        {
            using (StreamWriter sw = new StreamWriter(getAileConfigFileName(Properties.Resources.AILECONFIG), false, encodingType)) {
                sw.NewLine = "\n";
                sw.WriteLine(Properties.Settings.Default.AileConfigHeader);
                //一番最後の\r\nを消す
                sw.Write(("PW:" + wellatiaConfig.passwd).TrimEnd(new char[] {'\r', '\n' }));
            }
        }

        /// <summary>
        /// powerbuttonconfigファイルを書き込む
        /// </summary>
        /// <param name="powerButtonConfig"></param>
        public void writePowerButtonConfig(PowerButtonConfig powerButtonConfig)
        {
            using (StreamWriter sw = new StreamWriter(getAileConfigFileName(Properties.Resources.POWERBUTTONCONFIG), false, encodingType)) {
                sw.NewLine = "\n";
                sw.WriteLine(powerButtonConfig.powerButton);
            }
        }

        /// <summary>
        /// 音声出力先設定ファイルを書き込む
        /// </summary>
        /// <param name="audioConfig"></param>
        public void writeAudioConfig(AudioConfig audioConfig)
        {
            using (StreamWriter sw = new StreamWriter(getAileConfigFileName(Properties.Resources.AUDIOCONFIG), false, encodingType)) {
                sw.NewLine = "\n";
                sw.WriteLine("outport=" + audioConfig.output);
            }
        }

        /// <summary>
        /// ntpconfigファイルを書き込む
        /// </summary>
        /// <param name="ntpConfig"></param>
        public void writeNtpConfig(NtpConfig ntpConfig)
        {
            using (StreamWriter sw = new StreamWriter(getAileConfigFileName(Properties.Resources.NTPCONFIG), false, encodingType)) {
                sw.NewLine = "\n";
                sw.WriteLine("SERVER=" + ntpConfig.ntpAddress);
            }
        }

        /// <summary>
        /// resolvHeadconfigファイルを書き込む
        /// </summary>
        /// <param name="resolvHeadConfig"></param>
        public void writeResolvHeadConfig(ResolvHeadConfig resolvHeadConfig)
        {
            using (StreamWriter sw = new StreamWriter(getAileConfigFileName(Properties.Resources.RESOLVHEADCONFIG), false, encodingType)) {
                sw.NewLine = "\n";
                sw.WriteLine("# Dynamic resolv.conf(5) file for glibc resolver(3) generated by resolvconf(8)");
                sw.WriteLine("#     DO NOT EDIT THIS FILE BY HAND -- YOUR CHANGES WILL BE OVERWRITTEN");
                //DNSが設定されているとき
                if (!resolvHeadConfig.dnsAddress.Equals("")) {
                    sw.WriteLine("nameserver "+ resolvHeadConfig.dnsAddress);

                }
            }
        }

        /// <summary>
        /// resolvTailconfigファイルを書き込む　固定値のみ出力する
        /// </summary>
        public void writeResolvTailConfig()
        {
            using (StreamWriter sw = new StreamWriter(getAileConfigFileName(Properties.Resources.RESOLVTAILCONFIG), false, encodingType)) {
                sw.NewLine = "\n";
                sw.WriteLine("options timeout:" + Properties.Settings.Default.DefaultDnsTimeout + " attempts:" + Properties.Settings.Default.DefaultDnsRetry);
            }
        }

        /// <summary>
        /// H264HTTP通信を利用する際の映像再読み込み間隔を書き込む
        /// </summary>
        /// <param name="h264RefreshConfig"></param>
        public void writeRebootScheduleConfig(H264RefreshConfig h264RefreshConfig)
        {
            using (StreamWriter sw = new StreamWriter(getAileConfigFileName(Properties.Resources.REBOOTSCHEDULECONFIG), false, encodingType)) {
                sw.NewLine = "\n";
                if (h264RefreshConfig.refreshTime != null) {
                    sw.WriteLine(h264RefreshConfig.refreshTime);
                } else {
                    sw.Write(h264RefreshConfig.refreshTime);
                }
            }
        }

        /// <summary>
        /// カメラ時刻補正設定ファイル書き込み
        /// </summary>
        /// <param name="cameraTimeAdjustConfig"></param>
        public void writeCameraTimeAdjustConfig(CameraTimeAdjustConfig cameraTimeAdjustConfig)
        {
            string confFile = getAileConfigFileName(Properties.Resources.CAMERATIMEADJUSTCONFIG);
            if( cameraTimeAdjustConfig.cameraTimeAdj.Equals( Properties.Settings.Default.CameraTimeAdjustOff) ){
                //ファイルを作成する
                if (!File.Exists(confFile)) {
                    File.Create(confFile).Close();
                }

            }else{
                //ファイルを削除する
                if (File.Exists(confFile)) {
                    File.Delete(confFile);
                }

            }

        }

        /// <summary>
        /// Cameraconfigファイルを書き込む
        /// </summary>
        /// <param name="cameraInfo"></param>
        public void writeCameraConfig(List<CameraInfo> cameraInfo)
        {

            using (StreamWriter sw = new StreamWriter(getAileConfigFileName(Properties.Resources.CAMERACONFIG), false, encodingType)) {
                sw.NewLine = "\n";

                //Cameraの数だけループ
                for (int i = 0; i < cameraInfo.Count; i++) {
                    //カメラID情報がない場合はreturn
                    if (cameraInfo[i].ID.Equals("")) {
                        return;
                    }

                    //JVC、TOA、Canonの対象型番はシリーズごとのメーカIDに変換して書き出す
                    var tempCameraInfo = cameraInfo[i];
                    convertMakerIdJvcToJvcHX8Series(ref tempCameraInfo);
                    convertMakerIdToaToToaG2(ref tempCameraInfo);
                    convertMakerIdCanonToCanonG2(ref tempCameraInfo);
                    cameraInfo[i] = tempCameraInfo;

                    sw.WriteLine(Properties.Settings.Default.CameraConfigHeader);
                    sw.WriteLine("ID:" + cameraInfo[i].ID);
                    sw.WriteLine("Name:" + cameraInfo[i].Name);
                    if (cameraInfo[i].Maker.Equals(Properties.Settings.Default.cameraMakerAXIS)) {
                        string modelName = cameraInfo[i].ModelName;
                        if (cameraInfo[i].ModelName.Equals("P12_M20")) {
                            modelName = "P12/M20";
                        }
                        sw.WriteLine("ModelName:AXIS " + modelName);
                    } else {
                        sw.WriteLine("ModelName:" + cameraInfo[i].ModelName);
                    }
                    sw.WriteLine("Mac:" + cameraInfo[i].Mac);
                    sw.WriteLine("Maker:" + cameraInfo[i].Maker);
                    sw.WriteLine("IPtype:" + cameraInfo[i].IPtype);
                    sw.WriteLine("Host:" + cameraInfo[i].Host);
                    sw.WriteLine("Port:" + cameraInfo[i].Port);
                    sw.WriteLine("Subnet:" + cameraInfo[i].Subnet);
                    sw.WriteLine("Gateway:" + cameraInfo[i].Gateway);
                    sw.WriteLine("DNS1:" + cameraInfo[i].DNS1);
                    sw.WriteLine("DNS2:" + cameraInfo[i].DNS2);
                    sw.WriteLine("AdminName:" + cameraInfo[i].AdminName);
                    sw.WriteLine("AdminPass:" + cameraInfo[i].AdminPass);
                    sw.WriteLine("Powerfrq:" + cameraInfo[i].Powerfrq);
                    sw.WriteLine("Overlay:" + cameraInfo[i].Overlay);
                    sw.WriteLine("Rotation:" + cameraInfo[i].Rotation);
                    sw.WriteLine("EasyError:" + cameraInfo[i].EasyError);
                    sw.WriteLine("Ch:" + cameraInfo[i].Ch);
                    sw.WriteLine("StreamNo:" + cameraInfo[i].StreamNo);
                    sw.WriteLine("Mode:" + cameraInfo[i].Mode);
                    sw.WriteLine("H264Mode:" + cameraInfo[i].H264Mode);
                    sw.WriteLine("Resolution:" + cameraInfo[i].Resolution);
                    sw.WriteLine("Quality:" + cameraInfo[i].Quality);
                    sw.WriteLine("fps:" + cameraInfo[i].fps);
                    sw.WriteLine("RxType:" + cameraInfo[i].RxType);
                    sw.WriteLine("MCIPtype:" + cameraInfo[i].MCIPtype);
                    sw.WriteLine("MCAddress:" + cameraInfo[i].MCAddress);
                    sw.WriteLine("MCDataPort:" + cameraInfo[i].MCDataPort);
                    sw.WriteLine("MCReportPort:" + cameraInfo[i].MCReportPort);
                    sw.WriteLine("Onvif:" + cameraInfo[i].Onvif);
                    sw.WriteLine("Profile:" + cameraInfo[i].OnvifProfile);
                    sw.WriteLine("OnvifStreamType:" + cameraInfo[i].OnvifStreamType);
                    sw.WriteLine("OnvifFps:" + cameraInfo[i].OnvifFps);
                    sw.WriteLine("OnvifWidth:" + cameraInfo[i].OnvifWidth);
                    sw.WriteLine("OnvifHeight:" + cameraInfo[i].OnvifHeight);
                    sw.WriteLine("Unit:" + cameraInfo[i].Unit);
                    sw.WriteLine("UnitChannel:" + cameraInfo[i].UnitChannel);
                }
            }
        }

        /// <summary>
        /// カメラ設定に合わせてViewerと録画の設定ファイルも更新する
        /// </summary>
        /// <param name="cameraInfo">カメラ設定情報</param>
        /// <param name="regCameraIndex">新規登録カメラのview.conf上のindex</param>
        public void writeCameraConfigWithViewConfig(List<CameraInfo> cameraInfo, int regCameraIndex)
        {
            ViewerConfig viewerConfig = new ViewerConfig();
            RecConfig recConfig = new RecConfig();
            RecConfig newRecConfig = new RecConfig();
            List<CameraInfo> oldCameraInfo = new List<CameraInfo>();
            List<CameraInfo> recCameraInfo = new List<CameraInfo>();
            List<CameraInfo> deleteCameraInfo = new List<CameraInfo>();

            readCameraConfig(ref oldCameraInfo);
            //録画設定読み込み（旧録画設定情報取得のため）
            readRecConfig(ref recConfig, ref recCameraInfo);

            //cameraconfigに保存して書き出し
            writeCameraConfig(cameraInfo);

            readViewerConfig(ref viewerConfig);

            //削除されたカメラを精査する（ビューア設定の削除）
            //cameraconfig.confにあって、もし今回の書き込みカメラ設定に入ってなければ、そのMACアドレスを削除対象にする
            for (int oldCameraIndex = 0; oldCameraIndex < oldCameraInfo.Count; oldCameraIndex++) {
                bool deleteFlg = true;
                for (int cameraInfoIndex = 0; cameraInfoIndex < cameraInfo.Count; cameraInfoIndex++) {
                    if (cameraInfo[cameraInfoIndex].Mac.Equals(oldCameraInfo[oldCameraIndex].Mac)) {
                        deleteFlg = false;
                        break;
                    }
                }
                if (deleteFlg) {
                    deleteCameraInfo.Add(oldCameraInfo[oldCameraIndex]);
                }
            }

            //ビューア設定情報に対して削除されたカメラ設定情報を探し、そのMACアドレスがあったら空にする
            for (int deleteCameraIndex = 0; deleteCameraIndex < deleteCameraInfo.Count; deleteCameraIndex++) {
                for (int viewerCameraIndex = 0; viewerCameraIndex < viewerConfig.viewerCameraInfo.Count; viewerCameraIndex++) {
                    if (viewerConfig.viewerCameraInfo[viewerCameraIndex].cameraMac.Equals(deleteCameraInfo[deleteCameraIndex].Mac)) {
                        viewerConfig.viewerCameraInfo[viewerCameraIndex] = new ViewerCameraInfo("", "");
                    }
                }
            }

            //ビューア設定情報のカメラNoをカメラ設定情報のIDに合わせる
            for (int cameraInfoIndex = 0; cameraInfoIndex < cameraInfo.Count; cameraInfoIndex++) {
                for (int viewerCameraIndex = 0; viewerCameraIndex < viewerConfig.viewerCameraInfo.Count; viewerCameraIndex++) {
                    if (viewerConfig.viewerCameraInfo[viewerCameraIndex].cameraMac.Equals(cameraInfo[cameraInfoIndex].Mac)) {
                        viewerConfig.viewerCameraInfo[viewerCameraIndex] = new ViewerCameraInfo(((Int32.Parse(cameraInfo[cameraInfoIndex].ID)) - 1).ToString(), cameraInfo[cameraInfoIndex].Mac);
                    }
                }
            }

            //最後に登録したカメラ設定を空き領域に割り当てる
            if (regCameraIndex != -1) {
                bool sameMacExitFlg = false;
                int emptyViewerCameraIndex = -1;
                for (int viewerCameraIndex = 0; viewerCameraIndex < viewerConfig.viewerCameraInfo.Count; viewerCameraIndex++) {
                    if (viewerConfig.viewerCameraInfo[viewerCameraIndex].cameraNo.Equals(regCameraIndex.ToString())) {
                        sameMacExitFlg = true;
                        break;
                    } else if (viewerConfig.viewerCameraInfo[viewerCameraIndex].cameraNo.Equals("")) {
                        if (emptyViewerCameraIndex == -1) {
                            emptyViewerCameraIndex = viewerCameraIndex;
                        }
                    }
                }

                if (!sameMacExitFlg && emptyViewerCameraIndex != -1) {
                    viewerConfig.viewerCameraInfo[emptyViewerCameraIndex] = new ViewerCameraInfo(regCameraIndex.ToString(), cameraInfo[regCameraIndex].Mac);
                }
            }

            //viewerconfigを書き出す
            writeViewerConfig(viewerConfig);

            //---以下録画設定についての処理
            for (int cameraIndex = 0; cameraIndex < cameraInfo.Count; cameraIndex++) {
                //前回録画設定で設定してあるMACアドレスがあったら取り出す
                //なかったら録画設定を空欄にする
                CameraRecInfo oldRecSettingCamera = recConfig.cameraRecInfo.Find(item => item.camInfo.Mac.Equals(cameraInfo[cameraIndex].Mac));
                CameraRecInfo newRecSettingCamera;
                if (oldRecSettingCamera.cameraID != null) {
                    newRecSettingCamera = new CameraRecInfo((cameraIndex + 1).ToString(),
                                                    cameraInfo[cameraIndex].Name,
                                                    oldRecSettingCamera.recType,
                                                    oldRecSettingCamera.skipFrame,
                                                    oldRecSettingCamera.isSettingSkipFrame,
                                                    cameraInfo[cameraIndex]);
                } else {
                    newRecSettingCamera = new CameraRecInfo((cameraIndex + 1).ToString(),
                                                    cameraInfo[cameraIndex].Name,
                                                    Properties.Settings.Default.RecTypeNone,
                                                    Properties.Settings.Default.DefaultSkipFrame,
                                                    cameraInfo[cameraIndex]);
                }
                newRecConfig.cameraRecInfo.Add(newRecSettingCamera);
            }
            //RecCameraMaxNumber個まで残りを埋める
            for (int blankCameraNum = newRecConfig.cameraRecInfo.Count; blankCameraNum < Properties.Settings.Default.RecCameraMaxNumber; blankCameraNum++) {
                newRecConfig.cameraRecInfo.Add(new CameraRecInfo(Properties.Settings.Default.DefaultRecCameraName,
                                                    Properties.Settings.Default.RecTypeNone,
                                                    Properties.Settings.Default.DefaultSkipFrame));
            }

            for (int recScheduleIndex = 0; recScheduleIndex < recConfig.recSchedule.Count; recScheduleIndex++) {
                newRecConfig.recSchedule.Add(recConfig.recSchedule[recScheduleIndex]);
            }

            //録画設定ファイル書き出し
            writeRecConfig(newRecConfig);
        }

        /// <summary>
        /// Viewerconfigファイルを書き込む
        /// </summary>
        /// <param name="viewerConfig"></param>
        public void writeViewerConfig(ViewerConfig viewerConfig)
        {

            using (StreamWriter sw = new StreamWriter(getAileConfigFileName(Properties.Resources.VIEWCONFIG), false, encodingType)) {
                sw.NewLine = "\n";
                sw.WriteLine(Properties.Settings.Default.ViewerConfigHeader);
                sw.WriteLine("ViewShowInfo:" + viewerConfig.viewShowInfo);
                sw.WriteLine("ViewSeqTime:" + viewerConfig.viewSeqTime);
                sw.WriteLine("ViewerFitting:" + viewerConfig.viewerFitting);
                sw.WriteLine("SplitLineShow:" + viewerConfig.splitLineShow);
                sw.WriteLine("StartViewer:" + viewerConfig.startViewer);
                sw.WriteLine("ViewSplit:" + viewerConfig.viewSplit);
                sw.WriteLine("StartViewSeq:" + viewerConfig.startViewSeq);
                sw.WriteLine("CustomLayoutUse:" + viewerConfig.customLayoutUse);
                sw.WriteLine("CustomLayoutVSplit:" + viewerConfig.customLayoutVSplit);
                sw.WriteLine("CustomLayoutHSplit:" + viewerConfig.customLayoutHSplit);
                //ビューアページでの並び順を指定する中のCameraの数だけループ
                for (int i = 0; i < viewerConfig.viewerCameraInfo.Count; i++) {

                    sw.WriteLine(Properties.Settings.Default.ViewerHeader);
                    if (viewerConfig.viewerCameraInfo[i].cameraNo.Equals("")) {
                        sw.WriteLine("CameraNo:");
                    } else {
                        sw.WriteLine("CameraNo:" + (Int32.Parse(viewerConfig.viewerCameraInfo[i].cameraNo)).ToString());
                    }
                    sw.WriteLine("CameraMac:" + viewerConfig.viewerCameraInfo[i].cameraMac);
                }
            }
            //Viewer分割線太さ対応
            _writeGtkrcThicknessConfig(viewerConfig);
            //表示の向きを指定するファイルを表示設定変更に合わせて書き込む
            _writeDisplayRotateConfig(viewerConfig);
        }
        
        /// <summary>
        /// Viewerconfigファイルを指定した出力先に書き込む
        /// </summary>
        /// <param name="viewerConfig"></param>
        /// <param name="outputFilePath"></param>
        public void writeViewerConfig(ViewerConfig viewerConfig, string outputFilePath)
        {

            using (StreamWriter sw = new StreamWriter(outputFilePath, false, encodingType)) {
                sw.NewLine = "\n";
                sw.WriteLine(Properties.Settings.Default.ViewerConfigHeader);
                sw.WriteLine("ViewShowInfo:" + viewerConfig.viewShowInfo);
                sw.WriteLine("ViewSeqTime:" + viewerConfig.viewSeqTime);
                sw.WriteLine("ViewerFitting:" + viewerConfig.viewerFitting);
                sw.WriteLine("SplitLineShow:" + viewerConfig.splitLineShow);
                sw.WriteLine("StartViewer:" + viewerConfig.startViewer);
                sw.WriteLine("ViewSplit:" + viewerConfig.viewSplit);
                sw.WriteLine("StartViewSeq:" + viewerConfig.startViewSeq);
                sw.WriteLine("CustomLayoutUse:" + viewerConfig.customLayoutUse);
                sw.WriteLine("CustomLayoutVSplit:" + viewerConfig.customLayoutVSplit);
                sw.WriteLine("CustomLayoutHSplit:" + viewerConfig.customLayoutHSplit);
                //ビューアページでの並び順を指定する中のCameraの数だけループ
                for (int i = 0; i < viewerConfig.viewerCameraInfo.Count; i++) {

                    sw.WriteLine(Properties.Settings.Default.ViewerHeader);
                    if (viewerConfig.viewerCameraInfo[i].cameraNo.Equals("")) {
                        sw.WriteLine("CameraNo:" + viewerConfig.viewerCameraInfo[i].cameraNo);
                    } else {
                        sw.WriteLine("CameraNo:" + (Int32.Parse(viewerConfig.viewerCameraInfo[i].cameraNo)).ToString());
                    }
                    sw.WriteLine("CameraMac:" + viewerConfig.viewerCameraInfo[i].cameraMac);
                }
            }
            //Viewer分割線太さ対応
            _writeGtkrcThicknessConfig(viewerConfig);
            //表示の向きを指定するファイルを表示設定変更に合わせて書き込む
            _writeDisplayRotateConfig(viewerConfig);
        }

        /// <summary>
        /// theme書き込み
        /// </summary>
        /// <param name="viewerConfig"></param>
        public void _writeGtkrcThicknessConfig(ViewerConfig viewerConfig)
        {

            using (StreamWriter sw = new StreamWriter(getAileConfigFileName(Properties.Resources.THICKNESSCONFIG) , false, encodingType)) {
                int splitLineIndex = Int32.Parse(viewerConfig.splitLineShow);
                sw.NewLine = "\n";
                sw.WriteLine("# GtkFrame");
                sw.WriteLine("style \"frame\"");
                sw.WriteLine("{");
                sw.WriteLine("    xthickness = " + d_thickness_size[splitLineIndex]);
                sw.WriteLine("    ythickness = " + d_thickness_size[splitLineIndex]);
                sw.WriteLine("");
                sw.WriteLine("    bg[NORMAL] = @color_032");
                sw.WriteLine("}");
            }
        }

        /// <summary>
        /// Webaccessconfigファイルを書き込む
        /// </summary>
        /// <param name="webAccessConfig"></param>
        public void writeWebAccessConfig(WebAccessConfig webAccessConfig)
        {

            using (StreamWriter sw = new StreamWriter(getAileConfigFileName(Properties.Resources.WEBACCESSUSERCONFIG), false, encodingType)) {
                sw.NewLine = "\n";
                sw.WriteLine(Properties.Settings.Default.WebAccessConfigHeader);
                sw.WriteLine("AUTH_USER_NAME:" + webAccessConfig.username);
                sw.WriteLine("AUTH_PASS_WORD:" + webAccessConfig.password);
            }
        }

        /// <summary>
        /// Recconfigファイルを書き込む
        /// </summary>
        /// <param name="recConfig"></param>
        public void writeRecConfig(RecConfig recConfig)
        {

            using (StreamWriter sw = new StreamWriter(getAileConfigFileName(Properties.Resources.RECCONFIG), false, encodingType)) {
                sw.NewLine = "\n";

                sw.WriteLine(Properties.Settings.Default.RecConfigHeader);

                //録画設定ファイル書き込み
                for (int i = 1; i <= recConfig.cameraRecInfo.Count; i++) {
                    CameraRecInfo cameraRec = recConfig.cameraRecInfo[i - 1];
                    sw.WriteLine(Properties.Settings.Default.RecordSettingHeader);
                    sw.WriteLine("CAMERANAME:" + cameraRec.cameraName);
                    sw.WriteLine("RECTYPE:" + cameraRec.recType);
                    sw.WriteLine("SKIPFRAME:" + cameraRec.skipFrame);
                }

                for (int i = 1; i <= Properties.Settings.Default.RecScheduleMaxCount; i++) {
                    RecScheduleInfo schedule;
                    //スケジュール登録件数分を超えていたら空欄の値を保存する
                    if ( i <= recConfig.recSchedule.Count) {
                        schedule = recConfig.recSchedule[i - 1];
                    } else {
                        schedule = new RecScheduleInfo(Properties.Settings.Default.DefaultRecScheduleWeek,
                                                        Properties.Settings.Default.DefaultRecScheduleStartTime,
                                                        Properties.Settings.Default.DefaultRecScheduleEndTime);
                    }

                    sw.WriteLine(Properties.Settings.Default.RecordScheduleHeader);
                    sw.WriteLine("DAYOFTHEWEEK:" + schedule.week);
                    sw.WriteLine("RECSTARTTIME:" + schedule.startTime);
                    sw.WriteLine("RECENDTIME:" + schedule.endTime);
                }
            }
        }
        private void _writeDisplayRotateConfig(ViewerConfig viewerConfig)
        {

            using (StreamWriter sw = new StreamWriter(getAileConfigFileName(Properties.Resources.VIEWROTATECONFIG), false, encodingType)) {
                string writeingConfigWord = "";
                int directionIndex = -1;
                int rotateIndex = -1;
                //分割数に合わせて横向きするか決める
                switch (Int32.Parse(viewerConfig.startViewer)) {
                    case ((int)ViewDispMode.VIEW_4DIFF):
                    case ((int)ViewDispMode.VIEW_5DIFF):
                    case ((int)ViewDispMode.VIEW_7DIFF):
                    case ((int)ViewDispMode.VIEW_9DIFF):
                        directionIndex = (int)ViewDirection.VERTICAL;
                        rotateIndex = (int)ViewRotate.BRIGHT;
                        break;
                    default:
                        directionIndex = (int)ViewDirection.HORIZONTAL;
                        rotateIndex = (int)ViewRotate.NORMAL;
                        break;
                }
                writeingConfigWord = string.Format("{0}_{1}",DisplayViewDirection[directionIndex],DisplayViewRoration[rotateIndex]);

                sw.NewLine = "\n";
                sw.Write(writeingConfigWord);
            }
        }


        /// <summary>
        /// HttpAlarmSettingconfigを書き込む
        /// </summary>
        /// <param name="httpAlarmSetting"></param>
        public void writeHttpAlarmSettingConfig(HttpAlarmSetting httpAlarmSetting)
        {

            using (StreamWriter sw = new StreamWriter(getAileConfigFileName(Properties.Resources.HTTPALARMCONFIG), false, encodingType)) {
                sw.NewLine = "\n";
                sw.WriteLine(Properties.Settings.Default.HttpAlarmSettingConfigHeader);
                sw.WriteLine("HTTP_ALARM_RECIEVE_SLEEP:" + httpAlarmSetting.httpAlarm_RecieveSleep);
                sw.WriteLine("HTTP_ALARM_RECIEVE:" + httpAlarmSetting.httpAlarm_Recieve);
                sw.WriteLine("HTTP_ALARM_SHOW_TIME:" + httpAlarmSetting.httpAlarm_ShowTime);
                sw.WriteLine("HTTP_ALARM_WEB_AUTH:" + httpAlarmSetting.httpAlarm_WebAuth);
                sw.WriteLine(Properties.Settings.Default.HttpAlarmReciveActionConfigHeader);
                sw.WriteLine("ALARM_SHOW_FRAME:" + httpAlarmSetting.alarmShowFrame);
                sw.WriteLine("ALARM_SHOW_ICON:" + httpAlarmSetting.alarmShowIcon);
                sw.WriteLine("ALARM_RING_SOUND:" + httpAlarmSetting.alarmRingSound);
                sw.WriteLine("ALARM_SHOW_CAMERA:" + httpAlarmSetting.alarmShowCamera);
            }

        }

        private int getMaxCameraNumber()
        {
            return Properties.Settings.Default.CameraMaxNumber;
        }

        private int getMaxViewerNumber()
        {
            return Properties.Settings.Default.ViewerMaxNumber;
        }

        /// <summary>
        /// デフォルトのビューア分割を取得する
        /// </summary>
        private string getDefaultViewrSplit()
        {
            return Properties.Settings.Default.DefaultViewerSplit_Ch16Model;
        }

        /// <summary>
        /// 各社型番を適切に変換する
        /// panasonicCamera（GXE100　→　WJ-GXE100）
        /// AXIS（AXIS P12/M20　→　P12_M20）
        /// 前方一致テーブルで対応済み型番に変換する
        /// </summary>
        /// <param name="configInfo"></param>
        private void translateModelName(ref CameraInfo configInfo)
        {
            Regex panasonic1Reg = new Regex(@"^(DG-GXE100|RP-GXE100)");
            Regex panasonic2Reg = new Regex(@"^(DG-GXE500|RP-GXE500)");
            Regex panasonicCommonReg = new Regex(@"^DG-*|^RP-*");
            
            if (configInfo.Maker.Equals(Properties.Settings.Default.cameraMakerPanasonic)) {
                if (panasonic1Reg.IsMatch(configInfo.ModelName)) {
                    configInfo.ModelName = panasonic1Reg.Replace(configInfo.ModelName, "WJ-GXE100");
                }
                if (panasonic2Reg.IsMatch(configInfo.ModelName)) {
                    configInfo.ModelName = panasonic2Reg.Replace(configInfo.ModelName, "WJ-GXE500");
                }
                if (panasonicCommonReg.IsMatch(configInfo.ModelName)) {
                    configInfo.ModelName = panasonicCommonReg.Replace(configInfo.ModelName, "WV-");
                }
            }

            if (configInfo.Maker.Equals(Properties.Settings.Default.cameraMakerAXIS)) {
                configInfo.ModelName = configInfo.ModelName.Replace("AXIS ", "");

                if (configInfo.ModelName.Equals("P12/M20")) {
                    configInfo.ModelName = "P12_M20";
                }
            }
            try {
                int makerInt = Int32.Parse(configInfo.Maker);
                if (configInfo.Maker.Equals(Properties.Settings.Default.cameraMakerPanasonic) && !configInfo.ModelName.StartsWith("BB-HC") && !configInfo.ModelName.StartsWith("KK-HC") && (configInfo.ModelName.StartsWith("BB"))) {
                    makerInt = Int32.Parse(Properties.Settings.Default.cameraMakerPanasonicBB);
                }
                    
                List<string> hitPreMatchModelNames = dsAileConfig.getSupportPreMatchModelNames(makerInt);       //メーカIDから前方一致テーブルでヒットした対応済み型番一覧を取得                 
                List<string> makerNames = dsAileConfig.getMakerNames(Int32.Parse(configInfo.Maker));

                if (!dsAileConfig.existEachCameraSetting(makerNames, configInfo.ModelName)) {          //メーカ名から各社専用カメラ設定テーブルで型番が見つからなかったとき
                    //メーカIDと現在のモデル名から既存の前方一致テーブルで対応できる型番がないか探す
                    string supportModelName = configInfo.ModelName;
                    bool isFirstFlg = true;
                    foreach (string checkPreMatchModelName in hitPreMatchModelNames) {
                        //取得した型番文字列から前方一致でヒットした対応済み型番を返す。もしヒットしたカメラ型番が他にあったら文字列が長い方を返す
                        //例：p10が入ってきた際にヒットする前方一致テーブル情報はp10とp1がある。よってp10を返す
                        if (configInfo.ModelName.StartsWith(checkPreMatchModelName)) {
                            if (isFirstFlg) {
                                supportModelName = dsAileConfig.getSupportModelNameByPreMatchModelName(checkPreMatchModelName);
                                isFirstFlg = false;
                            } else if (supportModelName.Length < checkPreMatchModelName.Length) {
                                supportModelName = dsAileConfig.getSupportModelNameByPreMatchModelName(checkPreMatchModelName);
                            }
                        }
                    }

                    //Onvifの場合は強制変換をしない
                    if (!configInfo.Maker.Equals(Properties.Settings.Default.cameraMakerOnvif)) {
                        configInfo.ModelName = supportModelName;
                        configInfo.ModelNameDummy = string.Empty;
                    } else {
                        configInfo.ModelNameDummy = supportModelName;
                    }
                }
            } catch {
            }
        }

        private void convertMakerIdJvcHX8SeriesToJvc(ref CameraInfo configInfo)
        {
            //H28シリーズのメーカIDが入ってきたら、対象のモデル名であるかを確認する。対象であればJVCのメーカIDに変換する
            if (configInfo.Maker.Equals(Properties.Settings.Default.cameraMakerJVCH28)) {
                foreach (string targetModel in Properties.Settings.Default.JvcH28Series_ModelList) {
                    if (configInfo.ModelName.StartsWith(targetModel)) {
                        configInfo.Maker = Properties.Settings.Default.cameraMakerJVC;
                        break;
                    }
                }
            }

            //H68シリーズのメーカIDが入ってきたら、対象のモデル名であるかを確認する。対象であればJVCのメーカIDに変換する
            if (configInfo.Maker.Equals(Properties.Settings.Default.cameraMakerJVCH68)) {
                foreach (string targetModel in Properties.Settings.Default.JvcH68Series_ModelList) {
                    if (configInfo.ModelName.StartsWith(targetModel)) {
                        configInfo.Maker = Properties.Settings.Default.cameraMakerJVC;
                        break;
                    }
                }
            }
        }

        private void convertMakerIdToaG2ToToa(ref CameraInfo configInfo)
        {
            //TOA G2のメーカIDが入ってきたら、対象のモデル名であるかを確認する。対象であればTOAのメーカIDに変換する
            if (configInfo.Maker.Equals(Properties.Settings.Default.cameraMakerToaG2)) {
                foreach (string targetModel in Properties.Settings.Default.ToaG2_ModelList)
                {
                    if (configInfo.ModelName.StartsWith(targetModel))
                    {
                        configInfo.Maker = Properties.Settings.Default.cameraMakerTOA;
                        break;
                    }
                }
            }
        }

        private void convertMakerIdCanonG2ToCanon(ref CameraInfo configInfo)
        {
            //Canon G2のメーカIDが入ってきたら、対象のモデル名であるかを確認する。対象であればCanonのメーカIDに変換する
            if (configInfo.Maker.Equals(Properties.Settings.Default.cameraMakerCanonG2)) {
                foreach (string targetModel in Properties.Settings.Default.CanonG2_ModelList) {
                    if (configInfo.ModelName.StartsWith(targetModel)) {
                        configInfo.Maker = Properties.Settings.Default.cameraMakerCanon;
                        break;
                    }
                }
            }
        }

        /// <summary>H.264 over HTTPの設定値を変更確認</summary>
        /// <param name="configInfo">リストに保持しているカメラ情報</param>
        /// <param name="makers">変更対象のカメラメーカーID配列</param>
        public void convertH264HttpMode2H264OverHttp(ref CameraInfo configInfo, string[] makers)
        {
            if (makers.Contains(configInfo.Maker) && configInfo.Mode.Equals(Properties.Settings.Default.H264Mode)) {
                configInfo.H264Mode = Properties.Settings.Default.H264OverHttpMode;
            }
        }

        private void convertMakerIdJvcToJvcHX8Series(ref CameraInfo configInfo)
        {
            //JVCのメーカIDが入ってきたら、HX8シリーズのモデル名であるかを確認する。対象であればHX8シリーズのメーカIDに変換する
            bool convertFlg = false;
            if (configInfo.Maker.Equals(Properties.Settings.Default.cameraMakerJVC)) {

                foreach (string targetModel in Properties.Settings.Default.JvcH28Series_ModelList) {
                    if (configInfo.ModelName.StartsWith(targetModel)) {
                        configInfo.Maker = Properties.Settings.Default.cameraMakerJVCH28;
                        convertFlg = true;
                        break;
                    }
                }
                if (!convertFlg) {
                    foreach (string targetModel in Properties.Settings.Default.JvcH68Series_ModelList) {
                        if (configInfo.ModelName.StartsWith(targetModel)) {
                            configInfo.Maker = Properties.Settings.Default.cameraMakerJVCH68;
                            convertFlg = true;
                            break;
                        }
                    }
                }
            }
        }

        private void convertMakerIdToaToToaG2(ref CameraInfo configInfo)
        {
            //TOAのメーカIDが入ってきたら、G2のモデル名であるかを確認する。対象であればG2のメーカIDに変換する
            if (configInfo.Maker.Equals(Properties.Settings.Default.cameraMakerTOA))
            {
                foreach (string targetModel in Properties.Settings.Default.ToaG2_ModelList)
                {
                    if (configInfo.ModelName.StartsWith(targetModel))
                    {
                        configInfo.Maker = Properties.Settings.Default.cameraMakerToaG2;
                        break;
                    }
                }
            }
        }

        private void convertMakerIdCanonToCanonG2(ref CameraInfo configInfo)
        {
            //CanonのメーカIDが入ってきたら、G2のモデル名であるかを確認する。対象であればG2のメーカIDに変換する
            if (configInfo.Maker.Equals(Properties.Settings.Default.cameraMakerCanon)) {
                foreach (string targetModel in Properties.Settings.Default.CanonG2_ModelList) {
                    if (configInfo.ModelName.StartsWith(targetModel)) {
                        configInfo.Maker = Properties.Settings.Default.cameraMakerCanonG2;
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// アプリケーション終了処理
        /// </summary>
        /// <returns>終了してよければtrue</returns>
        private bool appEnd()
        {
            bool ret = true;

            //現在表示されているコントロールの変更破棄確認を行う
            if (m_currentcontrol != null) {
                if (m_currentcontrol.alterCancelConfirm(m_currentcontrol) == true) {
                    deleteConfigFiles();

                    ret = true;
                } else {
                    ret = false;
                }
            }

            //大丈夫であればデフォルトに戻して終了させる
            if (ret == true) {
                //接続先設定をデフォルトに戻して保存する
                Properties.Settings.Default.wellatiaUploadIp = Properties.Settings.Default.DefaultIPAddress;
                Properties.Settings.Default.wellatiaUploadPort = Properties.Settings.Default.DefaultPort;
                Properties.Settings.Default.wellatiaUploadWebUser = Properties.Settings.Default.DefaultWebAccessUser;

                Properties.Settings.Default.wellatiaDownloadIp = Properties.Settings.Default.DefaultIPAddress;
                Properties.Settings.Default.wellatiaDownloadPort = Properties.Settings.Default.DefaultPort;
                Properties.Settings.Default.wellatiaDownloadWebUser = Properties.Settings.Default.DefaultWebAccessUser;
                Properties.Settings.Default.Save();

                deleteConfigFiles();
                deleteAppWorkDirectory();
            }

            return ret;
        }
        private void dataImportZip(string zipFile)
        {
            bool isTransition = false;
            //開いたファイルを-workディレクトリに置き直す
            string fileName = Path.GetFileName(zipFile);
            string tempConfDir = Path.Combine(Properties.Settings.Default.AppDataDirectory, Properties.Settings.Default.WellatiaConfigWorkingDirectory);
            string tempDir = Path.Combine(tempConfDir, Properties.Settings.Default.WellatiaConfigImportDirecotry);
            string confFile = Path.Combine(tempDir, fileName);
            string workDir = tempDir+"\\";

            //ディレクトリが存在する状態なら一度消してから再作成
            if (Directory.Exists(tempDir)) {
                Directory.Delete(tempDir, true);
            }
            Directory.CreateDirectory(tempDir);
            File.Copy(zipFile, confFile);
            //対象のディレクトリの中身をワーキングディレクトリに解凍する
            try {
                ZipFile.ExtractToDirectory(confFile, workDir);
            } catch {
                //解凍できない場合は途中まで展開したファイルを消し、取り込めなかったエラーにする
                Directory.Delete(tempDir, true);
                Directory.CreateDirectory(tempDir);
            }

            //解凍されたフォルダのうち、対象機種のフォルダを特定する
            string targetDir = "";
            foreach (string modelName in Properties.Settings.Default.WellatiaModelList) {
                targetDir = workDir + modelName;
                if (Directory.Exists(targetDir)) {
                    break;
                }
            }
            if (!targetDir.Equals("")) {
                try {
                    //解凍されたconfigフォルダから設定ファイルを取り出す
                    string confDir = Path.Combine(tempDir, targetDir, "config");
                    string fileOut = Path.Combine(confDir, Properties.Resources.CAMERATIMEADJUSTCONFIG + ".conf");
                    string tmpOut = Path.Combine(tempConfDir, Properties.Resources.CAMERATIMEADJUSTCONFIG + ".conf");

                    string targetFile = Path.Combine(confDir, Properties.Resources.WELLATIA4VIEWCONFIG + ".conf");
                    string targetFile5 = Path.Combine(confDir, Properties.Resources.WELLATIA5VIEWCONFIG + ".conf");
                    string targetFileDetail5 = Path.Combine(confDir, Properties.Resources.WELLATIA5VIEWDETAILCONFIG + ".conf");
                    string targetFile6 = Path.Combine(tempConfDir, Properties.Resources.VIEWCONFIG + ".conf");
                    if (File.Exists(targetFile)) {
                        convertViewerConfigFrom4To6(targetFile, targetFile6);
                        File.Delete(targetFile);
                    } else if (File.Exists(targetFile5)) {
                        convertViewerConfigFrom5To6(targetFile5, targetFileDetail5, targetFile6);
                        File.Delete(targetFile5);
                        if (File.Exists(targetFileDetail5)) {
                            File.Delete(targetFileDetail5);
                        }
                    }

                    if (!File.Exists(fileOut) && File.Exists(tmpOut))
                    {
                        //既存ファイルが残ってるときは削除する
                        File.Delete(tmpOut);
                    }

                    foreach (string file in Directory.GetFiles(confDir)) {
                        string destFilePath = Path.Combine(tempConfDir, Path.GetFileName(file));

                        //ファイルがすでに展開済みの場合は当該ファイルを削除してから再度展開を行なう
                        if (File.Exists(destFilePath)) {
                            File.Delete(destFilePath);
                        }

                        File.Move(file, destFilePath);
                    }
                    isTransition = true;
                    this.setSettingFilePath(zipFile);

                    string dialogTitle = dsAileConfig.getMessageTitle("AS001CMP003");
                    string dialogMessage = dsAileConfig.getMessage("AS001I003");
                    Form_Complete form = new Form_Complete(dialogTitle, dialogMessage);

                    form.ShowDialog();
                    form.Dispose();

                } catch {
                    //エラーの場合はなにもしない
                } finally {
                    //開いたzipファイルから中身を別のフォルダに保存しているので、そのフォルダを削除する
                    Directory.Delete(tempDir, true);
                }
            }

            //設定ファイルを取り込めなかった場合はエラーを出す
            if( isTransition == false){
                createAppDefaultSettingFiles();

                //読み込みに失敗
                string messageTitle = dsAileConfig.getMessageTitle("AS001ERR001");
                string messageBody = dsAileConfig.getMessage("AS001E001");
                Form_Error errorForm = new Form_Error(messageTitle, messageBody);
                errorForm.ShowDialog();	
                errorForm.Dispose();
            }
        }

        private bool dataImportConf(string file)
        {
            bool ret = true;
            try {
                //開いたファイルを設定ディレクトリにコピーする
                string confFile = Properties.Settings.Default.AppDataDirectory + Properties.Settings.Default.WellatiaConfigDirectory + "\\" + Path.GetFileName(file);

                if (File.Exists(confFile)) {
                    File.Delete(confFile);
                }
                File.Copy(file, confFile);


            } catch {
                ret = false;
            }
                return ret;
        }

        private void moveConfigFilesToWorkingDirectory()
        {
            string path = this.getWorkingDirectory();

            //フォルダがなかったら
            if (!Directory.Exists(path)) {
                Directory.CreateDirectory(path);
            }
            //ファイル移行
            foreach (string file in Directory.GetFiles(Properties.Settings.Default.AppDataDirectory + Properties.Settings.Default.WellatiaConfigDirectory + "\\")) {
                string fileName = Path.GetFileName(file);
                File.Move(file, path + "\\" + fileName);
            }
        }

        private void restoreConfigFilesFromWorkingDirectory()
        {
            //ファイル移行
            foreach (string file in Directory.GetFiles(getWorkingDirectory())) {

                string fileName = Path.GetFileName(file);
                File.Move(file, Properties.Settings.Default.AppDataDirectory + Properties.Settings.Default.WellatiaConfigDirectory + "\\" + fileName);
            }

            this.deleteWorkingDirecotry();
        }

        private void restoreConfigFileFromWorkingDirectory(string settingName)
        {
            File.Move(this.getWorkingDirectory() + "\\" + settingName + ".conf", Properties.Settings.Default.AppDataDirectory + Properties.Settings.Default.WellatiaConfigDirectory + "\\" + settingName + ".conf");
        }
        private void deleteWorkingDirecotry()
        {
            string path = this.getWorkingDirectory();

            //フォルダがあったら
            if (Directory.Exists(path)) {
                Directory.Delete(path, true);
            }
        }

        /// <summary>
        /// アプリケーションディレクトリのconfファイルをすべて削除する
        /// </summary>
        private void deleteConfigFiles()
        {
            string[] filePaths = Directory.GetFiles(Path.Combine(Properties.Settings.Default.AppDataDirectory, Properties.Settings.Default.WellatiaConfigDirectory));

            try {
                foreach (string filePath in filePaths) {
                    if (File.Exists(filePath)) {
                        File.Delete(filePath);
                    }
                }
            } catch {
            }
        }

        private string getWorkingDirectory()
        {

            return Properties.Settings.Default.AppDataDirectory + Properties.Settings.Default.WellatiaConfigDirectory + "\\_working";
        }

        /// <summary>
        /// 設定ファイルデフォルト値を作成する
        /// </summary>
        private void createAppDefaultSettingFiles()
        {
            deleteAppWorkDirectoryFiles();
            createDefaultNetworkSettings();
            createDefaultViewSettings();
            createDefaultHttpAlarmSettings();
            createDefaultCameraSettings();
            createDefaultWebAccessSettings();
            createDefaultRecSettings();
        }

        private void deleteAppWorkDirectory()
        {
            string path = Path.Combine(Properties.Settings.Default.AppDataDirectory, Properties.Settings.Default.WellatiaConfigWorkingDirectory);

            try {
                //フォルダがあったら中にあるファイルを削除してフォルダごと削除する
                if (Directory.Exists(path)) {
                    foreach (string file in Directory.GetFiles(path)) {
                        File.Delete(file);
                    }
                    Directory.Delete(path, true);
                }
            } catch {
            }
        }

        private void deleteAppWorkDirectoryFiles()
        {
            string path = Path.Combine(Properties.Settings.Default.AppDataDirectory, Properties.Settings.Default.WellatiaConfigWorkingDirectory);

            try {
                //フォルダがあったら中にあるファイルを削除する
                if (Directory.Exists(path)) {
                    foreach (string file in Directory.GetFiles(path)) {
                        File.Delete(file);
                    }
                }
            } catch {
            }
        }

        /// <summary>
        /// デフォルトネットワーク設定を作成する
        /// </summary>
        private void createDefaultNetworkSettings()
        {
            createDefaultNetworkConfigFile();
            createDefaultPortConfigFile();
            createDefaultServerNameConfigFile();
            createDefaultAileConfigFile();
            createDefaultNtpConfigFile();
            createDefaultResolvHeadConfigFile();
            createDefaultCameraTimeAdjstConfigFile();
            createDefaultAudioConfigFile();
            createDefaultPowerButtonConfigFile();

        }

        /// <summary>
        /// デフォルト表示設定を作成する
        /// </summary>
        private void createDefaultViewSettings()
        {
            createDefaultViewConfigFile();
        }

        /// <summary>
        /// デフォルトカメラ設定を作成する
        /// </summary>
        private void createDefaultCameraSettings()
        {
            createDefaultCameraConfigFile();
        }

        /// <summary>
        /// デフォルトWebアクセス設定を作成する
        /// </summary>
        private void createDefaultWebAccessSettings()
        {
            createDefaultWebAccessConfigFile();
        }

        /// <summary>
        /// デフォルト録画設定を作成する
        /// </summary>
        private void createDefaultRecSettings()
        {
            writeRecConfig(new RecConfig());
        }

        /// <summary>
        /// デフォルトHTTPアラーム設定を作成する
        /// </summary>
        private void createDefaultHttpAlarmSettings()
        {
            createDefaultHttpAlarmConfigFile();
        }

        /// <summary>
        /// デフォルトネットワーク設定ファイルを作成する
        /// </summary>
        private void createDefaultNetworkConfigFile()
        {
            writeNetworkConfig(new NetworkConfig(Properties.Settings.Default.DefaultIPAddress,
                                                 Properties.Settings.Default.DefaultSubnetMask,
                                                 Properties.Settings.Default.DefaultGateway
                                                ));
        }

        /// <summary>
        /// デフォルトポートファイルを作成する
        /// </summary>
        private void createDefaultPortConfigFile()
        {
            writePortConfig(new PortConfig(
                                                Properties.Settings.Default.DefaultPort
                                           ));
        }

        /// <summary>
        /// デフォルトサーバー名ファイルを作成する
        /// </summary>
        private void createDefaultServerNameConfigFile()
        {
            writeServerNameConfig(new ServerNameConfig(
                                                Properties.Settings.Default.DefaultIPAddress
                                           ));
        }

        /// <summary>
        /// デフォルトAile設定ファイルを作成する
        /// </summary>
        private void createDefaultAileConfigFile()
        {
            writeWellatiaConfig(new WellatiaConfig(
                                                Properties.Settings.Default.DefaultWellatiaPasswd
                                           ));
        }


        /// <summary>
        /// デフォルトNtp設定ファイルを作成する
        /// </summary>
        private void createDefaultNtpConfigFile()
        {
            writeNtpConfig(new NtpConfig(
                                                ""
                                           ));
        }


        /// <summary>
        /// デフォルトResolvHead設定ファイルを作成する
        /// </summary>
        private void createDefaultResolvHeadConfigFile()
        {
            writeResolvHeadConfig(new ResolvHeadConfig(
                                                ""
                                           ));
        }


        private void createDefaultResolvTailConfigFile()
        {
            writeResolvTailConfig();
        }


        private void createDefaultRebootScheduleConfigFile()
        {
            writeRebootScheduleConfig(new H264RefreshConfig(Properties.Settings.Default.DefaultH264Refresh));
        }

        /// <summary>
        /// カメラ時刻補正設定ファイル初期値
        /// </summary>
        private void createDefaultCameraTimeAdjstConfigFile()
        {
            writeCameraTimeAdjustConfig(new CameraTimeAdjustConfig(Properties.Settings.Default.DefaultCameraTimeAdjust));
        }


        /// <summary>
        /// 音声出力先設定ファイル　デフォルト
        /// </summary>
        private void createDefaultAudioConfigFile()
        {
            writeAudioConfig(new AudioConfig(Properties.Settings.Default.DefaultAudio));
        }


        /// <summary>
        /// 電源ボタン設定ファイル　デフォルト
        /// </summary>
        private void createDefaultPowerButtonConfigFile()
        {
            writePowerButtonConfig(new PowerButtonConfig(Properties.Settings.Default.DefaultPowerButton));
        }


        /// <summary>
        /// デフォルトView設定ファイルを作成する
        /// </summary>
        private void createDefaultViewConfigFile()
        {
            string defaultViewSplit = getDefaultViewrSplit();
            string defaultStartViewer = defaultViewSplit;
            List<ViewerCameraInfo> viewerCameraInfo = new List<ViewerCameraInfo>();

            //カメラ最大数分のエリアを用意しておく
            for (int i = 0; i < this.getMaxCameraNumber(); i++) {
                viewerCameraInfo.Add(new ViewerCameraInfo("", ""));
            }

            writeViewerConfig(new ViewerConfig(
                                                Properties.Settings.Default.DefaultViewerShowInfo,
                                                Properties.Settings.Default.DefaultViewerSeqTime,
                                                Properties.Settings.Default.DefaultViewerFitting,
                                                Properties.Settings.Default.DefaultSplitLineShow,
                                                defaultViewSplit,
                                                defaultStartViewer,
                                                Properties.Settings.Default.DefaultStartViewSeq,
                                                Properties.Settings.Default.DefaultCustomLayoutUse,
                                                Properties.Settings.Default.DefaultCustomLayoutVSplit,
                                                Properties.Settings.Default.DefaultCustomLayoutHSplit,
                                                viewerCameraInfo
                                           ));
        }

        /// <summary>
        /// デフォルトカメラ設定ファイルを作成する
        /// 最初は空で出力する
        /// </summary>
        private void createDefaultCameraConfigFile()
        {
            List<CameraInfo> configInfo = new List<CameraInfo>();

            writeCameraConfig(configInfo);

        }

        /// <summary>
        /// デフォルトWebアクセス設定ファイルを作成する
        /// </summary>
        private void createDefaultWebAccessConfigFile()
        {
            writeWebAccessConfig(new WebAccessConfig(
                                                        Properties.Settings.Default.DefaultWebAccessUser,
                                                        (Convert.ToBase64String(Encoding.UTF8.GetBytes(Properties.Settings.Default.DefaultWebAccessPassword)))
                                                    ));
        }

        /// <summary>
        /// デフォルトHTTPアラーム設定ファイルを作成する
        /// </summary>
        private void createDefaultHttpAlarmConfigFile()
        {
            writeHttpAlarmSettingConfig(new HttpAlarmSetting(
                                        Properties.Settings.Default.DefaultHttpAlarmRecievSleep,
                                        Properties.Settings.Default.DefaultHttpAlarmReciev,
                                        Properties.Settings.Default.DefaultHttpAlarmShowTime,
                                        Properties.Settings.Default.DefaultHttpAlarmWebAuth,
                                        Properties.Settings.Default.DefaultAlarmShowFrame,
                                        Properties.Settings.Default.DefaultAlarmShowIcon,
                                        Properties.Settings.Default.DefaultAlarmRingSound,
                                        Properties.Settings.Default.DefaultAlarmShowCamera
                        ));
        }

        /// <summary>
        /// 機器のFirmwareバージョンチェックを行う
        /// </summary>
        public bool checkFirVersion(TransferType type, ref string messageId, string ipAddress, string port, string userName, string passwd, ref HttpStatusCode statusCode)
        {

            bool result = false;

            dynamic reqJsObj = new DynamicJson();
            string url = string.Format(Properties.Settings.Default.AileProductInfoUrlFormat, ipAddress, port);

            //ネットワーク資格情報クラスにユーザー情報を保持
            NetworkCredential ncUserInfo = new NetworkCredential(userName, passwd);

            //要求フォームデータ文字エンコーディング準備
            Encoding encoding = Encoding.UTF8;

            //要求フォームデータ作成（data=xxxxxx）
            string postData = ("data=" + reqJsObj.ToString());

            byte[] bytSend = encoding.GetBytes(postData);

            //HTTPWebRequestオブジェクトの作成
            WebRequest webReq = (HttpWebRequest)WebRequest.Create(url);

            //リクエストヘッダの作成
            webReq.PreAuthenticate = true;
            webReq.Credentials = ncUserInfo;
            webReq.Timeout = 5000;
            webReq.Method = "POST";
            webReq.ContentType = "application/x-www-form-urlencoded";
            webReq.ContentLength = bytSend.Length;

            Stream strmWebReq = null;
            Stream strmWebRes = null;
            StreamReader strmReader = null;

            try {
                //要求ストリームを取得
                strmWebReq = webReq.GetRequestStream();
                strmWebReq.Write(bytSend, 0, bytSend.Length);
                strmWebReq.Close();

                //応答ストリームを取得
                strmWebRes = webReq.GetResponse().GetResponseStream();
                strmReader = new StreamReader(strmWebRes, encoding);

                //応答ストリームを読み取る
                dynamic resJsObj = DynamicJson.Parse(strmReader.ReadToEnd());

                //ステータス確認
                if ((int)resJsObj.status != 0) {//ステータスコードは[0]で成功
                    throw new Exception();
                }

                string firmVersion = ((string)resJsObj.data.ProductInfo.AileFirmVersion);
                string chkPattern = String.Empty;
                if (type == TransferType.UPLOAD) {
                    chkPattern = @"[0|A-Z]6.\d{2}.\d{2}";
                } else {
                    chkPattern = @"[0|A-Z][6|5|4|3].\d{2}.\d{2}";
                }
                //バージョン形式が一致すれば成功
                if (System.Text.RegularExpressions.Regex.IsMatch(firmVersion, chkPattern)) {
                    result = true;
                } else {
                    //バージョン不一致
                    messageId = "AS006E006";
                }

            } catch (Exception ex) {

                //webExceptionであるかを確認
                //webExceptionかつレスポンスコードが取得できた場合は、resposeの値
                //webExceptionかつレスポンスコードが取得できない場合は、ウェブステータスの値
                //それ以外の場合は、固定値
                if (ex.GetType().Equals(typeof(WebException))) {
                    var errRes = ((WebException)ex).Response as HttpWebResponse;
                    if (errRes != null) {
                        statusCode = errRes.StatusCode;
                        messageId = "AS006E003";
                        errRes.Close();
                    } else {
                        statusCode = (HttpStatusCode)0;
                        if (((WebException)ex).Status == WebExceptionStatus.Timeout ||
                            ((WebException)ex).Status == WebExceptionStatus.ConnectFailure) {
                            messageId = "AS006E004";
                        } else {
                            messageId = "AS006E004";
                        }
                    }
                } else {
                    //その他失敗
                    messageId = "AS006E004";
                }

            } finally {
                //ストリームを閉じる
                if (strmReader != null) strmReader.Close();
                if (strmWebReq != null) strmWebReq.Close();
                if (strmWebRes != null) strmWebRes.Close();
            }

            return result;
        }
    }
}
