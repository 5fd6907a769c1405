#pragma warning disable  1591

namespace AxCHILKATHTTPLib
{
    /// <summary>
    /// Carries one progress value to event handlers. The field is public and writable, and the
    /// constructor copies the argument without checking its range.
    /// </summary>
    public class _IChilkatHttpEvents_PercentDoneEvent
    {
        public int pctDone;
        public _IChilkatHttpEvents_PercentDoneEvent(int pctDone)
        {
            this.pctDone = pctDone;
        }
    }

    /// <summary>
    /// Unlike the other event holders this one takes no argument, so abort starts at 0. A handler
    /// sets abort to ask for cancellation; the code that raised the event reads it back after the
    /// handlers run.
    /// </summary>
    public class _IChilkatHttpEvents_AbortCheckEvent
    {
        /// <summary>
        /// Read back by the code that raised the event after handlers return; 0 is the default left
        /// by the parameterless constructor.
        /// </summary>
        public int abort;

        public _IChilkatHttpEvents_AbortCheckEvent()
        {
        }
    }

    /// <summary>
    /// success is an int rather than a bool because the value comes through COM unchanged; it is
    /// stored as given, with no mapping to true or false.
    /// </summary>
    public class _IChilkatHttpEvents_EndSendEvent
    {
        public int success;
        public _IChilkatHttpEvents_EndSendEvent(int success)
        {
            this.success = success;
        }
    }

    /// <summary>
    /// Same shape as the send-completion holder. Each instance is built with its success value and
    /// holds it in a public field.
    /// </summary>
    public class _IChilkatHttpEvents_EndReceiveEvent
    {
        public int success;
        public _IChilkatHttpEvents_EndReceiveEvent(int success)
        {
            this.success = success;
        }
    }

    /// <summary>
    /// The constructor sets both URLs but not abort, so abort starts at 0. A handler may set abort
    /// to stop following the redirect; the raising code reads the field after the handlers return.
    /// </summary>
    public class _IChilkatHttpEvents_HttpRedirectEvent
    {
        public string originalUrl;
        public string newUrl;
        /// <summary>
        /// Left at 0 by the constructor; only a handler writes it.
        /// </summary>
        public int abort;
        public _IChilkatHttpEvents_HttpRedirectEvent(string originalUrl, string newUrl)
        {
            this.originalUrl = originalUrl;
            this.newUrl = newUrl;
        }
    }

    /// <summary>
    /// A name and value pair passed through unchanged; either may be null if the caller passes
    /// null, since the constructor does no checks.
    /// </summary>
    public class _IChilkatHttpEvents_ProgressInfoEvent
    {
        public string name;
        public string value;
        public _IChilkatHttpEvents_ProgressInfoEvent(string name, string value)
        {
            this.name = name;
            this.value = value;
        }
    }

    /// <summary>
    /// Both counts are stored as int exactly as given; nothing here stops negative values or keeps
    /// bytesPerSec consistent with byteCount.
    /// </summary>
    public class _IChilkatHttpEvents_ReceiveRateEvent
    {
        public int byteCount;
        public int bytesPerSec;
        public _IChilkatHttpEvents_ReceiveRateEvent(int byteCount, int bytesPerSec)
        {
            this.byteCount = byteCount;
            this.bytesPerSec = bytesPerSec;
        }
    }

    /// <summary>
    /// The CLSID here must match the string passed to the base constructor below. AxHost uses the
    /// constructor argument to create the COM object, so changing only one of the two makes the
    /// attribute and the created object disagree.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{b973393f-27c7-4781-877d-8626aaedf119}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxChilkatHttpRequest : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds and again whenever the cast there fails. Every
        /// member tests this field first and throws InvalidActiveXStateException with its own name
        /// and invoke kind, so a call before the handle is created fails in managed code instead of
        /// reaching COM.
        /// </summary>
        private CHILKATHTTPLib.IChilkatHttpRequest ocx;

        /// <summary>
        /// The string has no braces, unlike the attribute above; AxHost takes the bare form. Both
        /// name the same class id.
        /// </summary>
        public AxChilkatHttpRequest()
            : base("b973393f-27c7-4781-877d-8626aaedf119")
        {
        }

        /// <summary>
		/// Path to send a request to on the target server
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual string Path
        {
            // Like every accessor in this class, the null check comes first so that using the
            // property before the control is attached throws InvalidActiveXStateException and does
            // not dereference a null ocx.
            get { if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Path", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.Path; }
            // The value goes to the COM object as it is; any checking of the path happens there.
            set { if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Path", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); this.ocx.Path = value; }
        }

		[System.Runtime.InteropServices.DispId(8)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string Charset
        {
            get { if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Charset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.Charset; }
            set { if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Charset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); this.ocx.Charset = value; }
        }

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual int SendCharset
        {
            get { if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendCharset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.SendCharset; }
            set { if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SendCharset", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); this.ocx.SendCharset = value; }
        }

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual string HttpVersion
        {
            get { if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HttpVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.HttpVersion; }
            set { if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HttpVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); this.ocx.HttpVersion = value; }
        }

        /// <summary>
		/// Returns the number of HTTP request fields.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int NumHeaderFields
        {
            // Read-only here: the wrapper has no setter, so the count changes only through
            // AddHeader and RemoveHeader.
            get { if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NumHeaderFields", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.NumHeaderFields; }
        }

        /// <summary>
		/// The number of custom parameters added.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual int NumParams
        {
            // Read-only; the count changes through AddParam, RemoveParam and RemoveAllParams.
            get { if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NumParams", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.NumParams; }
        }

        /// <summary>
		/// Returns the last error message XML.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(24)]
        public virtual string LastErrorXml
        {
            get { if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LastErrorXml", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.LastErrorXml; }
        }

        /// <summary>
		/// Returns the last error message HTML.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(25)]
        public virtual string LastErrorHtml
        {
            get { if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LastErrorHtml", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.LastErrorHtml; }
        }

        /// <summary>
		/// Returns a string describing the last error.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(26)]
        public virtual string LastErrorText
        {
            get { if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LastErrorText", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.LastErrorText; }
        }

        /// <summary>
		/// The HTTP verb such as "GET", "HEAD", "PUT", "DELETE", or "POST".
		/// Not to be confused with HTTP version, such as "HTTP/1.0" or
		/// "HTTP/1.1".
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(42)]
        public virtual string HttpVerb
        {
            get { if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HttpVerb", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.HttpVerb; }
            set { if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HttpVerb", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); this.ocx.HttpVerb = value; }
        }

        /// <summary>
		/// Can be set to specify the content type. For example, "text/xml", "text/html", "application/pdf", etc.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(43)]
        public virtual string contentType
        {
            get { if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("contentType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.contentType; }
            set { if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("contentType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); this.ocx.contentType = value; }
        }

        /// <summary>
		/// The entire header of the HTTP request.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(44)]
        public virtual string EntireHeader
        {
            get { if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EntireHeader", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.EntireHeader; }
            set { if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EntireHeader", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); this.ocx.EntireHeader = value; }
        }

        /// <summary>
		/// Sets the HttpVerb property to POST.
		/// </summary>
		public virtual void UsePost()
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UsePost", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            // Changes only the verb through the COM object; headers and parameters already added
            // are not cleared by this wrapper.
            this.ocx.UsePost();
        }

        /// <summary>
		/// Sets the HttpVerb property to GET.
		/// </summary>
		public virtual void UseGet()
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseGet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.UseGet();
        }

        /// <summary>
		/// Sets the HttpVerb property to HEAD.
		/// </summary>
		public virtual void UseHead()
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseHead", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.UseHead();
        }

        /// <summary>
		/// Sets the request properties to be suitable for sending an XML request with the given XML body.
		/// </summary>
		public virtual void UseXmlHttp(string xmlDoc)
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseXmlHttp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            // The XML string goes to the COM object as given; it is neither parsed nor checked
            // here.
            this.ocx.UseXmlHttp(xmlDoc);
        }

        /// <summary>
		/// Sets the request properties to be suitable for uploading a request body
		/// with "Content-Type: multipart/form-data; boundary=... "
		/// </summary>
		public virtual void UseUpload()
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseUpload", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            // Call this before adding upload parts if the body is to be sent as
            // multipart/form-data.
            this.ocx.UseUpload();
        }

        /// <summary>
		/// Sets the request from a URL.
		/// </summary>
		public virtual void SetFromUrl(string url)
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFromUrl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetFromUrl(url);
        }

        /// <summary>
		/// Add a new header field.
		/// </summary>
		public virtual void AddHeader(string name, string value)
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddHeader", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.AddHeader(name, value);
        }

        /// <summary>
		/// Adds a custom request parameter.
		/// </summary>
		public virtual void AddParam(string name, string value)
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.AddParam(name, value);
        }

        /// <summary>
		/// Adds a file to be uploaded.
		/// </summary>
		public virtual int AddFileForUpload(string name, string filename)
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddFileForUpload", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            // The int result comes straight from the COM method and is returned untouched; this
            // wrapper does not turn it into a bool or throw when it signals failure.
            int rtnVal = this.ocx.AddFileForUpload(name, filename);
            return rtnVal;
        }

        /// <summary>
		/// Generates the request text for the HTTP request.
		/// </summary>
		public virtual string GenerateRequestText()
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GenerateRequestText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            string rtnVal = this.ocx.GenerateRequestText();
            return rtnVal;
        }

        /// <summary>
		/// Returns a header field given the name.
		/// </summary>
		public virtual string GetHeaderField(string name)
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetHeaderField", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            string rtnVal = this.ocx.GetHeaderField(name);
            return rtnVal;
        }

        /// <summary>
		/// Returns the name of a header field given the index.
		/// </summary>
		public virtual string GetHeaderName(int index)
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetHeaderName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            // The index goes through unchecked; keep it below NumHeaderFields, because range
            // handling is left to the COM object.
            string rtnVal = this.ocx.GetHeaderName(index);
            return rtnVal;
        }

        /// <summary>
		/// Returns the value of a header field given the index.
		/// </summary>
		public virtual string GetHeaderValue(int index)
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetHeaderValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            string rtnVal = this.ocx.GetHeaderValue(index);
            return rtnVal;
        }

        /// <summary>
		/// Returns the name of a request parameter given the index.
		/// </summary>
		public virtual string GetParamName(int index)
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetParamName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            // Like the header index, this is not range-checked here; keep it below NumParams.
            string rtnVal = this.ocx.GetParamName(index);
            return rtnVal;
        }

        /// <summary>
		/// Returns the value of a request parameter given the index.
		/// </summary>
		public virtual string GetParamValue(int index)
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetParamValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            string rtnVal = this.ocx.GetParamValue(index);
            return rtnVal;
        }

        /// <summary>
		/// Returns the value of a request parameter given the name.
		/// </summary>
		public virtual string GetParam(string name)
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            string rtnVal = this.ocx.GetParam(name);
            return rtnVal;
        }

        /// <summary>
		/// Returns this request object serialized as a string.
		/// </summary>
		public virtual string Serialize()
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Serialize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            string rtnVal = this.ocx.Serialize();
            return rtnVal;
        }

        /// <summary>
		/// Save the last error to a file.
		/// </summary>
		public virtual int SaveLastError(string filename)
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveLastError", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            // The int status from the COM object is returned as is, the same as the other
            // int-returning methods.
            int rtnVal = this.ocx.SaveLastError(filename);
            return rtnVal;
        }

        /// <summary>
		/// Removes a request parameter.
		/// </summary>
		public virtual void RemoveParam(string name)
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.RemoveParam(name);
        }

        /// <summary>
		/// Remove all request parameters.
		/// </summary>
		public virtual void RemoveAllParams()
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllParams", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.RemoveAllParams();
        }

        /// <summary>
		/// Load the request body from a file.
		/// </summary>
		public virtual int LoadBodyFromFile(string filename)
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadBodyFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            int rtnVal = this.ocx.LoadBodyFromFile(filename);
            return rtnVal;
        }

        /// <summary>
		/// Load the request body from an array of bytes.
		/// </summary>
		public virtual int LoadBodyFromBytes(object binaryData)
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadBodyFromBytes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            // binaryData is typed object so it can pass through COM as a variant; this wrapper
            // neither checks nor converts its type before the call.
            int rtnVal = this.ocx.LoadBodyFromBytes(binaryData);
            return rtnVal;
        }

        /// <summary>
		/// Load the request body from a string in the given charset.
		/// </summary>
		public virtual int LoadBodyFromString(string bodyStr, string charset)
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadBodyFromString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            int rtnVal = this.ocx.LoadBodyFromString(bodyStr, charset);
            return rtnVal;
        }

        /// <summary>
		/// Sets the HttpVerb property to PUT.
		/// </summary>
		public virtual void UsePut()
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UsePut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.UsePut();
        }

        /// <summary>
		/// Adds the bytes in the byteData parameter to be uploaded as a file.
		/// </summary>
		public virtual int AddBytesForUpload(string name, string filename, object byteData)
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddBytesForUpload", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            // byteData is passed as object for the same reason as LoadBodyFromBytes; its type is
            // not checked here.
            int rtnVal = this.ocx.AddBytesForUpload(name, filename, byteData);
            return rtnVal;
        }

        /// <summary>
		/// Sets the request properties to send a POST multipart form request.
		/// </summary>
		public virtual void UsePostMultipartForm()
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UsePostMultipartForm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.UsePostMultipartForm();
        }

        /// <summary>
		/// Returns all the parameters that were added, URL-encoded.
		/// </summary>
		public virtual string GetUrlEncodedParams()
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUrlEncodedParams", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            string rtnVal = this.ocx.GetUrlEncodedParams();
            return rtnVal;
        }

        /// <summary>
		/// Adds a string to be uploaded as a file.
		/// </summary>
		public virtual int AddStringForUpload(string name, string filename, string strData, string charset)
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddStringForUpload", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            // charset sets how strData is encoded to bytes for the upload part; it is passed on
            // without checks.
            int rtnVal = this.ocx.AddStringForUpload(name, filename, strData, charset);
            return rtnVal;
        }

        /// <summary>
		/// The same as AddFileForUpload, except the Content-Type of the uploaded file part is set explicitly
		/// by the caller.
		/// </summary>
		public virtual int AddFileForUpload2(string name, string filename, string contentType)
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddFileForUpload2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            int rtnVal = this.ocx.AddFileForUpload2(name, filename, contentType);
            return rtnVal;
        }

        /// <summary>
		/// The same as AddStringForUpload, except the "Content-Type:" is set explicitly
		/// by the caller,
		/// </summary>
		public virtual int AddStringForUpload2(string name, string filename, string strData, string charset, string contentType)
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddStringForUpload2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            int rtnVal = this.ocx.AddStringForUpload2(name, filename, strData, charset, contentType);
            return rtnVal;
        }

        /// <summary>
		/// The same as AddBytesForUpload, except the "Content-Type:" is set explicitly
		/// by the caller,
		/// </summary>
		public virtual int AddBytesForUpload2(string name, string filename, object byteData, string contentType)
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddBytesForUpload2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            int rtnVal = this.ocx.AddBytesForUpload2(name, filename, byteData, contentType);
            return rtnVal;
        }

        /// <summary>
		/// Sets the request properties to send a PUT multipart form request.
		/// </summary>
		public virtual void UseUploadPut()
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseUploadPut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.UseUploadPut();
        }

        /// <summary>
		/// Uses a file as the request body.
		/// </summary>
		public virtual int StreamBodyFromFile(string filename)
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StreamBodyFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            // Returns the COM status without change, like LoadBodyFromFile; this wrapper does not
            // say whether the file is read now or at send time.
            int rtnVal = this.ocx.StreamBodyFromFile(filename);
            return rtnVal;
        }

        /// <summary>
		/// Remove a header.
		/// </summary>
		public virtual int RemoveHeader(string name)
        {
            if (this.ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveHeader", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            // Unlike RemoveParam, this one returns the COM object's int result, which the caller
            // can check.
            int rtnVal = this.ocx.RemoveHeader(name);
            return rtnVal;
        }

        /// <summary>
        /// Runs when the control's COM object is created; it fills the ocx field that every member
        /// below checks. If the cast throws, the exception is swallowed and ocx stays null. Every
        /// later property or method then throws InvalidActiveXStateException rather than failing
        /// here, so a control whose COM object cannot be cast shows its fault on first use, not at
        /// creation.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // Any exception from GetOcx or the cast is caught and dropped. The null ocx that
            // results is the only sign of failure, so code that needs to know whether the control
            // is usable must call a member and catch InvalidActiveXStateException.
            try
            {
                this.ocx = (CHILKATHTTPLib.IChilkatHttpRequest)GetOcx();
            }
            catch (System.Exception)
            {
            }
        }
    }

    /// <summary>
    /// The HTTP component itself. Only its events are wrapped: the control reaches them through
    /// AxChilkatHttpEventMulticaster, which calls the RaiseOn methods below. As with the other
    /// wrappers, the CLSID in the attribute and the string given to the base constructor name the
    /// same class.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{c2805655-aaa4-4650-bd3a-5375f194ecf6}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxChilkatHttp : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds, as in the request wrapper.
        /// </summary>
        private CHILKATHTTPLib.IChilkatHttp ocx;

        /// <summary>
        /// The sink handed to the control in CreateSink; it forwards each COM event to this wrapper.
        /// </summary>
        private AxChilkatHttpEventMulticaster eventMulticaster;

        /// <summary>
        /// The connection made in CreateSink; DetachSink disconnects it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        public AxChilkatHttp()
            : base("c2805655-aaa4-4650-bd3a-5375f194ecf6")
        {
        }

        public event _IChilkatHttpEvents_PercentDoneEventHandler PercentDone;

        public event _IChilkatHttpEvents_AbortCheckEventHandler AbortCheck;

        public event System.EventHandler BeginSend;

        public event System.EventHandler BeginReceive;

        public event _IChilkatHttpEvents_EndSendEventHandler EndSend;

        public event _IChilkatHttpEvents_EndReceiveEventHandler EndReceive;

        public event System.EventHandler HttpChunked;

        public event _IChilkatHttpEvents_HttpRedirectEventHandler HttpRedirect;

        public event _IChilkatHttpEvents_ProgressInfoEventHandler ProgressInfo;

        public event _IChilkatHttpEvents_ReceiveRateEventHandler ReceiveRate;

        /// <summary>
        /// Gives the control the sink for its events. A control that offers no connection point
        /// leaves the cookie null, and its events are then never raised.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxChilkatHttpEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(CHILKATHTTPLib._IChilkatHttpEvents));
            }
            catch (System.Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Same rule as the request wrapper: a failed cast is dropped and ocx stays null.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (CHILKATHTTPLib.IChilkatHttp)GetOcx();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Called by the multicaster on each COM event. A handler runs synchronously, so whatever
        /// it writes into the event object (abort) is there when the multicaster reads it back.
        /// </summary>
        internal void RaiseOnPercentDone(object sender, _IChilkatHttpEvents_PercentDoneEvent e)
        {
            if (this.PercentDone != null) this.PercentDone(sender, e);
        }

        internal void RaiseOnAbortCheck(object sender, _IChilkatHttpEvents_AbortCheckEvent e)
        {
            if (this.AbortCheck != null) this.AbortCheck(sender, e);
        }

        internal void RaiseOnBeginSend(object sender, System.EventArgs e)
        {
            if (this.BeginSend != null) this.BeginSend(sender, e);
        }

        internal void RaiseOnBeginReceive(object sender, System.EventArgs e)
        {
            if (this.BeginReceive != null) this.BeginReceive(sender, e);
        }

        internal void RaiseOnEndSend(object sender, _IChilkatHttpEvents_EndSendEvent e)
        {
            if (this.EndSend != null) this.EndSend(sender, e);
        }

        internal void RaiseOnEndReceive(object sender, _IChilkatHttpEvents_EndReceiveEvent e)
        {
            if (this.EndReceive != null) this.EndReceive(sender, e);
        }

        internal void RaiseOnHttpChunked(object sender, System.EventArgs e)
        {
            if (this.HttpChunked != null) this.HttpChunked(sender, e);
        }

        internal void RaiseOnHttpRedirect(object sender, _IChilkatHttpEvents_HttpRedirectEvent e)
        {
            if (this.HttpRedirect != null) this.HttpRedirect(sender, e);
        }

        internal void RaiseOnProgressInfo(object sender, _IChilkatHttpEvents_ProgressInfoEvent e)
        {
            if (this.ProgressInfo != null) this.ProgressInfo(sender, e);
        }

        internal void RaiseOnReceiveRate(object sender, _IChilkatHttpEvents_ReceiveRateEvent e)
        {
            if (this.ReceiveRate != null) this.ReceiveRate(sender, e);
        }
    }
}
#pragma warning restore  1591
