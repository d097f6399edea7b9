/*
 * Popup content that lets the user enter a deliverer ID, stores it in the shared
 * App.Controller.DeliverID, and mirrors it into the Delever text box of the RefundEdit it was
 * opened from. Confirm, by button or Enter, and Cancel both close the popup.
 */
using System;
using ZENNOBEX;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using System.Windows.Threading;
using ZENNOBEX.Common;
using ZENNOBEX.UControl;

namespace ZENNOBEX.Module.RefundModule
{
    /// <summary>
    /// ValidDelivery.xaml 的交互逻辑
    /// </summary>
    public partial class ValidDelivery : System.Windows.Controls.UserControl
    {
        PopupWindow _pop;
        TextBox Delever;
        RefundEdit _refundEdit;


        public ValidDelivery(RefundEdit refundEdit, PopupWindow pop)
        {
            this.InitializeComponent();
            _pop = pop;
            _refundEdit = refundEdit;
            // Looks up the RefundEdit's child TextBox named Delever once, at construction.
            Delever = Common.Common.GetChildObject<TextBox>(_refundEdit,"Delever");

        }
        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            // When no ID is stored yet, non-empty input only sets DeliverID; when one exists,
            // non-empty input replaces it and is also written into Delever. Empty input changes
            // nothing.
            if (string.IsNullOrEmpty(App.Controller.DeliverID))
            {
                if (!string.IsNullOrEmpty(Input.Text))
                {
                    App.Controller.DeliverID = Input.Text.Trim();
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(Input.Text))
                {
                    App.Controller.DeliverID = Input.Text.Trim();
                    Delever.Text = App.Controller.DeliverID;
                }
            }
            _pop.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            _pop.Close();
        }

        private void UserControl_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Key == Key.Return)
            {
                btnConfirm_Click(this, new RoutedEventArgs());
            }

        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            Input.Focus();
        }
    }
}
