/*
 * Shows the history of sent WeChat prompts. On load it turns each row of a table from the
 * controller's client into a private display model, with a formatted time, four counters and a
 * readable message, and binds the result to listView. The back button returns through the
 * navigation service.
 */
using System;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows;
using System.Data;

namespace ZENNOBEX.Module.WebChat
{
    /// <summary>
    /// WechatPromptDetail.xaml 的交互逻辑
    /// </summary>
    public partial class WechatPromptDetail : Page
    {
        public WechatPromptDetail()
        {
            InitializeComponent();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            List<WechatPromptDetailModel> items = new List<WechatPromptDetailModel>();
            DataTable dt = App.Controller.Client.UpdateWechatPromptHeader();
            foreach (DataRow row in dt.Rows)
            {
                WechatPromptDetailModel entity = new WechatPromptDetailModel();
                // cdate must hold a DateTime; a DBNull or other type throws here and ends the
                // load.
                entity.time = ((DateTime)row["cdate"]).ToString("yyyy-MM-dd HH:mm");
                entity.total = SafeToChangeInt(row["total"]);
                entity.unsend = SafeToChangeInt(row["unsend"]);
                entity.success = SafeToChangeInt(row["success"]);
                entity.fail = SafeToChangeInt(row["fail"]);
                string msg = row["msg"].ToString();
                // Turns stored field prefixes into display labels and drops first= and remark=, so
                // "keyword1=Sale" shows as "活动名称：Sale"; other text, including any separators
                // between fields, is left as is.
                msg = msg.Replace("first=", "").Replace("keyword1=", "活动名称：").Replace("keyword2=", "活动结果：").Replace("keyword3=", "活动时间：").Replace("keyword4=", "赞助商家：").Replace("remark=", "").Replace("url=", "跳转地址：");
                entity.msg = msg;
                items.Add(entity);
            }
            listView.ItemsSource = items;
        }

        private void backBtn_Click(object sender, RoutedEventArgs e)
        {
            this.NavigationService.GoBack();
        }

        /// <summary>
        /// A direct unbox succeeds only for a boxed Int32; DBNull, long or decimal values land in
        /// the catch and show as 0.
        /// </summary>
        private int SafeToChangeInt(object obj)
        {
            try
            {
                return (int)obj;
            }
            catch
            {
                return 0;
            }
        }

        private class WechatPromptDetailModel
        {
            public string time { get; set; }
            public string msg { get; set; }
            public int total { get; set; }
            public int unsend { get; set; }
            public int success { get; set; }
            public int fail { get; set; }
        }
    }
}
