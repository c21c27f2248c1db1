namespace DALNETOR
{
    partial class RescoureSelectDiskDetailClone
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_title_node = new System.Windows.Forms.Label();
            this.lbl_main = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.panel_Disk = new System.Windows.Forms.Panel();
            this.link_MirrorNow = new System.Windows.Forms.LinkLabel();
            this.lbl_Context1 = new System.Windows.Forms.Label();
            this.lbl_Context2 = new System.Windows.Forms.Label();
            this.lbl_Context3 = new System.Windows.Forms.Label();
            this.link_MirrorSetting = new System.Windows.Forms.LinkLabel();
            this.link_ViewVersion = new System.Windows.Forms.LinkLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.link_ScheduleSettings = new System.Windows.Forms.LinkLabel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbl_ScheduleSpecife = new System.Windows.Forms.Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(101)))), ((int)(((byte)(182)))));
            this.label5.Location = new System.Drawing.Point(9, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(571, 1);
            this.label5.TabIndex = 60;
            // 
            // lbl_title_node
            // 
            this.lbl_title_node.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_title_node.AutoSize = true;
            this.lbl_title_node.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_title_node.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(101)))), ((int)(((byte)(182)))));
            this.lbl_title_node.Location = new System.Drawing.Point(25, 38);
            this.lbl_title_node.Name = "lbl_title_node";
            this.lbl_title_node.Size = new System.Drawing.Size(0, 12);
            this.lbl_title_node.TabIndex = 52;
            // 
            // lbl_main
            // 
            this.lbl_main.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.lbl_main.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(101)))), ((int)(((byte)(182)))));
            this.lbl_main.Location = new System.Drawing.Point(7, 3);
            this.lbl_main.Name = "lbl_main";
            this.lbl_main.Size = new System.Drawing.Size(684, 24);
            this.lbl_main.TabIndex = 51;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "磁盘",
            "卷",
            "文件"});
            this.comboBox1.Location = new System.Drawing.Point(75, 2);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(196, 20);
            this.comboBox1.TabIndex = 65;
            // 
            // panel_Disk
            // 
            this.panel_Disk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Disk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Disk.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel_Disk.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel_Disk.Location = new System.Drawing.Point(11, 58);
            this.panel_Disk.Name = "panel_Disk";
            this.panel_Disk.Size = new System.Drawing.Size(564, 136);
            this.panel_Disk.TabIndex = 93;
            // 
            // link_MirrorNow
            // 
            this.link_MirrorNow.AutoSize = true;
            this.link_MirrorNow.Font = new System.Drawing.Font("Arial", 10.5F);
            this.link_MirrorNow.Location = new System.Drawing.Point(24, 218);
            this.link_MirrorNow.Name = "link_MirrorNow";
            this.link_MirrorNow.Size = new System.Drawing.Size(75, 16);
            this.link_MirrorNow.TabIndex = 94;
            this.link_MirrorNow.TabStop = true;
            this.link_MirrorNow.Text = "Mirror Now";
            this.link_MirrorNow.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_MirrorNow_LinkClicked);
            // 
            // lbl_Context1
            // 
            this.lbl_Context1.AutoSize = true;
            this.lbl_Context1.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Context1.Location = new System.Drawing.Point(26, 293);
            this.lbl_Context1.Name = "lbl_Context1";
            this.lbl_Context1.Size = new System.Drawing.Size(120, 16);
            this.lbl_Context1.TabIndex = 95;
            this.lbl_Context1.Text = "Protection Scope:";
            // 
            // lbl_Context2
            // 
            this.lbl_Context2.AutoSize = true;
            this.lbl_Context2.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Context2.Location = new System.Drawing.Point(3, 0);
            this.lbl_Context2.Name = "lbl_Context2";
            this.lbl_Context2.Size = new System.Drawing.Size(86, 16);
            this.lbl_Context2.TabIndex = 96;
            this.lbl_Context2.Text = "Mirror Drive:";
            // 
            // lbl_Context3
            // 
            this.lbl_Context3.AutoSize = true;
            this.lbl_Context3.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Context3.Location = new System.Drawing.Point(26, 347);
            this.lbl_Context3.Name = "lbl_Context3";
            this.lbl_Context3.Size = new System.Drawing.Size(154, 16);
            this.lbl_Context3.TabIndex = 97;
            this.lbl_Context3.Text = "The latest cloning time:";
            // 
            // link_MirrorSetting
            // 
            this.link_MirrorSetting.AutoSize = true;
            this.link_MirrorSetting.Font = new System.Drawing.Font("Arial", 10.5F);
            this.link_MirrorSetting.Location = new System.Drawing.Point(293, 218);
            this.link_MirrorSetting.Name = "link_MirrorSetting";
            this.link_MirrorSetting.Size = new System.Drawing.Size(100, 16);
            this.link_MirrorSetting.TabIndex = 98;
            this.link_MirrorSetting.TabStop = true;
            this.link_MirrorSetting.Text = "Mirror Settings";
            this.link_MirrorSetting.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_MirrorSetting_LinkClicked);
            // 
            // link_ViewVersion
            // 
            this.link_ViewVersion.AutoSize = true;
            this.link_ViewVersion.Font = new System.Drawing.Font("Arial", 10.5F);
            this.link_ViewVersion.Location = new System.Drawing.Point(293, 255);
            this.link_ViewVersion.Name = "link_ViewVersion";
            this.link_ViewVersion.Size = new System.Drawing.Size(150, 16);
            this.link_ViewVersion.TabIndex = 99;
            this.link_ViewVersion.TabStop = true;
            this.link_ViewVersion.Text = "View history version(s)";
            this.link_ViewVersion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_ViewVersion_LinkClicked);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lbl_Context2);
            this.flowLayoutPanel1.Controls.Add(this.linkLabel1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(23, 317);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(536, 27);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Arial", 10.5F);
            this.linkLabel1.Location = new System.Drawing.Point(95, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(70, 16);
            this.linkLabel1.TabIndex = 100;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Main_Buy";
            this.linkLabel1.Visible = false;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // link_ScheduleSettings
            // 
            this.link_ScheduleSettings.AutoSize = true;
            this.link_ScheduleSettings.Font = new System.Drawing.Font("Arial", 10.5F);
            this.link_ScheduleSettings.Location = new System.Drawing.Point(24, 255);
            this.link_ScheduleSettings.Name = "link_ScheduleSettings";
            this.link_ScheduleSettings.Size = new System.Drawing.Size(122, 16);
            this.link_ScheduleSettings.TabIndex = 100;
            this.link_ScheduleSettings.TabStop = true;
            this.link_ScheduleSettings.Text = "Schedule Settings";
            this.link_ScheduleSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_ScheduleSettings_LinkClicked);
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.BackColor = System.Drawing.Color.AliceBlue;
            this.flowLayoutPanel5.Controls.Add(this.lbl_ScheduleSpecife);
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.flowLayoutPanel5.Location = new System.Drawing.Point(21, 372);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(539, 10);
            this.flowLayoutPanel5.TabIndex = 101;
            // 
            // lbl_ScheduleSpecife
            // 
            this.lbl_ScheduleSpecife.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ScheduleSpecife.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_ScheduleSpecife.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_ScheduleSpecife.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(101)))), ((int)(((byte)(182)))));
            this.lbl_ScheduleSpecife.Location = new System.Drawing.Point(3, 0);
            this.lbl_ScheduleSpecife.Name = "lbl_ScheduleSpecife";
            this.lbl_ScheduleSpecife.Size = new System.Drawing.Size(147, 10);
            this.lbl_ScheduleSpecife.TabIndex = 69;
            this.lbl_ScheduleSpecife.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RescoureSelectDiskDetailClone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowLayoutPanel5);
            this.Controls.Add(this.link_ScheduleSettings);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.link_ViewVersion);
            this.Controls.Add(this.link_MirrorSetting);
            this.Controls.Add(this.lbl_Context3);
            this.Controls.Add(this.lbl_Context1);
            this.Controls.Add(this.link_MirrorNow);
            this.Controls.Add(this.panel_Disk);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbl_main);
            this.Controls.Add(this.lbl_title_node);
            this.Name = "RescoureSelectDiskDetailClone";
            this.Size = new System.Drawing.Size(589, 551);
            this.Load += new System.EventHandler(this.RescoureSelectDiskDetailClone_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_title_node;
        private System.Windows.Forms.Label lbl_main;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Panel panel_Disk;
        private System.Windows.Forms.LinkLabel link_MirrorNow;
        private System.Windows.Forms.Label lbl_Context1;
        private System.Windows.Forms.Label lbl_Context2;
        private System.Windows.Forms.Label lbl_Context3;
        private System.Windows.Forms.LinkLabel link_MirrorSetting;
        private System.Windows.Forms.LinkLabel link_ViewVersion;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel link_ScheduleSettings;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.Label lbl_ScheduleSpecife;
    }
}
