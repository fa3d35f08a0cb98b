/*
 * Loads every section of the ini file once, through the static field initializer, into a
 * dictionary of sections that maps each trimmed key to its trimmed value. Every lookup is answered
 * from that in-memory copy, so later changes to the file are not seen. GetValue turns a missing
 * section or key into an empty string, and SplitList breaks comma-separated values into trimmed,
 * non-empty entries. The public methods combine the two to read page and command structures, the
 * type and length of data keys, and the SETUP lists.
 */
using FromReadModelTestTool.Reader;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace FromReadModelTestTool.Handle
{
    /// <summary>
    /// 構成ファイル（RebootTap.ini）の設定値・言語・コマンド構造を取得する。
    /// </summary>
    public static class ConfigHandle
    {
        private const string CONFIG_FILE = "RebootTap";

        /// <summary>
        /// If LoadConfig throws, the type initializer fails and every later use of ConfigHandle
        /// throws TypeInitializationException.
        /// </summary>
        private static readonly Dictionary<string, Dictionary<string, string>> configSections = LoadConfig();

        public static string GetConfigValue(string key)
        {
            return GetValue("SETUP", key);
        }

        public static string GetLangValue(string langSection, string key)
        {
            return GetValue(langSection, key);
        }

        /// <summary>
        /// 画面フラグのセクションとそのデータキー（電文順）
        /// </summary>
        public static Dictionary<string, ArrayList> GetRebootbleTapStructure(string pageFlg)
        {
            Dictionary<string, ArrayList> structure = new Dictionary<string, ArrayList>();
            // An unknown pageFlg gives an empty dictionary, and a section named twice in the list
            // makes Add throw ArgumentException.
            foreach (string section in SplitList(GetValue("PAGE_STRUCTURE", pageFlg)))
            {
                structure.Add(section, GetDataInfoStructure(section));
            }
            return structure;
        }

        /// <summary>
        /// コマンドのデータキー（電文順）
        /// </summary>
        public static ArrayList GetDataInfoStructure(string commandKey)
        {
            return new ArrayList(SplitList(GetValue("DATA_STRUCTURE", commandKey)));
        }

        public static string GetDataDetailType(string dataKey)
        {
            // A DATA_DETAIL value such as "TXT, 32" holds the type first, so this gives "TXT"; an
            // unknown key gives "".
            return SplitList(GetValue("DATA_DETAIL", dataKey)).FirstOrDefault() ?? "";
        }

        public static int GetDataDetailLength(string dataKey)
        {
            int length;
            // Parses the second entry: "TXT, 32" gives 32, while a missing or non-numeric length
            // gives 0.
            return int.TryParse(SplitList(GetValue("DATA_DETAIL", dataKey)).Skip(1).FirstOrDefault(), out length) ? length : 0;
        }

        /// <summary>
        /// 本機が対応しないコマンド・項目
        /// </summary>
        public static bool isForgetCommand(string key)
        {
            // The SETUP list is read again from the cache on each call and matched exactly, case
            // included.
            return SplitList(GetConfigValue("FORGET_COMMAND")).Contains(key);
        }

        /// <summary>
        /// 読み取り専用のコマンド・項目（_SETで送らない）
        /// </summary>
        public static bool isReadOnlyCommand(string key)
        {
            return SplitList(GetConfigValue("READ_ONLY_COMMAND")).Contains(key);
        }

        private static string GetValue(string section, string key)
        {
            Dictionary<string, string> items;
            string value;
            return configSections.TryGetValue(section, out items) && items.TryGetValue(key, out value) ? value : "";
        }

        private static string[] SplitList(string value)
        {
            // For example " A, ,B " gives ["A", "B"], and an empty string gives an empty array.
            return value.Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToArray();
        }

        private static Dictionary<string, Dictionary<string, string>> LoadConfig()
        {
            string fileName = ConfigReader.GetConfigFile(CONFIG_FILE);
            Dictionary<string, Dictionary<string, string>> sections = new Dictionary<string, Dictionary<string, string>>();
            foreach (string section in ConfigReader.GetAllSectionNames(fileName))
            {
                Dictionary<string, string> items = new Dictionary<string, string>();
                foreach (string item in ConfigReader.GetAllItems(fileName, section))
                {
                    // ConfigReader keeps only lines with '=' after the first character, so index
                    // is never -1 here; a key repeated in a section keeps its last value.
                    int index = item.IndexOf('=');
                    items[item.Substring(0, index).Trim()] = item.Substring(index + 1).Trim();
                }
                sections.Add(section, items);
            }
            return sections;
        }
    }
}
