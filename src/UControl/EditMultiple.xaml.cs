/*
 * A popup editor for the text resources of a style. Bind builds a key ID from _type; for
 * "DescEdit" the key also uses part of the image URL. It shows the image if a URL was given,
 * fetches the matching resources and sets them as the source of the resourceDS
 * CollectionViewSource. Save sends each bound entry to the service one at a time. It then shows
 * the first error, or a success message in the user's language and closes the popup.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media.Imaging;
using ZENNOBEX.EOService;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// EditMultiple.xaml 的交互逻辑
    /// </summary>
    public partial class EditMultiple : UserControl
    {
        #region 变量
        private PopupWindow _window;
        private string _styleID;
        private string _colorID;
        private string _type;
        private string _url;
        private string _desc;
        private ZENNOBEX.EOService.Resources[] _resourceList = null;
        #endregion
        public EditMultiple(PopupWindow Pop, string styleID, string colorID, string Desc, string type, string imgUrl)
        {
            InitializeComponent();
            this._styleID = styleID;
            this._colorID = colorID;
            this._window = Pop;
            this._type = type;
            this._url = imgUrl;
        }
        /// <summary>
        /// With this constructor _url stays null, so Bind hides the image; the "DescEdit" type
        /// needs the other constructor, because its key is read from _url.
        /// </summary>
        public EditMultiple(PopupWindow Pop, string styleID, string Desc, string type)
        {
            InitializeComponent();
            this._styleID = styleID;
            this._window = Pop;
            this._type = type;
            this._desc = Desc;
        }

        #region Bind
        public async void Bind()
        {
            string keyID = "";
            // The language ID is fixed for every lookup.
            string languageID = "AL";

            switch (_type)
            {
                case "DescEdit":
                    // Takes the 8 characters after the last occurrence of the style ID and one
                    // separator character. Example: URL ".../S123_ABCDEFGH.jpg" with style "S123"
                    // gives key "Detail_S123_ABCDEFGH". Fewer than 8 remaining characters throw
                    // ArgumentOutOfRangeException.
                    string imageType = _url.Substring(_url.LastIndexOf(_styleID) + _styleID.Length + 1, 8);
                    keyID = "Detail_" + _styleID + "_" + imageType;
                    break;
                case "DescriptionEdit"://style_id
                    keyID = "ES_STYLEDESC_" + _styleID;
                    break;
                case "ExplainEdit"://说明
                    keyID = "ES_STYLEEXPLAIN_" + _styleID;
                    break;
                case "PointEdit"://卖点
                    keyID = "ES_STYLEPOINT_" + _styleID;
                    break;
            }
            if (!string.IsNullOrEmpty(_url))
            {
                imgUrl.Visibility = System.Windows.Visibility.Visible;
                imgUrl.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(_url, UriKind.RelativeOrAbsolute));
            }
            else
            {
                imgUrl.Visibility = System.Windows.Visibility.Collapsed;
            }
            // The result goes into a local of the same name as the field, so the field is left as
            // it was; Save reads the entries back from resourceDS instead.
            ZENNOBEX.EOService.Resources[] _resourceList = await App.Controller.Client.GetReSourceListBymarketAsync(App.Controller.MarketID, languageID, keyID, App.Controller.UserToken);
            // FindResource throws if resourceDS is not defined in the control's resources.
            System.Windows.Data.CollectionViewSource resourceDS = this.FindResource("resourceDS") as System.Windows.Data.CollectionViewSource;
            resourceDS.Source = _resourceList;
        }
        #endregion

        #region Save
        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            var resourceDS = this.FindResource("resourceDS") as System.Windows.Data.CollectionViewSource;

            // The cast gets back the array that Bind set, including any edits the bindings made to
            // its entries.
            ZENNOBEX.EOService.Resources[] _rList = (ZENNOBEX.EOService.Resources[])resourceDS.Source;
            List<ZENNOBEX.EOService.Process> prs = new List<ZENNOBEX.EOService.Process>();
            foreach (ZENNOBEX.EOService.Resources item in _rList)
            {
                // Each save is awaited in order; a failed save does not stop the later ones.
                ZENNOBEX.EOService.Process pr = await App.Controller.Client.SaveReSourceByMarketAsync(App.Controller.MarketID, item.Language,item.KeyID, item.ValueID, App.Controller.OperatorID, App.Controller.UserToken);
                prs.Add(pr);
            }
            ZENNOBEX.EOService.Process errP = new ZENNOBEX.EOService.Process();
            // The loop leaves errP at the first failed result, or else at the last one. Example:
            // results [ok, error, ok] give the error.
            foreach (ZENNOBEX.EOService.Process p in prs)
            {
                errP = p;
                if (p.IsError)
                {
                    break;
                }
            }
            if (errP.IsError)
            {
                MessageBox.Show(errP.ErrorDescription);
            }
            else
            {
                // Language codes other than those listed get the English message.
                switch (App.Controller.Language.ToUpper())
                {
                    case "SC":
                        MessageBox.Show("保存成功");
                        break;
                    case "EN":
                        MessageBox.Show("Save Successful");
                        break;
                    case "TC":
                        MessageBox.Show("保存成功");
                        break;
                    default:
                        MessageBox.Show("Save Successful");
                        break;
                }
                // The popup closes only on success, so the user can retry after an error.
                _window.Close();
            }
        }
        #endregion

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            Bind();
        }
    }
}
