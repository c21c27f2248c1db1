/*
 * Draws one disk as a row: name, type and total-size labels beside the gray panel1, which gets one
 * group box per volume with a usage bar, a name and a size. Every volume block is built once in
 * the Load handler from XML strings passed to a constructor, so the XML must be supplied before
 * the control is first shown. With source 0, the volumes come from a second XML and are scaled to
 * this disk's size, with a filler block after them, and splitters between blocks rescale the size
 * labels when dragged. Any other source value draws this disk's own volumes. Two static fields
 * expose the block width and the volume count to other code.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DALNETOR;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// The blocks are built only in the Load event, and xmlString and sourcexmlString are set only
    /// by the constructors, so changing the data means creating a new control.
    /// </summary>
    public class UserControl1 : UserControl
    {
        /// <summary>
        /// Container that owns toolTip1, so disposing it in Dispose also releases the tooltip.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Host for the generated volume blocks; its width at load time, 481 from the layout below
        /// unless resized, is divided among the blocks.
        /// </summary>
        private Panel panel1;
        private PictureBox pictureBox1;
        private Label lbl_diskType;
        private Label lbl_Disk_TotSize;
        private Label lbl_Disk_Name;
        private ToolTip toolTip1;

        /// <summary>
        ///  Source = 0; Destination =1;panelvolum
        /// </summary>
        private int source;

        /// <summary>
        /// XML for the disk shown here. Both branches read its err code, Desc, type flags and
        /// TotalSize from it, and the destination branch also reads its Volume nodes.
        /// </summary>
        private string xmlString;

        /// <summary>
        /// Supplies the Volume nodes in the source branch; only the three-argument constructor sets
        /// it.
        /// </summary>
        private string sourcexmlString;

        /// <summary>
        /// 当前源磁盘的分区数量
        /// </summary>
        public static int SouceListCount;

        /// <summary>
        /// 目标磁盘的宽度
        /// </summary>
        public static int DestPanlwith;
        /// <summary>
        /// Filled and sorted only by the destination branch, which draws one block per entry.
        /// </summary>
        private ArrayList SouceList = new ArrayList();
        private ArrayList DestList = new ArrayList();

        /// <summary>
        /// A single label used for the filler block's size text; the per-volume blocks declare a
        /// local label with the same name instead.
        /// </summary>
        private Label volumeNameSize = new Label();

        /// <summary>
        /// Disposes the container holding the tooltip, then lets the base control dispose its
        /// children, including the blocks added to panel1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fixed 550x85 layout: disk icon, type and size labels at the left, the name bar across
        /// the top, and panel1 for the blocks; the last step wires the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl1));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_diskType = new System.Windows.Forms.Label();
            this.lbl_Disk_TotSize = new System.Windows.Forms.Label();
            this.lbl_Disk_Name = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Location = new System.Drawing.Point(69, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(481, 65);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(21, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(29, 33);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_diskType
            // 
            this.lbl_diskType.BackColor = System.Drawing.Color.Transparent;
            this.lbl_diskType.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_diskType.Location = new System.Drawing.Point(4, 53);
            this.lbl_diskType.Name = "lbl_diskType";
            this.lbl_diskType.Size = new System.Drawing.Size(61, 13);
            this.lbl_diskType.TabIndex = 2;
            this.lbl_diskType.Text = "Batic";
            this.lbl_diskType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Disk_TotSize
            // 
            this.lbl_Disk_TotSize.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Disk_TotSize.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Disk_TotSize.Location = new System.Drawing.Point(4, 68);
            this.lbl_Disk_TotSize.Name = "lbl_Disk_TotSize";
            this.lbl_Disk_TotSize.Size = new System.Drawing.Size(61, 13);
            this.lbl_Disk_TotSize.TabIndex = 3;
            this.lbl_Disk_TotSize.Text = "500.00GB";
            this.lbl_Disk_TotSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Disk_Name
            // 
            this.lbl_Disk_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Disk_Name.BackColor = System.Drawing.Color.White;
            this.lbl_Disk_Name.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Disk_Name.Location = new System.Drawing.Point(3, 2);
            this.lbl_Disk_Name.Name = "lbl_Disk_Name";
            this.lbl_Disk_Name.Size = new System.Drawing.Size(544, 15);
            this.lbl_Disk_Name.TabIndex = 4;
            this.lbl_Disk_Name.Text = "DiskName";
            this.lbl_Disk_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UserControl1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.lbl_Disk_Name);
            this.Controls.Add(this.lbl_Disk_TotSize);
            this.Controls.Add(this.lbl_diskType);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(550, 85);
            this.Load += new System.EventHandler(this.UserControl1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public UserControl1()
        {

            // Sets no XML, although the Load handler parses xmlString.
            InitializeComponent();
        }


        /// <summary>
        /// The source branch in Load parses sourcexmlString, which this overload leaves unset, so
        /// this form fits only a nonzero source.
        /// </summary>
        public UserControl1(int sourceFalg, string xmlString)
        {
            InitializeComponent();
            source = sourceFalg;
            this.xmlString = xmlString;
        }

        /// <summary>
        /// Needed for source 0: sourcexmlString lists the volumes, and xmlString gives the disk
        /// whose size they are scaled to.
        /// </summary>
        public UserControl1(int sourceFalg, string sourcexmlString, string xmlString)
        {
            InitializeComponent();
            source = sourceFalg;
            this.xmlString = xmlString;
            this.sourcexmlString = sourcexmlString;
        }

        #endregion

        #region 加载时间
        /// <summary>
        /// If the root's err element holds anything other than "0", the handler shows the mapped
        /// message when there is one and returns before setting any label, so the layout defaults
        /// stay. Otherwise it fills the name label and branches on source.
        /// </summary>
        private void UserControl1_Load(object sender, EventArgs e)
        {
            #region
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(xmlString);
            XmlNode xmlRoot = xmlDoc.DocumentElement;

            string err_Volume_Info = string.Empty;
            if (xmlRoot.SelectSingleNode("err").InnerText != "0")
            {
                err_Volume_Info = DALNETOR.ErrorInfoRes.ErrorrInfoCode(xmlString);
                if (err_Volume_Info != "")
                {
                    CYMessageBox.Show(err_Volume_Info, DALNETOR.Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                }
                return;
            }
            // The resource string is the format pattern, and the disk's Desc text is its argument.
            lbl_Disk_Name.Text = string.Format(ReadXmlSource.ReadNodeString(1, "Clone_Source_Name"), xmlRoot.SelectSingleNode("Disk").SelectSingleNode("Desc").InnerText);
            lbl_Disk_Name.ForeColor = Color.Blue;


            if (source == 0)
            {
                int position = 0;

                // The flags are tested in order, so a disk that is both GPT and USB is labelled
                // GPT; any text other than "0" counts as set.
                if (xmlRoot.SelectSingleNode("Disk").SelectSingleNode("IsGPT").InnerText != "0")
                {
                    lbl_diskType.Text = ReadXmlSource.ReadNodeString(1, "Clone_Disk_Type_GPT");
                }
                else if (xmlRoot.SelectSingleNode("Disk").SelectSingleNode("IsDyn").InnerText != "0")
                {
                    lbl_diskType.Text = ReadXmlSource.ReadNodeString(1, "Clone_Disk_Type_DYN");
                }
                else if (xmlRoot.SelectSingleNode("Disk").SelectSingleNode("IsUsb").InnerText != "0")
                {
                    lbl_diskType.Text = ReadXmlSource.ReadNodeString(1, "Clone_Disk_Type_USB");
                }
                else
                {
                    lbl_diskType.Text = ReadXmlSource.ReadNodeString(1, "Clone_Disk_Type_Batic");
                }
                // Keeps the size text with its unit; sizeVolume parses it again later.
                lbl_Disk_TotSize.Text = xmlRoot.SelectSingleNode("Disk").SelectSingleNode("TotalSize").InnerText;

                #region
                XmlDocument sourcexmlDoc = new XmlDocument();
                sourcexmlDoc.LoadXml(sourcexmlString);
                XmlNode sourcexmlRoot = sourcexmlDoc.DocumentElement;

                ArrayList LocalVolumeList = new ArrayList();
                double sumSizeVolume = 0;


                // Target disk size in GB, for example "500GB" gives 500 and "1TB" gives 1024.
                double diskSize = sizeVolume(xmlRoot.SelectSingleNode("Disk").SelectSingleNode("TotalSize").InnerText);

                // Each Volume must have every child element read below, or InnerText is called on
                // null and throws. Each TotalSize is also added to the GB sum used for the share
                // calculation.
                foreach (XmlNode node in sourcexmlRoot.SelectSingleNode("Disk").SelectNodes("Volume"))
                {

                    VolumeDetail vd = new VolumeDetail();
                    vd.Letter = node.SelectSingleNode("Letter").InnerText;
                    vd.Label = node.SelectSingleNode("Label").InnerText;
                    vd.IsUsb = node.SelectSingleNode("IsUsb").InnerText;
                    vd.IsActive = node.SelectSingleNode("IsActive").InnerText;
                    vd.Name = node.SelectSingleNode("Name").InnerText;
                    vd.TotalSize = node.SelectSingleNode("TotalSize").InnerText;
                    vd.IsSystem = node.SelectSingleNode("IsSystem").InnerText;
                    vd.FsType = node.SelectSingleNode("FsType").InnerText;
                    vd.Ptnum = node.SelectSingleNode("ptnum").InnerText;

                    sumSizeVolume += sizeVolume(node.SelectSingleNode("TotalSize").InnerText);
                    vd.DataSize = node.SelectSingleNode("DataSize").InnerText;

                    LocalVolumeList.Add(vd);

                }
                // Sorted with myReverserClass before indexes are used, so j follows the comparer's
                // order rather than document order.
                IComparer myComparer = new myReverserClass();
                LocalVolumeList.Sort(myComparer);

                // Runs one step past the volumes. With 3 volumes, j goes from 0 to 3 and position
                // from 1 to 4, so the step where position equals Count+1 (j = 3) builds the filler
                // block and the others build volume blocks.
                for (int j = 0; j < LocalVolumeList.Count + 1; j++)
                {
                    position++;

                    if (position == LocalVolumeList.Count + 1)
                    {
                        GroupBox panelVolume = new GroupBox();
                        // Fill takes whatever width the left-docked blocks leave.
                        panelVolume.Dock = DockStyle.Fill;
                        panelVolume.Name = "panelVolume" + j.ToString();
                        panelVolume.Size = new Size(0, 0);
                        panel1.Controls.Add(panelVolume);
                        Panel PanelText = new Panel();

                        PanelText.BackColor = Color.LightCyan;
                        PanelText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                        PanelText.Size = new System.Drawing.Size(panelVolume.Width - 20, panelVolume.Height - 11);
                        PanelText.Name = "PanelText" + j.ToString();
                        PanelText.Location = new Point(20, 10);
                        panelVolume.Controls.Add(PanelText);

                        PictureBox progressBar = new PictureBox();
                        // Image.FromFile throws if this file is missing under the executable path,
                        // which ends the rest of Load.
                        progressBar.BackgroundImage = System.Drawing.Image.FromFile(DALNETOR.Program.m_DMexePath + "Image\\imageMain\\Volume_FreeSpace_Bg2.png");

                        progressBar.Location = new Point(0, 4);
                        progressBar.Anchor = AnchorStyles.Right;
                        // This block shows a disabled picture with a fixed background image where
                        // the other blocks have a ProgressBar, so there is no value to set.
                        progressBar.Enabled = false;
                        progressBar.Name = "progressBar" + j.ToString();
                        progressBar.Size = new Size(PanelText.Width, 10);
                        PanelText.Controls.Add(progressBar);

                        Label volumeName = new Label();
                        volumeName.BackColor = Color.Transparent;
                        volumeName.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        volumeName.Location = new System.Drawing.Point(0, 23);
                        volumeName.Anchor = AnchorStyles.Right;
                        volumeName.Name = "volumeName" + j.ToString();
                        volumeName.Size = new Size(PanelText.Width, 13);
                        volumeName.Text = "Unallocated";
                        volumeName.TextAlign = ContentAlignment.BottomRight;
                        PanelText.Controls.Add(volumeName);

                        volumeNameSize.BackColor = Color.Transparent;
                        volumeNameSize.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        volumeNameSize.Location = new System.Drawing.Point(0, 38);
                        volumeNameSize.Name = "volumeNameSize" + j.ToString();
                        volumeNameSize.Anchor = AnchorStyles.Right;
                        volumeNameSize.Size = new Size(PanelText.Width, 13);

                        // The absolute gap between the disk size label and the source volume sum:
                        // "500GB" with a 320 GB sum gives "180.00GB". Abs keeps it positive if the
                        // volumes add up to more than the disk.
                        volumeNameSize.Text = Math.Abs(sizeVolume(lbl_Disk_TotSize.Text) - sizeVolume(sumSizeVolume + "GB")).ToString("f2") + "GB"; //磁盘大小减去物理源 分区大小
                        volumeNameSize.TextAlign = ContentAlignment.BottomRight;
                        PanelText.Controls.Add(volumeNameSize);

                    }
                    else
                    {
                        //分区Volume个数
                        GroupBox panelVolume = new GroupBox();
                        panelVolume.Dock = DockStyle.Left;
                        // Every block gets an equal integer share of panel1, counting the filler:
                        // 481 / (3 + 1) = 120 pixels.
                        panelVolume.Size = new Size(panel1.Width / (LocalVolumeList.Count + 1), 65);
                        panelVolume.Name = "panelVolume" + j.ToString();
                        // Baseline width read by splitter_SplitterMoved. Every block writes the
                        // same value, and because the field is static, the last instance to load
                        // sets it for all.
                        DestPanlwith = panel1.Width / (LocalVolumeList.Count + 1);

                        Splitter splitter = new Splitter();

                        splitter.Name = "splitter" + j.ToString();
                        splitter.Size = new Size(0, 65);
                        // Zero minimums let a drag shrink either neighbour to nothing.
                        splitter.MinSize = 0;
                        splitter.MinExtra = 0;
                        splitter.SplitterMoved += new SplitterEventHandler(splitter_SplitterMoved);

                        PictureBox arrow = new PictureBox();
                        arrow.BackgroundImage = System.Drawing.Image.FromFile(DALNETOR.Program.m_DMexePath + "Image\\imageMain\\green_light_status.png"); //绿色箭头

                        arrow.Dock = DockStyle.Left;

                        arrow.Location = new System.Drawing.Point(0, 0);
                        arrow.Name = "pictureBox1" + j.ToString();
                        arrow.Size = new System.Drawing.Size(10, 70);
                        arrow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
                        arrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;


                        // For each volume the arrow, the splitter and the block are added in that
                        // order, and all are docked Left (a Splitter docks Left by default), so
                        // docking lines them up side by side.
                        panel1.Controls.Add(arrow);
                        panel1.Controls.Add(splitter);
                        panel1.Controls.Add(panelVolume);

                        Panel PanelText = new Panel();
                        PanelText.BackColor = Color.LightCyan;
                        PanelText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                        PanelText.Size = new Size(panelVolume.Width - 5, panelVolume.Height - 11);
                        PanelText.Name = "PanelText" + j.ToString();
                        PanelText.Location = new Point(3, 10);
                        panelVolume.Controls.Add(PanelText);


                        ProgressBar progressBar = new ProgressBar();

                        progressBar.Size = new Size(PanelText.Width - 4, 10);
                        progressBar.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                        progressBar.Location = new Point(2, 4);
                        progressBar.Name = "progressBar" + j.ToString();

                        #region 逻辑盘

                        //使用率
                        double usedSize = sizeVolume((LocalVolumeList[j] as VolumeDetail).DataSize);
                        PanelText.Controls.Add(progressBar);

                        Label volumeName = new Label();
                        volumeName.BackColor = Color.Transparent;
                        volumeName.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        volumeName.Location = new System.Drawing.Point(2, 23);
                        volumeName.Name = "volumeName" + j.ToString();
                        volumeName.Size = new Size(PanelText.Width - 4, 13);
                        // Drive letter, then the file system type in brackets.
                        volumeName.Text = (LocalVolumeList[j] as VolumeDetail).Letter + ":[" + (LocalVolumeList[j] as VolumeDetail).FsType + "]";
                        volumeName.TextAlign = ContentAlignment.BottomLeft;
                        PanelText.Controls.Add(volumeName);

                        Label volumeNameSize = new Label();
                        volumeNameSize.BackColor = Color.Transparent;
                        volumeNameSize.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        volumeNameSize.Location = new System.Drawing.Point(2, 38);
                        volumeNameSize.Name = "volumeNameSize" + j.ToString();
                        volumeNameSize.Size = new Size(PanelText.Width - 4, 13);
                        // The volume's fraction of all source volumes: 100 GB out of a 200 GB sum
                        // gives 0.5.
                        double sizeShare = sizeVolume((LocalVolumeList[j] as VolumeDetail).TotalSize) / sumSizeVolume;

                        // Size scaled onto the target disk: 500 GB times 0.5 gives "250.00GB".
                        volumeNameSize.Text = (diskSize * sizeShare).ToString("f2") + "GB";
                        // Percentage of the scaled size that is in use, rounded to a whole number.
                        // The ProgressBar accepts only 0 to 100, so used data larger than the
                        // scaled size shows as full.
                        progressBar.Value = Math.Min(100, int.Parse(((usedSize / (diskSize * sizeShare)) * 100).ToString("f0")));

                        volumeNameSize.TextAlign = ContentAlignment.BottomLeft;

                        // These tags form the chain the splitter handler follows: splitter to size
                        // label, and the label's parent PanelText to the original size text.
                        splitter.Tag = volumeNameSize;
                        PanelText.Tag = volumeNameSize.Text;
                        // Stores the used GB on the group box.
                        panelVolume.Tag = usedSize;
                        PanelText.Controls.Add(volumeNameSize);
                        #endregion

                    }
                }
                #endregion
                return;

            }
            else
            #region Dest
            {
                // Counts from 1, so controls here are named panelVolume1 to N, while the source
                // branch names them from 0 using j.
                int volumeNumber = 0;

                if (xmlRoot.SelectSingleNode("Disk").SelectSingleNode("IsGPT").InnerText != "0")
                {
                    lbl_diskType.Text = ReadXmlSource.ReadNodeString(1, "Clone_Disk_Type_GPT");
                }
                else if (xmlRoot.SelectSingleNode("Disk").SelectSingleNode("IsDyn").InnerText != "0")
                {
                    lbl_diskType.Text = ReadXmlSource.ReadNodeString(1, "Clone_Disk_Type_DYN");
                }
                else if (xmlRoot.SelectSingleNode("Disk").SelectSingleNode("IsUsb").InnerText != "0")
                {
                    lbl_diskType.Text = ReadXmlSource.ReadNodeString(1, "Clone_Disk_Type_USB");
                }
                else
                {
                    lbl_diskType.Text = ReadXmlSource.ReadNodeString(1, "Clone_Disk_Type_Batic");
                }
                lbl_Disk_TotSize.Text = xmlRoot.SelectSingleNode("Disk").SelectSingleNode("TotalSize").InnerText;

                // Volumes come from this disk's own XML and go into the instance list SouceList.
                foreach (XmlNode node in xmlRoot.SelectSingleNode("Disk").SelectNodes("Volume"))
                {

                    VolumeDetail vd = new VolumeDetail();
                    vd.Letter = node.SelectSingleNode("Letter").InnerText;
                    vd.Label = node.SelectSingleNode("Label").InnerText;
                    vd.IsUsb = node.SelectSingleNode("IsUsb").InnerText;
                    vd.IsActive = node.SelectSingleNode("IsActive").InnerText;
                    vd.Name = node.SelectSingleNode("Name").InnerText;
                    vd.TotalSize = node.SelectSingleNode("TotalSize").InnerText;
                    vd.IsSystem = node.SelectSingleNode("IsSystem").InnerText;
                    vd.FsType = node.SelectSingleNode("FsType").InnerText;
                    vd.Ptnum = node.SelectSingleNode("ptnum").InnerText;

                    vd.DataSize = node.SelectSingleNode("DataSize").InnerText;
                    SouceList.Add(vd);

                }
                // Static, so other code sees the count from the last destination control to load.
                // Sorting does not change the count.
                SouceListCount = SouceList.Count;
                IComparer myComparer = new myReverserClass();
                SouceList.Sort(myComparer);

                for (int j = 0; j < SouceList.Count; j++)
                {
                    volumeNumber++;

                    double usedSize = 0; //VOLUME中使用的容量
                    double volumeSize = sizeVolume((SouceList[j] as VolumeDetail).TotalSize);//每个VOLUME的容量
                    // A DataSize of "0" leaves used at 0. Both values are then floored to 1 GB, so
                    // the bar ratio never divides by zero. A 10 GB volume with DataSize "0" gives
                    // 1/10, a value of 10; a 0.3 GB volume with 0.2 GB used gives 1/1, a value of
                    // 100.
                    if ((SouceList[j] as VolumeDetail).DataSize != "0")
                    {
                        usedSize = sizeVolume((SouceList[j] as VolumeDetail).DataSize);//已经被使用的容量
                    }
                    if (volumeSize < 1)
                    {
                        volumeSize = 1;
                    }
                    if (usedSize < 1)
                    {
                        usedSize = 1;
                    }

                    #region 逻辑盘

                    GroupBox panelVolume = new GroupBox();
                    panelVolume.Dock = DockStyle.Left;
                    panelVolume.Name = "panelVolume" + volumeNumber.ToString();

                    panel1.Controls.Add(panelVolume);

                    Panel PanelText = new Panel();
                    PanelText.BackColor = Color.LightCyan;
                    PanelText.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                    PanelText.Name = "PanelText" + volumeNumber.ToString();
                    PanelText.Location = new Point(3, 10);
                    panelVolume.Controls.Add(PanelText);



                    ProgressBar progressBar = new ProgressBar();

                    progressBar.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                    progressBar.Location = new Point(2, 4);
                    progressBar.Name = "progressBar" + volumeNumber.ToString();

                    // Equal integer width per volume with no filler block. An empty list never
                    // reaches this line, so the count is never 0 here.
                    panelVolume.Size = new Size(panel1.Width / SouceList.Count, 65);

                    // A volume with no letter ("0") or with at most 0.5 GB ("512MB" converts to
                    // exactly 0.5) gets a grey block that takes no input.
                    if ((SouceList[j] as VolumeDetail).Letter == "0" || sizeVolume((SouceList[j] as VolumeDetail).TotalSize) <= 0.5)
                    {
                        panelVolume.Enabled = false;
                        PanelText.BackColor = Color.LightGray;

                    }
                    // Sizes follow the block width: PanelText is 5 px narrower and 11 px shorter
                    // than the block, and the bar is 4 px narrower than PanelText.
                    PanelText.Size = new Size(panelVolume.Width - 5, panelVolume.Height - 11);
                    progressBar.Size = new Size(PanelText.Width - 4, 10);

                    //使用率
                    progressBar.Value = int.Parse((usedSize / volumeSize * 100).ToString("f0"));
                    PanelText.Controls.Add(progressBar);

                    Label volumeName = new Label();
                    volumeName.BackColor = Color.Transparent;
                    volumeName.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    volumeName.Location = new System.Drawing.Point(2, 23);
                    volumeName.Name = "volumeName" + volumeNumber.ToString();
                    volumeName.Size = new Size(PanelText.Width - 4, 13);
                    // A lettered volume shows its letter and type in the form "E:[NTFS]". An
                    // unlettered one shows its label and type, or an empty name when the label is
                    // empty.
                    if ((SouceList[j] as VolumeDetail).Letter != "0")
                    {
                        volumeName.Text = (SouceList[j] as VolumeDetail).Letter + ":[" + (SouceList[j] as VolumeDetail).FsType + "]";
                    }
                    else
                    {

                        volumeName.Text = (SouceList[j] as VolumeDetail).Label + "[" + (SouceList[j] as VolumeDetail).FsType + "]";
                        if ((SouceList[j] as VolumeDetail).Label == "")
                        {
                            volumeName.Text = (SouceList[j] as VolumeDetail).Label;
                        }
                    }
                    volumeName.TextAlign = ContentAlignment.BottomLeft;
                    PanelText.Controls.Add(volumeName);

                    Label VolumeNameSize = new Label();
                    VolumeNameSize.BackColor = Color.Transparent;
                    VolumeNameSize.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    VolumeNameSize.Location = new System.Drawing.Point(2, 38);
                    VolumeNameSize.Name = "volumeNameSize" + volumeNumber.ToString();
                    VolumeNameSize.Size = new Size(PanelText.Width - 4, 13);
                    // Shows TotalSize exactly as the XML gives it, without scaling.
                    VolumeNameSize.Text = (SouceList[j] as VolumeDetail).TotalSize;
                    // The tooltip uses the label and type for every volume, lettered or not,
                    // followed by the size text.
                    toolTip1.SetToolTip(PanelText, (SouceList[j] as VolumeDetail).Label + "[" + (SouceList[j] as VolumeDetail).FsType + "]" + "   " + VolumeNameSize.Text);
                    VolumeNameSize.TextAlign = ContentAlignment.BottomLeft;
                    PanelText.Controls.Add(VolumeNameSize);
                    #endregion
                }
            }
            #endregion
            #endregion
        }
        #endregion

        /// <summary>
        /// 通过磁盘的实际大小来计算容量的大小
        /// </summary>
        public double sizeVolume(string Size)
        {
            // Converts a size with a trailing MB, GB or TB to gigabytes in steps of 1024: "512MB"
            // gives 0.5, "1.5GB" gives 1.5, "2TB" gives 2048. The unit test is case-sensitive, and
            // any other ending, including a bare "0", returns 0. A bad number throws
            // FormatException from double.Parse with Main.culture, and a null string throws on
            // EndsWith.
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
                gigabytes = 0;
            }
            return gigabytes;
        }

        /// <summary>
        /// 移动控件
        /// </summary>
        public void splitter_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Follows the tags set in Load: the splitter's Tag is the size label, and the label's
            // parent PanelText holds the original scaled size text. The new text is that size
            // times PanelText's current width divided by DestPanlwith; for example, 250.00GB at
            // width 180 with DestPanlwith 120 gives "375.00GB".
            Splitter split = (Splitter)sender;
            Label label = split.Tag as Label;

            label.Text = (sizeVolume(label.Parent.Tag.ToString()) * label.Parent.Width / DestPanlwith).ToString("f2") + "GB";
            // Called on every splitter move, after the label text is updated.
            RescoureDstDiskSize.destSp();

        }
    }
}
