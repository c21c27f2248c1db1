/*
 * Starts a disk clone, a disk conversion or the resumption of an existing task on the shared
 * engine object LoadMain.efbComOcx, then shows its progress until it ends. On load, settings from
 * Config.ini and the chosen disks fill diskDetail.CloneDetail and the page labels, and CloneDrive
 * sends request 1, or request 29 when pageFalg holds a task id. When the reply's err is 0, the
 * control subscribes to NotifyEvent and timer1 polls with dispatch 2, one request at a time
 * through funfalg. Command 2 replies feed ShowProgress, and command 1000 prompts go to
 * getMessageEv, which answers some of them with request 1001. A failed start, an engine error, the
 * Scheme case or the Finish button unsubscribes and starts timer2, which returns to the
 * quick-start page.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using AxEasyUILib;
using System.Diagnostics;
using System.Text;
using System.Drawing;
using DALNETOR.Controler;
using System.Collections;
namespace DALNETOR
{
    /// <summary>
    /// Keeps one task page's state in instance fields: beginTime anchors the time estimate, funfalg
    /// gates polling, falg gates the cancel button and runTiem caps the displayed minutes after 7%.
    /// </summary>
    public class CloneProgressControl : UserControl
    {
        /// <summary>
        /// Starts at 1, so the first timer1 tick after a successful start sends a progress request.
        /// </summary>
        public int funfalg = 1;
        /// <summary>
        /// Static buffers, shared by every instance and by any code that reads them. Each new-task
        /// load (pageFalg 0) overwrites them with the CHK_SETTING values, read with a size of 10.
        /// CloneDrive's hand-built conversion request reads them again, so Load_Control_Source must
        /// fill them before CloneDrive runs.
        /// </summary>
        public static StringBuilder ApplicationState = new StringBuilder(100);
        public static StringBuilder ApplicationState2 = new StringBuilder(100);
        public static StringBuilder ApplicationState3 = new StringBuilder(100);
        public static StringBuilder ApplicationState4 = new StringBuilder(100);
        /// <summary>
        /// The host split container. Its Parent must hold a control named panel2 that contains
        /// menuStrip1. A lookup by name returns null when either control is missing, and the
        /// Enabled assignment then throws.
        /// </summary>
        public SplitContainer panlControl;
        private long beginTime;
        /// <summary>
        /// Replaced by the constructor that takes a diskDetailResize; the other two constructors
        /// keep this new default instance.
        /// </summary>
        diskDetailResize diskDetail = new diskDetailResize();
        /// <summary>
        /// falg turns 1 when cancel is first enabled or pressed. runTiem holds the last minutes
        /// estimate recorded at or below 7%. isReg is sent as AddAdv in CloneDetail and as addAdv
        /// in the hand-built request, and it is 0 on every path shown.
        /// </summary>
        public int falg = 0, runTiem, isReg = 0;
        /// <summary>
        /// Created only for a single navigation call and set back to null afterwards.
        /// </summary>
        Navigation nav;
        /// <summary>
        /// 0 starts a new task from diskDetail. Any other value is a task id: CloneDrive resumes it
        /// through request 29, and Load_Control_Source skips the settings reads for it.
        /// </summary>
        int pageFalg;
        /// <summary>
        /// Trailing dots added to the progress and time labels; the run grows by one on each
        /// update.
        /// </summary>
        private string dots = ".";
        /// <summary>
        /// Leaves panlControl null and pageFalg 0. Load_Control_Source reads panlControl.Parent
        /// first, so panlControl, which is public, must be set before the control loads.
        /// </summary>
        public CloneProgressControl()
        {
            InitializeComponent();
            
        }
       
        /// <summary>
        /// Resumes a task: pageFalg carries its id and diskDetail stays the default instance. On
        /// load only labels are set, and no CloneDetail is built.
        /// </summary>
        public CloneProgressControl(SplitContainer panl, int pageFalg)
        {
           
            InitializeComponent();
            panlControl = panl;
            this.pageFalg = pageFalg;
        }
        /// <summary>
        /// Starts a new clone or conversion: pageFalg stays 0, and the given diskDetail supplies
        /// the disks and the CloneDetail that CloneDrive sends.
        /// </summary>
        public CloneProgressControl(SplitContainer panl, diskDetailResize diskDetail)
        {
           
            InitializeComponent();
            panlControl = panl;
            this.diskDetail = diskDetail;
        }

        /// <summary>
        /// Order matters: Load_Control_Source fills CloneDetail and the static settings buffers,
        /// and CloneDrive then serializes or reads them.
        /// </summary>
        private void CloneProgressControl_Load(object sender, EventArgs e)
        {
            Load_Control_Source();
            CloneDrive();
        }
        private void Load_Control_Source()
        {
            // The menu stays disabled while the task runs; mainUiGO, timer2_Tick and finish
            // re-enable it.
            panlControl.Parent.Controls["panel2"].Controls["menuStrip1"].Enabled = false;
            
            // ProductGuid only decides whether the link is shown; isReg is set to 0 on both paths.
            if (Program.registerInfo.ProductGuid == "0")
            {
                isReg = 0;
                Main_Click_Here.Visible = false;

            }
            else
            {
                isReg = 0;
                Main_Click_Here.Visible = true;

            }
            Program.DebugMsg("REGFALG:--->>" + Program.registerInfo.ProductGuid);
            if (pageFalg == 0)
            {
                // Each key defaults to "0". Setting 1 becomes quick, setting 4 becomes exctemp,
                // and setting 2 becomes save on some paths below.
                Program.GetPrivateProfileString("Setting", "CHK_SETTING1", "0", ApplicationState, 10, Program.m_DMexePath + "Config\\Config.ini");
                Program.GetPrivateProfileString("Setting", "CHK_SETTING2", "0", ApplicationState2, 10, Program.m_DMexePath + "Config\\Config.ini");
                Program.GetPrivateProfileString("Setting", "CHK_SETTING3", "0", ApplicationState3, 10, Program.m_DMexePath + "Config\\Config.ini");
                Program.GetPrivateProfileString("Setting", "CHK_SETTING4", "0", ApplicationState4, 10, Program.m_DMexePath + "Config\\Config.ini");

                // Only the first character of each settings value is sent. GetPrivateProfileString
                // falls back to "0" when a key is missing, so index 0 always exists in that case.
                diskDetail.CloneDetail.Exctemp = ApplicationState4[0].ToString();
                diskDetail.CloneDetail.Quick = ApplicationState[0].ToString();
                diskDetail.CloneDetail.AddAdv = isReg.ToString();
                //判断当前是属于磁盘克隆还是磁盘转换硬盘
                if (diskDetail.UiFalg == null)
                {
                    // ReSize and Resize are separate members: a non-null ReSize sends Resize "2",
                    // otherwise Resize is empty. When UiFalg is set, Resize is "2" either way.
                    if (diskDetail.CloneDetail.ReSize != null)
                    {
                        diskDetail.CloneDetail.Resize = "2";
                    }
                    else
                    {
                        diskDetail.CloneDetail.Resize = "";
                    }
                }
                else
                {
                    diskDetail.CloneDetail.Resize = "2";
                }

                // A null VmType picks the clone titles and Save rules; any other value picks the
                // conversion title.
                if (diskDetail.VmType == null)
                {
                    //磁盘克隆
                    if (RescoureSelectDiskDetailClone.mirrorFlag == 1)
                    {
                        lbl_main.Text = ReadXmlSource.ReadNodeString(1, "SyncClone_Title_Node5");
                        // With mirrorFlag 1, Save is the whole setting 2 string; otherwise Save is
                        // the fixed "5".
                        diskDetail.CloneDetail.Save = ApplicationState2.ToString();
                    }
                    else
                    {
                        lbl_main.Text = ReadXmlSource.ReadNodeString(1, "Clone_Drive_New_Sub");
                        diskDetail.CloneDetail.Save = "5";
                    }
                    // The shutdown option is offered only for these two ProductLanguage values;
                    // otherwise the box stays hidden and unchecked, so no shutdown follows.
                    if (Program.registerInfo.ProductLanguage == "409" ||Program.registerInfo.ProductLanguage == "404")
                    {
                        chk_Shutdown.Visible = true;
                    }
                    // The box text is set on every clone load, even when the box stays hidden.
                    chk_Shutdown.Text = ReadXmlSource.ReadNodeString(1, "Clone_Shutdown");
                    Main_Click_Here.Text = ReadXmlSource.ReadNodeString(1, "Main_Click_Here");
                }
                else
                {
                    // Save follows setting 2 when there is no destination name or a VM path is
                    // set. A named destination with no VM path gets "5". Both paths show the same
                    // title.
                    if (diskDetail.Dstname == "" || diskDetail.VmPath != null)
                    {
                        //磁盘转换
                        lbl_main.Text = ReadXmlSource.ReadNodeString(1, "CloneConvert_Title");
                        diskDetail.CloneDetail.Save = ApplicationState2.ToString();
                    }
                    else
                    {
                        //磁盘转换
                        lbl_main.Text = ReadXmlSource.ReadNodeString(1, "CloneConvert_Title");
                        diskDetail.CloneDetail.Save = "5";
                    }
                }

            }
            else
            {

                // A resumed task only sets labels here, because request 29 in CloneDrive carries
                // the task id instead of CloneDetail.
                if (RescoureSelectDiskDetailClone.mirrorFlag == 1)
                {
                    lbl_main.Text = ReadXmlSource.ReadNodeString(1, "SyncClone_Title_Node5");
                }
                else
                {
                    lbl_main.Text = ReadXmlSource.ReadNodeString(1, "Clone_Drive_New_Sub");
                }
                Main_Click_Here.Text = ReadXmlSource.ReadNodeString(1, "Main_Click_Here");
            }

            btn_cancel.Text = ReadXmlSource.ReadNodeString(1, "Button_Cancel");
            // Placeholder text until the first progress update replaces it.
            lbl_Por.Text = ReadXmlSource.ReadNodeString(2, "LessThanOneMinute");
        }
        /// <summary>
        /// Picks one start request, sends it synchronously with DoRequest and parses the reply's
        /// err element. Only a zero err leads to polling. A non-zero err, or the Scheme case for a
        /// clone, hands the page to timer2 instead.
        /// </summary>
        private void CloneDrive()
        {
            // Stays empty if no branch below sends a request.
            String reply = "";
            // Shown from the start; each progress update then hides or shows it.
            lbl_FlieNum.Visible = true;
            if (pageFalg == 0)
            {   //判断当前是属于磁盘克隆还是磁盘转换硬盘
                if (diskDetail.VmType == null)
                {
                    // UiFalg null with VmType null is the only path that checks Scheme after the
                    // request is sent.
                    if (diskDetail.UiFalg == null)
                    {
                        //磁盘克隆
                        reply = LoadMain.efbComOcx.DoRequest(1, new CreatePorjceXML().createXml(diskDetail.CloneDetail));
                        // For a clone whose Scheme is set and not "1", no progress is tracked
                        // here; the page goes back to the start page after timer2 fires.
                        if (RescoureMirrorCloneSetting.projdetail.Scheme != null && RescoureMirrorCloneSetting.projdetail.Scheme != "1")
                        {
                            // The unsubscribe happens before any subscribe so a handler is never
                            // left attached when this path returns early.
                            LoadMain.efbComOcx.NotifyEvent -= new _DEasyUIEvents_NotifyEventEventHandler(efbComOcx_NotifyEvent);
                            // Panel1 stays disabled during the two-second wait before timer2
                            // leaves the page.
                            panlControl.Panel1.Enabled = false;
                            timer2.Start();
                            return;
                        }
                    }
                    else
                    {
                        // Sends the same request as above but skips the Scheme check, so this path
                        // always goes on to parse the reply.
                        reply = LoadMain.efbComOcx.DoRequest(1, new CreatePorjceXML().createXml(diskDetail.CloneDetail));
                    }
                }
                else
                {
                    if (diskDetail.Dstname == "")
                    {
                        // With no destination name, the conversion is sent as type 4: dst holds
                        // the source disk and src is empty. exctemp and quick take the first
                        // character of settings 4 and 1, and save takes all of setting 2.
                        reply = LoadMain.efbComOcx.DoRequest(1, "<xml>" +
                                                               "<type>" + 4 + "</type>" +
                                                               "<src></src>" +
                                                               "<dst>" + diskDetail.Srcdisk + "</dst>" +
                                                               "<resize></resize>" +
                                                               "<exctemp>" + ApplicationState4[0].ToString() + "</exctemp>" +
                                                               "<quick>" + ApplicationState[0].ToString() + "</quick>" +
                                                               "<save>" + ApplicationState2.ToString() + "</save>" +
                                                               "<addAdv>" + isReg + "</addAdv>" +
                                                               "</xml>");
                    }
                    else
                    {
                        // For a named destination, the source and destination are copied into
                        // CloneDetail before it is serialized.
                        diskDetail.CloneDetail.Src = diskDetail.Srcdisk;
                        diskDetail.CloneDetail.Dst = diskDetail.Dstname;
                        // The VmType and Type pair picks the CloneType: 1/1 gives 5, 2/1 gives 8,
                        // 1/2 gives 6, 2/2 gives 9. Any other pair sends no request, leaving reply
                        // empty, and LoadXml below then throws.
                        if (diskDetail.VmType == "1" && diskDetail.Type == "1")
                        {
                            diskDetail.CloneDetail.CloneType = "5";
                            reply = LoadMain.efbComOcx.DoRequest(1, new CreatePorjceXML().createXml(diskDetail.CloneDetail));
                        }
                        else if (diskDetail.VmType == "2" && diskDetail.Type == "1")
                        {
                            diskDetail.CloneDetail.CloneType = "8";
                            reply = LoadMain.efbComOcx.DoRequest(1, new CreatePorjceXML().createXml(diskDetail.CloneDetail));
                        }
                        else if (diskDetail.VmType == "1" && diskDetail.Type == "2")
                        {
                            diskDetail.CloneDetail.CloneType = "6";
                            reply = LoadMain.efbComOcx.DoRequest(1, new CreatePorjceXML().createXml(diskDetail.CloneDetail));
                        }
                        else if (diskDetail.VmType == "2" && diskDetail.Type == "2")
                        {
                            diskDetail.CloneDetail.CloneType = "9";
                            reply = LoadMain.efbComOcx.DoRequest(1, new CreatePorjceXML().createXml(diskDetail.CloneDetail));
                        }
                    }
                }
            }
            else
            {
                // A non-zero pageFalg resumes an existing task by that id through request 29
                // instead of building a new one.
                reply = LoadMain.efbComOcx.DoRequest(29, "<xml>" + "<task>" + pageFalg + "</task>" + "<quick>1</quick>" + "<addAdv></addAdv>" + "</xml>");
            }
            // Cleared while the task runs; every exit path (finish, error, cancel, timer2) sets it
            // back to true.
            Main.runAppliction = false;
            // CloneDrive catches nothing, so a malformed reply throws out of the Load handler
            // before any subscription or polling starts.
            System.Xml.XmlDocument xmlDcoument = new System.Xml.XmlDocument();
            xmlDcoument.LoadXml(reply);
            // The reply's root must hold an err element. If it does not, SelectSingleNode returns
            // null and InnerText throws.
            XmlNode node = xmlDcoument.DocumentElement;
            // A start request that fails leaves the page after timer2 fires, 2 seconds later. The
            // message is shown only when the error code maps to one.
            if (node.SelectSingleNode("err").InnerText != "0")
            {
                // ErrorrInfoCode receives the whole reply, not just the code.
                string msg = ErrorInfoRes.ErrorrInfoCode(reply);
                if (msg != "")
                {
                    CYMessageBox.Show(msg, Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                }
                // No handler is attached yet on this path; removing a handler that is not attached
                // has no effect.
                LoadMain.efbComOcx.NotifyEvent -= new _DEasyUIEvents_NotifyEventEventHandler(efbComOcx_NotifyEvent);
                panlControl.Panel1.Enabled = false;
                timer2.Start();
                return;
            }
            else
            {
                // The start time is taken only after the engine accepts the task; the
                // remaining-time estimate in ShowProgress measures from here.
                beginTime = DateTime.Now.Ticks;
                // Subscribed only after a successful start. mainUiGO, btn_Finish_Click,
                // ShowProgress at 100% and Dispose remove it again.
                LoadMain.efbComOcx.NotifyEvent += new _DEasyUIEvents_NotifyEventEventHandler(efbComOcx_NotifyEvent);
                // timer1 ticks every 2000 ms, so the first progress request goes out about two
                // seconds after the start.
                timer1.Start();
            }
        }

        /// <summary>
        /// Entry point for all engine notifications. Invoke passes exceptions from the UI methods
        /// back to this call. So any parse or dispatch failure, such as a progress value the bar
        /// rejects, is logged and the event is dropped. For a progress reply, that also leaves
        /// funfalg at 0.
        /// </summary>
        private void efbComOcx_NotifyEvent(object sender, _DEasyUIEvents_NotifyEventEvent e)
        {
            try
            {
                Program.DebugMsg(e.strEvent);
                // Empty event strings are ignored, whatever the command.
                if (e.strEvent != "")
                {
                    System.Xml.XmlDocument xmlDcoument = new System.Xml.XmlDocument();
                    xmlDcoument.LoadXml(e.strEvent);
                    XmlNode node = xmlDcoument.DocumentElement;
                    // Command 2 carries either a final error (err non-zero) or a progress update
                    // (err 0). Command 1000 carries a prompt that needs an answer sent back with
                    // request 1001.
                    if (e.ulCmd == 2)//处理结束命令
                    {
                        // A command 2 event with no err element is ignored, and funfalg then stays
                        // 0.
                        XmlNode errNode = node.SelectSingleNode("err");
                        //当解析结束xml时，错误码返回非0异常处理
                        if (errNode != null)
                        {
                            if (node.SelectSingleNode("err").InnerText != "0")
                            {
                                string msg = ErrorInfoRes.ErrorrInfoCode(e.strEvent);
                                // A non-zero err whose code maps to an empty message is dropped
                                // without leaving the page.
                                if (msg != "")
                                {
                                    // The event may arrive off the UI thread, so every UI change
                                    // is marshalled through Invoke.
                                    if (this.InvokeRequired)
                                    {
                                        // Invoke is synchronous, so the engine's event call waits
                                        // until mainUiGO returns, modal error box included.
                                        this.Invoke(new RequestUi(mainUiGO), new object[] { msg });
                                    }
                                    else
                                    {
                                        mainUiGO(msg);
                                    }
                                }
                            }
                            else
                            {
                                if (this.InvokeRequired)
                                {
                                    // Because Invoke waits, funfalg goes back to 1 only after
                                    // ShowProgress has finished on the UI thread.
                                    this.Invoke(new ProgressHandler(ShowProgress), new object[] { e.strEvent });
                                }
                                else
                                {
                                    ShowProgress(e.strEvent);
                                }
                            }
                        }
                    }
                    else if (e.ulCmd == 1000)
                    {
                        if (this.InvokeRequired)
                        {
                            // getMessageEv may show modal dialogs, so this event call stays
                            // blocked until the user answers and the 1001 reply has been sent.
                            this.Invoke(new getMessageType(getMessageEv), new object[] { e.strEvent });
                        }
                        else
                        {
                            getMessageEv(e.strEvent);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Program.WriteLog(2, this.Name + "-> efbcomocx progress:" + ex.Message + ex.Source + ex.StackTrace);
            }
        }
        
        /// <summary>
        /// Reads the type element again in each comparison. Any type other than 1, 2, 5, 6, 7 and 9
        /// is ignored, and no reply is sent.
        /// </summary>
        private void getMessageEv(String stringXML)
        {
            System.Xml.XmlDocument xmlDcoument = new System.Xml.XmlDocument();
            xmlDcoument.LoadXml(stringXML);
            XmlNode node = xmlDcoument.DocumentElement;
            // Types 1 and 7 need no answer. Type 2 lists a file that failed, and types 5, 6 and 9
            // block the engine until a 1001 reply is sent. Every path of those three replies, so
            // the engine is never left waiting.
            if (node.SelectSingleNode("type").InnerText == "1")
            {
                return;
            }
            else if (node.SelectSingleNode("type").InnerText == "2")
            {
                // The list and its label stay hidden until the first failed file arrives.
                listBox1.Visible = true;
                // Each failed file is appended, and the label shows the running count.
                listBox1.Items.Add(node.SelectSingleNode("file").InnerText);
                label2.Visible = true;
                label2.Text = listBox1.Items.Count + " " + ReadXmlSource.ReadNodeString(2, "BackupFileError");
            }
            else if (node.SelectSingleNode("type").InnerText == "5")
            {

                ArrayList choice = new ArrayList();
                // The dialog receives the empty list. As a modal TopMost window, it blocks
                // getMessageEv until it is closed.
                DALNETOR.MessageForms.GPTMessageLink gptDialog = new DALNETOR.MessageForms.GPTMessageLink(choice);
                gptDialog.TopMost = true;
                gptDialog.ShowDialog();
                // The dialog is expected to put the user's choice into choice[0]. "0" is sent
                // back as ret 0, anything else as ret 1.
                if (choice[0].ToString() == "0")
                {
                    LoadMain.efbComOcx.DoRequest(1001, "<xml>" +
                                                            "<ret>0</ret>" +
                                                            "</xml>");
                }
                else
                {
                    LoadMain.efbComOcx.DoRequest(1001, "<xml>" +
                                                            "<ret>1</ret>" +
                                                            "</xml>");
                }
            }
            else if (node.SelectSingleNode("type").InnerText == "6")
            {
                ArrayList credentials = new ArrayList();
                // The dialog reads the target at index 0 and is expected to add the user at index
                // 1 and the password at index 2 when it returns OK.
                credentials.Add(diskDetail.Dstname);
                MessageForms.CheckPassWord pw_check = new MessageForms.CheckPassWord(credentials);
                DialogResult dLog = pw_check.ShowDialog();
                // SecurityElement.Escape replaces <, >, &, quotes and apostrophes, so a user name
                // or password containing them still forms valid XML in the reply.
                if (dLog == DialogResult.OK)
                {
                    LoadMain.efbComOcx.DoRequest(1001, "<xml>" +
                                                            "<ret>0</ret>" +
                                                            "<user>" + System.Security.SecurityElement.Escape(credentials[1].ToString()) + "</user>" +
                                                            "<pwd>" + System.Security.SecurityElement.Escape(credentials[2].ToString()) + "</pwd>" +
                                                            "</xml>");
                }
                else
                {
                    // A cancelled prompt answers ret 1 with empty user and pwd elements.
                    LoadMain.efbComOcx.DoRequest(1001, "<xml>" +
                                                            "<ret>1</ret>" +
                                                            "<user></user>" +
                                                            "<pwd></pwd>" +
                                                            "</xml>");
                }
            }
            else if (node.SelectSingleNode("type").InnerText == "7")
            {
                return;
            }
            else if (node.SelectSingleNode("type").InnerText == "9")
            {
                // The user's OK or Cancel maps straight to ret 0 or ret 1.
                DialogResult r = CYMessageBox.Show(ReadXmlSource.ReadNodeString(1, "Disk_Progress_Message"), Main.porjTitle, CYMessageBox.CYButtons.OKCancel, CYMessageBox.CYIcon.Information);
                if (r == DialogResult.OK)
                {
                    LoadMain.efbComOcx.DoRequest(1001, "<xml>" + "<ret>0</ret>" + "</xml>");
                }
                else
                {
                    LoadMain.efbComOcx.DoRequest(1001, "<xml>" + "<ret>1</ret>" + "</xml>");
                }

            }

        }

        //处理结束时进入主界面或错误信息后进入主界面
        delegate void RequestUi(string s_Msg);
        /// <summary>
        /// Final error path. The handler is removed before the modal box opens, so engine events
        /// are not handled while the message is shown. timer2 starts only after the box closes, so
        /// the page leaves two seconds after the user dismisses it.
        /// </summary>
        private void mainUiGO(String s_Msg)
        {
            Main.runAppliction = true;
            LoadMain.efbComOcx.NotifyEvent -= new _DEasyUIEvents_NotifyEventEventHandler(efbComOcx_NotifyEvent);
            panlControl.Panel1.Enabled = false;
            panlControl.Parent.Controls["panel2"].Controls["menuStrip1"].Enabled = true;
            CYMessageBox.Show(s_Msg, Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
            timer2.Start();
        }

        /// <summary>
        /// Shown only after ShowProgress sees 100%. It leaves the page through timer2, like the
        /// error paths.
        /// </summary>
        private void btn_Finish_Click(object sender, EventArgs e)
        {
            LoadMain.efbComOcx.NotifyEvent -= new _DEasyUIEvents_NotifyEventEventHandler(efbComOcx_NotifyEvent);
            panlControl.Panel1.Enabled = false;
            timer2.Start();
        }
        delegate void ProgressHandler(string strXml);
        /// <summary>
        /// Reads progress, and on the non-final path also file, compNum and totalNum, from the root
        /// element. If one of them is missing, the lookup throws and the caller's catch drops the
        /// whole update.
        /// </summary>
        private void ShowProgress(string strXml)
        {
            System.Xml.XmlDocument xmlDcoument = new System.Xml.XmlDocument();
            xmlDcoument.LoadXml(strXml);
            XmlNode node = xmlDcoument.DocumentElement;
            // ProgressBar.Value throws if the number is outside 0 to 100; the caller logs and
            // drops that update.
            progressBar1.Value = Int32.Parse(node.SelectSingleNode("progress").InnerText);
            label1.Text = progressBar1.Value.ToString() + "%";
            // Disabled again on every update, so the navigation panel stays locked while the task
            // runs.
            panlControl.Panel1.Enabled = false;
            // Completion is detected only from the exact text "100".
            if (node.SelectSingleNode("progress").InnerText == "100")
            {
                // At 100%, the progress widgets and the cancel button give way to Finish, which
                // sits at the same spot as cancel.
                lbl_FlieNum.Visible = false;
                progressBar1.Visible = false;
                label1.Visible = false;
                btn_cancel.Visible = false;
                lbl_Time.Visible = false;
                btn_Finish.Visible = true;
                btn_Finish.Text = ReadXmlSource.ReadNodeString(2, "Button_Finish");
                if (diskDetail.VmType == null)
                {
                    lbl_Por.Text = ReadXmlSource.ReadNodeString(1, "Backup_LabelText_FinishClone_Context");
                }
                else
                {
                    lbl_Por.Text = ReadXmlSource.ReadNodeString(1, "Backup_FinishConversionTask_Note");
                }
                if (chk_Shutdown.Checked)
                {
                    // Shuts Windows down immediately with no delay; this runs before the finish
                    // handler is unsubscribed.
                    System.Diagnostics.Process.Start("shutdown", "-s -t 0");
                }
                nav = new Navigation(panlControl, timer2, timer1, "");
                LoadMain.efbComOcx.NotifyEvent -= new _DEasyUIEvents_NotifyEventEventHandler(efbComOcx_NotifyEvent);
                Main.runAppliction = true;
                nav = null;
                // Stops polling; the page now waits for the Finish button.
                timer1.Stop();
            }
            else
            {
                // Cycles a trailing run of one to seven dots so the labels visibly change on each
                // update.
                if (dots.Length > 6)
                {
                    dots = ".";
                }
                else
                {
                    dots = dots + ".";
                }
                // Progress values 0 and 1 are treated as two preparation stages, shown as 1/2 and
                // 2/2 with no time estimate.
                if (progressBar1.Value.ToString() == "0")
                {
                    // Stages 0 and 1 are recognised from the bar's value, already parsed above.
                    lbl_Por.Text = ReadXmlSource.ReadNodeString(2, "LessThanOneMinute") + "1/2" + dots;
                    lbl_Time.Visible = false;
                }
                else if (progressBar1.Value.ToString() == "1")
                {
                    lbl_Por.Text = ReadXmlSource.ReadNodeString(2, "LessThanOneMinute") + "2/2" + dots;
                    lbl_Time.Visible = false;
                }
                else
                {
                    // An empty file element leaves the previous file name and the lbl_Time
                    // visibility unchanged.
                    if (node.SelectSingleNode("file").InnerText != "")
                    {
                        lbl_Por.Text = node.SelectSingleNode("file").InnerText;
                        // When both counts are "0", the counter is hidden at this point.
                        if ("0" == node.SelectSingleNode("compNum").InnerText && "0" == node.SelectSingleNode("totalNum").InnerText)
                        {
                            lbl_FlieNum.Visible = false;
                        }
                        else
                        {
                            lbl_FlieNum.Visible = true;
                        }
                        lbl_Time.Visible = true;
                    }
                }
                // A resumed task (pageFalg not 0) always uses the clone wording, whatever VmType
                // says.
                if (diskDetail.VmType == null || pageFalg != 0)
                {
                    // Shown as completed/total, for example 120/450.
                    lbl_FlieNum.Text = ReadXmlSource.ReadNodeString(1, "Clone_TotalFileNumber") + " " + node.SelectSingleNode("compNum").InnerText + "/" + node.SelectSingleNode("totalNum").InnerText;
                }
                else
                {
                    lbl_FlieNum.Text = ReadXmlSource.ReadNodeString(1, "VM_TotalFileNumber") + " " + node.SelectSingleNode("compNum").InnerText + "/" + node.SelectSingleNode("totalNum").InnerText;
                }

                // Cancel stays disabled until progress reaches 1%, and is enabled only once; falg
                // stops it being enabled again after a cancel.
                if (Int32.Parse(node.SelectSingleNode("progress").InnerText) >= 1 && falg == 0)
                {
                    btn_cancel.Enabled = true;
                    falg = 1;
                }
                // The file count is shown only when Block is "0", which overrides the visibility
                // set above.
                if (diskDetail.CloneDetail.Block == "0")
                {
                    lbl_FlieNum.Visible = true;
                }
                else
                {
                    lbl_FlieNum.Visible = false;
                }
                long endTime = DateTime.Now.Ticks;
                long TRuningtime = endTime - beginTime;
                // Ticks are 100 ns units, so dividing by 10,000,000 gives whole elapsed seconds;
                // the fraction is dropped.
                TRuningtime = TRuningtime / 10000000;
                // At 0% there is no rate to project from, so the elapsed seconds themselves stand
                // in as the remaining time.
                if (progressBar1.Value != 0)
                {
                    // Remaining time is projected linearly from elapsed time and percent done.
                    // Example: 120 s elapsed at 20% gives 120*100/20 = 600 s total, so 600 - 120 =
                    // 480 s (8 minutes) are left.
                    long totalSeconds = TRuningtime * 100 / (long)progressBar1.Value;
                    TRuningtime = totalSeconds - TRuningtime;
                }
                // Any estimate under 60 seconds is shown as one minute rather than zero.
                if (int.Parse((TRuningtime / 60).ToString()) < 1)
                {

                    // Example: at 50% after 50 s, the total is 50*100/50 = 100 s, so 50 s are
                    // left. 50/60 is 0 in integer division, so one minute is shown.
                    lbl_Time.Text = string.Format(ReadXmlSource.ReadNodeString(2, "Txt_TimeLeft"), "1") + dots;
                }
                else
                {
                    // Up to 7% the estimate is recorded in runTiem on every update. After that, a
                    // larger new estimate is not shown; the last recorded runTiem is shown
                    // instead, so the displayed time never rises above it once past 7%.
                    if (progressBar1.Value > 7)
                    {
                        // Compares whole minutes: 119 s left counts as 1 minute, 120 s as 2.
                        if (int.Parse((TRuningtime / 60).ToString()) > runTiem)
                        {
                            // runTiem can be 0 when progress jumped past 7% before any estimate of
                            // a minute or more was recorded; one minute is shown then.
                            if (runTiem < 1)
                            {
                                lbl_Time.Text = string.Format(ReadXmlSource.ReadNodeString(2, "Txt_TimeLeft"), 1) + dots;
                            }
                            else
                            {
                                lbl_Time.Text = string.Format(ReadXmlSource.ReadNodeString(2, "Txt_TimeLeft"), runTiem.ToString()) + dots;
                            }
                        }
                        else
                        {
                            if (int.Parse((TRuningtime / 60).ToString()) < 1)
                            {
                                lbl_Time.Text = string.Format(ReadXmlSource.ReadNodeString(2, "Txt_TimeLeft"), 1) + dots;
                            }
                            else
                            {
                                // Example: runTiem is 10. A new estimate of 6 minutes is shown as
                                // 6, while 12 would show 10. runTiem does not change after 7%, so
                                // 10 stays the ceiling.
                                lbl_Time.Text = string.Format(ReadXmlSource.ReadNodeString(2, "Txt_TimeLeft"), int.Parse((TRuningtime / 60).ToString()).ToString()) + dots;
                            }
                        }
                    }
                    else
                    {
                        // Example: at 5% after 30 s, 30*100/5 - 30 = 570 s are left, recorded as
                        // runTiem 9 (570/60 rounded down).
                        runTiem = int.Parse((TRuningtime / 60).ToString());
                        lbl_Time.Text = string.Format(ReadXmlSource.ReadNodeString(2, "Txt_TimeLeft"), runTiem.ToString()) + dots;
                    }
                }
                // Reopens the gate that timer1 checks, so the next progress request is sent only
                // after this update has been handled. Without it, timer1 would never poll again.
                funfalg = 1;
            }
        }
       
        /// <summary>
        /// Started only by CloneDrive after a successful start, and stopped by ShowProgress at
        /// 100%.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // funfalg keeps polling to one request in flight: it is cleared here and set back to 1
            // only after a progress reply has been processed in ShowProgress. A reply that errors
            // or never arrives stops polling.
            if (funfalg == 1)
            {
                funfalg = 0;
                // Asks the engine for progress every 2 seconds; the reply comes back through
                // NotifyEvent with command 2.
                LoadMain.efbComOcx.DoDispatch(2, "<xml></xml>");
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Runs 2 seconds after the task ends or fails and returns to the start page; request
            // 27 is sent only for disk clone, not conversion.
            Main.runAppliction = true;
            // Navigation is given the split container and both timers. The quick-start page opens
            // before the controls are re-enabled, and nav is dropped after the optional dispatch
            // 27.
            nav = new Navigation(panlControl, timer2, timer1, "");
            panlControl.Parent.Controls["panel2"].Controls["menuStrip1"].Enabled = true;
            nav.OpenQuickStart();
            nav.EnableControl();
            if (diskDetail.VmType == null)
            {
                LoadMain.efbComOcx.DoDispatch(27, "<xml></xml>");
            }
            nav = null;
        }

        private void btn_Click(object sender, EventArgs e)
        {

            nav = new Navigation(panlControl, timer2, timer1,"");
            nav.OpenQuickStart();
            nav = null;
        }
        /// <summary>
        /// Main.runAppliction is set to true at once, before the engine confirms that the task
        /// stopped.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Cancel only asks the engine to stop with request 4; the page stays until the engine
            // reports the end through command 2.
            Main.runAppliction = true;
           
            falg = 1;
            btn_cancel.Enabled = false;
            CancelPoj();
        }
       

        private void CancelPoj()
        {
            // Sent with DoDispatch rather than DoRequest, and its return value is not examined.
            LoadMain.efbComOcx.DoDispatch(4, "<xml></xml>");
        }
        delegate void TaskList();

        /// <summary>
        /// Loads the hover background from disk on each mouse enter. A missing or unreadable file
        /// is logged instead of thrown, and the button keeps its current image.
        /// </summary>
        private void Btn_Next_MouseEnter(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            try
            {
                Controler.ButtonImage.Replace(btn, Image.FromFile(Program.m_DMexePath + "Image\\imageMain\\ButtonBG_Hover.png"));
            }
            catch (Exception)
            {
                Program.WriteLog(1, "Image lost:lost file " + Program.GetCurrentCodeFileName() + " lost line " + Program.GetCurrentCodeLineNumber());
            }
        }

        /// <summary>
        /// Restores the normal background the same way when the pointer leaves.
        /// </summary>
        private void Btn_Next_MouseLeave(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            try
            {
                Controler.ButtonImage.Replace(btn, Image.FromFile(Program.m_DMexePath + "Image\\imageMain\\ButtonBG_Normal.png"));
            }
            catch (Exception)
            {
                Program.WriteLog(1, "Image lost:lost file " + Program.GetCurrentCodeFileName() + " lost line " + Program.GetCurrentCodeLineNumber());
            }
        }

        /// <summary>
        /// ProductID "22" picks one link format and any other value picks the server one. The
        /// format is filled with ProductLanguage and passed to Process.Start, and a failure to
        /// launch is logged.
        /// </summary>
        private void Main_Click_Here_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (Program.registerInfo.ProductID == "22")
                {

                    System.Diagnostics.Process.Start(String.Format(ReadXmlSource.ReadNodeString(5, "TBRLink_ButNow"), Program.registerInfo.ProductLanguage));
                }
                else
                {
                    System.Diagnostics.Process.Start(String.Format(ReadXmlSource.ReadNodeString(5, "TBRLink_ButNow_Server"), Program.registerInfo.ProductLanguage));
                }
            }
            catch (Exception ex)
            {
                Program.WriteLog(2, this.Name + "-> Open vmware net:" + ex.Message + ex.StackTrace);
            }

        }
        delegate void getMessageType(String s_Msg);

        /// <summary>
        /// InitializeComponent creates components, so a normal Dispose(true) disposes the timers
        /// and removes the engine handler before the base class disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                // Detaches from the shared engine object so events no longer reach a disposed
                // control.
                LoadMain.efbComOcx.NotifyEvent -= new _DEasyUIEvents_NotifyEventEventHandler(efbComOcx_NotifyEvent);
                Program.FlushMemory();
            }
            base.Dispose(disposing);
            
        }

        /// <summary>
        /// Owns timer1 and timer2, which are created with it, so disposing the container disposes
        /// both timers.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbl_main;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Label lbl_Restore_Context;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Progress poll timer, interval 2000 ms.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_Por;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Panel groupPanel1;
        /// <summary>
        /// Delay before leaving the page, interval 2000 ms; started by the error, Scheme and Finish
        /// paths.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        public System.Windows.Forms.Label lbl_Time;
        private System.Windows.Forms.Button btn_Finish;
        private System.Windows.Forms.LinkLabel Main_Click_Here;
        public System.Windows.Forms.Label lbl_FlieNum;
        private System.Windows.Forms.CheckBox chk_Shutdown;

        /// <summary>
        /// Designer layout. btn_cancel starts disabled and btn_Finish starts hidden at the same
        /// point, so ShowProgress swaps them. listBox1, label2, lbl_FlieNum, chk_Shutdown and
        /// Main_Click_Here start hidden until the code shows them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CloneProgressControl));
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_main = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.lbl_Restore_Context = new System.Windows.Forms.Label();
            this.lbl_Time = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_Por = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupPanel1 = new System.Windows.Forms.Panel();
            this.chk_Shutdown = new System.Windows.Forms.CheckBox();
            this.lbl_FlieNum = new System.Windows.Forms.Label();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.btn_Finish = new System.Windows.Forms.Button();
            this.Main_Click_Here = new System.Windows.Forms.LinkLabel();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(101)))), ((int)(((byte)(182)))));
            this.label5.Location = new System.Drawing.Point(9, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(569, 1);
            this.label5.TabIndex = 2;
            // 
            // lbl_main
            // 
            this.lbl_main.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold);
            this.lbl_main.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(101)))), ((int)(((byte)(182)))));
            this.lbl_main.Location = new System.Drawing.Point(7, 3);
            this.lbl_main.Name = "lbl_main";
            this.lbl_main.Size = new System.Drawing.Size(684, 24);
            this.lbl_main.TabIndex = 1;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "磁盘",
            "卷",
            "文件"});
            this.comboBox1.Location = new System.Drawing.Point(75, 2);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(196, 20);
            this.comboBox1.TabIndex = 65;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancel.AutoEllipsis = true;
            this.btn_cancel.BackColor = System.Drawing.Color.White;
            this.btn_cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cancel.BackgroundImage")));
            this.btn_cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_cancel.Enabled = false;
            this.btn_cancel.FlatAppearance.BorderSize = 0;
            this.btn_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancel.Font = new System.Drawing.Font("Arial", 9F);
            this.btn_cancel.ForeColor = System.Drawing.Color.White;
            this.btn_cancel.Location = new System.Drawing.Point(496, 490);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 24);
            this.btn_cancel.TabIndex = 0;
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            this.btn_cancel.MouseEnter += new System.EventHandler(this.Btn_Next_MouseEnter);
            this.btn_cancel.MouseLeave += new System.EventHandler(this.Btn_Next_MouseLeave);
            // 
            // lbl_Restore_Context
            // 
            this.lbl_Restore_Context.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_Restore_Context.Location = new System.Drawing.Point(10, 38);
            this.lbl_Restore_Context.Name = "lbl_Restore_Context";
            this.lbl_Restore_Context.Size = new System.Drawing.Size(684, 30);
            this.lbl_Restore_Context.TabIndex = 3;
            this.lbl_Restore_Context.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbl_Time
            // 
            this.lbl_Time.AutoSize = true;
            this.lbl_Time.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Time.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_Time.Location = new System.Drawing.Point(9, 77);
            this.lbl_Time.Name = "lbl_Time";
            this.lbl_Time.Size = new System.Drawing.Size(0, 15);
            this.lbl_Time.TabIndex = 3;
            this.lbl_Time.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(529, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "0%";
            // 
            // lbl_Por
            // 
            this.lbl_Por.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Por.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Por.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_Por.Location = new System.Drawing.Point(6, 8);
            this.lbl_Por.Name = "lbl_Por";
            this.lbl_Por.Size = new System.Drawing.Size(550, 35);
            this.lbl_Por.TabIndex = 0;
            this.lbl_Por.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(6, 47);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(511, 22);
            this.progressBar1.TabIndex = 1;
            // 
            // listBox1
            // 
            this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(6, 150);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(547, 136);
            this.listBox1.TabIndex = 5;
            this.listBox1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 9F);
            this.label2.Location = new System.Drawing.Point(9, 127);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 15);
            this.label2.TabIndex = 4;
            this.label2.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupPanel1.Controls.Add(this.chk_Shutdown);
            this.groupPanel1.Controls.Add(this.lbl_FlieNum);
            this.groupPanel1.Controls.Add(this.lbl_Time);
            this.groupPanel1.Controls.Add(this.listBox1);
            this.groupPanel1.Controls.Add(this.label1);
            this.groupPanel1.Controls.Add(this.label2);
            this.groupPanel1.Controls.Add(this.lbl_Por);
            this.groupPanel1.Controls.Add(this.progressBar1);
            this.groupPanel1.Location = new System.Drawing.Point(10, 71);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(567, 324);
            this.groupPanel1.TabIndex = 4;
            // 
            // chk_Shutdown
            // 
            this.chk_Shutdown.AutoSize = true;
            this.chk_Shutdown.BackColor = System.Drawing.Color.Transparent;
            this.chk_Shutdown.Font = new System.Drawing.Font("Arial", 9F);
            this.chk_Shutdown.Location = new System.Drawing.Point(7, 295);
            this.chk_Shutdown.Name = "chk_Shutdown";
            this.chk_Shutdown.Size = new System.Drawing.Size(312, 19);
            this.chk_Shutdown.TabIndex = 7;
            this.chk_Shutdown.Text = "Shut down the computer when cloning is completed.";
            this.chk_Shutdown.UseVisualStyleBackColor = false;
            this.chk_Shutdown.Visible = false;
            // 
            // lbl_FlieNum
            // 
            this.lbl_FlieNum.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FlieNum.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_FlieNum.Location = new System.Drawing.Point(9, 99);
            this.lbl_FlieNum.Name = "lbl_FlieNum";
            this.lbl_FlieNum.Size = new System.Drawing.Size(510, 15);
            this.lbl_FlieNum.TabIndex = 6;
            this.lbl_FlieNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_FlieNum.Visible = false;
            // 
            // timer2
            // 
            this.timer2.Interval = 2000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // btn_Finish
            // 
            this.btn_Finish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Finish.AutoEllipsis = true;
            this.btn_Finish.BackColor = System.Drawing.Color.White;
            this.btn_Finish.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Finish.BackgroundImage")));
            this.btn_Finish.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Finish.FlatAppearance.BorderSize = 0;
            this.btn_Finish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Finish.Font = new System.Drawing.Font("Arial", 9F);
            this.btn_Finish.ForeColor = System.Drawing.Color.White;
            this.btn_Finish.Location = new System.Drawing.Point(496, 490);
            this.btn_Finish.Name = "btn_Finish";
            this.btn_Finish.Size = new System.Drawing.Size(75, 24);
            this.btn_Finish.TabIndex = 5;
            this.btn_Finish.UseVisualStyleBackColor = true;
            this.btn_Finish.Visible = false;
            this.btn_Finish.Click += new System.EventHandler(this.btn_Finish_Click);
            // 
            // Main_Click_Here
            // 
            this.Main_Click_Here.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Main_Click_Here.Font = new System.Drawing.Font("Arial", 9F);
            this.Main_Click_Here.Location = new System.Drawing.Point(13, 396);
            this.Main_Click_Here.Name = "Main_Click_Here";
            this.Main_Click_Here.Size = new System.Drawing.Size(555, 47);
            this.Main_Click_Here.TabIndex = 6;
            this.Main_Click_Here.TabStop = true;
            this.Main_Click_Here.Text = "Turning cloned drive to a patented Mirror Drive; enjoying incremental cloning, file version backup and more. More info (This will not interruptcurrent cloning process) ";
            this.Main_Click_Here.Visible = false;
            this.Main_Click_Here.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Main_Click_Here_LinkClicked);
            // 
            // CloneProgressControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.Main_Click_Here);
            this.Controls.Add(this.btn_Finish);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.lbl_Restore_Context);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbl_main);
            this.Name = "CloneProgressControl";
            this.Size = new System.Drawing.Size(587, 538);
            this.Load += new System.EventHandler(this.CloneProgressControl_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
