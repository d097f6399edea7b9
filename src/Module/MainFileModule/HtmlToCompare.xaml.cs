/*
 * Shows a stored source image next to HTML fetched from a web service for one site, style and
 * colour, and lets the user regenerate that HTML. Loading or refreshing the page calls bind, which
 * reads the image file if it exists and renders the returned HTML in the browser control. Saving
 * asks the photo service to rebuild the page, for the VIP site only, and then binds again. While
 * the page is loaded it hooks the shell's Closing event, so closing the shell steps its frame back
 * instead.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Drawing;
using System.IO;
using FaceppSDK;
using ZENNOBEX.htmlService;

namespace ZENNOBEX.Module.MainFileModule
{
    public partial class HtmlToCompare : Page
    {
        /// <summary>
        /// Keys passed to both services; _siteID also chooses the branch in procepp.
        /// </summary>
        private string _siteID;
        private string _styleID;
        private string _colorID;
        /// <summary>
        /// Path of the local image shown beside the HTML; it may not exist.
        /// </summary>
        private string _sourceFileName;
        private MainShell _mainShell;

        public HtmlToCompare()
        {
            InitializeComponent();
        }
        public HtmlToCompare(MainShell shell, string siteID, string styleID, string colorID, string sourceFileName)
        {
            InitializeComponent();
            _mainShell = shell;
            _siteID = siteID;
            _styleID = styleID;
            _colorID = colorID;
            _sourceFileName = sourceFileName;
            _mainShell.Closing += new System.ComponentModel.CancelEventHandler(_mainShell_Closing);
            this.Loaded += (s, args) =>
            {
                // Removing before adding means returning to the page leaves exactly one
                // subscription; Unloaded removes it so a page no longer shown does not intercept
                // closing.
                _mainShell.Closing -= new System.ComponentModel.CancelEventHandler(_mainShell_Closing);
                _mainShell.Closing += new System.ComponentModel.CancelEventHandler(_mainShell_Closing);
            };
            this.Unloaded += (s, args) => _mainShell.Closing -= new System.ComponentModel.CancelEventHandler(_mainShell_Closing);
        }
        private void _mainShell_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Exact type comparison, so a derived page type would skip the back navigation.
            if (this.GetType() == typeof(HtmlToCompare))
            {
                if (_mainShell.mainFrame != null && _mainShell.mainFrame.CanGoBack)
                {
                    _mainShell.mainFrame.GoBack();
                    // Cancelling keeps the shell open; when the frame cannot go back, the close
                    // goes ahead.
                    e.Cancel = true;
                }
            }
        }
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            bind(0);
        }
        private void bind(int typeID)
        {
 
            // A missing file only skips the preview image; both branches fetch and show the HTML.
            if (File.Exists(_sourceFileName))
            {
                byte[] bytes = Common.Common.ImagePathTobyteArray(_sourceFileName);
                // Turns the path into bytes, then an Image, then a Bitmap, then a BitmapImage that
                // WPF can display.
                BitmapImage bit = Common.ImageHelper.BitmapToBitmapImage(new Bitmap(Common.Common.ByteArrayToImage(bytes)));
                img1.Source = bit;
                WSSoapClient server = new WSSoapClient();
                String html = server.GetHtml(_siteID, _styleID, _colorID);
                // Wraps the fragment in a minimal document declaring UTF-8 so non-ASCII text in it
                // renders correctly.
                string str = "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>" + html + "</body></html>"; 
                web.NavigateToString(str.ToString());
                web.Width = 750;
                web.Height = 750;
            }
            else
            { 
                WSSoapClient server = new WSSoapClient();
                String html = server.GetHtml(_siteID, _styleID, _colorID);
                string str = "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>" + html + "</body></html>"; 
                web.NavigateToString(str.ToString());

                web.Width = 750;
                web.Height = 750;
            }
            // Ids are joined with no separator, e.g. style "S1" and colour "05" give "S105".
            labTitle.Content = _styleID + _colorID;
        }
         
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            bind(0);
        }
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            procepp();
        }
        private void procepp()
        {
            switch (_siteID)
            {
                case "VIP":
                    EOPhotoService.EOPhotoServiceClient service = new EOPhotoService.EOPhotoServiceClient();
                    // Synchronous call; bind(0) then reloads the HTML so the regenerated page is
                    // shown before the success message.
                    service.ProcePPbyVip(_siteID, _styleID, _colorID, 1);
                    bind(0);
                    MessageBox.Show("VIP内页生成成功");
                    break;
                // Any other site id only shows a message and calls no service.
                default:
                    MessageBox.Show("请选择正确Site");
                    break;
            }
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            _mainShell.GoBack(sender,e);
        }
    }
}
