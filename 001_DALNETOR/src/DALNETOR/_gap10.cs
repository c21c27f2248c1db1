// Placeholder until issue 10 lands: replace with the real classes and delete this file.
namespace DALNETOR.UserControlFormNavigation
{
    public class ViewLog : System.Windows.Forms.UserControl { public ViewLog(System.Windows.Forms.SplitContainer panl) { } }
}
