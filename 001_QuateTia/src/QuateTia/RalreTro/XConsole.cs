using System;
using System.Windows.Forms;

namespace QuateTia.RalreTro
{
	public static class XConsole
	{
		/// <summary>
		/// Returns whether the application can run a console.
		/// </summary>
		public static bool CanConsole()
		{
			// Try to attach to a console window, that does not open one
			bool attached = NativeMethods.AttachConsole(NativeMethods.ATTACH_PARENT_PROCESS);

			// Release the console
			NativeMethods.FreeConsole();

			// The result reflects only the attempt: the console is released again before
			// returning, so a caller must attach again before writing to it.
			return attached;
		}

		/// <summary>
		/// Displays a message on the parent console when one can be attached.
		/// Otherwise, unless only the console is wanted, displays it in a message box.
		/// </summary>
		public static void DisplayMessage(string message, bool error, bool onlyToConsole = false)
		{
#pragma warning disable CA1416	// Validate platform compatibility
			// Attach to a console
			if (NativeMethods.AttachConsole(NativeMethods.ATTACH_PARENT_PROCESS))
			{
				// Each branch writes an empty line first, so the message starts on a fresh line
				// rather than after whatever the parent console already shows.
				if (error)
				{
					// Show a message on the Error output
					Console.Error.WriteLine();
					Console.Error.WriteLine(message);
				}
				else
				{
					// Show a message
					Console.WriteLine();
					Console.WriteLine(message);
				}

				// Give the prompt back
				SendKeys.SendWait("{ENTER}");

				// Release the console
				NativeMethods.FreeConsole();
			}
			else if (!onlyToConsole)
			{
				// With no console to attach to, the message box is used; when onlyToConsole is
				// true the message is dropped.
				if (error)
				{
					// Show a message box
					XMessageBox.ShowError(null, message, XMessageBox.AssemblyName);
				}
				else
				{
					// Casting null to Form selects the overload that takes an owner form, with no
					// owner.
					XMessageBox.Show((Form)null, message, XMessageBox.AssemblyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
#pragma warning restore CA1416
		}
	}
}
