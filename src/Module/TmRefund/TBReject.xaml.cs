/*
 * Popup content that refuses either an exchange request or the returned goods, depending on type,
 * using a numeric reason ID and a message. Only the type GoodsReject takes the refuse-goods call;
 * any other value refuses the request itself. Isreject reports success to whoever reads it after
 * the window closes.
 */
using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.UControl;

namespace ZENNOBEX.Module.TmRefund
{
    /// <summary>
    /// TBReject.xaml 的交互逻辑：ApplyReject 拒绝换货申请，GoodsReject 拒绝收货
    /// </summary>
    public partial class TBReject : UserControl
    {
        private PopupWindow pop;
        private string orderid;
        private string type;
        public bool Isreject { get; set; }
        public string Refundid { get; set; }

        public TBReject(PopupWindow pop, string orderid, string refundid, string type)
        {
            InitializeComponent();
            this.pop = pop;
            this.orderid = orderid;
            Refundid = refundid;
            this.type = type;
        }

        /// <summary>
        /// This overload leaves orderid unset; the GoodsReject call is the one that does not send
        /// orderid.
        /// </summary>
        public TBReject(PopupWindow pop, string refundid, string type)
        {
            InitializeComponent();
            this.pop = pop;
            Refundid = refundid;
            this.type = type;
        }

        private void btnReject_Click(object sender, RoutedEventArgs e)
        {
            long reasonId;
            // The reason ID must be a whole number that fits a long: " 12 " parses after trimming,
            // while "abc" stops here with a prompt.
            if (!long.TryParse(txtReasonId.Text.Trim(), out reasonId))
            {
                MessageBox.Show("请输入拒绝原因ID");
                return;
            }
            string err = "";
            // Both branches parse Refundid as a long and return their failure text through err.
            bool result = type == "GoodsReject"
                ? App.Controller.Client.TbExchangeReturngoodsRefuse(long.Parse(Refundid), reasonId, txtMsg.Text, out err)
                : App.Controller.Client.TbExchangeResfuse(App.Controller.UserToken, orderid, App.Controller.OperatorID, App.Controller.LoginName, txtMsg.Text, long.Parse(Refundid), reasonId, out err);
            if (result)
            {
                Isreject = true;
                pop.Close();
            }
            else
            {
                MessageBox.Show(err);
            }
        }
    }
}
