/*
 * Checks stages built from the example stage config: the values the config gives, timed moves
 * under a speed and limits, and the stage's state carried into camera image lines and recordings.
 * The timing asserts rest on the move profile the comments give, 0.08 + 0.375 + 0.1 = 0.555 s for
 * 20 mm at 40 mm/s. The sleeps are chosen to catch a move while cruising or after it ends.
 */
using System;
using System.Threading;
using Xunit;
using zalnetia;

public class StageTests {
  /// <summary>
  /// Builds a new manager on each call and keeps it reachable in CameraTests.Keep while its stage
  /// is used.
  /// </summary>
  static Stage FirstStage() {
    var manager = new StageManager(Paths.Stub("stages.cfg"));
    manager.detectStages();
    CameraTests.Keep.Add(manager);
    return manager.getStageByIndex(0);
  }

  [Fact]
  public void ManagerDetectsTheStagesItsConfigFileLists() {
    var manager = new StageManager(Paths.Stub("stages.cfg"));
    manager.detectStages();
    Assert.Equal(2u, manager.getStageCount());
    Assert.Null(manager.getStageByIndex(2));
    Stage turntable = manager.getStageByIndex(1);
    Assert.Equal("TURNTABLE", turntable.getId());
    string text;
    Assert.Equal(ReturnCode.ZALNETIA_OK, turntable.getType(out text));
    Assert.Equal("rotary", text);
    turntable.getUnits(out text);
    Assert.Equal("deg", text);
    turntable.getPositiveDirectionLabel(out text);
    Assert.Equal("clockwise", text);
    // value and text are reused across the getters, and each call overwrites them.
    double value = 0;
    turntable.getAbsoluteMin(ref value);
    Assert.Equal(-180, value);
    turntable.getDeceleration(ref value);
    Assert.Equal(180, value);
    bool connected = false;
    Assert.Equal(ReturnCode.ZALNETIA_OK, turntable.isConnected(ref connected));
    Assert.True(connected);

    var none = new StageManager();
    none.detectStages();
    Assert.Equal(0u, none.getStageCount());
  }

  [Fact]
  public void MoveTakesTheTimeItsProfileGives() {
    Stage stage = FirstStage();
    Assert.Equal(ReturnCode.ZALNETIA_OK, stage.setSpeed(40));
    // 20 mm at 40 mm/s: 0.08 s to speed, 0.375 s cruising, 0.1 s to stop.
    Assert.Equal(ReturnCode.ZALNETIA_OK, stage.moveAbsolute(20));
    bool moving = false, atSpeed = false;
    // At 200 ms the 0.08 s ramp is over, so the stage is moving at speed and still short of 20.
    Thread.Sleep(200);
    stage.getMoveStatus(ref moving, ref atSpeed);
    Assert.True(moving);
    Assert.True(atSpeed);
    double position = 0;
    stage.getPosition(ref position);
    Assert.InRange(position, 2, 18);
    // The periodic checker reports nothing until periodic movement checks are switched on. After
    // that, it gives the moving status.
    Assert.False(stage.getMoveStatusFromPeriodicChecker(ref moving, ref atSpeed));
    stage.setPeriodicMovementCheckRequired(true);
    Assert.True(stage.getMoveStatusFromPeriodicChecker(ref moving, ref atSpeed));
    Assert.True(moving);
    // 200 ms plus 500 ms outlasts the 0.555 s move, so the stage has stopped at 20.
    Thread.Sleep(500);
    stage.isMoving(ref moving);
    Assert.False(moving);
    stage.getPosition(ref position);
    Assert.Equal(20, position, 6);
    int raw = 0;
    stage.getRawEncoderPosition(ref raw);
    // A position of 20 reads as 20000 raw encoder counts, which is 1000 per unit.
    Assert.Equal(20000, raw);

    // Zeroing shifts only the reported position: it reads 0 while the encoder position still reads
    // 20.
    Assert.Equal(ReturnCode.ZALNETIA_OK, stage.setCurrentAsZero());
    stage.getPosition(ref position);
    Assert.Equal(0, position, 6);
    stage.getEncoderPosition(ref position);
    Assert.Equal(20, position, 6);
    Assert.Equal(ReturnCode.ZALNETIA_OK, stage.moveLeft());
    // stop ends the leftward move at once, since isMoving reads false straight after.
    stage.stop();
    stage.isMoving(ref moving);
    Assert.False(moving);
  }

  [Fact]
  public void TargetOutsideTheLimitsOrSpeedAboveTheMaximumIsRefused() {
    Stage stage = FirstStage();
    double position = 0, speed = 0;
    // From position 0, an absolute 101 and a relative -1 both fall outside the limits and leave
    // the stage unmoved at 0.
    Assert.Equal(ReturnCode.ZALNETIA_STAGE_OUT_OF_RANGE, stage.moveAbsolute(101));
    Assert.Equal(ReturnCode.ZALNETIA_STAGE_OUT_OF_RANGE, stage.moveRelative(-1));
    bool moving = true;
    stage.isMoving(ref moving);
    Assert.False(moving);
    stage.getPosition(ref position);
    Assert.Equal(0, position);
    // 51 is refused and the speed stays at 20.
    Assert.Equal(ReturnCode.ZALNETIA_INVALID_ARGUMENTS, stage.setSpeed(51));
    stage.getSpeed(ref speed);
    Assert.Equal(20, speed);
    bool negative = false, positive = true;
    // At 0 the negative end stop reads true and the positive one false.
    stage.getEndStop(ref negative, ref positive);
    Assert.True(negative);
    Assert.False(positive);
  }

  [Fact]
  public void StageStateReachesImageLinesAndRecordings() {
    Stage stage = FirstStage();
    Camera camera = BackgroundTests.Acquiring();
    // Attaching the stage makes each image line carry the stage's state.
    camera.setIncludeStageMetadata(stage);
    ImageLineUnsignedShort line = camera.getNextImage(ImageOptions.ZALNETIA_RAW, 1000);
    Assert.True(line.stage.valid);
    Assert.False(line.stage.moving);

    var recorder = new Recorder();
    recorder.setCamera(camera);
    recorder.setDestinationPath(FileTests.TempFile());
    recorder.setWaitForStageTargetSpeedReached(true);
    recorder.setStopStageWhenComplete(stage);
    recorder.setAutoStopAfterFrames(5);
    stage.setSpeed(40);
    // The move's start in nanoseconds, from milliseconds times 1,000,000, for comparison with the
    // recorder's host timestamp.
    ulong moveStart = (ulong)DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() * 1_000_000;
    // 0.08 s to reach 40 mm/s, then 0.375 s cruising towards 20 mm.
    stage.moveAbsolute(20);
    recorder.start();
    FileTests.WaitFor(recorder, RecordingStatus.ZALNETIA_RECORDING_STOPPED);
    Assert.Equal(5ul, recorder.getFramesWritten());
    // Waiting for target speed holds the first frame until the 0.08 s ramp ends, and 70 ms leaves
    // a margin under it.
    Assert.True(recorder.getFirstTimestampHost() > moveStart + 70_000_000);
    bool moving = true;
    stage.isMoving(ref moving);
    // setStopStageWhenComplete halted the stage after five frames, short of 20, so it is still and
    // between 1 and 19.
    Assert.False(moving);
    double position = 0;
    stage.getPosition(ref position);
    Assert.InRange(position, 1, 19);

    // A line keeps the stage's state at its time, however late it is read.
    camera.stopAcquisition();
    camera.setFramePeriod(50000);
    camera.startAcquisition();
    stage.moveRelative(20);
    // 700 ms outlasts the 0.555 s move, so the stage has stopped by now. A line read afterwards
    // shows it moving at speed only if it kept the state from when it was taken.
    Thread.Sleep(700);
    bool cruising = false;
    for (int i = 0; i < 10; i++) {
      line = camera.getNextImage(ImageOptions.ZALNETIA_RAW, 1000);
      // The |= records whether any of the ten lines showed the stage cruising.
      cruising |= line.stage.moving && line.stage.target_speed_reached;
    }
    Assert.True(cruising);
    camera.stopAcquisition();
  }
}
