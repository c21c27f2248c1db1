/*
 * Hosts the clone engine object inside a Windows Forms control. The constructor records the
 * creating thread's synchronization context, creates the object through ComActivator and
 * subscribes one callback to the object's notifications. DoRequest and DoDispatch pass commands
 * straight to the object. Each notification is wrapped with its command and text and raised
 * through NotifyEvent, posted back to the recorded context when it arrives on another thread.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using AxInterop;

namespace AxEasyUILib
{
    /// <summary>
    /// Host of the clone engine control. The control's object is the class that carries its ProgId
    /// in the assemblies beside the program, as COM would resolve it; its events come through the
    /// interop's event provider and are raised on the thread that created this wrapper.
    /// </summary>
    public class AxEasyUI : Control, ISupportInitialize
    {
        public const string ProgId = "EASYUI.EasyUICtrl.1";
        private EasyUILib._DEasyUI ocx;
        private EasyUILib._DEasyUIEvents_EventProvider eventProvider;
        private SynchronizationContext context;

        public event _DEasyUIEvents_NotifyEventEventHandler NotifyEvent;

        public AxEasyUI()
        {
            // Read first so that notifications can be sent back to this thread. It is null on a
            // thread with no context installed, and then events are raised on whichever thread
            // delivers them.
            context = SynchronizationContext.Current;
            // Throws COMException when no assembly in the program folder carries the ProgId, so
            // the wrapper cannot be built without the engine.
            ocx = (EasyUILib._DEasyUI)ComActivator.CreateObject(ProgId);
            eventProvider = new EasyUILib._DEasyUIEvents_EventProvider(ocx);
            eventProvider.add_NotifyEvent(RaiseOnNotifyEvent);
        }

        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public virtual string DoRequest(uint ulCmd, string strRequest)
        {
            return ocx.DoRequest(ulCmd, strRequest);
        }

        public virtual void DoDispatch(uint ulCmd, string strRequest)
        {
            ocx.DoDispatch(ulCmd, strRequest);
        }

        private void RaiseOnNotifyEvent(uint ulCmd, string strEvent)
        {
            _DEasyUIEvents_NotifyEventEvent e = new _DEasyUIEvents_NotifyEventEvent(ulCmd, strEvent);
            // Post queues the handlers on the creating thread and returns at once. On that thread
            // itself, they run before this call returns.
            if (context != null && SynchronizationContext.Current != context)
            {
                context.Post(delegate { OnNotifyEvent(e); }, null);
            }
            else
            {
                OnNotifyEvent(e);
            }
        }

        private void OnNotifyEvent(_DEasyUIEvents_NotifyEventEvent e)
        {
            // Copied to a local so that an unsubscribe between the check and the call cannot leave
            // a null delegate.
            _DEasyUIEvents_NotifyEventEventHandler handler = NotifyEvent;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && eventProvider != null)
            {
                eventProvider.Dispose();
                eventProvider = null;
            }
            base.Dispose(disposing);
        }
    }

    public class _DEasyUIEvents_NotifyEventEvent
    {
        public uint ulCmd;
        public string strEvent;

        public _DEasyUIEvents_NotifyEventEvent(uint ulCmd, string strEvent)
        {
            this.ulCmd = ulCmd;
            this.strEvent = strEvent;
        }
    }

    public delegate void _DEasyUIEvents_NotifyEventEventHandler(object sender, _DEasyUIEvents_NotifyEventEvent e);
}
