/*
 * Declares the managed side of a native COM data-set object: column definitions, cell values by
 * row and column index or by column name, and sums, minimums, maximums and averages over row
 * ranges. The class also declares saved and removed data, a change-apply step and XML text import
 * and export. No member has a managed body. Each call goes through COM interop to the native
 * instance, which holds all the state. Strings cross as BSTRs, loose values as VARIANTs, and other
 * data sets as COM interface pointers. Every member carries a DispId so that late-bound callers
 * can reach it by number.
 */
namespace XAPILib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM-imported coclass: instances are created by the registered native component for this
    /// GUID, and every member body lives there, so the declarations must match the native interface
    /// exactly. ClassInterfaceType.None means no class interface is generated; callers reach
    /// members through the implemented interfaces, and events come from the _IDataSetEvents
    /// source interface.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("376C471A-0A21-46B0-AE44-144F235B2C2E"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces(typeof(_IDataSetEvents))]
    public class DataSetClass : IDataSet, DataSet, _IDataSetEvents_Event
    {
        /// <summary>
        /// extern with InternalCall leaves no managed body, so the runtime forwards the call to the
        /// native object. DispId(1) is the number that late-bound IDispatch callers use, so it must
        /// stay fixed. Both strings are converted to BSTRs on the way out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern int AddColumn([In, MarshalAs(UnmanagedType.BStr)] string strName, [In, MarshalAs(UnmanagedType.BStr)] string strDataType, [In] int nDataSize);
        /// <summary>
        /// The object marshaled as UnmanagedType.Struct becomes a VARIANT. A boxed int arrives as
        /// VT_I4 and a string as VT_BSTR, so the CLR type the caller passes decides the variant
        /// type the native side sees.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddConstantColumn([In, MarshalAs(UnmanagedType.BStr)] string strName, [In, MarshalAs(UnmanagedType.BStr)] string strDataType, [In] int nDataSize, [In, MarshalAs(UnmanagedType.Struct)] object vValue);
        /// <summary>
        /// Each member sets its own DispId, so dispatch numbers do not follow declaration order.
        /// Here 0x2b sits between members numbered 1–3. Moving declarations leaves the numbers
        /// unchanged.
        /// </summary>
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ApplyChange();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void ClearData();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearSavedData();
        [DispId(0x3c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CopyDataFrom([MarshalAs(UnmanagedType.Interface), In] DataSet pCopyVal);
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CopyFrom([MarshalAs(UnmanagedType.Interface), In] DataSet pSrcDataSet);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ContainsColumn([MarshalAs(UnmanagedType.BStr), In] string strName);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetColumnCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern int GetColumnDataSize([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern int GetColumnDataSizeByName([MarshalAs(UnmanagedType.BStr), In] string strName);
        /// <summary>
        /// The returned BSTR is converted into a managed string by the interop marshaler, and the
        /// native buffer is released during that conversion.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetColumnDataType([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetColumnDataTypeByName([In, MarshalAs(UnmanagedType.BStr)] string strName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetColumnName([In] int nIndex);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetColumnType([In] int nIndex);
        [return: MarshalAs(UnmanagedType.BStr)][DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetColumnTypeByName([In, MarshalAs(UnmanagedType.BStr)] string strName);
        /// <summary>
        /// The returned VARIANT is unpacked into a CLR object, for example VT_BSTR into string and
        /// VT_EMPTY into null. Callers must cast to the type the native side chose.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetColumnValue([In] int nIndex);
        [return: MarshalAs(UnmanagedType.Struct)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern object GetColumnValueByName([MarshalAs(UnmanagedType.BStr), In] string strName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern int GetErrorCode();
        /// <summary>
        /// The column index and both row bounds go by value. The aggregate comes back as a
        /// VARIANT-converted object, so its CLR type depends on what the native side returns.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)][DispId(0x38), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetMax([In] int nCol, [In] int nStart, [In] int nEnd);
        /// <summary>
        /// This is the by-name form of GetMax. It takes the column name as a BSTR in place of the
        /// index and has its own DispId, 0x3f against 0x38.
        /// </summary>
        [DispId(0x3f), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetMaxByName([MarshalAs(UnmanagedType.BStr), In] string strColName, [In] int nStart, [In] int nEnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x39)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetMin([In] int nCol, [In] int nStart, [In] int nEnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetMinByName([MarshalAs(UnmanagedType.BStr), In] string strColName, [In] int nStart, [In] int nEnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3a)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAvg([In] int nCol, [In] int nStart, [In] int nEnd);
        [DispId(0x41), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAvgByName([In, MarshalAs(UnmanagedType.BStr)] string strColName, [In] int nStart, [In] int nEnd);
        /// <summary>
        /// Both indexes are plain ints, and the value returns as a VARIANT-converted object, as in
        /// GetValue.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetRemovedData([In] int nRowIndex, [In] int nColIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetRemovedDataByName([In] int nRowIndex, [MarshalAs(UnmanagedType.BStr), In] string strColName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern int GetRemovedRowCount();
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetRowCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetRowType([In] int nIndex);
        [return: MarshalAs(UnmanagedType.Struct)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        public virtual extern object GetSavedData([In] int nRowIndex, [In] int nColIndex);
        [return: MarshalAs(UnmanagedType.Struct)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        public virtual extern object GetSavedDataByName([In] int nRowIndex, [MarshalAs(UnmanagedType.BStr), In] string strColName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetSum([In] int nCol, [In] int nStart, [In] int nEnd);
        [DispId(0x3e), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetSumByName([MarshalAs(UnmanagedType.BStr), In] string strColName, [In] int nStart, [In] int nEnd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValue([In] int nRowIndex, [In] int nColIndex);
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValueByName([In] int nRowIndex, [MarshalAs(UnmanagedType.BStr), In] string strColName);
        /// <summary>
        /// Without a MarshalAs attribute, bool on a COM interop member uses the default
        /// VARIANT_BOOL, where true is -1 and false is 0. The marshaler maps these to the CLR bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3b)]
        public virtual extern bool HasDataChanges();
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HasRemovedData();
        /// <summary>
        /// FHidden hides this member in the type library; it stays callable from .NET.
        /// </summary>
        [DispId(0x1c), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HasSavedData();
        /// <summary>
        /// The column name goes out as a BSTR, and the int result is returned as it is.
        /// </summary>
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IndexOfColumn([MarshalAs(UnmanagedType.BStr), In] string strName);
        /// <summary>
        /// One DispId covers both accessors, so late-bound callers use DispId 30 with property-get
        /// or property-put. Each accessor marshals the string as a BSTR.
        /// </summary>
        [DispId(30)]
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsConstantColumn([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        public virtual extern bool IsConstantColumnByName([MarshalAs(UnmanagedType.BStr), In] string strName);
        /// <summary>
        /// The whole XML text crosses as a single BSTR, so the full string is copied into native
        /// memory on each call.
        /// </summary>
        [DispId(0x43), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadXML([MarshalAs(UnmanagedType.BStr), In] string strXML);
        /// <summary>
        /// These two DispIds are in the 0x6003xxxx range, as on IDataSet, unlike the small
        /// sequential ones used by the data members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        public virtual extern void OnEndPage();
        /// <summary>
        /// The argument is marshaled as an IUnknown pointer, so any COM-visible object can be
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        public virtual extern void OnStartPage([MarshalAs(UnmanagedType.IUnknown), In] object piUnk);
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Reset();
        /// <summary>
        /// The int result is passed back unchanged from the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)]
        public virtual extern int NewRow();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        public virtual extern int RemoveColumn([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)]
        public virtual extern int RemoveColumnByName([MarshalAs(UnmanagedType.BStr), In] string strName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)]
        public virtual extern int RemoveRow([In] int nIndex);
        [DispId(0x42), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SaveXML();
        /// <summary>
        /// Takes a column index together with the same name, type-string and size triple that
        /// AddColumn takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        public virtual extern int SetColumn([In] int nIndex, [MarshalAs(UnmanagedType.BStr), In] string strName, [MarshalAs(UnmanagedType.BStr), In] string strDataType, [In] int nDataSize);
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SetConstantColumn([In] int nIndex, [MarshalAs(UnmanagedType.BStr), In] string strName, [MarshalAs(UnmanagedType.BStr), In] string strDataType, [In] int nDataSize, [In, MarshalAs(UnmanagedType.Struct)] object vValue);
        /// <summary>
        /// Takes only an index and a VARIANT value. SetConstantColumn, at 0x27, also carries name,
        /// type and size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x44)]
        public virtual extern int SetConstantColumn_new([In] int nIndex, [MarshalAs(UnmanagedType.Struct), In] object vValue);
        /// <summary>
        /// The by-name form of SetConstantColumn_new, with the name sent as a BSTR in place of the
        /// index.
        /// </summary>
        [DispId(0x45), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SetConstantColumnByName([In, MarshalAs(UnmanagedType.BStr)] string strName, [MarshalAs(UnmanagedType.Struct), In] object vValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x28)]
        public virtual extern int SetRowType([In] int nIndex, [MarshalAs(UnmanagedType.BStr), In] string strTypeName);
        /// <summary>
        /// vValue becomes a VARIANT, so a double 1.5 arrives as VT_R8 and a null reference as
        /// VT_EMPTY.
        /// </summary>
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SetValue([In] int nRowIndex, [In] int nColIndex, [In, MarshalAs(UnmanagedType.Struct)] object vValue);
        /// <summary>
        /// Same as SetValue but selects the column by name, sent as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)]
        public virtual extern int SetValueByName([In] int nRowIndex, [In, MarshalAs(UnmanagedType.BStr)] string strColName, [MarshalAs(UnmanagedType.Struct), In] object vValue);
        /// <summary>
        /// Its DispId, 0x46, is the highest among the data members here. The text returns as a BSTR
        /// converted to a managed string.
        /// </summary>
        [DispId(0x46), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLastErrorString();
    }
}
