/*
 * UI tests for file exclusions on RescoureDiskRapid. Its cho_FileExclusions box opens the
 * FileExclusions dialog, whose btn_Add opens the MessageFileBrower picker with a TriStateTreeView.
 * The paths the dialog keeps end up in CloneDetail.ExcludeList and in the excfiles element that
 * CreatePorjceXML writes. Dialog handlers are nested: the FileExclusions handler registers the
 * picker handler before it presses btn_Add. Mouse and click events are raised by calling the
 * protected On methods of Control through reflection, so the controls' own handling runs without
 * real input. A separate test checks how box clicks in the tree spread down to children and up to
 * parents.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DALNETOR.FileShredder;
using DALNETOR.MessageForm;
using DALNETOR.MessageForms;
using QualeLin.Controls;
using Xunit;

namespace DALNETOR.Tests
{
    public class ExclusionTests
    {
        [Fact]
        public void PathsTickedInThePickerReachTheCloneRequest()
        {
            // A folder unique to each run, so the tree holds only the entries created here; it is
            // deleted after UI.Run returns.
            string dir = Path.Combine(Path.GetTempPath(), "dalnetor-excl-" + Guid.NewGuid().ToString("N"));
            // Docs gets two subfolders so that unticking one leaves a partly ticked parent; Music
            // gets a folder and two files so that files are listed too.
            foreach (string sub in new[] { "Docs/New", "Docs/Old", "Music/Live" })
            {
                Directory.CreateDirectory(Path.Combine(dir, sub));
            }
            // Files whose icon can't be had are listed all the same.
            File.WriteAllText(Path.Combine(dir, "Music/a.txt"), "");
            File.WriteAllText(Path.Combine(dir, "Music/b.txt"), "");
            UI.Run(() =>
            {
                diskDetailResize disk;
                RescoureDiskRapid page = OpenPage(out disk);
                List<Exception> scanErrors = new List<Exception>();
                // Collects exceptions raised on the UI thread; it is attached only around the
                // btn_Add click.
                ThreadExceptionEventHandler record = (s, e) => scanErrors.Add(e.Exception);
                UI.OnDialog<FileExclusions>(dialog =>
                {
                    UI.OnDialog<MessageFileBrower>(picker =>
                    {
                        // The drive scan found no letters here; the tree gets the folder as a
                        // boxless root, as the scan adds a drive.
                        TriStateTreeView tree = UI.Find<TriStateTreeView>(picker, "triStateTreeView1");
                        // The root's Text is the full folder path, and the paths in the list are
                        // built from it, for example dir + "\\Docs\\New".
                        TriStateTreeNode root = new TriStateTreeNode(dir);
                        root.IsContainer = true;
                        root.CheckboxVisible = false;
                        tree.Nodes.Add(root);
                        // Children are read only after a node is clicked, so a click is what fills
                        // in that node's children.
                        Click(tree, root);
                        // Docs is ticked before its children exist; the children added by the next
                        // click are already checked, as New shows.
                        ClickBox(tree, Child(root, "Docs"));
                        Click(tree, Child(root, "Docs"));
                        Assert.True(Child(Child(root, "Docs"), "New").Checked);
                        // Unticking Old leaves Docs partly ticked, so only Docs\New reaches the
                        // list, not Docs itself.
                        ClickBox(tree, Child(Child(root, "Docs"), "Old"));
                        // Music is ticked whole and then expanded, so it goes into the list as one
                        // path rather than as its entries.
                        ClickBox(tree, Child(root, "Music"));
                        Click(tree, Child(root, "Music"));
                        // Ordinal ordering puts "Live" before "a.txt" because upper case sorts
                        // before lower case.
                        Assert.Equal(new[] { "Live", "a.txt", "b.txt" }, Child(root, "Music").Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(n => n, StringComparer.Ordinal));
                        UI.Find<Button>(picker, "btn_Continue").PerformClick();
                    });
                    Application.ThreadException += record;
                    UI.Find<Button>(dialog, "btn_Add").PerformClick();
                    Application.ThreadException -= record;
                    ListBox list = UI.Find<ListBox>(dialog, "lst_Exclude");
                    // The items are sorted before comparing because the order in which the dialog
                    // lists them is not checked.
                    Assert.Equal(new[] { dir + "\\Docs\\New", dir + "\\Music" }, list.Items.Cast<string>().OrderBy(p => p));
                    // Removing Music leaves only Docs\New, which Btn_OK then commits to the
                    // exclusion list.
                    list.SelectedItem = dir + "\\Music";
                    UI.Find<Button>(dialog, "btn_Remove").PerformClick();
                    UI.Find<Button>(dialog, "Btn_OK").PerformClick();
                });
                ClickControl(UI.Find<CheckBox>(page, "cho_FileExclusions"));
                // Windows drive letters: the scan of this machine's mount points may only fail.
                Assert.All(scanErrors, e => Assert.Contains("FileBorwer.ConfigureTreeView", e.StackTrace));
                Assert.True(UI.Find<CheckBox>(page, "cho_FileExclusions").Checked);
                Assert.Equal(new object[] { dir + "\\Docs\\New" }, disk.CloneDetail.ExcludeList.ToArray());
                // Each path is followed by "|", so one path gives "<excfiles>path|</excfiles>".
                Assert.Contains("<excfiles>" + dir + "\\Docs\\New|</excfiles>", new CreatePorjceXML().createXml(disk.CloneDetail));
            });
            Directory.Delete(dir, true);
        }

        [Fact]
        public void CancelKeepsTheListAndAnEmptyListUnticksTheBox()
        {
            UI.Run(() =>
            {
                diskDetailResize disk;
                RescoureDiskRapid page = OpenPage(out disk);
                CheckBox box = UI.Find<CheckBox>(page, "cho_FileExclusions");
                // A path already in ExcludeList shows up in the dialog when it opens.
                disk.CloneDetail.ExcludeList.Add("C:\\Temp");
                UI.OnDialog<FileExclusions>(dialog =>
                {
                    ListBox list = UI.Find<ListBox>(dialog, "lst_Exclude");
                    Assert.Equal(new object[] { "C:\\Temp" }, list.Items.Cast<object>());
                    list.SelectedIndex = 0;
                    UI.Find<Button>(dialog, "btn_Remove").PerformClick();
                    // Cancel drops the removal: ExcludeList keeps C:\Temp and the box stays
                    // ticked.
                    UI.Find<Button>(dialog, "btn_Cancel").PerformClick();
                });
                ClickControl(box);
                Assert.True(box.Checked);
                Assert.Equal(new object[] { "C:\\Temp" }, disk.CloneDetail.ExcludeList.ToArray());

                // This click comes with no dialog handler waiting; C:\Temp is still in the list
                // afterwards, since the next dialog removes index 0.
                ClickControl(box);
                UI.OnDialog<FileExclusions>(dialog =>
                {
                    UI.Find<ListBox>(dialog, "lst_Exclude").SelectedIndex = 0;
                    UI.Find<Button>(dialog, "btn_Remove").PerformClick();
                    UI.Find<Button>(dialog, "Btn_OK").PerformClick();
                });
                ClickControl(box);
                Assert.False(box.Checked);
                Assert.Empty(disk.CloneDetail.ExcludeList);
                // An empty list still writes the element, with nothing inside it.
                Assert.Contains("<excfiles></excfiles>", new CreatePorjceXML().createXml(disk.CloneDetail));
            });
        }

        [Fact]
        public void BoxClickSetsTheSubtreeAndDerivesTheParents()
        {
            UI.Run(() =>
            {
                Form form = new Form();
                TriStateTreeView tree = new TriStateTreeView();
                tree.CheckBoxes = true;
                tree.Dock = DockStyle.Fill;
                form.Controls.Add(tree);
                TriStateTreeNode drive = new TriStateTreeNode("C:");
                drive.CheckboxVisible = false;
                TriStateTreeNode a = new TriStateTreeNode("a"), a1 = new TriStateTreeNode("a1"), a2 = new TriStateTreeNode("a2");
                TriStateTreeNode a2x = new TriStateTreeNode("x"), b = new TriStateTreeNode("b");
                tree.Nodes.Add(drive);
                drive.Nodes.AddRange(new TreeNode[] { a, b });
                a.Nodes.AddRange(new TreeNode[] { a1, a2 });
                a2.Nodes.Add(a2x);
                tree.ExpandAll();
                form.Show();

                // The drive's box is hidden, so no pixel left of its label reports StateImage, and
                // First in ClickBox throws.
                Assert.Throws<InvalidOperationException>(() => ClickBox(tree, drive));
                ClickBox(tree, a);
                Assert.All(new[] { a, a1, a2, a2x }, n => Assert.Equal(CheckState.Checked, n.CheckState));
                ClickBox(tree, a2x);
                // With its only child x unticked, a2 becomes Unchecked; a then has a1 checked and
                // a2 unchecked, which gives Indeterminate.
                Assert.Equal(CheckState.Unchecked, a2.CheckState);
                Assert.Equal(CheckState.Indeterminate, a.CheckState);
                // Clicking the partly ticked a checks its whole subtree again.
                ClickBox(tree, a);
                Assert.All(new[] { a, a1, a2, a2x }, n => Assert.Equal(CheckState.Checked, n.CheckState));
                ClickBox(tree, b);
                // Even with a and b both ticked, the boxless drive stays Unchecked, so parents are
                // derived only below a hidden box.
                Assert.Equal(CheckState.Unchecked, drive.CheckState);
                ClickBox(tree, a1);
                ClickBox(tree, a2);
                // Once a1 and a2 are both unticked, a is derived as Unchecked.
                Assert.Equal(CheckState.Unchecked, a.CheckState);

                b.Checked = true;
                Assert.True(b.Checked);
                // Setting CheckState in code does not reach the children: a1 stays Unchecked. Only
                // box clicks spread the state.
                a.CheckState = CheckState.Checked;
                Assert.Equal(CheckState.Unchecked, a1.CheckState);
                form.Close();
            });
        }

        /// <summary>
        /// Main behind the check with the page CloneDrive.GOTOUI opens for a disk clone of disk 1
        /// to disk 2 (as getDiskDetail reads them), Normal chosen.
        /// </summary>
        private static RescoureDiskRapid OpenPage(out diskDetailResize disk)
        {
            Program.registerInfo.ProductGuid = "1";
            // Unlike OpenMain in the other classes, an engine is created only when none is
            // installed.
            if (LoadMain.efbComOcx == null)
            {
                LoadMain.efbComOcx = new AxEasyUILib.AxEasyUI();
            }
            // Reuses any open Main, visible or not, before creating a new one.
            Main main = Application.OpenForms.OfType<Main>().FirstOrDefault() ?? new Main();
            main.Show();
            disk = new diskDetailResize();
            // The chained assignments give the diskDetailResize field and the CloneDetail field
            // the same string.
            disk.Type = disk.CloneDetail.CloneType = "1";
            disk.Srcdisk = disk.CloneDetail.Src = "1";
            disk.Dstdisk = disk.CloneDetail.Dst = "2";
            disk.Srcname = "Disk 1 - ATA SSD 256GB";
            disk.Dstname = "Disk 2 - ATA HDD 500GB";
            disk.Srcsize = "256.00GB";
            disk.Dstsize = "500.00GB";
            disk.ClearDisk = disk.Srcsys = disk.CloneDetail.Mirror = disk.CloneDetail.Saveguid = "0";
            SplitContainer panl = main.Controls.OfType<SplitContainer>().Single();
            panl.Panel2.Controls.Clear();
            RescoureDiskRapid page = new RescoureDiskRapid(panl, disk);
            page.Dock = DockStyle.Fill;
            panl.Panel2.Controls.Add(page);
            // Normal is chosen through OnClick, so the page's click handling runs as it would for
            // a user.
            ClickControl(UI.Find<RadioButton>(page, "rdo_Normal"));
            return page;
        }

        private static TriStateTreeNode Child(TreeNode parent, string text)
        {
            // Single throws unless exactly one child carries that text.
            return parent.Nodes.Cast<TriStateTreeNode>().Single(n => n.Text == text);
        }

        private static void ClickControl(Control control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        private static void Click(TreeView tree, TreeNode node)
        {
            // The point lies 2 pixels inside the node's bounds, on the label rather than the box.
            Raise(tree, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, node.Bounds.Left + 2, node.Bounds.Top + 2, 0));
        }

        /// <summary>
        /// Presses the node's box, found where the tree reports its state image.
        /// </summary>
        private static void ClickBox(TreeView tree, TreeNode node)
        {
            int y = node.Bounds.Top + node.Bounds.Height / 2;
            // Scans x from 0 up to the label's left edge along the row's middle line and keeps the
            // first column that HitTest reports as StateImage. First throws
            // InvalidOperationException when there is none.
            int x = Enumerable.Range(0, node.Bounds.Left).First(i => tree.HitTest(i, y).Location == TreeViewHitTestLocations.StateImage);
            Raise(tree, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            // GetMethod on Control finds the protected virtual method, and Invoke calls it
            // virtually, so an override in TriStateTreeView runs.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }
    }
}
