// Stand-in for WPF's PresentationCore (System.Windows UI elements, input, media, imaging) under Mono: assembly identity (the version the program references).
#if WPF_STANDIN
using System.Reflection;

[assembly: AssemblyTitle("PresentationCore")]
[assembly: AssemblyDescription("Stand-in: WPF is not available on this platform")]
[assembly: AssemblyVersion("4.0.0.0")]
[assembly: AssemblyFileVersion("4.0.0.0")]
#endif
