/*
 * Shows and edits the colors of one style and color code in a WPF page hosted by a MainShell.
 * BindColors fetches the color rows from the service and feeds the "colorsDS" collection view; it
 * runs on page load and again whenever a popup opened from this page closes, so edits made in a
 * popup show up afterwards. Row buttons and toggles read the bound Color or ImageFile from their
 * DataContext. They then save a status, open a modal PopupWindow, navigate within the shell or
 * open a separate shell window.
 */
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;
using MahApps.Metro.Controls;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.Module.MainFileModule.StyleFunction
{
    /// <summary>
    /// ColorEdit.xaml 的交互逻辑
    /// </summary>
    public partial class ColorEdit : Page
    {
        /// <summary>
        /// Shell that hosts this page; photo pages navigate inside it and its progress indicator is
        /// toggled during loading.
        /// </summary>
        private MainShell _mainShell;
        /// <summary>
        /// Holds the most recent popup only; each edit click replaces it with a new window wired to
        /// popup_Closing.
        /// </summary>
        private PopupWindow popup;
        /// <summary>
        /// Starts empty so the ToUpper call in BindColors never sees null unless Type is set to
        /// null.
        /// </summary>
        private string _type = string.Empty;

        #region Properties
        private string _styleID;
        public string StyleID
        {
            get { return _styleID; }
            set { this._styleID = value; }
        }

        private string _marketID;
        public string MarketID
        {
            get { return _marketID; }
            set { this._marketID = value; }
        }

        private string _language;
        public string Language
        {
            get { return _language; }
            set { this._language = value; }
        }

        private string _colorID;
        public string ColorID
        {
            get { return _colorID; }
            set { this._colorID = value; }
        }

        public string Type
        {
            get
            {
                return _type;
            }
            set { _type = value; }
        }
        #endregion

        public ColorEdit()
        {
            InitializeComponent();
        }

        public ColorEdit(MainShell shell, string marketID, string styleID, string language)
        {
            InitializeComponent();

            this._mainShell = shell;
            this.StyleID = styleID;
            this.MarketID = marketID;
            this.Language = language;

        }

        public ColorEdit(MainShell shell, string marketID, string styleID, string colorID, string language)
        {
            InitializeComponent();

            this._mainShell = shell;
            this.StyleID = styleID;
            this.MarketID = marketID;
            this.ColorID = colorID;
            this.Language = language;
        }

        /// <summary>
        /// Runs on page load and after every popup close. A null Type makes ToUpper throw inside
        /// the try, so it ends up as a message box.
        /// </summary>
        public async void BindColors()
        {
            // If the service call throws, the error is shown and the indicator is still hidden.
            this._mainShell.progressIndicator.Visibility = Visibility.Visible;
            try
            {
            this.labtitle.Content = this.ColorID + (string)Application.Current.FindResource("ColorEdit_Label1");
            // Case-insensitive match: "check" and "Check" both take the by-site branch, which also
            // passes the literal "CHECK" flag; any other value uses the plain call.
            if (this._type.ToUpper() == "CHECK")
            {
                // The lookup key is StyleID and ColorID joined with no separator, e.g. "A100" +
                // "05" gives "A10005".
                Color[] colors = await App.Controller.Client.GetColorsEditBySiteAsync(this.MarketID, this.StyleID + this.ColorID, this.Language, "CHECK", App.Controller.UserToken);
                System.Windows.Data.CollectionViewSource colorsDS = this.FindResource("colorsDS") as System.Windows.Data.CollectionViewSource;
                colorsDS.Source = colors;
            }
            else
            {
                Color[] colors = await App.Controller.Client.GetColorsEditAsync(this.MarketID, this.StyleID + this.ColorID, this.Language, App.Controller.UserToken);
                System.Windows.Data.CollectionViewSource colorsDS = this.FindResource("colorsDS") as System.Windows.Data.CollectionViewSource;
                colorsDS.Source = colors;
            }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
            finally
            {
            this._mainShell.progressIndicator.Visibility = Visibility.Hidden; //处理完成
            }
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            this.BindColors();
        }

        //不显示
        private async void toggleShowActive_Checked(object sender, RoutedEventArgs e)
        {
            ToggleSwitch ts = (ToggleSwitch)sender;
            Color cr = (Color)ts.DataContext;
            //将样式信息保到数据库
            await App.Controller.Client.SaveStyleColorStatusAsync(App.Controller.Brand, App.Controller.MarketID, cr.StyleID, cr.Id, "N", App.Controller.OperatorID, App.Controller.UserToken);
        }

        //显示
        private async void toggleShowActive_Unchecked(object sender, RoutedEventArgs e)
        {
            ToggleSwitch ts = (ToggleSwitch)sender;
            Color cr = (Color)ts.DataContext;
            //将样式信息保到数据库
            await App.Controller.Client.SaveStyleColorStatusAsync(App.Controller.Brand, App.Controller.MarketID, cr.StyleID, cr.Id, "Y", App.Controller.OperatorID, App.Controller.UserToken);
        }

        # region 添加左右身详情图
        /// <summary>
        /// Opens the detail-photo uploader with type "D", passing how many detail photos the color
        /// already has, e.g. 3 photos gives count 3, and 0 when the array is empty.
        /// </summary>
        private void btnAddDetailPhoto_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            Color temp = (Color)btn.DataContext;

            int count = 0;
            if (temp.DetailPhotos.Length > 0)
            {
                count = temp.DetailPhotos.Length;
            }

            AddPhotoUC uc = new AddPhotoUC(this._mainShell, temp.StyleID, temp.Id, "D", count, (string)Application.Current.FindResource("ColorEdit_Label2"));
            Page page = new Page();

            // AddPhotoUC is a control, so it is wrapped in a blank Page before navigating.
            page.Content = uc;
            this._mainShell.NavigatePage(page, string.Empty);
        }
        #endregion
        /// <summary>
        /// Reloads on every close, however the popup was dismissed; the close is never cancelled.
        /// </summary>
        private void popup_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        { 
            this.BindColors();
        }
      
        # region 添加真人图
        private void btnAddModelPhoto_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            Color color = (Color)btn.DataContext;
            SearchKeyword(color.StyleID + color.Id);
        }
        /// <summary>
        /// The keyword is trimmed before the search. An empty result shows a message and stays on
        /// this page; otherwise the photo-album page opens in the same shell.
        /// </summary>
        public async void SearchKeyword(string keyword)
        {  
            ModelPhotos[] modelPhotosItems = await App.Controller.Client.GetSearchPhotosAsync(App.Controller.MarketID, keyword.Trim(), App.Controller.UserToken);
            if (modelPhotosItems.Length == 0)
            {
                System.Windows.MessageBox.Show("相册不存在!");
                return;
            }
            //相册
            Model.Photos photos = new Model.Photos(this._mainShell, modelPhotosItems);
            _mainShell.NavigatePage(photos, "");
        }

        #endregion

        # region 编辑备注
        private void btnEditInfo_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            Color color = (Color)btn.DataContext;
            // ShowDialog makes this modal, so BindColors from popup_Closing runs before this
            // handler returns.
            popup = new PopupWindow();
            popup.Closing += new System.ComponentModel.CancelEventHandler(popup_Closing);
            EditSingle singleUC = new EditSingle(popup, color.StyleID, color.Id, color.Name, "ColorEdit");
            popup.SetContent(singleUC, (string)Application.Current.FindResource("ColorEdit_Label4"));
            popup.ShowDialog();
        }
        #endregion

        private void btnPhotoEdit_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            ImageFile image = (ImageFile)btn.DataContext;

            string imageSeq = string.Empty;
            // Takes the two characters that follow the last occurrence of StyleID plus one
            // separator in the URL. For example, ".../A100_07.jpg" with StyleID "A100" yields
            // "07". Substring throws when fewer than two characters remain.
            imageSeq = image.Url.Substring(image.Url.LastIndexOf(StyleID) + StyleID.Length + 1, 2);

            popup = new PopupWindow();
            popup.Closing += new System.ComponentModel.CancelEventHandler(popup_Closing);
            // Uses this page's StyleID, not a value from the image, together with the derived
            // sequence and the image's name and URL.
            EditMultiple multipleUC = new EditMultiple(popup, this.StyleID, imageSeq, image.Name, "DescEdit", image.Url);
            popup.SetContent(multipleUC, (string)Application.Current.FindResource("ColorEdit_Label5"));
            popup.ShowDialog();
        }


        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            _mainShell.GoBack(sender, e);
        }

        private void btnAddSealPhoto_Click(object sender, RoutedEventArgs e)
        {
            // Opens a second, non-modal shell window for the seal editor; this page is not
            // reloaded when it closes.
            MainShell siblingShell = new MainShell(""); // new window
            ZENNOBEX.Module.MainFileModule.SealPhoto.SealPhotoEditor singleUC = new ZENNOBEX.Module.MainFileModule.SealPhoto.SealPhotoEditor(siblingShell, this.StyleID, this.ColorID, "colorseal");
            siblingShell.NavigatePage(singleUC, "");

            siblingShell.Show();
        }

    }
}
