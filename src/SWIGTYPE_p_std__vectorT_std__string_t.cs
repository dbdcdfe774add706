/*
 * Opaque handle for a native vector of strings, with no element access and no ownership. It only
 * carries the pointer, and null maps to a zero handle.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_std__string_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_std__string_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_std__string_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_std__string_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
