using System.IO;
using System.Runtime.Serialization;
using System.Text;
using Xunit;
using ZENNOBEX.EOService;

namespace ZENNOBEX.Tests
{
    public class ChatTests
    {
        static T Read<T>(string xml)
        {
            using (var s = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
                return (T)new DataContractSerializer(typeof(T)).ReadObject(s);
        }

        [Fact]
        public void WaitingCustomersAreReadByOpenID()
        {
            var receives = Read<WebChat_Receive[]>("<ArrayOfWebChat_Receive xmlns=\"http://schemas.datacontract.org/2004/07/EOEntity\">" +
                "<WebChat_Receive><OpenID>o-1</OpenID></WebChat_Receive><WebChat_Receive><OpenID>o-2</OpenID></WebChat_Receive></ArrayOfWebChat_Receive>");
            Assert.Equal("o-1,o-2", string.Join(",", System.Array.ConvertAll(receives, r => r.OpenID)));
        }

        [Fact]
        public void ExpressCompanyIsReadWithItsName()
        {
            var companies = Read<ExpressCompany[]>("<ArrayOfExpressCompany xmlns=\"http://schemas.datacontract.org/2004/07/EOEntity\">" +
                "<ExpressCompany><Name>顺丰速运</Name></ExpressCompany></ArrayOfExpressCompany>");
            Assert.Equal("顺丰速运", companies[0].Name);
        }
    }
}
