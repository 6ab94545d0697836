using System;
using ImageEditor;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// The start of the program and the running application that the rest of the code reads as
    /// App.Instance.
    /// </summary>
    internal static class App
    {
        public static StartupApplication Instance { get; private set; }

        [STAThread]
        private static int Main(string[] args)
        {
            using (StartupApplication app = new StartupApplication())
            {
                Instance = app;
                return app.Run(args);
            }
        }
    }
}
