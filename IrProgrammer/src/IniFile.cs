/*
 * Reads and writes key=value pairs in INI sections by loading every line, finding the section
 * header, taking its range up to the next line that starts with '[', and then searching that range
 * for the key. Section and key names match without regard to case. Every write rewrites the whole
 * file.
 */
using System.Collections.Generic;
using System.IO;

namespace INIFile
{
    /// <summary>
    /// INI 文件读写，托管代码实现（节和键不区分大小写）。
    /// </summary>
    public class IniFile
    {
        public string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// 写入键值：文件或节不存在时新建，键已存在时原位替换。
        /// </summary>
        public void WriteInivalue(string Section, string Key, string Value)
        {
            // A missing file starts as an empty list, so the section is appended and the file is
            // created on write.
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
            int start = FindSection(lines, Section);
            if (start < 0)
            {
                // A new section is always added at the end of the file.
                lines.Add("[" + Section + "]");
                lines.Add(Key + "=" + Value);
            }
            else
            {
                int end = SectionEnd(lines, start);
                int i = FindKey(lines, start, end, Key);
                if (i >= 0)
                {
                    lines[i] = Key + "=" + Value;
                }
                else
                {
                    //插在本节最后一个非空行之后
                    while (end > start + 1 && lines[end - 1].Trim() == "")
                    {
                        // Example: with "[A]", "x=1", "", "[B]", end starts at 3 and stops at 2,
                        // so the key goes in before the blank separator line.
                        end--;
                    }
                    lines.Insert(end, Key + "=" + Value);
                }
            }
            File.WriteAllLines(path, lines.ToArray());
        }

        /// <summary>
        /// 读取键值，没有该键时返回空字符串。
        /// </summary>
        public string ReadInivalue(string Section, string Key)
        {
            return ReadIniWithDefaultValue(Section, Key, "");
        }

        /// <summary>
        /// 读取键值，没有文件、节或键时返回默认值。
        /// </summary>
        public string ReadIniWithDefaultValue(string Section, string Key, string DefaultValue)
        {
            if (!File.Exists(path))
            {
                return DefaultValue;
            }
            List<string> lines = new List<string>(File.ReadAllLines(path));
            int start = FindSection(lines, Section);
            if (start < 0)
            {
                return DefaultValue;
            }
            int i = FindKey(lines, start, SectionEnd(lines, start), Key);
            if (i < 0)
            {
                return DefaultValue;
            }
            // Takes the text after the first '=' and trims it, so "Ir = 2" gives "2".
            return lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
        }

        private static int FindSection(List<string> lines, string Section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                // The trimmed line is compared ignoring case, so " [dimset] " matches DimSet.
                if (string.Compare(lines[i].Trim(), "[" + Section + "]", true) == 0)
                {
                    return i;
                }
            }
            return -1;
        }

        private static int SectionEnd(List<string> lines, int start)
        {
            int end = start + 1;
            // The end index is exclusive: it is the next header line, or Count when the section
            // runs to the end of the file.
            while (end < lines.Count && !lines[end].TrimStart().StartsWith("["))
            {
                end++;
            }
            return end;
        }

        private static int FindKey(List<string> lines, int start, int end, string Key)
        {
            for (int i = start + 1; i < end; i++)
            {
                int eq = lines[i].IndexOf('=');
                // eq > 0 skips lines without '=' and lines that start with '='. The first matching
                // key wins.
                if (eq > 0 && string.Compare(lines[i].Substring(0, eq).Trim(), Key, true) == 0)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
