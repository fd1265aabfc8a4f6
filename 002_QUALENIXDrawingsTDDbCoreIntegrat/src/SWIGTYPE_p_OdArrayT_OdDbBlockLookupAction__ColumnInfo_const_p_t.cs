/*
 * Holds an opaque native pointer in a HandleRef so managed code can pass it back to native calls,
 * and getCPtr gives a zero-pointer handle when the wrapper is null.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

public class SWIGTYPE_p_OdArrayT_OdDbBlockLookupAction__ColumnInfo_const_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdArrayT_OdDbBlockLookupAction__ColumnInfo_const_p_t(IntPtr cPtr, bool futureUse) {
    // Passing this as the wrapper keeps this object alive for the duration of interop calls that
    // use the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdArrayT_OdDbBlockLookupAction__ColumnInfo_const_p_t() {
    // Starts with a zero pointer and no wrapper object.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdArrayT_OdDbBlockLookupAction__ColumnInfo_const_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
