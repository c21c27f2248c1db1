/*
 * Exposes a COM connection point's events as .NET event add/remove methods. The first add finds
 * the connection point through the container given to the constructor and starts a helper list.
 * Each added handler gets its own sink helper, which is advised to the connection point and keeps
 * its cookie. Removing the last helper releases the connection point, so a later add runs Init
 * again. add and remove lock on the instance.
 */
#pragma warning disable 1591
namespace EasyUILib
{



    //================================================================================
    // This class provides the Event Provider implementation of the 
    // '_DEasyUIEvents_Event' COM interface.
    //================================================================================
    internal sealed partial class _DEasyUIEvents_EventProvider : _DEasyUIEvents_Event, System.IDisposable
    {
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            // The sink interface's IID selects which connection point the container returns.
            System.Guid iid = typeof(_DEasyUIEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);

            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_NotifyEvent(_DEasyUIEvents_NotifyEventEventHandler handler)
        {
            lock (this)
            {
                // The connection point is null both before the first add and after the last
                // remove, so Init also rebuilds the helper list.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DEasyUIEvents_SinkHelper helper = new _DEasyUIEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie from Advise is kept because Unadvise needs it to detach this helper.
                helper.m_dwCookie = cookie;
                helper.m_NotifyEventDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_NotifyEvent(_DEasyUIEvents_NotifyEventEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int helperIndex, helperCount = m_aEventSinkHelpers.Count;
                    for (helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        _DEasyUIEvents_SinkHelper helper = (_DEasyUIEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        // Only the first helper whose delegate equals the handler is removed. A
                        // handler added twice needs two removes.
                        if (helper.m_NotifyEventDelegate != null && helper.m_NotifyEventDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(helperIndex);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // helperCount was read before RemoveAt, so 1 means the list is now
                            // empty. With two helpers, the count was 2 and the connection point
                            // stays.
                            if (helperCount == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        public _DEasyUIEvents_EventProvider(object connectionPointContainer)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
        }

        public void Dispose()
        {
            // Finalization is suppressed only after UnadviseAll returns.
            UnadviseAll();
            System.GC.SuppressFinalize(this);
        }
    }
}
