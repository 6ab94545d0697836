/*
 * Removes an image's background with an ONNX segmentation model run through ONNX Runtime. The two
 * RemoveBackgroundAsync overloads differ only in where the session comes from: a model file path,
 * or bytes from ModelLoader.fzt. Both pass into RunInference. That method makes sure the native
 * runtime library is loaded and checks the model's input and output shapes against model.aibw. It
 * then resizes and normalizes the bitmap into a planar tensor with PreprocessImage, turns the
 * single-channel output into an 8-bit alpha mask with BuildAlphaMask, and hands source and mask to
 * ImageComposer.gne. Cancellation is checked between stages and also stops an inference that is
 * already running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.ML.OnnxRuntime;
using Microsoft.ML.OnnxRuntime.Tensors;

namespace SettingsForms
{
    internal static class BackgroundRemover
    {
        /// <summary>
        /// Windows LoadLibraryEx flag that makes the loaded DLL's own dependencies resolve from its
        /// directory rather than the application's.
        /// </summary>
        private const uint LoadWithAlteredSearchPath = 0x00000008;
        /// <summary>
        /// Set once EnsureNativeRuntimeLoaded has run without failing; read and written only under
        /// syncRoot.
        /// </summary>
        private static bool nativeRuntimeLoaded;

        [DllImport ("kernel32.dll", EntryPoint = "LoadLibraryEx", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern IntPtr LoadLibraryEx (string fileName, IntPtr file, uint flags);

        internal static Task<Bitmap> RemoveBackgroundAsync (Bitmap source, BackgroundModel model, string path, CancellationToken token)
        {
            return RunInference (source, model, options => new InferenceSession (path, options), token);
        }

        internal static Task<Bitmap> RemoveBackgroundAsync (Bitmap source, BackgroundModel model, CancellationToken token)
        {
            // Checked before the model bytes are fetched, so a call that is already cancelled
            // skips that work.
            token.ThrowIfCancellationRequested ();
            byte[] bytes = ModelLoader.fzt (model);
            return RunInference (source, model, options => new InferenceSession (bytes, options), token);
        }

        /// <summary>
        /// Does all of its work synchronously on the calling thread and wraps the bitmap in a
        /// completed task. createSession receives the configured options and decides where the
        /// model comes from.
        /// </summary>
        private static Task<Bitmap> RunInference (Bitmap source, BackgroundModel model,
            Func<SessionOptions, InferenceSession> createSession, CancellationToken token)
        {
            token.ThrowIfCancellationRequested ();
            EnsureNativeRuntimeLoaded ();

            using (SessionOptions options = new SessionOptions {
                GraphOptimizationLevel = GraphOptimizationLevel.ORT_ENABLE_ALL,
                IntraOpNumThreads = Math.Max (1, Math.Min (4, Environment.ProcessorCount)),
                InterOpNumThreads = 1
            })
            using (InferenceSession session = createSession (options))
            using (RunOptions run = new RunOptions ())
            using (token.Register (() => run.Terminate = true))
            {
                token.ThrowIfCancellationRequested ();

                if (session.InputMetadata.Count != 1)
                {
                    throw new InvalidDataException ("Expected one image input.");
                }
                KeyValuePair<string, NodeMetadata> input = session.InputMetadata.First ();
                int[] shape = input.Value.Dimensions;
                // The model must take exactly one float tensor shaped [1, 3, aibw, aibw], which is
                // the layout PreprocessImage produces.
                if (input.Value.ElementType != typeof (float) || shape.Length != 4 ||
                    shape[0] != 1 || shape[1] != 3 || shape[2] != model.aibw || shape[3] != model.aibw)
                {
                    throw new InvalidDataException ("Unexpected background-removal model input.");
                }

                DenseTensor<float> tensor = PreprocessImage (source, model.aibw, token);
                NamedOnnxValue value = NamedOnnxValue.CreateFromTensor (input.Key, tensor);

                try
                {
                    // Only the first declared output is requested and read.
                    using (var results = session.Run (new[] { value },
                        new[] { session.OutputMetadata.First ().Key }, run))
                    {
                        token.ThrowIfCancellationRequested ();
                        Tensor<float> output = results.First ().AsTensor<float> ();
                        // The mask must be [1, 1, aibw, aibw], one value per pixel of the resized
                        // image. Its width (dimension 3) and height (dimension 2) are passed to
                        // gne in that order.
                        if (output.Rank != 4 || output.Dimensions[0] != 1 || output.Dimensions[1] != 1 ||
                            output.Dimensions[2] != model.aibw || output.Dimensions[3] != model.aibw)
                        {
                            throw new InvalidDataException ("Unexpected foreground mask dimensions.");
                        }
                        // model.aibx selects whether the raw output goes through a sigmoid first.
                        byte[] mask = BuildAlphaMask (output.ToArray (), model.aibx, token);
                        return Task.FromResult (ImageComposer.gne (source, mask, output.Dimensions[3],
                            output.Dimensions[2], token));
                    }
                }
                catch (OnnxRuntimeException) when (token.IsCancellationRequested)
                {
                    throw new OperationCanceledException (token);
                }
            }
        }

        /// <summary>
        /// Returns a [1, 3, size, size] tensor in planar order: all red values, then all green,
        /// then all blue. The source is stretched to a size×size square, so its aspect ratio is not
        /// kept.
        /// </summary>
        internal static DenseTensor<float> PreprocessImage (Bitmap source, int size, CancellationToken token)
        {
            // checked makes an oversized size throw OverflowException instead of allocating a
            // wrapped-around length.
            byte[] pixels = new byte[checked(size * size * 3)];
            using (Bitmap image = new Bitmap (size, size, PixelFormat.Format24bppRgb))
            using (Graphics graphics = Graphics.FromImage (image))
            using (ImageAttributes wrap = new ImageAttributes())
            {
                // The white fill shows through wherever the source is transparent.
                graphics.Clear (Color.White);
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                // Mirrored tiling makes bicubic sampling at the edges read reflected pixels
                // instead of blending in the fill colour.
                wrap.SetWrapMode (WrapMode.TileFlipXY);
                graphics.DrawImage (source, new Rectangle (0, 0, size, size), 0, 0,
                    source.Width, source.Height, GraphicsUnit.Pixel, wrap);
                BitmapData data = image.LockBits (new Rectangle (0, 0, size, size),
                    ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                try
                {
                    for (int y = 0; y < size; y++)
                    {
                        token.ThrowIfCancellationRequested ();
                        // Rows are copied one at a time because Stride may include padding beyond
                        // size*3 bytes, while the pixels array is packed tightly.
                        Marshal.Copy (IntPtr.Add (data.Scan0, y * data.Stride), pixels, y * size * 3, size * 3);
                    }
                }
                finally
                {
                    image.UnlockBits (data);
                }
            }

            // Values are scaled by the brightest byte in the image rather than by 255. The scale
            // is floored at 1 so an all-black image does not divide by zero.
            float maximum = Math.Max (1, (int) pixels.Max ());
            int count = size * size;
            float[] values = new float[count * 3];
            for (int i = 0; i < count; i++)
            {
                if (i % size == 0)
                {
                    token.ThrowIfCancellationRequested ();
                }
                // Format24bppRgb stores bytes as blue, green, red, so offset 2 is red. With
                // maximum 255, a red byte of 255 gives (1 - 0.485) / 0.229 ≈ 2.249.
                values[i] = (pixels[i * 3 + 2] / maximum - 0.485f) / 0.229f;
                values[count + i] = (pixels[i * 3 + 1] / maximum - 0.456f) / 0.224f;
                values[count * 2 + i] = (pixels[i * 3] / maximum - 0.406f) / 0.225f;
            }
            return new DenseTensor<float> (values, new[] { 1, 3, size, size });
        }

        /// <summary>
        /// Produces one byte in 0..255 per element. The values array is overwritten in place with
        /// the values after the optional sigmoid.
        /// </summary>
        internal static byte[] BuildAlphaMask (float[] values, bool logits, CancellationToken token)
        {
            float minimum = float.MaxValue;
            float maximum = float.MinValue;
            for (int i = 0; i < values.Length; i++)
            {
                // Cancellation is polled every 4096 elements so the check stays cheap.
                if ((i & 0xFFF) == 0)
                {
                    token.ThrowIfCancellationRequested ();
                }
                float value = values[i];
                if (float.IsNaN (value) || float.IsInfinity (value))
                {
                    throw new InvalidDataException ("Invalid foreground mask value.");
                }
                if (logits)
                {
                    value = (float) (1.0 / (1.0 + Math.Exp (-value)));
                }
                values[i] = value;
                minimum = Math.Min (minimum, value);
                maximum = Math.Max (maximum, value);
            }

            byte[] result = new byte[values.Length];
            float range = maximum - minimum;
            for (int i = 0; i < result.Length; i++)
            {
                if ((i & 0xFFF) == 0)
                {
                    token.ThrowIfCancellationRequested ();
                }
                // Values are stretched so the smallest becomes 0 and the largest 255. With minimum
                // 0.2 and maximum 0.6, a value of 0.5 maps to 0.75 and then to 191. When the range
                // is near zero, the raw value is used, clamped to 0..1.
                float value = range > 1e-6f ? (values[i] - minimum) / range : values[i];
                result[i] = (byte) Math.Round (255 * Math.Max (0, Math.Min (1, value)));
            }
            return result;
        }

        internal static void EnsureNativeRuntimeLoaded ()
        {
            // The lock keeps concurrent first calls from loading the library twice.
            lock (syncRoot)
            {
                if (nativeRuntimeLoaded)
                {
                    return;
                }

                string root = Path.GetDirectoryName (typeof (InferenceSession).Assembly.Location);
                string path = string.IsNullOrEmpty (root) ? null :
                    Path.Combine (root, "runtimes", "win-x64", "native", "onnxruntime.dll");
                // The bundled DLL next to the ONNX Runtime assembly is preloaded only on x64 and
                // only when it exists. Otherwise normal DLL resolution is left to find the
                // library.
                if (System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture == System.Runtime.InteropServices.Architecture.X64 &&
                    path != null && File.Exists (path))
                {
                    IntPtr loaded = LoadLibraryEx (path, IntPtr.Zero, LoadWithAlteredSearchPath);
                    // A failed load throws with the Win32 error text and leaves the flag unset, so
                    // the next call tries again.
                    if (loaded == IntPtr.Zero)
                    {
                        int error = Marshal.GetLastWin32Error ();
                        throw new DllNotFoundException (path + ": " + new Win32Exception (error).Message);
                    }
                }
                // Also set when nothing was preloaded, so these checks are not repeated.
                nativeRuntimeLoaded = true;
            }
        }
        private static readonly object syncRoot = new object();
    }
}
