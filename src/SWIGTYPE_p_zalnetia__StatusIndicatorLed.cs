/*
 * Opaque handle for a native StatusIndicatorLed pointer. It carries the address only, owns
 * nothing, and a null instance maps to a zero handle.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_zalnetia__StatusIndicatorLed {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_zalnetia__StatusIndicatorLed(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_zalnetia__StatusIndicatorLed() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_zalnetia__StatusIndicatorLed obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
