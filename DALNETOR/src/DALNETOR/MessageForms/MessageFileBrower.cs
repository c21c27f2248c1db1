/*
 * Hosts a file tree for one source disk in a borderless dialog. The diskDetail passed in reaches
 * the embedded FileBorwer through InitializeComponent, and the FileBorwer reads it when it loads.
 * The tree's continue button closes this form, and the ticked paths are left in FileBorwer's
 * static arraylist, not here. On load the form sets the close image, the banner that matches the
 * edition, and the title text from the string table. The close panel swaps its image as the mouse
 * enters and leaves, and a click on it closes the form with DialogResult OK.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace DALNETOR.MessageForms
{
    /// <summary>
    /// Borderless dialog hosting a FileBorwer for the source disk in diskDetail. The banner and the
    /// purchase link follow the registered edition.
    /// </summary>
    public class MessageFileBrower : Form
    {
        #region member

        private diskDetailResize diskDetail;
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Panel panel2;
        private Panel lbl_CloseImage;
        private DALNETOR.FileShredder.FileBorwer fileBorwer1;
        private Label lbl_title_node;
        private System.Collections.ArrayList list = new System.Collections.ArrayList();

        #endregion member

        /// <summary>
        /// Text and Icon are set after InitializeComponent here and before it in the other
        /// constructor. The order makes no difference for these two, since InitializeComponent sets
        /// neither. Main.mainUI must already exist, because its Icon is read.
        /// </summary>
        public MessageFileBrower()
        {
            InitializeComponent();
            this.Text = Main.porjTitle;
            Icon = Main.mainUI.Icon;
        }

        public MessageFileBrower(diskDetailResize diskDetail)
        {
            this.Text = Main.porjTitle;
            Icon = Main.mainUI.Icon;
            // This must be assigned before InitializeComponent, which passes diskDetail into the
            // FileBorwer it creates. The parameterless constructor leaves it null.
            this.diskDetail = diskDetail;
            InitializeComponent();
        }



        #region function

        /// <summary>
        /// Message show load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MessageLink_Load(object sender, EventArgs e)
        {
            // m_DMexePath is used as a plain prefix with no separator added, so it must end in one
            // for this path and the ones below to resolve.
            lbl_CloseImage.BackgroundImage = new Bitmap(Program.m_DMexePath + "Image\\\\tsclose.png");

            // Order matters here. A ProductGuid of "0" picks the free banner whatever the
            // ProductID is, then ProductID "22" picks workstation, and anything else falls to
            // server. Images come from the resource folder of the current ProductLanguage.
            if (Program.registerInfo.ProductGuid == "0")
            {
                panel2.BackgroundImage = Image.FromFile(Program.m_DMexePath + "resource\\" + Program.registerInfo.ProductLanguage + "\\Image\\bg-top_free.jpg");
            }
            else if (Program.registerInfo.ProductID == "22")
            {
                panel2.BackgroundImage = Image.FromFile(Program.m_DMexePath + "resource\\" + Program.registerInfo.ProductLanguage + "\\Image\\bg-top_Workstation.jpg");
            }
            else
            {
                panel2.BackgroundImage = Image.FromFile(Program.m_DMexePath + "resource\\" + Program.registerInfo.ProductLanguage + "\\Image\\bg-top_Server.jpg");
            }

            // Table 1 of ReadXmlSource is also where FileBorwer gets its button text, so both
            // strings follow the same language setting.
            lbl_title_node.Text = ReadXmlSource.ReadNodeString(1, "Backup_FileExclusions_Node");

        }

        /// <summary>
        /// A missing hover image is only logged, so the button keeps its previous background.
        /// </summary>
        private void Btn_Next_MouseEnter(object sender, EventArgs e)
        {
            Button button = sender as Button;
            try
            {
                Controler.ButtonImage.Replace(button, Image.FromFile(Program.m_DMexePath + "Image\\imageMain\\ButtonBG_Hover.png"));
            }
            catch (Exception ex)
            {
                Program.WriteLog(1, "Image lost:lost file " + Program.GetCurrentCodeFileName() + " lost line " + Program.GetCurrentCodeLineNumber());
            }
        }

        /// <summary>
        /// This mirrors Btn_Next_MouseEnter and puts back the normal image. A missing file is
        /// logged the same way, and the hover image stays until a later event replaces it.
        /// </summary>
        private void Btn_Next_MouseLeave(object sender, EventArgs e)
        {
            Button button = sender as Button;
            try
            {
                Controler.ButtonImage.Replace(button, Image.FromFile(Program.m_DMexePath + "Image\\imageMain\\ButtonBG_Normal.png"));
            }
            catch (Exception ex)
            {
                Program.WriteLog(1, "Image lost:lost file " + Program.GetCurrentCodeFileName() + " lost line " + Program.GetCurrentCodeLineNumber());
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                // This follows the same edition split as the banner: "22" opens one purchase link
                // and every other ID opens the server one. A failure to launch is logged, not
                // shown.
                if (Program.registerInfo.ProductID == "22")
                {
                    System.Diagnostics.Process.Start(ReadXmlSource.ReadNodeString(5, "TBRLink_ButNow"));
                }
                else
                {
                    System.Diagnostics.Process.Start(ReadXmlSource.ReadNodeString(5, "TBRLink_ButNow_Server"));
                }
            }
            catch (Exception ex)
            {
                Program.WriteLog(2, this.Name + "-> Open vmware net:" + ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// The close panel's Click is wired here, so closing by the X gives a ShowDialog caller
        /// DialogResult OK rather than Cancel.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// MouseMove and MouseHover both set the hover image, so it appears on the first move
        /// rather than after the hover delay. MouseLeave restores it.
        /// </summary>
        private void lbl_CloseImage_MouseMove(object sender, MouseEventArgs e)
        {
            // Every move event loads a new Bitmap from disk, so the file must be present for as
            // long as the pointer is over the panel.
            Controler.ButtonImage.Replace(lbl_CloseImage, new Bitmap(Program.m_DMexePath + "Image\\\\tsclose_2.png"));
        }

        private void lbl_CloseImage_MouseHover(object sender, EventArgs e)
        {
            Controler.ButtonImage.Replace(lbl_CloseImage, new Bitmap(Program.m_DMexePath + "Image\\\\tsclose_2.png"));
        }

        private void lbl_CloseImage_MouseLeave(object sender, EventArgs e)
        {
            Controler.ButtonImage.Replace(lbl_CloseImage, new Bitmap(Program.m_DMexePath + "Image\\\\tsclose.png"));
        }

        /// <summary>
        /// Unlike btn_Cancel_Click, this leaves DialogResult as it is before closing.
        /// </summary>
        private void btn_Cancel_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion function

        #region designer

        /// <summary>
        /// This form's InitializeComponent never assigns components, so the check skips it. The
        /// child controls are released by base.Dispose through the Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// fileBorwer1 gets this form as its owner, which lets its continue button call Close on
        /// it. It also gets diskDetail, which it reads later, when it loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl_CloseImage = new System.Windows.Forms.Panel();
            this.fileBorwer1 = new DALNETOR.FileShredder.FileBorwer(this, this.diskDetail);
            this.lbl_title_node = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lbl_title_node);
            this.panel1.Controls.Add(this.fileBorwer1);
            this.panel1.Location = new System.Drawing.Point(6, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(486, 482);
            this.panel1.TabIndex = 18;
            // 
            // panel2
            // 
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.lbl_CloseImage);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(701, 33);
            this.panel2.TabIndex = 78;
            // 
            // lbl_CloseImage
            // 
            this.lbl_CloseImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lbl_CloseImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_CloseImage.Location = new System.Drawing.Point(443, 0);
            this.lbl_CloseImage.Name = "lbl_CloseImage";
            this.lbl_CloseImage.Size = new System.Drawing.Size(48, 20);
            this.lbl_CloseImage.TabIndex = 16;
            this.lbl_CloseImage.Click += new System.EventHandler(this.btn_Cancel_Click);
            this.lbl_CloseImage.MouseLeave += new System.EventHandler(this.lbl_CloseImage_MouseLeave);
            this.lbl_CloseImage.MouseHover += new System.EventHandler(this.lbl_CloseImage_MouseHover);
            this.lbl_CloseImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbl_CloseImage_MouseMove);
            // 
            // fileBorwer1
            // 
            this.fileBorwer1.Location = new System.Drawing.Point(6, 54);
            this.fileBorwer1.Name = "fileBorwer1";
            this.fileBorwer1.Size = new System.Drawing.Size(473, 425);
            this.fileBorwer1.TabIndex = 5;
            // 
            // lbl_title_node
            // 
            this.lbl_title_node.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_title_node.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_title_node.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(101)))), ((int)(((byte)(182)))));
            this.lbl_title_node.Location = new System.Drawing.Point(6, 11);
            this.lbl_title_node.Name = "lbl_title_node";
            this.lbl_title_node.Size = new System.Drawing.Size(473, 35);
            this.lbl_title_node.TabIndex = 65;
            this.lbl_title_node.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MessageFileBrower
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(165)))), ((int)(((byte)(198)))));
            this.ClientSize = new System.Drawing.Size(497, 520);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageFileBrower";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.MessageLink_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion designer
    }
}
