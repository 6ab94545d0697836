/*
 * Joins a list of captured bitmaps into one image with the Emgu CV panorama stitcher, and falls
 * back to laying the captures edge to edge when stitching does not report success. TryMergeImages
 * is the guarded entry point: before any merge it probes once, under a lock, whether the native
 * library loads, and it sets a process-wide flag on failure so later calls return false at once.
 * MergeImages converts each capture to 24bpp and turns vertical captures by 90 degrees so the
 * stitcher works sideways, then turns the result back. The caller owns the returned bitmap, while
 * the temporary copies and Mats are disposed here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using Emgu.CV;
using Emgu.CV.Stitching;
using Emgu.CV.Util;
using QuateTia;
using System.IO;
using System.Runtime.InteropServices;

namespace ImageEditor {
    internal static class NativeImageMerger {
        private static readonly XLogger Logger = new XLogger("OpenCvImageMerger", false);
        private static readonly object SyncRoot = new object();
        private const string NativeLibraryName = "cvextern.dll";
        private const uint LoadWithAlteredSearchPath = 0x00000008; // LOAD_WITH_ALTERED_SEARCH_PATH
        /// <summary>
        /// Set on the first probe whatever its outcome, and read or written only inside the lock.
        /// </summary>
        private static bool probed;
        /// <summary>
        /// Volatile so the unlocked reads in TryMergeImages and IsNativeAvailable see a true set by
        /// another thread; no code here resets it.
        /// </summary>
        private static volatile bool nativeUnavailable;

        [DllImport("kernel32.dll", EntryPoint = "LoadLibraryEx", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr LoadLibraryEx(string fileName, IntPtr file, uint flags);

        public static bool IsNativeAvailable => !nativeUnavailable;

        public static bool TryMergeImages(IList<Bitmap> images, bool verticalScroll, CancellationToken cancellationToken, out Bitmap result) {
            result = null;
            // When this returns false, result is null and the caller must merge another way.
            if (nativeUnavailable || !ProbeNativeLibrary()) return false;
            try {
                result = MergeImages(images, verticalScroll, cancellationToken);
                return true;
            } catch(Exception ex) when(IsMissingNativeLibraryError(ex)) {
                nativeUnavailable = true;
                Logger.Exception(nameof(TryMergeImages), ex);
                Logger.Warn(nameof(TryMergeImages), 1, "nativeUnavailable", nativeUnavailable);
                return false;
            }
        }

        /// <summary>
        /// Walks the InnerException chain, so a match at any depth counts; a
        /// TypeInitializationException matches by itself, whatever its inner cause.
        /// </summary>
        public static bool IsMissingNativeLibraryError(Exception ex) {
            Exception current = ex;
            while(current != null) {
                if(current is DllNotFoundException || current is EntryPointNotFoundException || current is BadImageFormatException || current is TypeInitializationException) return true;
                current = current.InnerException;
            }
            return false;
        }

        private static bool ProbeNativeLibrary() {
            lock(SyncRoot) {
                if(probed) return !nativeUnavailable;
                probed = true;
                try {
                    string dll = FindNativeLibraryPath();
                    if(dll == null) {
                        Logger.Warn(nameof(ProbeNativeLibrary), 1, "fileNotFoundNextToEmgu", NativeLibraryName);
                        // A missing file does not disable the merger; the real Emgu call decides,
                        // and TryMergeImages catches any load failure it raises.
                        return true;
                    }
                    // The altered search path flag makes Windows resolve the DLL's own
                    // dependencies from the DLL's folder.
                    if(LoadLibraryEx(dll, IntPtr.Zero, LoadWithAlteredSearchPath) != IntPtr.Zero) {
                        Logger.Info(nameof(ProbeNativeLibrary), 2, "path", dll);
                        return true;
                    }
                    int error = Marshal.GetLastWin32Error();
                    nativeUnavailable = true;
                    Logger.Error(nameof(ProbeNativeLibrary), 3, "path", dll, "win32Error", error, "message", new Win32Exception(error).Message);
                    return false;
                } catch(Exception ex) {
                    Logger.Exception(nameof(ProbeNativeLibrary), ex);
                    return true;
                }
            }
        }

        private static string FindNativeLibraryPath() {
            string nativeDirectory = Path.GetDirectoryName(typeof(CvInvoke).Assembly.Location);
            if(string.IsNullOrEmpty(nativeDirectory)) return null;
            string architecture = IntPtr.Size == 8 ? "x64" : "x86";
            // Candidates are tried in order, and the first existing file wins:
            // runtimes/win-x64/native, then x64, then the assembly folder itself (x86 in a 32-bit
            // process).
            return new[] {Path.Combine(nativeDirectory, "runtimes", "win-" + architecture, "native", NativeLibraryName), Path.Combine(nativeDirectory, architecture, NativeLibraryName), Path.Combine(nativeDirectory, NativeLibraryName)}.FirstOrDefault(File.Exists);
        }

        public static Bitmap MergeImages(IList<Bitmap> images, bool verticalScroll = true, CancellationToken cancellationToken = default) {
            if(images == null || images.Count == 0) return null;
            if(images.Any(image => image == null)) throw new ArgumentException("A capture is missing.", nameof(images));
            cancellationToken.ThrowIfCancellationRequested();
            // A clone is returned even for one capture, so the caller always gets a bitmap it may
            // dispose.
            if(images.Count == 1) return (Bitmap)images[0].Clone();
            List<Bitmap> normalizedBitmaps = new List<Bitmap>();
            List<Mat> mats = new List<Mat>();
            try {
                foreach(Bitmap image in images) {
                    cancellationToken.ThrowIfCancellationRequested();
                    // The 24bpp copy gives ToMat a three-channel layout and keeps the RotateFlip
                    // below off the caller's bitmaps.
                    Bitmap normalized = image.Clone(new Rectangle(Point.Empty, image.Size), System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                    normalizedBitmaps.Add(normalized);
                    if(verticalScroll) normalized.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    mats.Add(normalized.ToMat());
                }
                Bitmap merged;

                using(VectorOfMat vector = new VectorOfMat(mats.ToArray()))
                using(Mat output = new Mat())
                using(Stitcher stitcher = new Stitcher(Stitcher.Mode.Panorama)) {
                    Stitcher.Status status = stitcher.Stitch(vector, output);
                    // Cancellation is only seen after Stitch returns; the stitch itself runs to
                    // completion.
                    cancellationToken.ThrowIfCancellationRequested();
                    if(status == Stitcher.Status.Ok) {
                        merged = output.ToBitmap(false);
                        if(verticalScroll) merged.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    } else {
                        // The fallback uses the original, unrotated captures, so vertical
                        // scrolling maps to horizontal false.
                        merged = FallbackMerge(images, horizontal: !verticalScroll);
                    }
                }
                // The result takes the DPI of the first capture.
                merged.SetResolution(images[0].HorizontalResolution, images[0].VerticalResolution);
                return merged;
            } finally {
                foreach(Mat mat in mats) mat.Dispose();
                foreach(Bitmap normalized in normalizedBitmaps) normalized.Dispose();
            }
        }

        private static Bitmap FallbackMerge(IList<Bitmap> images, bool horizontal) {
            // For three 800x600 captures stacked vertically, width is 800 and height 1800; side by
            // side they give 2400x600.
            int width = horizontal ? images.Sum(image => image.Width) : images.Max(image => image.Width);
            int height = horizontal ? images.Max(image => image.Height) : images.Sum(image => image.Height);
            Bitmap merged = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            try {
                using(Graphics graphics = Graphics.FromImage(merged)) {
                    // White fills the area left empty beside narrower or shorter captures.
                    graphics.Clear(Color.White);
                    int x = 0, y = 0;
                    foreach(Bitmap image in images) {
                        graphics.DrawImageUnscaled(image, x, y);
                        if(horizontal) x += image.Width; else y += image.Height;
                    }
                }
                return merged;
            } catch {
                // The half-drawn bitmap is disposed before the exception propagates, so a failure
                // leaks no GDI handle.
                merged.Dispose();
                throw;
            }
        }
    }
}
