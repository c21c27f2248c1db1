/*
 * Starts the application with LoadMain and holds shared helpers: product settings read from
 * Config\Config.ini, debug output, a log appended in the program folder, caller file and line
 * lookup, and a forced garbage collection. The static fields are set before Main runs, and
 * registerInfo needs m_DMexePath to be set first.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DALNETOR
{
    /// <summary>
    /// 日志类型
    /// </summary>
    public enum LogType
    {
        Program
    }

    /// <summary>
    /// 产品注册信息, read from Config\Config.ini [Start] at start.
    /// </summary>
    public class RegisterInfo
    {
        /// <summary>
        /// These defaults stay when Config.ini or a key is missing; ReadRegisterInfo fills only
        /// ProductType and ProductLanguage.
        /// </summary>
        public string ProductType = "0";
        public string ProductLanguage = "409";
        public string ProductID = "0";
        public string ProductGuid = "0";
    }

    public static class Program
    {
        /// <summary>
        /// The program folder, ending with the folder separator.
        /// </summary>
        public static string m_DMexePath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        /// <summary>
        /// Must stay below m_DMexePath: static initializers run in textual order, and
        /// ReadRegisterInfo builds its ini path from that field.
        /// </summary>
        public static RegisterInfo registerInfo = ReadRegisterInfo();

        /// <summary>
        /// The language sent with the registration request; the same value as registerInfo's.
        /// </summary>
        public static string ProductLanguage
        {
            get { return registerInfo.ProductLanguage; }
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the LoadMain form closes, which ends the program.
            Application.Run(new LoadMain());
        }

        private static RegisterInfo ReadRegisterInfo()
        {
            RegisterInfo info = new RegisterInfo();
            StringBuilder value = new StringBuilder(100);
            // Each field's current value is passed as the default, so a missing key leaves it
            // unchanged; the one buffer can be reused because the reader clears it before writing.
            GetPrivateProfileString("Start", "ProductType", info.ProductType, value, 100, m_DMexePath + "Config\\Config.ini");
            info.ProductType = value.ToString();
            GetPrivateProfileString("Start", "ProductLanguage", info.ProductLanguage, value, 100, m_DMexePath + "Config\\Config.ini");
            info.ProductLanguage = value.ToString();
            return info;
        }

        /// <summary>
        /// Reads key from [section] of an ini file into retVal, keeping at most size - 1 characters;
        /// def when the file, section or key is missing. Returns the number of characters kept.
        /// </summary>
        public static int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath)
        {
            string value = def;
            string path = filePath.Replace('\\', Path.DirectorySeparatorChar);
            if (File.Exists(path))
            {
                string current = null;
                foreach (string raw in File.ReadAllLines(path))
                {
                    string line = raw.Trim();
                    // A bracketed line switches the current section; lines before the first header
                    // are skipped because current is still null.
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        current = line.Substring(1, line.Length - 2).Trim();
                    }
                    else if (current != null && current.Equals(section, StringComparison.OrdinalIgnoreCase) && line.Contains("="))
                    {
                        // The key is the text before the first '=', so a value may itself contain
                        // '='; "ProductLanguage = 804" gives "804", and the first matching key in
                        // the section wins.
                        int eq = line.IndexOf('=');
                        if (line.Substring(0, eq).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                        {
                            value = line.Substring(eq + 1).Trim();
                            break;
                        }
                    }
                }
            }
            // With size 100 a 120-character value is cut to 99; a size of 0 or less gives an empty
            // result.
            if (value.Length > size - 1)
            {
                value = value.Substring(0, Math.Max(size - 1, 0));
            }
            retVal.Length = 0;
            retVal.Append(value);
            return value.Length;
        }

        public static void DebugMsg(string msg)
        {
            DebugMsg(msg, "", 0);
        }

        public static void DebugMsg(string msg, string caption)
        {
            DebugMsg(msg, caption, 0);
        }

        public static void DebugMsg(string msg, string caption, int level)
        {
            // level is ignored; the caption is put directly in front of the message.
            Debug.WriteLine(caption + msg);
        }

        public static void WriteLog(LogType type, string msg)
        {
            WriteLog((int)type, msg);
        }

        /// <summary>
        /// Appends one line to DALNETOR.log in the program folder.
        /// </summary>
        public static void WriteLog(int type, string msg)
        {
            try
            {
                // Only IOException is swallowed, so a failed write of that kind does not reach the
                // caller.
                File.AppendAllText(m_DMexePath + "DALNETOR.log", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + type + "] " + msg + Environment.NewLine);
            }
            catch (IOException)
            {
            }
        }

        public static string GetCurrentCodeFileName()
        {
            // Frame 1 is the method that called this one; without debug symbols the file name is
            // null and the line is 0.
            return new StackFrame(1, true).GetFileName();
        }

        public static int GetCurrentCodeLineNumber()
        {
            return new StackFrame(1, true).GetFileLineNumber();
        }

        /// <summary>
        /// 清理内存
        /// </summary>
        public static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
