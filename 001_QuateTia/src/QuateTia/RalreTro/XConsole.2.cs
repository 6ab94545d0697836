using System;
using System.Windows.Forms;

namespace QuateTia.RalreTro;

/// <summary>
/// Processes console commands.
/// </summary>
public static class XConsole
{
    /// <summary>
    /// Determines whether it is possible to get console output.
    /// </summary>
    /// <returns><see langword="true"/> if console output is enabled, otherwise <see langword="false"/>.</returns>
    /// <remarks>
    /// It returns <see langword="true" /> if an outer program calls this application with the console output redirection.
    /// </remarks>
    public static bool CanConsole()
    {
        // Attach the program to the console's caller
        bool result = NativeMethods.AttachConsole(NativeMethods.ATTACH_PARENT_PROCESS);
        // The attach result is the answer; the console is released at once so this check leaves
        // the process with no console attached.
        NativeMethods.FreeConsole();
        return result;
    }

    /// <summary>
    /// Displays <paramref name="message"/> in the console and in a message box.
    /// </summary>
    /// <param name="message">The message that we want to output onto a console and into a message box.</param>
    /// <param name="error"><see langword="true" /> to output the message as an error, otherwise, <see langword="false" />.</param>
    /// <param name="onlyToConsole">
    /// <see langword="true" /> to output only to a console, otherwise, <see langword="false" />.
    /// </param>    
    public static void DisplayMessage(string message, bool error, bool onlyToConsole = false)
    {
        // Connect to the console
        // Attach the program to the console's caller
        if (NativeMethods.AttachConsole(NativeMethods.ATTACH_PARENT_PROCESS))
        {
            // Output the message
            switch (error ? 1 : 0)
            {
                // Errors go to the standard error stream so a caller that redirects output can
                // keep them apart from normal messages.
                case 1:

                    // The error stream
                    Console.Error.WriteLine();
                    // The blank line keeps the message off the line the console cursor is already
                    // on.
                    Console.Error.WriteLine(message);
                    break;

                default:

                    // The normal stream
                    Console.WriteLine();
                    // Normal messages use standard output, after the same separating blank line.
                    Console.WriteLine(message);
                    break;
            }

            // Emulate an enter key press to make the command-line prompt appear again (for the first time)
            SendKeys.SendWait("{ENTER}");

            // Disconnect the console
            NativeMethods.FreeConsole();
        }
        else
        {
            // Output the message
            if (onlyToConsole)
                return;

            // With no console to attach to, the message goes to a message box unless the caller
            // asked for console output only.
            switch (error ? 1 : 0)
            {
                case 1:

                    // Display the message as Error
                    XMessageBox.ShowError(null, message, XMessageBox.AssemblyName);
                    break;

                default:

                    // Display the message as Information
                    XMessageBox.Show(null, message, XMessageBox.AssemblyName, MessageBoxButtons.OK,
                                     MessageBoxIcon.Information);
                    break;
            }
        }
    }
}
