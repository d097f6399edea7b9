/*
 * Resizes a Control on a Canvas while the user drags a thumb, using rules picked by the shared
 * static Ishalf mode. Each ResizeThumb hooks its own DragDelta event and takes the control to
 * resize from its DataContext. It reads its own VerticalAlignment and HorizontalAlignment to learn
 * which edge it sits on. Each mode sets the control's MaxWidth and MaxHeight, turns the pointer
 * change into limited width and height deltas, and writes new Canvas offsets and sizes. In most
 * modes it then copies the control's Left and Top into MoveThumb. Rate, CutWidth, CutHeight,
 * MaxWidth, MaxHeight and AllCutType are static, so every thumb shares them, and they must be set
 * before a drag in the modes that read them.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace ZENNOBEX.Common
{
    /// <summary>
    /// A Thumb placed on one edge or corner of a resizable Control; its alignment, not its type,
    /// says which edges move. All settings live in static members, so one assignment changes the
    /// behaviour of every instance at once.
    /// </summary>
    class ResizeThumb : Thumb
    {
        /// <summary>
        /// Mode selector read on every drag. 1, 9 and 99 change both axes by the same amount inside
        /// fixed bounds. 8 changes the axes separately. 0 and 7 change the height, and the width
        /// too when AllCutType is set. 2 and 4 change the height only. 3 keeps the Rate ratio. 10
        /// uses the MaxWidth and MaxHeight properties as bounds. Any other value falls through to
        /// the CutWidth:CutHeight ratio mode.
        /// </summary>
        private static int _Ishalf;
        /// <summary>
        /// Read only when Ishalf is 3. It is width per unit of height: it derives MaxHeight from
        /// the fixed 480 width and turns each vertical delta into a horizontal one. A value of 2
        /// gives MaxHeight 240, and a 10 px vertical step becomes 20 px horizontally.
        /// </summary>
        private static double _rate;								 //得到服务器传来上架幅图的宽高比
        /// <summary>
        /// Numerator of the ratio used by the fallback mode, reached by any Ishalf value not
        /// matched by the earlier branches. This field and _cutheight are int, but every expression
        /// that uses them starts from a double, so the division is floating point and nothing is
        /// truncated.
        /// </summary>
        private static int _cutwidth;                            //裁剪框的宽度
        /// <summary>
        /// Denominator of the fallback mode's ratio. With CutWidth 4 and CutHeight 3, the fallback
        /// MaxWidth becomes 650 * 4 / 3, about 866.7.
        /// </summary>
        private static int _cutheight;                           //裁剪框的高度
        /// <summary>
        /// Read only in mode 10, where it becomes both the control's MaxWidth and the right-hand
        /// bound. Inside this class an unqualified MaxWidth means this static int. The static
        /// property of that name hides the thumb's own FrameworkElement.MaxWidth.
        /// </summary>
        private static int _maxwidth;                    //缩放画布最大的宽度
        /// <summary>
        /// Read only in mode 10, as the control's MaxHeight and as the lower bound. Like MaxWidth,
        /// the unqualified name inside this class refers to this static int, not to the thumb's
        /// inherited FrameworkElement.MaxHeight.
        /// </summary>
        private static int _maxheight;                   //缩放画布最大的高度
        /// <summary>
        /// Read only when Ishalf is 0 or 7. True lets the Left and Right thumbs change the width as
        /// well as the height. False leaves those two thumbs inert in those modes.
        /// </summary>
        private static bool _allcuttype;                 //某一片区是否自由裁切

        /// <summary>
        /// Each instance wires its own drag handler and nothing else. The control to resize must
        /// reach the thumb later through DataContext.
        /// </summary>
        public ResizeThumb()
        {
            DragDelta += new DragDeltaEventHandler(ResizeThumb_DragDelta);
        }

        /// <summary>
        /// Plain static wrapper. Changing it during a drag switches the rules on the next
        /// DragDelta, because the handler reads it again on every event.
        /// </summary>
        public static int Ishalf
        {
            get { return _Ishalf; }
            set { _Ishalf = value; }
        }

        /// <summary>
        /// 服务器传来的每幅图的宽高比
        /// </summary>
        public static double Rate
        {
            get { return _rate; }
            set { _rate = value; }
        }

        /// <summary>
        /// 裁剪框的宽度
        /// </summary>
        public static int CutWidth
        {
            get { return _cutwidth; }
            set { _cutwidth = value; }
        }

        /// <summary>
        /// 裁剪框的高度
        /// </summary>
        public static int CutHeight
        {
            get { return _cutheight; }
            set { _cutheight = value; }
        }

        /// <summary>
        /// 缩放画布最大的宽度
        /// </summary>
        public static int MaxWidth
        {
            get { return _maxwidth; }
            set { _maxwidth = value; }
        }

        /// <summary>
        /// 缩放画布最大的高度
        /// </summary>
        public static int MaxHeight
        {
            get { return _maxheight; }
            set { _maxheight = value; }
        }

        /// <summary>
        /// 某一片区是否自由裁切
        /// </summary>
        public static bool AllCutType
        {
            get { return _allcuttype; }
            set { _allcuttype = value; }
        }

        /// <summary>
        /// Runs for every pointer move during a drag. A positive VerticalChange means the pointer
        /// moved down, and a positive HorizontalChange means it moved right. Top and left thumbs
        /// subtract the change from the size, so dragging inward shrinks. Bottom and right thumbs
        /// negate the change first, so dragging outward gives a negative delta and the size grows.
        /// </summary>
        void ResizeThumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            // The control being resized is whatever this thumb's DataContext holds. If that is not
            // a Control, the drag is ignored and the event is left unhandled, so it keeps routing.
            Control designer = this.DataContext as Control;

            if (designer != null)
            {

                // Declared once for all modes. In the coupled modes the second axis's delta is
                // copied or scaled from the first within the same case, so neither value carries
                // over between events.
                double deltaVertical, deltaHorizontal;
                // Square mode. The control grows and shrinks by the same amount on both axes, is
                // capped at 450 by 450, and is held inside x 0 to 500 and y 0 to 750.
                if (Ishalf == 1)   //带拖框的图的判断
                {
                    // Set on every drag event. Layout caps the rendered size at these values even
                    // when Height or Width are pushed past them. The ActualHeight and ActualWidth
                    // read on the next event reflect that cap.
                    designer.MaxWidth = 450;
                    designer.MaxHeight = 450;
                    // Only Top and Bottom have cases. A thumb whose VerticalAlignment is Stretch
                    // or Center skips this switch and changes nothing vertically.
                    switch (VerticalAlignment)
                    {
                        // The thumb's own VerticalAlignment tells which edge it sits on: Top for
                        // the upper handle, Bottom for the lower one.
                        case VerticalAlignment.Top:  //在此设置图的上左以及图连同拖拉框的大小限制
                            //如果竖直方向上左边的坐标值大于0，则图和拖拉框等比例同时缩放
                            //否则只有图缩放
                            if (Canvas.GetTop(designer) > 0 && Canvas.GetLeft(designer) > 0)
                            {
                                // Top and left are both clear of the canvas edge, so any drag
                                // counts, inward or outward. Math.Min stops shrinking at
                                // MinHeight. For example, ActualHeight 200, MinHeight 50 and a 180
                                // px downward drag give a delta of 150 and a final height of 50.
                                deltaVertical = Math.Min(e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else if (e.VerticalChange > 0)
                            {
                                // The top or left is at or below 0, so only a downward, shrinking
                                // drag is taken. An upward drag falls to the else and is dropped,
                                // so this handle cannot grow the box past that edge.
                                deltaVertical = Math.Min(e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else
                            {
                                deltaVertical = 0;
                            }
                            // Equal deltas on both axes keep width minus height constant, so a
                            // square stays square. Example: top 100, left 80 and a 20 px upward
                            // drag give a delta of -20, top 80, left 60, and both sides 20 longer.
                            deltaHorizontal = deltaVertical;
                            // A delta that would put the top above the canvas edge pins it at 0.
                            if (Canvas.GetTop(designer) + deltaVertical < 0)
                            {
                                Canvas.SetTop(designer, 0);
                            }
                            else
                            {
                                Canvas.SetTop(designer, Canvas.GetTop(designer) + deltaVertical);
                            }
                            //如果水平方向左上的x坐标的值小于等于0，则图缩放
                            //否则图和边框按比例放缩
                            if (Canvas.GetLeft(designer) + deltaHorizontal < 0)
                            {
                                Canvas.SetLeft(designer, 0);
                            }
                            else if (Canvas.GetTop(designer) > 0)
                            {
                                // This test reads the top written just above. When the top was
                                // pinned at 0, the left offset stays where it was while the width
                                // below still changes by deltaHorizontal.
                                Canvas.SetLeft(designer, Canvas.GetLeft(designer) + deltaHorizontal);
                            }

                            // The size changes after the offsets are written. A positive delta
                            // shrinks both sides and a negative one grows them.
                            designer.Height -= deltaVertical;
                            designer.Width -= deltaHorizontal;

                            // After each case the control's current offsets are copied into
                            // MoveThumb.Left and MoveThumb.Top.
                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;
                        case VerticalAlignment.Bottom:   //拖右下角时控制图的边界
                            // The bottom handle may grow the box only while the lower edge is
                            // above 750 and the right edge is left of 500. Once either bound is
                            // reached, only an upward, shrinking drag is taken. Example: top 400,
                            // height 300, left 100, width 300 and a 30 px downward drag give a
                            // delta of -30, so both sides grow by 30.
                            if (Canvas.GetTop(designer) + designer.Height < 750 && Canvas.GetLeft(designer) + designer.Width < 500)
                            {
                                // Negated so that a downward drag on the lower edge grows the box.
                                // A VerticalChange of +30 becomes -30, and Height -= -30 adds 30.
                                deltaVertical = Math.Min(-e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else if (e.VerticalChange < 0)
                            {
                                // Past a bound only an upward drag passes. It gives a positive
                                // delta that shrinks the box back inside.
                                deltaVertical = Math.Min(-e.VerticalChange, designer.ActualHeight - designer.MinHeight);

                            }
                            else
                            {
                                deltaVertical = 0;
                            }
                            deltaHorizontal = deltaVertical;
                            // Bottom is written from top plus height plus delta and capped at 750.
                            // When Top is also set on the control, Canvas layout places it by Top,
                            // so this stored value does not move it.
                            if (Canvas.GetTop(designer) + designer.Height + deltaVertical >= 750)  //竖直方向右图的边界
                            {
                                Canvas.SetBottom(designer, 750);
                            }
                            else
                            {
                                Canvas.SetBottom(designer, Canvas.GetTop(designer) + designer.Height + deltaVertical);
                            }
                            if (Canvas.GetLeft(designer) + designer.Width + deltaHorizontal >= 500)  //水平方向右图的边界
                            {
                                // Right is pinned at 500 once the right edge plus the delta would
                                // reach it.
                                Canvas.SetRight(designer, 500);
                            }
                            else if (Canvas.GetTop(designer) + designer.Height < 750)
                            {
                                // Right is updated only while the lower edge is still above 750.
                                // At that bound the stored Right is left as it was.
                                Canvas.SetRight(designer, Canvas.GetLeft(designer) + designer.Width + deltaHorizontal);
                            }
                            // The size changes after the offsets are written, so the bound tests
                            // above used the height and width from before this event.
                            designer.Height -= deltaVertical;
                            designer.Width -= deltaHorizontal;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;
                    }
                    // The horizontal switch runs after the vertical one on the same event. A thumb
                    // aligned both Bottom and Right passes through the Bottom case and then the
                    // Right case, and the second reads the offsets and size the first just wrote.
                    switch (HorizontalAlignment)
                    {
                        case HorizontalAlignment.Left:  //拖左下角
                            if (Canvas.GetTop(designer) > 0 && Canvas.GetLeft(designer) > 0)
                            {
                                // Mirrors the Top case on the other axis. While top and left are
                                // both above 0, any horizontal drag counts.
                                deltaHorizontal = Math.Min(e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                            }
                            else if (e.HorizontalChange > 0)
                            {
                                // The left or top is at or below 0, so a leftward, growing drag is
                                // dropped. Only a rightward drag that shrinks the box passes.
                                deltaHorizontal = Math.Min(e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                            }
                            else
                            {
                                deltaHorizontal = 0;
                            }
                            // The vertical delta copies the horizontal one to keep the aspect.
                            deltaVertical = deltaHorizontal;

                            // Uses <= 0 where the Top case uses < 0. A delta that lands exactly on
                            // 0 also takes this branch, and the result is 0 either way.
                            if (Canvas.GetLeft(designer) + deltaHorizontal <= 0)
                            {
                                Canvas.SetLeft(designer, 0);
                            }
                            else
                            {
                                Canvas.SetLeft(designer, Canvas.GetLeft(designer) + deltaHorizontal);
                            }

                            // Moves the top together with the left only when the left just written
                            // is still above 0. This matches the Top case's rule for the left
                            // offset.
                            if (Canvas.GetTop(designer) + deltaVertical <= 0)
                            {
                                Canvas.SetTop(designer, 0);
                            }
                            else if (Canvas.GetLeft(designer) > 0)
                            {
                                Canvas.SetTop(designer, Canvas.GetTop(designer) + deltaVertical);
                            }

                            // Width and height shrink together on an inward drag and grow together
                            // on an outward one.
                            designer.Width -= deltaHorizontal;
                            designer.Height -= deltaVertical;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;
                        case HorizontalAlignment.Right: //拖右下角
                            // Same bounds as the Bottom case, 750 and 500. Inside them any drag
                            // counts; outside them only a leftward, shrinking one does.
                            if (Canvas.GetTop(designer) + designer.Height < 750 && Canvas.GetLeft(designer) + designer.Width < 500)
                            {
                                // Negated like the Bottom case. A rightward drag of 25 gives -25
                                // and widens and heightens the box by 25.
                                deltaHorizontal = Math.Min(-e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                            }
                            else if (e.HorizontalChange < 0)
                            {
                                deltaHorizontal = Math.Min(-e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                            }
                            else
                            {
                                deltaHorizontal = 0;
                            }
                            deltaVertical = deltaHorizontal;
                            // Right is capped at 500 first. Bottom then follows only while the
                            // right edge is still left of 500.
                            if (Canvas.GetLeft(designer) + designer.Width + deltaHorizontal >= 500)
                            {
                                Canvas.SetRight(designer, 500);
                            }
                            else
                            {
                                Canvas.SetRight(designer, Canvas.GetLeft(designer) + designer.Width + deltaHorizontal);
                            }
                            if (Canvas.GetTop(designer) + designer.Height + deltaVertical >= 750)
                            {
                                Canvas.SetBottom(designer, 750);
                            }
                            else if (Canvas.GetLeft(designer) + designer.Width < 500)
                            {
                                // Skipped once the right edge has reached 500, so the stored
                                // Bottom stays as it was.
                                Canvas.SetBottom(designer, Canvas.GetTop(designer) + designer.Height + deltaVertical);
                            }

                            // As in the other cases, the size changes after the bound tests, which
                            // therefore used the old size.
                            designer.Width -= deltaHorizontal;
                            designer.Height -= deltaVertical;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;

                    }
                }
                else if (Ishalf == 9)
                {
                    // Same logic as mode 1, with a limit of 550. The Bottom and Right cases clamp
                    // against a right edge of 550.
                    designer.MaxWidth = 550;
                    designer.MaxHeight = 550;
                    // Only the case values differ from mode 1; the Top and Bottom structure below
                    // is the same.
                    switch (VerticalAlignment)
                    {
                        case VerticalAlignment.Top:  //在此设置图的上左以及图连同拖拉框的大小限制

                            //如果竖直方向上左边的坐标值大于0，则图和拖拉框等比例同时缩放
                            //否则只有图缩放
                            if (Canvas.GetTop(designer) > 0 && Canvas.GetLeft(designer) > 0)
                            {
                                // With top and left above 0, any vertical drag counts. Math.Min
                                // still keeps the height from going below MinHeight.
                                deltaVertical = Math.Min(e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else if (e.VerticalChange > 0)
                            {
                                deltaVertical = Math.Min(e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else
                            {
                                deltaVertical = 0;
                            }
                            // Copying the delta keeps the two sides changing together, as in mode
                            // 1.
                            deltaHorizontal = deltaVertical;
                            if (Canvas.GetTop(designer) + deltaVertical < 0)
                            {
                                Canvas.SetTop(designer, 0);
                            }
                            else
                            {
                                Canvas.SetTop(designer, Canvas.GetTop(designer) + deltaVertical);
                            }
                            //如果水平方向左上的x坐标的值小于等于0，则图缩放
                            //否则图和边框按比例放缩
                            if (Canvas.GetLeft(designer) + deltaHorizontal < 0)
                            {
                                Canvas.SetLeft(designer, 0);
                            }
                            else if (Canvas.GetTop(designer) > 0)
                            {
                                Canvas.SetLeft(designer, Canvas.GetLeft(designer) + deltaHorizontal);
                            }

                            // Height and width change by the same amount, inward positive and
                            // outward negative.
                            designer.Height -= deltaVertical;
                            designer.Width -= deltaHorizontal;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;
                        case VerticalAlignment.Bottom:   //拖右下角时控制图的边界
                            // Example: left 200 and width 340 give a right edge of 540, still
                            // under 550, so a downward drag still grows the box. In mode 1 the
                            // same box would already be past 500 and could only shrink.
                            if (Canvas.GetTop(designer) + designer.Height < 750 && Canvas.GetLeft(designer) + designer.Width < 550)
                            {
                                deltaVertical = Math.Min(-e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else if (e.VerticalChange < 0)
                            {
                                deltaVertical = Math.Min(-e.VerticalChange, designer.ActualHeight - designer.MinHeight);

                            }
                            else
                            {
                                deltaVertical = 0;
                            }
                            deltaHorizontal = deltaVertical;

                            // The lower bound stays at 750 in this mode; only the right bound
                            // moved.
                            if (Canvas.GetTop(designer) + designer.Height + deltaVertical >= 750)  //竖直方向右图的边界
                            {
                                Canvas.SetBottom(designer, 750);
                            }
                            else
                            {
                                Canvas.SetBottom(designer, Canvas.GetTop(designer) + designer.Height + deltaVertical);
                            }
                            // The right-hand cap here is 550 rather than 500.
                            if (Canvas.GetLeft(designer) + designer.Width + deltaHorizontal >= 550)  //水平方向右图的边界
                            {
                                Canvas.SetRight(designer, 550);
                            }
                            else if (Canvas.GetTop(designer) + designer.Height < 750)
                            {
                                Canvas.SetRight(designer, Canvas.GetLeft(designer) + designer.Width + deltaHorizontal);
                            }

                            designer.Height -= deltaVertical;
                            designer.Width -= deltaHorizontal;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;
                    }
                    switch (HorizontalAlignment)
                    {
                        case HorizontalAlignment.Left:  //拖左下角
                            // A free drag while top and left are above 0, otherwise shrink-only,
                            // the same as mode 1.
                            if (Canvas.GetTop(designer) > 0 && Canvas.GetLeft(designer) > 0)
                            {
                                deltaHorizontal = Math.Min(e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                            }
                            else if (e.HorizontalChange > 0)
                            {
                                deltaHorizontal = Math.Min(e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                            }
                            else
                            {
                                deltaHorizontal = 0;
                            }
                            deltaVertical = deltaHorizontal;

                            // The left is pinned at 0 when the drag would carry it past the edge.
                            if (Canvas.GetLeft(designer) + deltaHorizontal <= 0)
                            {
                                Canvas.SetLeft(designer, 0);
                            }
                            else
                            {
                                Canvas.SetLeft(designer, Canvas.GetLeft(designer) + deltaHorizontal);
                            }

                            if (Canvas.GetTop(designer) + deltaVertical <= 0)
                            {
                                Canvas.SetTop(designer, 0);
                            }
                            else if (Canvas.GetLeft(designer) > 0)
                            {
                                Canvas.SetTop(designer, Canvas.GetTop(designer) + deltaVertical);
                            }

                            designer.Width -= deltaHorizontal;
                            designer.Height -= deltaVertical;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;

                        case HorizontalAlignment.Right: //拖右下角
                            // A rightward drag widens the box only while both the 750 and 550
                            // bounds still have room.
                            if (Canvas.GetTop(designer) + designer.Height < 750 && Canvas.GetLeft(designer) + designer.Width < 550)
                            {
                                deltaHorizontal = Math.Min(-e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                            }
                            else if (e.HorizontalChange < 0)
                            {
                                deltaHorizontal = Math.Min(-e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                            }
                            else
                            {
                                deltaHorizontal = 0;
                            }
                            deltaVertical = deltaHorizontal;
                            // Right is capped at 550. Bottom below is written only while the right
                            // edge is still left of 550.
                            if (Canvas.GetLeft(designer) + designer.Width + deltaHorizontal >= 550)
                            {
                                Canvas.SetRight(designer, 550);
                            }
                            else
                            {
                                Canvas.SetRight(designer, Canvas.GetLeft(designer) + designer.Width + deltaHorizontal);
                            }
                            if (Canvas.GetTop(designer) + designer.Height + deltaVertical >= 750)
                            {
                                Canvas.SetBottom(designer, 750);
                            }
                            else if (Canvas.GetLeft(designer) + designer.Width < 550)
                            {
                                Canvas.SetBottom(designer, Canvas.GetTop(designer) + designer.Height + deltaVertical);
                            }

                            designer.Width -= deltaHorizontal;
                            designer.Height -= deltaVertical;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;
                    }
                }
                else if (Ishalf == 99)
                {
                    // The largest of the equal-axis modes: a 740 by 740 cap and 740 as the right
                    // bound. The lower bound stays 750, so a box at the full 740 height lies
                    // within it only when its top is at most 10.
                    designer.MaxWidth = 740;
                    designer.MaxHeight = 740;
                    switch (VerticalAlignment)
                    {
                        case VerticalAlignment.Top:  //在此设置图的上左以及图连同拖拉框的大小限制

                            //如果竖直方向上左边的坐标值大于0，则图和拖拉框等比例同时缩放
                            //否则只有图缩放
                            if (Canvas.GetTop(designer) > 0 && Canvas.GetLeft(designer) > 0)
                            {
                                // Any drag is accepted while top and left are above 0. Otherwise
                                // only a shrinking one is accepted, as in modes 1 and 9.
                                deltaVertical = Math.Min(e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else if (e.VerticalChange > 0)
                            {
                                deltaVertical = Math.Min(e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else
                            {
                                deltaVertical = 0;
                            }
                            // Both axes change by the same amount.
                            deltaHorizontal = deltaVertical;
                            if (Canvas.GetTop(designer) + deltaVertical < 0)
                            {
                                Canvas.SetTop(designer, 0);
                            }
                            else
                            {
                                Canvas.SetTop(designer, Canvas.GetTop(designer) + deltaVertical);
                            }
                            //如果水平方向左上的x坐标的值小于等于0，则图缩放
                            //否则图和边框按比例放缩
                            if (Canvas.GetLeft(designer) + deltaHorizontal < 0)
                            {
                                Canvas.SetLeft(designer, 0);
                            }
                            else if (Canvas.GetTop(designer) > 0)
                            {
                                Canvas.SetLeft(designer, Canvas.GetLeft(designer) + deltaHorizontal);
                            }

                            designer.Height -= deltaVertical;
                            designer.Width -= deltaHorizontal;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;
                        case VerticalAlignment.Bottom:   //拖右下角时控制图的边界
                            // Example: left 5 and width 730 give a right edge of 735, under 740,
                            // so growth is still accepted. Left 20 with the same width gives 750,
                            // and only shrinking is allowed.
                            if (Canvas.GetTop(designer) + designer.Height < 750 && Canvas.GetLeft(designer) + designer.Width < 740)
                            {
                                deltaVertical = Math.Min(-e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else if (e.VerticalChange < 0)
                            {
                                deltaVertical = Math.Min(-e.VerticalChange, designer.ActualHeight - designer.MinHeight);

                            }
                            else
                            {
                                deltaVertical = 0;
                            }
                            deltaHorizontal = deltaVertical;

                            if (Canvas.GetTop(designer) + designer.Height + deltaVertical >= 750)  //竖直方向右图的边界
                            {
                                Canvas.SetBottom(designer, 750);
                            }
                            else
                            {
                                Canvas.SetBottom(designer, Canvas.GetTop(designer) + designer.Height + deltaVertical);
                            }
                            // The right-hand cap here is 740.
                            if (Canvas.GetLeft(designer) + designer.Width + deltaHorizontal >= 740)  //水平方向右图的边界
                            {
                                Canvas.SetRight(designer, 740);
                            }
                            else if (Canvas.GetTop(designer) + designer.Height < 750)
                            {
                                Canvas.SetRight(designer, Canvas.GetLeft(designer) + designer.Width + deltaHorizontal);
                            }

                            designer.Height -= deltaVertical;
                            designer.Width -= deltaHorizontal;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;
                    }
                    switch (HorizontalAlignment)
                    {
                        case HorizontalAlignment.Left:  //拖左下角
                            if (Canvas.GetTop(designer) > 0 && Canvas.GetLeft(designer) > 0)
                            {
                                // The horizontal rule is the same as in the other equal-axis
                                // modes.
                                deltaHorizontal = Math.Min(e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                            }
                            else if (e.HorizontalChange > 0)
                            {
                                deltaHorizontal = Math.Min(e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                            }
                            else
                            {
                                deltaHorizontal = 0;
                            }
                            deltaVertical = deltaHorizontal;

                            if (Canvas.GetLeft(designer) + deltaHorizontal <= 0)
                            {
                                Canvas.SetLeft(designer, 0);
                            }
                            else
                            {
                                Canvas.SetLeft(designer, Canvas.GetLeft(designer) + deltaHorizontal);
                            }

                            if (Canvas.GetTop(designer) + deltaVertical <= 0)
                            {
                                Canvas.SetTop(designer, 0);
                            }
                            else if (Canvas.GetLeft(designer) > 0)
                            {
                                Canvas.SetTop(designer, Canvas.GetTop(designer) + deltaVertical);
                            }

                            designer.Width -= deltaHorizontal;
                            designer.Height -= deltaVertical;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;

                        case HorizontalAlignment.Right: //拖右下角
                            // A rightward drag widens the box only while the lower edge is above
                            // 750 and the right edge is left of 740.
                            if (Canvas.GetTop(designer) + designer.Height < 750 && Canvas.GetLeft(designer) + designer.Width < 740)
                            {
                                deltaHorizontal = Math.Min(-e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                            }
                            else if (e.HorizontalChange < 0)
                            {
                                deltaHorizontal = Math.Min(-e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                            }
                            else
                            {
                                deltaHorizontal = 0;
                            }
                            deltaVertical = deltaHorizontal;
                            // Right is capped at 740. Bottom below follows only while the right
                            // edge is still under 740.
                            if (Canvas.GetLeft(designer) + designer.Width + deltaHorizontal >= 740)
                            {
                                Canvas.SetRight(designer, 740);
                            }
                            else
                            {
                                Canvas.SetRight(designer, Canvas.GetLeft(designer) + designer.Width + deltaHorizontal);
                            }
                            if (Canvas.GetTop(designer) + designer.Height + deltaVertical >= 750)
                            {
                                Canvas.SetBottom(designer, 750);
                            }
                            else if (Canvas.GetLeft(designer) + designer.Width < 740)
                            {
                                Canvas.SetBottom(designer, Canvas.GetTop(designer) + designer.Height + deltaVertical);
                            }

                            designer.Width -= deltaHorizontal;
                            designer.Height -= deltaVertical;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;
                    }
                }
                else if (Ishalf == 8)
                {
                    // Free-aspect mode. Height and width change independently, capped at 450 wide
                    // and 700 tall, within x 0 to 500 and y 0 to 750. No delta is copied between
                    // axes.
                    designer.MaxWidth = 450;
                    designer.MaxHeight = 700;
                    switch (VerticalAlignment)
                    {
                        case VerticalAlignment.Top:  //在此设置图的上左以及图连同拖拉框的大小限制
                            // The same gate as mode 1, but the change here alters only Height and
                            // Top.
                            if (Canvas.GetTop(designer) > 0 && Canvas.GetLeft(designer) > 0)
                            {
                                deltaVertical = Math.Min(e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else if (e.VerticalChange > 0)
                            {
                                deltaVertical = Math.Min(e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else
                            {
                                deltaVertical = 0;
                            }
                            // Only the top offset moves. The vertical cases in this mode never
                            // touch the left offset or the width.
                            if (Canvas.GetTop(designer) + deltaVertical < 0)
                            {
                                Canvas.SetTop(designer, 0);
                            }
                            else
                            {
                                Canvas.SetTop(designer, Canvas.GetTop(designer) + deltaVertical);
                            }

                            designer.Height -= deltaVertical;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;
                        case VerticalAlignment.Bottom:   //拖右下角时控制图的边界
                            // Even on this height-only handle, the 500 right bound gates growth. A
                            // box whose right edge has reached 500 cannot be made taller from the
                            // bottom.
                            if (Canvas.GetTop(designer) + designer.Height < 750 && Canvas.GetLeft(designer) + designer.Width < 500)
                            {
                                deltaVertical = Math.Min(-e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else if (e.VerticalChange < 0)
                            {
                                deltaVertical = Math.Min(-e.VerticalChange, designer.ActualHeight - designer.MinHeight);

                            }
                            else
                            {
                                deltaVertical = 0;
                            }
                            // Only Bottom is written. Right is left alone because the width does
                            // not change on this handle.
                            if (Canvas.GetTop(designer) + designer.Height + deltaVertical >= 750)  //竖直方向右图的边界
                            {
                                Canvas.SetBottom(designer, 750);
                            }
                            else
                            {
                                Canvas.SetBottom(designer, Canvas.GetTop(designer) + designer.Height + deltaVertical);
                            }
                            designer.Height -= deltaVertical;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;
                    }
                    switch (HorizontalAlignment)
                    {
                        case HorizontalAlignment.Left:  //拖左下角
                            // Free drag while top and left are above 0, otherwise shrink-only.
                            // Only the width and left offset change.
                            if (Canvas.GetTop(designer) > 0 && Canvas.GetLeft(designer) > 0)
                            {
                                deltaHorizontal = Math.Min(e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                            }
                            else if (e.HorizontalChange > 0)
                            {
                                deltaHorizontal = Math.Min(e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                            }
                            else
                            {
                                deltaHorizontal = 0;
                            }
                            // The left is pinned at 0 when the drag would pass the edge. The top
                            // is not touched in this case.
                            if (Canvas.GetLeft(designer) + deltaHorizontal <= 0)
                            {
                                Canvas.SetLeft(designer, 0);
                            }
                            else
                            {
                                Canvas.SetLeft(designer, Canvas.GetLeft(designer) + deltaHorizontal);
                            }

                            designer.Width -= deltaHorizontal;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;

                        case HorizontalAlignment.Right: //拖右下角
                            // A box whose lower edge has reached 750 cannot be widened from the
                            // right, even though this handle changes only the width.
                            if (Canvas.GetTop(designer) + designer.Height < 750 && Canvas.GetLeft(designer) + designer.Width < 500)
                            {
                                deltaHorizontal = Math.Min(-e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                            }
                            else if (e.HorizontalChange < 0)
                            {
                                deltaHorizontal = Math.Min(-e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                            }
                            else
                            {
                                deltaHorizontal = 0;
                            }
                            // Right is capped at 500. No Bottom is written because the height does
                            // not change on this handle.
                            if (Canvas.GetLeft(designer) + designer.Width + deltaHorizontal >= 500)
                            {
                                Canvas.SetRight(designer, 500);
                            }
                            else
                            {
                                Canvas.SetRight(designer, Canvas.GetLeft(designer) + designer.Width + deltaHorizontal);
                            }
                            designer.Width -= deltaHorizontal;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;
                    }
                }
                else if (Ishalf == 0 || Ishalf == 7) //带拖框的图的判断
                {
                    // Only MaxHeight is set here. MaxWidth keeps the value the control already
                    // had.
                    designer.MaxHeight = 800;
                    switch (VerticalAlignment)
                    {
                        case VerticalAlignment.Top:  //在此设置图的上左以及图连同拖拉框的大小限制
                            // Only the top offset gates this handle, not the left. Above 0 any
                            // drag counts; at or below 0 only a shrinking one does.
                            if (Canvas.GetTop(designer) > 0)
                            {
                                deltaVertical = Math.Min(e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else if (e.VerticalChange > 0)
                            {
                                deltaVertical = Math.Min(e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else
                            {
                                deltaVertical = 0;
                            }

                            // Written without the clamp at 0 used in modes 1, 9, 99 and 8. The
                            // branch above is what limits upward growth.
                            Canvas.SetTop(designer, Canvas.GetTop(designer) + deltaVertical);

                            designer.Height -= deltaVertical;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;
                        case VerticalAlignment.Bottom:   //拖右下角时控制图的边界
                            // Growth is allowed while the lower edge is above 750. There is no
                            // right-edge test, and no Canvas Bottom is written; only Height
                            // changes.
                            if (Canvas.GetTop(designer) + designer.Height < 750)
                            {
                                deltaVertical = Math.Min(-e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else if (e.VerticalChange < 0)
                            {
                                deltaVertical = Math.Min(-e.VerticalChange, designer.ActualHeight - designer.MinHeight);

                            }
                            else
                            {
                                deltaVertical = 0;
                            }

                            designer.Height -= deltaVertical;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;
                    }
                    // The width handles act only when AllCutType is true. Otherwise the Left and
                    // Right thumbs leave the control unchanged in this mode.
                    if (AllCutType)
                    {
                        switch (HorizontalAlignment)
                        {
                            case HorizontalAlignment.Left:  //拖左下角
                                // A free drag while top and left are above 0, otherwise
                                // shrink-only. Only the width and left offset change.
                                if (Canvas.GetTop(designer) > 0 && Canvas.GetLeft(designer) > 0)
                                {
                                    deltaHorizontal = Math.Min(e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                                }
                                else if (e.HorizontalChange > 0)
                                {
                                    deltaHorizontal = Math.Min(e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                                }
                                else
                                {
                                    deltaHorizontal = 0;
                                }

                                // The left is pinned at 0 when the drag would carry it past the
                                // edge.
                                if (Canvas.GetLeft(designer) + deltaHorizontal <= 0)
                                {
                                    Canvas.SetLeft(designer, 0);
                                }
                                else
                                {
                                    Canvas.SetLeft(designer, Canvas.GetLeft(designer) + deltaHorizontal);
                                }

                                designer.Width -= deltaHorizontal;

                                MoveThumb.Left = Canvas.GetLeft(designer);
                                MoveThumb.Top = Canvas.GetTop(designer);
                                break;

                            case HorizontalAlignment.Right: //拖右下角
                                // This Right handle tests both the 500 right bound and the 750
                                // lower bound, even though it changes only the width.
                                if (Canvas.GetTop(designer) + designer.Height < 750 && Canvas.GetLeft(designer) + designer.Width < 500)
                                {
                                    deltaHorizontal = Math.Min(-e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                                }
                                else if (e.HorizontalChange < 0)
                                {
                                    deltaHorizontal = Math.Min(-e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                                }
                                else
                                {
                                    deltaHorizontal = 0;
                                }
                                // Right is capped at 500. The height and Bottom are untouched.
                                if (Canvas.GetLeft(designer) + designer.Width + deltaHorizontal >= 500)
                                {
                                    Canvas.SetRight(designer, 500);
                                }
                                else
                                {
                                    Canvas.SetRight(designer, Canvas.GetLeft(designer) + designer.Width + deltaHorizontal);
                                }
                                designer.Width -= deltaHorizontal;

                                MoveThumb.Left = Canvas.GetLeft(designer);
                                MoveThumb.Top = Canvas.GetTop(designer);
                                break;
                        }
                    }
                }
                else if (Ishalf == 2 || Ishalf == 4)
                {
                    // Height-only mode. The vertical handling is identical to 0 and 7, but there
                    // is no horizontal switch at all, so Left and Right thumbs do nothing whatever
                    // AllCutType holds.
                    designer.MaxHeight = 800;
                    switch (VerticalAlignment)
                    {
                        case VerticalAlignment.Top:  //在此设置图的上左以及图连同拖拉框的大小限制
                            // Gated on the top offset alone. Once the top is at or below 0, only a
                            // downward, shrinking drag is taken.
                            if (Canvas.GetTop(designer) > 0)
                            {
                                deltaVertical = Math.Min(e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else if (e.VerticalChange > 0)
                            {
                                deltaVertical = Math.Min(e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else
                            {
                                deltaVertical = 0;
                            }

                            // Top moves by the full delta, with no clamp.
                            Canvas.SetTop(designer, Canvas.GetTop(designer) + deltaVertical);

                            designer.Height -= deltaVertical;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;
                        case VerticalAlignment.Bottom:   //拖右下角时控制图的边界
                            // The bottom handle grows the box only while its lower edge is above
                            // 750. No Canvas Bottom is written.
                            if (Canvas.GetTop(designer) + designer.Height < 750)
                            {
                                deltaVertical = Math.Min(-e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else if (e.VerticalChange < 0)
                            {
                                deltaVertical = Math.Min(-e.VerticalChange, designer.ActualHeight - designer.MinHeight);

                            }
                            else
                            {
                                deltaVertical = 0;
                            }

                            designer.Height -= deltaVertical;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;
                    }
                }
                else if (Ishalf == 3)
                {
                    // MaxHeight is derived from the 480 width cap and Rate. For example, Rate 1.6
                    // gives MaxHeight 300.
                    designer.MaxWidth = 480;
                    designer.MaxHeight = designer.MaxWidth / Rate;
                    // Only the vertical switch exists in this mode, so Left and Right thumbs do
                    // nothing. The width changes only as a side effect of Top and Bottom drags.
                    switch (VerticalAlignment)
                    {
                        case VerticalAlignment.Top:  //在此设置图的上左以及图连同拖拉框的大小限制

                            //如果竖直方向上左边的坐标值大于0，则图和拖拉框等比例同时缩放
                            //否则只有图缩放
                            if (Canvas.GetTop(designer) > 0 && Canvas.GetLeft(designer) > 0)
                            {
                                deltaVertical = Math.Min(e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else if (e.VerticalChange > 0)
                            {
                                deltaVertical = Math.Min(e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else
                            {
                                deltaVertical = 0;
                            }
                            // Width follows height through Rate to keep the ratio. A 10 px inward
                            // drag with Rate 1.6 shrinks the height by 10 and the width by 16.
                            // When the top stays above 0, the left offset also moves by 16.
                            deltaHorizontal = deltaVertical * Rate;
                            if (Canvas.GetTop(designer) + deltaVertical < 0)
                            {
                                Canvas.SetTop(designer, 0);
                            }
                            else
                            {
                                Canvas.SetTop(designer, Canvas.GetTop(designer) + deltaVertical);
                            }
                            //如果水平方向左上的x坐标的值小于等于0，则图缩放
                            //否则图和边框按比例放缩
                            if (Canvas.GetLeft(designer) + deltaHorizontal < 0)
                            {
                                Canvas.SetLeft(designer, 0);
                            }
                            else if (Canvas.GetTop(designer) > 0)
                            {
                                // The left offset moves only when the top just written is still
                                // above 0.
                                Canvas.SetLeft(designer, Canvas.GetLeft(designer) + deltaHorizontal);
                            }

                            designer.Height -= deltaVertical;
                            designer.Width -= deltaHorizontal;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;
                        case VerticalAlignment.Bottom:   //拖右下角时控制图的边界
                            if (Canvas.GetTop(designer) + designer.Height < 750 && Canvas.GetLeft(designer) + designer.Width < 500)
                            {
                                deltaVertical = Math.Min(-e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else if (e.VerticalChange < 0)
                            {
                                deltaVertical = Math.Min(-e.VerticalChange, designer.ActualHeight - designer.MinHeight);

                            }
                            else
                            {
                                deltaVertical = 0;
                            }
                            // The bottom handle scales the same way. A 20 px downward drag with
                            // Rate 1.6 grows the height by 20 and the width by 32.
                            deltaHorizontal = deltaVertical * Rate;

                            if (Canvas.GetTop(designer) + designer.Height + deltaVertical >= 750)  //竖直方向右图的边界
                            {
                                Canvas.SetBottom(designer, 750);
                            }
                            else
                            {
                                Canvas.SetBottom(designer, Canvas.GetTop(designer) + designer.Width + deltaHorizontal);
                            }
                            // Right is capped at 500 and otherwise written only while the lower
                            // edge is above 750.
                            if (Canvas.GetLeft(designer) + designer.Width + deltaHorizontal >= 500)  //水平方向右图的边界
                            {
                                Canvas.SetRight(designer, 500);
                            }
                            else if (Canvas.GetTop(designer) + designer.Height < 750)
                            {
                                Canvas.SetRight(designer, Canvas.GetLeft(designer) + designer.Width + deltaHorizontal);
                            }

                            designer.Height -= deltaVertical;
                            designer.Width -= deltaHorizontal;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;
                    }
                }
                else if (Ishalf == 10)
                {
                    // The bounds come from the static MaxWidth and MaxHeight, which must be set
                    // before the drag. Each serves both as the control's cap and as the edge the
                    // box is kept inside.
                    designer.MaxWidth = MaxWidth;
                    designer.MaxHeight = MaxHeight;
                    switch (VerticalAlignment)
                    {
                        case VerticalAlignment.Top:  //在此设置图的上左以及图连同拖拉框的大小限制
                            // Any drag counts while top and left are above 0; otherwise only a
                            // shrinking one does. Only Height and Top change.
                            if (Canvas.GetTop(designer) > 0 && Canvas.GetLeft(designer) > 0)
                            {
                                deltaVertical = Math.Min(e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else if (e.VerticalChange > 0)
                            {
                                deltaVertical = Math.Min(e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else
                            {
                                deltaVertical = 0;
                            }
                            if (Canvas.GetTop(designer) + deltaVertical < 0)
                            {
                                // Unlike the other modes, the pinned value here is 3, not 0,
                                // leaving a 3 px margin at the top.
                                Canvas.SetTop(designer, 3);
                            }
                            else
                            {
                                Canvas.SetTop(designer, Canvas.GetTop(designer) + deltaVertical);
                            }

                            designer.Height -= deltaVertical;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;
                        case VerticalAlignment.Bottom:
                                 //拖右下角时控制图的边界                            
                            if (Canvas.GetTop(designer) + designer.Height < MaxHeight && Canvas.GetLeft(designer) + designer.Width < MaxWidth)
                            {
                                // Growth is allowed only while the lower edge is above MaxHeight
                                // and the right edge is left of MaxWidth. Otherwise only an upward
                                // drag passes.
                                deltaVertical = Math.Min(-e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            }
                            else if (e.VerticalChange < 0)
                            {
                                deltaVertical = Math.Min(-e.VerticalChange, designer.ActualHeight - designer.MinHeight);

                            }
                            else
                            {
                                deltaVertical = 0;
                            }

                            if (Canvas.GetTop(designer) + designer.Height + deltaVertical >= MaxHeight)  //竖直方向右图的边界
                            {
                                // Capped at MaxHeight minus 3, matching the 3 px inset at the top.
                                // For example, MaxHeight 600 stores 597.
                                Canvas.SetBottom(designer, MaxHeight - 3);
                            }
                            else
                            {
                                Canvas.SetBottom(designer, Canvas.GetTop(designer) + designer.Height + deltaVertical);
                            }

                            designer.Height -= deltaVertical;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;
                    }
                    switch (HorizontalAlignment)
                    {
                        case HorizontalAlignment.Left:  //拖左下角
                            // Free drag while top and left are above 0, otherwise shrink-only.
                            // Only the width and left offset change.
                            if (Canvas.GetTop(designer) > 0 && Canvas.GetLeft(designer) > 0)
                            {
                                deltaHorizontal = Math.Min(e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                            }
                            else if (e.HorizontalChange > 0)
                            {
                                deltaHorizontal = Math.Min(e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                            }
                            else
                            {
                                deltaHorizontal = 0;
                            }

                            if (Canvas.GetLeft(designer) + deltaHorizontal <= 0)
                            {
                                // The left also keeps a 3 px inset when the drag would carry it to
                                // or past 0.
                                Canvas.SetLeft(designer, 3);
                            }
                            else
                            {
                                Canvas.SetLeft(designer, Canvas.GetLeft(designer) + deltaHorizontal);
                            }

                            designer.Width -= deltaHorizontal;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;

                        case HorizontalAlignment.Right: //拖右下角
                            // A rightward drag widens the box only while there is room against
                            // both MaxHeight and MaxWidth.
                            if (Canvas.GetTop(designer) + designer.Height < MaxHeight && Canvas.GetLeft(designer) + designer.Width < MaxWidth)
                            {
                                deltaHorizontal = Math.Min(-e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                            }
                            else if (e.HorizontalChange < 0)
                            {
                                deltaHorizontal = Math.Min(-e.HorizontalChange, designer.ActualWidth - designer.MinWidth);
                            }
                            else
                            {
                                deltaHorizontal = 0;
                            }
                            if (Canvas.GetLeft(designer) + designer.Width + deltaHorizontal >= MaxWidth)
                            {
                                // Capped at MaxWidth minus 3. For example, MaxWidth 800 stores
                                // 797. No Bottom is written on this width-only handle.
                                Canvas.SetRight(designer, MaxWidth - 3);
                            }
                            else
                            {
                                Canvas.SetRight(designer, Canvas.GetLeft(designer) + designer.Width + deltaHorizontal);
                            }

                            designer.Width -= deltaHorizontal;

                            MoveThumb.Left = Canvas.GetLeft(designer);
                            MoveThumb.Top = Canvas.GetTop(designer);
                            break;
                    }
                }

                else
                {

                    // Fallback for every other Ishalf value. The box keeps the CutWidth:CutHeight
                    // ratio with the height capped at 650. This path has no canvas bounds checks
                    // and no edge-based branch, and it does not write MoveThumb.Left or
                    // MoveThumb.Top.
                    designer.MaxHeight = 650;
                    // For example, CutWidth 3 and CutHeight 4 give MaxWidth 650 * 3 / 4 = 487.5.
                    designer.MaxWidth = designer.MaxHeight * CutWidth / CutHeight;
                    // Only Top and Bottom thumbs act in this mode; no switch handles Left or
                    // Right.
                    switch (VerticalAlignment)
                    {
                        case VerticalAlignment.Top:  //在此设置图的上左以及图连同拖拉框的大小限制
                            // Any drag is accepted here. Math.Min still stops the height at
                            // MinHeight on inward drags.
                            deltaVertical = Math.Min(e.VerticalChange, designer.ActualHeight - designer.MinHeight);
                            Canvas.SetTop(designer, Canvas.GetTop(designer) + deltaVertical);
                            designer.Height -= deltaVertical;
                            // Worked example: a 30 px inward drag with CutWidth 4 and CutHeight 3
                            // gives deltaHorizontal 40. The top moves 30, the left moves 40, and
                            // the box shrinks by 30 in height and 40 in width.
                            deltaHorizontal = deltaVertical * CutWidth / CutHeight;

                            Canvas.SetLeft(designer, Canvas.GetLeft(designer) + deltaHorizontal);
                            designer.Width -= deltaHorizontal;

                            break;
                        case VerticalAlignment.Bottom:   //拖右下角时控制图的边界

                            // A downward drag gives a negative delta and grows the box. The width
                            // scales the same way, but no offset changes, so the box grows
                            // rightward and downward from a fixed top-left.
                            deltaVertical = Math.Min(-e.VerticalChange, designer.ActualHeight - designer.MinHeight);

                            designer.Height -= deltaVertical;
                            deltaHorizontal = deltaVertical * CutWidth / CutHeight;

                            designer.Width -= deltaHorizontal;
                            break;
                    }

                }


                // Marked handled only when a Control was found. This stops the DragDelta from
                // routing further once the resize is applied.
                e.Handled = true;
            }
        }




    }
}
