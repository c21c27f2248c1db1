/*
 * Builds the weekly schedule editor for a PorjDetail. At load it fills the time, interval and
 * backup-type combos from detail and from text read through ReadXmlSource, then adds one checkbox
 * and one label per weekday to pan_CheckBox. Each checkbox keeps its label in Tag, and each
 * label's Tag holds 1 for a full-backup day or 0 otherwise. Clicking a label, or checking a day
 * box, makes that label Oldlable, and cbo_MonthChose then writes its backup type onto it.
 * day_Click and the two bulk checkboxes keep the workdays and all-days boxes in step with the
 * seven day boxes, while the hour, minute and interval combos write their choices back into
 * detail.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace DALNETOR.UserControlSchedule
{
    public partial class WeeklyControl : UserControl
    {
        public static string stringbackupDays = "";
        /// <summary>
        /// The day label the user selected last; cbo_MonthChose_SelectedIndexChanged restyles
        /// whichever label this holds. It starts as a Label that is not on the panel, so a combo
        /// change before any day is picked only touches this unplaced label.
        /// </summary>
        private Label Oldlable = new Label();
        public ArrayList list = new ArrayList();
        /// <summary>
        /// Schedule settings edited in place: the combos read from it at load and write Hour,
        /// Minute and Interval back to it, and AddDayItem stores DiffList on it.
        /// </summary>
        private PorjDetail detail;
        /// <summary>
        /// Stays 0 until the user continues past the full-clone message, then becomes 1, so the
        /// message is not shown again for this control.
        /// </summary>
        public int falg = 0;
        public WeeklyControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor sets detail, which Load_Control_Source and AddDayItem both read
        /// when the control loads.
        /// </summary>
        public WeeklyControl(string stringbackupDay, PorjDetail detail)
        {
            InitializeComponent();
            stringbackupDays = stringbackupDay;
            this.detail = detail;
        }

        private void WeeklyControl_Load(object sender, EventArgs e)
        {
            Load_Control_Source();
            this.AddDayItem();
            // Setting Checked in code does not raise the checkbox's Click event, so
            // chb_AllDays_Click does not run here and the day boxes keep the states AddDayItem
            // gave them.
            chb_AllDays.Checked = true;
        }

        /// <summary>
        /// 每周的一些初始化设置
        /// </summary>
        private void Load_Control_Source()
        {
            // On these DropDownList combos, assigning Text selects the item with matching text;
            // when that changes the selection, the SelectedIndexChanged handlers below write the
            // value back into detail.
            this.cbo_H.Text = detail.Hour;
            this.cbo_M.Text = detail.Minute;
            this.cbo_ChoseWeek.Text = detail.Interval;
            //时
            this.lbl_Time.Text = ReadXmlSource.ReadNodeString((int)ReadXMLFilePathName.Main, "Cont1_StartTime");
            this.lbl_h.Text = ReadXmlSource.ReadNodeString((int)ReadXMLFilePathName.Main, "Cont1_Hour");
            this.lbl_m.Text = ReadXmlSource.ReadNodeString((int)ReadXMLFilePathName.Main, "Cont1_Second");

            this.lbl_DailyUse.Text = ReadXmlSource.ReadNodeString((int)ReadXMLFilePathName.callGroupJobsDetailType, "GroupJobsDetailType");
            chb_AllDays.Text = ReadXmlSource.ReadNodeString((int)ReadXMLFilePathName.callGroupJobsDetailType, "Schedule_Weekly_SelectAllDays");
            chb_Workdays.Text = ReadXmlSource.ReadNodeString((int)ReadXMLFilePathName.callGroupJobsDetailType, "Schedule_Weekly_SelectWorkDays");
            this.lbl_Every_Week.Text = ReadXmlSource.ReadNodeString((int)ReadXMLFilePathName.Main, "Cont1_Every") + ":";
            this.lbl_Weeks.Text = ReadXmlSource.ReadNodeString((int)ReadXMLFilePathName.callGroupJobsDetailType, "Schedule_Weekly_WeeksTitle");
            //备份类型     
            if (detail.Backtype == "7")
            {//克隆
                // Backtype "7" offers only the full-backup entry, at index 0; any other type lists
                // incremental at index 0 and full at index 1, the indexes that
                // cbo_MonthChose_SelectedIndexChanged and lbl_Click work with.
                this.cbo_MonthChose.Items.AddRange(new object[] { ReadXmlSource.ReadNodeString((int)ReadXMLFilePathName.callGroupJobsDetailType, "Backup_Schedule_Full_Backup") });
                this.cbo_MonthChose.Text = ReadXmlSource.ReadNodeString((int)ReadXMLFilePathName.callGroupJobsDetailType, "Backup_Schedule_Full_Backup");
            }
            else
            {//增量
                this.cbo_MonthChose.Items.AddRange(new object[] { ReadXmlSource.ReadNodeString((int)ReadXMLFilePathName.callGroupJobsDetailType, "FileBackup_IBP_Title"),ReadXmlSource.ReadNodeString((int)ReadXMLFilePathName.callGroupJobsDetailType, "Backup_Schedule_Full_Backup") });
                // In either branch, this selection raises cbo_MonthChose_SelectedIndexChanged
                // while Oldlable is still the label that is not on the panel, so no day label is
                // changed.
                this.cbo_MonthChose.Text = ReadXmlSource.ReadNodeString((int)ReadXMLFilePathName.callGroupJobsDetailType, "FileBackup_IBP_Title");
            }            
        }

        /// <summary>
        /// 动态增加 每天
        /// </summary>
        private void AddDayItem()
        {
            ArrayList fullDays; ArrayList incrementDays; ArrayList diffDays;
            string backup = "";
            //如果为增量，则获取天数
            if (detail.Type == "3")
            {
                // Type "3" reads the three day lists from detail as '|'-separated day numbers; for
                // any other type the lists and backup stay empty, so every day gets the default
                // styling further down.
                fullDays = new ArrayList(detail.Fullday.Split('|'));
                incrementDays = new ArrayList(detail.Incrementday.Split('|'));
                diffDays = new ArrayList(detail.Backupday.Split('|'));
                backup = detail.Backupday;
                this.cbo_ChoseWeek.Text = detail.Interval;
            }
            else
            {
                fullDays = new ArrayList();
                incrementDays = new ArrayList();
                diffDays = new ArrayList();
                this.cbo_ChoseWeek.Text = "00";
            }
            // Removes full and incremental days from the backup-day list, so diffDays keeps only days
            // that are neither. Example: Fullday "7", Incrementday "1|2" and Backupday "7|1|2|5"
            // give fullDays {0}, incrementDays {1,2} and diffDays {5}.
            for (int i = 0; i < fullDays.Count; i++)
            {
                // Sunday may be stored as 7; it becomes 0 so the values match the loop index i
                // below, where 0 is Sunday and 6 is Saturday.
                if (fullDays[i].ToString() == "7")
                {
                    fullDays[i] = "0";
                }
                for (int j = 0; j < diffDays.Count; j++)
                {
                    if (diffDays[j].ToString() == "7")
                    {
                        diffDays[j] = "0";
                    }
                    if (diffDays[j].ToString() == fullDays[i].ToString())
                    {
                        diffDays.RemoveAt(j);
                        // The next entry now sits at j, so it is looked at too.
                        j--;
                    }
                }
            }

            for (int i = 0; i < incrementDays.Count; i++)
            {
                if (incrementDays[i].ToString() == "7")
                {
                    incrementDays[i] = "0";
                }

                for (int j = 0; j < diffDays.Count; j++)
                {
                    if (diffDays[j].ToString() == incrementDays[i].ToString())
                    {
                        diffDays.RemoveAt(j);
                    }
                }
            }
            // diffDays, with the full and incremental days taken out, is kept on detail as
            // DiffList.
            detail.DiffList = diffDays;
            // Layout example: x grows by 75 per day, so Sunday to Wednesday sit at x 20, 95, 170
            // and 245 on y 12; at Thursday x resets to 20 and the row moves 35 down, giving
            // Thursday to Saturday x 20, 95 and 170 at y 47. Each label sits 15 to the right of
            // its box.
            int x = 20; int y = 12;
            for (int i = 0; i < 7; i++)
            {
                bool unlisted = true;
                CheckBox chk = new CheckBox();
                Label lbl = new Label();
                if (i == 0)
                {
                    lbl.Text = ReadXmlSource.ReadNodeString((int)ReadXMLFilePathName.Main, "Sunday");
                }
                else if (i == 1)
                {
                    lbl.Text = ReadXmlSource.ReadNodeString((int)ReadXMLFilePathName.Main, "Monday");
                }
                else if (i == 2)
                {
                    lbl.Text = ReadXmlSource.ReadNodeString((int)ReadXMLFilePathName.Main, "Tuesday");
                }
                else if (i == 3)
                {
                    lbl.Text = ReadXmlSource.ReadNodeString((int)ReadXMLFilePathName.Main, "Wednesday");
                }
                else if (i == 4)
                {
                    lbl.Text = ReadXmlSource.ReadNodeString((int)ReadXMLFilePathName.Main, "Thursday");
                }
                else if (i == 5)
                {
                    lbl.Text = ReadXmlSource.ReadNodeString((int)ReadXMLFilePathName.Main, "Friday");
                }
                else if (i == 6)
                {
                    lbl.Text = ReadXmlSource.ReadNodeString((int)ReadXMLFilePathName.Main, "Saturday");
                }

                // Checkbox and label share the name of their day index, 0 for Sunday through 6 for
                // Saturday; the handlers find a day's checkbox by this name.
                lbl.Name = i.ToString();
                lbl.Font = new Font("Tahoma", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                chk.Text = "";
                chk.Name = i.ToString();
                lbl.AutoSize = true;
                lbl.Cursor = Cursors.Hand;
                chk.AutoSize = true;
                chk.BackColor = Color.Transparent;
                lbl.Click += new EventHandler(lbl_Click);
                chk.Click += new EventHandler(day_Click);

                // With saved backup days, a day listed as full is dark gray with Tag 1, an
                // incremental day gets a border and Tag 0, and a remaining listed day is light
                // gray with Tag 0; if a day is in several lists, the later loop's colours and Tag
                // win. Unlisted days stay unchecked with Tag 0.
                if (backup != "")
                {
                    for (int j = 0; j < fullDays.Count; j++)
                    {
                        if (i.ToString() == fullDays[j].ToString())
                        {
                            lbl.Tag = 1;
                            lbl.BackColor = Color.Gray;
                            lbl.ForeColor = Color.White;
                            chk.Checked = true;
                            unlisted = false;
                        }
                    }
                    for (int j = 0; j < incrementDays.Count; j++)
                    {
                        if (i.ToString() == incrementDays[j].ToString())
                        {
                            lbl.Tag = 0;
                            lbl.BackColor = Color.Transparent;
                            lbl.BorderStyle = BorderStyle.FixedSingle;
                            lbl.ForeColor = Color.Black;
                            chk.Checked = true;
                            unlisted = false;
                        }
                    }
                    for (int j = 0; j < diffDays.Count; j++)
                    {
                        if (i.ToString() == diffDays[j].ToString())
                        {
                            lbl.Tag = 0;
                            lbl.BackColor = Color.LightGray;
                            lbl.ForeColor = Color.Black;
                            chk.Checked = true;
                            unlisted = false;
                        }
                    }

                    if (unlisted)
                    {
                        lbl.Tag = 0;
                    }
                }
                else
                {
                    // Without saved days, every box is checked, Sunday is marked full (Tag 1) and
                    // the other six days incremental (Tag 0).
                    if (i == 0)
                    {
                        lbl.Tag = 1;
                        lbl.BackColor = Color.Gray;
                        lbl.ForeColor = Color.White;
                        chk.Checked = true;
                    }
                    else
                    {
                        lbl.Tag = 0;
                        lbl.BackColor = Color.Transparent;
                        lbl.BorderStyle = BorderStyle.FixedSingle;
                        lbl.ForeColor = Color.Black;
                        chk.Checked = true;
                    }
                }

                // The checkbox carries its label so day_Click can restyle it.
                chk.Tag = lbl;

                if (i > 3 && i < 7)
                {
                    if (i == 4)
                    {
                        x = 20; y = 12;
                    }
                    chk.Location = new Point(x, y + 35);
                    lbl.Location = new Point(x + 15, y + 34);
                }
                else
                {

                    chk.Location = new Point(x, y);
                    lbl.Location = new Point(x + 15, y - 1);
                }
                // The checkbox is added before its same-named label, so
                // pan_CheckBox.Controls[name] finds the checkbox first, which the "as CheckBox"
                // lookups in the handlers depend on.
                this.pan_CheckBox.Controls.Add(chk);
                this.pan_CheckBox.Controls.Add(lbl);
                x = x + 75;
            }
        }

        /// <summary>
        /// Applies the chosen backup type to the last selected day label. Index 1 (full) shows the
        /// full-clone message until the user continues, then sets the label Tag to 1; Cancel
        /// selects index 0 again. Index 0 sets it to 0. No selection
        /// sets it to an empty string, which day_Click treats as neither full nor incremental.
        /// </summary>
        private void cbo_MonthChose_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combobox = (ComboBox)sender;
            if (combobox.SelectedIndex == 1)
            {
                if (falg == 0)
                {
                    // Cancel goes back to incremental, and the message is shown again next time.
                    if (CYMessageBox.Show(ReadXmlSource.ReadNodeString((int)ReadXMLFilePathName.callGroupJobsDetailType, "Clone_FullCloning_Msg"),
                   Main.porjTitle, CYMessageBox.CYButtons.ContinueCancel, CYMessageBox.CYIcon.Information) != DialogResult.OK)//全克隆将会删除之前的备份，是否继续
                    {
                        combobox.SelectedIndex = 0;
                        return;
                    }
                    falg = 1;
                }
                Oldlable.BackColor = System.Drawing.Color.Gray;
                Oldlable.Tag = 1;
            }
            else if (combobox.SelectedIndex == 0)
            {
                Oldlable.BackColor = System.Drawing.Color.Transparent;
                Oldlable.BorderStyle = BorderStyle.FixedSingle;
                Oldlable.Tag = 0;
            }
            else
            {
                Oldlable.BackColor = System.Drawing.Color.Transparent;
                Oldlable.Tag = "";
            }
        }

        /// <summary>
        /// Runs after a day checkbox has toggled. When the box becomes checked, its label is
        /// restyled from its Tag and becomes the selected day; in every case the seven box states
        /// are then read again to update the workdays and all-days boxes.
        /// </summary>
        private void day_Click(object sender, EventArgs e)
        {
            CheckBox ck = (CheckBox)sender;
            if (ck.Checked)
            {
                Label lbl = ck.Tag as Label;
                // Tag 0 is incremental and 1 is full; any other value, such as the empty string
                // from the combo's no-selection case, gets light gray.
                if (lbl.Tag.ToString() == "0")
                {
                    lbl.BackColor = Color.Transparent;
                    lbl.BorderStyle = BorderStyle.FixedSingle;
                    lbl.ForeColor = Color.Black;
                }
                else if (lbl.Tag.ToString() == "1")
                {
                    lbl.BackColor = Color.Gray;
                    lbl.ForeColor = Color.White;
                }
                else
                {
                    lbl.BackColor = Color.LightGray;
                    lbl.ForeColor = Color.White;
                }

                // Bold blue marks the selected day and replaces the text colour set just above;
                // the previous selection goes back to black text unless it has the same text as
                // this day.
                lbl.Font = new Font("Tahoma", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                lbl.ForeColor = Color.Blue;
                toolTip1.SetToolTip(lbl, lbl.Text);
                if (Oldlable.Text != lbl.Text)
                {
                    Oldlable.ForeColor = Color.Black;
                }
                Oldlable = lbl;
            }
            //判断是否是跨多天 
            bool anyUnchecked = false; ArrayList states = new ArrayList();
            for (int i = 0; i < 7; i++)
            {
                // States are read in day order, so states[0] is Sunday and states[6] Saturday; all
                // seven boxes must be on the panel for the index checks below.
                CheckBox chk = pan_CheckBox.Controls[i.ToString()] as CheckBox;
                if (chk != null)
                {
                    states.Add(chk.Checked.ToString());
                }
            }


            // With Sunday and Saturday both unchecked, workdays is ticked only when Monday to
            // Friday are all checked; otherwise both bulk boxes are cleared.
            if (states[0].ToString() == "False" && states[6].ToString() == "False")
            {
                if (states[1].ToString() == "True" && states[2].ToString() == "True" && states[3].ToString() == "True" && states[4].ToString() == "True" && states[5].ToString() == "True")
                {
                    this.chb_Workdays.Checked = true;
                    this.chb_AllDays.Checked = false;
                }
                else
                {
                    this.chb_Workdays.Checked = false;
                    this.chb_AllDays.Checked = false;
                }
            }
            else if (states[1].ToString() == "False" || states[2].ToString() == "False" || states[3].ToString() == "False" || states[4].ToString() == "False" || states[5].ToString() == "False")
            {
                // Any unchecked day from Monday to Friday clears both bulk boxes.
                this.chb_Workdays.Checked = false;
                this.chb_AllDays.Checked = false;
            }
            else
            {
                // Here Monday to Friday are all checked and at least one of Sunday and Saturday is
                // too. Example: Sunday unchecked and Saturday checked fails this test, the loop
                // finds states[0] False, and both bulk boxes are cleared; all seven checked ticks
                // all-days.
                if (states[1].ToString() == "True" && states[2].ToString() == "True" && states[3].ToString() == "True" && states[4].ToString() == "True" && states[5].ToString() == "True" && states[6].ToString() == "True" && states[0].ToString() == "True")
                {
                    this.chb_AllDays.Checked = true;
                    this.chb_Workdays.Checked = false;
                }
                else
                {
                    for (int i = 0; i < states.Count; i++)
                    {
                        if (states[i].ToString() == "False")
                        {
                            anyUnchecked = true;
                            break;
                        }
                    }
                    if (anyUnchecked)
                    {
                        this.chb_AllDays.Checked = false;
                        this.chb_Workdays.Checked = false;
                    }
                    else
                    {
                        this.chb_AllDays.Checked = true;
                        this.chb_Workdays.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Selects a day label: restores the previous label's look, marks this one bold blue, and,
        /// if its day box is checked, points cbo_MonthChose at the label's backup type.
        /// </summary>
        private void lbl_Click(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            if (Oldlable.Text != label.Text)
            {
                // A previous full day (Tag 1) gets white text again, matching the full-day styling
                // from AddDayItem; any other day gets black regular text.
                if (Oldlable.Tag.ToString() == "1")
                {
                    Oldlable.ForeColor = Color.White;
                }
                else
                {
                    Oldlable.ForeColor = Color.Black;
                    Oldlable.Font = new Font("Tahoma", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));

                }
            }

            label.Font = new Font("Tahoma", 9, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            label.ForeColor = Color.Blue;
            toolTip1.SetToolTip(label, label.Text);
            // Oldlable must be this label before SelectedIndex changes, because
            // cbo_MonthChose_SelectedIndexChanged restyles whatever Oldlable holds.
            Oldlable = label;
            ComboBox cbo = this.Controls["cbo_MonthChose"] as ComboBox;
            CheckBox cb = pan_CheckBox.Controls[label.Name] as CheckBox;
            // A one-item combo (Backtype "7", full only) has no index 1.
            if (cb.Checked)
                cbo.SelectedIndex = Math.Min(Int32.Parse(label.Tag.ToString()), cbo.Items.Count - 1);
        }

        /// <summary>
        /// 全选每天
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chb_AllDays_Click(object sender, EventArgs e)
        {
            if (chb_AllDays.Checked)
            {
                // The panel holds the seven day pairs plus the two bulk boxes, so Count is 16 and
                // the names 7 to 15 match nothing; those lookups give null and are skipped.
                // Setting Checked here raises no Click, so day_Click's styling and selection do
                // not run.
                for (int i = 0; i < pan_CheckBox.Controls.Count; i++)
                {
                    CheckBox chk = pan_CheckBox.Controls[i.ToString()] as CheckBox;
                    if (chk != null) chk.Checked = true;
                }
                // All-days and workdays exclude each other, so the workdays box is cleared.
                chb_Workdays.Checked = false;
            }
            else
            {
                for (int i = 0; i < pan_CheckBox.Controls.Count; i++)
                {
                    CheckBox chk = pan_CheckBox.Controls[i.ToString()] as CheckBox;
                    if (chk != null) chk.Checked = false;
                }
            }
        }

        /// <summary>
        /// 工作日
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chb_Workdays_Click(object sender, EventArgs e)
        {
            if (chb_Workdays.Checked)
            {
                for (int i = 0; i < pan_CheckBox.Controls.Count; i++)
                {
                    CheckBox chk = pan_CheckBox.Controls[i.ToString()] as CheckBox;
                    if (chk != null)
                    {
                        // Sunday (0) and Saturday (6) are cleared, and Monday to Friday are
                        // checked.
                        if (chk.Name == "6")
                        {
                            chk.Checked = false;
                        }
                        else if (chk.Name == "0")
                        {
                            chk.Checked = false;
                        }
                        else
                        {
                            chk.Checked = true;
                        }
                    }
                }
                chb_AllDays.Checked = false;
            }
            else
            {
                // Unticking workdays clears all seven day boxes, not only Monday to Friday.
                for (int i = 0; i < pan_CheckBox.Controls.Count; i++)
                {
                    CheckBox chk = pan_CheckBox.Controls[i.ToString()] as CheckBox;
                    if (chk != null) chk.Checked = false;
                }
            }
        }
        /// <summary>
        /// Each of these three handlers copies the combo's chosen text into detail, so the edited
        /// hour, minute and interval live on detail rather than in this control.
        /// </summary>
        private void cbo_M_SelectedIndexChanged(object sender, EventArgs e)
        {
            detail.Minute = cbo_M.SelectedItem.ToString();
        }

        private void cbo_H_SelectedIndexChanged(object sender, EventArgs e)
        {
            detail.Hour = cbo_H.SelectedItem.ToString();

        }

        private void cbo_ChoseWeek_SelectedIndexChanged(object sender, EventArgs e)
        {
            detail.Interval = cbo_ChoseWeek.SelectedItem.ToString();
        }
    }
}
