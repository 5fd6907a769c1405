/*
 * Declares the managed side of a dual COM interface so that .NET code can drive a native node-tree
 * object through a runtime callable wrapper. Each member maps to one native method. Strings cross
 * as BSTRs, node arguments and results as interface pointers, and loosely typed payloads as
 * VARIANTs. Early-bound .NET calls reach the object through vtable slots fixed by declaration
 * order, while late-bound clients go through IDispatch using each DispId, so both the order and
 * the DispId values must keep matching the component's type library. The interface holds no state
 * of its own; all data lives in the native object behind each wrapper.
 */
namespace CHILKATXMLLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport tells the runtime that this interface already exists in COM under the GUID below.
    /// Casting a wrapped native object to it triggers QueryInterface for that IID, and an
    /// InvalidCastException follows if the object refuses. With no InterfaceType attribute the
    /// interface is treated as dual, so the layout after the three IUnknown and four IDispatch
    /// slots comes from declaration order. The TypeLibType flags only record how the type library
    /// describes the interface. The GUID must stay exactly as the component registers it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("2A401274-F2E0-462F-8DFC-50F8D8675718")]
    public interface IChilkatXml {
        
        /// <summary>
        /// As the first declared member this occupies vtable slot 7, right after the seven IUnknown
        /// and IDispatch slots, while its DispId is 8; the two numbers are independent and need not
        /// agree. The returned BSTR is copied into a managed string and freed by the marshaller,
        /// and a null BSTR comes back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetChildContent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag);
        
        /// <summary>
        /// There is no PreserveSig here, so the native method really returns an HRESULT with this
        /// int as its out-retval. A failing HRESULT is thrown as an exception, usually a
        /// COMException or a mapped .NET type, before any int can be read. Code that only inspects
        /// the int therefore never sees those failures unless it also catches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int LoadXml([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string xmlData);
        
        /// <summary>
        /// Slot 9. The file name is an in-only BSTR: a null string arrives as a null pointer and an
        /// empty string as a zero-length BSTR. The component may treat those two differently, so
        /// callers should not use them interchangeably.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int LoadXmlFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string fileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        int SaveXml([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string fileName);
        
        /// <summary>
        /// Takes no arguments. Whatever length of text the component returns is copied into a
        /// single managed string before the native BSTR is freed, so large results cost a full
        /// managed copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetXml();
        
        /// <summary>
        /// Slot 12 but DispId 14. The two schemes drift apart because slots start at 7 and never
        /// skip, while DispIds start at 8 and skip values further down.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        int AppendToContent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string str);
        
        /// <summary>
        /// The two BSTRs are positional, name first and value second. Renaming the C# parameters
        /// changes nothing on the wire, but swapping their order would hand each string to the
        /// other native parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        int AddAttribute([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string name, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string value);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        int RemoveAttribute([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string name);
        
        /// <summary>
        /// Parameterless, yet it still carries an int out-retval under the HRESULT convention.
        /// Adding PreserveSig would instead make the returned int the raw HRESULT, silently
        /// changing its meaning for every caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        int RemoveAllAttributes();
        
        /// <summary>
        /// index is a 32-bit value passed as is. A negative or too-large index is not checked on
        /// the managed side, so the result is whatever the component produces for it: possibly a
        /// null string, possibly a failing HRESULT that throws.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetAttributeName([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Shares the int index shape with GetAttributeName at DispId 18, so a caller can walk
        /// attributes by position with both. They are separate native calls, so a change to the
        /// node between them can pair a name with a value from a different position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetAttributeValue([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Looks up by name rather than by position. A null BSTR becomes null and a zero-length one
        /// becomes an empty string, so a caller testing the result should handle both cases.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetAttrValue([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string name);
        
        /// <summary>
        /// The result is an int because the COM signature declares it that way, not a bool. Testing
        /// it with != 0 rather than == 1 keeps callers correct whichever nonzero value the
        /// component uses.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        int HasAttrWithValue([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string name, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string value);
        
        /// <summary>
        /// node is marshalled as an interface pointer. For a wrapper of a native object the
        /// underlying pointer is handed over, and a null reference goes across as a null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        int SwapNode([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ChilkatXml node);
        
        /// <summary>
        /// Slot 21. Both this object and the argument stand for native objects, so any structural
        /// effect happens natively and is visible through every managed wrapper of those objects at
        /// once.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        int SwapTree([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ChilkatXml tree);
        
        /// <summary>
        /// The wrapper passed in stays usable on the managed side after the call. Releasing it with
        /// Marshal.ReleaseComObject only drops this process's reference count; it does not undo
        /// anything the component did with the pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        int AddChildTree([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ChilkatXml tree);
        
        /// <summary>
        /// DispId 25 but vtable slot 23. Every node returned by a method like this is wrapped in a
        /// runtime callable wrapper holding a COM reference until the wrapper is collected or
        /// released with Marshal.ReleaseComObject. Loops that fetch many nodes keep all of them
        /// referenced until then.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml GetChild([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Same index-in, node-out shape as GetChild, one slot later at 24. A null pointer from the
        /// component surfaces as a null reference, so callers must check before using the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml ExtractChildByIndex([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Three in-only BSTRs in the fixed order Tag, attrName, attrValue. Passing null for any of
        /// them sends a null BSTR, which the component may treat differently from an empty string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml ExtractChildByName([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string attrName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string attrValue);
        
        /// <summary>
        /// Returns a count as the out-retval. This count and a later GetNthChildWithTag call are
        /// separate trips to the native object, so the count can be out of date if the node changes
        /// in between.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        int NumChildrenHavingTag([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag);
        
        /// <summary>
        /// n is a plain int and this signature sets no range on it. Whether counting starts at 0 or
        /// at 1, and what happens past the end, is decided by the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml GetNthChildWithTag([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag, [System.Runtime.InteropServices.InAttribute()] int n);
        
        /// <summary>
        /// The returned pointer is wrapped before the call returns. If the caller discards the
        /// result, that wrapper's COM reference lingers until garbage collection releases it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml NewChild([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Content);
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml FindOrAddNewChild([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag);
        
        /// <summary>
        /// after is an interface pointer placed before the tag. Passing null sends a null pointer,
        /// and how the component interprets that is its own rule; none is set here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml SearchForTag([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ChilkatXml after, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag);
        
        /// <summary>
        /// The argument order is after, Tag, contentPattern. The pattern string is passed
        /// untouched, so any matching syntax is interpreted by the component alone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml SearchForContent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ChilkatXml after, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string contentPattern);
        
        /// <summary>
        /// Same shape as SearchForContent but without the Tag argument. SearchAllForContent2 at
        /// DispId 133 takes identical inputs yet returns an int instead of a node pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml SearchAllForContent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ChilkatXml after, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string contentPattern);
        
        /// <summary>
        /// One interface pointer followed by three BSTRs. With this many positional strings, mixing
        /// up attr and valuePattern still compiles but sends each value to the wrong native
        /// parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml SearchForAttribute([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ChilkatXml after, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string attr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string valuePattern);
        
        /// <summary>
        /// DispId 36 but vtable slot 34. The slot is counted from declaration order, never read
        /// from the DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml GetParent();
        
        /// <summary>
        /// Declared void, so the native method returns only an HRESULT; a failure still throws even
        /// though no value comes back. DispIds jump from 36 to 38 here, which is allowed as long as
        /// each value is unique and matches the type library.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        void Clear();
        
        /// <summary>
        /// Takes nothing and returns a node pointer. A null result and a thrown exception are the
        /// two ways this signature can report that no node came back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml FirstChild();
        
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml LastChild();
        
        /// <summary>
        /// Calling this on each returned node until it gives null walks the siblings one wrapper at
        /// a time. Each step adds a COM reference that is held until its wrapper goes away.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml NextSibling();
        
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml PreviousSibling();

        /// <summary>
        /// The DispId jumps from 42 to 44. Inserting a new member above this point would shift
        /// every later vtable slot by one, so early-bound .NET calls would land on the wrong native
        /// method while late-bound DispId calls would keep working.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml GetChildWithTag([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag);

        /// <summary>
        /// Returns a node pointer with no input. The wrapper received is distinct from the one this
        /// call was made on, but both refer to native state owned by the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml GetRoot();
        
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        int SaveLastError([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string fileName);
        
        /// <summary>
        /// Tag and contentPattern go across as two in-only BSTRs. A null result means no node
        /// pointer was returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml FindNextRecord([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string contentPattern);

        /// <summary>
        /// This and the three members at DispIds 52 to 54 take no arguments and each return an int
        /// out-retval. Any effect they have is on native state that is seen only through later
        /// calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        int CompressSubtree();

        [System.Runtime.InteropServices.DispIdAttribute(52)]
        int CompressNode();

        [System.Runtime.InteropServices.DispIdAttribute(53)]
        int DecompressSubtree();

        [System.Runtime.InteropServices.DispIdAttribute(54)]
        int DecompressNode();

        /// <summary>
        /// password is an in-only BSTR. DecryptNode at DispId 56 has the same shape but a separate
        /// vtable slot, so neither call can stand in for the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        int EncryptNode([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string password);

        [System.Runtime.InteropServices.DispIdAttribute(56)]
        int DecryptNode([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string password);
        
        /// <summary>
        /// Takes the same index as GetChild at DispId 25 but returns a plain int instead of a node
        /// pointer. No runtime callable wrapper is created for the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        int GetChild2([System.Runtime.InteropServices.InAttribute()] int index);

        [System.Runtime.InteropServices.DispIdAttribute(65)]
        int FindChild2([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag);

        /// <summary>
        /// Neither takes nor returns data beyond the HRESULT, so its effect can only show up in the
        /// native object's state as seen by later calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        void RemoveFromTree();

        /// <summary>
        /// This member and the four that follow return an int rather than a node pointer, so they
        /// create no wrappers and add no COM references. That contrasts with GetParent, FirstChild,
        /// LastChild, NextSibling and PreviousSibling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        int GetParent2();

        [System.Runtime.InteropServices.DispIdAttribute(68)]
        int FirstChild2();

        [System.Runtime.InteropServices.DispIdAttribute(69)]
        int LastChild2();

        [System.Runtime.InteropServices.DispIdAttribute(70)]
        int NextSibling2();

        [System.Runtime.InteropServices.DispIdAttribute(71)]
        int PreviousSibling2();

        /// <summary>
        /// Declared void with no arguments. Unlike GetRoot at DispId 47 it returns nothing to
        /// managed code except a possible exception from its HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        void GetRoot2();

        /// <summary>
        /// inData is marshalled as a VARIANT using the standard object-to-VARIANT rules. For
        /// example, a string becomes VT_BSTR and a byte[] becomes a SAFEARRAY of VT_UI1. Which of
        /// these the component accepts is its own rule.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        int QEncodeContent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string charset, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object inData);

        /// <summary>
        /// Same charset-plus-VARIANT shape as QEncodeContent, one DispId later. The two are
        /// separate vtable slots, so the argument types cannot be changed on one without the
        /// other's native signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        int BEncodeContent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string charset, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object inData);

        /// <summary>
        /// attrName then attrValue, both as in-only BSTRs. The int result arrives only when the
        /// HRESULT reports success.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        int UpdateAttribute([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string attrName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string attrValue);
        
        /// <summary>
        /// The native VARIANT result is converted back to a managed object whose runtime type
        /// follows its VARIANT type. For example, a SAFEARRAY of bytes becomes byte[], so callers
        /// must check or cast the object before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object DecodeContent();
        
        /// <summary>
        /// zipFlag and encryptFlag are ints rather than bools, so the marshaller passes whatever
        /// number the caller gives. inData goes across as a VARIANT by the same rules as in
        /// QEncodeContent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        int SetBinaryContent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object inData, [System.Runtime.InteropServices.InAttribute()] int zipFlag, [System.Runtime.InteropServices.InAttribute()] int encryptFlag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string password);
        
        /// <summary>
        /// The result is a VARIANT turned into a managed object. The three inputs are ordered
        /// unzipFlag, decryptFlag, password, mirroring SetBinaryContent's flags.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBinaryContent([System.Runtime.InteropServices.InAttribute()] int unzipFlag, [System.Runtime.InteropServices.InAttribute()] int decryptFlag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string password);
        
        /// <summary>
        /// Tag in, node pointer out. FindChild2 at DispId 65 takes the same Tag but returns an int,
        /// so only this form yields a wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml FindChild([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag);
        
        /// <summary>
        /// Takes the same two BSTRs as NewChild at DispId 30 but is declared void, so no node
        /// pointer or wrapper comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        void NewChild2([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Content);

        /// <summary>
        /// ascending is an int, not a bool. The marshaller sends the number unchanged, and which
        /// values count as ascending is the component's rule.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        void SortByTag([System.Runtime.InteropServices.InAttribute()] int ascending);

        [System.Runtime.InteropServices.DispIdAttribute(82)]
        void SortByContent([System.Runtime.InteropServices.InAttribute()] int ascending);

        [System.Runtime.InteropServices.DispIdAttribute(83)]
        void SortByAttribute([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string attrName, [System.Runtime.InteropServices.InAttribute()] int ascending);

        /// <summary>
        /// sortTag and ascending are the only inputs. The sort happens natively, so wrappers
        /// already held for child nodes keep pointing at the same native objects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        void SortRecordsByContent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sortTag, [System.Runtime.InteropServices.InAttribute()] int ascending);
        
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        void SortRecordsByAttribute([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sortTag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string attrName, [System.Runtime.InteropServices.InAttribute()] int ascending);

        /// <summary>
        /// xmlDoc goes across as a VARIANT. Passing a string gives VT_BSTR and a byte[] gives a
        /// SAFEARRAY, so the managed type chosen decides which VARIANT type the component receives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        int LoadXmlV([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object xmlDoc);

        [System.Runtime.InteropServices.DispIdAttribute(87)]
        void UpdateChildContent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string value);

        /// <summary>
        /// caseSensitive is an int flag passed unchanged. The pattern is an in-only BSTR
        /// interpreted only on the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        int ContentMatches([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string pattern, [System.Runtime.InteropServices.InAttribute()] int caseSensitive);

        [System.Runtime.InteropServices.DispIdAttribute(89)]
        int ChildContentMatches([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string pattern, [System.Runtime.InteropServices.InAttribute()] int caseSensitive);
        
        /// <summary>
        /// Declared void, so asking to remove a tag yields nothing but an exception on a failing
        /// HRESULT; no count of removed nodes is available from this call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        void RemoveChild([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag);
        
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        int HasChildWithTag([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag);
        
        /// <summary>
        /// A string goes in and a string comes out, costing two BSTR conversions: one allocated for
        /// the argument and one freed after the result is copied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DecodeEntities([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string str);
        
        /// <summary>
        /// Same file-name input as LoadXmlFile at DispId 11 plus an autoTrim int flag. They are
        /// distinct members in distinct slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        int LoadXmlFile2([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string fileName, [System.Runtime.InteropServices.InAttribute()] int autoTrim);

        [System.Runtime.InteropServices.DispIdAttribute(96)]
        int HasAttribute([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string name);

        /// <summary>
        /// index, Tag and Content in that order, returning a node pointer. The index has no range
        /// check on this side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml NewChildBefore([System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Content);

        [System.Runtime.InteropServices.DispIdAttribute(98)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml NewChildAfter([System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Content);
        
        /// <summary>
        /// Takes an index and an interface pointer but returns void. InsertChildTreeAfter at DispId
        /// 100 has the identical shape, so swapping the two calls compiles without complaint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        void InsertChildTreeBefore([System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ChilkatXml tree);

        [System.Runtime.InteropServices.DispIdAttribute(100)]
        void InsertChildTreeAfter([System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ChilkatXml tree);
        
        /// <summary>
        /// password is an in-only BSTR. This member and DecryptContent at DispId 102 are the
        /// content-level counterparts of EncryptNode and DecryptNode, each in its own slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        int EncryptContent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string password);
        
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        int DecryptContent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string password);
        
        /// <summary>
        /// This member and the three after it take no arguments and return an int out-retval each.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        int ZipTree();
        
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        int ZipContent();
        
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        int UnzipTree();
        
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        int UnzipContent();

        /// <summary>
        /// Two BSTR inputs, Tag and skipTags, and a BSTR result. Any list format inside skipTags is
        /// parsed by the component, not here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string AccumulateTagContent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string skipTags);

        /// <summary>
        /// Same int-in, string-out signature as GetChildTagByIndex at DispId 123. They remain
        /// separate slots, so each must stay where it is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetChildTag([System.Runtime.InteropServices.InAttribute()] int index);

        /// <summary>
        /// Returns an int, not a bool. Callers should treat any nonzero value as set rather than
        /// test for one exact number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        int GetChildBoolValue([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag);
        
        /// <summary>
        /// value is a 32-bit int, so numbers outside int range cannot be passed through this member
        /// at all.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        int AddAttributeInt([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string name, [System.Runtime.InteropServices.InAttribute()] int value);

        [System.Runtime.InteropServices.DispIdAttribute(112)]
        void AddOrUpdateAttribute([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string name, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string value);
        
        /// <summary>
        /// Same name input as AddOrUpdateAttribute at DispId 112, but the value is an int. Declared
        /// void, so only an exception signals failure.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        void AddOrUpdateAttributeI([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string name, [System.Runtime.InteropServices.InAttribute()] int value);
        
        /// <summary>
        /// amount is a signed 32-bit int, so negative values go across unchanged. Any overflow
        /// behaviour on the stored value belongs to the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        void AddToAttribute([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string name, [System.Runtime.InteropServices.InAttribute()] int amount);

        [System.Runtime.InteropServices.DispIdAttribute(115)]
        void AddToChildContent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag, [System.Runtime.InteropServices.InAttribute()] int amount);
        
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        void AddToContent([System.Runtime.InteropServices.InAttribute()] int amount);

        /// <summary>
        /// Takes a node pointer and returns nothing. CopyRef at DispId 150 has the same shape but a
        /// different slot and DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        void Copy([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ChilkatXml node);
        
        /// <summary>
        /// Looks up by name and returns an int. GetAttributeValueInt at DispId 119 does the
        /// positional lookup with the same result type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        int GetAttrValueInt([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string name);

        [System.Runtime.InteropServices.DispIdAttribute(119)]
        int GetAttributeValueInt([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Index in, BSTR out. A null BSTR comes back as null rather than as an empty string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetChildContentByIndex([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Tag then Content, both in-only BSTRs. The node pointer returned is null if the component
        /// gives back none.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml GetChildExact([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Content);
        
        /// <summary>
        /// Returns a 32-bit int out-retval. Children holding numbers outside that range cannot be
        /// represented in the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        int GetChildIntValue([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag);

        [System.Runtime.InteropServices.DispIdAttribute(123)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetChildTagByIndex([System.Runtime.InteropServices.InAttribute()] int index);
        
        /// <summary>
        /// Same Tag and n inputs as GetNthChildWithTag at DispId 29, but returns an int and creates
        /// no wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        int GetNthChildWithTag2([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag, [System.Runtime.InteropServices.InAttribute()] int n);
        
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        int HasChildWithContent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Content);

        /// <summary>
        /// Tag then Content. Reversing the two arguments still compiles but asks the component a
        /// different question.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        int HasChildWithTagAndContent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Content);
        
        /// <summary>
        /// Same text input as LoadXml at DispId 10 plus an autoTrim int flag passed unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        int LoadXml2([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string xmlData, [System.Runtime.InteropServices.InAttribute()] int autoTrim);

        /// <summary>
        /// Declared void with an int value. Like NewChild2 it returns no node, so the caller gets
        /// no wrapper to release.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        void NewChildInt2([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag, [System.Runtime.InteropServices.InAttribute()] int value);
        
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        void RemoveAllChildren();

        /// <summary>
        /// index has no range check on this side. A failing HRESULT for a bad index would surface
        /// as an exception, since there is no return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(130)]
        void RemoveChildByIndex([System.Runtime.InteropServices.InAttribute()] int index);

        [System.Runtime.InteropServices.DispIdAttribute(131)]
        void RemoveChildWithContent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Content);
        
        /// <summary>
        /// Four inputs in order: fileName, unzipFlag, decryptFlag, password. The flags are ints
        /// passed unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        int SaveBinaryContent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string fileName, [System.Runtime.InteropServices.InAttribute()] int unzipFlag, [System.Runtime.InteropServices.InAttribute()] int decryptFlag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string password);
        
        /// <summary>
        /// This member and the three after it mirror the node-returning search methods at DispIds
        /// 32 to 35 with identical inputs, but return an int. They therefore create no wrapper for
        /// a found node.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        int SearchAllForContent2([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ChilkatXml after, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string contentPattern);
        
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        int SearchForAttribute2([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ChilkatXml after, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string attr, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string valuePattern);
        
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        int SearchForContent2([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ChilkatXml after, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string contentPattern);
        
        [System.Runtime.InteropServices.DispIdAttribute(136)]
        int SearchForTag2([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ChilkatXml after, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag);
        
        /// <summary>
        /// Same flags-plus-password tail as SetBinaryContent, but the data source is a file name
        /// BSTR instead of a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        int SetBinaryContentFromFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string fileName, [System.Runtime.InteropServices.InAttribute()] int zipFlag, [System.Runtime.InteropServices.InAttribute()] int encryptFlag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string password);

        [System.Runtime.InteropServices.DispIdAttribute(138)]
        void SortByAttributeInt([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string attrName, [System.Runtime.InteropServices.InAttribute()] int ascending);

        /// <summary>
        /// Tag in, int out. Comparison rules such as case handling are decided natively.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(139)]
        int TagEquals([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag);
        
        [System.Runtime.InteropServices.DispIdAttribute(140)]
        int UpdateAttributeInt([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string attrName, [System.Runtime.InteropServices.InAttribute()] int value);
        
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        void UpdateChildContentInt([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag, [System.Runtime.InteropServices.InAttribute()] int value);

        /// <summary>
        /// styleSheet is a single in-only BSTR, and the void return means the only feedback is an
        /// exception on failure.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        void AddStyleSheet([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string styleSheet);
        
        [System.Runtime.InteropServices.DispIdAttribute(143)]
        void SortRecordsByContentInt([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string sortTag, [System.Runtime.InteropServices.InAttribute()] int ascending);

        /// <summary>
        /// Tag in, BSTR out. The result string is a managed copy and is independent of later
        /// changes to the node.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string TagContent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag);
        
        /// <summary>
        /// Returns a node pointer with no input. The runtime keys wrappers by COM identity, so a
        /// pointer to an object already wrapped in this context maps back to the existing wrapper
        /// rather than a new one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(145)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml GetSelf();

        /// <summary>
        /// pathCmd is an in-only BSTR whose syntax is parsed only by the component. The result is
        /// returned as a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(147)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ChilkatPath([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string pathCmd);

        /// <summary>
        /// Tag, attrName and attrValue in the same order as ExtractChildByName at DispId 27, so the
        /// two can be called with the same three arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(148)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml GetChildWithAttr([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Tag, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string attrName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string attrValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(149)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ChilkatXml GetChildWithContent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string Content);

        /// <summary>
        /// The last declared member, and so the highest vtable slot. New members appended after it
        /// leave every earlier slot unchanged, which is the only position where an addition keeps
        /// existing early-bound calls intact.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(150)]
        void CopyRef([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] ChilkatXml node);
    }
}
