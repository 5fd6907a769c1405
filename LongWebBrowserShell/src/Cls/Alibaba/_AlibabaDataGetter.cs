/*
 * Turns the product rows of the current list page into AlibabaProductInfo values.
 * GetAllProductsTrElmtFromNowPage walks every tr in the browser's MSHTML document and keys the
 * rows that look like product rows by a zero-based position. TrIHTMLElement2AlibabaProductInfo
 * then takes one such row, deserializes the JSON in its data-config attribute with Json.NET, and
 * fills name, price and stock by reparsing the row's HTML with HtmlAgilityPack. Failure is
 * reported through isSuccess rather than by exceptions, and the caller supplies the row index and
 * account that are stamped onto the result.
 */
using LongWebBrowser;
using Newtonsoft.Json;
using ResComm.CommPath;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LongWebBrowserShell.Cls.Alibaba
{
    class _AlibabaDataGetter
    {
        /// <summary>
        /// 返回当前产品列表界面内所有产品行tr的IHTMLElement
        /// </summary>
        /// <param name="webEx"></param>
        /// <returns></returns>
        internal static Dictionary< int ,mshtml.IHTMLElement > GetAllProductsTrElmtFromNowPage(WebBrowserEx webEx)
        {
            // Keys run from 0 in document order and count only the rows kept, so a page with no
            // matching rows gives an empty dictionary.
            Dictionary< int ,mshtml.IHTMLElement> dicTrElmt = new Dictionary<int, mshtml.IHTMLElement>();

            // Unlike the ElmtFinder lookups, this method does no Invoke marshalling of its own
            // before reading the DOM.
            mshtml.IHTMLDocument3 doc = webEx.WebBrowser.Document.DomDocument as mshtml.IHTMLDocument3;
            mshtml.IHTMLElementCollection trElements = doc.getElementsByTagName("tr");
            int productIndex = 0;
            for (int i = 0; i < trElements.length; i++)
            {
                mshtml.IHTMLElement nowTrElmt = trElements.item(i, System.Reflection.Missing.Value);
                // A row is kept when its markup contains a "{" anywhere, which is how JSON in a
                // data-config attribute shows up in outerHTML; other rows are skipped without
                // advancing productIndex.
                if (nowTrElmt.outerHTML.Contains("{"))
                {
                    dicTrElmt.Add(productIndex, nowTrElmt);
                    productIndex += 1;
                }
            }
            return dicTrElmt;
        }

        /// <summary>
        /// tr IHTMLElement到AlibabaProductInfo
        /// </summary>
        /// <param name="trIHTMLElement"></param>
        /// <param name="productTrIndex"></param>
        /// <param name="belongAccount"></param>
        /// <returns></returns>
        internal static AlibabaProductInfo TrIHTMLElement2AlibabaProductInfo(mshtml.IHTMLElement trIHTMLElement,int productTrIndex
            ,string belongAccount)
        {
            AlibabaProductInfo alibabaProduct = new AlibabaProductInfo();

            // getAttribute is read through dynamic and ToString is called on the result, so the
            // row is expected to carry a data-config attribute.
            string strJosn = ((dynamic)trIHTMLElement.getAttribute("data-config", 0)).ToString();
            // Splitting on "offerId" must give exactly two parts, meaning the text occurs once;
            // zero or several occurrences return a default struct with isSuccess false.
            string[] strArrJosn = strJosn.Split(new string[] { "offerId" }, StringSplitOptions.None);
            if (strArrJosn.Length != 2)
            {
                alibabaProduct.isSuccess = false ;
                return alibabaProduct;
            }

            // Everything before offerId is dropped and a new opening brace is put back. For
            // example {"a":1,"offerId":7,"amount":3} splits into {"a":1," and ":7,"amount":3} and
            // is rebuilt as {"offerId":7,"amount":3}, so keys before offerId never reach the
            // struct.
            strJosn = "{\"offerId" + strArrJosn[1];
            try 
            {
                // Json.NET fills properties by name; unknown keys are ignored and absent ones keep
                // their defaults.
                alibabaProduct = JsonConvert.DeserializeObject<AlibabaProductInfo>(strJosn);
            }
            catch 
            {
                // When deserialization throws, alibabaProduct is still the fresh default value
                // from above, so the caller gets an empty struct flagged as failed.
                alibabaProduct.isSuccess = false;
                return alibabaProduct;
            }
            // These assignments come after deserialization, so they override any same-named keys
            // in the JSON.
            alibabaProduct.isSuccess = true ;
            alibabaProduct.indexInCurrentPage = productTrIndex;
            alibabaProduct.belongAccount = belongAccount;

            //解析单价和库存 productName
            HtmlAgilityPack.HtmlDocument trDoc = new HtmlAgilityPack.HtmlDocument();
            // The XPath expressions below start with //, so they search the whole reparsed row
            // fragment.
            trDoc.LoadHtml(trIHTMLElement.outerHTML);
            HtmlAgilityPack.HtmlNodeCollection nodes;

            // Reset first so the name is empty, not a JSON value, when no titled anchor is found.
            alibabaProduct.productName = "";
            // Only the first anchor is looked at; if it lacks a title the name stays empty even
            // when later anchors have one.
            nodes = trDoc.DocumentNode.SelectNodes("//a");
            if (nodes != null && nodes.Count > 0 && nodes[0].Attributes["title"] != null)
            {
                alibabaProduct.productName = nodes[0].Attributes["title"].Value;
            }
            
            nodes = trDoc.DocumentNode.SelectNodes("//span");
            // step counts spans whose class is exactly num (case-insensitive, trimmed): the first
            // is read as the price, the second as the stock count, and a third ends the loop.
            int step = 0;
            if (nodes != null && nodes.Count > 0)
            {
                foreach (HtmlAgilityPack.HtmlNode node in nodes)
                {
                    if (node.Attributes["class"] != null && node.Attributes["class"].Value.ToLower().Trim() == "num")
                    {
                        float fPrice = 0;
                        if (step == 0)
                        {
                            string strPrice = node.InnerText;

                            // A price range keeps its lower end: "1.50~3.00" becomes "1.50" and
                            // parses to 1.5.
                            if (strPrice.Contains("~"))
                            {
                                string[] prices = strPrice.Split(new string[] { "~" }, StringSplitOptions.None);
                                if (prices.Length > 0)
                                {
                                    strPrice = prices[0];
                                }
                            }
                            // float.TryParse uses the current culture, and any text it rejects
                            // sets the price to 0.
                            if (float.TryParse(strPrice, out fPrice))
                            {
                                alibabaProduct.price = fPrice;
                            }
                            else 
                            {
                                alibabaProduct.price = 0 ;
                            }
                            step += 1;
                        }
                        else if (step == 1)
                        {
                            int nNum=0;
                            // The stock must be a plain integer; text such as "1,200" or an empty
                            // span fails int.TryParse and stores 0.
                            if (int.TryParse(node.InnerText,out nNum)) 
                            {
                                alibabaProduct.num = nNum;
                            }
                            else 
                            {
                                alibabaProduct.num = 0;
                            }
                            step += 1;
                        }
                        else if (step > 1)
                        {
                            break;
                        }
                    }
                }
            }

            // With fewer than two num spans, price and num keep whatever the JSON gave them, or 0.
            return alibabaProduct;
        }
        

        /// <summary>
        /// 每一行的实体
        /// </summary>
        internal struct AlibabaProductInfo
        {
            /// <summary>
            /// 序列化是否成功
            /// </summary>
            public bool isSuccess { get; set; }
            /// <summary>
            /// 从上到下第几行从0开始
            /// </summary>
            public int indexInCurrentPage { get; set; }

            /// <summary>
            /// 所属账号
            /// </summary>
            public string belongAccount { get; set; }
            /// <summary>
            /// 产品名称
            /// </summary>
            public string productName { get; set; }
            /// <summary>
            /// 产品价格
            /// </summary>
            public float price { get; set; }
            /// <summary>
            /// 产品数量
            /// </summary>
            public int num { get; set; }

            /// <summary>
            /// These remaining properties are filled only from the data-config JSON; nothing in
            /// this file sets them otherwise.
            /// </summary>
            public string offerId { get; set; }
            public int amount { get; set; }
            public int qualityScore { get; set; }
            public int totalPage { get; set; }
            public int currentPage { get; set; }
            public string msg { get; set; }
            public string catId { get; set; }
            public string catName { get; set; }
            public string firstPictureURL { get; set; }
        }
    }
}
