/*
 * Builds one page from a fixed template chosen by a page-type code, fills its photo slots from
 * saved data and keeps caption labels in step with the photos placed in the slots. The host
 * creates the control with a type and a language, then calls SetColor, SetStyle and SetXML before
 * Loaded. On Loaded, BindTemplate sizes the grdPageSize grid and adds SealItemUC slots, labels or
 * a fixed banner image for that type, and SetSealPageInner copies saved paths, image URLs, heights
 * and label text back into them. When a slot raises SetPhotoEvent, item1_SetPhotoEvent turns the
 * photo URL into a code, looks up a localized file or colour name through GetFileName or
 * GetColorName, and writes it into the labels tied to that slot's index. The set button rebuilds
 * the grid for a newly chosen type, and the remove and move buttons only raise events for the
 * host.
 */
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;
using System;
using Microsoft.Win32;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Drawing.Text;
using Color = ZENNOBEX.EOService.Color;
using System.Security.Policy;
namespace ZENNOBEX.Module.MainFileModule.SealPhoto
{
    /// <summary>
    /// SealPageUC.xaml 的交互逻辑
    /// </summary>
    public partial class SealPageUC : UserControl
    {
        /// <summary>
        /// The three delegate types share the (sender, EventArgs) shape. Each is used only by the
        /// matching event below, and every raise passes the control itself as sender.
        /// </summary>
        public delegate void MoveDownHandler(object sender, EventArgs e);
        public delegate void MoveUpHandler(object sender, EventArgs e);
        public delegate void RemoveModuleHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised by the remove button through OnRemoveEvent. This class only raises it, so the
        /// control stays in its container unless a subscriber takes it out.
        /// </summary>
        public event RemoveModuleHandler RemoveEvent;

        /// <summary>
        /// Raised by the up button through OnMoveUpEvent. No reordering happens in this class; the
        /// subscriber decides what moving up means.
        /// </summary>
        public event MoveUpHandler MoveUpEvent;

        /// <summary>
        /// Raised by the down button through OnMoveDownEvent. As with MoveUpEvent, the subscriber
        /// carries out the move.
        /// </summary>
        public event MoveDownHandler MoveDownEvent;


        /// <summary>
        /// Language code given to the constructor. The shown branches recognise "SC", "TC", "EN"
        /// and "TH". B20 to B29 use it as an image subfolder name for every value except "SC", and
        /// it picks which localized name the lookups return.
        /// </summary>
        private string _language;
        /// <summary>
        /// Colours set by SetColor. Templates hand them to new slots through setColors, and
        /// GetFileName, GetColorName and the label rewrite in SetSealPageInner search them, so they
        /// must be set before Loaded for those lookups to find anything.
        /// </summary>
        private ZENNOBEX.EOService.Color[] _colors;
        /// <summary>
        /// Style set by SetStyle. SetP1content reads its Name for the title, and GetColorName
        /// compares its Id with the first 11 characters of each colour FullID returned by the
        /// service.
        /// </summary>
        private ZENNOBEX.EOService.Style _style;
        /// <summary>
        /// Saved page data set by SetXML. UserControl_Loaded checks Detail, and SetSealPageInner
        /// reads Height, Detail, NeedChange and SealLabel from it.
        /// </summary>
        private ZENNOBEX.EOService.SealPhotoXml _xml;
        /// <summary>
        /// Page-type code that picks the template in BindTemplate and the caption rules in
        /// item1_SetPhotoEvent. It is fixed at construction and replaced only by btnSet_Click when
        /// the user picks another type.
        /// </summary>
        private string _sealPageType;

        /// <summary>
        /// Colour-code caption created by SetC1Content and SetC2Content. Other templates leave it
        /// null, which is why item1_SetPhotoEvent tests it before use.
        /// </summary>
        private Label _primaryLabel;

        /// <summary>
        /// Colour-name caption below _primaryLabel, created by the same two templates. C1 starts it
        /// with the text "White" and C2 starts it empty, until a photo event overwrites it.
        /// </summary>
        private Label _secondaryLabel;

        /// <summary>
        /// _subText1 to _subText8 are caption labels created only by the templates that need them.
        /// A template that does not create one leaves the field holding whatever it held before, so
        /// each case in item1_SetPhotoEvent touches only the fields its own template builds.
        /// </summary>
        private Label _subText1;

        private Label _subText2;

        private Label _subText3;

        private Label _subText4;

        /// <summary>
        /// _subText5 to _subText8 are created only by SetD2Content, where they hold the second
        /// caption row of its four photos.
        /// </summary>
        private Label _subText5;

        private Label _subText6;

        private Label _subText7;

        private Label _subText8;

        private Label _subText9;
        /// <summary>
        /// Read-only view of _sealPageType. It reflects the last type chosen through btnSet_Click
        /// if the user changed it.
        /// </summary>
        public string SealPageType
        {
            get
            {
                return _sealPageType;
            }
        }

        /// <summary>
        /// Exposes the C1 and C2 colour-code label so the host can read or restyle it. It is null
        /// for every other template.
        /// </summary>
        public Label PrimaryLabel
        {
            get
            {
                return _primaryLabel;
            }
        }

        /// <summary>
        /// Exposes the colour-name label of C1 and C2. It is null for other templates.
        /// </summary>
        public Label SecondaryLabel
        {
            get
            {
                return _secondaryLabel;
            }
        }

        /// <summary>
        /// The SubText properties return whatever label the last template assigned, or null if none
        /// did. Callers should expect null on templates that build no such caption, and in D6, D56
        /// and D54 SubText1 is the text caption, not the square mark.
        /// </summary>
        public Label SubText1
        {
            get
            {
                return _subText1;
            }
        }

        public Label SubText2
        {
            get
            {
                return _subText2;
            }
        }
        public Label SubText3
        {
            get
            {
                return _subText3;
            }
        }
        public Label SubText4
        {
            get
            {
                return _subText4;
            }
        }
        public Label SubText5
        {
            get
            {
                return _subText5;
            }
        }
        public Label SubText6
        {
            get
            {
                return _subText6;
            }
        }
        public Label SubText7
        {
            get
            {
                return _subText7;
            }
        }
        public Label SubText8
        {
            get
            {
                return _subText8;
            }
        }
        public Label SubText9
        {
            get
            {
                return _subText9;
            }
        }
        /// <summary>
        /// Returns the XAML grid that every template fills. Its Children also hold the button panel
        /// that btnSet_Click keeps when it clears the grid.
        /// </summary>
        public Grid MainGrid
        {
            get
            {
                return grdPageSize;
            }
        }

        /// <summary>
        /// Stores the colours and pushes them to every SealItemUC already in the grid, so it works
        /// both before and after a template is built. The exact type test skips labels, images and
        /// panels, and the empty second argument is passed to setColors as it is.
        /// </summary>
        public void SetColor(ZENNOBEX.EOService.Color[] color)
        {
            _colors = color;
            foreach (UIElement grid in grdPageSize.Children)
            {
                if (grid.GetType() == typeof(SealItemUC))
                {
                    (grid as SealItemUC).setColors(_colors, "");
                }
            }
        }

        /// <summary>
        /// Only stores the style; nothing is redrawn. It must therefore come before BindTemplate
        /// for P1's title to see the name, and before any C1, C2 or PAK caption lookup.
        /// </summary>
        public void SetStyle(ZENNOBEX.EOService.Style style)
        {
            _style = style;
        }

        /// <summary>
        /// Only stores the data. It takes effect on the next Loaded, which calls SetSealPageInner
        /// when Detail is not empty.
        /// </summary>
        public void SetXML(ZENNOBEX.EOService.SealPhotoXml xml)
        {
            _xml = xml;

        }

        /// <summary>
        /// Holds the page type last chosen in the set dialog. btnSet_Click copies it into
        /// _sealPageType before rebuilding.
        /// </summary>
        private string ReturnObject = "";
        /// <summary>
        /// InitializeComponent must run first so grdPageSize and the XAML buttons exist. No
        /// template is built here; that waits for the Loaded handler, so SetColor, SetStyle and
        /// SetXML can still be called in between.
        /// </summary>
        public SealPageUC(string sealPageType,string language)
        {
            this.InitializeComponent();
            _sealPageType = sealPageType;
            _language = language;
        }
        /// <summary>
        /// P1 template: a 930 x 888 page with one wide slot on top and three equal columns below,
        /// plus the style name as a title. No slot gets an index or a SetPhotoEvent handler, so
        /// placing photos here never changes any caption.
        /// </summary>
        public void SetP1content()
        {
            this.grdPageSize.Height = 888;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("0930_0500", _sealPageType, _language);
            item1.Width = 930;
            item1.Height = 500;
            item1.Margin = new Thickness(0, 0, 0, 395);
            this.grdPageSize.Children.Add(item1);

            // The lower margins (0,510,620,0), (310,510,310,0) and (620,510,0,0) give each column
            // a 310-wide cell starting at x = 0, 310 and 620. Each 303-wide slot is set narrower
            // than its cell, so it does not fill the cell, and 888 - 510 = 378 matches the slot
            // height exactly.
            SealItemUC itemLeftL = new SealItemUC("0400_0500", _sealPageType, _language);
            itemLeftL.Width = 303;
            itemLeftL.Height = 378;
            itemLeftL.Margin = new Thickness(0, 510, 620, 0);
            this.grdPageSize.Children.Add(itemLeftL);


            SealItemUC itemMiddleL = new SealItemUC("0400_0500", _sealPageType, _language);
            itemMiddleL.Width = 303;
            itemMiddleL.Height = 378;
            itemMiddleL.Margin = new Thickness(310, 510, 310, 0);
            this.grdPageSize.Children.Add(itemMiddleL);

            SealItemUC itemRightL = new SealItemUC("0400_0500", _sealPageType, _language);
            itemRightL.Width = 303;
            itemRightL.Height = 378;
            itemRightL.Margin = new Thickness(620, 510, 0, 0);
            this.grdPageSize.Children.Add(itemRightL);

            // Names over 22 characters are split over two 24-point rows at x = 470, y = 220 and y
            // = 260. For a 30-character name, the first row shows characters 0 to 21 and the
            // second the remaining 8. _style and its Name must be set, because Name.Length is read
            // before the branches test _style.
            if (_style.Name.Length > 22)
            {
               Label lblName1 = new Label();
                lblName1.Content = _style != null ? _style.Name.Substring(0, 22) : "";
                lblName1.FontSize = 24;
                lblName1.Foreground = Brushes.Black;
                lblName1.Margin = new Thickness(470, 220, 0, 630);
               this.grdPageSize.Children.Add(lblName1);

               Label lblName2 = new Label();
                lblName2.Content = _style != null ? _style.Name.Substring(22, _style.Name.Length - 22) : "";
                lblName2.FontSize = 24;
                lblName2.Foreground = Brushes.Black;
                lblName2.Margin = new Thickness(470, 260, 0, 590);
               this.grdPageSize.Children.Add(lblName2);
            }
            else
            {
               // A name of 22 characters or fewer goes on one row, starting at x = 450 rather than
               // 470.
               Label lblName = new Label();
                lblName.Content = _style != null ? _style.Name : "";
                lblName.FontSize = 24;
                lblName.Foreground = Brushes.Black;
                lblName.Margin = new Thickness(450, 220, 0, 630);
               this.grdPageSize.Children.Add(lblName);

            }

        }
        /// <summary>
        /// C1 template, 930 x 1085: a full-width slot 500 high over two 460 x 575 halves. The
        /// bottom margin of 585 leaves 1085 - 585 = 500, exactly the top slot's height, and the
        /// halves' margins (0,510,470,0) and (470,510,0,0) leave 460-wide, 575-high cells. Only the
        /// top slot subscribes to SetPhotoEvent, so only it refreshes the two colour captions.
        /// </summary>
        public void SetC1Content()
        {
            this.grdPageSize.Height = 1085;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("0930_0500", _sealPageType, _language);
            item1.Width = 930;
            item1.Height = 500;
            item1.Margin = new Thickness(0, 0, 0, 585);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            item1.index = 0;
            this.grdPageSize.Children.Add(item1);

            // The size-key string passed to SealItemUC is handed over as it is. It need not match
            // the Width and Height set afterwards: here "0800_1000" goes with a 460 x 575 slot.
            SealItemUC item2 = new SealItemUC("0800_1000", _sealPageType, _language);
            item2.Width = 460;
            item2.Height = 575;
            item2.Margin = new Thickness(0, 510, 470, 0);
            item2.index = 1;
            this.grdPageSize.Children.Add(item2);


            SealItemUC item3 = new SealItemUC("0800_1000", _sealPageType, _language);
            item3.Width = 460;
            item3.Height = 575;
            item3.index = 2;
            item3.Margin = new Thickness(470, 510, 0, 0);
            // The two captions sit at y = 245 and 285 over the left 445 pixels of the top slot.
            // They are added before item3, so in child order they come right after item2, and
            // SetSealPageInner gives them SealLabel entries 0 and 1.
            _primaryLabel = new Label();
            _primaryLabel.Content = "";
            _primaryLabel.FontSize = 24;
            _primaryLabel.Foreground = Brushes.Black;
            _primaryLabel.Margin = new Thickness(20, 245, 465, 800);
            this.grdPageSize.Children.Add(_primaryLabel);
            _secondaryLabel = new Label();
            _secondaryLabel.Content = "White";
            _secondaryLabel.FontSize = 24;
            _secondaryLabel.Foreground = Brushes.Black;
            _secondaryLabel.Margin = new Thickness(20, 285, 465, 760);
            this.grdPageSize.Children.Add(_secondaryLabel);
            this.grdPageSize.Children.Add(item3);
        }
        /// <summary>
        /// D1 template: one 930 x 1162 slot filling the page except a 10-pixel strip at the bottom.
        /// It has no index and no photo handler.
        /// </summary>
        public void SetD1Content()
        {
            this.grdPageSize.Height = 1172;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("0800_1000", _sealPageType, _language);
            item1.Width = 930;
            item1.Height = 1162;
            item1.Margin = new Thickness(0, 0, 0, 10);
            this.grdPageSize.Children.Add(item1);


        }
        /// <summary>
        /// D2 template, 930 x 1060: a two-by-two block of 460 x 460 slots, indexed 0 to 3 left to
        /// right and then top to bottom, each with two 35-high caption rows beneath it. Slot 0's
        /// margin (0,0,470,600) leaves a 460 x 460 cell at the top left, and slot 3's
        /// (470,530,0,70) leaves 460 x 460 starting at x = 470, y = 530.
        /// </summary>
        public void SetD2Content()
        {
            this.grdPageSize.Height = 1060;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("0500_0500", _sealPageType, _language);
            item1.Width = 460;
            item1.Height = 460;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 470, 600);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);

            SealItemUC item2 = new SealItemUC("0500_0500", _sealPageType, _language);
            item2.Width = 460;
            item2.Height = 460;
            item2.index = 1;
            item2.Margin = new Thickness(470, 0, 0, 600);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item2);

            SealItemUC item3 = new SealItemUC("0500_0500", _sealPageType, _language);
            item3.Width = 460;
            item3.Height = 460;
            item3.index = 2;
            item3.Margin = new Thickness(0, 530, 470, 70);
            item3.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item3);

            SealItemUC item4 = new SealItemUC("0500_0500", _sealPageType, _language);
            item4.Width = 460;
            item4.Height = 460;
            item4.index = 3;
            item4.Margin = new Thickness(470, 530, 0, 70);
            item4.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item4);


            
            // The captions are added in the order 1, 5, 2, 6, 3, 7, 4, 8. That is also the order
            // in which SetSealPageInner hands out SealLabel entries: entry 0 goes to _subText1,
            // entry 1 to _subText5, entry 2 to _subText2, and so on. _subText1 at (10,460,470,565)
            // is the 35-high row just under slot 0.
            _subText1 = new Label();
            _subText1.Content = "";
            _subText1.FontSize = 20;
            _subText1.Foreground = Brushes.Black;
            _subText1.Margin = new Thickness(10, 460, 470, 565);
            this.grdPageSize.Children.Add(_subText1);

            _subText5 = new Label();
            _subText5.Content = "";
            _subText5.FontSize = 20;
            _subText5.Foreground = Brushes.Black;
            _subText5.Margin = new Thickness(10, 495, 470, 530);
            this.grdPageSize.Children.Add(_subText5);

            
            // _subText2 and _subText6 repeat the two rows for slot 1, shifted to x = 480 so they
            // start 10 pixels inside the right column, as the left captions start 10 pixels in.
            _subText2 = new Label();
            _subText2.Content = "";
            _subText2.FontSize = 20;
            _subText2.Foreground = Brushes.Black;
            _subText2.Margin = new Thickness(480, 460, 0, 565);
            this.grdPageSize.Children.Add(_subText2);

            _subText6 = new Label();
            _subText6.Content = "";
            _subText6.FontSize = 20;
            _subText6.Foreground = Brushes.Black;
            _subText6.Margin = new Thickness(480, 495, 0, 530);
            this.grdPageSize.Children.Add(_subText6);

            

            // The bottom captions use tops 990 and 1025 so they sit under slots 2 and 3, which end
            // at 530 + 460 = 990. The last row's zero bottom margin lets it reach the page edge at
            // 1060.
            _subText3 = new Label();
            _subText3.Content = "";
            _subText3.FontSize = 20;
            _subText3.Foreground = Brushes.Black;
            _subText3.Margin = new Thickness(10, 990, 470, 35);
            this.grdPageSize.Children.Add(_subText3);


            _subText7 = new Label();
            _subText7.Content = "";
            _subText7.FontSize = 20;
            _subText7.Foreground = Brushes.Black;
            _subText7.Margin = new Thickness(10, 1025, 470, 0);
            this.grdPageSize.Children.Add(_subText7);

            _subText4 = new Label();
            _subText4.Content = "";
            _subText4.FontSize = 20;
            _subText4.Foreground = Brushes.Black;
            _subText4.Margin = new Thickness(480, 990, 0, 35);
            this.grdPageSize.Children.Add(_subText4);

            _subText8 = new Label();
            _subText8.Content = "";
            _subText8.FontSize = 20;
            _subText8.Foreground = Brushes.Black;
            _subText8.Margin = new Thickness(480, 1025, 0, 0);
            this.grdPageSize.Children.Add(_subText8);

        }

        /// <summary>
        /// D3 template, 930 x 1162: a full-page slot at index 0 with no photo handler and a 250 x
        /// 250 slot at index 1 in the top right. The small slot's margin (670,10,10,902) leaves
        /// exactly a 250 x 250 cell, and being added later it draws over the large slot. Two
        /// 16-point captions follow under it at y = 260 and 285, driven only by slot 1 through the
        /// D3 case of item1_SetPhotoEvent.
        /// </summary>
        public void SetD3Content()
        {
            this.grdPageSize.Height = 1162;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("0800_1000", _sealPageType, _language);
            item1.Width = 930;
            item1.Height = 1162;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(item1);

            SealItemUC item2 = new SealItemUC("0500_0500", _sealPageType, _language);
            item2.Width = 250;
            item2.Height = 250;
            item2.index = 1;
            item2.Margin = new Thickness(670, 10, 10, 902);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item2);


            _subText1 = new Label();
            _subText1.Content = "";
            _subText1.FontSize = 16;
            _subText1.Foreground = Brushes.Black;
            _subText1.Margin = new Thickness(670, 260, 0, 872);
            this.grdPageSize.Children.Add(_subText1);

            _subText2 = new Label();
            _subText2.Content = "";
            _subText2.FontSize = 16;
            _subText2.Foreground = Brushes.Black;
            _subText2.Margin = new Thickness(670, 285, 0, 842);
            this.grdPageSize.Children.Add(_subText2);
        }

        /// <summary>
        /// D39 template, 930 x 1050, passing the fixed item types "D39B" and "D39A" instead of the
        /// page type. The small slot is added first and the large one second. When the grid starts
        /// empty, Children[0] is the small slot with z-index 3 and Children[1] the large one with
        /// 2, so the small slot draws on top.
        /// </summary>
        public void SetD39Content()
        {
            this.grdPageSize.Height = 1050;
            this.grdPageSize.Width = 930;
            SealItemUC item2 = new SealItemUC("0460_0600", "D39B", _language);
            item2.Width = 460;
            item2.Height = 600;
            item2.index = 1;
            item2.Margin = new Thickness(428, 229, 0, 42);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[0], 3);

            SealItemUC item1 = new SealItemUC("0930_0972", "D39A", _language);
            item1.Width = 930;
            item1.Height = 972;
            item1.index = 0;
            item1.Margin = new Thickness(42, 39, 0, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[1], 2);

        }


        /// <summary>
        /// D4 template, 930 x 530: one row of two 460 x 460 slots, indices 0 and 1, each with two
        /// 35-high caption rows at y = 460 and 495. The bottom margin of 70 leaves 530 - 70 = 460
        /// for the slots and keeps the lowest 70 pixels for the captions.
        /// </summary>
        public void SetD4Content()
        {
            this.grdPageSize.Height = 530;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0500_0500", _sealPageType, _language);
            item1.Width = 460;
            item1.Height = 460;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 470, 70);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);

            SealItemUC item2 = new SealItemUC("0500_0500", _sealPageType, _language);
            item2.Width = 460;
            item2.Height = 460;
            item2.index = 1;
            item2.Margin = new Thickness(470, 0, 0, 70);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item2);

            // The captions are added as 1, 3, 2, 4, so restored SealLabel entries 0 to 3 land on
            // left top, left bottom, right top and right bottom. item1_SetPhotoEvent pairs index 0
            // with _subText1 and _subText3, and index 1 with _subText2 and _subText4.
            _subText1 = new Label();
            _subText1.Content = "";
            _subText1.FontSize = 20;
            _subText1.Foreground = Brushes.Black;
            _subText1.Margin = new Thickness(10, 460, 470, 35);
            this.grdPageSize.Children.Add(_subText1);


            _subText3 = new Label();
            _subText3.Content = "";
            _subText3.FontSize = 20;
            _subText3.Foreground = Brushes.Black;
            _subText3.Margin = new Thickness(10, 495, 470, 0);
            this.grdPageSize.Children.Add(_subText3);

            _subText2 = new Label();
            _subText2.Content = "";
            _subText2.FontSize = 20;
            _subText2.Foreground = Brushes.Black;
            _subText2.Margin = new Thickness(480, 460, 0, 35);
            this.grdPageSize.Children.Add(_subText2);

            _subText4 = new Label();
            _subText4.Content = "";
            _subText4.FontSize = 20;
            _subText4.Foreground = Brushes.Black;
            _subText4.Margin = new Thickness(480, 495, 0, 0);
            this.grdPageSize.Children.Add(_subText4);
        }
        /// <summary>
        /// D5 template: a single slot filling the whole 930 x 1252 page, with no index and no photo
        /// handler.
        /// </summary>
        public void SetD5Content()
        {
            this.grdPageSize.Height = 1252;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("1500_1500", _sealPageType, _language);
            item1.Width = 930;
            item1.Height = 1252;
            item1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(item1);


        }
        /// <summary>
        /// D6 template, 930 x 665: one 930 x 590 slot at index 0, with a 75-high band below for a
        /// square mark and a caption. setColors is called on the slot here, so _colors should
        /// already be set; a later SetColor would also reach the slot.
        /// </summary>
        public void SetD6Content()
        {
            this.grdPageSize.Height = 665;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("0930_0590", _sealPageType, _language);
            item1.Width = 930;
            item1.Height = 590;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 0, 75);
            item1.setColors(_colors, "");
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);

            // The first label is a 40-point square mark at x = 10. The field is then reassigned to
            // the 26-point caption at x = 45, so _subText1 ends up meaning the caption, and only
            // the grid holds the mark. SetSealPageInner still counts both: SealLabel entry 0 goes
            // to the mark and entry 1 to the caption.
            _subText1 = new Label();
            _subText1.Content = "■";
            _subText1.FontSize = 40;
            _subText1.Foreground = Brushes.Black;
            _subText1.FontWeight = FontWeight.FromOpenTypeWeight(500);
            _subText1.FontFamily = new FontFamily("微软雅黑");
            _subText1.HorizontalAlignment = HorizontalAlignment.Left;
            _subText1.Margin = new Thickness(10, 592, 0, 0);
            this.grdPageSize.Children.Add(_subText1);

            _subText1 = new Label();
            _subText1.Content = "";
            _subText1.FontSize = 26;
            _subText1.Foreground = Brushes.Black;
            _subText1.FontWeight = FontWeight.FromOpenTypeWeight(500);
            _subText1.FontFamily = new FontFamily("微软雅黑");
            _subText1.HorizontalAlignment = HorizontalAlignment.Left;
            _subText1.Margin = new Thickness(45, 610, 10, 0);
            this.grdPageSize.Children.Add(_subText1);

        }
        /// <summary>
        /// D56 template: the D6 layout with the slot narrowed to 846 by 42-pixel side margins (930
        /// - 84 = 846). Both labels move 42 pixels right to line up with the slot's left edge.
        /// </summary>
        public void SetD56Content()
        {
            this.grdPageSize.Height = 665;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("0930_0590", _sealPageType, _language);
            item1.Width = 846;
            item1.Height = 590;
            item1.index = 0;
            item1.Margin = new Thickness(42, 0, 42, 75);
            item1.setColors(_colors, "");
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);

            _subText1 = new Label();
            _subText1.Content = "■";
            _subText1.FontSize = 40;
            _subText1.Foreground = Brushes.Black;
            _subText1.FontWeight = FontWeight.FromOpenTypeWeight(500);
            _subText1.FontFamily = new FontFamily("微软雅黑");
            _subText1.HorizontalAlignment = HorizontalAlignment.Left;
            _subText1.Margin = new Thickness(52, 592, 42, 0);
            this.grdPageSize.Children.Add(_subText1);

            _subText1 = new Label();
            _subText1.Content = "";
            _subText1.FontSize = 26;
            _subText1.Foreground = Brushes.Black;
            _subText1.FontWeight = FontWeight.FromOpenTypeWeight(500);
            _subText1.FontFamily = new FontFamily("微软雅黑");
            _subText1.HorizontalAlignment = HorizontalAlignment.Left;
            _subText1.Margin = new Thickness(87, 610, 52, 0);
            this.grdPageSize.Children.Add(_subText1);

        }
        /// <summary>
        /// D7 template, 930 x 1037: two offset slots. Slot 0's margin (14,44,436,265) gives a 930 -
        /// 450 = 480 by 1037 - 309 = 728 cell, matching its size, and slot 1's (507,369,14,54)
        /// gives 409 x 614. Slot 1's item type is the page type with "B" appended, for example
        /// "D7B" when the type is "D7".
        /// </summary>
        public void SetD7Content()
        {
            this.grdPageSize.Height = 1037;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0480_0728", _sealPageType, _language);
            item1.Width = 480;
            item1.Height = 728;
            item1.index = 0;
            item1.Margin = new Thickness(14, 44, 436, 265);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);

            SealItemUC item2 = new SealItemUC("0409_0614", _sealPageType + "B", _language);
            item2.Width = 409;
            item2.Height = 614;
            item2.index = 1;
            item2.Margin = new Thickness(507, 369, 14, 54);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item2);

        }
        /// <summary>
        /// D8 template, 930 x 620: two 465 x 620 halves with the fixed item types "D8A" and "D8B".
        /// Both have photo handlers, but item1_SetPhotoEvent has no D8 case, so no caption is
        /// written.
        /// </summary>
        public void SetD8Content()
        {
            this.grdPageSize.Height = 620;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0465_0620", "D8A", _language);
            item1.Width = 465;
            item1.Height = 620;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 465, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);

            SealItemUC item2 = new SealItemUC("0465_0620", "D8B", _language);
            item2.Width = 465;
            item2.Height = 620;
            item2.index = 1;
            item2.Margin = new Thickness(465, 0, 0, 0);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item2);
        }

        /// <summary>
        /// D9 template: one 930 x 855 slot at index 0 with no photo handler, given _sealPageType as
        /// its item type.
        /// </summary>
        public void SetD9Content()
        {
            this.grdPageSize.Height = 855;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("1000_1000", _sealPageType, _language);
            item1.Width = 930;
            item1.Height = 855;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(item1);
        }

        /// <summary>
        /// Same layout as SetD9Content; only the page type passed to the slot can differ.
        /// </summary>
        public void SetD10Content()
        {
            this.grdPageSize.Height = 855;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("1000_1000", _sealPageType, _language);
            item1.Width = 930;
            item1.Height = 855;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(item1);
        }
        /// <summary>
        /// Same 930 x 855 single-slot layout as SetD9Content.
        /// </summary>
        public void SetD11Content()
        {
            this.grdPageSize.Height = 855;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("1000_1000", _sealPageType, _language);
            item1.Width = 930;
            item1.Height = 855;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(item1);
        }

        /// <summary>
        /// Same 930 x 855 single-slot layout as SetD9Content.
        /// </summary>
        public void SetD12Content()
        {
            this.grdPageSize.Height = 855;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("1000_1000", _sealPageType, _language);
            item1.Width = 930;
            item1.Height = 855;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(item1);
        }

        /// <summary>
        /// Single 930 x 690 slot at index 0 with no photo handler, filling the page.
        /// </summary>
        public void SetD13Content()
        {
            this.grdPageSize.Height = 690;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("1000_1000", _sealPageType, _language);
            item1.Width = 930;
            item1.Height = 690;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(item1);
        }

        /// <summary>
        /// Single 930 x 658 slot at index 0 with no photo handler, filling the page.
        /// </summary>
        public void SetD14Content()
        {
            this.grdPageSize.Height = 658;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("1000_1000", _sealPageType, _language);
            item1.Width = 930;
            item1.Height = 658;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(item1);
        }
        /// <summary>
        /// D15 template: two 465 x 760 halves with the fixed types "D15A" and "D15B". The margins
        /// (0,0,465,0) and (465,0,0,0) split the 930 width exactly.
        /// </summary>
        public void SetD15Content()
        {
            this.grdPageSize.Height = 760;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0465_0760", "D15A", _language);
            item1.Width = 465;
            item1.Height = 760;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 465, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);

            SealItemUC item2 = new SealItemUC("0465_0760", "D15B", _language);
            item2.Width = 465;
            item2.Height = 760;
            item2.index = 1;
            item2.Margin = new Thickness(465, 0, 0, 0);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item2);
        }
        /// <summary>
        /// D16 template: an unequal split into a 610-wide left slot (right margin 320) and a
        /// 320-wide right slot (left margin 610), both 946 high.
        /// </summary>
        public void SetD16Content()
        {
            this.grdPageSize.Height = 946;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0610_0946", "D16A", _language);
            item1.Width = 610;
            item1.Height = 946;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 320, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);

            SealItemUC item2 = new SealItemUC("0320_0946", "D16B", _language);
            item2.Width = 320;
            item2.Height = 946;
            item2.index = 1;
            item2.Margin = new Thickness(610, 0, 0, 0);
            item2.SetPhotoEvent += item1_SetPhotoEvent; ;
            this.grdPageSize.Children.Add(item2);
        }
        /// <summary>
        /// D17 template: a split of 398 + 532 = 930, with "D17A" on the left at index 0 and "D17B"
        /// on the right at index 1.
        /// </summary>
        public void SetD17Content()
        {
            this.grdPageSize.Height = 908;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0398_0908", "D17A", _language);
            item1.Width = 398;
            item1.Height = 908;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 532, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);

            SealItemUC item2 = new SealItemUC("0532_0908", "D17B", _language);
            item2.Width = 532;
            item2.Height = 908;
            item2.index = 1;
            item2.Margin = new Thickness(398, 0, 0, 0);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item2);
        }

        /// <summary>
        /// Mirror of D17, reached from BindTemplate for the code "D17-2": the 532-wide "D17B" slot
        /// is on the left at index 0 and the 398-wide "D17A" on the right at index 1. Saved details
        /// with Detailsortid 0 therefore land on the wide slot here but on the narrow one in D17.
        /// </summary>
        public void SetD17_2Content()
        {
            this.grdPageSize.Height = 908;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0532_0908", "D17B", _language);
            item1.Width = 532;
            item1.Height = 908;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 398, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);

            SealItemUC item2 = new SealItemUC("0398_0908", "D17A", _language);
            item2.Width = 398;
            item2.Height = 908;
            item2.index = 1;
            item2.Margin = new Thickness(532, 0, 0, 0);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item2);
        }

        /// <summary>
        /// D18 template: one full-page slot with a fixed item type. Its size key's digits equal its
        /// width and height, "0930_0834" for 930 x 834, as in D19, D20, D23, D24, D26 and D27.
        /// </summary>
        public void SetD18Content()
        {
            this.grdPageSize.Height = 834;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("0930_0834", "D18", _language);
            item1.Width = 930;
            item1.Height = 834;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 0, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);
        }
        /// <summary>
        /// Full-page 930 x 816 slot with the fixed type "D19", index 0 and a photo handler, for
        /// which item1_SetPhotoEvent has no case.
        /// </summary>
        public void SetD19Content()
        {
            this.grdPageSize.Height = 816;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("0930_0816", "D19", _language);
            item1.Width = 930;
            item1.Height = 816;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 0, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);
        }

        /// <summary>
        /// Full-page 930 x 849 slot with the fixed type "D20", index 0.
        /// </summary>
        public void SetD20Content()
        {
            this.grdPageSize.Height = 849;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("0930_0849", "D20", _language);
            item1.Width = 930;
            item1.Height = 849;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 0, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);
        }
        /// <summary>
        /// D21 template: two 465 x 665 halves with "D21A" and "D21B". The split works like D15.
        /// </summary>
        public void SetD21Content()
        {
            this.grdPageSize.Height = 665;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("0465_0665", "D21A", _language);
            item1.Width = 465;
            item1.Height = 665;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 465, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);

            SealItemUC item2 = new SealItemUC("0465_0665", "D21B", _language);
            item2.Width = 465;
            item2.Height = 665;
            item2.index = 1;
            item2.Margin = new Thickness(465, 0, 0, 0);
            item2.SetPhotoEvent += item1_SetPhotoEvent; ;
            this.grdPageSize.Children.Add(item2);
        }
        /// <summary>
        /// D22 template: the D21 layout, with the right slot given "D21C" instead of "D21B".
        /// </summary>
        public void SetD22Content()
        {
            this.grdPageSize.Height = 665;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0465_0665", "D21A", _language);
            item1.Width = 465;
            item1.Height = 665;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 465, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);

            SealItemUC item2 = new SealItemUC("0465_0665", "D21C", _language);
            item2.Width = 465;
            item2.Height = 665;
            item2.index = 1;
            item2.Margin = new Thickness(465, 0, 0, 0);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item2);
        }
        /// <summary>
        /// Full-page 930 x 852 slot with the fixed type "D23".
        /// </summary>
        public void SetD23Content()
        {
            this.grdPageSize.Height = 852;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("0930_0852", "D23", _language);
            item1.Width = 930;
            item1.Height = 852;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 0, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);
        }
        /// <summary>
        /// Full-page 930 x 776 slot with the fixed type "D24".
        /// </summary>
        public void SetD24Content()
        {
            this.grdPageSize.Height = 776;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("0930_0776", "D24", _language);
            item1.Width = 930;
            item1.Height = 776;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 0, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);
        }

        /// <summary>
        /// D25 template: columns of 456 + 474 = 930, both 903 high. The right slot passes the key
        /// "0474_0665" while its Height is 903, since the key is passed on as it is and not taken
        /// from the slot size.
        /// </summary>
        public void SetD25Content()
        {
            this.grdPageSize.Height = 903;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0456_0903", "D25A", _language);
            item1.Width = 456;
            item1.Height = 903;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 474, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);

            SealItemUC item2 = new SealItemUC("0474_0665", "D25B", _language);
            item2.Width = 474;
            item2.Height = 903;
            item2.index = 1;
            item2.Margin = new Thickness(456, 0, 0, 0);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item2);
        }
        /// <summary>
        /// Full-page 930 x 785 slot with the fixed type "D26".
        /// </summary>
        public void SetD26Content()
        {
            this.grdPageSize.Height = 785;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("0930_0785", "D26", _language);
            item1.Width = 930;
            item1.Height = 785;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 0, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);
        }
        /// <summary>
        /// Same 930 x 785 layout as D26, with the type "D27".
        /// </summary>
        public void SetD27Content()
        {
            this.grdPageSize.Height = 785;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("0930_0785", "D27", _language);
            item1.Width = 930;
            item1.Height = 785;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 0, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);
        }

        /// <summary>
        /// D28 template: one 930 x 1360 slot. Unlike the other single-slot templates it uses index
        /// 1, so SetSealPageInner gives it the detail whose Detailsortid is 1, not 0.
        /// </summary>
        public void SetD28Content()
        {
            this.grdPageSize.Height = 1360;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("0930_1360", "D28", _language);
            item1.setColors(_colors, "");
            item1.Width = 930;
            item1.Height = 1360;
            item1.index = 1;
            item1.Margin = new Thickness(0, 0, 0, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);
        }
        /// <summary>
        /// Full-page 930 x 467 slot with the fixed type "D29", receiving the current colours.
        /// </summary>
        public void SetD29Content()
        {
            this.grdPageSize.Height = 467;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("0930_0467", "D29", _language);
            item1.setColors(_colors, "");
            item1.Width = 930;
            item1.Height = 467;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 0, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);
        }

        /// <summary>
        /// D30 template: a 747-high slot between a 13-pixel top margin and a 23-pixel bottom
        /// margin, since 13 + 747 + 23 = 783, the page height.
        /// </summary>
        public void SetD30Content()
        {
            this.grdPageSize.Height = 783;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("0930_0747", "D30", _language);
            item1.setColors(_colors, "");
            item1.Width = 930;
            item1.Height = 747;
            item1.index = 0;
            item1.Margin = new Thickness(0, 13, 0, 23);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);
        }

        /// <summary>
        /// D31 template: two stacked full-width slots. "D31A" is 794 high at the top (bottom margin
        /// 685), and "D31B" is 685 high below it (top margin 794), since 794 + 685 = 1479.
        /// </summary>
        public void SetD31Content()
        {
            this.grdPageSize.Height = 1479;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("0930_0794", "D31A", _language);
            item1.setColors(_colors, "");
            item1.Width = 930;
            item1.Height = 794;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 0, 685);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);

            SealItemUC item2 = new SealItemUC("0930_0685", "D31B", _language);
            item2.setColors(_colors, "");
            item2.Width = 930;
            item2.Height = 685;
            item2.index = 1;
            item2.Margin = new Thickness(0, 794, 0, 0);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item2);
        }

        /// <summary>
        /// D32 template, 930 x 1336: a narrow 359 x 868 slot drawn over a full-width 930 x 1200
        /// slot. The narrow slot's margin (555,378,16,90) leaves exactly 359 x 868, and the large
        /// slot's bottom margin of 136 leaves 1336 - 136 = 1200.
        /// </summary>
        public void SetD32Content()
        {
            this.grdPageSize.Height = 1336;
            this.grdPageSize.Width = 930;


            SealItemUC item2 = new SealItemUC("0359_0868", "D32B", _language);
            item2.setColors(_colors, "");
            item2.Width = 359;
            item2.Height = 868;
            item2.index = 1;
            item2.Margin = new Thickness(555, 378, 16, 90);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            // Count is read before Add, so Children[zindex2] is the element just added whatever
            // was already in the grid. The narrow slot gets z-index 3 and the large one 2, so the
            // narrow slot draws on top although it was added first.
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 3);

            SealItemUC item1 = new SealItemUC("0930_1200", "D32A", _language);
            item1.setColors(_colors, "");
            item1.Width = 930;
            item1.Height = 1200;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 0, 136);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }

        /// <summary>
        /// D33 template: one 930 x 1265 slot above a 72-pixel strip (1337 - 72 = 1265), passing the
        /// item type "D32C", with z-index 2.
        /// </summary>
        public void SetD33Content()
        {
            this.grdPageSize.Height = 1337;
            this.grdPageSize.Width = 930;


            SealItemUC item1 = new SealItemUC("0930_1265", "D32C", _language);
            item1.setColors(_colors, "");
            item1.Width = 930;
            item1.Height = 1265;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 0, 72);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// Same layout as SetD33Content with the item type "D33A".
        /// </summary>
        public void SetD33AContent()
        {
            this.grdPageSize.Height = 1337;
            this.grdPageSize.Width = 930;


            SealItemUC item1 = new SealItemUC("0930_1265", "D33A", _language);
            item1.setColors(_colors, "");
            item1.Width = 930;
            item1.Height = 1265;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 0, 72);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }

        /// <summary>
        /// D34 template: one 930 x 1243 slot above a 72-pixel strip, since 1315 - 72 = 1243.
        /// </summary>
        public void SetD34Content()
        {
            this.grdPageSize.Height = 1315;
            this.grdPageSize.Width = 930;


            SealItemUC item1 = new SealItemUC("0930_1243", "D34", _language);
            item1.setColors(_colors, "");
            item1.Width = 930;
            item1.Height = 1243;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 0, 72);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// Same layout as SetD34Content with the type "D34A".
        /// </summary>
        public void SetD34AContent()
        {
            this.grdPageSize.Height = 1315;
            this.grdPageSize.Width = 930;


            SealItemUC item1 = new SealItemUC("0930_1243", "D34A", _language);
            item1.setColors(_colors, "");
            item1.Width = 930;
            item1.Height = 1243;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 0, 72);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// Same layout as SetD34Content with the type "D34B".
        /// </summary>
        public void SetD34BContent()
        {
            this.grdPageSize.Height = 1315;
            this.grdPageSize.Width = 930;


            SealItemUC item1 = new SealItemUC("0930_1243", "D34B", _language);
            item1.setColors(_colors, "");
            item1.Width = 930;
            item1.Height = 1243;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 0, 72);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }

        /// <summary>
        /// D35 template: an 874-wide slot with 28-pixel side margins (930 - 56 = 874), 1256 high
        /// above a 72-pixel strip (1328 - 72 = 1256).
        /// </summary>
        public void SetD35Content()
        {
            this.grdPageSize.Height = 1328;
            this.grdPageSize.Width = 930;


            SealItemUC item1 = new SealItemUC("0874_1256", "D35", _language);
            item1.setColors(_colors, "");
            item1.Width = 874;
            item1.Height = 1256;
            item1.index = 0;
            item1.Margin = new Thickness(28, 0, 28, 72);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// Same layout as SetD35Content with the type "D35A".
        /// </summary>
        public void SetD35AContent()
        {
            this.grdPageSize.Height = 1328;
            this.grdPageSize.Width = 930;


            SealItemUC item1 = new SealItemUC("0874_1256", "D35A", _language);
            item1.setColors(_colors, "");
            item1.Width = 874;
            item1.Height = 1256;
            item1.index = 0;
            item1.Margin = new Thickness(28, 0, 28, 72);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }

        /// <summary>
        /// D36 template: two 465 x 565 halves above a 78-high strip (643 - 78 = 565). Both get
        /// z-index 2, which does not order them against each other but lifts them over any child
        /// left at the default 0.
        /// </summary>
        public void SetD36Content()
        {
            this.grdPageSize.Height = 643;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0465_565", "D36", _language);
            item1.Width = 465;
            item1.Height = 565;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 465, 78);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item2 = new SealItemUC("0465_565", "D36", _language);
            item2.Width = 465;
            item2.Height = 565;
            item2.index = 1;
            item2.Margin = new Thickness(465, 0, 0, 78);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }

        /// <summary>
        /// Same layout as SetD36Content with both halves typed "D36B".
        /// </summary>
        public void SetD36BContent()
        {
           this.grdPageSize.Height = 643;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0465_565", "D36B", _language);
            item1.Width = 465;
            item1.Height = 565;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 465, 78);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item2 = new SealItemUC("0465_565", "D36B", _language);
            item2.Width = 465;
            item2.Height = 565;
            item2.index = 1;
            item2.Margin = new Thickness(465, 0, 0, 78);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }

        /// <summary>
        /// D37 template: three 278 x 700 columns at x = 41, 326 and 611. Each margin,
        /// (41,0,611,60), (326,0,326,60) and (611,0,41,60), leaves 278, and the gaps are 7 pixels
        /// (41 + 278 = 319, then 326).
        /// </summary>
        public void SetD37Content()
        {
            this.grdPageSize.Height = 760;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0278_0700", "D37", _language);
            item1.setColors(_colors, "");
            item1.Width = 278;
            item1.Height = 700;
            item1.index = 0;
            item1.Margin = new Thickness(41, 0, 611, 60);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item2 = new SealItemUC("0278_0700", "D37", _language);
            item2.setColors(_colors, "");
            item2.Width = 278;
            item2.Height = 700;
            item2.index = 1;
            item2.Margin = new Thickness(326, 0, 326, 60);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item3 = new SealItemUC("0278_0700", "D37", _language);
            item3.setColors(_colors, "");
            item3.Width = 278;
            item3.Height = 700;
            item3.index = 2;
            item3.Margin = new Thickness(611, 0, 41, 60);
            item3.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item3);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }

        /// <summary>
        /// D38 template: two 419 x 700 slots at x = 41 and 470. The margins (41,0,470,60) and
        /// (470,0,41,60) leave 419 each, with a 10-pixel gap. The second slot is named item3 but
        /// has index 1.
        /// </summary>
        public void SetD38Content()
        {
            this.grdPageSize.Height = 760;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0419_0700", "D38", _language);
            item1.setColors(_colors, "");
            item1.Width = 419;
            item1.Height = 700;
            item1.index = 0;
            item1.Margin = new Thickness(41, 0, 470, 60);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item3 = new SealItemUC("0419_0700", "D38", _language);
            item3.setColors(_colors, "");
            item3.Width = 419;
            item3.Height = 700;
            item3.index = 1;
            item3.Margin = new Thickness(470, 0, 41, 60);
            item3.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item3);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// L1 template: three 275 x 604 columns at x = 36, 326 and 619. Each of the margins
        /// (36,0,619,0), (326,0,329,0) and (619,0,36,0) leaves 275.
        /// </summary>
        public void SetL1Content()
        {
            this.grdPageSize.Height = 604;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0275_0604", "L1", _language);
            item1.setColors(_colors, "");
            item1.Width = 275;
            item1.Height = 604;
            item1.index = 0;
            item1.Margin = new Thickness(36, 0, 619, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item2 = new SealItemUC("0275_0604", "L1", _language);
            item2.setColors(_colors, "");
            item2.Width = 275;
            item2.Height = 604;
            item2.index = 1;
            item2.Margin = new Thickness(326, 0, 329, 0);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item3 = new SealItemUC("0275_0604", "L1", _language);
            item3.setColors(_colors, "");
            item3.Width = 275;
            item3.Height = 604;
            item3.index = 2;
            item3.Margin = new Thickness(619, 0, 36, 0);
            item3.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item3);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// L2 template: two 604-high slots starting at x = 36 and 476, passing the key "0418_0604"
        /// while setting Width 419.
        /// </summary>
        public void SetL2Content()
        {
            this.grdPageSize.Height = 604;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0418_0604", "L2", _language);
            item1.setColors(_colors, "");
            item1.Width = 419;
            item1.Height = 604;
            item1.index = 0;
            item1.Margin = new Thickness(36, 0, 476, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item3 = new SealItemUC("0418_0604", "L2", _language);
            item3.setColors(_colors, "");
            item3.Width = 419;
            item3.Height = 604;
            item3.index = 1;
            item3.Margin = new Thickness(476, 0, 36, 0);
            item3.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item3);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// L3 template, 930 x 1212: a four-slot collage. The indices follow insertion order, not
        /// the variable names: item1 is 0, item3 is 1, item4 is 2 and item2 is 3. The top-left
        /// margin (79,32,459,617) leaves 392 x 563, matching that slot's size.
        /// </summary>
        public void SetL3Content()
        {
            this.grdPageSize.Height = 1212;
            this.grdPageSize.Width = 930;


            SealItemUC item1 = new SealItemUC("0392_0563", "L3A", _language);
            item1.setColors(_colors, "");
            item1.Width = 392;
            item1.Height = 563;
            item1.index = 0;
            item1.Margin = new Thickness(79, 32, 459, 617);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item3 = new SealItemUC("0347_0520", "L3B", _language);
            item3.setColors(_colors, "");
            item3.Width = 347;
            item3.Height = 520;
            item3.index = 1;
            item3.Margin = new Thickness(459, 75, 112, 617);
            item3.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item3);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item4 = new SealItemUC("0347_0520", "L3B", _language);
            item4.setColors(_colors, "");
            item4.Width = 347;
            item4.Height = 520;
            item4.index = 2;
            item4.Margin = new Thickness(124, 595, 459, 97);
            item4.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item4);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item2 = new SealItemUC("0403_0572", "L3C", _language);
            item2.setColors(_colors, "");
            item2.Width = 403;
            item2.Height = 572;
            item2.index = 3;
            item2.Margin = new Thickness(459, 595, 56, 45);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// L21 template: one 930 x 1291 slot between a 40-pixel top and a 32-pixel bottom margin,
        /// since 40 + 1291 + 32 = 1363.
        /// </summary>
        public void SetL21Content()
        {
            this.grdPageSize.Height = 1363;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0930_1291", "L21", _language);
            item1.setColors(_colors, "");
            item1.Width = 930;
            item1.Height = 1291;
            item1.index = 0;
            item1.Margin = new Thickness(0, 40, 0, 32);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }

        /// <summary>
        /// Same layout as SetL21Content with the type "L22".
        /// </summary>
        public void SetL22Content()
        {
            this.grdPageSize.Height = 1363;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0930_1291", "L22", _language);
            item1.setColors(_colors, "");
            item1.Width = 930;
            item1.Height = 1291;
            item1.index = 0;
            item1.Margin = new Thickness(0, 40, 0, 32);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// Same layout as SetL21Content with the type "L4".
        /// </summary>
        public void SetL4Content()
        {
            this.grdPageSize.Height = 1363;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0930_1291", "L4", _language);
            item1.setColors(_colors, "");
            item1.Width = 930;
            item1.Height = 1291;
            item1.index = 0;
            item1.Margin = new Thickness(0, 40, 0, 32);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// L5 template: the 1291-high slot centred with 58 pixels above and below, since 58 + 1291
        /// + 58 = 1407.
        /// </summary>
        public void SetL5Content()
        {
            this.grdPageSize.Height = 1407;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0930_1291", "L5", _language);
            item1.setColors(_colors, "");
            item1.Width = 930;
            item1.Height = 1291;
            item1.index = 0;
            item1.Margin = new Thickness(0, 58, 0, 58);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// L6 template: a 790 x 1291 slot with 70-pixel side margins and 34-pixel top and bottom
        /// margins: 70 + 790 + 70 = 930 and 34 + 1291 + 34 = 1359.
        /// </summary>
        public void SetL6Content()
        {
            this.grdPageSize.Height = 1359;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0790_1291", "L6", _language);
            item1.setColors(_colors, "");
            item1.Width = 790;
            item1.Height = 1291;
            item1.index = 0;
            item1.Margin = new Thickness(70, 34, 70, 34);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// L7 template: a 679-wide main slot plus a 251-wide side slot (679 + 251 = 930). The side
        /// margin (679,458,0,458) leaves 1289 - 916 = 373, matching its height and centring it on
        /// the page.
        /// </summary>
        public void SetL7Content()
        {
            this.grdPageSize.Height = 1289;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0679_1173", "L7A", _language);
            item1.setColors(_colors, "");
            item1.Width = 679;
            item1.Height = 1173;
            item1.index = 0;
            item1.Margin = new Thickness(0, 58, 251, 58);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item2 = new SealItemUC("0251_0373", "L7B", _language);
            item2.setColors(_colors, "");
            item2.Width = 251;
            item2.Height = 373;
            item2.index = 1;
            item2.Margin = new Thickness(679, 458, 0, 458);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// L8 template: the main slot sits between 45 and 58 pixels (1276 - 103 = 1173), and the
        /// side slot's margin (679,656,0,179) leaves 1276 - 835 = 441 for its 441 height.
        /// </summary>
        public void SetL8Content()
        {
            this.grdPageSize.Height = 1276;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0679_1173", "L8A", _language);
            item1.setColors(_colors, "");
            item1.Width = 679;
            item1.Height = 1173;
            item1.index = 0;
            item1.Margin = new Thickness(0, 45, 251, 58);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item2 = new SealItemUC("0251_0441", "L8B", _language);
            item2.setColors(_colors, "");
            item2.Width = 251;
            item2.Height = 441;
            item2.index = 1;
            item2.Margin = new Thickness(679, 656, 0, 179);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// L14 template: the L8 main slot with a shorter side slot. Its margin (679,836,0,199)
        /// leaves 1276 - 1035 = 241.
        /// </summary>
        public void SetL14Content()
        {
            this.grdPageSize.Height = 1276;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0679_1173", "L14A", _language);
            item1.setColors(_colors, "");
            item1.Width = 679;
            item1.Height = 1173;
            item1.index = 0;
            item1.Margin = new Thickness(0, 45, 251, 58);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item2 = new SealItemUC("0251_0241", "L14B", _language);
            item2.setColors(_colors, "");
            item2.Width = 251;
            item2.Height = 241;
            item2.index = 1;
            item2.Margin = new Thickness(679, 836, 0, 199);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// L19 template: a full-height 679 x 1173 main slot and two side slots, one 311 high from y
        /// = 229 (1173 - 229 - 633 = 311) and one 241 high from y = 579 (1173 - 579 - 353 = 241).
        /// </summary>
        public void SetL19Content()
        {
            this.grdPageSize.Height = 1173;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0679_1173", "L19A", _language);
            item1.setColors(_colors, "");
            item1.Width = 679;
            item1.Height = 1173;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 251, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item2 = new SealItemUC("0251_0311", "L19B", _language);
            item2.setColors(_colors, "");
            item2.Width = 251;
            item2.Height = 311;
            item2.index = 1;
            item2.Margin = new Thickness(679, 229, 0, 633);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item3 = new SealItemUC("0251_0241", "L19C", _language);
            item3.setColors(_colors, "");
            item3.Width = 251;
            item3.Height = 241;
            item3.index = 2;
            item3.Margin = new Thickness(679, 579, 0, 353);
            item3.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item3);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// L17 template: the L8 main slot with a side slot from y = 731, since 1276 - 731 - 179 =
        /// 366 matches its height.
        /// </summary>
        public void SetL17Content()
        {
            this.grdPageSize.Height = 1276;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0679_1173", "L17A", _language);
            item1.setColors(_colors, "");
            item1.Width = 679;
            item1.Height = 1173;
            item1.index = 0;
            item1.Margin = new Thickness(0, 45, 251, 58);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item2 = new SealItemUC("0251_0366", "L17B", _language);
            item2.setColors(_colors, "");
            item2.Width = 251;
            item2.Height = 366;
            item2.index = 1;
            item2.Margin = new Thickness(679, 731, 0, 179);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// L20 template: a full-height main slot and two 251 x 311 side slots at y = 241 and 571.
        /// The first side margin (679,241,0,621) leaves 1173 - 862 = 311.
        /// </summary>
        public void SetL20Content()
        {
            this.grdPageSize.Height = 1173;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0679_1173", "L20A", _language);
            item1.setColors(_colors, "");
            item1.Width = 679;
            item1.Height = 1173;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 251, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item2 = new SealItemUC("0251_0311", "L20B", _language);
            item2.setColors(_colors, "");
            item2.Width = 251;
            item2.Height = 311;
            item2.index = 1;
            item2.Margin = new Thickness(679, 241, 0, 621);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item3 = new SealItemUC("0251_0311", "L20C", _language);
            item3.setColors(_colors, "");
            item3.Width = 251;
            item3.Height = 311;
            item3.index = 2;
            item3.Margin = new Thickness(679, 571, 0, 260);
            item3.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item3);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// L15 template: a full-height main slot with side slots at y = 179 (311 high, since 1173 -
        /// 179 - 683 = 311) and y = 509 (373 high).
        /// </summary>
        public void SetL15Content()
        {
            this.grdPageSize.Height = 1173;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0679_1173", "L15A", _language);
            item1.setColors(_colors, "");
            item1.Width = 679;
            item1.Height = 1173;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 251, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item2 = new SealItemUC("0251_0311", "L15B", _language);
            item2.setColors(_colors, "");
            item2.Width = 251;
            item2.Height = 311;
            item2.index = 1;
            item2.Margin = new Thickness(679, 179, 0, 683);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item3 = new SealItemUC("0251_0373", "L15C", _language);
            item3.setColors(_colors, "");
            item3.Width = 251;
            item3.Height = 373;
            item3.index = 2;
            item3.Margin = new Thickness(679, 509, 0, 260);
            item3.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item3);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// L18 template: two 460 x 470 slots meeting at x = 465. The margin (5,45,465,82) leaves
        /// 930 - 470 = 460 wide and 597 - 127 = 470 high.
        /// </summary>
        public void SetL18Content()
        {
            this.grdPageSize.Height = 597;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0460_0470", "L18", _language);
            item1.setColors(_colors, "");
            item1.Width = 460;
            item1.Height = 470;
            item1.index = 0;
            item1.Margin = new Thickness(5, 45, 465, 82);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item2 = new SealItemUC("0460_0470", "L18", _language);
            item2.setColors(_colors, "");
            item2.Width = 460;
            item2.Height = 470;
            item2.index = 1;
            item2.Margin = new Thickness(465, 45, 5, 82);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// L16 template: the L15 layout with a 441-high lower side slot typed "L16C".
        /// </summary>
        public void SetL16Content()
        {
            this.grdPageSize.Height = 1173;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0679_1173", "L16A", _language);
            item1.setColors(_colors, "");
            item1.Width = 679;
            item1.Height = 1173;
            item1.index = 0;
            item1.Margin = new Thickness(0, 0, 251, 0);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item2 = new SealItemUC("0251_0311", "L16B", _language);
            item2.setColors(_colors, "");
            item2.Width = 251;
            item2.Height = 311;
            item2.index = 1;
            item2.Margin = new Thickness(679, 179, 0, 683);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item3 = new SealItemUC("0251_0441", "L16C", _language);
            item3.setColors(_colors, "");
            item3.Width = 251;
            item3.Height = 441;
            item3.index = 2;
            item3.Margin = new Thickness(679, 509, 0, 192);
            item3.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item3);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// L9 template: two 410 x 470 slots meeting at x = 465. The margin (55,45,465,82) leaves
        /// 930 - 520 = 410.
        /// </summary>
        public void SetL9Content()
        {
            this.grdPageSize.Height = 597;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0410_0470", "L9", _language);
            item1.setColors(_colors, "");
            item1.Width = 410;
            item1.Height = 470;
            item1.index = 0;
            item1.Margin = new Thickness(55, 45, 465, 82);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item2 = new SealItemUC("0410_0470", "L9", _language);
            item2.setColors(_colors, "");
            item2.Width = 410;
            item2.Height = 470;
            item2.index = 1;
            item2.Margin = new Thickness(465, 45, 55, 82);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// L10 template: one full-width slot with 31 pixels above and below, since 31 + 558 + 31 =
        /// 620.
        /// </summary>
        public void SetL10Content()
        {
            this.grdPageSize.Height = 620;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0930_0558", "L10", _language);
            item1.setColors(_colors, "");
            item1.Width = 930;
            item1.Height = 558;
            item1.index = 0;
            item1.Margin = new Thickness(0, 31, 0, 31);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// L11 template: two 390 x 570 slots. The margin (75,45,465,82) leaves 930 - 540 = 390 wide
        /// and 697 - 127 = 570 high.
        /// </summary>
        public void SetL11Content()
        {
            this.grdPageSize.Height = 697;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0390_0570", "L11", _language);
            item1.setColors(_colors, "");
            item1.Width = 390;
            item1.Height = 570;
            item1.index = 0;
            item1.Margin = new Thickness(75, 45, 465, 82);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item2 = new SealItemUC("0390_0570", "L11", _language);
            item2.setColors(_colors, "");
            item2.Width = 390;
            item2.Height = 570;
            item2.index = 1;
            item2.Margin = new Thickness(465, 45, 75, 82);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// L12 template: the L11 margins on a 427-high page, so each cell is 427 - 127 = 300 high,
        /// matching the 300-high slots.
        /// </summary>
        public void SetL12Content()
        {
            this.grdPageSize.Height = 427;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0390_0300", "L12", _language);
            item1.setColors(_colors, "");
            item1.Width = 390;
            item1.Height = 300;
            item1.index = 0;
            item1.Margin = new Thickness(75, 45, 465, 82);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item2 = new SealItemUC("0390_0300", "L12", _language);
            item2.setColors(_colors, "");
            item2.Width = 390;
            item2.Height = 300;
            item2.index = 1;
            item2.Margin = new Thickness(465, 45, 75, 82);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// L13 template: the L7 main slot with a 311-high side slot, since 1289 - 458 - 520 = 311.
        /// </summary>
        public void SetL13Content()
        {
            this.grdPageSize.Height = 1289;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0679_1173", "L13A", _language);
            item1.setColors(_colors, "");
            item1.Width = 679;
            item1.Height = 1173;
            item1.index = 0;
            item1.Margin = new Thickness(0, 58, 251, 58);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item2 = new SealItemUC("0251_0311", "L13B", _language);
            item2.setColors(_colors, "");
            item2.Width = 251;
            item2.Height = 311;
            item2.index = 1;
            item2.Margin = new Thickness(679, 458, 0, 520);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }

       
        /// <summary>
        /// D40 template: an 848 x 1192 slot with 41-pixel side margins and a 23-pixel bottom strip:
        /// 930 - 82 = 848 and 1215 - 23 = 1192.
        /// </summary>
        public void SetD40Content()
        {
            this.grdPageSize.Height = 1215;
            this.grdPageSize.Width = 930;


            SealItemUC item2 = new SealItemUC("0848_1192", "D40", _language);
            item2.setColors(_colors, "");
            item2.Width = 848;
            item2.Height = 1192;
            item2.index = 0;
            item2.Margin = new Thickness(41, 0, 41, 23);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// Same layout as SetD40Content with the type "D40A".
        /// </summary>
        public void SetD40AContent()
        {
            this.grdPageSize.Height = 1215;
            this.grdPageSize.Width = 930;


            SealItemUC item2 = new SealItemUC("0848_1192", "D40A", _language);
            item2.setColors(_colors, "");
            item2.Width = 848;
            item2.Height = 1192;
            item2.index = 0;
            item2.Margin = new Thickness(41, 0, 41, 23);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }

        /// <summary>
        /// D41 template: a 690 x 972 slot with 120-pixel side margins and a 117-pixel bottom strip:
        /// 930 - 240 = 690 and 1089 - 117 = 972.
        /// </summary>
        public void SetD41Content()
        {
            this.grdPageSize.Height = 1089;
            this.grdPageSize.Width = 930;


            SealItemUC item2 = new SealItemUC("0690_0972", "D41", _language);
            item2.setColors(_colors, "");
            item2.Width = 690;
            item2.Height = 972;
            item2.index = 0;
            item2.Margin = new Thickness(120, 0, 120, 117);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }

        /// <summary>
        /// Same layout as SetD41Content with the type "D41A".
        /// </summary>
        public void SetD41AContent()
        {
            this.grdPageSize.Height = 1089;
            this.grdPageSize.Width = 930;


            SealItemUC item2 = new SealItemUC("0690_0972", "D41A", _language);
            item2.setColors(_colors, "");
            item2.Width = 690;
            item2.Height = 972;
            item2.index = 0;
            item2.Margin = new Thickness(120, 0, 120, 117);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }

        /// <summary>
        /// D42 template: the D40 side margins on a 565-high page, so the slot is 565 - 23 = 542
        /// high.
        /// </summary>
        public void SetD42Content()
        {
            this.grdPageSize.Height = 565;
            this.grdPageSize.Width = 930;

            SealItemUC item2 = new SealItemUC("0848_0542", "D42", _language);
            item2.setColors(_colors, "");
            item2.Width = 848;
            item2.Height = 542;
            item2.index = 0;
            item2.Margin = new Thickness(41, 0, 41, 23);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }

        /// <summary>
        /// D43 template: a 688-wide slot with 121-pixel side margins (930 - 242 = 688), above the
        /// same 117-pixel strip as D41.
        /// </summary>
        public void SetD43Content()
        {
            this.grdPageSize.Height = 1089;
            this.grdPageSize.Width = 930;


            SealItemUC item2 = new SealItemUC("0688_0972", "D43", _language);
            item2.setColors(_colors, "");
            item2.Width = 688;
            item2.Height = 972;
            item2.index = 0;
            item2.Margin = new Thickness(121, 0, 121, 117);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// Same layout as SetD43Content with the type "D43A".
        /// </summary>
        public void SetD43AContent()
        {
            this.grdPageSize.Height = 1089;
            this.grdPageSize.Width = 930;


            SealItemUC item2 = new SealItemUC("0688_0972", "D43A", _language);
            item2.setColors(_colors, "");
            item2.Width = 688;
            item2.Height = 972;
            item2.index = 0;
            item2.Margin = new Thickness(121, 0, 121, 117);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// D44 template: a 694 x 747 slot with 118 pixels on the left, right and bottom: 930 - 236
        /// = 694 and 865 - 118 = 747.
        /// </summary>
        public void SetD44Content()
        {
            this.grdPageSize.Height = 865;
            this.grdPageSize.Width = 930;


            SealItemUC item2 = new SealItemUC("0694_0747", "D44", _language);
            item2.setColors(_colors, "");
            item2.Width = 694;
            item2.Height = 747;
            item2.index = 0;
            item2.Margin = new Thickness(118, 0, 118, 118);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// Same layout as SetD44Content with the type "D44B".
        /// </summary>
        public void SetD44BContent()
        {
            this.grdPageSize.Height = 865;
            this.grdPageSize.Width = 930;


            SealItemUC item2 = new SealItemUC("0694_0747", "D44B", _language);
            item2.setColors(_colors, "");
            item2.Width = 694;
            item2.Height = 747;
            item2.index = 0;
            item2.Margin = new Thickness(118, 0, 118, 118);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// Same layout as SetD44Content with the type "D44A".
        /// </summary>
        public void SetD44AContent()
        {
            this.grdPageSize.Height = 865;
            this.grdPageSize.Width = 930;


            SealItemUC item2 = new SealItemUC("0694_0747", "D44A", _language);
            item2.setColors(_colors, "");
            item2.Width = 694;
            item2.Height = 747;
            item2.index = 0;
            item2.Margin = new Thickness(118, 0, 118, 118);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }

        /// <summary>
        /// D45 template: a large 848 x 1190 slot at z-index 1 with a 220-wide inset at x = 629 at
        /// z-index 2, so the inset draws over the large slot. The inset margin (629,48,81,892)
        /// leaves 930 - 710 = 220.
        /// </summary>
        public void SetD45Content()
        {
            this.grdPageSize.Height = 1308;
            this.grdPageSize.Width = 930;


            SealItemUC item2 = new SealItemUC("0848_1190", "D45A", _language);
            item2.setColors(_colors, "");
            item2.Width = 848;
            item2.Height = 1190;
            item2.index = 0;
            item2.Margin = new Thickness(41, 0, 41, 118);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 1);

            SealItemUC item1 = new SealItemUC("0220_0426", "D45B", _language);
            item1.setColors(_colors, "");
            item1.Width = 220;
            item1.Height = 426;
            item1.index = 1;
            item1.Margin = new Thickness(629, 48, 81, 892);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// D46 template: one 930 x 1230 slot with 5 pixels above and below (5 + 1230 + 5 = 1240),
        /// at z-index 1.
        /// </summary>
        public void SetD46Content()
        {
            this.grdPageSize.Height = 1240;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0930_1230", "D46", _language);
            item1.setColors(_colors, "");
            item1.Width = 930;
            item1.Height = 1230;
            item1.index = 0;
            item1.Margin = new Thickness(0, 5, 0, 5);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 1);
        }

        /// <summary>
        /// D47 template: two 372 x 484 slots that both have index 0. SetSealPageInner therefore
        /// gives both the details with Detailsortid 0, and item1_SetPhotoEvent has no D47 case.
        /// </summary>
        public void SetD47Content()
        {
            this.grdPageSize.Height = 567;
            this.grdPageSize.Width = 930;

            SealItemUC item1 = new SealItemUC("0372_0484", "D47", _language);
            item1.setColors(_colors, "");
            item1.Width = 372;
            item1.Height = 484;
            item1.index = 0;
            item1.Margin = new Thickness(88, 34, 460, 83);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 1);

            SealItemUC item3 = new SealItemUC("0372_0484", "D47", _language);
            item3.setColors(_colors, "");
            item3.Width = 372;
            item3.Height = 484;
            item3.index = 0;
            item3.Margin = new Thickness(470, 34, 88, 83);
            item3.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item3);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 1);
        }

        /// <summary>
        /// D48 template: 62 + 806 + 62 = 930 wide and 1240 + 30 = 1270 high.
        /// </summary>
        public void SetD48Content()
        {
            this.grdPageSize.Height = 1270;
            this.grdPageSize.Width = 930;


            SealItemUC item2 = new SealItemUC("0806_1240", "D48", _language);
            item2.setColors(_colors, "");
            item2.Width = 806;
            item2.Height = 1240;
            item2.index = 0;
            item2.Margin = new Thickness(62, 0, 62, 30);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 1);
        }

        /// <summary>
        /// D49 template: the 806-wide slot between 15 and 25 pixels, since 15 + 1381 + 25 = 1421.
        /// </summary>
        public void SetD49Content()
        {
            this.grdPageSize.Height = 1421;
            this.grdPageSize.Width = 930;


            SealItemUC item2 = new SealItemUC("0806_1381", "D49", _language);
            item2.setColors(_colors, "");
            item2.Width = 806;
            item2.Height = 1381;
            item2.index = 0;
            item2.Margin = new Thickness(62, 15, 62, 25);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 1);
        }

        /// <summary>
        /// D50 template: a 930 x 1287 slot at z-index 1 with a 252 x 375 inset at z-index 2. The
        /// inset margin (573,653,105,298) leaves 930 - 678 = 252 by 1326 - 951 = 375.
        /// </summary>
        public void SetD50Content()
        {
            this.grdPageSize.Height = 1326;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("0930_1287", "D50A", _language);
            item1.setColors(_colors, "");
            item1.Width = 930;
            item1.Height = 1287;
            item1.index = 0;
            item1.Margin = new Thickness(0, 12, 0, 27);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 1);

            SealItemUC item4 = new SealItemUC("0252_0375", "D50B", _language);
            item4.setColors(_colors, "");
            item4.Width = 252;
            item4.Height = 375;
            item4.index = 1;
            item4.Margin = new Thickness(573, 653, 105, 298);
            item4.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item4);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }

        /// <summary>
        /// D51 template: 26 + 1252 + 40 = 1318 high, with the same 62-pixel side margins as D48.
        /// </summary>
        public void SetD51Content()
        {
            this.grdPageSize.Height = 1318;
            this.grdPageSize.Width = 930;


            SealItemUC item2 = new SealItemUC("0806_1252", "D51", _language);
            item2.setColors(_colors, "");
            item2.Width = 806;
            item2.Height = 1252;
            item2.index = 0;
            item2.Margin = new Thickness(62, 26, 62, 40);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 1);
        }

        /// <summary>
        /// D52 template: 9 + 1232 + 26 = 1267 high, with 62-pixel side margins.
        /// </summary>
        public void SetD52Content()
        {
            this.grdPageSize.Height = 1267;
            this.grdPageSize.Width = 930;


            SealItemUC item2 = new SealItemUC("0806_1232", "D52", _language);
            item2.setColors(_colors, "");
            item2.Width = 806;
            item2.Height = 1232;
            item2.index = 0;
            item2.Margin = new Thickness(62, 9, 62, 26);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 1);
        }

        /// <summary>
        /// D53 template: two 451 x 512 slots with 19 pixels above and below (550 - 38 = 512). Both
        /// have index 0, so they share saved details as in D47.
        /// </summary>
        public void SetD53Content()
        {
            this.grdPageSize.Height = 550;
            this.grdPageSize.Width = 930;

            SealItemUC item2 = new SealItemUC("0451_0512", "D53", _language);
            item2.setColors(_colors, "");
            item2.Width = 451;
            item2.Height = 512;
            item2.index = 0;
            item2.Margin = new Thickness(10, 19, 461, 19);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 1);

            SealItemUC item3 = new SealItemUC("0451_0512", "D53", _language);
            item3.setColors(_colors, "");
            item3.Width = 451;
            item3.Height = 512;
            item3.index = 0;
            item3.Margin = new Thickness(461, 19, 10, 19);
            item3.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item3);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 1);
        }

        /// <summary>
        /// D54 template: an 894 x 577 slot (18-pixel sides, 15 top, 21 bottom) with a 32-point
        /// centred caption. Unlike its neighbours it does not receive colours at build time; a
        /// later SetColor still reaches it.
        /// </summary>
        public void SetD54Content()
        {

            this.grdPageSize.Height = 613;
            this.grdPageSize.Width = 930;

            SealItemUC item2 = new SealItemUC("0930_0577", "D54", _language);
            item2.Width = 894;
            item2.Height = 577;
            item2.index = 0;
            item2.Margin = new Thickness(18, 15, 18, 21);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 1);

            // The caption band runs from y = 517 over 613 - 557 = 56 pixels, inside the slot that
            // spans y = 15 to 592. Giving the caption z-index 2 against the slot's 1 keeps the
            // text over the photo.
            _subText1 = new Label();
            _subText1.Content = "";
            _subText1.FontSize = 32;
            _subText1.Foreground = Brushes.Black;
            _subText1.FontWeight = FontWeight.FromOpenTypeWeight(500);
            _subText1.FontFamily = new FontFamily("微软雅黑");
            _subText1.HorizontalAlignment = HorizontalAlignment.Center;
            _subText1.Margin = new Thickness(84, 517, 84, 40);
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(_subText1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }

        /// <summary>
        /// D55 template: an 848 x 1190 slot at z-index 1 with two 220-wide insets at x = 629 at
        /// z-index 2. The first is 353 high from y = 19, and the second 380 high from y = 372, so
        /// they touch (19 + 353 = 372).
        /// </summary>
        public void SetD55Content()
        {
            this.grdPageSize.Height = 1190;
            this.grdPageSize.Width = 930;

            SealItemUC item2 = new SealItemUC("0848_1190", "D55A", _language);
            item2.setColors(_colors, "");
            item2.Width = 848;
            item2.Height = 1190;
            item2.index = 0;
            item2.Margin = new Thickness(42, 0, 42, 0);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            var zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item2);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 1);

            SealItemUC item1 = new SealItemUC("0219_0353", "D55B", _language);
            item1.setColors(_colors, "");
            item1.Width = 220;
            item1.Height = 353;
            item1.index = 1;
            item1.Margin = new Thickness(629, 19, 81, 818);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item1);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);

            SealItemUC item3 = new SealItemUC("0219_0380", "D55C", _language);
            item3.setColors(_colors, "");
            item3.Width = 220;
            item3.Height = 380;
            item3.index = 2;
            item3.Margin = new Thickness(629, 372, 81, 438);
            item3.SetPhotoEvent += item1_SetPhotoEvent;
            zindex2 = grdPageSize.Children.Count;
            this.grdPageSize.Children.Add(item3);
            Panel.SetZIndex(grdPageSize.Children[zindex2], 2);
        }
        /// <summary>
        /// C2 template, 930 x 890: a background slot at index 0 with two 350 x 350 insets on the
        /// right. The margins (560,70,20,470) and (560,480,20,60) each leave exactly 350 x 350. All
        /// three subscribe: index 0 drives the colour captions, and indices 1 and 2 drive the
        /// file-name captions.
        /// </summary>
        public void SetC2Content()
        {
            this.grdPageSize.Height = 890;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("0930_0890", _sealPageType, _language);
            item1.Width = 930;
            item1.Height = 890;
            item1.index = 0;
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            item1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(item1);

            SealItemUC item2 = new SealItemUC("0500_0500", _sealPageType, _language);
            item2.Width = 350;
            item2.Height = 350;
            item2.index = 1;
            item2.Margin = new Thickness(560, 70, 20, 470);
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item2);

            SealItemUC item3 = new SealItemUC("0500_0500", _sealPageType, _language);
            item3.Width = 350;
            item3.Height = 350;
            item3.index = 2;
            item3.Margin = new Thickness(560, 480, 20, 60);
            item3.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item3);

            // The colour captions sit on the left at y = 790 and 830. Being added after the slots,
            // they draw over the background slot.
            _primaryLabel = new Label();
            _primaryLabel.Content = "";
            _primaryLabel.FontSize = 24;
            _primaryLabel.Foreground = Brushes.Black;
            _primaryLabel.Margin = new Thickness(20, 790, 0, 0);
            this.grdPageSize.Children.Add(_primaryLabel);

            _secondaryLabel = new Label();
            _secondaryLabel.Content = "";
            _secondaryLabel.FontSize = 24;
            _secondaryLabel.Foreground = Brushes.Black;
            _secondaryLabel.Margin = new Thickness(20, 830, 0, 0);
            this.grdPageSize.Children.Add(_secondaryLabel);

            // Inset 1 ends at 70 + 350 = 420, so its 30-high captions sit at 420 and 450; inset 2
            // ends at 830, so its captions sit at 830 and 860. In child order, SetSealPageInner
            // gives entries 0 and 1 to the colour captions, then 2 to _subText1, 3 to _subText3, 4
            // to _subText2 and 5 to _subText4.
            _subText1 = new Label();
            _subText1.Content = "";
            _subText1.FontSize = 18;
            _subText1.Foreground = Brushes.Black;
            _subText1.Margin = new Thickness(560, 420, 0, 440);
            this.grdPageSize.Children.Add(_subText1);

            _subText3 = new Label();
            _subText3.Content = "";
            _subText3.FontSize = 18;
            _subText3.Foreground = Brushes.Black;
            _subText3.Margin = new Thickness(560, 450, 0, 410);
            this.grdPageSize.Children.Add(_subText3);


            _subText2 = new Label();
            _subText2.Content = "";
            _subText2.FontSize = 18;
            _subText2.Foreground = Brushes.Black;
            _subText2.Margin = new Thickness(560, 830, 0, 30);
            this.grdPageSize.Children.Add(_subText2);

            _subText4 = new Label();
            _subText4.Content = "";
            _subText4.FontSize = 18;
            _subText4.Foreground = Brushes.Black;
            _subText4.Margin = new Thickness(560, 860, 0, 0);
            this.grdPageSize.Children.Add(_subText4);

        }

        /// <summary>
        /// E1 template: the three 303 x 378 columns of P1's lower row, indexed 0 to 2 and with
        /// handlers, on a 413-high page. The bottom margin of 35 leaves 413 - 35 = 378 for the
        /// slots and a 35-high caption row at y = 378.
        /// </summary>
        public void SetE1Content()
        {
            this.grdPageSize.Height = 413;
            this.grdPageSize.Width = 930;
            SealItemUC item1 = new SealItemUC("0400_0500", _sealPageType, _language);
            item1.Width = 303;
            item1.Height = 378;
            item1.Margin = new Thickness(0, 0, 620, 35);
            item1.index = 0;
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);

            SealItemUC item2 = new SealItemUC("0400_0500", _sealPageType, _language);
            item2.Width = 303;
            item2.Height = 378;
            item2.Margin = new Thickness(310, 0, 310, 35);
            item2.index = 1;
            item2.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item2);

            SealItemUC item3 = new SealItemUC("0400_0500", _sealPageType, _language);
            item3.Width = 303;
            item3.Height = 378;
            item3.Margin = new Thickness(620, 0, 0, 35);
            item3.index = 2;
            item3.SetPhotoEvent += item1_SetPhotoEvent; ;
            this.grdPageSize.Children.Add(item3);

            // The captions get no Content here; the E1 case of item1_SetPhotoEvent fills each one
            // when its slot's photo is set.
            _subText1 = new Label();
            _subText1.Foreground = Brushes.Black;
            _subText1.Margin = new Thickness(0, 378, 620, 0);
            _subText1.FontSize = 20;
            this.grdPageSize.Children.Add(_subText1);

            _subText2 = new Label();
            _subText2.Foreground = Brushes.Black;
            _subText2.Margin = new Thickness(310, 378, 310, 0);
            _subText2.FontSize = 20;
            this.grdPageSize.Children.Add(_subText2);


            _subText3 = new Label();
            _subText3.Foreground = Brushes.Black;
            _subText3.Margin = new Thickness(620, 378, 0, 0);
            _subText3.FontSize = 20;
            this.grdPageSize.Children.Add(_subText3);
        }

        /// <summary>
        /// B1 template: a fixed banner. The 930-wide grid of the given height holds one Image
        /// loaded from the relative path "TypePhoto/B1.jpg". With no slots or labels,
        /// SetSealPageInner finds nothing to fill, and B2 to B19 and B30 to B43 differ only in file
        /// and height.
        /// </summary>
        public void SetB1Content()
        {
            this.grdPageSize.Height = 85;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B1.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB2Content()
        {
            this.grdPageSize.Height = 85;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B2.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB3Content()
        {
            this.grdPageSize.Height = 85;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B3.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        /// <summary>
        /// Banner B4 uses a taller 144-pixel grid; the image fills it with a zero margin, like the
        /// other banners.
        /// </summary>
        public void SetB4Content()
        {
            this.grdPageSize.Height = 144;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B4.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB5Content()
        {
            this.grdPageSize.Height = 121;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B5.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB6Content()
        {
            this.grdPageSize.Height = 124;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B6.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB7Content()
        {
            this.grdPageSize.Height = 138;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B7.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB8Content()
        {
            this.grdPageSize.Height = 166;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B8.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB9Content()
        {
            this.grdPageSize.Height = 172;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B9.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB10Content()
        {
            this.grdPageSize.Height = 266;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B10.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB11Content()
        {
            // Banner B11 is one of the tallest banners at 459 pixels.
            this.grdPageSize.Height = 459;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B11.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB12Content()
        {
            this.grdPageSize.Height = 203;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B12.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB13Content()
        {
            this.grdPageSize.Height = 226;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B13.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB14Content()
        {
            this.grdPageSize.Height = 439;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B14.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB15Content()
        {
            this.grdPageSize.Height = 154;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B15.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB16Content()
        {
            this.grdPageSize.Height = 141;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B16.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB17Content()
        {
            this.grdPageSize.Height = 173;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B17.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB18Content()
        {
            this.grdPageSize.Height = 120;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B18.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB19Content()
        {
            this.grdPageSize.Height = 120;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B19.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }
        /// <summary>
        /// B20 template: a language-aware banner. For "SC" the path is "TypePhoto/B20.jpg"; for any
        /// other code it adds a subfolder, giving "TypePhoto/EN/B20.jpg" for "EN". B21 to B29
        /// follow the same pattern.
        /// </summary>
        public void SetB20Content()
        {
            this.grdPageSize.Height = 191;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            try
            {
                image1.Source = new BitmapImage(new Uri("TypePhoto/" + (_language == "SC" ? "" : _language + "/") + "B20.jpg", UriKind.Relative));
            }
            catch (Exception ex)
            {
                // If building the localized BitmapImage throws, the default path without a
                // language folder is used.
                image1.Source = new BitmapImage(new Uri("TypePhoto/B20.jpg", UriKind.Relative));
            }
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB21Content()
        {
            this.grdPageSize.Height = 148;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            try
            {
                // Same language-folder path as B20, with the file B21.jpg.
                image1.Source = new BitmapImage(new Uri("TypePhoto/" + (_language == "SC" ? "" : _language + "/") + "B21.jpg", UriKind.Relative));
            }
            catch (Exception ex)
            {
                image1.Source = new BitmapImage(new Uri("TypePhoto/B21.jpg", UriKind.Relative));
            }
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB22Content()
        {
            this.grdPageSize.Height = 124;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            try
            {
                // Same pattern with B22.jpg; the catch falls back to the shared image.
                image1.Source = new BitmapImage(new Uri("TypePhoto/" + (_language == "SC" ? "" : _language + "/") + "B22.jpg", UriKind.Relative));
            }
            catch (Exception ex)
            {
                image1.Source = new BitmapImage(new Uri("TypePhoto/B22.jpg", UriKind.Relative));
            }
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB23Content()
        {
            this.grdPageSize.Height = 190;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            try
            {
                image1.Source = new BitmapImage(new Uri("TypePhoto/" + (_language == "SC" ? "" : _language + "/") + "B23.jpg", UriKind.Relative));
            }
            catch (Exception ex)
            {
                image1.Source = new BitmapImage(new Uri("TypePhoto/B23.jpg", UriKind.Relative));
            }
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB24Content()
        {
            this.grdPageSize.Height = 190;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            try
            {
                image1.Source = new BitmapImage(new Uri("TypePhoto/" + (_language == "SC" ? "" : _language + "/") + "B24.jpg", UriKind.Relative));
            }
            catch (Exception ex)
            {
                image1.Source = new BitmapImage(new Uri("TypePhoto/B24.jpg", UriKind.Relative));
            }
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB25Content()
        {
            this.grdPageSize.Height = 190;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            try
            {
                image1.Source = new BitmapImage(new Uri("TypePhoto/" + (_language == "SC" ? "" : _language + "/") + "B25.jpg", UriKind.Relative));
            }
            catch (Exception ex)
            {
                image1.Source = new BitmapImage(new Uri("TypePhoto/B25.jpg", UriKind.Relative));
            }
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB26Content()
        {
            this.grdPageSize.Height = 190;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            try
            {
                image1.Source = new BitmapImage(new Uri("TypePhoto/" + (_language == "SC" ? "" : _language + "/") + "B26.jpg", UriKind.Relative));
            }
            catch (Exception ex)
            {
                image1.Source = new BitmapImage(new Uri("TypePhoto/B26.jpg", UriKind.Relative));
            }
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB27Content()
        {
            this.grdPageSize.Height = 190;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            try
            {
                image1.Source = new BitmapImage(new Uri("TypePhoto/" + (_language == "SC" ? "" : _language + "/") + "B27.jpg", UriKind.Relative));
            }
            catch (Exception ex)
            {
                image1.Source = new BitmapImage(new Uri("TypePhoto/B27.jpg", UriKind.Relative));
            }
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB28Content()
        {
            this.grdPageSize.Height = 190;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            try
            {
                image1.Source = new BitmapImage(new Uri("TypePhoto/" + (_language == "SC" ? "" : _language + "/") + "B28.jpg", UriKind.Relative));
            }
            catch (Exception ex)
            {
                image1.Source = new BitmapImage(new Uri("TypePhoto/B28.jpg", UriKind.Relative));
            }
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB29Content()
        {
            this.grdPageSize.Height = 190;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            try
            {
                image1.Source = new BitmapImage(new Uri("TypePhoto/" + (_language == "SC" ? "" : _language + "/") + "B29.jpg", UriKind.Relative));
            }
            catch (Exception ex)
            {
                image1.Source = new BitmapImage(new Uri("TypePhoto/B29.jpg", UriKind.Relative));
            }
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }
        public void SetB30Content()
        {
            this.grdPageSize.Height = 209;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B30.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB31Content()
        {
            this.grdPageSize.Height = 209;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B31.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }
        public void SetB32Content()
        {
            this.grdPageSize.Height = 209;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B32.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB33Content()
        {
            this.grdPageSize.Height = 209;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B33.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }
        public void SetB34Content()
        {
            this.grdPageSize.Height = 161;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B34.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB35Content()
        {
            this.grdPageSize.Height = 161;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B35.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }
        public void SetB36Content()
        {
            this.grdPageSize.Height = 161;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B36.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB37Content()
        {
            this.grdPageSize.Height = 161;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B37.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB38Content()
        {
            this.grdPageSize.Height = 161;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B38.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }
        public void SetB39Content()
        {
            this.grdPageSize.Height = 161;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B39.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB40Content()
        {
            this.grdPageSize.Height = 161;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B40.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }
        public void SetB41Content()
        {
            this.grdPageSize.Height = 161;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B41.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB42Content()
        {
            this.grdPageSize.Height = 161;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B42.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        public void SetB43Content()
        {
            this.grdPageSize.Height = 161;
            this.grdPageSize.Width = 930;

            System.Windows.Controls.Image image1 = new System.Windows.Controls.Image();
            image1.Source = new BitmapImage(new Uri("TypePhoto/B43.jpg", UriKind.Relative));
            image1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(image1);
        }

        /// <summary>
        /// M1 template, 480 x 780: a 476 square on top, since (2,2,2,302) leaves 780 - 304 = 476,
        /// and two 236 x 296 slots below (480 - 244 = 236, 780 - 484 = 296). No slot has an index
        /// or a handler.
        /// </summary>
        public void SetM1Content()
        {
            this.grdPageSize.Height = 780;
            this.grdPageSize.Width = 480;

            SealItemUC item1 = new SealItemUC("0500_0500", _sealPageType, _language);
            item1.Width = 476;
            item1.Height = 476;
            item1.Margin = new Thickness(2, 2, 2, 302);
            this.grdPageSize.Children.Add(item1);

            SealItemUC item2 = new SealItemUC("0400_0500", _sealPageType, _language);
            item2.Width = 236;
            item2.Height = 296;
            item2.Margin = new Thickness(2, 482, 242, 2);
            this.grdPageSize.Children.Add(item2);

            SealItemUC item3 = new SealItemUC("0400_0500", _sealPageType, _language);
            item3.Width = 236;
            item3.Height = 296;
            item3.Margin = new Thickness(242, 482, 2, 2);
            this.grdPageSize.Children.Add(item3);
        }

        /// <summary>
        /// M2 template: two 476 squares stacked on a 960-high page, since 960 - 484 = 476 for each.
        /// </summary>
        public void SetM2Content()
        {
            this.grdPageSize.Height = 960;
            this.grdPageSize.Width = 480;

            SealItemUC item1 = new SealItemUC("0500_0500", _sealPageType, _language);
            item1.Width = 476;
            item1.Height = 476;
            item1.Margin = new Thickness(2, 2, 2, 482);
            this.grdPageSize.Children.Add(item1);

            SealItemUC item2 = new SealItemUC("0500_0500", _sealPageType, _language);
            item2.Width = 476;
            item2.Height = 476;
            item2.Margin = new Thickness(2, 482, 2, 2);
            this.grdPageSize.Children.Add(item2);
        }

        /// <summary>
        /// M3 template: two 476 x 396 slots with indices 1 and 2, not 0 and 1, each followed by two
        /// 40-high caption rows. The first slot ends at 2 + 396 = 398, and its captions span 400 to
        /// 480. The second ends at 878, and its captions sit at 880 and 920.
        /// </summary>
        public void SetM3Content()
        {
            this.grdPageSize.Height = 960;
            this.grdPageSize.Width = 480;

            SealItemUC item0 = new SealItemUC("0500_0500", _sealPageType, _language);
            item0.Width = 476;
            item0.Height = 396;
            item0.index = 1;
            item0.Margin = new Thickness(2, 2, 2, 562);
            item0.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item0);

            SealItemUC item1 = new SealItemUC("0500_0500", _sealPageType, _language);
            item1.Width = 476;
            item1.Height = 396;
            item1.index = 2;
            item1.Margin = new Thickness(2, 482, 2, 82);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);

            _subText1 = new Label();
            _subText1.Foreground = Brushes.Black;
            _subText1.Margin = new Thickness(2, 400, 2, 520);
            // Padding is zeroed so the 30-point text starts at the row's edge rather than inset by
            // the Label's default padding.
            _subText1.Padding = new Thickness(0, 0, 0, 0);
            _subText1.FontSize = 30;
            this.grdPageSize.Children.Add(_subText1);

            _subText2 = new Label();
            _subText2.Foreground = Brushes.Black;
            _subText2.Margin = new Thickness(2, 440, 2, 480);
            _subText2.FontSize = 30;
            _subText2.Padding = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(_subText2);


            _subText3 = new Label();
            _subText3.Foreground = Brushes.Black;
            _subText3.Margin = new Thickness(2, 880, 2, 40);
            _subText3.FontSize = 30;
            _subText3.Padding = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(_subText3);

            _subText4 = new Label();
            _subText4.Foreground = Brushes.Black;
            _subText4.Margin = new Thickness(2, 920, 2, 0);
            _subText4.FontSize = 30;
            _subText4.Padding = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(_subText4);
        }
        /// <summary>
        /// M4 template: the top half of M3 on its own, with one 396-high slot at index 1 and its
        /// two caption rows at 400 and 440.
        /// </summary>
        public void SetM4Content()
        {
            this.grdPageSize.Height = 480;
            this.grdPageSize.Width = 480;

            SealItemUC item1 = new SealItemUC("0500_0500", _sealPageType, _language);
            item1.Width = 476;
            item1.Height = 396;
            item1.index = 1;
            item1.Margin = new Thickness(2, 2, 2, 82);
            item1.SetPhotoEvent += item1_SetPhotoEvent;
            this.grdPageSize.Children.Add(item1);

            _subText1 = new Label();
            _subText1.Foreground = Brushes.Black;
            _subText1.Margin = new Thickness(2, 400, 2, 40);
            _subText1.Padding = new Thickness(0, 0, 0, 0);
            _subText1.FontSize = 30;
            this.grdPageSize.Children.Add(_subText1);

            _subText2 = new Label();
            _subText2.Foreground = Brushes.Black;
            _subText2.Margin = new Thickness(2, 440, 2, 0);
            _subText2.FontSize = 30;
            _subText2.Padding = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(_subText2);
        }
        /// <summary>
        /// M5 template: a top 476 square without a handler over a 396-high slot at index 2. The
        /// slot at index 2 drives _subText1 and _subText2 at 880 and 920.
        /// </summary>
        public void SetM5Content()
        {
            this.grdPageSize.Height = 960;
            this.grdPageSize.Width = 480;

            SealItemUC item1 = new SealItemUC("0500_0500", _sealPageType, _language);
            item1.Width = 476;
            item1.Height = 476;
            item1.Margin = new Thickness(2, 2, 2, 482);
            this.grdPageSize.Children.Add(item1);

            SealItemUC item2 = new SealItemUC("0500_0500", _sealPageType, _language);
            item2.Width = 476;
            item2.Height = 396;
            item2.index = 2;
            item2.Margin = new Thickness(2, 482, 2, 82);
            item2.SetPhotoEvent += item1_SetPhotoEvent; ;
            this.grdPageSize.Children.Add(item2);

            _subText1 = new Label();
            _subText1.Foreground = Brushes.Black;
            _subText1.Margin = new Thickness(2, 880, 2, 40);
            _subText1.FontSize = 30;
            _subText1.Padding = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(_subText1);

            _subText2 = new Label();
            _subText2.Foreground = Brushes.Black;
            _subText2.Margin = new Thickness(2, 920, 2, 0);
            _subText2.FontSize = 30;
            _subText2.Padding = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(_subText2);
        }
        /// <summary>
        /// M6 template: M1's two lower 236 x 296 slots side by side on a 300-high page, with no
        /// handlers.
        /// </summary>
        public void SetM6Content()
        {
            this.grdPageSize.Height = 300;
            this.grdPageSize.Width = 480;

            SealItemUC item2 = new SealItemUC("0400_0500", _sealPageType, _language);
            item2.Width = 236;
            item2.Height = 296;
            item2.Margin = new Thickness(2, 2, 242, 2);
            this.grdPageSize.Children.Add(item2);

            SealItemUC item3 = new SealItemUC("0400_0500", _sealPageType, _language);
            item3.Width = 236;
            item3.Height = 296;
            item3.Margin = new Thickness(242, 2, 2, 2);
            this.grdPageSize.Children.Add(item3);
        }
        /// <summary>
        /// M7 template: a single 476 square with a 2-pixel border on a 480 page.
        /// </summary>
        public void SetM7Content()
        {
            this.grdPageSize.Height = 480;
            this.grdPageSize.Width = 480;

            SealItemUC item1 = new SealItemUC("0500_0500", _sealPageType, _language);
            item1.Width = 476;
            item1.Height = 476;
            item1.Margin = new Thickness(2, 2, 2, 2);
            this.grdPageSize.Children.Add(item1);
        }

        /// <summary>
        /// G1 template: 550 + 410 = 960 wide columns on a 640-high page, indices 1 and 2, no
        /// handlers.
        /// </summary>
        public void SetG1Content() {
            this.grdPageSize.Height = 640;
            this.grdPageSize.Width = 960;

            SealItemUC item2 = new SealItemUC("0550_0640", _sealPageType, _language);
            item2.Width = 550;
            item2.Height = 640;
            item2.index = 1;
            item2.Margin = new Thickness(0, 0, 410, 0);
            this.grdPageSize.Children.Add(item2);

            SealItemUC item3 = new SealItemUC("0410_0640", _sealPageType, _language);
            item3.Width = 410;
            item3.Height = 640;
            item3.index = 2;
            item3.Margin = new Thickness(550, 0, 0, 0);
            this.grdPageSize.Children.Add(item3);
        }

        /// <summary>
        /// G2 template: one 960 x 640 slot at index 1.
        /// </summary>
        public void SetG2Content() {
            this.grdPageSize.Height = 640;
            this.grdPageSize.Width = 960;

            SealItemUC item2 = new SealItemUC("0960_0640", _sealPageType, _language);
            item2.Width = 960;
            item2.Height = 640;
            item2.index = 1;
            item2.Margin = new Thickness(0, 0,0, 0);
            this.grdPageSize.Children.Add(item2);
        }

        /// <summary>
        /// G3 template: one 1280 square at index 1. BindTemplate also uses it for G4 and G5.
        /// </summary>
        public void SetG3Content()
        {
            this.grdPageSize.Height = 1280;
            this.grdPageSize.Width = 1280;

            SealItemUC item1 = new SealItemUC("1280_1280", _sealPageType, _language);
            item1.Width = 1280;
            item1.Height = 1280;
            item1.index = 1;
            item1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(item1);
        }
        /// <summary>
        /// G6 template: the same 1280 square layout as G3. BindTemplate also uses it for G7.
        /// </summary>
        public void SetG6Content()
        {
            this.grdPageSize.Height = 1280;
            this.grdPageSize.Width = 1280;

            SealItemUC item1 = new SealItemUC("1280_1280", _sealPageType, _language);
            item1.Width = 1280;
            item1.Height = 1280;
            item1.index = 1;
            item1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(item1);
        }
        /// <summary>
        /// J7 template: one 1080 x 1440 slot at index 1. Width is set before Height here, which has
        /// no effect on layout.
        /// </summary>
        public void SetJ7Content() {
            this.grdPageSize.Width = 1080;
            this.grdPageSize.Height = 1440;
            SealItemUC item1 = new SealItemUC("1080_1440", _sealPageType, _language);
            item1.Width = 1080;
            item1.Height = 1440;
            item1.index = 1;
            item1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(item1);
        }

        /// <summary>
        /// J1 template: one 960 x 640 slot at index 1, shared by the codes J1 to J5.
        /// </summary>
        public void SetJ1Content() {
            this.grdPageSize.Width = 960;
            this.grdPageSize.Height = 640;
            SealItemUC item1 = new SealItemUC("0960_0640", _sealPageType, _language);
            item1.Width = 960;
            item1.Height = 640;
            item1.index = 1;
            item1.Margin = new Thickness(0, 0, 0, 0);
            this.grdPageSize.Children.Add(item1);
        }

        /// <summary>
        /// J6 template: two 480 x 640 halves with indices 1 and 2.
        /// </summary>
        public void SetJ6Content() {
            this.grdPageSize.Width = 960;
            this.grdPageSize.Height = 640;
            SealItemUC item1 = new SealItemUC("0480_0640", _sealPageType, _language);
            item1.Width = 480;
            item1.Height = 640;
            item1.index = 1;
            item1.Margin = new Thickness(0, 0, 480, 0);
            this.grdPageSize.Children.Add(item1);

            SealItemUC item2 = new SealItemUC("0480_0640", _sealPageType, _language);
            item2.Width = 480;
            item2.Height = 640;
            item2.index = 2;
            item2.Margin = new Thickness(480, 0, 0, 0);
            this.grdPageSize.Children.Add(item2);
        }
        /// <summary>
        /// Handles SetPhotoEvent from any slot that subscribed. It first picks a caption font, then
        /// turns the photo URL into a code, and then, by page type and the slot's index, writes a
        /// colour or file name into the labels that belong to that slot. Types with no case here do
        /// nothing.
        /// </summary>
        private void item1_SetPhotoEvent(object sender, string photoUrl, int index)
        {
            // The font search tries a traditional-Chinese family first, only when the language is
            // "TC", and then two fallbacks. Each search matches the lowercased family name by
            // substring and stops at the first hit. If none is installed, TargetFont stays empty.
            bool isHaveFont = false;
            string TargetFont = string.Empty;
            // InstalledFontCollection comes from System.Drawing and lists installed families
            // through GDI+. A new one is created on every photo event.
            InstalledFontCollection installFonts = new InstalledFontCollection();
            if (_language == "TC") {
                foreach (System.Drawing.FontFamily font in installFonts.Families)
                {
                    if (font.Name.ToLower().Contains("思源黑體 tw medium"))
                    {
                        isHaveFont = true;
                        TargetFont = font.Name;
                        break;
                    }
                }
            }
            if (!isHaveFont)
            {
                foreach (System.Drawing.FontFamily font in installFonts.Families)
                {
                    if (font.Name.ToLower().Contains("方正兰亭细黑简体"))
                    {
                        isHaveFont = true;
                        TargetFont = font.Name;
                        break;
                    }
                }
            }

            if (!isHaveFont)
            {
                foreach (System.Drawing.FontFamily font in installFonts.Families)
                {
                    if (font.Name.ToLower().Contains("fzlantinghei-m"))
                    {
                        isHaveFont = true;
                        TargetFont = font.Name;
                        break;
                    }
                }
            }
            // See GetPhotoType: the code is a short token from the file name or, for PAK photos, a
            // 15-character code from the folder before it.
            string photoType = GetPhotoType(photoUrl);
            string colorID = "";
            string colorName = "";
            string line1 = "";
            switch (_sealPageType)
            {
                case "P1":
                    break;
                // C1 shows the colour code and name. GetColorName returns two empty strings for
                // non-PAK codes, so such a photo clears both captions.
                case "C1":
                    GetColorName(photoType,out colorID,out colorName);
                    if (_primaryLabel != null) 
                    {
                        _primaryLabel.FontFamily = new FontFamily(TargetFont);
                        _primaryLabel.Content = colorID;
                    } 
                    if (_secondaryLabel != null)
                    {
                        _secondaryLabel.FontFamily = new FontFamily(TargetFont);
                        _secondaryLabel.Content = colorName;  
                    }
                    break; 
                case "C2":
                    // Only the background slot, index 0, changes the colour captions; the insets
                    // change their own file-name rows below.
                    if (index == 0)
                    {
                        GetColorName(photoType, out colorID, out colorName);
                        if (_primaryLabel != null)
                        {
                            _primaryLabel.FontFamily = new FontFamily(TargetFont);
                            _primaryLabel.VerticalContentAlignment = VerticalAlignment.Center;
                            _primaryLabel.Content = colorID;
                        }
                        if (_secondaryLabel != null)
                        {
                            _secondaryLabel.FontFamily = new FontFamily(TargetFont);
                            _secondaryLabel.Content = colorName;
                        }
                    }
                    string fileName = GetFileName(photoType);
                    if (index == 1)
                    {
                        _subText1.FontFamily = new FontFamily(TargetFont);
                        _subText3.FontFamily = new FontFamily(TargetFont);
                        // Names shorter than 18 characters fit on one row. A 25-character name is
                        // split into 17 characters on _subText1 and the remaining 8 on _subText3.
                        if (fileName.Length < 18)
                        {
                            _subText1.Content = fileName;
                            _subText3.Content = "";
                        }
                        else
                        {
                            _subText1.Content = fileName.Substring(0, 17);
                            _subText3.Content = fileName.Substring(17,fileName.Length - 17);
                        }
                        
                    }
                    // Index 2 is the lower inset, so its name goes to _subText2 and _subText4
                    // under that inset, with the same 17-character split.
                    if (index == 2)
                    {
                        _subText2.FontFamily = new FontFamily(TargetFont);
                        _subText4.FontFamily = new FontFamily(TargetFont);
                        if (fileName.Length < 18)
                        {
                            _subText2.Content = fileName;
                            _subText4.Content = "";
                        }
                        else
                        {
                            _subText2.Content = fileName.Substring(0, 17);
                            _subText4.Content = fileName.Substring(17, fileName.Length - 17);
                        }
                    }
                    break;
                case "D1":
                    break;

                case "D2" :
                    // PAK codes become "id name" from GetColorName. Other codes use the localized
                    // file name, since GetFileName returns an empty string for PAK codes.
                    if (photoType.Substring(0, 3).ToUpper() == "PAK") //Photo Code
                    {
                        GetColorName(photoType, out colorID, out colorName);
                        line1 = colorID + " " + colorName;
                    }
                    else
                    {
                        line1 = GetFileName(photoType);
                    }
                    if (index == 0)
                    {
                       
                        _subText1.FontFamily = new FontFamily(TargetFont);
                        _subText5.FontFamily = new FontFamily(TargetFont);
                        // Captions under 20 characters take one row. A 24-character caption puts
                        // characters 0 to 18 on the first row and the remaining 5 on the second.
                        if (line1.Length < 20)
                        {
                            _subText1.Content = line1;
                            _subText5.Content = "";
                        }
                        else
                        {
                            _subText1.Content = line1.Substring(0, 19);
                            _subText5.Content = line1.Substring(19,line1.Length - 19);
                        }
                    }
                    if (index == 1)
                    {
                        _subText2.FontFamily = new FontFamily(TargetFont);
                        _subText6.FontFamily = new FontFamily(TargetFont);
                        if (line1.Length < 20)
                        {
                            _subText2.Content = line1;
                            _subText6.Content = "";
                        }
                        else
                        {
                            _subText2.Content = line1.Substring(0, 19);
                            _subText6.Content = line1.Substring(19, line1.Length - 19);
                        }
                    }
                    if (index == 2)
                    {
                        _subText3.FontFamily = new FontFamily(TargetFont);
                        _subText7.FontFamily = new FontFamily(TargetFont);
                        if (line1.Length < 20)
                        {
                            _subText3.Content = line1;
                            _subText7.Content = "";
                        }
                        else
                        {
                            _subText3.Content = line1.Substring(0, 19);
                            _subText7.Content = line1.Substring(19, line1.Length - 19);
                        }
                    }
                    // Index 3 is the bottom-right slot, so it writes _subText4 and _subText8, the
                    // two rows created under that slot.
                    if (index == 3)
                    {
                        _subText8.FontFamily = new FontFamily(TargetFont);
                        _subText4.FontFamily = new FontFamily(TargetFont);
                        if (line1.Length < 20)
                        {
                            _subText4.Content = line1;
                            _subText8.Content = "";
                        }
                        else
                        {
                            _subText4.Content = line1.Substring(0, 19);
                            _subText8.Content = line1.Substring(19, line1.Length - 19);
                        }
                    }
                    break;
                case "D3":
                    // In D3 a PAK photo's caption is its colour code and colour name, as in D2.
                    if (photoType.Substring(0, 3).ToUpper() == "PAK") //Photo Code
                    {
                        GetColorName(photoType, out colorID, out colorName);
                        line1 = colorID + " " + colorName;
                    }
                    else
                    {
                        line1 = GetFileName(photoType);
                    }
                    // Only index 1, the small inset, has captions in D3. If the trimmed caption is
                    // 20 characters, the first 15 go on _subText1 and the last 5 of the trimmed
                    // text on _subText2.
                    if (index == 1)
                    {
                        
                        _subText1.FontFamily = new FontFamily(TargetFont);
                        _subText2.FontFamily = new FontFamily(TargetFont);
                        if (line1.Trim().Length > 15)
                        {
                            _subText1.Content = line1.Substring(0,15);
                            _subText2.Content = line1.Trim().Substring(15,line1.Trim().Length - 15);
                        }
                        else 
                        {
                            _subText1.Content = line1;
                            _subText2.Content = "";
                        }
                        
                    }
                    break;
                case "D4":
                    if (photoType.Substring(0, 3).ToUpper() == "PAK") //Photo Code
                    {
                        GetColorName(photoType, out colorID, out colorName);
                        line1 = colorID + " " + colorName;
                    }
                    else
                    {
                        line1 = GetFileName(photoType);
                    }
                    // Index 0 writes the left pair _subText1 and _subText3, and index 1 the right
                    // pair, with the same 19-character split as D2.
                    if (index == 0)
                    {
                        _subText1.FontFamily = new FontFamily(TargetFont);
                        _subText3.FontFamily = new FontFamily(TargetFont);
                        if (line1.Length < 20)
                        {
                            _subText1.Content = line1;
                            _subText3.Content = "";
                        }
                        else
                        {
                            _subText1.Content = line1.Substring(0, 19);
                            _subText3.Content = line1.Substring(19, line1.Length - 19);
                        }
                    }
                    if (index == 1)
                    {
                        _subText2.FontFamily = new FontFamily(TargetFont);
                        _subText4.FontFamily = new FontFamily(TargetFont);
                        if (line1.Length < 20)
                        {
                            _subText2.Content = line1;
                            _subText4.Content = "";
                        }
                        else
                        {
                            _subText2.Content = line1.Substring(0, 19);
                            _subText4.Content = line1.Substring(19, line1.Length - 19);
                        }
                    }
                    break;
                case "D6":
                    // A non-PAK code whose file name comes back empty falls back to GetColorName.
                    // For non-PAK codes that call returns two empty strings, so the caption
                    // becomes a single space.
                    if (photoType.Substring(0, 3).ToUpper() == "PAK") //Photo Code
                    {
                        GetColorName(photoType, out colorID, out colorName);
                        line1 = colorID + " " + colorName;
                    }
                    else
                    {
                        line1 = GetFileName(photoType);
                        if (line1 == "")
                        {
                            GetColorName(photoType, out colorID, out colorName);
                            line1 = colorID + " " + colorName;
                        }
                    }
                    if (index == 0)
                    {
                        _subText1.FontFamily = new FontFamily(TargetFont);
                        _subText1.Content = line1;
                    }
                    break;
                // Same rule as D6; the caption label is the one reassigned last to _subText1 in
                // SetD56Content.
                case "D56":
                    if (photoType.Substring(0, 3).ToUpper() == "PAK") //Photo Code
                    {
                        GetColorName(photoType, out colorID, out colorName);
                        line1 = colorID + " " + colorName;
                    }
                    else
                    {
                        line1 = GetFileName(photoType);
                        if (line1 == "")
                        {
                            GetColorName(photoType, out colorID, out colorName);
                            line1 = colorID + " " + colorName;
                        }
                    }
                    if (index == 0)
                    {
                        _subText1.FontFamily = new FontFamily(TargetFont);
                        _subText1.Content = line1;
                    }
                    break;
                // Same rule as D6, writing the centred caption that SetD54Content lays over the
                // photo.
                case "D54":
                    if (photoType.Substring(0, 3).ToUpper() == "PAK") //Photo Code
                    {
                        GetColorName(photoType, out colorID, out colorName);
                        line1 = colorID + " " + colorName;
                    }
                    else
                    {
                        line1 = GetFileName(photoType);
                        if (line1 == "")
                        {
                            GetColorName(photoType, out colorID, out colorName);
                            line1 = colorID + " " + colorName;
                        }
                    }
                    if (index == 0)
                    {
                        _subText1.FontFamily = new FontFamily(TargetFont);
                        _subText1.Content = line1;
                    }
                    break;
                // M3 uses file names only. Index 1 fills the rows under the top slot, and index 2
                // the rows under the bottom slot, using the 15-character split also used by D3.
                case "M3":
                    line1 = GetFileName(photoType);
                    if (index == 1)
                    {

                        _subText1.FontFamily = new FontFamily(TargetFont);
                        _subText2.FontFamily = new FontFamily(TargetFont);
                        if (line1.Trim().Length > 15)
                        {
                            _subText1.Content = line1.Substring(0, 15);
                            _subText2.Content = line1.Trim().Substring(15, line1.Trim().Length - 15);
                        }
                        else
                        {
                            _subText1.Content = line1;
                            _subText2.Content = "";
                        }

                    }
                    if (index == 2)
                    {

                        _subText3.FontFamily = new FontFamily(TargetFont);
                        _subText4.FontFamily = new FontFamily(TargetFont);
                        if (line1.Trim().Length > 15)
                        {
                            _subText3.Content = line1.Substring(0, 15);
                            _subText4.Content = line1.Trim().Substring(15, line1.Trim().Length - 15);
                        }
                        else
                        {
                            _subText3.Content = line1;
                            _subText4.Content = "";
                        }

                    }
                    break;
                // M4 has only the index-1 slot, so only _subText1 and _subText2 can change.
                case "M4":
                    line1 = GetFileName(photoType);
                    if (index == 1)
                    {

                        _subText1.FontFamily = new FontFamily(TargetFont);
                        _subText2.FontFamily = new FontFamily(TargetFont);
                        if (line1.Trim().Length > 15)
                        {
                            _subText1.Content = line1.Substring(0, 15);
                            _subText2.Content = line1.Trim().Substring(15, line1.Trim().Length - 15);
                        }
                        else
                        {
                            _subText1.Content = line1;
                            _subText2.Content = "";
                        }

                    }
                    break;
                // In M5 only the lower slot, index 2, subscribes, and its captions are _subText1
                // and _subText2 at the bottom of the page.
                case "M5":
                    line1 = GetFileName(photoType);
                    if (index == 2)
                    {
                        _subText1.FontFamily = new FontFamily(TargetFont);
                        _subText2.FontFamily = new FontFamily(TargetFont);
                        if (line1.Trim().Length > 15)
                        {
                            _subText1.Content = line1.Substring(0, 15);
                            _subText2.Content = line1.Trim().Substring(15, line1.Trim().Length - 15);
                        }
                        else
                        {
                            _subText1.Content = line1;
                            _subText2.Content = "";
                        }
                        
                    }
                    break;
                // SetE1Content numbers its slots 0, 1 and 2, and each slot writes the caption
                // under itself.
                case "E1":
                    // E1 does not split captions; each slot's full caption goes on its single row.
                    if (photoType.Substring(0, 3).ToUpper() == "PAK") //Photo Code
                    {
                        GetColorName(photoType, out colorID, out colorName);
                        line1 = colorID + " " + colorName;
                    }
                    else
                    {
                        line1 = GetFileName(photoType);
                    }

                    if (index == 0)
                    {
                        _subText1.FontFamily = new FontFamily(TargetFont);
                        _subText1.Content = line1;
                    }
                    if (index == 1)
                    {
                        _subText2.FontFamily = new FontFamily(TargetFont);
                        _subText2.Content = line1;
                    }
                    if (index == 2)
                    {
                        _subText3.FontFamily = new FontFamily(TargetFont);
                        _subText3.Content = line1;
                    }
                    break;
                // Every other type, including D8, D15, the L templates and most D templates,
                // writes no caption although its slots subscribe.
                default:
                    break;
            }
        }


        /// <summary>
        /// Raises RemoveEvent with this control as sender.
        /// </summary>
        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            this.OnRemoveEvent(new EventArgs());
        }

        /// <summary>
        /// Raises MoveUpEvent with this control as sender.
        /// </summary>
        private void btnUpForward_Click(object sender, RoutedEventArgs e)
        {
            this.OnMoveUpEvent(new EventArgs());
        }

        /// <summary>
        /// Raises MoveDownEvent with this control as sender.
        /// </summary>
        private void btnDownBackward_Click(object sender, RoutedEventArgs e)
        {
            this.OnMoveDownEvent(new EventArgs());
        }

        /// <summary>
        /// The null test means nothing happens when no handler is attached. The method is virtual
        /// so a subclass can intercept or add to the raise.
        /// </summary>
        protected virtual void OnRemoveEvent(EventArgs e)
        {

            if (RemoveEvent != null)
            {
                RemoveEvent(this, e);
            }
        }

        /// <summary>
        /// Same pattern as OnRemoveEvent for MoveUpEvent.
        /// </summary>
        protected virtual void OnMoveUpEvent(EventArgs e)
        {

            if (MoveUpEvent != null)
            {
                MoveUpEvent(this, e);
            }
        }

        /// <summary>
        /// Same pattern as OnRemoveEvent for MoveDownEvent.
        /// </summary>
        protected virtual void OnMoveDownEvent(EventArgs e)
        {

            if (MoveDownEvent != null)
            {
                MoveDownEvent(this, e);
            }
        }
        /// <summary>
        /// Builds the template when the control loads, then restores saved content if the data
        /// holds any detail. Any exception from the restore, including a null _xml or Detail, is
        /// caught and dropped, which leaves the bare template on screen.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            BindTemplate();
            try
            {
                if (_xml.Detail.Count() != 0)
                {
                    this.SetSealPageInner();
                }
            }
            catch(Exception)
            { 

            }
        }
        /// <summary>
        /// Maps the page-type code to its builder. Several codes share one: G4 and G5 use G3, G7
        /// uses G6, and J2 to J5 use J1. An unknown code matches no case and adds nothing. Builders
        /// append to grdPageSize without clearing it, so btnSet_Click clears the grid before
        /// calling this.
        /// </summary>
        public void BindTemplate()
        {
            switch (_sealPageType)
            {
                case "P1":
                    this.SetP1content();
                    break;
                case "C1":
                    SetC1Content();
                    break;
                case "D1":
                    SetD1Content();
                    break;
                case "D2":
                    SetD2Content();
                    break;
                case "D3":
                    SetD3Content();
                    break;
                case "D4":
                    SetD4Content();
                    break;
                case "D5":
                    SetD5Content();
                    break;
                case "D6":
                    SetD6Content();
                    break;
                case "D7":
                    SetD7Content();
                    break;
                case "D8":
                    SetD8Content();
                    break;
                case "D9":
                    SetD9Content();
                    break;
                case "D10":
                    SetD10Content();
                    break;
                case "D11":
                    SetD11Content();
                    break;
                case "D12":
                    SetD12Content();
                    break;
                case "D13":
                    SetD13Content();
                    break;
                case "D14":
                    SetD14Content();
                    break;
                case "D15":
                    SetD15Content();
                    break;
                case "D16":
                    SetD16Content();
                    break;
                case "D17":
                    SetD17Content();
                    break;
                // "D17-2" is the only hyphenated code; it maps to SetD17_2Content.
                case "D17-2":
                    SetD17_2Content();
                    break;
                case "D18":
                    SetD18Content();
                    break;
                case "D19":
                    SetD19Content();
                    break;
                case "D20":
                    SetD20Content();
                    break;
                case "D21":
                    SetD21Content();
                    break;
                case "D22":
                    SetD22Content();
                    break;
                case "D23":
                    SetD23Content();
                    break;
                case "D24":
                    SetD24Content();
                    break;
                case "D25":
                    SetD25Content();
                    break;
                case "D26":
                    SetD26Content();
                    break;
                case "D27":
                    SetD27Content();
                    break;
                case "D28":
                    SetD28Content();
                    break;
                case "D29":
                    SetD29Content();
                    break;
                case "D30":
                    SetD30Content();
                    break;
                case "D31":
                    SetD31Content();
                    break;
                case "D32":
                    SetD32Content();
                    break;
                case "D33":
                    SetD33Content();
                    break;
                case "D33A":
                    SetD33AContent();
                    break;
                case "D34":
                    SetD34Content();
                    break;
                case "D34A":
                    SetD34AContent();
                    break;
                case "D34B":
                    SetD34BContent();
                    break;
                case "D35":
                    SetD35Content();
                    break;
                case "D35A":
                    SetD35AContent();
                    break;
                case "D36":
                    SetD36Content();
                    break;
                case "D36B":
                    SetD36BContent();
                    break;
                case "D37":
                    SetD37Content();
                    break;
                case "D38":
                    SetD38Content();
                    break;
                case "D40":
                    SetD40Content();
                    break;
                case "D40A":
                    SetD40AContent();
                    break;
                case "D41":
                    SetD41Content();
                    break;
                case "D41A":
                    SetD41AContent();
                    break;
                case "D42":
                    SetD42Content();
                    break;
                case "D43":
                    SetD43Content();
                    break;
                case "D43A":
                    SetD43AContent();
                    break;
                case "D44":
                    SetD44Content();
                    break;
                case "D44A":
                    SetD44AContent();
                    break;
                case "D44B":
                    SetD44BContent();
                    break;
                case "D45":
                    SetD45Content();
                    break;
                case "D46":
                    SetD46Content();
                    break;
                case "D47":
                    SetD47Content();
                    break;
                case "D48":
                    SetD48Content();
                    break;
                case "D49":
                    SetD49Content();
                    break;
                case "D50":
                    SetD50Content();
                    break;
                case "D51":
                    SetD51Content();
                    break;
                case "D52":
                    SetD52Content();
                    break;
                case "D53":
                    SetD53Content();
                    break;
                case "D54":
                    SetD54Content();
                    break;
                case "D55":
                    SetD55Content();
                    break;
                case "D56":
                    SetD56Content();
                    break;
                case "L1":
                    SetL1Content();
                    break;
                case "L2":
                    SetL2Content();
                    break;
                case "L3":
                    SetL3Content();
                    break;
                case "L4":
                    SetL4Content();
                    break;
                case "L5":
                    SetL5Content();
                    break;
                case "L6":
                    SetL6Content();
                    break;
                case "L7":
                    SetL7Content();
                    break;
                case "L8":
                    SetL8Content();
                    break;
                case "L9":
                    SetL9Content();
                    break;
                case "L10":
                    SetL10Content();
                    break;
                case "L11":
                    SetL11Content();
                    break;
                case "L12":
                    SetL12Content();
                    break;
                case "L13":
                    SetL13Content();
                    break;
                case "L14":
                    SetL14Content();
                    break;
                case "L19":
                    SetL19Content();
                    break;
                case "L20":
                    SetL20Content();
                    break;
                case "L15":
                    SetL15Content();
                    break;
                case "L16":
                    SetL16Content();
                    break;
                case "L17":
                    SetL17Content();
                    break;
                case "L18":
                    SetL18Content();
                    break;
                case "L21":
                    SetL21Content();
                    break;
                case "L22":
                    SetL22Content();
                    break;
                case "C2":
                    SetC2Content();
                    break;
                case "E1":
                    SetE1Content();
                    break;
                case "B1":
                    SetB1Content();
                    break;
                case "B2":
                    SetB2Content();
                    break;
                case "B3":
                    SetB3Content();
                    break;
                case "B4":
                    SetB4Content();
                    break;
                case "B5":
                    SetB5Content();
                    break;
                case "B6":
                    SetB6Content();
                    break;
                case "B7":
                    SetB7Content();
                    break;
                case "B8":
                    SetB8Content();
                    break;
                case "B9":
                    SetB9Content();
                    break;
                case "B10":
                    SetB10Content();
                    break;
                case "B11":
                    SetB11Content();
                    break;
                case "B12":
                    SetB12Content();
                    break;
                case "B13":
                    SetB13Content();
                    break;
                case "B14":
                    SetB14Content();
                    break;
                case "B15":
                    SetB15Content();
                    break;
                case "B16":
                    SetB16Content();
                    break;
                case "B17":
                    SetB17Content();
                    break;
                case "B18":
                    SetB18Content();
                    break;
                case "B19":
                    SetB19Content();
                    break;
                case "B20":
                    SetB20Content();
                    break;
                case "B21":
                    SetB21Content();
                    break;
                case "B22":
                    SetB22Content();
                    break;
                case "B23":
                    SetB23Content();
                    break;
                case "B24":
                    SetB24Content();
                    break;
                case "B25":
                    SetB25Content();
                    break;
                case "B26":
                    SetB26Content();
                    break;
                case "B27":
                    SetB27Content();
                    break;
                case "B28":
                    SetB28Content();
                    break;
                case "B29":
                    SetB29Content();
                    break;
                case "B30":
                    SetB30Content();
                    break;
                case "B31":
                    SetB31Content();
                    break;
                case "B32":
                    SetB32Content();
                    break;
                case "B33":
                    SetB33Content();
                    break;
                case "B34":
                    SetB34Content();
                    break;
                case "B35":
                    SetB35Content();
                    break;
                case "B36":
                    SetB36Content();
                    break;
                case "B37":
                    SetB37Content();
                    break;
                case "B38":
                    SetB38Content();
                    break;
                case "B39":
                    SetB39Content();
                    break;
                case "B40":
                    SetB40Content();
                    break;
                case "B41":
                    SetB41Content();
                    break;
                case "B42":
                    SetB42Content();
                    break;
                case "B43":
                    SetB43Content();
                    break;
                case "M1":
                    SetM1Content();
                    break;
                case "M2":
                    SetM2Content();
                    break;
                case "M3":
                    SetM3Content();
                    break;
                case "M4":
                    SetM4Content();
                    break;
                case "M5":
                    SetM5Content();
                    break;
                case "M6":
                    SetM6Content();
                    break;
                case "M7":
                    SetM7Content();
                    break;
                case "G1":
                    SetG1Content();
                    break;
                case "G2":
                    SetG2Content();
                    break;
                case "G3":
                    SetG3Content();
                    break;
                case "G4":
                    SetG3Content();
                    break;
                case "G5":
                    SetG3Content();
                    break;
                case "G6":
                    SetG6Content();
                    break;
                case "G7":
                    SetG6Content();
                    break;
                case "J7":
                    SetJ7Content();
                    break;
                case "J1":
                    SetJ1Content(); break;
                case "J2":
                    SetJ1Content(); break;
                case "J3":
                    SetJ1Content(); break;
                case "J4":
                    SetJ1Content(); break;
                case "J5":
                    SetJ1Content(); break;
                case "J6":
                    SetJ6Content();
                    break;
                case "D39":
                    SetD39Content();
                    break;

            }
        }

        /// <summary>
        /// Copies saved data into the template that BindTemplate built. The page height is
        /// overridden if one was saved. Each SealItemUC receives the details whose Detailsortid
        /// equals its index, and each Label receives the next SealLabel entry in child order, with
        /// names optionally replaced by localized ones.
        /// </summary>
        public void SetSealPageInner()
        {
            SealPhotoXml xml = _xml;
            // A saved height of 0 means keep the template's own height.
            if (xml.Height != 0)
            {
                this.grdPageSize.Height = xml.Height;
            }

            // Count is captured once, and the loop walks children by position; nothing is added or
            // removed inside the loop, so the positions stay valid.
            int cols = this.grdPageSize.Children.Count;
            int j = 0;
            for (int i = 0; i < cols; i++)
            {
                // StackPanel children are neither slots nor labels and are skipped.
                if (grdPageSize.Children[i].GetType() == typeof(StackPanel))
                {

                }
                else
                {
                    // For a non-slot child the as-cast yields null and reading index throws; the
                    // catch leaves itemIndex at 0, and the value is only used in the SealItemUC
                    // branch below.
                    var itemIndex = 0;
                    try
                    {
                        itemIndex = (grdPageSize.Children[i] as SealItemUC).index;
                    }
                    catch (Exception ex)
                    {
                    }
                    if (grdPageSize.Children[i].GetType() == typeof(SealItemUC))
                    {
                        // Every matching detail is applied in turn, so with duplicate Detailsortid
                        // values the last one's fields win. Details whose number matches no slot
                        // are ignored.
                        foreach (SealDetailXml detail in xml.Detail)
                        {
                            if (detail.Detailsortid == itemIndex)
                            {
                                // A null ColorID or SourcePath leaves the slot's current value.
                                if (detail.ColorID != null)
                                    (grdPageSize.Children[i] as SealItemUC).ColorID = detail.ColorID;
                                if (detail.SourcePath != null)
                                    (grdPageSize.Children[i] as SealItemUC).SourcePath = detail.SourcePath;
                                // With NeedChange 1 and a source path, the image URL is
                                // regenerated from the path through GetImageSource. A failure
                                // shows a message box and leaves url empty, so the slot keeps its
                                // current image.
                                if (xml.NeedChange == 1 && !string.IsNullOrEmpty(detail.SourcePath))
                                {
                                    string url = string.Empty;
                                    try
                                    {
                                        url = (grdPageSize.Children[i] as SealItemUC).GetImageSource(detail.SourcePath);
                                    }
                                    catch (Exception ex) {
                                        System.Windows.MessageBox.Show("Gen Image Error: " + ex.Message);
                                    }
                                    if (!string.IsNullOrEmpty(url))
                                    {
                                        try
                                        {
                                            (grdPageSize.Children[i] as SealItemUC).ImageUrl = url;
                                            // The URL must be absolute. If creating the Uri or
                                            // BitmapImage throws, the exception is dropped, but
                                            // ImageUrl has already been set on the line before.
                                            BitmapImage img = new BitmapImage(new Uri(url, UriKind.Absolute));
                                            (grdPageSize.Children[i] as SealItemUC).image1.Source = img;
                                        }
                                        catch (Exception ex) { }
                                        
                                    }
                                }
                                else
                                {
                                    // The stored URL is used whenever NeedChange is not 1 or the
                                    // source path is empty.
                                    string url = detail.Imageurl;
                                    try
                                    {
                                        (grdPageSize.Children[i] as SealItemUC).ImageUrl = url;
                                        BitmapImage img = new BitmapImage(new Uri(url, UriKind.Absolute));
                                        (grdPageSize.Children[i] as SealItemUC).image1.Source = img;
                                    }
                                    catch (Exception ex) { }
                                }
                                // A nonzero saved height replaces the slot's template Height.
                                if (detail.Height != 0)
                                {
                                    (grdPageSize.Children[i] as SealItemUC).Height = detail.Height;
                                }
                            }
                        }

                    }
                    else if (grdPageSize.Children[i].GetType() == typeof(Label))
                    {
                        // Restarts at 0 for each label, so lines 0 to j-1 are skipped and this
                        // label receives line j. Once a label is written, j grows, and the loop
                        // stops.
                        int labelrowindex = 0;
                        foreach (string line in xml.SealLabel)
                        {
                            string content = line;
                            // With NeedChange 1, a photo name found in the entry is replaced by
                            // its localized name, so the same saved text can be shown in another
                            // language.
                            if (xml.NeedChange == 1)
                            {
                                string colorId = "";
                                string colorName = "";
                                // Every colour is scanned. After a name has been found, a later
                                // colour replaces the pair only if its first photo matches,
                                // because the colorName test ends each later scan at its first
                                // photo that does not match.
                                foreach (Color color in _colors)
                                {
                                    foreach (ImageFile imageFile in color.DetailPhotos)
                                    {
                                        if (line.Contains(imageFile.Name))
                                        {
                                            // For "SC" the name maps to itself, so the text is
                                            // unchanged. An unrecognised language leaves both
                                            // strings empty.
                                            switch (_language)
                                            {
                                                case "SC":
                                                    colorId = imageFile.Name;
                                                    colorName = imageFile.Name;
                                                    break;
                                                case "TC":
                                                    colorId = imageFile.Name;
                                                    colorName = imageFile.NameTC;
                                                    break;
                                                case "EN":
                                                    colorId = imageFile.Name;
                                                    colorName = imageFile.NameEN;
                                                    break;
                                                case "TH":
                                                    colorId = imageFile.Name;
                                                    colorName = imageFile.NameTH;
                                                    break;
                                            }
                                            break;
                                        }

                                        if (colorName.Length > 0)
                                        {
                                            break;
                                        }
                                    }
                                }
                                // If no photo name matched, both strings are empty and the line is
                                // kept as it is.
                                if (colorId.Length > 0)
                                    content = content.Replace(colorId, colorName);
                            }
                            // Entries already given to earlier labels are skipped.
                            if (labelrowindex < j)
                            {
                                labelrowindex++;
                                continue;
                            }

                            (grdPageSize.Children[i] as Label).Content = content;
                            j++;
                            break;
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Turns a photo URL or server path into a short code. Normally this is the first 8
        /// characters of the file name. When those begin with "PAK", a 15-character code is taken
        /// from the folder segment just before the last slash instead.
        /// </summary>
        private string GetPhotoType(string imageUrl)
        {
            // A fixed server-share prefix is rewritten to an HTTP host, and backslashes become
            // forward slashes, so LastIndexOf("/") finds the start of the file name in both forms.
            imageUrl = imageUrl.Replace("\\\\fileserver.example\\", "http://images.retailer.example/").Replace("\\", "/");
            string photoType;
            int indexLastbias = imageUrl.LastIndexOf("/");
            // The file name must have at least 8 characters after the last slash, or Substring
            // throws.
            photoType = imageUrl.Substring(indexLastbias + 1, 8);
            if (photoType.Substring(0, 3) == "PAK")
            {
                // If the 15 characters ending at the slash start with "PAK", they are the code.
                // Otherwise the code is "PAK" followed by the 12 characters starting 16 before the
                // slash, which also gives 15 characters.
                photoType = imageUrl.Substring(indexLastbias - 15, 15);
                if (photoType.Substring(0, 3) != "PAK")
                {
                    photoType = "PAK" + imageUrl.Substring(indexLastbias - 16, 12);
                }
            }

            return photoType;
        }

        /// <summary>
        /// Returns the localized name of the photo whose URL contains the code, or "Id name" for
        /// its colour. PAK codes and codes whose first two characters match no colour Id return an
        /// empty string.
        /// </summary>
        public string GetFileName(string photoType)
        {
            string FileName = "";
            if (photoType.Substring(0, 3).ToUpper() == "PAK")
            {
                return FileName;
            }
            // Colours are matched by the code's first two characters, and only the first match is
            // used, because the outer loop breaks after handling it.
            foreach (ZENNOBEX.EOService.Color p in _colors)
            {
                if (p.Id == photoType.Substring(0, 2))
                {
                    foreach (ZENNOBEX.EOService.ImageFile imgF in p.DetailPhotos)
                    {
                        // IndexOf > 0 needs the code to appear after the first character of the
                        // URL; an occurrence at position 0 does not count.
                        if (imgF.Url.IndexOf(photoType) > 0)
                        {
                            switch (_language)
                            {
                                case "SC":
                                    FileName = imgF.Name;
                                    break;
                                case "TC":
                                    FileName = imgF.NameTC;
                                    break;
                                case "EN":
                                    FileName = imgF.NameEN;
                                    break;
                                case "TH":
                                    FileName = imgF.NameTH;
                                    break;
                                default:
                                    break;
                            }

                            // A missing localized name becomes "", so the colour fallback below
                            // runs.
                            if (FileName == null)
                                FileName = "";

                            break;
                        }

                    }
                    // The fallback also runs when the code's last character is "1", even if a
                    // photo name was found. It yields "Id " plus the colour name: SC uses p.Name
                    // directly, while the other languages ask the service when the localized name
                    // is empty. An unrecognised language leaves just "Id ".
                    if (FileName == null || FileName.Trim() == "" || (photoType.Substring(photoType.Length - 1) == "1"))
                    {
                        FileName = p.Id + " ";
                        switch (_language)
                        {
                            case "SC":
                                FileName += (p.Name);
                                break;
                            case "TC":
                                if (string.IsNullOrEmpty(p.NameTC))
                                {
                                    var colorName = App.Controller.Client.ChangeCorNameByLang(p.StyleID, p.Id, _language);
                                    FileName += (colorName);
                                }
                                else
                                {
                                    FileName += (p.NameTC);
                                }
                                break;
                            case "EN":
                                if (string.IsNullOrEmpty(p.NameEN))
                                {
                                    var colorName = App.Controller.Client.ChangeCorNameByLang(p.StyleID, p.Id, _language);
                                    FileName += (colorName);
                                }
                                else
                                {
                                    FileName += (p.NameEN);
                                }
                                break;
                            case "TH":
                                if (string.IsNullOrEmpty(p.NameTH))
                                {
                                    var colorName = App.Controller.Client.ChangeCorNameByLang(p.StyleID, p.Id, _language);
                                    FileName += (colorName);
                                }
                                else
                                {
                                    FileName += (p.NameTH);
                                }
                                break;
                        }
                    }
                    break;
                }
            }
            return FileName;
        }

        /// <summary>
        /// Fills in the colour Id and localized colour name for a PAK code and leaves both empty
        /// for any other code. It calls the service once to find which colour of the current style
        /// the photo belongs to, then reads that colour's name from _colors.
        /// </summary>
        public void GetColorName(string photoType,out string ColorID,out string ColorName)
        {
            ColorID = "";
            ColorName = "";
            if (photoType.Substring(0, 3).ToUpper() == "PAK")
            {
                
            }
            else
            {
                return;
            }
            // The 12 characters after "PAK" are the style code sent to the service, so the code
            // must have at least 15 characters, as GetPhotoType's PAK branch provides.
            string styleCode = photoType.Substring(3, 12);
            // Runs a service call on every PAK photo event, using the controller's market and user
            // token.
            ModelPhotos models = App.Controller.Client.GetPhotoDetail(App.Controller.MarketID, styleCode, App.Controller.UserToken);
            foreach (ZENNOBEX.EOService.Color c in models.IncudedStyle)
            {
                // The included colour whose FullID starts with the current style's Id wins.
                // Characters 11 and 12 of its FullID become the colour Id.
                if (c.FullID.Substring(0, 11) == _style.Id)
                {
                    ColorID = c.FullID.Substring(11, 2);
                    break;
                }
            }
            foreach (ZENNOBEX.EOService.Color c in _colors)
            {
                if (c.Id == ColorID)
                {

                    // Every language, SC included, asks the service for the name when the stored
                    // one is empty; GetFileName does this for every language except SC.
                    switch (_language)
                    {
                        case "SC":
                            if (string.IsNullOrEmpty(c.Name))
                            {
                                var colorName = App.Controller.Client.ChangeCorNameByLang(c.StyleID, c.Id, _language);
                                ColorName = colorName;
                            }
                            else
                            {
                                ColorName = (c.Name);
                            }
                            break;
                        case "TC":
                            if (string.IsNullOrEmpty(c.NameTC))
                            {
                                var colorName = App.Controller.Client.ChangeCorNameByLang(c.StyleID, c.Id, _language);
                                ColorName = colorName;
                            }
                            else
                            {
                                ColorName = (c.NameTC);
                            }
                            break;
                        case "EN":
                            if (string.IsNullOrEmpty(c.NameEN))
                            {
                                var colorName = App.Controller.Client.ChangeCorNameByLang(c.StyleID, c.Id, _language);
                                ColorName = colorName;
                            }
                            else
                            {
                                ColorName = (c.NameEN);
                            }
                            break;
                        case "TH":
                            if (string.IsNullOrEmpty(c.NameTH))
                            {
                                var colorName = App.Controller.Client.ChangeCorNameByLang(c.StyleID, c.Id, _language);
                                ColorName = colorName;
                            }
                            else
                            {
                                ColorName = (c.NameTH);
                            }
                            break;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Lets the user pick a new page type in a modal dialog. If the dialog returns a value, the
        /// grid is cleared and rebuilt for that type. Saved data is not applied again, so the new
        /// template starts empty.
        /// </summary>
        private void btnSet_Click(object sender, RoutedEventArgs e)
        {
            PopupWindow pw = new PopupWindow();
            SelectSealPhotoUC ss = new SelectSealPhotoUC(pw,"desktop",_language);
            string titleContent = "选择内页类型";
            pw.SetContent(ss,titleContent);
            pw.ShowDialog();
            if (pw.ReturnObject != null)
            {
                string type = (string)pw.ReturnObject;
                ReturnObject = (string)pw.ReturnObject;
                // The button panel is taken before Clear and added back first, so the buttons
                // survive the rebuild and come before every template child.
                var btnsp = this.BtnSp;
                _sealPageType = ReturnObject;
                this.grdPageSize.Children.Clear();
                this.grdPageSize.Children.Add(btnsp);
                BindTemplate();
            }
        }

    }
}
