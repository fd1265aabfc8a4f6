/*
 * Wraps a native ground-plane background object in a managed class, so callers can get and set its
 * sky, underground and ground-plane colours, query its runtime class, and load or save it through
 * DWG and DXF filers. Each public method calls the P/Invoke class with the native handle held in
 * swigCPtr, then rethrows any exception the native side left pending. For a virtual method,
 * SwigDerivedClassHasMethod uses reflection to check whether a managed subclass overrides it, and
 * if so the explicit native base version is called. SwigDirectorConnect registers one delegate per
 * overridden method with the native object. Native virtual calls then reach the managed overrides
 * through the SwigDirectorMethod bridges, which turn raw pointers into wrappers and managed
 * exceptions into native errors.
 */
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Drawings.TD_DbCoreIntegrated {
/// <summary>
/// Derives from OdDbBackground, so the base wrapper holds its own native pointer (the upcast one
/// the constructor passes it) and the swigCMemOwn flag that Dispose reads and clears here.
/// </summary>
public class OdDbGroundPlaneBackground : OdDbBackground {
  /// <summary>
  /// Native pointer to this object as this class's own calls expect it. Wrapping it in HandleRef
  /// keeps this wrapper reachable for the length of each P/Invoke call. Dispose replaces it with a
  /// zero pointer, and after that every method passes a null handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Each swigDelegateN holds the callback that SwigDirectorConnect builds for director slot N.
  /// Storing it in a field keeps the delegate reachable, because the garbage collector cannot see a
  /// function pointer that native code holds. A slot stays null when the managed type does not
  /// override that method.
  /// </summary>
  private SwigDelegateOdDbGroundPlaneBackground_0 swigDelegate0;
  private SwigDelegateOdDbGroundPlaneBackground_1 swigDelegate1;
  private SwigDelegateOdDbGroundPlaneBackground_2 swigDelegate2;
  private SwigDelegateOdDbGroundPlaneBackground_3 swigDelegate3;
  private SwigDelegateOdDbGroundPlaneBackground_4 swigDelegate4;
  private SwigDelegateOdDbGroundPlaneBackground_5 swigDelegate5;
  private SwigDelegateOdDbGroundPlaneBackground_6 swigDelegate6;
  private SwigDelegateOdDbGroundPlaneBackground_7 swigDelegate7;
  private SwigDelegateOdDbGroundPlaneBackground_8 swigDelegate8;
  private SwigDelegateOdDbGroundPlaneBackground_9 swigDelegate9;
  private SwigDelegateOdDbGroundPlaneBackground_10 swigDelegate10;
  private SwigDelegateOdDbGroundPlaneBackground_11 swigDelegate11;
  private SwigDelegateOdDbGroundPlaneBackground_12 swigDelegate12;
  private SwigDelegateOdDbGroundPlaneBackground_13 swigDelegate13;
  private SwigDelegateOdDbGroundPlaneBackground_14 swigDelegate14;
  /// <summary>
  /// Slots 15, 16 and 17 all serve subSwapIdWith, with three, two and one parameters. The same kind
  /// of split covers erased (37, 38), getObjectSaveVersion (50, 51), decomposeForSave (52, 53) and
  /// removeField (57, 58).
  /// </summary>
  private SwigDelegateOdDbGroundPlaneBackground_15 swigDelegate15;
  private SwigDelegateOdDbGroundPlaneBackground_16 swigDelegate16;
  private SwigDelegateOdDbGroundPlaneBackground_17 swigDelegate17;
  private SwigDelegateOdDbGroundPlaneBackground_18 swigDelegate18;
  private SwigDelegateOdDbGroundPlaneBackground_19 swigDelegate19;
  private SwigDelegateOdDbGroundPlaneBackground_20 swigDelegate20;
  private SwigDelegateOdDbGroundPlaneBackground_21 swigDelegate21;
  private SwigDelegateOdDbGroundPlaneBackground_22 swigDelegate22;
  private SwigDelegateOdDbGroundPlaneBackground_23 swigDelegate23;
  private SwigDelegateOdDbGroundPlaneBackground_24 swigDelegate24;
  private SwigDelegateOdDbGroundPlaneBackground_25 swigDelegate25;
  private SwigDelegateOdDbGroundPlaneBackground_26 swigDelegate26;
  private SwigDelegateOdDbGroundPlaneBackground_27 swigDelegate27;
  private SwigDelegateOdDbGroundPlaneBackground_28 swigDelegate28;
  private SwigDelegateOdDbGroundPlaneBackground_29 swigDelegate29;
  private SwigDelegateOdDbGroundPlaneBackground_30 swigDelegate30;
  private SwigDelegateOdDbGroundPlaneBackground_31 swigDelegate31;
  private SwigDelegateOdDbGroundPlaneBackground_32 swigDelegate32;
  private SwigDelegateOdDbGroundPlaneBackground_33 swigDelegate33;
  private SwigDelegateOdDbGroundPlaneBackground_34 swigDelegate34;
  private SwigDelegateOdDbGroundPlaneBackground_35 swigDelegate35;
  private SwigDelegateOdDbGroundPlaneBackground_36 swigDelegate36;
  private SwigDelegateOdDbGroundPlaneBackground_37 swigDelegate37;
  private SwigDelegateOdDbGroundPlaneBackground_38 swigDelegate38;
  private SwigDelegateOdDbGroundPlaneBackground_39 swigDelegate39;
  private SwigDelegateOdDbGroundPlaneBackground_40 swigDelegate40;
  private SwigDelegateOdDbGroundPlaneBackground_41 swigDelegate41;
  private SwigDelegateOdDbGroundPlaneBackground_42 swigDelegate42;
  private SwigDelegateOdDbGroundPlaneBackground_43 swigDelegate43;
  private SwigDelegateOdDbGroundPlaneBackground_44 swigDelegate44;
  private SwigDelegateOdDbGroundPlaneBackground_45 swigDelegate45;
  private SwigDelegateOdDbGroundPlaneBackground_46 swigDelegate46;
  private SwigDelegateOdDbGroundPlaneBackground_47 swigDelegate47;
  private SwigDelegateOdDbGroundPlaneBackground_48 swigDelegate48;
  private SwigDelegateOdDbGroundPlaneBackground_49 swigDelegate49;
  private SwigDelegateOdDbGroundPlaneBackground_50 swigDelegate50;
  private SwigDelegateOdDbGroundPlaneBackground_51 swigDelegate51;
  private SwigDelegateOdDbGroundPlaneBackground_52 swigDelegate52;
  private SwigDelegateOdDbGroundPlaneBackground_53 swigDelegate53;
  private SwigDelegateOdDbGroundPlaneBackground_54 swigDelegate54;
  private SwigDelegateOdDbGroundPlaneBackground_55 swigDelegate55;
  private SwigDelegateOdDbGroundPlaneBackground_56 swigDelegate56;
  private SwigDelegateOdDbGroundPlaneBackground_57 swigDelegate57;
  private SwigDelegateOdDbGroundPlaneBackground_58 swigDelegate58;
  private SwigDelegateOdDbGroundPlaneBackground_59 swigDelegate59;
  private SwigDelegateOdDbGroundPlaneBackground_60 swigDelegate60;

  /// <summary>
  /// Takes an existing native pointer, and cMemoryOwn tells Dispose whether this wrapper must
  /// delete it. The base constructor receives the pointer converted by the native upcast helper,
  /// which can differ from cPtr when C++ multiple inheritance is involved. swigCPtr keeps the
  /// unconverted pointer for the calls declared in this class. EditorBrowsable hides the
  /// constructor from editor completion.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbGroundPlaneBackground(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper becomes a HandleRef around
  /// IntPtr.Zero, so callers can pass null without a NullReferenceException and native code
  /// receives a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbGroundPlaneBackground obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native object at most once, and only when this wrapper owns it. The base class's
  /// Dispose is always called at the end.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance makes a second, concurrent Dispose wait until the first one has
    // finished clearing the handle and the ownership flag.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete. A repeated or re-entrant Dispose
        // therefore finds it false and cannot delete the same object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbCoreIntegrated_GlobalsPINVOKE.delete_OdDbGroundPlaneBackground(swigCPtr);
        }
        // A zero handle marks the wrapper as released. A later Dispose skips this block entirely,
        // but it still reaches base.Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every Dispose, inside the lock, so the base wrapper can deal with the upcast
      // pointer it received from the constructor.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this class and wraps whatever pointer comes back. A null pObj
  /// reaches native code as a zero handle through getCPtr. The result for an object of some other
  /// class depends on the native cast and on Helpers.GetRXObject.
  /// </summary>
  public static OdDbGroundPlaneBackground cast(Kernel.TD_RootIntegrated.OdRxObject pObj) {
    OdDbGroundPlaneBackground ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbGroundPlaneBackground>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_cast(Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj)), true, true);
    // Native code records an error in SWIGPendingException rather than throwing across the
    // P/Invoke boundary. Checking Pending straight after the call turns the stored error into a
    // managed exception before ret is returned. Every native call in this class is followed by the
    // same check.
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes no instance, so it always returns the descriptor registered for this class.
  /// isA can instead reflect the class of a particular object.
  /// </summary>
  public static Kernel.TD_RootIntegrated.OdRxClass desc() {
    Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_desc(), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the native entry point according to whether a managed subclass declares isA. If it
  /// does, the explicit native call runs the base implementation directly. A plain virtual call
  /// would go back through the director to the managed override, and an override that calls
  /// base.isA() would then recurse without end. Without such an override, the ordinary virtual
  /// native call is used.
  /// </summary>
  public override Kernel.TD_RootIntegrated.OdRxClass isA() {
    Kernel.TD_RootIntegrated.OdRxClass ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>((SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_isASwigExplicitOdDbGroundPlaneBackground(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_isA(swigCPtr)), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as isA. swigMethodTypes0 picks out the queryX(OdRxClass) signature, and a
  /// null protocolClass is passed as a zero handle.
  /// </summary>
  public override Kernel.TD_RootIntegrated.OdRxObject queryX(Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    Kernel.TD_RootIntegrated.OdRxObject ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>((SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_queryXSwigExplicitOdDbGroundPlaneBackground(swigCPtr, Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_queryX(swigCPtr, Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the colour to native code by its native handle. A null color becomes a zero handle
  /// through getCPtr, and any native error surfaces through the pending-exception check.
  /// </summary>
  public void setColorSkyZenith(Kernel.TD_RootIntegrated.OdCmEntityColor color) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_setColorSkyZenith(swigCPtr, Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(color));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native pointer in a new OdCmEntityColor, passing true as the second
  /// constructor argument; this class's own constructor calls that flag cMemoryOwn. Each call
  /// yields a separate managed wrapper.
  /// </summary>
  public Kernel.TD_RootIntegrated.OdCmEntityColor colorSkyZenith() {
    Kernel.TD_RootIntegrated.OdCmEntityColor ret = new Kernel.TD_RootIntegrated.OdCmEntityColor(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_colorSkyZenith(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sky-horizon counterpart of setColorSkyZenith, with the same null-to-zero-handle conversion.
  /// </summary>
  public void setColorSkyHorizon(Kernel.TD_RootIntegrated.OdCmEntityColor color) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_setColorSkyHorizon(swigCPtr, Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(color));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new OdCmEntityColor wrapper on each call, built with the same true second argument
  /// as colorSkyZenith.
  /// </summary>
  public Kernel.TD_RootIntegrated.OdCmEntityColor colorSkyHorizon() {
    Kernel.TD_RootIntegrated.OdCmEntityColor ret = new Kernel.TD_RootIntegrated.OdCmEntityColor(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_colorSkyHorizon(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the underground horizon colour through the same handle conversion as the sky setters.
  /// </summary>
  public void setColorUndergroundHorizon(Kernel.TD_RootIntegrated.OdCmEntityColor color) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_setColorUndergroundHorizon(swigCPtr, Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(color));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the underground horizon colour and wraps it in the same way as the other getters.
  /// </summary>
  public Kernel.TD_RootIntegrated.OdCmEntityColor colorUndergroundHorizon() {
    Kernel.TD_RootIntegrated.OdCmEntityColor ret = new Kernel.TD_RootIntegrated.OdCmEntityColor(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_colorUndergroundHorizon(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the underground azimuth colour. The colour is passed by handle, and a null color reaches
  /// native code as a zero pointer.
  /// </summary>
  public void setColorUndergroundAzimuth(Kernel.TD_RootIntegrated.OdCmEntityColor color) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_setColorUndergroundAzimuth(swigCPtr, Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(color));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter paired with setColorUndergroundAzimuth. It returns a fresh wrapper and throws if native
  /// code left an error pending.
  /// </summary>
  public Kernel.TD_RootIntegrated.OdCmEntityColor colorUndergroundAzimuth() {
    Kernel.TD_RootIntegrated.OdCmEntityColor ret = new Kernel.TD_RootIntegrated.OdCmEntityColor(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_colorUndergroundAzimuth(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the near ground-plane colour, following the same pattern as the other five setters.
  /// </summary>
  public void setColorGroundPlaneNear(Kernel.TD_RootIntegrated.OdCmEntityColor color) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_setColorGroundPlaneNear(swigCPtr, Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(color));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the near ground-plane colour into a new wrapper created with the ownership flag set to
  /// true.
  /// </summary>
  public Kernel.TD_RootIntegrated.OdCmEntityColor colorGroundPlaneNear() {
    Kernel.TD_RootIntegrated.OdCmEntityColor ret = new Kernel.TD_RootIntegrated.OdCmEntityColor(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_colorGroundPlaneNear(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the far ground-plane colour, the last of the six colour slots this class exposes.
  /// </summary>
  public void setColorGroundPlaneFar(Kernel.TD_RootIntegrated.OdCmEntityColor color) {
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_setColorGroundPlaneFar(swigCPtr, Kernel.TD_RootIntegrated.OdCmEntityColor.getCPtr(color));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter for the far ground-plane colour, matching the other getters in wrapping and error
  /// checking.
  /// </summary>
  public Kernel.TD_RootIntegrated.OdCmEntityColor colorGroundPlaneFar() {
    Kernel.TD_RootIntegrated.OdCmEntityColor ret = new Kernel.TD_RootIntegrated.OdCmEntityColor(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_colorGroundPlaneFar(swigCPtr), true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads this object's fields from a DWG filer. swigMethodTypes21 detects an override of
  /// dwgInFields(OdDbDwgFiler), in which case the explicit base version is called for the reason
  /// given at isA.
  /// </summary>
  public override Kernel.TD_RootIntegrated.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_dwgInFieldsSwigExplicitOdDbGroundPlaneBackground(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // The native result arrives as an int and is cast to OdResult. C# enum casts do not check the
    // range, so a code with no named member still comes through as a numeric value.
    return (Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Write-side counterpart of dwgInFields. It returns nothing, so a failure can surface only
  /// through the pending-exception check.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // Same override test as the read methods, written as an if/else because there is no result to
    // capture.
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_dwgOutFieldsSwigExplicitOdDbGroundPlaneBackground(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads fields from a DXF filer. The override check uses swigMethodTypes23, and the int result
  /// is cast to OdResult just as in dwgInFields.
  /// </summary>
  public override Kernel.TD_RootIntegrated.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_dxfInFieldsSwigExplicitOdDbGroundPlaneBackground(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Kernel.TD_RootIntegrated.OdResult)ret;
  }

  /// <summary>
  /// Writes fields to a DXF filer. Dispatch mirrors dwgOutFields, with swigMethodTypes24 as the
  /// signature used in the lookup.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24)) TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_dxfOutFieldsSwigExplicitOdDbGroundPlaneBackground(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); else TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared virtual rather than override, so this wrapper starts a new virtual chain for it. A
  /// subclass override is detected through swigMethodTypes3, which triggers the explicit base call,
  /// and the int result is cast to OdGiDrawable_DrawableType.
  /// </summary>
  public virtual Kernel.TD_RootIntegrated.OdGiDrawable_DrawableType drawableType() {
    int ret = (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3) ? TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_drawableTypeSwigExplicitOdDbGroundPlaneBackground(swigCPtr) : TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_drawableType(swigCPtr));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return (Kernel.TD_RootIntegrated.OdGiDrawable_DrawableType)ret;
  }

  /// <summary>
  /// Always calls the class's native entry point, with no override check, and returns the native
  /// flags unchanged.
  /// </summary>
  public override uint SubSetAttributes(Kernel.TD_RootIntegrated.OdGiDrawableTraits pTraits) {
    uint ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_SubSetAttributes(swigCPtr, Kernel.TD_RootIntegrated.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper and returns the class name that native code reports
  /// for it. No handle conversion or null mapping happens on the way in.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_getRealClassName(ptr);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and wraps it. It passes true, true to GetRXObject as cast does,
  /// whereas desc and the virtual getters pass false as the first flag.
  /// </summary>
  public static OdDbGroundPlaneBackground createObject() {
    OdDbGroundPlaneBackground ret = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbGroundPlaneBackground>(TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_createObject(), true, true);
    if (TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Pending) throw TD_DbCoreIntegrated_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a delegate for each virtual method the runtime type overrides, stores it in its slot
  /// field, and then registers all 61 slots with the native director in one call. Slots for methods
  /// that are not overridden are passed as null.
  /// </summary>
  private void SwigDirectorConnect() {
    // Each test pairs a method name with its swigMethodTypes array. The array index, the delegate
    // number and the bridge must all match, or an override found for one signature would be wired
    // to the bridge for another.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdDbGroundPlaneBackground_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdDbGroundPlaneBackground_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdDbGroundPlaneBackground_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("drawableType", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdDbGroundPlaneBackground_3(SwigDirectorMethoddrawableType);
    if (SwigDerivedClassHasMethod("isPersistent", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdDbGroundPlaneBackground_4(SwigDirectorMethodisPersistent);
    if (SwigDerivedClassHasMethod("id", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdDbGroundPlaneBackground_5(SwigDirectorMethodid);
    if (SwigDerivedClassHasMethod("setGsNode", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateOdDbGroundPlaneBackground_6(SwigDirectorMethodsetGsNode);
    if (SwigDerivedClassHasMethod("gsNode", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateOdDbGroundPlaneBackground_7(SwigDirectorMethodgsNode);
    if (SwigDerivedClassHasMethod("subViewportDrawLogicalFlags", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateOdDbGroundPlaneBackground_8(SwigDirectorMethodsubViewportDrawLogicalFlags);
    if (SwigDerivedClassHasMethod("subRegenSupportFlags", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateOdDbGroundPlaneBackground_9(SwigDirectorMethodsubRegenSupportFlags);
    if (SwigDerivedClassHasMethod("setOwnerId", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateOdDbGroundPlaneBackground_10(SwigDirectorMethodsetOwnerId);
    if (SwigDerivedClassHasMethod("subOpen", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateOdDbGroundPlaneBackground_11(SwigDirectorMethodsubOpen);
    if (SwigDerivedClassHasMethod("subClose", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateOdDbGroundPlaneBackground_12(SwigDirectorMethodsubClose);
    if (SwigDerivedClassHasMethod("subErase", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateOdDbGroundPlaneBackground_13(SwigDirectorMethodsubErase);
    if (SwigDerivedClassHasMethod("subHandOverTo", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateOdDbGroundPlaneBackground_14(SwigDirectorMethodsubHandOverTo);
    // Three separate tests for subSwapIdWith, each with its own parameter array. Overriding only
    // the two-argument overload, for example, fills slot 16 and leaves 15 and 17 null.
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateOdDbGroundPlaneBackground_15(SwigDirectorMethodsubSwapIdWith__SWIG_0);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateOdDbGroundPlaneBackground_16(SwigDirectorMethodsubSwapIdWith__SWIG_1);
    if (SwigDerivedClassHasMethod("subSwapIdWith", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateOdDbGroundPlaneBackground_17(SwigDirectorMethodsubSwapIdWith__SWIG_2);
    if (SwigDerivedClassHasMethod("audit", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateOdDbGroundPlaneBackground_18(SwigDirectorMethodaudit);
    if (SwigDerivedClassHasMethod("dxfIn", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateOdDbGroundPlaneBackground_19(SwigDirectorMethoddxfIn);
    if (SwigDerivedClassHasMethod("dxfOut", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateOdDbGroundPlaneBackground_20(SwigDirectorMethoddxfOut);
    if (SwigDerivedClassHasMethod("dwgInFields", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateOdDbGroundPlaneBackground_21(SwigDirectorMethoddwgInFields);
    if (SwigDerivedClassHasMethod("dwgOutFields", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateOdDbGroundPlaneBackground_22(SwigDirectorMethoddwgOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateOdDbGroundPlaneBackground_23(SwigDirectorMethoddxfInFields);
    if (SwigDerivedClassHasMethod("dxfOutFields", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateOdDbGroundPlaneBackground_24(SwigDirectorMethoddxfOutFields);
    if (SwigDerivedClassHasMethod("dxfInFields_R12", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateOdDbGroundPlaneBackground_25(SwigDirectorMethoddxfInFields_R12);
    if (SwigDerivedClassHasMethod("dxfOutFields_R12", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateOdDbGroundPlaneBackground_26(SwigDirectorMethoddxfOutFields_R12);
    if (SwigDerivedClassHasMethod("mergeStyle", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateOdDbGroundPlaneBackground_27(SwigDirectorMethodmergeStyle);
    if (SwigDerivedClassHasMethod("xData", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateOdDbGroundPlaneBackground_28(SwigDirectorMethodxData);
    if (SwigDerivedClassHasMethod("setXData", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateOdDbGroundPlaneBackground_29(SwigDirectorMethodsetXData);
    if (SwigDerivedClassHasMethod("applyPartialUndo", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateOdDbGroundPlaneBackground_30(SwigDirectorMethodapplyPartialUndo);
    if (SwigDerivedClassHasMethod("addPersistentReactor", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateOdDbGroundPlaneBackground_31(SwigDirectorMethodaddPersistentReactor);
    if (SwigDerivedClassHasMethod("removePersistentReactor", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateOdDbGroundPlaneBackground_32(SwigDirectorMethodremovePersistentReactor);
    if (SwigDerivedClassHasMethod("recvPropagateModify", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateOdDbGroundPlaneBackground_33(SwigDirectorMethodrecvPropagateModify);
    if (SwigDerivedClassHasMethod("xmitPropagateModify", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateOdDbGroundPlaneBackground_34(SwigDirectorMethodxmitPropagateModify);
    if (SwigDerivedClassHasMethod("appendToOwner", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateOdDbGroundPlaneBackground_35(SwigDirectorMethodappendToOwner);
    if (SwigDerivedClassHasMethod("copied", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateOdDbGroundPlaneBackground_36(SwigDirectorMethodcopied);
    // erased has two overloads. swigMethodTypes37 matches (OdDbObject, bool) and swigMethodTypes38
    // matches (OdDbObject), so each one is connected on its own.
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateOdDbGroundPlaneBackground_37(SwigDirectorMethoderased__SWIG_0);
    if (SwigDerivedClassHasMethod("erased", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateOdDbGroundPlaneBackground_38(SwigDirectorMethoderased__SWIG_1);
    if (SwigDerivedClassHasMethod("goodbye", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateOdDbGroundPlaneBackground_39(SwigDirectorMethodgoodbye);
    if (SwigDerivedClassHasMethod("openedForModify", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateOdDbGroundPlaneBackground_40(SwigDirectorMethodopenedForModify);
    if (SwigDerivedClassHasMethod("modified", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateOdDbGroundPlaneBackground_41(SwigDirectorMethodmodified);
    if (SwigDerivedClassHasMethod("subObjModified", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateOdDbGroundPlaneBackground_42(SwigDirectorMethodsubObjModified);
    if (SwigDerivedClassHasMethod("modifyUndone", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateOdDbGroundPlaneBackground_43(SwigDirectorMethodmodifyUndone);
    if (SwigDerivedClassHasMethod("modifiedXData", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateOdDbGroundPlaneBackground_44(SwigDirectorMethodmodifiedXData);
    if (SwigDerivedClassHasMethod("unappended", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateOdDbGroundPlaneBackground_45(SwigDirectorMethodunappended);
    if (SwigDerivedClassHasMethod("reappended", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateOdDbGroundPlaneBackground_46(SwigDirectorMethodreappended);
    if (SwigDerivedClassHasMethod("objectClosed", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateOdDbGroundPlaneBackground_47(SwigDirectorMethodobjectClosed);
    if (SwigDerivedClassHasMethod("modifiedGraphics", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateOdDbGroundPlaneBackground_48(SwigDirectorMethodmodifiedGraphics);
    if (SwigDerivedClassHasMethod("copyMeFrom", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateOdDbGroundPlaneBackground_49(SwigDirectorMethodcopyMeFrom);
    // swigMethodTypes50 contains a by-ref MaintReleaseVer, so only the overload with an out
    // parameter matches here. Slot 51 covers the filer-only form.
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateOdDbGroundPlaneBackground_50(SwigDirectorMethodgetObjectSaveVersion__SWIG_0);
    if (SwigDerivedClassHasMethod("getObjectSaveVersion", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateOdDbGroundPlaneBackground_51(SwigDirectorMethodgetObjectSaveVersion__SWIG_1);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateOdDbGroundPlaneBackground_52(SwigDirectorMethoddecomposeForSave__SWIG_0);
    if (SwigDerivedClassHasMethod("decomposeForSave", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateOdDbGroundPlaneBackground_53(SwigDirectorMethoddecomposeForSave__SWIG_1);
    if (SwigDerivedClassHasMethod("composeForLoad", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateOdDbGroundPlaneBackground_54(SwigDirectorMethodcomposeForLoad);
    if (SwigDerivedClassHasMethod("drawable", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateOdDbGroundPlaneBackground_55(SwigDirectorMethoddrawable);
    if (SwigDerivedClassHasMethod("setField", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateOdDbGroundPlaneBackground_56(SwigDirectorMethodsetField);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateOdDbGroundPlaneBackground_57(SwigDirectorMethodremoveField__SWIG_0);
    if (SwigDerivedClassHasMethod("removeField", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateOdDbGroundPlaneBackground_58(SwigDirectorMethodremoveField__SWIG_1);
    if (SwigDerivedClassHasMethod("saveAsClass", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateOdDbGroundPlaneBackground_59(SwigDirectorMethodsaveAsClass);
    if (SwigDerivedClassHasMethod("subGetClassID", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateOdDbGroundPlaneBackground_60(SwigDirectorMethodsubGetClassID);
    // All 61 delegates are passed by position. The argument order is the slot order, so adding or
    // removing a slot means changing this call and the native registration together.
    TD_DbCoreIntegrated_GlobalsPINVOKE.OdDbGroundPlaneBackground_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60);
  }

  /// <summary>
  /// Looks up, on the runtime type, the instance method that has this exact name and parameter
  /// list, public or not. It reports whether the class that declares that method is a strict
  /// subclass of this one. For a plain instance of this class the answer is false, and for a
  /// subclass that overrides the method it is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Passing an explicit Type[] with a null binder and null modifiers requires an exact match,
    // including by-ref types built with MakeByRefType. This is what tells overloads apart.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false when the declaring type is this class itself, so only a declaration in
    // a derived class turns director routing on.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdDbGroundPlaneBackground));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Called from native code when a connected queryX override exists. It wraps the raw
  /// protocolClass pointer, calls the managed override, and returns the raw pointer of the result,
  /// which is IntPtr.Zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(protocolClass, false, false))).Handle;
  }

  /// <summary>
  /// Returns the raw pointer of the class descriptor from the managed isA, which is zero if that
  /// returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// A void bridge, so it catches exceptions from the override instead of letting them escape into
  /// native frames. The catch order runs from OdEdEmptyInput and OdEdOtherInput through OdError to
  /// System.Exception. Placing a broader type first would keep the narrower handlers from ever
  /// being reached.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      // The OdEd input exceptions and OdError all go to throw_native_OdError, which receives the
      // managed exception object itself.
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      // Any other exception reaches native code only as the text of its ToString(), so its managed
      // type is lost.
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the managed enum result to int for the native caller.
  /// </summary>
  private int SwigDirectorMethoddrawableType() {
    return (int)drawableType();
  }

  /// <summary>
  /// Returns the override's bool directly. Marshalling back to native code uses the delegate's
  /// default bool conversion.
  /// </summary>
  private bool SwigDirectorMethodisPersistent() {
    return isPersistent();
  }

  /// <summary>
  /// Bridges that return a value and also translate exceptions wrap their body in a
  /// Func&lt;IntPtr&gt; that is invoked at once. The result passed back is the raw pointer of the
  /// OdDbStub from id().
  /// </summary>
  private IntPtr SwigDirectorMethodid() {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef ret = Kernel.TD_RootIntegrated.OdDbStub.getCPtr(id());
        return ret.Handle;
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        // After the native helper runs, the lambda must still leave by return or throw, so every
        // catch block ends by rethrowing e.
        throw e;
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Wraps pNode as an OdGsCache and calls setGsNode. Exceptions are translated the same way as in
  /// copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetGsNode(IntPtr pNode) {
    try {
      setGsNode(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdGsCache>(pNode, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the managed gsNode() result, which is zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethodgsNode() {
    return Kernel.TD_RootIntegrated.OdGsCache.getCPtr(gsNode()).Handle;
  }

  /// <summary>
  /// Wraps the viewport-draw pointer, calls the override and passes its uint flags back unchanged.
  /// </summary>
  private uint SwigDirectorMethodsubViewportDrawLogicalFlags(IntPtr vd) {
    return subViewportDrawLogicalFlags(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdGiViewportDraw>(vd, false, false));
  }

  /// <summary>
  /// Forwards the override's flags straight to native code, with no argument conversion.
  /// </summary>
  private uint SwigDirectorMethodsubRegenSupportFlags() {
    return subRegenSupportFlags();
  }

  /// <summary>
  /// Builds a new OdDbObjectId wrapper around the raw ownerId pointer with true as its second
  /// argument, then calls the override.
  /// </summary>
  private void SwigDirectorMethodsetOwnerId(IntPtr ownerId) {
    try {
      setOwnerId(new OdDbObjectId(ownerId, true));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Casts the native int to OdDb_OpenMode and casts the OdResult back to int. A value outside
  /// either enum passes through as its number.
  /// </summary>
  private int SwigDirectorMethodsubOpen(int mode) {
    return (int)subOpen((OdDb_OpenMode)mode);
  }

  /// <summary>
  /// A parameterless void bridge, with exceptions translated as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsubClose() {
    try {
      subClose();
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Passes the erasing flag through and returns the OdResult as int.
  /// </summary>
  private int SwigDirectorMethodsubErase(bool erasing) {
    return (int)subErase(erasing);
  }

  /// <summary>
  /// Wraps pNewObject as an OdDbObject and calls subHandOverTo, translating any exception.
  /// </summary>
  private void SwigDirectorMethodsubHandOverTo(IntPtr pNewObject) {
    try {
      subHandOverTo(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Three-argument form. otherId is wrapped in an OdDbObjectId with false as its second argument,
  /// and both bool flags are forwarded unchanged.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_0(IntPtr otherId, bool swapXdata, bool swapExtDict) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata, swapExtDict);
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two-argument form that omits swapExtDict. The id is wrapped in the same way as in the
  /// three-argument bridge.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_1(IntPtr otherId, bool swapXdata) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false), swapXdata);
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One-argument form, which only wraps otherId and calls the matching overload.
  /// </summary>
  private void SwigDirectorMethodsubSwapIdWith__SWIG_2(IntPtr otherId) {
    try {
      subSwapIdWith(new OdDbObjectId(otherId, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A zero pAuditInfo reaches the override as null rather than as a wrapper around a null pointer,
  /// so an override can test for null directly.
  /// </summary>
  private void SwigDirectorMethodaudit(IntPtr pAuditInfo) {
    try {
      audit(pAuditInfo == System.IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the DXF filer, calls dxfIn and returns the OdResult as int.
  /// </summary>
  private int SwigDirectorMethoddxfIn(IntPtr pFiler) {
    return (int)dxfIn(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// The void DXF output bridge. The filer is wrapped and exceptions are translated as in copyFrom.
  /// </summary>
  private void SwigDirectorMethoddxfOut(IntPtr pFiler) {
    try {
      dxfOut(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Reached from native code only when dwgInFields is overridden. The override's call to
  /// base.dwgInFields then goes to the explicit native version instead of coming back here.
  /// </summary>
  private int SwigDirectorMethoddwgInFields(IntPtr pFiler) {
    return (int)dwgInFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Output counterpart of the dwgInFields bridge. It wraps the DWG filer and translates
  /// exceptions.
  /// </summary>
  private void SwigDirectorMethoddwgOutFields(IntPtr pFiler) {
    try {
      dwgOutFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pFiler, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Same shape as the dwgInFields bridge, but for a DXF filer.
  /// </summary>
  private int SwigDirectorMethoddxfInFields(IntPtr pFiler) {
    return (int)dxfInFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// DXF field output bridge. Any exception from the override is handed to the native error
  /// helpers.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields(IntPtr pFiler) {
    try {
      dxfOutFields(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Bridge for the R12 DXF reader. It wraps the filer and returns the result as int.
  /// </summary>
  private int SwigDirectorMethoddxfInFields_R12(IntPtr pFiler) {
    return (int)dxfInFields_R12(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Bridge for the R12 DXF writer, with the usual exception translation.
  /// </summary>
  private void SwigDirectorMethoddxfOutFields_R12(IntPtr pFiler) {
    try {
      dxfOutFields_R12(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDxfFiler>(pFiler, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the override's mergeStyle result as int.
  /// </summary>
  private int SwigDirectorMethodmergeStyle() {
    return (int)mergeStyle();
  }

  /// <summary>
  /// regappName arrives as a UTF-16 string marshalled from a native wide-character pointer. The
  /// OdResBuf result goes back as a raw pointer, which is zero when the override returns null.
  /// </summary>
  private IntPtr SwigDirectorMethodxData([MarshalAs(UnmanagedType.LPWStr)] string regappName) {
    return OdResBuf.getCPtr(xData(regappName)).Handle;
  }

  /// <summary>
  /// Wraps pRb as an OdResBuf and calls setXData. Exceptions are translated as in copyFrom.
  /// </summary>
  private void SwigDirectorMethodsetXData(IntPtr pRb) {
    try {
      setXData(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdResBuf>(pRb, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both the undo filer and the class descriptor before calling applyPartialUndo.
  /// </summary>
  private void SwigDirectorMethodapplyPartialUndo(IntPtr pUndoFiler, IntPtr pClassObj) {
    try {
      applyPartialUndo(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbDwgFiler>(pUndoFiler, false, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(pClassObj, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps objId with false as its second argument and calls addPersistentReactor.
  /// </summary>
  private void SwigDirectorMethodaddPersistentReactor(IntPtr objId) {
    try {
      addPersistentReactor(new OdDbObjectId(objId, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Mirror of addPersistentReactor, with the same id wrapping and exception handling.
  /// </summary>
  private void SwigDirectorMethodremovePersistentReactor(IntPtr objId) {
    try {
      removePersistentReactor(new OdDbObjectId(objId, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the sub-object pointer as an OdDbObject for recvPropagateModify.
  /// </summary>
  private void SwigDirectorMethodrecvPropagateModify(IntPtr pSubObj) {
    try {
      recvPropagateModify(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// A parameterless void bridge for xmitPropagateModify.
  /// </summary>
  private void SwigDirectorMethodxmitPropagateModify() {
    try {
      xmitPropagateModify();
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// The only bridge with a ref parameter. The override can replace the OdDbIdMapping it receives,
  /// and the replacement has to be written back to native code.
  /// </summary>
  private void SwigDirectorMethodappendToOwner(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap) {
    IntPtr cPtr;
    IntPtr outCPtr;
    // idMap is a packed value. director_UnpackData splits it into the current mapping pointer cPtr
    // and an out slot outCPtr, which is used to report a replacement.
    Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_UnpackData(idMap, out cPtr, out outCPtr);
    // Wraps the current mapping so that it can be passed by ref and compared afterwards.
    OdDbIdMapping idMap_inout = Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbIdMapping>(cPtr, false, true);
    try {
      // idPair is wrapped with false as its second argument, pOwnerObject becomes an OdDbObject,
      // and idMap_inout goes in by ref.
      appendToOwner(new OdDbIdPair(idPair, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pOwnerObject, false, false), ref idMap_inout);
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
      finally
      {
        // The finally block runs whether or not the override threw. If the override assigned a
        // different mapping, its pointer is pushed back through outCPtr. For example, cPtr 0x10
        // replaced by 0x20 triggers the update, while an unchanged 0x10 does not.
        IntPtr cPtr_new = OdDbIdMapping.getCPtr(idMap_inout).Handle;
        if (cPtr != cPtr_new)
          Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_callUpdateFunction(outCPtr, cPtr_new);
        // Frees the packed data exactly once on every path, after any write-back.
        Kernel.TD_RootIntegrated.OdSwigDirectorHelper.director_freeData(idMap);
      }
  }

  /// <summary>
  /// Wraps both the source and the new object pointers before calling copied.
  /// </summary>
  private void SwigDirectorMethodcopied(IntPtr pObject, IntPtr pNewObject) {
    try {
      copied(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pNewObject, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Two-argument erased bridge. It forwards the erasing flag together with the wrapped object.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_0(IntPtr pObject, bool erasing) {
    try {
      erased(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), erasing);
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// One-argument erased bridge, connected separately through slot 38.
  /// </summary>
  private void SwigDirectorMethoderased__SWIG_1(IntPtr pObject) {
    try {
      erased(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps the object being released and calls goodbye.
  /// </summary>
  private void SwigDirectorMethodgoodbye(IntPtr pObject) {
    try {
      goodbye(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps pObject and calls openedForModify, translating any exception.
  /// </summary>
  private void SwigDirectorMethodopenedForModify(IntPtr pObject) {
    try {
      openedForModify(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps pObject and calls modified.
  /// </summary>
  private void SwigDirectorMethodmodified(IntPtr pObject) {
    try {
      modified(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps both the object and its sub-object before calling subObjModified.
  /// </summary>
  private void SwigDirectorMethodsubObjModified(IntPtr pObject, IntPtr pSubObj) {
    try {
      subObjModified(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false), Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pSubObj, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps pObject and calls modifyUndone.
  /// </summary>
  private void SwigDirectorMethodmodifyUndone(IntPtr pObject) {
    try {
      modifyUndone(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps pObject and calls modifiedXData.
  /// </summary>
  private void SwigDirectorMethodmodifiedXData(IntPtr pObject) {
    try {
      modifiedXData(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps pObject and calls unappended.
  /// </summary>
  private void SwigDirectorMethodunappended(IntPtr pObject) {
    try {
      unappended(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps pObject and calls reappended.
  /// </summary>
  private void SwigDirectorMethodreappended(IntPtr pObject) {
    try {
      reappended(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Receives an id rather than an object, so objectId is wrapped in a new OdDbObjectId with false
  /// as its second argument.
  /// </summary>
  private void SwigDirectorMethodobjectClosed(IntPtr objectId) {
    try {
      objectClosed(new OdDbObjectId(objectId, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps pObject and calls modifiedGraphics.
  /// </summary>
  private void SwigDirectorMethodmodifiedGraphics(IntPtr pObject) {
    try {
      modifiedGraphics(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbObject>(pObject, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Wraps pSource as a generic OdRxObject, the parameter type recorded in swigMethodTypes49.
  /// </summary>
  private void SwigDirectorMethodcopyMeFrom(IntPtr pSource) {
    try {
      copyMeFrom(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxObject>(pSource, false, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Calls the override with pMaintVer as its out argument, which matches the by-ref type in
  /// swigMethodTypes50, and returns the DwgVersion as int.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_0(IntPtr pFiler, Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer) {
    return (int)getObjectSaveVersion(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false), out pMaintVer);
  }

  /// <summary>
  /// Filer-only overload. It returns the version as int and has no maintenance-release output.
  /// </summary>
  private int SwigDirectorMethodgetObjectSaveVersion__SWIG_1(IntPtr pFiler) {
    return (int)getObjectSaveVersion(Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbFiler>(pFiler, false, false));
  }

  /// <summary>
  /// Casts ver to DwgVersion, wraps replaceId, and passes exchangeXData as out. The returned
  /// object's raw pointer goes back, and it is zero for null.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_0(int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Like the previous bridge, but it first casts format to OdDb_SaveType for the four-parameter
  /// overload.
  /// </summary>
  private IntPtr SwigDirectorMethoddecomposeForSave__SWIG_1(int format, int ver, IntPtr replaceId, bool exchangeXData) {
    return OdDbObject.getCPtr(decomposeForSave((OdDb_SaveType)format, (Kernel.TD_RootIntegrated.DwgVersion)ver, new OdDbObjectId(replaceId, false), out exchangeXData)).Handle;
  }

  /// <summary>
  /// Casts format and version to their enums. As in audit, a zero pAuditInfo becomes null.
  /// </summary>
  private void SwigDirectorMethodcomposeForLoad(int format, int version, IntPtr pAuditInfo) {
    try {
      composeForLoad((OdDb_SaveType)format, (Kernel.TD_RootIntegrated.DwgVersion)version, pAuditInfo == System.IntPtr.Zero ? null : new OdDbAuditInfo(pAuditInfo, false));
    } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (Kernel.TD_RootIntegrated.OdError e) {
      TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Returns the raw pointer of the override's OdGiDrawable, which is zero if it returns null.
  /// </summary>
  private IntPtr SwigDirectorMethoddrawable() {
    return Kernel.TD_RootIntegrated.OdGiDrawable.getCPtr(drawable()).Handle;
  }

  /// <summary>
  /// Uses the same Func&lt;IntPtr&gt; pattern as id. fieldName arrives as a UTF-16 string, and the
  /// returned OdDbObjectId goes back as its raw pointer.
  /// </summary>
  private IntPtr SwigDirectorMethodsetField([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField) {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDbObjectId.getCPtr(setField(fieldName, Kernel.TD_RootIntegrated.Helpers.GetRXObject<OdDbField>(pField, false, false)));
        return ret.Handle;
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Id-based removeField. It wraps fieldId with true as its second argument and returns the result
  /// as int.
  /// </summary>
  private int SwigDirectorMethodremoveField__SWIG_0(IntPtr fieldId) {
    return (int)removeField(new OdDbObjectId(fieldId, true));
  }

  /// <summary>
  /// Name-based removeField, which returns an id pointer. It uses the Func&lt;IntPtr&gt; pattern so
  /// that every catch can end in a rethrow.
  /// </summary>
  private IntPtr SwigDirectorMethodremoveField__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string fieldName) {
    return new System.Func<IntPtr>(() => {
      try {
        HandleRef ret = OdDbObjectId.getCPtr(removeField(fieldName));
        return ret.Handle;
      } catch (Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (Kernel.TD_RootIntegrated.OdEdOtherInput e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (Kernel.TD_RootIntegrated.OdError e) {
        TD_DbCoreIntegrated_Globals.throw_native_OdError(e);
        throw e;
      } catch (System.Exception e) {
        TD_DbCoreIntegrated_Globals.throw_native_exception_string(e.ToString());
        throw e;
      }
    }).Invoke();
  }

  /// <summary>
  /// Wraps pClass, calls saveAsClass and returns the raw pointer of the descriptor it gives back.
  /// </summary>
  private IntPtr SwigDirectorMethodsaveAsClass(IntPtr pClass) {
    return Kernel.TD_RootIntegrated.OdRxClass.getCPtr(saveAsClass(Kernel.TD_RootIntegrated.Helpers.GetRXObject<Kernel.TD_RootIntegrated.OdRxClass>(pClass, false, false))).Handle;
  }

  /// <summary>
  /// Passes the raw pClsid pointer through untouched and returns the result as int.
  /// </summary>
  private int SwigDirectorMethodsubGetClassID(IntPtr pClsid) {
    return (int)subGetClassID(pClsid);
  }

  /// <summary>
  /// Parameter lists used to find each override by its exact signature. The array index matches the
  /// delegate slot and the bridge with the same number. The arrays are static, so all instances
  /// share them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// An empty array matches only the parameterless overload, here isA().
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(Kernel.TD_RootIntegrated.OdGsCache) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(Kernel.TD_RootIntegrated.OdGiViewportDraw) };
  private static Type[] swigMethodTypes9 = new Type[]{  };
  /// <summary>
  /// Matches setOwnerId(OdDbObjectId).
  /// </summary>
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(OdDb_OpenMode) };
  private static Type[] swigMethodTypes12 = new Type[]{  };
  private static Type[] swigMethodTypes13 = new Type[]{ typeof(bool) };
  private static Type[] swigMethodTypes14 = new Type[]{ typeof(OdDbObject) };
  /// <summary>
  /// Entries 15 to 17 separate the three subSwapIdWith overloads by parameter count.
  /// </summary>
  private static Type[] swigMethodTypes15 = new Type[]{ typeof(OdDbObjectId), typeof(bool), typeof(bool) };
  private static Type[] swigMethodTypes16 = new Type[]{ typeof(OdDbObjectId), typeof(bool) };
  private static Type[] swigMethodTypes17 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes18 = new Type[]{ typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes19 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes20 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes21 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes22 = new Type[]{ typeof(OdDbDwgFiler) };
  private static Type[] swigMethodTypes23 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes24 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes25 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes26 = new Type[]{ typeof(OdDbDxfFiler) };
  private static Type[] swigMethodTypes27 = new Type[]{  };
  /// <summary>
  /// The string parameter of xData. The names alone could not tell it apart from other overloads.
  /// </summary>
  private static Type[] swigMethodTypes28 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes29 = new Type[]{ typeof(OdResBuf) };
  private static Type[] swigMethodTypes30 = new Type[]{ typeof(OdDbDwgFiler), typeof(Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes31 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes32 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes33 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes34 = new Type[]{  };
  /// <summary>
  /// MakeByRefType marks appendToOwner's ref OdDbIdMapping parameter. Without it, GetMethod would
  /// not match an override whose parameter is declared ref.
  /// </summary>
  private static Type[] swigMethodTypes35 = new Type[]{ typeof(OdDbIdPair), typeof(OdDbObject), typeof(OdDbIdMapping).MakeByRefType() };
  private static Type[] swigMethodTypes36 = new Type[]{ typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes37 = new Type[]{ typeof(OdDbObject), typeof(bool) };
  private static Type[] swigMethodTypes38 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes39 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes40 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes41 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes42 = new Type[]{ typeof(OdDbObject), typeof(OdDbObject) };
  private static Type[] swigMethodTypes43 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes44 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes45 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes46 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes47 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes48 = new Type[]{ typeof(OdDbObject) };
  private static Type[] swigMethodTypes49 = new Type[]{ typeof(Kernel.TD_RootIntegrated.OdRxObject) };
  /// <summary>
  /// The by-ref MaintReleaseVer selects the getObjectSaveVersion overload with an out parameter.
  /// </summary>
  private static Type[] swigMethodTypes50 = new Type[]{ typeof(OdDbFiler) , typeof(Kernel.TD_RootIntegrated.MaintReleaseVer).MakeByRefType() };
  private static Type[] swigMethodTypes51 = new Type[]{ typeof(OdDbFiler) };
  /// <summary>
  /// The out bool exchangeXData is written as a by-ref type so that decomposeForSave matches
  /// exactly.
  /// </summary>
  private static Type[] swigMethodTypes52 = new Type[]{ typeof(Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId) , typeof(bool).MakeByRefType() };
  /// <summary>
  /// Adds OdDb_SaveType in front of the previous list for the four-parameter decomposeForSave.
  /// </summary>
  private static Type[] swigMethodTypes53 = new Type[]{ typeof(OdDb_SaveType), typeof(Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbObjectId) , typeof(bool).MakeByRefType() };
  private static Type[] swigMethodTypes54 = new Type[]{ typeof(OdDb_SaveType), typeof(Kernel.TD_RootIntegrated.DwgVersion), typeof(OdDbAuditInfo) };
  private static Type[] swigMethodTypes55 = new Type[]{  };
  private static Type[] swigMethodTypes56 = new Type[]{ typeof(string), typeof(OdDbField) };
  private static Type[] swigMethodTypes57 = new Type[]{ typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes58 = new Type[]{ typeof(string) };
  private static Type[] swigMethodTypes59 = new Type[]{ typeof(Kernel.TD_RootIntegrated.OdRxClass) };
  /// <summary>
  /// subGetClassID takes a raw IntPtr even on the managed side, so its lookup uses typeof(IntPtr).
  /// </summary>
  private static Type[] swigMethodTypes60 = new Type[]{ typeof(IntPtr) };
  /// <summary>
  /// These are the signatures native code sees. Objects travel as IntPtr, enums and result codes as
  /// int, and each delegate matches the bridge with the same number.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbGroundPlaneBackground_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdDbGroundPlaneBackground_1();
  public delegate void SwigDelegateOdDbGroundPlaneBackground_2(IntPtr pSource);
  public delegate int SwigDelegateOdDbGroundPlaneBackground_3();
  /// <summary>
  /// A bool return uses the default delegate marshalling for bool, a 4-byte Win32 BOOL.
  /// </summary>
  public delegate bool SwigDelegateOdDbGroundPlaneBackground_4();
  public delegate IntPtr SwigDelegateOdDbGroundPlaneBackground_5();
  public delegate void SwigDelegateOdDbGroundPlaneBackground_6(IntPtr pNode);
  public delegate IntPtr SwigDelegateOdDbGroundPlaneBackground_7();
  public delegate uint SwigDelegateOdDbGroundPlaneBackground_8(IntPtr vd);
  public delegate uint SwigDelegateOdDbGroundPlaneBackground_9();
  public delegate void SwigDelegateOdDbGroundPlaneBackground_10(IntPtr ownerId);
  public delegate int SwigDelegateOdDbGroundPlaneBackground_11(int mode);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_12();
  public delegate int SwigDelegateOdDbGroundPlaneBackground_13(bool erasing);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_14(IntPtr pNewObject);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_15(IntPtr otherId, bool swapXdata, bool swapExtDict);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_16(IntPtr otherId, bool swapXdata);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_17(IntPtr otherId);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_18(IntPtr pAuditInfo);
  public delegate int SwigDelegateOdDbGroundPlaneBackground_19(IntPtr pFiler);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_20(IntPtr pFiler);
  public delegate int SwigDelegateOdDbGroundPlaneBackground_21(IntPtr pFiler);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_22(IntPtr pFiler);
  public delegate int SwigDelegateOdDbGroundPlaneBackground_23(IntPtr pFiler);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_24(IntPtr pFiler);
  public delegate int SwigDelegateOdDbGroundPlaneBackground_25(IntPtr pFiler);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_26(IntPtr pFiler);
  public delegate int SwigDelegateOdDbGroundPlaneBackground_27();
  /// <summary>
  /// LPWStr marshals the native wide-character pointer into a managed string before the bridge
  /// runs.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbGroundPlaneBackground_28([MarshalAs(UnmanagedType.LPWStr)] string regappName);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_29(IntPtr pRb);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_30(IntPtr pUndoFiler, IntPtr pClassObj);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_31(IntPtr objId);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_32(IntPtr objId);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_33(IntPtr pSubObj);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_34();
  /// <summary>
  /// idMap is the packed value that appendToOwner unpacks and frees. It is never the mapping
  /// pointer itself.
  /// </summary>
  public delegate void SwigDelegateOdDbGroundPlaneBackground_35(IntPtr idPair, IntPtr pOwnerObject, IntPtr idMap);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_36(IntPtr pObject, IntPtr pNewObject);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_37(IntPtr pObject, bool erasing);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_38(IntPtr pObject);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_39(IntPtr pObject);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_40(IntPtr pObject);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_41(IntPtr pObject);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_42(IntPtr pObject, IntPtr pSubObj);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_43(IntPtr pObject);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_44(IntPtr pObject);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_45(IntPtr pObject);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_46(IntPtr pObject);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_47(IntPtr objectId);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_48(IntPtr pObject);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_49(IntPtr pSource);
  /// <summary>
  /// MaintReleaseVer travels by value in this signature, while the managed lookup in
  /// swigMethodTypes50 uses a by-ref type.
  /// </summary>
  public delegate int SwigDelegateOdDbGroundPlaneBackground_50(IntPtr pFiler, Kernel.TD_RootIntegrated.MaintReleaseVer pMaintVer);
  public delegate int SwigDelegateOdDbGroundPlaneBackground_51(IntPtr pFiler);
  /// <summary>
  /// exchangeXData is passed by value here and then forwarded as out to decomposeForSave.
  /// </summary>
  public delegate IntPtr SwigDelegateOdDbGroundPlaneBackground_52(int ver, IntPtr replaceId, bool exchangeXData);
  public delegate IntPtr SwigDelegateOdDbGroundPlaneBackground_53(int format, int ver, IntPtr replaceId, bool exchangeXData);
  public delegate void SwigDelegateOdDbGroundPlaneBackground_54(int format, int version, IntPtr pAuditInfo);
  public delegate IntPtr SwigDelegateOdDbGroundPlaneBackground_55();
  public delegate IntPtr SwigDelegateOdDbGroundPlaneBackground_56([MarshalAs(UnmanagedType.LPWStr)] string fieldName, IntPtr pField);
  public delegate int SwigDelegateOdDbGroundPlaneBackground_57(IntPtr fieldId);
  public delegate IntPtr SwigDelegateOdDbGroundPlaneBackground_58([MarshalAs(UnmanagedType.LPWStr)] string fieldName);
  public delegate IntPtr SwigDelegateOdDbGroundPlaneBackground_59(IntPtr pClass);
  /// <summary>
  /// Last slot, 60. It receives subGetClassID's raw pointer and returns an int result code.
  /// </summary>
  public delegate int SwigDelegateOdDbGroundPlaneBackground_60(IntPtr pClsid);
}
}
