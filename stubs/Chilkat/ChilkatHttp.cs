// Stand-in for the Chilkat HTTP COM component (CHILKATHTTPLib), written from the project's
// callers (Baidu PageCrawler, PlugIn AlibabaDataGetter, the shell's _AlibabaDBHelper): only the
// members they call, doing the work with System.Net. The licence is never granted:
// UnlockComponent returns 0 and IsUnlocked() is 0, so the callers' own checks stay in force.
// The GUIDs are this stand-in's own.
using System;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace CHILKATHTTPLib
{
    /// <summary>
    /// The HTTP members the project calls.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("43595657-E68C-4B71-9551-51E2BF088555")]
    public interface IChilkatHttp
    {
        int UnlockComponent(string unlockCode);
        int IsUnlocked();
        object QuickGet(string url);
        string QuickGetStr(string url);
        string UrlEncode(string str);
        string GetDomain(string url);
        string FinalRedirectUrl { get; }
        int SaveCookies { get; set; }
        int SendCookies { get; set; }
        int FollowRedirects { get; set; }
        int Download(string url, string localFilePath);
        int BgTaskRunning { get; }
        void SleepMs(int millisec);
    }

    /// <summary>
    /// The coclass interface: CoClass lets `new ChilkatHttp()` create a ChilkatHttpClass.
    /// </summary>
    [ComImport]
    [Guid("43595657-E68C-4B71-9551-51E2BF088555")]
    [CoClass(typeof(ChilkatHttpClass))]
    public interface ChilkatHttp : IChilkatHttp
    {
    }

    /// <summary>
    /// A plain managed class. Cookies are kept in one container per instance, so settings and
    /// cookies of one call stay in force for later calls on the same object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class ChilkatHttpClass : ChilkatHttp
    {
        private readonly CookieContainer cookieJar = new CookieContainer();
        private string finalRedirectUrl = "";

        public ChilkatHttpClass()
        {
            FollowRedirects = 1;
        }

        public virtual int SaveCookies { get; set; }
        public virtual int SendCookies { get; set; }
        public virtual int FollowRedirects { get; set; }

        /// <summary>地址最终到达处 (the address reached by the last request, after redirects)</summary>
        public virtual string FinalRedirectUrl { get { return finalRedirectUrl; } }

        /// <summary>Downloads here are synchronous, so no background task ever runs.</summary>
        public virtual int BgTaskRunning { get { return 0; } }

        /// <summary>No key is accepted: always refuses.</summary>
        public virtual int UnlockComponent(string unlockCode)
        {
            return 0;
        }

        public virtual int IsUnlocked()
        {
            return 0;
        }

        public virtual void SleepMs(int millisec)
        {
            Thread.Sleep(millisec);
        }

        /// <summary>The body as a byte[] (as object), or null when the request fails.</summary>
        public virtual object QuickGet(string url)
        {
            string charset;
            return Fetch(url, out charset);
        }

        /// <summary>The body as text, decoded by the charset the response names (UTF-8 if none).</summary>
        public virtual string QuickGetStr(string url)
        {
            string charset;
            byte[] body = Fetch(url, out charset);
            if (body == null) { return null; }
            Encoding enc = Encoding.UTF8;
            try
            {
                if (!string.IsNullOrEmpty(charset)) { enc = Encoding.GetEncoding(charset); }
            }
            catch (ArgumentException) { }
            return enc.GetString(body);
        }

        public virtual string UrlEncode(string str)
        {
            return Uri.EscapeDataString(str ?? "");
        }

        /// <summary>The host of the address, with its port when it is not the scheme's default.</summary>
        public virtual string GetDomain(string url)
        {
            Uri uri = ToUri(url);
            return uri.IsDefaultPort ? uri.Host : uri.Host + ":" + uri.Port;
        }

        /// <summary>Writes the body to the file; 1 on success, 0 on failure.</summary>
        public virtual int Download(string url, string localFilePath)
        {
            string charset;
            byte[] body = Fetch(url, out charset);
            if (body == null) { return 0; }
            try
            {
                File.WriteAllBytes(localFilePath, body);
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        // An address without scheme is taken as http.
        private static Uri ToUri(string url)
        {
            if (url.IndexOf("://", StringComparison.Ordinal) < 0) { url = "http://" + url; }
            return new Uri(url);
        }

        private byte[] Fetch(string url, out string charset)
        {
            charset = null;
            finalRedirectUrl = "";
            HttpWebResponse response = null;
            try
            {
                Uri uri = ToUri(url);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
                request.AllowAutoRedirect = FollowRedirects == 1;
                CookieContainer cookies;
                if (SaveCookies == 1 && SendCookies == 1)
                {
                    cookies = cookieJar;
                }
                else
                {
                    cookies = new CookieContainer();
                    if (SendCookies == 1) { cookies.Add(cookieJar.GetCookies(uri)); }
                }
                request.CookieContainer = cookies;
                response = (HttpWebResponse)request.GetResponse();
                finalRedirectUrl = response.ResponseUri.AbsoluteUri;
                if (SaveCookies == 1 && cookies != cookieJar) { cookieJar.Add(response.Cookies); }
                charset = CharsetOf(response.ContentType);
                using (Stream stream = response.GetResponseStream())
                using (MemoryStream buffer = new MemoryStream())
                {
                    stream.CopyTo(buffer);
                    return buffer.ToArray();
                }
            }
            catch (WebException ex)
            {
                HttpWebResponse failed = ex.Response as HttpWebResponse;
                if (failed != null)
                {
                    finalRedirectUrl = failed.ResponseUri.AbsoluteUri;
                    failed.Close();
                }
                return null;
            }
            catch (UriFormatException)
            {
                return null;
            }
            finally
            {
                if (response != null) { response.Close(); }
            }
        }

        private static string CharsetOf(string contentType)
        {
            if (string.IsNullOrEmpty(contentType)) { return null; }
            foreach (string part in contentType.Split(';'))
            {
                string p = part.Trim();
                if (p.StartsWith("charset=", StringComparison.OrdinalIgnoreCase))
                {
                    return p.Substring(8).Trim('"', ' ');
                }
            }
            return null;
        }
    }
}
