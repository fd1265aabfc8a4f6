/*
 * Wraps a native pair that holds an OdDbHandle and an OdDbObjectId. Each public constructor has
 * the native side build a pair and takes ownership of the returned pointer. The first and second
 * properties read and write the members through that same pointer, and no value is cached on the
 * managed side. After every native call, any pending native exception is rethrown, and Dispose or
 * the finalizer deletes an owned pair once.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

public class std_pair_OdDbHandle_OdDbObjectId : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private Object locker = new Object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public std_pair_OdDbHandle_OdDbObjectId(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(std_pair_OdDbHandle_OdDbObjectId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~std_pair_OdDbHandle_OdDbObjectId() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Example: on the first Dispose the handle is non-zero and the flag is true, so the pair
          // is deleted, the flag becomes false and the handle is zeroed. A second call sees the
          // zero handle and does nothing.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_std_pair_OdDbHandle_OdDbObjectId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public std_pair_OdDbHandle_OdDbObjectId() : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_std_pair_OdDbHandle_OdDbObjectId__SWIG_0(), true) {
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public std_pair_OdDbHandle_OdDbObjectId(QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle first, OdDbObjectId second) : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_std_pair_OdDbHandle_OdDbObjectId__SWIG_1(QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle.getCPtr(first), OdDbObjectId.getCPtr(second)), true) {
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds a pair from other, and this wrapper owns the pointer it returns.
  /// Disposing this wrapper deletes only that pointer, not other's.
  /// </summary>
  public std_pair_OdDbHandle_OdDbObjectId(std_pair_OdDbHandle_OdDbObjectId other) : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_std_pair_OdDbHandle_OdDbObjectId__SWIG_2(std_pair_OdDbHandle_OdDbObjectId.getCPtr(other)), true) {
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle first {
    set {
      TD_DbCoreIntegrated_GlobalsPINVOKE.std_pair_OdDbHandle_OdDbObjectId_first_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle.getCPtr(value));
      // Errors from the native setter are recorded instead of thrown, and they surface here as a
      // managed exception before the setter returns.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.std_pair_OdDbHandle_OdDbObjectId_first_get(swigCPtr);
      // A zero pointer yields null. Any other pointer gets an OdDbHandle created with ownership
      // false, so disposing that result never deletes native memory.
      QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdDbHandle(cPtr, false);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdDbObjectId second {
    get {
      IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.std_pair_OdDbHandle_OdDbObjectId_second_get(swigCPtr);
      // Like first, the OdDbObjectId returned here borrows the pointer and does not own it.
      OdDbObjectId ret = (cPtr == IntPtr.Zero) ? null : new OdDbObjectId(cPtr, false);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
