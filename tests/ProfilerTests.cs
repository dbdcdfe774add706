/*
 * Checks line profilers set up from the example config: a profiler must be initialised before it
 * starts, and each uniform profile it gives has the next frame index and timestamps 1000 µs later.
 * The second test writes two profiles with ProfileWriter and reads them back with ProfileReader,
 * including the overload that returns the point count and metadata through pointers to pointers in
 * unmanaged memory.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;
using zalnetia;

public class ProfilerTests {
  /// <summary>
  /// Asserts that detection finds profilers and keeps a reference to the manager in
  /// CameraTests.Keep, so the manager stays reachable while the returned profiler is used.
  /// </summary>
  static Profiler3D FirstProfiler(ProfilerManager manager) {
    Assert.True(manager.detectProfilers());
    CameraTests.Keep.Add(manager);
    return manager.getProfilerByIndex(0);
  }

  [Fact]
  public void ProfilesFollowTheProfilersSettingsAndFrameIndex() {
    var manager = new ProfilerManager(Paths.Stub("profilers.cfg"));
    Profiler3D profiler = FirstProfiler(manager);
    Assert.Equal(2u, manager.getProfilerCount());
    Assert.Null(manager.getProfilerByIndex(2));
    // Before init and start, a profile has no z values.
    Assert.Equal(0u, profiler.getUniformProfile().z_values.size());
    // Starting before init fails with NOT_CONNECTED.
    Assert.Equal(ReturnCode.ZALNETIA_LINEPROFILER_NOT_CONNECTED, profiler.start());
    Assert.Equal(ReturnCode.ZALNETIA_OK, profiler.init());
    Assert.Equal(ReturnCode.ZALNETIA_OK, profiler.start());
    // Starting an already started profiler fails, as stopping a stopped one fails below.
    Assert.Equal(ReturnCode.ZALNETIA_LINEPROFILER_START_FAILED, profiler.start());

    UniformProfileLine first = profiler.getUniformProfile(), second = profiler.getUniformProfile();
    Assert.Equal((0ul, 1ul), (first.meta.frame_index, second.meta.frame_index));
    Assert.Equal(1000ul, second.meta.timestamp_device_us - first.meta.timestamp_device_us);
    Assert.Equal(1000ul, second.meta.timestamp_host_us - first.meta.timestamp_host_us);
    Assert.Equal(10, second.meta.encoder);
    Assert.Equal((-10.0, 0.1), (first.meta.x_offset, first.meta.x_pitch));
    // With offset -10 and pitch 0.1, the 200 points span x from -10 to -10 + 199 * 0.1 = 9.9.
    Assert.Equal(200u, first.z_values.size());
    Assert.Equal(50, first.z_values[0], 9);
    Assert.Equal(50 + 5 * Math.Sin(2 * Math.PI / 64), second.z_values[0], 9);
    // Point 195 of frame 0 has no height and reads NaN.
    Assert.True(double.IsNaN(first.z_values[195]));
    Assert.Equal(201, second.intensity[0]);
    Assert.Equal(ReturnCode.ZALNETIA_OK, profiler.stop());
    Assert.Equal(ReturnCode.ZALNETIA_LINEPROFILER_STOP_FAILED, profiler.stop());

    Assert.Equal(ReturnCode.ZALNETIA_LINEPROFILER_NOT_CONNECTED, manager.getProfilerByIndex(1).init());
    Assert.False(manager.readProfilerConfigFile(Paths.Stub("missing.cfg")));
    var empty = new ProfilerManager();
    Assert.False(empty.detectProfilers());
    Assert.Equal(0u, empty.getProfilerCount());
  }

  [Fact]
  public void ProfileFileReadsBackTheLinesWritten() {
    var manager = new ProfilerManager(Paths.Stub("profilers.cfg"));
    Profiler3D profiler = FirstProfiler(manager);
    profiler.init();
    profiler.start();
    string file = Path.Combine(Directory.CreateTempSubdirectory().FullName, "profiles.bin");
    var writer = new ProfileWriter();
    Assert.True(writer.open(file));
    UniformProfileLine[] written = { profiler.getUniformProfile(), profiler.getUniformProfile() };
    foreach (UniformProfileLine line in written) Assert.True(writer.addUniformProfileLine(line));
    // The later count of 2 shows that the throwing call added no line.
    Assert.Throws<ArgumentNullException>(() => writer.addUniformProfileLine(null));
    Assert.True(writer.close());
    profiler.stop();

    var reader = new ProfileReader();
    Assert.True(reader.open(file));
    Assert.True(reader.isUniformProfile());
    Assert.Equal(2u, reader.getProfileCount());
    UniformProfileLine back = reader.getUniformProfileNumber(1);
    Assert.Equal(written[1].meta.timestamp_host_us, back.meta.timestamp_host_us);
    Assert.Equal(written[1].z_values[17], back.z_values[17]);
    Assert.Equal(1ul, reader.getProfileNumber(1).info.frame_index);

    // Each slot is unmanaged memory for one pointer. The call writes into them pointers to the
    // point count and to the profile's metadata, and only the slots themselves are freed below.
    IntPtr sizeSlot = Marshal.AllocHGlobal(IntPtr.Size), infoSlot = Marshal.AllocHGlobal(IntPtr.Size);
    try {
      ProfileCoordinate point = reader.getProfileNumber(1, new SWIGTYPE_p_p_unsigned_int(sizeSlot, false),
          new SWIGTYPE_p_p_zalnetia__lineprofiler__ProfileMeta(infoSlot, false));
      // The returned coordinate is point 0 of profile 1: x is the -10 offset, and z and intensity
      // match what was written.
      Assert.Equal((-10.0, written[1].z_values[0], written[1].intensity[0], true), (point.x, point.z, point.intensity, point.valid));
      Assert.Equal(200, Marshal.ReadInt32(Marshal.ReadIntPtr(sizeSlot)));
      Assert.Equal(written[1].meta.encoder, new ProfileMeta(Marshal.ReadIntPtr(infoSlot), false).encoder);
    } finally {
      Marshal.FreeHGlobal(sizeSlot);
      Marshal.FreeHGlobal(infoSlot);
    }
    // Null out-parameters are accepted, and index 2 is past the two stored profiles, so it gives
    // null.
    Assert.NotNull(reader.getProfileNumber(0, null, null));
    Assert.Null(reader.getProfileNumber(2, null, null));
    Assert.True(reader.close());

    Assert.False(new ProfileReader().open(file + ".missing"));
    // Overwriting the file with text makes open fail on its contents rather than on a missing
    // file.
    File.WriteAllText(file, "not a profile file, but long enough to hold a header");
    Assert.False(new ProfileReader().open(file));
  }
}
