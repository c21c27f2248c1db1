namespace DALNETOR.UserControlFormNavigation
{
    partial class CloneDrive
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        	this.components = new System.ComponentModel.Container();
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DALNETOR.UserControlFormNavigation.CloneDrive));
        	this.label5 = new System.Windows.Forms.Label();
        	this.lbl_main = new System.Windows.Forms.Label();
        	this.Btn_Previous = new System.Windows.Forms.Button();
        	this.Btn_Next = new System.Windows.Forms.Button();
        	this.Btn_Cancel = new System.Windows.Forms.Button();
        	this.axSelDisk1 = new AxSelDiskLib.AxSelDisk();
        	this.lbl_Title = new System.Windows.Forms.Label();
        	this.panel1 = new System.Windows.Forms.Panel();
        	this.timer1 = new System.Windows.Forms.Timer(this.components);
        	this.timer2 = new System.Windows.Forms.Timer(this.components);
        	this.chk_Setting_oneClone = new System.Windows.Forms.CheckBox();
        	this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        	((System.ComponentModel.ISupportInitialize)(this.axSelDisk1)).BeginInit();
        	this.panel1.SuspendLayout();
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
        	this.label5.TabIndex = 4;
        	// 
        	// lbl_main
        	// 
        	this.lbl_main.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
        	this.lbl_main.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(101)))), ((int)(((byte)(182)))));
        	this.lbl_main.Location = new System.Drawing.Point(7, 3);
        	this.lbl_main.Name = "lbl_main";
        	this.lbl_main.Size = new System.Drawing.Size(410, 24);
        	this.lbl_main.TabIndex = 3;
        	// 
        	// Btn_Previous
        	// 
        	this.Btn_Previous.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        	this.Btn_Previous.AutoEllipsis = true;
        	this.Btn_Previous.BackColor = System.Drawing.Color.White;
        	this.Btn_Previous.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Previous.BackgroundImage")));
        	this.Btn_Previous.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        	this.Btn_Previous.FlatAppearance.BorderSize = 0;
        	this.Btn_Previous.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.Btn_Previous.Font = new System.Drawing.Font("Arial", 9F);
        	this.Btn_Previous.ForeColor = System.Drawing.Color.White;
        	this.Btn_Previous.Location = new System.Drawing.Point(334, 490);
        	this.Btn_Previous.Name = "Btn_Previous";
        	this.Btn_Previous.Size = new System.Drawing.Size(75, 24);
        	this.Btn_Previous.TabIndex = 0;
        	this.Btn_Previous.UseVisualStyleBackColor = false;
        	this.Btn_Previous.Click += new System.EventHandler(this.Btn_Previous_Click);
        	this.Btn_Previous.MouseEnter += new System.EventHandler(this.Btn_Next_MouseEnter);
        	this.Btn_Previous.MouseLeave += new System.EventHandler(this.Btn_Next_MouseLeave);
        	// 
        	// Btn_Next
        	// 
        	this.Btn_Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        	this.Btn_Next.AutoEllipsis = true;
        	this.Btn_Next.BackColor = System.Drawing.Color.White;
        	this.Btn_Next.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Next.BackgroundImage")));
        	this.Btn_Next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        	this.Btn_Next.FlatAppearance.BorderSize = 0;
        	this.Btn_Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.Btn_Next.Font = new System.Drawing.Font("Arial", 9F);
        	this.Btn_Next.ForeColor = System.Drawing.Color.White;
        	this.Btn_Next.Location = new System.Drawing.Point(415, 490);
        	this.Btn_Next.Name = "Btn_Next";
        	this.Btn_Next.Size = new System.Drawing.Size(75, 24);
        	this.Btn_Next.TabIndex = 1;
        	this.Btn_Next.UseVisualStyleBackColor = false;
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
        	this.Btn_Cancel.TabIndex = 2;
        	this.Btn_Cancel.UseVisualStyleBackColor = true;
        	this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
        	this.Btn_Cancel.MouseEnter += new System.EventHandler(this.Btn_Next_MouseEnter);
        	this.Btn_Cancel.MouseLeave += new System.EventHandler(this.Btn_Next_MouseLeave);
        	// 
        	// axSelDisk1
        	// 
        	this.axSelDisk1.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.axSelDisk1.Enabled = true;
        	this.axSelDisk1.Location = new System.Drawing.Point(0, 0);
        	this.axSelDisk1.Name = "axSelDisk1";
        	this.axSelDisk1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axSelDisk1.OcxState")));
        	this.axSelDisk1.Size = new System.Drawing.Size(567, 366);
        	this.axSelDisk1.TabIndex = 5;
        	// 
        	// lbl_Title
        	// 
        	this.lbl_Title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        	            | System.Windows.Forms.AnchorStyles.Right)));
        	this.lbl_Title.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.lbl_Title.Location = new System.Drawing.Point(10, 34);
        	this.lbl_Title.Name = "lbl_Title";
        	this.lbl_Title.Size = new System.Drawing.Size(566, 30);
        	this.lbl_Title.TabIndex = 6;
        	this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        	// 
        	// panel1
        	// 
        	this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        	            | System.Windows.Forms.AnchorStyles.Left) 
        	            | System.Windows.Forms.AnchorStyles.Right)));
        	this.panel1.Controls.Add(this.axSelDisk1);
        	this.panel1.Location = new System.Drawing.Point(9, 67);
        	this.panel1.Name = "panel1";
        	this.panel1.Size = new System.Drawing.Size(567, 366);
        	this.panel1.TabIndex = 7;
        	// 
        	// timer1
        	// 
        	this.timer1.Interval = 1000;
        	this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        	// 
        	// timer2
        	// 
        	this.timer2.Interval = 1000;
        	this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
        	// 
        	// chk_Setting_oneClone
        	// 
        	this.chk_Setting_oneClone.AutoSize = true;
        	this.chk_Setting_oneClone.Font = new System.Drawing.Font("Arial", 9F);
        	this.chk_Setting_oneClone.Location = new System.Drawing.Point(9, 439);
        	this.chk_Setting_oneClone.Name = "chk_Setting_oneClone";
        	this.chk_Setting_oneClone.Size = new System.Drawing.Size(85, 19);
        	this.chk_Setting_oneClone.TabIndex = 8;
        	this.chk_Setting_oneClone.Text = "checkBox1";
        	this.chk_Setting_oneClone.UseVisualStyleBackColor = true;
        	// 
        	// CloneDrive
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.BackColor = System.Drawing.Color.Transparent;
        	this.Controls.Add(this.chk_Setting_oneClone);
        	this.Controls.Add(this.Btn_Cancel);
        	this.Controls.Add(this.panel1);
        	this.Controls.Add(this.lbl_Title);
        	this.Controls.Add(this.Btn_Previous);
        	this.Controls.Add(this.Btn_Next);
        	this.Controls.Add(this.label5);
        	this.Controls.Add(this.lbl_main);
        	this.Name = "CloneDrive";
        	this.Size = new System.Drawing.Size(587, 538);
        	this.Load += new System.EventHandler(this.CloneDrive_Load);
        	this.VisibleChanged += new System.EventHandler(this.CloneDrive_VisibleChanged);
        	((System.ComponentModel.ISupportInitialize)(this.axSelDisk1)).EndInit();
        	this.panel1.ResumeLayout(false);
        	this.ResumeLayout(false);
        	this.PerformLayout();

        }

        #endregion

        private DALNETOR.MessageForms.MessageLoadFormWait wait;
        private System.Windows.Forms.SplitContainer panlControl;
        private diskDetailResize diskDetails;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_main;
        private System.Windows.Forms.Button Btn_Previous;
        private System.Windows.Forms.Button Btn_Next;
        private System.Windows.Forms.Button Btn_Cancel;
        private AxSelDiskLib.AxSelDisk axSelDisk1;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Timer timer2;
        public System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.CheckBox chk_Setting_oneClone;
        private System.Windows.Forms.ToolTip toolTip1;
        private CloneDetail detail = new CloneDetail();
    }
}
