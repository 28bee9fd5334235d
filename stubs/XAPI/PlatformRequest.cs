// Stand-in for the native XAPI server's PlatformRequest object (ProgID XAPI.PlatformRequest):
// reads the current HTTP request's body, in PlatformData's XML, into a PlatformData. Members
// that no page calls throw NotSupportedException.
namespace XAPI
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Web;

    [ProgId("XAPI.PlatformRequest")]
    public class PlatformRequest : XAPILib.PlatformRequest
    {
        readonly PlatformData data = new PlatformData();
        string lastError = "";

        /// <summary>
        /// Returns 0 once the body is loaded; -1 for an empty body and -2 for one that is not
        /// PlatformData's XML, with the reason kept for GetLastErrorString.
        /// </summary>
        public int ReceiveData()
        {
            string body;
            using (var reader = new StreamReader(HttpContext.Current.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            if (body.Trim().Length == 0)
            {
                lastError = "The request has no body.";
                return -1;
            }
            try
            {
                data.LoadXML(body);
            }
            catch (Exception e)
            {
                lastError = "The request body is not PlatformData XML: " + e.Message;
                return -2;
            }
            return 0;
        }

        public XAPILib.PlatformData GetData() => data;
        public string GetLastErrorString() => lastError;

        public void OnStartPage(object piUnk) => throw new NotSupportedException();
        public void OnEndPage() => throw new NotSupportedException();
        public int GetErrorCode() => throw new NotSupportedException();
        public void SetContentType(XAPILib.xapiCONTENTTYPE newVal) => throw new NotSupportedException();
        public XAPILib.xapiCONTENTTYPE GetContentType() => throw new NotSupportedException();
        public void SetCompressType(XAPILib.xapiCOMPRESSTYPE newVal) => throw new NotSupportedException();
        public XAPILib.xapiCOMPRESSTYPE GetCompressType() => throw new NotSupportedException();
    }
}
