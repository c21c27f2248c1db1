/*
 * Builds a grid of day checkboxes and labels in panel1 and lets the user mark each day as an
 * incremental or full backup, with an hour and minute pick, all kept on a PorjDetail. On load,
 * captions come from ReadXmlSource. AddDayItem then either reads a saved type "4" schedule from
 * the detail's '|'-separated day lists, or, when there is no saved day list, marks day 1 full and
 * every other day incremental. Clicking a day label makes it Oldlable and sets cbo_MonthChose from
 * its Tag, and changing the combo rewrites Oldlable's Tag and colours, so the last chosen label is
 * the state both handlers share. Hour and minute changes are written straight back to detail.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace DALNETOR.UserControlSchedule
{
    public partial class MonthlyControl : UserControl
    {
        /// <summary>
        /// Static, so each construction with the two-argument constructor replaces the value seen
        /// by every instance.
        /// </summary>
        public static string stringbackupDays = "";
        public ArrayList strTemp = new ArrayList();
        public ArrayList fullDay = new ArrayList();
        public ArrayList incrementday = new ArrayList();

        /// <summary>
        /// Last day label clicked or checked; it starts as a detached label that is not in panel1
        /// until a day is chosen.
        /// </summary>
        private Label Oldlable = new Label();
        private PorjDetail detail;
        public int falg;
        public MonthlyControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// detail must not be null, because Load and every handler read or write it without checks.
        /// </summary>
        public MonthlyControl(string stringbackupDay, PorjDetail detail)
        {
            InitializeComponent();
            stringbackupDays = stringbackupDay;
            this.detail = detail;         
        }

        /// <summary>
        /// Order matters: captions and combo items come first, then the day grid, then hour and
        /// minute. Setting the cbo_H and cbo_M Text selects the matching item and raises their
        /// SelectedIndexChanged, which writes the same value back to detail.
        /// </summary>
        private void MonthlyControl_Load(object sender, EventArgs e)
        {
            this.Load_Control_Source();
            AddDayItem();
            cbo_H.Text = detail.Hour;
            cbo_M.Text = detail.Minute;
        }
        private void Load_Control_Source()
        {
            lbl_Time.Text = ReadXmlSource.ReadNodeString(0, "Cont1_StartTime");
            lbl_h.Text = ReadXmlSource.ReadNodeString(0, "Cont1_Hour");
            lbl_m.Text = ReadXmlSource.ReadNodeString(0, "Cont1_Second");
            lbl_MonthUse.Text = ReadXmlSource.ReadNodeString(1, "GroupJobsDetailType");
            // Backtype "7" gets only the full-backup item, at index 0. Otherwise index 0 is
            // incremental and index 1 is full, the order that day Tags 0 and 1 rely on.
            if (detail.Backtype == "7")
            {
                this.cbo_MonthChose.Items.AddRange(new object[] { ReadXmlSource.ReadNodeString(1, "Backup_Schedule_Full_Backup")});
                this.cbo_MonthChose.Text = ReadXmlSource.ReadNodeString(1, "Backup_Schedule_Full_Backup");
            }
            else
            {
                this.cbo_MonthChose.Items.AddRange(new object[] { ReadXmlSource.ReadNodeString(1, "FileBackup_IBP_Title"),
                ReadXmlSource.ReadNodeString(1, "Backup_Schedule_Full_Backup")});
            }
            cbo_MonthChose.Text = ReadXmlSource.ReadNodeString(1, "FileBackup_IBP_Title");
        }
        /// <summary>
        /// Applies the chosen type to the last chosen day: index 1 makes it full (Tag 1, gray),
        /// index 0 makes it incremental (Tag 0, bordered), and any other index, such as -1 with no
        /// selection, sets the Tag to an empty string.
        /// </summary>
        private void cbo_MonthChose_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combobox = (ComboBox)sender;
            if (combobox.SelectedIndex == 1)
            {
                // falg limits the message to the first switch to full backup that the user
                // continues, per instance.
                if (falg == 0)
                {
                    // Cancel goes back to incremental, and the message is shown again next time.
                    if (CYMessageBox.Show(ReadXmlSource.ReadNodeString(1, "Clone_FullCloning_Msg"), Main.porjTitle, CYMessageBox.CYButtons.ContinueCancel, CYMessageBox.CYIcon.Information) != DialogResult.OK)
                    {
                        combobox.SelectedIndex = 0;
                        return;
                    }
                    falg = 1;
                }
                Oldlable.BackColor = Color.Gray;
                Oldlable.Tag = 1;
            }
            else if (combobox.SelectedIndex == 0)
            {
                Oldlable.BackColor = Color.Transparent;
                Oldlable.BorderStyle = BorderStyle.FixedSingle;
                Oldlable.Tag = 0;
            }
            else
            {
                Oldlable.BackColor = Color.Transparent;
                Oldlable.Tag = "";
            }
        }
        /// <summary>
        /// Lists are parsed from '|'-separated strings. For example, Backupday "1|5|15", Fullday
        /// "1" and Incrementday "5" leave strTemp as ["15"] after the two removal passes, and that
        /// remainder becomes detail.DiffList.
        /// </summary>
        private void AddDayItem()
        {

            // These locals shadow the public fields of the same names, which this method leaves
            // untouched.
            ArrayList fullDay,incrementday,strTemp;
            string backup = "";
            if (detail.Type == "4")
            {
                fullDay = new ArrayList(detail.Fullday.Split('|'));
                incrementday = new ArrayList(detail.Incrementday.Split('|'));
                strTemp = new ArrayList(detail.Backupday.Split('|'));
                backup = detail.Backupday;
            }
            else
            {
                fullDay = new ArrayList();
                incrementday = new ArrayList();
                strTemp = new ArrayList();
            }
            for (int i = 0; i < fullDay.Count; i++)
            {
                for (int j = 0; j < strTemp.Count; j++)
                {
                    if (strTemp[j].ToString() == fullDay[i].ToString())
                    {
                        strTemp.RemoveAt(j);
                    }
                }
            }
            for (int i = 0; i < incrementday.Count; i++)
            {
                for (int j = 0; j < strTemp.Count; j++)
                {
                    if (strTemp[j].ToString() == incrementday[i].ToString())
                    {
                        strTemp.RemoveAt(j);
                    }
                }
            }
            // Assigned before the grid is built, so detail carries the leftover days even if the
            // user never touches the grid.
            detail.DiffList = strTemp;
            int x = 18;
            int y = 10;
            // The grid follows the current month's length, 28 to 31 days, not any month stored on
            // detail.
            int Days = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
            for (int i = 0; i < Days; i++)
            {
                bool unlisted = true;
                // Each day gets a checkbox named by its number and a label named "lbl" plus the
                // number, so panel1.Controls[label.Text] in lbl_Click finds the checkbox and not
                // the label.
                CheckBox ck = new CheckBox();
                Label lbl = new Label();
                lbl.Text = (i + 1).ToString();
                lbl.Name = "lbl" + (i + 1).ToString();
                lbl.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                ck.Text = "";
                ck.Name = (i + 1).ToString();
                lbl.AutoSize = false;
                lbl.Size = new Size(28, 18);
                lbl.TextAlign = ContentAlignment.MiddleCenter;
                lbl.Cursor = Cursors.Hand;
                ck.AutoSize = true;
                ck.BackColor = Color.Transparent;
                lbl.Click += new EventHandler(this.lbl_Click);
                // The handler is wired to Click, so it runs after the check state has toggled and
                // only for user clicks, not for the Checked assignments below.
                ck.Click += new EventHandler(day_CheckedChanged);
                // backup is non-empty only for a saved type "4" schedule; otherwise every day takes
                // the default layout below.
                if (backup != "")
                {
                    // A day found in several lists keeps the styling of the last matching loop:
                    // full first, then incremental, then leftover (LightGray, Tag 0).
                    for (int j = 0; j < fullDay.Count; j++)
                    {
                        if ((i + 1).ToString() == fullDay[j].ToString())
                        {
                            lbl.Tag = 1;
                            lbl.BackColor = Color.Gray;
                            lbl.ForeColor = Color.White;
                            ck.Checked = true;
                            unlisted = false;
                        }
                    }
                    for (int j = 0; j < incrementday.Count; j++)
                    {
                        if ((i + 1).ToString() == incrementday[j].ToString())
                        {
                            lbl.Tag = 0;
                            lbl.BackColor = Color.Transparent;
                            lbl.BorderStyle = BorderStyle.FixedSingle;
                            lbl.ForeColor = Color.Black;
                            ck.Checked = true;
                            unlisted = false;
                        }
                    }
                    for (int j = 0; j < strTemp.Count; j++)
                    {
                        if ((i + 1).ToString() == strTemp[j].ToString())
                        {
                            lbl.Tag = 0;
                            lbl.BackColor = Color.LightGray;
                            lbl.ForeColor = Color.Black;
                            ck.Checked = true;
                            unlisted = false;
                        }
                    }
                    // A day in no list keeps default colours and an unchecked box, with Tag 0.
                    if (unlisted)
                    {
                        lbl.Tag = 0;
                    }
                }
                else
                {
                    if (i == 0)
                    {

                        lbl.Tag = 1;
                        lbl.BackColor = Color.Gray;
                        lbl.ForeColor = Color.White;
                        ck.Checked = true;
                    }
                    else
                    {
                        lbl.Tag = 0;
                        lbl.BackColor = Color.Transparent;
                        lbl.BorderStyle = BorderStyle.FixedSingle;
                        lbl.ForeColor = Color.Black;
                        ck.Checked = true;
                    }
                }
                // The checkbox carries its label in Tag, which is how day_CheckedChanged reaches
                // the label to restyle.
                ck.Tag = lbl;
                // Rows hold seven days. Indexes 0 to 6 use y 10, and each later row restarts x at
                // 18 and adds 30 to y. For example, day 9 (i 8) sits in the second row with its
                // checkbox at (62, 40) and its label at (77, 39).
                if (i > 6 && i < 14)
                {
                    if (i == 7)
                    {
                        x = 18; y = 10;
                    }
                    ck.Location = new Point(x, y + 30);
                    lbl.Location = new Point(x + 15, y + 29);
                }
                else if (i > 13 && i < 21)
                {
                    if (i == 14)
                    {
                        x = 18; y = 10;
                    }
                    ck.Location = new Point(x, y + 60);
                    lbl.Location = new Point(x + 15, y + 59);
                }
                else if (i > 20 && i < 28)
                {
                    if (i == 21)
                    {
                        x = 18; y = 10;
                    }
                    ck.Location = new Point(x, y + 90);
                    lbl.Location = new Point(x + 15, y + 89);
                }
                else if (i > 27)
                {
                    if (i == 28)
                    {
                        x = 18; y = 10;
                    }
                    ck.Location = new Point(x, y + 120);
                    lbl.Location = new Point(x + 15, y + 119);
                }
                else
                {
                    ck.Location = new Point(x, y);
                    lbl.Location = new Point(x + 15, y - 1);
                }
                this.panel1.Controls.Add(ck);
                this.panel1.Controls.Add(lbl);
                // Columns are 44 pixels apart.
                x = x + 44;
            }
        }
        /// <summary>
        /// Restores the previous label's colours, highlights this one in bold blue with its number
        /// as the tooltip, and, for a checked day, selects its type in cbo_MonthChose. When the
        /// index changes, that selection raises cbo_MonthChose_SelectedIndexChanged, which
        /// re-applies the type and can show the full-backup message while falg is 0.
        /// </summary>
        private void lbl_Click(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            // A repeated click on the same day skips the restore step.
            if (Oldlable.Text != label.Text)
            {
                if (Oldlable.Tag.ToString() == "1")
                {
                    Oldlable.ForeColor = Color.White;
                }
                else
                {
                    Oldlable.ForeColor = Color.Black;
                    Oldlable.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                }
            }
            label.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            label.ForeColor = Color.Blue;
            toolTip1.SetToolTip(label, label.Text);
            Oldlable = label;
            ComboBox cbo = this.Controls["cbo_MonthChose"] as ComboBox;
            CheckBox ck = this.panel1.Controls[label.Text] as CheckBox;
            if (ck.Checked)
            {
                // Tag 0 or 1 is used directly as the combo index, so day tags and combo item order
                // must stay aligned. A one-item combo (Backtype "7", full only) has no index 1.
                cbo.SelectedIndex = Math.Min(int.Parse(label.Tag.ToString()), cbo.Items.Count - 1);
            }
        }

        /// <summary>
        /// Restyles the clicked day's label from its Tag, then makes its text bold blue as the
        /// current day and resets the previous label to black. Unchecking a box changes nothing.
        /// </summary>
        private void day_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox ck = (CheckBox)sender;
            if (ck.Checked)
            {
                Label lb = ck.Tag as Label;
                if (lb.Tag.ToString() == "0")
                {
                    lb.BackColor = Color.Transparent;
                    lb.BorderStyle = BorderStyle.FixedSingle;
                    lb.ForeColor = Color.Black;
                }
                else if (lb.Tag.ToString() == "1")
                {
                    lb.BackColor = Color.Gray;
                    lb.ForeColor = Color.White;
                }
                else
                {
                    lb.BackColor = Color.LightGray;
                    lb.ForeColor = Color.White;
                }
                lb.ForeColor = Color.Blue;
                lb.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
                toolTip1.SetToolTip(lb, lb.Text);
                if (Oldlable.Text != lb.Text)
                {
                    Oldlable.ForeColor = Color.Black;
                }
                Oldlable = lb;
            }
        }
        /// <summary>
        /// detail.Hour receives the two-digit item text, such as "07".
        /// </summary>
        private void cbo_H_SelectedIndexChanged(object sender, EventArgs e)
        {
            detail.Hour = cbo_H.SelectedItem.ToString();
        }
        /// <summary>
        /// detail.Minute receives the two-digit item text, "00" to "59".
        /// </summary>
        private void cbo_M_SelectedIndexChanged(object sender, EventArgs e)
        {
            detail.Minute = cbo_M.SelectedItem.ToString();
        }
    }
}
