/*
 * Moves browser state between the script runner and the script editor through one INI file in the
 * temporary script directory, keyed by project id. The editor first saves its window handle. The
 * runner then writes its page's cookie string and address and posts a window message to that
 * handle. The editor reads the cookie and address back, installs each cookie through WinINet and
 * navigates to the address. The INI file is the only shared state, so both sides must use the same
 * project id, and the handle must be saved before the runner sends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using LongComm.LongConfig;
using ResComm;

namespace LongWebBrowserShell.Cls
{
    class EditorRunnerInterActive
    {
        #region 成员变量
        /// <summary>
        /// InternetSetCookie writes into the WinINet cookie store that the WebBrowser control also
        /// uses, so cookies set here go out with the later Navigate request.
        /// </summary>
        [DllImport("wininet.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool InternetSetCookie(string lpszUrlName, string lbszCookieName, string lpszCookieData);
        /// <summary>
        /// Holds three sections, EditorHwnd, Cookie and Url, each keyed by the project id string,
        /// so several projects can share the one file.
        /// </summary>
        static string REinterActiveCfg = CommPathDic.runJsTempDic + "\\REinterActiveCfg.ini";
        #endregion
        #region 成员方法
        /// <summary>
        /// Every entry method calls this first, because writing the INI file would fail if the
        /// directory were missing.
        /// </summary>
        static void MakeSureCreateDic()
        {
            if (!Directory.Exists(CommPathDic.runJsTempDic))
            {
                Directory.CreateDirectory(CommPathDic.runJsTempDic);
            }
        }
        #endregion
        #region 交互工具成员方法
        #region 交互工具初始化方法
        /// <summary>
        /// 保存编辑环境名柄
        /// </summary>
        /// <param name="projectIdStr"></param>
        /// <param name="editorHwndStr"></param>
        internal static void SaveEditorHwnd(string projectIdStr, string editorHwndStr)
        {
            // Stored as text. RunnerSendEditMsg later parses it with int.TryParse, so a
            // non-numeric value only means no message is posted.
            MakeSureCreateDic();
            INIHelper.Write("EditorHwnd", projectIdStr, editorHwndStr, REinterActiveCfg);
        }
        #endregion
        #region 从运行环境发送数据到编辑环境
        /// <summary>
        /// 从运行环境发送数据到编辑环境
        /// </summary>
        /// <param name="projectIdStr"></param>
        /// <param name="webEx"></param>
        internal static void RunnerSendEditMsg(string projectIdStr, LongWebBrowser.WebBrowserEx webEx)
        {
            MakeSureCreateDic();
            // Cookie and Url are written before the message is posted, so the editor finds current
            // data when the message arrives.
            INIHelper.Write("Cookie", projectIdStr, webEx.WebBrowser.Document.Cookie, REinterActiveCfg);
            INIHelper.Write("Url", projectIdStr, webEx.WebBrowser.Url.ToString(), REinterActiveCfg);
            // If the editor never saved a handle for this project, the entry is empty, TryParse
            // fails and nothing is posted.
            string editorHwndStr = INIHelper.Read("EditorHwnd", projectIdStr, REinterActiveCfg);
            int editHwnd = -1;
            if (int.TryParse(editorHwndStr, out editHwnd))
            {
                // wParam carries Program.projectIdStr parsed as an int, not the projectIdStr
                // argument. int.Parse throws if that global is not numeric. lParam is zero.
                MessageCommunicate.PostMessage((IntPtr)editHwnd, JSEditorForm.WM_RUNNER_FEEDBACK, (IntPtr)int.Parse(Program.projectIdStr), IntPtr.Zero);
            }
        }
        #endregion
        #region 从编辑环境发送数据到运行环境
        /// <summary>
        /// 从编辑环境发送数据到运行环境
        /// </summary>
        /// <param name="projectIdStr"></param>
        internal static void EditorFeedBackMsg(string projectIdStr,LongWebBrowser.WebBrowserEx webEx)
        {
            MakeSureCreateDic();
            // Reads whatever the runner last wrote for this project. If nothing was written, the
            // cookie string and address are empty and NavigateBySpecCookies returns without
            // navigating.
            string cookieStr = INIHelper.Read("Cookie", projectIdStr, REinterActiveCfg);
            string urlStr = INIHelper.Read("Url", projectIdStr, REinterActiveCfg);
            NavigateBySpecCookies(webEx.WebBrowser,urlStr, cookieStr);
        }
        #endregion
        #endregion
        #region 通用工具辅助方法
        /// <summary>
        /// 以指定Cookie请求地址
        /// </summary>
        /// <param name="urlStr"></param>
        /// <param name="allCookies"></param>
        private static void NavigateBySpecCookies(WebBrowser web, string urlStr, string allCookies)
        {
            // An empty cookie string means no cookies are set; the address is still opened.
            if (string.IsNullOrEmpty(allCookies))
            {
                if (!string.IsNullOrEmpty(urlStr))
                {
                    web.Navigate(urlStr);
                }
                return;
            }

            string[] arrayStr = null;
            List<string> cookieNameList = new List<string>();
            List<string> cookieValList = new List<string>();
            // A string without ';' is treated as a single "name=value" pair. Without an '=' it is
            // ignored entirely.
            if (!allCookies.Contains(";"))
            {
                if (!allCookies.Contains("="))
                {
                    return;
                }
                // Split at the first '=' only, so a value that itself contains '=' (such as
                // "t=a=b") stays whole.
                arrayStr = allCookies.Split(new string[] { "=" }, 2, StringSplitOptions.None);
                if (arrayStr.Length == 2)
                {
                    cookieNameList.Add(arrayStr[0]);
                    cookieValList.Add(arrayStr[1]);
                }
                else
                {
                    return;
                }
            }
            else
            {
                // "a=1; b=2" splits into "a=1" and " b=2"; the space after ';' is trimmed from the
                // name, and each piece splits at its first '='. Pieces without '=' are skipped.
                string[] cookieHasSplitArray = allCookies.Split(new string[] { ";" }, StringSplitOptions.None);
                foreach (string cookieStr in cookieHasSplitArray)
                {
                    if (cookieStr.Contains("="))
                    {
                        arrayStr = cookieStr.Split(new string[] { "=" }, 2, StringSplitOptions.None);
                        if (arrayStr.Length == 2)
                        {
                            cookieNameList.Add(arrayStr[0].Trim());
                            cookieValList.Add(arrayStr[1]);
                        }
                    }
                }
            }

            // Names and values were added in pairs, so both lists have the same length and one
            // index walks them together.
            int index = 0;
            foreach (string cookieName in cookieNameList)
            {
                InternetSetCookie(urlStr, cookieNameList[index], cookieValList[index]);
                index++;
            }

            // In the multi-cookie branch, navigation still happens even when no piece gave a valid
            // pair.
            web.Navigate(urlStr);
        }
        #endregion

    }
}
