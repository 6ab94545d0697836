/*
 * Produces a blurred or pixelated copy of a 32-bit bitmap and returns it as a new bitmap that the
 * caller must dispose. Apply picks the path from Pixelate, and ProcessAsync runs the same work on
 * a task. Pixelation fills each block of Radius by Radius pixels with its average colour. Blurring
 * runs a weighted kernel along rows, columns or both, going through an intermediate buffer when
 * both run, and spreads lines over threads for larger images.
 */
using QuateTia;
using QuateTia.Screenpresso;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading.Tasks;
using RawBitmap = ImageEditor.RawBitmap;

namespace SettingsForms
{
    class ImageBlurrer
    {
        private int radius;

        public ImageBlurrer(int radius, bool pixelate)
        {
            Radius = radius;
            Pixelate = pixelate;
        }

        /// <summary>
        /// Values below 1 throw, and the constructor assigns through this setter, so a zero radius
        /// fails at construction.
        /// </summary>
        public int Radius
        {
            get { return this.radius; }
            set
            {
                if (value < 1)
                    throw new InvalidOperationException("Radius must be greater than 0");

                this.radius = value;
            }
        }

        public BlurType Kind { get; set; }
        public bool Pixelate { get; private set; }

        /// <summary>
        /// The input bitmap is read while the task runs, so it must stay alive and unchanged until
        /// the task completes.
        /// </summary>
        public async Task<Bitmap> ProcessAsync(Bitmap inputImage)
        {
            return await Task.Factory.StartNew(
                () => Apply(inputImage));
        }

        public Bitmap Apply(Bitmap inputImage)
        {
            return !this.Pixelate ? 
                this.BlurImage(inputImage) : 
                this.PixelateImage(inputImage);
        }

        /// <summary>
        /// Steps through the image in blockSize strides and cuts edge blocks to what remains, so a
        /// width of 10 with radius 4 gives blocks of 4, 4 and 2 columns. Channel averages use
        /// integer division and so truncate.
        /// </summary>
        public unsafe Bitmap PixelateImage(Bitmap inputImage)
        {
            logger.StartMethod("PixelateImage");
            Bitmap blurredImage = new Bitmap(inputImage.Width, inputImage.Height, inputImage.PixelFormat);

            try
            {
                blurredImage.SetResolution(inputImage.HorizontalResolution, inputImage.VerticalResolution);

                using (RawBitmap originalImage = new RawBitmap(inputImage, ImageLockMode.ReadOnly))
                using (RawBitmap newImage = new RawBitmap(blurredImage, ImageLockMode.WriteOnly))
                {
                    int blockSize = this.radius;
                    for (int i = 0; i < originalImage.Height; i += blockSize)
                    {
                        int blockHeight = Math.Min(blockSize, originalImage.Height - i);
                        for (int j = 0; j < originalImage.Width; j += blockSize)
                        {
                            int blockWidth = Math.Min(blockSize, originalImage.Width - j);
                            long alphaTotal = 0L;
                            long redTotal = 0L;
                            long greenTotal = 0L;
                            long blueTotal = 0L;
                            for (int k = 0; k < blockHeight; k++)
                            {
                                byte* pixel = originalImage[j, i + k];
                                for (int column = 0; column < blockWidth; column++)
                                {
                                    blueTotal += pixel[0];
                                    greenTotal += pixel[1];
                                    redTotal += pixel[2];
                                    alphaTotal += pixel[3];
                                    pixel += 4;
                                }
                            }
                            long divider = (long)blockWidth * blockHeight;
                            uint color = (uint)(blueTotal / divider) | (uint)(greenTotal / divider) << 8 | (uint)(redTotal / divider) << 0x10 | (uint)(alphaTotal / divider) << 0x18;
                            for (int m = 0; m < blockHeight; m++)
                            {
                                uint* row = (uint*)newImage[j, i + m];
                                for (int n = 0; n < blockWidth; n++)
                                {
                                    row[n] = color;
                                }
                            }
                        }
                    }
                }
                return blurredImage;
            }
            catch
            {
                // The new bitmap is released on any failure before rethrowing, so only a
                // successful call hands a bitmap to the caller.
                blurredImage.Dispose();
                throw;
            }
        }
        private unsafe Bitmap BlurImage(Bitmap inputImage)
        {
            logger.StartMethod("BlurImage");
            Bitmap blurredImage = new Bitmap(inputImage.Width, inputImage.Height, inputImage.PixelFormat);

            try
            {
                blurredImage.SetResolution(inputImage.HorizontalResolution, inputImage.VerticalResolution);

                using (RawBitmap originalImage = new RawBitmap(inputImage, ImageLockMode.ReadOnly))
                using (RawBitmap newImage = new RawBitmap(blurredImage, ImageLockMode.WriteOnly))
                {
                    int width = originalImage.Width;
                    int height = originalImage.Height;
                    int sourceStride = originalImage.Stride / 4;
                    int destinationStride = newImage.Stride / 4;
                    // Held as IntPtr so the lambdas below capture plain values and cast them back
                    // to uint pointers for each row or column.
                    IntPtr source = (IntPtr)originalImage.Begin;
                    IntPtr destination = (IntPtr)newImage.Begin;
                    int blurRadius = this.radius;
                    BlurType blurType = this.Kind;
                    long windowLength = blurRadius + 1L;
                    // This is the sum of the squared weights (radius + 1 - distance)² over the
                    // window. For radius 1 the weights are 1, 4 and 1, giving 4 + 2 = 6.
                    long kernelSum = (windowLength * windowLength) + (((windowLength - 1L) * windowLength * ((2L * windowLength) - 1L)) / 3L);
                    bool parallel = (long)width * height >= 65536L;
                    // A blur in both directions needs a width-by-height buffer between its passes.
                    // Single-direction kinds work straight on the bitmaps and fix a null pointer.
                    // The checked product throws on overflow instead of allocating a wrong size.
                    uint[] intermediate = blurType == BlurType.HorizontalOnly || blurType == BlurType.VerticalOnly ? null : new uint[checked(width * height)];
                    fixed (uint* intermediateBuffer = intermediate)
                    {
                        IntPtr intermediateAddress = (IntPtr)intermediateBuffer;
                        if (blurType != BlurType.VerticalOnly)
                        {
                            ParallelLoop(height, parallel, y =>
                            {
                                uint* destinationPointer = intermediate == null ? (uint*)destination + (y * destinationStride) : (uint*)intermediateAddress + (y * width);
                                BlurLine((uint*)source + (y * sourceStride), width, 1, destinationPointer, 1, blurRadius, kernelSum, true);
                            });
                        }

                        if (blurType != BlurType.HorizontalOnly)
                        {
                            ParallelLoop(width, parallel, x =>
                            {
                                // Columns read the source with its stride when the horizontal pass
                                // was skipped. Otherwise they read the intermediate buffer with
                                // stride width, which was built from pixels already normalized, so
                                // normalization is not applied again.
                                BlurLine((uint*)(intermediate == null ? source : intermediateAddress) + x, height,
                                    intermediate == null ? sourceStride : width, (uint*)destination + x, destinationStride,
                                    blurRadius, kernelSum, intermediate == null);
                            });
                        }
                    }
                }

                return blurredImage;
            }
            catch
            {
                blurredImage.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Each index owns one row or one column, so the parallel iterations never write the same
        /// pixel.
        /// </summary>
        private static void ParallelLoop(int count, bool parallel, Action<int> action)
        {
            if (parallel)
            {
                Parallel.For(0, count, Options, action);
                return;
            }

            for (int i = 0; i < count; i++)
                action(i);
        }

        /// <summary>
        /// Each output is the sum of the pixels within radius, weighted by (radius + 1 - distance)²
        /// and divided by kernelSum. Positions past either end repeat the first or last pixel. The
        /// sums are seeded once and then shifted one pixel per output, so the cost does not grow
        /// with radius.
        /// </summary>
        private static unsafe void BlurLine(uint* source, int length, int sourceStep, uint* destination,
                                            int destinationStep, int radius, long kernelSum, bool normalizeTransparent)
        {
            long windowLength = radius + 1L;
            // The first pixel stands in for the centre and every clamped position to its left, so
            // it takes the weights 1² through (radius + 1)² at once. initialDifference holds its
            // negated linear weights 1 through radius + 1.
            long initialWeight = windowLength * (windowLength + 1L) * (2L * windowLength + 1L) / 6L;
            long initialDifference = -windowLength * (windowLength + 1L) / 2L;
            uint firstColor = GetColor(source, normalizeTransparent);
            WeightedSum blue = new WeightedSum((byte)firstColor, initialWeight, initialDifference, windowLength);
            WeightedSum green = new WeightedSum((byte)(firstColor >> 8), initialWeight, initialDifference, windowLength);
            WeightedSum red = new WeightedSum((byte)(firstColor >> 16), initialWeight, initialDifference, windowLength);
            WeightedSum alpha = new WeightedSum((byte)(firstColor >> 24), initialWeight, initialDifference, windowLength);

            for (int i = 1; i <= radius; i++)
            {
                // Adds the right half of the first window, with weights squared inside Add.
                // Math.Min repeats the last pixel when the line is shorter than the radius.
                uint pixel = GetColor(source + Math.Min(i, length - 1) * sourceStep, normalizeTransparent);
                long remainingWeight = windowLength - i;
                blue.Add((byte)pixel, remainingWeight);
                green.Add((byte)(pixel >> 8), remainingWeight);
                red.Add((byte)(pixel >> 16), remainingWeight);
                alpha.Add((byte)(pixel >> 24), remainingWeight);
            }

            for (int i = 0; i < length; i++)
            {
                *destination = (uint)(blue.weightedSum / kernelSum) |
                               (uint)(green.weightedSum / kernelSum) << 8 |
                               (uint)(red.weightedSum / kernelSum) << 16 |
                               (uint)(alpha.weightedSum / kernelSum) << 24;

                if (i == length - 1)
                    break;

                // The entering pixel is clamped to the last index and the leaving one to index 0,
                // which matches the edge repetition used when seeding.
                uint addedColor = GetColor(source + Math.Min(i + radius + 1, length - 1) * sourceStep, normalizeTransparent);
                uint removedColor = GetColor(source + Math.Max(i - radius, 0) * sourceStep, normalizeTransparent);
                uint nextColor = GetColor(source + (i + 1) * sourceStep, normalizeTransparent);
                long incomingCenterMinusOutgoing = 2L * windowLength;
                blue.Slide((byte)addedColor, (byte)removedColor, (byte)nextColor, incomingCenterMinusOutgoing);
                green.Slide((byte)(addedColor >> 8), (byte)(removedColor >> 8), (byte)(nextColor >> 8), incomingCenterMinusOutgoing);
                red.Slide((byte)(addedColor >> 16), (byte)(removedColor >> 16), (byte)(nextColor >> 16), incomingCenterMinusOutgoing);
                alpha.Slide((byte)(addedColor >> 24), (byte)(removedColor >> 24), (byte)(nextColor >> 24), incomingCenterMinusOutgoing);
                destination += destinationStep;
            }
        }

        private static readonly XLogger logger = new XLogger("GaussianBlur", false);

        /// <summary>
        /// Uses one fewer than the processor count, kept between 1 and 4. Eight processors give 4,
        /// and one or two give 1.
        /// </summary>
        private static readonly System.Threading.Tasks.ParallelOptions Options = new ParallelOptions
        {
            MaxDegreeOfParallelism = Math.Max(1, Math.Min(4, Environment.ProcessorCount - 1))
        };

        /// <summary>
        /// These are running sums for one channel. steps is the plain sum of the window.
        /// weightedStepDifferences is the linear-weight sum of the pixels ahead of the centre minus
        /// that of the centre and the pixels behind it.
        /// </summary>
        private struct WeightedSum
        {
            public long weightedSum;
            private long weightedStepDifferences;
            private long steps;

            public WeightedSum(byte value, long weight, long difference, long count)
            {
                this.weightedSum = value * weight;
                this.weightedStepDifferences = value * difference;
                this.steps = value * count;
            }

            public void Add(byte value, long weight)
            {
                this.weightedSum += value * weight * weight;
                this.weightedStepDifferences += value * weight;
                this.steps += value;
            }

            /// <summary>
            /// Traced with radius 1 over 10, 20, 30: seeding gives sum 70, difference -10 and steps
            /// 40. Sliding 30 in, 10 out and next 20 gives 70 + 2·(-10) + 40 + 30 = 120, which
            /// equals 10 + 4·20 + 30. Each line reads the old values of the fields updated after
            /// it, so the order must stay.
            /// </summary>
            public void Slide(byte incoming, byte outgoing, byte next, long centerWeight)
            {
                this.weightedSum += (2L * this.weightedStepDifferences) + this.steps + incoming;
                this.weightedStepDifferences += this.steps - (centerWeight * next) + incoming;
                this.steps += incoming - outgoing;
            }
        }

        private static unsafe uint GetColor(uint* pixel, bool normalizeTransparent)
        {
            uint current = *pixel;

            // When normalizing, fully transparent pixels count as transparent white, so their
            // stored colour bytes never affect the blur.
            if (normalizeTransparent && (current >> 24) == 0)
                return 0x00ffffff;

            return current;
        }
    }
}
