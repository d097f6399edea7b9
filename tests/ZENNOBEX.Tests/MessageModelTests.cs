/*
 * Checks that MessageModel serializes NickName and WXOpenID under the JSON keys "nick" and
 * "openid", and that FromWhere survives a round trip.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using ZENNOBEX.Module.WebChat;

namespace ZENNOBEX.Tests
{
    public class MessageModelTests
    {
        [Fact]
        public void ChatMessageTravelsUnderItsShortKeys()
        {
            var json = JsonConvert.SerializeObject(new MessageModel { NickName = "amy", WXOpenID = "o-1", FromWhere = "WEIXIN" });
            var keys = JObject.Parse(json);
            Assert.Equal("amy", (string)keys["nick"]);
            Assert.Equal("o-1", (string)keys["openid"]);

            var back = JsonConvert.DeserializeObject<MessageModel>(json);
            Assert.Equal("WEIXIN", back.FromWhere);
        }
    }
}
