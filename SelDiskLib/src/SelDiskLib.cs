/*
 * Declares the disk picker's request and event interfaces and the sink that receives its events.
 * Each sink helper forwards a notification to its one delegate and keeps the cookie Advise
 * returned for it. UnadviseAll later passes that cookie back to disconnect every helper still in
 * the provider's list.
 */
using System;
using System.Runtime.InteropServices;

namespace SelDiskLib
{
    /// <summary>
    /// The disk picker control's request interface.
    /// </summary>
    public interface _DSelDisk
    {
        string DoRequest(uint ulCmd, string strRequest);
    }

    /// <summary>
    /// The disk picker's event interface; its connection point is found by this interface's GUID.
    /// </summary>
    [Guid("655D5013-9EEE-440A-AF6A-C80CA803A583")]
    public interface _DSelDiskEvents
    {
        void NotifyEvent(uint ulCmd, string strEvent);
    }

    public delegate void _DSelDiskEvents_NotifyEventEventHandler(uint ulCmd, string strEvent);

    public interface _DSelDiskEvents_Event
    {
        void add_NotifyEvent(_DSelDiskEvents_NotifyEventEventHandler handler);
        void remove_NotifyEvent(_DSelDiskEvents_NotifyEventEventHandler handler);
    }

    internal sealed class _DSelDiskEvents_SinkHelper : _DSelDiskEvents
    {
        public _DSelDiskEvents_NotifyEventEventHandler m_NotifyEventDelegate;
        public int m_dwCookie;

        public void NotifyEvent(uint ulCmd, string strEvent)
        {
            // An event that reaches a sink before its delegate is set is dropped.
            if (m_NotifyEventDelegate != null)
            {
                m_NotifyEventDelegate(ulCmd, strEvent);
            }
        }
    }

    internal sealed partial class _DSelDiskEvents_EventProvider
    {
        private void UnadviseAll()
        {
            lock (this)
            {
                // Both fields are null before the first handler is added and after the last one is
                // removed, so nothing is unadvised then. Clearing them lets a later
                // add_NotifyEvent start over through Init.
                if (m_ConnectionPoint != null && m_aEventSinkHelpers != null)
                {
                    foreach (_DSelDiskEvents_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                }
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
