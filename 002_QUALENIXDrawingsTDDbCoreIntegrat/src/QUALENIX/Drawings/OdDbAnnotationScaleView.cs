/*
 * Specializes the annotation scale wrapper for its view subtype, reusing the same handle, disposal
 * and pending-exception pattern but calling the view's own native entry points. Static cast, desc,
 * createObject and getRealClassName hide the base versions with new, so the one that runs depends
 * on the type named at the call site. isA, queryX and collectionName override and dispatch on the
 * runtime type. Name, unit and scale methods are inherited and go through the base class's handle,
 * which holds the upcast pointer.
 */
namespace QUALENIX.Drawings { namespace TD_DbCoreIntegrated {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdDbAnnotationScaleView : OdDbAnnotationScale {
  /// <summary>
  /// A private field separate from the base class's handle of the same name, holding the pointer
  /// before upcasting.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbAnnotationScaleView(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScaleView_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAnnotationScaleView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is inherited and shared with the base class. When this level deletes the native
  /// object, it clears the flag first, so the base Dispose that follows only zeroes its own handle
  /// and does not delete again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbAnnotationScaleView(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base cast, so calling OdDbAnnotationScale.cast would use the base native cast and
  /// return the base type instead.
  /// </summary>
  public static new OdDbAnnotationScaleView cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbAnnotationScaleView ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAnnotationScaleView>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScaleView_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScaleView_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScaleView_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScaleView_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base factory; calling it through the base type name creates a plain annotation
  /// scale, not a view.
  /// </summary>
  public static new OdDbAnnotationScaleView createObject() {
    OdDbAnnotationScaleView ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAnnotationScaleView>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScaleView_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overridden rather than hidden, so even a reference typed as the base class reaches the view's
  /// native entry point.
  /// </summary>
  public override string collectionName() {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScaleView_collectionName(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hidden rather than overridden, so code calling it through the base type name gets the base
  /// version.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAnnotationScaleView_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

} }
