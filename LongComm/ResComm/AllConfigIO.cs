/*
 * Reads the MySQL connection string from the [mysql] section of the global INI next to the
 * executable.
 */
using LongComm.LongConfig;

namespace ResComm
{
    /// <summary>
    /// 全局配置读写
    /// </summary>
    public class AllConfigIO
    {
        #region 数据库连接字符串
        /// <summary>
        /// 读取服务端和客户端共用的MySQL连接字符串（全局配置INI中[mysql]节connStr）；未配置时为空字符串
        /// </summary>
        /// <returns></returns>
        public static string ReadDbStrForSeverAndClient()
        {
            // Only the first '=' splits key from value, so any '=' inside the connection string is
            // kept.
            return INIHelper.Read("mysql", "connStr", CommPathDic.globalIniPath);
        }
        #endregion
    }
}
