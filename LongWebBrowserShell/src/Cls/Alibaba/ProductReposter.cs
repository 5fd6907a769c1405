/*
 * Selects one product for re-posting on the browser's UI thread. It first makes sure the product
 * list shows the wanted page, navigating to the list page and entering the page number when
 * needed, then ticks that product's checkbox. Navigation clears the browser's load flag, calls
 * Navigate, and polls both the flag and the URL until the list page appears or about 30 seconds
 * pass. The list page address comes from an INI file, with a built-in default when the entry is
 * empty.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using LongWebBrowser;
using mshtml;

namespace LongWebBrowserShell.Cls.Alibaba
{
    class ProductReposter
    {
        delegate bool RepostSpecProductEventHandler(WebBrowserEx webEx,int pageIndex,int productIndex);
        /// <summary>
        /// 重发指定页码的指条商品
        /// </summary>
        /// <param name="webEx"></param>
        /// <param name="pageIndex"></param>
        /// <param name="productIndex"></param>
        internal static bool RepostSpecProduct(WebBrowserEx webEx, int pageIndex, int productIndex)
        {
            if (webEx.InvokeRequired)
            {
                RepostSpecProductEventHandler del = new RepostSpecProductEventHandler(RepostSpecProduct);
                object[] array = new object[] { webEx, pageIndex, productIndex };
                return (bool)webEx.Invoke(del, array);
            }

            //确认位于指定页号的界面
            string targetPageIndexStr = (pageIndex + 1).ToString();
            IHTMLElement iElmt = null;
            IHTMLDocument3 doc = webEx.WebBrowser.Document.DomDocument as IHTMLDocument3;
            IHTMLElementCollection aElmtColl = doc.getElementsByTagName("a");
            // Stays true, which triggers navigation, unless the matching pager link is numeric and
            // its markup contains "current". Either way the scan stops at the first link whose
            // text equals the target.
            bool isPageIndexElmtExist = true;
            for (int i = 0; i < aElmtColl.length; i++)
            {
                iElmt = aElmtColl.item(i) as IHTMLElement;
                if (string.IsNullOrEmpty(iElmt.innerText))
                {
                    continue;
                }
                if (iElmt.innerText.Replace(" ", "") == targetPageIndexStr)
                {
                    if (LongComm.TextControl.TextDetect.IsNumberStr(iElmt.innerText)
                    && iElmt.outerHTML.Contains("current"))
                    {
                        isPageIndexElmtExist = false;
                        break;
                    }
                    break;
                }
            }

            if (isPageIndexElmtExist)
            {
                //这个要占去浏览器焦点的方式，有点恶心，但目前还没找到一个较简单的实现方式
                if (!NowPageIsProductListPage(webEx.WebBrowser.Url.ToString()))
                {
                    // Runs only when the URL is not the list page; otherwise the page-number box
                    // already on screen is used.
                    NaviToAlibabaProductsListPage(webEx);
                }
                //指定页号输入框 输入页号，确定
                IHTMLInputElement PageIndexinputElmt = ElmtFinder.FindPageInputElmt(webEx);
                if (PageIndexinputElmt == null)
                {
                    return false;
                }
                // The value is written straight into the box; the confirm element is then focused
                // and clicked to apply it.
                PageIndexinputElmt.value = targetPageIndexStr;
                IHTMLElement confirmPageIndexElmt = ElmtFinder.FindConfirmNaviPageElmt(webEx);
                if (confirmPageIndexElmt == null)
                {
                    return false;
                }
                (confirmPageIndexElmt as IHTMLElement2).focus();
                confirmPageIndexElmt.click();
                Application.DoEvents();
                //等待2000毫秒
                for (int i = 0; i < 200; i++)
                {
                    Thread.Sleep(10);
                    Application.DoEvents();
                }
                while (!webEx.isWebLoadComplete)
                {
                    Thread.Sleep(10);
                    Application.DoEvents();
                }
            }

            iElmt = ElmtFinder.FindProductCheckBoxElmt(webEx, productIndex);
            // Anything that is not an input element counts as failure, as does a missing element.
            if (iElmt == null || !(iElmt is IHTMLInputElement))
            {
                return false;
            }
            // Clicked only when unchecked, so a product that is already ticked stays ticked and
            // the call still returns true.
            if ((iElmt as IHTMLInputElement).@checked != true)
            {
                iElmt.click();
                Application.DoEvents();
            }

            return true;
        }

        delegate void NaviToAlibabaProductsListPageEventHandler(WebBrowserEx webEx);
        /// <summary>
        /// Returns without a result both on success and on timeout, so callers cannot tell the two
        /// apart.
        /// </summary>
        internal static void NaviToAlibabaProductsListPage(WebBrowserEx webEx)
        {
            if (webEx.InvokeRequired)
            {
                NaviToAlibabaProductsListPageEventHandler del = new NaviToAlibabaProductsListPageEventHandler(NaviToAlibabaProductsListPage);
                object[] array = new object[] { webEx };
                webEx.Invoke(del, array);
                return;
            }

            //先修补地址
            string productsListPageUrl = LongComm.LongConfig.INIHelper.Read("config", "productsListPageUrl", ResComm.CommPath.AlibabaPath.loacl_AliConfigPath);
            if (string.IsNullOrEmpty(productsListPageUrl))
            {
                productsListPageUrl = "https://offer.1688.com/offer/manage.htm";
            }

            //移到目标页面
            webEx.isWebLoadComplete = false;
            webEx.WebBrowser.Navigate(productsListPageUrl);
            Application.DoEvents();

            //保证之
            int limitTime = 30000;
            int curTime = 0;

            // Both conditions must hold: a finished load alone is not enough unless the URL is
            // also the list page.
            while (!webEx.isWebLoadComplete || !NowPageIsProductListPage(webEx.WebBrowser.Url.ToString()))
            {
                //等待1000毫秒
                for (int i = 0; i < 100; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                curTime += 1000;
                if (curTime > limitTime)
                {
                    return;
                }
            }
        }


        /// <summary>
        /// 通过url来判断是否是商品列表页 
        /// </summary>
        /// <param name="nowPageUrl"></param>
        /// <returns></returns>
        static bool NowPageIsProductListPage(string nowPageUrl)
        {
           string productsListPageUrl= LongComm.LongConfig.INIHelper.Read("config","productsListPageUrl", ResComm.CommPath.AlibabaPath.loacl_AliConfigPath);
            if (string.IsNullOrEmpty(productsListPageUrl))
            {
                productsListPageUrl = "https://offer.1688.com/offer/manage.htm";
            }
            // The scheme is stripped so that http and https both match. Because the test is a
            // substring match, a current URL with extra query text also matches.
            productsListPageUrl = productsListPageUrl.Replace("http://", "").Replace("https://", "");
           if(nowPageUrl.Contains(productsListPageUrl))
           {
               return true;
           }

           return false;
        }
    }
}
