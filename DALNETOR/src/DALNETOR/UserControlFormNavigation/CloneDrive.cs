/*
 * Drives one step of a clone wizard shown inside the Panel2 of a SplitContainer, with a
 * disk-selection ActiveX control filling the page. On load it sets the localized texts and then
 * holds a modal wait dialog open until a one-shot timer sends request 1 to the control and closes
 * the dialog. Next asks the control for the chosen source and destination (request 2) and parses
 * the XML into a diskDetailResize. It then runs a chain of confirmations that can dispatch a task
 * to another component, and finally replaces Panel2's contents with the next page. Previous and
 * Cancel swap in earlier pages the same way. The static mirrorFlag read here selects titles, the
 * Mirror value and the Previous target.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using AxEasyUILib;

namespace DALNETOR.UserControlFormNavigation
{
    public partial class CloneDrive : UserControl
    {
        /// <summary>
        /// Leaves panlControl null, so every navigation handler would throw NullReferenceException
        /// on panlControl.Panel2. Only the SplitContainer overloads support navigation.
        /// </summary>
        public CloneDrive()
        {
            InitializeComponent();
        }

        public CloneDrive(SplitContainer panl)
        {
            InitializeComponent();
            this.panlControl = panl;
            this.chk_Setting_oneClone.Visible = true;
        }

        /// <summary>
        /// The int argument is never read; choosing this overload only hides the checkbox, so its
        /// Checked stays false and GOTOUI always writes Saveguid "0".
        /// </summary>
        public CloneDrive(SplitContainer panl, int falg)
        {
            InitializeComponent();
            this.panlControl = panl;
            this.chk_Setting_oneClone.Visible = false;
        }

        private void CloneDrive_Load(object sender, EventArgs e)
        {
            // mirrorFlag 1 selects the mirror-clone title pair, and any other value selects the
            // ordinary clone texts.
            if (RescoureSelectDiskDetailClone.mirrorFlag == 1)
            {
                lbl_main.Text = ReadXmlSource.ReadNodeString(1, "SyncClone_Title_Node5");
                lbl_Title.Text = ReadXmlSource.ReadNodeString(1, "Clone_Drive_New_Mirror");
            }
            else
            {
                lbl_main.Text = ReadXmlSource.ReadNodeString(1, "Clone_Drive_New_Sub");
                lbl_Title.Text = ReadXmlSource.ReadNodeString(1, "Clone_Drive_New_Introduction");
            }
            Btn_Previous.Text = ReadXmlSource.ReadNodeString(1, "Button_Previous");
            Btn_Next.Text = ReadXmlSource.ReadNodeString(1, "Button_Next");
            Btn_Cancel.Text = ReadXmlSource.ReadNodeString(1, "Button_Cancel");
            this.chk_Setting_oneClone.Text = ReadXmlSource.ReadNodeString(1, "Clone_Setting_GUID");
            this.toolTip1.SetToolTip(this.chk_Setting_oneClone, ReadXmlSource.ReadNodeString(1, "Clone_Setting_GUID_Node"));
            // If Load runs off the UI thread, the wait dialog is marshalled onto it before being
            // shown; otherwise it is shown directly.
            if (this.InvokeRequired)
            {
                this.Invoke(new getMessageType(getMessageEv));
                return;
            }
            getMessageEv();
        }
        private delegate void getMessageType();

        /// <summary>
        /// timer2 must start before ShowDialog because ShowDialog does not return until the dialog
        /// closes. The modal loop still pumps messages, so the Tick fires about 1000 ms later on
        /// the UI thread and closes the dialog, which ends this call.
        /// </summary>
        private void getMessageEv()
        {
            wait = new MessageForms.MessageLoadFormWait();
            timer2.Start();
            wait.ShowDialog();
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the Tick run once even though the timer repeats every 1000 ms.
            timer2.Stop();
            // Both the <backup> and <selType> elements are sent empty, and the reply must be XML
            // with an <err> child, which the code below reads without a null check.
            string reply = axSelDisk1.DoRequest(1, "<xml>" +
                "<type>" + "1" + "</type>" +
                "<backup>" + "" + "</backup>" +
                "<selType>" + "" + "</selType>" +
                "</xml>");
            XmlDocument Doc = new XmlDocument();
            Doc.LoadXml(reply);
            XmlNode root = Doc.DocumentElement;
            XmlNode errNode = root.SelectSingleNode("err");
            // On a nonzero err the wait dialog closes too, and if the error text is empty
            // nothing is shown.
            if (errNode.InnerText != "0")
            {
                wait.Close();
                string resultPhase = ErrorInfoRes.ErrorrInfoCode(reply);
                if (resultPhase != "")
                {
                    CYMessageBox.Show(resultPhase, Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                    timer2.Stop();
                    return;
                }
            }
            else
            {
                wait.Close();
            }
        }

        private void Btn_Next_Click(object sender, EventArgs e)
        {
            // The control's reply is parsed by getDiskDetail. A null result means an error was
            // already shown, so the page stays put, and diskDetails is overwritten with that null
            // as well.
            string xmlString = axSelDisk1.DoRequest(2, "");
            diskDetailResize diskDetail = getDiskDetail(xmlString);
            diskDetails = diskDetail;
            if (diskDetail == null)
            {
                return;
            }
            GOTOUI(diskDetail);
            
        }
        /// <summary>
        /// Runs the checks in a fixed order, and each Cancel or No returns at once, leaving this
        /// page in place: a system-source check, then the clear-disk step, then the hand-off. Only
        /// a path with no refusal reaches the page swap at the end.
        /// </summary>
        private void GOTOUI(diskDetailResize diskDetail)
        {
            // Any srcsys other than "0" needs confirmation. Type "3" opens the resize dialog and
            // treats its Cancel as abort, while every other type gets a Continue/Cancel message
            // instead.
            if (diskDetail.Srcsys != "0")
            {
                if (diskDetail.Type == "3")
                {
                    MessageForms.MessageReSize mr = new MessageForms.MessageReSize(diskDetail, panlControl);
                    if (mr.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }
                   
                }
                else
                {
                    if (CYMessageBox.Show(ReadXmlSource.ReadNodeString(1, "Clone_Disk_Type_Format"), Main.porjTitle, CYMessageBox.CYButtons.ContinueCancel, CYMessageBox.CYIcon.Information) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }
            // When the reply's <clear> is not "0", the user must approve formatting. Request 36
            // then returns a task id, and "0" in <task> means there is no task to dispatch, so the
            // flow falls through to the page swap.
            if (diskDetail.ClearDisk != "0")
            {
                if (CYMessageBox.Show(ReadXmlSource.ReadNodeString(2, "Clone_JS_SystemStruct_Format"), Main.porjTitle, CYMessageBox.CYButtons.YesNo, CYMessageBox.CYIcon.Information) == DialogResult.No)
                {
                    return;
                }
                // SecurityElement.Escape turns characters such as & and < into entities, so "a&b"
                // is sent as "a&amp;b" and cannot break the request XML.
                string reply = LoadMain.efbComOcx.DoRequest(36, "<xml>" +
                    "<type>" + System.Security.SecurityElement.Escape(diskDetail.CloneDetail.CloneType) + "</type>" +
                    "<dst>" + System.Security.SecurityElement.Escape(diskDetail.CloneDetail.Dst) + "</dst>" +
                    "</xml>");
                XmlDocument Doc = new XmlDocument();
                Doc.LoadXml(reply);
                XmlNode root = Doc.DocumentElement;
                XmlNode taskNode = root.SelectSingleNode("task");
                if (taskNode.InnerText != "0")
                {
                    // These timers start before the user answers the next prompt. This page's
                    // timer1 then polls each second until the explorer bar reports its task flag.
                    timer1.Start();
                    UserControlForm.LeftItemExplorerBarServer.timer1.Start();
                    // Scheme "0" picks the schedule-specific warning text and any other value the
                    // plain one. Either way, Cancel returns before the task is dispatched.
                    if (RescoureMirrorCloneSetting.projdetail.Scheme == "0")
                    {
                        if (CYMessageBox.Show(ReadXmlSource.ReadNodeString(1, "Clone_Target_HardDrive_Schedule"), Main.porjTitle, CYMessageBox.CYButtons.ContinueCancel, CYMessageBox.CYIcon.Information) == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (CYMessageBox.Show(ReadXmlSource.ReadNodeString(1, "Clone_Target_HardDrive"), Main.porjTitle, CYMessageBox.CYButtons.ContinueCancel, CYMessageBox.CYIcon.Information) == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                    // Dispatches the task id from request 36's reply, escaped, and then sets the
                    // explorer bar's falg to 2.
                    LoadMain.efbComOcx.DoDispatch(33, "<xml>" +
                            "<task>" + System.Security.SecurityElement.Escape(taskNode.InnerText) + "</task>" +
                            "</xml>");
                    UserControlForm.LeftItemExplorerBarServer.falg = 2;
                }
            }
            if (chk_Setting_oneClone.Checked)
            {
                diskDetail.CloneDetail.Saveguid = "1";
            }
            else
            {
                diskDetail.CloneDetail.Saveguid = "0";
            }

            // Clearing first keeps Panel2 holding only the new page. The Tag "CloneDrive" stays on
            // the new control.
            panlControl.Panel2.Controls.Clear();
            RescoureDiskRapid oneCloneDemand = new RescoureDiskRapid(panlControl, diskDetail);
            oneCloneDemand.Dock = DockStyle.Fill;
            oneCloneDemand.Tag = "CloneDrive";
            oneCloneDemand.Location = new System.Drawing.Point(0, 0);
            panlControl.Panel2.Controls.Add(oneCloneDemand);
        }
        /// <summary>
        /// 获取所选磁盘的克隆信息
        /// </summary>
        /// <param name="xmlString"></param>
        /// <returns></returns>
        public diskDetailResize getDiskDetail(string xmlString)
        {
            Program.DebugMsg("Resize" + xmlString);
            XmlDocument XDoc = new XmlDocument();
            XDoc.LoadXml(xmlString);
            XmlNode root = XDoc.DocumentElement;
            XmlNode errNode = root.SelectSingleNode("err");
            if (errNode != null)
            {
                String resultPhase = ErrorInfoRes.ErrorrInfoCode(xmlString);
                CYMessageBox.Show(resultPhase, Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                return null;
            }
            diskDetailResize diskDetail = new diskDetailResize();
            // type, src and dst are each copied twice, once onto diskDetailResize and once into
            // its CloneDetail, so both copies start out equal.
            diskDetail.Type = root.SelectSingleNode("type").InnerText;
            diskDetail.CloneDetail.CloneType = root.SelectSingleNode("type").InnerText;
            diskDetail.Srcsize = root.SelectSingleNode("srcsize").InnerText;
            diskDetail.Dstsize = root.SelectSingleNode("dstsize").InnerText;
            diskDetail.Srcdisk = root.SelectSingleNode("src").InnerText;
            diskDetail.CloneDetail.Src = root.SelectSingleNode("src").InnerText;
            diskDetail.Srcname = root.SelectSingleNode("srcname").InnerText;
            diskDetail.Dstdisk = root.SelectSingleNode("dst").InnerText;
            diskDetail.CloneDetail.Dst = root.SelectSingleNode("dst").InnerText;
            diskDetail.Dstname = root.SelectSingleNode("dstname").InnerText;
            diskDetail.ClearDisk = root.SelectSingleNode("clear").InnerText;
            diskDetail.Srcsys = root.SelectSingleNode("srcsys").InnerText;
            // Mirror is derived only from the static flag, not from the reply: flag 1 gives "1",
            // and anything else gives "0".
            if (RescoureSelectDiskDetailClone.mirrorFlag == 1)
            {
                diskDetail.CloneDetail.Mirror = "1";
            }
            else
            {
                diskDetail.CloneDetail.Mirror = "0";
            }
            return diskDetail;
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stops polling once the explorer bar sets deleteTaskFalg to 1, and resets that flag
            // to 0 so a later wait starts clean.
            if (UserControlForm.LeftItemExplorerBarServer.deleteTaskFalg == 1)
            {
                timer1.Stop();
                UserControlForm.LeftItemExplorerBarServer.deleteTaskFalg = 0;
            }
        }

        /// <summary>
        /// Maps a result code to a prompt and a go/no-go answer. Codes -1 to -4 show an error or
        /// notice and return false, and -5 to -8 ask Yes/No and return true only on Yes. Any other
        /// code returns true when it is zero or negative and false when positive, without a
        /// message: 3 gives false, while 0 and -9 give true.
        /// </summary>
        public bool getSoucreString(int returnValue)
        {
            switch (returnValue)
            {
                case -1:
                    CYMessageBox.Show(ReadXmlSource.ReadNodeString(2, "Restore_JS_ImageInDes"), Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                    return false;
                case -2:
                    CYMessageBox.Show(ReadXmlSource.ReadNodeString(2, "Clone_Drivers_SelectSource_Promotion"), Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Information);
                    return false;
                case -3:
                    CYMessageBox.Show(ReadXmlSource.ReadNodeString(2, "Restore_JS_NotSelectDes"), Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                    return false;
                case -4:
                    CYMessageBox.Show(ReadXmlSource.ReadNodeString(2, "Clone_JS_NotHiddenPartion"), Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                    return false;
                case -5:
                    if (CYMessageBox.Show(ReadXmlSource.ReadNodeString(2, "Restore_JS_NoSourceDisk"), Main.porjTitle, CYMessageBox.CYButtons.YesNo, CYMessageBox.CYIcon.Question) == DialogResult.No)
                    {
                        return false;
                    }
                    return true;
                case -6:
                    if (CYMessageBox.Show(ReadXmlSource.ReadNodeString(2, "Clone_JS_SystemStruct_Format"), Main.porjTitle, CYMessageBox.CYButtons.YesNo, CYMessageBox.CYIcon.Question) == DialogResult.No)
                    {
                        return false;
                    }
                    return true;
                case -7:
                    if (CYMessageBox.Show(ReadXmlSource.ReadNodeString(2, "Restore_JS_Information_7"), Main.porjTitle, CYMessageBox.CYButtons.YesNo, CYMessageBox.CYIcon.Question) == DialogResult.No)
                    {
                        return false;
                    }
                    return true;
                case -8:
                    if (CYMessageBox.Show(ReadXmlSource.ReadNodeString(2, "Clone_JS_Information_8"), Main.porjTitle, CYMessageBox.CYButtons.YesNo, CYMessageBox.CYIcon.Question) == DialogResult.No)
                    {
                        return false;
                    }
                    return true;
                default:
                    if (returnValue > 0)
                    {
                        return false;
                    }
                    return true;
            }
        }

        /// <summary>
        /// Same pattern as getSoucreString, but only -1 to -4 have messages, all shown with the
        /// Question icon. Positive codes give false, and zero or any other negative code gives
        /// true, with no prompt.
        /// </summary>
        public bool getResizeSoucreString(int returnValue)
        {
            switch (returnValue)
            {
                case -1:
                    CYMessageBox.Show(ReadXmlSource.ReadNodeString(2, "Restore_JS_ImageInDes"), Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Question);
                    return false;
                case -2:
                    CYMessageBox.Show(ReadXmlSource.ReadNodeString(2, "Restore_Drivers_SelectSource_Promotion"), Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Question);
                    return false;
                case -3:
                    CYMessageBox.Show(ReadXmlSource.ReadNodeString(2, "Restore_JS_NotSelectDes"), Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Question);
                    return false;
                case -4:
                    CYMessageBox.Show(ReadXmlSource.ReadNodeString(2, "Restore_JS_NotHiddenPartion"), Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Question);
                    return false;
                default:
                    if (returnValue > 0)
                    {
                        return false;
                    }
                    return true;
            }
        }
        /// <summary>
        /// 返回上一个页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Previous_Click(object sender, EventArgs e)
        {
            // mirrorFlag 1 returns to the mirror settings page, created with "0"; any other value
            // returns to the main clone page.
            if (RescoureSelectDiskDetailClone.mirrorFlag == 1)
            {
                panlControl.Panel2.Controls.Clear();
                RescoureMirrorCloneSetting mirrorSetting = new RescoureMirrorCloneSetting(panlControl,"0");
                mirrorSetting.Dock = DockStyle.Fill;
                mirrorSetting.Location = new System.Drawing.Point(0, 0);
                panlControl.Panel2.Controls.Add(mirrorSetting);
            }
            else
            {
                panlControl.Panel2.Controls.Clear();
                UserControlClone clone = new UserControlClone(panlControl);
                clone.Dock = DockStyle.Fill;
                clone.Location = new System.Drawing.Point(0, 0);
                panlControl.Panel2.Controls.Add(clone);
            }
        }

        /// <summary>
        /// Runs on every visibility change, when the page is hidden as well as when it is shown.
        /// </summary>
        private void CloneDrive_VisibleChanged(object sender, EventArgs e)
        {
            //清零缓存
            Program.FlushMemory();
        }

        /// <summary>
        /// Shared by all three buttons' MouseEnter, so sender decides which button changes. If the
        /// image file is missing or unreadable, FromFile throws, the error is logged and the button
        /// keeps its current background.
        /// </summary>
        private void Btn_Next_MouseEnter(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            try
            {
                Controler.ButtonImage.Replace(btn, System.Drawing.Image.FromFile(Program.m_DMexePath + "Image\\imageMain\\ButtonBG_Hover.png"));
            }
            catch (System.Exception)
            {
                Program.WriteLog(1, "Image lost:lost file " + Program.GetCurrentCodeFileName() + " lost line " + Program.GetCurrentCodeLineNumber());
            }
        }

        /// <summary>
        /// Mirror of the hover handler for every button's MouseLeave, restoring the normal
        /// background from file, with the same logging if the load fails.
        /// </summary>
        private void Btn_Next_MouseLeave(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            try
            {
                Controler.ButtonImage.Replace(btn, System.Drawing.Image.FromFile(Program.m_DMexePath + "Image\\imageMain\\ButtonBG_Normal.png"));
            }
            catch (System.Exception)
            {
                Program.WriteLog(1, "Image lost:lost file " + Program.GetCurrentCodeFileName() + " lost line " + Program.GetCurrentCodeLineNumber());
            }
        }

        /// <summary>
        /// 初始化默认值
        /// </summary>
        public void InializeDefaultValue()
        {
            detail.CloneType = "1";
            detail.Src = "";
            detail.Dst = "";
            detail.Resize = "0";
            detail.Exctemp = "0";
            detail.Quick = "0";
            detail.Save = "0";
            detail.AddAdv = "1";
            detail.Mirror = "0";
            detail.Scheme = "1";
            detail.Type = "2";
            detail.Year = "";
            detail.Month = "";
            detail.Day = "";
            detail.Hour = "00";
            detail.Minute = "00";
            detail.Interval = "1";
            detail.Backupday = "";
            detail.Fullday = "0";
            detail.Incrementday = "1";
            detail.Run_missed = "0";
            detail.Retry_times = "0";
            detail.Retry_period = "";
        }

        /// <summary>
        /// Unlike Previous, Cancel ignores mirrorFlag and always goes back to the main clone page.
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            panlControl.Panel2.Controls.Clear();
            UserControlClone clone = new UserControlClone(panlControl);
            clone.Dock = DockStyle.Fill;
            clone.Location = new System.Drawing.Point(0, 0);
            panlControl.Panel2.Controls.Add(clone);
        }
    }
}
