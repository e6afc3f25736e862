namespace NetworkMoniteringnitRenvivel
{
    partial class ViewerSettingControl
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeaderViewCameraLeft = new System.Windows.Forms.Label();
            this.lblHeaderViewPostionLeft = new System.Windows.Forms.Label();
            this.lblHeaderViewCameraRight = new System.Windows.Forms.Label();
            this.lblHeaderViewPostionRight = new System.Windows.Forms.Label();
            this.btnPrevViewList = new System.Windows.Forms.Button();
            this.btnNextViewList = new System.Windows.Forms.Button();
            this.lblCurrentViewListPage = new System.Windows.Forms.Label();
            this.lblViewPosition01 = new System.Windows.Forms.Label();
            this.cmbViewCamera01 = new System.Windows.Forms.ComboBox();
            this.lblViewPosition02 = new System.Windows.Forms.Label();
            this.lblViewPosition03 = new System.Windows.Forms.Label();
            this.lblViewPosition04 = new System.Windows.Forms.Label();
            this.lblViewPosition05 = new System.Windows.Forms.Label();
            this.lblViewPosition06 = new System.Windows.Forms.Label();
            this.lblViewPosition07 = new System.Windows.Forms.Label();
            this.lblViewPosition08 = new System.Windows.Forms.Label();
            this.lblViewPosition09 = new System.Windows.Forms.Label();
            this.lblViewPosition10 = new System.Windows.Forms.Label();
            this.lblViewPosition11 = new System.Windows.Forms.Label();
            this.lblViewPosition12 = new System.Windows.Forms.Label();
            this.lblViewPosition13 = new System.Windows.Forms.Label();
            this.lblViewPosition14 = new System.Windows.Forms.Label();
            this.lblViewPosition15 = new System.Windows.Forms.Label();
            this.lblViewPosition16 = new System.Windows.Forms.Label();
            this.lblViewPosition17 = new System.Windows.Forms.Label();
            this.lblViewPosition18 = new System.Windows.Forms.Label();
            this.lblViewPosition19 = new System.Windows.Forms.Label();
            this.lblViewPosition20 = new System.Windows.Forms.Label();
            this.lblViewPosition21 = new System.Windows.Forms.Label();
            this.lblViewPosition22 = new System.Windows.Forms.Label();
            this.lblViewPosition23 = new System.Windows.Forms.Label();
            this.lblViewPosition24 = new System.Windows.Forms.Label();
            this.lblViewPosition25 = new System.Windows.Forms.Label();
            this.lblViewPosition26 = new System.Windows.Forms.Label();
            this.lblViewPosition27 = new System.Windows.Forms.Label();
            this.lblViewPosition28 = new System.Windows.Forms.Label();
            this.lblViewPosition29 = new System.Windows.Forms.Label();
            this.lblViewPosition30 = new System.Windows.Forms.Label();
            this.lblViewPosition31 = new System.Windows.Forms.Label();
            this.lblViewPosition32 = new System.Windows.Forms.Label();
            this.lblViewPosition33 = new System.Windows.Forms.Label();
            this.lblViewPosition34 = new System.Windows.Forms.Label();
            this.lblViewPosition35 = new System.Windows.Forms.Label();
            this.lblViewPosition36 = new System.Windows.Forms.Label();
            this.cmbViewCamera02 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera03 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera04 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera05 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera06 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera07 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera08 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera09 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera10 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera11 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera12 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera13 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera14 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera15 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera16 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera17 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera18 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera19 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera20 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera21 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera22 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera23 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera24 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera25 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera26 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera27 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera28 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera29 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera30 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera31 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera32 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera33 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera34 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera35 = new System.Windows.Forms.ComboBox();
            this.cmbViewCamera36 = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblHeaderViewCameraLeft
            // 
            this.lblHeaderViewCameraLeft.BackColor = System.Drawing.SystemColors.Info;
            this.lblHeaderViewCameraLeft.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHeaderViewCameraLeft.Location = new System.Drawing.Point(84, 5);
            this.lblHeaderViewCameraLeft.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblHeaderViewCameraLeft.Name = "lblHeaderViewCameraLeft";
            this.lblHeaderViewCameraLeft.Size = new System.Drawing.Size(240, 25);
            this.lblHeaderViewCameraLeft.TabIndex = 99;
            this.lblHeaderViewCameraLeft.Text = "カメラ名";
            this.lblHeaderViewCameraLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHeaderViewPostionLeft
            // 
            this.lblHeaderViewPostionLeft.BackColor = System.Drawing.SystemColors.Info;
            this.lblHeaderViewPostionLeft.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHeaderViewPostionLeft.Location = new System.Drawing.Point(7, 5);
            this.lblHeaderViewPostionLeft.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblHeaderViewPostionLeft.Name = "lblHeaderViewPostionLeft";
            this.lblHeaderViewPostionLeft.Size = new System.Drawing.Size(72, 25);
            this.lblHeaderViewPostionLeft.TabIndex = 99;
            this.lblHeaderViewPostionLeft.Text = "表示位置";
            this.lblHeaderViewPostionLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHeaderViewCameraRight
            // 
            this.lblHeaderViewCameraRight.BackColor = System.Drawing.SystemColors.Info;
            this.lblHeaderViewCameraRight.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHeaderViewCameraRight.Location = new System.Drawing.Point(412, 5);
            this.lblHeaderViewCameraRight.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblHeaderViewCameraRight.Name = "lblHeaderViewCameraRight";
            this.lblHeaderViewCameraRight.Size = new System.Drawing.Size(240, 25);
            this.lblHeaderViewCameraRight.TabIndex = 99;
            this.lblHeaderViewCameraRight.Text = "カメラ名";
            this.lblHeaderViewCameraRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHeaderViewPostionRight
            // 
            this.lblHeaderViewPostionRight.BackColor = System.Drawing.SystemColors.Info;
            this.lblHeaderViewPostionRight.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHeaderViewPostionRight.Location = new System.Drawing.Point(335, 5);
            this.lblHeaderViewPostionRight.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblHeaderViewPostionRight.Name = "lblHeaderViewPostionRight";
            this.lblHeaderViewPostionRight.Size = new System.Drawing.Size(72, 25);
            this.lblHeaderViewPostionRight.TabIndex = 99;
            this.lblHeaderViewPostionRight.Text = "表示位置";
            this.lblHeaderViewPostionRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPrevViewList
            // 
            this.btnPrevViewList.Location = new System.Drawing.Point(7, 252);
            this.btnPrevViewList.Name = "btnPrevViewList";
            this.btnPrevViewList.Size = new System.Drawing.Size(65, 28);
            this.btnPrevViewList.TabIndex = 37;
            this.btnPrevViewList.Text = "前ページ";
            this.btnPrevViewList.UseVisualStyleBackColor = true;
            this.btnPrevViewList.Click += new System.EventHandler(this.btnPrevViewList_Click);
            // 
            // btnNextViewList
            // 
            this.btnNextViewList.Location = new System.Drawing.Point(588, 252);
            this.btnNextViewList.Name = "btnNextViewList";
            this.btnNextViewList.Size = new System.Drawing.Size(65, 28);
            this.btnNextViewList.TabIndex = 38;
            this.btnNextViewList.Text = "次ページ";
            this.btnNextViewList.UseVisualStyleBackColor = true;
            this.btnNextViewList.Click += new System.EventHandler(this.btnNextViewList_Click);
            // 
            // lblCurrentViewListPage
            // 
            this.lblCurrentViewListPage.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCurrentViewListPage.Location = new System.Drawing.Point(279, 256);
            this.lblCurrentViewListPage.Name = "lblCurrentViewListPage";
            this.lblCurrentViewListPage.Size = new System.Drawing.Size(100, 23);
            this.lblCurrentViewListPage.TabIndex = 99;
            this.lblCurrentViewListPage.Text = "10ページ";
            this.lblCurrentViewListPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition01
            // 
            this.lblViewPosition01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition01.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition01.Location = new System.Drawing.Point(6, 35);
            this.lblViewPosition01.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition01.Name = "lblViewPosition01";
            this.lblViewPosition01.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition01.TabIndex = 99;
            this.lblViewPosition01.Text = "1";
            this.lblViewPosition01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewCamera01
            // 
            this.cmbViewCamera01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera01.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera01.FormattingEnabled = true;
            this.cmbViewCamera01.Location = new System.Drawing.Point(84, 34);
            this.cmbViewCamera01.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera01.Name = "cmbViewCamera01";
            this.cmbViewCamera01.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera01.TabIndex = 1;
            // 
            // lblViewPosition02
            // 
            this.lblViewPosition02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition02.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition02.Location = new System.Drawing.Point(6, 62);
            this.lblViewPosition02.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition02.Name = "lblViewPosition02";
            this.lblViewPosition02.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition02.TabIndex = 99;
            this.lblViewPosition02.Text = "2";
            this.lblViewPosition02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition03
            // 
            this.lblViewPosition03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition03.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition03.Location = new System.Drawing.Point(6, 89);
            this.lblViewPosition03.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition03.Name = "lblViewPosition03";
            this.lblViewPosition03.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition03.TabIndex = 99;
            this.lblViewPosition03.Text = "3";
            this.lblViewPosition03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition04
            // 
            this.lblViewPosition04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition04.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition04.Location = new System.Drawing.Point(6, 116);
            this.lblViewPosition04.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition04.Name = "lblViewPosition04";
            this.lblViewPosition04.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition04.TabIndex = 99;
            this.lblViewPosition04.Text = "4";
            this.lblViewPosition04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition05
            // 
            this.lblViewPosition05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition05.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition05.Location = new System.Drawing.Point(6, 143);
            this.lblViewPosition05.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition05.Name = "lblViewPosition05";
            this.lblViewPosition05.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition05.TabIndex = 99;
            this.lblViewPosition05.Text = "5";
            this.lblViewPosition05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition06
            // 
            this.lblViewPosition06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition06.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition06.Location = new System.Drawing.Point(6, 170);
            this.lblViewPosition06.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition06.Name = "lblViewPosition06";
            this.lblViewPosition06.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition06.TabIndex = 99;
            this.lblViewPosition06.Text = "6";
            this.lblViewPosition06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition07
            // 
            this.lblViewPosition07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition07.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition07.Location = new System.Drawing.Point(6, 197);
            this.lblViewPosition07.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition07.Name = "lblViewPosition07";
            this.lblViewPosition07.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition07.TabIndex = 99;
            this.lblViewPosition07.Text = "7";
            this.lblViewPosition07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition08
            // 
            this.lblViewPosition08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition08.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition08.Location = new System.Drawing.Point(6, 224);
            this.lblViewPosition08.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition08.Name = "lblViewPosition08";
            this.lblViewPosition08.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition08.TabIndex = 99;
            this.lblViewPosition08.Text = "8";
            this.lblViewPosition08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition09
            // 
            this.lblViewPosition09.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition09.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition09.Location = new System.Drawing.Point(335, 35);
            this.lblViewPosition09.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition09.Name = "lblViewPosition09";
            this.lblViewPosition09.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition09.TabIndex = 99;
            this.lblViewPosition09.Text = "9";
            this.lblViewPosition09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition10
            // 
            this.lblViewPosition10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition10.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition10.Location = new System.Drawing.Point(335, 62);
            this.lblViewPosition10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition10.Name = "lblViewPosition10";
            this.lblViewPosition10.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition10.TabIndex = 99;
            this.lblViewPosition10.Text = "10";
            this.lblViewPosition10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition11
            // 
            this.lblViewPosition11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition11.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition11.Location = new System.Drawing.Point(335, 89);
            this.lblViewPosition11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition11.Name = "lblViewPosition11";
            this.lblViewPosition11.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition11.TabIndex = 99;
            this.lblViewPosition11.Text = "11";
            this.lblViewPosition11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition12
            // 
            this.lblViewPosition12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition12.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition12.Location = new System.Drawing.Point(335, 116);
            this.lblViewPosition12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition12.Name = "lblViewPosition12";
            this.lblViewPosition12.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition12.TabIndex = 99;
            this.lblViewPosition12.Text = "12";
            this.lblViewPosition12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition13
            // 
            this.lblViewPosition13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition13.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition13.Location = new System.Drawing.Point(335, 143);
            this.lblViewPosition13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition13.Name = "lblViewPosition13";
            this.lblViewPosition13.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition13.TabIndex = 99;
            this.lblViewPosition13.Text = "13";
            this.lblViewPosition13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition14
            // 
            this.lblViewPosition14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition14.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition14.Location = new System.Drawing.Point(335, 170);
            this.lblViewPosition14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition14.Name = "lblViewPosition14";
            this.lblViewPosition14.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition14.TabIndex = 99;
            this.lblViewPosition14.Text = "14";
            this.lblViewPosition14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition15
            // 
            this.lblViewPosition15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition15.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition15.Location = new System.Drawing.Point(335, 197);
            this.lblViewPosition15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition15.Name = "lblViewPosition15";
            this.lblViewPosition15.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition15.TabIndex = 132;
            this.lblViewPosition15.Text = "15";
            this.lblViewPosition15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition16
            // 
            this.lblViewPosition16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition16.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition16.Location = new System.Drawing.Point(335, 224);
            this.lblViewPosition16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition16.Name = "lblViewPosition16";
            this.lblViewPosition16.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition16.TabIndex = 99;
            this.lblViewPosition16.Text = "16";
            this.lblViewPosition16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition17
            // 
            this.lblViewPosition17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition17.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition17.Location = new System.Drawing.Point(7, 35);
            this.lblViewPosition17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition17.Name = "lblViewPosition17";
            this.lblViewPosition17.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition17.TabIndex = 99;
            this.lblViewPosition17.Text = "17";
            this.lblViewPosition17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition18
            // 
            this.lblViewPosition18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition18.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition18.Location = new System.Drawing.Point(7, 62);
            this.lblViewPosition18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition18.Name = "lblViewPosition18";
            this.lblViewPosition18.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition18.TabIndex = 99;
            this.lblViewPosition18.Text = "18";
            this.lblViewPosition18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition19
            // 
            this.lblViewPosition19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition19.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition19.Location = new System.Drawing.Point(7, 89);
            this.lblViewPosition19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition19.Name = "lblViewPosition19";
            this.lblViewPosition19.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition19.TabIndex = 99;
            this.lblViewPosition19.Text = "19";
            this.lblViewPosition19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition20
            // 
            this.lblViewPosition20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition20.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition20.Location = new System.Drawing.Point(7, 116);
            this.lblViewPosition20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition20.Name = "lblViewPosition20";
            this.lblViewPosition20.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition20.TabIndex = 99;
            this.lblViewPosition20.Text = "20";
            this.lblViewPosition20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition21
            // 
            this.lblViewPosition21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition21.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition21.Location = new System.Drawing.Point(7, 143);
            this.lblViewPosition21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition21.Name = "lblViewPosition21";
            this.lblViewPosition21.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition21.TabIndex = 99;
            this.lblViewPosition21.Text = "21";
            this.lblViewPosition21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition22
            // 
            this.lblViewPosition22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition22.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition22.Location = new System.Drawing.Point(7, 170);
            this.lblViewPosition22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition22.Name = "lblViewPosition22";
            this.lblViewPosition22.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition22.TabIndex = 99;
            this.lblViewPosition22.Text = "22";
            this.lblViewPosition22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition23
            // 
            this.lblViewPosition23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition23.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition23.Location = new System.Drawing.Point(7, 197);
            this.lblViewPosition23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition23.Name = "lblViewPosition23";
            this.lblViewPosition23.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition23.TabIndex = 99;
            this.lblViewPosition23.Text = "23";
            this.lblViewPosition23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition24
            // 
            this.lblViewPosition24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition24.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition24.Location = new System.Drawing.Point(7, 224);
            this.lblViewPosition24.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition24.Name = "lblViewPosition24";
            this.lblViewPosition24.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition24.TabIndex = 99;
            this.lblViewPosition24.Text = "24";
            this.lblViewPosition24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition25
            // 
            this.lblViewPosition25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition25.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition25.Location = new System.Drawing.Point(335, 35);
            this.lblViewPosition25.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition25.Name = "lblViewPosition25";
            this.lblViewPosition25.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition25.TabIndex = 99;
            this.lblViewPosition25.Text = "25";
            this.lblViewPosition25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition26
            // 
            this.lblViewPosition26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition26.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition26.Location = new System.Drawing.Point(335, 62);
            this.lblViewPosition26.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition26.Name = "lblViewPosition26";
            this.lblViewPosition26.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition26.TabIndex = 99;
            this.lblViewPosition26.Text = "26";
            this.lblViewPosition26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition27
            // 
            this.lblViewPosition27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition27.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition27.Location = new System.Drawing.Point(335, 89);
            this.lblViewPosition27.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition27.Name = "lblViewPosition27";
            this.lblViewPosition27.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition27.TabIndex = 99;
            this.lblViewPosition27.Text = "27";
            this.lblViewPosition27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition28
            // 
            this.lblViewPosition28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition28.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition28.Location = new System.Drawing.Point(335, 116);
            this.lblViewPosition28.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition28.Name = "lblViewPosition28";
            this.lblViewPosition28.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition28.TabIndex = 99;
            this.lblViewPosition28.Text = "28";
            this.lblViewPosition28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition29
            // 
            this.lblViewPosition29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition29.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition29.Location = new System.Drawing.Point(335, 143);
            this.lblViewPosition29.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition29.Name = "lblViewPosition29";
            this.lblViewPosition29.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition29.TabIndex = 99;
            this.lblViewPosition29.Text = "29";
            this.lblViewPosition29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition30
            // 
            this.lblViewPosition30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition30.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition30.Location = new System.Drawing.Point(335, 170);
            this.lblViewPosition30.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition30.Name = "lblViewPosition30";
            this.lblViewPosition30.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition30.TabIndex = 99;
            this.lblViewPosition30.Text = "30";
            this.lblViewPosition30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition31
            // 
            this.lblViewPosition31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition31.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition31.Location = new System.Drawing.Point(335, 197);
            this.lblViewPosition31.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition31.Name = "lblViewPosition31";
            this.lblViewPosition31.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition31.TabIndex = 99;
            this.lblViewPosition31.Text = "31";
            this.lblViewPosition31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition32
            // 
            this.lblViewPosition32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition32.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition32.Location = new System.Drawing.Point(335, 224);
            this.lblViewPosition32.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition32.Name = "lblViewPosition32";
            this.lblViewPosition32.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition32.TabIndex = 99;
            this.lblViewPosition32.Text = "32";
            this.lblViewPosition32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition33
            // 
            this.lblViewPosition33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition33.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition33.Location = new System.Drawing.Point(7, 35);
            this.lblViewPosition33.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition33.Name = "lblViewPosition33";
            this.lblViewPosition33.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition33.TabIndex = 99;
            this.lblViewPosition33.Text = "33";
            this.lblViewPosition33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition34
            // 
            this.lblViewPosition34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition34.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition34.Location = new System.Drawing.Point(7, 62);
            this.lblViewPosition34.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition34.Name = "lblViewPosition34";
            this.lblViewPosition34.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition34.TabIndex = 99;
            this.lblViewPosition34.Text = "34";
            this.lblViewPosition34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition35
            // 
            this.lblViewPosition35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition35.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition35.Location = new System.Drawing.Point(7, 89);
            this.lblViewPosition35.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition35.Name = "lblViewPosition35";
            this.lblViewPosition35.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition35.TabIndex = 99;
            this.lblViewPosition35.Text = "35";
            this.lblViewPosition35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblViewPosition36
            // 
            this.lblViewPosition36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblViewPosition36.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblViewPosition36.Location = new System.Drawing.Point(7, 116);
            this.lblViewPosition36.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblViewPosition36.Name = "lblViewPosition36";
            this.lblViewPosition36.Size = new System.Drawing.Size(72, 25);
            this.lblViewPosition36.TabIndex = 99;
            this.lblViewPosition36.Text = "36";
            this.lblViewPosition36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbViewCamera02
            // 
            this.cmbViewCamera02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera02.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera02.FormattingEnabled = true;
            this.cmbViewCamera02.Location = new System.Drawing.Point(84, 61);
            this.cmbViewCamera02.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera02.Name = "cmbViewCamera02";
            this.cmbViewCamera02.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera02.TabIndex = 2;
            // 
            // cmbViewCamera03
            // 
            this.cmbViewCamera03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera03.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera03.FormattingEnabled = true;
            this.cmbViewCamera03.Location = new System.Drawing.Point(84, 88);
            this.cmbViewCamera03.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera03.Name = "cmbViewCamera03";
            this.cmbViewCamera03.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera03.TabIndex = 3;
            // 
            // cmbViewCamera04
            // 
            this.cmbViewCamera04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera04.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera04.FormattingEnabled = true;
            this.cmbViewCamera04.Location = new System.Drawing.Point(84, 115);
            this.cmbViewCamera04.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera04.Name = "cmbViewCamera04";
            this.cmbViewCamera04.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera04.TabIndex = 4;
            // 
            // cmbViewCamera05
            // 
            this.cmbViewCamera05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera05.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera05.FormattingEnabled = true;
            this.cmbViewCamera05.Location = new System.Drawing.Point(84, 142);
            this.cmbViewCamera05.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera05.Name = "cmbViewCamera05";
            this.cmbViewCamera05.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera05.TabIndex = 5;
            // 
            // cmbViewCamera06
            // 
            this.cmbViewCamera06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera06.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera06.FormattingEnabled = true;
            this.cmbViewCamera06.Location = new System.Drawing.Point(84, 169);
            this.cmbViewCamera06.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera06.Name = "cmbViewCamera06";
            this.cmbViewCamera06.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera06.TabIndex = 6;
            // 
            // cmbViewCamera07
            // 
            this.cmbViewCamera07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera07.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera07.FormattingEnabled = true;
            this.cmbViewCamera07.Location = new System.Drawing.Point(84, 196);
            this.cmbViewCamera07.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera07.Name = "cmbViewCamera07";
            this.cmbViewCamera07.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera07.TabIndex = 7;
            // 
            // cmbViewCamera08
            // 
            this.cmbViewCamera08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera08.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera08.FormattingEnabled = true;
            this.cmbViewCamera08.Location = new System.Drawing.Point(84, 223);
            this.cmbViewCamera08.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera08.Name = "cmbViewCamera08";
            this.cmbViewCamera08.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera08.TabIndex = 8;
            // 
            // cmbViewCamera09
            // 
            this.cmbViewCamera09.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera09.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera09.FormattingEnabled = true;
            this.cmbViewCamera09.Location = new System.Drawing.Point(412, 34);
            this.cmbViewCamera09.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera09.Name = "cmbViewCamera09";
            this.cmbViewCamera09.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera09.TabIndex = 9;
            // 
            // cmbViewCamera10
            // 
            this.cmbViewCamera10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera10.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera10.FormattingEnabled = true;
            this.cmbViewCamera10.Location = new System.Drawing.Point(412, 61);
            this.cmbViewCamera10.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera10.Name = "cmbViewCamera10";
            this.cmbViewCamera10.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera10.TabIndex = 10;
            // 
            // cmbViewCamera11
            // 
            this.cmbViewCamera11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera11.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera11.FormattingEnabled = true;
            this.cmbViewCamera11.Location = new System.Drawing.Point(412, 88);
            this.cmbViewCamera11.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera11.Name = "cmbViewCamera11";
            this.cmbViewCamera11.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera11.TabIndex = 11;
            // 
            // cmbViewCamera12
            // 
            this.cmbViewCamera12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera12.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera12.FormattingEnabled = true;
            this.cmbViewCamera12.Location = new System.Drawing.Point(412, 115);
            this.cmbViewCamera12.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera12.Name = "cmbViewCamera12";
            this.cmbViewCamera12.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera12.TabIndex = 12;
            // 
            // cmbViewCamera13
            // 
            this.cmbViewCamera13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera13.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera13.FormattingEnabled = true;
            this.cmbViewCamera13.Location = new System.Drawing.Point(412, 142);
            this.cmbViewCamera13.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera13.Name = "cmbViewCamera13";
            this.cmbViewCamera13.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera13.TabIndex = 13;
            // 
            // cmbViewCamera14
            // 
            this.cmbViewCamera14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera14.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera14.FormattingEnabled = true;
            this.cmbViewCamera14.Location = new System.Drawing.Point(412, 169);
            this.cmbViewCamera14.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera14.Name = "cmbViewCamera14";
            this.cmbViewCamera14.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera14.TabIndex = 14;
            // 
            // cmbViewCamera15
            // 
            this.cmbViewCamera15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera15.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera15.FormattingEnabled = true;
            this.cmbViewCamera15.Location = new System.Drawing.Point(412, 196);
            this.cmbViewCamera15.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera15.Name = "cmbViewCamera15";
            this.cmbViewCamera15.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera15.TabIndex = 15;
            // 
            // cmbViewCamera16
            // 
            this.cmbViewCamera16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera16.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera16.FormattingEnabled = true;
            this.cmbViewCamera16.Location = new System.Drawing.Point(412, 223);
            this.cmbViewCamera16.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera16.Name = "cmbViewCamera16";
            this.cmbViewCamera16.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera16.TabIndex = 16;
            // 
            // cmbViewCamera17
            // 
            this.cmbViewCamera17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera17.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera17.FormattingEnabled = true;
            this.cmbViewCamera17.Location = new System.Drawing.Point(84, 34);
            this.cmbViewCamera17.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera17.Name = "cmbViewCamera17";
            this.cmbViewCamera17.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera17.TabIndex = 17;
            // 
            // cmbViewCamera18
            // 
            this.cmbViewCamera18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera18.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera18.FormattingEnabled = true;
            this.cmbViewCamera18.Location = new System.Drawing.Point(84, 61);
            this.cmbViewCamera18.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera18.Name = "cmbViewCamera18";
            this.cmbViewCamera18.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera18.TabIndex = 18;
            // 
            // cmbViewCamera19
            // 
            this.cmbViewCamera19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera19.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera19.FormattingEnabled = true;
            this.cmbViewCamera19.Location = new System.Drawing.Point(84, 88);
            this.cmbViewCamera19.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera19.Name = "cmbViewCamera19";
            this.cmbViewCamera19.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera19.TabIndex = 19;
            // 
            // cmbViewCamera20
            // 
            this.cmbViewCamera20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera20.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera20.FormattingEnabled = true;
            this.cmbViewCamera20.Location = new System.Drawing.Point(84, 115);
            this.cmbViewCamera20.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera20.Name = "cmbViewCamera20";
            this.cmbViewCamera20.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera20.TabIndex = 20;
            // 
            // cmbViewCamera21
            // 
            this.cmbViewCamera21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera21.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera21.FormattingEnabled = true;
            this.cmbViewCamera21.Location = new System.Drawing.Point(84, 142);
            this.cmbViewCamera21.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera21.Name = "cmbViewCamera21";
            this.cmbViewCamera21.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera21.TabIndex = 21;
            // 
            // cmbViewCamera22
            // 
            this.cmbViewCamera22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera22.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera22.FormattingEnabled = true;
            this.cmbViewCamera22.Location = new System.Drawing.Point(84, 169);
            this.cmbViewCamera22.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera22.Name = "cmbViewCamera22";
            this.cmbViewCamera22.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera22.TabIndex = 22;
            // 
            // cmbViewCamera23
            // 
            this.cmbViewCamera23.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera23.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera23.FormattingEnabled = true;
            this.cmbViewCamera23.Location = new System.Drawing.Point(84, 196);
            this.cmbViewCamera23.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera23.Name = "cmbViewCamera23";
            this.cmbViewCamera23.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera23.TabIndex = 23;
            // 
            // cmbViewCamera24
            // 
            this.cmbViewCamera24.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera24.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera24.FormattingEnabled = true;
            this.cmbViewCamera24.Location = new System.Drawing.Point(84, 223);
            this.cmbViewCamera24.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera24.Name = "cmbViewCamera24";
            this.cmbViewCamera24.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera24.TabIndex = 24;
            // 
            // cmbViewCamera25
            // 
            this.cmbViewCamera25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera25.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera25.FormattingEnabled = true;
            this.cmbViewCamera25.Location = new System.Drawing.Point(412, 34);
            this.cmbViewCamera25.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera25.Name = "cmbViewCamera25";
            this.cmbViewCamera25.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera25.TabIndex = 25;
            // 
            // cmbViewCamera26
            // 
            this.cmbViewCamera26.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera26.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera26.FormattingEnabled = true;
            this.cmbViewCamera26.Location = new System.Drawing.Point(412, 61);
            this.cmbViewCamera26.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera26.Name = "cmbViewCamera26";
            this.cmbViewCamera26.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera26.TabIndex = 26;
            // 
            // cmbViewCamera27
            // 
            this.cmbViewCamera27.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera27.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera27.FormattingEnabled = true;
            this.cmbViewCamera27.Location = new System.Drawing.Point(412, 88);
            this.cmbViewCamera27.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera27.Name = "cmbViewCamera27";
            this.cmbViewCamera27.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera27.TabIndex = 27;
            // 
            // cmbViewCamera28
            // 
            this.cmbViewCamera28.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera28.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera28.FormattingEnabled = true;
            this.cmbViewCamera28.Location = new System.Drawing.Point(412, 115);
            this.cmbViewCamera28.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera28.Name = "cmbViewCamera28";
            this.cmbViewCamera28.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera28.TabIndex = 28;
            // 
            // cmbViewCamera29
            // 
            this.cmbViewCamera29.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera29.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera29.FormattingEnabled = true;
            this.cmbViewCamera29.Location = new System.Drawing.Point(412, 142);
            this.cmbViewCamera29.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera29.Name = "cmbViewCamera29";
            this.cmbViewCamera29.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera29.TabIndex = 29;
            // 
            // cmbViewCamera30
            // 
            this.cmbViewCamera30.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera30.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera30.FormattingEnabled = true;
            this.cmbViewCamera30.Location = new System.Drawing.Point(412, 169);
            this.cmbViewCamera30.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera30.Name = "cmbViewCamera30";
            this.cmbViewCamera30.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera30.TabIndex = 30;
            // 
            // cmbViewCamera31
            // 
            this.cmbViewCamera31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera31.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera31.FormattingEnabled = true;
            this.cmbViewCamera31.Location = new System.Drawing.Point(412, 196);
            this.cmbViewCamera31.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera31.Name = "cmbViewCamera31";
            this.cmbViewCamera31.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera31.TabIndex = 31;
            // 
            // cmbViewCamera32
            // 
            this.cmbViewCamera32.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera32.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera32.FormattingEnabled = true;
            this.cmbViewCamera32.Location = new System.Drawing.Point(412, 223);
            this.cmbViewCamera32.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera32.Name = "cmbViewCamera32";
            this.cmbViewCamera32.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera32.TabIndex = 32;
            // 
            // cmbViewCamera33
            // 
            this.cmbViewCamera33.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera33.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera33.FormattingEnabled = true;
            this.cmbViewCamera33.Location = new System.Drawing.Point(84, 34);
            this.cmbViewCamera33.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera33.Name = "cmbViewCamera33";
            this.cmbViewCamera33.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera33.TabIndex = 33;
            // 
            // cmbViewCamera34
            // 
            this.cmbViewCamera34.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera34.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera34.FormattingEnabled = true;
            this.cmbViewCamera34.Location = new System.Drawing.Point(84, 61);
            this.cmbViewCamera34.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera34.Name = "cmbViewCamera34";
            this.cmbViewCamera34.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera34.TabIndex = 34;
            // 
            // cmbViewCamera35
            // 
            this.cmbViewCamera35.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera35.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera35.FormattingEnabled = true;
            this.cmbViewCamera35.Location = new System.Drawing.Point(84, 88);
            this.cmbViewCamera35.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera35.Name = "cmbViewCamera35";
            this.cmbViewCamera35.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera35.TabIndex = 35;
            // 
            // cmbViewCamera36
            // 
            this.cmbViewCamera36.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbViewCamera36.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cmbViewCamera36.FormattingEnabled = true;
            this.cmbViewCamera36.Location = new System.Drawing.Point(84, 115);
            this.cmbViewCamera36.Margin = new System.Windows.Forms.Padding(2);
            this.cmbViewCamera36.Name = "cmbViewCamera36";
            this.cmbViewCamera36.Size = new System.Drawing.Size(240, 26);
            this.cmbViewCamera36.TabIndex = 36;
            // 
            // ViewerSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbViewCamera32);
            this.Controls.Add(this.cmbViewCamera16);
            this.Controls.Add(this.cmbViewCamera24);
            this.Controls.Add(this.cmbViewCamera08);
            this.Controls.Add(this.cmbViewCamera31);
            this.Controls.Add(this.cmbViewCamera15);
            this.Controls.Add(this.cmbViewCamera23);
            this.Controls.Add(this.cmbViewCamera07);
            this.Controls.Add(this.cmbViewCamera30);
            this.Controls.Add(this.cmbViewCamera14);
            this.Controls.Add(this.cmbViewCamera22);
            this.Controls.Add(this.cmbViewCamera06);
            this.Controls.Add(this.cmbViewCamera29);
            this.Controls.Add(this.cmbViewCamera13);
            this.Controls.Add(this.cmbViewCamera21);
            this.Controls.Add(this.cmbViewCamera05);
            this.Controls.Add(this.cmbViewCamera28);
            this.Controls.Add(this.cmbViewCamera12);
            this.Controls.Add(this.cmbViewCamera36);
            this.Controls.Add(this.cmbViewCamera20);
            this.Controls.Add(this.cmbViewCamera04);
            this.Controls.Add(this.cmbViewCamera27);
            this.Controls.Add(this.cmbViewCamera11);
            this.Controls.Add(this.cmbViewCamera35);
            this.Controls.Add(this.cmbViewCamera19);
            this.Controls.Add(this.cmbViewCamera03);
            this.Controls.Add(this.cmbViewCamera26);
            this.Controls.Add(this.cmbViewCamera10);
            this.Controls.Add(this.cmbViewCamera34);
            this.Controls.Add(this.cmbViewCamera18);
            this.Controls.Add(this.cmbViewCamera02);
            this.Controls.Add(this.lblViewPosition32);
            this.Controls.Add(this.lblViewPosition31);
            this.Controls.Add(this.lblViewPosition30);
            this.Controls.Add(this.lblViewPosition29);
            this.Controls.Add(this.lblViewPosition28);
            this.Controls.Add(this.lblViewPosition27);
            this.Controls.Add(this.lblViewPosition26);
            this.Controls.Add(this.lblViewPosition25);
            this.Controls.Add(this.lblViewPosition24);
            this.Controls.Add(this.lblViewPosition23);
            this.Controls.Add(this.lblViewPosition22);
            this.Controls.Add(this.lblViewPosition21);
            this.Controls.Add(this.lblViewPosition36);
            this.Controls.Add(this.lblViewPosition20);
            this.Controls.Add(this.lblViewPosition35);
            this.Controls.Add(this.lblViewPosition19);
            this.Controls.Add(this.lblViewPosition34);
            this.Controls.Add(this.lblViewPosition18);
            this.Controls.Add(this.lblViewPosition33);
            this.Controls.Add(this.lblViewPosition17);
            this.Controls.Add(this.lblViewPosition16);
            this.Controls.Add(this.lblViewPosition15);
            this.Controls.Add(this.lblViewPosition14);
            this.Controls.Add(this.lblViewPosition13);
            this.Controls.Add(this.lblViewPosition12);
            this.Controls.Add(this.lblViewPosition11);
            this.Controls.Add(this.lblViewPosition10);
            this.Controls.Add(this.lblViewPosition09);
            this.Controls.Add(this.lblViewPosition08);
            this.Controls.Add(this.lblViewPosition07);
            this.Controls.Add(this.lblViewPosition06);
            this.Controls.Add(this.lblViewPosition05);
            this.Controls.Add(this.lblViewPosition04);
            this.Controls.Add(this.lblViewPosition03);
            this.Controls.Add(this.lblViewPosition02);
            this.Controls.Add(this.cmbViewCamera25);
            this.Controls.Add(this.cmbViewCamera09);
            this.Controls.Add(this.cmbViewCamera33);
            this.Controls.Add(this.cmbViewCamera17);
            this.Controls.Add(this.cmbViewCamera01);
            this.Controls.Add(this.lblViewPosition01);
            this.Controls.Add(this.lblCurrentViewListPage);
            this.Controls.Add(this.btnNextViewList);
            this.Controls.Add(this.btnPrevViewList);
            this.Controls.Add(this.lblHeaderViewPostionRight);
            this.Controls.Add(this.lblHeaderViewCameraRight);
            this.Controls.Add(this.lblHeaderViewPostionLeft);
            this.Controls.Add(this.lblHeaderViewCameraLeft);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ViewerSettingControl";
            this.Size = new System.Drawing.Size(659, 281);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Label lblHeaderViewCameraLeft;
        private System.Windows.Forms.Label lblHeaderViewPostionLeft;
        private System.Windows.Forms.Label lblHeaderViewCameraRight;
        private System.Windows.Forms.Label lblHeaderViewPostionRight;
        private System.Windows.Forms.Button btnPrevViewList;
        private System.Windows.Forms.Button btnNextViewList;
        private System.Windows.Forms.Label lblCurrentViewListPage;
        private System.Windows.Forms.Label lblViewPosition01;
        private System.Windows.Forms.ComboBox cmbViewCamera01;
        private System.Windows.Forms.Label lblViewPosition02;
        private System.Windows.Forms.Label lblViewPosition03;
        private System.Windows.Forms.Label lblViewPosition04;
        private System.Windows.Forms.Label lblViewPosition05;
        private System.Windows.Forms.Label lblViewPosition06;
        private System.Windows.Forms.Label lblViewPosition07;
        private System.Windows.Forms.Label lblViewPosition08;
        private System.Windows.Forms.Label lblViewPosition09;
        private System.Windows.Forms.Label lblViewPosition10;
        private System.Windows.Forms.Label lblViewPosition11;
        private System.Windows.Forms.Label lblViewPosition12;
        private System.Windows.Forms.Label lblViewPosition13;
        private System.Windows.Forms.Label lblViewPosition14;
        private System.Windows.Forms.Label lblViewPosition15;
        private System.Windows.Forms.Label lblViewPosition16;
        private System.Windows.Forms.Label lblViewPosition17;
        private System.Windows.Forms.Label lblViewPosition18;
        private System.Windows.Forms.Label lblViewPosition19;
        private System.Windows.Forms.Label lblViewPosition20;
        private System.Windows.Forms.Label lblViewPosition21;
        private System.Windows.Forms.Label lblViewPosition22;
        private System.Windows.Forms.Label lblViewPosition23;
        private System.Windows.Forms.Label lblViewPosition24;
        private System.Windows.Forms.Label lblViewPosition25;
        private System.Windows.Forms.Label lblViewPosition26;
        private System.Windows.Forms.Label lblViewPosition27;
        private System.Windows.Forms.Label lblViewPosition28;
        private System.Windows.Forms.Label lblViewPosition29;
        private System.Windows.Forms.Label lblViewPosition30;
        private System.Windows.Forms.Label lblViewPosition31;
        private System.Windows.Forms.Label lblViewPosition32;
        private System.Windows.Forms.Label lblViewPosition33;
        private System.Windows.Forms.Label lblViewPosition34;
        private System.Windows.Forms.Label lblViewPosition35;
        private System.Windows.Forms.Label lblViewPosition36;
        private System.Windows.Forms.ComboBox cmbViewCamera02;
        private System.Windows.Forms.ComboBox cmbViewCamera03;
        private System.Windows.Forms.ComboBox cmbViewCamera04;
        private System.Windows.Forms.ComboBox cmbViewCamera05;
        private System.Windows.Forms.ComboBox cmbViewCamera06;
        private System.Windows.Forms.ComboBox cmbViewCamera07;
        private System.Windows.Forms.ComboBox cmbViewCamera08;
        private System.Windows.Forms.ComboBox cmbViewCamera09;
        private System.Windows.Forms.ComboBox cmbViewCamera10;
        private System.Windows.Forms.ComboBox cmbViewCamera11;
        private System.Windows.Forms.ComboBox cmbViewCamera12;
        private System.Windows.Forms.ComboBox cmbViewCamera13;
        private System.Windows.Forms.ComboBox cmbViewCamera14;
        private System.Windows.Forms.ComboBox cmbViewCamera15;
        private System.Windows.Forms.ComboBox cmbViewCamera16;
        private System.Windows.Forms.ComboBox cmbViewCamera17;
        private System.Windows.Forms.ComboBox cmbViewCamera18;
        private System.Windows.Forms.ComboBox cmbViewCamera19;
        private System.Windows.Forms.ComboBox cmbViewCamera20;
        private System.Windows.Forms.ComboBox cmbViewCamera21;
        private System.Windows.Forms.ComboBox cmbViewCamera22;
        private System.Windows.Forms.ComboBox cmbViewCamera23;
        private System.Windows.Forms.ComboBox cmbViewCamera24;
        private System.Windows.Forms.ComboBox cmbViewCamera25;
        private System.Windows.Forms.ComboBox cmbViewCamera26;
        private System.Windows.Forms.ComboBox cmbViewCamera27;
        private System.Windows.Forms.ComboBox cmbViewCamera28;
        private System.Windows.Forms.ComboBox cmbViewCamera29;
        private System.Windows.Forms.ComboBox cmbViewCamera30;
        private System.Windows.Forms.ComboBox cmbViewCamera31;
        private System.Windows.Forms.ComboBox cmbViewCamera32;
        private System.Windows.Forms.ComboBox cmbViewCamera33;
        private System.Windows.Forms.ComboBox cmbViewCamera34;
        private System.Windows.Forms.ComboBox cmbViewCamera35;
        private System.Windows.Forms.ComboBox cmbViewCamera36;
    }
}
