using System;
using System.Runtime.InteropServices;

namespace zalnetia {
/// <summary>
/// The half of ZalneTiaCSharpWrapperPINVOKE that the native library calls back into: it raises the
/// exceptions the native side reports and makes the strings it returns.
/// </summary>
internal partial class ZalneTiaCSharpWrapperPINVOKE {

  /// <summary>
  /// Runs before the first call into the native library, so both callbacks are registered by then.
  /// </summary>
  static ZalneTiaCSharpWrapperPINVOKE() {
    swigExceptionHelper = new SWIGExceptionHelper();
    swigStringHelper = new SWIGStringHelper();
  }

  protected class SWIGExceptionHelper {
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_ZalneTiaCSharpWrapper")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_ZalneTiaCSharpWrapper(ExceptionArgumentDelegate argumentNullDelegate, ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    static void SetPendingArgumentNullException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }

    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionArgumentCallbacks_ZalneTiaCSharpWrapper(argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// The exception the native side raised during the current call on this thread, if any.
  /// </summary>
  public class SWIGPendingException {
    [ThreadStatic]
    private static Exception pendingException = null;

    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    public static void Set(Exception e) {
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
    }

    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  protected class SWIGStringHelper {
    public delegate string SWIGStringDelegate(string message);
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [DllImport("ZalneTiaCSharpWrapper", EntryPoint="SWIGRegisterStringCallback_ZalneTiaCSharpWrapper")]
    public static extern void SWIGRegisterStringCallback_ZalneTiaCSharpWrapper(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// The returned string is marshalled into memory that the native side hands back to the caller.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    static SWIGStringHelper() {
      SWIGRegisterStringCallback_ZalneTiaCSharpWrapper(stringDelegate);
    }
  }
}
}
