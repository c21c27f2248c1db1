/*
 * A fixed dialog with no control box shows a marquee bar and the Msg_LoadWait text from language
 * file 1, taking its title and icon from Main.
 */
using System;
using System.Windows.Forms;

namespace DALNETOR.MessageForms
{
    /// <summary>
    /// Modal wait box shown while a page loads the disks; the page that opens it closes it (from a
    /// timer tick running inside the box's message loop). It has no button of its own.
    /// </summary>
    public class MessageLoadFormWait : Form
    {
        private Label lbl_Wait;
        private ProgressBar progressBar1;

        public MessageLoadFormWait()
        {
            InitializeComponent();
            this.Text = Main.porjTitle;
            this.Icon = Main.mainUI.Icon;
        }

        private void MessageLoadFormWait_Load(object sender, EventArgs e)
        {
            // A missing language file or key leaves the label empty, since ReadNodeString then
            // returns "".
            lbl_Wait.Text = ReadXmlSource.ReadNodeString(1, "Msg_LoadWait");
        }

        private void InitializeComponent()
        {
            this.lbl_Wait = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lbl_Wait
            // 
            this.lbl_Wait.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_Wait.Location = new System.Drawing.Point(16, 14);
            this.lbl_Wait.Name = "lbl_Wait";
            this.lbl_Wait.Size = new System.Drawing.Size(300, 20);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(16, 42);
            this.progressBar1.MarqueeAnimationSpeed = 50;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(300, 18);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // MessageLoadFormWait
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(332, 76);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_Wait);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "MessageLoadFormWait";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.MessageLoadFormWait_Load);
            this.ResumeLayout(false);
        }
    }
}
