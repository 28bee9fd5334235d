// Stand-in for the native XAPI server's PlatformResponse object (ProgID XAPI.PlatformResponse):
// writes a PlatformData's XML as the whole body of the current HTTP reply. Members that no page
// calls throw NotSupportedException.
namespace XAPI
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Web;

    [ProgId("XAPI.PlatformResponse")]
    public class PlatformResponse : XAPILib.PlatformResponse
    {
        XAPILib.PlatformData data;

        public void SetData(XAPILib.PlatformData pdData) => data = pdData;

        public int SendData()
        {
            HttpResponse response = HttpContext.Current.Response;
            response.Clear();
            response.ContentType = "text/xml";
            response.ContentEncoding = Encoding.UTF8;
            response.Charset = "utf-8";
            response.Write(data.SaveXML());
            return 0;
        }

        public void OnStartPage(object piUnk) => throw new NotSupportedException();
        public void OnEndPage() => throw new NotSupportedException();
        public int GetErrorCode() => throw new NotSupportedException();
        public void SetContentType(XAPILib.xapiCONTENTTYPE newVal) => throw new NotSupportedException();
        public XAPILib.xapiCONTENTTYPE GetContentType() => throw new NotSupportedException();
        public void SetCompressType(XAPILib.xapiCOMPRESSTYPE newVal) => throw new NotSupportedException();
        public XAPILib.xapiCOMPRESSTYPE GetCompressType() => throw new NotSupportedException();
        public object GetContents() => throw new NotSupportedException();
        public int GetContentLength() => throw new NotSupportedException();
        public string GetContentString() => throw new NotSupportedException();
        public void GetLastErrorString(ref string sLasterror) => throw new NotSupportedException();
    }
}
