/*
 * Popup content that records the courier and tracking number for one exchange line. Loaded shows
 * the line's Newskun and fills the company list from the service. Submitting validates both inputs
 * and sends the shipment. On success it sets SubmitDone and closes the window, and TBSendGoods
 * reads SubmitDone in its Closing handler.
 */
using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;

namespace ZENNOBEX.Module.TmRefund
{
    /// <summary>
    /// TBSendGoodsDetail.xaml 的交互逻辑：天猫换货确认发货（填写快递）
    /// </summary>
    public partial class TBSendGoodsDetail : UserControl
    {
        private PopupWindow pop;
        public ZENNOBEX.EOService.TmRefund tmrefund;
        public bool SubmitDone { get; set; }

        public TBSendGoodsDetail(ZENNOBEX.EOService.TmRefund tmrefund, PopupWindow pop)
        {
            InitializeComponent();
            this.tmrefund = tmrefund;
            this.pop = pop;
        }

        private async void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            labSkun.Content = tmrefund.Newskun;
            cmbCompany.ItemsSource = await App.Controller.Client.GetTbExpressCompanyAsync();
        }

        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            ExpressCompany company = cmbCompany.SelectedItem as ExpressCompany;
            // A tracking number of only spaces counts as empty, and the trimmed value is what gets
            // sent.
            if (company == null || string.IsNullOrEmpty(txtLogisticsNo.Text.Trim()))
            {
                MessageBox.Show("请选择快递公司并填写快递单号");
                return;
            }
            string err = "";
            // The company is sent by its Name, and tmrefund.Refundid is parsed as a long.
            if (App.Controller.Client.TbExchangeConsigngoods(App.Controller.UserToken, tmrefund.Orderid, App.Controller.OperatorID, App.Controller.LoginName, long.Parse(tmrefund.Refundid), txtLogisticsNo.Text.Trim(), company.Name, out err))
            {
                SubmitDone = true;
                pop.Close();
            }
            else
            {
                MessageBox.Show(err);
            }
        }
    }
}
