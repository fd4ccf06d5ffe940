// Stand-in for DevExpress.Xpf.Core.Theme (DevExpress WPF core library): a visual theme.
namespace DevExpress.Xpf.Core
{
    public class Theme
    {
    }
}
