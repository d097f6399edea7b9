/*
 * Entry page with two buttons. Each opens a new MainShell window, created with an empty string,
 * showing either the add-plan page or the plan-log page under a fixed title.
 */
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.Module.PromotionModule.Purchase
{
    /// <summary>
    /// RushPurchase.xaml 的交互逻辑
    /// </summary>
    public partial class RushPurchase : Page
    {
        MainShell ms;
        public RushPurchase(MainShell ms)
        {
            InitializeComponent();
            this.ms = ms;
        }

        private void btnNormal_Click(object sender, RoutedEventArgs e)
        {
            // A new shell is created on each click, so repeated clicks open separate windows; the
            // page receives this new shell, not the ms field.
            MainShell mallshell = new MainShell("");
            AddPurchasePlan addpurchase = new AddPurchasePlan(mallshell);
            mallshell.NavigatePage(addpurchase, "添加抢购计划");
            mallshell.Show();
        }

        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            MainShell mallshell = new MainShell("");
            PurchasePlanLog purlog = new PurchasePlanLog(mallshell);
            mallshell.NavigatePage(purlog, "编辑抢购计划");
            mallshell.Show();
        }
        

    }
}
