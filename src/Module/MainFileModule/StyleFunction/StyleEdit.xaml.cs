/*
 * Backs a WPF page that loads one style and its colors from the service, shows them through named
 * CollectionViewSource resources, and sends edited properties, attributes, SEO text and lining
 * text back. Bind does all loading: it fills every resource, then cmbInit copies each list's
 * checked item into its combo box, checkPlace filters the fit list by the chosen place, and
 * showMarket sets the poster section. The click handlers toggle Checked flags on the objects
 * inside those bound arrays, which is the state SavePropertys reads back, while SavePropertys_New
 * reads the combo boxes instead. PopupWindow dialogs opened here call Bind when they close;
 * editors opened in new shell windows do not.
 */
using ZENNOBEX.Common;
using ZENNOBEX.EOService;
using ZENNOBEX.Module.MainFileModule.Poster;
using ZENNOBEX.Module.MainFileModule.SealPhoto;
using ZENNOBEX.UControl;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using Style = ZENNOBEX.EOService.Style;

namespace ZENNOBEX.Module.MainFileModule.StyleFunction
{
    /// <summary>
    /// A page that displays the details and edittable properties of a style
    /// </summary>
    public partial class StyleEdit : Page
    {
        /// <summary>
        /// Shell that hosts this page. Its progressIndicator is shown around each load and save,
        /// and btnColor_Click navigates it to the color editor. Only the parameterized constructor
        /// sets it, and Bind and the save methods dereference it.
        /// </summary>
        MainShell _mainShell;

        /// <summary>
        /// Most recent PopupWindow opened for an edit. Each edit handler replaces it with a new
        /// window and wires popup_Closing to it; btnColorsEdit_Click passes whatever it holds at
        /// that moment, which is null if no popup has been opened yet.
        /// </summary>
        PopupWindow popup;
        /// <summary>
        /// Set by btnEditCompose_Click so that the next btnCompose_Click skips its toggle;
        /// btnCompose_Click clears it again every time it runs, whether or not it toggled.
        /// </summary>
        private bool editCompose = false;
        /// <summary>
        /// Becomes true the first time the active toggle gets focus, and nothing resets it. Until
        /// then toggleShowActive_IsCheckedChanged stays quiet, so changes made before the user has
        /// focused the toggle raise no notice.
        /// </summary>
        private bool isclickActive = false;

        /// <summary>
        /// Passed only to GetStyleAsync in Bind; no other call on this page uses it.
        /// </summary>
        public string BrandID
        {
            get
            {
                return _brandID;
            }
            set
            {
                _brandID = value;
            }
        }

        /// <summary>
        /// This page's market, used by Bind, showMarket, the property saves and the editors opened
        /// from here. SaveSeo, saveActive and Page_Loaded read App.Controller.MarketID instead, so
        /// the two can differ.
        /// </summary>
        public string MarketID
        {
            get
            {
                return _marketID;
            }
            set
            {
                _marketID = value;
            }
        }

        /// <summary>
        /// Passed only to GetStyleAsync in Bind.
        /// </summary>
        public string LevelID
        {
            get
            {
                return _levelID;
            }
            set
            {
                _levelID = value;
            }
        }

        /// <summary>
        /// Key for every load and save and for each editor opened from here; the category, tag,
        /// property and delete handlers read the backing field _styleID directly.
        /// </summary>
        public string StyleID
        {
            get
            {
                return _styleID;
            }
            set
            {
                _styleID = value;
            }
        }

        
        /// <summary>
        /// Language for the color and style reads and for the color and size editors; SaveSeo uses
        /// App.Controller.Language instead.
        /// </summary>
        public string LanguageID
        {
            get
            {
                return _languageID;
            }
            set
            {
                _languageID = value;
            }
        }

        /// <summary>
        /// Full, unfiltered Fit list from the last Bind. checkPlace rebuilds FitDS from it on every
        /// call, so a narrowed list can widen again when the place changes; it stays null until
        /// Bind has assigned it.
        /// </summary>
        public PropertyValue[] FitSource
        {
            get { return _fitSource; }
            set { _fitSource = value; }
        }


        string _brandID;
        string _marketID;
        string _levelID;
        string _styleID;
   
        string _languageID;

        PropertyValue[] _fitSource;


        /// <summary>
        /// Leaves the identifiers and _mainShell unset, while Bind and the save methods dereference
        /// _mainShell.
        /// </summary>
        public StyleEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the identifiers used by every service call, then collapses the data sections with
        /// show(false) so nothing shows until Bind has data and calls show(true).
        /// InitializeComponent has to run before show, because show sets properties on named
        /// elements that InitializeComponent creates.
        /// </summary>
        public StyleEdit(MainShell windows, string brandID, string marketID, string levelID, string styleID, string languageID)
        {
            _mainShell = windows;
            this.BrandID = brandID;
            this.MarketID = marketID;
            this.LevelID = levelID;
            this.StyleID = styleID;
            this.LanguageID = languageID;

            InitializeComponent();
            show(false);
        }

        private void btnColor_Click(object sender, RoutedEventArgs e)
        {
            // Each color button carries its Color as DataContext. The color editor opens in this
            // page's own shell through NavigatePage, unlike the size and seal editors, which each
            // get a new shell window.
            var b = (Button)sender;
            var cr = (Color)b.DataContext;
            var p = new ColorEdit(_mainShell, this.MarketID, this.StyleID, cr.Id, this.LanguageID);
            _mainShell.NavigatePage(p, "");
        }

        private void btnEditDesc_Click(object sender, RoutedEventArgs e)
        {
            // The button's DataContext is the Style bound through StyleDS. ShowDialog blocks until
            // the popup closes, and popup_Closing then calls Bind so the edited description is
            // read back from the service.
            var b = (Button)sender;
            var st = (Style)b.DataContext;
            popup = new PopupWindow();
            popup.Closing += new System.ComponentModel.CancelEventHandler(popup_Closing);
            EditMultiple content = new EditMultiple(popup, StyleID, st.Description, "DescriptionEdit");
            var title = App.Current.FindResource("StyleEdit_Label1").ToString();
            popup.SetContent(content, title);
            popup.ShowDialog();
        }

        /// <summary>
        /// Closing handler shared by every PopupWindow opened from this page. Bind replaces every
        /// list with fresh objects from the service and resets the combo boxes, so any selections
        /// not yet saved on the page are lost.
        /// </summary>
        private async void popup_Closing(object sender, CancelEventArgs e)
        {

            Bind();
        }

        private void btnEditTitle_Click(object sender, RoutedEventArgs e)
        {
            // Same modal flow as the description edit, but EditSingle receives the style's Id
            // together with its Description and the TitleEdit mode string.
            var b = (Button)sender;
            var st = (Style)b.DataContext;
            popup = new PopupWindow();
            popup.Closing += new System.ComponentModel.CancelEventHandler(popup_Closing);
            EditSingle content = new EditSingle(popup, st.Id, st.Description, "TitleEdit");
            var title = App.Current.FindResource("StyleEdit_Label2").ToString();
            popup.SetContent(content, title);
            popup.ShowDialog();
        }

        /// <summary>
        /// Bind is async void, so it returns at its first await and the market check below runs
        /// before the data arrives. show(true) inside Bind never touches these three panels, so
        /// they stay collapsed for every market other than CN.
        /// </summary>
        private async void Page_Loaded(object sender, RoutedEventArgs e)
        {
            Bind();
            if (App.Controller.MarketID != "CN")
            {
                this.spCategory.Visibility = Visibility.Collapsed;
                this.spDrop.Visibility = Visibility.Collapsed;
                this.spEditProperties.Visibility = Visibility.Collapsed;
            }
        }

        //绑定数据
        public async void Bind()
        {
            // The indicator stays visible through both service reads and every binding step below,
            // and is collapsed only after showMarket at the end.
            _mainShell.progressIndicator.Visibility = Visibility.Visible;
            //StyleID
            this.laTitle.Content = StyleID;
            //color
            Color[] colors = await App.Controller.Client.GetColorsEditAsync(this.MarketID, this.StyleID, this.LanguageID, App.Controller.UserToken);
            // Both reads finish before show(true), so the sections become visible only once their
            // data is available.
            Style st = await App.Controller.Client.GetStyleAsync(this.MarketID, this.BrandID, this.LevelID, this.StyleID, this.LanguageID, App.Controller.UserToken);
            show(true);
            // Sources are set to the service arrays themselves, so the Checked flags later toggled
            // by the click handlers live on these same objects and are what SavePropertys reads.
            CollectionViewSource colorsDS = this.FindResource("ColorDS") as CollectionViewSource;
            colorsDS.Source = colors;


            // The single Style is wrapped in a one-element array for StyleDS; buttons inside that
            // template receive the Style as DataContext, which the description, title, point and
            // explain handlers cast back.
            List<Style> sts = new List<Style>();
            sts.Add(st);
            CollectionViewSource styleDS = this.FindResource("StyleDS") as CollectionViewSource;
            styleDS.Source = sts.ToArray();

            CollectionViewSource SealPhotoDS = this.FindResource("SealPhotoDS") as CollectionViewSource;
            SealPhotoDS.Source = st.SealPhotos;

            // Checking the first photo seeds the current position that btnNext_Click and
            // btnPrevious_Click look for. With no photos the scroller is hidden and nothing is
            // checked, so those two buttons then do nothing.
            if (st.SealPhotos.Length > 0)
            {
                st.SealPhotos[0].Checked = true;
                this.scrollSeal.Visibility = Visibility.Visible;
            }
            else
            {
                this.scrollSeal.Visibility = Visibility.Collapsed;
            }

            // The break makes this loop run at most once: it shows the first photo and sizes the
            // list at 100 per photo, so three photos give a height of 300. With no photos the loop
            // body never runs.
            foreach (ImageFile imageFile in st.SealPhotos)
            {
                this.sealImg.Source = new BitmapImage(new Uri(imageFile.Url));
                this.icSealPhoto.Height = 100 * st.SealPhotos.Length;
                break;
            }

            // Each property list is bound and its panel hidden when the array is empty.
            // checkPlace, which runs after these, can later override the Sleeve, NeckLine and
            // PantLeg panels.
            CollectionViewSource SleeveDS = this.FindResource("SleeveDS") as CollectionViewSource;
            SleeveDS.Source = st.ProductProperty.Sleeve;
            if (st.ProductProperty.Sleeve.Length == 0)
                this.sp_Sleeve.Visibility = Visibility.Collapsed;
            else
                this.sp_Sleeve.Visibility = Visibility.Visible;

            CollectionViewSource IronDS = this.FindResource("IronDS") as CollectionViewSource;
            IronDS.Source = st.ProductProperty.Iron;
            if (st.ProductProperty.Iron.Length == 0)
                this.sp_Iron.Visibility = Visibility.Collapsed;
            else
                this.sp_Iron.Visibility = Visibility.Visible;

            CollectionViewSource CareDS = this.FindResource("CareDS") as CollectionViewSource;
            CareDS.Source = st.ProductProperty.Care;
            if (st.ProductProperty.Care.Length == 0)
                this.sp_Care.Visibility = Visibility.Collapsed;
            else
                this.sp_Care.Visibility = Visibility.Visible;

            CollectionViewSource NeckLineDS = this.FindResource("NeckLineDS") as CollectionViewSource;
            NeckLineDS.Source = st.ProductProperty.NeckLine;
            if (st.ProductProperty.NeckLine.Length == 0)
                this.sp_NeckLine.Visibility = Visibility.Collapsed;
            else
                this.sp_NeckLine.Visibility = Visibility.Visible;

            CollectionViewSource PantLegDS = this.FindResource("PantLegDS") as CollectionViewSource;
            PantLegDS.Source = st.ProductProperty.PantLeg;
            if (st.ProductProperty.PantLeg.Length == 0)
                this.sp_PantLeg.Visibility = Visibility.Collapsed;
            else
                this.sp_PantLeg.Visibility = Visibility.Visible;


            // Thickness and ThicknessMaster are bound without an empty check, so their panels stay
            // as show(true) left them.
            CollectionViewSource ThicknessDS = this.FindResource("ThicknessDS") as CollectionViewSource;
            ThicknessDS.Source = st.ProductProperty.Thickness;

            CollectionViewSource ThicknessMasterDS = this.FindResource("ThicknessMasterDS") as CollectionViewSource;
            ThicknessMasterDS.Source = st.ProductProperty.ThicknessMaster;


            // FitSource keeps the full list because checkPlace may replace FitDS.Source with a
            // filtered subset of it.
            CollectionViewSource FitDS = this.FindResource("FitDS") as CollectionViewSource;
            FitDS.Source = st.ProductProperty.Fit;
            FitSource = st.ProductProperty.Fit;
            if (st.ProductProperty.Fit.Length == 0)
                this.sp_Fit.Visibility = Visibility.Collapsed;
            else
                this.sp_Fit.Visibility = Visibility.Visible;

            // The same Compose array backs all four compose sources, so the four combo boxes share
            // the same PropertyValue objects; a percentage written to an item through one row is
            // seen through every row.
            CollectionViewSource ComposeDS = this.FindResource("ComposeDS") as CollectionViewSource;
            ComposeDS.Source = st.ProductProperty.Compose;

            CollectionViewSource Compose2DS = this.FindResource("Compose2DS") as CollectionViewSource;
            Compose2DS.Source = st.ProductProperty.Compose;

            CollectionViewSource Compose3DS = this.FindResource("Compose3DS") as CollectionViewSource;
            Compose3DS.Source = st.ProductProperty.Compose;

            CollectionViewSource Compose4DS = this.FindResource("Compose4DS") as CollectionViewSource;
            Compose4DS.Source = st.ProductProperty.Compose;



            if (st.ProductProperty.Compose.Length == 0)
                this.sp_Compose.Visibility = Visibility.Collapsed;
            else
                this.sp_Compose.Visibility = Visibility.Visible;

            CollectionViewSource ConstructDS = this.FindResource("ConstructDS") as CollectionViewSource;
            ConstructDS.Source = st.ProductProperty.Construct;
            if (st.ProductProperty.Construct.Length == 0)
                this.sp_Construct.Visibility = Visibility.Collapsed;
            else
                this.sp_Construct.Visibility = Visibility.Visible;

            CollectionViewSource WashDS = this.FindResource("WashDS") as CollectionViewSource;
            WashDS.Source = st.ProductProperty.Wash;
            if (st.ProductProperty.Wash.Length == 0)
                this.sp_Wash.Visibility = Visibility.Collapsed;
            else
                this.sp_Wash.Visibility = Visibility.Visible;

            // These attribute and property lists have no empty-array visibility check.
            CollectionViewSource GenderDS = this.FindResource("GenderDS") as CollectionViewSource;
            GenderDS.Source = st.ProductProperty.Gender;

            CollectionViewSource PlaceDS = this.FindResource("PlaceDS") as CollectionViewSource;
            PlaceDS.Source = st.ProductProperty.Place;

            CollectionViewSource WaistDS = this.FindResource("WaistDS") as CollectionViewSource;
            WaistDS.Source = st.ProductProperty.Waist;

            CollectionViewSource SoftIndexDS = this.FindResource("SoftIndexDS") as CollectionViewSource;
            SoftIndexDS.Source = st.ProductProperty.SoftIndex;

            CollectionViewSource ElasticityDS = this.FindResource("ElasticityDS") as CollectionViewSource;
            ElasticityDS.Source = st.ProductProperty.Elasticity;

            CollectionViewSource VersionDS = this.FindResource("VersionDS") as CollectionViewSource;
            VersionDS.Source = st.ProductProperty.Version;

            // Order matters here: checkPlace needs FitSource set above and must run after the
            // empty checks so its visibility wins; cmbInit reads the Checked flags of the fresh
            // objects; showMarket runs after show(true) so the poster panel ends up depending on
            // the market.
            checkPlace();
            cmbInit(st);
            showMarket(this.MarketID);
            _mainShell.progressIndicator.Visibility = Visibility.Collapsed;
           
        }
        /// <summary>
        /// ComboBox初始化
        /// </summary>
        /// <param name="sty"></param>
        private void cmbInit(Style sty)
        {
            //性别
            if (sty.ProductProperty.Gender.ToList().Exists(a => a.Checked == true))
            {
                // For each single-choice list the combo box takes the first item whose Checked is
                // true, found with First after Exists confirms one exists. If the service marks
                // two items checked, only the first is shown. With none checked, SelectedIndex -1
                // leaves the box empty, which SavePropertys_New treats as nothing chosen.
                var item = sty.ProductProperty.Gender.First(a => a.Checked == true);
                if (item != null)
                    GenderCmb.SelectedItem = item;
            }
            else
            {
                GenderCmb.SelectedIndex = -1;
            }
            //场景
            if (sty.ProductProperty.Place.ToList().Exists(a => a.Checked == true))
            {
                var item = sty.ProductProperty.Place.First(a => a.Checked == true);
                if (item != null)
                    PlaceCmb.SelectedItem = item;
            }
            else
            {
                PlaceCmb.SelectedIndex = -1;
            }
            //厚薄类目
            if (sty.ProductProperty.ThicknessMaster.ToList().Exists(a => a.Checked == true))
            {
                // ThicknessMaster and Thickness hold AttributeValue items like Gender and Place;
                // SavePropertys_New later sends their KeyID rather than an option pair.
                var item = sty.ProductProperty.ThicknessMaster.First(a => a.Checked == true);
                if (item != null)
                    ThicknessMasterCmb.SelectedItem = item;
            }
            else
            {
                ThicknessMasterCmb.SelectedIndex = -1;
            }
            //厚薄
            if (sty.ProductProperty.Thickness.ToList().Exists(a => a.Checked == true))
            {
                var item = sty.ProductProperty.Thickness.First(a => a.Checked == true);
                if (item != null)
                    ThicknessCmb.SelectedItem = item;
            }
            else
            {
                ThicknessCmb.SelectedIndex = -1;
            }
            //版型
            if (sty.ProductProperty.Fit.ToList().Exists(a => a.Checked == true))
            {
                // The checked item is searched in the full Fit list, while the combo's items come
                // from FitDS, which checkPlace may already have narrowed.
                var item = sty.ProductProperty.Fit.First(a => a.Checked == true);
                if (item != null)
                    FitCmb.SelectedItem = item;
            }
            else
            {
                FitCmb.SelectedIndex = -1;
            }
            //结构
            if (sty.ProductProperty.Construct.ToList().Exists(a => a.Checked == true))
            {
                var item = sty.ProductProperty.Construct.First(a => a.Checked == true);
                if (item != null)
                    ConstructCmb.SelectedItem = item;
            }
            else
            {
                ConstructCmb.SelectedIndex = -1;
            }
            //领子
            if (sty.ProductProperty.NeckLine.ToList().Exists(a => a.Checked == true))
            {
                var item = sty.ProductProperty.NeckLine.First(a => a.Checked == true);
                if (item != null)
                    NeckLineCmb.SelectedItem = item;
            }
            else
            {
                NeckLineCmb.SelectedIndex = -1;
            }
            //袖型
            if (sty.ProductProperty.Sleeve.ToList().Exists(a => a.Checked == true))
            {
                var item = sty.ProductProperty.Sleeve.First(a => a.Checked == true);
                if (item != null)
                    SleeveCmb.SelectedItem = item;
            }
            else
            {
                SleeveCmb.SelectedIndex = -1;
            }
            //裤型
            if (sty.ProductProperty.PantLeg.ToList().Exists(a => a.Checked == true))
            {
                var item = sty.ProductProperty.PantLeg.First(a => a.Checked == true);
                if (item != null)
                    PantLegCmb.SelectedItem = item;
            }
            else
            {
                PantLegCmb.SelectedIndex = -1;
            }
            //洗涤
            if (sty.ProductProperty.Care.ToList().Exists(a => a.Checked == true))
            {
                var item = sty.ProductProperty.Care.First(a => a.Checked == true);
                if (item != null)
                    CareCmb.SelectedItem = item;
            }
            else
            {
                CareCmb.SelectedIndex = -1;
            }
            //熨烫
            if (sty.ProductProperty.Iron.ToList().Exists(a => a.Checked == true))
            {
                var item = sty.ProductProperty.Iron.First(a => a.Checked == true);
                if (item != null)
                    IronCmb.SelectedItem = item;
            }
            else
            {
                IronCmb.SelectedIndex = -1;
            }
            //机洗
            if (sty.ProductProperty.Wash.ToList().Exists(a => a.Checked == true))
            {
                var item = sty.ProductProperty.Wash.First(a => a.Checked == true);
                if (item != null)
                    WashCmb.SelectedItem = item;
            }
            else
            {
                WashCmb.SelectedIndex = -1;
            }
            //腰围
            if (sty.ProductProperty.Waist.ToList().Exists(a => a.Checked == true))
            {
                var item = sty.ProductProperty.Waist.First(a => a.Checked == true);
                if (item != null)
                    WaistCmb.SelectedItem = item;
            }
            else
            {
                WaistCmb.SelectedIndex = -1;
            }
            //柔软指数
            if (sty.ProductProperty.SoftIndex.ToList().Exists(a => a.Checked == true))
            {
                var item = sty.ProductProperty.SoftIndex.First(a => a.Checked == true);
                if (item != null)
                    SoftIndexCmb.SelectedItem = item;
            }
            else
            {
                SoftIndexCmb.SelectedIndex = -1;
            }

            //弹力
            if (sty.ProductProperty.Elasticity.ToList().Exists(a => a.Checked == true))
            {
                var item = sty.ProductProperty.Elasticity.First(a => a.Checked == true);
                if (item != null)
                    ElasticityCmb.SelectedItem = item;
            }
            else
            {
                ElasticityCmb.SelectedIndex = -1;
            }
            //版本
            if (sty.ProductProperty.Version.ToList().Exists(a => a.Checked == true))
            {
                var item = sty.ProductProperty.Version.First(a => a.Checked == true);
                if (item != null)
                    VersionCmb.SelectedItem = item;
            }
            else
            {
                VersionCmb.SelectedIndex = -1;
            }

            //成分

            var ls = sty.ProductProperty.Compose.ToList().FindAll(a => a.Checked == true);
            // Compose allows several checked items, each with its own percentage in Value. All
            // four rows are first cleared and hidden, then the first checked items, in array
            // order, fill rows one to four with a combo selection and percentage text.
            this.composeAdd1Cmb.SelectedIndex = -1;
            this.composeAdd2Cmb.SelectedIndex = -1;
            this.composeAdd3Cmb.SelectedIndex = -1;
            this.composeAdd4Cmb.SelectedIndex = -1;
            this.addF1Txt.Text = string.Empty;
            this.addF2Txt.Text = string.Empty;
            this.addF3Txt.Text = string.Empty;
            this.addF4Txt.Text = string.Empty;
            this.spcompose1.Visibility = Visibility.Collapsed;
            this.spcompose2.Visibility = Visibility.Collapsed;
            this.spcompose3.Visibility = Visibility.Collapsed;
            this.spcompose4.Visibility = Visibility.Collapsed;

            // Counts above four match no case, so after the reset all four rows stay hidden and
            // empty. Example: two checked items with Values 60 and 40 make rows 1 and 2 visible
            // with texts 60 and 40, while rows 3 and 4 stay hidden.
            switch (ls.Count)
            {
                case 0:
                    {
                        this.addF1Txt.Text = string.Empty;
                        this.addF2Txt.Text = string.Empty;
                        this.addF3Txt.Text = string.Empty;
                        this.addF4Txt.Text = string.Empty;
                        this.spcompose1.Visibility = Visibility.Collapsed;
                        this.spcompose2.Visibility = Visibility.Collapsed;
                        this.spcompose3.Visibility = Visibility.Collapsed;
                        this.spcompose4.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 1:
                    {
                        this.addF1Txt.Text = ls[0].Value.ToString();
                        this.spcompose1.Visibility = Visibility.Visible;
                        this.composeAdd1Cmb.SelectedItem = ls[0];
                    }
                    break;
                case 2:
                    {
                        this.addF1Txt.Text = ls[0].Value.ToString();
                        this.addF2Txt.Text = ls[1].Value.ToString();
                        this.composeAdd1Cmb.SelectedItem = ls[0];
                        this.composeAdd2Cmb.SelectedItem = ls[1];
                        this.spcompose1.Visibility = Visibility.Visible;
                        this.spcompose2.Visibility = Visibility.Visible;
                    }
                    break;
                case 3:
                    {
                        this.addF1Txt.Text = ls[0].Value.ToString();
                        this.addF2Txt.Text = ls[1].Value.ToString();
                        this.addF3Txt.Text = ls[2].Value.ToString();
                        this.composeAdd1Cmb.SelectedItem = ls[0];
                        this.composeAdd2Cmb.SelectedItem = ls[1];
                        this.composeAdd3Cmb.SelectedItem = ls[2];
                        this.spcompose1.Visibility = Visibility.Visible;
                        this.spcompose2.Visibility = Visibility.Visible;
                        this.spcompose3.Visibility = Visibility.Visible;
                    }
                    break;
                case 4:
                    {
                        this.addF1Txt.Text = ls[0].Value.ToString();
                        this.addF2Txt.Text = ls[1].Value.ToString();
                        this.addF3Txt.Text = ls[2].Value.ToString();
                        this.addF4Txt.Text = ls[3].Value.ToString();
                        this.composeAdd1Cmb.SelectedItem = ls[0];
                        this.composeAdd2Cmb.SelectedItem = ls[1];
                        this.composeAdd3Cmb.SelectedItem = ls[2];
                        this.composeAdd4Cmb.SelectedItem = ls[3];
                        this.spcompose1.Visibility = Visibility.Visible;
                        this.spcompose2.Visibility = Visibility.Visible;
                        this.spcompose3.Visibility = Visibility.Visible;
                        this.spcompose4.Visibility = Visibility.Visible;
                    }
                    break;


            }

        }
        /// <summary>
        /// 根据不同的国家地区显示信息
        /// </summary>
        /// <param name="marketID"></param>
        private void showMarket(string marketID)
        {
            // Only CN, TW and HK show the poster section; any other market code, including an
            // unknown one, collapses it. The comparison is exact and case-sensitive.
            switch (marketID)
            {
                case "CN":
                    this.spPoster.Visibility = Visibility.Visible;
                    break;
                case "TW":
                    this.spPoster.Visibility = Visibility.Visible;
                    break;
                case "HK":
                    this.spPoster.Visibility = Visibility.Visible;
                    break;
                default:
                    this.spPoster.Visibility = Visibility.Collapsed;
                    break;
            }
        }
        /// <summary>
        /// 保存属性改变后的信息
        /// </summary>
        public async void SavePropertys()
        {
            // Reads back the Checked flags that the click handlers set on the bound arrays, not
            // the combo boxes. Every checked option of each list goes into parameters, so a list
            // with several checked items, such as Compose, contributes several entries.
            _mainShell.progressIndicator.Visibility = Visibility.Visible;
            string parameters = string.Empty;
            string attributes = string.Empty;

            List<PropertyValue> checkValues = new List<PropertyValue>();

            // Each source is cast back to PropertyValue[]; FindAll keeps every checked item in
            // array order, and the lists are appended in the fixed order written below.
            CollectionViewSource SleeveDS = this.FindResource("SleeveDS") as CollectionViewSource;
            List<PropertyValue> SleeveList = ((PropertyValue[])SleeveDS.Source).ToList();
            checkValues.AddRange(SleeveList.FindAll(a => { return a.Checked == true; }));


            CollectionViewSource IronDS = this.FindResource("IronDS") as CollectionViewSource;
            List<PropertyValue> IronList = ((PropertyValue[])IronDS.Source).ToList();
            checkValues.AddRange(IronList.FindAll(a => { return a.Checked == true; }));

            CollectionViewSource CareDS = this.FindResource("CareDS") as CollectionViewSource;
            List<PropertyValue> CareList = ((PropertyValue[])CareDS.Source).ToList();
            checkValues.AddRange(CareList.FindAll(a => { return a.Checked == true; }));

            CollectionViewSource NeckLineDS = this.FindResource("NeckLineDS") as CollectionViewSource;
            List<PropertyValue> NeckLineList = ((PropertyValue[])NeckLineDS.Source).ToList();
            checkValues.AddRange(NeckLineList.FindAll(a => { return a.Checked == true; }));


            CollectionViewSource PantLegDS = this.FindResource("PantLegDS") as CollectionViewSource;
            List<PropertyValue> PantLegList = ((PropertyValue[])PantLegDS.Source).ToList();
            checkValues.AddRange(PantLegList.FindAll(a => { return a.Checked == true; }));

            CollectionViewSource DetailDS = this.FindResource("DetailDS") as CollectionViewSource;
            List<PropertyValue> DetailList = ((PropertyValue[])DetailDS.Source).ToList();
            checkValues.AddRange(DetailList.FindAll(a => { return a.Checked == true; }));

            CollectionViewSource FitDS = this.FindResource("FitDS") as CollectionViewSource;
            List<PropertyValue> FitList = ((PropertyValue[])FitDS.Source).ToList();
            checkValues.AddRange(FitList.FindAll(a => { return a.Checked == true; }));

            CollectionViewSource ComposeDS = this.FindResource("ComposeDS") as CollectionViewSource;
            List<PropertyValue> ComposeList = ((PropertyValue[])ComposeDS.Source).ToList();
            checkValues.AddRange(ComposeList.FindAll(a => { return a.Checked == true; }));

            CollectionViewSource ConstructDS = this.FindResource("ConstructDS") as CollectionViewSource;
            List<PropertyValue> ConstructList = ((PropertyValue[])ConstructDS.Source).ToList();
            checkValues.AddRange(ConstructList.FindAll(a => { return a.Checked == true; }));

            CollectionViewSource WashDS = this.FindResource("WashDS") as CollectionViewSource;
            List<PropertyValue> WashList = ((PropertyValue[])WashDS.Source).ToList();
            checkValues.AddRange(WashList.FindAll(a => { return a.Checked == true; }));

            CollectionViewSource WaistDS = this.FindResource("WaistDS") as CollectionViewSource;
            List<PropertyValue> WaistList = ((PropertyValue[])WaistDS.Source).ToList();
            checkValues.AddRange(WaistList.FindAll(a => { return a.Checked == true; }));

            CollectionViewSource SoftIndexDS = this.FindResource("SoftIndexDS") as CollectionViewSource;
            List<PropertyValue> SoftIndexList = ((PropertyValue[])SoftIndexDS.Source).ToList();
            checkValues.AddRange(SoftIndexList.FindAll(a => { return a.Checked == true; }));

            CollectionViewSource ElasticityDS = this.FindResource("ElasticityDS") as CollectionViewSource;
            List<PropertyValue> ElasticityList = ((PropertyValue[])ElasticityDS.Source).ToList();
            checkValues.AddRange(ElasticityList.FindAll(a => { return a.Checked == true; }));

            CollectionViewSource VersionDS = this.FindResource("VersionDS") as CollectionViewSource;
            List<PropertyValue> VersionList = ((PropertyValue[])VersionDS.Source).ToList();
            checkValues.AddRange(VersionList.FindAll(a => { return a.Checked == true; }));

            // Each entry is four fields each ended by ';' and then a '|': PropertyID 5, OptionID
            // 12, Value 30 and Link L give '5;12;30;L;|'. With no checked items parameters stays
            // empty.
            foreach (var item in checkValues)
                parameters += item.PropertyID.ToString() + ";" + item.OptionID.ToString() + ";" + item.Value.ToString() + ";"+item.Link.ToString()+";|";


            // Attributes are KeyIDs each followed by '|', in the fixed order Gender, Place,
            // ThicknessMaster, Thickness; keys A, B, C and D give 'A|B|C|D|'. Find returns the
            // first checked item of each list.
            AttributeValue checkAttribute = new AttributeValue();
            CollectionViewSource GenderDS = this.FindResource("GenderDS") as CollectionViewSource;
            List<AttributeValue> GenderList = ((AttributeValue[])GenderDS.Source).ToList();
            checkAttribute = GenderList.Find(a => { return a.Checked == true; });
            attributes += checkAttribute.KeyID + "|";

            CollectionViewSource PlaceDS = this.FindResource("PlaceDS") as CollectionViewSource;
            List<AttributeValue> PlaceList = ((AttributeValue[])PlaceDS.Source).ToList();
            checkAttribute = PlaceList.Find(a => { return a.Checked == true; });
            attributes += checkAttribute.KeyID + "|";

            CollectionViewSource ThicknessMasterDS = this.FindResource("ThicknessMasterDS") as CollectionViewSource;
            List<AttributeValue> ThicknessMasterList = ((AttributeValue[])ThicknessMasterDS.Source).ToList();
            checkAttribute = ThicknessMasterList.Find(a => { return a.Checked == true; });
            attributes += checkAttribute.KeyID + "|";

            //必须选择厚薄 20150722
            CollectionViewSource ThicknessDS = this.FindResource("ThicknessDS") as CollectionViewSource;
            List<AttributeValue> ThicknessList = ((AttributeValue[])ThicknessDS.Source).ToList();
            checkAttribute = ThicknessList.Find(a => { return a.Checked == true; });
            // This early return hides the indicator itself because the normal cleanup at the end
            // is skipped; nothing is sent to the service.
            if (checkAttribute == null)
            {
                var _message = App.Current.FindResource("Warnings_NullThickness").ToString();
                MessageBox.Show(_message);
                _mainShell.progressIndicator.Visibility = Visibility.Collapsed;
                return;
            }
            attributes += checkAttribute.KeyID + "|";
            // SaveStylePropertys is a blocking call on the UI thread, so collapsing the indicator
            // right after it marks the end of the save.
            App.Controller.Client.SaveStylePropertys(this.MarketID, this.StyleID, parameters, attributes, App.Controller.OperatorID, App.Controller.UserToken);
            _mainShell.progressIndicator.Visibility = Visibility.Collapsed;
        }


        /// <summary>
        /// 保存Seo
        /// </summary>
        public async void SaveSeo()
        {
            // The text boxes are found by name inside st1 and sp_Lining, so this method depends on
            // those element names; the first match of each is used, and at least one of each must
            // exist for the [0] index.
            _mainShell.progressIndicator.Visibility = Visibility.Visible;
            List<TextBox> descs = Common.Common.GetChildObjects<TextBox>(st1, "txtDesc");
            List<TextBox> titles = Common.Common.GetChildObjects<TextBox>(st1, "txtTitle");
            List<TextBox> keys = Common.Common.GetChildObjects<TextBox>(st1, "txtKeyword");
            List<TextBox> lining = Common.Common.GetChildObjects<TextBox>(this.sp_Lining, "txtLining");

            string txtDesc = descs[0].Text;
            string txtTitle = titles[0].Text;
            string txtKey = keys[0].Text;

            string txtLining = lining[0].Text;

            // SEO is saved when any of description, title or keyword is non-empty; only all three
            // empty skips it. Example: empty title and description with keyword k still saves.
            if (!(string.IsNullOrEmpty(txtDesc) && string.IsNullOrEmpty(txtTitle)) || !string.IsNullOrEmpty(txtKey))
            {
                // Uses the market and language held by App.Controller, not this page's MarketID
                // and LanguageID.
                await App.Controller.Client.SaveSEONewAsync(App.Controller.MarketID, App.Controller.Language, this.StyleID, txtTitle, txtDesc, txtKey, App.Controller.UserToken);
            }

            string language = "SC";
            string KeyID = "ES_STYLEPOINT_" + StyleID;
           

            // Language code for the resource save: TW maps to TC, CN to SC, and every other market
            // to EN.
            if (App.Controller.MarketID == "TW")
            {
                language = "TC";
            }
            else if (App.Controller.MarketID == "CN")
            {
                language = "SC";
            }
            else
            {
                language = "EN";
            }

            // The lining text is saved on every call, even when empty, under the prefix plus
            // StyleID; for style S1 the key is ES_STYLELINING_S1.
            KeyID = "ES_STYLELINING_" + StyleID;
            Process pr = await App.Controller.Client.SaveReSourceByMarketAsync(App.Controller.MarketID,language, KeyID, txtLining, App.Controller.OperatorID, App.Controller.UserToken);
            
            _mainShell.progressIndicator.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// 保存属性变更的信息
        /// </summary>
        public async void SavePropertys_New()
        {

            // Builds the same parameters and attributes strings as SavePropertys, but from the
            // combo boxes' current selections, so an empty combo (SelectedIndex -1) contributes
            // nothing.
            _mainShell.progressIndicator.Visibility = Visibility.Visible;
            string parameters = string.Empty;
            string attributes = string.Empty;

            List<PropertyValue> checkValues = new List<PropertyValue>();

            if (SleeveCmb.SelectedIndex != -1)
            {
                // A Sleeve option whose OptionID is -1 is left out as well, so it can be selected
                // without being sent.
                if (((PropertyValue)SleeveCmb.SelectedItem).OptionID != -1)
                {
                    checkValues.Add((PropertyValue)SleeveCmb.SelectedItem);
                }
            }
            if (IronCmb.SelectedIndex != -1)
            {
                checkValues.Add((PropertyValue)IronCmb.SelectedItem);
            }
            if (CareCmb.SelectedIndex != -1)
            {
                checkValues.Add((PropertyValue)CareCmb.SelectedItem);
            }
            if (NeckLineCmb.SelectedIndex != -1)
            {
                checkValues.Add((PropertyValue)NeckLineCmb.SelectedItem);
            }
            if (PantLegCmb.SelectedIndex != -1)
            {
                checkValues.Add((PropertyValue)PantLegCmb.SelectedItem);
            }
            if (WaistCmb.SelectedIndex != -1)
            {
                checkValues.Add((PropertyValue)WaistCmb.SelectedItem);
            }
            if (SoftIndexCmb.SelectedIndex != -1)
            {
                checkValues.Add((PropertyValue)SoftIndexCmb.SelectedItem);
            }
            if (ElasticityCmb.SelectedIndex != -1)
            {
                checkValues.Add((PropertyValue)ElasticityCmb.SelectedItem);
            }
            if (VersionCmb.SelectedIndex != -1)
            {
                checkValues.Add((PropertyValue)VersionCmb.SelectedItem);
            }
            if (FitCmb.SelectedIndex != -1)
            {
                checkValues.Add((PropertyValue)FitCmb.SelectedItem);
            }
            // composePercent is reused by all four rows, and each row parses its own text box
            // before its option is added. If row 2 fails to parse, row 1's Value has already been
            // written onto its shared object even though nothing is sent.
            decimal composePercent;
            if (composeAdd1Cmb.SelectedIndex != -1)
            {
                PropertyValue composeAdd1Value = (PropertyValue)composeAdd1Cmb.SelectedItem;
                // The same PropertyValue object that sits in the shared Compose array is changed
                // here, so the typed percentage stays on that item for later reads. Text that does
                // not parse as a decimal stops the save with a message.
                if (!decimal.TryParse(this.addF1Txt.Text, out composePercent))
                {
                    MessageBox.Show("Please enter a valid composition percentage.");
                    _mainShell.progressIndicator.Visibility = Visibility.Collapsed;
                    return;
                }
                composeAdd1Value.Value = composePercent;
                checkValues.Add(composeAdd1Value);
            }
            if (composeAdd2Cmb.SelectedIndex != -1)
            {
                PropertyValue composeAdd2Value = (PropertyValue)composeAdd2Cmb.SelectedItem;
                if (!decimal.TryParse(this.addF2Txt.Text, out composePercent))
                {
                    MessageBox.Show("Please enter a valid composition percentage.");
                    _mainShell.progressIndicator.Visibility = Visibility.Collapsed;
                    return;
                }
                composeAdd2Value.Value = composePercent;
                checkValues.Add(composeAdd2Value);
            }
            if (composeAdd3Cmb.SelectedIndex != -1)
            {
                PropertyValue composeAdd3Value = (PropertyValue)composeAdd3Cmb.SelectedItem;
                if (!decimal.TryParse(this.addF3Txt.Text, out composePercent))
                {
                    MessageBox.Show("Please enter a valid composition percentage.");
                    _mainShell.progressIndicator.Visibility = Visibility.Collapsed;
                    return;
                }
                composeAdd3Value.Value = composePercent;
                checkValues.Add(composeAdd3Value);
            }
            if (composeAdd4Cmb.SelectedIndex != -1)
            {
                PropertyValue composeAdd4Value = (PropertyValue)composeAdd4Cmb.SelectedItem;
                if (!decimal.TryParse(this.addF4Txt.Text, out composePercent))
                {
                    MessageBox.Show("Please enter a valid composition percentage.");
                    _mainShell.progressIndicator.Visibility = Visibility.Collapsed;
                    return;
                }
                composeAdd4Value.Value = composePercent;
                checkValues.Add(composeAdd4Value);
            }

            if (ConstructCmb.SelectedIndex != -1)
            {
                checkValues.Add((PropertyValue)ConstructCmb.SelectedItem);
            }
            if (WashCmb.SelectedIndex != -1)
            {
                checkValues.Add((PropertyValue)WashCmb.SelectedItem);
            }

            // Same entry layout as SavePropertys, but the fourth field is always empty: PropertyID
            // 5, OptionID 12 and Value 30 become '5;12;30;;|'. Choosing one compose option in two
            // rows adds that object twice, both entries carrying the later row's percentage.
            foreach (var item in checkValues)
                parameters += item.PropertyID.ToString() + ";" + item.OptionID.ToString() + ";" + item.Value.ToString() + ";"+string.Empty+";|";


            //属性保存
            if (GenderCmb.SelectedIndex != -1)
            {
                // Gender, Place and ThicknessMaster are optional and skipped when empty, so the
                // string holds one to four KeyIDs with the Thickness KeyID always last.
                attributes += ((AttributeValue)GenderCmb.SelectedItem).KeyID + "|";
            }
            if (PlaceCmb.SelectedIndex != -1)
            {
                attributes += ((AttributeValue)PlaceCmb.SelectedItem).KeyID + "|";
            }
            if (ThicknessMasterCmb.SelectedIndex != -1)
            {
                attributes += ((AttributeValue)ThicknessMasterCmb.SelectedItem).KeyID + "|";
            }
            //必须选择厚薄 20150722
            if (ThicknessCmb.SelectedIndex != -1)
            {
                attributes += ((AttributeValue)ThicknessCmb.SelectedItem).KeyID + "|";
            }
            else
            {
                // A missing thickness stops the save after the parameters string was built but
                // before anything is sent, so compose percentages may already be written onto
                // their objects.
                var _message = App.Current.FindResource("Warnings_NullThickness").ToString();
                MessageBox.Show(_message);
                _mainShell.progressIndicator.Visibility = Visibility.Collapsed;
                return;
            }


            // Blocking service call. A Process with IsError replaces the success text with its
            // ErrorDescription, and either message is shown before the indicator is hidden.
            Process po = App.Controller.Client.SaveStylePropertys(this.MarketID, this.StyleID, parameters, attributes, App.Controller.OperatorID, App.Controller.UserToken);
            var message = App.Current.FindResource("Warnings_Success2").ToString();
            if (po.IsError)
            {
                message = po.ErrorDescription;
            }
            MessageBox.Show(message);

            _mainShell.progressIndicator.Visibility = Visibility.Collapsed;
        }

        private void btnEditOriginal_Click(object sender, RoutedEventArgs e)
        {
            // The button's DataContext is a MarketPrice, so the market and style IDs for the price
            // editor come from that object, not from this page; closing rebinds through
            // popup_Closing.
            var b = (Button)sender;
            var mp = (MarketPrice)b.DataContext;
            popup = new PopupWindow();
            popup.Closing += new System.ComponentModel.CancelEventHandler(popup_Closing);
            EditPrice content = new EditPrice(popup, mp.MarketID, mp.StyleID, mp.CurrentPrice, "PriceEdit");
            var title = App.Current.FindResource("StyleEdit_Label3").ToString();
            popup.SetContent(content, title);
            popup.ShowDialog();
        }

        private void btnAddSealPhoto_Click(object sender, RoutedEventArgs e)
        {
            // Seal photo editors open in a separate, non-modal shell window; closing it does not
            // call Bind, so new photos appear here only after Bind runs again.
            MainShell windws = new MainShell("");
            SealPhotoEditor content = new SealPhotoEditor(windws, StyleID, "desktop");
            windws.NavigatePage(content, "");
            windws.Show();
        }

        private void btnAddSize_Click(object sender, RoutedEventArgs e)
        {
            // The size editor also opens in its own non-modal shell with this page's market, style
            // and language.
            MainShell windws = new MainShell("");
            var p = new SizeEdit(windws, this.MarketID, this.StyleID, this.LanguageID);
            windws.NavigatePage(p, "");
            windws.Show();
        }

        private void btnShowSealPhoto_Click(object sender, RoutedEventArgs e)
        {
            // Passes the current SealPhotoDS array to a maximized popup; its Closing handler is
            // empty, so this popup does not rebind the page.
            CollectionViewSource SealPhotoDS = this.FindResource("SealPhotoDS") as CollectionViewSource;
            ImageFile[] imageFiles = (ImageFile[])SealPhotoDS.Source;

            PopMaxWindow popupMax = new PopMaxWindow();
            popupMax.Closing += new System.ComponentModel.CancelEventHandler(popupMax_Closing);
            ShowSealPhoto content = new ShowSealPhoto(popupMax, imageFiles);
            string title = App.Current.FindResource("StyleEdit_Label5").ToString();
            popupMax.SetContent(content, title);
            popupMax.ShowDialog();
        }

        private async void popupMax_Closing(object sender, CancelEventArgs e)
        {
        }

        private void btnThicknessMaster_Click(object sender, RoutedEventArgs e)
        {
            // Toggles the clicked master and unchecks any other checked master, then adjusts the
            // Thickness list around the option whose KeyID is 4.
            var b = (Button)sender;
            var att = (AttributeValue)b.DataContext;
            att.Checked = att.Checked ? false : true;

            CollectionViewSource ThicknessMasterDS = this.FindResource("ThicknessMasterDS") as CollectionViewSource;
            AttributeValue[] atts = (AttributeValue[])ThicknessMasterDS.Source;

            CollectionViewSource ThicknessDS = this.FindResource("ThicknessDS") as CollectionViewSource;
            AttributeValue[] thicknessValues = (AttributeValue[])ThicknessDS.Source;

            List<AttributeValue> ls = thicknessValues.ToList();

            bool isChecked = false;

            // isChecked ends true when any master is checked after the loop. Example: A checked,
            // click B: B becomes true, A becomes !true = false, isChecked true. Click B again: B
            // false, nothing else checked, isChecked false.
            foreach (var item in atts)
            {
                if (item.KeyID == att.KeyID)
                {
                    item.Checked = att.Checked;
                }
                else
                {
                    if (item.Checked)
                        item.Checked = !att.Checked;
                }
                if (item.Checked)
                {
                    isChecked = item.Checked;
                }
            }

            // attItem is a fresh, unchecked option with KeyID 4 and a localized name, used only
            // when the list lacks that key.
            AttributeValue find = ls.Find(a => a.KeyID == "4");
            AttributeValue attItem = new AttributeValue();
            attItem.KeyID = "4";
            attItem.Name = App.Current.FindResource("StyleEdit_Item4").ToString();
            attItem.Checked = false;
            // Remove with a null find does nothing. Because find keeps its earlier value, the add
            // branches below only run when the list had no KeyID 4 item at the start, so the item
            // is never added twice.
            if (att.LevelID == 3)
            {
                ls.Remove(find);
            }
            // Traced cases: no KeyID 4 item and every master unchecked appends it; no KeyID 4 item
            // and the clicked master with LevelID 4 appends it; an existing item with a clicked
            // LevelID 3 master is removed.
            if (find == null && isChecked == false)
            {
                ls.Add(attItem);
            }
            else if (find == null && att.LevelID == 4)
            {
                ls.Add(attItem);
            }
            // A new array is assigned rather than the old one edited, so ThicknessDS gets a new
            // Source for its bound controls.
            thicknessValues = ls.ToArray();
            ThicknessDS.Source = thicknessValues;
        }

        private void btnThickness_Click(object sender, RoutedEventArgs e)
        {
            // Single-choice toggle by KeyID: checking one option unchecks every other checked one,
            // and clicking the checked option again leaves none checked.
            var b = (Button)sender;
            var att = (AttributeValue)b.DataContext;
            att.Checked = att.Checked ? false : true;

            CollectionViewSource ThicknessDS = this.FindResource("ThicknessDS") as CollectionViewSource;
            AttributeValue[] atts = (AttributeValue[])ThicknessDS.Source;
            foreach (var item in atts)
            {
                if (item.KeyID == att.KeyID)
                {
                    item.Checked = att.Checked;
                }
                else
                {
                    if (item.Checked)
                        item.Checked = !att.Checked;
                }
            }
        }

        private void btnCompose_Click(object sender, RoutedEventArgs e)
        {
            // When the click comes right after btnEditCompose_Click set editCompose, the toggle is
            // skipped.
            if (!editCompose)
            {
                var b = (Button)sender;
                var pv = (PropertyValue)b.DataContext;

                pv.Checked = pv.Checked ? false : true;

                CollectionViewSource ComposeDS = this.FindResource("ComposeDS") as CollectionViewSource;
                PropertyValue[] pvs = (PropertyValue[])ComposeDS.Source;
                // Only the clicked option, matched by PropertyID and OptionID, changes; other
                // checked options keep their state, so Compose allows several at once, unlike the
                // single-choice lists.
                foreach (var item in pvs)
                {
                    if (item.PropertyID == pv.PropertyID && item.OptionID == pv.OptionID)
                    {
                        item.Checked = pv.Checked;
                    }
                    else
                    {
                        if (item.Checked)
                            item.Checked = item.Checked;
                    }
                }
            }
            editCompose = false;
        }

        private void btnConstruct_Click(object sender, RoutedEventArgs e)
        {
            // Single-choice toggle on ConstructDS: items are matched by the PropertyID and
            // OptionID pair, and checking one sets every other checked item to false.
            var b = (Button)sender;
            var pv = (PropertyValue)b.DataContext;
            pv.Checked = pv.Checked ? false : true;

            CollectionViewSource ConstructDS = this.FindResource("ConstructDS") as CollectionViewSource;
            PropertyValue[] pvs = (PropertyValue[])ConstructDS.Source;
            foreach (var item in pvs)
            {
                if (item.PropertyID == pv.PropertyID && item.OptionID == pv.OptionID)
                {
                    item.Checked = pv.Checked;
                }
                else
                {
                    if (item.Checked)
                        item.Checked = !pv.Checked;
                }
            }
        }

        private void btnNeckLine_Click(object sender, RoutedEventArgs e)
        {
            // Same single-choice toggle on NeckLineDS.
            var b = (Button)sender;
            var pv = (PropertyValue)b.DataContext;
            pv.Checked = pv.Checked ? false : true;

            CollectionViewSource NeckLineDS = this.FindResource("NeckLineDS") as CollectionViewSource;
            PropertyValue[] pvs = (PropertyValue[])NeckLineDS.Source;
            foreach (var item in pvs)
            {
                if (item.PropertyID == pv.PropertyID && item.OptionID == pv.OptionID)
                {
                    item.Checked = pv.Checked;
                }
                else
                {
                    if (item.Checked)
                        item.Checked = !pv.Checked;
                }
            }
        }

        private void btnSleeve_Click(object sender, RoutedEventArgs e)
        {
            // Same single-choice toggle on SleeveDS.
            var b = (Button)sender;
            var pv = (PropertyValue)b.DataContext;
            pv.Checked = pv.Checked ? false : true;

            CollectionViewSource SleeveDS = this.FindResource("SleeveDS") as CollectionViewSource;
            PropertyValue[] pvs = (PropertyValue[])SleeveDS.Source;
            foreach (var item in pvs)
            {
                if (item.PropertyID == pv.PropertyID && item.OptionID == pv.OptionID)
                {
                    item.Checked = pv.Checked;
                }
                else
                {
                    if (item.Checked)
                        item.Checked = !pv.Checked;
                }
            }
        }

        private void btnPantLeg_Click(object sender, RoutedEventArgs e)
        {
            // Same single-choice toggle on PantLegDS.
            var b = (Button)sender;
            var pv = (PropertyValue)b.DataContext;
            pv.Checked = pv.Checked ? false : true;

            CollectionViewSource PantLegDS = this.FindResource("PantLegDS") as CollectionViewSource;
            PropertyValue[] pvs = (PropertyValue[])PantLegDS.Source;
            foreach (var item in pvs)
            {
                if (item.PropertyID == pv.PropertyID && item.OptionID == pv.OptionID)
                {
                    item.Checked = pv.Checked;
                }
                else
                {
                    if (item.Checked)
                        item.Checked = !pv.Checked;
                }
            }
        }

        private void btnDetail_Click(object sender, RoutedEventArgs e)
        {
            // Same single-choice toggle on DetailDS, the list SavePropertys reads alongside the
            // others.
            var b = (Button)sender;
            var pv = (PropertyValue)b.DataContext;
            pv.Checked = pv.Checked ? false : true;

            CollectionViewSource DetailDS = this.FindResource("DetailDS") as CollectionViewSource;
            PropertyValue[] pvs = (PropertyValue[])DetailDS.Source;
            foreach (var item in pvs)
            {
                if (item.PropertyID == pv.PropertyID && item.OptionID == pv.OptionID)
                {
                    item.Checked = pv.Checked;
                }
                else
                {
                    if (item.Checked)
                        item.Checked = !pv.Checked;
                }
            }
        }

        private void btnWash_Click(object sender, RoutedEventArgs e)
        {
            // Same single-choice toggle on WashDS.
            var b = (Button)sender;
            var pv = (PropertyValue)b.DataContext;
            pv.Checked = pv.Checked ? false : true;

            CollectionViewSource WashDS = this.FindResource("WashDS") as CollectionViewSource;
            PropertyValue[] pvs = (PropertyValue[])WashDS.Source;
            foreach (var item in pvs)
            {
                if (item.PropertyID == pv.PropertyID && item.OptionID == pv.OptionID)
                {
                    item.Checked = pv.Checked;
                }
                else
                {
                    if (item.Checked)
                        item.Checked = !pv.Checked;
                }
            }
        }

        private void btnIron_Click(object sender, RoutedEventArgs e)
        {
            // Same single-choice toggle on IronDS.
            var b = (Button)sender;
            var pv = (PropertyValue)b.DataContext;
            pv.Checked = pv.Checked ? false : true;

            CollectionViewSource IronDS = this.FindResource("IronDS") as CollectionViewSource;
            PropertyValue[] pvs = (PropertyValue[])IronDS.Source;
            foreach (var item in pvs)
            {
                if (item.PropertyID == pv.PropertyID && item.OptionID == pv.OptionID)
                {
                    item.Checked = pv.Checked;
                }
                else
                {
                    if (item.Checked)
                        item.Checked = !pv.Checked;
                }
            }
        }

        private void btnCare_Click(object sender, RoutedEventArgs e)
        {
            // Only the clicked Care option changes; other checked Care options keep their state,
            // so several can be checked together, as with Compose.
            var b = (Button)sender;
            var pv = (PropertyValue)b.DataContext;
            pv.Checked = pv.Checked ? false : true;

            CollectionViewSource CareDS = this.FindResource("CareDS") as CollectionViewSource;
            PropertyValue[] pvs = (PropertyValue[])CareDS.Source;
            foreach (var item in pvs)
            {
                if (item.PropertyID == pv.PropertyID && item.OptionID == pv.OptionID)
                {
                    item.Checked = pv.Checked;
                }
                else
                {
                    if (item.Checked)
                        item.Checked = item.Checked;
                }
            }
        }

        private void btnGender_Click(object sender, RoutedEventArgs e)
        {
            // Single-choice toggle by KeyID on GenderDS.
            var b = (Button)sender;
            var att = (AttributeValue)b.DataContext;
            att.Checked = att.Checked ? false : true;

            CollectionViewSource GenderDS = this.FindResource("GenderDS") as CollectionViewSource;
            AttributeValue[] atts = (AttributeValue[])GenderDS.Source;
            foreach (var item in atts)
            {
                if (item.KeyID == att.KeyID)
                {
                    item.Checked = att.Checked;
                }
                else
                {
                    if (item.Checked)
                        item.Checked = !att.Checked;
                }
            }
        }

        private void btnPlace_Click(object sender, RoutedEventArgs e)
        {
            // Single-choice by KeyID, then checkPlace reapplies section visibility and the fit
            // filter. Unchecking the place leaves no id, which shows all three sections and the
            // full fit list.
            var b = (Button)sender;
            var att = (AttributeValue)b.DataContext;
            att.Checked = att.Checked ? false : true;

            CollectionViewSource PlaceDS = this.FindResource("PlaceDS") as CollectionViewSource;
            AttributeValue[] atts = (AttributeValue[])PlaceDS.Source;
            foreach (var item in atts)
            {
                if (item.KeyID == att.KeyID)
                {
                    item.Checked = att.Checked;
                }
                else
                {
                    if (item.Checked)
                        item.Checked = !att.Checked;
                }
            }
            checkPlace();
        }

        /// <summary>
        /// 选择适用场景后显示或隐藏一些属性信息
        /// </summary>
        private void checkPlace()
        {
            // If several places are checked, the last one in array order wins. The KeyID is
            // trimmed, so padded keys still match the comparisons below.
            CollectionViewSource PlaceDS = this.FindResource("PlaceDS") as CollectionViewSource;
            AttributeValue[] atts = (AttributeValue[])PlaceDS.Source;
            string id = string.Empty;
            foreach (var item in atts)
            {
                if (item.Checked == true)
                {
                    id = item.KeyID.Trim();
                }
            }
            // Traced cases: 10 or 20 shows NeckLine and Sleeve and hides PantLeg; 30 shows only
            // PantLeg; 40 hides all three; an empty or any other id shows all three.
            if (id == "10" || id == "20")
            {
                this.sp_NeckLine.Visibility = Visibility.Visible;
                this.sp_Sleeve.Visibility = Visibility.Visible;
                this.sp_PantLeg.Visibility = Visibility.Collapsed;
            }
            else if (id == "30")
            {
                this.sp_NeckLine.Visibility = Visibility.Collapsed;
                this.sp_Sleeve.Visibility = Visibility.Collapsed;
                this.sp_PantLeg.Visibility = Visibility.Visible;
            }
            else if (id == "40")
            {
                this.sp_NeckLine.Visibility = Visibility.Collapsed;
                this.sp_Sleeve.Visibility = Visibility.Collapsed;
                this.sp_PantLeg.Visibility = Visibility.Collapsed;
            }
            else
            {
                this.sp_NeckLine.Visibility = Visibility.Visible;
                this.sp_Sleeve.Visibility = Visibility.Visible;
                this.sp_PantLeg.Visibility = Visibility.Visible;
            }

            //根据场景显示对应的版型 2015-07-14
            CollectionViewSource fitDS = this.FindResource("FitDS") as CollectionViewSource;
            List<PropertyValue> fit_item = new List<PropertyValue>();
            // Fits whose Places contain the id are kept; an empty id keeps none. If nothing
            // matches, the full FitSource is used, so the list is empty only when FitSource itself
            // is.
            foreach (var item in this.FitSource)
            {
                if (item.Places.Contains(id) && string.IsNullOrEmpty(id) == false)
                {
                    fit_item.Add(item);
                }
            }

            if (fit_item.Count > 0)
            {
                // The filtered array holds the same objects as FitSource, so Checked flags set
                // through it remain on the full list.
                fitDS.Source = fit_item.ToArray();
            }
            else
            {
                fitDS.Source = this.FitSource;
            }
        }

        private void btnFit_Click(object sender, RoutedEventArgs e)
        {
            // Single-choice toggle over the currently shown FitDS list only; a fit hidden by the
            // place filter is not touched, so it can stay checked alongside the new choice.
            var b = (Button)sender;
            var pv = (PropertyValue)b.DataContext;
            pv.Checked = pv.Checked ? false : true;

            CollectionViewSource FitDS = this.FindResource("FitDS") as CollectionViewSource;
            PropertyValue[] pvs = (PropertyValue[])FitDS.Source;
            foreach (var item in pvs)
            {
                if (item.PropertyID == pv.PropertyID && item.OptionID == pv.OptionID)
                {
                    item.Checked = pv.Checked;
                }
                else
                {
                    if (item.Checked)
                        item.Checked = !pv.Checked;
                }
            }
        }

        private void btnEditCompose_Click(object sender, RoutedEventArgs e)
        {
            // Setting editCompose makes the next btnCompose_Click skip its toggle.
            editCompose = true;
            Button b = (Button)sender;
            var pv = (PropertyValue)b.DataContext;

            popup = new PopupWindow();
            popup.Closing += new System.ComponentModel.CancelEventHandler(popup_Closing);
            // The popup edits this PropertyValue for the page's market and style, and
            // popup_Closing rebinds the whole page afterward.
            EditPropertyValue content = new EditPropertyValue(popup, this.MarketID, this.StyleID, pv);
            var title = App.Current.FindResource("StyleEdit_Label6").ToString();
            popup.SetContent(content, title);
            popup.ShowDialog();
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // SaveSeo is async void and not awaited, so SavePropertys_New starts before the SEO
            // service calls finish; each method hides the shared progress indicator on its own
            // when it ends.
            SaveSeo();
            SavePropertys_New();
        }

        private async void btnColorsEdit_Click(object sender, RoutedEventArgs e)
        {

            // The current color array and the last popup are handed to a new non-modal shell; this
            // page is not rebound when that window closes.
            CollectionViewSource crDS = this.FindResource("ColorDS") as CollectionViewSource;
            Color[] crs = (Color[])crDS.Source;
            MainShell windws = new MainShell("");
            ColorsEditNew content = new ColorsEditNew(crs, windws, this.MarketID, this.LanguageID, this.StyleID, popup);
            windws.NavigatePage(content, "");
            windws.Show();
        }

        /// <summary>
        /// Turns the data sections on or off together. The constructor hides them, and Bind shows
        /// them once both service reads return, after which Bind's own checks, checkPlace and
        /// showMarket hide the ones that do not apply.
        /// </summary>
        private  void show(bool show)
        {

            if (show == true)
            {
                this.spColor.Visibility = Visibility.Visible;
                this.spSize.Visibility = Visibility.Visible;
                this.spGender.Visibility = Visibility.Visible;
                this.spPlace.Visibility = Visibility.Visible;
                this.spThickMaster.Visibility = Visibility.Visible;
                this.spThickness.Visibility = Visibility.Visible;
                this.sp_Care.Visibility = Visibility.Visible;
                this.sp_Compose.Visibility = Visibility.Visible;
                this.sp_Construct.Visibility = Visibility.Visible;
                this.sp_Lining.Visibility = Visibility.Visible;
                this.sp_Fit.Visibility = Visibility.Visible;
                this.sp_Iron.Visibility = Visibility.Visible;
                this.sp_NeckLine.Visibility = Visibility.Visible;
                this.sp_PantLeg.Visibility = Visibility.Visible;
                this.sp_Sleeve.Visibility = Visibility.Visible;
                this.sp_Wash.Visibility = Visibility.Visible;
                this.spPoster.Visibility = Visibility.Visible;

            }
            else
            {
                this.spColor.Visibility = Visibility.Collapsed;
                this.spSize.Visibility = Visibility.Collapsed;
                this.spGender.Visibility = Visibility.Collapsed;
                this.spPlace.Visibility = Visibility.Collapsed;
                this.spThickMaster.Visibility = Visibility.Collapsed;
                this.spThickness.Visibility = Visibility.Collapsed;
                this.sp_Care.Visibility = Visibility.Collapsed;
                this.sp_Compose.Visibility = Visibility.Collapsed;
                this.sp_Construct.Visibility = Visibility.Collapsed;
                this.sp_Lining.Visibility = Visibility.Collapsed;
                this.sp_Fit.Visibility = Visibility.Collapsed;
                this.sp_Iron.Visibility = Visibility.Collapsed;
                this.sp_NeckLine.Visibility = Visibility.Collapsed;
                this.sp_PantLeg.Visibility = Visibility.Collapsed;
                this.sp_Sleeve.Visibility = Visibility.Collapsed;
                this.sp_Wash.Visibility = Visibility.Collapsed;
                this.spPoster.Visibility = Visibility.Collapsed;
            }

        }

        private void btnSeal_Click(object sender, RoutedEventArgs e)
        {
            // Marks the clicked photo as current by URL and clears the rest, so btnNext_Click and
            // btnPrevious_Click continue from it; duplicate URLs would all be checked, and
            // navigation takes the first.
            Button b = (Button)sender;
            ImageFile imageFile = (ImageFile)b.DataContext;

            CollectionViewSource SealPhotoDS = this.FindResource("SealPhotoDS") as CollectionViewSource;
            ImageFile[] imageFiles = (ImageFile[])SealPhotoDS.Source;
            foreach (var item in imageFiles)
            {
                if (item.Url == imageFile.Url)
                {
                    item.Checked = true;
                }
                else
                {
                    item.Checked = false;
                }
            }
            SealPhotoDS.Source = imageFiles;
            this.sealImg.Source = new BitmapImage(new Uri(imageFile.Url));
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            CollectionViewSource SealPhotoDS = this.FindResource("SealPhotoDS") as CollectionViewSource;
            ImageFile[] imageFiles = (ImageFile[])SealPhotoDS.Source;
            // Finds the first checked photo, moves the check one step forward and shows that
            // photo. At the last photo it stays put and reshows it: with three photos and index 2
            // checked, nothing moves. With no checked photo nothing happens.
            for (int i = 0; i < imageFiles.Length; i++)
            {
                if (imageFiles[i].Checked)
                {
                    if (i == imageFiles.Length - 1)
                    {
                        //最后一个
                        this.sealImg.Source = new BitmapImage(new Uri(imageFiles[i].Url));
                        imageFiles[i].Checked = true;
                    }
                    else
                    {
                        this.sealImg.Source = new BitmapImage(new Uri(imageFiles[i + 1].Url));
                        imageFiles[i + 1].Checked = true;
                        imageFiles[i].Checked = false;
                    }
                    break;
                }

            }
        }

        private void btnPrevious_Click(object sender, RoutedEventArgs e)
        {
            CollectionViewSource SealPhotoDS = this.FindResource("SealPhotoDS") as CollectionViewSource;
            ImageFile[] imageFiles = (ImageFile[])SealPhotoDS.Source;
            // Mirror of btnNext_Click: moves the check one step back, and at index 0 reshows the
            // first photo instead of wrapping.
            for (int i = 0; i < imageFiles.Length; i++)
            {
                if (imageFiles[i].Checked)
                {
                    if (i != 0)
                    {
                        this.sealImg.Source = new BitmapImage(new Uri(imageFiles[i - 1].Url));
                        imageFiles[i - 1].Checked = true;
                        imageFiles[i].Checked = false;
                    }
                    else
                    {
                        this.sealImg.Source = new BitmapImage(new Uri(imageFiles[i].Url));
                        imageFiles[i].Checked = true;
                    }
                    break;
                }

            }
        }

        private void btnAddMobileSealPhoto_Click(object sender, RoutedEventArgs e)
        {
            // Same seal editor in a new shell, with the mobile mode string.
            MainShell windws = new MainShell("");
            SealPhotoEditor content = new SealPhotoEditor(windws, StyleID, "mobile");
            windws.NavigatePage(content, "");
            windws.Show();
        }

        private void btnAddJuhuasuanSealPhoto_Click(object sender, RoutedEventArgs e)
        {
            // Same seal editor in a new shell, with the third mode string used on this page.
            MainShell windws = new MainShell("");
            SealPhotoEditor content = new SealPhotoEditor(windws, StyleID, "juhuasuan");
            windws.NavigatePage(content, "");
            windws.Show();
        }

        private void delF4_Click(object sender, RoutedEventArgs e)
        {
            // Hiding a row also clears its combo and text, so SavePropertys_New skips it through
            // SelectedIndex -1; the same holds for the other three delete handlers.
            spcompose4.Visibility = Visibility.Collapsed;
            composeAdd4Cmb.SelectedIndex = -1;
            addF4Txt.Text = "";
        }

        private void delF1_Click(object sender, RoutedEventArgs e)
        {
            spcompose1.Visibility = Visibility.Collapsed;
            composeAdd1Cmb.SelectedIndex = -1;
            addF1Txt.Text = "";
        }

        private void delF2_Click(object sender, RoutedEventArgs e)
        {
            spcompose2.Visibility = Visibility.Collapsed;
            composeAdd2Cmb.SelectedIndex = -1;
            addF2Txt.Text = "";
        }

        private void delF3_Click(object sender, RoutedEventArgs e)
        {
            spcompose3.Visibility = Visibility.Collapsed;
            composeAdd3Cmb.SelectedIndex = -1;
            addF3Txt.Text = "";
        }

        private void addF_Click(object sender, RoutedEventArgs e)
        {
            // Reveals the first hidden compose row in order one to four; once all four are visible
            // a click does nothing. A newly shown row starts empty and is skipped on save until an
            // option is chosen.
            if (spcompose1.Visibility == Visibility.Collapsed)
            {
                spcompose1.Visibility = Visibility.Visible;
            }
            else if (spcompose2.Visibility == Visibility.Collapsed)
            {
                spcompose2.Visibility = Visibility.Visible;
            }
            else if (spcompose3.Visibility == Visibility.Collapsed)
            {
                spcompose3.Visibility = Visibility.Visible;
            }
            else if (spcompose4.Visibility == Visibility.Collapsed)
            {
                spcompose4.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// True only for a non-empty string whose every character passes Char.IsDigit, which also
        /// accepts non-Latin decimal digits; 12 passes, while 1.5, -3 and an empty string fail.
        /// </summary>
        public static bool isNumberic(string _string)
        {
            if (String.IsNullOrEmpty(_string))
                return false;

            foreach (Char c in _string)
            {
                if (!Char.IsDigit(c))
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Trims one trailing character whenever the text holds a non-digit. Setting Text raises
        /// this handler again, so trimming repeats until the text is all digits or empty: pasting
        /// 12a3 becomes 12a, then 12. The caret is moved to the end each time.
        /// </summary>
        private void addTxt_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox addtxt = (TextBox)sender;
            if (isNumberic(addtxt.Text) == false)
            {
                if (string.IsNullOrEmpty(addtxt.Text) == false)
                {
                    addtxt.Text = addtxt.Text.Remove(addtxt.Text.Length - 1, 1);
                    addtxt.SelectionStart = addtxt.Text.Length;
                }
                else
                {
                    addtxt.SelectionStart = addtxt.Text.Length;
                }
            }
        }

        /// <summary>
        /// Turning a style off needs the role built from the market plus .ADMIN, for market CN the
        /// role CN.ADMIN. Without it the change is refused and Bind reloads the style so the page
        /// shows the stored state; turning on skips the role check.
        /// </summary>
        private async void saveActive(bool status)
        {
            Process errP = new Process();
            string[] roles = new string[] { App.Controller.MarketID + ".admin".ToUpper() };
            if (!App.Controller.CheckRole(roles.ToList()) && !status)
            {
                MessageBox.Show("Not enough permissions can not be canceled!");
                Bind();
                return;
            }
            // Only an error result produces a message; a successful save is silent.
            errP = await App.Controller.Client.SaveStyleActiveAsync(App.Controller.Brand, App.Controller.MarketID, StyleID, status, App.Controller.OperatorID, App.Controller.UserToken);
            if (errP.IsError)
            {
                MessageBox.Show(errP.ErrorDescription);
            }
        }

        /// <summary>
        /// Both toggle events route to saveActive, so each change of the switch reaches the
        /// service.
        /// </summary>
        private void toggleShowActive_Unchecked(object sender, RoutedEventArgs e)
        {
            saveActive(false);
        }

        private void toggleShowActive_Checked(object sender, RoutedEventArgs e)
        {
            saveActive(true);
        }

        /// <summary>
        /// Opens the poster editor for this style in a new shell with the poster mode string.
        /// </summary>
        private void btnAddSealsPhoto_Click(object sender, RoutedEventArgs e)
        {
            MainShell windws = new MainShell("");
            PosterPageEdit content = new PosterPageEdit(windws, StyleID, "poster");
            windws.NavigatePage(content, "");
            windws.Show();
        }

        private void Page_SizeChanged(object sender, SizeChangedEventArgs e)
        {

        }

        private void btnEditCategory_Click(object sender, RoutedEventArgs e)
        {
            // Category editor in a new shell, keyed by style ID; its panel is hidden outside CN by
            // Page_Loaded.
            MainShell windows = new MainShell("");
            Category_Edit content = new Category_Edit(windows, _styleID);
            windows.NavigatePage(content, "");
            windows.Show();
        }

        private void btnAddDrop_Click(object sender, RoutedEventArgs e)
        {
            // Tag editor in a new shell; its panel is also hidden outside CN.
            MainShell windows = new MainShell("");
            TagEdit content = new TagEdit(_styleID, windows);
            windows.NavigatePage(content, "");
            windows.Show();
        }

        private void btnEditProperties_Click(object sender, RoutedEventArgs e)
        {
            // Property editor in a new shell; its panel is also hidden outside CN.
            MainShell windows = new MainShell("");
            PropertyEdit content = new PropertyEdit(windows, _styleID);
            windows.NavigatePage(content, "");
            windows.Show();
        }

        private void btnEditWaist_Click(object sender, RoutedEventArgs e)
        {

        }

        private void btnEditPoint_Click(object sender, RoutedEventArgs e)
        {
            // Same modal EditMultiple flow as the description edit, with the PointEdit mode;
            // closing rebinds the page.
            var b = (Button)sender;
            var st = (Style)b.DataContext;
            popup = new PopupWindow();
            popup.Closing += new System.ComponentModel.CancelEventHandler(popup_Closing);
            EditMultiple content = new EditMultiple(popup, StyleID, st.Description, "PointEdit");
            var title = App.Current.FindResource("StyleEdit_Point").ToString();
            popup.SetContent(content, title);
            popup.ShowDialog();
        }

        private void btnEditExplain_Click(object sender, RoutedEventArgs e)
        {
            // Same modal EditMultiple flow, with the ExplainEdit mode; closing rebinds the page.
            var b = (Button)sender;
            var st = (Style)b.DataContext;
            popup = new PopupWindow();
            popup.Closing += new System.ComponentModel.CancelEventHandler(popup_Closing);
            EditMultiple content = new EditMultiple(popup, StyleID, st.Description, "ExplainEdit");
            var title = App.Current.FindResource("StyleEdit_Explain").ToString();
            popup.SetContent(content, title);
            popup.ShowDialog();
        }

        private void toggleShowActive_GotFocus(object sender, RoutedEventArgs e)
        {
            isclickActive = true;
        }

        private void toggleShowActive_IsCheckedChanged(object sender, EventArgs e)
        {
            // Shows the notice only for market MM and only once the toggle has had focus; it does
            // not undo the change, and the Checked and Unchecked handlers still call saveActive.
            if (App.Controller.MarketID == "MM" && isclickActive)
            {
                var b = (MahApps.Metro.Controls.ToggleSwitch)sender;
                MessageBox.Show("Please go into the Color Page to change the status of the style!");
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // After OK, deletes this style's seal files from two shared photo folders: names
            // starting SEAL in the first, SEAL and MSEAL in the second, then logs the deletion
            // with the user name. The patterns match from the start of the name, so SEAL* never
            // picks MSEAL files.
            if (MessageBox.Show("是否删除此款式已有冲图，再进行手动冲图？（暂时仅限简体）", "确定", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                try
                {
                    // A missing folder or a locked file throws into the catch, which reports the
                    // message; files already deleted stay deleted, and the log call is skipped.
                    string dir = "\\\\fileserver.example\\PhotoSource\\" + _styleID + "\\";
                    string[] files =System.IO.Directory.GetFiles(dir, "SEAL*");
                    if (files.Length > 0)
                    {
                        foreach (string file in files)
                        {
                            System.IO.File.Delete(file);
                        }
                    }

                    string dir2 = "\\\\fileserver.example\\productPhoto\\" + _styleID + "\\";
                    string[] files2 =System.IO.Directory.GetFiles(dir2, "SEAL*");
                    if (files2.Length > 0)
                    {
                        foreach (string file in files2)
                        {
                            System.IO.File.Delete(file);
                        }
                    }


                    string[] files3 =System.IO.Directory.GetFiles(dir2, "MSEAL*");
                    if (files3.Length > 0)
                    {
                        foreach (string file in files3)
                        {
                            System.IO.File.Delete(file);
                        }
                    }

                    App.Controller.Client.LogUserDeletePhoto(App.Controller.UserName,this._styleID, App.Controller.UserToken);
                    MessageBox.Show("成功");
                }
                catch (Exception ex)
                {
                    MessageBox.Show("删除图片失败 备注" + ex.Message);
                }
            }

        }
    }
}
