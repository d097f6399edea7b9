/*
 * Shows the photos of one auto-cut batch for review, lets the user recut a single photo, and then
 * commits the whole batch to the service. The constructor stores the shell and the batch head, and
 * bind points the PhotosDS view at the head's OriginalPhotos and fills the title. A photo button
 * carries that photo's ParamString as CommandParameter. Find maps it back to the photo, a modal
 * shell hosts PhotosProcess, and a changed customguid is sent to PhotoRecutUpdate before the
 * photo's URL and key are rewritten in place. Saving calls PhotoCutSaveAsync with the head's
 * PhotoFrameID and returns to the previous page on success.
 */
using System;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ZENNOBEX.UControl;
using ZENNOBEX.Module.MainFileModule.CheckStyleProblem;
using ZENNOBEX.Common;
using ZENNOBEX.EOService;

namespace ZENNOBEX.Module.MainFileModule.Model
{
    /// <summary>
    /// Interaction logic for AutoCutPreview.xaml
    /// </summary>
    public partial class AutoCutPreview : Page
    {
        private MainShell mainshell;
        private string PhotoID = "";
        private ModelPhotos[] Photos;
        CollectionViewSource PhotosDS;
        private AutoCutPhotos _head;
        public AutoCutPreview(MainShell _mainshell, AutoCutPhotos head)
        {
            InitializeComponent();
            // Subscribing to the hosting shell's Closed event forces a garbage collection when
            // that shell closes.
            _mainshell.Closed += _mainshell_Closed;
            mainshell = _mainshell;
            PhotoID = head.PhotoFrameID;
            _head = head;
            bind();
        }

        void _mainshell_Closed(object sender, EventArgs e)
        {
            GC.Collect();
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            Photos = null;
            // Detaching the view source before going back drops the binding's reference to the
            // batch's photo list.
            PhotosDS.Source = null;
            mainshell.GoBack(sender, e);
        }

        void bind()
        {
            GC.Collect();
            // FindResource throws if no resource named PhotosDS is reachable from this page.
            PhotosDS = (CollectionViewSource)FindResource("PhotosDS");
            PhotosDS.Source = _head.OriginalPhotos;
            laTitle.Text = "切图结果预览(" + _head.Typename + "  " + _head.User + "  " + _head.Createtime + ")";
            progressIndicator.Visibility = System.Windows.Visibility.Hidden;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Button b = (Button)sender;
            String guid = b.CommandParameter.ToString();
            EOService.Photos p = Find(guid);
            if (p != null)
            {
                // A separate shell shown with ShowDialog blocks here until the recut dialog
                // closes, so customguid is read only after the user has finished.
                MainShell mainshell = new MainShell("");
                // The process page receives the batch type, the photo's cut type and its current
                // key, joined with '|'.
                string paramstring = _head.Type + "|" + p.CutType + "|" + p.ParamString;
                PhotosProcess photosprocess = new PhotosProcess(mainshell, p.FileString, paramstring);
                mainshell.NavigatePage(photosprocess, "");
                mainshell.ShowDialog();
                // An unchanged key, compared case-insensitively, means no new cut, so the service
                // is not called; Guid.Parse throws if ParamString is not a GUID.
                if (p.ParamString.ToUpper() != photosprocess.customguid.ToString().ToUpper())
                {
                    bool result = App.Controller.Client.PhotoRecutUpdate(Guid.Parse(p.ParamString), photosprocess.customguid, App.Controller.UserToken);
                    if (result)
                    {
                        // The URL embeds the old key, so this Replace must run before ParamString
                        // is overwritten; afterwards the image URL and later Find lookups both use
                        // the new key.
                        p.PhotoUrl = p.PhotoUrl.Replace(p.ParamString, photosprocess.customguid.ToString());
                        p.ParamString = photosprocess.customguid.ToString();
                    }
                    else
                    {
                        MessageBox.Show("重切保存失败,请重新切");
                    }
                }
            }
        }

        private EOService.Photos Find(string key)
        {
            EOService.Photos r = null;
            // Linear, case-insensitive search that returns the first photo whose ParamString
            // matches, or null when none does.
            foreach (EOService.Photos p in _head.OriginalPhotos)
            {
                if (p.ParamString.ToUpper() == key.ToUpper())
                {
                    r = p;
                    break;
                }
            }
            return r;
        }

        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("确认保存?", "", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                // The indicator belongs to the shell, and finally hides it on success and on
                // failure, including after the return in the catch block.
                mainshell.progressIndicator.Visibility = Visibility.Visible;
                try
                {
                    await App.Controller.Client.PhotoCutSaveAsync(Guid.Parse(_head.PhotoFrameID), App.Controller.UserToken);
                }
                catch (Exception)
                {
                    MessageBox.Show("保存失败");
                    return;
                }
                finally
                {
                    mainshell.progressIndicator.Visibility = Visibility.Hidden;
                }
                // This is reached only when the save call did not throw.
                MessageBox.Show("保存成功");
                this.mainshell.GoBack(sender, e);
            }
        }
    }
}
