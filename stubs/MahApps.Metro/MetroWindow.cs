// Stand-in for MahApps.Metro's MetroWindow, WindowCommands and Flyout (MahApps.Metro is not served
// by any package registry here): a Window that shows its WindowCommands in a bar beside its title
// and lays its Flyouts over its content. A Flyout draws its Background (the window colour unless set),
// shows its Header in a row with a close button that sets IsOpen to false, and gives its content the
// rest of its height.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://metro.mahapps.com/winfx/xaml/controls", "MahApps.Metro.Controls")]

namespace MahApps.Metro.Controls
{
    /// <summary>
    /// Flyouts, WindowCommands and Content are read once, when the window is initialized; flyouts
    /// added or commands set after that are never placed in the window, whereas MahApps.Metro's
    /// MetroWindow shows them whenever they change.
    /// </summary>
    public class MetroWindow : Window
    {
        private readonly ObservableCollection<Flyout> _flyouts = new ObservableCollection<Flyout>();

        public WindowCommands WindowCommands { get; set; }

        /// <summary>
        /// A plain collection in this stub; in MahApps.Metro, MetroWindow.Flyouts is a
        /// FlyoutsControl.
        /// </summary>
        public ObservableCollection<Flyout> Flyouts
        {
            get { return _flyouts; }
        }

        protected override void OnInitialized(System.EventArgs e)
        {
            base.OnInitialized(e);
            var content = Content as UIElement;
            Content = null;
            var host = new Grid();
            host.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            host.RowDefinitions.Add(new RowDefinition());
            var title = new DockPanel();
            var caption = new TextBlock { Margin = new Thickness(8, 4, 8, 4), VerticalAlignment = VerticalAlignment.Center };
            caption.SetBinding(TextBlock.TextProperty, new System.Windows.Data.Binding("Title") { Source = this });
            if (WindowCommands != null)
            {
                DockPanel.SetDock(WindowCommands, Dock.Right);
                title.Children.Add(WindowCommands);
            }
            title.Children.Add(caption);
            host.Children.Add(title);
            if (content != null)
            {
                Grid.SetRow(content, 1);
                host.Children.Add(content);
            }
            foreach (var flyout in _flyouts)
            {
                Grid.SetRow(flyout, 1);
                Panel.SetZIndex(flyout, 100);
                host.Children.Add(flyout);
            }
            Content = host;
        }
    }

    public class WindowCommands : ItemsControl
    {
        public WindowCommands()
        {
            var panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            ItemsPanel = new ItemsPanelTemplate(panel);
        }
    }

    public enum Position
    {
        Left,
        Right,
        Top,
        Bottom
    }

    public class Flyout : HeaderedContentControl
    {
        public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register("IsOpen", typeof(bool), typeof(Flyout),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((Flyout)d).Update()));

        public static readonly DependencyProperty PositionProperty = DependencyProperty.Register("Position", typeof(Position), typeof(Flyout),
            new PropertyMetadata(Position.Left, (d, e) => ((Flyout)d).Update()));

        static Flyout()
        {
            BackgroundProperty.OverrideMetadata(typeof(Flyout), new FrameworkPropertyMetadata(SystemColors.WindowBrush));
            var border = new FrameworkElementFactory(typeof(Border));
            border.SetValue(Border.BackgroundProperty, new TemplateBindingExtension(BackgroundProperty));
            border.SetValue(Border.BorderBrushProperty, new TemplateBindingExtension(BorderBrushProperty));
            border.SetValue(Border.BorderThicknessProperty, new TemplateBindingExtension(BorderThicknessProperty));
            var dock = new FrameworkElementFactory(typeof(DockPanel));
            var headerRow = new FrameworkElementFactory(typeof(DockPanel));
            headerRow.SetValue(DockPanel.DockProperty, Dock.Top);
            var close = new FrameworkElementFactory(typeof(Button));
            close.SetValue(DockPanel.DockProperty, Dock.Right);
            close.SetValue(ContentProperty, "\u00D7");
            close.SetValue(MarginProperty, new Thickness(4));
            close.SetValue(PaddingProperty, new Thickness(8, 0, 8, 0));
            close.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler((s, e) => ((Flyout)((FrameworkElement)s).TemplatedParent).IsOpen = false));
            var header = new FrameworkElementFactory(typeof(ContentPresenter));
            header.SetValue(ContentPresenter.ContentSourceProperty, "Header");
            header.SetValue(MarginProperty, new Thickness(8, 4, 8, 4));
            header.SetValue(VerticalAlignmentProperty, VerticalAlignment.Center);
            headerRow.AppendChild(close);
            headerRow.AppendChild(header);
            dock.AppendChild(headerRow);
            dock.AppendChild(new FrameworkElementFactory(typeof(ContentPresenter)));
            border.AppendChild(dock);
            TemplateProperty.OverrideMetadata(typeof(Flyout), new FrameworkPropertyMetadata(new ControlTemplate(typeof(Flyout)) { VisualTree = border }));
        }

        public Flyout()
        {
            Update();
        }

        public bool IsOpen
        {
            get { return (bool)GetValue(IsOpenProperty); }
            set { SetValue(IsOpenProperty, value); }
        }

        public Position Position
        {
            get { return (Position)GetValue(PositionProperty); }
            set { SetValue(PositionProperty, value); }
        }

        /// <summary>
        /// Opening and closing only switch Visibility at once, with none of the slide animation
        /// MahApps.Metro's Flyout plays.
        /// </summary>
        private void Update()
        {
            Visibility = IsOpen ? Visibility.Visible : Visibility.Collapsed;
            HorizontalAlignment = Position == Position.Left ? HorizontalAlignment.Left
                : Position == Position.Right ? HorizontalAlignment.Right : HorizontalAlignment.Stretch;
            VerticalAlignment = Position == Position.Top ? VerticalAlignment.Top
                : Position == Position.Bottom ? VerticalAlignment.Bottom : VerticalAlignment.Stretch;
        }
    }
}
