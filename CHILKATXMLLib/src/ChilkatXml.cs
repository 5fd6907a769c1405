namespace CHILKATXMLLib {
    using System.Runtime.InteropServices;


    /// <summary>
    /// The coclass interface: it carries the IChilkatXml interface ID, and CoClass lets
    /// `new ChilkatXml()` create a ChilkatXmlClass, as fields typed ChilkatXml hold one.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2A401274-F2E0-462F-8DFC-50F8D8675718")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(ChilkatXmlClass))]
    public interface ChilkatXml : IChilkatXml {
    }

    /// <summary>
    /// The component's event source interface, named by ChilkatXmlClass. The project handles none
    /// of its events, so it declares no members.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IChilkatXmlEvents {
    }

    /// <summary>
    /// The managed event view of _IChilkatXmlEvents that ChilkatXmlClass implements; no event of it
    /// is used.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _IChilkatXmlEvents_Event {
    }
}
