/*
 * Reads and writes string values by key in a small XML file whose root is config, matching keys
 * regardless of letter case. Reads return an empty string for a missing key, and GetValueByKey
 * also does so for a missing file. SaveValueByKey updates the first matching entry or appends one,
 * creating the file if needed, then rewrites the whole file.
 */
using System.IO;
using System.Xml;

namespace ZENNOBEX.Common
{
    //读写 <config><add key="" value=""/></config> 格式的配置文件
    public static class XmlConverter
    {
        public static string GetXmlValue(string path, string key)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            XmlElement xe = Find(doc, key);
            return xe == null ? string.Empty : xe.GetAttribute("value");
        }

        public static string GetValueByKey(string path, string key)
        {
            return File.Exists(path) ? GetXmlValue(path, key) : string.Empty;
        }

        public static void SaveValueByKey(string path, string key, string value)
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(path))
                doc.Load(path);
            else
                doc.AppendChild(doc.CreateElement("config"));
            XmlElement xe = Find(doc, key);
            if (xe == null)
            {
                xe = doc.CreateElement("add");
                xe.SetAttribute("key", key);
                doc.DocumentElement.AppendChild(xe);
            }
            xe.SetAttribute("value", value);
            doc.Save(path);
        }

        static XmlElement Find(XmlDocument doc, string key)
        {
            foreach (XmlNode xn in doc.SelectSingleNode("config").ChildNodes)
            {
                XmlElement xe = xn as XmlElement;
                // Non-element nodes such as comments are skipped. A root not named config makes
                // SelectSingleNode return null, and the loop then throws.
                if (xe != null && xe.GetAttribute("key").ToUpper() == key.ToUpper())
                    return xe;
            }
            return null;
        }
    }
}
