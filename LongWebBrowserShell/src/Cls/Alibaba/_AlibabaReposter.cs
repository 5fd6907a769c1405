/*
 * Runs one repost cycle on the UI thread. It walks every page of the site's product list and reads
 * each row into a product record. A configured strategy decides which rows to tick. The engine
 * then clicks the page's repost button and confirm dialog, and saves the page's rows with their
 * statuses. It then blocks, pumping messages, until the interval has passed and the current hour
 * is allowed. All waiting is Thread.Sleep plus Application.DoEvents, so the window stays
 * responsive but every method must run on the browser control's thread. Entry methods marshal
 * there with Invoke. Strategy, interval and allowed hours come from an INI file that is re-read
 * during the cycle. Two static fields carry state across pages and are reset when a cycle starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mshtml;
using LongWebBrowser;
using PlugIn.Alibaba;
using LongComm.LongConfig;
using ResComm.Alibaba;
using ResComm;
using System.Windows.Forms;
using System.Threading;

namespace LongWebBrowserShell.Cls.Alibaba
{
    //阿里巴巴重发引擎
    class _AlibabaReposter
    {
        #region 成员变量
        /// <summary>
        /// 配置文件存储路径
        /// </summary>
        internal static string configSavePath = ResComm.CommPath.AlibabaPath.loacl_mdbDic + "\\AlibabaConfig.ini";
        /// <summary>
        /// 产品数据采集器
        /// </summary>
        internal static AlibabaDataGetter alibabaGetter = null;
        /// <summary>
        /// 存储单次至少有一个产品被加入可重发列表
        /// </summary>
        static string allCycleNoRepeatStr = "";
        /// <summary>
        /// 存储是否已经有单个产品作为至少一个被重发的产品
        /// </summary>
        static bool atLeastOneProductHasSetAsRepost = false;
        #endregion
        #region 代理定义
        /// <summary>
        /// These delegates match the methods that re-invoke themselves through Invoke when called
        /// from another thread.
        /// </summary>
        delegate void StartRepostEventHanler(WebBrowserEx webEx);
        delegate void MakeSureNowInProductsListPageEventHandler(WebBrowserEx webEx,bool detectNowUrl);
        delegate List<string> RepostHasntRepostProductsByStrategyEventHandler(WebBrowserEx webEx,List<IHTMLElement> trElmtList, List<_AlibabaDataGetter.AlibabaProductInfo> allProductsList, List<string> statusList);

        #endregion
        #region 成员方法
        #region 从产品列表页面开始重发
        /// <summary>
        /// 从产品列表页面开始重发
        /// </summary>
        internal static void StartRepost(WebBrowserEx webEx)
        {
            // Callers on other threads are redirected synchronously to the control's thread. The
            // whole cycle, including the long waits, then runs there, and the caller blocks until
            // it ends.
            if (webEx.InvokeRequired)
            {
                StartRepostEventHanler srEh = new StartRepostEventHanler(StartRepost);
                object[] parArray = new object[] { webEx };
                webEx.Invoke(srEh, parArray);
            }
            else
            {
                alibabaGetter = new AlibabaDataGetter();

                #region 确保当前网页处于采集页面
                // With detectNowUrl true, no navigation happens if the browser is already on the
                // product list page.
                MakeSureNowInProductsListPage(webEx,true);
                #endregion


                AlibabaRepostHistory.WriteHistory(AlibabaRepostHistory.HistoryType.Cycle, null);
                #region 重发所有页面的数据
                // The category record and the first-marking flag span all pages of this cycle
                // only, so they are cleared here.
                allCycleNoRepeatStr = "";
                atLeastOneProductHasSetAsRepost = false;
                int page = 0;
                do
                {
                    page++;
                    AlibabaRepostHistory.WriteHistory(AlibabaRepostHistory.HistoryType.Status, "正在重发第" + page.ToString() + "页...");
                    
                    #region 获取当前页面产品信息
                    // The key is the row number given to the record converter. Rows, records and
                    // statuses are added in the same order, so one index refers to the same row in
                    // all three lists.
                    Dictionary<int, IHTMLElement> nowPageValues = _AlibabaDataGetter.GetAllProductsTrElmtFromNowPage(webEx);
                    List<IHTMLElement> trElmtList = new List<IHTMLElement>();
                    List<_AlibabaDataGetter.AlibabaProductInfo> allProductsInNowPage = new List<_AlibabaDataGetter.AlibabaProductInfo>();
                    List<string> allRepostProductHasStatusList = new List<string>();
                    foreach (KeyValuePair<int, IHTMLElement> kvp in nowPageValues)
                    {
                        _AlibabaDataGetter.AlibabaProductInfo tempAliInfo = _AlibabaDataGetter.TrIHTMLElement2AlibabaProductInfo(kvp.Value, kvp.Key, AlibabaMainThread.belongAccount);
                        allProductsInNowPage.Add(tempAliInfo);
                        trElmtList.Add(kvp.Value);
                        // A row whose HTML already shows the reposted marker starts with that
                        // status. Empty status means the row is still eligible.
                        if (kvp.Value.outerHTML.Contains("已重发"))
                        {
                            allRepostProductHasStatusList.Add("已重发");
                        }
                        else 
                        {
                            allRepostProductHasStatusList.Add("");                                 
                        }
                    }
                    #endregion
                    #region 依据轮换策略策略重发符合条件产品
                    // The strategy changes the statuses and returns them, so the saved statuses
                    // show what was reposted on this page.
                    allRepostProductHasStatusList = RepostHasntRepostProductsByStrategy(webEx, trElmtList, allProductsInNowPage, allRepostProductHasStatusList);
                    #endregion
                    #region 保存页面所有信息
                    // Saved after clicking, so the database holds each row's status as of this
                    // cycle.
                    _AlibabaDBHelper.SaveAllProductsInNowPage(allProductsInNowPage, allRepostProductHasStatusList, AlibabaMainThread.belongAccount);
                    
                    #endregion
                    // The total repost count is parsed from the page's message and logged after
                    // every page.
                    int totalRepostNum = _AlibabaElmtFinder.FindRepostMsgAndPraseNum(webEx);
                    AlibabaRepostHistory.WriteHistory(AlibabaRepostHistory.HistoryType.Total,totalRepostNum.ToString());
                } while (_AlibabaElmtFinder.FindNextPageAndGoNext(webEx));
                #endregion
                #region 轮换结束，开启等待下一轮循环
                // Returns only when the interval has passed and the hour is allowed. StartRepost
                // does not loop, so the caller must start the next cycle.
                WaitForNextRepostCycle();
                #endregion
            }
        }
        /// <summary>
        /// 在轮换过程中执行轮换策略逻辑
        /// </summary>
        /// <param name="webEx">浏览器</param>
        /// <param name="trElmtList">产品基本信息的TR集合</param>
        /// <param name="allProductsList">产品具体信息结构体集合</param>
        private static List<string> RepostHasntRepostProductsByStrategy(WebBrowserEx webEx,List<IHTMLElement> trElmtList, List<_AlibabaDataGetter.AlibabaProductInfo> allProductsList, List<string> statusList)
        {
            #region 跨线程处理
            // If Invoke returns null, null is returned. Otherwise the list computed on the
            // control's thread is returned.
            if (webEx.InvokeRequired)
            {
                RepostHasntRepostProductsByStrategyEventHandler rhrpEh = new RepostHasntRepostProductsByStrategyEventHandler(RepostHasntRepostProductsByStrategy);
                object[] paraList = new object[] { webEx, trElmtList, allProductsList, statusList };
                object resultObj = webEx.Invoke(rhrpEh, paraList);
                if (resultObj == null)
                {
                    return null;
                }
                else
                {
                    return (List<string>)resultObj;
                }
            }
            #endregion

            // The statuses as the page showed them, returned if nothing gets submitted.
            List<string> pageStatusList = new List<string>(statusList);
            int index = -1;
            #region 经常性无重复检测
            // Until some row has been marked in this cycle, the first empty-status row on the page
            // is marked and its category is added as "|cat|". Example: statuses [marked, "", ""]
            // with categories A, B, A become [marked, marked, ""], the record becomes "|B|", and
            // later pages skip this block.
            if (!atLeastOneProductHasSetAsRepost) 
            {
                foreach (_AlibabaDataGetter.AlibabaProductInfo info in allProductsList)
                {
                    index++;
                    if (!string.IsNullOrEmpty(statusList[index]))
                    {
                        continue;
                    }
                    else
                    {
                        statusList[index] = "已重发";
                        atLeastOneProductHasSetAsRepost = true;
                        allCycleNoRepeatStr += ("|" + info.catName + "|");
                        break;
                    }
                }
            }
            #endregion

            #region 依据策略重发
            //依据不同侧济计算结果
            string strategyIndexStr = null;
            // A manual one-time repost forces "999", which falls to the default branch and ticks
            // every row.
            if (AlibabaRepostHistory.GetWhetherOneTimeRepostByMan())
            {
                strategyIndexStr = "999";
            }
            else
            {
                // Read on every page, so a strategy change takes effect on the next page.
                strategyIndexStr = INIHelper.Read("config", "strategyIndex", configSavePath);
            }
            index = -1;
            switch (strategyIndexStr)
            {
                #region 所有产品都重发
                // Strategy "0" marks an unmarked row only if its category is not yet in the cycle
                // record, then adds the category. Example: record "|A|" and unmarked rows A, B, B
                // mark only the first B, and the record becomes "|A||B|".
                case "0":
                    {
                        foreach (_AlibabaDataGetter.AlibabaProductInfo info in allProductsList)
                        {
                            index++;
                            if (statusList[index] != "已重发")
                            {
                                if (!allCycleNoRepeatStr.Contains("|" + info.catName + "|"))
                                {
                                    allCycleNoRepeatStr += ("|" + info.catName + "|");
                                    statusList[index] = "已重发";
                                }
                            }
                        }
                    }
                    break;
                #endregion
                #region 每个类目都重发
                // Strategy "1" compares against a page-local string to which each marking adds the
                // cycle record and the marked category, and it never updates the cycle record.
                // Example: empty record and unmarked rows A, B, A, B mark rows 0 and 1.
                case "1":
                    {
                        string hasApperCatNameStr = "";
                        foreach (_AlibabaDataGetter.AlibabaProductInfo info in allProductsList)
                        {
                            index++;
                            if (statusList[index] != "已重发")
                            {
                                if (!hasApperCatNameStr.Contains("|" + info.catName + "|"))
                                {
                                    hasApperCatNameStr += allCycleNoRepeatStr + ("|" + info.catName + "|");
                                    statusList[index] = "已重发";
                                }
                            }
                        }
                    }
                    break;
                #endregion
                #region 随机重发
                // Strategy "2" counts the unmarked rows n and stops if there are none.
                // Random.Next(1, n) gives 1 to n-1, or 1 when n is 1, with the seed taken from the
                // current second. The rows are scanned from the top and the first randomNum empty
                // ones are marked. Example: n=5 and randomNum 3 mark the first three empty rows.
                case "2":
                    {
                        int hasCommitCount = 0;
                        foreach (string status in statusList)
                        {
                            if (string.IsNullOrEmpty(status))
                            {
                                hasCommitCount++;
                            }
                        }
                        if (hasCommitCount < 1)
                        {
                            break;
                        }
                        Random rd = new Random(DateTime.Now.Second);
                        int randomNum = rd.Next(1, hasCommitCount);
                        hasCommitCount = 0;
                        for (int i = 0; i < statusList.Count; i++)
                        {
                            if (string.IsNullOrEmpty(statusList[i]))
                            {
                                statusList[i] = "已重发";
                                hasCommitCount++;
                            }
                            if (hasCommitCount >= randomNum)
                            {
                                break;
                            }
                        }
                    }
                    break;
                #endregion
                #region 默认全部重发
                // Any other value, including a missing setting and "999", marks every row, even
                // rows already marked.
                default:
                    for (int i = 0; i < statusList.Count; i++)
                    {
                        statusList[i] = "已重发";
                    }
                    break;
                #endregion
            }
            #endregion

            #region 点击重发
            // Ticks the checkbox of every row now marked. This includes rows that already showed
            // the marker in the page HTML, not only the newly chosen ones.
            index = -1;
            foreach (_AlibabaDataGetter.AlibabaProductInfo info in allProductsList)
            {
                index++;
                if (statusList[index] == "已重发")
                {
                    IHTMLElement checkBoxElmt = _AlibabaElmtFinder.FindCheckBoxElmtFromTrElmt(trElmtList[index]);
                    #region 点击checkbox
                    checkBoxElmt.click();
                    Application.DoEvents();
                    #endregion
                }
            }
            // If no repost button is found, nothing is submitted, and the page's own statuses are
            // returned.
            if (!ClickRepostButtonToRepost(webEx))
            {
                statusList = pageStatusList;
            }
            #endregion
            #region 重发后等待1秒
            // 100 × 10 ms, about one second, during which messages are still pumped.
            for (int i = 0; i < 100; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            #endregion

            #region 返回结果
            return statusList;
            #endregion
        }
        /// <summary>
        /// 等待进入下一次
        /// </summary>
        private static void WaitForNextRepostCycle()
        {
            // Waits between cycles: first a fixed interval, then until the current hour is
            // allowed.
            AlibabaRepostHistory.WriteHistory(AlibabaRepostHistory.HistoryType.Status, "正在等待下一轮重发...");
            #region 获取当前系统配置的筛选时长
            // The interval is in minutes. A missing or non-numeric value gives 30.
            string strategyTimeValue = INIHelper.Read("config", "repostIntervalValue", configSavePath);
            if (string.IsNullOrEmpty(strategyTimeValue))
            {
                strategyTimeValue = "30";
            }
            int convertValue = 30;
            if (!int.TryParse(strategyTimeValue, out convertValue))
            {
                convertValue = 30;
            }
            #endregion

            #region 主线程其它事件处理
            int backI = 0;
            // convertValue × 600 steps of 100 ms equal convertValue minutes. Example: 30 gives
            // 18000 steps, about 30 minutes plus DoEvents time. Zero or a negative value skips the
            // wait.
            for (backI = 0; backI < (convertValue * 60 * 10); backI++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            #endregion

            #region 等待当前时间在重发时间段内
            bool isCanRunInNow = true;
            string canRepostHoursStr = "";
            string nowTimeHourStr = "";
            do 
            {
                isCanRunInNow = true;
                // Re-read on every pass, so changing the allowed hours takes effect without a
                // restart.
                canRepostHoursStr = INIHelper.Read("config", "canRepostHoursValue", configSavePath);
                if (!string.IsNullOrEmpty(canRepostHoursStr))
                {
                    // Spaces are removed so that entries such as "| 9点" still match the token
                    // built below.
                    canRepostHoursStr = canRepostHoursStr.Replace(" ", "");
                }
                else
                {
                    canRepostHoursStr = "";
                }
                // The token is "|" + hour + "点", so hour 9 requires "|9点" in the setting. "|1点"
                // does not match inside "|10点". An empty setting contains no token, so the loop
                // keeps waiting.
                nowTimeHourStr ="|"+ DateTime.Now.Hour.ToString()+"点";
                if (!canRepostHoursStr.Contains(nowTimeHourStr))
                {
                    isCanRunInNow = false;
                    // 500 × 100 ms, about 50 seconds, between checks of the current hour.
                    for (backI = 0; backI < 500; backI++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(100);
                    }
                }
            } while (!isCanRunInNow);
            #endregion
        }
        #endregion
        #region 阿里巴巴常方法
        #region 确保浏览器当前处于产品列表页
        internal static void MakeSureNowInProductsListPage(WebBrowserEx webEx,bool detectNowUrl)
        {
            #region 跨线程处理
            // Marshals to the control's thread and returns, so the code below always runs on that
            // thread.
            if (webEx.InvokeRequired)
            {
                MakeSureNowInProductsListPageEventHandler brEh = new MakeSureNowInProductsListPageEventHandler(MakeSureNowInProductsListPage);
                object[] paraArray = new object[] { webEx, detectNowUrl };
                webEx.Invoke(brEh, paraArray);
                return;
            }
            #endregion
            #region 读取配置文件看是否已经由用户进行配置
            // The address comes from a separate configuration file, not configSavePath. A built-in
            // default is used when it is empty.
            string productListPageUrl = INIHelper.Read("config", "productsListPageUrl", ResComm.CommPath.AlibabaPath.loacl_AliConfigPath);
            if (string.IsNullOrEmpty(productListPageUrl))
            {
                productListPageUrl = "https://offer.1688.com/offer/manage.htm";
            }
            #endregion
            #region 依据地址准确判定是否已经处于产品列表页
            if (detectNowUrl)
            {
                // When detecting is asked for, a browser already on the list page is left alone.
                if (_AlibabaDetect.NowPageIsProductListPage(webEx.WebBrowser.Url.ToString()))
                {
                    return;
                }
            }
            #endregion       
            #region 地址处理 确保是HTTPS
            // Adds the scheme when the address lacks "https:", such as an address typed without a
            // scheme; a plain "http://" is replaced.
            if (!productListPageUrl.ToLower().Contains("https:"))
            {
                productListPageUrl = "https://" + (productListPageUrl.ToLower().StartsWith("http://") ? productListPageUrl.Substring(7) : productListPageUrl);
            }
            #endregion
            #region 进行地址跳转
            // Cleared before Navigate, so the loop below waits for this load rather than one that
            // finished earlier.
            webEx.isWebLoadComplete = false;
            webEx.WebBrowser.Navigate(productListPageUrl);
            Application.DoEvents();
            #region 等待30秒返回超时
            int maxWaitTime = 30*1000;
            int nowWaitTime = 0;
            //等待页面加载完毕，并且页面地址处于产品列表页时跳出循环
            while (!webEx.isWebLoadComplete || !_AlibabaDetect.NowPageIsProductListPage(webEx.WebBrowser.Url.ToString()))
            {
                // Each pass is counted as 1000 ms (100 × 10 ms of sleep), whatever DoEvents adds.
                // After more than 30 passes the loop stops silently, and the caller continues on
                // whatever page is loaded.
                for (int i = 0; i < 100; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                nowWaitTime += 1000;
                if (nowWaitTime > maxWaitTime)
                {
                    break;
                }             
            }
            #endregion
            #endregion
        }
        #endregion
        #region 点击重发按钮重发产品
        /// <summary>
        /// 必须确保勾选框被正确选中
        /// </summary>
        private static bool ClickRepostButtonToRepost(WebBrowserEx webEx)
        {
            // Without a repost button, returns false and clicks nothing.
            IHTMLElement repostButtonElmt = _AlibabaElmtFinder.FindRepostButtonElmt(webEx);
            if (repostButtonElmt == null)
            {
                return false;
            }
            IHTMLElement2 elmt = (IHTMLElement2)repostButtonElmt;
            // The button gets focus before being clicked.
            elmt.focus();
            repostButtonElmt.click();
            // About two seconds for the confirmation dialog to appear. Confirm is clicked only if
            // it is found, then there is another two-second pause. The result is true whether or
            // not confirm was found.
            for (int i = 0; i < 200; i++)
            {
                Thread.Sleep(10);
                Application.DoEvents();
            }
            IHTMLElement repostConfirmElmt = _AlibabaElmtFinder.FindRepostRightNowConfirmElmt(webEx);
            if (repostConfirmElmt != null)
            {
                repostConfirmElmt.click();
            }
            for (int i = 0; i < 200; i++)
            {
                Thread.Sleep(10);
                Application.DoEvents();
            }
            return true;
        }
        #endregion
        #region 去往下一页，若没有下一页地址回到第一页
        /// <summary>
        /// 去往下一页，若没有下一页地址回到第一页
        /// </summary>
        private static void GoNextOrReturnFirstPage(WebBrowserEx webEx)
        {
            IHTMLElement nextPageA = _AlibabaElmtFinder.FindNextPageElmt(webEx);
            if (nextPageA == null || nextPageA.outerHTML.ToLower().Contains("disabled"))
            {
                MakeSureNowInProductsListPage(webEx,false);
                return;
            }
            else
            {
                nextPageA.click();
                for (int count = 0; count < 300; count++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                return;
            }
        }
        #endregion
        #endregion 
        #endregion
    }
}
