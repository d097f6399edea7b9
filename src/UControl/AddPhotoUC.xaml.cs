/*
 * Lets the user pick .jpg or .png files, turns each one into a PhotoDetail named by a rule chosen
 * from the photo type, and then uploads them one at a time to the photo service. A browse fills
 * two separate lists. _curPhotoDetails is what the upload walks, while _showPhotoDetails feeds the
 * ProcessPhotoDetailDS view and shrinks as each file finishes. ReBindDetailAsync is the one place
 * that removes a finished item and re-points the view, and _processPhotoDetail is the hand-off
 * between the upload loop and that rebind. Type "D" names come from GetPhotoSizeName, type "S"
 * names come from GetPosterName, and every other type keeps the file's own name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Threading.Tasks;

using EOEntity;
using ZENNOBEX.UControl;

using System.ServiceModel;
using Microsoft.Win32; // opening files, etc
using System.Windows.Threading;

using Point = System.Windows.Point;
using System.Diagnostics;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// Interaction logic for AddPhotoUC.xaml
    /// </summary>
    public partial class AddPhotoUC : UserControl
    {
        /// <summary>
        /// Which of _colorID, _sort, _marketID and _languageID get filled depends on the
        /// constructor used, and the naming rules in btnBrows_Click read them.
        /// </summary>
        private string _styleID;
        private string _colorID;
        private string _photoType;
        private string _fileType = "";// 文件导入类型
        private string _marketID;
        private string _languageID;
        /// <summary>
        /// Position already in use: new "D" and "S" files are numbered upward from _sort + 1.
        /// </summary>
        private int _sort;
        /// <summary>
        /// Two distinct lists are kept so the view list can lose items while the upload loop
        /// iterates the other one without the foreach failing on a modified collection.
        /// </summary>
        private List<PhotoDetail> _curPhotoDetails = new List<PhotoDetail>();
        private List<PhotoDetail> _showPhotoDetails = new List<PhotoDetail>();
        /// <summary>
        /// Set by the upload loop to the item just sent, so the next ReBindDetailAsync drops it
        /// from the view; null means the rebind only redraws.
        /// </summary>
        private PhotoDetail _processPhotoDetail;

        private PopupWindow _window;

        /// <summary>
        /// Only one of _window and _mainShell is set, depending on the constructor; btnBack_Click
        /// uses _mainShell.
        /// </summary>
        private MainShell _mainShell;

        /// <summary>
        /// Popup form: it takes no market or language and leaves labTitle as it is.
        /// </summary>
        public AddPhotoUC(PopupWindow pwindow, string styleID, string colorID, string photoType, int photosort)
        {
            InitializeComponent();

            _window = pwindow;
            _styleID = styleID;
            _colorID = colorID;
            _sort = photosort;
            _photoType = photoType;
        }

 
        /// <summary>
        /// Per-colour form; _marketID and _languageID stay null here.
        /// </summary>
        public AddPhotoUC(MainShell window, string styleID, string colorID, string photoType, int photosort, string title)
        {
            InitializeComponent();

            _mainShell = window;
            _styleID = styleID;
            _colorID = colorID;
            _sort = photosort;
            _photoType = photoType;
            this.labTitle.Content = title;
        }

        /// <summary>
        /// Market and language form, used by the poster ("S") naming; _colorID stays null and _sort
        /// stays 0, so poster numbering starts at 1.
        /// </summary>
        public AddPhotoUC(MainShell window, string styleID, string marketID, string languageID, string photoType, string title)
        {
            InitializeComponent();

            _mainShell = window;
            _styleID = styleID;
            _photoType = photoType;
            _marketID = marketID;
            _languageID = languageID;
            this.labTitle.Content = title;
        }
        private void btnBrows_Click(object sender, RoutedEventArgs e)
        {
            // Configure open file dialog box 
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.DefaultExt = ".jpg"; // Default file extension 
            dlg.Filter = "Photo Files (.jpg;*.png)|*.jpg;*.png"; // Filter files by extension 

            // Several files can be chosen, and each one becomes one PhotoDetail.
            dlg.Multiselect = true;

            _fileType = "img";          
       
            // Show open file dialog box 
            bool? result = dlg.ShowDialog();

            // Process open file dialog box results 
            if (result == true)
            {
                List<PhotoDetail> lpDetail = new List<PhotoDetail>();

                //判断 当是PShoot的时候 按照规则去生成Photo信息
                if (_photoType == "D")
                {
                    // Example: with _colorID "01" and _sort 2, the first file gets liint 3 and the
                    // name "PHCOLR0137.JPG", and the next file gets "PHCOLR0147.JPG".
                    int liint = _sort + 1;
                    foreach (string filepath in dlg.FileNames)
                    {
                        System.IO.FileInfo fi = new System.IO.FileInfo(filepath);
                        string fileName = "PHCOLR" + _colorID + this.GetPhotoSizeName(liint) + "7.JPG";
                        // A file whose name already contains PHCOLR, in any letter case, keeps its
                        // own name, but liint still advances, so later files skip that number.
                        if (fi.Name.ToUpper().Contains("PHCOLR"))
                        {
                            fileName = fi.Name;
                        }
                        string strPath = fi.FullName;
                        string styleID = _styleID;
                        // The whole image is read into memory for the PhotoDetail; the upload
                        // later reads the file again from FilePath.
                        byte[] bImage = Common.Common.ImagePathTobyteArray(strPath);
                        bool process = false;

                        lpDetail.Add(new PhotoDetail(fileName, strPath, styleID, bImage, process));
                        liint++;
                    }
                }
                else if (_photoType == "S")    //判断 当是海报的时候 按照规则去生成Photo信息
                {
                    int liint = _sort + 1;
                    foreach (string filepath in dlg.FileNames)
                    {
                        System.IO.FileInfo fi = new System.IO.FileInfo(filepath);
                        // Example: market "US", language "EN" and _sort 0 give "USEN_Seal001.JPG";
                        // for market "CN" the prefix is dropped and the name becomes
                        // "Seal001.JPG".
                        string fileName = _marketID + _languageID + "_Seal" + this.GetPosterName(liint) + ".JPG";
                        if (_marketID == "CN")
                        {
                            fileName = "Seal" + this.GetPosterName(liint) + ".JPG";
                        }
                        string strPath = fi.FullName;
                        string styleID = _styleID;
                        byte[] bImage = Common.Common.ImagePathTobyteArray(strPath);
                        bool process = false;

                        lpDetail.Add(new PhotoDetail(fileName, strPath, styleID, bImage, process));
                        liint++;
                    }
                }
                else
                {
                    // Other types keep the chosen file's own name and ignore _sort.
                    foreach (string filepath in dlg.FileNames)
                    {
                        System.IO.FileInfo fi = new System.IO.FileInfo(filepath);
                        string fileName = fi.Name;
                        string strPath = fi.FullName;
                        string styleID = _styleID;
                        byte[] bImage = Common.Common.ImagePathTobyteArray(strPath);
                        bool process = false;
                
                        lpDetail.Add(new PhotoDetail(fileName, strPath, styleID, bImage, process));
                       
                    }
                }

                // Each list is its own copy; a new browse replaces both, dropping any earlier pick
                // that was not yet uploaded.
                this._showPhotoDetails = lpDetail.ToList();
                this._curPhotoDetails = lpDetail.ToList();

                //绑定图档
                CollectionViewSource processPhotoDetailDS = this.FindResource("ProcessPhotoDetailDS") as CollectionViewSource;


                // The view is bound to the full list here; ReBindDetailAsync later narrows it to
                // nine items.
                processPhotoDetailDS.Source = this._showPhotoDetails;
            }
        }
        /// <summary>
        /// Uploads the files from the last browse in order, one awaited service call at a time.
        /// Before sending, each item is marked Process = true and the view is redrawn. Once sent,
        /// the item is passed to ReBindDetailAsync through _processPhotoDetail, which removes it
        /// from the view. An exception from any call ends the loop and skips both the list reset
        /// and the Done message.
        /// </summary>
        private async void btnUpLoad_Click(object sender, RoutedEventArgs e)
        {
            List<EOEntity.Process> processList = new List<EOEntity.Process>();
            bool delFolderStat = true;

            foreach (var pDetail in this._curPhotoDetails)
            {
                this._processPhotoDetail = null;
                pDetail.Process = true;

                // _processPhotoDetail is null at this point, so this rebind only redraws and shows
                // the item now flagged as processing.
                await this.ReBindDetailAsync();

                string imagePath = pDetail.FilePath;
                // The bytes are read again from disk, so the file must still exist at upload time.
                byte[] imgBytes = Common.Common.ImagePathTobyteArray(imagePath);

                EOPhotoService.EOPhotoServiceClient ephoto = App.Controller.GetEOPhotoSvc();
                bool beginjob = App.Controller.GetPhotoBeginJob();
                if (_photoType == "D")
                {
                    // For type "D" the same bytes are sent twice: once under the 7.JPG name and
                    // once with 7.JPG replaced by 6.JPG, for example PHCOLR0137.JPG and
                    // PHCOLR0136.JPG. A kept name without "7.JPG" in that exact case is sent twice
                    // unchanged.
                    var process =  ephoto.CopyProcessPhoto(_styleID);               
                    await ephoto.ConverterPhotoSizeToFileSystemAsync(imgBytes, _styleID, pDetail.FileName,beginjob);
                    await ephoto.ConverterPhotoSizeToFileSystemAsync(imgBytes, _styleID, pDetail.FileName.Replace("7.JPG","6.JPG"), beginjob);
                }
                else 
                {
                    await ephoto.ConverterPhotoSizeToFileSystemAsync(imgBytes, _styleID, pDetail.FileName, beginjob);                   
                }
                // Hand the finished item to the rebind, which removes it from the view list, then
                // clear it so the next pass starts with a plain redraw.
                this._processPhotoDetail = pDetail;
                await this.ReBindDetailAsync();

                this._processPhotoDetail = null;
            }
            // Both lists are replaced after the loop; the view keeps its last bound array, which
            // is empty by then.
            this._showPhotoDetails = new List<PhotoDetail>();
            this._curPhotoDetails = new List<PhotoDetail>();

            MessageBox.Show("Done");
        }

        /// <summary>
        /// Does the refresh on the UI thread through Dispatcher.Invoke, because FindResource and
        /// the binding source must be used there; Task.Run only gives the caller something to
        /// await. If _processPhotoDetail is set, that item is removed first. The source is then set
        /// to a new array holding at most the first nine remaining items. Assigning a new object,
        /// rather than the same List, makes the view rebuild, since List&lt;T&gt; raises no change
        /// notices.
        /// </summary>
        public async Task ReBindDetailAsync()
        {
            await
            Task.Run(() =>
                    {
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            CollectionViewSource processPhotoDetailDS = this.FindResource("ProcessPhotoDetailDS") as CollectionViewSource;
                            if (this._processPhotoDetail != null)
                            {
                                this._showPhotoDetails.Remove(this._processPhotoDetail);
                            }
                            processPhotoDetailDS.Source = this._showPhotoDetails.Take(9).ToArray();


                        }));
                    }
                );
        }

        /// <summary>
        /// Maps a 1-based position to the slot text used in "D" file names. For type "M", 1–14
        /// become A–N. For other types, 1–9 stay digits and 10–21 become O–Z, so 10 gives "O" and
        /// 21 gives "Z". Any other number, including 0 or a negative one, falls through to its
        /// decimal text, so 22 gives "22" and the name gains a character.
        /// </summary>
        private string GetPhotoSizeName(int sort)
        {
            string name = string.Empty;

            //M photo reserve A~N （1~14）
            //因为M 大小图的性质，Photo里目前已经规定1~9为S1~9， 导致大图用1~9 无法正确取图
            if (this._photoType == "M")
            {
                switch (sort)
                {
                    case 1:
                        name = "A";
                        break;
                    case 2:
                        name = "B";
                        break;
                    case 3:
                        name = "C";
                        break;
                    case 4:
                        name = "D";
                        break;
                    case 5:
                        name = "E";
                        break;
                    case 6:
                        name = "F";
                        break;
                    case 7:
                        name = "G";
                        break;
                    case 8:
                        name = "H";
                        break;
                    case 9:
                        name = "I";
                        break;
                    case 10:
                        name = "J";
                        break;
                    case 11:
                        name = "K";
                        break;
                    case 12:
                        name = "L";
                        break;
                    case 13:
                        name = "M";
                        break;
                    case 14:
                        name = "N";
                        break;
                    default:
                        name = sort.ToString();
                        break;
                }
            }
            else
            {
                switch (sort)
                {
                    case 1:
                        name = "1";
                        break;
                    case 2:
                        name = "2";
                        break;
                    case 3:
                        name = "3";
                        break;
                    case 4:
                        name = "4";
                        break;
                    case 5:
                        name = "5";
                        break;
                    case 6:
                        name = "6";
                        break;
                    case 7:
                        name = "7";
                        break;
                    case 8:
                        name = "8";
                        break;
                    case 9:
                        name = "9";
                        break;
                    case 10:
                        name = "O";
                        break;
                    case 11:
                        name = "P";
                        break;
                    case 12:
                        name = "Q";
                        break;
                    case 13:
                        name = "R";
                        break;
                    case 14:
                        name = "S";
                        break;
                    case 15:
                        name = "T";
                        break;
                    case 16:
                        name = "U";
                        break;
                    case 17:
                        name = "V";
                        break;
                    case 18:
                        name = "W";
                        break;
                    case 19:
                        name = "X";
                        break;
                    case 20:
                        name = "Y";
                        break;
                    case 21:
                        name = "Z";
                        break;
                    default:
                        name = sort.ToString();
                        break;
                }
            }

            return name;
        }
      
        private string GetPosterName(int sort)
        {
            // Pads to three digits by adding 1000 and dropping the first character: 5 becomes
            // "1005" and then "005", and 42 becomes "042". From 1000 up the leading digit is lost,
            // so 1234 becomes "2234" and then "234".
            string name = (1000 + sort).ToString().Substring(1);

            return name;
        }

        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            // Needs _mainShell, which only the two MainShell constructors set.
            this._mainShell.GoBack(sender,e);
        }
    }
}
