/*
 * Manages the lifetime of one native object built from an OdRxObject pointer. The public
 * constructor creates it natively and takes ownership, and Dispose or the finalizer deletes it
 * through the PINVOKE layer at most once. An error recorded by the native constructor is rethrown
 * as a managed exception.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;

public class SavePeWriteEnabler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private Object locker = new Object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public SavePeWriteEnabler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SavePeWriteEnabler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SavePeWriteEnabler() {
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
          // The flag is cleared before the delete and the handle is zeroed after it, so a later
          // Dispose or finalizer run finds a zero handle and deletes nothing.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_SavePeWriteEnabler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// getCPtr turns a null pRxObj into a zero pointer, so null reaches the native constructor
  /// instead of failing here.
  /// </summary>
  public SavePeWriteEnabler(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pRxObj) : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_SavePeWriteEnabler(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pRxObj)), true) {
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
