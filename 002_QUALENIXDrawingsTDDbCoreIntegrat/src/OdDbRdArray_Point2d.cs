/*
 * Wraps one native object behind a HandleRef and offers static calls that read or write a 2D point
 * through a DWG filer. Both the filer and the point go to native code as handles. Each call then
 * checks for a pending native exception and throws it. The wrapper's lifetime follows the
 * ownership flag: a wrapper built with ownership deletes its native object once, on Dispose or
 * finalization.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

public class OdDbRdArray_Point2d : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbRdArray_Point2d(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbRdArray_Point2d obj) {
    // null yields a zero handle, which native calls receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDbRdArray_Point2d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is suppressed because the native object is already released.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // swigCMemOwn is set to false before delete_ and the handle is zeroed after it, so a repeat
    // call finds a zero handle and skips the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbRdArray_Point2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static void read(OdDbDwgFiler pFiler, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d val) {
    // val has no out or ref, so the result lands in the native point the caller supplies rather
    // than in a new object.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRdArray_Point2d_read(OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(val));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void write(OdDbDwgFiler pFiler, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRdArray_Point2d_write(OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(val));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes ownership of the freshly created native instance.
  /// </summary>
  public OdDbRdArray_Point2d() : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_OdDbRdArray_Point2d(), true) {
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
