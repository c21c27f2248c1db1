// Stand-in for the clone engine ActiveX control (EasyUI) and the registration service behind it.
// The native engine does not exist on these machines; this class answers the program's requests as
// the protocol in shared/PLAN.md describes. Registration (request 8) always refuses.
using System;
using System.Collections;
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
            XmlElement req = Parse(strRequest);
            switch (ulCmd)
            {
                case 38:
                    return "<xml><regid>0</regid><regtype>22</regtype><regversion>1.0</regversion></xml>";
                case 39:
                    return ReadSettings();
                case 40:
                    SaveSettings(req);
                    return "<xml><err>0</err></xml>";
                case 8:
                    // The registrar's stand-in: it never confirms a registration.
                    return "<xml><err>-8</err><reg>0</reg></xml>";
            }
            return "<xml><err>-1</err></xml>";
        }

        public void DoDispatch(uint ulCmd, string strRequest)
        {
            XmlElement req = Parse(strRequest);
            switch (ulCmd)
            {
                case 27:
                    Notify(27, TaskListXml());
                    break;
            }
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

        private string ReadSettings()
        {
            string xml = "<xml>";
            for (int i = 1; i <= 6; i++)
            {
                xml += "<CHK_SETTING" + i + ">" + Ini.Read("Setting", "CHK_SETTING" + i) + "</CHK_SETTING" + i + ">";
            }
            return xml + "<FsMain_FirstStart>" + Ini.Read("Start", "FsMain_FirstStart") + "</FsMain_FirstStart></xml>";
        }

        private void SaveSettings(XmlElement req)
        {
            foreach (XmlNode node in req.ChildNodes)
            {
                Ini.Write(node.Name == "FsMain_FirstStart" ? "Start" : "Setting", node.Name, node.InnerText);
            }
        }

        private string TaskListXml()
        {
            return "<xml></xml>";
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
