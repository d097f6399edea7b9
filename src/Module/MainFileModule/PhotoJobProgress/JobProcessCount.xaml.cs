/*
 * Shows the photos being processed for a set of job files inside a popup. When the control loads,
 * it marks the popup as processing, asks the service client for the photos of those files, and
 * binds them to the PhotosData view source. The processing state is cleared whether the call
 * succeeds or fails.
 */
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;
using EOEntity;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace ZENNOBEX.Module.MainFileModule.PhotoJobProgress
{
    public partial class JobProcessCount : UserControl
    {
        private PopupWindow _popup;
        private string[] _files;
        private Photos[] _photos;

        public JobProcessCount(PopupWindow popup, string[] files)
        {
            InitializeComponent();

            _popup = popup;
            _files = files;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            Bind();
        }

        private async void Bind()
        {
            _popup.SetStartProcessing();

            var photosDS = this.FindResource("PhotosData") as CollectionViewSource;
            try
            {
                _photos = await App.Controller.Client.GetProcessPhotosAsync(_files);
                photosDS.Source = _photos;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                // The failure path stops the popup's processing state itself, because it returns
                // before the final call below.
                _popup.SetStopProcessing();
                return;
            }

            _popup.SetStopProcessing();
        }
    }
}
