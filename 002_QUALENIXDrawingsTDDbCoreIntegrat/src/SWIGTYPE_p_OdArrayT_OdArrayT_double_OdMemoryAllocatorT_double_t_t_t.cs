/*
 * Wraps a native pointer as an opaque handle that managed code can only hand back to native calls.
 * The class exposes no data and has no Dispose or finalizer, so it never frees what it points to.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdArrayT_OdArrayT_double_OdMemoryAllocatorT_double_t_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdArrayT_OdArrayT_double_OdMemoryAllocatorT_double_t_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdArrayT_OdArrayT_double_OdMemoryAllocatorT_double_t_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdArrayT_OdArrayT_double_OdMemoryAllocatorT_double_t_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
