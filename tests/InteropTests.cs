/*
 * Drives the ActiveX wrappers without a live control. One test raises events through an event
 * multicaster bound to an AxChilkatHttp and checks the handler arguments, the sender and the abort
 * value that comes back. The other checks that the request, response and cache wrappers throw
 * InvalidActiveXStateException while uncreated.
 */
using System.Windows.Forms;
using AxCHILKATHTTPLib;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The ActiveX wrappers (AxCHILKATHTTPLib). Under Mono AxHost constructs but never creates the
    /// control, so the wrappers stay unattached (ocx null).
    /// </summary>
    public class InteropTests
    {
        [Fact]
        public void EventMulticaster_RaisesThroughAxChilkatHttp_AndReturnsHandlersAbort()
        {
            using (var ax = new AxChilkatHttp())
            {
                // The multicaster stands in for the COM side: calling its methods raises the
                // wrapper's matching events.
                var sink = new AxChilkatHttpEventMulticaster(ax);
                int abort;

                // No handler yet: raising is harmless and abort stays 0.
                sink.AbortCheck(out abort);
                Assert.Equal(0, abort);

                object sender = null;
                // The abort value set in the handler is what the out parameter returns, and the
                // sender is the wrapper, not the multicaster.
                ax.AbortCheck += (s, e) => { sender = s; e.abort = 1; };
                sink.AbortCheck(out abort);
                Assert.Equal(1, abort);
                Assert.Same(ax, sender);

                string from = null, to = null;
                ax.HttpRedirect += (s, e) => { from = e.originalUrl; to = e.newUrl; e.abort = 1; };
                // Both URLs reach the handler unchanged as originalUrl and newUrl.
                sink.HttpRedirect("http://a.example/x", "http://b.example/y", out abort);
                Assert.Equal("http://a.example/x", from);
                Assert.Equal("http://b.example/y", to);
                Assert.Equal(1, abort);
            }
        }

        [Fact]
        public void WrapperMembers_BeforeControlExists_ThrowInvalidActiveXState()
        {
            using (var request = new AxChilkatHttpRequest())
            using (var response = new AxChilkatHttpResponse())
            using (var cache = new AxChilkatCache())
            {
                // A setter, a method and two getters across three wrappers are checked.
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => request.Path = "/s");
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => request.UsePost());
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => response.StatusCode);
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => cache.FetchText("k"));
            }
        }
    }
}
