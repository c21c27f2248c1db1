using System;
using System.Windows.Forms;
using System.Xml;

namespace DALNETOR.ConsoleForms
{
    /// <summary>
    /// Second page of the conversion: the target, a virtual disk file that the engine writes
    /// (Type "2"; VmPath and Dstname, which CloneProgressControl sends as dst, hold its path:
    /// CloneType 6 or 9) or a disk (Type "1", so the resize page follows; Dstname from the picker,
    /// VmPath "": CloneType 5 or 8). VmPath is never null after this page, so RescoureDiskRapid's
    /// and RescoureDstDiskSize's Previous come back here.
    /// </summary>
    public partial class ConvertDiskORVirtualMachine : UserControl
    {
        private SplitContainer panlControl;
        private diskDetailResize diskDetail;

        public ConvertDiskORVirtualMachine(SplitContainer panl, diskDetailResize diskDetail)
        {
            InitializeComponent();
            this.panlControl = panl;
            this.diskDetail = diskDetail;
        }

        private void ConvertDiskORVirtualMachine_Load(object sender, EventArgs e)
        {
            VirtualConvertProperties properties = ConvertVirtualMachineType.convertProperties;
            lbl_main.Text = ReadXmlSource.ReadNodeString(1, "CloneConvert_Title");
            lbl_Title.Text = string.Format(ReadXmlSource.ReadNodeString(1, "Convert_Target_Introduction"), properties.SourceName);
            rdo_File.Text = ReadXmlSource.ReadNodeString(1, "Convert_Target_File");
            rdo_Disk.Text = ReadXmlSource.ReadNodeString(1, "Convert_Target_Disk");
            Btn_Browse.Text = ReadXmlSource.ReadNodeString(1, "Convert_Browse");
            Btn_Previous.Text = ReadXmlSource.ReadNodeString(1, "Button_Previous");
            Btn_Next.Text = ReadXmlSource.ReadNodeString(1, "Button_Next");
            Btn_Cancel.Text = ReadXmlSource.ReadNodeString(1, "Button_Cancel");
            // Back from a later page the earlier choice stays; a new conversion offers the last file.
            txt_Path.Text = properties.FilePath;
            rdo_Disk.Checked = diskDetail.Type == "1";
            rdo_File.Checked = !rdo_Disk.Checked;
            rdo_File_CheckedChanged(null, null);
            ConvertVirtualMachineType.LoadPicker(axSelDisk1, "dst");
        }

        private void rdo_File_CheckedChanged(object sender, EventArgs e)
        {
            txt_Path.Enabled = Btn_Browse.Enabled = rdo_File.Checked;
            panel1.Enabled = rdo_Disk.Checked;
        }

        /// <summary>
        /// The file does not exist yet, so a save dialog names it, with the extension of the kind.
        /// </summary>
        private void Btn_Browse_Click(object sender, EventArgs e)
        {
            string ext = ConvertVirtualMachineType.convertProperties.VirtualType == 2 ? "vhd" : "vmdk";
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "*." + ext + "|*." + ext;
            dialog.DefaultExt = ext;
            dialog.FileName = txt_Path.Text;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                txt_Path.Text = dialog.FileName;
            }
        }

        private void Btn_Next_Click(object sender, EventArgs e)
        {
            if (rdo_File.Checked)
            {
                if (txt_Path.Text == "")
                {
                    CYMessageBox.Show(ReadXmlSource.ReadNodeString(2, "Convert_SelectFile"), Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Information);
                    return;
                }
                diskDetail.Type = "2";
                diskDetail.Dstname = diskDetail.VmPath = ConvertVirtualMachineType.convertProperties.FilePath = txt_Path.Text;
                diskDetail.Dstdisk = "";
                // The virtual disk holds the whole source.
                diskDetail.Dstsize = diskDetail.Srcsize;
            }
            else
            {
                XmlElement selection = ConvertVirtualMachineType.Selection(axSelDisk1);
                if (selection == null)
                {
                    return;
                }
                // The target-only picker cannot tell that the source disk was chosen again.
                if (selection["dst"].InnerText == diskDetail.Srcdisk)
                {
                    CYMessageBox.Show(ReadXmlSource.ReadNodeString(3, "Err-4"), Main.porjTitle, CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                    return;
                }
                // As on the clone page: a target that holds data is erased only when the user agrees.
                if (selection["clear"].InnerText != "0" && CYMessageBox.Show(ReadXmlSource.ReadNodeString(2, "Clone_JS_SystemStruct_Format"), Main.porjTitle, CYMessageBox.CYButtons.YesNo, CYMessageBox.CYIcon.Information) == DialogResult.No)
                {
                    return;
                }
                diskDetail.Type = "1";
                diskDetail.VmPath = "";
                diskDetail.Dstdisk = selection["dst"].InnerText;
                diskDetail.Dstname = selection["dstname"].InnerText;
                diskDetail.Dstsize = selection["dstsize"].InnerText;
            }
            ConvertVirtualMachineType.ShowPage(panlControl, new RescoureDiskRapid(panlControl, diskDetail));
        }

        private void Btn_Previous_Click(object sender, EventArgs e)
        {
            ConvertVirtualMachineType.ShowPage(panlControl, new ConvertVirtualMachineType(panlControl, diskDetail));
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            new Controler.Navigation(panlControl, null, null, "").OpenQuickStart();
        }
    }
}
