/*
 * Declares the managed view of a COM data-set object, so .NET code can call it through a runtime
 * callable wrapper; no managed class implements it. Casting a COM object to this interface makes
 * the runtime query for the interface id in the Guid attribute. Each later call goes through the
 * vtable slot set by the member's position, or through its DispId when a late-bound IDispatch
 * client calls it. Strings cross as BSTRs, object parameters and results as VARIANTs, and bool as
 * VARIANT_BOOL. Warning 1591, for public members without XML docs, is off for the whole interface
 * and restored after it.
 */
#pragma warning disable 1591

namespace XAPILib
{
    /// <summary>
    /// ComImport tells the runtime never to expect a managed body. The Guid is the IID passed to
    /// QueryInterface, so casting a COM object that does not answer for it throws
    /// InvalidCastException. With no InterfaceType attribute the interface is treated as dual, so
    /// its slots start after IUnknown's three and IDispatch's four: OnStartPage is slot 7,
    /// OnEndPage 8, AddColumn 9. The TypeLibType flags only record dual, non-extensible and
    /// dispatchable in metadata; they do not change how calls are made.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("0F8BD9C6-5FEE-4992-AD39-AF5CBBB20C04")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IDataSet
    {
        /// <summary>
        /// Early-bound calls use the vtable slot given by declaration order, so inserting, removing
        /// or reordering any member shifts every later slot and sends calls to a different native
        /// method; member order must match the COM interface. piUnk is passed as a raw IUnknown
        /// pointer, and null gives a null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnStartPage(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            object piUnk);

        /// <summary>
        /// No member sets PreserveSig, so the runtime checks every HRESULT and throws on failure;
        /// for void members like this one, returning normally is the only sign of success.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnEndPage();

        /// <summary>
        /// The int result is the COM method's [out, retval] value, not its HRESULT, because a
        /// failing HRESULT is thrown before any value comes back. Both strings go out as BSTRs.
        /// nDataSize is a 32-bit int passed by value with no managed range check, so zero or
        /// negative sizes reach the native side unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddColumn(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strName,
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strDataType,
            [System.Runtime.InteropServices.InAttribute()]
            int nDataSize);

        /// <summary>
        /// vValue marshals as a VARIANT whose type follows the managed value: a boxed int becomes
        /// VT_I4, a double VT_R8, a string VT_BSTR, null VT_EMPTY and DBNull.Value VT_NULL. So the
        /// managed type the caller picks decides what the native side receives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int AddConstantColumn(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strName,
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strDataType,
            [System.Runtime.InteropServices.InAttribute()]
            int nDataSize,
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            object vValue);

        /// <summary>
        /// Clear, ClearData and ClearSavedData take vtable slots 11, 12 and 13 and DispIds 3, 4 and
        /// 5. Each returns only an HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearData();

        /// <summary>
        /// A failing HRESULT surfaces as a COMException carrying the code in ErrorCode, or as a
        /// mapped type such as ArgumentException for E_INVALIDARG or OutOfMemoryException for
        /// E_OUTOFMEMORY. Callers that must tell failures apart should catch accordingly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearSavedData();

        /// <summary>
        /// The bool result is read as a VARIANT_BOOL, where -1 means true and 0 false; any nonzero
        /// value comes back as true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ContainsColumn(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strName);

        /// <summary>
        /// Index parameters throughout this interface are plain ints passed by value. Nothing on
        /// the managed side compares them with a count, so the native object alone decides what an
        /// out-of-range index does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetColumnCount();

        /// <summary>
        /// Index and name lookups are separate members with separate slots, 16 and 17, and DispIds,
        /// 8 and 9, rather than overloads. COM has no overloading, so each variant needs its own
        /// name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetColumnDataSize(
            [System.Runtime.InteropServices.InAttribute()]
            int nIndex);

        /// <summary>
        /// strName is sent as a BSTR, and a null managed string becomes a null BSTR pointer rather
        /// than raising an error on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetColumnDataSizeByName(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strName);

        /// <summary>
        /// The marshaler turns the returned BSTR into a managed string and frees the BSTR, so the
        /// caller holds no native memory afterwards; a null BSTR comes back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetColumnDataType(
            [System.Runtime.InteropServices.InAttribute()]
            int nIndex);

        /// <summary>
        /// This takes slot 19 and DispId 11. The name goes in as one BSTR and the result comes back
        /// as another, freed after conversion as above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetColumnDataTypeByName(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strName);

        /// <summary>
        /// GetColumnName, GetColumnType and GetColumnDataType share one signature, an int index in
        /// and a BSTR out. Only their slots, 20, 21 and 18, tell them apart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetColumnName(
            [System.Runtime.InteropServices.InAttribute()]
            int nIndex);

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetColumnType(
            [System.Runtime.InteropServices.InAttribute()]
            int nIndex);

        /// <summary>
        /// This is the name-keyed form of GetColumnType, at slot 22; the name is matched by the
        /// native object, not by any managed comparison.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetColumnTypeByName(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strName);

        /// <summary>
        /// The VARIANT result becomes a boxed managed value: VT_I4 gives int, VT_R8 double, VT_BSTR
        /// string, VT_EMPTY null and VT_NULL DBNull.Value. Callers must test the runtime type
        /// before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetColumnValue(
            [System.Runtime.InteropServices.InAttribute()]
            int nIndex);

        /// <summary>
        /// Like GetColumnValue but keyed by column name, at slot 24. A null result can mean either
        /// an empty variant or a null reference, and the two cannot be told apart here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetColumnValueByName(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strName);

        /// <summary>
        /// GetErrorCode and GetLastErrorString report through ordinary return values, a channel
        /// separate from the HRESULT that the runtime turns into exceptions. They are read only
        /// when the caller calls them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetErrorCode();

        /// <summary>
        /// GetRemovedData, GetSavedData and GetValue share one shape: row index first, then column
        /// index, with a VARIANT result. Swapping the two int arguments still compiles, but it
        /// passes them into the wrong native parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetRemovedData(
            [System.Runtime.InteropServices.InAttribute()]
            int nRowIndex,
            [System.Runtime.InteropServices.InAttribute()]
            int nColIndex);

        /// <summary>
        /// The name-keyed forms put the row index first and the column name second, the reverse of
        /// the by-name column getters' single-string shape, so argument order must follow this
        /// declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetRemovedDataByName(
            [System.Runtime.InteropServices.InAttribute()]
            int nRowIndex,
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strColName);

        /// <summary>
        /// GetRemovedRowCount and GetRowCount are separate slots, 28 and 29. Nothing in this
        /// declaration ties an index valid for one to the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetRemovedRowCount();

        /// <summary>
        /// This sits at slot 29 and DispId 21; its int is the retval, so a failed call throws
        /// instead of returning a sentinel count.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetRowCount();

        /// <summary>
        /// Row types travel as BSTRs in both directions; SetRowType takes the same string form at
        /// slot 48.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetRowType(
            [System.Runtime.InteropServices.InAttribute()]
            int nIndex);

        /// <summary>
        /// This is slot 31 and DispId 23, with the same row-then-column argument order as
        /// GetRemovedData.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetSavedData(
            [System.Runtime.InteropServices.InAttribute()]
            int nRowIndex,
            [System.Runtime.InteropServices.InAttribute()]
            int nColIndex);

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetSavedDataByName(
            [System.Runtime.InteropServices.InAttribute()]
            int nRowIndex,
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strColName);

        /// <summary>
        /// GetValue is slot 33 and DispId 25. Reading GetValue(0, 2) sends row 0 and column 2 as
        /// two by-value ints and returns whatever variant type the native object holds there.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetValue(
            [System.Runtime.InteropServices.InAttribute()]
            int nRowIndex,
            [System.Runtime.InteropServices.InAttribute()]
            int nColIndex);

        /// <summary>
        /// GetValueByName pairs with SetValueByName at slot 50. Both take the row as an int and the
        /// column as a BSTR name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetValueByName(
            [System.Runtime.InteropServices.InAttribute()]
            int nRowIndex,
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strColName);

        /// <summary>
        /// This sits at slot 35; its VARIANT_BOOL result becomes a managed bool as described for
        /// ContainsColumn.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool HasRemovedData();

        /// <summary>
        /// FHidden hides this member in the type library; it stays callable from .NET.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool HasSavedData();

        /// <summary>
        /// HasSavedData, though hidden, still takes slot 36, so IndexOfColumn sits at slot 37.
        /// Dropping the hidden member from this declaration would shift IndexOfColumn and every
        /// member after it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IndexOfColumn(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strName);

        /// <summary>
        /// The data set's name, by which a PlatformData finds it and the client reads it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        string Name
        {
            // The property is two COM methods sharing DispId 30: a propget at slot 38 and a
            // propput at slot 39, in accessor declaration order.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The assigned value goes in as a BSTR; assigning null sends a null BSTR pointer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// DispIds jump from 30 to 32 here. DispIds are identifiers, not positions, so the gap does
        /// not affect slots, and IsConstantColumn is slot 40, right after the Name setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsConstantColumn(
            [System.Runtime.InteropServices.InAttribute()]
            int nIndex);

        /// <summary>
        /// This is slot 41; it answers the same question by column name instead of index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsConstantColumnByName(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strName);

        /// <summary>
        /// NewRow takes no arguments. Its int is the retval; with PreserveSig off, the raw HRESULT
        /// is never visible, only the retval or an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int NewRow();

        /// <summary>
        /// RemoveColumn, RemoveColumnByName and RemoveRow take slots 43, 44 and 45. Each index or
        /// name is passed through unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RemoveColumn(
            [System.Runtime.InteropServices.InAttribute()]
            int nIndex);

        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RemoveColumnByName(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strName);

        /// <summary>
        /// This takes a single by-value row index; whatever it does to the indexes of later rows
        /// happens in the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RemoveRow(
            [System.Runtime.InteropServices.InAttribute()]
            int nIndex);

        /// <summary>
        /// Arguments go in the order index, name, data type, size, which is AddColumn's parameter
        /// list with the column index added in front.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetColumn(
            [System.Runtime.InteropServices.InAttribute()]
            int nIndex,
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strName,
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strDataType,
            [System.Runtime.InteropServices.InAttribute()]
            int nDataSize);

        /// <summary>
        /// This is SetColumn's argument list with a VARIANT value appended, in the same order as
        /// AddConstantColumn after the leading index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetConstantColumn(
            [System.Runtime.InteropServices.InAttribute()]
            int nIndex,
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strName,
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strDataType,
            [System.Runtime.InteropServices.InAttribute()]
            int nDataSize,
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            object vValue);

        /// <summary>
        /// The row index goes by value and the type name as a BSTR; this is slot 48.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetRowType(
            [System.Runtime.InteropServices.InAttribute()]
            int nIndex,
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strTypeName);

        /// <summary>
        /// vValue becomes a VARIANT typed by the managed value, so passing 5 sends VT_I4, 5L sends
        /// VT_I8 and 5.0 sends VT_R8. The native object receives the variant type exactly as sent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetValue(
            [System.Runtime.InteropServices.InAttribute()]
            int nRowIndex,
            [System.Runtime.InteropServices.InAttribute()]
            int nColIndex,
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            object vValue);

        /// <summary>
        /// This is the name-keyed SetValue at slot 50: row index, column name as a BSTR, then the
        /// VARIANT value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetValueByName(
            [System.Runtime.InteropServices.InAttribute()]
            int nRowIndex,
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strColName,
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            object vValue);

        /// <summary>
        /// ApplyChange is slot 51 and DispId 43, and Reset follows at slot 52 with DispId 51. Slots
        /// run in declaration order whatever the DispIds are.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ApplyChange();

        /// <summary>
        /// DispIds jump from 51 to 55 before GetSum, but its slot is still 53, right after this
        /// one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Reset();

        /// <summary>
        /// nCol, nStart and nEnd are three by-value ints in that order. The native object decides
        /// whether nEnd is inclusive and what happens when nStart exceeds nEnd. The result is a
        /// VARIANT, so its managed type depends on what comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetSum(
            [System.Runtime.InteropServices.InAttribute()]
            int nCol,
            [System.Runtime.InteropServices.InAttribute()]
            int nStart,
            [System.Runtime.InteropServices.InAttribute()]
            int nEnd);

        /// <summary>
        /// GetMax, GetMin and GetAvg share GetSum's column, start, end signature and take slots 54,
        /// 55 and 56.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetMax(
            [System.Runtime.InteropServices.InAttribute()]
            int nCol,
            [System.Runtime.InteropServices.InAttribute()]
            int nStart,
            [System.Runtime.InteropServices.InAttribute()]
            int nEnd);

        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetMin(
            [System.Runtime.InteropServices.InAttribute()]
            int nCol,
            [System.Runtime.InteropServices.InAttribute()]
            int nStart,
            [System.Runtime.InteropServices.InAttribute()]
            int nEnd);

        /// <summary>
        /// The boxed result's type comes from the returned variant, not from the column's declared
        /// type, so callers must not assume it is a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetAvg(
            [System.Runtime.InteropServices.InAttribute()]
            int nCol,
            [System.Runtime.InteropServices.InAttribute()]
            int nStart,
            [System.Runtime.InteropServices.InAttribute()]
            int nEnd);

        /// <summary>
        /// This is slot 57; its VARIANT_BOOL result becomes a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool HasDataChanges();

        /// <summary>
        /// The argument is marshaled as a COM interface pointer, not a VARIANT, so it must be an
        /// object the runtime can pass to COM as an interface; null sends a null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CopyDataFrom(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            XAPILib.DataSet pCopyVal);

        /// <summary>
        /// CopyFrom takes the same parameter type as CopyDataFrom, but they are distinct slots, 59
        /// and 58, and they reach different native methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CopyFrom(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            XAPILib.DataSet pSrcDataSet);

        /// <summary>
        /// The name-keyed aggregates put the column name first as a BSTR, then the same by-value
        /// start and end ints; they take slots 60 to 63.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetSumByName(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strColName,
            [System.Runtime.InteropServices.InAttribute()]
            int nStart,
            [System.Runtime.InteropServices.InAttribute()]
            int nEnd);

        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetMaxByName(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strColName,
            [System.Runtime.InteropServices.InAttribute()]
            int nStart,
            [System.Runtime.InteropServices.InAttribute()]
            int nEnd);

        [System.Runtime.InteropServices.DispIdAttribute(64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetMinByName(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strColName,
            [System.Runtime.InteropServices.InAttribute()]
            int nStart,
            [System.Runtime.InteropServices.InAttribute()]
            int nEnd);

        [System.Runtime.InteropServices.DispIdAttribute(65)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetAvgByName(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strColName,
            [System.Runtime.InteropServices.InAttribute()]
            int nStart,
            [System.Runtime.InteropServices.InAttribute()]
            int nEnd);

        /// <summary>
        /// The XML comes back as a BSTR and is converted to a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SaveXML();

        /// <summary>
        /// The whole XML text is passed in a single BSTR argument. A parse or load failure can
        /// reach the caller only as an exception from the HRESULT, since the method returns
        /// nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LoadXML(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strXML);

        /// <summary>
        /// This takes only an index and a value, unlike SetConstantColumn, which also takes name,
        /// data type and size. The two are separate members at slots 66 and 47, and calling one
        /// never reaches the other's native code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetConstantColumn_new(
            [System.Runtime.InteropServices.InAttribute()]
            int nIndex,
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            object vValue);

        /// <summary>
        /// This is the name-keyed form at slot 67: the name as a BSTR, then the value as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetConstantColumnByName(
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            string strName,
            [System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            object vValue);

        /// <summary>
        /// This is the last slot, 68. Any member added after it must come at the end to keep every
        /// earlier slot in place.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetLastErrorString();
    }
}
#pragma warning restore 1591
