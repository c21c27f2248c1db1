// Placeholder until issue 8 lands: replace with the real classes and delete this file.
namespace DALNETOR.ConsoleForms
{
    public class ConvertVirtualMachineType : System.Windows.Forms.UserControl
    {
        public ConvertVirtualMachineType(System.Windows.Forms.SplitContainer panl) { }
        public ConvertVirtualMachineType(System.Windows.Forms.SplitContainer panl, diskDetailResize diskDetail) { }
    }
    public class ConvertDiskORVirtualMachine : System.Windows.Forms.UserControl { public ConvertDiskORVirtualMachine(System.Windows.Forms.SplitContainer panl, diskDetailResize diskDetail) { } }
}
