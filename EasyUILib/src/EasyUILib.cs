using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591
namespace EasyUILib
{
    /// <summary>
    /// The clone engine control's request interface: DoRequest answers at once, DoDispatch answers
    /// later through the NotifyEvent event.
    /// </summary>
    public interface _DEasyUI
    {
        string DoRequest(uint ulCmd, string strRequest);
        void DoDispatch(uint ulCmd, string strRequest);
    }

    /// <summary>
    /// The control's event interface; its connection point is found by this interface's GUID.
    /// </summary>
    [Guid("54084610-2B8A-4E7B-9AEF-DD9BBCA2975B")]
    public interface _DEasyUIEvents
    {
        void NotifyEvent(uint ulCmd, string strEvent);
    }

    public delegate void _DEasyUIEvents_NotifyEventEventHandler(uint ulCmd, string strEvent);

    public interface _DEasyUIEvents_Event
    {
        void add_NotifyEvent(_DEasyUIEvents_NotifyEventEventHandler handler);
        void remove_NotifyEvent(_DEasyUIEvents_NotifyEventEventHandler handler);
    }

    /// <summary>
    /// The sink advised on the control's connection point: it hands each event to one handler.
    /// </summary>
    internal sealed class _DEasyUIEvents_SinkHelper : _DEasyUIEvents
    {
        public _DEasyUIEvents_NotifyEventEventHandler m_NotifyEventDelegate;
        public int m_dwCookie;

        public void NotifyEvent(uint ulCmd, string strEvent)
        {
            if (m_NotifyEventDelegate != null)
            {
                m_NotifyEventDelegate(ulCmd, strEvent);
            }
        }
    }

    internal sealed partial class _DEasyUIEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink that is still connected.
        /// </summary>
        private void UnadviseAll()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null && m_aEventSinkHelpers != null)
                {
                    foreach (_DEasyUIEvents_SinkHelper helper in m_aEventSinkHelpers)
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
