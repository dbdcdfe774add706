/*
 * Checks the shutter and the background-subtraction features of a camera. Most tests start from
 * Acquiring, which fixes integration at 1000 us and the period at 2000 us, so a lit pixel 0 reads
 * about 600 and a dark one about 100 to 102. Backgrounds are calculated while acquiring, as
 * one-off, asynchronous, continuous and moving-average runs, and the tests check the frame counts,
 * the resulting matrices and the shutter state afterwards. The last test covers a camera that
 * isn't acquiring, where every background call is refused and the queries return empty values.
 */
using System;
using System.Threading;
using Xunit;
using zalnetia;

public class BackgroundTests {
  /// <summary>
  /// Integration of 1000 us at 0.5 DN/us gives 500 DN over the dark level of 100.
  /// </summary>
  internal static Camera Acquiring() {
    Camera camera = CameraTests.FirstCamera();
    camera.setIntegrationTime(1000);
    camera.setFramePeriod(2000);
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.startAcquisition());
    return camera;
  }

  internal static double[] Values(ConstBufferDouble buffer) {
    var values = new double[buffer.size];
    buffer.copyToDestination(values);
    return values;
  }

  [Fact]
  public void ClosedShutterLeavesTheDarkLevel() {
    Camera camera = Acquiring();
    bool open = false;
    camera.isShutterOpen(ref open);
    Assert.True(open);
    // The 10 ms sleep lets about five lines be taken with the shutter open before it closes.
    Thread.Sleep(10);
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.closeShutter());
    Assert.Equal(ShutterStatus.ZALNETIA_SHUTTER_CLOSED, camera.getShutterStatus());
    var pixels = new ushort[64 * 32];
    // A line taken before the shutter closed keeps its light, however late it is read.
    camera.getNextImage(ImageOptions.ZALNETIA_RAW, 1000).buffer.copyToDestination(pixels);
    Assert.InRange(pixels[0], (ushort)600, (ushort)602);
    camera.stopAcquisition();
    camera.startAcquisition();
    camera.getNextImage(ImageOptions.ZALNETIA_RAW, 1000).buffer.copyToDestination(pixels);
    // Every pixel of a line taken fully while the shutter is closed is only the dark level plus 0
    // to 2 noise.
    Assert.All(pixels, p => Assert.InRange(p, (ushort)100, (ushort)102));
    camera.openShutter();
    camera.stopAcquisition();
    camera.startAcquisition();
    camera.getNextImage(ImageOptions.ZALNETIA_RAW, 1000).buffer.copyToDestination(pixels);
    Assert.InRange(pixels[0], (ushort)600, (ushort)602);
    Assert.False(camera.getUseManualShutter());
    // Without a manual shutter, setting its state is reported as unsupported.
    Assert.Equal(ReturnCode.ZALNETIA_ELECTRONICS_FEATURE_NOT_SUPPORTED, camera.setManualShutterStateOpen(false));
    camera.stopAcquisition();

    // A manual shutter that requires a response waits for the user's word.
    Camera manual = CameraTests.CameraWith("manual shutter = true");
    Assert.True(manual.getUseManualShutter());
    Assert.Equal(ReturnCode.ZALNETIA_OK, manual.setManualShutterResponseRequired(true));
    // A background can't close it unasked: refused, the shutter stays as it was.
    manual.startAcquisition();
    // Refused while the camera is acquiring, and the shutter is left open.
    Assert.Equal(ReturnCode.ZALNETIA_STATE_SHUTTER_NOT_SPECIFIED, manual.calculateBackground(1000, 3));
    Assert.Equal(ShutterStatus.ZALNETIA_SHUTTER_OPEN, manual.getShutterStatus());
    manual.stopAcquisition();
    manual.closeShutter();
    // With a response required, closing only marks the shutter pending until
    // setManualShutterStateOpen(false) confirms it.
    Assert.Equal(ShutterStatus.ZALNETIA_SHUTTER_PENDING_CLOSE, manual.getShutterStatus());
    Assert.Equal(ReturnCode.ZALNETIA_OK, manual.setManualShutterStateOpen(false));
    Assert.Equal(ShutterStatus.ZALNETIA_SHUTTER_CLOSED, manual.getShutterStatus());
  }

  [Fact]
  public void BackgroundAveragesFramesTakenWithTheShutterClosed() {
    Camera camera = Acquiring();
    var changes = new AcquisitionTests.Changes(camera);
    camera.setNumberOfBackgrounds(4);
    camera.setBackgroundSkipFrames(1);
    // Four background frames, one frame skipped first; the call returns once they are averaged.
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.calculateBackground(1000));
    uint count = 0;
    Assert.Equal(BackgroundStatus.ZALNETIA_BACKGROUND_CALCULATED, camera.getBackgroundStatus(ref count));
    Assert.Equal(4u, count);
    Assert.Equal(ShutterStatus.ZALNETIA_SHUTTER_OPEN, camera.getShutterStatus());
    // The notifications must arrive as exactly these four pairs in this order.
    Assert.Equal(new[] { (1, 2), (2, 1), (2, 2), (1, 1) }, changes.seen);

    double[] background = Values(camera.getBackgroundMatrix());
    Assert.Equal(64 * 32, background.Length);
    // The dark level of 100 plus noise of 0 to 2 averages to about 101 for every pixel.
    Assert.All(background, v => Assert.InRange(v, 100.5, 101.5));
    Assert.All(Values(camera.getBackgroundStdDeviationMatrix()), v => Assert.InRange(v, 0.4, 1.0));
    Assert.InRange(camera.getBackgroundAverageDN(), 100.9, 101.1);
    // One average per spatial pixel, so 64 values.
    Assert.Equal(64, Values(camera.getBackgroundAverageDNSpatial()).Length);
    // The lines taken with the shutter closed stay dark; a new acquisition's come after them.
    camera.stopAcquisition();
    camera.startAcquisition();
    var pixels = new ushort[64 * 32];
    camera.getNextImage(ImageOptions.ZALNETIA_BGSUB, 1000).buffer.copyToDestination(pixels);
    // Background-subtracted pixel 0: about 600 minus about 101 gives about 500.
    Assert.InRange(pixels[0], (ushort)498, (ushort)501);

    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.calculateBackgroundAsync(1000, 2));
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.waitForCalculateBackgroundAsync());
    camera.getBackgroundStatus(ref count);
    // The count matches the frame count passed to the asynchronous run, not the earlier 4.
    Assert.Equal(2u, count);
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.startContinuousBackgroundCalculation(3));
    Thread.Sleep(20);
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.stopCalculatingBackground());
    camera.getBackgroundStatus(ref count);
    // A continuous run stops at the three frames it was given, even after a 20 ms wait that covers
    // ten periods.
    Assert.Equal(3u, count);
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.startCalculatingBackground());
    Thread.Sleep(20);
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.stopCalculatingBackground(false));
    camera.getBackgroundStatus(ref count);
    Assert.True(count > 3);
    // stopCalculatingBackground(false) leaves the shutter closed, so it must be opened by hand.
    Assert.Equal(ShutterStatus.ZALNETIA_SHUTTER_CLOSED, camera.getShutterStatus());
    camera.openShutter();

    camera.setMovingAverageBackgroundCalculationMaxBins(2);
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.startMovingAverageBackgroundCalculation());
    for (int i = 0; i < 3; i++) Assert.Equal(ReturnCode.ZALNETIA_OK, camera.updateMovingAverageBackgroundCalculation(1000));
    double last = 0, delta = 0;
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.getMovingAverageBackgroundStatistics(ref last, ref delta));
    Assert.InRange(last, 100.5, 101.5);
    Assert.InRange(delta, -1, 1);
    camera.getBackgroundStatus(ref count);
    // Three updates with a limit of 2 bins leave the count at 2.
    Assert.Equal(2u, count);
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.stopMovingAverageBackgroundCalculation(1000, true));
    Assert.Equal(ShutterStatus.ZALNETIA_SHUTTER_OPEN, camera.getShutterStatus());

    camera.setBackgroundMatrixAgeLimit(1);
    camera.monitorBackgroundMatrixAge(true);
    Thread.Sleep(5);
    // With a limit of 1 and a 5 ms wait, the age reaches the limit and the status turns to too
    // old.
    Assert.True(camera.getBackgroundMatrixAge() >= 1);
    Assert.Equal(BackgroundStatus.ZALNETIA_BACKGROUND_TOO_OLD, camera.getBackgroundStatus());
    camera.stopAcquisition();
    GC.KeepAlive(changes);
  }

  [Fact]
  public void BackgroundNeedsAnAcquisition() {
    Camera camera = CameraTests.FirstCamera();
    // Without acquisition, each background call returns NOT_ACTIVE instead of waiting.
    Assert.Equal(ReturnCode.ZALNETIA_NOT_ACTIVE, camera.calculateBackground(100));
    Assert.Equal(ReturnCode.ZALNETIA_NOT_ACTIVE, camera.startCalculatingBackground());
    Assert.Equal(ReturnCode.ZALNETIA_NOT_ACTIVE, camera.stopCalculatingBackground());
    Assert.Equal(BackgroundStatus.ZALNETIA_BACKGROUND_NOT_CALCULATED, camera.getBackgroundStatus());
    Assert.Equal(0ul, camera.getBackgroundMatrix().size);
    // An empty background matrix reports an age of -1.
    Assert.Equal(-1, camera.getBackgroundMatrixAge());
  }
}
