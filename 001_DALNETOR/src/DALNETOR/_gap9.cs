// Placeholder until issue 9 lands: replace with the real classes and delete this file.
namespace DALNETOR.UserControlForm
{
    public class LeftItemExplorerBarServer : System.Windows.Forms.UserControl
    {
        public static System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();
        public static int falg, deleteTaskFalg;
    }
}
namespace DALNETOR.UserControlTools
{
    public class DiskDetail : System.Windows.Forms.UserControl { public DiskDetail(string strXml, string diskID, int volumeNum, string diskName, CloneDetail cloneDetail, int falg) { } }
}
namespace DALNETOR.MessageForm
{
    public class MirrorCloneSetting : System.Windows.Forms.Form { public MirrorCloneSetting(CloneDetail cloneDetail) { } }
    public class ViewHistoryVersion : System.Windows.Forms.Form { public ViewHistoryVersion(string strXml, string diskID, int volumeNum, string diskName, CloneDetail cloneDetail) { } }
}
