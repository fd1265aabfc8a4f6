/*
 * Wraps a native view table record in a managed class. Each public getter or setter forwards to a
 * matching TD_DbCoreIntegrated_GlobalsPINVOKE entry point, passing the pointer held in swigCPtr.
 * After the call it checks SWIGPendingException and throws any error the native side recorded.
 * Virtual members pick a plain or an explicit native entry through SwigDerivedClassHasMethod,
 * depending on whether a managed subclass overrides them. In the other direction,
 * SwigDirectorConnect registers delegates so native code can call the SwigDirectorMethod handlers.
 * Those handlers turn raw pointers into wrappers, run the managed override and hand managed
 * exceptions back to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

/// <summary>
/// Derives from OdDbSymbolTableRecord but keeps its own native pointer in swigCPtr, apart from the
/// upcast pointer given to the base constructor. Every wrapper call in this class reads this
/// class's field, not the base's, so the two must be cleared separately, which Dispose does by
/// handling its own field and then calling base.Dispose.
/// </summary>
public class OdDbAbstractViewTableRecord : OdDbSymbolTableRecord {
  /// <summary>
  /// Releases this level's native pointer first and then lets the base class release its own.
  /// Calling it more than once is harmless: after the first pass the handle is zero and only
  /// base.Dispose runs again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls on the same wrapper. Without it,
    // two threads could both see swigCMemOwn set and both call the native delete.
    lock(this) {
      // A zero handle means this level was already released or never held a pointer, so only the
      // base cleanup below still runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete is called. A repeated call
          // inside the same lock therefore cannot reach the delete a second time, even if the
          // handle reset below were skipped.
          swigCMemOwn = false;
          // The native object is deleted only when this wrapper owns it. A wrapper built with
          // cMemoryOwn false drops its handle and leaves the native object to whoever owns it.
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbAbstractViewTableRecord(swigCPtr);
        }
        // The handle is reset whether or not the object was owned. Later calls through this
        // wrapper then pass a zero pointer instead of one to freed memory, and a second Dispose
        // skips this whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base call runs last and still inside the lock, so the base class releases its own
      // upcast pointer only after this level has finished with the derived one.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base class cast with `new`, so the static type used at the call site decides which
  /// cast runs. It takes the native pointer of any OdRxObject and asks native code for a
  /// view-table-record view of it.
  /// </summary>
  public new static OdDbAbstractViewTableRecord cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    // The result is wrapped by Helpers.GetRXObject with both flags true, the same as createObject.
    // By contrast, desc, isA, queryX and drawable pass false as the first flag.
    OdDbAbstractViewTableRecord ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAbstractViewTableRecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native errors are not thrown across the interop boundary. They are recorded and picked up
    // here after the call returns, so a pending error throws, and the wrapper already built in ret
    // is never returned to the caller. Every wrapper method in this class repeats this check right
    // after its native call.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A static class descriptor lookup that needs no instance pointer, so it can be called before
  /// any record exists.
  /// </summary>
  public new static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class descriptor. Which native entry is called depends on whether a
  /// managed subclass overrides isA.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // Example: for a subclass MyView that overrides isA, SwigDerivedClassHasMethod("isA", an empty
    // type array) finds MyView.isA, whose declaring type is a subclass of this class, so the
    // explicit entry is called. For a plain instance the declaring type is this class,
    // IsSubclassOf returns false because a type is not its own subclass, and the plain entry is
    // used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_isASwigExplicitOdDbAbstractViewTableRecord(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_isA(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dispatches the same way as isA, using swigMethodTypes0 so that only an override taking exactly
  /// one OdRxClass parameter counts.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The reflection lookup in SwigDerivedClassHasMethod runs on every call rather than once, so
    // each queryX pays for a GetMethod search before crossing into native code.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_queryXSwigExplicitOdDbAbstractViewTableRecord(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a newly built OdGePoint2d wrapper around the pointer native code returns, built with
  /// true as its second argument, the flag this class's own constructor calls cMemoryOwn.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d centerPoint() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_centerPoint(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the point as a HandleRef. The interop marshaller keeps the wrapper object named in a
  /// HandleRef alive until the native call returns, so centerPoint cannot be collected mid-call.
  /// </summary>
  public void setCenterPoint(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d centerPoint) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setCenterPoint(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint2d.getCPtr(centerPoint));
    // The value has already reached native code by the time this check runs. A rejected value
    // therefore surfaces only as the exception thrown here.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The height is returned exactly as native code reports it, with no conversion or range check on
  /// the managed side.
  /// </summary>
  public double height() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_height(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No validation happens here: negative, zero or NaN heights go straight to native code, and any
  /// rejection appears only through the pending-exception check.
  /// </summary>
  public void setHeight(double height) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setHeight(swigCPtr, height);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read independently of height, so a caller that needs both sides makes two separate native
  /// calls.
  /// </summary>
  public double width() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_width(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setting width does not touch height or centerPoint from this side, so any proportional
  /// adjustment is left to the caller or to native code.
  /// </summary>
  public void setWidth(double width) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setWidth(swigCPtr, width);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a fresh OdGePoint3d wrapper on each call. Changing the returned object does not change
  /// the record unless it is passed back through setTarget.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d target() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_target(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTarget(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d target) {
    // Unlike the other setters, this one passes the raw Handle instead of the HandleRef. A bare
    // IntPtr does not keep the managed wrapper reachable during the call.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setTarget(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(target).Handle);
    // GC.KeepAlive keeps target reachable until after the native call. Without it the wrapper
    // could be finalized, and its native point released, while native code is still reading it.
    GC.KeepAlive(target);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a fresh OdGeVector3d wrapper, built with the same true flag as centerPoint and target.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d viewDirection() {
    QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d ret = new QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_viewDirection(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the vector through a HandleRef, so no GC.KeepAlive is needed here, unlike setTarget. A
  /// zero-length vector is not checked for on the managed side.
  /// </summary>
  public void setViewDirection(QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d viewDirection) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setViewDirection(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(viewDirection));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The twist is a plain double carried unchanged; any unit or normalization is decided by native
  /// code, not by this wrapper.
  /// </summary>
  public double viewTwist() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_viewTwist(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No wrap-around or clamping happens here, so a value such as 10 or -10 is passed to native code
  /// as given.
  /// </summary>
  public void setViewTwist(double viewTwist) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setViewTwist(swigCPtr, viewTwist);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned unchanged from native code. Whether it matters may depend on perspectiveEnabled,
  /// which is queried separately.
  /// </summary>
  public double lensLength() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_lensLength(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setting the lens length does not turn perspective on; setPerspectiveEnabled is a separate
  /// call.
  /// </summary>
  public void setLensLength(double lensLength) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setLensLength(swigCPtr, lensLength);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The distance is stored apart from frontClipEnabled, so a nonzero value can be read back even
  /// while front clipping is off.
  /// </summary>
  public double frontClipDistance() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_frontClipDistance(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setting a distance does not enable front clipping; a caller that wants clipping to take effect
  /// also calls setFrontClipEnabled(true).
  /// </summary>
  public void setFrontClipDistance(double frontClipDistance) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setFrontClipDistance(swigCPtr, frontClipDistance);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the front clip distance, this is read independently of backClipEnabled.
  /// </summary>
  public double backClipDistance() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_backClipDistance(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Does not check that the back distance lies behind the front distance; any ordering rule is
  /// left to native code.
  /// </summary>
  public void setBackClipDistance(double backClipDistance) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setBackClipDistance(swigCPtr, backClipDistance);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each boolean getter here returns the native result directly, after the pending-exception
  /// check.
  /// </summary>
  public bool perspectiveEnabled() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_perspectiveEnabled(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only flips the flag. lensLength, target and viewDirection are left as they are.
  /// </summary>
  public void setPerspectiveEnabled(bool perspectiveEnabled) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setPerspectiveEnabled(swigCPtr, perspectiveEnabled);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports the flag only; the distance comes from frontClipDistance.
  /// </summary>
  public bool frontClipEnabled() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_frontClipEnabled(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Toggles clipping without changing the stored frontClipDistance, so turning it off and on again
  /// restores the same plane.
  /// </summary>
  public void setFrontClipEnabled(bool frontClipEnabled) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setFrontClipEnabled(swigCPtr, frontClipEnabled);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports the flag only; the distance comes from backClipDistance.
  /// </summary>
  public bool backClipEnabled() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_backClipEnabled(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Toggles back clipping without changing the stored backClipDistance.
  /// </summary>
  public void setBackClipEnabled(bool backClipEnabled) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setBackClipEnabled(swigCPtr, backClipEnabled);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Another front-clip setting with its own getter and setter, kept apart from frontClipEnabled
  /// and frontClipDistance.
  /// </summary>
  public bool frontClipAtEye() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_frontClipAtEye(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the flag through unchanged; it does not enable front clipping by itself.
  /// </summary>
  public void setFrontClipAtEye(bool atEye) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setFrontClipAtEye(swigCPtr, atEye);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum crosses the boundary as its int value, so the native side must use the same numbering
  /// as OdDb_RenderMode.
  /// </summary>
  public void setRenderMode(QUALENIX.Kernel.TD_RootIntegrated.OdDb_RenderMode renderMode) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setRenderMode(swigCPtr, (int)renderMode);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdDb_RenderMode renderMode() {
    // The native result arrives as an int and is cast back to the enum below.
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_renderMode(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // A C# enum cast does not check membership, so an int that matches no named OdDb_RenderMode
    // member still comes back as an enum value rather than an error.
    return (QUALENIX.Kernel.TD_RootIntegrated.OdDb_RenderMode)ret;
  }

  /// <summary>
  /// Returns nothing, so any result reaches the caller only through the three objects whose native
  /// pointers are passed. The caller must therefore pass existing wrappers, not fresh locals it
  /// expects to be replaced.
  /// </summary>
  public void getUcs(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d xAxis, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d yAxis) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_getUcs(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(xAxis), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(yAxis));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The orthographic view kind comes back through an out parameter marshaled directly as the enum.
  /// This overload also passes a database pointer, while the one below passes none.
  /// </summary>
  public bool isUcsOrthographic(out QUALENIX.Kernel.TD_RootIntegrated.OdDb_OrthographicView orthoUcs, OdDbDatabase pDb) {
    // The bool result and orthoUcs are both filled by the same native call. If an exception is
    // pending, orthoUcs may still have been written before the throw.
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_isUcsOrthographic__SWIG_0(swigCPtr, out orthoUcs, OdDbDatabase.getCPtr(pDb));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same query without a database argument; it calls a different native overload, not the one
  /// above with a null database.
  /// </summary>
  public bool isUcsOrthographic(out QUALENIX.Kernel.TD_RootIntegrated.OdDb_OrthographicView orthoUcs) {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_isUcsOrthographic__SWIG_1(swigCPtr, out orthoUcs);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the UCS as an object id wrapper built with true as its second argument.
  /// </summary>
  public OdDbObjectId ucsName() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_ucsName(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read on its own; it is not derived from the UCS values returned by getUcs.
  /// </summary>
  public double elevation() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_elevation(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the UCS from an explicit origin and two axes. No check is made here that the axes are
  /// non-zero or perpendicular.
  /// </summary>
  public void setUcs(QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d origin, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d xAxis, QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d yAxis) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setUcs__SWIG_0(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGePoint3d.getCPtr(origin), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(xAxis), QUALENIX.Kernel.TD_RootIntegrated.OdGeVector3d.getCPtr(yAxis));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the UCS from an orthographic view kind, passed as its int value, together with a database
  /// pointer.
  /// </summary>
  public void setUcs(QUALENIX.Kernel.TD_RootIntegrated.OdDb_OrthographicView orthoUcs, OdDbDatabase pDb) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setUcs__SWIG_1(swigCPtr, (int)orthoUcs, OdDbDatabase.getCPtr(pDb));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the overload above but without a database, and it reaches a separate native entry
  /// point.
  /// </summary>
  public void setUcs(QUALENIX.Kernel.TD_RootIntegrated.OdDb_OrthographicView orthoUcs) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setUcs__SWIG_2(swigCPtr, (int)orthoUcs);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the UCS by referring to another object's id instead of by geometry.
  /// </summary>
  public void setUcs(OdDbObjectId ucsId) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setUcs__SWIG_3(swigCPtr, OdDbObjectId.getCPtr(ucsId));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no arguments; resetting to world coordinates is decided entirely on the native side.
  /// </summary>
  public void setUcsToWorld() {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setUcsToWorld(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the elevation changes; origin and axes set through setUcs are left as they are.
  /// </summary>
  public void setElevation(double elevation) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setElevation(swigCPtr, elevation);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the background as an object id; the background object itself is not opened here.
  /// </summary>
  public OdDbObjectId background() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_background(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores only the id. Whether the id refers to a suitable object is checked, if at all, by
  /// native code.
  /// </summary>
  public void setBackground(OdDbObjectId background) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setBackground(swigCPtr, OdDbObjectId.getCPtr(background));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like background, the visual style is returned as an id wrapper built with true.
  /// </summary>
  public OdDbObjectId visualStyle() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_visualStyle(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the visual style id as given, with no managed-side check.
  /// </summary>
  public void setVisualStyle(OdDbObjectId visualStyle) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setVisualStyle(swigCPtr, OdDbObjectId.getCPtr(visualStyle));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This flag is separate from the lighting type returned by defaultLightingType.
  /// </summary>
  public bool isDefaultLightingOn() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_isDefaultLightingOn(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes only the on/off flag; defaultLightingType keeps its current value.
  /// </summary>
  public void setDefaultLightingOn(bool isOn) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setDefaultLightingOn(swigCPtr, isOn);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast to the lighting-type enum without any membership check.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportTraits_DefaultLightingType defaultLightingType() {
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_defaultLightingType(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportTraits_DefaultLightingType)ret;
  }

  /// <summary>
  /// The enum is passed as its int value, so the native side must share its numbering.
  /// </summary>
  public void setDefaultLightingType(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportTraits_DefaultLightingType lightingType) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setDefaultLightingType(swigCPtr, (int)lightingType);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as a raw double with no range applied on the managed side.
  /// </summary>
  public double brightness() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_brightness(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Out-of-range or NaN values reach native code unchanged, and any rejection shows up as a
  /// pending exception.
  /// </summary>
  public void setBrightness(double brightness) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setBrightness(swigCPtr, brightness);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as a raw double with no range applied here.
  /// </summary>
  public double contrast() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_contrast(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passed through unchanged, like setBrightness.
  /// </summary>
  public void setContrast(double contrast) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setContrast(swigCPtr, contrast);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a fresh OdCmColor wrapper, so changing it does not affect the record until it is
  /// passed to setAmbientLightColor.
  /// </summary>
  public OdCmColor ambientLightColor() {
    OdCmColor ret = new OdCmColor(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_ambientLightColor(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the color by its native pointer through a HandleRef, which keeps the wrapper alive for
  /// the duration of the call.
  /// </summary>
  public void setAmbientLightColor(OdCmColor color) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setAmbientLightColor(swigCPtr, OdCmColor.getCPtr(color));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns only the id of the sun object; a caller that needs its properties must open it
  /// separately.
  /// </summary>
  public OdDbObjectId sunId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_sunId(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands native code a sun object and returns the id wrapper it produces. The id is built with
  /// true, like the other id getters.
  /// </summary>
  public OdDbObjectId setSun(OdDbSun pSun) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setSun(swigCPtr, OdDbSun.getCPtr(pSun)), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills or replaces the caller's tone-operator object through a ref parameter whose native
  /// pointer native code may swap.
  /// </summary>
  public void toneOperatorParameters(ref QUALENIX.Kernel.TD_RootIntegrated.OdGiToneOperatorParameters params_) {
    // A null wrapper is sent as a zero pointer rather than passed to getCPtr.
    IntPtr cPtr_params_ = (params_ == null) ? IntPtr.Zero : QUALENIX.Kernel.TD_RootIntegrated.OdGiToneOperatorParameters.getCPtr(params_).Handle;
    // A second copy is kept so that, after the call, the pointer native code left behind can be
    // compared with the one that was sent.
    IntPtr tempcPtr_params_ = cPtr_params_;

    try {
      // The pointer is passed by reference, so native code may overwrite tempcPtr_params_ with a
      // different object.
      TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_toneOperatorParameters(swigCPtr, ref tempcPtr_params_);
      if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // If native code returns a zero pointer, the caller's reference becomes null instead of a
      // wrapper around nothing.
      if (tempcPtr_params_ == IntPtr.Zero) params_ = null;
      // Example: the caller passes an object at pointer A and native code writes back pointer B. B
      // differs from A, so params_ is replaced by a new wrapper for B built with flags true, true.
      // If native code leaves A in place, the caller keeps its original wrapper object.
      if (cPtr_params_ != tempcPtr_params_) params_ = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiToneOperatorParameters>(tempcPtr_params_, true, true);
    }
  }

  /// <summary>
  /// Sends the parameters by pointer through a HandleRef; unlike the getter, the caller's reference
  /// is never replaced.
  /// </summary>
  public void setToneOperatorParameters(QUALENIX.Kernel.TD_RootIntegrated.OdGiToneOperatorParameters params_) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_setToneOperatorParameters(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiToneOperatorParameters.getCPtr(params_));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base read routine. Its dispatch test uses swigMethodTypes21, the same index as
  /// swigDelegate21 and the DWG-in handler registered in SwigDirectorConnect.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The explicit entry is used when a managed subclass overrides dwgInFields, so that a base
    // call from that override reaches the native implementation rather than dispatching back into
    // the override.
    int ret = SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_dwgInFieldsSwigExplicitOdDbAbstractViewTableRecord(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The native int status is cast to OdResult without a membership check.
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Write counterpart of dwgInFields, dispatched the same way through swigMethodTypes22.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // There is no result to check; failures surface only through the pending-exception test below.
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_dwgOutFieldsSwigExplicitOdDbAbstractViewTableRecord(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the native state of pSource into this record, choosing the explicit entry when a
  /// managed subclass overrides copyFrom.
  /// </summary>
  public override void copyFrom(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pSource) {
    // Dispatch uses swigMethodTypes2, so only an override taking exactly one OdRxObject parameter
    // counts.
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_copyFromSwigExplicitOdDbAbstractViewTableRecord(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pSource)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_copyFrom(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pSource));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the drawable view of this record. The index 55 used here matches swigDelegate55 in
  /// SwigDirectorConnect.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable drawable() {
    // The wrapper is built with false as its first flag, the same as isA and queryX.
    QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable>(SwigDerivedClassHasMethod("drawable", swigMethodTypes55) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_drawableSwigExplicitOdDbAbstractViewTableRecord(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_drawable(swigCPtr), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other overrides here, this method does not check for a managed override and always
  /// calls the single native entry.
  /// </summary>
  public override uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits pTraits) {
    // The uint result is returned as given; the meaning of its bits is defined on the native side.
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base static of the same name and asks native code for the class name of the object
  /// at ptr.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native record and wraps it with flags true, true, the same combination used by
  /// cast.
  /// </summary>
  public new static OdDbAbstractViewTableRecord createObject() {
    OdDbAbstractViewTableRecord ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbAbstractViewTableRecord>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each delegate type below gives the native signature of one callback. Index N of a delegate
  /// type lines up with swigMethodTypesN, with swigDelegateN and with the Nth argument to
  /// director_connect, so inserting or removing one shifts every later index.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAbstractViewTableRecord_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbAbstractViewTableRecord_1();
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbAbstractViewTableRecord_3();
  public delegate bool SwigDelegateOdDbAbstractViewTableRecord_4();
  public delegate IntPtr SwigDelegateOdDbAbstractViewTableRecord_5();
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbAbstractViewTableRecord_7();
  public delegate uint SwigDelegateOdDbAbstractViewTableRecord_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbAbstractViewTableRecord_9();
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbAbstractViewTableRecord_11(int mode);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_12();
  public delegate int SwigDelegateOdDbAbstractViewTableRecord_13(bool erasing);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbAbstractViewTableRecord_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAbstractViewTableRecord_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAbstractViewTableRecord_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAbstractViewTableRecord_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbAbstractViewTableRecord_27();
  /// <summary>
  /// The application name arrives as a wide (UTF-16) string because of the LPWStr marshaling
  /// attribute.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAbstractViewTableRecord_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_31(IntPtr objId);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_32(IntPtr objId);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_34();
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr ownerIdMap);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_49(IntPtr pSource);
  /// <summary>
  /// Unlike the other callbacks, this one takes MaintReleaseVer itself as a parameter type rather
  /// than an IntPtr.
  /// </summary>
  public delegate int SwigDelegateOdDbAbstractViewTableRecord_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbAbstractViewTableRecord_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbAbstractViewTableRecord_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbAbstractViewTableRecord_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbAbstractViewTableRecord_55();
  /// <summary>
  /// The field name is marshaled as a wide string, while the field object itself arrives as a raw
  /// pointer.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbAbstractViewTableRecord_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbAbstractViewTableRecord_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbAbstractViewTableRecord_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbAbstractViewTableRecord_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbAbstractViewTableRecord_60(IntPtr pClsid);
  /// <summary>
  /// The returned string is marshaled back to native code as a wide (UTF-16) string.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public delegate string SwigDelegateOdDbAbstractViewTableRecord_61();
  public delegate void SwigDelegateOdDbAbstractViewTableRecord_62([MarshalAs(UnmanagedType.LPWStr)] string sName);

  /// <summary>
  /// The native pointer for this class level. Dispose resets it to zero, and getCPtr hands it to
  /// other wrappers' calls.
  /// </summary>
  HandleRef swigCPtr;
  /// <summary>
  /// Holding each callback delegate in an instance field keeps it reachable for as long as this
  /// object lives. A delegate handed to native code must not be collected while native code can
  /// still call it.
  /// </summary>
  SwigDelegateOdDbAbstractViewTableRecord_0 swigDelegate0;
  SwigDelegateOdDbAbstractViewTableRecord_1 swigDelegate1;
  SwigDelegateOdDbAbstractViewTableRecord_2 swigDelegate2;
  SwigDelegateOdDbAbstractViewTableRecord_3 swigDelegate3;
  SwigDelegateOdDbAbstractViewTableRecord_4 swigDelegate4;
  SwigDelegateOdDbAbstractViewTableRecord_5 swigDelegate5;
  SwigDelegateOdDbAbstractViewTableRecord_6 swigDelegate6;
  SwigDelegateOdDbAbstractViewTableRecord_7 swigDelegate7;
  SwigDelegateOdDbAbstractViewTableRecord_8 swigDelegate8;
  SwigDelegateOdDbAbstractViewTableRecord_9 swigDelegate9;
  SwigDelegateOdDbAbstractViewTableRecord_10 swigDelegate10;
  SwigDelegateOdDbAbstractViewTableRecord_11 swigDelegate11;
  SwigDelegateOdDbAbstractViewTableRecord_12 swigDelegate12;
  SwigDelegateOdDbAbstractViewTableRecord_13 swigDelegate13;
  SwigDelegateOdDbAbstractViewTableRecord_14 swigDelegate14;
  SwigDelegateOdDbAbstractViewTableRecord_15 swigDelegate15;
  SwigDelegateOdDbAbstractViewTableRecord_16 swigDelegate16;
  SwigDelegateOdDbAbstractViewTableRecord_17 swigDelegate17;
  SwigDelegateOdDbAbstractViewTableRecord_18 swigDelegate18;
  SwigDelegateOdDbAbstractViewTableRecord_19 swigDelegate19;
  SwigDelegateOdDbAbstractViewTableRecord_20 swigDelegate20;
  SwigDelegateOdDbAbstractViewTableRecord_21 swigDelegate21;
  SwigDelegateOdDbAbstractViewTableRecord_22 swigDelegate22;
  SwigDelegateOdDbAbstractViewTableRecord_23 swigDelegate23;
  SwigDelegateOdDbAbstractViewTableRecord_24 swigDelegate24;
  SwigDelegateOdDbAbstractViewTableRecord_25 swigDelegate25;
  SwigDelegateOdDbAbstractViewTableRecord_26 swigDelegate26;
  SwigDelegateOdDbAbstractViewTableRecord_27 swigDelegate27;
  SwigDelegateOdDbAbstractViewTableRecord_28 swigDelegate28;
  SwigDelegateOdDbAbstractViewTableRecord_29 swigDelegate29;
  SwigDelegateOdDbAbstractViewTableRecord_30 swigDelegate30;
  SwigDelegateOdDbAbstractViewTableRecord_31 swigDelegate31;
  SwigDelegateOdDbAbstractViewTableRecord_32 swigDelegate32;
  SwigDelegateOdDbAbstractViewTableRecord_33 swigDelegate33;
  SwigDelegateOdDbAbstractViewTableRecord_34 swigDelegate34;
  SwigDelegateOdDbAbstractViewTableRecord_35 swigDelegate35;
  SwigDelegateOdDbAbstractViewTableRecord_36 swigDelegate36;
  SwigDelegateOdDbAbstractViewTableRecord_37 swigDelegate37;
  SwigDelegateOdDbAbstractViewTableRecord_38 swigDelegate38;
  SwigDelegateOdDbAbstractViewTableRecord_39 swigDelegate39;
  SwigDelegateOdDbAbstractViewTableRecord_40 swigDelegate40;
  SwigDelegateOdDbAbstractViewTableRecord_41 swigDelegate41;
  SwigDelegateOdDbAbstractViewTableRecord_42 swigDelegate42;
  SwigDelegateOdDbAbstractViewTableRecord_43 swigDelegate43;
  SwigDelegateOdDbAbstractViewTableRecord_44 swigDelegate44;
  SwigDelegateOdDbAbstractViewTableRecord_45 swigDelegate45;
  SwigDelegateOdDbAbstractViewTableRecord_46 swigDelegate46;
  SwigDelegateOdDbAbstractViewTableRecord_47 swigDelegate47;
  SwigDelegateOdDbAbstractViewTableRecord_48 swigDelegate48;
  SwigDelegateOdDbAbstractViewTableRecord_49 swigDelegate49;
  SwigDelegateOdDbAbstractViewTableRecord_50 swigDelegate50;
  SwigDelegateOdDbAbstractViewTableRecord_51 swigDelegate51;
  SwigDelegateOdDbAbstractViewTableRecord_52 swigDelegate52;
  SwigDelegateOdDbAbstractViewTableRecord_53 swigDelegate53;
  SwigDelegateOdDbAbstractViewTableRecord_54 swigDelegate54;
  SwigDelegateOdDbAbstractViewTableRecord_55 swigDelegate55;
  SwigDelegateOdDbAbstractViewTableRecord_56 swigDelegate56;
  SwigDelegateOdDbAbstractViewTableRecord_57 swigDelegate57;
  SwigDelegateOdDbAbstractViewTableRecord_58 swigDelegate58;
  SwigDelegateOdDbAbstractViewTableRecord_59 swigDelegate59;
  SwigDelegateOdDbAbstractViewTableRecord_60 swigDelegate60;
  SwigDelegateOdDbAbstractViewTableRecord_61 swigDelegate61;
  SwigDelegateOdDbAbstractViewTableRecord_62 swigDelegate62;

  private Object locker = new object();

  /// <summary>
  /// Hidden from editor completion because it takes a raw native pointer, and callers normally get
  /// instances from createObject, cast or other wrappers.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAbstractViewTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef names this wrapper as its owner object, so passing swigCPtr to an interop call
    // keeps this instance alive until that call returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hidden from completion because it exposes the raw native pointer for use by other wrappers.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAbstractViewTableRecord obj) {
    // A null wrapper yields a zero handle, so passing null to a wrapper method sends a null
    // pointer to native code rather than throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Builds a callback only for each virtual that a managed subclass overrides; for the rest the
  /// delegate stays null. It then passes all 63 delegates, indexes 0 to 62, to native code in one
  /// call.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each check uses the parameter-type array with the same index, so an overload with different
    // parameters does not count as an override.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbAbstractViewTableRecord_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbAbstractViewTableRecord_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbAbstractViewTableRecord_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbAbstractViewTableRecord_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbAbstractViewTableRecord_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbAbstractViewTableRecord_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbAbstractViewTableRecord_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbAbstractViewTableRecord_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbAbstractViewTableRecord_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbAbstractViewTableRecord_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbAbstractViewTableRecord_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbAbstractViewTableRecord_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbAbstractViewTableRecord_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbAbstractViewTableRecord_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbAbstractViewTableRecord_14(SwigDirectorMethodsubHandOverTo);
    // The three subSwapIdWith overloads share one name and are told apart only by
    // swigMethodTypes15, 16 and 17.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbAbstractViewTableRecord_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbAbstractViewTableRecord_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbAbstractViewTableRecord_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbAbstractViewTableRecord_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbAbstractViewTableRecord_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbAbstractViewTableRecord_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbAbstractViewTableRecord_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbAbstractViewTableRecord_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbAbstractViewTableRecord_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbAbstractViewTableRecord_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbAbstractViewTableRecord_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbAbstractViewTableRecord_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbAbstractViewTableRecord_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbAbstractViewTableRecord_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbAbstractViewTableRecord_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbAbstractViewTableRecord_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbAbstractViewTableRecord_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbAbstractViewTableRecord_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbAbstractViewTableRecord_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbAbstractViewTableRecord_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbAbstractViewTableRecord_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbAbstractViewTableRecord_36(SwigDirectorMethodcopied);
    // The two erased overloads are likewise told apart by parameter types: an object plus a bool,
    // or the object alone.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbAbstractViewTableRecord_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbAbstractViewTableRecord_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbAbstractViewTableRecord_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbAbstractViewTableRecord_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbAbstractViewTableRecord_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbAbstractViewTableRecord_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbAbstractViewTableRecord_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbAbstractViewTableRecord_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbAbstractViewTableRecord_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbAbstractViewTableRecord_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbAbstractViewTableRecord_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbAbstractViewTableRecord_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbAbstractViewTableRecord_49(SwigDirectorMethodcopyMeFrom);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbAbstractViewTableRecord_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbAbstractViewTableRecord_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbAbstractViewTableRecord_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbAbstractViewTableRecord_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbAbstractViewTableRecord_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbAbstractViewTableRecord_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbAbstractViewTableRecord_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbAbstractViewTableRecord_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbAbstractViewTableRecord_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbAbstractViewTableRecord_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbAbstractViewTableRecord_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("getName", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbAbstractViewTableRecord_61(SwigDirectorMethodgetName);
    if (SwigDerivedClassHasMethod("setName", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbAbstractViewTableRecord_62(SwigDirectorMethodsetName);
    // Null delegates are passed for methods that are not overridden. The argument order must match
    // the native connect function exactly, since the delegates are identified only by position.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbAbstractViewTableRecord_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62);
  }

  /// <summary>
  /// Decides whether the runtime type overrides a virtual by looking up an instance method with
  /// exactly the given parameter types and checking where it was declared.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // NonPublic is included so that protected overrides are found. The exact type array keeps
    // same-name overloads, such as the three subSwapIdWith forms, from matching each other.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false when the method is declared by this class itself or by an ancestor, so
    // only a declaration in a derived managed class counts as an override.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbAbstractViewTableRecord));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called by native code: wraps the incoming class pointer with flags false, false, calls the
  /// managed queryX and returns the result's raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the managed isA result. There is no catch here, so an exception
  /// thrown by the override is not converted for native code in this handler.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Bridges a native copyFrom call to the managed override, wrapping pSource without the flags
  /// used for owned results.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      // The catch clauses below follow the pattern shared by the void handlers. The three OdError
      // kinds are passed to throw_native_OdError, and any other exception is reduced to its
      // ToString text, so native code receives the message but not the managed type.
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // An OdEdEmptyInput from the override is handed to native error reporting instead of
      // escaping into native code unhandled.
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      // OdEdOtherInput gets the same handling as OdEdEmptyInput.
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      // Any other OdError is reported the same way, keeping its error information instead of
      // falling through to the generic string path.
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // The generic clause comes last, so the more specific clauses above are tried first.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is sent to native code as its int value. There is no catch, so exceptions from
  /// the override are not converted here.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Returns the managed override's bool directly, with no exception handling.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Wraps the call in a Func lambda so that each catch can hand the error to native code and then
  /// rethrow, since a handler that returns a value needs every path either to return or to throw.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return ((System.Func<IntPtr>)(() => { try { HandleRef r = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id()); return r.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; }}))();
  }

  /// <summary>
  /// Wraps the native cache pointer with flags false, false before calling the managed setGsNode.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the managed gsNode result.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Passes a wrapped viewport-draw object to the override and returns its flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's flags as is, with no conversion or exception handling.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Builds the id wrapper with true as its second argument, while the subSwapIdWith, reactor and
  /// objectClosed handlers below pass false.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native code sends the open mode as an int; it is cast to OdDb_OpenMode without a membership
  /// check, and the result is cast back to int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the erasing flag through and returns the override's result as an int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps the incoming object pointer as an OdDbObject before calling the override.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The three subSwapIdWith handlers differ only in how many of the two flags they forward to the
  /// matching managed overload.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pointer is passed to the override as null rather than as a wrapper around nothing.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's result as an int; there is no catch around the call.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Void counterpart of dxfIn, with the usual conversion of managed exceptions for native code.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native callback for DWG reading. Returning a value without a catch means exceptions from the
  /// override are not converted here.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Native callback for DWG writing, wrapped in the standard catch chain.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// DXF field read callback; the result goes back as an int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// DXF field write callback with the standard catch chain.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Version-specific DXF read callback, handled like dxfInFields.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Version-specific DXF write callback, handled like dxfOutFields.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the enum result of mergeStyle as an int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// Returns the raw pointer of the result buffer produced by the managed override for the given
  /// application name.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the result buffer pointer before calling the override.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both the undo filer and the class descriptor pointers before calling the override.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The id is wrapped with false as its second argument before being handed to the override.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors addPersistentReactor, using the same id wrapping.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the sub-object pointer as an OdDbObject for the override.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Takes no arguments; only exceptions need converting here.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The id map arrives packed, so it is unpacked before the call and, in the finally block, any
  /// replacement made by the override is written back.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr ownerIdMap) {
    IntPtr ownerIdMap_data;
    IntPtr ownerIdMap_cptr;
    // Splits the packed argument into the id-map data pointer and a second pointer that is later
    // used to update the caller's reference.
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(ownerIdMap, out ownerIdMap_data, out ownerIdMap_cptr);
    // Wraps the data pointer with flags false, true so it can be passed to the override by
    // reference.
    OdDbIdMapping ownerIdMap_local = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(ownerIdMap_data, false, true);
    try {
      // Passed by ref, so the override may replace ownerIdMap_local with a different map.
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref ownerIdMap_local);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    } finally {
      // Runs even if the override threw, so the caller's map reference is kept in step with what
      // the override left behind.
      IntPtr ownerIdMap_local_cptr = OdDbIdMapping.getCPtr(ownerIdMap_local).Handle;
      // Example: the map arrives at data pointer D and the override assigns a map at E. E differs
      // from D, so the update function is called with the new pointer. If the override leaves the
      // map alone, no update is made.
      if (ownerIdMap_data != ownerIdMap_local_cptr)
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(ownerIdMap_cptr, ownerIdMap_local_cptr);
      // The packed data is freed on every path, whether or not an update was sent.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(ownerIdMap);
    }
  }

  /// <summary>
  /// Wraps both the original and the new object pointers before notifying the override.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Overload that also passes the erasing flag; the overload below passes only the object.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Single-argument erased overload, told apart from the one above by swigMethodTypes38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object and calls the override inside the standard catch chain.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as goodbye: wrap the pointer, call the override, convert exceptions.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as openedForModify.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both the object and the modified sub-object before calling the override.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same notification shape as modified.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same notification shape as modified.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same notification shape as modified.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same notification shape as unappended.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Receives an id rather than an object pointer and wraps it with false as its second argument.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same notification shape as modified.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the source as a plain OdRxObject, matching swigMethodTypes49.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the filer and returns the override's version as an int. There is no catch around the
  /// call.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// Single-argument overload; returns the version as an int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Casts the native int to DwgVersion, wraps the replacement id with false, and returns the raw
  /// pointer of the object the override produces.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Like the overload above, but also casts the format int to OdDb_SaveType first.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Casts both ints to their enums and passes null for a zero audit-info pointer.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the managed drawable result.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Uses the same lambda form as SwigDirectorMethodid, because it must return the id pointer from
  /// setField or else rethrow after reporting the error.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return ((System.Func<IntPtr>)(() => { try { HandleRef r = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false))); return r.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; }}))();
  }

  /// <summary>
  /// Wraps the id with true as its second argument, unlike the other id-taking handlers, and
  /// returns the result as an int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// The name-based overload returns an id pointer, so it uses the lambda form to report and
  /// rethrow exceptions.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return ((System.Func<IntPtr>)(() => { try { HandleRef r = OdDbObjectId.getCPtr(removeField(fieldName)); return r.Handle; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) { TD_DbCoreIntegrated_Globals.throw_native_OdError(e); throw e; } catch (System.Exception e) { TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString()); throw e; }}))();
  }

  /// <summary>
  /// Wraps the class descriptor, calls the override and returns the raw pointer of the class it
  /// chooses.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// The class-id pointer is passed to the override unwrapped, as a raw IntPtr, which matches
  /// swigMethodTypes60.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// The managed string is marshaled back as a wide string, per the return attribute.
  /// </summary>
  [return: MarshalAs(UnmanagedType.LPWStr)]
  private string SwigDirectorMethodgetName() {
    return getName();
  }

  /// <summary>
  /// The name arrives already marshaled as a wide string; only exception conversion is added around
  /// the call.
  /// </summary>
  private void SwigDirectorMethodsetName([MarshalAs(UnmanagedType.LPWStr)] string sName) {
    try {
      setName(sName);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Parameter-type signatures used by SwigDerivedClassHasMethod. Index N must describe the managed
  /// overload behind swigDelegateN exactly, or the override check finds the wrong method or none at
  /// all.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only a parameterless overload, so a same-name method that takes
  /// arguments is not treated as the override.
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes4 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes5 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(OdDb_OpenMode) };
  private static System.Type[] swigMethodTypes12 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(bool) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(OdDbObjectId), typeof(bool) };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(OdDbAuditInfo) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes21 = new System.Type[] { typeof(OdDbDwgFiler) };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(OdDbDwgFiler) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(OdDbDxfFiler) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes28 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes29 = new System.Type[] { typeof(OdResBuf) };
  private static System.Type[] swigMethodTypes30 = new System.Type[] { typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes31 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes32 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes33 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes34 = new System.Type[] {  };
  /// <summary>
  /// MakeByRefType matches the ref OdDbIdMapping parameter of appendToOwner; a plain typeof would
  /// not match a by-reference parameter.
  /// </summary>
  private static System.Type[] swigMethodTypes35 = new System.Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  private static System.Type[] swigMethodTypes36 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes37 = new System.Type[] { typeof(OdDbObject), typeof(bool) };
  private static System.Type[] swigMethodTypes38 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes39 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes40 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes41 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes42 = new System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes43 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes44 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes45 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes46 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes47 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes48 = new System.Type[] { typeof(OdDbObject) };
  private static System.Type[] swigMethodTypes49 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// By-reference type for the MaintReleaseVer out parameter, so the lookup matches the out
  /// overload rather than the single-argument one.
  /// </summary>
  private static System.Type[] swigMethodTypes50 = new System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static System.Type[] swigMethodTypes51 = new System.Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The bool is by-reference because decomposeForSave takes it as an out parameter.
  /// </summary>
  private static System.Type[] swigMethodTypes52 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes53 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static System.Type[] swigMethodTypes54 = new System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static System.Type[] swigMethodTypes55 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes56 = new System.Type[] { typeof(string), typeof(OdDbField) };
  private static System.Type[] swigMethodTypes57 = new System.Type[] { typeof(OdDbObjectId) };
  private static System.Type[] swigMethodTypes58 = new System.Type[] { typeof(string) };
  private static System.Type[] swigMethodTypes59 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// IntPtr here means subGetClassID is matched by a raw pointer parameter, not by a wrapper type.
  /// </summary>
  private static System.Type[] swigMethodTypes60 = new System.Type[] { typeof(IntPtr) };
  private static System.Type[] swigMethodTypes61 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes62 = new System.Type[] { typeof(string) };
}

}
