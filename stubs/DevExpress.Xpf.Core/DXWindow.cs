// Stand-in for DevExpress.Xpf.Core.DXWindow (DevExpress WPF core library): the themed window that
// DocumentPreviewWindow derives from. This stand-in is a plain WPF window.
using System.Windows;

namespace DevExpress.Xpf.Core
{
    public class DXWindow : Window
    {
    }
}
