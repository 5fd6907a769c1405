/*
 * Gets a frame's document from the frame's window object, for the frame walks in FramesInfo.
 */
using mshtml;

namespace LongWebBrowserShell.Cls.FrameHelper
{
    class CrossFrameIE
    {
        /// <summary>
        /// 由框架窗口获取其文档；窗口为空时返回NULL
        /// </summary>
        public static IHTMLDocument2 GetDocumentFromWindow(IHTMLWindow2 htmlWindow)
        {
            if (htmlWindow == null)
            {
                return null;
            }
            return htmlWindow.document;
        }
    }
}
