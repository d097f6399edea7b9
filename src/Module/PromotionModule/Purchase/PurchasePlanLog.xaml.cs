/*
 * Lists purchase plans in PlanList and opens windows to edit or add them. Bind loads with the flag
 * N and no keyword, search_Click with Y and the trimmed keyword, and showbefore_Click with Y and
 * no keyword. Double-clicking a plan or pressing Add opens a new MainShell window, and when that
 * window closes, Bind reloads the list only if the hosted page reports a change.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


namespace ZENNOBEX.Module.PromotionModule.Purchase {
    
    public partial class PurchasePlanLog : System.Windows.Controls.Page {

        /// <summary>
        /// The last loaded result, replaced by each query and bound to PlanList.
        /// </summary>
        ZENNOBEX.EOService.PurchasePlan[] plan;
        MainShell ms;
        
        // 购买计划的查询的log日志
        public PurchasePlanLog(MainShell ms)
        {
            this.InitializeComponent();
            this.ms = ms;
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            Bind();
        }

        public async void Bind()
        {
            // Cleared before the request, so the old rows disappear while loading.
            PlanList.ItemsSource = null;
            plan = await App.Controller.Client.GetPurchasePlanAsync(App.Controller.UserToken,
                            App.Controller.MarketID, "N",string.Empty,App.Controller.Language);
            PlanList.ItemsSource = plan;
        }

        private async void search_Click(object sender, RoutedEventArgs e)
        {
            string keyword = keystyle.Text.Trim();
            plan = await App.Controller.Client.GetPurchasePlanAsync(App.Controller.UserToken,
                            App.Controller.MarketID, "Y",keyword, App.Controller.Language);
            PlanList.ItemsSource = null;
            PlanList.ItemsSource = plan;
        }

        private async void showbefore_Click(object sender, RoutedEventArgs e)
        {
            this.ms.SetStartProcessing();
            plan = await App.Controller.Client.GetPurchasePlanAsync(App.Controller.UserToken,
                            App.Controller.MarketID, "Y",string.Empty, App.Controller.Language);
            PlanList.ItemsSource = null;
            PlanList.ItemsSource = plan;
            this.ms.SetStopProcessing();
        }

        private void PlanList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Nothing happens when no row is selected.
            ZENNOBEX.EOService.PurchasePlan pp = (ZENNOBEX.EOService.PurchasePlan)PlanList.SelectedItem;
            if (pp == null)
                return;
            // Each edit gets its own shell window; the page's Isedit is read when that window
            // closes.
            MainShell ms = new MainShell("");
            EditPurchasePlan page = new EditPurchasePlan(pp, ms);
            ms.Closing += (ss, ee) =>
            {
                if (page.Isedit)
                {
                    Bind();
                }
            };
            ms.NavigatePage(page, "");
            ms.Show();
        }

        private void Add_Click(object sender, RoutedEventArgs e)
        {
            MainShell ms = new MainShell("");
            AddPurchasePlan page = new AddPurchasePlan(ms);
            // Reloads only when the add page reports through IsAdd that a plan was added.
            ms.Closing += (ss, ee) =>
            {
                if (page.IsAdd)
                {
                    Bind();
                }
            };
            ms.NavigatePage(page, "");
            ms.Show();
        }
    }
}
