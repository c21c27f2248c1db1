/*
 * Serializes one clone job into an XML string whose root element is named xml, building it with
 * System.Xml's XmlDocument in a single call to createXml. Per-job values are read from the
 * CloneDetail argument, while schedule, retry, run-missed and delver values come from the static
 * RescoureMirrorCloneSetting.projdetail, so that shared object must hold the intended settings
 * before the call. The flat job fields come first, then the excluded-file list, the per-volume
 * resize options and finally the nested backup_scheme block. No XML declaration is added, so the
 * returned InnerXml begins directly with the root element.
 */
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
        /// A fresh XmlDocument is created on every call and nothing is kept between calls, so the
        /// result depends only on detail and on what projdetail holds at the moment of the call.
        /// </summary>
        public string createXml(CloneDetail detail)
        {
            XmlDocument document = new XmlDocument();

            // The root is attached to the document only at the very end, after every child is in
            // place.
            XmlElement documentElement = document.CreateElement("xml");

            XmlElement taskElement = document.CreateElement("task");
            XmlElement typeElement = document.CreateElement("type");
            XmlElement srcElement = document.CreateElement("src");
            XmlElement dstElement = document.CreateElement("dst");
            XmlElement forcediskElement = document.CreateElement("forcedisk");
            XmlElement resizeElement = document.CreateElement("resize");
            XmlElement exctempElement = document.CreateElement("exctemp");
            XmlElement quickElement = document.CreateElement("quick");
            XmlElement saveElement = document.CreateElement("save");
            XmlElement addAdvElement = document.CreateElement("addAdv");
            XmlElement mirrorElement = document.CreateElement("mirror");
            XmlElement blockElement = document.CreateElement("block");
            XmlElement delverElement = document.CreateElement("delver");
            XmlElement saveguidElement = document.CreateElement("saveguid");
            // Values go in as text nodes, so characters such as & or < in a path are escaped when
            // InnerXml is produced instead of breaking the markup.
            taskElement.AppendChild(document.CreateTextNode(detail.Num));
            typeElement.AppendChild(document.CreateTextNode(detail.CloneType));
            srcElement.AppendChild(document.CreateTextNode(detail.Src));
            dstElement.AppendChild(document.CreateTextNode(detail.Dst));
            forcediskElement.AppendChild(document.CreateTextNode(detail.Forcedisk));
            resizeElement.AppendChild(document.CreateTextNode(detail.Resize));
            exctempElement.AppendChild(document.CreateTextNode(detail.Exctemp));
            quickElement.AppendChild(document.CreateTextNode(detail.Quick));
            saveElement.AppendChild(document.CreateTextNode(detail.Save));
            addAdvElement.AppendChild(document.CreateTextNode(detail.AddAdv));
            mirrorElement.AppendChild(document.CreateTextNode(detail.Mirror));
            blockElement.AppendChild(document.CreateTextNode(detail.Block));
            // delver is the one field of this flat group taken from projdetail rather than from
            // detail.
            delverElement.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Delver));
            saveguidElement.AppendChild(document.CreateTextNode(detail.Saveguid));

            // Appending order fixes the order of the elements in the output, from task first to
            // saveguid last in this group.
            documentElement.AppendChild(taskElement);
            documentElement.AppendChild(typeElement);
            documentElement.AppendChild(srcElement);
            documentElement.AppendChild(dstElement);
            documentElement.AppendChild(forcediskElement);
            documentElement.AppendChild(resizeElement);
            documentElement.AppendChild(exctempElement);
            documentElement.AppendChild(quickElement);
            documentElement.AppendChild(saveElement);
            documentElement.AppendChild(addAdvElement);
            documentElement.AppendChild(mirrorElement);
            documentElement.AppendChild(blockElement);
            documentElement.AppendChild(delverElement);
            documentElement.AppendChild(saveguidElement);

            // backup_scheme ends up holding scheme, then simple, other and cleanup_plan, in the
            // order they are appended to it further down.
            XmlElement backupSchemeElement = document.CreateElement("backup_scheme");

            XmlElement schemeElement = document.CreateElement("scheme");
            schemeElement.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Scheme));
            backupSchemeElement.AppendChild(schemeElement);

            XmlElement simpleElement = document.CreateElement("simple");
            // This second element named type sits under simple, so it is separate from the
            // job-level type element under the root.
            XmlElement simpleTypeElement = document.CreateElement("type");
            XmlElement startElement = document.CreateElement("start");
            XmlElement yearElement = document.CreateElement("year");
            XmlElement monthElement = document.CreateElement("month");
            XmlElement dayElement = document.CreateElement("day");
            XmlElement hourElement = document.CreateElement("hour");
            XmlElement minuteElement = document.CreateElement("minute");

            // Children are attached before their text is set; this works because the elements are
            // live references, so the text added to year through minute afterwards still appears
            // in the output.
            startElement.AppendChild(yearElement);
            startElement.AppendChild(monthElement);
            startElement.AppendChild(dayElement);
            startElement.AppendChild(hourElement);
            startElement.AppendChild(minuteElement);

            yearElement.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Year));
            monthElement.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Month));
            dayElement.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Day));
            hourElement.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Hour));
            minuteElement.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Minute));

            XmlElement intervalElement = document.CreateElement("interval");

            XmlElement backupdayElement = document.CreateElement("backupday");
            XmlElement fulldayElement = document.CreateElement("fullday");
            XmlElement incrementdayElement = document.CreateElement("incrementday");

            simpleElement.AppendChild(simpleTypeElement);
            simpleElement.AppendChild(startElement);
            simpleElement.AppendChild(intervalElement);
            simpleElement.AppendChild(backupdayElement);
            simpleElement.AppendChild(fulldayElement);
            simpleElement.AppendChild(incrementdayElement);

            // type, interval, backupday, fullday and incrementday under simple are copied from
            // projdetail as strings with no checking or conversion.
            simpleTypeElement.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Type));
            intervalElement.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Interval));
            backupdayElement.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Backupday));
            fulldayElement.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Fullday));
            incrementdayElement.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Incrementday));

            XmlElement otherElement = document.CreateElement("other");

            XmlElement runMissedElement = document.CreateElement("run_missed");
            XmlElement retryTimesElement = document.CreateElement("retry_times");
            XmlElement retryPeriodElement = document.CreateElement("retry_period");
            XmlElement networkLogonElement = document.CreateElement("network_logon");
            XmlElement usernameElement = document.CreateElement("username");
            XmlElement passwordElement = document.CreateElement("password");

            networkLogonElement.AppendChild(usernameElement);
            networkLogonElement.AppendChild(passwordElement);

            otherElement.AppendChild(runMissedElement);
            otherElement.AppendChild(retryTimesElement);
            otherElement.AppendChild(retryPeriodElement);
            otherElement.AppendChild(networkLogonElement);

            // These three values are filled in after their elements were attached to other, which
            // works for the same live-reference reason as the start block.
            runMissedElement.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Run_missed));
            retryTimesElement.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Retry_times));
            retryPeriodElement.AppendChild(document.CreateTextNode(RescoureMirrorCloneSetting.projdetail.Retry_period));

            XmlElement cleanupPlanElement = document.CreateElement("cleanup_plan");
            XmlElement useSizeElement = document.CreateElement("use_size");
            XmlElement useDayElement = document.CreateElement("use_day");
            XmlElement maxBackupElement = document.CreateElement("max_backup");
            XmlElement keepBackupElement = document.CreateElement("keep_backup");

            cleanupPlanElement.AppendChild(useSizeElement);
            cleanupPlanElement.AppendChild(useDayElement);
            cleanupPlanElement.AppendChild(maxBackupElement);
            cleanupPlanElement.AppendChild(keepBackupElement);

            backupSchemeElement.AppendChild(simpleElement);
            backupSchemeElement.AppendChild(otherElement);
            backupSchemeElement.AppendChild(cleanupPlanElement);

            // resizeopts gets one vol element per ReSize entry and is attached to the root later,
            // after excfiles.
            XmlElement resizeoptsElement = document.CreateElement("resizeopts");
            // If reading ReSize throws, for instance on a null list or an entry with fewer than
            // two items, the exception is caught, resizeopts keeps the vol elements added before
            // the failure, and the rest of the document is still built.
            try
            {
                for (int i = 0; i < detail.ReSize.Count; i++)
                {
                    XmlElement volElement = document.CreateElement("vol");

                    XmlElement chElement = document.CreateElement("ch");
                    XmlElement sizeElement = document.CreateElement("size");

                    // Item 1 of each entry goes to ch and item 0 to size: an entry holding 500 at
                    // index 0 and C at index 1 yields a vol with ch C and size 500. Both values
                    // are read before vol is appended, so an entry that throws here never leaves a
                    // half-filled vol behind.
                    chElement.AppendChild(document.CreateTextNode(detail.ReSize[i][1].ToString()));
                    sizeElement.AppendChild(document.CreateTextNode(detail.ReSize[i][0].ToString()));
                    resizeoptsElement.AppendChild(volElement);
                    volElement.AppendChild(chElement);
                    volElement.AppendChild(sizeElement);
                }
            }
            catch (System.Exception ex)
            {
            }
            XmlElement excfilesElement = document.CreateElement("excfiles");
            // Exclusions are joined into one string with a pipe after each entry, including the
            // last: a list of a.tmp and b.log becomes a.tmp|b.log|. A null or empty list leaves
            // the text empty, but the excfiles element is still written.
            string excludedFiles = "";
            if (detail.ExcludeList != null)
            {
                for (int j = 0; j < detail.ExcludeList.Count; j++)
                {
                    excludedFiles += detail.ExcludeList[j] + "|";
                }
            }
            excfilesElement.AppendChild(document.CreateTextNode(excludedFiles));
            documentElement.AppendChild(excfilesElement);


            // resizeopts is attached even when ReSize had no entries or reading it failed, so the
            // element is present in every result, possibly with no vol children.
            documentElement.AppendChild(resizeoptsElement);

            // backup_scheme is attached only after its whole subtree was assembled, so it follows
            // every other child of the root.
            documentElement.AppendChild(backupSchemeElement);
            // InnerXml serializes the finished tree as one string with no indentation or
            // declaration.
            document.AppendChild(documentElement);
            return document.InnerXml;
        }

    }
}
