namespace DALNETOR.UserControlSchedule
{
    partial class OneTimeControl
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
            this.lbl_Time = new System.Windows.Forms.Label();
            this.cbo_H = new System.Windows.Forms.ComboBox();
            this.lbl_h = new System.Windows.Forms.Label();
            this.cbo_M = new System.Windows.Forms.ComboBox();
            this.lbl_m = new System.Windows.Forms.Label();
            this.lbl_Date = new System.Windows.Forms.Label();
            this.dtp_Date = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // lbl_Date
            // 
            this.lbl_Date.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_Date.Location = new System.Drawing.Point(1, -1);
            this.lbl_Date.Name = "lbl_Date";
            this.lbl_Date.Size = new System.Drawing.Size(84, 35);
            this.lbl_Date.TabIndex = 17;
            this.lbl_Date.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtp_Date
            // 
            this.dtp_Date.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dtp_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_Date.Location = new System.Drawing.Point(88, 5);
            this.dtp_Date.Name = "dtp_Date";
            this.dtp_Date.Size = new System.Drawing.Size(142, 22);
            this.dtp_Date.TabIndex = 18;
            this.dtp_Date.ValueChanged += new System.EventHandler(this.dtp_Date_ValueChanged);
            // 
            // lbl_Time
            // 
            this.lbl_Time.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_Time.Location = new System.Drawing.Point(1, 39);
            this.lbl_Time.Name = "lbl_Time";
            this.lbl_Time.Size = new System.Drawing.Size(84, 35);
            this.lbl_Time.TabIndex = 19;
            this.lbl_Time.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbo_H
            // 
            this.cbo_H.DropDownHeight = 80;
            this.cbo_H.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_H.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbo_H.FormattingEnabled = true;
            this.cbo_H.IntegralHeight = false;
            this.cbo_H.Items.AddRange(new object[] {
            "00", "01", "02", "03", "04", "05", "06", "07", "08", "09",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23"});
            this.cbo_H.Location = new System.Drawing.Point(88, 45);
            this.cbo_H.Name = "cbo_H";
            this.cbo_H.Size = new System.Drawing.Size(51, 22);
            this.cbo_H.TabIndex = 20;
            this.cbo_H.SelectedIndexChanged += new System.EventHandler(this.cbo_H_SelectedIndexChanged);
            // 
            // lbl_h
            // 
            this.lbl_h.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_h.Location = new System.Drawing.Point(142, 38);
            this.lbl_h.Name = "lbl_h";
            this.lbl_h.Size = new System.Drawing.Size(58, 37);
            this.lbl_h.TabIndex = 21;
            this.lbl_h.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbo_M
            // 
            this.cbo_M.DropDownHeight = 80;
            this.cbo_M.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_M.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbo_M.FormattingEnabled = true;
            this.cbo_M.IntegralHeight = false;
            this.cbo_M.Items.AddRange(new object[] {
            "00", "01", "02", "03", "04", "05", "06", "07", "08", "09",
            "10", "11", "12", "13", "14", "15", "16", "17", "18", "19",
            "20", "21", "22", "23", "24", "25", "26", "27", "28", "29",
            "30", "31", "32", "33", "34", "35", "36", "37", "38", "39",
            "40", "41", "42", "43", "44", "45", "46", "47", "48", "49",
            "50", "51", "52", "53", "54", "55", "56", "57", "58", "59"});
            this.cbo_M.Location = new System.Drawing.Point(200, 45);
            this.cbo_M.Name = "cbo_M";
            this.cbo_M.Size = new System.Drawing.Size(51, 22);
            this.cbo_M.TabIndex = 22;
            this.cbo_M.SelectedIndexChanged += new System.EventHandler(this.cbo_M_SelectedIndexChanged);
            // 
            // lbl_m
            // 
            this.lbl_m.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_m.Location = new System.Drawing.Point(256, 41);
            this.lbl_m.Name = "lbl_m";
            this.lbl_m.Size = new System.Drawing.Size(92, 31);
            this.lbl_m.TabIndex = 23;
            this.lbl_m.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OneTimeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lbl_Time);
            this.Controls.Add(this.cbo_H);
            this.Controls.Add(this.lbl_h);
            this.Controls.Add(this.cbo_M);
            this.Controls.Add(this.lbl_m);
            this.Controls.Add(this.lbl_Date);
            this.Controls.Add(this.dtp_Date);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "OneTimeControl";
            this.Size = new System.Drawing.Size(359, 262);
            this.Load += new System.EventHandler(this.OneTimeControl_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbl_Time;
        private System.Windows.Forms.ComboBox cbo_H;
        private System.Windows.Forms.Label lbl_h;
        private System.Windows.Forms.ComboBox cbo_M;
        private System.Windows.Forms.Label lbl_m;
        private System.Windows.Forms.Label lbl_Date;
        private System.Windows.Forms.DateTimePicker dtp_Date;
    }
}
