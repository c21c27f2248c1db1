namespace DALNETOR.UserControlFormNavigation
{
    partial class UserControlClone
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlClone));
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.lbl_CloneDrive = new System.Windows.Forms.LinkLabel();
            this.lbl_VM = new System.Windows.Forms.LinkLabel();
            this.lbl_Settings = new System.Windows.Forms.LinkLabel();
            this.lbl_Problems = new System.Windows.Forms.LinkLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip3 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip4 = new System.Windows.Forms.ToolTip(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.link_Mirr = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_Buy = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.link_logs = new System.Windows.Forms.LinkLabel();
            this.Btn_Logs = new EnhancedGlassButton.GlassButton();
            this.Btn_Mrr = new EnhancedGlassButton.GlassButton();
            this.Btn_Problems = new EnhancedGlassButton.GlassButton();
            this.Btn_Setting = new EnhancedGlassButton.GlassButton();
            this.Btn_VM = new EnhancedGlassButton.GlassButton();
            this.Btn_DC = new EnhancedGlassButton.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox6
            // 
            this.pictureBox6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(538, 4);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(145, 29);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 12;
            this.pictureBox6.TabStop = false;
            // 
            // lbl_CloneDrive
            // 
            this.lbl_CloneDrive.AutoSize = true;
            this.lbl_CloneDrive.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CloneDrive.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lbl_CloneDrive.LinkColor = System.Drawing.Color.FromArgb(49, 101, 182);
            this.lbl_CloneDrive.Location = new System.Drawing.Point(114, 38);
            this.lbl_CloneDrive.Name = "lbl_CloneDrive";
            this.lbl_CloneDrive.Size = new System.Drawing.Size(91, 16);
            this.lbl_CloneDrive.TabIndex = 21;
            this.lbl_CloneDrive.TabStop = true;
            this.lbl_CloneDrive.Text = "Clone Drive";
            this.lbl_CloneDrive.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_VM
            // 
            this.lbl_VM.AutoSize = true;
            this.lbl_VM.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_VM.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lbl_VM.LinkColor = System.Drawing.Color.FromArgb(49, 101, 182);
            this.lbl_VM.Location = new System.Drawing.Point(112, 248);
            this.lbl_VM.Name = "lbl_VM";
            this.lbl_VM.Size = new System.Drawing.Size(188, 16);
            this.lbl_VM.TabIndex = 22;
            this.lbl_VM.TabStop = true;
            this.lbl_VM.Text = "Clone/Convert to VM files";
            this.lbl_VM.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_Settings
            // 
            this.lbl_Settings.AutoSize = true;
            this.lbl_Settings.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Settings.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lbl_Settings.LinkColor = System.Drawing.Color.FromArgb(49, 101, 182);
            this.lbl_Settings.Location = new System.Drawing.Point(112, 179);
            this.lbl_Settings.Name = "lbl_Settings";
            this.lbl_Settings.Size = new System.Drawing.Size(140, 16);
            this.lbl_Settings.TabIndex = 23;
            this.lbl_Settings.TabStop = true;
            this.lbl_Settings.Text = "Advanced Settings";
            this.lbl_Settings.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_Problems
            // 
            this.lbl_Problems.AutoSize = true;
            this.lbl_Problems.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Problems.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lbl_Problems.LinkColor = System.Drawing.Color.FromArgb(49, 101, 182);
            this.lbl_Problems.Location = new System.Drawing.Point(112, 387);
            this.lbl_Problems.Name = "lbl_Problems";
            this.lbl_Problems.Size = new System.Drawing.Size(91, 16);
            this.lbl_Problems.TabIndex = 24;
            this.lbl_Problems.TabStop = true;
            this.lbl_Problems.Text = "Clone Drive";
            this.lbl_Problems.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 9F);
            this.label1.Location = new System.Drawing.Point(115, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(442, 40);
            this.label1.TabIndex = 25;
            this.label1.Text = "label1";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 9F);
            this.label2.Location = new System.Drawing.Point(113, 200);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(442, 39);
            this.label2.TabIndex = 26;
            this.label2.Text = "label2";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 9F);
            this.label3.Location = new System.Drawing.Point(113, 269);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(442, 39);
            this.label3.TabIndex = 27;
            this.label3.Text = "label3";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 9F);
            this.label4.Location = new System.Drawing.Point(113, 408);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(442, 52);
            this.label4.TabIndex = 28;
            this.label4.Text = "label4";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial", 9F);
            this.label5.Location = new System.Drawing.Point(113, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(442, 39);
            this.label5.TabIndex = 31;
            this.label5.Text = "label5";
            // 
            // link_Mirr
            // 
            this.link_Mirr.AutoSize = true;
            this.link_Mirr.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.link_Mirr.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.link_Mirr.LinkColor = System.Drawing.Color.FromArgb(49, 101, 182);
            this.link_Mirr.Location = new System.Drawing.Point(112, 109);
            this.link_Mirr.Name = "link_Mirr";
            this.link_Mirr.Size = new System.Drawing.Size(140, 16);
            this.link_Mirr.TabIndex = 30;
            this.link_Mirr.TabStop = true;
            this.link_Mirr.Text = "Advanced Settings";
            this.link_Mirr.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(19, 493);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(20, 20);
            this.panel1.TabIndex = 33;
            this.panel1.Visible = false;
            // 
            // lbl_Buy
            // 
            this.lbl_Buy.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_Buy.ForeColor = System.Drawing.Color.Black;
            this.lbl_Buy.Location = new System.Drawing.Point(41, 475);
            this.lbl_Buy.Name = "lbl_Buy";
            this.lbl_Buy.Size = new System.Drawing.Size(527, 58);
            this.lbl_Buy.TabIndex = 32;
            this.lbl_Buy.TabStop = true;
            this.lbl_Buy.Text = "This product is not licensed and is authorized for non-commercial use only. For commercial use, purchase a license. Buy Now\r\n";
            this.lbl_Buy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Buy.Visible = false;
            this.lbl_Buy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_Buy_LinkClicked);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Arial", 9F);
            this.label6.Location = new System.Drawing.Point(113, 339);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(442, 39);
            this.label6.TabIndex = 36;
            this.label6.Text = "label6";
            // 
            // link_logs
            // 
            this.link_logs.AutoSize = true;
            this.link_logs.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.link_logs.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.link_logs.LinkColor = System.Drawing.Color.FromArgb(49, 101, 182);
            this.link_logs.Location = new System.Drawing.Point(112, 318);
            this.link_logs.Name = "link_logs";
            this.link_logs.Size = new System.Drawing.Size(91, 16);
            this.link_logs.TabIndex = 35;
            this.link_logs.TabStop = true;
            this.link_logs.Text = "Clone Drive";
            this.link_logs.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Btn_Logs
            // 
            this.Btn_Logs.AlternativeFocusBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.Btn_Logs.BackColor = System.Drawing.Color.Cornsilk;
            this.Btn_Logs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Logs.GlowColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.Btn_Logs.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Logs.Image")));
            this.Btn_Logs.InnerBorderColor = System.Drawing.Color.Silver;
            this.Btn_Logs.Location = new System.Drawing.Point(37, 318);
            this.Btn_Logs.Name = "Btn_Logs";
            this.Btn_Logs.Size = new System.Drawing.Size(60, 60);
            this.Btn_Logs.TabIndex = 34;
            // 
            // Btn_Mrr
            // 
            this.Btn_Mrr.AlternativeFocusBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.Btn_Mrr.BackColor = System.Drawing.Color.Cornsilk;
            this.Btn_Mrr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Mrr.GlowColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.Btn_Mrr.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Mrr.Image")));
            this.Btn_Mrr.InnerBorderColor = System.Drawing.Color.Silver;
            this.Btn_Mrr.Location = new System.Drawing.Point(37, 109);
            this.Btn_Mrr.Name = "Btn_Mrr";
            this.Btn_Mrr.Size = new System.Drawing.Size(60, 60);
            this.Btn_Mrr.TabIndex = 29;
            // 
            // Btn_Problems
            // 
            this.Btn_Problems.AlternativeFocusBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.Btn_Problems.BackColor = System.Drawing.Color.Cornsilk;
            this.Btn_Problems.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Problems.GlowColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.Btn_Problems.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Problems.Image")));
            this.Btn_Problems.InnerBorderColor = System.Drawing.Color.Silver;
            this.Btn_Problems.Location = new System.Drawing.Point(37, 387);
            this.Btn_Problems.Name = "Btn_Problems";
            this.Btn_Problems.Size = new System.Drawing.Size(60, 60);
            this.Btn_Problems.TabIndex = 20;
            // 
            // Btn_Setting
            // 
            this.Btn_Setting.AlternativeFocusBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.Btn_Setting.BackColor = System.Drawing.Color.Cornsilk;
            this.Btn_Setting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Setting.GlowColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.Btn_Setting.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Setting.Image")));
            this.Btn_Setting.InnerBorderColor = System.Drawing.Color.Silver;
            this.Btn_Setting.Location = new System.Drawing.Point(37, 179);
            this.Btn_Setting.Name = "Btn_Setting";
            this.Btn_Setting.Size = new System.Drawing.Size(60, 60);
            this.Btn_Setting.TabIndex = 19;
            // 
            // Btn_VM
            // 
            this.Btn_VM.AlternativeFocusBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.Btn_VM.BackColor = System.Drawing.Color.Cornsilk;
            this.Btn_VM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_VM.GlowColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.Btn_VM.Image = ((System.Drawing.Image)(resources.GetObject("Btn_VM.Image")));
            this.Btn_VM.InnerBorderColor = System.Drawing.Color.Silver;
            this.Btn_VM.Location = new System.Drawing.Point(37, 248);
            this.Btn_VM.Name = "Btn_VM";
            this.Btn_VM.Size = new System.Drawing.Size(60, 60);
            this.Btn_VM.TabIndex = 18;
            // 
            // Btn_DC
            // 
            this.Btn_DC.AlternativeFocusBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.Btn_DC.BackColor = System.Drawing.Color.Cornsilk;
            this.Btn_DC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_DC.GlowColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.Btn_DC.Image = ((System.Drawing.Image)(resources.GetObject("Btn_DC.Image")));
            this.Btn_DC.InnerBorderColor = System.Drawing.Color.Silver;
            this.Btn_DC.Location = new System.Drawing.Point(37, 38);
            this.Btn_DC.Name = "Btn_DC";
            this.Btn_DC.Size = new System.Drawing.Size(60, 60);
            this.Btn_DC.TabIndex = 17;
            // 
            // UserControlClone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label6);
            this.Controls.Add(this.link_logs);
            this.Controls.Add(this.Btn_Logs);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbl_Buy);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.link_Mirr);
            this.Controls.Add(this.Btn_Mrr);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_Problems);
            this.Controls.Add(this.lbl_Settings);
            this.Controls.Add(this.lbl_VM);
            this.Controls.Add(this.lbl_CloneDrive);
            this.Controls.Add(this.Btn_Problems);
            this.Controls.Add(this.Btn_Setting);
            this.Controls.Add(this.Btn_VM);
            this.Controls.Add(this.Btn_DC);
            this.Controls.Add(this.pictureBox6);
            this.Name = "UserControlClone";
            this.Size = new System.Drawing.Size(704, 603);
            this.Load += new System.EventHandler(this.UserControlClone_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pictureBox6;
        private EnhancedGlassButton.GlassButton Btn_DC;
        private EnhancedGlassButton.GlassButton Btn_VM;
        private EnhancedGlassButton.GlassButton Btn_Setting;
        private EnhancedGlassButton.GlassButton Btn_Problems;
        private System.Windows.Forms.LinkLabel lbl_CloneDrive;
        private System.Windows.Forms.LinkLabel lbl_VM;
        private System.Windows.Forms.LinkLabel lbl_Settings;
        private System.Windows.Forms.LinkLabel lbl_Problems;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.ToolTip toolTip3;
        private System.Windows.Forms.ToolTip toolTip4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.LinkLabel link_Mirr;
        private EnhancedGlassButton.GlassButton Btn_Mrr;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel lbl_Buy;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.LinkLabel link_logs;
        private EnhancedGlassButton.GlassButton Btn_Logs;
    }
}
