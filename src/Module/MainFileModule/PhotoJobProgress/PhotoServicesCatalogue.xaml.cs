/*
 * A WPF page that shows the signed-in user's photo job services and opens the progress view for a
 * chosen job. When the page loads, it fetches the services with the user token and binds them to
 * the JobServicesDataDS collection view, showing the shell's progress indicator while it waits.
 * Each service button carries its job number, which the click handler passes to a new JobProgress
 * page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Animation;
using System.Security.Cryptography;
using ZENNOBEX.Common;
using EOEntity;
using Newtonsoft.Json.Linq;
using System.IO.Compression;

namespace ZENNOBEX.Module.MainFileModule.PhotoJobProgress
{
    /// <summary>
    /// PhotoServicesCatalogue.xaml 的交互逻辑
    /// </summary>
    public partial class PhotoServicesCatalogue : System.Windows.Controls.Page
    {
        ///----------------------------------------------------
        /// <summary>
        /// 宣告。
        /// </summary>
        private MainShell _shell;
        /// <summary>
        /// Holds the last fetched array and stays unchanged if a later fetch fails.
        /// </summary>
        private ZENNOBEX.EOService.JobService[] _jobServiceItems;

        EOPhotoService.EOPhotoServiceClient epClient = new EOPhotoService.EOPhotoServiceClient();

        public PhotoServicesCatalogue(MainShell mainshell)
        {
            _shell = mainshell;
            this.InitializeComponent();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            Bind();
        }

        /// <summary>
        /// Exceptions thrown after the await would escape an async void method, so the fetch and
        /// binding are wrapped here instead.
        /// </summary>
        private async void Bind()
        {
            _shell.progressIndicator.Visibility = Visibility.Visible;
            // Hidden until loading ends, so the title never shows over an unfilled list.
            laTitle.Visibility = Visibility.Hidden;

            CollectionViewSource JobServicesDataDS = FindResource("JobServicesDataDS") as CollectionViewSource;
            try
            {
            _jobServiceItems = await App.Controller.Client.GetPhotoJobServicesAsync(App.Controller.UserToken);
                        
            JobServicesDataDS.Source = _jobServiceItems;
            }
            catch (Exception)
            {
                // The list keeps its current items when the services cannot be loaded.
            }
            finally
            {
            // The title and indicator are switched back once the call has finished.
            laTitle.Visibility = Visibility.Visible;
            _shell.progressIndicator.Visibility = Visibility.Hidden;
            }
        }

        private void btnService_Click(object sender, RoutedEventArgs e)
        {
            // The button's CommandParameter must hold the job number as a string, since any other
            // type makes this cast throw.
            var jobNumber = (string)((Button)sender).CommandParameter;

            var page = new JobProgress(_shell, jobNumber);
            _shell.NavigatePage(page, "");
        }
    }
}
