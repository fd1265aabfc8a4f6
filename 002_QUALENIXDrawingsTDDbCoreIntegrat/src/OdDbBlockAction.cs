/*
 * Wraps a native block action object in a managed class: each member passes its arguments to a
 * matching entry point on TD_DbCoreIntegrated_GlobalsPINVOKE as native pointers and converts the
 * result back into managed types. The wrapper keeps its own pointer in swigCPtr, while the
 * constructor hands an upcast pointer to OdDbBlockElement so that inherited members reach the same
 * native object through the base handle. After every native call the pending-exception slot is
 * checked and any queued error is thrown, so native failures show up as managed exceptions at the
 * call site. Dispose frees the native object at most once, and only when the wrapper owns it,
 * before passing cleanup on to the base class.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdDbBlockAction : OdDbBlockElement {
  /// <summary>
  /// Pointer to the object as this type. HandleRef keeps this wrapper reachable for the length of
  /// each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base receives the result of OdDbBlockAction_SWIGUpcast and not cPtr, because the
  /// base-class view of the object can sit at a different address from this type's view.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbBlockAction(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockAction obj) {
    // A null wrapper maps to a zero handle, so the native side gets a null pointer and the caller
    // gets no NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance keeps two concurrent Dispose calls from both reaching the delete below.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose finds swigCMemOwn false
          // and cannot free the same native object twice.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbBlockAction(swigCPtr);
        }
        // The handle is zeroed even when the wrapper did not own the object, so later calls pass a
        // null pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class always gets its Dispose call, even when this level had nothing left to
      // release.
      base.Dispose(disposing);
    }
  }

  public static new OdDbBlockAction cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The argument is passed as its OdRxObject handle, and the native result is turned into an
    // OdDbBlockAction wrapper by Helpers.GetRXObject.
    OdDbBlockAction ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockAction>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockAction_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Each wrapper repeats this check because the native layer records errors instead of throwing
    // them. Without it, an error would stay queued and surface at some unrelated later call.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // Static, so no instance pointer is sent. The class descriptor can be fetched before any block
    // action exists.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockAction_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Uses this wrapper's own pointer, so the descriptor returned is that of the native object,
    // which may be a more derived class than OdDbBlockAction.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockAction_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Both the protocol class and the result travel as native pointers, and the result comes back
    // typed only as OdRxObject.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockAction_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdDbBlockAction createObject() {
    // The same conversion helper and flags as cast are used, so the new object arrives already
    // wrapped as OdDbBlockAction.
    OdDbBlockAction ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockAction>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockAction_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native status comes back as an int and is cast to OdResult without any range check.
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockAction_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // Unlike the reading methods, the writing methods return nothing, so errors reach the caller
    // only through the pending-exception check.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockAction_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockAction_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockAction_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d displayLocation() {
    // The returned pointer is wrapped in a new OdGePoint3d with true as the second constructor
    // argument, which is the position this class's constructor uses for ownership.
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockAction_displayLocation(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDisplayLocation(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0) {
    // The point is passed by handle, so it must not have been disposed before this call.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockAction_setDisplayLocation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectIdArray elementSelectionSet() {
    // Non-virtual, unlike selectionSet below, so derived wrappers cannot replace it. The resulting
    // array wrapper is built with the same true flag as displayLocation.
    OdDbObjectIdArray ret = new OdDbObjectIdArray(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockAction_elementSelectionSet(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDbObjectIdArray selectionSet() {
    OdDbObjectIdArray ret = new OdDbObjectIdArray(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockAction_selectionSet(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool setSelectionSet(OdDbObjectIdArray arg0) {
    // The native bool result is returned unchanged. No other success or failure status is
    // reported.
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockAction_setSelectionSet(swigCPtr, OdDbObjectIdArray.getCPtr(arg0));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint drivingParameterNodeId() {
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockAction_drivingParameterNodeId(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDbBlockParameter getAssociatedParameter(OdDb_OpenMode mode) {
    // The open mode crosses the boundary as its underlying int value.
    OdDbBlockParameter ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockParameter>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockAction_getAssociatedParameter__SWIG_0(swigCPtr, (int)mode), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDbBlockParameter getAssociatedParameter() {
    // The overload without a mode calls a separate native entry point, not the one above with a
    // default value.
    OdDbBlockParameter ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockParameter>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockAction_getAssociatedParameter__SWIG_1(swigCPtr), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected new static string getRealClassName(IntPtr ptr) {
    // Takes a raw IntPtr and no wrapper, so it can report the native class name before any managed
    // wrapper exists. The new keyword hides the base version, so lookup is by declared type.
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockAction_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
