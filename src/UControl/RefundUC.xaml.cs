/*
 * Displays one refund: the constructor stores it with a date and binds at once, and Bind wraps the
 * refund in a one-element array as the RefundDS source so the XAML bindings show its fields.
 */
using EOEntity;
using ZENNOBEX.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WpfAnimatedControl;

namespace ZENNOBEX.UControl 
{
    /// <summary>
    /// RefundUC.xaml 的交互逻辑
    /// </summary>
    public partial class RefundUC : UserControl
    {
        private Refund _refund;
        private DateTime _date;
        public RefundUC(Refund refund, DateTime date)
        {
            InitializeComponent();
            this._refund = refund;
            this._date = date;
            this.Bind();
        }

        /// <summary>
        /// Runs in the constructor after InitializeComponent, which must come first so that
        /// RefundDS exists.
        /// </summary>
        private void Bind()
        {
            List<Refund> refunds = new List<Refund>();
            refunds.Add(this._refund);
            CollectionViewSource vsRefund = this.FindResource("RefundDS") as CollectionViewSource;
            vsRefund.Source = refunds.ToArray();
        }
    }
}
