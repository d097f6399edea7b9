/*
 * Popup form for changing the old and new 15-character style codes on one exchange line. On
 * Loaded, Bind copies the constructor's strings into the labels and text boxes, then newBind
 * overwrites the same controls from the tmrefund line. btnEdit_Click checks both codes, looks each
 * up on the server by a 12-character id cut from it, and saves through UpdateTbReturnOrderInfo.
 * The caller reads IsEditSuccess once the popup closes.
 */
using System.Windows;
using System.Windows.Controls;



namespace ZENNOBEX.Module.TmRefund
{
    /// <summary>
    /// TmRefundEdit.xaml 的交互逻辑
    /// </summary>
    public partial class TmRefundEdit : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Becomes true only after the server update returns true, and is reset to false on every
        /// Loaded. TmailRefundDetail.Edit_Click reads it in the popup's Closing handler to decide
        /// whether to reload the detail list.
        /// </summary>
        private bool isEditSuccess;

        public bool IsEditSuccess
        {
            get { return isEditSuccess; }
            set { isEditSuccess = value; }
        }
        /// <summary>
        /// Set by the first constructor. Bind copies these strings into the same labels and text
        /// boxes that newBind fills from tmrefund.
        /// </summary>
        private string refundid;
        private string oldskun;
        private string newskun;
        private string newremark;
        private string oldremark;
        ZENNOBEX.UControl.PopupWindow pop;
        private ZENNOBEX.EOService.TmRefund tmrefund;

        private string orderid;
        private string tbid;

        public TmRefundEdit(string orderid, string tbid, string refundid, string oldskun, string newskun, string newremark, string oldremark, ZENNOBEX.UControl.PopupWindow pop)
        {
            InitializeComponent();
            this.oldskun = oldskun;
            this.newskun = newskun;
            this.refundid = refundid;
            this.pop = pop;
            this.newremark = newremark;
            this.oldremark = oldremark;
            this.orderid = orderid;
            this.tbid = tbid;
        }


        /// <summary>
        /// Edits an existing request line from the list or the detail page. Only this constructor sets
        /// tmrefund, which btnEdit_Click needs in order to save.
        /// </summary>
        public TmRefundEdit(ZENNOBEX.EOService.TmRefund tmrefund, ZENNOBEX.UControl.PopupWindow pop)
        {
            InitializeComponent();
            this.tmrefund = tmrefund;
            this.pop = pop;

        }
        /// <summary>
        /// Bind runs first and newBind second, so the values shown are the ones from tmrefund.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            Bind();
            newBind();
            isEditSuccess = false;
        }

        public void newBind()
        {
            oldskunlb.Content = tmrefund.Oldskun;
            newskunlb.Content = tmrefund.Newskun;
            remarklbo.Content = tmrefund.Remarkold;
            remarklbn.Content = tmrefund.Remarknew;
            oldskuntb.Text = tmrefund.Oldskun;
            newskuntb.Text = tmrefund.Newskun;

            // Focus goes to the new code box, which is the value usually being changed.
            newskuntb.Focus();
        }


        public void Bind()
        {
            oldskunlb.Content = oldskun;
            newskunlb.Content = newskun;
            remarklbo.Content = oldremark;
            remarklbn.Content = newremark;
            oldskuntb.Text = oldskun;
            newskuntb.Text = newskun;
            newskuntb.Focus();
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            // An empty box in either field stops the save before any server call.
            if (string.IsNullOrEmpty(newskuntb.Text) || string.IsNullOrEmpty(oldskuntb.Text))
            {
                MessageBox.Show("换货款号不能为空");
            }
            else if (newskuntb.Text.Length != 15 || oldskuntb.Text.Length != 15)
            {
                // Each code must be exactly 15 characters, because the Substring calls below read
                // up to index 14.
                MessageBox.Show("请输入15位款号");
            }
            else
            {
                // The id keeps characters 0–7 and 11–14 and drops 8–10. For example,
                // "ABCDEFGH123WXYZ" becomes "ABCDEFGHWXYZ".
                string oldid = oldskuntb.Text.Substring(0, 8) + oldskuntb.Text.Substring(11, 4);
                string newid = newskuntb.Text.Substring(0, 8) + newskuntb.Text.Substring(11, 4);

                // Both lookups run before either result is checked. The message shown for an empty
                // result says that the code does not exist.
                string oldsys = App.Controller.Client.GetSystemStyleIDByBarcode(oldid, App.Controller.MarketID, App.Controller.UserToken);
                string newsys = App.Controller.Client.GetSystemStyleIDByBarcode(newid, App.Controller.MarketID, App.Controller.UserToken);
                // The old code is checked first. If both codes are unknown, only the old box is
                // selected and reported.
                if (oldsys == "")
                {
                    oldskuntb.SelectAll();
                    oldskuntb.Focus();
                    MessageBox.Show("款号：" + oldskuntb.Text + "不存在，请重新输入");
                }
                else if (newsys == "")
                {
                    newskuntb.SelectAll();
                    newskuntb.Focus();
                    MessageBox.Show("款号：" + newskuntb.Text + "不存在，请重新输入");
                }
                else
                {

                    // The full 15-character texts are saved, not the 12-character ids. The tbid
                    // and refund id come from tmrefund.
                    bool result = App.Controller.Client.UpdateTbReturnOrderInfo(App.Controller.UserToken, tmrefund.Tbid, tmrefund.Refundid, oldskuntb.Text, newskuntb.Text);
                    if (result)
                    {
                        MessageBox.Show("保存成功");
                        isEditSuccess = true;
                    }
                    else
                    {
                        MessageBox.Show("保存失败");
                    }
                }

            }
        }
    }
}
