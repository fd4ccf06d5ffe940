// Stand-in for DevExpress.Xpf.Core.Theme (DevExpress WPF core library): a named visual theme.
namespace DevExpress.Xpf.Core
{
    /// <summary>
    /// A visual theme, known by its name.
    /// </summary>
    public class Theme
    {
        public Theme(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
