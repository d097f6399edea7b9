/*
 * A WPF pane where an operator reads one customer's chat, replies, picks canned replies and issues
 * coupons. Bind loads the customer's profile and recent history from the EOService client. It
 * converts each stored WebChat_Detail into a MessageModel and passes it to mergerChatII, which
 * rebuilds a detail and has GenAddControl append a left-aligned bubble for incoming ("I") or a
 * right-aligned bubble for outgoing ("O") entries to grdShowMessage. saveSendwords stores a reply
 * with the service before pushing it over SignalR. The current UnionID, UserInfo and the
 * CustomerHeadImg cache are shared across these calls, and Bind resets the cache for each
 * customer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Animation;

using ZENNOBEX.Common;
using ZENNOBEX.EOService;
using ZENNOBEX.Module.WebChat;
using ZENNOBEX.UControl;
using System.Drawing.Imaging;
using System.IO;
using WpfAnimatedControl;
using Color = System.Windows.Media.Color;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// WebChatEditUC.xaml 的交互逻辑
    /// </summary>
    public partial class WebChatEditUC : UserControl
    {
        /// <summary>
        /// Bind and igb1_Loaded dereference this shell for its progress indicator, so a control
        /// built with the parameterless constructor needs it assigned before either runs.
        /// </summary>
        public MainShell _mainShell;

        /// <summary>
        /// Customer id that replies and coupons are addressed to; Bind does not set it, so callers
        /// must assign it for the customer being shown.
        /// </summary>
        private string unionID;
        private string msgFrom;
        private string _nickname;
        private WebChat_UserInfo _userInfo;

        /// <summary>
        /// True only when the latest KeyDown in txtEdit was Shift+F1..F10 and comboMsg held an item
        /// at that index.
        /// </summary>
        private Boolean modikeystat = false;

        public WebChatEditUC()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Keeps the shell that supplies the progress indicator and right-panel control used during
        /// Bind.
        /// </summary>
        public WebChatEditUC(MainShell shell)
        {
            InitializeComponent();
            _mainShell = shell;
        }

        public string UnionID
        {
            get
            {
                return unionID;
            }
            set
            {
                unionID = value;
            }
        }

        /// <summary>
        /// 回复消息发往的渠道：CN 市场为 wx，其余为 web
        /// </summary>
        public string MsgFrom
        {
            // The getter reads only App.Controller.MarketID, so the values assigned by
            // mergerChatII and Bind go to msgFrom and do not change the channel saveSendwords
            // sends to.
            get
            {
                return App.Controller.MarketID == "CN" ? "wx" : "web";
            }
            set
            {
                msgFrom = value;
            }
        }

        public string NickName
        {
            get
            {
                return _nickname;
            }
            set
            {
                _nickname = value;
            }
        }

        /// <summary>
        /// mergerChat and mergerChatII read UserInfo.Headimg for incoming entries, so it must be
        /// non-null before either runs; Bind sets it before merging history.
        /// </summary>
        public WebChat_UserInfo UserInfo
        {
            get
            {
                return _userInfo;
            }
            set
            {
                _userInfo = value;
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Appends one message to the WebChat_Detail array behind the detailDS resource rather than
        /// to grdShowMessage, then scrolls to the end. MessageTime is not set here, so the new
        /// entry keeps the default DateTime.
        /// </summary>
        public void mergerChat(MessageModel md)
        {
            CollectionViewSource cvsDetail = this.FindResource("detailDS") as CollectionViewSource;
            // detailDS.Source must be null or a WebChat_Detail[]; any other type throws on the
            // cast. This method always writes an array back, which keeps that rule for the next
            // call.
            List<WebChat_Detail> detailArray = cvsDetail.Source == null ? null : ((WebChat_Detail[])cvsDetail.Source).ToList();
            if (detailArray == null) detailArray = new List<WebChat_Detail>();
            WebChat_Detail newDetail = new WebChat_Detail();
            // Customer channels "wx" and "web" count as incoming; anything else, such as "eo" from
            // this operator, counts as outgoing.
            newDetail.Inout = (md.FromWhere == "wx" || md.FromWhere == "web") ? "I" : "O";

            // Images and voice carry their location in Message, which is moved to MediaPath with
            // MediaType "I" or "V"; every other type is treated as text.
            if (md.MessageType == "img")
            {
                newDetail.MediaPath = md.Message;
                newDetail.MediaType = "I";
            }
            else if (md.MessageType == "voice")
            {
                newDetail.MediaPath = md.Message;
                newDetail.MediaType = "V";
            }
            else
            {
                newDetail.Message = md.Message;
            }

            newDetail.UnionID = md.WXOpenID;
            if (newDetail.Inout == "I")
            {
                newDetail.HeadImg = this.UserInfo.Headimg;
                newDetail.NickName = md.NickName;
            }
            else
            {
                // Outgoing entries show a fixed logo from the asset share and the signed-in
                // operator's name instead of the sender fields of the model.
                newDetail.HeadImg = @"\\assets.example\materiel\GIO\CN\workpage\webchat\logo1.png";
                newDetail.NickName = App.Controller.UserName;
            }
            int reValue = -1;
            // A missing or non-numeric EOClientID gives OperatorID -1, e.g. "" becomes -1 and "17"
            // becomes 17.
            newDetail.OperatorID = int.TryParse(md.EOClientID, out reValue) ? reValue : -1;
            detailArray.Add(newDetail);

            // Assigning a new array replaces the source, so views bound to detailDS pick up the
            // added entry.
            cvsDetail.Source = detailArray.ToArray();

            scrollintolast();
        }

        /// <summary>
        /// Builds a detail from the model with the same direction and media rules as mergerChat,
        /// then renders it directly into grdShowMessage through GenAddControl. Outgoing entries
        /// keep md.NickName and get no HeadImg here.
        /// </summary>
        public void mergerChatII(MessageModel md)
        {
            WebChat_Detail newDetail = new WebChat_Detail();
            newDetail.Inout = (md.FromWhere == "wx" || md.FromWhere == "web") ? "I" : "O";

            if (md.MessageType == "img")
            {
                newDetail.MediaPath = md.Message;
                newDetail.MediaType = "I";
            }
            else if (md.MessageType == "voice")
            {
                newDetail.MediaPath = md.Message;
                newDetail.MediaType = "V";
            }
            else
            {
                newDetail.Message = md.Message;
            }
            newDetail.UnionID = md.WXOpenID;
            if (newDetail.Inout == "I")
            {
                newDetail.HeadImg = this.UserInfo.Headimg;
                newDetail.NickName = md.NickName;
            }
            else
            {
                newDetail.NickName = md.NickName;
            }
            int reValue = -1;
            newDetail.OperatorID = int.TryParse(md.EOClientID, out reValue) ? reValue : -1;
            // MessageTime must parse as a date; Bind supplies "yyyy-MM-dd HH:mm:ss", and an
            // unparseable string throws before anything is added.
            newDetail.MessageTime = DateTime.Parse(md.MessageTime);
            MsgFrom = md.FromWhere;

            grdShowMessage.Children.Add(GenAddControl(newDetail));
        }

        /// <summary>
        /// Creates the visual for one detail. Incoming entries become a left-aligned row with a
        /// 40x40 avatar box followed by the name/time label, an optional image or voice button and
        /// the text. Outgoing entries become a right-aligned row with label and text, followed by
        /// the avatar. Any exception is swallowed and the returned grid is added anyway.
        /// </summary>
        private Grid GenAddControl(WebChat_Detail wd)
        {
            Grid grid = new Grid();
            try
            {
                if (wd.Inout == "I")
                {
                    StackPanel sp11 = new StackPanel();

                    sp11.Orientation = System.Windows.Controls.Orientation.Horizontal;
                    sp11.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                    sp11.Margin = new Thickness(10);

                    Grid grd1 = new Grid();
                    grd1.Width = 40;
                    grd1.Height = 40;
                    grd1.Background = Brushes.WhiteSmoke;
                    grd1.VerticalAlignment = System.Windows.VerticalAlignment.Top;

                    wd.HeadImg = string.Empty;
                    if (!string.IsNullOrEmpty(wd.HeadImg))
                    {
                        ThrumbImage igb1 = new ThrumbImage();
                        igb1.ThrumbImageSource = wd.HeadImg;
                        igb1.Stretch = Stretch.Uniform;
                        igb1.Loaded += igb1_Loaded;
                        grd1.Children.Add(igb1);
                    }

                    StackPanel sp12 = new StackPanel();

                    Label lb1 = new Label();
                    lb1.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                    lb1.Margin = new Thickness(0, 0, 5, 0);
                    // Incoming header puts the name first, e.g. "Ann 24-03-05 14:07" for a message
                    // at 14:07 on the fifth day of month 3 of a year ending in 24.
                    lb1.Content = wd.NickName + " " + wd.MessageTime.ToString("yy-MM-dd HH:mm");

                    if (wd.MediaType == "I")
                    {
                        Button btn = new Button();
                        btn.Name = "btnImage";
                        btn.Click += btnImage_Click;
                        btn.Width = 300;
                        btn.Margin = new System.Windows.Thickness(5, 5, 0, 0);
                        btn.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                        // Click handlers recover the detail from CommandParameter, so the button
                        // must carry it.
                        btn.CommandParameter = wd;

                        Image img = new Image();
                        // Maps the chat file server's HTTP picture prefix onto its UNC share, so
                        // pictures stored there are read from the file share instead of over HTTP.
                        string imgUrl = wd.MediaPath.Replace("http://chatfiles.example:8093/wxpic/", "\\\\chatfiles.example\\wxfile\\pic\\");
                        if (imgUrl.Contains("chatfiles.example"))
                        {
                            string localuri = "c:\\wxfile\\pic\\";
                            if (!Directory.Exists(localuri))
                            {
                                Directory.CreateDirectory(localuri);
                            }
                            string localfile = imgUrl.Replace("\\\\chatfiles.example\\wxfile\\pic\\", localuri);
                            if (!File.Exists(localfile))
                            {
                                File.Copy(imgUrl, localfile);
                            }
                            // If loading the local copy throws, the picture is read straight from
                            // the share path instead.
                            try
                            {
                                img.Source = ImageHelper.UrlToBitmapImage(localfile);
                            }
                            catch
                            {
                                img.Source = ImageHelper.UrlToBitmapImage(imgUrl);
                            }
                        }
                        else
                        {
                            // Any other path must be an absolute URI; a relative path throws
                            // UriFormatException, which the outer catch absorbs.
                            img.Source = new BitmapImage(new Uri(wd.MediaPath, UriKind.Absolute));
                        }
                        img.Stretch = Stretch.Uniform;
                        btn.Content = img;

                        sp12.Children.Add(lb1);
                        sp12.Children.Add(btn);
                    }
                    else if (wd.MediaType == "V")
                    {
                        // Voice entries get a grey button showing a speaker icon; clicking it
                        // plays MediaPath through PlayVoice.
                        Button btn = new Button();
                        btn.Name = "btnPlayVoice";
                        btn.Margin = new System.Windows.Thickness(5, 5, 0, 0);
                        btn.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#dcdcdc"));
                        btn.Click += btnPlayVoice_Click;
                        btn.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                        btn.Width = 100;
                        btn.CommandParameter = wd;

                        Image img = new Image();
                        string strImgUrl = @"\\assets.example\materiel\GIO\CN\workpage\webchat\speaker.png";
                        img.Source = ImageHelper.UrlToBitmapImage(strImgUrl, System.Drawing.Imaging.ImageFormat.Png);
                        btn.Content = img;
                        img.Height = 24;

                        sp12.Children.Add(lb1);
                        sp12.Children.Add(btn);
                    }
                    else
                    {
                        sp12.Children.Add(lb1);
                    }

                    if (!string.IsNullOrEmpty(wd.Message))
                    {
                        string reg2 = "<img (.*?) />";
                        Regex r2 = new Regex(reg2);
                        Match req2 = r2.Match(wd.Message);
                        bool flag1 = false;
                        flag1 = req2.Success;
                        // Text containing an "<img ... />" tag is split by GenShowImage into text
                        // boxes and animated images; plain text gets a single 500-wide wrapping
                        // box.
                        if (flag1)
                        {
                            sp12.Children.Add(GenShowImage(wd.Message));
                        }
                        else
                        {
                            TextBox txt11 = new TextBox();
                            txt11.TextAlignment = System.Windows.TextAlignment.Left;
                            txt11.Text = wd.Message;
                            txt11.FontSize = 16;
                            txt11.Margin = new Thickness(5, 0, 0, 0);
                            txt11.TextWrapping = System.Windows.TextWrapping.Wrap;
                            txt11.Width = 500;
                            txt11.BorderThickness = new Thickness(0);
                            txt11.Background = Brushes.Transparent;
                            sp12.Children.Add(txt11);
                        }
                    }

                    sp11.Children.Add(grd1);
                    sp11.Children.Add(sp12);
                    // The row is attached to the grid only after it is fully built, so an
                    // exception in any earlier step returns an empty grid.
                    grid.Children.Add(sp11);
                }
                else
                {
                    StackPanel sp21 = new StackPanel();
                    sp21.Orientation = System.Windows.Controls.Orientation.Horizontal;
                    sp21.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
                    sp21.Margin = new Thickness(10);

                    StackPanel sp22 = new StackPanel();

                    Label lb2 = new Label();
                    lb2.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
                    lb2.Margin = new Thickness(0, 0, 5, 0);
                    lb2.Content = wd.MessageTime.ToString("yy-MM-dd HH:mm") + " " + wd.NickName;

                    TextBox txt12 = new TextBox();
                    txt12.TextAlignment = System.Windows.TextAlignment.Right;
                    // Outgoing entries display only Message, so an outgoing MediaPath is not
                    // rendered.
                    txt12.Text = wd.Message;
                    txt12.FontSize = 16;
                    txt12.Margin = new Thickness(0, 0, 5, 0);
                    txt12.TextWrapping = System.Windows.TextWrapping.Wrap;
                    txt12.Width = 500;
                    txt12.BorderThickness = new Thickness(0);
                    txt12.Background = Brushes.Transparent;
                    sp22.Children.Add(lb2);
                    sp22.Children.Add(txt12);

                    Grid grd2 = new Grid();
                    grd2.Width = 40;
                    grd2.Height = 40;
                    grd2.Background = Brushes.WhiteSmoke;
                    grd2.VerticalAlignment = System.Windows.VerticalAlignment.Top;

                    Image img2 = new Image();
                    img2.Source = ImageHelper.ImageUrlLoad(wd.HeadImg);
                    img2.Stretch = Stretch.Uniform;
                    grd2.Children.Add(img2);

                    sp21.Children.Add(sp22);
                    sp21.Children.Add(grd2);

                    grid.Children.Add(sp21);
                }
            }
            catch (Exception ex)
            {
                // Failures, including unreadable image files from GenShowImage, are discarded here
                // so one bad message does not stop Bind from rendering the rest.
                string msg = ex.Message;
            }
            return grid;
        }
        /// <summary>
        /// 客户自定义头像
        /// </summary>
        private System.Windows.Media.Imaging.BitmapImage CustomerHeadImg { get; set; }
        /// <summary>
        /// Fills an incoming avatar once it is loaded. The first call loads the image and caches it
        /// in CustomerHeadImg, and later avatars reuse it until Bind clears the cache. The work is
        /// marshalled back with Dispatcher.Invoke, so the load itself runs on the UI thread while
        /// the task waits. The indicator is hidden only after it finishes.
        /// </summary>
        private async void igb1_Loaded(object sender, RoutedEventArgs e)
        {
            _mainShell.progressIndicator.Visibility = Visibility.Visible;

            await Task.Run(() =>
            {
                Dispatcher.Invoke(new Action(() =>
                {
                    ThrumbImage info = (ThrumbImage)sender;
                    if (CustomerHeadImg == null)
                    {
                        CustomerHeadImg = ImageHelper.ImageUrlLoad(info.ThrumbImageSource);
                    }
                    info.Source = CustomerHeadImg;
                }));
            });

            _mainShell.progressIndicator.Visibility = Visibility.Hidden;
        }
        /// <summary>
        /// Splits a message on "&lt;img src=... /&gt;" tags into a vertical stack of TextBoxes and
        /// AnimatedImages, in reading order. flag counts processed tags. flag1 becomes "Y" when the
        /// first tag sits at index 0. reqSource trails req by one tag and is used to cut the text
        /// between consecutive tags when the message starts with text.
        /// </summary>
        private StackPanel GenShowImage(string messages)
        {
            string reg = "<img src=(.+?) />";
            Regex r1 = new Regex(reg);
            Match req = r1.Match(messages);
            StackPanel sp21 = new StackPanel();
            sp21.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            int flag = 0;
            string flag1 = "N";
            var reqSource = req;
            for (; req.Success; req = req.NextMatch())
            {
                string txt = string.Empty;
                // Quotes become spaces rather than being removed, so a src of "\"a.gif\"" yields "
                // a.gif " as the file name.
                string fileName = req.Groups[1].Value.Replace('"', ' ');
                // Message starts with a tag: take the text up to the next tag, or to the end. The
                // image is then added below at the fileName step and this text after it. For "<img
                // src=\"a.gif\" /> ok" that gives image a, then " ok ".
                if (req.Index == 0)
                {
                    flag1 = "Y";
                    Match m11 = req.NextMatch();
                    if (m11.Success)
                    {
                        txt = messages.Substring(req.Index + req.Length, m11.Index - req.Index - req.Length);
                    }
                    else
                    {
                        txt = messages.Substring(req.Index + req.Length, messages.Length - req.Index - req.Length);
                    }
                }
                else
                {
                    if (flag == 0)
                    {
                        // First tag comes after some text: emit that leading text now, then the
                        // image at the fileName step. "hi <img src=\"a.gif\" />" gives "hi " then
                        // image a.
                        txt = messages.Substring(0, req.Index);
                    }
                    else
                    {
                        if (flag1 == "Y")
                        {
                            // Messages that began with a tag keep the image-then-following-text
                            // order for each later tag. The image is added here, and fileName is
                            // cleared so the shared step below does not add it again.
                            Match m11 = req.NextMatch();
                            if (m11.Success)
                            {
                                txt = messages.Substring(req.Index + req.Length, m11.Index - req.Index - req.Length);
                            }
                            else
                            {
                                txt = messages.Substring(req.Index + req.Length, messages.Length - req.Index - req.Length);
                            }
                            if (!string.IsNullOrEmpty(fileName))
                            {
                                fileName = fileName.Replace("http://chatfiles.example:8093/img/", @"\\chatfiles.example\img\");

                                AnimatedImage img = new AnimatedImage();
                                // Image.FromFile throws if the share file is missing or
                                // unreadable. Nothing here catches it, so GenAddControl's catch
                                // drops the whole message.
                                System.Drawing.Image imgBit = System.Drawing.Image.FromFile(fileName);
                                img.LoadSmile((System.Drawing.Bitmap)imgBit);
                                img.Margin = new Thickness(5, 0, 0, 0);
                                img.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                                sp21.Children.Add(img);
                                fileName = string.Empty;
                            }
                        }
                        else
                        {
                            // Messages that began with text take the span between the previous
                            // tag, held in reqSource, and this tag. reqSource then advances one
                            // tag so it keeps trailing req.
                            if (reqSource.Success)
                            {
                                txt = messages.Substring(reqSource.Index + reqSource.Length, req.Index - reqSource.Index - reqSource.Length);
                                reqSource = reqSource.NextMatch();
                            }
                            else
                            {
                                txt = messages.Substring(req.Index + req.Length, messages.Length - req.Index - req.Length);
                            }
                        }
                    }
                    // Text is emitted before the image in this branch and cleared, so the final
                    // text step below does not add it twice.
                    if (!string.IsNullOrEmpty(txt))
                    {
                        TextBox txt11 = new TextBox();
                        txt11.TextAlignment = System.Windows.TextAlignment.Left;
                        txt11.Text = txt;
                        txt11.Margin = new Thickness(5, 0, 0, 0);
                        txt11.TextWrapping = System.Windows.TextWrapping.Wrap;
                        txt11.Width = 500;
                        txt11.BorderThickness = new Thickness(0);
                        txt11.Background = Brushes.Transparent;
                        sp21.Children.Add(txt11);
                        txt = string.Empty;
                    }
                }
                // Adds the tag's image when no earlier branch consumed it: the first tag in either
                // case and later tags of messages that began with text.
                if (!string.IsNullOrEmpty(fileName))
                {
                    fileName = fileName.Replace("http://chatfiles.example:8093/img/", @"\\chatfiles.example\img\");

                    AnimatedImage img = new AnimatedImage();
                    System.Drawing.Image imgBit = System.Drawing.Image.FromFile(fileName);
                    img.LoadSmile((System.Drawing.Bitmap)imgBit);
                    img.Margin = new Thickness(5, 0, 0, 0);
                    img.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                    sp21.Children.Add(img);
                }
                // Adds text still pending, which only happens in the index-0 case where text
                // follows its image.
                if (!string.IsNullOrEmpty(txt))
                {
                    TextBox txt11 = new TextBox();
                    txt11.TextAlignment = System.Windows.TextAlignment.Left;
                    txt11.Text = txt;
                    txt11.Margin = new Thickness(5, 0, 0, 0);
                    txt11.TextWrapping = System.Windows.TextWrapping.Wrap;
                    txt11.Width = 500;
                    txt11.BorderThickness = new Thickness(0);
                    txt11.Background = Brushes.Transparent;
                    sp21.Children.Add(txt11);
                }
                flag++;
            }
            return sp21;
        }

        /// <summary>
        /// When playback ends, moves the MediaElement's position forward by one millisecond from
        /// where it stopped.
        /// </summary>
        private void me_MediaEnded(object sender, RoutedEventArgs e)
        {
            ((System.Windows.Controls.MediaElement)sender).Position = ((System.Windows.Controls.MediaElement)sender).Position.Add(TimeSpan.FromMilliseconds(1));
        }

        /// <summary>
        /// Scrolls the message area to the newest entry.
        /// </summary>
        private void scrollintolast()
        {
            svdown.ScrollToEnd();
        }

        /// <summary>
        /// Shows one customer. It displays the progress indicator, clears the avatar cache and
        /// fills the profile labels. It then replaces grdShowMessage with the history returned for
        /// userinfo.OpenID up to tops entries around lastTime, and loads the shortcut list. A null
        /// userinfo skips profile and history but still loads shortcuts.
        /// </summary>
        public async void Bind(WebChat_UserInfo userinfo, DateTime lastTime, int tops)
        {
            _mainShell.progressIndicator.Visibility = Visibility.Visible;
            _mainShell.HideRightPannel();
            // Pumps pending dispatcher work so the indicator and hidden panel are drawn before the
            // service call.
            DispatcherHelper.DoEvents();

            // Clearing the cache makes igb1_Loaded load this customer's avatar instead of reusing
            // the previous one.
            CustomerHeadImg = null;

            if (userinfo != null)
            {
                this.NickName = userinfo.Nickname;
                this.UserInfo = userinfo;
                labTitle.Content = _userInfo.Nickname;

                labAddress.Content = _userInfo.Address;
                labUserName.Text = _userInfo.Username;
                labUserID.Text = _userInfo.EshopID;
                labMobile.Text = _userInfo.Mobile;
                try
                {
                    // If this call fails, the empty catch swallows it and the panel is not
                    // cleared, so the earlier messages stay on screen.
                    WebChat_Header wcheader = await WeChatSrv().WebChat_GetUserLastChatAsync(userinfo.OpenID, lastTime, tops, App.Controller.UserToken);
                    this.grdShowMessage.Children.Clear();
                    foreach (WebChat_Detail wd in wcheader.Details)
                    {
                        MessageModel md = new MessageModel();
                        md.EOClientID = wd.OperatorID.ToString();
                        md.WXOpenID = wd.UnionID;
                        // Maps direction onto a FromWhere that mergerChatII maps back: "I" becomes
                        // "wx", which counts as incoming, and "O" becomes "eo", which counts as
                        // outgoing.
                        if (wd.Inout == "I")
                        {
                            md.FromWhere = "wx";
                            md.NickName = wd.NickName;
                        }
                        else
                        {
                            md.FromWhere = "eo";
                            md.NickName = wd.OperatorName;
                        }
                        md.Message = wd.Message;
                        // Media entries replace Message with MediaPath and set MessageType; other
                        // entries leave MessageType unset, which mergerChatII treats as text.
                        if (wd.MediaType == "I")
                        {
                            md.Message = wd.MediaPath;
                            md.MessageType = "img";
                        }
                        if (wd.MediaType == "V")
                        {
                            md.Message = wd.MediaPath;
                            md.MessageType = "voice";
                        }
                        // Formats the time in a pattern that DateTime.Parse in mergerChatII reads
                        // back.
                        md.MessageTime = wd.MessageTime.ToString("yyyy-MM-dd HH:mm:ss");
                        // Overwrites the name set above, so outgoing rows show wd.NickName rather
                        // than OperatorName.
                        md.NickName = wd.NickName;

                        this.mergerChatII(md);
                    }
                    if ((wcheader.Details != null) && (wcheader.Details.Length > 0))
                    {
                        // The channel of the newest entry goes to msgFrom; the MsgFrom getter does
                        // not read it.
                        this.MsgFrom = wcheader.Details[wcheader.Details.Length - 1].MessageFrom;
                    }
                }
                catch
                {
                }
            }

            // Called without await, so shortcut loading may finish after the indicator below is
            // hidden.
            BindShortCutMsg();

            this.txtEdit.Focus();
            scrollintolast();

            _mainShell.progressIndicator.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Loads this operator's shortcut messages into the shortcutDs resource, or clears it if
        /// the call fails.
        /// </summary>
        public async void BindShortCutMsg()
        {
            CollectionViewSource shortcutDs = this.FindResource("shortcutDs") as CollectionViewSource;
            {
                try
                {
                    WebChat_ShortcutMsg[] msgs = await WeChatSrv().WebChat_GetShortcutMsgAsync(App.Controller.OperatorID, App.Controller.UserToken);
                    shortcutDs.Source = msgs;
                }
                catch
                {
                    shortcutDs.Source = null;
                }
            }
        }
        /// <summary>
        /// Each call asks App.Controller for the web-chat service client.
        /// </summary>
        private static EOServiceClient WeChatSrv()
        {
            return App.Controller.GetWebChatSvc();
        }

        /// <summary>
        /// saveSendwords is not awaited; the handler returns as soon as the save call has started.
        /// </summary>
        private async void btnSend_Click(object sender, RoutedEventArgs e)
        {
            saveSendwords();
        }

        /// <summary>
        /// Sends the edit box text as a reply. Empty text does nothing. The reply is first saved
        /// through the service as direction "O" for UnionID. Only after that call returns is the
        /// box cleared and a MessageModel pushed over SignalR. If the save throws, the text stays
        /// and nothing is pushed. This method does not add the reply to grdShowMessage itself.
        /// </summary>
        private async void saveSendwords()
        {
            string sendwords = this.txtEdit.Text;
            if (!string.IsNullOrEmpty(sendwords))
            {
                Process pr = await WeChatSrv().WebChat_SaveSendWordsAsync(this.UnionID, App.Controller.OperatorID, "O", sendwords, "", "", App.Controller.MacAddress, App.Controller.UserToken);
                this.txtEdit.Text = string.Empty;
                MessageModel mm = new MessageModel();
                mm.MarketGroup = App.Controller.MarketGroup;
                mm.EOClientID = App.Controller.OperatorID.ToString();
                mm.FromWhere = "eo";
                mm.Message = sendwords;
                mm.WXOpenID = this.UnionID;
                // Target channel comes from the MsgFrom getter: "wx" for the CN market, "web"
                // otherwise.
                mm.ToWhere = this.MsgFrom;
                mm.NickName = App.Controller.UserName;
                mm.MessageTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                App.Controller.SendChatSignalR(mm);
            }
        }

        /// <summary>
        /// Starts playback of an absolute URI or file path; each call creates a new MediaPlayer, so
        /// repeated clicks play overlapping copies.
        /// </summary>
        public void PlayVoice(string voiceFile)
        {
            MediaPlayer player = new MediaPlayer();
            // A path that is not absolute throws UriFormatException, which nothing here catches.
            player.Open(new Uri(voiceFile, UriKind.Absolute));

            VideoDrawing vd = new VideoDrawing();
            vd.Rect = new Rect(0, 0, 100, 100);
            vd.Player = player;

            player.Play();
        }

        private void btnPlayVoice_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            WebChat_Detail wd = (WebChat_Detail)btn.CommandParameter;
            PlayVoice(wd.MediaPath);
        }

        /// <summary>
        /// Opens the clicked picture in a modal PopMaxWindow, with ShowSealPhoto showing a single
        /// ImageFile whose ProductUrl and Url are the same path.
        /// </summary>
        private void btnImage_Click(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            WebChat_Detail wd = (WebChat_Detail)btn.CommandParameter;

            List<ImageFile> imgs = new List<ImageFile>();
            ImageFile img = new ImageFile();
            if (wd.MediaPath.Contains("chatfiles.example"))
            {
                // Rewrites the HTTP prefix to a forward-slash share path on the detail itself, so
                // later clicks on the same button reuse the rewritten path.
                wd.MediaPath = wd.MediaPath.Replace("http://chatfiles.example:8093/wxpic/", "//chatfiles.example/wxfile/pic/");
            }
            img.ProductUrl = wd.MediaPath;
            img.Url = wd.MediaPath;
            imgs.Add(img);
            PopMaxWindow popupMax = new PopMaxWindow();
            popupMax.Closing += popupMax_Closing;
            ShowSealPhoto showPhotos = new ShowSealPhoto(popupMax, imgs.ToArray());
            // The window title comes from the application resource WebChat_ImageTitle.
            string title = (String)Application.Current.FindResource("WebChat_ImageTitle");
            popupMax.SetContent(showPhotos, title);
            popupMax.ShowDialog();
        }

        private void popupMax_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Return sends the current text. Shift+F1 through Shift+F10 pick shortcut 0 through 9 from
        /// comboMsg and put its text in the edit box. For example, Shift+F3 with five items selects
        /// index 2, while Shift+F3 with two items changes nothing.
        /// </summary>
        private void txtEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                saveSendwords();
            }

            //匹配shift+Fn事件
            if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift && e.Key == Key.F1)
            {
                // Each Shift+Fn branch checks that the list has an item at that index before
                // selecting it; otherwise the key is ignored.
                if (this.comboMsg.Items.Count > 0)
                {
                    this.comboMsg.SelectedIndex = 0;
                    modikeystat = true;
                }
                else
                {
                    modikeystat = false;
                }
            }
            else if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift && e.Key == Key.F2)
            {
                if (this.comboMsg.Items.Count > 1)
                {
                    this.comboMsg.SelectedIndex = 1;
                    modikeystat = true;
                }
                else
                {
                    modikeystat = false;
                }
            }
            else if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift && e.Key == Key.F3)
            {
                if (this.comboMsg.Items.Count > 2)
                {
                    this.comboMsg.SelectedIndex = 2;
                    modikeystat = true;
                }
                else
                {
                    modikeystat = false;
                }
            }
            else if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift && e.Key == Key.F4)
            {
                if (this.comboMsg.Items.Count > 3)
                {
                    this.comboMsg.SelectedIndex = 3;
                    modikeystat = true;
                }
                else
                {
                    modikeystat = false;
                }
            }
            else if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift && e.Key == Key.F5)
            {
                if (this.comboMsg.Items.Count > 4)
                {
                    this.comboMsg.SelectedIndex = 4;
                    modikeystat = true;
                }
                else
                {
                    modikeystat = false;
                }
            }
            else if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift && e.Key == Key.F6)
            {
                if (this.comboMsg.Items.Count > 5)
                {
                    this.comboMsg.SelectedIndex = 5;
                    modikeystat = true;
                }
                else
                {
                    modikeystat = false;
                }
            }
            else if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift && e.Key == Key.F7)
            {
                if (this.comboMsg.Items.Count > 6)
                {
                    this.comboMsg.SelectedIndex = 6;
                    modikeystat = true;
                }
                else
                {
                    modikeystat = false;
                }
            }
            else if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift && e.Key == Key.F8)
            {
                if (this.comboMsg.Items.Count > 7)
                {
                    this.comboMsg.SelectedIndex = 7;
                    modikeystat = true;
                }
                else
                {
                    modikeystat = false;
                }
            }
            else if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift && e.Key == Key.F9)
            {
                if (this.comboMsg.Items.Count > 8)
                {
                    this.comboMsg.SelectedIndex = 8;
                    modikeystat = true;
                }
                else
                {
                    modikeystat = false;
                }

            }
            else if ((Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift && e.Key == Key.F10)
            {
                if (this.comboMsg.Items.Count > 9)
                {
                    this.comboMsg.SelectedIndex = 9;
                    modikeystat = true;
                }
                else
                {
                    modikeystat = false;
                }
            }
            else
            {
                // Any other key, including Return, clears the flag so the text box is left as
                // typed.
                modikeystat = false;
            }
            //如果匹配到了快捷键则显示对应消息内容
            if (modikeystat)
            {
                WebChat_ShortcutMsg msg = (WebChat_ShortcutMsg)comboMsg.SelectedItem;
                string txtmessages = msg.Txt;

                // The "<nickName>" placeholder is replaced with the signed-in operator's UserName,
                // not the customer's name.
                txtmessages = txtmessages.Replace("<nickName>", App.Controller.UserName);
                this.txtEdit.Text = txtmessages;
            }
            else
            {
                this.txtEdit.Text = this.txtEdit.Text;
            }
        }

        /// <summary>
        /// Renders the text of a WebChat_Detail held as a ContentControl's DataContext in the
        /// "wbMessage" browser, or collapses the browser when the text is empty. Short messages
        /// also get the browser resized from a rough character count.
        /// </summary>
        private void ContentControl_Loaded(object sender, RoutedEventArgs e)
        {

            ContentControl cc = (ContentControl)sender;
            WebChat_Detail detail = (WebChat_Detail)cc.DataContext;
            WebBrowser bw = (WebBrowser)cc.FindName("wbMessage");
            if (!string.IsNullOrEmpty(detail.Message))
            {
                // The page declares UTF-8, and BuildMessageHtml encodes everything except the img
                // tags it rebuilds.
                bw.NavigateToString(@"<html><head><meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8""></head><body style=""background:#ececec;font-size:12px; "" >"
                    + "<span style=\"margin-top:-5px;\">" + BuildMessageHtml(detail.Message) + "</span></body></html>");

                //试着调整webbrowser动态宽度
                string reg = "<img (.*?) />";
                Regex r1 = new Regex(reg);
                int ccount = 0;
                Match req = r1.Match(detail.Message);
                string recontent = detail.Message;
                // Counts the img tags and removes them, so only the text counts toward the width.
                for (; req.Success; req = req.NextMatch())
                {
                    ccount++;
                    recontent = recontent.Replace(req.Value, "");
                }
                //获取字符数
                int byteS = Encoding.Default.GetByteCount(recontent) / 2;
                // Below 245 units the browser is 50 high and 20 per unit wide. For "hello" with
                // one tag: 5 bytes / 2 = 2, plus 2 per tag = 4, so width 80. Longer messages keep
                // their existing size.
                if ((byteS + (ccount * 2)) < (250 - 5))
                {
                    bw.Height = 50;
                    bw.Width = (byteS + (ccount * 2)) * 20;
                }
            }
            else
            {
                bw.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Builds HTML from a message by HTML-encoding all text and rebuilding each "&lt;img
        /// src=... /&gt;" tag with a cleaned, encoded, quoted src. "a&lt;b &lt;img src=\"x.png\"
        /// /&gt;" becomes "a&amp;amp;lt;b " spelt as the entity for "&lt;" followed by &lt;img
        /// src="x.png" /&gt;. Any other markup in the message appears as literal text.
        /// </summary>
        private static string BuildMessageHtml(string message)
        {
            StringBuilder sb = new StringBuilder();
            int last = 0;
            for (Match m = Regex.Match(message, "<img src=(.+?) />"); m.Success; m = m.NextMatch())
            {
                sb.Append(System.Net.WebUtility.HtmlEncode(message.Substring(last, m.Index - last)));
                // Quotes are stripped and the value trimmed before encoding, so quoted and
                // unquoted src forms produce the same tag.
                sb.Append("<img src=\"").Append(System.Net.WebUtility.HtmlEncode(m.Groups[1].Value.Replace("\"", "").Trim())).Append("\" />");
                last = m.Index + m.Length;
            }
            // Text after the last tag, or the whole message when there is no tag, is still encoded
            // and appended; an empty message yields an empty string.
            sb.Append(System.Net.WebUtility.HtmlEncode(message.Substring(last)));
            return sb.ToString();
        }

        private void txtEdit_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        /// <summary>
        /// Closing the dropdown copies the chosen shortcut into the edit box with the same
        /// placeholder replacement as the Shift+Fn keys. Closing it with nothing selected leaves
        /// the text unchanged.
        /// </summary>
        private void comboMsg_DropDownClosed(object sender, EventArgs e)
        {
            WebChat_ShortcutMsg msg = (WebChat_ShortcutMsg)comboMsg.SelectedItem;
            if (msg != null)
            {
                string txtmessages = msg.Txt;
                txtmessages = txtmessages.Replace("<nickName>", App.Controller.UserName);
                this.txtEdit.Text = txtmessages;
            }
        }

        /// <summary>
        /// After an OK in the confirmation box, creates a coupon for UnionID and places a notice in
        /// the edit box. The notice is not sent until the operator sends it. The numeric pair
        /// passed to the service matches the pair named in the confirmation text. Cancelling
        /// returns before any service call.
        /// </summary>
        private async void Selected1(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("是否派送100-10红包？", "确定信息", MessageBoxButton.OKCancel, MessageBoxImage.Warning) != MessageBoxResult.OK) { return; }
            string couponN = "100-10红包";
            string couponMessage = "100-10红包 " + App.Controller.UserName + " 派送";
            // Validity runs from today to thirty days later, both as "yyyy-MM-dd" strings.
            DateTime NowDateTime = DateTime.Now;
            String fdate = NowDateTime.ToString("yyyy-MM-dd");
            NowDateTime = DateTime.Now;
            NowDateTime = NowDateTime.AddDays(30);
            String tdate = NowDateTime.ToString("yyyy-MM-dd");

            await WeChatSrv().CreateWeixinCouponAsync(2, UnionID, couponN, couponMessage, 100, 10, fdate, tdate, App.Controller.UserToken);
            // Set only after the service call returns; if it throws, the edit box is unchanged.
            this.txtEdit.Text = "客服给你发了一个100-10红包";
        }

        /// <summary>
        /// Same flow as Selected1, with the pair 100 and 20 in both the confirmation and the
        /// service call.
        /// </summary>
        private async void Selected2(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("是否派送100-20红包？", "确定信息", MessageBoxButton.OKCancel, MessageBoxImage.Warning) != MessageBoxResult.OK) { return; }
            string couponN = "100-20红包";
            string couponMessage = "100-20红包 " + App.Controller.UserName + " 派送";
            DateTime NowDateTime = DateTime.Now;
            String fdate = NowDateTime.ToString("yyyy-MM-dd");
            NowDateTime = DateTime.Now;
            NowDateTime = NowDateTime.AddDays(30);
            String tdate = NowDateTime.ToString("yyyy-MM-dd");

            await WeChatSrv().CreateWeixinCouponAsync(2, UnionID, couponN, couponMessage, 100, 20, fdate, tdate, App.Controller.UserToken);
            this.txtEdit.Text = "客服给你发了一个100-20红包";
        }

        /// <summary>
        /// Same flow as Selected1, with the pair 200 and 50 in both the confirmation and the
        /// service call.
        /// </summary>
        private async void Selected3(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("是否派送200-50红包？", "确定信息", MessageBoxButton.OKCancel, MessageBoxImage.Warning) != MessageBoxResult.OK) { return; }
            string couponN = "200-50红包";
            string couponMessage = "200-50红包 " + App.Controller.UserName + " 派送";
            DateTime NowDateTime = DateTime.Now;
            String fdate = NowDateTime.ToString("yyyy-MM-dd");
            NowDateTime = DateTime.Now;
            NowDateTime = NowDateTime.AddDays(30);
            String tdate = NowDateTime.ToString("yyyy-MM-dd");

            await WeChatSrv().CreateWeixinCouponAsync(2, UnionID, couponN, couponMessage, 200, 50, fdate, tdate, App.Controller.UserToken);
            this.txtEdit.Text = "客服给你发了一个200-50红包";
        }
    }
}
