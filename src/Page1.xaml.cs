/*
 * Builds a page whose constructor creates a refund service client and requests refund totals,
 * passing DateTime.Now as both dates and "CN".
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Data;

using ZENNOBEX.RefundPOS;

namespace ZENNOBEX
{
    /// <summary>
    /// Page1.xaml 的交互逻辑
    /// </summary>
    public partial class Page1 : Page
    {
        public Page1()
        {
            InitializeComponent();
            ServiceClient sc = new ServiceClient();
            DataSet ds = sc.SearchRefundTotal(DateTime.Now, DateTime.Now, "CN");
        }
    }
}
