namespace ImageEditing
{
    /// <summary>
    /// Base of the forms of this namespace: the program's themed form.
    /// </summary>
    internal class BaseForm : ImageEditor.ThemedForm
    {
    }
}
