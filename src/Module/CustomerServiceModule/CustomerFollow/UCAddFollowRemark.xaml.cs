/*
 * Popup content that saves one free-text remark to a follow case and then closes its host window.
 */
using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;

namespace ZENNOBEX.Module.CustomerServiceModule.CustomerFollow
{
    /// <summary>
    /// UCAddFollowRemark.xaml 的交互逻辑
    /// </summary>
    public partial class UCAddFollowRemark : UserControl
    {
        private PopupWindow pop;
        private FollowSearchResult fs;

        public UCAddFollowRemark(PopupWindow pop, FollowSearchResult fs)
        {
            InitializeComponent();
            this.pop = pop;
            this.fs = fs;
        }

        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            pop.SetStartProcessing();
            await App.Controller.Client.UpdateFollowRemarkAsync(fs.BrandID, fs.MarketID, fs.FollowID, txtRemark.Text);
            pop.SetStopProcessing();
            // Any non-null value tells CustomerView to reload its remark list.
            pop.ReturnObject = 0;
            pop.Close();
        }
    }
}
