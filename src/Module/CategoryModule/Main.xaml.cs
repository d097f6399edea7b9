/*
 * Backs a page for matching one standard category to categories from other sites. Loading fills
 * the standard-category tree and the site drop-down. Double-clicking a standard category makes it
 * the current target and loads its saved matches into selectedCategories. Choosing a site fills a
 * list that the keyword box filters, and double-clicking an entry there appends it to
 * selectedCategories. Save sends the target's Gid with the selected Gids joined by ";". All edits
 * stay local until Save succeeds.
 */
using ZENNOBEX.Common;
using ZENNOBEX.EOService;
using ZENNOBEX.Module.MainFileModule.NewCatglog;
using ZENNOBEX.UControl;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace ZENNOBEX.Module.CategoryModule
{
    /// <summary>
    /// Main.xaml 的交互逻辑
    /// </summary>
    public partial class Main : Page
    {
        /// <summary>
        /// Taken from the page resources in the MainShell constructor; its Source holds the
        /// standard categories loaded in Page_Loaded.
        /// </summary>
        CollectionViewSource categoryDs;
        MainShell _shell;
        /// <summary>
        /// Full category list for the current site, or null before any site is chosen; the keyword
        /// filters read from it and fall back to it.
        /// </summary>
        private Category[] siteCategories;
        /// <summary>
        /// Working set of matches for the current standard category. It is the ItemsSource of
        /// lstSelectedCategory, so list indexes and positions here line up.
        /// </summary>
        private List<Category> selectedCategories = new List<Category>();
        /// <summary>
        /// Scratch list for the keyword filters, cleared at the start of each filter pass before it
        /// is refilled.
        /// </summary>
        private List<Category> siteKeywordCategories = new List<Category>();

        public Main()
        {
            InitializeComponent();
        }
        public Main(MainShell mainshell)
        {
            _shell = mainshell;
            InitializeComponent();
            // Only this constructor sets _shell and categoryDs, and Page_Loaded and the other
            // handlers depend on both.
            categoryDs = FindResource("categoryDs") as CollectionViewSource;
        }

        private async void Page_Loaded(object sender, RoutedEventArgs e)
        {
            this._shell.progressIndicator.Visibility = Visibility.Visible;
            // The progress indicator stays visible across all three awaits and is hidden only
            // after the site list is bound.
            var categories = await App.Controller.Client.GetAllStandardCategoriesAsync(App.Controller.UserToken);
            categoryDs.Source = categories;
            //设置站点下拉菜单
            var sites = await App.Controller.Client.GetAllCategorySiteAsync(App.Controller.UserToken);
            var siteDict = await App.Controller.Client.GetAllCategorySite_1Async(App.Controller.UserToken);
            cbSites.ItemsSource = siteDict;
            // The site result is bound as key/value pairs. The combo shows the Value, and
            // SelectedValue yields the Key, which cbSites_SelectionChanged passes to the server as
            // the site.
            cbSites.DisplayMemberPath = "Value";
            cbSites.SelectedValuePath = "Key";
            this._shell.progressIndicator.Visibility = Visibility.Collapsed;
        }

        //移除已选择类目
        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            // Clearing only empties the local list; the server keeps the old matches until Save
            // sends the now empty selection.
            if (MessageBox.Show("确定移除全部匹配?", "确定信息", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
            {
                //如果选择取消，终止操作
                return;
            }
            selectedCategories.Clear();
            lstSelectedCategory.ItemsSource = null;
            txtSelectCatgNum.Content = 0;
        }

        //保存所选择类目
        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            List<Category> nullGidCategory = new List<Category>();
            var standardCategory = (Category)tbSelectedCategory.DataContext;
            // A target must be picked first by double-clicking a standard category; its Gid
            // identifies it to the server.
            if (standardCategory == null || string.IsNullOrEmpty(standardCategory.Gid))
            {
                MessageBox.Show("保存失败,所选标准类目不得为空");
                return;
            }
            if (string.IsNullOrEmpty(standardCategory.Gid))
            {
                MessageBox.Show("保存失败,所选标准类目属性ID为空");
                return;
            }
            //选择类目
            var selectedCatg = "";
            // Builds a ";"-separated list of trimmed Gids and skips entries without a Gid. For
            // example, Gids " A1 ", "B2" and an empty one give "A1;B2". An empty selection sends
            // "".
            foreach (var selectCaegory in selectedCategories)
            {
                if (!string.IsNullOrEmpty(selectCaegory.Gid))
                {
                    if (string.IsNullOrEmpty(selectedCatg))
                    {
                        selectedCatg += (selectCaegory.Gid.Trim());
                    }
                    else
                    {
                        selectedCatg = selectedCatg + ";" + selectCaegory.Gid.Trim();
                    }
                }
                else
                {
                    nullGidCategory.Add(selectCaegory);
                }
            }

            // The server call takes the whole list for this target in one request; the result only
            // decides which message is shown.
            bool isSuccess = await App.Controller.Client.SetAssociatedCategoryAsync(App.Controller.UserToken, standardCategory.Gid, selectedCatg);
            if (isSuccess)
            {
                MessageBox.Show("保存标准类目:" + standardCategory.Name + " 匹配成功");
            }
            else
            {
                MessageBox.Show("保存标准类目:" + standardCategory.Name + " 匹配失败");
            }
        }

        #region event handler
        //显示二级类目的分支
        private void ShowSecondCategory_Click(object sender, RoutedEventArgs e)
        {
            // Toggles a second-level list open or closed. The handler expects the button to sit
            // two panels below the container that holds the ListView.
            if (sender is Button)
            {
                bool isVisibility = false;
                //如果要展开
                Button button = (Button)sender;
                // Every ListView among the grandparent panel's children is flipped, and
                // isVisibility ends as the state of the last one flipped.
                UIElementCollection cs = ((Panel)((Panel)button.Parent).Parent).Children;
                foreach (UIElement u in cs)
                {
                    if (u is ListView)
                    {
                        ListView lstview = (ListView)u;
                        if (lstview.Visibility == Visibility.Visible)
                        {
                            isVisibility = false;
                            lstview.Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            isVisibility = true;
                            lstview.Visibility = Visibility.Visible;
                        }
                    }
                }
                // Swaps the two arrow shapes inside the button's Grid content. "showPath" is
                // visible while the list is collapsed and "hidePath" while it is open.
                var btnContent = button.Content;
                if (btnContent is Grid)
                {
                    Grid grid = (Grid)btnContent;
                    foreach (var child in grid.Children)
                    {
                        FrameworkElement element = (FrameworkElement)child;
                        if (element.Name == "showPath")
                        {
                            if (isVisibility)
                            {
                                element.Visibility = Visibility.Collapsed;
                            }
                            else
                            {
                                element.Visibility = Visibility.Visible;
                            }
                        }
                        else if (element.Name == "hidePath")
                        {
                            if (isVisibility)
                            {
                                element.Visibility = Visibility.Visible;
                            }
                            else
                            {
                                element.Visibility = Visibility.Collapsed;
                            }
                        }
                    }
                }
            }
        }

        //站点下拉选择触发
        private async void cbSites_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this._shell.progressIndicator.Visibility = Visibility.Visible;
            // SelectedValue is the site key because SelectedValuePath is "Key".
            string selectSite = (string)cbSites.SelectedValue;
            siteCategories = await App.Controller.Client.GetCategoryNamesBySiteAsync(App.Controller.UserToken, selectSite, "");
            listviewCategoryBysite.ItemsSource = siteCategories;
            // Re-runs the keyword filter on the new site's list. The null arguments are fine
            // because the filter does not read them.
            SearchCatgKeyword_TextChanged(null, null);
            this._shell.progressIndicator.Visibility = Visibility.Collapsed;
        }

        //双击选择类目 放在selectedCategoryList
        private void listviewCategoryBysite_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ListView lst = (ListView)sender;
            bool existCatg = false;
            // Site categories can only be added after a standard category has been chosen as the
            // target.
            if (tbSelectedCategory.DataContext == null)
            {
                MessageBox.Show("请先选择标准类目");
                return;
            }
            var selectCatg = (Category)lst.SelectedItem;
            if (selectCatg == null)
            {
                return;
            }
            // Duplicates are matched on the Site and Id pair, so the same Id from two different
            // sites counts as two entries.
            foreach (var catg in selectedCategories)
            {
                if (catg.Site == selectCatg.Site && catg.Id == selectCatg.Id)
                {
                    existCatg = true;
                    break;
                }
            }
            //如果该类目已经添加
            if (!existCatg)
                selectedCategories.Add(selectCatg);
            else
                MessageBox.Show("已经添加该匹配类目");
            
            // selectedCategories is a plain List that raises no change events, so ItemsSource is
            // reset to make the ListView re-read it.
            lstSelectedCategory.ItemsSource = null;
            lstSelectedCategory.ItemsSource = selectedCategories;
            this.txtSelectCatgNum.Content = selectedCategories.Count.ToString();
        }

        private string getSiteDest(Category category)
        {
            return string.Empty;
        }

        //双击选择标准类目
        private async void listviewSecondCategory_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ListView lst = (ListView)sender;
            var selectedCategory = (Category)lst.SelectedItem;
            if (selectedCategory == null)
            {
                MessageBox.Show("选择标准类目出错.");
                return;
            }
            var selectStandardCatg = (Category)tbSelectedCategory.DataContext;
            // Asks for confirmation only when switching to a different Id. Double-clicking the
            // current target again reloads its matches with no prompt, which drops any unsaved
            // additions.
            if (selectStandardCatg != null && selectStandardCatg.Id != selectedCategory.Id)
            {
                if (MessageBox.Show("确定更换标准类目吗？", "确定信息", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    return;
            }
            this._shell.progressIndicator.Visibility = Visibility.Visible;
            Category[] parentCategory = (Category[])categoryDs.Source;
            // Local picks for the previous target are discarded here before the new target's saved
            // matches are fetched.
            selectedCategories.Clear();
            lstSelectedCategory.ItemsSource = null;
            tbSelectedCategory.Text = selectedCategory.Name;
            tbSelectedCategory.DataContext = selectedCategory;

            // Saved matches for the new target come from the server by its Gid, and they become
            // the starting selection.
            var associatedCategories = await App.Controller.Client.GetStandardCategoryWithAssociatedCategoryAsync(App.Controller.UserToken, selectedCategory.Gid);
            selectedCategories.AddRange(associatedCategories);
            lstSelectedCategory.ItemsSource = selectedCategories;
            txtSelectCatgNum.Content = selectedCategories.Count.ToString();

            // When a site is already chosen, its category list is fetched again and rebound
            // unfiltered after the target changes.
            if (cbSites.SelectedValue != null && cbSites.SelectedValue.ToString() != null)
            {
                //标准类目修改后，改变匹配站点的类目
                string site = cbSites.SelectedValue.ToString();
                listviewCategoryBysite.ItemsSource = null;
                siteCategories = await App.Controller.Client.GetCategoryNamesBySiteAsync(App.Controller.UserToken, site, "");
                listviewCategoryBysite.ItemsSource = siteCategories;
            }
            this._shell.progressIndicator.Visibility = Visibility.Collapsed;
        }

        //双击已选择的类目，取消匹配
        private void lstSelectedCategory_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ListView lst = (ListView)sender;
            // The index maps straight into selectedCategories because that list is the ListView's
            // ItemsSource; -1 means nothing is selected.
            int selectIndex = lst.SelectedIndex;
            if (selectIndex == -1)
            {
                return;
            }
            try
            {
                selectedCategories.RemoveAt(selectIndex);
                lst.ItemsSource = null;
                lst.ItemsSource = selectedCategories;
                this.txtSelectCatgNum.Content = selectedCategories.Count;
            }
            catch (ArgumentOutOfRangeException)
            {
            }
        }


        //根据输入的关键字，筛选listviewCategoryBysite
        private void SearchCatgKeyword_TextChanged(object sender, TextChangedEventArgs e)
        {

            siteKeywordCategories.Clear();
            // Nothing is filtered until a site has been chosen and siteCategories has been loaded.
            if (siteCategories == null)
                return;
            var keyword = ((TextBox)(this.searchCatgKeyword)).Text.ToString().Trim();
            if (string.IsNullOrEmpty(keyword))
            {
                listviewCategoryBysite.ItemsSource = siteCategories;
                return;
            }
            foreach (var category in siteCategories)
            {
                // Matches are case-insensitive, and both sides are lowercased. For example, "shoe"
                // matches "Running Shoes".
                if (category.Name.ToLower().Contains(keyword.ToLower()))
                {
                    siteKeywordCategories.Add(category);
                }
            }
            // When nothing matches, the full site list is shown instead of an empty one.
            if (siteKeywordCategories.Count > 0)
            {
                listviewCategoryBysite.ItemsSource = null;
                listviewCategoryBysite.ItemsSource = siteKeywordCategories;
            }
            else
            {
                listviewCategoryBysite.ItemsSource = null;
                listviewCategoryBysite.ItemsSource = siteCategories;
            }
        }

        private void btnCleanText_Click(object sender, RoutedEventArgs e)
        {
            this.searchCatgKeyword.Text = "";
        }

        private void btnSearch_Click(object sender, RoutedEventArgs e)
        {

            siteKeywordCategories.Clear();
            if (siteCategories == null)
                return;
            var keyword = ((TextBox)(this.searchCatgKeyword)).Text.ToString().Trim();
            if (string.IsNullOrEmpty(keyword))
            {
                listviewCategoryBysite.ItemsSource = siteCategories;
                return;
            }
            foreach (var category in siteCategories)
            {
                // Unlike the text-changed filter, this match is case-sensitive, so "shoe" does not
                // match "Running Shoes" here.
                if (category.Name.Contains(keyword))
                {
                    siteKeywordCategories.Add(category);
                }
            }
            if (siteKeywordCategories.Count > 0)
            {
                listviewCategoryBysite.ItemsSource = null;
                listviewCategoryBysite.ItemsSource = siteKeywordCategories;
            }
            else
            {
                listviewCategoryBysite.ItemsSource = null;
                listviewCategoryBysite.ItemsSource = siteCategories;
            }
        }
        #endregion

        #region btn mine

        private void BtnProperty_Click(object sender, RoutedEventArgs e)
        {
            // Opens the property and option page in its own non-modal MainShell window.
            MainShell main = new MainShell("属性与选项");
            PropertysWithOptions p = new PropertysWithOptions(main);
            main.NavigatePage(p, "");
            main.Show();
        }

        private void btnskunadd_Click(object sender, RoutedEventArgs e)
        {
            // Opens the style-check control in a modal popup; ShowDialog blocks until the popup
            // closes.
            PopupWindow popup = new PopupWindow();
            OptionsForNewSkun page = new OptionsForNewSkun(popup);
            popup.SetContent(page, "");
            popup.ShowDialog();
        }

        #endregion

        private void btnShopee_Click(object sender, RoutedEventArgs e)
        {
            // Opens the NewCatgLog page in a separate non-modal MainShell window.
            var main = new MainShell("ShopeeCatg");
            var page = new Module.MainFileModule.NewCatglog.NewCatgLog(main);
            main.NavigatePage(page, "");
            main.Show();
        }
    }
}
