// Placeholder until issue 3 lands: replace with the real classes and delete this file.
namespace DALNETOR.MessageForms
{
    public class CloneSetting : System.Windows.Forms.Form { }
    public class BootProblems : System.Windows.Forms.Form { }
    public class MessageBuyNow : System.Windows.Forms.Form { public MessageBuyNow(System.Windows.Forms.SplitContainer panl) { } }
}
