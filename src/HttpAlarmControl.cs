/*
 * Settings view for HTTP alarm options. On entry or on Load it reads the stored setting through
 * m_main into httpAlarmSetting, then turns each string field into a combo box index or the
 * show-time text. Before the user leaves the view, alterCancelConfirm rebuilds newHttpAlarmSetting
 * from the controls and compares it field by field with the loaded copy, asking for confirmation
 * only when they differ. Saving asks for confirmation, checks the show time against 5..60, and
 * only when m_main.saveAs() returns OK rebuilds httpAlarmSetting from the controls, writes it,
 * zips it and reloads the view. The two structs at the end hold camera recording and recording
 * schedule values as strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NetworkMoniteringnitRenvivel
{
    public class HttpAlarmControl : BaseControl
    {
        /// <summary>
        /// Values last read from config; they are the baseline for change detection, and after a
        /// save they are replaced by the values taken from the controls.
        /// </summary>
        private HttpAlarmSetting httpAlarmSetting;
        /// <summary>
        /// Scratch copy rebuilt from the controls on every isAlterConfigContents call; it is only
        /// compared, never written.
        /// </summary>
        private HttpAlarmSetting newHttpAlarmSetting;

        //------------------------------------------------
        // 定数宣言
        //------------------------------------------------
        //アラーム表示時間
        private const int MIN_ALARM_SHOW_TIME = 5;
        private const int MAX_ALARM_SHOW_TIME = 60;

        public HttpAlarmControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// この設定画面に遷移時の初期化処理
        /// </summary>
        public override void initializeControls()
        {
            // Order matters: setControlDataFromConfig reads httpAlarmSetting, which readConfigFile
            // fills.
            readConfigFile();
            setControlDataFromConfig();
        }

        public override void MoveInThisView()
        {
            // Reloads from config every time the view is entered, so edits that were not saved are
            // dropped.
            initializeControls();
        }

        /// <summary>
        /// 更新が必要か調べる
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        public override bool isAlterConfigContents(object ctrl)
        {
            // Defaults to no change; only a differing field or the base check turns it true.
            bool ret = false;

            if (base.alterCancelConfirm(ctrl))
            {
                //AUE用画面切替かそれ以外のエリアの操作の場合
                return true;
            }

            // The receive-sleep value has no control on this screen, so it is carried over from
            // the loaded copy and left out of the comparison below. When a combo has no selection,
            // its SelectedIndex -1 is stored as "-1".
            setConfigOutDataForView(ref newHttpAlarmSetting, httpAlarmSetting.httpAlarm_RecieveSleep);

            //変更の有無
            if (!newHttpAlarmSetting.httpAlarm_Recieve.Equals(httpAlarmSetting.httpAlarm_Recieve) ||
                !newHttpAlarmSetting.httpAlarm_ShowTime.Equals(httpAlarmSetting.httpAlarm_ShowTime) ||
                !newHttpAlarmSetting.httpAlarm_WebAuth.Equals(httpAlarmSetting.httpAlarm_WebAuth) ||
                !newHttpAlarmSetting.alarmShowFrame.Equals(httpAlarmSetting.alarmShowFrame) ||
                !newHttpAlarmSetting.alarmShowIcon.Equals(httpAlarmSetting.alarmShowIcon) ||
                !newHttpAlarmSetting.alarmRingSound.Equals(httpAlarmSetting.alarmRingSound) ||
                !newHttpAlarmSetting.alarmShowCamera.Equals(httpAlarmSetting.alarmShowCamera)
                )
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// 確認画面
        /// </summary>
        public override bool alterCancelConfirm(object ctrl)
        {
            // True means leaving is allowed; with no changes the user leaves without a dialog.
            bool ret = true;

            if (base.alterCancelConfirm(ctrl))
            {
                //AUE用画面切替かそれ以外のエリアの操作の場合
                return true;
            }

            // Runs the same base check again before comparing the fields.
            if (isAlterConfigContents(ctrl))
            {
                //画面変更があった場合
                string messageTitle = m_main.dsAileConfig.getMessageTitle("AS001CNF002");
                string message = m_main.dsAileConfig.getMessage("AS001I007");

                Form_Confirmation form_Confimation = new Form_Confirmation(messageTitle, new string[] { message });
                // The handlers are empty; the result comes only from the DialogResult of
                // ShowDialog.
                form_Confimation.btnOKEvent += new Form_Confirmation.OK(confirmOKEvent);
                form_Confimation.btnCancelEvent += new Form_Confirmation.Cancel(confirmCancelEvent);
                // OK lets the user leave and discards the edits; any other result keeps the user
                // on this view.
                if (form_Confimation.ShowDialog() == DialogResult.OK)
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// ロード時の処理
        /// </summary>
        private void HttpAlarmControl_Load(object sender, EventArgs e)
        {
            // The base class sets m_main; before it is set there is no config to read, so the
            // controls keep their designer values.
            if (m_main != null)
            {
                initializeControls();
            }
        }

        /// <summary>
        /// アラーム表示時間の入力制限
        /// </summary>
        private void txtHttpAlarmShowTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only numeric keys are allowed. Together with MaxLength 2 this limits input to two
            // digits, so values such as 0–4 or 61–99 can still be typed and are rejected only on
            // save.
            LimitedInputText.KeyPress_Numeric(sender, e);
        }

        private void txtHttpAlarmShowTime_TextChanged(object sender, EventArgs e)
        {
            LimitedInputText.TextChange_Numeric((TextBox)sender, e);
        }

        private void btnSaveConfigure_Click(object sender, EventArgs e)
        {
            // The user confirms before validation; if they cancel, nothing is checked or written.
            Form_Confirmation form_Confimation = new Form_Confirmation(NetworkMoniteringnitRenvivel.Properties.Resources.VIEWSETTING, new string[] { m_main.dsAileConfig.getMessage("AS001I004") });
            form_Confimation.btnOKEvent += new Form_Confirmation.OK(confirmOKEvent);
            form_Confimation.btnCancelEvent += new Form_Confirmation.Cancel(confirmCancelEvent);
            if (form_Confimation.ShowDialog() == DialogResult.OK)
            {
                string message = "";
                // On invalid input, an error dialog shows the message that the validator filled
                // in, both dialogs are disposed, and nothing is saved.
                if(this.validateHttpAlarmSettingInput(ref message) == false)
                {
                    Form_Error alert = new Form_Error(m_main.dsAileConfig.getMessageTitle("AS001ERR004"), message);
                    alert.ShowDialog();
                    alert.Dispose();
                    form_Confimation.Dispose();
                    return;
                }

                // Writing happens only when saveAs returns OK. Otherwise httpAlarmSetting keeps
                // its old values and the controls keep the user's edits.
                if (m_main.saveAs() == DialogResult.OK)
                {
                    //HTTPアラーム受信スリープ設定
                    string alarm_recv_sleep = httpAlarmSetting.httpAlarm_RecieveSleep;

                    //設定内容を反映
                    setConfigOutDataForView(ref httpAlarmSetting, alarm_recv_sleep);

                    // Order: write the setting, register it through saveAsZip, then reload, so the
                    // controls and the baseline match what was stored.
                    m_main.writeHttpAlarmSettingConfig(httpAlarmSetting);

                    //管理ソフトAileConfig.dbに登録
                    m_main.saveAsZip();
                    // Rereading also resets httpAlarmSetting, so the next change check compares
                    // against the saved values.
                    initializeControls();

                    string msg = m_main.dsAileConfig.getMessage("AS009I001");
                    Form_Complete com = new Form_Complete(NetworkMoniteringnitRenvivel.Properties.Resources.HTTPALARMSETTING, msg);
                    com.ShowDialog();
                    com.Dispose();
                }
            }
            form_Confimation.Dispose();
        }

        /// <summary>
        /// Empty handlers; they are subscribed only so that the dialog has something to call.
        /// </summary>
        private void confirmOKEvent()
        {
        }

        private void confirmCancelEvent()
        {
        }

        /// <summary>
        /// XMLファイルから取得した設定情報を保持
        /// </summary>
        private void readConfigFile()
        {
            if (m_main != null)
            {
                // Filled by reference. If m_main is null, httpAlarmSetting keeps its current
                // value.
                m_main.readHttpAlarmSettingConfig(ref this.httpAlarmSetting);
            }
        }

        /// <summary>
        /// 画面初期化
        /// </summary>
        private void setControlDataFromConfig()
        {
            if (m_main != null)
            {

                // Same pattern for each field. Null or empty leaves the control as it is.
                // Int32.Parse throws FormatException on non-numeric text. -1 means unset and is
                // replaced by the app-settings default. The combos have two items, so any index
                // other than -1, 0 or 1 makes SelectedIndex throw ArgumentOutOfRangeException.
                if (httpAlarmSetting.httpAlarm_Recieve != null && !httpAlarmSetting.httpAlarm_Recieve.Equals(""))
                {
                    int tmp_httpAlarm_Recieve = Int32.Parse(httpAlarmSetting.httpAlarm_Recieve);
                    // Example: a stored "-1" selects the index parsed from DefaultHttpAlarmReciev
                    // instead.
                    if (tmp_httpAlarm_Recieve == -1)
                    {
                        //未設定UDATAはデフォルト値(しない)を設定する
                        tmp_httpAlarm_Recieve = Int32.Parse(NetworkMoniteringnitRenvivel.Properties.Settings.Default.DefaultHttpAlarmReciev);
                    }
                    cmbHttAlarmRecieve.SelectedIndex = tmp_httpAlarm_Recieve;
                }

                if (httpAlarmSetting.httpAlarm_ShowTime != null && !httpAlarmSetting.httpAlarm_ShowTime.Equals(""))
                {
                    // Parsed only for the range check; when in range, the original text is shown
                    // unchanged. Example: "3" is below 5, so the default text is shown, while "30"
                    // is shown as "30".
                    int tmp_httpAlarm_ShowTime = Int32.Parse(httpAlarmSetting.httpAlarm_ShowTime);
                    string tmp_httpAlarm_ShowTimeText = httpAlarmSetting.httpAlarm_ShowTime;
                    if (tmp_httpAlarm_ShowTime < MIN_ALARM_SHOW_TIME || tmp_httpAlarm_ShowTime > MAX_ALARM_SHOW_TIME)
                    {
                        //範囲外の場合はデフォルト値を設定する
                        tmp_httpAlarm_ShowTimeText = NetworkMoniteringnitRenvivel.Properties.Settings.Default.DefaultHttpAlarmShowTime;
                    }
                    txtHttpAlarmShowTime.Text = tmp_httpAlarm_ShowTimeText;
                }

                if (httpAlarmSetting.httpAlarm_WebAuth != null && !httpAlarmSetting.httpAlarm_WebAuth.Equals(""))
                {
                    int tmp_httpAlarm_WebAuth = Int32.Parse(httpAlarmSetting.httpAlarm_WebAuth);
                    if (tmp_httpAlarm_WebAuth == -1)
                    {
                        //未設定UDATAはデフォルト値(する)を設定する
                        tmp_httpAlarm_WebAuth = Int32.Parse(NetworkMoniteringnitRenvivel.Properties.Settings.Default.DefaultHttpAlarmWebAuth);
                    }

                    cmbHttpAlarmWebAuth.SelectedIndex = tmp_httpAlarm_WebAuth;
                }

                if (httpAlarmSetting.alarmShowFrame != null && !httpAlarmSetting.alarmShowFrame.Equals(""))
                {
                    int tmp_alarmShowFrame = Int32.Parse(httpAlarmSetting.alarmShowFrame);
                    if (tmp_alarmShowFrame == -1)
                    {
                        //未設定UDATAはデフォルト値を設定する
                        tmp_alarmShowFrame = Int32.Parse(NetworkMoniteringnitRenvivel.Properties.Settings.Default.DefaultAlarmShowFrame);
                    }

                    cmbAlarmShowFrame.SelectedIndex = tmp_alarmShowFrame;
                }

                if (httpAlarmSetting.alarmShowIcon != null && !httpAlarmSetting.alarmShowIcon.Equals(""))
                {
                    int tmp_alarmShowIcon = Int32.Parse(httpAlarmSetting.alarmShowIcon);
                    if (tmp_alarmShowIcon == -1)
                    {
                        //未設定UDATAはデフォルト値を設定する
                        tmp_alarmShowIcon = Int32.Parse(NetworkMoniteringnitRenvivel.Properties.Settings.Default.DefaultAlarmShowIcon);
                    }
                    cmbAlarmShowIcon.SelectedIndex = tmp_alarmShowIcon;
                }

                if (httpAlarmSetting.alarmRingSound != null && !httpAlarmSetting.alarmRingSound.Equals(""))
                {
                    int tmp_alarmRingSound = Int32.Parse(httpAlarmSetting.alarmRingSound);
                    if (tmp_alarmRingSound == -1)
                    {
                        //未設定UDATAはデフォルト値(しない)を設定する
                        tmp_alarmRingSound = Int32.Parse(NetworkMoniteringnitRenvivel.Properties.Settings.Default.DefaultAlarmRingSound);
                    }
                    cmbAlarmRingSound.SelectedIndex = tmp_alarmRingSound;
                }

                if (httpAlarmSetting.alarmShowCamera != null && !httpAlarmSetting.alarmShowCamera.Equals(""))
                {
                    int tmp_alarmShowCamera = Int32.Parse(httpAlarmSetting.alarmShowCamera);
                    if (tmp_alarmShowCamera == -1)
                    {
                        //未設定UDATAはデフォルト値を設定する
                        tmp_alarmShowCamera = Int32.Parse(NetworkMoniteringnitRenvivel.Properties.Settings.Default.DefaultAlarmShowCamera);
                    }
                    cmbAlarmShowCamera.SelectedIndex = tmp_alarmShowCamera;
                }
            }
        }

        /// <summary>
        /// The parameter shadows the field of the same name. Through ref it is replaced by a new
        /// HttpAlarmSetting built from the current controls, with receive-sleep first and each
        /// combo index as text.
        /// </summary>
        private void setConfigOutDataForView(ref HttpAlarmSetting httpAlarmSetting, string alarm_recv_sleep)
        {
            httpAlarmSetting = new HttpAlarmSetting(
                alarm_recv_sleep,
                this.cmbHttAlarmRecieve.SelectedIndex.ToString(),
                this.txtHttpAlarmShowTime.Text,
                this.cmbHttpAlarmWebAuth.SelectedIndex.ToString(),
                this.cmbAlarmShowFrame.SelectedIndex.ToString(),
                this.cmbAlarmShowIcon.SelectedIndex.ToString(),
                this.cmbAlarmRingSound.SelectedIndex.ToString(),
                this.cmbAlarmShowCamera.SelectedIndex.ToString());
        }


        /// <summary>
        /// 入力内容を検証する
        /// </summary>
        private bool validateHttpAlarmSettingInput(ref string message)
        {
            // Only the show time is validated; the combos are DropDownList, so they cannot hold
            // free text.
            bool ret = true;
            ret = this.IsValidateTxtBoxSecond(this.txtHttpAlarmShowTime.Text, ref message);
            return ret;
        }
        /// <summary>
        /// 指定された文字列内の時間が有効かを確認する
        /// </summary>
        /// <param name="seqTime"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool IsValidateTxtBoxSecond(string seqTime, ref string message)
        {
            bool ret = true;
            // Empty text fails before parsing, so int.Parse below only sees non-empty text.
            if (seqTime.Equals(""))
            {
                ret = false;
                message = this.m_main.dsAileConfig.getMessage("AS009E001");
            }

            if (ret)
            {
                // Example: "4" fails because it is below 5, while "5" and "60" pass; both failures
                // use the same message.
                int tmp_Time = int.Parse(seqTime);
                if (tmp_Time < MIN_ALARM_SHOW_TIME || tmp_Time > MAX_ALARM_SHOW_TIME)
                {
                    ret = false;
                    message = this.m_main.dsAileConfig.getMessage("AS009E001");
                }
            }

            return ret;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer creates it, so only the base is disposed
            // then.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. For each combo, the item order fixes the index saved to config: the
        /// first item is 0 and the second is 1. txtHttpAlarmShowTime starts at "10" and is limited
        /// to two characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlWebUserSetting = new System.Windows.Forms.Panel();
            this.txtHttpAlarmShowTimePosifix = new System.Windows.Forms.Label();
            this.cmbHttAlarmRecieve = new System.Windows.Forms.ComboBox();
            this.txtHttpAlarmShowTime = new System.Windows.Forms.TextBox();
            this.cmbHttpAlarmWebAuth = new System.Windows.Forms.ComboBox();
            this.lblHttAlarmRecieve = new System.Windows.Forms.Label();
            this.lblHttpAlarmWebAuth = new System.Windows.Forms.Label();
            this.lblHttpAlarmShowTime = new System.Windows.Forms.Label();
            this.pnlStartMonitor = new System.Windows.Forms.Panel();
            this.cmbAlarmRingSound = new System.Windows.Forms.ComboBox();
            this.cmbAlarmShowFrame = new System.Windows.Forms.ComboBox();
            this.cmbAlarmShowCamera = new System.Windows.Forms.ComboBox();
            this.cmbAlarmShowIcon = new System.Windows.Forms.ComboBox();
            this.lblAlarmShowCamera = new System.Windows.Forms.Label();
            this.lblAlarmShowIcon = new System.Windows.Forms.Label();
            this.lblAlarmRingSound = new System.Windows.Forms.Label();
            this.lblAlarmShowFrame = new System.Windows.Forms.Label();
            this.lblHttpAlarmRecieveAction = new System.Windows.Forms.Label();
            this.btnSaveConfigure = new System.Windows.Forms.Button();
            this.pnlWebUserSetting.SuspendLayout();
            this.pnlStartMonitor.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlWebUserSetting
            // 
            this.pnlWebUserSetting.BackColor = System.Drawing.Color.White;
            this.pnlWebUserSetting.Controls.Add(this.txtHttpAlarmShowTimePosifix);
            this.pnlWebUserSetting.Controls.Add(this.cmbHttAlarmRecieve);
            this.pnlWebUserSetting.Controls.Add(this.txtHttpAlarmShowTime);
            this.pnlWebUserSetting.Controls.Add(this.cmbHttpAlarmWebAuth);
            this.pnlWebUserSetting.Controls.Add(this.lblHttAlarmRecieve);
            this.pnlWebUserSetting.Controls.Add(this.lblHttpAlarmWebAuth);
            this.pnlWebUserSetting.Controls.Add(this.lblHttpAlarmShowTime);
            this.pnlWebUserSetting.Location = new System.Drawing.Point(6, 7);
            this.pnlWebUserSetting.Name = "pnlWebUserSetting";
            this.pnlWebUserSetting.Size = new System.Drawing.Size(667, 78);
            this.pnlWebUserSetting.TabIndex = 1;
            // 
            // txtHttpAlarmShowTimePosifix
            // 
            this.txtHttpAlarmShowTimePosifix.BackColor = System.Drawing.Color.White;
            this.txtHttpAlarmShowTimePosifix.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold);
            this.txtHttpAlarmShowTimePosifix.Location = new System.Drawing.Point(562, 11);
            this.txtHttpAlarmShowTimePosifix.Name = "txtHttpAlarmShowTimePosifix";
            this.txtHttpAlarmShowTimePosifix.Size = new System.Drawing.Size(88, 25);
            this.txtHttpAlarmShowTimePosifix.TabIndex = 99;
            this.txtHttpAlarmShowTimePosifix.Text = "秒(５～６０)";
            this.txtHttpAlarmShowTimePosifix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbHttAlarmRecieve
            // 
            this.cmbHttAlarmRecieve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHttAlarmRecieve.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbHttAlarmRecieve.FormattingEnabled = true;
            this.cmbHttAlarmRecieve.Items.AddRange(new object[] {
            "しない*",
            "する"});
            this.cmbHttAlarmRecieve.Location = new System.Drawing.Point(211, 10);
            this.cmbHttAlarmRecieve.Name = "cmbHttAlarmRecieve";
            this.cmbHttAlarmRecieve.Size = new System.Drawing.Size(110, 26);
            this.cmbHttAlarmRecieve.TabIndex = 1;
            // 
            // txtHttpAlarmShowTime
            // 
            this.txtHttpAlarmShowTime.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtHttpAlarmShowTime.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtHttpAlarmShowTime.Location = new System.Drawing.Point(514, 10);
            this.txtHttpAlarmShowTime.MaxLength = 2;
            this.txtHttpAlarmShowTime.Name = "txtHttpAlarmShowTime";
            this.txtHttpAlarmShowTime.Size = new System.Drawing.Size(46, 27);
            this.txtHttpAlarmShowTime.TabIndex = 2;
            this.txtHttpAlarmShowTime.Text = "10";
            this.txtHttpAlarmShowTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHttpAlarmShowTime.TextChanged += new System.EventHandler(this.txtHttpAlarmShowTime_TextChanged);
            this.txtHttpAlarmShowTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHttpAlarmShowTime_KeyPress);
            // 
            // cmbHttpAlarmWebAuth
            // 
            this.cmbHttpAlarmWebAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHttpAlarmWebAuth.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbHttpAlarmWebAuth.FormattingEnabled = true;
            this.cmbHttpAlarmWebAuth.Items.AddRange(new object[] {
            "しない",
            "する*"});
            this.cmbHttpAlarmWebAuth.Location = new System.Drawing.Point(211, 42);
            this.cmbHttpAlarmWebAuth.Name = "cmbHttpAlarmWebAuth";
            this.cmbHttpAlarmWebAuth.Size = new System.Drawing.Size(110, 26);
            this.cmbHttpAlarmWebAuth.TabIndex = 3;
            // 
            // lblHttAlarmRecieve
            // 
            this.lblHttAlarmRecieve.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblHttAlarmRecieve.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHttAlarmRecieve.Location = new System.Drawing.Point(14, 10);
            this.lblHttAlarmRecieve.Name = "lblHttAlarmRecieve";
            this.lblHttAlarmRecieve.Size = new System.Drawing.Size(188, 26);
            this.lblHttAlarmRecieve.TabIndex = 99;
            this.lblHttAlarmRecieve.Text = "HTTPアラーム受信";
            this.lblHttAlarmRecieve.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHttpAlarmWebAuth
            // 
            this.lblHttpAlarmWebAuth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblHttpAlarmWebAuth.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHttpAlarmWebAuth.Location = new System.Drawing.Point(14, 42);
            this.lblHttpAlarmWebAuth.Name = "lblHttpAlarmWebAuth";
            this.lblHttpAlarmWebAuth.Size = new System.Drawing.Size(188, 26);
            this.lblHttpAlarmWebAuth.TabIndex = 99;
            this.lblHttpAlarmWebAuth.Text = "WEBユーザー認証";
            this.lblHttpAlarmWebAuth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHttpAlarmShowTime
            // 
            this.lblHttpAlarmShowTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblHttpAlarmShowTime.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHttpAlarmShowTime.Location = new System.Drawing.Point(341, 10);
            this.lblHttpAlarmShowTime.Name = "lblHttpAlarmShowTime";
            this.lblHttpAlarmShowTime.Size = new System.Drawing.Size(166, 26);
            this.lblHttpAlarmShowTime.TabIndex = 99;
            this.lblHttpAlarmShowTime.Text = "アラーム表示時間";
            this.lblHttpAlarmShowTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlStartMonitor
            // 
            this.pnlStartMonitor.BackColor = System.Drawing.Color.White;
            this.pnlStartMonitor.Controls.Add(this.cmbAlarmRingSound);
            this.pnlStartMonitor.Controls.Add(this.cmbAlarmShowFrame);
            this.pnlStartMonitor.Controls.Add(this.cmbAlarmShowCamera);
            this.pnlStartMonitor.Controls.Add(this.cmbAlarmShowIcon);
            this.pnlStartMonitor.Controls.Add(this.lblAlarmShowCamera);
            this.pnlStartMonitor.Controls.Add(this.lblAlarmShowIcon);
            this.pnlStartMonitor.Controls.Add(this.lblAlarmRingSound);
            this.pnlStartMonitor.Controls.Add(this.lblAlarmShowFrame);
            this.pnlStartMonitor.Controls.Add(this.lblHttpAlarmRecieveAction);
            this.pnlStartMonitor.Location = new System.Drawing.Point(6, 90);
            this.pnlStartMonitor.Name = "pnlStartMonitor";
            this.pnlStartMonitor.Size = new System.Drawing.Size(667, 100);
            this.pnlStartMonitor.TabIndex = 2;
            // 
            // cmbAlarmRingSound
            // 
            this.cmbAlarmRingSound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmRingSound.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbAlarmRingSound.FormattingEnabled = true;
            this.cmbAlarmRingSound.IntegralHeight = false;
            this.cmbAlarmRingSound.Items.AddRange(new object[] {
            "しない*",
            "する"});
            this.cmbAlarmRingSound.Location = new System.Drawing.Point(207, 63);
            this.cmbAlarmRingSound.Name = "cmbAlarmRingSound";
            this.cmbAlarmRingSound.Size = new System.Drawing.Size(110, 26);
            this.cmbAlarmRingSound.TabIndex = 3;
            // 
            // cmbAlarmShowFrame
            // 
            this.cmbAlarmShowFrame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmShowFrame.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbAlarmShowFrame.FormattingEnabled = true;
            this.cmbAlarmShowFrame.IntegralHeight = false;
            this.cmbAlarmShowFrame.Items.AddRange(new object[] {
            "しない*",
            "する"});
            this.cmbAlarmShowFrame.Location = new System.Drawing.Point(207, 31);
            this.cmbAlarmShowFrame.Name = "cmbAlarmShowFrame";
            this.cmbAlarmShowFrame.Size = new System.Drawing.Size(110, 26);
            this.cmbAlarmShowFrame.TabIndex = 1;
            // 
            // cmbAlarmShowCamera
            // 
            this.cmbAlarmShowCamera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmShowCamera.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbAlarmShowCamera.FormattingEnabled = true;
            this.cmbAlarmShowCamera.Items.AddRange(new object[] {
            "しない*",
            "する"});
            this.cmbAlarmShowCamera.Location = new System.Drawing.Point(510, 63);
            this.cmbAlarmShowCamera.Name = "cmbAlarmShowCamera";
            this.cmbAlarmShowCamera.Size = new System.Drawing.Size(110, 26);
            this.cmbAlarmShowCamera.TabIndex = 4;
            // 
            // cmbAlarmShowIcon
            // 
            this.cmbAlarmShowIcon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmShowIcon.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbAlarmShowIcon.FormattingEnabled = true;
            this.cmbAlarmShowIcon.Items.AddRange(new object[] {
            "しない*",
            "する"});
            this.cmbAlarmShowIcon.Location = new System.Drawing.Point(510, 31);
            this.cmbAlarmShowIcon.Name = "cmbAlarmShowIcon";
            this.cmbAlarmShowIcon.Size = new System.Drawing.Size(110, 26);
            this.cmbAlarmShowIcon.TabIndex = 2;
            // 
            // lblAlarmShowCamera
            // 
            this.lblAlarmShowCamera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblAlarmShowCamera.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAlarmShowCamera.Location = new System.Drawing.Point(337, 63);
            this.lblAlarmShowCamera.Name = "lblAlarmShowCamera";
            this.lblAlarmShowCamera.Size = new System.Drawing.Size(166, 26);
            this.lblAlarmShowCamera.TabIndex = 99;
            this.lblAlarmShowCamera.Text = "アラームカメラ表示切替";
            this.lblAlarmShowCamera.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAlarmShowIcon
            // 
            this.lblAlarmShowIcon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblAlarmShowIcon.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAlarmShowIcon.Location = new System.Drawing.Point(337, 31);
            this.lblAlarmShowIcon.Name = "lblAlarmShowIcon";
            this.lblAlarmShowIcon.Size = new System.Drawing.Size(166, 26);
            this.lblAlarmShowIcon.TabIndex = 99;
            this.lblAlarmShowIcon.Text = "アラームアイコン";
            this.lblAlarmShowIcon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAlarmRingSound
            // 
            this.lblAlarmRingSound.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblAlarmRingSound.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAlarmRingSound.Location = new System.Drawing.Point(10, 63);
            this.lblAlarmRingSound.Name = "lblAlarmRingSound";
            this.lblAlarmRingSound.Size = new System.Drawing.Size(188, 26);
            this.lblAlarmRingSound.TabIndex = 99;
            this.lblAlarmRingSound.Text = "アラーム音";
            this.lblAlarmRingSound.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAlarmShowFrame
            // 
            this.lblAlarmShowFrame.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblAlarmShowFrame.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAlarmShowFrame.Location = new System.Drawing.Point(10, 31);
            this.lblAlarmShowFrame.Name = "lblAlarmShowFrame";
            this.lblAlarmShowFrame.Size = new System.Drawing.Size(188, 26);
            this.lblAlarmShowFrame.TabIndex = 99;
            this.lblAlarmShowFrame.Text = "アラーム枠表示";
            this.lblAlarmShowFrame.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHttpAlarmRecieveAction
            // 
            this.lblHttpAlarmRecieveAction.AutoSize = true;
            this.lblHttpAlarmRecieveAction.BackColor = System.Drawing.SystemColors.Info;
            this.lblHttpAlarmRecieveAction.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHttpAlarmRecieveAction.Location = new System.Drawing.Point(11, 8);
            this.lblHttpAlarmRecieveAction.Name = "lblHttpAlarmRecieveAction";
            this.lblHttpAlarmRecieveAction.Size = new System.Drawing.Size(138, 18);
            this.lblHttpAlarmRecieveAction.TabIndex = 99;
            this.lblHttpAlarmRecieveAction.Text = "HTTPアラーム受信動作";
            // 
            // btnSaveConfigure
            // 
            this.btnSaveConfigure.Location = new System.Drawing.Point(302, 199);
            this.btnSaveConfigure.Name = "btnSaveConfigure";
            this.btnSaveConfigure.Size = new System.Drawing.Size(75, 23);
            this.btnSaveConfigure.TabIndex = 3;
            this.btnSaveConfigure.Text = "設定保存";
            this.btnSaveConfigure.UseVisualStyleBackColor = true;
            this.btnSaveConfigure.Click += new System.EventHandler(this.btnSaveConfigure_Click);
            // 
            // HttpAlarmControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSaveConfigure);
            this.Controls.Add(this.pnlStartMonitor);
            this.Controls.Add(this.pnlWebUserSetting);
            this.Name = "HttpAlarmControl";
            this.Size = new System.Drawing.Size(678, 509);
            this.Load += new System.EventHandler(this.HttpAlarmControl_Load);
            this.pnlWebUserSetting.ResumeLayout(false);
            this.pnlWebUserSetting.PerformLayout();
            this.pnlStartMonitor.ResumeLayout(false);
            this.pnlStartMonitor.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer container; it stays null here because InitializeComponent never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlWebUserSetting;
        private System.Windows.Forms.Label txtHttpAlarmShowTimePosifix;
        private System.Windows.Forms.ComboBox cmbHttAlarmRecieve;
        private System.Windows.Forms.TextBox txtHttpAlarmShowTime;
        private System.Windows.Forms.ComboBox cmbHttpAlarmWebAuth;
        private System.Windows.Forms.Label lblHttAlarmRecieve;
        private System.Windows.Forms.Label lblHttpAlarmWebAuth;
        private System.Windows.Forms.Label lblHttpAlarmShowTime;
        private System.Windows.Forms.Panel pnlStartMonitor;
        private System.Windows.Forms.ComboBox cmbAlarmShowFrame;
        private System.Windows.Forms.ComboBox cmbAlarmShowIcon;
        private System.Windows.Forms.Label lblAlarmShowIcon;
        private System.Windows.Forms.Label lblAlarmShowFrame;
        private System.Windows.Forms.Label lblHttpAlarmRecieveAction;
        private System.Windows.Forms.ComboBox cmbAlarmRingSound;
        private System.Windows.Forms.ComboBox cmbAlarmShowCamera;
        private System.Windows.Forms.Label lblAlarmShowCamera;
        private System.Windows.Forms.Label lblAlarmRingSound;
        private System.Windows.Forms.Button btnSaveConfigure;
    }

    /// <summary>
    /// カメラのId、cameraName、recType、skipFrame、カメラ構成情報取得時に使用する。
    /// </summary>
    public struct CameraRecInfo
    {
        /// <summary>
        /// Fields must all be assigned in every constructor, as C# requires for struct
        /// constructors; each one below does so.
        /// </summary>
        public string cameraID;                 //カメラID
        public string cameraName;               //カメラ属性表示名
        public string recType;                  //録画タイプ
        public string skipFrame;                //コマ落とし
        public bool isSettingSkipFrame;         //コマ落とし設定
        public CameraInfo camInfo;              //カメラ構成情報

        /// <summary>
        /// No ID is given here, so cameraID is set to an empty string.
        /// </summary>
        public CameraRecInfo(string cameraName, string recType, string skipFrame)
        {
            this.cameraID = "";
            this.cameraName = cameraName;
            this.recType = recType;
            this.skipFrame = skipFrame;
            this.isSettingSkipFrame = false;
            // Each constructor without an info argument creates a new CameraInfo, and
            // isSettingSkipFrame is false unless passed in.
            this.camInfo = new CameraInfo();
        }

        public CameraRecInfo(string cameraID, string cameraName, string recType, string skipFrame)
        {
            this.cameraID = cameraID;
            this.cameraName = cameraName;
            this.recType = recType;
            this.skipFrame = skipFrame;
            this.isSettingSkipFrame = false;
            this.camInfo = new CameraInfo();
        }

        public CameraRecInfo(string cameraID, string cameraName, string recType, string skipFrame, CameraInfo info)
        {
            this.cameraID = cameraID;
            this.cameraName = cameraName;
            this.recType = recType;
            this.skipFrame = skipFrame;
            this.isSettingSkipFrame = false;
            // Built through the CameraInfo(CameraInfo) constructor rather than by assigning info
            // directly.
            this.camInfo = new CameraInfo(info);
        }

        public CameraRecInfo(string cameraID, string cameraName, string recType, string skipFrame, bool isSettingSkipFrame)
        {
            this.cameraID = cameraID;
            this.cameraName = cameraName;
            this.recType = recType;
            this.skipFrame = skipFrame;
            this.isSettingSkipFrame = isSettingSkipFrame;
            this.camInfo = new CameraInfo();
        }

        public CameraRecInfo(string cameraID, string cameraName, string recType, string skipFrame, bool isSettingSkipFrame, CameraInfo info)
        {
            this.cameraID = cameraID;
            this.cameraName = cameraName;
            this.recType = recType;
            this.skipFrame = skipFrame;
            this.isSettingSkipFrame = isSettingSkipFrame;
            this.camInfo = new CameraInfo(info);
        }
    }

    /// <summary>
    /// 録画スケジュール情報
    /// </summary>
    public struct RecScheduleInfo
    {
        /// <summary>
        /// Schedule fields are plain strings, stored as given without parsing.
        /// </summary>
        public string week;                     //曜日
        public string startTime;                //開始時刻
        public string endTime;                  //終了時刻

        public RecScheduleInfo(string week, string startTime, string endTime)
        {
            this.week = week;
            this.startTime = startTime;
            this.endTime = endTime;
        }
    }
}
