/*
 * Wraps a native pointer as an opaque handle; getCPtr yields it for native calls, or a zero
 * pointer when the wrapper is null, and nothing here frees it.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_OdDbEntity {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_OdDbEntity(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_OdDbEntity() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_OdDbEntity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
