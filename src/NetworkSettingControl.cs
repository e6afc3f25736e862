/*
 * Settings screen for network values (IP address, subnet mask, gateway, HTTP port, DNS, NTP) and
 * management values (password, camera time adjustment, audio output, power button). Entering the
 * view fills the combo boxes from the main form's data set, reads each configuration through the
 * main form into fields, and shows those values. The fields are the baseline that
 * isAlterConfigContents compares against. Saving asks for confirmation, validates the input, asks
 * the main form for a save target, writes every configuration, calls saveAsZip and reloads the
 * screen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace NetworkMoniteringnitRenvivel
{
    /// <summary>
    /// ネットワーク設定/管理設定
    /// </summary>
    public class NetworkSettingControl : BaseControl
    {
        /// <summary>
        /// Filled by readConfigFile through ref parameters; they hold the values as last read and
        /// are the baseline for change detection.
        /// </summary>
        private NetworkConfig networkConfig;
        private PortConfig portConfig;
        private WellatiaConfig wellatiaConfig;
        private NtpConfig ntpConfig;
        private ResolvHeadConfig resolvHeadConfig;
        private CameraTimeAdjustConfig cameraTimeAdjustConfig;
        private AudioConfig audioConfig;
        private PowerButtonConfig powerButtonConfig;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlNetworkSetting;
        private System.Windows.Forms.PictureBox picNetworkIcon;
        private System.Windows.Forms.Label lblNetworkSetting;
        private System.Windows.Forms.Label lblIpAddress;
        private System.Windows.Forms.Label lblSubnetMask;
        private System.Windows.Forms.Label lblGateway;
        private System.Windows.Forms.Label lblHttpPort;
        private System.Windows.Forms.Label lblDns;
        private System.Windows.Forms.Label lblNtp;
        private IPInputControl ipAddressInputControl;
        private IPInputControl subnetMaskInputControl;
        private IPInputControl gatewayInputControl;
        private System.Windows.Forms.TextBox txtHttpPort;
        private IPInputControl dnsInputControl;
        private IPInputControl ntpInputControl;
        private System.Windows.Forms.Panel pnlManagementSetting;
        private System.Windows.Forms.PictureBox picManagementIcon;
        private System.Windows.Forms.Label lblManagementSetting;
        private System.Windows.Forms.Label lblManagementPassword;
        private System.Windows.Forms.Label lblCameraTimeAdjust;
        private System.Windows.Forms.Label lblAudio;
        private System.Windows.Forms.Label lblPowerButton;
        private System.Windows.Forms.TextBox txtManagementPassword;
        private System.Windows.Forms.ComboBox cmbCameraTimeAdjust;
        private System.Windows.Forms.ComboBox cmbAudio;
        private System.Windows.Forms.ComboBox cmbPowerButton;
        private System.Windows.Forms.Button btnSaveConfigure;

        public NetworkSettingControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// この設定画面に遷移時の初期化処理
        /// </summary>
        public override void initializeControls()
        {
            //コンボボックスの項目
            setComboItemFromDataset("CameraTimeAdjust", cmbCameraTimeAdjust, m_main.dsAileConfig.getCameraTimeAdjustSettingItems());
            setComboItemFromDataset("Audio", cmbAudio, m_main.dsAileConfig.getAudioSettingItems());
            setComboItemFromDataset("PowerButton", cmbPowerButton, m_main.dsAileConfig.getPowerButtonSettingItems());

            // Reading must follow the combo fill, and display must follow reading, because
            // selectComboItem only searches items already added and otherwise keeps the default
            // selection chosen there.
            readConfigFile();
            setControlDataFromConfig();
        }

        public override void MoveInThisView()
        {
            // Entering the view again discards any edits on screen and reloads every value through
            // readConfigFile.
            initializeControls();
        }

        /// <summary>
        /// 更新が必要か調べる
        /// </summary>
        public override bool isAlterConfigContents(object ctrl)
        {
            bool ret = false;

            if (base.alterCancelConfirm(ctrl))
            {
                // Any object other than this screen counts as changed; the field comparison below
                // runs only for this screen itself.
                return true;
            }

            //変更の有無
            if (!ipAddressInputControl.GetAddressValue().Equals(networkConfig.ipAddress) ||
                !subnetMaskInputControl.GetAddressValue().Equals(networkConfig.subnetMask) ||
                !gatewayInputControl.GetAddressValue().Equals(networkConfig.gateway) ||
                !txtHttpPort.Text.Equals(portConfig.port) ||
                !dnsInputControl.GetNtpAddressValue().Equals(resolvHeadConfig.dnsAddress) ||
                !ntpInputControl.GetNtpAddressValue().Equals(ntpConfig.ntpAddress) ||
                !txtManagementPassword.Text.Equals(wellatiaConfig.passwd) ||
                !getComboValue(cmbCameraTimeAdjust).Equals(cameraTimeAdjustConfig.cameraTimeAdj) ||
                !getComboValue(cmbAudio).Equals(audioConfig.output) ||
                !getComboValue(cmbPowerButton).Equals(powerButtonConfig.powerButton)
                )
            {
                // Comparison is by exact string, so a port read as "80" and typed as "080" counts
                // as changed. DNS and NTP go through the same getter the save path uses.
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// 確認画面
        /// </summary>
        public override bool alterCancelConfirm(object ctrl)
        {
            bool ret = true;

            if (base.alterCancelConfirm(ctrl))
            {
                // Other controls need no confirmation.
                return true;
            }

            // A dialog appears only when a value differs from the baseline. OK gives true; any
            // other result, including closing the window, gives false.
            if (isAlterConfigContents(ctrl))
            {
                //画面変更があった場合
                string messageTitle = m_main.dsAileConfig.getMessageTitle("AS001CNF002");
                string message = m_main.dsAileConfig.getMessage("AS001I007");

                Form_Confirmation form_Confimation = new Form_Confirmation(messageTitle, new string[] { message });
                form_Confimation.btnOKEvent += new Form_Confirmation.OK(confirmOKEvent);
                form_Confimation.btnCancelEvent += new Form_Confirmation.Cancel(confirmCancelEvent);
                if (form_Confimation.ShowDialog() == DialogResult.OK)
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                form_Confimation.Dispose();
            }
            return ret;
        }

        private void btnSaveConfigure_Click(object sender, EventArgs e)
        {
            Form_Confirmation form_Confimation = new Form_Confirmation(NetworkMoniteringnitRenvivel.Properties.Resources.NETWORKSETTING, new string[] { m_main.dsAileConfig.getMessage("AS001I004") });
            form_Confimation.btnOKEvent += new Form_Confirmation.OK(confirmOKEvent);
            form_Confimation.btnCancelEvent += new Form_Confirmation.Cancel(confirmCancelEvent);
            if (form_Confimation.ShowDialog() == DialogResult.OK)
            {
                string message = "";
                // Validation runs only after the user confirms. On failure, the message for the
                // first failed check is shown and nothing is written.
                if (this.validateNetworkSettingInput(ref message) == false)
                {
                    Form_Error alert = new Form_Error(m_main.dsAileConfig.getMessageTitle("AS001ERR004"), message);
                    alert.ShowDialog();
                    alert.Dispose();
                    form_Confimation.Dispose();
                    // Both dialogs are disposed before returning early, because the Dispose at the
                    // end is skipped.
                    return;
                }

                // Any result from saveAs other than OK skips every write without a further
                // message.
                if (m_main.saveAs() == DialogResult.OK)
                {
                    // Read once and used for both the network configuration and the server name.
                    string ipAddress = ipAddressInputControl.GetAddressValue();

                    m_main.writeNetworkConfig(new NetworkConfig(ipAddress, subnetMaskInputControl.GetAddressValue(), gatewayInputControl.GetAddressValue()));
                    //サーバー名はIPアドレスと同じにする
                    m_main.writeServerNameConfig(new ServerNameConfig(ipAddress));
                    m_main.writePortConfig(new PortConfig(txtHttpPort.Text));
                    m_main.writeWellatiaConfig(new WellatiaConfig(txtManagementPassword.Text));
                    m_main.writeNtpConfig(new NtpConfig(ntpInputControl.GetNtpAddressValue()));
                    m_main.writeResolvHeadConfig(new ResolvHeadConfig(dnsInputControl.GetNtpAddressValue()));
                    m_main.writeCameraTimeAdjustConfig(new CameraTimeAdjustConfig(getComboValue(cmbCameraTimeAdjust)));
                    m_main.writeAudioConfig(new AudioConfig(getComboValue(cmbAudio)));
                    m_main.writePowerButtonConfig(new PowerButtonConfig(getComboValue(cmbPowerButton)));

                    // Called only after every write call above has run.
                    m_main.saveAsZip();
                    // Reloads through readConfigFile so that the baseline fields and the screen
                    // are refreshed after the writes.
                    initializeControls();

                    string msg = m_main.dsAileConfig.getMessage("AS002I001");
                    Form_Complete com = new Form_Complete(NetworkMoniteringnitRenvivel.Properties.Resources.NETWORKSETTING, msg);
                    com.ShowDialog();
                    com.Dispose();
                }
            }
            form_Confimation.Dispose();
        }

        /// <summary>
        /// Empty handlers; the flow depends only on the value ShowDialog returns.
        /// </summary>
        private void confirmOKEvent()
        {
        }

        private void confirmCancelEvent()
        {
        }

        /// <summary>
        /// 数字のみ入力
        /// </summary>
        private void txtNumeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by the port and password boxes, both wired to these handlers.
            LimitedInputText.KeyPress_Numeric(sender, e);
        }

        private void txtNumeric_TextChanged(object sender, EventArgs e)
        {
            LimitedInputText.TextChange_Numeric((TextBox)sender, e);
        }

        /// <summary>
        /// confファイルから設定情報を取得して保持
        /// </summary>
        private void readConfigFile()
        {
            // Each call fills its field by ref; setControlDataFromConfig and isAlterConfigContents
            // read these fields afterwards.
            m_main.readNetworkConfig(ref this.networkConfig);
            m_main.readPortConfig(ref this.portConfig);
            m_main.readWellatiaConfig(ref this.wellatiaConfig);
            m_main.readNtpConfig(ref this.ntpConfig);
            m_main.readResolvHeadConfig(ref this.resolvHeadConfig);
            m_main.readCameraTimeAdjustConfig(ref this.cameraTimeAdjustConfig);
            m_main.readAudioConfig(ref this.audioConfig);
            m_main.readPowerButtonConfig(ref this.powerButtonConfig);
        }

        /// <summary>
        /// 画面に設定値を表示
        /// </summary>
        private void setControlDataFromConfig()
        {
            // Each address string is split into the input control's parts.
            ipAddressInputControl.SetIPAdressFromString(networkConfig.ipAddress);
            subnetMaskInputControl.SetIPAdressFromString(networkConfig.subnetMask);
            gatewayInputControl.SetIPAdressFromString(networkConfig.gateway);
            txtHttpPort.Text = portConfig.port;

            //DNS、NTPは未設定なら空白になる
            dnsInputControl.SetIPAdressFromString(resolvHeadConfig.dnsAddress);
            ntpInputControl.SetIPAdressFromString(ntpConfig.ntpAddress);

            txtManagementPassword.Text = wellatiaConfig.passwd;

            //一致する項目がなければデフォルト項目のまま
            selectComboItem(cmbCameraTimeAdjust, cameraTimeAdjustConfig.cameraTimeAdj);
            selectComboItem(cmbAudio, audioConfig.output);
            selectComboItem(cmbPowerButton, powerButtonConfig.powerButton);
        }

        /// <summary>
        /// コンボボックスへの項目追加。デフォルト値の項目にデフォルト表示文字を付与して選択する
        /// </summary>
        /// <param name="itemKey">デフォルト値の項目名（itemKey + "Default"）</param>
        /// <param name="cmbObj">コンボボックス</param>
        /// <param name="setDataRows">項目データ行</param>
        private void setComboItemFromDataset(string itemKey, ComboBox cmbObj, DataRow[] setDataRows)
        {
            // Looks up the row named itemKey + "Default" (for example "Audio" becomes
            // "AudioDefault") and takes its Value as text.
            string dbValue = m_main.dsAileConfig.getBodySettingDefaultItems(string.Format("{0}Default", itemKey))["Value"].ToString();
            int defaultIndex = 0;
            cmbObj.Items.Clear();
            foreach (DataRow one in setDataRows)
            {
                string nameValue = one["Name"].ToString();
                // Matching compares string forms of Value. A matching item gets DefaultValueSign
                // appended after a space, and its position is recorded. If nothing matches, index
                // 0 is selected; if several match, each is marked and the last one is selected.
                if (one["Value"].ToString().Equals(dbValue))
                {
                    nameValue = nameValue + " " + NetworkMoniteringnitRenvivel.Properties.Settings.Default.DefaultValueSign;
                    defaultIndex = cmbObj.Items.Count;
                }
                // Key is the label shown and Value the raw data value; getComboValue and
                // selectComboItem read these back.
                cmbObj.Items.Add(new DictionaryEntry() { Key = nameValue, Value = one["Value"] });
            }
            cmbObj.DisplayMember = "Key";
            cmbObj.ValueMember = "Value";
            // With no rows, index 0 is out of range for an empty list and this setter throws.
            cmbObj.SelectedIndex = defaultIndex;
        }

        private void selectComboItem(ComboBox cmbObj, string value)
        {
            // Linear search on string value; the first match wins. With no match, the selection
            // stays where setComboItemFromDataset left it.
            for (int i = 0; i < cmbObj.Items.Count; i++)
            {
                if (((DictionaryEntry)cmbObj.Items[i]).Value.ToString().Equals(value))
                {
                    cmbObj.SelectedIndex = i;
                    break;
                }
            }
        }

        private string getComboValue(ComboBox cmbObj)
        {
            // Needs a selected item, because unboxing a null SelectedItem to DictionaryEntry
            // throws.
            return ((DictionaryEntry)cmbObj.SelectedItem).Value.ToString();
        }

        /// <summary>
        /// 入力内容を検証する
        /// </summary>
        private bool validateNetworkSettingInput(ref string message)
        {
            string msgID = "";
            string ipAddress = ipAddressInputControl.GetAddressValue();
            string subnetMask = subnetMaskInputControl.GetAddressValue();
            string gateway = gatewayInputControl.GetAddressValue();
            string ntp = ntpInputControl.GetNtpAddressValue();
            string dns = dnsInputControl.GetNtpAddressValue();

            //形式チェック
            if (!inputValidation.validateIpFormat(ipAddress, ref msgID) ||
                !inputValidation.validateSubnetmaskFormat(subnetMask, ref msgID) ||
                !inputValidation.validateGatewayFormat(gateway, ref msgID) ||
                !inputValidation.validatePortValue(txtHttpPort.Text, ref msgID) ||
                !inputValidation.validateNtpIpFormat(ntp, ref msgID) ||
                !inputValidation.validateDnsFormat(dns, ref msgID) ||
                !inputValidation.validateManagementPassword(txtManagementPassword.Text, ref msgID))
            {
                // msgID holds the ID set by whichever check failed first; the || chain stops
                // there, so later fields go unchecked.
                message = m_main.dsAileConfig.getMessage(msgID);
                return false;
            }

            //使用できないアドレスのチェック（登録済みカメラのアドレスとの重複を含む）
            List<CameraInfo> cameraInfo = new List<CameraInfo>();
            // The camera list is read again on every validation.
            m_main.readCameraConfig(ref cameraInfo);
            if (!inputValidation.validateSubnetmaskLimited(subnetMask) ||
                !inputValidation.validateIpLimited(ipAddress, subnetMask, cameraInfo, ipAddress, gateway, false) ||
                !inputValidation.validateGatewayLimited(ipAddress, gateway, subnetMask, cameraInfo, ipAddress, false) ||
                !inputValidation.validateNtpLimited(ntp) ||
                !inputValidation.validateDnsLimited(dns))
            {
                // Every range and conflict failure uses this one message, unlike the format
                // checks, which each supply their own ID.
                message = m_main.dsAileConfig.getMessage("AS002E001");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with the network panel on top, the management panel below and the save
        /// button under both. The port and password boxes allow 5 characters, disable the IME and
        /// share the numeric input handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlNetworkSetting = new System.Windows.Forms.Panel();
            this.picNetworkIcon = new System.Windows.Forms.PictureBox();
            this.lblNetworkSetting = new System.Windows.Forms.Label();
            this.lblIpAddress = new System.Windows.Forms.Label();
            this.lblSubnetMask = new System.Windows.Forms.Label();
            this.lblGateway = new System.Windows.Forms.Label();
            this.lblHttpPort = new System.Windows.Forms.Label();
            this.lblDns = new System.Windows.Forms.Label();
            this.lblNtp = new System.Windows.Forms.Label();
            this.ipAddressInputControl = new NetworkMoniteringnitRenvivel.IPInputControl();
            this.subnetMaskInputControl = new NetworkMoniteringnitRenvivel.IPInputControl();
            this.gatewayInputControl = new NetworkMoniteringnitRenvivel.IPInputControl();
            this.txtHttpPort = new System.Windows.Forms.TextBox();
            this.dnsInputControl = new NetworkMoniteringnitRenvivel.IPInputControl();
            this.ntpInputControl = new NetworkMoniteringnitRenvivel.IPInputControl();
            this.pnlManagementSetting = new System.Windows.Forms.Panel();
            this.picManagementIcon = new System.Windows.Forms.PictureBox();
            this.lblManagementSetting = new System.Windows.Forms.Label();
            this.lblManagementPassword = new System.Windows.Forms.Label();
            this.lblCameraTimeAdjust = new System.Windows.Forms.Label();
            this.lblAudio = new System.Windows.Forms.Label();
            this.lblPowerButton = new System.Windows.Forms.Label();
            this.txtManagementPassword = new System.Windows.Forms.TextBox();
            this.cmbCameraTimeAdjust = new System.Windows.Forms.ComboBox();
            this.cmbAudio = new System.Windows.Forms.ComboBox();
            this.cmbPowerButton = new System.Windows.Forms.ComboBox();
            this.btnSaveConfigure = new System.Windows.Forms.Button();
            this.pnlNetworkSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNetworkIcon)).BeginInit();
            this.pnlManagementSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picManagementIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlNetworkSetting
            // 
            this.pnlNetworkSetting.BackColor = System.Drawing.Color.White;
            this.pnlNetworkSetting.Controls.Add(this.picNetworkIcon);
            this.pnlNetworkSetting.Controls.Add(this.lblNetworkSetting);
            this.pnlNetworkSetting.Controls.Add(this.lblIpAddress);
            this.pnlNetworkSetting.Controls.Add(this.ipAddressInputControl);
            this.pnlNetworkSetting.Controls.Add(this.lblSubnetMask);
            this.pnlNetworkSetting.Controls.Add(this.subnetMaskInputControl);
            this.pnlNetworkSetting.Controls.Add(this.lblGateway);
            this.pnlNetworkSetting.Controls.Add(this.gatewayInputControl);
            this.pnlNetworkSetting.Controls.Add(this.lblHttpPort);
            this.pnlNetworkSetting.Controls.Add(this.txtHttpPort);
            this.pnlNetworkSetting.Controls.Add(this.lblDns);
            this.pnlNetworkSetting.Controls.Add(this.dnsInputControl);
            this.pnlNetworkSetting.Controls.Add(this.lblNtp);
            this.pnlNetworkSetting.Controls.Add(this.ntpInputControl);
            this.pnlNetworkSetting.Location = new System.Drawing.Point(6, 7);
            this.pnlNetworkSetting.Name = "pnlNetworkSetting";
            this.pnlNetworkSetting.Size = new System.Drawing.Size(667, 246);
            this.pnlNetworkSetting.TabIndex = 1;
            // 
            // picNetworkIcon
            // 
            this.picNetworkIcon.Image = NetworkMoniteringnitRenvivel.Properties.Resources.BodySettingIcon;
            this.picNetworkIcon.Location = new System.Drawing.Point(14, 8);
            this.picNetworkIcon.Name = "picNetworkIcon";
            this.picNetworkIcon.Size = new System.Drawing.Size(25, 25);
            this.picNetworkIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picNetworkIcon.TabIndex = 99;
            this.picNetworkIcon.TabStop = false;
            // 
            // lblNetworkSetting
            // 
            this.lblNetworkSetting.AutoSize = true;
            this.lblNetworkSetting.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNetworkSetting.Location = new System.Drawing.Point(39, 10);
            this.lblNetworkSetting.Name = "lblNetworkSetting";
            this.lblNetworkSetting.Size = new System.Drawing.Size(113, 20);
            this.lblNetworkSetting.TabIndex = 99;
            this.lblNetworkSetting.Text = "ネットワーク設定";
            // 
            // lblIpAddress
            // 
            this.lblIpAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblIpAddress.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblIpAddress.Location = new System.Drawing.Point(14, 40);
            this.lblIpAddress.Name = "lblIpAddress";
            this.lblIpAddress.Size = new System.Drawing.Size(160, 25);
            this.lblIpAddress.TabIndex = 99;
            this.lblIpAddress.Text = "IPアドレス";
            this.lblIpAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ipAddressInputControl
            // 
            this.ipAddressInputControl.Location = new System.Drawing.Point(180, 40);
            this.ipAddressInputControl.Name = "ipAddressInputControl";
            this.ipAddressInputControl.Size = new System.Drawing.Size(400, 25);
            this.ipAddressInputControl.TabIndex = 1;
            // 
            // lblSubnetMask
            // 
            this.lblSubnetMask.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblSubnetMask.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSubnetMask.Location = new System.Drawing.Point(14, 74);
            this.lblSubnetMask.Name = "lblSubnetMask";
            this.lblSubnetMask.Size = new System.Drawing.Size(160, 25);
            this.lblSubnetMask.TabIndex = 99;
            this.lblSubnetMask.Text = "サブネットマスク";
            this.lblSubnetMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // subnetMaskInputControl
            // 
            this.subnetMaskInputControl.Location = new System.Drawing.Point(180, 74);
            this.subnetMaskInputControl.Name = "subnetMaskInputControl";
            this.subnetMaskInputControl.Size = new System.Drawing.Size(400, 25);
            this.subnetMaskInputControl.TabIndex = 2;
            // 
            // lblGateway
            // 
            this.lblGateway.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblGateway.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblGateway.Location = new System.Drawing.Point(14, 108);
            this.lblGateway.Name = "lblGateway";
            this.lblGateway.Size = new System.Drawing.Size(160, 25);
            this.lblGateway.TabIndex = 99;
            this.lblGateway.Text = "デフォルトゲートウェイ";
            this.lblGateway.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gatewayInputControl
            // 
            this.gatewayInputControl.Location = new System.Drawing.Point(180, 108);
            this.gatewayInputControl.Name = "gatewayInputControl";
            this.gatewayInputControl.Size = new System.Drawing.Size(400, 25);
            this.gatewayInputControl.TabIndex = 3;
            // 
            // lblHttpPort
            // 
            this.lblHttpPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblHttpPort.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHttpPort.Location = new System.Drawing.Point(14, 142);
            this.lblHttpPort.Name = "lblHttpPort";
            this.lblHttpPort.Size = new System.Drawing.Size(160, 25);
            this.lblHttpPort.TabIndex = 99;
            this.lblHttpPort.Text = "HTTPポート番号";
            this.lblHttpPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHttpPort
            // 
            this.txtHttpPort.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtHttpPort.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtHttpPort.Location = new System.Drawing.Point(180, 142);
            this.txtHttpPort.MaxLength = 5;
            this.txtHttpPort.Name = "txtHttpPort";
            this.txtHttpPort.Size = new System.Drawing.Size(73, 25);
            this.txtHttpPort.TabIndex = 4;
            this.txtHttpPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHttpPort.TextChanged += new System.EventHandler(this.txtNumeric_TextChanged);
            this.txtHttpPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumeric_KeyPress);
            // 
            // lblDns
            // 
            this.lblDns.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblDns.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDns.Location = new System.Drawing.Point(14, 176);
            this.lblDns.Name = "lblDns";
            this.lblDns.Size = new System.Drawing.Size(160, 25);
            this.lblDns.TabIndex = 99;
            this.lblDns.Text = "DNSサーバー";
            this.lblDns.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dnsInputControl
            // 
            this.dnsInputControl.Location = new System.Drawing.Point(180, 176);
            this.dnsInputControl.Name = "dnsInputControl";
            this.dnsInputControl.Size = new System.Drawing.Size(400, 25);
            this.dnsInputControl.TabIndex = 5;
            // 
            // lblNtp
            // 
            this.lblNtp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblNtp.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNtp.Location = new System.Drawing.Point(14, 210);
            this.lblNtp.Name = "lblNtp";
            this.lblNtp.Size = new System.Drawing.Size(160, 25);
            this.lblNtp.TabIndex = 99;
            this.lblNtp.Text = "NTPサーバー";
            this.lblNtp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ntpInputControl
            // 
            this.ntpInputControl.Location = new System.Drawing.Point(180, 210);
            this.ntpInputControl.Name = "ntpInputControl";
            this.ntpInputControl.Size = new System.Drawing.Size(400, 25);
            this.ntpInputControl.TabIndex = 6;
            // 
            // pnlManagementSetting
            // 
            this.pnlManagementSetting.BackColor = System.Drawing.Color.White;
            this.pnlManagementSetting.Controls.Add(this.picManagementIcon);
            this.pnlManagementSetting.Controls.Add(this.lblManagementSetting);
            this.pnlManagementSetting.Controls.Add(this.lblManagementPassword);
            this.pnlManagementSetting.Controls.Add(this.txtManagementPassword);
            this.pnlManagementSetting.Controls.Add(this.lblCameraTimeAdjust);
            this.pnlManagementSetting.Controls.Add(this.cmbCameraTimeAdjust);
            this.pnlManagementSetting.Controls.Add(this.lblAudio);
            this.pnlManagementSetting.Controls.Add(this.cmbAudio);
            this.pnlManagementSetting.Controls.Add(this.lblPowerButton);
            this.pnlManagementSetting.Controls.Add(this.cmbPowerButton);
            this.pnlManagementSetting.Location = new System.Drawing.Point(6, 261);
            this.pnlManagementSetting.Name = "pnlManagementSetting";
            this.pnlManagementSetting.Size = new System.Drawing.Size(667, 178);
            this.pnlManagementSetting.TabIndex = 2;
            // 
            // picManagementIcon
            // 
            this.picManagementIcon.Image = NetworkMoniteringnitRenvivel.Properties.Resources.BodySettingIcon;
            this.picManagementIcon.Location = new System.Drawing.Point(14, 8);
            this.picManagementIcon.Name = "picManagementIcon";
            this.picManagementIcon.Size = new System.Drawing.Size(25, 25);
            this.picManagementIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picManagementIcon.TabIndex = 99;
            this.picManagementIcon.TabStop = false;
            // 
            // lblManagementSetting
            // 
            this.lblManagementSetting.AutoSize = true;
            this.lblManagementSetting.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblManagementSetting.Location = new System.Drawing.Point(39, 10);
            this.lblManagementSetting.Name = "lblManagementSetting";
            this.lblManagementSetting.Size = new System.Drawing.Size(69, 20);
            this.lblManagementSetting.TabIndex = 99;
            this.lblManagementSetting.Text = "管理設定";
            // 
            // lblManagementPassword
            // 
            this.lblManagementPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblManagementPassword.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblManagementPassword.Location = new System.Drawing.Point(14, 40);
            this.lblManagementPassword.Name = "lblManagementPassword";
            this.lblManagementPassword.Size = new System.Drawing.Size(160, 25);
            this.lblManagementPassword.TabIndex = 99;
            this.lblManagementPassword.Text = "管理パスワード";
            this.lblManagementPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtManagementPassword
            // 
            this.txtManagementPassword.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtManagementPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtManagementPassword.Location = new System.Drawing.Point(180, 40);
            this.txtManagementPassword.MaxLength = 5;
            this.txtManagementPassword.Name = "txtManagementPassword";
            this.txtManagementPassword.Size = new System.Drawing.Size(73, 25);
            this.txtManagementPassword.TabIndex = 1;
            this.txtManagementPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtManagementPassword.TextChanged += new System.EventHandler(this.txtNumeric_TextChanged);
            this.txtManagementPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumeric_KeyPress);
            // 
            // lblCameraTimeAdjust
            // 
            this.lblCameraTimeAdjust.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCameraTimeAdjust.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCameraTimeAdjust.Location = new System.Drawing.Point(14, 74);
            this.lblCameraTimeAdjust.Name = "lblCameraTimeAdjust";
            this.lblCameraTimeAdjust.Size = new System.Drawing.Size(160, 25);
            this.lblCameraTimeAdjust.TabIndex = 99;
            this.lblCameraTimeAdjust.Text = "カメラ時刻補正";
            this.lblCameraTimeAdjust.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCameraTimeAdjust
            // 
            this.cmbCameraTimeAdjust.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCameraTimeAdjust.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbCameraTimeAdjust.FormattingEnabled = true;
            this.cmbCameraTimeAdjust.Location = new System.Drawing.Point(180, 74);
            this.cmbCameraTimeAdjust.Name = "cmbCameraTimeAdjust";
            this.cmbCameraTimeAdjust.Size = new System.Drawing.Size(160, 26);
            this.cmbCameraTimeAdjust.TabIndex = 2;
            // 
            // lblAudio
            // 
            this.lblAudio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblAudio.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAudio.Location = new System.Drawing.Point(14, 108);
            this.lblAudio.Name = "lblAudio";
            this.lblAudio.Size = new System.Drawing.Size(160, 25);
            this.lblAudio.TabIndex = 99;
            this.lblAudio.Text = "音声出力先";
            this.lblAudio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbAudio
            // 
            this.cmbAudio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAudio.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbAudio.FormattingEnabled = true;
            this.cmbAudio.Location = new System.Drawing.Point(180, 108);
            this.cmbAudio.Name = "cmbAudio";
            this.cmbAudio.Size = new System.Drawing.Size(160, 26);
            this.cmbAudio.TabIndex = 3;
            // 
            // lblPowerButton
            // 
            this.lblPowerButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblPowerButton.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPowerButton.Location = new System.Drawing.Point(14, 142);
            this.lblPowerButton.Name = "lblPowerButton";
            this.lblPowerButton.Size = new System.Drawing.Size(160, 25);
            this.lblPowerButton.TabIndex = 99;
            this.lblPowerButton.Text = "電源ボタン";
            this.lblPowerButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbPowerButton
            // 
            this.cmbPowerButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPowerButton.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbPowerButton.FormattingEnabled = true;
            this.cmbPowerButton.Location = new System.Drawing.Point(180, 142);
            this.cmbPowerButton.Name = "cmbPowerButton";
            this.cmbPowerButton.Size = new System.Drawing.Size(160, 26);
            this.cmbPowerButton.TabIndex = 4;
            // 
            // btnSaveConfigure
            // 
            this.btnSaveConfigure.Location = new System.Drawing.Point(308, 453);
            this.btnSaveConfigure.Name = "btnSaveConfigure";
            this.btnSaveConfigure.Size = new System.Drawing.Size(75, 23);
            this.btnSaveConfigure.TabIndex = 3;
            this.btnSaveConfigure.Text = "設定保存";
            this.btnSaveConfigure.UseVisualStyleBackColor = true;
            this.btnSaveConfigure.Click += new System.EventHandler(this.btnSaveConfigure_Click);
            // 
            // NetworkSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSaveConfigure);
            this.Controls.Add(this.pnlManagementSetting);
            this.Controls.Add(this.pnlNetworkSetting);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "NetworkSettingControl";
            this.Size = new System.Drawing.Size(678, 597);
            this.pnlNetworkSetting.ResumeLayout(false);
            this.pnlNetworkSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNetworkIcon)).EndInit();
            this.pnlManagementSetting.ResumeLayout(false);
            this.pnlManagementSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picManagementIcon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
