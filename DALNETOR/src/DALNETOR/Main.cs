/*
 * Main is the main window, built once at start-up. Main_Load reads the product title, translates
 * the two menu items, puts the task list in Panel1 and has Navigation show the clone hub in
 * Panel2. Home shows the hub again, and Exit closes the window. The static fields are shared with
 * the dialogs: they read porjTitle for their caption and mainUI for their icon, so they expect
 * Main to have been built and loaded.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DALNETOR.Controler;

namespace DALNETOR
{
    /// <summary>
    /// 主界面: the menu bar (panel2 with menuStrip1) over a SplitContainer whose Panel1 lists the
    /// clone tasks and whose Panel2 hosts one page at a time.
    /// </summary>
    public class Main : Form
    {
        /// <summary>
        /// Stays empty until Main_Load fills it, so a message box shown before then has a blank
        /// caption.
        /// </summary>
        public static string porjTitle = "";
        /// <summary>
        /// The number format of the engine's sizes, such as "500.00GB".
        /// </summary>
        public static CultureInfo culture = CultureInfo.InvariantCulture;
        /// <summary>
        /// Set by the constructor and cleared when the window closes.
        /// </summary>
        public static Main mainUI;
        /// <summary>
        /// False while a clone task runs.
        /// </summary>
        public static bool runAppliction = true;

        private Panel panel2;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem menu_Home;
        private ToolStripMenuItem menu_Exit;
        private SplitContainer splitContainer1;

        public Main()
        {
            InitializeComponent();
            mainUI = this;
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // ProductType "2" picks the PE product name from resource table 4; any other value
            // picks the normal name.
            porjTitle = ReadXmlSource.ReadNodeString(4, Program.registerInfo.ProductType == "2" ? "ABOUT_PRODUCT_NAME_PE" : "ABOUT_PRODUCT_NAME");
            this.Text = porjTitle;
            menu_Home.Text = ReadXmlSource.ReadNodeString(1, "Main_Home");
            menu_Exit.Text = ReadXmlSource.ReadNodeString(1, "Main_Exit");
            // The task list goes into Panel1 before the hub opens, so Panel1 is already filled
            // when the first page shows.
            splitContainer1.Panel1.Controls.Add(new UserControlForm.LeftItemExplorerBarServer(splitContainer1) { Dock = DockStyle.Fill });
            // Both timers are null, so Navigation stops nothing here; it only clears Panel2 and
            // adds a new UserControlClone.
            new Navigation(splitContainer1, null, null, "").OpenQuickStart();
        }

        private void menu_Home_Click(object sender, EventArgs e)
        {
            // Any page open in Panel2, a wizard step included, is dropped together with what was
            // entered in it.
            new Navigation(splitContainer1, null, null, "").OpenQuickStart();
        }

        private void menu_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The splash stays hidden behind this window, so closing it ends the program.
        /// </summary>
        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            mainUI = null;
            Application.Exit();
        }

        /// <summary>
        /// splitContainer1 is added before panel2. Docking starts with the last control added, so
        /// panel2 takes the top 26 pixels and the split container fills the rest. FixedPanel keeps
        /// the 200-pixel task list fixed when the window is resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menu_Home = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menu_Home, this.menu_Exit });
            this.menuStrip1.Name = "menuStrip1";
            this.menu_Home.Name = "menu_Home";
            this.menu_Home.Click += new System.EventHandler(this.menu_Home_Click);
            this.menu_Exit.Name = "menu_Exit";
            this.menu_Exit.Click += new System.EventHandler(this.menu_Exit_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.menuStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(900, 26);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Size = new System.Drawing.Size(900, 614);
            this.splitContainer1.SplitterDistance = 200;
            // 
            // Main
            // 
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel2);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Main_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
