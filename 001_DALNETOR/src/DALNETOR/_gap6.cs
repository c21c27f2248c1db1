// Placeholder until issue 6 lands: replace with the real classes and delete this file.
namespace DALNETOR.MessageForm
{
    public class FileExclusions : System.Windows.Forms.Form { public FileExclusions(System.Collections.ArrayList excludeList, diskDetailResize diskDetail) { } }
}
namespace QualeLin.Controls
{
    public class TriStateTreeView : System.Windows.Forms.TreeView
    {
        public int CheckedImageIndex { get; set; }
        public int IndeterminateImageIndex { get; set; }
        public int UncheckedImageIndex { get; set; }
        public bool UseCustomImages { get; set; }
    }
    public class TriStateTreeNode : System.Windows.Forms.TreeNode
    {
        public TriStateTreeNode(string text) : base(text) { }
        public TriStateTreeNode(string text, int imageIndex, int selectedImageIndex) : base(text, imageIndex, selectedImageIndex) { }
        public bool IsContainer { get; set; }
        public bool CheckboxVisible { get; set; }
        public System.Windows.Forms.CheckState CheckState { get; set; }
    }
}
