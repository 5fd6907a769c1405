/*
 * Entry point. It picks a mode from the executable's own process name and its arguments, stores
 * the result in static fields that the forms read, and runs one form. The reposter process name
 * starts the repost engine. JsEngineEditor(V) starts the editor. JsEngineRunner(V) starts the
 * runner over a script file in the temporary directory, and that file's extension selects test,
 * mission or demo mode. Every mode expects the launcher's window handle as the first argument.
 * Exceptions from Main and unhandled exceptions from any thread are passed to the error submission
 * form, together with the program name and test flag.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using SoftErrorSubmit;
using ResComm;

namespace LongWebBrowserShell
{
    /// <summary>
    /// All members are static and set once at startup, before Application.Run, so the forms read
    /// them as fixed settings.
    /// </summary>
    static class Program
    {
        #region 成员
        //主体程序名柄
        internal static IntPtr LuncherProgramMainFormHwnd = IntPtr.Zero;
        internal static string runJsPath = null;
        /// <summary>
        /// Stays "-1" when no project is given, as in the repost engine.
        /// </summary>
        internal static string projectIdStr = "-1";
        internal static string missionIdStr = "-1";
        internal static bool isTestMode = false;
        internal static string programName = "LongWebBrowserShell";

        internal static bool isDemoRun = false;

        internal static ProjectPrase projectPraser = new ProjectPrase();

        /// <summary>
        /// Set only in PraseAndRunAlibabaReposter, before the runner form is created, so the form
        /// can tell it runs as the repost engine.
        /// </summary>
        internal static RunnerEngineType NowRunnerEngineType = RunnerEngineType.None;
        internal enum RunnerEngineType
        {
            None,
            IRepostSuchAsAlibaba
        }
        #endregion
        #region 入口方法
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] arg)
        {
            try
            {
                #region 未捕获异常提交相关语句
                // CatchException sends UI-thread exceptions to ThreadException instead of ending
                // the process. After the handler returns, the message loop keeps running.
                Application.SetUnhandledExceptionMode(System.Windows.Forms.UnhandledExceptionMode.CatchException);
                //捕获窗体线程异常
                Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
                //捕获非窗体线程异常
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                #endregion
                System.Diagnostics.Process currentProc = System.Diagnostics.Process.GetCurrentProcess();
                // ProcessName has no ".exe" and is lower-cased, so any casing of the executable
                // name selects this mode.
                if (currentProc.ProcessName.ToLower() == "alibabareposter")
                {
                    PraseAndRunAlibabaReposter(arg);
                }
                else
                {
                    #region 解析外部启动参数
                    // Exactly two arguments are required: the launcher handle and a project id or
                    // script file name. Otherwise Main just returns.
                    if (arg.Length != 2)
                    {
                        Application.Exit();
                        return;
                    }
                    LuncherProgramMainFormHwnd = (IntPtr)int.Parse(arg[0]);
                    // ".exe" is appended and the name lower-cased to match the lower-cased
                    // literals below. Any other name fits neither branch, and Main ends without
                    // showing a form.
                    string nowProcName = System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToLower() + ".exe";
                    #endregion
                    #region 普通编辑环境的启动处理
                    if (nowProcName == "JsEngineEditor.exe".ToLower() ||
                        nowProcName == "JsEngineEditorV.exe".ToLower())
                    {
                        // For the editor, the whole second argument is the project id.
                        projectIdStr = arg[1];
                        if (nowProcName == "JsEngineEditor.exe".ToLower())
                        {
                            // programName goes into every error report, so it tells which variant
                            // failed.
                            programName = "JSEditorForm";
                        }
                        else
                        {
                            programName = "JSEditorFormV";
                        }
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                        Application.Run(new JSEditorForm());
                    }
                    #endregion
                    #region 测试运行、任务采集环境的启动处理
                    else if (nowProcName == "JsEngineRunner.exe".ToLower() ||
                        nowProcName == "JsEngineRunnerV.exe".ToLower())
                    {
                        // The argument must have exactly three "_"-separated parts, and the middle
                        // one is the project id. Example: "a_12_b.test" gives projectIdStr "12"
                        // and extension ".test".
                        string[] arrayStr = arg[1].Split(new string[] { "_" }, StringSplitOptions.None);
                        if (arrayStr.Length != 3)
                        {
                            return;
                        }
                        projectIdStr = arrayStr[1];
                        // The whole second argument is also the file name inside the temporary
                        // script directory.
                        runJsPath = CommPathDic.runJsTempDic + "\\" + arg[1];
                        string extStr = System.IO.Path.GetExtension(runJsPath);
                        if (extStr == ".test")
                        {
                            isTestMode = true;
                        }
                        else if (extStr.Contains(".dat"))
                        {
                            missionIdStr = extStr.Replace(".dat", "");
                            isTestMode = false;
                        }
                        else if (extStr.Contains(".demo"))
                        {
                            //演示模式，只演示一个URL信息
                            isTestMode = true;
                            isDemoRun = true;
                        }
                        else
                        {
                            Application.Exit();
                            return;
                        }
                        // A missing script file ends Main silently, without an error report.
                        if (!File.Exists(runJsPath))
                        {
                            return;
                        }
                        if (nowProcName == "JsEngineRunner.exe".ToLower())
                        {
                            programName = "JSRunnerForm";
                        }
                        else
                        {
                            programName = "JSRunnerFormV";
                        }
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                        Application.Run(new JSRunnerForm());
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                #region 使用的错误提交
                // Reports the failure with the stack trace, method name, exception type, message
                // and current test flag.
                SoftErrorSubmit.Runner.RunErrorSubForm(ex.StackTrace, ex.TargetSite.Name, programName, ex.GetType().Name, ex.Message, "isTestMode=" + isTestMode.ToString());
                #endregion
            }
        }
        
        #endregion
        #region 未捕获异常处理代码
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Reports exceptions thrown on the UI thread. Because of CatchException, the
            // application keeps running afterwards.
            SoftErrorSubmit.Runner.RunErrorSubForm(e.Exception.StackTrace, e.Exception.TargetSite.Name, programName, e.Exception.GetType().Name, e.Exception.Message, "isTestMode=" + isTestMode.ToString());
        }
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception. In that case nothing is reported, and the
            // process still ends after this event.
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                SoftErrorSubmit.Runner.RunErrorSubForm(ex.StackTrace, ex.TargetSite.Name, programName, ex.GetType().Name, ex.Message, "isTestMode=" + isTestMode.ToString());
            }
        }

        private static string GetExceptionMsg(Exception ex, string backStr)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("****************************异常文本****************************");
            sb.AppendLine("【出现时间】：" + DateTime.Now.ToString());
            if (ex != null)
            {
                sb.AppendLine("【异常类型】：" + ex.GetType().Name);
                sb.AppendLine("【异常信息】：" + ex.Message);
                sb.AppendLine("【堆栈调用】：" + ex.StackTrace);
            }
            else
            {
                sb.AppendLine("【未处理异常】：" + backStr);
            }
            sb.AppendLine("***************************************************************");
            return sb.ToString();
        }
        #endregion
        #region 其它程序功能

        #region 重发引擎
        /// <summary>
        /// Starts the repost engine. With no arguments it warns and exits, because it must be
        /// launched by the main program. Otherwise arg[0] is the launcher handle and the script is
        /// the site login script from CommPath.
        /// </summary>
        private static void PraseAndRunAlibabaReposter(string[] arg)
        {
            #region 获取启动重发引擎的方式
            if (arg.Length == 0)
            {
                MessageBox.Show("该程序为重发引擎程序，必须由主程序进行调用，无法直接打开。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            LuncherProgramMainFormHwnd = (IntPtr)int.Parse(arg[0]);
            runJsPath = ResComm.CommPath.AlibabaPath.loacl_AliLoginJsPath;
            projectIdStr = "-1";
            missionIdStr = "-1";
            programName = "AlibabaReposter";
            #endregion

            // Must be set before JSRunnerForm is constructed so the form starts in repost-engine
            // behaviour.
            NowRunnerEngineType = RunnerEngineType.IRepostSuchAsAlibaba;

            // Without the login script the engine cannot run, so it warns and returns without a
            // form.
            if (!File.Exists(runJsPath))
            {
                MessageBox.Show("阿里巴巴登录脚本文件丢失，请重启软件。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new JSRunnerForm());
        }
        #endregion
       
        #endregion

    }
}
