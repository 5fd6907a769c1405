using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LongComm.LongConfig
{
    /// <summary>
    /// INI配置文件读写（托管实现，Mono下没有kernel32的Profile API）
    /// The file is read and written as UTF-8, so Chinese section and key names come back as they
    /// were written. Section and key names match without regard to case, as the Windows profile
    /// functions do.
    /// </summary>
    public class INIHelper
    {
        #region 成员
        static readonly Encoding iniEncoding = new UTF8Encoding(false);
        /// <summary>
        /// Read and Write of the same file from several threads of one process take turns.
        /// </summary>
        static readonly object fileLock = new object();
        #endregion

        #region 读取
        /// <summary>
        /// 读取INI值
        /// </summary>
        /// <param name="section">节名</param>
        /// <param name="key">键名</param>
        /// <param name="path">INI文件路径</param>
        /// <returns>值；文件、节或键不存在时返回空字符串</returns>
        public static string Read(string section, string key, string path)
        {
            lock (fileLock)
            {
                if (!File.Exists(path))
                {
                    return "";
                }
                List<string> lines = new List<string>(File.ReadAllLines(path, iniEncoding));
                int sectionStart, sectionEnd;
                if (!FindSection(lines, section, out sectionStart, out sectionEnd))
                {
                    return "";
                }
                int keyLine = FindKey(lines, key, sectionStart, sectionEnd);
                if (keyLine < 0)
                {
                    return "";
                }
                string line = lines[keyLine];
                return line.Substring(line.IndexOf('=') + 1).Trim();
            }
        }
        #endregion

        #region 写入
        /// <summary>
        /// 写入INI值：文件、节、键不存在时创建，存在时替换其值
        /// </summary>
        /// <param name="section">节名</param>
        /// <param name="key">键名</param>
        /// <param name="value">值</param>
        /// <param name="path">INI文件路径（所在目录须已存在）</param>
        public static void Write(string section, string key, string value, string path)
        {
            lock (fileLock)
            {
                List<string> lines = new List<string>();
                if (File.Exists(path))
                {
                    lines.AddRange(File.ReadAllLines(path, iniEncoding));
                }
                // A value is kept on one line, so line breaks inside it are dropped.
                string newLine = key + "=" + (value ?? "").Replace("\r", "").Replace("\n", "");
                int sectionStart, sectionEnd;
                if (!FindSection(lines, section, out sectionStart, out sectionEnd))
                {
                    //节不存在：追加到文件末尾
                    lines.Add("[" + section + "]");
                    lines.Add(newLine);
                }
                else
                {
                    int keyLine = FindKey(lines, key, sectionStart, sectionEnd);
                    if (keyLine >= 0)
                    {
                        lines[keyLine] = newLine;
                    }
                    else
                    {
                        //键不存在：加在节的最后一个非空行之后
                        int insertAt = sectionEnd;
                        while (insertAt > sectionStart + 1 && lines[insertAt - 1].Trim() == "")
                        {
                            insertAt--;
                        }
                        lines.Insert(insertAt, newLine);
                    }
                }
                File.WriteAllLines(path, lines.ToArray(), iniEncoding);
            }
        }
        #endregion

        #region 辅助方法
        /// <summary>
        /// Finds the header line of the section and the line after its last line (the next header
        /// or the end of the file).
        /// </summary>
        static bool FindSection(List<string> lines, string section, out int start, out int end)
        {
            start = -1;
            end = lines.Count;
            for (int i = 0; i < lines.Count; i++)
            {
                string t = lines[i].Trim();
                if (t.StartsWith("[") && t.EndsWith("]"))
                {
                    if (start >= 0)
                    {
                        end = i;
                        break;
                    }
                    if (string.Equals(t.Substring(1, t.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                    {
                        start = i;
                    }
                }
            }
            return start >= 0;
        }

        static int FindKey(List<string> lines, string key, int sectionStart, int sectionEnd)
        {
            for (int i = sectionStart + 1; i < sectionEnd; i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
        #endregion
    }
}
