/*
 * Carries a native pointer for native calls: the internal constructor stores it and getCPtr hands
 * it back. Nothing here reads, copies or releases the memory it points to.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbDictionaryIterator_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbDictionaryIterator_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbDictionaryIterator_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbDictionaryIterator_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
