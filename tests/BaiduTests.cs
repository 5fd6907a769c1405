using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Baidu;
using Baidu.Properties;
using Crawling;
using SearchSite;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs the search-site stand-in (stubs/SearchSite, its shipped data file) on the port of the
    /// program's own search address, and builds one PageCrawler the normal way, dismissing its
    /// licence message.
    /// </summary>
    public class BaiduSite : IDisposable
    {
        public readonly string Root;
        internal readonly PageCrawler Crawler;
        private readonly SearchServer server;

        public BaiduSite()
        {
            Uri search = new Uri(Resources.GetSearchBaseUrl());
            Root = "http://" + search.Authority;
            server = new SearchServer(search.Port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SearchSite.txt"));
            server.Start();
            PageCrawler crawler = null;
            Dialogs.WhileModal(() => crawler = new PageCrawler());
            Crawler = crawler;
        }

        public void Dispose()
        {
            server.Stop();
        }
    }

    public class BaiduTests : IClassFixture<BaiduSite>
    {
        // The code's own licence message (hidden text, kept as it is).
        const string LicenceMessage = "Q0hJTEtBVF9UUkFOUyBFcnJvcjogVW5hYmxlIHRvIHVubG9jayBjb21wb25lbnQ=";

        private readonly BaiduSite site;
        private PageCrawler Crawler { get { return site.Crawler; } }

        public BaiduTests(BaiduSite site)
        {
            this.site = site;
        }

        #region Start, crawl

        [Fact]
        public void Start_ShowsTheLicenceMessage_ThenBuildsForm1()
        {
            Form1 form = null;
            List<string> boxes = Dialogs.WhileModal(() => form = new Form1());

            Assert.Equal(new[] { LicenceMessage }, boxes);
            Assert.Equal(new[] { "button1", "button2" }, form.Controls.OfType<Button>().Select(b => b.Text).OrderBy(t => t));
            Assert.Single(form.Controls.OfType<TextBox>());
            form.Dispose();
        }

        [Fact]
        public void Button2_ShowsOneBoxPerResult_AcrossPagesUpToTheLimit()
        {
            Form1 form = null;
            Dialogs.WhileModal(() => form = new Form1());
            form.Show();
            Button button2 = form.Controls.OfType<Button>().Single(b => b.Text == "button2");

            List<string> boxes = Dialogs.WhileModal(() => button2.PerformClick());
            form.Close();

            // Two results a page; the limit "3" allows pages 0 to 3, so the ninth result is never read.
            string[] expected =
            {
                "1:: 示例网站首页\n" + site.Root + "/site/www.example.com/",
                "2:: 示例网站新闻中心\n" + site.Root + "/site/news.example.com/",
                "3:: 开源软件下载\n" + site.Root + "/site/www.example.org/download.html",
                "4:: 中文简体编码页面\n" + site.Root + "/site/gb.example.cn/index.html",
                "5:: 示例网站帮助文档\n" + site.Root + "/site/help.example.com/docs.html",
                "6:: 天气预报查询\n" + site.Root + "/site/weather.example.net/",
                "7:: 示例网站新闻归档\n" + site.Root + "/site/news.example.com/archive.html",
                "8:: 在线地图服务\n" + site.Root + "/site/maps.example.org/",
            };
            Assert.Equal(expected, boxes);
        }

        [Fact]
        public void CrawlSearchResults_ReturnsTheNextPage_OrEmptyWhenTheResultsEndFirst()
        {
            List<string> keys, values;

            // Stopped by the limit: the relative next-page href of page 3, prefixed with the domain.
            string next = Crawler.CrawlSearchResults("", out keys, out values);
            Assert.Equal(new Uri(site.Root).Authority + "/s?wd=&rn=50&pn=8", next);
            Assert.Equal(8, keys.Count);
            Assert.Equal(8, values.Count);

            // One page of results with no next-page link: the search ends early with "".
            next = Crawler.CrawlSearchResults("news.example.com", out keys, out values);
            Assert.Equal("", next);
            Assert.Equal(new[] { "示例网站新闻中心", "示例网站新闻归档" }, keys);
            Assert.Equal(new[] { site.Root + "/site/news.example.com/", site.Root + "/site/news.example.com/archive.html" }, values);
        }

        #endregion

        #region Page text, charset lookup

        [Fact]
        public void FetchPageText_ConvertsAGb2312Page_AndKeepsAUtf8Page()
        {
            // The text reads back as Chinese whatever the system code page is: Mono's here (UTF-8),
            // then GB2312, that of a Simplified Chinese Windows, set as the process's default.
            FieldInfo defaultEncoding = typeof(Encoding).GetField("defaultEncoding", BindingFlags.Static | BindingFlags.NonPublic);
            Encoding systemDefault = Encoding.Default;
            foreach (Encoding codePage in new[] { systemDefault, Encoding.GetEncoding("gb2312") })
            {
                defaultEncoding.SetValue(null, codePage);
                try
                {
                    string gb = Crawler.FetchPageText(site.Root + "/site/gb.example.cn/index.html");
                    Assert.Contains("<h1>中文简体编码页面</h1>", gb);

                    string utf8 = Crawler.FetchPageText(site.Root + "/site/maps.example.org/");
                    Assert.Contains("<h1>在线地图服务</h1>", utf8);
                }
                finally
                {
                    defaultEncoding.SetValue(null, systemDefault);
                }
            }
        }

        [Theory]
        [InlineData("<html><HEAD><META http-equiv=\"Content-Type\" content=\"text/html; charset=GB2312\" /></HEAD></html>", "gb2312")]
        [InlineData("<html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\" /></head></html>", "utf-8")]
        [InlineData("<html><body>no head</body></html>", "")]
        [InlineData("<html><head><meta charset=\"utf-8\"></head></html>", "")]
        [InlineData("<html><head><meta name=\"x\" content=\"text/html\" /></head></html>", "")]
        [InlineData("<html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=utf-8\"></head></html>", "")]
        public void GetCharsetFromSource_ReadsTheCharsetOfTheHead_OrEmpty(string source, string expected)
        {
            Assert.Equal(expected, Crawler.GetCharsetFromSource(source));
        }

        [Fact]
        public void GetContentTypeFromSource_And_FromUrl_ReadTheContentTypeMeta()
        {
            Assert.Equal("text/html; charset=gb2312",
                Crawler.GetContentTypeFromSource("<HTML><HEAD><META HTTP-EQUIV=\"Content-Type\" CONTENT=\"text/html; charset=GB2312\"></HEAD></HTML>"));
            Assert.Equal("", Crawler.GetContentTypeFromSource("<html><head><title>t</title></head></html>"));
            Assert.Equal("", Crawler.GetContentTypeFromSource("<html><head><meta http-equiv=\"content-type\"></head></html>"));

            // The page is read as served: only a lower-case "content-type" matches.
            Assert.Equal("text/html; charset=utf-8", Crawler.GetContentTypeFromUrl(site.Root + "/site/www.example.com/"));
            Assert.Equal("", Crawler.GetContentTypeFromUrl(site.Root + "/site/gb.example.cn/index.html"));
        }

        #endregion

        #region Re-encoding, quoted-printable

        [Fact]
        public void Utf8ToGb2312_And_Gb2312ToUtf8_KeepWhatGb2312Holds_AndMarkTheRest()
        {
            Assert.Equal("中文abc", PageCrawler.Utf8ToGb2312("中文abc"));
            Assert.Equal("中文abc", PageCrawler.Gb2312ToUtf8("中文abc"));
            Assert.Equal("? ?", PageCrawler.Utf8ToGb2312("€ 한"));
            Assert.Equal("? ?", PageCrawler.Gb2312ToUtf8("€ 한"));
        }

        [Theory]
        [InlineData("a=3Db=20c", "a=b c")]
        [InlineData("soft=\r\nbreak", "softbreak")]
        [InlineData("caf=C3=A9!", "café!")]
        [InlineData("end=4", "end=4")]
        [InlineData("end=", "end=")]
        [InlineData("a=3db", "a=3db")]
        public void DecodeQuotedPrintable_DecodesCodes_AndCopiesAnEqualsThatIsNoCode(string source, string expected)
        {
            Assert.Equal(expected, PageCrawler.DecodeQuotedPrintable(source));
        }

        #endregion
    }
}
