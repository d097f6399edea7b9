/*
 * A popup for hand-editing the percentage values of one property's options, working either on a
 * PropertyOfSite or on a StandardProperty as chosen by the constructor through isstan. On load,
 * existing non-empty values are shown as read-only text. Edit_Click adds input rows, each a combo
 * of the property's options with a value box. btnConfirm_Click clears all option values and writes
 * each row's text into the matching option of the object passed in, so the caller sees the result
 * after the popup closes. Delete_Click removes rows by the option bound to them, and the selection
 * handler keeps that binding current.
 */
using ZENNOBEX.EOService;
using ZENNOBEX.UControl;
using Style = System.Windows.Style;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace ZENNOBEX.Module.MainFileModule.StyleFunction
{
    /// <summary>
    /// 手工编辑性能
    /// </summary>
    public partial class OptionType4Edit : UserControl
    {
        //选择的性能
        private List<OptionOfSite> selOptions = new List<OptionOfSite>();
        /// <summary>
        /// Popup hosting this control; confirm and cancel close it, and it is set only by the
        /// two-argument constructors.
        /// </summary>
        private PopupWindow _pop;
        private PropertyOfSite property;
        private StandardProperty stanproperty;
        /// <summary>
        /// True when editing a StandardProperty (StandardOption, OpName, OpOptn) and false for a
        /// PropertyOfSite (OptionOfSite, Optiondesc, OptionId); every handler branches on it.
        /// </summary>
        private bool isstan = false;
        /// <summary>
        /// Returns the same object that btnConfirm_Click changes in place, so reading it after the
        /// popup closes gives the edited values.
        /// </summary>
        public PropertyOfSite Property
        {
            get { return property; }
            set { property = value; }
        }
        public StandardProperty Stanproperty
        {
            get { return stanproperty; }
            set { stanproperty = value; }
        }

        public OptionType4Edit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// StandardProperty mode; the property field stays null, so only the isstan branches may
        /// run.
        /// </summary>
        public OptionType4Edit(PopupWindow _pop,StandardProperty Stanproperty)
        {
            InitializeComponent();
            this._pop = _pop;
            this.stanproperty = Stanproperty;
            isstan = true;
        }

        /// <summary>
        /// PropertyOfSite mode; stanproperty stays null.
        /// </summary>
        public OptionType4Edit(PopupWindow _pop, PropertyOfSite property)
        {
            InitializeComponent();
            this._pop = _pop;
            this.property = property;
            isstan = false;
           
           }

        /// <summary>
        /// Both labels show the property name with different prefixes. The summary lists only
        /// options that already have a value, one per line as name, tab, value, "%;". For example,
        /// option "Cotton" with value "80" gives "Cotton\t80%;" and a newline.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (!isstan)
            {
                propertyName.Text = "原" + property.Propertydesc + ":";
                propertyName1.Text = "实际" + property.Propertydesc + ":";
                StringBuilder strBuild = new StringBuilder();
                // With no options the summary text is left as it is.
                if (property.Options != null)
                {
                    string percentSign = "%";
                    string separator = ";";
                    string tab = "\t";

                    for (int i = 0; i < property.Options.Length; i++)
                    {
                        OptionOfSite option = property.Options[i];
                        if (!string.IsNullOrEmpty(option.Value))
                        {
                            strBuild.Append(option.Optiondesc).Append(tab).Append(option.Value).Append(percentSign).Append(separator).AppendLine();


                        }
                    }

                    optionsDesc.Text = strBuild.ToString();
                }
            }
            else
            {
                propertyName.Text = "原" + stanproperty.Pnam + ":";
                propertyName1.Text = "实际" + stanproperty.Pnam + ":";
                StringBuilder strBuild = new StringBuilder();
                if (stanproperty.ChildrenOptions != null)
                {
                    string percentSign = "%";
                    string separator = ";";
                    string tab = "\t";

                    for (int i = 0; i < stanproperty.ChildrenOptions.Length; i++)
                    {
                        StandardOption option = stanproperty.ChildrenOptions[i];
                        if (!string.IsNullOrEmpty(option.Value))
                        {
                            strBuild.Append(option.OpName).Append(tab).Append(option.Value).Append(percentSign).Append(separator).AppendLine();


                        }
                    }

                    optionsDesc.Text = strBuild.ToString();
                }
            }
        }
        /// <summary>
        /// 完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            // All values are cleared first, so any option without a row ends up empty. The first
            // child of spOptions is not read as a row; rows start at index 1.
            if (!isstan)
            {
                try
                {
                    for (int i = 0; i < property.Options.Length; i++)
                    {
                        property.Options[i].Value = string.Empty;
                    }
                    if (spOptions.Children.Count > 1)
                    {
                        for (int i = 1; i < spOptions.Children.Count; i++)
                        {
                            // Relies on the layout built by Edit_Click: child 0 is the combo,
                            // child 1 a panel whose first child is the value box.
                            StackPanel option = (StackPanel)spOptions.Children[i];
                            ComboBox cboOption = (ComboBox)option.Children[0];
                            StackPanel stpTag = (StackPanel)option.Children[1];
                            TextBox txtTag = (TextBox)stpTag.Children[0];
                            OptionOfSite selItem = (OptionOfSite)cboOption.SelectedItem;
                            // The first option with the same OptionId takes the trimmed text; if
                            // two rows pick the same option, the later row's text wins.
                            for (int j = 0; j < property.Options.Length; j++)
                            {
                                if (selItem.OptionId == property.Options[j].OptionId)
                                {
                                    property.Options[j].Value = txtTag.Text.Trim();
                                    break;
                                }
                            }
                        }

                    }
                    this._pop.Close();
                }
                catch (Exception)
                {
                    MessageBox.Show("保存失败");
                    this._pop.Close();
                }
            }
            else
            {
                try
                {
                    // Same steps as the other branch, matching StandardOption entries by OpOptn.
                    for (int i = 0; i < stanproperty.ChildrenOptions.Length; i++)
                    {
                        stanproperty.ChildrenOptions[i].Value = string.Empty;
                    }
                    if (spOptions.Children.Count > 1)
                    {
                        for (int i = 1; i < spOptions.Children.Count; i++)
                        {
                            StackPanel option = (StackPanel)spOptions.Children[i];
                            ComboBox cboOption = (ComboBox)option.Children[0];
                            StackPanel stpTag = (StackPanel)option.Children[1];
                            TextBox txtTag = (TextBox)stpTag.Children[0];
                            StandardOption selItem = (StandardOption)cboOption.SelectedItem;
                            for (int j = 0; j < stanproperty.ChildrenOptions.Length; j++)
                            {
                                if (selItem.OpOptn == stanproperty.ChildrenOptions[j].OpOptn)
                                {
                                    stanproperty.ChildrenOptions[j].Value = txtTag.Text.Trim();
                                    break;
                                }
                            }
                        }

                    }
                    this._pop.Close();
                }
                catch (Exception)
                {
                    MessageBox.Show("保存失败");
                    this._pop.Close();
                }
            }
        }

        /// <summary>
        /// Closes without writing anything; values change only in btnConfirm_Click.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this._pop.Close();
        }
        /// <summary>
        /// Builds one row: a vertical panel holding the combo, then a horizontal panel with value
        /// box, "%" label and delete button. btnConfirm_Click and Delete_Click index into exactly
        /// this shape. The first option is preselected and bound as the row's DataContext. The
        /// handler is attached afterwards, so this initial selection does not fire it. With an
        /// empty option list the DataContext is null.
        /// </summary>
        private void Edit_Click(object sender, RoutedEventArgs e)
        {
            if (!isstan)
            {
                StackPanel option = new StackPanel();
                option.Orientation = Orientation.Vertical;
                option.Margin = new Thickness(10, 10, 0, 0);
                ComboBox cboOption = new ComboBox();
                cboOption.FontSize = 18d;
                cboOption.ItemsSource = property.Options;
                cboOption.DisplayMemberPath = "Optiondesc";
                cboOption.SelectedIndex = 0;
                option.DataContext = cboOption.SelectedItem;
                cboOption.SelectionChanged += OptionSelectionChangedEventHandler;
                StackPanel stpTag = new StackPanel();
                stpTag.Orientation = Orientation.Horizontal;
                TextBox txtTag = new TextBox();
                txtTag.Width = 50d;
                txtTag.FontSize = 18d;
                txtTag.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                txtTag.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                txtTag.LostFocus += TextBox_LostFocus;
                TextBlock txt1 = new TextBlock();
                txt1.Width = 50d;
                txt1.FontSize = 18d;
                txt1.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                txt1.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                txt1.Text = "%";
                Button btnDel = new Button();
                btnDel.Margin = new Thickness(10, 0, 0, 0);
                btnDel.FontSize = 18d;
                btnDel.Style = (Style)Application.Current.Resources["TileButton"];
                btnDel.Width = 50d;
                btnDel.Height = 30d;
                btnDel.Content = "删除";
                btnDel.Click += Delete_Click;
                btnDel.Foreground = Brushes.Blue;

                stpTag.Children.Add(txtTag);
                stpTag.Children.Add(txt1);
                stpTag.Children.Add(btnDel);

                option.Children.Add(cboOption);
                option.Children.Add(stpTag);
                spOptions.Children.Add(option);

            }
            else
            {

                // Same row shape bound to ChildrenOptions and shown by OpName.
                StackPanel option = new StackPanel();
                option.Orientation = Orientation.Vertical;
                option.Margin = new Thickness(10, 10, 0, 0);
                ComboBox cboOption = new ComboBox();
                cboOption.FontSize = 18d;
                cboOption.ItemsSource = stanproperty.ChildrenOptions;
                cboOption.DisplayMemberPath = "OpName";
                cboOption.SelectedIndex = 0;
                option.DataContext = cboOption.SelectedItem;
                cboOption.SelectionChanged += OptionSelectionChangedEventHandler;
                StackPanel stpTag = new StackPanel();
                stpTag.Orientation = Orientation.Horizontal;
                TextBox txtTag = new TextBox();
                txtTag.Width = 50d;
                txtTag.FontSize = 18d;
                txtTag.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                txtTag.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                txtTag.LostFocus += TextBox_LostFocus;
                TextBlock txt1 = new TextBlock();
                txt1.Width = 50d;
                txt1.FontSize = 18d;
                txt1.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                txt1.VerticalAlignment = System.Windows.VerticalAlignment.Center;
                txt1.Text = "%";
                Button btnDel = new Button();
                btnDel.Margin = new Thickness(10, 0, 0, 0);
                btnDel.FontSize = 18d;
                btnDel.Style = (Style)Application.Current.Resources["TileButton"];
                btnDel.Width = 50d;
                btnDel.Height = 30d;
                btnDel.Content = "删除";
                btnDel.Click += Delete_Click;
                btnDel.Foreground = Brushes.Blue;

                stpTag.Children.Add(txtTag);
                stpTag.Children.Add(txt1);
                stpTag.Children.Add(btnDel);

                option.Children.Add(cboOption);
                option.Children.Add(stpTag);
                spOptions.Children.Add(option);
            }
        }
        /// <summary>
        /// The button's parent is the value panel, and its parent is the row, whose DataContext is
        /// the selected option. Rows bound to an option with the same OptionId are removed, so rows
        /// that picked that option are removed as well as the clicked one.
        /// </summary>
        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            if (!isstan)
            {
                Button btnDelete = (Button)sender;
                StackPanel stpDelete = (StackPanel)((StackPanel)btnDelete.Parent).Parent;
                OptionOfSite opt = (OptionOfSite)stpDelete.DataContext;
                for (int i = 0; i < this.spOptions.Children.Count; i++)
                {
                    if (this.spOptions.Children[i] is StackPanel)
                    {
                        StackPanel opti = (StackPanel)this.spOptions.Children[i];
                        if (((OptionOfSite)opti.DataContext).OptionId == opt.OptionId)
                        {
                            this.spOptions.Children.RemoveAt(i);
                        }
                    }
                }
            }
            else
            {
                // Same lookup for the standard mode, comparing OpOptn.
                Button btnDelete = (Button)sender;
                StackPanel stpDelete = (StackPanel)((StackPanel)btnDelete.Parent).Parent;
                StandardOption opt = (StandardOption)stpDelete.DataContext;
                for (int i = 0; i < this.spOptions.Children.Count; i++)
                {
                    if (this.spOptions.Children[i] is StackPanel)
                    {
                        StackPanel opti = (StackPanel)this.spOptions.Children[i];
                        if (((StandardOption)opti.DataContext).OpOptn == opt.OpOptn)
                        {
                            this.spOptions.Children.RemoveAt(i);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the row's DataContext equal to the chosen option, which Delete_Click relies on.
        /// The Parent check skips a combo that is not yet inside a row panel.
        /// </summary>
        private void OptionSelectionChangedEventHandler(object sender, SelectionChangedEventArgs e)
        {
            ComboBox cbo = (ComboBox)sender;
            if (cbo.Parent != null)
            {
                ((StackPanel)cbo.Parent).DataContext = cbo.SelectedItem;
            }
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            
        }
    }
}
