/*
 * Edits the clone settings held by the engine behind LoadMain.efbComOcx. On Load, request 39 fills
 * the settings document, and three of its child nodes set the two check boxes and the number box.
 * OK writes the controls back into those same nodes and sends the whole document with request 40.
 * It then closes with DialogResult.OK, so the caller can tell a save from a cancel. Cancel only
 * closes, and nothing is sent. StyleButton is also used by the other dialogs here to give their
 * buttons the same flat, image-backed look and hover handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace DALNETOR.MessageForms
{
    /// <summary>
    /// 克隆设置: the settings every clone reads from Config\Config.ini [Setting] (CHK_SETTING1 quick,
    /// CHK_SETTING2 copies kept, CHK_SETTING4 exclude temporary files). They are read with request 39
    /// and the same document goes back with request 40, so the values not shown stay as they were.
    /// </summary>
    public class CloneSetting : Form
    {
        private IContainer components;
        private Label lbl_Title;
        private Label label1;
        private CheckBox chk_Quick;
        private CheckBox chk_Exctemp;
        private Label lbl_Save;
        private NumericUpDown num_Save;
        private Button btn_OK;
        private Button btn_Cancel;
        /// <summary>
        /// This field keeps the whole document from request 39. btn_OK_Click edits it in place, so
        /// nodes this form does not show are sent back unchanged.
        /// </summary>
        private XmlDocument settings = new XmlDocument();

        public CloneSetting()
        {
            InitializeComponent();
            this.Text = Main.porjTitle;
            this.Icon = Main.mainUI.Icon;
        }

        private void CloneSetting_Load(object sender, EventArgs e)
        {
            lbl_Title.Text = ReadXmlSource.ReadNodeString(1, "Clone_Setting");
            label1.Text = ReadXmlSource.ReadNodeString(1, "Clone_Setting_Title");
            chk_Quick.Text = ReadXmlSource.ReadNodeString(1, "Clone_Setting_Quick");
            chk_Exctemp.Text = ReadXmlSource.ReadNodeString(1, "Clone_Setting_Exctemp");
            lbl_Save.Text = ReadXmlSource.ReadNodeString(1, "Schedule_Base_SaveFloder");
            btn_OK.Text = ReadXmlSource.ReadNodeString(1, "Button_OK");
            btn_Cancel.Text = ReadXmlSource.ReadNodeString(1, "Button_Cancel");

            settings.LoadXml(LoadMain.efbComOcx.DoRequest(39, "<xml></xml>"));
            // Only the text "1" checks a box. Any other value, including an empty one, leaves it
            // unchecked.
            chk_Quick.Checked = Setting("CHK_SETTING1").InnerText == "1";
            chk_Exctemp.Checked = Setting("CHK_SETTING4").InnerText == "1";
            // A store that has never been written holds no number: LoadMain's default, 5, is shown.
            decimal save;
            // The box allows 1 to 100. A stored "12" shows 12, while "0", "150" or text that is
            // not a number shows 5.
            num_Save.Value = decimal.TryParse(Setting("CHK_SETTING2").InnerText, out save) && save >= num_Save.Minimum && save <= num_Save.Maximum ? save : 5;
        }

        /// <summary>
        /// This looks only at direct children of the document element, by element name.
        /// </summary>
        private XmlNode Setting(string name)
        {
            return settings.DocumentElement.SelectSingleNode(name);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            Setting("CHK_SETTING1").InnerText = chk_Quick.Checked ? "1" : "0";
            // The value goes back as the decimal's own text, for example "5".
            Setting("CHK_SETTING2").InnerText = num_Save.Value.ToString();
            Setting("CHK_SETTING4").InnerText = chk_Exctemp.Checked ? "1" : "0";
            // The reply to request 40 is not read. The dialog closes as saved whatever the engine
            // returns.
            LoadMain.efbComOcx.DoRequest(40, settings.InnerXml);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // No request is sent, so the engine keeps the values it had before the dialog opened.
            this.Close();
        }

        /// <summary>
        /// A dialog button styled like the pages' Btn_Next, with the hover images.
        /// </summary>
        internal static void StyleButton(Button button, Image background, string name, Point location)
        {
            button.BackgroundImage = background;
            button.BackgroundImageLayout = ImageLayout.Stretch;
            button.FlatAppearance.BorderSize = 0;
            // A flat style with a zero border leaves the stretched background image as the
            // button's only frame.
            button.FlatStyle = FlatStyle.Flat;
            button.Font = new Font("Arial", 9F);
            button.ForeColor = Color.White;
            button.Location = location;
            button.Name = name;
            // The size is fixed at 75 by 24 whatever the text, so long translations may not fit.
            button.Size = new Size(75, 24);
            button.UseVisualStyleBackColor = true;
            // The hover images come from the shared Controler.ButtonImage handlers, the same ones
            // every styled button uses.
            button.MouseEnter += new EventHandler(Controler.ButtonImage.Btn_MouseEnter);
            button.MouseLeave += new EventHandler(Controler.ButtonImage.Btn_MouseLeave);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CloneSetting));
            this.lbl_Title = new Label();
            this.label1 = new Label();
            this.chk_Quick = new CheckBox();
            this.chk_Exctemp = new CheckBox();
            this.lbl_Save = new Label();
            this.num_Save = new NumericUpDown();
            this.btn_OK = new Button();
            this.btn_Cancel = new Button();
            ((ISupportInitialize)(this.num_Save)).BeginInit();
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
            // label1
            // 
            this.label1.Font = new Font("Arial", 9F);
            this.label1.Location = new Point(17, 40);
            this.label1.Name = "label1";
            this.label1.Size = new Size(390, 30);
            // 
            // chk_Quick
            // 
            this.chk_Quick.AutoSize = true;
            this.chk_Quick.Font = new Font("Arial", 9F);
            this.chk_Quick.Location = new Point(19, 76);
            this.chk_Quick.Name = "chk_Quick";
            this.chk_Quick.TabIndex = 0;
            // 
            // chk_Exctemp
            // 
            this.chk_Exctemp.AutoSize = true;
            this.chk_Exctemp.Font = new Font("Arial", 9F);
            this.chk_Exctemp.Location = new Point(19, 102);
            this.chk_Exctemp.Name = "chk_Exctemp";
            this.chk_Exctemp.TabIndex = 1;
            // 
            // lbl_Save
            // 
            this.lbl_Save.AutoSize = true;
            this.lbl_Save.Font = new Font("Arial", 9F);
            this.lbl_Save.Location = new Point(17, 133);
            this.lbl_Save.Name = "lbl_Save";
            // 
            // num_Save
            // 
            this.num_Save.Font = new Font("Arial", 9F);
            this.num_Save.Location = new Point(160, 130);
            this.num_Save.Minimum = 1;
            this.num_Save.Maximum = 100;
            this.num_Save.Name = "num_Save";
            this.num_Save.Size = new Size(60, 21);
            this.num_Save.TabIndex = 2;
            // 
            // btn_OK, btn_Cancel
            // 
            StyleButton(this.btn_OK, (Image)resources.GetObject("btn_OK.BackgroundImage"), "btn_OK", new Point(245, 175));
            this.btn_OK.TabIndex = 3;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            StyleButton(this.btn_Cancel, (Image)resources.GetObject("btn_Cancel.BackgroundImage"), "btn_Cancel", new Point(332, 175));
            this.btn_Cancel.TabIndex = 4;
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            // 
            // CloneSetting
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(424, 214);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chk_Quick);
            this.Controls.Add(this.chk_Exctemp);
            this.Controls.Add(this.lbl_Save);
            this.Controls.Add(this.num_Save);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CloneSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.CloneSetting_Load);
            ((ISupportInitialize)(this.num_Save)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
