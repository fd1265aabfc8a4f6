/*
 * Holds a native pointer as an opaque handle with no members of its own.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_OdDb3dSolidGeomParams {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_OdDb3dSolidGeomParams(IntPtr cPtr, bool futureUse) {
    // HandleRef ties this wrapper to the pointer, so the wrapper stays reachable while a native
    // call that received it is running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_OdDb3dSolidGeomParams() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_OdDb3dSolidGeomParams obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
