/*
 * User control that collects poster page images, orders them and uploads them to the photo service
 * for one style. In poster mode, picking files builds PhotoDetail entries numbered from 1, whose
 * file names encode the market, language and a three-digit sequence. The remove, up and down
 * buttons renumber and rename the list. _curPhotoDetails is the upload queue and _showPhotoDetails
 * is what the ProcessPhotoDetailDS view source displays. Saving first deletes earlier records for
 * the style, then uploads each page in order, removing it from the display once copied, and
 * finally sets both lists to null.
 */
using EOEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.EOPhotoService;
using ColorMine.ColorSpaces;
using ZENNOBEX.EOService;
using Microsoft.Win32;
using ZENNOBEX.Common;
using System.IO;

namespace ZENNOBEX.Module.MainFileModule.Poster
{
    /// <summary>
    /// PosterPageGroupUC.xaml 的互動邏輯
    /// </summary>
    public partial class PosterPageGroupUC : UserControl
    {
        List<UserControl> _lstPosterPhotoPage;
        ZENNOBEX.EOService.Style _style;
        PhotoDetail _processPhotoDetail;

        /// <summary>
        /// Pages are kept here in sort order for renumbering and upload. After a save this is null,
        /// so saving again or removing a page returns early.
        /// </summary>
        List<PhotoDetail> _curPhotoDetails = new List<PhotoDetail>();
        List<PhotoDetail> _showPhotoDetails = new List<PhotoDetail>();

        private string _type = "desktop";
        private string _fileType = "";
        private string _marketID = "";
        private string _languageID = "";
        private string _styleID = "";
        /// <summary>
        /// Running sort number while files are added; it restarts at 1 for each dialog.
        /// </summary>
        private int i = 1;
        #region Params

        #endregion

        #region init
        public PosterPageGroupUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the mode and identifiers used to build file names and service calls; "poster" is
        /// the only type for which file selection produces pages.
        /// </summary>
        public void setPosterMode(string styleID ,string marketID,string languageID,string type)
        {
            InitializeComponent();
            _type = type;
            _marketID = marketID;
            _languageID = languageID;
            _styleID = styleID;
        }

        /// <summary>
        /// Changing market or language renames every pending page by calling PDListRemove with no
        /// item to remove.
        /// </summary>
        public void setReset(string marketID, string languageID)
        {
            _marketID = marketID;
            _languageID = languageID;
            PDListRemove(null);
        }
        #endregion

        #region events
        private void btnAddPosterPage_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.DefaultExt = ".jpg";
            dlg.Filter = "Photo Files (.jpg;*.png)|*.jpg;*.png";
            dlg.Multiselect = true;
            _fileType = "img";

            Nullable<bool> result = dlg.ShowDialog();
            i =1;
            if (result == true)
            {
                // Each selection replaces the previous pages instead of adding to them; for any
                // type other than poster the new list is empty, so the display is cleared.
                List<PhotoDetail> filePath = new List<PhotoDetail>();

                if (_type == "poster")
                {
                    foreach (string key in dlg.FileNames)
                    {
                        FileInfo fji = new FileInfo(key);
                        // Example: market US, language EN, third file gives USEN_SEAL003.JPG; in
                        // market CN the prefix is dropped, giving SEAL003.JPG.
                        var img_name =_marketID+_languageID +"_SEAL"+ GetPosterName(i) + ".JPG";
	                    if (_marketID == "CN")
	                    {
                            img_name = "SEAL" + GetPosterName(i) + ".JPG";
	                    }
                        var filepath = fji.FullName;
                        var img_fit = _styleID;
                        var img_bytes = ZENNOBEX.Common.Common.ImagePathTobyteArray(filepath);
                        bool islocal = false;
                        filePath.Add(new PhotoDetail(img_name, filepath,
                            img_fit, ZENNOBEX.Common.Common.ImagePathWidth(filepath),
                            ZENNOBEX.Common.Common.ImagePathHeight(filepath), i, img_bytes, islocal));
                        i++;
                    }

                }

                // Two separate lists over the same entries, so removing a displayed page during
                // upload does not change the upload queue.
                _showPhotoDetails = filePath.ToList();
                _curPhotoDetails = filePath.ToList();

                var cvDS = FindResource("ProcessPhotoDetailDS") as System.Windows.Data.CollectionViewSource;
                cvDS.Source = _showPhotoDetails;
            }
        }

        private async void btnSavePosterPage_Click(object sender, RoutedEventArgs e)
        {
            List<EOEntity.Process> processList = new List<EOEntity.Process>();

            if (_curPhotoDetails == null)
                return;

            EOPhotoServiceClient ephoto = new EOPhotoServiceClient();


            // Earlier records for this market, language and style are deleted once, before any
            // page is uploaded, and only when there is at least one page.
            if (_curPhotoDetails.Count > 0)
            {
                //删除原有处理记录
                ephoto.DelOldPhotos(_marketID,_languageID, _styleID, "",7, 1);
            }

            foreach (PhotoDetail pDetail in _curPhotoDetails)
            {
                // Pages go one at a time: each is flagged as processing and the list redrawn
                // without removal, then after the copy it is removed from the display.
                _processPhotoDetail = null;
                pDetail.Process = true;
                await ReBindDetailAsync();

                var imagePath = pDetail.FilePath;
                var imgBytes = ZENNOBEX.Common.Common.ImagePathTobyteArray(imagePath);

                bool beginjob = false;

                bool autojob = true;

                await ephoto.CopyPhotoToFileSystemAsync(imgBytes, _styleID, pDetail.FileName, autojob, beginjob);

                _processPhotoDetail = pDetail;
                await ReBindDetailAsync();
                _processPhotoDetail = null;
            }

            _showPhotoDetails = null;
            _curPhotoDetails = null;

            MessageBox.Show("Done");

        }

        /// <summary>
        /// Redraws the list on the UI thread through Dispatcher.Invoke, first removing
        /// _processPhotoDetail when it is set; a new array is assigned each time so the view source
        /// gets a fresh collection.
        /// </summary>
        public async Task ReBindDetailAsync()
        {
            await Task.Run(() =>
            {
                Dispatcher.Invoke(() =>
                {
                    var cvDS = this.FindResource("ProcessPhotoDetailDS") as System.Windows.Data.CollectionViewSource;

                    if (_processPhotoDetail != null)
                    {
                        _showPhotoDetails.Remove(_processPhotoDetail);
                    }

                    cvDS.Source = _showPhotoDetails.Take(_showPhotoDetails.Count).ToArray();
                });
            });
        }

        #endregion

        #region methods
        /// <summary>
        /// Adds 1000 and drops the leading digit to get three digits: sort 7 gives 1007, then 007.
        /// From 1000 on the result wraps, e.g. 1000 gives 2000, then 000.
        /// </summary>
        private string GetPosterName(int sort)
        {
            var pid = 1000 + sort;
            string sSubContent = pid.ToString().Substring(1, 3);
            return sSubContent;
        }

        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            Button control = (Button)sender;
            var pd = (PhotoDetail)control.DataContext;

            PDListRemove(pd);
        }

        private void btnUpForward_Click(object sender, RoutedEventArgs e)
        {
            Button control = (Button)sender;
            var pd = (PhotoDetail)control.DataContext;

            PDListSort(pd.Sort,1);
        }

        private void btnDownBackward_Click(object sender, RoutedEventArgs e)
        {
            Button control = (Button)sender;
            var pd = (PhotoDetail)control.DataContext;

            PDListSort(pd.Sort, 2);
        }

        /// <summary>
        /// Swaps a page's sort number with its neighbour (updown 1 moves up, 2 moves down), then
        /// renames every page from its new number. Moving the first page up or the last page down
        /// changes nothing.
        /// </summary>
        private void PDListSort(int bsort,int updown)
        {
            // Pages are numbered 1 to Count, so those are the bounds; for example, moving sort 3
            // up gives it 2 and gives the old 2 the number 3.
            if ((updown == 1 && bsort <= 1) || (updown == 2 && bsort >= _curPhotoDetails.Count))
            {
                return;
            }

            List<PhotoDetail> pds = new List<PhotoDetail>();
            
            foreach (PhotoDetail pd in  _curPhotoDetails)
            {
                PhotoDetail pc = pd;
                if (pc.Sort == bsort)
                {
                    pc.Sort = updown == 1 ? bsort - 1 : bsort + 1;
                }
                else if (pc.Sort == bsort - 1 && updown == 1)
                {
                    pc.Sort = pc.Sort+ 1;
                }
                else if (pc.Sort == bsort + 1 && updown == 2)
                {
                    pc.Sort = pc.Sort - 1;
                }

                pc.FileName = _marketID + _languageID + "_SEAL" + GetPosterName(pc.Sort) + ".JPG";
                if (_marketID == "CN")
                {
                    pc.FileName = "SEAL" + GetPosterName(pc.Sort) + ".JPG";
                }

                pds.Add(pc);
            }
            _showPhotoDetails = pds.OrderBy(a => a.Sort).ToList();
            _curPhotoDetails = pds.OrderBy(a => a.Sort).ToList();
           
            var cvDS = this.FindResource("ProcessPhotoDetailDS") as System.Windows.Data.CollectionViewSource;
            cvDS.Source = _showPhotoDetails;
        }

        /// <summary>
        /// Removes pd from both lists when it is given, then renumbers the queue from 1 with no
        /// gaps and rebuilds each file name; for example, removing page 2 of 4 turns sorts 1, 3 and
        /// 4 into 1, 2 and 3.
        /// </summary>
        private void PDListRemove(PhotoDetail pd)
        {
            if (_curPhotoDetails == null || _showPhotoDetails == null)
            {
                return;
            }

            if (pd != null)
            {
                _curPhotoDetails.Remove(pd);
                _showPhotoDetails.Remove(pd);
            }

            List<PhotoDetail> pds = new List<PhotoDetail>();
            for (int i = 0; i < _curPhotoDetails.Count; i++)
            {
                PhotoDetail pc = _curPhotoDetails[i];
                pc.Sort = i + 1;

                pc.FileName = _marketID + _languageID + "_SEAL" + GetPosterName(i + 1) + ".JPG";
                if (_marketID == "CN")
                {
                    pc.FileName = "SEAL" + GetPosterName(i + 1) + ".JPG";
                }

                pds.Add(pc);
            }

            _showPhotoDetails = pds;
            _curPhotoDetails = pds;
            var cvDS = this.FindResource("ProcessPhotoDetailDS") as System.Windows.Data.CollectionViewSource;
            cvDS.Source = _showPhotoDetails;
        }
        #endregion
    }
}
