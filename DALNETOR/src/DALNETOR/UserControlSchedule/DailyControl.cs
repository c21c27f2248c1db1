using System;
using System.Windows.Forms;

namespace DALNETOR.UserControlSchedule
{
    /// <summary>
    /// Daily schedule: the start time, written to detail at once, and the clone type, which
    /// Schedule.SubmitDaily reads from cbo_MonthChose (index 0 incremental, any other full).
    /// </summary>
    public partial class DailyControl : UserControl
    {
        private PorjDetail detail;

        public DailyControl()
        {
            InitializeComponent();
        }

        public DailyControl(PorjDetail detail)
        {
            InitializeComponent();
            this.detail = detail;
        }

        private void DailyControl_Load(object sender, EventArgs e)
        {
            lbl_Time.Text = ReadXmlSource.ReadNodeString(0, "Cont1_StartTime");
            lbl_h.Text = ReadXmlSource.ReadNodeString(0, "Cont1_Hour");
            lbl_m.Text = ReadXmlSource.ReadNodeString(0, "Cont1_Second");
            lbl_DailyUse.Text = ReadXmlSource.ReadNodeString(1, "GroupJobsDetailType");
            // Backtype "7" only clones in full, as in the weekly and monthly controls.
            if (detail.Backtype != "7")
            {
                cbo_MonthChose.Items.Add(ReadXmlSource.ReadNodeString(1, "FileBackup_IBP_Title"));
            }
            cbo_MonthChose.Items.Add(ReadXmlSource.ReadNodeString(1, "Backup_Schedule_Full_Backup"));
            // Fullday "1" with Incrementday "0" is a daily full clone, as SubmitDaily writes it.
            cbo_MonthChose.SelectedIndex = detail.Fullday == "1" && detail.Incrementday == "0" ? cbo_MonthChose.Items.Count - 1 : 0;
            // Selecting the stored items raises the handlers, which write the same values back.
            cbo_H.Text = detail.Hour;
            cbo_M.Text = detail.Minute;
        }

        private void cbo_H_SelectedIndexChanged(object sender, EventArgs e)
        {
            detail.Hour = cbo_H.SelectedItem.ToString();
        }

        private void cbo_M_SelectedIndexChanged(object sender, EventArgs e)
        {
            detail.Minute = cbo_M.SelectedItem.ToString();
        }
    }
}
