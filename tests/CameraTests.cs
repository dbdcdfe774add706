/*
 * Checks a camera found through its manager's settings folder. It covers identity data read from
 * the settings file, status and readings that need init first, timing limits tied to the
 * integration time, trigger and LED outputs written into unmanaged memory, and lens selection. The
 * helpers create a manager, detect cameras, take camera 0, keep the manager alive in a shared bag
 * and optionally run init. CameraWith copies the example settings file into a fresh temporary
 * folder with extra lines appended, so a test can change settings without touching the shared
 * folder.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;
using zalnetia;

public class CameraTests {
  /// <summary>
  /// Uses the shared settings folder. Pass init false to get a detected camera that has not been
  /// initialized.
  /// </summary>
  internal static Camera FirstCamera(bool init = true) => First(new CameraManager(Paths.Stub("cameras")), init);

  // The example camera, with settings added to its file.
  internal static Camera CameraWith(string settings) {
    string folder = Directory.CreateTempSubdirectory().FullName;
    // The appended settings follow the file's own text and end with a newline. The new folder
    // holds only this one changed file.
    File.WriteAllText(Path.Combine(folder, "changed.camera"), File.ReadAllText(Paths.Stub("cameras/vnir.camera")) + settings + "\n");
    return First(new CameraManager(folder), true);
  }

  static Camera First(CameraManager manager, bool init) {
    manager.detectCameras();
    Camera camera = manager.getCameraByIndex(0);
    Keep.Add(manager);
    // Init is asserted to succeed, so a caller asking for init gets an initialized camera or a
    // failed test.
    if (init) Assert.Equal(ReturnCode.ZALNETIA_OK, camera.init());
    return camera;
  }

  // The devices belong to their managers, so the managers must outlive the tests.
  internal static readonly System.Collections.Concurrent.ConcurrentBag<object> Keep = new System.Collections.Concurrent.ConcurrentBag<object>();

  [Fact]
  public void ManagerFindsTheCamerasItsSettingsFolderDescribes() {
    var manager = new CameraManager(Paths.Stub("cameras"));
    manager.detectCameras();
    Assert.Equal(1u, manager.getExpectedCount());
    Assert.Equal(1u, manager.getCount());
    // Only one camera is found, so index 1 is past the end and yields null.
    Assert.Null(manager.getCameraByIndex(1));
    Camera camera = manager.getCameraByIndex(0);
    Assert.Equal("VNIR-STANDIN-1", camera.getId());
    Assert.Equal(1001u, camera.getSerialNumber());
    Assert.Equal(CameraModelId.ZALNETIA_MODEL_VNIR, camera.getModelId());
    Assert.Equal(WavelengthRangeId.ZALNETIA_WRID_VNIR, camera.getWavelengthRangeId());
    Assert.Equal("2.4.1", camera.getFirmwareVersion());
    uint major = 0, minor = 0;
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.getHardwareRevision(ref major, ref minor));
    Assert.Equal((3u, 2u), (major, minor));
    Assert.Equal(Path.Combine(Paths.Stub("cameras"), "vnir.camera"), Path.GetFullPath(camera.getSettingsFilePath()));
    Assert.True(camera.detected());
    Assert.True(camera.readyForInit());
    Assert.True(camera.equals(manager.getCameraByIndex(0)));
    // lessThan is strict: a camera compared with itself is not less.
    Assert.False(camera.lessThan(manager.getCameraByIndex(0)));
    Assert.Throws<ArgumentNullException>(() => camera.equals(null));
    Assert.Contains("stand-in", CameraManager.getLibraryVersion());

    // A folder without settings files gives zero expected and zero detected cameras.
    var empty = new CameraManager(Directory.CreateTempSubdirectory().FullName);
    empty.detectCameras();
    Assert.Equal(0u, empty.getExpectedCount());
    Assert.Equal(0u, empty.getCount());
  }

  [Fact]
  public void DetectingAgainKeepsTheCamerasHandedOut() {
    var manager = new CameraManager(Paths.Stub("cameras"));
    manager.detectCameras();
    Camera camera = manager.getCameraByIndex(0);
    camera.init();
    camera.setFramePeriod(20000);
    // After a second detection, the frame period set before it must still read 20000, and the
    // camera handed out earlier must still report a successful init.
    manager.detectCameras();
    Assert.Equal(1u, manager.getCount());
    Assert.Equal(20000u, manager.getCameraByIndex(0).getFramePeriod());
    Assert.Equal(InitStatus.ZALNETIA_INIT_OK, camera.getInitStatus());
  }

  [Fact]
  public void InitMakesTheStatusReadable() {
    Camera camera = FirstCamera(init: false);
    double value = 0;
    Assert.Equal(InitStatus.ZALNETIA_INIT_NOT_STARTED, camera.getInitStatus());
    // Before init, both readings and settings are refused with CAMERA_NOT_INITIALIZED.
    Assert.Equal(ReturnCode.ZALNETIA_CAMERA_NOT_INITIALIZED, camera.getSensorTemperature(ref value));
    Assert.Equal(ReturnCode.ZALNETIA_CAMERA_NOT_INITIALIZED, camera.setFramePeriod(20000));
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.init(8, 4));
    Assert.Equal(InitStatus.ZALNETIA_INIT_OK, camera.getInitStatus());
    Assert.Equal(CommunicationStatus.ZALNETIA_COMMUNICATION_OK, camera.getCommunicationStatus());
    Assert.Equal(CoolingStatus.ZALNETIA_COOLING_STABLE, camera.getCoolingStatus());
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.resetFramegrabber());
    camera.getTemperature(TemperatureProbe.ZALNETIA_TEMPERATURE_SENSOR, ref value);
    Assert.Equal(293.4, value);
    camera.getAmbientTemperature(ref value);
    Assert.Equal(24.5, value);
    camera.getBatteryVoltage(ref value);
    Assert.Equal(12.1, value);
    bool on = false;
    camera.setApxState(true);
    camera.getApxState(ref on);
    Assert.True(on);

    uint number = 0;
    string text;
    // getParameter reads settings by key, overloaded on the output type, and returns false for an
    // unknown key.
    Assert.True(camera.getParameter("max pixel value", ref number));
    Assert.Equal(4095u, number);
    Assert.True(camera.getParameter("cooled", ref on));
    Assert.True(camera.getParameter("first wavelength", ref value));
    Assert.Equal(400, value);
    Assert.False(camera.getParameter("no such key", out text));
    // After the reboot command, the text parameter "computer command" reads "reboot".
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.shutdownComputer(ComputerCommand.ZALNETIA_COMPUTER_REBOOT));
    Assert.True(camera.getParameter("computer command", out text));
    Assert.Equal("reboot", text);

    camera.setFramePeriod(20000);
    // The header is refreshed after the frame period change. The bytes read back carry 20000 along
    // with the 64 by 32 frame size.
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.updateBinaryHeader());
    ConstBufferUnsignedChar raw = camera.getRawBinaryHeader();
    byte[] bytes = new byte[raw.size];
    raw.copyToDestination(bytes);
    var header = new BinaryHeader(bytes, (uint)bytes.Length);
    Assert.Equal(64u, header.getSpatialSize());
    Assert.Equal(32u, header.getSpectralSize());
    Assert.Equal(20000u, header.getFramePeriod());
    Assert.Equal("VNIR-STANDIN-1", header.getPropertyValue("camera id"));
  }

  [Fact]
  public void TimingAndTriggerSettingsHoldTheirRules() {
    Camera camera = FirstCamera();
    // The integration time of 5000 us at start needs a frame period of 5100 us.
    Assert.Equal(ReturnCode.ZALNETIA_INVALID_ARGUMENTS, camera.setFramePeriod(4000));
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.setIntegrationTime(3000));
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.setFramePeriod(4000));
    // These values show a 100 us gap between integration time and frame period. A frame period of
    // 4000 allows at most 3900 of integration, and an integration time of 3000 needs a frame
    // period of at least 3100.
    Assert.Equal(3900u, camera.getMaxIntegrationTime(4000));
    Assert.Equal(3100u, camera.getMinimumFramePeriod());
    // For a 200 us integration time the minimum frame period is 1000, well above 200 plus 100.
    Assert.Equal(1000u, camera.getMinimumFramePeriod(200));
    // 3950 exceeds the 3900 limit for a 4000 frame period, and a frame period of 3000 is below the
    // 3100 minimum. Both are refused and the earlier values stay.
    Assert.Equal(ReturnCode.ZALNETIA_INVALID_ARGUMENTS, camera.setIntegrationTime(3950));
    Assert.Equal(3000u, camera.getIntegrationTime());
    Assert.Equal(ReturnCode.ZALNETIA_INVALID_ARGUMENTS, camera.setFramePeriod(3000));
    Assert.Equal(4000u, camera.getFramePeriod());
    camera.setAverageFrames(3);
    Assert.Equal((ushort)3, camera.getAverageFrames());
    camera.setUseExternalTrigger(true);
    Assert.True(camera.getUseExternalTrigger() && camera.useExternalTrigger());

    // Four bytes of unmanaged memory receive each enum output in turn. Each wrapper points its
    // getter at that storage, and Marshal.ReadInt32 reads the value back. The memory is freed in
    // finally so a failed assertion does not leak it.
    IntPtr storage = Marshal.AllocHGlobal(4);
    try {
      Assert.Equal(ReturnCode.ZALNETIA_OK, camera.setTriggerOutput(TriggerNumber.ZALNETIA_TRIGGER_EVENT, CameraDivisionFactor.ZALNETIA_DIVISION_FACTOR_4));
      Assert.Equal(ReturnCode.ZALNETIA_OK, camera.getTriggerOutput(TriggerNumber.ZALNETIA_TRIGGER_EVENT, new SWIGTYPE_p_zalnetia__CameraDivisionFactor(storage, false)));
      Assert.Equal(4, Marshal.ReadInt32(storage));
      uint factor = 0;
      camera.getEventOutputDivisionFactor(ref factor);
      Assert.Equal(4u, factor);
      camera.setStatusIndicatorLed(StatusIndicatorLed.ZALNETIA_LED_CYAN);
      Assert.Equal(ReturnCode.ZALNETIA_OK, camera.getStatusIndicatorLed(new SWIGTYPE_p_zalnetia__StatusIndicatorLed(storage, false)));
      Assert.Equal((int)StatusIndicatorLed.ZALNETIA_LED_CYAN, Marshal.ReadInt32(storage));
      camera.setAutoAcquisitionMode(AutoAcquisitionMode.ZALNETIA_AUTO_ACQUISITION_ON);
      Assert.Equal(ReturnCode.ZALNETIA_OK, camera.getAutoAcquisitionMode(new SWIGTYPE_p_zalnetia__AutoAcquisitionMode(storage, false)));
      // The ON mode reads back as 1, and the auto acquisition state below is then true.
      Assert.Equal(1, Marshal.ReadInt32(storage));
    } finally {
      Marshal.FreeHGlobal(storage);
    }
    bool state = false;
    camera.getAutoAcquisitionState(ref state);
    Assert.True(state);
    // A null output wrapper is rejected with INVALID_ARGUMENTS.
    Assert.Equal(ReturnCode.ZALNETIA_INVALID_ARGUMENTS, camera.getStatusIndicatorLed(null));
    Assert.Equal(ReturnCode.ZALNETIA_INVALID_ARGUMENTS, camera.getTriggerOutput(TriggerNumber.ZALNETIA_TRIGGER_VNIR, null));
    // An empty grabber name is refused and the legacy divider stays off. With a grabber name it
    // switches on.
    Assert.Equal(ReturnCode.ZALNETIA_INVALID_ARGUMENTS, camera.setUseLegacyFrequencyDivider(true, ""));
    Assert.False(camera.getUseLegacyFrequencyDivider());
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.setUseLegacyFrequencyDivider(true, "grabber0", 1, 2, true));
    Assert.True(camera.getUseLegacyFrequencyDivider());
  }

  [Fact]
  public void LensesComeFromTheSettingsFile() {
    Camera camera = FirstCamera();
    // The settings file lists two lenses, and lens 1 is active at the start.
    Assert.Equal(2u, camera.getLensCount());
    Assert.Equal(1u, camera.getLensId());
    Assert.Equal("OL-30", camera.getLensName());
    double value = 0;
    camera.getLensWorkingDistance(ref value);
    Assert.Equal(30, value);
    uint number = 0;
    Assert.True(camera.getLensInternalNumber(ref number));
    Assert.Equal(4711u, number);
    Assert.Equal(GainMode.ZALNETIA_GAINMODE_MEDIUM, camera.getGainMode());
    // Lens 2 has no internal number, so this lookup returns false. Lens 2 is the field-of-view
    // expander selected next.
    Assert.False(camera.getLensInternalNumber(2, ref number));
    Assert.True(camera.getLensIsFieldOfViewExpander(2));
    Assert.Equal(ReturnCode.ZALNETIA_OK, camera.useLensId(2));
    Assert.Equal("OL-100 expander", camera.getLensName());
    Assert.True(camera.getLensHasEqualizationFilter());
    camera.getLensFieldOfView(ref value);
    Assert.Equal(0.17, value);
    Assert.Equal(0u, camera.getLensSettingErrorCount());
    Assert.Equal(0u, camera.getLensSettingMismatchCount());

    // Id 3 is past the two lenses. Selecting it, reading its working distance and reading its name
    // all fail, and lens 2 stays active.
    Assert.Equal(ReturnCode.ZALNETIA_INVALID_ARGUMENTS, camera.useLensId(3));
    Assert.Equal(2u, camera.getLensId());
    Assert.Equal(ReturnCode.ZALNETIA_INVALID_ARGUMENTS, camera.getLensWorkingDistance(3, ref value));
    Assert.Equal("", camera.getLensNameFromId(3));
  }
}
