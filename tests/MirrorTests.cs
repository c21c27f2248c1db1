/*
 * UI tests of the mirror clone schedule page. OpenMirrorPage shows a fresh Main and clicks the
 * hub's mirror entry. EditSchedule opens the Schedule dialog through the protected link handler,
 * and AnswerBox answers a platform message box by polling from a timer. Each test reads the
 * schedule back from the static RescoureMirrorCloneSetting.projdetail and from the summary lines
 * in flowLayoutPanel5. The first test also goes through the whole wizard and checks the created
 * job in EngineStore.xml.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DALNETOR.MessageForm;
using DALNETOR.UserControlFormNavigation;
using Xunit;

namespace DALNETOR.Tests
{
    public class MirrorTests
    {
        /// <summary>
        /// Opens Main behind the check and clicks the hub's mirror clone entry.
        /// </summary>
        private static RescoureMirrorCloneSetting OpenMirrorPage(out SplitContainer split)
        {
            // Unlike the log tests' Hub, this always builds a new Main; Single fails if the form
            // holds more than one SplitContainer.
            Program.registerInfo.ProductType = "0";
            LoadMain.efbComOcx = new AxEasyUILib.AxEasyUI();
            Main main = new Main();
            main.Show();
            split = main.Controls.OfType<SplitContainer>().Single();
            UI.Find<Button>(split.Panel2, "Btn_Mrr").PerformClick();
            return (RescoureMirrorCloneSetting)split.Panel2.Controls[0];
        }

        /// <summary>
        /// Opens the page's Schedule dialog; edit changes it and presses a button there.
        /// </summary>
        private static void EditSchedule(RescoureMirrorCloneSetting page, Action<Schedule> edit)
        {
            // The handler comes first: the dialog is modal, so Invoke below returns only after
            // edit has closed it.
            UI.OnDialog<Schedule>(edit);
            LinkLabel link = UI.Find<LinkLabel>(page, "link_ScheduleSettings");
            // OnLinkClicked is protected; invoking it with the first link raises LinkClicked as a
            // user click would.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        /// <summary>
        /// Answers the next System.Windows.Forms.MessageBox (Mono's MessageBoxForm) and hands
        /// its text to seen.
        /// </summary>
        private static void AnswerBox(DialogResult result, Action<string> seen)
        {
            // A WinForms timer ticks on the UI thread even inside the message box's modal loop, so
            // it can find the box every 50 ms. The box is matched by type name and its text read
            // from a private field, because that form type is not public. Setting DialogResult
            // closes it, and the timer stops after the first box.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    timer.Stop();
                    seen((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.DialogResult = result;
                }
            };
            timer.Start();
        }

        private static string[] Lines(RescoureMirrorCloneSetting page)
        {
            // Each child of the panel is one summary line, read in display order.
            return UI.Find<FlowLayoutPanel>(page, "flowLayoutPanel5").Controls.Cast<Control>().Select(c => c.Text).ToArray();
        }

        [Fact]
        public void DailyScheduleWithAccountThenMirrorWizardCreatesTheScheduledTask()
        {
            UI.Run(() =>
            {
                SplitContainer split;
                RescoureMirrorCloneSetting page = OpenMirrorPage(out split);
                // A fresh page shows only the BackupNow line, with Scheme "1".
                Assert.Equal(new[] { ReadXmlSource.ReadNodeString(1, "BackupNow") }, Lines(page));
                Assert.Equal("1", RescoureMirrorCloneSetting.projdetail.Scheme);

                string question = null;
                // Both answers are armed before the schedule dialog opens, since the account
                // question and the login form appear while EditSchedule's modal call is still
                // running; No to the question leads on to AdminLogin.
                AnswerBox(DialogResult.No, text => question = text);
                UI.OnDialog<UserControlTools.AdminLogin>(login =>
                {
                    UI.Find<TextBox>(login, "txt_UserName").Text = "operator";
                    UI.Find<TextBox>(login, "txt_Password").Text = "secret";
                    UI.Find<Button>(login, "Btn_OK").PerformClick();
                });
                EditSchedule(page, dialog =>
                {
                    UI.Find<ComboBox>(dialog, "cbo_H").SelectedItem = "05";
                    UI.Find<ComboBox>(dialog, "cbo_M").SelectedItem = "30";
                    UI.Find<ComboBox>(dialog, "cbo_MonthChose").SelectedIndex = 1;
                    UI.Find<Button>(dialog, "Btn_OK").PerformClick();
                });
                PorjDetail detail = RescoureMirrorCloneSetting.projdetail;
                Assert.Equal(ReadXmlSource.ReadNodeString(1, "Schedule_ValidateLocalAccount_Note"), question);
                // Scheme turns from "1" to "0", Type "2" is the daily choice, hour and minute come
                // from the combos, Fullday "1" from MonthChose index 1, and the account from the
                // login form.
                Assert.Equal(new[] { "0", "2", "05", "30", "1", "0", "operator", "secret" },
                    new[] { detail.Scheme, detail.Type, detail.Hour, detail.Minute, detail.Fullday, detail.Incrementday, detail.Networkusername, detail.Networkpassword });
                // The third summary line is the start label followed by the chosen time.
                Assert.Equal(ReadXmlSource.ReadNodeString(0, "Cont1_StartTime") + "05:30", Lines(page)[2]);

                // Next opens the picker in mirror mode; its Previous comes back with the schedule.
                UI.Find<Button>(page, "Btn_Next").PerformClick();
                // Next replaces the page with the disk picker; Previous builds a new settings
                // page, yet projdetail must remain the same object with four summary lines.
                CloneDrive drive = (CloneDrive)split.Panel2.Controls[0];
                UI.Find<Button>(drive, "Btn_Previous").PerformClick();
                page = (RescoureMirrorCloneSetting)split.Panel2.Controls[0];
                Assert.Same(detail, RescoureMirrorCloneSetting.projdetail);
                Assert.Equal(4, Lines(page).Length);

                UI.Find<Button>(page, "Btn_Next").PerformClick();
                drive = (CloneDrive)split.Panel2.Controls[0];
                // The one-clone option is hidden when the picker is opened for a mirror.
                Assert.False(UI.Find<CheckBox>(drive, "chk_Setting_oneClone").Visible);
                AxSelDiskLib.AxSelDisk picker = UI.Find<AxSelDiskLib.AxSelDisk>(drive, "axSelDisk1");
                TreeView source = UI.Find<TreeView>(picker, "tree_Source");
                TreeView target = UI.Find<TreeView>(picker, "tree_Target");
                // Tree nodes are keyed by disk number: disk 2 as source, disk 3 as target.
                source.SelectedNode = source.Nodes["2"];
                target.SelectedNode = target.Nodes["3"];
                // The copies a mirror task keeps are the clone setting's (CHK_SETTING2).
                LoadMain.efbComOcx.DoRequest(40, "<xml><CHK_SETTING2>7</CHK_SETTING2></xml>");
                // On through the wizard: the progress page creates the scheduled task and, not
                // running it, goes back to the hub.
                UI.Find<Button>(drive, "Btn_Next").PerformClick();
                // The three wizard pages must come in this order, each left with Next.
                foreach (string page2 in new[] { "RescoureDiskRapid", "RescoureDstDiskSize", "RescoureDiskDetail" })
                {
                    Assert.Equal(page2, split.Panel2.Controls[0].GetType().Name);
                    UI.Find<Button>(split.Panel2.Controls[0], "Btn_Next").PerformClick();
                }
                UI.WaitFor(() => split.Panel2.Controls[0] is UserControlClone);
                XmlDocument store = new XmlDocument();
                // The last job in the store is the one just created.
                store.Load(Program.m_DMexePath + "EngineStore.xml");
                XmlNode job = store.SelectSingleNode("/store/job[last()]");
                LoadMain.efbComOcx.DoDispatch(33, "<xml><task>" + job.SelectSingleNode("id").InnerText + "</task></xml>");
                // save is 7 from the CHK_SETTING2 request above; lasttime is empty because the
                // task was not run.
                Assert.Equal(new[] { "2", "3", "1", "7", "" }, new[] { "src", "dst", "mirror", "save", "lasttime" }.Select(n => job.SelectSingleNode(n).InnerText));
                Assert.Equal("0", job.SelectSingleNode("backup_scheme/scheme").InnerText);
                // The simple scheme carries the daily type, the 05:30 start with empty date parts,
                // and the full and incremental day flags set earlier.
                Assert.Equal("<type>2</type><start><year /><month /><day /><hour>05</hour><minute>30</minute></start><interval>1</interval><backupday /><fullday>1</fullday><incrementday>0</incrementday>", job.SelectSingleNode("backup_scheme/simple").InnerXml);
            });
        }

        [Fact]
        public void WeeklyMonthlyAndOneTimeWriteTheirFields()
        {
            UI.Run(() =>
            {
                SplitContainer split;
                RescoureMirrorCloneSetting page = OpenMirrorPage(out split);
                // A stored account takes the place of the account question.
                RescoureMirrorCloneSetting.projdetail.Networkusername = "operator";
                // Collects the text of every full-clone warning; both passes below should add one.
                List<string> warnings = new List<string>();
                string[] afterCancel = null;
                EditSchedule(page, dialog =>
                {
                    UI.Find<RadioButton>(dialog, "rdo_Weekly").PerformClick();
                    // Monday made a full day: Cancel on the warning keeps it incremental and the
                    // warning comes again; Continue makes it full.
                    Label monday = UI.Find<Panel>(dialog, "pan_CheckBox").Controls.OfType<Label>().Single(l => l.Name == "1");
                    ComboBox kind = UI.Find<ComboBox>(dialog, "cbo_MonthChose");
                    // OnClick is protected; raising it toggles Monday as a user click would.
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(monday, new object[] { EventArgs.Empty });
                    // Each pass arms a handler, then sets the kind to index 1, which brings up the
                    // warning. After Cancel the combo and Monday's Tag are both "0"; the ?? keeps
                    // only that first pass's values. The second pass answers OK.
                    foreach (string answer in new[] { "btn_Cancel", "btn_OK" })
                    {
                        UI.OnDialog<CYMessageBox>(box =>
                        {
                            warnings.Add(UI.Find<Label>(box, "lbl_Message").Text);
                            UI.Find<Button>(box, answer).PerformClick();
                        });
                        kind.SelectedIndex = 1;
                        afterCancel = afterCancel ?? new[] { kind.SelectedIndex.ToString(), monday.Tag.ToString() };
                    }
                    UI.Find<Button>(dialog, "Btn_OK").PerformClick();
                });
                Assert.Equal(new[] { "0", "0" }, afterCancel);
                Assert.Equal(Enumerable.Repeat(ReadXmlSource.ReadNodeString(1, "Clone_FullCloning_Msg"), 2), warnings);
                PorjDetail detail = RescoureMirrorCloneSetting.projdetail;
                // Weekly is Type "3"; Backupday lists every day and Fullday only 7 and 1, each
                // pipe-terminated; the other days go to Incrementday.
                Assert.Equal(new[] { "3", "1", "7|1|2|3|4|5|6|", "7|1|", "2|3|4|5|6|" }, new[] { detail.Type, detail.Interval, detail.Backupday, detail.Fullday, detail.Incrementday });
                Assert.Equal(string.Format(ReadXmlSource.ReadNodeString(1, "Schedule_RunTaskType"), ReadXmlSource.ReadNodeString(0, "Weekly")), Lines(page)[1]);

                EditSchedule(page, dialog =>
                {
                    UI.Find<RadioButton>(dialog, "rdo_Monthly").PerformClick();
                    UI.Find<Button>(dialog, "Btn_OK").PerformClick();
                });
                detail = RescoureMirrorCloneSetting.projdetail;
                // Monthly lists every day of the current month, e.g. a 30-day month gives
                // "1|2|…|30|", with only day 1 full.
                int days = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                Assert.Equal(new[] { "4", "1|", string.Concat(Enumerable.Range(1, days).Select(d => d + "|")) }, new[] { detail.Type, detail.Fullday, detail.Backupday });

                EditSchedule(page, dialog =>
                {
                    UI.Find<RadioButton>(dialog, "rdo_OneTime").PerformClick();
                    UI.Find<DateTimePicker>(dialog, "dtp_Date").Value = new DateTime(2030, 1, 2);
                    UI.Find<ComboBox>(dialog, "cbo_H").SelectedItem = "23";
                    UI.Find<Button>(dialog, "Btn_OK").PerformClick();
                });
                detail = RescoureMirrorCloneSetting.projdetail;
                // One-time fields are zero-padded; Minute keeps its "00" because only the hour was
                // changed.
                Assert.Equal(new[] { "5", "2030", "01", "02", "23", "00" }, new[] { detail.Type, detail.Year, detail.Month, detail.Day, detail.Hour, detail.Minute });
                Assert.Equal(ReadXmlSource.ReadNodeString(0, "Cont1_StartTime") + "2030-01-02 23:00", Lines(page)[2]);
            });
        }

        [Fact]
        public void WeeklyWithoutADayOrAFullDayIsRefusedAndCancelKeepsTheOldSchedule()
        {
            UI.Run(() =>
            {
                SplitContainer split;
                RescoureMirrorCloneSetting page = OpenMirrorPage(out split);
                // The reference is kept to check that cancelling leaves the same object in place.
                PorjDetail before = RescoureMirrorCloneSetting.projdetail;
                string[] lines = Lines(page);
                string noDay = null, noFullDay = null;
                bool openAfterRefusals = false;
                EditSchedule(page, dialog =>
                {
                    UI.Find<RadioButton>(dialog, "rdo_Weekly").PerformClick();
                    UI.Find<ComboBox>(dialog, "cbo_H").SelectedItem = "12";
                    // Day boxes are the children of pan_CheckBox whose names are one character
                    // long; all are cleared to test the no-day refusal.
                    CheckBox[] days = UI.Find<Panel>(dialog, "pan_CheckBox").Controls.OfType<CheckBox>().Where(c => c.Name.Length == 1).ToArray();
                    foreach (CheckBox day in days)
                    {
                        day.Checked = false;
                    }
                    AnswerBox(DialogResult.OK, text => noDay = text);
                    // OK with no day checked is refused with a message box, which the armed
                    // AnswerBox answers.
                    UI.Find<Button>(dialog, "Btn_OK").PerformClick();
                    // Monday alone: a day, but no full-clone day.
                    days.Single(c => c.Name == "1").Checked = true;
                    AnswerBox(DialogResult.OK, text => noFullDay = text);
                    // The second refusal is for having no full-clone day; the dialog must still be
                    // open after both refusals.
                    UI.Find<Button>(dialog, "Btn_OK").PerformClick();
                    openAfterRefusals = dialog.Visible;
                    UI.Find<Button>(dialog, "btn_cancel").PerformClick();
                });
                Assert.Equal(ReadXmlSource.ReadNodeString(1, "Backup_Schedule_SelectDate_Note"), noDay);
                Assert.Equal(ReadXmlSource.ReadNodeString(1, "Schedule_NoneFullBackup_Note"), noFullDay);
                Assert.True(openAfterRefusals);
                Assert.Same(before, RescoureMirrorCloneSetting.projdetail);
                // The defaults survive: Scheme "1", Type "2", Hour "00" and an empty Backupday.
                Assert.Equal(new[] { "1", "2", "00", "" }, new[] { before.Scheme, before.Type, before.Hour, before.Backupday });
                Assert.Equal(lines, Lines(page));
            });
        }
    }
}
