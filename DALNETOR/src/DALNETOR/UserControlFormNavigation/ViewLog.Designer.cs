namespace DALNETOR.UserControlFormNavigation
{
    partial class ViewLog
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewLog));
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_main = new System.Windows.Forms.Label();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.lv_Log = new System.Windows.Forms.ListView();
            this.col_Type = new System.Windows.Forms.ColumnHeader();
            this.col_Time = new System.Windows.Forms.ColumnHeader();
            this.col_Source = new System.Windows.Forms.ColumnHeader();
            this.col_Job = new System.Windows.Forms.ColumnHeader();
            this.col_Msg = new System.Windows.Forms.ColumnHeader();
            this.Btn_Previous = new System.Windows.Forms.Button();
            this.Btn_Detail = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(101)))), ((int)(((byte)(182)))));
            this.label5.Location = new System.Drawing.Point(9, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(569, 1);
            this.label5.TabIndex = 60;
            // 
            // lbl_main
            // 
            this.lbl_main.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.lbl_main.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(101)))), ((int)(((byte)(182)))));
            this.lbl_main.Location = new System.Drawing.Point(7, 3);
            this.lbl_main.Name = "lbl_main";
            this.lbl_main.Size = new System.Drawing.Size(410, 24);
            this.lbl_main.TabIndex = 51;
            // 
            // lbl_Title
            // 
            this.lbl_Title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Title.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_Title.Location = new System.Drawing.Point(10, 37);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(558, 30);
            this.lbl_Title.TabIndex = 91;
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lv_Log
            // 
            this.lv_Log.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lv_Log.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.col_Type, this.col_Time, this.col_Source, this.col_Job, this.col_Msg });
            this.lv_Log.Font = new System.Drawing.Font("Arial", 9F);
            this.lv_Log.FullRowSelect = true;
            this.lv_Log.HideSelection = false;
            this.lv_Log.Location = new System.Drawing.Point(12, 74);
            this.lv_Log.MultiSelect = false;
            this.lv_Log.Name = "lv_Log";
            this.lv_Log.Size = new System.Drawing.Size(556, 400);
            this.lv_Log.TabIndex = 93;
            this.lv_Log.View = System.Windows.Forms.View.Details;
            this.lv_Log.ItemActivate += new System.EventHandler(this.Btn_Detail_Click);
            this.col_Type.Width = 85;
            this.col_Time.Width = 125;
            this.col_Source.Width = 80;
            this.col_Job.Width = 95;
            this.col_Msg.Width = 165;
            // 
            // Btn_Previous
            // 
            this.Btn_Previous.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Previous.AutoEllipsis = true;
            this.Btn_Previous.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Previous.BackgroundImage")));
            this.Btn_Previous.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Previous.FlatAppearance.BorderSize = 0;
            this.Btn_Previous.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Previous.Font = new System.Drawing.Font("Arial", 9F);
            this.Btn_Previous.ForeColor = System.Drawing.Color.White;
            this.Btn_Previous.Location = new System.Drawing.Point(415, 490);
            this.Btn_Previous.Name = "Btn_Previous";
            this.Btn_Previous.Size = new System.Drawing.Size(75, 24);
            this.Btn_Previous.TabIndex = 0;
            this.Btn_Previous.UseVisualStyleBackColor = true;
            this.Btn_Previous.Click += new System.EventHandler(this.Btn_Previous_Click);
            this.Btn_Previous.MouseEnter += new System.EventHandler(Controler.ButtonImage.Btn_MouseEnter);
            this.Btn_Previous.MouseLeave += new System.EventHandler(Controler.ButtonImage.Btn_MouseLeave);
            // 
            // Btn_Detail
            // 
            this.Btn_Detail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Detail.AutoEllipsis = true;
            this.Btn_Detail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Detail.BackgroundImage")));
            this.Btn_Detail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Detail.FlatAppearance.BorderSize = 0;
            this.Btn_Detail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Detail.Font = new System.Drawing.Font("Arial", 9F);
            this.Btn_Detail.ForeColor = System.Drawing.Color.White;
            this.Btn_Detail.Location = new System.Drawing.Point(496, 490);
            this.Btn_Detail.Name = "Btn_Detail";
            this.Btn_Detail.Size = new System.Drawing.Size(75, 24);
            this.Btn_Detail.TabIndex = 1;
            this.Btn_Detail.UseVisualStyleBackColor = true;
            this.Btn_Detail.Click += new System.EventHandler(this.Btn_Detail_Click);
            this.Btn_Detail.MouseEnter += new System.EventHandler(Controler.ButtonImage.Btn_MouseEnter);
            this.Btn_Detail.MouseLeave += new System.EventHandler(Controler.ButtonImage.Btn_MouseLeave);
            // 
            // ViewLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lv_Log);
            this.Controls.Add(this.Btn_Previous);
            this.Controls.Add(this.Btn_Detail);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbl_main);
            this.Name = "ViewLog";
            this.Size = new System.Drawing.Size(587, 538);
            this.Load += new System.EventHandler(this.ViewLog_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_main;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.ListView lv_Log;
        private System.Windows.Forms.ColumnHeader col_Type;
        private System.Windows.Forms.ColumnHeader col_Time;
        private System.Windows.Forms.ColumnHeader col_Source;
        private System.Windows.Forms.ColumnHeader col_Job;
        private System.Windows.Forms.ColumnHeader col_Msg;
        private System.Windows.Forms.Button Btn_Previous;
        private System.Windows.Forms.Button Btn_Detail;
    }
}
