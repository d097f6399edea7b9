using System.IO;
using System.Runtime.Serialization;
using Xunit;
using ZENNOBEX.EOService;

namespace ZENNOBEX.Tests
{
    public class StyleTests
    {
        [Fact]
        public void CustomSizeRowKeepsItsKeysThroughTheContract()
        {
            var row = new CustomSize { StyleID = "01074546001", ColorID = "07", ColorName = "Red", SizeID = "M", Detail = new[] { new SizeSpecific { Name = "Chest", ValueStr = "50" } } };
            var ser = new DataContractSerializer(typeof(CustomSize[]));
            var ms = new MemoryStream();
            ser.WriteObject(ms, new[] { row });
            ms.Position = 0;
            CustomSize back = ((CustomSize[])ser.ReadObject(ms))[0];
            Assert.Equal("01074546001", back.StyleID);
            Assert.Equal("07", back.ColorID);
            Assert.Equal("M", back.SizeID);
            Assert.Equal("50", back.Detail[0].ValueStr);
        }
    }
}
