// Placeholder until issue 5 lands: replace with the real classes and delete this file.
namespace WindowsFormsApplication1
{
    public class VolumeDetail
    {
        public string Letter, Label, IsUsb, IsActive, Name, TotalSize, IsSystem, FsType, Ptnum, DataSize, TotalSizeMB;
    }
    public class myReverserClass : System.Collections.IComparer { public int Compare(object x, object y) { return 0; } }
}
