/*
 * UI tests walk the conversion wizard inside the main window: the kind and source page
 * (ConvertVirtualMachineType), the target page (ConvertDiskORVirtualMachine), the rapid/normal
 * page (RescoureDiskRapid), the detail page and the progress page. Each test calls OpenMain, which
 * sets the registration and engine statics, shows one shared Main and opens the hub. From there
 * the helpers reach whatever page sits first in Panel2, find controls by name and press them.
 * Message boxes are answered by handlers that Answer registers before the click that raises them.
 * One test swaps LoadMain.efbComOcx for a recording engine and puts the previous engine back in a
 * finally block.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DALNETOR.ConsoleForms;
using DALNETOR.UserControlFormNavigation;
using Xunit;

namespace DALNETOR.Tests
{
    public class ConvertTests
    {
        /// <summary>
        /// Takes the request-1 XML that CloneProgressControl sends and refuses it (err -1), so the
        /// page shows the error and goes back to the hub whatever the engine supports.
        /// </summary>
        private class RecordingEngine : AxEasyUILib.AxEasyUI
        {
            /// <summary>
            /// Null until a command-1 request arrives; the theory then checks it by substring, so
            /// the text around the expected fragment is not compared.
            /// </summary>
            public string Request;

            public override string DoRequest(uint ulCmd, string strRequest)
            {
                // Every other command number goes to the base engine, so only the clone request is
                // caught.
                if (ulCmd != 1)
                {
                    return base.DoRequest(ulCmd, strRequest);
                }
                Request = strRequest;
                return "<xml><err>-1</err></xml>";
            }
        }

        /// <summary>
        /// Shared by every test in this class and created only on the first OpenMain, so later
        /// tests reuse the same window.
        /// </summary>
        private static Main main;

        /// <summary>
        /// One main window for these tests, behind the check, on the hub.
        /// </summary>
        private static SplitContainer OpenMain()
        {
            // ProductType "0" is the value under which the hub entries open their pages, as
            // HubEntriesOpenTheirPageOrDialogOnlyForProductTypeZero checks.
            Program.registerInfo.ProductGuid = "1";
            Program.registerInfo.ProductType = "0";
            // A new engine is installed on every call, so a RecordingEngine left by an earlier
            // test is not reused.
            LoadMain.efbComOcx = new AxEasyUILib.AxEasyUI();
            if (main == null)
            {
                main = new Main();
            }
            main.Show();
            SplitContainer split = (SplitContainer)main.Controls["splitContainer1"];
            // OpenQuickStart puts the hub (UserControlClone) into Panel2, so each test starts from
            // the hub whatever page the last test left.
            new Controler.Navigation(split, null, null, "").OpenQuickStart();
            return split;
        }

        /// <summary>
        /// Puts page into Panel2 as the wizard pages do.
        /// </summary>
        private static void Show(SplitContainer split, UserControl page)
        {
            // Clearing first keeps the new page at Panel2.Controls[0], which is where Page looks.
            split.Panel2.Controls.Clear();
            page.Dock = DockStyle.Fill;
            split.Panel2.Controls.Add(page);
        }

        private static Control Page(SplitContainer split)
        {
            // Takes the first control of Panel2 as the current page; it throws if Panel2 is empty.
            return split.Panel2.Controls[0];
        }

        private static void Click(SplitContainer split, string button)
        {
            UI.Find<Button>(Page(split), button).PerformClick();
        }

        private static void Select(SplitContainer split, string tree, string key)
        {
            TreeView view = UI.Find<TreeView>(Page(split), tree);
            // Nodes.Find with false searches only the top-level nodes by their Name key, and [0]
            // throws when no node has that key.
            view.SelectedNode = view.Nodes.Find(key, false)[0];
        }

        /// <summary>
        /// Answers the next message box with result and keeps its text in seen.
        /// </summary>
        private static void Answer(DialogResult result, List<string> seen)
        {
            // The handler reads lbl_Message and then presses the button named from the enum value;
            // for example, DialogResult.No presses btn_No. Call this before the click that raises
            // the box.
            UI.OnDialog<CYMessageBox>(box =>
            {
                seen.Add(box.Controls["lbl_Message"].Text);
                ((Button)box.Controls.Find("btn_" + result, true)[0]).PerformClick();
            });
        }

        /// <summary>
        /// From the hub: the kind and the source, a file as the target, the rapid/normal page titled
        /// for a conversion, and Previous back through both pages with the choices kept.
        /// </summary>
        [Fact]
        public void HubLeadsThroughKindSourceAndFileAndPreviousComesBack()
        {
            UI.Run(() =>
            {
                SplitContainer split = OpenMain();
                // Btn_VM on the hub leads to the kind and source page, as the next assertion
                // checks.
                UI.Find<Button>(Page(split), "Btn_VM").PerformClick();
                Assert.IsType<ConvertVirtualMachineType>(Page(split));
                UI.Find<RadioButton>(Page(split), "rdo_VHD").Checked = true;
                Select(split, "tree_Source", "1");
                Click(split, "Btn_Next");

                Assert.IsType<ConvertDiskORVirtualMachine>(Page(split));
                // rdo_File is checked on arrival without the test setting it, so a file is the
                // default target.
                Assert.True(UI.Find<RadioButton>(Page(split), "rdo_File").Checked);
                UI.Find<TextBox>(Page(split), "txt_Path").Text = "/tmp/converted.vhd";
                Click(split, "Btn_Next");

                Assert.IsType<RescoureDiskRapid>(Page(split));
                // The title label of the rapid/normal page carries the conversion title, not the
                // clone title.
                Assert.Equal(ReadXmlSource.ReadNodeString(1, "CloneConvert_Title"), UI.Find<Label>(Page(split), "lbl_main").Text);
                Click(split, "Btn_Previous");

                // Each Previous returns to the earlier page with its radio choice and path kept.
                Assert.IsType<ConvertDiskORVirtualMachine>(Page(split));
                Assert.True(UI.Find<RadioButton>(Page(split), "rdo_File").Checked);
                Assert.Equal("/tmp/converted.vhd", UI.Find<TextBox>(Page(split), "txt_Path").Text);
                Click(split, "Btn_Previous");

                Assert.IsType<ConvertVirtualMachineType>(Page(split));
                Assert.True(UI.Find<RadioButton>(Page(split), "rdo_VHD").Checked);
            });
        }

        /// <summary>
        /// VMDK (VmType 1) to a file (Type 2) is CloneType 6 with the file as dst; VHD (VmType 2)
        /// onto a disk (Type 1) is CloneType 8. Previous from RescoureDiskRapid comes back to the
        /// target page either way.
        /// </summary>
        [Theory]
        [InlineData("rdo_VMDK", false, "<type>6</type><src>1</src><dst>/tmp/converted.vmdk</dst>")]
        [InlineData("rdo_VHD", true, "<type>8</type><src>1</src><dst>Disk 2")]
        public void EachTargetGivesItsConversionRequest(string kind, bool disk, string expected)
        {
            UI.Run(() =>
            {
                SplitContainer split = OpenMain();
                diskDetailResize detail = new diskDetailResize();
                Show(split, new ConvertVirtualMachineType(split, detail));
                UI.Find<RadioButton>(Page(split), kind).Checked = true;
                Select(split, "tree_Source", "1");
                Click(split, "Btn_Next");
                // The first pass reaches RescoureDiskRapid and goes back to check that Previous
                // returns to the target page. The second pass makes the same choice again and
                // stays forward, so the request is built after a round trip.
                for (int pass = 0; pass < 2; pass++)
                {
                    // The radio is set again on every pass so that both trips forward make the
                    // same choice.
                    UI.Find<RadioButton>(Page(split), disk ? "rdo_Disk" : "rdo_File").Checked = true;
                    if (disk)
                    {
                        Select(split, "tree_Target", "2");
                        // A disk target asks for confirmation before it is erased; Yes lets Next
                        // go on. UnusableChoicesStayOnThePage answers No and stays on the page.
                        Answer(DialogResult.Yes, new List<string>());
                    }
                    else
                    {
                        // Only the VMDK case takes this branch, and its expected dst is this same
                        // path.
                        UI.Find<TextBox>(Page(split), "txt_Path").Text = "/tmp/converted.vmdk";
                    }
                    Click(split, "Btn_Next");
                    Assert.IsType<RescoureDiskRapid>(Page(split));
                    if (pass == 0)
                    {
                        Click(split, "Btn_Previous");
                        Assert.IsType<ConvertDiskORVirtualMachine>(Page(split));
                    }
                }

                // The installed engine is kept so that the finally block can restore it even if an
                // assertion fails.
                AxEasyUILib.AxEasyUI engine = LoadMain.efbComOcx;
                RecordingEngine recorder = new RecordingEngine();
                LoadMain.efbComOcx = recorder;
                try
                {
                    // Queued before the progress page is built, because the refused request (err
                    // -1) makes that page show an error box, which this answers with OK.
                    UI.Press(DialogResult.OK);
                    Show(split, new CloneProgressControl(split, detail));
                    // In the disk case the expected text ends at "Disk 2", so whatever follows it
                    // inside dst is not checked.
                    Assert.Contains(expected, recorder.Request);
                    Assert.Equal(ReadXmlSource.ReadNodeString(1, "CloneConvert_Title"), UI.Find<Label>(Page(split), "lbl_main").Text);
                    // After the error the progress page hands back to the hub; WaitFor polls until
                    // Panel2 holds UserControlClone.
                    UI.WaitFor(() => Page(split) is UserControlClone);
                }
                finally
                {
                    LoadMain.efbComOcx = engine;
                }
            });
        }

        /// <summary>
        /// No source, an empty file name, the source disk as the target, and a refused erase each
        /// show their message and stay on the page.
        /// </summary>
        [Fact]
        public void UnusableChoicesStayOnThePage()
        {
            UI.Run(() =>
            {
                SplitContainer split = OpenMain();
                // Built with the one-argument constructor, since this test never reaches the
                // request.
                Show(split, new ConvertVirtualMachineType(split));
                List<string> seen = new List<string>();
                // Each Answer comes just before the click whose box it answers, and seen collects
                // the texts in order for the final comparison.
                Answer(DialogResult.OK, seen);
                // With no source selected, Next shows Err-2 and the kind page stays.
                Click(split, "Btn_Next");
                Assert.IsType<ConvertVirtualMachineType>(Page(split));

                Select(split, "tree_Source", "1");
                Click(split, "Btn_Next");
                // This is the target page with its default file target; an empty path shows
                // Convert_SelectFile.
                UI.Find<TextBox>(Page(split), "txt_Path").Text = "";
                Answer(DialogResult.OK, seen);
                Click(split, "Btn_Next");

                UI.Find<RadioButton>(Page(split), "rdo_Disk").Checked = true;
                // The node with the source's key "1" as target shows Err-4.
                Select(split, "tree_Target", "1");
                Answer(DialogResult.OK, seen);
                Click(split, "Btn_Next");

                Select(split, "tree_Target", "2");
                // A different disk asks for confirmation before erasing; answering No shows
                // nothing further and keeps the target page.
                Answer(DialogResult.No, seen);
                Click(split, "Btn_Next");
                Assert.IsType<ConvertDiskORVirtualMachine>(Page(split));
                Assert.Equal(new[] {
                    ReadXmlSource.ReadNodeString(3, "Err-2"),
                    ReadXmlSource.ReadNodeString(2, "Convert_SelectFile"),
                    ReadXmlSource.ReadNodeString(3, "Err-4"),
                    ReadXmlSource.ReadNodeString(2, "Clone_JS_SystemStruct_Format") }, seen);
            });
        }

        /// <summary>
        /// A conversion to a file runs through the summary to its end on the progress page.
        /// </summary>
        [Fact]
        public void ConversionToAFileRunsToItsEnd()
        {
            UI.Run(() =>
            {
                SplitContainer split = OpenMain();
                diskDetailResize detail = new diskDetailResize();
                // No kind radio is set, so the conversion uses the page's default kind.
                Show(split, new ConvertVirtualMachineType(split, detail));
                Select(split, "tree_Source", "1");
                Click(split, "Btn_Next");
                UI.Find<RadioButton>(Page(split), "rdo_File").Checked = true;
                UI.Find<TextBox>(Page(split), "txt_Path").Text = "/tmp/converted.vmdk";
                // The first Next leaves the target page for RescoureDiskRapid; the second Next
                // leads, with that page's default mode, to RescoureDiskDetail.
                Click(split, "Btn_Next");
                Click(split, "Btn_Next");
                Assert.IsType<RescoureDiskDetail>(Page(split));
                Click(split, "Btn_Next");
                // The progress page is kept in a variable because Page(split) changes once the
                // finish leads back to the hub.
                Control progress = Page(split);
                Assert.Equal(ReadXmlSource.ReadNodeString(1, "CloneConvert_Title"), UI.Find<Label>(progress, "lbl_main").Text);
                // Waits up to 120000 ms for the engine to finish the real conversion, which shows
                // btn_Finish.
                UI.WaitFor(() => UI.Find<Button>(progress, "btn_Finish").Visible, 120000);
                Assert.Equal(ReadXmlSource.ReadNodeString(1, "Backup_FinishConversionTask_Note"), UI.Find<Label>(progress, "lbl_Por").Text);
                Click(split, "btn_Finish");
                UI.WaitFor(() => Page(split) is UserControlClone);
            });
        }
    }
}
