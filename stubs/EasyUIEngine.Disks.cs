// Part of the clone engine stand-in: the machine's disks, from Disks.xml beside the program.
using System;
using System.IO;
using System.Xml;

namespace Stubs
{
    public partial class EasyUIEngine
    {
        private static XmlDocument disks;

        /// <summary>
        /// The Disk element of that id, or null.
        /// </summary>
        internal static XmlElement FindDisk(string id)
        {
            if (disks == null)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Disks.xml"));
                disks = doc;
            }
            return (XmlElement)disks.DocumentElement.SelectSingleNode("Disk[@id='" + id.Replace("'", "") + "']");
        }

        /// <summary>
        /// The disk and its volumes: err, Disk/{Desc,IsGPT,IsDyn,IsUsb,TotalSize,Volume*}.
        /// </summary>
        [Request(28)]
        private string DiskInfo(XmlElement req)
        {
            XmlNode id = req.SelectSingleNode("diskID");
            XmlElement disk = id == null ? null : FindDisk(id.InnerText);
            if (disk == null)
            {
                return "<xml><err>-6</err></xml>";
            }
            return "<xml><err>0</err>" + disk.OuterXml + "</xml>";
        }
    }
}
