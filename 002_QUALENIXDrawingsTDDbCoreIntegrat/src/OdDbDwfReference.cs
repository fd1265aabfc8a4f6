/*
 * Wraps a native DWF underlay reference object for managed callers. Most members forward to a
 * matching native entry point in TD_DbCoreIntegrated_GlobalsPINVOKE through the stored handle. The
 * constructor gives the base class the upcast pointer but keeps the unconverted pointer for this
 * class's own calls. Each forwarding method makes its native call, then checks
 * SWIGPendingException and throws any error recorded there before returning. Dispose deletes the
 * native object only when this wrapper owns it, then zeroes the handle, so later calls pass a null
 * pointer.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
  using System;
  using System.Runtime.InteropServices;

public class OdDbDwfReference : OdDbUnderlayReference {
  /// <summary>
  /// Holds the pointer as this class's own type, separate from the upcast pointer the base stores.
  /// HandleRef also keeps this wrapper reachable until a native call that receives it returns.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbDwfReference(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfReference_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbDwfReference obj) {
    // A null wrapper maps to a zero handle, so passing null on to native code sends a null pointer
    // instead of throwing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if((swigCPtr.Handle != global::System.IntPtr.Zero) ) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so no later pass through this
          // method deletes the same native object twice.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbDwfReference(swigCPtr);
        }
        // The handle is zeroed even for objects this wrapper does not own, so any repeated Dispose
        // skips the whole block.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Base cleanup runs inside the same lock, after this level's handle has already been
      // cleared.
      base.Dispose(disposing);
    }
  }

  public static OdDbDwfReference cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Wraps the native cast result. It differs from desc and isA only in passing true as the first
    // flag to GetRXObject.
    OdDbDwfReference ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwfReference>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfReference_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)),true,true);
    // A native error is recorded rather than thrown across the boundary. This check rethrows it as
    // a managed exception, and the result is discarded.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfReference_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Uses the instance handle, so after Dispose it sends a zero pointer to the native call.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfReference_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfReference_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDbDwfReference createObject() {
    // Declared new and static, so it hides the base createObject and callers get the DWF-typed
    // wrapper.
    OdDbDwfReference ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwfReference>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfReference_createObject(),true,true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isFrameVisible() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfReference_isFrameVisible(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isFramePlottable() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfReference_isFramePlottable(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double width() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfReference_width(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setWidth(double width) {
    // The native status code is cast straight to OdResult without a range check, so a code the
    // enum does not list becomes an unnamed enum value.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfReference_setWidth(swigCPtr, width);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double height() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfReference_height(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult setHeight(double height) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfReference_setHeight(swigCPtr, height);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared virtual rather than override, unlike the frame visibility and plot queries above.
  /// </summary>
  public virtual bool SubIsContentSnappable() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfReference_SubIsContentSnappable(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult SubGetClassID(global::System.IntPtr pClsid) {
    // pClsid is passed through unchanged. The caller supplies that memory, and this wrapper
    // neither allocates nor reads it.
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfReference_SubGetClassID(swigCPtr, pClsid);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected new static string getRealClassName(global::System.IntPtr ptr) {
    // Takes a raw pointer instead of swigCPtr, so it can run without a wrapper instance and hides
    // the base version of the same name.
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbDwfReference_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
