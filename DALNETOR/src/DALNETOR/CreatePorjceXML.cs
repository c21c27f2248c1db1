using System.Xml;

namespace DALNETOR
{
    /// <summary>
    /// Builds one job description per call; every value comes from the passed CloneDetail except
    /// the delete, schedule, retry and run-missed settings, which are read from
    /// RescoureMirrorCloneSetting.projdetail.
    /// </summary>
    public class CreatePorjceXML
    {
        /// <summary>
        /// Returns document.InnerXml, which has no XML declaration and no indentation, so callers
        /// get a single compact string rooted at the xml element.
        /// </summary>
        public string createXml(CloneDetail detail)
        {
            XmlDocument document = new XmlDocument();

            XmlElement documentElement = document.CreateElement("xml");

            // The task element carries detail.Num as its text and is the first child of the root.
            XmlElement node = document.CreateElement("task");
            XmlElement element3 = document.CreateElement("type");
            XmlElement element4 = document.CreateElement("src");
            XmlElement element5 = document.CreateElement("dst");
            XmlElement element6 = document.CreateElement("forcedisk");
            XmlElement element7 = document.CreateElement("resize");
            XmlElement element8 = document.CreateElement("exctemp");
            XmlElement element9 = document.CreateElement("quick");
            XmlElement element10 = document.CreateElement("save");
            XmlElement element11 = document.CreateElement("addAdv");
            XmlElement element19 = document.CreateElement("mirror");
            XmlElement element12 = document.CreateElement("block");
            XmlElement element13 = document.CreateElement("delver");
            XmlElement element25 = document.CreateElement("saveguid");
            // CreateTextNode escapes markup characters, so values such as paths containing an
            // ampersand or angle bracket are written as entities rather than breaking the
            // document.
            node.AppendChild(document.CreateTextNode(detail.Num));
            element3.AppendChild(document.CreateTextNode(detail.CloneType));
            element4.AppendChild(document.CreateTextNode(detail.Src));
            element5.AppendChild(document.CreateTextNode(detail.Dst));
            element6.AppendChild(document.CreateTextNode(detail.Forcedisk));
            element7.AppendChild(document.CreateTextNode(detail.Resize));
            element8.AppendChild(document.CreateTextNode(detail.Exctemp));
            element9.AppendChild(document.CreateTextNode(detail.Quick));
            element10.AppendChild(document.CreateTextNode(detail.Save));
            element11.AppendChild(document.CreateTextNode(detail.AddAdv));
            element19.AppendChild(document.CreateTextNode(detail.Mirror));
            element12.AppendChild(document.CreateTextNode(detail.Block));
            element13.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Delver));
            element25.AppendChild(document.CreateTextNode(detail.Saveguid));

            // Children are appended in this order, so the serialized order is task, type, src, dst
            // and onward; anything reading the elements by position depends on it.
            documentElement.AppendChild(node);
            documentElement.AppendChild(element3);
            documentElement.AppendChild(element4);
            documentElement.AppendChild(element5);
            documentElement.AppendChild(element6);
            documentElement.AppendChild(element7);
            documentElement.AppendChild(element8);
            documentElement.AppendChild(element9);
            documentElement.AppendChild(element10);
            documentElement.AppendChild(element11);
            documentElement.AppendChild(element19);
            documentElement.AppendChild(element12);
            documentElement.AppendChild(element13);
            documentElement.AppendChild(element25);

            // The backup scheme is assembled here but attached to the root last, after excfiles
            // and resizeopts.
            XmlElement element28 = document.CreateElement("backup_scheme");

            XmlElement element29 = document.CreateElement("scheme");
            element29.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Scheme));
            element28.AppendChild(element29);

            XmlElement element30 = document.CreateElement("simple");
            // This type element is a child of simple and holds projdetail.Type, distinct from the
            // top-level type that holds detail.CloneType.
            XmlElement element31 = document.CreateElement("type");
            XmlElement element32 = document.CreateElement("start");
            XmlElement element33 = document.CreateElement("year");
            XmlElement element34 = document.CreateElement("month");
            XmlElement element35 = document.CreateElement("day");
            XmlElement element36 = document.CreateElement("hour");
            XmlElement element37 = document.CreateElement("minute");

            // Appending the date parts before they receive text is harmless, because the text
            // nodes are added to the same element objects afterwards.
            element32.AppendChild(element33);
            element32.AppendChild(element34);
            element32.AppendChild(element35);
            element32.AppendChild(element36);
            element32.AppendChild(element37);

            element33.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Year));
            element34.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Month));
            element35.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Day));
            element36.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Hour));
            element37.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Minute));

            XmlElement element38 = document.CreateElement("interval");

            XmlElement element39 = document.CreateElement("backupday");
            XmlElement element40 = document.CreateElement("fullday");
            XmlElement element41 = document.CreateElement("incrementday");

            element30.AppendChild(element31);
            element30.AppendChild(element32);
            element30.AppendChild(element38);
            element30.AppendChild(element39);
            element30.AppendChild(element40);
            element30.AppendChild(element41);

            element31.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Type));
            element38.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Interval));
            element39.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Backupday));
            element40.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Fullday));
            element41.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Incrementday));

            XmlElement element42 = document.CreateElement("other");

            XmlElement element43 = document.CreateElement("run_missed");
            XmlElement element44 = document.CreateElement("retry_times");
            XmlElement element45 = document.CreateElement("retry_period");
            // The username and password elements are always written empty, since no text is
            // appended to them here.
            XmlElement element46 = document.CreateElement("network_logon");
            XmlElement element47 = document.CreateElement("username");
            XmlElement element48 = document.CreateElement("password");

            element46.AppendChild(element47);
            element46.AppendChild(element48);

            element42.AppendChild(element43);
            element42.AppendChild(element44);
            element42.AppendChild(element45);
            element42.AppendChild(element46);

            element43.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Run_missed));
            element44.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Retry_times));
            element45.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Retry_period));

            // The cleanup plan elements are always written empty; only their structure is emitted.
            XmlElement element49 = document.CreateElement("cleanup_plan");
            XmlElement element50 = document.CreateElement("use_size");
            XmlElement element51 = document.CreateElement("use_day");
            XmlElement element52 = document.CreateElement("max_backup");
            XmlElement element53 = document.CreateElement("keep_backup");

            element49.AppendChild(element50);
            element49.AppendChild(element51);
            element49.AppendChild(element52);
            element49.AppendChild(element53);

            element28.AppendChild(element30);
            element28.AppendChild(element42);
            element28.AppendChild(element49);

            XmlElement element55 = document.CreateElement("resizeopts");
            try
            {
                // Each ReSize entry yields one vol element whose ch holds index 1 and whose size
                // holds index 0, so the order inside an entry is reversed. For example, an entry
                // of 2048 and 3 becomes ch 3 and size 2048.
                for (int i = 0; i < detail.ReSize.Count; i++)
                {
                    XmlElement element57 = document.CreateElement("vol");

                    XmlElement element58 = document.CreateElement("ch");
                    XmlElement element59 = document.CreateElement("size");

                    element58.AppendChild(document.CreateTextNode(detail.ReSize[i][1].ToString()));
                    element59.AppendChild(document.CreateTextNode(detail.ReSize[i][0].ToString()));
                    // The vol element is attached before its children are filled, so if an entry
                    // throws midway, an empty or partial vol can remain in the output.
                    element55.AppendChild(element57);
                    element57.AppendChild(element58);
                    element57.AppendChild(element59);
                }
            }
            catch (System.Exception ex)
            {
            }
            XmlElement xmlembex = document.CreateElement("excfiles");
            // Excluded files are joined with a trailing bar after each one. For example, a and b
            // give the text a|b|. A null or empty list gives an empty excfiles element.
            string str = "";
            if (detail.ExcludeList != null)
            {
                for (int j = 0; j < detail.ExcludeList.Count; j++)
                {
                    str += detail.ExcludeList[j] + "|";
                }
            }
            xmlembex.AppendChild(document.CreateTextNode(str));
            // excfiles is appended before resizeopts, so it precedes it in the output even though
            // resizeopts was built first.
            documentElement.AppendChild(xmlembex);


            documentElement.AppendChild(element55);

            documentElement.AppendChild(element28);
            document.AppendChild(documentElement);
            return document.InnerXml;
        }

    }
}
