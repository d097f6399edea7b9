/*
 * Manages a customer's follow-up records with a grid of follows, type and status combo boxes, and
 * a grid of remarks. Selecting a follow loads that market and brand's type and status lists.
 * initFollowDetails then preselects the entries matching the follow and loads its remarks. The
 * update and add-remark buttons write through the service, then reload the follow list and the
 * details. ms shows a processing indicator around service calls.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;


namespace ZENNOBEX.Module.CallModule
{
	/// <summary>
	/// ServiceFollowTest.xaml 的交互逻辑
	/// </summary>
	public partial class ServiceFollowTest : UserControl
	{
		private EOService.FollowSearchResult[] fsr;
		private MainShell ms;
		private string customerGUID;
		private string followID;
		private EOService.FollowType[] fts;
		private EOService.FollowStatus[] fss;
		/// <summary>
		/// get reads the first row of the constructor's array, which must not be empty; set writes
		/// customerGUID, the filter used by the list reload.
		/// </summary>
		public string CustomerGcuUID
		{
			get { return fsr[0].CustomerGUID; }
			set { this.customerGUID = value; }
		}
		public string FollowID
		{
			get { return fsr[0].FollowID; }
			set { followID = value; }
		}
		public EOService.FollowType[] Fts
		{
			get { return fts; }
			set { fts = value; }
		}
		public EOService.FollowStatus[] Fss
		{
			get { return fss; }
			set { fss = value; }
		}
        /// <summary>
        /// Last non-negative grid index, reapplied after each reload of the follow list.
        /// </summary>
        int selIndex = 0;
		public ServiceFollowTest(EOService.FollowSearchResult[] fsr, MainShell ms, Guid customerguid)
		{
			this.fsr = fsr;
			this.ms = ms;
			this.customerGUID = customerguid.ToString();
			InitializeComponent();
		}
		private void UserControl_Loaded(object sender, RoutedEventArgs e)
		{
			// The constructor's array shows at first; it is replaced when the reload below
			// returns.
			dgFollows.ItemsSource = fsr;
           
			initFollowRuslutsByFollowID();
		}
		/// <summary>
		/// 修改狀態與類型
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private async void btnSearch_Click(object sender, RoutedEventArgs e)
		{
			EOService.FollowSearchResult fs = (EOService.FollowSearchResult)dgFollows.SelectedItem;
			// SelectedValue is the chosen item's Bit; "as string" gives null when nothing is
			// chosen or Bit is not a string.
			string selectStatus = cbStatus.SelectedValue as string;
			string selectType = cbType.SelectedValue as string;
			if (fs != null)
			{
				// The update is awaited so the reload reads the changed row.
				// initFollowRuslutsByFollowID is not awaited, so initFollowDetails runs with the
				// old fs meanwhile.
				await App.Controller.Client.UpdateFollowStatusAsync(fs.BrandID, fs.MarketID, fs.FollowID, selectStatus, selectType, App.Controller.LoginName);
				initFollowRuslutsByFollowID();
				initFollowDetails(fs);
			}
			else
			{
				MessageBox.Show("请选择要修改的栏目");
			}
		}
		/// <summary>
		/// 新增
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void btnAddRemark_Click(object sender, RoutedEventArgs e)
        {
            EOService.FollowSearchResult fs = (EOService.FollowSearchResult)dgFollows.SelectedItem;
            string selectStatus = cbStatus.SelectedValue as string;
            string selectType = cbType.SelectedValue as string;
            if (fs != null)
            {
                UControl.PopupWindow popRemark = new UControl.PopupWindow();
                Module.CustomerServiceModule.CustomerFollow.UCAddFollowRemark uCAddFollowRemark = new Module.CustomerServiceModule.CustomerFollow.UCAddFollowRemark(popRemark, fs);
                string remarkTitle = (string)Application.Current.FindResource("followAddRemark");
                popRemark.SetContent(uCAddFollowRemark, remarkTitle);
                popRemark.ShowDialog();
                // Convert.ToInt32 turns a null ReturnObject into 0, so a popup closed without a
                // result also refreshes.
                int remarkResult = Convert.ToInt32(popRemark.ReturnObject);
                if (remarkResult == 0)
                {
                    initFollowRuslutsByFollowID();
                    initFollowDetails(fs);
                }
            }
            else
            {
                MessageBox.Show("请选择要修改的栏目");
            }
        }
		private async void dgFollows_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			ms.SetStartProcessing();
			EOService.FollowSearchResult fsrselcet = (EOService.FollowSearchResult)dgFollows.SelectedItem;
           
            // The index is -1 while the grid's source is being replaced; keeping the last real
            // index lets the reload restore it.
            if (dgFollows.SelectedIndex != -1)
            {
                selIndex = dgFollows.SelectedIndex;
            }
            
			if (fsrselcet != null)
			{
				// Both fts and fss must be loaded before initFollowDetails, which loops over them.
				fts = await App.Controller.Client.GetCustFollowTypesAsync(fsrselcet.MarketID, fsrselcet.BrandID);
				cbType.ItemsSource = fts;
				cbType.SelectedValuePath = "Bit";
				cbType.DisplayMemberPath = "Desc";
				fss = await App.Controller.Client.GetFollowStatusAsync(fsrselcet.MarketID, fsrselcet.BrandID);
				cbStatus.ItemsSource = fss;
				cbStatus.SelectedValuePath = "Bit";
				cbStatus.DisplayMemberPath = "Desc";
				initFollowDetails(fsrselcet);
			}
			else
			{
				// With no follow selected, the follow ID and remarks are cleared.
				tbFollowID.Text = "";
				dgFollowRemarks.ItemsSource = null;
			}
			ms.SetStopProcessing();
		}
		private void initFollowDetails(EOService.FollowSearchResult item)
		{
			if (item != null)
			{

				// Types and statuses are matched by Bit and the first match wins; no match keeps
				// the prior selection.
				for (int i = 0; i < fts.Length; i++)
				{
					EOService.FollowType ft = fts[i];
					if (ft.Bit == item.TypeBit)
					{
						cbType.SelectedIndex = i;
						break;
					}
				}
				for (int i = 0; i < fss.Length; i++)
				{
					EOService.FollowStatus ft = fss[i];
					if (ft.Bit == item.StatusBit)
					{
						cbStatus.SelectedIndex = i;
						break;
					}
				}
				tbFollowID.Text = item.FollowID;
				GetFollowDetailByID(item.FollowID);
			}
		}
		/// <summary>
		/// 顯示FollowDetail
		/// </summary>
		/// <param name="followID">FollowID</param>
		private async void GetFollowDetailByID(string followID)
		{
			// With a follow ID, the indicator is started twice and stopped twice; otherwise once
			// each.
			ms.SetStartProcessing();
			if (followID != null)
			{
				ms.SetStartProcessing();
				EOService.FollowSearchResult[] fsResults = await App.Controller.Client.GetFollowDetailByIDAsync(followID);
				dgFollowRemarks.ItemsSource = fsResults;
				ms.SetStopProcessing();
			}
			ms.SetStopProcessing();
		}
		/// <summary>
		/// 賦值
		/// </summary>
		private async void initFollowRuslutsByFollowID()
		{
          
			// Every argument is fixed except customerGUID, so the whole follow list of that
			// customer is fetched again.
			EOService.FollowSearchResult[] fsResults = await App.Controller.Client.GetCustomerSearchFollowResultAsync(App.Controller.Brand, App.Controller.MarketID
				, new DateTime(1980, 1, 1), new DateTime(1980, 1, 1), 0, 0, "N", "", customerGUID, "");
            

            dgFollows.ItemsSource = fsResults;
            // With five rows and selIndex 2, row 2 is reselected. Setting SelectedIndex raises
            // SelectionChanged, which reloads the types, statuses and remarks.
            if (fsResults.Length >= selIndex)
            {
                dgFollows.SelectedIndex = selIndex;
            }
            else
            {
                dgFollows.SelectedIndex = 1;
			}
		}
	}
}
