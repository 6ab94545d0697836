using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using Emgu.CV.Util;
using Microsoft.ML.OnnxRuntime;
using Microsoft.ML.OnnxRuntime.Tensors;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace ImageEditor
{
  // Refines the webcam background mask with a multiclass body-segmentation model, shipped as an embedded ONNX resource and run on a
  // background thread. A frame is submitted at most every 250 ms. Apply() narrows the mask where the model sees background and fills it
  // where the model is sure of the person, but only where the camera image has not changed since the model saw it.
  internal sealed class WebcamBackgroundRefiner : IDisposable
  {
    private static readonly QuateTia.XLogger LOG = new QuateTia.XLogger("WebcamMulticlassRefiner", false);
    private const string MODEL_RESOURCE = "QuateTia.Screenpresso.selfie_multiclass_256x256.onnx";
    private static readonly Size MODEL_INPUT = new Size(256, 256);
    private static readonly Size SCORES_SIZE = new Size(256, 144);
    private const int ASK_EVERY_MILLISECONDS = 250;
    private const double CERTAIN_BACKGROUND = 0.15; // Foreground probability at which the loose ramp starts
    private const double CERTAIN_PERSON = 0.65; // ... and at which the sure ramp starts
    private const double UNCERTAIN_BAND = 0.3; // Width of both ramps
    private const double MOTION_LIMIT = 12; // A pixel differing by more than this since the model's run counts as moved
    private const double SMOOTHING_KERNEL = 0.2;

    private readonly Thread thread;
    private readonly AutoResetEvent pending;
    private readonly object protectShared; // Guards what Run() hands over to Apply()
    private readonly Mat weight, cross; // Structuring elements: a 5×5 ellipse and a 3×3 square
    private readonly Mat guide, small; // The submitted frames, copied on the caller's thread
    private bool bottomUp;
    private readonly Mat scaledGuide, bgrGuide; // The guide at the model's size, then with its channels reordered
    private readonly Mat modelInput; // The guide scaled to [-1, 1]
    private readonly float[] input;
    private readonly Mat scores; // Foreground probability at the model's size
    private readonly Mat target; // The same at SCORES_SIZE
    private readonly Mat looseWork, sureWork; // Ramps above CERTAIN_BACKGROUND and CERTAIN_PERSON, built on the work thread
    private readonly Mat modelSmall; // The small frame the last run was made for
    private readonly Mat loose, sure; // The ramps shared with Apply()
    private bool pictureExists;
    private readonly Mat movingGuide; // Per-channel difference between the current small frame and modelSmall
    private readonly Mat changed; // Where the frame moved since the last run
    private readonly Mat still; // One minus changed
    private readonly Mat keep, add; // Where the mask may stay, and where the person is added
    private readonly Mat keepFull, addFull; // The same at the mask's size
    private readonly Mat coverage; // How much of the mask is already there, capped at 1
    private InferenceSession session;
    private int lastAskTickCount;
    private int busy;
    private volatile bool closing;
    private volatile bool failed;
    private int runs;
    private WebcamBackgroundRefiner()
    {
      pending = new AutoResetEvent(false);
      protectShared = new object();
      weight = CvInvoke.GetStructuringElement(MorphShapes.Ellipse, new Size(5, 5), new Point(-1, -1));
      cross = CvInvoke.GetStructuringElement(MorphShapes.Rectangle, new Size(3, 3), new Point(-1, -1));
      guide = new Mat();
      small = new Mat();
      scaledGuide = new Mat();
      bgrGuide = new Mat();
      modelInput = new Mat();
      input = new float[MODEL_INPUT.Width * MODEL_INPUT.Height * 3];
      scores = new Mat(MODEL_INPUT, DepthType.Cv32F, 1);
      target = new Mat();
      looseWork = new Mat();
      sureWork = new Mat();
      modelSmall = new Mat();
      loose = new Mat();
      sure = new Mat();
      movingGuide = new Mat();
      changed = new Mat();
      still = new Mat();
      keep = new Mat();
      add = new Mat();
      keepFull = new Mat();
      addFull = new Mat();
      coverage = new Mat();
      // So that the first submitted frame is taken at once
      lastAskTickCount = Environment.TickCount - ASK_EVERY_MILLISECONDS;
      thread = new Thread(Work) { IsBackground = true, Name = "Webcam background refiner", Priority = ThreadPriority.BelowNormal };
      thread.Start();
    }
    internal int FramesRefined { get => runs; private set => runs = value; }
    internal static WebcamBackgroundRefiner TryCreate()
    {
      // Anything other than an x64 process gets no refiner, and callers must handle a null result.
      if (RuntimeInformation.ProcessArchitecture != Architecture.X64)
      { LOG.Info("TryCreate", "Not an x64 process: the webcam background runs without the multiclass model.", Array.Empty<object>()); return null; }
      return new WebcamBackgroundRefiner();
    }
    // Copies the frames for the work thread and wakes it. Ignored if less than ASK_EVERY_MILLISECONDS passed since the last
    // submission, or if the model is still busy with the previous frame.
    internal void Submit(Mat guideBgra, Mat smallRgb, bool bottomUp)
    {
      var now = Environment.TickCount;
      // The unchecked difference keeps the interval right when Environment.TickCount wraps past
      // int.MaxValue. The CompareExchange claims the buffers, so guide and small are never
      // overwritten while Run() reads them. Work() gives them back by resetting busy.
      if (failed || unchecked(now - lastAskTickCount) < ASK_EVERY_MILLISECONDS || Interlocked.CompareExchange(ref busy, 1, 0) != 0)
        return;
      lastAskTickCount = now;
      guideBgra.CopyTo(guide);
      smallRgb.CopyTo(small);
      this.bottomUp = bottomUp;
      pending.Set();
    }
    // Drops the last run's result until the next run completes.
    internal void Reset()
    {
      // Apply() stays a no-op until Run() publishes a new result.
      lock (protectShared) pictureExists = false;
    }
    // Narrows the mask where the model sees background and raises it where the model is sure of the person, wherever the frame has not
    // moved since the model's run; the added part is scaled by how much of the mask is already there.
    internal void Apply(Mat smallRgb, bool bottomUp, Mat mask)
    {
      lock (protectShared)
      {
        if (!pictureExists || failed)
          return;
        // Both frames must have the same size and type. The difference is taken at the small
        // frame's resolution, the same grid as loose and sure.
        CvInvoke.AbsDiff(smallRgb, modelSmall, movingGuide);
        using (var channels = new VectorOfMat())
        {
          CvInvoke.Split(movingGuide, channels);
          using (var b = channels[0]) using (var g = channels[1]) using (var r = channels[2])
          {
            CvInvoke.Max(b, g, changed);
            CvInvoke.Max(changed, r, changed);
          }
        }
        CvInvoke.Threshold(changed, changed, MOTION_LIMIT, 255, ThresholdType.Binary);
        // Opening removes isolated noisy pixels, so sensor noise does not count as motion. The
        // dilation then widens the true moving areas.
        CvInvoke.MorphologyEx(changed, changed, MorphOp.Open, cross, new Point(-1, -1), 1, BorderType.Replicate, new MCvScalar());
        CvInvoke.Dilate(changed, changed, weight, new Point(-1, -1), 1, BorderType.Replicate, new MCvScalar());
        changed.ConvertTo(changed, DepthType.Cv32F, 1.0 / 255.0);
        // A moved pixel keeps the mask fully. The model's background verdict is trusted only where
        // the picture is still.
        CvInvoke.Max(loose, changed, keep);

        // still = 1 - changed, so the sure ramp adds the person only where nothing moved.
        changed.ConvertTo(still, DepthType.Cv32F, -1.0, 1.0);
        CvInvoke.Multiply(sure, still, add);
      }
      CvInvoke.Blur(keep, keep, new Size(5, 5), new Point(-1, -1), BorderType.Reflect101);
      CvInvoke.Blur(add, add, new Size(5, 5), new Point(-1, -1), BorderType.Reflect101);
      // The ramps were built on an upright image in Run(), so they are flipped back to match a
      // bottom-up mask.
      if (bottomUp) { CvInvoke.Flip(keep, keep, FlipType.Vertical); CvInvoke.Flip(add, add, FlipType.Vertical); }
      CvInvoke.Resize(keep, keepFull, mask.Size, 0, 0, Inter.Linear);
      CvInvoke.Multiply(mask, keepFull, mask, 1.0, DepthType.Default);
      CvInvoke.Resize(add, addFull, mask.Size, 0, 0, Inter.Linear);
      // Scaling by 5 and capping at 1 lets the add reach full strength once the mask is 0.2 or
      // more. Where the mask is 0 nothing is added, so the model cannot create regions that are
      // absent from the mask.
      mask.ConvertTo(coverage, DepthType.Cv32F, 5.0);
      CvInvoke.Threshold(coverage, coverage, 1.0, 1.0, ThresholdType.Trunc);
      CvInvoke.Multiply(addFull, coverage, addFull, 1.0, DepthType.Default);
      CvInvoke.Max(mask, addFull, mask);
    }
    public void Dispose()
    {
      closing = true;
      pending.Set();
      // The thread must finish before the Mats and the session it uses are released.
      thread.Join();
      session?.Dispose();
      Mat[] mats = { weight, cross, guide, small, scaledGuide, bgrGuide, modelInput, scores, target, looseWork, sureWork, modelSmall, loose, sure, movingGuide, changed, still, keep, add, keepFull, addFull, coverage };
      for (var i = 0; i < mats.Length; i++) mats[i].Dispose();
      pending.Dispose();
    }
    private static byte[] LoadModel()
    {
      using (var stream = typeof(WebcamBackgroundRefiner).Assembly.GetManifestResourceStream(MODEL_RESOURCE))
      {
        if (stream == null) throw new FileNotFoundException("The webcam background's multiclass model is missing.", MODEL_RESOURCE);
        using (var memory = new MemoryStream()) { stream.CopyTo(memory); return memory.ToArray(); }
      }
    }
    private void Work()
    {
      // If the session cannot be created, for example because the resource is missing, the refiner
      // marks itself failed. Submit() and Apply() then do nothing.
      try { session = CreateSession(); }
      catch (Exception ex) { LOG.Exception("Work", ex); failed = true; return; }
      while (true)
      {
        pending.WaitOne();
        if (closing)
          break;
        try { Run(); }
        catch (Exception ex) { LOG.Exception("Run", ex); failed = true; break; }
        // busy is cleared only after a successful run. After a failure it stays at 1, and failed
        // keeps Submit() from ever waking the thread again.
        Interlocked.Exchange(ref busy, 0);
      }
    }
    private static InferenceSession CreateSession()
    {
      ForegroundExtractors.EnsureRuntimeLoaded();
      using (var options = new SessionOptions())
      {
        options.GraphOptimizationLevel = GraphOptimizationLevel.ORT_ENABLE_ALL;
        // A single low-priority thread with spinning off keeps inference from competing with the
        // capture and rendering threads.
        options.IntraOpNumThreads = 1;
        options.InterOpNumThreads = 1;
        options.LogSeverityLevel = OrtLoggingLevel.ORT_LOGGING_LEVEL_ERROR;
        options.AddSessionConfigEntry("session.intra_op.allow_spinning", "0");
        return new InferenceSession(LoadModel(), options);
      }
    }
    // One run on the work thread: the model's foreground probabilities, scaled to SCORES_SIZE and turned into the loose and sure ramps,
    // then handed to Apply() together with the small frame they belong to.
    private void Run()
    {
      CvInvoke.Resize(guide, scaledGuide, MODEL_INPUT, 0, 0, Inter.Area);
      CvInvoke.CvtColor(scaledGuide, bgrGuide, ColorConversion.Rgba2Bgr);
      if (bottomUp) CvInvoke.Flip(bgrGuide, bgrGuide, FlipType.Vertical);
      // 1/127.5 with offset -1 maps 0 to -1 and 255 to 1, the [-1, 1] range the model input uses.
      bgrGuide.ConvertTo(modelInput, DepthType.Cv32F, 1.0 / 127.5, -1.0);
      // This copies width × height × 3 floats from the Mat's buffer, so modelInput must be
      // continuous and packed. A freshly converted Mat is both.
      Marshal.Copy(modelInput.DataPointer, input, 0, input.Length);
      var data = new DenseTensor<float>(input, new[] { 1, MODEL_INPUT.Height, MODEL_INPUT.Width, 3 });
      var inputs = new[] { NamedOnnxValue.CreateFromTensor(session.InputMetadata.Keys.First(), data) };
      using (var results = session.Run(inputs))
      {
        var raw = results.First().AsTensor<float>().ToArray();
        scores.SetTo(normalizar(raw));
      }
      FramesRefined++;
      // Area interpolation averages down to the 256×144 grid that the ramps and the small frame
      // share.
      CvInvoke.Resize(scores, target, SCORES_SIZE, 0, 0, Inter.Area);
      fijar(target, CERTAIN_BACKGROUND, looseWork);
      // Dilating the loose ramp keeps a margin around the person, so trimming never eats into the
      // edges.
      CvInvoke.Dilate(looseWork, looseWork, weight, new Point(-1, -1), 1, BorderType.Replicate, new MCvScalar());
      fijar(target, CERTAIN_PERSON, sureWork);
      // Eroding the sure ramp keeps the fill away from uncertain borders.
      CvInvoke.Erode(sureWork, sureWork, weight, new Point(-1, -1), 1, BorderType.Replicate, new MCvScalar());
      // loose, sure and modelSmall are swapped together, so Apply() never sees ramps paired with a
      // different frame.
      lock (protectShared)
      {
        looseWork.CopyTo(loose);
        sureWork.CopyTo(sure);
        small.CopyTo(modelSmall);
        pictureExists = true;
      }
    }
    // The model gives six class scores per pixel, background first; the foreground probability is one minus the background's softmax.
    private static float[] normalizar(float[] scores)
    {
      float[] res;
      int a, b; float c;
      if (scores.Length != MODEL_INPUT.Width * MODEL_INPUT.Height * 6)
        throw new InvalidDataException("Unexpected output from the webcam background's multiclass model.");
      res = new float[scores.Length / 6];
      for (a = 0; a < res.Length; a++)
      {
        b = a * 6;
        c = scores[b];
        for (var x = 1; x < 6; x++) c = Math.Max(c, scores[b + x]);
        double denominator = 0;
        for (var x = 0; x < 6; x++) denominator += Math.Exp(scores[b + x] - c);
        // Subtracting the largest score c before Exp keeps every exponent at or below zero, so
        // large logits cannot overflow. Example: scores 2, 0, 0, 0, 0, 0 give background softmax
        // about 0.60, so foreground is about 0.40.
        res[a] = (float)(1 - Math.Exp(scores[b] - c) / denominator);
      }
      return res;
    }
    // Maps source linearly from 0 at "low" to 1 at "low" + UNCERTAIN_BAND, clamped to [0, 1].
    private static void fijar(Mat source, double low, Mat target)
    {
      // With UNCERTAIN_BAND 0.3 and low 0.15, a source of 0.15 maps to 0, 0.30 to 0.5 and 0.45 or
      // more to 1. The scale is 1/0.3 and the offset is -0.15/0.3 = -0.5.
      source.ConvertTo(target, DepthType.Cv32F, 1.0 / UNCERTAIN_BAND, -low / UNCERTAIN_BAND);
      CvInvoke.Threshold(target, target, 1, 1, ThresholdType.Trunc);
      // Trunc only caps the top, so this second threshold sets negative values below "low" to
      // zero.
      CvInvoke.Threshold(target, target, 0, 0, ThresholdType.ToZero);
    }
  }
}
