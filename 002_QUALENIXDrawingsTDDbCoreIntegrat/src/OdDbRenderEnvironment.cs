/*
 * Exposes a native render-environment object to managed code: fog on and background flags, fog
 * colour, near and far fog density, near and far distances, and an environment image flag and file
 * name, each read or written by one native call followed by a check for a pending native
 * exception. Overridable members choose at run time between a plain native entry and a
 * SwigExplicit entry, depending on whether a managed subclass overrides them. SwigDirectorConnect
 * wraps each overridden callback in a delegate and hands all of them to native code. Native code
 * then calls the private SwigDirectorMethod adapters, which wrap raw pointers, run the virtual
 * member and report failures back to native code.
 */
namespace QUALENIX.Drawings.TD_DbCoreIntegrated {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// Each instance pairs one managed object with one native object. Every member below passes
/// swigCPtr straight to native code and none checks it first, so the native object must stay valid
/// until Dispose.
/// </summary>
public class OdDbRenderEnvironment : OdDbObject {
  /// <summary>
  /// Holds the native pointer as this class's own entries expect it. HandleRef keeps this wrapper
  /// reachable for the garbage collector for the length of each native call that receives it.
  /// Dispose swaps it for a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Each swigDelegateN holds the callback that SwigDirectorConnect builds for native slot N, or
  /// stays null when the subclass does not override that member. Native code holds only function
  /// pointers made from these delegates, so the fields keep the delegates alive; if one were
  /// collected, a later callback would jump through a dead pointer.
  /// </summary>
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_0 swigDelegate0;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_1 swigDelegate1;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_2 swigDelegate2;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_3 swigDelegate3;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_4 swigDelegate4;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_5 swigDelegate5;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_6 swigDelegate6;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_7 swigDelegate7;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_8 swigDelegate8;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_9 swigDelegate9;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_10 swigDelegate10;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_11 swigDelegate11;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_12 swigDelegate12;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_13 swigDelegate13;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_14 swigDelegate14;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_15 swigDelegate15;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_16 swigDelegate16;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_17 swigDelegate17;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_18 swigDelegate18;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_19 swigDelegate19;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_20 swigDelegate20;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_21 swigDelegate21;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_22 swigDelegate22;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_23 swigDelegate23;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_24 swigDelegate24;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_25 swigDelegate25;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_26 swigDelegate26;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_27 swigDelegate27;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_28 swigDelegate28;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_29 swigDelegate29;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_30 swigDelegate30;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_31 swigDelegate31;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_32 swigDelegate32;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_33 swigDelegate33;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_34 swigDelegate34;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_35 swigDelegate35;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_36 swigDelegate36;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_37 swigDelegate37;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_38 swigDelegate38;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_39 swigDelegate39;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_40 swigDelegate40;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_41 swigDelegate41;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_42 swigDelegate42;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_43 swigDelegate43;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_44 swigDelegate44;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_45 swigDelegate45;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_46 swigDelegate46;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_47 swigDelegate47;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_48 swigDelegate48;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_49 swigDelegate49;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_50 swigDelegate50;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_51 swigDelegate51;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_52 swigDelegate52;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_53 swigDelegate53;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_54 swigDelegate54;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_55 swigDelegate55;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_56 swigDelegate56;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_57 swigDelegate57;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_58 swigDelegate58;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_59 swigDelegate59;
  private OdDbRenderEnvironment.SwigDelegateOdDbRenderEnvironment_60 swigDelegate60;
  private object locker = new object();

  /// <summary>
  /// EditorBrowsableState.Never hides this constructor from editor completion. It takes a raw
  /// native pointer and a flag saying whether this wrapper owns that object; the flag is handed to
  /// the base constructor together with the pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbRenderEnvironment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base constructor gets the pointer after OdDbRenderEnvironment_SWIGUpcast has converted
    // it, while this field keeps the pointer exactly as passed in. The two need not be equal, so
    // calls to this class's own entries must use this field and not the base pointer.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it can take a null wrapper. A null obj yields a HandleRef around IntPtr.Zero, which
  /// hands native code a null pointer instead of throwing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbRenderEnvironment obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locks on the instance, so two threads disposing at once cannot both see a nonzero handle and
    // both delete the native object.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so a repeated Dispose finds it
        // false and skips the delete. A wrapper created without ownership only drops its handle
        // and never deletes the native object.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbRenderEnvironment(swigCPtr);
        }
        // The zero handle makes every later Dispose skip this block. Other members still pass
        // whatever handle is stored to native code, so no member may be called after Dispose.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs on every call, also when the handle was already zero, so the base cleanup is reached
      // even when this level has nothing left to release.
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Asks native code to cast any RX object to this type and wraps the result through
  /// Helpers.GetRXObject. A null pObj still reaches the native cast as a zero pointer. A pending
  /// exception is thrown only after the wrapper has been built.
  /// </summary>
  public static OdDbRenderEnvironment cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbRenderEnvironment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbRenderEnvironment>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // The native side records a failure instead of throwing across the call boundary. This check
    // turns that record into a managed exception. Every wrapper method repeats it right after its
    // native call and before any result is used or returned.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance. It returns the descriptor of the native class itself, whereas
  /// isA reports the class of a given instance, which a subclass can change by overriding isA.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the SwigExplicit entry is called. That way a
    // base.isA() call inside the override runs the native implementation instead of dispatching
    // back through the callback into the override again and looping. Without an override, the
    // ordinary virtual entry is used.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_isASwigExplicitOdDbRenderEnvironment(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Uses the same override test as isA. swigMethodTypes0 holds the single OdRxClass parameter,
    // so reflection finds exactly this overload. protocolClass crosses the call only as its native
    // pointer.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_queryXSwigExplicitOdDbRenderEnvironment(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFogEnabled(bool bEnable) {
    // Writes straight to the native object and caches nothing on the managed side. fogEnabled
    // therefore always reads the value back through native code.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_setFogEnabled(swigCPtr, bEnable);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool fogEnabled() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_fogEnabled(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFogBackgroundEnabled(bool bEnable) {
    // This flag is separate from fogEnabled: it has its own native setter and getter, and the two
    // are never combined on the managed side.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_setFogBackgroundEnabled(swigCPtr, bEnable);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool fogBackgroundEnabled() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_fogBackgroundEnabled(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFogColor(QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor color) {
    // Only the color's native pointer crosses the call. Reading the colour back goes through
    // fogColor, which builds a new wrapper each time.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_setFogColor(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(color));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor fogColor() {
    // A new OdCmEntityColor wrapper is created on every call, with true as its ownership argument,
    // the same position this class's constructor uses for cMemoryOwn. Two calls therefore never
    // return the same managed object, and reference comparison of results is always false.
    QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor ret = new QUALENIX.Kernel.TD_RootIntegrated.OdCmEntityColor(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_fogColor(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setFogDensity(double dNear, double dFar) {
    // Sets near and far density as one pair. The native status arrives as int and is cast straight
    // to OdResult, so any code native code returns shows up as that enum value, even one without a
    // named member.
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_setFogDensity(swigCPtr, dNear, dFar);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public void fogDensity(out double dNear, out double dFar) {
    // The native call fills both out values. A pending exception is thrown after they are
    // assigned, so their values must not be used when this method throws.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_fogDensity(swigCPtr, out dNear, out dFar);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setDistances(double dNear, double dFar) {
    // Has the same pair-and-status shape as setFogDensity but goes to the distances entry. A
    // failure status is only returned, never thrown, so callers must test the OdResult themselves.
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_setDistances(swigCPtr, dNear, dFar);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public void distances(out double dNear, out double dFar) {
    // Mirrors fogDensity for the distance pair: both out values come from the native call, then
    // the pending-exception check runs.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_distances(swigCPtr, out dNear, out dFar);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnvironmentImageEnabled(bool bEnabled) {
    // Only the flag crosses this call. The image file name is a separate setting with its own
    // setter and getter.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_setEnvironmentImageEnabled(swigCPtr, bEnabled);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool environmentImageEnabled() {
    bool ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_environmentImageEnabled(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public QUALENIX.Kernel.TD_RootIntegrated.OdResult setEnvironmentImageFileName(string sFileName) {
    // The file name is marshalled by the PINVOKE declaration without any managed-side check or
    // path handling. The native status comes back cast to OdResult and, like setDistances, is
    // returned rather than thrown.
    int ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_setEnvironmentImageFileName(swigCPtr, sFileName);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public string environmentImageFileName() {
    // Each call returns a new managed string from native code. Managed strings are immutable, so
    // the result can never be used to change the stored name; use setEnvironmentImageFileName for
    // that.
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_environmentImageFileName(swigCPtr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable drawable() {
    // Uses the same override switch as isA, matched against swigMethodTypes55, which is empty and
    // so selects the parameterless drawable.
    QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable>((SwigDerivedClassHasMethod("drawable", swigMethodTypes55) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_drawableSwigExplicitOdDbRenderEnvironment(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_drawable(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // This is the read side of DWG filing. The explicit entry is chosen when a subclass overrides,
    // so the override can call base.dwgInFields to read the native fields through the filer and
    // then read its own. The int status is cast to OdResult.
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_dwgInFieldsSwigExplicitOdDbRenderEnvironment(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // Write side matching dwgInFields. Whatever an override writes after calling the base must be
    // read back in the same order by its dwgInFields, because both sides share one filer stream.
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_dwgOutFieldsSwigExplicitOdDbRenderEnvironment(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // DXF counterpart of dwgInFields, with the same override switch keyed on swigMethodTypes23.
    // The returned status is the native int cast to OdResult.
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_dxfInFieldsSwigExplicitOdDbRenderEnvironment(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (QUALENIX.Kernel.TD_RootIntegrated.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    // DXF counterpart of dwgOutFields. The explicit entry is used when overridden, so a base call
    // from the override cannot loop back through the callback.
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_dxfOutFieldsSwigExplicitOdDbRenderEnvironment(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override uint SubSetAttributes(QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits pTraits) {
    // Unlike the overridable members above, this always calls the plain native entry with no
    // override test. SwigDirectorConnect builds no delegate for it either, so native code calling
    // this member never reaches a managed override. The uint result is passed through unchanged.
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_SubSetAttributes(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    // Takes a raw pointer instead of an instance, so it can ask about a native object before any
    // wrapper exists for it. Being static and protected, only this class and its subclasses can
    // call it.
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbRenderEnvironment createObject() {
    // Creates a new native object and wraps it through Helpers.GetRXObject with the same flag
    // values as cast. A pending native exception is thrown after the wrapper is built.
    OdDbRenderEnvironment ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbRenderEnvironment>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the only place the swigDelegate fields are set, so it must run before native code
  /// makes any callback. Each test looks up a member with the exact parameter types in the matching
  /// swigMethodTypes array, so delegate N, director method N and array N must stay in step; a
  /// mismatch binds the wrong overload or none.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbRenderEnvironment_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbRenderEnvironment_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbRenderEnvironment_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbRenderEnvironment_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbRenderEnvironment_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbRenderEnvironment_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbRenderEnvironment_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbRenderEnvironment_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbRenderEnvironment_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbRenderEnvironment_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbRenderEnvironment_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbRenderEnvironment_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbRenderEnvironment_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbRenderEnvironment_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbRenderEnvironment_14(SwigDirectorMethodsubHandOverTo);
    // The three subSwapIdWith overloads share one name, so only parameter type arrays 15, 16 and
    // 17 tell them apart. Each overload gets its own delegate slot and director method.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbRenderEnvironment_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbRenderEnvironment_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbRenderEnvironment_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbRenderEnvironment_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbRenderEnvironment_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbRenderEnvironment_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbRenderEnvironment_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbRenderEnvironment_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbRenderEnvironment_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbRenderEnvironment_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbRenderEnvironment_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbRenderEnvironment_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbRenderEnvironment_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbRenderEnvironment_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbRenderEnvironment_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbRenderEnvironment_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbRenderEnvironment_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbRenderEnvironment_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbRenderEnvironment_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbRenderEnvironment_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbRenderEnvironment_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbRenderEnvironment_36(SwigDirectorMethodcopied);
    // The two erased overloads are told apart the same way: array 37 holds an object and a bool,
    // array 38 the object alone. Each overload has its own slot.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbRenderEnvironment_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbRenderEnvironment_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbRenderEnvironment_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbRenderEnvironment_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbRenderEnvironment_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbRenderEnvironment_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbRenderEnvironment_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbRenderEnvironment_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbRenderEnvironment_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbRenderEnvironment_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbRenderEnvironment_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbRenderEnvironment_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbRenderEnvironment_49(SwigDirectorMethodcopyMeFrom);
    // getObjectSaveVersion has two slots. Array 50 includes a by-ref MaintReleaseVer so that it
    // matches the overload with an out parameter, while array 51 matches the filer-only overload.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbRenderEnvironment_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbRenderEnvironment_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbRenderEnvironment_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbRenderEnvironment_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbRenderEnvironment_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbRenderEnvironment_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbRenderEnvironment_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbRenderEnvironment_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbRenderEnvironment_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbRenderEnvironment_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbRenderEnvironment_60(SwigDirectorMethodsubGetClassID);
    // All sixty-one delegates go to native code in slot order, including null for every member the
    // subclass does not override. The argument order here has to match the delegate numbering
    // native code expects.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbRenderEnvironment_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
  }

  /// <summary>
  /// Finds the most derived instance method with exactly these parameter types and reports whether
  /// a subclass declares it. For class MyEnv : OdDbRenderEnvironment overriding isA, GetMethod
  /// returns MyEnv.isA, and since MyEnv is a subclass the result is true. Without the override it
  /// returns OdDbRenderEnvironment.isA, and IsSubclassOf is false when a type is compared with
  /// itself, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // NonPublic is included so protected overrides are found too. A ByRef entry made with
    // MakeByRefType matches a ref or out parameter, which is how the appendToOwner and out
    // overloads are matched.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A member declared only in OdDbObject or higher also yields false, since those types are
    // bases of OdDbRenderEnvironment and not subclasses.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbRenderEnvironment));
    return hasDerivedMethod;
  }

  private global::System.IntPtr SwigDirectorMethodqueryX(global::System.IntPtr protocolClass) {
    // Native code calls this through swigDelegate0. The raw protocol pointer is wrapped, the
    // virtual queryX runs (reaching the subclass override), and only the handle of the result goes
    // back.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodisA() {
    // Only the raw handle of the returned class descriptor goes back to native code. This adapter
    // has no try block, so it does not convert exceptions the way the void adapters do.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Every exception from the override is caught and reported to native code instead of escaping
  /// through the callback. The three OdError kinds go to throw_native_OdError; anything else is
  /// reduced to its ToString text for throw_native_exception_string.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(global::System.IntPtr pSource) {
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      // ToString carries the exception type, message and stack trace, so that whole text is what
      // native code receives for non-OdError failures.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethoddrawableType() {
    // The enum returned by the override is cast to int, which is the type the delegate slot
    // declares for native code.
    return (int)drawableType();
  }

  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  private global::System.IntPtr SwigDirectorMethodid() {
    // This callback must return a pointer, so each catch reports the exception to native code and
    // then ends with throw ex; C# requires every path either to return or to throw.
    try {
      // Only the handle of the OdDbStub wrapper returned by id() goes back; the wrapper itself is
      // not kept by this method.
      global::System.Runtime.InteropServices.HandleRef returnHandleRef = QUALENIX.Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
      return returnHandleRef.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  private void SwigDirectorMethodsetGsNode(global::System.IntPtr pNode) {
    try {
      // The node pointer is wrapped as OdGsCache before the override sees it. Failures are
      // reported to native code as in copyFrom.
      setGsNode(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private global::System.IntPtr SwigDirectorMethodgsNode() {
    // Returns the handle of whatever OdGsCache the override gives back. No exception handling is
    // done here.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(global::System.IntPtr vd) {
    // The viewport-draw pointer is wrapped as OdGiViewportDraw, and the uint flags from the
    // override go back to native code unchanged.
    return subViewportDrawLogicalFlags(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  private void SwigDirectorMethodsetOwnerId(global::System.IntPtr ownerId) {
    try {
      // Wraps ownerId with true as the second OdDbObjectId argument. Most other id adapters here
      // pass false; removeField by id also passes true.
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethodsubOpen(int mode) {
    // The mode arrives as int and is cast to OdDb_OpenMode without a range check. The override's
    // status goes back cast to int.
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  private void SwigDirectorMethodsubClose() {
    try {
      // Takes no arguments, so the only work is the call and the exception reporting shared by the
      // void adapters.
      subClose();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethodsubErase(bool erasing) {
    // The bool passes through unchanged, and the override's status returns cast to int. No try
    // block surrounds this call.
    return (int)subErase(erasing);
  }

  private void SwigDirectorMethodsubHandOverTo(global::System.IntPtr pNewObject) {
    try {
      // The new object pointer is wrapped as OdDbObject before subHandOverTo runs. Failures are
      // reported as in the other void adapters.
      subHandOverTo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      // Wraps otherId with false as the second argument and passes both flags through, selecting
      // the three-parameter overload.
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(global::System.IntPtr otherId, bool swapXdata) {
    try {
      // The two-parameter overload has no swapExtDict argument, so whatever default that managed
      // overload uses applies.
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(global::System.IntPtr otherId) {
    try {
      // This single-parameter overload receives only the id.
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodaudit(global::System.IntPtr pAuditInfo) {
    try {
      // A zero pAuditInfo becomes null, so an audit override must accept a null OdDbAuditInfo.
      // Otherwise the pointer is wrapped with false as the second argument.
      audit((pAuditInfo == global::System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethoddxfIn(global::System.IntPtr pFiler) {
    // The filer pointer is wrapped as OdDbDxfFiler, and the override's status returns as int. No
    // try block surrounds the call.
    return (int)dxfIn(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOut(global::System.IntPtr pFiler) {
    try {
      // Void counterpart of dxfIn, with the usual exception reporting to native code.
      dxfOut(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethoddwgInFields(global::System.IntPtr pFiler) {
    // This is the path from native code into a managed dwgInFields override. A base call from that
    // override goes to the explicit entry picked in dwgInFields above, which keeps the call from
    // looping back here.
    return (int)dwgInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddwgOutFields(global::System.IntPtr pFiler) {
    try {
      // Same role for dwgOutFields: native code writes through the managed override, and that
      // override's base call reaches the explicit native entry.
      dwgOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields(global::System.IntPtr pFiler) {
    // DXF read adapter, matched by swigMethodTypes23, with the status returned as int.
    return (int)dxfInFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields(global::System.IntPtr pFiler) {
    try {
      // DXF write adapter matched by swigMethodTypes24, with failures reported as in copyFrom.
      dxfOutFields(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethoddxfInFields_R12(global::System.IntPtr pFiler) {
    // R12 read adapter. It has the same shape as dxfInFields but its own slot, 25.
    return (int)dxfInFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  private void SwigDirectorMethoddxfOutFields_R12(global::System.IntPtr pFiler) {
    try {
      // R12 write adapter in slot 26, paired with dxfInFields_R12.
      dxfOutFields_R12(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethodmergeStyle() {
    // The override's enum result is cast to int for the native slot.
    return (int)mergeStyle();
  }

  private global::System.IntPtr SwigDirectorMethodxData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName) {
    // The LPWStr attribute makes the marshaller turn the native wide-character name into a managed
    // string before xData runs. The result buffer goes back as its raw handle.
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  private void SwigDirectorMethodsetXData(global::System.IntPtr pRb) {
    try {
      // The buffer pointer is wrapped as OdResBuf before setXData runs; exceptions are reported to
      // native code.
      setXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodapplyPartialUndo(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj) {
    try {
      // Both pointers are wrapped first: the undo filer as OdDbDwgFiler and the class object as
      // OdRxClass. Then applyPartialUndo runs.
      applyPartialUndo(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodaddPersistentReactor(global::System.IntPtr objId) {
    try {
      // The reactor id is wrapped with false as the second OdDbObjectId argument and passed to the
      // override.
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodremovePersistentReactor(global::System.IntPtr objId) {
    try {
      // Mirror of addPersistentReactor, with the same id wrapping.
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodrecvPropagateModify(global::System.IntPtr pSubObj) {
    try {
      // The sub-object pointer is wrapped as OdDbObject for the override.
      recvPropagateModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      // Takes no arguments. Only the exception reporting is added around the call.
      xmitPropagateModify();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodappendToOwner(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap) {
    // idMap carries more than a pointer: director_UnpackData splits it into the mapping pointer
    // and a separate data value. The data value is needed later to tell native code about a
    // replacement.
    global::System.IntPtr __swigInput_0_pointer__;
    global::System.IntPtr __swigInput_0_data__;
    QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out __swigInput_0_pointer__, out __swigInput_0_data__);
    // Wraps the unpacked pointer so it can be passed by ref. The override may assign a different
    // OdDbIdMapping to that ref.
    OdDbIdMapping dbIdMapping = QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(__swigInput_0_pointer__, false, true);
    
    try {
      appendToOwner(new OdDbIdPair(idPair, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref dbIdMapping);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    } finally {
      // Runs even when the override threw. The mapping's handle after the call is compared with
      // the handle before it.
      global::System.IntPtr __swigInput_0_pointer__new__ = OdDbIdMapping.getCPtr(dbIdMapping).Handle;
      // Only a changed pointer triggers director_callUpdateFunction with the saved data value. For
      // example, if the override replaced dbIdMapping with another mapping, native code is told
      // the new pointer; if it left the mapping alone, nothing is sent.
      if (__swigInput_0_pointer__ != __swigInput_0_pointer__new__)
      {
        QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(__swigInput_0_data__, __swigInput_0_pointer__new__);
      }
      // Frees the packed idMap data on every exit path. It comes after the update call because
      // that call still uses the data unpacked from idMap.
      QUALENIX.Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
    }
  }

  private void SwigDirectorMethodcopied(global::System.IntPtr pObject, global::System.IntPtr pNewObject) {
    try {
      // The notification adapters from here through modifiedGraphics share one shape: wrap each
      // object pointer through Helpers.GetRXObject, call the virtual member, and report any
      // exception to native code. None of them returns a value.
      copied(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethoderased__SWIG_0(global::System.IntPtr pObject, bool erasing) {
    try {
      // This two-argument overload also passes the erasing flag through unchanged.
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethoderased__SWIG_1(global::System.IntPtr pObject) {
    try {
      // Single-argument erased overload in slot 38.
      erased(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodgoodbye(global::System.IntPtr pObject) {
    try {
      // Wraps the departing object and calls goodbye.
      goodbye(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodopenedForModify(global::System.IntPtr pObject) {
    try {
      // Wraps the object being opened and calls openedForModify.
      openedForModify(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodmodified(global::System.IntPtr pObject) {
    try {
      // Wraps the changed object and calls modified.
      modified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodsubObjModified(global::System.IntPtr pObject, global::System.IntPtr pSubObj) {
    try {
      // Both the object and its sub-object are wrapped before subObjModified runs.
      subObjModified(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodmodifyUndone(global::System.IntPtr pObject) {
    try {
      // Wraps the object and calls modifyUndone.
      modifyUndone(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedXData(global::System.IntPtr pObject) {
    try {
      // Wraps the object and calls modifiedXData.
      modifiedXData(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodunappended(global::System.IntPtr pObject) {
    try {
      // Wraps the object and calls unappended.
      unappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodreappended(global::System.IntPtr pObject) {
    try {
      // Wraps the object and calls reappended.
      reappended(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodobjectClosed(global::System.IntPtr objectId) {
    try {
      // This notification carries an id instead of an object pointer, wrapped with false as the
      // second argument.
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodmodifiedGraphics(global::System.IntPtr pObject) {
    try {
      // Last of the notification adapters, with the same wrap-call-report shape.
      modifiedGraphics(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private void SwigDirectorMethodcopyMeFrom(global::System.IntPtr pSource) {
    try {
      // Same wrapping as copyFrom, but it calls copyMeFrom through its own slot, 49.
      copyMeFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    // pMaintVer arrives by value while the managed overload takes it as out. The override's
    // assignment therefore lands in this local parameter, and only the int result reaches native
    // code.
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(global::System.IntPtr pFiler) {
    // The filer-only overload. The version enum from the override is cast to int.
    return (int)getObjectSaveVersion(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, global::System.IntPtr replaceId, bool exchangeXData) {
    // The version int is cast to DwgVersion, and exchangeXData is bound to the managed out
    // parameter the same way as pMaintVer. The replacement object goes back as its raw handle.
    return OdDbObject.getCPtr(decomposeForSave((QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  private global::System.IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData) {
    // Same as the other decomposeForSave adapter, with the save format cast to OdDb_SaveType
    // placed first.
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  private void SwigDirectorMethodcomposeForLoad(int format, int version, global::System.IntPtr pAuditInfo) {
    try {
      // Format and version are cast to their enums, and a zero pAuditInfo becomes null, as in
      // audit.
      composeForLoad((OdDb_SaveType)format, (QUALENIX.Kernel.TD_RootIntegrated.DwgVersion)version, (pAuditInfo == global::System.IntPtr.Zero) ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  private global::System.IntPtr SwigDirectorMethoddrawable() {
    // Returns the drawable's handle; no exception handling is done here.
    return QUALENIX.Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  private global::System.IntPtr SwigDirectorMethodsetField([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField) {
    try {
      // The field name arrives through LPWStr marshalling and the field pointer is wrapped as
      // OdDbField. The id returned by the override goes back as its handle.
      global::System.Runtime.InteropServices.HandleRef returnHandleRef = OdDbObjectId.getCPtr(setField(fieldName, QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
      return returnHandleRef.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      // As in id, each catch must end with a throw, because this adapter returns a value.
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  private int SwigDirectorMethodremoveField__SWIG_0(global::System.IntPtr fieldId) {
    // Wraps fieldId with true as the second argument and returns the override's status as int.
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  private global::System.IntPtr SwigDirectorMethodremoveField__SWIG_1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName) {
    try {
      // The by-name overload returns an id rather than a status, so it has the
      // reporting-then-throw pattern used by setField.
      global::System.Runtime.InteropServices.HandleRef returnHandleRef = OdDbObjectId.getCPtr(removeField(fieldName));
      return returnHandleRef.Handle;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(ex);
      throw ex;
    } catch (global::System.Exception ex) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(ex.ToString());
      throw ex;
    }
  }

  private global::System.IntPtr SwigDirectorMethodsaveAsClass(global::System.IntPtr pClass) {
    // Wraps the class descriptor, calls saveAsClass, and returns the descriptor the override
    // chooses as a handle.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(QUALENIX.Kernel.TD_RootIntegrated.Helpers.GetRXObject<QUALENIX.Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  private int SwigDirectorMethodsubGetClassID(global::System.IntPtr pClsid) {
    // The class-id pointer is passed unchanged to the override as an IntPtr, and the status
    // returns as int.
    return (int)subGetClassID(pClsid);
  }
  /// <summary>
  /// Parameter type lists for SwigDerivedClassHasMethod. Array N belongs to delegate N and director
  /// method N, and an empty array selects the parameterless overload of that name.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGsCache) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(OdDb_OpenMode) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(bool) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(OdDbObject) };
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
  private static global::System.Type[] swigMethodTypes27 = new global::System.Type[] { };
  private static global::System.Type[] swigMethodTypes28 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes29 = new global::System.Type[] { typeof(OdResBuf) };
  private static global::System.Type[] swigMethodTypes30 = new global::System.Type[] { typeof(OdDbDwgFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static global::System.Type[] swigMethodTypes31 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes32 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes33 = new global::System.Type[] { typeof(OdDbObject) };
  private static global::System.Type[] swigMethodTypes34 = new global::System.Type[] { };
  /// <summary>
  /// The by-ref OdDbIdMapping matches the ref parameter of appendToOwner. With a plain type here,
  /// GetMethod would not find the method.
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
  private static global::System.Type[] swigMethodTypes49 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// The by-ref MaintReleaseVer matches the out parameter. That is what separates this overload
  /// from array 51.
  /// </summary>
  private static global::System.Type[] swigMethodTypes50 = new global::System.Type[] { typeof(OdDbFiler), typeof(QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes51 = new global::System.Type[] { typeof(OdDbFiler) };
  /// <summary>
  /// The by-ref bool matches the out exchangeXData parameter. Array 53 adds OdDb_SaveType in front
  /// for the other overload.
  /// </summary>
  private static global::System.Type[] swigMethodTypes52 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes53 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId), typeof(bool).MakeByRefType() };
  private static global::System.Type[] swigMethodTypes54 = new global::System.Type[] { typeof(OdDb_SaveType), typeof(QUALENIX.Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static global::System.Type[] swigMethodTypes55 = new global::System.Type[] { };
  private static global::System.Type[] swigMethodTypes56 = new global::System.Type[] { typeof(string), typeof(OdDbField) };
  private static global::System.Type[] swigMethodTypes57 = new global::System.Type[] { typeof(OdDbObjectId) };
  private static global::System.Type[] swigMethodTypes58 = new global::System.Type[] { typeof(string) };
  private static global::System.Type[] swigMethodTypes59 = new global::System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// subGetClassID is matched by a raw IntPtr parameter, since the override receives the pointer
  /// unchanged.
  /// </summary>
  private static global::System.Type[] swigMethodTypes60 = new global::System.Type[] { typeof(global::System.IntPtr) };
  /// <summary>
  /// Callback signatures for the native slots: objects travel as IntPtr, enums as int, and strings
  /// as LPWStr. Each one must match the native function pointer type exactly, or native code
  /// misreads its arguments.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbRenderEnvironment_0(global::System.IntPtr protocolClass);
  public delegate global::System.IntPtr SwigDelegateOdDbRenderEnvironment_1();
  public delegate void SwigDelegateOdDbRenderEnvironment_2(global::System.IntPtr pSource);
  public delegate int SwigDelegateOdDbRenderEnvironment_3();
  public delegate bool SwigDelegateOdDbRenderEnvironment_4();
  public delegate global::System.IntPtr SwigDelegateOdDbRenderEnvironment_5();
  public delegate void SwigDelegateOdDbRenderEnvironment_6(global::System.IntPtr pNode);
  public delegate global::System.IntPtr SwigDelegateOdDbRenderEnvironment_7();
  public delegate uint SwigDelegateOdDbRenderEnvironment_8(global::System.IntPtr vd);
  public delegate uint SwigDelegateOdDbRenderEnvironment_9();
  public delegate void SwigDelegateOdDbRenderEnvironment_10(global::System.IntPtr ownerId);
  public delegate int SwigDelegateOdDbRenderEnvironment_11(int mode);
  public delegate void SwigDelegateOdDbRenderEnvironment_12();
  public delegate int SwigDelegateOdDbRenderEnvironment_13(bool erasing);
  public delegate void SwigDelegateOdDbRenderEnvironment_14(global::System.IntPtr pNewObject);
  public delegate void SwigDelegateOdDbRenderEnvironment_15(global::System.IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbRenderEnvironment_16(global::System.IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbRenderEnvironment_17(global::System.IntPtr otherId);
  public delegate void SwigDelegateOdDbRenderEnvironment_18(global::System.IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbRenderEnvironment_19(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbRenderEnvironment_20(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbRenderEnvironment_21(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbRenderEnvironment_22(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbRenderEnvironment_23(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbRenderEnvironment_24(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbRenderEnvironment_25(global::System.IntPtr pFiler);
  public delegate void SwigDelegateOdDbRenderEnvironment_26(global::System.IntPtr pFiler);
  public delegate int SwigDelegateOdDbRenderEnvironment_27();
  /// <summary>
  /// The LPWStr attribute on the delegate makes the marshaller convert the native wide string on
  /// every callback.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbRenderEnvironment_28([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbRenderEnvironment_29(global::System.IntPtr pRb);
  public delegate void SwigDelegateOdDbRenderEnvironment_30(global::System.IntPtr pUndoFiler, global::System.IntPtr pClassObj);
  public delegate void SwigDelegateOdDbRenderEnvironment_31(global::System.IntPtr objId);
  public delegate void SwigDelegateOdDbRenderEnvironment_32(global::System.IntPtr objId);
  public delegate void SwigDelegateOdDbRenderEnvironment_33(global::System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbRenderEnvironment_34();
  /// <summary>
  /// idMap is one packed pointer here. SwigDirectorMethodappendToOwner unpacks it, then frees it.
  /// </summary>
  public delegate void SwigDelegateOdDbRenderEnvironment_35(global::System.IntPtr idPair, global::System.IntPtr pOwnerObject, global::System.IntPtr idMap);
  public delegate void SwigDelegateOdDbRenderEnvironment_36(global::System.IntPtr pObject, global::System.IntPtr pNewObject);
  public delegate void SwigDelegateOdDbRenderEnvironment_37(global::System.IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbRenderEnvironment_38(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbRenderEnvironment_39(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbRenderEnvironment_40(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbRenderEnvironment_41(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbRenderEnvironment_42(global::System.IntPtr pObject, global::System.IntPtr pSubObj);
  public delegate void SwigDelegateOdDbRenderEnvironment_43(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbRenderEnvironment_44(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbRenderEnvironment_45(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbRenderEnvironment_46(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbRenderEnvironment_47(global::System.IntPtr objectId);
  public delegate void SwigDelegateOdDbRenderEnvironment_48(global::System.IntPtr pObject);
  public delegate void SwigDelegateOdDbRenderEnvironment_49(global::System.IntPtr pSource);
  /// <summary>
  /// MaintReleaseVer is passed by value in this slot, which is why the adapter's out argument
  /// cannot reach native code.
  /// </summary>
  public delegate int SwigDelegateOdDbRenderEnvironment_50(global::System.IntPtr pFiler, QUALENIX.Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbRenderEnvironment_51(global::System.IntPtr pFiler);
  /// <summary>
  /// The version travels as int and is cast to DwgVersion inside the adapter.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateOdDbRenderEnvironment_52(int ver, global::System.IntPtr replaceId, bool exchangeXData);
  public delegate global::System.IntPtr SwigDelegateOdDbRenderEnvironment_53(int format, int ver, global::System.IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbRenderEnvironment_54(int format, int version, global::System.IntPtr pAuditInfo);
  public delegate global::System.IntPtr SwigDelegateOdDbRenderEnvironment_55();
  public delegate global::System.IntPtr SwigDelegateOdDbRenderEnvironment_56([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName, global::System.IntPtr pField);
  public delegate int SwigDelegateOdDbRenderEnvironment_57(global::System.IntPtr fieldId);
  public delegate global::System.IntPtr SwigDelegateOdDbRenderEnvironment_58([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPWStr)] string fieldName);
  public delegate global::System.IntPtr SwigDelegateOdDbRenderEnvironment_59(global::System.IntPtr pClass);
  /// <summary>
  /// The class-id pointer travels as a raw IntPtr and is never wrapped.
  /// </summary>
  public delegate int SwigDelegateOdDbRenderEnvironment_60(global::System.IntPtr pClsid);
}
}
