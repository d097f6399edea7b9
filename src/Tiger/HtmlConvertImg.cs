/*
 * Renders a web page into a bitmap and scales the result to a thumbnail. GetBitmap runs the
 * rendering on a dedicated STA thread, waits for it to finish, and returns the bitmap that thread
 * stored in _bitmap.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Tiger.Common
{
    //把网页渲染成图片；高度为 0 时取网页全高 / 按宽度等比
    public class HtmlConvertImg
    {
        string _url;
        int _browserWidth, _browserHeight, _thumbWidth, _thumbHeight;
        Bitmap _bitmap;

        public HtmlConvertImg(string url, int browserWidth, int browserHeight, int thumbWidth, int thumbHeight)
        {
            _url = url;
            _browserWidth = browserWidth;
            _browserHeight = browserHeight;
            _thumbWidth = thumbWidth;
            _thumbHeight = thumbHeight;
        }

        public Bitmap GetBitmap()
        {
            Thread t = new Thread(Render);
            // The WinForms WebBrowser control needs a single-threaded apartment, and Join blocks
            // the caller until rendering ends.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            return _bitmap;
        }

        void Render()
        {
            using (WebBrowser browser = new WebBrowser())
            {
                browser.ScrollBarsEnabled = false;
                browser.ScriptErrorsSuppressed = true;
                browser.Navigate(_url);
                // Pumps messages on this thread until the document reports Complete.
                while (browser.ReadyState != WebBrowserReadyState.Complete)
                    Application.DoEvents();
                // Any height of zero or less takes the page body's full scroll height.
                int height = _browserHeight > 0 ? _browserHeight : browser.Document.Body.ScrollRectangle.Height;
                browser.ClientSize = new Size(_browserWidth, height);
                Bitmap page = new Bitmap(_browserWidth, height);
                browser.DrawToBitmap(page, new Rectangle(0, 0, _browserWidth, height));
                // Without a thumbnail height the aspect ratio is kept: a 3000 px page at browser
                // width 1000 and thumb width 200 gives 3000*200/1000 = 600. Multiplying before
                // dividing keeps precision in integer math.
                int thumbHeight = _thumbHeight > 0 ? _thumbHeight : height * _thumbWidth / _browserWidth;
                _bitmap = new Bitmap(page, _thumbWidth, thumbHeight);
                page.Dispose();
            }
        }
    }
}
