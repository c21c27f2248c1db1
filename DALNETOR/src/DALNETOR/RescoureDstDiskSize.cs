/*
 * Shows the source and target disks of a clone or conversion on one wizard page hosted in Panel2
 * of a SplitContainer. On load it sets localized titles and button texts, then opens a modal wait
 * box. A one-shot timer tick inside that box sends request 28 for the source disk and then for the
 * target disk, parses each XML reply by its err element, and adds one panel per successful reply.
 * Next, Previous and Cancel each clear Panel2 and dock a new page there. Next and Previous pass on
 * the same SplitContainer and diskDetail, whose fields decide both the titles and the route back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Xml;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using DALNETOR.ConsoleForms;
using DALNETOR.MessageForms;
using DALNETOR.UserControlFormNavigation;

namespace DALNETOR
{
    public class RescoureDstDiskSize : UserControl
    {
        /// <summary>
        /// Matches getMessageEv, which takes no arguments and returns nothing, so Load can pass it
        /// to Invoke.
        /// </summary>
        private delegate void getMessageType();

        public static string lbl_DstName = "";
        /// <summary>
        /// Host container supplied by the caller; every navigation handler replaces the contents of
        /// its Panel2.
        /// </summary>
        public SplitContainer panlControl = null;
        private int listIndex = 0;
        /// <summary>
        /// Btn_Cancel_Click branches on this value; with its initial 0 Cancel goes back to the
        /// clone start page.
        /// </summary>
        private int pageIndex = 0;
        private int nextIndex = 0;
        /// <summary>
        /// Shared with the pages this one opens, since Next and Previous pass the same instance on,
        /// so their choices and this page's titles read one object.
        /// </summary>
        private diskDetailResize diskDetail = null;

        public int cloneType = 0;

        /// <summary>
        /// Owns timer1, which is created with this container, so disposing it stops and releases
        /// the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RescoureDstDiskSize));
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_title_node = new System.Windows.Forms.Label();
            this.lbl_main = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.Btn_Next = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.lbl_Restore_Context = new System.Windows.Forms.Label();
            this.Btn_Previous = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(101)))), ((int)(((byte)(182)))));
            this.label5.Location = new System.Drawing.Point(9, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(569, 1);
            this.label5.TabIndex = 60;
            // 
            // lbl_title_node
            // 
            this.lbl_title_node.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_title_node.AutoSize = true;
            this.lbl_title_node.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_title_node.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(101)))), ((int)(((byte)(182)))));
            this.lbl_title_node.Location = new System.Drawing.Point(25, 38);
            this.lbl_title_node.Name = "lbl_title_node";
            this.lbl_title_node.Size = new System.Drawing.Size(0, 12);
            this.lbl_title_node.TabIndex = 52;
            // 
            // lbl_main
            // 
            this.lbl_main.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.lbl_main.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(101)))), ((int)(((byte)(182)))));
            this.lbl_main.Location = new System.Drawing.Point(7, 3);
            this.lbl_main.Name = "lbl_main";
            this.lbl_main.Size = new System.Drawing.Size(684, 24);
            this.lbl_main.TabIndex = 51;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "磁盘",
            "卷",
            "文件"});
            this.comboBox1.Location = new System.Drawing.Point(75, 2);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(196, 20);
            this.comboBox1.TabIndex = 65;
            // 
            // Btn_Next
            // 
            this.Btn_Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Next.AutoEllipsis = true;
            this.Btn_Next.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Next.BackgroundImage")));
            this.Btn_Next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Next.FlatAppearance.BorderSize = 0;
            this.Btn_Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Next.Font = new System.Drawing.Font("Arial", 9F);
            this.Btn_Next.ForeColor = System.Drawing.Color.White;
            this.Btn_Next.Location = new System.Drawing.Point(415, 490);
            this.Btn_Next.Name = "Btn_Next";
            this.Btn_Next.Size = new System.Drawing.Size(75, 24);
            this.Btn_Next.TabIndex = 88;
            this.Btn_Next.Text = "Start Now";
            this.Btn_Next.UseVisualStyleBackColor = true;
            this.Btn_Next.Click += new System.EventHandler(this.Btn_Next_Click);
            this.Btn_Next.MouseEnter += new System.EventHandler(this.Btn_Next_MouseEnter);
            this.Btn_Next.MouseLeave += new System.EventHandler(this.Btn_Next_MouseLeave);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Cancel.AutoEllipsis = true;
            this.Btn_Cancel.BackColor = System.Drawing.Color.White;
            this.Btn_Cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Cancel.BackgroundImage")));
            this.Btn_Cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Cancel.FlatAppearance.BorderSize = 0;
            this.Btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9F);
            this.Btn_Cancel.ForeColor = System.Drawing.Color.White;
            this.Btn_Cancel.Location = new System.Drawing.Point(496, 490);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 24);
            this.Btn_Cancel.TabIndex = 89;
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            this.Btn_Cancel.MouseEnter += new System.EventHandler(this.Btn_Next_MouseEnter);
            this.Btn_Cancel.MouseLeave += new System.EventHandler(this.Btn_Next_MouseLeave);
            // 
            // lbl_Restore_Context
            // 
            this.lbl_Restore_Context.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Restore_Context.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_Restore_Context.Location = new System.Drawing.Point(10, 37);
            this.lbl_Restore_Context.Name = "lbl_Restore_Context";
            this.lbl_Restore_Context.Size = new System.Drawing.Size(558, 30);
            this.lbl_Restore_Context.TabIndex = 91;
            this.lbl_Restore_Context.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Btn_Previous
            // 
            this.Btn_Previous.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Previous.AutoEllipsis = true;
            this.Btn_Previous.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Previous.BackgroundImage")));
            this.Btn_Previous.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Previous.FlatAppearance.BorderSize = 0;
            this.Btn_Previous.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Previous.Font = new System.Drawing.Font("Arial", 9F);
            this.Btn_Previous.ForeColor = System.Drawing.Color.White;
            this.Btn_Previous.Location = new System.Drawing.Point(334, 490);
            this.Btn_Previous.Name = "Btn_Previous";
            this.Btn_Previous.Size = new System.Drawing.Size(75, 24);
            this.Btn_Previous.TabIndex = 92;
            this.Btn_Previous.UseVisualStyleBackColor = true;
            this.Btn_Previous.Click += new System.EventHandler(this.Btn_Previous_Click);
            this.Btn_Previous.MouseEnter += new System.EventHandler(this.Btn_Next_MouseEnter);
            this.Btn_Previous.MouseLeave += new System.EventHandler(this.Btn_Next_MouseLeave);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // RescoureDstDiskSize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lbl_Restore_Context);
            this.Controls.Add(this.Btn_Previous);
            this.Controls.Add(this.Btn_Next);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbl_main);
            this.Controls.Add(this.lbl_title_node);
            this.Name = "RescoureDstDiskSize";
            this.Size = new System.Drawing.Size(587, 538);
            this.Load += new System.EventHandler(this.RescoureDiskDetail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion 
        private Label label5;
        private Label lbl_title_node;
        /// <summary>
        /// Created only in the tick after the source reply reports err "0"; otherwise it stays
        /// null.
        /// </summary>
        private UserControl1 diskResSizeUiSouce;
        /// <summary>
        /// Created only when both replies report err "0".
        /// </summary>
        private UserControl2 diskResSizeUiDest;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// A new wait box is made on each getMessageEv call, and the tick closes whichever one is
        /// current.
        /// </summary>
        private MessageLoadFormWait wait;
        private Label lbl_main;
        private ComboBox comboBox1;
        private Button Btn_Next;
        private Button Btn_Cancel;
        private Label lbl_Restore_Context;
        private Button Btn_Previous;

        /// <summary>
        /// Builds only the designer controls; panlControl and diskDetail stay null.
        /// </summary>
        public RescoureDstDiskSize()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Load, the tick and all three buttons dereference both arguments without checks, so
        /// neither may be null.
        /// </summary>
        public RescoureDstDiskSize(SplitContainer panl, diskDetailResize  diskDetail)
        {
             this.panlControl = panl;
           
            this.diskDetail = diskDetail;
            InitializeComponent();
        }
        private void RescoureDiskDetail_Load(object sender, EventArgs e)
        {
            // Titles and button texts are set before the modal wait box opens, so they are already
            // in place behind it.
            Load_Control_Source();
            // ShowDialog must run on the UI thread, so Invoke moves the call there when Load is
            // raised from another thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new getMessageType(getMessageEv), new object[] { });
            }
            else
            {
                getMessageEv();
            }
          
        }
        /// <summary>
        /// Load does not return until the wait box closes, because ShowDialog blocks this call.
        /// </summary>
        private void getMessageEv()
        {
            wait = new MessageLoadFormWait();
            // The timer starts before ShowDialog because ShowDialog blocks until the wait box
            // closes. Its tick still fires inside the modal message loop, so the fetch runs about
            // 1000 ms after the box appears, and the tick closes the box when it is done.
            timer1.Start();
            wait.ShowDialog();
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so the tick runs only once, because the modal loop keeps
            // pumping timer messages while the fetch runs.
            timer1.Stop();
            #region 显示磁盘详细信息
            string sContent;

            // Source disk ID wrapped in the request body, for example Srcdisk "3" gives
            // "<xml><diskID>3</diskID></xml>".
            sContent = "<xml><diskID>" + diskDetail.Srcdisk + "</diskID></xml>";
            string keyValue;
            // The reply is kept as the raw XML string, because both panels are built from it
            // later.
            keyValue = LoadMain.efbComOcx.DoRequest(28, sContent);
            //错误信息判断      
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(keyValue);
            XmlNode root = xmlDoc.DocumentElement;
            // The reply must hold an err element, or InnerText throws. Only the exact string "0"
            // counts as success.
            string errNo = root.SelectSingleNode("err").InnerText;
            if (errNo != "0")
            {
                // The whole reply is passed to the lookup, not only the errNo value.
                string errString = ErrorInfoRes.ErrorrInfoCode(keyValue);
                // When the error code maps to no message, no box is shown and execution goes on to
                // close the wait dialog with no disk panels added.
                if (errString != "")
                {
                    CYMessageBox.Show(errString, Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                    timer1.Stop();
                    wait.Close();
                    return;
                }
               
            }
            else//正确显示信息  
            {              
                // The source panel takes the raw source reply, and only a reply with err "0"
                // reaches here.
                diskResSizeUiSouce = new UserControl1(1, keyValue);
                diskResSizeUiSouce.BackColor = System.Drawing.Color.Gainsboro;
                this.diskResSizeUiSouce.Location = new System.Drawing.Point(13, 74);
                // The two panels get distinct names, userControl11 and userControl12, inside this
                // page's Controls.
                this.diskResSizeUiSouce.Name = "userControl11";
                this.diskResSizeUiSouce.Size = new System.Drawing.Size(550, 90);
                this.diskResSizeUiSouce.TabIndex = 93;
                this.Controls.Add(this.diskResSizeUiSouce);

                #region 显示目标盘详细信息
                string destDisk = "<xml><diskID>" + this.diskDetail.Dstdisk + "</diskID></xml>";
                string keyValueDest;
                // The target disk is fetched only after the source fetch succeeds and the source
                // panel is added. It uses the same request code, 28, and only the diskID differs.
                keyValueDest = LoadMain.efbComOcx.DoRequest(28, destDisk);
           
                //错误信息判断      
                XmlDocument xmlDocDest = new XmlDocument();
                xmlDocDest.LoadXml(keyValueDest);
                XmlNode rootDest = xmlDocDest.DocumentElement;
                string errNoDest = rootDest.SelectSingleNode("err").InnerText;
                if (errNoDest != "0")
                {
                    // If the target fails with a message, the source panel added above stays on
                    // the page.
                    string errString = ErrorInfoRes.ErrorrInfoCode( keyValueDest);
                    if (errString != "")
                    {
                        CYMessageBox.Show(errString, Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                        timer1.Stop();
                        wait.Close();
                        return;
                    }
                }
                else//正确显示信息
                {
                    // The target panel receives both replies and diskDetail, because resizing the
                    // target depends on the source layout.
                    diskResSizeUiDest = new UserControl2(0, keyValue, keyValueDest, this.diskDetail);
                    diskResSizeUiDest.BackColor = System.Drawing.Color.Gainsboro;
                    // The panels are stacked at fixed positions. The source panel covers y 74 to
                    // 164 and the target panel covers y 177 to 477, which keeps both above the
                    // buttons at y 490.
                    this.diskResSizeUiDest.Location = new System.Drawing.Point(13,177);
                    this.diskResSizeUiDest.Name = "userControl12";
                    this.diskResSizeUiDest.Size = new System.Drawing.Size(550, 300);
                    this.diskResSizeUiDest.TabIndex = 94;
                    this.Controls.Add(this.diskResSizeUiDest);
                   
                }
                #endregion
            }
            #endregion
            // Reached when both fetches succeed or when an error code maps to no message. Closing
            // the box ends ShowDialog in getMessageEv, so Load returns.
            wait.Close();
        }
        /// <summary>
        /// Static, so it touches no page state; it only writes a debug message.
        /// </summary>
        public static void destSp()
        {
            Program.DebugMsg("2", "", 0);
        }
        /// <summary>
        /// 加载控件源
        /// </summary>
        private void Load_Control_Source()
        {
            // Every lookup on this page passes 1 as the first argument and a resource key as the
            // second.
            lbl_Restore_Context.Text = ReadXmlSource.ReadNodeString(1, "Clone_Options_ReSize");
            // A null VmType means a disk-to-disk clone. Otherwise the target is a virtual machine.
            if (diskDetail.VmType == null)
            {
                // The sync flag is a static field of another page, so it reflects whatever that
                // page last set.
                if (RescoureSelectDiskDetailClone.mirrorFlag == 1)
                {
                    lbl_main.Text = ReadXmlSource.ReadNodeString(1, "SyncClone_Title_Node5");//"选择同步克隆目标磁盘"; 
                }
                else
                {
                    lbl_main.Text = ReadXmlSource.ReadNodeString(1, "Clone_Drive_New_Sub");//"自定义克隆目标磁盘";     
                }

            }
            else
            {
                //创建到虚拟机
                if (diskDetail.Dstname == "" || diskDetail.VmPath != null)
                {
                    // For example, Dstname "" picks this title whatever VmPath is, and Dstname
                    // "vm1" with VmPath null falls to Convert_Title.
                    lbl_main.Text = ReadXmlSource.ReadNodeString(1, "CloneConvert_Title");
                }
                else
                {
                    lbl_main.Text = ReadXmlSource.ReadNodeString(1, "Convert_Title"); //"创建虚拟机"; 

                }

            }
            // These texts replace the designer texts, so the designer's "Start Now" on Btn_Next is
            // never shown once Load runs.
            Btn_Cancel.Text = ReadXmlSource.ReadNodeString(1, "Button_Cancel");
            Btn_Next.Text = ReadXmlSource.ReadNodeString(1, "Button_Next");
            Btn_Previous.Text = ReadXmlSource.ReadNodeString(1,"Button_Previous");
        }

        //克隆目标选择磁盘
        private void Btn_Next_Click(object sender, EventArgs e)
        {
            // Panel2 is cleared before the next page is added, so only one docked page fills it at
            // a time.
            this.panlControl.Panel2.Controls.Clear();
            // The detail page gets the same container and diskDetail, so it sees the source and
            // target IDs used here.
            RescoureDiskDetail detailPage = new RescoureDiskDetail(this.panlControl,this.diskDetail);
            detailPage.Dock = DockStyle.Fill;
            detailPage.Tag = "CloneDrive";
            detailPage.Location = new Point(0, 0);
            this.panlControl.Panel2.Controls.Add(detailPage);
        }
        //返回目标磁盘选择
        private void Btn_Previous_Click(object sender, EventArgs e)
        {
            // The routing back follows how this page was reached. With VmType and UiFalg both
            // null, the user came from disk selection, and the CloneDrive page is rebuilt in sync
            // mode unless Mirror is "0".
            if (diskDetail.VmType == null
                 && diskDetail.UiFalg == null)
            {
                this.panlControl.Panel2.Controls.Clear();
                UserControlFormNavigation.CloneDrive usercontrol;
                // Mirror is compared as a string, so any value but exactly "0", null included,
                // picks the sync constructor. CloneDetail itself must not be null here.
                if (diskDetail.CloneDetail.Mirror == "0")//非同步克隆
                {
                    usercontrol = new UserControlFormNavigation.CloneDrive(this.panlControl);
                }
                else//同步克隆
                {
                    usercontrol = new UserControlFormNavigation.CloneDrive(this.panlControl, 1);
                }
                usercontrol.Dock = DockStyle.Fill;
                usercontrol.Location = new Point(0, 0);
                this.panlControl.Panel2.Controls.Add(usercontrol);
                // Returning here keeps the virtual machine routing below from also running.
                return;
            }

            // This is the same test that picks the CloneConvert title on load, so Previous returns
            // to the page that matches the title shown.
            if (diskDetail.Dstname == "" || diskDetail.VmPath != null)
            {
                this.panlControl.Panel2.Controls.Clear();
                ConsoleForms.ConvertDiskORVirtualMachine convertPage = new ConsoleForms.ConvertDiskORVirtualMachine(this.panlControl, diskDetail);
                convertPage.Dock = DockStyle.Fill;
                convertPage.Location = new Point(0, 0);
                this.panlControl.Panel2.Controls.Add(convertPage);
                return;
            }
            else//磁盘到虚拟机/磁盘克隆
            {
                // Type "1" with UiFalg "1" goes back to CloneDrive in non-sync mode. Any other
                // combination goes back to the virtual machine type page.
                if (diskDetail.Type == "1" && diskDetail.UiFalg == "1")
                {
                    this.panlControl.Panel2.Controls.Clear();
                    UserControlFormNavigation.CloneDrive usercontrol;
                    // This route always uses the non-sync constructor, whatever Mirror holds.
                    usercontrol = new UserControlFormNavigation.CloneDrive(this.panlControl);
                    usercontrol.Dock = DockStyle.Fill;
                    usercontrol.Location = new Point(0, 0);
                    this.panlControl.Panel2.Controls.Add(usercontrol);
                }
                else
                {
                    this.panlControl.Panel2.Controls.Clear();
                    // diskDetail goes back with the page, so the virtual machine type chosen
                    // earlier is still there.
                    ConsoleForms.ConvertVirtualMachineType vmTypePage = new ConsoleForms.ConvertVirtualMachineType(this.panlControl,diskDetail);
                    vmTypePage.Dock = DockStyle.Fill;
                    vmTypePage.Location = new Point(0, 0);
                    this.panlControl.Panel2.Controls.Add(vmTypePage);
                }
            }          
        }


        /// <summary>
        /// All three buttons share these hover handlers. The image is read from disk on each event,
        /// and a missing file is only logged, so the button keeps its current image.
        /// </summary>
        private void Btn_Next_MouseEnter(object sender, EventArgs e)
        {
            // All three buttons attach these handlers, so the cast yields the button that raised
            // the event.
            Button btn = sender as Button;
            try
            {
                // The path is built by plain concatenation, so m_DMexePath must already end with a
                // directory separator.
                Controler.ButtonImage.Replace(btn, Image.FromFile(Program.m_DMexePath + "Image\\imageMain\\ButtonBG_Hover.png"));
            }
            catch (System.Exception)
            {
                // The log records the source file and line through Program helpers, and the
                // exception itself is dropped.
                Program.WriteLog(1, "Image lost:lost file " + Program.GetCurrentCodeFileName() + " lost line " + Program.GetCurrentCodeLineNumber());
            }

        }

        private void Btn_Next_MouseLeave(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            try
            {
                // Puts back the normal background after the hover image was set on enter.
                Controler.ButtonImage.Replace(btn, Image.FromFile(Program.m_DMexePath + "Image\\imageMain\\ButtonBG_Normal.png"));
            }
            catch (System.Exception)
            {
                Program.WriteLog(1, "Image lost:lost file " + Program.GetCurrentCodeFileName() + " lost line " + Program.GetCurrentCodeLineNumber());

            }

        }

        //返回克隆备份
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            if (pageIndex == 2)
            {

            }
            else if (pageIndex == 1)
            {
                return;
            }
            else
            {
                // Any pageIndex other than 1 or 2 returns to the clone start page.
                this.panlControl.Panel2.Controls.Clear();
                // The start page gets only the container, so the choices held in diskDetail are
                // not carried back.
                UserControlFormNavigation.UserControlClone usercontrol = new UserControlFormNavigation.UserControlClone(this.panlControl);
                usercontrol.Dock = DockStyle.Fill;
                usercontrol.Location = new Point(0, 0);
                this.panlControl.Panel2.Controls.Add(usercontrol);
            }

        }
    }
}
