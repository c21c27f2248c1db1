// Part of the clone engine stand-in: the smallest size a volume can be resized to (request 45).
using System;
using System.Globalization;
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
            FindDisk("");
            XmlNode vol = disks.SelectSingleNode("//Volume[Letter='" + req.SelectSingleNode("vol").InnerText.Replace("'", "") + "']/DataSize");
            if (vol == null)
            {
                return "<xml><err>-1</err></xml>";
            }
            string text = vol.InnerText;
            double mb = double.Parse(text.Substring(0, text.Length - 2), CultureInfo.InvariantCulture) * (text.EndsWith("TB") ? 1048576 : text.EndsWith("GB") ? 1024 : 1);
            return "<xml><err>0</err><size>" + Math.Ceiling(mb) + "</size></xml>";
        }
    }
}
