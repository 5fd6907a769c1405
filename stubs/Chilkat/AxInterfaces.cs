// Stand-in: declares the interfaces of the Chilkat HTTP ActiveX components that the ActiveX wrappers
// (AxInterop.CHILKATHTTPLib) call, with exactly the members those wrappers use. Declarations only:
// under Mono no ActiveX control is ever created, so nothing implements them.
using System;

namespace CHILKATHTTPLib
{
    /// <summary>Called by AxCHILKATHTTPLib.AxChilkatHttpRequest.</summary>
    public interface IChilkatHttpRequest
    {
        string Path { get; set; }
        string Charset { get; set; }
        int SendCharset { get; set; }
        string HttpVersion { get; set; }
        int NumHeaderFields { get; }
        int NumParams { get; }
        string LastErrorXml { get; }
        string LastErrorHtml { get; }
        string LastErrorText { get; }
        string HttpVerb { get; set; }
        string contentType { get; set; }
        string EntireHeader { get; set; }
        void UsePost();
        void UseGet();
        void UseHead();
        void UseXmlHttp(string xmlDoc);
        void UseUpload();
        void SetFromUrl(string url);
        void AddHeader(string name, string value);
        void AddParam(string name, string value);
        int AddFileForUpload(string name, string filename);
        string GenerateRequestText();
        string GetHeaderField(string name);
        string GetHeaderName(int index);
        string GetHeaderValue(int index);
        string GetParamName(int index);
        string GetParamValue(int index);
        string GetParam(string name);
        string Serialize();
        int SaveLastError(string filename);
        void RemoveParam(string name);
        void RemoveAllParams();
        int LoadBodyFromFile(string filename);
        int LoadBodyFromBytes(object binaryData);
        int LoadBodyFromString(string bodyStr, string charset);
        void UsePut();
        int AddBytesForUpload(string name, string filename, object byteData);
        void UsePostMultipartForm();
        string GetUrlEncodedParams();
        int AddStringForUpload(string name, string filename, string strData, string charset);
        int AddFileForUpload2(string name, string filename, string contentType);
        int AddStringForUpload2(string name, string filename, string strData, string charset, string contentType);
        int AddBytesForUpload2(string name, string filename, object byteData, string contentType);
        void UseUploadPut();
        int StreamBodyFromFile(string filename);
        int RemoveHeader(string name);
    }

    /// <summary>Called by AxCHILKATHTTPLib.AxChilkatHttpResponse.</summary>
    public interface IChilkatHttpResponse
    {
        string Header { get; }
        object Body { get; }
        string bodyStr { get; }
        string StatusLine { get; }
        int StatusCode { get; }
        string Charset { get; }
        string Domain { get; }
        int ContentLength { get; }
        DateTime Date { get; }
        int NumHeaderFields { get; }
        int NumCookies { get; }
        string BodyQP { get; }
        string GetHeaderField(string name);
        string GetHeaderFieldAttr(string name, string attrName);
        string GetHeaderName(int index);
        string GetHeaderValue(int index);
        string GetCookiePath(int index);
        string GetCookieDomain(int index);
        string GetCookieName(int index);
        string GetCookieExpiresStr(int index);
        string GetCookieValue(int index);
        DateTime GetCookieExpires(int index);
        string Serialize();
        void Unserialize(string str);
        int SaveBodyBinary(string path);
        int SaveBodyText(int bCrlf, string path);
    }

    /// <summary>Called by AxCHILKATHTTPLib.AxChilkatCache.</summary>
    public interface IChilkatCache
    {
        string LastErrorText { get; }
        string LastErrorXml { get; }
        string LastErrorHtml { get; }
        string LastEtagFetched { get; }
        DateTime LastExpirationFetched { get; }
        int LastHitExpired { get; }
        string LastKeyFetched { get; }
        int Level { get; set; }
        int NumRoots { get; }
        int SaveLastError(string logFilename);
        void AddRoot(string path);
        int DeleteAll();
        int DeleteAllExpired();
        int DeleteFromCache(string url);
        int DeleteOlder(DateTime dt);
        object FetchFromCache(string url);
        string GetEtag(string url);
        DateTime GetExpiration(string url);
        string GetFilename(string url);
        string GetRoot(int index);
        int IsCached(string url);
        int SaveToCache(string url, DateTime expire, string eTag, object data);
        int SaveToCacheNoExpire(string url, string eTag, object data);
        int UpdateExpiration(string url, DateTime dt);
        string FetchText(string key);
        int SaveText(string key, DateTime expire, string eTag, string strData);
        int SaveTextNoExpire(string key, string eTag, string strData);
        ICkDateTime GetExpirationDt(string key);
        int SaveToCacheDt(string url, ICkDateTime expire, string eTag, object data);
        int UpdateExpirationDt(string url, ICkDateTime dt);
        int SaveTextDt(string key, ICkDateTime expire, string eTag, string strData);
    }

    /// <summary>The date object the cache wrapper passes through; no member of it is called.</summary>
    public interface ICkDateTime
    {
    }

    /// <summary>The HTTP component's events, implemented by AxChilkatHttpEventMulticaster.</summary>
    public interface _IChilkatHttpEvents
    {
        void PercentDone(int pctDone);
        void AbortCheck(out int abort);
        void BeginSend();
        void BeginReceive();
        void EndSend(int success);
        void EndReceive(int success);
        void HttpChunked();
        void HttpRedirect(string originalUrl, string newUrl, out int abort);
        void ProgressInfo(string name, string value);
        void ReceiveRate(int byteCount, int bytesPerSec);
    }
}
