/*
 * Opaque handle for a native AutoAcquisitionMode pointer. It carries the address only, owns
 * nothing, and a null instance maps to a zero handle.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_zalnetia__AutoAcquisitionMode {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_zalnetia__AutoAcquisitionMode(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_zalnetia__AutoAcquisitionMode() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_zalnetia__AutoAcquisitionMode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
