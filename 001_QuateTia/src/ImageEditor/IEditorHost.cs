namespace ImageEditor
{
    /// <summary>
    /// What a shape on the canvas may ask of the editor window that hosts it: remove the selected
    /// shape, or rebuild the canvas after the shape changed.
    /// </summary>
    internal interface IEditorHost
    {
        bool IsDisposed { get; }

        void DeleteDrawableContainer();

        void UpdateCanvas();
    }
}
