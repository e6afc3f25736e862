namespace NetworkMoniteringnitRenvivel
{
    partial class Form_SettingUpload
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.lblWellatiaIpAddress = new System.Windows.Forms.Label();
            this.lblWellatiaHttpPort = new System.Windows.Forms.Label();
            this.lblWebUserName = new System.Windows.Forms.Label();
            this.lblWebAccessPasswd = new System.Windows.Forms.Label();
            this.lblUploadSettingFile = new System.Windows.Forms.Label();
            this.txtWellatiaHttpPort = new System.Windows.Forms.TextBox();
            this.txtWebUserName = new System.Windows.Forms.TextBox();
            this.txtWebAccessPasswd = new System.Windows.Forms.TextBox();
            this.txtUploadSettingFile = new System.Windows.Forms.TextBox();
            this.btnUploadFileSelect = new System.Windows.Forms.Button();
            this.btnSettingUpload = new System.Windows.Forms.Button();
            this.openUploadFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.wellatiaIpInputControl = new IPInputControl();
            this.pnlUploadWait = new System.Windows.Forms.Panel();
            this.uploadProgressBar = new System.Windows.Forms.ProgressBar();
            this.lblUploadPleaseWait = new System.Windows.Forms.Label();
            this.pnlUploadWait.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblWellatiaIpAddress
            // 
            this.lblWellatiaIpAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblWellatiaIpAddress.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblWellatiaIpAddress.Location = new System.Drawing.Point(12, 16);
            this.lblWellatiaIpAddress.Name = "lblWellatiaIpAddress";
            this.lblWellatiaIpAddress.Size = new System.Drawing.Size(150, 20);
            this.lblWellatiaIpAddress.TabIndex = 99;
            this.lblWellatiaIpAddress.Text = "IPアドレス";
            // 
            // lblWellatiaHttpPort
            // 
            this.lblWellatiaHttpPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblWellatiaHttpPort.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblWellatiaHttpPort.Location = new System.Drawing.Point(12, 48);
            this.lblWellatiaHttpPort.Name = "lblWellatiaHttpPort";
            this.lblWellatiaHttpPort.Size = new System.Drawing.Size(150, 20);
            this.lblWellatiaHttpPort.TabIndex = 99;
            this.lblWellatiaHttpPort.Text = "HTTPポート";
            // 
            // lblWebUserName
            // 
            this.lblWebUserName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblWebUserName.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblWebUserName.Location = new System.Drawing.Point(12, 80);
            this.lblWebUserName.Name = "lblWebUserName";
            this.lblWebUserName.Size = new System.Drawing.Size(150, 20);
            this.lblWebUserName.TabIndex = 99;
            this.lblWebUserName.Text = "ユーザー名";
            // 
            // lblWebAccessPasswd
            // 
            this.lblWebAccessPasswd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblWebAccessPasswd.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblWebAccessPasswd.Location = new System.Drawing.Point(12, 112);
            this.lblWebAccessPasswd.Name = "lblWebAccessPasswd";
            this.lblWebAccessPasswd.Size = new System.Drawing.Size(150, 20);
            this.lblWebAccessPasswd.TabIndex = 99;
            this.lblWebAccessPasswd.Text = "パスワード";
            // 
            // lblUploadSettingFile
            // 
            this.lblUploadSettingFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblUploadSettingFile.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblUploadSettingFile.Location = new System.Drawing.Point(12, 144);
            this.lblUploadSettingFile.Name = "lblUploadSettingFile";
            this.lblUploadSettingFile.Size = new System.Drawing.Size(150, 20);
            this.lblUploadSettingFile.TabIndex = 99;
            this.lblUploadSettingFile.Text = "アップロードファイル";
            // 
            // txtWellatiaHttpPort
            // 
            this.txtWellatiaHttpPort.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.txtWellatiaHttpPort.Location = new System.Drawing.Point(170, 45);
            this.txtWellatiaHttpPort.MaxLength = 5;
            this.txtWellatiaHttpPort.Name = "txtWellatiaHttpPort";
            this.txtWellatiaHttpPort.Size = new System.Drawing.Size(73, 27);
            this.txtWellatiaHttpPort.TabIndex = 2;
            this.txtWellatiaHttpPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWellatiaHttpPort.TextChanged += new System.EventHandler(this.txtWellatiaHttpPort_TextChanged);
            this.txtWellatiaHttpPort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWellatiaHttpPort_KeyDown);
            this.txtWellatiaHttpPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWellatiaHttpPort_KeyPress);
            // 
            // txtWebUserName
            // 
            this.txtWebUserName.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.txtWebUserName.Location = new System.Drawing.Point(170, 77);
            this.txtWebUserName.MaxLength = 32;
            this.txtWebUserName.Name = "txtWebUserName";
            this.txtWebUserName.Size = new System.Drawing.Size(319, 27);
            this.txtWebUserName.TabIndex = 3;
            // 
            // txtWebAccessPasswd
            // 
            this.txtWebAccessPasswd.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.txtWebAccessPasswd.Location = new System.Drawing.Point(170, 109);
            this.txtWebAccessPasswd.MaxLength = 32;
            this.txtWebAccessPasswd.Name = "txtWebAccessPasswd";
            this.txtWebAccessPasswd.PasswordChar = '*';
            this.txtWebAccessPasswd.Size = new System.Drawing.Size(319, 27);
            this.txtWebAccessPasswd.TabIndex = 4;
            // 
            // txtUploadSettingFile
            // 
            this.txtUploadSettingFile.AllowDrop = true;
            this.txtUploadSettingFile.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.txtUploadSettingFile.Location = new System.Drawing.Point(170, 141);
            this.txtUploadSettingFile.Name = "txtUploadSettingFile";
            this.txtUploadSettingFile.Size = new System.Drawing.Size(458, 27);
            this.txtUploadSettingFile.TabIndex = 5;
            this.txtUploadSettingFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtUploadSettingFile_DragDrop);
            this.txtUploadSettingFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtUploadSettingFile_DragEnter);
            this.txtUploadSettingFile.DoubleClick += new System.EventHandler(this.txtUploadSettingFile_DoubleClick);
            this.txtUploadSettingFile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUploadSettingFile_KeyPress);
            // 
            // btnUploadFileSelect
            // 
            this.btnUploadFileSelect.Location = new System.Drawing.Point(634, 143);
            this.btnUploadFileSelect.Name = "btnUploadFileSelect";
            this.btnUploadFileSelect.Size = new System.Drawing.Size(26, 23);
            this.btnUploadFileSelect.TabIndex = 6;
            this.btnUploadFileSelect.Text = "...";
            this.btnUploadFileSelect.UseVisualStyleBackColor = true;
            this.btnUploadFileSelect.Click += new System.EventHandler(this.btnUploadFileSelect_Click);
            // 
            // btnSettingUpload
            // 
            this.btnSettingUpload.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSettingUpload.Location = new System.Drawing.Point(291, 178);
            this.btnSettingUpload.Name = "btnSettingUpload";
            this.btnSettingUpload.Size = new System.Drawing.Size(99, 23);
            this.btnSettingUpload.TabIndex = 7;
            this.btnSettingUpload.Text = "アップロード";
            this.btnSettingUpload.UseVisualStyleBackColor = true;
            this.btnSettingUpload.Click += new System.EventHandler(this.btnSettingUpload_Click);
            // 
            // openUploadFileDialog
            // 
            this.openUploadFileDialog.Filter = "zipファイル(*.zip;*.ZIP)|*.zip;*.ZIP|すべてのファイル|*.*";
            this.openUploadFileDialog.RestoreDirectory = true;
            // 
            // wellatiaIpInputControl
            // 
            this.wellatiaIpInputControl.Location = new System.Drawing.Point(170, 11);
            this.wellatiaIpInputControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.wellatiaIpInputControl.Name = "wellatiaIpInputControl";
            this.wellatiaIpInputControl.Size = new System.Drawing.Size(347, 30);
            this.wellatiaIpInputControl.TabIndex = 1;
            // 
            // pnlUploadWait
            // 
            this.pnlUploadWait.Controls.Add(this.uploadProgressBar);
            this.pnlUploadWait.Controls.Add(this.lblUploadPleaseWait);
            this.pnlUploadWait.Location = new System.Drawing.Point(251, 71);
            this.pnlUploadWait.Name = "pnlUploadWait";
            this.pnlUploadWait.Size = new System.Drawing.Size(175, 69);
            this.pnlUploadWait.TabIndex = 111;
            this.pnlUploadWait.Visible = false;
            // 
            // uploadProgressBar
            // 
            this.uploadProgressBar.Location = new System.Drawing.Point(11, 35);
            this.uploadProgressBar.Name = "uploadProgressBar";
            this.uploadProgressBar.Size = new System.Drawing.Size(152, 23);
            this.uploadProgressBar.TabIndex = 111;
            // 
            // lblUploadPleaseWait
            // 
            this.lblUploadPleaseWait.AutoSize = true;
            this.lblUploadPleaseWait.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblUploadPleaseWait.Location = new System.Drawing.Point(17, 10);
            this.lblUploadPleaseWait.Name = "lblUploadPleaseWait";
            this.lblUploadPleaseWait.Size = new System.Drawing.Size(140, 18);
            this.lblUploadPleaseWait.TabIndex = 110;
            this.lblUploadPleaseWait.Text = "しばらくお待ちください";
            // 
            // Form_SettingUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 210);
            this.Controls.Add(this.pnlUploadWait);
            this.Controls.Add(this.btnSettingUpload);
            this.Controls.Add(this.btnUploadFileSelect);
            this.Controls.Add(this.txtUploadSettingFile);
            this.Controls.Add(this.txtWebAccessPasswd);
            this.Controls.Add(this.txtWebUserName);
            this.Controls.Add(this.txtWellatiaHttpPort);
            this.Controls.Add(this.wellatiaIpInputControl);
            this.Controls.Add(this.lblUploadSettingFile);
            this.Controls.Add(this.lblWebAccessPasswd);
            this.Controls.Add(this.lblWebUserName);
            this.Controls.Add(this.lblWellatiaHttpPort);
            this.Controls.Add(this.lblWellatiaIpAddress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_SettingUpload";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設定ファイルアップロード";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_SettingUpload_KeyPress);
            this.pnlUploadWait.ResumeLayout(false);
            this.pnlUploadWait.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblWellatiaIpAddress;
        private IPInputControl wellatiaIpInputControl;
        private System.Windows.Forms.Label lblWellatiaHttpPort;
        private System.Windows.Forms.Label lblWebUserName;
        private System.Windows.Forms.Label lblWebAccessPasswd;
        private System.Windows.Forms.Label lblUploadSettingFile;
        private System.Windows.Forms.TextBox txtWellatiaHttpPort;
        private System.Windows.Forms.TextBox txtWebUserName;
        private System.Windows.Forms.TextBox txtWebAccessPasswd;
        private System.Windows.Forms.TextBox txtUploadSettingFile;
        private System.Windows.Forms.Button btnUploadFileSelect;
        private System.Windows.Forms.Button btnSettingUpload;
        private System.Windows.Forms.OpenFileDialog openUploadFileDialog;
        private System.Windows.Forms.Panel pnlUploadWait;
        private System.Windows.Forms.ProgressBar uploadProgressBar;
        private System.Windows.Forms.Label lblUploadPleaseWait;
    }
}
