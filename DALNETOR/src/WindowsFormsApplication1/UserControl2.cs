/*
 * Builds a picture of the destination disk for a clone and lets the user resize one of the planned
 * volumes. On load, the destination disk XML fills the header labels. When the source flag is 0,
 * each Volume of the source disk XML becomes a clickable box in panel1, and its planned size is
 * that volume's share of the source total scaled to the destination size. Clicking a box asks the
 * COM control from LoadMain.efbComOcx for the volume's minimum size, then fills the min, max and
 * new-size fields. The set button checks the new size against those limits, records it in
 * diskDetail.CloneDetail.ReSize, and keeps the leftover megabytes in sizeTotale, which unVolume
 * shows as unallocated space and which raises the maximum of the next volume opened.
 */
using DALNETOR;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace WindowsFormsApplication1
{
    public partial class UserControl2 : UserControl
    {
        /// <summary>
        /// Filled during load with one VolumeDetail per destination volume; the shown code only
        /// adds to it.
        /// </summary>
        ArrayList SouceList = new ArrayList();
        ArrayList DestList = new ArrayList();
        /// <summary>
        /// Source flag from the constructors; the volume layout in the load handler is built only
        /// when it is 0.
        /// </summary>
        int source;
        /// <summary>
        /// Clone settings shared with the caller: its CloneDetail supplies the Block value sent in
        /// the size request and receives the Resize flag and the ReSize list. Only the
        /// four-argument constructor sets it.
        /// </summary>
        diskDetailResize diskDetail;
        /// <summary>
        /// The load loop declares a local of the same name, so the labels it creates are not stored
        /// in this field.
        /// </summary>
        Label volumeNameSize = new Label();
        /// <summary>
        /// Single box that unVolume reuses for the unallocated area; the per-volume boxes in the
        /// load loop are locals that shadow this field.
        /// </summary>
        GroupBox panelVolume = new GroupBox();
        /// <summary>
        /// Destination disk XML. It holds an err node and, on success, a Disk node with Desc,
        /// TotalSize, IsGPT, IsDyn, IsUsb and Volume children.
        /// </summary>
        string xmlString;
        public static int  SouceListCount;
        public static int DestPanlwith;
        /// <summary>
        /// Source disk XML whose Disk/Volume nodes drive the box layout; set only by the
        /// four-argument constructor.
        /// </summary>
        string sourcexmlString;
        /// <summary>
        /// Megabytes left unallocated by the last accepted resize, 0 until then. getVolumeDetail
        /// adds it to a volume's current size to get lbl_Max.
        /// </summary>
        public double sizeTotale;
        /// <summary>
        /// Running sum in megabytes of the sizes of volumes drawn disabled, that is volumes with no
        /// letter or of at most 0.5 GB.
        /// </summary>
        public double systemVolume;
        public UserControl2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets only the flag and the destination XML. sourcexmlString and diskDetail stay null,
        /// yet the source == 0 load path and getVolumeDetail both read them.
        /// </summary>
        public UserControl2(int sourceFalg, string xmlString)
        {
            InitializeComponent();
            source = sourceFalg;
            this.xmlString = xmlString;
        }
        /// <summary>
        /// Supplies every value that the load handler and the resize path read.
        /// </summary>
        public UserControl2(int sourceFalg, string sourcexmlString, string xmlString, diskDetailResize diskDetail)
        {
            InitializeComponent();
            source = sourceFalg;
            this.xmlString = xmlString;
            this.sourcexmlString = sourcexmlString;
            this.diskDetail = diskDetail;
        }

        /// <summary>
        /// Runs on the Load event. It fills the captions from ReadXmlSource, then parses the
        /// destination XML. An err value other than "0" shows the localized error text when there
        /// is one. Otherwise it sets the header and, for source 0, builds one box per source
        /// volume.
        /// </summary>
        private void UserControl1_Load(object sender, EventArgs e)
        {
            Resize_Table_Text_DriveLetter.Text = ReadXmlSource.ReadNodeString(1, "Resize_Table_Text_DriveLetter");
            Resize_Table_Text_MaxSize.Text = ReadXmlSource.ReadNodeString(1, "Resize_Table_Text_MaxSize");
            Resize_Table_Text_MinSize.Text = ReadXmlSource.ReadNodeString(1, "Resize_Table_Text_MinSize");
            Resize_Table_Text_NewSize.Text = ReadXmlSource.ReadNodeString(1, "Resize_Table_Text_NewSize");
           
            // All three unit captions beside the max, min and new-size fields read the MB entry,
            // since every size in the resize panel is in megabytes.
            label8.Text =ReadXmlSource.ReadNodeString(0,"MB");
            label9.Text = ReadXmlSource.ReadNodeString(0, "MB");
            label10.Text = ReadXmlSource.ReadNodeString(0, "MB");
            toolTip1.SetToolTip(txt_NewSize, ReadXmlSource.ReadNodeString(1, "Resize_NewSizeTip"));//new size tip
            this.Btn_Save.Text = ReadXmlSource.ReadNodeString(1, "SyncClone_Title_Node2");
            // LoadXml throws on malformed input, and nothing here catches it, so the exception
            // leaves the handler.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(this.xmlString); XmlNode root = doc.DocumentElement;
            if (root.SelectSingleNode("err").InnerText != "0")
            {
                // If the lookup yields no text, no message appears and the else branch is still
                // skipped, so the disk picture stays blank.
                string errorInfoCode = ErrorInfoRes.ErrorrInfoCode(this.xmlString);
                if (errorInfoCode != "")
                {
                    CYMessageBox.Show(errorInfoCode, Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                    return;
                }
            }
            else
            {
                // The resource string is a format pattern, and the disk's Desc text fills its
                // placeholder.
                lbl_Disk_Name.Text = string.Format(ReadXmlSource.ReadNodeString(1, "Clone_Destination_Name"), root.SelectSingleNode("Disk").SelectSingleNode("Desc").InnerText);
                lbl_Disk_Name.ForeColor = System.Drawing.Color.Red;
                if (source == 0)
                {
                    // Counter for unique control names. It is incremented before use, so the first
                    // box is named panelVolume1.
                    int i = 0;
                    if (root.SelectSingleNode("Disk").SelectSingleNode("IsGPT").InnerText != "0")
                    {
                        lbl_diskType.Text = ReadXmlSource.ReadNodeString(1, "Clone_Disk_Type_GPT");
                    }
                    else if (root.SelectSingleNode("Disk").SelectSingleNode("IsDyn").InnerText != "0")
                    {
                        lbl_diskType.Text = ReadXmlSource.ReadNodeString(1, "Clone_Disk_Type_DYN");
                    }
                    else if (root.SelectSingleNode("Disk").SelectSingleNode("IsUsb").InnerText != "0")
                    {
                        lbl_diskType.Text = ReadXmlSource.ReadNodeString(1, "Clone_Disk_Type_USB");
                    }
                    else
                    {
                        lbl_diskType.Text = ReadXmlSource.ReadNodeString(1, "Clone_Disk_Type_Batic");
                    }
                    lbl_Disk_TotSize.Text = root.SelectSingleNode("Disk").SelectSingleNode("TotalSize").InnerText;



                    // Only the four-argument constructor sets this string.
                    XmlDocument sourceDoc = new XmlDocument();
                    sourceDoc.LoadXml(this.sourcexmlString);
                    XmlNode sourceNode = sourceDoc.DocumentElement;
                    ArrayList sourceArrayList = new ArrayList();
                    // Sum of the source volume sizes in GB, used below as the denominator of each
                    // volume's share.
                    double sourceTotalSize = 0;
                   

                    //获取目标大小

                    double destDiskSize = sizeVolume(root.SelectSingleNode("Disk").SelectSingleNode("TotalSize").InnerText);

                    // Each source Volume node must carry every child read below. A missing child
                    // makes SelectSingleNode return null, and reading InnerText then throws.
                    foreach (XmlNode xmlNodeVolume in sourceNode.SelectSingleNode("Disk").SelectNodes("Volume"))
                    {
                        VolumeDetail volumeDetail = new VolumeDetail();
                        volumeDetail.Letter = xmlNodeVolume.SelectSingleNode("Letter").InnerText;
                        volumeDetail.Label = xmlNodeVolume.SelectSingleNode("Label").InnerText;
                        volumeDetail.IsUsb = xmlNodeVolume.SelectSingleNode("IsUsb").InnerText;
                        volumeDetail.IsActive = xmlNodeVolume.SelectSingleNode("IsActive").InnerText;
                        volumeDetail.Name = xmlNodeVolume.SelectSingleNode("Name").InnerText;
                        volumeDetail.TotalSize = xmlNodeVolume.SelectSingleNode("TotalSize").InnerText;
                        volumeDetail.IsSystem = xmlNodeVolume.SelectSingleNode("IsSystem").InnerText;
                        volumeDetail.FsType = xmlNodeVolume.SelectSingleNode("FsType").InnerText;
                        volumeDetail.Ptnum = xmlNodeVolume.SelectSingleNode("ptnum").InnerText;
                        // A size with a suffix other than MB, GB or TB adds 0 here, because
                        // sizeVolume returns 0 for it.
                        sourceTotalSize += sizeVolume(xmlNodeVolume.SelectSingleNode("TotalSize").InnerText);
                        volumeDetail.DataSize = xmlNodeVolume.SelectSingleNode("DataSize").InnerText;
                        
                        sourceArrayList.Add(volumeDetail);
                    }

                    foreach (XmlNode xmlNodeVolume in root.SelectSingleNode("Disk").SelectNodes("Volume"))
                    {
                        VolumeDetail volumeDetail = new VolumeDetail();
                        volumeDetail.Letter = xmlNodeVolume.SelectSingleNode("Letter").InnerText;
                        volumeDetail.Label = xmlNodeVolume.SelectSingleNode("Label").InnerText;
                        volumeDetail.IsUsb = xmlNodeVolume.SelectSingleNode("IsUsb").InnerText;
                        volumeDetail.IsActive = xmlNodeVolume.SelectSingleNode("IsActive").InnerText;
                        volumeDetail.Name = xmlNodeVolume.SelectSingleNode("Name").InnerText;
                        volumeDetail.TotalSize = xmlNodeVolume.SelectSingleNode("TotalSize").InnerText;
                        volumeDetail.IsSystem = xmlNodeVolume.SelectSingleNode("IsSystem").InnerText;
                        volumeDetail.FsType = xmlNodeVolume.SelectSingleNode("FsType").InnerText;
                        volumeDetail.Ptnum = xmlNodeVolume.SelectSingleNode("ptnum").InnerText;
                        volumeDetail.DataSize = xmlNodeVolume.SelectSingleNode("DataSize").InnerText;
                        this.SouceList.Add(volumeDetail);
                    }
                    this.lbl_Disk_TotSize.Text = root.SelectSingleNode("Disk").SelectSingleNode("TotalSize").InnerText;
                    if (root.SelectSingleNode("Disk").SelectSingleNode("IsGPT").InnerText != "0")
                    {
                        lbl_diskType.Text = ReadXmlSource.ReadNodeString(1, "Clone_Disk_Type_GPT");
                    }
                    else if (root.SelectSingleNode("Disk").SelectSingleNode("IsDyn").InnerText != "0")
                    {
                        lbl_diskType.Text = ReadXmlSource.ReadNodeString(1, "Clone_Disk_Type_DYN");
                    }
                    else if (root.SelectSingleNode("Disk").SelectSingleNode("IsUsb").InnerText != "0")
                    {
                        lbl_diskType.Text = ReadXmlSource.ReadNodeString(1, "Clone_Disk_Type_USB");
                    }
                    else
                    {
                        lbl_diskType.Text = ReadXmlSource.ReadNodeString(1, "Clone_Disk_Type_Batic");
                    }

                    // Only the source list is sorted, and that order sets the box order. The
                    // comparison rule lives in myReverserClass.
                    IComparer myComparer = new myReverserClass();
                    sourceArrayList.Sort(myComparer);
                    for (int j = 0; j < sourceArrayList.Count; j++)
                    {
                        i++;
                        double usedSize = 0;
                        double volumeSize = sizeVolume((sourceArrayList[j] as VolumeDetail).TotalSize);
                        if ((sourceArrayList[j] as VolumeDetail).DataSize != "0")
                        {
                             usedSize =sizeVolume((sourceArrayList[j] as VolumeDetail).DataSize);

                        }

                        // Both sizes are clamped to at least 1 GB. A 0.3 GB volume holding 0.1 GB
                        // therefore shows 1/1, or 100 percent, and an 80 GB volume whose DataSize
                        // is "0" shows 1/80, or 1 percent.
                        if (volumeSize < 1)
                        {
                            volumeSize = 1;
                        }
                        if (usedSize < 1)
                        {
                            usedSize = 1;
                        }
                        GroupBox panelVolume = new GroupBox();
                        panelVolume.Dock = DockStyle.Left;
                        panelVolume.Name = "panelVolume" + i.ToString();
                        panel1.Controls.Add(panelVolume);
                        Panel panelText = new Panel();
                        panelText.BackColor = System.Drawing.Color.LightCyan;
                        panelText.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
                        panelText.Name = "PanelText" + i.ToString();
                        panelText.Location = new Point(3, 10);
                        panelVolume.Controls.Add(panelText);
                        ProgressBar progressBar = new ProgressBar();
                        progressBar.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
                        progressBar.Location = new Point(2, 4);
                        progressBar.Name = "progressBar" + i.ToString();
                        // Both operands are int, so the width is truncated before the conversion:
                        // 481 pixels over 3 volumes gives 160 each.
                        double panelWith = panel1.Width / sourceArrayList.Count;
                        panelVolume.Size = new System.Drawing.Size((int)panelWith, 65);

                        //检测是否可以选择.空间为0或者Letter为0不能选择
                        if ((sourceArrayList[j] as VolumeDetail).Letter == "0" || sizeVolume((sourceArrayList[j] as VolumeDetail).TotalSize) <= 0.5)
                        {
                            // A disabled GroupBox also disables its children, so none of the click
                            // handlers wired below fire for this box.
                            panelVolume.Enabled = false;
                            panelText.BackColor = System.Drawing.Color.LightGray;
                            systemVolume += SelectSizeVolume(((sourceArrayList[j] as VolumeDetail).TotalSize));
                        }
                        
                            panelText.Size = new System.Drawing.Size(panelVolume.Width - 5, panelVolume.Height - 11);
                            progressBar.Size = new Size(panelText.Width - 4, 10);
                            // The percentage is rounded to a whole number by the f0 format: 20 GB
                            // used of 80 GB gives 25.
                            progressBar.Value = int.Parse((usedSize / volumeSize * 100).ToString("f0"));
                            panelText.Controls.Add(progressBar);
                            Label volumeName = new Label();
                            volumeName.BackColor = System.Drawing.Color.Transparent;
                            volumeName.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                            volumeName.Location = new System.Drawing.Point(2, 23);
                            volumeName.Name = "volumeName" + i;
                            volumeName.Size = new System.Drawing.Size(panelText.Width - 4, 13);
                            // A lettered volume shows as letter:[fs]. An unlettered one shows
                            // label[fs], or nothing at all when its label is empty.
                            if ((sourceArrayList[j] as VolumeDetail).Letter != "0")
                            {
                                volumeName.Text = (sourceArrayList[j] as VolumeDetail).Letter + ":[" + (sourceArrayList[j] as VolumeDetail).FsType + "]";
                            }
                            else
                            {
                                volumeName.Text = (sourceArrayList[j] as VolumeDetail).Label + "[" + (sourceArrayList[j] as VolumeDetail).FsType + "]";
                                if ((sourceArrayList[j] as VolumeDetail).Label == "")
                                {
                                    volumeName.Text = (sourceArrayList[j] as VolumeDetail).Label;
                                }
                            }
                            volumeName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
                            panelText.Controls.Add(volumeName);
                            Label volumeNameSize = new Label();
                            volumeNameSize.BackColor = System.Drawing.Color.Transparent;
                            volumeNameSize.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                            volumeNameSize.Location = new System.Drawing.Point(2, 38);
                            volumeNameSize.Name = "volumeNameSize" + i;
                            //计算比例
                            double sizeShare = sizeVolume((sourceArrayList[j] as VolumeDetail).TotalSize) / Convert.ToDouble(sourceTotalSize.ToString("f2"));

                            // A disabled volume keeps its source size text. Any other volume gets
                            // the destination size times its share of the source total, rounded to
                            // two decimals. With source volumes of 100 and 400 GB and a 1000 GB
                            // target, they become 200.00GB and 800.00GB. The text then replaces
                            // the VolumeDetail's TotalSize, so later MB conversions use the
                            // planned size.
                            if ((sourceArrayList[j] as VolumeDetail).Letter == "0" || sizeVolume((sourceArrayList[j] as VolumeDetail).TotalSize) <= 0.5)
                            {
                                volumeNameSize.Text = (sourceArrayList[j] as VolumeDetail).TotalSize;
                            }
                            else
                            {
                                volumeNameSize.Text = (destDiskSize * sizeShare).ToString("f2") + "GB";
                            }

                            (sourceArrayList[j] as VolumeDetail).TotalSize = volumeNameSize.Text;
                            volumeNameSize.Size = new System.Drawing.Size(panelText.Width - 4, 13);

                            toolTip1.SetToolTip(panelText, (sourceArrayList[j] as VolumeDetail).Label + "[" + (sourceArrayList[j] as VolumeDetail).FsType + "]   " + volumeNameSize.Text);
                            volumeNameSize.TextAlign = ContentAlignment.BottomLeft;


                            panelVolume.Click += new System.EventHandler(this.panelVolume_Click);
                            panelText.Click += new System.EventHandler(this.PanelText_Click);
                            progressBar.Click += new EventHandler(this.progressBar_Click);
                            volumeName.Click += new EventHandler(this.volumeName_Click);
                            volumeNameSize.Click += new EventHandler(this.volumeNameSize_Click);

                            // One list is shared by all five controls of the box, so a click on
                            // any of them resolves to the same volume. Items: [0] the
                            // VolumeDetail, [1] the size label that the set button rewrites, [2]
                            // the GroupBox, [3] the destination disk size in GB.
                            ArrayList volumeDetailArrayList = new ArrayList();
                            volumeDetailArrayList.Add(sourceArrayList[j]);//0
                            volumeDetailArrayList.Add(volumeNameSize);//1
                            volumeDetailArrayList.Add(panelVolume);//2
                            volumeDetailArrayList.Add(sizeVolume(root.SelectSingleNode("Disk").SelectSingleNode("TotalSize").InnerText));//3
                            panelVolume.Tag = volumeDetailArrayList;
                            panelText.Tag = volumeDetailArrayList;
                            progressBar.Tag = volumeDetailArrayList;
                            volumeName.Tag = volumeDetailArrayList;
                            volumeNameSize.Tag = volumeDetailArrayList;
                            // Hover colours apply only to the inner panel, not to the outer box or
                            // its labels.
                            panelText.MouseLeave += new System.EventHandler(this.PanelText_MouseLeave);
                            panelText.MouseEnter += new System.EventHandler(this.panelVolume_MouseEnter);
                            panelText.Controls.Add(volumeNameSize);


                    }

                }

            }

        }
        /// <summary>
        /// label
        /// </summary>
        private void volumeNameSize_Click(object sender, EventArgs e)
        {
            // Each click handler casts the sender to the type it was wired to and passes the
            // shared Tag list on to getVolumeDetail.
            Label label = (Label)sender;
            getVolumeDetail(label.Tag as ArrayList);
        }
        /// <summary>
        /// label
        /// </summary>
        private void volumeName_Click(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            getVolumeDetail(label.Tag as ArrayList);
        }
        /// <summary>
        /// progressBar
        /// </summary>
        private void progressBar_Click(object sender, EventArgs e)
        {
            ProgressBar progressBar = (ProgressBar)sender;
            getVolumeDetail(progressBar.Tag as ArrayList);
        }

        /// <summary>
        /// panelText
        /// </summary>
        private void PanelText_Click(object sender, EventArgs e)
        {
            Panel panel = (Panel)sender;
            getVolumeDetail(panel.Tag as ArrayList);
        }

        /// <summary>
        /// volume
        /// </summary>
        private void panelVolume_Click(object sender, EventArgs e)
        {
            GroupBox panelVolume = (GroupBox)sender;
            getVolumeDetail(panelVolume.Tag as ArrayList);
        }

        /// <summary>
        /// Opens the resize panel for one volume, and returns at once for a volume without a
        /// letter. It sends request 45 with the letter and the clone's Block value to the COM
        /// control and takes the returned size as the minimum in MB. It then sets lbl_Max and the
        /// proposed size from the volume's current MB size plus sizeTotale. The Tag list is stored
        /// on txt_NewSize only when all of this succeeds, so after a failed request the set button
        /// still targets the volume opened before.
        /// </summary>
        public void getVolumeDetail(ArrayList volumeDetailArrayList)
        {
            VolumeDetail volumeDetail = volumeDetailArrayList[0] as VolumeDetail;
            if (volumeDetail.Letter == "0")
            {
                return;
            }
            else
            {
                this.panel1.Focus();
                // The panel becomes visible before the request, so after a failed request it stays
                // shown with the previous volume's figures.
                this.groupBox1.Visible = true;
                if (volumeDetail.Letter != "0")
                {
                    lbl_letter.Text = volumeDetail.Letter + ":[" + volumeDetail.FsType + "]";
                }
                else
                {
                    lbl_letter.Text = volumeDetail.Label + "[" + volumeDetail.FsType + "]";
                }
                AxEasyUILib.AxEasyUI clone = LoadMain.efbComOcx;
                string xmlString = "";
                XmlDocument doc = null;
                XmlNode root = null;
                string errorInfo = "";

                // The reply must be XML with an err node and, on success, a size node that holds
                // the minimum as a plain number.
                xmlString = clone.DoRequest(45, "<xml><vol>" + volumeDetail.Letter + "</vol><quick>" + diskDetail.CloneDetail.Block + "</quick></xml>");
                doc = new XmlDocument();
                doc.LoadXml(xmlString);
                root = doc.DocumentElement;

                if (root.SelectSingleNode("err").InnerText != "0")
                {
                    errorInfo = DALNETOR.ErrorInfoRes.ErrorrInfoCode(xmlString);
                    if (errorInfo != "")
                    {
                        CYMessageBox.Show(errorInfo, DALNETOR.Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                        return;
                    }
                    return;
                }
                else
                {
                    lbl_Min.Text = root.SelectSingleNode("size").InnerText;//获取起始大小
                }
                // lbl_Min and the MB value are compared in the same unit. When the minimum already
                // exceeds the volume's current size, the box is preset to the minimum and lbl_Max
                // is this volume's size plus the unallocated space.
                if (double.Parse(lbl_Min.Text) > Math.Round(SelectSizeVolume(volumeDetail.TotalSize), 1))
                {
                    // The MB conversion multiplies GB by 1024 and f0 drops the decimals: 200.00GB
                    // is 204800 MB, so with 51200 MB unallocated lbl_Max reads 256000.
                    this.lbl_Max.Text = (SelectSizeVolume(volumeDetail.TotalSize) + this.sizeTotale).ToString("f0");
                    this.txt_NewSize.Text = (lbl_Min.Text);
                }
                else
                {
                    // TotalSizeMB stays null until the set button accepts a size for this volume.
                    // After that, the exact megabyte text is reused instead of converting the
                    // rounded GB string.
                    if (volumeDetail.TotalSizeMB == null)//给一个最后MB的新大小
                    {
                        this.lbl_Max.Text = (SelectSizeVolume(volumeDetail.TotalSize) + this.sizeTotale).ToString("f0");
                        txt_NewSize.Text = lbl_Max.Text;
                    }
                    else
                    {
                        // Reopening a volume set to 153600 with 51200 MB unallocated gives lbl_Max
                        // 204800 and a proposed size of 153600.
                        this.lbl_Max.Text = (double.Parse(volumeDetail.TotalSizeMB) + sizeTotale).ToString();
                        txt_NewSize.Text = volumeDetail.TotalSizeMB;
                    }

                }
            }
            this.txt_NewSize.Tag = volumeDetailArrayList;
        }
        /// <summary>
        /// Restores the inner panel colour set in the load loop. The catch means a sender of
        /// another type is ignored rather than thrown.
        /// </summary>
        private void PanelText_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                Panel panel = (Panel)sender;
                panel.BackColor = System.Drawing.Color.LightCyan;
            }
            catch (Exception)
            {


            }
        }
        /// <summary>
        /// Highlights the hovered inner panel. Despite its name, this handler is wired to
        /// panelText, so the sender is a Panel.
        /// </summary>
        private void panelVolume_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                Panel panel = (Panel)sender;
                panel.BackColor = System.Drawing.Color.OldLace;
            }
            catch (Exception)
            {


            }
        }
        /// <summary>
        /// Converts a size string to megabytes: GB is multiplied by 1024 and TB by 1024 squared, so
        /// 1.5TB gives 1572864. Any other text has its last two characters dropped and is read as
        /// MB, so 512MB gives 512. Numbers parse with Main.culture, and a string shorter than two
        /// characters throws from Substring.
        /// </summary>
        public double SelectSizeVolume(string Size)
        {
            double megabytes = 0;
            if (Size.EndsWith("GB"))
            {
                string number = Size.Substring(0, Size.Length - 2).Trim();
                megabytes += double.Parse(number, Main.culture) * 1024;
            }
            else if (Size.EndsWith("TB"))
            {
                string number = Size.Substring(0, Size.Length - 2).Trim();
                megabytes += double.Parse(number, Main.culture) * 1024 * 1024;
            }
            else
            {
                string number = Size.Substring(0, Size.Length - 2).Trim();
                megabytes += double.Parse(number, Main.culture);
            }
            return megabytes;
        }
        /// <summary>
        /// Converts a size string to gigabytes: MB is divided by 1024, GB kept as is and TB
        /// multiplied by 1024, so 2048MB gives 2. Any other suffix returns 0, but the number before
        /// it is still parsed, so unparsable text throws either way.
        /// </summary>
        public double sizeVolume(string Size)
        {
            double gigabytes = 0;
            if (Size.EndsWith("MB"))
            {
                string number = Size.Substring(0, Size.Length - 2).Trim();
                gigabytes += double.Parse(number, Main.culture) / 1024;
            }
            else if (Size.EndsWith("GB"))
            {
                string number = Size.Substring(0, Size.Length - 2).Trim();
                gigabytes += double.Parse(number, Main.culture);
            }
            else if (Size.EndsWith("TB"))
            {
                string number = Size.Substring(0, Size.Length - 2).Trim();
                gigabytes += double.Parse(number, Main.culture) * 1024;
            }
            else
            {
                string number = Size.Substring(0, Size.Length - 2).Trim();
                gigabytes += double.Parse(number, Main.culture) * 1024;
                gigabytes = 0;
            }
            return gigabytes;
        }
        /// <summary>
        /// Rebuilds the unallocated box from the panelVolume field and shows the given megabytes as
        /// GB, both inside the box and in lbl_unVloume. The parameter shadows the sizeTotale field.
        /// A nonzero amount also sets the clone's Resize flag to "2"; zero leaves the flag as it
        /// was.
        /// </summary>
        public void unVolume(double sizeTotale)
        {
            // Clearing first drops the controls from the previous call, so repeated set clicks
            // replace the inner panel instead of stacking another one.
            this.panelVolume.Controls.Clear();
            this.panelVolume.Dock = DockStyle.Fill;
            this.panelVolume.Name = "UNpanelVolume";
            this.panelVolume.Size = new System.Drawing.Size(0, 0);
            panel1.Controls.Add(this.panelVolume);

            Panel panelText = new Panel();
            panelText.BackColor = System.Drawing.Color.LightCyan;
            panelText.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            panelText.Size = new System.Drawing.Size(panelVolume.Width - 20, panelVolume.Height - 11);
            panelText.Name = "UNPanelText";
            panelText.Location = new Point(20, 10);
            panelVolume.Controls.Add(panelText);
            PictureBox progressBar = new PictureBox();
            progressBar.Location = new Point(0, 4);
            progressBar.Anchor = (AnchorStyles.Right);
            progressBar.Name = "UNprogressBar";
            progressBar.Size = new Size(panelText.Width, 10);
            progressBar.Enabled = false;
            panelText.Controls.Add(progressBar);

            Label volumeName = new Label();
            volumeName.BackColor = System.Drawing.Color.Transparent;
            volumeName.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            volumeName.Location = new System.Drawing.Point(0, 23);
            volumeName.Anchor = (AnchorStyles.Right);
            volumeName.Name = "UNvolumeName";
            volumeName.Size = new System.Drawing.Size(panelText.Width, 13);
            volumeName.Text = "Unallocated";

            // The number is turned back into an MB string for sizeVolume: 51200 becomes 51200MB
            // and then 50.00GB.
            volumeName.Text = "Unallocated " + sizeVolume(sizeTotale + "MB").ToString("f2") + "GB";
            // The strip above the box is shown only while some space is unallocated.
            if (sizeTotale == 0)
            {
                lbl_unVloume.Visible = false;
            }
            else
            {
                lbl_unVloume.Visible = true;
            }
            lbl_unVloume.Text = volumeName.Text;
            volumeName.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            panelText.Controls.Add(volumeName);

            Label volumeNameSize = new Label();
            volumeNameSize.BackColor = System.Drawing.Color.Transparent;
            volumeNameSize.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            volumeNameSize.Location = new System.Drawing.Point(0, 38);
            volumeNameSize.Name = "UNvolumeNameSize";
            volumeNameSize.Anchor = (AnchorStyles.Right);
            volumeNameSize.Size = new System.Drawing.Size(panelText.Width, 13);
            // Shows the same amount with one decimal, so the example above reads 50.0GB.
            volumeNameSize.Text = sizeVolume(sizeTotale + "MB").ToString("f1") + "GB";
            volumeNameSize.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            toolTip1.SetToolTip(panelText, volumeName.Text + "   " + volumeNameSize.Text);
            toolTip1.SetToolTip(volumeNameSize, volumeName.Text + "   " + volumeNameSize.Text);
            toolTip1.SetToolTip(volumeName, volumeName.Text + "   " + volumeNameSize.Text);
            toolTip1.SetToolTip(progressBar, volumeName.Text + "   " + volumeNameSize.Text);

            if (sizeTotale != 0)
            {
                diskDetail.CloneDetail.Resize = "2";
            }
            
            panelText.Controls.Add(volumeNameSize);

        }

        /// <summary>
        /// Lets only digits and backspace into the new-size box, so typed input is whole megabytes.
        /// Pasted text does not raise KeyPress and is not filtered here.
        /// </summary>
        private void txt_NewSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '\b') && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Handles the set button. It accepts a new size only within lbl_Min to lbl_Max, both ends
        /// included. Any parse failure, such as an empty box, lands in the catch and shows the same
        /// range message.
        /// </summary>
        private void Btn_Previous_Click(object sender, EventArgs e)
        {
            try
            {
                if (double.Parse(txt_NewSize.Text) < double.Parse(lbl_Min.Text))
                {
                    CYMessageBox.Show(ReadXmlSource.ReadNodeString(1, "Clone_Resize_MaxMin"), Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                    this.txt_NewSize.Focus();
                    return;
                }
                else if (double.Parse(txt_NewSize.Text) > double.Parse(lbl_Max.Text))
                {
                    CYMessageBox.Show(ReadXmlSource.ReadNodeString(1, "Clone_Resize_MaxMin"), Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                    this.txt_NewSize.Focus();
                    return;
                }
                else
                {
                    // The megabytes the volume gives up become the unallocated pool: lbl_Max
                    // 204800 and a new size of 153600 leave 51200. Because lbl_Max already
                    // included the previous pool, this replaces sizeTotale rather than adding to
                    // it.
                    this.sizeTotale =  double.Parse(lbl_Max.Text) - double.Parse(txt_NewSize.Text);
                    VolumeDetail volumeDetail = (this.txt_NewSize.Tag as ArrayList)[0] as VolumeDetail;
                    Label destSize = (this.txt_NewSize.Tag as ArrayList)[1] as Label;
                    // The box label and the VolumeDetail both get the new size in GB with one
                    // decimal: 153600 MB shows as 150.0GB.
                    destSize.Text = sizeVolume(this.txt_NewSize.Text + "MB").ToString("f1") + "GB";
                    volumeDetail.TotalSize = sizeVolume(this.txt_NewSize.Text + "MB").ToString("f1") + "GB";
                    // Keeps the exact MB text so that the next getVolumeDetail for this volume
                    // starts from it.
                    volumeDetail.TotalSizeMB = this.txt_NewSize.Text;
                    GroupBox DestGroupBox = (this.txt_NewSize.Tag as ArrayList)[2] as GroupBox;
                    double sourceSize = double.Parse((this.txt_NewSize.Tag as ArrayList)[3].ToString());
                 
                    // Each ReSize entry is a two-item list: [new size in MB as text, drive
                    // letter]. A matching letter overwrites the size and stops the loop. isLetter
                    // ends false only when the last entry checked did not match, and then a new
                    // pair is appended.
                    if (diskDetail.CloneDetail.ReSize != null)
                    {
                        bool isLetter = true;
                        for(int i=0;i<diskDetail.CloneDetail.ReSize.Count;i++)
                        {
                            if (diskDetail.CloneDetail.ReSize[i][1].ToString() == volumeDetail.Letter)
                            {
                                isLetter = true;
                                diskDetail.CloneDetail.ReSize[i][0]=this.txt_NewSize.Text;
                                break;
                            }
                            else
                            {

                                isLetter = false;
                            }
                        }
                        if (!isLetter)
                        {
                            ArrayList resizeArrayList=new ArrayList ();
                            resizeArrayList.Add(this.txt_NewSize.Text);
                            resizeArrayList.Add(volumeDetail.Letter);
                            diskDetail.CloneDetail.ReSize.Add(resizeArrayList);
                        }
                    }
                    else
                    {
                        // The first accepted resize creates the list with a single entry.
                        diskDetail.CloneDetail.ReSize = new List<ArrayList>();
                        ArrayList resizeArrayList = new ArrayList();
                        resizeArrayList.Add(this.txt_NewSize.Text);
                        resizeArrayList.Add(volumeDetail.Letter);
                        diskDetail.CloneDetail.ReSize.Add(resizeArrayList);
                    }
                  
                    // The unallocated box is hidden when nothing is left over and shown otherwise,
                    // before unVolume refreshes its content.
                    if (sizeTotale == 0)
                    {
                        this.panelVolume.Visible = false;
                    }
                    else
                    {
                        this.panelVolume.Visible = true;
                    }

                    unVolume(sizeTotale);

                }
            }
            catch (Exception)
            {
                CYMessageBox.Show(ReadXmlSource.ReadNodeString(1, "Clone_Resize_MaxMin"), Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                this.txt_NewSize.Focus();
                return;
            }
        }

    }
}
