// Placeholder until issue 7 lands: replace with the real classes and delete this file.
namespace DALNETOR
{
    public class RescoureMirrorCloneSetting : System.Windows.Forms.UserControl
    {
        public static PorjDetail projdetail = new PorjDetail();
        public RescoureMirrorCloneSetting(System.Windows.Forms.SplitContainer panl) { }
        public RescoureMirrorCloneSetting(System.Windows.Forms.SplitContainer panl, string falg) { }
        public static void InializeDefaultValue() { }
    }
}
namespace DALNETOR.UserControlSchedule
{
    public class DailyControl : System.Windows.Forms.UserControl { public DailyControl(PorjDetail p) { } }
    public class OneTimeControl : System.Windows.Forms.UserControl { public OneTimeControl(PorjDetail p) { } }
}
namespace DALNETOR.UserControlTools
{
    public class AdminLogin : System.Windows.Forms.Form { public string UserName, Password, ErrorMsg; }
}
