using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using LongComm.LongConfig;
using LongWebBrowserShell.Cls.Alibaba;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A test-side fake of one of the shell's mshtml interfaces. Those interfaces are embedded
    /// interop types compiled into the shell, which C# hides from other assemblies (CS1748), so a
    /// plain class here cannot name them; the fake is a proxy of the shell's own interface type
    /// made at run time, and every call on it goes to the handler with the member's name
    /// ("get_outerHTML", "getAttribute", "item", ...) and its arguments.
    /// </summary>
    class MshtmlFake : RealProxy
    {
        private readonly Func<string, object[], object> handler;

        private MshtmlFake(string interfaceName, Func<string, object[], object> handler)
            : base(typeof(LongWebBrowserShell.JSRunnerForm).Assembly.GetType(interfaceName, true))
        {
            this.handler = handler;
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            return new ReturnMessage(handler(call.MethodName, call.Args), null, 0, call.LogicalCallContext, call);
        }

        /// <summary>An element with its markup, its data-config attribute and its child elements.</summary>
        public static object Element(string outerHtml, string dataConfig, params object[] children)
        {
            object collection = new MshtmlFake("mshtml.IHTMLElementCollection", (name, args) =>
                name == "get_length" ? (object)children.Length : children[(int)args[0]]).GetTransparentProxy();
            return new MshtmlFake("mshtml.IHTMLElement", (name, args) =>
            {
                switch (name)
                {
                    case "get_outerHTML": return outerHtml;
                    case "get_children": return collection;
                    case "getAttribute": return (string)args[0] == "data-config" ? dataConfig : null;
                    case "click": return null;
                    default: throw new NotSupportedException(name);
                }
            }).GetTransparentProxy();
        }
    }

    /// <summary>
    /// The shell: starts and Main's argument checks, run as the named program copies in bin/
    /// under mono, and the rules the repost engine reads product rows by, on fakes of the MSHTML DOM.
    /// </summary>
    public class ShellTests
    {
        #region Main: starts and argument checks
        /// <summary>The repository's bin/ with the shell copies, found upwards from the tests.</summary>
        static string BinDir()
        {
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                if (File.Exists(Path.Combine(dir.FullName, "bin", "JsEngineRunner.exe")))
                {
                    return Path.Combine(dir.FullName, "bin");
                }
            }
            throw new DirectoryNotFoundException("bin/JsEngineRunner.exe");
        }

        /// <summary>A program copy in bin/ started under mono, as a user starts it.</summary>
        static Process StartCopy(string bin, string program, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(bin, program + ".exe") + "\" " + arguments);
            start.UseShellExecute = false;
            start.WorkingDirectory = bin;
            return Process.Start(start);
        }

        /// <summary>
        /// Checks a file the program writes until the check holds, for at most 60 s; false if it
        /// never does.
        /// </summary>
        static bool PollFile(Func<bool> check)
        {
            for (Stopwatch watch = Stopwatch.StartNew(); watch.Elapsed < TimeSpan.FromSeconds(60); Thread.Sleep(100))
            {
                try
                {
                    if (check())
                    {
                        return true;
                    }
                }
                catch (IOException)
                {
                    // The program is writing it; read again.
                }
            }
            return false;
        }

        /// <summary>
        /// Ends the started program, then puts each file back as it was (bytes, or absent when null).
        /// </summary>
        static void EndAndRestore(Process proc, Dictionary<string, byte[]> before)
        {
            if (proc != null)
            {
                if (!proc.HasExited)
                {
                    proc.Kill();
                }
                proc.WaitForExit();
                proc.Dispose();
            }
            foreach (KeyValuePair<string, byte[]> file in before)
            {
                if (file.Value == null)
                {
                    File.Delete(file.Key);
                }
                else
                {
                    File.WriteAllBytes(file.Key, file.Value);
                }
            }
        }

        static byte[] BytesOrNull(string path)
        {
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        /// <summary>
        /// AlibabaReposter.exe 0 with the login script there: the runner form, once shown, starts
        /// the cycle thread, whose first step logs "准备重发..." to the repost history. (Here the
        /// thread then stops where Jet is missing, and the error form stays open.)
        /// </summary>
        [Fact]
        public void RepostEngine_Start_CycleThreadLogsToHistory()
        {
            string bin = BinDir();
            string alibaba = Path.Combine(bin, "Alibaba");
            string script = Path.Combine(alibaba, "AlibabaLogin.js");
            string history = Path.Combine(alibaba, "AlibabaRepostHistory.txt");
            Func<string, int> starts = text => text.Split('\n').Count(line => line.Contains("\t准备重发..."));
            Dictionary<string, byte[]> before = new Dictionary<string, byte[]> { { script, BytesOrNull(script) }, { history, BytesOrNull(history) } };
            int startsBefore = File.Exists(history) ? starts(File.ReadAllText(history)) : 0;
            bool newFolder = !Directory.Exists(alibaba);
            Directory.CreateDirectory(alibaba);
            File.WriteAllText(script, "// login script");
            Process proc = null;
            try
            {
                proc = StartCopy(bin, "AlibabaReposter", "0");
                Assert.True(PollFile(() => File.Exists(history) && starts(File.ReadAllText(history)) > startsBefore), "no new \"准备重发...\" in " + history);
            }
            finally
            {
                EndAndRestore(proc, before);
                if (newFolder)
                {
                    Directory.Delete(alibaba, true);
                }
            }
        }

        /// <summary>
        /// JsEngineEditor.exe 0 id: the editor's Load saves its window handle for the project, where
        /// the runner's hand-over reads it back.
        /// </summary>
        [Fact]
        public void Editor_Start_SavesItsHandleForTheProject()
        {
            string bin = BinDir();
            string ini = Path.Combine(bin, "RunJsTemp", "REinterActiveCfg.ini");
            Dictionary<string, byte[]> before = new Dictionary<string, byte[]> { { ini, BytesOrNull(ini) } };
            Process proc = null;
            try
            {
                proc = StartCopy(bin, "JsEngineEditor", "0 9061");
                long handle;
                Assert.True(PollFile(() => long.TryParse(INIHelper.Read("EditorHwnd", "9061", ini), out handle)), "no [EditorHwnd] 9061=<handle> in " + ini);
            }
            finally
            {
                EndAndRestore(proc, before);
            }
        }

        /// <summary>
        /// Each start would open its form but for the one rule it breaks: the script file is there
        /// (but in the missing-file case), so the process ending by itself, with exit code 0,
        /// shows that Main returned before Application.Run.
        /// </summary>
        [Theory]
        [InlineData("JsEngineEditor", "0", null)]                               // one argument, not two
        [InlineData("JsEngineRunner", "0 a_12_b.test extra", "a_12_b.test")]    // three arguments
        [InlineData("JsEngineRunnerV", "0 a_12.test", "a_12.test")]             // two "_" parts, not three
        [InlineData("JsEngineRunner", "0 a_12_b.txt", "a_12_b.txt")]            // neither .test, .dat nor .demo
        [InlineData("JsEngineRunner", "0 a_12_nofile.test", null)]              // no such script file
        public void Main_BadArguments_EndWithoutWindow(string program, string arguments, string scriptName)
        {
            string bin = BinDir();
            string scriptPath = scriptName == null ? null : Path.Combine(bin, "RunJsTemp", scriptName);
            if (scriptPath != null)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(scriptPath));
                File.WriteAllText(scriptPath, "var a = 1;");
            }
            try
            {
                using (Process proc = StartCopy(bin, program, arguments))
                {
                    bool ended = proc.WaitForExit(60000);
                    if (!ended)
                    {
                        proc.Kill();
                    }
                    Assert.True(ended, program + " " + arguments + " kept running");
                    Assert.Equal(0, proc.ExitCode);
                }
            }
            finally
            {
                if (scriptPath != null)
                {
                    File.Delete(scriptPath);
                }
            }
        }
        #endregion

        #region _AlibabaDataGetter.TrIHTMLElement2AlibabaProductInfo
        static _AlibabaDataGetter.AlibabaProductInfo ReadRow(object trElement, int index = 0, string account = "acc")
        {
            MethodInfo method = typeof(_AlibabaDataGetter).GetMethod("TrIHTMLElement2AlibabaProductInfo", BindingFlags.Static | BindingFlags.NonPublic);
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                return (_AlibabaDataGetter.AlibabaProductInfo)method.Invoke(null, new object[] { trElement, index, account });
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ProductRow_ReadsJsonFromOfferId_NameFromFirstAnchor_PriceLowerEnd_Stock()
        {
            string config = "{\"qualityScore\":3,\"offerId\":\"123\",\"amount\":5,\"catName\":\"Tools\",\"indexInCurrentPage\":9}";
            string html = "<tr><td><a title=\"Hammer\" href=\"#\">h</a><a title=\"Other\">o</a></td>"
                + "<td><span class=\"num\">1.50~3.00</span></td><td><span class=\" NUM \">20</span></td>"
                + "<td><span class=\"num\">99</span></td></tr>";

            _AlibabaDataGetter.AlibabaProductInfo info = ReadRow(MshtmlFake.Element(html, config), 4, "seller");

            Assert.True(info.isSuccess);
            Assert.Equal("123", info.offerId);
            Assert.Equal(5, info.amount);
            Assert.Equal("Tools", info.catName);
            Assert.Equal(0, info.qualityScore);        // before offerId: dropped
            Assert.Equal(4, info.indexInCurrentPage);  // the caller's index wins over the JSON's
            Assert.Equal("seller", info.belongAccount);
            Assert.Equal("Hammer", info.productName);
            Assert.Equal(1.5f, info.price);
            Assert.Equal(20, info.num);                // the third num span is not read
        }

        [Theory]
        [InlineData("{\"amount\":5}")]                              // no offerId
        [InlineData("{\"offerId\":\"1\",\"x\":{\"offerId\":\"2\"}}")] // offerId twice
        [InlineData("{\"a\":1,\"offerId\":\"1\",")]                  // JSON cut short
        public void ProductRow_BadDataConfig_FailsWithEmptyRecord(string config)
        {
            _AlibabaDataGetter.AlibabaProductInfo info = ReadRow(MshtmlFake.Element("<tr><td><a title=\"n\">n</a></td></tr>", config));

            Assert.False(info.isSuccess);
            Assert.Null(info.offerId);
            Assert.Null(info.productName);
        }

        [Fact]
        public void ProductRow_UntitledFirstAnchor_AndUnreadableNumbers_GiveEmptyAndZero()
        {
            string html = "<tr><td><a href=\"#\">h</a><a title=\"Later\">o</a></td>"
                + "<td><span class=\"num\">面议</span></td><td><span class=\"num\">1,200</span></td></tr>";

            _AlibabaDataGetter.AlibabaProductInfo info = ReadRow(MshtmlFake.Element(html, "{\"offerId\":\"7\",\"price\":2.5,\"num\":3}"));

            Assert.True(info.isSuccess);
            Assert.Equal("", info.productName);
            Assert.Equal(0f, info.price);
            Assert.Equal(0, info.num);
        }

        [Fact]
        public void ProductRow_WithoutNumSpans_KeepsJsonPriceAndStock()
        {
            _AlibabaDataGetter.AlibabaProductInfo info = ReadRow(MshtmlFake.Element("<tr><td>x</td></tr>", "{\"offerId\":\"7\",\"price\":2.5,\"num\":3}"));

            Assert.True(info.isSuccess);
            Assert.Equal("", info.productName);
            Assert.Equal(2.5f, info.price);
            Assert.Equal(3, info.num);
        }
        #endregion

        #region _AlibabaElmtFinder.FindCheckBoxElmtFromTrElmt
        [Fact]
        public void FindCheckBox_FollowsFirstChildrenToLeaf_ChildlessRowIsItself()
        {
            MethodInfo method = typeof(_AlibabaElmtFinder).GetMethod("FindCheckBoxElmtFromTrElmt", BindingFlags.Static | BindingFlags.NonPublic);
            object checkBox = MshtmlFake.Element("<input type=checkbox>", null);
            object otherInput = MshtmlFake.Element("<input type=text>", null);
            object firstCell = MshtmlFake.Element("<td>", null, MshtmlFake.Element("<label>", null, checkBox, otherInput));
            object row = MshtmlFake.Element("<tr>", null, firstCell, MshtmlFake.Element("<td>", null, otherInput));
            object emptyRow = MshtmlFake.Element("<tr></tr>", null);

            Assert.Same(checkBox, method.Invoke(null, new object[] { row }));
            Assert.Same(emptyRow, method.Invoke(null, new object[] { emptyRow }));
        }
        #endregion

        #region _AlibabaReposter.RepostHasntRepostProductsByStrategy
        /// <summary>
        /// The first page of a cycle under the given strategy setting: unmarked rows of the given
        /// categories. Returns the statuses set. The lookup of the repost button that follows needs
        /// IE's document, which Mono's browser lacks, so the call ends there, the statuses set.
        /// </summary>
        static List<string> FirstPageOfCycle(string strategy, params string[] categories)
        {
            string cfg = ResComm.CommPath.AlibabaPath.loacl_AliConfigPath;
            Directory.CreateDirectory(ResComm.CommPath.AlibabaPath.loacl_mdbDic);
            byte[] before = BytesOrNull(cfg);
            File.WriteAllText(cfg, "[config]\r\nstrategyIndex=" + strategy + "\r\n");
            // A new cycle, as StartRepost begins one.
            typeof(_AlibabaReposter).GetField("allCycleNoRepeatStr", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, "");
            typeof(_AlibabaReposter).GetField("atLeastOneProductHasSetAsRepost", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
            List<string> statuses = categories.Select(c => "").ToList();
            List<_AlibabaDataGetter.AlibabaProductInfo> products = categories.Select(c => new _AlibabaDataGetter.AlibabaProductInfo { catName = c }).ToList();
            Type rowType = typeof(_AlibabaReposter).Assembly.GetType("mshtml.IHTMLElement", true);
            IList rows = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(rowType));
            foreach (string c in categories)
            {
                rows.Add(MshtmlFake.Element("<tr>" + c + "</tr>", null));
            }
            MethodInfo method = typeof(_AlibabaReposter).GetMethod("RepostHasntRepostProductsByStrategy", BindingFlags.Static | BindingFlags.NonPublic);
            try
            {
                using (var webEx = new LongWebBrowser.WebBrowserEx())
                {
                    var stop = Assert.Throws<TargetInvocationException>(() => method.Invoke(null, new object[] { webEx, rows, products, statuses }));
                    Assert.IsType<NullReferenceException>(stop.InnerException);
                }
            }
            finally
            {
                EndAndRestore(null, new Dictionary<string, byte[]> { { cfg, before } });
            }
            return statuses;
        }

        [Fact]
        public void Strategy_OneRowStartsTheCycle_ThenEachCategoryOnce()
        {
            const string M = "已重发";
            // One row starts the cycle; strategy 0 then takes each category not yet in the cycle.
            Assert.Equal(new[] { M, "", M }, FirstPageOfCycle("0", "A", "A", "B"));
            // Strategy 1: each category once on the page.
            Assert.Equal(new[] { M, M, M, "" }, FirstPageOfCycle("1", "A", "B", "C", "B"));
        }
        #endregion
    }
}
