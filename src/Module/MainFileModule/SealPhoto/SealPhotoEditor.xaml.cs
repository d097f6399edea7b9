/*
 * Hosts the editor for one style's seal photo pages. A constructor puts sealPageGroup into mobile,
 * "juhuasuan" or single-colour ("colorseal") mode. Page_Loaded then fetches the style, its colours
 * and its model photos through App.Controller.Client, hands them to sealPageGroup and shows
 * existing pages and the default template. Colour mode narrows the colour list to one ID and looks
 * up model photos by style ID plus colour ID. A confirmed button deletes the style's generated
 * SEAL and MSEAL files from the photo shares.
 */
using ZENNOBEX.EOService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using ZENNOBEX.Module.MainFileModule.SealPhoto;
using System.IO;
using Color = ZENNOBEX.EOService.Color;
using Style = ZENNOBEX.EOService.Style;

namespace ZENNOBEX.Module.MainFileModule.SealPhoto
{
    /// <summary>
    /// SealPhotoEditor.xaml 的交互逻辑
    /// </summary>
    public partial class SealPhotoEditor : Page
    {
        private MainShell _mainShell;
        private ImageFile[] _modelPhotos;
        private string _styleID;
        private Color[] _colors;
        private Style _style;
        string _type;
        string _colorID;
        /// <summary>
        /// "mobile" only switches the page mode and leaves _type null, "juhuasuan" sets both, and
        /// any other value keeps the group's defaults.
        /// </summary>
        public SealPhotoEditor(MainShell MainShell, string styleID, string type)
        {
            InitializeComponent();
            _mainShell = MainShell;
            _styleID = styleID;
            if (type == "mobile")
            {
                sealPageGroup.setMobilePageMode();
            }
            if (type == "juhuasuan")
            {
                _type = "juhuasuan";
                sealPageGroup.setJuhuasuan();
            }

            sealPageGroup.setMainShell(_mainShell);
        }
        /// <summary>
        /// Always puts the group into colour-seal mode for the given colorID.
        /// </summary>
        public SealPhotoEditor(MainShell MainShell, string styleID, string colorID, string type)
        {
            InitializeComponent();
            _mainShell = MainShell;
            _styleID = styleID;
            _colorID = colorID;
            _type = "colorseal";
            sealPageGroup.setColorSeal();
            sealPageGroup.setMainShell(_mainShell);
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            GC.Collect();
            _mainShell.GoBack(sender, e);
        }

        private void btnDict_Click(object sender, RoutedEventArgs e)
        {
            // In colour mode the key is style ID plus colour ID, the same key Page_Loaded uses,
            // and the panel relies on _modelPhotos having been filled by Page_Loaded.
            ModelPhotosUC ModelPhotosUC = new ModelPhotosUC(
                _type == "colorseal" ? _styleID + _colorID : _styleID
                , _modelPhotos, _mainShell, sealPageGroup,true);
            _mainShell.ShowRightPannel(ModelPhotosUC,"相片选择");
        }

        private async void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // The progress indicator stays visible until every awaited call below has finished.
            _mainShell.progressIndicator.Visibility = Visibility.Visible;
            _style = await App.Controller.Client.GetStyleAsync(App.Controller.MarketID, App.Controller.Brand, "", _styleID, App.Controller.Language, App.Controller.UserToken);
            sealPageGroup.setStyle(_style);
            
            // Not awaited, so the language ticks update while the colours are still loading.
            CheckStyleXmlDone();
            _colors = await App.Controller.Client.GetColorsEditAsync(App.Controller.MarketID, _styleID, App.Controller.Language, App.Controller.UserToken);
            if (_type == "colorseal")
            {
                // Keeps only colours whose Id equals _colorID and makes each match the current
                // colour. If nothing matches, _colors stays the full list. The foreach keeps
                // walking the original array even though _colors is reassigned inside it.
                List<Color> crs = new List<Color>();
                foreach (Color item in _colors)
                {
                    if (item.Id == _colorID)
                    {
                        Color cr = new Color();
                        cr = item;
                        crs.Add(cr);
                        _colors = crs.ToArray();
                        sealPageGroup.setCurColor(cr);
                    }
                }
            }
            sealPageGroup.setColor(_colors);
            sealPageGroup.setMainShell(_mainShell);
            if (_type == "colorseal")
            {
                _modelPhotos = await App.Controller.Client.GetModelPhotosByStyleIDAsync(App.Controller.MarketID, _styleID +_colorID, App.Controller.UserToken);
            }
            else
            {
                _modelPhotos = await App.Controller.Client.GetModelPhotosByStyleIDAsync(App.Controller.MarketID, _styleID, App.Controller.UserToken);
            }

            // Runs only after the style and colours have been passed in.
            sealPageGroup.ShowExistsSealPages();

            sealPageGroup.InitDefaultTemplete();
            _mainShell.progressIndicator.Visibility = Visibility.Collapsed;
        }
        public async void CheckStyleXmlDone()
        {
            // Each language code is tested as a substring of the reply. For example, "SC,EN" shows
            // the SC and EN ticks and hides TC and RU; Hidden keeps their layout space.
            string xmlDone = await App.Controller.Client.CheckStyleXmlDoneAsync(_styleID, App.Controller.UserToken);
            if (xmlDone.Contains("SC"))
            {
                sealPageGroup.SCTick.Visibility = Visibility.Visible;
            }
            else
            {
                sealPageGroup.SCTick.Visibility = Visibility.Hidden;
            }
            if (xmlDone.Contains("TC"))
            {
                sealPageGroup.TCTick.Visibility = Visibility.Visible;
            }
            else
            {
                sealPageGroup.TCTick.Visibility = Visibility.Hidden;
            }
            if (xmlDone.Contains("EN"))
            {
                sealPageGroup.ENTick.Visibility = Visibility.Visible;
            }
            else
            {
                sealPageGroup.ENTick.Visibility = Visibility.Hidden;
            }
            if (xmlDone.Contains("RU"))
            {
                sealPageGroup.RUTick.Visibility = Visibility.Visible;
            }
            else
            {
                sealPageGroup.RUTick.Visibility = Visibility.Hidden;
            }

        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Only OK proceeds to deletion.
            if (MessageBox.Show("是否删除此款式已有冲图，再进行手动冲图？（暂时仅限简体）","确定",MessageBoxButton.OKCancel )==MessageBoxResult.OK)
            {
                try
                {
                    // Deletes SEAL* files in the style's source folder, then SEAL* and MSEAL*
                    // files in its product folder; "SEAL*" never matches names that start with
                    // "MSEAL", hence the third pass. A missing folder makes GetFiles throw, which
                    // skips the remaining steps and shows the error message.
                    string strPath = @"\\fileserver.example\PhotoSource\" + this._styleID + @"\";
                    string[] strFile = System.IO.Directory.GetFiles(strPath, @"SEAL*");
                    if (strFile.Length != 0)
                    {
                        foreach (string s in strFile)
                        {
                            System.IO.File.Delete(s);
                        }
                    }
                    string strPathProduct = @"\\fileserver.example\productPhoto\" + this._styleID + @"\";
                    string[] strFileProduct = System.IO.Directory.GetFiles(strPathProduct, @"SEAL*");
                    if (strFileProduct.Length != 0)
                    {
                        foreach (string  s in strFileProduct)
                        {
                            System.IO.File.Delete(s);
                        }
                    }
                    string[] strFileMSeal = System.IO.Directory.GetFiles(strPathProduct, @"MSEAL*");
                    if (strFileMSeal.Length != 0)
                    {
                        foreach(string  s in strFileMSeal)
                        {
                            System.IO.File.Delete(s);
                        }
                    }
                    // The deletion is logged only after every file was removed without an
                    // exception.
                    App.Controller.Client.LogUserDeletePhoto(App.Controller.UserName, this._styleID, App.Controller.UserToken);
                    MessageBox.Show("成功");
                }
                catch (Exception ee)
                {
                    MessageBox.Show("删除图片失败 备注" + ee.Message);
                }
            }
        }
    }
}
