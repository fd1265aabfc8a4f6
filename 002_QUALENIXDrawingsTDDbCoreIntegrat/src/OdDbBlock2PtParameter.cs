/*
 * Exposes a native two-point block parameter to managed code by forwarding each call through
 * TD_DbCoreIntegrated_GlobalsPINVOKE, passing the native handle stored in swigCPtr. Every
 * forwarding method follows the same order: call the native entry point, check
 * SWIGPendingException.Pending and rethrow whatever the native side recorded, then convert and
 * return the result. Objects that come back as RX objects are wrapped by Helpers.GetRXObject with
 * a flag telling the wrapper whether it owns the native memory, while points and vectors are
 * wrapped directly as owned. Dispose frees the native object only when this wrapper owns it,
 * clears the handle and then lets the base class release its own state.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

/// <summary>
/// Inherits from OdDbBlockParameter, but keeps its own copy of the native handle so its calls reach
/// the two-point entry points, while the base class holds the upcast pointer.
/// </summary>
public class OdDbBlock2PtParameter : OdDbBlockParameter {
  /// <summary>
  /// Native handle used by every instance call in this class. HandleRef keeps this wrapper
  /// reachable for the length of each native call. Dispose replaces it with a zero handle, after
  /// which instance calls pass IntPtr.Zero to the native side.
  /// </summary>
  private HandleRef swigCPtr;

  private object locker = new object();

  /// <summary>
  /// The base constructor receives the pointer converted by OdDbBlock2PtParameter_SWIGUpcast, so
  /// the base sees it as its own type, while this class stores the unconverted cPtr. cMemoryOwn
  /// goes to the base, and Dispose later reads the inherited swigCMemOwn flag to decide whether to
  /// delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlock2PtParameter(IntPtr cPtr, bool cMemoryOwn) : base(QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a HandleRef with a zero pointer, so callers can hand a null argument to
  /// a native function without a null check. A disposed wrapper also yields a zero handle, because
  /// Dispose resets swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlock2PtParameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// lock(this) stops two threads from both seeing a live handle and deleting the native object
  /// twice. The zero-handle check makes a repeated Dispose a no-op at this level. swigCMemOwn is
  /// cleared before the delete call, so ownership is given up even if the delete throws. A
  /// non-owning wrapper skips the delete and only forgets the handle. base.Dispose runs in every
  /// case, including when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbBlock2PtParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to convert an arbitrary RX object pointer to this type and wraps the
  /// result as owned and registered. The argument goes through OdRxObject.getCPtr, so the
  /// base-class handle of pObj is what the native cast receives.
  /// </summary>
  public static OdDbBlock2PtParameter cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbBlock2PtParameter ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlock2PtParameter>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), cMemoryOwn: true, registerObject: true);
    // Native code records errors instead of throwing them across the interop boundary. Checking
    // Pending right after the call turns a recorded error into a managed exception before the
    // caller sees the returned value. Every method below repeats this check for the same reason.
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class descriptor for this type. It is wrapped with cMemoryOwn false, so
  /// disposing the returned wrapper does not ask the native side to delete the shared descriptor.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_desc(), cMemoryOwn: false, registerObject: true);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the static desc, this asks the native instance behind swigCPtr for its runtime class,
  /// which may be a more derived class than this wrapper's type. The descriptor is not owned by the
  /// returned wrapper.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_isA(swigCPtr), cMemoryOwn: false, registerObject: true);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension on the native instance for the given class. Both handles are
  /// passed as raw pointers, and the result is wrapped without ownership.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), cMemoryOwn: false, registerObject: true);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native instance and wraps it with cMemoryOwn true, so this wrapper's Dispose
  /// deletes that native object.
  /// </summary>
  public static OdDbBlock2PtParameter createObject() {
    OdDbBlock2PtParameter ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlock2PtParameter>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_createObject(), cMemoryOwn: true, registerObject: true);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native function returns a plain int, which is cast straight to OdResult. A failure can
  /// therefore come back either as a non-success result code or as the pending exception thrown
  /// just before the return.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Writes through the supplied DWG filer. There is no result code, so the pending-exception check
  /// is the only way a native failure reaches the caller.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF counterpart of dwgInFields: the native int is cast to OdResult without any check on the
  /// managed side.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// DXF counterpart of dwgOutFields. Errors surface only as the pending exception.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call returns a pointer to a point, which is wrapped with ownership true. The
  /// returned OdGePoint3d is therefore responsible for freeing that native point when it is
  /// disposed.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d basePoint() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_basePoint(swigCPtr), true);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the point's native handle, obtained through OdGePoint3d.getCPtr, to the native setter.
  /// The managed wrapper keeps no copy of the value.
  /// </summary>
  public void setBasePoint(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_setBasePoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d endPoint() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_endPoint(swigCPtr), true);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEndPoint(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_setEndPoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Computed entirely on the native side and returned as a raw double. No conversion or validation
  /// happens here. angle, definitionDistance, definitionAngle, updatedDistance and updatedAngle
  /// follow the same pattern.
  /// </summary>
  public double distance() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_distance(swigCPtr);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double angle() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_angle(swigCPtr);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to the enum without validation. C# permits a cast from any int, so a
  /// value with no named member still comes back as an unnamed enum value rather than an error.
  /// </summary>
  public OdDbBlock2PtParameter_ParameterBaseLocation baseLocation() {
    OdDbBlock2PtParameter_ParameterBaseLocation ret = (OdDbBlock2PtParameter_ParameterBaseLocation)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_baseLocation(swigCPtr);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int and passed unchanged, so an out-of-range value is handed to the native
  /// setter without any check here.
  /// </summary>
  public void setBaseLocation(OdDbBlock2PtParameter_ParameterBaseLocation arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_setBaseLocation(swigCPtr, (int)arg0);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The definition points have their own native getters and setters, separate from basePoint and
  /// endPoint. Each getter returns an owned OdGePoint3d wrapper built the same way as basePoint.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d definitionBasePoint() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_definitionBasePoint(swigCPtr), true);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as setBasePoint, but routed to the native definition base point setter.
  /// </summary>
  public void setDefinitionBasePoint(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_setDefinitionBasePoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d definitionEndPoint() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_definitionEndPoint(swigCPtr), true);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Routed to the native definition end point setter. Only the point's handle crosses the
  /// boundary.
  /// </summary>
  public void setDefinitionEndPoint(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_setDefinitionEndPoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native definition distance directly. No value is cached on the managed side, so
  /// every call goes back to native code.
  /// </summary>
  public double definitionDistance() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_definitionDistance(swigCPtr);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double definitionAngle() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_definitionAngle(swigCPtr);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The updated points form a third native pair with their own accessors. Their getters wrap the
  /// returned point as owned, matching basePoint.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d updatedBasePoint() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_updatedBasePoint(swigCPtr), true);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the updated base point through its own native setter. It does not touch the plain or
  /// definition base point entry points.
  /// </summary>
  public void setUpdatedBasePoint(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_setUpdatedBasePoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d updatedEndPoint() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_updatedEndPoint(swigCPtr), true);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the updated end point through its own native setter, again passing only the point's
  /// native handle.
  /// </summary>
  public void setUpdatedEndPoint(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg0) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_setUpdatedEndPoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg0));
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native updated distance directly, like the definition and plain variants.
  /// </summary>
  public double updatedDistance() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_updatedDistance(swigCPtr);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double updatedAngle() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_updatedAngle(swigCPtr);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned native vector as owned, following the same ownership rule as the point
  /// getters.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_normal(swigCPtr), true);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The component and open mode enums cross the boundary as ints. The grip is wrapped as owned and
  /// registered, so disposing it releases the native reference.
  /// </summary>
  public OdDbBlockGrip getAssociatedGrip(OdDbBlockParameter_ParameterComponent pc, OdDb_OpenMode mode) {
    OdDbBlockGrip ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockGrip>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_getAssociatedGrip__SWIG_0(swigCPtr, (int)pc, (int)mode), cMemoryOwn: true, registerObject: true);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native overload that takes no open mode, so the mode used is whatever that
  /// native overload applies. The result is wrapped the same way as the two-argument form.
  /// </summary>
  public OdDbBlockGrip getAssociatedGrip(OdDbBlockParameter_ParameterComponent pc) {
    OdDbBlockGrip ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbBlockGrip>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_getAssociatedGrip__SWIG_1(swigCPtr, (int)pc), cMemoryOwn: true, registerObject: true);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the end-of-evaluation notification with the flag unchanged. It overrides the
  /// base-class member, so calls made through an OdDbBlockParameter reference also reach this
  /// native entry point.
  /// </summary>
  public override void graphEvalEnd(bool nodeIsActive) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_graphEvalEnd(swigCPtr, nodeIsActive);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The action is passed by its native handle through OdDbBlockAction.getCPtr. The bool result
  /// comes straight from the native function.
  /// </summary>
  public bool parameterComponentHasAction(OdDbBlockParameter_ParameterComponent pc, OdDbBlockAction action) {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_parameterComponentHasAction__SWIG_0(swigCPtr, (int)pc, OdDbBlockAction.getCPtr(action));
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native overload that takes only the component and no specific action.
  /// </summary>
  public bool parameterComponentHasAction(OdDbBlockParameter_ParameterComponent pc) {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_parameterComponentHasAction__SWIG_1(swigCPtr, (int)pc);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and independent of swigCPtr: it reads the class name from whatever raw pointer it is
  /// given. That lets it be used before a wrapper for that pointer exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbBlock2PtParameter_getRealClassName(ptr);
    if (QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw QUALENIX.Drawings.TD_DbCoreIntegrated.TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
