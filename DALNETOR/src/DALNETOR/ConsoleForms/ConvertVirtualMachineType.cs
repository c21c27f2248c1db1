using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DALNETOR.Controler;

namespace DALNETOR.ConsoleForms
{
    /// <summary>
    /// First page of the conversion to a virtual machine: the kind of virtual machine (VmType "1",
    /// a VMDK disk, or "2", a VHD disk; CloneProgressControl turns it with Type into CloneType 5/6
    /// or 8/9) and the source disk. Next goes on to ConvertDiskORVirtualMachine for the target.
    /// </summary>
    public partial class ConvertVirtualMachineType : UserControl
    {
        /// <summary>
        /// The properties of the conversion being set up: the kind and the source from this page,
        /// the file from the target page, which reads the others to describe the conversion.
        /// </summary>
        public static VirtualConvertProperties convertProperties = new VirtualConvertProperties();

        private SplitContainer panlControl;
        private diskDetailResize diskDetail;

        /// <summary>
        /// A new conversion, from the clone hub: leftover mirror settings would go into the request.
        /// </summary>
        public ConvertVirtualMachineType(SplitContainer panl) : this(panl, new diskDetailResize())
        {
            RescoureMirrorCloneSetting.projdetail = new PorjDetail();
        }

        /// <summary>
        /// Back from a later page: the kind chosen before stays selected; the source is picked again.
        /// </summary>
        public ConvertVirtualMachineType(SplitContainer panl, diskDetailResize diskDetail)
        {
            InitializeComponent();
            this.panlControl = panl;
            this.diskDetail = diskDetail;
        }

        private void ConvertVirtualMachineType_Load(object sender, EventArgs e)
        {
            lbl_main.Text = ReadXmlSource.ReadNodeString(1, "Convert_Title");
            lbl_Title.Text = ReadXmlSource.ReadNodeString(1, "Convert_Type_Introduction");
            rdo_VMDK.Text = ReadXmlSource.ReadNodeString(1, "Convert_Type_VMDK");
            rdo_VHD.Text = ReadXmlSource.ReadNodeString(1, "Convert_Type_VHD");
            Btn_Previous.Text = ReadXmlSource.ReadNodeString(1, "Button_Previous");
            Btn_Next.Text = ReadXmlSource.ReadNodeString(1, "Button_Next");
            Btn_Cancel.Text = ReadXmlSource.ReadNodeString(1, "Button_Cancel");
            rdo_VHD.Checked = diskDetail.VmType == "2";
            rdo_VMDK.Checked = !rdo_VHD.Checked;
            LoadPicker(axSelDisk1, "src");
        }

        private void Btn_Next_Click(object sender, EventArgs e)
        {
            XmlElement selection = Selection(axSelDisk1);
            if (selection == null)
            {
                return;
            }
            diskDetail.VmType = rdo_VHD.Checked ? "2" : "1";
            // Any value but null marks the conversion wizard (CloneProgressControl then sends resize
            // "2"); "1" with Type "1" would send the later pages' Previous to the clone page.
            diskDetail.UiFalg = "2";
            diskDetail.Srcdisk = selection["src"].InnerText;
            diskDetail.Srcname = selection["srcname"].InnerText;
            diskDetail.Srcsize = selection["srcsize"].InnerText;
            diskDetail.CloneDetail.Mirror = "0";
            convertProperties.VirtualType = int.Parse(diskDetail.VmType);
            convertProperties.SourceName = diskDetail.Srcname;
            ShowPage(panlControl, new ConvertDiskORVirtualMachine(panlControl, diskDetail));
        }

        /// <summary>
        /// Previous and Cancel both go back to the clone hub.
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            new Navigation(panlControl, null, null, "").OpenQuickStart();
        }

        /// <summary>
        /// Puts page alone into Panel2, as the wizard pages do.
        /// </summary>
        internal static void ShowPage(SplitContainer panl, UserControl page)
        {
            panl.Panel2.Controls.Clear();
            page.Dock = DockStyle.Fill;
            page.Location = new Point(0, 0);
            panl.Panel2.Controls.Add(page);
        }

        /// <summary>
        /// Loads the picker's disks (selType "src" shows the source side only, "dst" the target side).
        /// </summary>
        internal static void LoadPicker(AxSelDiskLib.AxSelDisk picker, string selType)
        {
            string reply = picker.DoRequest(1, "<xml><type>1</type><backup></backup><selType>" + selType + "</selType></xml>");
            string msg = ErrorInfoRes.ErrorrInfoCode(reply);
            if (msg != "")
            {
                CYMessageBox.Show(msg, Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
            }
        }

        /// <summary>
        /// The picker's selection, or null once the message for its err node has been shown.
        /// </summary>
        internal static XmlElement Selection(AxSelDiskLib.AxSelDisk picker)
        {
            string reply = picker.DoRequest(2, "");
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(reply);
            if (doc.DocumentElement["err"] != null)
            {
                CYMessageBox.Show(ErrorInfoRes.ErrorrInfoCode(reply), Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                return null;
            }
            return doc.DocumentElement;
        }
    }
}
