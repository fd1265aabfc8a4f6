/*
 * Wraps a native hatch view context object behind a pointer and forwards calls across P/Invoke in
 * both directions. Calls out to native code pass the held pointer to a native entry point and then
 * rethrow any exception the native side left pending. The view accessors are plain get and set
 * pairs for the viewport id, the target vector and the rotation. Virtual overrides pick one of two
 * native entry points, depending on whether a managed subclass overrides that method, which is
 * found by reflection. Calls back in go through delegates that are built only for overridden
 * methods and registered in one connect call; each one wraps raw pointers into managed objects and
 * turns managed exceptions into native errors.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
using QUALENIX.Kernel.TD_RootIntegrated;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Contextual data object for associative hatches
/// </summary>
public class OdDbHatchViewContextData : OdDbHatchScaleContextData {
  /// <summary>
  /// Native pointer of this object as this class sees it; the base class keeps its own upcast copy.
  /// HandleRef ties the pointer to this wrapper, so the garbage collector cannot finalize the
  /// wrapper while a native call that uses the pointer is still running. Dispose resets it to a
  /// zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Fields swigDelegate0 to swigDelegate67 hold the callbacks that SwigDirectorConnect hands to
  /// native code, one per overridable native method. They are numbered like the swigMethodTypes
  /// arrays and the delegate types below. Keeping them in fields keeps them reachable: the runtime
  /// may collect a delegate whose function pointer native code still holds, and a later callback
  /// through it would fail. A field stays null when the managed type does not override that method.
  /// </summary>
  private SwigDelegateOdDbHatchViewContextData_0 swigDelegate0;
  private SwigDelegateOdDbHatchViewContextData_1 swigDelegate1;
  private SwigDelegateOdDbHatchViewContextData_2 swigDelegate2;
  private SwigDelegateOdDbHatchViewContextData_3 swigDelegate3;
  private SwigDelegateOdDbHatchViewContextData_4 swigDelegate4;
  private SwigDelegateOdDbHatchViewContextData_5 swigDelegate5;
  private SwigDelegateOdDbHatchViewContextData_6 swigDelegate6;
  private SwigDelegateOdDbHatchViewContextData_7 swigDelegate7;
  private SwigDelegateOdDbHatchViewContextData_8 swigDelegate8;
  private SwigDelegateOdDbHatchViewContextData_9 swigDelegate9;
  private SwigDelegateOdDbHatchViewContextData_10 swigDelegate10;
  private SwigDelegateOdDbHatchViewContextData_11 swigDelegate11;
  private SwigDelegateOdDbHatchViewContextData_12 swigDelegate12;
  private SwigDelegateOdDbHatchViewContextData_13 swigDelegate13;
  /// <summary>
  /// swigDelegate15 to swigDelegate17 serve the three subSwapIdWith overloads. Each overload is a
  /// separate native virtual method, so each needs its own callback and its own reflection key.
  /// </summary>
  private SwigDelegateOdDbHatchViewContextData_14 swigDelegate14;
  private SwigDelegateOdDbHatchViewContextData_15 swigDelegate15;
  private SwigDelegateOdDbHatchViewContextData_16 swigDelegate16;
  private SwigDelegateOdDbHatchViewContextData_17 swigDelegate17;
  private SwigDelegateOdDbHatchViewContextData_18 swigDelegate18;
  private SwigDelegateOdDbHatchViewContextData_19 swigDelegate19;
  private SwigDelegateOdDbHatchViewContextData_20 swigDelegate20;
  private SwigDelegateOdDbHatchViewContextData_21 swigDelegate21;
  private SwigDelegateOdDbHatchViewContextData_22 swigDelegate22;
  private SwigDelegateOdDbHatchViewContextData_23 swigDelegate23;
  private SwigDelegateOdDbHatchViewContextData_24 swigDelegate24;
  private SwigDelegateOdDbHatchViewContextData_25 swigDelegate25;
  private SwigDelegateOdDbHatchViewContextData_26 swigDelegate26;
  private SwigDelegateOdDbHatchViewContextData_27 swigDelegate27;
  private SwigDelegateOdDbHatchViewContextData_28 swigDelegate28;
  private SwigDelegateOdDbHatchViewContextData_29 swigDelegate29;
  private SwigDelegateOdDbHatchViewContextData_30 swigDelegate30;
  private SwigDelegateOdDbHatchViewContextData_31 swigDelegate31;
  private SwigDelegateOdDbHatchViewContextData_32 swigDelegate32;
  private SwigDelegateOdDbHatchViewContextData_33 swigDelegate33;
  private SwigDelegateOdDbHatchViewContextData_34 swigDelegate34;
  /// <summary>
  /// swigDelegate35 serves appendToOwner, the only callback whose managed method takes a ref
  /// argument that can be written back to native code.
  /// </summary>
  private SwigDelegateOdDbHatchViewContextData_35 swigDelegate35;
  private SwigDelegateOdDbHatchViewContextData_36 swigDelegate36;
  private SwigDelegateOdDbHatchViewContextData_37 swigDelegate37;
  private SwigDelegateOdDbHatchViewContextData_38 swigDelegate38;
  private SwigDelegateOdDbHatchViewContextData_39 swigDelegate39;
  private SwigDelegateOdDbHatchViewContextData_40 swigDelegate40;
  private SwigDelegateOdDbHatchViewContextData_41 swigDelegate41;
  private SwigDelegateOdDbHatchViewContextData_42 swigDelegate42;
  private SwigDelegateOdDbHatchViewContextData_43 swigDelegate43;
  private SwigDelegateOdDbHatchViewContextData_44 swigDelegate44;
  private SwigDelegateOdDbHatchViewContextData_45 swigDelegate45;
  private SwigDelegateOdDbHatchViewContextData_46 swigDelegate46;
  private SwigDelegateOdDbHatchViewContextData_47 swigDelegate47;
  private SwigDelegateOdDbHatchViewContextData_48 swigDelegate48;
  private SwigDelegateOdDbHatchViewContextData_49 swigDelegate49;
  private SwigDelegateOdDbHatchViewContextData_50 swigDelegate50;
  private SwigDelegateOdDbHatchViewContextData_51 swigDelegate51;
  private SwigDelegateOdDbHatchViewContextData_52 swigDelegate52;
  private SwigDelegateOdDbHatchViewContextData_53 swigDelegate53;
  private SwigDelegateOdDbHatchViewContextData_54 swigDelegate54;
  private SwigDelegateOdDbHatchViewContextData_55 swigDelegate55;
  private SwigDelegateOdDbHatchViewContextData_56 swigDelegate56;
  private SwigDelegateOdDbHatchViewContextData_57 swigDelegate57;
  private SwigDelegateOdDbHatchViewContextData_58 swigDelegate58;
  private SwigDelegateOdDbHatchViewContextData_59 swigDelegate59;
  private SwigDelegateOdDbHatchViewContextData_60 swigDelegate60;
  private SwigDelegateOdDbHatchViewContextData_61 swigDelegate61;
  private SwigDelegateOdDbHatchViewContextData_62 swigDelegate62;
  private SwigDelegateOdDbHatchViewContextData_63 swigDelegate63;
  private SwigDelegateOdDbHatchViewContextData_64 swigDelegate64;
  private SwigDelegateOdDbHatchViewContextData_65 swigDelegate65;
  private SwigDelegateOdDbHatchViewContextData_66 swigDelegate66;
  /// <summary>
  /// The last of 68 callbacks. The connect call passes them all by position, so adding or removing
  /// one means changing the field, the delegate type, the method-types array, the connect argument
  /// and the native signature together.
  /// </summary>
  private SwigDelegateOdDbHatchViewContextData_67 swigDelegate67;
  private object locker = new object();

  /// <summary>
  /// Hidden from editor completion because it takes a raw native pointer; ordinary code gets
  /// instances through createObject or cast.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbHatchViewContextData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchViewContextData_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base receives the pointer converted by the upcast call, because under C++ multiple
    // inheritance the base part can sit at a different address. This class keeps the unconverted
    // pointer for its own native calls. cMemoryOwn goes to the base, and Dispose later reads it as
    // swigCMemOwn.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hidden from editor completion; other wrappers use it to reach the raw pointer when they pass
  /// this object to native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbHatchViewContextData obj) {
    // A null wrapper becomes a zero handle, so callers can pass null straight to native entry
    // points, which then receive a null pointer. A disposed wrapper also yields a zero handle,
    // because Dispose resets swigCPtr.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases native memory under a lock on this wrapper, so two threads disposing at the same time
  /// cannot both reach the delete. This override runs its own release before calling the base
  /// Dispose, which handles the base class's pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or never held an object. In that case
      // only the base Dispose runs.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose cannot delete the same
          // native object twice. Wrappers built with cMemoryOwn false skip the delete and only
          // drop their pointer.
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbHatchViewContextData(swigCPtr);
        }
        // The handle is zeroed whether or not memory was owned, so later calls through this
        // wrapper pass a null pointer instead of one to a released object.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even when nothing was owned here, so the base always gets to release its own state,
      // still inside the same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Performs safe downcast of generic OdRxObject pointer to OdDbHatchViewContextData
  /// </summary>
  /// <param name="pObj">
  /// <para>
  /// Pointer to object
  /// (input)
  /// </para>
  /// </param>
  public static OdDbHatchViewContextData cast(OdRxObject pObj) {
    // Asks native code for a checked downcast of the given object and wraps the result with both
    // GetRXObject flags true, the same flags createObject uses.
    OdDbHatchViewContextData ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchViewContextData_cast(OdRxObject.getCPtr(pObj)).GetRXObject<OdDbHatchViewContextData>(true, true);
    // Native wrappers cannot throw across the P/Invoke boundary, so they record a failure as a
    // pending exception, and this check rethrows it here. Every native call in this file is
    // followed by the same check. Without it a native failure would go unnoticed and the caller
    // would get back whatever the call returned.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native API OdRxObject::desc
  /// </summary>
  public static OdRxClass desc() {
    // Static and takes no object pointer; it returns the native class descriptor for this type.
    // The first GetRXObject flag is false here, as it is in isA and queryX, unlike cast and
    // createObject.
    OdRxClass ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchViewContextData_desc().GetRXObject<OdRxClass>(false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native API OdRxObject::isA
  /// </summary>
  public override OdRxClass isA() {
    // Picks the native entry point by whether a managed subclass declares isA(). If one does, the
    // explicit entry point is called; in SWIG director bindings it runs this class's native
    // implementation instead of dispatching virtually. Virtual dispatch would reach the director,
    // call the managed override again, and make base.isA() from inside an override recurse. With
    // no override, the ordinary virtual entry point is used. The reflection check runs on every
    // call.
    OdRxClass ret = (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchViewContextData_isASwigExplicitOdDbHatchViewContextData(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchViewContextData_isA(swigCPtr)).GetRXObject<OdRxClass>(false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native API OdRxObject::queryX
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same dispatch rule as isA, keyed on a queryX override that takes one OdRxClass. The protocol
    // class crosses as its native handle, and the returned object is wrapped with the same flags
    // as isA.
    OdRxObject ret = (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchViewContextData_queryXSwigExplicitOdDbHatchViewContextData(swigCPtr, OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchViewContextData_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))).GetRXObject<OdRxObject>(false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>
  /// Native API OdRxObject::copyFrom
  /// </para>
  /// </summary>
  public override void copyFrom(OdRxObject arg0) {
    // A void call, so an if statement picks between the two entry points instead of a conditional
    // expression. The rule is the same as for isA: the explicit entry point when a subclass
    // overrides copyFrom(OdRxObject).
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchViewContextData_copyFromSwigExplicitOdDbHatchViewContextData(swigCPtr, OdRxObject.getCPtr(arg0)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchViewContextData_copyFrom(swigCPtr, OdRxObject.getCPtr(arg0));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>
  /// Implements read functions for custom data in the specified filer.
  /// </para>
  /// </summary>
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // The native result arrives as an integer and is cast to OdResult without any managed check,
    // so callers must test the status themselves. The reflection key, swigMethodTypes23, has the
    // same shape as the keys for dxfIn and the R12 readers; only the method name tells them apart.
    OdResult ret = (OdResult)(SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchViewContextData_dxfInFieldsSwigExplicitOdDbHatchViewContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchViewContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>
  /// Native API OdDbObject::dxfOutFields
  /// </para>
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    // Writes this object's fields through the filer. When a subclass overrides dxfOutFields, the
    // explicit entry point is used, so an override can call base.dxfOutFields to write the native
    // fields without the call coming back into itself.
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchViewContextData_dxfOutFieldsSwigExplicitOdDbHatchViewContextData(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchViewContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>
  /// Get the id of the model space viewport in which this associative
  /// hatch should operate
  /// </para>
  /// </summary>
  public OdDbObjectId viewportId() {
    // Wraps the returned native id in a new managed OdDbObjectId with true as its second
    // constructor argument, the position that carries cMemoryOwn in this class's own constructor.
    // Each call builds a separate wrapper.
    OdDbObjectId ret = new OdDbObjectId(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchViewContextData_viewportId(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>
  /// Set the id of the model space viewport in which this associative
  /// hatch should operate
  /// </para>
  /// </summary>
  public void setViewportId(OdDbObjectId id) {
    // Passes the id by its native handle. No managed validation happens first; the
    // pending-exception check below is the only error path.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchViewContextData_setViewportId(swigCPtr, OdDbObjectId.getCPtr(id));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>
  /// Get the view target associated to this associative hatch
  /// </para>
  /// </summary>
  public OdGeVector3d viewTarget() {
    // Wraps the returned native vector the same way viewportId wraps its id, with true as the
    // second constructor argument. It pairs with setViewTarget below.
    OdGeVector3d ret = new OdGeVector3d(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchViewContextData_viewTarget(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>
  /// Set the view target associated to this associative hatch
  /// </para>
  /// </summary>
  public void setViewTarget(OdGeVector3d v) {
    // Sends the vector's native handle. Nothing is cached on the managed side, so viewTarget
    // always reads back from the native object.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchViewContextData_setViewTarget(swigCPtr, OdGeVector3d.getCPtr(v));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>
  /// Get the view rotation associated to this associative hatch
  /// </para>
  /// </summary>
  public double viewRotation() {
    // A double crosses the boundary by value, so unlike the other getters no managed wrapper is
    // built.
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchViewContextData_viewRotation(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// <para>
  /// Set the view rotation associated to this associative hatch
  /// </para>
  /// </summary>
  public void setViewRotation(double a) {
    // Passes the angle by value; as with the other setters, a native failure surfaces only through
    // the pending-exception check.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchViewContextData_setViewRotation(swigCPtr, a);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <para>
  /// Native API OdRxObject::getRealClassName
  /// </para>
  /// </summary>
  protected new static string getRealClassName(global::System.IntPtr ptr) {
    // Declared new static, which hides the base class's method of the same name instead of
    // overriding it, because static members cannot be virtual. The call resolves by the type named
    // at the call site. It takes a raw pointer rather than this wrapper's handle, so it can be
    // called without an instance.
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchViewContextData_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbHatchViewContextData createObject() {
    // Creates a new native object through the native factory and wraps it with both GetRXObject
    // flags true, like cast. Check for the pending exception before using the result.
    OdDbHatchViewContextData ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchViewContextData_createObject().GetRXObject<OdDbHatchViewContextData>(true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a callback for each native virtual method that the managed type overrides, then
  /// registers them all with the native object in one call. Each test uses the same name and
  /// parameter-type pair as the matching dispatch choice in the public overrides, so native code
  /// calls back only for overridden methods; the rest are passed as null. It passes swigCPtr, so it
  /// must run while the handle is live.
  /// </summary>
  private void SwigDirectorConnect() {
    // Example: a subclass that overrides only queryX gets swigDelegate0 set here and the other 67
    // fields left null. Native queryX calls on its object then land in SwigDirectorMethodqueryX.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbHatchViewContextData_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbHatchViewContextData_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbHatchViewContextData_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbHatchViewContextData_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbHatchViewContextData_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbHatchViewContextData_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbHatchViewContextData_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbHatchViewContextData_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbHatchViewContextData_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbHatchViewContextData_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbHatchViewContextData_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbHatchViewContextData_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbHatchViewContextData_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbHatchViewContextData_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbHatchViewContextData_14(SwigDirectorMethodsubHandOverTo);
    // The three subSwapIdWith checks differ only in their type arrays (three, two and one
    // parameters). A subclass may override any subset, and each overridden overload gets its own
    // delegate.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbHatchViewContextData_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbHatchViewContextData_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbHatchViewContextData_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbHatchViewContextData_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbHatchViewContextData_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbHatchViewContextData_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbHatchViewContextData_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbHatchViewContextData_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbHatchViewContextData_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbHatchViewContextData_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbHatchViewContextData_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbHatchViewContextData_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbHatchViewContextData_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbHatchViewContextData_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbHatchViewContextData_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbHatchViewContextData_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbHatchViewContextData_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbHatchViewContextData_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbHatchViewContextData_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbHatchViewContextData_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbHatchViewContextData_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbHatchViewContextData_36(SwigDirectorMethodcopied);
    // The two erased overloads are checked separately; overriding erased(OdDbObject, bool) does
    // not register the one-argument form.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbHatchViewContextData_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbHatchViewContextData_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbHatchViewContextData_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbHatchViewContextData_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbHatchViewContextData_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbHatchViewContextData_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbHatchViewContextData_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbHatchViewContextData_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbHatchViewContextData_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbHatchViewContextData_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbHatchViewContextData_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbHatchViewContextData_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbHatchViewContextData_49(SwigDirectorMethodcopyMeFrom);
    // The key for this overload includes a by-reference MaintReleaseVer, so only an override with
    // that out parameter matches; the one-argument form is checked on its own below.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbHatchViewContextData_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbHatchViewContextData_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbHatchViewContextData_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbHatchViewContextData_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbHatchViewContextData_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbHatchViewContextData_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbHatchViewContextData_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbHatchViewContextData_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbHatchViewContextData_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbHatchViewContextData_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbHatchViewContextData_60(SwigDirectorMethodsubGetClassID);
    if (SwigDerivedClassHasMethod("dwgInContextData", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateOdDbHatchViewContextData_61(SwigDirectorMethoddwgInContextData);
    if (SwigDerivedClassHasMethod("dwgOutContextData", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateOdDbHatchViewContextData_62(SwigDirectorMethoddwgOutContextData);
    if (SwigDerivedClassHasMethod("context", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateOdDbHatchViewContextData_63(SwigDirectorMethodcontext);
    if (SwigDerivedClassHasMethod("matchesContext", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateOdDbHatchViewContextData_64(SwigDirectorMethodmatchesContext);
    if (SwigDerivedClassHasMethod("setContext", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateOdDbHatchViewContextData_65(SwigDirectorMethodsetContext);
    if (SwigDerivedClassHasMethod("setContextToNull", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateOdDbHatchViewContextData_66(SwigDirectorMethodsetContextToNull);
    if (SwigDerivedClassHasMethod("getScale", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateOdDbHatchViewContextData_67(SwigDirectorMethodgetScale);

    // Passes all 68 delegates by position. The order must match the native connect function's
    // parameter list, which follows the delegate numbering. Null fields cross as null function
    // pointers.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbHatchViewContextData_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67);
  }

  /// <summary>
  /// Looks up the method on the runtime type with exactly the given parameter types, public or
  /// non-public and instance only, then reports whether the declaring type is a subclass of this
  /// class. Example: for class Derived overriding isA(), GetType() is Derived, the lookup returns
  /// Derived.isA, and Derived is a subclass, so the result is true. For a plain instance the
  /// declaring type is OdDbHatchViewContextData, and IsSubclassOf is false for a type compared with
  /// itself. For an inherited method such as drawableType the declaring type is an ancestor, so the
  /// result is also false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // Exact parameter matching picks one method out of several overloads with the same name, such
    // as the three subSwapIdWith signatures.
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // GetMethod on the runtime type returns the most derived declaration, so an override in a
    // grandchild class, or one inherited from an intermediate subclass, still counts.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbHatchViewContextData));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code when a queryX call reaches the managed side. It wraps the incoming
  /// class pointer with both flags false, calls the virtual queryX so the managed override runs,
  /// and returns the raw handle of the result.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX(protocolClass.GetRXObject<OdRxClass>(false, false))).Handle;
  }

  /// <summary>
  /// Returns native code the raw pointer of the descriptor that the managed isA override produces.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A void callback cannot return an error code, so it catches managed exceptions and hands them
  /// to native code instead of letting them unwind through native frames. OdEdEmptyInput and
  /// OdEdOtherInput come first, OdError next, and the general Exception last.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr arg0) {
    try {
      copyFrom(arg0.GetRXObject<OdRxObject>(false, false));
    }
    catch (OdEdEmptyInput e) {
      // The managed error object itself goes to throw_native_OdError; that function decides which
      // native error results.
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      // Exceptions outside the OdError family are reduced to their ToString text, which includes
      // the type, message and stack trace, because only a string is passed across.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The enum result is cast to int, because the delegate signature uses int for every enum that
  /// crosses the boundary.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// The bool from the override goes back unchanged; no wrapping is needed.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Value-returning callbacks that handle exceptions wrap their body in an immediately invoked
  /// lambda so the try block can return a value. After each error is handed to native code, the
  /// catch throws the exception again. That throw also gives every catch path a terminating
  /// statement, which C# requires of a lambda that returns a value.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodid() {
    return (((System.Func<global::System.IntPtr>)(() => {
      try {
        
        {
          // id() returns the object's stub, and native code receives only that stub's raw pointer.
          global::System.Runtime.InteropServices.HandleRef r = OdDbStub.getCPtr(id());
          return r.Handle;
        }
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))());
  }

  /// <summary>
  /// The cache node is wrapped with both flags false and passed to the override. Errors are handed
  /// to native code the same way as in SwigDirectorMethodcopyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pNode) {
    try {
      setGsNode(pNode.GetRXObject<OdGsCache>(false, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of whatever cache node the override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodgsNode() {
    return OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The viewport draw object is wrapped with both flags false, and the uint flags from the
  /// override go back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    return subViewportDrawLogicalFlags(vd.GetRXObject<OdGiViewportDraw>(false, false));
  }

  /// <summary>
  /// No arguments to convert; the override's uint flags pass straight through.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Builds the id wrapper with true as its second constructor argument, unlike the subSwapIdWith,
  /// persistent-reactor and objectClosed callbacks, which pass false.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(global::System.IntPtr ownerId) {
    try {
      setOwnerId(new OdDbObjectId(ownerId, true));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The open mode arrives as an int and is cast to OdDb_OpenMode without a range check, so the
  /// override receives exactly the integer native code sent. The resulting status goes back as an
  /// int.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Takes no arguments, but keeps the full set of catches so a failing managed subClose reports
  /// back to native code.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The erasing flag passes straight through, and the status enum goes back as an int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// The replacement object is wrapped with both flags false before the override sees it.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(global::System.IntPtr pNewObject) {
    try {
      subHandOverTo(pNewObject.GetRXObject<OdDbObject>(false, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// This three-argument overload pairs with reflection key 15. The id is wrapped with false as its
  /// second constructor argument, and both flags pass through unchanged.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The two-argument overload, key 16; it calls the managed subSwapIdWith with the same parameter
  /// list.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(global::System.IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The one-argument overload, key 17.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(global::System.IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pointer becomes a null argument instead of a wrapper around address zero, so an
  /// override can test the audit info for null. Otherwise the wrapper is built with false as its
  /// second argument.
  /// </summary>
  private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
    try {
      audit(pAuditInfo == global::System.IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The filer is wrapped, and the read status goes back as an int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
    return (int)dxfIn(pFiler.GetRXObject<OdDbDxfFiler>(false, false));
  }

  /// <summary>
  /// Same error translation as the other void callbacks.
  /// </summary>
  private void SwigDirectorMethoddxfOut(global::System.IntPtr pFiler) {
    try {
      dxfOut(pFiler.GetRXObject<OdDbDxfFiler>(false, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The DWG filer is wrapped with both flags false, and the status goes back as an int.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
    return (int)dwgInFields(pFiler.GetRXObject<OdDbDwgFiler>(false, false));
  }

  /// <summary>
  /// Void counterpart of dwgInFields, with the usual error translation.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
    try {
      dwgOutFields(pFiler.GetRXObject<OdDbDwgFiler>(false, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Native calls to dxfInFields reach here only when a subclass overrides it. If the override
  /// calls base.dxfInFields, the public method above takes the explicit entry point, which reads
  /// the native fields without calling back here.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
    return (int)dxfInFields(pFiler.GetRXObject<OdDbDxfFiler>(false, false));
  }

  /// <summary>
  /// Mirrors the reader above: the override runs, and base.dxfOutFields avoids re-entry through the
  /// explicit entry point.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
    try {
      dxfOutFields(pFiler.GetRXObject<OdDbDxfFiler>(false, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reads the R12 DXF form; the shape matches dxfInFields, but it has a separate name and key.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
    return (int)dxfInFields_R12(pFiler.GetRXObject<OdDbDxfFiler>(false, false));
  }

  /// <summary>
  /// R12 writer, with the usual error translation.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(global::System.IntPtr pFiler) {
    try {
      dxfOutFields_R12(pFiler.GetRXObject<OdDbDxfFiler>(false, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The merge style enum from the override goes back as an int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// The application name arrives as a native wide string, converted by the LPWStr attribute, which
  /// must match the attribute on delegate 28. Native code receives the raw pointer of the result
  /// buffer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// The buffer chain is wrapped with both flags false and passed to the override.
  /// </summary>
  private void SwigDirectorMethodsetXData(global::System.IntPtr pRb) {
    try {
      setXData(pRb.GetRXObject<OdResBuf>(false, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both arguments are wrapped separately, the undo filer as a DWG filer and the class as a
  /// descriptor, before the override runs.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj) {
    try {
      applyPartialUndo(pUndoFiler.GetRXObject<OdDbDwgFiler>(false, false), pClassObj.GetRXObject<OdRxClass>(false, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The reactor id is wrapped with false as its second constructor argument, as in the removal
  /// callback below.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(global::System.IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirrors addPersistentReactor, with the same id wrapping and error handling.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(global::System.IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The sub-object is wrapped and handed to the override.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(global::System.IntPtr pSubObj) {
    try {
      recvPropagateModify(pSubObj.GetRXObject<OdDbObject>(false, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Has no arguments; only error translation surrounds the call.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The id mapping crosses as a packed pointer that carries both a managed-side mapping pointer
  /// and a native slot to update. director_UnpackData splits it into netMap and pMap. The override
  /// receives the mapping by ref, so it may replace it.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
    global::System.IntPtr netMap;
    global::System.IntPtr pMap;
    OdSwigDirectorHelper.director_UnpackData(idMap, out netMap, out pMap);

    // Wrapped with the second flag true, unlike the other arguments in these callbacks, before it
    // is given to the override by ref.
    OdDbIdMapping refMap = netMap.GetRXObject<OdDbIdMapping>(false, true);
    try {
      appendToOwner(new OdDbIdPair(idPair, false), pOwnerObject.GetRXObject<OdDbObject>(false, false), ref refMap);
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
    finally {
      // Runs after success and after a translated error alike. The handle of the mapping the
      // override left in refMap is compared with the original.
      global::System.IntPtr newMap = OdDbIdMapping.getCPtr(refMap).Handle;
      // Example: netMap holds address A, and the override assigns a mapping at address B, so the
      // handles differ and B is written back. If the override kept the mapping, the handles are
      // equal and no update is made.
      if (netMap != newMap) {
        // Sends the new mapping pointer to native code through the slot unpacked into pMap.
        OdSwigDirectorHelper.director_callUpdateFunction(pMap, newMap);
      }
      // The packed data is freed on every path, so nothing unpacked from idMap may be used after
      // this method returns.
      OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Both the original and the new object are wrapped with both flags false.
  /// </summary>
  private void SwigDirectorMethodcopied(global::System.IntPtr pObject, global::System.IntPtr pNewObject) {
    try {
      copied(pObject.GetRXObject<OdDbObject>(false, false), pNewObject.GetRXObject<OdDbObject>(false, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The two-argument erased overload; the erasing flag passes straight through.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(global::System.IntPtr pObject, bool erasing) {
    try {
      erased(pObject.GetRXObject<OdDbObject>(false, false), erasing);
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The one-argument overload, key 38; it has its own delegate, so it may be overridden alone.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(global::System.IntPtr pObject) {
    try {
      erased(pObject.GetRXObject<OdDbObject>(false, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Notification that the object is going away; the object is wrapped before the override sees it.
  /// </summary>
  private void SwigDirectorMethodgoodbye(global::System.IntPtr pObject) {
    try {
      goodbye(pObject.GetRXObject<OdDbObject>(false, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same wrap-and-translate pattern as the other single-object notifications.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(global::System.IntPtr pObject) {
    try {
      openedForModify(pObject.GetRXObject<OdDbObject>(false, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the modified object for the override.
  /// </summary>
  private void SwigDirectorMethodmodified(global::System.IntPtr pObject) {
    try {
      modified(pObject.GetRXObject<OdDbObject>(false, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Both the object and its modified sub-object are wrapped.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(global::System.IntPtr pObject, global::System.IntPtr pSubObj) {
    try {
      subObjModified(pObject.GetRXObject<OdDbObject>(false, false), pSubObj.GetRXObject<OdDbObject>(false, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object whose modification was undone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(global::System.IntPtr pObject) {
    try {
      modifyUndone(pObject.GetRXObject<OdDbObject>(false, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object whose extended data changed.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(global::System.IntPtr pObject) {
    try {
      modifiedXData(pObject.GetRXObject<OdDbObject>(false, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object that was removed from the database.
  /// </summary>
  private void SwigDirectorMethodunappended(global::System.IntPtr pObject) {
    try {
      unappended(pObject.GetRXObject<OdDbObject>(false, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object that was added back.
  /// </summary>
  private void SwigDirectorMethodreappended(global::System.IntPtr pObject) {
    try {
      reappended(pObject.GetRXObject<OdDbObject>(false, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Receives only an id, not an object pointer. The id is wrapped with false as its second
  /// constructor argument.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(global::System.IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object whose graphics changed.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(global::System.IntPtr pObject) {
    try {
      modifiedGraphics(pObject.GetRXObject<OdDbObject>(false, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The source arrives as a generic runtime object, not a database object, and is wrapped as
  /// OdRxObject.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(global::System.IntPtr pSource) {
    try {
      copyMeFrom(pSource.GetRXObject<OdRxObject>(false, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The save version enum from the override goes back as an int; native code receives only that
  /// return value.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(pFiler.GetRXObject<OdDbFiler>(false, false), out pMaintVer);
  }

  /// <summary>
  /// The overload without a maintenance version, matched by key 51.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
    return (int)getObjectSaveVersion(pFiler.GetRXObject<OdDbFiler>(false, false));
  }

  /// <summary>
  /// The version int is cast to DwgVersion, and the replacement id is wrapped with false. The raw
  /// pointer of the object the override returns goes back to native code.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Same as the overload above, with the save format cast to OdDb_SaveType first.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// The format and version ints are cast to their enums. A zero audit pointer becomes null, as in
  /// SwigDirectorMethodaudit.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, global::System.IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (DwgVersion)version, pAuditInfo == global::System.IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the drawable that the override provides.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethoddrawable() {
    return OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Uses the same lambda pattern as SwigDirectorMethodid. The field name comes in as a wide
  /// string, the field object is wrapped, and the id of the set field goes back as a raw pointer.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField) {
    return (((System.Func<global::System.IntPtr>)(() => {
      try {
        
        {
          global::System.Runtime.InteropServices.HandleRef r = OdDbObjectId.getCPtr(setField(fieldName, pField.GetRXObject<OdDbField>(false, false)));
          return r.Handle;
        }
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))());
  }

  /// <summary>
  /// The id is wrapped with true as its second constructor argument, unlike most id callbacks here,
  /// and the status goes back as an int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// The name-based overload returns the removed field's id pointer, through the same lambda
  /// pattern as setField.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
    return (((System.Func<global::System.IntPtr>)(() => {
      try {
        
        {
          global::System.Runtime.InteropServices.HandleRef r = OdDbObjectId.getCPtr(removeField(fieldName));
          return r.Handle;
        }
      } catch (OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      }
      catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }))());
  }

  /// <summary>
  /// The requested class is wrapped, and the raw pointer of the class chosen for saving goes back.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
    return OdRxClass.getCPtr(saveAsClass(pClass.GetRXObject<OdRxClass>(false, false))).Handle;
  }

  /// <summary>
  /// The class-id buffer pointer reaches the override as a raw IntPtr. Reflection key 60 uses nint,
  /// which is the same type as IntPtr in current C#, so an override declared with IntPtr matches.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(global::System.IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Reads context data through a DWG filer; the status goes back as an int.
  /// </summary>
  private int SwigDirectorMethoddwgInContextData(global::System.IntPtr arg0) {
    return (int)dwgInContextData(arg0.GetRXObject<OdDbDwgFiler>(false, false));
  }

  /// <summary>
  /// Writer counterpart, with the usual error translation.
  /// </summary>
  private void SwigDirectorMethoddwgOutContextData(global::System.IntPtr arg0) {
    try {
      dwgOutContextData(arg0.GetRXObject<OdDbDwgFiler>(false, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the context the override reports.
  /// </summary>
  private global::System.IntPtr SwigDirectorMethodcontext() {
    return OdDbObjectContext.getCPtr(context()).Handle;
  }

  /// <summary>
  /// The candidate context is wrapped, and the override's bool answer goes back unchanged.
  /// </summary>
  private bool SwigDirectorMethodmatchesContext(global::System.IntPtr arg0) {
    return matchesContext(arg0.GetRXObject<OdDbObjectContext>(false, false));
  }

  /// <summary>
  /// The new context is wrapped with both flags false before the override stores it.
  /// </summary>
  private void SwigDirectorMethodsetContext(global::System.IntPtr arg0) {
    try {
      setContext(arg0.GetRXObject<OdDbObjectContext>(false, false));
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Has no arguments; only error translation surrounds it.
  /// </summary>
  private void SwigDirectorMethodsetContextToNull() {
    try {
      setContextToNull();
    }
    catch (OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The double arrives by value, while reflection key 67 is a by-reference double, so only an
  /// override with an out double matches. The status enum goes back as an int.
  /// </summary>
  private int SwigDirectorMethodgetScale(double arg0) {
    return (int)getScale(out arg0);
  }

  /// <summary>
  /// Parameter-type lists for the reflection lookups, indexed like the delegates. Index 0 matches
  /// queryX(OdRxClass). They are static, so they are built once and shared by every instance.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(OdRxClass) };

  /// <summary>
  /// An empty array matches only a parameterless override, here isA().
  /// </summary>
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] {  };

  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(OdRxObject) };

  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] {  };

  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] {  };

  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] {  };

  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(OdGsCache) };

  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] {  };

  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(OdGiViewportDraw) };

  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] {  };

  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(OdDbObjectId) };

  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(OdDb_OpenMode) };

  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] {  };

  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(bool) };

  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(OdDbObject) };

  /// <summary>
  /// Arrays 15 to 17 tell the three subSwapIdWith overloads apart by parameter count.
  /// </summary>
  private static global::System.Type[] swigMethodTypes15 = new global::System.Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };

  private static global::System.Type[] swigMethodTypes16 = new global::System.Type[] { typeof(OdDbObjectId), typeof(bool) };

  private static global::System.Type[] swigMethodTypes17 = new global::System.Type[] { typeof(OdDbObjectId) };

  private static global::System.Type[] swigMethodTypes18 = new global::System.Type[] { typeof(OdDbAuditInfo) };

  private static global::System.Type[] swigMethodTypes19 = new global::System.Type[] { typeof(OdDbDxfFiler) };

  private static global::System.Type[] swigMethodTypes20 = new global::System.Type[] { typeof(OdDbDxfFiler) };

  private static global::System.Type[] swigMethodTypes21 = new global::System.Type[] { typeof(OdDbDwgFiler) };

  private static global::System.Type[] swigMethodTypes22 = new global::System.Type[] { typeof(OdDbDwgFiler) };

  private static global::System.Type[] swigMethodTypes23 = new global::System.Type[] { typeof(OdDbDxfFiler) };

  private static global::System.Type[] swigMethodTypes24 = new global::System.Type[] { typeof(OdDbDxfFiler) };

  private static global::System.Type[] swigMethodTypes25 = new global::System.Type[] { typeof(OdDbDxfFiler) };

  private static global::System.Type[] swigMethodTypes26 = new global::System.Type[] { typeof(OdDbDxfFiler) };

  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] {  };

  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(string) };

  private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(OdResBuf) };

  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(OdDbDwgFiler), typeof(OdRxClass) };

  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(OdDbObjectId) };

  private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] { typeof(OdDbObjectId) };

  private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(OdDbObject) };

  private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] {  };

  /// <summary>
  /// MakeByRefType gives the type of the ref OdDbIdMapping parameter; a plain typeof would not
  /// match a ref parameter in GetMethod.
  /// </summary>
  private static global::System.Type[] swigMethodTypes35 = new global::System.Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };

  private static global::System.Type[] swigMethodTypes36 = new global::System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };

  private static global::System.Type[] swigMethodTypes37 = new global::System.Type[] { typeof(OdDbObject), typeof(bool) };

  private static global::System.Type[] swigMethodTypes38 = new global::System.Type[] { typeof(OdDbObject) };

  private static global::System.Type[] swigMethodTypes39 = new global::System.Type[] { typeof(OdDbObject) };

  private static global::System.Type[] swigMethodTypes40 = new global::System.Type[] { typeof(OdDbObject) };

  private static global::System.Type[] swigMethodTypes41 = new global::System.Type[] { typeof(OdDbObject) };

  private static global::System.Type[] swigMethodTypes42 = new global::System.Type[] { typeof(OdDbObject), typeof(OdDbObject) };

  private static global::System.Type[] swigMethodTypes43 = new global::System.Type[] { typeof(OdDbObject) };

  private static global::System.Type[] swigMethodTypes44 = new global::System.Type[] { typeof(OdDbObject) };

  private static global::System.Type[] swigMethodTypes45 = new global::System.Type[] { typeof(OdDbObject) };

  private static global::System.Type[] swigMethodTypes46 = new global::System.Type[] { typeof(OdDbObject) };

  private static global::System.Type[] swigMethodTypes47 = new global::System.Type[] { typeof(OdDbObjectId) };

  private static global::System.Type[] swigMethodTypes48 = new global::System.Type[] { typeof(OdDbObject) };

  private static global::System.Type[] swigMethodTypes49 = new global::System.Type[] { typeof(OdRxObject) };

  /// <summary>
  /// Reflection treats out and ref parameters as the same by-reference type, so this key matches
  /// the out MaintReleaseVer parameter.
  /// </summary>
  private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(OdDbFiler), typeof(MaintReleaseVer).MakeByRefType() };

  private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(OdDbFiler) };

  /// <summary>
  /// The by-reference bool matches the out exchangeXData parameter; key 53 adds the save format in
  /// front.
  /// </summary>
  private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };

  private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };

  private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(DwgVersion), typeof(OdDbAuditInfo) };

  private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] {  };

  private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(string), typeof(OdDbField) };

  private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(OdDbObjectId) };

  private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(string) };

  private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(OdRxClass) };

  /// <summary>
  /// nint here is the same type as IntPtr.
  /// </summary>
  private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(nint) };

  private static global::System.Type[] swigMethodTypes61 = new global::System.Type[] { typeof(OdDbDwgFiler) };

  private static global::System.Type[] swigMethodTypes62 = new global::System.Type[] { typeof(OdDbDwgFiler) };

  private static global::System.Type[] swigMethodTypes63 = new global::System.Type[] {  };

  private static global::System.Type[] swigMethodTypes64 = new global::System.Type[] { typeof(OdDbObjectContext) };

  private static global::System.Type[] swigMethodTypes65 = new global::System.Type[] { typeof(OdDbObjectContext) };

  private static global::System.Type[] swigMethodTypes66 = new global::System.Type[] {  };

  /// <summary>
  /// By-reference double, matching getScale's out parameter.
  /// </summary>
  private static global::System.Type[] swigMethodTypes67 = new global::System.Type[] { typeof(double).MakeByRefType() };

  /// <summary>
  /// Native-facing signatures: every object crosses as IntPtr, enums as int, flags as bool and
  /// strings as LPWStr. Their order and shape must match the function-pointer types the native
  /// connect function expects.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbHatchViewContextData_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDbHatchViewContextData_1();
  public delegate void SwigDelegateOdDbHatchViewContextData_2(global::System.IntPtr arg0);
  public delegate int SwigDelegateOdDbHatchViewContextData_3();
  /// <summary>
  /// Without a marshalling attribute, bool in a delegate signature marshals as a four-byte Win32
  /// BOOL, so native code must use that representation.
  /// </summary>
  public delegate bool SwigDelegateOdDbHatchViewContextData_4();
  public delegate global::System.IntPtr SwigDelegateOdDbHatchViewContextData_5();
  public delegate void SwigDelegateOdDbHatchViewContextData_6(global::System.IntPtr pNode);
  public delegate global::System.IntPtr SwigDelegateOdDbHatchViewContextData_7();
  public delegate uint SwigDelegateOdDbHatchViewContextData_8(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdDbHatchViewContextData_9();
  public delegate void SwigDelegateOdDbHatchViewContextData_10(global::System.IntPtr ownerId);
  public delegate int SwigDelegateOdDbHatchViewContextData_11(int mode);
  public delegate void SwigDelegateOdDbHatchViewContextData_12();
  public delegate int SwigDelegateOdDbHatchViewContextData_13(bool erasing);
  public delegate void SwigDelegateOdDbHatchViewContextData_14(global::System.IntPtr pNewObject);
  public delegate void SwigDelegateOdDbHatchViewContextData_15(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbHatchViewContextData_16(global::System.IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbHatchViewContextData_17(global::System.IntPtr otherId);
  public delegate void SwigDelegateOdDbHatchViewContextData_18(global::System.IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbHatchViewContextData_19(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbHatchViewContextData_20(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbHatchViewContextData_21(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbHatchViewContextData_22(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbHatchViewContextData_23(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbHatchViewContextData_24(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbHatchViewContextData_25(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbHatchViewContextData_26(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbHatchViewContextData_27();
  /// <summary>
  /// The LPWStr attribute reads the native string as null-terminated UTF-16.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbHatchViewContextData_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbHatchViewContextData_29(global::System.IntPtr pRb);
  public delegate void SwigDelegateOdDbHatchViewContextData_30(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj);
  public delegate void SwigDelegateOdDbHatchViewContextData_31(global::System.IntPtr objId);
  public delegate void SwigDelegateOdDbHatchViewContextData_32(global::System.IntPtr objId);
  public delegate void SwigDelegateOdDbHatchViewContextData_33(global::System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbHatchViewContextData_34();
  /// <summary>
  /// idMap is the packed pointer that SwigDirectorMethodappendToOwner unpacks and frees.
  /// </summary>
  public delegate void SwigDelegateOdDbHatchViewContextData_35(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap);
  public delegate void SwigDelegateOdDbHatchViewContextData_36(global::System.IntPtr pObject, global::System.IntPtr pNewObject);
  public delegate void SwigDelegateOdDbHatchViewContextData_37(global::System.IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbHatchViewContextData_38(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbHatchViewContextData_39(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbHatchViewContextData_40(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbHatchViewContextData_41(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbHatchViewContextData_42(global::System.IntPtr pObject, global::System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbHatchViewContextData_43(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbHatchViewContextData_44(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbHatchViewContextData_45(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbHatchViewContextData_46(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbHatchViewContextData_47(global::System.IntPtr objectId);
  public delegate void SwigDelegateOdDbHatchViewContextData_48(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbHatchViewContextData_49(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdDbHatchViewContextData_50(global::System.IntPtr pFiler, MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbHatchViewContextData_51(global::System.IntPtr pFiler);
  public delegate global::System.IntPtr SwigDelegateOdDbHatchViewContextData_52(int ver, global::System.IntPtr replaceId, bool exchangeXData);
  public delegate global::System.IntPtr SwigDelegateOdDbHatchViewContextData_53(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbHatchViewContextData_54(int format, int version, global::System.IntPtr pAuditInfo);
  public delegate global::System.IntPtr SwigDelegateOdDbHatchViewContextData_55();
  public delegate global::System.IntPtr SwigDelegateOdDbHatchViewContextData_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField);
  public delegate int SwigDelegateOdDbHatchViewContextData_57(global::System.IntPtr fieldId);
  public delegate global::System.IntPtr SwigDelegateOdDbHatchViewContextData_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
  public delegate global::System.IntPtr SwigDelegateOdDbHatchViewContextData_59(global::System.IntPtr pClass);
  public delegate int SwigDelegateOdDbHatchViewContextData_60(global::System.IntPtr pClsid);
  public delegate int SwigDelegateOdDbHatchViewContextData_61(global::System.IntPtr arg0);
  public delegate void SwigDelegateOdDbHatchViewContextData_62(global::System.IntPtr arg0);
  public delegate global::System.IntPtr SwigDelegateOdDbHatchViewContextData_63();
  public delegate bool SwigDelegateOdDbHatchViewContextData_64(global::System.IntPtr arg0);
  public delegate void SwigDelegateOdDbHatchViewContextData_65(global::System.IntPtr arg0);
  public delegate void SwigDelegateOdDbHatchViewContextData_66();
  /// <summary>
  /// The last delegate type; its index must stay in step with swigDelegate67 and swigMethodTypes67.
  /// </summary>
  public delegate int SwigDelegateOdDbHatchViewContextData_67(double arg0);
}
}
