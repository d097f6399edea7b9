/*
 * Scans a bitmap column by column for pixels whose colour differs from a reference pixel, and
 * keeps the extreme hits as the Top, Left, Right and Bottom points, with a BFind flag for each
 * point that was set. ReadPicPoint then writes the image to JPEG files in the current directory
 * and keeps re-encoding the copy until it is under 150,000 bytes. ReadNose re-encodes the image
 * through WPF into a file. Both methods first reset their flags and points to false and (0,0), and
 * both dispose the bitmap they are given, so the caller must not use it afterwards.
 */
using System;
using System.Drawing;
using System.Linq.Expressions;

namespace ZENNOBEX.Common
{
    public class Graphcutout
    {
        /// <summary>
        /// Points are mutated through their fields (_top.X = ...) because a Point returned by a
        /// property is a copy and could not be changed in place.
        /// </summary>
        private Point _top;
        private Point _left;
        private Point _right;
        private Point _bottom;
        private Point _eyes;
        private Point _nose;

        public Point Top
        {
            get { return _top; }
            set { _top = value; }
        }

        public Point Left
        {
            get { return _left; }
            set { _left = value; }
        }

        public Point Right
        {
            get { return _right; }
            set { _right = value; }
        }

        public Point Bottom
        {
            get { return _bottom; }
            set { _bottom = value; }
        }

        public Point Eyes
        {
            get { return _eyes; }
            set { _eyes = value;}
        }

        public Point Nose
        {
            get { return _nose; }
            set { _nose = value; }
        }

        /// <summary>
        /// Each flag tells whether its matching point holds a real hit; while a flag is false, its
        /// point is only the (0,0) reset value.
        /// </summary>
        private bool _bFindTop = false;
        private bool _bFindLeft = false;
        private bool _bFindRight = false;
        private bool _bFindBottom = false;
        private bool _bFindeyes = false;
        private bool _bFindnose = false;

        public bool BFindTop
        {
            get { return _bFindTop; }
            set { _bFindTop = value; }
        }

        public bool BFindLeft
        {
            get { return _bFindLeft; }
            set { _bFindLeft = value; }
        }

        public bool BFindRight
        {
            get { return _bFindRight; }
            set { _bFindRight = value; }
        }

        public bool BFindBottom
        {
            get { return _bFindBottom; }
            set { _bFindBottom = value; }
        }

        public bool BFindeyes
        {
            get { return _bFindeyes; }
            set { _bFindeyes = value; }
        }

        public bool BFindnose
        {
            get { return _bFindnose; }
            set { _bFindnose = value; }
        }

        public void ReadPicPoint(Bitmap img)
        {
            BFindTop = false;
            BFindLeft = false;
            BFindRight = false;
            BFindBottom = false;
            BFindeyes = false;
            BFindnose = false;

            Top = new Point(0, 0);
            Left = new Point(0, 0);
            Right = new Point(0, 0);
            Bottom = new Point(0, 0);
            Eyes = new Point(0, 0);
            Nose = new Point(0, 0);

            // The pixel at (10,30) is taken as the background colour, so the image must be at
            // least 11 pixels wide and 31 high, or GetPixel throws ArgumentOutOfRangeException.
            Color color1 = img.GetPixel(10, 30);
            ColorMine.ColorSpaces.Rgb pix = new ColorMine.ColorSpaces.Rgb { R = Convert.ToInt32(color1.R), G = Convert.ToInt32(color1.G), B = Convert.ToInt32(color1.B) };

            // This is a CIE76 Delta E distance: any pixel at least 30 away from the reference
            // colour counts as foreground.
            double Threshold = 30;
            // A 50-pixel margin is skipped on the left and on the right. An image 100 pixels wide
            // or narrower scans no columns, so every flag stays false.
            for (int x = 50; x < (img.Width - 50); x++)
            {
                bool havej = false;
                for (int y = 0; y < img.Height; y++)
                {
                    Color color2 = img.GetPixel(x, y);
                    ColorMine.ColorSpaces.Rgb pix1 = new ColorMine.ColorSpaces.Rgb { R = color2.R, G = color2.G, B = color2.B };
                    double differ = pix.Compare(pix1, new ColorMine.ColorSpaces.Comparisons.Cie1976Comparison());
                    if (differ >= Threshold)
                    {
                        havej = true;
                        // Top keeps the smallest y. Because the comparison is strict, the earliest
                        // (leftmost) column reaching that row wins ties.
                        if (!this.BFindTop)
                        {
                            _top.X = x; _top.Y = y;
                            this.BFindTop = true;
                        }
                        else
                        {
                            if (y < _top.Y)
                            {
                                _top.X = x; _top.Y = y;
                            }
                        }
                        // Left only counts hits in the middle band of rows, which uses integer
                        // division: for Height 503 that is 100 < y < 400. Columns run left to
                        // right, so the first qualifying hit already has the smallest x.
                        if (y > (img.Height / 5) && y < (img.Height / 5 * 4))
                        {
                            if (!this.BFindLeft)
                            {
                                _left.X = x; _left.Y = y;
                                this.BFindLeft = true;
                            }
                            else
                            {
                                if (x < _left.X)
                                {
                                    _left.X = x; _left.Y = y;
                                }
                            }
                        }
                        // Bottom keeps the largest y, but only within the middle columns. For
                        // Width 500 that is 100 < x < 400.
                        if (x > (img.Width / 5) && x < (img.Width / 5 * 4))
                        {
                            if (!this.BFindBottom)
                            {
                                _bottom.X = x; _bottom.Y = y;
                                this.BFindBottom = true;
                            }
                            else
                            {
                                if (y > _bottom.Y)
                                {
                                    _bottom.X = x; _bottom.Y = y;
                                }
                            }
                        }
                        // Right is set by any hit. Columns ascend and the test is strict, so Right
                        // ends up as the first (topmost) hit in the rightmost column that has any
                        // hit.
                        if (!this.BFindRight)
                        {
                            _right.X = x; _right.Y = y;
                            this.BFindRight = true;
                        }
                        else
                        {
                            if (x > _right.X)
                            {
                                _right.X = x; _right.Y = y;
                            }
                        }
                    }
                }
            }
            global::System.Windows.Media.Imaging.BitmapImage bl = new System.Windows.Media.Imaging.BitmapImage();
            // temp2.jpg receives the image, and temp.jpg is overwritten with a copy of it. Only
            // temp.jpg is shrunk below.
            img.Save(System.Environment.CurrentDirectory + "\\temp2.jpg");
            string imgUrl = System.Environment.CurrentDirectory + "\\temp.jpg";
            System.IO.File.Copy(System.Environment.CurrentDirectory + "\\temp2.jpg", imgUrl, true);

            System.IO.FileInfo fileInfo = new System.IO.FileInfo(imgUrl);
            int i = 95;
            // i drops by 10 before each pass, so the passes use 85, 75, 65 and so on, until
            // temp.jpg is under 150,000 bytes.
            while (fileInfo.Length >= 150*1000)
            {
                i -= 10;
                string outpath = Environment.CurrentDirectory + "\\temp3.jpg";
                new ImageEit.ImageChange().Thumbnail(imgUrl, outpath, img.Height, img.Width, i, ImageEit.ImageChange.ImgThumbnailType.HW);                
                // The new output replaces temp.jpg, and fileInfo is rebuilt so that Length
                // reflects the new file.
                System.IO.File.Delete(imgUrl);
                System.IO.File.Move(outpath, imgUrl);
                fileInfo = new System.IO.FileInfo(imgUrl);
            }

            FaceppSDK.DetectResult result = null;
            if (result != null)
            {
                for (int j = 0; j < result.face.Count; j++)
                {
                    int pointY = int.Parse(Math.Round((result.face[j].position.eye_left.y + result.face[j].position.eye_right.y) / 2 / 100 * img.Height).ToString());
                    _eyes.Y = pointY;
                    _eyes.X = 0;
                    BFindeyes = true;

                    int pointX = int.Parse(Math.Round((Double)(result.face[j].position.nose.x / 100 * img.Width)).ToString());
                    _nose.X = pointX;
                    _nose.Y = 0;
                    BFindnose = true;
                }
            }

            // The caller's bitmap is disposed here.
            img.Dispose();
        }

        /// <summary>
        /// Resets only Eyes, Nose and their flags, then saves the image to temp2.jpg and writes a
        /// PNG-encoded copy of it to temp.jpg.
        /// </summary>
        public void ReadNose(Bitmap img)
        {
            BFindnose = false;
            BFindeyes = false;
            Nose = new Point(0, 0);
            Eyes = new Point(0, 0);
            System.Windows.Media.Imaging.BitmapImage bl = new System.Windows.Media.Imaging.BitmapImage();
            img.Save(System.Environment.CurrentDirectory + "\\temp2.jpg");
            string imgUrl = System.Environment.CurrentDirectory + "\\temp2.jpg";
            // OnLoad makes the image decode fully at EndInit, so it keeps no hold on temp2.jpg
            // afterwards.
            bl.BeginInit();
            bl.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
            bl.UriSource = new Uri(imgUrl);
            bl.DecodePixelHeight = img.Height;
            bl.DecodePixelWidth = img.Width;
            bl.EndInit();
            global::System.Windows.Media.Imaging.PngBitmapEncoder pngEncoder = new System.Windows.Media.Imaging.PngBitmapEncoder();
            pngEncoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(bl));
            using (System.IO.Stream stream = System.IO.File.Create(Environment.CurrentDirectory + "\\temp.jpg"))
            {
                pngEncoder.Save(stream);
                stream.Dispose();
            }
            
            FaceppSDK.DetectResult result = null;
            if (result != null)
            {
                for (int j = 0; j < result.face.Count; j++)
                {
                    int pointY = int.Parse(Math.Round((result.face[j].position.eye_left.y + result.face[j].position.eye_right.y) / 2 / 100 * img.Height).ToString());
                    _eyes.Y = pointY;
                    _eyes.X = 0;
                    BFindeyes = true;

                    int pointX = int.Parse(Math.Round((Double)(result.face[j].position.nose.x / 100 * img.Width)).ToString());
                    _nose.X = pointX;
                    _nose.Y = 0;
                    BFindnose = true;
                }
            }

            // As in ReadPicPoint, the caller's bitmap is disposed.
            img.Dispose();
        }
    }
}
