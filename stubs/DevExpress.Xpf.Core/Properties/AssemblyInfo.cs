// Stand-in for the XAML namespace mapping of the DevExpress WPF core library, so that
// xmlns:dx="http://schemas.devexpress.com/winfx/2008/xaml/core" resolves to DevExpress.Xpf.Core.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/winfx/2008/xaml/core", "DevExpress.Xpf.Core")]
