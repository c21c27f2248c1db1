/*
 * Shows a task's source disk and its earlier runs in one dialog. The constructor keeps the
 * CloneDetail and puts a DiskDetail control built from the caller's XML into panel_Disk. The Load
 * handler first sets the title and the column and button texts. It then sends one HISTORY_QUERY
 * request through LoadMain.efbComOcx and turns each <run> node of the reply into one row of
 * lv_History. When the reply's err is not "0", a message box shows the error and the list stays
 * empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DALNETOR.MessageForms;
using DALNETOR.UserControlTools;

namespace DALNETOR.MessageForm
{
    /// <summary>
    /// 历史版本: the task's source disk as its page shows it and the task's earlier runs
    /// (HISTORY_QUERY): start, end and result, "finished" or the message of the error it ended with.
    /// </summary>
    public class ViewHistoryVersion : Form
    {
        private CloneDetail cloneDetail;
        private IContainer components;
        private Label lbl_Title;
        private Panel panel_Disk;
        private ListView lv_History;
        private Button btn_Close;

        public ViewHistoryVersion(string strXml, string diskID, int volumeNum, string diskName, CloneDetail cloneDetail)
        {
            InitializeComponent();
            this.cloneDetail = cloneDetail;
            this.Text = Main.porjTitle;
            this.Icon = Main.mainUI.Icon;
            this.panel_Disk.Controls.Add(new DiskDetail(strXml, diskID, volumeNum, diskName, cloneDetail, 0));
        }

        private void ViewHistoryVersion_Load(object sender, EventArgs e)
        {
            lbl_Title.Text = cloneDetail.TaskName;
            string[] columns = { "History_Start", "History_End", "History_Result" };
            for (int i = 0; i < columns.Length; i++)
            {
                // The three names follow the order of the three columns added in
                // InitializeComponent. A longer array would index past lv_History.Columns.
                lv_History.Columns[i].Text = ReadXmlSource.ReadNodeString(1, columns[i]);
            }
            btn_Close.Text = ReadXmlSource.ReadNodeString(1, "Button_Close");
            // Escaping the task number keeps characters such as < or & in it from breaking the
            // request document.
            string result = LoadMain.efbComOcx.DoRequest((uint)CY_COMMAND.HISTORY_QUERY, "<xml><task>" + System.Security.SecurityElement.Escape(cloneDetail.Num) + "</task></xml>");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(result);
            if (doc.DocumentElement.SelectSingleNode("err").InnerText != "0")
            {
                CYMessageBox.Show(ErrorInfoRes.ErrorrInfoCode(result), Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                return;
            }
            foreach (XmlNode run in doc.DocumentElement.SelectNodes("run"))
            {
                string code = run["result"].InnerText;
                // A result of "0" is a finished run. Any other code is wrapped as
                // <xml><err>code</err></xml> so that the same lookup used for whole replies can
                // name it.
                string text = code == "0" ? ReadXmlSource.ReadNodeString(1, "History_Finished") : ErrorInfoRes.ErrorrInfoCode("<xml><err>" + code + "</err></xml>");
                // When the lookup gives no text, the raw code is shown. For example, a code of "7"
                // with no entry shows "7" in the result column.
                lv_History.Items.Add(new ListViewItem(new string[] { run["time"].InnerText, run["end"].InnerText, text == "" ? code : text }));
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

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ViewHistoryVersion));
            this.lbl_Title = new Label();
            this.panel_Disk = new Panel();
            this.lv_History = new ListView();
            this.btn_Close = new Button();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new Font("Arial", 10.5F, FontStyle.Bold);
            this.lbl_Title.ForeColor = Color.FromArgb(49, 101, 182);
            this.lbl_Title.Location = new Point(12, 12);
            this.lbl_Title.Name = "lbl_Title";
            // 
            // panel_Disk
            // 
            this.panel_Disk.BorderStyle = BorderStyle.FixedSingle;
            this.panel_Disk.Location = new Point(12, 38);
            this.panel_Disk.Name = "panel_Disk";
            this.panel_Disk.Size = new Size(564, 136);
            // 
            // lv_History
            // 
            this.lv_History.Columns.Add("", 170);
            this.lv_History.Columns.Add("", 170);
            this.lv_History.Columns.Add("", 215);
            this.lv_History.Font = new Font("Arial", 9F);
            this.lv_History.FullRowSelect = true;
            this.lv_History.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lv_History.Location = new Point(12, 184);
            this.lv_History.MultiSelect = false;
            this.lv_History.Name = "lv_History";
            this.lv_History.Size = new Size(564, 180);
            this.lv_History.View = View.Details;
            // 
            // btn_Close
            // 
            CloneSetting.StyleButton(this.btn_Close, (Image)resources.GetObject("btn_Close.BackgroundImage"), "btn_Close", new Point(501, 376));
            this.btn_Close.TabIndex = 0;
            this.btn_Close.Click += new EventHandler(this.btn_Close_Click);
            // 
            // ViewHistoryVersion
            // 
            this.AcceptButton = this.btn_Close;
            this.CancelButton = this.btn_Close;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(588, 412);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.panel_Disk);
            this.Controls.Add(this.lv_History);
            this.Controls.Add(this.btn_Close);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ViewHistoryVersion";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.ViewHistoryVersion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
