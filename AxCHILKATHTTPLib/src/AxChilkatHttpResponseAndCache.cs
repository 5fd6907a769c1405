/*
 * Wraps two COM controls as Windows Forms controls so that forms and the designer can host them:
 * AxChilkatHttpResponse exposes a response's status, headers, cookies and body, and AxChilkatCache
 * exposes a cache keyed by URL or text key. Each class keeps one interface reference, set by
 * AttachInterfaces once AxHost has created the control. Every property and method checks that
 * reference and then forwards the call unchanged, so values, return codes and index handling come
 * from the control itself. The delegates at the end declare the handler signatures for the HTTP
 * events, each taking a sender and an event-args object.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using AxHost = System.Windows.Forms.AxHost;
using CHILKATHTTPLib;

namespace AxCHILKATHTTPLib
{
    /// <summary>
    /// The Clsid attribute tells AxHost which COM class to create for this wrapper, and
    /// DesignTimeVisible lets the designer list the control.
    /// </summary>
    [AxHost.ClsidAttribute("{e92b8334-177e-436f-9b42-9ad8511d909f}") , DesignTimeVisible(true)]
    public class AxChilkatHttpResponse : AxHost
    {
      /// <summary>
      /// Stays null until AttachInterfaces manages the cast. Each member below tests it first, so
      /// any call made before the control exists fails with a clear exception rather than a null
      /// dereference.
      /// </summary>
      private CHILKATHTTPLib.IChilkatHttpResponse ocx;
      /// <summary>
      /// Passes the same CLSID as the attribute, without braces, to the AxHost constructor. If the
      /// two disagree, the wrapper would host a different COM class than the attribute claims.
      /// </summary>
      public AxChilkatHttpResponse() : base("e92b8334-177e-436f-9b42-9ad8511d909f")
      {
      }
      /// <summary>
      /// Hidden keeps the designer from writing this read-only value into generated form code.
      /// DispId gives the dispatch id that the COM property has in the control's interface.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
      public virtual string Header
      {
        get
        {
          // A null reference means the control has not been created yet or the interface cast
          // failed. The exception names the property and marks the access as a PropertyGet.
          if (ocx == null)
          {
            throw new AxHost.InvalidActiveXStateException("Header" , AxHost.ActiveXInvokeKind.PropertyGet);
          }
          return ocx.Header;
        }
      }
      /// <summary>
      /// Typed as object, so whatever the control returns reaches the caller unconverted, and the
      /// caller must cast it to the expected type.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(2)]
      public virtual object Body
      {
        get
        {
          if (ocx == null)
          {
            throw new AxHost.InvalidActiveXStateException("Body" , AxHost.ActiveXInvokeKind.PropertyGet);
          }
          return ocx.Body;
        }
      }
      /// <summary>
      /// Keeps the control's own lower-case name, so code reading the body as a string uses this
      /// exact spelling.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3)]
      public virtual string bodyStr
      {
        get
        {
          if (ocx == null)
          {
            throw new AxHost.InvalidActiveXStateException("bodyStr" , AxHost.ActiveXInvokeKind.PropertyGet);
          }
          return ocx.bodyStr;
        }
      }
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4)]
      public virtual string StatusLine
      {
        get
        {
          if (ocx == null)
          {
            throw new AxHost.InvalidActiveXStateException("StatusLine" , AxHost.ActiveXInvokeKind.PropertyGet);
          }
          return ocx.StatusLine;
        }
      }
      /// <summary>
      /// Returned as the int the control supplies; no range check or mapping happens in the
      /// wrapper.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(5)]
      public virtual int StatusCode
      {
        get
        {
          if (ocx == null)
          {
            throw new AxHost.InvalidActiveXStateException("StatusCode" , AxHost.ActiveXInvokeKind.PropertyGet);
          }
          return ocx.StatusCode;
        }
      }
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
      public virtual string Charset
      {
        get
        {
          if (ocx == null)
          {
            throw new AxHost.InvalidActiveXStateException("Charset" , AxHost.ActiveXInvokeKind.PropertyGet);
          }
          return ocx.Charset;
        }
      }
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
      public virtual string Domain
      {
        get
        {
          if (ocx == null)
          {
            throw new AxHost.InvalidActiveXStateException("Domain" , AxHost.ActiveXInvokeKind.PropertyGet);
          }
          return ocx.Domain;
        }
      }
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8)]
      public virtual int ContentLength
      {
        get
        {
          if (ocx == null)
          {
            throw new AxHost.InvalidActiveXStateException("ContentLength" , AxHost.ActiveXInvokeKind.PropertyGet);
          }
          return ocx.ContentLength;
        }
      }
      /// <summary>
      /// The COM interop layer turns the control's date value into a System.DateTime before it is
      /// returned.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9)]
      public virtual System.DateTime Date
      {
        get
        {
          if (ocx == null)
          {
            throw new AxHost.InvalidActiveXStateException("Date" , AxHost.ActiveXInvokeKind.PropertyGet);
          }
          return ocx.Date;
        }
      }
      /// <summary>
      /// Gives the count used with GetHeaderName and GetHeaderValue. The wrapper does not check an
      /// index against this count, so out-of-range indexes are handled only by the control.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(12)]
      public virtual int NumHeaderFields
      {
        get
        {
          if (ocx == null)
          {
            throw new AxHost.InvalidActiveXStateException("NumHeaderFields" , AxHost.ActiveXInvokeKind.PropertyGet);
          }
          return ocx.NumHeaderFields;
        }
      }
      /// <summary>
      /// Gives the count for the index-based cookie getters further down, which likewise pass their
      /// index unchecked.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(15)]
      public virtual int NumCookies
      {
        get
        {
          if (ocx == null)
          {
            throw new AxHost.InvalidActiveXStateException("NumCookies" , AxHost.ActiveXInvokeKind.PropertyGet);
          }
          return ocx.NumCookies;
        }
      }
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(24)]
      public virtual string BodyQP
      {
        get
        {
          if (ocx == null)
          {
            throw new AxHost.InvalidActiveXStateException("BodyQP" , AxHost.ActiveXInvokeKind.PropertyGet);
          }
          return ocx.BodyQP;
        }
      }    
      /// <summary>
      /// Methods report MethodInvoke rather than PropertyGet in the exception, so the exception
      /// shows what kind of member was called.
      /// </summary>
      public virtual string GetHeaderField(string name)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("GetHeaderField" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetHeaderField(name);
      }
      /// <summary>
      /// Both strings go to the control unchanged; a missing header or attribute is resolved by the
      /// control, not here.
      /// </summary>
      public virtual string GetHeaderFieldAttr(string name, string attrName)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("GetHeaderFieldAttr" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetHeaderFieldAttr(name, attrName);
      }
      /// <summary>
      /// Used with GetHeaderValue at the same index to walk the headers from 0 up to
      /// NumHeaderFields minus one.
      /// </summary>
      public virtual string GetHeaderName(int index)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("GetHeaderName" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetHeaderName(index);
      }
      public virtual string GetHeaderValue(int index)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("GetHeaderValue" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetHeaderValue(index);
      }
      /// <summary>
      /// The cookie getters share one index, so GetCookieName(i), GetCookieValue(i),
      /// GetCookiePath(i) and GetCookieDomain(i) describe the same cookie when i is the same.
      /// </summary>
      public virtual string GetCookiePath(int index)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("GetCookiePath" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetCookiePath(index);
      }
      public virtual string GetCookieDomain(int index)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("GetCookieDomain" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetCookieDomain(index);
      }
      public virtual string GetCookieName(int index)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("GetCookieName" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetCookieName(index);
      }
      /// <summary>
      /// Returns the expiry as the control's string, while GetCookieExpires below returns the same
      /// index as a DateTime.
      /// </summary>
      public virtual string GetCookieExpiresStr(int index)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("GetCookieExpiresStr" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetCookieExpiresStr(index);
      }
      public virtual string GetCookieValue(int index)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("GetCookieValue" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetCookieValue(index);
      }
      public virtual System.DateTime GetCookieExpires(int index)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("GetCookieExpires" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetCookieExpires(index);
      }
      /// <summary>
      /// Returns whatever string the control produces; the wrapper neither checks nor changes it.
      /// </summary>
      public virtual string Serialize()
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("Serialize" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.Serialize();
      }
      /// <summary>
      /// Hands the string to the control unvalidated and returns nothing, so a failure shows up
      /// only as an exception from the control.
      /// </summary>
      public virtual void Unserialize(string str)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("Unserialize" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.Unserialize(str);
      }
      /// <summary>
      /// The int result comes straight from the control and is returned without being turned into a
      /// bool or an exception.
      /// </summary>
      public virtual int SaveBodyBinary(string path)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("SaveBodyBinary" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.SaveBodyBinary(path);
      }
      /// <summary>
      /// bCrlf is an int, not a bool, because the control's interface declares it that way; callers
      /// pass the number they want forwarded.
      /// </summary>
      public virtual int SaveBodyText(int bCrlf, string path)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("SaveBodyText" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.SaveBodyText(bCrlf, path);
      }
      /// <summary>
      /// AxHost calls this after creating the underlying control. A failed cast is swallowed, so
      /// ocx stays null and every later member throws InvalidActiveXStateException instead of a
      /// cast error at creation time.
      /// </summary>
      protected override void AttachInterfaces()
      {
        try
        {
          ocx = (CHILKATHTTPLib.IChilkatHttpResponse)GetOcx();
        }
        catch (Exception)
        {
        }
      }
    }
    /// <summary>
    /// The second wrapper works the same way: its own CLSID, a null-checked interface field and
    /// members that forward each call.
    /// </summary>
    [AxHost.ClsidAttribute("{046dee54-8711-4301-89ee-77af626db085}") , DesignTimeVisible(true)]
    public class AxChilkatCache : AxHost
    {
      /// <summary>
      /// Set only by AttachInterfaces in this class; it is null before then or after a failed cast.
      /// </summary>
      private CHILKATHTTPLib.IChilkatCache ocx;
      public AxChilkatCache() : base("046dee54-8711-4301-89ee-77af626db085")
      {
      }
      /// <summary>
      /// This property and the two after it give the same last error as text, XML or HTML, each
      /// read from the control on every access.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
      public virtual string LastErrorText
      {
        get
        {
          if (ocx == null)
          {
            throw new AxHost.InvalidActiveXStateException("LastErrorText" , AxHost.ActiveXInvokeKind.PropertyGet);
          }
          return ocx.LastErrorText;
        }
      }
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(2)]
      public virtual string LastErrorXml
      {
        get
        {
          if (ocx == null)
          {
            throw new AxHost.InvalidActiveXStateException("LastErrorXml" , AxHost.ActiveXInvokeKind.PropertyGet);
          }
          return ocx.LastErrorXml;
        }
      }
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3)]
      public virtual string LastErrorHtml
      {
        get
        {
          if (ocx == null)
          {
            throw new AxHost.InvalidActiveXStateException("LastErrorHtml" , AxHost.ActiveXInvokeKind.PropertyGet);
          }
          return ocx.LastErrorHtml;
        }
      }
      /// <summary>
      /// The Last* properties report state the control holds from its most recent fetch, so read
      /// them after a fetch call and before the next one.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(5)]
      public virtual string LastEtagFetched
      {
        get
        {
          if (ocx == null)
          {
            throw new AxHost.InvalidActiveXStateException("LastEtagFetched" , AxHost.ActiveXInvokeKind.PropertyGet);
          }
          return ocx.LastEtagFetched;
        }
      }
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
      public virtual System.DateTime LastExpirationFetched
      {
        get
        {
          if (ocx == null)
          {
            throw new AxHost.InvalidActiveXStateException("LastExpirationFetched" , AxHost.ActiveXInvokeKind.PropertyGet);
          }
          return ocx.LastExpirationFetched;
        }
      }
      /// <summary>
      /// An int rather than a bool, returned exactly as the control supplies it.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
      public virtual int LastHitExpired
      {
        get
        {
          if (ocx == null)
          {
            throw new AxHost.InvalidActiveXStateException("LastHitExpired" , AxHost.ActiveXInvokeKind.PropertyGet);
          }
          return ocx.LastHitExpired;
        }
      }
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8)]
      public virtual string LastKeyFetched
      {
        get
        {
          if (ocx == null)
          {
            throw new AxHost.InvalidActiveXStateException("LastKeyFetched" , AxHost.ActiveXInvokeKind.PropertyGet);
          }
          return ocx.LastKeyFetched;
        }
      }
      /// <summary>
      /// Level is the only writable property in either class. Its setter runs the same null check
      /// but reports PropertySet.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9)]
      public virtual int Level
      {
        get
        {
          if (ocx == null)
          {
            throw new AxHost.InvalidActiveXStateException("Level" , AxHost.ActiveXInvokeKind.PropertyGet);
          }
          return ocx.Level;
        }
        set
        {
          if (ocx == null)
          {
            throw new AxHost.InvalidActiveXStateException("Level" , AxHost.ActiveXInvokeKind.PropertySet);
          }
          ocx.Level = value;
        }
      }
      /// <summary>
      /// The count of roots added with AddRoot; GetRoot takes an index within that range, which the
      /// control alone checks.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(11)]
      public virtual int NumRoots
      {
        get
        {
          if (ocx == null)
          {
            throw new AxHost.InvalidActiveXStateException("NumRoots" , AxHost.ActiveXInvokeKind.PropertyGet);
          }
          return ocx.NumRoots;
        }
      }    
      /// <summary>
      /// The file name goes to the control, which writes the error; its int result is returned as
      /// is.
      /// </summary>
      public virtual int SaveLastError(string logFilename)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("SaveLastError" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.SaveLastError(logFilename);
      }
      /// <summary>
      /// Returns nothing, so a rejected path can be seen only through the control's error
      /// properties or an exception.
      /// </summary>
      public virtual void AddRoot(string path)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("AddRoot" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        ocx.AddRoot(path);
      }
      /// <summary>
      /// Each delete method returns the control's int unchanged; what the number counts or signals
      /// is set by the control.
      /// </summary>
      public virtual int DeleteAll()
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("DeleteAll" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.DeleteAll();
      }
      public virtual int DeleteAllExpired()
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("DeleteAllExpired" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.DeleteAllExpired();
      }
      public virtual int DeleteFromCache(string url)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("DeleteFromCache" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.DeleteFromCache(url);
      }
      /// <summary>
      /// The DateTime is marshalled to the control's date type, which then decides which entries to
      /// delete by comparing against it.
      /// </summary>
      public virtual int DeleteOlder(System.DateTime dt)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("DeleteOlder" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.DeleteOlder(dt);
      }
      /// <summary>
      /// Returns object, since the stored data's type is whatever the control hands back; callers
      /// cast it themselves.
      /// </summary>
      public virtual object FetchFromCache(string url)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("FetchFromCache" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.FetchFromCache(url);
      }
      public virtual string GetEtag(string url)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("GetEtag" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetEtag(url);
      }
      public virtual System.DateTime GetExpiration(string url)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("GetExpiration" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetExpiration(url);
      }
      public virtual string GetFilename(string url)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("GetFilename" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetFilename(url);
      }
      public virtual string GetRoot(int index)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("GetRoot" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetRoot(index);
      }
      public virtual int IsCached(string url)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("IsCached" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.IsCached(url);
      }
      /// <summary>
      /// Takes an explicit expiry; SaveToCacheNoExpire below takes the same url, eTag and data
      /// without one.
      /// </summary>
      public virtual int SaveToCache(string url, System.DateTime expire, string eTag, object data)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("SaveToCache" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.SaveToCache(url, expire, eTag, data);
      }
      public virtual int SaveToCacheNoExpire(string url, string eTag, object data)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("SaveToCacheNoExpire" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.SaveToCacheNoExpire(url, eTag, data);
      }
      public virtual int UpdateExpiration(string url, System.DateTime dt)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("UpdateExpiration" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.UpdateExpiration(url, dt);
      }
      /// <summary>
      /// The text methods use a key string where the methods above use a url, and they work with
      /// string data instead of object.
      /// </summary>
      public virtual string FetchText(string key)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("FetchText" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.FetchText(key);
      }
      public virtual int SaveText(string key, System.DateTime expire, string eTag, string strData)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("SaveText" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.SaveText(key, expire, eTag, strData);
      }
      public virtual int SaveTextNoExpire(string key, string eTag, string strData)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("SaveTextNoExpire" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.SaveTextNoExpire(key, eTag, strData);
      }
      /// <summary>
      /// Returns the control's date interface instead of a System.DateTime, so the caller works
      /// with that COM object directly.
      /// </summary>
      public virtual CHILKATHTTPLib.ICkDateTime GetExpirationDt(string key)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("GetExpirationDt" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.GetExpirationDt(key);
      }
      /// <summary>
      /// The Dt variants match SaveToCache, UpdateExpiration and SaveText but take the date
      /// interface in place of System.DateTime.
      /// </summary>
      public virtual int SaveToCacheDt(string url, CHILKATHTTPLib.ICkDateTime expire, string eTag, object data)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("SaveToCacheDt" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.SaveToCacheDt(url, expire, eTag, data);
      }
      public virtual int UpdateExpirationDt(string url, CHILKATHTTPLib.ICkDateTime dt)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("UpdateExpirationDt" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.UpdateExpirationDt(url, dt);
      }
      public virtual int SaveTextDt(string key, CHILKATHTTPLib.ICkDateTime expire, string eTag, string strData)
      {
        if (ocx == null)
        {
          throw new AxHost.InvalidActiveXStateException("SaveTextDt" , AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return ocx.SaveTextDt(key, expire, eTag, strData);
      }
      /// <summary>
      /// Same pattern as the response wrapper: a failed cast leaves ocx null, and every member then
      /// throws InvalidActiveXStateException.
      /// </summary>
      protected override void AttachInterfaces()
      {
        try
        {
          ocx = (CHILKATHTTPLib.IChilkatCache)GetOcx();
        }
        catch (Exception)
        {
        }
      }
    }
    /// <summary>
    /// Each delegate takes the sender and an args object named after its event, so a handler gets
    /// its event's data through the matching args type.
    /// </summary>
    public delegate void _IChilkatHttpEvents_AbortCheckEventHandler(object sender, _IChilkatHttpEvents_AbortCheckEvent e);
    
    
    public delegate void _IChilkatHttpEvents_EndReceiveEventHandler(object sender, _IChilkatHttpEvents_EndReceiveEvent e);
    
    
    public delegate void _IChilkatHttpEvents_EndSendEventHandler(object sender, _IChilkatHttpEvents_EndSendEvent e);
    
    
    /// <summary>
    /// Handlers get a _IChilkatHttpEvents_HttpRedirectEvent instance as their args.
    /// </summary>
    public delegate void _IChilkatHttpEvents_HttpRedirectEventHandler(object sender, _IChilkatHttpEvents_HttpRedirectEvent e);
    
    
    /// <summary>
    /// Handlers get a _IChilkatHttpEvents_PercentDoneEvent instance as their args.
    /// </summary>
    public delegate void _IChilkatHttpEvents_PercentDoneEventHandler(object sender, _IChilkatHttpEvents_PercentDoneEvent e);
    
    
    public delegate void _IChilkatHttpEvents_ProgressInfoEventHandler(object sender, _IChilkatHttpEvents_ProgressInfoEvent e);
    
    
    /// <summary>
    /// Handlers get a _IChilkatHttpEvents_ReceiveRateEvent instance as their args.
    /// </summary>
    public delegate void _IChilkatHttpEvents_ReceiveRateEventHandler(object sender, _IChilkatHttpEvents_ReceiveRateEvent e);
}
