/*
 * Opaque handle for a native pointer to a ProfileMeta pointer, passed by
 * ProfileReader.getProfileNumber. It neither owns nor frees memory, and a null instance maps to a
 * zero handle.
 */
namespace zalnetia {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_zalnetia__lineprofiler__ProfileMeta {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_zalnetia__lineprofiler__ProfileMeta(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_zalnetia__lineprofiler__ProfileMeta() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_zalnetia__lineprofiler__ProfileMeta obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
