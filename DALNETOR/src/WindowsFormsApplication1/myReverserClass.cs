using System.Collections;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Orders VolumeDetail by partition number, highest first: the disk maps add one left-docked
    /// block per volume in this order, and the block added last docks leftmost, so the blocks
    /// show in disk order.
    /// </summary>
    public class myReverserClass : IComparer
    {
        public int Compare(object x, object y)
        {
            return int.Parse(((VolumeDetail)y).Ptnum).CompareTo(int.Parse(((VolumeDetail)x).Ptnum));
        }
    }
}
