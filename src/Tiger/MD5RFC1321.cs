/*
 * Hashes a string's UTF-8 bytes with MD5 and returns the digest as 32 lowercase hex characters.
 */
using System.Security.Cryptography;
using System.Text;

namespace Tiger.Common
{
    public static class MD5RFC1321
    {
        //字符串的 MD5（小写十六进制）
        public static string MDString(string str)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(str)))
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
