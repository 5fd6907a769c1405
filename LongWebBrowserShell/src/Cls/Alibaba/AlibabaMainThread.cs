/*
 * Starts a re-post run on a new thread. The thread logs that a run is starting, initialises
 * product data and makes sure the browser is logged in. It then runs the re-post and finally calls
 * RunAlibabaRepostAgain on the shared JSRunnerForm.
 */
using System.Threading;
using System.Windows.Forms;

using LongWebBrowserShell.Forms;
using ResComm.Alibaba;

namespace LongWebBrowserShell.Cls.Alibaba
{
    class AlibabaMainThread
    {
        internal static string belongAccount;

        internal static void RunRepostThread(LongWebBrowser.WebBrowserEx webEx)
        {
            // Read on the calling thread before the worker starts, so the value is already set
            // when the worker runs.
            belongAccount = LongComm.LongConfig.INIHelper.Read("alibaba", "aliuser", ResComm.CommPathDic.globalIniPath);
            Thread th = new Thread(delegate()
            {
                //写个日志：准备重发
                AlibabaRepostHistory.WriteHistory(AlibabaRepostHistory.HistoryType.common, "准备重发...");

                _AlibabaDBHelper.IniProductsData();

                //确保登录
                _AlibabaLogin.MakeSureLogined(webEx.WebBrowser);
                _AlibabaReposter.StartRepost(webEx);

                //执行阿里巴巴重复逻辑
                AlibabaMainThread.jsRunFrm.RunAlibabaRepostAgain();
            });
            th.Start();
        }

        static JSRunnerForm _jsRunFrm;
        /// <summary>
        /// 公用的Js调用关联form
        /// </summary>
        internal static JSRunnerForm jsRunFrm
        {
            set
            {
                _jsRunFrm = value;
            }

            get
            {
                return _jsRunFrm;
            }
        }
    }
}
