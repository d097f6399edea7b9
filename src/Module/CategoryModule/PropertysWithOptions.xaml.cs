/*
 * Lets a user link standard property options to marketplace categories. The left tree shows the
 * standard properties from the service, with their options and nested sub-options. Selecting an
 * option finds its property label and the ppProp/ppOptn ids, then loads the categories already
 * linked to it into calist, which the itemchoice grid shows. The site, property text and option
 * text drive two service searches that fill the propertyitem and items grids, and rows from items
 * are copied into calist one at a time or all at once, skipping rows already there. Saving sends
 * calist as Site-Cgid-Ppid-Opid-Type strings under the current ppProp/ppOptn, so an option must be
 * selected before a save. The properties array is shared by the tree, the selection lookups, the
 * search filter and the batch save.
 */
using ZENNOBEX.Common;
using ZENNOBEX.EOService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ZENNOBEX.Module.CategoryModule
{
    /// <summary>
    /// PropertysWithOptions.xaml 的交互逻辑
    /// </summary>
    public partial class PropertysWithOptions : Page
    {
        /// <summary>
        /// Id of the current selection, set by the tree and text block handlers and read by every
        /// LoadCategiryPropertyAsync and SavePropertyOptionNewAsync call; it keeps its last value
        /// when a lookup finds no match.
        /// </summary>
        private int ppProp;
        /// <summary>
        /// Paired with ppProp; every lookup branch sets both together.
        /// </summary>
        private int ppOptn;
        /// <summary>
        /// Key of dir whose value equals the selected site name. It stays null until a key or
        /// button search first resolves it, and the mouse-driven searches reuse whatever it last
        /// held.
        /// </summary>
        private string site;
        private MainShell mainShell;
        private System.Windows.Data.CollectionViewSource itemDS;
        /// <summary>
        /// Label of the current selection. It is a StandardProperty's Pnam for a top-level option,
        /// but the parent option's OpName for a deeper one (see ForeachChildren); onestep_Click
        /// matches it against Pnam.
        /// </summary>
        private string property;
        /// <summary>
        /// Maps site keys to display names and is filled in Page_Loaded; the combo box shows only
        /// the values, so the key is found again by a reverse scan.
        /// </summary>
        private Dictionary<string, string> dir;
        /// <summary>
        /// OptreeviewItem_Selected1 sets this false before its first await, so that
        /// OptreeviewItem_Selected ignores the same Selected event once when it bubbles up to the
        /// parent option item.
        /// </summary>
        private bool ismousedown = true;

        /// <summary>
        /// Whether Addview is shown; addOption_Click flips it.
        /// </summary>
        private Boolean isshow=false;
        /// <summary>
        /// Set by ForeachChildren when a nested option matches, so the callers can stop their own
        /// outer loops.
        /// </summary>
        private Boolean isfind = false;

        public PropertysWithOptions()
        {
            InitializeComponent();
        }
        public PropertysWithOptions(MainShell mainShell)
        {
            InitializeComponent();
            this.mainShell = mainShell;
            // FindResource throws if the key is absent, so the XAML must define itemDS.
            itemDS =
                this.FindResource("itemDS") as System.Windows.Data.CollectionViewSource;
        }
        public PropertysWithOptions(List<CategoryPro> calist)
        {
            InitializeComponent();
            // The caller's list becomes calist itself, not a copy, so adds and removals here
            // change the caller's list until a tree selection replaces calist.
            this.calist = calist;
            itemchoice.ItemsSource = calist;
        }
        public async void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // Loads the tree data for the current islazada flag. properties must be set before any
            // selection, search or batch save, because all of them read it.
            properties = await App.Controller.Client.GetStandardPropertyOptionAsync(islazada);

            createTreeViewItem(properties);

            string[] market = await App.Controller.Client.GetPropertyMarketAsync();
            // Only the display names of this map reach the combo box.
            dir = await App.Controller.Client.GetAllCategorySite_1Async(App.Controller.UserToken);

            cbSites.ItemsSource = dir.Values;
            // The combo box is selected by display string, so this only takes effect if that name
            // is among dir.Values.
            cbSites.SelectedItem = "天猫";

            search.Focus();
        }
        /// <summary>
        /// Builds the first three tree levels directly: property, option and sub-option. Each
        /// TreeViewItem keeps its model in DataContext for the handlers. Only option items get
        /// Selected handlers. Levels below the third come from getSubOptionTreeViewItem with no
        /// handler of their own. Clearing first makes the tree match the array passed in, which
        /// search_TextChanged relies on.
        /// </summary>
        private void createTreeViewItem(StandardProperty[] properties)
        {
            tvPropOp.Items.Clear();
            foreach (StandardProperty sp in properties)
            {
                TreeViewItem tvi = new TreeViewItem();
                tvi.DataContext = sp;
                tvi.Header = sp.Pnam;
                foreach (StandardOption so in sp.ChildrenOptions)
                {
                    TreeViewItem tviOpt = new TreeViewItem();
                    tviOpt.DataContext = so;
                    tviOpt.Header = so.OpName;
                    foreach (StandardOption soChildren in so.ChildrenOptions)
                    {
                        TreeViewItem tviChildrenOpt = getSubOptionTreeViewItem(soChildren);
                        tviOpt.Items.Add(tviChildrenOpt);
                        // Third-level items get OptreeviewItem_Selected1. That handler reads
                        // e.OriginalSource, so it also serves any deeper item whose event bubbles
                        // through it.
                        tviChildrenOpt.Selected += OptreeviewItem_Selected1;
                    }
                    // Second-level items get OptreeviewItem_Selected. That handler reads sender
                    // and also receives events bubbled up from below, which is why the ismousedown
                    // flag exists.
                    tviOpt.Selected += OptreeviewItem_Selected;
                    tvi.Items.Add(tviOpt);
                }
                tvPropOp.Items.Add(tvi);
            }
        }
        /// <summary>
        /// Searches depth-first under so for a child with the same OpName and OpProp as option. On
        /// a match, the label becomes the parent's OpName, not a StandardProperty name, and both
        /// ids come from the matched child itself. For example, selecting 'Red' under 'Color' gives
        /// property 'Color'. The break only ends the current level; callers check isfind to stop
        /// their own loops.
        /// </summary>
        private void ForeachChildren(StandardOption so, StandardOption option)
        {
            foreach (StandardOption soChildren in so.ChildrenOptions)
            {
                if (soChildren.OpName == option.OpName && soChildren.OpProp == option.OpProp)
                {
                    property = so.OpName;
                    ppOptn = soChildren.OpOptn;
                    ppProp = soChildren.OpProp;
                    isfind = true;
                    break;
                }
                else
                {
                    if (soChildren.ChildrenOptions.Length != 0)
                    {
                        ForeachChildren(soChildren, option);
                    }
                }
            }
        }
        /// <summary>
        /// Handles Selected for third-level items and, through bubbling, for any deeper one;
        /// e.OriginalSource is the item actually selected. It clears ismousedown before its first
        /// await. The parent option's handler, which the same bubbling event runs next, then
        /// returns without reloading for its own item.
        /// </summary>
        private async void OptreeviewItem_Selected1(object sender, RoutedEventArgs e)
        {
            mainShell.HideRightPannel();
            ismousedown = true;
            TreeViewItem treeviewItem = (TreeViewItem)e.OriginalSource;
            StandardOption option = (StandardOption)treeviewItem.DataContext;

            // property must start empty because the outer loop skips every StandardProperty once
            // it is non-empty. isfind must start false because it is what ends the loops after a
            // nested match.
            isfind = false; property = string.Empty;
            foreach (StandardProperty sp in properties)
            {
                // A direct match sets property but not isfind; this non-empty check is what skips
                // the remaining properties in that case.
                if (string.IsNullOrEmpty(property))
                {
                    foreach (StandardOption spoption in sp.ChildrenOptions)
                    {
                        if (spoption.OpName == option.OpName && spoption.OpProp == option.OpProp)
                        {
                            property = sp.Pnam;
                            ppOptn = spoption.OpOptn;
                            ppProp = sp.Prop;
                            break;
                        }
                        else
                        {
                            // Options with children are searched recursively; ForeachChildren
                            // overwrites property and both ids when it finds the option lower
                            // down.
                            if (spoption.ChildrenOptions.Length!=0)
                            {
                                ForeachChildren(spoption, option);
                                if(isfind)
                                {
                                    break;
                                }                               
                            }
                        }
                    }
                }
                if(isfind)
                {
                    break;
                }
            }
            ismousedown = false;
            // The label always contains the hyphen, so cancel is shown after every selection. With
            // no match, property stays empty and the label starts with the hyphen.
            choicetext.Content = property + "-" + treeviewItem.Header.ToString();
            if (!string.IsNullOrEmpty(choicetext.Content.ToString()))
            {
                cancel.Visibility = Visibility.Visible;
            }
            propertyname.Text = property;
            itemname.Text = treeviewItem.Header.ToString();

            // Fetches the categories already linked to the resolved ids. If no option matched, the
            // ids from the previous selection are used.
            CategoryPro[] loadcate = await App.Controller.Client.LoadCategiryPropertyAsync(ppProp, ppOptn);
            // The old list is emptied before calist is pointed at a new one, so a reference handed
            // out earlier, as to AlterOption in alter_Click, afterwards holds an empty list.
            calist.Clear();
            itemchoice.ItemsSource = null;
            calist = loadcate.ToList();
            itemchoice.ItemsSource = calist;  
            //进入时， 点击左方属性， 右边列出此属性下已选中的类别
            Number.Content = calist.Count;
        }

        /// <summary>
        /// Handles Selected for second-level options, using sender because the handler is attached
        /// there. When ismousedown is false, OptreeviewItem_Selected1 has just handled this event
        /// for a descendant, so the flag is reset and nothing else happens. Otherwise the lookup
        /// and load run as in that method.
        /// </summary>
        private async void OptreeviewItem_Selected(object sender, RoutedEventArgs e)
        {
            if(!ismousedown)
            {
                ismousedown = true;
                return;
            }
            mainShell.HideRightPannel();
            TreeViewItem treeviewItem = (TreeViewItem)sender;
            StandardOption option = (StandardOption)treeviewItem.DataContext;

            isfind = false;property = string.Empty;
            foreach (StandardProperty sp in properties)
            {
                if (string.IsNullOrEmpty(property))
                {
                    foreach (StandardOption spoption in sp.ChildrenOptions)
                    {
                        if (spoption.OpName == option.OpName && spoption.OpProp == option.OpProp)
                        {
                            property = sp.Pnam;
                            ppOptn = spoption.OpOptn;
                            ppProp = sp.Prop;
                            break;
                        }
                        else
                        {
                            if (spoption.ChildrenOptions.Length != 0)
                            {
                                ForeachChildren(spoption, option);
                                if (isfind)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                if (isfind)
                {
                    break;
                }
            }
            choicetext.Content = property + "-" + treeviewItem.Header.ToString();
            if (!string.IsNullOrEmpty(choicetext.Content.ToString()))
            {
                cancel.Visibility = Visibility.Visible;
            }

            // Here the ids are read before the text boxes change; the search inputs are updated
            // only after the load returns.
            CategoryPro[] loadcate = await App.Controller.Client.LoadCategiryPropertyAsync(ppProp, ppOptn);       
            propertyname.Text = property;
            itemname.Text = treeviewItem.Header.ToString();
            calist.Clear();
            itemchoice.ItemsSource = null;
            calist = loadcate.ToList();
            itemchoice.ItemsSource = calist;
            //进入时， 点击左方属性， 右边列出此属性下已选中的类别
            Number.Content = calist.Count;
        }
        //取得下级
        private TreeViewItem getSubOptionTreeViewItem(StandardOption option)
        {
            // Builds the item for option and its whole subtree. Each call adds the children itself
            // and recurses on the grandchildren, so every lower level gets built. None of these
            // items gets a Selected handler, and each DataContext holds the StandardOption that
            // the lookups compare by OpName and OpProp.
            TreeViewItem tvi = new TreeViewItem();
            tvi.Header = option.OpName;
            tvi.DataContext = option;
            foreach (StandardOption so in option.ChildrenOptions)
            {
                TreeViewItem tviOpt = new TreeViewItem();
                tviOpt.DataContext = so;
                tviOpt.Header = so.OpName;
                foreach (StandardOption soChild in so.ChildrenOptions)
                {
                    TreeViewItem tviOpts = getSubOptionTreeViewItem(soChild);
                    tviOpt.Items.Add(tviOpts);
                }
                tvi.Items.Add(tviOpt);
            }
            return tvi;
        }

        //查询市场属性表
        private async void Button_Click(object sender, RoutedEventArgs e)
        {
            // Runs both marketplace searches with the selected site, the property text, the option
            // text and the two check flags. The property search fills propertyitem, and the
            // category search fills items.
            mainShell.SetStartProcessing();          
            if (cbSites.SelectedItem != null)
            {
                //设置平台
                foreach (var kv in dir)
                {
                    // Reverse lookup from display name to key. The loop does not stop at a match,
                    // so if two keys share a name the last one in enumeration order wins.
                    var channel = cbSites.SelectedItem.ToString();
                    if (kv.Value == channel)
                    {
                        site = kv.Key;
                    }
                }
            }
            else {
                // The searches below still run after this message, using whatever site was
                // resolved earlier, or null if none was.
                MessageBox.Show("请选择平台");
            }
            // Each search is awaited in turn, so items is filled only after propertyitem.
            CategoryPro[] category = await App.Controller.Client.GetCategiryPropertyAsync(site, propertyname.Text, itemname.Text,procheck,opcheck);
            propertyitem.ItemsSource = category;
            CategoryPro[] cate = await App.Controller.Client.GetCategiryProItemAsync(site, propertyname.Text, itemname.Text,procheck,opcheck);
            items.ItemsSource = cate;          
            mainShell.SetStopProcessing();
        }

        /// <summary>
        /// Selects an option from a text block whose Text is the option name and whose Tag holds
        /// its OpProp as an integer string; int.Parse throws if the Tag is not one. Only the
        /// top-level options of each property are compared. There is no recursive search, and
        /// isfind is not used here.
        /// </summary>
        private async void TextBlock_MouseDown_1(object sender, MouseButtonEventArgs e)
        {
            TextBlock tb = (TextBlock)sender;
            // Reset so the outer loop's empty check stops after the first match. Without a match,
            // the ids keep their previous values for the load below.
            property = string.Empty;
            foreach (StandardProperty sp in properties)
            {
                if (string.IsNullOrEmpty(property))
                {
                    foreach (StandardOption spoption in sp.ChildrenOptions)
                    {
                        if (spoption.OpName == tb.Text && spoption.OpProp == int.Parse(tb.Tag.ToString()))
                        {
                            property = sp.Pnam;
                            ppOptn = spoption.OpOptn;
                            ppProp = sp.Prop;
                            break;
                        }
                    }
                }
            }
            choicetext.Content = property + "-" + tb.Text;
            if (!string.IsNullOrEmpty(choicetext.Content.ToString()))
            {
                cancel.Visibility = Visibility.Visible;
            }
            CategoryPro[] loadcate = await App.Controller.Client.LoadCategiryPropertyAsync(ppProp, ppOptn);          
            calist.Clear();
            itemchoice.ItemsSource = null;
            calist = loadcate.ToList();
            itemchoice.ItemsSource = calist;
            //进入时， 点击左方属性， 右边列出此属性下已选中的类别
            Number.Content = calist.Count;
        }

        private List<CategoryPro> calist = new List<CategoryPro>();

        //类别查询界面添加选中项

        private void items_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Adds the double-clicked search row to calist unless an equal row is already there.
            // Rows count as equal when Site, Ucname, Umonam and Property all match.
            if (sender != null && sender is DataGrid)
            {
                DataGrid grid = (DataGrid)sender;
                if (grid.SelectedItem == null) return;
                CategoryPro entity = (CategoryPro)grid.SelectedItem;
                // The duplicate check scans the grid's bound list, which the handlers here set to
                // calist; the cast requires the source to be a List<CategoryPro>.
                List<CategoryPro> currentCalist = (List < CategoryPro > ) itemchoice.ItemsSource;

                // With an empty calist nothing can clash, and the bound list may be null after
                // clear_Click, so the scan is skipped.
                if (calist.Count == 0)
                {
                    calist.Add(entity);
                }
                else
                {
                    // Holds 'F' until a duplicate is found, then 'T'; the scan does not stop
                    // early.
                    string flag = "F";
                    foreach (CategoryPro cp in currentCalist)
                    {
                        if (entity != null && cp != null && entity.Site == cp.Site && entity.Ucname == cp.Ucname && entity.Umonam == cp.Umonam&&cp.Property==entity.Property)
                        {
                            flag = "T";
                        }
                    }
                    if (flag == "F")
                    {
                        calist.Add(entity);
                    }
                }

                // Rebinding through null makes the DataGrid rebuild its rows. A List<T> raises no
                // change notifications, and setting ItemsSource to the same instance again is not
                // seen as a change.
                itemchoice.ItemsSource = null;
                itemchoice.ItemsSource = calist;
                Number.Content = calist.Count;
            }
        }

        //保存标准属性-类目
        private async void btnsave_Click(object sender, RoutedEventArgs e)
        {    
            // Replaces the categories linked to ppProp/ppOptn with the rows in calist. A null
            // choicetext means no option is chosen, so the save stops. An unbound grid asks for
            // confirmation before an empty set is sent.
            mainShell.HideRightPannel();
            mainShell.SetStartProcessing();        
                       
            if (choicetext.Content == null)
            {
                MessageBox.Show("请选择最左方属性");
                mainShell.SetStopProcessing();
                return;
            }
            else
            {
                if (itemchoice.ItemsSource == null)
                {
                    MessageBoxResult result = MessageBox.Show("保存空的记录将会清空原有记录，确定继续吗？", "确定信息", MessageBoxButton.YesNo);
                    // Each early return also stops the processing indicator started above.
                    if (result == MessageBoxResult.No) { mainShell.SetStopProcessing(); return; }
                }
            }

            List<string> choicelist = new List<string>();
            foreach (CategoryPro cap in calist)
            {
                // Rows missing any of these four fields are left out of the saved set without
                // notice.
                if (string.IsNullOrEmpty(cap.Site) || string.IsNullOrEmpty(cap.Cgid) || string.IsNullOrEmpty(cap.Ppid) || string.IsNullOrEmpty(cap.Opid))
                {
                    continue;
                }
                else
                {
                    // A missing Type defaults to '2', and the default is written back into the row
                    // itself.
                    if (string.IsNullOrEmpty(cap.Type))
                    {
                        cap.Type = "2";
                    }
                    string siteChoice = string.Empty;
                    // For example, Site 'x', Cgid '10', Ppid '5', Opid '7' and no Type give
                    // 'x-10-5-7-2'. Each part is trimmed, so surrounding spaces are not sent.
                    siteChoice = cap.Site.Trim() + "-" + cap.Cgid.Trim() + "-" + cap.Ppid.Trim() + "-" + cap.Opid.Trim() + "-" + cap.Type.Trim();
                    choicelist.Add(siteChoice);
                }

            }
           
                // Sends the whole set in one call; if every row was filtered out, the array is
                // empty.
                await App.Controller.Client.SavePropertyOptionNewAsync(ppProp, ppOptn, choicelist.ToArray());          
            MessageBox.Show("保存成功");
            mainShell.SetStopProcessing();
        }

        //清空
        private void clear_Click(object sender, RoutedEventArgs e)
        {
            // Unbinding the grid makes btnsave_Click ask for confirmation before saving the now
            // empty set.
            mainShell.HideRightPannel();
            itemchoice.ItemsSource = null;
            calist.Clear();

        }

        //取消
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // A null choicetext makes btnsave_Click refuse to save until another option is
            // selected; ppProp and ppOptn keep their values.
            choicetext.Content = null;
            cancel.Visibility = Visibility.Hidden;

        }

        //双击 去掉右边属性选择区的一行
        private void itemchoice_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Removes the double-clicked row from calist; rows whose Umonam is null stay.
            mainShell.HideRightPannel();
            object obj = itemchoice.SelectedItem;
            if (obj is CategoryPro)
            {
                CategoryPro categoryPro = (CategoryPro)obj;
                if (categoryPro.Umonam != null)
                {
                    calist.Remove(categoryPro);
                    itemchoice.ItemsSource = null;
                    itemchoice.ItemsSource = calist;
                    Number.Content = calist.Count;
                }
            }
        }

        //查询类目表
        private async void Property1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Reruns only the category search, with the clicked text box's text as the property
            // and the option text kept. site is not resolved again, so the one from the last key
            // or button search is used.
            mainShell.SetStartProcessing();
            TextBox tb = (TextBox)sender;
            String pro = tb.Text;
            string itname = itemname.Text;
            propertyname.Text = pro;
            CategoryPro[] cate = await App.Controller.Client.GetCategiryProItemAsync(site, pro,itname,procheck,opcheck);
            items.ItemsSource = null;
            items.ItemsSource = cate;           
            mainShell.SetStopProcessing();
        }
        //一键添加所有
        private void checkall_Click(object sender, RoutedEventArgs e)
        {
            // Copies every row of the category search into calist. The cast requires items to be
            // bound to a CategoryPro[], as the search handlers do; with nothing bound, the method
            // returns.
            CategoryPro[] items1 = (CategoryPro[])items.ItemsSource;
            List<CategoryPro> items2 = (List<CategoryPro>)itemchoice.ItemsSource;
            if (items1 == null)
            {
                return;
            }
            // With nothing chosen or no bound list, all rows are added as they are, including
            // nulls and repeats.
            if (calist.Count == 0 || items2 == null)
            {
                calist.AddRange(items1);
            }
            else
            {
                // Otherwise each row is checked against the bound list with the same four-field
                // rule as items_MouseDoubleClick. While that list is calist itself, rows added
                // earlier in this loop count too, so a repeat within the search result is added
                // once.
                foreach (CategoryPro cap in items1)
                {
                    if(cap == null)
                    {
                        continue;
                    }
                    string flag = "F";
                    foreach (CategoryPro cap1 in items2)
                    {
                        if (cap1 == null)
                        {
                            continue;
                        }
                        if (cap1 != null && cap != null && cap1.Site == cap.Site && cap1.Ucname == cap.Ucname && cap1.Umonam == cap.Umonam && cap.Property == cap1.Property)
                        {
                            flag = "T";
                            break;
                        }
                    }
                    if (flag == "F")
                    {
                        calist.Add(cap);
                    }
                }
            }
            itemchoice.ItemsSource = null;
            itemchoice.ItemsSource = calist;
            Number.Content = calist.Count;
        }
        /// <summary>
        /// Passed to the searches. It is null until its check box first changes, then 'Y' when
        /// checked and 'F' when unchecked; opcheck works the same way.
        /// </summary>
        string procheck;
        string opcheck;

        private void prosearch_Checked(object sender, RoutedEventArgs e)
        {
            procheck = "Y";
        }

        private void prosearch_Unchecked(object sender, RoutedEventArgs e)
        {
            procheck = "F";
        }

        private void opsearch_Unchecked(object sender, RoutedEventArgs e)
        {
            opcheck = "F";
        }

        private void opsearch_Checked(object sender, RoutedEventArgs e)
        {
            opcheck = "Y";
        }

        /// <summary>
        /// Clears both result grids when the site changes. site itself is resolved again only by
        /// the next button or key search.
        /// </summary>
        private void cbSites_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            propertyitem.ItemsSource = null;
            items.ItemsSource = null;
        }

        /// <summary>
        /// For each option of the StandardProperty whose Pnam equals property, saves the categories
        /// found on four fixed Lazada site keys. Each option takes four searches and one save, run
        /// one after another. calist is emptied and refilled for each option, so it ends up holding
        /// the last option's results.
        /// </summary>
        private async void onestep_Click(object sender, RoutedEventArgs e)
        {
            // Cancel returns before the processing indicator starts.
            if (MessageBox.Show("一件匹配类别：" + property+"？", "确定", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                return;
            }
            mainShell.SetStartProcessing();

            foreach (StandardProperty sp in properties)
            {
                // Properties are matched by Pnam only; if none equals property, no save call is
                // made.
                if (sp.Pnam != property)
                {
                    continue;
                }
                foreach (StandardOption so in sp.ChildrenOptions)
                {
                    // These searches pass 'N' and 'Y' in place of procheck and opcheck.
                    CategoryPro[] cate = await App.Controller.Client.GetCategiryProItemAsync("lazada_new", property, so.OpName,"N","Y");
                    CategoryPro[] cate1 = await App.Controller.Client.GetCategiryProItemAsync("lazada_new_TH", property, so.OpName,"N","Y");
                    CategoryPro[] cate2 = await App.Controller.Client.GetCategiryProItemAsync("lazada_new_SG", property, so.OpName,"N","Y");
                    CategoryPro[] cate3 = await App.Controller.Client.GetCategiryProItemAsync("lazada_new_ID", property, so.OpName,"N","Y");
                    calist.Clear();
                    calist.AddRange(cate);
                    calist.AddRange(cate1);
                    calist.AddRange(cate2);
                    calist.AddRange(cate3);

                    string siteChoice = string.Empty;
                    foreach (CategoryPro cap in calist)
                    {
                        // Unlike btnsave_Click, a missing Type excludes the row here instead of
                        // defaulting.
                        if (string.IsNullOrEmpty(cap.Site) || string.IsNullOrEmpty(cap.Cgid) || string.IsNullOrEmpty(cap.Ppid) || string.IsNullOrEmpty(cap.Opid) || string.IsNullOrEmpty(cap.Type))
                        {
                            continue;
                        }
                        else
                        {
                            // Each entry ends with ';', so two rows give 'a-1-2-3-2;b-4-5-6-2;'
                            // and a result with no usable rows gives an empty string.
                            siteChoice += cap.Site.Trim() + "-" + cap.Cgid.Trim() + "-" + cap.Ppid.Trim() + "-" + cap.Opid.Trim() + "-" + cap.Type.Trim() + ";";
                        }

                    }
                    // This save takes one joined string, not an array as
                    // SavePropertyOptionNewAsync does, and uses the property's Prop with the
                    // option's OpOptn.
                    await App.Controller.Client.SavePropertyOptionAsync(sp.Prop, so.OpOptn, siteChoice);
                }
            }
            MessageBox.Show("保存成功");
            mainShell.SetStopProcessing();
        }

        /// <summary>
        /// Copies the clicked row's site name, property and Umonam into the search inputs, so the
        /// next search targets that row. A changed site selection also clears the result grids
        /// through cbSites_SelectionChanged.
        /// </summary>
        private void itemchoice_MouseUp(object sender, MouseButtonEventArgs e)
        {
            object obj = itemchoice.SelectedItem;
            if (obj is CategoryPro)
            {
                CategoryPro categoryPro = (CategoryPro)obj;
                if (categoryPro.Umonam != null)
                {
                    cbSites.SelectedItem = categoryPro.Sitedesc;
                    propertyname.Text = categoryPro.Property;
                    itemname.Text = categoryPro.Umonam;                   
                }
            }
        }

        private void StackPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Hides every 'alter' button under itemchoice, then shows the one in the clicked row's
            // panel if its Optionname text is not empty. If the lookup returns null, nothing
            // changes.
            List<Button> btn = Common.Common.GetChildObjects<Button>(itemchoice, "alter");
            if(btn!=null)
            {
                foreach(Button b in btn)
                {
                    b.Visibility = Visibility.Hidden;
                }
                StackPanel sp = (StackPanel)sender;
                Button btn1 = (Button)sp.FindName("alter");
                TextBlock tb = Common.Common.GetChildObject<TextBlock>(sp, "Optionname");
                if(!string.IsNullOrEmpty(tb.Text))
                {
                    btn1.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Opens AlterOption in the right panel for the selected row. It passes the tree data, the
        /// current property and calist itself, so the panel gets the same list object this page
        /// edits.
        /// </summary>
        private void alter_Click(object sender, RoutedEventArgs e)
        {
            Button  bu= (Button)sender;
            StackPanel sp = (StackPanel)bu.Parent;
            TextBlock tb = (TextBlock)sp.FindName("Optionname");
            if(!string.IsNullOrEmpty(tb.Text))
            {
                object obj = itemchoice.SelectedItem;
                if (obj is CategoryPro)
                {
                    CategoryPro categoryPro = (CategoryPro)obj;
                    AlterOption aop = new AlterOption(tb.Text, properties, categoryPro, mainShell, property, calist);
                    mainShell.SetRightPanelBackground(new SolidColorBrush(Colors.Gray));
                    mainShell.ShowRightPannel(aop, "");
                }
            }
        }

        /// <summary>
        /// Toggles Addview and the button caption together, keeping isshow in step.
        /// </summary>
        private void addOption_Click(object sender, RoutedEventArgs e)
        {            
            if (!isshow)
            {
                Addview.Visibility = Visibility.Visible;               
                addOption.Content = "收起<";
                isshow = true;
            }
            else
            {
                Addview.Visibility = Visibility.Hidden;
                addOption.Content = "添加>";
                isshow = false;
            }
        }

        /// <summary>
        /// Same search as Button_Click, run on each key that reaches this handler, not only Enter.
        /// </summary>
        private async void propertyname_KeyDown(object sender, KeyEventArgs e)
        {
            mainShell.SetStartProcessing();
            if (cbSites.SelectedItem != null)
            {
                //设置平台
                foreach (var kv in dir)
                {
                    var channel = cbSites.SelectedItem.ToString();
                    if (kv.Value == channel)
                    {
                        site = kv.Key;
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择平台");
            }
            CategoryPro[] category = await App.Controller.Client.GetCategiryPropertyAsync(site, propertyname.Text, itemname.Text, procheck, opcheck);
            propertyitem.ItemsSource = category;
            CategoryPro[] cate = await App.Controller.Client.GetCategiryProItemAsync(site, propertyname.Text, itemname.Text, procheck, opcheck);
            items.ItemsSource = cate;
            mainShell.SetStopProcessing();
        }

        /// <summary>
        /// Same as Property1_MouseDoubleClick, but on a single press.
        /// </summary>
        private async void Property1_MouseDown(object sender, MouseButtonEventArgs e)
        {
            mainShell.SetStartProcessing();
            TextBox tb = (TextBox)sender;
            String pro = tb.Text;
            string itname = itemname.Text;
            propertyname.Text = pro;
            CategoryPro[] cate = await App.Controller.Client.GetCategiryProItemAsync(site, pro, itname, procheck, opcheck);
            items.ItemsSource = null;
            items.ItemsSource = cate;
            mainShell.SetStopProcessing();
        }

        /// <summary>
        /// Same again, for a TextBlock sender.
        /// </summary>
        private async void Property1_MouseDown_1(object sender, MouseButtonEventArgs e)
        {
            mainShell.SetStartProcessing();
            TextBlock tb = (TextBlock)sender;
            String pro = tb.Text;
            string itname = itemname.Text;
            propertyname.Text = pro;
            CategoryPro[] cate = await App.Controller.Client.GetCategiryProItemAsync(site, pro, itname, procheck, opcheck);
            items.ItemsSource = null;
            items.ItemsSource = cate;
            mainShell.SetStopProcessing();
        }

        /// <summary>
        /// Same search as Button_Click, started from the option text box.
        /// </summary>
        private async void itemname_KeyDown(object sender, KeyEventArgs e)
        {
            mainShell.SetStartProcessing();
            if (cbSites.SelectedItem != null)
            {
                //设置平台
                foreach (var kv in dir)
                {
                    var channel = cbSites.SelectedItem.ToString();
                    if (kv.Value == channel)
                    {
                        site = kv.Key;
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择平台");
            }
            CategoryPro[] category = await App.Controller.Client.GetCategiryPropertyAsync(site, propertyname.Text, itemname.Text, procheck, opcheck);
            propertyitem.ItemsSource = category;
            CategoryPro[] cate = await App.Controller.Client.GetCategiryProItemAsync(site, propertyname.Text, itemname.Text, procheck, opcheck);
            items.ItemsSource = cate;
            mainShell.SetStopProcessing();
        }

        /// <summary>
        /// The shared model tree, set by Page_Loaded and by an empty search. Every lookup,
        /// onestep_Click and AlterOption read it. search_TextChanged swaps the option arrays on
        /// these objects only while a tree is being built.
        /// </summary>
        private StandardProperty[] properties;

        /// <summary>
        /// An empty keyword reloads the tree from the service. The filter below sets the reduced
        /// option arrays on the cached property objects only while the tree is built, then puts
        /// the originals back.
        /// </summary>
        private async void search_TextChanged(object sender, TextChangedEventArgs e)
        {          
            // Cleared before the await, so the tree stays empty while the reload runs.
            tvPropOp.Items.Clear();
            string keyword = search.Text.ToString().Trim();
            if (string.IsNullOrEmpty(keyword))
            {
                properties = await App.Controller.Client.GetStandardPropertyOptionAsync(islazada);
                tvPropOp.Items.Clear();
                createTreeViewItem(properties);
            }
            else
            {
                List<StandardProperty> searchProperty = new List<StandardProperty>();
                List<StandardOption> searchOption = new List<StandardOption>();
                Dictionary<StandardProperty, StandardOption[]> originalOptions = new Dictionary<StandardProperty, StandardOption[]>();
                // Property names are not matched. An option matches by its own name or, if it has
                // children, by any direct child's name, case-insensitively via ToLower. Deeper
                // descendants are not compared, but a matching option keeps its whole subtree in
                // the tree.
                foreach (StandardProperty sp in properties)
                {
                    bool result = false;
                    // The list is reused for each property; ToArray below takes a copy, so this
                    // Clear does not affect earlier properties' results.
                    searchOption.Clear();
                    foreach (StandardOption so in sp.ChildrenOptions)
                    {
                        if (so.ChildrenOptions.Length != 0)
                        {
                            if (so.OpName.ToLower().Contains(keyword.ToLower()))
                            {
                                result = true;
                                searchOption.Add(so);
                            }
                            else
                            {
                                foreach (StandardOption sochildren in so.ChildrenOptions)
                                {
                                    if(sochildren.OpName.ToLower().Contains(keyword.ToLower()))
                                    {
                                        result = true;
                                        searchOption.Add(so);
                                    }
                                }
                            }

                        }
                        else
                        {
                            if (so.OpName.ToLower().Contains(keyword.ToLower()))
                            {
                                result = true;
                                searchOption.Add(so);
                            }
                        }
                    }
                    if (result)
                    {
                        // This is the same object as in properties, not a copy, so its original
                        // options are kept and put back after the tree is built.
                        StandardProperty newsp = sp;
                        originalOptions[newsp] = newsp.ChildrenOptions;
                        newsp.ChildrenOptions = searchOption.ToArray();
                        searchProperty.Add(newsp);
                    }
                }
                createTreeViewItem(searchProperty.ToArray());
                // Putting the originals back matters because the selection lookups and
                // onestep_Click read properties. Without it, they would see only the filtered
                // options until the next empty search.
                foreach (var kv in originalOptions)
                {
                    kv.Key.ChildrenOptions = kv.Value;
                }
                // Expands the properties and their options, so matched options and their direct
                // children show without extra clicks.
                if (tvPropOp.Items.Count > 0)
                {
                    foreach (TreeViewItem treeviewExpand in tvPropOp.Items)
                    {
                        if (treeviewExpand.Items.Count>0)
                        {
                            foreach (TreeViewItem tree in treeviewExpand.Items)
                            {
                                tree.IsExpanded = true;
                            }
                        }
                        treeviewExpand.IsExpanded = true;
                    }
                }
            }
        }
        /// <summary>
        /// 点击按钮获取lazada标准属性table中的标准属性数据，列在左侧树框中;
        /// IsLazada_Click(object sender, RoutedEventArgs e)、
        /// Page_Loaded(object sender, RoutedEventArgs e)
        /// createTreeViewItem(StandardProperty[] properties)：
        /// 此三个函数共同用到全局变量string islazada = "N";
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IsLazada_Click(object sender, RoutedEventArgs e)
        {
            // Flips islazada and reruns Page_Loaded, which reloads the tree, the site list and the
            // default site for the new flag.
            mainShell.SetStartProcessing();
            if (islazada == "N")
            {
                islazada = "Y";
                IsLazada.Content = "√Lazada";
                Page_Loaded(null, null);
            }
            else {
                islazada = "N";
                IsLazada.Content = "Lazada";
                Page_Loaded(null, null);

            }
            mainShell.SetStopProcessing();
        }
        /// <summary>
        /// Holds 'N' or 'Y' and is passed to every GetStandardPropertyOptionAsync call.
        /// </summary>
        private string islazada = "N";

    }
}
