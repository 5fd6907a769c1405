using System.Windows.Forms;

namespace ResComm
{
    /// <summary>
    /// 公用目录及文件路径
    /// </summary>
    public class CommPathDic
    {
        #region 路径
        /// <summary>
        /// 临时脚本目录：运行环境要运行的脚本文件和编辑/运行环境的交互INI都放在这里
        /// </summary>
        public static string runJsTempDic = Application.StartupPath + @"\RunJsTemp";
        /// <summary>
        /// 全局配置INI
        /// </summary>
        public static string globalIniPath = Application.StartupPath + @"\GlobalConfig.ini";
        #endregion
    }
}
