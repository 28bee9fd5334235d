// Stand-in for the native XAPI server's DataSet object (ProgID XAPI.DataSet): named columns
// and rows of values, held in memory. Members that no page calls throw NotSupportedException.
namespace XAPI
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [ProgId("XAPI.DataSet")]
    public class DataSet : XAPILib.DataSet
    {
        class Column
        {
            public string Name, Type;
            public int Size;
        }

        readonly List<Column> columns = new List<Column>();
        readonly List<object[]> rows = new List<object[]>();

        public string Name { get; set; }

        public int AddColumn(string strName, string strDataType, int nDataSize)
        {
            columns.Add(new Column { Name = strName, Type = strDataType, Size = nDataSize });
            return columns.Count - 1;
        }

        public int GetColumnCount() => columns.Count;
        public string GetColumnName(int nIndex) => columns[nIndex].Name;
        public string GetColumnDataType(int nIndex) => columns[nIndex].Type;
        public int GetColumnDataSize(int nIndex) => columns[nIndex].Size;

        public int NewRow()
        {
            rows.Add(new object[columns.Count]);
            return rows.Count - 1;
        }

        public int GetRowCount() => rows.Count;
        public object GetValue(int nRowIndex, int nColIndex) => rows[nRowIndex][nColIndex];
        public object GetValueByName(int nRowIndex, string strColName) => rows[nRowIndex][columns.FindIndex(c => c.Name == strColName)];

        public int SetValue(int nRowIndex, int nColIndex, object vValue)
        {
            rows[nRowIndex][nColIndex] = vValue;
            return 0;
        }

        public void OnStartPage(object piUnk) => throw new NotSupportedException();
        public void OnEndPage() => throw new NotSupportedException();
        public int AddConstantColumn(string strName, string strDataType, int nDataSize, object vValue) => throw new NotSupportedException();
        public void Clear() => throw new NotSupportedException();
        public void ClearData() => throw new NotSupportedException();
        public void ClearSavedData() => throw new NotSupportedException();
        public bool ContainsColumn(string strName) => throw new NotSupportedException();
        public int GetColumnDataSizeByName(string strName) => throw new NotSupportedException();
        public string GetColumnDataTypeByName(string strName) => throw new NotSupportedException();
        public string GetColumnType(int nIndex) => throw new NotSupportedException();
        public string GetColumnTypeByName(string strName) => throw new NotSupportedException();
        public object GetColumnValue(int nIndex) => throw new NotSupportedException();
        public object GetColumnValueByName(string strName) => throw new NotSupportedException();
        public int GetErrorCode() => throw new NotSupportedException();
        public object GetRemovedData(int nRowIndex, int nColIndex) => throw new NotSupportedException();
        public object GetRemovedDataByName(int nRowIndex, string strColName) => throw new NotSupportedException();
        public int GetRemovedRowCount() => throw new NotSupportedException();
        public string GetRowType(int nIndex) => throw new NotSupportedException();
        public object GetSavedData(int nRowIndex, int nColIndex) => throw new NotSupportedException();
        public object GetSavedDataByName(int nRowIndex, string strColName) => throw new NotSupportedException();
        public bool HasRemovedData() => throw new NotSupportedException();
        public bool HasSavedData() => throw new NotSupportedException();
        public int IndexOfColumn(string strName) => throw new NotSupportedException();
        public bool IsConstantColumn(int nIndex) => throw new NotSupportedException();
        public bool IsConstantColumnByName(string strName) => throw new NotSupportedException();
        public int RemoveColumn(int nIndex) => throw new NotSupportedException();
        public int RemoveColumnByName(string strName) => throw new NotSupportedException();
        public int RemoveRow(int nIndex) => throw new NotSupportedException();
        public int SetColumn(int nIndex, string strName, string strDataType, int nDataSize) => throw new NotSupportedException();
        public int SetConstantColumn(int nIndex, string strName, string strDataType, int nDataSize, object vValue) => throw new NotSupportedException();
        public int SetRowType(int nIndex, string strTypeName) => throw new NotSupportedException();
        public int SetValueByName(int nRowIndex, string strColName, object vValue) => throw new NotSupportedException();
        public int ApplyChange() => throw new NotSupportedException();
        public int Reset() => throw new NotSupportedException();
        public object GetSum(int nCol, int nStart, int nEnd) => throw new NotSupportedException();
        public object GetMax(int nCol, int nStart, int nEnd) => throw new NotSupportedException();
        public object GetMin(int nCol, int nStart, int nEnd) => throw new NotSupportedException();
        public object GetAvg(int nCol, int nStart, int nEnd) => throw new NotSupportedException();
        public bool HasDataChanges() => throw new NotSupportedException();
        public void CopyDataFrom(XAPILib.DataSet pCopyVal) => throw new NotSupportedException();
        public void CopyFrom(XAPILib.DataSet pSrcDataSet) => throw new NotSupportedException();
        public object GetSumByName(string strColName, int nStart, int nEnd) => throw new NotSupportedException();
        public object GetMaxByName(string strColName, int nStart, int nEnd) => throw new NotSupportedException();
        public object GetMinByName(string strColName, int nStart, int nEnd) => throw new NotSupportedException();
        public object GetAvgByName(string strColName, int nStart, int nEnd) => throw new NotSupportedException();
        public string SaveXML() => throw new NotSupportedException();
        public void LoadXML(string strXML) => throw new NotSupportedException();
        public int SetConstantColumn_new(int nIndex, object vValue) => throw new NotSupportedException();
        public int SetConstantColumnByName(string strName, object vValue) => throw new NotSupportedException();
        public string GetLastErrorString() => throw new NotSupportedException();
    }
}
