/*
 * Opaque handle for a native vector of profile coordinates. It gives no element access and has no
 * Dispose, so it only carries the pointer, and a null instance maps to a zero handle.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_zalnetia__lineprofiler__ProfileCoordinate_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_zalnetia__lineprofiler__ProfileCoordinate_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_zalnetia__lineprofiler__ProfileCoordinate_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_zalnetia__lineprofiler__ProfileCoordinate_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
