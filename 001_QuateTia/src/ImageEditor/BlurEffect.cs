/*
 * Builds a new bitmap from an input bitmap in one of two ways: pixelation, which averages fixed
 * square blocks, or a separable blur whose weights fall off as the square of the distance from the
 * centre. Process chooses between them with Pixelate. BlurImage runs a pass over rows and a pass
 * over columns, and Kind selects one pass or both; when both run, a temporary uint buffer carries
 * the rows from the first pass to the second. StackBlur handles each line with four
 * KernelAccumulator values, one per byte of a 32-bit pixel, and updates them in constant time per
 * step.
 */
using QuateTia;
using QuateTia.Screenpresso;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ImageEditor
{
    internal class BlurEffect
    {
        private static readonly XLogger Logger = new XLogger("GaussianBlur", false);

        /// <summary>
        /// Uses one core fewer than the machine has, kept between 1 and 4: 8 cores gives 4, 2 cores
        /// gives 1, and 1 core gives max(1, 0) = 1.
        /// </summary>
        private static readonly ParallelOptions ParallelOptions = new ParallelOptions
        {
            MaxDegreeOfParallelism = Math.Max(1, Math.Min(4, Environment.ProcessorCount - 1))
        };

        private int radius;
        private BlurType blurType;
        private bool pixelate;

        public BlurEffect(int radius, bool pixelate)
        {
            Radius = radius;
            Pixelate = pixelate;
        }

        public int Radius
        {
            get => radius;
            set
            {
                // The value serves as both the pixelation block size and the blur radius; a block
                // size of 0 would stop the pixelation loops from ever advancing.
                if (value < 1) throw new InvalidOperationException("Radius must be greater than 0");
                radius = value;
            }
        }

        public BlurType Kind { get => blurType; set => blurType = value; }

        public bool Pixelate { get => pixelate; private set => pixelate = value; }

        public async Task<Bitmap> ProcessAsync(Bitmap inputImage)
        {
            // Process runs on a separate task, and any exception it throws surfaces when the
            // returned task is awaited.
            return await Task.Factory.StartNew(() => Process(inputImage));
        }

        public Bitmap Process(Bitmap inputImage)
        {
            if (!Pixelate)
            {
                return BlurImage(inputImage);
            }

            return PixelateImage(inputImage);
        }

        public unsafe Bitmap PixelateImage(Bitmap inputImage)
        {
            Logger.StartMethod();

            var destination = new Bitmap(inputImage.Width, inputImage.Height, inputImage.PixelFormat);

            // On success the caller owns the returned bitmap; on any failure it is disposed before
            // the exception is rethrown.
            try
            {
                destination.SetResolution(inputImage.HorizontalResolution, inputImage.VerticalResolution);

                using var source = new RawBitmap(inputImage, ImageLockMode.ReadOnly);
                using var dest = new RawBitmap(destination, ImageLockMode.WriteOnly);

                // Blocks tile the image from the top-left corner, and blocks on the right and
                // bottom edges shrink: a width of 10 with radius 4 gives columns of 4, 4 and 2
                // pixels.
                int blockSize = radius;

                for (int blockY = 0; blockY < source.Height; blockY += blockSize)
                {
                    int blockHeight = Math.Min(blockSize, source.Height - blockY);

                    for (int blockX = 0; blockX < source.Width; blockX += blockSize)
                    {
                        int blockWidth = Math.Min(blockSize, source.Width - blockX);

                        long b = 0;
                        long g = 0;
                        long r = 0;
                        long a = 0;

                        for (int y = 0; y < blockHeight; y++)
                        {
                            // The RawBitmap indexer is used as a byte pointer to this block's
                            // first pixel in the row, and each pixel is read as 4 bytes in blue,
                            // green, red, alpha order.
                            byte* sourceRow = source[blockX, blockY + y];

                            for (int x = 0; x < blockWidth; x++)
                            {
                                a += sourceRow[3];
                                r += sourceRow[2];
                                g += sourceRow[1];
                                b += sourceRow[0];
                                sourceRow += 4;
                            }
                        }

                        long pixelCount = blockWidth * (long)blockHeight;
                        // Each channel average truncates through integer division (a sum of 10
                        // over 4 pixels gives 2), then the channels are packed back into the same
                        // byte order.
                        uint pixel = (uint)(b / pixelCount) |
                                     (uint)(g / pixelCount) << 8 |
                                     (uint)(r / pixelCount) << 16 |
                                     (uint)(a / pixelCount) << 24;

                        for (int y = 0; y < blockHeight; y++)
                        {
                            uint* destinationRow = (uint*)dest[blockX, blockY + y];

                            for (int x = 0; x < blockWidth; x++)
                            {
                                destinationRow[x] = pixel;
                            }
                        }
                    }
                }

                return destination;
            }
            catch
            {
                destination.Dispose();
                throw;
            }
        }

        private unsafe Bitmap BlurImage(Bitmap inputImage)
        {
            Logger.StartMethod();

            var destination = new Bitmap(inputImage.Width, inputImage.Height, inputImage.PixelFormat);

            try
            {
                destination.SetResolution(inputImage.HorizontalResolution, inputImage.VerticalResolution);

                using (var source = new RawBitmap(inputImage, ImageLockMode.ReadOnly))
                using (var dest = new RawBitmap(destination, ImageLockMode.WriteOnly))
                {
                    int width = source.Width;
                    int height = source.Height;
                    // Strides are in bytes, so dividing by 4 turns them into steps of one 32-bit
                    // pixel for the pointer arithmetic below.
                    int sourceStride = source.Stride / 4;
                    int destinationStride = dest.Stride / 4;
                    IntPtr sourceAddress = (IntPtr)source.Begin;
                    IntPtr destinationAddress = (IntPtr)dest.Begin;
                    int blurRadius = radius;
                    BlurType blurType = Kind;
                    long diameter = blurRadius + 1L;
                    // Sum of all squared weights with D = radius + 1: D² for the centre plus twice
                    // 1² through (D-1)². For radius 1 this gives 4 + 2 = 6, matching the weights
                    // 1, 4, 1.
                    long kernelSum = diameter * diameter + (diameter - 1L) * diameter * (2L * diameter - 1L) / 3L;

                    // Threads are used from 65,536 pixels upward, for example an image of 256 by
                    // 256.
                    bool parallel = (long)width * height >= 65536;
                    // A single-direction blur writes straight into the destination. A two-pass
                    // blur needs a packed buffer whose row pitch is the width, and checked throws
                    // OverflowException when width times height exceeds int.
                    uint[] intermediate = blurType == BlurType.HorizontalOnly || blurType == BlurType.VerticalOnly
                        ? null
                        : new uint[checked(width * height)];

                    fixed (uint* intermediatePinned = intermediate)
                    {
                        // A fixed local cannot be captured by a lambda, so the pinned address is
                        // passed in as an IntPtr; when the array is null the pointer is null and
                        // is never read.
                        IntPtr intermediateAddress = (IntPtr)intermediatePinned;

                        // One StackBlur per row, stepping one pixel at a time, writing into the
                        // intermediate buffer when there is one and into the destination
                        // otherwise.
                        if (blurType != BlurType.VerticalOnly)
                            ForEachIndex(height, parallel, y => {
                                uint* destinationRow = intermediate == null
                                    ? (uint*)((int*)destinationAddress + y * destinationStride)
                                    : (uint*)((int*)intermediateAddress + y * width);
                                StackBlur((uint*)((int*)sourceAddress + y * sourceStride), width, 1,
                                    destinationRow, 1, blurRadius, kernelSum, true);
                            });
                        // One StackBlur per column, stepping a full row at a time. It reads the
                        // intermediate buffer after a horizontal pass, or the source for a
                        // vertical-only blur; only the vertical-only case normalises transparent
                        // pixels, because the horizontal pass already did so.
                        if (blurType != BlurType.HorizontalOnly)
                            ForEachIndex(width, parallel, x => {
                                StackBlur((uint*)((int*)(intermediate == null ? sourceAddress : intermediateAddress) + x), height, intermediate == null ? sourceStride : width,
                                    (uint*)((int*)destinationAddress + x), destinationStride, blurRadius, kernelSum, intermediate == null);
                            });
                    }
                }

                return destination;
            }
            catch
            {
                destination.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Lines are independent, so Parallel.For may run them in any order; otherwise they run in
        /// order on the calling thread.
        /// </summary>
        private static void ForEachIndex(int count, bool parallel, Action<int> action)
        {
            if (parallel)
            {
                Parallel.For(0, count, ParallelOptions, action);
                return;
            }

            for (int i = 0; i < count; i++) action(i);
        }

        /// <summary>
        /// Blurs one line of length pixels, reading every sourceStep pixels and writing every
        /// destinationStep pixels, with weight (radius + 1 - |d|)² at distance d; positions past
        /// either end repeat the end pixel.
        /// </summary>
        private unsafe static void StackBlur(uint* source, int length, int sourceStep,
            uint* destination, int destinationStep, int radius, long kernelSum, bool normalizeTransparent)
        {
            long diameter = radius + 1L;
            // weightSum is 1² through D², the squared weights of the centre and left half, all of
            // which start as pixel 0; central is -(1 + … + D), their signed linear weights.
            long weightSum = diameter * (diameter + 1L) * (2L * diameter + 1L) / 6L;
            long central = -diameter * (diameter + 1L) / 2L;

            uint firstPixel = NormalizedPixel(source, normalizeTransparent);
            var blue = new KernelAccumulator((byte)firstPixel, weightSum, central, diameter);
            var green = new KernelAccumulator((byte)(firstPixel >> 8), weightSum, central, diameter);
            var red = new KernelAccumulator((byte)(firstPixel >> 16), weightSum, central, diameter);
            var alpha = new KernelAccumulator((byte)(firstPixel >> 24), weightSum, central, diameter);

            // Adds the right half with weights D-1 down to 1, clamping to the last pixel when the
            // line is shorter than the radius.
            for (int offset = 1; offset <= radius; offset++)
            {
                uint pixel = NormalizedPixel(source + Math.Min(offset, length - 1) * sourceStep, normalizeTransparent);
                long weight = diameter - offset;
                blue.Add((byte)pixel, weight);
                green.Add((byte)(pixel >> 8), weight);
                red.Add((byte)(pixel >> 16), weight);
                alpha.Add((byte)(pixel >> 24), weight);
            }

            for (int index = 0; index < length; index++)
            {
                *destination = (uint)(blue.sum / kernelSum) |
                               (uint)(green.sum / kernelSum) << 8 |
                               (uint)(red.sum / kernelSum) << 16 |
                               (uint)(alpha.sum / kernelSum) << 24;

                // Stops before sliding past the last pixel, so index + 1 is never read beyond the
                // line.
                if (index == length - 1) break;

                // incoming enters at distance radius + 1 from the new centre, outgoing leaves at
                // distance radius from the old one, and both are clamped to the line ends; next
                // becomes the new centre.
                uint incoming = NormalizedPixel(source + Math.Min(index + radius + 1, length - 1) * sourceStep, normalizeTransparent);
                uint outgoing = NormalizedPixel(source + Math.Max(index - radius, 0) * sourceStep, normalizeTransparent);
                uint next = NormalizedPixel(source + (index + 1) * sourceStep, normalizeTransparent);

                blue.Slide((byte)incoming, (byte)outgoing, (byte)next, 2L * diameter);
                green.Slide((byte)(incoming >> 8), (byte)(outgoing >> 8), (byte)(next >> 8), 2L * diameter);
                red.Slide((byte)(incoming >> 16), (byte)(outgoing >> 16), (byte)(next >> 16), 2L * diameter);
                alpha.Slide((byte)(incoming >> 24), (byte)(outgoing >> 24), (byte)(next >> 24), 2L * diameter);

                destination += destinationStep;
            }
        }

        private unsafe static uint NormalizedPixel(uint* pixel, bool normalizeTransparent)
        {
            uint value = *pixel;
            // A fully transparent pixel feeds 255 into blue, green and red, whatever colour it
            // stored, with alpha 0.
            return normalizeTransparent && value >> 24 == 0 ? 0xFFFFFF : value;
        }

        /// <summary>
        /// Tracks one channel of the window: sum is the squared-weight total that is divided by
        /// kernelSum; difference is each pixel times its linear weight, negative at the centre and
        /// to its left; count is the plain pixel sum.
        /// </summary>
        private struct KernelAccumulator
        {
            public long sum;
            private long difference;
            private long count;

            public KernelAccumulator(byte value, long weight, long difference, long count)
            {
                // Fills the centre and left half with one value: weight, difference and count are
                // the slot totals for that half.
                sum = value * weight;
                this.difference = value * difference;
                this.count = value * count;
            }

            public void Add(byte value, long weight)
            {
                sum += value * weight * weight;
                difference += value * weight;
                count += value;
            }

            public void Slide(byte incoming, byte outgoing, byte next, long centerWeight)
            {
                // Moving the centre one step turns each w² into (w±1)², so sum gains 2·difference
                // + count, plus incoming at weight 1; difference gains count and incoming, while
                // next, going from +(D-1) to -D, loses 2D times its value.
                sum += 2 * difference + count + incoming;
                difference += count - centerWeight * next + incoming;
                count += incoming - outgoing;
            }
        }
    }
}
