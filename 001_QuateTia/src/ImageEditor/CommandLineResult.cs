/*
 * Turns raw command-line arguments into one parsed verb object, first rewriting older single-dash
 * switches into verb form. Parse runs Compat, then parses case-insensitively while capturing any
 * help or error text in a memory stream, and that text becomes the result's message. Execute later
 * prints the message and returns -1, or returns 0 when nothing was captured. Errors in either
 * stage are rethrown with the last step number reached.
 */
namespace ImageEditor;

using System;

using QuateTia.Screenpresso;

using QuateTia.RalreTro;
using System.Collections.Generic;
using System.IO;

internal class CommandLineResult : CommandVerb
{
    private readonly CommandVerb verb;
    private readonly string? errorMessage;

    public CommandLineResult(CommandVerb verb, string? errorMessage)
    {
        this.verb = verb;
        this.errorMessage = errorMessage;
    }

    /// <summary>
    /// True when the verb is a capture or run verb (OtherVerb is null) or when it is any verb other
    /// than DeployVerb.
    /// </summary>
    public bool IsNotDeployVerb => OtherVerb as DeployVerb is null;

    /// <summary>
    /// Falls back to a default RunVerb, so callers never get null here.
    /// </summary>
    public RunVerb RunVerb => verb as RunVerb ?? new RunVerb();

    public CommandVerb? OtherVerb => verb is CaptureVerb || verb is RunVerb ? null : verb;
    public CommandVerb? CaptureVerbValue => verb as CaptureVerb is null ? null : verb;

    public static CommandLineResult? Parse(string[] args, out bool abort)
    {
        var step = "1";
        try
        {
            args = Compat(args, out abort);
            if (abort)
            {
                return null;
            }
            step = "2";
            using var ms = new MemoryStream();

            var parser = new CommandLine.Parser((ps) =>
            {
                ps.CaseSensitive = false;
                // Help and error output goes into the memory stream instead of the console, and
                // AutoFlush makes sure it is there before the stream is read.
                ps.HelpWriter = new StreamWriter(ms) { AutoFlush = true };
            });

            step = "3";

            var res = parser.ParseArguments(args,
                typeof(CaptureVerb),
                typeof(DeployVerb),
                typeof(LicenseVerb),
                typeof(RunVerb),
                typeof(VideoVerb));

            step = "4";
            // Writing left the position at the end, so the stream is rewound before its text is
            // read.
            ms.Seek(0, SeekOrigin.Begin);

            using var reader = new StreamReader(ms);
            var helpText = reader.ReadToEnd();
            step = "5";
            return new CommandLineResult((CommandVerb)res.Value, helpText);
        }
        catch (Exception exc)
        {
            throw new ScreenStepException("CommandLineParser", "Parse", step, exc);
        }
    }

    public static string FormatCommandLine(CommandVerb verb)
    {
        return CommandLine.UnParserExtensions.FormatCommandLine(CommandLine.Parser.Default, verb);
    }

    public int Execute()
    {
        if (string.IsNullOrEmpty(errorMessage))
        {
            return 0;
        }

        XConsole.DisplayMessage(errorMessage, false, false);
        return -1;
    }

    private static string[] Compat(string[] args, out bool abord)
    {
        var step = "1";
        try
        {
            abord = false;

            if (args == null || args.Length == 0)
            {
                return args!;
            }
            step = "2";
            

            // An abort returns an empty array, and Parse then returns null.
            if (args[0].StartsWith("Files"))
            {
                abord = true;
                return new string[] { };
            }
            step = "3";
            var newArgs = new List<string>(args);
            step = "4";
            if (args[0] == "-update")
            {
                // Inserting pushes the old switch to index 1, where it is overwritten, so "-update
                // x" becomes "deploy --update x".
                newArgs.Insert(0, "deploy");
                newArgs[1] = "--update";
            }
            else if (args[0] == "-uninstall")
            {
                newArgs.Insert(0, "deploy");
                newArgs[1] = "--uninstall";
            }
            else if (args[0] == "-update")
            {
                newArgs.Insert(0, "deploy");
                newArgs[1] = "--update";
            }
            else if (args[0] == "-startup")
            {
                newArgs.Insert(0, "run");
                newArgs[1] = "--hideworkspace";
            }
            else if (args[0] == "install")
            {
                // Unlike the dash switches, "install" is swapped in place, so "install x" becomes
                // "deploy x".
                newArgs[0] = "deploy";
            }
            step = "5";

            args = newArgs.ToArray();

            return args;
        }
        catch (Exception exc)
        {
            throw new ScreenStepException("CommandLineParser", "Compat", step, exc);
        }
    }
}
