/*
 * Resets a customer-service employee's wait time for a chosen date. On load, Bind fills the combo
 * box with employees from the service and preselects the one whose Opuser equals the logged-in
 * user name. The edit button sends the selected Opuser and date to the service. It then turns the
 * one-letter result code into a message.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.Module.CallModule
{
    /// <summary>
    /// ResetWaitTime.xaml 的交互逻辑
    /// </summary>
    public partial class ResetWaitTime : UserControl
    {
        /// <summary>
        /// Source of the combo box; Bind only appends to it, so items added by earlier calls stay.
        /// </summary>
        private ObservableCollection<EOService.CustomerService> ccs = new ObservableCollection<EOService.CustomerService>();

        /// <summary>
        /// 頁面內容
        /// </summary>
        public ResetWaitTime()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化表單資料
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            Bind();

        }

        public async void Bind()
        {
            // The rest of Bind runs after the employee list arrives, back on the UI thread.
            var CS = await App.Controller.Client.GetEmployeeByTypeAsync("");

            foreach (EOService.CustomerService cs in CS)
            {
                ccs.Add(cs);
            }

            this.comboBoxCustServices.IsEditable = true;
            // The box shows Opuser names and its SelectedValue is Opiden. EditBtn_Click reads
            // Opuser from SelectedItem instead.
            this.comboBoxCustServices.SelectedValuePath = "Opiden";
            this.comboBoxCustServices.DisplayMemberPath = "Opuser";
            this.comboBoxCustServices.ItemsSource = ccs;

            // The first employee whose Opuser matches is selected; with no match the selection is
            // left as it was.
            for (int i = 0; i < ccs.Count; i++)
            {
                EOService.CustomerService cs = ccs[i];
                if (App.Controller.UserName == cs.Opuser)
                {
                    this.comboBoxCustServices.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// 將選定日期顯示於文字框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DatePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectedDate is nullable and gives an empty string when no date is picked; this text
            // is reused in the "O" message.
            Datetxt.Text = selectDate.SelectedDate.ToString();
        }


        /// <summary>
        /// 點擊修正鈕呼叫ResetWaittime進行修正插入動作,並判斷爲何動作執行成功與否
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditBtn_Click(object sender, RoutedEventArgs e)
        {
            EOService.CustomerService selected = this.comboBoxCustServices.SelectedItem as EOService.CustomerService;
            // Both an employee and a date are needed before the service is called.
            if (selected == null || !selectDate.SelectedDate.HasValue)
            {
                return;
            }
            string opuser = selected.Opuser;
            // Synchronous call: the UI waits until the service answers.
            string result = App.Controller.Client.ResetWaitTime(App.Controller.UserToken,opuser, selectDate.SelectedDate.Value);

            // "Y" means corrected, "O" means nothing needed correcting that day, "N" means the
            // employee was not found; any other code is reported as a failure.
            if (result == "Y")
            {
                MessageBox.Show("修正成功");
            }
            else if (result == "O")
            {
                MessageBox.Show(opuser + "于" + Datetxt.Text + "没有需要修正的数据");
            }
            else if (result == "N")
            {
                MessageBox.Show("找不到此客服");
            }
            else
            {
                MessageBox.Show("修正失败");
            }
        }
    }
}
