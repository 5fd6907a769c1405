/*
 * The runner: a form filled by the browser control. As the repost engine it lends its browser to
 * AlibabaMainThread, starts the repost thread once shown, and runs the site login script in every
 * document that loads; RunAlibabaRepostAgain starts the next cycle when the thread ends one. In
 * the script modes (.test, .dat, .demo) it runs the script file once in the loaded document
 * through the browser's own document scripting, and in test mode then hands the page over to the
 * editor.
 */
using System;
using System.IO;
using System.Windows.Forms;
using LongWebBrowser;
using LongWebBrowserShell.Cls;
using LongWebBrowserShell.Cls.Alibaba;
using LongWebBrowserShell.Forms;

namespace LongWebBrowserShell
{
    class JSRunnerForm : Form
    {
        #region 成员
        private WebBrowserEx webEx;
        /// <summary>
        /// The script modes run their script only once, in the first document that loads.
        /// </summary>
        private bool isJsHasRun = false;
        #endregion

        public JSRunnerForm()
        {
            this.Text = Program.programName;
            this.Size = new System.Drawing.Size(1024, 700);
            this.StartPosition = FormStartPosition.CenterScreen;

            webEx = new WebBrowserEx();
            webEx.Dock = DockStyle.Fill;
            webEx.WebBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(WebBrowser_DocumentCompleted);
            this.Controls.Add(webEx);

            // Program sets the engine type before the form is built, so the repost thread finds
            // this form when a cycle ends.
            if (Program.NowRunnerEngineType == Program.RunnerEngineType.IRepostSuchAsAlibaba)
            {
                AlibabaMainThread.jsRunFrm = this;
            }
            this.Shown += new EventHandler(JSRunnerForm_Shown);
        }

        #region 窗体事件
        private void JSRunnerForm_Shown(object sender, EventArgs e)
        {
            if (Program.NowRunnerEngineType == Program.RunnerEngineType.IRepostSuchAsAlibaba)
            {
                // The login check refreshes and reads the page in this browser, so it is opened on
                // the product list page first; the login script then runs in whatever page loads.
                webEx.WebBrowser.Navigate(AlibabaManLoginForm.GetProductsListPageUrl());
                AlibabaMainThread.RunRepostThread(webEx);
            }
            else
            {
                // A blank document gives the script a document to run in.
                webEx.WebBrowser.Navigate("about:blank");
            }
        }

        private void WebBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (Program.NowRunnerEngineType == Program.RunnerEngineType.IRepostSuchAsAlibaba)
            {
                //每次页面加载完毕都执行登录脚本
                RunJsInNowDocument();
                return;
            }
            if (isJsHasRun)
            {
                return;
            }
            isJsHasRun = true;
            RunJsInNowDocument();
            // Test mode (also set for demo runs) hands the page's cookies and address to the
            // editor of the same project.
            if (Program.isTestMode)
            {
                EditorRunnerInterActive.RunnerSendEditMsg(Program.projectIdStr, webEx);
            }
        }
        #endregion

        #region 成员方法
        /// <summary>
        /// 阿里巴巴重发：一轮结束后开始下一轮
        /// </summary>
        internal void RunAlibabaRepostAgain()
        {
            // Called from the repost thread as it ends, so the next cycle is started from the
            // form's own thread, the same way as the first.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(RunAlibabaRepostAgain));
                return;
            }
            AlibabaMainThread.RunRepostThread(webEx);
        }

        /// <summary>
        /// 在当前文档中执行脚本文件
        /// </summary>
        private void RunJsInNowDocument()
        {
            // The script file is read each time, so a login script changed on disk is used on the
            // next page. A missing file or a page without a document runs nothing.
            if (!File.Exists(Program.runJsPath) || webEx.WebBrowser.Document == null)
            {
                return;
            }
            string jsStr = File.ReadAllText(Program.runJsPath);
            webEx.WebBrowser.Document.InvokeScript("eval", new object[] { jsStr });
        }
        #endregion
    }
}
