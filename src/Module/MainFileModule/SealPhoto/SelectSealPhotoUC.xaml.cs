/*
 * Lets the user pick one seal type inside a popup window and hands the choice back through that
 * window. The constructors store the popup and a page type. The three-argument constructor also
 * loads language-specific preview images. Both then hide the buttons that the page type excludes.
 * Each button handler writes a code string, or null for cancel, into the popup's ReturnObject and
 * closes the popup, so the result travels through the window rather than this control. Two toggle
 * buttons switch between the type's own set and a narrower banner set, and three handlers append
 * the number of ticked checkboxes to their code.
 */
using ZENNOBEX.UControl;
using System;
using System.Windows;

namespace ZENNOBEX.Module.MainFileModule.SealPhoto
{
    /// <summary>
    /// Interaction logic for SelectSealPhotoUC.xaml
    /// </summary>
    public partial class SelectSealPhotoUC : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Popup that hosts this control. Every selection handler writes its result into the
        /// popup's ReturnObject and then closes it, so it must be non-null before any button is
        /// clicked.
        /// </summary>
        private PopupWindow _window;
        /// <summary>
        /// Page type passed to the constructor. AllShow_Click reads it again to reapply the type's
        /// filter after it has made buttons visible.
        /// </summary>
        private string _type;
        /// <summary>
        /// Language code from the three-argument constructor. It stays null when the two-argument
        /// constructor is used, and it is only read during construction.
        /// </summary>
        private string _language;

        /// <summary>
        /// Builds the picker without a language, so the preview images keep whatever sources the
        /// markup gives them; only the type filter is applied.
        /// </summary>
        public SelectSealPhotoUC(PopupWindow popup, string type)
        {
            // Must run first, because the named buttons and images are created here;
            // setSealPageType would hit null references if it were called earlier.
            InitializeComponent();
            _window = popup;
            _type = type;
            // Hides the buttons this page type excludes. An unrecognised type hides nothing and
            // leaves every button from the markup visible.
            setSealPageType(_type);
        }

        /// <summary>
        /// Same as the two-argument constructor, but it also swaps the eleven preview images for
        /// the given language before the type filter runs.
        /// </summary>
        public SelectSealPhotoUC(PopupWindow popup, string type, string language)
        {
            InitializeComponent();
            _window = popup;
            _type = type;
            _language = language;
            // The language step and the type step touch different controls (images versus buttons
            // and panels), so their order does not change the result.
            setSealPageLanguage(_language);
            setSealPageType(_type);
        }

        /// <summary>
        /// Replaces the sources of eleven preview images with files chosen by language code.
        /// Matching is exact and case-sensitive: "EN" uses the TypePhoto/EN folder, and "SC", "TC"
        /// and "RU" share the TypePhoto folder. Any other value, such as "en", "JP" or null, leaves
        /// the images from the markup untouched.
        /// </summary>
        private void setSealPageLanguage(string language)
        {
            if (language=="EN")
            {
                // Each image gets a newly built BitmapImage from a relative URI, replacing the
                // source set in the markup.
                this.imgB20.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("TypePhoto/EN/B20.jpg", UriKind.RelativeOrAbsolute));
                this.imgB21.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("TypePhoto/EN/B21.jpg", UriKind.RelativeOrAbsolute));
                this.imgB22.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("TypePhoto/EN/B22.jpg", UriKind.RelativeOrAbsolute));
                this.imgB23.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("TypePhoto/EN/B23.jpg", UriKind.RelativeOrAbsolute));
                this.imgB24.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("TypePhoto/EN/B24.jpg", UriKind.RelativeOrAbsolute));
                this.imgB25.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("TypePhoto/EN/B25.jpg", UriKind.RelativeOrAbsolute));
                this.imgB26.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("TypePhoto/EN/B26.jpg", UriKind.RelativeOrAbsolute));
                this.imgB27.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("TypePhoto/EN/B27.jpg", UriKind.RelativeOrAbsolute));
                this.imgB28.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("TypePhoto/EN/B28.jpg", UriKind.RelativeOrAbsolute));
                this.imgB29.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("TypePhoto/EN/B29.jpg", UriKind.RelativeOrAbsolute));
                this.imgM8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("TypePhoto/EN/M8.jpg", UriKind.RelativeOrAbsolute));
            }
            else if (language == "SC" || language == "TC" || language == "RU")
            {
                // These three languages share one set of images with no language subfolder, unlike
                // the English branch above.
                this.imgB20.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("TypePhoto/B20.jpg", UriKind.RelativeOrAbsolute));
                this.imgB21.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("TypePhoto/B21.jpg", UriKind.RelativeOrAbsolute));
                this.imgB22.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("TypePhoto/B22.jpg", UriKind.RelativeOrAbsolute));
                this.imgB23.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("TypePhoto/B23.jpg", UriKind.RelativeOrAbsolute));
                this.imgB24.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("TypePhoto/B24.jpg", UriKind.RelativeOrAbsolute));
                this.imgB25.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("TypePhoto/B25.jpg", UriKind.RelativeOrAbsolute));
                this.imgB26.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("TypePhoto/B26.jpg", UriKind.RelativeOrAbsolute));
                this.imgB27.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("TypePhoto/B27.jpg", UriKind.RelativeOrAbsolute));
                this.imgB28.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("TypePhoto/B28.jpg", UriKind.RelativeOrAbsolute));
                this.imgB29.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("TypePhoto/B29.jpg", UriKind.RelativeOrAbsolute));
                this.imgM8.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("TypePhoto/M8.jpg", UriKind.RelativeOrAbsolute));
            }
        }

        /// <summary>
        /// Hides buttons, and in two branches whole StackPanels, that do not apply to the given
        /// type. It only ever sets Hidden, never Visible, so repeated calls accumulate: anything
        /// hidden by one type stays hidden after a call for another type until AllShow_Click resets
        /// it. Hidden, unlike Collapsed, keeps each element's layout slot, so the remaining buttons
        /// do not shift. The strings differ, so at most one branch runs, and matching is
        /// case-sensitive. B19 to B34 and G2 appear in no branch and so are never hidden here.
        /// </summary>
        private void setSealPageType(string type)
        {
            // Mobile hides P1, C1, C2, D1–D4, E1, Customize, B1–B18, D32–D34B, D40, D41 and the G
            // and J groups. M1–M8, D5–D31 and the B buttons from B19 upward stay visible.
            if (type == "mobile")
            {
                btnP1.Visibility = Visibility.Hidden;
                btnC1.Visibility = Visibility.Hidden;
                btnC2.Visibility = Visibility.Hidden;
                btnD1.Visibility = Visibility.Hidden;
                btnD2.Visibility = Visibility.Hidden;
                btnD3.Visibility = Visibility.Hidden;
                btnD4.Visibility = Visibility.Hidden;
                btnE1.Visibility = Visibility.Hidden;
                btnCustomize.Visibility = Visibility.Hidden;
                btnB1.Visibility = Visibility.Hidden;
                btnB2.Visibility = Visibility.Hidden;
                btnB3.Visibility = Visibility.Hidden;
                btnB4.Visibility = Visibility.Hidden;
                btnB5.Visibility = Visibility.Hidden;
                btnB6.Visibility = Visibility.Hidden;
                btnB7.Visibility = Visibility.Hidden;
                btnB8.Visibility = Visibility.Hidden;
                btnB9.Visibility = Visibility.Hidden;
                btnB10.Visibility = Visibility.Hidden;
                btnB11.Visibility = Visibility.Hidden;
                btnB12.Visibility = Visibility.Hidden;
                btnB13.Visibility = Visibility.Hidden;
                btnB14.Visibility = Visibility.Hidden;
                btnB15.Visibility = Visibility.Hidden;
                btnB16.Visibility = Visibility.Hidden;
                btnB17.Visibility = Visibility.Hidden;
                btnB18.Visibility = Visibility.Hidden;
                btnD32.Visibility = Visibility.Hidden;
                btnD33.Visibility = Visibility.Hidden;
                btnD34.Visibility = Visibility.Hidden;
                btnD34A.Visibility = Visibility.Hidden;
                btnD34B.Visibility = Visibility.Hidden;
                btnD40.Visibility = Visibility.Hidden;
                btnD41.Visibility = Visibility.Hidden;
                btnE1.Visibility = Visibility.Hidden;
                btnG1.Visibility = Visibility.Hidden;
                btnG3.Visibility = Visibility.Hidden;
                btnG4.Visibility = Visibility.Hidden;
                btnG5.Visibility = Visibility.Hidden;
                btnG6.Visibility = Visibility.Hidden;
                btnG7.Visibility = Visibility.Hidden;
                btnJ7.Visibility = Visibility.Hidden;
                btnJ1.Visibility = Visibility.Hidden;
                btnJ2.Visibility = Visibility.Hidden;
                btnJ3.Visibility = Visibility.Hidden;
                btnJ4.Visibility = Visibility.Hidden;
                btnJ5.Visibility = Visibility.Hidden;
                btnJ6.Visibility = Visibility.Hidden;
            }
            // Desktop hides M1–M7, the G and J groups, P1, C1, C2, E1, B11, B13, B14, D1–D4,
            // D9–D13, D15–D20 including D17_2, and D23–D27. M8, Customize, D5–D8, D14, D21, D22
            // and D28 onward stay visible.
            if (type == "desktop")
            {
                btnM1.Visibility = Visibility.Hidden;
                btnM2.Visibility = Visibility.Hidden;
                btnM3.Visibility = Visibility.Hidden;
                btnM4.Visibility = Visibility.Hidden;
                btnM5.Visibility = Visibility.Hidden;
                btnM6.Visibility = Visibility.Hidden;
                btnM7.Visibility = Visibility.Hidden;
                btnG1.Visibility = Visibility.Hidden;
                btnG3.Visibility = Visibility.Hidden;
                btnG4.Visibility = Visibility.Hidden;
                btnG5.Visibility = Visibility.Hidden;
                btnG6.Visibility = Visibility.Hidden;
                btnG7.Visibility = Visibility.Hidden;
                btnJ1.Visibility = Visibility.Hidden;
                btnJ2.Visibility = Visibility.Hidden;
                btnJ3.Visibility = Visibility.Hidden;
                btnJ4.Visibility = Visibility.Hidden;
                btnJ5.Visibility = Visibility.Hidden;
                btnJ6.Visibility = Visibility.Hidden;
                btnJ7.Visibility = Visibility.Hidden;
                btnD1.Visibility = Visibility.Hidden;
                btnD2.Visibility = Visibility.Hidden;
                btnD3.Visibility = Visibility.Hidden;
                btnD4.Visibility = Visibility.Hidden;
                btnD9.Visibility = Visibility.Hidden;
                btnD10.Visibility = Visibility.Hidden;
                btnD11.Visibility = Visibility.Hidden;
                btnD12.Visibility = Visibility.Hidden;
                btnD13.Visibility = Visibility.Hidden;
                btnD15.Visibility = Visibility.Hidden;
                btnD16.Visibility = Visibility.Hidden;
                btnD17.Visibility = Visibility.Hidden;
                btnD17_2.Visibility = Visibility.Hidden;
                btnD18.Visibility = Visibility.Hidden;
                btnD19.Visibility = Visibility.Hidden;
                btnD20.Visibility = Visibility.Hidden;
                btnD23.Visibility = Visibility.Hidden;
                btnD24.Visibility = Visibility.Hidden;
                btnD25.Visibility = Visibility.Hidden;
                btnD26.Visibility = Visibility.Hidden;
                btnD27.Visibility = Visibility.Hidden;
                btnE1.Visibility = Visibility.Hidden;
                btnB11.Visibility = Visibility.Hidden;
                btnB13.Visibility = Visibility.Hidden;
                btnB14.Visibility = Visibility.Hidden;
                btnC1.Visibility = Visibility.Hidden;
                btnC2.Visibility = Visibility.Hidden;
                btnP1.Visibility = Visibility.Hidden;
            }
            // Juhuasuan hides almost every D button, B1–B18, M1–M8, P1, C1, C2, E1 and Customize,
            // along with the D6, D56 and D42 panels. It leaves the G and J groups visible, as well
            // as D33A, D35A, D36B, D39, D40A, D41A, D43A and D55.
            if (type == "juhuasuan")
            {
                btnP1.Visibility = Visibility.Hidden;
                btnC1.Visibility = Visibility.Hidden;
                btnC2.Visibility = Visibility.Hidden;
                btnD1.Visibility = Visibility.Hidden;
                btnD2.Visibility = Visibility.Hidden;
                btnD3.Visibility = Visibility.Hidden;
                btnD4.Visibility = Visibility.Hidden;
                btnD5.Visibility = Visibility.Hidden;
                btnD6.Visibility = Visibility.Hidden;
                // The panel is hidden together with btnD6. The Button loop in AllShow_Click does
                // not reach either of them, so that method restores both explicitly.
                D6SP.Visibility = Visibility.Hidden;
                btnD56.Visibility = Visibility.Hidden;
                D56SP.Visibility = Visibility.Hidden;
                btnD7.Visibility = Visibility.Hidden;
                btnD8.Visibility = Visibility.Hidden;
                btnD9.Visibility = Visibility.Hidden;
                btnD10.Visibility = Visibility.Hidden;
                btnD11.Visibility = Visibility.Hidden;
                btnD12.Visibility = Visibility.Hidden;
                btnD13.Visibility = Visibility.Hidden;
                btnD14.Visibility = Visibility.Hidden;
                btnD15.Visibility = Visibility.Hidden;
                btnD16.Visibility = Visibility.Hidden;
                btnD17.Visibility = Visibility.Hidden;
                btnD17_2.Visibility = Visibility.Hidden;
                btnD18.Visibility = Visibility.Hidden;
                btnD19.Visibility = Visibility.Hidden;
                btnD20.Visibility = Visibility.Hidden;
                btnD21.Visibility = Visibility.Hidden;
                btnD22.Visibility = Visibility.Hidden;
                btnD23.Visibility = Visibility.Hidden;
                btnD24.Visibility = Visibility.Hidden;
                btnD25.Visibility = Visibility.Hidden;
                btnD26.Visibility = Visibility.Hidden;
                btnD27.Visibility = Visibility.Hidden;
                btnD28.Visibility = Visibility.Hidden;
                btnD29.Visibility = Visibility.Hidden;
                btnD30.Visibility = Visibility.Hidden;
                btnD31.Visibility = Visibility.Hidden;
                btnD32.Visibility = Visibility.Hidden;
                btnD33.Visibility = Visibility.Hidden;
                btnD34.Visibility = Visibility.Hidden;
                btnD34A.Visibility = Visibility.Hidden;
                btnD34B.Visibility = Visibility.Hidden;
                btnD35.Visibility = Visibility.Hidden;
                btnD36.Visibility = Visibility.Hidden;
                btnD37.Visibility = Visibility.Hidden;
                btnD38.Visibility = Visibility.Hidden;
                btnD40.Visibility = Visibility.Hidden;
                btnD41.Visibility = Visibility.Hidden;
                btnD41.Visibility = Visibility.Hidden;
                btnD42.Visibility = Visibility.Hidden;
                D42SP.Visibility = Visibility.Hidden;
                btnD43.Visibility = Visibility.Hidden;
                btnD44.Visibility = Visibility.Hidden;
                btnD44A.Visibility = Visibility.Hidden;
                btnD44B.Visibility = Visibility.Hidden;
                btnD45.Visibility = Visibility.Hidden;
                btnD46.Visibility = Visibility.Hidden;
                btnD47.Visibility = Visibility.Hidden;
                btnD48.Visibility = Visibility.Hidden;
                btnD49.Visibility = Visibility.Hidden;
                btnD50.Visibility = Visibility.Hidden;
                btnD51.Visibility = Visibility.Hidden;
                btnD52.Visibility = Visibility.Hidden;
                btnD53.Visibility = Visibility.Hidden;
                btnD54.Visibility = Visibility.Hidden;
                btnE1.Visibility = Visibility.Hidden;
                btnCustomize.Visibility = Visibility.Hidden;
                btnB1.Visibility = Visibility.Hidden;
                btnB2.Visibility = Visibility.Hidden;
                btnB3.Visibility = Visibility.Hidden;
                btnB4.Visibility = Visibility.Hidden;
                btnB5.Visibility = Visibility.Hidden;
                btnB6.Visibility = Visibility.Hidden;
                btnB7.Visibility = Visibility.Hidden;
                btnB8.Visibility = Visibility.Hidden;
                btnB9.Visibility = Visibility.Hidden;
                btnB10.Visibility = Visibility.Hidden;
                btnB11.Visibility = Visibility.Hidden;
                btnB12.Visibility = Visibility.Hidden;
                btnB13.Visibility = Visibility.Hidden;
                btnB14.Visibility = Visibility.Hidden;
                btnB15.Visibility = Visibility.Hidden;
                btnB16.Visibility = Visibility.Hidden;
                btnB17.Visibility = Visibility.Hidden;
                btnB18.Visibility = Visibility.Hidden;
                btnM1.Visibility = Visibility.Hidden;
                btnM2.Visibility = Visibility.Hidden;
                btnM3.Visibility = Visibility.Hidden;
                btnM4.Visibility = Visibility.Hidden;
                btnM5.Visibility = Visibility.Hidden;
                btnM6.Visibility = Visibility.Hidden;
                btnM7.Visibility = Visibility.Hidden;
                btnM8.Visibility = Visibility.Hidden;
            }
            // UD is also the filter ShowBannerClick applies. It hides the G, J and M1–M7 groups,
            // P1, C1, C2, E1, B11, B13, B14, all three checkbox panels and every D button listed,
            // including the lettered variants. Customize, M8, B1–B10, B12 and B15 onward stay
            // visible.
            if (type == "UD")
            {
                btnG1.Visibility = Visibility.Hidden;
                btnG3.Visibility = Visibility.Hidden;
                btnG4.Visibility = Visibility.Hidden;
                btnG5.Visibility = Visibility.Hidden;
                btnG6.Visibility = Visibility.Hidden;
                btnG7.Visibility = Visibility.Hidden;

                btnP1.Visibility = Visibility.Hidden;
                btnC1.Visibility = Visibility.Hidden;
                btnC2.Visibility = Visibility.Hidden;
                btnD1.Visibility = Visibility.Hidden;
                btnD2.Visibility = Visibility.Hidden;
                btnD3.Visibility = Visibility.Hidden;
                btnD4.Visibility = Visibility.Hidden;
                btnD5.Visibility = Visibility.Hidden;
                btnD6.Visibility = Visibility.Hidden;
                D6SP.Visibility = Visibility.Hidden;
                btnD56.Visibility = Visibility.Hidden;
                D56SP.Visibility = Visibility.Hidden;
                btnD7.Visibility = Visibility.Hidden;
                btnD8.Visibility = Visibility.Hidden;
                btnD9.Visibility = Visibility.Hidden;
                btnD10.Visibility = Visibility.Hidden;
                btnD11.Visibility = Visibility.Hidden;
                btnD12.Visibility = Visibility.Hidden;
                btnD13.Visibility = Visibility.Hidden;
                btnD14.Visibility = Visibility.Hidden;
                btnD15.Visibility = Visibility.Hidden;
                btnD16.Visibility = Visibility.Hidden;
                btnD17.Visibility = Visibility.Hidden;
                btnD17_2.Visibility = Visibility.Hidden;
                btnD18.Visibility = Visibility.Hidden;
                btnD19.Visibility = Visibility.Hidden;
                btnD20.Visibility = Visibility.Hidden;
                btnD21.Visibility = Visibility.Hidden;
                btnD22.Visibility = Visibility.Hidden;
                btnD23.Visibility = Visibility.Hidden;
                btnD24.Visibility = Visibility.Hidden;
                btnD25.Visibility = Visibility.Hidden;
                btnD26.Visibility = Visibility.Hidden;
                btnD27.Visibility = Visibility.Hidden;
                btnD28.Visibility = Visibility.Hidden;
                btnD29.Visibility = Visibility.Hidden;
                btnD30.Visibility = Visibility.Hidden;
                btnD31.Visibility = Visibility.Hidden;
                btnD32.Visibility = Visibility.Hidden;
                btnD33.Visibility = Visibility.Hidden;
                // D33A, D35A, D36B, D39, D40A, D41A, D43A and D55 are hidden only in this branch,
                // so they show for every other page type.
                btnD33A.Visibility = Visibility.Hidden;
                btnD34.Visibility = Visibility.Hidden;
                btnD34A.Visibility = Visibility.Hidden;
                btnD34B.Visibility = Visibility.Hidden;
                btnD35.Visibility = Visibility.Hidden;
                btnD35A.Visibility = Visibility.Hidden;
                btnD36.Visibility = Visibility.Hidden;
                btnD36B.Visibility = Visibility.Hidden;
                btnD37.Visibility = Visibility.Hidden;
                btnD38.Visibility = Visibility.Hidden;
                btnD39.Visibility = Visibility.Hidden;
                btnD40.Visibility = Visibility.Hidden;
                btnD40A.Visibility = Visibility.Hidden;
                btnD41.Visibility = Visibility.Hidden;
                btnD41A.Visibility = Visibility.Hidden;
                btnD41.Visibility = Visibility.Hidden;
                btnD42.Visibility = Visibility.Hidden;
                D42SP.Visibility = Visibility.Hidden;
                btnD43.Visibility = Visibility.Hidden;
                btnD43A.Visibility = Visibility.Hidden;
                btnD44.Visibility = Visibility.Hidden;
                btnD44A.Visibility = Visibility.Hidden;
                btnD44B.Visibility = Visibility.Hidden;
                btnD45.Visibility = Visibility.Hidden;
                btnD46.Visibility = Visibility.Hidden;
                btnD47.Visibility = Visibility.Hidden;
                btnD48.Visibility = Visibility.Hidden;
                btnD49.Visibility = Visibility.Hidden;
                btnD50.Visibility = Visibility.Hidden;
                btnD51.Visibility = Visibility.Hidden;
                btnD52.Visibility = Visibility.Hidden;
                btnD53.Visibility = Visibility.Hidden;
                btnD54.Visibility = Visibility.Hidden;
                btnD55.Visibility = Visibility.Hidden;
                btnE1.Visibility = Visibility.Hidden;
                btnB11.Visibility = Visibility.Hidden;
                btnB13.Visibility = Visibility.Hidden;
                btnB14.Visibility = Visibility.Hidden;
                btnJ1.Visibility = Visibility.Hidden;
                btnJ2.Visibility = Visibility.Hidden;
                btnJ3.Visibility = Visibility.Hidden;
                btnJ4.Visibility = Visibility.Hidden;
                btnJ5.Visibility = Visibility.Hidden;
                btnJ6.Visibility = Visibility.Hidden;
                btnJ7.Visibility = Visibility.Hidden;
                btnM1.Visibility = Visibility.Hidden;
                btnM2.Visibility = Visibility.Hidden;
                btnM3.Visibility = Visibility.Hidden;
                btnM4.Visibility = Visibility.Hidden;
                btnM5.Visibility = Visibility.Hidden;
                btnM6.Visibility = Visibility.Hidden;
                btnM7.Visibility = Visibility.Hidden;
            }
        }     

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Every selection handler below follows this pattern: the code string goes into
        /// ReturnObject first and Close runs second, so the value is already in place when the
        /// window closes. The code is the button name without "btn", except for Customize, D17_2
        /// and the three checkbox-counting buttons. P1 is hidden by all four recognised types, so
        /// it appears only for an unrecognised type.
        /// </summary>
        private void btnP1_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "P1";
            _window.Close();
        }

        /// <summary>
        /// C1 and C2 are hidden by all four recognised page types, so they appear only when an
        /// unrecognised type is passed.
        /// </summary>
        private void btnC1_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "C1";
            _window.Close();
        }

        /// <summary>
        /// D1–D4 are hidden by every recognised type, like C1, C2 and P1.
        /// </summary>
        private void btnD1_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D1";
            _window.Close();
        }

        /// <summary>
        /// D5 is hidden by juhuasuan and UD but stays visible for mobile and desktop.
        /// </summary>
        private void btnD5_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D5";
            _window.Close();
        }

        /// <summary>
        /// Cancel is the only handler that leaves null in ReturnObject; every other handler writes
        /// a non-empty string, so a null result marks a dismissal rather than a choice.
        /// </summary>
        private void btnCancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = null;
            _window.Close();
        }

        /// <summary>
        /// E1 is hidden by all four recognised types.
        /// </summary>
        private void btnE1_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "E1";
            _window.Close();
        }

        private void btnC2_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "C2";
            _window.Close();
        }

        /// <summary>
        /// Customize returns "000" rather than a name-based code. Only mobile and juhuasuan hide
        /// it; desktop and UD leave it visible.
        /// </summary>
        private void btnCustomize_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "000";
            _window.Close();
        }

        /// <summary>
        /// B1–B10 are hidden by mobile and juhuasuan, while desktop and UD leave them visible.
        /// </summary>
        private void btnB1_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B1";
            _window.Close();
        }

        private void btnB2_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B2";
            _window.Close();
        }

        private void btnB3_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B3";
            _window.Close();
        }

        private void btnB4_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B4";
            _window.Close();
        }

        private void btnB5_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B5";
            _window.Close();
        }

        private void btnB6_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B6";
            _window.Close();
        }

        private void btnB7_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B7";
            _window.Close();
        }

        private void btnD2_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D2";
            _window.Close();
        }

        private void btnD3_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D3";
            _window.Close();
        }

        /// <summary>
        /// M1–M7 are hidden by desktop, juhuasuan and UD, so mobile is the only recognised type
        /// that shows them.
        /// </summary>
        private void btnM1_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "M1";
            _window.Close();
        }

        private void btnM2_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "M2";
            _window.Close();
        }

        private void btnM3_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "M3";
            _window.Close();
        }

        /// <summary>
        /// G1 and G3–G7 are hidden by mobile, desktop and UD; juhuasuan leaves them visible.
        /// </summary>
        private void btnG1_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "G1";
            _window.Close();
        }

        /// <summary>
        /// setSealPageType never hides btnG2, and AllShow_Click only ever makes buttons visible, so
        /// its visibility comes from the markup alone.
        /// </summary>
        private void btnG2_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "G2";
            _window.Close();
        }

        private void btnM4_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "M4";
            _window.Close();
        }

        private void btnM5_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "M5";
            _window.Close();
        }

        private void btnM6_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "M6";
            _window.Close();
        }

        private void btnM7_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "M7";
            _window.Close();
        }

        /// <summary>
        /// M8, unlike M1–M7, is hidden only by juhuasuan.
        /// </summary>
        private void btnM8_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "M8";
            _window.Close();
        }

        private void btnD4_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D4";
            _window.Close();
        }

        /// <summary>
        /// Counts the ticked CheckBoxes that are direct children of D6CheckSp and appends the count
        /// after an ampersand. With three of five boxes ticked the result is "D6&amp;3"; with none
        /// ticked, or an empty panel, it is "D6&amp;0". IsChecked is a nullable bool, so "== true"
        /// skips both unticked and indeterminate boxes. Children of other types, and checkboxes
        /// nested inside another child, are not counted.
        /// </summary>
        private void btnD6_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            int i = 0;
            foreach (var item in D6CheckSp.Children)
            {
                if (item is System.Windows.Controls.CheckBox)
                {
                    if (((System.Windows.Controls.CheckBox)item).IsChecked == true)
                    {
                        i++;
                    }
                }
            }
            _window.ReturnObject = "D6&" + i;
            _window.Close();
        }

        private void btnD7_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D7";
            _window.Close();
        }

        private void btnG3_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "G3";
            _window.Close();
        }

        private void btnG4_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "G4";
            _window.Close();
        }

        private void btnG5_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "G5";
            _window.Close();
        }

        private void btnG6_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "G6";
            _window.Close();
        }

        private void btnG7_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "G7";
            _window.Close();
        }

        /// <summary>
        /// J1–J7 follow the same rule as the G group: hidden by mobile, desktop and UD, and visible
        /// under juhuasuan.
        /// </summary>
        private void btnJ1_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "J1";
            _window.Close();
        }

        private void btnJ2_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "J2";
            _window.Close();
        }

        private void btnJ3_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "J3";
            _window.Close();
        }

        private void btnJ4_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "J4";
            _window.Close();
        }

        private void btnJ5_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "J5";
            _window.Close();
        }

        private void btnJ6_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "J6";
            _window.Close();
        }

        private void btnJ7_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "J7";
            _window.Close();
        }

        private void btnB9_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B9";
            _window.Close();
        }

        private void btnB8_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B8";
            _window.Close();
        }

        private void btnB10_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B10";
            _window.Close();
        }

        /// <summary>
        /// B11, B13 and B14 are hidden by all four recognised types: mobile and juhuasuan hide them
        /// within B1–B18, and desktop and UD hide them by name.
        /// </summary>
        private void btnB11_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B11";
            _window.Close();
        }

        private void btnB12_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B12";
            _window.Close();
        }

        private void btnB13_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B13";
            _window.Close();
        }

        private void btnB14_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B14";
            _window.Close();
        }

        private void btnB15_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B15";
            _window.Close();
        }

        private void btnB16_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B16";
            _window.Close();
        }

        private void btnB17_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B17";
            _window.Close();
        }

        private void btnB18_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B18";
            _window.Close();
        }

        /// <summary>
        /// B19 to B34 are never hidden by setSealPageType, so they stay visible for every page
        /// type.
        /// </summary>
        private void btnB19_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B19";
            _window.Close();
        }

        /// <summary>
        /// The code returned for B20–B29 does not depend on which language's preview images
        /// setSealPageLanguage loaded.
        /// </summary>
        private void btnB20_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B20";
            _window.Close();
        }

        private void btnB21_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B21";
            _window.Close();
        }

        private void btnB22_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B22";
            _window.Close();
        }

        private void btnB23_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B23";
            _window.Close();
        }

        private void btnB24_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B24";
            _window.Close();
        }

        private void btnB25_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B25";
            _window.Close();
        }

        private void btnB26_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B26";
            _window.Close();
        }

        private void btnB27_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B27";
            _window.Close();
        }

        private void btnB28_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B28";
            _window.Close();
        }

        private void btnB29_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B29";
            _window.Close();
        }

        private void btnB30_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B30";
            _window.Close();
        }

        private void btnB31_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B31";
            _window.Close();
        }

        private void btnB32_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B32";
            _window.Close();
        }

        private void btnB33_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B33";
            _window.Close();
        }

        private void btnB34_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "B34";
            _window.Close();
        }

        /// <summary>
        /// D8 is hidden only by juhuasuan and UD.
        /// </summary>
        private void btnD8_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D8";
            _window.Close();
        }

        private void btnD9_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D9";
            _window.Close();
        }

        /// <summary>
        /// D9–D13 are hidden by desktop, juhuasuan and UD; mobile leaves them visible.
        /// </summary>
        private void btnD10_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D10";
            _window.Close();
        }

        private void btnD11_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D11";
            _window.Close();
        }

        private void btnD12_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D12";
            _window.Close();
        }

        private void btnD13_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D13";
            _window.Close();
        }

        /// <summary>
        /// D14 is hidden only by juhuasuan and UD; desktop skips it although it hides the D buttons
        /// on either side.
        /// </summary>
        private void btnD14_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D14";
            _window.Close();
        }

        private void btnD15_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D15";
            _window.Close();
        }

        private void btnD16_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D16";
            _window.Close();
        }

        private void btnD17_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D17";
            _window.Close();
        }

        /// <summary>
        /// The returned code uses a hyphen, "D17-2", although the control name uses an underscore,
        /// so any code matching this result must use the hyphenated form.
        /// </summary>
        private void btnD17_2_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D17-2";
            _window.Close();
        }

        private void btnD18_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D18";
            _window.Close();
        }

        private void btnD19_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D19";
            _window.Close();
        }

        private void btnD20_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D20";
            _window.Close();
        }

        /// <summary>
        /// D21 and D22 are hidden only by juhuasuan and UD.
        /// </summary>
        private void btnD21_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D21";
            _window.Close();
        }

        private void btnD22_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D22";
            _window.Close();
        }

        private void btnD23_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D23";
            _window.Close();
        }

        private void btnD24_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D24";
            _window.Close();
        }

        private void btnD25_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D25";
            _window.Close();
        }

        private void btnD26_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D26";
            _window.Close();
        }

        private void btnD27_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D27";
            _window.Close();
        }

        /// <summary>
        /// D28–D31 are hidden only by juhuasuan and UD; desktop's D range stops at D27.
        /// </summary>
        private void btnD28_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D28";
            _window.Close();
        }

        private void btnD29_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D29";
            _window.Close();
        }

        private void btnD30_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D30";
            _window.Close();
        }

        private void btnD31_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D31";
            _window.Close();
        }

        /// <summary>
        /// D32–D34B are hidden by mobile, juhuasuan and UD, but not by desktop.
        /// </summary>
        private void btnD32_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D32";
            _window.Close();
        }

        private void btnD33_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D33";
            _window.Close();
        }

        private void btnD33A_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D33A";
            _window.Close();
        }

        private void btnD34_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D34";
            _window.Close();
        }

        private void btnD34A_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D34A";
            _window.Close();
        }

        private void btnD34B_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D34B";
            _window.Close();
        }

        private void btnD35_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D35";
            _window.Close();
        }

        private void btnD35A_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D35A";
            _window.Close();
        }

        /// <summary>
        /// D36 is hidden by juhuasuan and UD, while its D36B variant below is hidden only by UD.
        /// </summary>
        private void btnD36_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D36";
            _window.Close();
        }

        private void btnD36B_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D36B";
            _window.Close();
        }

        private void btnD37_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D37";
            _window.Close();
        }

        private void btnD38_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D38";
            _window.Close();
        }

        private void btnD39_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D39";
            _window.Close();
        }

        /// <summary>
        /// D40 and D41 are hidden by mobile, juhuasuan and UD, whereas their A variants are hidden
        /// only by UD.
        /// </summary>
        private void btnD40_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D40";
            _window.Close();
        }

        private void btnD40A_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D40A";
            _window.Close();
        }

        private void btnD41_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D41";
            _window.Close();
        }

        private void btnD41A_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D41A";
            _window.Close();
        }

        /// <summary>
        /// Counts exactly as btnD6_Click does, but over D42CheckSp: two ticked boxes give
        /// "D42&amp;2". The count is taken at click time, so a box ticked and then cleared before
        /// the click is not included.
        /// </summary>
        private void btnD42_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            int i = 0;
            foreach (var item in D42CheckSp.Children)
            {
                if (item is System.Windows.Controls.CheckBox)
                {
                    if (((System.Windows.Controls.CheckBox)item).IsChecked == true)
                    {
                        i++;
                    }
                }
            }
            _window.ReturnObject = "D42&" + i;
            _window.Close();
        }

        /// <summary>
        /// D43 through D54 are hidden only by juhuasuan and UD.
        /// </summary>
        private void btnD43_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D43";
            _window.Close();
        }

        private void btnD43A_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D43A";
            _window.Close();
        }

        private void btnD44_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D44";
            _window.Close();
        }

        private void btnD44A_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D44A";
            _window.Close();
        }

        private void btnD44B_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D44B";
            _window.Close();
        }

        private void btnD45_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D45";
            _window.Close();
        }

        private void btnD46_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D46";
            _window.Close();
        }

        private void btnD47_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D47";
            _window.Close();
        }

        private void btnD48_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D48";
            _window.Close();
        }

        private void btnD49_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D49";
            _window.Close();
        }

        private void btnD50_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D50";
            _window.Close();
        }

        private void btnD51_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D51";
            _window.Close();
        }

        private void btnD52_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D52";
            _window.Close();
        }

        private void btnD53_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D53";
            _window.Close();
        }

        private void btnD54_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D54";
            _window.Close();
        }

        /// <summary>
        /// D55 is hidden only by UD.
        /// </summary>
        private void btnD55_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            _window.ReturnObject = "D55";
            _window.Close();
        }

        /// <summary>
        /// Counts over D56CheckSp the same way: four ticked boxes give "D56&amp;4". Only the panel
        /// and the code prefix differ from the other two counting handlers.
        /// </summary>
        private void btnD56_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            int i = 0;
            foreach (var item in D56CheckSp.Children)
            {
                if (item is System.Windows.Controls.CheckBox)
                {
                    if (((System.Windows.Controls.CheckBox)item).IsChecked == true)
                    {
                        i++;
                    }
                }
            }
            _window.ReturnObject = "D56&" + i;
            _window.Close();
        }

        /// <summary>
        /// Switches to the banner view by applying the UD filter on top of whatever is already
        /// hidden. Because setSealPageType never unhides, everything the constructor's type hid
        /// stays hidden. For a mobile page, B1–B10 remain hidden even though UD alone would leave
        /// them visible, so the banner view is the intersection of both sets.
        /// </summary>
        private void ShowBannerClick(object sender, RoutedEventArgs e)
        {
            // The check mark moves from the all toggle to the banner toggle to show which view is
            // active.
            allshow.Content = "ALl";
            showbanner.Content = "√BANNER";
            // Repeated clicks change nothing further, since hiding an already hidden element has
            // no effect.
            setSealPageType("UD");
        }

        /// <summary>
        /// Returns from the banner view to the type's own set. It first makes buttons visible and
        /// only then reapplies _type; reversed, the type filter would be undone and excluded
        /// buttons would show. The result is the constructor's view, not every button in the
        /// markup.
        /// </summary>
        private void AllShow_Click(object sender, RoutedEventArgs e)
        {
            // Direct Button children of Topsp are made visible again. D6SP, D56SP and D42SP
            // are StackPanels, so these panels and the btnD6, btnD56 and btnD42 buttons inside
            // them are reset separately below.
            foreach (var item in this.Topsp.Children)
            {
                if (item is System.Windows.Controls.Button)
                {
                    ((System.Windows.Controls.Button)item).Visibility = Visibility.Visible;
                }
            }
            // These six statements undo the panel and button hiding done by the juhuasuan and UD
            // branches, which the Button loop above does not reach.
            D6SP.Visibility = Visibility.Visible;
            btnD6.Visibility = Visibility.Visible;
            D56SP.Visibility = Visibility.Visible;
            btnD56.Visibility = Visibility.Visible;
            D42SP.Visibility = Visibility.Visible;
            btnD42.Visibility = Visibility.Visible;
            // The check mark moves back to the all toggle.
            allshow.Content = "√ALL";
            showbanner.Content = "BANNER";
            // Uses the stored _type rather than a fixed string, so the page returns to the filter
            // chosen at construction; an unrecognised type leaves everything visible.
            setSealPageType(_type);
        }

        /// <summary>
        /// Handles Unchecked for any CheckBox wired to it by setting the box back to checked, so
        /// the user cannot clear such a box; assigning IsChecked here raises its Checked event. The
        /// sender is cast directly, so wiring this handler to anything other than a CheckBox throws
        /// InvalidCastException.
        /// </summary>
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.CheckBox cBox = (System.Windows.Controls.CheckBox)sender;
            cBox.IsChecked = true;
        }
    }
}
