/*
 * Lets an operator crop a product photo: the picture is loaded from a file share into a preview
 * 750 units high, a crop frame is placed on it, the frame's preview position is scaled to source
 * pixels, and the remote photo service client cuts one or two output images into temp files. Save
 * buttons then copy those temp files into the package's SEL folder, record the cut settings and
 * upload the bytes. ishalfcut (crop spec) and modeType (output size) steer cutting, saving and the
 * guide overlay. Calls run in order: Loaded, Bind, download completion, a spec radio, a cut, then
 * a save.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ZENNOBEX.Common;
using ZENNOBEX.EOPhotoService;
using System.IO;
using ZENNOBEX.UControl;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Media.Effects;
using System.Runtime.InteropServices;
namespace ZENNOBEX.Module.MainFileModule.Model
{
    /// <summary>
    /// PhotosProcess.xaml 的交互逻辑
    /// </summary>
    public partial class PhotosProcess : Page, ZENNOBEX.Common.IChangeLang
    {
        /// <summary>
        /// Host shell that owns the shared progress indicator and the navigation used to leave the
        /// page: GoBack in package mode, Close in single-file mode.
        /// </summary>
        private MainShell mainshell;
        /// <summary>
        /// Photo file name inside the package's JPG folder; when _typemodel is set it holds a full
        /// share path instead, and Bind uses it as it is.
        /// </summary>
        private string file;
        /// <summary>
        /// HTTP address the preview BitmapImage downloads from; Bind builds it.
        /// </summary>
        private string filepath;
        /// <summary>
        /// Share path of the same photo. Bind checks that it exists, the cut handlers hand it (or
        /// its form with "_small" removed) to the photo service, and issmall is derived from it.
        /// </summary>
        private string localfilepath;
        private string locsmlfie;
        /// <summary>
        /// Reads the loaded image's pixel width lazily while the cached value is still 0, so it
        /// also works before bit_DownloadCompleted has run. If the image is missing or not yet
        /// decoded, it shows a message and returns 0. The scaling code that divides by this value
        /// then produces infinite or NaN sizes instead of throwing, because those divisions are
        /// done in double.
        /// </summary>
        private int realPicWidth
        {
            get
            {
                if (_realPicWidth == 0)
                {
                    if (originalimage.Source != null)
                    {
                        // The cast expects a BitmapImage, which is what Bind assigns; any other
                        // ImageSource type would throw InvalidCastException here.
                        _realPicWidth = ((BitmapImage)originalimage.Source).PixelWidth;
                    }
                };
                if (_realPicWidth == 0)
                {
                    MessageBox.Show("无法获取照片宽度");
                }
                return _realPicWidth;
            }
            set { _realPicWidth = value; }
        }
        /// <summary>
        /// Same lazy pattern as realPicWidth, using PixelHeight. A 0 result shows its own message,
        /// so a caller that reads both sizes of an unloaded image sees two messages in a row.
        /// </summary>
        private int realPicHeight
        {
            get
            {
                if (_realPicHeight == 0)
                {
                    if (originalimage.Source != null)
                    {
                        _realPicHeight = ((BitmapImage)originalimage.Source).PixelHeight;
                    }
                };
                if (_realPicHeight == 0)
                {
                    MessageBox.Show("无法获取照片高度");
                }
                return _realPicHeight;
            }
            set { _realPicHeight = value; }
        }
        private string realFilePath;
        private string realhttppath;
        /// <summary>
        /// Names the whole-body temp file, guid.jpg in the photostemp folder under souce, which the
        /// service writes for a cut and which the save methods copy and then delete. A new value is
        /// drawn on each cut that produces a whole-body image.
        /// </summary>
        private Guid wholeguid;
        /// <summary>
        /// Counterpart of wholeguid for the half, custom, half-down, half-half and first detail
        /// cuts. Specs 2 and 4 pass it together with wholeguid to the combined cut.
        /// </summary>
        private Guid halfguid;
        /// <summary>
        /// Third field of _typemodel, parsed in Bind. In single-file mode, when it already holds a
        /// non-empty GUID, each cut overwrites it with the newest temp-file GUID, so the caller
        /// reading this public field can find the result. btncutsqure_Click sets it without that
        /// check.
        /// </summary>
        public Guid customguid;
        private int _realPicWidth;
        private int _realPicHeight;
        private int leftstart;
        private int topstart;
        private string genderid;
        private string albumid;
        private string packageid;
        /// <summary>
        /// Crop spec code set by the spec radio handlers: 0 radionallcut, 1 radionhalfcut, 2
        /// radioboth, 3 radioCustomcut, 4 radiobothDown, 7 radiohalfDown, 8 radionhalfhalfcut, 9
        /// radiobothDetail. It selects the cut branch, which temp file Upload copies, the types
        /// UploadBoth receives and the guide fractions in Grid_SizeChanged.
        /// </summary>
        private int ishalfcut;
        /// <summary>
        /// True when the share path contains "small" anywhere. The cut code then treats the loaded
        /// picture as a reduced copy. It strips "_small" from the path and multiplies every
        /// source-pixel coordinate and size by 5, so a 300-pixel crop on the reduced image becomes
        /// 1500 pixels on the full file. The radio handlers divide frame sizes by 5 for the same
        /// reason.
        /// </summary>
        private bool issmall;  
        /// <summary>
        /// Root share for output: package SEL folders (album, package, SEL) and the photostemp
        /// folder of cut results live under it.
        /// </summary>
        private string souce = "\\\\fileshare.example\\e-shop\\";
        /// <summary>
        /// Root share whose album, package and JPG folders Bind reads the photo from.
        /// </summary>
        private string souceTemp = "\\\\photoserver.example\\e-shop\\";
        /// <summary>
        /// Extra destination for detail (spec 9) saves, with one PAK folder per package.
        /// </summary>
        private string productPhoto = "\\\\photoserver.example\\productphoto\\";
        /// <summary>
        /// Path of the latest single-image cut as returned by the service. Upload refuses to save
        /// while it is null and reads the upload bytes from it; the preview and the refresh button
        /// load it.
        /// </summary>
        private string bit = null;
        /// <summary>
        /// Path returned by the extra 1500 × 1500 cut that specs 0 and 1 make next to bit.
        /// </summary>
        private string bitSquare = null;
        /// <summary>
        /// Path of the latest custom-size (spec 3) cut; it gates btncumOpen_Click.
        /// </summary>
        private string cumbit = null;
        /// <summary>
        /// Two paths from a dual cut. Specs 2 and 4 take both from CutWholeAndHalfImageAsync; spec
        /// 9 puts the square cut in index 0 and the trimmed 1200 × 1500 cut in index 1. UploadBoth
        /// needs it non-null.
        /// </summary>
        private string[] bothbit = null;
        private bool shoDelete = true;
        /// <summary>
        /// Output size family: 0 gives 1500 × 1500 crops, 1 gives 1200 × 1200 and 2 gives 1280 ×
        /// 1280. The mode radios set it, and the spec 1 and spec 7 cuts and the guide overlay also
        /// read it to pick their branches.
        /// </summary>
        private int modeType = 0;
        /// <summary>
        /// Target size typed into the custom-size dialog. Spec 3 cuts use it as the output size,
        /// and Grid_SizeChanged reads it.
        /// </summary>
        private int customwidth;
        private int customheight;
        /// <summary>
        /// Optional "mode|cutmode|guid" string from the second constructor. When it is not blank,
        /// the page works on one given file, locks the mode and spec radios to what Bind parses,
        /// hides the save buttons and closes the shell on Back.
        /// </summary>
        private string _typemodel;
        private string[] colorItems;
        EOPhotoServiceClient eophoto;
        /// <summary>
        /// Preview size in WPF units. resetrate fixes the height at 750 and derives the width from
        /// the picture's aspect ratio, and every preview-to-source conversion multiplies by the
        /// real picture size over these values.
        /// </summary>
        private double _Calcwidth;
        private double _Calcheight;
        /// <summary>
        /// Parameters of the last cut, written by SetUploadSetting just before each service call
        /// and sent unchanged to CustomerCutPhotoSetting when the result is saved. Left and width
        /// are -1 for cuts that pass only a top and a height.
        /// </summary>
        private string _uploadurl = "";
        private int _uploadleft = 0;
        private int _uploadtop = 0;
        private int _uploadheight = 0;
        private int _uploadwidth = 0;
        private int _uploadcutwidth = 0;
        private int _uploadcutheight = 0;
        private int _uploadishualf = 0;
        private int _uploadtype = 0;
        /// <summary>
        /// Fraction of the crop width trimmed from each side for the second detail (spec 9) image.
        /// It is also the width of the side guide columns for that spec; 0.1 trims 100 of 1000
        /// pixels on each side.
        /// </summary>
        private double ratecolumnLeftLeft = 0.1;
        private double ratecolumnRightleft = 0.1;
        /// <summary>
        /// Holds detected bounds and landmarks in source pixels; ResetCanv fits the crop frame to
        /// whatever it currently holds.
        /// </summary>
        Graphcutout gc = new Graphcutout();
        /// <summary>
        /// Package-based entry: the photo is located by album and package IDs, so _typemodel stays
        /// null and every mode and spec remains usable. The size caches are reset to 0 so
        /// realPicWidth and realPicHeight reload from the image.
        /// </summary>
        public PhotosProcess(MainShell _mainshell,string _file,string _genderid,string _albumID,string _packageID,string[] _colorItems)
        {
            InitializeComponent();
            this.mainshell = _mainshell;
            file = _file;
            genderid = _genderid;
            albumid = _albumID;
            packageid = _packageID;
            photoname.Text = "(" + file + ")";
            _realPicWidth = 0;
            _realPicHeight = 0;
            colorItems = _colorItems;
        }

        /// <summary>
        /// Single-file entry: _file is a full share path and typemodel carries the restrictions
        /// Bind applies. The IDs are blank, so SEL paths built during a save have empty album and
        /// package parts.
        /// </summary>
        public PhotosProcess(MainShell _mainshell, string _file,string typemodel)
        {
            InitializeComponent();
            this.mainshell = _mainshell;
            file = _file;
            genderid = "";
            albumid =  "";
            packageid = "";
            photoname.Text = "(" + file + ")";
            _realPicWidth = 0;
            _realPicHeight = 0;
            colorItems = null;
            _typemodel = typemodel;
        }

        /// <summary>
        /// Runs from originalimage's Loaded event. It builds the HTTP and share paths, starts an
        /// asynchronous download whose completion sizes the preview, and in single-file mode
        /// restricts the radios. A missing share file shows a message and leaves the page through
        /// btnBack_Click before any radio is touched.
        /// </summary>
        private void Bind()
        {
            mainshell.progressIndicator.Visibility = Visibility.Visible;
            // Both addresses follow the album/package/JPG/file layout: the HTTP one is for
            // downloading the preview, the share one for the existence check and the cut requests.
            filepath = "http://fileshare.example/eshop/" + albumid + "/" + packageid + "/JPG/" + file;
            localfilepath = souceTemp + albumid + "\\" + packageid + "\\JPG\\" + file;
            // Computed before the single-file override, from a string that still ends with file,
            // so a "small" in the file name is detected in either mode.
            issmall = localfilepath.Contains("small");
            if (!string.IsNullOrWhiteSpace(_typemodel))
            {
                // In single-file mode, the share prefix is swapped for the HTTP prefix and
                // backslashes become slashes, which gives the download URL; the share path itself
                // is the file as given.
                filepath = file.Replace("\\\\photoserver.example\\e-shop\\", "http://fileshare.example/eshop/").Replace("\\", "/");
                localfilepath = file;
            }
            // Existence is checked on the share path while the image is fetched over HTTP, so both
            // addresses have to name the same file for the preview to match what gets cut.
            if (File.Exists(localfilepath))
            {
                BitmapImage bit = new BitmapImage(new Uri(filepath));
                // Hooked before Source is set so the completion handler can record the real pixel
                // size and call resetrate.
                bit.DownloadCompleted += new EventHandler(bit_DownloadCompleted);
                originalimage.Source = bit;
            }
            else
            {
                MessageBox.Show("Photo could not be found");
                btnBack_Click(this, new RoutedEventArgs());
                return;
            }
            mainshell.progressIndicator.Visibility = Visibility.Collapsed;
            if(!string.IsNullOrWhiteSpace(_typemodel)){
                // Fields are [0] mode, [1] cut mode and [2] a GUID string. Mode 1 checks
                // radioVipMode, mode 2 checks the third mode radio, and anything else checks
                // radioDefaultMode, with the other two disabled. Fewer than three fields throws
                // IndexOutOfRangeException and a malformed GUID throws FormatException; neither is
                // caught here.
                string[] _type = _typemodel.Split('|');
                string mode = _type[0];
                string cutmode = _type[1];
                customguid = Guid.Parse(_type[2]);
                if (mode == "1") {
                    radioDefaultMode.IsEnabled = false;
                    // Checking a mode radio raises its Checked handler, which sets modeType,
                    // rescales the preview and resizes the frame.
                    radioVipMode.IsChecked = true;
                    radioLadygoMode.IsEnabled = false;
                } else if (mode == "2") {
                    radioDefaultMode.IsEnabled = false;
                    radioVipMode.IsEnabled = false;
                    radioLadygoMode.IsChecked = true;
                } else {
                    radioDefaultMode.IsChecked = true;
                    radioVipMode.IsEnabled = false;
                    radioLadygoMode.IsEnabled = false;
                }
                // Cut mode 0 enables only the full-body spec, 1 enables the half and half-half
                // specs, and anything else enables only the half-down spec. Only IsEnabled changes
                // and nothing is checked, so the operator still picks the spec.
                if (cutmode == "0")
                {
                    radionallcut.IsEnabled = true;
                    radionhalfcut.IsEnabled = false;
                    radionhalfhalfcut.IsEnabled = false;
                    radiohalfDown.IsEnabled = false;
                    radiobothUp.IsEnabled = false;
                    radiobothDown.IsEnabled = false;
                    radioCustomcut.IsEnabled = false;
                }
                else if (cutmode == "1")
                {
                    radionallcut.IsEnabled = false;
                    radionhalfcut.IsEnabled = true;
                    radionhalfhalfcut.IsEnabled = true;
                    radiohalfDown.IsEnabled = false;
                    radiobothUp.IsEnabled = false;
                    radiobothDown.IsEnabled = false;
                    radioCustomcut.IsEnabled = false;
                }
                else
                {
                    radionallcut.IsEnabled = false;
                    radionhalfcut.IsEnabled = false;
                    radionhalfhalfcut.IsEnabled = false;
                    radiohalfDown.IsEnabled = true;
                    radiobothUp.IsEnabled = false;
                    radiobothDown.IsEnabled = false;
                    radioCustomcut.IsEnabled = false;
                }
                ResetBtnStat();
            }
        }
        /// <summary>
        /// Hides all four save buttons in single-file mode and changes nothing in package mode.
        /// Spec handlers call it last so it overrides the buttons they have just shown.
        /// </summary>
        private void ResetBtnStat()
        {
            if(!string.IsNullOrWhiteSpace(_typemodel)){
                btnall.Visibility = Visibility.Collapsed;
                btUpper.Visibility = Visibility.Collapsed;
                btnLower.Visibility = Visibility.Collapsed;
                btnBoth.Visibility = Visibility.Collapsed;
            }

        }
        /// <summary>
        /// Scales the preview to 750 units high while keeping the aspect ratio: a 2000 × 3000
        /// picture gives 2000 / 3000 × 750 = 500 units wide. Reading realPicWidth and realPicHeight
        /// here may show the missing-size message if the image has not loaded yet.
        /// </summary>
        private void resetrate()
        {
            double width = (double.Parse(realPicWidth.ToString()) / double.Parse(realPicHeight.ToString())) * 750;
            _Calcwidth = width;
            _Calcheight = 750;
            // The canvas, the image and the move thumb's limits all get the same box, so frame
            // positions from MoveThumb map directly onto the scaled picture.
            ImageCanas.Width =_Calcwidth;
            originalimage.Width = _Calcwidth;
            originalimage.Height =_Calcheight;
            MoveThumb.MaxHeight = _Calcheight;
            MoveThumb.MaxWidth = _Calcwidth;
        }
        /// <summary>
        /// Fires when the HTTP download finishes. It overwrites the cached sizes with the decoded
        /// pixel size and rescales the preview, so frame sizes computed after it use the real
        /// dimensions.
        /// </summary>
        private void bit_DownloadCompleted(object sender, EventArgs e)
        {
            // sender is the BitmapImage created in Bind.
            BitmapImage bmp = (BitmapImage)sender;
            realPicHeight = bmp.PixelHeight;
            realPicWidth = bmp.PixelWidth;
            resetrate();
            mainshell.progressIndicator.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Stores the parameters of the cut about to run. Height comes before width in the
        /// parameter list, matching how callers pass CutpicHeight, CutpicWidth and the cut size.
        /// </summary>
        private void SetUploadSetting(string url, int cutheight, int cutwidth, int left, int top, int height, int width, int ishalf,int Type)
        {
            _uploadurl = url;
            _uploadcutwidth = cutwidth;
            _uploadcutheight = cutheight;
            _uploadleft = left;
            _uploadtop = top;
            _uploadheight = height;
            _uploadwidth = width;
            _uploadishualf = ishalf;
            _uploadtype = Type;
        }

        /// <summary>
        /// 图片保存
        /// </summary>
        /// <param name="_presentnum">1：全身，3：上身，4：下身</param>
        private async void Upload(int _presentnum)
        {
            // Saves the single cut as present type 1, 3 or 4. After checks against the current
            // spec, it numbers the file by counting existing PAK_{type} files in SEL, copies the
            // spec's temp file into SEL, records the cut settings and uploads the bytes read from
            // bit under the same name. Being async void, it returns nothing to the button
            // handlers; errors end in a message box.
            eophoto = new EOPhotoServiceClient();
            int presentnum = _presentnum;
            Button btn = null;
            int num = 1;
            // Only a cut sets bit, so without one there is nothing to save and no button is
            // disabled.
            if (bit == null)
            {
                MessageBox.Show("没有检测到剪裁的图片");
                return;
            }
            // Any other type would leave btn null; the three button handlers pass only 1, 3 or 4.
            switch (presentnum)
            {
                case 1: btn = btnall; break;
                case 3: btn = btUpper; break;
                case 4: btn = btnLower; break;
            }
            mainshell.progressIndicator.Visibility = Visibility.Visible;
            // btn and btncut stay disabled while the save runs; every early exit below and the
            // catch enable both again.
            btn.IsEnabled = false;
            btncut.IsEnabled = false;
            try
            {
                // The warnings use the frame's top in preview units; with a preview 750 high, 250
                // marks the upper third. A half (1) or half-down (7) crop saved as lower body that
                // starts above 250, or a half crop saved as upper body that starts below 250, asks
                // for confirmation. Cancel restores the buttons and stops.
                if (ishalfcut == 1 && presentnum == 4 && MoveThumb.Top < 250)
                {
                    if (MessageBox.Show("检测剪裁出的图片未必符合下身图规格，是否继续保存？", "确定信息", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    {
                        mainshell.progressIndicator.Visibility = Visibility.Collapsed;
                        btn.IsEnabled = true;
                        btncut.IsEnabled = true;
                        return;
                    }
                }
                if (ishalfcut == 7 && presentnum == 4 && MoveThumb.Top < 250)
                {
                    if (MessageBox.Show("检测剪裁出的图片未必符合下身图规格，是否继续保存？", "确定信息", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    {
                        mainshell.progressIndicator.Visibility = Visibility.Collapsed;
                        btn.IsEnabled = true;
                        btncut.IsEnabled = true;
                        return;
                    }
                }
                if (ishalfcut == 1 && presentnum == 3 && MoveThumb.Top > 250)
                {
                    if (MessageBox.Show("检测剪裁出的图片未必符合上身图规格，是否继续保存？", "确定信息", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    {
                        mainshell.progressIndicator.Visibility = Visibility.Collapsed;
                        btn.IsEnabled = true;
                        btncut.IsEnabled = true;
                        return;
                    }
                }

                // Hard rules: a half-body spec cannot become a full-body image, and a full-body
                // spec can only become one. Specs 7 and 8 and the dual or custom specs pass both
                // checks.
                if (ishalfcut == 1 && presentnum == 1)
                {
                    MessageBox.Show("剪裁规格为半身图，不能保存为全身图");
                    mainshell.progressIndicator.Visibility = Visibility.Collapsed;
                    btn.IsEnabled = true;
                    btncut.IsEnabled = true;
                    return;
                }
                if (ishalfcut == 0 && presentnum != 1)
                {
                    MessageBox.Show("剪裁规格为全身图，不能保存为半身图");
                    mainshell.progressIndicator.Visibility = Visibility.Collapsed;
                    btn.IsEnabled = true;
                    btncut.IsEnabled = true;
                    return;
                }

                // The package's SEL folder is created on first save.
                if (!Directory.Exists(souce + albumid + "\\" + packageid + "\\SEL"))
                {
                    Directory.CreateDirectory(souce + albumid + "\\" + packageid + "\\SEL");
                }
                string[] files;
                // Sequence number = matching files + 1; for example, two PAK_3 files already
                // present give 3. genViewID turns it into the name part.
                files = Directory.GetFiles(souce + albumid + "\\" + packageid + "\\SEL", "PAK_" + presentnum + "*.jpg");
                if (files.Length != 0)
                {
                    num = files.Length + 1;
                }
                // Upload bytes come from the path in bit and are read before the temp file is
                // copied and deleted below.
                using (System.Drawing.Bitmap photo = (System.Drawing.Bitmap)System.Drawing.Image.FromFile(bit, true))
                {
                    byte[] photobytes = ImageHelper.BitmapToBytes(photo);
                    photo.Dispose();
                    // Spec 0 copies the whole-body temp file, and specs 1, 7 and 8 copy the
                    // half-body one. Other specs copy nothing here but still upload. Once a temp
                    // file has been moved, a second save of the same cut finds no temp file and
                    // only uploads.
                    switch (ishalfcut)
                    {
                        case 0:
                            if (wholeguid != null)
                            {
                                if (wholeguid.ToString() != "00000000-0000-0000-0000-000000000000")
                                {
                                    string Sourcefile = souce + "photostemp\\" + wholeguid.ToString() + ".jpg";
                                    if (File.Exists(Sourcefile))
                                    {
                                        // SEL name PAK_{type}_{gender}_{sequence}.jpg, the same
                                        // pattern the upload name uses below, so the share copy
                                        // and the remote copy match.
                                        string newfile = souce + albumid + "\\" + packageid + "\\SEL\\PAK_" + (presentnum) + "_" + genderid + "_" + ZENNOBEX.Common.Common.genViewID(num) + ".jpg";
                                        // Recorded before the copy, so the stored settings name
                                        // newfile even if the copy that follows fails.
                                        App.Controller.Client.CustomerCutPhotoSetting(_uploadurl, newfile, presentnum, _uploadishualf, _uploadtype, _uploadcutheight, _uploadcutwidth, _uploadleft, _uploadtop, _uploadheight, _uploadwidth, App.Controller.UserToken);
                                        // The copy overwrites any SEL file with the same name, and
                                        // the temp file is deleted only after the copy has
                                        // succeeded.
                                        File.Copy(Sourcefile, newfile, true);
                                        File.Delete(Sourcefile);
                                    }
                                }
                            }
                            break;
                        case 1:
                            // Specs 1, 7 and 8 repeat the spec 0 steps with halfguid in place of
                            // wholeguid.
                            if (halfguid != null)
                            {
                                if (halfguid.ToString() != "00000000-0000-0000-0000-000000000000")
                                {
                                    string Sourcefile = souce + "photostemp\\" + halfguid.ToString() + ".jpg";
                                    if (File.Exists(Sourcefile))
                                    {
                                        string newfile = souce + albumid + "\\" + packageid + "\\SEL\\PAK_" + (presentnum) + "_" + genderid + "_" + ZENNOBEX.Common.Common.genViewID(num) + ".jpg";
                                        App.Controller.Client.CustomerCutPhotoSetting(_uploadurl, newfile, presentnum, _uploadishualf, _uploadtype, _uploadcutheight, _uploadcutwidth, _uploadleft, _uploadtop, _uploadheight, _uploadwidth, App.Controller.UserToken);
                                        File.Copy(Sourcefile, newfile, true);
                                        File.Delete(Sourcefile);
                                    }
                                }
                            }
                            break;
                        case 7:
                            if (halfguid != null)
                            {
                                if (halfguid.ToString() != "00000000-0000-0000-0000-000000000000")
                                {
                                    string Sourcefile = souce + "photostemp\\" + halfguid.ToString() + ".jpg";
                                    if (File.Exists(Sourcefile))
                                    {
                                        string newfile = souce + albumid + "\\" + packageid + "\\SEL\\PAK_" + (presentnum) + "_" + genderid + "_" + ZENNOBEX.Common.Common.genViewID(num) + ".jpg";
                                        App.Controller.Client.CustomerCutPhotoSetting(_uploadurl, newfile, presentnum, _uploadishualf, _uploadtype, _uploadcutheight, _uploadcutwidth, _uploadleft, _uploadtop, _uploadheight, _uploadwidth, App.Controller.UserToken);
                                        File.Copy(Sourcefile, newfile, true);
                                        File.Delete(Sourcefile);
                                    }
                                }
                            }
                            break;
                        case 8:
                            if (halfguid != null)
                            {
                                if (halfguid.ToString() != "00000000-0000-0000-0000-000000000000")
                                {
                                    string Sourcefile = souce + "photostemp\\" + halfguid.ToString() + ".jpg";
                                    if (File.Exists(Sourcefile))
                                    {
                                        string newfile = souce + albumid + "\\" + packageid + "\\SEL\\PAK_" + (presentnum) + "_" + genderid + "_" + ZENNOBEX.Common.Common.genViewID(num) + ".jpg";
                                        App.Controller.Client.CustomerCutPhotoSetting(_uploadurl, newfile, presentnum, _uploadishualf, _uploadtype, _uploadcutheight, _uploadcutwidth, _uploadleft, _uploadtop, _uploadheight, _uploadwidth, App.Controller.UserToken);
                                        File.Copy(Sourcefile, newfile, true);
                                        File.Delete(Sourcefile);
                                    }
                                }
                            }
                            break;
                    }
                    
                   // The trailing flags are passed to the service unchanged; the file name repeats
                   // the SEL name built with the same type, gender and sequence.
                   await eophoto.SavePackageToPakAsync(photobytes, albumid, packageid, "PAK_" + presentnum + "_" + genderid + "_" + ZENNOBEX.Common.Common.genViewID(num) + ".jpg", true, false, false);
                    mainshell.progressIndicator.Visibility = Visibility.Collapsed;
                    MessageBox.Show("保存成功");
                    btn.IsEnabled = true;
                    btncut.IsEnabled = true;
                }
            }
            catch (Exception eo)
            {
                // Failures from file access, image loading or the service call all end here, with
                // the indicator and both buttons restored.
                MessageBox.Show(eo.Message);
                mainshell.progressIndicator.Visibility = Visibility.Collapsed;
                btn.IsEnabled = true;
                btncut.IsEnabled = true;
            }
        }
        //同时保存上身下身同事保存，桌面版图片

        private async void UploadBoth(int presentnumAll, int presentnumHalf)
        {
            // Saves the two images of a dual cut. Normally each image gets its own PAK_{type} name
            // and sequence number and is uploaded. For type 5 (detail spec 9), both go under
            // PHCOLRMO names ending in 6 and 7, into SEL and into the product folder, and nothing
            // is uploaded. Temp files come from wholeguid and halfguid, upload bytes from bothbit.
            eophoto = new EOPhotoServiceClient();
            int num = 1;
            int num1 = 1;
            // Only a dual cut fills bothbit, so a single-image cut cannot be saved through this
            // path.
            if (bothbit == null)
            {
                MessageBox.Show("没有检测到裁剪图");
                return;
            }
            mainshell.progressIndicator.Visibility = Visibility.Visible;
            btnBoth.IsEnabled = false;
            try
            {
            byte[] photobytesAll = new byte[0];
            byte[] photobytesHalf = new byte[0];
            if (!Directory.Exists(souce + albumid + "\\" + packageid + "\\SEL"))
            {
                Directory.CreateDirectory(souce + albumid + "\\" + packageid + "\\SEL");
            }
            // Detail saves also need the package's folder under the product share.
            if (presentnumAll == 5)
            {
                if (!Directory.Exists(productPhoto + "\\PAK" + packageid))
                {
                    Directory.CreateDirectory(productPhoto + "\\PAK" + packageid);
                }
            }
            string[] filesA = Directory.GetFiles(souce + albumid + "\\" + packageid + "\\SEL", "PAK_" + presentnumAll + "*.jpg");
            string[] filesH = Directory.GetFiles(souce + albumid + "\\" + packageid + "\\SEL", "PAK_" + presentnumHalf + "*.jpg");
            // Detail saves count PHCOLRMO files instead: num counts files ending in 7 and num1
            // those ending in 6. Both detail names below are built with num.
            if (presentnumAll == 5)
            {
                filesA = Directory.GetFiles(souce + albumid + "\\" + packageid + "\\SEL", "PHCOLRMO*7.jpg");
                filesH = Directory.GetFiles(souce + albumid + "\\" + packageid + "\\SEL", "PHCOLRMO*6.jpg");
            }
            // Each count plus one gives the next sequence number, so four matching files lead to
            // 5.
            if (filesA.Length != 0)
            {
                num = filesA.Length + 1;
            }
            if (filesH.Length != 0)
            {
                num1 = filesH.Length + 1;
            }
            #region
            // Whole image: the temp file named by wholeguid is copied to SEL (and, for detail
            // saves, to the product folder), the bytes of bothbit[0] are read for upload, and then
            // the temp file is deleted. Without the temp file nothing is copied and photobytesAll
            // stays empty.
            if (wholeguid != null)
            {
                if (wholeguid.ToString() != "00000000-0000-0000-0000-000000000000")
                {
                    string Sourcefile = souce + "photostemp\\" + wholeguid.ToString() + ".jpg";
                    if (File.Exists(Sourcefile))
                    {
                        // Default name uses presentnumAll and num; detail saves switch to PHCOLRMO
                        // + sequence + 6.
                        string newfile = souce + albumid + "\\" + packageid + "\\SEL\\PAK_" + (presentnumAll) + "_" + genderid + "_" + ZENNOBEX.Common.Common.genViewID(num) + ".jpg";
                        if (presentnumAll == 5)
                            newfile = souce + albumid + "\\" + packageid + "\\SEL\\PHCOLRMO" + ZENNOBEX.Common.Common.genViewID(num) + "6.jpg";
                        File.Copy(Sourcefile, newfile, true);
                        if (presentnumAll == 5)
                        {
                            // The same temp file is copied a second time, under the same name,
                            // into the product folder.
                            newfile = productPhoto + "\\PAK" + packageid + "\\PHCOLRMO" + ZENNOBEX.Common.Common.genViewID(num) + "6.jpg";
                            File.Copy(Sourcefile, newfile, true);
                        }
                        using (System.Drawing.Bitmap photo1 = (System.Drawing.Bitmap)System.Drawing.Image.FromFile(bothbit[0], true))
                        {
                            photobytesAll = ImageHelper.BitmapToBytes(photo1);
                            photo1.Dispose();
                        }
                        File.Delete(Sourcefile);
                    }
                }
            }
            #endregion
            #region 
            if (halfguid != null)
            {
                if (halfguid.ToString() != "00000000-0000-0000-0000-000000000000")
                {
                    string Sourcefile = souce + "photostemp\\" + halfguid.ToString() + ".jpg";
                    if (File.Exists(Sourcefile))
                    {

                        // The half image uses presentnumHalf with its own counter num1. Detail
                        // saves switch to the PHCOLRMO name ending in 7, built with num.
                        string newfile = souce + albumid + "\\" + packageid + "\\SEL\\PAK_" + (presentnumHalf) + "_" + genderid + "_" + ZENNOBEX.Common.Common.genViewID(num1) + ".jpg";
                        if (presentnumAll == 5)
                            newfile = souce + albumid + "\\" + packageid + "\\SEL\\PHCOLRMO" + ZENNOBEX.Common.Common.genViewID(num) + "7.jpg";
                        File.Copy(Sourcefile, newfile, true);
                        if (presentnumAll == 5)
                        {
                            newfile = productPhoto + "\\PAK" + packageid + "\\PHCOLRMO" + ZENNOBEX.Common.Common.genViewID(num) + "7.jpg";
                            File.Copy(Sourcefile, newfile, true);
                        }
                        // If reading bothbit[1] fails, the bytes are read from the temp file
                        // itself before it is deleted; a failure there escapes to the outer catch.
                        try
                        {
                            using (System.Drawing.Bitmap photo2 = (System.Drawing.Bitmap)System.Drawing.Image.FromFile(bothbit[1], true))
                            {
                                photobytesHalf = ImageHelper.BitmapToBytes(photo2);
                                photo2.Dispose();
                            }
                            File.Delete(Sourcefile);
                        }
                        catch
                        {
                            using (System.Drawing.Bitmap photo2 = (System.Drawing.Bitmap)System.Drawing.Image.FromFile(Sourcefile, true))
                            {
                                photobytesHalf = ImageHelper.BitmapToBytes(photo2);
                                photo2.Dispose();
                            }
                            File.Delete(Sourcefile);
                        }

                    }
                }
            }
            // An empty byte array means the matching temp file was not found, so that upload is
            // skipped; detail saves never upload.
            if (presentnumAll != 5)
            {
                if (photobytesAll.Length > 0)
                await eophoto.SavePackageToPakAsync(photobytesAll, albumid, packageid, "PAK_" + presentnumAll + "_" + genderid + "_" + ZENNOBEX.Common.Common.genViewID(num) + ".jpg", true, false, false);
                if (photobytesHalf.Length > 0)
                 await eophoto.SavePackageToPakAsync(photobytesHalf, albumid, packageid, "PAK_" + presentnumHalf + "_" + genderid + "_" + ZENNOBEX.Common.Common.genViewID(num1) + ".jpg", true, false, false);
            }
            #endregion
            MessageBox.Show("保存成功!");
            mainshell.progressIndicator.Visibility = Visibility.Collapsed;
            btnBoth.IsEnabled = true;
            }
            catch (Exception eo)
            {
                MessageBox.Show(eo.Message);
                mainshell.progressIndicator.Visibility = Visibility.Collapsed;
                btnBoth.IsEnabled = true;
            }
        }

        /// <summary>
        /// Clears the four preview sources, then closes the shell in single-file mode or navigates
        /// back otherwise. Bind also calls it when the photo file is missing.
        /// </summary>
        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            if (cutedimage.Source != null)
            {
                cutedimage.Source = null;
            }
            if (customeimage.Source != null)
            {
                customeimage.Source = null;
            }
            if (CutedImageA.Source != null)
            {
                CutedImageA.Source = null;
            }
            if (CutedImageB.Source != null)
            {
                CutedImageB.Source = null;
            }
            if (!string.IsNullOrWhiteSpace(_typemodel))
            {
                mainshell.Close();
            }
            else
                mainshell.GoBack(sender,e);
        }

        /// <summary>
        /// Each save button maps to a present type: upper body 3, lower body 4, full body 1.
        /// </summary>
        private void btUpper_Click(object sender, RoutedEventArgs e)
        {
            Upload(3);
        }

        private void btnLower_Click(object sender, RoutedEventArgs e)
        {
            Upload(4);
        }
        private void btnall_Click(object sender, RoutedEventArgs e)
        {
            Upload(1);
        }

        /// <summary>
        /// btnBoth is shown only for specs 2, 4 and 9. Spec 2 saves full body 1 with upper body 3,
        /// spec 9 saves the detail pair as type 5, and every other spec (spec 4) saves full body 1
        /// with lower body 4.
        /// </summary>
        private void btnBoth_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (ishalfcut == 2)
                {
                    //全身半身同时剪裁图
                    UploadBoth(1, 3);
                }
                else if (ishalfcut == 9)
                {
                    UploadBoth(5, 5);
                }
                else
                {
                    //正常上身下身剪裁图
                    UploadBoth(1, 4);
                }
            }
            catch (Exception eo)
            {
                MessageBox.Show(eo.Message);
            }
        }

        /// <summary>
        /// Main cut. It converts the frame into source pixels, clamps it to the image, sends one or
        /// two cut requests chosen by ishalfcut and modeType, stores the returned paths and temp
        /// GUIDs, then previews the results. The whole page is disabled during the awaits so the
        /// frame and the radios cannot change in the middle of a cut.
        /// </summary>
        private async void btnCut_Click(object sender, RoutedEventArgs e)
        {
            mainshell.progressIndicator.Visibility = Visibility.Visible;
            eophoto = new EOPhotoServiceClient();
            this.IsEnabled = false;
            leftstart = Convert.ToInt32(ZENNOBEX.Common.MoveThumb.Left);
            topstart = Convert.ToInt32(ZENNOBEX.Common.MoveThumb.Top);
            // At least one spec radio must be checked; otherwise the page is enabled again before
            // btncut is touched.
            if (radionallcut.IsChecked == false && radionhalfcut.IsChecked == false && radioCustomcut.IsChecked == false
                && radiobothUp.IsChecked == false && radiobothDown.IsChecked == false && radiohalfDown.IsChecked == false
                && radionhalfhalfcut.IsChecked == false && radiobothDetail.IsChecked==false)
            {
                MessageBox.Show("请选择规格");
                mainshell.progressIndicator.Visibility = Visibility.Collapsed;
                this.IsEnabled = true;
                return;
            }
            btncut.IsEnabled = false;
            // Frame size converted from preview units to source pixels: a frame 500 units high
            // over a 3000-pixel picture shown 750 high gives 500 × 3000 / 750 = 2000. Specs 3 and
            // 9 adjust these values further.
            int  AcutralCutedHeight = Convert.ToInt32(DesignerItem.ActualHeight * realPicHeight / _Calcheight);
            int ActuralCutedWidth = Convert.ToInt32(DesignerItem.ActualWidth * realPicWidth / _Calcwidth);
            // Output size per mode: 1500 by default, 1200 for mode 1, 1280 for mode 2.
            int CutpicWidth = 1500;
            int CutpicHeight = 1500;
            if (modeType == 1)
            {
                CutpicWidth = 1200;
                CutpicHeight = 1200;
            }
            if (modeType == 2)
            {
                CutpicWidth = 1280;
                CutpicHeight = 1280;
            }
            try
            {
                int RealleftStart;
                int RealtopStart;
                switch (ishalfcut)
                {
                    case 0:
                        // A fresh temp GUID per cut keeps an earlier unsaved result from sharing
                        // its name. customguid follows it only in single-file mode and only if it
                        // already held a non-empty value.
                        wholeguid = Guid.NewGuid();
                        if (!string.IsNullOrWhiteSpace(_typemodel))
                        {
                            if (customguid != null && customguid != Guid.Empty)
                            {
                                customguid = wholeguid;
                            }
                        }
                        // The preview position is rounded first and then scaled: a left of 120.6
                        // becomes 121, then 121 × 2000 / 500 = 484 on a 2000-wide picture shown
                        // 500 wide.
                        RealleftStart = Convert.ToInt32(Convert.ToInt32(MoveThumb.Left) * realPicWidth / _Calcwidth);
                        RealtopStart = Convert.ToInt32(Convert.ToInt32(MoveThumb.Top) * realPicHeight / _Calcheight);
                        // Clamps the crop so it ends at the image edge: starting at 1500 on a
                        // 2000-wide picture, an 800-wide crop shrinks to 500. The same applies to
                        // the height.
                        if ((RealleftStart + ActuralCutedWidth) > realPicWidth)
                        {
                            ActuralCutedWidth = realPicWidth - RealleftStart;
                        }
                        if ((RealtopStart + AcutralCutedHeight) > realPicHeight)
                        {
                            AcutralCutedHeight = realPicHeight - RealtopStart;
                        }
                        // With AllCutType, which is offered only for market "CN", the full-body
                        // cut sends the exact rectangle. Otherwise only top and height are sent,
                        // and left and width are recorded as -1. Each branch cuts twice with the
                        // same GUID: at the mode's size into bit and at 1500 × 1500 into
                        // bitSquare.
                        if (ResizeThumb.AllCutType)
                        {
                            if (issmall)
                            {
                                // Reduced copy: the full file is cut, so every coordinate and size
                                // is multiplied by 5 before it is recorded or sent.
                                SetUploadSetting(localfilepath.Replace("_small", ""), CutpicHeight, CutpicWidth, RealleftStart * 5, RealtopStart * 5, AcutralCutedHeight * 5, ActuralCutedWidth * 5, ishalfcut,modeType);
                                bit = await eophoto.cutwholeimagepointAsync(localfilepath.Replace("_small", ""), AcutralCutedHeight * 5, ActuralCutedWidth * 5, RealleftStart * 5, RealtopStart * 5, CutpicWidth, CutpicHeight, wholeguid);
                                bitSquare = await eophoto.cutwholeimagepointAsync(localfilepath.Replace("_small", ""), AcutralCutedHeight * 5, ActuralCutedWidth * 5, RealleftStart * 5, RealtopStart * 5, 1500, 1500, wholeguid);
                            }
                            else
                            {
                                SetUploadSetting(localfilepath, CutpicHeight, CutpicWidth, RealleftStart, RealtopStart, AcutralCutedHeight, ActuralCutedWidth, ishalfcut, modeType);
                                bit = await eophoto.cutwholeimagepointAsync(localfilepath, AcutralCutedHeight, ActuralCutedWidth, RealleftStart, RealtopStart, CutpicWidth, CutpicHeight, wholeguid);
                                bitSquare = await eophoto.cutwholeimagepointAsync(localfilepath, AcutralCutedHeight, ActuralCutedWidth, RealleftStart, RealtopStart, 1500, 1500, wholeguid);
                            }
                        }
                        else
                        {
                            if (issmall)
                            {
                                SetUploadSetting(localfilepath.Replace("_small", ""), CutpicHeight, CutpicWidth, -1, RealtopStart * 5, AcutralCutedHeight * 5, -1, ishalfcut,modeType);
                                bit = await eophoto.cutwholeimageAsync(localfilepath.Replace("_small", ""), AcutralCutedHeight * 5, RealtopStart * 5, CutpicWidth, CutpicHeight, wholeguid);
                                bitSquare = await eophoto.cutwholeimageAsync(localfilepath.Replace("_small", ""), AcutralCutedHeight * 5, RealtopStart * 5, 1500, 1500, wholeguid);
                            }
                            else
                            {
                                SetUploadSetting(localfilepath.Replace("_small", ""), CutpicHeight, CutpicWidth, -1, RealtopStart, AcutralCutedHeight, -1, ishalfcut,modeType);
                                bit = await eophoto.cutwholeimageAsync(localfilepath, AcutralCutedHeight, RealtopStart, CutpicWidth, CutpicHeight, wholeguid);
                                bitSquare = await eophoto.cutwholeimageAsync(localfilepath, AcutralCutedHeight, RealtopStart, 1500, 1500, wholeguid);
                            }
                        }
                        break;
                    case 1:
                        halfguid = Guid.NewGuid();
                         if (!string.IsNullOrWhiteSpace(_typemodel))
                        {
                            if (customguid != null && customguid != Guid.Empty)
                            {
                                customguid = halfguid;
                            }
                        }
                        RealleftStart = Convert.ToInt32(Convert.ToInt32(MoveThumb.Left) * realPicWidth / _Calcwidth);
                        RealtopStart = Convert.ToInt32(Convert.ToInt32(MoveThumb.Top) * realPicHeight / _Calcheight);
                        if ((RealleftStart + ActuralCutedWidth) > realPicWidth)
                        {
                            ActuralCutedWidth = realPicWidth - RealleftStart;
                        }
                        if ((RealtopStart + AcutralCutedHeight) > realPicHeight)
                        {
                            AcutralCutedHeight = realPicHeight - RealtopStart;
                        }
                        // Half body: modes 1 and 2 send the exact rectangle to
                        // cutwholeimagepointAsync. The default mode uses cuthalfimagetoTempAsync,
                        // which takes width before height, unlike the other cut calls.
                        if (modeType == 1)
                        {
                            if (issmall)
                            {
                                SetUploadSetting(localfilepath.Replace("_small", ""), CutpicHeight, CutpicWidth, RealleftStart * 5, RealtopStart * 5, AcutralCutedHeight * 5, ActuralCutedWidth * 5, ishalfcut,modeType);
                                bit = await eophoto.cutwholeimagepointAsync(localfilepath.Replace("_small", ""), AcutralCutedHeight * 5, ActuralCutedWidth * 5, RealleftStart * 5, RealtopStart * 5, CutpicWidth, CutpicHeight, halfguid);
                                bitSquare = await eophoto.cutwholeimagepointAsync(localfilepath.Replace("_small", ""), AcutralCutedHeight * 5, ActuralCutedWidth * 5, RealleftStart * 5, RealtopStart * 5, 1500, 1500, halfguid);
                            }
                            else
                            {
                                SetUploadSetting(localfilepath, CutpicHeight, CutpicWidth, RealleftStart, RealtopStart, AcutralCutedHeight, ActuralCutedWidth, ishalfcut,modeType);
                                bit = await eophoto.cutwholeimagepointAsync(localfilepath, AcutralCutedHeight, ActuralCutedWidth, RealleftStart, RealtopStart, CutpicWidth, CutpicHeight, halfguid);
                                bitSquare = await eophoto.cutwholeimagepointAsync(localfilepath, AcutralCutedHeight, ActuralCutedWidth, RealleftStart, RealtopStart, 1500, 1500, halfguid);
                            }
                        }
                        else if (modeType == 2)
                        {
                            if (issmall)
                            {
                                SetUploadSetting(localfilepath.Replace("_small", ""), CutpicHeight, CutpicWidth, RealleftStart * 5, RealtopStart * 5, AcutralCutedHeight * 5, ActuralCutedWidth * 5, ishalfcut,modeType);
                                bit = await eophoto.cutwholeimagepointAsync(localfilepath.Replace("_small", ""), AcutralCutedHeight * 5, ActuralCutedWidth * 5, RealleftStart * 5, RealtopStart * 5, CutpicWidth, CutpicHeight, halfguid);
                                bitSquare = await eophoto.cutwholeimagepointAsync(localfilepath.Replace("_small", ""), AcutralCutedHeight * 5, ActuralCutedWidth * 5, RealleftStart * 5, RealtopStart * 5,1500,1500, halfguid);
                            }
                            else
                            {
                                SetUploadSetting(localfilepath, CutpicHeight, CutpicWidth, RealleftStart, RealtopStart, AcutralCutedHeight, ActuralCutedWidth, ishalfcut, modeType);
                                bit = await eophoto.cutwholeimagepointAsync(localfilepath, AcutralCutedHeight, ActuralCutedWidth, RealleftStart, RealtopStart, CutpicWidth, CutpicHeight, halfguid);
                                bitSquare = await eophoto.cutwholeimagepointAsync(localfilepath, AcutralCutedHeight, ActuralCutedWidth, RealleftStart, RealtopStart, 1500, 1500, halfguid);
                            }
                        }
                        else
                        {
                            if (issmall)
                            {
                                SetUploadSetting(localfilepath.Replace("_small", ""), CutpicHeight, CutpicWidth, RealleftStart * 5, RealtopStart * 5, AcutralCutedHeight * 5, ActuralCutedWidth * 5, ishalfcut,modeType);
                                bit = await eophoto.cuthalfimagetoTempAsync(localfilepath.Replace("_small", ""), ActuralCutedWidth * 5, AcutralCutedHeight * 5, RealleftStart * 5, RealtopStart * 5, CutpicWidth, CutpicHeight, halfguid);
                                bitSquare = await eophoto.cuthalfimagetoTempAsync(localfilepath.Replace("_small", ""), ActuralCutedWidth * 5, AcutralCutedHeight * 5, RealleftStart * 5, RealtopStart * 5, 1500, 1500, halfguid);
                            }
                            else
                            {
                                SetUploadSetting(localfilepath, CutpicHeight, CutpicWidth, RealleftStart, RealtopStart, AcutralCutedHeight, ActuralCutedWidth, ishalfcut,modeType);
                                bit = await eophoto.cuthalfimagetoTempAsync(localfilepath, ActuralCutedWidth, AcutralCutedHeight, RealleftStart, RealtopStart, CutpicWidth, CutpicHeight, halfguid);
                                bitSquare = await eophoto.cuthalfimagetoTempAsync(localfilepath, ActuralCutedWidth, AcutralCutedHeight, RealleftStart, RealtopStart, 1500, 1500, halfguid);
                            }
                        }
                        break;
                    case 2:
                        // Whole and half images from one frame. The left start is shifted by half
                        // of (frame height − frame width) in preview units before scaling, but
                        // only top and height reach CutWholeAndHalfImageAsync. The true flag is
                        // what sets this spec apart from spec 4, which passes false.
                        wholeguid = Guid.NewGuid();
                        halfguid = Guid.NewGuid();
                        RealleftStart = Convert.ToInt32((MoveThumb.Left - (DesignerItem.Height - DesignerItem.Width) / 2) * realPicWidth / _Calcwidth);
                        RealtopStart = Convert.ToInt32(Convert.ToInt32(MoveThumb.Top) * realPicHeight / _Calcheight);
                        if ((RealleftStart + ActuralCutedWidth) > realPicWidth)
                        {
                            ActuralCutedWidth = realPicWidth - RealleftStart;
                        }
                        if ((RealtopStart + AcutralCutedHeight) > realPicHeight)
                        {
                            AcutralCutedHeight = realPicHeight - RealtopStart;
                        }
                        if (issmall)
                        {
                            SetUploadSetting(localfilepath.Replace("_small", ""), CutpicHeight, CutpicWidth, -1, RealtopStart * 5, AcutralCutedHeight * 5, -1, ishalfcut,modeType);
                            // Both paths come back as one array that replaces bothbit; index 0 is
                            // shown in CutedImageA and index 1 in CutedImageB.
                            bothbit = await eophoto.CutWholeAndHalfImageAsync(localfilepath.Replace("_small", ""), AcutralCutedHeight * 5, RealtopStart * 5, CutpicWidth, CutpicHeight, true, wholeguid, halfguid);
                        }
                        else
                        {
                            SetUploadSetting(localfilepath, CutpicHeight, CutpicWidth, -1, RealtopStart, AcutralCutedHeight, -1, ishalfcut,modeType);
                            bothbit = await eophoto.CutWholeAndHalfImageAsync(localfilepath.Replace("_small", ""), AcutralCutedHeight, RealtopStart, CutpicWidth, CutpicHeight, true, wholeguid, halfguid);
                        }
                        break;
                    case 3:
                        halfguid = Guid.NewGuid();
                        if (!string.IsNullOrWhiteSpace(_typemodel))
                        {
                            if (customguid != null && customguid != Guid.Empty)
                            {
                                customguid = halfguid;
                            }
                        }
                        // Custom spec: the height follows the dialog's target ratio instead of the
                        // frame. A 900-pixel width with a 600 × 800 target gives 900 × 800 / 600 =
                        // 1200. Unlike the other specs, the rectangle is not clamped to the image
                        // edge, and the output size is customwidth × customheight.
                        AcutralCutedHeight = Convert.ToInt32(ActuralCutedWidth * ZENNOBEX.Common.ResizeThumb.CutHeight / ZENNOBEX.Common.ResizeThumb.CutWidth);
                        RealleftStart = Convert.ToInt32(Convert.ToInt32(MoveThumb.Left) * realPicWidth / _Calcwidth);
                        RealtopStart = Convert.ToInt32(Convert.ToInt32(MoveThumb.Top) * realPicHeight / _Calcheight);
                        if (issmall)
                        {
                            SetUploadSetting(localfilepath.Replace("_small", ""), customheight, customwidth, RealleftStart * 5, RealtopStart * 5, AcutralCutedHeight * 5, ActuralCutedWidth * 5, ishalfcut, modeType);
                            cumbit = await eophoto.cuthalfimagetoTempAsync(localfilepath.Replace("_small", ""), ActuralCutedWidth * 5, AcutralCutedHeight * 5, RealleftStart * 5, RealtopStart * 5, customwidth, customheight, halfguid);
                        }
                        else
                        {
                            SetUploadSetting(localfilepath, customheight, customwidth, RealleftStart, RealtopStart, AcutralCutedHeight, ActuralCutedWidth, ishalfcut,modeType);
                            cumbit = await eophoto.cuthalfimagetoTempAsync(localfilepath, ActuralCutedWidth, AcutralCutedHeight, RealleftStart, RealtopStart, customwidth, customheight, halfguid);
                        }
                        break;
                    case 4:
                        //全身/下身同时截取正常的图
                        wholeguid = Guid.NewGuid();
                        halfguid = Guid.NewGuid();
                        // Same frame conversion and clamping as spec 2; only the flag passed to
                        // the combined cut differs.
                        RealleftStart = Convert.ToInt32((MoveThumb.Left - (DesignerItem.Height - DesignerItem.Width) / 2) * realPicWidth / _Calcwidth);
                        RealtopStart = Convert.ToInt32(Convert.ToInt32(MoveThumb.Top) * realPicHeight / _Calcheight);
                        if ((RealleftStart + ActuralCutedWidth) > realPicWidth)
                        {
                            ActuralCutedWidth = realPicWidth - RealleftStart;
                        }
                        if ((RealtopStart + AcutralCutedHeight) > realPicHeight)
                        {
                            AcutralCutedHeight = realPicHeight - RealtopStart;
                        }
                        if (issmall)
                        {
                            SetUploadSetting(localfilepath.Replace("_small", ""), CutpicHeight, CutpicWidth, -1, RealtopStart * 5, AcutralCutedHeight * 5, -1, ishalfcut,modeType);
                            bothbit = await eophoto.CutWholeAndHalfImageAsync(localfilepath.Replace("_small", ""), AcutralCutedHeight * 5, RealtopStart * 5, CutpicWidth, CutpicHeight, false, wholeguid, halfguid);
                        }
                        else
                        {
                            SetUploadSetting(localfilepath.Replace("_small", ""), CutpicHeight, CutpicWidth, -1, RealtopStart, AcutralCutedHeight, -1, ishalfcut,modeType);
                            bothbit = await eophoto.CutWholeAndHalfImageAsync(localfilepath.Replace("_small", ""), AcutralCutedHeight, RealtopStart, CutpicWidth, CutpicHeight, false, wholeguid, halfguid);
                        }
                        break;
                    case 7:
                        halfguid = Guid.NewGuid();
                         if (!string.IsNullOrWhiteSpace(_typemodel))
                        {
                            if (customguid != null && customguid != Guid.Empty)
                            {
                                customguid = halfguid;
                            }
                        }
                        // Half-down spec: the left is scaled without rounding it first. Mode 1
                        // sends the exact rectangle and other modes send only top and height. Only
                        // one cut is made, so bitSquare keeps its previous value.
                        RealleftStart = Convert.ToInt32(MoveThumb.Left * realPicWidth / _Calcwidth);
                        RealtopStart = Convert.ToInt32(Convert.ToInt32(MoveThumb.Top) * realPicHeight / _Calcheight);
                        if ((RealleftStart + ActuralCutedWidth) > realPicWidth)
                        {
                            ActuralCutedWidth = realPicWidth - RealleftStart;
                        }
                        if ((RealtopStart + AcutralCutedHeight) > realPicHeight)
                        {
                            AcutralCutedHeight = realPicHeight - RealtopStart;
                        }
                        if (modeType == 1)
                        {
                            if (issmall)
                            {
                                SetUploadSetting(localfilepath.Replace("_small", ""), CutpicHeight, CutpicWidth, RealleftStart * 5, RealtopStart * 5, AcutralCutedHeight * 5, ActuralCutedWidth * 5, ishalfcut,modeType);
                                bit = await eophoto.cutwholeimagepointAsync(localfilepath.Replace("_small", ""), AcutralCutedHeight * 5, ActuralCutedWidth * 5, RealleftStart * 5, RealtopStart * 5, CutpicWidth, CutpicHeight, halfguid);
                            }
                            else
                            {
                                SetUploadSetting(localfilepath, CutpicHeight, CutpicWidth, RealleftStart, RealtopStart, AcutralCutedHeight, ActuralCutedWidth, ishalfcut,modeType);
                                bit = await eophoto.cutwholeimagepointAsync(localfilepath, AcutralCutedHeight, ActuralCutedWidth, RealleftStart, RealtopStart, CutpicWidth, CutpicHeight, halfguid);
                            }
                        }
                        else
                        {
                            if (issmall)
                            {
                                SetUploadSetting(localfilepath.Replace("_small", ""), CutpicHeight, CutpicWidth, -1, RealtopStart * 5, AcutralCutedHeight * 5, -1, ishalfcut,modeType);
                                bit = await eophoto.cutwholeimageAsync(localfilepath.Replace("_small", ""), AcutralCutedHeight * 5, RealtopStart * 5, CutpicWidth, CutpicHeight, halfguid);
                            }
                            else
                            {
                                SetUploadSetting(localfilepath, CutpicHeight, CutpicWidth, -1, RealtopStart, AcutralCutedHeight, -1, ishalfcut,modeType);
                                bit = await eophoto.cutwholeimageAsync(localfilepath, AcutralCutedHeight, RealtopStart, CutpicWidth, CutpicHeight, halfguid);
                            }
                        }
                        break;
                    case 8:
                        halfguid = Guid.NewGuid();
                         if (!string.IsNullOrWhiteSpace(_typemodel))
                        {
                            if (customguid != null && customguid != Guid.Empty)
                            {
                                customguid = halfguid;
                            }
                        }
                        // Half-half spec always cuts the exact clamped rectangle at the mode's
                        // output size.
                        RealleftStart = Convert.ToInt32(Convert.ToInt32(MoveThumb.Left) * realPicWidth / _Calcwidth);
                        RealtopStart = Convert.ToInt32(Convert.ToInt32(MoveThumb.Top) * realPicHeight / _Calcheight);
                        if ((RealleftStart + ActuralCutedWidth) > realPicWidth)
                        {
                            ActuralCutedWidth = realPicWidth - RealleftStart;
                        }
                        if ((RealtopStart + AcutralCutedHeight) > realPicHeight)
                        {
                            AcutralCutedHeight = realPicHeight - RealtopStart;
                        }
                        if (issmall)
                        {
                            SetUploadSetting(localfilepath.Replace("_small", ""), CutpicHeight, CutpicWidth, RealleftStart * 5, RealtopStart * 5, AcutralCutedHeight * 5, ActuralCutedWidth * 5, ishalfcut,modeType);
                            bit = await eophoto.cutwholeimagepointAsync(localfilepath.Replace("_small", ""), AcutralCutedHeight * 5, ActuralCutedWidth * 5, RealleftStart * 5, RealtopStart * 5, CutpicWidth, CutpicHeight, halfguid);
                        }
                        else
                        {
                            SetUploadSetting(localfilepath, CutpicHeight, CutpicWidth, RealleftStart, RealtopStart, AcutralCutedHeight, ActuralCutedWidth, ishalfcut,modeType);
                            bit = await eophoto.cutwholeimagepointAsync(localfilepath, AcutralCutedHeight, ActuralCutedWidth, RealleftStart, RealtopStart, CutpicWidth, CutpicHeight, halfguid);
                        }
                        break;
                    case 9:
                        wholeguid = Guid.NewGuid();
                        halfguid = Guid.NewGuid();
                        // Detail spec makes two cuts from the clamped frame. The first, at the
                        // mode's size under halfguid, goes to bothbit[0].
                        bothbit = new string[2];
                        if (!string.IsNullOrWhiteSpace(_typemodel))
                        {
                            if (customguid != null && customguid != Guid.Empty)
                            {
                                customguid = halfguid;
                            }
                        }
                        RealleftStart = Convert.ToInt32(Convert.ToInt32(MoveThumb.Left) * realPicWidth / _Calcwidth);
                        RealtopStart = Convert.ToInt32(Convert.ToInt32(MoveThumb.Top) * realPicHeight / _Calcheight);
                        if ((RealleftStart + ActuralCutedWidth) > realPicWidth)
                        {
                            ActuralCutedWidth = realPicWidth - RealleftStart;
                        }
                        if ((RealtopStart + AcutralCutedHeight) > realPicHeight)
                        {
                            AcutralCutedHeight = realPicHeight - RealtopStart;
                        }
                        if (issmall)
                        {
                            SetUploadSetting(localfilepath.Replace("_small", ""), CutpicHeight, CutpicWidth, RealleftStart * 5, RealtopStart * 5, AcutralCutedHeight * 5, ActuralCutedWidth * 5, ishalfcut, modeType);
                            bit = await eophoto.cutwholeimagepointAsync(localfilepath.Replace("_small", ""), AcutralCutedHeight * 5, ActuralCutedWidth * 5, RealleftStart * 5, RealtopStart * 5, CutpicWidth, CutpicHeight, halfguid);
                        }
                        else
                        {
                            SetUploadSetting(localfilepath, CutpicHeight, CutpicWidth, RealleftStart, RealtopStart, AcutralCutedHeight, ActuralCutedWidth, ishalfcut, modeType);
                            bit = await eophoto.cutwholeimagepointAsync(localfilepath, AcutralCutedHeight, ActuralCutedWidth, RealleftStart, RealtopStart, CutpicWidth, CutpicHeight, halfguid);
                        }
                        bothbit[0] = bit;
                        // The second cut narrows the same rectangle by ratecolumnLeftLeft on each
                        // side: a width of 1000 starts 100 later and becomes 1000 − 2 × 100 = 800,
                        // cut to 1200 × 1500 under wholeguid. The second SetUploadSetting replaces
                        // the first, so a save records the narrowed cut.
                        RealleftStart += Convert.ToInt32(ActuralCutedWidth * ratecolumnLeftLeft);
                        ActuralCutedWidth -= Convert.ToInt32(ActuralCutedWidth * ratecolumnLeftLeft) * 2;
                        CutpicWidth = 1200;
                        CutpicHeight = 1500;
                        if (issmall)
                        {
                            SetUploadSetting(localfilepath.Replace("_small", ""), CutpicHeight, CutpicWidth, RealleftStart * 5, RealtopStart * 5, AcutralCutedHeight * 5, ActuralCutedWidth * 5, ishalfcut, modeType);
                            bit = await eophoto.cutwholeimagepointAsync(localfilepath.Replace("_small", ""), AcutralCutedHeight * 5, ActuralCutedWidth * 5, RealleftStart * 5, RealtopStart * 5, CutpicWidth, CutpicHeight, wholeguid);
                        }
                        else
                        {
                            SetUploadSetting(localfilepath, CutpicHeight, CutpicWidth, RealleftStart, RealtopStart, AcutralCutedHeight, ActuralCutedWidth, ishalfcut, modeType);
                            bit = await eophoto.cutwholeimagepointAsync(localfilepath, AcutralCutedHeight, ActuralCutedWidth, RealleftStart, RealtopStart, CutpicWidth, CutpicHeight, wholeguid);
                        }
                        // After spec 9, bit holds this second path, so btnRefresh_Click would
                        // reload the trimmed image.
                        bothbit[1] = bit;
                        break;
                }
            }
            catch (Exception ex)
            {
                // A service or conversion error restores the page and skips the preview. Fields
                // assigned before the failure, such as new GUIDs or a bit from an earlier call in
                // the same branch, keep their values.
                MessageBox.Show(ex.Message);
                btncut.IsEnabled = true;
                this.IsEnabled = true;
                mainshell.progressIndicator.Visibility = Visibility.Hidden;
                return;
            }

            //正常下载代码
            if (ishalfcut == 0 || ishalfcut == 1 || ishalfcut == 7 || ishalfcut==8)
            {
                try
                {
                    // Single-image specs show bit. A square result fills the preview width both
                    // ways; otherwise height = width / aspect, so a preview width of 500 and a
                    // 1500 × 1875 result give 500 / 0.8 = 625.
                    cutedimage.Source = null;
                    // UrlToBitmapImage turns the returned path into an image; a path the client
                    // cannot read throws, and the catch below reports it.
                    BitmapImage bmp = ImageHelper.UrlToBitmapImage(bit);
                    if (bmp.Width == bmp.Height)
                    {
                        cutedimage.Width = _Calcwidth;
                        cutedimage.Height = _Calcwidth;
                    }
                    else
                    {
                        double calcw = _Calcwidth;
                        double calch = calcw / (bmp.Width / bmp.Height);
                        int hei = int.Parse(Math.Round(calch).ToString());
                        cutedimage.Width = _Calcwidth;
                        cutedimage.Height = hei;
                    }

                    cutedimage.Source = bmp;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    mainshell.progressIndicator.Visibility = Visibility.Hidden;
                    btncut.IsEnabled = true;
                    this.IsEnabled = true;
                    return;
                }
            }
                //双版的截取比较特殊 因为是截取了两张图片需要另外处理显示部分
            else if(ishalfcut == 2 || ishalfcut == 4 || ishalfcut == 9)
                {
                    try
                    {
                        // Dual specs show both images; the second preview is 400 units wide for
                        // spec 9 and 500 otherwise.
                        CutedImageA.Source = null;
                        CutedImageB.Source = null;

                        CutedImageA.Source = ImageHelper.UrlToBitmapImage(bothbit[0]);
                        CutedImageB.Source = ImageHelper.UrlToBitmapImage(bothbit[1]);
                        if (ishalfcut == 9) CutedImageB.Width = 400; else CutedImageB.Width = 500; 
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        mainshell.progressIndicator.Visibility = Visibility.Hidden;
                        btncut.IsEnabled = true;
                        this.IsEnabled = true;
                        return;
                    }
            }
            // Spec 3 reaches this point with no preview change; the result panel is shown in every
            // successful case.
            Cuted.Visibility = Visibility.Visible;
            btncut.IsEnabled = true;
            this.IsEnabled = true;
            mainshell.progressIndicator.Visibility = Visibility.Hidden;
        }


        /// <summary>
        /// Bind runs each time the image raises Loaded, so sizes and cuts are available only after
        /// the page has loaded.
        /// </summary>
        private void originalimage_Loaded(object sender, RoutedEventArgs e)
        {

            Bind();
        }

        /// <summary>
        /// Selects spec 0. The frame is sized to 2500 source pixels each way (divided by 5 for a
        /// reduced copy), the single-image preview and three save buttons are shown, and
        /// ResetBtnStat hides the buttons again in single-file mode.
        /// </summary>
        private void radionallcut_Checked(object sender, RoutedEventArgs e)
        {

            DesignerItem.Visibility = Visibility.Visible;
            ishalfcut = 0;
            // ResizeThumb.Ishalf is static and shares the current spec with the ResizeThumb class.
            ZENNOBEX.Common.ResizeThumb.Ishalf = ishalfcut;
            if (issmall)
            {
                // 2500 source pixels in preview units: on a 5000 × 7500 picture shown 500 × 750,
                // the frame is 2500 × 750 / 7500 = 250 high and 2500 × 500 / 5000 = 250 wide.
                DesignerItem.Height = ((double)2500 * _Calcheight / realPicHeight) / 5;
                DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth) / 5;
            }
            else
            {
                DesignerItem.Height = ((double)2500 * _Calcheight / realPicHeight);
                DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth);
            }

            // The single-image preview is shown; the custom and dual previews are hidden.
            borimage.Visibility = Visibility.Visible;
            cuborborder.Visibility = Visibility.Collapsed;
            bothImgeA.Visibility = Visibility.Collapsed;
            bothImgeB.Visibility = Visibility.Collapsed;
            btnall.Visibility = Visibility.Visible;
            btUpper.Visibility = Visibility.Visible;
            btnLower.Visibility = Visibility.Visible;
            btnBoth.Visibility = Visibility.Collapsed;
            ResetBtnStat();
            // The AllCutType option is offered only when the market ID is "CN"; elsewhere it is
            // forced off, so full-body cuts send only top and height.
            if (App.Controller.MarketID == "CN")
            {
                allcuttype.Visibility = Visibility.Visible;
                ZENNOBEX.Common.ResizeThumb.AllCutType = allcuttype.IsChecked.Value;
            }
            else
            {
                allcuttype.Visibility = Visibility.Collapsed;
                ZENNOBEX.Common.ResizeThumb.AllCutType =false;
            }
        }
        /// <summary>
        /// Selects spec 1 with the same frame size and panels as spec 0; the AllCutType option is
        /// hidden and the static flag is reset to false.
        /// </summary>
        private void radionhalfcut_Checked(object sender, RoutedEventArgs e)
        {
            ///剪裁框的大小按照版本界面来
            DesignerItem.Visibility = Visibility.Visible;
            ishalfcut = 1;
            ZENNOBEX.Common.ResizeThumb.Ishalf = ishalfcut;
            if (issmall)
            {
                DesignerItem.Height = ((double)2500 * _Calcheight / realPicHeight) / 5;
                DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth) / 5;
            }
            else
            {
                DesignerItem.Height = ((double)2500 * _Calcheight / realPicHeight);
                DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth);
            }
            borimage.Visibility = Visibility.Visible;
            cuborborder.Visibility = Visibility.Collapsed;
           
            bothImgeA.Visibility = Visibility.Collapsed;
            bothImgeB.Visibility = Visibility.Collapsed;
            btnall.Visibility = Visibility.Visible;
            btUpper.Visibility = Visibility.Visible;
            btnLower.Visibility = Visibility.Visible;
            btnBoth.Visibility = Visibility.Collapsed;
            allcuttype.Visibility = Visibility.Collapsed;
            ZENNOBEX.Common.ResizeThumb.AllCutType =false;
            ResetBtnStat();
        }

        /// <summary>
        /// Selects spec 2: the dual preview panels and the combined save button replace the
        /// single-image ones, and the frame keeps the spec 0 size.
        /// </summary>
        private void radioboth_Checked(object sender, RoutedEventArgs e)
        {
            DesignerItem.Visibility = Visibility.Visible;
            ishalfcut = 2;
            ZENNOBEX.Common.ResizeThumb.Ishalf = ishalfcut;
            if (issmall)
            {
                DesignerItem.Height = ((double)2500 * _Calcheight / realPicHeight) / 5;
                DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth) / 5;
            }
            else
            {
                DesignerItem.Height = ((double)2500 * _Calcheight / realPicHeight);
                DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth);
            }
            bothImgeA.Visibility = Visibility.Visible;
            bothImgeB.Visibility = Visibility.Visible;
            borimage.Visibility = Visibility.Collapsed;
            cuborborder.Visibility = Visibility.Collapsed;
            btnBoth.Visibility = Visibility.Visible;
            btnall.Visibility = Visibility.Collapsed;
            btUpper.Visibility = Visibility.Collapsed;
            btnLower.Visibility = Visibility.Collapsed;
            allcuttype.Visibility = Visibility.Collapsed;
            ZENNOBEX.Common.ResizeThumb.AllCutType = false;
            ResetBtnStat();
        }
        /// <summary>
        /// Selects spec 4 with the dual panels. Its frame height uses _Calcwidth over the picture
        /// height, so on 5000 × 7500 shown 500 × 750 the frame is 250 wide and about 167 high.
        /// </summary>
        private void radiobothDown_Checked(object sender, RoutedEventArgs e)
        {
            DesignerItem.Visibility = Visibility.Visible;
            ishalfcut = 4;
            if (issmall)
            {
                DesignerItem.Height = ((double)2500 * _Calcwidth / realPicHeight) / 5;
                DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth) / 5;
            }
            else
            {
                DesignerItem.Height = ((double)2500 * _Calcwidth / realPicHeight);
                DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth);
            }
            bothImgeA.Visibility = Visibility.Visible;
            bothImgeB.Visibility = Visibility.Visible;
            borimage.Visibility = Visibility.Collapsed;
            cuborborder.Visibility = Visibility.Collapsed;
            btnBoth.Visibility = Visibility.Visible;
            btnall.Visibility = Visibility.Collapsed;
            btUpper.Visibility = Visibility.Collapsed;
            btnLower.Visibility = Visibility.Collapsed;
            allcuttype.Visibility = Visibility.Collapsed;
            ZENNOBEX.Common.ResizeThumb.AllCutType = false;
            ResetBtnStat();
        }
        /// <summary>
        /// Selects spec 9 with a frame of 2500 × _Calcwidth / realPicWidth on both sides. For the
        /// second listed pair of source widths, the resize class receives 99 instead of 9; any
        /// other width gets 9. Reading realPicWidth may show the missing-width message if the image
        /// has not loaded.
        /// </summary>
        private void radiobothDetail_Checked(object sender, RoutedEventArgs e)
        {
            DesignerItem.Visibility = Visibility.Visible;
            ishalfcut = 9;
            if (realPicWidth == 1240 || realPicWidth == 620) //1:1
            {
                ZENNOBEX.Common.ResizeThumb.Ishalf = ishalfcut;
            }
            else if (realPicWidth == 1654 || realPicWidth == 827) //1:3
            {
                ZENNOBEX.Common.ResizeThumb.Ishalf = 99;
            }
            else
            {
                ZENNOBEX.Common.ResizeThumb.Ishalf = ishalfcut;
            }
            if (issmall)
            {
                DesignerItem.Height = ((double)2500 * _Calcwidth / realPicWidth) / 5;
                DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth) / 5;
            }
            else
            {
                DesignerItem.Height = ((double)2500 * _Calcwidth / realPicWidth);
                DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth);
            }
            bothImgeA.Visibility = Visibility.Visible;
            bothImgeB.Visibility = Visibility.Visible;
            borimage.Visibility = Visibility.Collapsed;
            cuborborder.Visibility = Visibility.Collapsed;
            btnBoth.Visibility = Visibility.Visible;
            btnall.Visibility = Visibility.Collapsed;
            btUpper.Visibility = Visibility.Collapsed;
            btnLower.Visibility = Visibility.Collapsed;
            allcuttype.Visibility = Visibility.Collapsed;
            ZENNOBEX.Common.ResizeThumb.AllCutType = false;
            ResetBtnStat();
        }

        /// <summary>
        /// Selects spec 3 and opens a modal dialog for the target size. A three-element string
        /// array gives width, height and rate. They go to the static ResizeThumb fields, and the
        /// frame becomes 2500 source pixels wide with height = width / rate. Closing without such
        /// an array keeps spec 3 but leaves the panels and buttons as they were.
        /// </summary>
        private void radioCustomcut_Checked(object sender, RoutedEventArgs e)
        {
            DesignerItem.Visibility = Visibility.Visible;
            ishalfcut = 3;
            ZENNOBEX.Common.ResizeThumb.Ishalf = ishalfcut;
            customeimage.Source = null;
            PopupWindow popwindow = new PopupWindow();
            CustomSize csiz = new CustomSize(popwindow);
            popwindow.SetContent(csiz, "请设置裁剪的尺寸");
            popwindow.ShowDialog();
            if (popwindow.ReturnObject != null && popwindow.ReturnObject.GetType() == typeof(String[]))
            {
                String[] result = (String[])popwindow.ReturnObject;
                if (result.Length == 3)
                {
                    customwidth = Convert.ToInt32(result[0]);
                    customheight = Convert.ToInt32(result[1]);
                    ZENNOBEX.Common.ResizeThumb.Rate = Convert.ToDouble(result[2]);
                    ZENNOBEX.Common.ResizeThumb.CutWidth = customwidth;
                    ZENNOBEX.Common.ResizeThumb.CutHeight = customheight;
                    if (issmall)
                    {
                        DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth) / 5;
                        // A width of 250 units with rate 0.75 gives a height of about 333.
                        DesignerItem.Height = DesignerItem.Width / ZENNOBEX.Common.ResizeThumb.Rate;
                    }
                    else
                    {
                        DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth);
                        DesignerItem.Height = DesignerItem.Width / ZENNOBEX.Common.ResizeThumb.Rate;
                    }
                    // A target larger than the preview is drawn at 60 %: 1200 × 1600 is shown 720
                    // × 960.
                    if (customwidth > _Calcwidth || customheight > _Calcheight)
                    {
                        customeimage.Width = customwidth * 0.6;
                        customeimage.Height = customheight * 0.6;
                    }
                    else
                    {
                        customeimage.Width = customwidth;
                        customeimage.Height = customheight;
                    }
                }
                borimage.Visibility = Visibility.Collapsed;
                cuborborder.Visibility = Visibility.Visible;
                btnall.Visibility = Visibility.Collapsed;
                btUpper.Visibility = Visibility.Collapsed;
                btnLower.Visibility = Visibility.Collapsed;
                allcuttype.Visibility = Visibility.Collapsed;
                ZENNOBEX.Common.ResizeThumb.AllCutType = false;
                ResetBtnStat();
            }
        }


        /// <summary>
        /// Opens a fixed local folder in Explorer once a single cut exists; the folder is not
        /// derived from bit's path.
        /// </summary>
        private void btnOpen_Click(object sender, RoutedEventArgs e)
        {

            if (bit != null)
            {
                if (Directory.Exists("D:\\XX"))
                {
                    System.Diagnostics.Process.Start("explorer.exe", "D:\\XX");
                }
                else
                {
                    MessageBox.Show("文件不存在");
                }
            }
        }

        /// <summary>
        /// Same as btnOpen_Click, but gated on a custom cut having been made.
        /// </summary>
        private void btncumOpen_Click(object sender, RoutedEventArgs e)
        {
            if (cumbit != null)
            {
                if (Directory.Exists("D:\\XX"))
                {
                    System.Diagnostics.Process.Start("explorer.exe", "D:\\XX");
                }
                else
                {
                    MessageBox.Show("文件不存在");
                }
            }
        }

        /// <summary>
        /// Reloads the single-cut preview from bit only when that path exists on disk; load errors
        /// are shown, not thrown.
        /// </summary>
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(bit) && File.Exists(bit))
            {
                try
                {
                    cutedimage.Source = ImageHelper.UrlToBitmapImage(bit);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MessageBox.Show("目标图片不存在");
            }
        }
        /// <summary>
        /// Same reload for the first dual image; bothbit is checked for null before index 0 is
        /// read.
        /// </summary>
        private void btnImageARefresh_Click(object sender, RoutedEventArgs e)
        {
            if (bothbit != null && !string.IsNullOrEmpty(bothbit[0]) && File.Exists(bothbit[0]))
            {
                try
                {
                    CutedImageA.Source = ImageHelper.UrlToBitmapImage(bothbit[0]);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MessageBox.Show("目标图片不存在");
            }
        }
        /// <summary>
        /// Same reload for the second dual image, from bothbit[1].
        /// </summary>
        private void btnImageBRefresh_Click(object sender, RoutedEventArgs e)
        {
            if (bothbit != null && !string.IsNullOrEmpty(bothbit[1]) && File.Exists(bothbit[1]))
            {
                try
                {
                    CutedImageB.Source = ImageHelper.UrlToBitmapImage(bothbit[1]);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                MessageBox.Show("目标图片不存在");
            }
        }

        private void btncumRefresh_Click(object sender, RoutedEventArgs e)
        {

            string tosrcDir = souce + "photostemp\\";
            if (!string.IsNullOrEmpty(cumbit))
            {
                if (File.Exists(tosrcDir + cumbit))
                {
                    try
                    {
                    }
                    catch (Exception)
                    {

                    }
                }
            }
        }
        /// <summary>
        /// Implements the language-change interface without changing anything on the page.
        /// </summary>
        public void ChanageLanguage(int langID)
        { }

        /// <summary>
        /// Lays out guide lines inside the crop frame each time its grid resizes. Three rows and
        /// two columns found by name get sizes as fractions of the frame. The switch only decides
        /// isCalc, which picks one of two fraction sets; modeType and spec 7 pick variants inside
        /// each set, and spec 9 overrides rows and columns afterwards.
        /// </summary>
        private void Grid_SizeChanged(object sender, SizeChangedEventArgs e)
        {

            // sender is the grid that hosts the guide rows and columns. FindName returns null for
            // an absent name, and the final catch absorbs the resulting exception.
            Grid grid = (Grid)sender;

            RowDefinition row0 = (RowDefinition)grid.FindName("rowEye");
            RowDefinition row1 = (RowDefinition)grid.FindName("rowBottom");
            RowDefinition row2 = (RowDefinition)grid.FindName("rowMouth");

            ColumnDefinition col0 = (ColumnDefinition)grid.FindName("columnLeft");
            ColumnDefinition col1 = (ColumnDefinition)grid.FindName("columnRight");

            int left = 0;
            int right = 0;

            int h0 = 0;
            int h1 = 0;
            int h2 = 0;

            // Fractions of the inner frame height (ActualHeight − 6); with an ActualHeight of 506,
            // line0 gives (int)(500 × 0.1453333) = 72.
            double line0 = 0.1453333;
            double line1 = 0.0786666;
            double line2 = 0.0226666;
            double line3 = 0.09866666;
            double line4 = 0.03733333;
            double line5 = 0.020;
            double line6 = 0.025;
            double line7 = 0.025;
            double line8 = 0.0546666;
            double line9 = 0.1553333;
            double line10 = 0.0326666;
            double line11 = 0.048;
            double line12 = 0.09166666;
            double line13 = 0.030;
            double line14 = 0.06866666;
            double line15 = 0.0326666;
            int width = 0;
            int height = 0;
            bool isCalc = false;
            switch (ishalfcut)
            {
                case 0:
                    width = 1000;
                    height = 1000;
                    isCalc = false;
                    break;
                case 1:
                    width = 1000;
                    height = 1000;
                    isCalc = true;
                    break;
                case 2:
                    height = 1000;
                    width = 1000;
                    isCalc = false;
                    break;
                case 3:
                    height = customheight;
                    width = customwidth;
                    isCalc = true;
                    break;
                case 4:
                    height = 1000;
                    width = 1000;
                    isCalc = false;
                    break;
                case 5:
                    height = 900;
                    width = 624;
                    isCalc = true;
                    break;
                case 6:
                    height = 1500;
                    width = 1200;
                    isCalc = true;
                    break;
                case 7:
                    height = 1000;
                    width = 1000;
                    isCalc = false;
                    break;
                case 8:
                    height = 1000;
                    width = 1000;
                    isCalc = true;
                    break;
                case 9:
                    height = 1500;
                    width = 1500;
                    isCalc = true;
                    break;
            }

            // Specs 1, 3, 5, 6, 8 and 9 use the first set, and 0, 2, 4 and 7 the second; an
            // unlisted spec leaves isCalc false.
            if (isCalc)
            {
                if (modeType == 1)
                {
                    h0 = 2;
                    // Mode 1 fixes the first row at 2 units and merges two fractions into the
                    // mouth row.
                    h2 = (int)((DesignerItem.ActualHeight - 6) * line8 + (DesignerItem.ActualHeight - 6) * line9);
                    h1 = (int)((DesignerItem.ActualHeight - 6) * line10);
                }
                else if (modeType == 2)
                {
                    h0 = (int)((DesignerItem.ActualHeight - 6) * line6);
                    h2 = 0;
                    h1 = (int)((DesignerItem.ActualHeight - 6) * line7);
                }
                else
                {
                    // In the default mode, spec 7 uses its own pair of fractions and no mouth row.
                    if (ishalfcut == 7)
                    {
                        h0 = (int)((DesignerItem.ActualHeight - 6) * line14);
                        h2 = 0;
                        h1 = (int)((DesignerItem.ActualHeight - 6) * line15);
                    }
                    else
                    {
                        h0 = (int)((DesignerItem.ActualHeight - 6) * line0);
                        h2 = (int)((DesignerItem.ActualHeight - 6) * line1);
                        h1 = (int)((DesignerItem.ActualHeight - 6) * line2);
                    }
                }
            }
            else
            {
                if (modeType == 1)
                {
                    h0 = 2;
                    h2 = (int)((DesignerItem.ActualHeight - 6) * line11 + (DesignerItem.ActualHeight - 6) * line12);
                    h1 = (int)((DesignerItem.ActualHeight - 6) * line13);
                }
                else if (modeType == 2)
                {
                    h0 = (int)((DesignerItem.ActualHeight - 6) * line6);
                    h2 = 0;
                    h1 = (int)((DesignerItem.ActualHeight - 6) * line7);
                }
                else
                {
                    if (ishalfcut == 7)
                    {
                        h0 = (int)((DesignerItem.ActualHeight - 6) * line14);
                        h2 = 0;
                        h1 = (int)((DesignerItem.ActualHeight - 6) * line15);
                    }
                    else
                    {
                        h0 = (int)((DesignerItem.ActualHeight - 6) * line3);
                        h2 = (int)((DesignerItem.ActualHeight - 6) * line4);
                        h1 = (int)((DesignerItem.ActualHeight - 6) * line5);
                    }
                }
            }
            // Spec 9 uses no rows and sets each column to ratecolumn × inner width, matching the
            // strips the second detail cut trims; other specs split the frame width in half.
            if (ishalfcut == 9)
            {
                h0 = ((int)(DesignerItem.ActualHeight - 6) * 0);
                h2 = (int)((DesignerItem.ActualHeight - 6) * 0);
                h1 = (int)((DesignerItem.ActualHeight - 6) * 0);
                left = (int)((DesignerItem.ActualWidth - 6) * ratecolumnLeftLeft);
                right = (int)((DesignerItem.ActualWidth - 6) * ratecolumnRightleft);
            }
            else
            {
                left = (int)(DesignerItem.ActualWidth * 0.5);
                right = (int)(DesignerItem.ActualWidth * 0.5);
            }
            // A negative size, for example from a frame smaller than 6 units, makes GridLength
            // throw; the empty catch keeps the previous layout instead of failing the resize.
            try
            {
                row0.Height = new GridLength(h0);
                row2.Height = new GridLength(h2);
                row1.Height = new GridLength(h1);
                col0.Width = new GridLength(left);
                col1.Width = new GridLength(right);
            }
            catch
            { }

        }
        /// <summary>
        /// Mode 0, output 1500 × 1500. Rescales the preview, resizes the frame to 2500 source
        /// pixels each way, rewrites the spec labels to 1500*1500 and shows the spec radios the
        /// mode-2 handler hides.
        /// </summary>
        private void radioDefaultMode_Checked(object sender, RoutedEventArgs e)
        {
            modeType = 0;
            resetrate();
            if (issmall)
            {
                DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth) / 5;
                DesignerItem.Height = ((double)2500 * _Calcheight / realPicHeight) / 5;
            }
            else
            {
                DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth);
                DesignerItem.Height = ((double)2500 * _Calcheight / realPicHeight);
            }
            // Labels carry the size as text, so switching modes replaces whichever size string is
            // present; a label without one is left unchanged.
            radionhalfcut.Content =  radionhalfcut.Content.ToString().Replace("1280*1280", "1500*1500");
            radionallcut.Content =radionallcut.Content.ToString().Replace("1100*1390", "1500*1500");
            radionhalfcut.Content = radionhalfcut.Content.ToString().Replace("1100*1390", "1500*1500");
            radionhalfhalfcut.Content = radionhalfhalfcut.Content.ToString().Replace("1100*1390", "1500*1500");
            radiohalfDown.Content = radiohalfDown.Content.ToString().Replace("1100*1390", "1500*1500");
            radionallcut.Content = radionallcut.Content.ToString().Replace("1200*1200", "1500*1500");
            radionhalfcut.Content = radionhalfcut.Content.ToString().Replace("1200*1200", "1500*1500");
            radionhalfhalfcut.Content = radionhalfhalfcut.Content.ToString().Replace("1200*1200", "1500*1500");
            radiohalfDown.Content = radiohalfDown.Content.ToString().Replace("1200*1200", "1500*1500");
            radionallcut.Visibility = Visibility.Visible;
            radionhalfhalfcut.Visibility = Visibility.Visible;
            radiohalfDown.Visibility = Visibility.Visible;
            radiobothUp.Visibility = Visibility.Visible;
            radiobothDown.Visibility = Visibility.Visible;
            radiobothDetail.Visibility = Visibility.Visible;
            radioCustomcut.Visibility = Visibility.Visible;

        }

        /// <summary>
        /// Mode 2, output 1280 × 1280. Only the half label is rewritten, and the other spec radios
        /// are hidden, so only half-body cuts are offered. Hiding does not uncheck a spec that was
        /// already chosen.
        /// </summary>
        private void radioTMallMode_Checked(object sender, RoutedEventArgs e)
        {
            modeType = 2;
            resetrate();
            if (issmall)
            {
                DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth) / 5;
                DesignerItem.Height = ((double)2500 * _Calcheight / realPicHeight) / 5;
            }
            else
            {
                DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth);
                DesignerItem.Height = ((double)2500 * _Calcheight / realPicHeight);
            }
            radionhalfcut.Content = radionhalfcut.Content.ToString().Replace("1100*1390", "1280*1280");
            radionhalfcut.Content = radionhalfcut.Content.ToString().Replace("1200*1200", "1280*1280");
            radionhalfcut.Content = radionhalfcut.Content.ToString().Replace("1500*1500", "1280*1280");
            radionallcut.Visibility = Visibility.Collapsed;
            radionhalfhalfcut.Visibility = Visibility.Collapsed;
           radiohalfDown.Visibility =Visibility.Collapsed;
            radiobothUp.Visibility = Visibility.Collapsed;
            radiobothDown.Visibility = Visibility.Collapsed;
            radiobothDetail.Visibility = Visibility.Collapsed;
            radioCustomcut.Visibility = Visibility.Collapsed;

        }

        /// <summary>
        /// Mode 1, output 1200 × 1200: labels are rewritten to 1200*1200 and the hidden spec radios
        /// are shown again.
        /// </summary>
        private void radioVipMode_Checked(object sender, RoutedEventArgs e)
        {
            modeType = 1;
            resetrate();
            if (issmall)
            {
                DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth) / 5;
                DesignerItem.Height = ((double)2500 * _Calcheight / realPicHeight) / 5;
            }
            else
            {
                DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth);
                DesignerItem.Height = ((double)2500 * _Calcheight / realPicHeight);
            }
            radionhalfcut.Content = radionhalfcut.Content.ToString().Replace("1280*1280", "1200*1200");
            radionallcut.Content = radionallcut.Content.ToString().Replace("1500*1500", "1200*1200");
            radionhalfcut.Content = radionhalfcut.Content.ToString().Replace("1500*1500", "1200*1200");
            radionhalfhalfcut.Content = radionhalfhalfcut.Content.ToString().Replace("1500*1500", "1200*1200");
            radiohalfDown.Content = radiohalfDown.Content.ToString().Replace("1500*1500", "1200*1200");
            radionallcut.Visibility = Visibility.Visible;
            radionhalfhalfcut.Visibility = Visibility.Visible;
            radiohalfDown.Visibility = Visibility.Visible;
            radiobothUp.Visibility = Visibility.Visible;
            radiobothDown.Visibility = Visibility.Visible;
            radiobothDetail.Visibility = Visibility.Visible;
            radioCustomcut.Visibility = Visibility.Visible;

        }

        /// <summary>
        /// Selects spec 7, with the same frame size and panels as spec 1.
        /// </summary>
        private void radiohalfDown_Checked(object sender, RoutedEventArgs e)
        {
            DesignerItem.Visibility = Visibility.Visible;
            ishalfcut = 7;
            ZENNOBEX.Common.ResizeThumb.Ishalf = ishalfcut;
            if (issmall)
            {
                DesignerItem.Height = ((double)2500 *  _Calcheight / realPicHeight) / 5;
                DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth) / 5;
            }
            else
            {
                DesignerItem.Height = ((double)2500 * _Calcheight / realPicHeight);
                DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth);
            }
            borimage.Visibility = Visibility.Visible;
            cuborborder.Visibility = Visibility.Collapsed;
            bothImgeA.Visibility = Visibility.Collapsed;
            bothImgeB.Visibility = Visibility.Collapsed;
            btnall.Visibility = Visibility.Visible;
            btUpper.Visibility = Visibility.Visible;
            btnLower.Visibility = Visibility.Visible;
            btnBoth.Visibility = Visibility.Collapsed;
            allcuttype.Visibility = Visibility.Collapsed;
            ZENNOBEX.Common.ResizeThumb.AllCutType = false;
            ResetBtnStat();
        }

        /// <summary>
        /// Selects spec 8, with the same frame size and panels as spec 1.
        /// </summary>
        private void radionhalfhalfcut_Checked(object sender, RoutedEventArgs e)
        {
            DesignerItem.Visibility = Visibility.Visible;
            ishalfcut = 8;
            ZENNOBEX.Common.ResizeThumb.Ishalf = ishalfcut;
            if (issmall)
            {
                DesignerItem.Height = ((double)2500 * _Calcheight / realPicHeight) / 5;
                DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth) / 5;
            }
            else
            {
                DesignerItem.Height = ((double)2500 * _Calcheight / realPicHeight);
                DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth);
            }
            borimage.Visibility = Visibility.Visible;
            cuborborder.Visibility = Visibility.Collapsed;
            bothImgeA.Visibility = Visibility.Collapsed;
            bothImgeB.Visibility = Visibility.Collapsed;
            btnall.Visibility = Visibility.Visible;
            btUpper.Visibility = Visibility.Visible;
            btnLower.Visibility = Visibility.Visible;
            btnBoth.Visibility = Visibility.Collapsed;
            allcuttype.Visibility = Visibility.Collapsed;
            ZENNOBEX.Common.ResizeThumb.AllCutType = false;
            ResetBtnStat();
        }

        /// <summary>
        /// The checkbox drives the static AllCutType flag read by spec 0 cuts.
        /// </summary>
        private void allcuttype_Unchecked(object sender, RoutedEventArgs e)
        {
            ZENNOBEX.Common.ResizeThumb.AllCutType = false;
        }

        private void allcuttype_Checked(object sender, RoutedEventArgs e)
        {
            ZENNOBEX.Common.ResizeThumb.AllCutType =true;
        }

        /// <summary>
        /// Sets modeType 2, the same value the other mode-2 handler uses, while restoring the
        /// 1500*1500 labels and showing every spec radio it hides.
        /// </summary>
        private void radioLadygoMode_Checked(object sender, RoutedEventArgs e)
        {
            modeType = 2;
            resetrate();
            if (issmall)
            {
                DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth) / 5;
                DesignerItem.Height = ((double)2500 * _Calcheight / realPicHeight) / 5;
            }
            else
            {
                DesignerItem.Width = ((double)2500 * _Calcwidth / realPicWidth);
                DesignerItem.Height = ((double)2500 * _Calcheight / realPicHeight);
            }
            radionhalfcut.Content = radionhalfcut.Content.ToString().Replace("1280*1280", "1500*1500");
            radionallcut.Content = radionallcut.Content.ToString().Replace("1100*1390", "1500*1500");
            radionhalfcut.Content = radionhalfcut.Content.ToString().Replace("1100*1390", "1500*1500");
            radionhalfhalfcut.Content = radionhalfhalfcut.Content.ToString().Replace("1100*1390", "1500*1500");
            radiohalfDown.Content = radiohalfDown.Content.ToString().Replace("1100*1390", "1500*1500");
            radionallcut.Content = radionallcut.Content.ToString().Replace("1200*1200", "1500*1500");
            radionhalfcut.Content = radionhalfcut.Content.ToString().Replace("1200*1200", "1500*1500");
            radionhalfhalfcut.Content = radionhalfhalfcut.Content.ToString().Replace("1200*1200", "1500*1500");
            radiohalfDown.Content = radiohalfDown.Content.ToString().Replace("1200*1200", "1500*1500");
            radionallcut.Visibility = Visibility.Visible;
            radionhalfhalfcut.Visibility = Visibility.Visible;
            radiohalfDown.Visibility = Visibility.Visible;
            radiobothUp.Visibility = Visibility.Visible;
            radiobothDown.Visibility = Visibility.Visible;
            radiobothDetail.Visibility = Visibility.Visible;
            radioCustomcut.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// 根据传回的实际剪裁框坐标设置剪裁框的宽高
        /// </summary>
        public void ResetCanv()
        {

            // Fits the crop frame to gc's detected subject. Bounds are scaled from source pixels
            // to preview units by the preview size over the real size; a side pair counts only if
            // both of its edges were found, and missing values stay 0.
            double h = 0;
            if (gc.BFindBottom && gc.BFindTop)
            {
                // Height spans the detected top to bottom: 3000 source pixels on a 7500-high
                // picture shown 750 high becomes 300 units.
                h = ((gc.Bottom.Y - gc.Top.Y) * (_Calcheight / realPicHeight));
            }
            double w = 0;
            if (gc.BFindLeft && gc.BFindRight)
            {
                w = ((gc.Right.X - gc.Left.X) * (_Calcwidth / realPicWidth));
            }

            double l = 0;
            double t = 0;
            if (gc.BFindLeft)
            {
                l = gc.Left.X * (_Calcwidth / realPicWidth);
            }
            if (gc.BFindTop)
            {
                t = ((gc.Top.Y)) * (_Calcheight / realPicHeight);
            }
            bool _Bol = true;
            // If the widened frame fits, the left margin is added to the width and the left start
            // is halved: w 200 and l 60 give w 260 and l 30.
            if (w + l / 2 < _Calcwidth)
            {
                w = w + l;
                l -= (l / 2);
            }
            double line10 = 0.09866666;
            double line11 = 0.0226666;
            // With eyes found, the top moves up and the height grows by the gap between the eye
            // line and line10 of the height below the top. Without eyes, both change by line11 of
            // the height: h 400 gives t − 9.07 and h 409.07. Either way, line11 more is then
            // added, so 409.07 becomes about 418.34.
            if (gc.BFindeyes)
            {
                double _vlue = Math.Abs(gc.Eyes.Y * (_Calcheight / realPicHeight) - t - (line10 * h));
                t = t - _vlue;
                h = h + _vlue;
            }
            else
            {
                t = t - (h * line11);
                h = h + (h * line11);
            }
            h = h + (h * line11);
            // A detected nose overrides the left so the frame is centred on it horizontally.
            if (gc.BFindnose)
            {
                l = (gc.Nose.X * (_Calcwidth / realPicWidth)) - w / 2;
            }
            // The static MoveThumb position and the canvas position are set together, so later
            // cuts read the same left and top the frame shows.
            DesignerItem.Width = w;
            DesignerItem.Height = h;
            ZENNOBEX.Common.MoveThumb.Left = l;
            Canvas.SetLeft(DesignerItem, l);
            ZENNOBEX.Common.MoveThumb.Top = t;
            Canvas.SetTop(DesignerItem, t);
        }

        /// <summary>
        /// Cuts a fixed region of the full-size file regardless of the frame, and otherwise mirrors
        /// btnCut_Click's validation, preview and recovery, disabling btncutsqure instead of
        /// btncut.
        /// </summary>
        private async void btncutsqure_Click(object sender, RoutedEventArgs e)
        {
            mainshell.progressIndicator.Visibility = Visibility.Visible;
            eophoto = new EOPhotoServiceClient();
            this.IsEnabled = false;
            leftstart = Convert.ToInt32(ZENNOBEX.Common.MoveThumb.Left);
            topstart = Convert.ToInt32(ZENNOBEX.Common.MoveThumb.Top);
            if (radionallcut.IsChecked == false && radionhalfcut.IsChecked == false && radioCustomcut.IsChecked == false
                && radiobothUp.IsChecked == false && radiobothDown.IsChecked == false && radiohalfDown.IsChecked == false
                && radionhalfhalfcut.IsChecked == false && radiobothDetail.IsChecked == false)
            {
                MessageBox.Show("请选择规格");
                mainshell.progressIndicator.Visibility = Visibility.Collapsed;
                this.IsEnabled = true;
                return;
            }
            btncutsqure.IsEnabled = false;
            int RealleftStart = 0;
            int RealtopStart = 0;
            // The region starts at 0,0 and is 1500 × 1500 source pixels with a 1500 × 1500 output;
            // issmall only changes which file is cut, with no factor of 5.
            int AcutralCutedHeight = 1500;
            int ActuralCutedWidth = 1500;
            int CutpicWidth = 1500;
            int CutpicHeight = 1500;
            string _uploadfile = localfilepath;
            if (issmall)
            {
                _uploadfile = localfilepath.Replace("_small","");
            }
            // One new GUID serves as the whole, half and custom GUID, so whichever temp file
            // Upload looks for carries this name.
            wholeguid = Guid.NewGuid();
            halfguid = wholeguid;
            customguid = wholeguid;
            try
            {
            // Detail spec: two cuts of the same region. The first is square, under a new half
            // GUID, into bothbit[0]; the second is 1200 × 1500, under a new whole GUID, into
            // bothbit[1]. Only the first cut's settings are recorded.
            if (ishalfcut == 9)
            {
                wholeguid = Guid.NewGuid();
                halfguid = Guid.NewGuid();
                bothbit = new string[2];
                if (!string.IsNullOrWhiteSpace(_typemodel))
                {
                    if (customguid != null && customguid != Guid.Empty)
                    {
                        customguid = halfguid;
                    }
                }
                SetUploadSetting(_uploadfile, CutpicHeight, CutpicWidth, RealleftStart , RealtopStart , AcutralCutedHeight , ActuralCutedWidth , ishalfcut, modeType);
                bit = await eophoto.cutwholeimagepointAsync(_uploadfile, AcutralCutedHeight , ActuralCutedWidth , RealleftStart , RealtopStart , CutpicWidth , CutpicHeight, halfguid);
                bothbit[0] = bit;
                CutpicWidth = 1200;
                CutpicHeight = 1500;
                bit = await eophoto.cutwholeimagepointAsync(_uploadfile, AcutralCutedHeight , ActuralCutedWidth , RealleftStart , RealtopStart , CutpicWidth , CutpicHeight, wholeguid);
                bothbit[1] = bit;
            }
            else
            {
                // Every other spec, including 2 and 4, makes a single cut into bit.
                SetUploadSetting(_uploadfile, CutpicHeight, CutpicWidth, RealleftStart, RealtopStart, AcutralCutedHeight, ActuralCutedWidth, ishalfcut, modeType);
                bit = await eophoto.cutwholeimagepointAsync(_uploadfile, AcutralCutedHeight, ActuralCutedWidth, RealleftStart, RealtopStart, CutpicWidth, CutpicHeight, wholeguid);
            }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                btncutsqure.IsEnabled = true;
                this.IsEnabled = true;
                mainshell.progressIndicator.Visibility = Visibility.Hidden;
                return;
            }

            //正常下载代码
            if (ishalfcut == 0 || ishalfcut == 1 || ishalfcut == 7 || ishalfcut == 8)
            {
                try
                {
                    // The preview follows the same rules as btnCut_Click: a square result fills
                    // the preview width, and any other result keeps its aspect ratio.
                    cutedimage.Source = null;
                    BitmapImage bmp = ImageHelper.UrlToBitmapImage(bit);
                    if (bmp.Width == bmp.Height)
                    {
                        cutedimage.Width = _Calcwidth;
                        cutedimage.Height = _Calcwidth;
                    }
                    else
                    {
                        double calcw = _Calcwidth;
                        double calch = calcw / (bmp.Width / bmp.Height);
                        int hei = int.Parse(Math.Round(calch).ToString());
                        cutedimage.Width = _Calcwidth;
                        cutedimage.Height = hei;
                    }

                    cutedimage.Source = bmp;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    mainshell.progressIndicator.Visibility = Visibility.Hidden;
                    btncutsqure.IsEnabled = true;
                    this.IsEnabled = true;
                    return;
                }
            }
            //双版的截取比较特殊 因为是截取了两张图片需要另外处理显示部分
            else if (ishalfcut == 2 || ishalfcut == 4 || ishalfcut == 9)
            {
                try
                {
                    CutedImageA.Source = null;
                    CutedImageB.Source = null;

                    CutedImageA.Source = ImageHelper.UrlToBitmapImage(bothbit[0]);
                    CutedImageB.Source = ImageHelper.UrlToBitmapImage(bothbit[1]);
                    if (ishalfcut == 9) CutedImageB.Width = 400; else CutedImageB.Width = 500; 
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    mainshell.progressIndicator.Visibility = Visibility.Hidden;
                    btncutsqure.IsEnabled = true;
                    this.IsEnabled = true;
                    return;
                }
            }
            Cuted.Visibility = Visibility.Visible;
            btncutsqure.IsEnabled = true;
            this.IsEnabled = true;
            mainshell.progressIndicator.Visibility = Visibility.Hidden;
        }
}
}
