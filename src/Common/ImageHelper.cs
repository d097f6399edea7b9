/*
 * Converts images between GDI+ Bitmap, WPF BitmapImage and byte arrays, usually through an
 * in-memory BMP or JPEG encoding, and loads images from a file path or from a URL. The composite
 * converters chain the byte-array converters.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Media.Imaging;
using System.IO;
using System.Net;

namespace ZENNOBEX.Common
{
    public class ImageHelper
    {
        public static byte[] BitmapToBytes(Bitmap bmp)
        {
            MemoryStream stream = new MemoryStream();
            bmp.Save(stream, ImageFormat.Bmp);
            // MemoryStream.ToArray still returns the buffer after the stream is closed, so closing
            // first is fine.
            stream.Close();
            return stream.ToArray();
        }

        public static Bitmap BytesToBitmap(byte[] bytes)
        {
            MemoryStream stream = new MemoryStream(bytes);
            Bitmap bmp = new Bitmap(stream);
            // GDI+ needs the source stream to stay open for the life of a Bitmap built from it, so
            // an independent copy is returned and the original is released.
            Bitmap copy = new Bitmap(bmp);
            bmp.Dispose();
            stream.Close();
            return copy;
        }

        /// <summary>
        /// StreamSource must be set, for example by BytesToBitmapImage, or stream.Position throws.
        /// Disposing the reader also closes that stream.
        /// </summary>
        public static byte[] BitmapImageToBtyes(BitmapImage bmp)
        {
            byte[] bytes = null;
            Stream stream = bmp.StreamSource;
            stream.Position = 0;
            using (BinaryReader br = new BinaryReader(stream))
            {
                bytes = br.ReadBytes((int)stream.Length);
            }
            return bytes;
        }

        public static BitmapImage BytesToBitmapImage(byte[] Bytes)
        {
            BitmapImage image = new BitmapImage();
            image.BeginInit();
            // The MemoryStream is left open as the image's StreamSource, because
            // BitmapImageToBtyes reads it back from there.
            image.StreamSource = new MemoryStream(Bytes);
            image.EndInit();
            return image;
        }

        public static Bitmap BitmapImageToBitmap(BitmapImage bmp)
        {
            return BytesToBitmap(BitmapImageToBtyes(bmp));
        }

        public static BitmapImage BitmapToBitmapImage(Bitmap bmp)
        {
            return BytesToBitmapImage(BitmapToBytes(bmp));
        }

        public static BitmapImage UrlToBitmapImage(string url)
        {
            Bitmap bmp = (Bitmap)Image.FromFile(url);
            MemoryStream stream = new MemoryStream();
            bmp.Save(stream, ImageFormat.Jpeg);
            bmp.Dispose();
            // ToArray still works on the disposed MemoryStream, which lets the bytes be handed on.
            stream.Dispose();
            return BytesToBitmapImage(stream.ToArray());
        }

        public static BitmapImage UrlToBitmapImage(string url, ImageFormat imageFm)
        {
            Bitmap bmp = (Bitmap)Image.FromFile(url);
            MemoryStream stream = new MemoryStream();
            bmp.Save(stream, imageFm);
            bmp.Dispose();
            stream.Dispose();
            return BytesToBitmapImage(stream.ToArray());
        }

        public static BitmapImage ImageUrlLoad(string url)
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                // HttpWebRequest.Timeout is in milliseconds, so 600 means 0.6 s. On any failure,
                // including a timeout, the method returns null.
                req.Timeout = 600;
                req.KeepAlive = true;
                using (WebResponse rep = req.GetResponse())
                {
                    Image img = Image.FromStream(rep.GetResponseStream());
                    Bitmap bitmap = (Bitmap)img;

                    return BitmapToBitmapImage(bitmap);
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
