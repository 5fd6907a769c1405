/*
 * Declares a managed wrapper over a COM XML-node class. The runtime creates the COM object by the
 * class GUID and forwards each extern method call to it, so no member here has a managed body.
 * Strings cross as BSTRs, integers go by value, node arguments and results are ChilkatXml
 * interface pointers, and untyped data is a VARIANT. Members returning ChilkatXml hand back a
 * further node object. The int- and void-returning members, including those ending in 2, return
 * only a number or nothing. Events raised by the COM object reach managed handlers through the
 * _IChilkatXmlEvents source interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CHILKATXMLLib
{

	/// <summary>
	/// ComImport makes `new ChilkatXmlClass()` create the COM class registered under the Guid below
	/// rather than build a managed object, so construction throws a COMException when that class is
	/// not registered. ClassInterfaceType.None generates no class interface, so COM clients reach
	/// these members only through the implemented interfaces.
	/// </summary>
	[ComImport]
	[ClassInterface( ClassInterfaceType.None )]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	[Guid( "CE2E4226-494A-4DB2-9B45-7C8586CC01A3" )]
	[ComSourceInterfaces(typeof(_IChilkatXmlEvents))]
	public class ChilkatXmlClass : IChilkatXml, ChilkatXml, _IChilkatXmlEvents_Event 
	{
		/// <summary>
		/// Tag is converted to a BSTR for the call and the returned BSTR becomes a new managed
		/// string. For example, "name" travels as a length-prefixed UTF-16 buffer whose prefix
		/// holds 8, the byte count of four UTF-16 units. A null Tag is sent as a null BSTR rather
		/// than rejected here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetChildContent([In, MarshalAs(UnmanagedType.BStr)] string Tag);

		/// <summary>
		/// The int is the COM method's retval. Because PreserveSig is not set, a failing HRESULT
		/// raises a COMException instead of returning, so the int only carries what the COM object
		/// reports on a successful call. The DispId must match the number IDispatch callers use for
		/// this member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern int LoadXml([In, MarshalAs(UnmanagedType.BStr)] string xmlData);

		/// <summary>
		/// fileName is only handed over as a BSTR. No managed file I/O happens here, so no .NET
		/// path validation runs before the COM object receives the name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern int LoadXmlFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);

		/// <summary>
		/// Same marshaling as LoadXmlFile: one BSTR in, the int retval out, and an exception if the
		/// HRESULT reports failure.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern int SaveXml([In, MarshalAs(UnmanagedType.BStr)] string fileName);

		/// <summary>
		/// Takes no input. The whole returned BSTR is copied into a new managed string and the
		/// marshaler frees the BSTR, so each call costs one full copy of the returned text.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetXml();

		/// <summary>
		/// str is marshaled with [In] only, so nothing the COM side does to its buffer is copied
		/// back into the caller's string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern int AppendToContent([In, MarshalAs(UnmanagedType.BStr)] string str);

		/// <summary>
		/// The two strings are marshaled separately and in parameter order. Swapping name and value
		/// at the call site compiles without complaint, because both have the same type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern int AddAttribute([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern int RemoveAttribute([In, MarshalAs(UnmanagedType.BStr)] string name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		public virtual extern int RemoveAllAttributes();

		/// <summary>
		/// index is a 32-bit value with no managed range check. Whether counting starts at 0 or 1,
		/// and what an out-of-range index yields, are decided by the COM object, and a failure
		/// HRESULT appears as a COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAttributeName([In] int index);

		/// <summary>
		/// Takes the same int index as GetAttributeName, so a caller reading name and value pairs
		/// passes one index to both calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAttributeValue([In] int index);

		/// <summary>
		/// Unlike GetAttributeValue, the key is a BSTR name rather than an int position; a null
		/// name goes across as a null BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAttrValue([In, MarshalAs(UnmanagedType.BStr)] string name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern int HasAttrWithValue([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string value);

		/// <summary>
		/// node is passed as a COM interface pointer. When it is a ChilkatXmlClass wrapper, its
		/// underlying COM pointer is handed over, so the COM object receives the caller's node
		/// itself rather than a copy. Passing null sends a null pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern int SwapNode([In, MarshalAs(UnmanagedType.Interface)] ChilkatXml node);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern int SwapTree([In, MarshalAs(UnmanagedType.Interface)] ChilkatXml tree);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern int AddChildTree([In, MarshalAs(UnmanagedType.Interface)] ChilkatXml tree);

		/// <summary>
		/// The returned interface pointer is wrapped in a runtime callable wrapper, and a null
		/// pointer becomes null, so callers test the result before use. A non-null result holds a
		/// COM reference until the wrapper is released by garbage collection or
		/// Marshal.ReleaseComObject.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml GetChild([In] int index);

		/// <summary>
		/// Returns a ChilkatXml wrapper in the same way as GetChild, from the same kind of int
		/// index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml ExtractChildByIndex([In] int index);

		/// <summary>
		/// Three BSTRs go across in order (Tag, attrName, attrValue), and each may independently be
		/// null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml ExtractChildByName([In, MarshalAs(UnmanagedType.BStr)] string Tag, [In, MarshalAs(UnmanagedType.BStr)] string attrName, [In, MarshalAs(UnmanagedType.BStr)] string attrValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		public virtual extern int NumChildrenHavingTag([In, MarshalAs(UnmanagedType.BStr)] string Tag);

		/// <summary>
		/// Tag and n are marshaled separately. The int n gets no managed check, so negative values
		/// reach the COM object unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml GetNthChildWithTag([In, MarshalAs(UnmanagedType.BStr)] string Tag, [In] int n);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml NewChild([In, MarshalAs(UnmanagedType.BStr)] string Tag, [In, MarshalAs(UnmanagedType.BStr)] string Content);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml FindOrAddNewChild([In, MarshalAs(UnmanagedType.BStr)] string Tag);

		/// <summary>
		/// after is marshaled like any other ChilkatXml argument: a wrapper passes its COM pointer
		/// and null passes a null pointer. A returned node can itself be passed back as after.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml SearchForTag([In, MarshalAs(UnmanagedType.Interface)] ChilkatXml after, [In, MarshalAs(UnmanagedType.BStr)] string Tag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml SearchForContent([In, MarshalAs(UnmanagedType.Interface)] ChilkatXml after, [In, MarshalAs(UnmanagedType.BStr)] string Tag, [In, MarshalAs(UnmanagedType.BStr)] string contentPattern);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml SearchAllForContent([In, MarshalAs(UnmanagedType.Interface)] ChilkatXml after, [In, MarshalAs(UnmanagedType.BStr)] string contentPattern);

		/// <summary>
		/// This has the largest signature among the search calls: one interface pointer followed by
		/// three BSTRs, all marshaled in declaration order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml SearchForAttribute([In, MarshalAs(UnmanagedType.Interface)] ChilkatXml after, [In, MarshalAs(UnmanagedType.BStr)] string Tag, [In, MarshalAs(UnmanagedType.BStr)] string attr, [In, MarshalAs(UnmanagedType.BStr)] string valuePattern);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(36)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml GetParent();

		/// <summary>
		/// A void method still carries an HRESULT underneath, so a failure throws a COMException
		/// even though nothing is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(38)]
		public virtual extern void Clear();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(39)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml FirstChild();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(40)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml LastChild();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(41)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml NextSibling();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(42)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml PreviousSibling();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(44)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml GetChildWithTag([In, MarshalAs(UnmanagedType.BStr)] string Tag);

		/// <summary>
		/// Returns a wrapper in the same way as GetParent and the other navigation calls, so a null
		/// result must be checked before members are called on it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(47)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml GetRoot();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(48)]
		public virtual extern int SaveLastError([In, MarshalAs(UnmanagedType.BStr)] string fileName);

		/// <summary>
		/// Unlike the Search methods, this takes no after argument, only two BSTRs, so nothing from
		/// the caller marks a position in the call itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(49)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml FindNextRecord([In, MarshalAs(UnmanagedType.BStr)] string Tag, [In, MarshalAs(UnmanagedType.BStr)] string contentPattern);

		/// <summary>
		/// Takes no arguments and returns the COM method's int retval. The same holds for
		/// CompressNode, DecompressSubtree and DecompressNode.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(51)]
		public virtual extern int CompressSubtree();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(52)]
		public virtual extern int CompressNode();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(53)]
		public virtual extern int DecompressSubtree();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(54)]
		public virtual extern int DecompressNode();

		/// <summary>
		/// password is an ordinary BSTR with no special marshaling. DecryptNode takes the same
		/// single string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(55)]
		public virtual extern int EncryptNode([In, MarshalAs(UnmanagedType.BStr)] string password);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(56)]
		public virtual extern int DecryptNode([In, MarshalAs(UnmanagedType.BStr)] string password);

		/// <summary>
		/// Takes the same int index as GetChild but returns an int rather than a ChilkatXml, so no
		/// node wrapper is created. The meaning of the number is defined by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64)]
		public virtual extern int GetChild2([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(65)]
		public virtual extern int FindChild2([In, MarshalAs(UnmanagedType.BStr)] string Tag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(66)]
		public virtual extern void RemoveFromTree();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(67)]
		public virtual extern int GetParent2();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(68)]
		public virtual extern int FirstChild2();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(69)]
		public virtual extern int LastChild2();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(70)]
		public virtual extern int NextSibling2();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(71)]
		public virtual extern int PreviousSibling2();

		/// <summary>
		/// Takes no arguments and returns nothing. Any effect stays inside the COM object, and only
		/// an HRESULT failure is visible, as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(72)]
		public virtual extern void GetRoot2();

		/// <summary>
		/// inData is marshaled as a VARIANT. A byte[] becomes a SAFEARRAY of unsigned bytes
		/// (VT_ARRAY | VT_UI1) and a string becomes VT_BSTR, so the COM side sees the element type
		/// the managed caller chose.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(73)]
		public virtual extern int QEncodeContent([In, MarshalAs(UnmanagedType.BStr)] string charset, [In, MarshalAs(UnmanagedType.Struct)] object inData);

		/// <summary>
		/// charset and inData are marshaled exactly as in QEncodeContent, with the same VARIANT
		/// conversion of inData.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(74)]
		public virtual extern int BEncodeContent([In, MarshalAs(UnmanagedType.BStr)] string charset, [In, MarshalAs(UnmanagedType.Struct)] object inData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(75)]
		public virtual extern int UpdateAttribute([In, MarshalAs(UnmanagedType.BStr)] string attrName, [In, MarshalAs(UnmanagedType.BStr)] string attrValue);

		/// <summary>
		/// The returned VARIANT is converted to a managed object by its type tag: a byte SAFEARRAY
		/// arrives as byte[] and VT_EMPTY as null. Callers cast only after checking the runtime
		/// type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(76)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object DecodeContent();

		/// <summary>
		/// zipFlag and encryptFlag are plain ints rather than bool, so no bool conversion is
		/// applied. A caller passing 1 and 0 has the COM object see exactly 1 and 0. inData is a
		/// VARIANT, as in QEncodeContent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(77)]
		public virtual extern int SetBinaryContent([In, MarshalAs(UnmanagedType.Struct)] object inData, [In] int zipFlag, [In] int encryptFlag, [In, MarshalAs(UnmanagedType.BStr)] string password);

		/// <summary>
		/// The three arguments mirror SetBinaryContent's flags and password by position. The
		/// VARIANT result converts as in DecodeContent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(78)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetBinaryContent([In] int unzipFlag, [In] int decryptFlag, [In, MarshalAs(UnmanagedType.BStr)] string password);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(79)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml FindChild([In, MarshalAs(UnmanagedType.BStr)] string Tag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(80)]
		public virtual extern void NewChild2([In, MarshalAs(UnmanagedType.BStr)] string Tag, [In, MarshalAs(UnmanagedType.BStr)] string Content);

		/// <summary>
		/// ascending is an int passed unchanged; a managed bool needs converting first, for example
		/// `ascending ? 1 : 0`.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(81)]
		public virtual extern void SortByTag([In] int ascending);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(82)]
		public virtual extern void SortByContent([In] int ascending);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(83)]
		public virtual extern void SortByAttribute([In, MarshalAs(UnmanagedType.BStr)] string attrName, [In] int ascending);

		/// <summary>
		/// sortTag is a BSTR and ascending is a raw int, as in SortByTag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(84)]
		public virtual extern void SortRecordsByContent([In, MarshalAs(UnmanagedType.BStr)] string sortTag, [In] int ascending);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(85)]
		public virtual extern void SortRecordsByAttribute([In, MarshalAs(UnmanagedType.BStr)] string sortTag, [In, MarshalAs(UnmanagedType.BStr)] string attrName, [In] int ascending);

		/// <summary>
		/// Uses the same VARIANT marshaling as QEncodeContent. Unlike LoadXml, the argument need
		/// not be a string: a byte[] is sent as a byte SAFEARRAY.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(86)]
		public virtual extern int LoadXmlV([In, MarshalAs(UnmanagedType.Struct)] object xmlDoc);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(87)]
		public virtual extern void UpdateChildContent([In, MarshalAs(UnmanagedType.BStr)] string Tag, [In, MarshalAs(UnmanagedType.BStr)] string value);

		/// <summary>
		/// caseSensitive is an int, not a bool, and goes to the COM object unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(88)]
		public virtual extern int ContentMatches([In, MarshalAs(UnmanagedType.BStr)] string pattern, [In] int caseSensitive);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(89)]
		public virtual extern int ChildContentMatches([In, MarshalAs(UnmanagedType.BStr)] string Tag, [In, MarshalAs(UnmanagedType.BStr)] string pattern, [In] int caseSensitive);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(90)]
		public virtual extern void RemoveChild([In, MarshalAs(UnmanagedType.BStr)] string Tag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(91)]
		public virtual extern int HasChildWithTag([In, MarshalAs(UnmanagedType.BStr)] string Tag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(93)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string DecodeEntities([In, MarshalAs(UnmanagedType.BStr)] string str);

		/// <summary>
		/// Identical to LoadXmlFile apart from the extra int autoTrim, which is passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(94)]
		public virtual extern int LoadXmlFile2([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In] int autoTrim);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(96)]
		public virtual extern int HasAttribute([In, MarshalAs(UnmanagedType.BStr)] string name);

		/// <summary>
		/// index precedes the two BSTRs. It is a 32-bit value with no managed bounds check, as in
		/// NewChildAfter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(97)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml NewChildBefore([In] int index, [In, MarshalAs(UnmanagedType.BStr)] string Tag, [In, MarshalAs(UnmanagedType.BStr)] string Content);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(98)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml NewChildAfter([In] int index, [In, MarshalAs(UnmanagedType.BStr)] string Tag, [In, MarshalAs(UnmanagedType.BStr)] string Content);

		/// <summary>
		/// tree hands over the underlying COM pointer of the caller's node. Afterward, the caller's
		/// wrapper still refers to that same COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(99)]
		public virtual extern void InsertChildTreeBefore([In] int index, [In, MarshalAs(UnmanagedType.Interface)] ChilkatXml tree);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(100)]
		public virtual extern void InsertChildTreeAfter([In] int index, [In, MarshalAs(UnmanagedType.Interface)] ChilkatXml tree);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(101)]
		public virtual extern int EncryptContent([In, MarshalAs(UnmanagedType.BStr)] string password);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(102)]
		public virtual extern int DecryptContent([In, MarshalAs(UnmanagedType.BStr)] string password);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(103)]
		public virtual extern int ZipTree();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(104)]
		public virtual extern int ZipContent();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(105)]
		public virtual extern int UnzipTree();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(106)]
		public virtual extern int UnzipContent();

		/// <summary>
		/// Both Tag and skipTags are single BSTRs. Any inner structure in skipTags is interpreted
		/// by the COM object, not here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(108)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string AccumulateTagContent([In, MarshalAs(UnmanagedType.BStr)] string Tag, [In, MarshalAs(UnmanagedType.BStr)] string skipTags);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(109)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetChildTag([In] int index);

		/// <summary>
		/// The result is an int rather than bool, so callers compare it to a number themselves.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(110)]
		public virtual extern int GetChildBoolValue([In, MarshalAs(UnmanagedType.BStr)] string Tag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(111)]
		public virtual extern int AddAttributeInt([In, MarshalAs(UnmanagedType.BStr)] string name, [In] int value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(112)]
		public virtual extern void AddOrUpdateAttribute([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(113)]
		public virtual extern void AddOrUpdateAttributeI([In, MarshalAs(UnmanagedType.BStr)] string name, [In] int value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(114)]
		public virtual extern void AddToAttribute([In, MarshalAs(UnmanagedType.BStr)] string name, [In] int amount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(115)]
		public virtual extern void AddToChildContent([In, MarshalAs(UnmanagedType.BStr)] string Tag, [In] int amount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(116)]
		public virtual extern void AddToContent([In] int amount);

		/// <summary>
		/// node is passed as an interface pointer. At this level Copy and CopyRef differ only in
		/// name and DispId.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(117)]
		public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] ChilkatXml node);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(118)]
		public virtual extern int GetAttrValueInt([In, MarshalAs(UnmanagedType.BStr)] string name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(119)]
		public virtual extern int GetAttributeValueInt([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(120)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetChildContentByIndex([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(121)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml GetChildExact([In, MarshalAs(UnmanagedType.BStr)] string Tag, [In, MarshalAs(UnmanagedType.BStr)] string Content);

		/// <summary>
		/// Returns a plain int retval; GetAttrValueInt and GetAttributeValueInt return theirs the
		/// same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(122)]
		public virtual extern int GetChildIntValue([In, MarshalAs(UnmanagedType.BStr)] string Tag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(123)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetChildTagByIndex([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(124)]
		public virtual extern int GetNthChildWithTag2([In, MarshalAs(UnmanagedType.BStr)] string Tag, [In] int n);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(125)]
		public virtual extern int HasChildWithContent([In, MarshalAs(UnmanagedType.BStr)] string Content);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(126)]
		public virtual extern int HasChildWithTagAndContent([In, MarshalAs(UnmanagedType.BStr)] string Tag, [In, MarshalAs(UnmanagedType.BStr)] string Content);

		/// <summary>
		/// Identical to LoadXml apart from the extra int autoTrim.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(127)]
		public virtual extern int LoadXml2([In, MarshalAs(UnmanagedType.BStr)] string xmlData, [In] int autoTrim);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(128)]
		public virtual extern void NewChildInt2([In, MarshalAs(UnmanagedType.BStr)] string Tag, [In] int value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(129)]
		public virtual extern void RemoveAllChildren();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(130)]
		public virtual extern void RemoveChildByIndex([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(131)]
		public virtual extern void RemoveChildWithContent([In, MarshalAs(UnmanagedType.BStr)] string Content);

		/// <summary>
		/// The flags and password mirror GetBinaryContent, with a BSTR fileName added in front.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(132)]
		public virtual extern int SaveBinaryContent([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In] int unzipFlag, [In] int decryptFlag, [In, MarshalAs(UnmanagedType.BStr)] string password);

		/// <summary>
		/// Same parameters as SearchAllForContent, but the result is an int, so no wrapper is
		/// produced. SearchForAttribute2, SearchForContent2 and SearchForTag2 pair with their
		/// counterparts in the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(133)]
		public virtual extern int SearchAllForContent2([In, MarshalAs(UnmanagedType.Interface)] ChilkatXml after, [In, MarshalAs(UnmanagedType.BStr)] string contentPattern);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(134)]
		public virtual extern int SearchForAttribute2([In, MarshalAs(UnmanagedType.Interface)] ChilkatXml after, [In, MarshalAs(UnmanagedType.BStr)] string Tag, [In, MarshalAs(UnmanagedType.BStr)] string attr, [In, MarshalAs(UnmanagedType.BStr)] string valuePattern);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(135)]
		public virtual extern int SearchForContent2([In, MarshalAs(UnmanagedType.Interface)] ChilkatXml after, [In, MarshalAs(UnmanagedType.BStr)] string Tag, [In, MarshalAs(UnmanagedType.BStr)] string contentPattern);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(136)]
		public virtual extern int SearchForTag2([In, MarshalAs(UnmanagedType.Interface)] ChilkatXml after, [In, MarshalAs(UnmanagedType.BStr)] string Tag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(137)]
		public virtual extern int SetBinaryContentFromFile([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In] int zipFlag, [In] int encryptFlag, [In, MarshalAs(UnmanagedType.BStr)] string password);

		/// <summary>
		/// attrName is a BSTR and ascending is a raw int, as in SortByAttribute.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(138)]
		public virtual extern void SortByAttributeInt([In, MarshalAs(UnmanagedType.BStr)] string attrName, [In] int ascending);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(139)]
		public virtual extern int TagEquals([In, MarshalAs(UnmanagedType.BStr)] string Tag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(140)]
		public virtual extern int UpdateAttributeInt([In, MarshalAs(UnmanagedType.BStr)] string attrName, [In] int value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(141)]
		public virtual extern void UpdateChildContentInt([In, MarshalAs(UnmanagedType.BStr)] string Tag, [In] int value);

		/// <summary>
		/// styleSheet crosses as one BSTR and nothing is returned, so only an HRESULT failure is
		/// observable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(142)]
		public virtual extern void AddStyleSheet([In, MarshalAs(UnmanagedType.BStr)] string styleSheet);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(143)]
		public virtual extern void SortRecordsByContentInt([In, MarshalAs(UnmanagedType.BStr)] string sortTag, [In] int ascending);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(144)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string TagContent([In, MarshalAs(UnmanagedType.BStr)] string Tag);

		/// <summary>
		/// Returns a ChilkatXml interface pointer. When it is the object's own pointer, the runtime
		/// normally reuses the existing wrapper for that COM identity.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(145)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml GetSelf();

		/// <summary>
		/// pathCmd and the result are both BSTRs, so any command syntax inside the string is parsed
		/// by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(147)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ChilkatPath([In, MarshalAs(UnmanagedType.BStr)] string pathCmd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(148)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml GetChildWithAttr([In, MarshalAs(UnmanagedType.BStr)] string Tag, [In, MarshalAs(UnmanagedType.BStr)] string attrName, [In, MarshalAs(UnmanagedType.BStr)] string attrValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(149)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ChilkatXml GetChildWithContent([In, MarshalAs(UnmanagedType.BStr)] string Content);

		/// <summary>
		/// node is passed as an interface pointer, exactly as in Copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(150)]
		public virtual extern void CopyRef([In, MarshalAs(UnmanagedType.Interface)] ChilkatXml node);

	}
}
