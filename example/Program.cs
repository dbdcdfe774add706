/*
 * Finds cameras from a settings folder four levels above the build output and prints the size of
 * each one. It then sets up the first camera, records frames with a Recorder until the recorder
 * stops on its own, and reads frame 0 back with a FileReader. Every call that returns a ReturnCode
 * goes through Check, so the first failure ends the process with exit code 1.
 */
using System;
using System.IO;
using System.Threading;
using zalnetia;

// Finds the cameras that the example settings folder describes, records a few background-subtracted
// frames from the first one into a file, and reads the file back.
static class Program {
  /// <summary>
  /// Exits at once instead of returning, so no later step runs on a camera or recorder left half
  /// set up.
  /// </summary>
  static void Check(ReturnCode code, string step) {
    if (code == ReturnCode.ZALNETIA_OK) return;
    Console.Error.WriteLine(step + " failed: " + code);
    Environment.Exit(1);
  }

  static int Main() {
    string settings = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../stubs/cameras"));
    var manager = new CameraManager(settings);
    manager.detectCameras();
    if (manager.getCount() == 0) {
      Console.Error.WriteLine("No camera found in " + settings);
      return 1;
    }
    for (uint i = 0; i < manager.getCount(); i++) {
      Camera found = manager.getCameraByIndex(i);
      Console.WriteLine("Camera " + found.getId() + ": " + found.getSpatialSize() + " spatial x " + found.getSpectralSize() + " spectral pixels");
    }

    // Index 0 exists here because Main already returned when the count was zero.
    Camera camera = manager.getCameraByIndex(0);
    Check(camera.init(), "init");
    Check(camera.setIntegrationTime(1500), "setIntegrationTime");
    Check(camera.setFramePeriod(2000), "setFramePeriod");
    Check(camera.startAcquisition(), "startAcquisition");
    Check(camera.calculateBackground(), "calculateBackground");
    Console.WriteLine("Background: " + camera.getBackgroundAverageDN().ToString("F1") + " DN on average");

    string file = Path.Combine(Directory.CreateTempSubdirectory().FullName, "scan.bin");
    var recorder = new Recorder();
    Check(recorder.setCamera(camera), "setCamera");
    Check(recorder.setDestinationPath(file), "setDestinationPath");
    // The background was calculated above, before this option is set.
    Check(recorder.setImageOptions(ImageOptions.ZALNETIA_BGSUB), "setImageOptions");
    Check(recorder.setAutoStopAfterFrames(5), "setAutoStopAfterFrames");
    Check(recorder.start(), "start recording");
    // Polls every 10 ms for at most 500 rounds, which is about 5 seconds, waiting for the recorder
    // to stop after its five frames. A negative status leaves the loop early and is reported
    // below, because it is not STOPPED.
    for (int i = 0; i < 500 && recorder.getStatus() != RecordingStatus.ZALNETIA_RECORDING_STOPPED; i++) {
      if (recorder.getStatus() < 0) break;
      Thread.Sleep(10);
    }
    if (recorder.getStatus() != RecordingStatus.ZALNETIA_RECORDING_STOPPED) {
      Console.Error.WriteLine("Recording ended in " + recorder.getStatus());
      return 1;
    }
    Check(recorder.stop(), "stop recording");
    Check(camera.stopAcquisition(), "stopAcquisition");
    // manager is not used after detection, and its finalizer deletes the native cameras, so this
    // keeps it reachable while camera is in use above.
    GC.KeepAlive(manager);  // the camera belongs to it
    Console.WriteLine("Recorded " + recorder.getFramesWritten() + " frames to " + file);

    var reader = new FileReader();
    // open returns a bool rather than a ReturnCode, so Check cannot be used here.
    if (!reader.open(file)) {
      Console.Error.WriteLine("Could not read " + file);
      return 1;
    }
    // One frame holds spatial times spectral values; for example, 4 × 3 = 12 ushorts.
    var pixels = new ushort[reader.getSpatialSize() * reader.getSpectralSize()];
    reader.getImage(0).copyToDestination(pixels);
    Console.WriteLine("Read " + reader.getImageCount() + " frames; frame 0 starts with " + string.Join(" ", pixels[0..5]));
    reader.close();
    return 0;
  }
}
