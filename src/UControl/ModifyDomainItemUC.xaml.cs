/*
 * Edits one domain item's image path, title, link parameter and link type in a popup. The
 * constructor copies the item into the form. Saving writes the trimmed fields back into the item
 * and sets it as the popup's ReturnObject, while cancelling sets ReturnObject to null. An image
 * path that does not start with "http:" is treated as a local file. Its bytes are uploaded through
 * the photo service under a new GUID name, and on success ImagePath becomes the market's published
 * path plus that name before the popup closes.
 */
using ZENNOBEX.EOPhotoService;
using ZENNOBEX.EOService;
using System;
using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.Common;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// ModifyDomainItemUC.xaml 的交互逻辑
    /// </summary>
    public partial class ModifyDomainItemUC : UserControl
    {
        private PopupWindow _window;
        private DomainItemData _domainItemData;
        public ModifyDomainItemUC()
        {
            InitializeComponent();
        }
        public ModifyDomainItemUC(PopupWindow window, DomainItemData domainItemData)
        {
            InitializeComponent();

            _window = window;
            _domainItemData = domainItemData;
            txtLinkPara.Text = _domainItemData.LinkParam;
            txtPhoto.Text = _domainItemData.ImagePath;
            txtTitle.Text = _domainItemData.Title;
            // LinkTo values map to the ComboBoxItems named Category, Product, TabPage and
            // ShopSign; any other value selects the first entry.
            if (_domainItemData.LinkTo == LinktoType.CatePage)
                comboBoxLinkeType.SelectedItem = Category;
            else if (_domainItemData.LinkTo == LinktoType.ProductPage)
                comboBoxLinkeType.SelectedItem = Product;
            else if (_domainItemData.LinkTo == LinktoType.TabPage)
                comboBoxLinkeType.SelectedItem = TabPage;
            else if (_domainItemData.LinkTo == LinktoType.ShopSign)
                comboBoxLinkeType.SelectedItem = ShopSign;
            else
                comboBoxLinkeType.SelectedIndex = 0;

        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Null tells the caller that the edit was cancelled.
            _window.ReturnObject = null;
            _window.Close();
        }

        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            _domainItemData.ImagePath = txtPhoto.Text.Trim();
            _domainItemData.Title = txtTitle.Text.Trim();
            _domainItemData.LinkParam = txtLinkPara.Text.Trim();
            _domainItemData.LinkTo = getSelectLinkTo();
            _window.ReturnObject = _domainItemData;

            // A path starting with "http:" is kept as it is; anything else, such as a file picked
            // in the dialog, is read from disk and uploaded.
            if (!_domainItemData.ImagePath.StartsWith("http://imageserver.example") && !_domainItemData.ImagePath.StartsWith("http:"))
            {
                // The popup's progress ring stays visible during the upload and is hidden
                // afterwards, whether the upload succeeded, returned an error or threw.
                _window.processRing.Visibility = Visibility.Visible;
                try
                {
                    byte[] imgBytes = Common.Common.ImagePathTobyteArray(_domainItemData.ImagePath);
                    // A new GUID gives each upload its own file name, always with a .jpg
                    // extension.
                    string uploadFileName = Guid.NewGuid().ToString() + ".jpg";

                    EOPhotoService.EOPhotoServiceClient ephoto = new EOPhotoService.EOPhotoServiceClient();
                    EOEntity.Process process = await ephoto.CopyFileToLocalAsync(imgBytes, DomainFile.GetUploadPath(App.Controller.MarketID), uploadFileName);
                    if (!process.IsError)
                    {
                        _domainItemData.ImagePath = DomainFile.GetPublishedPath(App.Controller.MarketID) + uploadFileName;
                    }
                    else
                    {
                        // On a service error ImagePath keeps the local path, and the popup still
                        // closes below.
                        MessageBox.Show(process.ErrorDescription);
                    }
                }
                catch (Exception exp)
                {
                    // An exception, for example from reading a missing file, is shown; the item
                    // keeps the local path and the popup still closes.
                    MessageBox.Show(exp.Message);
                }
                _window.processRing.Visibility = Visibility.Hidden;
            }

            _window.Close();
        }

        /// <summary>
        /// 获取UI上选择的LINK类型
        /// </summary>
        /// <returns></returns>
        private LinktoType getSelectLinkTo()
        {


            // The entry's Name, not its content, selects the LinktoType; a name not matched below
            // gives LinktoType.None.
            ComboBoxItem cb =(ComboBoxItem) comboBoxLinkeType.SelectedItem;
            string s = cb.Name.ToString();
            if (s=="Product")
            {
                return LinktoType.ProductPage;
            }
            else if (s== "Category")
            {
                return LinktoType.CatePage;
            }
            else if (s == "TabPage")
            {
                return LinktoType.TabPage;
            }
            else if (s == "ShopSign")
            {
                return LinktoType.ShopSign;
            }
            else
            {
                return LinktoType.None;
            }
        }

        /// <summary>
        /// UI上传图片按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectFile_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.DefaultExt = ".jpg";
            // Only .jpg files are offered and only one can be picked; the full path goes into
            // txtPhoto, and the save handler later uploads it because it does not start with
            // "http:".
            dlg.Filter = "Photo Files (.jpg)|*.jpg";
            dlg.Multiselect = false;

            // Show open file dialog box
            bool? result = dlg.ShowDialog();

            // ShowDialog returns a nullable bool; cancelling or closing the dialog leaves txtPhoto
            // unchanged.
            if (result == true)
            {
                txtPhoto.Text = dlg.FileName;

            }

        }
    }
}
