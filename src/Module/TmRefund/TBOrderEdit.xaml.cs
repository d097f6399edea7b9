/*
 * Popup content that replaces the order number linked to an exchange record. After the window
 * closes, Isedit tells whether the change was saved, and Orderid then holds the new number. On
 * failure or cancel, both keep their earlier values.
 */
using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.UControl;

namespace ZENNOBEX.Module.TmRefund
{
    /// <summary>
    /// TBOrderEdit.xaml 的交互逻辑：修改天猫换货对应的订单号
    /// </summary>
    public partial class TBOrderEdit : UserControl
    {
        private PopupWindow pop;
        private string tbid;
        public bool Isedit { get; set; }
        public string Orderid { get; set; }

        public TBOrderEdit(string orderid, string tbid, PopupWindow pop)
        {
            InitializeComponent();
            Orderid = orderid;
            this.tbid = tbid;
            this.pop = pop;
            labOld.Content = "原订单号：" + orderid;
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            string neworderid = txtOrderid.Text.Trim();
            // Input of only spaces counts as empty, and the trimmed value is what gets sent.
            if (string.IsNullOrEmpty(neworderid))
            {
                MessageBox.Show("订单号不能为空");
            }
            else if (App.Controller.Client.UpdateTbReturnOrderInfo_editOrderId(App.Controller.UserToken, Orderid, tbid, neworderid, App.Controller.OperatorID))
            {
                // Orderid is replaced only after the service has accepted the old number together
                // with tbid.
                Orderid = neworderid;
                Isedit = true;
                pop.Close();
            }
            else
            {
                MessageBox.Show("保存失败");
            }
        }
    }
}
