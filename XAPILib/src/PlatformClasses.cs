/*
 * Declares managed bindings for three COM classes (request, response and a data container) and the
 * enumerations their methods take. Each class's extern methods carry no managed body: the runtime
 * forwards every call to the COM object registered under the class Guid, using the DispId to pick
 * the member and MarshalAs to convert arguments. Data moves between the classes as PlatformData:
 * the request's GetData returns one, the response's SetData accepts one, and PlatformDataClass
 * holds named variables and datasets.
 */
namespace XAPILib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Creating this class with new goes through COM activation of the registered class.
    /// ClassInterfaceType.None means no class interface is generated, so callers reach members
    /// through the implemented interfaces. The ComSourceInterfaces string is a list of event
    /// interface names ended by a double null.
    /// </summary>
    [ComImport]
    [Guid("D61BF0C7-96B8-4F21-82E7-798539E7418B")]
    [ComSourceInterfaces("XAPILib._IPlatformRequestEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PlatformRequestClass : IPlatformRequest, PlatformRequest, _IPlatformRequestEvents_Event
    {
        /// <summary>
        /// OnStartPage and OnEndPage share the same two large DispIds in all three classes, which
        /// keeps them apart from the small numbers that the other members use.
        /// </summary>
        [DispId(1610809344)]
        public virtual extern void OnStartPage([In, MarshalAs(UnmanagedType.IUnknown)] object piUnk);

        [DispId(1610809345)]
        public virtual extern void OnEndPage();

        /// <summary>
        /// The returned object is marshaled as a COM interface pointer and surfaces as the
        /// PlatformData interface, so it can be passed straight to a response's SetData.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PlatformData GetData();

        [DispId(2)]
        public virtual extern int GetErrorCode();

        [DispId(3)]
        public virtual extern int ReceiveData();

        /// <summary>
        /// ComAliasName ties the parameter to the type library alias, while the managed type is the
        /// Guid-tagged xapiCONTENTTYPE enum rather than tagxapiCONTENTTYPE.
        /// </summary>
        [DispId(4)]
        public virtual extern void SetContentType([In, ComAliasName("XAPILib.xapiCONTENTTYPE")] xapiCONTENTTYPE newVal);

        [DispId(5)]
        [return: ComAliasName("XAPILib.xapiCONTENTTYPE")]
        public virtual extern xapiCONTENTTYPE GetContentType();

        [DispId(6)]
        public virtual extern void SetCompressType([In, ComAliasName("XAPILib.xapiCOMPRESSTYPE")] xapiCOMPRESSTYPE newVal);

        [DispId(7)]
        [return: ComAliasName("XAPILib.xapiCOMPRESSTYPE")]
        public virtual extern xapiCOMPRESSTYPE GetCompressType();

        /// <summary>
        /// The error text comes back as a BSTR return value here. The response class returns the
        /// same information through a ref parameter instead.
        /// </summary>
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLastErrorString();
    }

    /// <summary>
    /// Declared with the same attribute set as the request class, under its own Guid and event
    /// source interface. Its DispIds skip 4 to 6, so they do not line up with the request class
    /// beyond the first few.
    /// </summary>
    [Guid("1C2890DA-4702-4F55-969D-C57D86E21BC6")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("XAPILib._IPlatformResponseEvents\0\0")]
    [ComImport]
    public class PlatformResponseClass : IPlatformResponse, PlatformResponse, _IPlatformResponseEvents_Event
    {
        [DispId(1610809345)]
        public virtual extern void OnEndPage();

        [DispId(1)]
        public virtual extern int GetErrorCode();

        /// <summary>
        /// Takes a PlatformData marshaled as an interface pointer, such as the one from
        /// PlatformRequestClass.GetData or a new PlatformDataClass.
        /// </summary>
        [DispId(2)]
        public virtual extern void SetData([In, MarshalAs(UnmanagedType.Interface)] PlatformData pdData);

        [DispId(3)]
        public virtual extern int SendData();

        [DispId(7)]
        public virtual extern void SetContentType([In, ComAliasName("XAPILib.xapiCONTENTTYPE")] xapiCONTENTTYPE newVal);

        [DispId(8)]
        [return: ComAliasName("XAPILib.xapiCONTENTTYPE")]
        public virtual extern xapiCONTENTTYPE GetContentType();

        [DispId(9)]
        public virtual extern void SetCompressType([In, ComAliasName("XAPILib.xapiCOMPRESSTYPE")] xapiCOMPRESSTYPE newVal);

        [DispId(10)]
        [return: ComAliasName("XAPILib.xapiCOMPRESSTYPE")]
        public virtual extern xapiCOMPRESSTYPE GetCompressType();

        /// <summary>
        /// UnmanagedType.Struct marshals the result as a VARIANT, so the managed object's runtime
        /// type depends on what the COM side puts in it.
        /// </summary>
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetContents();

        [DispId(12)]
        public virtual extern int GetContentLength();

        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetContentString();

        /// <summary>
        /// The caller passes a string by reference and reads the error text from it after the call,
        /// marshaled as a BSTR in both directions.
        /// </summary>
        [DispId(14)]
        public virtual extern void GetLastErrorString([MarshalAs(UnmanagedType.BStr)] ref string sLasterror);

        [DispId(1610809344)]
        public virtual extern void OnStartPage([In, MarshalAs(UnmanagedType.IUnknown)] object piUnk);
    }

    /// <summary>
    /// Here every extern method also carries MethodImplOptions.InternalCall, which the other two
    /// classes leave out. Dispatch still goes by DispId and the marshaling attributes.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("XAPILib._IPlatformDataEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("2B736E03-B816-4BCB-B4C7-AE2EE08BA1BB"), ComImport]
    public class PlatformDataClass : IPlatformData, PlatformData, _IPlatformDataEvents_Event
    {
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnStartPage([In] [MarshalAs(UnmanagedType.IUnknown)] object piUnk);

        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnEndPage();

        /// <summary>
        /// The value is passed as a VARIANT, so any boxed primitive, string or COM object can be
        /// supplied. The int result is the COM method's return value, not an HRESULT; failures in
        /// HRESULT form surface as exceptions.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddVariable([In] [MarshalAs(UnmanagedType.BStr)] string strName, [In] [MarshalAs(UnmanagedType.Struct)] object vValue);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearDatasets();

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearVariables();

        /// <summary>
        /// Datasets can be reached by index or by name. GetDatasetCount gives the count that the
        /// index methods work against.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataSet GetDataset([In] int nIndex);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataSet GetDatasetByName([In] [MarshalAs(UnmanagedType.BStr)] string strName);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetDatasetCount();

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetErrorCode();

        /// <summary>
        /// Variables follow the same pattern as datasets: by index, by name, with GetVariableCount
        /// and GetVariableName for enumerating them.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetVariable([In] int nIndex);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetVariableByName([In] [MarshalAs(UnmanagedType.BStr)] string strName);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetVariableCount();

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVariableName([In] int nIndex);

        /// <summary>
        /// InsertDataset and SetDataset both take an index and a DataSet interface. RemoveDataset
        /// and RemoveDatasetByName hand the removed DataSet back rather than an int.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int InsertDataset([In] int nIndex, [In] [MarshalAs(UnmanagedType.Interface)] DataSet rsDataset);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataSet RemoveDataset([In] int nIndex);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataSet RemoveDatasetByName([In] [MarshalAs(UnmanagedType.BStr)] string strName);

        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RemoveVariable([In] int nIndex);

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RemoveVariableByName([In] [MarshalAs(UnmanagedType.BStr)] string strName);

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SetDataset([In] int nIndex, [In] [MarshalAs(UnmanagedType.Interface)] DataSet rsDataset);

        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SetVariable([In] int nIndex, [In] [MarshalAs(UnmanagedType.Struct)] object vValue);

        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SetVariableByName([In] [MarshalAs(UnmanagedType.BStr)] string strName, [In] [MarshalAs(UnmanagedType.Struct)] object vValue);

        /// <summary>
        /// Takes a name string and returns a DataSet interface, unlike AddDataset, which takes an
        /// existing DataSet and returns an int.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DataSet AddDatasetByName([In] [MarshalAs(UnmanagedType.BStr)] string id);

        /// <summary>
        /// The parameter has the same name as the method. That is legal in C# and affects only
        /// named-argument calls.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddDataset([In] [MarshalAs(UnmanagedType.Interface)] DataSet AddDataset);

        /// <summary>
        /// SaveXML and LoadXML carry the container's contents as a BSTR string in both directions.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SaveXML();

        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadXML([In] [MarshalAs(UnmanagedType.BStr)] string strXML);

        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLastErrorString();
    }

    /// <summary>
    /// The tag-prefixed enums repeat the members and values of the Guid-tagged xapi enums below
    /// them. They are a separate type, so passing one where the other is expected needs a cast.
    /// </summary>
    public enum tagxapiCOMPRESSTYPE
    {
        COMPRESS_TYPE_NONE = 0,
        COMPRESS_TYPE_BEST_SPEED = 1,
        COMPRESS_TYPE_BEST_COMPRESSION = 9,
        COMPRESS_TYPE_DEFAULT_COMPRESSION = -1,
    }

    /// <summary>
    /// The values are spaced 16 apart but not contiguous: CSV is 80 (0x50), and 0x40 and 0x80 have
    /// no member. Casting an arbitrary int can yield a value with no name.
    /// </summary>
    public enum tagxapiCONTENTTYPE
    {
        CONTENT_TYPE_UNKNOWN = 0,
        CONTENT_TYPE_XML = 16,
        CONTENT_TYPE_BINDATA = 0x20,
        CONTENT_TYPE_BINDOM = 0x30,
        CONTENT_TYPE_CSV = 80,
        CONTENT_TYPE_SIMPLETEXT = 0x60,
        CONTENT_TYPE_SIMPLEBIN = 0x70,
        CONTENT_TYPE_COMPRESS30 = 0x90,
    }

    /// <summary>
    /// NONE is -1, so the default value of this enum, 0, is SAVE_TYPE_NORMAL and not NONE.
    /// </summary>
    public enum tagxapiSAVETYPE
    {
        SAVE_TYPE_NONE = -1,
        SAVE_TYPE_NORMAL = 0,
        SAVE_TYPE_ALL = 1,
        SAVE_TYPE_UPDATED = 2,
    }

    /// <summary>
    /// The Guid lets this enum match its type library definition. The SetCompressType and
    /// GetCompressType methods of the request and response classes use this type.
    /// </summary>
    [Guid("88692643-C19F-4C10-BDCB-A5AD4C1520DE")]
    public enum xapiCOMPRESSTYPE
    {
        COMPRESS_TYPE_NONE = 0,
        COMPRESS_TYPE_BEST_SPEED = 1,
        COMPRESS_TYPE_BEST_COMPRESSION = 9,
        COMPRESS_TYPE_DEFAULT_COMPRESSION = -1,
    }

    /// <summary>
    /// Used by the SetContentType and GetContentType methods on both the request and response
    /// classes.
    /// </summary>
    [Guid("A39BABA9-4B19-4160-B258-832DA06A7A0B")]
    public enum xapiCONTENTTYPE
    {
        CONTENT_TYPE_UNKNOWN = 0,
        CONTENT_TYPE_XML = 16,
        CONTENT_TYPE_BINDATA = 0x20,
        CONTENT_TYPE_BINDOM = 0x30,
        /// <summary>
        /// Written in decimal while its neighbours are hex: 80 equals 0x50, which fits the 16-step
        /// spacing.
        /// </summary>
        CONTENT_TYPE_CSV = 80,
        CONTENT_TYPE_SIMPLETEXT = 0x60,
        CONTENT_TYPE_SIMPLEBIN = 0x70,
        CONTENT_TYPE_COMPRESS30 = 0x90,
    }

    /// <summary>
    /// Same members and values as tagxapiSAVETYPE, here with a Guid. None of the extern methods
    /// shown take it.
    /// </summary>
    [Guid("BCB2558A-126E-49A5-BBF4-251759DBF50E")]
    public enum xapiSAVETYPE
    {
        SAVE_TYPE_NONE = -1,
        SAVE_TYPE_NORMAL = 0,
        SAVE_TYPE_ALL = 1,
        SAVE_TYPE_UPDATED = 2,
    }
}
