using System;
using System.Windows.Forms;

namespace DALNETOR.UserControlSchedule
{
    /// <summary>
    /// One-time schedule: the date and the start time, written to detail at once (Year four
    /// digits, Month, Day, Hour and Minute two), as Schedule.SubmitOneTime joins them.
    /// </summary>
    public partial class OneTimeControl : UserControl
    {
        private PorjDetail detail;

        public OneTimeControl()
        {
            InitializeComponent();
        }

        public OneTimeControl(PorjDetail detail)
        {
            InitializeComponent();
            this.detail = detail;
        }

        private void OneTimeControl_Load(object sender, EventArgs e)
        {
            lbl_Date.Text = ReadXmlSource.ReadNodeString(0, "Cont1_Date");
            lbl_Time.Text = ReadXmlSource.ReadNodeString(0, "Cont1_StartTime");
            lbl_h.Text = ReadXmlSource.ReadNodeString(0, "Cont1_Hour");
            lbl_m.Text = ReadXmlSource.ReadNodeString(0, "Cont1_Second");
            // A stored date is shown again; without one the picker keeps today. The shown date is
            // written at once, so OK without a change still stores it.
            DateTime date;
            if (DateTime.TryParse(detail.Year + "-" + detail.Month + "-" + detail.Day, out date))
            {
                dtp_Date.Value = date;
            }
            dtp_Date_ValueChanged(null, null);
            cbo_H.Text = detail.Hour;
            cbo_M.Text = detail.Minute;
        }

        private void dtp_Date_ValueChanged(object sender, EventArgs e)
        {
            detail.Year = dtp_Date.Value.Year.ToString();
            detail.Month = dtp_Date.Value.Month.ToString("00");
            detail.Day = dtp_Date.Value.Day.ToString("00");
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
