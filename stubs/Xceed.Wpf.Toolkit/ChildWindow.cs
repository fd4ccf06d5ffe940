// Stand-in for Xceed.Wpf.Toolkit.ChildWindow (Xceed.Wpf.Toolkit.dll): a dialog drawn inside its
// parent window, shown while its WindowState is Open and hidden while it is Closed.
using System.Windows;
using System.Windows.Controls;

namespace Xceed.Wpf.Toolkit
{
    public class ChildWindow : ContentControl
    {
        public static readonly DependencyProperty WindowStateProperty =
            DependencyProperty.Register("WindowState", typeof(WindowState), typeof(ChildWindow),
                new FrameworkPropertyMetadata(WindowState.Closed,
                    FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnWindowStateChanged));

        public ChildWindow()
        {
            Visibility = Visibility.Collapsed;
        }

        public WindowState WindowState
        {
            get { return (WindowState)GetValue(WindowStateProperty); }
            set { SetValue(WindowStateProperty, value); }
        }

        private static void OnWindowStateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ChildWindow)d).Visibility = (WindowState)e.NewValue == WindowState.Open ? Visibility.Visible : Visibility.Collapsed;
        }
    }
}
