/*
 * Assigns a category to product styles entered as lines of text and shows the outcome of each
 * style in a grid. Bind builds the category tree. It fetches a category table for "GB" and the
 * list of sites, then asks for each site's subcategories. foreachView then turns them into nested
 * TreeViewItems. Only leaf nodes get a double-click handler, which stores the chosen Category in
 * selectCatg and shows its full path, built by GetParentsName and AddParentName. btnConfirm_Click
 * reads selectCatg: with no Gid it only resolves each code to a system style ID, otherwise it also
 * sets the category and reports the previous one.
 */
using ZENNOBEX.EOService;
using ZENNOBEX.Module.MainFileModule.NewCatelog;
using EOEntity;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace ZENNOBEX.Module.MainFileModule.NewCatglog
{
    /// <summary>
    /// NewCatglog.xaml 的交互逻辑
    /// </summary>
    public partial class NewCatgLog : Page
    {
        /// <summary>
        /// Host shell; SetStartProcessing and SetStopProcessing bracket the long service calls.
        /// </summary>
        MainShell ms;
        /// <summary>
        /// Top-level site categories gathered by Bind and then walked to build the tree.
        /// </summary>
        List<Category> list = new List<Category>();
        /// <summary>
        /// Replaced when a leaf node is double-clicked; its Gid picks the branch taken in
        /// btnConfirm_Click.
        /// </summary>
        private Category selectCatg = new Category();
        public NewCatgLog(MainShell ms)
        {
            InitializeComponent();
            this.ms = ms;
        }



        private void itemchoice_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }
      

        private void itemchoice_MouseUp(object sender, MouseButtonEventArgs e)
        {
        
        }


        /// <summary>
        /// Simple pair of a style and a result description.
        /// </summary>
        public class Changeresult
        {
            public string Style;
            public string rtnDesc;
        }
        
   

        private async void btnConfirm_Click(object sender, RoutedEventArgs e)
        {

            // One code per line is expected in the text box.
            string s = this.txtStyles.Text;


            if (string.IsNullOrEmpty(s))
            {
                MessageBox.Show("请输入11位款号");
                return;
            }
            // Cleared first so the grid shows nothing while the lookups run.
            this.itemchoice.ItemsSource = null;
            List<EOEntity.Style> resultList = new List<EOEntity.Style>();
          
            // Splits only on CRLF and drops empty lines: "A\r\n\r\nB" gives ["A", "B"], while
            // lines joined by a bare "\n" stay as one entry.
            string[] arr=s.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // Lookup-only branch: every entry is sent as typed, with no length filter, and Explain
            // stays blank.
            if (string.IsNullOrEmpty(selectCatg.Gid))
            {
                try
                {
                foreach (string style in arr)
                {
                    string skun= await App.Controller.Client.GetSystemStyleIDByBarcodeAsync(style, App.Controller.MarketID, App.Controller.UserToken);

                    EOEntity.Style sku = new EOEntity.Style();
                    sku.Id = skun.Trim();
                    sku.Explain="";
                  
                    resultList.Add(sku);
                }


                this.itemchoice.ItemsSource = resultList;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // Only this branch shows the processing indicator; the finally block below always
                // stops it.
                ms.SetStartProcessing();
                try
                {
              
              
                    foreach (string style in arr)
                    {
                        // Only entries that are 11 characters after trimming are handled, and
                        // others are skipped without a grid row; "  ABCDEFGHIJK " trims to 11 and
                        // is processed.
                        if (style.Trim().Length == 11)
                        {
                            string skun = await App.Controller.Client.GetSystemStyleIDByBarcodeAsync(style.Trim(), App.Controller.MarketID, App.Controller.UserToken);


                            // The returned text is read as the previous category: empty means none
                            // was set, otherwise it is named in the result message.
                            string res = await App.Controller.Client.ShopeeSetCatgByStyleAsync(skun, selectCatg.Gid);


                            EOEntity.Style sku = new EOEntity.Style();
                            sku.Id = skun.Trim();

                            if (string.IsNullOrEmpty(res))
                            {
                                sku.Explain ="成功选择Catg:" + selectCatg.Name;
                            }
                            else
                            {
                                sku.Explain = "由旧Catg:" + res + "更改为" + selectCatg.Name;
                            }

                            resultList.Add(sku);
                        }
                    }

                    // The grid is filled only after every code is processed, so one failing await
                    // leaves the grid empty.
                    this.itemchoice.ItemsSource = resultList;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    ms.SetStopProcessing();
                }
            }
            
        }


        /// <summary>
        /// The button Tag holds a gid; ShopeePro opens in a new MainShell window while this page
        /// stays as it is.
        /// </summary>
        private void alter_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            string gid = btn.Tag.ToString();
            ShopeePro sp = new ShopeePro(ms, gid);

            MainShell gp = new MainShell("");

            gp.NavigatePage(sp, "");
            gp.Show();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            Bind();
        }

       
       
        public async void Bind()
        {

            ms.SetStartProcessing();
            try
            {
            // The table is fetched once and then handed to every per-site subcategory request.
            var dt = await App.Controller.Client.GetCategoryTableAsync(App.Controller.Language, "GB");
            var site = App.Controller.Client.GetSiteByMarket("GB");

            // Cleared before the TreeViewItems are rebuilt from list.
            tree.Items.Clear();
            foreach (string sitedesc in site)
            {
                Category cate = new Category();
                cate.Name = sitedesc;
               
                // Sites are requested one after another, each awaited before the next.
                Category[] sub = await App.Controller.Client.Zennobex_GetcategoryAsync(App.Controller.Language, "CN", sitedesc,dt);

                cate.SubCategories = sub;

                list.Add(cate);
            }

            foreach (Category cat in list)
            {
                TreeViewItem t = new TreeViewItem();

                // A category with an empty name is skipped together with all of its children.
                if (!string.IsNullOrEmpty(cat.Name))
                {
                    t.Header = cat.Name;
                    t.Tag = cat.Gid;
                    // Font size drops by one per level; a tree at 14 gives 13 for sites and 12 for
                    // their children.
                    t.FontSize = tree.FontSize - 1;
                    t.DataContext = cat;
                    // A site with no subcategories is itself selectable; otherwise only its leaves
                    // are.
                    if (cat.SubCategories.Length == 0)
                    {
                        t.MouseDoubleClick += Button_Click_1;
                    }
                    else
                    {
                        foreachView(cat.SubCategories, t);
                    }
                    tree.Items.Add(t);
                }

            }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                ms.SetStopProcessing();
            }
        }



        /// <summary>
        /// Depth-first recursion: each named child becomes a node under tee, and only nodes with
        /// null or empty SubCategories get the selection handler.
        /// </summary>
        public void foreachView(Category[] category, TreeViewItem tee)
        {

            foreach (Category c in category)
            {
                if (!string.IsNullOrEmpty(c.Name))
                {
                    TreeViewItem sub = new TreeViewItem();
                    sub.Header = c.Name;
                    sub.Tag = c.Gid;
                    sub.FontSize = tee.FontSize - 1;
                    sub.DataContext = c;
                    tee.Items.Add(sub);


                    if (c.SubCategories != null && c.SubCategories.Length != 0)
                    {
                        foreachView(c.SubCategories, sub);

                    }
                    else
                    {
                        sub.MouseDoubleClick += Button_Click_1;
                    }
                }
            }
        }


        private void Button_Click_1(object sender, RoutedEventArgs e)
        {

            TreeViewItem treeViewItem = (TreeViewItem)sender;


            // Path is built from the visual tree, so it reflects the node's position rather than
            // Category data.
            string parentsName = GetParentsName(treeViewItem);
         
            Category cat = (Category)treeViewItem.DataContext;
            selectCatg = cat;
            SelectCatg.Content = "当前选择类别：" + parentsName;
        }


        /// <summary>
        /// Returns the full path of a node, for example "Site &gt; Sub &gt; Leaf".
        /// </summary>
        public string GetParentsName(TreeViewItem tvi)
        {
            string s = tvi.Header.ToString();
            if (tvi.Parent != null)
            {
                s = AddParentName(tvi, s);
            }

            return s;

        }

        /// <summary>
        /// Walks up while the parent is a TreeViewItem, putting each header before the text;
        /// reaching the TreeView ends the walk. Example: "Shirts" under "Men" under "UK" gives "UK
        /// &gt; Men &gt; Shirts".
        /// </summary>
        public string AddParentName(TreeViewItem tr, string name)
        {
            string parentName = string.Empty;
            DependencyObject Parent = tr.Parent;
            if (Parent is TreeViewItem)
            {
                TreeViewItem treeViewItem = (TreeViewItem)tr.Parent;
                parentName = treeViewItem.Header.ToString() + " > " + name;
                if (treeViewItem.Parent != null)
                {
                    parentName = AddParentName(treeViewItem, parentName);
                }
            }
            if (string.IsNullOrEmpty(parentName))
            {
                return name;
            }
            else
            {
                return parentName;
            }
        }

        private void alter_Loaded(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            // Buttons without a Tag are hidden, so alter_Click is only reachable from buttons that
            // carry a gid.
            if(btn.Tag==null)
            {
                btn.Visibility = Visibility.Collapsed;
            }
        }
    }
}
