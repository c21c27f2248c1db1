/*
 * Drives Main's task list and task pages against the engine control. OpenMain gives each test a
 * new engine and a shown Main. NewTask stores a task through the engine and returns its id. The
 * list in Panel1 names each task's link by that id and its schedule label by "schedule" plus the
 * id. Clicking a link fills Panel2 with a page, and the tests check that page. Modal dialogs block
 * the click that opens them, so each test arms UI.OnDialog or a timer before clicking. Each test
 * dispatches 33 with its task id at the end; the loop in the first test shows this removes the
 * task.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DALNETOR.MessageForm;
using DALNETOR.UserControlForm;
using DALNETOR.UserControlFormNavigation;
using Xunit;

namespace DALNETOR.Tests
{
    public class TaskTests
    {
        /// <summary>
        /// Main behind the check (ProductGuid "1"), with its task list in Panel1.
        /// </summary>
        private static SplitContainer OpenMain()
        {
            // ProductType "0" is set here because the schedule test switches it to "1" for a
            // while.
            Program.registerInfo.ProductGuid = "1";
            Program.registerInfo.ProductType = "0";
            LoadMain.efbComOcx = new AxEasyUILib.AxEasyUI();
            new Main().Show();
            // Single throws unless Main holds exactly one SplitContainer.
            return Main.mainUI.Controls.OfType<SplitContainer>().Single();
        }

        /// <summary>
        /// A mirror task of the partition src onto disk dst, daily at 08:30 (or as simple says) under
        /// that scheme ("0" scheduled, "2" by hand: stored, not run); its id.
        /// </summary>
        private static string NewTask(string src, string dst, string scheme, string simple = "<type>2</type><start><hour>08</hour><minute>30</minute></start>")
        {
            XmlDocument doc = new XmlDocument();
            // The reply's task element holds the new id. The default simple is type 2 at 08:30,
            // which the schedule test shows reads back as Daily.
            doc.LoadXml(LoadMain.efbComOcx.DoRequest(1, "<xml><type>3</type><src>" + src + "</src><dst>" + dst + "</dst><mirror>1</mirror><block>1</block><save>3</save>" +
                "<backup_scheme><scheme>" + scheme + "</scheme><simple>" + simple + "</simple></backup_scheme></xml>"));
            return doc.DocumentElement["task"].InnerText;
        }

        private static Control[] Task(SplitContainer panl, string id)
        {
            // Finds by control Name at any depth and returns an empty array when nothing matches.
            // Callers use the Length both as a presence check and to wait for removal.
            return panl.Panel1.Controls.Find(id, true);
        }

        private static void Click(LinkLabel link)
        {
            // LinkLabel has no public click method. Invoking the protected OnLinkClicked with its
            // first link raises LinkClicked the way a user click does.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        /// <summary>
        /// Clicks the task in the list; its page must open.
        /// </summary>
        private static RescoureSelectDiskDetailClone OpenTask(SplitContainer panl, string id)
        {
            // The task may only appear after messages are pumped, so the wait comes before the
            // click.
            UI.WaitFor(() => Task(panl, id).Length == 1);
            Click((LinkLabel)Task(panl, id)[0]);
            return Assert.IsType<RescoureSelectDiskDetailClone>(panl.Panel2.Controls[0]);
        }

        private static string[] Lines(Control page)
        {
            // Returns the page's detail lines in control order. Index 2 is the schedule line the
            // tests compare.
            return UI.Find<FlowLayoutPanel>(page, "flowLayoutPanel5").Controls.Cast<Control>().Select(c => c.Text).ToArray();
        }

        [Fact]
        public void ListShowsTheEngineTasksAndLosesTheOneTheCloneWizardDeletes()
        {
            UI.Run(() =>
            {
                // Set before OpenMain, so the first list is built from this job and shows "kept".
                LoadMain.getCloneDiskJob = "<xml><job><id>kept</id><name>Kept by the splash</name></job></xml>";
                SplitContainer panl = OpenMain();
                Assert.Equal("Kept by the splash", Task(panl, "kept")[0].Text);
                // Clears every task on disk 4, so afterwards the wizard's target has only the task
                // made below.
                for (string task = TaskOn("4"); task != "0"; task = TaskOn("4"))
                {
                    LoadMain.efbComOcx.DoDispatch(33, "<xml><task>" + task + "</task></xml>");
                }
                string id = NewTask("E", "4", "2");
                UI.WaitFor(() => Task(panl, id).Length == 1);
                // Once the list is rebuilt from the engine's own tasks, the job preset by the
                // splash is gone.
                Assert.Empty(Task(panl, "kept"));
                Assert.Equal("E: to Disk 4", Task(panl, id)[0].Text);
                // A by-hand task (scheme "2") shows the manual-start text instead of a schedule.
                Assert.Equal(ReadXmlSource.ReadNodeString(1, "Backup_Manual_start"), Task(panl, "schedule" + id)[0].Text);

                // The wizard onto the same target: erase, then delete the task that uses it.
                UI.Find<Button>(panl.Panel2, "Btn_DC").PerformClick();
                CloneDrive drive = Assert.IsType<CloneDrive>(panl.Panel2.Controls[0]);
                foreach (string tree in new[] { "tree_Source", "tree_Target" })
                {
                    TreeView view = UI.Find<TreeView>(drive, tree);
                    // Nodes are found by key: "E" for the source partition and "4" for the target
                    // disk.
                    view.SelectedNode = view.Nodes.Find(tree == "tree_Source" ? "E" : "4", true)[0];
                }
                // Press is armed before Yes is clicked, so the second message box, which the click
                // on Yes brings up, gets OK.
                UI.OnDialog<CYMessageBox>(box =>
                {
                    UI.Press(DialogResult.OK);
                    UI.Find<Button>(box, "btn_Yes").PerformClick();
                });
                UI.Find<Button>(drive, "Btn_Next").PerformClick();
                UI.WaitFor(() => Task(panl, id).Length == 0);
                // The wizard's timer stopping marks the end of its work, so the flag and engine
                // checks below read settled state.
                UI.WaitFor(() => !drive.timer1.Enabled);
                Assert.Equal(0, LeftItemExplorerBarServer.deleteTaskFalg);
                // "0" is what TaskOn returns when no task targets the disk.
                Assert.Equal("0", TaskOn("4"));
            });
        }

        private static string TaskOn(string dst)
        {
            XmlDocument doc = new XmlDocument();
            // Request 36 looks up the type 3 task whose target is dst.
            doc.LoadXml(LoadMain.efbComOcx.DoRequest(36, "<xml><type>3</type><dst>" + dst + "</dst></xml>"));
            return doc.DocumentElement["task"].InnerText;
        }

        /// <summary>
        /// Registered, OK in the Schedule dialog sends the task with its new schedule (and its
        /// other settings) to the engine; the list and the page show it from the engine's new
        /// list. Unregistered, the link opens nothing.
        /// </summary>
        [Fact]
        public void ScheduleSettingsReachTheEngineOnlyWhenRegistered()
        {
            UI.Run(() =>
            {
                SplitContainer panl = OpenMain();
                string id = NewTask("E", "3", "0");
                RescoureSelectDiskDetailClone page = OpenTask(panl, id);
                string weekly = string.Format(ReadXmlSource.ReadNodeString(1, "Schedule_RunTaskType"), ReadXmlSource.ReadNodeString(0, "Weekly"));
                // The new task's stored type 2 reads back as Daily before any change.
                Assert.Equal(string.Format(ReadXmlSource.ReadNodeString(1, "Schedule_RunTaskType"), ReadXmlSource.ReadNodeString(0, "Daily")), Lines(page)[2]);

                // ProductType "1" schedules without a Windows account.
                Program.registerInfo.ProductType = "1";
                // Armed before the click, because the dialog is modal and the click returns only
                // once it closes.
                UI.OnDialog<Schedule>(dialog =>
                {
                    UI.Find<RadioButton>(dialog, "rdo_Weekly").PerformClick();
                    UI.Find<Button>(dialog, "Btn_OK").PerformClick();
                });
                Click(UI.Find<LinkLabel>(page, "link_ScheduleSettings"));
                Program.registerInfo.ProductType = "0";
                // Saving replaces the page with a new instance, so the wait needs both a different
                // control and the weekly line.
                UI.WaitFor(() => panl.Panel2.Controls[0] != page && Lines(panl.Panel2.Controls[0])[2] == weekly);
                Assert.StartsWith(weekly, Task(panl, "schedule" + id)[0].Text);
                XmlDocument store = new XmlDocument();
                // EngineStore.xml in the test's base directory is read directly to see what the
                // engine received.
                store.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EngineStore.xml"));
                XmlNode job = store.SelectSingleNode("store/job[id='" + id + "']");
                // The weekly choice arrives as type 3, while save, src and mirror keep the values
                // NewTask gave.
                Assert.Equal(new[] { "3", "3", "E", "1" }, new[] { job["backup_scheme"]["simple"]["type"].InnerText, job["save"].InnerText, job["src"].InnerText, job["mirror"].InnerText });

                Program.registerInfo.ProductGuid = "0";
                bool opened = false;
                // Closes any Schedule form that does open, so a wrong result fails the assertion
                // instead of blocking the click.
                Timer guard = new Timer { Interval = 50 };
                guard.Tick += delegate
                {
                    foreach (Schedule dialog in Application.OpenForms.OfType<Schedule>().Where(f => f.Visible).ToArray())
                    {
                        opened = true;
                        dialog.Close();
                    }
                };
                guard.Start();
                Click(UI.Find<LinkLabel>(panl.Panel2.Controls[0], "link_ScheduleSettings"));
                guard.Stop();
                // Registration is restored before the assertion, so a failure doesn't leave the
                // next test unregistered.
                Program.registerInfo.ProductGuid = "1";
                Assert.False(opened);
                LoadMain.efbComOcx.DoDispatch(33, "<xml><task>" + id + "</task></xml>");
            });
        }

        /// <summary>
        /// Mirror now runs the stored task (request 29) to the end; the new list gives the page
        /// its latest cloning, and View history lists the run.
        /// </summary>
        [Fact]
        public void MirrorNowRunsTheTaskToTheEndAndHistoryListsTheRun()
        {
            UI.Run(() =>
            {
                SplitContainer panl = OpenMain();
                // A by-hand task runs only when Mirror now is clicked.
                string id = NewTask("E", "3", "2");
                Click(UI.Find<LinkLabel>(OpenTask(panl, id), "link_MirrorNow"));
                CloneProgressControl progress = Assert.IsType<CloneProgressControl>(panl.Panel2.Controls[0]);
                Button finish = UI.Find<Button>(progress, "btn_Finish");
                // The Finish button becomes visible only when the run has ended.
                UI.WaitFor(() => finish.Visible);
                Assert.Equal(ReadXmlSource.ReadNodeString(1, "Backup_LabelText_FinishClone_Context"), UI.Find<Label>(progress, "lbl_Por").Text);
                finish.PerformClick();
                // Each list link's Tag holds its job node. A non-empty lasttime shows the list has
                // been rebuilt after the run.
                UI.WaitFor(() => ((XmlNode)Task(panl, id)[0].Tag)["lasttime"].InnerText != "");
                string last = ((XmlNode)Task(panl, id)[0].Tag)["lasttime"].InnerText;

                RescoureSelectDiskDetailClone page = OpenTask(panl, id);
                Assert.Equal(string.Format(ReadXmlSource.ReadNodeString(1, "Disk_LatestCloning"), last), UI.Find<Label>(page, "lbl_Context3").Text);
                string[][] runs = null;
                UI.OnDialog<ViewHistoryVersion>(dialog =>
                {
                    runs = UI.Find<ListView>(dialog, "lv_History").Items.Cast<ListViewItem>().Select(i => new[] { i.SubItems[1].Text, i.SubItems[2].Text }).ToArray();
                    UI.Find<Button>(dialog, "btn_Close").PerformClick();
                });
                Click(UI.Find<LinkLabel>(page, "link_ViewVersion"));
                // Exactly one history row is expected: the run's time from the list, with the
                // finished status.
                Assert.Equal(new[] { new[] { last, ReadXmlSource.ReadNodeString(1, "History_Finished") } }, runs);
                LoadMain.efbComOcx.DoDispatch(33, "<xml><task>" + id + "</task></xml>");
            });
        }

        /// <summary>
        /// A weekly task saved with Monday full and Sunday (written 7) right after it in its
        /// backup days: the Schedule dialog opens with both days ticked.
        /// </summary>
        [Fact]
        public void WeeklyTaskOpensItsScheduleWithTheSavedDays()
        {
            UI.Run(() =>
            {
                SplitContainer panl = OpenMain();
                // Backup days 1|7 with full day 1: Monday, then Sunday written as 7.
                string id = NewTask("E", "3", "0", "<type>3</type><start><hour>08</hour><minute>30</minute></start><interval>1</interval><backupday>1|7</backupday><fullday>1</fullday><incrementday></incrementday>");
                RescoureSelectDiskDetailClone page = OpenTask(panl, id);
                string[] ticked = null;
                UI.OnDialog<Schedule>(dialog =>
                {
                    // Only checkboxes with one-character names count as day boxes.
                    ticked = UI.Find<Panel>(dialog, "pan_CheckBox").Controls.OfType<CheckBox>().Where(c => c.Name.Length == 1 && c.Checked).Select(c => c.Name).ToArray();
                    UI.Find<Button>(dialog, "btn_cancel").PerformClick();
                });
                Click(UI.Find<LinkLabel>(page, "link_ScheduleSettings"));
                // Saved 7 (Sunday) ticks box "0" and saved 1 (Monday) ticks box "1", so sorted
                // they read "0", "1".
                Assert.Equal(new[] { "0", "1" }, ticked.OrderBy(n => n));
                LoadMain.efbComOcx.DoDispatch(33, "<xml><task>" + id + "</task></xml>");
            });
        }
    }
}
