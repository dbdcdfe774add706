/*
 * Opaque handle for a native vector of unsigned int pairs. It offers no element access and no
 * Dispose, and owns nothing; it only carries the pointer. A null instance maps to a zero handle.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_unsigned_int_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_unsigned_int_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_unsigned_int_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_std__pairT_unsigned_int_unsigned_int_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
