/*
 * Offers a link to the purchase page. Load sets the title, body, link and close texts from node
 * set 1, and the link reuses the title text. A click picks one of two URL templates from node set
 * 5, fills {0} with ProductLanguage and passes the result to Process.Start. Any exception is
 * written to the log together with its stack trace. Close and Esc both close the form, and no
 * registration data is read or changed here apart from ProductID and ProductLanguage.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DALNETOR.MessageForms
{
    /// <summary>
    /// 立即购买: the purchase text and a link to the buy page, chosen by ProductID as the progress
    /// page's link does. The purchase happens on the web page; the registration (ProductGuid) stays
    /// as it was.
    /// </summary>
    public class MessageBuyNow : Form
    {
        private IContainer components;
        private Label lbl_Title;
        private Label lbl_Context;
        private LinkLabel link_Buy;
        private Button btn_Close;

        public MessageBuyNow(SplitContainer panl)
        {
            InitializeComponent();
            this.Text = Main.porjTitle;
            this.Icon = Main.mainUI.Icon;
        }

        private void MessageBuyNow_Load(object sender, EventArgs e)
        {
            lbl_Title.Text = ReadXmlSource.ReadNodeString(1, "Main_Buy");
            lbl_Context.Text = ReadXmlSource.ReadNodeString(1, "Main_Buy_Context");
            // The link shows the same Main_Buy text as the title.
            link_Buy.Text = ReadXmlSource.ReadNodeString(1, "Main_Buy");
            btn_Close.Text = ReadXmlSource.ReadNodeString(1, "Button_Close");
        }

        /// <summary>
        /// Opens the buy page in the browser; when none can be started the failure is logged.
        /// </summary>
        private void link_Buy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Only the exact ID "22" uses the TBRLink_ButNow template. Any other ID, including
                // an empty one, gets the server template.
                if (Program.registerInfo.ProductID == "22")
                {
                    System.Diagnostics.Process.Start(String.Format(ReadXmlSource.ReadNodeString(5, "TBRLink_ButNow"), Program.registerInfo.ProductLanguage));
                }
                else
                {
                    System.Diagnostics.Process.Start(String.Format(ReadXmlSource.ReadNodeString(5, "TBRLink_ButNow_Server"), Program.registerInfo.ProductLanguage));
                }
            }
            catch (Exception ex)
            {
                // The log line includes the stack trace as well as the message, so a failed start
                // can be traced from the log alone.
                Program.WriteLog(2, this.Name + "-> Open buy page:" + ex.Message + ex.StackTrace);
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only CancelButton is set, so Esc closes the dialog, while Enter has no default button to
        /// press.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MessageBuyNow));
            this.lbl_Title = new Label();
            this.lbl_Context = new Label();
            this.link_Buy = new LinkLabel();
            this.btn_Close = new Button();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new Font("Arial", 10.5F, FontStyle.Bold);
            this.lbl_Title.ForeColor = Color.FromArgb(49, 101, 182);
            this.lbl_Title.Location = new Point(17, 14);
            this.lbl_Title.Name = "lbl_Title";
            // 
            // lbl_Context
            // 
            this.lbl_Context.Font = new Font("Arial", 9F);
            this.lbl_Context.Location = new Point(17, 42);
            this.lbl_Context.Name = "lbl_Context";
            this.lbl_Context.Size = new Size(390, 48);
            // 
            // link_Buy
            // 
            this.link_Buy.AutoSize = true;
            this.link_Buy.Font = new Font("Arial", 10.5F, FontStyle.Bold);
            this.link_Buy.LinkBehavior = LinkBehavior.HoverUnderline;
            this.link_Buy.LinkColor = Color.FromArgb(49, 101, 182);
            this.link_Buy.Location = new Point(17, 98);
            this.link_Buy.Name = "link_Buy";
            this.link_Buy.TabIndex = 0;
            this.link_Buy.TabStop = true;
            this.link_Buy.LinkClicked += new LinkLabelLinkClickedEventHandler(this.link_Buy_LinkClicked);
            // 
            // btn_Close
            // 
            CloneSetting.StyleButton(this.btn_Close, (Image)resources.GetObject("btn_Close.BackgroundImage"), "btn_Close", new Point(332, 135));
            this.btn_Close.TabIndex = 1;
            this.btn_Close.Click += new EventHandler(this.btn_Close_Click);
            // 
            // MessageBuyNow
            // 
            this.CancelButton = this.btn_Close;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(424, 174);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.lbl_Context);
            this.Controls.Add(this.link_Buy);
            this.Controls.Add(this.btn_Close);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBuyNow";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.MessageBuyNow_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
