namespace WindowsFormsApplication1
{
    partial class UserControl2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl2));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_diskType = new System.Windows.Forms.Label();
            this.lbl_Disk_TotSize = new System.Windows.Forms.Label();
            this.lbl_Disk_Name = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.Resize_Table_Text_DriveLetter = new System.Windows.Forms.Label();
            this.Resize_Table_Text_MaxSize = new System.Windows.Forms.Label();
            this.Resize_Table_Text_MinSize = new System.Windows.Forms.Label();
            this.txt_NewSize = new System.Windows.Forms.TextBox();
            this.Resize_Table_Text_NewSize = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lbl_letter = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbl_Max = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbl_Min = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbl_unVloume = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Location = new System.Drawing.Point(69, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(481, 65);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(21, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(29, 33);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_diskType
            // 
            this.lbl_diskType.BackColor = System.Drawing.Color.Transparent;
            this.lbl_diskType.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_diskType.Location = new System.Drawing.Point(4, 53);
            this.lbl_diskType.Name = "lbl_diskType";
            this.lbl_diskType.Size = new System.Drawing.Size(61, 13);
            this.lbl_diskType.TabIndex = 2;
            this.lbl_diskType.Text = "Batic";
            this.lbl_diskType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Disk_TotSize
            // 
            this.lbl_Disk_TotSize.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Disk_TotSize.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Disk_TotSize.Location = new System.Drawing.Point(4, 68);
            this.lbl_Disk_TotSize.Name = "lbl_Disk_TotSize";
            this.lbl_Disk_TotSize.Size = new System.Drawing.Size(61, 13);
            this.lbl_Disk_TotSize.TabIndex = 3;
            this.lbl_Disk_TotSize.Text = "500.00GB";
            this.lbl_Disk_TotSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Disk_Name
            // 
            this.lbl_Disk_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Disk_Name.BackColor = System.Drawing.Color.White;
            this.lbl_Disk_Name.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Disk_Name.Location = new System.Drawing.Point(3, 2);
            this.lbl_Disk_Name.Name = "lbl_Disk_Name";
            this.lbl_Disk_Name.Size = new System.Drawing.Size(544, 15);
            this.lbl_Disk_Name.TabIndex = 4;
            this.lbl_Disk_Name.Text = "DiskName";
            this.lbl_Disk_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(550, 195);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Btn_Save);
            this.panel2.Controls.Add(this.Resize_Table_Text_DriveLetter);
            this.panel2.Controls.Add(this.Resize_Table_Text_MaxSize);
            this.panel2.Controls.Add(this.Resize_Table_Text_MinSize);
            this.panel2.Controls.Add(this.txt_NewSize);
            this.panel2.Controls.Add(this.Resize_Table_Text_NewSize);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.lbl_letter);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.lbl_Max);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.lbl_Min);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(544, 175);
            this.panel2.TabIndex = 0;
            // 
            // Btn_Save
            // 
            this.Btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Save.AutoEllipsis = true;
            this.Btn_Save.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Save.BackgroundImage")));
            this.Btn_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Save.FlatAppearance.BorderSize = 0;
            this.Btn_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Save.Font = new System.Drawing.Font("Arial", 9F);
            this.Btn_Save.ForeColor = System.Drawing.Color.White;
            this.Btn_Save.Location = new System.Drawing.Point(442, 120);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(75, 24);
            this.Btn_Save.TabIndex = 93;
            this.Btn_Save.Text = "set";
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Previous_Click);
            // 
            // Resize_Table_Text_DriveLetter
            // 
            this.Resize_Table_Text_DriveLetter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Resize_Table_Text_DriveLetter.Location = new System.Drawing.Point(15, 3);
            this.Resize_Table_Text_DriveLetter.Name = "Resize_Table_Text_DriveLetter";
            this.Resize_Table_Text_DriveLetter.Size = new System.Drawing.Size(160, 31);
            this.Resize_Table_Text_DriveLetter.TabIndex = 14;
            this.Resize_Table_Text_DriveLetter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Resize_Table_Text_MaxSize
            // 
            this.Resize_Table_Text_MaxSize.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Resize_Table_Text_MaxSize.Location = new System.Drawing.Point(15, 41);
            this.Resize_Table_Text_MaxSize.Name = "Resize_Table_Text_MaxSize";
            this.Resize_Table_Text_MaxSize.Size = new System.Drawing.Size(160, 31);
            this.Resize_Table_Text_MaxSize.TabIndex = 15;
            this.Resize_Table_Text_MaxSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Resize_Table_Text_MinSize
            // 
            this.Resize_Table_Text_MinSize.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Resize_Table_Text_MinSize.Location = new System.Drawing.Point(15, 77);
            this.Resize_Table_Text_MinSize.Name = "Resize_Table_Text_MinSize";
            this.Resize_Table_Text_MinSize.Size = new System.Drawing.Size(160, 31);
            this.Resize_Table_Text_MinSize.TabIndex = 16;
            this.Resize_Table_Text_MinSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_NewSize
            // 
            this.txt_NewSize.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_NewSize.Location = new System.Drawing.Point(208, 122);
            this.txt_NewSize.MaxLength = 10;
            this.txt_NewSize.Name = "txt_NewSize";
            this.txt_NewSize.Size = new System.Drawing.Size(76, 21);
            this.txt_NewSize.TabIndex = 13;
            this.txt_NewSize.TabStop = false;
            this.txt_NewSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_NewSize_KeyPress);
            // 
            // Resize_Table_Text_NewSize
            // 
            this.Resize_Table_Text_NewSize.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Resize_Table_Text_NewSize.Location = new System.Drawing.Point(15, 114);
            this.Resize_Table_Text_NewSize.Name = "Resize_Table_Text_NewSize";
            this.Resize_Table_Text_NewSize.Size = new System.Drawing.Size(160, 31);
            this.Resize_Table_Text_NewSize.TabIndex = 17;
            this.Resize_Table_Text_NewSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(298, 122);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 20);
            this.label10.TabIndex = 23;
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_letter
            // 
            this.lbl_letter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_letter.Location = new System.Drawing.Point(206, 11);
            this.lbl_letter.Name = "lbl_letter";
            this.lbl_letter.Size = new System.Drawing.Size(81, 20);
            this.lbl_letter.TabIndex = 18;
            this.lbl_letter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(298, 85);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(34, 20);
            this.label9.TabIndex = 22;
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Max
            // 
            this.lbl_Max.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Max.Location = new System.Drawing.Point(206, 49);
            this.lbl_Max.Name = "lbl_Max";
            this.lbl_Max.Size = new System.Drawing.Size(81, 20);
            this.lbl_Max.TabIndex = 19;
            this.lbl_Max.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(298, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 20);
            this.label8.TabIndex = 21;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Min
            // 
            this.lbl_Min.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Min.Location = new System.Drawing.Point(206, 85);
            this.lbl_Min.Name = "lbl_Min";
            this.lbl_Min.Size = new System.Drawing.Size(81, 20);
            this.lbl_Min.TabIndex = 20;
            this.lbl_Min.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Location = new System.Drawing.Point(0, 107);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(550, 195);
            this.panel3.TabIndex = 1;
            // 
            // lbl_unVloume
            // 
            this.lbl_unVloume.BackColor = System.Drawing.Color.White;
            this.lbl_unVloume.Font = new System.Drawing.Font("Arial", 7.5F);
            this.lbl_unVloume.Location = new System.Drawing.Point(1, 87);
            this.lbl_unVloume.Name = "lbl_unVloume";
            this.lbl_unVloume.Size = new System.Drawing.Size(547, 18);
            this.lbl_unVloume.TabIndex = 5;
            this.lbl_unVloume.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_unVloume.Visible = false;
            // 
            // UserControl2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.lbl_unVloume);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.lbl_Disk_Name);
            this.Controls.Add(this.lbl_Disk_TotSize);
            this.Controls.Add(this.lbl_diskType);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Name = "UserControl2";
            this.Size = new System.Drawing.Size(550, 302);
            this.Load += new System.EventHandler(this.UserControl1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbl_diskType;
        private System.Windows.Forms.Label lbl_Disk_TotSize;
        private System.Windows.Forms.Label lbl_Disk_Name;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label Resize_Table_Text_DriveLetter;
        private System.Windows.Forms.Label Resize_Table_Text_MaxSize;
        private System.Windows.Forms.Label Resize_Table_Text_MinSize;
        private System.Windows.Forms.TextBox txt_NewSize;
        private System.Windows.Forms.Label Resize_Table_Text_NewSize;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbl_letter;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbl_Max;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbl_Min;
        private System.Windows.Forms.Button Btn_Save;
        private System.Windows.Forms.Label lbl_unVloume;
    }
}
