/*
 * Edits a seven-field WeChat template message and hands it to the send page. On first load it
 * builds one model per field key, with a title, a label prefix and a default value. The same list
 * is bound to both the input list and the preview panel, and each model's changing event rebinds
 * the preview after every edit. The save and one buttons pass that list to a new
 * WechatPromptToOne, and the history button opens WechatPromptDetail.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ZENNOBEX.Module.WebChat
{
    /// <summary>
    /// WechatSendPromotion.xaml 的交互逻辑
    /// </summary>
    public partial class WechatSendPromotion : Page
    {
        private MainShell ms;

        public delegate void TextboxChanging();



        /// <summary>
        /// One message field; key is the name written into the "key=value" message, and preview is
        /// pre followed by value.
        /// </summary>
        public class WechatSendPromotionModel
        {
            public event TextboxChanging changing;
            public string title { get; set; }
            private string _value;
            public string value
            {
                get
                {
                    return _value;
                }
                set
                {
                    // The preview is rebuilt from the current pre, so it lacks the prefix while
                    // pre is still unset.
                    _value = value;
                    preview = pre + value;
                    if (changing != null) changing();
                }

            }

            public string key { get; set; }
            public string preview { get; set; }
            public string pre { get; set; }
        }

        public WechatSendPromotion(MainShell ms)
        {
            InitializeComponent();
            this.ms = ms;
        }

        public WechatSendPromotion()
        {
            InitializeComponent();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            // The fields are built only when the preview has no items yet, so a later Loaded on
            // the same instance keeps the existing items and their edits.
            List<WechatSendPromotionModel> items = (List<WechatSendPromotionModel>)PreViewPanel.ItemsSource;

            if (items == null)
            {
                items = new List<WechatSendPromotionModel>();
                // The four lists are read by the same index, so each needs as many entries as
                // keys.
                List<string> keys = new List<string>() {
                "first",
                "keyword1",
                "keyword2",
                "keyword3",
                "keyword4",
                "remark",
                "url" };
                List<string> titles = new List<string>() {
                "标题",
                "活动名称",
                "活动结果",
                "活动时间",
                "赞助商家",
                "结尾",
                "跳转地址"};
                List<string> pres = new List<string>() { 
                "",
                "活动名称:",
                "活动结果:",
                "活动时间:",
                "赞助商家:",
                "",
                "跳转地址:" };
                List<string> defaultValues = new List<string>() {
                "",
                "",
                "",
                "",
                "",
                "",
                "http://m.shop.example"
                };
                for (int i = 0; i < keys.Count; i++)
                {
                    WechatSendPromotionModel entity = new WechatSendPromotionModel();
                    entity.key = keys[i];
                    entity.title = titles[i];
                    entity.value = defaultValues[i];
                    entity.pre = pres[i];
                    // Set again because value was assigned before pre, which left the setter's
                    // preview without its prefix.
                    entity.preview = pres[i] + defaultValues[i];
                    // Subscribed after the default value is set, so building the items triggers no
                    // rebind.
                    entity.changing += textChanging;
                    items.Add(entity);
                }

                InputListView.ItemsSource = items;
                PreViewPanel.ItemsSource = items;
            }

        }

        private void SaveBtn_Click(object sender, RoutedEventArgs e)
        {
            WechatPromptToOne main1 = new WechatPromptToOne();
            // Hands over the same list instance, so the send page reads the values as currently
            // edited.
            main1.list = (List<WechatSendPromotionModel>)PreViewPanel.ItemsSource;
            this.NavigationService.Navigate(main1);
        }

        private void textChanging()
        {
            List<WechatSendPromotionModel> items = (List<WechatSendPromotionModel>)PreViewPanel.ItemsSource;
            // Rebinding through null makes the panel re-read items, because neither List<T> nor
            // the model raises change notifications.
            PreViewPanel.ItemsSource = null;
            PreViewPanel.ItemsSource = items;
        }

        private void EdidEnd(object sender, MouseButtonEventArgs e)
        {
            // Moves keyboard focus to SaveBtn, away from whichever input held it.
            SaveBtn.Focus();
        }

        private void HstyBtn_Click(object sender, RoutedEventArgs e)
        {
            WechatPromptDetail main = new WechatPromptDetail();
            this.NavigationService.Navigate(main);
        }

        private void OneBtn_Click(object sender, RoutedEventArgs e)
        {
            WechatPromptToOne main1 = new WechatPromptToOne();
            main1.list = (List<WechatSendPromotionModel>)PreViewPanel.ItemsSource;
            this.NavigationService.Navigate(main1);
        }
    }
}
