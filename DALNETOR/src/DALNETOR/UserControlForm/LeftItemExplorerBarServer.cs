using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Security;
using System.Windows.Forms;
using System.Xml;
using AxEasyUILib;

namespace DALNETOR.UserControlForm
{
    /// <summary>
    /// 克隆任务列表: Main's Panel1. Lists the clone tasks of the engine's list (notify 27; the first
    /// one LoadMain keeps in getCloneDiskJob) with their schedule, follows every later list, and
    /// opens a clicked task's detail page in Panel2.
    /// </summary>
    public class LeftItemExplorerBarServer : UserControl
    {
        /// <summary>
        /// Started by CloneDrive when the target is used by a task; while falg is 2 (set after
        /// dispatch 33 deleted it) each tick asks for the list again.
        /// </summary>
        public static Timer timer1 = new Timer();
        /// <summary>
        /// 2: a task was deleted and the list that no longer holds it is awaited.
        /// </summary>
        public static int falg;
        /// <summary>
        /// Set to 1 when the list after a delete has come; CloneDrive's timer1 waits for it and
        /// resets it.
        /// </summary>
        public static int deleteTaskFalg;

        /// <summary>
        /// CloneDetail property, then the path of its value in a job of the list.
        /// </summary>
        private static readonly string[] fields = { "Num", "id", "TaskName", "name", "CreateTime", "lasttime",
            "CloneType", "type", "Src", "src", "SrcDisk", "src", "Dst", "dst", "Forcedisk", "forcedisk", "Resize", "resize",
            "Exctemp", "exctemp", "Quick", "quick", "Save", "save", "AddAdv", "addAdv", "Mirror", "mirror", "Block", "block",
            "Delver", "delver", "Saveguid", "saveguid", "Scheme", "backup_scheme/scheme", "Type", "backup_scheme/simple/type",
            "Year", "backup_scheme/simple/start/year", "Month", "backup_scheme/simple/start/month",
            "Day", "backup_scheme/simple/start/day", "Hour", "backup_scheme/simple/start/hour",
            "Minute", "backup_scheme/simple/start/minute", "Interval", "backup_scheme/simple/interval",
            "Backupday", "backup_scheme/simple/backupday", "Fullday", "backup_scheme/simple/fullday",
            "Incrementday", "backup_scheme/simple/incrementday", "Run_missed", "backup_scheme/other/run_missed",
            "Retry_times", "backup_scheme/other/retry_times", "Retry_period", "backup_scheme/other/retry_period" };

        private SplitContainer panlControl;
        private Label lbl_Title;
        private FlowLayoutPanel flp_Task;
        /// <summary>
        /// The id of the task whose page was opened last.
        /// </summary>
        private string selected = "";

        static LeftItemExplorerBarServer()
        {
            timer1.Interval = 1000;
            timer1.Tick += new EventHandler(timer1_Tick);
        }

        public LeftItemExplorerBarServer(SplitContainer panl)
        {
            InitializeComponent();
            panlControl = panl;
            LoadMain.efbComOcx.NotifyEvent += new _DEasyUIEvents_NotifyEventEventHandler(efbComOcx_NotifyEvent);
        }

        private void LeftItemExplorerBarServer_Load(object sender, EventArgs e)
        {
            lbl_Title.Text = ReadXmlSource.ReadNodeString(1, "Clone_Task_List");
            ShowTasks(LoadMain.getCloneDiskJob);
        }

        private static void timer1_Tick(object sender, EventArgs e)
        {
            if (falg == 2)
            {
                LoadMain.efbComOcx.DoDispatch(27, "<xml></xml>");
            }
        }

        private void efbComOcx_NotifyEvent(object sender, _DEasyUIEvents_NotifyEventEvent e)
        {
            if (e.ulCmd != 27)
            {
                return;
            }
            // A list after dispatch 33 no longer holds the deleted task.
            if (falg == 2)
            {
                falg = 0;
                timer1.Stop();
                deleteTaskFalg = 1;
            }
            XmlNode job = ShowTasks(e.strEvent);
            // The open page of a task is shown again from the new list.
            if (job != null && panlControl.Panel2.Controls.Count > 0 && panlControl.Panel2.Controls[0] is RescoureSelectDiskDetailClone)
            {
                Open(job);
            }
        }

        /// <summary>
        /// One link (named by the task id) per task, with its schedule below it. Returns the job of
        /// the task whose page was opened last, null when it is not in the list.
        /// </summary>
        private XmlNode ShowTasks(string xml)
        {
            flp_Task.Controls.Clear();
            XmlNode found = null;
            if (string.IsNullOrEmpty(xml))
            {
                return found;
            }
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            foreach (XmlNode job in doc.DocumentElement.SelectNodes("job"))
            {
                CloneDetail detail = Detail(job);
                LinkLabel link = new LinkLabel();
                link.Name = detail.Num;
                link.Text = detail.TaskName;
                link.Tag = job;
                link.Font = new Font("Arial", 9F, FontStyle.Bold);
                link.Size = new Size(flp_Task.Width - 25, 18);
                link.LinkClicked += new LinkLabelLinkClickedEventHandler(link_Task_LinkClicked);
                Label schedule = new Label();
                schedule.Name = "schedule" + detail.Num;
                schedule.Text = Schedule(detail);
                schedule.ForeColor = Color.Gray;
                schedule.Font = new Font("Arial", 8F);
                schedule.Size = new Size(flp_Task.Width - 25, 22);
                flp_Task.Controls.Add(link);
                flp_Task.Controls.Add(schedule);
                if (detail.Num == selected)
                {
                    found = job;
                }
            }
            return found;
        }

        /// <summary>
        /// When the task runs, as the Schedule dialog names it (scheme "1" now, "0" on its
        /// schedule, any other by hand).
        /// </summary>
        private static string Schedule(CloneDetail detail)
        {
            if (detail.Scheme == "1" || detail.Scheme == "")
            {
                return ReadXmlSource.ReadNodeString(1, "BackupNow");
            }
            if (detail.Scheme != "0")
            {
                return ReadXmlSource.ReadNodeString(1, "Backup_Manual_start");
            }
            string type = detail.Type == "2" ? "Daily" : detail.Type == "3" ? "Weekly" : detail.Type == "4" ? "Monthly" : "Cont1_OneTime";
            return String.Format(ReadXmlSource.ReadNodeString(1, "Schedule_RunTaskType"), ReadXmlSource.ReadNodeString(0, type)) + " " + detail.Hour + ":" + detail.Minute;
        }

        private static string Text(XmlNode node, string path)
        {
            XmlNode child = node.SelectSingleNode(path);
            return child == null ? "" : child.InnerText;
        }

        /// <summary>
        /// The task as the detail page and CreatePorjceXML read it; CreateTime is its latest
        /// cloning.
        /// </summary>
        private static CloneDetail Detail(XmlNode job)
        {
            CloneDetail detail = new CloneDetail();
            for (int i = 0; i < fields.Length; i += 2)
            {
                typeof(CloneDetail).GetProperty(fields[i]).SetValue(detail, Text(job, fields[i + 1]), null);
            }
            detail.ExcludeList = new ArrayList(Text(job, "excfiles").Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries));
            // Each vol holds the new size at index 0 and the partition at index 1.
            if (job.SelectSingleNode("resizeopts/vol") != null)
            {
                detail.ReSize = new List<ArrayList>();
                foreach (XmlNode vol in job.SelectNodes("resizeopts/vol"))
                {
                    detail.ReSize.Add(new ArrayList(new string[] { Text(vol, "size"), Text(vol, "ch") }));
                }
            }
            return detail;
        }

        private void link_Task_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Open((XmlNode)((LinkLabel)sender).Tag);
        }

        /// <summary>
        /// The task's page with its source disk (request 28; a partition clone names its volume,
        /// whose partition number is passed, 0 for a whole disk).
        /// </summary>
        private void Open(XmlNode job)
        {
            CloneDetail detail = Detail(job);
            string diskXml = LoadMain.efbComOcx.DoRequest(28, "<xml><diskID>" + SecurityElement.Escape(detail.Src) + "</diskID></xml>");
            XmlDocument disk = new XmlDocument();
            disk.LoadXml(diskXml);
            XmlNode ptnum = detail.CloneType == "3" ? disk.SelectSingleNode("xml/Disk/Volume[Letter='" + detail.Src.TrimEnd(':').Replace("'", "") + "']/ptnum") : null;
            selected = detail.Num;
            panlControl.Panel2.Controls.Clear();
            RescoureSelectDiskDetailClone page = new RescoureSelectDiskDetailClone(panlControl, diskXml, detail.Src, ptnum == null ? 0 : int.Parse(ptnum.InnerText), Text(job, "srcname"), detail);
            page.Dock = DockStyle.Fill;
            page.Location = new Point(0, 0);
            panlControl.Panel2.Controls.Add(page);
        }

        private void InitializeComponent()
        {
            this.lbl_Title = new Label();
            this.flp_Task = new FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.BackColor = Color.FromArgb(49, 101, 182);
            this.lbl_Title.Dock = DockStyle.Top;
            this.lbl_Title.Font = new Font("Arial", 10.5F, FontStyle.Bold);
            this.lbl_Title.ForeColor = Color.White;
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Padding = new Padding(6, 0, 0, 0);
            this.lbl_Title.Size = new Size(200, 26);
            this.lbl_Title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // flp_Task
            // 
            this.flp_Task.AutoScroll = true;
            this.flp_Task.BackColor = Color.AliceBlue;
            this.flp_Task.Dock = DockStyle.Fill;
            this.flp_Task.FlowDirection = FlowDirection.TopDown;
            this.flp_Task.Name = "flp_Task";
            this.flp_Task.Padding = new Padding(8, 6, 0, 0);
            this.flp_Task.Size = new Size(200, 588);
            this.flp_Task.WrapContents = false;
            // 
            // LeftItemExplorerBarServer
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.flp_Task);
            this.Controls.Add(this.lbl_Title);
            this.Name = "LeftItemExplorerBarServer";
            this.Size = new Size(200, 614);
            this.Load += new EventHandler(this.LeftItemExplorerBarServer_Load);
            this.ResumeLayout(false);
        }
    }
}
