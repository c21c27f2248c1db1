namespace DALNETOR.ConsoleForms
{
    partial class ConvertDiskORVirtualMachine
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DALNETOR.ConsoleForms.ConvertDiskORVirtualMachine));
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_main = new System.Windows.Forms.Label();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.rdo_File = new System.Windows.Forms.RadioButton();
            this.rdo_Disk = new System.Windows.Forms.RadioButton();
            this.txt_Path = new System.Windows.Forms.TextBox();
            this.Btn_Browse = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.axSelDisk1 = new AxSelDiskLib.AxSelDisk();
            this.Btn_Previous = new System.Windows.Forms.Button();
            this.Btn_Next = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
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
            // lbl_Title
            // 
            this.lbl_Title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Title.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_Title.Location = new System.Drawing.Point(10, 34);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(566, 30);
            this.lbl_Title.TabIndex = 5;
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdo_File
            // 
            this.rdo_File.AutoSize = true;
            this.rdo_File.Font = new System.Drawing.Font("Arial", 9F);
            this.rdo_File.Location = new System.Drawing.Point(12, 67);
            this.rdo_File.Name = "rdo_File";
            this.rdo_File.TabIndex = 6;
            this.rdo_File.UseVisualStyleBackColor = true;
            this.rdo_File.CheckedChanged += new System.EventHandler(this.rdo_File_CheckedChanged);
            // 
            // rdo_Disk
            // 
            this.rdo_Disk.AutoSize = true;
            this.rdo_Disk.Font = new System.Drawing.Font("Arial", 9F);
            this.rdo_Disk.Location = new System.Drawing.Point(12, 120);
            this.rdo_Disk.Name = "rdo_Disk";
            this.rdo_Disk.TabIndex = 7;
            this.rdo_Disk.UseVisualStyleBackColor = true;
            // 
            // txt_Path
            // 
            this.txt_Path.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Path.Font = new System.Drawing.Font("Arial", 9F);
            this.txt_Path.Location = new System.Drawing.Point(30, 91);
            this.txt_Path.Name = "txt_Path";
            this.txt_Path.Size = new System.Drawing.Size(460, 21);
            this.txt_Path.TabIndex = 9;
            // 
            // Btn_Browse
            // 
            this.Btn_Browse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Browse.Font = new System.Drawing.Font("Arial", 9F);
            this.Btn_Browse.Location = new System.Drawing.Point(496, 90);
            this.Btn_Browse.Name = "Btn_Browse";
            this.Btn_Browse.Size = new System.Drawing.Size(75, 24);
            this.Btn_Browse.TabIndex = 10;
            this.Btn_Browse.UseVisualStyleBackColor = true;
            this.Btn_Browse.Click += new System.EventHandler(this.Btn_Browse_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.axSelDisk1);
            this.panel1.Location = new System.Drawing.Point(9, 143);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(567, 339);
            this.panel1.TabIndex = 8;
            // 
            // axSelDisk1
            // 
            this.axSelDisk1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axSelDisk1.Location = new System.Drawing.Point(0, 0);
            this.axSelDisk1.Name = "axSelDisk1";
            this.axSelDisk1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axSelDisk1.OcxState")));
            this.axSelDisk1.Size = new System.Drawing.Size(567, 339);
            this.axSelDisk1.TabIndex = 0;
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
            this.Btn_Previous.TabIndex = 0;
            this.Btn_Previous.Click += new System.EventHandler(this.Btn_Previous_Click);
            this.Btn_Previous.MouseEnter += new System.EventHandler(Controler.ButtonImage.Btn_MouseEnter);
            this.Btn_Previous.MouseLeave += new System.EventHandler(Controler.ButtonImage.Btn_MouseLeave);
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
            this.Btn_Next.TabIndex = 1;
            this.Btn_Next.Click += new System.EventHandler(this.Btn_Next_Click);
            this.Btn_Next.MouseEnter += new System.EventHandler(Controler.ButtonImage.Btn_MouseEnter);
            this.Btn_Next.MouseLeave += new System.EventHandler(Controler.ButtonImage.Btn_MouseLeave);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Cancel.AutoEllipsis = true;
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
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            this.Btn_Cancel.MouseEnter += new System.EventHandler(Controler.ButtonImage.Btn_MouseEnter);
            this.Btn_Cancel.MouseLeave += new System.EventHandler(Controler.ButtonImage.Btn_MouseLeave);
            // 
            // ConvertDiskORVirtualMachine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Btn_Browse);
            this.Controls.Add(this.txt_Path);
            this.Controls.Add(this.rdo_Disk);
            this.Controls.Add(this.rdo_File);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_Previous);
            this.Controls.Add(this.Btn_Next);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbl_main);
            this.Name = "ConvertDiskORVirtualMachine";
            this.Size = new System.Drawing.Size(587, 538);
            this.Load += new System.EventHandler(this.ConvertDiskORVirtualMachine_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axSelDisk1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_main;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.RadioButton rdo_File;
        private System.Windows.Forms.RadioButton rdo_Disk;
        private System.Windows.Forms.TextBox txt_Path;
        private System.Windows.Forms.Button Btn_Browse;
        private System.Windows.Forms.Panel panel1;
        private AxSelDiskLib.AxSelDisk axSelDisk1;
        private System.Windows.Forms.Button Btn_Previous;
        private System.Windows.Forms.Button Btn_Next;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
