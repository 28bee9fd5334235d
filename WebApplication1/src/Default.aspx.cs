/*
 * Echoes a request's "input" dataset back to the caller. Page_Load receives the request, copies
 * the dataset's columns and rows into a new dataset named "output", and replies with it plus
 * ErrorCode and ErrorMsg variables. Any exception in the copy still produces a reply, with
 * ErrorCode "-999". The zSample struct and RawSerialize flatten a fixed-layout struct into bytes
 * through unmanaged memory.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;  // Interaction.CreateObject

// 이것은 input 데이터셋(정제된 1레벨 구조 데이터셋)을 output으로 보내는 예제

using System.Runtime.InteropServices;
using XAPILib;  // include XAPILib

namespace WebApplication1
{
    public class _Default 
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}

public class Default : System.Web.UI.Page
{
    PlatformRequest XapiRequest;
    PlatformData OutPlatformData;
    PlatformData InPlatformData;
    PlatformResponse XapiResponse;

    // 이걸 정의해 줘야 byte array 로 변환 할수가 있다.
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 1)]
    public struct zSample
    {
        /// <summary>
        /// ByValTStr with SizeConst 260 stores the string inline as a fixed 260-character field, so
        /// the struct's size does not depend on the text.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string Path;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string UserName;
    };

    [STAThread]
    public static byte[] RawSerialize(object anything, int rawsize)
    {
        // The buffer holds at least the marshalled struct (for zSample 2 × 260 UTF-16 chars =
        // 1040 bytes), so StructureToPtr stays inside it; the first rawsize bytes are returned.
        IntPtr buffer = Marshal.AllocHGlobal(Math.Max(rawsize, Marshal.SizeOf(anything)));
        try
        {
            // false because the freshly allocated block holds no earlier structure whose contents
            // should be freed first.
            Marshal.StructureToPtr(anything, buffer, false);
            byte[] rawdatas = new byte[rawsize];
            Marshal.Copy(buffer, rawdatas, 0, rawsize);
            return rawdatas;
        }
        finally
        {
            Marshal.FreeHGlobal(buffer);
        }
    }

    [STAThread]
    protected void Page_Load(object sender, EventArgs e)
    {
        XapiRequest = (PlatformRequest)Interaction.CreateObject("XAPI.PlatformRequest");
        XapiResponse = (PlatformResponse)Interaction.CreateObject("XAPI.PlatformResponse"); 
        OutPlatformData = (PlatformData)Interaction.CreateObject("XAPI.PlatformData");      
        XAPILib.DataSet OutDataSet = (DataSet)Interaction.CreateObject("XAPI.DataSet");
        XAPILib.DataSet InDataSet = (DataSet)Interaction.CreateObject("XAPI.DataSet");
        XAPILib.DataSet AddDataset = (DataSet)Interaction.CreateObject("XAPI.DataSet");
        XAPILib.DataSet RetDataset = (DataSet)Interaction.CreateObject("XAPI.DataSet");
        XAPILib.DataSet BusinessLogicOutDS = (DataSet)Interaction.CreateObject("XAPI.DataSet");
                
        // ReceiveData must run before GetData and GetLastErrorString, which read what it received.
        XapiRequest.ReceiveData();
        InPlatformData = XapiRequest.GetData();
        InDataSet = InPlatformData.GetDatasetByName("input");

        string XapiRequestError = XapiRequest.GetLastErrorString();

        try
        {
            // ErrorCode holds the request's error string, so ErrorMsg can read "Success" even when
            // that string is not empty.
            OutPlatformData.AddVariable("ErrorCode", XapiRequestError);
            OutPlatformData.AddVariable("ErrorMsg", "Success");

            OutDataSet.Name = "output";

            for (int k_col = 0; k_col < InDataSet.GetColumnCount(); k_col++)
            {
                // Each column keeps its input name and type, but its size is fixed at 256.
                OutDataSet.AddColumn(InDataSet.GetColumnName(k_col), InDataSet.GetColumnDataType(k_col), 256);
            }

            for (int k_row = 0; k_row <= InDataSet.GetRowCount() - 1; k_row++)
            {
                // Rows are appended in order, so index k_row addresses the row just created.
                OutDataSet.NewRow();
                for (int m_col = 0; m_col <= InDataSet.GetColumnCount() - 1; m_col++)
                {
                    string ColumnName = InDataSet.GetColumnName(m_col);
                    object ColumnValue = InDataSet.GetValueByName(k_row, ColumnName);
                    // The value is read by name and written by position, which lines up because
                    // output columns were added in input order. With input columns (id, name), id
                    // goes to column 0 and name to column 1.
                    OutDataSet.SetValue(k_row, m_col, ColumnValue);
                }
            }

            OutPlatformData.AddDataset(OutDataSet);
         }
        catch (Exception e1)
        {
            // AddVariable on a name the try already added replaces its value, so the reply says
            // -999 and the exception's text.
            OutPlatformData.AddVariable("ErrorCode", "-999");
            OutPlatformData.AddVariable("ErrorMsg", e1.Message);
        }        

        // SetData must come before SendData so the reply carries OutPlatformData.
        XapiResponse.SetData(OutPlatformData);
        XapiResponse.SendData();
    }
}
