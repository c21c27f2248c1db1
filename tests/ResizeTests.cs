/*
 * UI tests of the target-volume resize step of a whole-disk clone. OpenResizePage fills a
 * diskDetailResize for disk 1 onto disk 2, puts RescoureDiskRapid into Main's Panel2 and presses
 * Next. It then returns the target disk control of the page that follows, or null when that page
 * did not come. Resize clicks a volume's block, types a size in MB and saves. The tests check the
 * min and max labels, the sizes shown, CloneDetail, and the XML built by CreatePorjceXML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace DALNETOR.Tests
{
    public class ResizeTests
    {
        /// <summary>
        /// Opens Main behind the check and the wizard at RescoureDiskRapid for a whole-disk clone of
        /// disk 1 (C 100GB, D 156GB) to disk 2 (500GB), as CloneDrive.GOTOUI does (change may alter
        /// it), then presses Next.
        /// </summary>
        private static diskDetailResize OpenResizePage(out UserControl2 target, Action<diskDetailResize> change = null)
        {
            Program.registerInfo.ProductGuid = "1";
            RescoureSelectDiskDetailClone.mirrorFlag = 0;
            // The engine and Main are reused across tests when they already exist.
            if (LoadMain.efbComOcx == null)
            {
                LoadMain.efbComOcx = new AxEasyUILib.AxEasyUI();
            }
            if (Main.mainUI == null)
            {
                new Main().Show();
            }
            SplitContainer panl = Main.mainUI.Controls.OfType<SplitContainer>().First();
            diskDetailResize d = new diskDetailResize();
            d.Type = d.CloneDetail.CloneType = "1";
            d.Srcdisk = d.CloneDetail.Src = "1";
            d.Dstdisk = d.CloneDetail.Dst = "2";
            d.Srcname = "Disk 1 - ATA SSD 256GB";
            d.Dstname = "Disk 2 - ATA HDD 500GB";
            d.Srcsize = "256.00GB";
            d.Dstsize = "500.00GB";
            d.ClearDisk = d.Srcsys = d.CloneDetail.Mirror = d.CloneDetail.Saveguid = "0";
            if (change != null)
            {
                change(d);
            }
            panl.Panel2.Controls.Clear();
            RescoureDiskRapid rapid = new RescoureDiskRapid(panl, d);
            rapid.Dock = DockStyle.Fill;
            panl.Panel2.Controls.Add(rapid);
            UI.Find<Button>(rapid, "Btn_Next").PerformClick();
            // Lookup by key yields null when the next page has no such child, which the gone-disk
            // test relies on.
            target = (UserControl2)panl.Panel2.Controls[0].Controls["userControl12"];
            return d;
        }

        private static IEnumerable<Control> All(Control parent)
        {
            // Flattens the control tree depth-first, each parent before its children.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>
        /// Picks the target volume whose block shows that text and sets its new size with Save.
        /// </summary>
        private static void Resize(UserControl2 target, string volume, string mb)
        {
            Control name = All(target).First(c => c.Text == volume);
            // The block is the label's parent; OnClick is protected, so it is invoked through
            // reflection to select the volume.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(name.Parent, new object[] { EventArgs.Empty });
            UI.Find<TextBox>(target, "txt_NewSize").Text = mb;
            UI.Find<Button>(target, "Btn_Save").PerformClick();
        }

        [Fact]
        public void ResizingTargetVolumesFillsReSizeAndTheCloneRequest()
        {
            UI.Run(() =>
            {
                UserControl2 target;
                diskDetailResize d = OpenResizePage(out target);
                Control source = target.Parent.Controls["userControl11"];
                Assert.Equal("Source: Disk 1 - ATA SSD 256GB", UI.Find<Label>(source, "lbl_Disk_Name").Text);
                Control c = All(source).First(x => x.Text == "C:[NTFS]");
                Control dv = All(source).First(x => x.Text == "D:[NTFS]");
                // Source volumes must be laid out left to right in disk order.
                Assert.True(c.Parent.Parent.Left < dv.Parent.Parent.Left, "volumes out of disk order");
                Assert.Equal(40, c.Parent.Controls.OfType<ProgressBar>().First().Value);

                Resize(target, "C:[NTFS]", "150000");
                // After C is set to 150000 MB, its block shows 150000/1024 ≈ 146.5GB, and the
                // unallocated label shows 199997 − 150000 = 49997 MB ≈ 48.83GB.
                Assert.Equal("40960", UI.Find<Label>(target, "lbl_Min").Text);
                Assert.Equal("199997", UI.Find<Label>(target, "lbl_Max").Text);
                Assert.Contains(All(target), x => x.Text == "146.5GB");
                Assert.Equal("Unallocated 48.83GB", UI.Find<Label>(target, "lbl_unVloume").Text);
                Resize(target, "D:[NTFS]", "250000");
                Assert.Equal("362000", UI.Find<Label>(target, "lbl_Max").Text);
                Resize(target, "C:[NTFS]", "100000");
                Assert.Equal("2", d.CloneDetail.Resize);

                SplitContainer panl = (SplitContainer)target.Parent.Parent.Parent;
                UI.Find<Button>(target.Parent, "Btn_Next").PerformClick();
                Assert.IsType<RescoureDiskDetail>(panl.Panel2.Controls[0]);
                // The resize options carry the last size saved for each volume, so C is 100000,
                // not the earlier 150000.
                Assert.Contains("<resizeopts><vol><ch>C</ch><size>100000</size></vol><vol><ch>D</ch><size>250000</size></vol></resizeopts>",
                    new CreatePorjceXML().createXml(d.CloneDetail));
            });
        }

        [Fact]
        public void SizeOutsideTheRangeShowsTheRangeMessageAndKeepsTheVolume()
        {
            UI.Run(() =>
            {
                UserControl2 target;
                diskDetailResize d = OpenResizePage(out target);
                // One MB below the shown minimum and one above the shown maximum; each must bring
                // up the range message.
                foreach (string mb in new[] { "40959", "199998" })
                {
                    string shown = null;
                    UI.OnDialog<CYMessageBox>(box =>
                    {
                        shown = UI.Find<Label>(box, "lbl_Message").Text;
                        UI.Find<Button>(box, "btn_OK").PerformClick();
                    });
                    Resize(target, "C:[NTFS]", mb);
                    Assert.Equal(ReadXmlSource.ReadNodeString(1, "Clone_Resize_MaxMin"), shown);
                }
                // Rejected sizes leave ReSize unset, C's shown size unchanged, and no unallocated
                // label.
                Assert.Null(d.CloneDetail.ReSize);
                Assert.Contains(All(target), x => x.Text == "195.31GB");
                Assert.False(UI.Find<Label>(target, "lbl_unVloume").Visible);
            });
        }

        /// <summary>
        /// A source or target disk that the engine no longer finds (request 28, err -6): its
        /// message shows and the wait dialog closes.
        /// </summary>
        [Fact]
        public void ADiskThatIsGoneShowsItsErrorAndClosesTheWaitDialog()
        {
            UI.Run(() =>
            {
                foreach (string side in new[] { "source", "target" })
                {
                    string shown = null;
                    UI.OnDialog<CYMessageBox>(box =>
                    {
                        shown = UI.Find<Label>(box, "lbl_Message").Text;
                        UI.Find<Button>(box, "btn_OK").PerformClick();
                    });
                    // A wait dialog still open after that fails the test instead of hanging it.
                    bool leftOpen = false;
                    // Every 3000 ms the guard closes any visible wait dialog and flags it. It runs
                    // on the UI thread, so it also fires inside modal loops, which lets the test
                    // fail instead of hanging.
                    Timer guard = new Timer { Interval = 3000 };
                    guard.Tick += delegate
                    {
                        foreach (Form wait in Application.OpenForms.OfType<MessageForms.MessageLoadFormWait>().Where(f => f.Visible).ToArray())
                        {
                            leftOpen = true;
                            wait.Close();
                        }
                    };
                    guard.Start();
                    UserControl2 target;
                    // Disk "9" on one side stands for a disk the engine does not find.
                    OpenResizePage(out target, d => { if (side == "source") d.Srcdisk = "9"; else d.Dstdisk = "9"; });
                    guard.Stop();
                    Assert.Equal(ReadXmlSource.ReadNodeString(3, "Err-6"), shown);
                    Assert.False(leftOpen, side + ": the wait dialog stayed open");
                    // No resize page comes, so the target lookup gives null.
                    Assert.Null(target);
                }
            });
        }
    }
}
