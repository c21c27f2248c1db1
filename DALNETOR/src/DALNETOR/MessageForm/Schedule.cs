/*
 * Runs a modal dialog that edits one backup job's schedule record, detail, and fills a caller's
 * list with readable summary lines. On load it applies localized captions and gates the
 * network-account option by product type. GetSetSchedule then turns the stored string codes into
 * radio, checkbox and combo states, plus one period control hosted in Backup_Schedule. Every radio
 * handler is wired to Click rather than CheckedChanged, so code that checks a radio must also load
 * or clear what that click would. For the simple scheme, OK runs one Submit method for the chosen
 * period, which writes detail and appends summary lines, and then SubmitOthers writes the
 * retention and missed-run fields. Unless ProductType is "1", a network-account step then decides
 * whether the dialog closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DALNETOR.UserControlSchedule;

namespace DALNETOR.MessageForm
{
    /// <summary>
    /// Dialog that edits one backup job's schedule. Every setting is kept as a string on detail,
    /// and arraylist receives the summary lines shown to the user. Backup_Scheme and Backup_archive
    /// are hidden in the designer, so the scheme is never picked here; it is only read from detail.
    /// </summary>
    public class Schedule : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox Backup_Scheme;
        private System.Windows.Forms.GroupBox Backup_archive;
        private System.Windows.Forms.Button Btn_OK;
        private System.Windows.Forms.GroupBox Backup_Schedule;
        private System.Windows.Forms.GroupBox Backup_Others;
        private System.Windows.Forms.GroupBox Backup_Task;
        /// <summary>
        /// Backup_Scheme's radios map to Scheme "0", "1" and "2" in Btn_Next_Click. Their group is
        /// hidden, so the user cannot click them, and only the designer default and GetSetSchedule
        /// decide which one is checked when OK is pressed.
        /// </summary>
        private System.Windows.Forms.RadioButton Backup_Manual_start;
        private System.Windows.Forms.RadioButton Backup_BackupNow;
        private System.Windows.Forms.RadioButton Backup_Simple;
        /// <summary>
        /// Ticking this box only enables btn_SetNetWork, while unticking it erases the stored
        /// network account from detail at once. A stored username makes GetSetSchedule tick it on
        /// load.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_ShceduleProcess_UserNamePassword;
        private System.Windows.Forms.Label lbl_Backup_Others_Content;
        /// <summary>
        /// Mirrors detail.Run_missed: it is ticked when the value is "1", and SubmitOthers writes
        /// back "1" or an empty string.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.RadioButton rdo_Monthly;
        private System.Windows.Forms.RadioButton rdo_Weekly;
        private System.Windows.Forms.RadioButton rdo_Daily;
        private System.Windows.Forms.Button btn_SetNetWork;
        /// <summary>
        /// Note8 chooses the Keep_backup rule, with its count in comboBox1. It sits alone in
        /// flowLayoutPanel1, so no other radio unchecks it automatically, and the Note handlers
        /// clear it by hand.
        /// </summary>
        private System.Windows.Forms.RadioButton lbl_Archive_Note8;
        /// <summary>
        /// Note7 chooses the Max_backup rule, with its count in comboBox4. It shares grb_Rules with
        /// Note4, so checking either one unchecks the other automatically.
        /// </summary>
        private System.Windows.Forms.RadioButton lbl_Archive_Note7;
        private System.Windows.Forms.Label lbl_Archive_Note3;
        /// <summary>
        /// Note2 turns the retention rules on and enables grb_Rules. It shares Backup_archive with
        /// Note1, so only one of the two is checked at a time.
        /// </summary>
        private System.Windows.Forms.RadioButton lbl_Archive_Note2;
        /// <summary>
        /// Note1 is rolling overwrite, stored as Use_day, Max_backup and Keep_backup all "0", and
        /// the designer checks it by default.
        /// </summary>
        private System.Windows.Forms.RadioButton lbl_Archive_Note1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds the count for the Use_day rule. Its list runs from 1 to 31, and GetSetSchedule
        /// shows 30 when the stored value is "0".
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox2;
        /// <summary>
        /// Holds the count for the Keep_backup rule. Its list runs from 1 to 99, and the default
        /// shown is 3.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1;
        /// <summary>
        /// Holds the count for the Max_backup rule. Its list runs from 1 to 99, and the default
        /// shown is 30.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.RadioButton rdo_OneTime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_Setting;
        /// <summary>
        /// Holds Note4, Note7, comboBox2, comboBox4, and flowLayoutPanel1 with Note8. It is enabled
        /// only while Note2 is the chosen option.
        /// </summary>
        private System.Windows.Forms.GroupBox grb_Rules;
        private System.Windows.Forms.Button btn_cancel;
        /// <summary>
        /// Note4 chooses the Use_day rule, with its count in comboBox2. A click on Note2 makes
        /// Note4 the selected rule.
        /// </summary>
        private System.Windows.Forms.RadioButton lbl_Archive_Note4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Holds the summary lines for the caller. The simple-scheme path clears it before each OK
        /// attempt, and the Submit methods then append their lines.
        /// </summary>
        private ArrayList arraylist;
        /// <summary>
        /// Each of the four period controls is reassigned by its Load method and read by the
        /// matching Submit method. Each field therefore refers to the last control of its kind that
        /// was created and added to Backup_Schedule.
        /// </summary>
        private WeeklyControl WeeklyControl;
        private DailyControl DailyControl;
        private MonthlyControl MonthlyControl;
        private System.Windows.Forms.Label lbl_ShceduleProcess_UserNamePassword;
        private OneTimeControl OneTimeControl;
        /// <summary>
        /// The job record the dialog edits. Several handlers write to it as the user acts, such as
        /// the Note1 click, unticking the account box and the account login, and btn_cancel_Click
        /// restores none of these.
        /// </summary>
        private PorjDetail detail;

        public Schedule()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Only this constructor sets the list and the detail that Load and OK read.
        /// </summary>
        public Schedule(ArrayList list, PorjDetail detail)
        {
            InitializeComponent();
            this.arraylist = list;
            this.detail = detail;
            this.Text = Main.porjTitle;
            this.Icon = Main.mainUI.Icon;
        }
        private void Schedule_Load(object sender, EventArgs e)
        {
            // Captions and the product gate come first. GetSetSchedule runs last, as the only step
            // here that reads detail and places a period control in Backup_Schedule.
            Load_Control_Source();
            this.SetUIDisplay();
            GetSetSchedule();
        }
        /// <summary>
        /// These texts are reused later, because the Submit methods build the summary lines from
        /// the Text of Backup_Simple and the rdo_ buttons.
        /// </summary>
        private void Load_Control_Source()
        {
            this.lbl_Setting.Text = ReadXmlSource.ReadNodeString(0, "ScheduleSettings");
            this.Backup_Scheme.Text = ReadXmlSource.ReadNodeString(1, "Backup_Scheme");
            this.Backup_Task.Text = ReadXmlSource.ReadNodeString(1, "Backup_Task");
            this.Backup_Others.Text = ReadXmlSource.ReadNodeString(1, "Backup_Others");
            this.Backup_Schedule.Text = ReadXmlSource.ReadNodeString(1, "Create_IBP_Schedule_Settings_Schedule");
            this.Backup_archive.Text = ReadXmlSource.ReadNodeString(1, "Backup_archive");
            this.Backup_Simple.Text = ReadXmlSource.ReadNodeString(1, "Backup_Simple");
            this.Backup_BackupNow.Text = ReadXmlSource.ReadNodeString(1, "BackupNow");
            this.Backup_Manual_start.Text = ReadXmlSource.ReadNodeString(1, "Backup_Manual_start");
            this.rdo_Daily.Text = ReadXmlSource.ReadNodeString(0, "Daily");
            this.rdo_Weekly.Text = ReadXmlSource.ReadNodeString(0, "Weekly");
            this.rdo_Monthly.Text = ReadXmlSource.ReadNodeString(0, "Monthly");
            this.rdo_OneTime.Text = ReadXmlSource.ReadNodeString(0, "Cont1_OneTime");
            this.btn_SetNetWork.Text = ReadXmlSource.ReadNodeString(1, "ShceduleProcess_UserNamePasswordSet");
            this.lbl_Backup_Others_Content.Text = ReadXmlSource.ReadNodeString(1, "Backup_Others_Content");
            this.chk_ShceduleProcess_UserNamePassword.Text = ReadXmlSource.ReadNodeString(1, "ShceduleProcess_UserNamePassword");
            this.lbl_ShceduleProcess_UserNamePassword.Text = ReadXmlSource.ReadNodeString(1, "ShceduleProcess_UserNamePassword_Node");
            this.lbl_Archive_Note1.Text = ReadXmlSource.ReadNodeString(1, "Backup_Others_Note1");
            this.lbl_Archive_Note2.Text = ReadXmlSource.ReadNodeString(1, "Backup_Others_Note2");
            this.lbl_Archive_Note3.Text = ReadXmlSource.ReadNodeString(1, "Backup_Others_Note3");
            this.lbl_Archive_Note4.Text = ReadXmlSource.ReadNodeString(1, "Backup_Others_Note5");
            this.lbl_Archive_Note7.Text = ReadXmlSource.ReadNodeString(1, "Backup_Others_Note7");
            this.lbl_Archive_Note8.Text = ReadXmlSource.ReadNodeString(1, "Schedule_Base_SaveFloder");
            this.label1.Text = ReadXmlSource.ReadNodeString(1, "Backup_Others_Note10");
            this.btn_cancel.Text = ReadXmlSource.ReadNodeString(1, "Button_Cancel");
            this.Btn_OK.Text = ReadXmlSource.ReadNodeString(1, "Button_OK");
            this.label2.Text = ReadXmlSource.ReadNodeString(1, "Backup_Others_Note9");
            
        }
        /// <summary>
        /// ProductType "1" takes no account for the task, and Btn_Next_Click closes without the
        /// account step for the same type.
        /// </summary>
        private void SetUIDisplay()
        {
            //判断是否需设定域账户
            if (Program.registerInfo.ProductType == "1")
            {
                // Disabling the box does not change its Checked state. GetSetSchedule can still
                // tick it from a stored username, and its CheckedChanged handler then enables
                // btn_SetNetWork.
                this.chk_ShceduleProcess_UserNamePassword.Enabled = false;
            }
        }
        private PorjDetail tempDetail = new PorjDetail();
        /// <summary>
        /// Encoding read here: Scheme "0" or "" means simple, "1" means backup now, and anything
        /// else means manual start. Type "2", "3" and "4" mean daily, weekly and monthly, and any
        /// other value means one-time. Use_day, Max_backup and Keep_backup all "0" means rolling
        /// overwrite.
        /// </summary>
        private void GetSetSchedule()
        {
            tempDetail = detail;
            if (detail.Scheme == "0" || detail.Scheme == "")
            {
                // Assigning Checked in code raises no Click, so Backup_Simple_CheckedChanged does
                // not run, and the four groups are enabled here directly.
                this.Backup_Simple.Checked = true;
                this.Backup_Task.Enabled = true;
                this.Backup_Others.Enabled = true;
                this.Backup_Schedule.Enabled = true;
                this.Backup_archive.Enabled = true;

                if (detail.Run_missed == "1")
                    this.checkBox1.Checked = true;
                else
                    this.checkBox1.Checked = false;
                //网络认证
                if (detail.Networkusername != "")
                {
                    // This raises CheckedChanged, which enables btn_SetNetWork. The stored account
                    // stays, because only the unchecked branch of that handler clears it.
                    this.chk_ShceduleProcess_UserNamePassword.Checked = true;
                }
                //1：使用循环覆盖策略
                //没有设置
                if (detail.Use_day == "0" & detail.Max_backup == "0" & detail.Keep_backup == "0")
                {
                    // Checking Note1 unchecks its sibling Note2. The combos still receive
                    // defaults, so a later click on Note2 starts from Use_day 30, Max_backup 30
                    // and Keep_backup 3.
                    this.lbl_Archive_Note1.Checked = true;
                    this.grb_Rules.Enabled = false;

                    this.comboBox2.Text = "30";
                    this.comboBox4.Text = "30";
                    this.comboBox1.Text = "3";
                }
                else
                {
                    // Checking Note2 unchecks Note1. The rule radio chosen next is set in code, so
                    // no Click handler runs, and the other two keep their designer state,
                    // unchecked.
                    this.lbl_Archive_Note2.Checked = true;

                    this.grb_Rules.Enabled = true;
                    // Only one rule can be shown, chosen by priority: Use_day, then Max_backup,
                    // then Keep_backup. Example: Use_day "0", Max_backup "10" selects Note7, and
                    // comboBox4 shows 10 while the others show 30 and 3.
                    if (detail.Use_day != "0")
                        this.lbl_Archive_Note4.Checked = true;
                    else if (detail.Max_backup != "0")
                        this.lbl_Archive_Note7.Checked = true;
                    else if (detail.Keep_backup != "0")
                        this.lbl_Archive_Note8.Checked = true;

                    // A "0" field means the rule is unused, so the default is shown in its place.
                    this.comboBox2.Text = detail.Use_day == "0" ? "30" : detail.Use_day;
                    this.comboBox4.Text = detail.Max_backup == "0" ? "30" : detail.Max_backup;
                    this.comboBox1.Text = detail.Keep_backup == "0" ? "3" : detail.Keep_backup;

                }
                //调度日
                if (detail.Type == "2")
                {
                    // The radio's handler is wired to Click and does not run on this assignment,
                    // so each branch loads its period control itself. Example: Type "3" checks
                    // rdo_Weekly, which unchecks its sibling rdo_Daily, and places a
                    // WeeklyControl.
                    this.rdo_Daily.Checked = true;
                    LoadScheduleDaily();
                }
                else if (detail.Type == "3")
                {
                    this.rdo_Weekly.Checked = true;
                    LoadScheduleWeekly();
                }
                else if (detail.Type == "4")
                {
                    this.rdo_Monthly.Checked = true;
                    LoadScheduleMonthly();
                }
                else
                {
                    this.rdo_OneTime.Checked = true;
                    LoadScheduleTime();
                }
                if (detail.Run_missed == "1")
                    this.checkBox1.Checked = true;
                else
                    this.checkBox1.Checked = false;
            }
            else if (detail.Scheme == "1")
            {
                // Only the daily control is loaded here. The scheme radios keep their designer
                // state, in which Backup_Simple is checked.
                this.rdo_Daily.Checked = true;
                LoadScheduleDaily();
            }
            else
            {
                // Any scheme value other than "0", "" or "1" is treated as manual start.
                this.Backup_Manual_start.Checked = true;
                this.Backup_Task.Enabled = false;
                this.Backup_Others.Enabled = false;
                this.Backup_Schedule.Enabled = false;
                this.Backup_archive.Enabled = false;
            }
        }
        private void Btn_Next_Click(object sender, EventArgs e)
        {

            if (this.Backup_Simple.Checked == true)
            {
                // The list is cleared first so that a retry after a failed check does not repeat
                // summary lines.
                this.arraylist.Clear();
                // Scheme is written before the period check, so it is already "0" when the dialog
                // stays open on code 1 or 2.
                detail.Scheme = "0";
                // code stays 0 for daily and one-time, which have no day check.
                int code = 0;
                // The four rdo_ radios share Backup_Task, so at most one of these branches
                // matches.
                if (this.rdo_Monthly.Checked)
                {
                    code = SubmitMonthly();
                }
                else if (this.rdo_Weekly.Checked)
                {
                    code = SubmitWeekly();
                }
                else if (this.rdo_Daily.Checked)
                {
                    SubmitDaily();
                }
                else if (this.rdo_OneTime.Checked)
                {
                    SubmitOneTime();
                }
                // Codes 1 and 2 keep the dialog open. detail may already hold the new Type and day
                // lists, and the list may hold partial lines; the Clear above discards those lines
                // on the next try.
                if (code == 1)
                {
                    MessageBox.Show(ReadXmlSource.ReadNodeString(1, "Backup_Schedule_SelectDate_Note"), Main.porjTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else if (code == 2)
                {
                    MessageBox.Show(ReadXmlSource.ReadNodeString(1, "Schedule_NoneFullBackup_Note"), Main.porjTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    // Retention and missed-run settings are written only after the day check
                    // passes.
                    SubmitOthers();
                    if (Program.registerInfo.ProductType == "1")
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        // A cancelled login leaves the dialog open. detail then already holds the
                        // new schedule and retention fields, and the next OK empties the list and
                        // rebuilds it.
                        ValidateBySystem();
                    }
                }
            }
            else if (this.Backup_BackupNow.Checked == true)
            {

                detail.Scheme = "1";
                // These schemes add a single summary line, the option's own text.
                arraylist.Add(Backup_BackupNow.Text);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else if (this.Backup_Manual_start.Checked == true)
            {

                // GetSetSchedule reads "2" back as manual start through its catch-all branch.
                detail.Scheme = "2";
                arraylist.Add(Backup_Manual_start.Text);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// 调度周
        /// </summary>
        private void LoadScheduleWeekly()
        {
            // Nothing is written to detail here. SubmitWeekly later looks up the day checkboxes in
            // this control's pan_CheckBox.
            WeeklyControl = new WeeklyControl(DALNETOR.UserControlSchedule.WeeklyControl.stringbackupDays, detail);
            WeeklyControl.Dock = System.Windows.Forms.DockStyle.Fill;
            WeeklyControl.Location = new System.Drawing.Point(4, 14);
            // Each Load call adds a new control. Callers clear Backup_Schedule first, otherwise
            // the docked controls would stack.
            Backup_Schedule.Controls.Add(WeeklyControl);
        }
        /// <summary>
        /// 调度天
        /// </summary>
        private void LoadScheduleDaily()
        {
            // SubmitDaily looks up a direct child of this control named cbo_MonthChose to read the
            // backup kind.
            DailyControl = new DailyControl(detail);
            DailyControl.Dock = System.Windows.Forms.DockStyle.Fill;
            DailyControl.Location = new System.Drawing.Point(4, 14);
            Backup_Schedule.Controls.Add(DailyControl);
        }
        /// <summary>
        /// 调度月
        /// </summary>
        private void LoadScheduleMonthly()
        {
            // SubmitMonthly later reads the day checkboxes from this control's panel1, each named
            // by its number.
            MonthlyControl = new UserControlSchedule.MonthlyControl(DALNETOR.UserControlSchedule.MonthlyControl.stringbackupDays, detail);
            MonthlyControl.Dock = System.Windows.Forms.DockStyle.Fill;
            MonthlyControl.Location = new System.Drawing.Point(4, 14);
            Backup_Schedule.Controls.Add(MonthlyControl);
        }
        /// <summary>
        /// 调度一次
        /// </summary>
        private void LoadScheduleTime()
        {
            // SubmitOneTime reads no control. It formats the Year, Month, Day, Hour and Minute
            // fields of detail.
            OneTimeControl = new UserControlSchedule.OneTimeControl(detail);
            OneTimeControl.Dock = System.Windows.Forms.DockStyle.Fill;
            OneTimeControl.Location = new System.Drawing.Point(4, 14);
            Backup_Schedule.Controls.Add(OneTimeControl);
        }
        /// <summary>
        /// 备份方案
        /// </summary>
        private void Backup_BackupNow_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.Backup_BackupNow.Checked == true)
            {
                // Only the groups are disabled. The period control stays in Backup_Schedule, and
                // detail is untouched until OK.
                this.Backup_Task.Enabled = false;
                this.Backup_Others.Enabled = false;
                this.Backup_Schedule.Enabled = false;
                this.Backup_archive.Enabled = false;
            }
        }
        /// <summary>
        /// 备份方案
        /// </summary>
        private void Backup_Manual_start_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.Backup_Manual_start.Checked == true)
            {
                // Has the same effect on screen as choosing backup now. The two differ only at OK,
                // where Scheme becomes "2" instead of "1".
                this.Backup_Task.Enabled = false;
                this.Backup_Others.Enabled = false;
                this.Backup_Schedule.Enabled = false;
                this.Backup_archive.Enabled = false;
            }
        }
        /// <summary>
        /// 备份方案
        /// </summary>
        private void Backup_Simple_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.Backup_Simple.Checked == true)
            {
                // Cleared before reloading, because the Load calls below add a fresh control.
                this.Backup_Schedule.Controls.Clear();
                this.Backup_Task.Enabled = true;
                this.Backup_Others.Enabled = true;
                this.Backup_Schedule.Enabled = true;
                this.Backup_archive.Enabled = true;
                // When the saved scheme was not simple, the rules group is disabled and the combos
                // are reseeded from detail.
                if (detail.Scheme != "0")
                {
                    // An empty Scheme, which GetSetSchedule treats as simple, also counts as not
                    // "0" here.
                    this.grb_Rules.Enabled = false;
                    //1：使用循环覆盖策略
                    //没有设置
                    if (detail.Keep_backup == "0" & detail.Max_backup == "0" & detail.Use_day == "0")
                    {
                        this.comboBox4.Text = "30";
                        this.comboBox2.Text = "30";
                        this.comboBox1.Text = "3";
                    }
                    else
                    {
                        this.comboBox2.Text = detail.Use_day;
                        this.comboBox4.Text = detail.Max_backup;
                        this.comboBox1.Text = detail.Keep_backup;

                    }
                }
                //调度日
                if (detail.Type == "2")
                {
                    // Backup_Schedule was emptied above, so exactly one period control is added,
                    // chosen by the stored Type as in GetSetSchedule.
                    this.rdo_Daily.Checked = true;
                    LoadScheduleDaily();
                }
                else if (detail.Type == "3")
                {
                    this.rdo_Weekly.Checked = true;
                    LoadScheduleWeekly();
                }
                else if (detail.Type == "4")
                {
                    this.rdo_Monthly.Checked = true;
                    LoadScheduleMonthly();
                }
                else
                {
                    this.rdo_OneTime.Checked = true;
                    LoadScheduleTime();
                }
            }
        }
        /// <summary>
        /// 调度任务
        /// </summary>
        private void rdo_Daily_CheckedChanged(object sender, System.EventArgs e)
        {
            // Click fires after AutoCheck has checked the radio, so this test holds even when the
            // option was already selected. Clicking it again rebuilds the control from detail.
            if (this.rdo_Daily.Checked == true)
            {
                // Cleared so the new period's control replaces the old one instead of stacking
                // under it.
                this.Backup_Schedule.Controls.Clear();
                LoadScheduleDaily();
            }
        }
        /// <summary>
        /// 调度任务
        /// </summary>
        private void rdo_Weekly_CheckedChanged(object sender, System.EventArgs e)
        {
            // Follows the same pattern as the daily handler and replaces the hosted control with a
            // fresh WeeklyControl.
            if (this.rdo_Weekly.Checked == true)
            {
                this.Backup_Schedule.Controls.Clear();
                LoadScheduleWeekly();
            }
        }
        /// <summary>
        /// 调度任务
        /// </summary>
        private void rdo_Monthly_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.rdo_Monthly.Checked == true)
            {
                this.Backup_Schedule.Controls.Clear();
                LoadScheduleMonthly();
            }
        }
        /// <summary>
        /// 调度任务
        /// </summary>
        private void rdo_OneTime_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.rdo_OneTime.Checked == true)
            {
                this.Backup_Schedule.Controls.Clear();
                LoadScheduleTime();
            }
        }
        /// <summary>
        /// 使用循环覆盖
        /// </summary>
        private void lbl_Archive_Note1_Click(object sender, System.EventArgs e)
        {
            // Note1 sits in Backup_archive while Note4, Note7 and Note8 sit in other containers.
            // Automatic radio exclusion works only among siblings, so they are unchecked by hand.
            // The zeros, including Use_size, are written to detail at once, not at OK.
            this.lbl_Archive_Note1.Checked = true;
            // While disabled, grb_Rules keeps its rule radios and combos out of reach as long as
            // rolling overwrite is chosen.
            this.grb_Rules.Enabled = false;
            this.lbl_Archive_Note8.Checked = false;
            this.lbl_Archive_Note7.Checked = false;
            this.lbl_Archive_Note4.Checked = false;
            detail.Use_size = "0";
            detail.Use_day = "0";
            detail.Max_backup = "0";
            detail.Keep_backup = "0";
        }

        #region 域账户设定
        private void chk_ShceduleProcess_UserNamePassword_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking erases the stored account at once. Ticking the box again only enables
            // btn_SetNetWork, where the account must be re-entered.
            if (this.chk_ShceduleProcess_UserNamePassword.Checked == false)
            {
                btn_SetNetWork.Enabled = false;
                detail.Networkpassword = "";
                detail.Networkusername = "";
            }
            else
            {
                btn_SetNetWork.Enabled = true;
            }
        }
        #endregion
        /// <summary>
        /// 设置增量备份卷数
        /// </summary>
        private void lbl_Archive_Note2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.lbl_Archive_Note2.Checked == false)
            {
                this.grb_Rules.Enabled = false;
            }
            else
            {
                // Note4 is the default rule. Checking it unchecks its sibling Note7 in grb_Rules,
                // but Note8 lives in flowLayoutPanel1 and is cleared explicitly below, whatever
                // the state of Note2.
                lbl_Archive_Note4.Checked = true;
                this.grb_Rules.Enabled = true;
            }
            lbl_Archive_Note8.Checked = false;
        }
        /// <summary>
        /// 月调度
        /// </summary>
        /// <returns>1:你没有选择调度时间；2:没有选择第一次备份方式是完整备份</returns>
        private int SubmitMonthly()
        {
            detail.Type = "4";
            string fullday = "";
            string incrementday = "";
            string backupday = "";
            string diffday = "";
            //循环所有控件把调度时间选出来
            for (int i = 0; i < MonthlyControl.panel1.Controls.Count; i++)
            {

                // Keys "1" up to the panel's control count are tried, so a day box is found only
                // if its number does not exceed that count. A missing key or a non-CheckBox yields
                // null and is skipped. Example: with 40 children, keys "1" to "40" are tried.
                var c = MonthlyControl.panel1.Controls[(i + 1).ToString()] as CheckBox;
                if (c != null)
                {
                    // Each checkbox's Tag is a Label whose own Tag is "0" for incremental or "1"
                    // for full. Fullday and Incrementday collect checkbox names, while Backupday
                    // collects label texts. A day with any other tag counts only in Backupday.
                    Label lb = c.Tag as Label;
                    if (c.Checked == true)
                    {
                        if (lb.Tag.ToString() == "0")
                        {
                            incrementday += c.Name + "|";
                        }
                        else if (lb.Tag.ToString() == "1")
                        {
                            fullday += c.Name + "|";
                        }
                        // Example: box "1" ticked as full and box "15" ticked as incremental give
                        // fullday "1|" and incrementday "15|", and backupday gets each box's label
                        // text followed by a pipe.
                        backupday += lb.Text + "|";
                    }
                }
            }
            // 1 means no day is ticked. By this point only Type has been written.
            if (backupday == "")
            {
                return 1;
            }
            detail.Backupday = backupday;
            detail.Fullday = fullday;
            detail.Incrementday = incrementday;
            detail.DifferentBackupDay = diffday;
            // The first two lines name the scheme and the period by formatting the texts of
            // Backup_Simple and rdo_Monthly into localized templates.
            arraylist.Add(string.Format(ReadXmlSource.ReadNodeString(1, "Schedule_BackupScheme"), this.Backup_Simple.Text));
            arraylist.Add(string.Format(ReadXmlSource.ReadNodeString(1, "Schedule_RunTaskType"), this.rdo_Monthly.Text));
            // 2 means no full-backup day is ticked. detail and two summary lines are already
            // written at this point.
            if (fullday != "")
            {
                // Example: "1|15|" becomes "1,15,", and dropping the last character gives
                // "(1,15)".
                fullday = fullday.Replace('|', ',');
                arraylist.Add(ReadXmlSource.ReadNodeString(1, "Backup_Schedule_Full_Backup") + ":" + "(" + fullday.Substring(0, fullday.Length - 1) + ")");
            }
            else
            {
                return 2;
            }
            if (incrementday != "")
            {
                incrementday = incrementday.Replace('|', ',');
                arraylist.Add(ReadXmlSource.ReadNodeString(1, "FileBackup_IBP_Title") + ":" + "(" + incrementday.Substring(0, incrementday.Length - 1) + ")");
            }
            if (diffday != "")
            {
                diffday = diffday.Replace('|', ',');
                arraylist.Add(ReadXmlSource.ReadNodeString(1, "Backup_Schedule_Diff") + ":" + "(" + diffday.Substring(0, diffday.Length - 1) + ")");
            }
            // The start time is joined as Hour, a colon and Minute, with no padding.
            arraylist.Add(ReadXmlSource.ReadNodeString(0, "Cont1_StartTime") + detail.Hour + ":" + detail.Minute);
            return 0;
        }
        private int SubmitWeekly()
        {
            // Type "3" is written before any check, as in the monthly case.
            detail.Type = "3";
            string fullday = "";
            string incrementday = "";
            string Diffday = "";
            string backupday = "";

            //循环所有控件把调度时间选出来
            for (int i = 0; i < 7; i++)
            {

                // Weekly boxes are named "0" to "6" and looked up by index, and the box named "0"
                // is stored as 7. Unlike SubmitMonthly, Backupday holds box names, not label
                // texts. Example: "0" full and "3" incremental give fullday "7|", incrementday
                // "3|" and backupday "7|3|".
                var c = WeeklyControl.pan_CheckBox.Controls[i.ToString()] as CheckBox;
                if (c != null)
                {
                    Label lb = c.Tag as Label;
                    if (c.Checked == true)
                    {
                        if (lb.Tag.ToString() == "0")
                        {
                            if (c.Name == "0")
                            {
                                incrementday += 7 + "|";
                            }
                            else
                            {
                                incrementday += c.Name + "|";
                            }
                        }
                        else if (lb.Tag.ToString() == "1")
                        {
                            if (c.Name == "0")
                            {
                                fullday += 7 + "|";
                            }
                            else
                            {
                                fullday += c.Name + "|";
                            }
                        }
                        if (c.Name == "0")
                        {
                            backupday += 7 + "|";
                        }
                        else
                        {
                            backupday += c.Name + "|";
                        }
                    }
                }
            }

            if (backupday == "")
            {
                return 1;
            }
            detail.Backupday = backupday;
            detail.Fullday = fullday;
            detail.Incrementday = incrementday;
            detail.DifferentBackupDay = Diffday;
            arraylist.Add(string.Format(ReadXmlSource.ReadNodeString(1, "Schedule_BackupScheme"), this.Backup_Simple.Text));
            arraylist.Add(string.Format(ReadXmlSource.ReadNodeString(1, "Schedule_RunTaskType"), this.rdo_Weekly.Text));
            if (fullday != "")
            {
                fullday = fullday.Replace('|', ',');
                arraylist.Add(ReadXmlSource.ReadNodeString(1, "Backup_Schedule_Full_Backup") + ":" + "(" + fullday.Substring(0, fullday.Length - 1) + ")");
            }
            else
            {
                return 2;
            }
            if (incrementday != "")
            {
                incrementday = incrementday.Replace('|', ',');
                arraylist.Add(ReadXmlSource.ReadNodeString(1, "FileBackup_IBP_Title") + ":" + "(" + incrementday.Substring(0, incrementday.Length - 1) + ")");
            }
            if (Diffday != "")
            {
                Diffday = Diffday.Replace('|', ',');
                arraylist.Add(ReadXmlSource.ReadNodeString(1, "Backup_Schedule_Diff") + ":" + "(" + Diffday.Substring(0, Diffday.Length - 1) + ")");
            }
            arraylist.Add(ReadXmlSource.ReadNodeString(0, "Cont1_StartTime") + detail.Hour + ":" + detail.Minute);
            return 0;
        }
        private void SubmitDaily()
        {
            // Found by name among DailyControl's direct children.
            ComboBox cbo_Backuptype = this.DailyControl.Controls["cbo_MonthChose"] as ComboBox;
            // Backtype "7" always forces a full backup, whatever the combo shows.
            if (detail.Backtype == "7")      //日志备份
            {
                // The combo is not read on this path, so the stored Backtype alone decides the
                // flags.
                detail.Fullday = "1";
                detail.Incrementday = "0";
            }
            else
            {
                // In daily mode Fullday and Incrementday are "1"/"0" flags, not day lists. Index 0
                // means incremental; any other index means full.
                if (cbo_Backuptype.SelectedIndex == 0)
                {
                    detail.Fullday = "0";
                    detail.Incrementday = "1";
                }
                else
                {
                    detail.Fullday = "1";
                    detail.Incrementday = "0";
                }
            }
            // Type "2" is what GetSetSchedule maps back to the daily control.
            detail.Type = "2";
            arraylist.Add(string.Format(ReadXmlSource.ReadNodeString(1, "Schedule_BackupScheme"), this.Backup_Simple.Text));
            arraylist.Add(string.Format(ReadXmlSource.ReadNodeString(1, "Schedule_RunTaskType"), this.rdo_Daily.Text));
            arraylist.Add(ReadXmlSource.ReadNodeString(0, "Cont1_StartTime") + detail.Hour + ":" + detail.Minute);
            // SourceFullBackup reads the flags set above, so it must run after them.
            arraylist.Add(ReadXmlSource.ReadNodeString(1, "GroupJobsDetailType") + SourceFullBackup());
        }
        private void SubmitOneTime()
        {
            // No check is made here, so Btn_Next_Click sees code 0.
            detail.Type = "5";
            // Type "5", set above, comes back as one-time through GetSetSchedule's fallback, which
            // takes any Type other than "2", "3" or "4".
            arraylist.Add(string.Format(ReadXmlSource.ReadNodeString(1, "Schedule_BackupScheme"), this.Backup_Simple.Text));
            arraylist.Add(string.Format(ReadXmlSource.ReadNodeString(1, "Schedule_RunTaskType"), this.rdo_OneTime.Text));
            // The parts are joined as stored, with no padding.
            arraylist.Add(ReadXmlSource.ReadNodeString(0, "Cont1_StartTime") + detail.Year + "-" + detail.Month + "-" + detail.Day + " " + detail.Hour + ":" + detail.Minute);
        }
        private void SubmitOthers()
        {
            //错过任务时运行
            if (checkBox1.Checked == true)
            {
                // Run_missed is "1" or empty, and GetSetSchedule ticks checkBox1 only for "1".
                detail.Run_missed = "1";
            }
            else
            {
                detail.Run_missed = "";
            }
            // The chosen rule takes its combo text and zeroes the other two, leaving one non-zero
            // field. Example: Note7 with 10 gives Use_day "0", Max_backup "10", Keep_backup "0".
            if (lbl_Archive_Note2.Checked)
            {
                // With Note2 on and none of Note4, Note7 or Note8 checked, the three fields stay
                // as they were.
                if (lbl_Archive_Note4.Checked)
                {
                    detail.Use_day = this.comboBox2.Text;
                    detail.Max_backup = "0";
                    detail.Keep_backup = "0";
                }
                // These are separate ifs, so if two rule radios were checked, the later one would
                // overwrite the earlier. The Note handlers keep only one checked.
                if (lbl_Archive_Note7.Checked)
                {
                    detail.Max_backup = this.comboBox4.Text;
                    detail.Use_day = "0";
                    detail.Keep_backup = "0";
                }
                if (lbl_Archive_Note8.Checked)
                {
                    detail.Keep_backup = this.comboBox1.Text;
                    detail.Use_day = "0";
                    detail.Max_backup = "0";
                }
            }
            // All three at "0" is the rolling-overwrite encoding GetSetSchedule looks for.
            if (lbl_Archive_Note1.Checked)
            {
                detail.Use_day = "0";
                detail.Max_backup = "0";
                detail.Keep_backup = "0";
            }
        }
        /// <summary>
        /// 改变备份任务完整或增量的判断
        /// </summary>
        /// <returns></returns>
        public string SourceFullBackup()
        {
            // "1"/"0" reads as full and "0"/"1" as incremental. Any other pair, including the pipe
            // lists of weekly and monthly, falls through to the diff label.
            if (detail.Fullday == "1" && detail.Incrementday == "0")
                return ReadXmlSource.ReadNodeString(1, "Backup_Schedule_Full_Backup");
            else if (detail.Fullday == "0" && detail.Incrementday == "1")
                return ReadXmlSource.ReadNodeString(1, "FileBackup_IBP_Title");
            else
                return ReadXmlSource.ReadNodeString(1, "Backup_Schedule_Diff");
        }

        /// <summary>
        /// With no stored username, Yes closes with OK and an empty account, and No opens the
        /// login. With a stored username, the dialog closes using the stored pair without asking
        /// again.
        /// </summary>
        private void ValidateBySystem()
        {
            //系统用户校验
            if (detail.Networkusername == "")
            {
                DialogResult dr = MessageBox.Show(ReadXmlSource.ReadNodeString(1, "Schedule_ValidateLocalAccount_Note"), Main.porjTitle,
                  MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // With the "ok" tag, a confirmed login stores the pair and closes with OK,
                    // while a cancelled one leaves this dialog open.
                    AdminLogin("", "ok");
                }
            }
            else
            {
                CheckLocalAccount(detail.Networkusername, detail.Networkpassword, "ok");
            }
        }
        /// <summary>
        /// 弹出窗口登陆
        /// </summary>
        private void AdminLogin(string errorMsg, string strTag)
        {
            // Any result other than OK leaves detail unchanged and the dialog open.
            DALNETOR.UserControlTools.AdminLogin login = new DALNETOR.UserControlTools.AdminLogin();
            login.ErrorMsg = errorMsg;
            // ShowDialog blocks until the login window closes, and its UserName and Password are
            // read only when it returns OK.
            DialogResult dr = login.ShowDialog();
            if (dr == DialogResult.OK)
            {
                CheckLocalAccount(login.UserName, login.Password, strTag);
            }
        }
        /// <summary>
        /// 域账号验证
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="passWord"></param>
        private void CheckLocalAccount(string userName, string passWord, string strTag)
        {
            // The pair is stored as given. strTag "set" keeps the dialog open; any other value
            // closes it with OK.
            detail.Networkusername = userName;
            detail.Networkpassword = passWord;
            if (strTag != "set")
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btn_SetNetWork_Click(object sender, EventArgs e)
        {
            // "set" stores the account without closing the dialog.
            AdminLogin("", "set");
        }

        private void Btn_Next_MouseEnter(object sender, EventArgs e)
        {
            // Shared by the OK, Cancel and SetNetWork buttons. The image is read from disk on
            // every hover; if that fails, the error is logged and the button keeps its current
            // image.
            Button btn = sender as Button;
            try
            {
                Controler.ButtonImage.Replace(btn, Image.FromFile(Program.m_DMexePath + "Image\\imageMain\\ButtonBG_Hover.png"));
            }
            catch (Exception ex)
            {
                Program.WriteLog(2, this.Name + "-> Image lost:" + ex.Message);
            }
        }

        private void Btn_Next_MouseLeave(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            try
            {
                // Mirrors the hover handler, loading the normal background image from the same
                // folder and logging a failure the same way.
                Controler.ButtonImage.Replace(btn, Image.FromFile(Program.m_DMexePath + "Image\\imageMain\\ButtonBG_Normal.png"));
            }
            catch (Exception ex)
            {
                Program.WriteLog(2, this.Name + "-> Image lost:" + ex.Message);
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // btn_cancel is also the form's CancelButton with DialogResult Cancel, so Esc ends the
            // dialog the same way.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void lbl_Archive_Note8_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on Click, after AutoCheck has already checked Note8. Note7 and Note4 live in
            // grb_Rules, outside Note8's panel, so they are cleared by hand. Example: if Note4 is
            // checked and then Note8 is clicked, only Note8 stays checked, which SubmitOthers
            // relies on.
            this.lbl_Archive_Note7.Checked = false;
            this.lbl_Archive_Note4.Checked = false;
            this.lbl_Archive_Note8.Checked = true;
        }

        private void lbl_Archive_Note7_CheckedChanged(object sender, EventArgs e)
        {
            // Clicking Note7 unchecks its sibling Note4 automatically, but Note8 sits in
            // flowLayoutPanel1 and must be cleared explicitly.
            this.lbl_Archive_Note8.Checked = false;
            this.lbl_Archive_Note4.Checked = false;
            this.lbl_Archive_Note7.Checked = true;
        }

        private void lbl_Archive_Note4_CheckedChanged(object sender, EventArgs e)
        {
            // As with Note7, the sibling Note7 is unchecked automatically and Note8 is cleared
            // here, and the explicit line for Note7 gives the same result.
            this.lbl_Archive_Note7.Checked = false;
            this.lbl_Archive_Note8.Checked = false;
            this.lbl_Archive_Note4.Checked = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Schedule));
            this.Backup_Scheme = new System.Windows.Forms.GroupBox();
            this.Backup_Manual_start = new System.Windows.Forms.RadioButton();
            this.Backup_BackupNow = new System.Windows.Forms.RadioButton();
            this.Backup_Simple = new System.Windows.Forms.RadioButton();
            this.Backup_archive = new System.Windows.Forms.GroupBox();
            this.grb_Rules = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbl_Archive_Note8 = new System.Windows.Forms.RadioButton();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.lbl_Archive_Note7 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_Archive_Note4 = new System.Windows.Forms.RadioButton();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.lbl_Archive_Note3 = new System.Windows.Forms.Label();
            this.lbl_Archive_Note2 = new System.Windows.Forms.RadioButton();
            this.lbl_Archive_Note1 = new System.Windows.Forms.RadioButton();
            this.Btn_OK = new System.Windows.Forms.Button();
            this.Backup_Schedule = new System.Windows.Forms.GroupBox();
            this.Backup_Others = new System.Windows.Forms.GroupBox();
            this.lbl_ShceduleProcess_UserNamePassword = new System.Windows.Forms.Label();
            this.btn_SetNetWork = new System.Windows.Forms.Button();
            this.chk_ShceduleProcess_UserNamePassword = new System.Windows.Forms.CheckBox();
            this.lbl_Backup_Others_Content = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Backup_Task = new System.Windows.Forms.GroupBox();
            this.rdo_OneTime = new System.Windows.Forms.RadioButton();
            this.rdo_Monthly = new System.Windows.Forms.RadioButton();
            this.rdo_Weekly = new System.Windows.Forms.RadioButton();
            this.rdo_Daily = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_Setting = new System.Windows.Forms.Label();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Backup_Scheme.SuspendLayout();
            this.Backup_archive.SuspendLayout();
            this.grb_Rules.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.Backup_Others.SuspendLayout();
            this.Backup_Task.SuspendLayout();
            this.SuspendLayout();
            // 
            // Backup_Scheme
            // 
            this.Backup_Scheme.BackColor = System.Drawing.Color.White;
            this.Backup_Scheme.Controls.Add(this.Backup_Manual_start);
            this.Backup_Scheme.Controls.Add(this.Backup_BackupNow);
            this.Backup_Scheme.Controls.Add(this.Backup_Simple);
            this.Backup_Scheme.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Backup_Scheme.Location = new System.Drawing.Point(19, 453);
            this.Backup_Scheme.Name = "Backup_Scheme";
            this.Backup_Scheme.Size = new System.Drawing.Size(158, 115);
            this.Backup_Scheme.TabIndex = 0;
            this.Backup_Scheme.TabStop = false;
            this.Backup_Scheme.Visible = false;
            // 
            // Backup_Manual_start
            // 
            this.Backup_Manual_start.AutoSize = true;
            this.Backup_Manual_start.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Backup_Manual_start.Location = new System.Drawing.Point(16, 82);
            this.Backup_Manual_start.Name = "Backup_Manual_start";
            this.Backup_Manual_start.Size = new System.Drawing.Size(14, 13);
            this.Backup_Manual_start.TabIndex = 2;
            this.Backup_Manual_start.UseVisualStyleBackColor = true;
            this.Backup_Manual_start.Click += new System.EventHandler(this.Backup_Manual_start_CheckedChanged);
            // 
            // Backup_BackupNow
            // 
            this.Backup_BackupNow.AutoSize = true;
            this.Backup_BackupNow.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Backup_BackupNow.Location = new System.Drawing.Point(16, 54);
            this.Backup_BackupNow.Name = "Backup_BackupNow";
            this.Backup_BackupNow.Size = new System.Drawing.Size(14, 13);
            this.Backup_BackupNow.TabIndex = 1;
            this.Backup_BackupNow.UseVisualStyleBackColor = true;
            this.Backup_BackupNow.Click += new System.EventHandler(this.Backup_BackupNow_CheckedChanged);
            // 
            // Backup_Simple
            // 
            this.Backup_Simple.AutoSize = true;
            this.Backup_Simple.Checked = true;
            this.Backup_Simple.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Backup_Simple.Location = new System.Drawing.Point(16, 25);
            this.Backup_Simple.Name = "Backup_Simple";
            this.Backup_Simple.Size = new System.Drawing.Size(14, 13);
            this.Backup_Simple.TabIndex = 0;
            this.Backup_Simple.TabStop = true;
            this.Backup_Simple.UseVisualStyleBackColor = true;
            this.Backup_Simple.Click += new System.EventHandler(this.Backup_Simple_CheckedChanged);
            // 
            // Backup_archive
            // 
            this.Backup_archive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Backup_archive.BackColor = System.Drawing.Color.White;
            this.Backup_archive.Controls.Add(this.grb_Rules);
            this.Backup_archive.Controls.Add(this.lbl_Archive_Note3);
            this.Backup_archive.Controls.Add(this.lbl_Archive_Note2);
            this.Backup_archive.Controls.Add(this.lbl_Archive_Note1);
            this.Backup_archive.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Backup_archive.Location = new System.Drawing.Point(180, 453);
            this.Backup_archive.Name = "Backup_archive";
            this.Backup_archive.Size = new System.Drawing.Size(267, 281);
            this.Backup_archive.TabIndex = 2;
            this.Backup_archive.TabStop = false;
            this.Backup_archive.Visible = false;
            // 
            // grb_Rules
            // 
            this.grb_Rules.BackColor = System.Drawing.Color.White;
            this.grb_Rules.Controls.Add(this.flowLayoutPanel1);
            this.grb_Rules.Controls.Add(this.comboBox4);
            this.grb_Rules.Controls.Add(this.lbl_Archive_Note7);
            this.grb_Rules.Controls.Add(this.label2);
            this.grb_Rules.Controls.Add(this.lbl_Archive_Note4);
            this.grb_Rules.Controls.Add(this.comboBox2);
            this.grb_Rules.Location = new System.Drawing.Point(5, 93);
            this.grb_Rules.Margin = new System.Windows.Forms.Padding(2);
            this.grb_Rules.Name = "grb_Rules";
            this.grb_Rules.Padding = new System.Windows.Forms.Padding(2);
            this.grb_Rules.Size = new System.Drawing.Size(256, 181);
            this.grb_Rules.TabIndex = 9;
            this.grb_Rules.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lbl_Archive_Note8);
            this.flowLayoutPanel1.Controls.Add(this.comboBox1);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 123);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(243, 30);
            this.flowLayoutPanel1.TabIndex = 21;
            // 
            // lbl_Archive_Note8
            // 
            this.lbl_Archive_Note8.AutoSize = true;
            this.lbl_Archive_Note8.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_Archive_Note8.Location = new System.Drawing.Point(3, 3);
            this.lbl_Archive_Note8.Name = "lbl_Archive_Note8";
            this.lbl_Archive_Note8.Size = new System.Drawing.Size(14, 13);
            this.lbl_Archive_Note8.TabIndex = 13;
            this.lbl_Archive_Note8.UseVisualStyleBackColor = true;
            this.lbl_Archive_Note8.Click += new System.EventHandler(this.lbl_Archive_Note8_CheckedChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownHeight = 80;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.DropDownWidth = 20;
            this.comboBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.IntegralHeight = false;
            this.comboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63",
            "64",
            "65",
            "66",
            "67",
            "68",
            "69",
            "70",
            "71",
            "72",
            "73",
            "74",
            "75",
            "76",
            "77",
            "78",
            "79",
            "80",
            "81",
            "82",
            "83",
            "84",
            "85",
            "86",
            "87",
            "88",
            "89",
            "90",
            "91",
            "92",
            "93",
            "94",
            "95",
            "96",
            "97",
            "98",
            "99"});
            this.comboBox1.Location = new System.Drawing.Point(23, 3);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(51, 22);
            this.comboBox1.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.Location = new System.Drawing.Point(80, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 28);
            this.label1.TabIndex = 17;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownHeight = 80;
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.DropDownWidth = 20;
            this.comboBox4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.IntegralHeight = false;
            this.comboBox4.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60",
            "61",
            "62",
            "63",
            "64",
            "65",
            "66",
            "67",
            "68",
            "69",
            "70",
            "71",
            "72",
            "73",
            "74",
            "75",
            "76",
            "77",
            "78",
            "79",
            "80",
            "81",
            "82",
            "83",
            "84",
            "85",
            "86",
            "87",
            "88",
            "89",
            "90",
            "91",
            "92",
            "93",
            "94",
            "95",
            "96",
            "97",
            "98",
            "99"});
            this.comboBox4.Location = new System.Drawing.Point(195, 74);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(50, 22);
            this.comboBox4.TabIndex = 20;
            // 
            // lbl_Archive_Note7
            // 
            this.lbl_Archive_Note7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_Archive_Note7.Location = new System.Drawing.Point(8, 64);
            this.lbl_Archive_Note7.Name = "lbl_Archive_Note7";
            this.lbl_Archive_Note7.Size = new System.Drawing.Size(182, 43);
            this.lbl_Archive_Note7.TabIndex = 12;
            this.lbl_Archive_Note7.UseVisualStyleBackColor = true;
            this.lbl_Archive_Note7.Click += new System.EventHandler(this.lbl_Archive_Note7_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.Location = new System.Drawing.Point(200, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 28);
            this.label2.TabIndex = 18;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Archive_Note4
            // 
            this.lbl_Archive_Note4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_Archive_Note4.Location = new System.Drawing.Point(8, 12);
            this.lbl_Archive_Note4.Name = "lbl_Archive_Note4";
            this.lbl_Archive_Note4.Size = new System.Drawing.Size(134, 42);
            this.lbl_Archive_Note4.TabIndex = 9;
            this.lbl_Archive_Note4.UseVisualStyleBackColor = true;
            this.lbl_Archive_Note4.Click += new System.EventHandler(this.lbl_Archive_Note4_CheckedChanged);
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownHeight = 80;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.DropDownWidth = 20;
            this.comboBox2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.IntegralHeight = false;
            this.comboBox2.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            this.comboBox2.Location = new System.Drawing.Point(148, 23);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(50, 22);
            this.comboBox2.TabIndex = 15;
            // 
            // lbl_Archive_Note3
            // 
            this.lbl_Archive_Note3.AutoSize = true;
            this.lbl_Archive_Note3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_Archive_Note3.Location = new System.Drawing.Point(30, 78);
            this.lbl_Archive_Note3.Name = "lbl_Archive_Note3";
            this.lbl_Archive_Note3.Size = new System.Drawing.Size(0, 14);
            this.lbl_Archive_Note3.TabIndex = 8;
            // 
            // lbl_Archive_Note2
            // 
            this.lbl_Archive_Note2.AutoSize = true;
            this.lbl_Archive_Note2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_Archive_Note2.Location = new System.Drawing.Point(13, 51);
            this.lbl_Archive_Note2.Name = "lbl_Archive_Note2";
            this.lbl_Archive_Note2.Size = new System.Drawing.Size(14, 13);
            this.lbl_Archive_Note2.TabIndex = 7;
            this.lbl_Archive_Note2.UseVisualStyleBackColor = true;
            this.lbl_Archive_Note2.Click += new System.EventHandler(this.lbl_Archive_Note2_CheckedChanged);
            // 
            // lbl_Archive_Note1
            // 
            this.lbl_Archive_Note1.AutoSize = true;
            this.lbl_Archive_Note1.Checked = true;
            this.lbl_Archive_Note1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_Archive_Note1.Location = new System.Drawing.Point(13, 23);
            this.lbl_Archive_Note1.Name = "lbl_Archive_Note1";
            this.lbl_Archive_Note1.Size = new System.Drawing.Size(14, 13);
            this.lbl_Archive_Note1.TabIndex = 6;
            this.lbl_Archive_Note1.TabStop = true;
            this.lbl_Archive_Note1.UseVisualStyleBackColor = true;
            this.lbl_Archive_Note1.Click += new System.EventHandler(this.lbl_Archive_Note1_Click);
            // 
            // Btn_OK
            // 
            this.Btn_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Btn_OK.AutoEllipsis = true;
            this.Btn_OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_OK.BackgroundImage")));
            this.Btn_OK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_OK.FlatAppearance.BorderSize = 0;
            this.Btn_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_OK.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Btn_OK.ForeColor = System.Drawing.Color.White;
            this.Btn_OK.Location = new System.Drawing.Point(479, 475);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(75, 24);
            this.Btn_OK.TabIndex = 51;
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new System.EventHandler(this.Btn_Next_Click);
            this.Btn_OK.MouseEnter += new System.EventHandler(this.Btn_Next_MouseEnter);
            this.Btn_OK.MouseLeave += new System.EventHandler(this.Btn_Next_MouseLeave);
            // 
            // Backup_Schedule
            // 
            this.Backup_Schedule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.Backup_Schedule.BackColor = System.Drawing.Color.White;
            this.Backup_Schedule.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Backup_Schedule.Location = new System.Drawing.Point(15, 166);
            this.Backup_Schedule.Name = "Backup_Schedule";
            this.Backup_Schedule.Size = new System.Drawing.Size(626, 281);
            this.Backup_Schedule.TabIndex = 1;
            this.Backup_Schedule.TabStop = false;
            // 
            // Backup_Others
            // 
            this.Backup_Others.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Backup_Others.BackColor = System.Drawing.Color.White;
            this.Backup_Others.Controls.Add(this.lbl_ShceduleProcess_UserNamePassword);
            this.Backup_Others.Controls.Add(this.btn_SetNetWork);
            this.Backup_Others.Controls.Add(this.chk_ShceduleProcess_UserNamePassword);
            this.Backup_Others.Controls.Add(this.lbl_Backup_Others_Content);
            this.Backup_Others.Controls.Add(this.checkBox1);
            this.Backup_Others.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Backup_Others.Location = new System.Drawing.Point(214, 45);
            this.Backup_Others.Name = "Backup_Others";
            this.Backup_Others.Size = new System.Drawing.Size(427, 115);
            this.Backup_Others.TabIndex = 1;
            this.Backup_Others.TabStop = false;
            // 
            // lbl_ShceduleProcess_UserNamePassword
            // 
            this.lbl_ShceduleProcess_UserNamePassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_ShceduleProcess_UserNamePassword.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ShceduleProcess_UserNamePassword.Location = new System.Drawing.Point(30, 44);
            this.lbl_ShceduleProcess_UserNamePassword.Name = "lbl_ShceduleProcess_UserNamePassword";
            this.lbl_ShceduleProcess_UserNamePassword.Size = new System.Drawing.Size(385, 29);
            this.lbl_ShceduleProcess_UserNamePassword.TabIndex = 4;
            this.lbl_ShceduleProcess_UserNamePassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_SetNetWork
            // 
            this.btn_SetNetWork.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_SetNetWork.BackgroundImage")));
            this.btn_SetNetWork.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_SetNetWork.Enabled = false;
            this.btn_SetNetWork.FlatAppearance.BorderSize = 0;
            this.btn_SetNetWork.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_SetNetWork.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_SetNetWork.ForeColor = System.Drawing.Color.White;
            this.btn_SetNetWork.Location = new System.Drawing.Point(265, 16);
            this.btn_SetNetWork.Name = "btn_SetNetWork";
            this.btn_SetNetWork.Size = new System.Drawing.Size(63, 23);
            this.btn_SetNetWork.TabIndex = 3;
            this.btn_SetNetWork.UseVisualStyleBackColor = true;
            this.btn_SetNetWork.Click += new System.EventHandler(this.btn_SetNetWork_Click);
            this.btn_SetNetWork.MouseEnter += new System.EventHandler(this.Btn_Next_MouseEnter);
            this.btn_SetNetWork.MouseLeave += new System.EventHandler(this.Btn_Next_MouseLeave);
            // 
            // chk_ShceduleProcess_UserNamePassword
            // 
            this.chk_ShceduleProcess_UserNamePassword.AutoSize = true;
            this.chk_ShceduleProcess_UserNamePassword.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chk_ShceduleProcess_UserNamePassword.Location = new System.Drawing.Point(15, 21);
            this.chk_ShceduleProcess_UserNamePassword.Name = "chk_ShceduleProcess_UserNamePassword";
            this.chk_ShceduleProcess_UserNamePassword.Size = new System.Drawing.Size(15, 14);
            this.chk_ShceduleProcess_UserNamePassword.TabIndex = 2;
            this.chk_ShceduleProcess_UserNamePassword.UseVisualStyleBackColor = true;
            this.chk_ShceduleProcess_UserNamePassword.CheckedChanged += new System.EventHandler(this.chk_ShceduleProcess_UserNamePassword_CheckedChanged);
            // 
            // lbl_Backup_Others_Content
            // 
            this.lbl_Backup_Others_Content.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Backup_Others_Content.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Backup_Others_Content.Location = new System.Drawing.Point(31, 77);
            this.lbl_Backup_Others_Content.Name = "lbl_Backup_Others_Content";
            this.lbl_Backup_Others_Content.Size = new System.Drawing.Size(384, 34);
            this.lbl_Backup_Others_Content.TabIndex = 1;
            this.lbl_Backup_Others_Content.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.checkBox1.Location = new System.Drawing.Point(13, 77);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // Backup_Task
            // 
            this.Backup_Task.BackColor = System.Drawing.Color.White;
            this.Backup_Task.Controls.Add(this.rdo_OneTime);
            this.Backup_Task.Controls.Add(this.rdo_Monthly);
            this.Backup_Task.Controls.Add(this.rdo_Weekly);
            this.Backup_Task.Controls.Add(this.rdo_Daily);
            this.Backup_Task.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Backup_Task.Location = new System.Drawing.Point(15, 45);
            this.Backup_Task.Name = "Backup_Task";
            this.Backup_Task.Size = new System.Drawing.Size(189, 115);
            this.Backup_Task.TabIndex = 1;
            this.Backup_Task.TabStop = false;
            // 
            // rdo_OneTime
            // 
            this.rdo_OneTime.AutoSize = true;
            this.rdo_OneTime.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rdo_OneTime.Location = new System.Drawing.Point(17, 90);
            this.rdo_OneTime.Name = "rdo_OneTime";
            this.rdo_OneTime.Size = new System.Drawing.Size(14, 13);
            this.rdo_OneTime.TabIndex = 6;
            this.rdo_OneTime.UseVisualStyleBackColor = true;
            this.rdo_OneTime.Click += new System.EventHandler(this.rdo_OneTime_CheckedChanged);
            // 
            // rdo_Monthly
            // 
            this.rdo_Monthly.AutoSize = true;
            this.rdo_Monthly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rdo_Monthly.Location = new System.Drawing.Point(17, 66);
            this.rdo_Monthly.Name = "rdo_Monthly";
            this.rdo_Monthly.Size = new System.Drawing.Size(14, 13);
            this.rdo_Monthly.TabIndex = 5;
            this.rdo_Monthly.UseVisualStyleBackColor = true;
            this.rdo_Monthly.Click += new System.EventHandler(this.rdo_Monthly_CheckedChanged);
            // 
            // rdo_Weekly
            // 
            this.rdo_Weekly.AutoSize = true;
            this.rdo_Weekly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rdo_Weekly.Location = new System.Drawing.Point(17, 44);
            this.rdo_Weekly.Name = "rdo_Weekly";
            this.rdo_Weekly.Size = new System.Drawing.Size(14, 13);
            this.rdo_Weekly.TabIndex = 4;
            this.rdo_Weekly.UseVisualStyleBackColor = true;
            this.rdo_Weekly.Click += new System.EventHandler(this.rdo_Weekly_CheckedChanged);
            // 
            // rdo_Daily
            // 
            this.rdo_Daily.AutoSize = true;
            this.rdo_Daily.Checked = true;
            this.rdo_Daily.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rdo_Daily.Location = new System.Drawing.Point(17, 21);
            this.rdo_Daily.Name = "rdo_Daily";
            this.rdo_Daily.Size = new System.Drawing.Size(14, 13);
            this.rdo_Daily.TabIndex = 3;
            this.rdo_Daily.TabStop = true;
            this.rdo_Daily.UseVisualStyleBackColor = true;
            this.rdo_Daily.Click += new System.EventHandler(this.rdo_Daily_CheckedChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(101)))), ((int)(((byte)(182)))));
            this.label5.Location = new System.Drawing.Point(15, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(626, 1);
            this.label5.TabIndex = 62;
            // 
            // lbl_Setting
            // 
            this.lbl_Setting.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.lbl_Setting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(101)))), ((int)(((byte)(182)))));
            this.lbl_Setting.Location = new System.Drawing.Point(15, 4);
            this.lbl_Setting.Name = "lbl_Setting";
            this.lbl_Setting.Size = new System.Drawing.Size(626, 24);
            this.lbl_Setting.TabIndex = 61;
            this.lbl_Setting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_cancel.AutoEllipsis = true;
            this.btn_cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancel.BackgroundImage")));
            this.btn_cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.FlatAppearance.BorderSize = 0;
            this.btn_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btn_cancel.ForeColor = System.Drawing.Color.White;
            this.btn_cancel.Location = new System.Drawing.Point(566, 475);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 24);
            this.btn_cancel.TabIndex = 63;
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            this.btn_cancel.MouseEnter += new System.EventHandler(this.Btn_Next_MouseEnter);
            this.btn_cancel.MouseLeave += new System.EventHandler(this.Btn_Next_MouseLeave);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(223)))));
            this.label3.Location = new System.Drawing.Point(0, 465);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(657, 1);
            this.label3.TabIndex = 77;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.label4.Location = new System.Drawing.Point(0, 466);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(657, 40);
            this.label4.TabIndex = 76;
            // 
            // Schedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(656, 507);
            this.Controls.Add(this.Backup_Scheme);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbl_Setting);
            this.Controls.Add(this.Backup_archive);
            this.Controls.Add(this.Backup_Schedule);
            this.Controls.Add(this.Backup_Others);
            this.Controls.Add(this.Backup_Task);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Schedule";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.Schedule_Load);
            this.Backup_Scheme.ResumeLayout(false);
            this.Backup_Scheme.PerformLayout();
            this.Backup_archive.ResumeLayout(false);
            this.Backup_archive.PerformLayout();
            this.grb_Rules.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.Backup_Others.ResumeLayout(false);
            this.Backup_Others.PerformLayout();
            this.Backup_Task.ResumeLayout(false);
            this.Backup_Task.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
