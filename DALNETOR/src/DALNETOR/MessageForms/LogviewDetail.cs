/*
 * Displays one log entry's details in a borderless window. The constructor stores the entry,
 * builds the controls, and copies the title and icon from Main. On Load, the close image and a
 * banner chosen from Program.registerInfo are loaded. Load_Control_Image then sets the severity
 * icon and text, and Load_Control_Source fills the captions and entry fields. The remaining
 * handlers swap hover images, or set the result and close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DALNETOR.MessageForms
{
    /// <summary>
    /// Borderless modal dialog that shows one LogViewInfo entry. It is centred on its parent and
    /// kept out of the taskbar.
    /// </summary>
    public class LogviewDetail : Form
    {
        /// <summary>
        /// The entry being shown. Load_Control_Image reads its Type and Load_Control_Source reads
        /// its Msg, JobName, Comp, Time and Src.
        /// </summary>
        private LogViewInfo logViewInfo;

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips its branch.
        /// </summary>
        private IContainer components = null;

        private Label lbl_MsgContent;

        private Label lbl_Computer_Title;

        private Label lbl_Source_Title;

        private Label lbl_Time_Title;

        private PictureBox pcb_Type;

        private Button btn_OK;

        private Label lbl_ErrorType;

        private Label lbl_Job;

        private Label label2;

        private Label label6;

        private Panel panel1;

        private Label lbl_JobName;

        private Label lbl_Source;

        private Label lbl_Computer;

        private Label lbl_LogTime;

        private Panel panel2;

        /// <summary>
        /// Despite its name this is a Panel. It sits on the panel3 banner and acts as the close
        /// button.
        /// </summary>
        private Panel lbl_CloseImage;

        private Panel panel3;

        public LogviewDetail()
        {
            InitializeComponent();
        }

        public LogviewDetail(LogViewInfo logViewInfo)
        {
            // The parameterless constructor leaves logViewInfo null. Load_Control_Source reads it
            // without a catch, so Load would throw.
            this.logViewInfo = logViewInfo;
            InitializeComponent();
            // Main.mainUI must already exist when this constructor runs, or reading its Icon
            // throws.
            Text = Main.porjTitle;
            Icon = Main.mainUI.Icon;
        }

        private void LogviewDetail_Load(object sender, EventArgs e)
        {
            // This is outside any try, so a missing file throws out of Load before the banner and
            // the fields are filled.
            lbl_CloseImage.BackgroundImage = new Bitmap(Program.m_DMexePath + "Image\\\\" + "tsclose.png");

            // A ProductGuid of "0" is tested first, so it selects the free banner whatever the
            // ProductID. An ID of "22" selects the workstation banner, and any other ID falls
            // through to the server banner.
            if (Program.registerInfo.ProductGuid == "0")
                panel3.BackgroundImage = Image.FromFile(Program.m_DMexePath + @"resource\" +
                    Program.registerInfo.ProductLanguage + @"\Image\" + @"bg-top_free.jpg");
            else if (Program.registerInfo.ProductID == "22")
                panel3.BackgroundImage = Image.FromFile(Program.m_DMexePath + @"resource\" +
                    Program.registerInfo.ProductLanguage + @"\Image\" + @"bg-top_Workstation.jpg");
            else
                panel3.BackgroundImage = Image.FromFile(Program.m_DMexePath + @"resource\" +
                    Program.registerInfo.ProductLanguage + @"\Image\" + @"bg-top_Server.jpg");


            // Load_Control_Image catches its own errors, so a missing severity icon does not stop
            // the fields below from filling. Load_Control_Source has no catch, so its failures
            // leave Load.
            Load_Control_Image();
            Load_Control_Source();
        }

        /// <summary>
        /// If logViewInfo is null, reading Type throws inside the try, and the catch logs it
        /// instead of letting it escape.
        /// </summary>
        private void Load_Control_Image()
        {
            try
            {
                // A Type other than "0", "1" or "2" leaves both the icon and the severity text
                // blank.
                if (logViewInfo.Type == "0")
                {
                    // The image loads before the label text, so if the file is missing the catch
                    // also skips the text and the severity label stays blank.
                    pcb_Type.Image = Image.FromFile(Program.m_DMexePath + "Image\\LogViewImage\\" + "Info_Msg.png");
                    lbl_ErrorType.Text = ReadXmlSource.ReadNodeString(1, "lbl_Information_RecentLog");
                }
                else if (logViewInfo.Type == "1")
                {
                    pcb_Type.Image = Image.FromFile(Program.m_DMexePath + "Image\\LogViewImage\\" + "Warning_Msg.png");
                    lbl_ErrorType.Text = ReadXmlSource.ReadNodeString(1, "lbl_Warning_RecentLog");
                }
                else if (logViewInfo.Type == "2")
                {
                    pcb_Type.Image = Image.FromFile(Program.m_DMexePath + "Image\\LogViewImage\\" + "Error_Msg.png");
                    lbl_ErrorType.Text = ReadXmlSource.ReadNodeString(1, "lbl_Error_RecentLog");
                }
            }
            catch (Exception ex)
            {
                // This is logged at level 2, prefixed with the form's Name, which the designer
                // sets to "LogviewDetail".
                Program.WriteLog(2, this.Name + "-> Image lost:" + ex.Message);
            }
        }

        /// <summary>
        /// Captions come from ReadXmlSource with first argument 1. The entry fields are copied as
        /// stored; for example, Time is shown exactly as the string it holds, with no date
        /// formatting.
        /// </summary>
        private void Load_Control_Source()
        {
            // The designer sets lbl_Job.Visible to false, so this caption is set but never shown.
            // Src "3" reuses the same text.
            this.lbl_Job.Text = ReadXmlSource.ReadNodeString(1, "Backup_ViewLog_Type_Task_Text") + ":";
            this.lbl_Source_Title.Text = ReadXmlSource.ReadNodeString(1, "GroupJobsDetailSource");
            this.lbl_Computer_Title.Text = ReadXmlSource.ReadNodeString(1, "Client_Property_Computer");
            this.lbl_Time_Title.Text = ReadXmlSource.ReadNodeString(1, "Backup_LogViewDetail_Time_Context");
            this.btn_OK.Text = ReadXmlSource.ReadNodeString(1, "Button_OK");

            this.lbl_MsgContent.Text = this.logViewInfo.Msg;
            lbl_JobName.Text = this.logViewInfo.JobName;
            lbl_Computer.Text = this.logViewInfo.Comp;
            lbl_LogTime.Text = this.logViewInfo.Time;

            // Any Src outside "1" to "6" leaves the source label empty.
            if (this.logViewInfo.Src == "1")
            {
                lbl_Source.Text = ReadXmlSource.ReadNodeString(1, "Backup_ViewLog_Type_Backup_Text");
            }
            else if (this.logViewInfo.Src == "2")
            {
                lbl_Source.Text = ReadXmlSource.ReadNodeString(1, "Backup_ViewLog_Type_Restore_Text");
            }
            else if (this.logViewInfo.Src == "3")
            {
                lbl_Source.Text = ReadXmlSource.ReadNodeString(1, "Backup_ViewLog_Type_Task_Text");
            }
            else if (this.logViewInfo.Src == "4")
            {
                lbl_Source.Text = ReadXmlSource.ReadNodeString(1, "Backup_ViewLog_Type_VMConversion_Text");
            }
            else if (this.logViewInfo.Src == "5")
            {
                lbl_Source.Text = ReadXmlSource.ReadNodeString(1, "Backup_ViewLog_Type_Clone_Text");
            }
            else if (this.logViewInfo.Src == "6")
            {
                // Src "6" takes its text from a key named for a different form, not from the
                // Backup_ViewLog_Type_ keys used by the other cases.
                lbl_Source.Text = ReadXmlSource.ReadNodeString(1, "OffsiteCopyForm_FtpConnection_Context");
            }
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // Setting this makes ShowDialog return OK to the caller.
            this.DialogResult = DialogResult.OK;
            // Setting DialogResult closes only a form shown with ShowDialog. Close also ends the
            // form when it was shown without it.
            this.Close();
        }

        /// <summary>
        /// Only btn_OK is wired to this handler. The cast assumes the sender is a Button.
        /// </summary>
        private void Btn_Next_MouseEnter(object sender, EventArgs e)
        {
            var btn = sender as Button;
            try
            {
                // Image.FromFile runs on every MouseEnter, so the hover background is read from
                // disk each time the pointer enters.
                Controler.ButtonImage.Replace(btn, Image.FromFile(Program.m_DMexePath + "Image\\imageMain\\ButtonBG_Hover.png"));
            }
            catch (Exception)
            {
                // The message is built from Program.GetCurrentCodeFileName and
                // GetCurrentCodeLineNumber, so the exception text itself is not logged. This uses
                // level 1, unlike the level 2 in Load_Control_Image.
                Program.WriteLog(1, "Image lost:lost file "
                                    + Program.GetCurrentCodeFileName()
                                    + " lost line "
                                    + Program.GetCurrentCodeLineNumber());
            }
        }

        private void Btn_Next_MouseLeave(object sender, EventArgs e)
        {
            var btn = sender as Button;
            try
            {
                // This restores the normal background, pairing with the MouseEnter handler above.
                // A missing file is logged the same way.
                Controler.ButtonImage.Replace(btn, Image.FromFile(Program.m_DMexePath + "Image\\imageMain\\ButtonBG_Normal.png"));
            }
            catch (Exception)
            {
                Program.WriteLog(1, "Image lost:lost file "
                                    + Program.GetCurrentCodeFileName()
                                    + " lost line "
                                    + Program.GetCurrentCodeLineNumber());
            }
        }

        /// <summary>
        /// Closing a modal form without setting DialogResult makes ShowDialog return Cancel, which
        /// tells this path apart from OK.
        /// </summary>
        private void lbl_CloseImage_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lbl_CloseImage_MouseMove(object sender, MouseEventArgs e)
        {
            // MouseMove fires on each pointer movement over the panel, so a new Bitmap of the
            // highlighted image is built on every move. These calls have no try, so a missing file
            // throws from the handler.
            Controler.ButtonImage.Replace(lbl_CloseImage, new Bitmap(Program.m_DMexePath + "Image\\\\" + "tsclose_2.png"));
        }

        private void lbl_CloseImage_MouseHover(object sender, EventArgs e)
        {
            // This repeats the MouseMove swap, so the highlight also appears when the pointer
            // rests without moving.
            Controler.ButtonImage.Replace(lbl_CloseImage, new Bitmap(Program.m_DMexePath + "Image\\\\" + "tsclose_2.png"));
        }

        private void lbl_CloseImage_MouseLeave(object sender, EventArgs e)
        {
            // This puts back tsclose.png, the same image Load sets, so the close panel returns to
            // its starting look.
            Controler.ButtonImage.Replace(lbl_CloseImage, new Bitmap(Program.m_DMexePath + "Image\\\\" + "tsclose.png"));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Base Form disposal also disposes the child controls added in InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel3 is the 33-pixel banner at the top and holds the close panel. panel2 is the white
        /// content area at (5,33) and holds every other control. The form's blue back colour shows
        /// as a thin frame: the 373 by 373 client minus panel2's 5+363 width leaves 5 pixels on the
        /// right, and 33+334 height leaves 6 at the bottom. panel3 is 701 wide, so the form clips
        /// it at 373.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LogviewDetail));
            this.lbl_MsgContent = new Label();
            this.lbl_Computer_Title = new Label();
            this.lbl_Source_Title = new Label();
            this.lbl_Time_Title = new Label();
            this.pcb_Type = new PictureBox();
            this.btn_OK = new Button();
            this.lbl_ErrorType = new Label();
            this.lbl_Job = new Label();
            this.label2 = new Label();
            this.label6 = new Label();
            this.panel1 = new Panel();
            this.lbl_JobName = new Label();
            this.lbl_Source = new Label();
            this.lbl_Computer = new Label();
            this.lbl_LogTime = new Label();
            this.panel2 = new Panel();
            this.lbl_CloseImage = new Panel();
            this.panel3 = new Panel();
            ((ISupportInitialize)this.pcb_Type).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            base.SuspendLayout();
            this.lbl_MsgContent.BackColor = Color.White;
            this.lbl_MsgContent.Font = new Font("Arial", 9f);
            this.lbl_MsgContent.Location = new Point(4, 4);
            this.lbl_MsgContent.Name = "lbl_MsgContent";
            this.lbl_MsgContent.Size = new Size(338, 105);
            this.lbl_MsgContent.TabIndex = 0;
            this.lbl_Computer_Title.Font = new Font("Arial", 9f);
            this.lbl_Computer_Title.Location = new Point(8, 114);
            this.lbl_Computer_Title.Name = "lbl_Computer_Title";
            this.lbl_Computer_Title.Size = new Size(80, 24);
            this.lbl_Computer_Title.TabIndex = 10;
            this.lbl_Computer_Title.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_Source_Title.Font = new Font("Arial", 9f);
            this.lbl_Source_Title.Location = new Point(8, 87);
            this.lbl_Source_Title.Name = "lbl_Source_Title";
            this.lbl_Source_Title.Size = new Size(80, 24);
            this.lbl_Source_Title.TabIndex = 9;
            this.lbl_Source_Title.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_Time_Title.Font = new Font("Arial", 9f);
            this.lbl_Time_Title.Location = new Point(8, 150);
            this.lbl_Time_Title.Name = "lbl_Time_Title";
            this.lbl_Time_Title.Size = new Size(80, 24);
            this.lbl_Time_Title.TabIndex = 12;
            this.lbl_Time_Title.TextAlign = ContentAlignment.MiddleLeft;
            this.pcb_Type.Location = new Point(8, 10);
            this.pcb_Type.Name = "pcb_Type";
            this.pcb_Type.Size = new Size(36, 36);
            this.pcb_Type.TabIndex = 5;
            this.pcb_Type.TabStop = false;
            this.btn_OK.BackgroundImage = (Image)resources.GetObject("btn_OK.BackgroundImage");
            this.btn_OK.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_OK.FlatAppearance.BorderSize = 0;
            this.btn_OK.FlatStyle = FlatStyle.Flat;
            this.btn_OK.Font = new Font("Arial", 9f);
            this.btn_OK.ForeColor = Color.White;
            this.btn_OK.Location = new Point(280, 303);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(75, 23);
            this.btn_OK.TabIndex = 0;
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.Btn_OK_Click);
            this.btn_OK.MouseEnter += new EventHandler(this.Btn_Next_MouseEnter);
            this.btn_OK.MouseLeave += new EventHandler(this.Btn_Next_MouseLeave);
            this.lbl_ErrorType.Font = new Font("Arial", 9f);
            this.lbl_ErrorType.Location = new Point(105, 16);
            this.lbl_ErrorType.Name = "lbl_ErrorType";
            this.lbl_ErrorType.Size = new Size(246, 24);
            this.lbl_ErrorType.TabIndex = 1;
            this.lbl_ErrorType.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_Job.Font = new Font("Arial", 9f);
            this.lbl_Job.Location = new Point(8, 57);
            this.lbl_Job.Name = "lbl_Job";
            this.lbl_Job.Size = new Size(80, 24);
            this.lbl_Job.TabIndex = 8;
            this.lbl_Job.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_Job.Visible = false;
            this.label2.BackColor = Color.FromArgb(160, 160, 160);
            this.label2.Location = new Point(8, 51);
            this.label2.Name = "label2";
            this.label2.Size = new Size(348, 1);
            this.label2.TabIndex = 7;
            this.label6.BackColor = Color.FromArgb(160, 160, 160);
            this.label6.Location = new Point(8, 143);
            this.label6.Name = "label6";
            this.label6.Size = new Size(348, 1);
            this.label6.TabIndex = 11;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lbl_MsgContent);
            this.panel1.Location = new Point(8, 181);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(348, 115);
            this.panel1.TabIndex = 6;
            this.lbl_JobName.Font = new Font("Arial", 9f);
            this.lbl_JobName.Location = new Point(105, 54);
            this.lbl_JobName.Name = "lbl_JobName";
            this.lbl_JobName.Size = new Size(250, 30);
            this.lbl_JobName.TabIndex = 2;
            this.lbl_JobName.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_Source.Font = new Font("Arial", 9f);
            this.lbl_Source.Location = new Point(105, 87);
            this.lbl_Source.Name = "lbl_Source";
            this.lbl_Source.Size = new Size(250, 24);
            this.lbl_Source.TabIndex = 3;
            this.lbl_Source.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_Computer.Font = new Font("Arial", 9f);
            this.lbl_Computer.Location = new Point(105, 114);
            this.lbl_Computer.Name = "lbl_Computer";
            this.lbl_Computer.Size = new Size(250, 24);
            this.lbl_Computer.TabIndex = 4;
            this.lbl_Computer.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_LogTime.Font = new Font("Arial", 9f);
            this.lbl_LogTime.Location = new Point(105, 150);
            this.lbl_LogTime.Name = "lbl_LogTime";
            this.lbl_LogTime.Size = new Size(250, 24);
            this.lbl_LogTime.TabIndex = 5;
            this.lbl_LogTime.TextAlign = ContentAlignment.MiddleLeft;
            this.panel2.BackColor = Color.White;
            this.panel2.Controls.Add(this.pcb_Type);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.lbl_Computer_Title);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.lbl_Source_Title);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.lbl_Time_Title);
            this.panel2.Controls.Add(this.lbl_Job);
            this.panel2.Controls.Add(this.btn_OK);
            this.panel2.Controls.Add(this.lbl_LogTime);
            this.panel2.Controls.Add(this.lbl_ErrorType);
            this.panel2.Controls.Add(this.lbl_Computer);
            this.panel2.Controls.Add(this.lbl_JobName);
            this.panel2.Controls.Add(this.lbl_Source);
            this.panel2.Location = new Point(5, 33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(363, 334);
            this.panel2.TabIndex = 13;
            this.lbl_CloseImage.BackgroundImageLayout = ImageLayout.Stretch;
            this.lbl_CloseImage.Cursor = Cursors.Hand;
            this.lbl_CloseImage.Location = new Point(319, 0);
            this.lbl_CloseImage.Name = "lbl_CloseImage";
            this.lbl_CloseImage.Size = new Size(48, 20);
            this.lbl_CloseImage.TabIndex = 16;
            this.lbl_CloseImage.Click += new EventHandler(this.lbl_CloseImage_Click);
            this.panel3.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel3.Controls.Add(this.lbl_CloseImage);
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(701, 33);
            this.panel3.TabIndex = 78;
            this.lbl_CloseImage.MouseLeave += new EventHandler(this.lbl_CloseImage_MouseLeave);
            this.lbl_CloseImage.MouseHover += new EventHandler(this.lbl_CloseImage_MouseHover);
            this.lbl_CloseImage.MouseMove += new MouseEventHandler(this.lbl_CloseImage_MouseMove);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.BackColor = Color.FromArgb(113, 165, 198);
            base.ClientSize = new Size(373, 373);
            base.Controls.Add(this.panel3);
            base.Controls.Add(this.panel2);
            base.FormBorderStyle = FormBorderStyle.None;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "LogviewDetail";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            base.Load += new EventHandler(this.LogviewDetail_Load);
            ((ISupportInitialize)this.pcb_Type).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
