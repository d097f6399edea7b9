/*
 * Loads a batch of model photos from the service, lets the user place a crop box over each one,
 * and sends the photos marked for cutting back to the service. bind fetches the ModelPhotos array
 * and makes it the source of the ModelPhotosDS view. The click and context-menu handlers find a
 * photo's Photos record through FindPhoto, using the Uid of the crop box, which must equal the
 * record's ParamString. They then set the record's Rate, resize the shown image to 576 units high,
 * and place the box by default, from a copied rectangle, or from points detected in the image
 * file. The fields _type, _copy and _copy* are shared between handlers, so a copy must come before
 * it can be pasted. The mode selected when saving is sent with the list, and btnSave_Click submits
 * every photo whose CutReset is set, but only when none has a zero-sized cut.
 */
using ZENNOBEX;
using ZENNOBEX.Common;
using ZENNOBEX.EOService;
using EOEntity;
using FaceppSDK;
using MenuItem = System.Windows.Controls.MenuItem;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;

namespace ZENNOBEX.Module.MainFileModule.Model
{
    /// <summary>
    /// Interaction logic for AutoCutModel.xaml
    /// </summary>
    public partial class AutoCutModel : Page
    {
        /// <summary>
        /// Shell used to navigate back; its Closed event releases the photo array.
        /// </summary>
        private MainShell mainshell;
        /// <summary>
        /// Package id sent to the service in bind; it comes from the constructor's _photoID
        /// argument.
        /// </summary>
        private String PackageID;
        private string path;
        private string colorlist;
        private string oricollist;
        private string genderid;

        /// <summary>
        /// Service result walked by FindPhoto, save and the duplicate and cancel handlers; set to
        /// null when leaving the page or closing the shell.
        /// </summary>
        private ZENNOBEX.EOService.ModelPhotos[] modelPhotos;
        /// <summary>
        /// Page resource whose Source is the photo array; item templates bind to it.
        /// </summary>
        private System.Windows.Data.CollectionViewSource ModelPhotosDS;
        private System.Windows.Data.CollectionViewSource SimpleTypesDS;
        /// <summary>
        /// Display width of the last photo handled, equal to its aspect ratio times 576; a
        /// 3000x4500 source gives 384.
        /// </summary>
        private double _Calcwidth;
        /// <summary>
        /// Display height; every handler sets it to 576.
        /// </summary>
        private double _Calcheight;

        public AutoCutModel(MainShell _mainshell, String _photoID)
        {
            // Must run before FindResource so the page resources exist.
            InitializeComponent();

            mainshell = _mainshell;
            PackageID = _photoID;

            ModelPhotosDS = this.FindResource("ModelPhotosDS") as System.Windows.Data.CollectionViewSource;

            mainshell.Closed += _mainshell_Closed;
            // bind is async void, so the constructor returns before the photos arrive.
            bind();
        }

        /// <summary>
        /// 内存回收
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _mainshell_Closed(object sender, EventArgs e)
        {
            // Dropping the only field reference before forcing a collection lets the photo data be
            // reclaimed once the shell is gone.
            modelPhotos = null;
            GC.Collect();
        }
        /// <summary>
        /// Built on first read of ComboBoxSource and reused afterwards.
        /// </summary>
        private List<CutPhotoType> _list;
        /// <summary>
        /// Three cut types with ids 0 to 2, the same CutType values compared in Grid_SizeChanged
        /// and MenuItem_Click; each get returns a new array copied from the cached list.
        /// </summary>
        public CutPhotoType[] ComboBoxSource
        {
            get
            {
                if (_list == null)
                {
                    _list = new List<EOEntity.CutPhotoType>();
                    _list.Add(new CutPhotoType(0, "", "全身图"));
                    _list.Add(new CutPhotoType(1, "", "上半身图"));
                    _list.Add(new CutPhotoType(2, "", "下半身图"));
                }
                return _list.ToArray();
            }
        }


        public async void bind()
        {
            // The finally block hides the indicator again whether the call succeeds or fails.
            progressIndicator.Visibility = Visibility.Visible;
            try
            {
                // Replaces the whole array, so a refresh discards cut settings held on the
                // previous Photos objects.
                modelPhotos = await App.Controller.Client.GetBatchAutoCutPhotosAsync(App.Controller.MarketID, PackageID, App.Controller.UserToken);
                ModelPhotosDS.Source = modelPhotos;
                // Resets to full-body mode; checking the radio also raises
                // radioDefaultMode_Checked, which sets the same value.
                _type = 0;
                radioDefaultMode.IsChecked = true;
                ResizeThumb.Ishalf = 10;
            }
            catch (Exception ex)
            {
                // Service or binding failures are shown to the user and not rethrown, since an
                // async void method has no caller to receive them.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                progressIndicator.Visibility = Visibility.Hidden;
            }
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            // Both the field and the view source are cleared, so no reference to the photo data is
            // left behind.
            modelPhotos = null;
            ModelPhotosDS.Source = null;

            mainshell.GoBack(sender, e);

        }



        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            bind();

        }


        /// <summary>
        /// Left click on a photo: sizes the photo and its crop box, then places the box once,
        /// either from the copied rectangle or at a default spot.
        /// </summary>
        private void OthPhoto_Click(object sender, RoutedEventArgs e)
        {
            Button checkPhoto = (Button)sender;
            // The parts are found by name in the button's template namescope; the box's Uid
            // carries the photo's ParamString.
            ContentControl DesignerItem = (ContentControl)checkPhoto.FindName("DesignerItem");
            var photo = (Image)checkPhoto.FindName("photo");
            var itemCanas = (Canvas)checkPhoto.FindName("ImageCanas");
            string ji = DesignerItem.Uid;
            EOService.Photos ph = FindPhoto(ji);



            // Rate maps display units back to source size: height / 576, times 5 when the source
            // is under 4000 tall. A 4500 source gives 7.8125; an 1152 source gives 2 * 5 = 10.
            double scale = 0;
            if (photo.Source.Height >= 4000)
                scale = photo.Source.Height / 576.0;
            else
                scale = photo.Source.Height / 576.0 * 5;

            ph.Rate = scale;


            // Keeps the aspect ratio at a fixed 576 height; the button gets 10 extra width around
            // the image.
            double tmpWidth = photo.Source.Width / photo.Source.Height * 576.0;

            _Calcwidth = tmpWidth;
            _Calcheight = 576;
            checkPhoto.Width = _Calcwidth + 10;
            photo.Width = _Calcwidth;
            photo.Height = _Calcheight;
            itemCanas.Width = _Calcwidth;
            DesignerItem.MaxWidth = _Calcwidth;
            DesignerItem.MaxHeight = _Calcheight;
            // The resize and move thumbs are capped to the displayed image so the box cannot be
            // dragged or sized past it.
            ResizeThumb.MaxWidth = (int)_Calcwidth;
            ResizeThumb.MaxHeight = (int)_Calcheight;
            MoveThumb.MaxHeight = _Calcheight;
            MoveThumb.MaxWidth = _Calcwidth;

            // Only a hidden box is positioned, so clicking a photo again keeps a placement the
            // user already made.
            if (DesignerItem.Visibility != Visibility.Visible)
            {
                // Paste mode: the geometry saved by MenuItem_Click_1 is applied, so one crop can
                // be repeated across photos of the same framing.
                if (_copy)
                {
                    ResizeThumb.Ishalf = 10;
                    Graphcutout gh = new Graphcutout();

                    int PicWidth = 0;
                    double height = 0;
                    double width = 0;
                    double wscale = 0;
                    double hscale = 0;

                    height = _copyheight;
                    width = _copywidth;
                    hscale =_copytop;
                    wscale =  _copyleft;

                    if (gh.BFindnose)
                    {
                        wscale = gh.Nose.X * (_Calcwidth / PicWidth) - width / 2;
                    }

                    DesignerItem.Width = width;
                    DesignerItem.Height = height;
                    Canvas.SetLeft(DesignerItem, wscale);
                    Canvas.SetTop(DesignerItem, hscale);
                }
                else
                {
                    if (DesignerItem.Visibility != Visibility.Visible)
                    {
                        // Without a copy, a 150x150 box is placed at (100, 100) for the user to
                        // adjust.
                        DesignerItem.Width = 150;
                        DesignerItem.Height = 150;
                        Canvas.SetLeft(DesignerItem, 100);
                        Canvas.SetTop(DesignerItem, 100);
                    }

                }
            }
            // Set last, so the next click on this photo skips placement.
            DesignerItem.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Searches every ModelPhotos entry's OriginalPhotos for a case-insensitive ParamString
        /// match. The first match wins and null is returned when nothing matches. It reads
        /// modelPhotos directly, so it relies on bind having filled the array.
        /// </summary>
        private EOService.Photos FindPhoto(string param)
        {
            EOService.Photos ph = new EOService.Photos();
            bool find = false;
            foreach (var Photo in modelPhotos)
            {
                for (int i = 0; i < Photo.OriginalPhotos.Length; i++)
                {
                    if (Photo.OriginalPhotos[i].ParamString.ToUpper() == param.ToUpper())
                    {
                        ph = Photo.OriginalPhotos[i];
                        find = true;
                        break;
                    }
                }
                if (find)
                    break;
            }
            if (!find)
                ph = null;

            return ph;

        }








        /// <summary>
        /// Sizes the three guide rows of a photo's overlay grid as fractions of (ActualHeight - 4).
        /// The fractions are chosen from the page mode _type and the photo's CutType. It runs only
        /// on a size change; switching the radio mode does not re-run it.
        /// </summary>
        private void Grid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            Grid grid1 = (Grid)sender;

            string ji = grid1.Uid;
            EOService.Photos ph = FindPhoto(ji);
            // A photo not found falls back to cut type 0.
            int cutType = 0;
            if (ph != null)
                cutType = ph.CutType;


            var rowEye = (RowDefinition)grid1.FindName("rowEye");
            var rowBottom = (RowDefinition)grid1.FindName("rowBottom");
            var rowMouth = (RowDefinition)grid1.FindName("rowMouth");

            int eyeheight = 0;
            int bottomheight = 0;
            int mouthheight = 0;

            double topscale = 0.09866666; //脸顶
            double centerScale = 0.03733333; //脸底
            double bottomscale = 0.02; //脸底

            // Upper-body mode uses one set for cut type 0 and another for every other type.
            // Lower-body mode ignores CutType. Full-body mode overrides only types 1 and 2.
            if (_type == 1)
            {

                if (cutType == 0)
                {
                    topscale = 0.048; //脸顶
                    centerScale = 0; //脸底
                    bottomscale = 0.03; //脸底

                }
                else
                {
                    topscale = 0.0546666; //脸顶
                    centerScale = 0.1553333; //脸底
                    bottomscale = 0.0326666; //脸底
                }
            }
            else if (_type == 2)
            {
                topscale = 0.025; //脸顶
                centerScale = 0; //脸底
                bottomscale = 0.025; //脸底
            }
            else
            {
                if (cutType == 1)
                {
                    topscale = 0.1453333; //脸顶
                    centerScale = 0.0786666; //脸底
                    bottomscale = 0.0226666; //脸底
                }
                else if (cutType == 2)
                {
                    topscale = 0.06866666; //脸顶
                    centerScale = 0; //脸底
                    bottomscale = 0.0326666; //脸底
                }
            }

            // In upper-body mode the eye row is a fixed 2 units high instead of a fraction.
            if (_type == 1)
                eyeheight = 2;
            else
                eyeheight = (int)((grid1.ActualHeight - 4) * topscale);
            // Example: ActualHeight 580 in full-body mode with cut type 0 gives 576 * 0.09866666 =
            // 56, 576 * 0.03733333 = 21 and 576 * 0.02 = 11, each truncated by the int cast.
            mouthheight = (int)((grid1.ActualHeight - 4) * centerScale);
            bottomheight = (int)((grid1.ActualHeight - 4) * bottomscale);
            // GridLength throws on a negative value, for example when ActualHeight is below 4; the
            // empty catch then leaves the rows as they were.
            try
            {
                rowEye.Height = new GridLength(eyeheight);
                rowMouth.Height = new GridLength(mouthheight);
                rowBottom.Height = new GridLength(bottomheight);
            }
            catch
            {
            }

        }



        #region 切图
        /// <summary>
        /// Toggles the photo border between semi-transparent black and #6600CC. It tests the
        /// brush's #AARRGGBB string, so any other starting color becomes the black one.
        /// </summary>
        private void OthPhoto_Click2(object sender, RoutedEventArgs e)
        {
            Button checkPhoto = (Button)sender;
            var b = (Border)checkPhoto.FindName("border");

            Brush bds = b.Background;

            if (bds.ToString() == "#CC000000")
            {
                // The color is parsed with System.Drawing and copied channel by channel into a WPF
                // Color for the brush.
                System.Drawing.Color tmpcolor = System.Drawing.ColorTranslator.FromHtml("#6600CC");
                System.Windows.Media.Color color = System.Windows.Media.Color.FromArgb(tmpcolor.A, tmpcolor.R, tmpcolor.G, tmpcolor.B);
                b.Background = new SolidColorBrush(color);
            }
            else
            {
                System.Drawing.Color tmpcolor = System.Drawing.ColorTranslator.FromHtml("#CC000000");
                System.Windows.Media.Color color = System.Windows.Media.Color.FromArgb(tmpcolor.A, tmpcolor.R, tmpcolor.G, tmpcolor.B);
                b.Background = new SolidColorBrush(color);
            }
        }
        #endregion

        /// <summary>
        /// 全身图模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioDefaultMode_Checked(object sender, RoutedEventArgs e)
        {
            // _type is read by Grid_SizeChanged and MenuItem_Click and is sent with the list on
            // save.
            _type = 0;

        }

        /// <summary>
        /// 上半身图模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioVipMode_Checked(object sender, RoutedEventArgs e)
        {
            _type = 1;

        }

        /// <summary>
        /// 下半身图模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioLadygoMode_Checked(object sender, RoutedEventArgs e)
        {
            _type = 2;
        }

        /// <summary>
        /// Collects every photo flagged with CutReset. If any has a zero cut width or height (after
        /// multiplying by Rate), each such file is listed and nothing is sent. Otherwise the list
        /// is submitted with the current mode, followed by a confirmation and navigation back.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            string err = "";
            List<EOService.Photos> ls = new List<EOService.Photos>();
            foreach (var Photo in modelPhotos)
            {
                for (int i = 0; i < Photo.OriginalPhotos.Length; i++)
                {
                    if (Photo.OriginalPhotos[i].CutReset)
                    {
                        // The product is zero when either the cut size or Rate is zero, so an
                        // unsized box or a photo never opened both count as errors.
                        if ((Photo.OriginalPhotos[i].CutWidth * Photo.OriginalPhotos[i].Rate) == 0 || (Photo.OriginalPhotos[i].CutHeight * Photo.OriginalPhotos[i].Rate) == 0)
                        {
                            if (String.IsNullOrEmpty(err))
                                err = "Something err on pictures,please cut again.\n";
                            err = err + Photo.OriginalPhotos[i].FileString + "  \n";
                        }


                        ls.Add(Photo.OriginalPhotos[i]);
                    }
                }
            }

            if (!String.IsNullOrEmpty(err))
            {
                MessageBox.Show(err);
            }
            else
            {
                // If nothing is flagged, the page stays open and shows no message.
                if (ls.Count > 0)
                {

                    
                    // Synchronous service call on the UI thread; an exception from it is not
                    // caught here.
                    App.Controller.Client.GenAutoCutPhotoList(ls.ToArray(), App.Controller.UserName, _type, App.Controller.UserToken);

                    MessageBox.Show("OK");
                    mainshell.GoBack(sender, e);
                }
            }
        }


        /// <summary>
        /// Depth-first walk of the logical tree that collects every descendant whose type name (not
        /// element Name) equals childName. Each match is added before its own descendants;
        /// non-DependencyObject children such as strings are skipped.
        /// </summary>
        public ArrayList GetChildren(DependencyObject root, String childName)
        {
            ArrayList matches = new ArrayList();
            IEnumerable tmp = LogicalTreeHelper.GetChildren(root);
            foreach (object obj in tmp)
            {
                if (obj is DependencyObject)
                {
                    if (((DependencyObject)obj).DependencyObjectType.Name == childName)
                        matches.Add(obj);
                    matches.AddRange(GetChildren((DependencyObject)obj, childName));
                }
            }
            return matches;
        }


        /// <summary>
        /// Context-menu auto cut: reads the source file, detects points with Graphcutout, and
        /// derives the crop box from them, padding it by mode-specific fractions.
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            MenuItem mn = sender as MenuItem;
            ContextMenu parent = mn.Parent as ContextMenu;
            // The menu's PlacementTarget is the photo button it was opened on.
            Button checkPhoto = parent.PlacementTarget as Button;
            ContentControl DesignerItem = (ContentControl)checkPhoto.FindName("DesignerItem");

            var photo = (Image)checkPhoto.FindName("photo");
            var itemCanas = (Canvas)checkPhoto.FindName("ImageCanas");

            DesignerItem.Visibility = Visibility.Visible;



            string ji = DesignerItem.Uid;
            EOService.Photos ph = FindPhoto(ji);

            double scale = 0;
            if (photo.Source.Height >= 4000)
                scale = photo.Source.Height / 576.0;
            else
                scale = photo.Source.Height / 576.0 * 5;

            // Same Rate and display sizing as in OthPhoto_Click.
            ph.Rate = scale;


            double tmpWidth = photo.Source.Width / photo.Source.Height * 576.0;

            _Calcwidth = tmpWidth;
            _Calcheight = 576;
            checkPhoto.Width = _Calcwidth + 10;
            photo.Width = _Calcwidth;
            photo.Height = _Calcheight;
            itemCanas.Width = _Calcwidth;
            DesignerItem.MaxWidth = _Calcwidth;
            DesignerItem.MaxHeight = _Calcheight;
            ResizeThumb.MaxWidth = (int)_Calcwidth;
            ResizeThumb.MaxHeight = (int)_Calcheight;
            MoveThumb.MaxHeight = _Calcheight;
            MoveThumb.MaxWidth = _Calcwidth;

            int cutType = 0;
            if (ph != null)
                cutType = ph.CutType;



            ResizeThumb.Ishalf = 10;
            Graphcutout gh = new Graphcutout();

            String path = photo.Source.ToString();
            // The image URL is rewritten to a network share path with backslashes so
            // System.Drawing can open the file directly.
            path = path.Replace("http://imagehost.example/eshop/", @"\\imagehost.example\e-shop\").Replace("/", "\\");

            int PicHeight = 0;
            int PicWidth = 0;
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(path);

            PicHeight = bitmap.Height;
            PicWidth = bitmap.Width;

            gh.ReadPicPoint(bitmap);

            // Only the pixel size and the detected points are needed, so the bitmap is released
            // before the layout math.
            bitmap.Dispose();

            double height = 0;
            // Detected points are in source pixels and are scaled by display/source; a 4500-high
            // source gives 576 / 4500 = 0.128, so a top at y = 900 maps to 115.2. A side that is
            // not detected leaves its value at 0.
            if (gh.BFindBottom && gh.BFindTop)
            {
                height = (gh.Bottom.Y - gh.Top.Y) * (_Calcheight / PicHeight);
            }
            double width = 0;
            if (gh.BFindLeft && gh.BFindRight)
                width = (gh.Right.X - gh.Left.X) * (_Calcwidth / PicWidth);
            double wscale = 0;
            double hscale = 0;
            if (gh.BFindLeft)
                wscale = gh.Left.X * (_Calcwidth / PicWidth);
            if (gh.BFindTop)
                hscale = gh.Top.Y * (_Calcheight / PicHeight);


            // Widens the box by up to 1.5 times its left margin and shifts it left by three
            // quarters of that margin. For example, left 80 and width 200 in a 384-wide view: 200
            // + 60 < 384, giving width 320 and left 20. If that does not fit, the half-margin
            // version is used; otherwise nothing changes.
            if (width + wscale * 0.75 < _Calcwidth)
            {
                width += wscale * 1.5;
                wscale -= wscale * 0.75;
            }
            else if (width + wscale / 2 < _Calcwidth)
            {
                width += wscale;
                wscale -= wscale / 2;
            }
            double topscale = 0.09866666; //脸顶
            double bottomscale = 0.0226666; //脸底

            // Fractions of the box height added above and below: upper-body mode splits on cut
            // type 0, lower-body mode is fixed, and full-body mode overrides types 1 and 2.
            if (_type == 1)
            {
                topscale = 0.02;
                bottomscale = 0.03;

                if (cutType == 0)
                {
                    topscale = 0.02; //脸顶
                    bottomscale = 0.03; //脸底

                }
                else
                {
                    topscale = 0.0106666; //脸顶
                    bottomscale = 0.0326666; //脸底
                }
            }
            else if (_type == 2)
            {
                topscale = 0.025; //脸顶
                bottomscale = 0.025; //脸底
            }
            else
            {
                if (cutType == 1)
                {
                    topscale = 0.1453333; //脸顶
                    bottomscale = 0.0226666; //脸底
                }
                else if (cutType == 2)
                {
                    topscale = 0.06866666; //脸顶
                    bottomscale = 0.0326666; //脸底
                }
            }

            // Cut type 1 keeps 55% of the detected height. In full-body mode with eyes found, the
            // top moves up and the height grows by |eye y − top − topscale × height|. Otherwise
            // both change by topscale × height; for example, height 400 with 0.02 becomes top − 8
            // and height 408.
            if (gh.BFindeyes && _type == 0)
            {
                if (cutType == 1)
                    height *= 0.55;
                double dif = Math.Abs(gh.Eyes.Y * (_Calcheight / PicHeight) - hscale - topscale * height);

                hscale -= dif;
                height += dif;
            }
            else
            {
                if (cutType == 1)
                    height *= 0.55;
                hscale -= height * topscale;
                height += height * topscale;
            }
            // Bottom padding is applied to the already padded height: 408 × 1.03 = 420.24.
            height += height * bottomscale;
            // When a nose is found, the box is centred horizontally on it, replacing the
            // margin-based left.
            if (gh.BFindnose)
            {
                wscale = gh.Nose.X * (_Calcwidth / PicWidth) - width / 2;
            }
            DesignerItem.Width = width;
            DesignerItem.Height = height;
            // MoveThumb's Left/Top and the canvas attached position receive the same values.
            MoveThumb.Left = wscale;
            Canvas.SetLeft(DesignerItem, wscale);

            MoveThumb.Top = hscale;
            Canvas.SetTop(DesignerItem, hscale);



        }


        #region 复制
        /// <summary>
        /// Geometry recorded by MenuItem_Click_1 and pasted by OthPhoto_Click while _copy is true.
        /// </summary>
        private double _copyleft = 0;
        private double _copytop = 0;
        private double _copywidth = 0;
        private double _copyheight = 0;
        #endregion

        /// <summary>
        /// 0, 1 and 2 are the full-, upper- and lower-body modes selected by the radio buttons.
        /// </summary>
        private int _type = 0;
        /// <summary>
        /// Set by MenuItem_Click_1 and cleared by MenuItem_Click_4; decides whether OthPhoto_Click
        /// pastes or uses the default box.
        /// </summary>
        private bool _copy = false;


        /// <summary>
        /// Copy: records the current box's left, top, width and height for pasting onto other
        /// photos.
        /// </summary>
        private void MenuItem_Click_1(object sender, RoutedEventArgs e)
        {
            MenuItem mn = sender as MenuItem;
            ContextMenu parent = mn.Parent as ContextMenu;
            Button checkPhoto = parent.PlacementTarget as Button;
            ContentControl DesignerItem = (ContentControl)checkPhoto.FindName("DesignerItem");

            var photo = (Image)checkPhoto.FindName("photo");
            var itemCanas = (Canvas)checkPhoto.FindName("ImageCanas");

            #region Init
            // The box is made visible here, so the visibility check below passes on every call.
            DesignerItem.Visibility = Visibility.Visible;


            string ji = DesignerItem.Uid;
            EOService.Photos ph = FindPhoto(ji);

            double scale = 0;
            if (photo.Source.Height >= 4000)
                scale = photo.Source.Height / 576.0;
            else
                scale = photo.Source.Height / 576.0 * 5;

            ph.Rate = scale;


            double tmpWidth = photo.Source.Width / photo.Source.Height * 576.0;

            _Calcwidth = tmpWidth;
            _Calcheight = 576;
            checkPhoto.Width = _Calcwidth + 10;
            photo.Width = _Calcwidth;
            photo.Height = _Calcheight;
            itemCanas.Width = _Calcwidth;
            DesignerItem.MaxWidth = _Calcwidth;
            DesignerItem.MaxHeight = _Calcheight;
            ResizeThumb.MaxWidth = (int)_Calcwidth;
            ResizeThumb.MaxHeight = (int)_Calcheight;
            MoveThumb.MaxHeight = _Calcheight;
            MoveThumb.MaxWidth = _Calcwidth;
            #endregion
            if (DesignerItem.Visibility == Visibility.Visible)
            {
                _copy = true;
                _copyleft = Canvas.GetLeft(DesignerItem);
                _copytop = Canvas.GetTop(DesignerItem);
                _copywidth = DesignerItem.Width;
                _copyheight = DesignerItem.Height;
                MessageBox.Show("复制OK");
            }
        }

        /// <summary>
        /// 复制一张原图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_Click_2(object sender, RoutedEventArgs e)
        {
            MenuItem mn = sender as MenuItem;
            ContextMenu parent = mn.Parent as ContextMenu;
            Button checkPhoto = parent.PlacementTarget as Button;
            ContentControl DesignerItem = (ContentControl)checkPhoto.FindName("DesignerItem");

            var itemCanas = (Canvas)checkPhoto.FindName("ImageCanas");

            #region Init
            DesignerItem.Visibility = Visibility.Visible;


            string ji = DesignerItem.Uid;
            EOService.Photos ph = FindPhoto(ji);
            var photo = (Image)checkPhoto.FindName("photo");
            double scale = 0;
            if (photo.Source.Height >= 4000)
                scale = photo.Source.Height / 576.0;
            else
                scale = photo.Source.Height / 576.0 * 5;

            ph.Rate = scale;


            double tmpWidth = photo.Source.Width / photo.Source.Height * 576.0;

            _Calcwidth = tmpWidth;
            _Calcheight = 576;
            checkPhoto.Width = _Calcwidth + 10;
            photo.Width = _Calcwidth;
            photo.Height = _Calcheight;
            itemCanas.Width = _Calcwidth;
            DesignerItem.MaxWidth = _Calcwidth;
            DesignerItem.MaxHeight = _Calcheight;
            ResizeThumb.MaxWidth = (int)_Calcwidth;
            ResizeThumb.MaxHeight = (int)_Calcheight;
            MoveThumb.MaxHeight = _Calcheight;
            MoveThumb.MaxWidth = _Calcwidth;
            #endregion

            // CommandParameter carries the ParamString of the photo the menu was opened on.
            string pname = "";
            pname = mn.CommandParameter.ToString();
            for (int ii = 0; ii < modelPhotos.Length; ii++)
            {
                bool find = false;
                foreach (var pt in modelPhotos[ii].OriginalPhotos)
                {
                    if (pt.ParamString.ToUpper() == pname.ToUpper())
                    {

                        // The duplicate gets a new GUID as ParamString so FindPhoto can tell it
                        // apart. Its cut fields are zeroed and CutReset is false, so save skips it
                        // until it is cut. File, URL and byte fields refer to the same values as
                        // the source.
                        EOService.Photos ph2 = new EOService.Photos();
                        ph2.CutReset = false;
                        ph2.CutHeight = 0;
                        ph2.CutLeft = 0;
                        ph2.CutTop = 0;
                        ph2.CutWidth = 0;
                        ph2.CutType = 0;
                        ph2.ParamString = System.Guid.NewGuid().ToString();
                        ph2.ExtensionData = pt.ExtensionData;
                        ph2.FileString = pt.FileString;
                        ph2.PhotobelongID = pt.PhotobelongID;
                        ph2.Photobytes = pt.Photobytes;
                        ph2.PhotoUrl = pt.PhotoUrl;
                        find = true;
                        // The array is rebuilt with the duplicate appended to the owning entry,
                        // and the handler returns after the first match.
                        List<EOService.Photos> lsph = modelPhotos[ii].OriginalPhotos.ToList();
                        lsph.Add(ph2);
                        modelPhotos[ii].OriginalPhotos = lsph.ToArray();
                        break;

                    }
                }
                if (find)
                    return;
            }

        }
        /// <summary>
        /// 取消切图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_Click_3(object sender, RoutedEventArgs e)
        {
            MenuItem mn = sender as MenuItem;
            ContextMenu parent = mn.Parent as ContextMenu;
            Button checkPhoto = parent.PlacementTarget as Button;
            ContentControl DesignerItem = (ContentControl)checkPhoto.FindName("DesignerItem");

            var itemCanas = (Canvas)checkPhoto.FindName("ImageCanas");

            #region Init
            DesignerItem.Visibility = Visibility.Visible;


            string ji = DesignerItem.Uid;
            EOService.Photos ph = FindPhoto(ji);
            var photo = (Image)checkPhoto.FindName("photo");
            double scale = 0;
            if (photo.Source.Height >= 4000)
                scale = photo.Source.Height / 576.0;
            else
                scale = photo.Source.Height / 576.0 * 5;

            ph.Rate = scale;


            double tmpWidth = photo.Source.Width / photo.Source.Height * 576.0;

            _Calcwidth = tmpWidth;
            _Calcheight = 576;
            checkPhoto.Width = _Calcwidth + 10;
            photo.Width = _Calcwidth;
            photo.Height = _Calcheight;
            itemCanas.Width = _Calcwidth;
            DesignerItem.MaxWidth = _Calcwidth;
            DesignerItem.MaxHeight = _Calcheight;
            ResizeThumb.MaxWidth = (int)_Calcwidth;
            ResizeThumb.MaxHeight = (int)_Calcheight;
            MoveThumb.MaxHeight = _Calcheight;
            MoveThumb.MaxWidth = _Calcwidth;
            #endregion

            // Cancel cut: clears CutReset on the matching photo so save leaves it out; the crop
            // box stays on screen.
            string pname = "";
            pname = mn.CommandParameter.ToString();
            for (int ii = 0; ii < modelPhotos.Length; ii++)
            {
                bool find = false;
                for (int i = 0; i < modelPhotos[ii].OriginalPhotos.Length; i++)
                {
                    if (modelPhotos[ii].OriginalPhotos[i].ParamString.ToUpper() == pname.ToUpper())
                    {
                        modelPhotos[ii].OriginalPhotos[i].CutReset = false;
                        break;
                    }
                }
                if (find)
                    return;
            }

        }


        /// <summary>
        /// 取消复制切图鍵
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_Click_4(object sender, RoutedEventArgs e)
        {
            MenuItem mn = sender as MenuItem;
            ContextMenu parent = mn.Parent as ContextMenu;
            Button checkPhoto = parent.PlacementTarget as Button;
            ContentControl DesignerItem = (ContentControl)checkPhoto.FindName("DesignerItem");

            var itemCanas = (Canvas)checkPhoto.FindName("ImageCanas");

            #region Init
            DesignerItem.Visibility = Visibility.Visible;


            string ji = DesignerItem.Uid;
            EOService.Photos ph = FindPhoto(ji);
            var photo = (Image)checkPhoto.FindName("photo");
            double scale = 0;
            if (photo.Source.Height >= 4000)
                scale = photo.Source.Height / 576.0;
            else
                scale = photo.Source.Height / 576.0 * 5;

            ph.Rate = scale;


            double tmpWidth = photo.Source.Width / photo.Source.Height * 576.0;

            _Calcwidth = tmpWidth;
            _Calcheight = 576;
            checkPhoto.Width = _Calcwidth + 10;
            photo.Width = _Calcwidth;
            photo.Height = _Calcheight;
            itemCanas.Width = _Calcwidth;
            DesignerItem.MaxWidth = _Calcwidth;
            DesignerItem.MaxHeight = _Calcheight;
            ResizeThumb.MaxWidth = (int)_Calcwidth;
            ResizeThumb.MaxHeight = (int)_Calcheight;
            MoveThumb.MaxHeight = _Calcheight;
            MoveThumb.MaxWidth = _Calcwidth;
            #endregion
            // Ends paste mode, so the next first click on a photo places the default 150x150 box
            // again.
            _copy = false;

        }
    }
}
