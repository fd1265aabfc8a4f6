/*
 * Holds a native pointer in a HandleRef tied to this wrapper, which keeps the wrapper alive during
 * native calls that receive the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

public class SWIGTYPE_p_OdDbBlockElementEntity {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdDbBlockElementEntity(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdDbBlockElementEntity() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdDbBlockElementEntity obj) {
    // A null wrapper maps to a zero pointer instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
