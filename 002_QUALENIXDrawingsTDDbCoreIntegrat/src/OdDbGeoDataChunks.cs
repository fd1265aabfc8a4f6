/*
 * Exposes a native geo-data chunks drawable to managed code through P/Invoke. Each method forwards
 * the held native pointer to a matching entry point in TD_DbCoreIntegrated_GlobalsPINVOKE, then
 * rethrows any exception the native side queued during that call. The constructor gives the base
 * drawable wrapper an upcast pointer and keeps its own handle, so both layers refer to one native
 * object. Dispose deletes the native object only while this wrapper owns it, then clears the
 * handle.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
using System;
using System.Runtime.InteropServices;

public class OdDbGeoDataChunks : QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableImpl_OdGiDrawable {
  /// <summary>
  /// Native pointer typed for this class's entry points. Dispose sets it to zero, after which any
  /// call here sends a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbGeoDataChunks(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoDataChunks_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base gets the pointer after the native upcast, while this field keeps the original, so
    // each layer calls native code with the pointer its own entry points expect.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbGeoDataChunks obj) {
    // A null wrapper maps to a zero handle, so passing null into a native call sends a null
    // pointer instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a repeated Dispose, or one
          // reached again through the base, cannot delete the same object twice.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbGeoDataChunks(swigCPtr);
        }
        // The handle is zeroed even when the memory was not owned, so this wrapper stops using the
        // pointer either way.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup runs whether or not a handle was still held.
      base.Dispose(disposing);
    }
  }

  new public static OdDbGeoDataChunks cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The native cast result is wrapped with the same flags that createObject uses, unlike desc,
    // isA and queryX, which pass false as the second argument.
    OdDbGeoDataChunks ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbGeoDataChunks>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoDataChunks_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // If the native call recorded an exception, it is rethrown here and the wrapped result is
    // discarded.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoDataChunks_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoDataChunks_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoDataChunks_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbGeoDataChunks createObject() {
    // Wraps a new native instance using the same flags as cast.
    OdDbGeoDataChunks ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbGeoDataChunks>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoDataChunks_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits pTraits) {
    // A null traits argument reaches native code as a zero pointer, and the returned flags come
    // back unchanged.
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoDataChunks_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool SubWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    // The boolean result is passed through exactly as native code returns it.
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoDataChunks_SubWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SubViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw pVd) {
    // Returns nothing, so a native failure surfaces only through the pending-exception check that
    // follows.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoDataChunks_SubViewportDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw.getCPtr(pVd));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and given a raw pointer, so it can be called without a wrapper instance.
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGeoDataChunks_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
