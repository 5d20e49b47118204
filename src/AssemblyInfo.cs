using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyCompany("Example Software")]
[assembly: AssemblyDescription(".NET module for Dorriria")]
[assembly: AssemblyFileVersion("28.0.0.0")]
[assembly: AssemblyProduct("NETHook3_0")]
[assembly: AssemblyTitle("NETHook3_0")]
[assembly: AssemblyVersion("28.0.0.0")]
[assembly: ComVisible(false)]
[assembly: Guid("512ce5d2-1167-49b5-ba22-a1f9bca15f17")]
