/*
 * Keeps an INI file in memory as an ordered list of section names plus a case-insensitive map from
 * each section to its key/value pairs in insertion order. ConfigFileRead rebuilds both from
 * strConfigFile through ConfigWriteData. Reads and writes touch only memory, and ConfigFileWrite
 * regenerates the whole file from it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace nsConfig
{
    /// <summary>
    /// INI 파일 읽기/쓰기. ConfigFileRead 로 strConfigFile 을 메모리에 읽고, ConfigWriteData 로 바꾼 값은
    /// ConfigFileWrite 에서 파일로 저장한다. 섹션과 키는 대소문자를 가리지 않고 공백을 포함할 수 있다.
    /// </summary>
    public class Config
    {
        public string strConfigFile = "";

        private readonly List<string> sections = new List<string>();
        /// <summary>
        /// Each pair is a two-element array {key, value}; keys inside a section are matched by a
        /// linear case-insensitive search.
        /// </summary>
        private readonly Dictionary<string, List<string[]>> items = new Dictionary<string, List<string[]>>(StringComparer.OrdinalIgnoreCase);

        //파일 읽기 (파일이 없으면 빈 설정)
        public void ConfigFileRead()
        {
            // Clearing first means a re-read discards any unsaved ConfigWriteData changes.
            sections.Clear();
            items.Clear();
            if (!File.Exists(strConfigFile)) return;

            string section = "";
            foreach (string raw in File.ReadAllLines(strConfigFile, Encoding.UTF8))
            {
                string line = raw.Trim();
                // Blank lines and semicolon comment lines are skipped and not kept, so they
                // disappear on the next ConfigFileWrite.
                if (line.Length == 0 || line.StartsWith(";")) continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2).Trim();
                    // Registers the section even when it has no keys, so it is still written back.
                    GetSection(section);
                    continue;
                }
                int i = line.IndexOf('=');
                // Splits at the first '=', so values may contain '='; e.g. "Path = a=b" gives key
                // Path and value "a=b". A line starting with '=' has no key and is dropped, and a
                // repeated key overwrites the earlier value in place.
                if (i > 0) ConfigWriteData(section, line.Substring(0, i).Trim(), line.Substring(i + 1).Trim());
            }
        }

        //값 읽기 (섹션이나 키가 없으면 기본값)
        public string ConfigReadData(string section, string key, string defaultValue)
        {
            List<string[]> keys;
            if (items.TryGetValue(section, out keys))
            {
                foreach (string[] kv in keys)
                    if (string.Equals(kv[0], key, StringComparison.OrdinalIgnoreCase)) return kv[1];
            }
            return defaultValue;
        }

        //값 쓰기 (메모리에만, ConfigFileWrite 로 저장)
        public void ConfigWriteData(string section, string key, string value)
        {
            List<string[]> keys = GetSection(section);
            foreach (string[] kv in keys)
            {
                if (string.Equals(kv[0], key, StringComparison.OrdinalIgnoreCase))
                {
                    kv[1] = value ?? "";
                    return;
                }
            }
            keys.Add(new string[] { key, value ?? "" });
        }

        //파일 저장
        public void ConfigFileWrite()
        {
            StringBuilder sb = new StringBuilder();
            foreach (string section in sections)
            {
                sb.Append("[").Append(section).Append("]").AppendLine();
                foreach (string[] kv in items[section])
                    sb.Append(kv[0]).Append("=").Append(kv[1]).AppendLine();
                sb.AppendLine();
            }
            // Written as UTF-8 without a byte order mark, matching the UTF-8 read above.
            File.WriteAllText(strConfigFile, sb.ToString(), new UTF8Encoding(false));
        }

        private List<string[]> GetSection(string section)
        {
            List<string[]> keys;
            if (!items.TryGetValue(section, out keys))
            {
                keys = new List<string[]>();
                items.Add(section, keys);
                sections.Add(section);
            }
            return keys;
        }
    }
}
