/*
 * Popup content for editing a list of style numbers, shown one per line and stored as a
 * semicolon-separated string. On confirm, if the scope was marked changed, it first deletes the
 * previous scope ID through the service. It then fetches styles for the entered list and closes
 * the popup with them as ReturnObject. An empty entry, a null result or an exception shows a
 * message and keeps the popup open.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using ZENNOBEX.UControl;
using ZENNOBEX.EOService;
using System.Windows;

namespace ZENNOBEX.Module.PromotionModule.GiftFunction
{
    /// <summary>
    /// ModifyGiftStyle.xaml 的交互逻辑
    /// </summary>
    public partial class ModifyGiftStyle : UserControl
    {
        private PopupWindow popup;
        /// <summary>
        /// Scope ID deleted on confirm when _isChanged is true.
        /// </summary>
        private string _lastscopeid;
        private bool _isChanged;

        public ModifyGiftStyle(PopupWindow _popup, string stringlist, string lastscopeid, bool isChanged)
        {
            InitializeComponent();

            this.popup = _popup;
            string[] scopelist = stringlist.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            this.txtgiftstyle.Text = string.Join("\r\n", scopelist);

            _lastscopeid = lastscopeid;
            _isChanged = isChanged;
        }

        private async void btnConfirm_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The delete is skipped for an empty entry, so the old scope stays while the dialog
            // remains open.
            if (_isChanged && !string.IsNullOrEmpty(this.txtgiftstyle.Text))
            {
               // This delete runs before validation and the fetch, and outside the try block. A
               // later null result or exception leaves the popup open after the old scope has
               // already been deleted, and a failure here is not caught by this handler.
               await App.Controller.Client.deleteScopeIDAsync(App.Controller.MarketID, _lastscopeid, App.Controller.UserToken);
            }

            //获取现在列表，并进行格式分割，分隔符为(;)
            String str = this.txtgiftstyle.Text;
            // For example, "A\r\n\r\nB" becomes "A;B", because blank lines are dropped.
            string[] arr = str.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            String list = string.Join(";", arr);
            try
            {
                // Only a truly empty text box is rejected. Text made only of line breaks passes
                // this check and sends an empty list to the service.
                if (this.txtgiftstyle.Text == null || this.txtgiftstyle.Text == "")
                {
                    MessageBox.Show("款号不能为空！");
                    return;
                }
                else
                {
                    popup.SetStartProcessing();
                    ZENNOBEX.EOService.Style[] styles = await App.Controller.Client.GetGiftStyleAsync(App.Controller.MarketID, list, App.Controller.UserToken);
                    popup.ReturnObject = styles;
                    popup.SetStopProcessing();
                    // A null result from the service counts as unknown style numbers, so the popup
                    // stays open for correction.
                    if (popup.ReturnObject == null)
                    {
                        MessageBox.Show("无效的款号或款号不存在，请确保输入款号正确！");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                popup.SetStopProcessing();
                MessageBox.Show(ex.Message);
                return;
            }


            // Reached only when the fetch returned a non-null array, which is left in ReturnObject
            // for the caller.
            popup.Close();

        }
    }
}
