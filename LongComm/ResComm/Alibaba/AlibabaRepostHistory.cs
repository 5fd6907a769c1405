/*
 * Appends timestamped entries to a repost history text file in the Alibaba directory, and reads
 * the manual one-time repost flag from the Alibaba config INI. WriteHistory builds its line before
 * taking a static lock that covers both creating the directory and appending. The flag is read
 * through INIHelper, which returns an empty string when the file, section or key is missing, so a
 * missing setting reads as false.
 */
using System;
using System.IO;
using System.Text;
using LongComm.LongConfig;
using ResComm.CommPath;

namespace ResComm.Alibaba
{
    /// <summary>
    /// 阿里巴巴重发历史
    /// </summary>
    public class AlibabaRepostHistory
    {
        #region 成员
        /// <summary>
        /// 历史记录类型
        /// </summary>
        public enum HistoryType
        {
            /// <summary>一般信息</summary>
            common,
            /// <summary>新一轮重发开始</summary>
            Cycle,
            /// <summary>当前状态</summary>
            Status,
            /// <summary>已重发总数</summary>
            Total
        }
        /// <summary>
        /// 重发历史文件：每行一条，时间、类型、内容以Tab分隔
        /// </summary>
        static string historyPath = AlibabaPath.loacl_mdbDic + @"\AlibabaRepostHistory.txt";
        // The repost thread and the UI thread both write history.
        static readonly object historyLock = new object();
        #endregion

        #region 写历史
        /// <summary>
        /// 写一条重发历史
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="text">内容，可为null（如Cycle）</param>
        public static void WriteHistory(HistoryType type, string text)
        {
            // The time is taken when the call is made, before waiting on the lock. type.ToString()
            // writes the enum name, such as Cycle, and null text leaves an empty third field after
            // the tab.
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + type.ToString() + "\t" + (text ?? "");
            lock (historyLock)
            {
                // The directory is checked on every call, so a directory removed between writes is
                // created again before the append.
                if (!Directory.Exists(AlibabaPath.loacl_mdbDic))
                {
                    Directory.CreateDirectory(AlibabaPath.loacl_mdbDic);
                }
                // AppendAllText creates the file on its first write; UTF-8 without a byte order
                // mark matches how INIHelper writes its files.
                File.AppendAllText(historyPath, line + Environment.NewLine, new UTF8Encoding(false));
            }
        }
        #endregion

        #region 是否为人工单次重发
        /// <summary>
        /// 是否为人工发起的单次重发：阿里巴巴配置INI中[config]节oneTimeRepostByMan为1或true
        /// </summary>
        /// <returns></returns>
        public static bool GetWhetherOneTimeRepostByMan()
        {
            // INIHelper.Read never returns null here, so ToLower below always has a string to work
            // on.
            string flagStr = INIHelper.Read("config", "oneTimeRepostByMan", AlibabaPath.loacl_AliConfigPath);
            // The comparison ignores case, so "TRUE" and "True" also count. "01" or "yes" give
            // false.
            return flagStr == "1" || flagStr.ToLower() == "true";
        }
        #endregion
    }
}
