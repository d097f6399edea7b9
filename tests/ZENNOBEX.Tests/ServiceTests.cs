using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using Xunit;
using ZENNOBEX.EOService;

namespace ZENNOBEX.Tests
{
    public class ServiceTests
    {
        // One-shot SOAP host: checks the action, answers with the given body, and hands back the request.
        static async Task<string> Serve(string action, string replyBody, Action<EOServiceClient> call)
        {
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            int port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            string url = "http://127.0.0.1:" + port + "/EOService.svc/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            string requestBody = null;
            var server = Task.Run(() =>
            {
                var ctx = listener.GetContext();
                using (var r = new StreamReader(ctx.Request.InputStream)) requestBody = r.ReadToEnd();
                bool actionOk = ctx.Request.Headers["SOAPAction"] == "\"http://tempuri.org/IEOService/" + action + "\"";
                byte[] bytes = Encoding.UTF8.GetBytes(actionOk ? "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + replyBody + "</s:Body></s:Envelope>" : "wrong action");
                ctx.Response.StatusCode = actionOk ? 200 : 400;
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            });
            try
            {
                call(new EOServiceClient(new BasicHttpBinding(), new EndpointAddress(url)));
                await server;
                return requestBody;
            }
            finally
            {
                listener.Close();
            }
        }

        [Fact]
        public async Task CallSummaryReadsPurposeTagIdsAsNumbers()
        {
            PurposeTag[] tags = null;
            await Serve("CallGetPurposeTagMaster",
                "<CallGetPurposeTagMasterResponse xmlns=\"http://tempuri.org/\"><CallGetPurposeTagMasterResult xmlns:a=\"http://schemas.datacontract.org/2004/07/EOEntity\">" +
                "<a:PurposeTag><a:TagID>7</a:TagID><a:TagName>退货</a:TagName></a:PurposeTag></CallGetPurposeTagMasterResult></CallGetPurposeTagMasterResponse>",
                c => tags = c.CallGetPurposeTagMaster(Guid.Empty));
            Assert.Equal(7, tags[0].TagID);
            Assert.Equal("退货", tags[0].TagName);
        }

        [Fact]
        public async Task FollowRemarkIsSentForTheCase()
        {
            string request = await Serve("UpdateFollowRemark", "<UpdateFollowRemarkResponse xmlns=\"http://tempuri.org/\"/>",
                c => c.UpdateFollowRemark("GIO", "CN", "F001", "called back"));
            Assert.Contains("<followID>F001</followID>", request);
            Assert.Contains("<remark>called back</remark>", request);
        }
    }
}
