/*
 * String extension helpers that take either end of a string or test whether it parses as a number.
 */
namespace Tiger.Common
{
    public static class SystemFunction
    {
        //左边 length 个字符
        public static string Left(this string str, int length)
        {
            return str.Length <= length ? str : str.Substring(0, length);
        }

        //右边 length 个字符
        public static string Right(this string str, int length)
        {
            // A length at or beyond the string's length returns it whole; "abcdef".Right(2) is
            // "ef".
            return str.Length <= length ? str : str.Substring(str.Length - length);
        }

        public static bool IsNumeric(this string str)
        {
            double d;
            return double.TryParse(str, out d);
        }
    }
}
