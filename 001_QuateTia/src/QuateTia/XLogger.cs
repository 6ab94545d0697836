using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace QuateTia
{
    /// <summary>
    /// Named logger of the program. Every instance writes to one shared log file
    /// (<see cref="LogFilePath"/>), one line per entry:
    /// "time [thread] LEVEL name.location #step key=value ...".
    /// Lines are buffered and written to the file by <see cref="Flush"/>, which also runs on a timer
    /// and when the process exits.
    /// </summary>
    public class XLogger
    {
        #region Static

        private static readonly object fileLock = new object();
        private static readonly List<string> pending = new List<string>();
        private static readonly Timer flushTimer;
        private static bool writeAtOnce;
        private static string logFilePath;

        /// <summary>
        /// Log file size from which the file is renamed to ".old.log" and a new one is started.
        /// </summary>
        private const long MaxLogFileSize = 5 * 1024 * 1024;

        static XLogger()
        {
            flushTimer = new Timer(delegate { Flush(false); }, null, 2000, 2000);
            AppDomain.CurrentDomain.ProcessExit += delegate { Flush(true, true); };
        }

        /// <summary>
        /// Level applied by loggers that have no <see cref="LocalLogLevel"/>.
        /// </summary>
        public static XLoggerLevel LogLevel { get; set; } = XLoggerLevel.Info;

        /// <summary>
        /// The log file of this process. Set it before the first entry to log elsewhere; by default
        /// it is "Logs\&lt;process name&gt;.log" in the local application data folder.
        /// </summary>
        public static string LogFilePath
        {
            get
            {
                if (logFilePath == null)
                {
                    string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Quatetia", "Logs");
                    string name;
                    using (Process process = Process.GetCurrentProcess())
                        name = process.ProcessName;
                    logFilePath = Path.Combine(folder, name + ".log");
                }
                return logFilePath;
            }
            set
            {
                Flush(true);
                logFilePath = value;
            }
        }

        /// <summary>
        /// Writes the buffered lines to the log file.
        /// </summary>
        /// <param name="wait">Wait for a write already running on another thread instead of
        /// leaving the lines to it.</param>
        /// <param name="stopTimer">Stop the periodic flush and write every later entry at once (used
        /// when the process may be ending).</param>
        public static void Flush(bool wait, bool stopTimer = false)
        {
            if (stopTimer)
            {
                writeAtOnce = true;
                flushTimer.Change(Timeout.Infinite, Timeout.Infinite);
            }
            bool taken = false;
            try
            {
                if (wait)
                    Monitor.Enter(fileLock, ref taken);
                else
                    Monitor.TryEnter(fileLock, ref taken);
                if (!taken)
                    return;
                string[] lines;
                lock (pending)
                {
                    if (pending.Count == 0)
                        return;
                    lines = pending.ToArray();
                    pending.Clear();
                }
                string path = LogFilePath;
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                FileInfo info = new FileInfo(path);
                if (info.Exists && info.Length > MaxLogFileSize)
                {
                    string old = Path.ChangeExtension(path, ".old.log");
                    File.Delete(old);
                    File.Move(path, old);
                }
                File.AppendAllLines(path, lines, Encoding.UTF8);
            }
            catch (Exception)
            {
                // Logging never makes the program fail.
            }
            finally
            {
                if (taken)
                    Monitor.Exit(fileLock);
            }
        }

        /// <summary>
        /// Paths of the log files that exist: the current one and the previous one.
        /// </summary>
        public static string[] GetAllLogFilesPaths()
        {
            Flush(true);
            string path = LogFilePath;
            return new[] { Path.ChangeExtension(path, ".old.log"), path }.Where(File.Exists).ToArray();
        }

        /// <summary>
        /// The last lines of the log file, or null when there is none.
        /// </summary>
        public static string GetLogContent(int maxLines)
        {
            Flush(true);
            try
            {
                lock (fileLock)
                {
                    if (!File.Exists(LogFilePath))
                        return null;
                    string[] lines;
                    using (FileStream stream = new FileStream(LogFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                        lines = reader.ReadToEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
                    int count = lines.Length > 0 && lines[lines.Length - 1].Length == 0 ? lines.Length - 1 : lines.Length;
                    if (count == 0)
                        return null;
                    int start = Math.Max(0, count - maxLines);
                    return string.Join(Environment.NewLine, lines, start, count - start);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        private readonly string name;

        /// <param name="name">Name written before each entry's location.</param>
        /// <param name="_DebugEnabled">Debug entries are written whatever the global level.</param>
        /// <param name="isSessionLogger">The logger belongs to a recording session.</param>
        public XLogger(string name, bool _DebugEnabled = false, bool isSessionLogger = false)
        {
            this.name = name;
            IsSessionLogger = isSessionLogger;
            if (_DebugEnabled)
                LocalLogLevel = XLoggerLevel.Debug;
        }

        public bool IsSessionLogger { get; }

        /// <summary>
        /// Level of this logger; null follows <see cref="LogLevel"/>.
        /// </summary>
        public XLoggerLevel? LocalLogLevel { get; set; }

        public string Name
        {
            get { return name; }
        }

        public bool IsEnabled(XLoggerLevel level)
        {
            return level != XLoggerLevel.None && level <= (LocalLogLevel ?? LogLevel);
        }

        #region Entries

        /// <summary>
        /// Logs the start of a method (at Debug level), with the calling method's name.
        /// </summary>
        public void StartMethod()
        {
            if (!IsEnabled(XLoggerLevel.Debug))
                return;
            StackFrame frame = new StackFrame(1, false);
            Write(XLoggerLevel.Debug, "START", frame.GetMethod()?.Name, null);
        }

        public void StartMethod(string location, params object[] args)
        {
            Write(XLoggerLevel.Debug, "START", location, args);
        }

        public void StartMethod(XLoggerLevel level, string location, params object[] args)
        {
            Write(level, "START", location, args);
        }

        /// <summary>
        /// Logs the start of the calling method at the given level.
        /// </summary>
        public void StartMethod(XLoggerLevel level)
        {
            if (!IsEnabled(level))
                return;
            Write(level, "START", new StackFrame(1, false).GetMethod()?.Name, null);
        }

        /// <summary>
        /// Logs the start of the calling method (at Debug level) with the values of an anonymous
        /// object, e.g. <c>new { issueId }</c>.
        /// </summary>
        public void StartMethod(object values)
        {
            if (!IsEnabled(XLoggerLevel.Debug))
                return;
            Write(XLoggerLevel.Debug, "START", new StackFrame(1, false).GetMethod()?.Name, new object[] { values });
        }

        /// <summary>
        /// Logs the start of the calling method at the given level with the values of an
        /// anonymous object.
        /// </summary>
        public void StartMethod(XLoggerLevel level, object values)
        {
            if (!IsEnabled(level))
                return;
            Write(level, "START", new StackFrame(1, false).GetMethod()?.Name, new object[] { values });
        }

        /// <summary>
        /// Logs an Info entry with a step number in the calling method.
        /// </summary>
        public void Info(int step, params object[] args)
        {
            if (!IsEnabled(XLoggerLevel.Info))
                return;
            object[] entry = new object[args.Length + 1];
            entry[0] = step;
            args.CopyTo(entry, 1);
            Write(XLoggerLevel.Info, null, new StackFrame(1, false).GetMethod()?.Name, entry);
        }

        /// <summary>
        /// Logs an exception caught in the calling method.
        /// </summary>
        public void Exception(Exception ex)
        {
            Exception(XLoggerLevel.Error, new StackFrame(1, false).GetMethod()?.Name, ex);
        }

        public void Verbose(string location, params object[] args)
        {
            Write(XLoggerLevel.Verbose, null, location, args);
        }

        public void Debug(string location, params object[] args)
        {
            Write(XLoggerLevel.Debug, null, location, args);
        }

        public void Info(string location, params object[] args)
        {
            Write(XLoggerLevel.Info, null, location, args);
        }

        public void Warn(string location, params object[] args)
        {
            Write(XLoggerLevel.Warning, null, location, args);
        }

        public void Error(string location, params object[] args)
        {
            Write(XLoggerLevel.Error, null, location, args);
        }

        public void Exception(string location, Exception ex)
        {
            Exception(XLoggerLevel.Error, location, ex);
        }

        public void Exception(string location, Exception ex, string message)
        {
            Write(XLoggerLevel.Error, "EXCEPTION", location, new object[] { message, ex });
        }

        public void Exception(XLoggerLevel level, string location, Exception ex)
        {
            Write(level, "EXCEPTION", location, new object[] { ex });
        }

        #endregion

        private void Write(XLoggerLevel level, string kind, string location, object[] args)
        {
            if (!IsEnabled(level))
                return;
            StringBuilder sb = new StringBuilder();
            sb.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
            sb.Append(" [").Append(Thread.CurrentThread.ManagedThreadId).Append("] ");
            sb.Append(level.ToString().ToUpperInvariant()).Append(' ');
            sb.Append(name).Append('.').Append(location);
            if (kind != null)
                sb.Append(' ').Append(kind);
            // (location, step, new object[] { "name", value, ... }): the pairs follow the step.
            if (args != null && args.Length == 2 && args[0] is int && args[1] is object[] values)
                args = new object[] { args[0] }.Concat(values).ToArray();
            if (args != null)
            {
                int i = 0;
                // An int right after the location is the step number of the entry.
                if (args.Length > 0 && args[0] is int step)
                {
                    sb.Append(" #").Append(step);
                    i = 1;
                }
                // The rest are "name", value pairs; a lone value is written as it is.
                for (; i < args.Length; i++)
                {
                    sb.Append(' ');
                    if (args[i] is string key && i + 1 < args.Length)
                    {
                        sb.Append(key).Append('=').Append(Format(args[i + 1]));
                        i++;
                    }
                    else
                        sb.Append(Format(args[i]));
                }
            }
            lock (pending)
                pending.Add(sb.ToString());
            if (level == XLoggerLevel.Error || writeAtOnce)
                Flush(writeAtOnce);
        }

        private static string Format(object value)
        {
            if (value == null)
                return "null";
            if (value is Exception ex)
                return ex.ToString();
            if (value is string s)
                return s;
            return value.ToString();
        }
    }
}
