/*
 * Checks FTIR cameras listed in a config file. It covers detection and ordering, the state machine
 * that decides which commands are allowed, and a recorded datacube read back through FTIRReader
 * with its band layout and image values. The First helper asserts detection, keeps the manager in
 * the camera tests' shared bag, and returns camera 0.
 */
using System;
using System.IO;
using Xunit;
using zalnetia;

public class FtirTests {
  static FTIRCamera First(FTIRCameraManager manager) {
    Assert.True(manager.detectCameras());
    CameraTests.Keep.Add(manager);
    return manager.getCameraByIndex(0);
  }

  [Fact]
  public void ManagerFindsTheCamerasItsConfigFileLists() {
    var manager = new FTIRCameraManager(Paths.Stub("ftir.cfg"));
    FTIRCamera first = First(manager);
    // The config lists two cameras, so index 2 is past the end and gives null.
    Assert.Equal(2u, manager.getCameraCount());
    Assert.Null(manager.getCameraByIndex(2));
    Assert.Equal("FTIR-1", first.getId());
    Assert.True(first.lessThan(manager.getCameraByIndex(1)));
    Assert.True(first.equals(manager.getCameraByIndex(0)));
    Assert.Throws<ArgumentNullException>(() => first.equals(null));
    // A missing config file reads back as false, and a manager without a config detects nothing.
    Assert.False(manager.readCameraConfigFile(Paths.Stub("missing.cfg")));
    Assert.False(new FTIRCameraManager().detectCameras());
  }

  [Fact]
  public void StatesFollowTheCommandsThatAreAllowed() {
    FTIRCamera camera = First(new FTIRCameraManager(Paths.Stub("ftir.cfg")));
    double value = 0;
    bool keep = false;
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.setIntegrationTime(120));
    camera.getIntegrationTime(ref value);
    Assert.Equal(120, value);
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.setSpectralResolution(8));
    // A resolution of 2 is refused and the earlier 8 is kept.
    Assert.Equal(ReturnCode.ZALNETIA_INVALID_ARGUMENTS, camera.setSpectralResolution(2));
    camera.getSpectralResolution(ref value);
    Assert.Equal(8, value);
    camera.setDistanceSetpoint(250);
    camera.getDistanceSetpoint(ref value);
    Assert.Equal(250, value);
    camera.setKeepDistanceSetpoint(true);
    camera.getKeepDistanceSetpoint(ref keep);
    Assert.True(keep);
    camera.getTemperature(ref value);
    Assert.Equal(24, value);

    Assert.Equal(State.FTIR_STATE_IDLE, camera.getState());
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.startCalibration());
    Assert.Equal(State.FTIR_STATE_CAMERA_CALIBRATION_STATE, camera.getState());
    // During calibration, starting a measurement returns ALREADY_ACTIVE and the state stays in
    // calibration.
    Assert.Equal(ReturnCode.ZALNETIA_ALREADY_ACTIVE, camera.startMeasurement());
    Assert.Equal(State.FTIR_STATE_CAMERA_CALIBRATION_STATE, camera.getState());
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.stopCalibration());
    Assert.Equal(ReturnCode.ZALNETIA_NOT_ACTIVE, camera.stopCalibration());
    // Preview and recording need measurement mode, so from idle they return NOT_ACTIVE.
    Assert.Equal(ReturnCode.ZALNETIA_NOT_ACTIVE, camera.startPreview());
    Assert.Equal(ReturnCode.ZALNETIA_NOT_ACTIVE, camera.startRecording());
    Assert.Equal(State.FTIR_STATE_IDLE, camera.getState());

    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.startMeasurement());
    Assert.Equal(State.FTIR_STATE_CAMERA_MODE, camera.getState());
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.startPreview());
    var preview = new byte[64];
    Assert.Equal(64ul, camera.getPreview().copyToDestination(preview));
    Assert.Equal(60, preview[0]);
    Assert.Equal(112, preview[7]);
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.stopPreview());
    // Once the preview stops, the preview buffer is empty.
    Assert.Equal(0ul, camera.getPreview().size);
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.stopMeasurement());
    Assert.Equal(ReturnCode.ZALNETIA_NOT_ACTIVE, camera.stopMeasurement());
  }

  [Fact]
  public void RecordedDatacubeReadsBackWithItsSettings() {
    string folder = Directory.CreateTempSubdirectory().FullName, config = Path.Combine(folder, "ftir.cfg");
    // The appended line points camera 1's datacubes at the temporary folder, so the cube path can
    // be checked against it.
    File.WriteAllText(config, File.ReadAllText(Paths.Stub("ftir.cfg")) + "camera 1 datacube folder = " + folder + "\n");
    FTIRCamera camera = First(new FTIRCameraManager(config));
    camera.startMeasurement();
    camera.setSpectralResolution(8);
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.startRecording());
    // While recording, the state has both flags set: camera mode plus spectrometer mode.
    Assert.Equal(State.FTIR_STATE_CAMERA_MODE | State.FTIR_STATE_SPECTROMETER_MODE, camera.getState());
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.stopRecording());
    Assert.Equal(ReturnCode.ZALNETIA_NOT_ACTIVE, camera.stopRecording());
    Assert.Equal(1u, camera.getDatacubeCount());
    Assert.NotNull(camera.getDatacubes());
    string cube = camera.getDatacube(0);
    Assert.Equal(folder, Path.GetDirectoryName(cube));

    var reader = new FTIRReader();
    Assert.True(reader.open(cube));
    Assert.Equal(1, reader.getDatacubeId());
    Assert.Equal(64u, reader.getSpatialSize());
    Assert.Equal(88u, reader.getSpectralSize());
    Assert.Equal(88u, reader.getImageCount());
    var wavenumbers = new double[88];
    reader.getSpectralCalibrationMatrix().copyToDestination(wavenumbers);
    // With resolution 8 the bands read 700, 708 and, at index 87, 1396. That matches 700 + 87 × 8,
    // so there are 88 bands.
    Assert.Equal((700.0, 708.0, 1396.0), (wavenumbers[0], wavenumbers[1], wavenumbers[87]));
    var image = new float[64];
    reader.getImage(3).copyToDestination(image);
    // Image 3 lies at wavenumber 700 + 3 × 8 = 724, the value used in the expected formula.
    Assert.Equal(0.1 * (1 + 0.5 * Math.Sin(724.0 / 50)), image[0], 5);
    // Index 88 is one past the last image, so the buffer comes back empty.
    Assert.Equal(0ul, reader.getImage(88).size);
    Assert.True(reader.close());

    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.clearDatacubes());
    Assert.Equal(0u, camera.getDatacubeCount());
    Assert.False(new FTIRReader().open(Path.Combine(folder, "missing.cube")));
    // A config file is not a datacube, so open fails.
    Assert.False(new FTIRReader().open(config));
  }
}
