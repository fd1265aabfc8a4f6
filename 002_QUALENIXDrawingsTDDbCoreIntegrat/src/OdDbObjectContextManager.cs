/*
 * Gives managed code a handle to a native object that keeps context collections by name,
 * forwarding each call to a native entry point and rethrowing any pending native error afterwards.
 * registerContextCollection and unregisterContextCollection add and remove a collection under a
 * name and return the native integer status as OdResult. contextCollection looks one up by name.
 * No director callbacks are set up, so isA and queryX always call the native virtual entry.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

public class OdDbObjectContextManager : QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
  /// <summary>
  /// Pointer to the native object as this exact type, kept beside the upcast pointer the base class
  /// holds and reset to zero on dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the pointer after the native upcast conversion; cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbObjectContextManager(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null manager yields a zero handle, so null is sent to native code as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbObjectContextManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();

  /// <summary>
  /// Runs under a lock on this instance. Ownership is cleared before the native delete and the
  /// handle zeroed after it, so a repeated Dispose skips the delete but still calls base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbObjectContextManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts pObj to this type on the native side and wraps the result; a null pObj goes in as a
  /// zero pointer.
  /// </summary>
  public static new OdDbObjectContextManager cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbObjectContextManager ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextManager>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextManager_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbObjectContextManager)ret;
  }

  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextManager_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)ret;
  }

  /// <summary>
  /// Always uses the native virtual entry, since this class has no managed override detection.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextManager_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextManager_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdRxObject)ret;
  }

  public static OdDbObjectContextManager createObject() {
    OdDbObjectContextManager ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextManager>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextManager_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbObjectContextManager)ret;
  }

  /// <summary>
  /// The name and the collection's pointer go to native code, and the integer status it returns is
  /// cast to OdResult; a null collection is sent as a zero pointer.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult registerContextCollection(string collectionName, OdDbObjectContextCollection pCollection) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextManager_registerContextCollection(swigCPtr, collectionName, OdDbObjectContextCollection.getCPtr(pCollection));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Removes by name only and returns the native integer status as OdResult.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult unregisterContextCollection(string collectionName) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextManager_unregisterContextCollection(swigCPtr, collectionName);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Looks the collection up by name and wraps the native pointer, passing false as the first flag,
  /// where createObject passes true.
  /// </summary>
  public OdDbObjectContextCollection contextCollection(string collectionName) {
    OdDbObjectContextCollection ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObjectContextCollection>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextManager_contextCollection(swigCPtr, collectionName), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbObjectContextCollection)ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper and returns the class name that native code reports
  /// for it.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbObjectContextManager_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
