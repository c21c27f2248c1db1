/*
 * Asks for a user name and password for a network location. The caller passes an ArrayList whose
 * first item is that location. After Load formats it into the message, OK appends the two text box
 * values and closes with DialogResult.OK. Cancel closes through its DialogResult without touching
 * the list.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace DALNETOR.MessageForms
{
    /// <summary>
    /// Engine prompt 6: the network location at index 0 of the caller's list needs a logon. OK adds
    /// the user name at index 1 and the password at index 2; Cancel adds nothing.
    /// </summary>
    public class CheckPassWord : Form
    {
        private ArrayList list;
        private Label lbl_Message;
        private Label lbl_User;
        private Label lbl_Password;
        private TextBox txt_User;
        private TextBox txt_Password;
        private Button btn_OK;
        private Button btn_Cancel;

        public CheckPassWord(ArrayList arr)
        {
            InitializeComponent();
            this.Text = Main.porjTitle;
            this.Icon = Main.mainUI.Icon;
            this.list = arr;
        }

        private void CheckPassWord_Load(object sender, EventArgs e)
        {
            // list[0] fills the {0} placeholder of the Clone_Network_Logon text. The list must
            // already hold at least one item when the form loads.
            lbl_Message.Text = String.Format(ReadXmlSource.ReadNodeString(1, "Clone_Network_Logon"), list[0]);
            lbl_User.Text = ReadXmlSource.ReadNodeString(1, "Clone_Network_User");
            lbl_Password.Text = ReadXmlSource.ReadNodeString(1, "Clone_Network_Password");
            btn_OK.Text = ReadXmlSource.ReadNodeString(1, "Button_OK");
            btn_Cancel.Text = ReadXmlSource.ReadNodeString(1, "Button_Cancel");
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The user name goes in before the password. They land at indices 1 and 2 only when
            // the list held exactly one item before.
            list.Add(txt_User.Text);
            list.Add(txt_Password.Text);
            // Setting DialogResult on a modal form closes it, so no Close call is needed here.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lbl_Message = new System.Windows.Forms.Label();
            this.lbl_User = new System.Windows.Forms.Label();
            this.lbl_Password = new System.Windows.Forms.Label();
            this.txt_User = new System.Windows.Forms.TextBox();
            this.txt_Password = new System.Windows.Forms.TextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Message
            // 
            this.lbl_Message.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_Message.Location = new System.Drawing.Point(16, 16);
            this.lbl_Message.Name = "lbl_Message";
            this.lbl_Message.Size = new System.Drawing.Size(372, 40);
            // 
            // lbl_User
            // 
            this.lbl_User.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_User.Location = new System.Drawing.Point(16, 66);
            this.lbl_User.Name = "lbl_User";
            this.lbl_User.Size = new System.Drawing.Size(110, 20);
            // 
            // txt_User
            // 
            this.txt_User.Location = new System.Drawing.Point(130, 63);
            this.txt_User.Name = "txt_User";
            this.txt_User.Size = new System.Drawing.Size(258, 20);
            // 
            // lbl_Password
            // 
            this.lbl_Password.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_Password.Location = new System.Drawing.Point(16, 96);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Size = new System.Drawing.Size(110, 20);
            // 
            // txt_Password
            // 
            this.txt_Password.Location = new System.Drawing.Point(130, 93);
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.PasswordChar = '*';
            this.txt_Password.Size = new System.Drawing.Size(258, 20);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(222, 130);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(80, 26);
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(308, 130);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(80, 26);
            // 
            // CheckPassWord
            // 
            this.AcceptButton = this.btn_OK;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(404, 170);
            this.Controls.Add(this.lbl_Message);
            this.Controls.Add(this.lbl_User);
            this.Controls.Add(this.txt_User);
            this.Controls.Add(this.lbl_Password);
            this.Controls.Add(this.txt_Password);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckPassWord";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.CheckPassWord_Load);
            this.ResumeLayout(false);
        }
    }
}
