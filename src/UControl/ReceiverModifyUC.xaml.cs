/*
 * Lets the user edit the receiver of one order inside a popup and save it back through
 * App.Controller.Client. On load the receiver is fetched and bound through receiverDS, and its
 * ReceiverType and MarketID are kept; a ReceiverType of "S" switches every country, province, city
 * and district lookup to shop-based sources. The combos cascade: picking a country fills
 * provinceDS, a province fills cityDS and caches area codes, a city fills districtDS and the area
 * code box, and in shop mode a district fills the address. Save validates the fields, posts them,
 * and closes the popup only when the result's ErrorID is 0.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using ZENNOBEX.Common;
using ZENNOBEX.EOService;

namespace ZENNOBEX.UControl
{
	/// <summary>
	/// ReceiverModifyUC.xaml 的交互逻辑
	/// </summary>
	public partial class ReceiverModifyUC : UserControl
	{
		/// <summary>
		/// Popup hosting this control; Cancel and a successful save close it, and loading toggles
		/// its processing state.
		/// </summary>
		private PopupWindow _window;
		/// <summary>
		/// Order being edited; its characters at index 3 and 4 decide whether the strict domestic
		/// checks apply, so it must be at least five characters long.
		/// </summary>
		private string _orderID;
		/// <summary>
		/// Receiver fetched in UserControl_Loaded; the Loaded handlers of the combos read its
		/// country, province, city and district IDs to preselect them.
		/// </summary>
		private Receiver _curReceiver;
		/// <summary>
		/// Maps each country ID string to the 1-based row position used as that country's combo ID,
		/// so the combo never holds the real country ID.
		/// </summary>
		private IDictionary _countryIdx;
		/// <summary>
		/// Position chosen when the country list was built; used as a fallback when the country
		/// combo has no selected value.
		/// </summary>
		private int _selectCountryIdx;
		/// <summary>
		/// City ID to area code, filled only from non-shop city rows; entries are added once per ID
		/// and never removed, so they survive province changes.
		/// </summary>
		private IDictionary _curAreaCodes = new Hashtable();
        /// <summary>
        /// "S" selects the shop-based lookups and the shop save path; set from the receiver on
        /// load.
        /// </summary>
        private string shopType = string.Empty;
        /// <summary>
        /// Market of the order; shop-mode lookups take it in place of the selected country.
        /// </summary>
        private string orderMarket = string.Empty;
		/// <summary>
		/// Leaves the popup and order ID null, while Cancel, Save and load all use them, so the
		/// two-argument constructor is the one that works at run time.
		/// </summary>
		public ReceiverModifyUC()
		{
			this.InitializeComponent();
		}

		public ReceiverModifyUC(PopupWindow popWindow,string OrderID)
		{
			this.InitializeComponent();
			this._window = popWindow;
			this._orderID = OrderID;
		}
		void btnCancel_Click( object sender ,RoutedEventArgs e )
		{
			this._window.Close();
		}

		/// <summary>
		/// Validates, then saves through SaveReceiverAsync. Invalid fields are focused and fully
		/// selected without a message, so the user sees which field to fix; only a missing city or
		/// shop selection shows a message box.
		/// </summary>
		async void btnSave_Click( object sender ,RoutedEventArgs e )
		{
			TextBox txtFirstName = this.GetChildObject<TextBox>("txtFirstName");
			TextBox txtLastName = this.GetChildObject<TextBox>("txtLastName");
			TextBox tetAreaCode = this.GetChildObject<TextBox>("txtAreaCode");
			TextBox txtTelHome = this.GetChildObject<TextBox>("txtTelHome");
			TextBox txtPostCode = this.GetChildObject<TextBox>("txtPostCode");
			TextBox txtAddress = this.GetChildObject<TextBox>("txtAddress");
            TextBox txtMobile = this.GetChildObject<TextBox>("txtMobile");
            ComboBox cmbCountry = this.GetChildObject<ComboBox>("cmbCountry");
			ComboBox cmbProvince = this.GetChildObject<ComboBox>("cmbProvince");
			ComboBox cmbCity = this.GetChildObject<ComboBox>("cmbCity");
			ComboBox cmbDistinct = this.GetChildObject<ComboBox>("cmbDistinct");
            // Strict checks run only when the order ID's characters at index 3 and 4, upper-cased,
            // read CN and the country combo shows the Chinese name for China; an ID with "cn"
            // there passes the first test. Substring throws for IDs shorter than five characters.
            if (this._orderID.Substring(3,2).ToUpper()=="CN" && cmbCountry.Text.Trim() == "中国")
            {
                if (string.IsNullOrEmpty(txtFirstName.Text))
                {
                    txtFirstName.Focus();
                    txtFirstName.SelectAll();
                    return;
                }
                if (string.IsNullOrEmpty(txtLastName.Text))
                {
                    txtLastName.Focus();
                    txtLastName.SelectAll();
                    return;
                }
                if (string.IsNullOrEmpty(txtPostCode.Text))
                {
                    txtPostCode.Focus();
                    txtPostCode.SelectAll();
                    return;
                }
                // Postcode must parse as an int: "100000" passes, "10A000" fails, and a value
                // beyond int range fails too, because the overflow is caught like any other error.
                try
                {
                    int.Parse(txtPostCode.Text);
                }
                catch
                {
                    txtPostCode.Focus();
                    txtPostCode.SelectAll();
                    return;
                }
                if (string.IsNullOrEmpty(tetAreaCode.Text))
                {
                    tetAreaCode.Focus();
                    tetAreaCode.SelectAll();
                    return;
                }
                // Area code gets the same numeric test as the postcode.
                try
                {
                    int.Parse(tetAreaCode.Text);
                }
                catch
                {
                    tetAreaCode.Focus();
                    tetAreaCode.SelectAll();
                    return;
                }
                if (string.IsNullOrEmpty(txtTelHome.Text))
                {
                    txtTelHome.Focus();
                    txtTelHome.SelectAll();
                    return;
                }
                // Home phone must be exactly 6, 7 or 8 digits after trimming: "1234567" passes,
                // while "12345" and "123-4567" fail.
                bool telStat = Regex.IsMatch(txtTelHome.Text.Trim(), @"^\d{8}$|^\d{6}$|^\d{7}$");
                if (telStat == false)
                {
                    txtTelHome.Focus();
                    txtTelHome.SelectAll();
                    return;
                }
                if (string.IsNullOrEmpty(txtMobile.Text))
                {
                    txtMobile.Focus();
                    txtMobile.SelectAll();
                    return;
                }
                // The length of 11 and the pattern below (a 1 followed by ten digits at the end)
                // together require exactly eleven digits starting with 1: "13800000000" passes,
                // "23800000000" fails.
                if (txtMobile.Text.Trim().Length!=11)
                {
                    txtMobile.Focus();
                    txtMobile.SelectAll();
                    return;
                }
                bool mobilestat = Regex.IsMatch(txtMobile.Text.Trim(), @"1\d{10}$");
                if (mobilestat==false)
                {
                    txtMobile.Focus();
                    txtMobile.SelectAll();
                    return;
                }

                if (string.IsNullOrEmpty(txtAddress.Text))
                {
                    txtAddress.Focus();
                    txtAddress.SelectAll();
                    return;
                }
                // A city must be chosen for domestic orders; the cast below checks again for
                // all other orders.
                if (cmbCity.SelectedValue == null)
                {
                    MessageBox.Show("请选择正确的城市");
                    return;
                }
                
            }
			
            // SelectedValue holds the whole ComboBoxList item here, which the city handler also
            // relies on; saving stops if no city is selected.
            ComboBoxList cmbCitySelectItem = (ComboBoxList)cmbCity.SelectedValue;
            if (cmbCitySelectItem == null)
            {
                MessageBox.Show("请选择正确的城市");
                return;
            }
            // Stays empty unless in shop mode, where the chosen district item supplies it.
            string shopID = string.Empty;
            if (shopType == "S")
            {
                // In shop mode the district combo lists shop addresses, and the selected item's
                // Name is sent as the shop ID.
                ComboBoxList cmbDistinctSelectItem = (ComboBoxList)cmbDistinct.SelectedItem;
                if (cmbDistinctSelectItem == null)
                {
                    MessageBox.Show("Please Choose ShopAddress");
                    return;
                }

                shopType = "S";
                shopID = cmbDistinctSelectItem.Name;
            }


			// The current Windows user name is both sent as the login and used to look up the
			// operator ID.
			string loginName = System.Environment.UserName;
			int operatorID = App.Controller.Client.GetOperatorIDByLoginName(loginName, App.Controller.UserToken);

			// Trimmed text fields and the city item's ID are sent; the district is the combo's
			// selected value cast to int, or 0 when none is chosen.
			Process process= await App.Controller.Client.SaveReceiverAsync(this._orderID, txtFirstName.Text.Trim(), txtLastName.Text.Trim(), tetAreaCode.Text.Trim(),
				txtTelHome.Text.Trim(), txtMobile.Text.Trim(), cmbCitySelectItem.ID, txtPostCode.Text.Trim(), txtAddress.Text.Trim(),
				cmbDistinct.SelectedValue==null ? 0 : (int)cmbDistinct.SelectedValue, loginName, operatorID, App.Controller.UserToken,shopType,shopID);
            // The service's description is shown for success and failure alike; the popup stays
            // open on any nonzero ErrorID so the user can correct and retry.
            MessageBox.Show(process.ErrorDescription);
            if (process.ErrorID == 0)
            {
                this._window.Close();
            }
        }

		async private void UserControl_Loaded( object sender ,RoutedEventArgs e )
		{
			// Shows the popup's processing state while the receiver is fetched and bound.
			this._window.SetStartProcessing();
			this._curReceiver = await App.Controller.Client.GetReceiverByOrderIDAsync(this._orderID,App.Controller.UserToken);
            // Every combo handler reads these two values, so shop mode depends on this assignment
            // having run.
            shopType = _curReceiver.ReceiverType;
            orderMarket = _curReceiver.MarketID;

			CollectionViewSource receiverDs = (CollectionViewSource)this.FindResource("receiverDS");
			// Wrapped as a one-element array so receiverDS can serve the form's field bindings.
			System.Collections.Generic.List<Receiver> receivers = new System.Collections.Generic.List<Receiver>();
			receivers.Add(this._curReceiver);
			receiverDs.Source = receivers.ToArray();
			this._window.SetStopProcessing();
		}

		/// <summary>
		/// Builds the country list and preselects the receiver's country. Example: rows CN then US
		/// give IDs 1 and 2, and a receiver in US selects 2. A duplicate country ID makes
		/// Hashtable.Add throw, and a receiver country missing from the list makes the unboxing
		/// cast throw.
		/// </summary>
		async void cmbCountry_Loaded( object sender ,RoutedEventArgs e )
		{
			ComboBox cmb = (ComboBox)sender;
            if (shopType == "S")
            {
                // Shop mode lists only the countries for the order's market, with names in the
                // current language.
                DataSet ds = await App.Controller.Client.GetCountryByShopAsync(this.orderMarket, App.Controller.Language, App.Controller.UserToken);
                System.Collections.Generic.List<ComboBoxList> countryList = new System.Collections.Generic.List<ComboBoxList>();
                int i = 0;
                this._countryIdx = new Hashtable();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    i++;
                    string marketID = dr["countryid"].ToString();
                    string marketName = dr["name"].ToString();
                    this._countryIdx.Add(marketID, i);
                    countryList.Add(new ComboBoxList(i, marketName));
                }
                cmb.ItemsSource = countryList;
                cmb.DisplayMemberPath = "Name";
                cmb.SelectedValuePath = "ID";
                string curMarket = this._curReceiver.CountryID;
                int selectIdx = (int)this._countryIdx[curMarket];
                this._selectCountryIdx = selectIdx;
                // Setting SelectedValue raises SelectionChanged, which loads that country's
                // provinces.
                cmb.SelectedValue = selectIdx;
            }
            else
            {
                DataSet ds = await App.Controller.Client.GetCountryAsync(App.Controller.UserToken);
                System.Collections.Generic.List<ComboBoxList> countryList = new System.Collections.Generic.List<ComboBoxList>();
                int i = 0;
                this._countryIdx = new Hashtable();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    i++;
                    string marketID = dr["cncoun"].ToString();
                    string marketName = dr["cnldes"].ToString();
                    // Local names are used only for language SC; every other language takes the
                    // cnedes column.
                    if (App.Controller.Language != "SC") marketName = dr["cnedes"].ToString();
                    this._countryIdx.Add(marketID, i);
                    countryList.Add(new ComboBoxList(i, marketName));
                }
                cmb.ItemsSource = countryList;
                cmb.DisplayMemberPath = "Name";
                cmb.SelectedValuePath = "ID";
                string curMarket = this._curReceiver.CountryID;
                int selectIdx = (int)this._countryIdx[curMarket];
                this._selectCountryIdx = selectIdx;
                cmb.SelectedValue = selectIdx;
            }
		}

		/// <summary>
		/// Turns the selected position back into a country ID by scanning _countryIdx; with no
		/// selection it falls back to the load-time position, and if neither matches, marketID
		/// stays empty.
		/// </summary>
		async void cmbCountry_SelectionChanged( object sender ,SelectionChangedEventArgs e )
		{
			ComboBox cmb = (ComboBox)sender;
			string marketID = string.Empty;
			foreach(string key in this._countryIdx.Keys)
			{
				int idx = (int)this._countryIdx[key];
				if(cmb.SelectedValue != null)
				{
					if(idx == (int)cmb.SelectedValue)
					{
						marketID = key;
						break;
					}
				}
				else if(this._selectCountryIdx != 0)
				{
					if(idx == this._selectCountryIdx)
					{
						marketID = key;
						break;
					}
				}
			}
            System.Collections.Generic.List<ComboBoxList> provinceList = new System.Collections.Generic.List<ComboBoxList>();
            // Shop mode ignores the chosen country and lists the provinces for the order's market.
            if (shopType == "S")
            {
                DataSet ds = await App.Controller.Client.GetProvinceByShopAsync(this.orderMarket, App.Controller.Language, App.Controller.UserToken);
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    int provinceID = int.Parse(row["id"].ToString());
                    string provinceName = row["name"].ToString();
                    provinceList.Add(new ComboBoxList(provinceID, provinceName));
                }
            }
            else
            {
                DataSet ds = await App.Controller.Client.GetProvinceAsync(marketID, App.Controller.UserToken);
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // int.Parse throws on a non-numeric province ID, which ends the handler.
                    int provinceID = int.Parse(row["pvprov"].ToString());
                    string provinceName = row["pvnnam"].ToString();
                    if (App.Controller.Language != "SC") provinceName = row["pvname"].ToString();
                    provinceList.Add(new ComboBoxList(provinceID, provinceName));
                }
            }
			// Only the view source is replaced; the city and district lists keep their old items
			// until a new province and city are chosen.
			CollectionViewSource provinceDS = (CollectionViewSource)this.FindResource("provinceDS");
			provinceDS.Source = provinceList;
		}

		async void cmbProvince_SelectionChanged( object sender ,SelectionChangedEventArgs e )
		{
			ComboBox cmb = (ComboBox)sender;
            // Returns when the selection clears, such as while the province list is replaced,
            // leaving the city list unchanged.
            if (cmb.SelectedValue == null)
                return;
            System.Collections.Generic.List<ComboBoxList> cityList = new System.Collections.Generic.List<ComboBoxList>();
            if (shopType == "S")
            {
                // Shop mode passes the province value as text; the other branch unboxes it to int,
                // so that value must be a boxed int.
                DataSet ds = await App.Controller.Client.GetCityByShopAsync(this.orderMarket, App.Controller.Language,  cmb.SelectedValue.ToString(), App.Controller.UserToken);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {

                    int cityID = int.Parse(dr["id"].ToString());
                    string cityName = dr["name"].ToString();
                    cityList.Add(new ComboBoxList(cityID, cityName));
                }
            }
            else
            {
                DataSet ds = await App.Controller.Client.GetCitySAsync((int)cmb.SelectedValue, App.Controller.UserToken);

                foreach (DataRow dr in ds.Tables[0].Rows)
                {

                    int cityID = int.Parse(dr["mccity"].ToString());
                    string cityName = dr["mcnnam"].ToString();
                    if (App.Controller.Language != "SC") cityName = dr["mcname"].ToString();
                    string cityAreaCode = dr["mctreg"].ToString();
                    // The first area code for each city ID wins; later rows or reloads with the
                    // same ID do not overwrite it.
                    if (!this._curAreaCodes.Contains(cityID))
                    {
                        this._curAreaCodes.Add(cityID, cityAreaCode);
                    }
                    cityList.Add(new ComboBoxList(cityID, cityName));
                }       
            }
			CollectionViewSource cityDS = (CollectionViewSource)this.FindResource("cityDS");
			cityDS.Source = cityList;
		}

		void cmbCity_Loaded( object sender ,RoutedEventArgs e )
		{
			ComboBox a = (ComboBox)sender;
			// Preselects the receiver's city once the combo loads.
			a.SelectedValue = this._curReceiver.CityID;
		}

		/// <summary>
		/// Fills the area code box from the cache and lists the city's districts, or in shop mode
		/// its shop addresses.
		/// </summary>
		async void cmbCity_SelectionChanged( object sender ,SelectionChangedEventArgs e )
		{
			ComboBox cmb = (ComboBox)sender;
			if (cmb.SelectedValue == null)
				return;
			ComboBoxList selectBox = (ComboBoxList)cmb.SelectedValue;
			TextBox textAreaCode = this.GetChildObject<TextBox>("txtAreaCode");
			// The Hashtable returns null for a city with no cached code, as in shop mode, which
			// never fills the cache.
			textAreaCode.Text = (string)this._curAreaCodes[selectBox.ID];
            System.Collections.Generic.List<ComboBoxList> districtList = new System.Collections.Generic.List<ComboBoxList>();

            if (shopType == "S")
            {
                // Each shop row yields an item holding its district ID, shop ID and the text from
                // the addressen column; that text later fills txtAddress and the shop ID is sent
                // on save.
                DataSet ds = await App.Controller.Client.GetShopsAddressBookAsync(this.orderMarket, selectBox.ID, 
                    string.Empty, App.Controller.Language, App.Controller.UserToken);
                 
                foreach(DataRow row in ds.Tables[0].Rows)
					{
						int districtID = int.Parse(row["districtID"].ToString());
						string districtName = row["addressen"].ToString();
                        string shopID = row["shopID"].ToString();
                        districtList.Add(new ComboBoxList(districtID, shopID,districtName));
					}
            }
            else
            {
                DataSet ds = await App.Controller.Client.GetDistrictAsync(selectBox.ID, App.Controller.UserToken);             
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    int districtID = int.Parse(row["mddist"].ToString());
                    string districtName = row["mdnnam"].ToString();
                    districtList.Add(new ComboBoxList(districtID, districtName));
                }
            }
			CollectionViewSource districtDS = (CollectionViewSource)this.FindResource("districtDS");
			districtDS.Source = districtList;
		}

		void cmbProvince_Loaded( object sender ,RoutedEventArgs e )
		{
			ComboBox a = (ComboBox)sender;
			a.SelectedValue = this._curReceiver.ProvinceID;
		}

		void cmbDistinct_Loaded(object sender, RoutedEventArgs e)
		{
			int curDistrictID = this._curReceiver.DistrictID;
			// Zero means no district was saved, so nothing is preselected.
			if (curDistrictID == 0)
				return;
			ComboBox a = (ComboBox)sender;
			a.SelectedValue = this._curReceiver.DistrictID;
		}

        private void cmbDistinct_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only shop mode links the district to the address: the chosen shop's NameII text
            // replaces the address, and clearing the choice empties it.
            if (shopType == "S")
            {
                ComboBox a = (ComboBox)sender;
                ComboBoxList selectItem = (ComboBoxList)a.SelectedItem;
                TextBox textAddress = this.GetChildObject<TextBox>("txtAddress");
                if (selectItem != null)
                {
                    textAddress.Text = selectItem.NameII;
                }
                else
                {
                    textAddress.Text = string.Empty;
                }
            }
        }
	}
}
