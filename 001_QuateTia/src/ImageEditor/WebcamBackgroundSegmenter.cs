/*
 * Removes or replaces the background behind a person in webcam frames, working in place on the
 * caller's 4-byte-per-pixel buffer. Process runs per frame under mutex: it applies the latest
 * background request, downscales the frame for a worker thread, and composites using the newest
 * mask the worker has published. The worker wakes on inputReady, runs the TFLite selfie model,
 * smooths the mask over time and along edges, and swaps it into segmentationStacked under
 * maskMutex. The processing flag keeps the capture thread from overwriting shared input Mats while
 * the worker reads them. An error on either thread sets failed and raises Faulted; Dispose stops
 * the worker, frees every Mat and restores CvInvoke.NumThreads.
 */
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Dnn;
using Emgu.CV.Structure;
using Emgu.CV.XImgproc;
using QuateTia;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using WebcamBackgroundType = QuateTia.Screenpresso.CustomSettings.WebcamBackgroundType;

namespace ImageEditor;

internal sealed class WebcamBackgroundSegmenter : IDisposable
{
    private static readonly XLogger Logger = new XLogger("WebcamBackgroundEffect", false);

    /// <summary>
    /// Manifest resource name of the model; LoadModel reads it from this assembly.
    /// </summary>
    private const string ModelResource = "QuateTia.Screenpresso.selfie_segmenter_landscape.tflite";
    /// <summary>
    /// Model input size; the output is also expected to hold exactly 256 × 144 = 36864 floats.
    /// </summary>
    private static readonly Size InferenceSize = new Size(256, 144);
    /// <summary>
    /// Weight of the newest model output in the running average; the previous mask keeps 0.4.
    /// </summary>
    private const double MaskSmoothing = 0.6;
    /// <summary>
    /// Upper bound on the width of the mask and guide images; narrower frames keep their own width.
    /// </summary>
    private const int GuideSize = 640;
    /// <summary>
    /// Kernel sizes are tuned for a 1280-pixel-wide frame and scaled to the real width by
    /// CalculateKernelSize.
    /// </summary>
    private const int RefinementKernelFor1280 = 25;
    private const int RecognitionKernelFor1280 = 13;
    /// <summary>
    /// Mask values at or below this are treated as pure background in SmoothAndReplace.
    /// </summary>
    private const float RecognitionCutoff = 0.1f;

    /// <summary>
    /// OpenCV's global thread count before construction, restored on Dispose or when loading the
    /// model throws.
    /// </summary>
    private readonly int previousThreadCount;
    private readonly Net network;
    private readonly WebcamBackgroundRefiner segmentation;
    private readonly System.Threading.Thread worker;

    private readonly System.Threading.AutoResetEvent inputReady = new System.Threading.AutoResetEvent(false);
    /// <summary>
    /// Serialises Process against Dispose and guards background, the replacement Mats and the
    /// per-size buffers.
    /// </summary>
    private readonly object mutex = new object();
    /// <summary>
    /// Guards the swap of segmentationGray/segmentationStacked and hasSegmentationStacked between
    /// the worker and Process.
    /// </summary>
    private readonly object maskMutex = new object();
    /// <summary>
    /// Swapping fields does not change this list, so both swapped mask buffers are still disposed.
    /// </summary>
    private readonly List<Mat> allocatedMats = new List<Mat>();
    private readonly Mat inputImage;
    private readonly Mat inputImageResized;
    private readonly Mat inputImageSmall;
    private readonly Mat grayImage;
    private readonly Mat blob;
    private readonly Mat segmentation256;
    private readonly Mat segmentationHires;
    private readonly Mat segmentationGuide;
    /// <summary>
    /// Worker-side buffer the next mask is written into before it is swapped with
    /// segmentationStacked.
    /// </summary>
    private Mat segmentationGray;

    /// <summary>
    /// Most recently published mask at guide size, read by ApplyMask.
    /// </summary>
    private Mat segmentationStacked;
    /// <summary>
    /// Tells RunSegmentation whether segmentation256 holds a previous output to blend with.
    /// </summary>
    private bool hasSegmentationHistory;
    private bool hasSegmentationStacked;
    private readonly Mat blurredBackground;
    private readonly Mat processedImage;
    private readonly Mat refinedMask;
    private readonly Mat maskSmall;
    private readonly Mat maskSmallColor;
    private readonly Mat maskColor;
    private readonly Mat mask255;

    /// <summary>
    /// Full-resolution 32-bit mask in the range 0 to 1; recognitionMaskInverted holds 1 minus it.
    /// </summary>
    private Mat recognitionMask;
    private Mat recognitionMaskInverted;
    /// <summary>
    /// Frame-sized Mat of ones used as the minuend for the inverted mask.
    /// </summary>
    private Mat smoothingReference;
    private Mat colorReplacement;
    private Mat imageReplacement;
    private Size maskSize;
    private Size imageSize;
    private Size outputFrameSize;
    private int recognitionKernelSize;
    private int refinementKernelSize;
    private bool inputBottomUp;
    /// <summary>
    /// Orientation imageReplacement was built for; a change forces a rebuild.
    /// </summary>
    private bool replacementBottomUp;
    private bool backgroundChanged = true;
    /// <summary>
    /// Written by SetBackground from any thread and read once per frame by Process; each write is a
    /// new object so identity marks a change.
    /// </summary>
    private volatile BackgroundRequest requested = new BackgroundRequest(WebcamBackgroundType.None, Color.Empty, null);
    private BackgroundRequest background;
    /// <summary>
    /// 1 while the worker owns the shared input Mats, 0 when it is idle.
    /// </summary>
    private int processing;
    private volatile bool resetRequested;
    private volatile bool stopWorker;
    private volatile bool failed;
    private bool disposed;

    /// <summary>
    /// Raised at most once, from either the calling thread or the worker thread.
    /// </summary>
    public event Action<Exception> Faulted;

    public WebcamBackgroundSegmenter()
    {
        Logger.StartMethod("ctor");

        previousThreadCount = CvInvoke.NumThreads;
        // The thread count is process-wide in OpenCV, so it is saved first and restored if the
        // network cannot be loaded.
        CvInvoke.NumThreads = 1;
        try
        {
            network = DnnInvoke.ReadNetFromTFLite(LoadModel());
            network.SetPreferableBackend(Backend.OpenCV);
            network.SetPreferableTarget(Target.Cpu);
        }
        catch
        {
            CvInvoke.NumThreads = previousThreadCount;
            throw;
        }

        // Both fields start as the same None request, so Apply does nothing until SetBackground
        // publishes a new one.
        background = requested;

        inputImageSmall = Track(new Mat());
        grayImage = Track(new Mat());
        blob = Track(new Mat());
        // Preallocated at inference size because the first output is copied into it and later ones
        // are blended into it.
        segmentation256 = Track(new Mat(InferenceSize, DepthType.Cv32F, 1));
        segmentationHires = Track(new Mat(InferenceSize, DepthType.Cv32F, 1));
        segmentationGuide = Track(new Mat());
        segmentationGray = Track(new Mat());
        segmentationStacked = Track(new Mat());
        inputImage = Track(new Mat());
        inputImageResized = Track(new Mat());
        blurredBackground = Track(new Mat());
        maskColor = Track(new Mat());
        processedImage = Track(new Mat());
        refinedMask = Track(new Mat());
        maskSmall = Track(new Mat());
        maskSmallColor = Track(new Mat());
        mask255 = Track(new Mat());

        // Every use of the refiner checks for null, so the pipeline works without it.
        segmentation = WebcamBackgroundRefiner.TryCreate();

        // The worker blocks on inputReady first, so it touches no Mat until DetectPerson signals
        // it.
        worker = new System.Threading.Thread(Segment)
        {
            IsBackground = true,
            Name = "Webcam background",
            Priority = System.Threading.ThreadPriority.BelowNormal
        };
        worker.Start();
    }

    /// <summary>
    /// Scales so the longer side is at most 3840 and never enlarges; for example 7680 × 4320
    /// becomes 3840 × 2160.
    /// </summary>
    internal static Mat LoadScaledImage(string path)
    {
        using (Bitmap loaded = ImageHelper.LoadImage(path, true))
        {
            if (loaded == null)
                throw new InvalidDataException($"Cannot read {path}");

            // Never hold an arbitrarily large image in RAM.
            double scale = Math.Min(1, 3840d / Math.Max(loaded.Width, loaded.Height));
            var size = new Size(
                Math.Max(1, (int)(loaded.Width * scale)),
                Math.Max(1, (int)(loaded.Height * scale)));

            using (var image = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb))
            {
                using (Graphics graphics = Graphics.FromImage(image))
                {
                    // Transparent areas of the source end up black after drawing onto this cleared
                    // ARGB bitmap.
                    graphics.Clear(Color.Black);
                    graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    graphics.DrawImage(loaded, new Rectangle(Point.Empty, size));
                }

                return image.ToMat();
            }
        }
    }

    /// <summary>
    /// Only publishes the request; Process applies it on the next frame. The segmenter takes
    /// ownership of image, and for non-Image types it is disposed at once.
    /// </summary>
    public void SetBackground(WebcamBackgroundType type, Color color, Mat image)
    {
        Logger.StartMethod(nameof(SetBackground), nameof(type), type, nameof(color), color);

        if (type == WebcamBackgroundType.Image && image == null)
            throw new ArgumentNullException(nameof(image));

        requested = new BackgroundRequest(type, color, type == WebcamBackgroundType.Image ? image : null);
        if (type != WebcamBackgroundType.Image)
            image?.Dispose();
    }

    /// <summary>
    /// Edits pixels in place as 4 bytes per pixel with the given stride; the buffer must stay valid
    /// for the call.
    /// </summary>
    public void Process(IntPtr pixels, int width, int height, int stride, bool bottomUp)
    {
        if (failed)
            return;

        // Read once so the whole frame uses a single, consistent request.
        BackgroundRequest state = requested;
        lock (mutex)
        {
            if (disposed)
                return;

            try
            {
                Apply(state);
                // With no effect the frame is returned untouched and the worker is not fed.
                if (background.Type == WebcamBackgroundType.None)
                    return;

                using (var frame = new Mat(height, width, DepthType.Cv8U, 4, pixels, stride))
                {
                    SetSize(new Size(width, height));
                    // May skip submitting this frame if the worker is still busy; the previous
                    // mask is then reused.
                    DetectPerson(frame, bottomUp);

                    // Until the worker publishes its first mask, frames pass through unchanged.
                    if (!ApplyMask())
                        return;

                    if (background.Type == WebcamBackgroundType.Blur)
                        BlurBackground(frame);
                    else
                    {
                        UpdateReplacement(bottomUp);
                        Mat replacement = background.Type == WebcamBackgroundType.Color
                                          ? colorReplacement
                                          : imageReplacement;
                        SmoothAndReplace(frame, pixels, stride, replacement);
                    }
                }
            }
            catch (Exception ex)
            {
                // After a failure, every later call returns at the failed check.
                Fail(nameof(Process), ex);
            }
        }
    }

    public void Dispose()
    {
        // Setting disposed under the lock lets an in-flight Process finish first and makes later
        // calls return.
        lock (mutex)
        {
            if (disposed)
                return;
            disposed = true;
        }

        Logger.StartMethod(nameof(Dispose));

        // Setting the event wakes the worker, which sees stopWorker and exits; if it was mid-run,
        // the still-signalled AutoResetEvent releases it right after. Join ensures no Mat is
        // disposed while the worker uses it.
        stopWorker = true;
        inputReady.Set();
        worker.Join();

        segmentation?.Dispose();
        foreach (Mat mat in allocatedMats)
            mat.Dispose();
        recognitionMask?.Dispose();
        recognitionMaskInverted?.Dispose();
        smoothingReference?.Dispose();
        colorReplacement?.Dispose();
        imageReplacement?.Dispose();
        background.Image?.Dispose();
        // A request that was published but never applied still owns its image.
        if (!ReferenceEquals(requested, background))
            requested.Image?.Dispose();
        network.Dispose();
        inputReady.Dispose();
        CvInvoke.NumThreads = previousThreadCount;
    }

    private static byte[] LoadModel()
    {
        const string key = ModelResource;
        using (Stream stream = typeof(WebcamBackgroundSegmenter).Assembly.GetManifestResourceStream(key))
        {
            if (stream == null)
                throw new FileNotFoundException("The webcam background model is missing.", ModelResource);

            using (var memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }
    }

    /// <summary>
    /// Because | binds looser than * and /, the scaled value is forced odd; for example 25 × 1920 /
    /// 1280 = 37 stays 37, 13 × 640 / 1280 = 6 becomes 7, and tiny widths give at least 3.
    /// </summary>
    private static int CalculateKernelSize(int kernelFor1280, int width)
    {
        return Math.Max(3, kernelFor1280 * width / 1280 | 1);
    }

    /// <summary>
    /// Truncation caps values above 1 and ToZero zeroes values at or below 0, leaving the mask in
    /// the range 0 to 1.
    /// </summary>
    private static void ClampBinaryMask(Mat mat)
    {
        CvInvoke.Threshold(mat, mat, 1, 1, ThresholdType.Trunc);
        CvInvoke.Threshold(mat, mat, 0, 0, ThresholdType.ToZero);
    }

    private Mat Track(Mat mat)
    {
        allocatedMats.Add(mat);
        return mat;
    }

    /// <summary>
    /// Every exception is logged, but Faulted fires only for the first.
    /// </summary>
    private void Fail(string method, Exception ex)
    {
        Logger.Exception(method, ex);

        if (failed)
            return;

        failed = true;
        Faulted?.Invoke(ex);
    }

    private void Apply(BackgroundRequest background)
    {
        if (ReferenceEquals(background, this.background))
            return;

        // The old image is kept if the new request reuses the same Mat.
        if (this.background.Image != null && !ReferenceEquals(this.background.Image, background.Image))
            this.background.Image.Dispose();

        // While the effect was None the worker was not fed, so the old mask and history are stale:
        // the published mask is dropped and the worker told to reset.
        if (this.background.Type == WebcamBackgroundType.None)
        {
            lock (maskMutex)
                hasSegmentationStacked = false;

            resetRequested = true;
        }

        this.background = background;
        // Forces UpdateReplacement to rebuild for the new request.
        backgroundChanged = true;
    }

    /// <summary>
    /// For 1920 × 1080: guide 640 × 360, quarter frame 480 × 270, recognition kernel 19, refinement
    /// kernel 37.
    /// </summary>
    private void SetSize(Size size)
    {
        if (size == imageSize)
            return;

        imageSize = size;
        int guideWidth = Math.Min(GuideSize, size.Width);
        maskSize = new Size(guideWidth, Math.Max(1, size.Height * guideWidth / size.Width));
        outputFrameSize = new Size(
            Math.Max(1, size.Width / 4),
            Math.Max(1, size.Height / 4));
        recognitionKernelSize = CalculateKernelSize(RecognitionKernelFor1280, size.Width);
        refinementKernelSize = CalculateKernelSize(RefinementKernelFor1280, size.Width);
        recognitionMask?.Dispose();
        recognitionMaskInverted?.Dispose();
        smoothingReference?.Dispose();
        recognitionMask = new Mat(size, DepthType.Cv32F, 1);
        recognitionMaskInverted = new Mat(size, DepthType.Cv32F, 1);
        smoothingReference = new Mat(size, DepthType.Cv32F, 1);
        smoothingReference.SetTo(new MCvScalar(1));
        // The replacement must be rebuilt at the new frame size.
        backgroundChanged = true;
    }

    private void DetectPerson(Mat frame, bool bottomUp)
    {
        // Claims the worker only when it is idle; otherwise this frame is not submitted, so the
        // shared input Mats are never overwritten mid-inference.
        if (Interlocked.CompareExchange(ref processing, 1, 0) != 0)
            return;

        // The gray copy at guide size is the guide image for the guided filter in RunSegmentation.
        CvInvoke.Resize(frame, inputImage, maskSize, 0, 0, Inter.Area);
        CvInvoke.CvtColor(inputImage, grayImage, ColorConversion.Bgra2Gray);

        CvInvoke.Resize(inputImage, inputImageResized, InferenceSize, 0, 0, Inter.Area);
        CvInvoke.CvtColor(inputImageResized, inputImageSmall, ColorConversion.Rgba2Bgr);
        // The model sees an upright image; RunSegmentation flips the mask back to the buffer's row
        // order.
        if (bottomUp)
            CvInvoke.Flip(inputImageSmall, inputImageSmall, FlipType.Vertical);

        if (segmentation != null)
        {
            segmentation.Submit(
                inputImage,
                inputImageSmall,
                bottomUp);
        }

        // Read by the worker to undo the flip on its output.
        inputBottomUp = bottomUp;
        inputReady.Set();
    }

    private void Segment()
    {
        while (true)
        {
            inputReady.WaitOne();
            if (stopWorker)
                break;

            try
            {
                RunSegmentation();
            }
            catch (Exception ex)
            {
                // The worker exits with processing still 1, so no further frames are submitted.
                Fail(nameof(Segment), ex);
                break;
            }

            // Releases the shared input Mats for the next DetectPerson call.
            Interlocked.Exchange(ref processing, 0);
        }
    }

    private void RunSegmentation()
    {
        if (resetRequested)
        {
            resetRequested = false;

            // Avoid carrying the blend from the moment the toggle is switched on.
            hasSegmentationHistory = false;

            segmentation?.Reset();
        }

        // Scales 8-bit values to 0 to 1 with no channel swap or crop.
        DnnInvoke.BlobFromImage(inputImageSmall, blob, 1 / 255.0, InferenceSize, default, false, false, DepthType.Cv32F);
        network.SetInput(blob);
        using (Mat output = network.Forward())
        {
            if (output.Total.ToInt64() != InferenceSize.Width * InferenceSize.Height || output.Depth != DepthType.Cv32F)
                throw new InvalidDataException("Unexpected output from the webcam background model.");

            // Views the output memory as a 144 × 256 single-channel image without copying; it is
            // valid only inside the output's using block.
            using (Mat singleChannel = new Mat(InferenceSize.Height, InferenceSize.Width, DepthType.Cv32F, 1,
                                               output.DataPointer, InferenceSize.Width * sizeof(float)))
            {
                // Running average, new = 0.6 × current + 0.4 × previous; a pixel going from 1 to 0
                // reads 0.4 on the first frame.
                if (hasSegmentationHistory)
                    CvInvoke.AddWeighted(singleChannel, MaskSmoothing, segmentation256, 1 - MaskSmoothing, 0, segmentation256);
                else
                {
                    singleChannel.CopyTo(segmentation256);
                    hasSegmentationHistory = true;
                }
            }
        }

        // Maps v to 2v − 0.5, so after clamping 0.25 and below become 0, 0.75 and above become 1,
        // and 0.5 stays 0.5.
        segmentation256.ConvertTo(segmentationHires, DepthType.Cv32F, 2, -0.5);
        ClampBinaryMask(segmentationHires);
        if (inputBottomUp)
            CvInvoke.Flip(segmentationHires, segmentationHires, FlipType.Vertical);

        CvInvoke.Resize(segmentationHires, segmentationGuide, grayImage.Size, 0, 0, Inter.Linear);
        // Guided filter with radius 4 and epsilon (0.1 × 255)², expressed in squared 8-bit gray
        // units, so mask edges follow edges in the frame.
        XImgprocInvoke.GuidedFilter(grayImage, segmentationGuide, segmentationGray, 4, 0.1 * 0.1 * 255 * 255, DepthType.Cv32F);

        // The filter can overshoot, so the result is clamped to the range 0 to 1 again.
        ClampBinaryMask(segmentationGray);
        segmentation?.Apply(inputImageSmall, inputBottomUp, segmentationGray);

        // Double buffering: ApplyMask reads segmentationStacked under the same lock while the
        // worker writes the next mask into the other buffer.
        lock (maskMutex)
        {
            Mat swap = segmentationGray;
            segmentationGray = segmentationStacked;
            segmentationStacked = swap;
            hasSegmentationStacked = true;
        }
    }

    private bool ApplyMask()
    {
        lock (maskMutex)
        {
            if (!hasSegmentationStacked)
                return false;

            // Resizing under the lock copies the mask before the worker can swap buffers; the
            // subtraction below then uses that private copy.
            CvInvoke.Resize(segmentationStacked, recognitionMask, imageSize, 0, 0, Inter.Linear);
        }

        CvInvoke.Subtract(smoothingReference, recognitionMask, recognitionMaskInverted);
        return true;
    }

    private void BlurBackground(Mat frame)
    {
        BlurFrameForReplacement(frame, refinementKernelSize, false, blurredBackground);
        // BlendLinear weights the frame by the mask and the blurred background by its inverse, and
        // they sum to 1.
        CvInvoke.BlendLinear(frame, blurredBackground, recognitionMask, recognitionMaskInverted, frame);
    }

    /// <summary>
    /// Assumes replacement is frame-sized with 4 bytes per pixel; only the three colour channels
    /// are blended, except below the cutoff where the whole pixel, alpha included, is copied.
    /// </summary>
    private unsafe void SmoothAndReplace(Mat frame, IntPtr pixels, int stride, Mat replacement)
    {
        const float cutoff = RecognitionCutoff;

        // maskColor becomes an estimate of the background colour near each pixel, taken only from
        // pixels with mask below 0.5.
        BlurFrameForReplacement(frame, recognitionKernelSize, true, maskColor);

        int width = imageSize.Width;
        int height = imageSize.Height;
        byte* input = (byte*)pixels;
        byte* refined = (byte*)maskColor.DataPointer;
        byte* background = (byte*)replacement.DataPointer;
        byte* mask = (byte*)recognitionMask.DataPointer;
        long refinedStep = maskColor.Step;
        long backgroundStep = replacement.Step;
        long maskStep = recognitionMask.Step;

        for (int y = 0; y < height; y++)
        {
            byte* inputRow = input + (long)y * stride;
            byte* refinedRow = refined + y * refinedStep;
            byte* backgroundRow = background + y * backgroundStep;
            float* maskRow = (float*)(mask + y * maskStep);

            for (int x = 0; x < width; x++)
            {
                float recognized = maskRow[x];
                int channelOffset = x * 4;

                if (recognized <= cutoff)
                {
                    *(uint*)(inputRow + channelOffset) = *(uint*)(backgroundRow + channelOffset);
                    continue;
                }
                // Fully recognised pixels keep their camera colour.
                if (recognized >= 1f)
                    continue;

                // Treats the pixel as mask × person + (1 − mask) × background and solves for the
                // person colour, using maskColor as the background estimate.
                float oneMinusMask = 1f - recognized;
                float invMask = 1f / recognized;
                // Remaps the mask so 0.1 gives 0 and 1 gives 1. For mask 0.5, input 100, estimate
                // 60 and a new background of 0: person = 140, adjust ≈ 0.444, output 62.
                float adjust = (recognized - cutoff) / (1 - cutoff);

                for (int channel = 0; channel < 3; channel++)
                {
                    float value = (inputRow[channelOffset + channel] - oneMinusMask * refinedRow[channelOffset + channel]) * invMask;
                    value = value < 0 ? 0 : value > 255 ? 255 : value;
                    inputRow[channelOffset + channel] = (byte)(adjust * value + (1 - adjust) * backgroundRow[channelOffset + channel] + 0.5f);
                }
            }
        }
    }

    /// <summary>
    /// Normalised masked blur at quarter resolution: blur(image × weight) / max(blur(weight),
    /// 0.001) averages only pixels with high weight, so one region's colours do not bleed into the
    /// other.
    /// </summary>
    private void BlurFrameForReplacement(Mat frame, int kernelSize, bool clearBackgroundOnly, Mat target)
    {
        var blurKernel = new Size(kernelSize, kernelSize);

        CvInvoke.Resize(frame, processedImage, outputFrameSize, 0, 0, Inter.Area);
        processedImage.ConvertTo(refinedMask, DepthType.Cv32F, 1, 0);

        if (clearBackgroundOnly)
        {
            CvInvoke.Resize(recognitionMask, maskSmall, outputFrameSize, 0, 0, Inter.Area);
            // Weight is 1 − 2 × mask clamped at 0, so mask 0 weighs 1, mask 0.25 weighs 0.5 and
            // mask 0.5 or more weighs 0.
            maskSmall.ConvertTo(maskSmall, DepthType.Cv32F, -2, 1);
            CvInvoke.Threshold(maskSmall, maskSmall, 0, 0, ThresholdType.ToZero);
        }
        else
            CvInvoke.Resize(recognitionMaskInverted, maskSmall, outputFrameSize, 0, 0, Inter.Area);

        CvInvoke.CvtColor(maskSmall, maskSmallColor, ColorConversion.Gray2Bgra);
        CvInvoke.Multiply(refinedMask, maskSmallColor, refinedMask, 1, DepthType.Default);
        CvInvoke.StackBlur(refinedMask, refinedMask, blurKernel);
        CvInvoke.StackBlur(maskSmall, maskSmall, blurKernel);
        // Keeps the divisor non-zero where no weighted pixel lies within the kernel.
        using (var epsilon = new ScalarArray(1e-3))
            CvInvoke.Max(maskSmall, epsilon, maskSmall);
        CvInvoke.CvtColor(maskSmall, maskSmallColor, ColorConversion.Gray2Bgra);
        CvInvoke.Divide(refinedMask, maskSmallColor, refinedMask, 1, DepthType.Default);
        // Conversion to 8-bit saturates values outside 0 to 255.
        refinedMask.ConvertTo(mask255, DepthType.Cv8U, 1, 0);

        CvInvoke.Resize(mask255, target, imageSize, 0, 0, Inter.Linear);
    }

    private void UpdateReplacement(bool bottomUp)
    {
        // Rebuilds only on a new request, a new frame size (SetSize sets backgroundChanged) or a
        // change of row order.
        if (!backgroundChanged && replacementBottomUp == bottomUp)
            return;

        if (background.Type == WebcamBackgroundType.Color)
        {
            colorReplacement?.Dispose();
            colorReplacement = new Mat(imageSize, DepthType.Cv8U, 4);
            Color color = background.Color;
            // Channels are given in B, G, R, A order to match the BGRA frame, with full opacity.
            colorReplacement.SetTo(new MCvScalar(color.B, color.G, color.R, 255));
        }
        else
        {
            Mat source = background.Image;
            // Cover scaling: the larger ratio fills the frame and the excess is cropped. A 1000 ×
            // 1000 image into 1280 × 720 scales by 1.28 to 1280 × 1280 and is cropped from y =
            // 280.
            double scale = Math.Max(
                imageSize.Width / (double)source.Width,
                imageSize.Height / (double)source.Height);
            // Math.Max keeps rounding from leaving the scaled image smaller than the frame.
            var scaled = new Size(
                Math.Max(imageSize.Width, (int)Math.Ceiling(source.Width * scale)),
                Math.Max(imageSize.Height, (int)Math.Ceiling(source.Height * scale)));

            imageReplacement?.Dispose();
            imageReplacement = new Mat();

            using (Mat scaledImage = new Mat())
            {
                CvInvoke.Resize(source, scaledImage, scaled, 0, 0, scale < 1 ? Inter.Area : Inter.Linear);
                var crop = new Rectangle((scaled.Width - imageSize.Width) / 2, (scaled.Height - imageSize.Height) / 2, imageSize.Width, imageSize.Height);
                // The ROI is a view into scaledImage; CopyTo gives imageReplacement its own
                // contiguous data.
                using (Mat visible = new Mat(scaledImage, crop))
                    visible.CopyTo(imageReplacement);
            }

            // Matches the row order of a bottom-up caller buffer so rows line up in
            // SmoothAndReplace.
            if (bottomUp)
                CvInvoke.Flip(imageReplacement, imageReplacement, FlipType.Vertical);
        }

        backgroundChanged = false;
        replacementBottomUp = bottomUp;
    }

    /// <summary>
    /// Immutable, so a request read once by Process gives a consistent type, colour and image.
    /// </summary>
    private sealed class BackgroundRequest
    {
        public BackgroundRequest(WebcamBackgroundType type, Color color, Mat image)
        {
            Type = type;
            Color = color;
            Image = image;
        }

        public WebcamBackgroundType Type { get; }

        public Color Color { get; }

        public Mat Image { get; }
    }
}
