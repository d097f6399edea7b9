/*
 * Checks the SOAP request the WCF client sends for login by serving one HTTP exchange from a local
 * HttpListener. A background task records the request body and SOAPAction header, then answers
 * with a login result shaped after the request. The test awaits that task and asserts only on what
 * it recorded.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;
using ZENNOBEX.EOService;

namespace ZENNOBEX.Tests
{
    public class EOServiceClientTests
    {
        [Fact]
        public async Task LoginAsyncSendsTheLoginActionWithTheUser()
        {
            // Port 0 makes the system choose a free port; the TcpListener is stopped at once so
            // HttpListener can listen on that same port.
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            int port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            string url = "http://127.0.0.1:" + port + "/EOService.svc/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            string requestBody = null, action = null;
            var server = Task.Run(() =>
            {
                // GetContext blocks until the first request arrives, so the server answers exactly
                // one call and then its task ends.
                var ctx = listener.GetContext();
                using (var r = new StreamReader(ctx.Request.InputStream)) requestBody = r.ReadToEnd();
                action = ctx.Request.Headers["SOAPAction"];
                // The reply's wrappers follow the request's ("login"; Mono, which has no Task
                // operations, names it after the method, "loginAsync", and never completes the Task).
                string op = Regex.Match(requestBody, "<s:Body><(\\w+)").Groups[1].Value;
                byte[] bytes = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" +
                    "<" + op + "Response xmlns=\"http://tempuri.org/\"><" + op + "Result xmlns:a=\"http://schemas.datacontract.org/2004/07/EOEntity\">" +
                    "<a:IsLogin>true</a:IsLogin><a:Name>amy</a:Name></" + op + "Result></" + op + "Response></s:Body></s:Envelope>");
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            });
            try
            {
                var client = new EOServiceClient(new BasicHttpBinding(), new EndpointAddress(url));
                // The returned Task is not awaited; the assertions need only the request the
                // server captured.
                var login = client.loginAsync("GIO\\amy", "secret", Guid.Empty);
                await server;
                // BasicHttpBinding sends SOAP 1.1, where the action travels in quotes in the
                // SOAPAction header.
                Assert.Equal("\"http://tempuri.org/IEOService/login\"", action);
                Assert.Contains("<username>GIO\\amy</username><pwd>secret</pwd>", requestBody);
            }
            finally
            {
                listener.Close();
            }
        }
    }
}
