/*
 * Records the result of a customer call. It shows the purpose tags from the service as check boxes
 * and collects the ticked tag IDs. Either button then saves those tags, links the customer to the
 * communication, and sets the call's status. btncomplete_Click marks the call finished with status
 * "E", while btnkeep_Click schedules another contact four hours ahead. Stat becomes true only
 * after all service calls succeed, so the caller can read it after the popup closes to learn
 * whether anything was recorded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Threading;

using EOEntity;
using ZENNOBEX.EOService;
using ZENNOBEX.Common;
using System.Net.NetworkInformation;

using Point = System.Windows.Point;


namespace ZENNOBEX.UControl
{
    /// <summary>
    /// Interaction logic for CallSummary.xaml
    /// </summary>
    public partial class CallSummary : UserControl
    {
        PopupWindow _window;
 
        private System.Guid _CustomerID;
        private System.Guid _CommunicationID;
        /// <summary>
        /// Tag IDs currently ticked, kept free of duplicates by the check box handlers; bing
        /// creates it once the tag list has loaded.
        /// </summary>
        List<int> selectdata;
        private bool _stat = false;

        public CallSummary()
        {
            InitializeComponent();
        }

        public CallSummary(PopupWindow window, System.Guid customerid, System.Guid communication, string title)
        {
            InitializeComponent();
               
            _window = window;
            _CustomerID = customerid;
            _CommunicationID = communication;
            // bing is async void and not awaited, so the constructor returns before the tags
            // arrive.
            bing(title);
        }
        public bool Stat
        {
            get 
            {
                return _stat;
            }
            set
            {
                _stat = value;
            }
        }
        /// <summary>
        /// Fetches the tag master list, binds it to PurposeTagMasterDS, and resets the selection
        /// and Stat; the busy indicator stays on for the whole request.
        /// </summary>
        public async void bing(string title)
        {
            _window.SetStartProcessing();
            labTitle.Content = title + ">>通话总结";
          
            PurposeTag[] purposetags = await App.Controller.Client.CallGetPurposeTagMasterAsync(App.Controller.UserToken);
            CollectionViewSource purposetagDS = (CollectionViewSource)FindResource("PurposeTagMasterDS");
            purposetagDS.Source = purposetags;
            selectdata = new List<int>();
            Stat = false;
            _window.SetStopProcessing();
        }

        private async void btncomplete_Click(object sender, RoutedEventArgs e)
        {
            // At least one tag is required; with none ticked, no service call is made.
            if (selectdata.Count == 0)
            {
                MessageBox.Show("请选择类型");
                return;
            }
            _window.SetStartProcessing();
            btncomplete.IsEnabled = false;
            grdCommands.IsEnabled = false;
            try
            {
            // Tags are saved one awaited call at a time. If a later call throws, the tags already
            // saved stay saved, the controls are re-enabled and the window stays open for a retry.
            foreach (int tagid in selectdata)
            { 
                await App.Controller.Client.CallSavePurposeTagAsync(_CommunicationID, tagid, App.Controller.UserToken);        
            }
            await App.Controller.Client.CallRegisterCustomerIDAsync(_CustomerID,_CommunicationID, App.Controller.UserToken);
            // The status change comes last, so it happens only after the tags and the customer
            // link are stored.
            await App.Controller.Client.CallStatusChangeAsync(_CommunicationID, "E", App.Controller.UserToken);
            }
            catch (Exception ex)
            {
                _window.SetStopProcessing();
                btncomplete.IsEnabled = true;
                grdCommands.IsEnabled = true;
                MessageBox.Show(ex.Message);
                return;
            }
           
            _window.SetStopProcessing();
            Stat = true;
            MessageBox.Show("通话完成联系");
            _window.Close();
                  
        }

        private async void btnkeep_Click(object sender, RoutedEventArgs e)
        {
            if (selectdata.Count == 0)
            {
                MessageBox.Show("请选择类型");
                return;
            }
            _window.SetStartProcessing();
            btncomplete.IsEnabled = false;
            grdCommands.IsEnabled = false;
            try
            {
            foreach (int tagid in selectdata)
            {
                await App.Controller.Client.CallSavePurposeTagAsync(_CommunicationID, tagid, App.Controller.UserToken);
            }
            await App.Controller.Client.CallRegisterCustomerIDAsync(_CustomerID, _CommunicationID, App.Controller.UserToken);
            // The next contact is local time now plus four hours, so a call closed at 14:10 is due
            // again at 18:10.
            await App.Controller.Client.CallStatusContactAgainAsync(_CommunicationID, DateTime.Now.AddHours(4), App.Controller.UserToken);
            }
            catch (Exception ex)
            {
                _window.SetStopProcessing();
                btncomplete.IsEnabled = true;
                grdCommands.IsEnabled = true;
                MessageBox.Show(ex.Message);
                return;
            }
            _window.SetStopProcessing();
            Stat = true;
            MessageBox.Show("通话再联系");
            _window.Close();
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            // CommandParameter must hold a boxed int tag ID, or the cast throws
            // InvalidCastException.
            int tagid =(int)chk.CommandParameter;
            if (!selectdata.Contains(tagid))
            {
                selectdata.Add(tagid);        
            }      
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            int tagid = (int)chk.CommandParameter;
            if (selectdata.Contains(tagid))
            {
                selectdata.Remove(tagid);
            }
        }
    }
}
