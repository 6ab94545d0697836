using System;

namespace ImageEditing
{
    /// <summary>
    /// The step exception of the ImageEditing code: like ImageEditor.ScreenStepException, its
    /// message reads "Class.Method.stepN" and it wraps the original exception.
    /// </summary>
    internal class EditorException : ImageEditor.ScreenStepException
    {
        public EditorException(string sourceClass, string sourceMethod, string step, Exception ex)
            : base(sourceClass, sourceMethod, step, ex)
        {
        }
    }
}
