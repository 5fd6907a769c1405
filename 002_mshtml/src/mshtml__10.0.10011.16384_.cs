#pragma warning disable 1591

namespace mshtml
{
    /// <summary>
    /// The Guid is the COM interface ID the browser's objects are matched against. Changing it
    /// breaks casts from page elements to this interface, so each Guid here must stay exactly as
    /// the control defines it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("3050F2C2-98B5-11CF-BB82-00AA00BDCE0B"), System.Runtime.InteropServices.TypeIdentifier, System.Runtime.InteropServices.CompilerGenerated]
    public interface IHTMLInputImage
    {
        /// <summary>
        /// Each DispId on a property must equal the one on its get and set. Late-bound calls are
        /// routed by that number, so a mismatch reaches a different member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2010)]
        string alt
        {
            // Strings cross as BSTRs in both directions.
            [System.Runtime.InteropServices.DispId(2010)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(2010)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [System.Runtime.InteropServices.DispId(2011)]
        string src
        {
            [System.Runtime.InteropServices.DispId(2011)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(2011)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [System.Runtime.InteropServices.DispId(-2147418112)]
        string name
        {
            [System.Runtime.InteropServices.DispId(-2147418112)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(-2147418112)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Plain integers, read as pixels, with no unit string unlike the style properties.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-2147418107)]
        int width
        {
            [System.Runtime.InteropServices.DispId(-2147418107)]
            get;
            [System.Runtime.InteropServices.DispId(-2147418107)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispId(-2147418106)]
        int height
        {
            [System.Runtime.InteropServices.DispId(-2147418106)]
            get;
            [System.Runtime.InteropServices.DispId(-2147418106)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

    }
    /// <summary>
    /// These are edge coordinates, not a size. Width is right minus left, so left 10 and right 110
    /// give a box 100 pixels wide.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("3050F4A3-98B5-11CF-BB82-00AA00BDCE0B"), System.Runtime.InteropServices.TypeIdentifier, System.Runtime.InteropServices.CompilerGenerated]
    public interface IHTMLRect
    {
        [System.Runtime.InteropServices.DispId(1001)]
        int left
        {
            [System.Runtime.InteropServices.DispId(1001)]
            get;
            [System.Runtime.InteropServices.DispId(1001)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispId(1002)]
        int top
        {
            [System.Runtime.InteropServices.DispId(1002)]
            get;
            [System.Runtime.InteropServices.DispId(1002)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispId(1003)]
        int right
        {
            [System.Runtime.InteropServices.DispId(1003)]
            get;
            [System.Runtime.InteropServices.DispId(1003)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        [System.Runtime.InteropServices.DispId(1004)]
        int bottom
        {
            [System.Runtime.InteropServices.DispId(1004)]
            get;
            [System.Runtime.InteropServices.DispId(1004)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

    }
    /// <summary>
    /// Inheriting IEnumerable lets foreach walk the list through the COM object's own enumerator.
    /// The DefaultMember attribute points late-bound indexing at the element's item member.
    /// </summary>
    [System.Reflection.DefaultMember("item"), System.Runtime.InteropServices.Guid("3050F244-98B5-11CF-BB82-00AA00BDCE0B"), System.Runtime.InteropServices.TypeIdentifier, System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.CompilerGenerated]
    public interface IHTMLSelectElement : System.Collections.IEnumerable
    {
        /// <summary>
        /// Comes back as a raw IDispatch object. Callers must cast or late-bind it to reach
        /// individual options.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1005)]
        object options
        {
            [System.Runtime.InteropServices.DispId(1005)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Reads -1 when no option is selected. Assigning an index changes the visible choice in
        /// the list.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1010)]
        int selectedIndex
        {
            [System.Runtime.InteropServices.DispId(1010)]
            get;
            [System.Runtime.InteropServices.DispId(1010)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

    }
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("3050F25E-98B5-11CF-BB82-00AA00BDCE0B"), System.Runtime.InteropServices.TypeIdentifier, System.Runtime.InteropServices.CompilerGenerated]
    public interface IHTMLStyle
    {
        [System.Runtime.InteropServices.DispId(-2147413058)]
        string borderColor
        {
            [System.Runtime.InteropServices.DispId(-2147413058)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(-2147413058)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The value is CSS text such as "2px", not a number, so units must be included when
        /// setting it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-2147413053)]
        string borderWidth
        {
            [System.Runtime.InteropServices.DispId(-2147413053)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(-2147413053)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Assigning cssText replaces the element's whole inline style, including borderColor and
        /// borderWidth. Read it first and append if existing rules must survive.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-2147413013)]
        string cssText
        {
            [System.Runtime.InteropServices.DispId(-2147413013)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(-2147413013)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

    }
    [System.Reflection.DefaultMember("item"), System.Runtime.InteropServices.Guid("332C4427-26CB-11D0-B483-00C04FD90119"), System.Runtime.InteropServices.TypeIdentifier, System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.CompilerGenerated]
    public interface IHTMLWindow2 : IHTMLFramesCollection2
    {
        [System.Runtime.InteropServices.DispId(11)]
        string name
        {
            [System.Runtime.InteropServices.DispId(11)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(11)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Marshalled as an interface pointer, so it can be cast to other document interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1151)]
        IHTMLDocument2 document
        {
            [System.Runtime.InteropServices.DispId(1151)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Scrolls the window so the point (x, y) of the document sits at the top-left corner of
        /// the view.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1168)]
        void scrollTo([System.Runtime.InteropServices.In] int x, [System.Runtime.InteropServices.In] int y);
    }
}
