/*
 * Builds a fixed-size, topmost modal dialog with an icon, a message label and a row of buttons,
 * and returns the button pressed. Show creates the box. Its constructor must run
 * InitializeComponent before AddButton so that panel_Buttons exists, and each button caption is
 * read by key through ReadXmlSource.ReadNodeString(1, key).
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DALNETOR
{
    /// <summary>
    /// 消息框: the program's message box, with a Continue/Cancel pair that MessageBox lacks.
    /// </summary>
    public class CYMessageBox : Form
    {
        public enum CYButtons
        {
            OK,
            OKCancel,
            YesNo,
            ContinueCancel
        }

        public enum CYIcon
        {
            Error,
            Information,
            Question
        }

        private Label lbl_Message;
        private PictureBox pic_Icon;
        private FlowLayoutPanel panel_Buttons;

        private CYMessageBox(string text, string caption, CYButtons buttons, CYIcon icon)
        {
            InitializeComponent();
            this.Text = caption;
            lbl_Message.Text = text;
            // Error and Question each get their own system icon; any other value falls through to
            // the Information icon.
            pic_Icon.Image = (icon == CYIcon.Error ? SystemIcons.Error : icon == CYIcon.Question ? SystemIcons.Question : SystemIcons.Information).ToBitmap();
            // The panel flows right to left, so the first button added ends up rightmost: for
            // OKCancel, Cancel is on the right with OK to its left. A value not listed here adds
            // no buttons.
            switch (buttons)
            {
                case CYButtons.OK:
                    AddButton("Button_OK", DialogResult.OK);
                    break;
                case CYButtons.OKCancel:
                    AddButton("Button_Cancel", DialogResult.Cancel);
                    AddButton("Button_OK", DialogResult.OK);
                    break;
                case CYButtons.YesNo:
                    AddButton("Button_No", DialogResult.No);
                    AddButton("Button_Yes", DialogResult.Yes);
                    break;
                case CYButtons.ContinueCancel:
                    AddButton("Button_Cancel", DialogResult.Cancel);
                    // Continue answers OK, so a caller of a ContinueCancel box tests for
                    // DialogResult.OK.
                    AddButton("Button_Continue", DialogResult.OK);
                    break;
            }
        }

        /// <summary>
        /// Shows the message modally and returns the button pressed; closing the box answers
        /// Cancel, or No for a Yes/No box.
        /// </summary>
        public static DialogResult Show(string text, string caption, CYButtons buttons, CYIcon icon)
        {
            using (CYMessageBox box = new CYMessageBox(text, caption, buttons, icon))
            {
                DialogResult result = box.ShowDialog();
                if (result == DialogResult.Cancel && buttons == CYButtons.YesNo)
                {
                    return DialogResult.No;
                }
                return result;
            }
        }

        private void AddButton(string key, DialogResult result)
        {
            Button btn = new Button();
            // The name comes from the result, so the Continue button is also named "btn_OK".
            btn.Name = "btn_" + result;
            btn.Text = ReadXmlSource.ReadNodeString(1, key);
            btn.DialogResult = result;
            btn.Size = new Size(80, 26);
            panel_Buttons.Controls.Add(btn);
            // Esc presses the Cancel or No button and Enter presses the other one; each layout
            // adds at most one button of each kind.
            if (result == DialogResult.Cancel || result == DialogResult.No)
            {
                this.CancelButton = btn;
            }
            else
            {
                this.AcceptButton = btn;
            }
        }

        /// <summary>
        /// The label spans y 16 to 106, which keeps it clear of the 36-pixel button strip docked at
        /// the bottom of the 150-pixel client area, starting at y 114.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Message = new System.Windows.Forms.Label();
            this.pic_Icon = new System.Windows.Forms.PictureBox();
            this.panel_Buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // pic_Icon
            // 
            this.pic_Icon.Location = new System.Drawing.Point(16, 16);
            this.pic_Icon.Name = "pic_Icon";
            this.pic_Icon.Size = new System.Drawing.Size(32, 32);
            // 
            // lbl_Message
            // 
            this.lbl_Message.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_Message.Location = new System.Drawing.Point(60, 16);
            this.lbl_Message.Name = "lbl_Message";
            this.lbl_Message.Size = new System.Drawing.Size(330, 90);
            // 
            // panel_Buttons
            // 
            this.panel_Buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Buttons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panel_Buttons.Name = "panel_Buttons";
            this.panel_Buttons.Size = new System.Drawing.Size(404, 36);
            // 
            // CYMessageBox
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(404, 150);
            this.Controls.Add(this.lbl_Message);
            this.Controls.Add(this.pic_Icon);
            this.Controls.Add(this.panel_Buttons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CYMessageBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
