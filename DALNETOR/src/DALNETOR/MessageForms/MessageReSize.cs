/*
 * A borderless modal dialog asks how a resized target volume should be cloned. It lays out its
 * controls in InitializeComponent and, on Load, fills in localized texts and a header image chosen
 * from the registration info. It then stores the current radio choice in the shared diskDetail
 * object and keeps it updated on every CheckedChanged. Continue and the close image return OK,
 * while Cancel closes without a result, so the caller reads Forcedisk from diskDetail after the
 * dialog returns. The button hover handlers swap background images loaded from disk.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DALNETOR.MessageForms {
	/// <summary>
	/// Dialog that asks how a resized target volume is cloned and writes the choice into
	/// diskDetail.CloneDetail.Forcedisk: "1" when rdo_node is checked, "0" when rdo_node2 is.
	/// </summary>
	public class MessageReSize : Form {
		private IContainer components;
		private Button btn_Continue;
		private Panel panel1;
		private Panel panel2;
		private Panel lbl_CloseImage;
		private Button btn_Cancel;
		private RadioButton rdo_node2;
		private RadioButton rdo_node;
		private Label label1;
		private diskDetailResize diskDetail;
		private SplitContainer panlControl;
		private ArrayList list = new ArrayList();

		protected override void Dispose(bool disposing) {
			// InitializeComponent never assigns components, so here it stays null and only
			// base.Dispose runs. The null check keeps this from throwing.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MessageReSize));
			this.btn_Continue = new Button();
			this.panel1 = new Panel();
			this.label1 = new Label();
			this.rdo_node2 = new RadioButton();
			this.rdo_node = new RadioButton();
			this.btn_Cancel = new Button();
			this.panel2 = new Panel();
			this.lbl_CloseImage = new Panel();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_Continue
			// 
			this.btn_Continue.BackgroundImage = (Image)resources.GetObject("btn_Continue.BackgroundImage");
			this.btn_Continue.BackgroundImageLayout = ImageLayout.Stretch;
			this.btn_Continue.FlatAppearance.BorderSize = 0;
			this.btn_Continue.FlatStyle = FlatStyle.Flat;
			this.btn_Continue.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btn_Continue.ForeColor = Color.White;
			this.btn_Continue.Location = new Point(313, 130);
			this.btn_Continue.Name = "btn_Continue";
			this.btn_Continue.Size = new Size(75, 24);
			this.btn_Continue.TabIndex = 3;
			this.btn_Continue.UseVisualStyleBackColor = true;
			this.btn_Continue.Click += new EventHandler(this.btn_Cancel_Click);
			this.btn_Continue.MouseEnter += new EventHandler(this.Btn_Next_MouseEnter);
			this.btn_Continue.MouseLeave += new EventHandler(this.Btn_Next_MouseLeave);
			// 
			// panel1
			// 
			this.panel1.BackColor = Color.White;
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.rdo_node2);
			this.panel1.Controls.Add(this.rdo_node);
			this.panel1.Controls.Add(this.btn_Cancel);
			this.panel1.Controls.Add(this.btn_Continue);
			this.panel1.Location = new Point(6, 33);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(486, 159);
			this.panel1.TabIndex = 18;
			// 
			// label1
			// 
			this.label1.Font = new Font("Arial", 9F);
			this.label1.Location = new Point(17, 10);
			this.label1.Name = "label1";
			this.label1.Size = new Size(458, 59);
			this.label1.TabIndex = 7;
			// 
			// rdo_node2
			// 
			this.rdo_node2.AutoSize = true;
			this.rdo_node2.Font = new Font("Arial", 9F);
			this.rdo_node2.Location = new Point(19, 99);
			this.rdo_node2.Name = "rdo_node2";
			this.rdo_node2.Size = new Size(95, 19);
			this.rdo_node2.TabIndex = 6;
			this.rdo_node2.TabStop = true;
			this.rdo_node2.Text = "radioButton2";
			this.rdo_node2.UseVisualStyleBackColor = true;
			this.rdo_node2.CheckedChanged += new EventHandler(this.rdo_node2_CheckedChanged);
			// 
			// rdo_node
			// 
			this.rdo_node.AutoSize = true;
			this.rdo_node.Checked = true;
			this.rdo_node.Font = new Font("Arial", 9F);
			this.rdo_node.Location = new Point(19, 77);
			this.rdo_node.Name = "rdo_node";
			this.rdo_node.Size = new Size(95, 19);
			this.rdo_node.TabIndex = 5;
			this.rdo_node.TabStop = true;
			this.rdo_node.Text = "radioButton1";
			this.rdo_node.UseVisualStyleBackColor = true;
			this.rdo_node.CheckedChanged += new EventHandler(this.rdo_node_CheckedChanged);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.BackgroundImage = (Image)resources.GetObject("btn_Cancel.BackgroundImage");
			this.btn_Cancel.BackgroundImageLayout = ImageLayout.Stretch;
			this.btn_Cancel.FlatAppearance.BorderSize = 0;
			this.btn_Cancel.FlatStyle = FlatStyle.Flat;
			this.btn_Cancel.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btn_Cancel.ForeColor = Color.White;
			this.btn_Cancel.Location = new Point(400, 130);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new Size(75, 24);
			this.btn_Cancel.TabIndex = 4;
			this.btn_Cancel.UseVisualStyleBackColor = true;
			this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click_1);
			// 
			// panel2
			// 
			this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
			this.panel2.Controls.Add(this.lbl_CloseImage);
			this.panel2.Location = new Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(701, 33);
			this.panel2.TabIndex = 78;
			// 
			// lbl_CloseImage
			// 
			this.lbl_CloseImage.BackgroundImageLayout = ImageLayout.Stretch;
			this.lbl_CloseImage.Cursor = Cursors.Hand;
			this.lbl_CloseImage.Location = new Point(443, 0);
			this.lbl_CloseImage.Name = "lbl_CloseImage";
			this.lbl_CloseImage.Size = new Size(48, 20);
			this.lbl_CloseImage.TabIndex = 16;
			this.lbl_CloseImage.Click += new EventHandler(this.btn_Cancel_Click);
			this.lbl_CloseImage.MouseLeave += new EventHandler(this.lbl_CloseImage_MouseLeave);
			this.lbl_CloseImage.MouseHover += new EventHandler(this.lbl_CloseImage_MouseHover);
			this.lbl_CloseImage.MouseMove += new MouseEventHandler(this.lbl_CloseImage_MouseMove);
			// 
			// MessageReSize
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(113, 165, 198);
			this.ClientSize = new Size(497, 199);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.FormBorderStyle = FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MessageReSize";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.MessageLink_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		public MessageReSize() {
			InitializeComponent();
			this.Text = Main.porjTitle;
			this.Icon = Main.mainUI.Icon;
		}

		/// <summary>
		/// The only constructor that sets diskDetail, which Load and both radio handlers write to.
		/// </summary>
		public MessageReSize(diskDetailResize diskDetail, SplitContainer panlControl) {
			InitializeComponent();
			this.Text = Main.porjTitle;
			this.Icon = Main.mainUI.Icon;
			this.diskDetail = diskDetail;
			this.panlControl = panlControl;
		}

		public MessageReSize(ArrayList textString) {
			InitializeComponent();
			this.Text = Main.porjTitle;
			this.Icon = Main.mainUI.Icon;
			this.list = textString;
		}

		/// <summary>
		/// Texts and the header image come from the product language and registration, so they are
		/// set here instead of in the designer.
		/// </summary>
		private void MessageLink_Load(object sender, EventArgs e) {
			// Unlike the button hover handlers, these image loads have no try/catch, so a missing
			// file throws out of Load.
			lbl_CloseImage.BackgroundImage = new Bitmap(Program.m_DMexePath + "Image\\\\tsclose.png");
			// A ProductGuid of "0" wins over ProductID, so the free header shows even when
			// ProductID is "22".
			if (Program.registerInfo.ProductGuid == "0") {
				// The path is built as exe path + resource\ + ProductLanguage + \Image\ + file
				// name, so a language folder named EN would give resource\EN\Image\bg-top_free.jpg
				// under Program.m_DMexePath.
				panel2.BackgroundImage = System.Drawing.Image.FromFile(Program.m_DMexePath + "resource\\" + Program.registerInfo.ProductLanguage + "\\Image\\bg-top_free.jpg");
			} else if (Program.registerInfo.ProductID == "22") {
				panel2.BackgroundImage = System.Drawing.Image.FromFile(Program.m_DMexePath + "resource\\" + Program.registerInfo.ProductLanguage + "\\Image\\bg-top_Workstation.jpg");
			} else {
				panel2.BackgroundImage = System.Drawing.Image.FromFile(Program.m_DMexePath + "resource\\" + Program.registerInfo.ProductLanguage + "\\Image\\bg-top_Server.jpg");
			}
			// All five texts are looked up by key with the same first argument, 1. They replace
			// the designer placeholders radioButton1 and radioButton2 and the empty label and
			// button texts.
			btn_Continue.Text = ReadXmlSource.ReadNodeString(1, "Button_Continue");
			label1.Text = ReadXmlSource.ReadNodeString(1, "Clone_Volume_Type_Format");
			btn_Cancel.Text = ReadXmlSource.ReadNodeString(1, "Button_Cancel");
			rdo_node.Text = ReadXmlSource.ReadNodeString(1, "Clone_Volume_Type_Format_Node");
			rdo_node2.Text = ReadXmlSource.ReadNodeString(1, "Clone_Volume_Type_Format_Node1");
			// rdo_node is checked before its CheckedChanged handler is attached, so no event fires
			// for the default. Forcedisk is synced here instead.
			if (rdo_node.Checked) {
				diskDetail.CloneDetail.Forcedisk = "1";
			} else {
				diskDetail.CloneDetail.Forcedisk = "0";
			}
		}

		private void Btn_Next_MouseEnter(object sender, EventArgs e) {
			Button button = sender as Button;
			// A missing hover image is logged and the button keeps its current background.
			try {
				// The hover image is read from disk on each MouseEnter rather than cached.
				// Btn_Next_MouseLeave restores the normal background the same way, so the two must
				// be wired as a pair.
				Controler.ButtonImage.Replace(button, System.Drawing.Image.FromFile(Program.m_DMexePath + "Image\\imageMain\\ButtonBG_Hover.png"));
			} catch (Exception) {
				Program.WriteLog(1, "Image lost:lost file " + Program.GetCurrentCodeFileName() + " lost line " + Program.GetCurrentCodeLineNumber());
			}
		}

		private void Btn_Next_MouseLeave(object sender, EventArgs e) {
			Button button = sender as Button;
			try {
				Controler.ButtonImage.Replace(button, System.Drawing.Image.FromFile(Program.m_DMexePath + "Image\\imageMain\\ButtonBG_Normal.png"));
			} catch (Exception) {
				Program.WriteLog(1, "Image lost:lost file " + Program.GetCurrentCodeFileName() + " lost line " + Program.GetCurrentCodeLineNumber());
			}
		}

		private void btn_Ok_Click(object sender, EventArgs e) {
			try {
				if (Program.registerInfo.ProductID == "22") {
					System.Diagnostics.Process.Start(ReadXmlSource.ReadNodeString(5, "TBRLink_ButNow"));
				} else {
					System.Diagnostics.Process.Start(ReadXmlSource.ReadNodeString(5, "TBRLink_ButNow_Server"));
				}
			} catch (Exception ex) {
				Program.WriteLog(2, this.Name + "-> Open vmware net:" + ex.Message + ex.StackTrace);
			}
		}

		/// <summary>
		/// Continue and the close image both end the dialog with OK.
		/// </summary>
		private void btn_Cancel_Click(object sender, EventArgs e) {
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void lbl_CloseImage_MouseMove(object sender, MouseEventArgs e) {
			// MouseMove can fire many times while the pointer stays over the panel, and each call
			// loads a fresh Bitmap from disk. MouseHover sets the same image, and MouseLeave puts
			// back tsclose.png.
			Controler.ButtonImage.Replace(lbl_CloseImage, new Bitmap(Program.m_DMexePath + "Image\\\\tsclose_2.png"));
		}

		private void lbl_CloseImage_MouseHover(object sender, EventArgs e) {
			Controler.ButtonImage.Replace(lbl_CloseImage, new Bitmap(Program.m_DMexePath + "Image\\\\tsclose_2.png"));
		}

		private void lbl_CloseImage_MouseLeave(object sender, EventArgs e) {
			Controler.ButtonImage.Replace(lbl_CloseImage, new Bitmap(Program.m_DMexePath + "Image\\\\tsclose.png"));
		}

		/// <summary>
		/// Closes without setting DialogResult, so a modal caller gets Cancel.
		/// </summary>
		private void btn_Cancel_Click_1(object sender, EventArgs e) {
			this.Close();
		}

		/// <summary>
		/// Switching options raises this and rdo_node2_CheckedChanged. Both write the same value,
		/// so their order does not matter.
		/// </summary>
		private void rdo_node_CheckedChanged(object sender, EventArgs e) {
			if (this.rdo_node.Checked) {
				diskDetail.CloneDetail.Forcedisk = "1";
			} else {
				diskDetail.CloneDetail.Forcedisk = "0";
			}
		}

		/// <summary>
		/// This handler mirrors rdo_node_CheckedChanged with the values swapped. Trace a click on
		/// rdo_node2: rdo_node becomes unchecked, so its handler writes "0", and rdo_node2 becomes
		/// checked, so this handler also writes "0". Both paths end with Forcedisk = "0".
		/// </summary>
		private void rdo_node2_CheckedChanged(object sender, EventArgs e) {
			if (rdo_node2.Checked) {
				diskDetail.CloneDetail.Forcedisk = "0";
			} else {
				diskDetail.CloneDetail.Forcedisk = "1";
			}
		}
	}
}
