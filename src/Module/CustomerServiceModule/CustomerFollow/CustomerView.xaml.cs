/*
 * Shows one follow case, lets the operator change its type and status, and lists its remarks. The
 * combo boxes get their choices in the constructor and their selection on Loaded. Saving and
 * adding a remark both end by reloading the remark grid from the service.
 */
using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;

namespace ZENNOBEX.Module.CustomerServiceModule.CustomerFollow
{
    /// <summary>
    /// CustomerView.xaml 的交互逻辑: one follow case, its type and status, and its remarks.
    /// </summary>
    public partial class CustomerView : UserControl
    {
        private MainShell _mainShell;
        private FollowSearchResult _fs;

        public CustomerView(MainShell shell, FollowSearchResult fs, FollowType[] fts, FollowStatus[] fss)
        {
            InitializeComponent();
            _mainShell = shell;
            _fs = fs;
            cbType.ItemsSource = fts;
            cbStatus.ItemsSource = fss;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            tbFollowID.Text = _fs.FollowID;
            // SelectedValue is matched through the combo box's value path, so these bits select an
            // item only if they equal a value in the passed arrays.
            cbType.SelectedValue = _fs.TypeBit;
            cbStatus.SelectedValue = _fs.StatusBit;
            GetFollowDetail();
        }

        private async void GetFollowDetail()
        {
            _mainShell.SetStartProcessing();
            dgFollowRemarks.ItemsSource = await App.Controller.Client.GetFollowDetailByIDAsync(_fs.FollowID);
            _mainShell.SetStopProcessing();
        }

        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // A selected value that is not held as a string is sent as null.
            await App.Controller.Client.UpdateFollowStatusAsync(_fs.BrandID, _fs.MarketID, _fs.FollowID, cbStatus.SelectedValue as string, cbType.SelectedValue as string, App.Controller.LoginName);
            GetFollowDetail();
        }

        private void btnAddRemark_Click(object sender, RoutedEventArgs e)
        {
            PopupWindow popRemark = new PopupWindow();
            popRemark.SetContent(new UCAddFollowRemark(popRemark, _fs), (string)Application.Current.FindResource("followAddRemark"));
            popRemark.ShowDialog();
            // UCAddFollowRemark sets ReturnObject only after it saves a remark, so this reloads
            // only when ReturnObject is non-null.
            if (popRemark.ReturnObject != null) GetFollowDetail();
        }
    }
}
