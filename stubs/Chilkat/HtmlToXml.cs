// Stand-in for the Chilkat HTML-to-XML COM component (CHILKATHTMLTOXMLLib), written from the
// project's caller (Baidu PageCrawler), which only unlocks it. The licence is never granted:
// UnlockComponent returns 0. The GUIDs are this stand-in's own.
using System.Runtime.InteropServices;

namespace CHILKATHTMLTOXMLLib
{
    /// <summary>
    /// The one member the project calls.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3AB9F9D2-C2F8-4628-9B39-BB9476B14BA4")]
    public interface IHtmlToXml
    {
        int UnlockComponent(string unlockCode);
    }

    /// <summary>
    /// The coclass interface: CoClass lets `new HtmlToXml()` create an HtmlToXmlClass.
    /// </summary>
    [ComImport]
    [Guid("3AB9F9D2-C2F8-4628-9B39-BB9476B14BA4")]
    [CoClass(typeof(HtmlToXmlClass))]
    public interface HtmlToXml : IHtmlToXml
    {
    }

    /// <summary>
    /// A plain managed class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class HtmlToXmlClass : HtmlToXml
    {
        /// <summary>No key is accepted: always refuses.</summary>
        public virtual int UnlockComponent(string unlockCode)
        {
            return 0;
        }
    }
}
