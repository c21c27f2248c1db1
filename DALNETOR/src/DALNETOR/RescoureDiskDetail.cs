using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace DALNETOR
{
    /// <summary>
    /// The summary of the clone about to run: source, target, rapid or normal, excluded files and
    /// new partition sizes. Next starts it on the progress page; Previous goes back to the page
    /// that opened this one (the target-size page for a whole-disk clone, the clone-mode page
    /// otherwise, as RescoureDiskRapid chose); Cancel returns to the clone start page.
    /// </summary>
    public partial class RescoureDiskDetail : UserControl
    {
        public SplitContainer panlControl;
        private diskDetailResize diskDetail;

        public RescoureDiskDetail(SplitContainer panl, diskDetailResize diskDetail)
        {
            this.panlControl = panl;
            this.diskDetail = diskDetail;
            InitializeComponent();
        }

        private void RescoureDiskDetail_Load(object sender, EventArgs e)
        {
            if (diskDetail.VmType == null)
            {
                lbl_main.Text = ReadXmlSource.ReadNodeString(1, RescoureSelectDiskDetailClone.mirrorFlag == 1 ? "SyncClone_Title_Node5" : "Clone_Drive_New_Sub");
            }
            else
            {
                lbl_main.Text = ReadXmlSource.ReadNodeString(1, (diskDetail.Dstname != "" && diskDetail.VmPath == null) ? "Convert_Title" : "CloneConvert_Title");
            }
            lbl_Restore_Context.Text = ReadXmlSource.ReadNodeString(1, "Clone_Detail_Context");
            Btn_Cancel.Text = ReadXmlSource.ReadNodeString(1, "Button_Cancel");
            Btn_Next.Text = ReadXmlSource.ReadNodeString(1, "Button_Next");
            Btn_Previous.Text = ReadXmlSource.ReadNodeString(1, "Button_Previous");

            CloneDetail detail = diskDetail.CloneDetail;
            ArrayList sizes = new ArrayList();
            if (detail.ReSize != null)
            {
                // Each entry holds the new size at index 0 and the volume at index 1.
                foreach (ArrayList entry in detail.ReSize)
                {
                    sizes.Add(String.Format(ReadXmlSource.ReadNodeString(1, "Clone_Detail_ResizeVolume"), entry[1], entry[0]));
                }
            }
            AddRows("Clone_Detail_Source", new string[] { diskDetail.Srcname }, null);
            AddRows("Clone_Detail_Target", new string[] { diskDetail.Dstname }, null);
            AddRows("Clone_Detail_Mode", new string[] { ReadXmlSource.ReadNodeString(1, detail.Block == "1" ? "Clone_Rapid_Clone" : "Clone_Normal_Clone") }, null);
            AddRows("Clone_Detail_Exclusions", detail.ExcludeList, "Clone_Detail_None");
            AddRows("Clone_Detail_Resize", sizes, "Clone_Detail_Unchanged");
        }

        /// <summary>
        /// One row per value, the item name on the first; an empty list shows the text of noneKey.
        /// </summary>
        private void AddRows(string nameKey, IList values, string noneKey)
        {
            if (values == null || values.Count == 0)
            {
                values = new string[] { ReadXmlSource.ReadNodeString(1, noneKey) };
            }
            for (int i = 0; i < values.Count; i++)
            {
                lv_Detail.Items.Add(new ListViewItem(new string[] { i == 0 ? ReadXmlSource.ReadNodeString(1, nameKey) : "", Convert.ToString(values[i]) }));
            }
        }

        private void Btn_Next_Click(object sender, EventArgs e)
        {
            panlControl.Panel2.Controls.Clear();
            CloneProgressControl progress = new CloneProgressControl(panlControl, diskDetail);
            progress.Dock = DockStyle.Fill;
            progress.Location = new Point(0, 0);
            panlControl.Panel2.Controls.Add(progress);
        }

        private void Btn_Previous_Click(object sender, EventArgs e)
        {
            // RescoureDiskRapid sends only type "1" (a whole disk) through the target-size page.
            UserControl page;
            if (diskDetail.Type == "1")
            {
                page = new RescoureDstDiskSize(panlControl, diskDetail);
            }
            else
            {
                page = new RescoureDiskRapid(panlControl, diskDetail);
            }
            panlControl.Panel2.Controls.Clear();
            page.Dock = DockStyle.Fill;
            page.Tag = this.Tag;
            page.Location = new Point(0, 0);
            panlControl.Panel2.Controls.Add(page);
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            panlControl.Panel2.Controls.Clear();
            UserControlFormNavigation.UserControlClone clone = new UserControlFormNavigation.UserControlClone(panlControl);
            clone.Dock = DockStyle.Fill;
            clone.Location = new Point(0, 0);
            panlControl.Panel2.Controls.Add(clone);
        }
    }
}
