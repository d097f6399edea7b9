/*
 * Popup content that adds or edits one premium item and hands the whole updated item array back
 * through PopupWindow.ReturnObject before closing the popup. The five-argument constructor opens
 * it for adding, with price and points left at 0. The seven-argument one opens it for editing the
 * item whose PremiumPrice or PremiumPoint equals the value given. btnSave_Click uses those two
 * fields to choose between updating matching items and appending a new one. Shop entries are typed
 * one per line in txtShops and are resolved to Color objects through the service on save; cancel
 * returns an empty string, which callers skip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.EOService;
namespace ZENNOBEX.Module.PromotionModule.PremiumFunction
{
    /// <summary>
    /// Interaction logic for ModifyPremiumItem.xaml
    /// </summary>
    public partial class ModifyPremiumItem : UserControl
    {
        /// <summary>
        /// 弹出对象
        /// </summary>
        UControl.PopupWindow popup;
        /// <summary>
        /// 换购ID
        /// </summary>
        Guid aguid;
        /// <summary>
        /// 换购价格
        /// </summary>
        decimal price;
        /// <summary>
        /// 换购积分
        /// </summary>
        decimal points;
        /// <summary>
        /// 换购对象
        /// </summary>
        PremiumItem[] Pre;

        string[] arr;
        /// <summary>
        /// 换购类别
        /// </summary>
        string _type;

        


        public ModifyPremiumItem(UControl.PopupWindow p, string stringlist, Guid _guid, PremiumItem[] pre,string type)
        {
            InitializeComponent();
            popup = p;
            aguid = _guid;

            // The caller passes semicolon-separated ids, e.g. "A;B;", which this shows as "A" and
            // "B" on separate lines; empty entries are dropped.
            string[] strr = stringlist.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            txtShops.Text = String.Join("\r\n", strr);
            Pre = pre;
            _type = type;
        }
        public ModifyPremiumItem(UControl.PopupWindow p, string stringlist, Guid _guid,decimal _pric,decimal point, PremiumItem[] pre,string type)
        {
            InitializeComponent();
            popup = p;
            aguid = _guid;

        
            string[] strr = stringlist.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            txtShops.Text = String.Join("\r\n", strr);
            price = _pric;
            points = point;
            Pre = pre;
            // The given values are also preloaded into the text boxes; UserControl_Loaded then
            // overwrites the box of the other type with "0".
            txtprice.Text = (_pric.ToString());
            _type = type;
            txtpoint.Text = point.ToString();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // An undecided type shows both fields; "P" hides price and forces it to "0", and any
            // other type hides points and forces them to "0".
            if (_type == "")
            {
                priceSP.Visibility = Visibility.Visible;
                pointSp.Visibility = Visibility.Visible;
            }
            else if(_type=="P")
            {
                priceSP.Visibility = Visibility.Collapsed;
                pointSp.Visibility = Visibility.Visible;
                txtprice.Text = "0";
            }
            else
            {
                pointSp.Visibility = Visibility.Collapsed;
                priceSP.Visibility = Visibility.Visible;
                txtpoint.Text = "0";
            }
            

        }
        /// <summary>
        /// 删除按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            decimal pric = price;
            popup.SetStartProcessing();

            List<Color> lc = new List<Color>();
            List<PremiumItem> receive_premiumItems = new List<PremiumItem>();
            string str = txtShops.Text;
            // The lines are joined with ";" so the colour ids listed in the box can be tested
            // against one string.
            string[] ar = str.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            string list = string.Join(";", ar);
            PremiumItem[] items= Pre;

            // Cash premiums match the item by the price given at construction, other types by
            // points; unmatched items pass through unchanged.
            if (_type == "M")
            {
                foreach (var n in items)
                {
                    if (n.PremiumPrice == price)
                    {

                        foreach (Color c in n.Colors)
                        {
                            // Colours whose FullID occurs in the joined text are dropped from the
                            // matched item and the rest are kept; the test is a substring check on
                            // the whole joined string.
                            if (!list.Contains(c.FullID))
                            {
                                lc.Add(c);
                            }
                        }
                        n.Colors = lc.ToArray();
                        // The matched item also takes the value currently in the text box, so its
                        // price can be changed in the same step.
                        n.PremiumPrice = Convert.ToDecimal(txtprice.Text);
                        receive_premiumItems.Add(n);
                    }
                    else
                    {
                        receive_premiumItems.Add(n);
                    }
                }

            }
            else
            {
                foreach (var n in items)
                {
                    if (n.PremiumPoint == points)
                    {

                        foreach (Color c in n.Colors)
                        {
                            if (!list.Contains(c.FullID))
                            {
                                lc.Add(c);
                            }
                        }
                        n.Colors = lc.ToArray();
                        // Same rule as the cash branch: the matched item keeps the unlisted
                        // colours and takes the points value from the text box.
                        n.PremiumPoint = Convert.ToDecimal(txtpoint.Text);
                        receive_premiumItems.Add(n);
                    }
                    else
                    {
                        receive_premiumItems.Add(n);
                    }
                }
            }
            popup.ReturnObject = receive_premiumItems.ToArray();
            popup.SetStopProcessing();
            popup.Close();
        }
        /// <summary>
        /// 取消按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // A string rather than a PremiumItem[] tells callers that nothing changed.
            popup.ReturnObject = "";
            popup.Close();
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            
            popup.SetStartProcessing();
            List<PremiumItem> receive_premiumItems = new List<PremiumItem>();
            string str = txtShops.Text;
            string[] ar = str.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            List<string> skulist = new List<string>();
            foreach (string s in ar)
            {
                // Entries of 11 characters after trimming are expanded through
                // GetColorSkuByStyleAsync and its results added; 13-character entries are added as
                // they are; entries of any other length are skipped.
                if (s.Trim().Length == 11)
                {
                    string[] skuns = await App.Controller.Client.GetColorSkuByStyleAsync(App.Controller.MarketID, s.Trim());
                    skulist.AddRange(skuns);

                }
                else if (s.Trim().Length == 13)
                {
                    skulist.Add(s.Trim());
                }
            }
            string list = string.Join(";", skulist.ToArray());

            PremiumItem[] _premiumItem;
            // Pre is the caller's array, so the items edited below are the same objects the page
            // holds.
            if (Pre != null)
            {
                _premiumItem = Pre;
            }
            else
            {
                _premiumItem = new PremiumItem[0];
            }
            // A nonzero price means editing a cash item: each item whose price matches gets the
            // newly resolved colours and both values from the text boxes; every item is returned
            // in its original order.
            if (price != 0)
            {
                for (int i = 0; i < _premiumItem.Length; i++)
                {
                    PremiumItem newpremiumitem = new PremiumItem();
                    if (_premiumItem[i].PremiumPrice == price)
                    {
                        // The colour lookup is repeated for each matching item, using the same
                        // list each time.
                        Color[] _colors = await App.Controller.Client.GetStyleColorsAsync(App.Controller.MarketID, list, App.Controller.UserToken);
                        _premiumItem[i].Colors = _colors;
                        _premiumItem[i].PremiumPrice = Convert.ToDecimal(txtprice.Text);
                        _premiumItem[i].PremiumPoint = Convert.ToDecimal(txtpoint.Text);
                    }
                    receive_premiumItems.Add(_premiumItem[i]);
                }
            }
            else if (points != 0)
            {
                {
                    for (int i = 0; i < _premiumItem.Length; i++)
                    {
                        PremiumItem newpremiumitem = new PremiumItem();
                        if (_premiumItem[i].PremiumPoint == points)
                        {
                            Color[] _colors = await App.Controller.Client.GetStyleColorsAsync(App.Controller.MarketID, list, App.Controller.UserToken);
                            _premiumItem[i].Colors = _colors;
                            _premiumItem[i].PremiumPrice = Convert.ToDecimal(txtprice.Text);
                            _premiumItem[i].PremiumPoint = Convert.ToDecimal(txtpoint.Text);
                        }
                        receive_premiumItems.Add(_premiumItem[i]);
                    }
                }
               
            }
            else
            {  
                    // Neither value was set, so this is an add: the values come from the text
                    // boxes. A points item with 0 points is rejected, and the popup stays open.
                    points = Convert.ToDecimal(txtpoint.Text);
                    price = Convert.ToDecimal(txtprice.Text);
                    if (points == 0 && _type == "P")
                    {
                        MessageBox.Show("积分换购积分不能设置为0");
                        return;
                    }
                    // Existing items are kept first, so the new item is appended at the end.
                    receive_premiumItems = _premiumItem.ToList();

                    Color[] _colors = await App.Controller.Client.GetStyleColorsAsync(App.Controller.MarketID, list, App.Controller.UserToken);
                    PremiumItem _newPremiumItem = new PremiumItem();
                    _newPremiumItem.PremiumPrice = Convert.ToDecimal(txtprice.Text);
                    _newPremiumItem.PremiumPoint = Convert.ToDecimal(txtpoint.Text);
                    _newPremiumItem.Colors = _colors;
                    receive_premiumItems.Add(_newPremiumItem);

                
            }
            // The caller reads this array after ShowDialog returns and makes it the page's item
            // source.
            popup.ReturnObject = receive_premiumItems.ToArray();
            popup.SetStopProcessing();
            popup.Close();
        }

        
    }
}
