/*
 * A ScrollViewer that handles the mouse wheel itself. When the vertical scroll bar is disabled or
 * hidden, the wheel scrolls horizontally; otherwise it scrolls vertically by the wheel delta.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ZENNOBEX.UControl
{
    /// <summary>
    /// 可用的鼠标滚轮滚动的ScrollView控件
    /// </summary>
    public class MouseScrollView : ScrollViewer
    {
        /// <summary>
        /// 滚轮转动时触发
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
        {
            base.OnPreviewMouseWheel(e);

            //如果垂直滚动条被禁用或隐藏
            if (VerticalScrollBarVisibility == ScrollBarVisibility.Disabled ||
                VerticalScrollBarVisibility == ScrollBarVisibility.Hidden)
            {
                //当滚轮向前滚时，Delta为正数；当滚轮向后滚时，Delta为负数
                ScrollToHorizontalOffset(this.HorizontalOffset - e.Delta);
            }
            else
            {
                //否则，向垂直滚动条发出命令
                ScrollToVerticalOffset(VerticalOffset - e.Delta);
            }

            // Marking the preview event handled also marks the paired bubbling wheel event, so
            // inner controls do not scroll as well.
            e.Handled = true;
        }

        /// <summary>
        /// 滚动条滚动到“圆点处”。未手动调用
        /// </summary>
        public void Reset()
        {
            // Only the horizontal offset is reset; the vertical offset is left unchanged.
            ScrollToHorizontalOffset(0);
        }
    }
}
