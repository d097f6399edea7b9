/*
 * Entry page of the photo-processing module. The product-photo button navigates the shell's main
 * frame to a new ProductPhotoList, and the package button reads the PackagePath setting from the
 * app config file. Setting opens a modal PopupWindow that hosts the module's settings control.
 */
using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.Common;
using ZENNOBEX.UControl;

namespace ZENNOBEX.Module.PhotoProcess
{
    /// <summary>
    /// Main.xaml 的交互逻辑
    /// </summary>
    public partial class Main : Page, ISetting
    {
        /// <summary>
        /// Set only by the shell constructor; btnProductPhoto_Click dereferences it, so the page
        /// must be built through that constructor before the button is used.
        /// </summary>
        private MainShell _mainshell;

        public Main()
        {
            InitializeComponent();
        }

        public Main(MainShell shell)
        {
            InitializeComponent();
            _mainshell = shell;
        }

        private void btnProductPhoto_Click(object sender, RoutedEventArgs e)
        {
            // The same shell is handed on to the list page it opens.
            ProductPhotoList productPhotoList = new ProductPhotoList(_mainshell);
            _mainshell.mainFrame.Navigate(productPhotoList);
        }

        private void btnPackagePhoto_Click(object sender, RoutedEventArgs e)
        {
            string packageFilePath = XmlConverter.GetXmlValue(AppController.ConfPath, "PackagePath");
        }

        /// <summary>
        /// 设置
        /// </summary>
        public void Setting()
        {
            PopupWindow popupWindow = new PopupWindow();
            PhotoProcessSettingUC uc = new PhotoProcessSettingUC(popupWindow);
            popupWindow.SetContent(uc, "图片处理");
            popupWindow.ShowDialog();
        }
    }
}
