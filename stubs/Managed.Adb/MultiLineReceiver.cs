// Stand-in for Managed.Adb (madb): a shell-output receiver that cuts the output into lines and
// hands complete lines to ProcessNewLines; Flush hands over the last, unfinished line.
using System.Collections.Generic;
using System.Text;

namespace Managed.Adb
{
    public abstract class MultiLineReceiver : IShellOutputReceiver
    {
        private readonly StringBuilder pending = new StringBuilder();

        public bool IsCancelled { get; set; }

        public void AddOutput(byte[] data, int offset, int length)
        {
            if (IsCancelled)
                return;
            pending.Append(Encoding.UTF8.GetString(data, offset, length));
            var text = pending.ToString();
            var end = text.LastIndexOf('\n');
            if (end < 0)
                return;
            pending.Remove(0, end + 1);
            ProcessNewLines(Split(text.Substring(0, end)));
        }

        public void Flush()
        {
            if (!IsCancelled && pending.Length > 0)
            {
                var rest = pending.ToString();
                pending.Clear();
                ProcessNewLines(Split(rest));
            }
        }

        protected abstract void ProcessNewLines(string[] lines);

        private static string[] Split(string text)
        {
            var lines = new List<string>();
            foreach (var line in text.Split('\n'))
                lines.Add(line.TrimEnd('\r'));
            return lines.ToArray();
        }
    }
}
