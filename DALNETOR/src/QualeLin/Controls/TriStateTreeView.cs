using System;
using System.Drawing;
using System.Windows.Forms;

namespace QualeLin.Controls
{
    /// <summary>
    /// Tree whose nodes carry a box with three states, shown as the node's state image. A click on
    /// a box sets the node and all its children, then derives each parent from its children.
    /// </summary>
    public class TriStateTreeView : TreeView
    {
        public int CheckedImageIndex { get; set; }
        public int IndeterminateImageIndex { get; set; }
        public int UncheckedImageIndex { get; set; }

        /// <summary>
        /// True takes the boxes from ImageList at the three indices; false draws standard boxes.
        /// </summary>
        public bool UseCustomImages { get; set; }

        /// <summary>
        /// The TreeView's own boxes know only two states, so this hides the base property: the
        /// boxes are state images instead.
        /// </summary>
        public new bool CheckBoxes { get; set; }

        /// <summary>
        /// State image i is the box for CheckState i (Unchecked, Checked, Indeterminate). The
        /// designer has set every property by now.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!CheckBoxes)
            {
                return;
            }
            ImageList boxes = new ImageList();
            int[] custom = { UncheckedImageIndex, CheckedImageIndex, IndeterminateImageIndex };
            for (int i = 0; i < 3; i++)
            {
                Bitmap box = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(box))
                {
                    if (UseCustomImages)
                    {
                        g.DrawImage(ImageList.Images[custom[i]], 0, 0, 16, 16);
                    }
                    else if (i == 2)
                    {
                        ControlPaint.DrawMixedCheckBox(g, 1, 1, 13, 13, ButtonState.Checked);
                    }
                    else
                    {
                        ControlPaint.DrawCheckBox(g, 1, 1, 13, 13, i == 1 ? ButtonState.Checked : ButtonState.Normal);
                    }
                }
                boxes.Images.Add(box);
            }
            StateImageList = boxes;
        }

        /// <summary>
        /// A checked box unchecks; an unchecked or indeterminate one checks. Parents above a node
        /// without a box (a drive root) keep their state.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            TreeViewHitTestInfo hit = HitTest(e.X, e.Y);
            TriStateTreeNode node = hit.Node as TriStateTreeNode;
            if (e.Button == MouseButtons.Left && node != null && hit.Location == TreeViewHitTestLocations.StateImage)
            {
                SetTree(node, node.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked);
                for (TriStateTreeNode parent = node.Parent as TriStateTreeNode; parent != null && parent.CheckboxVisible; parent = parent.Parent as TriStateTreeNode)
                {
                    bool all = true, none = true;
                    foreach (TriStateTreeNode child in parent.Nodes)
                    {
                        all &= child.CheckState == CheckState.Checked;
                        none &= child.CheckState == CheckState.Unchecked;
                    }
                    parent.CheckState = all ? CheckState.Checked : none ? CheckState.Unchecked : CheckState.Indeterminate;
                }
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        private static void SetTree(TriStateTreeNode node, CheckState state)
        {
            node.CheckState = state;
            foreach (TriStateTreeNode child in node.Nodes)
            {
                SetTree(child, state);
            }
        }
    }

    public class TriStateTreeNode : TreeNode
    {
        private CheckState checkState;
        private bool checkboxVisible = true;

        public TriStateTreeNode(string text) : base(text)
        {
            ShowBox();
        }

        public TriStateTreeNode(string text, int imageIndex, int selectedImageIndex) : base(text, imageIndex, selectedImageIndex)
        {
            ShowBox();
        }

        /// <summary>
        /// FileBorwer marks folders and files alike; nothing reads it.
        /// </summary>
        public bool IsContainer { get; set; }

        public bool CheckboxVisible
        {
            get { return checkboxVisible; }
            set { checkboxVisible = value; ShowBox(); }
        }

        /// <summary>
        /// Setting it in code sets this node only; children and parents follow a click alone.
        /// </summary>
        public CheckState CheckState
        {
            get { return checkState; }
            set { checkState = value; ShowBox(); }
        }

        public new bool Checked
        {
            get { return checkState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        private void ShowBox()
        {
            StateImageIndex = checkboxVisible ? (int)checkState : -1;
        }
    }
}
