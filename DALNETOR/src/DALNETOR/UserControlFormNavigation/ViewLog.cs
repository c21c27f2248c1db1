/*
 * Builds the log list once, when the page loads. It sets the page texts, sends LOG_QUERY, and adds
 * one row per log element of the reply. Each row stores its LogViewInfo in Tag, and both the
 * Details button and item activation read it back from there. KeyText turns the numeric type and
 * source codes into language text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DALNETOR.MessageForms;

namespace DALNETOR.UserControlFormNavigation
{
    /// <summary>
    /// The log page: the entries the engine keeps (CY_COMMAND.LOG_QUERY), newest first, one row
    /// per LogViewInfo. Details (or a double-click) opens LogviewDetail for the selected row;
    /// Previous returns to the clone hub.
    /// </summary>
    public partial class ViewLog : UserControl
    {
        // Text keys by log type ("0".."2") and by source ("1".."6"), as LogviewDetail shows them.
        private static readonly string[] typeKeys = { "lbl_Information_RecentLog", "lbl_Warning_RecentLog", "lbl_Error_RecentLog" };
        /// <summary>
        /// Index 0 is null, so a source of "0" shows as an empty cell rather than text.
        /// </summary>
        private static readonly string[] srcKeys = { null, "Backup_ViewLog_Type_Backup_Text", "Backup_ViewLog_Type_Restore_Text", "Backup_ViewLog_Type_Task_Text",
            "Backup_ViewLog_Type_VMConversion_Text", "Backup_ViewLog_Type_Clone_Text", "OffsiteCopyForm_FtpConnection_Context" };
        private SplitContainer panlControl;

        public ViewLog(SplitContainer panl)
        {
            InitializeComponent();
            panlControl = panl;
        }

        private void ViewLog_Load(object sender, EventArgs e)
        {
            lbl_main.Text = ReadXmlSource.ReadNodeString(1, "Clone_Logs");
            lbl_Title.Text = ReadXmlSource.ReadNodeString(1, "ViewLog_Introduction");
            col_Type.Text = ReadXmlSource.ReadNodeString(1, "ViewLog_Column_Type");
            col_Time.Text = ReadXmlSource.ReadNodeString(1, "ViewLog_Column_Time");
            col_Source.Text = ReadXmlSource.ReadNodeString(1, "ViewLog_Column_Source");
            col_Job.Text = ReadXmlSource.ReadNodeString(1, "ViewLog_Column_Job");
            col_Msg.Text = ReadXmlSource.ReadNodeString(1, "ViewLog_Column_Message");
            Btn_Previous.Text = ReadXmlSource.ReadNodeString(1, "Button_Previous");
            Btn_Detail.Text = ReadXmlSource.ReadNodeString(1, "ViewLog_Button_Detail");

            string reply = LoadMain.efbComOcx.DoRequest((uint)CY_COMMAND.LOG_QUERY, "<xml></xml>");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(reply);
            // Any err value other than "0" shows the reply's error text and returns, leaving the
            // list empty.
            if (doc.DocumentElement.SelectSingleNode("err").InnerText != "0")
            {
                CYMessageBox.Show(ErrorInfoRes.ErrorrInfoCode(reply), Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                return;
            }
            foreach (XmlNode node in doc.DocumentElement.SelectNodes("log"))
            {
                // The whole LogViewInfo goes into the row's Tag, so the detail dialog also gets Id
                // and Comp, which have no column.
                LogViewInfo info = new LogViewInfo();
                info.Id = node["id"].InnerText;
                info.Type = node["type"].InnerText;
                info.Src = node["src"].InnerText;
                info.Time = node["time"].InnerText;
                info.Comp = node["comp"].InnerText;
                info.JobName = node["job"].InnerText;
                info.Msg = node["msg"].InnerText;
                ListViewItem item = new ListViewItem(new string[] { KeyText(typeKeys, info.Type), info.Time, KeyText(srcKeys, info.Src), info.JobName, info.Msg });
                item.Tag = info;
                // Inserting at index 0 reverses the reply's order: entries A, B, C are listed as
                // C, B, A.
                lv_Log.Items.Insert(0, item);
            }
        }

        /// <summary>
        /// The language text of the key at that index; "" for any other value, as in LogviewDetail.
        /// </summary>
        private static string KeyText(string[] keys, string index)
        {
            int i;
            // For example, type "1" gives the warning text. Values "3", "-1" or "x" fail the range
            // or parse check and give "", as does source "0", whose key is null.
            return int.TryParse(index, out i) && i >= 0 && i < keys.Length && keys[i] != null ? ReadXmlSource.ReadNodeString(1, keys[i]) : "";
        }

        private void Btn_Detail_Click(object sender, EventArgs e)
        {
            // Double-clicking a row also lands here through ItemActivate. With MultiSelect off
            // there is at most one selected row, and with none nothing opens.
            if (lv_Log.SelectedItems.Count == 0)
            {
                return;
            }
            LogviewDetail detail = new LogviewDetail((LogViewInfo)lv_Log.SelectedItems[0].Tag);
            detail.ShowDialog();
        }

        private void Btn_Previous_Click(object sender, EventArgs e)
        {
            // A fresh Navigation on the same SplitContainer replaces this page with the quick
            // start view.
            new Controler.Navigation(panlControl, null, null, "").OpenQuickStart();
        }
    }
}
