/*
 * Decides whether a URL is the product list page by a substring match against a configured address
 * with its scheme removed.
 */
using LongComm.LongConfig;
using ResComm.CommPath;
using System;
using System.Linq;

namespace LongWebBrowserShell.Cls.Alibaba
{
    class _AlibabaDetect
    {
        /// <summary>
        /// 判断当前页面是不是产品列表界面
        /// </summary>
        /// <param name="nowPageUrl"></param>
        /// <returns></returns>
        internal static bool NowPageIsProductListPage(string nowPageUrl)
        {
            // The address comes from the productsListPageUrl key of the config section in the
            // local INI file; an empty or missing value falls back to the built-in default.
            string productListUrl = INIHelper.Read("config", "productsListPageUrl", AlibabaPath.loacl_AliConfigPath);
            if (string.IsNullOrEmpty(productListUrl))
            {
                productListUrl = "https://offer.1688.com/offer/manage.htm";
            }
            productListUrl = productListUrl.Replace("http://", "").Replace("https://", "");

            if (nowPageUrl.Contains(productListUrl))
            {
                return true;
            }
            return false;
        }
    }
}
