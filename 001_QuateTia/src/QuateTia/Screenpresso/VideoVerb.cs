using CommandLine;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// Video operations; none is given on the command line yet, so the start goes on.
    /// </summary>
    [Verb("video", HelpText = "Video operations.", Hidden = true)]
    public class VideoVerb : CommandVerb
    {
    }
}
