/*
 * Removes an image's background with an ONNX segmentation model. The image is scaled to the
 * model's square input and normalized into a 1×3×N×N float tensor, then run through a session
 * built from a model file or from bundled bytes. The 1×1×N×N output becomes a 0–255 alpha mask,
 * which BackgroundRemover.ApplyForegroundMask applies to the source. The native runtime is loaded
 * once, under a lock, before any session is created. Cancellation is checked between steps and
 * also stops a running inference through RunOptions.Terminate, while the work itself runs
 * synchronously and comes back as an already completed task.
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

namespace ImageEditor
{
	static class ForegroundExtractors
	{
		/// <summary>
		/// Win32 LOAD_WITH_ALTERED_SEARCH_PATH flag, so the native library's own dependencies are
		/// searched for in its folder.
		/// </summary>
		const uint LoadWithAlteredSearchPath = 0x00000008;
		static readonly object runtimeLock = new object();
		/// <summary>
		/// Set after a successful load, or when no x64 library file is found to preload; read and
		/// written only under runtimeLock.
		/// </summary>
		static bool runtimeLoaded;

		internal static Task<Bitmap> ExtractWithModelFile(Bitmap source, BackgroundModel model, string path, CancellationToken token)
		{
			return Extract(source, model, options => new InferenceSession(path, options), token); }

		internal static Task<Bitmap> ExtractWithBundledModel(Bitmap source, BackgroundModel model, CancellationToken token)
		{
			token.ThrowIfCancellationRequested();
			// Cancellation is checked before the bundled payload is read, because that read
			// happens ahead of Extract's own checks.
			byte[] payload = ModelStore.LoadBundled(model);
			return Extract(source, model, options => new InferenceSession(payload, options), token); }

		[DllImport("kernel32.dll", EntryPoint = "LoadLibraryEx", CharSet = CharSet.Unicode, SetLastError = true)]
		static extern IntPtr LoadLibraryEx(string fileName, IntPtr file, uint flags);

		static Task<Bitmap> Extract(Bitmap source, BackgroundModel model, Func<SessionOptions, InferenceSession> createSession, CancellationToken token)
		{
			token.ThrowIfCancellationRequested();
			EnsureRuntimeLoaded();
			using(SessionOptions options = new SessionOptions())
			{
				options.GraphOptimizationLevel = GraphOptimizationLevel.ORT_ENABLE_ALL;
				// Intra-op threads are clamped to 1..4, so 8 cores give 4 and 2 cores give 2.
				options.IntraOpNumThreads = Math.Max(1, Math.Min(4, Environment.ProcessorCount));
				options.InterOpNumThreads = 1;
				using(InferenceSession session = createSession(options))
				using(RunOptions run = new RunOptions())
				using(CancellationTokenRegistration registration = token.Register(() => run.Terminate = true))
				{
					token.ThrowIfCancellationRequested();
					if (session.InputMetadata.Count != 1) throw new InvalidDataException("Expected one image input.");
					KeyValuePair<string, NodeMetadata> input = session.InputMetadata.First();
					int[] dimensions = input.Value.Dimensions;
					// The model must take exactly one float input shaped [1, 3, InputSize,
					// InputSize]; anything else is rejected before any pixel work.
					if (input.Value.ElementType != typeof(float) || dimensions.Length != 4 || dimensions[0] != 1 || dimensions[1] != 3 || dimensions[2] != model.InputSize || dimensions[3] != model.InputSize) throw new InvalidDataException("Unexpected background-removal model input.");
					DenseTensor<float> tensor = CreateInputTensor(source, model.InputSize, token);
					NamedOnnxValue namedInput = NamedOnnxValue.CreateFromTensor(input.Key, tensor);
					try
					{
						// Only the first declared output is requested and read.
						using(IDisposableReadOnlyCollection<DisposableNamedOnnxValue> outputs = session.Run(new[] { namedInput }, new[] { session.OutputMetadata.First().Key }, run))
						{
							token.ThrowIfCancellationRequested();
							Tensor<float> values = outputs.First().AsTensor<float>();
							if (values.Rank != 4 || values.Dimensions[0] != 1 || values.Dimensions[1] != 1 || values.Dimensions[2] != model.InputSize || values.Dimensions[3] != model.InputSize) throw new InvalidDataException("Unexpected foreground mask dimensions.");
							byte[] alpha = CreateAlphaMask(values.ToArray(), model.OutputLogits, token);
							return Task.FromResult(BackgroundRemover.ApplyForegroundMask(source, alpha, values.Dimensions[3], values.Dimensions[2], token)); } }
					catch(OnnxRuntimeException) when (token.IsCancellationRequested) { throw new OperationCanceledException(token); } } } }

		internal static DenseTensor<float> CreateInputTensor(Bitmap source, int size, CancellationToken token)
		{
			byte[] pixels = new byte[checked(size * size * 3)];
			using(Bitmap input = new Bitmap(size, size, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
			{
				using(Graphics graphics = Graphics.FromImage(input))
				using(ImageAttributes wrapMode = new ImageAttributes())
				{
					graphics.Clear(Color.White);
					graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
					graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
					wrapMode.SetWrapMode(WrapMode.TileFlipXY);
					// The source is stretched to size×size over a white background, and TileFlipXY
					// mirrors edge pixels during resampling so the borders do not blend with the
					// white.
					graphics.DrawImage(source, new Rectangle(0, 0, size, size), 0, 0, source.Width, source.Height, GraphicsUnit.Pixel, wrapMode); }
				System.Drawing.Imaging.BitmapData data = input.LockBits(new Rectangle(0, 0, size, size), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
				try
				{
					for (int y = 0; y < size; y++)
					{
						token.ThrowIfCancellationRequested();
						// Rows are copied one at a time because Stride can include padding beyond
						// size*3 bytes.
						Marshal.Copy(IntPtr.Add(data.Scan0, y * data.Stride), pixels, y * size * 3, size * 3); }
				}
				finally { input.UnlockBits(data); } }
			// Brightness is scaled by the brightest channel byte rather than by 255, so a peak of
			// 200 maps 200 to 1.0; Max(1, …) avoids dividing by zero on an all-black image.
			float peak = Math.Max(1, pixels.Max(value => (int)value));
			int pixelsPerPlane = size * size;
			float[] values = new float[pixelsPerPlane * 3];
			for (int pixel = 0; pixel < pixelsPerPlane; ++pixel)
			{
				if ((pixel % size) == 0) token.ThrowIfCancellationRequested();
				// GDI+ stores 24bpp pixels as B, G, R, so offset 2 is red. The planes are written
				// R, G, B, each shifted by a per-channel mean and divided by a per-channel
				// deviation.
				values[pixel] = ((pixels[pixel * 3 + 2] / peak) - 0.485f) / 0.229f;
				values[pixelsPerPlane + pixel] = ((pixels[pixel * 3 + 1] / peak) - 0.456f) / 0.224f;
				values[pixelsPerPlane * 2 + pixel] = ((pixels[pixel * 3] / peak) - 0.406f) / 0.225f; }
			return new DenseTensor<float>(values, new[] { 1, 3, size, size }); }
		/// <summary>
		/// Converts the raw mask to bytes, overwriting values in place: an optional sigmoid for
		/// logit outputs, then min–max stretching, clamping and scaling to 0–255. For example, with
		/// values from 0.2 to 0.6, a value of 0.4 becomes 0.5 and then 128. A NaN or infinite value
		/// throws.
		/// </summary>
		internal static byte[] CreateAlphaMask(float[] values, bool logits, CancellationToken token)
		{
			float low = float.MaxValue, high = float.MinValue;
			for (int index = 0; index < values.Length; ++index)
			{
				if ((index & 4095) == 0) token.ThrowIfCancellationRequested();
				float value = values[index];
				if (float.IsNaN(value) || float.IsInfinity(value)) throw new InvalidDataException("Invalid foreground mask value.");
				if (logits) value = (float)(1.0 / (1.0 + Math.Exp(-value)));
				values[index] = value;
				low = Math.Min(low, value);
				high = Math.Max(high, value); }
			byte[] alpha = new byte[values.Length];
			float scale = high - low;
			for (int index = 0; index < alpha.Length; ++index)
			{
				if ((index & 4095) == 0) token.ThrowIfCancellationRequested();
				// A flat mask with a range under 1e-6 is not stretched; its raw values are only
				// clamped, so an all-0.5 mask becomes all 128.
				float normalized = scale > 0.000001f ? (values[index] - low) / scale : values[index];
				alpha[index] = (byte)Math.Round((double)(255f * Math.Max(0f, Math.Min(1f, normalized)))); }
			return alpha; }

		internal static void EnsureRuntimeLoaded()
		{
			lock (runtimeLock)
			{
				if (runtimeLoaded) return;
				// The native library is looked for under runtimes/win-x64/native beside the ONNX
				// Runtime managed assembly.
				string directory = Path.GetDirectoryName(typeof(InferenceSession).Assembly.Location);
				string library = string.IsNullOrEmpty(directory) ? null : Path.Combine(directory, "runtimes", "win-x64", "native", "onnxruntime.dll");
				// Preloading happens only in x64 processes when that file exists; otherwise the
				// runtime is marked loaded and left to the default loader. A failed load throws
				// with the Windows error text and leaves runtimeLoaded false, so the next call
				// retries.
				if (RuntimeInformation.ProcessArchitecture == Architecture.X64 && library != null && File.Exists(library) && LoadLibraryEx(library, IntPtr.Zero, LoadWithAlteredSearchPath) == IntPtr.Zero)
				{
					int error = Marshal.GetLastWin32Error();
					throw new DllNotFoundException(library + ": " + new Win32Exception(error).Message); }
				runtimeLoaded = true; } } } }
