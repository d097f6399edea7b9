/*
 * Edits the size charts of one style on a WPF page. loaddetail fetches the style into _styl, binds
 * its arrays to CollectionViewSources from the page resources, and fills the from/to size ranges
 * according to brand, PlaceDesc and gender. Each edit handler then changes or replaces an array on
 * _styl and sets the matching Source again. The detail chart is derived from the head values by
 * CalcFitDetail, and SaveAllFit compares the stored detail with a fresh derivation to choose what
 * to send. ChangeIndex shows one of five panels, and the save button reads that visibility to
 * decide what to save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Management;
using Expression.Blend.SampleData.NonEntitySampleData;
using ZENNOBEX;
using ZENNOBEX.EOService;
using System.Windows.Controls.Primitives;
using System.ComponentModel;
using ZENNOBEX.UControl;
using Size = ZENNOBEX.EOService.Size;
using Style = ZENNOBEX.EOService.Style;
using Color = ZENNOBEX.EOService.Color;
using CustomSize = ZENNOBEX.EOService.CustomSize;

namespace ZENNOBEX.Module.MainFileModule.StyleFunction
{
    /// <summary>
    /// SizeEdit.xaml 的交互逻辑
    /// </summary>
    public partial class SizeEdit : Page
    {
        /// <summary>
        /// Shell whose SetStartProcessing and SetStopProcessing wrap every load and save. Only the
        /// four-argument constructor sets it, so loaddetail and the save methods need a page built
        /// with that constructor.
        /// </summary>
        MainShell _mainShell;
        /// <summary>
        /// Dialog opened by Button_Click. Each click replaces it with a new PopupWindow.
        /// </summary>
        PopupWindow popup;


        /// <summary>
        /// Leaves the shell and all three ids unset, so loaddetail cannot run until they are
        /// supplied.
        /// </summary>
        public SizeEdit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The three ids are passed as they stand to GetStyleSizeAsync. _styleID is also stamped on
        /// every CustomSize row that the chart handlers create.
        /// </summary>
        string _styleID, _language, _marketID;

        public string StyleID
        {
            get { return _styleID; }
            set { _styleID = value; }
        }

        public string MarketID
        {
            get { return _marketID; }
            set { _marketID = value; }
        }

        public string Language
        {
            get { return _language; }
            set { _language = value; }
        }

        /// <summary>
        /// Keeps the shell and the ids that loaddetail sends to the service when the page's Loaded
        /// event fires.
        /// </summary>
        public SizeEdit(MainShell shell, string marketID, string styleID, string language)
        {
            InitializeComponent();
            _mainShell = shell;
            StyleID = styleID;
            MarketID = marketID;
            Language = language;
        }

        /// <summary>
        /// Style returned by the last loaddetail call; every chart handler reads and writes it. It
        /// stays null until the first fetch completes, and only RefushOldSize checks for that.
        /// </summary>
        private Style _styl;
        /// <summary>
        /// Read only when btnaddtype_Click creates the first column of an empty down-fill chart.
        /// Nothing changes it, so that column's key is always "temp_0".
        /// </summary>
        private int keyindex = 0;



        /// <summary>
        /// Async void, so Page_Loaded and popup_Closing cannot await it. svall stays disabled from
        /// before the fetch until the end, so the panels cannot be edited while _styl is being
        /// replaced.
        /// </summary>
        public async void loaddetail()
        {
            _mainShell.SetStartProcessing();
            svall.IsEnabled = false;

            // 加载编辑的款式详细信息

            _styl = await App.Controller.Client.GetStyleSizeAsync(StyleID, MarketID, Language, App.Controller.UserToken);

            // 常规尺码表
            CollectionViewSource sizeDS = this.FindResource("sizeDS") as CollectionViewSource;
            // Each CollectionViewSource keeps a reference to the array it was given. Handlers that
            // later build a new array for _styl must set Source again, or the grid keeps showing
            // the old rows.
            sizeDS.Source = _styl.Sizes;

            // 关键部位尺寸表
            CollectionViewSource sizeSpecificsDS = this.FindResource("sizeSpecificsDS") as CollectionViewSource;
            sizeSpecificsDS.Source = _styl.SizeFit;

            // 充绒量尺码表
            CollectionViewSource CustomSizeChatDS = this.FindResource("CustomSizeChatDS") as CollectionViewSource;
            CustomSizeChatDS.Source = _styl.CustomSizeChat;

            // 皮带长度尺码表
            CollectionViewSource beltlengthData = this.FindResource("beltlengthData") as CollectionViewSource;
            beltlengthData.Source = _styl.BeltSizeChat;

            // Only selects the first entry of the left list. Panel visibility is set by
            // ChangeIndex, not here.
            sizeviewlist.ItemsSource = gensizechartItems();
            RoleFit.ItemsSource = genSimpleSizeChartTypes();
            sizeviewlist.SelectedIndex = 0;

            string _subtitle = (string)Application.Current.FindResource("SizeEdit_Size");
            // The title is the style Id followed by the localised suffix text.
            labtitle.Content = _styl.Id+ _subtitle;

            #region 生成下拉列表
            string styletypedesc = "";
            // Both lists are cleared first so that a reload through popup_Closing does not append
            // a second set of sizes.
            sizefrom.Items.Clear();sizeto.Items.Clear();

            // 生成尺码表，并设置默认值
            if (_styl.BrandID == "KID")
            {
                // KID styles get 17 ids, "00" to "16". Single digits are zero-padded to match the
                // two-digit SizeID format that CalcFitDetail builds, so "9" becomes "09". The
                // default range is 09 to 16.
                for (int i = 0; i < 17; i++)
                {
                    string size = i.ToString();
                    if (size.Length == 1) size = "0" + size;
                    sizefrom.Items.Add(size); sizeto.Items.Add(size);
                }

                sizefrom.SelectedItem = "09";
                sizeto.SelectedItem = "16";

                if (_styl.PlaceDesc == "T")
                {
                    styletypedesc = (string)Application.Current.FindResource("SizeEdit_descKID1");
                }
                else 
                {
                    styletypedesc = (string)Application.Current.FindResource("SizeEdit_descKID2");
                }
            }
            else
            {
                // Other brands get "00" to "54". The default range depends on PlaceDesc. For any
                // PlaceDesc other than T, S or B no item is selected and labfittital is set to an
                // empty string, so Button_Click_2 returns until the user picks both ends.
                for (int i = 0; i < 55; i++)
                {
                    string size = i.ToString();
                    if (size.Length == 1) size = "0" + size;
                    sizefrom.Items.Add(size); sizeto.Items.Add(size);
                }

                if (_styl.PlaceDesc == "T")
                {
                    sizefrom.SelectedItem = "00";
                    sizeto.SelectedItem = "04";

                    // Gender is upper-cased before the comparison, so "men" and "Men" both select
                    // the men's description. A null Gender would throw here.
                    if (_styl.Gender.ToUpper()=="MEN")
                    {
                        styletypedesc = (string)Application.Current.FindResource("SizeEdit_descMEN");
                    }
                    else
                    {
                        styletypedesc = (string)Application.Current.FindResource("SizeEdit_descWOMEN");
                    }
                }
                else if (_styl.PlaceDesc == "S")
                {
                    sizefrom.SelectedItem = "01";
                    sizeto.SelectedItem = "04";
                    styletypedesc = (string)Application.Current.FindResource("SizeEdit_descSKIRT");
                }
                else if (_styl.PlaceDesc == "B")
                {
                    sizefrom.SelectedItem = "23";
                    sizeto.SelectedItem = "30";

                    if (_styl.Gender.ToUpper() == "MEN")
                    {
                        styletypedesc = (string)Application.Current.FindResource("SizeEdit_descMPANTS");
                    }
                    else
                    {
                        styletypedesc = (string)Application.Current.FindResource("SizeEdit_descWPANTS");
                    }
                }


            }

            labfittital.Content = styletypedesc;

            #endregion

            // The page is re-enabled only after the ranges and description are set, so a detail
            // calculation cannot start with a partly filled from/to list.
            svall.IsEnabled = true;
            _mainShell.SetStopProcessing();
        }

        /// <summary>
        /// Depth-first search of the visual tree. It returns the first Button whose Name equals
        /// childName and whose CommandParameter text equals param, or null when none is found. A
        /// Button that matches the name but has a different parameter is not searched further down;
        /// the loop moves on to its siblings.
        /// </summary>
        public Button FindFirstVisualChild(DependencyObject obj, string childName, string param)
        {
            // The loop bound is read again from VisualTreeHelper on every pass.
            int childrencount = VisualTreeHelper.GetChildrenCount(obj);
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(obj, i);
                if (child != null && child is Button && child.GetValue(FrameworkElement.NameProperty).ToString()== childName)
                {
                    Button chdobj = (Button)child;
                    if (chdobj.CommandParameter.ToString() == param)
                        return (Button)child;
                }
                else
                {
                    Button childOfChild = FindFirstVisualChild(child, childName,param);
                    if (childOfChild != null)
                    {
                        return childOfChild;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 重新设置旧尺码表的样式
        /// </summary>
        private void RefushOldSize()
        {
            if (_styl != null)
            {
                string selected = _styl.OldSizeChat;
                ItemsControl ic = (ItemsControl)this.FindName("RoleFit");
                // The ItemsSource is the SimpleSizeChartTypes list set by loaddetail. Its Keys are
                // passed to the search as the CommandParameter to match.
                SimpleSizeChartTypes STlist = (SimpleSizeChartTypes)ic.ItemsSource;
                if (!String.IsNullOrWhiteSpace(selected))
                {
                    for (int i = 0; i < STlist.Count; i++)
                    {
                        Button btn = FindFirstVisualChild(ic, "button", STlist[i].Key);
                        if (btn != null)
                        {
                            if (selected == STlist[i].Key)
                                btn.Background = new SolidColorBrush(Colors.DeepSkyBlue);
                            else
                                btn.Background = new SolidColorBrush(Colors.White);
                        }
                    }
                }
                
            }

        }

        /// <summary>
        /// Fetches the whole style again, which replaces _styl and its bindings. Any unsaved edits
        /// on the page are dropped.
        /// </summary>
        private void popup_Closing(object sender, CancelEventArgs e)
        {
            loaddetail();
        }

        /// <summary>
        /// Opens EditSingle for the clicked size's SizeKey in a modal popup. ShowDialog blocks
        /// until the dialog closes, so _returnstr is read afterwards. Null leaves the size
        /// unchanged. Any other value becomes the bound Size's SizeName, which is stored in memory
        /// only until a later save.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            Size size = (Size)btn.DataContext;

            popup = new PopupWindow();
            EditSingle edit = new EditSingle(popup, size.SizeKey);
            string _subtitle = (string)Application.Current.FindResource("SizeEdit_subtitle_size");
            popup.SetContent(edit, _subtitle);
            popup.ShowDialog();

            string rtnstr = edit._returnstr;
            if (rtnstr != null)
            {
                size.SizeName = rtnstr;
            }
        }

        /// <summary>
        /// Each load fetches fresh data. A page that is loaded again discards local edits.
        /// </summary>
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            loaddetail();
        }

        #region 右侧菜单切换
        /// <summary>
        /// A preview mouse-down on a left-list row switches panels using the row's Key, which comes
        /// from gensizechartItems.
        /// </summary>
        private void lstEvent_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ListViewItem lv = sender as ListViewItem;
            if (lv != null)
            {
                SizeChartStrandsItem item = (SizeChartStrandsItem)lv.Content;
                ChangeIndex(item.Key);
            }
        }
        /// <summary>
        /// Shows exactly one of the five panels for keys "001" to "005" and moves sizeviewlist to
        /// the same position as in gensizechartItems. Any other key changes nothing. Button_Click_3
        /// reads the visibility of beltSize and spcustomSize, so the panel shown here also decides
        /// what the save button saves.
        /// </summary>
        private void ChangeIndex(string key)
        {
            StackPanel sp = (StackPanel)this.FindName("spsizefithead");
            StackPanel spd = (StackPanel)this.FindName("spfitdetail");
            StackPanel sps = (StackPanel)this.FindName("spsimple");
            switch (key)
            {
                case "001":
                    sp.Visibility = Visibility.Visible;
                    spd.Visibility = Visibility.Collapsed;
                    sps.Visibility = Visibility.Collapsed;
                    spcustomSize.Visibility = Visibility.Collapsed;
                    beltSize.Visibility = Visibility.Collapsed;
                    sizeviewlist.SelectedIndex = 0;
                    break;
                case "002":
                    sp.Visibility = Visibility.Collapsed;
                    spd.Visibility = Visibility.Visible;
                    sps.Visibility = Visibility.Collapsed;
                    spcustomSize.Visibility = Visibility.Collapsed;
                    beltSize.Visibility = Visibility.Collapsed;
                    sizeviewlist.SelectedIndex = 1;
                    break;
                case "003":
                    sp.Visibility = Visibility.Collapsed;
                    spd.Visibility = Visibility.Collapsed;
                    sps.Visibility = Visibility.Visible;
                    spcustomSize.Visibility = Visibility.Collapsed;
                    beltSize.Visibility = Visibility.Collapsed;
                    sizeviewlist.SelectedIndex = 2;

                    // In the simple-chart case the panel is made visible and
                    // App.Controller.DoEvents is called before RefushOldSize. That method can only
                    // colour buttons it finds in the visual tree.
                    App.Controller.DoEvents();
                    RefushOldSize();
                    break;
                case "004":
                    sp.Visibility = Visibility.Collapsed;
                    spd.Visibility = Visibility.Collapsed;
                    sps.Visibility = Visibility.Collapsed;
                    spcustomSize.Visibility = Visibility.Visible;
                    beltSize.Visibility = Visibility.Collapsed;
                    sizeviewlist.SelectedIndex = 3;
                    App.Controller.DoEvents();
                    break;
                case "005":
                    sp.Visibility = Visibility.Collapsed;
                    spd.Visibility = Visibility.Collapsed;
                    sps.Visibility = Visibility.Collapsed;
                    spcustomSize.Visibility = Visibility.Collapsed;
                    beltSize.Visibility = Visibility.Visible;
                    sizeviewlist.SelectedIndex = 4;
                    App.Controller.DoEvents();
                    break;
            }
        }
        #endregion

        #region 简易尺码表
        /// <summary>
        /// Toggles the simple chart for the clicked type. A DeepSkyBlue button is the current
        /// choice, so confirming saves an empty key to clear it. Any other button saves its own
        /// Key. The same confirmation text, check1 + type name + "?", is used in both cases.
        /// </summary>
        private void button_Click_1(object sender, RoutedEventArgs e)
        {
           Button btn = (Button) sender;
            SimpleSizeChartTypesItem sstype= (SimpleSizeChartTypesItem) btn.DataContext;

            int rtn = 0;
            string check1 = (string)Application.Current.FindResource("SizeEdit_Par1");
            string check2 = (string)Application.Current.FindResource("SizeEdit_Par2");

            if (sstype != null)
            {
                // The selected state is read back from the background colour that RefushOldSize
                // set, not from _styl.
                if (btn.Background is SolidColorBrush && ((SolidColorBrush)btn.Background).Color == Colors.DeepSkyBlue)
                {
                    if (MessageBox.Show(check1 + sstype.Value + "?", check2, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        // SaveSimpleFit is called synchronously, so the UI thread waits for the
                        // service. OldSizeChat and the colours are updated before rtn is checked,
                        // so the highlight changes even when the service reports failure.
                        rtn = App.Controller.Client.SaveSimpleFit(_styl.Id, "", App.Controller.UserToken);
                        _styl.OldSizeChat = string.Empty;
                        btn.Background = new SolidColorBrush(Colors.White);
                        RefushOldSize();

                        if (rtn != 0)
                        {
                            // The message language comes from App.Controller.Language. "TC" and
                            // "EN" have their own text, and every other value falls to the default
                            // text.
                            switch (App.Controller.Language.ToUpper())
                            {
                                case "TC":
                                    MessageBox.Show("取消簡易尺碼表失敗,請重新取消");
                                    break;
                                case "EN":
                                    MessageBox.Show("Save failed,please try again");      
                                    break;
                                default:
                                    MessageBox.Show("取消简易尺碼表失敗,請重新取消");
                                    break;
                            }
                            
                        }
                        else
                        {
                            switch (App.Controller.Language.ToUpper())
                            {
                                case "TC":
                                    MessageBox.Show("保存成功");
                                    break;
                                case "EN":
                                    MessageBox.Show("Save Success");
                                    break;
                                default:
                                    MessageBox.Show("保存成功");
                                    break;
                            }
                           

                        }

                    }
                }
                else
                {
                    if (MessageBox.Show( check1 +sstype.Value+ "?", check2, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        // Here the clicked Key becomes the stored choice, and RefushOldSize turns
                        // every other found button White.
                        rtn = App.Controller.Client.SaveSimpleFit(_styl.Id, sstype.Key, App.Controller.UserToken);
                        _styl.OldSizeChat = sstype.Key;
                        RefushOldSize();

                        if (rtn != 0)
                        {
                            switch (App.Controller.Language.ToUpper())
                            {
                                case "TC":
                                    MessageBox.Show("保存簡易尺碼表失敗,請重新保存");
                                    break;
                                case "EN":
                                    MessageBox.Show("Save failed,please try again");      
                                    break;
                                default:
                                    MessageBox.Show("保存简易尺码表失败,请重新保存");
                                    break;
                            }

                        }
                        else
                        {
                            switch (App.Controller.Language.ToUpper())
                            {
                                case "TC":
                                    MessageBox.Show("保存成功");
                                    break;
                                case "EN":
                                    MessageBox.Show("Save Success");
                                    break;
                                default:
                                    MessageBox.Show("保存成功");
                                    break;
                            }

                        }


                    }
                }
            }

        }
        #endregion

        #region 详细尺码表
        /// <summary>
        /// 计算并填充尺码详细
        /// </summary>
        /// <param name="e"></param>
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
           // Builds the detail chart from the head values over the chosen range. It returns when
           // either end is unset or the range is reversed, because CalcFitDetail returns null for
           // a reversed range. On success it replaces _styl.Sizes completely, rebinds it, and
           // opens the detail panel.
           if (sizefrom.SelectedItem == null || sizeto.SelectedItem == null) return;
           List<Size> fitSizes = CalcFitDetail(_styl,sizefrom.SelectedItem.ToString(),sizeto.SelectedItem.ToString());
           if (fitSizes == null) return;
           _styl.Sizes = fitSizes.ToArray();

            // 常规尺码表
            CollectionViewSource sizeDS = this.FindResource("sizeDS") as CollectionViewSource;
            sizeDS.Source = _styl.Sizes;

            ChangeIndex("002");
            // "Y" marks the detail as generated. checkFitDetail then treats any size row with no
            // positive value as unfilled.
            _styl.SizeFitType = "Y";

        }

        /// <summary>
        /// For each two-digit id from "from" to "to" inclusive, it reuses SizeID, SizeKey and
        /// SizeName from an existing size with that id, or creates key "ES_SIZENAME_"+Id+"_"+id
        /// with the id as its name. Each head measure becomes Value + (id - b) * SizeGap. The style
        /// passed in is not modified. Both bounds must parse as integers.
        /// </summary>
        public List<Size> CalcFitDetail(Style styl ,string from,string to)
        {
            List<Size> listsize = new List<Size>();

            // 设置胸围基数
            int b=0;

            // b is the id at which a detail value equals the head value. Example for KID, where b
            // = 12, with head Value 60 and SizeGap 4: id 09 gives k = -3 and 48, id 12 gives 60,
            // and id 16 gives 76.
            if ( styl.BrandID=="KID")
                 b = 12; // 童装
            else
            {
                if (styl.PlaceDesc == "T" || styl.PlaceDesc == "S")
                    b = 2; // 文胸文裤
                else
                {
                    if (styl.Gender.ToUpper() == "MEN")
                        b = 32; // 男装
                    else 
                        b = 28; // 女装
                }
            }

            // A reversed range returns null rather than an empty list; callers check for it
            // before they replace the chart.
            if (int.Parse(from) > int.Parse(to))
            {
                return null;
            }

            // Snapshot of the current sizes, used only to carry over names and keys. Old measure
            // values are never reused; every value is recalculated from the head.
            List<Size> oldsize = styl.Sizes.ToList();
            int size1 = int.Parse(from);
            while (size1 <= int.Parse(to))
            {
                bool hasold = false;
                string sizeid = size1.ToString();
                if (sizeid.Length == 1) sizeid = "0" + sizeid;

                Size newitem = new Size();

                // The first existing size with a matching id wins, so duplicate ids in the old
                // chart contribute only their first entry.
                foreach (Size olditem in oldsize)
                {
                    if (olditem.SizeID == sizeid)
                    {
                        hasold = true;

                        newitem.SizeID = olditem.SizeID;
                        newitem.SizeKey = olditem.SizeKey;
                        newitem.SizeName = olditem.SizeName;
                        break;
                    }
                }

                if (!hasold)
                {
                    newitem.SizeID = sizeid;
                    newitem.SizeKey = "ES_SIZENAME_"+styl.Id+"_"+sizeid;
                    newitem.SizeName =sizeid;
                }

                // For a reused size the parsed SizeID equals the loop counter. Negative k gives
                // values below the head value.
                var k = int.Parse(newitem.SizeID) - b;

                List<SizeSpecific> sfsitem = new List<SizeSpecific>();
                foreach (SizeSpecific item in styl.SizeFit)
                {
                    SizeSpecific newsp = new SizeSpecific();
                    newsp.Key = item.Key;
                    newsp.Name = item.Name;
                    // Only Key, Name and Value are set on the new measures. SizeGap stays at its
                    // default on detail entries.
                    newsp.Value = item.Value +k*item.SizeGap;

                    sfsitem.Add(newsp);
                }

                newitem.Specifics = sfsitem.ToArray();

                listsize.Add(newitem);
                size1 += 1;
            }



            return listsize;


        }
        #endregion

        #region 保存按钮动作
        /// <summary>
        /// The visible panel picks the save. The belt panel with belt rows saves only the belt
        /// chart, the down-fill panel with rows saves only that chart, and anything else goes to
        /// SaveAllFit. The belt and down-fill prompts use fixed Chinese text whatever the language.
        /// </summary>
        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            string check1 = "";
            switch (App.Controller.Language.ToUpper())
            {
                case "TC":
                    check1 = "是否保存尺碼表?";
                    break;
                case "EN":
                    check1 = "Do you want to save the size table?";
                    break;
                default:
                    check1 = "是否保存尺码表?";
                    break;
            }

            if (_styl.BeltSizeChat.Length != 0 && beltSize.Visibility == Visibility.Visible)
            {
                if (MessageBox.Show("是否保存皮带长度尺码表?", "", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    savebeltsizechat();
                }
            }
            else if (_styl.CustomSizeChat.Length != 0 && spcustomSize.Visibility == Visibility.Visible)
            {
                if (MessageBox.Show("是否保存充绒量尺码表?", "", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    savecustomsizechat();
                }
            }
            else
            {
                if (MessageBox.Show( check1, "", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    SaveAllFit();
                }
            }
        }

        /// <summary>
        /// Head only: derive the detail and save the head. Both present: save the head if the
        /// stored detail equals a fresh derivation; otherwise ask the user whether to regenerate
        /// the detail and save the head, or save the detail as it is. Detail only: save the detail.
        /// Neither: show a message.
        /// </summary>
        private void SaveAllFit()
        {
            // The save methods called below are async void and run on after this method returns.
            // Each one sets the processing state again and shows its own result message.
            _mainShell.SetStartProcessing();

            bool hashead = checkFitHead(_styl.SizeFit);
            bool hasdetail = checkFitDetail(_styl.Sizes);

            if (!hashead && !hasdetail)
            {
                switch (App.Controller.Language.ToUpper())
                {
                    case "TC":
                        MessageBox.Show("請填寫標準尺碼表或詳細尺碼表");
                        break;
                    case "EN":
                        MessageBox.Show("Please fill in the standard size table");      
                        break;
                    default:
                        MessageBox.Show("请填写标准尺码表或详细尺码表");        
                        break;
                }
                
                _mainShell.SetStopProcessing();
                return;
            }

            // Every branch that uses the head recalculates the detail from the from/to range.
            if (hashead && (sizefrom.SelectedItem == null || sizeto.SelectedItem == null ||
                int.Parse(sizefrom.SelectedItem.ToString()) > int.Parse(sizeto.SelectedItem.ToString())))
            {
                MessageBox.Show(Application.Current.FindResource("SizeEdit_SaveError").ToString());
                _mainShell.SetStopProcessing();
                return;
            }

            // The range guard above ensures CalcFitDetail does not return null here, so ToArray is
            // safe to call.
            if (hashead && !hasdetail)
            {
                // 如果尺码头表有内容，尺码详细表无内容，保存尺码头表，生成尺码详细表
                _styl.Sizes = CalcFitDetail(_styl, sizefrom.SelectedItem.ToString(), sizeto.SelectedItem.ToString()).ToArray();
                // 常规尺码表
                CollectionViewSource sizeDS = this.FindResource("sizeDS") as CollectionViewSource;
                sizeDS.Source = _styl.Sizes;
                SaveFitHead();
            }
            else if (hashead & hasdetail)//如果尺码头表尺码详细表都有内容
            {

                // ContrastSizeDetail reads sizefrom and sizeto again, which the range guard has
                // already checked in this branch.
                bool hassamesize = ContrastSizeDetail(_styl);
                // 判断是否与重新全自动生成的尺码详细相同，相同保存尺码头表
                if (hassamesize)
                {
                    SaveFitHead();
                }
                else
                {
                    // 不相同弹框提示
                    string check1 = "";
                    switch (App.Controller.Language.ToUpper())
                    {
                        case "TC":
                            check1 = "點擊\"是\"保存標準尺碼表,點擊\"否\"保存詳細尺碼表";
                            break;
                        case "EN":
                            check1 = "Click YES :save the standard size table \n else :save table of size detail";      
                            break;
                        default:
                            check1 = "点击\"是\"保存标准尺码表,点击\"否\"保存详细尺码表"; 
                            break;
                    }

                    if (MessageBox.Show(check1, "", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        _styl.Sizes = CalcFitDetail(_styl, sizefrom.SelectedItem.ToString(), sizeto.SelectedItem.ToString()).ToArray();
                        // 常规尺码表
                        CollectionViewSource sizeDS = this.FindResource("sizeDS") as CollectionViewSource;
                        sizeDS.Source = _styl.Sizes;

                        // 保存头尺码表
                        SaveFitHead();

                    }
                    else
                    {
                        SaveFitChart();
                    }

                }

            }
            else if (!hashead & hasdetail)// 如果尺码头表没内容，尺码详细表有内容
            {
                // Detail only: no head is sent, so the range lists are not needed in this branch.
                SaveFitChart();
            }

            // 如果有充绒量尺码表和别的数据同时保存
            if (_styl.CustomSizeChat.Length != 0)
            {
                savecustomsizechat();
            }

            _mainShell.SetStopProcessing();
        }

        /// <summary>
        /// Each row needs a ColorID or a SizeID, and any id that is given must be two characters
        /// after trimming. Example: ColorID " 1 " is rejected; ColorID "" with SizeID "05" passes.
        /// The first failing row shows a message and returns. Otherwise the whole array is sent in
        /// one call.
        /// </summary>
        private async void savecustomsizechat()
        {
            _mainShell.SetStartProcessing();

            // The page stays disabled while the request is out, and each return path enables it
            // again.
            this.IsEnabled = false;

            // 保存之前做判断
            bool check = true;
            string msg = "";

            foreach (CustomSize cs in _styl.CustomSizeChat)
            {
                if (String.IsNullOrWhiteSpace(cs.ColorID) && (String.IsNullOrWhiteSpace(cs.SizeID)))
                {
                    check = false;
                    msg= (string)Application.Current.FindResource("SizeEdit_Err_colorsize");
                    MessageBox.Show(msg);

                    this.IsEnabled = true;
                    _mainShell.SetStopProcessing();
                    return;
                }
                if (!String.IsNullOrWhiteSpace(cs.ColorID) && cs.ColorID.Trim().Length != 2)
                {
                    check = false;
                    msg = (string)Application.Current.FindResource("SizeEdit_Err_colorsize");
                    MessageBox.Show(msg);

                    this.IsEnabled = true;
                    _mainShell.SetStopProcessing();
                    return;
                }
                 if (!String.IsNullOrWhiteSpace(cs.SizeID) && cs.SizeID.Trim().Length != 2)
                {
                    check = false;
                    msg = (string)Application.Current.FindResource("SizeEdit_Err_colorsize");
                    MessageBox.Show(msg);

                    this.IsEnabled = true;
                    _mainShell.SetStopProcessing();
                    return;
                }

                foreach (SizeSpecific sp in cs.Detail)
                {

                    if (String.IsNullOrWhiteSpace(sp.Value.ToString()))
                    {
                        check = false;
                    }
                }
            }
            if (!check)
            {
                msg = (string)Application.Current.FindResource("SizeEdit_Err_type");
                MessageBox.Show(msg);

                this.IsEnabled = true;
                _mainShell.SetStopProcessing();
                return;
            }


            // A return of 0 means success. The success text is fixed English, but the failure text
            // comes from resources.
            int rtn = await App.Controller.Client.SaveCustomSizeChatAsync(_styl.CustomSizeChat, App.Controller.UserToken);
            if (rtn != 0)
            {
                msg = (string)Application.Current.FindResource("SizeEdit_Err_save");
                MessageBox.Show(msg);
            }
            else
                MessageBox.Show("Save success");

            this.IsEnabled = true;
            _mainShell.SetStopProcessing();
        }
        /// <summary>
        /// Every belt row needs a SizeID that is two characters after trimming. ColorID is not
        /// checked. The whole array is then sent in one call.
        /// </summary>
        private async void savebeltsizechat()
        {
            _mainShell.SetStartProcessing();

            this.IsEnabled = false;

            // 保存之前做判断
            bool check = true;
            string msg = "";

            foreach (CustomSize cs in _styl.BeltSizeChat)
            {
                if (String.IsNullOrWhiteSpace(cs.SizeID))
                {
                    check = false;
                    msg = (string)Application.Current.FindResource("SizeEdit_Err_size");
                    MessageBox.Show(msg);

                    this.IsEnabled = true;
                    _mainShell.SetStopProcessing();
                    return;
                }
                // Blank ids return at the check above, so only the length rule can still fail
                // here.
                if (cs.SizeID.Trim().Length != 2 && !String.IsNullOrWhiteSpace(cs.SizeID))
                {
                    check = false;
                    msg = (string)Application.Current.FindResource("SizeEdit_Err_size");
                    MessageBox.Show(msg);

                    this.IsEnabled = true;
                    _mainShell.SetStopProcessing();
                    return;
                }  
            }
           

            int rtn = await App.Controller.Client.SaveBeltSizeChatAsync(_styl.BeltSizeChat, App.Controller.UserToken);
            if (rtn != 0)
            {
                msg = (string)Application.Current.FindResource("SizeEdit_Err_save");
                MessageBox.Show(msg);
            }
            else
                MessageBox.Show("Save success");

            this.IsEnabled = true;
            _mainShell.SetStopProcessing();
        }
        /// <summary>
        /// True when no measure is above zero, so zero and negative values count alike. A size with
        /// no measures also returns true.
        /// </summary>
        private bool IsAllZoreSize(Size size)
        {
            bool rtnbool = true;
            // 如果详细尺码下数据全为0，不需要统计
            foreach (SizeSpecific sp in size.Specifics)
            { 
                if(sp.Value >0)
                {
                    rtnbool = false;
                    break;
                }
            }
            return rtnbool;
        }

        //保存详细尺码表
        private async void SaveFitChart()
        {
            _mainShell.SetStartProcessing();

            // Mode 2 switches keys to the ES_SIZECHART_ names. ToList copies only references, so
            // the measures inside _styl.Sizes are rewritten too.
            Size[] nsize = ChangeSizeKey(_styl.PlaceDesc,2,_styl.Sizes);
            int rtn = 0;
            foreach (Size size in nsize)
            {
                // 如果详细尺码下数据全为0，不需要统计
                if (!IsAllZoreSize(size))
                {
                    rtn = rtn + await App.Controller.Client.SaveSizeInEshopAsync(_styl.Id, size.SizeID, App.Controller.UserToken);
                    foreach (SizeSpecific sp in size.Specifics)
                    {
                        rtn = rtn + await App.Controller.Client.SaveSizeChatInEshopAsync(_styl.Id, size.SizeID, sp.Key, sp.Value, App.Controller.UserToken);
                    }
                }   
            }

            // 清除Simple尺码表
            rtn = rtn + await App.Controller.Client.SaveSimpleFitAsync(_styl.Id, "", App.Controller.UserToken);
            // 保存尺寸细节
            rtn = rtn + await App.Controller.Client.UpdateStyleFitAsync(_styl.Id, "0", "Y", App.Controller.UserToken);


            if (rtn != 0)
            {
                switch (App.Controller.Language.ToUpper())
                {
                    case "TC":
                        MessageBox.Show("保存詳細尺碼表失敗,請重新保存");
                        break;
                    case "EN":
                        MessageBox.Show("Save failed,please try again");                
                        break;
                    default:
                        MessageBox.Show("保存详细尺码表失败,请重新保存");          
                        break;
                }
                
            }
            else
            {
                switch (App.Controller.Language.ToUpper())
                {
                    case "TC":
                        MessageBox.Show("保存成功");
                        break;
                    case "EN":
                        MessageBox.Show("Save Success");                       
                        break;
                    default:
                        MessageBox.Show("保存成功");                     
                        break;
                }
                
            }

            _mainShell.SetStopProcessing();
        }

        //保存尺码头表
        private async void SaveFitHead()
        {
            _mainShell.SetStartProcessing();

            // GenFitMaster uses mode 0, the letter form. ChangeSizeKey mode 1 gives the numeric
            // form, and it also rewrites the keys held in _styl.Sizes.
            string key = GenFitMaster(_styl.SizeFit, _styl.PlaceDesc);

            int rtn = await App.Controller.Client.SaveSizeFitHeadAsync(_styl.Id, key, ChangeSizeKey(_styl.PlaceDesc, 1, _styl.Sizes), App.Controller.UserToken);

            if (rtn != 0)
            {
                string errormsg = Application.Current.FindResource("SizeEdit_SaveError").ToString();
                MessageBox.Show(errormsg);
            }
            else
            {
                string successmsg = Application.Current.FindResource("Warnings_Success").ToString();
                MessageBox.Show(successmsg);

            }
            _mainShell.SetStopProcessing();
        }

        /// <summary>
        /// Compares the stored sizes with a fresh CalcFitDetail result position by position. The
        /// counts must match, and at each index SizeID, measure count, and each measure's Key and
        /// Value must be equal. Rows sorted in a different order, or keys converted by an earlier
        /// save, therefore compare as different.
        /// </summary>
        private bool ContrastSizeDetail(Style style)
        {
            bool rtnbool = true;

            List<Size> list1 = style.Sizes.ToList();
            // Needs both range selections. SaveAllFit reaches this only after its range guard.
            List<Size> list2 = CalcFitDetail(style, sizefrom.SelectedItem.ToString(), sizeto.SelectedItem.ToString());

            // 判断尺码数量是否一致
            if (list1.Count != list2.Count)
            {
                rtnbool = false;
                return rtnbool;
            }

            // 循环判断是否内容一致
            int count = list2.Count;
            for (int i = 0; i < count; i++)
            {
                Size item1 = list1[i];
                Size item2 = list2[i];
                // 判断是否一样
                if (item1.SizeID == item2.SizeID)
                {
                    if (item1.Specifics.Length == item2.Specifics.Length)
                    {
                        int specificslenth = item2.Specifics.Length;
                        for (int j = 0; j < specificslenth; j++)
                        {
                            if (item1.Specifics[j].Key != item2.Specifics[j].Key ||
                                item1.Specifics[j].Value != item2.Specifics[j].Value)
                            {
                                rtnbool = false;
                                return rtnbool;
                            }
                        }

                    }
                    else
                    {
                        rtnbool = false;
                        break;
                    }
                }
                else
                {
                    rtnbool = false;
                    break;
                }


            }
            return rtnbool;
        }

        /// <summary>
        /// Rewrites each measure key into the form chosen by type through ChangeFitKey, changing
        /// the measure objects in place. Keys that ChangeFitKey does not recognise, such as "temp_"
        /// keys, become empty strings.
        /// </summary>
        public Size[] ChangeSizeKey(string styletype,int type, Size[] sizes)
        {
            List<Size> list1 = sizes.ToList();
            foreach (Size item in list1)
            {
                foreach (SizeSpecific it in item.Specifics)
                {
                    it.Key = ChangeFitKey(styletype, it.Key, type);
                }
            }
            return list1.ToArray();

        }

        /// <summary>
        /// Builds "key:value_D_gap" entries joined by ';' with the trailing ';' removed. Example
        /// for PlaceDesc "T" with chest 90 gap 4 and body length 65 gap 2: "C:90_D_4;B:65_D_2". An
        /// empty head gives an empty string.
        /// </summary>
        private string GenFitMaster(SizeSpecific[] sps, string type)
        {
            string sizeshead = "";
            foreach (SizeSpecific sp in sps)
            {             

                sizeshead += ChangeFitKey(type, sp.Key, 0) + ":" + FormatDecimal(sp.Value) + @"_D_" + FormatDecimal(sp.SizeGap) + ";";              

            }
            sizeshead = sizeshead.TrimEnd(';');
            return sizeshead;
        }
        /// <summary>
        /// Uses the "G0" general format, so a whole value such as 90 prints without a decimal
        /// point.
        /// </summary>
        private string FormatDecimal(decimal value)
        {
            string rtnstr = "";
            rtnstr = value.ToString("G0");
            return rtnstr;
        }

        // 判断尺码详细下的数据
        private bool checkFitDetail(Size[] sizes)
        {
            bool rtnbool = true;

            bool allsizezero = true;

            if (sizes.Length == 0)
            {
                rtnbool = false;
            }
            else
            {
                foreach (Size item in sizes)
                {

                    allsizezero = true;
                    foreach (SizeSpecific s in item.Specifics)
                    {
                        if (String.IsNullOrWhiteSpace(s.Value.ToString()))
                        {
                            rtnbool = false;
                            allsizezero = true;
                            break;
                        }
                        else
                        {
                            if (s.Value > 0)
                                allsizezero = false;
                        }
                    }

                    if (allsizezero && _styl.SizeFitType == "Y")
                    {
                        rtnbool = false;
                        break;
                    }


                }
            }

            return rtnbool;
        }

        /// <summary>
        /// True only when the head is non-empty and at least one measure has a positive Value or
        /// SizeGap. Example: {0,0} and {0,1} give true; every measure at zero gives false.
        /// </summary>
        private bool checkFitHead(SizeSpecific[] fitheads)
        {
                    bool rtnbool = true;

                    bool value1rtn = false;

                    if (fitheads.Length == 0)
                    {
                        rtnbool = false;
                    }
                    else
                    {
                        foreach (SizeSpecific item in fitheads)
                        {
                            if (String.IsNullOrWhiteSpace(item.Value.ToString()))
                            {
                                rtnbool = false;
                                break;
                            }
                            else
                            {
                                if (item.Value > 0 || item.SizeGap > 0)
                                {
                                    value1rtn = true;
                                }
                                   
                               
                            }
                        }
                    }

                    return rtnbool && value1rtn;
        }

        /// <summary>
        /// Accepts any of the three spellings of a measure key and returns the one chosen by type:
        /// 0 the letter, 1 the numeric string, 2 the ES_SIZECHART_ name. An unknown key or a type
        /// outside 0 to 2 gives an empty string.
        /// </summary>
        private string ChangeFitKey(string fittype, string key, int type)
        {
            string rtnstr = "";
            // The table depends on fittype, so one letter can map differently. "B" is
            // ES_SIZECHART_TOP_B_BODYLENGTH / "23" under "T", but
            // ES_SIZECHART_BOTTOM_H_BOTTOMWIDTH / "14" in the last table. The fittype passed must
            // be the PlaceDesc of the style the key came from.
            if (fittype == "T")
            {
                if (key == "C" || key == "3" || key == "ES_SIZECHART_TOP_A_CHEST")
                {
                    switch (type)
                    {
                        case 0:
                            rtnstr = "C";
                            break;
                        case 1:
                            rtnstr = "3";
                            break;
                        case 2:
                            rtnstr = "ES_SIZECHART_TOP_A_CHEST";
                            break;
                    }
                }
                else if (key == "B" || key == "23" || key == "ES_SIZECHART_TOP_B_BODYLENGTH")
                {
                    switch (type)
                    {
                        case 0:
                            rtnstr = "B";
                            break;
                        case 1:
                            rtnstr = "23";
                            break;
                        case 2:
                            rtnstr = "ES_SIZECHART_TOP_B_BODYLENGTH";
                            break;
                    }
                }
                else if (key == "F" || key == "7" || key == "ES_SIZECHART_TOP_C_FULLSHOULDER")
                {
                    switch (type)
                    {
                        case 0:
                            rtnstr = "F";
                            break;
                        case 1:
                            rtnstr = "7";
                            break;
                        case 2:
                            rtnstr = "ES_SIZECHART_TOP_C_FULLSHOULDER";
                            break;
                    }
                }
                else if (key == "S" || key == "9" || key == "ES_SIZECHART_TOP_D_SLEEVELENGTH")
                {
                    switch (type)
                    {
                        case 0:
                            rtnstr = "S";
                            break;
                        case 1:
                            rtnstr = "9";
                            break;
                        case 2:
                            rtnstr = "ES_SIZECHART_TOP_D_SLEEVELENGTH";
                            break;
                    }
                    
                }

            }
            else if (fittype == "S")
            {
                if (key == "W" || key == "8" || key == "ES_SIZECHART_BOTTOM_A_WAIST")
                {
                    switch (type)
                    {
                        case 0:
                            rtnstr = "W";
                            break;
                        case 1:
                            rtnstr = "8";
                            break;
                        case 2:
                            rtnstr = "ES_SIZECHART_BOTTOM_A_WAIST";
                            break;
                    }
                }
                else if (key == "H" || key == "12" || key == "ES_SIZECHART_BOTTOM_F_HIP")
                {
                    switch (type)
                    {
                        case 0:
                            rtnstr = "H";
                            break;
                        case 1:
                            rtnstr = "12";
                            break;
                        case 2:
                            rtnstr = "ES_SIZECHART_BOTTOM_F_HIP";
                            break;
                    }
                }
                else if (key == "M" || key == "25" || key == "ES_SIZECHART_BOTTOM_C_SKIRTLENGTH")
                {
                    switch (type)
                    {
                        case 0:
                            rtnstr = "M";
                            break;
                        case 1:
                            rtnstr = "25";
                            break;
                        case 2:
                            rtnstr = "ES_SIZECHART_BOTTOM_C_SKIRTLENGTH";
                            break;
                    }
                }
                else if (key == "C" || key == "3" || key == "ES_SIZECHART_TOP_A_CHEST")
                {
                    switch (type)
                    {
                        case 0:
                            rtnstr = "C";
                            break;
                        case 1:
                            rtnstr = "3";
                            break;
                        case 2:
                            rtnstr = "ES_SIZECHART_TOP_A_CHEST";
                            break;
                    }
                }
                else if (key == "F" || key == "7" || key == "ES_SIZECHART_TOP_C_FULLSHOULDER")
                {
                    switch (type)
                    {
                        case 0:
                            rtnstr = "F";
                            break;
                        case 1:
                            rtnstr = "7";
                            break;
                        case 2:
                            rtnstr = "ES_SIZECHART_TOP_C_FULLSHOULDER";
                            break;
                    }
                }
                else if (key == "S" || key == "9" || key == "ES_SIZECHART_TOP_D_SLEEVELENGTH")
                {
                    switch (type)
                    {
                        case 0:
                            rtnstr = "S";
                            break;
                        case 1:
                            rtnstr = "9";
                            break;
                        case 2:
                            rtnstr = "ES_SIZECHART_TOP_D_SLEEVELENGTH";
                            break;
                    }
                }




            }
            else
            {
                if (key == "W" || key == "8" || key == "ES_SIZECHART_BOTTOM_A_WAIST")
                {
                    switch (type)
                    {
                        case 0:
                            rtnstr = "W";
                            break;
                        case 1:
                            rtnstr = "8";
                            break;
                        case 2:
                            rtnstr = "ES_SIZECHART_BOTTOM_A_WAIST";
                            break;
                    }
                }
                else if (key == "H" || key == "12" || key == "ES_SIZECHART_BOTTOM_F_HIP")
                {
                    switch (type)
                    {
                        case 0:
                            rtnstr = "H";
                            break;
                        case 1:
                            rtnstr = "12";
                            break;
                        case 2:
                            rtnstr = "ES_SIZECHART_BOTTOM_F_HIP";
                            break;
                    }
                }
                else if (key == "T" || key == "6" || key == "ES_SIZECHART_BOTTOM_G_THIGH")
                {
                    switch (type)
                    {
                        case 0:
                            rtnstr = "T";
                            break;
                        case 1:
                            rtnstr = "6";
                            break;
                        case 2:
                            rtnstr = "ES_SIZECHART_BOTTOM_G_THIGH";
                            break;
                    }
                }
                else if (key == "B" || key == "14" || key == "ES_SIZECHART_BOTTOM_H_BOTTOMWIDTH")
                {
                    switch (type)
                    {
                        case 0:
                            rtnstr = "B";
                            break;
                        case 1:
                            rtnstr = "14";
                            break;
                        case 2:
                            rtnstr = "ES_SIZECHART_BOTTOM_H_BOTTOMWIDTH";
                            break;
                    }
                }
                else if (key == "F" || key == "13" || key == "ES_SIZECHART_BOTTOM_D_FRONTRISE")
                {
                    switch (type)
                    {
                        case 0:
                            rtnstr = "F";
                            break;
                        case 1:
                            rtnstr = "13";
                            break;
                        case 2:
                            rtnstr = "ES_SIZECHART_BOTTOM_D_FRONTRISE";
                            break;
                    }
                }
                else if (key == "R" || key == "2" || key == "ES_SIZECHART_BOTTOM_E_BACKRISE")
                {
                    switch (type)
                    {
                        case 0:
                            rtnstr = "R";
                            break;
                        case 1:
                            rtnstr = "2";
                            break;
                        case 2:
                            rtnstr = "ES_SIZECHART_BOTTOM_E_BACKRISE";
                            break;
                    }
                }
                else if (key == "L" || key == "24" || key == "ES_SIZECHART_BOTTOM_B_FULLLENGTH")
                {
                    switch (type)
                    {
                        case 0:
                            rtnstr = "L";
                            break;
                        case 1:
                            rtnstr = "24";
                            break;
                        case 2:
                            rtnstr = "ES_SIZECHART_BOTTOM_B_FULLLENGTH";
                            break;
                    }
                }
            }
            return rtnstr;
        }

        #endregion

        #region 充绒量事件
        /// <summary>
        /// Adds a blank row that copies Key, Name and IsOld of every column in the first row, with
        /// values set to 0. It does nothing when the chart is empty, because there is no first row
        /// to copy columns from. The new row's empty ColorID and SizeID must be filled before
        /// savecustomsizechat accepts it.
        /// </summary>
        private void btnaddcolrsize_Click(object sender, RoutedEventArgs e)
        {
            if (_styl.CustomSizeChat.Length != 0)
            {
                List<CustomSize> list = _styl.CustomSizeChat.ToList();
                CustomSize cs = new CustomSize();
                cs.StyleID = _styleID;
                cs.ColorID = "";
                cs.SizeID = "";

                List<SizeSpecific> listsz = _styl.CustomSizeChat[0].Detail.ToList();
                List<SizeSpecific> listsz2 = new List<SizeSpecific>();
                foreach (SizeSpecific item in listsz)
                {
                    SizeSpecific a = new SizeSpecific();
                    a.IsOld = item.IsOld;
                    a.Key = item.Key;
                    a.Name = item.Name;
                    a.Value = 0;

                    listsz2.Add(a);
                }

                cs.Detail = listsz2.ToArray();
                list.Add(cs);
                _styl.CustomSizeChat = list.ToArray();

                CollectionViewSource CustomSizeChatDS = this.FindResource("CustomSizeChatDS") as CollectionViewSource;
                CustomSizeChatDS.Source = _styl.CustomSizeChat;
            }
        }

        /// <summary>
        /// Adds a column. An empty chart gets its first row with one column "temp_0". Otherwise the
        /// same new key is added to every row: after "temp_0", the next column is "temp_2", then
        /// "temp_3", because the number is the first row's column count plus one.
        /// </summary>
        private void btnaddtype_Click(object sender, RoutedEventArgs e)
        {
            if (_styl.CustomSizeChat.Length == 0)
            {
                List<CustomSize> list = _styl.CustomSizeChat.ToList();
                CustomSize cs = new CustomSize();
                cs.StyleID = _styleID;
                cs.ColorID = "";
                cs.SizeID = "";

                SizeSpecific ss = new SizeSpecific();
                ss.IsOld = false;
                ss.Key = "temp_"+keyindex.ToString();
                ss.Name = "";
                ss.Value = 0;

                cs.Detail = new SizeSpecific[1];
                cs.Detail[0] = ss;
                list.Add(cs);

               
                _styl.CustomSizeChat = list.ToArray();

            }
            else
            {
                // One key for the new column in every row, numbered past the first row's columns,
                // so columns added one after another keep apart.
                string newkey = "temp_" + (_styl.CustomSizeChat[0].Detail.Length + 1).ToString();
                // Each row gets its own SizeSpecific object, so values typed in one row do not
                // appear in others. Only Name is shared, through TextBox_TextChanged.
                foreach (CustomSize cs in _styl.CustomSizeChat)
                {
                    SizeSpecific ss = new SizeSpecific();
                    ss.IsOld = false;
                    ss.Key = newkey;
                    ss.Name = "";
                    ss.Value = 0;

                    List<SizeSpecific> list = cs.Detail.ToList();

                    list.Add(ss);

                    cs.Detail = list.ToArray();
                }

                
            }

            CollectionViewSource CustomSizeChatDS = this.FindResource("CustomSizeChatDS") as CollectionViewSource;
            CustomSizeChatDS.Source = _styl.CustomSizeChat;

            // Once a column exists, the button that adds rows is shown.
            btnaddcolrsize.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// Edits a column heading. The text is written to the measure with the same Key in every
        /// row, so all rows keep one name per column.
        /// </summary>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox txtbox = (TextBox)sender;
            SizeSpecific item = (SizeSpecific)txtbox.DataContext;

            foreach (CustomSize cs in _styl.CustomSizeChat)
            {
                foreach (SizeSpecific sp in cs.Detail)
                {
                    if (sp.Key == item.Key)
                    {
                        sp.Name = txtbox.Text;
                    }
                }

            }
        }

        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            TextBox txtbox = (TextBox)sender;
            SizeSpecific item = (SizeSpecific)txtbox.DataContext;
        }
        /// <summary>
        /// Appends a row for every size and colour pair that has no row yet, with blank "temp_1"
        /// and "temp_2" columns. Example: three sizes, two colours and one existing pair add five
        /// rows. Existing rows are kept unchanged.
        /// </summary>
        private void btnaddcfv_Click(object sender, RoutedEventArgs e)
        {
            List<CustomSize> list = _styl.CustomSizeChat.ToList();
            foreach (Size sz in _styl.Sizes)
            {
                foreach (Color color in _styl.Color)
                {
                    bool hasnew = false;
                    foreach (CustomSize cs in _styl.CustomSizeChat)
                    {
                        if (sz.SizeID == cs.SizeID && color.Id == cs.ColorID)
                        {
                            hasnew = true;
                            break;
                        }

                    }

                    if (!hasnew)
                    {
                        CustomSize newsize = new CustomSize();
                        newsize.StyleID = _styleID;
                        newsize.ColorID = color.Id;
                        newsize.ColorName = color.Name;
                        newsize.SizeID = sz.SizeID;

                        SizeSpecific fill = new SizeSpecific();
                        fill.IsOld = false;
                        fill.Key = "temp_1";
                        // txtvalue_TextChanged looks for this text in a column's name to decide
                        // whether a value is shared by size or by colour.
                        fill.Name = "充绒量（克）";
                        fill.ValueStr = "";
                        SizeSpecific filtsp = new SizeSpecific();
                        filtsp.IsOld = false;
                        filtsp.Key = "temp_2";
                        filtsp.Name = "填充物";
                        filtsp.ValueStr = "";

                        newsize.Detail = new SizeSpecific[2];
                        newsize.Detail[0] = fill;
                        newsize.Detail[1] = filtsp;

                        list.Add(newsize);

                    }
                }

            }

            _styl.CustomSizeChat = list.ToArray();

            CollectionViewSource CustomSizeChatDS = this.FindResource("CustomSizeChatDS") as CollectionViewSource;
            CustomSizeChatDS.Source = _styl.CustomSizeChat;
        }



        /// <summary>
        /// Reorders the rows by ColorID with string CompareTo, then rebinds. List.Sort is not
        /// stable, so rows with the same colour may change their relative order.
        /// </summary>
        private void Colr_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            List<CustomSize> list = _styl.CustomSizeChat.ToList();
            list.Sort(delegate(CustomSize a, CustomSize b) { return a.ColorID.CompareTo(b.ColorID); });
            _styl.CustomSizeChat = list.ToArray();

            CollectionViewSource CustomSizeChatDS = this.FindResource("CustomSizeChatDS") as CollectionViewSource;
            CustomSizeChatDS.Source = _styl.CustomSizeChat;
        }

        /// <summary>
        /// Same as the colour sort, but keyed on SizeID.
        /// </summary>
        private void Size_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            List<CustomSize> list = _styl.CustomSizeChat.ToList();
            list.Sort(delegate(CustomSize a, CustomSize b) { return a.SizeID.CompareTo(b.SizeID); });
            _styl.CustomSizeChat = list.ToArray();

            CollectionViewSource CustomSizeChatDS = this.FindResource("CustomSizeChatDS") as CollectionViewSource;
            CustomSizeChatDS.Source = _styl.CustomSizeChat;
        }

        /// <summary>
        /// Finds the row that owns the edited cell by reference. If the column name contains the
        /// down-fill text, the value is copied to that column in every row with the same SizeID;
        /// otherwise it goes to every row with the same ColorID. Example: a fill weight typed for
        /// size 05 in colour 01 also appears in size 05, colour 02.
        /// </summary>
        private void txtvalue_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox txtb = (TextBox)sender;
            SizeSpecific item = (SizeSpecific)txtb.DataContext;

            string colorid = "";
            string sizeid = "";
            string fillname = item.Name;

            // 查找颜色编码，尺码名称
            foreach (CustomSize cs in _styl.CustomSizeChat)
            {
                foreach (SizeSpecific sp in cs.Detail)
                {
                    if (sp == item)
                    {
                        colorid = cs.ColorID;
                        sizeid = cs.SizeID;
                        break;
                    }
                }

                // The search stops once both ids are non-blank. A row with a blank id is matched
                // by the other rows that share that blank id.
                if (!String.IsNullOrWhiteSpace(colorid) && !String.IsNullOrWhiteSpace(sizeid))
                {
                    break;
                }
            }


            if (fillname.Contains("充绒量"))
            {
                foreach (CustomSize cs in _styl.CustomSizeChat)
                {
                    // 插入同尺码下的充绒量
                    if (cs.SizeID == sizeid)
                    {
                        foreach (SizeSpecific sp in cs.Detail)
                        {
                            if (sp.Key == item.Key)
                            {
                                sp.ValueStr = txtb.Text;
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (CustomSize cs in _styl.CustomSizeChat)
                {
                    // 插入同颜色下的填充物
                    if (cs.ColorID == colorid)
                    {
                        foreach (SizeSpecific sp in cs.Detail)
                        {
                            if (sp.Key == item.Key)
                            {
                                sp.ValueStr = txtb.Text;
                            }
                        }
                    }
                }
            }
        }



        #endregion

        #region 皮带长度尺码表事件
        /// <summary>
        /// Adds one belt row for each SizeID in _styl.Sizes that has none yet. Each row has a
        /// single "ES_BELTSIZECHART" length column with blank text. Rows already present keep their
        /// values.
        /// </summary>
        private void btnaddlength_Click(object sender, RoutedEventArgs e)
        {
            List<CustomSize> list = _styl.BeltSizeChat.ToList();
            foreach (Size sz in _styl.Sizes)
            {
                bool hasnew = false;
                foreach (CustomSize cs in _styl.BeltSizeChat)
                {
                    if (sz.SizeID == cs.SizeID)
                    {
                        hasnew = true;
                        break;
                    }

                }

                if (!hasnew)
                {
                    CustomSize newsize = new CustomSize();
                    newsize.StyleID = _styleID;
                    newsize.ColorID = "";
                    newsize.ColorName = "";
                    newsize.SizeID = sz.SizeID;

                    SizeSpecific fill = new SizeSpecific();
                    fill.IsOld = false;
                    fill.Key = "ES_BELTSIZECHART";
                    fill.Name = "长度(CM)";
                    fill.ValueStr = "";

                    newsize.Detail = new SizeSpecific[1];
                    newsize.Detail[0] = fill;

                    list.Add(newsize);

                }


            }

            _styl.BeltSizeChat = list.ToArray();

            CollectionViewSource beltlengthData = this.FindResource("beltlengthData") as CollectionViewSource;
            beltlengthData.Source = _styl.BeltSizeChat;
        }
        #endregion


        /// <summary>
        /// Keys "001" to "005" are the values ChangeIndex switches on, and their order gives the
        /// SelectedIndex it sets. Labels follow this page's Language, not App.Controller.Language.
        /// </summary>
        private SizeChartStrandsItem[] gensizechartItems()
        {
            List<SizeChartStrandsItem> itemlist = new List<SizeChartStrandsItem>();

            SizeChartStrandsItem item = new SizeChartStrandsItem();
            item.Key = "001";
            item.Value = this.Language == "EN" ? "Standard Size Reference" : "标准尺码表";
            itemlist.Add(item);

            item = new SizeChartStrandsItem();
            item.Key = "002";
            item.Value = this.Language == "EN" ? "Detail Size Reference" : "详细尺码表";
            itemlist.Add(item);

            item = new SizeChartStrandsItem();
            item.Key = "003";
            item.Value = this.Language == "EN" ? "Simple Size Reference" : "简单尺码表";
            itemlist.Add(item);

            item = new SizeChartStrandsItem();
            item.Key = "004";
            item.Value = this.Language == "EN" ? "Down Fill % on Size Reference" : "充绒量尺码表";
            itemlist.Add(item);

            item = new SizeChartStrandsItem();
            item.Key = "005";
            item.Value = this.Language == "EN" ? "Belts Size Reference" : "皮带长度尺码表";
            itemlist.Add(item);

            return itemlist.ToArray();
        }





        /// <summary>
        /// Each Key is the value button_Click_1 sends to SaveSimpleFit and the value RefushOldSize
        /// compares with OldSizeChat. The XAML buttons carry it as their CommandParameter.
        /// </summary>
        private SimpleSizeChartTypes genSimpleSizeChartTypes()
        {
            SimpleSizeChartTypes itemlist = new SimpleSizeChartTypes();

            SimpleSizeChartTypesItem item = new SimpleSizeChartTypesItem();
            item.Key = "450";
            item.Value =this.Language=="EN"? "Girdles Size Reference" : "腰带尺码对照表";
            itemlist.Add(item);

            item = new SimpleSizeChartTypesItem();
            item.Key = "616";
            item.Value = this.Language == "EN" ? "Shoes Size Reference" : "鞋类尺码表";
            itemlist.Add(item);

            item = new SimpleSizeChartTypesItem();
            item.Key = "625";
            item.Value = this.Language == "EN" ? "Men Pants Style & Size Reference" : "男装裤类款式尺码表";
            itemlist.Add(item);

            item = new SimpleSizeChartTypesItem();
            item.Key = "637";
            item.Value = this.Language == "EN" ? "Women Pants Style & Size Reference" : "女装裤类款式尺码表";
            itemlist.Add(item);

            item = new SimpleSizeChartTypesItem();
            item.Key = "640";
            item.Value = this.Language == "EN" ? "Briefs Size Reference" : "内裤尺码表";
            itemlist.Add(item);

            item = new SimpleSizeChartTypesItem();
            item.Key = "641";
            item.Value = this.Language == "EN" ? "Boxer Briefs Size Reference" : "平角内裤尺码表";
            itemlist.Add(item);

            item = new SimpleSizeChartTypesItem();
            item.Key = "642";
            item.Value = this.Language == "EN" ? "Socks Size Reference" : "袜子尺码表";
            itemlist.Add(item);

            item = new SimpleSizeChartTypesItem();
            item.Key = "643";
            item.Value = this.Language == "EN" ? "Underwear Size Reference" : "内衣尺码表";
            itemlist.Add(item);

            item = new SimpleSizeChartTypesItem();
            item.Key = "644";
            item.Value = this.Language == "EN" ? "Panties Size Reference" : "女装内裤尺码表";
            itemlist.Add(item);

            item = new SimpleSizeChartTypesItem();
            item.Key = "645";
            item.Value = this.Language == "EN" ? "Men Undershirt Set Size Reference" : "男内衣套装尺码表";
            itemlist.Add(item);

            item = new SimpleSizeChartTypesItem();
            item.Key = "646";
            item.Value = this.Language == "EN" ? "Women Undershirt Set Size Reference" : "女内衣套装尺码表";
            itemlist.Add(item);

            item = new SimpleSizeChartTypesItem();
            item.Key = "650";
            item.Value = this.Language == "EN" ? "Children Apparel Size Reference" : "童装尺码表";
            itemlist.Add(item);

            return itemlist;
        }

        /// <summary>
        /// Shows the head as copies whose Value is multiplied by 2.54, so 10 is shown as 25.4.
        /// SizeGap is copied unscaled. _styl.SizeFit is untouched, so saves use the original
        /// values, and edits made in the grid while the box is checked go to the copies.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            CollectionViewSource sizeSpecificsDS = this.FindResource("sizeSpecificsDS") as CollectionViewSource;
            
              bool chked = chk.IsChecked.Value;
            SizeSpecific[] oldsp=  _styl.SizeFit;
            List<SizeSpecific> listsp = new List<SizeSpecific>();
            for (int i = 0; i < oldsp.Length; i++)
            {
                SizeSpecific item = oldsp[i];
                SizeSpecific newsp = new SizeSpecific();
                newsp.ExtensionData = item.ExtensionData;
                newsp.IsOld = item.IsOld;
                newsp.Key = item.Key;
                newsp.Name = item.Name;
                newsp.SizeGap = item.SizeGap;
                newsp.ValueStr = item.ValueStr;
                newsp.Value = item.Value*Convert.ToDecimal(2.54);
                listsp.Add(newsp);
            }
            
            sizeSpecificsDS.Source = listsp;
            
        }

        /// <summary>
        /// Rebinds the original head array, so the copies shown while the box was checked, and any
        /// edits to them, are dropped.
        /// </summary>
        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            CollectionViewSource sizeSpecificsDS = this.FindResource("sizeSpecificsDS") as CollectionViewSource;
            sizeSpecificsDS.Source = _styl.SizeFit;
        }


    }
}
