/*
 * Keeps the non-blank ADB shell output lines that don't start with "#" or "$", joined into one
 * string in Output.
 */
using Managed.Adb;
using System;
using System.Text;

namespace AppParts.Adb.Receivers
{
    class FilteredOutputReceiver : MultiLineReceiver
    {
        private string output;

        public FilteredOutputReceiver()
        {
            this.Output = null;
        }

        protected override void ProcessNewLines(string[] lines)
        {
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < lines.Length; i++)
            {
                string text = lines[i];
                if (string.IsNullOrEmpty(text))
                {
                    continue;
                }
                if (text.StartsWith("#") || text.StartsWith("$"))
                {
                    continue;
                }
                // Each kept line gets a trailing newline from AppendLine.
                stringBuilder.AppendLine(text);
            }
            // Each batch replaces Output instead of appending to it. A batch with no kept lines
            // leaves the earlier value, so Output stays null until some line survives.
            if (stringBuilder.Length > 0)
            {
                this.Output = stringBuilder.ToString();
            }
        }

        public string Output
        {
            get
            {
                return this.output;
            }
            set
            {
                this.output = value;
            }
        }
    }
}
