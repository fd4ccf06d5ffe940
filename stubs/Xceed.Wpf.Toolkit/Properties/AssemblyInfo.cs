// Stand-in for the XAML namespace mapping of Xceed's Extended WPF Toolkit, so that
// xmlns:xctk="http://schemas.xceed.com/wpf/xaml/toolkit" resolves to Xceed.Wpf.Toolkit.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]
