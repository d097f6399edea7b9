/*
 * Shows and edits the per-site extended property values of one style in a WPF page. On load it
 * fetches the sites and all property definitions for the style, and picking a site in lstChannel
 * rebuilds the editor from that site's properties. Editor controls are built in code, not bound.
 * The edit handlers write option Values back into the shared properties array, matching on
 * Propertyid/PropertyId and OptionId, and btnSave_Click saves from that array. Single-choice
 * properties get combo boxes, multiple-choice ones an inline checkbox panel opened by an edit
 * button, and text ones a popup dialog; a parallel set of builders and handlers does the same for
 * StandardProperty objects and passes checked options to Connect. Many handlers find their data by
 * walking Parent links and control Names, so they depend on the exact panel nesting the builders
 * create.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Markup;
using System.Text;
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;

namespace ZENNOBEX.Module.MainFileModule.NewCatelog
{
    /// <summary>
    /// ShopeePro.xaml 的交互逻辑
    /// </summary>
    public partial class ShopeePro : Page
    {
        /// <summary>
        /// Full style id passed by the caller. Page_Loaded keys both loads on its first 11
        /// characters, btnSave_Click sends the whole string, and the constructor shows it in the
        /// title.
        /// </summary>
        private string styleid;
        /// <summary>
        /// Shell whose SetStartProcessing and SetStopProcessing calls bracket the work in
        /// Page_Loaded and lstChannel_SelectionChanged_1.
        /// </summary>
        private MainShell ms;
        #region 数据源
        /// <summary>
        /// Taken from the page resources in the constructor. FindResource throws if the key is
        /// missing, and the as cast leaves null if the resource has another type.
        /// </summary>
        System.Windows.Data.CollectionViewSource propertysDS;
        /// <summary>
        /// Shared model for every site of the style, filled once in Page_Loaded. Views show
        /// per-site slices of it, but handlers write Value back into this array by ids, and
        /// btnSave_Click saves from it. An option counts as set when its Value is non-empty: "1"
        /// for choices, the typed text for text options. It stays null until the second request in
        /// Page_Loaded returns.
        /// </summary>
        private PropertyOfSite[] properties;//所有扩展属性与选项
        #endregion

        //true 保存成功,false 保存失败
        private bool issuccess = false;
        public bool Issuccess
        {
            get { return issuccess; }
            set { this.issuccess = value; }
        }
        /// <summary>
        /// When way is 1, Page_Loaded switches to the extended view and selects the channel whose
        /// Site equals site.
        /// </summary>
        private int way = 0;
        private string site = string.Empty;

        /// <summary>
        /// True while an inline checkbox editor opened by button_click or button_click_1 is
        /// showing. Those handlers do nothing while it is set, so only one editor is open at a
        /// time. cancel_click and a channel change reset it.
        /// </summary>
        private bool isshow = false;

        /// <summary>
        /// Only stores the arguments and wires the title and data source. The service calls wait
        /// for Page_Loaded, so properties is null until the page has loaded.
        /// </summary>
        public ShopeePro(MainShell ms, string styleid)
        {
            InitializeComponent();
            this.ms = ms;
            this.styleid = styleid;
            title.Content = styleid + "扩展属性";
            propertysDS = this.FindResource("PropertysDS") as System.Windows.Data.CollectionViewSource;
        }
        /// <summary>
        /// Standard options checked in the inline standard editor. button_click_1 seeds it with
        /// options that already hold a Value, and StanOption_Check/StanOption_UnCheck add and
        /// remove entries. cancel_click passes each entry to Connect and then empties the list.
        /// </summary>
        List<StandardOption> optiontest = new List<StandardOption>();

        /// <summary>
        /// Loads the sites and the full property list for the style, fills lstChannel, and leaves
        /// nothing selected unless way is 1. Both requests use styleid.Substring(0, 11), so styleid
        /// must be at least 11 characters long, otherwise Substring throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private async void Page_Loaded(object sender, RoutedEventArgs e)
        {
            ms.SetStartProcessing();

            PropertySite[] proSites = await App.Controller.Client.GetShopeePropertySitesAsync(styleid.Substring(0, 11), App.Controller.Language);

            //加载更多属性
            properties = await App.Controller.Client.GetStyleShopeePropertiesViewAsync(styleid.Substring(0, 11), App.Controller.Language);
            // properties is assigned before lstChannel gets its items.
            // lstChannel_SelectionChanged_1 reads it, so if that handler runs on the selection
            // changes below, the data is already there.
            List<PropertySite> proSiteList = new List<PropertySite>();
            // A null site array leaves lstChannel without items. The empty proSiteList is still
            // searched by the way == 1 branch, which then finds no match.
            if (proSites != null)
            {
                proSiteList.AddRange(proSites);
                lstChannel.ItemsSource = proSiteList;
                // Selecting the first site and then clearing the selection below ends with nothing
                // selected; the editor is built once the user picks a site.
                lstChannel.SelectedIndex = 0;
            }
            lstChannel.SelectedIndex = -1;

            // Preselection path: shows the extended view instead of the standard one, selects the
            // first site whose Site equals the site field, and makes the channel list visible.
            if (way == 1)
            {
                stanpropertyView.Visibility = Visibility.Collapsed;
                propertyView.Visibility = Visibility.Visible;
                foreach (PropertySite ps in proSiteList)
                {
                    if (ps.Site == site)
                    {
                        lstChannel.SelectedValue = ps;
                        ShowSecondCategory_Click(null, null);
                        lstChannel.Visibility = Visibility.Visible;
                        break;
                    }
                }
            }

            ms.SetStopProcessing();
        }


        /// <summary>
        /// Reads the clicked checkbox's state, data and content into locals and changes no stored
        /// values.
        /// </summary>
        private void OptionCheckBox_Click(object sender, RoutedEventArgs e)
        {
            if (sender is CheckBox)
            {
                CheckBox cb = (CheckBox)sender;
                bool ischeck = cb.IsChecked.Value;
                object dataobj = cb.DataContext;
                object contentobj = cb.Content;
            }
        }

        /// <summary>
        /// Builds a flat editor into propertyView: a bold title per property, then either one
        /// checkbox per option (choice types 1 and 2) or one label-and-textbox row per option (text
        /// types 3 and 4). Properties of any other type get only their title. Unlike
        /// createPropertyOptionView_1, it skips no property and does not switch view visibility.
        /// </summary>
        private void createPropertyOptionView(List<PropertyOfSite> properties)
        {
            DateTime start = DateTime.Now;
            propertyView.Content = null;

            StackPanel root = new StackPanel();
            root.Orientation = Orientation.Vertical;

            foreach (PropertyOfSite property in properties)
            {
                StackPanel property_panel = new StackPanel();
                property_panel.DataContext = property;
                property_panel.Orientation = Orientation.Vertical;
                //属性名称显示
                StackPanel sp = new StackPanel();
                sp.Orientation = Orientation.Horizontal;
                TextBlock tb = new TextBlock();
                tb.Text = property.Propertydesc;
                tb.VerticalAlignment = VerticalAlignment.Center;
                tb.FontSize = 25;
                tb.FontWeight = FontWeights.Bold;
                sp.Children.Add(tb);
                property_panel.Children.Add(sp);
                // Types 1 and 2 both show plain checkboxes here. Single choice is enforced only by
                // PropertyOptionChcekBoxClick, which unchecks the siblings.
                if (property.PropertyType == 1 || property.PropertyType == 2)//属性类型为选项
                {
                    StackPanel sp1 = new StackPanel();
                    sp1.DataContext = property.Options;
                    sp1.Margin = new Thickness() { Left = 10 };
                    foreach (OptionOfSite option in property.Options)
                    {
                        CheckBox checkbox = new CheckBox();
                        checkbox.DataContext = option;
                        checkbox.Content = option.Optiondesc;
                        checkbox.FontSize = 20;
                        checkbox.VerticalAlignment = VerticalAlignment.Center;
                        if (!string.IsNullOrEmpty(option.Value))
                        {
                            checkbox.IsChecked = true;
                        }
                        // Each checkbox's DataContext is its OptionOfSite.
                        // PropertyOptionChcekBoxClick reads it to get the property and option ids.
                        checkbox.Click += new RoutedEventHandler(PropertyOptionChcekBoxClick);
                        sp1.Children.Add(checkbox);
                    }
                    property_panel.Children.Add(sp1);
                }
                else if (property.PropertyType == 4 || property.PropertyType == 3)//属性类型为文本
                {
                    StackPanel sp1 = new StackPanel();
                    sp1.DataContext = property.Options;
                    sp1.Margin = new Thickness() { Left = 10 };
                    foreach (OptionOfSite option in property.Options)
                    {
                        StackPanel sp2 = new StackPanel();
                        sp2.Orientation = Orientation.Horizontal;
                        TextBlock tb1 = new TextBlock();
                        tb1.FontSize = 20;
                        tb1.MinWidth = 100;
                        tb1.Text = option.Optiondesc;
                        TextBox txtbox = new TextBox();
                        // The box starts with the current Value. TextBox_LostFocus writes the
                        // trimmed text back into properties when focus leaves.
                        txtbox.Text = option.Value;
                        txtbox.MinWidth = 100;
                        txtbox.DataContext = option;

                        txtbox.LostFocus += new RoutedEventHandler(TextBox_LostFocus);
                        sp2.Children.Add(tb1);
                        sp2.Children.Add(txtbox);
                        sp1.Children.Add(sp2);
                    }
                    property_panel.Children.Add(sp1);
                }

                root.Children.Add(property_panel);
            }
            propertyView.Content = root;
        }

        /// <summary>
        /// Builds the per-site editor shown after a channel is picked. Names sit right-aligned in a
        /// column whose width comes from GetPropertyNameTextBlockMinWidth. Type 2 gets a combo box;
        /// types 3 and 4 get an edit button and a summary of filled values; type 1 gets an edit
        /// button and a summary of chosen names that button_click swaps for checkboxes. Other types
        /// add nothing to root. The nesting and the Names editsp, editbtn, optionpanel and
        /// optiontext are what the click and check handlers navigate by.
        /// </summary>
        private void createPropertyOptionView_1(List<PropertyOfSite> properties)
        {
            propertyView.Content = null;
            StackPanel root = new StackPanel();
            root.Orientation = Orientation.Vertical;

            // The longest name sets the column for all rows. For example, a longest name of 6
            // characters gives (6 + 2) * 19 = 152 units. All properties in the list count,
            // including ones skipped below.
            int min_width = GetPropertyNameTextBlockMinWidth(properties);

            foreach (PropertyOfSite property in properties)
            {
                // A property with no options, or with only a single placeholder whose OptionId is
                // -1, has nothing to choose or fill and is left out of the view.
                if (property.Options == null || property.Options.Length == 0 || (property.Options.Length == 1 && property.Options[0].OptionId == -1))
                {
                    continue;
                }
                StackPanel property_panel = new StackPanel();
                property_panel.DataContext = property;
                property_panel.Orientation = Orientation.Vertical;

                //属性名称显示
                StackPanel sp = new StackPanel();
                sp.Margin = new Thickness() { Left = 10, Top = 0, Right = 0, Bottom = 5 };
                sp.DataContext = property;
                sp.Orientation = Orientation.Horizontal;
                // editsp is the name cancel_click looks up to find this header row, and the edit
                // button inside it, again.
                sp.Name = "editsp";
                TextBlock tb = new TextBlock();
                tb.Text = property.Propertydesc + ":";
                tb.VerticalAlignment = VerticalAlignment.Center;
                tb.FontSize = 20;
                tb.VerticalAlignment = VerticalAlignment.Center;
                tb.TextAlignment = TextAlignment.Right;
                tb.Margin = new Thickness() { Left = 10, Top = 2, Right = 5, Bottom = 10 };
                // Required properties are drawn red with a leading asterisk. btnSave_Click checks
                // the same IsMust flag on save.
                if (property.IsMust)
                {
                    tb.Foreground = Brushes.Red;
                    tb.Text = "*" + property.Propertydesc + ":";
                }
                tb.FontWeight = FontWeights.Bold;
                tb.Width = min_width;

                sp.Children.Add(tb);

                // Single choice: the combo box lists the options directly. The preselect loop has
                // no break, so when several options hold a Value the last one is shown. With none,
                // SelectedIndex stays -1 and the box is empty.
                if (property.PropertyType == 2)//属性类型为选项
                {
                    ComboBox cb = new ComboBox();
                    cb.MinWidth = 100;
                    cb.ItemsSource = property.Options;
                    cb.DisplayMemberPath = "Optiondesc";
                    cb.Foreground = Brushes.Black;
                    cb.SelectedIndex = -1;
                    if (property.Options != null)
                    {
                        for (int i = 0; i < property.Options.Length; ++i)
                        {
                            OptionOfSite option = property.Options[i];
                            if (!string.IsNullOrEmpty(option.Value))
                            {
                                cb.SelectedIndex = i;
                            }
                        }
                    }
                    // The handler is attached after the preselection, so building the view does
                    // not fire OptionSelectionChangedEventHandler and rewrite stored values.
                    cb.SelectionChanged += new SelectionChangedEventHandler(OptionSelectionChangedEventHandler);
                    sp.Children.Add(cb);
                    // Type 2 header rows go straight into root, not into property_panel. This row
                    // therefore has no summary line below it.
                    root.Children.Add(sp);

                }
                else if (property.PropertyType == 4 || property.PropertyType == 3)
                {
                    // Text types are edited in a popup. ButtonEditEventHandler takes the property
                    // from this button's parent row and then refreshes the summary block, which is
                    // the second child of property_panel.
                    Button btn_Edit = new Button();
                    btn_Edit.Width = 200;
                    btn_Edit.Height = 40;
                    btn_Edit.FontSize = 18;
                    btn_Edit.Content = "修改";
                    btn_Edit.Margin = new Thickness() { Left = 10, Top = -15, Right = 10, Bottom = 0 };
                    btn_Edit.Style = (System.Windows.Style)System.Windows.Application.Current.Resources["TileButton"];
                    btn_Edit.Foreground = Brushes.Blue;
                    btn_Edit.HorizontalContentAlignment = HorizontalAlignment.Left;
                    btn_Edit.Click += new RoutedEventHandler(ButtonEditEventHandler);
                    sp.Children.Add(btn_Edit);

                    // 写检验值
                    TextBlock TB1 = new TextBlock();
                    TB1.Margin = new Thickness()
                    {
                        Left = (double)(min_width + 10),
                        Top = 5,
                        Right = 0,
                        Bottom = 5
                    };
                    TB1.FontSize = 17;

                    // Each filled option gives one line: Optiondesc, a tab, the Value, then "%;"
                    // and a line break. For example, an option Weight with Value 5 becomes
                    // "Weight\t5%;". ButtonEditEventHandler rebuilds the text in the same format
                    // after editing.
                    StringBuilder value = new StringBuilder();
                    if (property.Options != null)
                    {
                        string comma1 = "%";
                        string comma2 = ";";
                        string comma3 = "\t";
                        for (int i = 0; i < property.Options.Length; ++i)
                        {
                            OptionOfSite option = property.Options[i];
                            if (!string.IsNullOrEmpty(option.Value))
                            {
                                value.Append(option.Optiondesc).Append(comma3).Append(option.Value).Append(comma1).Append(comma2).AppendLine();
                            }
                        }

                        TB1.Text = value.ToString();
                    }
                    // Order matters: the header must be child 0 and the summary child 1, because
                    // ButtonEditEventHandler casts Children[1] to TextBlock.
                    property_panel.Children.Add(sp);
                    property_panel.Children.Add(TB1);

                    root.Children.Add(property_panel);

                }
                else if (property.PropertyType == 1)//属性类型为选项
                {

                    // Multiple choice: editbtn opens the inline checkbox editor in button_click.
                    // optionpanel holds the optiontext summary, which Option_Check and
                    // Option_UnCheck keep in step while editing.
                    Button btn_Edit = new Button();
                    btn_Edit.Width = 200;
                    btn_Edit.Height = 40;
                    btn_Edit.FontSize = 18;
                    btn_Edit.Content = "修改";
                    btn_Edit.Margin = new Thickness() { Left = 10, Top = -15, Right = 10, Bottom = 0 };
                    btn_Edit.Style = (System.Windows.Style)System.Windows.Application.Current.Resources["TileButton"];
                    btn_Edit.HorizontalContentAlignment = HorizontalAlignment.Left;
                    btn_Edit.Foreground = Brushes.Blue;
                    btn_Edit.Name = "editbtn";
                    btn_Edit.Click += new RoutedEventHandler(button_click);
                    sp.Children.Add(btn_Edit);


                    StackPanel sp1 = new StackPanel();
                    sp1.Orientation = Orientation.Horizontal;
                    sp1.Name = "optionpanel";
                    TextBlock TB = new TextBlock();

                    TB.Margin = new Thickness()
                    {
                        Left = (double)(min_width + 20),
                        Top = 5,
                        Right = 0,
                        Bottom = 5
                    };
                    TB.TextWrapping = TextWrapping.Wrap;
                    TB.HorizontalAlignment = HorizontalAlignment.Left;
                    TB.FontSize = 17;
                    TB.Width = 600;
                    TB.Name = "optiontext";

                    // Lists each option that has a Value, followed by "; ". For example, Red and
                    // Blue set gives "Red; Blue; ". Option_Check appends in the same "name; "
                    // form.
                    StringBuilder som = new StringBuilder();
                    if (property.Options != null)
                    {
                        string comma1 = "; ";
                        string comma2 = "\t";
                        for (int i = 0; i < property.Options.Length; ++i)
                        {
                            OptionOfSite option = property.Options[i];
                            if (!string.IsNullOrEmpty(option.Value))
                            {
                                som.Append(option.Optiondesc).Append(comma1);
                            }
                        }
                        TB.Text = som.ToString();
                    }
                    sp1.Children.Add(TB);

                    // property_panel gets the header, then the summary. button_click later appends
                    // the checkbox WrapPanel as a third child and looks up optionpanel inside this
                    // panel by name.
                    property_panel.Children.Add(sp);
                    property_panel.Children.Add(sp1);

                    root.Children.Add(property_panel);

                }

            }


            // Shows the extended view and hides the standard one, so whichever builder ran last
            // decides which view is visible.
            propertyView.Content = root;
            this.stanpropertyView.Visibility = Visibility.Collapsed;
            this.propertyView.Visibility = Visibility.Visible;
        }


        /// <summary>
        /// Opens the popup editor for a type 3 or 4 standard property. The property is the
        /// DataContext of the button's header row, and a button without a parent is ignored.
        /// </summary>
        private void ButtonEditEventHandler_2(object sender, RoutedEventArgs e)
        {
            List<StandardOption> optionsList = new List<StandardOption>();
            Button btn = (Button)sender;
            if (btn.Parent == null) return;
            StandardProperty property = (StandardProperty)((StackPanel)btn.Parent).DataContext;
            if (property != null)
            {
                PopupWindow pw = new PopupWindow();
                StyleFunction.OptionType4Edit option = new StyleFunction.OptionType4Edit(pw, property);
                pw.SetContent(option, "");
                pw.ShowDialog();

            }
        }


        //标准属性展示
        private void createStandardPropertyOptionView_2(List<StandardProperty> properties)
        {
            stanpropertyView.Content = null;
            StackPanel root = new StackPanel();
            root.Orientation = Orientation.Vertical;

            int min_width = GetStandardPropertyNameTextBlockMinWidth(properties);

            foreach (StandardProperty property in properties)
            {
                // Same skip rule as the extended view, with OpOptn -1 as the placeholder marker.
                if (property.ChildrenOptions == null || property.ChildrenOptions.Length == 0 || (property.ChildrenOptions.Length == 1 && property.ChildrenOptions[0].OpOptn == -1))
                {
                    continue;
                }
                // isSelsect stays "T" unless a top-level option has a name. For example, a type 2
                // property whose options all have OpParentProp other than 0 is skipped, since its
                // combo box would list nothing.
                if (property.Ptype == 2)
                {
                    string isSelsect = "T";
                    foreach (StandardOption option in property.ChildrenOptions)
                    {
                        if (option.OpParentProp == 0)
                        {
                            if (!String.IsNullOrEmpty(option.OpName))
                            {
                                isSelsect = "F";
                                break;
                            }
                        }
                    }
                    if (isSelsect == "T")
                    {
                        continue;
                    }
                }

                StackPanel property_panel = new StackPanel();
                property_panel.DataContext = property;
                property_panel.Orientation = Orientation.Vertical;

                //属性名称显示
                StackPanel sp = new StackPanel();
                sp.Margin = new Thickness() { Left = 10, Top = 0, Right = 0, Bottom = 5 };
                sp.DataContext = property;
                sp.Orientation = Orientation.Horizontal;
                sp.Name = "editsp";
                TextBlock tb = new TextBlock();
                tb.Text = property.Pnam + ":";
                tb.VerticalAlignment = VerticalAlignment.Center;
                tb.FontSize = 20;
                tb.TextAlignment = TextAlignment.Right;
                tb.Margin = new Thickness() { Left = 10, Top = 2, Right = 5,  Bottom= 10 };
                tb.FontWeight = FontWeights.Bold;
                tb.Width = min_width;
                sp.Children.Add(tb);

                if (property.Ptype == 2)//属性类型为选项
                {
                    List<StandardOption> newoption = new List<StandardOption>();
                    // A blank entry with OpOptn -1 is put first so the user can pick nothing. It
                    // is not added when the first option already has an empty OpName or OpOptn -1.
                    // Only the first option is checked for this.
                    if (property.ChildrenOptions[0].OpName != "" && property.ChildrenOptions[0].OpOptn != -1)
                    {
                        StandardOption options = new StandardOption();

                        options.OpOptn = -1;
                        options.OpName = "";
                        newoption.Add(options);
                    }
                    // Only top-level options (OpParentProp 0) are offered, and the combo box shows
                    // them by OpName.
                    foreach (var item in property.ChildrenOptions)
                    {
                        if (item.OpParentProp == 0)
                        {
                            newoption.Add(item);
                        }

                    }
                    ComboBox cb = new ComboBox();
                    cb.ItemsSource = newoption;
                    cb.MinWidth = 100;
                    cb.DisplayMemberPath = "OpName";
                    cb.Foreground = Brushes.Black;
                    cb.SelectedIndex = -1;
                    sp.Children.Add(cb);
                    if (property.ChildrenOptions != null)
                    {
                        // The preselect index counts positions in newoption, so the added blank
                        // shifts each option by one. For example, a blank entry plus options A and
                        // B, with B holding a Value, selects index 2.
                        for (int i = 0; i < newoption.Count; ++i)
                        {
                            StandardOption option = newoption[i];
                            if (!string.IsNullOrEmpty(option.Value))
                            {
                                cb.SelectedIndex = i;
                                List<StandardOption> childrenOptions = new List<StandardOption>();
                                if (childrenOptions.Count > 0)
                                {
                                    TextBlock head = new TextBlock();
                                    head.Text = option.OpName + ":";
                                    head.VerticalAlignment = VerticalAlignment.Center;
                                    head.FontSize = 20;
                                    head.TextAlignment = TextAlignment.Right;
                                    head.Margin = new Thickness() { Left = 10, Top = 2, Right = 5, Bottom = 10 };
                                    head.FontWeight = FontWeights.Bold;
                                    head.Width = (option.OpName.Length + 2) * 19;
                                    ComboBox ccb = new ComboBox();
                                    ccb.ItemsSource = childrenOptions;
                                    ccb.MinWidth = 100;
                                    ccb.DisplayMemberPath = "OpName";
                                    ccb.Foreground = Brushes.Black;
                                    ccb.SelectedIndex = -1;
                                    for (int j = 0; j < childrenOptions.Count; ++j)
                                    {
                                        StandardOption option1 = childrenOptions[j];
                                        if (!string.IsNullOrEmpty(option1.Value))
                                        {
                                            ccb.SelectedIndex = j;
                                            break;
                                        }

                                    }
                                    ccb.SelectionChanged += new SelectionChangedEventHandler(OptionSelectionChangedEventHandler_2);
                                    sp.Children.Add(head);
                                    sp.Children.Add(ccb);
                                    break;
                                }

                            }
                        }
                    }

                    // Attached after the preselection, so building does not fire
                    // OptionSelectionChangedEventHandler_1, which would call Connect for the
                    // preselected option.
                    cb.SelectionChanged += new SelectionChangedEventHandler(OptionSelectionChangedEventHandler_1);
                    root.Children.Add(sp);


                }
                else if (property.Ptype == 4 || property.Ptype == 3)
                {
                    Button btn_Edit = new Button();
                    btn_Edit.Width = 100;
                    btn_Edit.Height = 40;
                    btn_Edit.FontSize = 18;
                    btn_Edit.Content = "修改";
                    btn_Edit.Margin = new Thickness() { Left = 10, Top = -15, Right = 10, Bottom = 0 };
                    btn_Edit.Name = "editbtn";
                    btn_Edit.Style = (System.Windows.Style)System.Windows.Application.Current.Resources["TileButton"];
                    btn_Edit.Foreground = Brushes.Blue;
                    btn_Edit.HorizontalContentAlignment = HorizontalAlignment.Left;
                    btn_Edit.Click += new RoutedEventHandler(ButtonEditEventHandler_2);
                    sp.Children.Add(btn_Edit);

                    // 写检验值
                    TextBlock TB1 = new TextBlock();
                    TB1.Margin = new Thickness()
                    {
                        Left = (double)(min_width + 10),
                        Top = 5,
                        Right = 0,
                        Bottom = 5
                    };
                    TB1.FontSize = 17;

                    StringBuilder value = new StringBuilder();
                    if (property.ChildrenOptions != null)
                    {
                        string comma1 = "%";
                        string comma2 = ";";
                        string comma3 = "\t";
                        for (int i = 0; i < property.ChildrenOptions.Length; ++i)
                        {
                            StandardOption option = property.ChildrenOptions[i];
                            if (!string.IsNullOrEmpty(option.Value))
                            {
                                // Same "name\tvalue%;" summary format as the extended view, built
                                // from OpName.
                                value.Append(option.OpName).Append(comma3).Append(option.Value).Append(comma1).Append(comma2).AppendLine();
                            }
                        }

                        TB1.Text = value.ToString();
                    }
                    property_panel.Children.Add(sp);
                    property_panel.Children.Add(TB1);

                    root.Children.Add(property_panel);

                }
                else if (property.Ptype == 1)//属性类型为选项
                {
                    Button btn_Edit = new Button();
                    btn_Edit.Width = 100;
                    btn_Edit.Height = 40;
                    btn_Edit.FontSize = 18;
                    btn_Edit.Content = "修改";
                    btn_Edit.Name = "editbtn";
                    btn_Edit.Margin = new Thickness() { Left = 10, Top = -15, Right = 10, Bottom = 0 };
                    btn_Edit.Style = (System.Windows.Style)System.Windows.Application.Current.Resources["TileButton"];
                    btn_Edit.Foreground = Brushes.Blue;
                    // button_click_1 swaps optionpanel for checkboxes. It reads ChildrenOptions
                    // from property_panel's DataContext, so the header row must stay directly
                    // inside property_panel.
                    btn_Edit.Click += new RoutedEventHandler(button_click_1);
                    btn_Edit.HorizontalContentAlignment = HorizontalAlignment.Left;
                    sp.Children.Add(btn_Edit);


                    StackPanel sp1 = new StackPanel();
                    sp1.Orientation = Orientation.Horizontal;
                    sp1.Name = "optionpanel";
                    TextBlock TB = new TextBlock();
                    TB.HorizontalAlignment = HorizontalAlignment.Left;
                    TB.Margin = new Thickness()
                    {
                        Left = (double)(min_width + 20),
                        Top = 5,
                        Right = 0,
                        Bottom = 5
                    };
                    TB.FontSize = 17;
                    TB.Width = 600;
                    TB.TextWrapping = TextWrapping.Wrap;
                    TB.Name = "optiontext";
                    StringBuilder som = new StringBuilder();
                    if (property.ChildrenOptions != null)
                    {
                        string comma1 = "; ";
                        string comma2 = "\t";
                        for (int i = 0; i < property.ChildrenOptions.Length; ++i)
                        {
                            StandardOption option = property.ChildrenOptions[i];
                            if (!string.IsNullOrEmpty(option.Value))
                            {
                                som.Append(option.OpName).Append(comma1);
                            }
                        }
                        TB.Text = som.ToString();
                    }
                    sp1.Children.Add(TB);

                    property_panel.Children.Add(sp);
                    property_panel.Children.Add(sp1);

                    root.Children.Add(property_panel);

                }
            }
            stanpropertyView.Content = root;
            propertyView.Visibility = Visibility.Collapsed;
            stanpropertyView.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Opens the inline multiple-choice editor for an extended type 1 property. It hides this
        /// edit button and the optionpanel summary, then appends to property_panel a WrapPanel with
        /// one checkbox per named option and a confirm button. The property comes from
        /// property_panel, the button's grandparent. isshow blocks a second editor until
        /// cancel_click clears it.
        /// </summary>
        private void button_click(object sender, RoutedEventArgs e)
        {
            if (!isshow)
            {
                Button btn = (Button)sender;
                btn.Visibility = Visibility.Collapsed;
                // Parent chain: button, then the editsp header row, then property_panel. The casts
                // throw if the button sits in any other nesting.
                StackPanel spp = (StackPanel)((StackPanel)btn.Parent).Parent;
                StackPanel sp = (StackPanel)btn.Parent;
                StackPanel someStackPanel = Common.Common.GetChildObject<StackPanel>(spp, "optionpanel");
                PropertyOfSite gg = (PropertyOfSite)spp.DataContext;
                someStackPanel.Visibility = Visibility.Collapsed;
                // The indent follows this property's own name length, not the shared column width.
                // For example, a 5-character name gives 5 * 19 = 95.
                int width = gg.Propertydesc.Length * 19;
                WrapPanel wp = new WrapPanel();
                wp.HorizontalAlignment = HorizontalAlignment.Left;
                wp.Orientation = Orientation.Horizontal;
                wp.Width = 600;
                wp.Margin = new Thickness() { Left = width, Top = 0, Right = 0, Bottom = 20 };
                for (int i = 0; i < gg.Options.Length; i++)
                {
                    OptionOfSite option = gg.Options[i];
                    // Options with an empty Optiondesc get no checkbox, since Option_Check and
                    // Option_UnCheck match options by that text.
                    if (!string.IsNullOrEmpty(option.Optiondesc))
                    {
                        CheckBox cbb = new CheckBox();
                        cbb.Content = option.Optiondesc;
                        cbb.FontSize = 14;
                        cbb.MinWidth = 90;
                        cbb.VerticalContentAlignment = VerticalAlignment.Top;
                        cbb.VerticalAlignment = VerticalAlignment.Top;
                        cbb.Margin = new Thickness() { Left = 5, Top = 5, Right = 5, Bottom = 5 };
                        // IsChecked is set before the Checked handler is attached, so pre-checking
                        // does not run Option_Check or append the name to the summary a second
                        // time.
                        if (!string.IsNullOrEmpty(option.Value))
                        {
                            cbb.IsChecked = true;
                        }
                        cbb.Checked += new RoutedEventHandler(Option_Check);
                        cbb.Unchecked += new RoutedEventHandler(Option_UnCheck);

                        wp.Children.Add(cbb);

                    }
                }
                // The confirm button calls cancel_click, which closes the editor. Option Values
                // were already written by the checkbox handlers as each box changed.
                Button cancel = new Button();
                cancel.Width = 590;
                cancel.Height = 40;
                cancel.FontSize = 18;
                cancel.Content = "确认";
                cancel.Click += new RoutedEventHandler(cancel_click);
                cancel.HorizontalContentAlignment = HorizontalAlignment.Center;
                cancel.Margin = new Thickness() { Left = 10, Top = 0, Right = 10, Bottom = 0 };
                cancel.Style = (System.Windows.Style)System.Windows.Application.Current.Resources["TileButton"];
                cancel.Foreground = Brushes.Blue;
                wp.Children.Add(cancel);
                // The WrapPanel becomes a child of property_panel, so cancel_click and the check
                // handlers reach the summary through wp.Parent.
                spp.Children.Add(wp);
                isshow = true;
            }
        }

        /// <summary>
        /// Standard-property form of button_click, with the same layout and isshow guard, reading
        /// Pnam and ChildrenOptions from the StandardProperty on property_panel. Options that
        /// already hold a Value are added to optiontest as they are pre-checked. cancel_click then
        /// passes them to Connect along with any newly checked ones.
        /// </summary>
        private void button_click_1(object sender, RoutedEventArgs e)
        {
            if (!isshow)
            {
                Button btn = (Button)sender;
                btn.Visibility = Visibility.Collapsed;
                StackPanel spp = (StackPanel)((StackPanel)btn.Parent).Parent;
                StackPanel sp = (StackPanel)btn.Parent;
                StackPanel someStackPanel = Common.Common.GetChildObject<StackPanel>(spp, "optionpanel");
                someStackPanel.Visibility = Visibility.Collapsed;
                StandardProperty gg = (StandardProperty)spp.DataContext;
                int width = gg.Pnam.Length * 19;
                WrapPanel wp = new WrapPanel();
                wp.HorizontalAlignment = HorizontalAlignment.Left;
                wp.Orientation = Orientation.Horizontal;
                wp.Width = 600;
                wp.Margin = new Thickness() { Left = width, Top = 0, Right = 0, Bottom = 20 };


                for (int i = 0; i < gg.ChildrenOptions.Length; i++)
                {
                    StandardOption option = gg.ChildrenOptions[i];
                    if (!string.IsNullOrEmpty(option.OpName))
                    {
                        CheckBox cbb = new CheckBox();
                        cbb.Content = option.OpName;
                        cbb.FontSize = 14;
                        cbb.MinWidth = 90;
                        cbb.VerticalContentAlignment = VerticalAlignment.Top;
                        cbb.VerticalAlignment = VerticalAlignment.Top;
                        cbb.Margin = new Thickness() { Left = 5, Top = 5, Right = 5, Bottom = 5 };
                        if (!string.IsNullOrEmpty(option.Value))
                        {
                            cbb.IsChecked = true;
                            optiontest.Add(option);
                        }
                        cbb.Checked += new RoutedEventHandler(StanOption_Check);
                        cbb.Unchecked += new RoutedEventHandler(StanOption_UnCheck);
                        wp.Children.Add(cbb);

                    }
                }
                Button cancel = new Button();
                cancel.Width = 590;
                cancel.Height = 40;
                cancel.FontSize = 18;
                cancel.Content = "确认";
                cancel.HorizontalContentAlignment = HorizontalAlignment.Center;
                cancel.Click += new RoutedEventHandler(cancel_click);
                cancel.Margin = new Thickness() { Left = 10, Top = 0, Right = 10, Bottom = 0 };
                cancel.Style = (System.Windows.Style)System.Windows.Application.Current.Resources["TileButton"];
                cancel.Foreground = Brushes.Blue;
                wp.Children.Add(cancel);
                spp.Children.Add(wp);
                isshow = true;
            }
        }

        /// <summary>
        /// Runs when an editor checkbox becomes checked. It goes up two Parent levels (WrapPanel,
        /// then property_panel) to reach the property, and sets Value "1" on each option whose
        /// Optiondesc equals the checkbox text. It then appends "name; " to the optiontext summary
        /// unless the summary already contains that text. Matching is by text, so options with
        /// equal descriptions are set together.
        /// </summary>
        private void Option_Check(object sender, RoutedEventArgs e)
        {

            CheckBox cbb = (CheckBox)sender;
            WrapPanel wpp = (WrapPanel)cbb.Parent;
            StackPanel spp = (StackPanel)wpp.Parent;
            TextBlock testTextBlock = Common.Common.GetChildObject<TextBlock>(spp, "optiontext");
            PropertyOfSite option = (PropertyOfSite)spp.DataContext;
            for (int i = 0; i < option.Options.Length; i++)
            {
                OptionOfSite optionOfSite = option.Options[i];
                if (!string.IsNullOrEmpty(optionOfSite.Optiondesc))
                {
                    if (optionOfSite.Optiondesc == cbb.Content.ToString())
                    {
                        optionOfSite.Value = "1";
                    }
                }
            }
            if (!testTextBlock.Text.Contains(cbb.Content.ToString()))
            {
                testTextBlock.Text = testTextBlock.Text + cbb.Content.ToString() + "; ";
            }

        }
        /// <summary>
        /// Standard form of Option_Check. It matches by OpName and also records each matched option
        /// in optiontest for cancel_click. It is attached both by button_click_1 and by the type 1
        /// branch of PropertyTypeSelectionChange; both build the WrapPanel inside property_panel.
        /// </summary>
        private void StanOption_Check(object sender, RoutedEventArgs e)
        {
            CheckBox cbb = (CheckBox)sender;
            WrapPanel wpp = (WrapPanel)cbb.Parent;
            StackPanel spp = (StackPanel)wpp.Parent;
            TextBlock testTextBlock = Common.Common.GetChildObject<TextBlock>(spp, "optiontext");
            StandardProperty option = (StandardProperty)spp.DataContext;
            for (int i = 0; i < option.ChildrenOptions.Length; i++)
            {
                StandardOption optionOfSite = option.ChildrenOptions[i];
                if (!string.IsNullOrEmpty(optionOfSite.OpName))
                {
                    if (optionOfSite.OpName == cbb.Content.ToString())
                    {
                        optionOfSite.Value = "1";
                        optiontest.Add(optionOfSite);
                    }
                }
            }
            if (!testTextBlock.Text.Contains(cbb.Content.ToString()))
            {
                testTextBlock.Text = testTextBlock.Text + cbb.Content.ToString() + "; ";
            }

        }
        /// <summary>
        /// Clears Value on each option whose Optiondesc matches the unchecked box. It then removes
        /// the text "name;" from the summary with String.Replace, which removes every occurrence.
        /// </summary>
        private void Option_UnCheck(object sender, RoutedEventArgs e)
        {
            CheckBox cbb = (CheckBox)sender;
            WrapPanel wpp = (WrapPanel)cbb.Parent;
            StackPanel spp = (StackPanel)wpp.Parent;
            TextBlock testTextBlock = Common.Common.GetChildObject<TextBlock>(spp, "optiontext");
            string test1 = testTextBlock.Text;
            string te = cbb.Content.ToString() + ";";
            PropertyOfSite option = (PropertyOfSite)spp.DataContext;
            for (int i = 0; i < option.Options.Length; i++)
            {
                OptionOfSite optionOfSite = option.Options[i];
                if (!string.IsNullOrEmpty(optionOfSite.Optiondesc))
                {
                    if (optionOfSite.Optiondesc == cbb.Content.ToString())
                    {
                        optionOfSite.Value = "";
                    }
                }
            }
            if (testTextBlock.Text.Contains(te))
            {
                testTextBlock.Text = test1.Replace(te, "");
            }

        }
        /// <summary>
        /// Standard form of Option_UnCheck. It also removes the matched option from optiontest, so
        /// an option checked and then unchecked before confirming is not passed to Connect;
        /// List.Remove drops one occurrence per call.
        /// </summary>
        private void StanOption_UnCheck(object sender, RoutedEventArgs e)
        {
            CheckBox cbb = (CheckBox)sender;
            WrapPanel wpp = (WrapPanel)cbb.Parent;
            StackPanel spp = (StackPanel)wpp.Parent;
            TextBlock testTextBlock = Common.Common.GetChildObject<TextBlock>(spp, "optiontext");
            string test1 = testTextBlock.Text;
            string te = cbb.Content.ToString() + ";";
            StandardProperty option = (StandardProperty)spp.DataContext;
            for (int i = 0; i < option.ChildrenOptions.Length; i++)
            {
                StandardOption optionOfSite = option.ChildrenOptions[i];
                if (!string.IsNullOrEmpty(optionOfSite.OpName))
                {
                    if (optionOfSite.OpName == cbb.Content.ToString())
                    {
                        optionOfSite.Value = "";
                        optiontest.Remove(optionOfSite);
                    }
                }
            }
            if (testTextBlock.Text.Contains(te))
            {
                testTextBlock.Text = test1.Replace(te, "");
            }

        }

        /// <summary>
        /// Closes an inline checkbox editor. It clears isshow, collapses the WrapPanel (which stays
        /// among property_panel's children), shows the optionpanel summary again, and shows the
        /// edit button if one named editbtn is found in the editsp row. The editor built by
        /// PropertyTypeSelectionChange has no such button, hence the null check. Finally each
        /// option gathered in optiontest is passed to Connect, and the list is emptied for the next
        /// editor.
        /// </summary>
        private void cancel_click(object sender, RoutedEventArgs e)
        {
            isshow = false;
            Button btn = (Button)sender;
            WrapPanel wpp = (WrapPanel)btn.Parent;
            wpp.Visibility = Visibility.Collapsed;
            StackPanel spp = (StackPanel)wpp.Parent;
            StackPanel testStackPanel = Common.Common.GetChildObject<StackPanel>(spp, "optionpanel");
            // ang is the panel that holds optionpanel, which is property_panel; the editsp header
            // row is searched inside it.
            StackPanel ang = (StackPanel)testStackPanel.Parent;
            StackPanel ff = Common.Common.GetChildObject<StackPanel>(ang, "editsp");
            Button btnEdit = Common.Common.GetChildObject<Button>(ff, "editbtn");
            testStackPanel.Visibility = Visibility.Visible;
            if (btnEdit != null) btnEdit.Visibility = Visibility.Visible;
            if (optiontest.Count != 0)
            {
                foreach (StandardOption option in optiontest)
                {
                    Connect(option);
                }
            }
            optiontest.Clear();

        }


        /// <summary>
        /// 获取属性列表中最长的属性名称所占用的长度(以文字个数即字符串长度大致表示)
        /// </summary>
        private int GetPropertyNameTextBlockMinWidth(List<PropertyOfSite> properties)
        {
            int i = 0,length = 0;
            for (; i < properties.Count; ++i)
            {
                string text = properties[i].Propertydesc;
                length = Math.Max(length, text.Length);
            }
            // Returns (longest name length + 2) * 19. For example, a longest name of 4 gives 114,
            // and an empty list gives 38. A null Propertydesc makes text.Length throw
            // NullReferenceException.
            return (length+2)*19;
        }

        /// <summary>
        /// 获取属性列表中最长的属性名称所占用的长度(以文字个数即字符串长度大致表示)
        /// </summary>
        private int GetStandardPropertyNameTextBlockMinWidth(List<StandardProperty> properties)
        {
            int i = 0, length = 0;
            for (; i < properties.Count; ++i)
            {
                string text = properties[i].Pnam;
                length = Math.Max(length, text.Length);
            }
            // Same width rule on Pnam. For example, names of 3 and 7 characters give (7 + 2) * 19
            // = 171.
            return (length+2) * 19;
        }



        /// <summary>
        /// Opens the popup editor for an extended type 3 or 4 property taken from the button's
        /// header row. After ShowDialog returns, the options held by the editor's Property are
        /// stored on the properties entry with the same Propertyid. The summary TextBlock is then
        /// rebuilt in the same "desc\tvalue%;" line format used at build time.
        /// </summary>
        private void ButtonEditEventHandler(object sender, RoutedEventArgs e)
        {
            Button btn = (Button)sender;
            if (btn.Parent == null) return;
            PropertyOfSite property = (PropertyOfSite)((StackPanel)btn.Parent).DataContext;
            if (property != null)
            {
                PopupWindow pw = new PopupWindow();
                StyleFunction.OptionType4Edit option = new StyleFunction.OptionType4Edit(pw, property);
                pw.SetContent(option, "");
                pw.ShowDialog();

                for (int i = 0; i < properties.Length; i++)
                {
                    if (properties[i].Propertyid == property.Propertyid)
                    {
                        properties[i].Options = option.Property.Options;
                        //在这里写修改select出的检验值 对应程序段1
                        StackPanel st = (StackPanel)((StackPanel)btn.Parent).Parent;
                        // The Count check guards the read of Children[1]. A header that sits
                        // directly in root, with no summary sibling, is left untouched.
                        if (st.Children.Count > 1)
                        {
                            TextBlock value1 = (TextBlock)st.Children[1];
                            StringBuilder value = new StringBuilder();
                            if (properties[i].Options != null)
                            {
                                string comma1 = "%";
                                string comma2 = ";";
                                string comma3 = "\t";
                                for (int val = 0; val < properties[i].Options.Length; ++val)
                                {
                                    OptionOfSite option1 = properties[i].Options[val];
                                    if (!string.IsNullOrEmpty(option1.Value))
                                    {
                                        value.Append(option1.Optiondesc).Append(comma3).Append(option1.Value).Append(comma1).Append(comma2).AppendLine();
                                    }
                                }

                                value1.Text = value.ToString();
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Stores a pick from an extended type 2 combo box. The chosen option gets Value "1" and
        /// all others of the same property are emptied, so at most one option is set. A selected
        /// option with OptionId -1 empties all of them instead. A null selection is ignored, as is
        /// a property with no options.
        /// </summary>
        private void OptionSelectionChangedEventHandler(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            OptionOfSite selected = (OptionOfSite)cb.SelectedItem;
            if (selected == null) return;
            // For example, options 7, 8 and 9 with 8 chosen end as "", "1", "". Choosing the -1
            // placeholder ends as "", "", "".
            if (selected.OptionId == -1)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    PropertyOfSite property = properties[i];
                    if (property.Propertyid == selected.PropertyId)
                    {
                        for (int j = 0; j < property.Options.Length; j++)
                        {
                            properties[i].Options[j].Value = string.Empty;
                        }
                        return;
                    }
                }
                return;
            }
            for (int i = 0; i < properties.Length; i++)
            {
                PropertyOfSite property = properties[i];
                if (property.Propertyid == selected.PropertyId)
                {
                    if (property.Options == null || property.Options.Length == 0)
                    {
                        return;
                    }
                    for (int j = 0; j < property.Options.Length; j++)
                    {
                        OptionOfSite option = property.Options[j];
                        if (option.OptionId == selected.OptionId)
                        {
                            properties[i].Options[j].Value = "1";
                        }
                        else
                        {
                            properties[i].Options[j].Value = string.Empty;
                        }
                    }
                    return;
                }
            }


        }

        /// <summary>
        /// Passes the picked standard option to Connect.
        /// </summary>
        private void OptionSelectionChangedEventHandler_2(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            StandardOption selected = (StandardOption)cb.SelectedItem;
            if (selected == null) return;
            Connect(selected);
        }
        /// <summary>
        /// Handles a pick in a standard type 2 combo box. Children from index 2 onward are removed
        /// two at a time so the row returns to its base layout, and then Connect maps the
        /// selection.
        /// </summary>
        private void OptionSelectionChangedEventHandler_1(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            StandardOption selected = (StandardOption)cb.SelectedItem;
            if (selected == null) return;
            StackPanel sp = (StackPanel)cb.Parent;


            List<StandardOption> childrenOptions = new List<StandardOption>();
            string head = selected.OpName;
            if (childrenOptions.Count > 0)
            {
                TextBlock TB2 = new TextBlock();
                TB2.Text = head + ":";
                TB2.VerticalAlignment = VerticalAlignment.Center;
                TB2.FontSize = 20;
                TB2.TextAlignment = TextAlignment.Right;
                TB2.Margin = new Thickness() { Left = 10, Top = 2, Right = 5, Bottom = 10 };
                TB2.FontWeight = FontWeights.Bold;
                TB2.Width = (head.Length + 2) * 19;
                ComboBox cb1 = new ComboBox();
                cb1.ItemsSource = childrenOptions;
                cb1.MinWidth = 100;
                cb1.DisplayMemberPath = "OpName";
                cb1.Foreground = Brushes.Black;
                cb1.SelectedIndex = -1;
                cb1.SelectionChanged += new SelectionChangedEventHandler(OptionSelectionChangedEventHandler_2);

                sp.Children.Add(TB2);
                sp.Children.Add(cb1);
            }
            else
            {
                // For example, a row of 5 children loses indexes 2 and 3 and keeps 3. A row of 3,
                // such as the one PropertyTypeSelectionChange builds with the type combo at index
                // 2, is left alone.
                if (sp.Children.Count > 3)
                {
                    sp.Children.RemoveAt(2);
                    sp.Children.RemoveAt(2);
                }
            }
            if (sp.Children.Count > 4)
            {
                sp.Children.RemoveAt(2);
                sp.Children.RemoveAt(2);
            }
            Connect(selected);

        }

        /// <summary>
        /// Builds a flat standard-property editor into propertyView in which each header also has a
        /// type combo box. The combo's three entries map to Ptype 1, Ptype 2 and text (3 or 4).
        /// PropertyTypeSelectionChange turns SelectedIndex + 1 into the new type and rebuilds the
        /// body. Choice options become checkboxes handled by StandardPropertyOptionChcekBoxClick,
        /// and text options become label-and-textbox rows handled by Standard_TextBox_LostFocus.
        /// </summary>
        private void createStandardPropertyOptionView(List<StandardProperty> standardProperty)
        {
            propertyView.Content = null;
            List<string> PTypes = new List<string>() { "1-多选", "2-单选", "4-文本" };


            StackPanel root = new StackPanel();
            root.Orientation = Orientation.Vertical;
            foreach (StandardProperty property in standardProperty)
            {
                StackPanel property_panel = new StackPanel();
                property_panel.DataContext = property;
                property_panel.Orientation = Orientation.Vertical;
                //属性名称显示
                StackPanel sp = new StackPanel();
                sp.Orientation = Orientation.Horizontal;
                TextBlock tb = new TextBlock();
                tb.Text = property.Pnam;
                tb.VerticalAlignment = VerticalAlignment.Center;
                tb.FontSize = 25;
                tb.FontWeight = FontWeights.Bold;
                Label PTypeString = new Label();
                PTypeString.Content = "修改输入类型:";
                Thickness labelMargin = PTypeString.Margin;
                labelMargin.Left = 20;
                PTypeString.Margin = labelMargin;
                ComboBox pType = new ComboBox();
                pType.DataContext = property;
                pType.ItemsSource = PTypes;
                // Initial index: Ptype 1 gives 0, Ptype 2 gives 1, Ptype 3 or 4 gives 2, and any
                // other value falls back to 1.
                if (property.Ptype == 1)
                {
                    pType.SelectedIndex = 0;
                }
                else if (property.Ptype == 2)
                {
                    pType.SelectedIndex = 1;
                }
                else if (property.Ptype == 4 || property.Ptype == 3)
                {
                    pType.SelectedIndex = 2;
                }
                else
                {
                    pType.SelectedIndex = 1;
                }
                // Attached after SelectedIndex is set, so the initial selection does not rebuild
                // the body.
                pType.SelectionChanged += new SelectionChangedEventHandler(PropertyTypeSelectionChange);
                sp.Children.Add(tb);
                sp.Children.Add(PTypeString);
                sp.Children.Add(pType);
                // Header first, body second. PropertyTypeSelectionChange acts only when
                // property_panel has exactly these two children and removes child 1. A property of
                // any other Ptype gets no body, so its panel has one child and type changes leave
                // it as is.
                property_panel.Children.Add(sp);

                // Choice types 1 and 2 both use checkboxes. OpType 2 options get single-choice
                // behaviour from StandardPropertyOptionChcekBoxClick.
                if (property.Ptype == 1 || property.Ptype == 2)//属性类型为选项
                {
                    StackPanel sp1 = new StackPanel();
                    sp1.DataContext = property.ChildrenOptions;
                    sp1.Margin = new Thickness() { Left = 10 };
                    foreach (StandardOption option in property.ChildrenOptions)
                    {
                        CheckBox checkbox = new CheckBox();
                        checkbox.DataContext = option;
                        checkbox.Content = option.OpName;
                        checkbox.FontSize = 20;
                        checkbox.VerticalAlignment = VerticalAlignment.Center;
                        if (!string.IsNullOrEmpty(option.Value))
                        {
                            checkbox.IsChecked = true;
                        }
                        checkbox.Click += new RoutedEventHandler(StandardPropertyOptionChcekBoxClick);
                        sp1.Children.Add(checkbox);
                    }
                    property_panel.Children.Add(sp1);
                }
                else if (property.Ptype == 4 || property.Ptype == 3)//属性类型为文本
                {
                    StackPanel sp1 = new StackPanel();
                    sp1.DataContext = property.ChildrenOptions;
                    sp1.Margin = new Thickness() { Left = 10 };
                    foreach (StandardOption option in property.ChildrenOptions)
                    {
                        StackPanel sp2 = new StackPanel();
                        sp2.Orientation = Orientation.Horizontal;
                        TextBlock tb1 = new TextBlock();
                        tb1.FontSize = 20;
                        tb1.MinWidth = 100;
                        tb1.Text = option.OpName;
                        TextBox txtbox = new TextBox();
                        txtbox.Text = option.Value;
                        txtbox.MinWidth = 100;
                        txtbox.DataContext = option;

                        txtbox.LostFocus += new RoutedEventHandler(Standard_TextBox_LostFocus);
                        sp2.Children.Add(tb1);
                        sp2.Children.Add(txtbox);
                        sp1.Children.Add(sp2);
                    }
                    property_panel.Children.Add(sp1);
                }

                root.Children.Add(property_panel);
            }
            propertyView.Content = root;
        }

        /// <summary>
        /// Saves the extended properties of all sites, not only the one shown. Required properties
        /// with no option Value are left out of the request; the rest are sent with the user token
        /// and the full styleid. The success message appears once the request finishes, even when
        /// some required properties were held back. A second message then names each missing one.
        /// </summary>
        private async void btnSave_Click(object sender, RoutedEventArgs e)
        {
            List<PropertyOfSite> errProps = new List<PropertyOfSite>();
            List<PropertyOfSite> SuccessProps = new List<PropertyOfSite>();
            // properties is null until Page_Loaded's second request returns, and iterating it
            // before then throws NullReferenceException.
            foreach (PropertyOfSite property in properties)
            {
                if (property.IsMust)
                {
                    if (!CheckMustOptionValue(property.Options))
                    {
                        errProps.Add(property);
                    }
                    else
                    {
                        SuccessProps.Add(property);
                    }
                }
                else
                {
                    SuccessProps.Add(property);
                }
            }
            // Held-back properties keep their edits in memory, so a later save includes them once
            // they are filled.
            await App.Controller.Client.SaveProductOptionsAsync(App.Controller.UserToken, styleid, SuccessProps.ToArray());
            string msg = Application.Current.FindResource("Warnings_Success").ToString();
            MessageBox.Show(msg);
            if (errProps.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                string msg1 = "-";
                string msg2 = "为必填\r\n";

                foreach (PropertyOfSite property in errProps)
                {
                    // For example, site S and property Color give "S-Color", then the 为必填 suffix
                    // and a line break.
                    sb.Append(property.Sitename).Append(msg1).Append(property.Propertydesc).Append(msg2);
                }
                MessageBox.Show(sb.ToString());
            }
        }

        /// <summary>
        /// A required property passes when at least one option has a non-empty Value. A null array
        /// and an empty array both fail. For example, Values "" and "1" pass, while "" and "" fail.
        /// </summary>
        private bool CheckMustOptionValue(OptionOfSite[] options)
        {
            if (options == null) return false;
            foreach (OptionOfSite option in options)
            {
                if (!string.IsNullOrEmpty(option.Value))
                {
                    return true;
                }
            }
            return false;
        }

        #region 属性操作方法区

        /// <summary>
        /// 扩展属性选项选择
        /// </summary>
        public void PropertyOptionChcekBoxClick(object sender, RoutedEventArgs e)
        {
            // Handles clicks on the checkboxes built by createPropertyOptionView. For a type 2
            // option, checking it unchecks sibling checkboxes with a different OptionNamelkey.
            // Setting IsChecked in code does not raise Click, so this handler does not run again
            // for those siblings. Stored values are then updated on the matching property: type 2
            // keeps only the clicked option at "1" when checked, type 1 toggles just the clicked
            // option, and unchecking empties it in both.
            CheckBox cb = (CheckBox)sender;
            bool ischeck = cb.IsChecked.Value;
            OptionOfSite optionOfSite = (OptionOfSite)cb.DataContext;
            StackPanel SP = (StackPanel)cb.Parent;
            if (optionOfSite.Propertytype == 2)
            {
                if (cb.IsChecked.Value)
                {
                    foreach (var item in SP.Children)
                    {
                        if (item is CheckBox)
                        {
                            CheckBox c1 = (CheckBox)item;
                            OptionOfSite o1 = (OptionOfSite)c1.DataContext;
                            if (o1.OptionNamelkey != optionOfSite.OptionNamelkey)
                            {
                                c1.IsChecked = false;
                            }
                        }
                    }
                }
            }

            OptionOfSite option = (OptionOfSite)cb.DataContext;
            for (int i = 0; i < properties.Length; i++)
            {
                PropertyOfSite property = properties[i];
                if (property.Propertyid == option.PropertyId)
                {
                    for (int j = 0; j < property.Options.Length; j++)
                    {
                        OptionOfSite oo = property.Options[j];
                        if (property.PropertyType == 2)
                        {
                            if (ischeck)
                            {
                                if (oo.OptionId == option.OptionId)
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
                                if (oo.OptionId == option.OptionId)
                                {
                                    properties[i].Options[j].Value = "";
                                }
                            }
                            // The continue after each type branch leaves options of other property
                            // types untouched.
                            continue;
                        }
                        if (property.PropertyType == 1)
                        {
                            if(ischeck)
                            {
                                if (oo.OptionId == option.OptionId)
                                {
                                    properties[i].Options[j].Value = "1";
                                }
                            }
                            else
                            {
                                if (oo.OptionId == option.OptionId)
                                {
                                    properties[i].Options[j].Value = "";
                                }
                            }
                            continue;
                        }
                    }
                }
            }
        }

        //标准属性单选
        public void StandardPropertyOptionChcekBoxClick_1(object sender, RoutedEventArgs e)
        {
            // Radio behaviour for standard checkboxes inside a WrapPanel. When an OpType 2 option
            // is checked, every sibling whose OpProp or OpOptn differs is unchecked, so two
            // options count as the same only when both ids match.
            CheckBox cb = (CheckBox)sender;
            bool ischeck = cb.IsChecked.Value;
            StandardOption optionOfSite = (StandardOption)cb.DataContext;
            WrapPanel SP = (WrapPanel)cb.Parent;
            if (optionOfSite.OpType == 2)
            {
                if (cb.IsChecked.Value)
                {
                    foreach (var item in SP.Children)
                    {
                        if (item is CheckBox)
                        {
                            CheckBox c1 = (CheckBox)item;
                            StandardOption o1 = (StandardOption)c1.DataContext;
                            if (o1.OpProp != optionOfSite.OpProp || o1.OpOptn != optionOfSite.OpOptn)
                            {
                                c1.IsChecked = false;
                            }
                        }
                    }
                }
            }
            List<StandContProOpt> standContProOpts = new List<StandContProOpt>();
            foreach (var item in standContProOpts)
            {
                Console.WriteLine(item.Psite + "-" + item.PCatgName + "-" + item.PProNam + "-" + item.POptNam);

                for (int i = 0; i < properties.Length; ++i)
                {
                    PropertyOfSite property = properties[i];
                    if (property.Propertyid == item.PProp)
                    {
                        OptionOfSite[] newoptionsite = property.Options;
                        if (property.PropertyType == 2)
                        {
                            if (ischeck)
                            {
                                for (int o = 0; o < newoptionsite.Length; o++)
                                {
                                    OptionOfSite op = newoptionsite[o];
                                    if (op.OptionId == item.POptn)
                                    {
                                        properties[i].Options[o].Value = "1";
                                    }
                                    else
                                    {
                                        properties[i].Options[o].Value = "";
                                    }
                                }
                            }
                            else
                            {
                                for (int o = 0; o < newoptionsite.Length; o++)
                                {
                                    OptionOfSite op = newoptionsite[o];
                                    if (op.OptionId == item.POptn)
                                    {
                                        properties[i].Options[o].Value = string.Empty;
                                        break;
                                    }
                                }
                            }

                        }
                        else if (property.PropertyType == 1)
                        {
                            if (ischeck)
                            {
                                for (int o = 0; o < newoptionsite.Length; o++)
                                {
                                    OptionOfSite op = newoptionsite[o];
                                    if (op.OptionId == item.POptn)
                                    {
                                        properties[i].Options[o].Value = "1";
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

        public void Connect(StandardOption option)
        {
            // Maps a chosen standard option onto site options. For each link in standContProOpts,
            // it finds the property whose Propertyid equals PProp, sets the option whose OptionId
            // equals POptn, and stops at the first matching property. Options set while the
            // standard option has a Value other than empty or "0" are listed in aggregate and
            // written to the console under a heading.
            List<StandContProOpt> standContProOpts = new List<StandContProOpt>();
            string aggregate = string.Empty;
            foreach (var item in standContProOpts)
            {
                Console.WriteLine(item.Psite + "-"+ item.PCatgName +"-"+ item.PProNam +"-"+ item.POptNam);

                for (int i = 0; i < properties.Length; ++i)
                {
                    PropertyOfSite property = properties[i];
                    if (property.Propertyid == item.PProp)
                    {
                        int pType = property.PropertyType;
                        OptionOfSite[] newoptionsite = property.Options;
                        // When the site property's type differs from the standard option's OpType,
                        // a text site property (3 or 4) is skipped for choice options. For OpType
                        // 2, a choice site property is treated as single choice (pType 2).
                        if (pType != option.OpType)
                        {
                            if (option.OpType == 2)
                            {
                                if (property.PropertyType == 3 || property.PropertyType == 4)
                                {
                                    continue;
                                }
                                pType = 2;
                            }
                            else if (option.OpType == 1)
                            {
                                if (property.PropertyType == 3 || property.PropertyType == 4)
                                {
                                    continue;
                                }
                            }
                        }
                        // Single choice: the linked option gets "1" and every other option of the
                        // property is emptied. For example, options 10, 11 and 12 linked to 11 end
                        // as "", "1", "".
                        if (pType == 2)
                        {
                            for (int o = 0; o < newoptionsite.Length; o++)
                            {
                                OptionOfSite op = newoptionsite[o];
                                if (op.OptionId == item.POptn)
                                {
                                    properties[i].Options[o].Value = "1";
                                    if (!string.IsNullOrEmpty(option.Value) && option.Value!="0")
                                    {
                                        aggregate  = aggregate + properties[i].Options[o].SiteName  + " - " + properties[i].Options[o].Propertydesc + " - " + properties[i].Options[o].Optiondesc + "\n";
                                    }
                                }
                                else
                                {
                                    properties[i].Options[o].Value = "";
                                }
                            }
                        }
                        else if (pType == 1)
                        {
                            // Multiple choice: the linked option is set to "1", and the other
                            // options keep their Values.
                            for (int o = 0; o < newoptionsite.Length; o++)
                            {
                                OptionOfSite op = newoptionsite[o];
                                if (op.OptionId == item.POptn)
                                {
                                    properties[i].Options[o].Value = "1";
                                    if (!string.IsNullOrEmpty(option.Value) && option.Value != "0")
                                    {
                                        aggregate = aggregate + properties[i].Options[o].SiteName + " - " + properties[i].Options[o].Propertydesc + " - " + properties[i].Options[o].Optiondesc + "\n";
                                    }
                                }
                            }
                        }
                        else if (pType == 3 || pType == 4)
                        {
                            // Text site property: the linked option takes the standard option's
                            // Value. Options whose own Propertytype is 2 instead get "1" if linked
                            // and are emptied otherwise.
                            for (int o = 0; o < newoptionsite.Length; o++)
                            {
                                OptionOfSite op = newoptionsite[o];
                                // Only the mapped option is cleared before its new value is
                                // written, so values set by earlier links stay.
                                if (op.OptionId == item.POptn)
                                {
                                    properties[i].Options[o].Value = string.Empty;
                                }
                                if (op.Propertytype == 2)
                                {
                                    if (op.OptionId == item.POptn)
                                    {
                                        properties[i].Options[o].Value = "1";
                                    }
                                    else
                                    {
                                        properties[i].Options[o].Value = string.Empty;
                                    }
                                    continue;
                                }
                                if (op.OptionId == item.POptn)
                                {
                                    properties[i].Options[o].Value = option.Value;
                                    if (!string.IsNullOrEmpty(option.Value) && option.Value != "0")
                                    {
                                        aggregate = aggregate + properties[i].Options[o].SiteName + " - " + properties[i].Options[o].Propertydesc + " - " + properties[i].Options[o].Optiondesc + "\n";
                                    }
                                    break;
                                }
                            }
                        }
                        break;
                    }

                }

            }
            // Only a non-empty result is logged, prefixed with a heading line.
            if (!string.IsNullOrEmpty(aggregate))
            {
                aggregate = "已匹配 \n" + aggregate;
                Console.WriteLine(aggregate);
            }
        }
        /// <summary>
        /// 标准属性多选选择
        /// </summary>
        public void StandardPropertyOptionChcekBoxClick(object sender, RoutedEventArgs e)
        {
            // Handles the standard checkboxes built by createStandardPropertyOptionView, which sit
            // in a StackPanel. For a checked OpType 2 option it unchecks siblings that differ in
            // OpProp or OpOptn, the same rule StandardPropertyOptionChcekBoxClick_1 applies to
            // WrapPanel parents. The cast of cb.Parent decides which variant fits a layout.
            CheckBox cb = (CheckBox)sender;
            bool ischeck = cb.IsChecked.Value;
            StandardOption optionOfSite = (StandardOption)cb.DataContext;
            StackPanel SP = (StackPanel)cb.Parent;
            if (optionOfSite.OpType == 2)
            {
                if (cb.IsChecked.Value)
                {
                    foreach (var item in SP.Children)
                    {
                        if (item is CheckBox)
                        {
                            CheckBox c1 = (CheckBox)item;
                            StandardOption o1 = (StandardOption)c1.DataContext;
                            if (o1.OpProp != optionOfSite.OpProp || o1.OpOptn != optionOfSite.OpOptn)
                            {
                                c1.IsChecked = false;
                            }
                        }
                    }
                }
            }
            List<StandContProOpt> standContProOpts = new List<StandContProOpt>();
            foreach (var item in standContProOpts)
            {
                Console.WriteLine(item.Psite + "-" + item.PCatgName + "-" + item.PProNam + "-" + item.POptNam);

                for (int i = 0; i < properties.Length; ++i)
                {
                    PropertyOfSite property = properties[i];
                    if (property.Propertyid == item.PProp)
                    {
                        OptionOfSite[] newoptionsite = property.Options;
                        if (property.PropertyType == 2)
                        {
                            if (ischeck)
                            {
                                for (int o = 0; o < newoptionsite.Length; o++)
                                {
                                    OptionOfSite op = newoptionsite[o];
                                    if (op.OptionId == item.POptn)
                                    {
                                        properties[i].Options[o].Value = "1";
                                    }
                                    else
                                    {
                                        properties[i].Options[o].Value = "";
                                    }
                                }
                            }
                            else
                            {
                                for (int o = 0; o < newoptionsite.Length; o++)
                                {
                                    OptionOfSite op = newoptionsite[o];
                                    if (op.OptionId == item.POptn)
                                    {
                                        properties[i].Options[o].Value = string.Empty;
                                        break;
                                    }
                                }
                            }

                        }
                        else if (property.PropertyType == 1)
                        {
                            if (ischeck)
                            {
                                for (int o = 0; o < newoptionsite.Length; o++)
                                {
                                    OptionOfSite op = newoptionsite[o];
                                    if (op.OptionId == item.POptn)
                                    {
                                        properties[i].Options[o].Value = "1";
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
        /// 标准属性类型修改
        /// </summary>
        public void PropertyTypeSelectionChange(object sender, SelectionChangedEventArgs e)
        {
            // Rebuilds the body of a standard property when its type combo changes. selectType is
            // SelectedIndex + 1, so the three entries give 1, 2 and 3, and 3 is handled together
            // with 4 as text. The combo's parent is the header row and its grandparent is
            // property_panel. The body is replaced only when the panel holds exactly a header and
            // a body; otherwise the change is ignored.
            ComboBox cb = (ComboBox)sender;
            int selectType = cb.SelectedIndex + 1;
            StackPanel SP = (StackPanel)cb.Parent;
            // A combo with no parent returns here, before the cast of SP.Parent.
            if (SP == null) return;
            StackPanel childSP = (StackPanel)SP.Parent;
            if (childSP.Children.Count == 2)
            {
                childSP.Children.RemoveAt(1);
                StandardProperty sd = (StandardProperty)cb.DataContext;
                // Single choice: any editbtn is hidden, and the header row is rebuilt as name, new
                // option combo, type combo. The "修改输入类型" Label is not a TextBlock, so the loop
                // does not pick it up and it is dropped. No body is added for this type.
                if (selectType == 2)
                {
                    Button btn = Common.Common.GetChildObject<Button>(childSP, "editbtn");
                    if (btn != null)
                    {
                        btn.Visibility = Visibility.Collapsed;
                    }

                    // The blank entry with OpOptn -1 is index 0, so option i shows at index i + 1.
                    // For example, a Value on the third option (i = 2) selects index 3. The last
                    // option with a Value wins, and with none the blank stays selected. Unlike
                    // createStandardPropertyOptionView_2, all ChildrenOptions are listed, not only
                    // top-level ones.
                    List<StandardOption> newoption = new List<StandardOption>();
                    StandardOption options = new StandardOption();

                    options.OpOptn = -1;
                    options.OpName = "";
                    newoption.Add(options);
                    newoption.AddRange(sd.ChildrenOptions);
                    ComboBox cb1 = new ComboBox();
                    cb1.ItemsSource = newoption;
                    cb1.MinWidth = 100;
                    cb1.DisplayMemberPath = "OpName";
                    cb1.Foreground = Brushes.Black;
                    cb1.SelectedIndex = 0;
                    if (sd.ChildrenOptions != null)
                    {
                        for (int i = 0; i < sd.ChildrenOptions.Length; ++i)
                        {
                            StandardOption option = sd.ChildrenOptions[i];
                            if (!string.IsNullOrEmpty(option.Value))
                            {
                                cb1.SelectedIndex = i + 1;
                            }
                        }
                    }
                    // Attached after the preselection, so building does not call Connect.
                    cb1.SelectionChanged += new SelectionChangedEventHandler(OptionSelectionChangedEventHandler_1);

                    TextBlock txb = new TextBlock();
                    ComboBox cbb = new ComboBox();
                    foreach (var item in SP.Children)
                    {
                        if (item is TextBlock)
                        {
                            txb = (TextBlock)item;
                        }
                        else if (item is ComboBox)
                        {
                            cbb = (ComboBox)item;
                        }
                    }
                    SP.Children.Clear();
                    SP.Children.Add(txb);
                    SP.Children.Add(cb1);
                    SP.Children.Add(cbb);
                }
                // Multiple choice: builds the pieces button_click_1 would, but opens them at once:
                // a collapsed optionpanel summary and a visible WrapPanel of checkboxes with a
                // confirm button. The header row is named editsp so cancel_click can find it. It
                // holds no editbtn, so cancel_click only shows the summary again.
                if (selectType == 1)
                {
                    WrapPanel wp = new WrapPanel();
                    wp.DataContext = sd.ChildrenOptions;
                    // The indent is the name length times 19; for example, a 4-character Pnam
                    // gives 76. The summary sits 10 units further in.
                    int width = sd.Pnam.Length * 19;
                    StackPanel sp1 = new StackPanel();
                    sp1.Name = "optionpanel";
                    SP.Name = "editsp";
                    TextBlock TB = new TextBlock();
                    sp1.Visibility = Visibility.Collapsed;
                    TB.Margin = new Thickness()
                    {
                        Left = (double)(width + 10),
                        Top = 5,
                        Right = 0,
                        Bottom = 5
                    };
                    TB.FontSize = 17;
                    TB.Name = "optiontext";
                    StringBuilder value = new StringBuilder();
                    if (sd.ChildrenOptions != null)
                    {
                        string comma1 = "; ";
                        string comma2 = "\t";
                        for (int i = 0; i < sd.ChildrenOptions.Length; ++i)
                        {
                            StandardOption option = sd.ChildrenOptions[i];
                            if (!string.IsNullOrEmpty(option.Value))
                            {
                                value.Append(option.OpName).Append(comma1);
                            }
                        }
                        TB.Text = value.ToString();
                    }
                    sp1.Children.Add(TB);
                    wp.Orientation = Orientation.Horizontal;
                    wp.HorizontalAlignment = HorizontalAlignment.Left;
                    wp.Width = 600;
                    wp.Margin = new Thickness() { Left = width, Top = 0, Right = 0, Bottom = 20 };
                    foreach (StandardOption option in sd.ChildrenOptions)
                    {
                        CheckBox checkbox = new CheckBox();
                        checkbox.DataContext = option;
                        checkbox.Content = option.OpName;
                        checkbox.FontSize = 14;
                        checkbox.MinWidth = 90;
                        checkbox.VerticalAlignment = VerticalAlignment.Top;
                        checkbox.VerticalContentAlignment = VerticalAlignment.Top;
                        checkbox.Margin = new Thickness() { Left = 5, Top = 5, Right = 5, Bottom = 5 };
                        // Pre-checking happens before the handlers are attached, so existing
                        // Values are not added to optiontest here, unlike in button_click_1.
                        if (!string.IsNullOrEmpty(option.Value))
                        {
                            checkbox.IsChecked = true;
                        }
                        checkbox.Checked += new RoutedEventHandler(StanOption_Check);
                        checkbox.Unchecked += new RoutedEventHandler(StanOption_UnCheck);
                        wp.Children.Add(checkbox);
                    }
                    Button cancel = new Button();
                    cancel.Width = 100;
                    cancel.Height = 40;
                    cancel.FontSize = 18;
                    cancel.Content = "确认";
                    cancel.Click += new RoutedEventHandler(cancel_click);
                    cancel.Margin = new Thickness() { Left = 10, Top = 0, Right = 10, Bottom = 0 };
                    cancel.Style = (System.Windows.Style)System.Windows.Application.Current.Resources["TileButton"];
                    cancel.Foreground = Brushes.Blue;
                    wp.Children.Add(cancel);
                    // property_panel gets the summary panel, then the WrapPanel. StanOption_Check
                    // and cancel_click walk this nesting through Parent.
                    childSP.Children.Add(sp1);
                    childSP.Children.Add(wp);

                }
                else if (selectType == 3 || selectType == 4)
                {
                    // Text: one label-and-textbox row per option, written back on LostFocus by
                    // Standard_TextBox_LostFocus.
                    StackPanel sp1 = new StackPanel();
                    sp1.DataContext = sd.ChildrenOptions;
                    sp1.Margin = new Thickness() { Left = 10 };
                    foreach (StandardOption option in sd.ChildrenOptions)
                    {
                        StackPanel sp2 = new StackPanel();
                        sp2.Orientation = Orientation.Horizontal;
                        TextBlock tb1 = new TextBlock();
                        tb1.FontSize = 20;
                        tb1.MinWidth = 100;
                        tb1.Text = option.OpName;
                        TextBox txtbox = new TextBox();
                        txtbox.Text = option.Value;
                        txtbox.MinWidth = 100;
                        txtbox.DataContext = option;

                        txtbox.LostFocus += new RoutedEventHandler(Standard_TextBox_LostFocus);
                        sp2.Children.Add(tb1);
                        sp2.Children.Add(txtbox);
                        sp1.Children.Add(sp2);
                    }
                    childSP.Children.Add(sp1);
                }
            }
        }

        /// <summary>
        /// 标准属性选择修改
        /// </summary>
        private void OptionRadioButton_Click(object sender, RoutedEventArgs e)
        {
            if (sender is RadioButton)
            {
                RadioButton rb = (RadioButton)sender;
                bool ischeck = rb.IsChecked.Value;
                Object dataobj = rb.DataContext;
                Object contentobj = rb.Content;


            }
        }
        private void TextBox_MouseLeave(object sender, MouseEventArgs e)
        {
            // Writes the box's text to the console when the pointer leaves it; stored values are
            // not changed.
            if (sender is TextBox)
            {
                TextBox myTextBox = (TextBox)sender;
                object dataobj = myTextBox.DataContext;
                Console.WriteLine("TextBox_MouseLeave     " + myTextBox.Text);
            }
        }
        /// <summary>
        /// Commits text typed into an extended text option. The trimmed text goes to the option in
        /// properties with the same PropertyId and OptionId as the box's DataContext, so the saved
        /// array is updated whether or not the DataContext is the same object. An empty box stores
        /// an empty Value, which btnSave_Click treats as not filled.
        /// </summary>
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (sender is TextBox)
            {
                TextBox myTextBox = (TextBox)sender;
                string value = myTextBox.Text.Trim();
                OptionOfSite option = (OptionOfSite)myTextBox.DataContext;
                for (int i = 0; i < properties.Length; ++i)
                {
                    PropertyOfSite property = properties[i];
                    if (property.Propertyid == option.PropertyId)
                    {
                        for (int j = 0; j < property.Options.Length; ++j)
                        {
                            OptionOfSite op = property.Options[j];
                            if (op.OptionId == option.OptionId)
                            {
                                properties[i].Options[j].Value = value;
                            }
                        }
                    }
                }
            }
        }
        private void Standard_TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (sender is TextBox)
            {
                // Standard text edits are mapped through the links in standContProOpts. Non-empty
                // text selects the linked option of a type 2 site property (emptying the rest) or
                // sets it on a type 1 property. Empty text clears the linked type 2 option. Text
                // site properties receive the trimmed text itself.
                TextBox myTextBox = (TextBox)sender;
                string value = myTextBox.Text.Trim();
                StandardOption option = (StandardOption)myTextBox.DataContext;
                List<StandContProOpt> standContProOpts = new List<StandContProOpt>();
                foreach (var item in standContProOpts)
                {
                    Console.WriteLine(item.Psite + "-" + item.PCatgName + "-" + item.PProNam + "-" + item.POptNam);

                    for (int i = 0; i < properties.Length; ++i)
                    {
                        PropertyOfSite property = properties[i];
                        if (property.Propertyid == item.PProp)
                        {
                            OptionOfSite[] newoptionsite = property.Options;
                            if (property.PropertyType == 2)
                            {
                                if (!String.IsNullOrEmpty(value))
                                {
                                    for (int o = 0; o < newoptionsite.Length; o++)
                                    {
                                        OptionOfSite op = newoptionsite[o];
                                        newoptionsite[o].Value = string.Empty;
                                        if (op.OptionId == item.POptn)
                                        {

                                            properties[i].Options[o].Value = "1";
                                        }
                                        else
                                        {
                                            properties[i].Options[o].Value = "";
                                        }
                                    }
                                }
                                else
                                {
                                    for (int o = 0; o < newoptionsite.Length; o++)
                                    {
                                        OptionOfSite op = newoptionsite[o];
                                        if (op.OptionId == item.POptn)
                                        {
                                            properties[i].Options[o].Value = string.Empty;
                                            break;
                                        }
                                    }
                                }
                            }
                            else if (property.PropertyType == 1)
                            {
                                if (!String.IsNullOrEmpty(value))
                                {
                                    for (int o = 0; o < newoptionsite.Length; o++)
                                    {
                                        OptionOfSite op = newoptionsite[o];
                                        if (op.OptionId == item.POptn)
                                        {
                                            properties[i].Options[o].Value = "1";
                                            break;
                                        }
                                    }
                                }
                            }
                            else if (property.PropertyType == 4 || property.PropertyType == 3)
                            {
                                for (int o = 0; o < newoptionsite.Length; o++)
                                {
                                    OptionOfSite op = newoptionsite[o];
                                    if (op.OptionId == item.POptn)
                                    {
                                        properties[i].Options[o].Value = value;
                                        break;
                                    }
                                }
                            }
                            break;
                        }
                    }


                }

            }
        }

        #endregion

        /// <summary>
        /// Toggles every ListView among the children of the button's grandparent panel and flips
        /// showPath/hidePath inside the button's Grid content to match. ischecked ends as the state
        /// of the last ListView seen: if it was hidden and is now shown, showPath is collapsed and
        /// hidePath shown, and the reverse if it was shown. A sender that is not a Button does
        /// nothing.
        /// </summary>
        private void ShowSecondCategory_Click(object sender, RoutedEventArgs e)
        {
            if (sender is Button)
            {
                bool ischecked = false;
                Button btn = (Button)sender;
                foreach (UIElement uie in ((Panel)((Panel)btn.Parent).Parent).Children)
                {
                    if (uie is ListView)
                    {
                        ListView lv = (ListView)uie;
                        if (lv.Visibility == Visibility.Visible)
                        {
                            ischecked = false;
                            lv.Visibility = Visibility.Collapsed;//Hide secondCategory content;
                        }
                        else
                        {
                            ischecked = true;
                            lv.Visibility = Visibility.Visible;//Show secondCategory content;
                        }
                    }
                }
                object o = btn.Content;
                if (o is Grid)
                {
                    Grid g = (Grid)o;
                    foreach (var item in g.Children)
                    {
                        // Each Grid child is cast to FrameworkElement to read Name, so a child of
                        // another type makes the cast throw InvalidCastException.
                        FrameworkElement fw = (FrameworkElement)item;
                        if (fw.Name == "showPath")
                        {
                            if (ischecked)
                            {
                                fw.Visibility = Visibility.Collapsed;
                            }
                            else
                            {
                                fw.Visibility = Visibility.Visible;
                            }
                        }
                        else if (fw.Name == "hidePath")
                        {
                            if (ischecked)
                            {
                                fw.Visibility = Visibility.Visible;
                            }
                            else
                            {
                                fw.Visibility = Visibility.Collapsed;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the extended editor for the chosen site: the properties whose Site equals the
        /// selected item's Site are passed to createPropertyOptionView_1. isshow is reset first
        /// because the rebuild discards any open inline editor. A cleared selection, such as after
        /// Page_Loaded sets SelectedIndex to -1, keeps the current view.
        /// </summary>
        private void lstChannel_SelectionChanged_1(object sender, SelectionChangedEventArgs e)
        {
            ms.SetStartProcessing();
            isshow = false;
            ListView lv = (ListView)sender;
            List<PropertyOfSite> lstProperty = new List<PropertyOfSite>();
            PropertySite item = (PropertySite)lv.SelectedItem;
            if (item != null)
            {
                this.siteNameLabel.Content = item.SiteName;
                // properties is null until Page_Loaded's second request has returned; in that case
                // the user is asked to reopen the page.
                if (properties == null)
                {
                    MessageBox.Show("无法加载扩展属性值,请重开该页面");
                    return;
                }
                foreach (PropertyOfSite p in properties)
                {
                    if (p.Site == item.Site)
                    {
                        lstProperty.Add(p);
                    }
                }

                createPropertyOptionView_1(lstProperty);
            }
            ms.SetStopProcessing();
        }
    }
}
