using System.Windows.Forms;

namespace ResComm.CommPath
{
    /// <summary>
    /// 阿里巴巴相关路径（都在程序目录下的Alibaba目录中）
    /// </summary>
    public class AlibabaPath
    {
        #region 路径
        /// <summary>
        /// 阿里巴巴目录（配置INI、重发历史所在目录）
        /// </summary>
        public static string loacl_mdbDic = Application.StartupPath + @"\Alibaba";
        /// <summary>
        /// 阿里巴巴配置INI（[config]节）
        /// </summary>
        public static string loacl_AliConfigPath = loacl_mdbDic + @"\AlibabaConfig.ini";
        /// <summary>
        /// 阿里巴巴登录脚本
        /// </summary>
        public static string loacl_AliLoginJsPath = loacl_mdbDic + @"\AlibabaLogin.js";
        #endregion
    }
}
