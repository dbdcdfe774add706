namespace zalnetia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The process-wide native logger. getInstance hands out a wrapper that never owns it, so disposing
/// the wrapper only drops the handle. Every LoggerCallback alive receives each message.
/// </summary>
public class Logger : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Logger(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Logger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public void Dispose() {
    lock(this) {
      swigCMemOwn = false;
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public static void createInstance() {
    ZalneTiaCSharpWrapperPINVOKE.Logger_createInstance__SWIG_0();
  }

  /// <summary>
  /// With a_printToConsole each message is also written to standard output.
  /// </summary>
  public static void createInstance(bool a_printToConsole) {
    ZalneTiaCSharpWrapperPINVOKE.Logger_createInstance__SWIG_1(a_printToConsole);
  }

  public static bool isCreated() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Logger_isCreated();
    return ret;
  }

  /// <summary>
  /// Null until createInstance has been called.
  /// </summary>
  public static Logger getInstance() {
    IntPtr cPtr = ZalneTiaCSharpWrapperPINVOKE.Logger_getInstance();
    Logger ret = (cPtr == IntPtr.Zero) ? null : new Logger(cPtr, false);
    return ret;
  }

  public void addTimestampedMessage(int a_level, string a_message) {
    ZalneTiaCSharpWrapperPINVOKE.Logger_addTimestampedMessage(swigCPtr, a_level, a_message);
  }

  /// <summary>
  /// Opens a_fileName in the folder a_path; the shorter overloads use the file name zalnetia.log
  /// and the current folder. False when the file can't be written.
  /// </summary>
  public bool openLogFile(string a_path, string a_fileName) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Logger_openLogFile__SWIG_0(swigCPtr, a_path, a_fileName);
    return ret;
  }

  public bool openLogFile(string a_path) {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Logger_openLogFile__SWIG_1(swigCPtr, a_path);
    return ret;
  }

  public bool openLogFile() {
    bool ret = ZalneTiaCSharpWrapperPINVOKE.Logger_openLogFile__SWIG_2(swigCPtr);
    return ret;
  }

  public void closeLogFile() {
    ZalneTiaCSharpWrapperPINVOKE.Logger_closeLogFile(swigCPtr);
  }

}

}
