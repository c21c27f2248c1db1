// Part of the clone engine stand-in: the log request (CY_COMMAND.LOG_QUERY, 50), answered with
// every log entry the store keeps (EasyUIEngine.Clone.cs adds them as runs start and end).
using System.Xml;

namespace Stubs
{
    public partial class EasyUIEngine
    {
        [Request(50)]
        private string QueryLogs(XmlElement req)
        {
            return Entries("<xml><err>0</err>", "log");
        }
    }
}
