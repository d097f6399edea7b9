/*
 * Lets the user pick seal photos from a grid of tagged buttons in a popup and returns the picks in
 * click order. Construction can swap a few preview images for a language, then hides the buttons
 * that don't belong to the page type. The filter buttons later make Topsp's buttons visible again
 * and hide by the page type plus a category set. Each photo click appends the button's Tag to
 * _selectlist and puts a numbered red label on that button, the number being the entry's 1-based
 * position; right-clicking a label removes that entry and renumbers the rest so labels and list
 * stay in step. Confirm returns the list through the PopupWindow's ReturnObject, Cancel returns
 * null, and both close the window.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.UControl;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Input;

namespace ZENNOBEX.Module.MainFileModule.SealPhoto
{
    /// <summary>
    /// SelectSealPhotoUCNew.xaml 的交互逻辑
    /// </summary>
    public partial class SelectSealPhotoUCNew : UserControl
    {
        /// <summary>
        /// Popup hosting this control. The confirm and cancel handlers write the result into its
        /// ReturnObject and close it, so the caller reads the selection there once the window has
        /// closed.
        /// </summary>
        private PopupWindow _window;
        /// <summary>
        /// Tags of the clicked photo buttons in click order. The same button can be clicked again,
        /// so duplicates are allowed. The entry at index i always belongs to the counter label
        /// showing i + 1, and both the add path and the right-click handler rely on that.
        /// </summary>
        private List<string> _selectlist = new List<string>();
        /// <summary>
        /// Every StackPanel that setCounter creates to hold counter labels. The right-click handler
        /// walks all of them to renumber labels, so a label panel missing from this list would
        /// never be renumbered.
        /// </summary>
        private List<StackPanel> splist = new List<StackPanel>();
        /// <summary>
        /// Page type passed at construction. Every filter handler reapplies it after resetting
        /// visibility, so buttons hidden for this type stay hidden under any filter.
        /// </summary>
        private string _type;
        /// <summary>
        /// Language code from the three-argument constructor. It only chooses preview images, and
        /// it stays null when the two-argument constructor is used.
        /// </summary>
        private string _language;
        /// <summary>
        /// Builds the control for a page type with no language choice, so every preview image keeps
        /// the source declared in the XAML.
        /// </summary>
        public SelectSealPhotoUCNew(PopupWindow popup, string type)
        {
            // InitializeComponent must run before anything else, because it creates the named
            // buttons and images that setSealPageType hides.
            InitializeComponent();
            _window = popup;
            _type = type;
            // A type that setSealPageType does not recognise hides nothing, so every button stays
            // visible.
            this.setSealPageType(_type);
        }

        /// <summary>
        /// Builds the control for a page type and a language code such as EN, TH, RU, SC or TC,
        /// then applies both to the named elements.
        /// </summary>
        public SelectSealPhotoUCNew(PopupWindow popup, string type, string language)
        {
            InitializeComponent();
            _window = popup;
            _type = type;
            _language = language;
            // Images are swapped before buttons are hidden. The two steps set different properties
            // on different elements, so their order does not change the result.
            this.setSealPageLanguage(_language);
            this.setSealPageType(_type);
        }

        /// <summary>
        /// Replaces the Source of eleven preview images (B20 to B29 and M8) with a
        /// language-specific file. EN and TH share the EN folder, RU uses the RU folder, and SC and
        /// TC use files straight under TypePhoto. Any other value, null included, leaves the images
        /// as the XAML declares them. The comparisons are exact and case-sensitive, so "en" matches
        /// no branch.
        /// </summary>
        private void setSealPageLanguage(string language)
        {
            if (language == "EN" || language == "TH")
            {
                // Each assignment builds a new BitmapImage from a relative path.
                // UriKind.RelativeOrAbsolute lets the same Uri constructor accept relative or
                // absolute strings.
                this.imgB20.Source = new BitmapImage(new Uri("TypePhoto/EN/B20.jpg", UriKind.RelativeOrAbsolute));
                this.imgB21.Source = new BitmapImage(new Uri("TypePhoto/EN/B21.jpg", UriKind.RelativeOrAbsolute));
                this.imgB22.Source = new BitmapImage(new Uri("TypePhoto/EN/B22.jpg", UriKind.RelativeOrAbsolute));
                this.imgB23.Source = new BitmapImage(new Uri("TypePhoto/EN/B23.jpg", UriKind.RelativeOrAbsolute));
                this.imgB24.Source = new BitmapImage(new Uri("TypePhoto/EN/B24.jpg", UriKind.RelativeOrAbsolute));
                this.imgB25.Source = new BitmapImage(new Uri("TypePhoto/EN/B25.jpg", UriKind.RelativeOrAbsolute));
                this.imgB26.Source = new BitmapImage(new Uri("TypePhoto/EN/B26.jpg", UriKind.RelativeOrAbsolute));
                this.imgB27.Source = new BitmapImage(new Uri("TypePhoto/EN/B27.jpg", UriKind.RelativeOrAbsolute));
                this.imgB28.Source = new BitmapImage(new Uri("TypePhoto/EN/B28.jpg", UriKind.RelativeOrAbsolute));
                this.imgB29.Source = new BitmapImage(new Uri("TypePhoto/EN/B29.jpg", UriKind.RelativeOrAbsolute));
                this.imgM8.Source = new BitmapImage(new Uri("TypePhoto/EN/M8.jpg", UriKind.RelativeOrAbsolute));
            }
            // This starts a new if rather than an else if, so it is still tested after the EN/TH
            // branch has run. A language cannot equal EN or TH and also RU, SC or TC, so at most
            // one of the three branches assigns images.
            if (language == "RU")
            {
                this.imgB20.Source = new BitmapImage(new Uri("TypePhoto/RU/B20.jpg", UriKind.RelativeOrAbsolute));
                this.imgB21.Source = new BitmapImage(new Uri("TypePhoto/RU/B21.jpg", UriKind.RelativeOrAbsolute));
                this.imgB22.Source = new BitmapImage(new Uri("TypePhoto/RU/B22.jpg", UriKind.RelativeOrAbsolute));
                this.imgB23.Source = new BitmapImage(new Uri("TypePhoto/RU/B23.jpg", UriKind.RelativeOrAbsolute));
                this.imgB24.Source = new BitmapImage(new Uri("TypePhoto/RU/B24.jpg", UriKind.RelativeOrAbsolute));
                this.imgB25.Source = new BitmapImage(new Uri("TypePhoto/RU/B25.jpg", UriKind.RelativeOrAbsolute));
                this.imgB26.Source = new BitmapImage(new Uri("TypePhoto/RU/B26.jpg", UriKind.RelativeOrAbsolute));
                this.imgB27.Source = new BitmapImage(new Uri("TypePhoto/RU/B27.jpg", UriKind.RelativeOrAbsolute));
                this.imgB28.Source = new BitmapImage(new Uri("TypePhoto/RU/B28.jpg", UriKind.RelativeOrAbsolute));
                this.imgB29.Source = new BitmapImage(new Uri("TypePhoto/RU/B29.jpg", UriKind.RelativeOrAbsolute));
                this.imgM8.Source = new BitmapImage(new Uri("TypePhoto/RU/M8.jpg", UriKind.RelativeOrAbsolute));
            }
            else if (language == "SC" || language == "TC")
            {
                // Same eleven images, taken from the TypePhoto root with no language subfolder.
                this.imgB20.Source = new BitmapImage(new Uri("TypePhoto/B20.jpg", UriKind.RelativeOrAbsolute));
                this.imgB21.Source = new BitmapImage(new Uri("TypePhoto/B21.jpg", UriKind.RelativeOrAbsolute));
                this.imgB22.Source = new BitmapImage(new Uri("TypePhoto/B22.jpg", UriKind.RelativeOrAbsolute));
                this.imgB23.Source = new BitmapImage(new Uri("TypePhoto/B23.jpg", UriKind.RelativeOrAbsolute));
                this.imgB24.Source = new BitmapImage(new Uri("TypePhoto/B24.jpg", UriKind.RelativeOrAbsolute));
                this.imgB25.Source = new BitmapImage(new Uri("TypePhoto/B25.jpg", UriKind.RelativeOrAbsolute));
                this.imgB26.Source = new BitmapImage(new Uri("TypePhoto/B26.jpg", UriKind.RelativeOrAbsolute));
                this.imgB27.Source = new BitmapImage(new Uri("TypePhoto/B27.jpg", UriKind.RelativeOrAbsolute));
                this.imgB28.Source = new BitmapImage(new Uri("TypePhoto/B28.jpg", UriKind.RelativeOrAbsolute));
                this.imgB29.Source = new BitmapImage(new Uri("TypePhoto/B29.jpg", UriKind.RelativeOrAbsolute));
                this.imgM8.Source = new BitmapImage(new Uri("TypePhoto/M8.jpg", UriKind.RelativeOrAbsolute));
            }
        }

        /// <summary>
        /// Hides the buttons that do not belong to the given type. It only ever sets
        /// Visibility.Hidden and never makes anything visible, so calls add up: after
        /// setSealPageType("desktop") and then setSealPageType("Men"), any button hidden by either
        /// call is hidden. Hidden, unlike Collapsed, keeps the button's layout space, so the grid
        /// keeps its gaps. Recognised values are mobile, desktop, juhuasuan, UD, Ladies and Men,
        /// matched exactly; any other value, null included, hides nothing.
        /// </summary>
        private void setSealPageType(string type)
        {
            // Mobile hides P1, C1, C2, D1 to D4, E1, Customize, B1 to B18, D32 to D34B, D40, D41,
            // G1 and G3 to G7, and J1 to J7. It leaves the M buttons and the L buttons untouched.
            if (type == "mobile")//Mobile
            {
                this.btnP1.Visibility = Visibility.Hidden;
                this.btnC1.Visibility = Visibility.Hidden;
                this.btnC2.Visibility = Visibility.Hidden;
                this.btnD1.Visibility = Visibility.Hidden;
                this.btnD2.Visibility = Visibility.Hidden;
                this.btnD3.Visibility = Visibility.Hidden;
                this.btnD4.Visibility = Visibility.Hidden;
                this.btnE1.Visibility = Visibility.Hidden;

                this.btnCustomize.Visibility = Visibility.Hidden;
                //B类图
                this.btnB1.Visibility = Visibility.Hidden;
                this.btnB2.Visibility = Visibility.Hidden;
                this.btnB3.Visibility = Visibility.Hidden;
                this.btnB4.Visibility = Visibility.Hidden;
                this.btnB5.Visibility = Visibility.Hidden;
                this.btnB6.Visibility = Visibility.Hidden;
                this.btnB7.Visibility = Visibility.Hidden;
                this.btnB8.Visibility = Visibility.Hidden;
                this.btnB9.Visibility = Visibility.Hidden;
                this.btnB10.Visibility = Visibility.Hidden;

                this.btnB11.Visibility = Visibility.Hidden;
                this.btnB12.Visibility = Visibility.Hidden;
                this.btnB13.Visibility = Visibility.Hidden;
                this.btnB14.Visibility = Visibility.Hidden;
                this.btnB15.Visibility = Visibility.Hidden;
                this.btnB16.Visibility = Visibility.Hidden;
                this.btnB17.Visibility = Visibility.Hidden;
                this.btnB18.Visibility = Visibility.Hidden;

                this.btnD32.Visibility = Visibility.Hidden;
                this.btnD33.Visibility = Visibility.Hidden;
                this.btnD34.Visibility = Visibility.Hidden;
                this.btnD34A.Visibility = Visibility.Hidden;
                this.btnD34B.Visibility = Visibility.Hidden;

                this.btnD40.Visibility = Visibility.Hidden;
                this.btnD41.Visibility = Visibility.Hidden;

                this.btnE1.Visibility = Visibility.Hidden;

                this.btnG1.Visibility = Visibility.Hidden;
                this.btnG3.Visibility = Visibility.Hidden;
                this.btnG4.Visibility = Visibility.Hidden;
                this.btnG5.Visibility = Visibility.Hidden;
                this.btnG6.Visibility = Visibility.Hidden;
                this.btnG7.Visibility = Visibility.Hidden;


                // The J buttons are also hidden by UD, Ladies and Men, so under mobile they stay
                // hidden whichever filter is chosen.
                this.btnJ7.Visibility = Visibility.Hidden;
                this.btnJ1.Visibility = Visibility.Hidden;
                this.btnJ2.Visibility = Visibility.Hidden;
                this.btnJ3.Visibility = Visibility.Hidden;
                this.btnJ4.Visibility = Visibility.Hidden;
                this.btnJ5.Visibility = Visibility.Hidden;
                this.btnJ6.Visibility = Visibility.Hidden;

            }
            // Desktop hides M1 to M7, G1 and G3 to G7, J1 to J7, D1 to D4, D9 to D13, D15 to D20
            // with D17_2, D23 to D27, E1, B11, B13, B14, C1, C2 and P1. Other B and D buttons,
            // such as D14, are not touched.
            if (type == "desktop")//Desktop
            {
                // setSealPageType never shows anything, so no filter can bring back a button
                // hidden here. With desktop, for example, M1 to M7 stay hidden under all four
                // filters.
                this.btnM1.Visibility = Visibility.Hidden;
                this.btnM2.Visibility = Visibility.Hidden;
                this.btnM3.Visibility = Visibility.Hidden;
                this.btnM4.Visibility = Visibility.Hidden;
                this.btnM5.Visibility = Visibility.Hidden;
                this.btnM6.Visibility = Visibility.Hidden;
                this.btnM7.Visibility = Visibility.Hidden;


                this.btnG1.Visibility = Visibility.Hidden;
                this.btnG3.Visibility = Visibility.Hidden;
                this.btnG4.Visibility = Visibility.Hidden;
                this.btnG5.Visibility = Visibility.Hidden;
                this.btnG6.Visibility = Visibility.Hidden;
                this.btnG7.Visibility = Visibility.Hidden;

                this.btnJ1.Visibility = Visibility.Hidden;
                this.btnJ2.Visibility = Visibility.Hidden;
                this.btnJ3.Visibility = Visibility.Hidden;
                this.btnJ4.Visibility = Visibility.Hidden;
                this.btnJ5.Visibility = Visibility.Hidden;
                this.btnJ6.Visibility = Visibility.Hidden;
                this.btnJ7.Visibility = Visibility.Hidden;

                this.btnD1.Visibility = Visibility.Hidden;
                this.btnD2.Visibility = Visibility.Hidden;
                this.btnD3.Visibility = Visibility.Hidden;
                this.btnD4.Visibility = Visibility.Hidden;
                this.btnD9.Visibility = Visibility.Hidden;
                this.btnD10.Visibility = Visibility.Hidden;
                this.btnD11.Visibility = Visibility.Hidden;
                this.btnD12.Visibility = Visibility.Hidden;
                this.btnD13.Visibility = Visibility.Hidden;
                this.btnD15.Visibility = Visibility.Hidden;
                this.btnD16.Visibility = Visibility.Hidden;
                this.btnD17.Visibility = Visibility.Hidden;
                this.btnD17_2.Visibility = Visibility.Hidden;
                this.btnD18.Visibility = Visibility.Hidden;
                this.btnD19.Visibility = Visibility.Hidden;
                this.btnD20.Visibility = Visibility.Hidden;
                this.btnD23.Visibility = Visibility.Hidden;
                this.btnD24.Visibility = Visibility.Hidden;
                this.btnD25.Visibility = Visibility.Hidden;
                this.btnD26.Visibility = Visibility.Hidden;
                this.btnD27.Visibility = Visibility.Hidden;
                this.btnE1.Visibility = Visibility.Hidden;

                this.btnB11.Visibility = Visibility.Hidden;
                this.btnB13.Visibility = Visibility.Hidden;
                this.btnB14.Visibility = Visibility.Hidden;
                this.btnC1.Visibility = Visibility.Hidden;
                this.btnC2.Visibility = Visibility.Hidden;

                this.btnP1.Visibility = Visibility.Hidden;


            }
            // juhuasuan hides D1 to D56 except D39 and D55, plus D17_2, D34A, D34B, D44A and D44B
            // but none of the other lettered D buttons. It also hides E1, Customize, B1 to B18, M1
            // to M8, L1 to L8, P1, C1 and C2. The G and J buttons are not touched.
            if (type == "juhuasuan")
            {
                this.btnP1.Visibility = Visibility.Hidden;
                this.btnC1.Visibility = Visibility.Hidden;
                this.btnC2.Visibility = Visibility.Hidden;
                this.btnD1.Visibility = Visibility.Hidden;
                this.btnD2.Visibility = Visibility.Hidden;
                this.btnD3.Visibility = Visibility.Hidden;
                this.btnD4.Visibility = Visibility.Hidden;
                this.btnD5.Visibility = Visibility.Hidden;
                this.btnD6.Visibility = Visibility.Hidden;
                this.btnD56.Visibility = Visibility.Hidden;
                this.btnD7.Visibility = Visibility.Hidden;
                this.btnD8.Visibility = Visibility.Hidden;
                this.btnD9.Visibility = Visibility.Hidden;
                this.btnD10.Visibility = Visibility.Hidden;
                this.btnD11.Visibility = Visibility.Hidden;
                this.btnD12.Visibility = Visibility.Hidden;
                this.btnD13.Visibility = Visibility.Hidden;
                this.btnD14.Visibility = Visibility.Hidden;
                this.btnD15.Visibility = Visibility.Hidden;
                this.btnD16.Visibility = Visibility.Hidden;
                this.btnD17.Visibility = Visibility.Hidden;
                this.btnD17_2.Visibility = Visibility.Hidden;
                this.btnD18.Visibility = Visibility.Hidden;
                this.btnD19.Visibility = Visibility.Hidden;
                this.btnD20.Visibility = Visibility.Hidden;
                this.btnD21.Visibility = Visibility.Hidden;
                this.btnD22.Visibility = Visibility.Hidden;
                this.btnD23.Visibility = Visibility.Hidden;
                this.btnD24.Visibility = Visibility.Hidden;
                this.btnD25.Visibility = Visibility.Hidden;
                this.btnD26.Visibility = Visibility.Hidden;
                this.btnD27.Visibility = Visibility.Hidden;
                this.btnD28.Visibility = Visibility.Hidden;
                this.btnD29.Visibility = Visibility.Hidden;
                this.btnD30.Visibility = Visibility.Hidden;
                this.btnD31.Visibility = Visibility.Hidden;
                this.btnD32.Visibility = Visibility.Hidden;
                this.btnD33.Visibility = Visibility.Hidden;
                this.btnD34.Visibility = Visibility.Hidden;
                this.btnD34A.Visibility = Visibility.Hidden;
                this.btnD34B.Visibility = Visibility.Hidden;
                this.btnD35.Visibility = Visibility.Hidden;
                this.btnD36.Visibility = Visibility.Hidden;
                this.btnD37.Visibility = Visibility.Hidden;
                this.btnD38.Visibility = Visibility.Hidden;
                this.btnD40.Visibility = Visibility.Hidden;
                this.btnD41.Visibility = Visibility.Hidden;
                this.btnD41.Visibility = Visibility.Hidden;
                this.btnD42.Visibility = Visibility.Hidden;
                this.btnD43.Visibility = Visibility.Hidden;
                this.btnD44.Visibility = Visibility.Hidden;
                this.btnD44A.Visibility = Visibility.Hidden;
                this.btnD44B.Visibility = Visibility.Hidden;
                this.btnD45.Visibility = Visibility.Hidden;
                this.btnD46.Visibility = Visibility.Hidden;
                this.btnD47.Visibility = Visibility.Hidden;
                this.btnD48.Visibility = Visibility.Hidden;
                this.btnD49.Visibility = Visibility.Hidden;
                this.btnD50.Visibility = Visibility.Hidden;
                this.btnD51.Visibility = Visibility.Hidden;
                this.btnD52.Visibility = Visibility.Hidden;
                this.btnD53.Visibility = Visibility.Hidden;
                this.btnD54.Visibility = Visibility.Hidden;
                this.btnE1.Visibility = Visibility.Hidden;
                this.btnCustomize.Visibility = Visibility.Hidden;
                // Only B1 to B18 are hidden among the B buttons, so B19 and above stay available
                // for the filters to narrow.
                this.btnB1.Visibility = Visibility.Hidden;
                this.btnB2.Visibility = Visibility.Hidden;
                this.btnB3.Visibility = Visibility.Hidden;
                this.btnB4.Visibility = Visibility.Hidden;
                this.btnB5.Visibility = Visibility.Hidden;
                this.btnB6.Visibility = Visibility.Hidden;
                this.btnB7.Visibility = Visibility.Hidden;
                this.btnB8.Visibility = Visibility.Hidden;
                this.btnB9.Visibility = Visibility.Hidden;
                this.btnB10.Visibility = Visibility.Hidden;
                this.btnB11.Visibility = Visibility.Hidden;
                this.btnB12.Visibility = Visibility.Hidden;
                this.btnB13.Visibility = Visibility.Hidden;
                this.btnB14.Visibility = Visibility.Hidden;
                this.btnB15.Visibility = Visibility.Hidden;
                this.btnB16.Visibility = Visibility.Hidden;
                this.btnB17.Visibility = Visibility.Hidden;
                this.btnB18.Visibility = Visibility.Hidden;
                this.btnM1.Visibility = Visibility.Hidden;
                this.btnM2.Visibility = Visibility.Hidden;
                this.btnM3.Visibility = Visibility.Hidden;
                this.btnM4.Visibility = Visibility.Hidden;
                this.btnM5.Visibility = Visibility.Hidden;
                this.btnM6.Visibility = Visibility.Hidden;
                this.btnM7.Visibility = Visibility.Hidden;
                this.btnM8.Visibility = Visibility.Hidden;
                // Only L1 to L8 are hidden here; UD and Men hide up to L22.
                this.btnL1.Visibility = Visibility.Hidden;
                this.btnL2.Visibility = Visibility.Hidden;
                this.btnL3.Visibility = Visibility.Hidden;
                this.btnL4.Visibility = Visibility.Hidden;
                this.btnL5.Visibility = Visibility.Hidden;
                this.btnL6.Visibility = Visibility.Hidden;
                this.btnL7.Visibility = Visibility.Hidden;
                this.btnL8.Visibility = Visibility.Hidden;
            }
            // UD hides G1 and G3 to G7, P1, C1, C2, every D button from D1 to D56 with D17_2 and
            // all the lettered D variants, E1, J1 to J7, M1 to M7 and L1 to L22. Among the B
            // buttons it hides only B11, B13 and B14, so the other B buttons, Customize and M8 are
            // what it leaves.
            if (type == "UD")//UD
            {
                this.btnG1.Visibility = Visibility.Hidden;
                this.btnG3.Visibility = Visibility.Hidden;
                this.btnG4.Visibility = Visibility.Hidden;
                this.btnG5.Visibility = Visibility.Hidden;
                this.btnG6.Visibility = Visibility.Hidden;
                this.btnG7.Visibility = Visibility.Hidden;


                this.btnP1.Visibility = Visibility.Hidden;
                this.btnC1.Visibility = Visibility.Hidden;
                this.btnC2.Visibility = Visibility.Hidden;

                this.btnD1.Visibility = Visibility.Hidden;
                this.btnD2.Visibility = Visibility.Hidden;
                this.btnD3.Visibility = Visibility.Hidden;
                this.btnD4.Visibility = Visibility.Hidden;
                this.btnD5.Visibility = Visibility.Hidden;
                this.btnD6.Visibility = Visibility.Hidden;
                this.btnD56.Visibility = Visibility.Hidden;
                this.btnD7.Visibility = Visibility.Hidden;
                this.btnD8.Visibility = Visibility.Hidden;
                this.btnD9.Visibility = Visibility.Hidden;
                this.btnD10.Visibility = Visibility.Hidden;
                this.btnD11.Visibility = Visibility.Hidden;
                this.btnD12.Visibility = Visibility.Hidden;
                this.btnD13.Visibility = Visibility.Hidden;
                this.btnD14.Visibility = Visibility.Hidden;
                this.btnD15.Visibility = Visibility.Hidden;
                this.btnD16.Visibility = Visibility.Hidden;
                this.btnD17.Visibility = Visibility.Hidden;
                this.btnD17_2.Visibility = Visibility.Hidden;
                this.btnD18.Visibility = Visibility.Hidden;
                this.btnD19.Visibility = Visibility.Hidden;
                this.btnD20.Visibility = Visibility.Hidden;
                this.btnD21.Visibility = Visibility.Hidden;
                this.btnD22.Visibility = Visibility.Hidden;
                this.btnD23.Visibility = Visibility.Hidden;
                this.btnD24.Visibility = Visibility.Hidden;
                this.btnD25.Visibility = Visibility.Hidden;
                this.btnD26.Visibility = Visibility.Hidden;
                this.btnD27.Visibility = Visibility.Hidden;
                this.btnD28.Visibility = Visibility.Hidden;
                this.btnD29.Visibility = Visibility.Hidden;
                this.btnD30.Visibility = Visibility.Hidden;
                this.btnD31.Visibility = Visibility.Hidden;
                this.btnD32.Visibility = Visibility.Hidden;
                this.btnD33.Visibility = Visibility.Hidden;
                this.btnD33A.Visibility = Visibility.Hidden;
                this.btnD34.Visibility = Visibility.Hidden;
                this.btnD34A.Visibility = Visibility.Hidden;
                this.btnD34B.Visibility = Visibility.Hidden;
                this.btnD35.Visibility = Visibility.Hidden;
                this.btnD35A.Visibility = Visibility.Hidden;
                this.btnD36.Visibility = Visibility.Hidden;
                this.btnD36B.Visibility = Visibility.Hidden;
                this.btnD37.Visibility = Visibility.Hidden;
                this.btnD38.Visibility = Visibility.Hidden;
                this.btnD39.Visibility = Visibility.Hidden;
                this.btnD40.Visibility = Visibility.Hidden;
                this.btnD40A.Visibility = Visibility.Hidden;
                this.btnD41.Visibility = Visibility.Hidden;
                this.btnD41A.Visibility = Visibility.Hidden;
                this.btnD41.Visibility = Visibility.Hidden;
                this.btnD42.Visibility = Visibility.Hidden;
                this.btnD43.Visibility = Visibility.Hidden;
                this.btnD43A.Visibility = Visibility.Hidden;
                this.btnD44.Visibility = Visibility.Hidden;
                this.btnD44A.Visibility = Visibility.Hidden;
                this.btnD44B.Visibility = Visibility.Hidden;
                this.btnD45.Visibility = Visibility.Hidden;
                this.btnD46.Visibility = Visibility.Hidden;
                this.btnD47.Visibility = Visibility.Hidden;
                this.btnD48.Visibility = Visibility.Hidden;
                this.btnD49.Visibility = Visibility.Hidden;
                this.btnD50.Visibility = Visibility.Hidden;
                this.btnD51.Visibility = Visibility.Hidden;
                this.btnD52.Visibility = Visibility.Hidden;
                this.btnD53.Visibility = Visibility.Hidden;
                this.btnD54.Visibility = Visibility.Hidden;
                this.btnD55.Visibility = Visibility.Hidden;
                this.btnD56.Visibility = Visibility.Hidden;
                this.btnE1.Visibility = Visibility.Hidden;

                // These three are the only B buttons UD hides. Under the Banner filter, the
                // remaining B buttons are left for the page type to narrow.
                this.btnB11.Visibility = Visibility.Hidden;
                this.btnB13.Visibility = Visibility.Hidden;
                this.btnB14.Visibility = Visibility.Hidden;


                this.btnJ1.Visibility = Visibility.Hidden;
                this.btnJ2.Visibility = Visibility.Hidden;
                this.btnJ3.Visibility = Visibility.Hidden;
                this.btnJ4.Visibility = Visibility.Hidden;
                this.btnJ5.Visibility = Visibility.Hidden;
                this.btnJ6.Visibility = Visibility.Hidden;
                this.btnJ7.Visibility = Visibility.Hidden;

                this.btnM1.Visibility = Visibility.Hidden;
                this.btnM2.Visibility = Visibility.Hidden;
                this.btnM3.Visibility = Visibility.Hidden;
                this.btnM4.Visibility = Visibility.Hidden;
                this.btnM5.Visibility = Visibility.Hidden;
                this.btnM6.Visibility = Visibility.Hidden;
                this.btnM7.Visibility = Visibility.Hidden;

                this.btnL1.Visibility = Visibility.Hidden;
                this.btnL2.Visibility = Visibility.Hidden;
                this.btnL3.Visibility = Visibility.Hidden;
                this.btnL4.Visibility = Visibility.Hidden;
                this.btnL5.Visibility = Visibility.Hidden;
                this.btnL6.Visibility = Visibility.Hidden;
                this.btnL7.Visibility = Visibility.Hidden;
                this.btnL8.Visibility = Visibility.Hidden;
                this.btnL9.Visibility = Visibility.Hidden;
                this.btnL10.Visibility = Visibility.Hidden;
                this.btnL11.Visibility = Visibility.Hidden;
                this.btnL12.Visibility = Visibility.Hidden;
                this.btnL13.Visibility = Visibility.Hidden;
                this.btnL14.Visibility = Visibility.Hidden;
                this.btnL15.Visibility = Visibility.Hidden;
                this.btnL16.Visibility = Visibility.Hidden;
                this.btnL17.Visibility = Visibility.Hidden;
                this.btnL18.Visibility = Visibility.Hidden;
                this.btnL19.Visibility = Visibility.Hidden;
                this.btnL20.Visibility = Visibility.Hidden;
                this.btnL21.Visibility = Visibility.Hidden;
                this.btnL22.Visibility = Visibility.Hidden;

            }
            // Ladies hides the same G, P, C, D, E1 and J buttons as UD, plus Customize, B1 to B34,
            // M1 to M8 and B40 to B43. It does not touch B35 to B39 or any L button, so those are
            // what this filter leaves.
            if (type == "Ladies")//Ladies
            {
                this.btnG1.Visibility = Visibility.Hidden;
                this.btnG3.Visibility = Visibility.Hidden;
                this.btnG4.Visibility = Visibility.Hidden;
                this.btnG5.Visibility = Visibility.Hidden;
                this.btnG6.Visibility = Visibility.Hidden;
                this.btnG7.Visibility = Visibility.Hidden;


                this.btnP1.Visibility = Visibility.Hidden;
                this.btnC1.Visibility = Visibility.Hidden;
                this.btnC2.Visibility = Visibility.Hidden;

                this.btnD1.Visibility = Visibility.Hidden;
                this.btnD2.Visibility = Visibility.Hidden;
                this.btnD3.Visibility = Visibility.Hidden;
                this.btnD4.Visibility = Visibility.Hidden;
                this.btnD5.Visibility = Visibility.Hidden;
                this.btnD6.Visibility = Visibility.Hidden;
                this.btnD56.Visibility = Visibility.Hidden;
                this.btnD7.Visibility = Visibility.Hidden;
                this.btnD8.Visibility = Visibility.Hidden;
                this.btnD9.Visibility = Visibility.Hidden;
                this.btnD10.Visibility = Visibility.Hidden;
                this.btnD11.Visibility = Visibility.Hidden;
                this.btnD12.Visibility = Visibility.Hidden;
                this.btnD13.Visibility = Visibility.Hidden;
                this.btnD14.Visibility = Visibility.Hidden;
                this.btnD15.Visibility = Visibility.Hidden;
                this.btnD16.Visibility = Visibility.Hidden;
                this.btnD17.Visibility = Visibility.Hidden;
                this.btnD17_2.Visibility = Visibility.Hidden;
                this.btnD18.Visibility = Visibility.Hidden;
                this.btnD19.Visibility = Visibility.Hidden;
                this.btnD20.Visibility = Visibility.Hidden;
                this.btnD21.Visibility = Visibility.Hidden;
                this.btnD22.Visibility = Visibility.Hidden;
                this.btnD23.Visibility = Visibility.Hidden;
                this.btnD24.Visibility = Visibility.Hidden;
                this.btnD25.Visibility = Visibility.Hidden;
                this.btnD26.Visibility = Visibility.Hidden;
                this.btnD27.Visibility = Visibility.Hidden;
                this.btnD28.Visibility = Visibility.Hidden;
                this.btnD29.Visibility = Visibility.Hidden;
                this.btnD30.Visibility = Visibility.Hidden;
                this.btnD31.Visibility = Visibility.Hidden;
                this.btnD32.Visibility = Visibility.Hidden;
                this.btnD33.Visibility = Visibility.Hidden;
                this.btnD33A.Visibility = Visibility.Hidden;
                this.btnD34.Visibility = Visibility.Hidden;
                this.btnD34A.Visibility = Visibility.Hidden;
                this.btnD34B.Visibility = Visibility.Hidden;
                this.btnD35.Visibility = Visibility.Hidden;
                this.btnD35A.Visibility = Visibility.Hidden;
                this.btnD36.Visibility = Visibility.Hidden;
                this.btnD36B.Visibility = Visibility.Hidden;
                this.btnD37.Visibility = Visibility.Hidden;
                this.btnD38.Visibility = Visibility.Hidden;
                this.btnD39.Visibility = Visibility.Hidden;
                this.btnD40.Visibility = Visibility.Hidden;
                this.btnD40A.Visibility = Visibility.Hidden;
                this.btnD41.Visibility = Visibility.Hidden;
                this.btnD41A.Visibility = Visibility.Hidden;
                this.btnD41.Visibility = Visibility.Hidden;
                this.btnD42.Visibility = Visibility.Hidden;
                this.btnD43.Visibility = Visibility.Hidden;
                this.btnD43A.Visibility = Visibility.Hidden;
                this.btnD44.Visibility = Visibility.Hidden;
                this.btnD44A.Visibility = Visibility.Hidden;
                this.btnD44B.Visibility = Visibility.Hidden;
                this.btnD45.Visibility = Visibility.Hidden;
                this.btnD46.Visibility = Visibility.Hidden;
                this.btnD47.Visibility = Visibility.Hidden;
                this.btnD48.Visibility = Visibility.Hidden;
                this.btnD49.Visibility = Visibility.Hidden;
                this.btnD50.Visibility = Visibility.Hidden;
                this.btnD51.Visibility = Visibility.Hidden;
                this.btnD52.Visibility = Visibility.Hidden;
                this.btnD53.Visibility = Visibility.Hidden;
                this.btnD54.Visibility = Visibility.Hidden;
                this.btnD55.Visibility = Visibility.Hidden;
                this.btnD56.Visibility = Visibility.Hidden;
                this.btnE1.Visibility = Visibility.Hidden;

                this.btnCustomize.Visibility = Visibility.Hidden;
                //B类图
                this.btnB1.Visibility = Visibility.Hidden;
                this.btnB2.Visibility = Visibility.Hidden;
                this.btnB3.Visibility = Visibility.Hidden;
                this.btnB4.Visibility = Visibility.Hidden;
                this.btnB5.Visibility = Visibility.Hidden;
                this.btnB6.Visibility = Visibility.Hidden;
                this.btnB7.Visibility = Visibility.Hidden;
                this.btnB8.Visibility = Visibility.Hidden;
                this.btnB9.Visibility = Visibility.Hidden;
                this.btnB10.Visibility = Visibility.Hidden;

                this.btnB11.Visibility = Visibility.Hidden;
                this.btnB12.Visibility = Visibility.Hidden;
                this.btnB13.Visibility = Visibility.Hidden;
                this.btnB14.Visibility = Visibility.Hidden;
                this.btnB15.Visibility = Visibility.Hidden;
                this.btnB16.Visibility = Visibility.Hidden;
                this.btnB17.Visibility = Visibility.Hidden;
                this.btnB18.Visibility = Visibility.Hidden;
                this.btnB19.Visibility = Visibility.Hidden;
                this.btnB20.Visibility = Visibility.Hidden;
                this.btnB21.Visibility = Visibility.Hidden;
                this.btnB22.Visibility = Visibility.Hidden;
                this.btnB23.Visibility = Visibility.Hidden;
                this.btnB24.Visibility = Visibility.Hidden;
                this.btnB25.Visibility = Visibility.Hidden;
                this.btnB26.Visibility = Visibility.Hidden;
                this.btnB27.Visibility = Visibility.Hidden;
                this.btnB28.Visibility = Visibility.Hidden;
                this.btnB29.Visibility = Visibility.Hidden;
                this.btnB30.Visibility = Visibility.Hidden;
                this.btnB31.Visibility = Visibility.Hidden;
                this.btnB32.Visibility = Visibility.Hidden;
                this.btnB33.Visibility = Visibility.Hidden;
                this.btnB34.Visibility = Visibility.Hidden;
                // M8 is hidden by Ladies and Men but not by UD. It is also one of the images the
                // language step can replace.
                this.btnM8.Visibility = Visibility.Hidden;
                this.btnJ1.Visibility = Visibility.Hidden;
                this.btnJ2.Visibility = Visibility.Hidden;
                this.btnJ3.Visibility = Visibility.Hidden;
                this.btnJ4.Visibility = Visibility.Hidden;
                this.btnJ5.Visibility = Visibility.Hidden;
                this.btnJ6.Visibility = Visibility.Hidden;
                this.btnJ7.Visibility = Visibility.Hidden;
                this.btnM1.Visibility = Visibility.Hidden;
                this.btnM2.Visibility = Visibility.Hidden;
                this.btnM3.Visibility = Visibility.Hidden;
                this.btnM4.Visibility = Visibility.Hidden;
                this.btnM5.Visibility = Visibility.Hidden;
                this.btnM6.Visibility = Visibility.Hidden;
                this.btnM7.Visibility = Visibility.Hidden;

                // Only Ladies hides B40 to B43; Men leaves them visible, so picking between the
                // two filters switches this block.
                this.btnB40.Visibility = Visibility.Hidden;
                this.btnB41.Visibility = Visibility.Hidden;
                this.btnB42.Visibility = Visibility.Hidden;
                this.btnB43.Visibility = Visibility.Hidden;
            }
            // Men hides the same G, P, C, D, E1, J, M1 to M8 and Customize buttons as Ladies.
            // Among the B buttons it hides B1 to B39, and it hides L1 to L22. Of the B buttons
            // hidden by one filter or the other, only B40 to B43 stay visible here, the reverse of
            // Ladies.
            if (type == "Men")//Men
            {
                this.btnG1.Visibility = Visibility.Hidden;
                this.btnG3.Visibility = Visibility.Hidden;
                this.btnG4.Visibility = Visibility.Hidden;
                this.btnG5.Visibility = Visibility.Hidden;
                this.btnG6.Visibility = Visibility.Hidden;
                this.btnG7.Visibility = Visibility.Hidden;


                this.btnP1.Visibility = Visibility.Hidden;
                this.btnC1.Visibility = Visibility.Hidden;
                this.btnC2.Visibility = Visibility.Hidden;

                this.btnD1.Visibility = Visibility.Hidden;
                this.btnD2.Visibility = Visibility.Hidden;
                this.btnD3.Visibility = Visibility.Hidden;
                this.btnD4.Visibility = Visibility.Hidden;
                this.btnD5.Visibility = Visibility.Hidden;
                this.btnD6.Visibility = Visibility.Hidden;
                this.btnD56.Visibility = Visibility.Hidden;
                this.btnD7.Visibility = Visibility.Hidden;
                this.btnD8.Visibility = Visibility.Hidden;
                this.btnD9.Visibility = Visibility.Hidden;
                this.btnD10.Visibility = Visibility.Hidden;
                this.btnD11.Visibility = Visibility.Hidden;
                this.btnD12.Visibility = Visibility.Hidden;
                this.btnD13.Visibility = Visibility.Hidden;
                this.btnD14.Visibility = Visibility.Hidden;
                this.btnD15.Visibility = Visibility.Hidden;
                this.btnD16.Visibility = Visibility.Hidden;
                this.btnD17.Visibility = Visibility.Hidden;
                this.btnD17_2.Visibility = Visibility.Hidden;
                this.btnD18.Visibility = Visibility.Hidden;
                this.btnD19.Visibility = Visibility.Hidden;
                this.btnD20.Visibility = Visibility.Hidden;
                this.btnD21.Visibility = Visibility.Hidden;
                this.btnD22.Visibility = Visibility.Hidden;
                this.btnD23.Visibility = Visibility.Hidden;
                this.btnD24.Visibility = Visibility.Hidden;
                this.btnD25.Visibility = Visibility.Hidden;
                this.btnD26.Visibility = Visibility.Hidden;
                this.btnD27.Visibility = Visibility.Hidden;
                this.btnD28.Visibility = Visibility.Hidden;
                this.btnD29.Visibility = Visibility.Hidden;
                this.btnD30.Visibility = Visibility.Hidden;
                this.btnD31.Visibility = Visibility.Hidden;
                this.btnD32.Visibility = Visibility.Hidden;
                this.btnD33.Visibility = Visibility.Hidden;
                this.btnD33A.Visibility = Visibility.Hidden;
                this.btnD34.Visibility = Visibility.Hidden;
                this.btnD34A.Visibility = Visibility.Hidden;
                this.btnD34B.Visibility = Visibility.Hidden;
                this.btnD35.Visibility = Visibility.Hidden;
                this.btnD35A.Visibility = Visibility.Hidden;
                this.btnD36.Visibility = Visibility.Hidden;
                this.btnD36B.Visibility = Visibility.Hidden;
                this.btnD37.Visibility = Visibility.Hidden;
                this.btnD38.Visibility = Visibility.Hidden;
                this.btnD39.Visibility = Visibility.Hidden;
                this.btnD40.Visibility = Visibility.Hidden;
                this.btnD40A.Visibility = Visibility.Hidden;
                this.btnD41.Visibility = Visibility.Hidden;
                this.btnD41A.Visibility = Visibility.Hidden;
                this.btnD41.Visibility = Visibility.Hidden;
                this.btnD42.Visibility = Visibility.Hidden;
                this.btnD43.Visibility = Visibility.Hidden;
                this.btnD43A.Visibility = Visibility.Hidden;
                this.btnD44.Visibility = Visibility.Hidden;
                this.btnD44A.Visibility = Visibility.Hidden;
                this.btnD44B.Visibility = Visibility.Hidden;
                this.btnD45.Visibility = Visibility.Hidden;
                this.btnD46.Visibility = Visibility.Hidden;
                this.btnD47.Visibility = Visibility.Hidden;
                this.btnD48.Visibility = Visibility.Hidden;
                this.btnD49.Visibility = Visibility.Hidden;
                this.btnD50.Visibility = Visibility.Hidden;
                this.btnD51.Visibility = Visibility.Hidden;
                this.btnD52.Visibility = Visibility.Hidden;
                this.btnD53.Visibility = Visibility.Hidden;
                this.btnD54.Visibility = Visibility.Hidden;
                this.btnD55.Visibility = Visibility.Hidden;
                this.btnD56.Visibility = Visibility.Hidden;
                this.btnE1.Visibility = Visibility.Hidden;

                this.btnCustomize.Visibility = Visibility.Hidden;
                //B类图
                this.btnB1.Visibility = Visibility.Hidden;
                this.btnB2.Visibility = Visibility.Hidden;
                this.btnB3.Visibility = Visibility.Hidden;
                this.btnB4.Visibility = Visibility.Hidden;
                this.btnB5.Visibility = Visibility.Hidden;
                this.btnB6.Visibility = Visibility.Hidden;
                this.btnB7.Visibility = Visibility.Hidden;
                this.btnB8.Visibility = Visibility.Hidden;
                this.btnB9.Visibility = Visibility.Hidden;
                this.btnB10.Visibility = Visibility.Hidden;

                this.btnB11.Visibility = Visibility.Hidden;
                this.btnB12.Visibility = Visibility.Hidden;
                this.btnB13.Visibility = Visibility.Hidden;
                this.btnB14.Visibility = Visibility.Hidden;
                this.btnB15.Visibility = Visibility.Hidden;
                this.btnB16.Visibility = Visibility.Hidden;
                this.btnB17.Visibility = Visibility.Hidden;
                this.btnB18.Visibility = Visibility.Hidden;
                this.btnB19.Visibility = Visibility.Hidden;
                this.btnB20.Visibility = Visibility.Hidden;
                this.btnB21.Visibility = Visibility.Hidden;
                this.btnB22.Visibility = Visibility.Hidden;
                this.btnB23.Visibility = Visibility.Hidden;
                this.btnB24.Visibility = Visibility.Hidden;
                this.btnB25.Visibility = Visibility.Hidden;
                this.btnB26.Visibility = Visibility.Hidden;
                this.btnB27.Visibility = Visibility.Hidden;
                this.btnB28.Visibility = Visibility.Hidden;
                this.btnB29.Visibility = Visibility.Hidden;
                this.btnB30.Visibility = Visibility.Hidden;
                this.btnB31.Visibility = Visibility.Hidden;
                this.btnB32.Visibility = Visibility.Hidden;
                this.btnB33.Visibility = Visibility.Hidden;
                this.btnB34.Visibility = Visibility.Hidden;
                // B35 to B39 are hidden by Men but not by Ladies, which is how the two filters
                // split the B range.
                this.btnB35.Visibility = Visibility.Hidden;
                this.btnB36.Visibility = Visibility.Hidden;
                this.btnB37.Visibility = Visibility.Hidden;
                this.btnB38.Visibility = Visibility.Hidden;
                this.btnB39.Visibility = Visibility.Hidden;
                this.btnM8.Visibility = Visibility.Hidden;
                this.btnJ1.Visibility = Visibility.Hidden;
                this.btnJ2.Visibility = Visibility.Hidden;
                this.btnJ3.Visibility = Visibility.Hidden;
                this.btnJ4.Visibility = Visibility.Hidden;
                this.btnJ5.Visibility = Visibility.Hidden;
                this.btnJ6.Visibility = Visibility.Hidden;
                this.btnJ7.Visibility = Visibility.Hidden;
                this.btnM1.Visibility = Visibility.Hidden;
                this.btnM2.Visibility = Visibility.Hidden;
                this.btnM3.Visibility = Visibility.Hidden;
                this.btnM4.Visibility = Visibility.Hidden;
                this.btnM5.Visibility = Visibility.Hidden;
                this.btnM6.Visibility = Visibility.Hidden;
                this.btnM7.Visibility = Visibility.Hidden;

                // L1 to L22 are hidden by Men and UD but not by Ladies.
                this.btnL1.Visibility = Visibility.Hidden;
                this.btnL2.Visibility = Visibility.Hidden;
                this.btnL3.Visibility = Visibility.Hidden;
                this.btnL4.Visibility = Visibility.Hidden;
                this.btnL5.Visibility = Visibility.Hidden;
                this.btnL6.Visibility = Visibility.Hidden;
                this.btnL7.Visibility = Visibility.Hidden;
                this.btnL8.Visibility = Visibility.Hidden;
                this.btnL9.Visibility = Visibility.Hidden;
                this.btnL10.Visibility = Visibility.Hidden;
                this.btnL11.Visibility = Visibility.Hidden;
                this.btnL12.Visibility = Visibility.Hidden;
                this.btnL13.Visibility = Visibility.Hidden;
                this.btnL14.Visibility = Visibility.Hidden;
                this.btnL15.Visibility = Visibility.Hidden;
                this.btnL16.Visibility = Visibility.Hidden;
                this.btnL17.Visibility = Visibility.Hidden;
                this.btnL18.Visibility = Visibility.Hidden;
                this.btnL19.Visibility = Visibility.Hidden;
                this.btnL20.Visibility = Visibility.Hidden;
                this.btnL21.Visibility = Visibility.Hidden;
                this.btnL22.Visibility = Visibility.Hidden;
            }
        }
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {

        }
        /// <summary>
        /// Puts a counter label for the newest pick on the given button. It is called only after
        /// the Tag has been appended, so the label number equals the new entry's position. Labels
        /// for the same button collect in one StackPanel inside that button's Grid.
        /// </summary>
        private void setCounter(Button button)
        {
            // The label text is the current list length. For example, the third pick of the
            // session shows 3, whichever button it was made on.
            Label label = new Label();
            label.Content = _selectlist.Count;
            label.Foreground = new SolidColorBrush(Colors.White);
            label.Background = new SolidColorBrush(Colors.Red);
            // A fixed 30 by 30 square aligned to the right of its panel. The bottom margin of 5
            // spaces the labels apart when one button is picked several times and they stack
            // vertically in the default StackPanel orientation.
            label.Width = 30;
            label.Height = 30;
            label.FontSize = 15;
            label.HorizontalContentAlignment = HorizontalAlignment.Center;
            label.VerticalContentAlignment = VerticalAlignment.Center;
            label.VerticalAlignment = VerticalAlignment.Top;
            label.HorizontalAlignment = HorizontalAlignment.Right;
            label.Margin = new Thickness(0, 0, 0, 5);

            // Each label carries its own right-click handler, and that handler is the only way a
            // pick is removed.
            label.MouseRightButtonUp += new MouseButtonEventHandler(Label_MouseRightButtonUp);

            // The button's Tag names both the Grid (prefixed with an underscore) and the label
            // panel (prefixed with z). If no Grid has that name, grid is null and the next line
            // throws NullReferenceException, so every photo button needs a Grid named underscore
            // plus its Tag.
            Grid grid = (Grid)button.FindName("_" + button.Tag);
            StackPanel sp = (StackPanel)grid.FindName("z" + button.Tag);
            // The first pick on a button creates the panel. Registering its name lets later picks
            // on the same button find it, so their labels stack in one panel rather than in
            // several.
            if (sp == null)
            {
                sp = new StackPanel();
                grid.RegisterName("z" + button.Tag, sp);
                // Added last among the Grid's children, with no row or column set, so it sits in
                // the first cell and is drawn over the grid's earlier content.
                grid.Children.Add(sp);
                // Recorded so the right-click handler can renumber labels on every button.
                splist.Add(sp);
            }
            sp.Children.Add(label);
        }

        /// <summary>
        /// Removes the pick whose label was right-clicked and renumbers the rest. Example: picks A,
        /// B, C show labels 1, 2, 3; right-clicking 2 removes index 1, leaving A and C, and label 3
        /// becomes 2, so labels match positions again.
        /// </summary>
        private void Label_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            Label label = (Label)sender;
            // Content holds an int, whether set by setCounter or by renumbering. Parsing its text
            // yields that number either way.
            int removenumber = int.Parse(label.Content.ToString());
            // Labels are 1-based and list indexes are 0-based, hence the minus one. This is what
            // keeps _selectlist aligned with the labels.
            _selectlist.RemoveAt(removenumber - 1);
            // The label's parent is the StackPanel that setCounter created for this button.
            StackPanel panel = (StackPanel)label.Parent;
            // The emptied panel stays in the grid and in splist, and the same button's next pick
            // reuses it through the registered name.
            panel.Children.Remove(label);
            // Labels on every button are scanned, not only this one, because numbering runs across
            // all picks.
            foreach (StackPanel panel2 in splist)
            {
                foreach (var y in panel2.Children)
                {
                    if (y is Label)
                    {
                        Label label2 = (Label)y;
                        // Only higher numbers move down by one. Lower labels keep their positions,
                        // and the removed label is already gone. Changing Content does not change
                        // the Children collection, so this foreach can go on without an
                        // enumeration error.
                        if (int.Parse(label2.Content.ToString()) > removenumber)
                        {
                            label2.Content = int.Parse(label2.Content.ToString()) - 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hands the caller the list itself, in click order and with any repeats; it is empty if
        /// nothing was picked or everything was removed.
        /// </summary>
        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            _window.ReturnObject = _selectlist;
            _window.Close();
        }

        /// <summary>
        /// Shared click handler for the photo buttons. The Tag is the value recorded, and
        /// setCounter uses the same Tag to find where the label goes. The Add must come before
        /// setCounter, because the label shows the list count.
        /// </summary>
        private void btnComment_Click(object sender, RoutedEventArgs e)
        {
            Button button = sender as Button;
            // The as cast gives null when the Tag is not a string, and that null is then added to
            // the list.
            string photoUrl = button.Tag as string;

            _selectlist.Add(photoUrl);
            this.setCounter(button);

        }

        /// <summary>
        /// Banner filter. It makes each Button that is a direct child of Topsp visible, then hides
        /// by the page type and by UD, so the buttons left visible are those hidden by neither.
        /// Buttons nested deeper than Topsp's direct children are not reset by this loop. Picks and
        /// their labels are not touched by any filter.
        /// </summary>
        private void ShowBannerClick(object sender, RoutedEventArgs e)
        {
            foreach (var y in Topsp.Children)
            {
                if (y is Button)
                {
                    ((Button)y).Visibility = Visibility.Visible;
                }
            }
            // The check mark in a caption shows the active filter. Every filter handler rewrites
            // all four captions, so only one caption carries the mark.
            allshow.Content = "ALl";
            showbanner.Content = "√BANNER";
            showLady.Content = "Ladies";
            showMan.Content = "Men";
            // The page type must be reapplied after the reset, or buttons hidden for this type
            // would come back.
            this.setSealPageType(_type);
            // UD hides the G, J, M1 to M7 and L buttons and all the D buttons, so mostly B buttons
            // remain for this filter.
            this.setSealPageType("UD");
        }
        /// <summary>
        /// All filter: resets Topsp's buttons and applies only the page type, giving the widest
        /// view the type allows.
        /// </summary>
        private void AllShow_Click(object sender, RoutedEventArgs e)
        {
            foreach (var y in Topsp.Children)
            {
                if (y is Button)
                {
                    ((Button)y).Visibility = Visibility.Visible;
                }
            }
            allshow.Content = "√ALL";
            showbanner.Content = "BANNER";
            showLady.Content = "Ladies";
            showMan.Content = "Men";
            // No category set is added, so every button the page type does not hide is shown.
            this.setSealPageType(_type);
        }

        /// <summary>
        /// Sets any checkbox wired to this handler back to checked as soon as it is unchecked, so
        /// it always stays checked. Setting IsChecked to true raises Checked rather than Unchecked,
        /// so the handler does not call itself again.
        /// </summary>
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox checkbox = (CheckBox)sender;
            checkbox.IsChecked = true;
        }

        /// <summary>
        /// Null signals a cancel, which the caller can tell apart from confirming with an empty
        /// list.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            _window.ReturnObject = null;
            _window.Close();
        }

        /// <summary>
        /// Ladies filter. Same reset and page-type reapply as the other filters, then the Ladies
        /// set, which leaves the L buttons and B35 to B39 among those not hidden by the type.
        /// </summary>
        private void showLady_Click(object sender, RoutedEventArgs e)
        {
            foreach (var y in Topsp.Children)
            {
                if (y is Button)
                {
                    ((Button)y).Visibility = Visibility.Visible;
                }
            }
            allshow.Content = "ALl";
            showbanner.Content = "BANNER";
            showLady.Content = "√Ladies";
            showMan.Content = "Men";
            // The page type goes first, but both calls only hide, so swapping their order would
            // leave the same buttons visible.
            this.setSealPageType(_type);
            this.setSealPageType("Ladies");
        }

        /// <summary>
        /// Men filter. Same reset and page-type reapply, then the Men set, which leaves B40 to B43
        /// among the B buttons.
        /// </summary>
        private void showMen_Click(object sender, RoutedEventArgs e)
        {
            foreach (var y in Topsp.Children)
            {
                if (y is Button)
                {
                    ((Button)y).Visibility = Visibility.Visible;
                }
            }
            allshow.Content = "ALl";
            showbanner.Content = "BANNER";
            showLady.Content = "Ladies";
            showMan.Content = "√Men";
            this.setSealPageType(_type);
            // The result is the union of the two hiding sets. For example, with mobile, B1 to B18
            // are hidden by the type, and the Men set then also hides B19 to B39.
            this.setSealPageType("Men");
        }
    }
}
