/*
 * Takes a path dragged onto the control as text, turns it into a displayable image through the
 * service client, and shows it in image1. The constructor fixes the size code, photo type and
 * language, and setColors supplies the product color list that GetImageSource uses to pick a color
 * ID. On a drop, UserControl_Drop calls GetImageSource on the UI thread and stores the returned
 * file path as ImageUrl. It then decodes that file on a worker thread and assigns the frozen
 * bitmap to image1. Along the way GetImageSource writes the chosen color and source path into
 * shared fields and raises SetPhotoEvent before any image is generated.
 */
using MahApps.Metro.Controls;
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Microsoft.Office.Interop.Excel;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Newtonsoft.Json;

using ZENNOBEX.EOService;

namespace ZENNOBEX.Module.MainFileModule.SealPhoto
{
    public partial class SealItemUC : UserControl
    {
        /// <summary>
        /// Signature for SetPhotoEvent subscribers. The sender is the raising control and photoUrl
        /// is the string exactly as dropped, before any PAK or size rewriting. index is this
        /// control's index property at that moment.
        /// </summary>
        public delegate void SetPhotoHandler(object sender, string photoUrl, int index);

        /// <summary>
        /// The three values are stored once and no shown code changes them later. GetImageSource
        /// compares them as exact strings, with the type upper-cased in most checks, so they decide
        /// which branch runs on every drop.
        /// </summary>
        public SealItemUC(string sourceSize, string sealPhotoType, string language)
        {
            // Must run before anything touches the XAML elements named image1, processRing and
            // BackGroundGrid.
            InitializeComponent();
            _sourceSize = sourceSize;
            _sealPhotoType = sealPhotoType;
            _language = language;
        }

        /// <summary>
        /// Raised through OnSetPhotoEvent once per GetImageSource call that gets past color
        /// selection. It fires even when no image is produced afterwards or generation later
        /// throws.
        /// </summary>
        public event SetPhotoHandler SetPhotoEvent;

        /// <summary>
        /// Stores the array reference as given. GetImageSource reads _colors[0] in several places,
        /// so once set, the array needs at least one entry; an empty array makes those reads throw
        /// IndexOutOfRangeException. The optional colorID is only a starting value, because each
        /// GetImageSource call overwrites _colorID with the color it picks.
        /// </summary>
        public void setColors(ZENNOBEX.EOService.Color[] colors, string colorID = "")
        {
            _colors = colors;
            _colorID = colorID;
        }

        /// <summary>
        /// Same effect as the SourcePath setter. GetImageSource also overwrites _sourcePath on
        /// every completed call, so a value set here lasts only until the next drop.
        /// </summary>
        public void setSourcePath(string sourcePath)
        {
            this._sourcePath = sourcePath;
        }

        /// <summary>
        /// The size string from the constructor. GetImageSource uses it both as a branch key and,
        /// in the resize branch, as the text inserted into the dropped path.
        /// </summary>
        private string _sourceSize;
        /// <summary>
        /// Backing field for index. Its current value is sent with each SetPhotoEvent.
        /// </summary>
        private int _index;
        /// <summary>
        /// Type code that GetImageSource matches against its long list of blocks. In the generation
        /// branch, a value that matches no block leaves the returned URL empty.
        /// </summary>
        private string _sealPhotoType;
        /// <summary>
        /// Passed to every GenProductHtmlsImage and ChangeCorNameByLang call. The D29 block also
        /// uses it to choose which name field of a detail photo to read.
        /// </summary>
        private string _language;
        public void SetText(int index, string text)
        {
        }

        /// <summary>
        /// Plain accessor over _index with no validation. It is read when GetImageSource raises
        /// SetPhotoEvent, so it must be set before the first drop to carry a meaningful value.
        /// </summary>
        public int index
        {
            set { _index = value; }
            get { return _index; }
        }

        /// <summary>
        /// Set by UserControl_Drop to the path returned by GetImageSource, just before that file is
        /// decoded. InputImageSource reads it as an absolute URI.
        /// </summary>
        public string ImageUrl
        {
            set
            {
                _url = value;
            }
            get
            {
                return _url;
            }
        }
        /// <summary>
        /// Reads and writes the same _colorID that setColors and GetImageSource write. The D37, L1,
        /// L2 and D38 blocks read it through this property right after GetImageSource has updated
        /// it.
        /// </summary>
        public string ColorID
        {
            set { this._colorID = value; }
            get
            {
                return _colorID;
            }
        }
        /// <summary>
        /// Shares _sourcePath with setSourcePath and GetImageSource. After a drop it holds the path
        /// after PAK substitution but before the size segment is swapped.
        /// </summary>
        public string SourcePath
        {
            set { _sourcePath = value; }
            get
            {
                return _sourcePath;
            }
        }

        /// <summary>
        /// Passes this control as the sender. When no handler is attached, nothing happens.
        /// </summary>
        protected virtual void OnSetPhotoEvent(string photoUrl, int index)
        {
            if (SetPhotoEvent != null) SetPhotoEvent(this, photoUrl, index);
        }

        public void test()
        {

        }

        /// <summary>
        /// Backing field for ImageUrl, written only through that property.
        /// </summary>
        private string _url;
        /// <summary>
        /// Acts only when the dropped data offers a string; for any other data the ring is just
        /// shown and hidden again. Everything before the await, including GetImageSource and its
        /// service calls, runs synchronously on the UI thread, so the window is not redrawn until
        /// the await yields. Errors inside GetImageSource are reported and leave the picture
        /// unchanged. Errors while reading or decoding the file reach the outer catch.
        /// </summary>
        private async void UserControl_Drop(object sender, DragEventArgs e)
        {
            // Runs the base class drop handling first. e.Handled is set only at the end of this
            // handler.
            base.OnDrop(e);
            // Collapsed again at the end on every path, because both catch blocks swallow their
            // exceptions.
            processRing.Visibility = Visibility.Visible;
            if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                try
                {
                    // The string is whatever the drag source put on the clipboard-style data
                    // object, usually a path. It is passed to GetImageSource unchanged.
                    string dataString = (string)e.Data.GetData(DataFormats.StringFormat);
                    // Starts empty, so a throw inside GetImageSource keeps it empty and the
                    // display step below is skipped.
                    string tempImageUrl = String.Empty;
                    try
                    {
                        // Any exception from the service client or from a SetPhotoEvent handler
                        // surfaces here, not in the outer catch.
                        tempImageUrl = GetImageSource(dataString);
                    }
                    catch (Exception ex)
                    {
                        // Only reports the error. Execution continues to the emptiness check,
                        // which then skips the display.
                        MessageBox.Show("Gen Image Error: " + ex.Message);
                    }
                    // GetImageSource also returns an empty string when no block matches the type
                    // and size, and in that case the image stays as it was without any message.
                    if (!string.IsNullOrEmpty(tempImageUrl))
                    {
                        // Set before the decode. If the file then fails to open, ImageUrl already
                        // holds the new path while image1 still shows the old picture.
                        this.ImageUrl = tempImageUrl;

                        // another thread
                        var source = await Task.Run<ImageSource>(() =>
                        {
                            // Built entirely inside the worker task. Nothing here touches UI
                            // objects, which belong to the UI thread.
                            var bitmap = new BitmapImage();
                            bitmap.BeginInit();
                            // OnLoad makes EndInit read the whole stream, so the using block can
                            // close the file right afterwards without losing the pixels.
                            bitmap.CacheOption = BitmapCacheOption.OnLoad;
                            // Only the width is set, so the decoder keeps the aspect ratio; for
                            // example, a 1860×1240 source decodes at 930×620.
                            bitmap.DecodePixelWidth = 930;
                            // tempImageUrl must be a local file path that File.OpenRead accepts. A
                            // web URL or a missing file throws, and the exception reaches the
                            // outer catch through the await.
                            using (FileStream stream = File.OpenRead(tempImageUrl))
                            {
                                bitmap.StreamSource = stream;
                                bitmap.EndInit();
                                // Freezing makes the bitmap immutable and usable from another
                                // thread. Without it, assigning the worker-created bitmap to
                                // image1 on the UI thread would throw.
                                bitmap.Freeze();
                            }

                            // The await resumes on the captured WPF context, so the following
                            // assignment to image1 runs on the UI thread.
                            return bitmap;
                        }
                        );
                        // set image -- UI thread
                        image1.Source = source;
                    }
                }
                catch (Exception ex)
                {
                    // Shows the dropped string rather than the exception text, so the user sees
                    // which input failed.
                    MessageBox.Show("Image Input Error: " + (string)e.Data.GetData(DataFormats.StringFormat));
                }
            }
            // Reached after success and after either caught error.
            processRing.Visibility = Visibility.Collapsed;
            // Marking the bubbling Drop event handled stops ordinary handlers on ancestor elements
            // from processing it again.
            e.Handled = true;
        }

        /// <summary>
        /// Builds the bitmap on the calling thread from ImageUrl, then uses a worker task only to
        /// marshal the assignment onto the UI thread with Dispatcher.Invoke. ImageUrl must be an
        /// absolute URI, such as a full file path, or the Uri constructor throws before any task
        /// starts.
        /// </summary>
        private Task InputImageSource()
        {
            var testBit = new BitmapImage();
            testBit.BeginInit();
            testBit.DecodePixelWidth = 930;
            testBit.CacheOption = BitmapCacheOption.Default;
            // DelayCreation postpones decoding until the image is first needed. Freeze below lets
            // the bitmap be used from the dispatcher thread.
            testBit.CreateOptions = BitmapCreateOptions.DelayCreation;
            testBit.UriSource = new Uri(this.ImageUrl, UriKind.Absolute);
            testBit.EndInit();
            testBit.Freeze();
            return Task.Run(() =>
            {
                // The int parameter only lets the lambda be passed with an argument; its value is
                // never read in the body.
                Action<int> AddNewImage2 = (data) =>
                {
                    image1.BeginInit();
                    image1.Source = testBit;
                    image1.EndInit();

                };
                // Invoke blocks the worker until the UI thread has run the action, so the returned
                // task completes only after image1.Source is set.
                this.Dispatcher.Invoke(AddNewImage2, 1);
            });
        }

        /// <summary>
        /// Starts empty and is overwritten by setSourcePath, SourcePath or each completed
        /// GetImageSource call.
        /// </summary>
        private string _sourcePath = string.Empty;
        /// <summary>
        /// Null until setColors runs. GetImageSource skips color selection while it is null, but
        /// the D28, D29, D37, L1, L2, D38, D45A/B and D55A/B/C blocks read it directly and so need
        /// it set.
        /// </summary>
        private ZENNOBEX.EOService.Color[] _colors;

        /// <summary>
        /// Empty until setColors, ColorID or GetImageSource assigns it.
        /// </summary>
        private string _colorID = "";

        /// <summary>
        /// Works in four stages. It picks a color ID by matching the dropped path against _colors,
        /// records it and raises SetPhotoEvent, and swaps a PAK path for one found by the service.
        /// It then either replaces the size segment of the path or asks the service to generate an
        /// image for the photo type. It returns the resulting path, or an empty string when no
        /// stage produces one. Unless an earlier step throws, each call overwrites _colorID and
        /// _sourcePath.
        /// </summary>
        public string GetImageSource(string dataString)
        {
            string url = "";
            string colorID = string.Empty;
            string colorName = "";
            // Skipped when setColors has not run. colorID then stays empty and is stored that way.
            if (_colors != null)
            {
                // PAK rule: the service returns the color IDs belonging to the PAK folder for the
                // first color's style. The first color in _colors whose Id appears in that list
                // wins.
                if (dataString.ToUpper().Contains(@"/PRODUCTPHOTO/PAK"))
                {

                    // The +4 skips the four characters of "/PAK", and the text up to the last
                    // slash is kept. For example, "a/PRODUCTPHOTO/PAKX1/Y2/f.jpg" gives
                    // "X1/Y2/f.jpg" and then "X1/Y2".
                    string tempcm = dataString.Substring(dataString.IndexOf("/PAK") + 4);
                    tempcm = tempcm.Substring(0, tempcm.LastIndexOf("/"));
                    string tempStyle = _colors[0].StyleID;
                    string[] tempColor = App.Controller.Client.getPAKPhotoColorID(tempcm, tempStyle);
                    foreach (var item in _colors)
                    {
                        // Enumerable.Contains on the returned array uses the default string
                        // equality, so the match is exact and case-sensitive.
                        if (tempColor.Contains(item.Id))
                        {
                            colorID = item.Id;
                            break;
                        }
                    }
                }
                else if (dataString.ToUpper().Contains(@"/XX"))
                {
                    foreach (var item in _colors)
                    {
                        if (item.DefaultColor == true)
                        {
                            colorID = item.Id;
                            break;
                        }
                    }
                }
                else if (dataString.ToUpper().Contains(@"PRODUCTPHOTO/" + _colors[0].StyleID + "/"))
                {
                    // Takes the text starting 12 characters past the first, case-sensitive
                    // occurrence of the style ID, up to the next underscore. That piece becomes
                    // colorID only if it exactly equals some color's Id. If no underscore follows,
                    // Substring throws.
                    string temporary = dataString.Substring(dataString.IndexOf(_colors[0].StyleID) + 12);
                    temporary = temporary.Substring(0, temporary.IndexOf("_"));
                    foreach (var item in _colors)
                    {
                        if (item.Id == temporary)
                        {
                            colorID = item.Id;
                            break;
                        }
                    }
                }
                else
                {
                    // Any path that matches none of the three rules uses the first color.
                    colorID = this._colors[0].Id;
                }
                // Fallback when a rule found no match: the first color is used, so afterwards
                // colorID is empty only if that color's Id is empty.
                if (colorID == "")
                {
                    colorID = this._colors[0].Id;
                }
                if (colorID != "")
                {
                    // Looks up the display name for the chosen Id. If two colors share an Id, the
                    // first one's name is used.
                    foreach (var item in _colors)
                    {
                        if (item.Id == colorID)
                        {
                            colorName = item.Name;
                            break;
                        }
                    }
                }
            }
            // Stored before any PAK lookup or generation, so it stays updated even if a later
            // service call throws.
            this._colorID = colorID;
            // Raised with the path as dropped, before PAK substitution and size rewriting, and
            // before generation can fail.
            OnSetPhotoEvent(dataString, index);
            // Filled by GenProductHtmlsImage through ref. It stays 0 on the resize branch, and
            // only the D33A, D34A, D35A, D40A, D41A, D43A and D44A blocks apply it to the layout.
            int height = 0;

            #region 修改可以选取PAK内的图片
            // Same PAK test as the color rule, but it runs even when _colors is null. It replaces
            // the dropped path with a file found by the service.
            if (dataString.ToUpper().Contains(@"/PRODUCTPHOTO/PAK"))
            {

                string tempcm = dataString.Substring(dataString.IndexOf("/PAK") + 4);
                string tem = tempcm.Substring(tempcm.IndexOf("/") + 1);
                // Substring(0, 8) throws when fewer than eight characters follow the first slash
                // of the remainder.
                tem = tem.Substring(0, 8);
                tempcm = tempcm.Substring(0, tempcm.LastIndexOf("/"));
                // Example: for the remainder "X1/PAK12345Z/f.jpg", tem becomes "PAK12345" and the
                // pattern becomes "PAK_12345*". tempcm is cut to "X1/PAK12345Z".
                string PAKPhotoPath = App.Controller.Client.getPAKPhotoPath(tempcm, tem.ToUpper().Replace("PAK", "PAK_") + "*");
                // An empty result leaves the dropped path unchanged.
                if (PAKPhotoPath.Length > 0) dataString = PAKPhotoPath;
            }
            #endregion
            // Records the path after PAK substitution but before the size segment is swapped or
            // any image is generated.
            _sourcePath = dataString;
            // Resize branch: used for these four size strings unless the type is one of the listed
            // D types, which are compared here without upper-casing. There is no service call, and
            // the returned URL is the same path with its size segment replaced.
            if ((_sourceSize == "0500_0500" || _sourceSize == "0400_0500" || _sourceSize == "0800_1000" || _sourceSize == "1000_1000")
                &&
                !(_sealPhotoType == "D8A" || _sealPhotoType == "D8B" ||
                _sealPhotoType == "D9" || _sealPhotoType == "D10" ||
                _sealPhotoType == "D11" || _sealPhotoType == "D12" ||
                _sealPhotoType == "D13" || _sealPhotoType == "D14" ||
                _sealPhotoType == "D15A" || _sealPhotoType == "D15B"))
            {
                // The test is > 0, so "0200_0200" at index 0 is not counted. Otherwise "0500_0500"
                // is replaced, and if neither string occurs the path comes back unchanged.
                // Example: sourceSize "0800_1000" turns ".../p_0500_0500.jpg" into
                // ".../p_0800_1000.jpg".
                if (dataString.IndexOf("0200_0200") > 0)
                {
                    dataString = dataString.Replace("0200_0200", _sourceSize);
                }
                else
                {
                    dataString = dataString.Replace("0500_0500", _sourceSize);
                }
                url = dataString;
            }
            else
            {
                // These blocks are separate if statements, not else-if, so every matching block
                // calls the service and the last match sets url. Example: type "P1" with size
                // "0930_500" runs the C1 call. The next block then also matches on size, and its
                // C2 result replaces url.
                if (_sealPhotoType.ToUpper() == "P1" || _sourceSize == "0930_500")//图片题头  有颜色比例
                {
                    url = App.Controller.Client.GenProductHtmlsImage("C1", dataString, ref height, _language);
                }
                if (_sealPhotoType.ToUpper() == "C1" || _sourceSize == "0930_500")//图片题头 无颜色比例 
                {
                    url = App.Controller.Client.GenProductHtmlsImage("C2", dataString, ref height, _language);
                }
                // Matches on the C2 type or the size "0930_890". Because dataString itself is
                // rewritten to "0800_1000", any later matching block receives the rewritten path.
                if (_sealPhotoType.ToUpper() == "C2" || _sourceSize == "0930_890")//图片题头 无颜色比例 
                {
                    dataString = dataString.Replace("0500_0500", "0800_1000");
                    url = App.Controller.Client.GenProductHtmlsImage("C3", dataString, ref height, _language);
                }
                // The G and J blocks need both the type and the exact size. The same type with
                // another size skips the block, and url can stay empty.
                if (_sealPhotoType.ToUpper() == "G1" && _sourceSize == "0550_0640")
                {
                    dataString = dataString.Replace("0500_0500", "1000_1000");
                    url = App.Controller.Client.GenProductHtmlsImage("C4", dataString, ref height, _language);
                }
                //G1
                if (_sealPhotoType.ToUpper() == "G1" && _sourceSize == "0410_0640")
                {
                    dataString = dataString.Replace("0500_0500", "1000_1000");
                    url = App.Controller.Client.GenProductHtmlsImage("C5", dataString, ref height, _language);
                }
                //G2
                if (_sealPhotoType.ToUpper() == "G2" && _sourceSize == "0960_0640")
                {
                    dataString = dataString.Replace("0500_0500", "1000_1000");
                    url = App.Controller.Client.GenProductHtmlsImage("C6", dataString, ref height, _language);
                }
                //G3
                if (_sealPhotoType.ToUpper() == "G3" && _sourceSize == "1280_1280")
                {
                    dataString = dataString.Replace("0500_0500", "1500_1500");
                    url = App.Controller.Client.GenProductHtmlsImage("G4", dataString, ref height, _language);
                }
                if (_sealPhotoType.ToUpper() == "G4" && _sourceSize == "1280_1280")
                {
                    dataString = dataString.Replace("0500_0500", "1500_1500");
                    url = App.Controller.Client.GenProductHtmlsImage("G4", dataString, ref height, _language);
                }
                //G5
                if (_sealPhotoType.ToUpper() == "G5" && _sourceSize == "1280_1280")
                {
                    dataString = dataString.Replace("0500_0500", "1500_1500");
                    url = App.Controller.Client.GenProductHtmlsImage("G4", dataString, ref height, _language);
                }
                //G6
                if (_sealPhotoType.ToUpper() == "G6" && _sourceSize == "1280_1280")
                {
                    dataString = dataString.Replace("0500_0500", "1500_1500");
                    url = App.Controller.Client.GenProductHtmlsImage("G6", dataString, ref height, _language);
                }
                //G7
                if (_sealPhotoType.ToUpper() == "G7" && _sourceSize == "1280_1280")
                {
                    dataString = dataString.Replace("0500_0500", "1500_1500");
                    url = App.Controller.Client.GenProductHtmlsImage("G6", dataString, ref height, _language);
                }
                //J7
                if (_sealPhotoType.ToUpper() == "J7" && _sourceSize == "1080_1440")
                {
                    // J7 is the only type here that moves the segment from "0500_0500" to
                    // "1500_1500" at size "1080_1440".
                    dataString = dataString.Replace("0500_0500", "1500_1500");
                    url = App.Controller.Client.GenProductHtmlsImage("J7", dataString, ref height, _language);
                }
                //J1
                if (_sealPhotoType.ToUpper() == "J1" && _sourceSize == "0960_0640")
                {
                    // J1 to J5 share the size "0960_0640" and the "1000_1000" rewrite; J6 uses
                    // "0480_0640".
                    dataString = dataString.Replace("0500_0500", "1000_1000");
                    url = App.Controller.Client.GenProductHtmlsImage("J1", dataString, ref height, _language);
                }
                //J2
                if (_sealPhotoType.ToUpper() == "J2" && _sourceSize == "0960_0640")
                {
                    dataString = dataString.Replace("0500_0500", "1000_1000");
                    url = App.Controller.Client.GenProductHtmlsImage("J2", dataString, ref height, _language);
                }
                //J3
                if (_sealPhotoType.ToUpper() == "J3" && _sourceSize == "0960_0640")
                {
                    dataString = dataString.Replace("0500_0500", "1000_1000");
                    url = App.Controller.Client.GenProductHtmlsImage("J3", dataString, ref height, _language);
                }
                //J4
                if (_sealPhotoType.ToUpper() == "J4" && _sourceSize == "0960_0640")
                {
                    dataString = dataString.Replace("0500_0500", "1000_1000");
                    url = App.Controller.Client.GenProductHtmlsImage("J4", dataString, ref height, _language);
                }
                //J5
                if (_sealPhotoType.ToUpper() == "J5" && _sourceSize == "0960_0640")
                {
                    dataString = dataString.Replace("0500_0500", "1000_1000");
                    url = App.Controller.Client.GenProductHtmlsImage("J5", dataString, ref height, _language);
                }
                //J6
                if (_sealPhotoType.ToUpper() == "J6" && _sourceSize == "0480_0640")
                {
                    dataString = dataString.Replace("0500_0500", "1000_1000");
                    url = App.Controller.Client.GenProductHtmlsImage("J6", dataString, ref height, _language);
                }
                //D5
                if (_sealPhotoType.ToUpper() == "D5")
                {
                    // Replacing "1500_1500" with itself leaves the path as it was, so D5 generates
                    // from the path unchanged.
                    dataString = dataString.Replace("1500_1500", "1500_1500");
                    url = App.Controller.Client.GenProductHtmlsImage("D5", dataString, ref height, _language);
                }
                //D6
                if (_sealPhotoType.ToUpper() == "D6")
                {
                    // D6 and the other blocks without a size check run for any _sourceSize.
                    url = App.Controller.Client.GenProductHtmlsImage("D6", dataString, ref height, _language);
                }
                //D56
                if (_sealPhotoType.ToUpper() == "D56")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D56", dataString, ref height, _language);
                }
                //D7
                if (_sealPhotoType.ToUpper() == "D7" && _sourceSize == "0480_0728")
                {
                    // Type D7 sends the code "D7A", and only with size "0480_0728".
                    url = App.Controller.Client.GenProductHtmlsImage("D7A", dataString, ref height, _language);
                }
                if (_sealPhotoType.ToUpper() == "D7B" && _sourceSize == "0409_0614")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D7B", dataString, ref height, _language);
                }
                //D8A D8B
                if (_sealPhotoType.ToUpper() == "D8A" && _sourceSize == "0465_0620")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D8A", dataString, ref height, _language);
                }
                if (_sealPhotoType.ToUpper() == "D8B" && _sourceSize == "0465_0620")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D8B", dataString, ref height, _language);
                }
                //D9
                if (_sealPhotoType.ToUpper() == "D9" && _sourceSize == "1000_1000")
                {
                    // D9 to D14 require size "1000_1000" here. The resize branch excludes exactly
                    // these types, so they reach this point instead of getting a plain path swap.
                    url = App.Controller.Client.GenProductHtmlsImage("D9", dataString, ref height, _language);
                }
                //D10
                if (_sealPhotoType.ToUpper() == "D10" && _sourceSize == "1000_1000")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D10", dataString, ref height, _language);
                }
                //D11
                if (_sealPhotoType.ToUpper() == "D11" && _sourceSize == "1000_1000")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D11", dataString, ref height, _language);
                }
                //D12
                if (_sealPhotoType.ToUpper() == "D12" && _sourceSize == "1000_1000")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D12", dataString, ref height, _language);
                }
                //D13
                if (_sealPhotoType.ToUpper() == "D13" && _sourceSize == "1000_1000")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D13", dataString, ref height, _language);
                }
                //D14
                if (_sealPhotoType.ToUpper() == "D14" && _sourceSize == "1000_1000")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D14", dataString, ref height, _language);
                }
                //D15A
                if (_sealPhotoType.ToUpper() == "D15A")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D15A", dataString, ref height, _language);
                }
                //D15B
                if (_sealPhotoType.ToUpper() == "D15B")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D15B", dataString, ref height, _language);
                }
                //D16A
                if (_sealPhotoType.ToUpper() == "D16A")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D16A", dataString, ref height, _language);
                }
                //D16B
                if (_sealPhotoType.ToUpper() == "D16B")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D16B", dataString, ref height, _language);
                }
                //D17A
                if (_sealPhotoType.ToUpper() == "D17A")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D17A", dataString, ref height, _language);
                }
                //D17B
                if (_sealPhotoType.ToUpper() == "D17B")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D17B", dataString, ref height, _language);
                }
                //D17C
                if (_sealPhotoType.ToUpper() == "D17C")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D17C", dataString, ref height, _language);
                }
                //D18
                if (_sealPhotoType.ToUpper() == "D18")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D18", dataString, ref height, _language);
                }
                //D19
                if (_sealPhotoType.ToUpper() == "D19")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D19", dataString, ref height, _language);
                }

                //D20
                if (_sealPhotoType.ToUpper() == "D20")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D20", dataString, ref height, _language);
                }
                //D21A
                if (_sealPhotoType.ToUpper() == "D21A")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D21A", dataString, ref height, _language);
                }
                //D21B
                if (_sealPhotoType.ToUpper() == "D21B")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D21B", dataString, ref height, _language);
                }
                //D21C
                if (_sealPhotoType.ToUpper() == "D21C")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D21C", dataString, ref height, _language);
                }

                //D23
                if (_sealPhotoType.ToUpper() == "D23")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D23", dataString, ref height, _language);
                }

                if (_sealPhotoType.ToUpper() == "D24")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D24", dataString, ref height, _language);
                }
                //D25A
                if (_sealPhotoType.ToUpper() == "D25A")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D25A", dataString, ref height, _language);
                }
                //D25B
                if (_sealPhotoType.ToUpper() == "D25B")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D25B", dataString, ref height, _language);
                }
                //D26
                if (_sealPhotoType.ToUpper() == "D26")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D26", dataString, ref height, _language);
                }
                //D27
                if (_sealPhotoType.ToUpper() == "D27")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D27", dataString, ref height, _language);
                }
                //D28
                if (_sealPhotoType.ToUpper() == "D28")
                {
                    // Searches the detail photos of every DefaultColor color for one whose Url
                    // contains "_1_2_1" after index 0, and appends that photo's Name ("" when
                    // null) after a "|". The break leaves only the inner loop, so a later default
                    // color with a match replaces an earlier one.
                    string tempDec = string.Empty;
                    foreach (ZENNOBEX.EOService.Color item in _colors)
                    {
                        if (item.DefaultColor == true)
                        {
                            foreach (ZENNOBEX.EOService.ImageFile image in item.DetailPhotos)
                            {
                                if (image.Url.IndexOf("_1_2_1") > 0)
                                {
                                    tempDec = image.Name == null ? "" : image.Name;
                                    break;
                                }
                            }
                        }
                    }
                    url = App.Controller.Client.GenProductHtmlsImage("D28", dataString + "|" + tempDec, ref height, _language);
                }
                //D29
                if (_sealPhotoType.ToUpper() == "D29")
                {
                    string tempDec1 = string.Empty;
                    string tempDec2 = string.Empty;
                    foreach (ZENNOBEX.EOService.Color item in _colors)
                    {
                        if (item.DefaultColor == true)
                        {
                            foreach (ZENNOBEX.EOService.ImageFile image in item.DetailPhotos)
                            {
                                // For "_1_2_2", SC reads Name, EN reads NameEN, TH reads NameTH,
                                // and any other language code reads NameTC. There is no break, so
                                // the last matching photo wins.
                                if (image.Url.IndexOf("_1_2_2") > 0)
                                {
                                    if(_language=="SC")tempDec1 = image.Name == null ? "" : image.Name;
                                    else if (_language == "EN") tempDec1 = image.NameEN == null ? "" : image.NameEN;
                                    else if (_language == "TH") tempDec1 = image.NameTH == null ? "" : image.NameTH;
                                    else tempDec1 = image.NameTC == null ? "" : image.NameTC;

                                }
                                if (image.Url.IndexOf("_1_2_7") > 0)
                                {
                                    // For "_1_2_7", only the codes SC, EN, TC and TH set a name.
                                    // Any other language code leaves tempDec2 empty.
                                    if (_language == "SC") tempDec2 = image.Name == null ? "" : image.Name;
                                    if (_language == "EN") tempDec2 = image.NameEN == null ? "" : image.NameEN;
                                    if (_language == "TC") tempDec2 = image.NameTC == null ? "" : image.NameTC;
                                    if (_language == "TH") tempDec2 = image.NameTH == null ? "" : image.NameTH;
                                }
                            }
                        }
                    }
                    // The service receives path|name1|name2; for example, "p.jpg|A|" when only the
                    // first name was found.
                    url = App.Controller.Client.GenProductHtmlsImage("D29", dataString + "|" + tempDec1 + "|" + tempDec2, ref height, _language);
                }
                //D30
                if (_sealPhotoType.ToUpper() == "D30")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D30", dataString, ref height, _language);
                }
                //D31A D31B
                if (_sealPhotoType.ToUpper() == "D31A")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D31A", dataString, ref height, _language);
                }
                if (_sealPhotoType.ToUpper() == "D31B")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D31B", dataString, ref height, _language);
                }
                //D32A D32B D32C
                if (_sealPhotoType.ToUpper() == "D32A")
                {
                    // D32A to D32C, D33A and D34B append "|" and the chosen colorID, which is
                    // empty when _colors was null.
                    url = App.Controller.Client.GenProductHtmlsImage("D32A", dataString + "|" + colorID, ref height, _language);
                }
                if (_sealPhotoType.ToUpper() == "D32B")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D32B", dataString + "|" + colorID, ref height, _language);
                }
                if (_sealPhotoType.ToUpper() == "D32C")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D32C", dataString + "|" + colorID, ref height, _language);
                }

                //D33A
                if (_sealPhotoType.ToUpper() == "D33A")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D33A", dataString + "|" + colorID, ref height, _language);
                    // The generated height sizes this control, and the parent, which must be a
                    // Grid or the cast throws, gets that height plus a fixed margin. For example,
                    // height 800 makes the Grid 872.
                    Height = height;
                    ((Grid)this.Parent).Height = height + 72;
                }
                //D34
                if (_sealPhotoType.ToUpper() == "D34")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D34", dataString, ref height, _language);
                }
                if (_sealPhotoType.ToUpper() == "D34A")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D34A", dataString, ref height, _language);
                    // D34A uses the same margin as D33A and D35A.
                    Height = height;
                    ((Grid)this.Parent).Height = height + 72;
                }
                //D34B
                if (_sealPhotoType.ToUpper() == "D34B")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D34B", dataString + "|" + colorID, ref height, _language);
                }
                //D35
                if (_sealPhotoType.ToUpper() == "D35")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D35", dataString, ref height, _language);
                }
                //D35A
                if (_sealPhotoType.ToUpper() == "D35A")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D35A", dataString, ref height, _language);
                    Height = height;
                    ((Grid)this.Parent).Height = height + 72;
                }
                //D36
                if (_sealPhotoType.ToUpper() == "D36")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D36", dataString, ref height, _language);
                }
                if (_sealPhotoType.ToUpper() == "D36B")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D36B", dataString, ref height, _language);
                }
                //D37
                if (_sealPhotoType.ToUpper() == "D37")
                {
                    // Finds the StyleID of the color whose Id equals ColorID and asks the service
                    // for the name in _language. The earlier colorName is kept when the answer is
                    // null or empty. If no color matches, the style passed is "".
                    string tempStyle = "";
                    foreach (ZENNOBEX.EOService.Color color1 in _colors)
                    {
                        if (color1.Id == ColorID)
                        {
                            tempStyle = color1.StyleID;
                            break;
                        }
                    }
                    string temp = App.Controller.Client.ChangeCorNameByLang(tempStyle, this.ColorID, _language);
                    if (!string.IsNullOrEmpty(temp))
                    {
                        colorName = temp;
                    }
                    // Payload format is path|#colorID|colorName. D38, D39A and D39B also use "#",
                    // while L1 and L2 put "■" before the ID.
                    url = App.Controller.Client.GenProductHtmlsImage("D37", dataString + "|#" + colorID + "|" + colorName, ref height, _language);
                }

                //L1
                if (_sealPhotoType.ToUpper() == "L1")
                {
                    // Same language-specific name lookup as D37; only the marker before the ID
                    // differs.
                    string tempStyle = "";
                    foreach (ZENNOBEX.EOService.Color color1 in _colors)
                    {
                        if (color1.Id == ColorID)
                        {
                            tempStyle = color1.StyleID;
                            break;
                        }
                    }
                    string temp = App.Controller.Client.ChangeCorNameByLang(tempStyle, this.ColorID, _language);
                    if (!string.IsNullOrEmpty(temp))
                    {
                        colorName = temp;
                    }
                    url = App.Controller.Client.GenProductHtmlsImage("L1", dataString + "|■" + colorID + "|" + colorName, ref height, _language);
                }

                //L2
                if (_sealPhotoType.ToUpper() == "L2")
                {
                    // Same lookup again for L2, with the "■" marker.
                    string tempStyle = "";
                    foreach (ZENNOBEX.EOService.Color color1 in _colors)
                    {
                        if (color1.Id == ColorID)
                        {
                            tempStyle = color1.StyleID;
                            break;
                        }
                    }
                    string temp = App.Controller.Client.ChangeCorNameByLang(tempStyle, this.ColorID, _language);
                    if (!string.IsNullOrEmpty(temp))
                    {
                        colorName = temp;
                    }
                    url = App.Controller.Client.GenProductHtmlsImage("L2", dataString + "|■" + colorID + "|" + colorName, ref height, _language);
                }
                //D38
                if (_sealPhotoType.ToUpper() == "D38")
                {
                    // Same lookup as D37, sending "#" before the ID.
                    string tempStyle = "";
                    foreach (ZENNOBEX.EOService.Color color1 in _colors)
                    {
                        if (color1.Id == ColorID)
                        {
                            tempStyle = color1.StyleID;
                            break;
                        }
                    }
                    string temp = App.Controller.Client.ChangeCorNameByLang(tempStyle, this.ColorID, _language);
                    if (!string.IsNullOrEmpty(temp))
                    {
                        colorName = temp;
                    }
                    url = App.Controller.Client.GenProductHtmlsImage("D38", dataString + "|#" + colorID + "|" + colorName, ref height, _language);
                }
                //L3A
                if (_sealPhotoType.ToUpper() == "L3A")
                {
                    // The L blocks from here on pass the path alone, with no color data.
                    url = App.Controller.Client.GenProductHtmlsImage("L3A", dataString, ref height, _language);
                }
                //L3B
                if (_sealPhotoType.ToUpper() == "L3B")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L3B", dataString, ref height, _language);
                }
                //L3C
                if (_sealPhotoType.ToUpper() == "L3C")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L3C", dataString, ref height, _language);
                }
                //L4
                if (_sealPhotoType.ToUpper() == "L4")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L4", dataString, ref height, _language);
                }
                //L21
                if (_sealPhotoType.ToUpper() == "L21")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L21", dataString, ref height, _language);
                }
                //L22
                if (_sealPhotoType.ToUpper() == "L22")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L22", dataString, ref height, _language);
                }
                //L5
                if (_sealPhotoType.ToUpper() == "L5")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L5", dataString, ref height, _language);
                }
                //L6
                if (_sealPhotoType.ToUpper() == "L6")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L6", dataString, ref height, _language);
                }
                //L7A/B
                if (_sealPhotoType.ToUpper() == "L7A")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L7A", dataString, ref height, _language);
                }
                if (_sealPhotoType.ToUpper() == "L7B")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L7B", dataString, ref height, _language);
                }
                //L8A/B
                if (_sealPhotoType.ToUpper() == "L8A")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L8A", dataString, ref height, _language);
                }
                if (_sealPhotoType.ToUpper() == "L8B")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L8B", dataString, ref height, _language);
                }
                //L9
                if (_sealPhotoType.ToUpper() == "L9")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L9", dataString, ref height, _language);
                }
                //L10
                if (_sealPhotoType.ToUpper() == "L10")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L10", dataString, ref height, _language);
                }

                //L11
                if (_sealPhotoType.ToUpper() == "L11")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L11", dataString, ref height, _language);
                }
                //L12
                if (_sealPhotoType.ToUpper() == "L12")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L12", dataString, ref height, _language);
                }

                //L13A/B
                if (_sealPhotoType.ToUpper() == "L13A")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L13A", dataString, ref height, _language);
                }
                if (_sealPhotoType.ToUpper() == "L13B")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L13B", dataString, ref height, _language);
                }
                //L14A/B
                if (_sealPhotoType.ToUpper() == "L14A")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L14A", dataString, ref height, _language);
                }
                if (_sealPhotoType.ToUpper() == "L14B")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L14B", dataString, ref height, _language);
                }
                //L20
                if (_sealPhotoType.ToUpper() == "L20A")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L20A", dataString, ref height, _language);
                }
                if (_sealPhotoType.ToUpper() == "L20B")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L20B", dataString, ref height, _language);
                }
                if (_sealPhotoType.ToUpper() == "L20C")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L20C", dataString, ref height, _language);
                }
                //L15A/B
                if (_sealPhotoType.ToUpper() == "L15A")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L15A", dataString, ref height, _language);
                }
                if (_sealPhotoType.ToUpper() == "L15B")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L15B", dataString, ref height, _language);
                }
                if (_sealPhotoType.ToUpper() == "L15C")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L15C", dataString, ref height, _language);
                }

                //L16A/B
                if (_sealPhotoType.ToUpper() == "L16A")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L16A", dataString, ref height, _language);
                }
                if (_sealPhotoType.ToUpper() == "L16B")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L16B", dataString, ref height, _language);
                }
                if (_sealPhotoType.ToUpper() == "L16C")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L16C", dataString, ref height, _language);
                }
                //L17A/B
                if (_sealPhotoType.ToUpper() == "L17A")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L17A", dataString, ref height, _language);
                }
                if (_sealPhotoType.ToUpper() == "L17B")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L17B", dataString, ref height, _language);
                }
                //L18
                if (_sealPhotoType.ToUpper() == "L18")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L18", dataString, ref height, _language);
                }
                //L19A
                if (_sealPhotoType.ToUpper() == "L19A")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L19A", dataString, ref height, _language);
                }
                if (_sealPhotoType.ToUpper() == "L19B")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L19B", dataString, ref height, _language);
                }
                if (_sealPhotoType.ToUpper() == "L19C")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("L19C", dataString, ref height, _language);
                }
                //D39A
                if (_sealPhotoType.ToUpper() == "D39A")
                {
                    // Turns the background white before calling the service. The colorName here
                    // comes from the first lookup in _colors, not from the language-specific
                    // service lookup that D37 uses.
                    BackGroundGrid.Background = Brushes.White;
                    url = App.Controller.Client.GenProductHtmlsImage("D39A", dataString + "|#" + colorID + "|" + colorName, ref height, _language);

                }
                //D39B
                if (_sealPhotoType.ToUpper() == "D39B")
                {
                    BackGroundGrid.Background = Brushes.White;
                    url = App.Controller.Client.GenProductHtmlsImage("D39B", dataString + "|#" + colorID + "|" + colorName, ref height, _language);

                }
                //D40
                if (_sealPhotoType.ToUpper() == "D40")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D40", dataString, ref height, _language);
                }
                //D40A
                if (_sealPhotoType.ToUpper() == "D40A")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D40A", dataString, ref height, _language);
                    // D40A adds 23 to the parent Grid's height instead of 72.
                    Height = height;
                    ((Grid)this.Parent).Height = height + 23;
                }
                //D41
                if (_sealPhotoType.ToUpper() == "D41")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D41", dataString, ref height, _language);
                }
                //D41A
                if (_sealPhotoType.ToUpper() == "D41A")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D41A", dataString, ref height, _language);
                    // D41A and D43A add 117 to the parent height, and D44A adds 118.
                    Height = height;
                    ((Grid)this.Parent).Height = height + 117;
                }
                //D42
                if (_sealPhotoType.ToUpper() == "D42")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D42", dataString, ref height, _language);
                }
                //D43
                if (_sealPhotoType.ToUpper() == "D43")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D43", dataString, ref height, _language);
                }

                //D44
                if (_sealPhotoType.ToUpper() == "D44")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D44", dataString, ref height, _language);
                }

                //D44B
                if (_sealPhotoType.ToUpper() == "D44B")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D44B", dataString, ref height, _language);
                }

                //D43A
                if (_sealPhotoType.ToUpper() == "D43A")
                {
                    // D43A sends the code "D43" and D44A sends "D44". They differ from plain D43
                    // and D44 only in resizing this control and its parent Grid.
                    url = App.Controller.Client.GenProductHtmlsImage("D43", dataString, ref height, _language);
                    Height = height;
                    ((Grid)this.Parent).Height = height + 117;
                }
                //D44A
                if (_sealPhotoType.ToUpper() == "D44A")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D44", dataString, ref height, _language);
                    Height = height;
                    ((Grid)this.Parent).Height = height + 118;
                }
                //D45A
                if (_sealPhotoType.ToUpper() == "D45A")
                {
                    // D45A/B and D55A/B/C append "|" and the first color's StyleID, so _colors
                    // must be set and non-empty for these types.
                    url = App.Controller.Client.GenProductHtmlsImage("D45A", dataString + "|" + _colors[0].StyleID, ref height, _language);
                }
                //D45B
                if (_sealPhotoType.ToUpper() == "D45B")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D45B", dataString + "|" + _colors[0].StyleID, ref height, _language);
                }
                //D46
                if (_sealPhotoType.ToUpper() == "D46")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D46", dataString, ref height, _language);
                }
                //D47
                if (_sealPhotoType.ToUpper() == "D47")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D47", dataString, ref height, _language);
                }
                //D48
                if (_sealPhotoType.ToUpper() == "D48")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D48", dataString, ref height, _language);
                }
                //D49
                if (_sealPhotoType.ToUpper() == "D49")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D49", dataString, ref height, _language);
                }
                //D50A
                if (_sealPhotoType.ToUpper() == "D50A")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D50A", dataString, ref height, _language);
                }
                //D50B
                if (_sealPhotoType.ToUpper() == "D50B")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D50B", dataString, ref height, _language);
                }
                //D51
                if (_sealPhotoType.ToUpper() == "D51")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D51", dataString, ref height, _language);
                }
                //D52
                if (_sealPhotoType.ToUpper() == "D52")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D52", dataString, ref height, _language);
                }
                //D53
                if (_sealPhotoType.ToUpper() == "D53")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D53", dataString, ref height, _language);
                }
                //D54
                if (_sealPhotoType.ToUpper() == "D54")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D54", dataString, ref height, _language);
                }
                //D55A
                if (_sealPhotoType.ToUpper() == "D55A")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D55A", dataString + "|" + _colors[0].StyleID, ref height, _language);
                }
                //D55B
                if (_sealPhotoType.ToUpper() == "D55B")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D55B", dataString + "|" + _colors[0].StyleID, ref height, _language);
                }
                //D55C
                if (_sealPhotoType.ToUpper() == "D55C")
                {
                    url = App.Controller.Client.GenProductHtmlsImage("D55C", dataString + "|" + _colors[0].StyleID, ref height, _language);
                }
            }
            // Stays empty when no block set url, which UserControl_Drop treats as nothing to show.
            return url;
        }

        /// <summary>
        /// Returns the XAML Image element itself, so changes a caller makes to it show up in this
        /// control.
        /// </summary>
        public System.Windows.Controls.Image getImage()
        {
            return image1;
        }
    }
}
