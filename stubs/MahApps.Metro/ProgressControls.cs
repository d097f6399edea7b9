// Stand-in for MahApps.Metro's ProgressRing, ProgressIndicator and ToggleSwitch (MahApps.Metro is not
// served by any package registry here): a spinning ring while IsActive, an indeterminate bar, and a
// toggle button that raises Checked, Unchecked and IsCheckedChanged.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace MahApps.Metro.Controls
{
    public class ProgressRing : ContentControl
    {
        public static readonly DependencyProperty IsActiveProperty = DependencyProperty.Register("IsActive", typeof(bool), typeof(ProgressRing),
            new PropertyMetadata(true, (d, e) => ((ProgressRing)d).Update()));

        private readonly RotateTransform _rotate = new RotateTransform();

        public ProgressRing()
        {
            Width = Height = 60;
            Content = new Ellipse
            {
                Stroke = Brushes.SteelBlue,
                StrokeThickness = 6,
                StrokeDashArray = new DoubleCollection { 8, 4 },
                RenderTransformOrigin = new Point(0.5, 0.5),
                RenderTransform = _rotate
            };
            Update();
        }

        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }

        private void Update()
        {
            var spin = IsActive ? new DoubleAnimation(0, 360, TimeSpan.FromSeconds(1)) { RepeatBehavior = RepeatBehavior.Forever } : null;
            _rotate.BeginAnimation(RotateTransform.AngleProperty, spin);
            ((UIElement)Content).Opacity = IsActive ? 1 : 0;
        }
    }

    public class ProgressIndicator : ProgressBar
    {
        public ProgressIndicator()
        {
            IsIndeterminate = true;
        }
    }

    public class ToggleSwitch : ToggleButton
    {
        public event EventHandler IsCheckedChanged;

        /// <summary>
        /// Header here is the button's own content; MahApps.Metro's ToggleSwitch keeps Header apart
        /// from its content and shows it above the switch.
        /// </summary>
        public object Header
        {
            get { return Content; }
            set { Content = value; }
        }

        protected override void OnChecked(RoutedEventArgs e)
        {
            base.OnChecked(e);
            IsCheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnUnchecked(RoutedEventArgs e)
        {
            base.OnUnchecked(e);
            IsCheckedChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
