/*
 * Lays out a paged grid of numbered viewer positions, each paired with a camera drop-down, and
 * reads and writes the camera chosen for each position. Callers are expected to run initControls,
 * then setComboBoxInitItem, then setControlDataFromConfig. After that, getViewerCameraInfo reads
 * back one position at a time. Every control is looked up by a name built from a two-digit
 * position number, so a position count above the 36 named pairs yields a null control. The prev
 * and next buttons change cur_page, and each visibility helper derives the visible range from it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using NetworkMoniteringnitRenvivel.Properties;

namespace NetworkMoniteringnitRenvivel
{
    public partial class ViewerSettingControl : UserControl
    {
        /// <summary>
        /// Zero-based page index, shown to the user as one higher.
        /// </summary>
        private int cur_page = 0;
        private int PageMax = (int) Math.Ceiling((double) Settings.Default.CameraMaxNumber / Settings.Default.MaxViewerViewPerPage);
        public ViewerSettingControl()
        {
            InitializeComponent();
            updateCurrentPageText();
        }

        private void btnPrevViewList_Click(object sender, EventArgs e)
        {
            // Adding PageMax keeps the left operand non-negative, so page 0 wraps to the last
            // page, e.g. PageMax 3, page 0 gives (3+0-1)%3 = 2. A PageMax of 0 makes both buttons
            // throw on the modulo.
            cur_page = (PageMax + cur_page - 1) % PageMax;
            isVisibleViewList();
        }

        private void btnNextViewList_Click(object sender, EventArgs e)
        {
            cur_page = (cur_page + 1) % PageMax;
            isVisibleViewList();
        }

        public void initControls()
        {
            int maxView = getMaxViewerNumber();

            // Every reset returns to the first page, so the first page's positions are the only
            // ones left visible.
            cur_page = 0;

            for(int i = 1; i <= maxView; i++)
            {
                string lblName = string.Format("lblViewPosition{0:D2}", i);
                string cmbName = string.Format("cmbViewCamera{0:D2}", i);

                ((Label)Controls[lblName]).Text = i.ToString();
                ((ComboBox)Controls[cmbName]).Items.Clear();
                ((ComboBox)Controls[cmbName]).Enabled = true;

                isVisibleViewItem(Controls[lblName], i - 1);
                isVisibleViewItem(Controls[cmbName], i - 1);
            }

            isVisibleTitle();
            updateCurrentPageText();
        }

        public void setComboBoxInitItem(List<CameraInfo> cameraConfigList)
        {
            int maxView = getMaxViewerNumber();
            this.SuspendLayout();

            for(int i = 1; i <= maxView; i++)
            {
                string cmbName = string.Format("cmbViewCamera{0:D2}", i);
                ComboBox target = (ComboBox) Controls[cmbName];
                target.BeginUpdate();
                // The first entry has an empty value and marks "no camera". getViewerCameraInfo
                // checks for that empty value.
                target.Items.Add(new DictionaryEntry(Settings.Default.DefaultCameraViewPosition, ""));
                for(int j = 0; j < cameraConfigList.Count; j++)
                {
                    // Camera j is listed as its one-based number and name, e.g. j=0 named Gate
                    // gives "01 Gate" with value 0.
                    string item_name = string.Format("{0:D2} {1}", j + 1, cameraConfigList[j].Name);
                    target.Items.Add(new DictionaryEntry(item_name, j));
                }
                target.EndUpdate();
                target.DisplayMember = "Key";
                target.ValueMember = "Value";

                // A DictionaryEntry compares by key and value, so this new entry matches the first
                // item added above and selects it.
                target.SelectedItem = new DictionaryEntry(Settings.Default.DefaultCameraViewPosition, "");

                if (cameraConfigList.Count != 0)
                {
                    target.Enabled = true;
                }
                else
                {
                    target.Enabled = false;
                }
            }
            this.ResumeLayout();
        }

        public void setControlDataFromConfig(List<ViewerCameraInfo> data, List<CameraInfo> cameraConfig)
        {
            if (data.Count != 0)
            {
                for (int i = 0; i < data.Count; i++)
                {
                    for (int j = 0; j < cameraConfig.Count; j++)
                    {
                        // The saved entry is matched to a camera by MAC. With no match, the
                        // drop-down keeps its default entry. If several cameras share the MAC, the
                        // last one wins.
                        if(cameraConfig[j].Mac.Equals(data[i].cameraMac))
                        {
                            string cmbName = string.Format("cmbViewCamera{0:D2}", i + 1);
                            ComboBox target = (ComboBox)Controls[cmbName];
                            string item_name = string.Format("{0:D2} {1}", j + 1, cameraConfig[j].Name);
                            target.SelectedItem = new DictionaryEntry(item_name, j);
                        }
                    }
                }
            }
        }

        public ViewerCameraInfo getViewerCameraInfo(int viewerNo, List<CameraInfo> cameraConfig)
        {
            string cameraNo = string.Empty;
            string cameraMac = string.Empty;
            int cameraIndex = -1;

            string cmbName = string.Format("cmbViewCamera{0:D2}", viewerNo + 1);
            ComboBox target = (ComboBox)Controls[cmbName];
            if (target.Enabled)
            {
                // The value is the camera's zero-based list index as text, not the displayed
                // two-digit number. It is empty for the default entry, which leaves cameraMac
                // empty too.
                cameraNo = ((DictionaryEntry)target.SelectedItem).Value.ToString();
                if (!cameraNo.Equals(""))
                {
                    cameraIndex = int.Parse(cameraNo);
                    cameraMac = cameraConfig[cameraIndex].Mac;
                }
            }

            return new ViewerCameraInfo(cameraNo, cameraMac);
        }

        private void updateCurrentPageText()
        {
            lblCurrentViewListPage.Text = string.Format("{0}ページ", cur_page + 1);
        }

        private void isVisibleViewList()
        {
            for (int i = 0; i < getMaxViewerNumber(); i++)
            {
                string lblName = string.Format("lblViewPosition{0:D2}", i + 1);
                string cmbName = string.Format("cmbViewCamera{0:D2}", i + 1);

                isVisibleViewItem(Controls[lblName], i);
                isVisibleViewItem(Controls[cmbName], i);
            }
            updateCurrentPageText();
            isVisibleTitle();
        }

        private void isVisibleViewItem(Control ctl, int no)
        {
            // An item is visible when its zero-based number lies in [page*per, (page+1)*per). For
            // example, with 16 per page, page 1 shows 16 to 31, which are positions 17 to 32.
            int next_page_num = (cur_page + 1) * Settings.Default.MaxCameraViewPerPage;
            int current_page_num = cur_page * Settings.Default.MaxCameraViewPerPage;

            if (current_page_num <= no && no < next_page_num)
            {
                ctl.Visible = true;
            }
            else
            {
                ctl.Visible = false;
            }
        }

        private void isVisibleTitle()
        {
            bool isVisible = false;

            // The right-hand headers stay visible only while positions remain beyond the current
            // page. For example, with 16 per page and 36 positions, page 0 gives 16 < 36, so they
            // are shown, while page 2 gives 48, so they are hidden.
            if ((cur_page + 1) * Settings.Default.MaxCameraViewPerPage < getMaxViewerNumber())
            {
                isVisible = true;
            }

            if (isVisible)
            {
                lblHeaderViewCameraRight.Visible = true;
                lblHeaderViewPostionRight.Visible = true;
            }
            else
            {
                lblHeaderViewCameraRight.Visible = false;
                lblHeaderViewPostionRight.Visible = false;
            }
        }

        private int getMaxViewerNumber()
        {
            return Settings.Default.ViewerMaxNumber;
        }

    }
}
