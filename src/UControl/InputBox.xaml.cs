/*
 * Asks the user for one line of text in a popup; the caller reads IsOk and InputStr after the
 * popup closes. Confirm stores the trimmed text and sets IsOk, while Cancel leaves IsOk false.
 */
using ZENNOBEX.EOService;
using System;
using System.Windows;
using System.Windows.Controls;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// InputBox.xaml 的交互逻辑
    /// </summary>
    public partial class InputBox : UserControl
    {
        PopupWindow _pop;
        private string _input;
        private bool _issure;

        public InputBox()
        {
            InitializeComponent();
        }

        public string InputStr
        {
            get
            {
                return _input;
            }
            set { _input = value; }
        }

        public bool IsOk
        {
            get { return _issure; }
            set { _issure = value; }
        }

        /// <summary>
        /// Starts with an empty string and IsOk false, so a popup closed without pressing either
        /// button reads as cancelled with no input.
        /// </summary>
        public InputBox(PopupWindow pop,string title)
        {
            InitializeComponent();
            _pop = pop;
            txtTitle.Content = title;
            this._input = "";
            this._issure=false;
            
        }
       

       
        
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            IsOk = false;
            _pop.Close();
        }
        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            InputStr =Input.Text.Trim();
            IsOk = true;
            _pop.Close();
        }
    }
}
