/*
 * Locates elements in the seller back-office pages shown in a WebBrowserEx: the re-post link, the
 * confirm button on the to-submit step, the next-page link and a row's checkbox. It also reads a
 * product's re-post count from row data. Each method first checks InvokeRequired and, when called
 * from a worker thread, re-invokes itself through a matching delegate on the browser's UI thread,
 * so all MSHTML access happens there. When nothing matches, callers get null, false or -1. Waits
 * are done by sleeping in 10 ms steps while Application.DoEvents pumps messages, so the page keeps
 * loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Threading;

using LongWebBrowser;
using mshtml;

namespace LongWebBrowserShell.Cls.Alibaba
{
    class _AlibabaElmtFinder
    {
        /// <summary>
        /// 从一条tr里面，往下找到一个checkbox
        /// </summary>
        /// <param name="sourceElmt"></param>
        /// <returns></returns>
        internal static IHTMLElement FindCheckBoxElmtFromTrElmt(IHTMLElement sourceElmt)
        {
            // Walks down from the row by always taking the first child until it reaches an element
            // with no children, and returns that leaf. If the row has no children, the row itself
            // is returned. The leaf's tag is not checked, so the caller gets whatever element the
            // first-child chain ends in.
            IHTMLElementCollection collecton = null;
            do
            {
                collecton = sourceElmt.children as IHTMLElementCollection;
                if (collecton.length==0)
                {
                    break;
                }
                sourceElmt = collecton.item(0) as IHTMLElement;
            } while (collecton.length > 0);
            return sourceElmt;
        }

        delegate IHTMLElement FindRepostButtonElmtEventHandler(WebBrowserEx webEx);
        /// <summary>
        /// 找重新激活按钮(重复的)
        /// </summary>
        /// <param name="webEx"></param>
        /// <returns></returns>
        internal static IHTMLElement FindRepostButtonElmt(WebBrowserEx webEx)
        {
            // From a worker thread, Invoke blocks until the call on the UI thread returns; a null
            // result stays null and anything else is cast back to IHTMLElement.
            if (webEx.InvokeRequired)
            {
                FindRepostButtonElmtEventHandler del = new FindRepostButtonElmtEventHandler(FindRepostButtonElmt);
                object[] array = new object[] { webEx };
                object retObj = webEx.Invoke(del, array);
                if (retObj == null)
                {
                    return null;
                }
                return retObj as IHTMLElement;
            }

            IHTMLElement iElmt = null;
            IHTMLDocument3 doc = webEx.WebBrowser.Document.DomDocument as IHTMLDocument3;
            IHTMLElementCollection aElmtColl = doc.getElementsByTagName("a");
            for (int i = 0; i < aElmtColl.length; i++)
            {
                // Anchors are read from last to first, so when several links read "重发" the one
                // latest in the document is returned.
                iElmt = aElmtColl.item(aElmtColl.length - 1 - i) as IHTMLElement;
                if (string.IsNullOrEmpty(iElmt.innerText))
                {
                    continue;
                }
                // Spaces are removed and the text lowercased before the exact compare, so " 重 发 "
                // also matches.
                if (iElmt.innerText.Replace(" ", "").ToLower() == "重发")
                {
                    return iElmt;
                }
            }

            return null;
        }

        delegate IHTMLElement FindRepostRightNowConfirmElmtEventHandler(WebBrowserEx webEx);
        /// <summary>
        /// 找到 立即重新发布后，转到待提交页面，的确定按钮（重复的）
        /// </summary>
        /// <param name="web"></param>
        /// <returns></returns>
        internal static IHTMLElement FindRepostRightNowConfirmElmt(WebBrowserEx webEx)
        {
            if (webEx.InvokeRequired)
            {
                FindRepostRightNowConfirmElmtEventHandler del = new FindRepostRightNowConfirmElmtEventHandler(FindRepostRightNowConfirmElmt);
                object[] array = new object[] { webEx };
                object retObj = webEx.Invoke(del, array);
                if (retObj == null)
                {
                    return null;
                }
                return retObj as IHTMLElement;
            }

            IHTMLElement iElmt = null;
            IHTMLDocument3 doc = webEx.WebBrowser.Document.DomDocument as IHTMLDocument3;
            IHTMLElementCollection inputElmtColl = doc.getElementsByTagName("input");
            // First pass: every radio button or checkbox whose markup mentions "to-submit" or
            // "memory" is clicked, so those options are set before the confirm button is looked
            // up.
            for (int i = 0; i < inputElmtColl.length; i++)
            {
                iElmt = inputElmtColl.item(i) as IHTMLElement;
                IHTMLInputElement inputElmt = (iElmt as IHTMLInputElement);
                string type = inputElmt.type.ToLower().Replace(" ", "");
                if (type == "radio" || type == "checkbox")
                {
                    string elmtOuterHtml = iElmt.outerHTML.ToLower();
                    if (elmtOuterHtml.Contains("to-submit") || elmtOuterHtml.Contains("memory"))
                    {
                        iElmt.click();
                    }
                }
            }
            // Second pass over the same collection: returns the first input whose value (an input
            // has no inner text), with spaces removed, is "确定" and whose markup contains
            // "btn-submit", or null when none does.
            for (int i = 0; i < inputElmtColl.length; i++)
            {
                iElmt = inputElmtColl.item(i) as IHTMLElement;
                string inputValue = (iElmt as IHTMLInputElement).value;
                if (string.IsNullOrEmpty(inputValue))
                {
                    continue;
                }
                if (inputValue.Replace(" ", "").ToLower() == "确定" && iElmt.outerHTML.ToLower().Contains("btn-submit"))
                {
                    return iElmt;
                }
            }

            return null;
        }

        delegate IHTMLElement FindNextPageElmtEventHandler(WebBrowserEx webEx);
        /// <summary>
        /// 找“下一页”按钮元素
        /// </summary>
        /// <param name="web"></param>
        /// <returns></returns>
        internal static IHTMLElement FindNextPageElmt(WebBrowserEx webEx)
        {
            if (webEx.InvokeRequired)
            {
                FindNextPageElmtEventHandler del = new FindNextPageElmtEventHandler(FindNextPageElmt);
                object[] array = new object[] { webEx };
                object retObj = webEx.Invoke(del, array);
                if (retObj == null)
                {
                    return null;
                }
                return retObj as IHTMLElement;
            }

            IHTMLElement iElmt = null;
            IHTMLDocument3 doc = webEx.WebBrowser.Document.DomDocument as IHTMLDocument3;

            //an important thing:得倒着搜寻就会有正确数据，正着搜寻的话就无正确数据，偶尔就产生错误，用倒着搜寻，就可以稳定正确
            IHTMLElementCollection aElmtColl = doc.getElementsByTagName("a");
            for (int i = 0; i < aElmtColl.length; i++)
            {
                 // Index counts down from the end: with 10 anchors, i = 0 reads item 9 and i = 9
                 // reads item 0.
                 iElmt = aElmtColl.item(aElmtColl.length-1-i) as IHTMLElement;

                if (string.IsNullOrEmpty(iElmt.innerText))
                {
                    continue;
                }
                // A link qualifies only when its text, with spaces removed, is exactly "下一页"; the
                // first qualifying link found from the end is returned.
                if (iElmt.innerText.Replace(" ", "").ToLower() == "下一页")
                {
                    if (iElmt.outerHTML.Contains("next"))//只能通过这种方式，才能判断他是下一页按钮
                    {
                        return iElmt;
                    }
                }
            }

            return null;
        }

        delegate bool FindNextPageAndGoNextEventHandler(WebBrowserEx webEx);
        /// <summary>
        /// 通过class="next"来判断下一页那个按钮是否可用。如果存在，则点之，并返回true;如果不存在，则返回false
        /// </summary>
        /// <param name="web"></param>
        /// <param name="iElmt"></param>
        /// <returns></returns>
        internal static bool FindNextPageAndGoNext(WebBrowserEx webEx)
        {
            if (webEx.InvokeRequired)
            {
                FindNextPageAndGoNextEventHandler del = new FindNextPageAndGoNextEventHandler(FindNextPageAndGoNext);
                object[] array = new object[] { webEx };
                return (bool)webEx.Invoke(del, array);
            }

            // FindNextPageElmt runs here already on the UI thread, so its InvokeRequired branch is
            // skipped.
            IHTMLElement iElmt = FindNextPageElmt(webEx);
            if (iElmt == null)
            {
                return false;
            }

            string iElmtOuterHTML = iElmt.outerHTML;
            // A next link whose markup contains "disabled" marks the last page, so false is
            // returned without a click; callers can page forward until false comes back.
            if (iElmtOuterHTML.Contains("disabled"))
            {
                return false;
            }
            else
            {
                iElmt.click();

                //等待加载完毕
                for (int i = 0; i < 200; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }

                return true;
            }
        }

        delegate int FindRepostMsgAndPraseNumEventHandler(WebBrowserEx webEx);
        /// <summary>
        /// 找到“详情”里面 重发的次数 (从阿里推广数据挖出来的方法)
        /// </summary>
        /// <param name="aliElmt"></param>
        /// <param name="web"></param>
        /// <returns></returns>
        internal static int FindRepostMsgAndPraseNum(WebBrowserEx webEx)
        {
            // From a worker thread the int comes back boxed; a null result maps to -1, the same
            // value used for "count not found".
            if (webEx.InvokeRequired)
            {
                FindRepostMsgAndPraseNumEventHandler del = new FindRepostMsgAndPraseNumEventHandler(FindRepostMsgAndPraseNum);
                object[] array = new object[] { webEx };
                object retVal = webEx.Invoke(del, array);
                if (retVal == null)
                {
                    return -1;
                }
                return (int)retVal;
            }

            //保证之
            int limitTime = 15000;
            int curTime = 0;
            string allMsg = "";//容纳所有日志
            bool isNowRoundFail = false;
            do
            {
                isNowRoundFail = false;
                IHTMLElement iElmt = null;
                IHTMLDocument3 doc = webEx.WebBrowser.Document.DomDocument as IHTMLDocument3;
                // The document is read again on every round, so rows loaded since the previous
                // round are seen.
                IHTMLElementCollection trElmtColl = doc.getElementsByTagName("tr");

                PlugIn.Alibaba.AlibabaDataGetter dataGetter = new PlugIn.Alibaba.AlibabaDataGetter();
                for (int i = 0; i < trElmtColl.length; i++)
                {
                    iElmt = trElmtColl.item(i) as IHTMLElement;
                    // Each row carrying data-config is parsed by AlibabaDataGetter, and a later
                    // row's message replaces allMsg. The scan stops at the first row whose parse
                    // gives an empty string, keeping the message read before it.
                    if (iElmt.outerHTML.ToLower().Contains("data-config"))
                    {
                        string rowMsg = dataGetter.GetMsgFromDataConfigStr(iElmt.getAttribute("data-config", 0));
                        if (string.IsNullOrEmpty(rowMsg))
                        {
                            break;
                        }
                        allMsg = rowMsg;
                    }

                    Application.DoEvents();
                }

                // A round fails when allMsg is empty after the scan, which includes the case where
                // no row has data-config.
                if (string.IsNullOrEmpty(allMsg))
                {
                    isNowRoundFail = true;
                }

                if (curTime >= limitTime)
                {
                    break;
                }

                //等待1000毫秒
                for (int i = 0; i < 100; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                curTime += 1000;
            } while (isNowRoundFail);

            // All numbers in the message are extracted, and only a message with exactly two
            // numbers is accepted. The second number is the count, so numbers 3 and 7 give 7,
            // while a message with three numbers gives -1.
            List<int> repostInfoList = LongComm.TextControl.RegexFind.FindAllNum(allMsg);
            if (repostInfoList.Count != 2)
            {
                return -1;
            }
            return repostInfoList[1];
        }

    }
}
