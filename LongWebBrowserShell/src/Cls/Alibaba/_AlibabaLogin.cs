/*
 * Blocks until the page no longer shows the logged-out marker text, showing a modal login form as
 * many times as needed. The marker text is read from an INI file, with a built-in default when the
 * entry is empty. Its presence in the page body means "not logged in".
 */
using System;
using System.Linq;
using System.Windows.Forms;

using mshtml;

using LongWebBrowserShell.Forms;

namespace LongWebBrowserShell.Cls.Alibaba
{
    class _AlibabaLogin
    {
        delegate void MakeSureLoginedEventHandler(WebBrowser web);
        internal static void MakeSureLogined(WebBrowser web)
        {
            if (web.InvokeRequired)
            {
                MakeSureLoginedEventHandler del = new MakeSureLoginedEventHandler(MakeSureLogined);
                object[] array = new object[] { web };
                web.Invoke(del, array);
                return;
            }

            if (IsLogined(web))
            {
                return;
            }
            bool isLogined = false;
            AlibabaManLoginForm loginFrm = null;
            // Each round shows the login form modally, disposes it, refreshes the browser and
            // waits about two seconds before checking again. If still logged out, it waits five
            // more seconds and repeats. Exceptions inside a round are ignored, and the method
            // returns only once IsLogined is true.
            do
            {
                try
                {
                    loginFrm = new AlibabaManLoginForm();
                    loginFrm.ShowDialog();
                    loginFrm.Dispose();
                    web.Refresh();
                    //等待2000毫秒
                    for (int i = 0; i < 200; i++)
                    {
                        System.Threading.Thread.Sleep(10);
                        Application.DoEvents();
                    }
                }
                catch
                {

                }

                if (IsLogined(web))
                {
                    isLogined = true;
                    return;
                }

                //等待5000毫秒
                for (int i = 0; i < 500; i++)
                {
                    System.Threading.Thread.Sleep(10);
                    Application.DoEvents();
                }
            } while (isLogined == false);
        }

        static bool IsLogined(WebBrowser web)
        {
            string isLoginedDetectStr = null;
            isLoginedDetectStr = LongComm.LongConfig.INIHelper.Read("config", "isLoginedDetectStr", ResComm.CommPath.AlibabaPath.loacl_AliConfigPath); 
            if (string.IsNullOrEmpty(isLoginedDetectStr))
            {
                isLoginedDetectStr = "返回阿里巴巴登录";
            }
          
            try
            {
                IHTMLDocument2 doc = web.Document.DomDocument as IHTMLDocument2;
                // Finding the marker means the user is logged out. If reading the document or its
                // body throws, that is also treated as logged out.
                if (doc.body.outerHTML.Contains(isLoginedDetectStr))
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
