/*
 * Creates or edits a tab page of a channel: a name plus a brand, gender and sort chosen from three
 * combo boxes. A null tabPage means create. Otherwise the form is pre-filled, and a save modifies
 * that page and copies the server's values back into the same object. The result goes back through
 * the PopupWindow's ReturnObject, and the window closes only when the service returns a page.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using EOEntity;
using ZENNOBEX.UControl;
using ZENNOBEX.EOService;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// AddTabPageUC.xaml 的交互逻辑
    /// </summary>
    public partial class AddTabPageUC : UserControl
    {
        PopupWindow _window;
        ZENNOBEX.EOService.TabPage _tabPage;
        int _channelID;
        bool _isNew = false;

        public AddTabPageUC()
        {
            InitializeComponent();
        }

        public AddTabPageUC(PopupWindow popup, int channelID, ZENNOBEX.EOService.TabPage tabPage, bool isNew)
        {
            InitializeComponent();

            _window = popup;
            _tabPage = tabPage;
            _channelID = channelID;
            _isNew = isNew;

            // For an existing page, each combo is set to the item matching the stored value; if no
            // item matches, that combo keeps its default selection.
            if (_tabPage != null)
            {
                _tabPage = tabPage;
                this.txtName.Text = _tabPage.Name;
                setSelectedBrand(_tabPage.BrandID);
                setSelectedGender(_tabPage.GenderID);
                setSelectedSortID(_tabPage.SortID);               
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            _window.ReturnObject = null;
            _window.Close();
        }

        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            _window.SetStartProcessing();
            btnSave.IsEnabled = false;

            ZENNOBEX.EOService.TabPage rtn;
            // All three getters cast SelectedItem to ComboBoxItem, so each combo must have a
            // selection, or the save throws before any service call is made.
            string filterBrand = getSelectedBrand();
            string filterGender = getSelectGender();
            // getSelectedSort already returns an int; Convert.ToInt16 narrows it, so a value
            // outside the Int16 range throws OverflowException.
            int sortID = Convert.ToInt16(getSelectedSort());
            string tabPageName = txtName.Text;
            if (_tabPage != null)
            {
                // Modify call: the first argument false, plus the page's own ChannelID and TabID,
                // identify the page; _channelID is not used on this path.
                rtn = await App.Controller.Client.ModifyTabPageAsync(false, App.Controller.MarketID, App.Controller.Language, _tabPage.ChannelID, _tabPage.TabID, tabPageName, filterBrand, filterGender, sortID, string.Empty, App.Controller.OperatorID, App.Controller.UserToken);

                if (rtn != null)
                {
                    // Server values are written into the caller's object, so the caller sees the
                    // saved state through its own reference.
                    _tabPage.Name = rtn.Name;
                    _tabPage.TabID = rtn.TabID;
                    _tabPage.BrandID = rtn.BrandID;
                    _tabPage.GenderID = rtn.GenderID;
                    _tabPage.SortID = rtn.SortID;
                }

                // If the service returns null, ReturnObject still holds the unchanged page, but
                // the window stays open.
                _window.ReturnObject = _tabPage;
            }
            else
            {
                // Create call: true, the constructor's _channelID and an empty TabID; the returned
                // page, or null, becomes ReturnObject.
                rtn = await App.Controller.Client.ModifyTabPageAsync(true, App.Controller.MarketID, App.Controller.Language, _channelID, string.Empty, tabPageName, filterBrand, filterGender, sortID, string.Empty, App.Controller.OperatorID, App.Controller.UserToken);
                _window.ReturnObject = rtn;
            }
           

            _window.SetStopProcessing();

            if (rtn != null)
            {
                _window.Close();
            }
            else
            {
                MessageBox.Show("Error!");  
            }
            // Re-enabled on both paths, so the user can retry after an error.
            btnSave.IsEnabled = true;
        }

        /// <summary>
        /// Brand and gender IDs are carried in each ComboBoxItem's Name, while the sort value is
        /// its displayed Content; the setters below match on the same properties.
        /// </summary>
        private string getSelectedBrand()
        {
            ComboBoxItem val = (ComboBoxItem)this.comboBoxBrand.SelectedItem;
            string filterBrand = val.Name.ToString();
            return filterBrand;
        }

        private string getSelectGender()
        {
            ComboBoxItem val = (ComboBoxItem)this.comboBoxGender.SelectedItem;
            string filterGender = val.Name.ToString();
            return filterGender;
        }

        private int getSelectedSort()
        {
            
            ComboBoxItem val = (ComboBoxItem)this.comboxSort.SelectedItem;
            string filterSort = val.Content.ToString();
            // int.Parse throws if the Content text is not a whole number.
            return int.Parse(filterSort);
        
        }

        private void setSelectedBrand(string brandID)
        {
            foreach (ComboBoxItem item in comboBoxBrand.Items)
            {
                if (item.Name == brandID)
                {
                    comboBoxBrand.SelectedItem = item;
                    break;
                }
            }
        }

        private void setSelectedGender(string genderID)
        {
            foreach (ComboBoxItem item in comboBoxGender.Items)
            {
                if (item.Name == genderID)
                {
                    comboBoxGender.SelectedItem = item;
                    break;
                }
            }
        }

        private void setSelectedSortID(int sortID)
        {
            foreach (ComboBoxItem item in comboxSort.Items)
            {
                if (item.Content.ToString() == sortID.ToString())
                {
                    comboxSort.SelectedItem = item;
                    break;
                }
            }
        }
    }
}
