using System;

namespace SettingsForms
{
	/// <summary>
	/// A failure while the settings dialog was working, naming the class, the method and the step
	/// it was at; the original exception is the inner one.
	/// </summary>
	public class SettingsException : Exception
	{
		public SettingsException(string className, string methodName, string step, Exception innerException)
			: base(string.Format("{0}.{1} failed at step {2}: {3}", className, methodName, step, innerException?.Message), innerException)
		{
			ClassName = className;
			MethodName = methodName;
			Step = step;
		}

		public string ClassName { get; }

		public string MethodName { get; }

		public string Step { get; }
	}
}
