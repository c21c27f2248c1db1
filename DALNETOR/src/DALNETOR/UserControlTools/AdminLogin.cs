/*
 * A fixed dialog that takes its captions from ReadXmlSource when it loads, and its title and icon
 * from the main window when it is built. Enter presses OK; Escape or Cancel closes it with
 * DialogResult.Cancel and leaves UserName and Password untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DALNETOR.UserControlTools
{
    /// <summary>
    /// Asks Schedule for the Windows account a scheduled task runs as. ErrorMsg, set before
    /// ShowDialog, is shown under the fields; OK hands back UserName and Password as typed.
    /// </summary>
    public class AdminLogin : Form
    {
        public string UserName = "";
        public string Password = "";
        /// <summary>
        /// This is read only in Load, so it must be set before the form is shown; when it is empty,
        /// the red label stays blank.
        /// </summary>
        public string ErrorMsg = "";

        public AdminLogin()
        {
            InitializeComponent();
            // Main.mainUI must already exist when this dialog is constructed.
            this.Text = Main.porjTitle;
            this.Icon = Main.mainUI.Icon;
        }

        private void AdminLogin_Load(object sender, EventArgs e)
        {
            lbl_Title.Text = ReadXmlSource.ReadNodeString(1, "ShceduleProcess_UserNamePassword_Node");
            lbl_UserName.Text = ReadXmlSource.ReadNodeString(1, "Schedule_AdminLogin_UserName");
            lbl_Password.Text = ReadXmlSource.ReadNodeString(1, "Schedule_AdminLogin_Password");
            lbl_ErrorMsg.Text = ErrorMsg;
            Btn_OK.Text = ReadXmlSource.ReadNodeString(1, "Button_OK");
            Btn_Cancel.Text = ReadXmlSource.ReadNodeString(1, "Button_Cancel");
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // The fields are copied only on OK, so after Cancel they keep their earlier values,
            // which are empty by default.
            UserName = txt_UserName.Text;
            Password = txt_Password.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdminLogin));
            this.lbl_Title = new System.Windows.Forms.Label();
            this.lbl_UserName = new System.Windows.Forms.Label();
            this.txt_UserName = new System.Windows.Forms.TextBox();
            this.lbl_Password = new System.Windows.Forms.Label();
            this.txt_Password = new System.Windows.Forms.TextBox();
            this.lbl_ErrorMsg = new System.Windows.Forms.Label();
            this.Btn_OK = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_Title.Location = new System.Drawing.Point(15, 10);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(330, 32);
            this.lbl_Title.TabIndex = 0;
            // 
            // lbl_UserName
            // 
            this.lbl_UserName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_UserName.Location = new System.Drawing.Point(15, 50);
            this.lbl_UserName.Name = "lbl_UserName";
            this.lbl_UserName.Size = new System.Drawing.Size(100, 22);
            this.lbl_UserName.TabIndex = 1;
            this.lbl_UserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_UserName
            // 
            this.txt_UserName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txt_UserName.Location = new System.Drawing.Point(120, 50);
            this.txt_UserName.Name = "txt_UserName";
            this.txt_UserName.Size = new System.Drawing.Size(220, 22);
            this.txt_UserName.TabIndex = 2;
            // 
            // lbl_Password
            // 
            this.lbl_Password.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_Password.Location = new System.Drawing.Point(15, 82);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Size = new System.Drawing.Size(100, 22);
            this.lbl_Password.TabIndex = 3;
            this.lbl_Password.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Password
            // 
            this.txt_Password.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txt_Password.Location = new System.Drawing.Point(120, 82);
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.Size = new System.Drawing.Size(220, 22);
            this.txt_Password.TabIndex = 4;
            this.txt_Password.PasswordChar = '*';
            // 
            // lbl_ErrorMsg
            // 
            this.lbl_ErrorMsg.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_ErrorMsg.Location = new System.Drawing.Point(15, 112);
            this.lbl_ErrorMsg.Name = "lbl_ErrorMsg";
            this.lbl_ErrorMsg.Size = new System.Drawing.Size(330, 30);
            this.lbl_ErrorMsg.TabIndex = 5;
            this.lbl_ErrorMsg.ForeColor = System.Drawing.Color.Red;
            // 
            // Btn_OK
            // 
            this.Btn_OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_OK.BackgroundImage")));
            this.Btn_OK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_OK.FlatAppearance.BorderSize = 0;
            this.Btn_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_OK.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Btn_OK.ForeColor = System.Drawing.Color.White;
            this.Btn_OK.Location = new System.Drawing.Point(184, 150);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(75, 24);
            this.Btn_OK.TabIndex = 6;
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            this.Btn_OK.MouseEnter += new System.EventHandler(Controler.ButtonImage.Btn_MouseEnter);
            this.Btn_OK.MouseLeave += new System.EventHandler(Controler.ButtonImage.Btn_MouseLeave);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Btn_Cancel.BackgroundImage")));
            this.Btn_Cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Cancel.FlatAppearance.BorderSize = 0;
            this.Btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Cancel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Btn_Cancel.ForeColor = System.Drawing.Color.White;
            this.Btn_Cancel.Location = new System.Drawing.Point(265, 150);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 24);
            this.Btn_Cancel.TabIndex = 7;
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.MouseEnter += new System.EventHandler(Controler.ButtonImage.Btn_MouseEnter);
            this.Btn_Cancel.MouseLeave += new System.EventHandler(Controler.ButtonImage.Btn_MouseLeave);
            // 
            // AdminLogin
            // 
            this.AcceptButton = this.Btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(360, 186);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.lbl_UserName);
            this.Controls.Add(this.txt_UserName);
            this.Controls.Add(this.lbl_Password);
            this.Controls.Add(this.txt_Password);
            this.Controls.Add(this.lbl_ErrorMsg);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.Btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdminLogin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.AdminLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Label lbl_UserName;
        private System.Windows.Forms.TextBox txt_UserName;
        private System.Windows.Forms.Label lbl_Password;
        private System.Windows.Forms.TextBox txt_Password;
        private System.Windows.Forms.Label lbl_ErrorMsg;
        private System.Windows.Forms.Button Btn_OK;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
