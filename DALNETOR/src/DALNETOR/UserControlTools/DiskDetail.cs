/*
 * The XML in strXml is parsed once, at Load. The header label joins the localized source name with
 * the disk's size and kind, and the list view gets one row per Volume node. If the reply has no
 * Disk node, an error text from ErrorInfoRes is shown instead and the list stays empty, though the
 * column captions are already set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace DALNETOR.UserControlTools
{
    /// <summary>
    /// 磁盘对照表: the source disk of a clone task as request 28 answers it (strXml): its name,
    /// size and kind, and one row per volume. A partition task (volumeNum = the partition number
    /// it clones) shows the other volumes grey; volumeNum 0 clones the whole disk.
    /// </summary>
    public class DiskDetail : UserControl
    {
        private string strXml;
        private string diskName;
        private int volumeNum;
        private Label lbl_Disk;
        private ListView lv_Volume;

        public DiskDetail(string strXml, string diskID, int volumeNum, string diskName, CloneDetail cloneDetail, int falg)
        {
            InitializeComponent();
            this.strXml = strXml;
            this.volumeNum = volumeNum;
            this.diskName = diskName;
        }

        private void DiskDetail_Load(object sender, EventArgs e)
        {
            string[] columns = { "Disk_Detail_Volume", "Disk_Detail_FileSystem", "Disk_Detail_Capacity", "Disk_Detail_Used" };
            for (int i = 0; i < columns.Length; i++)
            {
                // Caption i goes to column i; the four names match, in order, the four columns
                // added in InitializeComponent.
                lv_Volume.Columns[i].Text = ReadXmlSource.ReadNodeString(1, columns[i]);
            }
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(strXml);
            // Only the first Disk element under the root is read.
            XmlNode disk = doc.DocumentElement.SelectSingleNode("Disk");
            if (disk == null)
            {
                // The whole reply goes to ErrorInfoRes, which gives the text shown in place of the
                // disk line.
                lbl_Disk.Text = ErrorInfoRes.ErrorrInfoCode(strXml);
                return;
            }
            // The kind as the disk maps name it: GPT, dynamic, USB, else basic.
            string kind = disk["IsGPT"].InnerText != "0" ? "Clone_Disk_Type_GPT" : disk["IsDyn"].InnerText != "0" ? "Clone_Disk_Type_DYN" : disk["IsUsb"].InnerText != "0" ? "Clone_Disk_Type_USB" : "Clone_Disk_Type_Batic";
            // A partition's name does not say its disk.
            lbl_Disk.Text = String.Format(ReadXmlSource.ReadNodeString(1, "Clone_Source_Name"), diskName) + (volumeNum == 0 ? "" : "   " + disk["Desc"].InnerText) + "   " + disk["TotalSize"].InnerText + "   " + ReadXmlSource.ReadNodeString(1, kind);
            // The rows follow the document order of the Volume nodes.
            foreach (XmlNode volume in disk.SelectNodes("Volume"))
            {
                // A Letter of "0" marks a volume with no drive letter, so only its label is shown;
                // for example, Letter C with Label System gives "C: System".
                string letter = volume["Letter"].InnerText == "0" ? volume["Label"].InnerText : volume["Letter"].InnerText + ": " + volume["Label"].InnerText;
                ListViewItem item = new ListViewItem(new string[] { letter, volume["FsType"].InnerText, volume["TotalSize"].InnerText, volume["DataSize"].InnerText });
                // ptnum is compared with the partition number as text, so volumeNum 2 matches only
                // "2". In the whole-disk view (volumeNum 0), every row keeps the default colour.
                if (volumeNum != 0 && volume["ptnum"].InnerText != volumeNum.ToString())
                {
                    item.ForeColor = Color.Gray;
                }
                lv_Volume.Items.Add(item);
            }
        }

        private void InitializeComponent()
        {
            this.lbl_Disk = new Label();
            this.lv_Volume = new ListView();
            this.SuspendLayout();
            // 
            // lbl_Disk
            // 
            this.lbl_Disk.Font = new Font("Arial", 9F, FontStyle.Bold);
            this.lbl_Disk.ForeColor = Color.FromArgb(49, 101, 182);
            this.lbl_Disk.Location = new Point(4, 4);
            this.lbl_Disk.Name = "lbl_Disk";
            this.lbl_Disk.Size = new Size(552, 18);
            // 
            // lv_Volume
            // 
            this.lv_Volume.Columns.Add("", 220);
            this.lv_Volume.Columns.Add("", 100);
            this.lv_Volume.Columns.Add("", 110);
            this.lv_Volume.Columns.Add("", 110);
            this.lv_Volume.Font = new Font("Arial", 9F);
            this.lv_Volume.FullRowSelect = true;
            this.lv_Volume.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lv_Volume.Location = new Point(4, 26);
            this.lv_Volume.MultiSelect = false;
            this.lv_Volume.Name = "lv_Volume";
            this.lv_Volume.Size = new Size(552, 102);
            this.lv_Volume.View = View.Details;
            // 
            // DiskDetail
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.lbl_Disk);
            this.Controls.Add(this.lv_Volume);
            this.Name = "DiskDetail";
            this.Size = new Size(560, 132);
            this.Load += new EventHandler(this.DiskDetail_Load);
            this.ResumeLayout(false);
        }
    }
}
