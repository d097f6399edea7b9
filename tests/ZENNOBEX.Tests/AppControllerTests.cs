using Xunit;
using ZENNOBEX.Common;

namespace ZENNOBEX.Tests
{
    public class AppControllerTests
    {
        [Fact]
        public void DecodeMobileKeyIsMd5OfInputThenSalt()
        {
            // The key OrderUC sends to GetDecodeMobile: MD5("secret" + "YOUR_SALT_HERE"); salt first would give 8abb0904….
            Assert.Equal("635192755be0f9b35f7c11d0e6cd7513", new AppController().CalcDescodeMD5("secret"));
        }
    }
}
