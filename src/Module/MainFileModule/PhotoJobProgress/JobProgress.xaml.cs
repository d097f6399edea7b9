/*
 * Page that lists a service's photo jobs, split into processing and waiting groups, together with
 * the service's photo processing logs. Bind runs on load and on refresh: it fetches jobs and logs
 * with the user's token, fills three view sources and hides the progress indicator. If either call
 * throws, it shows the message and leaves the earlier bindings as they were. The folder button
 * finds the job whose Style matches its command parameter and opens a modal popup that lists that
 * job's files through JobProcessCount.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;

using ZENNOBEX.EOService;
using ZENNOBEX.UControl;
using EOEntity;

namespace ZENNOBEX.Module.MainFileModule.PhotoJobProgress
{
    /// <summary>
    /// JobProgress.xaml 的互動邏輯
    /// </summary>
    public partial class JobProgress : Page
    {
        MainShell _shell;
        string _serviceName;
        Job[][] _Jobs;
        List<Job> _jobLst;
        PhotoLogs[] _photoLogs;
        public JobProgress(MainShell shell, string serviceName)
        {
            InitializeComponent();

            _shell = shell;
            _serviceName = serviceName;
            _jobLst = new List<Job>();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            Bind();
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            _shell.GoBack(sender, e);
        }

        private async void Bind()
        {
            progressIndicator.Visibility = Visibility.Visible;
            var ProcessingJobDataDS = this.FindResource("ProcessingJobDataDS") as CollectionViewSource;
            var WaitingJobDataDS = this.FindResource("WaitingJobDataDS") as CollectionViewSource;
            var PhotoLogDS = this.FindResource("PhotoLogDS") as CollectionViewSource;

            try
            {
                // Index 0 of the result is read as the processing jobs and index 1 as the waiting
                // jobs; the bindings and the panel visibility below rely on that order.
                _Jobs = await App.Controller.Client.GetPhotoJobsAsync(_serviceName,App.Controller.UserToken);
                _photoLogs = await App.Controller.Client.GetPhotoProcressLogAsync(_serviceName,App.Controller.UserToken);
            }
            catch (Exception ex)
            {
                progressIndicator.Visibility = Visibility.Hidden;
                MessageBox.Show(ex.Message);
                return;
            }
          
            // _jobLst is rebuilt on each Bind, processing jobs first, so the folder button
            // searches only the latest jobs.
            _jobLst.Clear();
            _jobLst.AddRange(_Jobs[0]);
            _jobLst.AddRange(_Jobs[1]);

            PhotoLogDS.Source = _photoLogs;

            // The processing panel is collapsed when there are no processing jobs and shown otherwise.
            if (_Jobs[0].Length == 0)
            {
                ProcessingPanel.Visibility = Visibility.Collapsed;
            }
            else
            {
                ProcessingPanel.Visibility = Visibility.Visible;
            }

            ProcessingJobDataDS.Source = _Jobs[0];
            WaitingJobDataDS.Source = _Jobs[1];
            progressIndicator.Visibility = Visibility.Hidden;
        }

        private void btnfolder_Click(object sender, RoutedEventArgs e)
        {
            // The first job whose Style equals the parameter is used; if none matches, jobLogFiles
            // stays empty and the popup title shows a count of 0.
            string processingJobResource = (((Button)sender).CommandParameter).ToString();
            string[] jobLogFiles = new string[] { };
            //查詢該 resource 在jobs 裏的檔案集合
            foreach (Job job in _jobLst)
            {
                if (job.Style.Equals(processingJobResource))
                {
                    jobLogFiles = job.Files;
                    break;
                }
            }

            PopupWindow popup = new PopupWindow();
            JobProcessCount count = new JobProcessCount(popup, jobLogFiles);
            popup.SetContent(count, processingJobResource + "(待处理文件数:" + jobLogFiles.Length + ")");
            popup.ShowDialog();
        }

        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            Bind();
        }
    }

   
}
