/*
 * Receives HTTP progress callbacks from a COM event interface and turns each one into a .NET event
 * on the owning AxChilkatHttp. Each callback wraps its arguments in an event-args object, or a
 * plain EventArgs when it has none, and passes it to the parent's matching Raise method with the
 * parent as sender. Two callbacks, AbortCheck and HttpRedirect, read a value back from the
 * handlers after raising.
 */
using System;
using System.Runtime.InteropServices;

namespace AxCHILKATHTTPLib
{
    /// <summary>
    /// With ClassInterfaceType.None, no class interface is generated, so COM sees this type only
    /// through the event interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxChilkatHttpEventMulticaster : CHILKATHTTPLib._IChilkatHttpEvents
    {
        /// <summary>
        /// A null parent here makes every callback throw NullReferenceException.
        /// </summary>
        private AxChilkatHttp parent;

        public AxChilkatHttpEventMulticaster(AxChilkatHttp parent)
        {
            this.parent = parent;
        }

        public virtual void PercentDone(int pctDone)
        {
            _IChilkatHttpEvents_PercentDoneEvent e = new _IChilkatHttpEvents_PercentDoneEvent(pctDone);
            parent.RaiseOnPercentDone(parent, e);
        }

        public virtual void AbortCheck(out int abort)
        {
            _IChilkatHttpEvents_AbortCheckEvent e = new _IChilkatHttpEvents_AbortCheckEvent();
            parent.RaiseOnAbortCheck(parent, e);
            // This is read after handlers run, so a handler that sets abort on the event object
            // passes it back to the COM caller; it keeps the args' initial value if no handler
            // changes it.
            abort = e.abort;
        }

        public virtual void BeginSend()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnBeginSend(parent, e);
        }

        public virtual void BeginReceive()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnBeginReceive(parent, e);
        }

        public virtual void EndSend(int success)
        {
            _IChilkatHttpEvents_EndSendEvent e = new _IChilkatHttpEvents_EndSendEvent(success);
            parent.RaiseOnEndSend(parent, e);
        }

        public virtual void EndReceive(int success)
        {
            _IChilkatHttpEvents_EndReceiveEvent e = new _IChilkatHttpEvents_EndReceiveEvent(success);
            parent.RaiseOnEndReceive(parent, e);
        }

        public virtual void HttpChunked()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnHttpChunked(parent, e);
        }

        public virtual void HttpRedirect(string originalUrl, string newUrl, out int abort)
        {
            _IChilkatHttpEvents_HttpRedirectEvent e = new _IChilkatHttpEvents_HttpRedirectEvent(originalUrl, newUrl);
            parent.RaiseOnHttpRedirect(parent, e);
            // Same read-back as AbortCheck: a handler can set abort after seeing both URLs.
            abort = e.abort;
        }

        public virtual void ProgressInfo(string name, string value)
        {
            _IChilkatHttpEvents_ProgressInfoEvent e = new _IChilkatHttpEvents_ProgressInfoEvent(name, value);
            parent.RaiseOnProgressInfo(parent, e);
        }

        public virtual void ReceiveRate(int byteCount, int bytesPerSec)
        {
            _IChilkatHttpEvents_ReceiveRateEvent e = new _IChilkatHttpEvents_ReceiveRateEvent(byteCount, bytesPerSec);
            parent.RaiseOnReceiveRate(parent, e);
        }

    }
}
