/*
 * Collects a custom width and height from two text boxes, checks them, and hands them back to the
 * hosting PopupWindow. The Enter key and the save button share one path. Input must be non-empty,
 * three or four digits each, and at most 1500. On success the popup's ReturnObject becomes a
 * three-element string array of width, height and width divided by height, and the popup closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using ZENNOBEX;
using System.Text.RegularExpressions;
using System.Windows.Input;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// Interaction logic for CustomSize.xaml
    /// </summary>
    public partial class CustomSize : UserControl
    {

        /// <summary>
        /// Host window that receives the result and is closed on a successful save.
        /// </summary>
        PopupWindow pop;
        /// <summary>
        /// Result buffer turned into the array handed to the popup.
        /// </summary>
        List<string> paraslst;
        public CustomSize(PopupWindow _pop)
        {
            InitializeComponent();
            pop = _pop;
            paraslst = new List<string>();

        }

        private void UserControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same validation and save as clicking the button, so both keep to the
            // same rules.
            if (e.Key == Key.Return)
            {
                RoutedEventArgs v = new RoutedEventArgs();
                btnSave_Click(this, v);
            }
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if ((this.TxtWidth.Text == "") || (this.TxtHeight.Text == ""))
                {
                    MessageBox.Show("参数不能为空!");
                    return;
                }

                // Each box must hold exactly three or four digits, so signs, decimals, spaces and
                // five-digit values are rejected here before any conversion.
                if (
                    !((Regex.IsMatch(this.TxtWidth.Text, @"^\d{3}$") ||
                    Regex.IsMatch(this.TxtWidth.Text, @"^\d{4}$"))
                    &&
                    (Regex.IsMatch(this.TxtHeight.Text, @"^\d{3}$")
                    ||
                    Regex.IsMatch(this.TxtHeight.Text, @"^\d{4}$"))
                    )
                    )
                {
                    MessageBox.Show("参数不正确!");
                    return;
                }
                // After the digit check the values lie between 0 and 9999, and this caps both at
                // 1500.
                if ((Convert.ToInt32(this.TxtWidth.Text) > 1500) || (Convert.ToInt32(this.TxtHeight.Text) > 1500))
                {
                    MessageBox.Show("长度或高度不能超过1500像素!");
                    return;
                }
                double x = Convert.ToDouble(this.TxtWidth.Text);
                double y = Convert.ToDouble(this.TxtHeight.Text);
                // The aspect ratio is computed in double, so 800 by 600 gives 1.333… and is stored
                // as its default string form.
                double m = x / y;

                paraslst.Add(this.TxtWidth.Text.Trim());
                paraslst.Add(this.TxtHeight.Text.Trim());
                paraslst.Add(m.ToString());

                // Order matters to the reader of ReturnObject: index 0 width, 1 height, 2 ratio.
                pop.ReturnObject = paraslst.ToArray();
                pop.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

    }
}
