/*
 * Draw can be called again and again with changing frames and rectangles, and each call copies,
 * maps, draws and unmaps within itself. Only the staging texture lives between calls, and Dispose
 * releases it when the owner is done.
 */
using System;
using SharpDX;
using SharpDX.Direct2D1;
using SharpDX.Direct3D11;
using SharpDX.DXGI;
using SharpDX.Mathematics.Interop;
using Rectangle = System.Drawing.Rectangle;

namespace ImageEditor
{
    /// <summary>
    /// Draws an SDR frame that lives on another Direct3D device than the canvas: the source part
    /// is copied into a CPU-readable texture on the frame's device, then drawn on the canvas as a
    /// bitmap made from that memory. The staging texture is kept while the size, format and device
    /// stay the same.
    /// </summary>
    internal sealed class SdrDrawer : IDisposable
    {
        private Texture2D staging;

        public void Draw(SharpDX.Direct2D1.DeviceContext context, Texture2D frame, Rectangle source, Rectangle destination)
        {
            // An empty or negative-sized source returns before any texture is created, copied or
            // mapped.
            if (source.Width <= 0 || source.Height <= 0)
            {
                return;
            }
            Texture2DDescription description = frame.Description;
            // Devices are compared by native pointer, not by wrapper object. A new size recreates
            // the texture; for example, a source of 800×600 followed by 800×601 disposes the old
            // staging texture and makes a new one.
            if (this.staging == null || this.staging.Device.NativePointer != frame.Device.NativePointer || this.staging.Description.Width != source.Width || this.staging.Description.Height != source.Height || this.staging.Description.Format != description.Format)
            {
                this.staging?.Dispose();
                this.staging = new Texture2D(frame.Device, new Texture2DDescription
                {
                    Width = source.Width,
                    Height = source.Height,
                    MipLevels = 1,
                    ArraySize = 1,
                    Format = description.Format,
                    SampleDescription = new SampleDescription(1, 0),
                    Usage = ResourceUsage.Staging,
                    BindFlags = BindFlags.None,
                    CpuAccessFlags = CpuAccessFlags.Read,
                    OptionFlags = ResourceOptionFlags.None
                });
            }
            SharpDX.Direct3D11.DeviceContext deviceContext = frame.Device.ImmediateContext;
            // The region from source.Left/Top to source.Right/Bottom lands at the staging
            // texture's origin, so the source rectangle must lie inside the frame.
            deviceContext.CopySubresourceRegion(frame, 0, new ResourceRegion(source.Left, source.Top, 0, source.Right, source.Bottom, 1), this.staging, 0);
            // A read map of a staging texture waits until the copy above has finished, so the
            // mapped memory holds this call's pixels.
            DataBox box = deviceContext.MapSubresource(this.staging, 0, MapMode.Read, SharpDX.Direct3D11.MapFlags.None);
            try
            {
                BitmapProperties properties = new BitmapProperties(new SharpDX.Direct2D1.PixelFormat(description.Format, SharpDX.Direct2D1.AlphaMode.Ignore));
                // Rows are read using RowPitch, which can be wider than Width times the pixel
                // size; the data length is that pitch times the row count. The bitmap is disposed
                // before the texture is unmapped.
                using (Bitmap bitmap = new Bitmap(context, new Size2(source.Width, source.Height), new DataPointer(box.DataPointer, box.RowPitch * source.Height), box.RowPitch, properties))
                {
                    context.DrawBitmap(bitmap, new RawRectangleF(destination.Left, destination.Top, destination.Right, destination.Bottom), 1f, BitmapInterpolationMode.Linear);
                }
            }
            finally
            {
                // Unmapping in finally keeps the staging texture from staying mapped when creating
                // or drawing the bitmap throws, so the next copy into it still works.
                deviceContext.UnmapSubresource(this.staging, 0);
            }
        }

        public void Dispose()
        {
            // After Dispose, a later Draw builds a new staging texture, and a second Dispose does
            // nothing.
            this.staging?.Dispose();
            this.staging = null;
        }
    }
}
