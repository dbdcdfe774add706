/*
 * Drives a camera through acquisition and checks what comes out: line sizes and pixel values,
 * saturation flags, frame numbers and timestamps, lost-line counts, callback delivery,
 * region-of-interest and binning shapes, and high-SNR averaging. Each test takes a camera from
 * CameraTests.FirstCamera, and most then set the integration time and frame period before starting
 * acquisition so that pixel values are predictable. Lines are read either by polling getNextImage
 * or through ImageCallback and NotificationCallback subclasses that record what a delivery thread
 * hands them under a lock. Tests that register callbacks keep them reachable with GC.KeepAlive
 * until their checks end.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using zalnetia;

public class AcquisitionTests {
  /// <summary>
  /// The array is sized from the line's own buffer, so after binning or ROI it has spatial ×
  /// spectral entries, for example 8 × 2 = 16.
  /// </summary>
  internal static ushort[] Pixels(ImageLineUnsignedShort line) {
    var pixels = new ushort[line.buffer.size];
    line.buffer.copyToDestination(pixels);
    return pixels;
  }

  [Fact]
  public void ImageLinesFollowTheSettingsAndTheFrameClock() {
    Camera camera = CameraTests.FirstCamera();
    // The start-up order is initAcquisition, then preAcquisition, then waiting for pre-acquisition
    // to complete, then startAcquisition; each step is asserted OK before the next.
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.initAcquisition());
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.preAcquisition());
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.waitForPreAcquisitionComplete(100));
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.startAcquisition(100));
    Assert.Equal(AcquisitionStatus.ZALNETIA_ACQUISITION_ACTIVE, camera.getAcquisitionStatus());
    // A second start while active is refused with a state code rather than succeeding again.
    Assert.Equal(ReturnCode.ZALNETIA_STATE_ACQUISITION_ALREADY_ACTIVE, camera.startAcquisitionNoWait());

    ImageLineUnsignedShort first = camera.getNextImage(ImageOptions.ZALNETIA_RAW, 1000);
    Assert.Equal(64u, first.spatial_size);
    Assert.Equal(32u, first.spectral_size);
    ushort[] pixels = Pixels(first);
    // 64 spatial pixels × 32 bands gives 2048 values.
    Assert.Equal(64 * 32, pixels.Length);
    // Dark level 100, 0 to 2 DN of noise, 0.5 DN/us for 5000 us at band 0, pixel 0.
    Assert.InRange(pixels[0], 2600, 2602);
    // Band 9 at the far edge is past the maximum: clipped and marked.
    int edge = 9 * 64 + 63;
    Assert.Equal(4095, pixels[edge]);
    // The saturated flags use the same index layout as the pixels, one byte per pixel.
    var flags = new byte[first.saturated.size];
    first.saturated.copyToDestination(flags);
    Assert.Equal(1, flags[edge]);
    Assert.Equal(0, flags[0]);
    // Frame number and both timestamps are copied out before releaseImage, so the second line can
    // be compared with them.
    ulong frame = first.stat.frame_number, device = first.timestamp_ns, host = first.timestamp_host_ns;
    camera.releaseImage();

    ImageLineUnsignedShort second = camera.getNextImageCritical(ImageOptions.ZALNETIA_RAW, 1000);
    Assert.Equal(frame + 1, second.stat.frame_number);
    // Consecutive lines are 10,000,000 ns (10 ms) apart on both the device clock and the host
    // clock.
    Assert.Equal(device + 10_000_000, second.timestamp_ns);
    Assert.Equal(host + 10_000_000, second.timestamp_host_ns);
    Assert.False(second.stage.valid);

    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.stopAcquisition());
    Assert.Equal(ReturnCode.ZALNETIA_STATE_ACQUISITION_WAS_NOT_ACTIVE, camera.stopAcquisition());
    // After stop, a timed-out read returns a line with spatial_size 0, not null, so the property
    // can be read directly.
    Assert.Equal(0u, camera.getNextImage(ImageOptions.ZALNETIA_RAW, 10).spatial_size);

    Camera idle = CameraTests.FirstCamera(init: false);
    Assert.Equal(ReturnCode.ZALNETIA_CAMERA_NOT_INITIALIZED, idle.startAcquisition());
  }

  [Fact]
  public void LinesPastTheBuffersAreLost() {
    Camera camera = CameraTests.FirstCamera(init: false);
    // Four line buffers with a 1000 us frame period: the 30 ms sleep produces about 30 lines, far
    // more than fit.
    camera.init(4);
    camera.setIntegrationTime(500);
    camera.setFramePeriod(1000);
    camera.startAcquisition();
    Thread.Sleep(30);
    ImageLineUnsignedShort line = camera.getNextImage(ImageOptions.ZALNETIA_RAW, 1000);
    camera.stopAcquisition();
    // Only the last four lines were kept; the ones before them were lost.
    Assert.True(line.stat.frame_number >= 26);
    Assert.Equal(line.stat.frame_number, line.stat.read_lost_frames);
    Assert.Equal(3u, line.stat.behind_frames);
  }

  // Waits up to five seconds for a condition that a delivery thread brings about.
  static bool Until(Func<bool> done) {
    // Polls every millisecond for up to 5000 ms; the last check after the loop counts a condition
    // met right at the deadline.
    for (var watch = System.Diagnostics.Stopwatch.StartNew(); watch.ElapsedMilliseconds < 5000; Thread.Sleep(1))
      if (done()) return true;
    return done();
  }

  /// <summary>
  /// Records each delivered line's frame number minus its lost count; held = true keeps the handler
  /// blocked on release until a test sets it.
  /// </summary>
  class Lines : ImageCallback {
    public readonly List<ulong> frames = new List<ulong>();
    public readonly ManualResetEventSlim entered = new ManualResetEventSlim(), release;
    public Lines(Camera camera, ImageOptions options = ImageOptions.ZALNETIA_RAW, bool held = false) : base(camera, options) {
      release = new ManualResetEventSlim(!held);
    }
    /// <summary>
    /// Locks frames because the handler adds to it on a delivery thread while the test reads it.
    /// </summary>
    public int Count { get { lock (frames) return frames.Count; } }
    public override void handle(ImageOptions a_options, ImageLineUnsignedShort a_image) {
      // entered is set before the handler blocks, so a test can tell that delivery is under way.
      entered.Set();
      release.Wait();
      lock (frames) {
        // Lines that the callback fell too far behind to get are counted lost; the rest come in order.
        frames.Add(a_image.stat.frame_number - a_image.stat.read_lost_frames);
        // A delivery that never ends stops here rather than hang the run.
        if (frames.Count == 100) setCamera(null, a_options);
      }
    }
  }

  /// <summary>
  /// Records each notification as a (type, value) pair, in the order it arrives.
  /// </summary>
  internal class Changes : NotificationCallback {
    public readonly List<(int, int)> seen = new List<(int, int)>();
    public Changes(Camera camera) : base(camera) { }
    public override void handle(int a_type, int a_value) {
      lock (seen) seen.Add((a_type, a_value));
    }
  }

  [Fact]
  public void CallbacksReceiveEveryLineAndEachStatusChange() {
    Camera camera = CameraTests.FirstCamera();
    camera.setIntegrationTime(1000);
    camera.setFramePeriod(2000);
    var lines = new Lines(camera);
    var changes = new Changes(camera);
    camera.startAcquisition();
    // With a 2000 us period, ten lines take about 20 ms, well inside Until's five-second limit.
    Assert.True(Until(() => lines.Count >= 10));
    camera.stopAcquisition();
    lock (lines.frames) {
      // The recorded values must run 0, 1, 2 and so on with no gap, so no line was dropped or
      // delivered twice.
      for (int i = 0; i < lines.frames.Count; i++) Assert.Equal((ulong)i, lines.frames[i]);
    }
    Assert.Equal(new[] { (0, (int)AcquisitionStatus.ZALNETIA_ACQUISITION_ACTIVE), (0, (int)AcquisitionStatus.ZALNETIA_ACQUISITION_STOPPED) }, changes.seen);
    // Keeps both callback objects reachable until here, so the garbage collector can't reclaim
    // them before the checks end.
    GC.KeepAlive(lines);
    GC.KeepAlive(changes);
  }

  [Fact]
  public void SlowCallbackLeavesTheCameraFree() {
    Camera camera = BackgroundTests.Acquiring();
    var slow = new Lines(camera, held: true);
    try {
      // Waits until the handler is running and blocked, so the status call below overlaps a
      // delivery in progress.
      Assert.True(slow.entered.Wait(5000));
      // The handler is held; a camera that ran it under its lock would not answer.
      Task<AcquisitionStatus> status = Task.Run(() => camera.getAcquisitionStatus());
      Assert.True(status.Wait(5000));
      Assert.Equal(AcquisitionStatus.ZALNETIA_ACQUISITION_ACTIVE, status.Result);
    } finally {
      // Releasing in finally frees the delivery thread even when an assertion above fails.
      slow.release.Set();
    }
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.stopAcquisition());
    GC.KeepAlive(slow);
  }

  [Fact]
  public void RoiBinningAndFlippingShapeTheLines() {
    Camera camera = CameraTests.FirstCamera();
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.setSpatialROI(8, 16));
    var bands = new IntVector();
    foreach (int b in new[] { 0, 1, 2, 3, 10, 11, 12, 13 }) bands.Add(b);
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.setSpectralROI(bands));
    uint start = 0, size = 0;
    camera.getPendingSpatialROI(ref start, ref size);
    // A set ROI only becomes pending: the active region stays the full (0, 64) until updateROI.
    Assert.Equal((8u, 16u), (start, size));
    camera.getSpatialROI(ref start, ref size);
    Assert.Equal((0u, 64u), (start, size));
    Assert.Equal(8u, camera.getPendingSpectralROI().size());
    Assert.False(camera.getROIEnabled());
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.updateROI());
    Assert.True(camera.getROIEnabled());
    // Entry 4 of the applied spectral ROI is band 10, the fifth band in the list.
    Assert.Equal(10, camera.getSpectralROI()[4]);
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.setSpatialBinning(2));
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.setSpectralBinning(4));
    // 16 spatial pixels / 2 = 8 and 8 bands / 4 = 2.
    Assert.Equal((8u, 2u), (camera.getSpatialSize(), camera.getSpectralSize()));
    Assert.Equal((64u, 32u), (camera.getMaxSpatialSize(), camera.getMaxSpectralSize()));

    camera.setIntegrationTime(1000);
    camera.setFramePeriod(2000);
    camera.startAcquisition();
    ushort[] straight = Pixels(camera.getNextImage(ImageOptions.ZALNETIA_RAW, 1000));
    camera.stopAcquisition();
    Assert.Equal(16, straight.Length);
    // Band bin 1 averages bands 10 to 13 over sensor pixels 8 and 9: 100 + 500 x 1.15 x 1.066.
    Assert.InRange(straight[8], 712, 715);
    camera.setFlippingEnabled(true);
    camera.startAcquisition();
    ushort[] flipped = Pixels(camera.getNextImage(ImageOptions.ZALNETIA_RAW, 1000));
    camera.stopAcquisition();
    // Flipping reverses the spatial order within a band bin, so the last flipped pixel matches the
    // first unflipped one within noise.
    Assert.True(flipped[7] - straight[0] is >= -2 and <= 2);
    Assert.True(flipped[0] > flipped[7]);

    // 60 + 8 = 68 runs past the 64 sensor pixels.
    Assert.Equal(ReturnCode.ZALNETIA_ROI_SPATIAL_EXCEEDED_IMAGE_SIZE, camera.setSpatialROI(60, 8));
    Assert.Equal(ReturnCode.ZALNETIA_ROI_SPATIAL_NOT_DIVISIBLE_BY_RESTRICTION, camera.setSpatialROI(2, 8));
    bands.Add(20);
    bands.Add(21);
    // The list now holds 10 bands, over the allowed count; 40 is then rejected for lying past the
    // 32 bands.
    Assert.Equal(ReturnCode.ZALNETIA_ROI_SPECTRAL_EXCEEDED_MAX_COUNT, camera.setSpectralROI(bands));
    bands.Clear();
    bands.Add(40);
    Assert.Equal(ReturnCode.ZALNETIA_ROI_SPECTRAL_EXCEEDED_IMAGE_SIZE, camera.setSpectralROI(bands));
    Assert.Throws<ArgumentNullException>(() => camera.setSpectralROI(null));
    camera.getPendingSpatialROI(ref start, ref size);
    // The rejected calls left the pending spatial ROI at (8, 16).
    Assert.Equal((8u, 16u), (start, size));
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.resetSpatialROI());
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.resetSpectralROI());
    // After the resets, binning still applies: 64 / 2 = 32 and 32 / 4 = 8.
    Assert.Equal((32u, 8u), (camera.getSpatialSize(), camera.getSpectralSize()));
  }

  [Fact]
  public void HighSnrImageAveragesTheNextFrames() {
    Camera camera = CameraTests.FirstCamera();
    camera.setIntegrationTime(1000);
    camera.setFramePeriod(2000);
    // High-SNR mode can't start before acquisition has started.
    Assert.Equal(ReturnCode.ZALNETIA_NOT_ACTIVE, camera.startHighSNRMode());
    camera.startAcquisition();
    var images = new Lines(camera, ImageOptions.ZALNETIA_HSNR_RAW);
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.startHighSNRMode());
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.grabHighSNRImage(4));
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.waitForHighSNRImageComplete(1000));
    // The callback reader was registered before the grab, so it gets its own copy of this image.
    ImageLineUnsignedShort line = camera.getNextImage(ImageOptions.ZALNETIA_HSNR_RAW, 100);
    // Single frames read 600 to 602 at pixel 0; four of them average to 601 whatever the start.
    Assert.Equal(601, Pixels(line)[0]);
    // Each image reaches each reader once.
    Assert.Equal(0u, camera.getNextImage(ImageOptions.ZALNETIA_HSNR_RAW, 10).spatial_size);
    Assert.True(Until(() => images.Count > 0));
    // No second image follows within ten frame periods.
    Thread.Sleep(20);
    lock (images.frames) Assert.Single(images.frames);
    GC.KeepAlive(images);
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.stopHighSNRMode());
    // Once the mode has stopped, grabbing is refused.
    Assert.Equal(ReturnCode.ZALNETIA_NOT_ACTIVE, camera.grabHighSNRImage(4));
    camera.stopAcquisition();
  }
}
