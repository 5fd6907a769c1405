using System.Threading;

namespace SoftErrorSubmit
{
    /// <summary>
    /// 错误提交入口
    /// </summary>
    public class Runner
    {
        #region 显示错误提交窗体
        /// <summary>
        /// 显示错误提交窗体，窗体关闭后返回
        /// The shell calls this from its handlers for exceptions of the UI thread and of other
        /// threads, so the form runs on a thread of its own (STA) and the caller waits for it.
        /// </summary>
        /// <param name="stackTrace">堆栈调用</param>
        /// <param name="methodName">出错方法</param>
        /// <param name="programName">程序名称</param>
        /// <param name="exceptionType">异常类型</param>
        /// <param name="message">异常信息</param>
        /// <param name="extra">附加信息</param>
        public static void RunErrorSubForm(string stackTrace, string methodName, string programName, string exceptionType, string message, string extra)
        {
            Thread th = new Thread(delegate()
            {
                using (ErrorSubForm frm = new ErrorSubForm(stackTrace, methodName, programName, exceptionType, message, extra))
                {
                    frm.ShowDialog();
                }
            });
            th.SetApartmentState(ApartmentState.STA);
            th.IsBackground = true;
            th.Start();
            th.Join();
        }
        #endregion
    }
}
