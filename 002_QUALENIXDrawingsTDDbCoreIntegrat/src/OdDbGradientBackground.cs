/*
 * Wraps one native gradient-background object behind a managed class that forwards each call to an
 * entry point on TD_DbCoreIntegrated_GlobalsPINVOKE, then rethrows any exception the native side
 * left pending. Each instance holds a native pointer, may own it, and releases it in Dispose.
 * Virtual members use reflection to check whether a managed subclass overrides them; if so, they
 * call an explicit native entry point instead of the ordinary one. SwigDirectorConnect registers
 * delegates for the overridden members so native code can call back into managed code. Each
 * callback turns raw pointers into managed wrappers, calls the virtual member, and returns raw
 * handles or reports exceptions through helper calls.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Extends OdDbBackground with a second pointer of its own. The base class keeps the pointer it got
/// in the constructor and this class keeps swigCPtr. Both are cleared through the Dispose chain,
/// this level first and then base.Dispose.
/// </summary>
public class OdDbGradientBackground : OdDbBackground {
  /// <summary>
  /// The native pointer every call in this class sends to native code. It is paired with this
  /// wrapper in a HandleRef so the wrapper stays reachable until each P/Invoke call returns. After
  /// Dispose it holds IntPtr.Zero, which is how a repeated Dispose sees that nothing is left to
  /// delete and how getCPtr hands out a zero pointer for a disposed object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// One field per overridable native virtual. The number N matches swigMethodTypesN, the delegate
  /// type SwigDelegateOdDbGradientBackground_N and argument position N of director_connect.
  /// SwigDirectorConnect fills only the slots whose member a subclass overrides; the rest stay
  /// null. Storing the delegates in instance fields keeps them reachable by the garbage collector
  /// for as long as this wrapper lives, which a function pointer made from a delegate needs while
  /// native code can still call it.
  /// </summary>
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_0 swigDelegate0;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_1 swigDelegate1;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_2 swigDelegate2;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_3 swigDelegate3;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_4 swigDelegate4;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_5 swigDelegate5;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_6 swigDelegate6;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_7 swigDelegate7;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_8 swigDelegate8;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_9 swigDelegate9;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_10 swigDelegate10;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_11 swigDelegate11;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_12 swigDelegate12;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_13 swigDelegate13;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_14 swigDelegate14;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_15 swigDelegate15;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_16 swigDelegate16;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_17 swigDelegate17;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_18 swigDelegate18;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_19 swigDelegate19;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_20 swigDelegate20;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_21 swigDelegate21;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_22 swigDelegate22;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_23 swigDelegate23;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_24 swigDelegate24;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_25 swigDelegate25;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_26 swigDelegate26;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_27 swigDelegate27;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_28 swigDelegate28;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_29 swigDelegate29;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_30 swigDelegate30;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_31 swigDelegate31;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_32 swigDelegate32;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_33 swigDelegate33;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_34 swigDelegate34;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_35 swigDelegate35;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_36 swigDelegate36;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_37 swigDelegate37;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_38 swigDelegate38;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_39 swigDelegate39;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_40 swigDelegate40;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_41 swigDelegate41;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_42 swigDelegate42;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_43 swigDelegate43;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_44 swigDelegate44;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_45 swigDelegate45;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_46 swigDelegate46;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_47 swigDelegate47;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_48 swigDelegate48;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_49 swigDelegate49;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_50 swigDelegate50;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_51 swigDelegate51;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_52 swigDelegate52;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_53 swigDelegate53;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_54 swigDelegate54;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_55 swigDelegate55;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_56 swigDelegate56;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_57 swigDelegate57;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_58 swigDelegate58;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_59 swigDelegate59;
  OdDbGradientBackground.SwigDelegateOdDbGradientBackground_60 swigDelegate60;

  object locker = new object();

  /// <summary>
  /// Takes a raw pointer and an ownership flag: cMemoryOwn decides whether Dispose deletes the
  /// native object. The base class receives the pointer after OdDbGradientBackground_SWIGUpcast
  /// converts it to the base type, while swigCPtr keeps the unconverted value. As a result, each
  /// class level calls native code with the pointer of its own type, and the two values must not be
  /// swapped.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbGradientBackground(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument yields a HandleRef
  /// holding IntPtr.Zero instead of throwing, so cast(null) or setColorTop(null) reach native code
  /// with a zero pointer. A disposed instance also yields a zero pointer, because Dispose resets
  /// swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbGradientBackground obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance. The native delete happens only when the handle is non-zero
  /// and this wrapper owns the memory. swigCMemOwn is cleared before the delete, so ownership is
  /// given up exactly once. Trace: a first call on an owning wrapper deletes the native object and
  /// zeroes swigCPtr. A second call finds a zero handle, skips the delete, and still reaches
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbGradientBackground(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to convert a generic OdRxObject to this type and wraps the resulting pointer
  /// with Helpers.GetRXObject. A null pObj is sent as a zero pointer through getCPtr. The
  /// pending-exception check must stay between the native call and the return; that is the only
  /// point where a failure recorded during the call becomes a managed exception.
  /// </summary>
  public static OdDbGradientBackground cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbGradientBackground ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbGradientBackground>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so the class descriptor can be fetched without an instance. It passes false as the
  /// second GetRXObject argument, the same choice isA and queryX make, while cast and createObject
  /// pass true.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the dispatch rule every override-aware member here shares. SwigDerivedClassHasMethod
  /// inspects the runtime type. For a plain OdDbGradientBackground the check is false and the
  /// ordinary native isA runs. When a subclass overrides isA and calls base.isA(), this body runs
  /// with the check true. The explicit entry point then runs the native class's own implementation
  /// rather than a virtual dispatch, which would route back through the director into the same
  /// override.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_isASwigExplicitOdDbGradientBackground(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same override-aware dispatch as isA, keyed by swigMethodTypes0, so only an override
  /// taking exactly one OdRxClass counts. A null protocolClass is sent as a zero pointer. The
  /// result is wrapped as a generic OdRxObject, whatever concrete type native code returns.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_queryXSwigExplicitOdDbGradientBackground(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the colour's native pointer straight through; the three colour setters share this shape
  /// and differ only in the entry point. There is no return value, so a native failure can only
  /// surface as a managed exception from the pending check.
  /// </summary>
  public void setColorTop(QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor color) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_setColorTop(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(color));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer in a fresh OdCmEntityColor with the ownership flag set. Each call
  /// therefore produces a new managed object that is responsible for the native memory it holds,
  /// and two calls give two distinct wrappers even when the colour has not changed.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor colorTop() {
    QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor ret = new QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_colorTop(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as setColorTop, sending the middle colour through its own entry point.
  /// </summary>
  public void setColorMiddle(QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor color) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_setColorMiddle(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(color));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as colorTop: a new wrapper with the ownership flag set on every call.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor colorMiddle() {
    QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor ret = new QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_colorMiddle(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as setColorTop, sending the bottom colour through its own entry point.
  /// </summary>
  public void setColorBottom(QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor color) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_setColorBottom(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(color));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as colorTop: a new owning wrapper per call, for the bottom colour.
  /// </summary>
  public QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor colorBottom() {
    QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor ret = new QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_colorBottom(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The double is sent by value with no range check on the managed side. Any limit on the value
  /// would come from native code, and a rejection raised there shows up through the
  /// pending-exception check.
  /// </summary>
  public void setHorizon(double horizon) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_setHorizon(swigCPtr, horizon);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the value from native code on every call. This wrapper keeps no cached copy, so the
  /// result reflects the native object at the moment of the call.
  /// </summary>
  public double horizon() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_horizon(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like setHorizon, the value is passed unchanged, with no managed-side validation.
  /// </summary>
  public void setHeight(double height) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_setHeight(swigCPtr, height);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read fresh from native code each time, as horizon() is.
  /// </summary>
  public double height() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_height(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The angle is passed as a raw double. This wrapper applies no unit conversion or normalisation,
  /// so a caller must supply the value in whatever form the native object stores.
  /// </summary>
  public void setRotation(double rotation) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_setRotation(swigCPtr, rotation);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns exactly what native code holds, with no conversion, so setRotation followed by
  /// rotation() round-trips through native code only.
  /// </summary>
  public double rotation() {
    double ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_rotation(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Override of the base reader hook. Native code returns an int that is cast to OdResult without
  /// inspection: a non-ok result reaches the caller as an enum value, while a native error recorded
  /// during the call arrives as an exception. The explicit entry point is chosen when a subclass
  /// overrides dwgInFields(OdDbDwgFiler), matching swigMethodTypes21.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_dwgInFieldsSwigExplicitOdDbGradientBackground(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Writing has no result code, so failures surface only through the pending-exception check. The
  /// entry-point choice is keyed by swigMethodTypes22 in the same way as dwgInFields.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_dwgOutFieldsSwigExplicitOdDbGradientBackground(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF counterpart of dwgInFields: the int result is cast to OdResult, and the dispatch is keyed
  /// by swigMethodTypes23 with an OdDbDxfFiler parameter.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_dxfInFieldsSwigExplicitOdDbGradientBackground(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// DXF counterpart of dwgOutFields, keyed by swigMethodTypes24. A null filer is sent as a zero
  /// pointer.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_dxfOutFieldsSwigExplicitOdDbGradientBackground(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared virtual rather than override, yet it still has director slot 3 and override-aware
  /// dispatch. The native int is cast to OdGiDrawable_DrawableType, and a C# enum cast accepts
  /// values that are not named members, so such a value would be returned unchanged.
  /// </summary>
  public virtual QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable_DrawableType drawableType() {
    int ret = (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_drawableTypeSwigExplicitOdDbGradientBackground(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_drawableType(swigCPtr));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable_DrawableType)ret;
  }

  /// <summary>
  /// Always calls the ordinary native entry point, with no override check. SubSetAttributes also
  /// has no slot in SwigDirectorConnect, so overriding it in a subclass registers no callback from
  /// this class.
  /// </summary>
  public override uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits pTraits) {
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and taking a raw IntPtr, so the native class name can be read for a pointer without
  /// building a managed wrapper first.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and wraps it. The second GetRXObject argument is true here, as in
  /// cast, unlike the descriptor-returning members.
  /// </summary>
  public static OdDbGradientBackground createObject() {
    OdDbGradientBackground ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbGradientBackground>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the callback table. For each index N, if the runtime type overrides the member named
  /// here with the parameter types in swigMethodTypesN, a delegate to the matching private
  /// SwigDirectorMethod is stored in swigDelegateN. Example: a subclass that overrides only isA()
  /// gets swigDelegate1 set and sixty null slots. Members this class declares itself, such as
  /// dwgInFields, do not count as overrides.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbGradientBackground_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbGradientBackground_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbGradientBackground_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbGradientBackground_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbGradientBackground_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbGradientBackground_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbGradientBackground_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbGradientBackground_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbGradientBackground_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbGradientBackground_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbGradientBackground_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbGradientBackground_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbGradientBackground_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbGradientBackground_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbGradientBackground_14(SwigDirectorMethodsubHandOverTo);
    // Three subSwapIdWith overloads share one name. swigMethodTypes15, 16 and 17 tell them apart
    // by parameter list, so a subclass may override any subset, and only the matching slots are
    // filled.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbGradientBackground_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbGradientBackground_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbGradientBackground_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbGradientBackground_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbGradientBackground_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbGradientBackground_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbGradientBackground_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbGradientBackground_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbGradientBackground_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbGradientBackground_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbGradientBackground_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbGradientBackground_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbGradientBackground_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbGradientBackground_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbGradientBackground_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbGradientBackground_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbGradientBackground_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbGradientBackground_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbGradientBackground_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbGradientBackground_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbGradientBackground_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbGradientBackground_36(SwigDirectorMethodcopied);
    // The two erased overloads, (OdDbObject, bool) and (OdDbObject), are told apart by
    // swigMethodTypes37 and 38 and get separate slots and callbacks.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbGradientBackground_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbGradientBackground_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbGradientBackground_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbGradientBackground_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbGradientBackground_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbGradientBackground_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbGradientBackground_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbGradientBackground_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbGradientBackground_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbGradientBackground_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbGradientBackground_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbGradientBackground_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbGradientBackground_49(SwigDirectorMethodcopyMeFrom);
    // The getObjectSaveVersion overloads differ by an out MaintReleaseVer. swigMethodTypes50
    // describes it as a by-ref type so that reflection can match the out form.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbGradientBackground_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbGradientBackground_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    // The decomposeForSave overloads differ by a leading OdDb_SaveType parameter. Both end in an
    // out bool, described by MakeByRefType in their type lists.
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbGradientBackground_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbGradientBackground_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbGradientBackground_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbGradientBackground_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbGradientBackground_56(SwigDirectorMethodsetField);
    // removeField is overloaded by OdDbObjectId and by string, in slots 57 and 58. Each slot
    // returns a different native result type: int for the id form and a pointer for the name form.
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbGradientBackground_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbGradientBackground_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbGradientBackground_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbGradientBackground_60(SwigDirectorMethodsubGetClassID);
    // All sixty-one slots go to director_connect in index order, including the null ones; a null
    // delegate marshals as a null function pointer. Adding or removing a slot means changing the
    // field, the type list, the delegate type and this argument position together.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGradientBackground_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
  }

  /// <summary>
  /// Looks up the instance method, public or not, on the runtime type with this exact name and
  /// parameter types, and reports whether it is declared below OdDbGradientBackground.
  /// Type.IsSubclassOf is false for the class itself, so on a plain instance the answer is false.
  /// For class Custom : OdDbGradientBackground that overrides isA(), GetMethod returns Custom.isA,
  /// whose DeclaringType is Custom, so the answer is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbGradientBackground));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this only when a subclass overrides queryX. The incoming pointer is wrapped
  /// as an OdRxClass, the virtual call dispatches to the override, and the result's raw handle is
  /// returned. A null result becomes IntPtr.Zero through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of the descriptor the override gives. A null result goes back to native
  /// code as a zero pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// This is the exception pattern used by the void callbacks below. OdEdEmptyInput, OdEdOtherInput
  /// and OdError are each passed to throw_native_OdError. Any other exception is turned into its
  /// ToString() text, which includes type, message and stack trace, and passed to
  /// throw_native_exception_string. The failure is handed to these helpers rather than left to
  /// leave the callback as an ordinary managed exception.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Enum values cross the boundary as int. Here the override's managed enum result is cast back to
  /// int for native code.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Booleans need no conversion; the override's result is returned as is.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Returns the raw OdDbStub pointer behind the override's id(). A null stub becomes a zero
  /// pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    try {
      HandleRef result = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return result.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
throw e;
      
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
throw e;
      
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
throw e;
      
      
     } catch (System.Exception e) {
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
throw e;
    }
  }

  /// <summary>
  /// Wraps the incoming pointer as an OdGsCache before calling the override. Failures follow the
  /// pattern described at copyFrom.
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Hands back the raw pointer of the cache object the override returns, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// The viewport-draw pointer is wrapped before the call. The uint flags pass through without
  /// conversion, so their bit meaning is whatever the override returns.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Returns the override's uint flags unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Wraps the incoming id pointer in a new OdDbObjectId so the override receives a managed id
  /// rather than a pointer.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId( new OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// mode arrives as int and is cast to OdDb_OpenMode; the override's result is cast back to int.
  /// Both casts accept values outside the named members, so nothing is filtered here.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// Takes no arguments; only the exception forwarding from the copyFrom pattern applies.
  /// </summary>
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// The bool passes through unchanged, and the override's result is converted to int for native
  /// code.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps the replacement object pointer as OdDbObject before calling the override.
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Full-argument overload: the other id is wrapped and both swap flags pass through unchanged.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith( new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Two-argument overload of the same callback, for an override that leaves out swapExtDict.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith( new OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Single-argument overload, for an override that takes only the other id.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith( new OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// A zero pointer reaches the override as null rather than as a wrapper around address zero, so
  /// an override of audit must accept a null OdDbAuditInfo.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit((pAuditInfo == System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// The filer pointer is wrapped as OdDbDxfFiler, and the override's result is converted to int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Void form of the DXF output callback, with the exception forwarding described at copyFrom.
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// This completes the loop for dwgInFields. Native code calls here only when slot 21 was
  /// registered, and the virtual call reaches the subclass override. If that override calls
  /// base.dwgInFields, the explicit entry point runs, as described at isA, so control does not come
  /// back here.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Counterpart of the dwgOutFields member above: it runs only when slot 22 is set, and a base
  /// call from the override uses the explicit native entry point.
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Callback for dxfInFields. The override's OdResult is returned to native code as int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Callback for dxfOutFields, reached only when slot 24 was registered.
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Callback for dxfInFields_R12. The filer is wrapped as OdDbDxfFiler and the result is converted
  /// to int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Void counterpart of the R12 reader callback, with the standard exception forwarding.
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// The override's result is converted to int for native code.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName is converted from a native UTF-16 string (LPWStr) into a managed string before the
  /// override sees it. The raw handle of the returned OdResBuf goes back, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps the incoming result-buffer pointer as OdResBuf before calling the override.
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Both pointers are wrapped: the first as OdDbDwgFiler and the second as OdRxClass, in the order
  /// the override's parameters expect.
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Wraps the reactor id pointer in an OdDbObjectId before calling the override.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor( new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Mirror of the addPersistentReactor callback for removal.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor( new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Wraps the sub-object pointer as OdDbObject for the override.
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Takes no arguments; only the exception forwarding applies.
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// director_UnpackData splits idMap into the current mapping pointer and an update function. The
  /// override receives the mapping by ref and may replace it. In finally, if the mapping now
  /// differs from the original, the update function receives the new pointer. The packed data is
  /// freed on every path, including when the override threw. Example: if the override leaves tmp
  /// untouched, tmp1 equals tmp_raw0, no update runs, and only director_freeData executes.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr tmp_raw0, tmp_update;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out tmp_raw0, out tmp_update);
    OdDbIdMapping tmp = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(tmp_raw0, false, true);
    try {
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref tmp);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    } finally {
      // If the override set tmp to null, getCPtr yields a zero handle. That differs from a
      // non-zero original, so the zero value is passed to the update function.
      IntPtr tmp1 = OdDbIdMapping.getCPtr(tmp).Handle;
      if (tmp_raw0 != tmp1) QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(tmp_update, tmp1);
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  /// <summary>
  /// Wraps both the original and the new object pointers as OdDbObject before calling the override.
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Two-argument erased callback: the object is wrapped and the erasing flag passes through.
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Single-argument erased callback, matching the overload described by swigMethodTypes38.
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Wraps the object pointer before calling the override, with the standard exception forwarding.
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Same shape as the goodbye callback, forwarding to openedForModify.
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Same shape, forwarding to modified.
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Wraps both the object and its sub-object before calling the override.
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Same single-object shape, forwarding to modifyUndone.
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Same single-object shape, forwarding to modifiedXData.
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Same single-object shape, forwarding to unappended.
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Same single-object shape, forwarding to reappended.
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Receives an id pointer rather than an object pointer and wraps it in an OdDbObjectId.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed( new OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Same single-object shape, forwarding to modifiedGraphics.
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Like the copyFrom callback, the source is wrapped as a generic OdRxObject.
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
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Calls the override's out-parameter form through a local variable, and the result is converted
  /// to int for native code.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    var tmp_out_pMaintVer = pMaintVer;
    int ret = (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out tmp_out_pMaintVer);
    pMaintVer = tmp_out_pMaintVer;
    return ret;
  }

  /// <summary>
  /// Overload without the maintenance-release out parameter; only the filer is wrapped.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// ver arrives as int and is cast to DwgVersion, and replaceId is wrapped as OdDbObjectId. The
  /// raw handle of the replacement object the override returns goes back, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    var tmp_out_exchangeXData = exchangeXData;
    IntPtr ret_raw0 = OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver,  new OdDbObjectId(replaceId, false), out tmp_out_exchangeXData)).Handle;
    exchangeXData = tmp_out_exchangeXData;
    return ret_raw0;
  }

  /// <summary>
  /// Same as the overload above, with format cast from int to OdDb_SaveType first.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    var tmp_out_exchangeXData = exchangeXData;
    IntPtr ret_raw0 = OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver,  new OdDbObjectId(replaceId, false), out tmp_out_exchangeXData)).Handle;
    exchangeXData = tmp_out_exchangeXData;
    return ret_raw0;
  }

  /// <summary>
  /// Both enums arrive as int and are cast. A zero audit pointer becomes null, so an override of
  /// composeForLoad must accept a null OdDbAuditInfo.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
    }
  }

  /// <summary>
  /// Returns the raw pointer of the drawable the override gives, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// fieldName is converted from LPWStr and the field pointer is wrapped as OdDbField. The
  /// OdDbObjectId the override returns goes back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    try {
      HandleRef result = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
      return result.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
throw e;
      
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
throw e;
      
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
throw e;
      
      
     } catch (System.Exception e) {
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
throw e;
    }
  }

  /// <summary>
  /// The id pointer is wrapped in a new OdDbObjectId, and the override's result is converted to
  /// int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField( new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Name-based overload: the string is converted from LPWStr, and the returned OdDbObjectId goes
  /// back as its raw handle.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
    try {
      HandleRef result = OdDbObjectId.getCPtr(removeField(fieldName));
      return result.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
throw e;
      
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
throw e;
      
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
throw e;
      
      
     } catch (System.Exception e) {
     TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString() );
throw e;
    }
  }

  /// <summary>
  /// Wraps the incoming class pointer and returns the raw pointer of the class the override
  /// chooses, or zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// pClsid is passed to the override as a raw IntPtr with no wrapping, and the result is converted
  /// to int.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Parameter type lists, aligned by index with the delegate slots. GetMethod needs them to pick
  /// one member out of several overloads with the same name. An empty array matches only
  /// parameterless members.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[] {  };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[] {  };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDbObjectId), typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes27 = new Type[] {  };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[] {  };
  /// <summary>
  /// MakeByRefType marks the ref OdDbIdMapping parameter. Reflection gives ref parameters a
  /// distinct by-reference type, so a plain typeof would not match appendToOwner's signature.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[] { typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes45 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes46 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes47 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes48 = new Type[] { typeof(OdDbObject) };
  private static Type[] swigMethodTypes49 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// out parameters also use by-reference types in reflection, so the MaintReleaseVer entry needs
  /// MakeByRefType to match.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The trailing out bool of both decomposeForSave overloads is described as a by-reference type
  /// for the same reason.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[] {  };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// The single IntPtr matches subGetClassID, whose callback passes the raw pointer through
  /// unchanged.
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[] { typeof(IntPtr) };
  /// <summary>
  /// These are signatures as native code sees them: objects and ids are IntPtr, enums are int, and
  /// bool, uint and double stay primitive. Each must match the SwigDirectorMethod it is built from
  /// and the native callback at the same position in director_connect.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbGradientBackground_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbGradientBackground_1();
  public delegate void SwigDelegateOdDbGradientBackground_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbGradientBackground_3();
  public delegate bool SwigDelegateOdDbGradientBackground_4();
  public delegate IntPtr SwigDelegateOdDbGradientBackground_5();
  public delegate void SwigDelegateOdDbGradientBackground_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbGradientBackground_7();
  public delegate uint SwigDelegateOdDbGradientBackground_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbGradientBackground_9();
  public delegate void SwigDelegateOdDbGradientBackground_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbGradientBackground_11(int mode);
  public delegate void SwigDelegateOdDbGradientBackground_12();
  public delegate int SwigDelegateOdDbGradientBackground_13(bool erasing);
  public delegate void SwigDelegateOdDbGradientBackground_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbGradientBackground_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbGradientBackground_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbGradientBackground_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbGradientBackground_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbGradientBackground_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbGradientBackground_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbGradientBackground_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbGradientBackground_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbGradientBackground_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbGradientBackground_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbGradientBackground_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbGradientBackground_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbGradientBackground_27();
  /// <summary>
  /// The MarshalAs attribute makes native code pass a UTF-16 string pointer, which arrives here as
  /// a managed string.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbGradientBackground_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbGradientBackground_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbGradientBackground_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbGradientBackground_31(IntPtr objId);
  public delegate void SwigDelegateOdDbGradientBackground_32(IntPtr objId);
  public delegate void SwigDelegateOdDbGradientBackground_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbGradientBackground_34();
  public delegate void SwigDelegateOdDbGradientBackground_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbGradientBackground_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbGradientBackground_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbGradientBackground_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbGradientBackground_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbGradientBackground_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbGradientBackground_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbGradientBackground_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbGradientBackground_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbGradientBackground_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbGradientBackground_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbGradientBackground_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbGradientBackground_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbGradientBackground_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbGradientBackground_49(IntPtr pSource);
  public delegate int SwigDelegateOdDbGradientBackground_50(IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbGradientBackground_51(IntPtr pFiler);
  public delegate IntPtr SwigDelegateOdDbGradientBackground_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbGradientBackground_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbGradientBackground_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbGradientBackground_55();
  /// <summary>
  /// The field name uses the same LPWStr marshalling as the xData callback, followed by a plain
  /// pointer for the field object.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbGradientBackground_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbGradientBackground_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbGradientBackground_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbGradientBackground_59(IntPtr pClass);
  public delegate int SwigDelegateOdDbGradientBackground_60(IntPtr pClsid);
}
}
