/*
 * A WPF Thumb that drags the Control held in its DataContext around a Canvas. It keeps the control
 * between 0 and the MaxWidth/MaxHeight limits. The limits and the last position are static, so
 * every MoveThumb shares them.
 */
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows;

namespace ZENNOBEX.Common
{
    class MoveThumb : Thumb
    {
        /// <summary>
        /// These statics back Left and Top, which each drag overwrites with the dragged item's
        /// current Canvas position.
        /// </summary>
        static double left    = 0;
        static double right   = 0;
        static double top     = 0;
        static double _maxwidth    = 0;
        static double _maxheight   = 0;

        public MoveThumb()
        {
            // Every instance hooks its own drag handler, but they all read the same static limits.
            DragDelta += new DragDeltaEventHandler(MoveThumb_DragDelta);
        }


        /// <summary>
        /// 允许移动的范围的宽度
        /// </summary>
        public static double MaxWidth
        {
            get
            {
                return _maxwidth;
            }
            set
            {
                _maxwidth = value;
            }
        }

        public static double MaxHeight
        {
            get
            {
                return _maxheight;
            }
            set
            {
                _maxheight = value;
            }
        }
        /// <summary>
        /// 当前左侧边线
        /// </summary>
        public static double Left
        {
            get { return MoveThumb.left; }
            set { MoveThumb.left = value; }
        }
    
        public static double Top
        {
            get { return MoveThumb.top; }
            set { MoveThumb.top = value; }
        }
        /// <summary>
        /// Lets code run the drag logic directly with its own DragDeltaEventArgs, without a real
        /// drag.
        /// </summary>
        public void call(object s, DragDeltaEventArgs ex)
        {
            MoveThumb_DragDelta(s, ex);
        }
        /// <summary>
        /// 绑定到事件DragDelta
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoveThumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            // Without a Control as DataContext, the drag does nothing.
            var designerItem = this.DataContext as Control;

            if (designerItem != null)
            {
                Left = Canvas.GetLeft(designerItem);
                Top = Canvas.GetTop(designerItem);
                if (double.IsNaN(Left)) Left = 0;
                if (double.IsNaN(Top)) Top = 0;
                double MovedLeft;
                double MovedTop;

                // Example: Left 100, change +30, ActualWidth 50, MaxWidth 170. Since 100+30+50 =
                // 180 >= 170, MovedLeft stays at left, which was just set to 100, so the item does
                // not move. A move past 0 snaps to 0 instead.
                if (Left + e.HorizontalChange < 0)
                {
                    MovedLeft = 0;
                }
                else if ((Left + e.HorizontalChange + designerItem.ActualWidth) >= MaxWidth)
                {
                    MovedLeft = left;
                }
                else
                {
                    MovedLeft = Left + e.HorizontalChange;
                
                }
                if ((Top + e.VerticalChange) < 0)
                {
                    MovedTop = 0;
                }
                else if ((Top + e.VerticalChange + designerItem.ActualHeight) >= MaxHeight)
                {
                    // As with horizontal moves, an item that would reach MaxHeight keeps its
                    // current Top.
                    MovedTop = top;
                }
                else
                {
                    MovedTop = Top + e.VerticalChange;
                }
                Canvas.SetLeft(designerItem, MovedLeft);
                Canvas.SetTop(designerItem, MovedTop);
            }
        }
    }
}
