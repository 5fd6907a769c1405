#pragma warning disable 1591

namespace mshtml
{
    /// <summary>
    /// An image input's extra members: alt and src are strings marshaled as BSTR, and width and
    /// height are whole pixels. A cast from an element object asks for the Guid above, so changing
    /// it makes that cast fail.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("3050F2C2-98B5-11CF-BB82-00AA00BDCE0B"), System.Runtime.InteropServices.TypeIdentifier, System.Runtime.CompilerServices.CompilerGenerated]
    public interface IHTMLInputImage
    {
        [System.Runtime.InteropServices.DispId(2010)]
        string alt
        {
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
        /// Width and height are plain ints, so a caller setting them gives pixel counts with no
        /// unit string, unlike the string sizes on IHTMLStyle.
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
    /// Rectangle given by its four edges rather than a size: width and height come from
    /// differences, so left 10 and right 110 give a width of 100, and top 20 and bottom 70 give a
    /// height of 50.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("3050F4A3-98B5-11CF-BB82-00AA00BDCE0B"), System.Runtime.InteropServices.TypeIdentifier, System.Runtime.CompilerServices.CompilerGenerated]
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
    /// Deriving from IEnumerable lets foreach walk the select through the COM object's own
    /// enumerator. DefaultMember names item for late-bound callers; it gives C# no indexer.
    /// </summary>
    [System.Reflection.DefaultMember("item"), System.Runtime.InteropServices.Guid("3050F244-98B5-11CF-BB82-00AA00BDCE0B"), System.Runtime.InteropServices.TypeIdentifier, System.Runtime.InteropServices.ComImport, System.Runtime.CompilerServices.CompilerGenerated]
    public interface IHTMLSelectElement : System.Collections.IEnumerable
    {
        /// <summary>
        /// Comes back as a raw IDispatch typed object, so a caller must use dynamic or cast it
        /// before reading entries.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1005)]
        object options
        {
            [System.Runtime.InteropServices.DispId(1005)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Zero-based position of the chosen option, or -1 when none is chosen; setting 2 picks the
        /// third option.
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
    /// <summary>
    /// Values are CSS text, not numbers: borderWidth takes a string such as "2px" and borderColor
    /// one such as "red".
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("3050F25E-98B5-11CF-BB82-00AA00BDCE0B"), System.Runtime.InteropServices.TypeIdentifier, System.Runtime.CompilerServices.CompilerGenerated]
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
        /// Holds the whole inline declaration list as one string. Setting it replaces every inline
        /// declaration, so a border colour set before it is lost. Setting cssText to "border: 1px
        /// solid red" and then borderWidth to "3px" gives a 3px red border.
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
    /// <summary>
    /// Because this extends IHTMLFramesCollection2, length and item can be called on a window
    /// directly to reach its child frames without going through the document.
    /// </summary>
    [System.Reflection.DefaultMember("item"), System.Runtime.InteropServices.Guid("332C4427-26CB-11D0-B483-00C04FD90119"), System.Runtime.InteropServices.TypeIdentifier, System.Runtime.InteropServices.ComImport, System.Runtime.CompilerServices.CompilerGenerated]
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
        /// Returns IHTMLDocument2. getElementsByTagName lives on IHTMLDocument3, which is reached
        /// by casting this same document object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1151)]
        IHTMLDocument2 document
        {
            [System.Runtime.InteropServices.DispId(1151)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Scrolls the window's content so that the point x, y in pixels sits at the top-left of
        /// the view; scrollTo(0, 0) returns to the top.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1168)]
        void scrollTo([System.Runtime.InteropServices.In] int x, [System.Runtime.InteropServices.In] int y);
    }
    /// <summary>
    /// The coclass interface of the frames collection. It adds nothing to IHTMLFramesCollection2,
    /// so length and item are reached through that interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("332C4426-26CB-11D0-B483-00C04FD90119"), System.Runtime.InteropServices.TypeIdentifier, System.Runtime.CompilerServices.CompilerGenerated]
    public interface FramesCollection : IHTMLFramesCollection2
    {
    }
    /// <summary>
    /// Only body and frames are declared here. Other document members, such as tag lookup, come
    /// from casting the same object to IHTMLDocument3.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("332C4425-26CB-11D0-B483-00C04FD90119"), System.Runtime.InteropServices.TypeIdentifier, System.Runtime.CompilerServices.CompilerGenerated]
    public interface IHTMLDocument2
    {
        /// <summary>
        /// Null while the document has no body yet, such as during loading.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1004)]
        IHTMLElement body
        {
            [System.Runtime.InteropServices.DispId(1004)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// One entry per frame or iframe of this document only; nested frames are reached through
        /// each frame's own document.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1019)]
        FramesCollection frames
        {
            // FramesCollection has the same Guid as IHTMLFramesCollection2. To visit every frame,
            // a caller loops i from 0 to length - 1, passes i boxed in an object to item, casts
            // each result to IHTMLWindow2 and reads its document.
            [System.Runtime.InteropServices.DispId(1019)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

    }
    /// <summary>
    /// Reached by casting an IHTMLDocument2, since both describe one document object under
    /// different Guids.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("3050F485-98B5-11CF-BB82-00AA00BDCE0B"), System.Runtime.InteropServices.TypeIdentifier, System.Runtime.CompilerServices.CompilerGenerated]
    public interface IHTMLDocument3
    {
        /// <summary>
        /// The tag name is matched without regard to case, and the elements come in document order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1087)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IHTMLElementCollection getElementsByTagName([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string v);
    }
    /// <summary>
    /// Base element interface. The same object is cast to IHTMLElement2, IHTMLInputElement,
    /// IHTMLSelectElement and the rest to reach their members.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("3050F1FF-98B5-11CF-BB82-00AA00BDCE0B"), System.Runtime.InteropServices.TypeIdentifier, System.Runtime.CompilerServices.CompilerGenerated]
    public interface IHTMLElement
    {
        /// <summary>
        /// The value comes back as a VARIANT, seen here as dynamic, so callers can pass it on as a
        /// string. A missing attribute gives null. lFlags 0 matches the name without regard to case.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-2147417610)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        dynamic getAttribute([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strAttributeName, [System.Runtime.InteropServices.In] int lFlags = 0);

        /// <summary>
        /// Reading gives the rendered text with the tags removed. Setting replaces all of the
        /// element's children with one text node, so markup in the new value shows as literal
        /// characters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-2147417085)]
        string innerText
        {
            [System.Runtime.InteropServices.DispId(-2147417085)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(-2147417085)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The markup as the browser serializes it now, not the page source: tag names may be
        /// upper case and attribute quotes may be dropped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-2147417084)]
        string outerHTML
        {
            [System.Runtime.InteropServices.DispId(-2147417084)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Setting replaces the element itself in the page. The reference used for the call
            // still points at the old, now detached element, so later reads through it no longer
            // reflect the page.
            [System.Runtime.InteropServices.DispId(-2147417084)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Runs the element's click handlers and its default action, such as following a link or
        /// submitting a form, as a user click would.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-2147417079)]
        void click();

        /// <summary>
        /// Direct child elements only, as an IHTMLElementCollection behind a raw IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-2147417075)]
        object children
        {
            // Casting the result to IHTMLElementCollection gives length and item. An element with
            // no child elements yields a length of 0.
            [System.Runtime.InteropServices.DispId(-2147417075)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

    }
    /// <summary>
    /// Holds members not on IHTMLElement. It is reached by casting an element object, not by
    /// separate lookup.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("3050F434-98B5-11CF-BB82-00AA00BDCE0B"), System.Runtime.InteropServices.TypeIdentifier, System.Runtime.CompilerServices.CompilerGenerated]
    public interface IHTMLElement2
    {
        /// <summary>
        /// Moves keyboard focus to this element, so later key input typed by the user goes to it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-2147416112)]
        void focus();
    }
    /// <summary>
    /// item takes a position or a name, and an optional index among several elements of that
    /// name. Its result is an IDispatch seen as dynamic, so it can be assigned straight to
    /// IHTMLElement.
    /// </summary>
    [System.Reflection.DefaultMember("item"), System.Runtime.InteropServices.Guid("3050F21F-98B5-11CF-BB82-00AA00BDCE0B"), System.Runtime.InteropServices.TypeIdentifier, System.Runtime.InteropServices.ComImport, System.Runtime.CompilerServices.CompilerGenerated]
    public interface IHTMLElementCollection
    {
        /// <summary>
        /// Counts the elements in the collection. Valid positions for item run from 0 to length -
        /// 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1001)]
        int length
        {
            [System.Runtime.InteropServices.DispId(1001)]
            get;
            [System.Runtime.InteropServices.DispId(1001)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// C# callers may leave out the Optional arguments. item(0) gives the first element,
        /// item("q") the element named q, and item("q", 1) the second of several elements named q.
        /// Without an index, a name shared by several elements can give back a collection rather
        /// than one element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        dynamic item([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object name, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
    }
    /// <summary>
    /// IHTMLWindow2 extends this interface, so a window is also the collection of its own frames.
    /// </summary>
    [System.Reflection.DefaultMember("item"), System.Runtime.InteropServices.Guid("332C4426-26CB-11D0-B483-00C04FD90119"), System.Runtime.InteropServices.TypeIdentifier, System.Runtime.InteropServices.ComImport, System.Runtime.CompilerServices.CompilerGenerated]
    public interface IHTMLFramesCollection2
    {
        /// <summary>
        /// The index is passed by reference as a VARIANT: a number for a position, a string for a
        /// frame name. The result is the frame's window object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object item([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvarIndex);

        /// <summary>
        /// Number of child frames. It is 0 for a page without frames or iframes, so a loop over
        /// item then does no work.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1001)]
        int length
        {
            [System.Runtime.InteropServices.DispId(1001)]
            get;
        }

    }
    /// <summary>
    /// Reached by casting an element whose tag is input; one interface serves text boxes,
    /// checkboxes and radio buttons alike.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("3050F5D2-98B5-11CF-BB82-00AA00BDCE0B"), System.Runtime.InteropServices.TypeIdentifier, System.Runtime.CompilerServices.CompilerGenerated]
    public interface IHTMLInputElement
    {
        /// <summary>
        /// The input's type as the browser reports it, such as "text", "checkbox" or "radio".
        /// </summary>
        [System.Runtime.InteropServices.DispId(2000)]
        string type
        {
            [System.Runtime.InteropServices.DispId(2000)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(2000)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Setting it changes the box's text without firing the page's change events.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-2147413011)]
        string value
        {
            [System.Runtime.InteropServices.DispId(-2147413011)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispId(-2147413011)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Written with @ because checked is a C# keyword. It matters for checkbox and radio
        /// inputs, and setting a radio to true clears the others in its group.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2009)]
        bool @checked
        {
            [System.Runtime.InteropServices.DispId(2009)]
            get;
            [System.Runtime.InteropServices.DispId(2009)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

    }
}
