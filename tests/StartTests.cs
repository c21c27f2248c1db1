/*
 * Starts the program in two ways and checks its start-up path. The first test runs a copied build
 * as a separate mono process against a nearly empty Config.ini, then reads back the settings it
 * saved. The other two run in-process on the shared UI thread: one builds Main directly, the other
 * drives the LoadMain splash's engine control. They share static state, such as
 * Program.registerInfo and LoadMain's fields.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DALNETOR.Tests
{
    public class StartTests
    {
        [Fact]
        public void FirstStartSavesDefaultSettingsAndRefusedRegistrationEndsProgram()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dalnetor-start-" + Guid.NewGuid().ToString("N"));
            // cp -a copies the whole build output, so the run writes its Config.ini into a
            // throwaway directory and not into the test's own.
            Process.Start("cp", "-a \"" + AppDomain.CurrentDomain.BaseDirectory + "\" \"" + dir + "\"").WaitForExit();
            // An empty [Setting] section means every setting the program writes afterwards comes
            // from its own defaults.
            File.WriteAllText(Path.Combine(dir, "Config", "Config.ini"), "[Start]\nProductType=0\nProductLanguage=409\n[Setting]\n");

            ProcessStartInfo info = new ProcessStartInfo("mono", "DALNETOR.exe");
            info.WorkingDirectory = dir;
            info.UseShellExecute = false;
            using (Process process = Process.Start(info))
            {
                // WaitForExit returns false on timeout, so a program left waiting on a window
                // fails here instead of hanging the test.
                Assert.True(process.WaitForExit(60000), "the program did not end");
                Assert.Equal(0, process.ExitCode);
            }
            string ini = File.ReadAllText(Path.Combine(dir, "Config", "Config.ini"));
            Assert.Contains("FsMain_FirstStart=true", ini);
            Assert.Contains("CHK_SETTING2=5", ini);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void MainOpensBehindTheCheckWithMenuAndSplitPanels()
        {
            UI.Run(() =>
            {
                // ProductGuid "1" is the registered state that the task tests also use to put Main
                // behind the check.
                Program.registerInfo.ProductGuid = "1";
                LoadMain.efbComOcx = new AxEasyUILib.AxEasyUI();
                Main main = new Main();
                main.Show();
                Assert.Equal(ReadXmlSource.ReadNodeString(4, "ABOUT_PRODUCT_NAME"), main.Text);
                Assert.NotEqual("", main.Text);
                Assert.IsType<MenuStrip>(main.Controls["panel2"].Controls["menuStrip1"]);
                Assert.Single(main.Controls.OfType<SplitContainer>());
                // The fresh engine instance must already answer request 38 with a regtype element.
                Assert.Contains("<regtype>", LoadMain.efbComOcx.DoRequest(38, "<xml></xml>"));
            });
        }

        [Fact]
        public void LaterTaskListDoesNotOpenASecondMain()
        {
            UI.Run(() =>
            {
                LoadMain splash = new LoadMain();
                AxEasyUILib.AxEasyUI engine = (AxEasyUILib.AxEasyUI)splash.Controls["axEasyUI1"];
                // The count is taken before dispatch 27, so any Main the dispatch opens raises it
                // by one.
                int before = Application.OpenForms.OfType<Main>().Count();
                engine.DoDispatch(27, "<xml></xml>");
                UI.WaitFor(() => LoadMain.getCloneDiskJob != null);
                DateTime end = DateTime.Now.AddSeconds(2);
                // Messages are pumped for two more seconds, so a Main opened late still shows up
                // in the count.
                UI.WaitFor(() => DateTime.Now > end);
                Assert.Equal(before, Application.OpenForms.OfType<Main>().Count());
            });
        }
    }
}
