/*
 * Edits per-camera recording settings and a weekly recording schedule in two grids. When the view
 * is entered, readConfigFile loads the stored settings into recConfig with one entry per
 * registered camera, and setControlDataFromConfig fills both grids from it.
 * setConfigOutDataForView goes the other way and turns the grid contents back into a RecConfig.
 * That result feeds the change check, the HH:mm validation and the save. Combo choices travel as
 * their item index written as a string, so the order of the combo items is part of the stored
 * format.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace NetworkMoniteringnitRenvivel
{
    public class RecControl : BaseControl
    {
        /// <summary>
        /// Baseline read from the settings in readConfigFile. Edits are compared against it, and on
        /// save it is replaced by the grid contents before writing.
        /// </summary>
        private RecConfig recConfig;
        /// <summary>
        /// Scratch copy rebuilt from the grids by the change check and by validation. It is
        /// overwritten on each call, so nothing carries over between calls.
        /// </summary>
        private RecConfig newRecConfig;
        /// <summary>
        /// Registered cameras in the same order as the rows of dgvCameraRecList.
        /// setConfigOutDataForView pairs grid row i with entry i here, so rows must not be
        /// reordered or added.
        /// </summary>
        private List<CameraInfo> cameraConfig;

        public RecControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// この設定画面に遷移時の初期化処理
        /// </summary>
        public override void initializeControls()
        {
            readConfigFile();
            setControlDataFromConfig();
        }

        /// <summary>
        /// Reloads from the settings each time the view is entered, so edits left unsaved from an
        /// earlier visit are discarded.
        /// </summary>
        public override void MoveInThisView()
        {
            initializeControls();
        }

        /// <summary>
        /// 更新が必要か調べる
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        public override bool isAlterConfigContents(object ctrl)
        {
            // The base check runs first, and when it reports true the grids are not compared at
            // all.
            if (base.alterCancelConfirm(ctrl))
            {
                //AUE用画面切替かそれ以外のエリアの操作の場合
                return true;
            }

            // Rebuild newRecConfig from the grids, which also commits a cell still being edited.
            setConfigOutDataForView(ref newRecConfig);

            //変更の有無
            if (newRecConfig.cameraRecInfo.Count != recConfig.cameraRecInfo.Count ||
                newRecConfig.recSchedule.Count != recConfig.recSchedule.Count)
            {
                return true;
            }
            // The counts match at this point, so a position-by-position comparison is enough. A
            // schedule row whose week is set back to the unset item is dropped when the grid is
            // read, so it shows up as a shorter list.
            for (int i = 0; i < recConfig.cameraRecInfo.Count; i++)
            {
                if (!RecConfig.Equals(newRecConfig.cameraRecInfo[i], recConfig.cameraRecInfo[i]))
                {
                    return true;
                }
            }
            for (int i = 0; i < recConfig.recSchedule.Count; i++)
            {
                if (!RecConfig.Equals(newRecConfig.recSchedule[i], recConfig.recSchedule[i]))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 確認画面
        /// </summary>
        public override bool alterCancelConfirm(object ctrl)
        {
            // True lets the caller proceed, and when nothing changed the method returns true
            // without asking.
            bool ret = true;

            if (base.alterCancelConfirm(ctrl))
            {
                //AUE用画面切替かそれ以外のエリアの操作の場合
                return true;
            }

            // isAlterConfigContents repeats the base check before it compares the grids.
            if (isAlterConfigContents(ctrl))
            {
                //画面変更があった場合
                string messageTitle = m_main.dsAileConfig.getMessageTitle("AS001CNF002");
                string message = m_main.dsAileConfig.getMessage("AS001I007");

                Form_Confirmation form_Confimation = new Form_Confirmation(messageTitle, new string[] { message });
                form_Confimation.btnOKEvent += new Form_Confirmation.OK(confirmOKEvent);
                form_Confimation.btnCancelEvent += new Form_Confirmation.Cancel(confirmCancelEvent);
                // Only an OK answer lets the switch go ahead. The attached OK and Cancel handlers
                // are empty, so the dialog result alone decides.
                ret = (form_Confimation.ShowDialog() == DialogResult.OK);
                form_Confimation.Dispose();
            }
            return ret;
        }

        private void btnSaveConfigure_Click(object sender, EventArgs e)
        {
            // Saving runs in order: confirm, validate the schedule times, call m_main.saveAs, then
            // copy the grids into recConfig, pad it, write it, call saveAsZip and reload the view.
            // Stopping at any step before writeRecConfig leaves the settings unwritten.
            Form_Confirmation form_Confimation = new Form_Confirmation(NetworkMoniteringnitRenvivel.Properties.Resources.RECSETTING, new string[] { m_main.dsAileConfig.getMessage("AS001I004") });
            form_Confimation.btnOKEvent += new Form_Confirmation.OK(confirmOKEvent);
            form_Confimation.btnCancelEvent += new Form_Confirmation.Cancel(confirmCancelEvent);
            if (form_Confimation.ShowDialog() == DialogResult.OK)
            {
                string message = "";
                if (this.validateRecSettingInput(ref message) == false)
                {
                    // The error dialog shows the message chosen by validateRecSettingInput, and
                    // the grids keep the user's edits.
                    Form_Error alert = new Form_Error(m_main.dsAileConfig.getMessageTitle("AS001ERR004"), message);
                    alert.ShowDialog();
                    alert.Dispose();
                    form_Confimation.Dispose();
                    return;
                }

                if (m_main.saveAs() == DialogResult.OK)
                {
                    //設定内容を反映
                    setConfigOutDataForView(ref recConfig);

                    //RecCameraMaxNumber個まで残りを埋める
                    for (int blankCameraNum = recConfig.cameraRecInfo.Count; blankCameraNum < Properties.Settings.Default.RecCameraMaxNumber; blankCameraNum++)
                    {
                        // Pads the camera list up to RecCameraMaxNumber with placeholders that
                        // have the default name, the RecTypeNone type and the default skip frame.
                        // For example, 3 registered cameras and a maximum of 8 add 5 placeholders.
                        recConfig.cameraRecInfo.Add(new CameraRecInfo(Properties.Settings.Default.DefaultRecCameraName,
                                                                      Properties.Settings.Default.RecTypeNone,
                                                                      Properties.Settings.Default.DefaultSkipFrame));
                    }

                    m_main.writeRecConfig(recConfig);

                    //管理ソフトAileConfig.dbに登録
                    m_main.saveAsZip();
                    // Reloading rebuilds recConfig from the registered cameras only, so the
                    // placeholders are not part of the new baseline.
                    initializeControls();

                    string msg = m_main.dsAileConfig.getMessage("AS008I001");
                    Form_Complete com = new Form_Complete(NetworkMoniteringnitRenvivel.Properties.Resources.RECSETTING, msg);
                    com.ShowDialog();
                    com.Dispose();
                }
            }
            form_Confimation.Dispose();
        }

        /// <summary>
        /// Empty handler attached to each confirmation dialog. The dialog's result, not this
        /// handler, decides what happens.
        /// </summary>
        private void confirmOKEvent()
        {
        }

        private void confirmCancelEvent()
        {
        }

        /// <summary>
        /// 設定ファイルから取得した録画設定を登録カメラごとに保持
        /// </summary>
        private void readConfigFile()
        {
            RecConfig readRecConfig = new RecConfig();
            cameraConfig = new List<CameraInfo>();
            // Fills both the saved recording settings and the registered camera list.
            m_main.readRecConfig(ref readRecConfig, ref cameraConfig);

            //録画設定のないカメラは録画しない設定とする
            recConfig = new RecConfig();
            // At most RecCameraMaxNumber cameras get an entry, and any cameras beyond that are
            // left out of recConfig and the grid.
            for (int cameraIndex = 0; cameraIndex < cameraConfig.Count && cameraIndex < Properties.Settings.Default.RecCameraMaxNumber; cameraIndex++)
            {
                CameraInfo camera = cameraConfig[cameraIndex];
                CameraRecInfo readRecInfo = readRecConfig.cameraRecInfo.Find(item => item.cameraID.Equals(camera.ID));
                // A null cameraID is taken to mean that no saved entry matched this camera. Such a
                // camera gets the RecTypeNone type and the default skip frame.
                if (readRecInfo.cameraID != null)
                {
                    recConfig.cameraRecInfo.Add(new CameraRecInfo(camera.ID, camera.Name, readRecInfo.recType, readRecInfo.skipFrame, camera));
                }
                else
                {
                    recConfig.cameraRecInfo.Add(new CameraRecInfo(camera.ID, camera.Name, Properties.Settings.Default.RecTypeNone, Properties.Settings.Default.DefaultSkipFrame, camera));
                }
            }
            // The schedule list is taken over exactly as read.
            recConfig.recSchedule = readRecConfig.recSchedule;
        }

        /// <summary>
        /// 画面初期化
        /// </summary>
        private void setControlDataFromConfig()
        {
            dgvCameraRecList.Rows.Clear();
            for (int i = 0; i < recConfig.cameraRecInfo.Count; i++)
            {
                CameraRecInfo cameraRec = recConfig.cameraRecInfo[i];
                dgvCameraRecList.Rows.Add(cameraRec.cameraID,
                                          cameraRec.cameraName,
                                          getComboItem(HeaderRecType, cameraRec.recType, Properties.Settings.Default.RecTypeNone, 0),
                                          getComboItem(HeaderSkipFrame, cameraRec.skipFrame, Properties.Settings.Default.DefaultSkipFrame, 0));

                //H.264/H.265のカメラはコマ落とし設定なし
                if (isH264OrH265(cameraRec.camInfo))
                {
                    // The skip-frame cell is locked and greyed for H.264 or H.265 cameras, but its
                    // value is still read back and saved.
                    DataGridViewCell skipFrameCell = dgvCameraRecList.Rows[i].Cells[HeaderSkipFrame.Index];
                    skipFrameCell.ReadOnly = true;
                    skipFrameCell.Style.BackColor = System.Drawing.Color.LightGray;
                }
            }

            //曜日の先頭項目は未設定(-1)
            dgvRecSchedule.Rows.Clear();
            // The schedule grid always shows RecScheduleMaxCount rows. Saved schedules fill the
            // first rows and the rest get the default week and times. Offset 1 is used because
            // HeaderWeek item 0 stands for the unset week -1.
            for (int i = 0; i < Properties.Settings.Default.RecScheduleMaxCount; i++)
            {
                RecScheduleInfo schedule = new RecScheduleInfo(Properties.Settings.Default.DefaultRecScheduleWeek,
                                                               Properties.Settings.Default.DefaultRecScheduleStartTime,
                                                               Properties.Settings.Default.DefaultRecScheduleEndTime);
                if (i < recConfig.recSchedule.Count)
                {
                    schedule = recConfig.recSchedule[i];
                }
                dgvRecSchedule.Rows.Add((i + 1).ToString(),
                                        getComboItem(HeaderWeek, schedule.week, Properties.Settings.Default.DefaultRecScheduleWeek, 1),
                                        schedule.startTime,
                                        schedule.endTime);
            }
        }

        /// <summary>
        /// 値に対応するコンボ項目を取得する（範囲外はデフォルト値）
        /// </summary>
        private string getComboItem(DataGridViewComboBoxColumn column, string value, string defaultValue, int offset)
        {
            int index;
            // The value is parsed as an index and shifted by offset, and a value that doesn't
            // parse or lands out of range falls back to defaultValue, which must itself parse and
            // land in range. With HeaderWeek and offset 1, "0" gives item 1, "-1" gives item 0,
            // and "7" gives 8, past the last item, so the default is used.
            if (!int.TryParse(value, out index) || index + offset < 0 || column.Items.Count <= index + offset)
            {
                index = int.Parse(defaultValue);
            }
            return (string)column.Items[index + offset];
        }

        private bool isH264OrH265(CameraInfo camInfo)
        {
            // True only when Mode is non-null and exactly equals one of the two configured mode
            // strings. The comparison is case-sensitive.
            return camInfo.Mode != null &&
                   (camInfo.Mode.Equals(Properties.Settings.Default.H264Mode) ||
                    camInfo.Mode.Equals(Properties.Settings.Default.H265Mode));
        }

        /// <summary>
        /// 画面の内容から録画設定を作成する（曜日未設定のスケジュールは含めない）
        /// </summary>
        private void setConfigOutDataForView(ref RecConfig recConfig)
        {
            // EndEdit commits any cell still in edit mode. Without it the value the user was
            // typing would be missing from the result.
            dgvCameraRecList.EndEdit();
            dgvRecSchedule.EndEdit();

            RecConfig outRecConfig = new RecConfig();
            for (int i = 0; i < dgvCameraRecList.Rows.Count; i++)
            {
                DataGridViewRow row = dgvCameraRecList.Rows[i];
                // Each combo cell's text is turned back into its item index as a string, and text
                // not among the items gives "-1".
                outRecConfig.cameraRecInfo.Add(new CameraRecInfo((string)row.Cells[HeaderNo.Index].Value,
                                                                 (string)row.Cells[HeaderCamera.Index].Value,
                                                                 HeaderRecType.Items.IndexOf(row.Cells[HeaderRecType.Index].Value).ToString(),
                                                                 HeaderSkipFrame.Items.IndexOf(row.Cells[HeaderSkipFrame.Index].Value).ToString(),
                                                                 cameraConfig[i]));
            }
            for (int i = 0; i < dgvRecSchedule.Rows.Count; i++)
            {
                DataGridViewRow row = dgvRecSchedule.Rows[i];
                // Shifts the week down by one to the stored form, so "月曜日" at item 2 becomes "1"
                // and item 0 becomes "-1". Rows whose result equals DefaultRecScheduleWeek are
                // left out.
                string week = (HeaderWeek.Items.IndexOf(row.Cells[HeaderWeek.Index].Value) - 1).ToString();
                if (!week.Equals(Properties.Settings.Default.DefaultRecScheduleWeek))
                {
                    outRecConfig.recSchedule.Add(new RecScheduleInfo(week,
                                                                     Convert.ToString(row.Cells[HeaderStartTime.Index].Value),
                                                                     Convert.ToString(row.Cells[HeaderEndTime.Index].Value)));
                }
            }
            // The parameter shadows the field of the same name. This assignment replaces whichever
            // RecConfig reference the caller passed in.
            recConfig = outRecConfig;
        }

        /// <summary>
        /// 入力内容を検証する（録画スケジュールの時刻はHH:mm）
        /// </summary>
        private bool validateRecSettingInput(ref string message)
        {
            // Accepts two-digit hours 00–23 and two-digit minutes 00–59, so "9:30" and "24:00"
            // both fail. Only the format of each time is checked.
            Regex timeFormat = new Regex("^([01][0-9]|2[0-3]):[0-5][0-9]$");
            setConfigOutDataForView(ref newRecConfig);
            // Only schedules kept by setConfigOutDataForView are checked, so a row with an unset
            // week may hold any text. The first bad time ends the check.
            foreach (RecScheduleInfo schedule in newRecConfig.recSchedule)
            {
                if (!timeFormat.IsMatch(schedule.startTime) || !timeFormat.IsMatch(schedule.endTime))
                {
                    message = this.m_main.dsAileConfig.getMessage("AS008E001");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when one exists, and base.Dispose runs in every
            // case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two grids, their labels and the save button. Saved index values refer to the
        /// item order of HeaderRecType, HeaderSkipFrame and HeaderWeek, so reordering or inserting
        /// items changes the meaning of stored settings.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblCameraRec = new System.Windows.Forms.Label();
            this.dgvCameraRecList = new System.Windows.Forms.DataGridView();
            this.HeaderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HeaderCamera = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HeaderRecType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.HeaderSkipFrame = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.lblRecSchedule = new System.Windows.Forms.Label();
            this.dgvRecSchedule = new System.Windows.Forms.DataGridView();
            this.HeaderScheduleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HeaderWeek = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.HeaderStartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HeaderEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSaveConfigure = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCameraRecList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecSchedule)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCameraRec
            // 
            this.lblCameraRec.AutoSize = true;
            this.lblCameraRec.BackColor = System.Drawing.SystemColors.Info;
            this.lblCameraRec.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCameraRec.Location = new System.Drawing.Point(6, 2);
            this.lblCameraRec.Name = "lblCameraRec";
            this.lblCameraRec.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCameraRec.Size = new System.Drawing.Size(92, 18);
            this.lblCameraRec.TabIndex = 99;
            this.lblCameraRec.Text = "カメラ録画設定";
            // 
            // dgvCameraRecList
            // 
            this.dgvCameraRecList.AllowUserToAddRows = false;
            this.dgvCameraRecList.AllowUserToDeleteRows = false;
            this.dgvCameraRecList.AllowUserToResizeRows = false;
            this.dgvCameraRecList.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.dgvCameraRecList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SeaGreen;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvCameraRecList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCameraRecList.ColumnHeadersHeight = 22;
            this.dgvCameraRecList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvCameraRecList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HeaderNo,
            this.HeaderCamera,
            this.HeaderRecType,
            this.HeaderSkipFrame});
            this.dgvCameraRecList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvCameraRecList.Location = new System.Drawing.Point(6, 22);
            this.dgvCameraRecList.Name = "dgvCameraRecList";
            this.dgvCameraRecList.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvCameraRecList.RowHeadersVisible = false;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvCameraRecList.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCameraRecList.RowTemplate.Height = 20;
            this.dgvCameraRecList.Size = new System.Drawing.Size(667, 306);
            this.dgvCameraRecList.TabIndex = 1;
            // 
            // HeaderNo
            // 
            this.HeaderNo.HeaderText = "番号";
            this.HeaderNo.Name = "HeaderNo";
            this.HeaderNo.ReadOnly = true;
            this.HeaderNo.Width = 60;
            // 
            // HeaderCamera
            // 
            this.HeaderCamera.HeaderText = "カメラ名";
            this.HeaderCamera.Name = "HeaderCamera";
            this.HeaderCamera.ReadOnly = true;
            this.HeaderCamera.Width = 285;
            // 
            // HeaderRecType
            // 
            this.HeaderRecType.HeaderText = "録画設定";
            this.HeaderRecType.Items.AddRange(new object[] {
            "しない*",
            "常時録画",
            "スケジュール録画"});
            this.HeaderRecType.Name = "HeaderRecType";
            this.HeaderRecType.Width = 150;
            // 
            // HeaderSkipFrame
            // 
            this.HeaderSkipFrame.HeaderText = "コマ落とし";
            this.HeaderSkipFrame.Items.AddRange(new object[] {
            "しない*",
            "1コマ",
            "2コマ",
            "3コマ",
            "4コマ",
            "5コマ"});
            this.HeaderSkipFrame.Name = "HeaderSkipFrame";
            this.HeaderSkipFrame.Width = 150;
            // 
            // lblRecSchedule
            // 
            this.lblRecSchedule.AutoSize = true;
            this.lblRecSchedule.BackColor = System.Drawing.SystemColors.Info;
            this.lblRecSchedule.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRecSchedule.Location = new System.Drawing.Point(6, 334);
            this.lblRecSchedule.Name = "lblRecSchedule";
            this.lblRecSchedule.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRecSchedule.Size = new System.Drawing.Size(104, 18);
            this.lblRecSchedule.TabIndex = 99;
            this.lblRecSchedule.Text = "録画スケジュール";
            // 
            // dgvRecSchedule
            // 
            this.dgvRecSchedule.AllowUserToAddRows = false;
            this.dgvRecSchedule.AllowUserToDeleteRows = false;
            this.dgvRecSchedule.AllowUserToResizeRows = false;
            this.dgvRecSchedule.BackgroundColor = System.Drawing.Color.LightSteelBlue;
            this.dgvRecSchedule.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRecSchedule.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRecSchedule.ColumnHeadersHeight = 22;
            this.dgvRecSchedule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRecSchedule.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.HeaderScheduleNo,
            this.HeaderWeek,
            this.HeaderStartTime,
            this.HeaderEndTime});
            this.dgvRecSchedule.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvRecSchedule.Location = new System.Drawing.Point(6, 354);
            this.dgvRecSchedule.Name = "dgvRecSchedule";
            this.dgvRecSchedule.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvRecSchedule.RowHeadersVisible = false;
            this.dgvRecSchedule.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRecSchedule.RowTemplate.Height = 20;
            this.dgvRecSchedule.Size = new System.Drawing.Size(667, 166);
            this.dgvRecSchedule.TabIndex = 2;
            // 
            // HeaderScheduleNo
            // 
            this.HeaderScheduleNo.HeaderText = "番号";
            this.HeaderScheduleNo.Name = "HeaderScheduleNo";
            this.HeaderScheduleNo.ReadOnly = true;
            this.HeaderScheduleNo.Width = 60;
            // 
            // HeaderWeek
            // 
            this.HeaderWeek.HeaderText = "曜日";
            this.HeaderWeek.Items.AddRange(new object[] {
            "－*",
            "日曜日",
            "月曜日",
            "火曜日",
            "水曜日",
            "木曜日",
            "金曜日",
            "土曜日"});
            this.HeaderWeek.Name = "HeaderWeek";
            this.HeaderWeek.Width = 285;
            // 
            // HeaderStartTime
            // 
            this.HeaderStartTime.HeaderText = "開始時刻(HH:mm)";
            this.HeaderStartTime.MaxInputLength = 5;
            this.HeaderStartTime.Name = "HeaderStartTime";
            this.HeaderStartTime.Width = 150;
            // 
            // HeaderEndTime
            // 
            this.HeaderEndTime.HeaderText = "終了時刻(HH:mm)";
            this.HeaderEndTime.MaxInputLength = 5;
            this.HeaderEndTime.Name = "HeaderEndTime";
            this.HeaderEndTime.Width = 150;
            // 
            // btnSaveConfigure
            // 
            this.btnSaveConfigure.Location = new System.Drawing.Point(302, 526);
            this.btnSaveConfigure.Name = "btnSaveConfigure";
            this.btnSaveConfigure.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnSaveConfigure.Size = new System.Drawing.Size(75, 23);
            this.btnSaveConfigure.TabIndex = 3;
            this.btnSaveConfigure.Text = "設定保存";
            this.btnSaveConfigure.UseVisualStyleBackColor = true;
            this.btnSaveConfigure.Click += new System.EventHandler(this.btnSaveConfigure_Click);
            // 
            // RecControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSaveConfigure);
            this.Controls.Add(this.dgvRecSchedule);
            this.Controls.Add(this.lblRecSchedule);
            this.Controls.Add(this.dgvCameraRecList);
            this.Controls.Add(this.lblCameraRec);
            this.Name = "RecControl";
            this.Size = new System.Drawing.Size(678, 597);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCameraRecList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecSchedule)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCameraRec;
        private System.Windows.Forms.DataGridView dgvCameraRecList;
        private System.Windows.Forms.DataGridViewTextBoxColumn HeaderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn HeaderCamera;
        /// <summary>
        /// Stored by item position, 0 to 2 in the listed order.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn HeaderRecType;
        private System.Windows.Forms.DataGridViewComboBoxColumn HeaderSkipFrame;
        private System.Windows.Forms.Label lblRecSchedule;
        private System.Windows.Forms.DataGridView dgvRecSchedule;
        private System.Windows.Forms.DataGridViewTextBoxColumn HeaderScheduleNo;
        /// <summary>
        /// Stored as item position minus one, so item 0 becomes -1 and the seven days become 0 to
        /// 6.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn HeaderWeek;
        private System.Windows.Forms.DataGridViewTextBoxColumn HeaderStartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn HeaderEndTime;
        private System.Windows.Forms.Button btnSaveConfigure;
    }
}
