/*
 * Warns that the target disk is GPT and lets the user continue or stop. Load reads the message,
 * link and button texts from node set 1. The help link formats a template from node set 5 with the
 * product language and opens it, logging any failure instead of showing it. Closing the dialog by
 * any route appends a single "0" or "1" to the caller's list.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace DALNETOR.MessageForms
{
    /// <summary>
    /// Engine prompt 5: the target is a GPT disk, which starts only in UEFI mode. The choice is
    /// added to the caller's list when the dialog closes: "0" for Continue, "1" for Cancel or the
    /// close box, so the caller always finds index 0.
    /// </summary>
    public class GPTMessageLink : Form
    {
        private ArrayList list;
        private Label lbl_Message;
        private LinkLabel link_Help;
        private Button btn_Continue;
        private Button btn_Cancel;

        public GPTMessageLink(ArrayList arr)
        {
            InitializeComponent();
            this.Text = Main.porjTitle;
            this.Icon = Main.mainUI.Icon;
            this.list = arr;
        }

        private void GPTMessageLink_Load(object sender, EventArgs e)
        {
            lbl_Message.Text = ReadXmlSource.ReadNodeString(1, "Clone_GPT_Message");
            link_Help.Text = ReadXmlSource.ReadNodeString(1, "Clone_GPT_Link");
            btn_Continue.Text = ReadXmlSource.ReadNodeString(1, "Button_Continue");
            btn_Cancel.Text = ReadXmlSource.ReadNodeString(1, "Button_Cancel");
        }

        private void GPTMessageLink_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed runs once per close, so exactly one entry is appended. It lands at index
            // 0 only when the caller passes an empty list.
            list.Add(this.DialogResult == DialogResult.OK ? "0" : "1");
        }

        private void link_Help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The template's {0} placeholder receives ProductLanguage, so each language opens
                // its own help page.
                System.Diagnostics.Process.Start(String.Format(ReadXmlSource.ReadNodeString(5, "GPTLink_Help"), Program.registerInfo.ProductLanguage));
            }
            catch (Exception ex)
            {
                // The exception message is logged and the dialog stays open, so the user can still
                // choose Continue or Cancel.
                Program.WriteLog(2, this.Name + "-> Open help link:" + ex.Message);
            }
        }

        private void InitializeComponent()
        {
            this.lbl_Message = new System.Windows.Forms.Label();
            this.link_Help = new System.Windows.Forms.LinkLabel();
            this.btn_Continue = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Message
            // 
            this.lbl_Message.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_Message.Location = new System.Drawing.Point(16, 16);
            this.lbl_Message.Name = "lbl_Message";
            this.lbl_Message.Size = new System.Drawing.Size(372, 60);
            // 
            // link_Help
            // 
            this.link_Help.Font = new System.Drawing.Font("Arial", 9F);
            this.link_Help.Location = new System.Drawing.Point(16, 80);
            this.link_Help.Name = "link_Help";
            this.link_Help.Size = new System.Drawing.Size(372, 20);
            this.link_Help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_Help_LinkClicked);
            // 
            // btn_Continue
            // 
            this.btn_Continue.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Continue.Location = new System.Drawing.Point(222, 112);
            this.btn_Continue.Name = "btn_Continue";
            this.btn_Continue.Size = new System.Drawing.Size(80, 26);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(308, 112);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(80, 26);
            // 
            // GPTMessageLink
            // 
            this.AcceptButton = this.btn_Continue;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(404, 150);
            this.Controls.Add(this.lbl_Message);
            this.Controls.Add(this.link_Help);
            this.Controls.Add(this.btn_Continue);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GPTMessageLink";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.GPTMessageLink_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GPTMessageLink_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
