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
    public class EOServiceClientTests
    {
        [Fact]
        public async Task LoginRoundTripReadsTheUser()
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
                bool actionOk = ctx.Request.Headers["SOAPAction"] == "\"http://tempuri.org/IEOService/login\"";
                string reply = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" +
                    "<loginResponse xmlns=\"http://tempuri.org/\"><loginResult xmlns:a=\"http://schemas.datacontract.org/2004/07/EOEntity\">" +
                    "<a:IsLogin>true</a:IsLogin><a:Loginmessage>welcome</a:Loginmessage><a:Name>amy</a:Name>" +
                    "<a:Role xmlns:b=\"http://schemas.microsoft.com/2003/10/Serialization/Arrays\"><b:string>ADMIN</b:string></a:Role>" +
                    "</loginResult></loginResponse></s:Body></s:Envelope>";
                byte[] bytes = Encoding.UTF8.GetBytes(actionOk ? reply : "wrong action");
                ctx.Response.StatusCode = actionOk ? 200 : 400;
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            });
            try
            {
                var client = new EOServiceClient(new BasicHttpBinding(), new EndpointAddress(url));
                User user = client.login("GIO\\amy", "secret", Guid.Empty);
                Assert.True(user.IsLogin);
                Assert.Equal("amy", user.Name);
                Assert.Equal("welcome", user.Loginmessage);
                Assert.Equal(new[] { "ADMIN" }, user.Role);
                await server;
                Assert.Contains("<username>GIO\\amy</username>", requestBody);
            }
            finally
            {
                listener.Close();
            }
        }
    }
}
