// Placeholder until issue 4 lands: replace with the real classes and delete this file.
namespace DALNETOR.MessageForms
{
    public class MessageLoadFormWait : System.Windows.Forms.Form { }
    public class GPTMessageLink : System.Windows.Forms.Form { public GPTMessageLink(System.Collections.ArrayList arr) { } }
    public class CheckPassWord : System.Windows.Forms.Form { public CheckPassWord(System.Collections.ArrayList arr) { } }
}
namespace DALNETOR
{
    public class RescoureDiskDetail : System.Windows.Forms.UserControl { public RescoureDiskDetail(System.Windows.Forms.SplitContainer panl, diskDetailResize diskDetail) { } }
}
