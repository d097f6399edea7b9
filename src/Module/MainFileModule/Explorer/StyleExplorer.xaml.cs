/*
 * Drives a WPF page that lets the user drill down from a channel to its tab pages and categories,
 * and edit names, sub-categories, styles and domain groups along the way. On Loaded, the channel
 * map is fetched once into _channels. Later handlers find and patch the Channel and TabPage
 * objects inside that array instead of fetching the map again. Navigation is a stack of the shown
 * Channel, TabPage or Category objects. Each Show method pushes when asked, fills its controls and
 * calls SwitchView to reveal one panel, while the back button pops and redraws the new top without
 * pushing. Edit buttons open a modal PopupWindow and act only when it hands back a non-null
 * ReturnObject, re-sorting changed lists by SortID and then Id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ZENNOBEX.Common;
using ZENNOBEX.EOService;
using ZENNOBEX.Module.MainFileModule.StyleFunction;
using ZENNOBEX.UControl;
using MahApps.Metro.Controls;

namespace ZENNOBEX.Module.MainFileModule.Explorer
{
    public partial class StyleExplorer : Page, IChangeLang
    {
        /// <summary>
        /// Set only by the constructor that takes a shell. Most handlers use it for the progress
        /// indicator, so a page built with the parameterless constructor has no shell for them to
        /// use.
        /// </summary>
        private MainShell _mainShell;
        /// <summary>
        /// Filled by LoadChannelTree and treated as the page's working copy of the channel map.
        /// Handlers look channels up in it by Id and replace their TabPages arrays in place, so
        /// later navigation shows those edits without another server call. The same array is also
        /// handed to the category tree opened by btnDict_Click.
        /// </summary>
        private Channel[] _channels;
        /// <summary>
        /// Holds the Channel, TabPage and Category objects the user has opened, with the currently
        /// shown view on top. An empty stack means the channel selection screen. Stack enumeration
        /// runs from top to bottom, which GetPageTitle relies on.
        /// </summary>
        private Stack viewStack = new Stack();

        /// <summary>
        /// Replaced by a fresh instance each time a tab page is opened through btnPageItem_Click.
        /// The save handler always writes whichever instance is current.
        /// </summary>
        private DomainGroupEditUC domainGroupEditPage = new DomainGroupEditUC();

        /// <summary>
        /// Leaves _mainShell unset. Only the shell constructor below wires the page to a MainShell.
        /// </summary>
        public StyleExplorer()
        {
            InitializeComponent();
        }
        public StyleExplorer(MainShell shell)
        {
            InitializeComponent();
            _mainShell = shell;
        }

        /// <summary>
        /// The progress indicator is shown while the channel map for the current market, language
        /// and user token is awaited. The selection screen is drawn only after _channels has been
        /// assigned, because ShowChannelSelect binds directly to that array.
        /// </summary>
        private async Task LoadChannelTree()
        {
            _mainShell.progressIndicator.Visibility = System.Windows.Visibility.Visible;
            _channels = await App.Controller.Client.GetSiteChannelMapAsync(App.Controller.MarketID, App.Controller.Language, App.Controller.UserToken);
            _mainShell.progressIndicator.Visibility = System.Windows.Visibility.Hidden;
            ShowChannelSelect();
        }

        /// <summary>
        /// WPF can raise Loaded again when the page re-enters the visual tree, and each time this
        /// handler refetches the channel map and returns to channel selection.
        /// </summary>
        private async void Page_Loaded(object sender, RoutedEventArgs e)
        {
            await LoadChannelTree();
        }

        /// <summary>
        /// MouseDoubleClick also reaches the enclosing parent TreeViewItems. The IsSelected test
        /// lets only the item the user actually selected react. Dispatch compares exact runtime
        /// types, so a subclass of Category, TabPage or Channel would match none of the branches.
        /// </summary>
        private async void OnItemMouseDoubleClick(object sender, MouseButtonEventArgs args)
        {
            if (sender is TreeViewItem)
            {
                TreeViewItem item = (TreeViewItem)sender;

                if (!item.IsSelected) return;

                // Every branch passes push = true, so the opened item becomes the new top of
                // viewStack and the back button is shown.
                if (item.DataContext.GetType() == typeof(Category))
                {
                    Category selectedCategory = (Category)item.DataContext;
                    await this.ShowCategory(selectedCategory, true);
                }
                else if (item.DataContext.GetType() == typeof(TabPage))
                {
                    TabPage selectedTabPage = (TabPage)item.DataContext;
                    this.ShowTabPage(selectedTabPage, true);
                }
                else if (item.DataContext.GetType() == typeof(Channel))
                {
                    Channel selectedChannel = (Channel)item.DataContext;
                    this.ShowChannel(selectedChannel, true);
                }
            }
        }

        /// <summary>
        /// Each named view makes exactly one of the five panels visible and collapses the other
        /// four. Any other name, including the empty string the Show methods pass first, collapses
        /// all five, which leaves a blank area while controls are refilled or a service call is
        /// awaited. mainScroll.Reset runs after every switch, the blank one included.
        /// </summary>
        void SwitchView(string viewName)
        {
            switch (viewName)
            {
                case "customizeCategoryItems":
                    CustomizeCategoryPanel.Visibility = System.Windows.Visibility.Visible;
                    itemSysControlCategoryItem.Visibility = System.Windows.Visibility.Collapsed;
                    gridPageEdit.Visibility = System.Windows.Visibility.Collapsed;
                    gridChannelEdit.Visibility = System.Windows.Visibility.Collapsed;
                    selectChannelPanel.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case "systemCategoryItems":
                    CustomizeCategoryPanel.Visibility = System.Windows.Visibility.Collapsed;
                    itemSysControlCategoryItem.Visibility = System.Windows.Visibility.Visible;
                    gridPageEdit.Visibility = System.Windows.Visibility.Collapsed;
                    gridChannelEdit.Visibility = System.Windows.Visibility.Collapsed;
                    selectChannelPanel.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case "tabPagePanel":
                    CustomizeCategoryPanel.Visibility = System.Windows.Visibility.Collapsed;
                    itemSysControlCategoryItem.Visibility = System.Windows.Visibility.Collapsed;
                    gridPageEdit.Visibility = System.Windows.Visibility.Visible;
                    gridChannelEdit.Visibility = System.Windows.Visibility.Collapsed;
                    selectChannelPanel.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case "channelPanel":
                    CustomizeCategoryPanel.Visibility = System.Windows.Visibility.Collapsed;
                    itemSysControlCategoryItem.Visibility = System.Windows.Visibility.Collapsed;
                    gridPageEdit.Visibility = System.Windows.Visibility.Collapsed;
                    gridChannelEdit.Visibility = System.Windows.Visibility.Visible;
                    selectChannelPanel.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                case "selectChannelPanel":
                    selectChannelPanel.Visibility = System.Windows.Visibility.Visible;
                    CustomizeCategoryPanel.Visibility = System.Windows.Visibility.Collapsed;
                    itemSysControlCategoryItem.Visibility = System.Windows.Visibility.Collapsed;
                    gridPageEdit.Visibility = System.Windows.Visibility.Collapsed;
                    gridChannelEdit.Visibility = System.Windows.Visibility.Collapsed;
                    break;
                default:
                    selectChannelPanel.Visibility = System.Windows.Visibility.Collapsed;
                    CustomizeCategoryPanel.Visibility = System.Windows.Visibility.Collapsed;
                    itemSysControlCategoryItem.Visibility = System.Windows.Visibility.Collapsed;
                    gridPageEdit.Visibility = System.Windows.Visibility.Collapsed;
                    gridChannelEdit.Visibility = System.Windows.Visibility.Collapsed;
                    break;
            }
            this.mainScroll.Reset();
        }

        /// <summary>
        /// Pop needs a non-empty stack, so this handler assumes a view was pushed earlier. It
        /// removes the current view and redraws the one beneath it with push = false, so the stack
        /// does not grow again. Example: with Channel A, TabPage P and Category C pushed, Back pops
        /// C, peeks P and calls ShowTabPage(P, false). A second Back leaves only A, and a third
        /// empties the stack and returns to channel selection.
        /// </summary>
        private async void btnBack_Click(object sender, RoutedEventArgs e)
        {
            viewStack.Pop();
            if (viewStack.Count == 0)
            {
                this.ShowChannelSelect();
                return;
            }
            object topItem = viewStack.Peek();
            if (topItem.GetType() == typeof(Category))
            {
                Category selectedCategory = (Category)topItem;
                await this.ShowCategory(selectedCategory, false);
            }
            else if (topItem.GetType() == typeof(TabPage))
            {
                TabPage selectedTabPage = (TabPage)topItem;
                this.ShowTabPage(selectedTabPage, false);
            }
            else if (topItem.GetType() == typeof(Channel))
            {
                Channel selectedChannel = (Channel)topItem;
                this.ShowChannel(selectedChannel, false);
            }
        }

        /// <summary>
        /// Pushes the category only when push is true. Back navigation and refreshes after edits
        /// pass false, so redrawing the current category leaves the stack as it is. Customize and
        /// system categories use separate service calls and separate panels. Either way, the title
        /// is rebuilt from viewStack at the end and the progress indicator is collapsed.
        /// </summary>
        private async Task ShowCategory(Category selectedCategory, bool push)
        {
            if (push)
            {
                viewStack.Push(selectedCategory);
                this.btnBack.Visibility = System.Windows.Visibility.Visible;
            }

            _mainShell.progressIndicator.Visibility = System.Windows.Visibility.Visible;

            if (!selectedCategory.IsSystemCategory)
            {
                // The customize panel is first reset to an empty state: no sub-categories, no
                // styles, every title and add button visible, and the edit buttons and cancel
                // toggle bound to this category. The states chosen below only change parts of this
                // reset.
                this.SwitchView("");
                this.txtCategoryName.Text = selectedCategory.Name;
                this.btnCategoryNameEdit.DataContext = selectedCategory;
                this.btnAddSubCategory.DataContext = selectedCategory;
                this.toggleCancelCategory.DataContext = selectedCategory;
                this.btnAddStylesToCategory.DataContext = selectedCategory;
                this.panelStylesInCategory.DataContext = null;
                this.itemCustomizeControlCategoryItem.ItemsSource = null;
                this.itemCustomizeControlCategoryItem.Visibility = System.Windows.Visibility.Collapsed;
                this.pannelNoSubCategories.Visibility = System.Windows.Visibility.Visible;
                this.itemsControlStylesInCategory.Visibility = System.Windows.Visibility.Collapsed;
                this.pannelNoStyles.Visibility = System.Windows.Visibility.Visible;
                this.labStylesInCategoryTitle.Visibility = System.Windows.Visibility.Visible;
                this.labSubCategoryTitle.Visibility = System.Windows.Visibility.Visible;
                this.btnAddStylesToCategory.Visibility = System.Windows.Visibility.Visible;
                this.btnAddSubCategory.Visibility = System.Windows.Visibility.Visible;
                // The returned array is split by Id. The entry whose Id equals the selected
                // category supplies its styles, and all other entries are listed as
                // sub-categories.
                Category[] selectedCustomizeCategoryItems = await App.Controller.Client.GetCustomizeCategoryItemsAsync(App.Controller.MarketID, selectedCategory.ChannelID,
                    App.Controller.Language, selectedCategory.Id, App.Controller.UserToken);
                // This is a deferred LINQ query. ItemsSource keeps the query itself, and Count()
                // runs the filter again over the same array.
                var subCategoryList = from c in selectedCustomizeCategoryItems
                                      where c.Id != selectedCategory.Id
                                      select c;
                this.itemCustomizeControlCategoryItem.ItemsSource = subCategoryList;
                if (subCategoryList.Count() == 0)
                {
                    this.itemCustomizeControlCategoryItem.Visibility = System.Windows.Visibility.Collapsed;
                    this.pannelNoSubCategories.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    this.itemCustomizeControlCategoryItem.Visibility = System.Windows.Visibility.Visible;
                    this.pannelNoSubCategories.Visibility = System.Windows.Visibility.Collapsed;
                }
                var currentCategory = from c in selectedCustomizeCategoryItems
                                      where c.Id == selectedCategory.Id
                                      select c;
                // Styles are bound only when exactly one returned entry carries the selected Id.
                // With zero or duplicate matches, panelStylesInCategory keeps a null DataContext
                // and the "no styles" panel stays visible.
                if (currentCategory.Count() == 1)
                {
                    Category thisCategory = currentCategory.First();
                    this.panelStylesInCategory.DataContext = thisCategory;

                    if (thisCategory.Styles != null && thisCategory.Styles.Length > 0)
                    {
                        this.itemsControlStylesInCategory.Visibility = System.Windows.Visibility.Visible;
                        this.pannelNoStyles.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else
                    {
                        this.itemsControlStylesInCategory.Visibility = System.Windows.Visibility.Collapsed;
                        this.pannelNoStyles.Visibility = System.Windows.Visibility.Visible;
                    }
                }
                // This choice reads the selectedCategory object as held in memory, not the fetched
                // entries. A category with sub-categories hides the style section and its add
                // button. Otherwise, one with styles hides the sub-category section and its add
                // button. One with neither keeps both sections, so the user can add either kind.
                // Example: right after btnAddSubCategory_Click appends a child locally,
                // SubCategories.Length is 1, so the style section is hidden even if the service
                // has not yet returned that child.
                if (selectedCategory.SubCategories != null && selectedCategory.SubCategories.Length > 0)
                {
                    this.itemsControlStylesInCategory.Visibility = System.Windows.Visibility.Collapsed;
                    this.pannelNoStyles.Visibility = System.Windows.Visibility.Collapsed;
                    this.btnAddStylesToCategory.Visibility = System.Windows.Visibility.Collapsed;
                    this.labStylesInCategoryTitle.Visibility = System.Windows.Visibility.Collapsed;
                }
                else if (selectedCategory.Styles != null && selectedCategory.Styles.Length > 0)
                {
                    this.itemCustomizeControlCategoryItem.Visibility = System.Windows.Visibility.Collapsed;
                    this.pannelNoSubCategories.Visibility = System.Windows.Visibility.Collapsed;
                    this.btnAddSubCategory.Visibility = System.Windows.Visibility.Collapsed;
                    this.labSubCategoryTitle.Visibility = System.Windows.Visibility.Collapsed;
                }
                this.SwitchView("customizeCategoryItems");
            }
            else
            {
                // System categories are read-only here. Their items are fetched by channel, tab
                // page and category Id and bound to the system panel.
                this.SwitchView("");
                Category[] selectedSysCategoryItems = await App.Controller.Client.GetSysCategoryItemsAsync(App.Controller.MarketID, selectedCategory.ChannelID, selectedCategory.TabPageID,
                    App.Controller.Language, selectedCategory.Id, string.Empty, App.Controller.UserToken);
                this.itemSysControlCategoryItem.ItemsSource = selectedSysCategoryItems;
                this.SwitchView("systemCategoryItems");
            }

            this.pageTitle.Content = GetPageTitle();
            _mainShell.progressIndicator.Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Opens the category dialog on the existing category. After a non-null return, the shown
        /// name is read back from the same Category instance handed to the dialog, and the dialog's
        /// returned object is only tested for null. The owning channel and tab page are looked up
        /// in _channels, which assumes both exist there. The tab page's customize list is then
        /// re-sorted by SortID and Id, so a changed sort value takes effect the next time that tab
        /// page is shown.
        /// </summary>
        private void btnCategoryNameEdit_Click(object sender, RoutedEventArgs e)
        {
            Button btnCategoryNameEdit = (Button)sender;
            Category category = (Category)btnCategoryNameEdit.DataContext;
            PopupWindow pop = new PopupWindow();
            AddCustomizeCategoryUC addCustomizeCategoryUC = new AddCustomizeCategoryUC(pop, category.ChannelID, category, category.ParentCategoryID, category.TabPageID);
            string _subtitle = (string)Application.Current.FindResource("StyleExporer_Label1");
            pop.SetContent(addCustomizeCategoryUC, _subtitle);
            pop.ShowDialog();
            if (pop.ReturnObject != null)
            {
                Channel selectedChannel = null;
                foreach (Channel channel in this._channels)
                {
                    if (channel.Id == category.ChannelID)
                    {
                        selectedChannel = channel;
                        break;
                    }
                }
                TabPage selectedTabPage = null;
                // This loop has no break, so if several tab pages share the TabID, the last one
                // wins.
                foreach (TabPage tabPage in selectedChannel.TabPages)
                {
                    if (tabPage.TabID == category.TabPageID)
                    {
                        selectedTabPage = tabPage;
                    }
                }

                List<Category> categoryList;
                if (selectedTabPage.CustomizeCategories == null)
                {
                    categoryList = new List<Category>();
                }
                else
                {
                    categoryList = new List<Category>(selectedTabPage.CustomizeCategories);
                }

                var categorySortList = from C in categoryList orderby C.SortID, C.Id select C;
                selectedTabPage.CustomizeCategories = categorySortList.ToArray();
                this.txtCategoryName.Text = category.Name;
                this.pageTitle.Content = GetPageTitle();
            }
        }

        /// <summary>
        /// Opens the category dialog with no category and the selected category's Id as parent,
        /// which is how a new child is requested. The returned category is appended to the
        /// in-memory SubCategories and the list is re-sorted. ShowCategory then refetches from the
        /// service and rebinds the sub-category list, replacing the ItemsSource set here.
        /// </summary>
        private async void btnAddSubCategory_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            Category selectedCategory = (Category)btn.DataContext;
            PopupWindow pop = new PopupWindow();
            AddCustomizeCategoryUC addCustomizeCategoryUC = new AddCustomizeCategoryUC(pop, selectedCategory.ChannelID, null, selectedCategory.Id, selectedCategory.TabPageID);
            string _subtitle = (string)Application.Current.FindResource("StyleExporer_Label2");
            pop.SetContent(addCustomizeCategoryUC, _subtitle);
            pop.ShowDialog();
            if (pop.ReturnObject != null)
            {
                Category addedCategory = (Category)pop.ReturnObject;
                List<Category> categoryList;
                if (selectedCategory.SubCategories == null)
                {
                    categoryList = new List<Category>();
                }
                else
                {
                    categoryList = new List<Category>(selectedCategory.SubCategories);
                }
                categoryList.Add(addedCategory);
                var categorySortList = from C in categoryList orderby C.SortID, C.Id select C;
                selectedCategory.SubCategories = categorySortList.ToArray();
                this.itemCustomizeControlCategoryItem.ItemsSource = categorySortList;
                if (categorySortList.Count() == 0)
                {
                    this.itemCustomizeControlCategoryItem.Visibility = System.Windows.Visibility.Collapsed;
                    this.pannelNoSubCategories.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    this.itemCustomizeControlCategoryItem.Visibility = System.Windows.Visibility.Visible;
                    this.pannelNoSubCategories.Visibility = System.Windows.Visibility.Collapsed;
                }
                await ShowCategory(selectedCategory, false);
            }
        }

        /// <summary>
        /// Acts only when the switch turns on. It calls ModifyCategoryAsync with the category's
        /// current name, parent and SortID plus fixed argument values, and treats any non-null
        /// string result as success. On success, the category is removed from its tab page's
        /// customize tree in memory. Resetting IsChecked raises Unchecked rather than Checked, and
        /// the guard above ignores it anyway. The removed category is the shown view and so the top
        /// of viewStack, so calling the back handler directly pops it and redraws its parent.
        /// </summary>
        private async void toggleCancelCategory_Checked(object sender, RoutedEventArgs e)
        {
            ToggleSwitch toggleSwitch = (ToggleSwitch)sender;
            if (toggleSwitch.IsChecked == true)
            {
                _mainShell.progressIndicator.Visibility = System.Windows.Visibility.Visible;
                Category selectedCategory = (Category)toggleSwitch.DataContext;
                Channel selectedChannel = null;
                foreach (Channel channel in this._channels)
                {
                    if (channel.Id == selectedCategory.ChannelID)
                    {
                        selectedChannel = channel;
                        break;
                    }
                }

                TabPage selectedTabPage = null;
                foreach (TabPage tabPage in selectedChannel.TabPages)
                {
                    if (tabPage.TabID == selectedCategory.TabPageID)
                    {
                        selectedTabPage = tabPage;
                    }
                }

                string rtn = await App.Controller.Client.ModifyCategoryAsync(false, App.Controller.MarketID, App.Controller.Language,
                    selectedCategory.ChannelID, selectedCategory.Id, selectedCategory.Name, selectedCategory.ParentCategoryID,
                    "1", "", selectedCategory.SortID, "Y", App.Controller.OperatorID, App.Controller.UserToken);
                _mainShell.progressIndicator.Visibility = System.Windows.Visibility.Collapsed;

                if (rtn != null)
                {
                    selectedTabPage.CustomizeCategories = removeCustomizeCategory(selectedTabPage.CustomizeCategories, selectedCategory.Id);
                    toggleSwitch.IsChecked = false;
                    btnBack_Click(this.btnBack, new RoutedEventArgs());
                }
                else
                {
                    toggleSwitch.IsChecked = true;
                }
            }
        }

        /// <summary>
        /// Returns a new array for this level, built from a list copy of categories, and needs a
        /// non-null array. At each level, the first entry with the Id is removed and the scan stops
        /// there; the break also keeps Remove from altering the list while foreach is still
        /// enumerating it. Entries scanned before that point that have children get their
        /// SubCategories arrays replaced through recursion, which changes those nested objects in
        /// place. Example: removing C from [A{B, C}, D] recurses into A, sets A.SubCategories to
        /// [B], finds no match in D, and returns [A, D].
        /// </summary>
        private Category[] removeCustomizeCategory(Category[] categories, string categoryID)
        {
            List<Category> categoryList = new List<Category>(categories);
            foreach (Category category in categoryList)
            {
                if (category.Id == categoryID)
                {
                    categoryList.Remove(category);
                    break;
                }
                else if (category.SubCategories != null && category.SubCategories.Length > 0)
                {
                    category.SubCategories = removeCustomizeCategory(category.SubCategories, categoryID);
                }
            }

            return categoryList.ToArray();
        }

        /// <summary>
        /// The button is read from e.OriginalSource rather than sender, so this handler can sit on
        /// a container and still receive Click from buttons in item templates. It assumes the Click
        /// came from a Button whose DataContext is the bound Category.
        /// </summary>
        private async void btnSubCategory_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)e.OriginalSource;
            Category selectedCategory = (Category)btn.DataContext;
            await this.ShowCategory(selectedCategory, true);
        }

        /// <summary>
        /// Convert.ToInt16 turns a null ReturnObject into 0. A dialog that closes without setting a
        /// value therefore refreshes the category just like a return of 0. Any other numeric value
        /// skips the refresh.
        /// </summary>
        private async void btnAddStylesToCategory_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            Category selectedCategory = (Category)btn.DataContext;
            PopupWindow pop = new PopupWindow();
            AddStylesToCategoryUC addStylesToCategoryUC = new AddStylesToCategoryUC( pop, selectedCategory);
            string _subtitle = (string)Application.Current.FindResource("StyleExporer_Label3");
            pop.SetContent(addStylesToCategoryUC, _subtitle);
            pop.ShowDialog();
            if (Convert.ToInt16(pop.ReturnObject) == 0)
            {
                await this.ShowCategory(selectedCategory, false);
            }
        }

        /// <summary>
        /// Each click opens a separate, non-modal MainShell window that hosts StyleEdit for the
        /// clicked style. The explorer stays usable while that window is open.
        /// </summary>
        private void btnStyle_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            ZENNOBEX.EOService.Style selectedStyle = (ZENNOBEX.EOService.Style)btn.DataContext;
            MainShell shell = new MainShell(selectedStyle.Id);
            StyleEdit styleEdit = new StyleEdit(shell, "GIO", App.Controller.MarketID, "", selectedStyle.Id, App.Controller.Language);
            shell.mainFrame.Navigate(styleEdit);
            shell.SetPageTitle("");
            shell.Show();
        }

        /// <summary>
        /// The title is computed after the optional push, so it already includes this tab page. The
        /// customize list falls back to the "no categories" panel when the array is null or empty.
        /// System categories are bound as they are, even when null.
        /// </summary>
        private void ShowTabPage(TabPage selectedTabPage, bool push)
        {
            if (push)
            {
                viewStack.Push(selectedTabPage);
                this.btnBack.Visibility = System.Windows.Visibility.Visible;
            }

            this.btnPageNameEdit.DataContext = selectedTabPage;
            this.btnAddCustomizeCategory.DataContext = selectedTabPage;
            this.toggleCancelTabPage.DataContext = selectedTabPage;
            this.txtPageName.Text = selectedTabPage.Name;
            this.SwitchView("");
            this.pageTitle.Content = GetPageTitle();
            if (selectedTabPage.CustomizeCategories != null && selectedTabPage.CustomizeCategories.Length > 0)
            {
                this.itemControlPageEditCustomizeCategory.ItemsSource = selectedTabPage.CustomizeCategories;
                this.itemControlPageEditCustomizeCategory.Visibility = System.Windows.Visibility.Visible;
                this.panelNoCategories.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                this.itemControlPageEditCustomizeCategory.Visibility = System.Windows.Visibility.Collapsed;
                this.panelNoCategories.Visibility = System.Windows.Visibility.Visible;
            }
            this.itemControlPageEditSysCategory.ItemsSource = selectedTabPage.SysCategories;
            this.SwitchView("tabPagePanel");
        }

        /// <summary>
        /// The tab page comes from the button's DataContext, which ShowTabPage sets. A new category
        /// is requested with the tab page's RootCategoryID as parent, which makes it a top-level
        /// customize category. It is appended, sorted by SortID and Id, and bound without a server
        /// refresh. The emptiness check runs after the append.
        /// </summary>
        private void btnAddCustomizeCategory_Click(object sender, RoutedEventArgs e)
        {
            TabPage selectedTabPage = (TabPage)this.btnAddCustomizeCategory.DataContext;
            PopupWindow pop = new PopupWindow();
            AddCustomizeCategoryUC addCustomizeCategoryUC = new AddCustomizeCategoryUC(pop, selectedTabPage.ChannelID, null, selectedTabPage.RootCategoryID, selectedTabPage.TabID);
            string subTitle = (string)Application.Current.FindResource("StyleExporer_Label4");
            pop.SetContent(addCustomizeCategoryUC, subTitle);
            pop.ShowDialog();
            if (pop.ReturnObject != null)
            {
                Category addedCategory = (Category)pop.ReturnObject;
                List<Category> categoryList;
                if (selectedTabPage.CustomizeCategories != null)
                {
                    categoryList = new List<Category>(selectedTabPage.CustomizeCategories);
                }
                else
                {
                    categoryList = new List<Category>();
                }

                categoryList.Add(addedCategory);
                var categorySortList = from C in categoryList orderby C.SortID, C.Id select C;
                selectedTabPage.CustomizeCategories = categorySortList.ToArray();
                this.itemControlPageEditCustomizeCategory.ItemsSource = categorySortList;
                if (selectedTabPage.CustomizeCategories != null && selectedTabPage.CustomizeCategories.Length > 0)
                {
                    this.itemControlPageEditCustomizeCategory.Visibility = System.Windows.Visibility.Visible;
                    this.panelNoCategories.Visibility = System.Windows.Visibility.Collapsed;
                }
                else
                {
                    this.itemControlPageEditCustomizeCategory.Visibility = System.Windows.Visibility.Collapsed;
                    this.panelNoCategories.Visibility = System.Windows.Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Opens the tab page dialog in edit mode on the existing tab page. The channel is looked
        /// up whether or not the dialog saved. After a non-null return, the tab page's system
        /// categories are fetched again and rebound. The channel panel's list is re-sorted so it is
        /// current when Back returns to it, but channel.TabPages itself is not reassigned here.
        /// </summary>
        private async void btnPageNameEdit_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            TabPage tabPage = (TabPage)btn.DataContext;
            PopupWindow pop = new PopupWindow();
            AddTabPageUC addTabPageUC = new AddTabPageUC(pop, tabPage.ChannelID, tabPage, false);
            string _subtitle = (string)Application.Current.FindResource("StyleExporer_Label5");
            pop.SetContent(addTabPageUC, _subtitle);
            pop.ShowDialog();
            Channel selectedChannel = null;
            foreach (Channel channel in this._channels)
            {
                if (channel.Id == tabPage.ChannelID)
                {
                    selectedChannel = channel;
                    break;
                }
            }
            if (pop.ReturnObject != null)
            {
                _mainShell.progressIndicator.Visibility = System.Windows.Visibility.Visible;
                Category[] sysCategories = await App.Controller.Client.GetSysCategoriesAsync(App.Controller.MarketID, tabPage.ChannelID, tabPage.TabID,
                    App.Controller.Language, App.Controller.UserToken);
                tabPage.SysCategories = sysCategories;
                this.itemControlPageEditSysCategory.ItemsSource = tabPage.SysCategories;
                _mainShell.progressIndicator.Visibility = System.Windows.Visibility.Collapsed;

                this.txtPageName.Text = tabPage.Name;
                var tabPageList = from tabPageItem in selectedChannel.TabPages orderby tabPageItem.SortID, tabPageItem.TabID select tabPageItem;
                this.itemControlChannelEditTabPage.ItemsSource = tabPageList;
            }
        }

        /// <summary>
        /// The page is disabled and the shell shows processing while the current domain group
        /// editor's key and groups are saved. Both the success path and the catch path re-enable
        /// the page and stop processing. A failure shows the localized warning text followed by the
        /// full exception text.
        /// </summary>
        private async void btnPageSaveDomain_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                _mainShell.SetStartProcessing();
                this.IsEnabled = false;
                await App.Controller.Client.SaveDomainGroupAsync(this.domainGroupEditPage.DomainKey, this.domainGroupEditPage.DomainGroups, App.Controller.UserToken);
                this.IsEnabled = true;
                _mainShell.SetStopProcessing();
            }
            catch (Exception ex)
            {
                MessageBox.Show((string)Application.Current.FindResource("Warnings_Fail2") + "：" + ex.ToString());
                this.IsEnabled = true;
                _mainShell.SetStopProcessing();
            }
        }

        /// <summary>
        /// Acts only when the switch turns on. It calls ModifyTabPageAsync with the tab page's
        /// current fields plus fixed argument values, and treats a non-null TabPage result as
        /// success. On success, the first tab page with this TabID, searched from the end, is
        /// removed from the channel's list. The rest are re-sorted by SortID and TabID and written
        /// back to the channel. A null result leaves the switch on and changes nothing. No progress
        /// indicator is shown while waiting.
        /// </summary>
        private async void toggleCancelTabPage_Checked(object sender, RoutedEventArgs e)
        {
            ToggleSwitch toggleSwitch = (ToggleSwitch)sender;
            if (toggleSwitch.IsChecked == true)
            {
                TabPage tabPage = (TabPage)toggleSwitch.DataContext;
                Channel selectedChannel = null;
                TabPage rtn = await App.Controller.Client.ModifyTabPageAsync(false, App.Controller.MarketID, App.Controller.Language, tabPage.ChannelID, tabPage.TabID,
                    tabPage.Name, tabPage.BrandID, tabPage.GenderID, tabPage.SortID, "Y", App.Controller.OperatorID, App.Controller.UserToken);
                if (rtn != null)
                {
                    foreach (Channel channel in this._channels)
                    {
                        if (channel.Id == tabPage.ChannelID)
                        {
                            selectedChannel = channel;
                            break;
                        }
                    }

                    List<TabPage> lstTabPage = new List<TabPage>(selectedChannel.TabPages);
                    // Walking backwards keeps indexes valid across RemoveAt. The break limits the
                    // removal to a single entry.
                    for (int i = lstTabPage.Count - 1; i >= 0; i--)
                    {
                        if (lstTabPage[i].TabID == tabPage.TabID)
                        {
                            lstTabPage.RemoveAt(i);
                            break;
                        }

                    }
                    var tabPageList = from tabPageItem in lstTabPage orderby tabPageItem.SortID, tabPageItem.TabID select tabPageItem;
                    selectedChannel.TabPages = tabPageList.ToArray();

                    this.itemControlChannelEditTabPage.ItemsSource = tabPageList;
                    toggleSwitch.IsChecked = false;
                    // The removed tab page is the shown view, so popping it through the back
                    // handler returns to the channel panel that was just rebound.
                    btnBack_Click(this.btnBack, new RoutedEventArgs());
                }
            }
        }

        /// <summary>
        /// Like btnSubCategory_Click, this relies on OriginalSource being the templated button
        /// bound to a Category.
        /// </summary>
        private async void btnSysCategory_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)e.OriginalSource;
            Category selectedCategory = (Category)btn.DataContext;
            await this.ShowCategory(selectedCategory, true); 
        }

        private async void btnCustomizeCategory_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)e.OriginalSource;
            Category selectedCategory = (Category)btn.DataContext;
            await this.ShowCategory(selectedCategory, true);
        }

        /// <summary>
        /// The LINQ sort over TabPages needs a non-null array here, unlike btnAddPage_Click, which
        /// accepts a null array. The deferred query is bound directly, and the button for adding a
        /// page is bound to the channel so that handler knows where new pages go.
        /// </summary>
        private void ShowChannel(Channel selectedChannel, bool push)
        {
            if (push)
            {
                viewStack.Push(selectedChannel);
                this.btnBack.Visibility = System.Windows.Visibility.Visible;
            }

            this.SwitchView("");
            this.pageTitle.Content = GetPageTitle();
            var tabPageList = from c in selectedChannel.TabPages orderby c.SortID, c.TabID select c;
            this.itemControlChannelEditTabPage.ItemsSource = tabPageList;
            this.btnAddPage.DataContext = selectedChannel;
            this.SwitchView("channelPanel");
        }

        /// <summary>
        /// Opens the tab page dialog in add mode for this channel. A returned tab page first gets
        /// its system categories fetched, so ShowTabPage can list them later. It is then appended,
        /// sorted by SortID and TabID, stored back on the channel and bound. A null TabPages array
        /// starts an empty list.
        /// </summary>
        private async void btnAddPage_Click(object sender, RoutedEventArgs e)
        {
            Channel channel = (Channel)this.btnAddPage.DataContext;
            PopupWindow pop = new PopupWindow();
            AddTabPageUC addTabPageUC = new AddTabPageUC(pop, channel.Id, null, true);
            string _subtitle = (string)Application.Current.FindResource("StyleExporer_Label5");
            pop.SetContent(addTabPageUC, _subtitle);
            pop.ShowDialog();
            if (pop.ReturnObject != null)
            {
                TabPage addedTabPage = (TabPage)pop.ReturnObject;

                Category[] sysCategories = await App.Controller.Client.GetSysCategoriesAsync(App.Controller.MarketID, channel.Id, addedTabPage.TabID,
                   App.Controller.Language, App.Controller.UserToken);
                addedTabPage.SysCategories = sysCategories;
                List<TabPage> lstTabPage;
                if (channel.TabPages == null)
                {
                    lstTabPage = new List<TabPage>();
                }
                else
                {
                    lstTabPage = new List<TabPage>(channel.TabPages);
                }

                lstTabPage.Add(addedTabPage);
                var tabPageList = from tabPageItem in lstTabPage orderby tabPageItem.SortID, tabPageItem.TabID select tabPageItem;
                channel.TabPages = tabPageList.ToArray();
                this.itemControlChannelEditTabPage.ItemsSource = tabPageList;
            }
        }

        /// <summary>
        /// The old editor is removed and a fresh DomainGroupEditUC keyed by the TabID is created.
        /// Its groups are filled by a synchronous GetDomainGroup call on the UI thread before it is
        /// bound and hosted. This must happen before ShowTabPage so the save button writes this tab
        /// page's groups. Opening a tab page through the category tree or a double-click skips this
        /// step and keeps the previous editor.
        /// </summary>
        private void btnPageItem_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)e.OriginalSource;
            TabPage selectedTabPage = (TabPage)btn.DataContext;
            this.domainGroupEditPageSP.Children.Clear();
            this.domainGroupEditPage = new DomainGroupEditUC();
            this.domainGroupEditPage.DomainKey = selectedTabPage.TabID;
            this.domainGroupEditPage.DomainGroups = App.Controller.Client.GetDomainGroup(selectedTabPage.TabID, App.Controller.UserToken);
            this.domainGroupEditPage.BindDomainGroups();
            this.domainGroupEditPageSP.Children.Add(this.domainGroupEditPage);
            this.ShowTabPage(selectedTabPage, true);
        }


        /// <summary>
        /// Rebinds the channel list from _channels but does not clear viewStack. The back handler
        /// calls it only once the stack is already empty. In the TAW office mode, only channels
        /// whose names contain either of two localized strings are listed. That String.Contains
        /// match is case-sensitive and ordinal.
        /// </summary>
        private void ShowChannelSelect()
        {
            this.SwitchView("");
            if (App.Controller.IsTAWOffice)
            {
                string _tigerpos = (string)Application.Current.FindResource("StyleExporer_TPos");
                string _tigeranywhere = (string)Application.Current.FindResource("StyleExporer_TAW");
                var tawChannel = from c in this._channels where c.Name.Contains(_tigerpos) || c.Name.Contains(_tigeranywhere) select c;
                this.itemChannel.ItemsSource = tawChannel;
            }
            else
            {
                this.itemChannel.ItemsSource = this._channels;
            }

            this.pageTitle.Content = (string)Application.Current.FindResource("StyleExporer_Title");
            this.btnBack.Visibility = System.Windows.Visibility.Hidden;
            this.SwitchView("selectChannelPanel");
        }

        /// <summary>
        /// Entry point from the channel selection screen. It pushes the channel as the first item
        /// of a new navigation path.
        /// </summary>
        private void btnChannel_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)e.OriginalSource;
            Channel selectedChannel = (Channel)btn.DataContext;
            this.ShowChannel(selectedChannel, true);
        }

        /// <summary>
        /// Builds a breadcrumb from viewStack. Enumeration runs from top to bottom, and each name
        /// is prepended with a trailing "-", so the channel ends up first. Example: with Channel
        /// "Men", TabPage "Shoes" and Category "Boots" pushed, the text grows "Boots-", then
        /// "Shoes-Boots-", then "Men-Shoes-Boots-". The Substring step then drops the last
        /// character to give "Men-Shoes-Boots". An empty stack returns an empty string.
        /// </summary>
        private string GetPageTitle()
        {
            string rtn = string.Empty;
            foreach (object viewItem in this.viewStack)
            {
                if (viewItem.GetType() == typeof(Category))
                {
                    Category category = (Category)viewItem;
                    rtn = category.Name + "-" + rtn;
                }
                else if (viewItem.GetType() == typeof(TabPage))
                {
                    TabPage tabPage = (TabPage)viewItem;
                    rtn = tabPage.Name + "-" + rtn;
                }
                else if (viewItem.GetType() == typeof(Channel))
                {
                    Channel channel = (Channel)viewItem;
                    rtn = channel.Name + "-" + rtn;
                }
            }
            if (rtn.Trim().Length > 0)
            {
                rtn = rtn.Substring(0, rtn.Trim().Length - 1);
            }
            return rtn;
        }

        #region 商品分类树
        /// <summary>
        /// Each click builds a new CategoryTreeUC over the shared _channels array, subscribes this
        /// page to its click event, and shows it in the shell's right panel.
        /// </summary>
        private void btnDict_Click(object sender, RoutedEventArgs e)
        {

            CategoryTreeUC categoryTreeUC = new CategoryTreeUC(_channels);
            categoryTreeUC.onClickCategoryEvent += new CategoryTreeUC.clickCategoryItemHandler(categoryTree_onClickCategoryEvent);

            string _content = (string)Application.Current.FindResource("StyleExporer_Content");
            _mainShell.ShowRightPannel(categoryTreeUC, _content);
        }

        /// <summary>
        /// Behaves like the double-click handler. Unselected items are ignored, and the clicked
        /// Category, TabPage or Channel is pushed and shown, so picks from the tree add to the same
        /// back stack.
        /// </summary>
        private async void categoryTree_onClickCategoryEvent(TreeViewItem item)
        {
            if (!item.IsSelected) return;

            if (item.DataContext.GetType() == typeof(Category))
            {
                Category selectedCategory = (Category)item.DataContext;
                await this.ShowCategory(selectedCategory, true);
            }
            else if (item.DataContext.GetType() == typeof(TabPage))
            {
                TabPage selectedTabPage = (TabPage)item.DataContext;
                this.ShowTabPage(selectedTabPage, true);
            }
            else if (item.DataContext.GetType() == typeof(Channel))
            {
                Channel selectedChannel = (Channel)item.DataContext;
                this.ShowChannel(selectedChannel, true);
            }
        }

        public void ChanageLanguage(int langID)
        {
        }

        private void btnDomainModuleEditCustomizeCategory_Click(object sender, RoutedEventArgs e)
        {

        }
        #endregion

    }
}
