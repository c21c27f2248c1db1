// Part of the clone engine stand-in: the smallest size a volume can be resized to (request 45).
using System;
using System.Xml;

namespace Stubs
{
    public partial class EasyUIEngine
    {
        /// <summary>
        /// vol (drive letter), quick -> err, size: the volume's used data (DataSize in Disks.xml)
        /// in whole MB, rounded up. A letter no disk holds answers err -1.
        /// </summary>
        [Request(45)]
        private string MinimumVolumeSize(XmlElement req)
        {
            string letter = req.SelectSingleNode("vol").InnerText.Replace("'", "");
            XmlElement disk = FindDisk(letter);
            XmlNode vol = disk == null ? null : disk.SelectSingleNode("Volume[Letter='" + letter + "']/DataSize");
            if (vol == null)
            {
                return "<xml><err>-1</err></xml>";
            }
            return "<xml><err>0</err><size>" + Math.Ceiling(SizeGB(vol.InnerText) * 1024) + "</size></xml>";
        }
    }
}
