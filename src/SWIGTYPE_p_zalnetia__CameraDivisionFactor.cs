/*
 * Opaque handle for a native CameraDivisionFactor pointer. It carries the address only, owns
 * nothing, and a null instance maps to a zero handle.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_zalnetia__CameraDivisionFactor {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_zalnetia__CameraDivisionFactor(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_zalnetia__CameraDivisionFactor() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_zalnetia__CameraDivisionFactor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
