using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DALNETOR.MessageForms;
using DALNETOR.UserControlFormNavigation;
using Xunit;

namespace DALNETOR.Tests
{
    /// <summary>
    /// The tests share static state (registerInfo, LoadMain.efbComOcx, Main.mainUI, projdetail), so
    /// each one starts by calling Hub to reset what the others change.
    /// </summary>
    public class CloneTests
    {
        /// <summary>
        /// Main behind the check, showing the clone hub.
        /// </summary>
        private static SplitContainer Hub()
        {
            // Set before Main is shown, since the hub is reached only past the registration check.
            Program.registerInfo.ProductGuid = "1";
            Program.registerInfo.ProductType = "0";
            RescoureSelectDiskDetailClone.mirrorFlag = 0;
            // A fresh PorjDetail clears the Scheme "2" that the scheduled-task test leaves behind;
            // otherwise the next test would store a task instead of running its clone.
            RescoureMirrorCloneSetting.projdetail = new PorjDetail();
            // One engine is kept for the whole run and made only when none exists yet.
            if (LoadMain.efbComOcx == null)
            {
                LoadMain.efbComOcx = new AxEasyUILib.AxEasyUI();
            }
            // The main window is reused across tests; it is created and shown only the first time.
            if (Main.mainUI == null)
            {
                new Main().Show();
            }
            SplitContainer panl = Main.mainUI.Controls.OfType<SplitContainer>().First();
            // OpenQuickStart puts the hub into Panel2, so every test starts on UserControlClone.
            new Controler.Navigation(panl, null, null, "").OpenQuickStart();
            return panl;
        }

        private static Control Page(SplitContainer panl)
        {
            // Each page replaces the contents of Panel2, so index 0 is always the current page; an
            // empty panel throws here.
            return panl.Panel2.Controls[0];
        }

        private static void Click(SplitContainer panl, string button)
        {
            UI.Find<Button>(Page(panl), button).PerformClick();
        }

        /// <summary>
        /// The hub's Clone drive; the wait dialog must have shown and closed once the disks loaded.
        /// </summary>
        private static void OpenCloneDrive(SplitContainer panl)
        {
            bool waited = false;
            // Registered before the click because the wait dialog opens while the click is being
            // handled.
            UI.OnDialog<MessageLoadFormWait>(f => waited = true);
            Click(panl, "Btn_DC");
            Assert.True(waited, "no wait dialog");
            // The wait dialog must be closed again, not just have appeared.
            Assert.Empty(Application.OpenForms.OfType<MessageLoadFormWait>());
            Assert.IsType<CloneDrive>(Page(panl));
        }

        private static void Pick(SplitContainer panl, string source, string target)
        {
            foreach (string tree in new[] { "tree_Source", "tree_Target" })
            {
                TreeView view = UI.Find<TreeView>(Page(panl), tree);
                // Finds by node key at any depth; [0] throws if no node has that key. Source and
                // target are set in that order.
                view.SelectedNode = view.Nodes.Find(tree == "tree_Source" ? source : target, true)[0];
            }
        }

        /// <summary>
        /// Answers the next message boxes in turn, keeping their texts.
        /// </summary>
        private static void Answer(List<string> texts, params DialogResult[] results)
        {
            // With no results left, nothing is registered, so the chain of handlers stops here.
            if (results.Length > 0)
            {
                UI.OnDialog<CYMessageBox>(box =>
                {
                    texts.Add(box.Controls["lbl_Message"].Text);
                    // The next answer is registered before this box is clicked, because the click
                    // can open the following box at once. For example, DialogResult.Yes presses
                    // the button named "btn_Yes".
                    Answer(texts, results.Skip(1).ToArray());
                    ((Button)box.Controls.Find("btn_" + results[0], true)[0]).PerformClick();
                });
            }
        }

        private static string TaskOn(string dst)
        {
            XmlDocument doc = new XmlDocument();
            // dst goes into the XML as it is; callers pass plain disk numbers.
            doc.LoadXml(LoadMain.efbComOcx.DoRequest(36, "<xml><type>3</type><dst>" + dst + "</dst></xml>"));
            // "0" in task means no task uses dst. A reply without a task element throws here.
            return doc.DocumentElement["task"].InnerText;
        }

        private static void DeleteTasksOn(string dst)
        {
            // Asks again after every delete, so all tasks on dst go. The loop ends only once
            // TaskOn reports "0".
            for (string task = TaskOn(dst); task != "0"; task = TaskOn(dst))
            {
                LoadMain.efbComOcx.DoDispatch(33, "<xml><task>" + task + "</task></xml>");
            }
        }

        private static diskDetailResize Detail(string src, string dst, string block)
        {
            diskDetailResize d = new diskDetailResize();
            // The chained assignments keep the page fields and CloneDetail in step; for example,
            // Detail("F", "2", "1") gives Srcname "F:" and Dstname "Disk 2".
            d.Type = d.CloneDetail.CloneType = "3";
            d.Srcdisk = d.CloneDetail.Src = src;
            d.Dstdisk = d.CloneDetail.Dst = dst;
            d.Srcname = src + ":";
            d.Dstname = "Disk " + dst;
            d.CloneDetail.Block = block;
            d.CloneDetail.Mirror = d.CloneDetail.Saveguid = "0";
            return d;
        }

        private static Control Start(SplitContainer panl, diskDetailResize d)
        {
            // Cleared first so that Page returns the progress control. The run starts from the
            // control alone, with no button pressed.
            panl.Panel2.Controls.Clear();
            CloneProgressControl progress = new CloneProgressControl(panl, d);
            progress.Dock = DockStyle.Fill;
            panl.Panel2.Controls.Add(progress);
            return progress;
        }

        private static void WaitForHub(SplitContainer panl)
        {
            // UserControlClone is the hub page; every run, whether finished, cancelled or refused,
            // ends back there.
            UI.WaitFor(() => Page(panl) is UserControlClone);
        }

        [Fact]
        public void WizardFromCloneDriveRunsThePartitionCloneToTheEndAndFinishReturnsToTheHub()
        {
            UI.Run(() =>
            {
                SplitContainer panl = Hub();
                // Clears any task left on disk 4, which would otherwise add a "used by a task"
                // prompt after Next.
                DeleteTasksOn("4");
                OpenCloneDrive(panl);
                Pick(panl, "2", "4");
                // Answers Yes to the prompt that the Next below raises for target 4.
                UI.Press(DialogResult.Yes);
                Click(panl, "Btn_Next");
                Assert.True(UI.Find<RadioButton>(Page(panl), "rdo_Rapid").Checked, "500GB source onto 1.00TB: rapid expected");
                // Going back and picking again must bring the rapid/normal choice up to date for
                // the new sizes.
                Click(panl, "Btn_Previous");
                Pick(panl, "E", "3");
                Click(panl, "Btn_Next");
                RescoureDiskRapid rapid = Assert.IsType<RescoureDiskRapid>(Page(panl));
                Assert.True(UI.Find<RadioButton>(rapid, "rdo_Normal").Checked, "500GB source onto 64GB: normal expected");
                Click(panl, "Btn_Next");
                Assert.IsType<RescoureDiskDetail>(Page(panl));
                Click(panl, "Btn_Previous");
                Assert.IsType<RescoureDiskRapid>(Page(panl));
                Click(panl, "Btn_Next");
                string[] rows = UI.Find<ListView>(Page(panl), "lv_Detail").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
                // The summary rows in order, from source and target to the clone mode.
                Assert.Equal(new[] { "E: Backup (500.00GB, NTFS)", "Disk 3 - USB Flash 64GB (64.00GB)", "Normal clone", "None", "Unchanged" }, rows);

                Click(panl, "Btn_Next");
                Control progress = Assert.IsType<CloneProgressControl>(Page(panl));
                Label percent = UI.Find<Label>(progress, "label1");
                // Waits for the run to move before reading the live labels.
                UI.WaitFor(() => percent.Text != "0%");
                Assert.Matches(@"^E:\\Backup\\file\d+\.dat$", UI.Find<Label>(progress, "lbl_Por").Text);
                Assert.Matches(@"^Files: \d+/10000$", UI.Find<Label>(progress, "lbl_FlieNum").Text);
                // The 10000-file source is expected to be estimated at about one minute.
                Assert.StartsWith("About 1 minute", UI.Find<Label>(progress, "lbl_Time").Text);
                Button finish = UI.Find<Button>(progress, "btn_Finish");
                UI.WaitFor(() => finish.Visible);
                // When the run ends, the current-file label is replaced by the finish text.
                Assert.Equal(ReadXmlSource.ReadNodeString(1, "Backup_LabelText_FinishClone_Context"), UI.Find<Label>(progress, "lbl_Por").Text);
                finish.PerformClick();
                WaitForHub(panl);
            });
        }

        [Fact]
        public void CancelDuringTheRunStopsItWithTheEngineMessageAndReturnsToTheHub()
        {
            UI.Run(() =>
            {
                SplitContainer panl = Hub();
                OpenCloneDrive(panl);
                Pick(panl, "E", "3");
                Click(panl, "Btn_Next");
                // Three Nexts lead from the picker through the rapid page and the summary to the
                // progress page.
                Click(panl, "Btn_Next");
                Click(panl, "Btn_Next");
                Button cancel = UI.Find<Button>(Page(panl), "btn_cancel");
                // Cancel is pressed only once it is enabled, which is when the run is under way.
                UI.WaitFor(() => cancel.Enabled);
                List<string> texts = new List<string>();
                // The engine's stop message comes as a message box during the cancel, so its
                // answer is set first.
                Answer(texts, DialogResult.OK);
                cancel.PerformClick();
                WaitForHub(panl);
                Assert.Equal(new[] { ReadXmlSource.ReadNodeString(3, "Err-10") }, texts);
            });
        }

        [Fact]
        public void NextWithNothingPickedShowsThePickerErrorAndStays()
        {
            UI.Run(() =>
            {
                SplitContainer panl = Hub();
                OpenCloneDrive(panl);
                List<string> texts = new List<string>();
                Answer(texts, DialogResult.OK);
                Click(panl, "Btn_Next");
                Assert.Equal(new[] { ReadXmlSource.ReadNodeString(3, "Err-2") }, texts);
                Assert.IsType<CloneDrive>(Page(panl));
            });
        }

        /// <summary>
        /// A scheduled task is stored without running; a target holding data asks before it is
        /// cleared, and a target used by a task asks again and deletes that task (36, 33) only when
        /// both are accepted.
        /// </summary>
        [Fact]
        public void TargetWithDataAndTargetUsedByATaskAskBeforeTheTaskIsDeleted()
        {
            UI.Run(() =>
            {
                SplitContainer panl = Hub();
                // The test starts with no task on disk 2, so both task checks below hold.
                DeleteTasksOn("2");
                RescoureMirrorCloneSetting.projdetail.Scheme = "2";
                // With Scheme "2" the clone is stored as a task; the page goes back to the hub
                // with the progress still at 0%.
                Control scheduled = Start(panl, Detail("F", "2", "1"));
                WaitForHub(panl);
                Assert.Equal("0%", UI.Find<Label>(scheduled, "label1").Text);
                Assert.NotEqual("0", TaskOn("2"));

                OpenCloneDrive(panl);
                Pick(panl, "F", "2");
                List<string> texts = new List<string>();
                // First Next: the erase prompt is declined, so nothing follows.
                Answer(texts, DialogResult.No);
                Click(panl, "Btn_Next");
                // Second Next: erase accepted, but the task prompt cancelled, so the page stays
                // and the task is kept.
                Answer(texts, DialogResult.Yes, DialogResult.Cancel);
                Click(panl, "Btn_Next");
                Assert.IsType<CloneDrive>(Page(panl));
                Assert.NotEqual("0", TaskOn("2"));
                // Third Next: both prompts accepted, so the task is deleted and the wizard moves
                // on.
                Answer(texts, DialogResult.Yes, DialogResult.OK);
                Click(panl, "Btn_Next");
                Assert.IsType<RescoureDiskRapid>(Page(panl));
                Assert.Equal("0", TaskOn("2"));
                string erase = ReadXmlSource.ReadNodeString(2, "Clone_JS_SystemStruct_Format"), used = ReadXmlSource.ReadNodeString(1, "Clone_Target_HardDrive");
                // The prompts in the order they were shown: erase (No), erase and used (Cancel),
                // erase and used (OK).
                Assert.Equal(new[] { erase, erase, used, erase, used }, texts);
            });
        }

        /// <summary>
        /// The engine's prompts reach CloneProgressControl's dialogs and their answers reach the
        /// engine: a GPT target declined stops the run; a network target's logon lets it go on;
        /// GPT and overwrite accepted, a normal clone of the system volume lists the file in use.
        /// </summary>
        [Fact]
        public void EnginePromptsAreAnsweredThroughTheirDialogs()
        {
            UI.Run(() =>
            {
                SplitContainer panl = Hub();
                List<string> texts = new List<string>();
                // Declining the GPT dialog stops the run; the stop message is then answered OK.
                UI.OnDialog<GPTMessageLink>(f => UI.Find<Button>(f, "btn_Cancel").PerformClick());
                Answer(texts, DialogResult.OK);
                Start(panl, Detail("F", "4", "1"));
                WaitForHub(panl);
                Assert.Equal(new[] { ReadXmlSource.ReadNodeString(3, "Err-10") }, texts);

                diskDetailResize vm = new diskDetailResize();
                // VmType and Type "1" with a network path as the target bring up the logon dialog.
                vm.VmType = vm.Type = "1";
                vm.Srcdisk = "2";
                vm.Dstname = @"\\server\vm\disk2.vmdk";
                vm.CloneDetail.Block = "1";
                string logon = null;
                UI.OnDialog<CheckPassWord>(f =>
                {
                    logon = UI.Find<Label>(f, "lbl_Message").Text;
                    UI.Find<TextBox>(f, "txt_User").Text = "backup";
                    // Characters that XML marks up reach the engine as the user typed them.
                    UI.Find<TextBox>(f, "txt_Password").Text = "s&cret<1>";
                    UI.Find<Button>(f, "btn_OK").PerformClick();
                });
                Button cancel = UI.Find<Button>(Start(panl, vm), "btn_cancel");
                UI.WaitFor(() => cancel.Enabled);
                // The logon dialog names the network target.
                Assert.Contains(vm.Dstname, logon);
                Answer(texts, DialogResult.OK);
                cancel.PerformClick();
                WaitForHub(panl);

                // This time GPT is accepted, so the run goes on and reaches the file in use.
                UI.OnDialog<GPTMessageLink>(f => UI.Find<Button>(f, "btn_Continue").PerformClick());
                Answer(texts, DialogResult.OK);
                Control progress = Start(panl, Detail("C", "4", "0"));
                ListBox failed = UI.Find<ListBox>(progress, "listBox1");
                UI.WaitFor(() => failed.Items.Count == 1);
                Assert.Equal(@"C:\Windows\System32\config\SOFTWARE", failed.Items[0]);
                // label2 begins with the count of failed files, here the single entry in listBox1.
                Assert.StartsWith("1 ", UI.Find<Label>(progress, "label2").Text);
                Button finish = UI.Find<Button>(progress, "btn_Finish");
                UI.WaitFor(() => finish.Visible);
                finish.PerformClick();
                WaitForHub(panl);
                // The last message box of the run is the progress message, answered by the handler
                // set at the start.
                Assert.Equal(ReadXmlSource.ReadNodeString(1, "Disk_Progress_Message"), texts.Last());
            });
        }
    }
}
