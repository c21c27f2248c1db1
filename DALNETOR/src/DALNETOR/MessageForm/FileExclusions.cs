/*
 * FileExclusions edits a list of excluded paths that it borrows from the caller. Load copies that
 * list into the list box. Add opens MessageFileBrower and merges the paths it returns, skipping
 * any already listed. Remove drops the selected row. Only OK changes the caller's list, and it
 * does so in place, so the caller sees the result through the same reference it passed in.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DALNETOR.FileShredder;
using DALNETOR.MessageForms;

namespace DALNETOR.MessageForm
{
    /// <summary>
    /// Edits the paths a normal clone leaves out. The list box holds a working copy: OK writes it
    /// back into the caller's list and returns Yes, Cancel leaves that list as it was and returns No.
    /// </summary>
    public class FileExclusions : Form
    {
        private IContainer components;
        /// <summary>
        /// The caller's own ArrayList, not a copy. It is cleared and refilled by Btn_OK_Click only.
        /// </summary>
        private ArrayList excludeList;
        private diskDetailResize diskDetail;
        private Label lbl_Title;
        private Label lbl_Node;
        private ListBox lst_Exclude;
        private Button btn_Add;
        private Button btn_Remove;
        private Button Btn_OK;
        private Button btn_Cancel;
        private Label label3;
        private Label label4;

        public FileExclusions(ArrayList excludeList, diskDetailResize diskDetail)
        {
            InitializeComponent();
            this.excludeList = excludeList;
            this.diskDetail = diskDetail;
            this.Text = Main.porjTitle;
            // Main.mainUI must be set, so this dialog can only be opened while the main window
            // exists.
            this.Icon = Main.mainUI.Icon;
        }

        private void FileExclusions_Load(object sender, EventArgs e)
        {
            lbl_Title.Text = ReadXmlSource.ReadNodeString(1, "Backup_FileExclusions_Title");
            lbl_Node.Text = ReadXmlSource.ReadNodeString(1, "Backup_FileExclusions_Node");
            btn_Add.Text = ReadXmlSource.ReadNodeString(1, "Backup_FileExclusions_Add");
            btn_Remove.Text = ReadXmlSource.ReadNodeString(1, "Backup_FileExclusions_Remove");
            Btn_OK.Text = ReadXmlSource.ReadNodeString(1, "Button_OK");
            btn_Cancel.Text = ReadXmlSource.ReadNodeString(1, "Button_Cancel");
            // ToArray copies the items, so adding or removing rows leaves excludeList alone until
            // OK.
            lst_Exclude.Items.AddRange(excludeList.ToArray());
        }

        /// <summary>
        /// The picker leaves the ticked paths in the static FileBorwer.arraylist, and closing it
        /// by its close image leaves the last result there, so the list is emptied first.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            FileBorwer.arraylist.Clear();
            new MessageFileBrower(diskDetail).ShowDialog();
            foreach (string path in FileBorwer.arraylist)
            {
                // Items.Contains compares strings exactly, so the same path in different letter
                // case is added twice.
                if (!lst_Exclude.Items.Contains(path))
                {
                    lst_Exclude.Items.Add(path);
                }
            }
        }

        private void btn_Remove_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no row is selected, and then the click does nothing.
            if (lst_Exclude.SelectedIndex >= 0)
            {
                lst_Exclude.Items.RemoveAt(lst_Exclude.SelectedIndex);
            }
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // Clearing first makes the caller's list match the list box exactly, in the same
            // order, removals included.
            excludeList.Clear();
            excludeList.AddRange(lst_Exclude.Items);
            DialogResult = DialogResult.Yes;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btn_Cancel has no Click handler. Its DialogResult of No closes the form, and
        /// CancelButton also sends Esc to it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FileExclusions));
            this.lbl_Title = new Label();
            this.lbl_Node = new Label();
            this.lst_Exclude = new ListBox();
            this.btn_Add = new Button();
            this.btn_Remove = new Button();
            this.Btn_OK = new Button();
            this.btn_Cancel = new Button();
            this.label3 = new Label();
            this.label4 = new Label();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Font = new Font("Tahoma", 15F, FontStyle.Bold);
            this.lbl_Title.ForeColor = Color.FromArgb(49, 101, 182);
            this.lbl_Title.Location = new Point(15, 4);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new Size(450, 28);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_Node
            // 
            this.lbl_Node.Font = new Font("Arial", 9F);
            this.lbl_Node.Location = new Point(17, 36);
            this.lbl_Node.Name = "lbl_Node";
            this.lbl_Node.Size = new Size(448, 20);
            this.lbl_Node.TabIndex = 1;
            // 
            // lst_Exclude
            // 
            this.lst_Exclude.Font = new Font("Arial", 9F);
            this.lst_Exclude.HorizontalScrollbar = true;
            this.lst_Exclude.Location = new Point(19, 62);
            this.lst_Exclude.Name = "lst_Exclude";
            this.lst_Exclude.Size = new Size(352, 230);
            this.lst_Exclude.TabIndex = 2;
            // 
            // btn_Add
            // 
            this.btn_Add.BackgroundImage = (Image)resources.GetObject("btn_Add.BackgroundImage");
            this.btn_Add.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_Add.FlatAppearance.BorderSize = 0;
            this.btn_Add.FlatStyle = FlatStyle.Flat;
            this.btn_Add.Font = new Font("Arial", 9F);
            this.btn_Add.ForeColor = Color.White;
            this.btn_Add.Location = new Point(387, 62);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new Size(75, 24);
            this.btn_Add.TabIndex = 3;
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new EventHandler(this.btn_Add_Click);
            this.btn_Add.MouseEnter += new EventHandler(Controler.ButtonImage.Btn_MouseEnter);
            this.btn_Add.MouseLeave += new EventHandler(Controler.ButtonImage.Btn_MouseLeave);
            // 
            // btn_Remove
            // 
            this.btn_Remove.BackgroundImage = (Image)resources.GetObject("btn_Remove.BackgroundImage");
            this.btn_Remove.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_Remove.FlatAppearance.BorderSize = 0;
            this.btn_Remove.FlatStyle = FlatStyle.Flat;
            this.btn_Remove.Font = new Font("Arial", 9F);
            this.btn_Remove.ForeColor = Color.White;
            this.btn_Remove.Location = new Point(387, 94);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new Size(75, 24);
            this.btn_Remove.TabIndex = 4;
            this.btn_Remove.UseVisualStyleBackColor = true;
            this.btn_Remove.Click += new EventHandler(this.btn_Remove_Click);
            this.btn_Remove.MouseEnter += new EventHandler(Controler.ButtonImage.Btn_MouseEnter);
            this.btn_Remove.MouseLeave += new EventHandler(Controler.ButtonImage.Btn_MouseLeave);
            // 
            // Btn_OK
            // 
            this.Btn_OK.BackgroundImage = (Image)resources.GetObject("Btn_OK.BackgroundImage");
            this.Btn_OK.BackgroundImageLayout = ImageLayout.Stretch;
            this.Btn_OK.FlatAppearance.BorderSize = 0;
            this.Btn_OK.FlatStyle = FlatStyle.Flat;
            this.Btn_OK.Font = new Font("Tahoma", 9F);
            this.Btn_OK.ForeColor = Color.White;
            this.Btn_OK.Location = new Point(300, 314);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new Size(75, 24);
            this.Btn_OK.TabIndex = 5;
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new EventHandler(this.Btn_OK_Click);
            this.Btn_OK.MouseEnter += new EventHandler(Controler.ButtonImage.Btn_MouseEnter);
            this.Btn_OK.MouseLeave += new EventHandler(Controler.ButtonImage.Btn_MouseLeave);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackgroundImage = (Image)resources.GetObject("btn_Cancel.BackgroundImage");
            this.btn_Cancel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_Cancel.DialogResult = DialogResult.No;
            this.btn_Cancel.FlatAppearance.BorderSize = 0;
            this.btn_Cancel.FlatStyle = FlatStyle.Flat;
            this.btn_Cancel.Font = new Font("Tahoma", 9F);
            this.btn_Cancel.ForeColor = Color.White;
            this.btn_Cancel.Location = new Point(387, 314);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(75, 24);
            this.btn_Cancel.TabIndex = 6;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.MouseEnter += new EventHandler(Controler.ButtonImage.Btn_MouseEnter);
            this.btn_Cancel.MouseLeave += new EventHandler(Controler.ButtonImage.Btn_MouseLeave);
            // 
            // label3
            // 
            this.label3.BackColor = Color.FromArgb(223, 223, 223);
            this.label3.Location = new Point(0, 304);
            this.label3.Name = "label3";
            this.label3.Size = new Size(480, 1);
            this.label3.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.BackColor = Color.FromArgb(240, 240, 240);
            this.label4.Location = new Point(0, 305);
            this.label4.Name = "label4";
            this.label4.Size = new Size(480, 42);
            this.label4.TabIndex = 8;
            // 
            // FileExclusions
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.White;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(478, 346);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btn_Remove);
            this.Controls.Add(this.btn_Add);
            this.Controls.Add(this.lst_Exclude);
            this.Controls.Add(this.lbl_Node);
            this.Controls.Add(this.lbl_Title);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileExclusions";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.FileExclusions_Load);
            this.ResumeLayout(false);
        }
    }
}
