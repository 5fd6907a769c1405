/*
 * Locates elements of the product list page inside the embedded browser: the page-number text box,
 * the pager's confirm link and a product row's checkbox. Each public method first checks
 * InvokeRequired and, when called off the UI thread, re-enters itself through a private delegate
 * with Invoke, then casts the returned object back. The DOM is thus read only on the control's
 * thread. Lookups go through the MSHTML document's getElementsByTagName and return null when
 * nothing matches.
 */
using LongWebBrowser;
using System;
using System.Linq;
using System.Windows.Forms;

namespace LongWebBrowserShell.Cls.Alibaba
{
   class ElmtFinder
    {
        private delegate mshtml.IHTMLInputElement FindPageInputElmtEventHandler(WebBrowserEx webEx);
        internal static mshtml.IHTMLInputElement FindPageInputElmt(WebBrowserEx webEx)
        {
            // Invoke blocks until the UI thread has run the delegate, so the calling thread
            // receives the element found there.
            if (webEx.InvokeRequired)
            {
                FindPageInputElmtEventHandler eventHandler = new FindPageInputElmtEventHandler(FindPageInputElmt);
                dynamic retObj = webEx.Invoke(eventHandler,new object[] { webEx });
                if (retObj != null)
                {
                    return retObj as mshtml.IHTMLInputElement;
                }
                return null;
            }

            mshtml.IHTMLElement ele = null;
            mshtml.IHTMLInputElement inputElementPNum = null;
            mshtml.IHTMLDocument3 doc = webEx.WebBrowser.Document.DomDocument as mshtml.IHTMLDocument3;
            mshtml.IHTMLElementCollection inputElements = doc.getElementsByTagName("input");
            for (int i = 0; i < inputElements.length; i++)
            {
                // Inputs are scanned from last to first (i = 0 reads item length-1), so when
                // several match, the one nearest the end of the document wins.
                ele = inputElements.item(inputElements.length - 1 - i, System.Reflection.Missing.Value);
                inputElementPNum = ele as mshtml.IHTMLInputElement;
                // Only text inputs qualify; spaces are removed and case is ignored in the type.
                if (inputElementPNum.type.ToLower().Replace(" ", "") == "text")
                {
                    string className = ((dynamic)ele.getAttribute("class",0)).ToString();
                    // A class read of exactly pnum matches; otherwise the lowercased,
                    // space-stripped outerHTML is searched, so <INPUT class = pnum> becomes
                    // <inputclass=pnum> and matches, while a quoted class="pnum" does not.
                    if (!string.IsNullOrEmpty(className) && className.ToLower() == "pnum")
                    {
                        return inputElementPNum;
                    }
                    else if (ele.outerHTML.ToLower().Replace(" ", "").Contains("class=pnum"))
                    {
                        return inputElementPNum;
                    }
                }
            }
            return null;
        }

        private delegate mshtml.IHTMLElement FindConfirmNaviPageElmtEventHandler(WebBrowserEx webEx);
        /// <summary>
        /// 获取当前页面 ‘确定’跳转 元素
        /// </summary>
        /// <returns></returns>
        internal static mshtml.IHTMLElement FindConfirmNaviPageElmt(WebBrowserEx webEx)
        {
            if (webEx.InvokeRequired)
            {
                FindConfirmNaviPageElmtEventHandler eventHandler = new FindConfirmNaviPageElmtEventHandler(FindConfirmNaviPageElmt);
                dynamic retObj = webEx.Invoke(eventHandler, new object[] { webEx });
                if (retObj != null)
                {
                    return retObj as mshtml.IHTMLElement;
                }
                return null;
            }

            mshtml.IHTMLElement ele = null;
            mshtml.IHTMLDocument3 doc = webEx.WebBrowser.Document.DomDocument as mshtml.IHTMLDocument3;
            mshtml.IHTMLElementCollection aElements = doc.getElementsByTagName("a");
            for (int i = 0; i < aElements.length; i++)
            {
                // Anchors are also scanned from the end and must both read 确定 once spaces are
                // removed and contain btn-page somewhere in their markup.
                ele = aElements.item(aElements.length - 1 - i, System.Reflection.Missing.Value);
                if (!string.IsNullOrEmpty(ele.innerText) && ele.innerText.Replace(" ", "").ToLower() == "确定"
                    && ele.outerHTML.ToLower().Contains("btn-page"))
                {
                    return ele;
                }
            }

            return null;
        }

        private delegate mshtml.IHTMLElement FindProductCheckBoxElmtEventHandler(WebBrowserEx webEx,int productIndex);
        /// <summary>
        /// 获取商品选择框元素
        /// </summary>
        /// <param name="productIndex">产品索引，第一行为0</param>
        /// <returns></returns>
        internal static mshtml.IHTMLElement FindProductCheckBoxElmt(WebBrowserEx webEx,int productIndex)
        {
            if (webEx.InvokeRequired)
            {
                FindProductCheckBoxElmtEventHandler eventHandler = new FindProductCheckBoxElmtEventHandler(FindProductCheckBoxElmt);
                dynamic retObj = webEx.Invoke(eventHandler, new object[] { webEx,productIndex });
                if (retObj != null)
                {
                    return retObj as mshtml.IHTMLElement;
                }
                return null;
            }

            mshtml.IHTMLElement ele = null;
            mshtml.IHTMLDocument3 doc = webEx.WebBrowser.Document.DomDocument as mshtml.IHTMLDocument3;
            mshtml.IHTMLElementCollection trElements = doc.getElementsByTagName("tr");
            PlugIn.Alibaba.AlibabaDataGetter getter = new PlugIn.Alibaba.AlibabaDataGetter();
            // The counter starts at -1 and rises on each tr with a non-empty data-config, so it
            // equals productIndex at the matching product row: with productIndex 1 and rows plain,
            // config, config, it reads -1, 0, 1 and returns the third row.
            int iDataConfigTrCount = -1;
            for (int i = 0; i < trElements.length; i++)
            {
                ele = trElements.item(i, System.Reflection.Missing.Value);
                string strDataConfig = ((dynamic)ele.getAttribute("data-config", 0)).ToString();
                if (!string.IsNullOrEmpty(strDataConfig))
                {
                    iDataConfigTrCount += 1;
                }

                // A productIndex beyond the last product row lets the loop finish and returns
                // null.
                if (iDataConfigTrCount == productIndex)
                {
                    // The checkbox is taken to be the row's deepest first-child element.
                    return EnumCheckBoxElmt(ele);
                }
            }
            return null;
        }

        /// <summary>
        /// 循环查找自己的第一个childern，如果没有childern了，就说明找到了
        /// </summary>
        /// <param name="sourceElmt"></param>
        /// <returns></returns>
        private static mshtml.IHTMLElement EnumCheckBoxElmt(mshtml.IHTMLElement sourceElmt)
        {
            // Follows first children downward until reaching an element with no children; a row
            // with no children is returned itself.
            mshtml.IHTMLElementCollection nowCollection = null;
            do
            {
                nowCollection = sourceElmt.children as mshtml.IHTMLElementCollection;
                if (nowCollection.length == 0)
                {
                    break;
                }
                sourceElmt = nowCollection.item(0, System.Reflection.Missing.Value);

            } while (nowCollection.length != 0);

            return sourceElmt;
        }
    }
}
