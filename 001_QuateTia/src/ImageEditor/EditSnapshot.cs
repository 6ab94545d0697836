/*
 * Captures one edit state: the bitmap, either cloned or the caller's own instance, clones of every
 * drawable element except crop containers, and the canvas rectangle. Dispose frees the bitmap and
 * each cloned element, ignoring any exception.
 */
using QuateTia.Screenpresso;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace ImageEditor
{
    // Occur when user make and action 
    internal class EditSnapshot
    {
        public EditSnapshot(Bitmap img, List<DrawableContainer> elements, Rectangle canvas, bool duplicateImage)
        {
            // Without duplication the caller's bitmap is stored as is, so disposing this snapshot
            // disposes that shared bitmap too.
            if (duplicateImage)
                Image = ImageHelper.Clone(img, "ActionItem.ctor", null);
            else
                Image = img;
            
            this.Elements = new List<DrawableContainer>(from element in elements where element.ContainerType != DrawableContainerType.Crop select element.Clone());
            Canvas = canvas;
        }

        public Bitmap Image { get; }
        public List<DrawableContainer> Elements { get;  }
        public Rectangle Canvas { get; }


        /// <summary>
        ///   Free resources
        /// </summary>
        public void Dispose()
        {
            try
            {
                Image?.Dispose();
                Elements?.ForEach(di => di.Dispose());
                Elements?.Clear();
            }
            catch (Exception)
            {
            }
        }
    }
}
