/*
 * Lets the user tick files and folders on the drives of one source disk, then hands back their
 * paths. On load it sends the disk ID to LoadMain.efbComOcx and reads the reply's volume letters.
 * It then adds one root node for each non-RAM, non-CD drive that the reply or the disk ID allows.
 * Clicking a node fills it once with its subfolders and files, caching extension icons from the
 * registry and shell32 in imageList1. The Continue button walks the tree, puts the topmost ticked
 * paths in the static arraylist and closes the hosting MessageFileBrower.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Resources;
using System.Drawing;
using QualeLin.Controls;
using DALNETOR.MessageForms;
using System.Xml;

namespace DALNETOR.FileShredder
{
    public class FileBorwer : UserControl
    {
        [DllImport("Shell32.dll", EntryPoint = "SHGetSpecialFolderPath", SetLastError = true)]
        private static extern System.Int32 SHGetSpecialFolderPath(IntPtr hwndOwner, System.Text.StringBuilder lpszPath, System.Int32 nFolder, System.Int32 fCreate);

        [DllImport("Shell32.dll", EntryPoint = "ExtractIcon")]
        public static extern int ExtractIcon(IntPtr h, string strx, int ii);
        /// <summary>
        /// Only its window handle is used, as the handle passed to ExtractIcon in myExtractIcon.
        /// </summary>
        ImageList imageListSmallIcon = new ImageList();

        /// <summary>
        /// With nIcons 1 it writes one large and one small icon handle for nIconIndex into the ref
        /// arguments; every handle used from it is later released through DestroyExtracted.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "ExtractIconExW", CallingConvention = CallingConvention.StdCall)]
        public static extern UInt32 ExtractIconExW(
                                [In][MarshalAs(UnmanagedType.LPWStr)] string lpszFile,
                                int nIconIndex,
                                ref IntPtr phiconLarge,
                                ref IntPtr phiconSmall,
                                UInt32 nIcons);

        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);
        #region member
        private IContainer components;
        private ImageList imageList1;
        private TriStateTreeView triStateTreeView1;
        /// <summary>
        /// FullPaths of nodes already filled; the click handler checks it so a node's children are
        /// added only once.
        /// </summary>
        ArrayList CurPaths = new ArrayList();
        private Button btn_Continue;
        private diskDetailResize diskDetail;
        private MessageFileBrower messageFileBrower;

        #endregion member

        public FileBorwer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ConfigureTreeView reads diskDetail on Load and the Continue button closes
        /// messageFileBrower, so both must be supplied through this overload; the parameterless one
        /// leaves them null.
        /// </summary>
        public FileBorwer(MessageFileBrower messageFileBrower, diskDetailResize diskDetail)
        {
            InitializeComponent();
            this.messageFileBrower = messageFileBrower;
            this.diskDetail = diskDetail;
        }



        /// <summary>
        /// Delarations
        /// 
        /// </summary>

        #region member

        public static ArrayList arraylist = new ArrayList();

        #endregion member

        #region function
        /// <summary>
        /// Form_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileBorwer_Load(object sender, EventArgs e)
        {
            ConfigureTreeView();
        }

        /// <summary>
        /// 获取所有系统盘符
        /// </summary>
        private void ConfigureTreeView()
        {
            this.btn_Continue.Text = ReadXmlSource.ReadNodeString(1, "Button_OK");
            // The reply is expected to hold an err element and a Disk element with Volume/Letter
            // children, all read below.
            string strRetVal = LoadMain.efbComOcx.DoRequest(28, "<xml><diskID>" + this.diskDetail.Srcdisk + "</diskID></xml>");
            XmlDocument XmlDoc = new XmlDocument();
            XmlDoc.LoadXml(strRetVal);
            XmlNode root = XmlDoc.DocumentElement;

            // A non-zero err with a known message shows it and leaves the tree empty; if
            // ErrorInfoRes yields an empty string, loading goes on as if there were no error.
            if (root.SelectSingleNode("err").InnerText != "0")
            {
                string message = ErrorInfoRes.ErrorrInfoCode(strRetVal);
                if (message != "")
                {
                    CYMessageBox.Show(message, Main.porjTitle,
                        CYMessageBox.CYButtons.OK, CYMessageBox.CYIcon.Error);
                    return;
                }
            }

            // DriveInfo.ToString gives the drive name such as "C:\", and the trailing backslash is
            // cut, so the node text is "C:"; FillTreeView appends the separator back.
            DriveInfo[] drives = DriveInfo.GetDrives();
            ArrayList driveRoots = new ArrayList();
            for (int i = 0; i < drives.Length; i++)
            {
                if ((drives[i].DriveType != DriveType.Ram) && (drives[i].DriveType != DriveType.CDRom))
                {
                    driveRoots.Add(drives[i].ToString().Substring(0, drives[i].ToString().Length - 1));
                }
            }

            for (int i = 0; i < driveRoots.Count; i++)
            {
                // Drives A and B are never listed, and every comparison below uses only the
                // drive's first letter.
                if (driveRoots[i].ToString().Substring(0, 1) != "A" && driveRoots[i].ToString().Substring(0, 1) != "B")
                {
                    // For types 1, 5 and 8, a drive appears only if its letter matches a Volume of
                    // the source disk. With skip false the drive is added.
                    if (diskDetail.Type == "1" || diskDetail.Type == "5" || diskDetail.Type == "8")
                    {
                        bool skip = true;
                        foreach (XmlNode node in root.SelectSingleNode("Disk").SelectNodes("Volume"))
                        {


                            Program.DebugMsg(node.SelectSingleNode("Letter").InnerText + "---->" + driveRoots[i].ToString().Substring(0, 1), "");
                            if (node.SelectSingleNode("Letter").InnerText == driveRoots[i].ToString().Substring(0, 1))
                            {
                                skip = false;
                                break;
                            }
                        }

                        if (!skip)
                        {
                            TriStateTreeNode driveNode = new TriStateTreeNode(driveRoots[i].ToString());
                            driveNode.IsContainer = true;
                            // Drive roots carry no checkbox, so a whole drive cannot be ticked.
                            // AddCheckedPaths still descends into them.
                            driveNode.CheckboxVisible = false;
                            triStateTreeView1.Nodes.Add(driveNode);
                        }
                    }
                    else
                    {
                        // Here the loop does not read the Volume node: a drive is added when its
                        // letter equals the first character of diskDetail.Srcdisk, and only if
                        // Disk has at least one Volume, since with none the body never runs and
                        // skip stays true.
                        bool skip = true;
                        foreach (XmlNode node in root.SelectSingleNode("Disk").SelectNodes("Volume"))
                        {
                            Program.DebugMsg(node.SelectSingleNode("Letter").InnerText + "---->" + driveRoots[i].ToString().Substring(0, 1), "");

                            if (diskDetail.Srcdisk.Substring(0, 1) == driveRoots[i].ToString().Substring(0, 1))
                            {
                                skip = false;
                                break;
                            }
                        }

                        if (!skip)
                        {
                            TriStateTreeNode driveNode = new TriStateTreeNode(driveRoots[i].ToString());
                            driveNode.IsContainer = true;
                            driveNode.CheckboxVisible = false;
                            triStateTreeView1.Nodes.Add(driveNode);
                        }
                    }
                }
            }


            triStateTreeView1.SuspendLayout();
            triStateTreeView1.ResumeLayout();
        }

        /// <summary>
        /// Fill the tree with directories and file items.
        /// </summary>
        /// <param name="folderNode"></param>
        private void FillTreeView(TriStateTreeNode folderNode)
        {
            try
            {
                // FullPath joins node texts with the tree's separator, e.g. "C:" then
                // "C:\Windows"; the added "\\" turns a drive root "C:" into the directory path
                // "C:\".
                DirectoryInfo di = new DirectoryInfo(folderNode.FullPath + "\\");
                // Folders are listed before files. Any exception from here on, such as access
                // denied or a file node whose path is not a directory, is swallowed by the outer
                // catch and leaves the nodes added so far.
                foreach (DirectoryInfo dinfo in di.GetDirectories())
                {
                    TriStateTreeNode dirNode = new TriStateTreeNode(dinfo.Name, 0, 1);
                    dirNode.IsContainer = true;
                    folderNode.Nodes.Add(dirNode);
                }
                foreach (FileInfo finfo in di.GetFiles())
                {
                    try
                    {
                        System.Drawing.Icon largeIcon;
                        System.Drawing.Icon smallIcon;
                        string description;

                        // The key is the extension with its dot, e.g. "report.pdf" gives ".pdf". A
                        // name without a dot makes LastIndexOf return -1, Substring throws, and
                        // the catch below supplies the fallback icon.
                        GetExtsIconAndDescription(finfo.Name.Substring(finfo.Name.LastIndexOf(".")), out largeIcon, out smallIcon, out description);

                        if (imageList1 != null)
                        {
                            imageList1.Images.Add(finfo.Name.Substring(finfo.Name.LastIndexOf(".")), smallIcon);
                        }
                        // The image list keeps its own copy, so the extracted handles go.
                        DestroyExtracted(largeIcon);
                        DestroyExtracted(smallIcon);
                    }

                    catch (Exception)
                    {
                        // The fallback adds icon 8 of shell32 under the key "Error", when it
                        // can be extracted; the file is listed either way.
                        Icon errorIcon = myExtractIcon("%SystemRoot%\\system32\\shell32.dll", 8);
                        if (errorIcon != null)
                        {
                            imageList1.Images.Add("Error", errorIcon);
                            DestroyExtracted(errorIcon);
                        }
                    }

                    // File nodes use image index 2 in both states, whatever icon was just stored,
                    // and are marked as containers like folders.
                    TriStateTreeNode fileNode = new TriStateTreeNode(finfo.Name, 2, 2);
                    fileNode.IsContainer = true;
                    folderNode.Nodes.Add(fileNode);
                }
                folderNode.ExpandAll();
                // New children of a ticked folder are ticked too, so a checked folder stays fully
                // checked after it is filled.
                if (folderNode.Checked)
                {
                    for (int i = 0; i < folderNode.Nodes.Count; i++)
                    {
                        TriStateTreeNode node = folderNode.Nodes[i] as TriStateTreeNode;
                        node.Checked = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void GetExtsIconAndDescription(string ext, out Icon largeIcon, out Icon smallIcon, out string description)
        {
            // Starts from shell32 icon 0; each later branch replaces an icon only when extraction
            // returns a handle, destroying the replaced one first.
            GetDefaultIcon(out largeIcon, out smallIcon);
            description = "";

            // The lookup in HKEY_CLASSES_ROOT runs from the extension key to its default value
            // (the class name), then to that key's default value as description and its
            // DefaultIcon subkey. A missing step returns with the defaults.
            Microsoft.Win32.RegistryKey extKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(ext);
            if (extKey == null)
            {
                return;
            }
            string appId = extKey.GetValue(null) as string;
            if (appId == null)
            {
                return;
            }
            // Executables get a fixed icon, shell32 index 2, instead of a DefaultIcon entry.
            if (appId.Equals("exefile", StringComparison.OrdinalIgnoreCase))
            {

                Microsoft.Win32.RegistryKey exeKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(appId);
                if (exeKey != null)
                {
                    string fileDescription = exeKey.GetValue(null) as string;
                    if (fileDescription != null)
                    {
                        description = fileDescription;
                    }
                }

                IntPtr largeIconHandle = new IntPtr(), smallIconHandle = new IntPtr();
                ExtractIconExW(Path.Combine(Environment.SystemDirectory, "shell32.dll"), 2, ref largeIconHandle, ref smallIconHandle, 1);
                if (largeIconHandle.ToInt32() > 0)
                {
                    DestroyExtracted(largeIcon);
                    largeIcon = Icon.FromHandle(largeIconHandle);
                }
                if (smallIconHandle.ToInt32() > 0)
                {
                    DestroyExtracted(smallIcon);
                    smallIcon = Icon.FromHandle(smallIconHandle);
                }


                return;

            }

            Microsoft.Win32.RegistryKey appKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(appId);
            if (appKey == null)
            {
                return;
            }
            string fileDescription1 = appKey.GetValue(null) as string;
            if (fileDescription1 != null)
            {
                description = fileDescription1;
            }


            Microsoft.Win32.RegistryKey iconKey = appKey.OpenSubKey("DefaultIcon");
            if (iconKey == null)
            {
                return;
            }

            string defaultIcon = iconKey.GetValue(null) as string;
            if (defaultIcon == null)
            {
                return;
            }



            // DefaultIcon holds a path and an index, e.g. "C:\App\app.exe",3 gives the path
            // without quotes and index 3. No comma or a non-numeric index gives index 0; a
            // negative index is passed on, which ExtractIconEx treats as a resource ID.
            string[] parts = defaultIcon.Split(',');
            int id = 0;
            if (parts.Length > 1 && !int.TryParse(parts[1], out id))
            {
                id = 0;
            }

            IntPtr largeIconHandle2 = new IntPtr(), smallIconHandle2 = new IntPtr();
            ExtractIconExW(parts[0].Trim('"'), id, ref largeIconHandle2, ref smallIconHandle2, 1);
            if (largeIconHandle2.ToInt32() > 0)
            {
                DestroyExtracted(largeIcon);
                largeIcon = Icon.FromHandle(largeIconHandle2);
            }
            if (smallIconHandle2.ToInt32() > 0)
            {
                DestroyExtracted(smallIcon);
                smallIcon = Icon.FromHandle(smallIconHandle2);
            }
        }

        private static void GetDefaultIcon(out Icon largeIcon, out Icon smallIcon)
        {
            // Both icons stay null when shell32 yields no handle, so callers must allow null;
            // DestroyExtracted skips it.
            largeIcon = smallIcon = null;

            IntPtr largeIconHandle, smallIconHandle;
            largeIconHandle = smallIconHandle = new IntPtr();
            ExtractIconExW(Path.Combine(Environment.SystemDirectory, "shell32.dll"), 0, ref largeIconHandle, ref smallIconHandle, 1);
            if (largeIconHandle.ToInt32() > 0)
            {
                largeIcon = Icon.FromHandle(largeIconHandle);
            }
            if (smallIconHandle.ToInt32() > 0)
            {
                smallIcon = Icon.FromHandle(smallIconHandle);
            }
        }

        /// <summary>
        /// Icon.FromHandle does not own the handle, so an extracted icon that is replaced or
        /// copied into the image list has its handle destroyed here. A null icon is skipped.
        /// </summary>
        private static void DestroyExtracted(Icon icon)
        {
            if (icon != null)
            {
                DestroyIcon(icon.Handle);
            }
        }

        /// <summary>
        /// Wraps the handle from ExtractIcon in an Icon, or returns null when the call throws.
        /// Being virtual, a derived control can supply its own fallback icon.
        /// </summary>
        protected virtual Icon myExtractIcon(string FileName, int iIndex)
        {
            try
            {
                IntPtr h = (IntPtr)(ExtractIcon(imageListSmallIcon.Handle, FileName, iIndex));
                if (!h.Equals(null))
                {
                    return Icon.FromHandle(h);
                }
            }
            catch (Exception)
            {
                return null;
            }
            return null;
        }

        /// <summary>
        /// MouseDoubleClick tree node toggle directory or file.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void triStateTreeView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Wired to MouseClick in InitializeComponent, so a single click on a node triggers it.
            TreeNode curNode = triStateTreeView1.GetNodeAt(new System.Drawing.Point(e.X, e.Y));
            if (curNode == null)
            {
                return;
            }

            // A node already in CurPaths is never refilled, which would otherwise duplicate its
            // children.
            for (int i = 0; i < CurPaths.Count; i++)
            {
                if (CurPaths[i].ToString() == curNode.FullPath)
                {
                    return;
                }
            }

            FillTreeView(curNode as TriStateTreeNode);
            // The path is recorded even when FillTreeView failed, so a file node or an unreadable
            // folder is not tried again.
            CurPaths.Add(curNode.FullPath);

        }

        /// <summary>
        /// The paths of the ticked nodes, collected from every root of the tree.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public ArrayList CollectCheckedPaths(object sender, EventArgs e)
        {
            // The list is static and shared by every FileBorwer; each call clears it and returns
            // the same instance, so a result held earlier by a caller changes too.
            arraylist.Clear();
            for (int i = 0; i < triStateTreeView1.Nodes.Count; i++)
            {
                AddCheckedPaths(triStateTreeView1.Nodes[i] as TriStateTreeNode);

            }
            return arraylist;
        }


        private void AddCheckedPaths(TriStateTreeNode root)
        {
            // Only nodes that are not fully checked are descended into. A checked child is
            // recorded and its subtree skipped, so ticking C:\Data yields "C:\Data" and none of
            // its files. Roots are never added themselves, and unfilled folders have no children
            // to visit.
            if (root.CheckState != CheckState.Checked)
            {
                for (int i = 0; i < root.Nodes.Count; i++)
                {
                    TriStateTreeNode node = root.Nodes[i] as TriStateTreeNode;

                    if (node.CheckState == CheckState.Checked)
                    {
                        arraylist.Add(node.FullPath);
                    }
                    AddCheckedPaths(node);
                }
            }

        }


        private void btn_Continue_Click(object sender, EventArgs e)
        {
            // The returned list is ignored here; the paths stay in the static arraylist after the
            // host form closes.
            CollectCheckedPaths(sender, e);
            messageFileBrower.Close();
        }


        #endregion function

        #region designer

        /// <summary>
        /// components owns imageList1, so it is disposed here with its icons.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Images 3, 4 and 5 of imageList1 draw the checked, indeterminate and unchecked boxes.
        /// FillTreeView uses indices 0 and 1 for folders and 2 for files, and adds extension icons
        /// after these under their own keys.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileBorwer));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.triStateTreeView1 = new QualeLin.Controls.TriStateTreeView();
            this.btn_Continue = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Fuchsia;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "text");
            this.imageList1.Images.SetKeyName(3, "5.png");
            this.imageList1.Images.SetKeyName(4, "");
            this.imageList1.Images.SetKeyName(5, "Item.png");
            // 
            // triStateTreeView1
            // 
            this.triStateTreeView1.CheckBoxes = true;
            this.triStateTreeView1.CheckedImageIndex = 3;
            this.triStateTreeView1.ImageIndex = 0;
            this.triStateTreeView1.ImageList = this.imageList1;
            this.triStateTreeView1.IndeterminateImageIndex = 4;
            this.triStateTreeView1.Location = new System.Drawing.Point(0, 0);
            this.triStateTreeView1.Name = "triStateTreeView1";
            this.triStateTreeView1.SelectedImageIndex = 1;
            this.triStateTreeView1.Size = new System.Drawing.Size(473, 390);
            this.triStateTreeView1.TabIndex = 1;
            this.triStateTreeView1.UncheckedImageIndex = 5;
            this.triStateTreeView1.UseCustomImages = true;
            this.triStateTreeView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.triStateTreeView1_MouseDoubleClick);
            // 
            // btn_Continue
            // 
            this.btn_Continue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Continue.BackgroundImage")));
            this.btn_Continue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Continue.FlatAppearance.BorderSize = 0;
            this.btn_Continue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Continue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Continue.ForeColor = System.Drawing.Color.White;
            this.btn_Continue.Location = new System.Drawing.Point(395, 396);
            this.btn_Continue.Name = "btn_Continue";
            this.btn_Continue.Size = new System.Drawing.Size(75, 24);
            this.btn_Continue.TabIndex = 5;
            this.btn_Continue.UseVisualStyleBackColor = true;
            this.btn_Continue.Click += new System.EventHandler(this.btn_Continue_Click);
            // 
            // FileBorwer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_Continue);
            this.Controls.Add(this.triStateTreeView1);
            this.Name = "FileBorwer";
            this.Size = new System.Drawing.Size(473, 424);
            this.Load += new System.EventHandler(this.FileBorwer_Load);
            this.ResumeLayout(false);
        }

        #endregion designer
    }

}
