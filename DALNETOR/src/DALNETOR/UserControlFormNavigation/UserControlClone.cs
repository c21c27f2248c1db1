/*
 * Builds the clone hub page shown inside a SplitContainer: on load it fills its link labels and
 * descriptions with localized strings from ReadXmlSource and loads button icons from files under
 * Program.m_DMexePath. When Program.registerInfo.ProductType is "0", each icon button and its
 * matching link share one click handler. Each handler either replaces the contents of the
 * container's Panel2 with a new docked page, passing on the same SplitContainer so that page can
 * navigate further, or opens a modal dialog. The mirror and drive-clone handlers also set static
 * state on other page classes before building their page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Drawing.Imaging;
using DALNETOR.MessageForms;
using DALNETOR.UserControlTools;
namespace DALNETOR.UserControlFormNavigation
{
    public partial class UserControlClone : UserControl
    {

        public UserControlClone()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Host container whose Panel2 receives each page this control navigates to; only the
        /// second constructor assigns it, so the navigation handlers need an instance built with
        /// that constructor.
        /// </summary>
        SplitContainer panlControl;
        public UserControlClone(SplitContainer panl)
        {
            InitializeComponent();
            panlControl = panl;
            this.Font = System.Drawing.SystemFonts.DefaultFont;
        }
        private void UserControlClone_Load(object sender, EventArgs e)
        {
            lbl_CloneDrive.Text = ReadXmlSource.ReadNodeString(1, "Clone_Drive_New_Sub");
            lbl_VM.Text = ReadXmlSource.ReadNodeString(1, "Convert_Title");
            lbl_Settings.Text = ReadXmlSource.ReadNodeString(1, "Clone_Setting");
            lbl_Problems.Text = ReadXmlSource.ReadNodeString(1, "Boot_Problems_Title");
            link_Mirr.Text = ReadXmlSource.ReadNodeString(1, "SyncClone_Title_Node5");

            link_logs.Text = ReadXmlSource.ReadNodeString(1, "Clone_Logs");

            // Each path is plain string concatenation, so m_DMexePath must end with a directory
            // separator; Image.FromFile throws if a file is missing, which stops the rest of this
            // load handler.
            Btn_DC.Image = Image.FromFile(Program.m_DMexePath + "Image\\Icon\\HardDrive.png");
            Btn_Setting.Image = Image.FromFile(Program.m_DMexePath + "Image\\Icon\\setting.png");
            Btn_VM.Image = Image.FromFile(Program.m_DMexePath + "Image\\Icon\\vm.png");
            Btn_Problems.Image = Image.FromFile(Program.m_DMexePath + "Image\\Icon\\Upgrade.png");
            Btn_Mrr.Image = Image.FromFile(Program.m_DMexePath + "Image\\Icon\\Mirr.png");
            Btn_Logs.Image = Image.FromFile(Program.m_DMexePath + "Image\\Icon\\logs.png");

            label1.Text = ReadXmlSource.ReadNodeString(1, "Clone_Drive_New_Introduction");
            label3.Text = ReadXmlSource.ReadNodeString(1, "Convert_Tip");
            label2.Text = ReadXmlSource.ReadNodeString(1, "Clone_Setting_Title");
            label4.Text = ReadXmlSource.ReadNodeString(1, "Boot_Problems_Title_Context");
            label5.Text = ReadXmlSource.ReadNodeString(1, "SyncClone_Title_Node5_Setting");
            label6.Text = ReadXmlSource.ReadNodeString(1, "Clone_Logs_Node");

            panel1.BackgroundImage = Image.FromFile(Program.m_DMexePath + "Image\\Icon\\inWaring.png");
            lbl_Buy.Text = ReadXmlSource.ReadNodeString(1, "Main_Buy_Title");

            // Only part of the notice becomes a link, starting at the first index of the Main_Buy
            // string inside the Main_Buy_Title text; for example, if the buy text begins at index
            // 100 of the title, the link starts at 100. If the string is absent, the designer's
            // link area is left unchanged.
            if (lbl_Buy.Text.Contains(ReadXmlSource.ReadNodeString(1, "Main_Buy")) == true)
            {
                this.lbl_Buy.LinkArea = new LinkArea(lbl_Buy.Text.IndexOf(ReadXmlSource.ReadNodeString(1, "Main_Buy")), lbl_Buy.Text.Length);
            }

            // Handlers are attached only for product type "0"; with any other value the buttons
            // and links still show but do nothing when clicked.
            if (Program.registerInfo.ProductType == "0")
            {
                Btn_DC.Click += requestPageUIServeClone;           
                lbl_CloneDrive.Click += requestPageUIServeClone;

                link_Mirr.Click += requestPageMirrorClone;        
                Btn_Mrr.Click += requestPageMirrorClone;

                Btn_Setting.Click += showCloneSetting;
                lbl_Settings.Click += showCloneSetting;

                Btn_VM.Click += requestPageConvert;
                lbl_VM.Click += requestPageConvert;

                Btn_Logs.Click += requestPageUILogs;
                link_logs.Click += requestPageUILogs;

                Btn_Problems.Click += showBootProblems;
                lbl_Problems.Click += showBootProblems;
            }
            // ProductGuid "1" hides the purchase notice and its warning icon.
            if (Program.registerInfo.ProductGuid == "1")
            {
                panel1.Visible = false;
                lbl_Buy.Visible = false;
            }
        }
        public void requestPageUILogs(object sender, EventArgs e)
        {
            // Clearing Panel2 before adding the new page keeps a single page filling it at a time.
            panlControl.Panel2.Controls.Clear();
            ViewLog viewLog = new ViewLog(panlControl);
            viewLog.Dock = DockStyle.Fill;
            viewLog.Location = new Point(0, 0);
            panlControl.Panel2.Controls.Add(viewLog);
        }
        public void requestPageMirrorClone(object sender, EventArgs e)
        {
            // The static flag set to 1 here, and to 0 in requestPageUIServeClone, is shared with
            // RescoureSelectDiskDetailClone and stays set until the other handler runs.
            RescoureSelectDiskDetailClone.mirrorFlag = 1;
            panlControl.Panel2.Controls.Clear();
            RescoureMirrorCloneSetting mirrorSetting = new RescoureMirrorCloneSetting(panlControl);
            mirrorSetting.Dock = DockStyle.Fill;
            mirrorSetting.Location = new Point(0, 0);
            panlControl.Panel2.Controls.Add(mirrorSetting);       
        }
        public void requestPageUIServeClone(object sender, EventArgs e)
        {
            RescoureSelectDiskDetailClone.mirrorFlag = 0;
            // A fresh PorjDetail replaces the static project detail on RescoureMirrorCloneSetting,
            // so a drive clone does not start with details left by an earlier mirror setup.
            RescoureMirrorCloneSetting.projdetail = new PorjDetail();
            panlControl.Panel2.Controls.Clear();
            CloneDrive  cloneDrive = new CloneDrive(panlControl);
            cloneDrive.Dock = DockStyle.Fill;
            cloneDrive.Location = new Point(0, 0);
            panlControl.Panel2.Controls.Add(cloneDrive);
            
        }
        public void requestPageConvert(object sender, EventArgs e)
        {
            panlControl.Panel2.Controls.Clear();
            // The component call with command 27 and an empty XML body runs after the old page is
            // cleared and before the conversion page is created; it is given no data from this
            // control.
            LoadMain.efbComOcx.DoDispatch(27, "<xml></xml>");
            DALNETOR.ConsoleForms.ConvertVirtualMachineType vmTypePage = new DALNETOR.ConsoleForms.ConvertVirtualMachineType(panlControl);
            vmTypePage.Dock = DockStyle.Fill;
            vmTypePage.Location = new Point(0, 0);
            panlControl.Panel2.Controls.Add(vmTypePage);
            
        }
        public void showCloneSetting(object sender, EventArgs e)
        {
            CloneSetting frm = new CloneSetting();
            // ShowDialog blocks until the dialog closes, and a form shown modally is not disposed
            // when it closes, so it is disposed explicitly.
            frm.ShowDialog();
            frm.Dispose();
        }
        public void showBootProblems(object sender, EventArgs e)
        {
            BootProblems frm = new BootProblems();
            frm.ShowDialog();
            frm.Dispose();
        }
        private void lbl_Buy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageForms.MessageBuyNow Buynow = new MessageForms.MessageBuyNow(panlControl);
            Buynow.ShowDialog();
            // ProductGuid is read again after the modal buy dialog returns; if it is "1", the
            // notice is hidden together with the whole boot-problems row of description, button
            // and link.
            if (Program.registerInfo.ProductGuid == "1")
            {
                panel1.Visible = false;
                lbl_Buy.Visible = false;
                label4.Visible = false;
                Btn_Problems.Visible = false;
                lbl_Problems.Visible = false;
            }
        }
    }
}
