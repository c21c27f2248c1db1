/*
 * Fills in a detail page for one clone task, held in a CloneDetail, and lets the user act on it.
 * The constructor stores the task data; Load then calls DataSource to fill the labels and build
 * the schedule summary, and adds a DiskDetail view under it. The link handlers open modal dialogs
 * or replace the contents of Panel2 of the SplitContainer passed to the constructor. Schedule
 * edits are sent through LoadMain.efbComOcx as a CLONE_MODIFY request, after which the schedule
 * panel is rebuilt and a GROUP_REFRESH is dispatched. The static fields are shared by every
 * instance.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;



using DALNETOR.MessageForm;
using DALNETOR.MessageForms;
using DALNETOR.UserControlTools;
using DALNETOR.UserControlFormNavigation;

namespace DALNETOR
{
    public partial class RescoureSelectDiskDetailClone : UserControl
    {
        /// <summary>
        /// Static, so shared by all instances; link_ViewVersion_LinkClicked sets it to 0.
        /// </summary>
        public static int gotoDiskDetail = 1;
        /// <summary>
        /// Static and shared by all instances; link_MirrorNow_LinkClicked sets it back to 1 before
        /// showing the progress view.
        /// </summary>
        public static int mirrorFlag = 1;
        private string strXml = "";
        private string diskID = "";
        private string cloneDiskName = "";
        private int VolumeNumber;
        /// <summary>
        /// SplitContainer whose Panel2 the MirrorNow and buy handlers clear and refill with a new
        /// view.
        /// </summary>
        private SplitContainer panlControl;
        /// <summary>
        /// Task record behind every label and link; DataSource, the handlers and the schedule copy
        /// all read it.
        /// </summary>
        private CloneDetail cloneDetail;
        /// <summary>
        /// 请求控件
        /// </summary>
        public RescoureSelectDiskDetailClone()
        {
            // Builds only the designer controls; the task fields keep their defaults (empty
            // strings, zero and null references).
            InitializeComponent();
        }

        /// <summary>
        /// 克隆备份任务明细
        /// </summary>
        /// <param name="strXml"></param>
        /// <param name="diskID"></param>
        /// <param name="volumeNum"></param>
        /// <param name="cloneDiskName"></param>
        public RescoureSelectDiskDetailClone(SplitContainer panl, string strXml, string diskID, int volumeNum, string cloneDiskName,CloneDetail cloneDetail)
        {
            // Must run before the fields below are set, since the controls it creates are what
            // DataSource later writes into.
            InitializeComponent();
            this.strXml = strXml;
            this.diskID = diskID;
            this.VolumeNumber = volumeNum;
            this.panlControl = panl;
            this.cloneDetail = cloneDetail;
            this.cloneDiskName = cloneDiskName;
            // Set after InitializeComponent, so it replaces the designer font for controls that
            // inherit it; controls given their own font in the designer keep it.
            this.Font = SystemFonts.DefaultFont;
        }

        /// <summary>
        /// DataSource runs first, then the disk map is added to panel_Disk at (1,1) inside its
        /// one-pixel border.
        /// </summary>
        private void RescoureSelectDiskDetailClone_Load(object sender, EventArgs e)
        {
            //绑定控件数据
            DataSource();
            //加载磁盘对照表
            DiskDetail diskDetail = new DiskDetail(this.strXml, this.diskID, this.VolumeNumber, this.cloneDiskName, cloneDetail,1);
            diskDetail.Location = new Point(1, 1);
            this.panel_Disk.Controls.Add(diskDetail);
        }


        /// <summary>
        /// 绑定本文件控件数据
        /// </summary>
        public void DataSource()
        {
            // CloneType "3" uses the partition wording in the scope text; every other value,
            // including empty, uses the mirror-type wording.
            if (cloneDetail.CloneType == "3")
            {
                this.lbl_Context1.Text = String.Format(ReadXmlSource.ReadNodeString(1, "Disk_ProtectionScope"), ReadXmlSource.ReadNodeString(1, "Disk_MirrorPartition"));
            }
            else
            {
                this.lbl_Context1.Text = String.Format(ReadXmlSource.ReadNodeString(1, "Disk_ProtectionScope"), ReadXmlSource.ReadNodeString(1, "Disk_MirrorType"));
            }

            // Any Mirror value other than "0" counts as mirroring on and shows the Save drive in
            // the mirror text.
            if (this.cloneDetail.Mirror != "0")
            {
                /********************已经注册判断****************/
                if (Program.registerInfo.ProductGuid == "0")
                {
                    // Only when ProductGuid is "0" is the hidden purchase link shown next to the
                    // mirror text.
                    this.linkLabel1.Visible = true;
                    this.lbl_Context2.Text = String.Format(ReadXmlSource.ReadNodeString(1, "Disk_MirrorDrive"), this.cloneDetail.Save.ToString());
                    this.linkLabel1.Text = ReadXmlSource.ReadNodeString(1, "Main_Buy");
                }
                else
                {
                    this.lbl_Context2.Text = String.Format(ReadXmlSource.ReadNodeString(1, "Disk_MirrorDrive"), this.cloneDetail.Save.ToString());
                    
                    // The MirrorNow tooltip is set only on this branch, so with ProductGuid "0"
                    // the link has none.
                    toolTip1.SetToolTip(this.link_MirrorNow, ReadXmlSource.ReadNodeString(1, "Disk_Task_ToolTipMirror"));
                }
 
            }
            else
            {
                // With mirroring off and SrcDisk "0", the three action links are disabled and
                // lbl_Context2 keeps its designer text.
                if (this.cloneDetail.SrcDisk == "0")
                {
                    
                    this.link_MirrorNow.Enabled = false;
                    this.link_MirrorSetting.Enabled = false;
                    this.link_ViewVersion.Enabled = false;
                }
                else
                {
                    // With mirroring off but a source disk set, the text says mirroring is
                    // disabled.
                    this.lbl_Context2.Text = String.Format(ReadXmlSource.ReadNodeString(1, "Disk_MirrorCopise"), ReadXmlSource.ReadNodeString(1, "Disk_MirrorDisabled"));
                }
            }
            // These five texts are set whatever branches ran above.
            this.lbl_main.Text = this.cloneDetail.TaskName;
            this.lbl_Context3.Text = String.Format(ReadXmlSource.ReadNodeString(1, "Disk_LatestCloning"), cloneDetail.CreateTime);
            this.link_MirrorNow.Text = ReadXmlSource.ReadNodeString(1, "Disk_MirrorNow");
            this.link_MirrorSetting.Text = ReadXmlSource.ReadNodeString(1, "Disk_MirrorSettings");
            this.link_ViewVersion.Text = ReadXmlSource.ReadNodeString(1, "Disk_Viewhistory");

            //绑定计划任务

            this.link_ScheduleSettings.Text = ReadXmlSource.ReadNodeString(1, "Clone_Schedule_Settings");
            // Only Scheme "0" builds a schedule summary; any other value hides the panel.
            if (cloneDetail.Scheme == "0")
            {
                //计划任务
                ArrayList scheduleLines = new ArrayList();
                // The scheme line is always first; a Type other than 2, 3, 4 or 5 leaves it as the
                // only line.
                scheduleLines.Add(String.Format(ReadXmlSource.ReadNodeString(1, "Schedule_BackupScheme"), ReadXmlSource.ReadNodeString(1, "Backup_Simple")));
                if (cloneDetail.Type == "2")
                {
                    scheduleLines.Add(String.Format(ReadXmlSource.ReadNodeString(1, "Schedule_RunTaskType"), ReadXmlSource.ReadNodeString(0, "Daily")));
                    // Hour and Minute are joined as stored, with no padding, so "9" and "5" give
                    // "9:5".
                    scheduleLines.Add(ReadXmlSource.ReadNodeString(0, "Cont1_StartTime") + cloneDetail.Hour + ":" + cloneDetail.Minute);
                    // && binds tighter than ||, so this picks the full-backup wording when Fullday
                    // is "1" and Incrementday is "0" or empty.
                    if (cloneDetail.Fullday == "1" && cloneDetail.Incrementday == "0" || cloneDetail.Fullday=="1"&& cloneDetail.Incrementday=="")
                    {
                        scheduleLines.Add(ReadXmlSource.ReadNodeString(1, "GroupJobsDetailType") + ReadXmlSource.ReadNodeString(1, "Backup_Schedule_Full_Backup"));
                    }
                    else if (cloneDetail.Fullday == "0" && cloneDetail.Incrementday == "1" || cloneDetail.Fullday == "0" && cloneDetail.Incrementday == "")
                    {
                        scheduleLines.Add(ReadXmlSource.ReadNodeString(1, "GroupJobsDetailType") + ReadXmlSource.ReadNodeString(1, "FileBackup_IBP_Title"));
                    }
                    else
                    {
                        scheduleLines.Add(ReadXmlSource.ReadNodeString(1, "GroupJobsDetailType") + ReadXmlSource.ReadNodeString(1, "FileBackup_IBP_Title"));
                    }
                }
                else if (cloneDetail.Type == "3")
                {
                    scheduleLines.Add(String.Format(ReadXmlSource.ReadNodeString(1, "Schedule_RunTaskType"), ReadXmlSource.ReadNodeString(0, "Weekly")));
                    if (cloneDetail.Fullday != "")
                    {
                        // The day list comes pipe-separated; after the swap to commas the last
                        // character is dropped, so "1|3|5|" is shown as "(1,3,5)". The empty check
                        // above keeps Substring from getting a length of -1.
                        string fullday = cloneDetail.Fullday.Replace('|', ',');
                        scheduleLines.Add(ReadXmlSource.ReadNodeString(1, "Backup_Schedule_Full_Backup") + ":(" + fullday.Substring(0, fullday.Length - 1) + ")");
                    }
                    if (cloneDetail.Incrementday != "")
                    {
                        string incrementday = cloneDetail.Incrementday.Replace('|', ',');
                        scheduleLines.Add(ReadXmlSource.ReadNodeString(1, "FileBackup_IBP_Title") + ":(" + incrementday.Substring(0, incrementday.Length - 1) + ")");
                    }
                }
                else if (cloneDetail.Type == "4")
                {
                    // Monthly lists the full and incremental days first and puts the start time
                    // last, the reverse of the daily order.
                    scheduleLines.Add(String.Format(ReadXmlSource.ReadNodeString(1, "Schedule_RunTaskType"), ReadXmlSource.ReadNodeString(0, "Monthly")));
                    if (cloneDetail.Fullday != "")
                    {
                        string fullday = cloneDetail.Fullday.Replace('|', ',');
                        scheduleLines.Add(ReadXmlSource.ReadNodeString(1, "Backup_Schedule_Full_Backup") + ":(" + fullday.Substring(0, fullday.Length - 1) + ")");
                    }
                    if (cloneDetail.Incrementday != "")
                    {
                        string incrementday = cloneDetail.Incrementday.Replace('|', ',');
                        scheduleLines.Add(ReadXmlSource.ReadNodeString(1, "FileBackup_IBP_Title") + ":(" + incrementday.Substring(0, incrementday.Length - 1) + ")");
                    }
                    scheduleLines.Add(ReadXmlSource.ReadNodeString(0, "Cont1_StartTime") + cloneDetail.Hour + ":" + cloneDetail.Minute);
                }
                else if (cloneDetail.Type == "5")
                {
                    scheduleLines.Add(String.Format(ReadXmlSource.ReadNodeString(1, "Schedule_RunTaskType"), ReadXmlSource.ReadNodeString(0, "Cont1_OneTime")));
                    // One-time runs show Year-Month-Day then Hour:Minute, each value joined
                    // exactly as stored.
                    scheduleLines.Add(ReadXmlSource.ReadNodeString(0, "Cont1_StartTime") + cloneDetail.Year + "-" + cloneDetail.Month + "-" + cloneDetail.Day + " " + cloneDetail.Hour + ":" + cloneDetail.Minute);
                }
                for (int i = 0; i < scheduleLines.Count; i++)
                {
                    Label lineLabel = new Label();
                    // Each label is named by its index in scheduleLines.
                    lineLabel.Name = i.ToString();
                    lineLabel.Text = scheduleLines[i].ToString();
                    // Text longer than 50 characters gets a 50-pixel-high label so it can wrap;
                    // shorter text gets 20 pixels.
                    if (lineLabel.Text.Length > 50)
                    {
                        // The width comes from flowLayoutPanel1, not the panel the label goes
                        // into; with the designer sizes that is 536 - 21 - 10 = 505 pixels.
                        lineLabel.Size = new Size(this.flowLayoutPanel1.Width - (this.flowLayoutPanel5.Location.X ) - 10, 50);
                    }
                    else
                    {
                        lineLabel.Size = new Size(this.flowLayoutPanel1.Width - (this.flowLayoutPanel5.Location.X ) - 10, 20);
                    }
                    lineLabel.ForeColor = Color.Black;
                    lineLabel.BackColor = Color.AliceBlue;
                    lineLabel.Font = new Font("Arial", 10.5f, FontStyle.Regular);
                    // AutoSize is set last and false, so the size chosen above is kept rather than
                    // replaced by the text size.
                    lineLabel.AutoSize = false;
                    // flowLayoutPanel5 is top-down and auto-sized, so each label stacks under the
                    // one before and the panel grows with them.
                    this.flowLayoutPanel5.Controls.Add(lineLabel);
                    this.flowLayoutPanel5.Refresh();
                }
            }
            else
            {
                //不需要计划
                this.flowLayoutPanel5.Visible = false;
            }
        }


        /// <summary>
        /// 镜像设置事件
        /// </summary>
        private void link_MirrorSetting_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Modal; nothing on this page is redrawn after the dialog closes.
            MirrorCloneSetting mirrorCloneSetting = new MirrorCloneSetting(cloneDetail);
            mirrorCloneSetting.ShowDialog();
        }

        /// <summary>
        /// 立即Mirrow事件
        /// </summary>
        private void link_MirrorNow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            mirrorFlag = 1;
            // Panel2 is cleared first so the progress view fills it alone; Num must parse as an
            // int or int.Parse throws before the new view is added.
            panlControl.Panel2.Controls.Clear();
            CloneProgressControl cloneProgressControl = new CloneProgressControl(panlControl, int.Parse(cloneDetail.Num));
            cloneProgressControl.Dock = DockStyle.Fill;
            cloneProgressControl.Location = new Point(0, 0);
            panlControl.Panel2.Controls.Add(cloneProgressControl);
        }

        /// <summary>
        /// 查看历史版本事件监听
        /// </summary>
        private void link_ViewVersion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Cleared before the modal dialog opens, so code reading the shared flag while it is
            // open sees 0.
            gotoDiskDetail = 0;
            // The dialog gets the same XML, disk ID, volume number, clone disk name and task the
            // constructor received.
            ViewHistoryVersion viewHistoryVersion = new ViewHistoryVersion(strXml, diskID, VolumeNumber, cloneDiskName, cloneDetail);
            viewHistoryVersion.ShowDialog();
        }

        /// <summary>
        /// Shown only when ProductGuid was "0" at bind time; it opens the purchase dialog.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBuyNow messagebuy = new MessageBuyNow(this.panlControl);
            messagebuy.ShowDialog();
            // Checked after the modal dialog closes; only when registration has turned ProductGuid
            // to "1" is Panel2 replaced by a new UserControlClone, otherwise this page stays.
            if (Program.registerInfo.ProductGuid == "1")
            {
                this.panlControl.Panel2.Controls.Clear();
                UserControlClone cloneSchedulUC = new UserControlClone(this.panlControl);
                cloneSchedulUC.Dock = DockStyle.Fill;
                cloneSchedulUC.Location = new Point(0, 0);
                this.panlControl.Panel2.Controls.Add(cloneSchedulUC);
            }
        }

        /// <summary>
        /// 设置计划任务
        /// </summary>
        private void link_ScheduleSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Does nothing unless ProductGuid is exactly "1".
            if (Program.registerInfo.ProductGuid == "1")
            {
                // A new static PorjDetail is assigned and defaulted before the copy, so each
                // copied schedule field overwrites whatever the defaults set.
                RescoureMirrorCloneSetting.projdetail = new PorjDetail();
                RescoureMirrorCloneSetting.InializeDefaultValue();
                RescoureMirrorCloneSetting.projdetail.Scheme = cloneDetail.Scheme;
                RescoureMirrorCloneSetting.projdetail.Type = cloneDetail.Type;
                RescoureMirrorCloneSetting.projdetail.Year = cloneDetail.Year;
                RescoureMirrorCloneSetting.projdetail.Month = cloneDetail.Month;
                RescoureMirrorCloneSetting.projdetail.Day = cloneDetail.Day;
                RescoureMirrorCloneSetting.projdetail.Hour = cloneDetail.Hour;
                RescoureMirrorCloneSetting.projdetail.Minute = cloneDetail.Minute;
                RescoureMirrorCloneSetting.projdetail.Interval = cloneDetail.Interval;
                RescoureMirrorCloneSetting.projdetail.Backupday = cloneDetail.Backupday;
                RescoureMirrorCloneSetting.projdetail.Fullday = cloneDetail.Fullday;
                RescoureMirrorCloneSetting.projdetail.Run_missed = cloneDetail.Run_missed;
                RescoureMirrorCloneSetting.projdetail.Incrementday = cloneDetail.Incrementday;
                RescoureMirrorCloneSetting.projdetail.Save = cloneDetail.Save;

                // Starts empty; the rebuild loop below draws only what the Schedule dialog puts in
                // it.
                ArrayList scheduleLines=new ArrayList();
                MessageForm.Schedule schedule = new MessageForm.Schedule(scheduleLines, RescoureMirrorCloneSetting.projdetail);
                // Cancelling the dialog leaves the panel, the task and the server untouched.
                if (schedule.ShowDialog() == DialogResult.OK)
                {
                    this.flowLayoutPanel5.Controls.Clear();
                    // The request XML is built from cloneDetail, not from the projdetail copy
                    // edited in the dialog.
                    string result = LoadMain.efbComOcx.DoRequest((uint)CY_COMMAND.CLONE_MODIFY, new CreatePorjceXML().createXml(cloneDetail));
                    
                    // Made visible even if DataSource hid it because Scheme was not "0".
                    this.flowLayoutPanel5.Visible = true;
                    XmlDocument myxmldoc = new XmlDocument();
                    // The reply must be XML whose root has an err child; LoadXml throws on other
                    // text and SelectSingleNode returns null without one.
                    myxmldoc.LoadXml(result);
                    XmlNode myxnode = myxmldoc.DocumentElement;
                    // On a nonzero err, a message box appears only when ErrorrInfoCode returns a
                    // non-empty text; the labels are rebuilt either way.
                    if (myxnode.SelectSingleNode("err").InnerText != "0")
                    {
                        //判断是否有特殊错误代码
                        string ErrCode = ErrorInfoRes.ErrorrInfoCode(result);
                        //特定错误提示
                        if (ErrCode != "")
                        {
                            CYMessageBox.Show(ErrCode, Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                        }
                    }
                    // The labels are rebuilt from whatever the Schedule dialog left in
                    // scheduleLines, which was passed in empty. If the dialog adds nothing, the
                    // panel stays empty.
                    for (int i = 0; i < scheduleLines.Count; i++)
                    {
                        Label lineLabel = new Label();
                        lineLabel.Name = i.ToString();
                        lineLabel.Text = scheduleLines[i].ToString();
                        if (lineLabel.Text.Length > 50)
                        {
                            lineLabel.Size = new Size(this.flowLayoutPanel1.Width - (this.flowLayoutPanel5.Location.X ) - 10, 50);
                        }
                        else
                        {
                            lineLabel.Size = new Size(this.flowLayoutPanel1.Width - (this.flowLayoutPanel5.Location.X ) - 10, 20);
                        }
                        lineLabel.ForeColor = Color.Black;
                        lineLabel.BackColor = Color.AliceBlue;
                        lineLabel.Font = new Font("Arial", 10.5f, FontStyle.Regular);
                        lineLabel.AutoSize = false;
                        this.flowLayoutPanel5.Controls.Add(lineLabel);
                        this.flowLayoutPanel5.Refresh();
                    }
                    // Dispatched after every confirmed edit, whether or not err was "0".
                    LoadMain.efbComOcx.DoDispatch((uint)CY_COMMAND.GROUP_REFRESH, "<xml></xml>");
                }   
            }
        }
    }
}
