/*
 * Checks that files written through FileWriter read back through FileReader. A small raw header of
 * 4 spatial pixels by 2 bands frames 8-value images, followed by matrices, temperatures and date
 * and time properties. A header can also be taken from a camera or from another reader. The
 * Recorder tests drive an acquiring camera, poll its status until a given state, and read back the
 * file it wrote.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using zalnetia;

public class FileTests {
  /// <summary>
  /// A new temporary folder per call keeps test files apart. The file itself is not created.
  /// </summary>
  internal static string TempFile() => Path.Combine(Directory.CreateTempSubdirectory().FullName, "scan.bin");

  static byte[] Bytes(ConstBufferUnsignedChar buffer) {
    var bytes = new byte[buffer.size];
    buffer.copyToDestination(bytes);
    return bytes;
  }

  // A header for 4 spatial pixels and 2 bands, with a data ignore value.
  static byte[] SmallHeader() {
    var header = new BinaryHeader(new byte[0], 0);
    header.setSpatialSize(4);
    header.setSpectralSize(2);
    header.setPropertyValue("data ignore value", "-1.5");
    return Bytes(header.getRawBinaryHeader());
  }

  [Fact]
  public void WrittenFileHoldsWhatWasWritten() {
    string file = TempFile();
    var writer = new FileWriter();
    ushort[] image = { 1, 2, 3, 4, 5, 6, 7, 4095 };
    // Writing before open fails.
    Assert.False(writer.writeImage(image, 8));
    Assert.True(writer.open(file, true));
    byte[] raw = SmallHeader();
    Assert.True(writer.writeHeader(raw, (uint)raw.Length));
    Assert.True(writer.writeImage(image, 8));
    byte[] saturated = { 0, 0, 0, 0, 0, 0, 0, 1 };
    Assert.True(writer.writeSaturated(ref saturated[0], 8));
    // The header sets 4 by 2 pixels, so an image of 6 values is refused.
    Assert.False(writer.writeImage(image, 6));
    // The second image is the first one reversed. Image 1 must therefore read back as the reversed
    // array, while float image 0 still ends in 4095.
    Array.Reverse(image);
    Assert.True(writer.writeImage(image, 8));
    double[] re = { 0.5, 0.25 };
    Assert.True(writer.replaceMatrix("RE", ref re[0], 2));
    Assert.True(writer.writeStartTemperature(20.5));
    Assert.True(writer.writeEndTemperature(21.5));
    Assert.True(writer.setAcquisitionDate(2026, 12, 13));
    // Month 13 is refused.
    Assert.False(writer.setAcquisitionDate(2026, 13, 1));
    Assert.True(writer.setAcquisitionStartTime(9, 30, 0));
    Assert.True(writer.setAcquisitionStopTime(9, 31, 5));
    Assert.True(writer.close());

    var reader = new FileReader();
    Assert.True(reader.open(file));
    Assert.Equal(2u, reader.getImageCount());
    var pixels = new ushort[8];
    reader.getImage(1).copyToDestination(pixels);
    Assert.Equal(image, pixels);
    Assert.Equal(4095f, reader.getFloatImage(0).getList()[7]);
    Assert.Equal((4u, 2u), (reader.getSpatialSize(), reader.getSpectralSize()));
    Assert.Equal((20.5, 21.5), (reader.getTemperatureAtStart(), reader.getTemperatureAtEnd()));
    // The date is stored as year-month-day with dashes, and the stop time 9, 31, 5 is stored as
    // "09:31:05".
    Assert.Equal("2026-12-13", reader.getPropertyValue("acquisition date"));
    Assert.Equal("09:31:05", reader.getPropertyValue("acquisition stop time"));
    Assert.Equal(0.25, reader.getDoubleMatrix("RE").getList()[1]);
    bool valid = false;
    Assert.Equal(-1.5f, reader.getDataIgnoreValue(ref valid));
    Assert.True(valid);
    Assert.True(reader.close());

    var fromCamera = new FileWriter();
    // The default writer opens the existing file again. It replaces the content with a header
    // built from the camera and one 64 by 32 image of zeros.
    Assert.True(fromCamera.open(file));
    Assert.True(fromCamera.writeHeader(CameraTests.FirstCamera(), "camera", true));
    Assert.True(fromCamera.writeImage(new ushort[64 * 32], 64 * 32));
    Assert.True(fromCamera.close());
    Assert.True(reader.open(file));
    Assert.Equal(("VNIR-STANDIN-1", "true"), (reader.getPropertyValue("camera id"), reader.getPropertyValue("re corrected")));
    Assert.True(reader.getCalibrationMatrixAvailable(calib_matrix_e.ZALNETIA_CALIB_RE));
    Assert.Equal(2ul, reader.getBadPixels().size);
  }

  [Fact]
  public void ReaderListsTheHeaderAndItsOffset() {
    string source = TempFile();
    var writer = new FileWriter(false);
    writer.open(source);
    byte[] raw = SmallHeader();
    writer.writeHeader(raw, (uint)raw.Length);
    writer.writeImage(new ushort[] { 10, 20, 30, 40, 50, 60, 70, 80 }, 8);
    writer.close();
    // A writer built with false will not open a file that already exists.
    Assert.False(new FileWriter(false).open(source));

    var reader = new FileReader();
    Assert.True(reader.open(source));
    byte[] header = Bytes(reader.getRawBinaryHeader());
    // Images start right after the header, so the image offset equals the header length.
    Assert.Equal((uint)header.Length, reader.getImageOffsetInBytes());
    // One image of 8 ushort values adds 16 bytes after the header.
    Assert.Equal(new FileInfo(source).Length, header.Length + 16);
    Assert.Equal(4u, new BinaryHeader(header, (uint)header.Length).getSpatialSize());
    bool found = false;
    for (ulong i = 0; i < reader.getPropertyKeyCount(); i++) found |= reader.getPropertyKeyNameByIndex(i) == "data ignore value";
    Assert.True(found);
    Assert.Equal(0ul, reader.getDoubleMatrixCount());
    // An index past the matrices gives an empty name.
    Assert.Equal("", reader.getIntMatrixKeyNameByIndex(5));

    // A copy of the header with float images.
    string copy = TempFile();
    var floats = new FileWriter();
    floats.open(copy);
    Assert.True(floats.writeHeader(reader, "copied", true));
    Assert.True(floats.writeFloatImage(new float[] { 1.25f, 2, 3, 4, 5, 6, 7, 8.75f }, 8));
    // Once a float image is written, a ushort image is refused in the same file.
    Assert.False(floats.writeImage(new ushort[8], 8));
    floats.close();
    var second = new FileReader();
    Assert.True(second.open(copy));
    Assert.Equal(8.75f, second.getFloatImage(0).getList()[7]);
    // The float 8.75 reads back as the integer 9, so it is rounded rather than truncated.
    Assert.Equal((ushort)9, second.getImage(0).getList()[7]);
    Assert.Equal("copied", second.getPropertyValue("comment"));

    bool ok = true;
    // Missing keys and image indices give empty results, with ok set to false.
    Assert.Equal(0ul, second.getIntMatrix("nothing", ref ok).size);
    Assert.False(ok);
    Assert.Equal(0ul, second.getImage(1).size);
    Assert.Equal("", second.getPropertyValue("nothing", ref ok));
    Assert.False(ok);
    Assert.False(new FileReader().open(Path.Combine(Path.GetDirectoryName(copy), "missing.bin")));
    File.WriteAllText(copy, "not an image file");
    // A file of plain text is not accepted as an image file.
    Assert.False(new FileReader().open(copy));
  }

  internal static void WaitFor(Recorder recorder, RecordingStatus status) {
    // Polls every 10 ms for up to 500 tries, about 5 seconds. The final assertion then shows the
    // last status seen if the wait timed out.
    for (int i = 0; i < 500 && recorder.getStatus() != status; i++) Thread.Sleep(10);
    Assert.Equal(status, recorder.getStatus());
  }

  [Fact]
  public async Task RecorderWritesTheCamerasLinesToAFile() {
    Camera camera = BackgroundTests.Acquiring();
    camera.calculateBackground(1000, 2);
    string file = TempFile();
    var recorder = new Recorder();
    // Starting without a camera returns INVALID_HANDLE.
    Assert.Equal(ReturnCode.ZALNETIA_INVALID_HANDLE, recorder.start());
    recorder.setCamera(camera);
    recorder.setDestinationPath(file);
    recorder.setComment("field 7");
    recorder.setImageOptions(ImageOptions.ZALNETIA_BGSUB);
    recorder.setSkipFirstFrames(2);
    recorder.setAutoStopAfterFrames(5);
    recorder.setCalculateBackgroundAtEnd(true, 3);
    recorder.setWriteSaturationMatrix(true);
    // While the recording starts and runs, a second start is refused.
    var starts = await Task.Run(() => (recorder.start(), recorder.start())).WaitAsync(TimeSpan.FromSeconds(2));
    Assert.Equal((ReturnCode.ZALNETIA_OK, ReturnCode.ZALNETIA_ALREADY_ACTIVE), starts);
    // The recording stops by itself after the 5 frames set above.
    WaitFor(recorder, RecordingStatus.ZALNETIA_RECORDING_STOPPED);
    Assert.Equal(ReturnCode.ZALNETIA_OK, recorder.stop());
    Assert.Equal(5ul, recorder.getFramesWritten());
    // Five frames span four intervals, so the first and last host timestamps differ by 4 times
    // 2,000,000.
    Assert.Equal(4 * 2_000_000ul, recorder.getCurrentTimestampHost() - recorder.getFirstTimestampHost());

    // A test scan reads the lines and writes nothing; a blocked background at end is left out.
    string scan = TempFile();
    recorder.setDestinationPath(scan);
    recorder.setTestScan(true);
    recorder.setBlockBackgroundAtEnd(true);
    recorder.setAutoStopAfterFrames(2);
    Assert.Equal(ReturnCode.ZALNETIA_OK, recorder.start());
    WaitFor(recorder, RecordingStatus.ZALNETIA_RECORDING_BACKGROUND_AT_END_BLOCKED);
    Assert.Equal(2ul, recorder.getFramesWritten());
    Assert.False(File.Exists(scan));
    camera.stopAcquisition();

    var reader = new FileReader();
    Assert.True(reader.open(file));
    Assert.Equal(5u, reader.getImageCount());
    Assert.Equal("field 7", reader.getPropertyValue("comment"));
    Assert.Equal(1000u, reader.getIntegrationTime());
    // Both backgrounds hold one value per pixel, 64 by 32. The background at end was enabled with
    // 3 frames.
    Assert.Equal(64 * 32ul, reader.getBackgroundAtStart().size);
    Assert.Equal(64 * 32ul, reader.getBackgroundAtEnd().size);
    var pixels = new ushort[64 * 32];
    reader.getImage(4).copyToDestination(pixels);
    // Pixel 0 of the last image must lie within 497 to 503.
    Assert.InRange(pixels[0], 497, 503);
  }

  [Fact]
  public void RecordingToAPlaceThatCannotBeWrittenFails() {
    Camera camera = BackgroundTests.Acquiring();
    var recorder = new Recorder(true);
    recorder.setCamera(camera);
    // The scan.bin path from TempFile is never created, so this destination lies under folders
    // that do not exist.
    recorder.setDestinationPath(Path.Combine(TempFile(), "no folder", "scan.bin"));
    // start still returns OK. The write failure shows up only in the status, with no frames
    // written.
    Assert.Equal(ReturnCode.ZALNETIA_OK, recorder.start());
    WaitFor(recorder, RecordingStatus.ZALNETIA_RECORDING_STOPPED_DUE_TO_WRITE_FAIL);
    Assert.Equal(0ul, recorder.getFramesWritten());
    camera.stopAcquisition();
  }
}
