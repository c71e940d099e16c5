using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Dice")]
[assembly: AssemblyDescription("A die to throw and spin")]
[assembly: AssemblyProduct("Dice")]
[assembly: ComVisible(false)]
[assembly: Guid("5b0c0c7e-3f0e-4a53-9a51-6c0f0d2a1e41")]
// The About page shows this version.
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: NeutralResourcesLanguageAttribute("en-US")]
