namespace DALNETOR
{
    partial class RescoureDiskDetail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RescoureDiskDetail));
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_main = new System.Windows.Forms.Label();
            this.lbl_Restore_Context = new System.Windows.Forms.Label();
            this.lv_Detail = new System.Windows.Forms.ListView();
            this.col_Item = new System.Windows.Forms.ColumnHeader();
            this.col_Value = new System.Windows.Forms.ColumnHeader();
            this.Btn_Previous = new System.Windows.Forms.Button();
            this.Btn_Next = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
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
            this.lbl_main.Size = new System.Drawing.Size(684, 24);
            this.lbl_main.TabIndex = 51;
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
            // lv_Detail
            // 
            this.lv_Detail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lv_Detail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.col_Item, this.col_Value });
            this.lv_Detail.Font = new System.Drawing.Font("Arial", 9F);
            this.lv_Detail.FullRowSelect = true;
            this.lv_Detail.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lv_Detail.Location = new System.Drawing.Point(12, 74);
            this.lv_Detail.Name = "lv_Detail";
            this.lv_Detail.Size = new System.Drawing.Size(556, 400);
            this.lv_Detail.TabIndex = 93;
            this.lv_Detail.View = System.Windows.Forms.View.Details;
            this.col_Item.Width = 150;
            this.col_Value.Width = 390;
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
            this.Btn_Previous.UseVisualStyleBackColor = true;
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
            this.Btn_Next.UseVisualStyleBackColor = true;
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
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            this.Btn_Cancel.MouseEnter += new System.EventHandler(Controler.ButtonImage.Btn_MouseEnter);
            this.Btn_Cancel.MouseLeave += new System.EventHandler(Controler.ButtonImage.Btn_MouseLeave);
            // 
            // RescoureDiskDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lv_Detail);
            this.Controls.Add(this.Btn_Previous);
            this.Controls.Add(this.lbl_Restore_Context);
            this.Controls.Add(this.Btn_Next);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbl_main);
            this.Name = "RescoureDiskDetail";
            this.Size = new System.Drawing.Size(587, 538);
            this.Load += new System.EventHandler(this.RescoureDiskDetail_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_main;
        private System.Windows.Forms.Label lbl_Restore_Context;
        private System.Windows.Forms.ListView lv_Detail;
        private System.Windows.Forms.ColumnHeader col_Item;
        private System.Windows.Forms.ColumnHeader col_Value;
        private System.Windows.Forms.Button Btn_Previous;
        private System.Windows.Forms.Button Btn_Next;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
