/*
 * Serializes any object into XML text with XmlSerializer. Because StringWriter reports UTF-16, the
 * declaration written says utf-16.
 */
using System.IO;
using System.Xml.Serialization;

namespace EOEntity
{
    public static class XmlUtil
    {
        //对象序列化为 XML 字符串
        public static string SerializeToXmlString<T>(T obj)
        {
            using (StringWriter sw = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(sw, obj);
                return sw.ToString();
            }
        }
    }
}
