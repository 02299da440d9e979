using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("GalvoZa.BehavioralHealthC")]
[assembly: AssemblyDescription("RPMS Behavioral Health System")]
[assembly: AssemblyProduct("RPMS Behavioral Health System")]
[assembly: ComVisible(false)]

// The server's version check (AMHG GET VERSION) expects the client's major.minor: 4.0.
[assembly: AssemblyVersion("4.0.0.0")]
[assembly: AssemblyFileVersion("4.0.0.0")]

[assembly: InternalsVisibleTo("GalvoZa.BehavioralHealthC.Tests")]
