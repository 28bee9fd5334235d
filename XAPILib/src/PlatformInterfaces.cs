/*
 * Declares three dual COM interfaces, marked ComImport, so that .NET code can call an existing COM
 * component. One interface holds named variables and a list of datasets and converts that content
 * to and from XML. The other two pass a PlatformData object in and out and expose content type,
 * compression type and contents. The CLR supplies no method bodies, so every call goes through
 * COM. Strings cross as BSTR and objects cross as VARIANT or interface pointers. Each interface
 * exposes GetErrorCode and a GetLastErrorString member.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XAPILib
{
	/// <summary>
	/// The Guid must equal the interface ID in the component's type library. FDual lets callers
	/// bind through the vtable, whose slot order follows the member order below, or by DispId
	/// through IDispatch. Reordering members breaks vtable binding, and changing DispIds breaks
	/// late binding.
	/// </summary>
	[Guid("C8A4CD49-72B1-49D3-8D0E-FB773C525F76"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
	public interface IPlatformData
	{
		/// <summary>
		/// OnStartPage and OnEndPage have the same DispIds in all three interfaces. OnStartPage
		/// receives its argument as a raw IUnknown pointer.
		/// </summary>
		[DispId(1610809344)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStartPage([In] [MarshalAs(UnmanagedType.IUnknown)] object piUnk);

		[DispId(1610809345)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnEndPage();

		/// <summary>
		/// The int is the COM retval. PreserveSig is not set, so a failing HRESULT from the
		/// component is thrown as a COMException and does not appear in this value.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int AddVariable([In] [MarshalAs(UnmanagedType.BStr)] string strName, [In] [MarshalAs(UnmanagedType.Struct)] object vValue);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearDatasets();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearVariables();

		/// <summary>
		/// Datasets are addressed by integer index or by name, and GetDatasetCount gives their
		/// number. The component decides the base and bounds of the index.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DataSet GetDataset([In] int nIndex);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DataSet GetDatasetByName([In] [MarshalAs(UnmanagedType.BStr)] string strName);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetDatasetCount();

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetErrorCode();

		/// <summary>
		/// Variables come back as VARIANTs mapped to object, so the caller must cast them to the
		/// expected .NET type.
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetVariable([In] int nIndex);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetVariableByName([In] [MarshalAs(UnmanagedType.BStr)] string strName);

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetVariableCount();

		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetVariableName([In] int nIndex);

		/// <summary>
		/// InsertDataset, SetDataset and AddDataset pass the DataSet as an interface pointer, so
		/// the component receives a reference to the caller's COM object.
		/// </summary>
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int InsertDataset([In] int nIndex, [In] [MarshalAs(UnmanagedType.Interface)] DataSet rsDataset);

		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DataSet RemoveDataset([In] int nIndex);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DataSet RemoveDatasetByName([In] [MarshalAs(UnmanagedType.BStr)] string strName);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int RemoveVariable([In] int nIndex);

		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int RemoveVariableByName([In] [MarshalAs(UnmanagedType.BStr)] string strName);

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int SetDataset([In] int nIndex, [In] [MarshalAs(UnmanagedType.Interface)] DataSet rsDataset);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int SetVariable([In] int nIndex, [In] [MarshalAs(UnmanagedType.Struct)] object vValue);

		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int SetVariableByName([In] [MarshalAs(UnmanagedType.BStr)] string strName, [In] [MarshalAs(UnmanagedType.Struct)] object vValue);

		/// <summary>
		/// DispId 22 is absent here. The numbers must not be closed up, because late-bound callers
		/// look members up by these exact values.
		/// </summary>
		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DataSet AddDatasetByName([In] [MarshalAs(UnmanagedType.BStr)] string id);

		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int AddDataset([In] [MarshalAs(UnmanagedType.Interface)] DataSet AddDataset);

		/// <summary>
		/// SaveXML and LoadXML move the whole content as a single BSTR string.
		/// </summary>
		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string SaveXML();

		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadXML([In] [MarshalAs(UnmanagedType.BStr)] string strXML);

		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetLastErrorString();
	}

	/// <summary>
	/// Sending side: it holds a PlatformData set through SetData, and SendData returns an int.
	/// </summary>
	[Guid("542ED1E1-C319-4079-B6F4-9E5973BE2809"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
	public interface IPlatformResponse
	{
		[DispId(1610809344)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStartPage([In] [MarshalAs(UnmanagedType.IUnknown)] object piUnk);

		[DispId(1610809345)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnEndPage();

		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetErrorCode();

		/// <summary>
		/// The parameter is the PlatformData class type, marshalled as an interface pointer, not
		/// IPlatformData.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetData([In] [MarshalAs(UnmanagedType.Interface)] PlatformData pdData);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int SendData();

		/// <summary>
		/// ComAliasName only records the type library's enum name. The value crosses as the
		/// underlying integer of the .NET enum.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetContentType([In] [ComAliasName("XAPILib.xapiCONTENTTYPE")] xapiCONTENTTYPE newVal);

		[return: ComAliasName("XAPILib.xapiCONTENTTYPE")]
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		xapiCONTENTTYPE GetContentType();

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetCompressType([In] [ComAliasName("XAPILib.xapiCOMPRESSTYPE")] xapiCOMPRESSTYPE newVal);

		[return: ComAliasName("XAPILib.xapiCOMPRESSTYPE")]
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		xapiCOMPRESSTYPE GetCompressType();

		/// <summary>
		/// GetContents returns a VARIANT, whose .NET type depends on what the component puts in it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object GetContents();

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetContentLength();

		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string GetContentString();

		/// <summary>
		/// Unlike the other two interfaces, this version writes the error text into a ref BSTR
		/// argument instead of returning it. Callers must pass a string variable by reference.
		/// </summary>
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetLastErrorString([MarshalAs(UnmanagedType.BStr)] ref string sLasterror);
	}

	/// <summary>
	/// Receiving side: ReceiveData returns an int and GetData returns a PlatformData. It has
	/// content and compression accessors like the response, but at different DispIds.
	/// </summary>
	[Guid("376EFD39-862C-4728-B5B5-2B64816DEA83"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
	public interface IPlatformRequest
	{
		[DispId(1610809344)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStartPage([In] [MarshalAs(UnmanagedType.IUnknown)] object piUnk);

		[DispId(1610809345)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnEndPage();

		/// <summary>
		/// The result is the PlatformData class type marshalled as an interface, the same type
		/// IPlatformResponse.SetData accepts.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		PlatformData GetData();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetErrorCode();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int ReceiveData();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetContentType([In] [ComAliasName("XAPILib.xapiCONTENTTYPE")] xapiCONTENTTYPE newVal);

		[return: ComAliasName("XAPILib.xapiCONTENTTYPE")]
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		xapiCONTENTTYPE GetContentType();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetCompressType([In] [ComAliasName("XAPILib.xapiCOMPRESSTYPE")] xapiCOMPRESSTYPE newVal);

		[return: ComAliasName("XAPILib.xapiCOMPRESSTYPE")]
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		xapiCOMPRESSTYPE GetCompressType();

		/// <summary>
		/// This version returns the error text directly, as IPlatformData's does.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string GetLastErrorString();
	}
}
