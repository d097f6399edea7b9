/*
 * Lays out a domain group's items as DomainItemEditUC tiles on a canvas. Remove and move button
 * clicks are passed to the owner as events, with this control as the sender. fillDomain fills a
 * grid that is two rows high with 250-pixel cells and 5-pixel gaps, one column at a time. Each
 * tile is sized by its Col and Row spans.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using ZENNOBEX.EOService;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// DomainModuleEditUC.xaml 的交互逻辑
    /// </summary>
    public partial class DomainModuleEditUC : UserControl
    {
        /// <summary>
        /// The side of one grid cell and the gap around cells, both in pixels.
        /// </summary>
        private const int SQUARE = 250;
        private const int MARGIN = 5;
        public delegate void RemoveModuleHandler(object sender, EventArgs e);

        /// <summary>
        /// 要删除模块事件
        /// </summary>
        public event RemoveModuleHandler RemoveEvent;

        public delegate void MoveForwardHandler(object sender, EventArgs e);

        public event MoveForwardHandler MoveForwardEvent;

        public delegate void MoveBackwardHandler(object sender, EventArgs e);

        public event MoveBackwardHandler MoveBackwardEvent;


        public DomainModuleEditUC()
        {
            InitializeComponent();
        }


        public void fillDomain(DomainGroup domainGroup)
        {
            int col = 0;
            int row = 0;
            int totalRow = 2;
            int usedCol = 0;
           

            // Items fill a column from top to bottom; once row reaches 2, the next item starts a
            // new column at col plus the Col of the item just placed. Example: items (Col1,Row1),
            // (Col1,Row1) and (Col2,Row2) land at (5,5), (5,260) and (260,5), giving usedCol 3 and
            // a width of 5×4+3×250=770.
            foreach (DomainItemData item in domainGroup.Items)
            {
                DomainItemEditUC u = new DomainItemEditUC();
                // A tile spanning several cells takes no gap between them; a 2-column tile is 500
                // wide.
                u.Width = item.Col * SQUARE;
                u.Height = item.Row * SQUARE;
                u.DataContext = item;
                u.Bind();
                canvasDomainPannel.Children.Add(u);
                Canvas.SetLeft(u, (MARGIN * (col + 1)) + (col * SQUARE));
                Canvas.SetTop(u, (MARGIN * (row + 1)) + (row * SQUARE));
                usedCol = Math.Max(usedCol, col + item.Col);

                row += item.Row;
                if (row >= totalRow)
                {
                    row = 0;
                    col = col + item.Col;
                }
            }

            // The width covers every column, including an unfinished last one. For 2 columns: 5×3+2×250=515.
            canvasDomainPannel.Width = (MARGIN * (usedCol + 1)) + (usedCol * SQUARE);
            // The height covers the two rows: 5×3+2×250=515 pixels.
            canvasDomainPannel.Height = (MARGIN * (totalRow + 1)) + (totalRow * SQUARE);




        }




        /// <summary>
        /// Removes every tile but keeps the canvas size set by fillDomain.
        /// </summary>
        public void Clear()
        {

            canvasDomainPannel.Children.RemoveRange(0, canvasDomainPannel.Children.Count);
        }

        /// <summary>
        /// 触发要删除的事件
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnRemoveEvent(EventArgs e)
        {
            // With no subscriber, nothing happens.
            if (RemoveEvent != null)
            {
                RemoveEvent(this, e);
            }
        }

        /// <summary>
        /// 触发要向前移动的事件
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnMoveForwardEvent(EventArgs e)
        {
            if (MoveForwardEvent != null)
            {
                MoveForwardEvent(this, e);
            }
        }

        /// <summary>
        /// 触发向后移动的事件
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnMoveBackwardEvent(EventArgs e)
        {
            if (MoveBackwardEvent != null)
            {
                MoveBackwardEvent(this, e);
            }
        }


        private void btnRemove_Click(object sender, RoutedEventArgs e)
        {
            // The buttons only raise events; the owner moves or removes this control and its
            // group.
            OnRemoveEvent(new EventArgs());
        }


        private void btnMoveForward_Click(object sender, RoutedEventArgs e)
        {
            OnMoveForwardEvent(new EventArgs());
        }

        private void btnMoveBackward_Click(object sender, RoutedEventArgs e)
        {
            OnMoveBackwardEvent(new EventArgs());
        }
    }
}
