/*
 * Wraps a native path-reference object for managed code. Each method passes its arguments as
 * native handles to a matching TD_DbCoreIntegrated_GlobalsPINVOKE entry point. It then checks
 * SWIGPendingException and rethrows any exception the native call left pending before returning.
 * Objects that come back from native code are turned into managed wrappers through
 * Helpers.GetRXObject. The class keeps its own HandleRef to the native object alongside the upcast
 * pointer held by its base. Dispose deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

public class OdDbPathRef : OdRxObjectImpl_OdDbGeomRef {
  /// <summary>
  /// Handle to the native object as this class sees it. The base receives the pointer after
  /// OdDbPathRef_SWIGUpcast instead, so the two can differ. Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  
  /// <summary>
  /// cMemoryOwn decides whether Dispose must delete the native object. cPtr is converted by
  /// OdDbPathRef_SWIGUpcast before the base stores it, while swigCPtr keeps the unconverted value.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbPathRef(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPathRef_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPathRef obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer instead of
    // failing here with a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is cleared before the delete, so a second Dispose cannot delete the native object
  /// twice. The handle is zeroed even when the wrapper never owned it, and the base is disposed
  /// last under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbPathRef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbPathRef cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Converts any OdRxObject to this type through the native cast. Like createObject and
    // createEntity, and unlike desc, isA, queryX and Assign, it passes true as the second
    // GetRXObject flag.
    OdDbPathRef ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbPathRef>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPathRef_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Every wrapper here repeats this check: a native error is recorded as a pending exception
    // during the call and rethrown at this point, so the value already in ret is never returned.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPathRef_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPathRef_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPathRef_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDbPathRef createObject() {
    OdDbPathRef ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbPathRef>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPathRef_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbPathRef Assign(OdDbPathRef arg0) {
    // Copies arg0 into this native object and wraps the returned reference with the second
    // GetRXObject flag set to false. A null arg0 reaches native code as a null pointer through
    // getCPtr.
    OdDbPathRef ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbPathRef>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPathRef_Assign(swigCPtr, OdDbPathRef.getCPtr(arg0)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void copyFrom(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject src) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPathRef_copyFrom(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(src));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void reset() {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPathRef_reset(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool isValid() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPathRef_isValid(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isEmpty() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPathRef_isEmpty(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult getEntityArray(OdArray_OdDbEntity__p_OdObjectsAllocator entities, bool concatenate) {
    // The native status is cast to OdResult and returned rather than thrown, so callers must check
    // it. entities is passed as its native handle, so the native side works on that same array,
    // and concatenate is forwarded unchanged.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPathRef_getEntityArray(swigCPtr, OdArray_OdDbEntity__p_OdObjectsAllocator.getCPtr(entities), concatenate);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEqualTo(QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d pOther) {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPathRef_isEqualTo(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeCurve3d.getCPtr(pOther));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isReferencePath() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPathRef_isReferencePath(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDbEntity createEntity() {
    // The returned entity is wrapped with the same GetRXObject flags as createObject and cast.
    OdDbEntity ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbEntity>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPathRef_createEntity(swigCPtr), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult evaluateAndCacheGeometry() {
    // Only pending exceptions are thrown; any other failure is reported only through the returned
    // OdResult.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPathRef_evaluateAndCacheGeometry(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and taking a raw pointer, so the class name can be read for ptr without a managed
  /// wrapper for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbPathRef_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
