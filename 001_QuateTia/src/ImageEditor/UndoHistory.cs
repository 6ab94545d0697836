using QuateTia.Screenpresso;
using System.Collections.Generic;
using System.Drawing;

namespace ImageEditor
{
    // keep each picture history
    internal class UndoHistory : List<EditSnapshot>
    {
        #region public

        /// <summary>
        ///   Add new action and clear redo stack
        /// </summary>
        /// <param name="img"></param>
        /// <param name="elements"></param>
        /// <param name="canvas"></param>
        public void Push(Bitmap img, List<DrawableContainer> elements, Rectangle canvas)
        {
            // The new snapshot goes right after the current one; anything past it was undone and
            // is discarded.
            currentIndex++;

            // Clear redo stack
            while (currentIndex < Count)
                RemoveAt(currentIndex);

            // Share the picture when unchanged, else double it
            if (img == null || lastImage == img)
            {
                img = lastImage;
                Add(new EditSnapshot(img, elements, canvas, false));
            }
            else
            {
                lastImage = img;
                Add(new EditSnapshot(img, elements, canvas, true));
            }

            // Limit history size
            if (currentIndex > MAX_HISTORY)
            {
                RemoveAt(0);
                currentIndex--;
            }
        }

        /// <summary>
        ///   Cancel last action
        /// </summary>
        /// <returns>The action to cancel</returns>
        public EditSnapshot Cancel()
        {
            currentIndex--;

            // At the oldest entry undo returns null and stays at index 0.
            if (currentIndex < 0)
            {
                currentIndex = Count > 0 ? 0 : -1;
                return null;
            }

            // An index past the end resets to 0 rather than the last entry.
            if (currentIndex >= Count)
            {
                currentIndex = 0;
                return null;
            }

            return this[currentIndex];
        }

        /// <summary>
        ///   Cancel cancel
        /// </summary>
        /// <returns>The action to redo</returns>
        public EditSnapshot Redo()
        {
            currentIndex++;

            if (currentIndex < 0)
            {
                currentIndex = Count - 1;
                return null;
            }

            // At the newest entry redo returns null and stays on the last index.
            if (currentIndex >= Count) // last action => no redo
            {
                currentIndex = Count - 1;
                return null;
            }

            return this[currentIndex];
        }

        #endregion public
        #region privates

        private Bitmap lastImage;

        private const int MAX_HISTORY = 20;

        // -1 : init, 0 : first action
        private int currentIndex = -1;

        #endregion privates

    }
}
