/*
 * Exception whose message joins class, method and step as Class.Method.stepN, keeping the cause.
 */
using System;

namespace ImageEditor;

internal class ScreenStepException : Exception
{
  public ScreenStepException(string sourceClass, string sourceMethod, string step, Exception ex)
    : base($"{sourceClass}.{sourceMethod}.step{step}", ex)
  {
  }
}
