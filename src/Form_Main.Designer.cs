using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace NetworkMoniteringnitRenvivel
{
    /// <summary>
    /// Renvivel設定用ツール メインフォーム
    /// </summary>
    partial class Form_Main : Form
    {
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            this.pnlControlView = new System.Windows.Forms.Panel();

            this.httpAlarmControl = new HttpAlarmControl();

            this.webAccessControl = new WebAccessControl();

            this.networkSettingControl = new NetworkSettingControl();

            this.cameraSettingControl = new CameraSettingControl();

            this.cameraDetailsControl = new CameraDetailsControl();

            this.lblConfigTitle = new System.Windows.Forms.Label();
            this.iconImageBox = new System.Windows.Forms.PictureBox();

            this.recControl = new RecControl();
            this.wellatiaWinappMenuStrip = new System.Windows.Forms.MenuStrip();
            this.wellatiaNewConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wellatiaEditConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.appEndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wellatiaEditConfigMenuList = new System.Windows.Forms.ListBox();
            this.viewSettingControl = new ViewSettingControl();
            this.pnlControlView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconImageBox)).BeginInit();
            this.wellatiaWinappMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // pnlControlView
            // 
            this.pnlControlView.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlControlView.Controls.Add(this.httpAlarmControl);
            this.pnlControlView.Controls.Add(this.webAccessControl);
            this.pnlControlView.Controls.Add(this.networkSettingControl);
            this.pnlControlView.Controls.Add(this.cameraSettingControl);
            this.pnlControlView.Controls.Add(this.cameraDetailsControl);
            this.pnlControlView.Controls.Add(this.lblConfigTitle);
            this.pnlControlView.Controls.Add(this.iconImageBox);
            this.pnlControlView.Controls.Add(this.recControl);
            this.pnlControlView.Location = new System.Drawing.Point(209, 25);
            this.pnlControlView.Name = "pnlControlView";
            this.pnlControlView.Size = new System.Drawing.Size(695, 652);
            this.pnlControlView.TabIndex = 1;

            // 
            // HttpAlarmSetting
            // 
            this.httpAlarmControl.Location = new System.Drawing.Point(8, 246);
            this.httpAlarmControl.Name = "httpAlarmControl";
            this.httpAlarmControl.Size = new System.Drawing.Size(678, 30);
            this.httpAlarmControl.TabIndex = 12;

            // 
            // webAccessControl
            // 
            this.webAccessControl.Location = new System.Drawing.Point(8, 126);
            this.webAccessControl.Margin = new System.Windows.Forms.Padding(4);
            this.webAccessControl.Name = "webAccessControl";
            this.webAccessControl.Size = new System.Drawing.Size(678, 30);
            this.webAccessControl.TabIndex = 11;
            // 
            // networkSettingControl
            // 
            this.networkSettingControl.Location = new System.Drawing.Point(8, 50);
            this.networkSettingControl.Margin = new System.Windows.Forms.Padding(4);
            this.networkSettingControl.Name = "networkSettingControl";
            this.networkSettingControl.Size = new System.Drawing.Size(678, 30);
            this.networkSettingControl.TabIndex = 9;
            // 
            // cameraSettingControl
            // 
            this.cameraSettingControl.Anchor = ((AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cameraSettingControl.Location = new System.Drawing.Point(13, 200);
            this.cameraSettingControl.Margin = new System.Windows.Forms.Padding(4);
            this.cameraSettingControl.Name = "cameraSettingControl";
            this.cameraSettingControl.Size = new System.Drawing.Size(678, 30);
            this.cameraSettingControl.TabIndex = 5;
            // 
            // cameraDetailsControl
            // 
            this.cameraDetailsControl.BackColor = System.Drawing.Color.Transparent;
            this.cameraDetailsControl.Location = new System.Drawing.Point(7, 88);
            this.cameraDetailsControl.Margin = new System.Windows.Forms.Padding(4);
            this.cameraDetailsControl.Name = "cameraDetailsControl";
            this.cameraDetailsControl.Size = new System.Drawing.Size(678, 30);
            this.cameraDetailsControl.TabIndex = 4;
            this.cameraDetailsControl.Visible = false;
            // 
            // lblConfigTitle
            // 
            this.lblConfigTitle.BackColor = System.Drawing.Color.White;
            this.lblConfigTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblConfigTitle.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblConfigTitle.Location = new System.Drawing.Point(52, 12);
            this.lblConfigTitle.Name = "lblConfigTitle";
            this.lblConfigTitle.Size = new System.Drawing.Size(387, 25);
            this.lblConfigTitle.TabIndex = 2;
            this.lblConfigTitle.Text = "表示設定";
            // 
            // iconImageBox
            // 
            this.iconImageBox.Image = global::NetworkMoniteringnitRenvivel.Properties.Resources.BodySettingIcon;
            this.iconImageBox.InitialImage = ((System.Drawing.Image)(resources.GetObject("iconImageBox.InitialImage")));
            this.iconImageBox.Location = new System.Drawing.Point(5, 6);
            this.iconImageBox.Name = "iconImageBox";
            this.iconImageBox.Size = new System.Drawing.Size(44, 37);
            this.iconImageBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.iconImageBox.TabIndex = 1;
            this.iconImageBox.TabStop = false;
            // 
            // recControl
            // 
            this.recControl.Location = new System.Drawing.Point(8, 163);
            this.recControl.Name = "recControl";
            this.recControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.recControl.Size = new System.Drawing.Size(678, 30);
            this.recControl.TabIndex = 0;
            // 
            // wellatiaWinappMenuStrip
            // 
            this.wellatiaWinappMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wellatiaNewConfigToolStripMenuItem,
            this.wellatiaEditConfigToolStripMenuItem,
            this.downloadToolStripMenuItem,
            this.uploadToolStripMenuItem,
            this.appEndToolStripMenuItem});
            this.wellatiaWinappMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.wellatiaWinappMenuStrip.Name = "wellatiaWinappMenuStrip";
            this.wellatiaWinappMenuStrip.Size = new System.Drawing.Size(904, 24);
            this.wellatiaWinappMenuStrip.TabIndex = 13;
            // 
            // wellatiaNewConfigToolStripMenuItem
            // 
            this.wellatiaNewConfigToolStripMenuItem.Name = "wellatiaNewConfigToolStripMenuItem";
            this.wellatiaNewConfigToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.wellatiaNewConfigToolStripMenuItem.Text = "新規作成";
            this.wellatiaNewConfigToolStripMenuItem.Click += new System.EventHandler(this.WellatiaNewConfigToolStripMenuItem_Click);
            // 
            // wellatiaEditConfigToolStripMenuItem
            // 
            this.wellatiaEditConfigToolStripMenuItem.Name = "wellatiaEditConfigToolStripMenuItem";
            this.wellatiaEditConfigToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.wellatiaEditConfigToolStripMenuItem.Text = "開く";
            this.wellatiaEditConfigToolStripMenuItem.Click += new System.EventHandler(this.WellatiaEditConfigToolStripMenuItem_Click);
            // 
            // downloadToolStripMenuItem
            // 
            this.downloadToolStripMenuItem.Name = "downloadToolStripMenuItem";
            this.downloadToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.downloadToolStripMenuItem.Text = "ダウンロード";
            this.downloadToolStripMenuItem.Click += new System.EventHandler(this.DownloadToolStripMenuItem_Click);
            // 
            // uploadToolStripMenuItem
            // 
            this.uploadToolStripMenuItem.Name = "uploadToolStripMenuItem";
            this.uploadToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.uploadToolStripMenuItem.Text = "アップロード";
            this.uploadToolStripMenuItem.Click += new System.EventHandler(this.UploadToolStripMenuItem_Click);
            // 
            // appEndToolStripMenuItem
            // 
            this.appEndToolStripMenuItem.Name = "appEndToolStripMenuItem";
            this.appEndToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.appEndToolStripMenuItem.Text = "終了";
            this.appEndToolStripMenuItem.Click += new System.EventHandler(this.AppEndToolStripMenuItem_Click);
            // 
            // wellatiaEditConfigMenuList
            // 
            this.wellatiaEditConfigMenuList.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.wellatiaEditConfigMenuList.FormattingEnabled = true;
            this.wellatiaEditConfigMenuList.ItemHeight = 24;
            this.wellatiaEditConfigMenuList.Items.AddRange(new object[] {
            "ネットワーク設定/管理設定",
            "表示設定",
            "HTTPアラーム設定",
            "カメラ設定",
            "Webアクセス設定"});
            this.wellatiaEditConfigMenuList.Location = new System.Drawing.Point(0, 25);
            this.wellatiaEditConfigMenuList.Name = "wellatiaEditConfigMenuList";
            this.wellatiaEditConfigMenuList.Size = new System.Drawing.Size(209, 652);
            this.wellatiaEditConfigMenuList.TabIndex = 12;
            this.wellatiaEditConfigMenuList.SelectedIndexChanged += new System.EventHandler(this.wellatiaEditConfigMenuList_SelectedIndexChanged);
            // 
            // viewSettingControl
            // 
            this.viewSettingControl.Location = new System.Drawing.Point(10, 420);
            this.viewSettingControl.Margin = new System.Windows.Forms.Padding(4);
            this.viewSettingControl.Name = "viewSettingControl";
            this.viewSettingControl.Size = new System.Drawing.Size(642, 64);
            this.viewSettingControl.TabIndex = 7;
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(904, 677);
            this.Controls.Add(this.wellatiaEditConfigMenuList);
            this.Controls.Add(this.wellatiaWinappMenuStrip);
            this.Controls.Add(this.pnlControlView);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            this.Name = "Form_Main";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Renvivel設定作成ツール Ver.";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Main_FormClosing);
            this.pnlControlView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iconImageBox)).EndInit();
            this.wellatiaWinappMenuStrip.ResumeLayout(false);
            this.wellatiaWinappMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Panel pnlControlView;
        private System.Windows.Forms.PictureBox iconImageBox;
        private System.Windows.Forms.Label lblConfigTitle;
        private CameraDetailsControl cameraDetailsControl;
        private RecControl recControl;
        private CameraSettingControl cameraSettingControl;
        private ViewSettingControl viewSettingControl;
        private NetworkSettingControl networkSettingControl;
        private WebAccessControl webAccessControl;
        private System.Windows.Forms.MenuStrip wellatiaWinappMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem downloadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wellatiaNewConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wellatiaEditConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem appEndToolStripMenuItem;
        private System.Windows.Forms.ListBox wellatiaEditConfigMenuList;
        private System.Windows.Forms.ToolStripMenuItem uploadToolStripMenuItem;
        private HttpAlarmControl httpAlarmControl;
    }
}
