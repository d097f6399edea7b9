/*
 * Collects the parameters for a price change and then opens the price editor. On load it sets
 * default times of now and now plus one day and fetches the level tags into the "levelTagDS" view
 * source. Only market "CN1" shows the tag panel; other markets hide it and get their first tag
 * pre-checked. The Next handler validates the times, converts them to UTC+8 when the local offset
 * differs, takes the first checked tag, checks and de-duplicates the style codes typed one per
 * line, and passes everything to ModifyPriceUC in a modal popup.
 */
using ZENNOBEX.Common;
using ZENNOBEX.EOService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// ModifyPriceParasUC.xaml 的交互逻辑
    /// </summary>
    public partial class ModifyPriceParasUC : UserControl
    {
        private string _marketID;
        private string _levelID;
        private string _brandID;
        private PopupWindow _window;  //弹出窗口对象


        public string  MarketID 
        {
            get{return _marketID;}
        }

        public string LevelID
        {
            get { return _levelID; }
        }

        public string BrandID
        {
            get { return _brandID; }
        }
        public ModifyPriceParasUC()
        {
            InitializeComponent();
        }
        public ModifyPriceParasUC(PopupWindow window,string brandID,string marketID,string levelID)
        {
            InitializeComponent();
            _window = window;
            _marketID = marketID;
            _levelID = levelID;
            _brandID = brandID;

        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            Calendarbegin2.DateTime = DateTime.Now;
            Calendarend2.DateTime = DateTime.Now.AddDays(1);
            Bind();
        }

        private async void Bind()
        {
            // SetStartProcessing and SetStopProcessing bracket the fetch; the finally block makes
            // sure the stop runs even when the call throws and the error is shown.
            _window.SetStartProcessing();
            try
            {

            LevelTag[] levelTags = await App.Controller.Client.GetLevelTagAsync(MarketID, LevelID, App.Controller.UserToken);
            System.Windows.Data.CollectionViewSource tagsDS = this.FindResource("levelTagDS") as System.Windows.Data.CollectionViewSource;
            if (MarketID == "CN1")
            {
                stackTag.Visibility = Visibility.Visible;
            }
            else
            {
                stackTag.Visibility = Visibility.Collapsed;
                // The loop checks only the first tag and then breaks; with an empty array no tag
                // is checked, and the Next handler later stops with its tag message.
                foreach (LevelTag l in levelTags)
                {
                    l.Checked = true;
                    break;
                }
            }
            tagsDS.Source = levelTags;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                _window.SetStopProcessing();
            }
        }
        private void btnLevlTag_Click(object sender, RoutedEventArgs e)
        {
            Button b = (Button)sender;
            LevelTag l = (LevelTag)b.DataContext;
            // Toggles the clicked tag and then walks all tags: when it became checked, every other
            // checked tag is cleared; when it became unchecked, the others stay as they were.
            // Turning one tag on therefore leaves it as the only checked tag.
            l.Checked = l.Checked ? false : true;

            System.Windows.Data.CollectionViewSource tagsDS = this.FindResource("levelTagDS") as System.Windows.Data.CollectionViewSource;
            LevelTag[] levelTags = (LevelTag[])tagsDS.Source;
            foreach (LevelTag item in levelTags)
            {
                if (item.TagID == l.TagID)
                { item.Checked = l.Checked; }
                else
                { if (item.Checked) item.Checked = !l.Checked; }
            }
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            // The check compares the local time from the picker, before any time zone conversion.
            if (Calendarbegin2.DateTime < DateTime.Now.AddMinutes(10)) //用价格的一定要大于10分钟，让client获取数据
            {
                MessageBox.Show((string)App.Current.FindResource("ModifyPriceParasUC_ErrorBeginDate"));
                return;
            }

            DateTime begin = Calendarbegin2.DateTime;
            DateTime end;
            // An end earlier than begin plus 10 minutes is replaced by the fixed date 1980-01-01
            // rather than rejected. Example: begin 12:00 and end 12:05 give end 1980-01-01.
            if (Calendarend2.DateTime < (Calendarbegin2.DateTime.AddMinutes(10)))
            {
                end = DateTime.Parse("1980-01-01");
            }
            else
            {
                end = Calendarend2.DateTime;
            }

            TimeZoneInfo zone = TimeZoneInfo.Local;
            // Uses the full local offset in effect at each date. Example: at UTC+1, begin 10:00
            // becomes 10 − 1 + 8 = 17:00.
            TimeSpan timeOffSets = zone.GetUtcOffset(begin);
            //本地不是东八区时转换为东八区时间
            if (timeOffSets != TimeSpan.FromHours(8))
            {
                DateTime convertBegin = begin.Subtract(timeOffSets).AddHours(8);
                // end uses the offset in effect on its own date, so a daylight-saving change
                // between begin and end can shift the two values by different amounts.
                DateTime convertEnd = end.Subtract(zone.GetUtcOffset(end)).AddHours(8);

                string msg = (string)App.Current.FindResource("ModifyPriceParasUC_DateTimeConfirmPart1") + begin.ToString() + (string)App.Current.FindResource("ModifyPriceParasUC_DateTimeConfirmPart2") + convertBegin.ToString() + (string)App.Current.FindResource("ModifyPriceParasUC_DateTimeConfirmPart3") + end.ToString() + (string)App.Current.FindResource("ModifyPriceParasUC_DateTimeConfirmPart4") + convertEnd.ToString() + (string)App.Current.FindResource("ModifyPriceParasUC_DateTimeConfirmPart5");
                // Cancel leaves the form open with nothing changed; OK goes on with the converted
                // times.
                if (MessageBox.Show(msg, "DateTime Confirm", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return;
                }
                begin = convertBegin;
                end = convertEnd;
            }

            //获取TAG 
            string stylesText = txtStyles.Text.Trim();
            // An empty style box stops here with a message from the application resources.
            if (string.IsNullOrEmpty(stylesText))
            {
                MessageBox.Show((string)App.Current.FindResource("ChangeSkun_ExistSkun")); return;
            }


            System.Windows.Data.CollectionViewSource tagsDS = this.FindResource("levelTagDS") as System.Windows.Data.CollectionViewSource;
            LevelTag[] levelTags = (LevelTag[])tagsDS.Source;

            Guid tagID = Guid.Empty;
            bool hasTag = false;
            // hasTag ends true only when a checked tag is found, because the loop breaks on the
            // first one; the first checked tag in array order wins.
            foreach (LevelTag item in levelTags)
            {
                hasTag = item.Checked;
                if (item.Checked)
                {
                    tagID = item.TagID;
                    break;
                }

            }
            if (!hasTag)
            {
                MessageBox.Show("请选择正确的TAG");
                return;
            }


            //过滤重复skun
            string[] skuns = stylesText.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // The split uses only "\r\n", so lines separated by a bare "\n" stay joined and
            // usually fail the length check below.
            List<string> skunList = new List<string>();
            foreach (string skun in skuns)
            {
                string s = skun.Trim();


                // Each trimmed line must be 11, 13 or 15 characters long; a single bad line stops
                // the whole step and nothing is opened.
                if (s.Length != 11 && s.Length != 13 && s.Length != 15)
                {
                    string p = (string)App.Current.FindResource("ModifyPrice_LengthError");
                    MessageBox.Show(p);
                    return;
                }
                // Duplicates are dropped after trimming, and the order in which codes first appear
                // is kept.
                if (!skunList.Contains(s))
                {
                    skunList.Add(s);
                }

            }
            //分解skun 调用修改页面

            string ss = string.Empty;
            // Example: codes A and B give "A;B;", with a trailing semicolon.
            foreach (string s in skunList)
            {
                ss += s + ";";
            }

            PopupWindow PopPrice = new PopupWindow();
            ModifyPriceUC modPrice = new ModifyPriceUC(PopPrice, BrandID, MarketID, LevelID, ss, tagID, begin, end);

            PopPrice.SetContent(modPrice, (string)App.Current.FindResource("modifyprice"));

            // ShowDialog blocks until the price popup closes; the box is then cleared and this
            // popup closed, whatever happened in the price editor.
            PopPrice.ShowDialog();
            txtStyles.Text = string.Empty;
            _window.Close();
        }
    }
}
