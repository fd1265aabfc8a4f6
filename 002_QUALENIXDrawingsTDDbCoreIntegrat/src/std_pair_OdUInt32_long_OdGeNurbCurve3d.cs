/*
 * Wraps a native pair of an unsigned number and an OdGeNurbCurve3d. The constructors build the
 * pair natively and own the result, and Dispose or the finalizer deletes it once. Both properties
 * go through the native pointer on every access, so reads reflect the current native state. After
 * each native call, any exception recorded on the native side is rethrown here.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

public class std_pair_OdUInt32_long_OdGeNurbCurve3d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private Object locker = new Object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public std_pair_OdUInt32_long_OdGeNurbCurve3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(std_pair_OdUInt32_long_OdGeNurbCurve3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~std_pair_OdUInt32_long_OdGeNurbCurve3d() {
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
          swigCMemOwn = false;
          // Clearing ownership first and zeroing the handle afterwards means that an explicit
          // Dispose followed by the finalizer, or two Dispose calls, delete the pair only once.
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_std_pair_OdUInt32_long_OdGeNurbCurve3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public std_pair_OdUInt32_long_OdGeNurbCurve3d() : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_std_pair_OdUInt32_long_OdGeNurbCurve3d__SWIG_0(), true) {
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// first goes to the native constructor by value, while second is passed as its native pointer; a
  /// null second becomes a zero pointer through getCPtr.
  /// </summary>
  public std_pair_OdUInt32_long_OdGeNurbCurve3d(ulong first, QUALENIX.Kernel.TD_RootIntegrated.OdGeNurbCurve3d second) : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_std_pair_OdUInt32_long_OdGeNurbCurve3d__SWIG_1(first, QUALENIX.Kernel.TD_RootIntegrated.OdGeNurbCurve3d.getCPtr(second)), true) {
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public std_pair_OdUInt32_long_OdGeNurbCurve3d(std_pair_OdUInt32_long_OdGeNurbCurve3d other) : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_std_pair_OdUInt32_long_OdGeNurbCurve3d__SWIG_2(std_pair_OdUInt32_long_OdGeNurbCurve3d.getCPtr(other)), true) {
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong first {
    set {
      // The number is written straight into the native pair, and the pending-exception check right
      // after it raises any error the native setter recorded.
      TD_DbCoreIntegrated_GlobalsPINVOKE.std_pair_OdUInt32_long_OdGeNurbCurve3d_first_set(swigCPtr, value);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // first is a plain number, so no null case exists; each read returns the value currently
      // held by the native pair.
      ulong ret = TD_DbCoreIntegrated_GlobalsPINVOKE.std_pair_OdUInt32_long_OdGeNurbCurve3d_first_get(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGeNurbCurve3d second {
    set {
      // getCPtr turns a null curve into a zero pointer, which is passed to the native setter as
      // is.
      TD_DbCoreIntegrated_GlobalsPINVOKE.std_pair_OdUInt32_long_OdGeNurbCurve3d_second_set(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeNurbCurve3d.getCPtr(value));
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbCoreIntegrated_GlobalsPINVOKE.std_pair_OdUInt32_long_OdGeNurbCurve3d_second_get(swigCPtr);
      // A zero pointer becomes null; otherwise the returned curve wrapper does not own its
      // pointer, so disposing it leaves the native memory alone.
      QUALENIX.Kernel.TD_RootIntegrated.OdGeNurbCurve3d ret = (cPtr == IntPtr.Zero) ? null : new QUALENIX.Kernel.TD_RootIntegrated.OdGeNurbCurve3d(cPtr, false);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
