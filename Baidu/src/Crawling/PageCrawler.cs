/*
 * Fetches web pages over HTTP, finds the charset the page declares and returns its text as UTF-8.
 * It also walks search result pages and collects each result's title together with the URL its
 * link redirects to. The constructor creates and unlocks the components that FetchPageText and
 * CrawlSearchResults share through the public fields, so an instance must be built before any
 * request. FetchPageText relies on GetCharsetFromSource to choose the conversion. The static
 * GB2312, quoted-printable and hex helpers keep no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CHILKATHTTPLib;
using ChilkatCharset2Lib;
using CHILKATHTMLTOXMLLib;
using CHILKATXMLLib;
using System.Windows.Forms;
using HtmlAgilityPack;
using Baidu.Properties;

namespace Crawling
{
    class PageCrawler
    {

        /// <summary>
        /// Shared by every request method; the cookie and redirect settings made in
        /// CrawlSearchResults stay in effect for later calls on the same instance.
        /// </summary>
        public CHILKATHTTPLib.ChilkatHttp Http;
        public ChilkatCharset2Lib.ChilkatCharset2 Charset;
        public CHILKATHTMLTOXMLLib.HtmlToXml HtmlConverter;
        public CHILKATXMLLib.ChilkatXml Xml;

        #region 初始化

        public PageCrawler()
        {
            Http = new ChilkatHttpClass();

            Charset = new ChilkatCharset2Class();
            HtmlConverter = new HtmlToXmlClass();
            Xml = new ChilkatXmlClass();

            //解锁组件
            if (Charset.UnlockComponent(Resources.GetCharsetUnlockCode()) != 1)
            {
                // A failed charset unlock only shows this message and construction carries on; the
                // results of the two unlocks below are not checked.
                MessageBox.Show("Q0hJTEtBVF9UUkFOUyBFcnJvcjogVW5hYmxlIHRvIHVubG9jayBjb21wb25lbnQ=");
            }
            Http.UnlockComponent(Resources.GetHttpUnlockCode());
            HtmlConverter.UnlockComponent(Resources.GetHtmlToXmlUnlockCode());
        }

        #endregion

        #region 获取指定网址源码

        /// <summary>
        /// 获取指定网址源码
        /// </summary>
        /// <param name="url">指定网址</param>
        /// <returns></returns>
        public string FetchPageText(string url)
        {
            // QuickGet returns the raw body as a byte array; decoding it with the system code page
            // only serves to search the ASCII markup for the meta charset.
            object buffObj = Http.QuickGet(url);

            //GB2312 utf-8
            string code_string = Encoding.Default.GetString((byte[])buffObj);
            if (string.IsNullOrEmpty(code_string))
            {
                return "";
            }
            string code = GetCharsetFromSource(code_string);

            byte[] result = null;
            // Conversion works on the raw bytes, not on code_string, so the system code page
            // decode above does not shape the returned text.
            if (code.ToLower() != "utf-8")
            {
                Charset.FromCharset = code;
                Charset.ToCharset = "utf-8";

                result = (byte[])Charset.ConvertData(buffObj);
            }
            else
            {
                result = (byte[])buffObj;
            }
            // The bytes are UTF-8 by now, whatever the system code page is.
            return Encoding.UTF8.GetString(result);
        }

        #endregion

        #region 百度域名搜索

        /// <summary>
        /// 百度域名搜索
        /// </summary>
        /// <param name="domain">顶级域名</param>
        /// <param name="keyList">标题</param>
        /// <param name="valueList">url</param>
        /// <returns></returns>
        public string CrawlSearchResults(string domain, out List<string> keyList, out List<string> valueList)
        {
            // The search URL is the resource base, then the URL-encoded domain, then the query
            // parameter rn=50.
            string str_url = Resources.GetSearchBaseUrl() + Http.UrlEncode(domain) + "&rn=50";

            //接收并发送cookies
            Http.SaveCookies = 1;
            // Cookies and redirect following are switched on before the first request; without
            // redirects FinalRedirectUrl below would not hold the landing address.
            Http.SendCookies = 1;

            //设置请求自动跳转
            Http.FollowRedirects = 1;

            string html = null;
            string next = "";
            keyList = new List<string>();
            valueList = new List<string>();
            // The limit is parsed again on every pass and the bound is inclusive, so a limit of 2
            // fetches pages 0, 1 and 2; a non-numeric value throws FormatException.
            for (int page = 0; page <= int.Parse(Resources.GetPageCountLimit()); page++)
            {
                if (page == 0)
                {
                    html = Http.QuickGetStr(str_url);
                }
                else
                {
                    // The previous page had no next-page link, so the crawl ends early, returning
                    // an empty string with the lists holding what was collected so far.
                    if (string.IsNullOrEmpty(next))
                    {
                        return next;
                    }
                    html = Http.QuickGetStr(next);
                }

                HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                doc.LoadHtml(html);
                // Reset so only a link found on this page counts; the IsNullOrEmpty check below
                // keeps the first match.
                next = "";
                // Result anchors and pager anchors go through the same loop, so a node can be
                // recorded as a result, taken as the next link, or neither.
                string[] xPathList = new string[] { "//a[@class=\"n\"]", "//a[@class=\"c-icon-pre-button\"]" };
                foreach (string xPath in xPathList)
                {
                    HtmlNodeCollection shopNodes = doc.DocumentNode.SelectNodes(xPath);
                    if (shopNodes != null)
                    {
                        foreach (HtmlNode node in shopNodes)
                        {
                            #region 提取标题与Url

                            // 取标题
                            string key = node.InnerText;
                            if (string.IsNullOrEmpty(key)) { key = ""; }
                            HtmlNode temp_node = node.ParentNode;
                            HtmlAttribute dataTools_att = temp_node.Attributes["data-tools"];
                            // A result is recorded only when the anchor's parent has exactly this
                            // data-tools value and the anchor has an href.
                            if (dataTools_att != null && dataTools_att.Value == "{'title':'快照'}" && node.Attributes["href"] != null)
                            {
                                string key_url = node.Attributes["href"].Value;
                                // The body is discarded; the request is made only so
                                // FinalRedirectUrl gives the address the link leads to, costing
                                // one extra request per result.
                                Http.QuickGetStr(key_url);
                                key_url = Http.FinalRedirectUrl;

                                // Both lists grow together, so the title and URL of a result share
                                // the same index.
                                keyList.Add(key);
                                valueList.Add(key_url);
                            }

                            if (string.IsNullOrEmpty(next))
                            {
                                // 取下一页
                                if (key == "下一页>" && node.Attributes["href"] != null)
                                {
                                    next = node.Attributes["href"].Value;
                                    // An href not starting with http is treated as relative and
                                    // prefixed with GetDomain of the search URL.
                                    if (next.ToLower().Substring(0, 4) != "http")
                                    {
                                        next = Http.GetDomain(str_url) + next;
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                }
            }
            // After the last allowed page this is the next-page link that was not followed, or
            // empty if that page had none.
            return next;
        }

        #endregion

        #region 取源码编码

        /// <summary>
        /// 取源码编码
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public string GetCharsetFromSource(string source)
        {
            try
            {
                // Lowercasing lets the tag searches match any letter case, and the returned
                // charset is lowercase too.
                source = source.ToLower();

                //定位Head
                string zf = "<head";
                int start = source.IndexOf(zf);
                string zf2 = "</head>";
                int end = source.IndexOf(zf2);
                // A missing </head>, or one placed before <head, gives an empty result.
                if ((end - start) <= 0) { return ""; }

                //取<HEAD>
                source = source.Substring(start, end - start).Trim();
                zf = "content";
                // The first content found is often the one inside http-equiv="content-type"; the
                // slice runs to the next "/>" and loses every "/", so <meta
                // http-equiv="content-type" content="text/html; charset=gb2312" /> becomes
                // content-type" content="texthtml; charset=gb2312" followed by a space.
                start = source.IndexOf(zf);
                zf2 = "/>";
                end = source.IndexOf(zf2, start);
                if ((end - start) <= 0) { return ""; }

                //取content段
                source = source.Substring(start, end - start).Replace("/", "");

                //去头
                zf = "charset=";
                start = source.IndexOf(zf);
                zf2 = "\" ";
                // The closing quote is searched from three characters past charset=, so a value
                // shorter than three characters misses its own quote; in the example the slice is
                // charset=gb2312, and removing charset= leaves gb2312.
                end = source.IndexOf(zf2, start + zf.Length + 3);
                if ((end - start) <= 0) { return ""; }

                //去 charset=" "
                source = source.Substring(start, end - start).Replace(zf + zf2, "");
                source = source.Replace(zf, "");

                return source;
            }
            catch
            {
                // Any exception, such as IndexOf getting a negative start when content is missing,
                // yields an empty string.
                return "";
            }
        }

        #endregion

        #region 取源码编码2

        /// <summary>
        /// 取源码编码
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public string GetContentTypeFromSource(string source)
        {
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            // Lowercasing the source makes the match case-insensitive; the whole content value,
            // such as text/html; charset=gb2312, is returned, not just the charset.
            doc.LoadHtml(source.ToLower());
            HtmlNodeCollection shopNodes = doc.DocumentNode.SelectNodes("//meta[@http-equiv=\"content-type\"]");
            if (shopNodes == null)
            {
                return "";
            }
            // The first content-type meta that has a content attribute wins; later ones are
            // ignored.
            foreach (HtmlNode node in shopNodes)
            {
                if (node.Attributes["content"] != null)
                {
                    return node.Attributes["content"].Value;
                }
            }
            return "";
        }

        #endregion

        #region 获取指定URL编码

        /// <summary>
        /// 获取指定URL编码
        /// </summary>
        /// <param name="url">指定URL</param>
        /// <returns></returns>
        public string GetContentTypeFromUrl(string url)
        {
            //GB2312 utf-8
            HtmlWeb web = new HtmlWeb();
            // HtmlWeb downloads the page itself, not through the Http component, and the same meta
            // lookup then runs without lowercasing.
            HtmlAgilityPack.HtmlDocument doc = web.Load(url);
            HtmlNodeCollection shopNodes = doc.DocumentNode.SelectNodes("//meta[@http-equiv=\"content-type\"]");
            if (shopNodes == null)
            {
                return "";
            }
            foreach (HtmlNode node in shopNodes)
            {
                if (node.Attributes["content"] != null)
                {
                    return node.Attributes["content"].Value;
                }
            }
            return "";
        }

        #endregion

        /// <summary>
        /// UTF8转GB23212编码
        /// </summary>
        /// <param name="str">UTF8编码字符串</param>
        /// <returns>GB2312编码字符串</returns>
        public static string Utf8ToGb2312(string str)
        {
            // 声明字符集   
            Encoding utf8, gb2312;
            // utf8   
            utf8 = Encoding.GetEncoding("utf-8");
            // gb2312   
            gb2312 = Encoding.GetEncoding("gb2312");
            // The text goes to UTF-8 bytes, is converted to GB2312 and read back, so characters
            // GB2312 cannot hold are replaced by the encoding's fallback.
            byte[] temp = utf8.GetBytes(str);
            byte[] temp1 = Encoding.Convert(utf8, gb2312, temp);
            string result = gb2312.GetString(temp1);
            return result;
        }

        /// <summary>
        /// GB23212转UTF8编码
        /// </summary>
        /// <param name="str">GB2312编码字符串</param>
        /// <returns>UTF8编码字符串</returns>
        public static string Gb2312ToUtf8(string str)
        {
            // 声明字符集   
            Encoding utf8, gb2312;
            // gb2312   
            gb2312 = Encoding.GetEncoding("gb2312");
            // utf8   
            utf8 = Encoding.GetEncoding("utf-8");
            // The reverse round trip: the text is encoded as GB2312, converted to UTF-8 bytes and
            // read back as UTF-8.
            byte[] temp = gb2312.GetBytes(str);
            byte[] temp1 = Encoding.Convert(gb2312, utf8, temp);
            string result = utf8.GetString(temp1);
            return result;
        }

        /// <summary>
        /// 还原Quoted-Printable编码
        /// </summary>
        /// <param name="source">Quoted-Printable编码</param>
        /// <returns>原始编码</returns>
        public static string DecodeQuotedPrintable(string source)
        {
            string str_source = source;
            System.Text.StringBuilder str_build = new StringBuilder();
            // Soft line breaks, = followed by CRLF, are removed first so that encoded sequences
            // split across lines join up.
            str_source = str_source.Replace("=\r\n", "");
            for (int i = 0; i < str_source.Length; i++)
            {
                if (str_source[i] == '=')
                    try
                    {
                        // For =41 the value is 0x41 = 65, below 128, so one byte is decoded with
                        // the system code page into A and i skips the two hex digits; a non-hex
                        // pair gives -1 and also lands here.
                        if (HexToInt(str_source.Substring(i + 1, 2)) < 128)
                        {
                            if (HexToInt(str_source.Substring(i + 1, 2)) >= 0)
                            {
                                byte[] temp = { (byte)HexToInt(str_source.Substring(i + 1, 2)) };
                                str_build.Append(Encoding.Default.GetString(temp));
                                i += 2;
                            }
                            else
                            {
                                // Not a code: the '=' is copied as it is.
                                str_build.Append(str_source.Substring(i, 1));
                            }
                        }
                        else
                        {
                            // A value of 128 or more is read as the first byte of a pair written
                            // =XX=YY; the bytes at i+1 and i+4 are decoded together and i skips
                            // five characters, so =C4=E3 gives bytes 196 and 227.
                            if (str_source[i + 1] != '=')
                            {
                                byte[] temp ={(byte)HexToInt(str_source.Substring(i + 1, 2)),
                        (byte)HexToInt(str_source.Substring(i + 4, 2))};
                                str_build.Append(Encoding.Default.GetString(temp));
                                i += 5;
                            }
                        }
                    }
                    catch
                    {
                        // An = too close to the end for Substring, or any other failure, is copied
                        // as a literal =.
                        str_build.Append(str_source.Substring(i, 1));
                    }
                else
                    str_build.Append(str_source.Substring(i, 1));
            }
            return str_build.ToString();
        }

        /// <summary>
        /// 十六进制转换为十进制
        /// </summary>
        /// <param name="source">十六进制字符串</param>
        /// <returns></returns>
        private static Int32 HexToInt(string source)
        {
            Int32 result = 0;
            // Only uppercase digits are accepted, and any other character, lowercase hex included,
            // returns -1; for example C4 gives 12*16+4 = 196.
            string hexDigits = "0123456789ABCDEF";
            for (int i = 0; i < source.Length; i++)
            {
                if (hexDigits.IndexOf(source[i]) == -1)
                {
                    return -1;
                }
                result = result * 0x10 + hexDigits.IndexOf(source[i]);
            }
            return result;
        }

    }
}
