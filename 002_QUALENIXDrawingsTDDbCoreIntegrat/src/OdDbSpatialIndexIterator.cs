/*
 * Wraps a native spatial index iterator in a managed class built on the filtered block iterator
 * wrapper, keeping the native pointer and deleting the native object on dispose when this wrapper
 * owns it.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Runtime.TD_RootIntegrated;

public class OdDbSpatialIndexIterator : OdDbFilteredBlockIterator {
  private HandleRef swigCPtr;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbSpatialIndexIterator(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSpatialIndexIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(OdDbSpatialIndexIterator obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    if (obj == null) {
      return (new HandleRef(null, IntPtr.Zero));
    }
    return (obj).swigCPtr;
   }

  protected override void Dispose(bool disposing) {
    lock (this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing ownership before deleting, then zeroing the handle, stops a repeated Dispose
        // from freeing the native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbSpatialIndexIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  protected static string getRealClassName(IntPtr ptr)
       {
     string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbSpatialIndexIterator_getRealClassName(ptr);
    // An error recorded during the native call is rethrown here as a managed exception.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
