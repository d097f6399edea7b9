/*
 * Popup picker for a domain module type: on load the types are fetched and shown in lstType, and
 * choosing one or cancelling sets the popup's ReturnObject and then closes the popup.
 */
using ZENNOBEX.Common;
using ZENNOBEX.EOService;
using System;
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.UControl 
{
    /// <summary>
    /// SelectDomainModuleType.xaml 的交互逻辑
    /// </summary>
    public partial class SelectDomainModuleType : UserControl
    {
        private PopupWindow _window;
        public SelectDomainModuleType()
        {
            InitializeComponent();
        }
        public SelectDomainModuleType(PopupWindow popup)
        {
            InitializeComponent();
            this._window = popup;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // A null ReturnObject marks a cancel.
            this._window.ReturnObject = null;
            this._window.Close();
        }

        private void btnDomainModuleType_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            // Each button's DataContext is the type it shows, so the clicked type becomes the
            // popup's ReturnObject.
            DomainModuleType type = (DomainModuleType)btn.DataContext;
            this._window.ReturnObject = type;
            this._window.Close();
        }

        private async void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            DomainModuleType[] types = await App.Controller.Client.GetDomainModuleTypeAsync();
            this.lstType.ItemsSource = types;
        }
    }
}
