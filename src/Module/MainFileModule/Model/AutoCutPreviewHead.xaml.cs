/*
 * Lists the auto-cut batches waiting for review and opens the preview page for a chosen batch.
 * Page_Loaded and the refresh button both call bind, which fetches the list with
 * GetPhotosWaitCutListAsync and assigns it to the JobServicesDataDS view source. A batch button's
 * CommandParameter carries its PhotoFrameID. Find maps that ID back to the fetched batch, and only
 * batches whose Stat is "Y" navigate to AutoCutPreview on the same shell.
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
    /// AutoCutPreviewHead.xaml 的交互逻辑
    /// </summary>
    public partial class AutoCutPreviewHead : Page
    {
        private MainShell _shell;
        public AutoCutPreviewHead(MainShell mainshell)
        {
            _shell = mainshell;
            _shell.Closed += _mainshell_Closed;
            InitializeComponent();

        }

        void _mainshell_Closed(object sender, EventArgs e)
        {
            GC.Collect();
        }

        private AutoCutPhotos[] _jobServiceItems;
        private CollectionViewSource JobServicesDataDS;
        public async void bind()
        {
            // The title is hidden and the progress indicator shown while loading; finally restores
            // both whether or not the fetch succeeds.
            progressIndicator.Visibility = Visibility.Visible;
            laTitle.Visibility = System.Windows.Visibility.Hidden;
            try
            {
                // If the await throws, _jobServiceItems and the view keep the previous list, so a
                // failed refresh leaves the old rows on screen.
                _jobServiceItems = await App.Controller.Client.GetPhotosWaitCutListAsync(App.Controller.UserToken);
                JobServicesDataDS = (this.FindResource("JobServicesDataDS") as CollectionViewSource);
                JobServicesDataDS.Source = _jobServiceItems;
            }
            catch (CommunicationException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (TimeoutException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                laTitle.Visibility = System.Windows.Visibility.Visible;
                progressIndicator.Visibility = System.Windows.Visibility.Hidden;
            }
        }

        private AutoCutPhotos Find(string key)
        {
            AutoCutPhotos r = null;
            // This relies on _jobServiceItems from a completed bind; the match ignores case and
            // returns the first hit, or null when none matches.
            foreach (AutoCutPhotos p in _jobServiceItems)
            {
                if (p.PhotoFrameID.ToUpper() == key.ToUpper())
                {
                    r = p;
                    break;
                }
            }
            return r;
        }

        private void btnService_Click(object sender, RoutedEventArgs e)
        {
            Button b = (Button)sender;
            String guid = b.CommandParameter.ToString();
            AutoCutPhotos parm = Find(guid);
            // Batches with any other Stat value do nothing when clicked.
            if (parm != null && parm.Stat == "Y")
            {
                AutoCutPreview p = new AutoCutPreview(_shell, parm);
                _shell.NavigatePage2(p, UriKind.Relative);
            }
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            _shell.GoBack(sender, e);
        }



        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            bind();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            bind();
        }
    }
}
