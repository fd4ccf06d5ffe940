// Stand-in for Xceed.Wpf.Toolkit.WindowState (Xceed.Wpf.Toolkit.dll): whether a child window is
// shown.
namespace Xceed.Wpf.Toolkit
{
    public enum WindowState
    {
        Closed,
        Open
    }
}
