// Part of the engine stand-in: the engine keeps the program's settings in Config\Config.ini.
using System;
using System.Collections.Generic;
using System.IO;

namespace Stubs
{
    internal static class Ini
    {
        internal static string FilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "Config.ini"); }
        }

        internal static string Read(string section, string key)
        {
            string current = null;
            foreach (string raw in File.Exists(FilePath) ? File.ReadAllLines(FilePath) : new string[0])
            {
                string line = raw.Trim();
                if (line.StartsWith("["))
                {
                    current = line.Trim('[', ']');
                }
                else if (current == section && line.StartsWith(key + "="))
                {
                    return line.Substring(key.Length + 1);
                }
            }
            return "";
        }

        internal static void Write(string section, string key, string value)
        {
            List<string> lines = new List<string>(File.Exists(FilePath) ? File.ReadAllLines(FilePath) : new string[0]);
            int sectionAt = lines.FindIndex(l => l.Trim() == "[" + section + "]");
            if (sectionAt < 0)
            {
                lines.Add("[" + section + "]");
                sectionAt = lines.Count - 1;
            }
            int end = sectionAt + 1;
            while (end < lines.Count && !lines[end].Trim().StartsWith("["))
            {
                if (lines[end].Trim().StartsWith(key + "="))
                {
                    lines[end] = key + "=" + value;
                    File.WriteAllLines(FilePath, lines);
                    return;
                }
                end++;
            }
            lines.Insert(end, key + "=" + value);
            File.WriteAllLines(FilePath, lines);
        }
    }
}
