/*
 * Checks the singleton logger: after createInstance, each timestamped message becomes one line of
 * the opened log file, ending in the bracketed level and the text. Opening a log under a path that
 * is not a folder fails. Both tests call createInstance themselves because xUnit does not fix
 * their order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;
using zalnetia;

public class LoggerTests {
  // Read before any test here creates the logger; no other test touches it.
  static readonly bool nullBeforeCreate = Logger.getInstance() == null;

  class Messages : LoggerCallback {
    public readonly List<(int level, string text)> received = new List<(int, string)>();
    public override void handle(long a_time, ulong a_thread, int a_level, string a_message) {
      // handle adds under a lock on the list, and the test takes the same lock before reading it.
      lock (received) received.Add((a_level, a_message));
    }
  }

  [Fact]
  public void MessagesReachTheFileAndTheCallback() {
    Assert.True(nullBeforeCreate);
    Logger.createInstance();
    Assert.True(Logger.isCreated());
    var messages = new Messages();
    string folder = Directory.CreateTempSubdirectory().FullName;
    Logger logger = Logger.getInstance();
    Assert.True(logger.openLogFile(folder, "test.log"));
    logger.addTimestampedMessage(1, "camera found");
    logger.addTimestampedMessage(3, "frame lost");
    logger.closeLogFile();

    string[] lines = File.ReadAllLines(Path.Combine(folder, "test.log"));
    // Exactly two lines means opening the file wrote nothing of its own.
    Assert.Equal(2, lines.Length);
    Assert.EndsWith("[1] camera found", lines[0]);
    Assert.EndsWith("[3] frame lost", lines[1]);
    // Each line starts with the date and a time with six fractional digits, then a space.
    Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{6} ", lines[0]);
    lock (messages.received) {
      Assert.Contains((1, "camera found"), messages.received);
      Assert.Contains((3, "frame lost"), messages.received);
    }
    GC.KeepAlive(messages);
  }

  [Fact]
  public void LogFileInAFolderThatCannotBeWrittenIsRefused() {
    Logger.createInstance();
    string file = Path.GetTempFileName();
    // GetTempFileName creates a file, so the combined path puts the log under a file rather than a
    // folder.
    Assert.False(Logger.getInstance().openLogFile(Path.Combine(file, "not a folder")));
  }
}
