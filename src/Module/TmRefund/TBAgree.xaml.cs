/*
 * Popup content that agrees to an exchange request for an order, sending the typed message, and
 * closes its window on success. Isagree is what a caller reads after the window closes; it stays
 * false when the request fails or the window is closed another way.
 */
using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.UControl;

namespace ZENNOBEX.Module.TmRefund
{
    /// <summary>
    /// TBAgree.xaml 的交互逻辑：同意天猫换货申请
    /// </summary>
    public partial class TBAgree : UserControl
    {
        private PopupWindow pop;
        private string orderid;
        public bool Isagree { get; set; }
        public string Refundid { get; set; }

        public TBAgree(PopupWindow pop, string orderid, string refundid)
        {
            InitializeComponent();
            this.pop = pop;
            this.orderid = orderid;
            Refundid = refundid;
        }

        private void btnAgree_Click(object sender, RoutedEventArgs e)
        {
            string err = "";
            // Refundid is parsed as a long; the call is synchronous and returns its failure text
            // through err.
            if (App.Controller.Client.TbExchangeAgree(App.Controller.UserToken, orderid, App.Controller.OperatorID, App.Controller.LoginName, txtMsg.Text, long.Parse(Refundid), out err))
            {
                Isagree = true;
                pop.Close();
            }
            else
            {
                MessageBox.Show(err);
            }
        }
    }
}
