/*
 * Shows an ordered set of inner pages for one style in a panel and lets the user add, reorder,
 * remove, preview, save and regenerate them in one of several modes and languages.
 * _lstSealPhotoPage is the ordered model. BindSealPhotoPages rebuilds the panel from it and wires
 * each page's move and remove events to handlers that keep the list and the panel in step.
 * ShowExistsSealPages and AddSealPage dereference _style, and FreezeBtn dereferences _mainShell,
 * so setStyle, setMainShell and a mode setter must run before loading or using the buttons. Saving
 * writes per-page XML through SealPhotoMerge and builds one ImageMergeGroup per page with a
 * mode-specific layout code, then sends the groups one at a time to the photo service on a worker
 * thread. Switching language can save first, then reloads the pages from the service for the new
 * language.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.IO;
using ZENNOBEX.EOService;
using System.ServiceModel;
using ZENNOBEX.Common;
using System.Diagnostics;
using System.Windows.Threading;
using ZENNOBEX.UControl;
using EOEntity;
using System.Threading.Tasks;
using System.Drawing;

namespace ZENNOBEX.Module.MainFileModule.SealPhoto
{
    public partial class SealPageGroupUC : UserControl
    {
        #region 变量

        /// <summary>
        /// Ordered model of the pages. An item's index here is the page index passed to
        /// SealPhotoMerge when saving or merging, and BindSealPhotoPages and the move handlers keep
        /// the panel children in the same order.
        /// </summary>
        private List<UserControl> _lstSealPhotoPage;

        /// <summary>
        /// Color set handed to every SealPageUC: to pages already shown through setColor, and to
        /// new ones in AddSealPage and ShowExistsSealPages.
        /// </summary>
        private EOService.Color[] _colors;

        /// <summary>
        /// Single color used only in "colorseal" mode. Its SealPhotos are loaded there, and its Id
        /// is appended to the style id for merging and passed to RefreshPhotoMode.
        /// </summary>
        private EOService.Color _color;

        /// <summary>
        /// Current style. Its Id keys every service call and file path, and its photo lists and
        /// XMLs feed ShowExistsSealPages.
        /// </summary>
        private EOService.Style _style;

        /// <summary>
        /// Mode string that selects the load source, the merge layout code and the refresh after
        /// generation. The setters set "mobile", "juhuasuan" or "colorseal"; any other value falls
        /// into the desktop or default branches.
        /// </summary>
        private string _type = "desktop";

        /// <summary>
        /// Flag flipped by the toggleShowActive handlers. Only the "juhuasuan" merges pass it to
        /// GenImageMergeGroup; every other mode passes true.
        /// </summary>
        private bool addwater = true;

        private string ReturnObject = "";

        /// <summary>
        /// Language code (SC, EN, TC, TH or RU) sent with the XML, photo and log calls. It starts
        /// as "SC" and changes only in changeSealLanguage.
        /// </summary>
        private string _Language;

        /// <summary>
        /// Passing false shows the shell's progress indicator and disables add, save, temporary
        /// save and preview; passing true reverses both. A path that starts with FreezeBtn(false)
        /// has to end with FreezeBtn(true), or the buttons stay locked.
        /// </summary>
        private void FreezeBtn(bool enable)
        {
            _mainShell.progressIndicator.Visibility = enable ? Visibility.Collapsed : Visibility.Visible;
            this.btnAddSealPage.IsEnabled = enable ? true : false;
            this.btnSaveSealPage.IsEnabled = enable ? true : false;
            this.btnSaveSealPageTemp.IsEnabled = enable ? true : false;
            this.btnPreviewPage.IsEnabled = enable ? true : false;
        }
        #endregion
        #region 构造

        /// <summary>
        /// Shell supplied through setMainShell. It provides the progress indicator used by
        /// FreezeBtn and the SetStartProcessing/SetStopProcessing calls made during a language
        /// switch.
        /// </summary>
        private MainShell _mainShell;
        /// <summary>
        /// Starts in "desktop" mode with language "SC" and an empty page list. Style, colors and
        /// shell stay null until their setters run.
        /// </summary>
        public SealPageGroupUC()
        {
            InitializeComponent();
            this._lstSealPhotoPage = new List<UserControl>();
            _Language = "SC";


        }

        /// <summary>
        /// Mobile mode narrows the panel to 480 so pages are laid out at that width.
        /// </summary>
        public void setMobilePageMode()
        {
            this.pannelSealPageGroup.Width = 480;
            _type = "mobile";
        }
        /// <summary>
        /// This method, setJumobile and setJuhuasuanII all set the same "juhuasuan" type and differ
        /// only in panel width (960, 1280 and 1080). btnAddSealPage_Click calls the last two when a
        /// G3 to G7 or J7 page is added.
        /// </summary>
        public void setJuhuasuan()
        {
            this.pannelSealPageGroup.Width = 960;
            _type = "juhuasuan";
        }
        public void setJumobile()
        {
            this.pannelSealPageGroup.Width = 1280;
            _type = "juhuasuan";
        }
        /// <summary>
        /// 设置为聚划算2宽度和类型（1080，聚划算）
        /// </summary>
        public void setJuhuasuanII()
        {
            this.pannelSealPageGroup.Width = 1080;
            _type = "juhuasuan";
        }
        /// <summary>
        /// Color mode keeps the current panel width; only the mode string changes.
        /// </summary>
        public void setColorSeal()
        {
            _type = "colorseal";

        }
        #endregion
        #region 方法

        /// <summary>
        /// Stores the style reference only and does not update pages already in the panel, so it
        /// belongs before loading or adding pages.
        /// </summary>
        public void setStyle(EOService.Style style)
        {
            this._style = style;
        }

        public void setMainShell(MainShell shell)
        {
            _mainShell = shell;
        }

        /// <summary>
        /// Stores the colors and pushes them to the pages already shown. The exact type test means
        /// only SealPageUC instances receive them, not custom photo pages or subclasses.
        /// </summary>
        public void setColor(EOService.Color[] colors)
        {
            this._colors = colors;
            foreach (UIElement ele in pannelSealPageGroup.Children)
            {
                if (ele.GetType() == typeof(SealPageUC))
                {
                    ((SealPageUC)ele).SetColor(this._colors);
                }

            }
        }

        /// <summary>
        /// Stores the color read by "colorseal" loading, merging and refresh.
        /// </summary>
        public void setCurColor(EOService.Color color)
        {
            this._color = color;
        }

        /// <summary>
        /// Opens a modal picker for the current mode and language. When it returns a list, each
        /// entry is a page type, optionally followed by "&amp;" and a count, and that many pages
        /// are appended in order.
        /// </summary>
        private void btnAddSealPage_Click(object sender, RoutedEventArgs e)
        {
            PopupWindow popWin = new PopupWindow();
            SelectSealPhotoUCNew selSealPage = new SelectSealPhotoUCNew(popWin, _type, _Language);
            string title = "选择内页类型";
            popWin.SetContent(selSealPage, title);
            popWin.ShowDialog();
            // A null ReturnObject means the dialog closed without a choice, so nothing is added.
            if (popWin.ReturnObject != null)
            {
                List<string> returns = (List<string>)popWin.ReturnObject;
                foreach (string ret in returns)
                {
                    int num = 1;
                    string sealType = ret;
                    // Example: "G4&3" splits into type "G4" and count 3, giving three G4 pages;
                    // "M1" without "&" keeps the count at 1.
                    if (sealType.Contains("&"))
                    {
                        string[] aa = sealType.Split('&');
                        sealType = aa[0];
                        num = Convert.ToInt32(aa[1]);
                    }

                    // Each AddSealPage call rebinds the whole panel, so adding n pages rebuilds it
                    // n times.
                    for (int i = 0; i < num; i++)
                    {
                        AddSealPage(sealType);
                        // These types switch the control to the 1280-wide "juhuasuan" layout, and
                        // J7 to the 1080-wide one. The change also affects later merges, because
                        // save and preview read _type.
                        if ((sealType == "G3") || (sealType == "G4") || (sealType == "G5") || (sealType == "G6") || (sealType == "G7"))
                        {
                            setJumobile();
                        }
                        if (sealType == "J7")
                        {
                            setJuhuasuanII();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the control for a page type, appends it at the end of the model and rebinds.
        /// "000" yields an empty custom page created with "SC" whatever _Language is. "M8" yields a
        /// custom page built from the style id and "ITEMINFO". Any other code becomes a SealPageUC
        /// with the current style and colors, so _style must be set for those last two cases.
        /// </summary>
        private void AddSealPage(string type)
        {
            if (type == "000")//空白内页
            {
                SealPhotoCustomizeUC ucCustomize = new SealPhotoCustomizeUC("SC");
                ucCustomize.openUDAciton();//添加页面时让空白图自动执行打开自定义功能
                this._lstSealPhotoPage.Add(ucCustomize);
            }
            else if (type == "M8")//电商信息内页
            {
                SealPhotoCustomizeUC ucCustomize = new SealPhotoCustomizeUC(_style.Id, "ITEMINFO", _Language);
                this._lstSealPhotoPage.Add(ucCustomize);
            }
            else
            {
                SealPageUC _sealPage = new SealPageUC(type, _Language);
                _sealPage.SetStyle(_style);
                _sealPage.SetColor(this._colors);
                this._lstSealPhotoPage.Add(_sealPage);

            }
            BindSealPhotoPages();
        }

        /// <summary>
        /// Rebuilds the model from what is stored for the style in the current mode and language,
        /// then rebinds the panel. Desktop mode prefers saved page XML; the other modes turn each
        /// stored image URL into a custom photo page.
        /// </summary>
        public void ShowExistsSealPages()
        {
            // The constructor always creates the list, so this replaces it with an empty one and
            // drops the old page controls instead of reusing them.
            if (_lstSealPhotoPage != null)
                _lstSealPhotoPage = new List<UserControl>();
            if (_type == "desktop")
            {
                // With no XML, each stored seal photo becomes a "UD" custom page. Its HTTP URL is
                // mapped to the file share by swapping the host prefix for the share prefix and
                // turning "/" into "\", so a URL ending "/a/b.jpg" ends as "\a\b.jpg" under the
                // share.
                if (_style.SealPhotosXMLs == null || _style.SealPhotosXMLs.Count() == 0)
                {
                    foreach (ImageFile imagepath in _style.SealPhotos)
                    {

                        SealPhotoCustomizeUC ucCustomize = new SealPhotoCustomizeUC("SC");
                        ucCustomize.Style = this._style.Id;
                        ucCustomize.Language = _Language;
                        ucCustomize.Type = "UD";
                        string path = imagepath.Url.Replace("http://images.shop.example/", "\\\\fileserver15.example\\").Replace("/", "\\");
                        ucCustomize.SetPhoto(path);
                        this._lstSealPhotoPage.Add(ucCustomize);


                    }
                }
                else
                {
                    // Items whose Modelid is UD or M8, or starts with B, become custom photo
                    // pages. Any other Modelid becomes a SealPageUC restored from the XML.
                    foreach (EOService.SealPhotoXml xmlitem in _style.SealPhotosXMLs)
                    {
                        if (xmlitem.Modelid.ToUpper() == "UD" || xmlitem.Modelid.ToUpper() == "M8" || xmlitem.Modelid.Substring(0, 1).ToUpper() == "B")
                        {
                            SealPhotoCustomizeUC ucCustomize = new SealPhotoCustomizeUC("SC");
                            ucCustomize.Type = xmlitem.Modelid;
                            ucCustomize.Language = _Language;
                            ucCustomize.Style = _style.Id;
                            // B pages ask the service for the banner in the current language; an
                            // empty answer leaves the page without a photo.
                            if (xmlitem.Modelid.Substring(0, 1).ToUpper() == "B")
                            {
                                string temBanner = App.Controller.Client.ChangeBannerLang(xmlitem.Modelid, _Language, App.Controller.UserToken);
                                if (!String.IsNullOrEmpty(temBanner))
                                {
                                    ucCustomize.SetPhoto(temBanner);
                                }
                            }
                            else if (xmlitem.Modelid.ToUpper() == "M8")//电商信息内页信息抓取
                            {
                                // M8 pages have the photo service draw the product info into a new
                                // GUID-named .jpg in today's ProductGen folder, and the returned
                                // path becomes the page image. Every load produces a new file.
                                ZENNOBEX.EOPhotoService.EOPhotoServiceClient photoClient = new ZENNOBEX.EOPhotoService.EOPhotoServiceClient();
                                string tempDestPath = "\\\\fileserver15.example\\productphoto\\ProductGen\\";
                                tempDestPath = tempDestPath + DateTime.Today.ToString("yyyy-MM-dd") + "\\";
                                Guid tempGuid = Guid.NewGuid();
                                string tempFileName = tempGuid.ToString() + ".jpg";
                                string resultPath = photoClient.DrawProductInfoSave(this._style.Id, tempDestPath, tempFileName, this._Language);
                                ucCustomize.SetPhoto(resultPath);
                            }
                            else
                            {

                                // Only a URL that contains all three upper-cased markers tested
                                // here reaches the else branch and is used unchanged. A URL
                                // missing any one of them goes through the mapping below.
                                // Detail[0] must exist for these pages.
                                if (!(xmlitem.Detail[0].Imageurl.ToUpper().Contains("FILESERVER15") && xmlitem.Detail[0].Imageurl.ToUpper().Contains("IMAGES.STORE")) || (!xmlitem.Detail[0].Imageurl.ToUpper().Contains("IMAGES.SHOP")))
                                {
                                    // HTTP URLs are mapped to the share path as in the no-XML
                                    // case, then checked on disk.
                                    if (xmlitem.Detail[0].Imageurl.ToLower().Contains("http"))
                                    {
                                        string imagePath = xmlitem.Detail[0].Imageurl.Replace("http://images.shop.example/", "\\\\fileserver15.example\\").Replace("/", "\\");
                                        if (File.Exists(imagePath))
                                        {
                                            ucCustomize.SetPhoto(imagePath);
                                        }
                                        else
                                        {
                                            // A missing file whose path contains "SEAL" goes to
                                            // SearchPhotoAgain with forward slashes. Any other
                                            // missing file is logged to the service with tag
                                            // "SealPageGroupUC_1" and replaced by the
                                            // TypePhoto/000.jpg placeholder.
                                            if (imagePath.Contains("SEAL"))
                                            {
                                                imagePath = imagePath.Replace("\\", "/");
                                                ucCustomize.SearchPhotoAgain(imagePath);
                                            }
                                            else
                                            {
                                                App.Controller.Client.LogSealphotoError(imagePath, "SealPageGroupUC_1", DateTime.Now, App.Controller.UserName, this._style.Id, this._Language, App.Controller.UserToken);
                                                ucCustomize.SetPhoto("TypePhoto/000.jpg");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        try
                                        {
                                            string imagePath = xmlitem.Detail[0].Imageurl;
                                            if (imagePath.ToUpper().Contains("FILE://"))
                                            {
                                                imagePath = imagePath.ToUpper().Replace("FILE://", "\\\\").Replace("/", "\\");
                                            }
                                            ucCustomize.SetPhoto(imagePath);
                                        }
                                        catch (Exception)
                                        {
                                            App.Controller.Client.LogSealphotoError(xmlitem.Detail[0].Imageurl, "SealPageGroupUC_2", DateTime.Now, App.Controller.UserName, this._style.Id, this._Language, App.Controller.UserToken);
                                            ucCustomize.SetPhoto("TypePhoto/000.jpg");
                                        }
                                    }
                                }
                                else
                                    ucCustomize.SetPhoto(xmlitem.Detail[0].Imageurl);
                            }
                            // Each UD, M8 and B item adds exactly one page, so the model order
                            // follows the stored XML order.
                            this._lstSealPhotoPage.Add(ucCustomize);
                        }
                        else
                        {
                            // SetStyle and SetColor run before SetXML, as in AddSealPage, so the
                            // page already has its style and colors when the XML is applied.
                            SealPageUC _sealPage = new SealPageUC(xmlitem.Modelid, _Language);
                            _sealPage.SetStyle(_style);
                            _sealPage.SetColor(this._colors);
                            _sealPage.SetXML(xmlitem);
                            this._lstSealPhotoPage.Add(_sealPage);
                        }
                    }
                }
            }


            // The remaining modes each read one image list (the color's SealPhotos, the style's
            // MobileSealPhotos or its JuhuasuanSealPhotos) and use the URLs unchanged. Because
            // _type holds one value, only one of these blocks runs.
            if (_type == "colorseal")
            {
                foreach (ImageFile imagepath in _color.SealPhotos)
                {
                    SealPhotoCustomizeUC ucCustomize = new SealPhotoCustomizeUC("SC");
                    ucCustomize.SetPhoto(imagepath.Url);
                    this._lstSealPhotoPage.Add(ucCustomize);
                }
            }
            if (_type == "mobile")
            {
                foreach (ImageFile imagepath in _style.MobileSealPhotos)
                {
                    SealPhotoCustomizeUC ucCustomize = new SealPhotoCustomizeUC("SC");
                    ucCustomize.SetPhoto(imagepath.Url);
                    this._lstSealPhotoPage.Add(ucCustomize);
                }
            }
            if (_type == "juhuasuan")
            {
                foreach (ImageFile imagepath in _style.JuhuasuanSealPhotos)
                {
                    SealPhotoCustomizeUC ucCustomize = new SealPhotoCustomizeUC("SC");
                    ucCustomize.SetPhoto(imagepath.Url);
                    this._lstSealPhotoPage.Add(ucCustomize);
                }
            }
            BindSealPhotoPages();
        }

        private void BindSealPhotoPages()
        {
            // The panel is cleared first, so the check below only catches the same control
            // appearing twice in the list. Event handlers are detached before they are attached
            // again, so a page that stays across rebinds keeps a single subscription.
            if (this.pannelSealPageGroup.Children.Count > 0)
            {
                this.pannelSealPageGroup.Children.Clear();
            }
            foreach (UserControl ucPage in this._lstSealPhotoPage)
            {
                bool exists = false;
                foreach (UserControl ucExistPage in this.pannelSealPageGroup.Children)
                {
                    if (ucExistPage.Equals(ucPage))
                    {
                        exists = true;
                        break;
                    }
                }
                if (!exists)
                {
                    // Page types are tested exactly, so only SealPageUC and SealPhotoCustomizeUC
                    // get their move and remove events connected here. Any other control is added
                    // to the panel without them.
                    if (ucPage.GetType() == typeof(SealPageUC))
                    {
                        ((SealPageUC)ucPage).MoveUpEvent -= new SealPageUC.MoveUpHandler(sealPage_MoveUpEvent);
                        ((SealPageUC)ucPage).MoveDownEvent -= new SealPageUC.MoveDownHandler(sealPage_MoveDownEvent);
                        ((SealPageUC)ucPage).RemoveEvent -= new SealPageUC.RemoveModuleHandler(sealPage_RemoveEvent);
                        ((SealPageUC)ucPage).MoveUpEvent += new SealPageUC.MoveUpHandler(sealPage_MoveUpEvent);
                        ((SealPageUC)ucPage).MoveDownEvent += new SealPageUC.MoveDownHandler(sealPage_MoveDownEvent);
                        ((SealPageUC)ucPage).RemoveEvent += new SealPageUC.RemoveModuleHandler(sealPage_RemoveEvent);
                    }
                    if (ucPage.GetType() == typeof(SealPhotoCustomizeUC))
                    {
                        ((SealPhotoCustomizeUC)ucPage).MoveUpEvent -= new SealPhotoCustomizeUC.MoveUpHandler(sealPage_MoveUpEvent);
                        ((SealPhotoCustomizeUC)ucPage).MoveDownEvent -= new SealPhotoCustomizeUC.MoveDownHandler(sealPage_MoveDownEvent);
                        ((SealPhotoCustomizeUC)ucPage).RemoveEvent -= new SealPhotoCustomizeUC.RemoveModuleHandler(sealPage_RemoveEvent);
                        ((SealPhotoCustomizeUC)ucPage).MoveUpEvent += new SealPhotoCustomizeUC.MoveUpHandler(sealPage_MoveUpEvent);
                        ((SealPhotoCustomizeUC)ucPage).MoveDownEvent += new SealPhotoCustomizeUC.MoveDownHandler(sealPage_MoveDownEvent);
                        ((SealPhotoCustomizeUC)ucPage).RemoveEvent += new SealPhotoCustomizeUC.RemoveModuleHandler(sealPage_RemoveEvent);
                    }
                    this.pannelSealPageGroup.Children.Add(ucPage);
                }
            }

        }



        /// <summary>
        /// Removes the sender from the model and then from the panel. Both collections must drop
        /// the same instance, or the page indexes used when saving would no longer match what is
        /// shown.
        /// </summary>
        private void sealPage_RemoveEvent(object sender, EventArgs e)
        {
            foreach (UserControl ucPage in this._lstSealPhotoPage)
            {
                if (ucPage.Equals(((UserControl)sender)))
                {
                    // Breaking right after Remove is required, because continuing a foreach over a
                    // List after changing it throws InvalidOperationException.
                    this._lstSealPhotoPage.Remove(ucPage);
                    break;
                }
            }
            foreach (UserControl ucPage in this.pannelSealPageGroup.Children)
            {
                if (ucPage.Equals(((UserControl)sender)))
                {
                    // The panel's children are handled the same way: the loop stops immediately
                    // after the removal.
                    this.pannelSealPageGroup.Children.Remove(ucPage);
                    break;
                }
            }
        }

        /// <summary>
        /// Swaps the sender with the next page in the model, then moves it one slot later in the
        /// panel. The last page stays where it is in both.
        /// </summary>
        private void sealPage_MoveDownEvent(object sender, EventArgs e)
        {

            UserControl _ucsealPage = (UserControl)sender;
            for (int i = 0; i < this._lstSealPhotoPage.Count; i++)
            {
                if (this._lstSealPhotoPage[i].Equals(_ucsealPage))
                {
                    // Example: model [A, B, C] with B moving down. At i = 1, B and C swap to give
                    // [A, C, B]. For C at i = 2 the loop breaks with no change.
                    if (i == this._lstSealPhotoPage.Count - 1) break;
                    UserControl tempPage = this._lstSealPhotoPage[i + 1];
                    this._lstSealPhotoPage[i] = tempPage;
                    this._lstSealPhotoPage[i + 1] = _ucsealPage;
                    break;
                }
            }
            for (int i = 0; i < this.pannelSealPageGroup.Children.Count; i++)
            {
                if (_ucsealPage.Equals(this.pannelSealPageGroup.Children[i]))
                {
                    if (i == this.pannelSealPageGroup.Children.Count - 1)
                        return;
                    // Removing first shifts later children left, so inserting at i + 1 puts the
                    // page after its former successor: [A, B, C] minus B is [A, C], and inserting
                    // at 2 gives [A, C, B].
                    this.pannelSealPageGroup.Children.Remove(_ucsealPage);
                    this.pannelSealPageGroup.Children.Insert(i + 1, _ucsealPage);
                    return;
                }
            }
        }

        /// <summary>
        /// Mirror of the move-down handler: swaps with the previous page in the model and moves it
        /// one slot earlier in the panel. The first page is left in place.
        /// </summary>
        private void sealPage_MoveUpEvent(object sender, EventArgs e)
        {
            UserControl _ucsealPage = (UserControl)sender;
            for (int i = 0; i < this._lstSealPhotoPage.Count; i++)
            {
                if (this._lstSealPhotoPage[i].Equals(_ucsealPage))
                {
                    if (i == 0) break;
                    UserControl tempPage = this._lstSealPhotoPage[i - 1];
                    this._lstSealPhotoPage[i] = tempPage;
                    this._lstSealPhotoPage[i - 1] = _ucsealPage;
                    break;
                }
            }
            for (int i = 0; i < this.pannelSealPageGroup.Children.Count; i++)
            {
                if (_ucsealPage.Equals(this.pannelSealPageGroup.Children[i]))
                {
                    if (i == 0)
                        return;
                    // After the removal, index i - 1 is still the previous page's slot, so [A, B,
                    // C] with C moving up gives [A, C, B].
                    this.pannelSealPageGroup.Children.Remove(_ucsealPage);
                    this.pannelSealPageGroup.Children.Insert(i - 1, _ucsealPage);
                    return;
                }
            }
        }

        /// <summary>
        /// Full save and regenerate. It locks the buttons, checks the page count, asks for
        /// confirmation, looks for pending server jobs, re-homes local images, saves desktop XML,
        /// builds one merge group per page and, unless a job is pending, sends the groups for
        /// generation. The buttons are unlocked and the language ticks refreshed at the end,
        /// including when the user cancels.
        /// </summary>
        private async void btnSaveSealPage_Click(object sender, RoutedEventArgs e)
        {
            FreezeBtn(false);

            // Six or more pages are rejected, so mobile saves allow at most five. This return
            // unlocks the buttons itself because it skips the final FreezeBtn(true).
            if (_type == "mobile" && _lstSealPhotoPage.Count >= 6)
            {
                MessageBox.Show("手机内页不能超过5张");
                FreezeBtn(true);
                return;
            }
            //更改2015年07月30日，加入对图片的完整检查
            if (MessageBox.Show("是否上传图片信息？", "确定", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                //检查该款是否存在内页任务
                bool existsDoingPic = false;
                // Looks for any file named "seal*" in the style's job folder and in its folder
                // under each of the 12 numbered service folders, 13 folders in all. Finding one
                // sets existsDoingPic, and this save then only writes XML. An IO error is
                // swallowed and leaves the flag false.
                try
                {
                    List<string> pathList = new List<string>();
                    String jobPath = "\\\\fileserver15.example\\photojob\\" + _style.Id + "\\";
                    pathList.Add(jobPath);
                    for (int i = 1; i < 13; i++)
                    {
                        string servicesPath = "\\\\fileserver15.example\\photoservice\\" + i.ToString() + "\\" + _style.Id + "\\";
                        pathList.Add(servicesPath);
                    }
                    foreach (var iPath in pathList)
                    {
                        if (Directory.Exists(iPath))
                        {
                            string[] searchFiles = Directory.GetFiles(iPath, "seal*");
                            if (searchFiles.Length != 0)
                            {
                                existsDoingPic = true;
                                break;
                            }
                        }

                    }
                }
                catch (Exception)
                {
                }
                #region 修正内页空图链接（主要对Url不在图片服务器上情况下的修正）
                // A custom photo page whose ImageUrl names neither server marker is copied into
                // today's ProductGen folder on the share under a fresh GUID name, and its image is
                // reloaded from the copy. A path already under productphoto but outside ProductGen
                // is re-saved into ProductGen through System.Drawing instead.
                foreach (UserControl uc in _lstSealPhotoPage)
                {
                    if (uc.GetType() == typeof(SealPhotoCustomizeUC))
                    {
                        string imageUrl = ((SealPhotoCustomizeUC)uc).ImageUrl.ToString();
                        try
                        {
                            if (!(imageUrl.ToUpper().Contains("FILESERVER15")) && (!imageUrl.ToUpper().Contains("FILESHARE")))
                            {
                                // 为图片信息修正正确的url
                                string destPath = "\\\\fileserver15.example\\productphoto\\ProductGen\\";
                                destPath = destPath + DateTime.Today.ToString("yyyy-MM-dd") + "\\";
                                if (!Directory.Exists(destPath))
                                    Directory.CreateDirectory(destPath);
                                string fileName = Guid.NewGuid().ToString() + ".JPG";
                                // Draws new GUIDs until no file of that name exists in the folder,
                                // so the copy gets a fresh target name.
                                while (File.Exists(destPath + fileName))
                                {
                                    fileName = Guid.NewGuid().ToString() + ".JPG";
                                }
                                //拷贝该图片过去
                                File.Copy(imageUrl, destPath + fileName);
                                imageUrl = destPath + fileName;
                                // The bitmap is decoded on a worker thread at 930 pixels wide.
                                // OnLoad caching reads the whole stream during EndInit, so the
                                // using block can close the file. Freeze lets the bitmap built on
                                // the worker be assigned to image1 on the UI thread.
                                var source = await Task.Run(() =>
                                {
                                    var bmpSource = new BitmapImage();

                                    bmpSource.BeginInit();
                                    bmpSource.CacheOption = BitmapCacheOption.OnLoad;
                                    bmpSource.DecodePixelWidth = 930;
                                    using (var fs = File.OpenRead(imageUrl))
                                    {
                                        bmpSource.StreamSource = fs;
                                        bmpSource.EndInit();
                                        bmpSource.Freeze();
                                    }
                                    return bmpSource;
                                });
                                ((SealPhotoCustomizeUC)uc).image1.Source = source;

                            }
                            else
                            {
                                // After lower-casing and turning "\" into "/", the path must
                                // contain the productphoto folder in either its share form or its
                                // HTTP-host form, and must not already be in productgen.
                                if ((imageUrl.ToLower().Replace("\\", "/").Contains("fileserver15.example/productphoto") || imageUrl.ToLower().Replace("\\", "/").Contains("images.shop.example/productphoto")) && !imageUrl.ToLower().Contains("productgen"))
                                {
                                        try
                                        {
                                            // 为图片信息修正正确的url
                                            string tempImagePath = imageUrl;
                                            if (tempImagePath.ToLower().Replace("\\", "/").Contains("images.shop.example/productphoto"))
                                            {
                                                tempImagePath = tempImagePath.ToLower().Replace("http://", "\\\\").Replace("\\", "/").Replace("images.shop.example", "fileserver15.example");
                                            }

                                            string tempSavePath = "\\\\fileserver15.example\\productphoto\\ProductGen\\";
                                            tempSavePath = tempSavePath + DateTime.Today.ToString("yyyy-MM-dd") + "\\";
                                            if (!Directory.Exists(tempSavePath))
                                                Directory.CreateDirectory(tempSavePath);
                                            tempSavePath = tempSavePath + Guid.NewGuid().ToString() + ".jpg";

                                            // The image is loaded and written out to the new
                                            // ProductGen path, then disposed so the source file is
                                            // not left open.
                                            System.Drawing.Image tempImage = System.Drawing.Image.FromFile(tempImagePath);
                                            tempImage.Save(tempSavePath);
                                            tempImage.Dispose();

                                            imageUrl = tempSavePath;
                                            var source = await Task.Run(() =>
                                                {
                                                    var bmpSource = new BitmapImage();

                                                    bmpSource.BeginInit();
                                                    bmpSource.CacheOption = BitmapCacheOption.OnLoad;
                                                    bmpSource.DecodePixelWidth = 930;
                                                    using (var fs = File.OpenRead(imageUrl))
                                                    {
                                                        bmpSource.StreamSource = fs;
                                                        bmpSource.EndInit();
                                                        bmpSource.Freeze();
                                                    }
                                                    return bmpSource;
                                                });
                                            
                                            ((SealPhotoCustomizeUC)uc).image1.Source = source;
                                        }
                                        catch (Exception)
                                        {
                                            // If loading or copying fails, a source path is
                                            // derived instead: the path is upper-cased,
                                            // PRODUCTPHOTO becomes PHOTOSOURCE, and the file name
                                            // is cut at its first "_" with ".JPG" appended.
                                            // Example: "\\SRV\PRODUCTPHOTO\A\ABC_02.JPG" becomes
                                            // "\\SRV\PHOTOSOURCE\A\ABC.JPG".
                                            string tempSrc = imageUrl;
                                            char splitStr='/';
                                            // The separator is chosen from the text after the
                                            // first ten characters: a backslash there means "\"
                                            // separates names, otherwise "/". Skipping those
                                            // characters keeps a leading "\\" from deciding it.
                                            if(tempSrc.Substring(10,tempSrc.Length-10).Contains("\\"))
                                                splitStr = Convert.ToChar("\\");
                                            tempSrc=tempSrc.ToUpper().Replace("PRODUCTPHOTO","PHOTOSOURCE");
                                            string replaceMentStr = tempSrc.Substring(tempSrc.LastIndexOf(splitStr)+1);
                                            // A name with no "_" makes Substring throw here. That
                                            // exception leaves this catch, is swallowed by the
                                            // outer one, and the page keeps its current image.
                                            string AfterReplaceMentStr = replaceMentStr.Substring(0,replaceMentStr.IndexOf("_"))+".JPG";
                                            tempSrc = tempSrc.Replace(replaceMentStr, AfterReplaceMentStr);
                                            imageUrl = tempSrc;
                                            var source = await Task.Run(() =>
                                            {
                                                var bmpSource = new BitmapImage();

                                                bmpSource.BeginInit();
                                                bmpSource.CacheOption = BitmapCacheOption.OnLoad;
                                                bmpSource.DecodePixelWidth = 930;
                                                using (var fs = File.OpenRead(imageUrl))
                                                {
                                                    bmpSource.StreamSource = fs;
                                                    bmpSource.EndInit();
                                                    bmpSource.Freeze();
                                                }
                                                return bmpSource;
                                            });
                                            
                                            ((SealPhotoCustomizeUC)uc).image1.Source = source;
                                        }
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                #endregion
                #region 检查PC/M8内页进行xml保存
                // Every desktop page is checked before anything is written. A false result for any
                // page stops the save with the buttons unlocked.
                if (_type == "desktop")
                {
                    for (int i = 0; i < _lstSealPhotoPage.Count; i++)
                    {
                        bool result = SealPhotoMerge.Check000jpg(_lstSealPhotoPage[i]);
                        if (!result)
                        {
                            MessageBox.Show("存在空图暂不能保存，请检查重试或联系程序员");
                            FreezeBtn(true);
                            return;
                        }
                    }
                    // Deletes stored XML for indexes at or beyond the current page count. With 7
                    // stored and 5 pages, indexes 5 and 6 are deleted.
                    int count = Convert.ToInt32(App.Controller.Client.CheckStyleXmlCount(_style.Id,_Language,App.Controller.UserToken));
                    if (count > _lstSealPhotoPage.Count)
                    {
                        for (int i = _lstSealPhotoPage.Count; i < count; ++i)
                        {
                            App.Controller.Client.DeleteXmlNew(_style.Id, i, _Language);
                        }
                    }
                }
                #endregion
                //生成内页
                List<ImageMergeGroup> sealPhotos = new List<ImageMergeGroup>();//内页图片
                for (int i = 0; i < _lstSealPhotoPage.Count; i++)
                {
                    #region 生成组合图片1
                    // Desktop XML is written for each page by index even when a job is pending,
                    // which is why the pending message says only saving was done.
                    if (_type == "desktop")
                        SealPhotoMerge.testSaveXml(_lstSealPhotoPage[i], i, _style.Id,_Language);

                    // With a pending job no merge groups are built, so sealPhotos stays empty and
                    // generation is skipped below.
                    if (existsDoingPic)
                    {
                    }
                    else
                    {

                        // The fourth argument is a layout code chosen by mode: desktop 0, mobile
                        // 1, colorseal 3 and unknown modes 0. Only "juhuasuan" passes addwater;
                        // the rest pass true.
                        ImageMergeGroup tempGroup = new ImageMergeGroup();
                        switch (_type)
                        {
                            case "desktop":
                                tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id, i, 0, true,false);
                                break;
                            case "mobile":
                                tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id, i, 1, true,false);
                                break;
                            case "juhuasuan":
                                // Pages that are not a SealPageUC, such as custom photo pages,
                                // use layout code 2. The
                                // G and J page types choose the layout code passed to the merge,
                                // and anything else uses 2.
                                if (!(_lstSealPhotoPage[i] is SealPageUC))
                                {
                                    tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id, i, 2, addwater,false);
                                }
                                else if (((SealPageUC)_lstSealPhotoPage[i]).SealPageType == "G3")
                                {
                                    tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id, i, 8, addwater,false);
                                }
                                else if (((SealPageUC)_lstSealPhotoPage[i]).SealPageType == "G4")
                                {
                                    tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id, i, 6, addwater,false);
                                }
                                else if (((SealPageUC)_lstSealPhotoPage[i]).SealPageType == "G5")
                                {
                                    tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id, i, 9, addwater,false);
                                }
                                else if (((SealPageUC)_lstSealPhotoPage[i]).SealPageType == "G6")
                                {
                                    tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id, i, 6, addwater,false);
                                }
                                else if (((SealPageUC)_lstSealPhotoPage[i]).SealPageType == "G7")
                                {
                                    tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id, i, 9, addwater,false);
                                }
                                //聚划算2
                                else if (((SealPageUC)_lstSealPhotoPage[i]).SealPageType == "J7")
                                {
                                    tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id, i, 7, addwater,false);
                                }
                                else
                                {
                                    tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id, i, 2, addwater,false);
                                }
                                break;
                            case "colorseal":
                                // The colorseal key is the style id followed by the color id, so
                                // setCurColor must have run.
                                tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id + _color.Id, i, 3, true,false);
                                break;
                            default:
                                tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id, i, 0, true,false);
                                break;
                        }

                        sealPhotos.Add(tempGroup);
                    }
                    #endregion
                }

                if (!existsDoingPic)
                {
                    // The flag is reset first because DoGenSealPhoto only assigns it when it sends
                    // a group. If every group is skipped it stays false, and the error message is
                    // shown.
                    doneGenSealPhoto = false;
                    await DoGenSealPhoto(sealPhotos.ToArray(), _type);
                }
                if (existsDoingPic)
                    MessageBox.Show("该款存在正在冲图的内页，请稍后再尝试冲图，现仅完成保存操作");
                else
                {
                    // On success the style's error log is cleared in the background and "Done" is
                    // shown. On failure the XML is already saved, and the message says so.
                    if (doneGenSealPhoto)
                    {                      
                        DeleteSealErrorLog();
                        MessageBox.Show("Done");
                    }
                    else
                    {
                        MessageBox.Show("冲图过程遇到错误，图片信息已保存，请稍后再尝试冲图。若多次出现该提示，请联系程序员");
                    }
                }
            }
            FreezeBtn(true);
            CheckStyleXmlDone();
        }

        /// <summary>
        /// In mobile mode with no stored mobile photos, adds four pages: M1, M2 and M3 twice. Other
        /// modes, and styles that already have mobile photos, are left alone.
        /// </summary>
        public void InitDefaultTemplete()
        {

            // 检测是否已经有内页信息

            if (_type == "mobile")
            {
                if (_type == "mobile" && _style.MobileSealPhotos.Length < 1)
                {
                    AddSealPage("M1");
                    AddSealPage("M2");
                    AddSealPage("M3");
                    AddSealPage("M3");
                }
            }

        }
        #endregion
        #region  新增
        /// <summary>
        /// Unchecking and checking the toggle flip addwater, which only the "juhuasuan" merges in
        /// save and preview read.
        /// </summary>
        private  void toggleShowActive_Unchecked(object sender, RoutedEventArgs e)
        {
            addwater = false;
        }

        private void toggleShowActive_Checked(object sender, RoutedEventArgs e)
        {
            addwater = true;
        }
        #endregion


        /// <summary>
        /// Preview URL that DoGenPreviewPage writes on a worker thread and the preview handler
        /// reads after the await. Empty means there is no preview to open.
        /// </summary>
        string tempFile;
        /// <summary>
        /// Result of the last generation run, written by DoGenSealPhoto and read by
        /// btnSaveSealPage_Click after the await.
        /// </summary>
        bool doneGenSealPhoto = false;

        /// <summary>
        /// Builds merge groups as saving does, but without the page-count check, confirmation, XML
        /// writes or pending-job detection. The service writes a temporary HTML preview, which is
        /// opened in iexplore.exe. Only the first local-image branch of the save repair runs here.
        /// </summary>
        private async void btnPreviewPage_Click(object sender, RoutedEventArgs e)
        {
            FreezeBtn(false);
            tempFile = "";
            #region 修正内页空图链接（主要对Url不在图片服务器上情况下的修正）
            foreach (UserControl uc in _lstSealPhotoPage)
            {
                if (uc.GetType() == typeof(SealPhotoCustomizeUC))
                {
                    string imageUrl = ((SealPhotoCustomizeUC)uc).ImageUrl.ToString();
                    try
                    {
                        if (!(imageUrl.ToUpper().Contains("FILESERVER15")) && (!imageUrl.ToUpper().Contains("FILESHARE")))
                        {
                            // 为图片信息修正正确的url
                            string destPath = "\\\\fileserver15.example\\productphoto\\ProductGen\\";
                            destPath = destPath + DateTime.Today.ToString("yyyy-MM-dd") + "\\";
                            if (!Directory.Exists(destPath))
                                Directory.CreateDirectory(destPath);
                            string fileName = Guid.NewGuid().ToString() + ".JPG";
                            while (File.Exists(destPath + fileName))
                            {
                                fileName = Guid.NewGuid().ToString() + ".JPG";
                            }
                            //拷贝该图片过去
                            File.Copy(imageUrl, destPath + fileName);
                            imageUrl = destPath + fileName;
                            var source = await Task.Run(() =>
                            {
                                var bmpSource = new BitmapImage();

                                bmpSource.BeginInit();
                                bmpSource.CacheOption = BitmapCacheOption.OnLoad;
                                bmpSource.DecodePixelWidth = 930;
                                using (var fs = File.OpenRead(imageUrl))
                                {
                                    bmpSource.StreamSource = fs;
                                    bmpSource.EndInit();
                                    bmpSource.Freeze();
                                }
                                return bmpSource;
                            });
                            ((SealPhotoCustomizeUC)uc).image1.Source = source;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            #endregion
            //生成内页
            List<ImageMergeGroup> sealPhotos = new List<ImageMergeGroup>();//内页图片
            for (int i = 0; i < _lstSealPhotoPage.Count; i++)
            {
                #region 生成组合图片1

                ImageMergeGroup tempGroup = new ImageMergeGroup();
                // Same layout codes as the save path. Keep the two switches matching, or previews
                // would differ from the generated pages.
                switch (_type)
                {
                    case "desktop":
                        tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id, i, 0, true,false);
                        break;
                    case "mobile":
                        tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id, i, 1, true,false);
                        break;
                    case "juhuasuan":
                        if (!(_lstSealPhotoPage[i] is SealPageUC))
                        {
                            tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id, i, 2, addwater,false);
                        }
                        else if (((SealPageUC)_lstSealPhotoPage[i]).SealPageType == "G3")
                        {
                            tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id, i, 8, addwater,false);
                        }
                        else if (((SealPageUC)_lstSealPhotoPage[i]).SealPageType == "G4")
                        {
                            tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id, i, 6, addwater,false);
                        }
                        else if (((SealPageUC)_lstSealPhotoPage[i]).SealPageType == "G5")
                        {
                            tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id, i, 9, addwater,false);
                        }
                        else if (((SealPageUC)_lstSealPhotoPage[i]).SealPageType == "G6")
                        {
                            tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id, i, 6, addwater,false);
                        }
                        else if (((SealPageUC)_lstSealPhotoPage[i]).SealPageType == "G7")
                        {
                            tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id, i, 9, addwater,false);
                        }
                        //聚划算2
                        else if (((SealPageUC)_lstSealPhotoPage[i]).SealPageType == "J7")
                        {
                            tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id, i, 7, addwater,false);
                        }
                        else
                        {
                            tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id, i, 2, addwater,false);
                        }
                        break;
                    case "colorseal":
                        tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id + _color.Id, i, 3, true,false);
                        break;
                    default:
                        tempGroup = SealPhotoMerge.GenImageMergeGroup(_lstSealPhotoPage[i], _style.Id, i, 0, true,false);
                        break;
                }

                sealPhotos.Add(tempGroup);

                #endregion
            }


            // A failure during generation clears tempFile, so no browser is started.
            try
            {
                await DoGenPreviewPage(sealPhotos.ToArray());
            }
            catch (Exception)
            {
                tempFile = "";
            }

            if (tempFile.Length > 0)
            {
                MessageBox.Show("Done");
                // Backslashes become "/" so the path opens as a URL.
                tempFile = tempFile.Replace("\\\\fileserver15.example\\", "http://images.shop.example/").Replace("\\", "/");
                System.Diagnostics.Process.Start("iexplore.exe", tempFile);
            }
            FreezeBtn(true);
        }

        //生成临时的预览内页图
        public Task DoGenPreviewPage(ImageMergeGroup[] sealPhotos)
        {
            return Task.Run(() =>
            {
                ZENNOBEX.EOPhotoService.EOPhotoServiceClient client = new ZENNOBEX.EOPhotoService.EOPhotoServiceClient();
                string tempFolder = "\\\\fileserver15.example\\materiel\\BRAND\\CN\\workpage\\SealPhotoPreview\\" + _style.Id + "\\";
                // Hour and minute are not zero-padded, so 9:07 gives "_9_7", and two previews of
                // one style in the same minute target the same file.
                string timestr = DateTime.Now.ToString("yyyy_MM_dd") + "_" + DateTime.Now.Hour.ToString() + "_" + DateTime.Now.Minute.ToString();
                string tempHtmlFile = tempFolder + timestr + ".html";
                //WCF只能单图生成
                bool first = true;
                for (int i = 0; i < sealPhotos.Length; i++)
                {
                    if (first)
                    {
                        first = false;
                        client.GenTempSealPhotoHTMLFile(sealPhotos[i], _style.Id, tempHtmlFile, 0);
                        continue;
                    }
                    if (i == sealPhotos.Length - 1)
                    {
                        client.GenTempSealPhotoHTMLFile(sealPhotos[i], _style.Id, tempHtmlFile, 1);

                    }
                    else
                        client.GenTempSealPhotoHTMLFile(sealPhotos[i], _style.Id, tempHtmlFile, 2);

                }

                var tmpFile = tempHtmlFile;
                // The share prefix is swapped for the HTTP host and "\" for "/", giving the URL
                // the preview handler opens.
                tmpFile = tmpFile.Replace("\\\\fileserver15.example\\", "http://images.shop.example/").Replace("\\", "/");

                tempFile = tmpFile;
            });
        }

        //生成真正的内页图
        public Task DoGenSealPhoto(ImageMergeGroup[] sealPhotos,string sealType)
        {
            return Task.Run(() =>
            {
                try
                {
                    ZENNOBEX.EOPhotoService.EOPhotoServiceClient client = new ZENNOBEX.EOPhotoService.EOPhotoServiceClient();
                    #region WCF生成内页
                    //采用逐个发送的形式，失败后自动中断
                    foreach (ImageMergeGroup group in sealPhotos)
                    {
                        // Groups whose first merge path contains TypePhoto\000.jpg are not sent.
                        // ImgMerges must hold at least one item.
                        if (group.ImgMerges[0].Path.Contains("TypePhoto\\000.jpg"))
                        {
                            continue;
                        }
                        // Each result overwrites doneGenSealPhoto, so after the loop it holds the
                        // result of the last group sent.
                        doneGenSealPhoto = client.GenSealPhotoByGroupOne(group, _Language);
                        if (!doneGenSealPhoto)
                        {
                            break;
                        }
                    }
                    if (doneGenSealPhoto)
                    {
                        // Desktop and unknown types refresh with a language code: SC and unknown
                        // languages are sent as "SE", the others as themselves. Mobile sends "MS",
                        // colorseal sends the color id, and juhuasuan sends no refresh. The
                        // numeric arguments are passed as they stand.
                        switch (sealType)
                        {
                            case "desktop":
                                switch (_Language)
                                {
                                    case "SC":
                                        App.Controller.Client.RefreshPhotoMode(App.Controller.MarketID, _style.Id, "SE", 4, 0, App.Controller.UserToken);
                                        break;
                                    case "EN":
                                        App.Controller.Client.RefreshPhotoMode(App.Controller.MarketID, _style.Id, "EN", 4, 0, App.Controller.UserToken);
                                        break;
                                    case "TC":
                                        App.Controller.Client.RefreshPhotoMode(App.Controller.MarketID, _style.Id, "TC", 4, 0, App.Controller.UserToken);
                                        break;
                                    case "TH":
                                        App.Controller.Client.RefreshPhotoMode(App.Controller.MarketID, _style.Id, "TH", 4, 0, App.Controller.UserToken);
                                        break;
                                    case "RU":
                                        App.Controller.Client.RefreshPhotoMode(App.Controller.MarketID, _style.Id, "RU", 4, 0, App.Controller.UserToken);
                                        break;
                                    default:
                                        App.Controller.Client.RefreshPhotoMode(App.Controller.MarketID, _style.Id, "SE", 4, 0, App.Controller.UserToken);
                                        break;
                                }
                                break;
                            case "mobile":
                                App.Controller.Client.RefreshPhotoMode(App.Controller.MarketID, _style.Id, "MS", 5, 1, App.Controller.UserToken);
                                break;
                            case "juhuasuan":
                                break;
                            case "colorseal":
                                App.Controller.Client.RefreshPhotoMode(App.Controller.MarketID, _style.Id, _color.Id, 6, 0, App.Controller.UserToken);
                                break;
                            default:
                                switch (_Language)
                                {
                                    case "SC":
                                        App.Controller.Client.RefreshPhotoMode(App.Controller.MarketID, _style.Id, "SE", 4, 0, App.Controller.UserToken);
                                        break;
                                    case "EN":
                                        App.Controller.Client.RefreshPhotoMode(App.Controller.MarketID, _style.Id, "EN", 4, 0, App.Controller.UserToken);
                                        break;
                                    case "TC":
                                        App.Controller.Client.RefreshPhotoMode(App.Controller.MarketID, _style.Id, "TC", 4, 0, App.Controller.UserToken);
                                        break;
                                    case "TH":
                                        App.Controller.Client.RefreshPhotoMode(App.Controller.MarketID, _style.Id, "TH", 4, 0, App.Controller.UserToken);
                                        break;
                                    case "RU":
                                        App.Controller.Client.RefreshPhotoMode(App.Controller.MarketID, _style.Id, "RU", 4, 0, App.Controller.UserToken);
                                        break;
                                    default:
                                        App.Controller.Client.RefreshPhotoMode(App.Controller.MarketID, _style.Id, "SE", 4, 0, App.Controller.UserToken);
                                        break;
                                }
                                break;
                        }
                    }
                    #endregion
                }
                catch (Exception)
                {
                    //这个报错不用显示出来
                    doneGenSealPhoto = false;
                }
            });

        }

        

        /// <summary>
        /// 尝试连续生成内页图，看能否成功
        /// </summary>
        public async void Test()
        {

            EOService.SealPhotoXml[] Xmls = await App.Controller.Client.GetSealPhotoXmlAsync(_style.Id,_Language);
            for (int i = 0; i < Xmls.Length; ++i)
            {
                EOService.SealPhotoXml xmlitem = Xmls[i];
                SealPageUC page = new SealPageUC(xmlitem.Modelid, _Language);
                page.SetD38Content();
                page.SetStyle(_style);
                page.SetColor(this._colors);
                this._lstSealPhotoPage.Add(page);

                BindSealPhotoPages();

                // j counts only SealItemUC children while n walks every grid child, so the k-th
                // SealItemUC gets Detail[k]. Children [item, other, item] get Detail[0] and
                // Detail[1]. The URLs are taken as relative URIs.
                for (int j = 0, n = 0; n < page.grdPageSize.Children.Count; n++)
                {
                    if (page.grdPageSize.Children[n] is SealItemUC)
                    {

                        ((SealItemUC)page.grdPageSize.Children[n]).image1.Source = new BitmapImage(new Uri(xmlitem.Detail[j].Imageurl, UriKind.Relative));
                        j++;

                    }
                }

            }
        }

        /// <summary>
        /// Saves page XML without generating images, in desktop mode only. After repairing local
        /// images it checks every page, trims extra stored XML, writes XML by index, clears the
        /// error log and refreshes the ticks.
        /// </summary>
        private async void btnSaveSealPageTemp_Click(object sender, RoutedEventArgs e)
        {
            // Non-desktop modes return here, before the confirmation dialog.
            if (_type != "desktop")
            {
                MessageBox.Show("非PC内页不能做临时保存");
                return;
            }
            if (_type == "mobile" && _lstSealPhotoPage.Count >= 6)
            {
                MessageBox.Show("手机内页不能超过5张");
                return;
            }
            // Cancelling goes straight to the tick refresh.
            if (MessageBox.Show("是否上传图片信息？", "确定", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                #region 修正内页空图链接（主要对Url不在图片服务器上情况下的修正）
                foreach (UserControl uc in _lstSealPhotoPage)
                {
                    if (uc.GetType() == typeof(SealPhotoCustomizeUC))
                    {
                        string imageUrl = ((SealPhotoCustomizeUC)uc).ImageUrl.ToString();
                        try
                        {
                            if (!(imageUrl.ToUpper().Contains("FILESERVER15")) && (!imageUrl.ToUpper().Contains("FILESHARE")))
                            {
                                // 为图片信息修正正确的url
                                string destPath = "\\\\fileserver15.example\\productphoto\\ProductGen\\";
                                destPath = destPath + DateTime.Today.ToString("yyyy-MM-dd") + "\\";
                                if (!Directory.Exists(destPath))
                                    Directory.CreateDirectory(destPath);
                                string fileName = Guid.NewGuid().ToString() + ".JPG";
                                while (File.Exists(destPath + fileName))
                                {
                                    fileName = Guid.NewGuid().ToString() + ".JPG";
                                }
                                //拷贝该图片过去
                                File.Copy(imageUrl, destPath + fileName);
                                imageUrl = destPath + fileName;
                               var source = await Task.Run(() =>
                                {
                                    var bmpSource = new BitmapImage();

                                    bmpSource.BeginInit();
                                    bmpSource.CacheOption = BitmapCacheOption.OnLoad;
                                    bmpSource.DecodePixelWidth = 930;
                                    using (var fs = File.OpenRead(imageUrl))
                                    {
                                        bmpSource.StreamSource = fs;
                                        bmpSource.EndInit();
                                        bmpSource.Freeze();
                                    }
                                    return bmpSource;
                                });
                                ((SealPhotoCustomizeUC)uc).image1.Source = source;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                #endregion
                for (int i = 0; i < _lstSealPhotoPage.Count; i++)
                {
                    bool result = SealPhotoMerge.Check000jpg(_lstSealPhotoPage[i]);
                    if (!result)
                    {
                        MessageBox.Show("存在空图暂不能保存，请检查重试或联系程序员");
                        return;
                    }
                    
                }
                // Same trimming as the full save: stored indexes from the page count up to the
                // stored count are deleted.
                int count = Convert.ToInt32(App.Controller.Client.CheckStyleXmlCount(_style.Id,_Language,App.Controller.UserToken));
                if (count > _lstSealPhotoPage.Count)
                {
                    for (int i = _lstSealPhotoPage.Count; i < count; ++i)
                    {
                        App.Controller.Client.DeleteXmlNew(_style.Id, i, _Language);
                    }
                }
                for (int i = 0; i < _lstSealPhotoPage.Count; i++)
                {
                    SealPhotoMerge.testSaveXml(_lstSealPhotoPage[i], i, _style.Id, _Language);
                }
                DeleteSealErrorLog();
                MessageBox.Show("Done");
            }
            CheckStyleXmlDone();
        }


        /// <summary>
        /// Offers to save the current pages, then switches to TC. The save runs before
        /// changeSealLanguage, so the XML is stored under the old _Language. A failed page check
        /// returns before the switch; choosing cancel switches without saving.
        /// </summary>
        private void btnTCSeal_Click(object sender, RoutedEventArgs e)
        {

            if (MessageBox.Show("是否先保存所做的修改", "保存", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                for (int i = 0; i < _lstSealPhotoPage.Count; i++)
                {
                    bool result = SealPhotoMerge.Check000jpg(_lstSealPhotoPage[i]);
                    if (!result)
                    {
                        MessageBox.Show("存在空图暂不能保存，请检查重试或联系程序员");
                        return;
                    }

                }
                int count = Convert.ToInt32(App.Controller.Client.CheckStyleXmlCount(_style.Id, _Language, App.Controller.UserToken));
                if (count > _lstSealPhotoPage.Count)
                {
                    for (int i = _lstSealPhotoPage.Count; i < count; ++i)
                    {
                        App.Controller.Client.DeleteXmlNew(_style.Id, i, _Language);
                    }
                }
                for (int i = 0; i < _lstSealPhotoPage.Count; i++)
                {
                    SealPhotoMerge.testSaveXml(_lstSealPhotoPage[i], i, _style.Id, _Language);
                }
            }
            else
            { }
            CheckStyleXmlDone();
            changeSealLanguage("TC");


        }

        /// <summary>
        /// Same save-then-switch flow as the TC button, with an English prompt, switching to TH.
        /// </summary>
        private void btnTHSeal_Click(object sender, RoutedEventArgs e)
        {

            if (MessageBox.Show("Save the changing first?", "Saving", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                for (int i = 0; i < _lstSealPhotoPage.Count; i++)
                {
                    bool result = SealPhotoMerge.Check000jpg(_lstSealPhotoPage[i]);
                    if (!result)
                    {
                        MessageBox.Show("存在空图暂不能保存，请检查重试或联系程序员");
                        return;
                    }

                }
                int count = Convert.ToInt32(App.Controller.Client.CheckStyleXmlCount(_style.Id, _Language, App.Controller.UserToken));
                if (count > _lstSealPhotoPage.Count)
                {
                    for (int i = _lstSealPhotoPage.Count; i < count; ++i)
                    {
                        App.Controller.Client.DeleteXmlNew(_style.Id, i, _Language);
                    }
                }
                for (int i = 0; i < _lstSealPhotoPage.Count; i++)
                {
                    SealPhotoMerge.testSaveXml(_lstSealPhotoPage[i], i, _style.Id, _Language);
                }
            }
            else
            { }
            CheckStyleXmlDone();
            changeSealLanguage("TH");
        }

        /// <summary>
        /// Same save-then-switch flow, switching to EN.
        /// </summary>
        private void btnENSeal_Click(object sender, RoutedEventArgs e)
        {
        
            if (MessageBox.Show("Save the changing first?", "Saving", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                for (int i = 0; i < _lstSealPhotoPage.Count; i++)
                {
                    bool result = SealPhotoMerge.Check000jpg(_lstSealPhotoPage[i]);
                    if (!result)
                    {
                        MessageBox.Show("存在空图暂不能保存，请检查重试或联系程序员");
                        return;
                    }

                }
                int count = Convert.ToInt32(App.Controller.Client.CheckStyleXmlCount(_style.Id, _Language, App.Controller.UserToken));
                if (count > _lstSealPhotoPage.Count)
                {
                    for (int i = _lstSealPhotoPage.Count; i < count; ++i)
                    {
                        App.Controller.Client.DeleteXmlNew(_style.Id, i, _Language);
                    }
                }
                for (int i = 0; i < _lstSealPhotoPage.Count; i++)
                {
                    SealPhotoMerge.testSaveXml(_lstSealPhotoPage[i], i, _style.Id, _Language);
                }
            }
            else
            { }
            CheckStyleXmlDone();
            changeSealLanguage("EN");
        }

        /// <summary>
        /// Same save-then-switch flow, switching to SC.
        /// </summary>
        private void btnSCSeal_Click(object sender, RoutedEventArgs e)
        {

            if (MessageBox.Show("是否先保存所做的修改", "保存", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                for (int i = 0; i < _lstSealPhotoPage.Count; i++)
                {
                    bool result = SealPhotoMerge.Check000jpg(_lstSealPhotoPage[i]);
                    if (!result)
                    {
                        MessageBox.Show("存在空图暂不能保存，请检查重试或联系程序员");
                        return;
                    }

                }
                int count = Convert.ToInt32(App.Controller.Client.CheckStyleXmlCount(_style.Id, _Language, App.Controller.UserToken));
                if (count > _lstSealPhotoPage.Count)
                {
                    for (int i = _lstSealPhotoPage.Count; i < count; ++i)
                    {
                        App.Controller.Client.DeleteXmlNew(_style.Id, i, _Language);
                    }
                }
                for (int i = 0; i < _lstSealPhotoPage.Count; i++)
                {
                    SealPhotoMerge.testSaveXml(_lstSealPhotoPage[i], i, _style.Id, _Language);
                }
            }
            else
            { }
            CheckStyleXmlDone();
            changeSealLanguage("SC");
        }

        /// <summary>
        /// Same save-then-switch flow, switching to RU.
        /// </summary>
        private void btnRUSeal_Click(object sender, RoutedEventArgs e)
        {

            if (MessageBox.Show("Save the changing first?", "Saving", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                for (int i = 0; i < _lstSealPhotoPage.Count; i++)
                {
                    bool result = SealPhotoMerge.Check000jpg(_lstSealPhotoPage[i]);
                    if (!result)
                    {
                        MessageBox.Show("存在空图暂不能保存，请检查重试或联系程序员");
                        return;
                    }

                }
                int count = Convert.ToInt32(App.Controller.Client.CheckStyleXmlCount(_style.Id, _Language, App.Controller.UserToken));
                if (count > _lstSealPhotoPage.Count)
                {
                    for (int i = _lstSealPhotoPage.Count; i < count; ++i)
                    {
                        App.Controller.Client.DeleteXmlNew(_style.Id, i, _Language);
                    }
                }
                for (int i = 0; i < _lstSealPhotoPage.Count; i++)
                {
                    SealPhotoMerge.testSaveXml(_lstSealPhotoPage[i], i, _style.Id, _Language);
                }
            }
            else
            { }
            CheckStyleXmlDone();
            changeSealLanguage("RU");
        }

        /// <summary>
        /// 自动清除错误log
        /// </summary>
        private async void DeleteSealErrorLog()
        {
            // The call is not awaited by callers, so they continue before the deletion finishes.
            // The style id and language are read when it starts, before any later change to
            // _Language.
            await App.Controller.Client.DeleteSealLogAsync(_style.Id, _Language, App.Controller.UserToken);

        }
    /// <summary>
    /// 在界面上显示已经保存过的内页的语言版本
    /// </summary>
   
    public async void CheckStyleXmlDone()
    {
        // Asks which languages have saved XML for the style and shows one tick per language code
        // found in the reply by substring match. A reply containing "SC" and "EN" shows those two
        // ticks and hides the other three. Hidden keeps each tick's layout space.
        string xmlDone = await App.Controller.Client.CheckStyleXmlDoneAsync(_style.Id, App.Controller.UserToken);
        if (xmlDone.Contains("SC"))
        {
            this.SCTick.Visibility = System.Windows.Visibility.Visible;
        }
        else
        {
            this.SCTick.Visibility = System.Windows.Visibility.Hidden;
        }
        if (xmlDone.Contains("TC"))
        {
            this.TCTick.Visibility = System.Windows.Visibility.Visible;
        }
        else
        {
            this.TCTick.Visibility = System.Windows.Visibility.Hidden;
        }
        if (xmlDone.Contains("EN"))
        {
            this.ENTick.Visibility = System.Windows.Visibility.Visible;
        }
        else
        {
            this.ENTick.Visibility = System.Windows.Visibility.Hidden;
        }
        if (xmlDone.Contains("TH"))
        {
            this.THTick.Visibility = System.Windows.Visibility.Visible;
        }
        else
        {
            this.THTick.Visibility = System.Windows.Visibility.Hidden;
        }
        if (xmlDone.Contains("RU"))
        {
            this.RUTick.Visibility = System.Windows.Visibility.Visible;
        }
        else
        {
            this.RUTick.Visibility = System.Windows.Visibility.Hidden;
        }
    }

        #region 转换语言版本
    /// <summary>
    /// Marks the shell busy and clears the error log for the language being left. It disables the
    /// button for the target language and enables the other four, then reloads the style's seal
    /// photos and XML for the new language and rebuilds the pages. An unknown code leaves the
    /// buttons unchanged but is still stored.
    /// </summary>
    private void changeSealLanguage(string lan)
    {
        this._mainShell.SetStartProcessing();
        // Called before _Language changes, so the log that gets cleared belongs to the old
        // language.
        DeleteSealErrorLog();//转换语言版本前先删掉log
        this.Cursor = Cursors.Wait;
        switch (lan)
        {
            case "SC":
                this.btnTCSeal.IsEnabled = true;
                this.btnSCSeal.IsEnabled = false;            
                this.btnENSeal.IsEnabled = true;
                this.btnTHSeal.IsEnabled = true;
                this.btnRUSeal.IsEnabled = true;
                break;
            case "EN":
                this.btnTCSeal.IsEnabled = true;
                this.btnSCSeal.IsEnabled = true;            
                this.btnENSeal.IsEnabled = false;
                this.btnTHSeal.IsEnabled = true;
                this.btnRUSeal.IsEnabled = true;
                break;
            case "TC":
                this.btnTCSeal.IsEnabled = false;
                this.btnSCSeal.IsEnabled = true;           
                this.btnENSeal.IsEnabled = true;
                this.btnTHSeal.IsEnabled = true;
                this.btnRUSeal.IsEnabled = true;
                break;
            case "TH":
                this.btnTCSeal.IsEnabled = true;
                this.btnSCSeal.IsEnabled = true;            
                this.btnENSeal.IsEnabled = true;
                this.btnTHSeal.IsEnabled = false;
                this.btnRUSeal.IsEnabled = true;
                break;
            case "RU":
                this.btnTCSeal.IsEnabled = true;
                this.btnSCSeal.IsEnabled = true;
                this.btnENSeal.IsEnabled = true;
                this.btnTHSeal.IsEnabled = true;
                this.btnRUSeal.IsEnabled = false;
                break;
            default:
                break;
        }
        // Assigned before the reload so GetSealPhotoPaths, GetSealPhotoXml and the pages built by
        // ShowExistsSealPages all use the new language.
        _Language = lan;
        // These calls are not awaited, and the page list is rebuilt only after both return.
        _style.SealPhotos = App.Controller.Client.GetSealPhotoPaths(_style.Id,_Language);
        _style.SealPhotosXMLs = App.Controller.Client.GetSealPhotoXml(_style.Id, _Language);
        ShowExistsSealPages();
        this.Cursor = Cursors.Arrow;
        this._mainShell.SetStopProcessing();
    }

    #endregion
    }
}
