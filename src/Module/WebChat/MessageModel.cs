using Newtonsoft.Json;

namespace ZENNOBEX.Module.WebChat
{
    /// <summary>
    /// One chat message exchanged as JSON, with short property keys set by JsonProperty.
    /// </summary>
    public class MessageModel
    {
        /// <summary>
		/// 专卖店Uuid
		/// </summary>
        [JsonProperty("mkgid")]
        public string MarketGroup { get; set; }

		/// <summary>
		/// EO系统中的客户表Uuid
		/// </summary>
        [JsonProperty("eoid")]
        public string EOClientID { get; set; }

        /// <summary>
        ///  微信openid
        /// </summary>
        [JsonProperty("openid")]
        public string WXOpenID { get; set; }

        /// <summary>
        /// Serialized under the short key "nick"; the JSON key, not the property name, must match
        /// the other side.
        /// </summary>
        [JsonProperty("nick")]
        public string NickName { get; set; }

        /// <summary>
		/// 来源 KEFU WEIXIN MAYI
		/// </summary>
        [JsonProperty("fr")]
        public string FromWhere { get; set; }

        /// <summary>
        /// 去向 KEFU WEIXIN MAYI
        /// </summary>
        [JsonProperty("to")]
        public string ToWhere { get; set; }


        /// <summary>
        /// 文本内容
        /// </summary>
        [JsonProperty("msg")]
        public string Message { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        [JsonProperty("type")]
        public string MessageType { get; set; }

        /// <summary>
        /// 发言时间
        /// </summary>
        [JsonProperty("msgtime")]
        public string MessageTime { get; set; }

        /// <summary>
        /// Excluded from the JSON, so it is never sent or read in a message and exists only
        /// locally.
        /// </summary>
        [JsonIgnore]
        public string SendById { get; set; }
    }

    /// <summary>
    /// Whether messages from one customer, by OpenID, have been read.
    /// </summary>
    public class MissMsg
    {
        public string OpenID { get; set; }
        public bool Read { get; set; }
    }
}
