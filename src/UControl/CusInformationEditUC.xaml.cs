/*
 * Shows one customer's profile in a popup for editing, validates the edits, saves them through the
 * service client and then logs which fields changed. The Loaded handlers fill the text boxes and
 * chain the country, province and city combo boxes: choosing a country loads its provinces, and
 * choosing a province loads its cities. Country items use 1-based row positions as IDs, which are
 * mapped back to market keys through _countryIdx. Saving runs the checks in order and stops at the
 * first failure, showing a message and focusing that field. On success it sends the profile, shows
 * a language-dependent message, closes the popup and sends a log line of old and new values.
 */
using ZENNOBEX.EOService;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// CusInformationEditUC.xaml 的交互逻辑
    /// </summary>
    public partial class CusInformationEditUC : UserControl
    {
        #region 私有变量
        /// <summary>
        /// Country ID chosen in country_Loaded, kept so country_SelectionChanged can still find the
        /// market key when the combo box has no selected value.
        /// </summary>
        int _selectCountryIdx = 0;
        /// <summary>
        /// City ID to area-code text, filled as provinces are opened; the first code seen for a
        /// city ID is kept.
        /// </summary>
        IDictionary _curAreaCodes = new Hashtable();
        /// <summary>
        /// Market key (cncoun) to the 1-based position used as that country's combo box ID; created
        /// in country_Loaded, so country_SelectionChanged relies on that handler having run first.
        /// </summary>
        IDictionary _countryIdx;
        ZENNOBEX.EOService.Customer customer;
        string gender = string.Empty;
        Guid communicationGuid = new Guid("00000000-0000-0000-0000-000000000000");
        PopupWindow pop;
        /// <summary>
        /// Original home phone split on '-', kept so a cleared phone box can be restored to its old
        /// parts during Save.
        /// </summary>
        string[] telhome;
        MainShell ms;
        #endregion 私有变量
        public CusInformationEditUC()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The Loaded handlers read customer and pop, so this constructor is the one that leaves
        /// the control usable.
        /// </summary>
        public CusInformationEditUC(ZENNOBEX.EOService.Customer customer, PopupWindow pop,MainShell ms)
        {
            InitializeComponent();
            this.customer = customer;
            this.pop = pop;
            this.ms = ms;
        }
        /// <summary>
        /// 用户的所有信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Brackets the field filling with SetStopProcessing below; both run on the popup
            // passed to the constructor.
            pop.SetStartProcessing();

            loginname.Text = customer.LoginName;
            // A gender other than "M" or "F" leaves both radio buttons unchecked.
            if (customer.Gender == "M")
            {
                man.IsChecked = true;
            }
            else if (customer.Gender == "F")
            {
                woman.IsChecked = true;
            }
            txtName.Text = customer.FirstName;
            txtlastname.Text = customer.LastName;
            brithday.Text = customer.Birthday.ToString("yyyy-MM-dd HH:mm:ss");
            txtMobile.Text = customer.Mobile;
            txtTelHome.Text = customer.TelHome;
            txtPostCode.Text = customer.PostCode.Trim();
            txtAddress.Text = customer.Address;
            // Part 0 and part 1 go to the two prefix boxes and part 2 replaces the full value set
            // in txtTelHome above; e.g. "010-1234-5678" gives "010", "1234" and "5678". Indexing
            // up to [2] needs at least two '-' separators.
            telhome = customer.TelHome.Split('-');
            txtTelHome1.Text = telhome[0];
            txtTelHome2.Text = telhome[1];
            txtTelHome.Text = telhome[2];
            // The bir element stays visible only when the stored birthday is exactly 1900-01-01
            // 00:00:00.
            if (customer.Birthday.ToString("yyyy-MM-dd HH:mm:ss") !="1900-01-01 00:00:00")
            {
                bir.Visibility = Visibility.Collapsed;
            }
            pop.SetStopProcessing();

        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {

            #region 输入验证
            // A name is rejected only when both first and last name are blank; both boxes are then
            // reset to the stored values.
            if (string.IsNullOrEmpty(txtName.Text.Trim()) && string.IsNullOrEmpty(txtlastname.Text.Trim()))
            {
                MessageBox.Show("请输入用户姓名");
                //重设为原来的值
                txtName.Text = customer.FirstName;
                txtlastname.Text = customer.LastName;
                txtlastname.SelectAll();
                txtlastname.Focus();
                return;
            }
            // A field the customer already had may not be cleared; a blank box is refilled with
            // the old value and the save stops. If the old value was empty too, the blank passes.
            if (string.IsNullOrEmpty(txtMobile.Text.Trim()))
            {
                if (!string.IsNullOrEmpty(customer.Mobile))
                {
                    MessageBox.Show("请输入手机号码");
                    txtMobile.Text = customer.Mobile;
                    txtMobile.SelectAll();
                    txtMobile.Focus();
                    return;
                }
            }
            if (!string.IsNullOrEmpty(txtMobile.Text.Trim()))
            {
                // The length check uses the untrimmed text, so surrounding spaces count toward the
                // 7 to 11 limit, while the character loop below checks the trimmed text.
                if (txtMobile.Text.Length < 7 || txtMobile.Text.Length > 11)
                {
                    txtMobile.SelectAll();
                    txtMobile.Focus();
                    MessageBox.Show("请输入有效位数的手机号码");
                    return;
                }
                string s = txtMobile.Text.Trim();
                for (int i = 0; i < s.Length; i++)
                {
                    char c = s[i];
                    // Digits and '*' are accepted; char.IsNumber also accepts non-ASCII numeric
                    // characters.
                    if (!char.IsNumber(c) && !(c == '*'))
                    {
                        txtMobile.SelectAll();
                        txtMobile.Focus();
                        MessageBox.Show("提示：手机号码只能输入数字");
                        return;
                    }
                }
            }

            if (!string.IsNullOrEmpty(txtTelHome.Text.Trim()))
            {
                string tel = txtTelHome.Text;
                for (int i = 0; i < tel.Length; i++)
                {
                    char c = tel[i];
                    // Only the third phone part is checked here, allowing digits and '-'; the two
                    // prefix boxes are not validated.
                    if (!char.IsNumber(c) && !(c=='-'))
                    {
                        txtTelHome.SelectAll();
                        txtTelHome.Focus();
                        MessageBox.Show("请输入有效的固话号码");
                        return;
                    }
                }
            }
            if (string.IsNullOrEmpty(txtTelHome.Text.Trim()))
            {
                // Same rule as for mobile: clearing a home number that existed restores all three
                // original parts.
                if (!string.IsNullOrEmpty(this.telhome[2]))
                {
                    MessageBox.Show("请输入有效的固话号码");
                    txtTelHome.Text = this.telhome[2];
                    txtTelHome1.Text = this.telhome[0];
                    txtTelHome2.Text = this.telhome[1];
                    txtTelHome.SelectAll();
                    txtTelHome.Focus();
                    return;
                }
            }

            if (string.IsNullOrEmpty(loginname.Text.Trim()))
            {
                MessageBox.Show("请输入用户登录账号");
                loginname.Text = customer.LoginName;
                loginname.SelectAll();
                loginname.Focus();
                return;
            }

            if (!string.IsNullOrEmpty(txtPostCode.Text.Trim()))
            {
                // Only the trimmed length is checked, so any six characters pass.
                if (txtPostCode.Text.Trim().Length != 6)
                {
                    txtPostCode.SelectAll();
                    txtPostCode.Focus();
                    MessageBox.Show("请输入6位的邮政编码");
                    return;
                }
            }
            if (string.IsNullOrEmpty(txtPostCode.Text.Trim()))
            {
                if (!string.IsNullOrEmpty(customer.PostCode.Trim()))
                {
                    MessageBox.Show("请输入6位的邮政编码");
                    txtPostCode.Text = customer.PostCode.Trim();
                    txtPostCode.SelectAll();
                    txtPostCode.Focus();
                    return;
                }
            }
            if (string.IsNullOrEmpty(brithday.Text))
            {
                // A formatted DateTime is never empty, so a blank birthday box is always refilled
                // from the stored date and rejected.
                if(!string .IsNullOrEmpty(customer .Birthday.ToString ()))
                {
                    MessageBox.Show("请输入生日日期");
                    brithday.Text = customer.Birthday.ToString("yyyy-MM-dd HH:mm:ss");
                    brithday.SelectAll();
                    brithday.Focus();
                    return;
                }
            }
            if (!string.IsNullOrEmpty(brithday.Text))
            {
                DateTime birthday;
                // Parsing uses the current culture; the empty branch means success, and the same
                // text is converted again when the profile is sent.
                if (DateTime.TryParse(brithday.Text, out birthday))
                { }
                else
                {
                    MessageBox.Show("请以日期的格式输入生日日期");
                    brithday.SelectAll();
                    brithday.Focus();
                    return;
                }
            }

            if (string.IsNullOrEmpty(txtAddress.Text.Trim()))
            {
                if(!string .IsNullOrEmpty(customer .Address))
                {
                    MessageBox.Show("请输入地址");
                    txtAddress.Text = customer.Address;
                    txtAddress.SelectAll();
                    txtAddress.Focus();
                    return;
                }
            }
            // gender is a field, so if neither button is checked it keeps the value from an
            // earlier click, or an empty string the first time.
            if(man.IsChecked == true)
            {
                gender = "M";
            }
            else if(woman .IsChecked ==true)
            {
                gender = "F";
            }


            //如果  下拉框不为空  就把先要提交的地址 截取出来 添加省市区域
            string address = txtAddress.Text;
            // Rebuilds the address from the combo box texts plus whatever follows the last "市".
            // Example: address "广东省深圳市南山区1号", province "广东", city "深圳", country "中国" gives
            // "广东省深圳市南山区1号"; with no "市" the index is -1 + 1 = 0 and the whole text is kept.
            if (!string.IsNullOrEmpty(city.Text))
            {
                int idx = txtAddress.Text.LastIndexOf("市")+1;
                string txtadd = txtAddress.Text.Substring(idx);
                if(country.Text.Trim() != "中国")
                {
                    address = country.Text + provice.Text + "省" + city.Text + "市" + txtadd;
                }
                else
                {
                    address = provice.Text + "省" + city.Text + "市" + txtadd;
                }
            }
            #endregion
            // This runs after the address is rebuilt from city.Text, so it gates only the service
            // call, not the address logic.
            if (city.SelectedValue == null)
            {
                MessageBox.Show("请选择城市");
                city.Focus();
                return;
            }
            // city.SelectedValue is set here, as checked above.
            ZENNOBEX.EOService.Process  p = await App.Controller.Client.SaveProfileAsync(customer.CustomerGuid, txtName.Text, txtlastname.Text, gender, txtMobile.Text, txtTelHome1.Text, txtTelHome2.Text, txtTelHome.Text, loginname.Text, txtPostCode.Text, Convert.ToDateTime(brithday.Text), address, city.SelectedValue.ToString(), App.Controller.UserToken);
            // On a service error nothing is logged and the popup stays open for another attempt.
            if(p.IsError)
            {
                MessageBox.Show(p.ErrorDescription);
                return;
            }
            #region 写日志
            // Every branch shows a success message and closes the popup; "SC" and "TC" get the
            // Chinese text, and all other codes get the English one.
            switch (App.Controller.Language.ToUpper())
            {
                case "SC":
                    MessageBox.Show("保存成功,下次搜索此用户时生效");
                    pop.Close();
                    
                    break;
                case "EN":
                    MessageBox.Show("Save Successful,it will be effective next searching");
                    pop.Close();
                    break;
                case "TC":
                    MessageBox.Show("保存成功,下次搜索此用户时生效");
                    pop.Close();
                    break;
                default:
                    MessageBox.Show("Save Successful,it will be effective next searching");
                    pop.Close();
                    break;
            }



            //保存修改之前的所有信息、
            //保存修改之后的所有信息。
            string messagelog = "修改用户信息:";
            // customer is not updated by the save, so each comparison is between the values shown
            // at load and the edited boxes; only differing fields are appended.
            if (txtName .Text.Trim() !=customer .FirstName)
            {
                 messagelog =  messagelog+ " oldfname:" + customer.FirstName + " newfname:" +txtName .Text;
            }
            if(txtlastname .Text.Trim() !=customer .LastName)
            {
                messagelog = messagelog + " oldlname:" + customer.LastName + " newlname:" + txtlastname.Text;
            }
            if(txtMobile .Text.Trim() !=customer .Mobile)
            {
                messagelog = messagelog + " oldmobile:" + customer.Mobile + " newmobile:" + txtMobile.Text;
            }
            // Joins the three phone boxes in the same "a-b-c" shape as customer.TelHome so the two
            // can be compared; this local hides the telhome field.
            string telhome = txtTelHome1.Text.Trim() + "-" + txtTelHome2.Text.Trim() + "-" + txtTelHome.Text.Trim();
            if (telhome !=customer .TelHome)
            {
                messagelog = messagelog + " oldtelhome:" + customer.TelHome + " newtelhome:" + telhome;
            }
            if(loginname .Text.Trim() !=customer .LoginName)
            {
                messagelog = messagelog + " oldloginname:" + customer.LoginName + " newloginname:" + loginname.Text.Trim();
            }
            if(txtPostCode .Text.Trim() !=customer .PostCode.Trim())
            {
                messagelog = messagelog + " oldposecode:" + customer.PostCode.Trim() + " newposecode:" + txtPostCode.Text;
            }
            // The birthday text passed TryParse earlier, so the conversion matches the value sent
            // to SaveProfileAsync.
            if (Convert.ToDateTime(brithday .Text) != customer.Birthday)
                messagelog = messagelog + " oldbirthday:" + customer.Birthday.ToString() + " newbirthday:" + brithday.Text;
            if (city .SelectedValue.ToString()!=customer .CityID.ToString ())
                messagelog = messagelog + " oldcityid:" + customer.CityID.ToString() + " newcityid:" + city.SelectedValue.ToString();
            if(txtAddress .Text !=customer .Address)
            {
                messagelog = messagelog + " oldaddress:" + customer.Address+"newaddress:"+txtAddress .Text;
            }           

           // Sent after the popup has closed, and only when the save succeeded.
           await App.Controller.Client.LogSaveCustomerInfoAsync(App.Controller.UserToken,App.Controller.OperatorID.ToString(),App.Controller.GetAddressIP,customer.CustomerGuid,messagelog);
            #endregion

        }
        /// <summary>
        /// 取消修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            pop.Close();
        }

        private void date_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedDate is nullable, so clearing the picker writes an empty string; otherwise
            // the date is written in the current culture's default date-and-time format.
            brithday.Text = date.SelectedDate.ToString();
        }

        private async void country_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //初始化省份
            ComboBox cmb = (ComboBox)sender;
            string marketID = string.Empty;
            // Linear search from the selected 1-based ID back to its market key; with no selection
            // it falls back to _selectCountryIdx, and if nothing matches the provinces are
            // requested with an empty key.
            foreach (string key in _countryIdx.Keys)
            {
                int idx = (int)_countryIdx[key];
                if (cmb.SelectedValue != null)
                {
                    if (idx == (int)cmb.SelectedValue)
                    {
                        marketID = key;
                        break;
                    }
                }
                else
                {
                    if (_selectCountryIdx != 0)
                    {
                        if (idx == _selectCountryIdx)
                        {
                            marketID = key;
                            break;
                        }
                    }
                }
            }
            DataSet ds = await App.Controller.Client.GetProvinceAsync(marketID, App.Controller.UserToken);
            List<Common.ComboBoxList> provinceList = new List<Common.ComboBoxList>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Province ID and name come from columns pvprov and pvnnam of the first table; the
                // ID must parse as an int.
                int provinceID = int.Parse(dr["pvprov"].ToString());
                string provinceName = dr["pvnnam"].ToString();
                provinceList.Add(new Common.ComboBoxList(provinceID, provinceName));
            }
            provice.ItemsSource = provinceList;
            provice.DisplayMemberPath = "Name";
            provice.SelectedValuePath = "ID";
            //防止触发省份事件 city为空
            city.SelectedIndex = -1;
        }

        private void provice_Loaded(object sender, RoutedEventArgs e)
        {
            // A customer with CityID 0 gets no preselected province.
            if(customer .CityID !=0)
            {
                provice.SelectedValue = customer .Province;
            }
            
        }

        private async void provice_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            // Returns early when the province list is replaced or cleared and nothing is selected.
            if (cmb.SelectedValue == null)
                return;
            // The province ID is narrowed to Int16 for the city request.
            DataSet ds = await App.Controller.Client.GetCitySAsync(Convert.ToInt16(cmb.SelectedValue), App.Controller.UserToken);
            List<Common.ComboBoxList> cityList = new List<Common.ComboBoxList>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                int cityID = int.Parse(dr["mccity"].ToString());
                string cityName = dr["mcnnam"].ToString();
                string cityAreaCode = dr["mctreg"].ToString();
                // Guards against the duplicate-key exception Hashtable.Add throws when a city ID
                // was already stored from an earlier load.
                if (!_curAreaCodes.Contains(cityID))
                {
                    _curAreaCodes.Add(cityID, cityAreaCode);
                }
                cityList.Add(new Common.ComboBoxList(cityID, cityName));
            }
            city.ItemsSource = cityList;
            city.DisplayMemberPath = "Name";
            city.SelectedValuePath = "ID";
        }

        private void city_Loaded(object sender, RoutedEventArgs e)
        {
            // Selects the customer's city; a match is found only if the city list has already been
            // filled by provice_SelectionChanged.
            city.SelectedValue = customer.CityID;
        }

        private async void country_Loaded(object sender, RoutedEventArgs e)
        {
            DataSet ds = await App.Controller.Client.GetCountryAsync(App.Controller.UserToken);
            List<Common.ComboBoxList> countryList = new List<Common.ComboBoxList>();
            int i = 0;
            _countryIdx = new Hashtable();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // IDs start at 1, e.g. rows A, B, C become IDs 1, 2, 3, so 0 in _selectCountryIdx
                // means no country was chosen.
                i++;
                string marketID = dr["cncoun"].ToString();
                string marketName = dr["cnldes"].ToString();
                _countryIdx.Add(marketID, i);
                countryList.Add(new Common.ComboBoxList(i, marketName));
            }
            country.ItemsSource = countryList;
            country.DisplayMemberPath = "Name";
            country.SelectedValuePath = "ID";
            //设置国家  
            int selectIdx;
            // The stored country ID is preferred; nationality is the fallback key into
            // _countryIdx.
            if (!string.IsNullOrEmpty(customer.Countryid))
            {
                selectIdx = (int)_countryIdx[customer.Countryid];
            }
            else
            {
                selectIdx = (int)_countryIdx[customer.Nationality]; 
            }
            _selectCountryIdx = selectIdx;
            // Setting the value raises country_SelectionChanged, which loads the provinces after
            // _countryIdx has been filled.
            country.SelectedValue = selectIdx;
        }

        private void city_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //当用户选择完 城市之后 要清楚之前手动输入的地址中包含的省市 （地址只保留 城市之后的内容）
            int idx = txtAddress.Text.LastIndexOf("市")+1;
            // Keeps only the text after the last "市", e.g. "广东省深圳市南山区" becomes "南山区"; with no "市"
            // the text is unchanged. btnSave_Click later prefixes the chosen province and city
            // again.
            string txtadd = txtAddress.Text.Substring(idx);
            txtAddress.Text =txtadd;
        }
    }
}
