using System.Reflection;
using System.Runtime.InteropServices;

// General Information about an assembly is controlled through the following set of attributes.
// Change these attribute values to modify the information associated with an assembly.
[assembly:AssemblyProduct("TIMOS3.17")]
[assembly:AssemblyVersion("3.4.0.*")]
[assembly:AssemblyFileVersion("3.17.0.20095")]
[assembly:AssemblyConfiguration("")]
[assembly:AssemblyDescription("")]
[assembly:AssemblyCopyright("Copyright © 2008-2019")]
[assembly:AssemblyCompany("Garritix Technologies AG & Co. KG")]
[assembly:AssemblyTrademark("")]
[assembly:AssemblyCulture("")]
[assembly:ComVisible(false)]
[assembly:AssemblyAlgorithmId(0x8004)] // SHA1 hash
