/*
 * Creates or edits one model album: its date and time, its name and its active flag. Page_Loaded_1
 * runs Bind, which fills the hour and minute lists and, for an existing album, loads it by ID and
 * copies its fields into the controls. Save reads the controls back and joins the date, hour and
 * minute into one DateTime. It maps the active checkbox to a Cancel flag and sends everything,
 * with the album and type IDs and a Y/N new flag, to SaveModelAlbumsAsync. After a successful save
 * the page goes back to the previous one.
 */
using System;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.UControl;
using ZENNOBEX.Module.MainFileModule.CheckStyleProblem;
using ZENNOBEX.Common;

namespace ZENNOBEX.Module.MainFileModule.Model
{
    /// <summary>
    /// Interaction logic for EditAlbum.xaml
    /// </summary>
    public partial class EditAlbum : Page
    {
        private MainShell mainshell;
        string TypeID;
        bool IsNew;
        string AlbumID="";
        public EditAlbum(MainShell _mainshell, string _albumID, string _typeID, bool _isNew)
        {
            InitializeComponent();
            mainshell = _mainshell;
            IsNew = _isNew;
            TypeID = _typeID;
            AlbumID = _albumID;
        }

        public async void Bind()
        {
            // Items are zero-padded strings, "00" to "23" and "00" to "59", so SelectedItem must
            // be set with the same format to match an item.
            for (int i = 0; i < 24; i++)
            {
                hour.Items.Add(String.Format("{0:00}",i));
            }
            for (int i = 0; i < 60; i++)
            {
                minute.Items.Add(String.Format("{0:00}", i));
            }
            // Midnight is the default, so a new album always has a selected hour and minute for
            // Save to read.
            hour.SelectedItem = "00";
            minute.SelectedItem = "00";
            ZENNOBEX.EOService.ModelAlbums modelAlbum;
            if (IsNew)
            {
                modelAlbum = new EOService.ModelAlbums();
            }
            else
            {
                try
                {
                    modelAlbum = await App.Controller.Client.GetModelAlbumByIDAsync(App.Controller.MarketID, AlbumID, App.Controller.UserToken);
                }
                catch
                {
                    // Any load failure shows a message and stops, leaving the controls at their
                    // defaults.
                    MessageBox.Show("加载失败！");
                    return;
                }
            }

            if (IsNew==false)
            {
                Title.Content = "NO." + modelAlbum.ID;
                DatePickerFrom.SelectedDate = modelAlbum.Date;
                hour.SelectedItem = String.Format("{0:00}", modelAlbum.Date.Hour);
                minute.SelectedItem = String.Format("{0:00}", modelAlbum.Date.Minute);
                Description.Text = modelAlbum.Name;
                // Cancel "N" marks the album active; any other value leaves the checkbox as the
                // page defines it.
                if (modelAlbum.Cancel == "N")
                {
                    IsActive.IsChecked = true;
                }
            }
        }

        public async void Save()
        {
            ZENNOBEX.EOService.ModelAlbums modelAlbums = new EOService.ModelAlbums();
            if (DatePickerFrom.SelectedDate.HasValue)
            {
                DateTime dt = DatePickerFrom.SelectedDate.Value;
                // For example, hour "09" and minute "05" append " 09:05:00" to the short date
                // string. Both the formatting and Convert.ToDateTime use the current culture, so
                // the text parses back to the chosen date and time.
                string dd = dt.ToShortDateString() + " " + hour.SelectedItem.ToString() + ":" + minute.SelectedItem.ToString() + ":00";
                modelAlbums.Date = Convert.ToDateTime(dd);
            }
            else
            {
                MessageBox.Show("请选择时间！");
                return;
            }

            // IsChecked is nullable, and only true counts as active; false or null give Cancel
            // "Y".
            if (IsActive.IsChecked == true)
            {
                modelAlbums.Cancel = "N";
            }
            else
            {
                modelAlbums.Cancel = "Y";
            }
            modelAlbums.Name = Description.Text;
            try
            {
                mainshell.progressIndicator.Visibility = Visibility.Visible;
                // The new flag goes out as "Y" or "N", and AlbumID is sent as given to the
                // constructor even for a new album.
                await App.Controller.Client.SaveModelAlbumsAsync(App.Controller.MarketID, modelAlbums.Date, modelAlbums.Name, this.AlbumID, this.TypeID, modelAlbums.Cancel, IsNew==true?"Y":"N", App.Controller.UserToken);
                mainshell.progressIndicator.Visibility = Visibility.Collapsed;
                // Save is disabled as soon as the call succeeds, before the confirmation message
                // and the navigation back.
                btnSave.IsEnabled = false;
                MessageBox.Show("保存成功！");
                btnBack_Click(this, new RoutedEventArgs());
            }
            catch
            {
                MessageBox.Show("保存失败！");
            }
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            this.mainshell.GoBack(sender, e);
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            Save();
        }

        private void Page_Loaded_1(object sender, RoutedEventArgs e)
        {
            Bind();
        }
    }
}
