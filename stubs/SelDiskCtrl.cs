// Stand-in for the disk picker ActiveX control (SelDisk) that CloneDrive hosts through
// AxSelDiskLib.AxSelDisk. The native picker does not exist on these machines; this control lists the
// engine stand-in's disks (Disks.xml) with their volumes and answers the picker's two requests.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using SelDiskLib;

namespace Stubs
{
    [ProgId("SELDISK.SelDiskCtrl.1")]
    public class SelDiskCtrl : UserControl, _DSelDisk
    {
        private readonly Label lbl_Source = new Label();
        private readonly Label lbl_Target = new Label();
        private readonly TreeView tree_Source = new TreeView();
        private readonly TreeView tree_Target = new TreeView();
        private string selType = "";

        public SelDiskCtrl()
        {
            lbl_Source.Text = "Source";
            lbl_Target.Text = "Target";
            tree_Source.Name = "tree_Source";
            tree_Target.Name = "tree_Target";
            foreach (Control control in new Control[] { lbl_Source, tree_Source, lbl_Target, tree_Target })
            {
                control.Dock = DockStyle.Top;
                control.Height = control is Label ? 20 : 150;
                if (control is TreeView)
                {
                    ((TreeView)control).HideSelection = false;
                }
            }
            Controls.AddRange(new Control[] { tree_Target, lbl_Target, tree_Source, lbl_Source });
        }

        /// <summary>
        /// 1: loads the disks (selType "" both lists, "src" the source only, "dst" the target only);
        /// 2: the current selection.
        /// </summary>
        public string DoRequest(uint ulCmd, string strRequest)
        {
            if (ulCmd == 1)
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(strRequest);
                XmlNode sel = doc.DocumentElement.SelectSingleNode("selType");
                selType = sel == null ? "" : sel.InnerText;
                tree_Source.Nodes.Clear();
                tree_Target.Nodes.Clear();
                foreach (XmlElement disk in EasyUIEngine.AllDisks())
                {
                    TreeNode source = tree_Source.Nodes.Add(disk.GetAttribute("id"), Text(disk, "Desc") + " (" + Text(disk, "TotalSize") + ")");
                    source.Tag = disk;
                    foreach (XmlElement volume in disk.SelectNodes("Volume"))
                    {
                        source.Nodes.Add(Text(volume, "Letter"), Text(volume, "Letter") + ": " + Text(volume, "Label") + " (" + Text(volume, "TotalSize") + ", " + Text(volume, "FsType") + ")").Tag = volume;
                    }
                    tree_Target.Nodes.Add(disk.GetAttribute("id"), source.Text).Tag = disk;
                }
                tree_Source.ExpandAll();
                lbl_Source.Visible = tree_Source.Visible = selType != "dst";
                lbl_Target.Visible = tree_Target.Visible = selType != "src";
                return "<xml><err>0</err></xml>";
            }
            if (ulCmd == 2)
            {
                return Selection();
            }
            return "<xml><err>-1</err></xml>";
        }

        private string Selection()
        {
            XmlElement src = tree_Source.SelectedNode == null ? null : (XmlElement)tree_Source.SelectedNode.Tag;
            XmlElement dst = tree_Target.SelectedNode == null ? null : (XmlElement)tree_Target.SelectedNode.Tag;
            if (src == null && selType != "dst")
            {
                return "<xml><err>-2</err></xml>";
            }
            if (dst == null && selType != "src")
            {
                return "<xml><err>-3</err></xml>";
            }
            bool partition = src != null && src.Name == "Volume";
            XmlElement srcDisk = partition ? (XmlElement)src.ParentNode : src;
            if (srcDisk != null && srcDisk == dst)
            {
                return "<xml><err>-4</err></xml>";
            }
            if (src != null && dst != null && EasyUIEngine.DataGB(src) > EasyUIEngine.SizeGB(Text(dst, "TotalSize")))
            {
                return "<xml><err>-5</err></xml>";
            }
            string xml = "<xml><type>" + (partition ? "3" : "1") + "</type>";
            xml += "<srcsize>" + (src == null ? "" : Text(src, "TotalSize")) + "</srcsize>";
            xml += "<dstsize>" + (dst == null ? "" : Text(dst, "TotalSize")) + "</dstsize>";
            xml += "<src>" + (src == null ? "" : partition ? Text(src, "Letter") : src.GetAttribute("id")) + "</src>";
            xml += "<srcname>" + (src == null ? "" : Escape(tree_Source.SelectedNode.Text)) + "</srcname>";
            xml += "<dst>" + (dst == null ? "" : dst.GetAttribute("id")) + "</dst>";
            xml += "<dstname>" + (dst == null ? "" : Escape(tree_Target.SelectedNode.Text)) + "</dstname>";
            xml += "<clear>" + (dst != null && EasyUIEngine.DataGB(dst) > 0 ? "1" : "0") + "</clear>";
            xml += "<srcsys>" + (src != null && (src.SelectSingleNode("IsSystem[.='1']") != null || src.SelectSingleNode("Volume/IsSystem[.='1']") != null) ? "1" : "0") + "</srcsys>";
            return xml + "</xml>";
        }

        private static string Text(XmlElement element, string child)
        {
            return element.SelectSingleNode(child).InnerText;
        }

        private static string Escape(string text)
        {
            return System.Security.SecurityElement.Escape(text);
        }
    }
}
