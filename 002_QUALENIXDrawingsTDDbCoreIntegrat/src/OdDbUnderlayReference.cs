/*
 * Exposes a native underlay reference entity to .NET by holding a pointer to the native object and
 * forwarding each call through TD_DbCoreIntegrated_GlobalsPINVOKE. Every wrapper method follows
 * the same path: it passes swigCPtr and the handles of any argument wrappers to the matching
 * native function, then checks SWIGPendingException.Pending and rethrows the stored exception
 * before the result is used. Results come back as primitives, as OdResult codes cast from int, or
 * as new wrapper objects built around returned pointers. Instances come from createObject, cast or
 * the IntPtr constructor, and Dispose deletes the native object only when this wrapper owns it.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// All entity state lives on the native side, since every getter reads through swigCPtr. The only
/// managed state is the handle and the ownership flag swigCMemOwn, which is inherited, so two
/// wrappers around the same pointer read and write the same data.
/// </summary>
public class OdDbUnderlayReference : OdDbEntity {
  /// <summary>
  /// Pointer to the native object as this class sees it, and the first argument of every instance
  /// call below. Dispose resets it to IntPtr.Zero, after which instance calls pass a null pointer
  /// to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Hidden from IntelliSense, since callers normally get instances through createObject or cast.
  /// cMemoryOwn decides whether Dispose later deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbUnderlayReference(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base receives the pointer after OdDbUnderlayReference_SWIGUpcast has converted it, while
    // this field keeps cPtr unconverted. Methods declared in this class therefore use cPtr, and
    // inherited methods use the upcast value.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbUnderlayReference obj) {
    // A null wrapper becomes a zero handle, so passing null to a method that uses this getCPtr
    // hands the native function a null pointer instead of failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Can run more than once, because the zero check and the cleared ownership flag make every call
  /// after the first skip the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking the instance serializes concurrent Dispose calls on one wrapper, so two threads
    // cannot both see a nonzero handle and both reach the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so any re-entry during deletion finds the
          // object already disowned.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbUnderlayReference(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so this wrapper stops using a
        // pointer whose lifetime it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not a handle was present, letting the base class release its own upcast
      // view of the same object.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base cast. It asks the native side to cast whatever pObj wraps, and the
  /// as-conversion returns null when GetRXObject yields null or a wrapper of another type. A null
  /// pObj is sent as a zero handle.
  /// </summary>
  new public static OdDbUnderlayReference cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // Checking the pending exception right after the native call makes a native error surface as
    // an exception here, not as a null return further down.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbUnderlayReference>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret as OdDbUnderlayReference;
  }

  /// <summary>
  /// Static, so it needs no handle and works before any instance exists. It passes false as the
  /// first flag to GetRXObject, where cast and createObject pass true.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_desc(), false, true); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike desc, this goes through swigCPtr, so it queries the live native object and needs a
  /// handle that has not been disposed.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_isA(swigCPtr), false, true); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the protocol lookup to the native object. The result is typed only as OdRxObject, so
  /// callers narrow it themselves, for example with a cast method.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and wraps it with the same true, true flags that cast uses. The
  /// as-conversion yields null if the wrapper built is not an OdDbUnderlayReference.
  /// </summary>
  public static OdDbUnderlayReference createObject() {
    OdDbUnderlayReference ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbUnderlayReference>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_createObject(), true, true); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret as OdDbUnderlayReference;
  }

  /// <summary>
  /// The native int result is cast straight to OdResult, and the managed side does not check that
  /// the value is a defined member of the enum.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so a native failure reaches the caller only through the pending-exception
  /// check.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF counterpart of dwgInFields, with the same unchecked cast of the result code.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DXF counterpart of dwgOutFields, again reporting failure only through the pending-exception
  /// check.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared virtual rather than override, unlike the file I/O members above. The osnap mode is
  /// sent as its int value, and arg1 is forwarded as a raw pointer with no wrapper around it.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult subGetOsnapPoints(QUALENIX.Kernel.TD_RootIntegrated.OsnapMode arg0, IntPtr arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg2, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d arg3, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d arg4, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d arg5, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray arg6) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_subGetOsnapPoints(swigCPtr, (int)arg0, arg1, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg2), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(arg3), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(arg4), QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(arg5), QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3dArray.getCPtr(arg6).Handle); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new OdGePoint3d wrapper with true as the second constructor argument, where
  /// clipBoundary passes false. In this class that argument is cMemoryOwn, the one that decides
  /// whether Dispose deletes.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_position(swigCPtr), true); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point is unwrapped to its raw Handle here, not sent as a HandleRef, so nothing in the call
  /// itself keeps the position wrapper reachable.
  /// </summary>
  public void setPosition(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d position) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_setPosition(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(position).Handle); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Keeps position reachable until the native call has returned. Without it, the collector could
    // reclaim the wrapper while the native side is still reading the point behind the raw handle.
    GC.KeepAlive(position);
  }

  /// <summary>
  /// Wraps the returned scale with true as the second constructor argument, the same as position.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d scaleFactors() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_scaleFactors(swigCPtr), true); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sent as a HandleRef, which keeps scale reachable for the whole call, so no GC.KeepAlive is
  /// needed here, unlike setPosition.
  /// </summary>
  public void setScaleFactors(QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d scale) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_setScaleFactors(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeScale3d.getCPtr(scale)); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The angle is a plain double passed through unchanged, with no unit conversion or normalization
  /// on the managed side.
  /// </summary>
  public double rotation() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_rotation(swigCPtr); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRotation(double rotation) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_setRotation(swigCPtr, rotation); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new OdGeVector3d wrapper built with true as its second constructor argument, like
  /// the other geometry getters.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_normal(swigCPtr), true); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector is sent as a HandleRef, so it stays reachable during the call, and the value is not
  /// normalized or validated here.
  /// </summary>
  public void setNormal(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d normal) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_setNormal(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(normal)); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new OdGeMatrix3d wrapper with true as the second constructor argument. setTransform
  /// writes through a separate native entry point.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d transform() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_transform(swigCPtr), true); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the void setters, this one returns the native OdResult, so a failure can come back as a
  /// result code without any exception. Callers should check it.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setTransform(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d transform) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_setTransform(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(transform)); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned id with true as the second constructor argument. setDefinitionId writes an
  /// id back through the id's own getCPtr handle.
  /// </summary>
  public OdDbObjectId definitionId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_definitionId(swigCPtr), true); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDefinitionId(OdDbObjectId id) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_setDefinitionId(swigCPtr, OdDbObjectId.getCPtr(id)); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes false as the second constructor argument, the opposite of position, scaleFactors,
  /// normal and transform, so this array wrapper is built as a non-owning view.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray clipBoundary() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2dArray(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_clipBoundary(swigCPtr), false); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes one OdGePoint2d plus a separate count nbPts. Only that point's handle and the count
  /// reach the native function, and the count is not checked against anything on the managed side.
  /// </summary>
  public void setClipBoundary(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d clipBoundary, uint nbPts) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_setClipBoundary(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(clipBoundary), nbPts); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the clipping flag. The boundary itself comes from clipBoundary, and clip inversion is
  /// read separately through isClipInverted.
  /// </summary>
  public bool isClipped() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_isClipped(swigCPtr); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets only the flag and leaves the boundary points as they are. setClipBoundary and
  /// generateClipBoundaryFromPline are the calls that change the boundary.
  /// </summary>
  public void setIsClipped(bool value) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_setIsClipped(swigCPtr, value); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as a byte. The static contrastLowerLimit, contrastUpperLimit and contrastDefault give
  /// the native range and default to compare against.
  /// </summary>
  public byte contrast() {
    byte ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_contrast(swigCPtr); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any byte is passed through unchecked. Range-check against contrastLowerLimit and
  /// contrastUpperLimit before calling if out-of-range values must be rejected in managed code.
  /// </summary>
  public void setContrast(byte value) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_setContrast(swigCPtr, value); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as a byte. The valid range comes from the static fadeLowerLimit and fadeUpperLimit
  /// methods.
  /// </summary>
  public byte fade() {
    byte ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_fade(swigCPtr); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passed through unchecked, like setContrast, so any range enforcement happens only on the
  /// native side.
  /// </summary>
  public void setFade(byte value) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_setFade(swigCPtr, value); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Plain boolean read. setIsOn is the matching setter.
  /// </summary>
  public bool isOn() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_isOn(swigCPtr); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsOn(bool value) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_setIsOn(swigCPtr, value); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Plain boolean read. setIsMonochrome is the matching setter.
  /// </summary>
  public bool isMonochrome() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_isMonochrome(swigCPtr); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsMonochrome(bool value) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_setIsMonochrome(swigCPtr, value); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Plain boolean read. setIsAdjustedForBackground is the matching setter.
  /// </summary>
  public bool isAdjustedForBackground() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_isAdjustedForBackground(swigCPtr); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsAdjustedForBackground(bool value) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_setIsAdjustedForBackground(swigCPtr, value); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, with no setter in this class, so the value can only be changed by overriding or on
  /// the native side.
  /// </summary>
  public virtual bool isFrameVisible() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_isFrameVisible(swigCPtr); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual and read-only, like isFrameVisible.
  /// </summary>
  public virtual bool isFramePlottable() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_isFramePlottable(swigCPtr); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is a uint, while getUnderlayLayer and setUnderlayLayer take an int index, so a loop
  /// over the layers needs a conversion between the two types.
  /// </summary>
  public uint underlayLayerCount() {
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_underlayLayerCount(swigCPtr); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the index and the layer wrapper's handle to the native side. The outcome comes back only
  /// as an OdResult code, which callers should check before using layer.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult getUnderlayLayer(int index, QUALENIX.Kernel.TD_RootIntegrated.OdUnderlayLayer layer) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_getUnderlayLayer(swigCPtr, index, QUALENIX.Kernel.TD_RootIntegrated.OdUnderlayLayer.getCPtr(layer)); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirror of getUnderlayLayer, with the same int index and an OdResult code as the only report of
  /// success.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setUnderlayLayer(int index, QUALENIX.Kernel.TD_RootIntegrated.OdUnderlayLayer layer) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_setUnderlayLayer(swigCPtr, index, QUALENIX.Kernel.TD_RootIntegrated.OdUnderlayLayer.getCPtr(layer)); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance or handle is needed. Each call crosses into native code, so keep the
  /// value in a local when it is used inside a loop.
  /// </summary>
  public static byte contrastLowerLimit() {
    byte ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_contrastLowerLimit(); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Upper bound for contrast, read from the native side on every call, like contrastLowerLimit.
  /// </summary>
  public static byte contrastUpperLimit() {
    byte ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_contrastUpperLimit(); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Default contrast value, available without an instance.
  /// </summary>
  public static byte contrastDefault() {
    byte ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_contrastDefault(); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fade lower bound, static and fetched from the native side on each call.
  /// </summary>
  public static byte fadeLowerLimit() {
    byte ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_fadeLowerLimit(); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fade upper bound. Together with fadeLowerLimit it gives the range that setFade does not check
  /// itself.
  /// </summary>
  public static byte fadeUpperLimit() {
    byte ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_fadeUpperLimit(); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Default fade value, available without an instance.
  /// </summary>
  public static byte fadeDefault() {
    byte ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_fadeDefault(); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plain boolean read. setClipInverted is the matching setter.
  /// </summary>
  public bool isClipInverted() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_isClipInverted(swigCPtr); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets only the inversion flag and leaves the clipping flag and boundary points unchanged.
  /// </summary>
  public void setClipInverted(bool value) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_setClipInverted(swigCPtr, value); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes plId's handle to the native side and returns its result code. This is the second way to
  /// set the boundary, besides setClipBoundary.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdResult generateClipBoundaryFromPline(OdDbObjectId plId) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_generateClipBoundaryFromPline(swigCPtr, OdDbObjectId.getCPtr(plId)); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the inherited ECS query with this entity's native version. The matrix is wrapped
  /// with true as its second constructor argument.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d getEcs() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_getEcs(swigCPtr), true); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards straight to the native override, with the usual pending-exception check as the only
  /// managed work.
  /// </summary>
  public override void subClose() {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_subClose(swigCPtr); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native attribute flags are returned as a uint exactly as received.
  /// </summary>
  public override uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits traits) {
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(traits)); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean unchanged. SubViewportDraw below is the void counterpart for
  /// viewport-specific drawing.
  /// </summary>
  public override bool SubWorldDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw pWd) {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_SubWorldDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiWorldDraw.getCPtr(pWd)); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so a native failure reaches the caller only as a rethrown pending exception.
  /// </summary>
  public override void SubViewportDraw(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw pVd) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_SubViewportDraw(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw.getCPtr(pVd)); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The matrix travels as a HandleRef, and the native OdResult is returned unchecked for the
  /// caller to inspect.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdResult SubTransformBy(QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d xfm) {
    QUALENIX.Kernel.TD_RootIntegrated.OdResult ret = (QUALENIX.Kernel.TD_RootIntegrated.OdResult)TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_SubTransformBy(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeMatrix3d.getCPtr(xfm)); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base version with new. It takes a raw pointer instead of an instance, so it works
  /// before any wrapper exists, and being protected it is reachable only from this class and its
  /// subclasses.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbUnderlayReference_getRealClassName(ptr); if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
