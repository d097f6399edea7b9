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
    public class PromotionTests
    {
        // EditPackage fills its style groups, match rules and shops from the campaign the service returns.
        [Fact]
        public async Task CampaignReplyCarriesGroupsStylesAndShops()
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
                bool actionOk = ctx.Request.Headers["SOAPAction"] == "\"http://tempuri.org/IEOService/GetCampaignByID\"";
                string reply = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" +
                    "<GetCampaignByIDResponse xmlns=\"http://tempuri.org/\"><GetCampaignByIDResult xmlns:a=\"http://schemas.datacontract.org/2004/07/EOEntity\">" +
                    "<a:CalcType>4</a:CalcType><a:CampaignID>PAK1</a:CampaignID><a:Cancel>N</a:Cancel><a:Id>PAK1</a:Id><a:Name>Two for one</a:Name>" +
                    "<a:Package><a:Visibility>Y</a:Visibility></a:Package>" +
                    "<a:Promotion><a:FromDate>2020-01-02T10:00:00</a:FromDate><a:PromotionDetails><a:PromotionDetail>" +
                    "<a:MatchAmount>0</a:MatchAmount><a:MatchQty>2</a:MatchQty><a:MatchType>O</a:MatchType>" +
                    "<a:Styles><a:Style><a:Id>AB123456789</a:Id></a:Style></a:Styles>" +
                    "<a:UpdateDiscount>50</a:UpdateDiscount><a:UpdatePrice>0</a:UpdatePrice>" +
                    "</a:PromotionDetail></a:PromotionDetails><a:ToDate>2020-02-02T10:00:00</a:ToDate></a:Promotion>" +
                    "<a:Shops><a:Shop><a:Id>S01</a:Id></a:Shop></a:Shops>" +
                    "</GetCampaignByIDResult></GetCampaignByIDResponse></s:Body></s:Envelope>";
                byte[] bytes = Encoding.UTF8.GetBytes(actionOk ? reply : "wrong action");
                ctx.Response.StatusCode = actionOk ? 200 : 400;
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            });
            try
            {
                var client = new EOServiceClient(new BasicHttpBinding(), new EndpointAddress(url));
                // Same wire call as EditPackage's GetCampaignByIDAsync; Mono's WCF expects a different reply wrapper for Task methods.
                Campaign c = client.GetCampaignByID("CN", "PAK1", 1, Guid.Empty);
                PromotionDetail d = c.Promotion.PromotionDetails[0];
                Assert.Equal("AB123456789", d.Styles[0].Id);
                Assert.Equal(2, d.MatchQty);
                Assert.Equal("O", d.MatchType);
                Assert.Equal(50m, d.UpdateDiscount);
                Assert.Equal(new DateTime(2020, 2, 2, 10, 0, 0), c.Promotion.ToDate);
                Assert.Equal("S01", c.Shops[0].Id);
                Assert.Equal("Y", c.Package.Visibility);
                Assert.Equal(4, c.CalcType);
                await server;
                Assert.Contains("<campaignID>PAK1</campaignID>", requestBody);
            }
            finally
            {
                listener.Close();
            }
        }
    }
}
