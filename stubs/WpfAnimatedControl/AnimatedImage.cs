// Stand-in for WpfAnimatedControl's AnimatedImage (WpfAnimatedControl is not served by any package
// registry here): a WPF Image that plays the frames of an animated GIF given as a GDI+ Bitmap,
// each for the delay the GIF gives it.
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace WpfAnimatedControl
{
    public class AnimatedImage : Image
    {
        private readonly List<BitmapSource> _frames = new List<BitmapSource>();
        private readonly List<TimeSpan> _delays = new List<TimeSpan>();
        private readonly DispatcherTimer _timer = new DispatcherTimer();
        private int _current;

        public AnimatedImage()
        {
            _timer.Tick += (s, e) => Show((_current + 1) % _frames.Count);
        }

        public void LoadSmile(System.Drawing.Bitmap bitmap)
        {
            _timer.Stop();
            _frames.Clear();
            _delays.Clear();
            var time = new FrameDimension(bitmap.FrameDimensionsList[0]);
            int count = bitmap.GetFrameCount(time);
            // PropertyTagFrameDelay (0x5100): one 4-byte delay per frame, in hundredths of a second.
            byte[] delays = Array.IndexOf(bitmap.PropertyIdList, 0x5100) >= 0 ? bitmap.GetPropertyItem(0x5100).Value : null;
            for (int i = 0; i < count; i++)
            {
                bitmap.SelectActiveFrame(time, i);
                var stream = new MemoryStream();
                bitmap.Save(stream, ImageFormat.Png);
                stream.Position = 0;
                _frames.Add(BitmapFrame.Create(stream, BitmapCreateOptions.None, BitmapCacheOption.OnLoad));
                int delay = delays != null && delays.Length >= 4 * (i + 1) ? BitConverter.ToInt32(delays, 4 * i) : 0;
                // Browsers show a delay under 2/100 s as 1/10 s.
                _delays.Add(TimeSpan.FromMilliseconds(delay < 2 ? 100 : delay * 10));
            }
            Show(0);
            if (_frames.Count > 1)
                _timer.Start();
        }

        private void Show(int index)
        {
            _current = index;
            Source = _frames[index];
            _timer.Interval = _delays[index];
        }
    }
}
