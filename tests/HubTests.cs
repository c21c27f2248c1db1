/*
 * UI tests for the hub (UserControlClone) in the main window: a setting stored through the
 * CloneSetting dialog in Config.ini and carried into the next clone request, entries that open
 * their pages or dialogs only under ProductType "0", and the buy notice. OpenMain reuses a visible
 * Main, and Hub reopens the hub through Navigation.OpenQuickStart and reads it back from Panel2.
 * Tests that change shared state (the engine, the ini file, ProductType, mirrorFlag) set it back
 * before they end, some in finally blocks. Each test ends with Settle.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DALNETOR.ConsoleForms;
using DALNETOR.Controler;
using DALNETOR.MessageForms;
using DALNETOR.UserControlFormNavigation;
using Xunit;

namespace DALNETOR.Tests
{
    public class HubTests
    {
        /// <summary>
        /// The engine as the program holds it, keeping the clone request (1) it is sent and
        /// answering it with an err that maps to no message, so the progress page starts nothing.
        /// </summary>
        private class CloneRecorder : AxEasyUILib.AxEasyUI
        {
            /// <summary>
            /// Null until command 1 arrives, and the test polls until it is set.
            /// </summary>
            public string CloneRequest;

            public override string DoRequest(uint ulCmd, string strRequest)
            {
                if (ulCmd == 1)
                {
                    CloneRequest = strRequest;
                    return "<xml><err></err></xml>";
                }
                return base.DoRequest(ulCmd, strRequest);
            }
        }

        /// <summary>
        /// The Main already open, if any: StartTests counts the Mains while it waits.
        /// </summary>
        private static SplitContainer OpenMain()
        {
            // A new engine on every call, so a CloneRecorder from an earlier test is not reused.
            LoadMain.efbComOcx = new AxEasyUILib.AxEasyUI();
            // Only a visible Main is reused; otherwise a new one is created and shown.
            Main main = Application.OpenForms.OfType<Main>().FirstOrDefault(m => m.Visible);
            if (main == null)
            {
                main = new Main();
                main.Show();
            }
            return main.Controls.OfType<SplitContainer>().Single();
        }

        /// <summary>
        /// Lets the windows the test opened finish painting: the runner aborts the UI thread at the
        /// end, and an abort in the middle of a paint hangs the unload.
        /// </summary>
        private static void Settle()
        {
            // The half second is measured on the wall clock and waited out through UI.WaitFor.
            DateTime end = DateTime.Now.AddMilliseconds(500);
            UI.WaitFor(() => DateTime.Now > end);
        }

        private static UserControlClone Hub(SplitContainer split)
        {
            // Every call builds a new hub, so a hub reference taken earlier in a test is no longer
            // the page after Hub runs again.
            new Navigation(split, null, null, "").OpenQuickStart();
            return (UserControlClone)split.Panel2.Controls[0];
        }

        private static void Click(Control parent, string name)
        {
            UI.Find<Button>(parent, name).PerformClick();
        }

        [Fact]
        public void SettingChangedInCloneSettingIsSavedAndSentByTheNextClone()
        {
            // Config.ini beside the test binaries; its content is saved here and written back in
            // finally.
            string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Config.ini");
            string before = File.ReadAllText(ini);
            // The known values match the checks at 570: CHK_SETTING1=1 shows quick ticked,
            // CHK_SETTING2=7 shows save as 7 and CHK_SETTING4=0 shows exctemp unticked.
            File.WriteAllText(ini, "[Start]\nProductType=0\nProductLanguage=409\nFsMain_FirstStart=true\n[Setting]\nCHK_SETTING1=1\nCHK_SETTING2=7\nCHK_SETTING3=1\nCHK_SETTING4=0\nCHK_SETTING5=1\nCHK_SETTING6=1\n");
            try
            {
                UI.Run(() =>
                {
                    Program.registerInfo.ProductType = "0";
                    SplitContainer split = OpenMain();
                    UserControlClone hub = Hub(split);
                    UI.OnDialog<CloneSetting>(f =>
                    {
                        UI.Find<CheckBox>(f, "chk_Exctemp").Checked = true;
                        Click(f, "btn_Cancel");
                    });
                    Click(hub, "Btn_Setting");
                    // Cancel writes nothing, so CHK_SETTING4 is still 0.
                    Assert.Contains("CHK_SETTING4=0", File.ReadAllText(ini));

                    // The starting values are the opposite of the expected ones, so the assertion
                    // fails if the handler never runs.
                    bool quick = false, exctemp = true;
                    decimal save = 0;
                    UI.OnDialog<CloneSetting>(f =>
                    {
                        quick = UI.Find<CheckBox>(f, "chk_Quick").Checked;
                        exctemp = UI.Find<CheckBox>(f, "chk_Exctemp").Checked;
                        save = UI.Find<NumericUpDown>(f, "num_Save").Value;
                        UI.Find<CheckBox>(f, "chk_Quick").Checked = false;
                        UI.Find<CheckBox>(f, "chk_Exctemp").Checked = true;
                        UI.Find<NumericUpDown>(f, "num_Save").Value = 3;
                        Click(f, "btn_OK");
                    });
                    Click(hub, "Btn_Setting");
                    Assert.True(quick && !exctemp && save == 7, "the dialog does not show the stored settings");
                    string saved = File.ReadAllText(ini);
                    // Quick off gives CHK_SETTING1=0, save 3 gives CHK_SETTING2=3 and exctemp on
                    // gives CHK_SETTING4=1; the other keys and the Start section keep their
                    // values.
                    foreach (string line in new[] { "CHK_SETTING1=0", "CHK_SETTING2=3", "CHK_SETTING3=1", "CHK_SETTING4=1", "CHK_SETTING5=1", "CHK_SETTING6=1", "FsMain_FirstStart=true" })
                    {
                        Assert.Contains(line, saved);
                    }

                    CloneRecorder engine = new CloneRecorder();
                    LoadMain.efbComOcx = engine;
                    // The mirror pages' statics are set to fixed values before the progress page
                    // is built.
                    RescoureSelectDiskDetailClone.mirrorFlag = 0;
                    RescoureMirrorCloneSetting.projdetail = new PorjDetail();
                    split.Panel2.Controls.Clear();
                    split.Panel2.Controls.Add(new CloneProgressControl(split, new diskDetailResize()));
                    UI.WaitFor(() => engine.CloneRequest != null);
                    // The request carries the saved choices: exctemp 1 and quick 0.
                    Assert.Contains("<exctemp>1</exctemp>", engine.CloneRequest);
                    Assert.Contains("<quick>0</quick>", engine.CloneRequest);
                    Main.runAppliction = true;
                    split.Parent.Controls["panel2"].Controls["menuStrip1"].Enabled = true;
                    // Disposed here: its Dispose waits for the finalizers, which hangs at unload.
                    split.Panel2.Controls[0].Dispose();
                    // Puts a plain engine back so the recorder is not used after this test.
                    LoadMain.efbComOcx = new AxEasyUILib.AxEasyUI();
                    Hub(split);
                    Settle();
                });
            }
            finally
            {
                File.WriteAllText(ini, before);
            }
        }

        /// <summary>
        /// With ProductType "1" no entry is wired: the dialog handlers registered first are still
        /// waiting when the entries are clicked again with ProductType "0".
        /// </summary>
        [Fact]
        public void HubEntriesOpenTheirPageOrDialogOnlyForProductTypeZero()
        {
            UI.Run(() =>
            {
                SplitContainer split = OpenMain();
                Type opened = null;
                string bootText = null;
                // Both handlers are registered before the ProductType "1" round, so they remain
                // pending until the "0" round opens the dialogs.
                UI.OnDialog<CloneSetting>(f => { opened = f.GetType(); f.Close(); });
                UI.OnDialog<BootProblems>(f =>
                {
                    opened = f.GetType();
                    bootText = UI.Find<Label>(f, "lbl_Context").Text;
                    Click(f, "btn_Close");
                });
                // The first four entries match the pages array by index; the last two open
                // dialogs.
                string[] entries = { "Btn_DC", "Btn_Mrr", "Btn_VM", "Btn_Logs", "Btn_Setting", "Btn_Problems" };
                try
                {
                    Program.registerInfo.ProductType = "1";
                    UserControlClone hub = Hub(split);
                    foreach (string entry in entries)
                    {
                        Click(hub, entry);
                    }
                    // With ProductType "1", no entry replaced the hub or opened a dialog.
                    Assert.Same(hub, split.Panel2.Controls[0]);
                    Assert.Null(opened);
                }
                finally
                {
                    // Restored even on failure, so the rest of this test and later tests run with
                    // "0".
                    Program.registerInfo.ProductType = "0";
                }

                UserControlClone home = Hub(split);
                Click(home, "Btn_Setting");
                Assert.Equal(typeof(CloneSetting), opened);
                Click(home, "Btn_Problems");
                Assert.Equal(typeof(BootProblems), opened);
                Assert.Equal(ReadXmlSource.ReadNodeString(1, "Boot_Problems_Title_Context"), bootText);
                Assert.Same(home, split.Panel2.Controls[0]);

                Type[] pages = { typeof(CloneDrive), typeof(RescoureMirrorCloneSetting), typeof(ConvertVirtualMachineType), typeof(ViewLog) };
                // Each entry replaces the hub, so a new hub is opened for every iteration.
                for (int i = 0; i < pages.Length; i++)
                {
                    Click(Hub(split), entries[i]);
                    Assert.IsType(pages[i], split.Panel2.Controls[0]);
                }
                // Opening the mirror page can leave mirrorFlag set, so it is put back to 0.
                RescoureSelectDiskDetailClone.mirrorFlag = 0;
                Settle();
            });
        }

        /// <summary>
        /// The hub's buy notice opens the purchase dialog; its link starts no browser here (the
        /// failure is logged) and the copy stays unregistered. ProductGuid is read around the link
        /// alone: other test classes share the UI thread and set it while a dialog pumps messages.
        /// </summary>
        [Fact]
        public void BuyNowShowsThePurchaseTextAndLeavesTheCopyUnpaid()
        {
            UI.Run(() =>
            {
                SplitContainer split = OpenMain();
                UserControlClone hub = Hub(split);
                // Both start as null, so the assertions fail if the dialog handler never runs.
                string text = null, guid = null;
                UI.OnDialog<MessageBuyNow>(f =>
                {
                    text = UI.Find<Label>(f, "lbl_Context").Text;
                    // Set just before the link, so the value read right after it shows only what
                    // the link did.
                    Program.registerInfo.ProductGuid = "0";
                    LinkClick(UI.Find<LinkLabel>(f, "link_Buy"));
                    guid = Program.registerInfo.ProductGuid;
                    Click(f, "btn_Close");
                });
                LinkClick(UI.Find<LinkLabel>(hub, "lbl_Buy"));
                Assert.Equal(ReadXmlSource.ReadNodeString(1, "Main_Buy_Context"), text);
                Assert.Equal("0", guid);
                Settle();
            });
        }

        private static void LinkClick(LinkLabel link)
        {
            // Links[0] is the label's first link; calling OnLinkClicked raises LinkClicked as a
            // click on it would.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }
    }
}
