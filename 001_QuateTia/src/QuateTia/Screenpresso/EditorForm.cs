using System.Windows.Forms;

namespace QuateTia.Screenpresso
{
    /// <summary>
    /// An open picture editor window as the workspace and the shape settings forms see it: they
    /// follow its closing, show it, read the file it edits and ask it for an undo point; the
    /// shapes on its canvas use it as their IEditorHost.
    /// </summary>
    internal interface EditorForm : ImageEditor.IEditorHost
    {
        event FormClosedEventHandler FormClosed;

        new bool IsDisposed { get; }

        string CurrentFilePath { get; }

        void Show();

        void CreateRestorePoint(bool autoSave);
    }
}
