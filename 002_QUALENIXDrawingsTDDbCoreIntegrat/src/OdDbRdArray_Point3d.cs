/*
 * Wraps one native object behind a HandleRef and provides static calls that read or write a 3D
 * point through a DWG filer. Each call passes native handles for the filer and the point, then
 * throws any exception the native side recorded. An instance deletes its native object on Dispose
 * or finalization only if it was created as the owner. After release its handle is zero, so repeat
 * releases do nothing.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

public class OdDbRdArray_Point3d : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbRdArray_Point3d(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbRdArray_Point3d obj) {
    // A null wrapper gives a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDbRdArray_Point3d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The finalizer is skipped because the native object is already released.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Clearing ownership before deleting, and zeroing the handle afterwards, makes a second
    // Dispose or a later finalizer call a no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbRdArray_Point3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static void read(OdDbDwgFiler pFiler, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d val) {
    // Because val goes in as a handle, the native read writes into the caller's existing point
    // object.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRdArray_Point3d_read(OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(val));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void write(OdDbDwgFiler pFiler, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRdArray_Point3d_write(OdDbDwgFiler.getCPtr(pFiler), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(val));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The true argument makes this wrapper own the new native instance, so Dispose deletes it.
  /// </summary>
  public OdDbRdArray_Point3d() : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_OdDbRdArray_Point3d(), true) {
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
