// Stand-in for the Chilkat Charset COM component (ChilkatCharset2Lib), written from the project's
// caller (Baidu PageCrawler): only the members it calls, converting with System.Text.Encoding.
// The licence is never granted: UnlockComponent returns 0, so the caller shows its own message.
// The GUIDs are this stand-in's own.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace ChilkatCharset2Lib
{
    /// <summary>
    /// The charset members the project calls.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("C9F0B250-A1E6-44F4-8506-B5D5B179C232")]
    public interface IChilkatCharset2
    {
        int UnlockComponent(string unlockCode);
        string FromCharset { get; set; }
        string ToCharset { get; set; }
        object ConvertData(object inData);
    }

    /// <summary>
    /// The coclass interface: CoClass lets `new ChilkatCharset2()` create a ChilkatCharset2Class.
    /// </summary>
    [ComImport]
    [Guid("C9F0B250-A1E6-44F4-8506-B5D5B179C232")]
    [CoClass(typeof(ChilkatCharset2Class))]
    public interface ChilkatCharset2 : IChilkatCharset2
    {
    }

    /// <summary>
    /// A plain managed class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class ChilkatCharset2Class : ChilkatCharset2
    {
        public virtual string FromCharset { get; set; }
        public virtual string ToCharset { get; set; }

        /// <summary>No key is accepted: always refuses.</summary>
        public virtual int UnlockComponent(string unlockCode)
        {
            return 0;
        }

        /// <summary>
        /// Converts the bytes from FromCharset to ToCharset. When either charset is empty or
        /// unknown, the bytes come back as they are.
        /// </summary>
        public virtual object ConvertData(object inData)
        {
            byte[] data = inData as byte[];
            if (data == null) { return inData; }
            Encoding from = Find(FromCharset);
            Encoding to = Find(ToCharset);
            if (from == null || to == null) { return data; }
            return Encoding.Convert(from, to, data);
        }

        private static Encoding Find(string name)
        {
            if (string.IsNullOrEmpty(name)) { return null; }
            try
            {
                return Encoding.GetEncoding(name.Trim());
            }
            catch (ArgumentException)
            {
                return null;
            }
            catch (NotSupportedException)
            {
                return null;
            }
        }
    }
}
