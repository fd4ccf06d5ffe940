// Stand-in for Xceed.Wpf.Toolkit.ChildWindow (Xceed.Wpf.Toolkit.dll): a dialog drawn inside its
// parent window; it is closed (hidden) when created.
using System.Windows;
using System.Windows.Controls;

namespace Xceed.Wpf.Toolkit
{
    public class ChildWindow : ContentControl
    {
        public ChildWindow()
        {
            Visibility = Visibility.Collapsed;
        }
    }
}
