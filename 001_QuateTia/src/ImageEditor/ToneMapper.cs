/*
 * Converts HDR captures to 8-bit sRGB, either on the GPU (Convert, through a compute shader) or on
 * the CPU (ToneMapToBitmap). Both paths use the parameters from CreateToneMapParams and the same
 * steps. First, scale so SDR white is 1.0. Next, compress the brightest channel with the BT.2390
 * EETF in the PQ domain, normalized to the source peak, scaling all channels together. Then pull
 * out-of-gamut colors toward the gray of equal luminance, and finally apply the sRGB curve.
 * GetContentPeakNits estimates the peak to feed in, from a histogram of the image.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using QuateTia.Screenpresso;
using SharpDX.D3DCompiler;
using SharpDX.Direct3D11;
using SharpDX.DXGI;
using Buffer = SharpDX.Direct3D11.Buffer;
using Device = SharpDX.Direct3D11.Device;

namespace ImageEditor
{
	internal static class ToneMapper
	{
		/// <summary>
		/// Field order and sequential layout must match the shader's cbuffer: WhiteScale,
		/// WhiteNits, SourcePq, MaxLum, Ks, ToneMap, then Padding. Eight floats give 32 bytes, a
		/// multiple of 16, which is what a D3D11 constant buffer size requires.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		internal struct ToneMapParams
		{
			public float NitsScale;

			public float SdrWhiteNits;

			public float SourcePeakPq;

			/// <summary>
			/// The target peak as a fraction of the source peak in PQ; the shader reads it as
			/// MaxLum.
			/// </summary>
			public float SdrWhiteRatio;

			public float Knee;

			public float ToneMapEnabled;

			/// <summary>
			/// Fills the shader's float2 Padding; it is always 0.
			/// </summary>
			public float ReservedA;

			public float ReservedB;
		}

		/// <summary>
		/// Compiled once, on first use, by Lazy and reused by every later Convert call.
		/// </summary>
		private static readonly Lazy<byte[]> ComputeShaderCode = new Lazy<byte[]>(delegate
		{
			using CompilationResult compilationResult = ShaderBytecode.Compile("\nTexture2D<float4> Input : register(t0);\nRWTexture2D<float4> Output : register(u0);\ncbuffer Parameters : register(b0) { float WhiteScale; float WhiteNits; float SourcePq; float MaxLum; float Ks; float ToneMap; float2 Padding; }\n\n// SMPTE ST 2084 (PQ), absolute nits.\nfloat PqEncode(float nits) {\n    float y = pow(max(nits, 0) / 10000.0, 0.1593017578125);\n    return pow((0.8359375 + 18.8515625 * y) / (1 + 18.6875 * y), 78.84375);\n}\nfloat PqDecode(float e) {\n    float p = pow(max(e, 0), 1 / 78.84375);\n    return 10000 * pow(max(p - 0.8359375, 0) / (18.8515625 - 18.6875 * p), 1 / 0.1593017578125);\n}\n\n// ITU-R BT.2390 EETF, on PQ values normalized to the source peak: identity up to the knee Ks,\n// then a Hermite spline that reaches MaxLum, the target peak, with a flat slope.\nfloat Eetf(float e) {\n    if (e <= Ks) return e;\n    float t = (min(e, 1) - Ks) / (1 - Ks), t2 = t * t, t3 = t2 * t;\n    return (2 * t3 - 3 * t2 + 1) * Ks + (t3 - 2 * t2 + t) * (1 - Ks) + (-2 * t3 + 3 * t2) * MaxLum;\n}\n\nfloat Encode(float x) { return x <= 0.0031308 ? 12.92 * x : 1.055 * pow(x, 1 / 2.4) - 0.055; }\n\n[numthreads(16, 16, 1)]\nvoid main(uint3 p : SV_DispatchThreadID) {\n    uint width, height;\n    Output.GetDimensions(width, height);\n    if (p.x >= width || p.y >= height) return;\n\n    // SDR white = 1.0.\n    float3 c = Input[p.xy].rgb * WhiteScale;\n\n    // Highlights: tone map max(R, G, B) and scale the channels together to keep the hue.\n    float m = max(c.r, max(c.g, c.b));\n    if (ToneMap > 0 && m > 0) {\n        float mapped = PqDecode(Eetf(PqEncode(m * WhiteNits) / SourcePq) * SourcePq) / WhiteNits;\n        c *= mapped / m;\n    }\n\n    // Gamut: move out-of-range colors toward the gray of the same luminance, just enough to fit.\n    float luminance = dot(c, float3(0.2126, 0.7152, 0.0722));\n    float low = min(c.r, min(c.g, c.b));\n    float high = max(c.r, max(c.g, c.b));\n    if (luminance <= 0) {\n        c = 0;\n    } else {\n        float t = 1;\n        if (low < 0) t = min(t, luminance / max(luminance - low, 0.000001));\n        if (high > 1) t = min(t, (1 - luminance) / max(high - luminance, 0.000001));\n        c = luminance + (c - luminance) * saturate(t);\n    }\n\n    c = saturate(c);\n    Output[p.xy] = float4(Encode(c.r), Encode(c.g), Encode(c.b), 1);\n}", "main", "cs_5_0");
			return compilationResult.Bytecode.Data;
		});

		/// <summary>
		/// The brightest 0.01% of counted pixels are ignored as outliers when estimating the peak.
		/// </summary>
		private const double HighlightFraction = 0.0001;

		/// <summary>
		/// Tone mapping only turns on when the peak exceeds SDR white by more than 1%; with white
		/// at 200 nits, the peak must exceed 202.
		/// </summary>
		private const float ToneMapMargin = 1.01f;

		/// <summary>
		/// Builds a histogram of each pixel's largest channel, as a raw short, and skips alpha.
		/// Zero, negative and 31744-or-higher values are not counted. Scanning down from the top,
		/// it returns the first bucket where the running total exceeds the threshold, times 80. For
		/// 1920×1080 with every pixel counted, the threshold is 207. It returns 0 only when nothing
		/// was counted.
		/// </summary>
		public static float GetContentPeakNits(HdrImage image)
		{
			int[] histogram = new int[31744];
			short[] pixels = image.Pixels;
			int count = 0;
			for (int i = 0; i < pixels.Length; i += 4)
			{
				short red = pixels[i];
				short green = pixels[i + 1];
				short blue = pixels[i + 2];
				short max = ((red > green) ? red : green);
				if (blue > max)
				{
					max = blue;
				}
				if (max > 0 && max < 31744)
				{
					histogram[max]++;
					count++;
				}
			}
			long threshold = (long)(count * HighlightFraction);
			long total = 0L;
			for (int bits = 31743; bits > 0; bits--)
			{
				total += histogram[bits];
				if (total > threshold)
				{
					return HdrImage.ToFloat((short)bits) * 80f;
				}
			}
			return 0f;
		}

		/// <summary>
		/// Requires a float16 RGBA source. The source is first copied into a new texture that can
		/// be bound as a shader resource, since the source's own bind flags are not checked. The
		/// caller owns the returned 8-bit texture; it is disposed here if dispatch fails.
		/// </summary>
		public static Texture2D Convert(Texture2D source, float sdrWhiteNits, float peakNits)
		{
			Device device = source.Device;
			Texture2DDescription description = source.Description;
			if (description.Format != Format.R16G16B16A16_Float)
			{
				throw new ArgumentException("Expected an scRGB float capture texture.", "source");
			}
			ToneMapParams parameters = CreateToneMapParams(sdrWhiteNits, peakNits);
			description.Usage = ResourceUsage.Default;
			description.CpuAccessFlags = CpuAccessFlags.None;
			description.OptionFlags = ResourceOptionFlags.None;
			description.BindFlags = BindFlags.ShaderResource;
			using Texture2D input = new Texture2D(device, description);
			using ComputeShader shader = new ComputeShader(device, ComputeShaderCode.Value);
			using ShaderResourceView resource = new ShaderResourceView(device, input);
			using Buffer buffer = new Buffer(device, Marshal.SizeOf(typeof(ToneMapParams)), ResourceUsage.Default, BindFlags.ConstantBuffer, CpuAccessFlags.None, ResourceOptionFlags.None, 0);
			// Uses BGRA when the device can write it through a typed UAV, and RGBA otherwise.
			description.Format = ((device.CheckFormatSupport(Format.B8G8R8A8_UNorm) & FormatSupport.TypedUnorderedAccessView) != 0) ? Format.B8G8R8A8_UNorm : Format.R8G8B8A8_UNorm;
			description.BindFlags = BindFlags.ShaderResource | BindFlags.UnorderedAccess;
			Texture2D output = new Texture2D(device, description);
			try
			{
				using UnorderedAccessView shaderOutput = new UnorderedAccessView(device, output);
				DeviceContext immediateContext = device.ImmediateContext;
				// The immediate context is shared with capture code, so all work on it runs under
				// the same lock.
				lock (WinRtCaptureHelper.ContextLock)
				{
					immediateContext.CopyResource(source, input);
					immediateContext.UpdateSubresource(ref parameters, buffer);
					try
					{
						immediateContext.ComputeShader.Set(shader);
						immediateContext.ComputeShader.SetConstantBuffer(0, buffer);
						immediateContext.ComputeShader.SetShaderResource(0, resource);
						immediateContext.ComputeShader.SetUnorderedAccessView(0, shaderOutput);
						// Rounds up to whole 16×16 groups to match numthreads; a width of 1921
						// gives 121 groups. The shader returns early for threads past the edge.
						immediateContext.Dispatch((description.Width + 15) / 16, (description.Height + 15) / 16, 1);
					}
					finally
					{
						// Unbinding in finally leaves no stage holding the output as a UAV or the
						// input as an SRV, even when a call above throws.
						immediateContext.ComputeShader.SetShaderResource(0, null);
						immediateContext.ComputeShader.SetUnorderedAccessView(0, null);
						immediateContext.ComputeShader.SetConstantBuffer(0, null);
						immediateContext.ComputeShader.Set(null);
					}
				}
				return output;
			}
			catch
			{
				output.Dispose();
				throw;
			}
		}

		/// <summary>
		/// Precomputes a tone scale for each raw channel value, then processes rows in parallel.
		/// Each row is built in its own buffer and copied to Scan0 + y * Stride. Bytes go in B, G,
		/// R, A order for Format32bppArgb, and alpha is always 255.
		/// </summary>
		public static Bitmap ToneMapToBitmap(HdrImage image, float peakNits)
		{
			int width = image.Width;
			ToneMapParams parameters = CreateToneMapParams(image.SdrWhiteNits, peakNits);
			float[] toneScale = new float[31744];
			for (int i = 1; i < 31744; i++)
			{
				float value = HdrImage.ToFloat((short)i) * parameters.NitsScale;
				// The scale factor is mapped / value, the shader's formula. Multiplying every
				// channel by the scale of the pixel's largest raw value keeps the hue. With tone
				// mapping off, every scale is 1.
				toneScale[i] = (parameters.ToneMapEnabled > 0f) ? (float)(PqDecode(Eetf(PqEncode(value * parameters.SdrWhiteNits) / parameters.SourcePeakPq, parameters) * parameters.SourcePeakPq) / parameters.SdrWhiteNits / value) : 1f;
			}
			// Lookup table from linear [0,1], quantized to 65536 steps, to 8-bit sRGB; entry 0
			// gives 0 and entry 65535 gives 255.
			byte[] encode = new byte[65536];
			for (int j = 0; j < encode.Length; j++)
			{
				double linear = j / 65535.0;
				double encoded = ((linear <= 0.0031308) ? (12.92 * linear) : (1.055 * Math.Pow(linear, 1.0 / 2.4) - 0.055));
				encode[j] = (byte)Math.Round(Math.Min(Math.Max(encoded, 0.0), 1.0) * 255.0);
			}
			Bitmap bitmap = new Bitmap(width, image.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			JxrImageCodec.SetResolution(bitmap, image.DpiX, image.DpiY);
			BitmapData bitmapData = bitmap.LockBits(new Rectangle(0, 0, width, image.Height), ImageLockMode.WriteOnly, bitmap.PixelFormat);
			try
			{
				short[] pixels = image.Pixels;
				Parallel.For(0, image.Height, delegate(int y)
				{
					byte[] row = new byte[width * 4];
					int x = 0;
					int index = y * width * 4;
					while (x < width)
					{
						short redBits = pixels[index];
						short greenBits = pixels[index + 1];
						short blueBits = pixels[index + 2];
						float red = HdrImage.ToFloat(redBits) * parameters.NitsScale;
						float green = HdrImage.ToFloat(greenBits) * parameters.NitsScale;
						float blue = HdrImage.ToFloat(blueBits) * parameters.NitsScale;
						// Comparing raw shorts means negative values never win over positive ones.
						// A pixel with no positive channel skips scaling.
						short maxBits = Math.Max(redBits, Math.Max(greenBits, blueBits));
						if (maxBits > 0)
						{
							// Values at or above 31744 have no table entry and turn the pixel
							// black.
							float scale = ((maxBits < 31744) ? toneScale[maxBits] : 0f);
							red *= scale;
							green *= scale;
							blue *= scale;
						}
						float luminance = 0.2126f * red + 0.7152f * green + 0.0722f * blue;
						// NaN or non-positive luminance becomes black, the same as the shader's
						// luminance <= 0 branch.
						if (luminance <= 0f || float.IsNaN(luminance))
						{
							blue = (green = (red = 0f));
						}
						else
						{
							float low = Math.Min(red, Math.Min(green, blue));
							float high = Math.Max(red, Math.Max(green, blue));
							float factor = 1f;
							// The factor is the largest pull toward gray that keeps every channel
							// in [0,1]. For red 1.5 and green and blue 0.5, luminance is 0.7126
							// and the factor is 0.2874 / 0.7874 ≈ 0.365, which brings red to 1.0.
							if (low < 0f)
							{
								factor = Math.Min(factor, luminance / Math.Max(luminance - low, 1E-06f));
							}
							if (high > 1f)
							{
								factor = Math.Min(factor, (1f - luminance) / Math.Max(high - luminance, 1E-06f));
							}
							factor = Math.Max(factor, 0f);
							red = luminance + (red - luminance) * factor;
							green = luminance + (green - luminance) * factor;
							blue = luminance + (blue - luminance) * factor;
						}
						int offset = x * 4;
						row[offset] = encode[ToLutIndex(blue)];
						row[offset + 1] = encode[ToLutIndex(green)];
						row[offset + 2] = encode[ToLutIndex(red)];
						row[offset + 3] = byte.MaxValue;
						x++;
						index += 4;
					}
					Marshal.Copy(row, 0, IntPtr.Add(bitmapData.Scan0, y * bitmapData.Stride), row.Length);
				});
			}
			finally
			{
				bitmap.UnlockBits(bitmapData);
			}
			return bitmap;
		}

		/// <summary>
		/// White is clamped to at least 1 nit, and NitsScale = 80 / white; at 200 nits, a value of
		/// 2.5 maps to 1.0. The defaults are an identity mapping. When tone mapping is enabled, the
		/// source peak's PQ maps to SdrWhiteRatio, which decodes back to white nits, so the content
		/// peak lands at 1.0.
		/// </summary>
		internal static ToneMapParams CreateToneMapParams(float sdrWhiteNits, float peakNits)
		{
			float whiteNits = Math.Max(sdrWhiteNits, 1f);
			ToneMapParams parameters = default(ToneMapParams);
			parameters.NitsScale = 80f / whiteNits;
			parameters.SdrWhiteNits = whiteNits;
			parameters.SourcePeakPq = 1f;
			parameters.SdrWhiteRatio = 1f;
			parameters.Knee = 1f;
			parameters.ToneMapEnabled = 0f;
			parameters.ReservedA = 0f;
			parameters.ReservedB = 0f;
			ToneMapParams result = parameters;
			if (peakNits > whiteNits * ToneMapMargin)
			{
				result.SourcePeakPq = PqEncode(peakNits);
				result.SdrWhiteRatio = PqEncode(whiteNits) / result.SourcePeakPq;
				// Follows the BT.2390 knee rule, clamped at 0. Because SdrWhiteRatio is below 1
				// here, Knee is below 1 too, so Eetf never divides by zero.
				result.Knee = Math.Max(0f, 1.5f * result.SdrWhiteRatio - 0.5f);
				result.ToneMapEnabled = 1f;
			}
			return result;
		}

		/// <summary>
		/// SMPTE ST 2084 encode; 10000 nits gives 1.0, and negative input counts as 0.
		/// </summary>
		private static float PqEncode(float nits)
		{
			double y = Math.Pow(Math.Max(nits, 0f) / 10000.0, 0.1593017578125);
			return (float)Math.Pow((0.8359375 + 18.8515625 * y) / (1.0 + 18.6875 * y), 78.84375);
		}

		private static double PqDecode(double e)
		{
			double p = Math.Pow(Math.Max(e, 0.0), 1.0 / 78.84375);
			// The last exponent is 1 / 0.1593017578125, the inverse of PqEncode's first exponent.
			return 10000.0 * Math.Pow(Math.Max(p - 0.8359375, 0.0) / (18.8515625 - 18.6875 * p), 6.277394636015326);
		}

		/// <summary>
		/// Identity up to the knee; above it, the input is clamped to 1 and a Hermite spline runs
		/// from the knee to SdrWhiteRatio, ending with a flat slope at t = 1.
		/// </summary>
		private static double Eetf(double e, ToneMapParams parameters)
		{
			if (e <= parameters.Knee)
			{
				return e;
			}
			double t = (Math.Min(e, 1.0) - parameters.Knee) / (double)(1f - parameters.Knee);
			double t2 = t * t;
			double t3 = t2 * t;
			return (2.0 * t3 - 3.0 * t2 + 1.0) * parameters.Knee + (t3 - 2.0 * t2 + t) * (double)(1f - parameters.Knee) + (-2.0 * t3 + 3.0 * t2) * parameters.SdrWhiteRatio;
		}

		/// <summary>
		/// Clamps to [0,1] and rounds to the nearest table entry; 0.5 gives 32768.
		/// </summary>
		private static int ToLutIndex(float value)
		{
			if (value <= 0f)
			{
				return 0;
			}
			if (value >= 1f)
			{
				return 65535;
			}
			return (int)(value * 65535f + 0.5f);
		}
	}
}
