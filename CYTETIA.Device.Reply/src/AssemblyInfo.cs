using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

// General Information about an assembly is controlled through the following
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("FENMETRO-I.Device.Reply")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Dranelor Fenvanex")]
[assembly: AssemblyProduct("FENMETRO-I.Messtechnik.Console")]
[assembly: AssemblyCopyright("Copyright \x00a9 Dranelor Fenvanex 2017")]
[assembly: AssemblyTrademark("")]
[assembly: Guid("4E770294-8E63-482A-8ED8-EE613F6EC9EA")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: TargetFramework(".NETFramework,Version=v4.7.2", FrameworkDisplayName = ".NET Framework 4.7.2")]
