using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.UControl;

namespace ZENNOBEX.Module.MainFileModule.CheckStyleProblem
{
    /// <summary>
    /// SelectCheckType.xaml 的交互逻辑
    /// </summary>
    public partial class SelectCheckType : UserControl
    {
        /// <summary>
        /// Popup that hosts this control; its ReturnObject carries the chosen key back to the
        /// caller.
        /// </summary>
        PopupWindow _window;
        public SelectCheckType(PopupWindow popup)
        {
            InitializeComponent();
            _window = popup;
        }
        private void btnCheckPriceTag_Click(object sender, RoutedEventArgs e)
        {
            _window.ReturnObject = "CheckPriceTag";
            _window.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            _window.ReturnObject = null;
            _window.Close();
        }

        /// <summary>
        /// Despite the handler's name, this button returns the "CheckDefaultPhoto" key.
        /// </summary>
        private void btnWaterMarkTag_Click(object sender, RoutedEventArgs e)
        {
            _window.ReturnObject = "CheckDefaultPhoto";
            _window.Close();
        }

        private void btnSetSSPhoto_Click(object sender, RoutedEventArgs e)
        {
            _window.ReturnObject = "SetSSPhoto";
            _window.Close();
        }

        private void btnCheckPage_Click(object sender, RoutedEventArgs e)
        {
            _window.ReturnObject = "CheckPage";
            _window.Close();
        }

        private void btnpaopao_Click(object sender, RoutedEventArgs e)
        {
            _window.ReturnObject = "SelectPaoPao";
            _window.Close();
        }

        private void btnPriceTag_Click(object sender, RoutedEventArgs e)
        {
            _window.ReturnObject = "SelectPriceTag";
            _window.Close();
        }

        private void btnVip_Click(object sender, RoutedEventArgs e)
        {
            _window.ReturnObject = "SelectVIP";
            _window.Close();
        }

        private void btncheckpicbycolr_Click(object sender, RoutedEventArgs e)
        {
            _window.ReturnObject = "SelectCheckPicByColor";
            _window.Close();
        }

        private void btnladygo_Click(object sender, RoutedEventArgs e)
        {
            _window.ReturnObject = "SelectLADYGO";
            _window.Close();
        }

        /// <summary>
        /// With "BatchXX" the caller passes 3 to SelectStyleUC and hosts PatchXX.
        /// </summary>
        private void btnbatchXX_Click(object sender, RoutedEventArgs e)
        {
            _window.ReturnObject = "BatchXX";
            _window.Close();
        }
    }
}
