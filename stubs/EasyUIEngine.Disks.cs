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
        /// Every Disk element.
        /// </summary>
        internal static XmlNodeList AllDisks()
        {
            if (disks == null)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Disks.xml"));
                disks = doc;
            }
            return disks.DocumentElement.SelectNodes("Disk");
        }

        /// <summary>
        /// The Disk element of that id, or the disk that holds the volume of that letter; null when
        /// there is none.
        /// </summary>
        internal static XmlElement FindDisk(string id)
        {
            foreach (XmlElement disk in AllDisks())
            {
                if (disk.GetAttribute("id") == id || disk.SelectSingleNode("Volume[Letter='" + id.Replace("'", "").TrimEnd(':') + "']") != null)
                {
                    return disk;
                }
            }
            return null;
        }

        /// <summary>
        /// A size as the engine writes it ("500.00GB", "1.00TB", "512.00MB") in GB.
        /// </summary>
        internal static double SizeGB(string size)
        {
            double value = double.Parse(size.Substring(0, size.Length - 2), System.Globalization.CultureInfo.InvariantCulture);
            return size.EndsWith("TB") ? value * 1024 : size.EndsWith("MB") ? value / 1024 : value;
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
