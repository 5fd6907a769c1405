using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LongComm.LongConfig;
using LongWebBrowserShell.Cls;
using LongWebBrowserShell.Cls.Alibaba;
using PlugIn.Alibaba;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The project's own library (LongComm: INI, paths, error submission; PlugIn resources and the
    /// placeholder picture) as the shell's and the plug-in's code reach it. Paths are the
    /// library's, under Application.StartupPath; the tests run with MONO_IOMAP=all.
    /// </summary>
    public class LibraryTests
    {
        #region Product list page address from the Alibaba config INI
        [Fact]
        public void ProductListPage_ConfiguredAddress_ElseTheDefault()
        {
            string cfg = ResComm.CommPath.AlibabaPath.loacl_AliConfigPath;
            Directory.CreateDirectory(ResComm.CommPath.AlibabaPath.loacl_mdbDic);
            try
            {
                // The scheme is dropped and the rest must occur in the address (UTF-8 file).
                File.WriteAllText(cfg, "[config]\r\nproductsListPageUrl=http://shop.example/产品/manage.htm\r\n", Encoding.UTF8);
                Assert.True(_AlibabaDetect.NowPageIsProductListPage("https://shop.example/产品/manage.htm?page=2"));
                Assert.False(_AlibabaDetect.NowPageIsProductListPage("https://offer.1688.com/offer/manage.htm"));

                // An empty entry, then no file at all: the built-in default.
                File.WriteAllText(cfg, "[config]\r\nproductsListPageUrl=\r\n");
                Assert.True(_AlibabaDetect.NowPageIsProductListPage("http://offer.1688.com/offer/manage.htm?tab=1"));
                File.Delete(cfg);
                Assert.True(_AlibabaDetect.NowPageIsProductListPage("https://offer.1688.com/offer/manage.htm"));
                Assert.False(_AlibabaDetect.NowPageIsProductListPage("https://shop.example/产品/manage.htm"));
            }
            finally
            {
                File.Delete(cfg);
            }
        }
        #endregion

        #region Editor/runner hand-over INI
        [Fact]
        public void HandOver_EditorHandleSaved_FeedBackReadsTheRunnersCookie()
        {
            string ini = ResComm.CommPathDic.runJsTempDic + @"\REinterActiveCfg.ini";
            string pid = "9051";
            if (File.Exists(ini)) { File.Delete(ini); }
            // Saved again, the handle replaces the first one; RunnerSendEditMsg reads it this way.
            EditorRunnerInterActive.SaveEditorHwnd(pid, "1111");
            EditorRunnerInterActive.SaveEditorHwnd(pid, "4242");
            Assert.Equal("4242", INIHelper.Read("EditorHwnd", pid, ini));

            using (var webEx = new LongWebBrowser.WebBrowserEx())
            {
                // Nothing from the runner yet: empty cookie, no cookie set, no navigation.
                EditorRunnerInterActive.EditorFeedBackMsg(pid, webEx);
                Assert.Null(webEx.WebBrowser.Url);

                // Entries as RunnerSendEditMsg writes them. A cookie without '=' is ignored.
                INIHelper.Write("Url", pid, "http://shop.example/x", ini);
                INIHelper.Write("Cookie", pid, "novalue", ini);
                EditorRunnerInterActive.EditorFeedBackMsg(pid, webEx);
                Assert.Null(webEx.WebBrowser.Url);

                // A name=value pair read back goes to WinINet, which only Windows has; so does a
                // value holding '=', alone or among other cookies.
                foreach (string cookie in new[] { "sid=abc", "t=YQ==", "t=YQ==; novalue" })
                {
                    INIHelper.Write("Cookie", pid, cookie, ini);
                    Assert.Throws<DllNotFoundException>(() => EditorRunnerInterActive.EditorFeedBackMsg(pid, webEx));
                }
            }
        }
        #endregion

        #region A product row read for the database
        [Fact]
        public void ProductRow_FirstOnThePageHasPosition0()
        {
            var doc = new HtmlAgilityPack.HtmlDocument();
            doc.LoadHtml("<table><tr data-config='{\"offerId\":\"5\"}'><td><a title=\"n\">n</a></td></tr></table>");
            MethodInfo read = typeof(AlibabaDataGetter).GetMethod("GetProductsInfoFromNowPage", BindingFlags.Instance | BindingFlags.NonPublic);
            object info = read.Invoke(new AlibabaDataGetter(), new object[] { doc.DocumentNode.SelectSingleNode("//tr"), 0, "acc" });
            Assert.Equal(0, info.GetType().GetProperty("indexInCurrentPage").GetValue(info));
        }
        #endregion

        #region Msg from data-config, thumbnail
        [Fact]
        public void MsgFromDataConfig_ExactlyOneOfferIdAndValidJson()
        {
            var getter = new AlibabaDataGetter();
            Assert.Equal("新品", getter.GetMsgFromDataConfigStr("{\"catId\":\"7\",\"offerId\":\"5\",\"msg\":\"新品\"}"));
            // Everything before offerId is dropped, msg with it.
            Assert.Null(getter.GetMsgFromDataConfigStr("{\"msg\":\"前\",\"offerId\":\"5\"}"));
            Assert.Equal("", getter.GetMsgFromDataConfigStr("{\"catId\":\"7\",\"msg\":\"x\"}"));
            Assert.Equal("", getter.GetMsgFromDataConfigStr("{\"offerId\":\"5\",\"msg\":\"x\",\"offerIdOld\":\"4\"}"));
            Assert.Equal("", getter.GetMsgFromDataConfigStr("{\"offerId\":\"5\",\"msg\":"));
        }

        [Fact]
        public void Thumbnail_64High_AspectKept_ShorterImageUnscaled()
        {
            var getter = new AlibabaDataGetter();
            using (Image t = getter.ReduceImageToSpecHeight(new Bitmap(200, 128), 64))
            {
                Assert.Equal(new Size(100, 64), t.Size);
            }
            var shortImg = new Bitmap(40, 30);
            shortImg.SetPixel(3, 4, Color.Red);
            using (Bitmap t = (Bitmap)getter.ReduceImageToSpecHeight(shortImg, 64))
            {
                Assert.Equal(new Size(40, 30), t.Size);
                Assert.Equal(Color.Red.ToArgb(), t.GetPixel(3, 4).ToArgb());
            }
        }
        #endregion

        #region Error submission from the shell's exception handlers
        static string reportPath = Application.StartupPath + @"\ErrorReport.txt";

        /// <summary>
        /// Runs the handler on another thread, as the shell's handlers run; meanwhile the error
        /// form (modal on a thread of its own) is found, its controls' text taken, and it is
        /// submitted or closed on its own thread. Returns the titles of the forms handled.
        /// </summary>
        static List<string> RunHandler(string name, object args, bool submit, List<string> shown)
        {
            MethodInfo handler = typeof(LongWebBrowserShell.Program).GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic);
            Thread th = new Thread(() => handler.Invoke(null, new object[] { null, args })) { IsBackground = true };
            th.Start();
            var titles = new List<string>();
            var seen = new HashSet<Form>();
            var done = new HashSet<Form>();
            while (!th.Join(100))
            {
                Form[] forms = Dialogs.OpenForms();
                // A form is taken on the poll after the one that first saw it shown: Mono runs
                // invoked calls while it is still mapping the window.
                foreach (Form f in forms.Where(f => f.GetType().Namespace == "SoftErrorSubmit" && f.Visible && f.IsHandleCreated && !seen.Add(f) && done.Add(f)))
                {
                    f.Invoke((MethodInvoker)delegate
                    {
                        titles.Add(f.Text);
                        shown.Add(string.Join("\n", f.Controls.Cast<Control>().Select(c => c.Text)));
                        if (submit) { ((IButtonControl)f.AcceptButton).PerformClick(); } else { f.Close(); }
                    });
                }
            }
            return titles;
        }

        [Fact]
        public void ExceptionHandlers_ShowErrorForm_SubmitRecordsTheReport()
        {
            Exception ex;
            try { throw new InvalidOperationException("界面线程异常"); }
            catch (Exception e) { ex = e; }
            string before = File.Exists(reportPath) ? File.ReadAllText(reportPath) : "";
            var shown = new List<string>();

            // UI-thread handler: the form shows the six values; submit appends them with the time.
            List<string> titles = RunHandler("Application_ThreadException", new ThreadExceptionEventArgs(ex), true, shown);
            Assert.Equal(new[] { "错误提交" }, titles);
            Assert.Contains("【异常信息】：界面线程异常", shown[0]);
            Assert.Contains("【出错方法】：ExceptionHandlers_ShowErrorForm_SubmitRecordsTheReport", shown[0]);
            Assert.Contains("【附加信息】：isTestMode=False", shown[0]);
            string added = File.ReadAllText(reportPath).Substring(before.Length);
            Assert.Contains("【提交时间】：" + DateTime.Now.ToString("yyyy-MM-dd"), added);
            Assert.Contains("【程序名称】：LongWebBrowserShell", added);
            Assert.Contains("【异常类型】：InvalidOperationException", added);
            Assert.Contains("【堆栈调用】：" + ex.StackTrace, added);

            // Other-thread handler: shown the same way; closed without submitting, nothing recorded.
            // A thrown object that is no Exception shows nothing.
            before = File.ReadAllText(reportPath);
            titles = RunHandler("CurrentDomain_UnhandledException", new UnhandledExceptionEventArgs(ex, false), false, shown);
            Assert.Equal(new[] { "错误提交" }, titles);
            titles = RunHandler("CurrentDomain_UnhandledException", new UnhandledExceptionEventArgs("not an exception", false), false, shown);
            Assert.Empty(titles);
            Assert.Equal(before, File.ReadAllText(reportPath));
        }
        #endregion
    }
}
