using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.VisualBasic;  // Interaction.CreateObject
using XAPILib;  // include XAPILib

namespace WebApplication1
{
    public class CS_XAPI
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}

public class CS_XAPI : System.Web.UI.Page  // 이렇게 해야 작동한다 왜냐하면 XAPI chanage name 기능 때문에
{
    PlatformRequest XapiRequest;
    PlatformData OutPlatformData;
    PlatformData InPlatformData;
    PlatformResponse XapiResponse;

    [STAThread]
    protected void Page_Load(object sender, EventArgs e)
    {

        // XAPI의 개체를 생성

        XapiRequest = (PlatformRequest)Interaction.CreateObject("XAPI.PlatformRequest");
        XapiResponse = (PlatformResponse)Interaction.CreateObject("XAPI.PlatformResponse"); 
        OutPlatformData = (PlatformData)Interaction.CreateObject("XAPI.PlatformData"); // output 플랫폼 데이터로 사용하기 때문에 in꺼는 만들 필요가 없다
        XAPILib.DataSet OutDataSet = (DataSet)Interaction.CreateObject("XAPI.DataSet");   // output 데이터셋 
        
        // output 플랫폼 데이터에 추가되는 부분
        string XapiRequestError = XapiRequest.GetLastErrorString();  // XAPI에러의 이유를 가져옴 (Linux에서 --> PlatformRequest 개체를 못찾을 경우 사용)

        try
        {
            // No ReceiveData call is made, so this error string reflects only the state after the
            // request object was created.
            OutPlatformData.AddVariable("ErrorCode", XapiRequestError);
            OutPlatformData.AddVariable("ErrorMsg", "Success");

            // 추가 output 데이터 셋 정의                        
            OutDataSet.Name = "output";   // 쓰기나 읽기를 할때 이 데이터 셋의 name으로 요청 및 받기를 해라는 뜻이다.                  

            OutDataSet.AddColumn("col0", "STRING", 256);   
            OutDataSet.AddColumn("col1", "STRING", 256);
            
            // The bounds 0 to 10 inclusive produce eleven rows.
            for (int k_out = 0; k_out <= 10; k_out++)  // 11 row 추가할 것임
            { 
                // SetValue below uses k_out as the row index, which works because NewRow appends
                // rows in the same order starting at 0.
                OutDataSet.NewRow();  // 입력되는 row를 생성 (항상 이부분을 통해서 생성해야 한다) 그렇지 않으면 에러
                for (int m_out = 0; m_out <= OutDataSet.GetColumnCount() - 1; m_out++)  // outdataset 컬럼의 수만큼 순회 
                {
                    // Every column in a row gets the same value, for example row 3 gets TEST_3 in
                    // both col0 and col1.
                    OutDataSet.SetValue(k_out, m_out, "TEST_" + k_out); 
                }
            }

            // output 데이터셋을 output platformdata에 추가하는 과정이다
            OutPlatformData.AddDataset(OutDataSet); 

         }
        catch (Exception e1)
        {
            OutPlatformData.AddVariable("ErrorCode", "-999");
            OutPlatformData.AddVariable("ErrorMsg", e1.Message);
        }        

        // The reply is sent whether or not the try succeeded, so the client always gets an error
        // code.
        XapiResponse.SetData(OutPlatformData);
        XapiResponse.SendData();
    }
}
