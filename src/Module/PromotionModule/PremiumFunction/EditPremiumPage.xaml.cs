/*
 * Edits one premium promotion. bind either loads the premium from the service or starts an empty
 * one when _isNew is set, and puts its items into the premiumItemDS collection view source. Every
 * handler below treats that source as the page's working copy: it reads the array, passes it to a
 * ModifyPremiumItem popup or filters it, and assigns the result back. _type comes from the loaded
 * premium or from the first item added. It decides which buttons and columns ShowBtn shows, and
 * whether save calls the cash or the points save method. save flattens the items into ten
 * value/colour-list pairs, because both service methods take that many fixed parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ZENNOBEX.Common;
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;
namespace ZENNOBEX.Module.PromotionModule.PremiumFunction
{
    /// <summary>
    /// Interaction logic for EditPremiumPage.xaml
    /// </summary>
    public partial class EditPremiumPage : Page, IChangeLang
    {
        /// <summary>
        /// 主Shell
        /// </summary>
        MainShell _shell;
        /// <summary>
        /// 换购品 guid
        /// </summary>
        Guid _guid;

        /// <summary>
        /// 换购设置框
        /// </summary>
        ModifyPremiumItem _modify;
        /// <summary>
        /// 换购品数组
        /// </summary>
        PremiumItem[] _premiumItem;
        /// <summary>
        /// 换购名称
        /// </summary>
        string _name;
       
        /// <summary>
        /// 换购价格
        /// </summary>
        decimal amount;
        /// <summary>
        /// 是否新增
        /// </summary>
        bool _isNew;
        /// <summary>
        /// 类型 M--现金换购  P--积分换购
        /// </summary>
        string _type;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ashell"></param>
        /// <param name="aguid"></param>
        /// <param name="isNew"></param>

        public EditPremiumPage(MainShell ashell, Guid aguid, bool isNew)
        {
            _shell = ashell;
            _guid = aguid;
            _isNew = isNew;
            // Nothing is fetched here; bind runs from Page_Loaded_1, after InitializeComponent has
            // created the XAML resources such as premiumItemDS that bind needs.
            InitializeComponent();
            
        }
        /// <summary>
        /// 保存事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            save();
        }
        /// <summary>
        /// 返回事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            // Also reached from save after a successful call, so the page closes once the
            // promotion is stored.
            _shell.GoBack(sender, e);
        }
        /// <summary>
        /// 绑定界面
        /// </summary>
        public async void bind()
        {
            // The shell's shared progress indicator stays visible across the awaited service call
            // and is collapsed at the end of bind.
            _shell.progressIndicator.Visibility = Visibility.Visible;
            CollectionViewSource PremiumItemDS = FindResource("premiumItemDS") as CollectionViewSource;
            Premium premium;
            if (!_isNew)
            {
                // LangID is part of the request, so a rebind after a language change reloads the
                // name in the new language.
                premium = await App.Controller.Client.GetPremiumByIDAsync(App.Controller.MarketID, _guid, App.Controller.LangID, App.Controller.UserToken);
                pageTitle.Content = premium.Name;
                _type = premium.Type;
            }
            else
            {
                premium = new Premium();
                // An empty type means undecided: ShowBtn then offers both add buttons, and the
                // first item added fixes the type.
                _type = "";

            }

            ShowBtn(_type);
            _name = premium.Name;
            amount = premium.ReachAmount;
            

            txtName.Text = _name;
            // The "N" format prints group separators and two decimals, e.g. 1234.5 becomes
            // "1,234.50" in an en-US culture; save reads the text back with Convert.ToDecimal.
            txtprice.Text = amount.ToString("N");
            // Handlers below treat a null source as an empty array, so a premium without items
            // still works.
            PremiumItemDS.Source = premium.PremiumItems;

           
            // Cancel "Y" marks an inactive premium, so the checkbox shows the inverse; save maps
            // it back the same way.
            if (premium.Cancel == "Y")
            {
                chkActive.IsChecked = false;
            }
            else
            {
                chkActive.IsChecked = true;
            }
            _shell.progressIndicator.Visibility = Visibility.Collapsed;



        }
        /// <summary>
        /// 判断是否显示按钮
        /// </summary>
        /// <param name="type"></param>
        private void ShowBtn(string type)
        {
            // "M" (cash) shows only the price add button and price column, "P" shows only the
            // points ones, and any other value shows both add buttons but neither column.
            if (type == "M")
            {
                AddPriceBtn.Visibility = Visibility.Visible;
                AddPointBtn.Visibility = Visibility.Collapsed;
                PointSp.Visibility = Visibility.Collapsed;
                PriceSp.Visibility = Visibility.Visible;
                
                    
                    
            }
            else if (type == "P")
            {
                AddPriceBtn.Visibility = Visibility.Collapsed;
                AddPointBtn.Visibility = Visibility.Visible;
                PointSp.Visibility = Visibility.Visible;
                PriceSp.Visibility = Visibility.Collapsed;
                
            }
            else
            {
                AddPriceBtn.Visibility = Visibility.Visible;
                AddPointBtn.Visibility = Visibility.Visible;
                PointSp.Visibility = Visibility.Collapsed;
                PriceSp.Visibility = Visibility.Collapsed;
              
            }
            // Outside market "CN" the points button and column are hidden whatever the type, so
            // points items can only be added in that market.
            if (App.Controller.MarketID != "CN")
            {
                AddPointBtn.Visibility = Visibility.Collapsed;
                PointSp.Visibility = Visibility.Collapsed;  
            }


        }
        /// <summary>
        /// 保存
        /// </summary>
        public async void save()
        {
            CollectionViewSource premiumItemDS = FindResource("premiumItemDS") as CollectionViewSource;

            List<string> receivedcolorlist = new List<string>();
            string list = null;
            List<decimal> receivedprice = new List<decimal>();
            string name = "";
            decimal reachAmount = 0;
            PremiumItem[] __premiumitems;
            // A null source becomes an empty array, so the item loops below run zero times and all
            // ten slots end up as padding.
            if (premiumItemDS.Source == null)
            {
                __premiumitems = new PremiumItem[0];
            }
            else
            {
                __premiumitems = (PremiumItem[])premiumItemDS.Source;
            }
            string marketID = App.Controller.MarketID;
            // The service takes the new/existing flag as "Y" or "N".
            string isNew = _isNew ? "Y" : "N";
            Guid PremiumId = _guid;  

            if (txtName.Text != null && txtName.Text != "")
            {
                name = txtName.Text;
            }
            else
            {
                MessageBox.Show("换购名称不能为空！");
                return;
            }
            if (txtprice.Text != null)
            {
                try
                {
                    // The price text is parsed and checked only for cash premiums; for "P" or an
                    // undecided type, reachAmount stays 0. Text such as "abc" throws inside
                    // Convert.ToDecimal and lands in the catch below.
                    if (_type == "M")
                    {
                        reachAmount = Convert.ToDecimal(txtprice.Text);
                        if (Convert.ToDecimal(txtprice.Text) == 0)
                        {
                            MessageBox.Show("换购价格不能为0！");
                            return;
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("换购价格必须为数值类型！");
                    return;
                }
            }
            else
            {
                MessageBox.Show("换购价格不能为空！");
                return;
            }
            // Unchecked means cancelled ("Y"); a checked or null (indeterminate) box gives "N".
            string cancel = chkActive.IsChecked == false ? "Y" : "N";

            // If _type is still empty because no item was ever added, neither branch runs and save
            // returns without calling the service.
            if (_type == "M")
            {
                // Each item becomes one price plus a semicolon-terminated list of its colour
                // FullIDs, e.g. colours A and B give "A;B;". list starts as null, and null
                // concatenated with a string yields the string.
                for (int i = 0; i < __premiumitems.Length; i++)
                {
                    decimal recprice;
                    recprice = __premiumitems[i].PremiumPrice;
                    for (int j = 0; j < __premiumitems[i].Colors.Length; j++)
                    {
                        list = list + __premiumitems[i].Colors[j].FullID + ";";
                    }
                    receivedcolorlist.Add(list);
                    list = "";
                    receivedprice.Add(recprice);
                }

                // Pads both lists to exactly ten entries with "" and 0. Three items give seven
                // padding pairs; with more than ten items, only the first ten are sent below.
                if (__premiumitems.Length < 10)
                {
                    for (int j = 1; j <= 10 - __premiumitems.Length; j++)
                    {
                        string receivedcolor = "";
                        decimal receivedpric;
                        receivedpric = 0;
                        receivedcolorlist.Add(receivedcolor);
                        receivedprice.Add(receivedpric);
                    }
                }
                try
                {
                    // Slot order follows the order of the items array; each pair is the item's
                    // price and its colour list.
                    await App.Controller.Client.SavePremiumAsync(marketID, isNew, PremiumId, name, cancel, reachAmount, receivedprice.ToArray()[0], receivedcolorlist.ToArray()[0], receivedprice.ToArray()[1], receivedcolorlist.ToArray()[1], receivedprice.ToArray()[2], receivedcolorlist.ToArray()[2], receivedprice.ToArray()[3], receivedcolorlist.ToArray()[3], receivedprice.ToArray()[4], receivedcolorlist.ToArray()[4], receivedprice.ToArray()[5], receivedcolorlist.ToArray()[5], receivedprice.ToArray()[6], receivedcolorlist.ToArray()[6], receivedprice.ToArray()[7], receivedcolorlist.ToArray()[7], receivedprice.ToArray()[8], receivedcolorlist.ToArray()[8], receivedprice.ToArray()[9], receivedcolorlist.ToArray()[9], App.Controller.UserToken);
                    MessageBox.Show("保存成功！");
                    btnBack_Click(this, new RoutedEventArgs());
                }
                catch
                {
                    MessageBox.Show("保存失敗！");
                }
            }
            else if (_type == "P")
            {
                // Same flattening as the cash branch, but each item contributes its PremiumPoint
                // instead of its price.
                for (int i = 0; i < __premiumitems.Length; i++)
                {
                    decimal recprice;
                    recprice = __premiumitems[i].PremiumPoint;
                    for (int j = 0; j < __premiumitems[i].Colors.Length; j++)
                    {
                        list = list + __premiumitems[i].Colors[j].FullID + ";";
                    }
                    receivedcolorlist.Add(list);
                    list = "";
                    receivedprice.Add(recprice);
                }

                if (__premiumitems.Length < 10)
                {
                    for (int j = 1; j <= 10 - __premiumitems.Length; j++)
                    {
                        string receivedcolor = "";
                        decimal receivedpric;
                        receivedpric = 0;
                        receivedcolorlist.Add(receivedcolor);
                        receivedprice.Add(receivedpric);
                    }
                }
                try
                {
                    // Same ten-pair shape as the cash save, sent to the points method.
                    await App.Controller.Client.SavePointPremiumAsync(marketID, isNew, PremiumId, name, cancel, reachAmount, receivedprice.ToArray()[0], receivedcolorlist.ToArray()[0], receivedprice.ToArray()[1], receivedcolorlist.ToArray()[1], receivedprice.ToArray()[2], receivedcolorlist.ToArray()[2], receivedprice.ToArray()[3], receivedcolorlist.ToArray()[3], receivedprice.ToArray()[4], receivedcolorlist.ToArray()[4], receivedprice.ToArray()[5], receivedcolorlist.ToArray()[5], receivedprice.ToArray()[6], receivedcolorlist.ToArray()[6], receivedprice.ToArray()[7], receivedcolorlist.ToArray()[7], receivedprice.ToArray()[8], receivedcolorlist.ToArray()[8], receivedprice.ToArray()[9], receivedcolorlist.ToArray()[9], App.Controller.UserToken);
                    MessageBox.Show("保存成功！");
                    btnBack_Click(this, new RoutedEventArgs());
                }
                catch
                {
                    MessageBox.Show("保存失敗！");
                }
            }

        }
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Page_Loaded_1(object sender, RoutedEventArgs e)
        {
            bind();
        }
        /// <summary>
        /// 依现金换购
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void Button_Click_2(object sender, RoutedEventArgs e)
        {
            // Passing an empty list opens the popup with no shops listed; the five-argument
            // constructor leaves price and points at 0, so the popup's save appends a new item.
            string list = string.Empty;

            CollectionViewSource premiumItemDS = FindResource("premiumItemDS") as CollectionViewSource;
            PremiumItem[] pr;
            if (premiumItemDS.Source == null)
            {
                pr = new PremiumItem[0];
            }
            else
            {
                pr = (PremiumItem[])premiumItemDS.Source;
            }

            PopupWindow pop = new PopupWindow();
            // "M" makes the popup hide the points field and force it to "0".
            ModifyPremiumItem modify = new ModifyPremiumItem(pop, list, _guid, pr, "M");
            pop.SetContent(modify, FindResource("EditPremiumPage_AddButton") as string);
            pop.ShowDialog();

            // Cancel sets ReturnObject to an empty string, so this type test ignores cancelled
            // dialogs.
            if (pop.ReturnObject != null && pop.ReturnObject.GetType() == typeof(PremiumItem[]))
            {
                PremiumItem[] premiumItems = (PremiumItem[])pop.ReturnObject;
                // The first added item decides an undecided type: points above 0 give "P",
                // otherwise "M". For example, an item with price 50 and points 0 sets "M".
                if (_type == "")
                {
                    if (premiumItems[0].PremiumPoint > 0)
                    {
                        _type = "P";
                    }
                    else
                    {
                        _type = "M";
                    }
                    ShowBtn(_type);

                }




                // The popup returns the existing items plus the new one, so this replaces the
                // whole list.
                premiumItemDS.Source = premiumItems;
            }    
        }
        /// <summary>
        /// 依积分换购
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddPointBtn_Click(object sender, RoutedEventArgs e)
        {
            string list = string.Empty;
            PremiumItem[] pr = null;
            CollectionViewSource premiumItemDS = FindResource("premiumItemDS") as CollectionViewSource;
            PremiumItem[] newpremium = null;
            Color[] _colors = null;
            if (premiumItemDS.Source == null)
            {
                pr = new PremiumItem[0];
            }
            else
            {
                pr = (PremiumItem[])premiumItemDS.Source;
            }

            PopupWindow pop = new PopupWindow();
            // Same flow as the cash add, with "P" so the popup hides the price field and forces it
            // to "0".
            ModifyPremiumItem modify = new ModifyPremiumItem(pop, list, _guid, pr, "P");
            pop.SetContent(modify, FindResource("EditPremiumPage_AddButton") as string);
            pop.ShowDialog();
            if (pop.ReturnObject != null && pop.ReturnObject.GetType() == typeof(PremiumItem[]))
            {
                newpremium = (PremiumItem[])pop.ReturnObject;
                // Same first-item rule as the cash add: points above 0 make the premium "P",
                // otherwise "M".
                if (_type == "")
                {
                    if (newpremium[0].PremiumPoint > 0)
                    {
                        _type = "P";
                    }
                    else
                    {
                        _type = "M";
                    }
                    ShowBtn(_type);

                }
                premiumItemDS.Source = newpremium;

            }

        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModifyButton_Click_(object sender, RoutedEventArgs e)
        {
            CollectionViewSource premiumItemDS = FindResource("premiumItemDS") as CollectionViewSource;
            PremiumItem[] pr = new PremiumItem[0];
            PremiumItem[] newpremium = new PremiumItem[0];
            Color[] _colors = null;
            // The row button's CommandParameter holds that row's PremiumPrice; items are
            // identified by price, and if several share it, the last match's colours are used.
            decimal d = (decimal)((Button)sender).CommandParameter;

                if (premiumItemDS.Source == null)
                {
                    pr = new PremiumItem[0];
                }
                else
                {
                    pr = (PremiumItem[])premiumItemDS.Source;
                    // newpremium is the same array as the source, so the popup edits these item
                    // objects directly.
                    newpremium = pr;
                    for (int j = 0; j < pr.Length; j++)
                    {
                        if (d == pr[j].PremiumPrice)
                        {
                            _colors = pr[j].Colors;
                        }
                    }
                }
                string list = string.Empty;
                // The colours are joined as "id;id;" and the popup shows them one per line.
                foreach (Color c in _colors)
                {
                    list += c.FullID + ";";
                }
                PopupWindow pop = new PopupWindow();
                // Price d with points 0 makes the popup's save update the item whose PremiumPrice
                // equals d.
                ModifyPremiumItem modify = new ModifyPremiumItem(pop, list, _guid, d, 0, newpremium,_type);
                pop.SetContent(modify, "编辑换购");
                pop.ShowDialog();
                if (pop.ReturnObject != null && pop.ReturnObject.GetType() == typeof(PremiumItem[]))
                {
                    pr = (PremiumItem[])pop.ReturnObject;
                    premiumItemDS.Source = pr;
                }
        }

        private void btnModifyPointButton_Click_(object sender, RoutedEventArgs e)
        {
            CollectionViewSource premiumItemDS = FindResource("premiumItemDS") as CollectionViewSource;
            PremiumItem[] pr = new PremiumItem[0];
            PremiumItem[] newpremium = new PremiumItem[0];
            Color[] _colors = null;
            // Here CommandParameter holds the row's PremiumPoint, and items are matched on points
            // instead of price.
            decimal d = (decimal)((Button)sender).CommandParameter;

                if (premiumItemDS.Source == null)
                {
                    pr = new PremiumItem[0];
                }
                else
                {
                    pr = (PremiumItem[])premiumItemDS.Source;
                    newpremium = pr;
                    for (int j = 0; j < pr.Length; j++)
                    {
                        if (d == pr[j].PremiumPoint)
                        {
                            _colors = pr[j].Colors;
                        }
                    }
                }
                string list = string.Empty;
                foreach (Color c in _colors)
                {
                    list += c.FullID + ";";
                }
                PopupWindow pop = new PopupWindow();
                // Points d with price 0 sends the popup's save down its points-matching branch.
                ModifyPremiumItem modify = new ModifyPremiumItem(pop, list, _guid, 0, d, newpremium ,_type);
                pop.SetContent(modify, "编辑换购");
                pop.ShowDialog();
                if (pop.ReturnObject != null && pop.ReturnObject.GetType() == typeof(PremiumItem[]))
                {
                    pr = (PremiumItem[])pop.ReturnObject;
                    premiumItemDS.Source = pr;
                }
        }

        private void btnDeleteButton_Click(object sender, RoutedEventArgs e)
        {
            CollectionViewSource premiumItemDS = FindResource("premiumItemDS") as CollectionViewSource;
            PremiumItem[] pr = null;
            List<PremiumItem> pl = new List<PremiumItem>();
            // CommandParameter carries the row's price for cash premiums and its points otherwise;
            // rows whose value equals d are removed from pl.
            decimal d = (decimal)((Button)sender).CommandParameter;
            if (premiumItemDS.Source == null)
            {
                pr = new PremiumItem[0];
            }
            else
            {
                pr = (PremiumItem[])premiumItemDS.Source;
            }
            pl= pr.ToList();
            if (_type == "M")
            {
                foreach (var e1 in pr.ToList())
                {
                    int index = pr.ToList().IndexOf(e1);
                    if (e1.PremiumPrice == d)
                    {
                          pl.RemoveAt(index);
                    }
                }

            }
            else
            {
                foreach (var e1 in pr.ToList())
                {
                    int index = pr.ToList().IndexOf(e1);
                    if (e1.PremiumPoint == d)
                    {
                        pl.RemoveAt(index);
                    }
                }
            }
            // A new array is assigned so the view source refreshes the list.
            premiumItemDS.Source = pl.ToArray();
        }

        #region IChangeLang 成员

        public void ChanageLanguage(int langID)
        {
            // Rebinds with the current LangID. bind replaces the working item list with the
            // premium it loads, or with a fresh empty premium when _isNew is set.
            bind();
        }

        #endregion
    }
}
