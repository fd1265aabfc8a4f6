/*
 * Wraps one native object behind a HandleRef and exposes static calls that move a single sbyte
 * through a DWG filer. Dispose or finalization deletes the native object only when this wrapper
 * owns it. The read and write methods pass the filer's native handle and then rethrow any
 * exception the native side left pending.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

public class OdDbRdArray_Int8 : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbRdArray_Int8(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbRdArray_Int8 obj) {
    // A null wrapper maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDbRdArray_Int8() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Ownership is cleared before the delete and the handle is zeroed afterwards, so a second
    // Dispose, or the finalizer after it, does nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbRdArray_Int8(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static void read(OdDbDwgFiler pFiler, out sbyte val) {
    // The native call fills val directly through the out parameter.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRdArray_Int8_read(OdDbDwgFiler.getCPtr(pFiler), out val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void write(OdDbDwgFiler pFiler, sbyte val) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRdArray_Int8_write(OdDbDwgFiler.getCPtr(pFiler), val);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native instance and passes true, so this wrapper owns it and Dispose deletes it.
  /// </summary>
  public OdDbRdArray_Int8() : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_OdDbRdArray_Int8(), true) {
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
