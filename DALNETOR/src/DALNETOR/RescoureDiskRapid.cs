/*
 * Lets the user choose rapid or normal cloning as one page of a wizard that lives in Panel2 of a
 * shared SplitContainer. On load it fills its captions from ReadXmlSource, picks a title from the
 * VM fields of the diskDetailResize object it was given, and preselects a mode by comparing source
 * and target sizes. At load it hands its exclusion list to diskDetail.CloneDetail, so entries the
 * FileExclusions dialog adds to that list are what later pages see. Next writes the chosen mode
 * into CloneDetail.Block and swaps Panel2 for the following page, while Previous and Cancel swap
 * it for an earlier one.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DALNETOR.MessageForm;


namespace DALNETOR
{
    public partial class RescoureDiskRapid : UserControl
    {
        public static string lbl_DstName = "";
        public int cloneType;
        private int listIndex;
        /// <summary>
        /// This one ArrayList instance is passed to the FileExclusions dialog and stored in
        /// CloneDetail.ExcludeList, so edits made through either reference are visible through the
        /// other.
        /// </summary>
        ArrayList excludeList = new ArrayList();

        /// <summary>
        /// Leaves panlControl and diskDetail unset. The Load handler and the navigation buttons
        /// dereference both, so a page shown at run time needs the two-argument constructor.
        /// </summary>
        public RescoureDiskRapid()
        {
            InitializeComponent();
        }

        public SplitContainer panlControl;
        private diskDetailResize diskDetail;

        private int pageIndex;
        int nextIndex;

        #region 构造函数带参数
        /// <summary>
        /// The fields are stored before the controls are built, and Load fires only later, when the
        /// control is shown, so diskDetail is already set when Load_Control_Source reads it.
        /// </summary>
        public RescoureDiskRapid(SplitContainer panl, diskDetailResize diskDetail)
        {
            this.panlControl = panl;
            this.diskDetail = diskDetail;
            InitializeComponent();
        }
        #endregion

        private void RescoureDiskDetail_Load(object sender, EventArgs e)
        {
            Load_Control_Source();
        }

        #region 设置控件显示的字符串
        private void Load_Control_Source()
        {
            lbl_Restore_Context.Text = ReadXmlSource.ReadNodeString(1, "Clone_Options");
            rdo_Rapid.Text = ReadXmlSource.ReadNodeString(1, "Clone_Rapid_Clone");
            lbl_Rapid_Node.Text = ReadXmlSource.ReadNodeString(1, "Clone_Rapid_Clone_Node");
            rdo_Normal.Text = ReadXmlSource.ReadNodeString(1, "Clone_Normal_Clone");
            lbl_Normal_Node.Text = ReadXmlSource.ReadNodeString(1, "Clone_Normal_Clone_Node");
            cho_FileExclusions.Text = ReadXmlSource.ReadNodeString(1, "Backup_FileExclusions_Title");
            // With no VmType this is a plain clone, and mirrorFlag 1 selects the sync title. With
            // a VmType, a set Dstname and no VmPath give the convert title, and every other case
            // gives the clone-convert title.
            if (diskDetail.VmType == null)
            {
                if (RescoureSelectDiskDetailClone.mirrorFlag == 1)
                {
                    lbl_main.Text = ReadXmlSource.ReadNodeString(1, "SyncClone_Title_Node5");
                }
                else
                {
                    lbl_main.Text = ReadXmlSource.ReadNodeString(1, "Clone_Drive_New_Sub");
                }
            }
            else
            {
                if ((diskDetail.Dstname != "")&&(diskDetail.VmPath == null))
                {
                    lbl_main.Text = ReadXmlSource.ReadNodeString(1, "Convert_Title");
                }
                else
                {
                    lbl_main.Text = ReadXmlSource.ReadNodeString(1, "CloneConvert_Title");
                }
            }
            
            Btn_Cancel.Text = ReadXmlSource.ReadNodeString(1, "Button_Cancel");
            Btn_Next.Text = ReadXmlSource.ReadNodeString(1, "Button_Next");
            Btn_Previous.Text = ReadXmlSource.ReadNodeString(1, "Button_Previous");

            // The last two characters are taken as the unit and the rest is parsed with the
            // current culture. For example, "931.51 GB" gives 931.51, "1.82TB" gives 1.82 × 1024 =
            // 1863.68, and "512MB" gives 0.5. Any other suffix is counted as GB. A string shorter
            // than two characters or a non-numeric prefix throws.
            double srcsize = Convert.ToDouble(diskDetail.Srcsize.Substring(0, diskDetail.Srcsize.Length-2).Trim()) * (diskDetail.Srcsize.EndsWith("TB") ? 1024 : diskDetail.Srcsize.EndsWith("MB") ? 1.0 / 1024 : 1);
            double dstsize = Convert.ToDouble(diskDetail.Dstsize.Substring(0, diskDetail.Dstsize.Length - 2).Trim()) * (diskDetail.Dstsize.EndsWith("TB") ? 1024 : diskDetail.Dstsize.EndsWith("MB") ? 1.0 / 1024 : 1);

            // Both sizes are in GB (TB counts 1024, MB 1/1024). A source larger than the target
            // defaults to normal cloning, which suits smaller targets. For example, 500GB against
            // 250GB picks normal, and 500GB against 1.00TB picks rapid. Equal sizes pick rapid.
            if (srcsize > dstsize)
            {
                // Setting Checked in code does not raise Click, so the exclusion checkbox that
                // rdo_Normal_Click enables for a normal clone is enabled here.
                rdo_Normal.Checked = true;
                cho_FileExclusions.Enabled = true;

            }
            else
            {
                // Rapid leaves cho_FileExclusions disabled, as the designer created it.
                rdo_Rapid.Checked = true;
            }

            // The list is handed over before the user can open the exclusion dialog, so later
            // additions still reach CloneDetail through the shared reference.
            diskDetail.CloneDetail.ExcludeList = excludeList;


        }
        #endregion

        #region 下一步按钮事件

        #region 下一步按钮单击事件
        private void Btn_Next_Click(object sender, EventArgs e)
        {

            // Block carries the mode to later pages: "0" means normal and "1" means rapid.
            if (rdo_Normal.Checked == true)
            {
                //normal
                diskDetail.CloneDetail.Block = "0";
            }
            else
            {
                // rapid
                diskDetail.CloneDetail.Block = "1";
            }

            // Type "1" moves on to RescoureDstDiskSize, and any other value moves to
            // RescoureDiskDetail. Both receive the same diskDetail, so the mode and the exclusions
            // set here travel with it.
            if (diskDetail.Type == "1")
            {
                panlControl.Panel2.Controls.Clear();
                RescoureDstDiskSize rescoureDstDiskSize = new RescoureDstDiskSize(panlControl, diskDetail);
                rescoureDstDiskSize.Dock = DockStyle.Fill;
                rescoureDstDiskSize.Tag = "CloneDrive";
                rescoureDstDiskSize.Location = new Point(0, 0);
                panlControl.Panel2.Controls.Add(rescoureDstDiskSize);
            }
            else
            {
                panlControl.Panel2.Controls.Clear();
                RescoureDiskDetail rescoureDiskDetail = new RescoureDiskDetail(panlControl, diskDetail);
                rescoureDiskDetail.Dock = DockStyle.Fill;
                rescoureDiskDetail.Tag = "CloneDrive";
                rescoureDiskDetail.Location = new Point(0, 0);
                panlControl.Panel2.Controls.Add(rescoureDiskDetail);
            }

        } 
        #endregion

        #region 下一步按钮鼠标进入事件
        /// <summary>
        /// Button鼠标进入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Next_MouseEnter(object sender, EventArgs e)
        {
            // Btn_Cancel and Btn_Previous are wired to this handler as well, so sender may be any
            // of the three buttons. The image is read from disk on every hover, and a missing file
            // is logged and the button keeps its current image.
            Button button = sender as Button;
            try
            {
                Controler.ButtonImage.Replace(button, Image.FromFile(Program.m_DMexePath + @"Image\imageMain\ButtonBG_Hover.png"));
            }
            catch (Exception)
            {
                Program.WriteLog(1, @"Image lost:lost file " + Program.GetCurrentCodeFileName() + " lost line " + Program.GetCurrentCodeLineNumber()); return;
            }

        } 
        #endregion

        #region 下一步按钮鼠标离开事件
        /// <summary>
        /// Button鼠标离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Next_MouseLeave(object sender, EventArgs e)
        {
            Button button = sender as Button;
            try
            {
                // This is the counterpart of the hover handler. It restores the normal background
                // image and has the same logging on failure.
                Controler.ButtonImage.Replace(button, Image.FromFile(Program.m_DMexePath + @"Image\imageMain\ButtonBG_Normal.png"));
            }
            catch (Exception)
            {
                Program.WriteLog(1, @"Image lost:lost file " + Program.GetCurrentCodeFileName() + " lost line " + Program.GetCurrentCodeLineNumber()); return;
            }
        } 
        #endregion

        #endregion

        #region 取消按钮事件
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // pageIndex is never assigned in this class, so it stays 0 and Cancel always returns
            // to the clone navigation page.
            if (pageIndex != 2 && pageIndex != 1)
            {
                panlControl.Panel2.Controls.Clear();
                UserControlFormNavigation.UserControlClone restoreControl = new UserControlFormNavigation.UserControlClone(panlControl);
                restoreControl.Dock = DockStyle.Fill;
                restoreControl.Location = new Point(0, 0);
                panlControl.Panel2.Controls.Add(restoreControl); 
            }

        }
        #endregion

        #region 上一步按钮事件
        private void Btn_Previous_Click(object sender, EventArgs e)
        {
            // A plain clone with no VmType and no UiFalg returns to CloneDrive. Mirror "0" uses
            // the one-argument constructor, and any other value uses the overload taking 1.
            if ((diskDetail.VmType == null)&&(diskDetail.UiFalg == null))
            {
                #region CLONE
                panlControl.Panel2.Controls.Clear();
                 UserControlFormNavigation.CloneDrive cloneDrive = null;
                 if (diskDetail.CloneDetail.Mirror == "0")
                 {
                      cloneDrive = new UserControlFormNavigation.CloneDrive(panlControl);
                 }
                 else
                 {
                     cloneDrive = new UserControlFormNavigation.CloneDrive(panlControl, 1);
                 }
                cloneDrive.Dock = DockStyle.Fill;
                cloneDrive.Location = new Point(0, 0);
                panlControl.Panel2.Controls.Add(cloneDrive); 
                #endregion
            }
            else
            {
                // An empty Dstname or a set VmPath sends the user back to the disk-or-VM
                // conversion choice. Otherwise Type "1" together with UiFalg "1" returns to
                // CloneDrive, and every other case returns to the VM type page.
                if ((diskDetail.Dstname == "" )||(diskDetail.VmPath != null))
                {
                    panlControl.Panel2.Controls.Clear();
                    ConsoleForms.ConvertDiskORVirtualMachine convertPage = new ConsoleForms.ConvertDiskORVirtualMachine(panlControl, diskDetail);
                    convertPage.Dock = DockStyle.Fill;
                    convertPage.Location = new Point(0, 0);
                    panlControl.Panel2.Controls.Add(convertPage);
                }
                else
                {
                    if ((diskDetail.Type == "1") && (diskDetail.UiFalg == "1"))
                    {
                        #region CLONE
                        panlControl.Panel2.Controls.Clear();
                        UserControlFormNavigation.CloneDrive cloneDrive = new UserControlFormNavigation.CloneDrive(panlControl);
                        cloneDrive.Dock = DockStyle.Fill;
                        cloneDrive.Location = new Point(0, 0);
                        panlControl.Panel2.Controls.Add(cloneDrive);
                        #endregion 
                    }
                    else
                    {
                        #region CLONE
                        panlControl.Panel2.Controls.Clear();
                        ConsoleForms.ConvertVirtualMachineType vmTypePage = new ConsoleForms.ConvertVirtualMachineType(panlControl, diskDetail);
                        vmTypePage.Dock = DockStyle.Fill;
                        vmTypePage.Location = new Point(0, 0);
                        panlControl.Panel2.Controls.Add(vmTypePage);
                        #endregion

                    }
                }
            }
        } 
        #endregion

        #region FileExclusions
        private void cho_FileExclusions_Click(object sender, EventArgs e)
        {
            // Click is raised after the box has already toggled, so the dialog opens only when the
            // user checks it. Unchecking leaves the entries already in excludeList in place.
            if (cho_FileExclusions.Checked)
            {
                FileExclusions fileExclusions = new FileExclusions(excludeList,diskDetail);
                DialogResult result = fileExclusions.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here once its result has been read.
                fileExclusions.Dispose();

                if (result == DialogResult.Yes)
                {
                    // If the dialog is confirmed with Yes but no entries were added, the box is
                    // unchecked again so it matches the empty list. Any other result leaves the
                    // box checked.
                    if (excludeList.Count <= 0)
                    {
                        cho_FileExclusions.Checked = false;
                    }
                }
            }
        } 
        #endregion

        #region Normal Clone
        /// <summary>
        /// Only normal cloning offers file exclusions. Disabling the checkbox does not clear its
        /// Checked state or excludeList.
        /// </summary>
        private void rdo_Normal_Click(object sender, EventArgs e)
        {
              if (rdo_Normal.Checked)
                {
                    cho_FileExclusions.Enabled = true;
                }
                else
                {
                    cho_FileExclusions.Enabled = false ;
                }
        }
        #endregion

        #region Rapid Clone
        /// <summary>
        /// This mirrors rdo_Normal_Click: choosing rapid disables the exclusion checkbox but leaves
        /// its state and the list untouched.
        /// </summary>
        private void rdo_Rapid_Click(object sender, EventArgs e)
        {
              if (rdo_Rapid.Checked)
                {
                    cho_FileExclusions.Enabled = false;
                }
                else
                {
                    cho_FileExclusions.Enabled = true;
                }
        } 
        #endregion
    }
}
