using System;
using System.Windows.Forms;
using QuateTia.RalreTro;
using Timer = System.Windows.Forms.Timer;

namespace ImageEditor
{
    internal partial class WorkspaceForm
    {
        /// <summary>
        /// The list view draws what the thumbnail cache has; a timer repaints the items whose
        /// thumbnails finished loading, while the form is visible.
        /// </summary>
        private void InitializeThumbnailRenderPipeline()
        {
            thumbnailCache = new ThumbnailCache();
            listViewThumbnail.ThumbnailProvider = GetThumbnail;
            thumbnailTimer = new Timer { Interval = 100 };
            thumbnailTimer.Tick += ThumbnailTimer_Tick;
            VisibleChanged += UpdateThumbnailTimer;
        }

        /// <summary>
        /// Selects the item at index; -1 selects the first one and an index past the end the last.
        /// </summary>
        private void SelectMedia(int index)
        {
            listViewThumbnail.SelectedIndices.Clear();
            if (medias.Count == 0) return;

            if (index < 0) index = 0;
            if (index >= medias.Count) index = medias.Count - 1;
            listViewThumbnail.SelectedIndices.Add(index);
            listViewThumbnail.FocusedItem = listViewThumbnail.Items[index];
            // Scrolls as Windows does, only once the list has its window: Mono's list, not laid
            // out yet (a workspace made for a capture), divides by zero columns.
            if (listViewThumbnail.IsHandleCreated) listViewThumbnail.EnsureVisible(index);
        }

        /// <summary>
        /// Opens filePath in the image editor on screen, or an empty editor for a null path.
        /// </summary>
        public Form OpenImageEditor(string filePath, Screen screen)
        {
            logger.StartMethod(nameof(OpenImageEditor), "filePath", filePath);
            ImageEditorForm editor = new ImageEditorForm();
            try
            {
                if (filePath != null && !editor.OpenImageFile(filePath))
                {
                    editor.Dispose();
                    return null;
                }
                editor.StartPosition = FormStartPosition.Manual;
                editor.Location = screen.WorkingArea.Location;
                editor.FormClosed += ImageEditor_FormClosed;
                editor.Shown += EditorOpened;
                editor.Show();
                return editor;
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(OpenImageEditor), exc);
                editor.Dispose();
                ExceptionReportForm.ShowException(null, exc, "WorkspaceForm.OpenImageEditor");
                return null;
            }
        }

        /// <summary>
        /// Opens filePath in the video editor; false when it cannot, so the caller falls back to
        /// the default application.
        /// </summary>
        private bool OpenVideoEditor(string filePath)
        {
            logger.StartMethod(nameof(OpenVideoEditor), "filePath", filePath);
            try
            {
                var editor = new MediaPlayerForm(filePath, false, nameof(WorkspaceForm));
                editor.FormClosed += MediaPlayerForm_FormClosed;
                editor.Shown += EditorOpened;
                editor.Show();
                return true;
            }
            catch (Exception exc)
            {
                logger.Exception(nameof(OpenVideoEditor), exc);
                return false;
            }
        }
    }
}
