/*
 * A fixed help dialog: its title, body and button texts are read from ReadXmlSource node set 1
 * when the form loads, and the only action closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DALNETOR.MessageForms
{
    /// <summary>
    /// 启动问题: what to do when a cloned disk does not boot, and a close button.
    /// </summary>
    public class BootProblems : Form
    {
        private IContainer components;
        private Label lbl_Title;
        private Label lbl_Context;
        private Button btn_Close;

        public BootProblems()
        {
            InitializeComponent();
            this.Text = Main.porjTitle;
            this.Icon = Main.mainUI.Icon;
        }

        private void BootProblems_Load(object sender, EventArgs e)
        {
            // The texts are set in Load rather than in the constructor. They therefore reflect the
            // language source as it stands when the dialog is shown.
            lbl_Title.Text = ReadXmlSource.ReadNodeString(1, "Boot_Problems_Title");
            lbl_Context.Text = ReadXmlSource.ReadNodeString(1, "Boot_Problems_Title_Context");
            btn_Close.Text = ReadXmlSource.ReadNodeString(1, "Button_Close");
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
        /// Both AcceptButton and CancelButton are btn_Close, so Enter and Esc each close the
        /// dialog.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BootProblems));
            this.lbl_Title = new Label();
            this.lbl_Context = new Label();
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
            this.lbl_Context.Size = new Size(390, 80);
            // 
            // btn_Close
            // 
            CloneSetting.StyleButton(this.btn_Close, (Image)resources.GetObject("btn_Close.BackgroundImage"), "btn_Close", new Point(332, 135));
            this.btn_Close.TabIndex = 0;
            this.btn_Close.Click += new EventHandler(this.btn_Close_Click);
            // 
            // BootProblems
            // 
            this.AcceptButton = this.btn_Close;
            this.CancelButton = this.btn_Close;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(424, 174);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.lbl_Context);
            this.Controls.Add(this.btn_Close);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BootProblems";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.BootProblems_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
