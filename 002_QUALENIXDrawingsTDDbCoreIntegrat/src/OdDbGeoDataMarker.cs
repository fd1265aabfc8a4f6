/*
 * Wraps a native geo data marker object in a managed class that forwards every call to an entry
 * point on the P/Invoke globals class. Each instance holds a HandleRef to the native pointer. Each
 * member passes that handle, and the handles of any wrapped arguments, to the native side, then
 * checks the pending exception slot and rethrows whatever the native call recorded. Returned
 * native objects are turned back into managed wrappers through Helpers.GetRXObject. Dispose zeroes
 * the handle, so instance members called afterwards pass a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

public class OdDbGeoDataMarker : QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableImpl_OdGiDrawable {
  /// <summary>
  /// Pointer to the native object typed as this class, while the base class keeps its own upcast
  /// copy; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. The base receives the pointer
  /// converted by the upcast call, while this class stores the raw cPtr unchanged.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbGeoDataMarker(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoDataMarker_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbGeoDataMarker obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // The zero check makes a repeated Dispose skip the delete. Ownership is cleared before the
      // native delete runs, so one wrapper deletes its object at most once. A wrapper that does
      // not own its object only forgets the pointer.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbGeoDataMarker(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not the handle was already zero, so the base class cleanup is never
      // skipped.
      base.Dispose(disposing);
    }
  }

  public static new OdDbGeoDataMarker cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Passes pObj's handle to the native cast, which gets a zero pointer when pObj is null, and
    // wraps the returned pointer. If the native side recorded an error, it is rethrown and ret is
    // discarded.
    OdDbGeoDataMarker ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbGeoDataMarker>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoDataMarker_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoDataMarker_desc(), false, true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoDataMarker_isA(swigCPtr), false, true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoDataMarker_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it, following the same rethrow rule as the other
  /// members.
  /// </summary>
  public static OdDbGeoDataMarker createObject() {
    OdDbGeoDataMarker ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbGeoDataMarker>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoDataMarker_createObject(), true, true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both arguments go through getCPtr, so a null view or model reaches the native side as a zero
  /// pointer.
  /// </summary>
  public void setView(QUALENIX.Kernel.TD_RootIntegrated.OdGsView pView, QUALENIX.Kernel.TD_RootIntegrated.OdGsModel pGsModel) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoDataMarker_setView(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsView.getCPtr(pView), QUALENIX.Kernel.TD_RootIntegrated.OdGsModel.getCPtr(pGsModel));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearView() {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoDataMarker_clearView(swigCPtr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native result is wrapped through the same helper, and any recorded native error is
  /// rethrown before the wrapper is returned.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGsView getView() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGsView ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsView>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoDataMarker_getView(swigCPtr), true, true);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native call's uint result unchanged.
  /// </summary>
  public uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits pTraits) {
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoDataMarker_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(pTraits));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SubWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoDataMarker_SubWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SubViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw pVd) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoDataMarker_SubViewportDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw.getCPtr(pVd));if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can be used before any wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoDataMarker_getRealClassName(ptr);if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
