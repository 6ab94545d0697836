using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using QuateTia;

namespace ImageEditing
{
    /// <summary>
    /// Runs an external program or script for captured files. Scripts (.ps1)
    /// are executed through powershell.exe.
    /// </summary>
    internal static class ProgramRunner
    {
        private static readonly XLogger Logger = new XLogger("RunProgramRunner", false);

        /// <summary>The result of running a program.</summary>
        public sealed class RunResult
        {
            private readonly StringBuilder output = new StringBuilder();
            private readonly StringBuilder error = new StringBuilder();

            public StringBuilder Output { get { return output; } }
            public StringBuilder Error { get { return error; } }
            public int ExitCode { get; set; }
            public bool TimedOut { get; set; }
            public bool Cancelled { get; set; }

            /// <summary>
            /// A run counts as successful only with exit code 0 and neither a timeout nor a
            /// cancellation.
            /// </summary>
            public bool Succeeded { get { return !TimedOut && !Cancelled && ExitCode == 0; } }
        }

        public const string FilePlaceholder = "{file}";
        public const string FilesPlaceholder = "{files}";

        /// <summary>
        /// Substitutes the arguments template for a chunk of file paths.
        /// A '{file}' placeholder replicates the template once per file path.
        /// '{files}' is replaced by all file paths separated by spaces; without
        /// either placeholder they are appended at the end.
        /// </summary>
        public static List<string> ExpandTemplate(string template, IList<string> filePaths)
        {
            template = template ?? string.Empty;
            List<string> result = new List<string>();

            // '{file}' takes precedence and yields one arguments string per file. An empty file
            // list then yields no runs at all, and Run returns a result that counts as succeeded.
            if (template.IndexOf(FilePlaceholder, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                foreach (string filePath in filePaths)
                    result.Add(ReplacePlaceholder(template, FilePlaceholder, QuoteArgument(filePath)));
                return result;
            }

            // For example, a.png and C:\x y\b.png give "a.png" "C:\x y\b.png", each path quoted
            // and the paths separated by one space.
            StringBuilder filesArguments = new StringBuilder();
            foreach (string filePath in filePaths)
            {
                if (filesArguments.Length > 0)
                    filesArguments.Append(' ');
                filesArguments.Append(QuoteArgument(filePath));
            }

            if (template.IndexOf(FilesPlaceholder, StringComparison.OrdinalIgnoreCase) >= 0)
                result.Add(ReplacePlaceholder(template, FilesPlaceholder, filesArguments.ToString()));
            else
                result.Add((template.Trim() + " " + filesArguments).Trim());

            return result;
        }

        /// <summary>
        /// Quotes an argument string for the Windows command line so that it
        /// survives CommandLineToArgvW parsing unchanged: the argument is always
        /// wrapped in quotes, inner quotes are escaped and backslashes preceding
        /// a quote or the closing quote are doubled.
        /// </summary>
        public static string QuoteArgument(string argument)
        {
            // For example, C:\dir\ becomes "C:\dir\\" and a\"b becomes "a\\\"b". A null argument
            // becomes "".
            StringBuilder quoted = new StringBuilder("\"");
            int backslashes = 0;
            string value = argument ?? string.Empty;

            for (int i = 0; i < value.Length; i++)
            {
                char ch = value[i];
                if (ch == '\\')
                {
                    backslashes++;
                }
                else
                {
                    // Backslashes right before a quote are doubled, and one more is added to
                    // escape the quote itself.
                    if (ch == '"')
                        quoted.Append('\\', backslashes * 2 + 1);
                    else
                        quoted.Append('\\', backslashes);
                    backslashes = 0;
                    quoted.Append(ch);
                }
            }

            // Trailing backslashes are doubled so that they do not escape the closing quote.
            quoted.Append('\\', backslashes * 2);
            quoted.Append('"');
            return quoted.ToString();
        }

        /// <summary>
        /// Builds the process start information for a program or a script.
        /// </summary>
        public static ProcessStartInfo CreateStartInfo(string programPath, string arguments, bool redirectOutput = true)
        {
            string path = ExpandProgramPath(programPath);
            string extension = Path.GetExtension(path);
            ProcessStartInfo psi;

            if (string.Equals(extension, ".ps1", StringComparison.OrdinalIgnoreCase))
            {
                string powershell = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), @"WindowsPowerShell\v1.0\powershell.exe");
                // Everything after -File is passed to the script, so the user arguments must come
                // after the script path.
                string arg = "-NoProfile -NonInteractive -ExecutionPolicy Bypass -File " + QuoteArgument(path) + " " + arguments;
                psi = new ProcessStartInfo(powershell, arg);
            }
            else
                psi = new ProcessStartInfo(path, arguments);

            // Redirection requires UseShellExecute to be false, and CreateNoWindow only applies
            // when it is false.
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;

            if (redirectOutput)
            {
                // Decode both streams with the console (OEM) code page.
                Encoding consoleEncoding = GetConsoleEncoding();
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardError = true;
                psi.StandardOutputEncoding = consoleEncoding;
                psi.StandardErrorEncoding = consoleEncoding;
            }

            // Start programs in their own directory.
            string directory = Path.GetDirectoryName(path);
            // A bare program name has no directory; the working directory is then inherited from
            // this process.
            if (!String.IsNullOrEmpty(directory) && Directory.Exists(directory))
                psi.WorkingDirectory = directory;

            return psi;
        }

        /// <summary>
        /// Removes surrounding whitespace and quotes around a program path and
        /// expands environment variables (for example '%SystemRoot%').
        /// </summary>
        public static string ExpandProgramPath(string programPath)
        {
            // Whitespace is trimmed first, then quotes, then variables are expanded. For example,
            // ' "%SystemRoot%\x.exe" ' becomes the expanded path without quotes.
            return Environment.ExpandEnvironmentVariables((programPath ?? string.Empty).Trim().Trim(new char[] { '"' }));
        }

        /// <summary>
        /// Runs the program once for each arguments string and waits until it
        /// terminates, a timeout expires or cancellation is requested. Stops at
        /// the first run which does not succeed.
        /// </summary>
        public static RunResult Run(string programPath, IList<string> argumentsPerRun, TimeSpan timeout, CancellationToken cancellationToken)
        {
            RunResult total = new RunResult();

            // Output and error text accumulate across runs. ExitCode and the flags describe the
            // last run only.
            foreach (string arguments in argumentsPerRun)
            {
                ProcessStartInfo psi = CreateStartInfo(programPath, arguments, true);
                RunResult partial = RunOnce(psi, timeout, cancellationToken);
                total.Output.Append(partial.Output);
                total.Error.Append(partial.Error);
                total.ExitCode = partial.ExitCode;
                total.TimedOut = partial.TimedOut;
                total.Cancelled = partial.Cancelled;

                if (!total.Succeeded)
                    break;
            }

            return total;
        }

        /// <summary>
        /// Starts the program once for each arguments string without waiting.
        /// </summary>
        public static void Start(string programPath, IList<string> argumentsPerRun)
        {
            foreach (string arguments in argumentsPerRun)
            {
                ProcessStartInfo psi = CreateStartInfo(programPath, arguments, false);
                // Disposing only releases this process's handle; the started program keeps
                // running. The using statement accepts a null return.
                using (Process.Start(psi)) { }
            }
        }

        /// <summary>
        /// Extracts the clipboard text from the program output. The whole match
        /// (or the first capture group if the pattern has one) of every match is
        /// taken; without a pattern the whole output is used.
        /// </summary>
        public static string ExtractMatches(string output, string pattern)
        {
            output = output ?? string.Empty;
            if (String.IsNullOrWhiteSpace(pattern))
                return output.Trim();

            // The 2-second match timeout makes a runaway pattern throw RegexMatchTimeoutException
            // instead of hanging.
            Regex regex = new Regex(pattern, RegexOptions.Multiline, TimeSpan.FromSeconds(2));
            // Group 0 always exists, so more than one group number means the pattern has a capture
            // group. For "url: (\S+)", only the captured URL is kept.
            bool hasGroup = regex.GetGroupNumbers().Length > 1;
            StringBuilder result = new StringBuilder();

            foreach (Match match in regex.Matches(output))
            {
                string text = (hasGroup ? match.Groups[1].Value : match.Value).Trim();
                // Empty matches are skipped; the others are joined with line breaks.
                if (text.Length == 0) continue;
                if (result.Length > 0)
                    result.Append(Environment.NewLine);
                result.Append(text);
            }

            return result.ToString();
        }

        private static RunResult RunOnce(ProcessStartInfo psi, TimeSpan timeout, CancellationToken cancellationToken)
        {
            RunResult result = new RunResult();

            using (Process process = Process.Start(psi))
            {
                // Process.Start returns null when no new process was started.
                if (process == null)
                    throw new InvalidOperationException("The program did not start: " + psi.FileName);

                // Drain the output streams asynchronously so that the process
                // cannot deadlock on a full output pipe.
                Task<string> readOutput = Task.Run(() => process.StandardOutput.ReadToEnd());
                Task<string> readError = Task.Run(() => process.StandardError.ReadToEnd());

                // A timeout of zero or less means no deadline.
                DateTime deadline = timeout > TimeSpan.Zero ? DateTime.UtcNow + timeout : DateTime.MaxValue;
                const int pollMilliseconds = 100;

                // Polling every 100 ms lets cancellation and the deadline take effect within about
                // that interval.
                while (!process.WaitForExit(pollMilliseconds))
                {
                    if (cancellationToken.IsCancellationRequested)
                    {
                        result.Cancelled = true;
                        break;
                    }
                    if (DateTime.UtcNow >= deadline)
                    {
                        result.TimedOut = true;
                        break;
                    }
                }

                if (result.Cancelled || result.TimedOut)
                {
                    Kill(process);
                }
                else
                {
                    // Wait once more so that the captured output and the exit
                    // code are complete.
                    process.WaitForExit();
                    // ExitCode is only read after a normal exit. After a kill it stays 0, and the
                    // flags mark the run as failed.
                    result.ExitCode = process.ExitCode;
                }

                // The readers get up to 5 seconds; a process that inherited the pipes can keep
                // them open. If they do not finish, no output is appended for this run.
                if (Task.WaitAll(new Task[] { readOutput, readError }, 5000))
                {
                    result.Output.Append(readOutput.Result);
                    result.Error.Append(readError.Result);
                }
            }

            return result;
        }

        private static Encoding GetConsoleEncoding()
        {
            int oemCodePage = NativeMethods2.GetOemCodePage();

            // GetEncoding throws for a code page this runtime does not support; the system ANSI
            // encoding is used instead.
            try { return Encoding.GetEncoding(oemCodePage); }
            catch (Exception ex) when (ex is ArgumentException || ex is NotSupportedException) { return Encoding.Default; }
        }

        private static void Kill(Process process)
        {
            try
            {
                process.Kill();
                // Waiting lets the process actually end before the caller disposes it.
                process.WaitForExit(5000);
            }
            catch (InvalidOperationException) { }
            catch (System.ComponentModel.Win32Exception ex)
            {
                Logger.Exception(XLoggerLevel.Warning, "Kill", ex);
            }
        }

        /// <summary>
        /// Replaces a placeholder, quoted (as '"{file}"') or unquoted, with an
        /// already processed argument value. The value is used literally, so no
        /// regular-expression escaping is needed.
        /// </summary>
        private static string ReplacePlaceholder(string template, string placeholder, string value)
        {
            // The quoted form is replaced first. Otherwise '"{file}"' would keep its own quotes
            // around the already quoted value.
            string result = Regex.Replace(template,
                                          Regex.Escape("\"" + placeholder + "\""),
                                          delegate(Match match) { return value; },
                                          RegexOptions.IgnoreCase);

            return Regex.Replace(result,
                                 Regex.Escape(placeholder),
                                 delegate(Match match) { return value; },
                                 RegexOptions.IgnoreCase);
        }

        private static class NativeMethods2
        {
            [DllImport("kernel32.dll", EntryPoint = "GetOEMCP")]
            public static extern int GetOemCodePage();
        }
    }
}
