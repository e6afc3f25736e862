namespace NetworkMoniteringnitRenvivel
{
    partial class CameraSettingControl
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvCameraList;
        
        private System.Windows.Forms.Button btnSaveConfigure;
        
        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true、破棄しない場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSaveConfigure = new System.Windows.Forms.Button();
            this.dgvCameraList = new System.Windows.Forms.DataGridView();
            this.HeaderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HeaderCamera = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HeaderModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HeaderIPAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnNextPage = new System.Windows.Forms.Button();
            this.btnPrevPage = new System.Windows.Forms.Button();
            this.lblCurrentCameraListPage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCameraList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSaveConfigure
            // 
            this.btnSaveConfigure.Location = new System.Drawing.Point(337, 483);
            this.btnSaveConfigure.Name = "btnSaveConfigure";
            this.btnSaveConfigure.Size = new System.Drawing.Size(75, 23);
            this.btnSaveConfigure.TabIndex = 14;
            this.btnSaveConfigure.Text = "設定保存";
            this.btnSaveConfigure.UseVisualStyleBackColor = true;
            this.btnSaveConfigure.Visible = false;
            // 
            // dgvCameraList
            // 
            this.dgvCameraList.AllowUserToAddRows = false;
            this.dgvCameraList.AllowUserToDeleteRows = false;
            this.dgvCameraList.AllowUserToResizeRows = false;
            this.dgvCameraList.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.dgvCameraList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SeaGreen;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCameraList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCameraList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCameraList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HeaderNo,
            this.HeaderCamera,
            this.HeaderModel,
            this.HeaderIPAddress});
            this.dgvCameraList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvCameraList.Location = new System.Drawing.Point(1, 0);
            this.dgvCameraList.Name = "dgvCameraList";
            this.dgvCameraList.ReadOnly = true;
            this.dgvCameraList.RowHeadersVisible = false;
            this.dgvCameraList.RowHeadersWidth = 50;
            this.dgvCameraList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvCameraList.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCameraList.RowTemplate.Height = 21;
            this.dgvCameraList.Size = new System.Drawing.Size(678, 441);
            this.dgvCameraList.TabIndex = 11;
            this.dgvCameraList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCameraList_CellContentClick);
            // 
            // HeaderNo
            // 
            this.HeaderNo.HeaderText = "番号";
            this.HeaderNo.Name = "HeaderNo";
            this.HeaderNo.ReadOnly = true;
            // 
            // HeaderCamera
            // 
            this.HeaderCamera.HeaderText = "カメラ名";
            this.HeaderCamera.Name = "HeaderCamera";
            this.HeaderCamera.ReadOnly = true;
            // 
            // HeaderModel
            // 
            this.HeaderModel.HeaderText = "機種名";
            this.HeaderModel.Name = "HeaderModel";
            this.HeaderModel.ReadOnly = true;
            // 
            // HeaderIPAddress
            // 
            this.HeaderIPAddress.HeaderText = "アドレス";
            this.HeaderIPAddress.Name = "HeaderIPAddress";
            this.HeaderIPAddress.ReadOnly = true;
            // 
            // btnNextPage
            // 
            this.btnNextPage.Location = new System.Drawing.Point(614, 444);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(65, 28);
            this.btnNextPage.TabIndex = 13;
            this.btnNextPage.Text = "次ページ";
            this.btnNextPage.UseVisualStyleBackColor = true;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // btnPrevPage
            // 
            this.btnPrevPage.Location = new System.Drawing.Point(0, 446);
            this.btnPrevPage.Name = "btnPrevPage";
            this.btnPrevPage.Size = new System.Drawing.Size(65, 28);
            this.btnPrevPage.TabIndex = 12;
            this.btnPrevPage.Text = "前ページ";
            this.btnPrevPage.UseVisualStyleBackColor = true;
            this.btnPrevPage.Click += new System.EventHandler(this.btnPrevPage_Click);
            // 
            // lblCurrentCameraListPage
            // 
            this.lblCurrentCameraListPage.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCurrentCameraListPage.Location = new System.Drawing.Point(316, 449);
            this.lblCurrentCameraListPage.Name = "lblCurrentCameraListPage";
            this.lblCurrentCameraListPage.Size = new System.Drawing.Size(116, 23);
            this.lblCurrentCameraListPage.TabIndex = 99;
            this.lblCurrentCameraListPage.Text = "1ページ";
            this.lblCurrentCameraListPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CameraSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblCurrentCameraListPage);
            this.Controls.Add(this.btnPrevPage);
            this.Controls.Add(this.btnNextPage);
            this.Controls.Add(this.btnSaveConfigure);
            this.Controls.Add(this.dgvCameraList);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CameraSettingControl";
            this.Size = new System.Drawing.Size(678, 509);
            this.Load += new System.EventHandler(this.CameraSettingControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCameraList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn HeaderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn HeaderCamera;
        private System.Windows.Forms.DataGridViewTextBoxColumn HeaderModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn HeaderIPAddress;
        private System.Windows.Forms.Button btnNextPage;
        private System.Windows.Forms.Button btnPrevPage;
        private System.Windows.Forms.Label lblCurrentCameraListPage;
    }
}
