/*
 * Wraps a native block parameter entity and forwards each member to a function on
 * TD_DbCoreIntegrated_GlobalsPINVOKE, passing the stored native pointer. Apart from the
 * constructor, every native call is followed by a check for a pending native exception, which is
 * rethrown in managed code before any result is returned. The constructor gives the base class an
 * upcast pointer and keeps the raw one here. Dispose deletes the native object only when this
 * wrapper owns it, then clears the handle and disposes the base.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdDbBlockParameterEntity : OdDbBlockElementEntity {
  /// <summary>
  /// Pointer to the native object as this type; it becomes zero once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockParameterEntity(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockParameterEntity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockParameterEntity obj) {
    // A null wrapper yields a zero handle, so callers can pass null through to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Clearing swigCMemOwn before the delete, together with zeroing the handle afterwards, makes
      // any repeated Dispose skip the delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbBlockParameterEntity(swigCPtr);
        }
        // The handle is cleared even when the native object is not owned, so the wrapper stops
        // referring to it either way.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every Dispose call, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  public static OdDbBlockParameterEntity cast(OdRxObject pObj) {
    // The first flag given to GetRXObject is true here and in createObject, but false in desc, isA
    // and queryX.
    OdDbBlockParameterEntity ret = Helpers.GetRXObject<OdDbBlockParameterEntity>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockParameterEntity_cast(OdRxObject.getCPtr(pObj)), true, true);
    // If the native side recorded an error, the wrapper in ret is dropped and the exception is
    // thrown instead.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockParameterEntity_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = Helpers.GetRXObject<OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockParameterEntity_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.GetRXObject<OdRxObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockParameterEntity_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbBlockParameterEntity createObject() {
    OdDbBlockParameterEntity ret = Helpers.GetRXObject<OdDbBlockParameterEntity>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockParameterEntity_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three lower-case subHighlight overloads map to separate native entry points, numbered by
  /// suffix 0 to 2.
  /// </summary>
  public override void subHighlight(bool bDoIt, OdDbFullSubentPath pSubId) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockParameterEntity_subHighlight__SWIG_0(swigCPtr, bDoIt, OdDbFullSubentPath.getCPtr(pSubId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void subHighlight(bool bDoIt) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockParameterEntity_subHighlight__SWIG_1(swigCPtr, bDoIt);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void subHighlight() {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockParameterEntity_subHighlight__SWIG_2(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Distinct from the lower-case overloads: this one adds highlightAll and calls its own native
  /// function.
  /// </summary>
  public override void SubHighlight(bool bDoIt, OdDbFullSubentPath pSubId, bool highlightAll) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockParameterEntity_SubHighlight(swigCPtr, bDoIt, OdDbFullSubentPath.getCPtr(pSubId), highlightAll);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw IntPtr instead of a HandleRef, so it can be called without a wrapper instance.
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlockParameterEntity_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
