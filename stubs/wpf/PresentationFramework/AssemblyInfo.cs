// Stand-in for WPF's PresentationFramework (windows, controls, application) under Mono: assembly identity (the version the program references).
#if WPF_STANDIN
using System.Reflection;

[assembly: AssemblyTitle("PresentationFramework")]
[assembly: AssemblyDescription("Stand-in: WPF is not available on this platform")]
[assembly: AssemblyVersion("4.0.0.0")]
[assembly: AssemblyFileVersion("4.0.0.0")]
#endif
