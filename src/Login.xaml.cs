using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using MahApps.Metro.Controls;
using ZENNOBEX.EOService;
using System.Windows.Media.Animation;
using System.Xml;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Configuration;
using Tiger.Common;
namespace ZENNOBEX
{
    /// <summary>
    /// Login.xaml 的交互逻辑
    /// </summary>
    public partial class Login : MetroWindow
    {
        /// <summary>
        /// Hold the trimmed text of the name and password boxes, written by btnLogin_Click and
        /// BtnLoginII_Click.
        /// </summary>
        string username,password;
	  /// <summary>
	  /// Set by each login attempt, including failed ones; SaveDefaultSettings and CreateConfigFile
	  /// read its Name, so they only make sense after a successful login has filled it.
	  /// </summary>
	  ZENNOBEX.EOService.User CurrentUser = null;
        /// <summary>
        /// Per-user market and language file; SaveDefaultSettings creates the folder in LangFolder
        /// and the file itself when they are missing.
        /// </summary>
        string LangPath = "C:\\langID\\landID.xml";
        string LangFolder = "C:\\langID";

        /// <summary>
        /// Foregrounds swapped between the three language buttons so the active language is shown
        /// highlighted.
        /// </summary>
        System.Windows.Media.SolidColorBrush DeepSkyBlue = new SolidColorBrush(Colors.DeepSkyBlue);
        System.Windows.Media.SolidColorBrush Black = new SolidColorBrush(Colors.Black);

        public Login()
        {
            InitializeComponent();

            txtCurUser.Content = Environment.UserDomainName+@"\"+Environment.UserName;
            txtName.Text = Environment.UserDomainName+@"\"+Environment.UserName;

            // Empty when the phone file is absent or its content doesn't split into exactly two
            // parts.
            txtPhone.Text = GetSavedPhoneNumber();

            // In this run mode the phone box and its label are hidden, but the box still holds the
            // saved number, which is written back again on login.
            if ( App.Controller.RunMode== "TAWOffice")
            {
                string Title = (string)Application.Current.FindResource("MainWindow_Title_TAW");
                labProgramName.Content = Title;

                txtPhone.Visibility = Visibility.Hidden;
                labPhoneTitle.Visibility = Visibility.Hidden;
            }
            else 
            {
                string Title = (string)Application.Current.FindResource("MainWindow_Title_Default");
                labProgramName.Content = Title;
            }
        }

        private void FadeOutWelcomePage()
        {
            // Animates pannelWelcome's margin from its current value to a bottom margin of 1080
            // over 300 ms; the animation targets the panel by name, so Begin is given the panel
            // itself as the scope for that name lookup.
            var sb = new Storyboard();
            TimeSpan duration = TimeSpan.FromMilliseconds(300);

            var fa = new ThicknessAnimation
            {
                From = pannelWelcome.Margin,
                To = new Thickness(0, 0, 0, 1080),
                Duration = new Duration(duration)
            };

            fa.BeginTime = TimeSpan.FromSeconds(0);
            Storyboard.SetTargetName(fa, pannelWelcome.Name);
            Storyboard.SetTargetProperty(fa, new PropertyPath("Margin"));
            sb.Children.Add(fa);
            sb.Begin(pannelWelcome);

        }
        /// <summary>
        /// Called once from MetroWindow_Loaded. Fills the market list and defaults it to CN, then
        /// BindUser may override the market and LangID from the saved settings of
        /// App.Controller.LoginName; RefreshLang runs last so a loaded LangID reaches the buttons
        /// and resources.
        /// </summary>
        private void Bind()
        {
            Market.Items.Add("CN");
            Market.Items.Add("TW");            
            Market.Items.Add("HK");
            Market.Items.Add("MY");
            Market.Items.Add("ID");
            Market.Items.Add("MM");
            Market.Items.Add("EU");
            Market.Items.Add("AU");
            Market.Items.Add("GB");
            Market.Items.Add("TH");
            Market.Items.Add("PH");
            Market.Items.Add("ME");
            Market.Items.Add("CNWH");
            Market.SelectedValue = "CN";

            BindUser(App.Controller.LoginName); 
            RefreshLang();
        }
        private async void btnLogin_Click(object sender, RoutedEventArgs e)
        {
            // Bind has already selected CN, so SelectedValue is set once the window has loaded.
            App.Controller.MarketID = Market.SelectedValue.ToString();

            username = txtName.Text.Trim();password = txtPwd.Password.Trim();
            if (username.Length == 0 || password.Length == 0)
            {
                string _message = (string)Application.Current.FindResource("Warnings_Login");
                MessageBox.Show(_message);
                return;
            }

            int pos = username.IndexOf(@"\");
            string domainName = (pos > -1) ? username.Substring(0, pos) : string.Empty;
            string userName = username.Substring(pos + 1, username.Length - pos - 1);
            // The indicator covers only the awaited login; on success this window has already
            // closed when the call returns.
            progressIndicator.Visibility = System.Windows.Visibility.Visible;
            await LoginPlatform_new(domainName, userName, password);
            progressIndicator.Visibility = System.Windows.Visibility.Collapsed;
        }
        /// <summary>
        /// Signs in as the current Windows account with no password through the older
        /// LoginPlatform; because the name equals Environment.UserName, that method takes its
        /// getUserAsync branch. The button is disabled after the attempt whatever its result.
        /// </summary>
        private async void btnCurrLogin_Click(object sender, RoutedEventArgs e)
        {
            App.Controller.MarketID = Market.SelectedValue.ToString();
            progressIndicator.Visibility = System.Windows.Visibility.Visible;
            await LoginPlatform(Environment.UserDomainName, Environment.UserName,string.Empty);
            progressIndicator.Visibility = System.Windows.Visibility.Collapsed;
            btnCurrLogin.IsEnabled = false;
        }
        /// <summary>
        /// Unlike LoginPlatform_new, it obtains no token, passes whatever App.Controller.UserToken
        /// already holds, and catches no service exceptions.
        /// </summary>
        private async Task LoginPlatform(string _domain, string _user, string password)
        {
            if (_user.ToUpper() != Environment.UserName.ToUpper())
            {
                CurrentUser = await App.Controller.Client.loginAsync(_domain + "\\" + _user, password,App.Controller.UserToken); 
                 
                if (!CurrentUser.IsLogin)
                {
                    string _message = (string)Application.Current.FindResource("Warnings_Login2");
                    MessageBox.Show(_message);
                    return;
                }
            }
            else
            {
                CurrentUser = await App.Controller.Client.getUserAsync(_user,App.Controller.UserToken);
                 
                if (!CurrentUser.IsLogin)
                {
                    MessageBox.Show(CurrentUser.Loginmessage);
                    return;
                }
            }
            // Completion steps, in order: record the name, save phone and settings
            // (SaveDefaultSettings reads CurrentUser), then pass CurrentUser to MainWindow and
            // close this window.
            App.Controller.LoginName = CurrentUser.Name;
            SavePhoneNumber(App.Controller.OperatorID, txtPhone.Text.Trim());
            SaveDefaultSettings(App.Controller.MarketID, App.Controller.LangID.ToString());
            MainWindow MV = new MainWindow(CurrentUser);
            MV.Show();
            this.Close();
        }
        /// <summary>
        /// loginstatus is 0 from btnLogin_Click and 2 from BtnLoginII_Click. It picks a token;
        /// Guid.Empty means failure and shows Warnings_Login3. Otherwise it stores the token, loads
        /// the user, persists settings and opens the main window.
        /// </summary>
        private async Task LoginPlatform_new(string _domain, string _user, string password, int loginstatus = 0)
        {
            System.Guid userToken = Guid.Empty;

            // The two test names, compared case-insensitively, get fixed tokens without calling a
            // token service, unless loginstatus is 2.
            if (_user.ToLower() == "testuser1")
            {
                userToken = new Guid("00000000-0000-0000-0000-000000000001"); //测试学号权限
            }
            else if (_user.ToLower() == "testuser2")
            {
                userToken = new Guid("00000000-0000-0000-0000-000000000002"); //测试学号权限
            }
            else
            {
                // Markets MM, ID, TH and ME use GetUserTokenII, which takes no domain; CNWH gets a
                // fixed token; every other market uses GetUserToken with the domain.
                if (App.Controller.MarketID == "MM" || App.Controller.MarketID == "ID" || App.Controller.MarketID == "TH" || App.Controller.MarketID == "ME" )
                {
                    userToken = App.Controller.GetVSSvc().GetUserTokenII(_user, password);
                }
                else if (App.Controller.MarketID == "CNWH")
                {
                    userToken = new Guid("00000000-0000-0000-0000-000000000001"); //测试学号权限
                }
                else 
                {
                    userToken = App.Controller.GetVSSvc().GetUserToken(_domain, _user, password);
                }
            }

            // With loginstatus 2 the GetUserTokenIII result replaces whatever the branches above
            // produced, even though those branches have already run.
            if (loginstatus == 2)
            {
                userToken = App.Controller.GetVSSvc().GetUserTokenIII(_domain, _user, password); 
            }

            if (userToken != Guid.Empty)
            {
                // Stored before the user lookup because the service calls below pass
                // App.Controller.UserToken.
                App.Controller.UserToken = userToken;
                if (App.Controller.MarketID == "CNWH")
                {
                    // CNWH users are checked by checklogin against the database instead of the
                    // service; type defaults to 0, so the password is sent unless the name is the
                    // Windows account.
                    CurrentUser = checklogin(_user, password);
                    if (!CurrentUser.IsLogin)
                    {
                        string _message = (string)Application.Current.FindResource("Warnings_Login2");
                        MessageBox.Show(_message);
                        return;
                    }
                }
                else
                {
                    if (_user.ToUpper() != Environment.UserName.ToUpper())
                    {
                        try
                        {
                            // A service exception is shown in a message box and returns with this
                            // window still open, instead of escaping into the async void click
                            // handler.
                            CurrentUser = await App.Controller.Client.loginAsync(_domain + "\\" + _user, password, App.Controller.UserToken);

                            if (!CurrentUser.IsLogin)
                            {
                                string _message = (string)Application.Current.FindResource("Warnings_Login2");
                                MessageBox.Show(_message);
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            return;
                        }

                    }
                    else
                    {
                        try
                        {
                            // BtnLoginII_Click always lands in this branch, since it requires the
                            // typed name to equal Environment.UserName.
                            CurrentUser = await App.Controller.Client.getUserAsync(_user, App.Controller.UserToken);

                            if (!CurrentUser.IsLogin)
                            {
                                MessageBox.Show(CurrentUser.Loginmessage);
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                            return;
                        }
                    }
                }
                // Same completion sequence as in LoginPlatform; this window closes only after a
                // user was loaded with IsLogin true.
                App.Controller.LoginName = CurrentUser.Name;
                SavePhoneNumber(App.Controller.OperatorID, txtPhone.Text.Trim());
                SaveDefaultSettings(App.Controller.MarketID, App.Controller.LangID.ToString());
                MainWindow MV = new MainWindow(CurrentUser);
                MV.Show();
                this.Close();

            }
            else
            {
                string _message = (string)Application.Current.FindResource("Warnings_Login3");
                MessageBox.Show(_message);
                return;
            }
        }

        /// <summary>
        /// Builds and returns a new User; the local CurrentUser shadows the field, and the caller
        /// assigns the result. Any row returned by the stored procedure counts as a successful
        /// login.
        /// </summary>
        public ZENNOBEX.EOService.User checklogin(string user, string psw, int type = 0)
        {
            ZENNOBEX.EOService.User CurrentUser = new EOService.User();
            DataSet dr = new DataSet();
            string connectionString = ConfigurationManager.AppSettings["DataAccessTiger132"];
            System.Data.SqlClient.SqlParameter[] C = 
            {
                new System.Data.SqlClient.SqlParameter("@user",System.Data.SqlDbType.NVarChar,256) ,
                new System.Data.SqlClient.SqlParameter("@pwd",System.Data.SqlDbType.NVarChar,100),
            };

            C[0].Value = user;
            // The password parameter is blank for the Windows account or when type is 1, e.g.
            // checklogin("user1", "x", 1) sends an empty password.
            if (user.ToUpper() == Environment.UserName.ToUpper() || type == 1)
            {
                C[1].Value = string.Empty;
            }
            else 
            {
                C[1].Value = psw;
            }

            // Only the row count of the first returned table decides the outcome.
            dr = DBClient.GetDBData("delivery_chkecklogin", C, connectionString);
            if (dr.Tables[0].Rows.Count != 0)
            {
                CurrentUser.IsLogin = true;
                CurrentUser.Name = user;
                // A successful login gets a fixed list of four upper-cased role names, used both
                // as Role and as Permission.
                string[] r = new string[] { "admin".ToUpper(), "After Sale Service Associate".ToUpper(), "Customer Service Associate PT".ToUpper(), "Buyer".ToUpper() };
                CurrentUser.Role = r;
                CurrentUser.Permission = r;
            }
            else
            {
                // On failure Role and Permission stay unset and only the name is filled in.
                CurrentUser.IsLogin = false;
                CurrentUser.Name = user;
            }
            return CurrentUser;
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the password and previews the saved market and language for the
            // typed name; with no backslash pos is -1, so Substring(0) keeps the whole text.
            if (e.Key == Key.Return)
            {
                txtPwd.Focus();

                string username = txtName.Text.Trim();
                int pos = username.IndexOf(@"\");
                string userName = username.Substring(pos +  1);
                BindUser(userName);

                RefreshLang();
            }
        }

        private void txtPwd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Enter in the password box acts like the login button; the null arguments are
                // fine because btnLogin_Click doesn't read them.
                btnLogin_Click(null, null); 

            }
        }

        /// <summary>
        /// Keeps a single "operatorID;phone" record, e.g. 42 and "5551234" become "42;5551234";
        /// operatorID is App.Controller.OperatorID at login time.
        /// </summary>
        private void SavePhoneNumber(int operatorID,string phoneNumber)
        {
            //Folder must exist otherwise exception
            string txtFolder = "C:\\CallOut";
            string txtPath = "C:\\CallOut\\id.txt";

            if (!System.IO.Directory.Exists(txtFolder))
            {
                System.IO.Directory.CreateDirectory(txtFolder);
            }

            // StreamWriter(path) overwrites the existing file and WriteLine adds a newline, while
            // the new-file branch writes none; GetSavedPhoneNumber trims, so both read back the
            // same.
            if (System.IO.File.Exists(txtPath))
            {
                System.IO.StreamWriter objWrite;
                objWrite = new System.IO.StreamWriter(txtPath);
                objWrite.WriteLine(operatorID.ToString() + ";" + phoneNumber);
                objWrite.Close();

            }
            else
            {
                //Pass the filepath and filename to the StreamWriter Constructor
                System.IO.FileStream objFile = new System.IO.FileStream(txtPath, System.IO.FileMode.CreateNew);
                System.IO.StreamWriter objWrite = new System.IO.StreamWriter(objFile);

                //Write a line of text
                objWrite.Write(operatorID.ToString() + ";" + phoneNumber);
                objWrite.Flush();
                objWrite.Close();
            }
        }
        /// <summary>
        /// Reads back what SavePhoneNumber wrote and returns only the part after the semicolon.
        /// </summary>
        private string GetSavedPhoneNumber()
        {
            string savedNumber = "";

            string txtPath = "C:\\CallOut\\id.txt";

            if (System.IO.File.Exists(txtPath))
            {
                System.IO.StreamReader objReader = System.IO.File.OpenText(txtPath);
                string savedContent = objReader.ReadToEnd();
                objReader.Close();

                string[] content = savedContent.Split(System.Convert.ToChar(";"));

                // Exactly two parts are required, so a phone number containing ';' splits into
                // three and yields an empty result.
                if (content.Length == 2)
                {
                    savedNumber = content[1].Trim();
                }
            }
            return savedNumber;
        }

        private void MetroWindow_Loaded(object sender, RoutedEventArgs e)
        {
            Bind();
        }

        private void btnLangSC_Click(object sender, EventArgs e)
        {
            // Takes effect at once; LangID is written to the user's settings at the next
            // successful login.
            ZENNOBEX.Common.Common.LoadLanguageFile("Resources/zh-rCN.xaml");
            App.Controller.LangID = 0; //LangID 0 Chinese

            btnLangSC.Foreground = DeepSkyBlue;
            btnLangTC.Foreground = Black;
            btnLangEn.Foreground = Black;
        }

        private void btnLangTC_Click(object sender, EventArgs e)
        {
            ZENNOBEX.Common.Common.LoadLanguageFile("Resources/zh-rTW.xaml");
            App.Controller.LangID = 1; //LangID 1 Traditional Chinese

            btnLangSC.Foreground = Black;
            btnLangTC.Foreground = DeepSkyBlue; ;
            btnLangEn.Foreground = Black;
        }

        private void btnLangEn_Click(object sender, EventArgs e)
        {
            ZENNOBEX.Common.Common.LoadLanguageFile("Resources/en-US.xaml");
            App.Controller.LangID = 2; //LangID 2 English

            btnLangSC.Foreground = Black;
            btnLangTC.Foreground = Black;
            btnLangEn.Foreground = DeepSkyBlue;
        }

        private void pannelWelcome_MouseDown(object sender, MouseButtonEventArgs e)
        {
            FadeOutWelcomePage();
        }

        private void BindUser(string _user)
        {
            // A missing file leaves the market selection and LangID unchanged.
            if (System.IO.File.Exists(LangPath))
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(LangPath);

                XmlNodeList nodes = doc.SelectNodes(@"configuration/UserNode");

                // The first case-insensitive UserName match wins; an empty Market or Language
                // keeps the current value, and Language must parse as an integer.
                foreach (XmlNode user in nodes)
                {
                    System.Xml.XmlElement username = (XmlElement)user.SelectSingleNode("child::UserName");
                    if (username.InnerText.ToUpper() == _user.ToUpper())
                    {
                        System.Xml.XmlElement market = (XmlElement)user.SelectSingleNode("child::Market");
                        System.Xml.XmlElement language = (XmlElement)user.SelectSingleNode("child::Language");
                        if (!string.IsNullOrEmpty(market.InnerText))
                        {
                            Market.SelectedValue = market.InnerText;
                        }
                        if (!string.IsNullOrEmpty(language.InnerText))
                        {
                            App.Controller.LangID = Convert.ToInt32(language.InnerText);
                        }
                        break;
                    }
                }
            }

        }
        /// <summary>
        /// Called by SaveDefaultSettings only when the file is missing; writes one UserNode for
        /// CurrentUser.Name with empty Language and Market, which SaveDefaultSettings fills in
        /// right after.
        /// </summary>
        private void CreateConfigFile()
        {
            XmlDocument doc = new XmlDocument();

            XmlElement node = doc.CreateElement("configuration");

            XmlElement newNodeUser = doc.CreateElement("UserNode");
            XmlElement user = doc.CreateElement("UserName");
            XmlElement lang = doc.CreateElement("Language");
            XmlElement market = doc.CreateElement("Market");

            user.InnerText = CurrentUser.Name;
            lang.InnerText = "";
            market.InnerText = "";

            newNodeUser.AppendChild(user);
            newNodeUser.AppendChild(lang);
           newNodeUser.AppendChild(market);

            node.AppendChild(newNodeUser);

            doc.AppendChild(node);

            doc.Save(LangPath);
        }
        /// <summary>
        /// Reloads the file and inserts the new UserNode as the first child of configuration, so
        /// the latest added user is the first one BindUser meets.
        /// </summary>
        private void CreateNewUserConfigNode(string _userName, string _marketID, string _langID)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;

            doc.Load(LangPath);

            XmlElement node = (XmlElement)doc.SelectSingleNode(@"configuration");

            XmlElement newNodeUser = doc.CreateElement("UserNode");
            XmlElement user = doc.CreateElement("UserName");
            XmlElement lang = doc.CreateElement("Language");
            XmlElement market = doc.CreateElement("Market");

            user.InnerText = _userName;
            lang.InnerText = _langID;
            market.InnerText = _marketID;

            newNodeUser.AppendChild(user);
            newNodeUser.AppendChild(lang);
           newNodeUser.AppendChild(market);

            node.PrependChild(newNodeUser);

            doc.AppendChild(node);

            doc.Save(LangPath);
        }
        /// <summary>
        /// Runs only after a successful login.
        /// </summary>
        private void SaveDefaultSettings(string _marketID, string _langID)
        {
            if (!System.IO.Directory.Exists(LangFolder))
            {
                System.IO.Directory.CreateDirectory(LangFolder);
            }
            if (!System.IO.File.Exists(LangPath))
            {
                CreateConfigFile();
            }

            // Example: first login of user1 with market TW and LangID 2 creates the file with an
            // empty node for user1; the loop then finds it and sets Market to TW and Language to
            // "2".
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;

            doc.Load(LangPath);

            XmlNodeList nodes = doc.SelectNodes(@"configuration/UserNode");

            bool NotExist = true;

            foreach (XmlNode user in nodes)
            {
                System.Xml.XmlElement username = (XmlElement)user.SelectSingleNode("child::UserName");
                if (username.InnerText.ToUpper() == CurrentUser.Name.ToUpper())
                {
                    System.Xml.XmlElement market = (XmlElement)user.SelectSingleNode("child::Market");
                    System.Xml.XmlElement language = (XmlElement)user.SelectSingleNode("child::Language");
                    if (market != null)
                    {
                        market.InnerText = _marketID;
                    }
                    if (language != null)
                    {
                        language.InnerText = _langID;
                    }
                    NotExist = false;
                    break;
                }
            }
            // Saved before CreateNewUserConfigNode because that method loads the file afresh from
            // disk.
            doc.Save(LangPath);

            if (NotExist)
            {
                CreateNewUserConfigNode(CurrentUser.Name, _marketID, _langID);
            }
        }
        private void RefreshLang()
        {
            // Any LangID other than 0 or 1 falls through to English.
            if (App.Controller.LangID.Equals(0))
            {
                btnLangSC.Foreground = DeepSkyBlue;
                btnLangTC.Foreground = Black;
                btnLangEn.Foreground = Black;
                ZENNOBEX.Common.Common.LoadLanguageFile("Resources/zh-rCN.xaml"); //默认简体
            }
            else if (App.Controller.LangID.Equals(1))
            {
                btnLangSC.Foreground = Black;
                btnLangTC.Foreground = DeepSkyBlue;
                btnLangEn.Foreground = Black;
                ZENNOBEX.Common.Common.LoadLanguageFile("Resources/zh-rTW.xaml");
            }
            else
            {
                btnLangSC.Foreground = Black;
                btnLangTC.Foreground = Black;
                btnLangEn.Foreground = DeepSkyBlue;
                ZENNOBEX.Common.Common.LoadLanguageFile("Resources/en-US.xaml");
            }
        }

        /// <summary>
        /// Backup login: requires the typed name to equal Environment.UserName (case-sensitive),
        /// allows an empty password, and calls LoginPlatform_new with loginstatus 2.
        /// </summary>
        private async void BtnLoginII_Click(object sender, RoutedEventArgs e)
        {
            //Bak Login
            App.Controller.MarketID = Market.SelectedValue.ToString();
            username = txtName.Text.Trim(); password = txtPwd.Password.Trim();

            int pos = username.IndexOf(@"\");
            string domainName = (pos > -1) ? username.Substring(0, pos) : string.Empty;
            string userName = username.Substring(pos + 1, username.Length - pos - 1);
            if (userName.Length == 0)
            {
                string _message = (string)Application.Current.FindResource("Warnings_Login");
                MessageBox.Show(_message);
                return;
            }
            if (userName != Environment.UserName)
            {
                string _message = (string)Application.Current.FindResource("Warnings_Login4");
                MessageBox.Show(_message);
                return;
            }

            progressIndicator.Visibility = System.Windows.Visibility.Visible;
            await LoginPlatform_new(domainName, userName, password,2);
            progressIndicator.Visibility = System.Windows.Visibility.Collapsed;
        }
    }
}
