/*
 * Loads an image file, stretches it onto a new bitmap of the given height and width with
 * high-quality bicubic scaling, then saves the bitmap as a JPEG at the given quality.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;

namespace ImageEit
{
    public class ImageChange
    {
        public enum ImgThumbnailType
        {
            HW //指定高宽
        }

        //按指定高宽和 JPEG 质量重新生成图片
        public void Thumbnail(string sFile, string dFile, int height, int width, int quality, ImgThumbnailType type)
        {
            using (Image src = Image.FromFile(sFile))
            using (Bitmap bmp = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(src, 0, 0, width, height);
                }
                EncoderParameters ep = new EncoderParameters(1);
                ep.Param[0] = new EncoderParameter(Encoder.Quality, quality);
                // First throws if no registered encoder matches the JPEG format.
                bmp.Save(dFile, ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid), ep);
            }
        }
    }
}
