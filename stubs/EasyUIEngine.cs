// Stand-in for the clone engine ActiveX control (EasyUI) and the registration service behind it.
// The native engine does not exist on these machines; this class answers the program's requests as
// the protocol in shared/PLAN.md describes. Registration (request 8) always refuses.
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using System.Xml;
using EasyUILib;

namespace Stubs
{
    [ProgId("EASYUI.EasyUICtrl.1")]
    public partial class EasyUIEngine : _DEasyUI, IConnectionPointContainer, IConnectionPoint
    {
        private readonly Hashtable sinks = new Hashtable();
        private int nextCookie = 1;

        public string DoRequest(uint ulCmd, string strRequest)
        {
            MethodInfo method = Find(typeof(RequestAttribute), ulCmd);
            if (method == null)
            {
                return "<xml><err>-1</err></xml>";
            }
            return (string)method.Invoke(this, new object[] { Parse(strRequest) });
        }

        public void DoDispatch(uint ulCmd, string strRequest)
        {
            MethodInfo method = Find(typeof(DispatchAttribute), ulCmd);
            if (method != null)
            {
                method.Invoke(this, new object[] { Parse(strRequest) });
            }
        }

        /// <summary>
        /// The method of this engine that answers the command (see RequestAttribute).
        /// </summary>
        private MethodInfo Find(Type kind, uint cmd)
        {
            foreach (MethodInfo method in GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                CommandAttribute attr = (CommandAttribute)Attribute.GetCustomAttribute(method, kind);
                if (attr != null && attr.Cmd == cmd)
                {
                    return method;
                }
            }
            return null;
        }

        [Request(38)]
        private string RegistrationData(XmlElement req)
        {
            return "<xml><regid>0</regid><regtype>22</regtype><regversion>1.0</regversion></xml>";
        }

        /// <summary>
        /// The registrar's stand-in: it never confirms a registration.
        /// </summary>
        [Request(8)]
        private string Register(XmlElement req)
        {
            return "<xml><err>-8</err><reg>0</reg></xml>";
        }

        /// <summary>
        /// Sends an event to every advised sink from a worker thread, as the engine does.
        /// </summary>
        protected void Notify(uint ulCmd, string strEvent)
        {
            ArrayList targets;
            lock (sinks)
            {
                targets = new ArrayList(sinks.Values);
            }
            ThreadPool.QueueUserWorkItem(delegate
            {
                foreach (_DEasyUIEvents sink in targets)
                {
                    sink.NotifyEvent(ulCmd, strEvent);
                }
            });
        }

        private static XmlElement Parse(string xml)
        {
            XmlDocument doc = new XmlDocument();
            if (!string.IsNullOrEmpty(xml))
            {
                doc.LoadXml(xml);
            }
            return doc.DocumentElement;
        }

        [Request(39)]
        private string ReadSettings(XmlElement req)
        {
            string xml = "<xml>";
            for (int i = 1; i <= 6; i++)
            {
                xml += "<CHK_SETTING" + i + ">" + Ini.Read("Setting", "CHK_SETTING" + i) + "</CHK_SETTING" + i + ">";
            }
            return xml + "<FsMain_FirstStart>" + Ini.Read("Start", "FsMain_FirstStart") + "</FsMain_FirstStart></xml>";
        }

        [Request(40)]
        private string SaveSettings(XmlElement req)
        {
            foreach (XmlNode node in req.ChildNodes)
            {
                Ini.Write(node.Name == "FsMain_FirstStart" ? "Start" : "Setting", node.Name, node.InnerText);
            }
            return "<xml><err>0</err></xml>";
        }

        /// <summary>
        /// PE start: nothing to answer.
        /// </summary>
        [Dispatch(62)]
        private void StartPE(XmlElement req)
        {
        }

        [Dispatch(27)]
        private void SendTaskList(XmlElement req)
        {
            Notify(27, TaskListXml());
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DEasyUIEvents).GUID)
            {
                throw new COMException("No such connection point", unchecked((int)0x80040200));
            }
            ppCP = this;
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(_DEasyUIEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            lock (sinks)
            {
                pdwCookie = nextCookie++;
                sinks[pdwCookie] = (_DEasyUIEvents)pUnkSink;
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (sinks)
            {
                sinks.Remove(dwCookie);
            }
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}

namespace Stubs
{
    internal abstract class CommandAttribute : Attribute
    {
        public readonly uint Cmd;

        protected CommandAttribute(uint cmd)
        {
            Cmd = cmd;
        }
    }

    /// <summary>
    /// Marks the engine method that answers DoRequest(cmd): string Method(XmlElement request).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class RequestAttribute : CommandAttribute
    {
        public RequestAttribute(uint cmd) : base(cmd)
        {
        }
    }

    /// <summary>
    /// Marks the engine method that handles DoDispatch(cmd): void Method(XmlElement request); it
    /// answers, if at all, through Notify.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class DispatchAttribute : CommandAttribute
    {
        public DispatchAttribute(uint cmd) : base(cmd)
        {
        }
    }
}
