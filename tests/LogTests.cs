/*
 * UI tests of the log viewer reached from the clone hub. Hub sets static program state, shows Main
 * only the first time, and opens quick start, so tests share one window and one engine. The first
 * test runs one clone to the end and cancels a second on the progress page, then checks the Logs
 * list against the engine's LOG_QUERY reply, row by row, and opens the newest row in
 * LogviewDetail. The second test expects an empty list. When the engine store file exists, it runs
 * itself again in a copied folder that lacks that file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DALNETOR.MessageForms;
using DALNETOR.UserControlFormNavigation;
using Xunit;

namespace DALNETOR.Tests
{
    public class LogTests
    {
        /// <summary>
        /// Main behind the check, showing the clone hub.
        /// </summary>
        private static SplitContainer Hub()
        {
            // These statics are reset on every call, but a Main is built only while Main.mainUI is
            // null, so later calls reuse the open window and just reopen quick start on it.
            Program.registerInfo.ProductGuid = "1";
            Program.registerInfo.ProductType = "0";
            RescoureSelectDiskDetailClone.mirrorFlag = 0;
            RescoureMirrorCloneSetting.projdetail = new PorjDetail();
            LoadMain.efbComOcx = new AxEasyUILib.AxEasyUI();
            if (Main.mainUI == null)
            {
                new Main().Show();
            }
            // Panel2 of the first SplitContainer holds the current page and navigation replaces
            // it, so every helper here reads Panel2.Controls[0] as the page now shown.
            SplitContainer panl = Main.mainUI.Controls.OfType<SplitContainer>().First();
            new Controler.Navigation(panl, null, null, "").OpenQuickStart();
            return panl;
        }

        private static ListView OpenLogs(SplitContainer panl)
        {
            // The current page must have a Btn_Logs button; after the click Panel2's first control
            // must be a ViewLog or IsType fails.
            UI.Find<Button>(panl.Panel2.Controls[0], "Btn_Logs").PerformClick();
            return UI.Find<ListView>(Assert.IsType<ViewLog>(panl.Panel2.Controls[0]), "lv_Log");
        }

        /// <summary>
        /// The times of the log entries the engine holds, oldest first.
        /// </summary>
        private static string[] EngineLogTimes()
        {
            XmlDocument doc = new XmlDocument();
            // The reply's log elements each carry a time, in the engine's order; the caller
            // reverses them to match the list.
            doc.LoadXml(LoadMain.efbComOcx.DoRequest((uint)CY_COMMAND.LOG_QUERY, "<xml></xml>"));
            return doc.DocumentElement.SelectNodes("log/time").Cast<XmlNode>().Select(n => n.InnerText).ToArray();
        }

        /// <summary>
        /// Starts the partition clone E: onto Disk 3 on the progress page, as the wizard's last page does.
        /// </summary>
        private static Control StartClone(SplitContainer panl)
        {
            // Each value goes both to the page's own field and to CloneDetail so the two agree;
            // the log rows for this E-to-3 partition clone are expected to read "E: to Disk 3".
            diskDetailResize d = new diskDetailResize();
            d.Type = d.CloneDetail.CloneType = "3";
            d.Srcdisk = d.CloneDetail.Src = "E";
            d.Dstdisk = d.CloneDetail.Dst = "3";
            d.CloneDetail.Block = "1";
            d.CloneDetail.Mirror = d.CloneDetail.Saveguid = "0";
            // Clearing first makes the new progress page Controls[0], which callers and the waits
            // rely on.
            panl.Panel2.Controls.Clear();
            panl.Panel2.Controls.Add(new CloneProgressControl(panl, d));
            return panl.Panel2.Controls[0];
        }

        [Fact]
        public void FinishedAndCancelledClonesAreListedAndTheChosenEntryOpensInTheDetail()
        {
            UI.Run(() =>
            {
                // Same fixed-width pattern as the log times, so CompareOrdinal below orders the
                // two strings by time.
                string start = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                SplitContainer panl = Hub();
                Button finish = UI.Find<Button>(StartClone(panl), "btn_Finish");
                // btn_Finish becomes visible only when the clone has ended; clicking it earlier
                // would not return to the hub.
                UI.WaitFor(() => finish.Visible);
                finish.PerformClick();
                UI.WaitFor(() => panl.Panel2.Controls[0] is UserControlClone);
                Button cancel = UI.Find<Button>(StartClone(panl), "btn_cancel");
                UI.WaitFor(() => cancel.Enabled);
                // The answer is queued before the click because the cancel opens a dialog that
                // must be answered OK to stop the clone.
                UI.Press(DialogResult.OK);
                cancel.PerformClick();
                UI.WaitFor(() => panl.Panel2.Controls[0] is UserControlClone);

                ListView list = OpenLogs(panl);
                string[][] rows = list.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
                // Reversed engine times must equal the time column, so the list shows exactly the
                // engine's entries, newest first.
                Assert.Equal(EngineLogTimes().Reverse(), rows.Select(r => r[1]));
                string info = ReadXmlSource.ReadNodeString(1, "lbl_Information_RecentLog"), warning = ReadXmlSource.ReadNodeString(1, "lbl_Warning_RecentLog");
                // Newest first: the second clone's cancel warning and start, then the first
                // clone's finish and start, so four rows.
                string[] types = { warning, info, info, info }, messages = { "The clone was cancelled.", "The clone started.", "The clone finished.", "The clone started." };
                for (int i = 0; i < 4; i++)
                {
                    Assert.Equal(new[] { types[i], rows[i][1], "Clone", "E: to Disk 3", messages[i] }, rows[i]);
                    Assert.True(string.CompareOrdinal(rows[i][1], start) >= 0, rows[i][1] + " is older than the test");
                }

                LogviewDetail shown = null;
                string[] texts = null;
                // The handler is registered before Btn_Detail is clicked because the detail form
                // is modal and the click returns only after it closes.
                UI.OnDialog<LogviewDetail>(f =>
                {
                    shown = f;
                    texts = new[] { "lbl_ErrorType", "lbl_Source", "lbl_JobName", "lbl_Computer", "lbl_LogTime", "lbl_MsgContent" }.Select(n => UI.Find<Label>(f, n).Text).ToArray();
                    Assert.NotNull(UI.Find<PictureBox>(f, "pcb_Type").Image);
                    Assert.NotNull(UI.Find<Panel>(f, "panel3").BackgroundImage);
                    Assert.NotNull(UI.Find<Panel>(f, "lbl_CloseImage").BackgroundImage);
                    UI.Find<Button>(f, "btn_OK").PerformClick();
                });
                // Row 0 is the newest entry, the cancel warning.
                list.Items[0].Selected = true;
                UI.Find<Button>(panl.Panel2.Controls[0], "Btn_Detail").PerformClick();
                Assert.Equal(new[] { warning, "Clone", "E: to Disk 3", Environment.MachineName, rows[0][1], "The clone was cancelled." }, texts);
                Assert.Equal(DialogResult.OK, shown.DialogResult);
                Assert.False(shown.Visible);

                // Previous on the log view must lead back to the clone hub.
                UI.Find<Button>(panl.Panel2.Controls[0], "Btn_Previous").PerformClick();
                Assert.IsType<UserControlClone>(panl.Panel2.Controls[0]);
            });
        }

        /// <summary>
        /// The engine saves every change of its store to EngineStore.xml: once runs are logged
        /// there, the test runs again in a copy of the program folder without it.
        /// </summary>
        [Fact]
        public void WithNoRunsYetTheListIsEmpty()
        {
            // When the store exists, the folder is copied with cp -a, the store is deleted in the
            // copy, and only this method runs there under the mono xunit console; in the copy the
            // file is absent, so the else path does the real check.
            string here = AppDomain.CurrentDomain.BaseDirectory;
            if (File.Exists(Path.Combine(here, "EngineStore.xml")))
            {
                string dir = Path.Combine(Path.GetTempPath(), "dalnetor-logs-" + Guid.NewGuid().ToString("N"));
                Process.Start("cp", "-a \"" + here + "\" \"" + dir + "\"").WaitForExit();
                File.Delete(Path.Combine(dir, "EngineStore.xml"));
                ProcessStartInfo info = new ProcessStartInfo("mono", "xunit.console.exe DALNETOR.Tests.dll -noappdomain -method " + typeof(LogTests).FullName + "." + nameof(WithNoRunsYetTheListIsEmpty));
                info.WorkingDirectory = dir;
                info.UseShellExecute = false;
                info.RedirectStandardOutput = true;
                using (Process process = Process.Start(info))
                {
                    // Output is read to the end before waiting so the child cannot block on a full
                    // pipe; the wait allows 120000 ms, two minutes.
                    string output = process.StandardOutput.ReadToEnd();
                    Assert.True(process.WaitForExit(120000), "the copy's test did not end");
                    Assert.Contains("Total: 1, Errors: 0, Failed: 0", output);
                }
                Directory.Delete(dir, true);
                return;
            }
            UI.Run(() =>
            {
                // Both the list and the engine must be empty.
                Assert.Empty(OpenLogs(Hub()).Items);
                Assert.Empty(EngineLogTimes());
            });
        }
    }
}
