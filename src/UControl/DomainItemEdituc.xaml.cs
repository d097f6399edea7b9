/*
 * Shows one domain item as a tile: a title label and an image loaded from a URL. The title's
 * border panel collapses when the title is blank. Bind reads the DomainItemData in DataContext and
 * displays it. The modify button opens ModifyDomainItemUC in a popup, copies the returned values
 * onto the item in DataContext and refreshes the tile.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using ZENNOBEX.EOService;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// DomainItemEditUC.xaml 的交互逻辑
    /// </summary>
    public partial class DomainItemEditUC : UserControl
    {
        private string _imageUrl;
        private string _title;
        public DomainItemEditUC()
        {
            InitializeComponent();
        }
         
        /// <summary>
        /// The setter does the same work as setTitle. A null or whitespace title collapses the
        /// border panel instead of leaving an empty band.
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { 
                labelDomainTitle.Content = value;
                _title = value;
                if (string.IsNullOrWhiteSpace(value))
                {
                     borderDomainItemTitlePanel.Visibility=System.Windows.Visibility.Collapsed;
                }
                else
                {
                    borderDomainItemTitlePanel.Visibility = System.Windows.Visibility.Visible;
                }
            }
        }

        public void setTitle(string title)
        {
            labelDomainTitle.Content = title;
            _title = title;
            if (string.IsNullOrWhiteSpace(title))
            {
                borderDomainItemTitlePanel.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                borderDomainItemTitlePanel.Visibility = System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// A null URL leaves the previous image in place. Relative and absolute URIs are both
        /// accepted; a malformed string throws UriFormatException.
        /// </summary>
        public void setImageUrl(string imageUrl)
        {
            if (imageUrl == null)
                return;
            Uri uriSource = new Uri(imageUrl,UriKind.RelativeOrAbsolute);

            BitmapImage image =new BitmapImage(uriSource);

            imgDomainPhoto.Source=image;
        }

        /// <summary>
        /// 修改图形
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, RoutedEventArgs e)
        {
            PopupWindow _window = new PopupWindow();
            // Passes the item in the current DataContext to the editor; the cast throws if
            // DataContext holds another type.
            ModifyDomainItemUC _u = new ModifyDomainItemUC(_window,(DomainItemData)this.DataContext);

            string header = (string)Application.Current.FindResource("DomainEditUC_setDomain");
            _window.SetContent(_u, header);
            _window.ShowDialog();

            if (_window.ReturnObject != null)
            {
                // A null ReturnObject means the popup closed without a result. Otherwise image
                // path, title, link parameter and link target are copied onto the DataContext
                // item, and the display is refreshed.
                DomainItemData returnValue = (DomainItemData)_window.ReturnObject;
                if (this.DataContext != null)
                {
                    DomainItemData itemData =(DomainItemData) this.DataContext;
                    itemData.ImagePath=returnValue.ImagePath;
                    itemData.Title=returnValue.Title;
                    itemData.LinkParam = returnValue.LinkParam;
                    itemData.LinkTo = returnValue.LinkTo;
                    setTitle(returnValue.Title);
                    setImageUrl(returnValue.ImagePath);
                }
            }
        }

        /// <summary>
        /// With no DataContext, nothing is shown.
        /// </summary>
        public void Bind()
        {
            if (this.DataContext != null)
            {
                DomainItemData itemData = (DomainItemData)this.DataContext;
                setTitle(itemData.Title);
                setImageUrl(itemData.ImagePath);
            }
        }
    }
    
}
