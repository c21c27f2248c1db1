namespace DALNETOR.UserControlSchedule
{
    partial class WeeklyControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbo_ChoseWeek = new System.Windows.Forms.ComboBox();
            this.lbl_Weeks = new System.Windows.Forms.Label();
            this.lbl_Every_Week = new System.Windows.Forms.Label();
            this.lbl_m = new System.Windows.Forms.Label();
            this.cbo_M = new System.Windows.Forms.ComboBox();
            this.lbl_h = new System.Windows.Forms.Label();
            this.lbl_Time = new System.Windows.Forms.Label();
            this.cbo_H = new System.Windows.Forms.ComboBox();
            this.lbl_DailyUse = new System.Windows.Forms.Label();
            this.pan_CheckBox = new System.Windows.Forms.Panel();
            this.chb_Workdays = new System.Windows.Forms.CheckBox();
            this.chb_AllDays = new System.Windows.Forms.CheckBox();
            this.cbo_MonthChose = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pan_CheckBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbo_ChoseWeek
            // 
            this.cbo_ChoseWeek.DropDownHeight = 80;
            this.cbo_ChoseWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_ChoseWeek.DropDownWidth = 20;
            this.cbo_ChoseWeek.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbo_ChoseWeek.FormattingEnabled = true;
            this.cbo_ChoseWeek.IntegralHeight = false;
            this.cbo_ChoseWeek.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cbo_ChoseWeek.Location = new System.Drawing.Point(55, 51);
            this.cbo_ChoseWeek.Name = "cbo_ChoseWeek";
            this.cbo_ChoseWeek.Size = new System.Drawing.Size(51, 22);
            this.cbo_ChoseWeek.TabIndex = 14;
            this.cbo_ChoseWeek.SelectedIndexChanged += new System.EventHandler(this.cbo_ChoseWeek_SelectedIndexChanged);
            // 
            // lbl_Weeks
            // 
            this.lbl_Weeks.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_Weeks.Location = new System.Drawing.Point(112, 47);
            this.lbl_Weeks.Name = "lbl_Weeks";
            this.lbl_Weeks.Size = new System.Drawing.Size(92, 31);
            this.lbl_Weeks.TabIndex = 13;
            this.lbl_Weeks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Every_Week
            // 
            this.lbl_Every_Week.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_Every_Week.Location = new System.Drawing.Point(2, 47);
            this.lbl_Every_Week.Name = "lbl_Every_Week";
            this.lbl_Every_Week.Size = new System.Drawing.Size(50, 31);
            this.lbl_Every_Week.TabIndex = 12;
            this.lbl_Every_Week.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_m
            // 
            this.lbl_m.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_m.Location = new System.Drawing.Point(256, 1);
            this.lbl_m.Name = "lbl_m";
            this.lbl_m.Size = new System.Drawing.Size(92, 31);
            this.lbl_m.TabIndex = 33;
            this.lbl_m.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_M
            // 
            this.cbo_M.DropDownHeight = 80;
            this.cbo_M.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_M.DropDownWidth = 20;
            this.cbo_M.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbo_M.FormattingEnabled = true;
            this.cbo_M.IntegralHeight = false;
            this.cbo_M.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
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
            "59"});
            this.cbo_M.Location = new System.Drawing.Point(200, 5);
            this.cbo_M.Name = "cbo_M";
            this.cbo_M.Size = new System.Drawing.Size(51, 22);
            this.cbo_M.TabIndex = 32;
            this.cbo_M.SelectedIndexChanged += new System.EventHandler(this.cbo_M_SelectedIndexChanged);
            // 
            // lbl_h
            // 
            this.lbl_h.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_h.Location = new System.Drawing.Point(142, -2);
            this.lbl_h.Name = "lbl_h";
            this.lbl_h.Size = new System.Drawing.Size(58, 37);
            this.lbl_h.TabIndex = 31;
            this.lbl_h.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Time
            // 
            this.lbl_Time.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_Time.Location = new System.Drawing.Point(1, -1);
            this.lbl_Time.Name = "lbl_Time";
            this.lbl_Time.Size = new System.Drawing.Size(84, 35);
            this.lbl_Time.TabIndex = 30;
            this.lbl_Time.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbo_H
            // 
            this.cbo_H.DropDownHeight = 80;
            this.cbo_H.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_H.DropDownWidth = 20;
            this.cbo_H.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbo_H.FormattingEnabled = true;
            this.cbo_H.IntegralHeight = false;
            this.cbo_H.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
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
            "23"});
            this.cbo_H.Location = new System.Drawing.Point(88, 5);
            this.cbo_H.Name = "cbo_H";
            this.cbo_H.Size = new System.Drawing.Size(51, 22);
            this.cbo_H.TabIndex = 29;
            this.cbo_H.SelectedIndexChanged += new System.EventHandler(this.cbo_H_SelectedIndexChanged);
            // 
            // lbl_DailyUse
            // 
            this.lbl_DailyUse.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DailyUse.Location = new System.Drawing.Point(4, 228);
            this.lbl_DailyUse.Name = "lbl_DailyUse";
            this.lbl_DailyUse.Size = new System.Drawing.Size(55, 25);
            this.lbl_DailyUse.TabIndex = 34;
            this.lbl_DailyUse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pan_CheckBox
            // 
            this.pan_CheckBox.Controls.Add(this.chb_Workdays);
            this.pan_CheckBox.Controls.Add(this.chb_AllDays);
            this.pan_CheckBox.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pan_CheckBox.Location = new System.Drawing.Point(0, 78);
            this.pan_CheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.pan_CheckBox.Name = "pan_CheckBox";
            this.pan_CheckBox.Size = new System.Drawing.Size(355, 143);
            this.pan_CheckBox.TabIndex = 35;
            // 
            // chb_Workdays
            // 
            this.chb_Workdays.AutoSize = true;
            this.chb_Workdays.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chb_Workdays.Location = new System.Drawing.Point(203, 120);
            this.chb_Workdays.Margin = new System.Windows.Forms.Padding(2);
            this.chb_Workdays.Name = "chb_Workdays";
            this.chb_Workdays.Size = new System.Drawing.Size(15, 14);
            this.chb_Workdays.TabIndex = 37;
            this.chb_Workdays.UseVisualStyleBackColor = true;
            this.chb_Workdays.Click += new System.EventHandler(this.chb_Workdays_Click);
            // 
            // chb_AllDays
            // 
            this.chb_AllDays.AutoSize = true;
            this.chb_AllDays.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chb_AllDays.Location = new System.Drawing.Point(40, 120);
            this.chb_AllDays.Margin = new System.Windows.Forms.Padding(2);
            this.chb_AllDays.Name = "chb_AllDays";
            this.chb_AllDays.Size = new System.Drawing.Size(15, 14);
            this.chb_AllDays.TabIndex = 36;
            this.chb_AllDays.UseVisualStyleBackColor = true;
            this.chb_AllDays.Click += new System.EventHandler(this.chb_AllDays_Click);
            // 
            // cbo_MonthChose
            // 
            this.cbo_MonthChose.DropDownHeight = 80;
            this.cbo_MonthChose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_MonthChose.DropDownWidth = 120;
            this.cbo_MonthChose.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbo_MonthChose.FormattingEnabled = true;
            this.cbo_MonthChose.IntegralHeight = false;
            this.cbo_MonthChose.Location = new System.Drawing.Point(66, 229);
            this.cbo_MonthChose.Name = "cbo_MonthChose";
            this.cbo_MonthChose.Size = new System.Drawing.Size(142, 22);
            this.cbo_MonthChose.TabIndex = 36;
            this.cbo_MonthChose.SelectedIndexChanged += new System.EventHandler(this.cbo_MonthChose_SelectedIndexChanged);
            // 
            // WeeklyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.cbo_MonthChose);
            this.Controls.Add(this.pan_CheckBox);
            this.Controls.Add(this.lbl_DailyUse);
            this.Controls.Add(this.lbl_m);
            this.Controls.Add(this.cbo_M);
            this.Controls.Add(this.lbl_h);
            this.Controls.Add(this.lbl_Time);
            this.Controls.Add(this.cbo_H);
            this.Controls.Add(this.cbo_ChoseWeek);
            this.Controls.Add(this.lbl_Weeks);
            this.Controls.Add(this.lbl_Every_Week);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "WeeklyControl";
            this.Size = new System.Drawing.Size(359, 262);
            this.Load += new System.EventHandler(this.WeeklyControl_Load);
            this.pan_CheckBox.ResumeLayout(false);
            this.pan_CheckBox.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ComboBox cbo_ChoseWeek;
        private System.Windows.Forms.Label lbl_Weeks;
        private System.Windows.Forms.Label lbl_Every_Week;
        private System.Windows.Forms.Label lbl_m;
        private System.Windows.Forms.Label lbl_h;
        private System.Windows.Forms.Label lbl_Time;
        private System.Windows.Forms.Label lbl_DailyUse;
        private System.Windows.Forms.CheckBox chb_Workdays;
        private System.Windows.Forms.CheckBox chb_AllDays;
        public System.Windows.Forms.Panel pan_CheckBox;
        public System.Windows.Forms.ComboBox cbo_M;
        public System.Windows.Forms.ComboBox cbo_H;
        private System.Windows.Forms.ComboBox cbo_MonthChose;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
