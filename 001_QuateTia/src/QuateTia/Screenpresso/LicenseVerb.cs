using CommandLine;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Licence operations; none is given on the command line yet, so the start goes on.
    /// </summary>
    [Verb("license", HelpText = "License operations.", Hidden = true)]
    public class LicenseVerb : CommandVerb
    {
    }
}
