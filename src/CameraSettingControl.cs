/*
 * Shows the cameras in the configuration as a paged grid and lets the user open a camera's detail
 * view or delete the camera. CameraInfo holds one camera's settings as strings. The control keeps
 * them in listCameraInfo, where each list index equals the grid row index and is one less than the
 * camera number shown. The constructor builds a fixed number of rows with Entry and Delete button
 * columns. MoveInThisView then reloads the list from configuration and redraws the grid. Deleting
 * removes the entry, renumbers the IDs and asks where to save, then reloads from configuration
 * whether or not the save goes ahead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace NetworkMoniteringnitRenvivel
{
    /// <summary>
    /// One camera's settings, with every field kept as a string. Because this is a struct, a value
    /// read from a List is a copy, so changing a field means reading the entry, modifying it and
    /// writing it back.
    /// </summary>
    public struct CameraInfo
    {
        public string ID;
        public string Name;
        public string ModelName;
        public string Mac;
        public string Maker;
        public string IPtype;
        public string Host;
        public string Port;
        public string Subnet;
        public string Gateway;
        public string DNS1;
        public string DNS2;
        public string AdminName;
        public string AdminPass;
        public string Powerfrq;
        public string Overlay;
        public string Rotation;
        public string EasyError;
        public string Ch;
        public string StreamNo;
        public string Mode;
        public string H264Mode;
        public string Resolution;
        public string Quality;
        public string fps;
        public string RxType;
        public string MCIPtype;
        public string MCAddress;
        public string MCDataPort;
        public string MCReportPort;
        public string Onvif;
        public string OnvifProfile;
        public string OnvifStreamType;
        public string OnvifFps;
        public string OnvifWidth;
        public string OnvifHeight;
        public string ModelNameDummy;
        public string Unit;
        public string UnitChannel;
        /// <summary>
        /// Assigns each argument to the field of the same name, except that ModelNameDummy is
        /// filled from the OnvifModelNameDummy setting each time.
        /// </summary>
        public CameraInfo(
            string ID,
            string Name,
            string ModelName,
            string Mac,
            string Maker,
            string IPtype,
            string Host,
            string Port,
            string Subnet,
            string Gateway,
            string DNS1,
            string DNS2,
            string AdminName,
            string AdminPass,
            string Powerfrq,
            string Overlay,
            string Rotation,
            string EasyError,
            string Ch,
            string StreamNo,
            string Mode,
            string H264Mode,
            string Resolution,
            string Quality,
            string fps,
            string RxType,
            string MCIPtype,
            string MCAddress,
            string MCDataPort,
            string MCReportPort,
            string Onvif,
            string OnvifProfile,
            string OnvifStreamType,
            string OnvifFps,
            string OnvifWidth,
            string OnvifHeight,
            string ModelNameDummy,
            string Unit,
            string UnitChannel)
        {
            this.ID = ID;
            this.Name = Name;
            this.ModelName = ModelName;
            this.Mac = Mac;
            this.Maker = Maker;
            this.IPtype = IPtype;
            this.Host = Host;
            this.Port = Port;
            this.Subnet = Subnet;
            this.Gateway = Gateway;
            this.DNS1 = DNS1;
            this.DNS2 = DNS2;
            this.AdminName = AdminName;
            this.AdminPass = AdminPass;
            this.Powerfrq = Powerfrq;
            this.Overlay = Overlay;
            this.Rotation = Rotation;
            this.EasyError = EasyError;
            this.Ch = Ch;
            this.StreamNo = StreamNo;
            this.Mode = Mode;
            this.H264Mode = H264Mode;
            this.Resolution = Resolution;
            this.Quality = Quality;
            this.fps = fps;
            this.RxType = RxType;
            this.MCIPtype = MCIPtype;
            this.MCAddress = MCAddress;
            this.MCDataPort = MCDataPort;
            this.MCReportPort = MCReportPort;
            this.Onvif = Onvif;
            this.OnvifProfile = OnvifProfile;
            this.OnvifStreamType = OnvifStreamType;
            this.OnvifFps = OnvifFps;
            this.OnvifWidth = OnvifWidth;
            this.OnvifHeight = OnvifHeight;
            this.ModelNameDummy = Properties.Settings.Default.OnvifModelNameDummy;
            this.Unit = Unit;
            this.UnitChannel = UnitChannel;
        }
        /// <summary>
        /// Copies every field from cameraInfo except ModelNameDummy, which is read again from the
        /// OnvifModelNameDummy setting.
        /// </summary>
        public CameraInfo(CameraInfo cameraInfo)
        {
            this.ID = cameraInfo.ID;
            this.Name = cameraInfo.Name;
            this.ModelName = cameraInfo.ModelName;
            this.Mac = cameraInfo.Mac;
            this.Maker = cameraInfo.Maker;
            this.IPtype = cameraInfo.IPtype;
            this.Host = cameraInfo.Host;
            this.Port = cameraInfo.Port;
            this.Subnet = cameraInfo.Subnet;
            this.Gateway = cameraInfo.Gateway;
            this.DNS1 = cameraInfo.DNS1;
            this.DNS2 = cameraInfo.DNS2;
            this.AdminName = cameraInfo.AdminName;
            this.AdminPass = cameraInfo.AdminPass;
            this.Powerfrq = cameraInfo.Powerfrq;
            this.Overlay = cameraInfo.Overlay;
            this.Rotation = cameraInfo.Rotation;
            this.EasyError = cameraInfo.EasyError;
            this.Ch = cameraInfo.Ch;
            this.StreamNo = cameraInfo.StreamNo;
            this.Mode = cameraInfo.Mode;
            this.H264Mode = cameraInfo.H264Mode;
            this.Resolution = cameraInfo.Resolution;
            this.Quality = cameraInfo.Quality;
            this.fps = cameraInfo.fps;
            this.RxType = cameraInfo.RxType;
            this.MCIPtype = cameraInfo.MCIPtype;
            this.MCAddress = cameraInfo.MCAddress;
            this.MCDataPort = cameraInfo.MCDataPort;
            this.MCReportPort = cameraInfo.MCReportPort;
            this.Onvif = cameraInfo.Onvif;
            this.OnvifProfile = cameraInfo.OnvifProfile;
            this.OnvifStreamType = cameraInfo.OnvifStreamType;
            this.OnvifFps = cameraInfo.OnvifFps;
            this.OnvifWidth = cameraInfo.OnvifWidth;
            this.OnvifHeight = cameraInfo.OnvifHeight;
            this.ModelNameDummy = Properties.Settings.Default.OnvifModelNameDummy;
            this.Unit = cameraInfo.Unit;
            this.UnitChannel = cameraInfo.UnitChannel;
        }
    }
    public partial class CameraSettingControl : BaseControl
    {
        /// <summary>
        /// Number of list entries with a non-empty ModelName. UpdateGridViewCameraDataFromList
        /// counts it and calcCurrentMaxPage uses it.
        /// </summary>
        private int registoredCamera = 0;
        //初期化に関しては、listcameraInfoの値を参照して設定すること
        public List<CameraInfo> listCameraInfo;
        private DataGridViewDisableButtonColumn btnEntryCol;
        /// <summary>
        /// Holds the Entry cell of each row, filled once in initializeCameraGridView, so
        /// btnEntryCells[i] toggles row i; its length equals the number of grid rows.
        /// </summary>
        private DataGridViewDisableButtonCell[] btnEntryCells;
        private DataGridViewDisableButtonColumn btnDeleteCol;
        private DataGridViewDisableButtonCell[] btnDeleteCells;
        /// <summary>
        /// Zero-based page being shown; rows from cur_page*MaxCameraViewPerPage up to, but not
        /// including, the next page's first row are visible.
        /// </summary>
        private int cur_page = 0;
        private int PageMax = (int)Math.Round(((double)Properties.Settings.Default.CameraMaxNumber /
                                                (double)Properties.Settings.Default.MaxCameraViewPerPage) + 0.5);
        /// <summary>
        /// Number of pages the paging buttons cycle through, set by calcCurrentMaxPage. It is at
        /// least 1, so the modulo in the paging handlers never divides by zero.
        /// </summary>
        private int currentPageMax = 1;
        /// <summary>
        /// Row whose Entry button was last clicked; -1 until then.
        /// </summary>
        private int selectRow = -1;

        /// <summary>
        /// Reloads the list from configuration and redraws the grid when the view is shown; the
        /// redraw relies on the reload having trimmed the list to the grid size.
        /// </summary>
        public override void MoveInThisView()
        {
            UpdateCameraListFromConfig();
            UpdateGridViewCameraDataFromList();
        }
        public override void MoveOutThisView()
        {
            // Leaving the view returns to the first page, so the next visit starts there.
            cur_page = 0;
            isVisibleCameraListRows(dgvCameraList);
        }
        /// <summary>
        /// Reports whether the in-memory list differs from the configuration. A different count, or
        /// any entry that differs field by field under the default struct Equals, counts as a
        /// change. When the base class's check returns true, true is returned at once without
        /// reading the configuration.
        /// </summary>
        public override bool isAlterConfigContents(object ctrl)
        {
            bool isAlter = false;
            bool Incoherence = false;
            if (base.alterCancelConfirm(ctrl))
            {
                //キャンセル
                return true;
            }

            List<CameraInfo> configCameraInfo = new List<CameraInfo>();
            m_main.readCameraConfig(ref configCameraInfo);

            // Counts are compared first so the indexed loop below never reads past the end of
            // configCameraInfo.
            if (configCameraInfo.Count != listCameraInfo.Count)
            {
                Incoherence = true;
            }
            if (false == Incoherence)
            {
                for (int i = 0; i < listCameraInfo.Count; i++)
                {
                    if (false == listCameraInfo[i].Equals(configCameraInfo[i]))
                    {
                        Incoherence = true;
                        break;
                    }
                }
            }
            if (Incoherence == true)
            {
                isAlter = true;
            }
            return isAlter;
        }
        /// <summary>
        /// Returns true when leaving may proceed: the base check is true, nothing differs from the
        /// configuration, or the user confirms with OK. It returns false only when changes exist
        /// and the dialog result is not OK.
        /// </summary>
        public override bool alterCancelConfirm(object ctrl)
        {
            bool ret = true;
            if (base.alterCancelConfirm(ctrl))
            {
                //キャンセル
                return true;
            }
            if (isAlterConfigContents(ctrl))
            {
                //確認画面

                
                string title = base.m_main.dsAileConfig.getMessageTitle("AS001CNF002");
                string message = base.m_main.dsAileConfig.getMessage("AS001I007");

                Form_Confirmation confirmationform = new Form_Confirmation(title, new string[] { message });
                confirmationform.btnOKEvent +=
                    new Form_Confirmation.OK(confirmOKEvent);
                confirmationform.btnCancelEvent +=
                    new Form_Confirmation.Cancel(confirmCancelEvent);
                if (confirmationform.ShowDialog() == DialogResult.OK)
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                }
                // ShowDialog does not dispose a form when it closes, so the dialog is disposed
                // here.
                confirmationform.Dispose();
            }
            return ret;
        }
        /// <summary>
        /// Order matters: the grid rows and button cells must exist before the blank list is drawn
        /// into them. The blank list has getMaxCameraNumber entries and none has a ModelName, so
        /// the count equals the maximum and every row keeps the disabled buttons set by
        /// initializeCameraGridView.
        /// </summary>
        public CameraSettingControl()
        {
            InitializeComponent();
            initializeCameraGridView();
            initializeCameraConfigData();
            UpdateGridViewCameraDataFromList();
        }
        /// <summary>
        /// Only the list is reloaded here, and only when m_main is set; the grid is redrawn later
        /// by MoveInThisView.
        /// </summary>
        private void CameraSettingControl_Load(object sender, EventArgs e)
        {
            if (m_main != null)
            {
                UpdateCameraListFromConfig();
            }
        }

        private void btnPrevPage_Click(object sender, EventArgs e)
        {
            // Steps back one page with wrap-around; adding currentPageMax keeps the left operand
            // non-negative. With 3 pages, page 0 goes to (3+0-1)%3 = 2, the last page.
            this.cur_page = ((currentPageMax + this.cur_page) - 1) % currentPageMax;
            isVisibleCameraListRows(dgvCameraList);
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
            // Steps forward with wrap-around: with 3 pages, page 2 goes to (2+1)%3 = 0.
            this.cur_page = (this.cur_page + 1) % currentPageMax;
            isVisibleCameraListRows(dgvCameraList);
        }

        private void dgvCameraList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so header clicks are ignored.
            if (e.RowIndex > -1)
            {
                DataGridView dgv = (DataGridView)sender;
                // Clicks are filtered by the cached cell's Enabled flag, so clicks on 未登録 rows, or
                // on Delete in the entry row, do nothing.
                if (dgv.Columns[e.ColumnIndex].Name == "Entry" &&
                    btnEntryCells[e.RowIndex].Enabled == true)
                {
                    selectRow = e.RowIndex;
                    // The detail view is fetched from the main form's control list at the index
                    // given by settings, then told the one-based camera number.
                    CameraDetailsControl cdCtrl =
                        (CameraDetailsControl)m_main.listControl[Properties.Settings.Default.CameraDetailControlIndex];
                    cdCtrl.setID(e.RowIndex + 1);

                    //カメラ情報を表示する場合には、カメラが登録中でなければ初期化する
                    //初期化して表示する
                    if (listCameraInfo.Count <= e.RowIndex)
                    {
                        // The only Entry button enabled beyond the list is on row
                        // listCameraInfo.Count, so adding one blank entry makes e.RowIndex a valid
                        // list index. The blank values match those used by
                        // initializeCameraConfigData.
                        listCameraInfo.Add(new CameraInfo("", "", "", "", "", "",
                            "", "", "", "", "", "", "", "",
                            "", "", "", "", "", "", "", "", "",
                            "", "", "", "", "", "", "", "0", "",
                            "", "", "", "", Properties.Settings.Default.OnvifModelNameDummy, "0", "0"));
                    }

                    // The detail view receives the list by reference along with the row index.
                    // Only when it returns true is the progress text updated and the main view
                    // switched to it.
                    if (cdCtrl.UpdateCameraSettingView(ref this.listCameraInfo, e.RowIndex))
                    {
                        m_main.changeProgressText("カメラ設定＞詳細設定＞カメラ"
                            + "番号" + (e.RowIndex + 1).ToString()); 

                        m_main.changeMainControl(Properties.Settings.Default.CameraDetailControlIndex);
                    }

                }
                else if (dgv.Columns[e.ColumnIndex].Name == "Delete" &&
                    btnDeleteCells[e.RowIndex].Enabled == true)
                {
                    string title = base.m_main.dsAileConfig.getMessageTitle("AS001CMP004");
                    string message = base.m_main.dsAileConfig.getMessage("AS003I002");


                    // The second message line names the camera by its one-based number; for
                    // example, row index 2 shows カメラ3.
                    Form_Confirmation confirmationform = new Form_Confirmation(title, new string[] { message, 
                        string.Format("カメラ{0}",(e.RowIndex + 1).ToString())});
                    confirmationform.btnOKEvent +=
                        new Form_Confirmation.OK(confirmOKEvent);
                    confirmationform.btnCancelEvent +=
                        new Form_Confirmation.Cancel(confirmCancelEvent);
                    if (confirmationform.ShowDialog() == DialogResult.OK)
                    {
                        // Deleting, saving and reloading happen only after OK.
                        DeleteDataGridViewRow(dgv, e);
                    }
                    confirmationform.Dispose();
                }
            }
        }
        /// グリッドビュー表示のアップデート
        ///  ConfigData(listCameraInfo)からGridView上に表示する
        public void UpdateGridViewCameraDataFromList()
        {
            DataGridView dgv = this.dgvCameraList;
            int entryRow = 0;

            //MACアドレス登録可能なカメラ数の取得
            getMaxCameraNumber();

            //MACアドレスの初期化

            macAddressGenerator.initialize();

            // The MAC generator and the registered count are rebuilt from scratch on each redraw
            // so they match the current list.
            registoredCamera = 0;

            // Writes each entry with a non-empty ModelName into the row of the same index. This
            // requires the list to be no longer than the grid, which UpdateCameraListFromConfig
            // ensures by trimming. Entries with an empty ModelName leave their row unchanged.
            for (int addCameraloop = 0; addCameraloop < listCameraInfo.Count; addCameraloop++)
            {
                if (listCameraInfo[addCameraloop].ModelName != null &&
                    listCameraInfo[addCameraloop].ModelName.CompareTo("") != 0)
                {
                    dgv[0, addCameraloop].Value = addCameraloop + 1;
                    dgv[0, addCameraloop].Style.Font =
                                new Font(dgv.Font, dgv.Font.Style | FontStyle.Bold);
                    dgv[0, addCameraloop].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    dgv[1, addCameraloop].Value = listCameraInfo[addCameraloop].Name;
                    // The model value P12_M20 is shown with a slash in place of the underscore;
                    // every other model is shown as stored.
                    if (listCameraInfo[addCameraloop].ModelName.Equals("P12_M20"))
                    {
                        dgv[2, addCameraloop].Value = "P12/M20";
                    }
                    else
                    {
                        dgv[2, addCameraloop].Value = listCameraInfo[addCameraloop].ModelName;
                    }
                    dgv[3, addCameraloop].Value = listCameraInfo[addCameraloop].Host;
                    // Each registered camera's MAC is added to the generator so that it is known
                    // to be in use.
                    macAddressGenerator.addMacAddress(listCameraInfo[addCameraloop].Mac);
                    btnEntryCells[addCameraloop].Enabled = true;
                    dgv.Rows[addCameraloop].Cells["Entry"].Value = "設定";
                    btnDeleteCells[addCameraloop].Enabled = true;
                    this.registoredCamera++;
                }
            }
            // When the list is shorter than the maximum, the row just after it becomes the single
            // row where a new camera can be registered, with Entry enabled and Delete disabled.
            // Every row after that is cleared and has both buttons disabled. With a maximum of 16
            // and 5 entries, row 5 shows 登録 and rows 6 to 15 show 未登録.
            if (listCameraInfo.Count < getMaxCameraNumber())
            {
                entryRow = listCameraInfo.Count;
                dgv.Rows[entryRow].Cells["Entry"].Value = "登録";
                btnDeleteCells[entryRow].Enabled = false;

                dgv[1, entryRow].Value = "";
                dgv[2, entryRow].Value = "";
                dgv[3, entryRow].Value = "";
                btnEntryCells[entryRow].Enabled = true;
                for (int removeCameraloop = entryRow + 1; removeCameraloop < getMaxCameraNumber(); removeCameraloop++)
                {
                    dgv.Rows[removeCameraloop].Cells["Entry"].Value = "未登録";
                    btnEntryCells[removeCameraloop].Enabled = false;

                    dgv[1, removeCameraloop].Value = "";
                    dgv[2, removeCameraloop].Value = "";
                    dgv[3, removeCameraloop].Value = "";
                    btnDeleteCells[removeCameraloop].Enabled = false;
                }
            }

            dgv.Refresh();
            // The page count is recomputed from registoredCamera before the paging buttons are
            // enabled or disabled based on it.
            this.calcCurrentMaxPage();
            this.isEnablePagingButton();
        }
        // データグリッドビューのカメラリストから、行削除する
        public void DeleteDataGridViewRow(DataGridView dgv, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // Only rows whose camera-name cell holds a value are deleted.
            if (dgv[1, e.RowIndex].Value != null)
            {
                //取得されているカメラ情報のMACを削除する
                macAddressGenerator.deleteMacAddress(listCameraInfo[e.RowIndex].Mac);
                //選択された行を削除する
                listCameraInfo.RemoveAt(e.RowIndex);

                // IDs are renumbered 1, 2, 3 and so on in list order, stopping at the first entry
                // with an empty ID. For example, removing the second of IDs 1, 2, 3 leaves 1, 3,
                // which become 1, 2.
                for (int loop = 0; loop < listCameraInfo.Count; loop++)
                {
                    if (listCameraInfo[loop].ID.Equals(""))
                    {
                        break;
                    }
                    // The list indexer returns a copy of the struct, so a field cannot be assigned
                    // through it; the entry is copied out, changed and stored back.
                    CameraInfo buf = listCameraInfo[loop];
                    buf.ID = (loop + 1).ToString();
                    listCameraInfo[loop] = buf;
                }
                //名前を付けて保存
                if (m_main.saveAs() == DialogResult.OK)
                {
                    //Aile2用cameraリストファイルの出力
                    m_main.writeCameraConfigWithViewConfig(listCameraInfo, -1);
                    // After the camera configuration is written, it is also saved as a zip, and
                    // the list and grid are then reloaded from the saved configuration.
                    m_main.saveAsZip();
                    //カメラのリストを更新
                    this.UpdateCameraListFromConfig();
                    //カメラのリストを表示
                    this.UpdateGridViewCameraDataFromList();
                    
                    // Last, a completion dialog shows a message looked up by key.
                    string message = base.m_main.dsAileConfig.getMessage("AS003I003");
                    
                    
                    Form_Complete complete = new Form_Complete(NetworkMoniteringnitRenvivel.Properties.Resources.CAMERASETTING, message);
                    complete.ShowDialog();
                    complete.Dispose();
                }
                else
                {
                    //保存しなかった場合は削除前のカメラリストに戻す
                    this.UpdateCameraListFromConfig();
                    // Redrawing after the reload also adds the restored entry's MAC back to the
                    // generator, which the deletion had removed it from.
                    this.UpdateGridViewCameraDataFromList();
                }
            }
           
        }

        //有効なカメラ情報の数を取得する
        public int GetValidCameraInfoNumber()
        {
            // Counts entries whose Name is not the empty string; a null Name also counts, since
            // null is not equal to "".
            int getnum = 0;
            for (int i = 0; i < listCameraInfo.Count; i++)
            {
                if (listCameraInfo[i].Name != "")
                {
                    getnum++;
                }
            }
            return getnum;
        }

        //有効なカメラ名をすべて取得する
        public string[] GetVCameraName()
        {
            // Sixteen slots, one per list index. Slots whose entry has an empty Name stay "", so
            // each position is the camera number minus one.
            string[] getname = new string[] { "", "", "", "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                "",
            };

            for (int i = 0; i < listCameraInfo.Count; i++)
            {
                if (listCameraInfo[i].Name != "")
                {
                    getname[i] = listCameraInfo[i].Name;
                }
            }
            return getname;
        }

        // グリッドビューの画面を初期化する
        // 起動時に実施する
        private void initializeCameraGridView()
        {
            DataGridView dgv = this.dgvCameraList;

            //最初のページの番号
            cur_page = 0;
            // Adds one row per camera slot. The row count stays fixed, and later methods index
            // rows by camera position.
            dgv.Rows.Add(getMaxCameraNumber());

            // The two button columns are added after the four designer columns, so they become
            // columns 4 and 5 and are found by the names Entry and Delete.
            btnEntryCol = new DataGridViewDisableButtonColumn();
            btnEntryCol.Name = "Entry";
            btnEntryCol.HeaderText = "登録/設定";
            this.dgvCameraList.Columns.Add(btnEntryCol);
            btnDeleteCol = new DataGridViewDisableButtonColumn();
            btnDeleteCol.Name = "Delete";
            btnDeleteCol.HeaderText = "登録削除";
            this.dgvCameraList.Columns.Add(btnDeleteCol);

            btnEntryCells = new DataGridViewDisableButtonCell[getMaxCameraNumber()];
            btnDeleteCells = new DataGridViewDisableButtonCell[getMaxCameraNumber()];

            for (int i = 0; i < btnEntryCells.Length; i++)
            {
                // The cells are cached by row so that Enabled can be set per row later. Every
                // button starts disabled until a redraw decides which rows are usable.
                btnEntryCells[i] = (DataGridViewDisableButtonCell)
                    dgv.Rows[i].Cells["Entry"];
                dgv.Rows[i].Cells["Entry"].Value = "登録";
                btnEntryCells[i].Enabled = false;

                btnDeleteCells[i] = (DataGridViewDisableButtonCell)
                    dgv.Rows[i].Cells["Delete"];
                dgv.Rows[i].Cells["Delete"].Value = "登録削除";
                btnDeleteCells[i].Enabled = false;
            }

            dgv.AutoGenerateColumns = false;
            foreach (DataGridViewColumn row in dgv.Columns)
            {
                // Sorting is turned off so row order always matches list order, which the
                // index-based lookups depend on.
                row.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToResizeColumns = false;
            dgv.AllowUserToResizeRows = false;

            dgv.Columns[0].Width = 37;
            dgv.Columns[1].Width = 140;
            dgv.Columns[2].Width = 110;
            dgv.Columns[3].Width = 200;
            dgv.Columns[4].Width = 90;
            dgv.Columns[5].Width = 90;

            for (int rowLoop = 0; rowLoop < dgv.Rows.Count; rowLoop++)
            {
                dgv.Rows[rowLoop].Height = 26;
                // Row numbers are written into every row here, including empty ones.
                dgv[0, rowLoop].Value = rowLoop + 1;
                dgv[0, rowLoop].Style.Font =
                    new Font(dgv.Font, dgv.Font.Style | FontStyle.Bold);

                dgv[0, rowLoop].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            // Shows only the first page. At this point listCameraInfo is still null, which
            // isEnablePagingButton checks for.
            isVisibleCameraListRows(dgv);
        }
        
        // カメラの初期化を行う

        // 起動時に実施する
        private void initializeCameraConfigData()
        {
            // Fills the list with one blank entry per slot so that it exists before any
            // configuration is read.
            int cameras = getMaxCameraNumber();
            listCameraInfo = new List<CameraInfo>();
            for (int j = 0; j < cameras; j++)
            {
                listCameraInfo.Add(new CameraInfo("", "", "", "", "", "",
                    "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "", "",
                    "", "", "", "", "", "", "", "0", "",
                    "", "", "", "", Properties.Settings.Default.OnvifModelNameDummy, "0", "0"));
            }
        }

        // コンフィグからカメラ情報を取得する
        // 起動時に実施する
        private void UpdateCameraListFromConfig()
        {
            if (m_main != null)
            {
                // Replaces the list through readCameraConfig, then drops any entries beyond
                // getMaxCameraNumber so the list never has more entries than the grid has rows.
                m_main.readCameraConfig(ref this.listCameraInfo);
                //Configから読み出したカメラ数が、カメラ設定の登録最大カメラ台数よりも少ない場合は、余分な値を消去する
                int maxCameraNumber = getMaxCameraNumber();
                if (maxCameraNumber < listCameraInfo.Count)
                {
                    listCameraInfo.RemoveRange(maxCameraNumber, listCameraInfo.Count - maxCameraNumber);
                }
            }
        }
        //カメラ情報のグリッド上の書き換えを行う
        private void setCameraInfo(string cameraname, string cameramodel, string IP)
        {
            if (selectRow != -1)
            {
                this.dgvCameraList[1, this.selectRow].Value = cameraname;
                this.dgvCameraList[2, this.selectRow].Value = cameramodel;
                this.dgvCameraList[3, this.selectRow].Value = IP;
            }
        }

        private void confirmOKEvent()
        {

        }

        private void confirmCancelEvent()
        {

        }
        /// <summary>
        /// Shows only the rows of the current page. With MaxCameraViewPerPage of 8 and cur_page 1,
        /// minRow is 8 and maxRow is 16, so rows 8 to 15 are visible. It also refreshes the paging
        /// buttons and the page label.
        /// </summary>
        private void isVisibleCameraListRows(DataGridView dgv)
        {
            int minRow = cur_page * Properties.Settings.Default.MaxCameraViewPerPage;
            int maxRow = (cur_page + 1) * Properties.Settings.Default.MaxCameraViewPerPage;
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (i >= minRow && i < maxRow)
                {
                    dgv.Rows[i].Visible = true;
                }
                else
                {
                    dgv.Rows[i].Visible = false;
                }
            }
            this.isEnablePagingButton();
            this.updateCurrentPageText();
        }

        private void updateCurrentPageText()
        {
            // The label is one-based: cur_page 0 shows 1ページ.
            this.lblCurrentCameraListPage.Text =
                string.Format("{0}ページ", cur_page + 1);
        }


        private void calcCurrentMaxPage()
        {
            if (this.registoredCamera == 0)
            {
                this.currentPageMax = 1;
                return;
            }
            // One extra slot is counted for the entry row, so a full last page still leaves a page
            // for registering. With 8 per page, 8 registered cameras give ceil(9/8) = 2 pages, and
            // 7 give ceil(8/8) = 1.
            this.currentPageMax = (int)Math.Ceiling((double)(this.registoredCamera + 1) / (double)Properties.Settings.Default.MaxCameraViewPerPage);
        }

        private void isEnablePagingButton()
        {
            // The null check covers the call made during construction, before the list is created.
            if (listCameraInfo != null)
            {
                // Both buttons are enabled or disabled together, since each wraps around; with a
                // single page, both are disabled.
                if (this.currentPageMax <= 1)
                {
                    this.btnNextPage.Enabled = false;
                    this.btnPrevPage.Enabled = false;
                }
                else
                {
                    this.btnNextPage.Enabled = true;
                    this.btnPrevPage.Enabled = true;
                }
            }
        }
    }
}
