using System;
using System.Windows.Forms;

namespace LongWebBrowser
{
    /// <summary>
    /// 浏览器控件：内部的WebBrowser填满控件，文档加载完成时置isWebLoadComplete
    /// </summary>
    public class WebBrowserEx : UserControl
    {
        #region 成员
        /// <summary>
        /// Set by the control when a document completes; callers clear it before navigating and
        /// wait for it.
        /// </summary>
        public bool isWebLoadComplete = false;

        private WebBrowser webBrowser;
        public WebBrowser WebBrowser
        {
            get { return webBrowser; }
        }
        #endregion

        public WebBrowserEx()
        {
            webBrowser = new WebBrowser();
            webBrowser.Dock = DockStyle.Fill;
            webBrowser.ScriptErrorsSuppressed = true;
            webBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted);
            this.Controls.Add(webBrowser);
        }

        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            isWebLoadComplete = true;
        }
    }
}
