/*
 * An exception type for extraction failures, with a helper that walks an exception's
 * InnerException chain and reports whether any link in it is one of these.
 */
using System;
using System.Resources;

namespace ImageEditor
{
	internal sealed class ExtractionException : Exception
	{
		public ExtractionException(string message)
			: base(message)
		{
		}

		public static bool ContainsOwnException(Exception exception)
		{
			while (exception != null)
			{
				if (exception is ExtractionException)
				{
					return true;
				}
				exception = exception.InnerException;
			}
			return false;
		}
	}
}
