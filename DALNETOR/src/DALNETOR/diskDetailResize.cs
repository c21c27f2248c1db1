/*
 * Carries a set of disk settings as plain string properties, with matching src and dst fields for
 * disk, name, vol, fs and size, plus a nested CloneDetail. It has no logic, so callers fill it and
 * read it back.
 */
using System;
using System.Drawing.Imaging;
using System.ServiceProcess;
using Microsoft.Win32;
using System.Windows.Forms;

namespace DALNETOR
{
    /// <summary>
    /// Each property is a bare get and set over its field with no checks. Values stay whatever
    /// strings callers assign, including null, which is the default for every string field here.
    /// </summary>
    public class diskDetailResize
    {
        private string type;
        private string srcdisk;
        private string srcname;
        private string srcvol;
        private string srcfs;
        private string srcsize;
        private string dstdisk;
        private string dstname;
        private string dstvol;
        private string dstfs;
        private string dstsize;
        private string GPT;
        private string vmType;
        private string vmPath;
        private string uiFalg;
        private string clearDisk;
        private string srcsys;

        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        public string Srcdisk
        {
            get { return srcdisk; }
            set { srcdisk = value; }
        }
        public string Srcname
        {
            get { return srcname; }
            set { srcname = value; }
        }
        public string Srcvol
        {
            get { return srcvol; }
            set { srcvol = value; }
        }
        public string Srcfs
        {
            get { return srcfs; }
            set { srcfs = value; }
        }
        public string Srcsize
        {
            get { return srcsize; }
            set { srcsize = value; }
        }
        public string Dstdisk
        {
            get { return dstdisk; }
            set { dstdisk = value; }
        }
        public string Dstname
        {
            get { return dstname; }
            set { dstname = value; }
        }
        public string Dstvol
        {
            get { return dstvol; }
            set { dstvol = value; }
        }
        public string Dstfs
        {
            get { return dstfs; }
            set { dstfs = value; }
        }
        public string Dstsize
        {
            get { return dstsize; }
            set { dstsize = value; }
        }
        /// <summary>
        /// The property is named GPT1 while its backing field is GPT, so callers use GPT1.
        /// </summary>
        public string GPT1
        {
            get { return GPT; }
            set { GPT = value; }
        }
        public string VmType
        {
            get { return vmType; }
            set { vmType = value; }
        }
        public string VmPath
        {
            get { return vmPath; }
            set { vmPath = value; }
        }
        public string UiFalg
        {
            get { return uiFalg; }
            set { uiFalg = value; }
        }
        public string ClearDisk
        {
            get { return clearDisk; }
            set { clearDisk = value; }
        }
        public string Srcsys
        {
            get { return srcsys; }
            set { srcsys = value; }
        }
        /// <summary>
        /// Unlike the string fields, the backing field is created at construction, so CloneDetail
        /// returns an instance before any set. A set replaces it, and null is accepted.
        /// </summary>
        public CloneDetail CloneDetail
        {
            get { return cloneDetail; }
            set { cloneDetail = value; }
        }
        private CloneDetail cloneDetail=new CloneDetail();
    }
}
