/*
 * Holds a native pointer as an opaque handle for passing between native calls; getCPtr turns the
 * wrapper back into a HandleRef and gives a zero pointer for null.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdColorBook__BooksMap {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdColorBook__BooksMap(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdColorBook__BooksMap() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdColorBook__BooksMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
