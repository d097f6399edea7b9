/*
 * Edits one buy-then-gift promotion for a sales channel. When the page loads, Bind fetches the
 * gift by ID (unless it is new) and fills the form. The two style dialogs change the scope styles
 * and gift styles held in two CollectionViewSource resources. Save then checks the form and sends
 * the values to SaveGiftsAsync. The fields stylelist, txtStyleId, state and Isgiftstylechanged
 * hold what the dialogs and mode radios chose until Save or Back reads them, and times are shown
 * locally but converted to and from UTC+8 when the machine's base offset is not 8 hours.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using ZENNOBEX.EOService;
using System.ComponentModel;
using ZENNOBEX.Common;
using MahApps.Metro.Controls;
using ZENNOBEX.UControl;
using Style = ZENNOBEX.EOService.Style;

namespace ZENNOBEX.Module.PromotionModule.GiftFunction
{
    /// <summary>
    /// EditGift.xaml 的交互逻辑
    /// </summary>
    public partial class EditGift : Page, IChangeLang
    {
        private MainShell mainshell;
        private ZENNOBEX.EOService.Style giftstyle;
        private Style[] giftScopeStyles;
        private Guid giftId;
        private bool _isNew;
        private bool _isAny;
        /// <summary>
        /// Scope style IDs, each followed by ";" (for example "A;B;"); an empty value means no
        /// scope styles, which Save treats as any style.
        /// </summary>
        private string stylelist;
        private int channelID;
        /// <summary>
        /// Kept from the loaded gift unless its campaign ID contains "ANY"; Save sets it to "ANY"
        /// when no scope style applies and otherwise sends it as loaded or empty.
        /// </summary>
        private string _campaignID;
        /// <summary>
        /// Gift mode "P" or message mode "Y", set by the mode radios and again by Save from the
        /// enabled panels.
        /// </summary>
        private string state;
        /// <summary>
        /// Gift style ID sent to SaveGiftsAsync: loaded from the gift, replaced by the last entry
        /// of the gift style dialog's result, and cleared in message mode.
        /// </summary>
        private string txtStyleId;
        /// <summary>
        /// Set once the gift style dialog returns a result; btnBack_Click then deletes the scope
        /// entry for txtStyleId before leaving.
        /// </summary>
        private Boolean Isgiftstylechanged=false;
        /// <summary>
        /// Only stores the context; the form is filled by Bind when the page loads, and isNew
        /// decides whether Bind fetches anything and is sent to the server as "Y" or "N".
        /// </summary>
        public EditGift(MainShell shell, Guid _giftID,int _channelId,bool isNew)
        {
            InitializeComponent();
            mainshell = shell;
            giftId = _giftID;
            _isNew = isNew;
            channelID = _channelId;
            giftScopeStyles = null;
        }

        #region Bind
        public async void Bind()
        {
            // The indicator is hidden in finally, so it clears even when the fetch throws.
            progressIndicator.Visibility = System.Windows.Visibility.Visible;
            try
            {
            CollectionViewSource scopestyleDS = FindResource("scopestyleDS") as CollectionViewSource;
            CollectionViewSource giftstyleDS = FindResource("giftstyleDS") as CollectionViewSource;
            // A new gift has nothing to load, so the form keeps its designer defaults and only the
            // indicator toggles.
            if (!_isNew)
             {
                  Gift gift = await App.Controller.Client.GetGiftByIDAsync(App.Controller.MarketID, giftId, App.Controller.LangID, App.Controller.UserToken);
                  pageTitle.Content = gift.Description;
                  // The state is upper-cased so lower-case codes select the same mode; any other
                  // value disables both modes.
                  Judgestate(gift.State.ToUpper());
                  MessageBlock.Text = gift.GiftMessage;
                  // An "ANY" campaign is not kept here, so Save decides the campaign from the
                  // scope styles instead.
                  if (!(gift.CampaignID.ToString().Contains("ANY")))
                  {
                      _campaignID = gift.CampaignID;
                  }
                  // The "N" format adds group separators and two decimals in the current culture
                  // (1500 shows as "1,500.00" in an en-US culture), which Save's Convert.ToDecimal
                  // reads back.
                  txtreachamount.Text = gift.ReachAmount.ToString("N");
                  txtreachqty.Text = gift.ReachQty.ToString();
                  txtdescription.Text = gift.Description;
                  DatePickerfrom.DisplayDate = gift.FromDate;
                  DatePickerfrom.SelectedDate = gift.FromDate;
                  DatePickerto.DisplayDate = gift.ToDate;
                  DatePickerto.SelectedDate = gift.ToDate;
                  txtStyleId = gift.GiftStyleId;

                    //新的时段显示
                    TimeZoneInfo localTZ = TimeZoneInfo.Local;
                    // The local offset in force on each date is used, so minutes and daylight
                    // saving are reflected; a +5:30 zone counts as 5.5.
                    double offSetTime = localTZ.BaseUtcOffset.TotalHours;

                    DateTime startTime = gift.FromDate;
                    DateTime endTime = gift.ToDate;

                    // Server times are treated as UTC+8. If the base offset differs, 8 hours are
                    // taken off and the local offset at that date is added, so 10:00 at a UTC+1
                    // offset shows as 10 - 8 + 1 = 03:00. Only the time boxes change; the date
                    // pickers keep the server dates.
                    if(offSetTime!=8)
                    {
                        DateTime beginTimeLocal = startTime.AddHours(-8).Add(localTZ.GetUtcOffset(startTime));
                        DateTime endTimeLocal = endTime.AddHours(-8).Add(localTZ.GetUtcOffset(endTime));
                        startTime = beginTimeLocal;
                        endTime = endTimeLocal;
                    }

                      

                  txtTimeStart.Text = startTime.ToShortTimeString();
                  txtTimeEnd.Text = endTime.ToShortTimeString();
                    //新的时段显示结束
                 txtQty.Text = gift.GiftQty.ToString();
                // "Y" means descending inventory order; any other value, null included, selects
                // ascending.
                if (gift.GiftSort == "Y")
                {
                    Radiodesc.IsChecked = true;
                    Radioasc.IsChecked = false;
                }
                else
                {
                    Radioasc.IsChecked = true;
                    Radiodesc.IsChecked = false;
                }
                // IsActive is the inverse of Cancel: "N" means active, and Save writes it back the
                // same way.
                if (gift.Cancel.ToUpper() == "N")
                    IsActive.IsChecked = true;
                else
                    IsActive.IsChecked = false;

                 //to support checkmark for whether this gift is available in the eshop channel
                if (gift.GFStat.ToUpper() == "Y")
                    useEshop.IsChecked = true;
                else
                    useEshop.IsChecked = false;

                // An empty scope list means any style, so the list is hidden and the any-style
                // marker shown; Save reads that marker's visibility.
                if (gift.ScopeStyle.Length != 0)
                {
                    giftScopeStyles = gift.ScopeStyle;
                    // stylelist is not set here; Save rebuilds it from this source.
                    scopestyleDS.Source = giftScopeStyles;
                }
                 else
                 {
                    ScopeStyleItems.Visibility = System.Windows.Visibility.Collapsed;
                    anytStyle.Visibility = System.Windows.Visibility.Visible;
                }
                if (gift.GiftStyle.Length >= 0)
                {
                    giftstyleDS.Source = gift.GiftStyle;
                }
            }
            }
            finally
            {
                progressIndicator.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        #endregion

        #region Save
        public async void Save()
        {
            CollectionViewSource scopestyleDS = FindResource("scopestyleDS") as CollectionViewSource;
            CollectionViewSource giftstyleDS = FindResource("giftstyleDS") as CollectionViewSource;
            Gift gift = new Gift();
            Style[] scopeStyleItems;
            if (scopestyleDS.Source == null)
            {
                scopeStyleItems = new Style[] { };
            }
            else
            {
                scopeStyleItems = (Style[])scopestyleDS.Source;
            }
            if (stylelist == null)
                stylelist = string.Empty;
            // Appends each scope ID not already present. Split(';') on "A;" gives "A" and an empty
            // entry, so with items A and B the list becomes "A;B;".
            foreach (Style style in scopeStyleItems)
            {
                if (!stylelist.Split(';').Contains(style.Id))
                    stylelist += style.Id + ";";
            }
            Style[] giftStyleItems;
            if (giftstyleDS.Source == null)
            {
                giftStyleItems = new Style[] { };
            }
            else
            {
                // In gift mode these items are only checked for being non-empty; the style value
                // sent to the server is txtStyleId.
                giftStyleItems = (Style[])giftstyleDS.Source;
            }
            if (string.IsNullOrEmpty(_campaignID))
                _campaignID = string.Empty;

            // Any style applies when the marker is visible, or when it is hidden but no scope ID
            // was collected; only then is the campaign forced to "ANY".
            if (anytStyle.Visibility == Visibility.Visible)
            {
                _isAny = true;
                gift.CampaignID = "ANY";
                _campaignID = "ANY";
            }
            if (anytStyle.Visibility == Visibility.Collapsed)
            {
                if (stylelist.Length > 0)
                {
                    _isAny = false;
                }
                else
                {
                    _isAny = true;
                    gift.CampaignID = "ANY";
                    _campaignID = "ANY";
                }
            }

            try  {
                // A non-numeric amount makes Convert.ToDecimal throw, and the catch below reports
                // it.
                if (txtreachamount != null && txtreachamount.Text != "")
                    gift.ReachAmount = Convert.ToDecimal(txtreachamount.Text);
                else
                {
                    MessageBox.Show("达到金额不能为空！");
                    return;
                }
                } 
            catch 
                {
                    MessageBox.Show("输入金额必须是数值！");
                    return;
                }

            try  {
                // Convert.ToInt16 accepts -32768 to 32767; a larger value throws
                // OverflowException, which the catch reports as non-numeric.
                if (txtreachqty != null && txtreachqty.Text != "")
                    gift.ReachQty = Convert.ToInt16(txtreachqty.Text);
                else
                {
                    MessageBox.Show("达到数量不能为空！");
                    return;
                }
                 }
            catch
                {
                    MessageBox.Show("输入数量必须是数值！");
                    return;
                }
            
            // The flags become server letters: an unchecked active box sends Cancel "Y", an
            // unchecked eshop box sends an empty string, and step pay is "S" against "P".
            string cancel = IsActive.IsChecked == true ? "N" : "Y";
            //to support checkmark for whether this gift is available in the eshop channel
            string useEshopStr = useEshop.IsChecked == true ? "Y" : "";
            string matchStepPayOrder = matchStepPay.IsChecked == true ? "S" : "P";

           
            // The panels Judgestate enabled pick the mode: message mode drops the gift style ID,
            // and gift mode drops the message. Judgestate never enables both panels, and with
            // neither enabled no mode was picked.
            if (Message.IsEnabled && !GiftBox.IsEnabled)
            {
                state = "Y";
                gift.GiftStyleId = "";
                txtStyleId = "";
                if (MessageBlock.Text != null && MessageBlock.Text != "")
                    gift.GiftMessage = MessageBlock.Text;
                else
                {
                    MessageBox.Show("编辑的短信不能为空！");
                    return;
                }
            } 
                
            if (!Message.IsEnabled && GiftBox.IsEnabled)
            {
                state = "P";
                gift.GiftMessage = "";
                if (giftStyleItems.Length ==0)
                {
                    MessageBox.Show("赠送款色不能为空！");
                    return;
                }
            }
                
            if (!Message.IsEnabled&&!GiftBox.IsEnabled)
            {
                MessageBox.Show("请选择一种操作！");
                return;
            }

            if (txtdescription.Text != null && txtdescription.Text != "")
                 gift.Description = txtdescription.Text;
            else
            {
                MessageBox.Show("买后送的名称不能为空！");
                return;
            }


         
            if (DatePickerfrom.SelectedDate == null || DatePickerto.SelectedDate == null)
            {
                MessageBox.Show("日期不能为空！");
                return;
            }
            // Only the picked dates are compared, so a one-day range passes even when its end time
            // is earlier than its start time.
            if (DateTime.Compare(DatePickerfrom.SelectedDate.Value, DatePickerto.SelectedDate.Value) > 0)
            {
                MessageBox.Show("日期设置不正确！");
                return;
            }
            string IsAny = _isAny ? "Y" : "N";
            string IsNew = _isNew ? "Y" : "N";
            // An empty quantity is sent as "99999"; any other text is sent trimmed and unchecked.
            string giftQty = string.IsNullOrEmpty(txtQty.Text) ? "99999": txtQty.Text.Trim();
            string inventorySort = "N";
            // Descending sends "Y"; ascending, or neither checked, leaves "N".
            if((bool)Radiodesc.IsChecked)
            {
                inventorySort="Y";
            }
            else
            {
                if((bool)Radioasc.IsChecked)
                {
                    inventorySort="N";
                }
            }


            DateTime startTime = DatePickerfrom.SelectedDate.Value;
            DateTime endTime = DatePickerto.SelectedDate.Value;

            // The picked date and the typed time are joined and parsed in the current culture, so
            // the time text must be in a form DateTime.Parse accepts.
            string sTime = startTime.ToString("yyyy/MM/dd") + " " + txtTimeStart.Text.Trim();
            string eTime = endTime.ToString("yyyy/MM/dd") + " " + txtTimeEnd.Text.Trim();

            startTime = DateTime.Parse(sTime);
            endTime = DateTime.Parse(eTime);


            TimeZoneInfo localTZ = TimeZoneInfo.Local;
            double offSetTime = localTZ.BaseUtcOffset.TotalHours;

            // This reverses Bind: the local offset at that date is removed and 8 added, so 03:00
            // at UTC+1 becomes 03 - 1 + 8 = 10:00. The user sees both times and can cancel before
            // anything is sent.
            if (offSetTime != 8)
            {
                DateTime beginTimeInChina = startTime.AddHours(-localTZ.GetUtcOffset(startTime).TotalHours).AddHours(8);
                DateTime endTimeInChina = endTime.AddHours(-localTZ.GetUtcOffset(endTime).TotalHours).AddHours(8);

                if (MessageBox.Show((string)Application.Current.FindResource("EditGift_DateTimeConfirmPart1") + startTime.ToString() + (string)Application.Current.FindResource("EditGift_DateTimeConfirmPart2") + beginTimeInChina.ToString() + (string)Application.Current.FindResource("EditGift_DateTimeConfirmPart3") + endTime.ToString() + (string)Application.Current.FindResource("EditGift_DateTimeConfirmPart4") + endTimeInChina.ToString() + (string)Application.Current.FindResource("EditGift_DateTimeConfirmPart5"), "DateTime Confirm", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel) return;

                startTime = beginTimeInChina;
                endTime = endTimeInChina;
            }

                

            try
            {
                // The server gets the encoded strings and fields, not the Gift object, which only
                // carries checked values.
                await App.Controller.Client.SaveGiftsAsync(App.Controller.MarketID, channelID, IsNew, giftId, IsAny,
                           gift.Description, _campaignID, state, gift.GiftMessage, cancel, startTime,
                           endTime, txtStyleId, gift.ReachAmount, stylelist, App.Controller.UserToken, giftQty, inventorySort, gift.ReachQty, useEshopStr, matchStepPayOrder);
                 btnSave.IsEnabled = false;
                 MessageBox.Show("保存成功！");
                 // This returns directly, so btnBack_Click's cleanup of a changed gift style does
                 // not run after a successful save.
                 mainshell.GoBack(this, new RoutedEventArgs());
            }
            catch
            {
                // Any failure of the call shows one message and leaves the page and the save
                // button as they were.
                MessageBox.Show("保存失败！");
            }

        }
        #endregion

        private void btnModifyStyle_Click(object sender, RoutedEventArgs e)
        {
            CollectionViewSource scopestyleDS = FindResource("scopestyleDS") as CollectionViewSource;
            Style[] photoStyleItems = null;
            Style[] photoStyleList=null;
            if (scopestyleDS.Source == null)
            {
                photoStyleItems = new Style[] { };
            }
            else
            {
                photoStyleItems = (Style[])scopestyleDS.Source;
            }
            // The dialog receives the current scope IDs as a ";"-terminated string such as "A;B;".
            string s = string.Empty;
            foreach (Style style in photoStyleItems)
            {
                s = s + style.Id + ";";
            }
            PopupWindow pw = new PopupWindow();
            ModifyGift modifyGift = new ModifyGift(pw,s);
            pw.SetContent(modifyGift, "编辑款色");
            pw.ShowDialog();
            // A string result means any style: the scope list and stylelist are cleared and the
            // marker shown, which Save turns into campaign "ANY". A null or other result changes
            // nothing.
            if (pw.ReturnObject != null && pw.ReturnObject.GetType() == typeof(string))
            {
                photoStyleList = new Style[] { };
                scopestyleDS.Source = photoStyleList;
                stylelist = string.Empty;
                anytStyle.Visibility = System.Windows.Visibility.Visible;
                ScopeStyleItems.Visibility = System.Windows.Visibility.Collapsed;
            }

            
            // A Style[] result replaces the scope list. stylelist is rebuilt from its IDs.
            if (pw.ReturnObject != null && pw.ReturnObject.GetType() == typeof(Style[]))
            {
                photoStyleList = (Style[])pw.ReturnObject;
                giftScopeStyles = photoStyleList;
                scopestyleDS.Source = giftScopeStyles;
                stylelist = string.Empty;
                foreach (Style style in photoStyleList)
                {
                    stylelist += style.Id + ";";
                }
                // These visibilities are what Save uses as the any-style flag.
                anytStyle.Visibility = System.Windows.Visibility.Collapsed;
                ScopeStyleItems.Visibility = System.Windows.Visibility.Visible;
            }
        }

        private void Page_Loaded_1(object sender, RoutedEventArgs e)
        {
            Bind();
        }

        /// <summary>
        /// Passes the dialog the current gift style IDs, the stored style ID and whether it was
        /// already changed.
        /// </summary>
        private async void Modifygiftstyle_Click(object sender, RoutedEventArgs e)
        {
            CollectionViewSource giftstyleDS = FindResource("giftstyleDS") as CollectionViewSource;
            string list = string.Empty;
            if (giftstyleDS.Source != null)
            {
                Style[] styleItems = (Style[])giftstyleDS.Source;
                foreach (Style style in styleItems)
                {
                    list = list + style.Id + ";";
                }
            }
            PopupWindow pop = new PopupWindow();
            ModifyGiftStyle modifyGiftStyle = new ModifyGiftStyle(pop, list, txtStyleId, Isgiftstylechanged);
            pop.SetContent(modifyGiftStyle, "编辑赠送款色");
            pop.ShowDialog();
            if (pop.ReturnObject != null && pop.ReturnObject.GetType() == typeof(Style[]))
            {
                Style[] GiftStyleItems = new Style[]{};
                List<Style> GiftStyleList = new List<Style>();


                // The result holds the gift styles followed by one trailing entry: [S1, S2, X]
                // lists S1 and S2 and makes X's Id the new txtStyleId.
                GiftStyleItems = (Style[])pop.ReturnObject;

                GiftStyleList = GiftStyleItems.ToList();
                GiftStyleList.RemoveAt(GiftStyleItems.Length-1);
                giftstyleDS.Source = GiftStyleList.ToArray();
                txtStyleId = GiftStyleItems.Last().Id;
                Isgiftstylechanged = true;

            }
 
        }

        /// <summary>
        /// This runs only after the gift style dialog returned a result, and the delete finishes
        /// before the page goes back.
        /// </summary>
        private async void btnBack_Click(object sender, RoutedEventArgs e)
        {
            //删除储存对比款色base信息表里的数据
            if(Isgiftstylechanged==true)
                await App.Controller.Client.deleteScopeIDAsync(App.Controller.MarketID, txtStyleId, App.Controller.UserToken);
            mainshell.GoBack(sender, e);
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            Save();
        }

        private void RadioMessage_Click_1(object sender, RoutedEventArgs e)
        {
            state = "Y";
            Judgestate(state);
        }

        private void RadioGift_Click_1(object sender, RoutedEventArgs e)
        {
            state = "P";
            Judgestate(state);
        }

        /// <summary>
        /// Maps a state to the radios and panels: "P" enables the gift box and its edit button, and
        /// "Y" enables the message. Any other code, such as "" for a new gift, disables both, so
        /// Save asks for a choice. Codes must be upper case; Bind upper-cases the loaded state.
        /// </summary>
        public   void Judgestate(string _state)
        {
            switch (_state)
            {

                case "P": RadioMessage.IsChecked = false; RadioGift.IsChecked = true; Message.IsEnabled = false; GiftBox.IsEnabled = true; Modifygiftstyle.IsEnabled = true; break;
                case "Y": RadioMessage.IsChecked = true; RadioGift.IsChecked = false; Message.IsEnabled = true; GiftBox.IsEnabled = false; Modifygiftstyle.IsEnabled = false; break;
                default: RadioMessage.IsChecked = false; RadioGift.IsChecked = false; Message.IsEnabled = false; GiftBox.IsEnabled = false; Modifygiftstyle.IsEnabled = false; break;
            };
        }


        /// <summary>
        /// Reloads through Bind; for an existing gift this fetches again and overwrites any unsaved
        /// edits in the form.
        /// </summary>
        public void ChanageLanguage(int langID)
        {
            Bind();
        }


    }
}
