using System;
using System.ComponentModel;
using System.Windows.Forms;
using AxInterop;

namespace AxSelDiskLib
{
    /// <summary>
    /// Host of the disk picker control: the object registered under its ProgId (see ComActivator)
    /// fills this wrapper and answers its requests.
    /// </summary>
    public class AxSelDisk : Control, ISupportInitialize
    {
        public const string ProgId = "SELDISK.SelDiskCtrl.1";
        private SelDiskLib._DSelDisk ocx;

        public AxSelDisk()
        {
            ocx = (SelDiskLib._DSelDisk)ComActivator.CreateObject(ProgId);
            Control view = ocx as Control;
            if (view != null)
            {
                view.Dock = DockStyle.Fill;
                Controls.Add(view);
            }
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
    }
}
