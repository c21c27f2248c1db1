using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DALNETOR.UserControlFormNavigation;

namespace DALNETOR
{
    /// <summary>
    /// First page of the mirror clone: shows the schedule the new mirror task gets, changes it
    /// with the Schedule dialog, and goes on to the disk picker in mirror mode.
    /// </summary>
    public partial class RescoureMirrorCloneSetting : UserControl
    {
        /// <summary>
        /// The new task's schedule; CreatePorjceXML and CloneProgressControl read it at the end of
        /// the wizard. Scheme "1" (the default) clones at once, any other scheme only schedules.
        /// </summary>
        public static PorjDetail projdetail = new PorjDetail();
        /// <summary>
        /// The summary lines of projdetail, kept with it for the way back from CloneDrive.
        /// </summary>
        private static ArrayList lines = new ArrayList();
        private SplitContainer panlControl;

        /// <summary>
        /// From the hub: a new mirror clone starts from the default schedule.
        /// </summary>
        public RescoureMirrorCloneSetting(SplitContainer panl) : this(panl, "0")
        {
            projdetail = new PorjDetail();
            InializeDefaultValue();
            lines.Clear();
        }

        /// <summary>
        /// From CloneDrive's Previous: keeps the schedule and lines chosen before.
        /// </summary>
        public RescoureMirrorCloneSetting(SplitContainer panl, string falg)
        {
            InitializeComponent();
            panlControl = panl;
        }

        /// <summary>
        /// The defaults CloneDrive.InializeDefaultValue gives a clone, plus what Schedule reads:
        /// no account and the rolling-overwrite rule (all "0").
        /// </summary>
        public static void InializeDefaultValue()
        {
            projdetail.Save = "0";
            projdetail.Scheme = "1";
            projdetail.Type = "2";
            projdetail.Year = "";
            projdetail.Month = "";
            projdetail.Day = "";
            projdetail.Hour = "00";
            projdetail.Minute = "00";
            projdetail.Interval = "1";
            projdetail.Backupday = "";
            projdetail.Fullday = "0";
            projdetail.Incrementday = "1";
            projdetail.Run_missed = "0";
            projdetail.Retry_times = "0";
            projdetail.Retry_period = "";
            projdetail.Networkusername = "";
            projdetail.Networkpassword = "";
            projdetail.Use_size = "0";
            projdetail.Use_day = "0";
            projdetail.Max_backup = "0";
            projdetail.Keep_backup = "0";
        }

        private void RescoureMirrorCloneSetting_Load(object sender, EventArgs e)
        {
            lbl_main.Text = ReadXmlSource.ReadNodeString(1, "SyncClone_Title_Node5");
            lbl_Title.Text = ReadXmlSource.ReadNodeString(1, "SyncClone_Title_Node5_Setting");
            link_ScheduleSettings.Text = ReadXmlSource.ReadNodeString(1, "Clone_Schedule_Settings");
            Btn_Next.Text = ReadXmlSource.ReadNodeString(1, "Button_Next");
            Btn_Cancel.Text = ReadXmlSource.ReadNodeString(1, "Button_Cancel");
            // The default scheme is summed up as Schedule sums up that scheme: its option text.
            if (lines.Count == 0)
            {
                lines.Add(ReadXmlSource.ReadNodeString(1, "BackupNow"));
            }
            ShowLines();
        }

        /// <summary>
        /// One label per line, styled as the task detail page shows a task's schedule.
        /// </summary>
        private void ShowLines()
        {
            flowLayoutPanel5.Controls.Clear();
            for (int i = 0; i < lines.Count; i++)
            {
                Label lineLabel = new Label();
                lineLabel.Name = i.ToString();
                lineLabel.Text = lines[i].ToString();
                lineLabel.Size = new Size(flowLayoutPanel5.Width - 10, lineLabel.Text.Length > 50 ? 50 : 20);
                lineLabel.ForeColor = Color.Black;
                lineLabel.BackColor = Color.AliceBlue;
                lineLabel.Font = new Font("Arial", 10.5f, FontStyle.Regular);
                flowLayoutPanel5.Controls.Add(lineLabel);
            }
        }

        private void link_ScheduleSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Schedule writes into the detail it is given while the user edits, so it edits a
            // copy: Cancel leaves projdetail and the lines as they were.
            PorjDetail detail = (PorjDetail)typeof(object).GetMethod("MemberwiseClone", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(projdetail, null);
            ArrayList newLines = new ArrayList();
            if (new MessageForm.Schedule(newLines, detail).ShowDialog() == DialogResult.OK)
            {
                projdetail = detail;
                lines = newLines;
                ShowLines();
            }
        }

        private void Btn_Next_Click(object sender, EventArgs e)
        {
            // The overload with the integer opens the picker without the disk-identifier box;
            // the hub has set mirrorFlag, which the wizard reads.
            GOTOUI(new CloneDrive(panlControl, 1));
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            GOTOUI(new UserControlClone(panlControl));
        }

        private void GOTOUI(UserControl page)
        {
            panlControl.Panel2.Controls.Clear();
            page.Dock = DockStyle.Fill;
            page.Location = new Point(0, 0);
            panlControl.Panel2.Controls.Add(page);
        }
    }
}
