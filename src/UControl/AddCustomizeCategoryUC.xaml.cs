/*
 * A popup form that creates a new category or edits an existing one. It sends the typed name and
 * the chosen sort position to the service through ModifyCategoryAsync, then hands the resulting
 * category back to the hosting PopupWindow through ReturnObject and closes it. The save and cancel
 * handlers need the five-argument constructor, because only it supplies the window and the
 * channel, parent and tab-page ids.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// AddCustomizeCategoryUC.xaml 的互动逻辑
    /// </summary>
    public partial class AddCustomizeCategoryUC : UserControl
    {
        private PopupWindow _window;
        private int _channelID;
        /// <summary>
        /// Null means create mode and non-null means edit mode; btnSave_Click branches on this
        /// field and fills it in after a successful create.
        /// </summary>
        private EOService.Category _category;
        private string _parentCategoryID;
        private string _tabPageID;

        public AddCustomizeCategoryUC()
        {
            InitializeComponent();
        }

        public AddCustomizeCategoryUC(PopupWindow _popup, int channelID, EOService.Category category, string parentCategoryID, string tabPageID)
        {
            InitializeComponent();
            _window = _popup;
            _parentCategoryID = parentCategoryID;
            _channelID = channelID;
            _tabPageID = tabPageID;
            // With a null category the control stays in create mode, and the name box and sort
            // combo keep their XAML defaults.
            if (category != null)
            {
                _category = category;
                txtName.Text = category.Name;
                setSelectedSortID(_category.SortID);
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // A null ReturnObject tells the opener that nothing was saved.
            _window.ReturnObject = null;
            _window.Close();
        }

        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Convert.ToInt16 throws OverflowException for a value outside the Int16 range, so
            // sort values must stay small.
            int sortID = Convert.ToInt16(getSelectedSort());
            string categoryName = txtName.Text;

            string rtn = string.Empty;

            _window.SetStartProcessing();

            if (_category != null)
            {
                // The leading false and the existing id make this an update; the create branch
                // passes true and an empty id instead.
                rtn = await App.Controller.Client.ModifyCategoryAsync(false, App.Controller.MarketID, App.Controller.Language, _channelID, _category.Id, categoryName, _parentCategoryID, "1", string.Empty, sortID, "N",App.Controller.OperatorID,App.Controller.UserToken);
            }
            else
            {
                rtn = await App.Controller.Client.ModifyCategoryAsync(true, App.Controller.MarketID, App.Controller.Language, _channelID, string.Empty, categoryName, _parentCategoryID, "1", string.Empty, sortID, "N", App.Controller.OperatorID, App.Controller.UserToken);
            }

            _window.SetStopProcessing();

            // An empty return string counts as failure. On a create, the returned string becomes
            // the new category's Id.
            if (rtn != string.Empty)
            {
                if (_category == null)
                {
                    _category = new EOService.Category();
                    _category.Id = rtn;
                    _category.Name = categoryName;
                    _category.SortID = sortID;
                    _category.ParentCategoryID = _parentCategoryID;
                    _category.ChannelID = _channelID;
                    _category.TabPageID = _tabPageID;
                }
                else
                {
                    _category.Name = categoryName;
                    _category.SortID = sortID;
                }
                // Edits to an existing category return the original object with its Name and
                // SortID updated.
                _window.ReturnObject = _category;
                _window.Close();
            }
            else
            {
                MessageBox.Show("Error!");
            }
        }


        private int getSelectedSort()
        {
            ComboBoxItem item = (ComboBoxItem)comboxSort.SelectedItem;
            String value = item.Content.ToString();
            return int.Parse(value);
        }

        private void setSelectedSortID(int sortID)
        {
            int sort ;
            // Sort ids above 20 are clamped to 20, so a category with SortID 35 shows "20". If no
            // combo item's text matches, the current selection is left as it is.
            if (sortID > 20)
            {
                sort = 20;
            }
            else
            {
                sort = sortID;
            }
            foreach (ComboBoxItem item in comboxSort.Items)
            {
                if (item.Content.ToString() == sort.ToString())
                {
                    comboxSort.SelectedItem = item;
                    break;
                }
            }
        }
    }
}
