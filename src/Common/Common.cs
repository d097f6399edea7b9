/*
 * Static WPF client helpers with one piece of shared state: the merged language dictionary, which
 * LoadLanguageFile replaces on each call. The other methods are independent. They search the
 * visual tree for elements by name, convert images between files, byte arrays, System.Drawing
 * images and Image controls, map photo URLs onto file-share paths, and read an Excel sheet into a
 * DataTable. The file readers throw when a file is absent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ZENNOBEX.Common
{
    public static class Common
    {
        /// <summary>
        /// Holds the dictionary added last, so the next call can remove exactly that one and only
        /// one language stays merged.
        /// </summary>
        static ResourceDictionary _langDictionary;

        //切换语言资源
        public static void LoadLanguageFile(string languagefileName)
        {
            ResourceDictionary dict = new ResourceDictionary();
            // Setting Source loads the file at once, so a bad path throws before the current
            // language is removed.
            dict.Source = new Uri(languagefileName, UriKind.Relative);
            if (_langDictionary != null)
                Application.Current.Resources.MergedDictionaries.Remove(_langDictionary);
            Application.Current.Resources.MergedDictionaries.Add(dict);
            _langDictionary = dict;
        }

        //按名称查找第一个子控件
        public static T GetChildObject<T>(this DependencyObject obj, string name) where T : FrameworkElement
        {
            // Searches depth first, checking each child before its descendants, and returns the
            // first match. Name comparison is exact and case-sensitive, and null comes back when
            // nothing matches.
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(obj, i);
                if (child is T match && match.Name == name)
                    return match;
                T grandChild = GetChildObject<T>(child, name);
                if (grandChild != null)
                    return grandChild;
            }
            return null;
        }

        //按名称查找所有子控件
        public static List<T> GetChildObjects<T>(DependencyObject obj, string name) where T : FrameworkElement
        {
            List<T> childList = new List<T>();
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(obj, i);
                if (child is T match && match.Name == name)
                    childList.Add(match);
                // Matches nested inside other matches are also collected, in depth-first order.
                childList.AddRange(GetChildObjects<T>(child, name));
            }
            return childList;
        }

        public static byte[] ImagePathTobyteArray(string path)
        {
            return File.ReadAllBytes(path);
        }

        //映射后的路径不存在时读原路径
        public static byte[] ImagePathTobyteArrayNew(string path, string sourcePath)
        {
            // If neither path exists, ReadAllBytes throws FileNotFoundException for the source
            // path.
            return ImagePathTobyteArray(File.Exists(path) ? path : sourcePath);
        }

        public static System.Drawing.Image ByteArrayToImage(byte[] bytes)
        {
            // The stream is not disposed because a System.Drawing image keeps reading from its
            // stream for as long as the image lives.
            return System.Drawing.Image.FromStream(new MemoryStream(bytes));
        }

        public static byte[] ImageToByteArray(System.Drawing.Image image)
        {
            MemoryStream ms = new MemoryStream();
            image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            return ms.ToArray();
        }

        //取Image控件显示的图片
        public static System.Drawing.Image BufferFromImageII(System.Windows.Controls.Image image)
        {
            JpegBitmapEncoder encoder = new JpegBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create((BitmapSource)image.Source));
            MemoryStream ms = new MemoryStream();
            encoder.Save(ms);
            return System.Drawing.Image.FromStream(ms);
        }

        public static int ImagePathWidth(string path)
        {
            using (System.Drawing.Image img = System.Drawing.Image.FromFile(path))
                return img.Width;
        }

        public static int ImagePathHeight(string path)
        {
            using (System.Drawing.Image img = System.Drawing.Image.FromFile(path))
                return img.Height;
        }

        //M图视角 1~14 为 A~N
        public static string genViewID(int num)
        {
            // For example, 3 gives 'A'+2, "C"; 0 and 15 fall outside 1 to 14 and come back as "0"
            // and "15".
            return num >= 1 && num <= 14 ? ((char)('A' + num - 1)).ToString() : num.ToString();
        }

        //水印文件 size 0:底部 1:主水印
        public static string getDomainWater(string styleID, int size)
        {
            return SealPhotoMerge.waterMarkFile(styleID, size);
        }

        //productphoto 图片对应 photosource 原图
        public static string getOriginalPhotoFilename(string photoURL, string styleID)
        {
            // With no '/', LastIndexOf gives -1, so the whole URL is the name. For example,
            // "a/b/123_1.jpg" with styleID "S9" yields the share folder followed by S9\123.JPG.
            string name = photoURL.Substring(photoURL.LastIndexOf('/') + 1);
            return @"\\photoserver.example\photosource\" + styleID + @"\" + name.Split('_')[0] + ".JPG";
        }

        //网址转为图片服务器上的文件名
        public static string ReplaceLocalImageFileName(string url)
        {
            // The host prefix is swapped before slashes are flipped, because flipping first would
            // stop the prefix from matching.
            return url.Replace("http://images.shopfront.example/", @"\\photoserver.example\").Replace("/", @"\");
        }

        //读取Excel工作表（第一行也作数据行）
        public static DataTable ReadExcelToTable(string path, string sheetName)
        {
            // HDR=NO makes the provider name the columns F1, F2 and so on and keep the first row
            // as data; IMEX=1 reads mixed-type columns as text.
            string strConn = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + path + ";Extended Properties='Excel 12.0;HDR=NO;IMEX=1';";
            using (OleDbConnection conn = new OleDbConnection(strConn))
            {
                conn.Open();
                if (string.IsNullOrEmpty(sheetName))
                    sheetName = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" }).Rows[0]["TABLE_NAME"].ToString();
                DataTable dt = new DataTable();
                new OleDbDataAdapter("select * from [" + sheetName + "]", conn).Fill(dt);
                return dt;
            }
        }
    }
}
