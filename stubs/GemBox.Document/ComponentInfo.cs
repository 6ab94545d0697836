// Stand-in for GemBox.Document.ComponentInfo. The stand-in has no licensing of its own: the key
// the program passes is kept and not checked.
namespace GemBox.Document
{
    public static class ComponentInfo
    {
        internal static string LicenseKey { get; private set; }

        public static void SetLicense(string serialKey)
        {
            LicenseKey = serialKey;
        }
    }
}
