/*
 * Parses an INI file into a dictionary from each section name to that section's raw "key=value"
 * lines in file order, and reads the file from disk again on every call. WriteValue reads the file
 * again, replaces the first line with the given key or appends a new one, and rewrites the whole
 * file as UTF-8 with CRLF line ends, under a lock shared by all writes in the process. Lines the
 * parser drops, such as ';' comments and lines before the first header, are therefore lost from
 * the file on any write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace FromReadModelTestTool.Reader
{
    /// <summary>
    /// INIファイルの読み書き（UTF-8）。ファイルは実行ファイルと同じフォルダに置く。
    /// </summary>
    public static class ConfigReader
    {
        private static readonly object fileLock = new object();

        /// <summary>
        /// 設定ファイル名からパスを取得する
        /// </summary>
        public static string GetConfigFile(string name)
        {
            // For name "RebootTap" this gives RebootTap.ini in the application's base directory,
            // whatever the current working directory is.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".ini");
        }

        /// <summary>
        /// セクションの全項目を「キー=値」の形でファイル順に取得する
        /// </summary>
        public static string[] GetAllItems(string fileName, string section)
        {
            List<string> items;
            // A missing file or a missing section gives an empty array.
            return ReadFile(fileName).TryGetValue(section, out items) ? items.ToArray() : new string[0];
        }

        public static string[] GetAllSectionNames(string fileName)
        {
            return ReadFile(fileName).Keys.ToArray();
        }

        public static string GetStringValue(string fileName, string section, string key, string defaultValue)
        {
            foreach (string item in GetAllItems(fileName, section))
            {
                int index = item.IndexOf('=');
                // Keys are compared exactly and untrimmed: ReadFile trims only the whole line, so
                // "KEY = v" has the key "KEY " and is not found by "KEY". The first match wins,
                // and its value is returned untrimmed.
                if (item.Substring(0, index).Equals(key))
                {
                    return item.Substring(index + 1);
                }
            }
            return defaultValue;
        }

        public static void WriteValue(string fileName, string section, string key, string value)
        {
            lock (fileLock)
            {
                // The file is read again inside the lock so two writers in this process cannot
                // overwrite each other's change; reads take no lock.
                Dictionary<string, List<string>> sections = ReadFile(fileName);
                List<string> items;
                if (!sections.TryGetValue(section, out items))
                {
                    items = new List<string>();
                    sections.Add(section, items);
                }
                // IndexOf cannot be -1 here, because every stored line passed ReadFile's '=' check
                // or was built on the next line.
                int index = items.FindIndex(item => item.Substring(0, item.IndexOf('=')).Equals(key));
                // A null value is written as an empty one.
                string line = key + "=" + (value ?? "");
                if (index < 0)
                {
                    items.Add(line);
                }
                else
                {
                    items[index] = line;
                }
                StringBuilder text = new StringBuilder();
                foreach (KeyValuePair<string, List<string>> pair in sections)
                {
                    text.Append("[" + pair.Key + "]\r\n");
                    pair.Value.ForEach(item => text.Append(item + "\r\n"));
                }
                // UTF8Encoding(false) leaves out the byte order mark.
                File.WriteAllText(fileName, text.ToString(), new UTF8Encoding(false));
            }
        }

        private static Dictionary<string, List<string>> ReadFile(string fileName)
        {
            Dictionary<string, List<string>> sections = new Dictionary<string, List<string>>();
            if (!File.Exists(fileName))
            {
                return sections;
            }
            List<string> items = null;
            foreach (string rawLine in File.ReadAllLines(fileName, Encoding.UTF8))
            {
                string line = rawLine.Trim();
                // The name between the brackets is not trimmed, and a header seen again adds its
                // lines to the earlier section's list.
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    string section = line.Substring(1, line.Length - 2);
                    if (!sections.TryGetValue(section, out items))
                    {
                        items = new List<string>();
                        sections.Add(section, items);
                    }
                }
                else if (items != null && line.IndexOf('=') > 0 && !line.StartsWith(";"))
                {
                    // Skipped lines are those before the first header, those with no '=' or
                    // starting with '=', and those starting with ';'.
                    items.Add(line);
                }
            }
            return sections;
        }
    }
}
