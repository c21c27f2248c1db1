using System.Drawing;
using System.Windows.Forms;
using DALNETOR.UserControlFormNavigation;

namespace DALNETOR.Controler
{
    /// <summary>
    /// 页面导航: stops the timers of the page it leaves and puts the start page in Panel2.
    /// </summary>
    public class Navigation
    {
        private SplitContainer panlControl;

        public Navigation(SplitContainer panl, Timer timer1, Timer timer2, string pageName)
        {
            panlControl = panl;
            if (timer1 != null)
            {
                timer1.Stop();
            }
            if (timer2 != null)
            {
                timer2.Stop();
            }
        }

        /// <summary>
        /// 打开克隆首页
        /// </summary>
        public void OpenQuickStart()
        {
            panlControl.Panel2.Controls.Clear();
            UserControlClone clone = new UserControlClone(panlControl);
            clone.Dock = DockStyle.Fill;
            clone.Location = new Point(0, 0);
            panlControl.Panel2.Controls.Add(clone);
        }

        public void EnableControl()
        {
            panlControl.Panel1.Enabled = true;
        }
    }
}
