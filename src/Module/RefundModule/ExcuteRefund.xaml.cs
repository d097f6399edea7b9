/*
 * Runs a WPF page that completes an exchange on an existing order. The clerk builds up a shared
 * list of RefundSku lines by scanning codes or toggling listed items, picks a payment type, can
 * edit the delivery address, and then saves. On load, Bind fills the item, address and
 * payment-type sources. The province, city and district combos then load in a chain, passing the
 * chosen province through _provinceSelectedIdx and the chosen city through selectBox. Saving calls
 * SaveReturnOrder, then the address update and remark calls, and returns to the RefundTotal page
 * with a new NewRefund dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using ZENNOBEX.Common;
using ZENNOBEX.UControl;
using EOEntity;
using ZENNOBEX.RefundPOS;
using ZENNOBEX.EOService;
using Receiver = ZENNOBEX.EOService.Receiver;
using Sku = EOEntity.Sku;

namespace ZENNOBEX.Module.RefundModule
{
    /// <summary>
    /// Interaction logic for ExcuteRefund.xaml
    /// </summary>
    public partial class ExcuteRefund : Page
    {
        MainShell _mainshell;
        /// <summary>
        /// The one list of exchange lines that the scan, toggle and save handlers all use. The scan
        /// and toggle handlers change it in place, and save reads it to build the item string.
        /// </summary>
        List<RefundSku> _refundSkuList;
        /// <summary>
        /// Order key passed to UpdateExchangeOrderAddress and saveremark after a successful save.
        /// </summary>
        String _order;
        /// <summary>
        /// Set only by btnReceiverSave_Click. btnSave_Click reads it to decide whether to send the
        /// edited address after the exchange succeeds.
        /// </summary>
        Boolean _IsChangeAddress;//客户是否重新录入地址
        Boolean _IsChangecity;//客户是否修改地址,默认不修改
        Receiver _receiver;
        Receiver _Newreceiver;
        /// <summary>
        /// Filled from the follow prompt on each save and passed to SaveReturnOrder.
        /// </summary>
        bool _IsFollow;//是否需要follow
        List<ComboBoxList> cityList;
        List<ComboBoxList> distinctList;
        CollectionViewSource RefundSkuDS;
        CollectionViewSource ReceiverDs;//地址信息
        CollectionViewSource ProvinceDS;
        CollectionViewSource CityDS;
        CollectionViewSource DistinctDs;
        CollectionViewSource PayTypeDs;
        List<PayMent> paylist;
        /// <summary>
        /// City name taken from the city combo in btnReceiverSave_Click. It is sent as the city in
        /// UpdateExchangeOrderAddress, and it becomes empty when no city is selected.
        /// </summary>
        String _City;
        String _Disctinct;
        /// <summary>
        /// Text the caller passes in; btnSave_Click starts the item string with it.
        /// </summary>
        string _msg;
        /// <summary>
        /// Overwritten for every district row read, so after a load it holds the last row's ID.
        /// </summary>
        int distinctID;
        IDictionary _Provincetable;
        IDictionary _curAreaCodes; // 以当前的省份ID 为标的的 City Area Code 表
        int _provinceSelectedIdx;  // 当前的省份ID

        /// <summary>
        /// City item chosen by cmbCity_Loaded or cmbCity_SelectionChanged; the district loaders
        /// read its ID.
        /// </summary>
        ComboBoxList selectBox;

        /// <summary>
        /// Page that btnSave_Click navigates back to, and that is handed to the new NewRefund
        /// dialog.
        /// </summary>
        RefundTotal _refundtotal;

        /// <summary>
        /// Stores the caller's data and resolves the XAML resources that the handlers feed. No data
        /// is loaded here; Bind does that when the page's Loaded event fires.
        /// </summary>
        public ExcuteRefund(MainShell mainshell, List<RefundSku> refundSkuList, Receiver receiver, String order,string msg, RefundTotal refundtotal)
        {
            InitializeComponent();
            _mainshell = mainshell;
            _refundSkuList = refundSkuList;
            _receiver = receiver;
            _order = order;
            _msg = msg;
            // Starts empty so the city loaders can call Contains on it before adding.
            _curAreaCodes = new Hashtable();  // 初始化当前省份的CityAreaCode 表为空表

            RefundSkuDS = this.FindResource("RefundSkuDS") as CollectionViewSource;
            ReceiverDs = this.FindResource("ReceiverDs") as CollectionViewSource;
            CityDS = this.FindResource("CityDs") as CollectionViewSource;
            DistinctDs = this.FindResource("DistinctDs") as CollectionViewSource;
            PayTypeDs = this.FindResource("PayTypeDs") as CollectionViewSource;
            _refundtotal = refundtotal;
        }

        /// <summary>
        /// Runs on each Loaded event of the page and rebuilds every source from the current fields.
        /// Because of this, returning to the page shows the list as last changed.
        /// </summary>
        private void Bind()
        {
            progressIndicator.Visibility = Visibility.Visible;
            Detail.Visibility = Visibility.Collapsed;

            List<PayMent> paylist = new List<PayMent>();
            // Pay types for the current market. Only the first table is read, and each row becomes
            // one PayMent built from its ptname and ptcode columns.
            DataSet dataset = App.Controller.RefundPos.GetPayTypesList(App.Controller.MarketID);
            foreach (DataRow dr in dataset.Tables[0].Rows)
            {
                EOEntity.PayMent p = new PayMent();
                p.Discrision = dr["ptname"].ToString();
                p.PayCode = dr["ptcode"].ToString();
                paylist.Add(p);
            }
            List<Receiver> ReceiverList = new List<Receiver>();
            // The address panel binds to a collection, so the single receiver is wrapped in a
            // one-item list.
            ReceiverList.Add(_receiver);

            //获取付款方式
            PayTypeDs.Source = paylist.ToArray();

            // The source is given an array snapshot of the list. Every handler that changes the
            // list assigns a new snapshot so the grid shows the change.
            this.RefundSkuDS.Source = _refundSkuList.ToArray();
            ReceiverDs.Source = ReceiverList.ToArray();//地址信息

            //获取原始支付方式
            object SelectValue = this.PayType.SelectedValue; //通过此属性你确定啥ID被选中
            string PayType = string.Empty;
            if (SelectValue != null)
            { //注意此处要判断下，不然你直接在xml中拖出来一个comb时，你点击保存时，你会发现这个值是null,如果你这个时候不做&&，你会发现下射程序直接跳出，什么也没有做，还不报错，切忌
                PayType = this.PayType.SelectedValue.ToString();
            }

            Detail.Visibility = Visibility.Visible;
            progressIndicator.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Needs at least one line marked IsCorrect "Y". It then asks two confirmations: exchange
        /// and follow. It sends the exchange, and only when that succeeds does it send the address
        /// change and the remark. Grid_KeyDown also calls it on F10.
        /// </summary>
        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            Boolean flag = false;//判断界面录入的数据是否有正确的Sku
            Boolean IsSuccess = false;
            // Does not stop at the first "Y"; one marked line anywhere in the list is enough.
            foreach (RefundSku rf in _refundSkuList)
            {
                if (rf.IsCorrect == "Y")
                {
                    flag = true;
                }
            }
            if (!flag)
            {
                MessageBox.Show("请先录入换货的Sku再保存");
                return;
            }

            // Cancel on this first prompt leaves the page as it is, with nothing sent.
            if (MessageBox.Show("是否确定进行换货？", "Confirm", MessageBoxButton.OKCancel, MessageBoxImage.Warning) == MessageBoxResult.OK)
            {
                // Cancel is the default button here, so pressing Enter means no follow.
                if (MessageBox.Show("是否对该订单follow？", "Confirm", MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.Cancel) == MessageBoxResult.OK)
                {
                    _IsFollow = true;
                }
                else
                {
                    _IsFollow = false;
                }

                // Builds the item list the service expects, "SkuID,qty;" per line with a quantity
                // above zero, appended to the text passed in. For example, two of A1 and one of B3
                // give "A1,2;B3,1;". Lines with zero quantity are left out. The list is built
                // anew on each save, so a save pressed again after a failure sends it once.
                string items = _msg;
                foreach (RefundSku rf in _refundSkuList)
                {
                    if (rf.Actqty > 0)
                    {
                        items += rf.Sku.SkuID + "," + rf.Actqty + ";";
                    }
                }

                try
                {
                    progressIndicator.Visibility = Visibility.Visible;
                    // The whole page stays disabled until the result is known. Every exit path
                    // below turns it back on.
                    this.IsEnabled = false;
                    ZENNOBEX.RefundPOS.ReturnStat ret = new ZENNOBEX.RefundPOS.ReturnStat();
                    // PayType here is the payment-type combo from the XAML, and its selected value
                    // is the code sent to the service.
                    ret = App.Controller.RefundPos.SaveReturnOrder(App.Controller.MarketID, items, App.Controller.UserName, App.Controller.PosID, _IsFollow, PayType.SelectedValue.ToString());
                    // A false result means the exchange was not stored. The service's message is
                    // shown and the clerk stays on the page to try again.
                    if (!ret.result)
                    {
                        MessageBox.Show(ret.errmsg);//接口报错
                        progressIndicator.Visibility = Visibility.Hidden;
                        this.IsEnabled = true;
                        return;
                    }
                    else
                    {
                        // The exchange succeeded but errmsg still carries text, so it is shown as
                        // a warning and the flow goes on as a success. Trim needs errmsg to be
                        // non-null.
                        if (!string.IsNullOrEmpty(ret.errmsg.Trim()))  //销售单生成失败，换货单生成成功的场合
                        {
                            MessageBox.Show(ret.errmsg);
                        }
                    }

                    progressIndicator.Visibility = Visibility.Hidden;
                    this.IsEnabled = true;

                    MessageBox.Show("换货成功!");
                    IsSuccess = true;

                    // Sent only after the exchange is stored. A failure here is caught on its own,
                    // so the exchange still counts as done and navigation still happens.
                    if(_IsChangeAddress)
                    {
                        try
                        {

                            // The name is first and last name joined with no separator, and the
                            // city is sent as the name held in _City rather than an ID.
                            App.Controller.RefundPos.UpdateExchangeOrderAddress(_order, App.Controller.UserName,
                                                                                _receiver.FirstName + _receiver.LastName, _City,
                                                                                _receiver.PostCode, _receiver.Address, _receiver.Mobile,
                                                                                _receiver.AreaCode, _receiver.TelHome, App.Controller.MarketID);
                        }
                        catch (Exception exxx)
                        {
                            MessageBox.Show("修改地址失败\n" + exxx.ToString());
                        }

                    }
                    // An empty or whitespace-only remark is not sent. Otherwise "--" and the user
                    // name are added to it, so "box damaged" becomes "box damaged--" plus the user
                    // name.
                    string remark = remarktxt.Text.Trim();
                    if (!String.IsNullOrEmpty(remark))
                    {
                        remark += "--" + App.Controller.UserName;
                        try
                        {
                            App.Controller.RefundPos.saveremark(App.Controller.MarketID, _order, remark);//保存备注
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("备注失败\n" + ex.ToString());
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("换货失败!\n" + ex.ToString());
                    progressIndicator.Visibility = Visibility.Hidden;
                    this.IsEnabled = true;
                    return;
                }               
                // After a success the shell goes back to the totals page and opens a modal
                // NewRefund dialog with a cleared DeliverID. ShowDialog blocks until that dialog
                // closes.
                _mainshell.NavigatePage(_refundtotal, "");
                PopupWindow popup = new PopupWindow();
                App.Controller.DeliverID = string.Empty;
                NewRefund newrefund = new NewRefund(_mainshell, popup, 0, _refundtotal);
                popup.SetContent(newrefund, "");
                popup.ShowDialog();
            }
            else
            {
                return;
            }
            
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            _mainshell.GoBack(sender, e);
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            Bind();
        }

        /// <summary>
        /// Swaps between the read-only address panel and the edit panel and flips _IsChangecity.
        /// btnReceiverCanel_Click also uses it to close the edit panel.
        /// </summary>
        private void btnReceiver_Click(object sender, RoutedEventArgs e)
        {
            StackPanel OriPanel = Common.Common.GetChildObject<StackPanel>(this, "OriPanel");
            StackPanel ModifyPanel = Common.Common.GetChildObject<StackPanel>(this, "ModifyPanel");
            _IsChangecity = _IsChangecity == true ? false : true;
            OriPanel.Visibility = OriPanel.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
            ModifyPanel.Visibility = ModifyPanel.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>
        /// Handles Enter in the scan box and F10 anywhere in the grid. Both checks run on every key
        /// press.
        /// </summary>
        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            Boolean flag = true;
            String sku = string.Empty;
            if (e.Key == Key.Return)
            {
                if (txtSkuInput.Text != null && txtSkuInput.Text != "")
                {
                    // A scanned code longer than 14 characters is cut down to characters 0–7 plus
                    // characters 11–14. Shorter input is used as typed, after trimming.
                    if (txtSkuInput.Text.Trim().Length > 14)
                    {
                        sku = txtSkuInput.Text.Trim().Substring(0, 8) + txtSkuInput.Text.Trim().Substring(11, 4);//SKU截取
                    }
                    else
                    {
                        sku = txtSkuInput.Text.Trim();
                    }
                    // The trimmed or cut code is checked against the market's styles. The
                    // canonical SKU is read from the "skun" column of the first row.
                    DataSet ds = App.Controller.RefundPos.CheckStyleALL(sku, App.Controller.MarketID);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        #region 如果录入的SKU在退货明细表里则获取返回数量加+1，反之则添加到明细表里
                        // The loop does not break, so if the list holds the same SKU twice, each
                        // of those lines gets +1.
                        foreach (RefundSku res in _refundSkuList)
                        {
                            if (res.Sku.SkuID == ds.Tables[0].Rows[0]["skun"].ToString())
                            {
                                res.Actqty = res.Actqty + 1;
                                res.IsCorrect = "Y";
                                flag = false;
                            }
                        }
                        // A SKU not yet in the list is added as an extra line with both quantities
                        // raised by one and marked correct.
                        if (flag)
                        {
                            EOEntity.RefundSku excessSku = new RefundSku();
                            excessSku.Sku = new Sku();
                            excessSku.Sku.SkuID = ds.Tables[0].Rows[0]["skun"].ToString();
                            excessSku.Theqty = excessSku.Theqty + 1;
                            excessSku.Actqty = excessSku.Actqty + 1;
                            excessSku.IsCorrect = "Y";
                            // The image path uses characters 0–10 and 11–12 of the SKU, so the SKU
                            // must be at least 13 characters long.
                            if (App.Controller.MarketID == "TW")
                            {
                                excessSku.Sku.MediumIcon = "http://images.retail-tw.example/productphoto/" + excessSku.Sku.SkuID.Substring(0, 11) + "/" + excessSku.Sku.SkuID.Substring(11, 2) + "_1_2_1_0096_0120.jpg";
                            }
                            else
                            {
                                excessSku.Sku.MediumIcon = "http://images.retail-shop.example/productphoto/" + excessSku.Sku.SkuID.Substring(0, 11) + "/" + excessSku.Sku.SkuID.Substring(11, 2) + "_1_2_1_0096_0120.jpg";
                            }
                            _refundSkuList.Add(excessSku);
                        }
                        #endregion
                    }
                    else
                    {
                        MessageBox.Show("录入的Sku有误");
                        // A bad code clears the box and leaves the list untouched.
                        txtSkuInput.Text = string.Empty;
                        return;
                    }
                    txtSkuInput.Text = string.Empty;
                    this.RefundSkuDS.Source = _refundSkuList.ToArray();
                }
            }
            // With Alt-style keys such as F10, WPF reports Key.System and puts the real key in
            // SystemKey. That is why F10 is read from SystemKey here.
            if (e.SystemKey == Key.F10)
            {
                btnSave_Click(this, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// Toggles a listed SKU between none and the full theoretical quantity. With Theqty 3 and
        /// Actqty 0, one click gives Actqty 3 and "Y"; the next gives 0 and "N". A line with any
        /// non-zero count, even from scanning, is reset to 0 by a click.
        /// </summary>
        private void btnSku_Click(object sender, RoutedEventArgs e)
        {
            RefundSku rs = new RefundSku();
            // The button's CommandParameter carries the Sku of its grid row; only its SkuID is
            // used, to find matching lines.
            rs.Sku = (Sku)((Button)sender).CommandParameter;
            foreach (RefundSku refundsku in _refundSkuList)
            {
                if (refundsku.Sku.SkuID == rs.Sku.SkuID)
                {
                    if (refundsku.Actqty == 0)
                    {
                        refundsku.Actqty = refundsku.Theqty;
                        refundsku.IsCorrect = "Y";
                    }
                    else
                    {
                        refundsku.Actqty = 0;
                        refundsku.IsCorrect = "N";
                    }

                }
            }
            this.RefundSkuDS.Source = _refundSkuList.ToArray();

        }
        /// <summary>
        /// Fills the province combo for the receiver's country and stores the chosen ID in
        /// _provinceSelectedIdx, which cmbCity_Loaded reads. It also shows the current province
        /// name in the read-only text box.
        /// </summary>
        private void cmbProvince_Loaded(object sender, RoutedEventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            int areaID;
            string areaName;
            string countryId = _receiver.CountryID;
            int i=0;
            DataSet provincesds = App.Controller.Client.GetProvince(countryId, App.Controller.UserToken);
            List<ComboBoxList> provinceList = new List<ComboBoxList>();
            // Maps each province ID in the returned rows to itself.
            _Provincetable = new Hashtable();
            foreach (DataRow dr in provincesds.Tables[0].Rows)
            {
                i = i+1;
                areaID = Convert.ToInt32(dr["pvprov"]);
                areaName = dr["pvnnam"].ToString();
                _Provincetable.Add(areaID, areaID);
                provinceList.Add(new ComboBoxList(areaID, areaName));
            }
            cmb.ItemsSource = provinceList;
            cmb.DisplayMemberPath = "Name";
            // Province items are selected by ID, so SelectedValue here is an int.
            // cmbProvince_SelectionChanged casts it that way.
            cmb.SelectedValuePath = "ID";

            // The combo is given the province ID, and the same ID is later passed to GetCityS. A
            // province missing from the table converts from null to 0.
            int SetindexID = Convert.ToInt32(_Provincetable[_receiver.ProvinceID]);
            _provinceSelectedIdx = SetindexID;
            cmb.SelectedValue = SetindexID;
            TextBox txt = Common.Common.GetChildObject<TextBox>(this, "txtProvicne");
            // Stops at the first province whose ID equals the receiver's; with no match the text
            // box keeps its old text.
            for (int j = 0; j < provinceList.Count; j++)
            {
                if (provinceList[j].ID == _receiver.ProvinceID)
                {
                    txt.Text = provinceList[j].Name;
                    return;
                }
            }

        }
        /// <summary>
        /// Loads the cities for the province chosen in cmbProvince_Loaded, so it relies on
        /// that handler having run first.
        /// </summary>
        private void cmbCity_Loaded(object sender, RoutedEventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            // Loads cities for the province ID stored by cmbProvince_Loaded. Only the first table
            // of the result is read.
            DataSet cities = App.Controller.Client.GetCityS(_provinceSelectedIdx, App.Controller.UserToken);
            cityList = new List<ComboBoxList>();
            foreach (DataRow dr in cities.Tables[0].Rows)
            {
                int cityID = Convert.ToInt32(dr["mccity"].ToString());
                string cityName = dr["mcnnam"].ToString();
                string cityAreaCode = dr["mctreg"].ToString();

                // 初始化当前省份对应的 City Area Code 表格
                if (!_curAreaCodes.Contains(cityID))
                {
                    _curAreaCodes.Add(cityID, cityAreaCode);
                }

                cityList.Add(new ComboBoxList(cityID, cityName));
            }
            // The city combo is filled through CityDS, not ItemsSource. Its SelectedValue is the
            // ComboBoxList item itself, which is why it is assigned and cast as an item below.
            this.CityDS.Source = cityList;
            TextBox myCity = Common.Common.GetChildObject<TextBox>(this, "txtCity");
            for (int i = 0; i < cityList.Count; i++)
            {
                if (cityList[i].ID == _receiver.CityID)
                {
                    if (myCity != null)
                    {
                        myCity.Text = cityList[i].Name;
                    }
                    // Selecting the receiver's city also sets selectBox, which cmbDistinct_Loaded
                    // needs. The method returns at the first match.
                    cmb.SelectedValue = cityList[i];
                    selectBox = (ComboBoxList)cmb.SelectedValue;
                    return;
                }
            }
        }
        /// <summary>
        /// Loads districts for the city in selectBox and selects the receiver's district. There is
        /// no early return, so when several rows share the ID, the last one wins.
        /// </summary>
        private async void cmbDistinct_Loaded(object sender, RoutedEventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            // This uses the city chosen by cmbCity_Loaded. If no city matched, selectBox has not
            // been set, and no districts are loaded.
            if (selectBox == null) return;
            DataSet Distinctds = await App.Controller.Client.GetDistrictAsync(selectBox.ID, App.Controller.UserToken);
            distinctList = new List<ComboBoxList>();
            foreach (DataRow dr in Distinctds.Tables[0].Rows)
            {
                distinctID = Convert.ToInt32(dr["mddist"]);
                string districtName = dr["mdnnam"].ToString();
                distinctList.Add(new ComboBoxList(distinctID, districtName));
            }
            this.DistinctDs.Source = distinctList;
            TextBox myDistict = Common.Common.GetChildObject<TextBox>(this, "txtDistinct");
            for (int i = 0; i < distinctList.Count; i++)
            {
                if (distinctList[i].ID == _receiver.DistrictID)
                {
                    if (myDistict != null)
                    {
                        myDistict.Text = distinctList[i].Name;
                    }
                    cmb.SelectedValue = distinctList[i];
                }
            }
        }

        /// <summary>
        /// When the clerk picks another province, its cities are fetched and the city list is
        /// rebuilt. If the receiver's city is in the new list, it is selected again, which in turn
        /// fires cmbCity_SelectionChanged to load districts.
        /// </summary>
        private async void cmbProvince_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            // When the selection is cleared, SelectedValue is null, and the int cast below would
            // fail, so the handler stops here.
            if(cmb.SelectedValue ==null) return;
            DataSet Ds = await App.Controller.Client.GetCitySAsync((int)cmb.SelectedValue, App.Controller.UserToken);
            List<ComboBoxList> cityList = new List<ComboBoxList>();
            foreach (DataRow dr in Ds.Tables[0].Rows)
            {
                int cityID = int.Parse(dr["mccity"].ToString());
                string cityName = dr["mcnnam"].ToString();
                string cityAreaCode = dr["mctreg"].ToString();

                // 修改省份时重建 City Area Code 表格的信息
                if (!_curAreaCodes.Contains(cityID))
                {
                    _curAreaCodes.Add(cityID, cityAreaCode);
                }

                cityList.Add(new ComboBoxList(cityID, cityName));
            }
            this.CityDS.Source = cityList;
            for (int i = 0; i < cityList.Count; i++)
            {
                if (cityList[i].ID == _receiver.CityID)
                {
                    ComboBox cmbCity = Common.Common.GetChildObject<ComboBox>(this, "cmbCity");
                    cmbCity.SelectedValue = cityList[i];
                }
            }
        }

        /// <summary>
        /// Keeps selectBox in step with the city combo and reloads districts for it. A cleared city
        /// sets selectBox to null and leaves the old districts in place.
        /// </summary>
        private async void cmbCity_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cmbcity = (ComboBox)sender;
            selectBox = (ComboBoxList)cmbcity.SelectedValue;
            if (selectBox == null) return;
            DataSet Distinctds = await App.Controller.Client.GetDistrictAsync(selectBox.ID, App.Controller.UserToken);
            distinctList = new List<ComboBoxList>();
            foreach (DataRow dr in Distinctds.Tables[0].Rows)
            {
                distinctID = Convert.ToInt32(dr["mddist"]);
                string districtName = dr["mdnnam"].ToString();
                distinctList.Add(new ComboBoxList(distinctID, districtName));
            }
            this.DistinctDs.Source = distinctList;
            for (int i = 0; i < distinctList.Count; i++)
            {
                if (distinctList[i].ID == _receiver.DistrictID)
                {
                    ComboBox cmbDistinct = Common.Common.GetChildObject<ComboBox>(this, "cmbDistinct");
                    cmbDistinct.SelectedValue = distinctList[i];
                }
            }
        }

        private void cmbDistinct_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Copies the edit form into _receiver in place and sets _IsChangeAddress, so the next
        /// successful save also sends the address. An empty text box keeps the receiver's old value
        /// instead of clearing it.
        /// </summary>
        private void btnReceiverSave_Click(object sender, RoutedEventArgs e)
        {
            _IsChangeAddress = true;
            EOEntity.Receiver currReceiver = new EOEntity.Receiver();

            TextBox txtFirstname = Common.Common.GetChildObject<TextBox>(this, "txtFirstname");
            TextBox txtLastname = Common.Common.GetChildObject<TextBox>(this, "txtLastname");
            TextBox txtMobile = Common.Common.GetChildObject<TextBox>(this, "txtMobile");
            TextBox txtAreaCode = Common.Common.GetChildObject<TextBox>(this, "txtAreaCode");
            TextBox txtTelephone = Common.Common.GetChildObject<TextBox>(this, "txtTelephone");
            TextBox txtPost = Common.Common.GetChildObject<TextBox>(this, "txtPost");
            ComboBox cmbProvince = Common.Common.GetChildObject<ComboBox>(this, "cmbProvince");
            ComboBox cmbCity = Common.Common.GetChildObject<ComboBox>(this, "cmbCity");
            ComboBox cmbDistinct = Common.Common.GetChildObject<ComboBox>(this, "cmbDistinct");
            TextBox txtAddress = Common.Common.GetChildObject<TextBox>(this, "txtAddress");
            StackPanel OriPanel = Common.Common.GetChildObject<StackPanel>(this, "OriPanel");
            StackPanel ModifyPanel = Common.Common.GetChildObject<StackPanel>(this, "ModifyPanel");

            // The province is read through SelectedItem, while city and district are read through
            // SelectedValue. For those two combos the value is the whole ComboBoxList item.
            ComboBoxList pv = (ComboBoxList)cmbProvince.SelectedItem;
            ComboBoxList ci = (ComboBoxList)cmbCity.SelectedValue;
            ComboBoxList di = (ComboBoxList)cmbDistinct.SelectedValue;
            TextBox txtProvicne = Common.Common.GetChildObject<TextBox>(this, "txtProvicne");
            TextBox txtCity = Common.Common.GetChildObject<TextBox>(this, "txtCity");
            TextBox txtDistinct = Common.Common.GetChildObject<TextBox>(this, "txtDistinct");
 
            _Newreceiver = new Receiver();
            List<Receiver> ReceiverList = new List<Receiver>();
            if (!string.IsNullOrEmpty(txtFirstname.Text))
            {
                _receiver.FirstName = txtFirstname.Text.Trim();
            }
            if (!string.IsNullOrEmpty(txtLastname.Text))
            {
                _receiver.LastName = txtLastname.Text.Trim();
            }
            if (!string.IsNullOrEmpty(txtMobile.Text))
            {
                _receiver.Mobile = txtMobile.Text.Trim();
            }
            if (!string.IsNullOrEmpty(txtAreaCode.Text))
            {
                _receiver.AreaCode = txtAreaCode.Text.Trim();
            }
            if (!string.IsNullOrEmpty(txtTelephone.Text))
            {
                _receiver.TelHome = txtTelephone.Text.Trim();
            }
            if (!string.IsNullOrEmpty(txtPost.Text))
            {
                _receiver.PostCode = txtPost.Text.Trim();
            }
            if (!string.IsNullOrEmpty(txtAddress.Text))
            {
                _receiver.Address = txtAddress.Text.Trim();
            }
            #region 修改省市区后更新

            if (pv != null)
            {
                _receiver.ProvinceID = pv.ID;
                txtProvicne.Text = pv.Name.Trim();
            }

            // With no city chosen, _City becomes empty even though CityID keeps its old value. The
            // address update then sends an empty city name.
            if (ci != null)
            {
                _receiver.CityID = ci.ID;
                _City = ci.Name.Trim();
                txtCity.Text = ci.Name.Trim();
            }
            else
            {
                _City = string.Empty;
                txtCity.Text = string.Empty;
            }

            if (di != null)
            {
                _receiver.DistrictID = di.ID;
                _Disctinct = di.Name.Trim();
                txtDistinct.Text = di.Name.Trim();
            }
            else
            {
                _Disctinct = string.Empty;
                txtDistinct.Text = string.Empty;
            }
            #endregion

            // A fresh one-item array is assigned so the read-only panel shows the edited receiver.
            // The panels are then swapped back the same way btnReceiver_Click does.
            ReceiverList.Add(_receiver);
            ReceiverDs.Source = ReceiverList.ToArray();
            OriPanel.Visibility = OriPanel.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
            ModifyPanel.Visibility = ModifyPanel.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>
        /// Closing the edit form without saving leaves _receiver and _IsChangeAddress as they are.
        /// Any earlier saved edit is still sent on the next save.
        /// </summary>
        private void btnReceiverCanel_Click(object sender, RoutedEventArgs e)
        {
            btnReceiver_Click(this, new RoutedEventArgs());
        }

        private void PayType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
    }
}
