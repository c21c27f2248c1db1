namespace DALNETOR
{
    partial class RescoureDiskRapid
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RescoureDiskRapid));
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_title_node = new System.Windows.Forms.Label();
            this.lbl_main = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.Btn_Next = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.lbl_Restore_Context = new System.Windows.Forms.Label();
            this.Btn_Previous = new System.Windows.Forms.Button();
            this.rdo_Rapid = new System.Windows.Forms.RadioButton();
            this.rdo_Normal = new System.Windows.Forms.RadioButton();
            this.lbl_Rapid_Node = new System.Windows.Forms.Label();
            this.lbl_Normal_Node = new System.Windows.Forms.Label();
            this.cho_FileExclusions = new System.Windows.Forms.CheckBox();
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
            // Btn_Next
            // 
            this.Btn_Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Next.AutoEllipsis = true;
            this.Btn_Next.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Next.BackgroundImage")));
            this.Btn_Next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Next.FlatAppearance.BorderSize = 0;
            this.Btn_Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Next.Font = new System.Drawing.Font("Arial", 9F);
            this.Btn_Next.ForeColor = System.Drawing.Color.White;
            this.Btn_Next.Location = new System.Drawing.Point(415, 490);
            this.Btn_Next.Name = "Btn_Next";
            this.Btn_Next.Size = new System.Drawing.Size(75, 24);
            this.Btn_Next.TabIndex = 88;
            this.Btn_Next.Text = "Start Now";
            this.Btn_Next.UseVisualStyleBackColor = true;
            this.Btn_Next.Click += new System.EventHandler(this.Btn_Next_Click);
            this.Btn_Next.MouseEnter += new System.EventHandler(this.Btn_Next_MouseEnter);
            this.Btn_Next.MouseLeave += new System.EventHandler(this.Btn_Next_MouseLeave);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Cancel.AutoEllipsis = true;
            this.Btn_Cancel.BackColor = System.Drawing.Color.White;
            this.Btn_Cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Cancel.BackgroundImage")));
            this.Btn_Cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Cancel.FlatAppearance.BorderSize = 0;
            this.Btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9F);
            this.Btn_Cancel.ForeColor = System.Drawing.Color.White;
            this.Btn_Cancel.Location = new System.Drawing.Point(496, 490);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 24);
            this.Btn_Cancel.TabIndex = 89;
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            this.Btn_Cancel.MouseEnter += new System.EventHandler(this.Btn_Next_MouseEnter);
            this.Btn_Cancel.MouseLeave += new System.EventHandler(this.Btn_Next_MouseLeave);
            // 
            // lbl_Restore_Context
            // 
            this.lbl_Restore_Context.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Restore_Context.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_Restore_Context.Location = new System.Drawing.Point(10, 37);
            this.lbl_Restore_Context.Name = "lbl_Restore_Context";
            this.lbl_Restore_Context.Size = new System.Drawing.Size(558, 30);
            this.lbl_Restore_Context.TabIndex = 91;
            this.lbl_Restore_Context.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.Btn_Previous.Location = new System.Drawing.Point(334, 490);
            this.Btn_Previous.Name = "Btn_Previous";
            this.Btn_Previous.Size = new System.Drawing.Size(75, 24);
            this.Btn_Previous.TabIndex = 92;
            this.Btn_Previous.UseVisualStyleBackColor = true;
            this.Btn_Previous.Click += new System.EventHandler(this.Btn_Previous_Click);
            this.Btn_Previous.MouseEnter += new System.EventHandler(this.Btn_Next_MouseEnter);
            this.Btn_Previous.MouseLeave += new System.EventHandler(this.Btn_Next_MouseLeave);
            // 
            // rdo_Rapid
            // 
            this.rdo_Rapid.AutoSize = true;
            this.rdo_Rapid.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_Rapid.Location = new System.Drawing.Point(27, 84);
            this.rdo_Rapid.Name = "rdo_Rapid";
            this.rdo_Rapid.Size = new System.Drawing.Size(162, 19);
            this.rdo_Rapid.TabIndex = 93;
            this.rdo_Rapid.TabStop = true;
            this.rdo_Rapid.Text = "Rapid Cloning(Very Fast)";
            this.rdo_Rapid.UseVisualStyleBackColor = true;
            this.rdo_Rapid.Click += new System.EventHandler(this.rdo_Rapid_Click);
            // 
            // rdo_Normal
            // 
            this.rdo_Normal.AutoSize = true;
            this.rdo_Normal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdo_Normal.Location = new System.Drawing.Point(27, 159);
            this.rdo_Normal.Name = "rdo_Normal";
            this.rdo_Normal.Size = new System.Drawing.Size(146, 19);
            this.rdo_Normal.TabIndex = 94;
            this.rdo_Normal.TabStop = true;
            this.rdo_Normal.Text = "Normal cloning(Slow)";
            this.rdo_Normal.UseVisualStyleBackColor = true;
            this.rdo_Normal.Click += new System.EventHandler(this.rdo_Normal_Click);
            // 
            // lbl_Rapid_Node
            // 
            this.lbl_Rapid_Node.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_Rapid_Node.Location = new System.Drawing.Point(45, 112);
            this.lbl_Rapid_Node.Name = "lbl_Rapid_Node";
            this.lbl_Rapid_Node.Size = new System.Drawing.Size(523, 44);
            this.lbl_Rapid_Node.TabIndex = 95;
            this.lbl_Rapid_Node.Text = "Cloning speed is very fast, but it doesn't make defragment, and it's not suitable to clone to smaller-size hard drive.";
            // 
            // lbl_Normal_Node
            // 
            this.lbl_Normal_Node.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_Normal_Node.Location = new System.Drawing.Point(45, 186);
            this.lbl_Normal_Node.Name = "lbl_Normal_Node";
            this.lbl_Normal_Node.Size = new System.Drawing.Size(523, 74);
            this.lbl_Normal_Node.TabIndex = 96;
            this.lbl_Normal_Node.Text = "Comparatively slow, But the cloned hard drive will be perfectly defraged, and it's the best choice to clone to a smaller hard drive.";
            // 
            // cho_FileExclusions
            // 
            this.cho_FileExclusions.AutoSize = true;
            this.cho_FileExclusions.Enabled = false;
            this.cho_FileExclusions.Font = new System.Drawing.Font("Arial", 9F);
            this.cho_FileExclusions.Location = new System.Drawing.Point(48, 222);
            this.cho_FileExclusions.Name = "cho_FileExclusions";
            this.cho_FileExclusions.Size = new System.Drawing.Size(109, 19);
            this.cho_FileExclusions.TabIndex = 97;
            this.cho_FileExclusions.Text = "File Exclusions";
            this.cho_FileExclusions.UseVisualStyleBackColor = true;
            this.cho_FileExclusions.Click += new System.EventHandler(this.cho_FileExclusions_Click);
            // 
            // RescoureDiskRapid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.cho_FileExclusions);
            this.Controls.Add(this.lbl_Normal_Node);
            this.Controls.Add(this.lbl_Rapid_Node);
            this.Controls.Add(this.rdo_Normal);
            this.Controls.Add(this.rdo_Rapid);
            this.Controls.Add(this.Btn_Previous);
            this.Controls.Add(this.lbl_Restore_Context);
            this.Controls.Add(this.Btn_Next);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbl_main);
            this.Controls.Add(this.lbl_title_node);
            this.Name = "RescoureDiskRapid";
            this.Size = new System.Drawing.Size(587, 538);
            this.Load += new System.EventHandler(this.RescoureDiskDetail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_title_node;
        private System.Windows.Forms.Label lbl_main;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button Btn_Next;
        private System.Windows.Forms.Button Btn_Cancel;
        private System.Windows.Forms.Label lbl_Restore_Context;
        private System.Windows.Forms.Button Btn_Previous;
        private System.Windows.Forms.RadioButton rdo_Rapid;
        private System.Windows.Forms.RadioButton rdo_Normal;
        private System.Windows.Forms.Label lbl_Rapid_Node;
        private System.Windows.Forms.Label lbl_Normal_Node;
        private System.Windows.Forms.CheckBox cho_FileExclusions;
    }
}
