using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DALNETOR.Tests
{
    /// <summary>
    /// Runs test code on one UI thread with a message loop, as the program's own thread, and
    /// answers the modal dialogs that the code under test opens.
    /// </summary>
    public static class UI
    {
        private static Control invoker;

        static UI()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Control created = null;
            Thread thread = new Thread(() =>
            {
                created = new Control();
                IntPtr handle = created.Handle;
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            invoker = created;
            // The loop ends before the runtime shuts down, which otherwise aborts the thread
            // inside X11 calls and may hang the process.
            AppDomain.CurrentDomain.ProcessExit += delegate
            {
                invoker.BeginInvoke((MethodInvoker)Application.ExitThread);
                thread.Join(5000);
            };
        }

        public static void Run(Action action)
        {
            Exception error = null;
            invoker.Invoke((MethodInvoker)delegate
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// Pumps messages until the condition holds; fails after the timeout.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int timeoutMs = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    throw new TimeoutException("condition not met");
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Once a form of type T is open, hands it to answer (which clicks or closes it).
        /// </summary>
        public static void OnDialog<T>(Action<T> answer) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    timer.Stop();
                    answer(form);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Clicks the message box button that gives result.
        /// </summary>
        public static void Press(DialogResult result)
        {
            OnDialog<CYMessageBox>(box => ((Button)box.Controls.Find("btn_" + result, true)[0]).PerformClick());
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }
    }
}
