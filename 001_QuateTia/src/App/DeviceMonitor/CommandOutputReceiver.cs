/*
 * Gathers the text printed by an adb command: each batch of lines passed to ProcessNewLines is
 * filtered, and the kept lines become Output.
 */
namespace AppParts.DeviceMonitor
{
    using Managed.Adb;
    using System;
    using System.Text;

    internal class CommandOutputReceiver : MultiLineReceiver
    {
        private string output;

        public CommandOutputReceiver() => this.Output = null;

        protected override void ProcessNewLines(string[] lines)
        {
            StringBuilder builder = new StringBuilder();
            foreach (string line in lines)
            {
                if (string.IsNullOrEmpty(line))
                {
                    continue;
                }
                // A line such as "$ ls" or "# id" is dropped.
                if (line.StartsWith("#") || line.StartsWith("$"))
                {
                    continue;
                }
                builder.AppendLine(line);
            }
            // A batch with no kept lines leaves Output as it was; otherwise the batch replaces,
            // rather than extends, the earlier text.
            if (builder.Length > 0)
            {
                this.Output = builder.ToString();
            }
        }

        public string Output
        {
            get => this.output;
            set => this.output = value;
        }
    }
}
