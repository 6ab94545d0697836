// Stand-in for Managed.Adb (madb, a .NET client of the Android Debug Bridge), which no registry
// serves: the error an adb request ends with.
using System;

namespace Managed.Adb.Exceptions
{
    public class AdbException : Exception
    {
        public AdbException(string message)
            : base(message)
        {
        }

        public AdbException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
