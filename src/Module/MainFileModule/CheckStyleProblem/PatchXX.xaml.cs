/*
 * Applies two watermark images to each style in a list through the photo service and removes each
 * style that succeeds from the bound list. The constructor binds the style array to the
 * "styledate" CollectionViewSource resource. btnSave_Click calls Save on each style, and on
 * success refresh rebuilds the array without that style and binds it again. Styles that fail stay
 * listed, so saving again retries only those.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using ZENNOBEX.EOService;
using ZENNOBEX.EOPhotoService;
using ZENNOBEX.Common;
using Style = ZENNOBEX.EOService.Style;

namespace ZENNOBEX.Module.MainFileModule.CheckStyleProblem
{
    /// <summary>
    /// PatchXX.xaml 的交互逻辑
    /// </summary>
    public partial class PatchXX : UserControl
    {
        CheckStyleProblemMain _mainWindow;
        MainShell _mainShell;
        Style[] _styles;

        /// <summary>
        /// This parameterless constructor leaves _styles unset.
        /// </summary>
        public PatchXX()
        {
            InitializeComponent();
        }

        public PatchXX(Style[] style, CheckStyleProblemMain window,MainShell shell)
        {
            InitializeComponent();
            _styles = style;
            _mainShell = shell;
            CollectionViewSource styledata = this.FindResource("styledate") as CollectionViewSource;
            styledata.Source = style;
        }

        /// <summary>
        /// Returns false without calling the service when the first watermark path or the style's
        /// PhotoURL is empty, and also returns false when any call throws. Returns true only after
        /// both watermark calls complete. The two watermark images are looked up by style ID with
        /// selectors 1 and 0.
        /// </summary>
        private bool Save(Style processstyle)
        {
            bool result = false;
            string filePath = string.Empty;
            try
            {
                filePath = Common.Common.getOriginalPhotoFilename(processstyle.PhotoURL, processstyle.Id);
                string waterstr = Common.Common.getDomainWater(processstyle.Id, 1);
                string waterfoot = Common.Common.getDomainWater(processstyle.Id, 0);
                if (string.IsNullOrEmpty(waterstr))
                {
                    result = false;
                }
                else
                {
                    if (string.IsNullOrEmpty(waterstr))
                    {
                        result = false;
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(processstyle.PhotoURL))
                        {
                            result = false;
                        }
                        else
                        {
                            try
                            {
                                byte[] waterBytes = Common.Common.ImagePathTobyteArray(waterstr);
                                byte[] wwaterfootBytes = Common.Common.ImagePathTobyteArray(waterfoot);
                                EOPhotoServiceClient photo = new EOPhotoServiceClient();
                                try
                                {
                                    // The selector-0 image is sent first with index 0, then the
                                    // selector-1 image with index 1. On failure the client is
                                    // aborted rather than closed, and the exception is caught by
                                    // the outer handler.
                                    photo.PhotoAddWatermark(processstyle.Id, processstyle.DefaultColor, processstyle.PhotoURL, wwaterfootBytes, 0);
                                    photo.PhotoAddWatermark(processstyle.Id, processstyle.DefaultColor, processstyle.PhotoURL, waterBytes, 1);
                                    photo.Close();
                                }
                                catch
                                {
                                    photo.Abort();
                                    throw;
                                }
                                result = true;
                            }
                            catch
                            {
                                result = false;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            _mainShell.processRing.Visibility = Visibility.Visible;
            // The foreach walks the array it started with, so refresh replacing _styles during the
            // loop does not disturb it. With three styles where only the second fails, the list
            // ends up holding just the second.
            foreach (var item in _styles)
            {
                bool stat=Save(item);
                if (stat)
                {
                    refresh(item);
                }
            }
            MessageBox.Show("OK");
            _mainShell.processRing.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// List.Remove drops the first element that Equals matches. The source is then set to the
        /// new array, so the view shows the shorter list.
        /// </summary>
        private void refresh(Style movestyle)
        {
            CollectionViewSource styledata = this.FindResource("styledate") as CollectionViewSource;
            List<Style> list = _styles.ToList();
            list.Remove(movestyle);
            _styles = list.ToArray();
            styledata.Source = _styles;
        }
    }
}
