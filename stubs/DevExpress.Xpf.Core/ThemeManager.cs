// Stand-in for DevExpress.Xpf.Core.ThemeManager (DevExpress WPF core library): sets the theme of an
// element and its children. This stand-in keeps the theme on the element; it draws no theme.
using System.Windows;

namespace DevExpress.Xpf.Core
{
    public static class ThemeManager
    {
        /// <summary>
        /// The theme of an element, inherited by the elements inside it.
        /// </summary>
        public static readonly DependencyProperty ThemeProperty = DependencyProperty.RegisterAttached(
            "Theme", typeof(Theme), typeof(ThemeManager),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public static void SetTheme(DependencyObject obj, Theme value)
        {
            obj.SetValue(ThemeProperty, value);
        }
    }
}
