/*
 * Opaque handle for a native pointer to an unsigned int pointer, passed by
 * ProfileReader.getProfileNumber. It owns nothing, has no Dispose, and a null instance maps to a
 * zero handle.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_unsigned_int {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_unsigned_int(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_unsigned_int() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_unsigned_int obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
