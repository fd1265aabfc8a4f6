/*
 * Wraps a native signature-description object so managed code can read and write its
 * date-and-time, time-service and comment strings. Each property call passes the held native
 * handle to an interop function, then rethrows any exception recorded in the pending-exception
 * slot during that call. The wrapper owns the native memory when built by the parameterless
 * constructor, and otherwise only holds it, so Dispose frees the memory only in the owning case.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

public class OdSignatureDescription : QUALENIX.Kernel.TD_RootIntegrated.OdSignatureBaseDescription {
  private HandleRef swigCPtr;
  private Object locker = new Object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSignatureDescription(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdSignatureDescription_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSignatureDescription obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing on a null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the ownership flag before deleting keeps a second Dispose from freeing the
          // same native memory twice.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdSignatureDescription(swigCPtr);
        }
        // The handle is zeroed for non-owned pointers too, so property calls after Dispose pass a
        // null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public string m_signatureDateAndTime {
    set {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdSignatureDescription_m_signatureDateAndTime_set(swigCPtr, value);
      // Native errors are recorded in the pending slot during the call, and checking right after
      // it surfaces them here as managed exceptions.
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdSignatureDescription_m_signatureDateAndTime_get(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string m_timeServiceUsed {
    set {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdSignatureDescription_m_timeServiceUsed_set(swigCPtr, value);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdSignatureDescription_m_timeServiceUsed_get(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string m_comment {
    set {
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdSignatureDescription_m_comment_set(swigCPtr, value);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdSignatureDescription_m_comment_get(swigCPtr);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Passing true makes this wrapper the owner of the newly allocated native object, so its Dispose
  /// deletes it.
  /// </summary>
  public OdSignatureDescription() : this(TD_DbCoreIntegrated_GlobalsPINVOKE.new_OdSignatureDescription(), true) {
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
