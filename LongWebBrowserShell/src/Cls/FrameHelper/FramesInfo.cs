/*
 * Collects the document of every frame in a WebBrowser page, depth-first. GetAllFrames puts them
 * into a flat list; EnmuAllFrames2TreeBox puts them into a TreeView together with a matching list.
 * Both walks read each document's frames collection and get each frame's window through reflection
 * on its "self" property. They turn that window into a document with
 * CrossFrameIE.GetDocumentFromWindow and recurse into it. Results live in static fields, so a new
 * call replaces the previous state. The walks call Application.DoEvents and touch WinForms
 * controls, so they run on the UI thread, while GetTopDoc marshals itself there when needed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using mshtml;
using System.Reflection;

namespace LongWebBrowserShell.Cls.FrameHelper
{
    /// <summary>
    /// Frame操作类
    /// </summary>
    class FramesInfo
    {

        #region  对外公开的功能
        #region 1：枚举获取所有Frames文档
        /// <summary>
        /// 代理定义
        /// </summary>
        delegate bool GetAllFramesEventHandler(WebBrowser webBrowser, out List<IHTMLDocument2> allFrames);
        /// <summary>
        /// 获取浏览器当前所有框架的文档
        /// </summary>
        /// <param name="webBrowser">网页浏览器</param>
        /// <param name="allFrames">返回的所有框架列表；如果列表内无数据表示页面不存在任何框架，如果方法返回失败，也会返回NULL</param>
        /// <returns>TRUE成功，FALSE失败</returns>
        public static bool GetAllFrames(WebBrowser webBrowser, out List<IHTMLDocument2> allFrames)
        {
            // GetTopDoc also fills the static topDoc, which EnmuAllFrames uses as its starting
            // point, so this must come before the walk.
            topDoc = GetTopDoc(webBrowser);
            if (topDoc == null)
            {
                allFrames = null;
                return false;
            }

            // A new list is made on each call, so a list returned by an earlier call is not
            // cleared by a later one.
            frmDomArrayList = new List<IHTMLDocument2>();

            // 这个时候开始枚举其他的框架
            if (topDoc == null)
            {
                allFrames = null;
                return false;
            }

            // Any COM or cast error anywhere in the recursion fails the whole call with null
            // rather than returning a partial list.
            try { EnmuAllFrames(null, true); }
            catch
            {
                allFrames = null; 
                return false;
            }

            // The top document is element 0, followed by every frame document in preorder. A page
            // with no frames gives a one-element list.
            allFrames = frmDomArrayList;
            return true;
        }
        #endregion

        #region 2：枚举获取所有Frames文档2：枚举获取所有Frames文档并格式化显示到树
        /// <summary>
        /// Rebuilds the tree from scratch when isTopDoc is true and returns
        /// docObjListForWebPageStructForm. Each node's ToolTipText is docIndex, which equals the
        /// document's position in that list plus one, so a node maps back to its document. Example:
        /// top document "1", its first frame "2", that frame's first child "3", then the top's
        /// second frame "4".
        /// </summary>
        internal static List<IHTMLDocument2> EnmuAllFrames2TreeBox(IHTMLDocument2 cDoc, bool isTopDoc, TreeView treeView, TreeNode treeNode)
        {
            IHTMLDocument2 currentDoc = cDoc; TreeNode currentTreeNode;
            #region 如果是顶层框架作特别处理
            if (isTopDoc)
            {
                docObjListForWebPageStructForm = new List<IHTMLDocument2>();

                // Reset to zero and then incremented, so the top document is numbered 1 and list
                // index 0.
                docIndex = 0;
                // 添加顶层文档节点
                docIndex++;
                treeView.Nodes.Clear();

                currentTreeNode = new TreeNode();
                currentTreeNode.Text = "顶层文档";
                docObjListForWebPageStructForm.Add(cDoc);
                currentTreeNode.ToolTipText = docIndex.ToString();
                // 添加节点
                treeView.Nodes.Add(currentTreeNode);
                // The new top node becomes the parent for the first-level frame nodes added below.
                treeNode = currentTreeNode;
            }
            #endregion

            FramesCollection frmAllSub = currentDoc.frames;
            for (int frmIndex = 0; frmIndex < frmAllSub.length; frmIndex++)
            {
                // Keeps the window responsive during a long walk over nested frames.
                Application.DoEvents();
                object oFrmIndex = frmIndex;
                IHTMLFramesCollection2 frmCollection2 = (IHTMLFramesCollection2)(frmAllSub.item(ref oFrmIndex));

                // 枚举Window函数 通过Reflection
                Type collectionType = frmCollection2.GetType();
                // The frame item is a late-bound COM object. Its "self" property, read through
                // reflection, gives that frame's window object.
                PropertyInfo prop = collectionType.GetProperty("self");
                IHTMLWindow2 domWindow = (IHTMLWindow2)prop.GetValue(frmCollection2, null);


                IHTMLDocument2 doc2 = CrossFrameIE.GetDocumentFromWindow(domWindow);

                // 添加节点
                docObjListForWebPageStructForm.Add(doc2);

                docIndex++;

                currentTreeNode = new TreeNode();
                currentTreeNode.Text = "框架文档" + (frmIndex + 1).ToString();
                currentTreeNode.ToolTipText = docIndex.ToString();
                // 添加节点
                treeNode.Nodes.Add(currentTreeNode);
                // Called after every insertion so the tree is shown fully expanded.
                treeNode.ExpandAll();
                // Nested calls pass isTopDoc false, so they keep appending to the same list and
                // counter instead of resetting them.
                EnmuAllFrames2TreeBox(doc2, false, treeView, currentTreeNode);

                // 添加Frame doc 递归枚举
            }
            return docObjListForWebPageStructForm;
        }
        #endregion
        #region 账号域 函数
        /// <summary>
        /// 获取所有框架的文档对象（带参数）集合
        /// </summary>
        /// <param name="cDoc">指定要枚举的文档</param>
        /// <param name="isTopDoc">是指定的文档是否是顶级文档</param>
        [STAThread]
        static void EnmuAllFrames(IHTMLDocument2 cDoc, bool isTopDoc)
        {
            // The top-level call starts from the static topDoc set by GetTopDoc, then clears and
            // seeds the list. Nested calls only append.
            IHTMLDocument2 currentDoc = null;
            if (isTopDoc)
            {
                if (frmDomArrayList != null)
                {
                    // The list is never null here when called from GetAllFrames, which creates it
                    // beforehand.
                    frmDomArrayList.Clear();
                }
                currentDoc = topDoc;
                frmDomArrayList.Add(currentDoc);
            }
            else
            {
                currentDoc = cDoc;
            }

            FramesCollection frmAllSub = currentDoc.frames;
            for (int frmIndex = 0; frmIndex < frmAllSub.length; frmIndex++)
            {
                Application.DoEvents();
                object oFrmIndex = frmIndex;
                IHTMLFramesCollection2 frmCollection2 = (IHTMLFramesCollection2)(frmAllSub.item(ref oFrmIndex));

                // 枚举Window函数 通过Reflection
                Type collectionType = frmCollection2.GetType();
                PropertyInfo prop = collectionType.GetProperty("self");
                IHTMLWindow2 domWindow = (IHTMLWindow2)prop.GetValue(frmCollection2, null);


                IHTMLDocument2 doc2 = CrossFrameIE.GetDocumentFromWindow(domWindow);
                // A parent frame is added before its own children are walked, which gives the
                // preorder of the returned list.
                frmDomArrayList.Add(doc2);
                EnmuAllFrames(doc2, false);
            }
        }
        #endregion
        #endregion

        #region 辅助方法
        #region 代理定义
        delegate IHTMLDocument2 GetTopDocEventHanler(WebBrowser webBrowser);
        #endregion
        /// <summary>
        /// Off the control's thread, the method re-invokes itself through Invoke and returns that
        /// result. It returns null when no document is loaded or when the DOM object is not an
        /// IHTMLDocument2.
        /// </summary>
        public static IHTMLDocument2 GetTopDoc(WebBrowser webBrowser)
        {
            if (webBrowser.InvokeRequired)
            {
                GetTopDocEventHanler gtdeh = new GetTopDocEventHanler(GetTopDoc);
                return (IHTMLDocument2)webBrowser.Invoke(gtdeh, new object[] { webBrowser });
            }
            else if (webBrowser == null || webBrowser.Document == null)
            {
                return null;
            }
            else
            {
                IHTMLDocument2 resultDoc = null;
                try
                {
                    // The cast throws for a non-HTML document. The catch swallows it and null is
                    // returned.
                    resultDoc = (IHTMLDocument2)webBrowser.Document.DomDocument;
                }
                catch
                { }
                return resultDoc;
            }           
        }
        #endregion        
        #region 公开辅助内部类
        /// <summary>
        /// 文档详细信息，可用来比对
        /// </summary>
        public class docDetailsInfo
        {
            public string docName { set; get; }
            public string docHostname { set; get; }
            public string docPathname { set; get; }
            public string docHref { set; get; }
            public object docObj { set; get; }
        }
        /// <summary>
        /// Public and shared. Every GetAllFrames call replaces it, and the top-level EnmuAllFrames
        /// call clears it.
        /// </summary>
        public static List<IHTMLDocument2> frmDomArrayList;
        #endregion
        #region 无关紧要属性
        private static IHTMLDocument2 topDoc;
        #endregion        
        #region 顶层文档成员属性及方法
        /// <summary>
        /// Running number given to tree nodes. It is reset only when a top-level tree walk starts.
        /// </summary>
        static int docIndex;  
        /// <summary>
        /// Documents in the same order as the tree node numbers, so entry n-1 belongs to the node
        /// whose tooltip is n.
        /// </summary>
        internal static List<IHTMLDocument2> docObjListForWebPageStructForm;
        #endregion        
    }
}
