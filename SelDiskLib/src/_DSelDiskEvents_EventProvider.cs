/*
 * Connects handlers to the disk picker's event connection point lazily. The constructor keeps only
 * the object's connection point container, and the first add_NotifyEvent finds the point by the
 * _DSelDiskEvents GUID. Each handler gets its own advised sink helper. Removing the last one
 * releases the point and clears the state, so a later add starts over. Adds, removes and Dispose
 * lock the provider itself, so they do not interleave.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace SelDiskLib
{
    internal sealed partial class _DSelDiskEvents_EventProvider : _DSelDiskEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            Guid riid = typeof(_DSelDiskEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_NotifyEvent(_DSelDiskEvents_NotifyEventEventHandler handler)
        {
            lock (this)
            {
                int cookie;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DSelDiskEvents_SinkHelper helper = new _DSelDiskEvents_SinkHelper();
                // Advise comes before the list add, so a failing Advise leaves no helper behind.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NotifyEventDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public _DSelDiskEvents_EventProvider(object RCWComEventsObject)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)RCWComEventsObject;
        }

        public void Dispose()
        {
            this.UnadviseAll();
            GC.SuppressFinalize(this);
        }

        public void remove_NotifyEvent(_DSelDiskEvents_NotifyEventEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // Read before the loop, which stops right after RemoveAt, so the count is
                    // never used once the list shrinks. A count of 1 means the removed helper was
                    // the last one: one handler added and then removed releases the point.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DSelDiskEvents_SinkHelper helper = (_DSelDiskEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Delegate equality compares target and method, so a new delegate for the
                        // same method matches. Only the first match is removed.
                        if ((helper.m_NotifyEventDelegate != null) && helper.m_NotifyEventDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
    }
}
