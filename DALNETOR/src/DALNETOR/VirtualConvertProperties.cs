/*
 * Groups eight values as plain get/set properties over private fields: a server number, a GPT
 * string, a file path, the source's name, size, type and label, and a virtual type number. Each
 * value is stored and returned exactly as given, with no checks.
 */
namespace DALNETOR
{
    public class VirtualConvertProperties
    {
        private int server;
        public int Server
        {
            get { return server; }
            set { server = value; }
        }
        private string gPT;
        public string GPT
        {
            get { return gPT; }
            set { gPT = value; }
        }
        private string filePath;
        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }
        private string sourceName;
        public string SourceName
        {
            get { return sourceName; }
            set { sourceName = value; }
        }
        /// <summary>
        /// The source size is kept as a string, not as a number.
        /// </summary>
        private string sourceSize;
        public string SourceSize
        {
            get { return sourceSize; }
            set { sourceSize = value; }
        }
        private string sourceType;
        public string SourceType
        {
            get { return sourceType; }
            set { sourceType = value; }
        }
        private string sourceLabel;
        public string SourceLabel
        {
            get { return sourceLabel; }
            set { sourceLabel = value; }
        }
        private int virtualType;
        public int VirtualType
        {
            get { return virtualType; }
            set { virtualType = value; }
        }
    }
}
