/*
 * Builds and runs a WPF page that edits the option values of one style in two groups: standard
 * properties and site-level extended properties. Both groups are fetched from the service client
 * when the page loads. Controls are created in code, and each handler writes "1", an empty string
 * or typed text into the Value of the matching option in the shared standProps or properties
 * arrays. Choosing a standard option calls Connect, which follows the standContPropOpts link rows
 * and sets the linked site options as well. The isshow flag allows only one multi-select editor to
 * be open, and optiontest collects the standard options checked in that editor until the confirm
 * button passes them to Connect. btnSave_Click checks the required site properties before sending
 * both arrays back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;

namespace ZENNOBEX.Module.MainFileModule.StyleFunction
{
    /// <summary>
    /// PropertyEdit.xaml 的交互逻辑
    /// </summary>
    public partial class PropertyEdit : Page
    {
        private System.Windows.Data.CollectionViewSource propertysDS;
        /// <summary>
        /// Site-level extended properties of the style, loaded in Page_Loaded with the first 11
        /// characters of styleid. Every site-side handler edits the Value fields of their Options
        /// in place, and btnSave_Click sends the whole array. The field stays null until loading
        /// finishes, which is why saving and site selection test it for null first.
        /// </summary>
        private PropertyOfSite[] properties;
        /// <summary>
        /// Standard properties of the full styleid. Their ChildrenOptions carry the editable Value
        /// fields. Handlers match entries by Prop and match options by the OpProp and OpOptn pair,
        /// and the array is saved whole with SaveStanProductOptionsAsync.
        /// </summary>
        private StandardProperty[] standProps;
        /// <summary>
        /// Link rows from a standard option, identified by StProp and StOptn, to a site option,
        /// identified by PProp and POptn. Connect and the checkbox and text-box handlers scan these
        /// rows to carry a standard choice over to the linked entries in properties.
        /// </summary>
        private StandContProOpt[] standContPropOpts;
        /// <summary>
        /// Full style id. It is used as is for the standard-property calls and cut to its first 11
        /// characters for the site calls in Page_Loaded, so Substring throws
        /// ArgumentOutOfRangeException when the id is shorter than 11 characters.
        /// </summary>
        private string styleid;
        MainShell ms;

        /// <summary>
        /// Besides picking the site on load, a value of 1 makes a successful save set issuccess and
        /// close the shell passed in as ms.
        /// </summary>
        int way = 0;    //==1 为从其他窗口打开并定位到指定站点
        /// <summary>
        /// Compared with PropertySite.Site in Page_Loaded, and read only when way is 1.
        /// </summary>
        string site = string.Empty;
        //弹出窗口是否打开
        bool isshow = false;

        //弹出窗口所选的选项内容
        List<ZENNOBEX.EOService.StandardOption> optiontest = new List<ZENNOBEX.EOService.StandardOption>();

        /// <summary>
        /// Set to true only by btnSave_Click, after both save calls finish and only when way is 1,
        /// just before ms is closed; exposed through Issuccess.
        /// </summary>
        bool issuccess;

        public bool Issuccess
        {
            get { return issuccess; }
            set { issuccess = value; }
        }
        /// <summary>
        /// Opens the page on the standard view with way left at 0, so saving keeps the page open.
        /// FindResource throws when the PropertysDS key is missing from the page resources.
        /// </summary>
        public PropertyEdit(MainShell ms, string styleid)
        {
            InitializeComponent();
            this.ms = ms;
            this.styleid = styleid;
            propertysDS = this.FindResource("PropertysDS") as System.Windows.Data.CollectionViewSource;
        }

        /// <summary>
        /// Same set-up as the two-argument constructor, plus the way and site values that
        /// Page_Loaded reads to jump straight to one site's extended properties.
        /// </summary>
        public PropertyEdit(MainShell ms, string styleid, int way, string site)
        {
            InitializeComponent();
            this.ms = ms;
            this.styleid = styleid;
            propertysDS = this.FindResource("PropertysDS") as System.Windows.Data.CollectionViewSource;

            this.way = way;
            this.site = site;
        }

        /// <summary>
        /// Loads everything in sequence: the site list, standard properties, link rows and extended
        /// properties are awaited in that order. The standard view is then built first because it
        /// needs standProps, and only after that does the optional jump to a site run. Each await
        /// resumes on the page's dispatcher context, so all control updates here happen on the UI
        /// thread.
        /// </summary>
        private async void Page_Loaded(object sender, RoutedEventArgs e)
        {
            ms.SetStartProcessing();
            // The site-list toggle button stays disabled while the service calls run, so
            // ShowSecondCategory_Click cannot act before the arrays are filled.
            showbtn.IsEnabled = false;
            // Site-level calls take only the first 11 characters of styleid together with the
            // current language, while the standard-property calls below use the full id.
            PropertySite[] proSites = await App.Controller.Client.GetPropertySitesAsync(styleid.Substring(0, 11), App.Controller.Language);
            standProps = await  App.Controller.Client.GetStandardPropertyByStyleAsync(styleid);
            standContPropOpts = await App.Controller.Client.GetStandardPropertyOptionConnectionByStyleAsync(styleid);
            properties = await App.Controller.Client.GetStylePropertiesViewAsync(styleid.Substring(0, 11), App.Controller.Language);
            // A synthetic entry whose Site value "Standard Property" is the same key that
            // lstChannel_SelectionChanged_1 and Standrad_MouseDown use to recognise the standard
            // view.
            PropertySite standardSite = new PropertySite();
            standardSite.Site = "Standard Property";
            standardSite.SiteName = "标准属性选项";
            Standrad.DataContext = standardSite;
            List<PropertySite> proSiteList = new List<PropertySite>();
            // When the service returns no sites, the list gets no ItemsSource. proSiteList stays
            // empty rather than null, so the way 1 search below simply finds nothing.
            if (proSites != null)
            {
                proSiteList.AddRange(proSites);
                lstChannel.ItemsSource = proSiteList;
                // The first site is selected and then, after the standard view is built, the
                // selection is reset to -1. The page therefore opens on the standard options with
                // no site highlighted.
                lstChannel.SelectedIndex = 0;
            }
            // Builds the standard view and makes it the visible one. standProps must be non-null
            // here, because ToList throws ArgumentNullException on a null array.
            createStandardPropertyOptionView_2(standProps.ToList());
            lstChannel.SelectedIndex = -1;
            siteNameLabel.Content = "标准属性选项";
            showbtn.IsEnabled = true;

            // With way 1 the page swaps to the extended view and searches proSiteList for the
            // entry whose Site equals the requested site. If no site matches, only the view swap
            // happens and the list stays as it was.
            if (way == 1)
            {
                stanpropertyView.Visibility = Visibility.Collapsed;
                propertyView.Visibility = Visibility.Visible;

                foreach (PropertySite ps in proSiteList)
                {
                    if (ps.Site == site)
                    {
                        // With no SelectedValuePath, SelectedValue is the item itself, so this
                        // selects the matched entry. The loop stops at the first match, after
                        // showPath is shown, hidePath is collapsed and the list is made visible.
                        lstChannel.SelectedValue = ps;
                        ShowSecondCategory_Click(null, null);
                        showPath.Visibility = Visibility.Visible;
                        hidePath.Visibility = Visibility.Collapsed;
                        lstChannel.Visibility = Visibility.Visible;
                        break;
                    }
                }
            }
            ms.SetStopProcessing();
        }

        #region 汇率选项

        /// <summary>
        /// 复选框点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OptionCheckBox_Click(object sender, RoutedEventArgs e)
        {
            if (sender is CheckBox)
            {
                CheckBox cbox = (CheckBox)sender;
                bool key = (bool)cbox.IsChecked;
                object obj = cbox.DataContext;
                object content = cbox.Content;
            }
        }

        private void createPropertyOptionView(List<PropertyOfSite> properties)
        {
            DateTime dt = DateTime.Now;
            // Builds a flat editor for the given site properties. Each property gets a bold name
            // line, followed by one checkbox per option for types 1 and 2, handled by
            // PropertyOptionChcekBoxClick, or one label and text box per option for types 3 and 4,
            // handled by TextBox_LostFocus. Properties of any other type show only their name. The
            // finished panel replaces propertyView's content in one step.
            propertyView.Content = null;
            StackPanel propertyViewPanel = new StackPanel();
            propertyViewPanel.Orientation = Orientation.Vertical;

            foreach (PropertyOfSite property in properties)
            {
                StackPanel propertyPanel = new StackPanel();
                propertyPanel.DataContext = property;
                propertyPanel.Orientation = Orientation.Vertical;

                StackPanel propertyNamePanel = new StackPanel();
                propertyNamePanel.Orientation = Orientation.Horizontal;
                TextBlock namePanel = new TextBlock();
                namePanel.Text = property.Propertydesc;
                namePanel.VerticalAlignment = VerticalAlignment.Center;
                namePanel.FontSize = 25;
                namePanel.FontWeight = FontWeights.Bold;
                propertyNamePanel.Children.Add(namePanel);
                propertyPanel.Children.Add(propertyNamePanel);
                if (property.PropertyType == 1 || property.PropertyType == 2)
                {
                    //复选框
                    StackPanel optionCBoxPanel = new StackPanel();
                    // Each checkbox carries its OptionOfSite as DataContext. The click handler
                    // reads it back to find the owning property by PropertyId and the option by
                    // OptionId.
                    optionCBoxPanel.DataContext = property.Options;
                    optionCBoxPanel.Margin = new Thickness() { Left = 10 };
                    foreach (OptionOfSite option in property.Options)
                    {
                        CheckBox cBox = new CheckBox();
                        cBox.DataContext = option;
                        cBox.Content = option.Optiondesc;
                        cBox.FontSize = 20;
                        cBox.VerticalAlignment = VerticalAlignment.Center;
                        // A non-empty Value is the only marker of a selected option anywhere on
                        // this page. The handlers write "1" to select an option and an empty
                        // string to clear it.
                        if (!string.IsNullOrEmpty(option.Value))
                        {
                            cBox.IsChecked = true;
                        }
                        cBox.Click += new RoutedEventHandler(PropertyOptionChcekBoxClick);
                        optionCBoxPanel.Children.Add(cBox);
                    }
                    propertyPanel.Children.Add(optionCBoxPanel);
                }
                else if (property.PropertyType == 4 || property.PropertyType == 3)
                {
                    //文本框
                    StackPanel optionTextBoxPanel = new StackPanel();
                    optionTextBoxPanel.DataContext = property.Options;
                    optionTextBoxPanel.Margin = new Thickness() { Left = 10 };
                    foreach (OptionOfSite option in property.Options)
                    {
                        StackPanel panel = new StackPanel();
                        panel.Orientation = Orientation.Horizontal;
                        TextBlock txt = new TextBlock();
                        txt.FontSize = 20;
                        txt.MinWidth = 100;
                        txt.Text = option.Optiondesc;
                        TextBox tbox = new TextBox();
                        tbox.Text = option.Value;
                        tbox.MinWidth = 100;
                        tbox.DataContext = option;
                        // Text is stored only when the box loses focus, not on every keystroke,
                        // and TextBox_LostFocus trims it before storing.
                        tbox.LostFocus += new RoutedEventHandler(TextBox_LostFocus);

                        panel.Children.Add(txt);
                        panel.Children.Add(tbox);
                        optionTextBoxPanel.Children.Add(panel);
                    }
                    propertyPanel.Children.Add(optionTextBoxPanel);
                }
                propertyViewPanel.Children.Add(propertyPanel);

            }
            propertyView.Content = propertyViewPanel;

        }

        /// <summary>
        /// 创建属性值集
        /// </summary>
        /// <param name="properties"></param>
        private void createPropertyOptionView_1(List<PropertyOfSite> properties)
        {
            // Builds the extended-property view for one site. Each row has a name column of fixed
            // width, then a drop-down for single choice (type 2), an edit button plus a percentage
            // summary for text and number options (types 3 and 4), or an edit button plus a
            // summary of checked options for multi-select (type 1). The result replaces
            // propertyView's content, and that view is shown in place of the standard one.
            propertyView.Content = null;
            StackPanel propertyViewPanel = new StackPanel();
            propertyViewPanel.Orientation = Orientation.Vertical;

            // All rows share one label width so the controls line up. The width is (longest
            // Propertydesc length + 2) * 19, so a longest name of 6 characters gives 152 units;
            // the summary TextBlocks below shift their left margin by this value.
            int minWidth = GetPropertyNameTextBlockMinWidth(properties);

            foreach (PropertyOfSite property in properties)
            {
                // Properties with no options, or whose single option is the OptionId -1 entry, get
                // no row and cannot be edited here. btnSave_Click still checks them if they are
                // required.
                if (property.Options == null || property.Options.Length == 0 || (property.Options.Length == 1 && property.Options[0].OptionId == -1))
                {
                    continue;
                }

                StackPanel propertyPanel = new StackPanel();
                propertyPanel.DataContext = property;
                propertyPanel.Orientation = Orientation.Vertical;

                StackPanel propertyNamePanel = new StackPanel();
                propertyNamePanel.Margin = new Thickness(10, 0, 0, 5);
                propertyNamePanel.DataContext = property;
                propertyNamePanel.Orientation = Orientation.Horizontal;
                // The names editsp, editbtn, optionpanel and optiontext are looked up later
                // through Common.GetChildObject by cancel_click, button_click and the check
                // handlers, so they must stay exactly as written.
                propertyNamePanel.Name = "editsp";
                TextBlock namePanel = new TextBlock();
                namePanel.Text = property.Propertydesc + ":";
                namePanel.VerticalAlignment = VerticalAlignment.Center;
                namePanel.FontSize = 20;
                namePanel.VerticalAlignment = VerticalAlignment.Center;
                namePanel.TextAlignment = TextAlignment.Right;
                namePanel.Margin = new Thickness(10, 2, 5, 10);
                // Required properties are shown in red with a leading asterisk. btnSave_Click
                // enforces the same IsMust flag by demanding at least one option with a non-empty
                // Value.
                if (property.IsMust)
                {
                    namePanel.Foreground = Brushes.Red;
                    namePanel.Text = "*" + property.Propertydesc + ":";
                }
                namePanel.FontWeight = FontWeights.Bold;
                namePanel.Width = minWidth;
                propertyNamePanel.Children.Add(namePanel);

                // For single choice, the combo lists the options directly with no added blank
                // entry. A selection can be cleared only if the service supplies an option with
                // OptionId -1, which OptionSelectionChangedEventHandler treats as clearing.
                if (property.PropertyType == 2)
                {
                    //下拉框
                    ComboBox optionComboBox = new ComboBox();
                    optionComboBox.MinWidth = 100;
                    optionComboBox.ItemsSource = property.Options;
                    optionComboBox.DisplayMemberPath = "Optiondesc";
                    optionComboBox.Foreground = Brushes.Black;
                    optionComboBox.SelectedIndex = -1;
                    if (property.Options != null)
                    {
                        // The loop does not stop at a match, so when several options carry a Value
                        // the last one wins. For Values "", "1", "1" the combo opens on index 2.
                        for (int i = 0; i < property.Options.Length; i++)
                        {
                            OptionOfSite option = property.Options[i];
                            if (!string.IsNullOrEmpty(option.Value))
                            {
                                optionComboBox.SelectedIndex = i;
                            }
                        }
                    }
                    // The handler is attached only after the initial SelectedIndex is set, so
                    // building the view does not write back into properties.
                    optionComboBox.SelectionChanged += new SelectionChangedEventHandler(OptionSelectionChangedEventHandler);
                    propertyNamePanel.Children.Add(optionComboBox);
                    // This row is added to the outer panel directly. The header panel itself is
                    // the row and carries the property as DataContext.
                    propertyViewPanel.Children.Add(propertyNamePanel);

                }
                else if (property.PropertyType == 4 || property.PropertyType == 3)
                {
                    //文本,数字
                    //修改按钮
                    Button btnEdit = new Button();
                    // Clicking this button opens the modal OptionType4Edit editor through
                    // ButtonEditEventHandler. That handler finds the summary as the second child
                    // of the row panel, so the header must be added before showText.
                    btnEdit.Width = 200;
                    btnEdit.Height = 40;
                    btnEdit.FontSize = 18;
                    btnEdit.Content = "修改";
                    Thickness btnMargin = new Thickness();
                    btnMargin.Left = 10;
                    btnMargin.Top = -15;
                    btnMargin.Right = 10;
                    btnEdit.Margin = btnMargin;
                    // The button takes the application-wide TileButton style; SetValue with
                    // StyleProperty has the same effect as assigning Style.
                    btnEdit.SetValue(StyleProperty, Application.Current.Resources["TileButton"]);
                    btnEdit.Foreground = Brushes.Blue;
                    btnEdit.HorizontalContentAlignment = HorizontalAlignment.Left;
                    btnEdit.Click += new RoutedEventHandler(ButtonEditEventHandler);
                    propertyNamePanel.Children.Add(btnEdit);

                    TextBlock showText = new TextBlock();
                    Thickness textMargin = new Thickness();
                    // The summary starts 10 units right of the name column, so it sits under the
                    // edit button.
                    textMargin.Left = minWidth + 10;
                    textMargin.Top = 5;
                    textMargin.Right = 0;
                    textMargin.Bottom = 5;
                    showText.Margin = textMargin;
                    showText.FontSize = 17;

                    StringBuilder textBuilder = new StringBuilder();

                    if (property.Options != null)
                    {
                        string sufix = "%";
                        string split = ";";
                        string tabs = "\t";
                        for (int i = 0; i < property.Options.Length; i++)
                        {
                            OptionOfSite option = property.Options[i];
                            if (string.IsNullOrEmpty(option.Value))
                            {
                                continue;
                            }
                            // Each filled option becomes one line "desc<TAB>value%;", so an option
                            // "Wool" with Value "30" shows as "Wool", a tab and "30%;". Options
                            // with an empty Value are skipped, and ButtonEditEventHandler rebuilds
                            // the text in the same format after editing.
                            textBuilder.Append(option.Optiondesc).Append(tabs).Append(option.Value).Append(sufix).Append(split).AppendLine();
                        }
                        showText.Text = textBuilder.ToString();
                    }

                    propertyPanel.Children.Add(propertyNamePanel);
                    propertyPanel.Children.Add(showText);
                    propertyViewPanel.Children.Add(propertyPanel);
                }
                else if (property.PropertyType == 1)
                {
                    //多选选项的确认按钮,编辑按钮
                    //修改按钮
                    Button btnEdit = new Button();
                    // For multi-select, the button is named editbtn so that cancel_click can show
                    // it again after the checkbox editor is confirmed. button_click hides it while
                    // that editor is open.
                    btnEdit.Width = 200;
                    btnEdit.Height = 40;
                    btnEdit.FontSize = 18;
                    btnEdit.Content = "修改";
                    Thickness btnMargin = new Thickness();
                    btnMargin.Left = 10;
                    btnMargin.Top = -15;
                    btnMargin.Right = 10;
                    btnEdit.Margin = btnMargin;
                    btnEdit.SetValue(StyleProperty, Application.Current.Resources["TileButton"]);
                    btnEdit.HorizontalContentAlignment = HorizontalAlignment.Left;
                    btnEdit.Foreground = Brushes.Blue;
                    btnEdit.Name = "editbtn";
                    btnEdit.Click += new RoutedEventHandler(button_click);
                    propertyNamePanel.Children.Add(btnEdit);

                    //现实选中的选项.一开始显示
                    StackPanel optionPanel = new StackPanel();
                    optionPanel.Orientation = Orientation.Horizontal;
                    // The summary is wrapped in a named panel because button_click hides the whole
                    // panel while editing. cancel_click finds it by the name optionpanel to show
                    // it again.
                    optionPanel.Name = "optionpanel";
                    
                    TextBlock showText = new TextBlock();
                    Thickness textMargin = new Thickness();
                    textMargin.Left = minWidth + 20;
                    textMargin.Top = 5;
                    textMargin.Right = 0;
                    textMargin.Bottom = 5;
                    showText.Margin = textMargin;
                    showText.TextWrapping = TextWrapping.Wrap;
                    showText.HorizontalAlignment = HorizontalAlignment.Left;
                    showText.FontSize = 17;
                    showText.Width = 600;
                    // Option_Check and Option_UnCheck find this TextBlock by name and edit its
                    // text directly instead of rebuilding it.
                    showText.Name = "optiontext";

                    StringBuilder textBuilder = new StringBuilder();

                    if (property.Options != null)
                    {
                        string split = "; ";
                        string tabs = "\t";
                        for (int i = 0; i < property.Options.Length; i++)
                        {
                            OptionOfSite option = property.Options[i];
                            if (string.IsNullOrEmpty(option.Value))
                            {
                                continue;
                            }
                            // Filled options are joined as "desc; ", so A and C selected show "A;
                            // C; ". Option_Check appends in the same form and Option_UnCheck
                            // removes "desc;", so the separator must match in all three places.
                            textBuilder.Append(option.Optiondesc).Append(split);
                        }
                        showText.Text = textBuilder.ToString();
                    }

                    optionPanel.Children.Add(showText);

                    propertyPanel.Children.Add(propertyNamePanel);
                    propertyPanel.Children.Add(optionPanel);
                    propertyViewPanel.Children.Add(propertyPanel);

                }
                

            }
            // The new panel replaces the old content whole, and any checkbox editor left open for
            // a previous site is dropped with it. lstChannel_SelectionChanged_1 resets isshow
            // before calling this method.
            propertyView.Content = propertyViewPanel;

            stanpropertyView.Visibility = Visibility.Collapsed;
            propertyView.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// 显示标准属性
        /// </summary>
        /// <param name="standardProperty"></param>
        private void createStandardPropertyOptionView_2(List<StandardProperty> properties)
        {
            // Builds the standard-property view with the same row layout as
            // createPropertyOptionView_1, using Pnam for names and ChildrenOptions for options.
            // Ptype 2 becomes a drop-down that may gain a second-level drop-down for child
            // options. Ptype 3 and 4 get an edit button with a percentage summary, and Ptype 1 an
            // edit button with a summary of checked options. The method ends by showing
            // stanpropertyView and hiding propertyView.
            stanpropertyView.Content = null;
            StackPanel propertyViewPanel = new StackPanel();
            propertyViewPanel.Orientation = Orientation.Vertical;


            // Uses the same width rule as for site properties, applied to Pnam. For a longest name
            // of 4 characters the column is (4 + 2) * 19 = 114 units.
            int minWidth = GetStandardPropertyNameTextBlockMinWidth(properties);

            foreach (StandardProperty property in properties)
            {

                // Properties with no options, or with only the OpOptn -1 entry, get no row.
                if (property.ChildrenOptions == null || property.ChildrenOptions.Length == 0 || (property.ChildrenOptions.Length == 1 && property.ChildrenOptions[0].OpOptn == -1))
                {
                    continue;
                }

                // A single-choice property is shown only if at least one top-level option
                // (OpParentProp 0) has a non-empty OpName. The "T"/"F" string only records the
                // result of that search, so a property whose named options are all children gets
                // no row.
                if (property.Ptype == 2)
                {
                    string text = "T";

                    foreach (StandardOption option in property.ChildrenOptions)
                    {
                        if (option.OpParentProp == 0)
                        {
                            if (!string.IsNullOrEmpty(option.OpName))
                            {
                                text = "F";
                                break;
                            }
                        }
                    }

                    if (text == "T")
                    {
                        continue;
                    }
                }

                StackPanel propertyPanel = new StackPanel();
                propertyPanel.DataContext = property;
                propertyPanel.Orientation = Orientation.Vertical;

                StackPanel propertyNamePanel = new StackPanel();
                propertyNamePanel.Margin = new Thickness(10, 0, 0, 5);
                propertyNamePanel.DataContext = property;
                propertyNamePanel.Orientation = Orientation.Horizontal;
                propertyNamePanel.Name = "editsp";
                TextBlock namePanel = new TextBlock();
                namePanel.Text = property.Pnam + ":";
                namePanel.VerticalAlignment = VerticalAlignment.Center;
                namePanel.FontSize = 20;
                namePanel.TextAlignment = TextAlignment.Right;
                namePanel.Margin = new Thickness(10, 2, 5, 10);
                namePanel.FontWeight = FontWeights.Bold;
                namePanel.Width = minWidth;
                propertyNamePanel.Children.Add(namePanel);

                if (property.Ptype == 2)
                {
                    List<StandardOption> onList = new List<StandardOption>();
                    // A blank entry with OpOptn -1 is put first unless the first option already
                    // has an empty name or is the -1 entry. Choosing the blank makes
                    // OptionSelectionChangedEventHandler_1 clear the property.
                    if (property.ChildrenOptions[0].OpName != "" && !(property.ChildrenOptions[0].OpOptn == -1))
                    {
                        StandardOption newSp = new StandardOption();
                        newSp.OpOptn = -1;
                        newSp.OpName = "";
                        onList.Add(newSp);
                    }
                    // Only top-level options (OpParentProp 0) go into the first drop-down. Child
                    // options appear in the second-level drop-down built below.
                    foreach (StandardOption op in property.ChildrenOptions)
                    {
                        if (op.OpParentProp == 0)
                        {
                            onList.Add(op);
                        }
                    }

                    //下拉框
                    ComboBox optionComboBox = new ComboBox();
                    optionComboBox.ItemsSource = onList;
                    optionComboBox.MinWidth = 100;
                    optionComboBox.DisplayMemberPath = "OpName";
                    optionComboBox.Foreground = Brushes.Black;
                    optionComboBox.SelectedIndex = -1;

                    propertyNamePanel.Children.Add(optionComboBox);
                    if (property.ChildrenOptions != null)
                    {
                        // Walks the list to the first option with a Value and selects it. If that
                        // option has children, the second drop-down is built and the break ends
                        // the walk. If it has none, the walk goes on, and a later filled option
                        // replaces the selection.
                        for (int i = 0; i < onList.Count; i++)
                        {
                            StandardOption option = onList[i];
                            if (!string.IsNullOrEmpty(option.Value))
                            {
                                optionComboBox.SelectedIndex = i;

                                #region 为20新增加加了二级下拉框

                                // Children are searched across every standard property, not only
                                // this one. An option counts as a child when its OpParentProp and
                                // OpParentOptn equal this option's OpProp and OpOptn; the option
                                // itself is skipped by reference.
                                List<StandardOption> onlist2 = new List<StandardOption>();
                                foreach (StandardProperty sp in standProps)
                                {
                                    if (sp.ChildrenOptions == null)
                                    {
                                        continue;
                                    }
                                    foreach (StandardOption op in sp.ChildrenOptions)
                                    {
                                        if (op == option)
                                        {
                                            continue;
                                        }
                                        if (op.OpParentProp == option.OpProp && op.OpParentOptn == option.OpOptn)
                                        {
                                            onlist2.Add(op);
                                        }
                                    }
                                }

                                // When children exist, the row becomes name, drop-down, child
                                // label, child drop-down. OptionSelectionChangedEventHandler_1
                                // relies on the child pair sitting at positions 2 and 3.
                                if (onlist2.Count > 0)
                                {
                                    TextBlock textBlock2 = new TextBlock();
                                    textBlock2.Text = option.OpName + ":";
                                    textBlock2.VerticalAlignment = VerticalAlignment.Center;
                                    textBlock2.FontSize = 20;
                                    textBlock2.TextAlignment = TextAlignment.Right;
                                    textBlock2.Margin = new Thickness(10, 2, 5, 10);
                                    textBlock2.FontWeight = FontWeights.Bold;
                                    // The child label width applies the same rule to the parent
                                    // option's name, so a 3-character name gives (3 + 2) * 19 = 95
                                    // units.
                                    textBlock2.Width = (option.OpName.Length + 2) * 19;

                                    ComboBox optionComboBox2 = new ComboBox();
                                    optionComboBox2.ItemsSource = onlist2;
                                    optionComboBox2.MinWidth = 100;
                                    optionComboBox2.DisplayMemberPath = "OpName";
                                    optionComboBox2.Foreground = Brushes.Black;
                                    optionComboBox2.SelectedIndex = -1;

                                    for (int ii = 0; ii < onlist2.Count; ii++)
                                    {
                                        StandardOption op2 = onlist2[ii];
                                        if (!string.IsNullOrEmpty(op2.Value))
                                        {
                                            optionComboBox2.SelectedIndex = ii;
                                            break;
                                        }
                                    }
                                    optionComboBox2.SelectionChanged += new SelectionChangedEventHandler(OptionSelectionChangedEventHandler_2);

                                    propertyNamePanel.Children.Add(textBlock2);
                                    propertyNamePanel.Children.Add(optionComboBox2);
                                    // This break leaves the outer loop, so the first filled option
                                    // that has children decides both the selection and the second
                                    // drop-down.
                                    break;
                                }

                                #endregion
                            }
                        }
                    }
                    // Attached after preselection so that building the view does not trigger a
                    // write or a Connect. From now on every change runs
                    // OptionSelectionChangedEventHandler_1.
                    optionComboBox.SelectionChanged += new SelectionChangedEventHandler(OptionSelectionChangedEventHandler_1);
                    propertyViewPanel.Children.Add(propertyNamePanel);

                }
                else if (property.Ptype == 4 || property.Ptype == 3)
                {
                    //修改按钮
                    Button btnEdit = new Button();
                    // For text and number options, the editbtn name lets
                    // PropertyTypeSelectionChange find and hide this button when the type is
                    // switched to single choice.
                    btnEdit.Width = 100;
                    btnEdit.Height = 40;
                    btnEdit.FontSize = 18;
                    btnEdit.Content = "修改";
                    Thickness btnMargin = new Thickness();
                    btnMargin.Left = 10;
                    btnMargin.Top = -15;
                    btnMargin.Right = 10;
                    btnEdit.Name = "editbtn";
                    btnEdit.Margin = btnMargin;
                    btnEdit.SetValue(StyleProperty, Application.Current.Resources["TileButton"]);
                    btnEdit.Foreground = Brushes.Blue;
                    btnEdit.HorizontalContentAlignment = HorizontalAlignment.Left;
                    // ButtonEditEventHandler_2 opens the modal editor, copies its result into
                    // standProps and pushes the filled values through Connect.
                    btnEdit.Click += new RoutedEventHandler(ButtonEditEventHandler_2);
                    propertyNamePanel.Children.Add(btnEdit);

                    TextBlock showText = new TextBlock();
                    Thickness textMargin = new Thickness();
                    textMargin.Left = minWidth + 10;
                    textMargin.Top = 5;
                    textMargin.Right = 0;
                    textMargin.Bottom = 5;
                    showText.Margin = textMargin;
                    showText.FontSize = 17;

                    StringBuilder textBuilder = new StringBuilder();

                    if (property.ChildrenOptions != null)
                    {
                        string sufix = "%";
                        string split = ";";
                        string tabs = "\t";
                        for (int i = 0; i < property.ChildrenOptions.Length; i++)
                        {
                            StandardOption option = property.ChildrenOptions[i];
                            if (string.IsNullOrEmpty(option.Value))
                            {
                                continue;
                            }
                            // Uses the same "desc<TAB>value%;" line format as the site view, one
                            // line per filled option.
                            textBuilder.Append(option.OpName).Append(tabs).Append(option.Value).Append(sufix).Append(split).AppendLine();

                        }
                        showText.Text = textBuilder.ToString();
                    }

                    propertyPanel.Children.Add(propertyNamePanel);
                    propertyPanel.Children.Add(showText);
                    propertyViewPanel.Children.Add(propertyPanel);
                }
                else if (property.Ptype == 1)
                {
                    //多选选项的确认按钮,编辑按钮
                    //修改按钮
                    Button btnEdit = new Button();
                    // For multi-select, the edit button opens the checkbox editor through
                    // button_click_1. Options checked there are collected in optiontest and passed
                    // to Connect by cancel_click.
                    btnEdit.Width = 100;
                    btnEdit.Height = 40;
                    btnEdit.FontSize = 18;
                    btnEdit.Content = "修改";
                    btnEdit.Name = "editbtn";
                    Thickness btnMargin = new Thickness();
                    btnMargin.Left = 10;
                    btnMargin.Top = -15;
                    btnMargin.Right = 10;
                    btnEdit.Margin = btnMargin;
                    btnEdit.SetValue(StyleProperty, Application.Current.Resources["TileButton"]);
                    btnEdit.Foreground = Brushes.Blue;
                    btnEdit.Click += new RoutedEventHandler(button_click_1);
                    btnEdit.HorizontalContentAlignment = HorizontalAlignment.Left;
                    propertyNamePanel.Children.Add(btnEdit);

                    //现实选中的选项.一开始显示
                    StackPanel optionPanel = new StackPanel();
                    optionPanel.Orientation = Orientation.Horizontal;
                    optionPanel.Name = "optionpanel";
                    
                    TextBlock showText = new TextBlock();
                    Thickness textMargin = new Thickness();
                    // Indented 20 units past the name column and wrapped within 600 units, the
                    // same width button_click_1 gives the checkbox editor.
                    textMargin.Left = minWidth + 20;
                    textMargin.Top = 5;
                    textMargin.Right = 0;
                    textMargin.Bottom = 5;
                    showText.Margin = textMargin;
                    showText.HorizontalAlignment = HorizontalAlignment.Left;
                    showText.FontSize = 17;
                    showText.Width = 600;
                    showText.TextWrapping = TextWrapping.Wrap;
                    showText.Name = "optiontext";

                    StringBuilder textBuilder = new StringBuilder();

                    // Filled option names are joined with "; ", the form that StanOption_Check and
                    // StanOption_UnCheck assume when they edit this text.
                    if (property.ChildrenOptions != null)
                    {
                        string split = "; ";
                        string tabs = "\t";
                        for (int i = 0; i < property.ChildrenOptions.Length; i++)
                        {
                            StandardOption option = property.ChildrenOptions[i];
                            if (string.IsNullOrEmpty(option.Value))
                            {
                                continue;
                            }
                            textBuilder.Append(option.OpName).Append(split);
                        }
                        showText.Text = textBuilder.ToString();
                    }

                    optionPanel.Children.Add(showText);

                    propertyPanel.Children.Add(propertyNamePanel);
                    propertyPanel.Children.Add(optionPanel);
                    propertyViewPanel.Children.Add(propertyPanel);
                }
            }
            // Swaps the views so the standard options are on show. propertyView keeps its content
            // for the next time a site is chosen.
            stanpropertyView.Content = propertyViewPanel;

            propertyView.Visibility = Visibility.Collapsed;
            stanpropertyView.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// 标准属性文本,数字选项的修改按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEditEventHandler_2(object sender, RoutedEventArgs e)
        {
            // Edit-button handler for standard text and number options. It reads the
            // StandardProperty from the header panel and shows the OptionType4Edit editor in a
            // popup. It then copies the editor's ChildrenOptions into the standProps entry with
            // the same Prop, rewrites the summary TextBlock, and calls Connect for each filled
            // option so linked site options receive the values.
            List<ZENNOBEX.EOService.StandardOption> stanoplist = new List<ZENNOBEX.EOService.StandardOption>();
            Button btn = (Button)sender;
            // A button already removed from the tree has no parent, so there is nothing to edit.
            if (btn.Parent == null) return;
            StandardProperty sp = (StandardProperty)((StackPanel)btn.Parent).DataContext;
            if (sp != null)
            {
                PopupWindow popupWindow = new PopupWindow();
                OptionType4Edit optionTypeEdit = new OptionType4Edit(popupWindow, sp);
                popupWindow.SetContent(optionTypeEdit, "");
                // The edited options are read from the editor as soon as ShowDialog returns. No
                // dialog result is checked, so they are copied back whichever way the popup was
                // closed.
                popupWindow.ShowDialog();
                //更新已修改的标准属性
                for (int i = 0; i < standProps.Length; i++)
                {
                    // Matching is by Prop and the loop does not break, so every entry sharing that
                    // Prop receives the same options array.
                    if (standProps[i].Prop == sp.Prop)
                    {
                        standProps[i].ChildrenOptions = optionTypeEdit.Stanproperty.ChildrenOptions;
                        // The summary is located by structure: the row panel is the header's
                        // parent, and the summary is its second child, as laid out by
                        // createStandardPropertyOptionView_2.
                        StackPanel panelParent = (StackPanel)((StackPanel)btn.Parent).Parent;
                        if (panelParent.Children.Count > 1)
                        {
                            TextBlock textBlock = (TextBlock)panelParent.Children[1];
                            StringBuilder textBuilder = new StringBuilder();
                            if (standProps[i].ChildrenOptions != null)
                            {
                                string sufix = "%";
                                string split = ";";
                                string tabs = "\t";
                                for (int ii = 0; ii < standProps[i].ChildrenOptions.Length; ii++)
                                {
                                    StandardOption option = standProps[i].ChildrenOptions[ii];
                                    if (!string.IsNullOrEmpty(option.Value))
                                    {
                                        // Every filled option is pushed through Connect, so a
                                        // linked text site option gets the typed value copied
                                        // across. Empty options are neither shown nor connected.
                                        textBuilder.Append(option.OpName).Append(tabs).Append(option.Value).Append(sufix).Append(split).AppendLine();
                                        //连连看
                                        Connect(option);
                                    }
                                }
                                textBlock.Text = textBuilder.ToString();
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// 扩展属性文本,数字选项的修改按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonEditEventHandler(object sender, RoutedEventArgs e)
        {
            // Site-side counterpart of ButtonEditEventHandler_2. It uses the same popup editor and
            // summary rewrite and matches by Propertyid, but has no Connect step, because link
            // rows only run from standard options to site options.
            Button btn = (Button)sender;
            if (btn.Parent == null) return;
            PropertyOfSite ps = (PropertyOfSite)((StackPanel)btn.Parent).DataContext;
            if (ps != null)
            {
                PopupWindow popupWindow = new PopupWindow();
                OptionType4Edit optionTypeEdit = new OptionType4Edit(popupWindow, ps);
                popupWindow.SetContent(optionTypeEdit, "");
                popupWindow.ShowDialog();
                //更新已修改的扩展属性
                for (int i = 0; i < properties.Length; i++)
                {
                    if (properties[i].Propertyid == ps.Propertyid)
                    {
                        // The editor's Options array replaces the stored one, so the save call
                        // sends the values edited in the popup.
                        properties[i].Options = optionTypeEdit.Property.Options;
                        StackPanel panelParent = (StackPanel)((StackPanel)btn.Parent).Parent;
                        if (panelParent.Children.Count > 1)
                        {
                            TextBlock textBlock = (TextBlock)panelParent.Children[1];
                            StringBuilder textBuilder = new StringBuilder();
                            if (properties[i].Options != null)
                            {
                                string sufix = "%";
                                string split = ";";
                                string tabs = "\t";
                                for (int ii = 0; ii < properties[i].Options.Length; ii++)
                                {
                                    OptionOfSite option = properties[i].Options[ii];
                                    if (!string.IsNullOrEmpty(option.Value))
                                    {
                                        textBuilder.Append(option.Optiondesc).Append(tabs).Append(option.Value).Append(sufix).Append(split).AppendLine();
                                    }
                                }
                                textBlock.Text = textBuilder.ToString();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 计算扩展属性名称的宽度
        /// </summary>
        /// <param name="properties"></param>
        /// <returns></returns>
        private int GetPropertyNameTextBlockMinWidth(List<PropertyOfSite> properties)
        {
            // Returns (longest Propertydesc length + 2) * 19. An empty list gives 38, and a null
            // Propertydesc throws on Length.
            int maxLength = 0;
            for (int i = 0; i < properties.Count; i++)
            {
                string name = properties[i].Propertydesc;
                maxLength = Math.Max(maxLength, name.Length);
            }
            return (maxLength + 2) * 19;
        }

        /// <summary>
        /// 计算标准属性名称的宽度
        /// </summary>
        /// <param name="properties"></param>
        /// <returns></returns>
        private int GetStandardPropertyNameTextBlockMinWidth(List<StandardProperty> properties)
        {
            // Standard-side version of the width rule, using Pnam. Names of 3 and 7 characters
            // give (7 + 2) * 19 = 171.
            int maxLength = 0;
            for (int i = 0; i < properties.Count; i++)
            {
                string name = properties[i].Pnam;
                maxLength = Math.Max(maxLength, name.Length);
            }
            return (maxLength + 2) * 19;
        }

        /// <summary>
        /// 扩展属性下拉框选项改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OptionSelectionChangedEventHandler(object sender, SelectionChangedEventArgs e)
        {
            // Single-choice drop-down for site properties. A null selection is ignored, and the
            // OptionId -1 entry clears every option of the property. Any other entry sets its own
            // Value to "1" and empties the rest, keeping exactly one selection. The owning
            // property is found through the option's PropertyId.
            ComboBox combo = (ComboBox)sender;
            OptionOfSite selected = (OptionOfSite)combo.SelectedItem;
            if (selected == null)
            {
                return;
            }
            // The clearing branch returns after the first property with a matching Propertyid.
            if (selected.OptionId == -1)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    PropertyOfSite ps = properties[i];
                    if (ps.Propertyid == selected.PropertyId)
                    {
                        for (int j = 0; j < ps.Options.Length; j++)
                        {
                            properties[i].Options[j].Value = string.Empty;
                        }
                        return;
                    }
                }
            }
            else
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    PropertyOfSite ps = properties[i];
                    if (ps.Propertyid == selected.PropertyId)
                    {
                        if (ps.Options == null || ps.Options.Length == 0)
                        {
                            return;
                        }
                        for (int j = 0; j < ps.Options.Length; j++)
                        {
                            OptionOfSite oo = ps.Options[j];
                            if (oo.OptionId == selected.OptionId)
                            {
                                // Writing "1" to the chosen option and an empty string to all
                                // others keeps single choice in the data, not only in the combo.
                                properties[i].Options[j].Value = "1";
                            }
                            else
                            {
                                properties[i].Options[j].Value = string.Empty;
                            }
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 标准属性二级下拉框选项改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OptionSelectionChangedEventHandler_2(object sender, SelectionChangedEventArgs e)
        {
            // Second-level drop-down of a standard option. The -1 entry clears every option of the
            // property named by its OpParentProp. Any other choice becomes the only selected
            // option of its own property, its parent option is then set to "1" again, and Connect
            // pushes the choice to linked site options.
            ComboBox combo = (ComboBox)sender;
            StandardOption selected = (StandardOption)combo.SelectedItem;
            if (selected == null)
            {
                return;
            }
            // In the clearing branch the return skips Connect once the owning property is found.
            // If no property matches, the method falls through to Connect with the -1 entry.
            if (selected.OpOptn == -1)
            {
                for (int i = 0; i < standProps.Length; i++)
                {
                    StandardProperty sp = standProps[i];
                    if (sp.Prop == selected.OpParentProp)
                    {
                        for (int j = 0; j < sp.ChildrenOptions.Length; j++)
                        {
                            standProps[i].ChildrenOptions[j].Value = string.Empty;
                        }
                        return;
                    }
                }
            }
            else
            {
                for (int i = 0; i < standProps.Length; i++)
                {
                    StandardProperty sp = standProps[i];
                    // Single choice applies inside the child's own property: the chosen option
                    // gets "1" and every other option there is emptied. This also empties the
                    // parent option when the parent belongs to the same property.
                    if (sp.Prop == selected.OpProp)
                    {
                        if (sp.ChildrenOptions == null || sp.ChildrenOptions.Length == 0)
                        {
                            return;
                        }
                        for (int j = 0; j < sp.ChildrenOptions.Length; j++)
                        {
                            StandardOption op = sp.ChildrenOptions[j];
                            if (op.OpOptn == selected.OpOptn)
                            {
                                standProps[i].ChildrenOptions[j].Value = "1";
                            }
                            else
                            {
                                standProps[i].ChildrenOptions[j].Value = string.Empty;
                            }
                        }
                        break;
                    }
                }
                //父选项同时选中
                foreach (StandardProperty sp in standProps)
                {
                    // This pass sets the parent option back to "1" in whichever property holds it;
                    // the parent is the option whose OpProp equals the child's OpParentProp and
                    // whose OpOptn equals its OpParentOptn. The parent therefore stays selected
                    // after the single-choice pass.
                    if (sp.ChildrenOptions == null)
                    {
                        continue;
                    }
                    foreach (StandardOption op in sp.ChildrenOptions)
                    {
                        if (op.OpProp == selected.OpParentProp && op.OpOptn == selected.OpParentOptn)
                        {
                            op.Value = "1";
                        }
                    }
                }
            }
            Connect(selected);
        }

        /// <summary>
        /// 标准属性下拉框选项改变,有子选项时显示二级下拉框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OptionSelectionChangedEventHandler_1(object sender, SelectionChangedEventArgs e)
        {
            // First-level drop-down of a standard single-choice property. It writes the choice
            // into standProps, rebuilds the optional second-level label and drop-down in the same
            // header panel, and finally calls Connect with the chosen option.
            ComboBox combo = (ComboBox)sender;
            StandardOption selected = (StandardOption)combo.SelectedItem;
            if (selected == null)
            {
                return;
            }
            // The blank entry carries OpOptn -1; choosing it clears every option of the property
            // shown in this combo's row and returns before Connect and the second-level rebuild run.
            if (selected.OpOptn == -1)
            {
                // The blank entry built in the view has no real OpProp, so the owning property is
                // taken from the header panel's DataContext. Only when that is missing does the
                // match fall back to the entry's OpParentProp.
                StandardProperty owner = ((FrameworkElement)combo.Parent).DataContext as StandardProperty;
                for (int i = 0; i < standProps.Length; i++)
                {
                    StandardProperty sp = standProps[i];
                    if (owner != null ? sp.Prop == owner.Prop : sp.Prop == selected.OpParentProp)
                    {
                        for (int j = 0; j < sp.ChildrenOptions.Length; j++)
                        {
                            standProps[i].ChildrenOptions[j].Value = string.Empty;
                        }
                        return;
                    }
                }
            }
            else
            {
                // The chosen option becomes the only one with Value "1" in its property, and the
                // others are emptied.
                for (int i = 0; i < standProps.Length; i++)
                {
                    StandardProperty sp = standProps[i];
                    if (sp.Prop == selected.OpProp)
                    {
                        if (sp.ChildrenOptions == null || sp.ChildrenOptions.Length == 0)
                        {
                            return;
                        }
                        for (int j = 0; j < sp.ChildrenOptions.Length; j++)
                        {
                            StandardOption op = sp.ChildrenOptions[j];
                            if (op.OpOptn == selected.OpOptn)
                            {
                                standProps[i].ChildrenOptions[j].Value = "1";
                            }
                            else
                            {
                                standProps[i].ChildrenOptions[j].Value = string.Empty;
                            }
                        }
                        break;
                    }
                }
            }

            // The header panel holds the name at index 0 and this combo at index 1; any
            // second-level pair comes after them.
            StackPanel parentPanel = (StackPanel)combo.Parent;
            List<StandardOption> childOptions = new List<StandardOption>();
            string optionName = selected.OpName;
            foreach (StandardProperty sp in standProps)
            {
                if (sp.ChildrenOptions == null)
                {
                    continue;
                }
                foreach (StandardOption op in sp.ChildrenOptions)
                {
                    if (op == selected)
                    {
                        continue;
                    }
                    // Children are gathered from every standard property by matching OpParentProp
                    // and OpParentOptn to the chosen option. None are preselected, so the new
                    // child combo starts empty.
                    if (op.OpParentProp == selected.OpProp && op.OpParentOptn == selected.OpOptn)
                    {
                        childOptions.Add(op);
                    }
                }
            }

            // The new pair is appended after any existing one. With an old pair present the panel
            // then has 6 children, and the removal below drops positions 2 and 3, leaving name,
            // combo, new label and new combo.
            if (childOptions.Count > 0)
            {
                TextBlock childName = new TextBlock();
                childName.Text = optionName + ":";
                childName.VerticalAlignment = VerticalAlignment.Center;
                childName.FontSize = 20;
                childName.TextAlignment = TextAlignment.Right;
                childName.Margin = new Thickness(10, 2, 5, 10);
                childName.FontWeight = FontWeights.Bold;
                childName.Width = (optionName.Length + 2) * 19;

                ComboBox childComboBox = new ComboBox();
                childComboBox.ItemsSource = childOptions;
                childComboBox.MinWidth = 100;
                childComboBox.DisplayMemberPath = "OpName";
                childComboBox.Foreground = Brushes.Black;
                childComboBox.SelectedIndex = -1;
                // The child combo uses the second-level handler, which keeps the parent selected
                // when a child is chosen.
                childComboBox.SelectionChanged += new SelectionChangedEventHandler(OptionSelectionChangedEventHandler_2);

                parentPanel.Children.Add(childName);
                parentPanel.Children.Add(childComboBox);
            }
            else
            {
                // With no children, an old pair at positions 2 and 3 is removed, leaving only the
                // name and this combo.
                if (parentPanel.Children.Count > 2)
                {
                    parentPanel.Children.RemoveAt(2);
                    parentPanel.Children.RemoveAt(2);
                }
            }
            //移除旧的二级下拉框
            if (parentPanel.Children.Count > 4)
            {
                // Reached only with more than four children, meaning the old and new pairs are
                // both present. Removing index 2 twice drops the old pair, because the remaining
                // children shift left after the first removal.
                parentPanel.Children.RemoveAt(2);
                parentPanel.Children.RemoveAt(2);
            }
            // Connect runs for every non-blank choice, whether or not children were found.
            Connect(selected);
        }

        /// <summary>
        /// 标准属性显示（创建
        /// </summary>
        /// <param name="standardProperty"></param>
        private void createStandardPropertyOptionView(List<StandardProperty> standardProperty)
        {
            // Builds another standard-property editor in propertyView. Each row has the name, a
            // label and a type combo whose change is handled by PropertyTypeSelectionChange,
            // followed by checkboxes for Ptype 1 and 2 or text boxes for Ptype 3 and 4. Rows for
            // Ptype 1 to 4 end up with two children, header and option panel, which is the shape
            // PropertyTypeSelectionChange checks for before replacing the option panel.
            propertyView.Content = null;
            List<string> typeList = new List<string>();
            // The three entries map to Ptype by index: index 0 is 1, index 1 is 2, and index 2
            // covers 3 and 4. PropertyTypeSelectionChange adds 1 to SelectedIndex to get the type
            // back.
            typeList.Add("1-多选");
            typeList.Add("2-单选");
            typeList.Add("4-文本");

            StackPanel propertyViewPanel = new StackPanel();
            propertyViewPanel.Orientation = Orientation.Vertical;

            foreach (StandardProperty property in standardProperty)
            {
                StackPanel propertyPanel = new StackPanel();
                propertyPanel.DataContext = property;
                propertyPanel.Orientation = Orientation.Vertical;

                StackPanel propertyNamePanel = new StackPanel();
                propertyNamePanel.Orientation = Orientation.Horizontal;
                TextBlock namePanel = new TextBlock();
                namePanel.Text = property.Pnam;
                namePanel.VerticalAlignment = VerticalAlignment.Center;
                namePanel.FontSize = 25;
                namePanel.FontWeight = FontWeights.Bold;
                Label panel = new Label();
                panel.Content = "修改输入类型:";
                Thickness margin = panel.Margin;
                margin.Left = 20;
                panel.Margin = margin;
                ComboBox typecombobox = new ComboBox();
                typecombobox.DataContext = property;
                typecombobox.ItemsSource = typeList;
                // Unknown Ptype values show the single-choice entry, but no option controls are
                // added for them below.
                if (property.Ptype == 1)
                {
                    typecombobox.SelectedIndex = 0;
                }
                else if (property.Ptype == 2)
                {
                    typecombobox.SelectedIndex = 1;
                }
                else if (property.Ptype == 4 || property.Ptype == 3)
                {
                    typecombobox.SelectedIndex = 2;
                }
                else
                {
                    typecombobox.SelectedIndex = 1;
                }
                // Attached after SelectedIndex is set, so the initial selection does not rebuild
                // the row.
                typecombobox.SelectionChanged += new SelectionChangedEventHandler(PropertyTypeSelectionChange);
                propertyNamePanel.Children.Add(namePanel);
                propertyNamePanel.Children.Add(panel);
                propertyNamePanel.Children.Add(typecombobox);
                propertyPanel.Children.Add(propertyNamePanel);
                if (property.Ptype == 1 || property.Ptype == 2)
                {
                    //复选框
                    StackPanel optionCBoxPanel = new StackPanel();
                    optionCBoxPanel.DataContext = property.ChildrenOptions;
                    optionCBoxPanel.Margin = new Thickness() { Left = 10 };
                    foreach (StandardOption option in property.ChildrenOptions)
                    {
                        CheckBox cBox = new CheckBox();
                        cBox.DataContext = option;
                        cBox.Content = option.OpName;
                        cBox.FontSize = 20;
                        cBox.VerticalAlignment = VerticalAlignment.Center;
                        if (!string.IsNullOrEmpty(option.Value))
                        {
                            cBox.IsChecked = true;
                        }
                        // Checkbox clicks go to StandardPropertyOptionChcekBoxClick, which expects
                        // the checkbox's parent to be this StackPanel.
                        cBox.Click += new RoutedEventHandler(StandardPropertyOptionChcekBoxClick);
                        optionCBoxPanel.Children.Add(cBox);
                    }
                    propertyPanel.Children.Add(optionCBoxPanel);
                }
                else if (property.Ptype == 4 || property.Ptype == 3)
                {
                    //文本框
                    StackPanel optionTextBoxPanel = new StackPanel();
                    optionTextBoxPanel.DataContext = property.ChildrenOptions;
                    optionTextBoxPanel.Margin = new Thickness() { Left = 10 };
                    foreach (StandardOption option in property.ChildrenOptions)
                    {
                        StackPanel panelsp = new StackPanel();
                        panelsp.Orientation = Orientation.Horizontal;
                        TextBlock txt = new TextBlock();
                        txt.FontSize = 20;
                        txt.MinWidth = 100;
                        txt.Text = option.OpName;
                        TextBox tbox = new TextBox();
                        tbox.Text = option.Value;
                        tbox.MinWidth = 100;
                        tbox.DataContext = option;
                        // Standard text boxes store their value when they lose focus and also push
                        // it to linked site options.
                        tbox.LostFocus += new RoutedEventHandler(Standard_TextBox_LostFocus);

                        panelsp.Children.Add(txt);
                        panelsp.Children.Add(tbox);
                        optionTextBoxPanel.Children.Add(panelsp);
                    }
                    propertyPanel.Children.Add(optionTextBoxPanel);
                }
                propertyViewPanel.Children.Add(propertyPanel);
            }
            propertyView.Content = propertyViewPanel;

        }
        #endregion


        #region 底部确认按钮
        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Saving is refused while the extended properties are missing, since both the required
            // check and the first save call need them.
            if (properties == null)
            {
                MessageBox.Show("无法加载扩展属性值,请重开该页面");
                return;
            }
            // Every required site property, shown or not, must have at least one option with a
            // non-empty Value. Failures are collected first so that one message lists all of them.
            List<PropertyOfSite> errProps = new List<PropertyOfSite>();
            foreach (PropertyOfSite property in properties)
            {
                if (property.IsMust)
                {
                    if (!CheckMustOptionValue(property.Options))
                    {
                        errProps.Add(property);
                    }
                }
            }

            if (errProps.Count > 0)
            {
                StringBuilder stringbuilder = new StringBuilder();
                string msg1 = "-";
                string msg2 = "为必填\r\n";
                foreach (PropertyOfSite property in errProps)
                {
                    // Each failure becomes one line of site name, a dash, the property name and
                    // the fixed suffix ending in CRLF. The method then returns without calling the
                    // service.
                    stringbuilder.Append(property.Sitename).Append(msg1).Append(property.Propertydesc).Append(msg2);
                }
                MessageBox.Show(stringbuilder.ToString());
                return;
            }

            // Site options are saved before the standard ones and each call is awaited, so the
            // success message appears only after both finish. An exception from either call skips
            // the message.
            await App.Controller.Client.SaveProductOptionsAsync(App.Controller.UserToken, styleid, properties);
            await App.Controller.Client.SaveStanProductOptionsAsync(App.Controller.UserToken, styleid, standProps);
            // The success text comes from the application resource Warnings_Success, and
            // FindResource throws if that key is missing.
            string msg = Application.Current.FindResource("Warnings_Success").ToString();
            MessageBox.Show(msg);
            // Only in way 1 does a save close the shell and report success through Issuccess;
            // otherwise the page stays open for further edits.
            if (way == 1)
            {
                issuccess = true;
                ms.Close();
            }
        }
        #endregion

        /// <summary>
        /// 检查必填项是否填写
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        private bool CheckMustOptionValue(OptionOfSite[] options)
        {
            // Returns true at the first option with a non-empty Value. An empty array gives false,
            // so a required property with no options always fails, and a null array throws.
            foreach (OptionOfSite op in options)
            {
                if (!string.IsNullOrEmpty(op.Value))
                {
                    return true;
                }
            }
            return false;
        }


        #region 匹配

        /// <summary>
        /// 扩展属性更改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void PropertyOptionChcekBoxClick(object sender, RoutedEventArgs e)
        {

            // Checkbox handler for the flat site view. When a single-choice option becomes
            // checked, it unchecks the sibling checkboxes with a different OptionNamelkey. It then
            // writes the choice into properties: for type 2, checking gives the clicked option "1"
            // and clears the rest, and unchecking clears only that option. For type 1 only the
            // clicked option is toggled.
            CheckBox option = (CheckBox)sender;
            // These checkboxes are two-state, so IsChecked holds true or false after a click and
            // Value does not throw.
            bool isCheck = option.IsChecked.Value;
            OptionOfSite ooSite = (OptionOfSite)option.DataContext;
            StackPanel parentPanel = (StackPanel)option.Parent;
            if (ooSite.Propertytype == 2 && option.IsChecked == true)
            {
                foreach (object c in parentPanel.Children)
                {
                    if (c is CheckBox)
                    {
                        CheckBox op = (CheckBox)c;
                        OptionOfSite os = (OptionOfSite)op.DataContext;
                        if (os.OptionNamelkey != ooSite.OptionNamelkey)
                        {
                            // Setting IsChecked in code does not raise Click, so the unchecked
                            // siblings do not run this handler. Their data is cleared by the type
                            // 2 loop below instead.
                            op.IsChecked = false;
                        }
                    }
                }
            }
            OptionOfSite tempOosite = (OptionOfSite)option.DataContext;
            for (int i = 0; i < properties.Length; i++)
            {
                PropertyOfSite ps = properties[i];
                if (ps.Propertyid == tempOosite.PropertyId)
                {
                    for (int j = 0; j < ps.Options.Length; j++)
                    {
                        OptionOfSite oo = ps.Options[j];
                        // The branch here uses the property's PropertyType, while the sibling step
                        // above used the option's own Propertytype.
                        if (ps.PropertyType == 2)
                        {
                            if (isCheck)
                            {
                                if (oo.OptionId == tempOosite.OptionId)
                                {
                                    properties[i].Options[j].Value = "1";
                                }
                                else
                                {
                                    properties[i].Options[j].Value = "";
                                }
                            }
                            else
                            {
                                if (oo.OptionId == tempOosite.OptionId)
                                {
                                    properties[i].Options[j].Value = "";
                                }
                            }
                        }
                        if (ps.PropertyType == 1)
                        {
                            if (isCheck)
                            {
                                if (oo.OptionId == tempOosite.OptionId)
                                {
                                    properties[i].Options[j].Value = "1";
                                }
                            }
                            else
                            {
                                if (oo.OptionId == tempOosite.OptionId)
                                {
                                    properties[i].Options[j].Value = "";
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 标准属性选项改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void StandardPropertyOptionChcekBoxClick_1(object sender, RoutedEventArgs e)
        {

            // Variant of StandardPropertyOptionChcekBoxClick for checkboxes placed in a WrapPanel;
            // the cast throws InvalidCastException for any other parent. It updates standProps the
            // same way and follows the link rows directly instead of calling Connect.
            CheckBox option = (CheckBox)sender;
            bool isCheck = option.IsChecked.Value;
            StandardOption sop = (StandardOption)option.DataContext;
            WrapPanel parentPanel = (WrapPanel)option.Parent;
            if (sop.OpType == 2 && option.IsChecked == true)
            {
                foreach (object c in parentPanel.Children)
                {
                    if (c is CheckBox)
                    {
                        CheckBox op = (CheckBox)c;
                        StandardOption os = (StandardOption)op.DataContext;
                        // Options are identified by the OpProp and OpOptn pair, so only the
                        // clicked option stays checked among its siblings.
                        if (os.OpProp != sop.OpProp || os.OpOptn != sop.OpOptn)
                        {
                            op.IsChecked = false;
                        }
                    }
                }
            }
            for (int i = 0; i < standProps.Length; i++)
            {
                StandardProperty sp = standProps[i];
                if (sp.Prop == sop.OpProp)
                {
                    if (sp.ChildrenOptions != null)
                    {
                        for (int j = 0; j < sp.ChildrenOptions.Length; j++)
                        {
                            StandardOption op = sp.ChildrenOptions[j];
                            // For Ptype 2, every option other than the clicked one is emptied and
                            // the clicked one follows the box. For Ptype 1 only the clicked option
                            // changes.
                            if (sp.Ptype == 2)
                            {
                                if (op.OpProp == sop.OpProp && op.OpOptn == sop.OpOptn)
                                {
                                    if (isCheck)
                                    {
                                        standProps[i].ChildrenOptions[j].Value = "1";
                                    }
                                    else
                                    {
                                        standProps[i].ChildrenOptions[j].Value = "";
                                    }
                                }
                                else
                                {
                                    standProps[i].ChildrenOptions[j].Value = "";
                                }
                            }
                            else if (sp.Ptype == 1)
                            {
                                if (op.OpProp == sop.OpProp && op.OpOptn == sop.OpOptn)
                                {
                                    if (isCheck)
                                    {
                                        standProps[i].ChildrenOptions[j].Value = "1";
                                    }
                                    else
                                    {
                                        standProps[i].ChildrenOptions[j].Value = "";
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        continue;
                    }
                }
            }

            // Link rows for the clicked option are collected first. Each row is then applied to
            // the first site property whose Propertyid equals its PProp.
            List<StandContProOpt> list = new List<StandContProOpt>();
            foreach (StandContProOpt spopt in standContPropOpts)
            {
                if (spopt.StProp == sop.OpProp && spopt.StOptn == sop.OpOptn)
                {
                    list.Add(spopt);
                }
            }
            foreach (StandContProOpt spopt in list)
            {
                Console.WriteLine(spopt.Psite + "-" + spopt.PCatgName + "-" + spopt.PProNam + "-" + spopt.POptNam);
                for (int i = 0; i < properties.Length; i++)
                {
                    PropertyOfSite ps = properties[i];
                    if (ps.Propertyid == spopt.PProp)
                    {
                        OptionOfSite[] oolist = ps.Options;
                        // A single-choice site property takes the linked option as its only
                        // selection when the box is checked, and only that option is cleared when
                        // it is unchecked. Multi-select site properties are only ever set here,
                        // and text properties are left alone.
                        if (ps.PropertyType == 2)
                        {
                            if (isCheck)
                            {
                                for (int j = 0; j < oolist.Length; j++)
                                {
                                    OptionOfSite oo = oolist[j];
                                    if (oo.OptionId == spopt.POptn)
                                    {
                                        properties[i].Options[j].Value = "1";
                                    }
                                    else
                                    {
                                        properties[i].Options[j].Value = "";
                                    }
                                }
                            }
                            else
                            {
                                for (int j = 0; j < oolist.Length; j++)
                                {
                                    OptionOfSite oo = oolist[j];
                                    if (oo.OptionId == spopt.POptn)
                                    {
                                        properties[i].Options[j].Value = string.Empty;
                                        break;
                                    }
                                }
                            }
                        }
                        else if (ps.PropertyType == 1)
                        {
                            if (isCheck)
                            {
                                for (int j = 0; j < oolist.Length; j++)
                                {
                                    OptionOfSite oo = oolist[j];
                                    if (oo.OptionId == spopt.POptn)
                                    {
                                        properties[i].Options[j].Value = "1";
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 连连看选项选中
        /// </summary>
        /// <param name="option">选中的选项</param>
        public void Connect(StandardOption option)
        {
            // Carries one standard option over to the site options. For each link row whose StProp
            // and StOptn equal the option's OpProp and OpOptn, it finds the site property with
            // Propertyid PProp, picks the handling type and writes the linked option POptn.
            // Matches made while the standard option has a non-empty Value other than "0" are
            // listed in a console message.
            List<StandContProOpt> list = new List<StandContProOpt>();
            foreach (StandContProOpt spopt in standContPropOpts)
            {
                if (spopt.StProp == option.OpProp && spopt.StOptn == option.OpOptn)
                {
                    list.Add(spopt);
                }
            }
            string str = string.Empty;
            foreach (StandContProOpt spopt in list)
            {
                Console.WriteLine(spopt.Psite + "-" + spopt.PCatgName + "-" + spopt.PProNam + "-" + spopt.POptNam);
                for (int i = 0; i < properties.Length; i++)
                {
                    PropertyOfSite ps = properties[i];
                    if (ps.Propertyid == spopt.PProp)
                    {
                        // The handling type starts as the site property's own type and is adjusted
                        // when it differs from the standard option's OpType.
                        int type = ps.PropertyType;
                        OptionOfSite[] oolist = ps.Options;


                        if (type != option.OpType)
                        {
                            // A single-choice standard option never writes into text or number
                            // site properties. For any other differing site type it forces
                            // single-choice handling: for example, OpType 2 linked to a type 1
                            // property selects the linked option and clears the others.
                            if (option.OpType == 2)
                            {
                                if (ps.PropertyType == 3 || ps.PropertyType == 4)
                                {
                                    // continue moves on to the next site property, not the next
                                    // link row, and skips the final break for this one.
                                    continue;
                                }
                                else
                                {
                                    type = 2;
                                }
                            }
                            else if (option.OpType == 1)
                            {
                                // A multi-select standard option also skips text and number site
                                // properties, and otherwise keeps the site property's own type.
                                if (ps.PropertyType == 3 || ps.PropertyType == 4)
                                {
                                    continue;
                                }
                            }
                        }
                        // For single choice, the linked option is set to "1" and every other
                        // option of the property is emptied.
                        if (type == 2)
                        {
                            for (int j = 0; j < oolist.Length; j++)
                            {
                                OptionOfSite oo = oolist[j];
                                if (oo.OptionId == spopt.POptn)
                                {
                                    properties[i].Options[j].Value = "1";
                                    if (!string.IsNullOrEmpty(option.Value) && option.Value != "0")
                                    {
                                        str += properties[i].Options[j].SiteName + " - " + properties[i].Options[j].Propertydesc + " - " + properties[i].Options[j].Optiondesc + "\n";
                                    }
                                }
                                else
                                {
                                    properties[i].Options[j].Value = "";
                                }
                            }
                        }
                        else if (type == 1)
                        {
                            // For multi-select, only the linked option is set; the other options
                            // keep their values.
                            for (int j = 0; j < oolist.Length; j++)
                            {
                                OptionOfSite oo = oolist[j];
                                if (oo.OptionId == spopt.POptn)
                                {
                                    properties[i].Options[j].Value = "1";
                                    if (!string.IsNullOrEmpty(option.Value) && option.Value != "0")
                                    {
                                        str += properties[i].Options[j].SiteName + " - " + properties[i].Options[j].Propertydesc + " - " + properties[i].Options[j].Optiondesc + "\n";
                                    }
                                }
                            }
                        }
                        else if (type == 3 || type == 4)
                        {
                            // Text and number site properties reach this branch only when the
                            // standard option's OpType is neither 1 nor 2. The standard Value is
                            // copied across, except that options whose own Propertytype is 2 are
                            // treated as a single choice.
                            for (int j = 0; j < oolist.Length; j++)
                            {
                                OptionOfSite oo = oolist[j];
                                // Only the linked option is cleared before its new value is
                                // written, so values set by earlier links stay.
                                if (oo.OptionId == spopt.POptn)
                                {
                                    oolist[j].Value = string.Empty;
                                }
                                if (oo.Propertytype == 2)
                                {
                                    if (oo.OptionId == spopt.POptn)
                                    {
                                        properties[i].Options[j].Value = "1";
                                    }
                                    else
                                    {
                                        properties[i].Options[j].Value = string.Empty;
                                    }
                                    continue;
                                }
                                if (oo.OptionId == spopt.POptn)
                                {
                                    // The standard option's Value is copied as is, so an empty
                                    // standard value empties the linked site option.
                                    properties[i].Options[j].Value = option.Value;
                                    if (!string.IsNullOrEmpty(option.Value) && option.Value != "0")
                                    {
                                        str += properties[i].Options[j].SiteName + " - " + properties[i].Options[j].Propertydesc + " - " + properties[i].Options[j].Optiondesc + "\n";
                                    }
                                    break;
                                }
                            }
                        }
                        // Only the first site property with the linked Propertyid is updated for
                        // each link row.
                        break;
                    }
                }
            }
            // The collected matches are only written to the console, after a heading line.
            if (!string.IsNullOrEmpty(str))
            {
                str = "已匹配 \n" + str;
                Console.WriteLine(str);
            }
        }

        public void Connectlist(StandardOption option)
        {
            // Variant of Connect that always uses the site property's own type. Type 2 selects the
            // linked option and clears the others, type 1 sets only the linked option, and types 3
            // and 4 receive the standard option's Value.
            List<StandContProOpt> list = new List<StandContProOpt>();
            foreach (StandContProOpt spopt in standContPropOpts)
            {
                if (spopt.StProp == option.OpProp && spopt.StOptn == option.OpOptn)
                {
                    list.Add(spopt);
                }
            }
            string str = string.Empty;
            foreach (StandContProOpt spopt in list)
            {
                Console.WriteLine(spopt.Psite + "-" + spopt.PCatgName + "-" + spopt.PProNam + "-" + spopt.POptNam);
                for (int i = 0; i < properties.Length; i++)
                {
                    PropertyOfSite ps = properties[i];
                    if (ps.Propertyid == spopt.PProp)
                    {
                        OptionOfSite[] oolist = ps.Options;
                        if (ps.PropertyType == 2)
                        {
                            for (int j = 0; j < oolist.Length; j++)
                            {
                                OptionOfSite oo = oolist[j];
                                if (oo.OptionId == spopt.POptn)
                                {
                                    properties[i].Options[j].Value = "1";
                                    if (!string.IsNullOrEmpty(option.Value) && option.Value != "0")
                                    {
                                        str += properties[i].Options[j].SiteName + " - " + properties[i].Options[j].Propertydesc + " - " + properties[i].Options[j].Optiondesc + "\n";
                                    }
                                }
                                else
                                {
                                    properties[i].Options[j].Value = "";
                                }
                            }
                        }
                        else if (ps.PropertyType == 1)
                        {
                            for (int j = 0; j < oolist.Length; j++)
                            {
                                OptionOfSite oo = oolist[j];
                                if (oo.OptionId == spopt.POptn)
                                {
                                    properties[i].Options[j].Value = "1";
                                    if (!string.IsNullOrEmpty(option.Value) && option.Value != "0")
                                    {
                                        str += properties[i].Options[j].SiteName + " - " + properties[i].Options[j].Propertydesc + " - " + properties[i].Options[j].Optiondesc + "\n";
                                    }
                                }
                            }
                        }
                        else if (ps.PropertyType == 3 || ps.PropertyType == 4)
                        {
                            for (int j = 0; j < oolist.Length; j++)
                            {
                                OptionOfSite oo = oolist[j];
                                if (oo.OptionId == spopt.POptn)
                                {
                                    properties[i].Options[j].Value = option.Value;
                                    if (!string.IsNullOrEmpty(option.Value) && option.Value != "0")
                                    {
                                        str += properties[i].Options[j].SiteName + " - " + properties[i].Options[j].Propertydesc + " - " + properties[i].Options[j].Optiondesc + "\n";
                                    }
                                    break;
                                }
                            }
                        }

                        break;
                    }
                }
            }
            if (!string.IsNullOrEmpty(str))
            {
                str = "已匹配 \n" + str;
            }
        }
        #endregion


        #region 测试
        /// <summary>
        /// 单选下复选框点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void StandardPropertyOptionChcekBoxClick(object sender, RoutedEventArgs e)
        {

            // Attached by createStandardPropertyOptionView. It follows the same logic as
            // StandardPropertyOptionChcekBoxClick_1, but casts the checkbox's parent to
            // StackPanel.
            CheckBox option = (CheckBox)sender;
            bool isCheck = option.IsChecked.Value;
            StandardOption sop = (StandardOption)option.DataContext;
            StackPanel parentPanel = (StackPanel)option.Parent;
            if (sop.OpType == 2 && option.IsChecked == true)
            {
                foreach (object c in parentPanel.Children)
                {
                    if (c is CheckBox)
                    {
                        CheckBox op = (CheckBox)c;
                        StandardOption os = (StandardOption)op.DataContext;
                        if (os.OpProp != sop.OpProp || os.OpOptn != sop.OpOptn)
                        {
                            op.IsChecked = false;
                        }
                    }
                }
            }
            // Standard data is updated first. For Ptype 2 the clicked option follows the box and
            // all others are emptied; for Ptype 1 only the clicked option follows the box.
            for (int i = 0; i < standProps.Length; i++)
            {
                StandardProperty sp = standProps[i];
                if (sp.Prop == sop.OpProp)
                {
                    if (sp.ChildrenOptions != null)
                    {
                        for (int j = 0; j < sp.ChildrenOptions.Length; j++)
                        {
                            StandardOption op = sp.ChildrenOptions[j];
                            if (sp.Ptype == 2)
                            {
                                if (op.OpProp == sop.OpProp && op.OpOptn == sop.OpOptn)
                                {
                                    if (isCheck)
                                    {
                                        standProps[i].ChildrenOptions[j].Value = "1";
                                    }
                                    else
                                    {
                                        standProps[i].ChildrenOptions[j].Value = "";
                                    }
                                }
                                else
                                {
                                    standProps[i].ChildrenOptions[j].Value = "";
                                }
                            }
                            else if (sp.Ptype == 1)
                            {
                                if (op.OpProp == sop.OpProp && op.OpOptn == sop.OpOptn)
                                {
                                    if (isCheck)
                                    {
                                        standProps[i].ChildrenOptions[j].Value = "1";
                                    }
                                    else
                                    {
                                        standProps[i].ChildrenOptions[j].Value = "";
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        continue;
                    }
                }
            }

            // Each link row of the clicked option is then applied to the first site property with
            // the linked Propertyid, using the same rules as the WrapPanel variant.
            List<StandContProOpt> list = new List<StandContProOpt>();
            foreach (StandContProOpt spopt in standContPropOpts)
            {
                if (spopt.StProp == sop.OpProp && spopt.StOptn == sop.OpOptn)
                {
                    list.Add(spopt);
                }
            }
            foreach (StandContProOpt spopt in list)
            {
                Console.WriteLine(spopt.Psite + "-" + spopt.PCatgName + "-" + spopt.PProNam + "-" + spopt.POptNam);
                for (int i = 0; i < properties.Length; i++)
                {
                    PropertyOfSite ps = properties[i];
                    if (ps.Propertyid == spopt.PProp)
                    {
                        OptionOfSite[] oolist = ps.Options;
                        if (ps.PropertyType == 2)
                        {
                            if (isCheck)
                            {
                                for (int j = 0; j < oolist.Length; j++)
                                {
                                    OptionOfSite oo = oolist[j];
                                    if (oo.OptionId == spopt.POptn)
                                    {
                                        properties[i].Options[j].Value = "1";
                                    }
                                    else
                                    {
                                        properties[i].Options[j].Value = "";
                                    }
                                }
                            }
                            else
                            {
                                for (int j = 0; j < oolist.Length; j++)
                                {
                                    OptionOfSite oo = oolist[j];
                                    if (oo.OptionId == spopt.POptn)
                                    {
                                        properties[i].Options[j].Value = string.Empty;
                                        break;
                                    }
                                }
                            }
                        }
                        else if (ps.PropertyType == 1)
                        {
                            if (isCheck)
                            {
                                for (int j = 0; j < oolist.Length; j++)
                                {
                                    OptionOfSite oo = oolist[j];
                                    if (oo.OptionId == spopt.POptn)
                                    {
                                        properties[i].Options[j].Value = "1";
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 属性类型选择更改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void PropertyTypeSelectionChange(object sender, SelectionChangedEventArgs e)
        {
            // Switches one standard property's input type from the type combo of
            // createStandardPropertyOptionView. It acts only while the row panel has exactly two
            // children. It removes the old option panel, builds new controls for the chosen type,
            // writes the new Ptype into standProps, and copies it into every child option's OpType
            // so that Connect and the checkbox handlers use it.
            ComboBox combo = (ComboBox)sender;
            // SelectedIndex 0, 1 and 2 become 1, 2 and 3: 1 is multi-select, 2 is single choice
            // and 3 is the text entry.
            int index = combo.SelectedIndex + 1;
            StackPanel parentpanel = (StackPanel)combo.Parent;
            if (parentpanel != null)
            {
                StackPanel parentParentPanel = (StackPanel)parentpanel.Parent;
                if (parentParentPanel.Children.Count == 2)
                {
                    // The old option panel at index 1 is dropped before the new controls are
                    // built.
                    parentParentPanel.Children.RemoveAt(1);
                    StandardProperty sp = (StandardProperty)combo.DataContext;
                    // For single choice, the edit button is hidden if there is one, and a
                    // drop-down with a leading blank (OpOptn -1) plus the child options goes into
                    // the header.
                    if (index == 2)
                    {
                        Button btn = Common.Common.GetChildObject<Button>(parentParentPanel, "editbtn");
                        if (btn != null)
                        {
                            btn.Visibility = Visibility.Collapsed;
                        }

                        List<StandardOption> onList = new List<StandardOption>();
                        StandardOption sp2 = new StandardOption();
                        sp2.OpOptn = -1;
                        sp2.OpName = "";
                        onList.Add(sp2);
                        // onList is the blank followed by every child option, including children
                        // of other options. AddRange throws ArgumentNullException when
                        // ChildrenOptions is null.
                        onList.AddRange(sp.ChildrenOptions);

                        //下拉框
                        ComboBox optionComboBox = new ComboBox();
                        optionComboBox.ItemsSource = onList;
                        optionComboBox.MinWidth = 100;
                        optionComboBox.DisplayMemberPath = "OpName";
                        optionComboBox.Foreground = Brushes.Black;
                        optionComboBox.SelectedIndex = 0;
                        if (sp.ChildrenOptions != null)
                        {
                            for (int i = 0; i < sp.ChildrenOptions.Length; i++)
                            {
                                StandardOption option = sp.ChildrenOptions[i];
                                if (!string.IsNullOrEmpty(option.Value))
                                {
                                    optionComboBox.SelectedIndex = i;
                                }
                            }
                        }
                        optionComboBox.SelectionChanged += new SelectionChangedEventHandler(OptionSelectionChangedEventHandler_1);

                        TextBlock textBlock = new TextBlock();
                        ComboBox combox = new ComboBox();
                        // The header is rebuilt as name, new drop-down, type combo. The loop keeps
                        // the last TextBlock and the last ComboBox it finds; the Label is neither.
                        foreach (var ell in parentpanel.Children)
                        {
                            if (ell is TextBlock)
                            {
                                textBlock = (TextBlock)ell;
                            }
                            else if (ell is ComboBox)
                            {
                                combox = (ComboBox)ell;
                            }
                        }
                        parentpanel.Children.Clear();
                        parentpanel.Children.Add(textBlock);
                        parentpanel.Children.Add(optionComboBox);
                        parentpanel.Children.Add(combox);

                    }
                    // For multi-select, a collapsed summary panel and a visible WrapPanel of
                    // checkboxes with a confirm button are added under the header. The checkboxes
                    // are wired to StanOption_Check and StanOption_UnCheck.
                    if (index == 1)
                    {
                        WrapPanel opText = new WrapPanel();
                        opText.DataContext = sp.ChildrenOptions;
                        // The left indent is the name length times 19, so 5 characters give 95
                        // units.
                        int minWidth = sp.Pnam.Length * 19;
                        StackPanel op = new StackPanel();
                        TextBlock txt = new TextBlock();
                        op.Visibility = Visibility.Collapsed;
                        Thickness txtMargin = new Thickness(minWidth + 10, 5, 0, 5);
                        txt.Margin = txtMargin;
                        txt.FontSize = 17;
                        txt.Name = "optiontext";
                        StringBuilder textBuilder = new StringBuilder();
                        if (sp.ChildrenOptions != null)
                        {
                            string split = "; ";
                            string tabs = "\t";
                            for (int i = 0; i < sp.ChildrenOptions.Length; i++)
                            {
                                StandardOption option = sp.ChildrenOptions[i];
                                if (string.IsNullOrEmpty(option.Value))
                                {
                                    continue;
                                }
                                textBuilder.Append(option.OpName).Append(split);
                            }
                            txt.Text = textBuilder.ToString();
                        }
                        op.Children.Add(txt);

                        opText.Orientation = Orientation.Horizontal;
                        opText.HorizontalAlignment = HorizontalAlignment.Left;
                        opText.Width = 600;
                        opText.Margin = new Thickness(minWidth, 0, 0, 20);
                        foreach (StandardOption option in sp.ChildrenOptions)
                        {
                            CheckBox cBox = new CheckBox();
                            cBox.DataContext = option;
                            cBox.Content = option.OpName;
                            cBox.FontSize = 14;
                            cBox.MinWidth = 90;
                            cBox.VerticalAlignment = VerticalAlignment.Top;
                            cBox.VerticalContentAlignment = VerticalAlignment.Top;
                            cBox.Margin = new Thickness(5, 5, 5, 5);
                            if (!string.IsNullOrEmpty(option.Value))
                            {
                                cBox.IsChecked = true;
                            }
                            // Handlers are attached after IsChecked is set, so pre-checking does
                            // not add options to optiontest.
                            cBox.Checked += new RoutedEventHandler(StanOption_Check);
                            cBox.Unchecked += new RoutedEventHandler(StanOption_UnCheck);
                            opText.Children.Add(cBox);
                        }

                        //创建取消按钮
                        Button btn = new Button();
                        btn.Width = 100;
                        btn.Height = 40;
                        btn.FontSize = 18;
                        btn.Content = "确认";
                        // The confirm button uses cancel_click, like the editors opened from
                        // button_click_1.
                        btn.Click += new RoutedEventHandler(cancel_click);
                        Thickness margin1 = new Thickness(10, 0, 10, 0);
                        btn.Margin = margin1;
                        btn.SetValue(StyleProperty, Application.Current.Resources["TileButton"]);
                        btn.Foreground = Brushes.Blue;
                        opText.Children.Add(btn);

                        parentParentPanel.Children.Add(op);
                        parentParentPanel.Children.Add(opText);
                    }
                    else if (index == 3 || index == 4)
                    {
                        //文本框
                        StackPanel optionTextBoxPanel = new StackPanel();
                        // For text and number, each child option gets one label and one text box,
                        // stored by Standard_TextBox_LostFocus.
                        optionTextBoxPanel.DataContext = sp.ChildrenOptions;
                        optionTextBoxPanel.Margin = new Thickness() { Left = 10 };
                        foreach (StandardOption option in sp.ChildrenOptions)
                        {
                            StackPanel panelsp = new StackPanel();
                            panelsp.Orientation = Orientation.Horizontal;
                            TextBlock txt = new TextBlock();
                            txt.FontSize = 20;
                            txt.MinWidth = 100;
                            txt.Text = option.OpName;
                            TextBox tbox = new TextBox();
                            tbox.Text = option.Value;
                            tbox.MinWidth = 100;
                            tbox.DataContext = option;
                            tbox.LostFocus += new RoutedEventHandler(Standard_TextBox_LostFocus);

                            panelsp.Children.Add(txt);
                            panelsp.Children.Add(tbox);
                            optionTextBoxPanel.Children.Add(panelsp);
                        }
                        parentParentPanel.Children.Add(optionTextBoxPanel);
                    }
                    for (int i = 0; i < standProps.Length; i++)
                    {
                        StandardProperty spt = standProps[i];
                        if (spt.Prop == sp.Prop)
                        {
                            // Index 1 and 2 are stored as Ptype unchanged, and index 3 is stored
                            // as Ptype 4, so a property switched to text always ends up as type 4.
                            if (index == 1 || index == 2)
                            {
                                standProps[i].Ptype = index;
                            }
                            else if (index == 3)
                            {
                                standProps[i].Ptype = 4;
                            }
                            if (spt.ChildrenOptions == null)
                            {
                                break;
                            }
                            // Every child option gets the property's new Ptype as its OpType.
                            // Connect compares OpType with the site type, so this changes how
                            // linked site options are written.
                            for (int j = 0; j < spt.ChildrenOptions.Length; j++)
                            {
                                spt.ChildrenOptions[j].OpType = standProps[i].Ptype;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// FM_0008[NFView_0003UControl],适用修改扩展属性信息页面的单选按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OptionRadioButton_Click(object sender, RoutedEventArgs e)
        {
            if (sender is RadioButton)
            {
                RadioButton cbox = (RadioButton)sender;
                bool key = (bool)cbox.IsChecked;
                object obj = cbox.DataContext;
                object content = cbox.Content;
            }
        }

        #region 文本条更改
        private void TextBox_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (sender is TextBox)
            {
                TextBox tbox = (TextBox)sender;
                object obj = tbox.DataContext;
                Console.WriteLine("TextBox_MouseLeave     " + tbox.Text);
            }
        }

        /// <summary>
        /// 当文本框失去焦点时,判断值是否改变,改变则更新properties属性集合中的值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // Stores the trimmed text of a site text box in the option with the same OptionId
            // under the property with the same Propertyid. Neither loop breaks, so every match is
            // updated.
            if (sender is TextBox)
            {
                TextBox tbox = (TextBox)sender;
                string str = tbox.Text.Trim();
                OptionOfSite oos = (OptionOfSite)tbox.DataContext;
                for (int i = 0; i < properties.Length; i++)
                {
                    PropertyOfSite ps = properties[i];
                    if (ps.Propertyid == oos.PropertyId)
                    {
                        for (int j = 0; j < ps.Options.Length; j++)
                        {
                            OptionOfSite oo = ps.Options[j];
                            if (oo.OptionId == oos.OptionId)
                            {
                                properties[i].Options[j].Value = str;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 标准属性文本条更改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Standard_TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // Stores the trimmed text of a standard text box in the matching standard option, then
            // follows each link row of that option. A single-choice site property gets the linked
            // option selected when the text is non-empty, or cleared when it is empty. A
            // multi-select property gets it set only when the text is non-empty, and a text or
            // number property receives the text itself.
            if (sender is TextBox)
            {
                TextBox tbox = (TextBox)sender;
                string newSp = tbox.Text.Trim();
                StandardOption oopt = (StandardOption)tbox.DataContext;
                for (int i = 0; i < standProps.Length; i++)
                {
                    StandardProperty sp = standProps[i];
                    if (sp.Prop == oopt.OpProp)
                    {
                        if (sp.ChildrenOptions == null)
                        {
                            continue;
                        }
                        for (int j = 0; j < sp.ChildrenOptions.Length; j++)
                        {
                            StandardOption os = sp.ChildrenOptions[j];
                            if (os.OpProp == oopt.OpProp && os.OpOptn == oopt.OpOptn)
                            {
                                standProps[i].ChildrenOptions[j].Value = newSp;
                            }
                        }
                    }
                }


                List<StandContProOpt> list = new List<StandContProOpt>();
                foreach (StandContProOpt spopt in standContPropOpts)
                {
                    if (spopt.StProp == oopt.OpProp && spopt.StOptn == oopt.OpOptn)
                    {
                        list.Add(spopt);
                    }
                }
                foreach (StandContProOpt spopt in list)
                {
                    Console.WriteLine(spopt.Psite + "-" + spopt.PCatgName + "-" + spopt.PProNam + "-" + spopt.POptNam);
                    for (int i = 0; i < properties.Length; i++)
                    {
                        PropertyOfSite ps = properties[i];
                        if (ps.Propertyid == spopt.PProp)
                        {
                            OptionOfSite[] oolist = ps.Options;
                            if (ps.PropertyType == 2)
                            {
                                if (!string.IsNullOrEmpty(newSp))
                                {
                                    for (int j = 0; j < oolist.Length; j++)
                                    {
                                        OptionOfSite oo = oolist[j];
                                        // Each option is emptied before its new value is written,
                                        // so the end state is the linked option at "1" and all
                                        // others empty.
                                        oolist[j].Value = string.Empty;
                                        if (oo.OptionId == spopt.POptn)
                                        {
                                            properties[i].Options[j].Value = "1";
                                        }
                                        else
                                        {
                                            properties[i].Options[j].Value = "";
                                        }
                                    }
                                }
                                else
                                {
                                    for (int j = 0; j < oolist.Length; j++)
                                    {
                                        OptionOfSite oo = oolist[j];
                                        if (oo.OptionId == spopt.POptn)
                                        {
                                            properties[i].Options[j].Value = string.Empty;
                                            break;
                                        }
                                    }
                                }
                            }
                            else if (ps.PropertyType == 1)
                            {
                                if (!string.IsNullOrEmpty(newSp))
                                {
                                    for (int j = 0; j < oolist.Length; j++)
                                    {
                                        OptionOfSite oo = oolist[j];
                                        if (oo.OptionId == spopt.POptn)
                                        {
                                            properties[i].Options[j].Value = "1";
                                            break;
                                        }
                                    }
                                }
                            }
                            else if (ps.PropertyType == 4 || ps.PropertyType == 3)
                            {
                                for (int j = 0; j < oolist.Length; j++)
                                {
                                    OptionOfSite oo = oolist[j];
                                    if (oo.OptionId == spopt.POptn)
                                    {
                                        properties[i].Options[j].Value = newSp;
                                        break;
                                    }
                                }
                            }
                            // One site property is updated per link row: the first whose
                            // Propertyid equals PProp.
                            break;
                        }
                    }
                }
            }

        }
        #endregion
        #endregion


        #region 标准属性页面

        /// <summary>
        /// Returns to the standard view without rebuilding it. It resets isshow, clears the site
        /// selection, restores the standard entry and label, and swaps the views once standProps
        /// has loaded.
        /// </summary>
        private void Standrad_MouseDown(object sender, MouseButtonEventArgs e)
        {
            isshow = false;
            lstChannel.SelectedIndex = -1;
            PropertySite standardSite = new PropertySite();
            standardSite.Site = "Standard Property";
            standardSite.SiteName = "标准属性选项";
            Standrad.DataContext = standardSite;
            siteNameLabel.Content = "标准属性选项";
            if (standProps != null)
            {
                stanpropertyView.Visibility = Visibility.Visible;
                propertyView.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 显示属性集
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowSecondCategory_Click(object sender, RoutedEventArgs e)
        {
            // Toggles the site list. Every ListView among the siblings of the button's parent
            // panel is shown or collapsed, and hiding it also returns to the standard view through
            // Standrad_MouseDown. The button's Grid content holds elements named showPath and
            // hidePath, and one of them is shown according to the new state.
            if (sender is Button)
            {
                bool key = false;
                Button btnshow = (Button)sender;
                // The list is found by structure, two levels up from the button, so the button
                // must stay nested one panel below the ListView's container.
                UIElementCollection children = ((Panel)((Panel)btnshow.Parent).Parent).Children;
                foreach (UIElement ue in children)
                {
                    if (ue is ListView)
                    {
                        ListView list = (ListView)ue;
                        if (list.Visibility == Visibility.Visible)
                        {
                            key = false;
                            list.Visibility = Visibility.Collapsed;
                            Standrad_MouseDown(null,null);
                        }
                        else
                        {
                            key = true;
                            list.Visibility = Visibility.Visible;
                        }
                    }
                }
                // key holds the state of the last ListView handled. If no ListView is found it
                // stays false, and showPath is shown.
                object obj = btnshow.Content;
                if (obj is Grid)
                {
                    Grid grd = (Grid)obj;
                    foreach (object o in grd.Children)
                    {
                        FrameworkElement el = (FrameworkElement)o;
                        if (el.Name == "showPath")
                        {
                            if (key)
                            {
                                el.Visibility = Visibility.Collapsed;
                            }
                            else
                            {
                                el.Visibility = Visibility.Visible;
                            }
                        }
                        else if (el.Name == "hidePath")
                        {
                            if (key)
                            {
                                el.Visibility = Visibility.Visible;
                            }
                            else
                            {
                                el.Visibility = Visibility.Collapsed;
                            }
                        }
                    }

                }
            }
        }

        private void lstChannel_SelectionChanged_1(object sender, SelectionChangedEventArgs e)
        {
            // Handles a site list selection. It shows the selected site's name and rebuilds the
            // standard view for the "Standard Property" entry. For any other site it builds the
            // extended view from the properties whose Site equals the selected one. A null
            // selection, such as after resetting SelectedIndex to -1, builds nothing.
            ms.SetStartProcessing();
            // Any open checkbox editor is discarded along with the old view, so the one-editor
            // flag is reset here.
            isshow = false;
            ListView list = (ListView)sender;
            List<PropertyOfSite> stylePropeties = new List<PropertyOfSite>();
            PropertySite ps = (PropertySite)list.SelectedItem;
            if (ps != null)
            {
                siteNameLabel.Content = ps.SiteName;
                if (ps.Site == "Standard Property" && standProps != null)
                {
                    createStandardPropertyOptionView_2(standProps.ToList());
                    return;
                }
                if (properties == null)
                {
                    MessageBox.Show("无法加载扩展属性值,请重开该页面");
                    return;
                }
                foreach (PropertyOfSite p in properties)
                {
                    if (p.Site == ps.Site)
                    {
                        stylePropeties.Add(p);
                    }
                }
                // Filtering keeps the order of properties. An empty result still replaces the view
                // with an empty panel.
                createPropertyOptionView_1(stylePropeties);
            }
            ms.SetStopProcessing();
        }
        #endregion

        #region 多选选项弹出框

        /// <summary>
        /// 扩展属性多选选项的修改按钮点击事件,显示选项复选框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_click(object sender, RoutedEventArgs e)
        {
            // Opens the checkbox editor for a site multi-select property, with isshow allowing at
            // most one editor across the page. The edit button and the summary panel are hidden. A
            // WrapPanel is appended to the row panel, holding one checkbox per option with a
            // non-empty Optiondesc plus a confirm button.
            if (!isshow)
            {
                Button btnEdit = (Button)sender;
                btnEdit.Visibility = Visibility.Collapsed;
                StackPanel propertyPanel = (StackPanel)((StackPanel)btnEdit.Parent).Parent;
                // The summary panel is found by the name optionpanel given in
                // createPropertyOptionView_1, so that name must exist in the row.
                StackPanel optionPanel = Common.Common.GetChildObject<StackPanel>(propertyPanel, "optionpanel");
                PropertyOfSite property = (PropertyOfSite)propertyPanel.DataContext;
                optionPanel.Visibility = Visibility.Collapsed;
                // The editor is indented by the raw name length times 19, without the +2 used for
                // the label column, so 4 characters give 76 units.
                int minWidth = property.Propertydesc.Length * 19;
                WrapPanel opText = new WrapPanel();
                opText.HorizontalAlignment = HorizontalAlignment.Left;
                opText.Orientation = Orientation.Horizontal;
                opText.Width = 600;
                opText.Margin = new Thickness(minWidth, 0, 0, 20);
                for (int i = 0; i < property.Options.Length; i++)
                {
                    OptionOfSite option = property.Options[i];
                    if (!string.IsNullOrEmpty(option.Optiondesc))
                    {
                        CheckBox cBox = new CheckBox();
                        cBox.Content = option.Optiondesc;
                        cBox.FontSize = 14;
                        cBox.MinWidth = 90;
                        cBox.VerticalContentAlignment = VerticalAlignment.Top;
                        cBox.VerticalAlignment = VerticalAlignment.Top;
                        cBox.Margin = new Thickness(5, 5, 5, 5);
                        // IsChecked is set before Checked and Unchecked are attached, so opening
                        // the editor does not fire Option_Check.
                        if (!string.IsNullOrEmpty(option.Value))
                        {
                            cBox.IsChecked = true;
                        }
                        cBox.Checked += new RoutedEventHandler(Option_Check);
                        cBox.Unchecked += new RoutedEventHandler(Option_UnCheck);
                        opText.Children.Add(cBox);
                    }
                }

                //确认按钮
                Button btn = new Button();
                btn.Width = 590;
                btn.Height = 40;
                btn.FontSize = 18;
                btn.Content = "确认";
                btn.Click += new RoutedEventHandler(cancel_click);
                btn.HorizontalContentAlignment = HorizontalAlignment.Center;
                btn.Margin = new Thickness(10, 0, 10, 0);
                btn.SetValue(StyleProperty, Application.Current.Resources["TileButton"]);
                btn.Foreground = Brushes.Blue;
                opText.Children.Add(btn);
                // The editor becomes the row's third child, after the header and the summary
                // panel. Option_Check reads the property back from this row's DataContext.
                propertyPanel.Children.Add(opText);
                isshow = true;
            }
        }

        /// <summary>
        /// 标准属性多选选项的修改按钮点击事件,显示选项复选框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_click_1(object sender, RoutedEventArgs e)
        {
            // Standard-side editor, built the same way with one addition: options that are already
            // filled are put into optiontest. Confirming therefore runs Connect for them as well
            // as for newly checked ones.
            if (!isshow)
            {
                Button btnEdit = (Button)sender;
                btnEdit.Visibility = Visibility.Collapsed;
                StackPanel propertyPanel = (StackPanel)((StackPanel)btnEdit.Parent).Parent;
                StackPanel optionPanel = Common.Common.GetChildObject<StackPanel>(propertyPanel, "optionpanel");
                optionPanel.Visibility = Visibility.Collapsed;
                StandardProperty property = (StandardProperty)propertyPanel.DataContext;
                int minWidth = property.Pnam.Length * 19;
                WrapPanel opText = new WrapPanel();
                opText.HorizontalAlignment = HorizontalAlignment.Left;
                opText.Orientation = Orientation.Horizontal;
                opText.Width = 600;
                opText.Margin = new Thickness(minWidth, 0, 0, 20);
                for (int i = 0; i < property.ChildrenOptions.Length; i++)
                {
                    StandardOption option = property.ChildrenOptions[i];
                    if (!string.IsNullOrEmpty(option.OpName))
                    {
                        CheckBox cBox = new CheckBox();
                        cBox.Content = option.OpName;
                        cBox.FontSize = 14;
                        cBox.MinWidth = 90;
                        cBox.VerticalContentAlignment = VerticalAlignment.Top;
                        cBox.VerticalAlignment = VerticalAlignment.Top;
                        cBox.Margin = new Thickness(5, 5, 5, 5);
                        if (!string.IsNullOrEmpty(option.Value))
                        {
                            cBox.IsChecked = true;
                            // Because optiontest is preloaded, confirming without changes still
                            // re-applies the links of every checked option.
                            optiontest.Add(option);
                        }
                        cBox.Checked += new RoutedEventHandler(StanOption_Check);
                        cBox.Unchecked += new RoutedEventHandler(StanOption_UnCheck);
                        opText.Children.Add(cBox);
                    }
                }

                //确认按钮
                Button btn = new Button();
                btn.Width = 590;
                btn.Height = 40;
                btn.FontSize = 18;
                btn.Content = "确认";
                btn.HorizontalContentAlignment = HorizontalAlignment.Center;
                btn.Click += new RoutedEventHandler(cancel_click);
                btn.Margin = new Thickness(10, 0, 10, 0);
                btn.SetValue(StyleProperty, Application.Current.Resources["TileButton"]);
                btn.Foreground = Brushes.Blue;
                opText.Children.Add(btn);
                propertyPanel.Children.Add(opText);
                isshow = true;
            }
        }

        /// <summary>
        /// 扩展属性多选选项选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Option_Check(object sender, RoutedEventArgs e)
        {
            // Marks a site option as selected. Every option of the row's property whose Optiondesc
            // equals the checkbox text gets Value "1". The name is appended to the summary as
            // "name; " unless the summary already contains that text.
            CheckBox cBox = (CheckBox)sender;
            WrapPanel opText = (WrapPanel)cBox.Parent;
            StackPanel propertyPanel = (StackPanel)opText.Parent;
            TextBlock optionText = Common.Common.GetChildObject<TextBlock>(propertyPanel, "optiontext");
            PropertyOfSite property = (PropertyOfSite)propertyPanel.DataContext;
            for (int i = 0; i < property.Options.Length; i++)
            {
                OptionOfSite option = property.Options[i];
                if (!string.IsNullOrEmpty(option.Optiondesc))
                {
                    if (option.Optiondesc == cBox.Content.ToString())
                    {
                        option.Value = "1";
                    }
                }
            }
            // The test is a substring check on the whole summary text.
            if (!optionText.Text.Contains(cBox.Content.ToString()))
            {
                optionText.Text = optionText.Text + cBox.Content.ToString() + "; ";
            }
        }

        /// <summary>
        /// 标准属性多选选项选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StanOption_Check(object sender, RoutedEventArgs e)
        {
            // Standard-side check handler: options are matched by OpName in the same way, and each
            // matched option is also added to optiontest for the Connect pass in cancel_click.
            CheckBox cBox = (CheckBox)sender;
            WrapPanel opText = (WrapPanel)cBox.Parent;
            StackPanel propertyPanel = (StackPanel)opText.Parent;
            TextBlock optionText = Common.Common.GetChildObject<TextBlock>(propertyPanel, "optiontext");
            StandardProperty property = (StandardProperty)propertyPanel.DataContext;
            for (int i = 0; i < property.ChildrenOptions.Length; i++)
            {
                StandardOption option = property.ChildrenOptions[i];
                if (!string.IsNullOrEmpty(option.OpName))
                {
                    if (option.OpName == cBox.Content.ToString())
                    {
                        option.Value = "1";
                        optiontest.Add(option);
                    }
                }
            }
            if (!optionText.Text.Contains(cBox.Content.ToString()))
            {
                optionText.Text = optionText.Text + cBox.Content.ToString() + "; ";
            }
        }

        /// <summary>
        /// 扩展属性多选选项取消选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Option_UnCheck(object sender, RoutedEventArgs e)
        {
            // Clears a site option: options whose Optiondesc equals the checkbox text get an empty
            // Value. Every "name;" is removed from the summary, so "A; B; " without A becomes " B;
            // ".
            CheckBox cBox = (CheckBox)sender;
            WrapPanel opText = (WrapPanel)cBox.Parent;
            StackPanel propertyPanel = (StackPanel)opText.Parent;
            TextBlock optionText = Common.Common.GetChildObject<TextBlock>(propertyPanel, "optiontext");
            string text = optionText.Text;
            string removeText = cBox.Content.ToString() + ";";
            PropertyOfSite property = (PropertyOfSite)propertyPanel.DataContext;
            for (int i = 0; i < property.Options.Length; i++)
            {
                OptionOfSite option = property.Options[i];
                if (!string.IsNullOrEmpty(option.Optiondesc))
                {
                    if (option.Optiondesc == cBox.Content.ToString())
                    {
                        option.Value = "";
                    }
                }
            }
            if (optionText.Text.Contains(removeText))
            {
                optionText.Text = text.Replace(removeText, "");
            }
        }

        /// <summary>
        /// 标准属性多选选项取消选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StanOption_UnCheck(object sender, RoutedEventArgs e)
        {
            // Standard-side uncheck handler with the same clearing and summary edit. The first
            // occurrence of the option is also removed from optiontest, so cancel_click does not
            // connect it.
            CheckBox cBox = (CheckBox)sender;
            WrapPanel opText = (WrapPanel)cBox.Parent;
            StackPanel propertyPanel = (StackPanel)opText.Parent;
            TextBlock optionText = Common.Common.GetChildObject<TextBlock>(propertyPanel, "optiontext");
            string text = optionText.Text;
            string removeText = cBox.Content.ToString() + ";";
            StandardProperty property = (StandardProperty)propertyPanel.DataContext;
            for (int i = 0; i < property.ChildrenOptions.Length; i++)
            {
                StandardOption option = property.ChildrenOptions[i];
                if (!string.IsNullOrEmpty(option.OpName))
                {
                    if (option.OpName == cBox.Content.ToString())
                    {
                        option.Value = "";
                        optiontest.Remove(option);
                    }
                }
            }
            if (optionText.Text.Contains(removeText))
            {
                optionText.Text = text.Replace(removeText, "");
            }
        }

        #endregion

        private void cancel_click(object sender, RoutedEventArgs e)
        {
            // Confirm button of a checkbox editor. It clears isshow, collapses the editor (which
            // stays in the row), and shows the summary panel and edit button again. It then runs
            // Connect for every standard option gathered in optiontest and empties the list.
            isshow = false;
            Button option = (Button)sender;
            WrapPanel intext = (WrapPanel)option.Parent;
            intext.Visibility = Visibility.Collapsed;
            StackPanel parentpanel = (StackPanel)intext.Parent;
            StackPanel optionpanel = Common.Common.GetChildObject<StackPanel>(parentpanel, "optionpanel");
            StackPanel spanel = (StackPanel)optionpanel.Parent;
            // The edit button is found through the header named editsp, which shares a row panel
            // with the summary panel.
            StackPanel editpanel = Common.Common.GetChildObject<StackPanel>(spanel, "editsp");
            Button editbtn = Common.Common.GetChildObject<Button>(editpanel, "editbtn");
            optionpanel.Visibility = Visibility.Visible;
            editbtn.Visibility = Visibility.Visible;
            // Unchecked options have already left optiontest, so only checked standard options are
            // connected. A site editor adds nothing to the list, so confirming it connects
            // nothing.
            if (optiontest.Count != 0)
            {
                foreach (ZENNOBEX.EOService.StandardOption op in optiontest)
                {
                    Connect(op);
                }
            }
            // The list is cleared after the pass so that the next editor starts empty.
            optiontest.Clear();
        }
    }
}
