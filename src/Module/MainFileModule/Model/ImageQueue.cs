/*
 * Loads remote images on one background thread and hands resized results to the UI thread. Queue
 * adds an image control and its URL to a shared queue under a lock and signals an AutoResetEvent.
 * The static constructor starts the worker, which takes items one at a time, downloads http URLs,
 * scales them to 200 by 300 pixels and freezes the result. It then raises onComplate through the
 * image control's Dispatcher, so subscribers get the control, the URL and the bitmap on that
 * control's thread.
 */
using ZENNOBEX.Common;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ZENNOBEX.Module.MainFileModule.Model
{
    //图片加载类，主要为了控制图片加载
    class ImageQueue
    {

        public delegate void ComplateDelegate(Image i, String s, BitmapImage b);
        public static event ComplateDelegate onComplate;

        static AutoResetEvent autoEvent;
        static Queue<Info> Stacks = new Queue<Info>();

        
        static ImageQueue()
        {
            // Created signaled, so the worker's first WaitOne returns at once.
            autoEvent = new AutoResetEvent(true);
            Thread thread = new Thread(DownloadImage);
            thread.IsBackground = true;
            thread.Start();
        }
        private static void DownloadImage()
        {
            while (true)
            {
                Info info = null;
                // The lock covers only the dequeue; downloading happens outside it, so Queue
                // callers are not blocked during a download.
                lock (Stacks)
                {
                    if (Stacks.Count > 0)
                    {
                        info = Stacks.Dequeue();
                    }
                }
                if (info != null)
                {
                    BitmapImage imgsource = null;

                    try
                    {
                        Uri uri = new Uri(info.url);

                        // Only the http scheme is loaded; any other scheme yields no bitmap and no
                        // event. An invalid or relative URL makes the Uri constructor throw, which
                        // the catch handles.
                        if ("http".Equals(uri.Scheme, StringComparison.CurrentCultureIgnoreCase))
                        {
                            System.Net.WebClient x = new System.Net.WebClient();
                            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(x.DownloadData(uri)))
                            {
                                System.Drawing.Bitmap pbmp = new System.Drawing.Bitmap(ms);
                                // The source is stretched to a fixed 200 by 300 regardless of its
                                // aspect ratio.
                                System.Drawing.Bitmap resizebmp = new System.Drawing.Bitmap(200,300);
                                System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(resizebmp);
                                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                g.DrawImage(pbmp, new System.Drawing.Rectangle(0, 0, 200, 300), new System.Drawing.Rectangle(0, 0, pbmp.Width, pbmp.Height), System.Drawing.GraphicsUnit.Pixel);
                                g.Dispose();
                                imgsource = new BitmapImage();
                                imgsource = ImageHelper.BitmapToBitmapImage(resizebmp);
                            }
                        }
                        if (imgsource != null)
                        {
                            // Freezing lets a bitmap created on this worker thread be used on the
                            // UI thread.
                            if (imgsource.CanFreeze) imgsource.Freeze();
                            info.image.Dispatcher.BeginInvoke(new Action<Info, BitmapImage>((Info i, BitmapImage bmp) =>
                            {
                                if (onComplate != null)
                                {
                                    onComplate(i.image, i.url, bmp);
                                }
                            }), info, imgsource);
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure is shown from the worker thread, and continue skips the wait
                        // so the loop goes straight to the next item.
                        MessageBox.Show(e.Message);
                        continue;
                    }
                }

                // The worker waits only when the queue is empty; a Set from Queue with no waiter
                // leaves the event signaled, so an item added between this check and WaitOne still
                // wakes the worker.
                if (Stacks.Count > 0)
                {
                    continue;
                }
                else
                    autoEvent.WaitOne();
            }
        }
        public static void Queue(Image img, string url)
        {
            // Null or empty URLs are ignored and never queued.
            if (string.IsNullOrEmpty(url)) return;
            lock (Stacks)
            {
                Stacks.Enqueue(new Info() { url = url, image = img });
                autoEvent.Set();
            }
        }
        class Info
        {
            public Image image { get; set; }
            public string url { get; set; }
        }
    }
}
