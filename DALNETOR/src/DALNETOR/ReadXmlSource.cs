using System;
using System.Collections.Generic;
using System.Xml;

namespace DALNETOR
{
    /// <summary>
    /// 语言文件: resource\&lt;ProductLanguage&gt;\&lt;name&gt;.xml, one per value.
    /// </summary>
    public enum ReadXMLFilePathName
    {
        Main = 0,
        callGroupJobsDetailType = 1,
        callMessage = 2,
        callErrorInfo = 3,
        callAbout = 4,
        callLink = 5
    }

    /// <summary>
    /// 读取语言资源: one element per key under the root of the file.
    /// </summary>
    public static class ReadXmlSource
    {
        private static Dictionary<string, XmlDocument> files = new Dictionary<string, XmlDocument>();

        /// <summary>
        /// The text of key in language file fileIndex; "" when the file or the key is missing.
        /// </summary>
        public static string ReadNodeString(int fileIndex, string key)
        {
            string path = Program.m_DMexePath + "resource\\" + Program.registerInfo.ProductLanguage + "\\" + (ReadXMLFilePathName)fileIndex + ".xml";
            XmlDocument doc;
            lock (files)
            {
                if (!files.TryGetValue(path, out doc))
                {
                    doc = new XmlDocument();
                    try
                    {
                        doc.Load(path.Replace('\\', System.IO.Path.DirectorySeparatorChar));
                    }
                    catch (Exception ex)
                    {
                        Program.WriteLog(LogType.Program, "language file " + path + ": " + ex.Message);
                    }
                    files[path] = doc;
                }
            }
            XmlNode node = doc.DocumentElement == null ? null : doc.DocumentElement.SelectSingleNode(key);
            return node == null ? "" : node.InnerText;
        }
    }

    /// <summary>
    /// 错误信息
    /// </summary>
    public static class ErrorInfoRes
    {
        /// <summary>
        /// The message for the reply's err code, from the language file callErrorInfo (element
        /// Err followed by the code, e.g. Err-12); "" when the reply has no err or the code has none.
        /// </summary>
        public static string ErrorrInfoCode(string replyXml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(replyXml);
            XmlNode err = doc.DocumentElement.SelectSingleNode("err");
            if (err == null || err.InnerText == "" || err.InnerText == "0")
            {
                return "";
            }
            return ReadXmlSource.ReadNodeString((int)ReadXMLFilePathName.callErrorInfo, "Err" + err.InnerText);
        }
    }
}
