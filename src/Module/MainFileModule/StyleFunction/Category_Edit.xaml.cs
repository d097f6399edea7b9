/*
 * Edits the set of categories assigned to one style. Bind loads a category table and each site's
 * category tree from the service client, builds the TreeView from them, and then calls LoadList.
 * LoadList fills ExistCategory with the categories already saved for the style, and catelist shows
 * that list. Double-clicking a leaf adds a category: Button_Click_2 handles leaves under the
 * custom standard root and expands them to their associated categories, and Button_Click_1 handles
 * all other leaves. Double-clicking a text box whose text matches a listed name removes that
 * entry. btnSave_Click saves ExistCategory together with CategoryNotShow, the saved categories
 * that are not displayed, as one semicolon-joined Gid string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Newtonsoft.Json;
using ZENNOBEX.EOService;

namespace ZENNOBEX.Module.MainFileModule.StyleFunction
{
    /// <summary>
    ///类目修改界面
    /// </summary>
    public partial class Category_Edit  : Page
    {
        private MainShell ms ;
        /// <summary>
        /// Site-level roots built by Bind, one per site, each holding that site's category tree in
        /// SubCategories.
        /// </summary>
        private List<Category> list=new List<Category>();
        /// <summary>
        /// Categories currently selected and bound to catelist; every add path compares against it
        /// by Gid before adding, and UpdateNum shows its count.
        /// </summary>
        private List<Category> ExistCategory = new List<Category>();
        /// <summary>
        /// Categories saved for the style that are not shown in ExistCategory; they are kept only
        /// so that saving writes them back instead of dropping them.
        /// </summary>
        private List<Category> CategoryNotShow=new List<Category>();
        /// <summary>
        /// Style identifier passed to every load and save call on this page.
        /// </summary>
        private string style;

        public Category_Edit(MainShell ms,string style)
        {
            this.InitializeComponent();
            this.ms = ms;
            this.style = style;
        }

       
        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // The tree is built once the page is loaded, because Bind needs the named tree and
            // catelist controls.
            Bind();
        }

        
        /// <summary>
        /// 取出商城下的类目
        /// </summary>
        public async void Bind()
        {
            // Shows the shell's busy state; the matching SetStopProcessing call comes at the end
            // of this method.
            ms.SetStartProcessing();
            // The category table for the current language and market is fetched once and passed to
            // every per-site call below.
            DataTable dt = await App.Controller.Client.GetCategoryTableAsync(App.Controller.Language, App.Controller.MarketID);
            string[] site = App.Controller.Client.GetSiteByMarket(App.Controller.MarketID);
            // Creates one root Category per site, in the order the service returns the sites, with
            // that site's categories as SubCategories.
            foreach(string sitedesc in site)
            { 
                    // Site descriptions that contain this marker are queried with the fixed market
                    // code "MY" instead of the current MarketID; otherwise both branches build the
                    // root the same way.
                    if (sitedesc.Contains("Lazada"))
                    {
                        Category cate = new Category();
                        cate.Name = sitedesc;
                        Category[] sub = await App.Controller.Client.Zennobex_GetcategoryAsync(App.Controller.Language, "MY", sitedesc, dt);
                        cate.SubCategories = sub;
                        list.Add(cate);
                    }
                    else
                    {
                        Category cate=new Category();
                        cate.Name=sitedesc;
                        Category[] sub = await App.Controller.Client.Zennobex_GetcategoryAsync(App.Controller.Language, App.Controller.MarketID, sitedesc, dt);
                        cate.SubCategories = sub;
                        list.Add(cate);
                    }
            }
            //目录树样式控制
            foreach (Category cat in list)
            {
                // The root named "自定义标准Catg" is expanded and its leaves are wired to
                // Button_Click_2 (standard-category selection); every other root goes through
                // Button_Click_1.
                if (cat.Name == "自定义标准Catg")
                {
                    TreeViewItem treeTop = new TreeViewItem();
                    treeTop.Header = cat.Name;
                    // Tag holds the Gid; LoadList finds saved categories by comparing against
                    // Tag.ToString().
                    treeTop.Tag = cat.Gid;
                    // Font size drops one point per level: for example, a tree at 14 gives roots
                    // 13, their children 12 and grandchildren 11.
                    treeTop.FontSize = tree.FontSize - 1;
                    treeTop.DataContext = cat;
                    treeTop.IsExpanded = true;
                    // A root without subcategories is itself a selectable leaf, so it gets the
                    // double-click handler directly.
                    if (cat.SubCategories.Length == 0 )
                    {
                        treeTop.MouseDoubleClick += new MouseButtonEventHandler(Button_Click_2);
                    }
                    else
                    {
                        foreachViewTop(cat.SubCategories, treeTop);
                    }
                    tree.Items.Add(treeTop);
                }
                else
                {

                    TreeViewItem treeViewItem = new TreeViewItem();
                    // A root with an empty name is skipped together with its whole subtree.
                    if (!string.IsNullOrEmpty(cat.Name))
                    {
                        treeViewItem.Header = cat.Name;
                        treeViewItem.Tag = cat.Gid;
                        treeViewItem.FontSize = tree.FontSize - 1;
                        treeViewItem.DataContext = cat;
                        if (cat.SubCategories.Length == 0 )
                        {
                            treeViewItem.MouseDoubleClick += new MouseButtonEventHandler(Button_Click_1);
                        }
                        else
                        {
                            foreachView(cat.SubCategories, treeViewItem);
                        }
                        tree.Items.Add(treeViewItem);
                    }
                }
            }
            // LoadList runs after the tree is populated because it locates saved categories by
            // walking the tree items.
            LoadList();
            ms.SetStopProcessing();
        }


        /// <summary>
        /// 迭代目录
        /// </summary>
        /// <param name="category"></param>
        /// <param name="tee"></param>
        public void foreachView(Category[] category, TreeViewItem tee)
        {
            // Builds the tree recursively, depth first; only leaf nodes get the double-click
            // handler, so inner nodes can't be selected.
            foreach (Category c in category)
            {
                // Children with empty names are dropped along with their descendants.
                if (!string.IsNullOrEmpty(c.Name))
                {
                    TreeViewItem f = new TreeViewItem();
                    f.Header = c.Name;
                    f.Tag = c.Gid;
                    f.FontSize = tee.FontSize - 1;
                    f.DataContext = c;
                    tee.Items.Add(f);
                    if (c.SubCategories.Length != 0||c.SubCategories==null)
                    {
                        foreachView(c.SubCategories, f);
                    }
                    else
                    {
                        f.MouseDoubleClick += new MouseButtonEventHandler(Button_Click_1);
                    }
                }
            }
        }

        /// <summary>
        /// Same recursion as foreachView, but the leaves are wired to Button_Click_2 so that they
        /// select a standard category and its associated categories.
        /// </summary>
        public void foreachViewTop(Category[] category, TreeViewItem tee)
        {
            foreach (Category c in category)
            {
                if (!string.IsNullOrEmpty(c.Name))
                {
                    TreeViewItem f = new TreeViewItem();
                    f.Header = c.Name;
                    f.Tag = c.Gid;
                    f.FontSize = tee.FontSize - 1;
                    tee.Items.Add(f);
                    f.DataContext = c;
                    if (c.SubCategories.Length != 0)
                    {
                        foreachViewTop(c.SubCategories, f);
                    }
                    else
                    {
                        f.MouseDoubleClick += new MouseButtonEventHandler(Button_Click_2);
                    }
                }
            }
        }

        /// <summary>
        /// 选择标准目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void Button_Click_2(object sender, RoutedEventArgs e)
        {
            // The sender is the TreeViewItem because the handler is attached to each leaf item.
            TreeViewItem tvi = (TreeViewItem)sender;
            string name = GetParentsName(tvi);
            Category ca = (Category)tvi.DataContext;
            // The bound Category's Name is overwritten with the full "parent > child" path taken
            // from the tree.
            ca.Name = name;
            // Fetches the categories associated with this standard category, using the user token
            // and the clicked Gid.
            Category[] associates = await App.Controller.Client.GetStandardCategoryWithAssociatedCategoryAsync(App.Controller.UserToken, ca.Gid);
            for (int d=0;d<associates.Length;d++)//循环标准目录下的具体目录
            {
                Category cate = associates[d];
                string result = "F";
                //用改写后的目录名称
                if (cate.SiteDesc!="自定义标准Cate")
                {
                    cate.Name = cate.SiteDesc + "标准 > " + cate.Name;
                }
                else
                {
                    if (string.IsNullOrEmpty(cate.Name))
                    {
                        cate.Name = tvi.Header.ToString();
                    }
                    cate.Name = cate.SiteDesc + " > " + cate.Name;
                }
                // An associate is skipped if its Gid is already selected, or if an already
                // selected category has the same single-choice Type; unlike Button_Click_1, no
                // message is shown here.
                foreach (Category caa in ExistCategory)
                {
                    if (cate.Gid == caa.Gid)
                    {
                        result = "T";
                        break;
                    }
                    // Single-choice Types are the odd values from 5 upward plus 12, 14, 20, 22, 36
                    // and 40; for example, 7 and 12 qualify, while 6 and 4 do not. Only one
                    // selected category may hold each such Type.
                    if (((caa.Type >= 5 && caa.Type % 2 == 1) || caa.Type == 22 || caa.Type == 20 || caa.Type == 14 || caa.Type == 12 || caa.Type == 36) || caa.Type==40)
                    {
                        if (cate.Type == caa.Type)
                        {
                            result = "T";
                            break;
                        }
                    }
                }
                if (result == "F")
                {
                    ExistCategory.Add(cate);
                }
            }
            // ItemsSource is set to null before being given the same List again so that catelist
            // re-reads the items; a List<T> raises no change notifications.
            catelist.ItemsSource = null;
            catelist.ItemsSource = ExistCategory;
            UpdateNum();
        }

        /// <summary>
        /// 选择单个目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            TreeViewItem tvi = (TreeViewItem)sender;//取到当前目录
            string name = GetParentsName(tvi);//递归取出当前目录的所有父级目录名称
            Category ca = (Category)tvi.DataContext;//将树的dataContext转化为Category
            ca.Name = name;//把Category的名称重置为完整的目录名称
            string result = "F";
            foreach(Category cate in ExistCategory)//判断是否已经存在该目录
            {
                if(ca.Gid==cate.Gid)
                {
                    result = "T";
                    break;
                }
                // The same single-choice Type rule as in Button_Click_2, but here a message tells
                // the user that only one may be chosen.
                if (((cate.Type >= 5 && cate.Type % 2 == 1) || cate.Type == 22 || cate.Type == 20 || cate.Type == 14 || cate.Type == 12 || cate.Type == 36)|| cate.Type == 40)
                {
                    if (ca.Type == cate.Type)
                    {
                        result = "T";
                        MessageBox.Show("只能选择一个商城标准 Catalog");
                        break;
                    }
                 }
            }
            // The list and the count are refreshed only when something was actually added.
            if (result == "F")
            {
                ExistCategory.Add(ca);
                catelist.ItemsSource = null;
                catelist.ItemsSource = ExistCategory;
                UpdateNum();
            }
        }

        /// <summary>
        /// 递归得到目录树的完整目录名称
        /// </summary>
        /// <param name="tvi"></param>
        /// <returns></returns>
        public string GetParentsName(TreeViewItem tvi)
        {
            // Builds the full path by putting each ancestor's header in front; for example, leaf
            // "Boots" under "Shoes" under site "S" gives "S > Shoes > Boots".
            string result = tvi.Header.ToString();
            // A top-level item's Parent is the TreeView, which is not a TreeViewItem, so
            // AddParentName hands back the header unchanged.
            if (tvi.Parent != null)
            {
                result=AddParentName(tvi, result);
            }
            return result;
        }

        public string AddParentName(TreeViewItem tr,string name)
        {
            // Stays empty when the parent is not a TreeViewItem, which makes the method return the
            // incoming name unchanged.
            string result = string.Empty;
            DependencyObject obj = tr.Parent;
            if (obj is TreeViewItem)
            {
                TreeViewItem parent = (TreeViewItem)tr.Parent;
                result = parent.Header.ToString() + " > " + name;
                // Recursion climbs one ancestor per call and stops at the root, whose Parent is
                // the TreeView.
                if (parent.Parent != null)
                {
                    result = AddParentName(parent, result);
                }
            }
           if (string.IsNullOrEmpty(result))
           {
               return name;
           }
            else
            {
            return result;
            }
        }

        /// <summary>
        /// 加载已配置的类目
        /// </summary>
        public async void LoadList()
        {
            // cate holds the categories saved for the style; nativecategory holds groups whose
            // SubCategories are the native categories configured for it.
            Category[] cate = await App.Controller.Client.LoadCategoryAsync(style);
            Category[] nativecategory=await App.Controller.Client.LoadProductCategoryAsync(style);//找到该款式已配置的native类目
            // Everything loaded first goes into CategoryNotShow; the ones that end up displayed
            // are taken out again at the end, leaving only the hidden ones.
            CategoryNotShow.AddRange(cate);//得到要保存起来的目录
            foreach(Category native in nativecategory)
            {
                CategoryNotShow.AddRange(native.SubCategories);
            }
            // Each saved category is shown only if a leaf with the same Gid exists in the tree; a
            // Gid that matches an inner node or nothing at all stays in CategoryNotShow.
            foreach (Category ca in cate)
            {
                // A match found inside foreachParent does not end this loop, so the remaining
                // roots are still searched for the same category.
                foreach (TreeViewItem tr in tree.Items)
                {
                    if (tr.Items.Count > 0)
                    {
                        foreachParent(tr, ca);
                    }
                    else
                    {
                        if (tr.Tag != null)
                        {
                            if (ca.Gid == tr.Tag.ToString())
                            {
                                // The displayed name becomes the full tree path of the matching
                                // leaf.
                                ca.Name = GetParentsName(tr);
                                ExistCategory.Add(ca);
                                break;
                            }
                        }
                    }
                }
            }

            //数据转化,将自定义标准catagory 转换为现有的分类
            TreeViewItem TopNode = (TreeViewItem)tree.Items[0];
            // Native categories are merged into the selection, labelled "<SiteDesc>标准 > <Name>"
            // and skipped if their Gid is already present, only when the first root is the custom
            // standard root.
            if (TopNode.Header.ToString() == "自定义标准Catg")
            { 
            foreach (Category native in nativecategory)
            {
                Category[] conatives = native.SubCategories;
                    
                    foreach(Category conative in conatives)
                    {
                        string result = "F";
                       
                        conative.Name = conative.SiteDesc + "标准 > " + conative.Name;
                        foreach (Category ca in ExistCategory)
                        {
                            if (ca.Gid == conative.Gid)
                            {
                                result = "T";
                                break;

                            }
                        }
                        if (result == "F")
                        {
                            ExistCategory.Add(conative);
                        }
                    }
            }
            }
            //从要保存的目录中剔除要显示的目录
            List<Category> NotShow=new List<Category>(CategoryNotShow);//创建这个集合是因为要删除他的元素
            // Entries whose Gid is now displayed are removed from the copy, so CategoryNotShow
            // ends up holding only the categories that are not displayed.
            foreach(Category co in CategoryNotShow)
            {
                foreach(Category caa in ExistCategory)
                {
                    if(co.Gid==caa.Gid)
                    {
                        NotShow.Remove(co);
                        break;
                    }
                }
            }
            CategoryNotShow = NotShow;
            catelist.ItemsSource = ExistCategory;
            UpdateNum();
        }

        /// <summary>
        /// Searches depth first for leaves whose Tag equals the category's Gid; break only ends the
        /// current level, so sibling subtrees higher up are still searched.
        /// </summary>
        public void foreachParent(TreeViewItem trparent, Category ca)
        {
            foreach (TreeViewItem tr in trparent.Items)
            {
                if (tr.Items.Count > 0)
                {
                    foreachParent(tr, ca);
                }
                else
                {
                    if (tr.Tag != null)
                    {
                        if (ca.Gid == tr.Tag.ToString())
                        {
                            ca.Name = GetParentsName(tr);
                            ExistCategory.Add(ca);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        ///双击移除单个类目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            TextBox tb = (TextBox)sender;//获到双击的textbox
            try
            {
                // Works on a copy because entries are removed while ExistCategory is being
                // enumerated; every entry whose full name equals the text is removed, and empty
                // text removes nothing.
                List<Category> Existlist = new List<Category>(ExistCategory);
                foreach (Category cate in ExistCategory)
                {
                    if (!string.IsNullOrEmpty(tb.Text))
                    {
                        if (cate.Name == tb.Text)
                        {
                            Existlist.Remove(cate);//去除与textbox中的名称相同的数据
                        }
                    }
                }
                ExistCategory = Existlist;
                catelist.ItemsSource = ExistCategory;//重新绑定listview数据源
                UpdateNum();
            }
            catch (ArgumentOutOfRangeException)
            { 

            }
        }

        /// <summary>
        /// 更新已选择类目的数量
        /// </summary>
        public void UpdateNum()
        {
            // Must be called after every change to ExistCategory, because the label does not track
            // the list on its own.
            number.Content = ExistCategory.Count;
        }

        /// <summary>
        /// 移除类目
        /// </summary> 
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            string msg = "";
            // The prompt is chosen by the upper-cased language code: "TC", "EN", or simplified
            // Chinese for anything else.
            switch (App.Controller.Language.ToUpper())
            {
                case "TC":
                    msg = "點擊\"是\"移除全部匹配,點擊\"否\"恢複原有類目";
                    break;
                case "EN":
                    msg = "Click YES :remove all the matching \n else :recover the category";
                    break;
                default:
                    msg = "点击\"是\"移除全部匹配,点击\"否\"恢复原有类目";
                    break;
            }
            MessageBoxResult result=MessageBox.Show(msg,"",MessageBoxButton.YesNoCancel);
            // Yes clears the whole selection; No clears it and reloads the saved selection through
            // LoadList; Cancel leaves everything as it is.
            if(result==MessageBoxResult.Yes)
            {
                ExistCategory.Clear();
                catelist.ItemsSource = null;
                UpdateNum();
            }
            else if (result == MessageBoxResult.No)
            {
                ExistCategory.Clear();
                catelist.ItemsSource = null;
                // LoadList appends the loaded categories to CategoryNotShow again; the Gid
                // de-duplication in btnSave_Click keeps repeats out of the saved string.
                LoadList();
            }
        }

        /// <summary>
        /// 保存类目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            ms.SetStartProcessing();
            string GidList = string.Empty;
            List<Category> savelist = new List<Category>();
            // Hidden categories are always saved as well, so clearing the visible list does not
            // remove them from the style.
            savelist.AddRange(ExistCategory);
            savelist.AddRange(CategoryNotShow);//要保存起来的目录
            // Empty Gids are skipped and each Gid is added once, followed by ";"; for example,
            // Gids A1, B2, A1 give "A1;B2;".
            foreach (Category co in savelist)
            {
                if (!string.IsNullOrEmpty(co.Gid))
                {
                    if (!GidList.Contains(co.Gid))
                        GidList = GidList + co.Gid.Trim() + ";";
                }
            }
            await App.Controller.Client.SaveCategoryByStyleAsync(style, GidList);//保存目录
            ms.SetStopProcessing();
            // The success text comes from the application resources and is shown only after the
            // save call has completed.
            string str = Application.Current.FindResource("Warnings_Success").ToString();
            MessageBox.Show(str);
        }

        public void test(List<Category> cate)
        {
            // Replaces the contents of list with those entries of cate whose Name contains the
            // given literal.
            List<Category> v = cate.Where(category => category.Name.Contains("淘宝")).ToList();
            list.Clear();
            list.AddRange(v);
        }
    }
}
