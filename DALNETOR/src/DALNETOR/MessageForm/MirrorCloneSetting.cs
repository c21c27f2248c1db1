/*
 * MirrorCloneSetting edits the mirror flag and copy count of one task. Load shows the values from
 * cloneDetail. OK writes them back into that object, rebuilds the static projdetail from defaults
 * plus the task's schedule fields, and sends CLONE_MODIFY. If the reply's err is not "0", the
 * error is shown and the dialog stays open. Mirror and Save have already been changed in the
 * caller's object by then. Cancel closes without sending anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DALNETOR.MessageForms;

namespace DALNETOR.MessageForm
{
    /// <summary>
    /// 镜像设置: whether the task keeps mirror copies (Mirror "1") and how many (Save), saved with
    /// CLONE_MODIFY. The engine then sends the new task list, from which the page is shown again.
    /// </summary>
    public class MirrorCloneSetting : Form
    {
        /// <summary>
        /// The fields CreatePorjceXML reads from RescoureMirrorCloneSetting.projdetail: the copies
        /// chosen here and the schedule as the task has it.
        /// </summary>
        private static readonly string[] scheduleFields = { "Save", "Scheme", "Type", "Year", "Month", "Day", "Hour", "Minute",
            "Interval", "Backupday", "Fullday", "Incrementday", "Run_missed", "Retry_times", "Retry_period", "Delver" };
        private CloneDetail cloneDetail;
        private IContainer components;
        private Label lbl_Title;
        private CheckBox chk_Mirror;
        private Label lbl_Save;
        private NumericUpDown num_Save;
        private Button btn_OK;
        private Button btn_Cancel;

        public MirrorCloneSetting(CloneDetail cloneDetail)
        {
            InitializeComponent();
            this.cloneDetail = cloneDetail;
            this.Text = Main.porjTitle;
            this.Icon = Main.mainUI.Icon;
        }

        private void MirrorCloneSetting_Load(object sender, EventArgs e)
        {
            lbl_Title.Text = ReadXmlSource.ReadNodeString(1, "Disk_MirrorSettings");
            chk_Mirror.Text = ReadXmlSource.ReadNodeString(1, "Disk_Mirror_Enable");
            lbl_Save.Text = ReadXmlSource.ReadNodeString(1, "Schedule_Base_SaveFloder");
            btn_OK.Text = ReadXmlSource.ReadNodeString(1, "Button_OK");
            btn_Cancel.Text = ReadXmlSource.ReadNodeString(1, "Button_Cancel");
            // Any value other than "0", null and empty included, shows mirroring as on.
            chk_Mirror.Checked = cloneDetail.Mirror != "0";
            // A task without a number of copies shows the default of the clone settings, 5.
            decimal save;
            // For example, "3" shows 3, while "abc" or "200" (above the maximum of 100) both show
            // 5.
            num_Save.Value = decimal.TryParse(cloneDetail.Save, out save) && save >= num_Save.Minimum && save <= num_Save.Maximum ? save : 5;
            num_Save.Enabled = chk_Mirror.Checked;
        }

        private void chk_Mirror_CheckedChanged(object sender, EventArgs e)
        {
            num_Save.Enabled = chk_Mirror.Checked;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            cloneDetail.Mirror = chk_Mirror.Checked ? "1" : "0";
            // The updown has no decimal places, so this gives a whole number such as "7".
            cloneDetail.Save = num_Save.Value.ToString();
            // The new instance gets its defaults before the loop, so the copied fields override
            // them and every other field keeps its default value.
            RescoureMirrorCloneSetting.projdetail = new PorjDetail();
            RescoureMirrorCloneSetting.InializeDefaultValue();
            foreach (string field in scheduleFields)
            {
                // Each name must be a property on both PorjDetail and CloneDetail with a
                // compatible type, or GetProperty or SetValue throws. For example, "Save" copies
                // the value set just above.
                typeof(PorjDetail).GetProperty(field).SetValue(RescoureMirrorCloneSetting.projdetail, typeof(CloneDetail).GetProperty(field).GetValue(cloneDetail, null), null);
            }
            string result = LoadMain.efbComOcx.DoRequest((uint)CY_COMMAND.CLONE_MODIFY, new CreatePorjceXML().createXml(cloneDetail));
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(result);
            // Any code other than "0" is turned into a message, and the dialog stays open so the
            // user can retry or cancel.
            if (doc.DocumentElement.SelectSingleNode("err").InnerText != "0")
            {
                CYMessageBox.Show(ErrorInfoRes.ErrorrInfoCode(result), Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // DialogResult is left unset, so the modal dialog returns Cancel and the task on the
            // engine is left as it was.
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
        /// CloneSetting.StyleButton gives both buttons the shared look. AcceptButton lets Enter run
        /// btn_OK_Click.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MirrorCloneSetting));
            this.lbl_Title = new Label();
            this.chk_Mirror = new CheckBox();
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
            // chk_Mirror
            // 
            this.chk_Mirror.AutoSize = true;
            this.chk_Mirror.Font = new Font("Arial", 9F);
            this.chk_Mirror.Location = new Point(19, 48);
            this.chk_Mirror.Name = "chk_Mirror";
            this.chk_Mirror.TabIndex = 0;
            this.chk_Mirror.CheckedChanged += new EventHandler(this.chk_Mirror_CheckedChanged);
            // 
            // lbl_Save
            // 
            this.lbl_Save.AutoSize = true;
            this.lbl_Save.Font = new Font("Arial", 9F);
            this.lbl_Save.Location = new Point(36, 79);
            this.lbl_Save.Name = "lbl_Save";
            // 
            // num_Save
            // 
            this.num_Save.Font = new Font("Arial", 9F);
            this.num_Save.Location = new Point(160, 76);
            this.num_Save.Minimum = 1;
            this.num_Save.Maximum = 100;
            this.num_Save.Name = "num_Save";
            this.num_Save.Size = new Size(60, 21);
            this.num_Save.TabIndex = 1;
            // 
            // btn_OK, btn_Cancel
            // 
            CloneSetting.StyleButton(this.btn_OK, (Image)resources.GetObject("btn_OK.BackgroundImage"), "btn_OK", new Point(165, 120));
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            CloneSetting.StyleButton(this.btn_Cancel, (Image)resources.GetObject("btn_Cancel.BackgroundImage"), "btn_Cancel", new Point(252, 120));
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            // 
            // MirrorCloneSetting
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(344, 160);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.chk_Mirror);
            this.Controls.Add(this.lbl_Save);
            this.Controls.Add(this.num_Save);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MirrorCloneSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.MirrorCloneSetting_Load);
            ((ISupportInitialize)(this.num_Save)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
